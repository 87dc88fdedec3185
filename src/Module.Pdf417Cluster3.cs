internal partial class Module
{
	/// <summary>
	/// Looks up the eight widths s[0]..s[7] in a fixed table and returns the number paired with the
	/// pattern that matches exactly, or -1 when none does. The caller must pass a pointer to at
	/// least eight readable ints. Nothing is bounds-checked, and a null pointer faults on the first
	/// read. The method keeps no state, so the result depends only on those eight values. The
	/// returned numbers range from 0 to 928, the span of PDF417 codeword values. Values are
	/// compared as exact integers, so the widths must already be whole module counts and not pixel
	/// lengths.
	/// </summary>
	public static unsafe int Pdf417Cluster3(int* s)
	{
		// Branches nest by position: s[0] is tested first, then s[1], and so on down to s[4];
		// s[5]..s[7] are checked together at the leaf. The first pattern under this branch,
		// {1,1,1,1,4,2,1,6}, adds up to 17. Its bar widths at the even indices give 1-1+4-1 = 3,
		// matching the 3 in the method name under the PDF417 cluster rule (s[0]-s[2]+s[4]-s[6]+9)
		// mod 9.
		if (s[0] == 1)
		{
			// The sibling tests on s[1] compare one value against different constants, so at most
			// one of them is entered. When the entered branch finds no match it simply ends; the
			// remaining siblings then fail, and control falls through to the final return -1.
			if (s[1] == 1)
			{
				// Under the prefix 1,1 the split on s[3] reads s[3] directly at each test instead
				// of caching it in a local. The value cannot change between reads, so this only
				// costs repeated loads and has no effect on the result.
				if (s[2] == 1)
				{
					// With the prefix 1,1,1,1 the first four widths add to 4, so the matched
					// patterns below need s[4]..s[7] to supply the remaining 13 modules of the 17.
					if (s[3] == 1)
					{
						// Caching s[4] lets the three sibling tests on 4, 5 and 6 share one read.
						// Any other value of s[4], such as 1, enters none of them and leaves this
						// s[3]==1 block without a result.
						int width4 = s[4];
						// Within this group s[5] rises by one while s[7] falls by one: 2+1+6,
						// 3+1+5, 4+1+4 and 5+1+3 all give 9. Added to the prefix 1+1+1+1+4 = 8,
						// that keeps the total at 17.
						if (width4 == 4)
						{
							// The width5 local is read once per s[4] group. Each leaf test then
							// compares it first, so most failed leaves stop before reading s[6] or
							// s[7].
							int width5 = s[5];
							// The && operator short-circuits from left to right. If width5 is not
							// 2, neither s[6] nor s[7] is read for this leaf, and the next leaf
							// test runs.
							if (width5 == 2 && s[6] == 1 && s[7] == 6)
							{
								// Input {1,1,1,1,4,2,1,6} passes the checks on s[0]..s[4], then
								// width5 == 2, s[6] == 1 and s[7] == 6, so 44 is returned.
								return 44;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 5)
							{
								// Input {1,1,1,1,4,3,1,5} reaches this leaf and yields 47. Its sum
								// is 1+1+1+1+4+3+1+5 = 17, and its even-index sum is 1-1+4-1 = 3.
								return 47;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 4)
							{
								return 50;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 3)
							{
								// After this leaf, a width5 of 1 or 6 under the prefix 1,1,1,1,4
								// matches nothing. Control then passes the width4 == 5 and width4
								// == 6 tests, which fail because width4 is 4.
								return 52;
							}
						}
						// For s[4] == 5 the leaves need s[6] == 2, keeping 1-1+5-2 = 3. Because
						// the prefix now adds to 9, s[5] + s[7] must equal 6: 1+5, 2+4, 3+3, 4+2.
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 5)
							{
								// Input {1,1,1,1,5,1,2,5} adds to 17 and returns 54.
								return 54;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 4)
							{
								return 57;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 3)
							{
								return 59;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 2)
							{
								return 61;
							}
						}
						// For s[4] == 6 the leaves need s[6] == 3, again giving 1-1+6-3 = 3. With
						// the prefix 1+1+1+1+6 = 10 plus s[6] = 3, s[5] + s[7] must be 4.
						if (width4 == 6)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 3)
							{
								return 62;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 2)
							{
								return 64;
							}
							if (width5 == 3 && s[6] == 3 && s[7] == 1)
							{
								// Input {1,1,1,1,6,3,3,1} returns 65, the last value in the s[3]
								// == 1 subtree under the prefix 1,1,1.
								return 65;
							}
						}
					}
					// Raising s[3] from 1 to 2 makes the first four widths add to 5, so s[4]..s[7]
					// must add to 12 in the matched patterns.
					if (s[3] == 2)
					{
						int width4 = s[4];
						// Here s[6] is fixed at 1 and s[5] + s[7] = 7, so the pairs run from (1,6)
						// through (5,2). For example, {1,1,1,2,4,1,1,6} adds to 17 and returns
						// 102.
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 6)
							{
								return 102;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 5)
							{
								return 105;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 4)
							{
								return 108;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 3)
							{
								return 110;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 2)
							{
								// Input {1,1,1,2,4,5,1,2} returns 112. Its total is
								// 1+1+1+2+4+5+1+2 = 17.
								return 112;
							}
						}
						// With s[4] == 5 and s[6] == 2 the cluster sum stays 1-1+5-2 = 3. For
						// example, {1,1,1,2,5,1,2,4} adds to 17 and returns 113.
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 4)
							{
								return 113;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 3)
							{
								return 115;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 2)
							{
								return 117;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 1)
							{
								return 118;
							}
						}
						// The s[4] == 6 leaves use s[6] == 3, so only s[5] + s[7] = 3 is left.
						// {1,1,1,2,6,1,3,2} returns 119.
						if (width4 == 6)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 2)
							{
								return 119;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 1)
							{
								return 120;
							}
						}
					}
					// With s[3] == 3 the prefix 1,1,1,3 adds to 6. For example, {1,1,1,3,4,1,1,5}
					// adds to 17 and returns 148.
					if (s[3] == 3)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 148;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 151;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 153;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 155;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								// Input {1,1,1,3,4,5,1,1} returns 156. Here s[7] is at 1, the
								// smallest width the table holds, so s[5] cannot grow further in
								// this group.
								return 156;
							}
						}
						// For the prefix 1,1,1,3,5, s[6] must be 2 and s[5] + s[7] must be 4,
						// giving 157, 159 and 160 for s[5] = 1, 2 and 3.
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 157;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 159;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 160;
							}
						}
						// Only one pattern is listed for the prefix 1,1,1,3,6, so its checks on
						// s[4]..s[7] are merged into one condition. {1,1,1,3,6,1,3,1} adds to 17,
						// gives 1-1+6-3 = 3, and returns 161.
						if (width4 == 6 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 161;
						}
					}
					// The prefix 1,1,1,4 adds to 7, which leaves 10 modules for s[4]..s[7].
					// {1,1,1,4,4,1,1,4} returns 180.
					if (s[3] == 4)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 180;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 182;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 184;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 185;
							}
						}
						// Under the prefix 1,1,1,4, a value of 5 for s[4] leaves only s[5] + s[7]
						// = 3 beside s[6] = 2. {1,1,1,4,5,1,2,2} returns 186.
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 186;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 187;
							}
						}
					}
					// For s[3] == 5 only s[4] == 4 appears, so that test is folded into the s[3]
					// check instead of being a separate nested level.
					if (s[3] == 5 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 200;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 2)
						{
							return 202;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							// Input {1,1,1,5,4,3,1,1} adds to 17 and returns 203.
							return 203;
						}
					}
				}
				// With s[2] == 2 the cluster rule needs the +9 wrap. {1,1,2,1,1,1,6,4} gives
				// 1-2+1-6 = -6, and (-6+9) mod 9 = 3. That is why s[4] == 1 pairs with s[6] == 6
				// here.
				if (s[2] == 2)
				{
					// From this level on, the code caches s[3] in width3. This reads the same
					// value as the direct s[3] tests used above, with fewer repeated loads.
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						// The prefix 1,1,2,1,1 adds to 6 and s[6] is 6, so s[5] + s[7] must be 5.
						// The leaves cover (1,4), (2,3) and (3,2), returning 267, 270 and 273.
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 6 && s[7] == 4)
							{
								return 267;
							}
							if (width5 == 2 && s[6] == 6 && s[7] == 3)
							{
								return 270;
							}
							if (width5 == 3 && s[6] == 6 && s[7] == 2)
							{
								return 273;
							}
						}
						// Here s[4] == 5 with s[6] == 1 gives 1-2+5-1 = 3 with no wrap.
						// {1,1,2,1,5,1,1,5} adds to 17 and returns 321.
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 321;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 324;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 327;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 329;
							}
						}
						// s[4] == 6 with s[6] == 2 keeps 1-2+6-2 = 3. {1,1,2,1,6,1,2,3} returns
						// 333.
						if (width4 == 6)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 333;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 335;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 337;
							}
						}
					}
					// A larger s[3] leaves less room in s[5]..s[7]. {1,1,2,2,1,1,6,3} adds to 17
					// and returns 341.
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 6 && s[7] == 3)
							{
								return 341;
							}
							if (width5 == 2 && s[6] == 6 && s[7] == 2)
							{
								return 344;
							}
							if (width5 == 3 && s[6] == 6 && s[7] == 1)
							{
								return 346;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							// Input {1,1,2,2,5,1,1,4} returns 380.
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 380;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 383;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 385;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 387;
							}
						}
						if (width4 == 6)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 389;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 391;
							}
						}
					}
					// For the prefix 1,1,2,3 the s[4] == 1 group needs s[6] = 6, which leaves s[5]
					// + s[7] = 3. {1,1,2,3,1,1,6,2} returns 394.
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 6 && s[7] == 2)
							{
								return 394;
							}
							if (width5 == 2 && s[6] == 6 && s[7] == 1)
							{
								return 396;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 421;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 423;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 425;
							}
						}
						// This is a single listed pattern, so it is written as one merged test.
						// {1,1,2,3,6,1,2,1} adds to 17, gives 1-2+6-2 = 3, and returns 427.
						if (width4 == 6 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 427;
						}
					}
					// The merged s[4] == 1 test comes before the s[4] == 5 group. Both compare the
					// same width4, so their order does not change which one matches.
					if (width3 == 4)
					{
						int width4 = s[4];
						// Input {1,1,2,4,1,1,6,1} returns 429. Its widths add to 17, and 1-2+1-6 =
						// -6 wraps to 3.
						if (width4 == 1 && s[5] == 1 && s[6] == 6 && s[7] == 1)
						{
							return 429;
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 2)
							{
								return 444;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 1)
							{
								return 446;
							}
						}
					}
				}
				// Another wrapped case: {1,1,3,1,1,1,5,4} gives 1-3+1-5 = -6 and (-6+9) mod 9 = 3.
				// It adds to 17 and returns 549.
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 5 && s[7] == 4)
							{
								return 549;
							}
							if (width5 == 2 && s[6] == 5 && s[7] == 3)
							{
								return 552;
							}
							if (width5 == 3 && s[6] == 5 && s[7] == 2)
							{
								return 555;
							}
							if (width5 == 4 && s[6] == 5 && s[7] == 1)
							{
								return 556;
							}
						}
						// Input {1,1,3,1,2,1,6,2} wraps through 1-3+2-6 = -6. It adds to 17 and
						// returns 562.
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 6 && s[7] == 2)
							{
								return 562;
							}
							if (width5 == 2 && s[6] == 6 && s[7] == 1)
							{
								return 566;
							}
						}
						// A large s[4] avoids the wrap here: {1,1,3,1,6,1,1,3} gives 1-3+6-1 = 3
						// and returns 602.
						if (width4 == 6)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 602;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 605;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 607;
							}
						}
					}
					// The prefix 1,1,3,2 adds to 7. {1,1,3,2,1,1,5,3} adds to 17 and returns 611.
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 5 && s[7] == 3)
							{
								return 611;
							}
							if (width5 == 2 && s[6] == 5 && s[7] == 2)
							{
								return 614;
							}
							if (width5 == 3 && s[6] == 5 && s[7] == 1)
							{
								return 615;
							}
						}
						// This is a single merged pattern: {1,1,3,2,2,1,6,1} gives 1-3+2-6 = -6,
						// which wraps to 3, and returns 620.
						if (width4 == 2 && s[5] == 1 && s[6] == 6 && s[7] == 1)
						{
							return 620;
						}
						if (width4 == 6)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 2)
							{
								return 643;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 1)
							{
								return 645;
							}
						}
					}
					// For the prefix 1,1,3,3 the s[4] == 1 group needs s[6] == 5 and s[5] + s[7] =
					// 3. {1,1,3,3,1,1,5,2} returns 647.
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 5 && s[7] == 2)
							{
								return 647;
							}
							if (width5 == 2 && s[6] == 5 && s[7] == 1)
							{
								return 648;
							}
						}
						// Input {1,1,3,3,6,1,1,1} gives 1-3+6-1 = 3 and returns 662.
						if (width4 == 6 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						{
							return 662;
						}
					}
					// All five remaining checks sit in one condition because s[3] == 4 has one
					// pattern here. {1,1,3,4,1,1,5,1} returns 663.
					if (width3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
					{
						return 663;
					}
				}
				// With s[2] == 4 and s[4] == 1, s[6] == 4 gives 1-4+1-4 = -6, which wraps to 3.
				// {1,1,4,1,1,1,4,4} adds to 17 and returns 762.
				if (s[2] == 4)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 4 && s[7] == 4)
							{
								return 762;
							}
							if (width5 == 2 && s[6] == 4 && s[7] == 3)
							{
								return 764;
							}
							if (width5 == 3 && s[6] == 4 && s[7] == 2)
							{
								return 766;
							}
							if (width5 == 4 && s[6] == 4 && s[7] == 1)
							{
								return 767;
							}
						}
						// Raising s[4] to 2 shifts s[6] to 5 so that the cluster sum still wraps
						// to 3. {1,1,4,1,2,1,5,2} returns 771.
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 5 && s[7] == 2)
							{
								return 771;
							}
							if (width5 == 2 && s[6] == 5 && s[7] == 1)
							{
								return 773;
							}
						}
					}
					// For the prefix 1,1,4,2 the s[4] == 1 leaves use s[6] == 4. {1,1,4,2,1,1,4,3}
					// returns 792.
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 4 && s[7] == 3)
							{
								return 792;
							}
							if (width5 == 2 && s[6] == 4 && s[7] == 2)
							{
								return 794;
							}
							if (width5 == 3 && s[6] == 4 && s[7] == 1)
							{
								return 795;
							}
						}
						// This is a merged single pattern: {1,1,4,2,2,1,5,1} adds to 17 and
						// returns 797.
						if (width4 == 2 && s[5] == 1 && s[6] == 5 && s[7] == 1)
						{
							return 797;
						}
					}
					// With s[3] == 3 only s[4] == 1 appears, so that check joins the s[3] test.
					// {1,1,4,3,1,1,4,2} returns 798.
					if (width3 == 3 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 4 && s[7] == 2)
						{
							return 798;
						}
						if (width5 == 2 && s[6] == 4 && s[7] == 1)
						{
							return 799;
						}
					}
					// Input {1,1,4,4,1,1,4,1} adds to 17 and returns 800.
					if (width3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
					{
						return 800;
					}
				}
				// With s[2] == 5, s[6] == 3 keeps the cluster sum at 1-5+1-3 = -6, which wraps to
				// 3. {1,1,5,1,1,1,3,4} returns 859.
				if (s[2] == 5)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 4)
							{
								return 859;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 3)
							{
								return 861;
							}
							if (width5 == 3 && s[6] == 3 && s[7] == 2)
							{
								return 863;
							}
							if (width5 == 4 && s[6] == 3 && s[7] == 1)
							{
								return 864;
							}
						}
						// Input {1,1,5,1,2,1,4,2} gives 1-5+2-4 = -6 and returns 866.
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 4 && s[7] == 2)
							{
								return 866;
							}
							if (width5 == 2 && s[6] == 4 && s[7] == 1)
							{
								return 868;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 3)
							{
								return 869;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 2)
							{
								return 871;
							}
							if (width5 == 3 && s[6] == 3 && s[7] == 1)
							{
								return 872;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						{
							return 874;
						}
					}
					// For s[3] == 3 under the prefix 1,1,5 only s[4] == 1 appears, so the s[4]
					// test is folded in.
					if (width3 == 3 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 3 && s[7] == 2)
						{
							return 875;
						}
						if (width5 == 2 && s[6] == 3 && s[7] == 1)
						{
							return 876;
						}
					}
					// Input {1,1,5,4,1,1,3,1} adds to 17 and returns 877.
					if (width3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
					{
						return 877;
					}
				}
				// With s[2] == 6, s[6] == 2 keeps 1-6+1-2 = -6, which wraps to 3.
				// {1,1,6,1,1,1,2,4} returns 900.
				if (s[2] == 6)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 4)
							{
								return 900;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 3)
							{
								return 902;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 2)
							{
								return 904;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 1)
							{
								return 905;
							}
						}
						// Input {1,1,6,1,2,1,3,2} gives 1-6+2-3 = -6, adds to 17, and returns 907.
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 2)
							{
								return 907;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 1)
							{
								return 909;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 910;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 912;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 913;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 915;
						}
					}
					// Input {1,1,6,3,1,1,2,2} adds to 1+1+6+3+1+1+2+2 = 17 and returns 916.
					if (width3 == 3 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 2 && s[7] == 2)
						{
							return 916;
						}
						if (width5 == 2 && s[6] == 2 && s[7] == 1)
						{
							return 917;
						}
					}
				}
			}
			// The s[1] == 2 subtree caches s[2] in width2, while the s[1] == 1 subtree above tests
			// s[2] directly. The two forms read the same value.
			if (s[1] == 2)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						// With s[1] == 2 the spaces change but the bars do not, so the cluster sum
						// is still 1-1+4-1 = 3. {1,2,1,1,4,1,1,6} returns 246.
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 6)
							{
								return 246;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 5)
							{
								return 249;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 4)
							{
								return 252;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 3)
							{
								return 254;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 2)
							{
								return 256;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 4)
							{
								return 257;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 3)
							{
								return 259;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 2)
							{
								return 261;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 1)
							{
								return 262;
							}
						}
						if (width4 == 6)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 2)
							{
								return 263;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 1)
							{
								return 264;
							}
						}
					}
					// The prefix 1,2,1,2 adds to 6. {1,2,1,2,4,1,1,5} adds to 17 and returns 318.
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 318;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 322;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 328;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 330;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 331;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 334;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 336;
							}
						}
						// Input {1,2,1,2,6,1,3,1} adds to 17, gives 1-1+6-3 = 3, and returns 338.
						if (width4 == 6 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 338;
						}
					}
					// For the prefix 1,2,1,3,4, s[6] is 1. {1,2,1,3,4,1,1,4} returns 378.
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 378;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 381;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 386;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 388;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 390;
							}
						}
					}
					// Input {1,2,1,4,4,1,1,3} adds to 17 and returns 419.
					if (width3 == 4)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 419;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 422;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 424;
							}
						}
						// This is a merged single pattern: {1,2,1,4,5,1,2,1} gives 1-1+5-2 = 3 and
						// returns 426.
						if (width4 == 5 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 426;
						}
					}
					// For s[3] == 5 only s[4] == 4 appears here. {1,2,1,5,4,1,1,2} returns 443.
					if (width3 == 5 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 443;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 445;
						}
					}
				}
				// Input {1,2,2,1,1,1,6,3} wraps through 1-2+1-6 = -6 and returns 497.
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 6 && s[7] == 3)
							{
								return 497;
							}
							if (width5 == 2 && s[6] == 6 && s[7] == 2)
							{
								return 500;
							}
							if (width5 == 3 && s[6] == 6 && s[7] == 1)
							{
								return 502;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 536;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 539;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 541;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 543;
							}
						}
						if (width4 == 6)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 545;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 547;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 6 && s[7] == 2)
							{
								return 559;
							}
							if (width5 == 2 && s[6] == 6 && s[7] == 1)
							{
								return 563;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 600;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 603;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 606;
							}
						}
						// Input {1,2,2,2,6,1,2,1} adds to 17, gives 1-2+6-2 = 3, and returns 609.
						if (width4 == 6 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 609;
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						// Input {1,2,2,3,1,1,6,1} returns 617.
						if (width4 == 1 && s[5] == 1 && s[6] == 6 && s[7] == 1)
						{
							return 617;
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 2)
							{
								return 641;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 1)
							{
								return 644;
							}
						}
					}
					// The whole tail is merged into one condition. {1,2,2,4,5,1,1,1} gives 1-2+5-1
					// = 3 and returns 661.
					if (width3 == 4 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 661;
					}
				}
				// Under the prefix 1,2,3 the s[4] == 1 group uses s[6] == 5. {1,2,3,1,1,1,5,3}
				// adds to 17 and returns 727.
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 5 && s[7] == 3)
							{
								return 727;
							}
							if (width5 == 2 && s[6] == 5 && s[7] == 2)
							{
								return 730;
							}
							if (width5 == 3 && s[6] == 5 && s[7] == 1)
							{
								return 731;
							}
						}
						// Input {1,2,3,1,2,1,6,1} gives 1-3+2-6 = -6 and returns 736.
						if (width4 == 2 && s[5] == 1 && s[6] == 6 && s[7] == 1)
						{
							return 736;
						}
						if (width4 == 6)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 2)
							{
								return 759;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 1)
							{
								return 761;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 5 && s[7] == 2)
							{
								return 769;
							}
							if (width5 == 2 && s[6] == 5 && s[7] == 1)
							{
								return 772;
							}
						}
						if (width4 == 6 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						{
							return 791;
						}
					}
					// Input {1,2,3,3,1,1,5,1} adds to 17 and returns 796.
					if (width3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
					{
						return 796;
					}
				}
				// Input {1,2,4,1,1,1,4,3} gives 1-4+1-4 = -6, which wraps to 3, and returns 853.
				if (s[2] == 4)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 4 && s[7] == 3)
							{
								return 853;
							}
							if (width5 == 2 && s[6] == 4 && s[7] == 2)
							{
								return 855;
							}
							if (width5 == 3 && s[6] == 4 && s[7] == 1)
							{
								return 856;
							}
						}
						// Input {1,2,4,1,2,1,5,1} returns 858.
						if (width4 == 2 && s[5] == 1 && s[6] == 5 && s[7] == 1)
						{
							return 858;
						}
					}
					// For s[3] == 2 under the prefix 1,2,4 only s[4] == 1 appears, so it joins the
					// s[3] test.
					if (width3 == 2 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 4 && s[7] == 2)
						{
							return 865;
						}
						if (width5 == 2 && s[6] == 4 && s[7] == 1)
						{
							return 867;
						}
					}
					// Input {1,2,4,3,1,1,4,1} adds to 17 and returns 873.
					if (width3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
					{
						return 873;
					}
				}
				// Input {1,2,5,1,1,1,3,3} gives 1-5+1-3 = -6 and returns 894.
				if (s[2] == 5)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 3)
							{
								return 894;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 2)
							{
								return 896;
							}
							if (width5 == 3 && s[6] == 3 && s[7] == 1)
							{
								return 897;
							}
						}
						// Input {1,2,5,1,2,1,4,1} adds to 17 and returns 899.
						if (width4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						{
							return 899;
						}
					}
					if (width3 == 2 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 3 && s[7] == 2)
						{
							return 906;
						}
						if (width5 == 2 && s[6] == 3 && s[7] == 1)
						{
							return 908;
						}
					}
					// Input {1,2,5,3,1,1,3,1} returns 914.
					if (width3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
					{
						return 914;
					}
				}
				// Input {1,2,6,1,1,1,2,3} gives 1-6+1-2 = -6 and returns 921.
				if (s[2] == 6)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 921;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 923;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 924;
							}
						}
						// Input {1,2,6,1,2,1,3,1} adds to 17 and returns 926.
						if (width4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 926;
						}
					}
					if (width3 == 2 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 2 && s[7] == 2)
						{
							return 927;
						}
						if (width5 == 2 && s[6] == 2 && s[7] == 1)
						{
							// Input {1,2,6,2,1,2,2,1} returns 928, the largest number in the
							// table. It adds to 17 and wraps through 1-6+1-2 = -6.
							return 928;
						}
					}
				}
			}
			// With s[1] == 3 there are fewer modules left for s[2]..s[7]. {1,3,1,1,4,1,1,5} adds
			// to 17 and returns 481.
			if (s[1] == 3)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 481;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 484;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 486;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 488;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 489;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 490;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 492;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 493;
							}
						}
						// This is a merged single pattern: {1,3,1,1,6,1,3,1} gives 1-1+6-3 = 3 and
						// returns 494.
						if (width4 == 6 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 494;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 534;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 537;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 542;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 544;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 546;
							}
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 598;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 601;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 604;
							}
						}
						if (width4 == 5 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 608;
						}
					}
					if (width3 == 4 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 640;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 642;
						}
					}
					// Input {1,3,1,5,4,1,1,1} adds to 17 and returns 660.
					if (width3 == 5 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 660;
					}
				}
				// Input {1,3,2,1,1,1,6,2} wraps through 1-2+1-6 = -6 and returns 692.
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 6 && s[7] == 2)
							{
								return 692;
							}
							if (width5 == 2 && s[6] == 6 && s[7] == 1)
							{
								return 694;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 719;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 721;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 723;
							}
						}
						if (width4 == 6 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 725;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1 && s[5] == 1 && s[6] == 6 && s[7] == 1)
						{
							return 733;
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 2)
							{
								return 757;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 1)
							{
								return 760;
							}
						}
					}
					// Input {1,3,2,3,5,1,1,1} gives 1-2+5-1 = 3 and returns 790.
					if (width3 == 3 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 790;
					}
				}
				// Under the prefix 1,3,3, {1,3,3,1,1,1,5,2} gives 1-3+1-5 = -6 and returns 837.
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 5 && s[7] == 2)
							{
								return 837;
							}
							if (width5 == 2 && s[6] == 5 && s[7] == 1)
							{
								return 838;
							}
						}
						// Input {1,3,3,1,6,1,1,1} gives 1-3+6-1 = 3 and returns 852.
						if (width4 == 6 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						{
							return 852;
						}
					}
					if (width3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
					{
						return 857;
					}
				}
				// For s[2] == 4 under the prefix 1,3 only s[4] == 1 appears with s[3] == 1, so the
				// test is merged. {1,3,4,1,1,1,4,2} returns 892.
				if (s[2] == 4)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 4 && s[7] == 2)
						{
							return 892;
						}
						if (width5 == 2 && s[6] == 4 && s[7] == 1)
						{
							return 893;
						}
					}
					// Input {1,3,4,2,1,1,4,1} adds to 17 and returns 898.
					if (width3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
					{
						return 898;
					}
				}
				// Input {1,3,5,1,1,1,3,2} gives 1-5+1-3 = -6 and returns 919.
				if (s[2] == 5)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 3 && s[7] == 2)
						{
							return 919;
						}
						if (width5 == 2 && s[6] == 3 && s[7] == 1)
						{
							return 920;
						}
					}
					// Input {1,3,5,2,1,1,3,1} returns 925.
					if (width3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
					{
						return 925;
					}
				}
			}
			// With s[1] == 4, {1,4,1,1,4,1,1,4} adds to 17 and returns 682.
			if (s[1] == 4)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 682;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 684;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 686;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 687;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 688;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 689;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 717;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 720;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 722;
							}
						}
						// This is a merged single pattern: {1,4,1,2,5,1,2,1} gives 1-1+5-2 = 3 and
						// returns 724.
						if (width4 == 5 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 724;
						}
					}
					if (width3 == 3 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 756;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 758;
						}
					}
					// Input {1,4,1,4,4,1,1,1} adds to 17 and returns 789.
					if (width3 == 4 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 789;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						// Input {1,4,2,1,1,1,6,1} wraps through 1-2+1-6 = -6 and returns 818.
						if (width4 == 1 && s[5] == 1 && s[6] == 6 && s[7] == 1)
						{
							return 818;
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 2)
							{
								return 833;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 1)
							{
								return 835;
							}
						}
					}
					// Input {1,4,2,2,5,1,1,1} returns 851.
					if (width3 == 2 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 851;
					}
				}
				// Each remaining s[2] value has a single pattern here, so each check covers
				// s[2]..s[7] at once. {1,4,3,1,1,1,5,1} returns 891.
				if (s[2] == 3 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
				{
					return 891;
				}
				// Input {1,4,4,1,1,1,4,1} gives 1-4+1-4 = -6, adds to 17, and returns 918.
				if (s[2] == 4 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
				{
					return 918;
				}
			}
			// With s[1] == 5, {1,5,1,1,4,1,1,3} adds to 17 and returns 812.
			if (s[1] == 5)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 812;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 814;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 815;
							}
						}
						if (width4 == 5 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 816;
						}
					}
					if (width3 == 2 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 832;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 834;
						}
					}
					if (width3 == 3 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 850;
					}
				}
				// Input {1,5,2,1,5,1,1,1} gives 1-2+5-1 = 3 and returns 890.
				if (s[2] == 2 && s[3] == 1 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 890;
				}
			}
			// For s[1] == 6 only s[2] == 1 appears, so both tests share one condition.
			// {1,6,1,1,4,1,1,2} returns 882.
			if (s[1] == 6 && s[2] == 1)
			{
				int width3 = s[3];
				if (width3 == 1 && s[4] == 4)
				{
					int width5 = s[5];
					if (width5 == 1 && s[6] == 1 && s[7] == 2)
					{
						return 882;
					}
					if (width5 == 2 && s[6] == 1 && s[7] == 1)
					{
						return 883;
					}
				}
				// Input {1,6,1,2,4,1,1,1} adds to 17 and returns 889.
				if (width3 == 2 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 889;
				}
			}
		}
		// Raising s[0] to 2 lowers s[4] by one in the matching groups so that the cluster sum
		// stays 3. {2,1,1,1,3,2,1,6} gives 2-1+3-1 = 3 and returns 30.
		if (s[0] == 2)
		{
			if (s[1] == 1)
			{
				if (s[2] == 1)
				{
					if (s[3] == 1)
					{
						int width4 = s[4];
						// With s[4] == 3 the leaves allow width5 up to 6. {2,1,1,1,3,6,1,2} adds
						// to 17 and returns 40.
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 2 && s[6] == 1 && s[7] == 6)
							{
								return 30;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 5)
							{
								return 33;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 4)
							{
								return 36;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 3)
							{
								return 38;
							}
							if (width5 == 6 && s[6] == 1 && s[7] == 2)
							{
								return 40;
							}
						}
						// With s[4] == 4, s[6] must be 2 to keep 2-1+4-2 = 3. {2,1,1,1,4,1,2,5}
						// returns 41.
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 5)
							{
								return 41;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 4)
							{
								return 45;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 3)
							{
								return 48;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 2)
							{
								return 51;
							}
							if (width5 == 5 && s[6] == 2 && s[7] == 1)
							{
								return 53;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 3)
							{
								return 55;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 2)
							{
								return 58;
							}
							if (width5 == 3 && s[6] == 3 && s[7] == 1)
							{
								return 60;
							}
						}
						// Input {2,1,1,1,6,1,4,1} gives 2-1+6-4 = 3, adds to 17, and returns 63.
						if (width4 == 6 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						{
							return 63;
						}
					}
					if (s[3] == 2)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 6)
							{
								return 90;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 5)
							{
								return 93;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 4)
							{
								return 96;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 3)
							{
								return 98;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 2)
							{
								return 100;
							}
							// Input {2,1,1,2,3,6,1,1} returns 101.
							if (width5 == 6 && s[6] == 1 && s[7] == 1)
							{
								return 101;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 4)
							{
								return 103;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 3)
							{
								return 106;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 2)
							{
								return 109;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 1)
							{
								return 111;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 2)
							{
								return 114;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 1)
							{
								return 116;
							}
						}
					}
					if (s[3] == 3)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 139;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 142;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 144;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 146;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 147;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 149;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 152;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 154;
							}
						}
						// This is a merged single pattern: {2,1,1,3,5,1,3,1} gives 2-1+5-3 = 3 and
						// returns 158.
						if (width4 == 5 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 158;
						}
					}
					if (s[3] == 4)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 174;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 176;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 178;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 179;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 181;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 183;
							}
						}
					}
					if (s[3] == 5)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 196;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 198;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 199;
							}
						}
						if (width4 == 4 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 201;
						}
					}
					// For s[3] == 6 only s[4] == 3 appears. {2,1,1,6,3,1,1,2} adds to 17 and
					// returns 208.
					if (s[3] == 6 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 208;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 209;
						}
					}
				}
				// Under the prefix 2,1,2, {2,1,2,1,4,1,1,5} gives 2-2+4-1 = 3 and returns 307.
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 307;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 310;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 313;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 315;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 317;
							}
						}
						// This merged leaf requires s[5] == 2 as well. {2,1,2,1,5,2,2,2} gives
						// 2-2+5-2 = 3 and returns 325.
						if (width4 == 5 && s[5] == 2 && s[6] == 2 && s[7] == 2)
						{
							return 325;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 370;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 373;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 375;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 377;
							}
						}
						if (width4 == 5 && s[5] == 2 && s[6] == 2 && s[7] == 1)
						{
							return 384;
						}
					}
					if (width3 == 3 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 414;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 2)
						{
							return 416;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 418;
						}
					}
					if (width3 == 4 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 440;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 442;
						}
					}
					// Input {2,1,2,5,4,1,1,1} adds to 17 and returns 453.
					if (width3 == 5 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 453;
					}
				}
				// Input {2,1,3,1,1,1,6,2} wraps through 2-3+1-6 = -6 and returns 550.
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 6 && s[7] == 2)
							{
								return 550;
							}
							if (width5 == 2 && s[6] == 6 && s[7] == 1)
							{
								return 553;
							}
						}
						// Input {2,1,3,1,5,1,1,3} gives 2-3+5-1 = 3 and returns 592.
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 592;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 595;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 597;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1 && s[5] == 1 && s[6] == 6 && s[7] == 1)
						{
							return 612;
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 2)
							{
								return 637;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 1)
							{
								return 639;
							}
						}
					}
					if (width3 == 3 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 659;
					}
				}
				if (s[2] == 4)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 5 && s[7] == 2)
							{
								return 763;
							}
							if (width5 == 2 && s[6] == 5 && s[7] == 1)
							{
								return 765;
							}
						}
						// Input {2,1,4,1,6,1,1,1} gives 2-4+6-1 = 3 and returns 788.
						if (width4 == 6 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						{
							return 788;
						}
					}
					if (width3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
					{
						return 793;
					}
				}
				// Input {2,1,5,1,1,1,4,2} gives 2-5+1-4 = -6 and returns 860.
				if (s[2] == 5)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 4 && s[7] == 2)
						{
							return 860;
						}
						if (width5 == 2 && s[6] == 4 && s[7] == 1)
						{
							return 862;
						}
					}
					if (width3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
					{
						return 870;
					}
				}
				// Input {2,1,6,1,1,1,3,2} gives 2-6+1-3 = -6, adds to 17, and returns 901.
				if (s[2] == 6)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 3 && s[7] == 2)
						{
							return 901;
						}
						if (width5 == 2 && s[6] == 3 && s[7] == 1)
						{
							return 903;
						}
					}
					if (width3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
					{
						return 911;
					}
				}
			}
			// With s[1] == 2, {2,2,1,1,3,1,1,6} adds to 17 and returns 234.
			if (s[1] == 2)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 6)
							{
								return 234;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 5)
							{
								return 237;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 4)
							{
								return 240;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 3)
							{
								return 242;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 2)
							{
								return 244;
							}
							if (width5 == 6 && s[6] == 1 && s[7] == 1)
							{
								return 245;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 4)
							{
								return 247;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 3)
							{
								return 250;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 2)
							{
								return 253;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 1)
							{
								return 255;
							}
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 2)
							{
								return 258;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 1)
							{
								return 260;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 304;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 308;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 314;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 316;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 319;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 323;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 326;
							}
						}
						if (width4 == 5 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 332;
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 368;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 371;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 376;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 379;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 382;
							}
						}
					}
					// Input {2,2,1,4,3,1,1,3} adds to 17 and returns 412.
					if (width3 == 4)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 412;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 417;
							}
						}
						if (width4 == 4 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 420;
						}
					}
					if (width3 == 5 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 439;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 441;
						}
					}
					// Input {2,2,1,6,3,1,1,1} returns 452.
					if (width3 == 6 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 452;
					}
				}
				// Input {2,2,2,1,4,1,1,4} gives 2-2+4-1 = 3 and returns 526.
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 526;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 529;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 531;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 533;
							}
						}
						if (width4 == 5 && s[5] == 2 && s[6] == 2 && s[7] == 1)
						{
							return 540;
						}
					}
					if (width3 == 2 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 590;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 2)
						{
							return 593;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 596;
						}
					}
					if (width3 == 3 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 635;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 638;
						}
					}
					if (width3 == 4 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 658;
					}
				}
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						// Input {2,2,3,1,1,1,6,1} wraps through 2-3+1-6 = -6 and returns 728.
						if (width4 == 1 && s[5] == 1 && s[6] == 6 && s[7] == 1)
						{
							return 728;
						}
						if (width4 == 5)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 2)
							{
								return 753;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 1)
							{
								return 755;
							}
						}
					}
					if (width3 == 2 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 787;
					}
				}
				// These three tests each cover a whole pattern from s[2] onward. {2,2,4,1,1,1,5,1}
				// gives 2-4+1-5 = -6 and returns 854.
				if (s[2] == 4 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
				{
					return 854;
				}
				if (s[2] == 5 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
				{
					return 895;
				}
				// Input {2,2,6,1,1,1,3,1} adds to 17 and returns 922.
				if (s[2] == 6 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
				{
					return 922;
				}
			}
			// Input {2,3,1,1,3,1,1,5} adds to 17 and returns 472.
			if (s[1] == 3)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 472;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 475;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 477;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 479;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 480;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 482;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 485;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 487;
							}
						}
						if (width4 == 5 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 491;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 524;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 527;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 532;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 535;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 538;
							}
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 588;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 591;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 594;
							}
						}
						if (width4 == 4 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 599;
						}
					}
					if (width3 == 4 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 634;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 636;
						}
					}
					if (width3 == 5 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 657;
					}
				}
				// Input {2,3,2,1,4,1,1,3} gives 2-2+4-1 = 3 and returns 712.
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 712;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 2)
						{
							return 714;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 716;
						}
					}
					if (width3 == 2 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 751;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 754;
						}
					}
					if (width3 == 3 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 786;
					}
				}
				// Input {2,3,3,1,5,1,1,1} gives 2-3+5-1 = 3 and returns 849.
				if (s[2] == 3 && s[3] == 1 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 849;
				}
			}
			// Input {2,4,1,1,3,1,1,4} adds to 17 and returns 676.
			if (s[1] == 4)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 676;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 678;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 680;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 681;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 683;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 685;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 710;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 713;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 715;
							}
						}
						if (width4 == 4 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 718;
						}
					}
					if (width3 == 3 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 750;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 752;
						}
					}
					if (width3 == 4 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 785;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 829;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 831;
						}
					}
					// Input {2,4,2,2,4,1,1,1} returns 848.
					if (width3 == 2 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 848;
					}
				}
			}
			// Input {2,5,1,1,3,1,1,3} adds to 17 and returns 808.
			if (s[1] == 5)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 808;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 810;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 811;
							}
						}
						if (width4 == 4 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 813;
						}
					}
					if (width3 == 2 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 828;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 830;
						}
					}
					if (width3 == 3 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 847;
					}
				}
				// Input {2,5,2,1,4,1,1,1} gives 2-2+4-1 = 3 and returns 888.
				if (s[2] == 2 && s[3] == 1 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 888;
				}
			}
			// Input {2,6,1,1,3,1,1,2} returns 880.
			if (s[1] == 6 && s[2] == 1)
			{
				int width3 = s[3];
				if (width3 == 1 && s[4] == 3)
				{
					int width5 = s[5];
					if (width5 == 1 && s[6] == 1 && s[7] == 2)
					{
						return 880;
					}
					if (width5 == 2 && s[6] == 1 && s[7] == 1)
					{
						return 881;
					}
				}
				// Input {2,6,1,2,3,1,1,1} adds to 17 and returns 887.
				if (width3 == 2 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 887;
				}
			}
		}
		// With s[0] == 3 the matching groups start at s[4] == 2. {3,1,1,1,2,2,1,6} gives 3-1+2-1 =
		// 3 and returns 16.
		if (s[0] == 3)
		{
			if (s[1] == 1)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 2 && s[6] == 1 && s[7] == 6)
							{
								return 16;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 5)
							{
								return 19;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 4)
							{
								return 22;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 3)
							{
								return 24;
							}
							if (width5 == 6 && s[6] == 1 && s[7] == 2)
							{
								return 26;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 5)
							{
								return 27;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 4)
							{
								return 31;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 3)
							{
								return 34;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 2)
							{
								return 37;
							}
							if (width5 == 5 && s[6] == 2 && s[7] == 1)
							{
								return 39;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 3)
							{
								return 42;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 2)
							{
								return 46;
							}
							if (width5 == 3 && s[6] == 3 && s[7] == 1)
							{
								return 49;
							}
						}
						// Input {3,1,1,1,5,1,4,1} gives 3-1+5-4 = 3 and returns 56.
						if (width4 == 5 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						{
							return 56;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 6)
							{
								return 78;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 5)
							{
								return 81;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 4)
							{
								return 84;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 3)
							{
								return 86;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 2)
							{
								return 88;
							}
							// Input {3,1,1,2,2,6,1,1} adds to 17 and returns 89.
							if (width5 == 6 && s[6] == 1 && s[7] == 1)
							{
								return 89;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 4)
							{
								return 91;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 3)
							{
								return 94;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 2)
							{
								return 97;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 1)
							{
								return 99;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 2)
							{
								return 104;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 1)
							{
								return 107;
							}
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 130;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 133;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 135;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 137;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 138;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 140;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 143;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 145;
							}
						}
						if (width4 == 4 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 150;
						}
					}
					if (width3 == 4)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 168;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 170;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 172;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 173;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 175;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 177;
							}
						}
					}
					if (width3 == 5)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 192;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 194;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 195;
							}
						}
						if (width4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 197;
						}
					}
					// For s[3] == 6 only s[4] == 2 appears. {3,1,1,6,2,2,1,1} returns 207.
					if (width3 == 6 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 206;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 207;
						}
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 293;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 296;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 299;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 301;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 303;
							}
						}
						// Input {3,1,2,1,4,2,2,2} gives 3-2+4-2 = 3 and returns 311.
						if (width4 == 4 && s[5] == 2 && s[6] == 2 && s[7] == 2)
						{
							return 311;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 360;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 363;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 365;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 367;
							}
						}
						if (width4 == 4 && s[5] == 2 && s[6] == 2 && s[7] == 1)
						{
							return 374;
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 407;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 409;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 411;
							}
						}
						if (width4 == 4 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 415;
						}
					}
					if (width3 == 4 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 436;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 438;
						}
					}
					if (width3 == 5 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 451;
					}
				}
				// Input {3,1,3,1,4,1,1,3} gives 3-3+4-1 = 3 and returns 582.
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 582;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 2)
						{
							return 585;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 587;
						}
					}
					if (width3 == 2 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 631;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 633;
						}
					}
					if (width3 == 3 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 656;
					}
				}
				// Input {3,1,4,1,5,1,1,1} gives 3-4+5-1 = 3 and returns 784.
				if (s[2] == 4 && s[3] == 1 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 784;
				}
			}
			// Input {3,2,1,1,2,1,1,6} adds to 17 and returns 222.
			if (s[1] == 2)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 6)
							{
								return 222;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 5)
							{
								return 225;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 4)
							{
								return 228;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 3)
							{
								return 230;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 2)
							{
								return 232;
							}
							if (width5 == 6 && s[6] == 1 && s[7] == 1)
							{
								return 233;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 4)
							{
								return 235;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 3)
							{
								return 238;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 2)
							{
								return 241;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 1)
							{
								return 243;
							}
						}
						if (width4 == 4)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 2)
							{
								return 248;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 1)
							{
								return 251;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 290;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 294;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 300;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 302;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 305;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 309;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 312;
							}
						}
						if (width4 == 4 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 320;
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 358;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 361;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 366;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 369;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 372;
							}
						}
					}
					if (width3 == 4)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 405;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 408;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 410;
							}
						}
						if (width4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 413;
						}
					}
					if (width3 == 5 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 435;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 437;
						}
					}
					// Input {3,2,1,6,2,1,1,1} returns 450.
					if (width3 == 6 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 450;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 516;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 519;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 521;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 523;
							}
						}
						if (width4 == 4 && s[5] == 2 && s[6] == 2 && s[7] == 1)
						{
							return 530;
						}
					}
					if (width3 == 2 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 580;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 2)
						{
							return 583;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 586;
						}
					}
					if (width3 == 3 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 629;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 632;
						}
					}
					if (width3 == 4 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 655;
					}
				}
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 4)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 747;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 749;
						}
					}
					// Input {3,2,3,2,4,1,1,1} gives 3-3+4-1 = 3 and returns 783.
					if (width3 == 2 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 783;
					}
				}
			}
			// Input {3,3,1,1,2,1,1,5} adds to 17 and returns 463.
			if (s[1] == 3)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 463;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 466;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 468;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 470;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 471;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 473;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 476;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 478;
							}
						}
						if (width4 == 4 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 483;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 514;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 517;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 522;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 525;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 528;
							}
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 578;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 581;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 584;
							}
						}
						if (width4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 589;
						}
					}
					if (width3 == 4 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 628;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 630;
						}
					}
					if (width3 == 5 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 654;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 705;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 2)
						{
							return 707;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 709;
						}
					}
					if (width3 == 2 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 745;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 748;
						}
					}
					if (width3 == 3 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 782;
					}
				}
				// Input {3,3,3,1,4,1,1,1} returns 846.
				if (s[2] == 3 && s[3] == 1 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 846;
				}
			}
			// Input {3,4,1,1,2,1,1,4} returns 670.
			if (s[1] == 4)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 670;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 672;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 674;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 675;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 677;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 679;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 703;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 706;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 708;
							}
						}
						if (width4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 711;
						}
					}
					if (width3 == 3 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 744;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 746;
						}
					}
					if (width3 == 4 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 781;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 825;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 827;
						}
					}
					// Input {3,4,2,2,3,1,1,1} gives 3-2+3-1 = 3 and returns 845.
					if (width3 == 2 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 845;
					}
				}
			}
			// Input {3,5,1,1,2,1,1,3} returns 804.
			if (s[1] == 5)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 804;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 806;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 807;
							}
						}
						if (width4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 809;
						}
					}
					if (width3 == 2 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 824;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 826;
						}
					}
					if (width3 == 3 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 844;
					}
				}
				// Input {3,5,2,1,3,1,1,1} returns 886.
				if (s[2] == 2 && s[3] == 1 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 886;
				}
			}
			// Input {3,6,1,1,2,1,1,2} adds to 17 and returns 878.
			if (s[1] == 6 && s[2] == 1)
			{
				int width3 = s[3];
				if (width3 == 1 && s[4] == 2)
				{
					int width5 = s[5];
					if (width5 == 1 && s[6] == 1 && s[7] == 2)
					{
						return 878;
					}
					if (width5 == 2 && s[6] == 1 && s[7] == 1)
					{
						return 879;
					}
				}
				if (width3 == 2 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 885;
				}
			}
		}
		// With s[0] == 4 the groups start at s[4] == 1. {4,1,1,1,1,2,1,6} gives 4-1+1-1 = 3 and
		// returns 2.
		if (s[0] == 4)
		{
			if (s[1] == 1)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 2 && s[6] == 1 && s[7] == 6)
							{
								return 2;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 5)
							{
								return 5;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 4)
							{
								return 8;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 3)
							{
								return 10;
							}
							if (width5 == 6 && s[6] == 1 && s[7] == 2)
							{
								return 12;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 5)
							{
								return 13;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 4)
							{
								return 17;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 3)
							{
								return 20;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 2)
							{
								return 23;
							}
							if (width5 == 5 && s[6] == 2 && s[7] == 1)
							{
								return 25;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 3)
							{
								return 28;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 2)
							{
								return 32;
							}
							if (width5 == 3 && s[6] == 3 && s[7] == 1)
							{
								return 35;
							}
						}
						// Input {4,1,1,1,4,1,4,1} gives 4-1+4-4 = 3 and returns 43.
						if (width4 == 4 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						{
							return 43;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 6)
							{
								return 66;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 5)
							{
								return 69;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 4)
							{
								return 72;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 3)
							{
								return 74;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 2)
							{
								return 76;
							}
							if (width5 == 6 && s[6] == 1 && s[7] == 1)
							{
								return 77;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 4)
							{
								return 79;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 3)
							{
								return 82;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 2)
							{
								return 85;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 1)
							{
								return 87;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 2)
							{
								return 92;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 1)
							{
								return 95;
							}
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 121;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 124;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 126;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 128;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 129;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 131;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 134;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 136;
							}
						}
						if (width4 == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 141;
						}
					}
					if (width3 == 4)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 162;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 164;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 166;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 167;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 169;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 171;
							}
						}
					}
					if (width3 == 5)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 188;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 190;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 191;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 193;
						}
					}
					if (width3 == 6 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 204;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 205;
						}
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 279;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 282;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 285;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 287;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 289;
							}
						}
						// Input {4,1,2,1,3,2,2,2} gives 4-2+3-2 = 3 and returns 297.
						if (width4 == 3 && s[5] == 2 && s[6] == 2 && s[7] == 2)
						{
							return 297;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 350;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 353;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 355;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 357;
							}
						}
						if (width4 == 3 && s[5] == 2 && s[6] == 2 && s[7] == 1)
						{
							return 364;
						}
					}
					if (width3 == 3 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 400;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 2)
						{
							return 402;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 404;
						}
					}
					if (width3 == 4 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 432;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 434;
						}
					}
					if (width3 == 5 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 449;
					}
				}
				// Input {4,1,3,1,3,1,1,3} adds to 17 and returns 572.
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 572;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 2)
						{
							return 575;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 577;
						}
					}
					if (width3 == 2 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 625;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 627;
						}
					}
					if (width3 == 3 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 653;
					}
				}
				// Input {4,1,4,1,4,1,1,1} gives 4-4+4-1 = 3 and returns 780.
				if (s[2] == 4 && s[3] == 1 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 780;
				}
			}
			// Input {4,2,1,1,1,1,1,6} adds to 17 and returns 210.
			if (s[1] == 2)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 6)
							{
								return 210;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 5)
							{
								return 213;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 4)
							{
								return 216;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 3)
							{
								return 218;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 2)
							{
								return 220;
							}
							if (width5 == 6 && s[6] == 1 && s[7] == 1)
							{
								return 221;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 4)
							{
								return 223;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 3)
							{
								return 226;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 2)
							{
								return 229;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 1)
							{
								return 231;
							}
						}
						if (width4 == 3)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 2)
							{
								return 236;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 1)
							{
								return 239;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 276;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 280;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 286;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 288;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 291;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 295;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 298;
							}
						}
						if (width4 == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 306;
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 348;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 351;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 356;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 359;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 362;
							}
						}
					}
					if (width3 == 4)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 398;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 403;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 406;
						}
					}
					if (width3 == 5 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 431;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 433;
						}
					}
					// Input {4,2,1,6,1,1,1,1} returns 448.
					if (width3 == 6 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 448;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 506;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 509;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 511;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 513;
							}
						}
						if (width4 == 3 && s[5] == 2 && s[6] == 2 && s[7] == 1)
						{
							return 520;
						}
					}
					if (width3 == 2 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 570;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 576;
						}
					}
					if (width3 == 3 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 623;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 626;
						}
					}
					if (width3 == 4 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 652;
					}
				}
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 3)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 741;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 743;
						}
					}
					// Input {4,2,3,2,3,1,1,1} returns 779.
					if (width3 == 2 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 779;
					}
				}
			}
			// Input {4,3,1,1,1,1,1,5} returns 454.
			if (s[1] == 3)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 454;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 457;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 459;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 461;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 462;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 464;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 467;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 469;
							}
						}
						if (width4 == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 474;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 504;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 507;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 512;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 515;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 518;
							}
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 568;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 571;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 574;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 579;
						}
					}
					if (width3 == 4 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 622;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 624;
						}
					}
					if (width3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 651;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 698;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 2)
						{
							return 700;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 702;
						}
					}
					if (width3 == 2 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 739;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 742;
						}
					}
					if (width3 == 3 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 778;
					}
				}
				// Input {4,3,3,1,3,1,1,1} gives 4-3+3-1 = 3 and returns 843.
				if (s[2] == 3 && s[3] == 1 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 843;
				}
			}
			// Input {4,4,1,1,1,1,1,4} returns 664.
			if (s[1] == 4)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 664;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 666;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 668;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 669;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 2)
							{
								return 671;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 1)
							{
								return 673;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 696;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 699;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 701;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 704;
						}
					}
					if (width3 == 3 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 738;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 740;
						}
					}
					if (width3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 777;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 821;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 823;
						}
					}
					if (width3 == 2 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 842;
					}
				}
			}
			// Input {4,5,1,1,1,1,1,3} returns 801.
			if (s[1] == 5)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 801;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 802;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 803;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 805;
						}
					}
					if (width3 == 2 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 820;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 822;
						}
					}
					if (width3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 841;
					}
				}
				// Input {4,5,2,1,2,1,1,1} gives 4-2+2-1 = 3 and returns 884.
				if (s[2] == 2 && s[3] == 1 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 884;
				}
			}
		}
		// With s[0] == 5, s[6] == 2 balances s[4] == 1. {5,1,1,1,1,1,2,5} gives 5-1+1-2 = 3 and
		// returns 0, the smallest number in the table, which the caller can still tell apart from
		// -1.
		if (s[0] == 5)
		{
			if (s[1] == 1)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 5)
							{
								return 0;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 4)
							{
								return 3;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 3)
							{
								return 6;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 2)
							{
								return 9;
							}
							if (width5 == 5 && s[6] == 2 && s[7] == 1)
							{
								return 11;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 3)
							{
								return 14;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 2)
							{
								return 18;
							}
							if (width5 == 3 && s[6] == 3 && s[7] == 1)
							{
								return 21;
							}
						}
						// Input {5,1,1,1,3,1,4,1} gives 5-1+3-4 = 3 and returns 29.
						if (width4 == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						{
							return 29;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 4)
							{
								return 67;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 3)
							{
								return 70;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 2)
							{
								return 73;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 1)
							{
								return 75;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 2)
							{
								return 80;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 1)
							{
								return 83;
							}
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 122;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 125;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 127;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 132;
						}
					}
					if (width3 == 4 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 2 && s[7] == 2)
						{
							return 163;
						}
						if (width5 == 2 && s[6] == 2 && s[7] == 1)
						{
							return 165;
						}
					}
					// Input {5,1,1,5,1,1,2,1} adds to 17 and returns 189.
					if (width3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
					{
						return 189;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 5)
							{
								return 265;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 4)
							{
								return 268;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 3)
							{
								return 271;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 2)
							{
								return 274;
							}
							if (width5 == 5 && s[6] == 1 && s[7] == 1)
							{
								return 275;
							}
						}
						// Input {5,1,2,1,2,2,2,2} gives 5-2+2-2 = 3 and returns 283.
						if (width4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2)
						{
							return 283;
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 339;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 342;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 345;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 347;
							}
						}
						if (width4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 1)
						{
							return 354;
						}
					}
					if (width3 == 3)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 392;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 395;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 397;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 401;
						}
					}
					if (width3 == 4 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 428;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 430;
						}
					}
					if (width3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 447;
					}
				}
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 560;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 564;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 567;
							}
						}
						if (width4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 573;
						}
					}
					if (width3 == 2 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 618;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 621;
						}
					}
					if (width3 == 3 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 650;
					}
				}
				// Input {5,1,4,1,3,1,1,1} gives 5-4+3-1 = 3 and returns 776.
				if (s[2] == 4 && s[3] == 1 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 776;
				}
			}
			// Input {5,2,1,1,1,1,2,4} returns 211.
			if (s[1] == 2)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 4)
							{
								return 211;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 3)
							{
								return 214;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 2)
							{
								return 217;
							}
							if (width5 == 4 && s[6] == 2 && s[7] == 1)
							{
								return 219;
							}
						}
						if (width4 == 2)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 2)
							{
								return 224;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 1)
							{
								return 227;
							}
						}
					}
					if (width3 == 2)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 277;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 284;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 292;
						}
					}
					if (width3 == 3 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 2 && s[7] == 2)
						{
							return 349;
						}
						if (width5 == 2 && s[6] == 2 && s[7] == 1)
						{
							return 352;
						}
					}
					if (width3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
					{
						return 399;
					}
				}
				// Input {5,2,2,1,1,1,1,4} gives 5-2+1-1 = 3 and returns 495.
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 4)
							{
								return 495;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 3)
							{
								return 498;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 2)
							{
								return 501;
							}
							if (width5 == 4 && s[6] == 1 && s[7] == 1)
							{
								return 503;
							}
						}
						if (width4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 1)
						{
							return 510;
						}
					}
					if (width3 == 2 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 557;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 565;
						}
					}
					if (width3 == 3 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 616;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 619;
						}
					}
					if (width3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 649;
					}
				}
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 2)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 734;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 737;
						}
					}
					if (width3 == 2 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 775;
					}
				}
			}
			// Input {5,3,1,1,1,1,2,3} returns 455.
			if (s[1] == 3)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 455;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 458;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 460;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 465;
						}
					}
					if (width3 == 2 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 2 && s[7] == 2)
						{
							return 505;
						}
						if (width5 == 2 && s[6] == 2 && s[7] == 1)
						{
							return 508;
						}
					}
					if (width3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
					{
						return 569;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 3)
						{
							return 690;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 2)
						{
							return 693;
						}
						if (width5 == 3 && s[6] == 1 && s[7] == 1)
						{
							return 695;
						}
					}
					if (width3 == 2 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 732;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 735;
						}
					}
					if (width3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 774;
					}
				}
				// Input {5,3,3,1,2,1,1,1} returns 840.
				if (s[2] == 3 && s[3] == 1 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 840;
				}
			}
			// Input {5,4,1,1,1,1,2,2} returns 665.
			if (s[1] == 4)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 2 && s[7] == 2)
						{
							return 665;
						}
						if (width5 == 2 && s[6] == 2 && s[7] == 1)
						{
							return 667;
						}
					}
					if (width3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
					{
						return 697;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 817;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 819;
						}
					}
					// Input {5,4,2,2,1,1,1,1} adds to 17 and returns 839.
					if (width3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 839;
					}
				}
			}
		}
		// s[0] == 6 is the widest first element tested, leaving 11 modules for the other seven.
		// {6,1,1,1,1,1,3,3} gives 6-1+1-3 = 3 and returns 1.
		if (s[0] == 6)
		{
			if (s[1] == 1)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 3 && s[7] == 3)
							{
								return 1;
							}
							if (width5 == 2 && s[6] == 3 && s[7] == 2)
							{
								return 4;
							}
							if (width5 == 3 && s[6] == 3 && s[7] == 1)
							{
								return 7;
							}
						}
						// Input {6,1,1,1,2,1,4,1} gives 6-1+2-4 = 3 and returns 15.
						if (width4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						{
							return 15;
						}
					}
					if (width3 == 2 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 3 && s[7] == 2)
						{
							return 68;
						}
						if (width5 == 2 && s[6] == 3 && s[7] == 1)
						{
							return 71;
						}
					}
					// Input {6,1,1,3,1,1,3,1} returns 123.
					if (width3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
					{
						return 123;
					}
				}
				if (s[2] == 2)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 2 && s[7] == 3)
							{
								return 266;
							}
							if (width5 == 2 && s[6] == 2 && s[7] == 2)
							{
								return 269;
							}
							if (width5 == 3 && s[6] == 2 && s[7] == 1)
							{
								return 272;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						{
							return 281;
						}
					}
					if (width3 == 2 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 2 && s[7] == 2)
						{
							return 340;
						}
						if (width5 == 2 && s[6] == 2 && s[7] == 1)
						{
							return 343;
						}
					}
					if (width3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
					{
						return 393;
					}
				}
				// Input {6,1,3,1,1,1,1,3} gives 6-3+1-1 = 3 and returns 548.
				if (s[2] == 3)
				{
					int width3 = s[3];
					if (width3 == 1)
					{
						int width4 = s[4];
						if (width4 == 1)
						{
							int width5 = s[5];
							if (width5 == 1 && s[6] == 1 && s[7] == 3)
							{
								return 548;
							}
							if (width5 == 2 && s[6] == 1 && s[7] == 2)
							{
								return 551;
							}
							if (width5 == 3 && s[6] == 1 && s[7] == 1)
							{
								return 554;
							}
						}
						if (width4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						{
							return 561;
						}
					}
					if (width3 == 2 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 610;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 613;
						}
					}
					if (width3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 646;
					}
				}
				// Input {6,1,4,1,2,1,1,1} gives 6-4+2-1 = 3 and returns 770.
				if (s[2] == 4 && s[3] == 1 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 770;
				}
			}
			// Input {6,2,1,1,1,1,3,2} returns 212.
			if (s[1] == 2)
			{
				int width2 = s[2];
				if (width2 == 1)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 3 && s[7] == 2)
						{
							return 212;
						}
						if (width5 == 2 && s[6] == 3 && s[7] == 1)
						{
							return 215;
						}
					}
					if (width3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
					{
						return 278;
					}
				}
				// This tests the cached width2 and not s[2] directly. {6,2,2,1,1,1,2,2} gives
				// 6-2+1-2 = 3 and returns 496.
				if (width2 == 2)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 2 && s[7] == 2)
						{
							return 496;
						}
						if (width5 == 2 && s[6] == 2 && s[7] == 1)
						{
							return 499;
						}
					}
					if (width3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
					{
						return 558;
					}
				}
				// Input {6,2,3,1,1,1,1,2} returns 726.
				if (width2 == 3)
				{
					int width3 = s[3];
					if (width3 == 1 && s[4] == 1)
					{
						int width5 = s[5];
						if (width5 == 1 && s[6] == 1 && s[7] == 2)
						{
							return 726;
						}
						if (width5 == 2 && s[6] == 1 && s[7] == 1)
						{
							return 729;
						}
					}
					if (width3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					{
						return 768;
					}
				}
			}
			// Each s[2] value under the prefix 6,3 has a single pattern, so each test checks
			// s[3]..s[7] in one condition. {6,3,1,1,1,1,3,1} returns 456.
			if (s[1] == 3)
			{
				int width2 = s[2];
				if (width2 == 1 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
				{
					return 456;
				}
				if (width2 == 2 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
				{
					return 691;
				}
				// Input {6,3,3,1,1,1,1,1} gives 6-3+1-1 = 3 and returns 836.
				if (width2 == 3 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				{
					return 836;
				}
			}
		}
		// Reached whenever no leaf returns. For example, {1,1,1,1,1,1,1,1} enters the s[0..3] == 1
		// branches, but s[4] == 1 matches none of 4, 5 or 6, so every later test fails. A first
		// width outside 1..6 comes straight here after reading only s[0].
		return -1;
	}
}
