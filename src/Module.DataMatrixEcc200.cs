/*
 * Collects low-level helpers for a barcode reader working on raw structures at fixed byte offsets:
 * matrix-symbol geometry checks and scaling, codeword unpacking and unrandomizing, GF(256)
 * Reed–Solomon arithmetic and syndromes, module placement into an index grid, Blowfish block
 * encryption, run-width checks, and a combinatorial width-pattern value. The tagDataMatrixBarcode
 * block is shared by the corner, scale, init and free methods. InitDatamatrix must run first, and
 * FreeDatamatrix last. The tagDMEC block holds the antilog table at 0, the log table at 1020,
 * per-word logs at 2044, syndromes at 3068 and a 37-int-wide matrix at 4092. GaloisInit must fill
 * it before GaloisMultiply, GaloisDivide or GaloisSyndromes use it.
 */
using System;

partial class Module
{
	/// <summary>
	/// Finds the four widest of nine widths in four passes, each skipping the indices already
	/// chosen. Ties go to the lowest index because the test is strict. It returns a 9-bit mask
	/// where index 0 is the top bit (256) and index 8 is bit 0. The mask marks the 1st, 2nd and 3rd
	/// widest, or, when alt is non-zero, the 1st, 2nd and 4th. Every index starts at 0, so widths
	/// of -1 or less are never picked over index 0.
	/// </summary>
	public static unsafe int GetWideMask9FromWidths(int* width, int alt)
	{
		int mask = 0;
		int widest = -1;
		int widestIndex = 0;
		for (int i = 0; i < 9; i++)
		{
			int current = width[i];
			if (current > widest)
			{
				widest = current;
				widestIndex = i;
			}
		}

		int second = -1;
		int secondIndex = 0;
		for (int i = 0; i < 9; i++)
		{
			if (i != widestIndex)
			{
				int current = width[i];
				if (current > second)
				{
					second = current;
					secondIndex = i;
				}
			}
		}

		int third = -1;
		int thirdIndex = 0;
		for (int i = 0; i < 9; i++)
		{
			if (i != widestIndex && i != secondIndex)
			{
				int current = width[i];
				if (current > third)
				{
					third = current;
					thirdIndex = i;
				}
			}
		}

		int fourth = -1;
		int fourthIndex = 0;
		for (int i = 0; i < 9; i++)
		{
			if (i != widestIndex && i != secondIndex && i != thirdIndex)
			{
				int current = width[i];
				if (current > fourth)
				{
					fourth = current;
					fourthIndex = i;
				}
			}
		}

		// Example: widths {1,3,1,1,2,1,1,1,4} pick index 8, then 1, then 4, then 0 (the first of
		// the tied 1s). With alt 0 the marked indices are 1, 4 and 8, giving 128 + 16 + 1 = 145.
		if (alt != 0)
		{
			for (int i = 0; i < 9; i++)
			{
				mask *= 2;
				if (i == widestIndex || i == secondIndex || i == fourthIndex)
				{
					mask |= 1;
				}
			}
		}
		else
		{
			for (int i = 0; i < 9; i++)
			{
				mask *= 2;
				if (i == widestIndex || i == secondIndex || i == thirdIndex)
				{
					mask |= 1;
				}
			}
		}

		return mask;
	}

	/// <summary>
	/// Runs TraceRows twice with the same width and count buffers. The first run starts at row with
	/// step -1 and fills bottomLine. The second starts at row + 1 with step +1 and fills topLine,
	/// so the two runs start on adjacent rows.
	/// </summary>
	public static unsafe void TraceRowsAround(void* hBarcode, uint iPos, ushort* runs, uint row, int target_width, int tolerance, int nModules, int* width, int* count, int max_run, int* topLine, int* bottomLine)
	{
		TraceRows(hBarcode, iPos, runs, row, target_width, tolerance, -1, nModules, width, count, max_run, bottomLine);
		TraceRows(hBarcode, iPos, runs, row + 1, target_width, tolerance, 1, nModules, width, count, max_run, topLine);
	}

	/// <summary>
	/// Blowfish round function over a context whose P-array takes 18 uints at offset 0 and whose
	/// four 256-entry S-boxes start at 72, 1096, 2120 and 3144. With a as the top byte of x and d
	/// as the bottom byte, the result is ((S0[a] + S1[b]) ^ S2[c]) + S3[d]. Additions wrap modulo
	/// 2^32.
	/// </summary>
	public static unsafe uint amv(BLOWFISH_CTX* ctx, uint x)
	{
		ushort num = (ushort)(x & 0xFF);
		x >>= 8;
		ushort num2 = (ushort)(x & 0xFF);
		x >>= 8;
		ushort num3 = (ushort)((x >> 8) & 0xFF);
		ushort num4 = (ushort)(x & 0xFF);
		return (uint)(*(int*)(num3 * 4 + (byte*)ctx + 72) + *(int*)(num4 * 4 + (byte*)ctx + 1096) ^ *(int*)(num2 * 4 + (byte*)ctx + 2120)) + *(uint*)(num * 4 + (byte*)ctx + 3144);
	}

	/// <summary>
	/// Encrypts one 64-bit block in place as two 32-bit halves. Each of the 16 rounds XORs the left
	/// half with P[i], sets left to F(left) ^ right, and swaps the halves. The pointer walks P[0]
	/// to P[15].
	/// </summary>
	public static unsafe void Blowfish_Encrypt(BLOWFISH_CTX* ctx, uint* xl, uint* xr)
	{
		uint num = *xl;
		uint num2 = *xr;
		BLOWFISH_CTX* ptr = ctx;
		uint num3 = 16u;
		do
		{
			num ^= *(uint*)ptr;
			uint num4 = num;
			num = amv(ctx, num) ^ num2;
			num2 = num4;
			ptr = (BLOWFISH_CTX*)((byte*)ptr + 4);
		}
		while (--num3 != 0);
		// After the loop, the last swap is undone by pairing P[16] with the value in num and P[17]
		// with the value in num2, then storing the two results crosswise into xr and xl.
		uint num5 = num;
		uint num6 = num2;
		uint num7 = *(uint*)((byte*)ctx + 64) ^ num5;
		*xl = *(uint*)((byte*)ctx + 68) ^ num6;
		*xr = num7;
	}

	/// <summary>
	/// Inverse of Blowfish_Encrypt using the same round code, but walking the P-array backwards
	/// from P[17] (offset 68) to P[2]. It finishes with P[1] and P[0], so decrypting an encrypted
	/// block restores it.
	/// </summary>
	public static unsafe void Blowfish_Decrypt(BLOWFISH_CTX* ctx, uint* xl, uint* xr)
	{
		uint num = *xl;
		uint num2 = *xr;
		BLOWFISH_CTX* ptr = (BLOWFISH_CTX*)((byte*)ctx + 68);
		uint num3 = 16u;
		do
		{
			num ^= *(uint*)ptr;
			uint num4 = num;
			num = amv(ctx, num) ^ num2;
			num2 = num4;
			ptr = (BLOWFISH_CTX*)((byte*)ptr - 4);
		}
		while (--num3 != 0);
		uint num5 = num;
		uint num6 = num2;
		uint num7 = *(uint*)((byte*)ctx + 4) ^ num5;
		*xl = *(uint*)ctx ^ num6;
		*xr = num7;
	}

	/// <summary>
	/// Packs the 8-byte block number index of a NUL-terminated string into two ints, each four
	/// bytes little-endian; bytes past the string end count as 0. Example: for "ABCDE" and index 0,
	/// xl = 0x44434241 and xr = 0x45. It returns 1 when the block starts inside the string.
	/// </summary>
	public static unsafe int strtolong(byte* ptr, int index, int* xl, int* xr)
	{
		int num = (int)strlen((sbyte*)ptr);
		int num2 = index << 3;
		// For "ABCDE", index 1 starts at byte 8, which is past length 5, so nothing is written and
		// 0 is returned.
		if (num2 >= num)
		{
			return 0;
		}

		int num3 = 0;
		for (int i = num2 + 3; i >= num2; i--)
		{
			num3 <<= 8;
			if (i < num)
			{
				num3 += ptr[i];
			}
		}

		*xl = num3;
		num3 = 0;
		for (int i = num2 + 7; i >= num2 + 4; i--)
		{
			num3 <<= 8;
			if (i < num)
			{
				num3 += ptr[i];
			}
		}

		*xr = num3;
		return 1;
	}

	public static unsafe int CheckDatamatrixCorners(void* hBarcode, tagDataMatrixBarcode* dmbar)
	{
		// Corners are (x,y) int pairs at offsets 0, 8 and 16, named 0, 1 and 2 here. Each of the
		// three sides must have a squared length of at least 400, which means a length of at least
		// 20 pixels.
		int dy12 = *(int*)((byte*)dmbar + 12) - *(int*)((byte*)dmbar + 20);
		int dx12 = *(int*)((byte*)dmbar + 8) - *(int*)((byte*)dmbar + 16);
		int side12Sq = dx12 * dx12 + dy12 * dy12;
		if (side12Sq < 400)
		{
			return 0;
		}

		int dy02 = *(int*)((byte*)dmbar + 4) - *(int*)((byte*)dmbar + 20);
		int x0 = *(int*)dmbar;
		int dx02 = x0 - *(int*)((byte*)dmbar + 16);
		int side02Sq = dx02 * dx02 + dy02 * dy02;
		if (side02Sq < 400)
		{
			return 0;
		}

		int dy01 = *(int*)((byte*)dmbar + 4) - *(int*)((byte*)dmbar + 12);
		int dx01 = x0 - *(int*)((byte*)dmbar + 8);
		int side01Sq = dx01 * dx01 + dy01 * dy01;
		if (side01Sq < 400)
		{
			return 0;
		}

		// Lengths are truncated to ints. The ratio test below and the cosine denominator use these
		// truncated values, while the cosine numerator uses the exact squares.
		int side12 = (int)Math.Sqrt(side12Sq);
		int side02 = (int)Math.Sqrt(side02Sq);
		if (side12 != 0 && side02 != 0)
		{
			int tolerance = side12 / 3;
			// Passes when side12 is within side12/3 of one, two, three or four times side02. Example:
			// sides 60 and 31 pass because 2*31 = 62.
			if (Math.Abs(side12 - side02) > tolerance && Math.Abs((side02 << 1) - side12) > tolerance && Math.Abs(side02 * 3 - side12) > tolerance && Math.Abs((side02 << 2) - side12) > tolerance)
			{
				return 0;
			}

			// Law of cosines for the angle at corner 2, between sides 0-2 and 1-2. Example:
			// corners (0,0), (40,40), (0,40) give 1600 - 3200 + 1600 = 0, so the cosine is 0 and
			// the angle is π/2.
			double cosVertex = (double)(side02Sq - side01Sq + side12Sq) / (side02 * side12 << 1);
			// Math.Acos returns NaN when its argument is outside [-1, 1], and the check below
			// rejects those cases.
			double angle = Math.Acos(cosVertex);
			if (Math.Abs(cosVertex) > 1.0)
			{
				return 0;
			}

			// Only angles between 0.78 and 2.36 radians pass, roughly π/4 to 3π/4.
			if (angle < 0.78)
			{
				return 0;
			}

			if (angle > 2.36)
			{
				return 0;
			}

			return 1;
		}

		return 0;
	}

	/// <summary>
	/// Chooses a scale factor from the double at 8456: factor 2 when it is below 4.0, otherwise 1.
	/// It then moves the four corner pairs (offsets 0 to 28) relative to the origin at 52/56 and
	/// multiplies them by the factor. The ints at 8280 and 8284 and the double itself are also
	/// multiplied, and the origin is zeroed.
	/// </summary>
	public static unsafe void ScaleDatamatrixCorners(void* hBarcode, tagDataMatrixBarcode* dmbar)
	{
		int factor = *(int*)((byte*)dmbar + 8292);
		// The work happens only while the stored factor is at most 1. Once 2 is stored, later
		// calls change nothing. With factor 1 a repeat call subtracts a zero origin and multiplies
		// by 1.
		if (factor <= 1)
		{
			if (*(double*)((byte*)dmbar + 8456) < 4.0)
			{
				factor = 2;
				*(int*)((byte*)dmbar + 8292) = factor;
			}
			else
			{
				factor = 1;
				*(int*)((byte*)dmbar + 8292) = factor;
			}

			// Example: with origin x 100, factor 2 and a corner x of 130, the new x is 60. A
			// double of 3.0 becomes 6.0.
			int originX = *(int*)((byte*)dmbar + 52);
			int originY = *(int*)((byte*)dmbar + 56);
			*(int*)dmbar = (*(int*)dmbar - originX) * factor;
			*(int*)((byte*)dmbar + 4) = (*(int*)((byte*)dmbar + 4) - originY) * factor;
			*(int*)((byte*)dmbar + 8) = (*(int*)((byte*)dmbar + 8) - originX) * factor;
			*(int*)((byte*)dmbar + 12) = (*(int*)((byte*)dmbar + 12) - originY) * factor;
			*(int*)((byte*)dmbar + 16) = (*(int*)((byte*)dmbar + 16) - originX) * factor;
			*(int*)((byte*)dmbar + 20) = (*(int*)((byte*)dmbar + 20) - originY) * factor;
			*(int*)((byte*)dmbar + 24) = (*(int*)((byte*)dmbar + 24) - originX) * factor;
			*(int*)((byte*)dmbar + 28) = (*(int*)((byte*)dmbar + 28) - originY) * factor;
			*(int*)((byte*)dmbar + 8280) = *(int*)((byte*)dmbar + 8280) * factor;
			*(int*)((byte*)dmbar + 8284) = *(int*)((byte*)dmbar + 8284) * factor;
			*(double*)((byte*)dmbar + 8456) = factor * *(double*)((byte*)dmbar + 8456);
			*(int*)((byte*)dmbar + 52) = 0;
			*(int*)((byte*)dmbar + 56) = 0;
		}
	}

	public static unsafe void anh(void* hBarcode, tagDataMatrixBarcode* dmbar)
	{
	}

	/// <summary>
	/// Splits a big-endian 16-bit pair, minus 1, into three base-40 digits, with c[0] the most
	/// significant. Example: bytes 0x00, 0x29 give 41 - 1 = 40, which becomes c = {0, 1, 0}. Values
	/// from 64001 up give c[0] = 40 or more. A 0,0 pair gives -1, and C#'s % makes c[2] = -1.
	/// </summary>
	public static unsafe void UnpackBase40(void* hBarcode, tagDataMatrixBarcode* dmbar, byte* data, int* c)
	{
		int value = *data * 256 + data[1];
		int lowDigit = --value % 40;
		c[2] = lowDigit;
		value /= 40;
		int midDigit = value % 40;
		c[1] = midDigit;
		*c = (value - midDigit) / 40;
	}

	/// <summary>
	/// Splits three bytes into four 6-bit values, high bits first. Example: 0xFF, 0x00, 0xFF gives
	/// 63, 48, 3, 63.
	/// </summary>
	public static unsafe void UnpackEdifact(void* hBarcode, tagDataMatrixBarcode* dmbar, byte* data, int* c)
	{
		*c = *data >> 2;
		c[1] = ((*data & 3) << 4) | (data[1] >> 4);
		c[2] = ((data[1] & 0xF) << 2) | (data[2] >> 6);
		c[3] = data[2] & 0x3F;
	}

	/// <summary>
	/// Subtracts ((149 × pos) mod 255) + 1 from val and adds 256 if the result is negative.
	/// Example: val 100 and pos 1 give 100 - 149 - 1 = -50, which becomes 206.
	/// </summary>
	public static int Unrandomize255(int val, int pos)
	{
		int unrandomized = val - pos * 149 % 255 - 1;
		if (unrandomized >= 0)
		{
			return unrandomized;
		}

		return unrandomized + 256;
	}

	/// <summary>
	/// Probes iRow - i, then iRow + i, for i from reach-4 to reach-1, with reach being len clamped to
	/// 4..14. Returns 1 only when exactly one side has a hit. When len is 4 or less the offsets
	/// include 0, so a hit on iRow itself counts on both sides and the result is 0.
	/// </summary>
	public static unsafe int IsDatamatrixEdge(void* hBarcode, tagDataMatrixBarcode* dmbar, uint iRow, int iPos, int len)
	{
		// Example: len 10 gives reach 10, so rows at distances 6 to 9 on each side are probed. Any
		// len of 14 or more probes distances 10 to 13.
		int reach = 14;
		if (len < 14)
		{
			reach = len;
			if (len < 4)
			{
				reach = 4;
			}
		}

		bool hitBefore = false;
		for (int i = reach - 4; i < reach; i++)
		{
			int line = (int)iRow - i;
			if (IsBlackInLine(hBarcode, dmbar, iPos, line) != 0)
			{
				hitBefore = true;
				break;
			}
		}

		// The first hit on this side decides at once. It returns 0 if the other side also had a
		// hit, otherwise 1.
		for (int i = reach - 4; i < reach; i++)
		{
			int line = i + (int)iRow;
			if (IsBlackInLine(hBarcode, dmbar, iPos, line) != 0)
			{
				if (hitBefore)
				{
					return 0;
				}

				return 1;
			}
		}

		if (!hitBefore)
		{
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Returns 0 for the sizes this accepts and -1 otherwise. The accepted sizes are even values
	/// from 8 to 26 and multiples of 4 from 32 to 144. For example, 26 and 32 pass, while 28, 30
	/// and 34 fail.
	/// </summary>
	public static unsafe int CheckDatamatrixSize(void* hBarcode, int nModules)
	{
		if (nModules < 8 || nModules > 144)
		{
			return -1;
		}

		if (nModules % 2 != 0)
		{
			return -1;
		}

		if (nModules > 26 && (nModules < 32 || nModules % 4 != 0))
		{
			return -1;
		}

		return 0;
	}

	/// <summary>
	/// The buffer at 36 holds one short per count at 1426768, plus 20 spare bytes, and stays with
	/// dmbar until FreeDatamatrix frees it. The factor 1.0 at 8456 makes ScaleDatamatrixCorners
	/// choose 2 unless it is changed first.
	/// </summary>
	public static unsafe void InitDatamatrix(void* hBarcode, tagDataMatrixBarcode* dmbar)
	{
		*(int*)((byte*)dmbar + 32) = 0;
		*(int*)((byte*)dmbar + 40) = 0;
		*(short**)((byte*)dmbar + 36) = (short*)malloc((uint)(*(int*)((byte*)hBarcode + 1426768) * 2 + 20));
		*(int*)((byte*)dmbar + 72) = 0;
		*(int*)((byte*)dmbar + 8448) = 0;
		*(int*)((byte*)dmbar + 8444) = 0;
		*(int*)((byte*)dmbar + 8292) = 1;
		*(int*)((byte*)dmbar + 8464) = 0;
		*(int*)((byte*)dmbar + 8476) = 0;
		*(int*)((byte*)dmbar + 8472) = -1;
		*(int*)((byte*)dmbar + 8468) = 0;
		*(double*)((byte*)dmbar + 8456) = 1.0;
		*(sbyte*)((byte*)dmbar + 8480) = 0;
	}

	/// <summary>
	/// Releases the run buffer that InitDatamatrix allocated, plus the blocks at 72, 32 and 40 when
	/// they are non-zero. InitDatamatrix zeroes those three fields, so the checks skip blocks that
	/// were never allocated. No field is cleared here, so dmbar must not be freed again.
	/// </summary>
	public static unsafe void FreeDatamatrix(tagDataMatrixBarcode* dmbar)
	{
		void* runBuffer = (void*)(*(int*)((byte*)dmbar + 36));
		free(runBuffer);
		uint codewords = (uint)(*(int*)((byte*)dmbar + 72));
		if (codewords != 0)
		{
			free((void*)codewords);
		}

		uint modules = (uint)(*(int*)((byte*)dmbar + 32));
		if (modules != 0)
		{
			free((void*)modules);
		}

		uint placement = (uint)(*(int*)((byte*)dmbar + 40));
		if (placement != 0)
		{
			free((void*)placement);
		}
	}

	/// <summary>
	/// GF(256) multiply using GaloisInit's tables: antilog at offset 0 and log at offset 1020. Zero
	/// operands return 0 without reading log[0]. Example: 2*2 has logs 1+1 = 2, giving 4.
	/// </summary>
	public static unsafe int GaloisMultiply(tagDMEC* dmec, int p1, int p2)
	{
		if (p1 != 0 && p2 != 0)
		{
			// Each log is at most 254, so the sum is at most 508, and one subtraction of 255
			// brings it back into 0 to 254.
			int logSum = *(int*)(p1 * 4 + (byte*)dmec + 1020) + *(int*)(p2 * 4 + (byte*)dmec + 1020);
			if (logSum > 254)
			{
				logSum -= 255;
			}

			return *(int*)(logSum * 4 + (byte*)dmec);
		}

		return 0;
	}

	/// <summary>
	/// Divides using the log tables from GaloisInit. A zero divisor or a zero dividend returns 0.
	/// </summary>
	public static unsafe int GaloisDivide(tagDMEC* dmec, int p1, int p2)
	{
		if (p2 == 0)
		{
			return 0;
		}

		if (p1 == 0)
		{
			return 0;
		}

		// The difference lies between -254 and 254, and adding 255 to a negative value keeps it in
		// 1 to 254. Example: 4/2 gives 2 - 1 = 1, which is 2. 1/2 gives 0 - 1 = -1, which becomes
		// 254.
		int logDifference = *(int*)(p1 * 4 + (byte*)dmec + 1020) - *(int*)(p2 * 4 + (byte*)dmec + 1020);
		if (logDifference < 0)
		{
			logDifference += 255;
		}

		if (logDifference > 254)
		{
			logDifference -= 255;
		}

		return *(int*)(logDifference * 4 + (byte*)dmec);
	}

	/// <summary>
	/// Clears all 256 log entries, then fills antilog[i] = 2^i for i from 0 to 254 and log[2^i] =
	/// i. Overflow past 255 is reduced by XOR with GEN + 256. log[0] stays 0, which is why
	/// GaloisMultiply and GaloisDivide test for zero first.
	/// </summary>
	public static unsafe void GaloisInit(tagDMEC* dmec, int GEN)
	{
		tagDMEC* logEntry = (tagDMEC*)((byte*)dmec + 1020);
		uint entriesLeft = 256u;
		do
		{
			*(int*)logEntry = 0;
			logEntry = (tagDMEC*)((byte*)logEntry + 4);
		}
		while (--entriesLeft != 0);
		int power = 1;
		for (int i = 0; i < 255; i++)
		{
			*(int*)(i * 4 + (byte*)dmec) = power;
			*(int*)(power * 4 + (byte*)dmec + 1020) = i;
			// Example: power 128 doubles to 256, and 256 ^ (GEN + 256) = GEN, so antilog[8] = GEN
			// whenever GEN is below 256.
			power *= 2;
			if (power > 255)
			{
				power ^= GEN + 256;
			}
		}
	}

	/// <summary>
	/// Reads size codewords from sym[v], sym[v + isize], sym[v + 2·isize] and so on, and builds
	/// 2·rssize syndromes at 3068. Syndrome k is the XOR over words j of word_j · α^((k+1)(size −
	/// j)). The logs at 2044 are advanced by (size − j) after each syndrome instead of being
	/// recomputed. Size is limited to 256 by the 256-int log area, and 2·rssize is likewise limited
	/// to 256.
	/// </summary>
	public static unsafe void GaloisSyndromes(tagDMEC* dmec, byte* sym, int size, int rssize, int isize, int v)
	{
		int word = 0;
		if (0 < size)
		{
			tagDMEC* logOut = (tagDMEC*)((byte*)dmec + 2044);
			do
			{
				byte codeword = sym[v];
				// Zero codewords have no log. They are stored as 255, a value no real log takes,
				// and skipped from then on.
				int wordLog = ((codeword != 0) ? (*(int*)(codeword * 4 + (byte*)dmec + 1020)) : 255);
				if (wordLog != 255)
				{
					// The log is shifted by size − word so the first syndrome uses exponent (size
					// − j). The single reduction holds because log + (size − j) stays at or below
					// 509.
					wordLog = size - word + wordLog;
					if (wordLog > 254)
					{
						wordLog -= 255;
					}
				}

				*(int*)logOut = wordLog;
				word++;
				logOut = (tagDMEC*)((byte*)logOut + 4);
				sym += isize;
			}
			while (word < size);
		}

		int syndromeCount = rssize * 2;
		if (0 < syndromeCount)
		{
			tagDMEC* syndrome = (tagDMEC*)((byte*)dmec + 3068);
			uint syndromesLeft = (uint)syndromeCount;
			do
			{
				*(int*)syndrome = 0;
				word = 0;
				if (0 < size)
				{
					tagDMEC* logEntry = (tagDMEC*)((byte*)dmec + 2044);
					do
					{
						int wordLog = *(int*)logEntry;
						if (wordLog != 255)
						{
							*(int*)syndrome ^= *(int*)(wordLog * 4 + (byte*)dmec);
							// Adding size − word again raises the exponent multiplier by one for
							// the next syndrome.
							int advanced = *(int*)logEntry - word + size;
							int wrapped = advanced;
							if (advanced > 254)
							{
								wrapped = advanced - 255;
							}

							*(int*)logEntry = wrapped;
						}

						word++;
						logEntry = (tagDMEC*)((byte*)logEntry + 4);
					}
					while (word < size);
				}

				syndrome = (tagDMEC*)((byte*)syndrome + 4);
			}
			while (--syndromesLeft != 0);
		}

		// Builds rssize rows of 37 ints (148 bytes) at 4092. Row r copies syndromes r through r +
		// rssize, so each row is the previous one shifted by one. Example with rssize 2: row 0
		// holds S0, S1, S2 and row 1 holds S1, S2, S3. Rows hold at most 37 ints, so rssize must
		// stay at or below 36.
		int matrixCells = rssize * 0x25;
		if (0 < matrixCells)
		{
			tagDMEC* rowStart = (tagDMEC*)((byte*)dmec + 3068);
			tagDMEC* row = (tagDMEC*)((byte*)dmec + 4092);
			uint rowsLeft = (uint)(matrixCells - 1) / 37u + 1;
			do
			{
				if (0 <= rssize)
				{
					tagDMEC* cell = row;
					tagDMEC* source = rowStart;
					uint cellsLeft = (uint)(rssize + 1);
					do
					{
						*(int*)cell = *(int*)source;
						source = (tagDMEC*)((byte*)source + 4);
						cell = (tagDMEC*)((byte*)cell + 4);
					}
					while (--cellsLeft != 0);
				}

				row = (tagDMEC*)((byte*)row + 148);
				rowStart = (tagDMEC*)((byte*)rowStart + 4);
			}
			while (--rowsLeft != 0);
		}
	}

	/// <summary>
	/// Writes chr·10 + bit into a row-major nrow×ncol grid. A negative row wraps to the bottom and
	/// shifts col by 4 − (nrow+4) mod 8. A negative col, tested after that shift, wraps to the
	/// right edge and shifts row by 4 − (ncol+4) mod 8.
	/// </summary>
	public static unsafe void PlaceModule(int* array, int nrow, int ncol, int row, int col, int chr, int bit)
	{
		// Example: nrow 10, row -1 and col 3 give row 9 and col 4 − 6 + 3 = 1.
		if (row < 0)
		{
			row = nrow + row;
			col = 4 - (nrow + 4) % 8 + col;
		}

		if (col < 0)
		{
			col = ncol + col;
			row = 4 - (ncol + 4) % 8 + row;
		}

		// Word 7, bit 3 is stored as 73. Values stay distinct while bit is 0 to 9.
		array[ncol * row + col] = chr * 10 + bit;
	}

	/// <summary>
	/// Places a word's eight modules in a block ending at (row, col). Bits 1-2 go at row-2, bits
	/// 3-5 at row-1 and bits 6-8 at row, each group starting at col-2 and wrapped as in PlaceModule.
	/// </summary>
	public static unsafe void PlaceUtah(int* array, int nrow, int ncol, int row, int col, int chr)
	{
		// Example for a 10×10 grid with row 0 and col 0: module 1 starts at (-2, -2). Row wraps to
		// 8 and col becomes 4 − 6 − 2 = -4. Col then wraps to 6, and row becomes 4 − 6 + 8 = 6, so
		// the module is written at index 66.
		int col1 = col - 2;
		int row1 = row - 2;
		if (row1 < 0)
		{
			row1 = nrow + row1;
			col1 = 4 - (nrow + 4) % 8 + col1;
		}

		if (col1 < 0)
		{
			col1 = ncol + col1;
			row1 = 4 - (ncol + 4) % 8 + row1;
		}

		int markBase = chr * 10;
		array[row1 * ncol + col1] = markBase + 1;
		int col2 = col - 1;
		int row2 = row - 2;
		if (row2 < 0)
		{
			row2 = nrow + row2;
			col2 = 4 - (nrow + 4) % 8 + col2;
		}

		if (col2 < 0)
		{
			col2 = ncol + col2;
			row2 = 4 - (ncol + 4) % 8 + row2;
		}

		array[row2 * ncol + col2] = markBase + 2;
		int col3 = col - 2;
		int row3 = row - 1;
		if (row3 < 0)
		{
			row3 = nrow + row3;
			col3 = 4 - (nrow + 4) % 8 + col3;
		}

		if (col3 < 0)
		{
			col3 = ncol + col3;
			row3 = 4 - (ncol + 4) % 8 + row3;
		}

		array[row3 * ncol + col3] = markBase + 3;
		int col4 = col - 1;
		int row4 = row - 1;
		if (row4 < 0)
		{
			row4 = nrow + row4;
			col4 = 4 - (nrow + 4) % 8 + col4;
		}

		if (col4 < 0)
		{
			col4 = ncol + col4;
			row4 = 4 - (ncol + 4) % 8 + row4;
		}

		array[row4 * ncol + col4] = markBase + 4;
		int col5 = col;
		int row5 = row - 1;
		if (row5 < 0)
		{
			row5 = nrow + row5;
			col5 = col - (nrow + 4) % 8 + 4;
		}

		if (col5 < 0)
		{
			col5 = ncol + col5;
			row5 = 4 - (ncol + 4) % 8 + row5;
		}

		array[row5 * ncol + col5] = markBase + 5;
		int col6 = col - 2;
		int row6 = row;
		if (row < 0)
		{
			row6 = nrow + row;
			col6 = 4 - (nrow + 4) % 8 + col6;
		}

		if (col6 < 0)
		{
			col6 = ncol + col6;
			row6 = 4 - (ncol + 4) % 8 + row6;
		}

		array[row6 * ncol + col6] = markBase + 6;
		int col7 = col - 1;
		int row7 = row;
		if (row < 0)
		{
			row7 = nrow + row;
			col7 = 4 - (nrow + 4) % 8 + col7;
		}

		if (col7 < 0)
		{
			col7 = ncol + col7;
			row7 = 4 - (ncol + 4) % 8 + row7;
		}

		array[row7 * ncol + col7] = markBase + 7;
		int col8 = col;
		int row8 = row;
		if (row < 0)
		{
			row8 = nrow + row;
			col8 = col - (nrow + 4) % 8 + 4;
		}

		if (col8 < 0)
		{
			col8 = ncol + col8;
			row8 = 4 - (ncol + 4) % 8 + row8;
		}

		array[row8 * ncol + col8] = markBase + 8;
	}

	/// <summary>
	/// For grids of at least 1 row and 3 columns, the wrap branches never fire. Bits 1-3 go at row
	/// nrow−1, cols 0-2. Bits 4-5 go at row 0, cols ncol−2 and ncol−1. Bits 6-8 go down col ncol−1
	/// at rows 1-3.
	/// </summary>
	public static unsafe void PlaceCorner1(int* array, int nrow, int ncol, int chr)
	{
		int col1 = 0;
		int row1 = nrow - 1;
		if (row1 < 0)
		{
			row1 = nrow + row1;
			col1 = 4 - (nrow + 4) % 8;
			if (col1 < 0)
			{
				col1 = ncol + col1;
				row1 = 4 - (ncol + 4) % 8 + row1;
			}
		}

		int markBase = chr * 10;
		array[row1 * ncol + col1] = markBase + 1;
		int col2 = 1;
		int row2 = nrow - 1;
		if (row2 < 0)
		{
			row2 = nrow + row2;
			col2 = 5 - (nrow + 4) % 8;
			if (col2 < 0)
			{
				col2 = ncol + col2;
				row2 = 4 - (ncol + 4) % 8 + row2;
			}
		}

		array[row2 * ncol + col2] = markBase + 2;
		int col3 = 2;
		int row3 = nrow - 1;
		if (row3 < 0)
		{
			row3 = nrow + row3;
			col3 = 6 - (nrow + 4) % 8;
			if (col3 < 0)
			{
				col3 = ncol + col3;
				row3 = 4 - (ncol + 4) % 8 + row3;
			}
		}

		array[row3 * ncol + col3] = markBase + 3;
		int col4 = ncol - 2;
		int row4 = 0;
		if (col4 < 0)
		{
			col4 = ncol + col4;
			row4 = 4 - (ncol + 4) % 8;
		}

		array[row4 * ncol + col4] = markBase + 4;
		int col5 = ncol - 1;
		int row5 = 0;
		if (col5 < 0)
		{
			col5 = ncol + col5;
			row5 = 4 - (ncol + 4) % 8;
		}

		array[row5 * ncol + col5] = markBase + 5;
		int col6 = ncol - 1;
		int row6 = 1;
		if (col6 < 0)
		{
			col6 = ncol + col6;
			row6 = 5 - (ncol + 4) % 8;
		}

		array[row6 * ncol + col6] = markBase + 6;
		int col7 = ncol - 1;
		int row7 = 2;
		if (col7 < 0)
		{
			col7 = ncol + col7;
			row7 = 6 - (ncol + 4) % 8;
		}

		array[row7 * ncol + col7] = markBase + 7;
		int col8 = ncol - 1;
		int row8 = 3;
		if (col8 < 0)
		{
			col8 = ncol + col8;
			row8 = 7 - (ncol + 4) % 8;
		}

		array[row8 * ncol + col8] = markBase + 8;
	}

	/// <summary>
	/// For grids of at least 3 rows and 4 columns, bits 1-3 go down col 0 at rows nrow−3 to nrow−1.
	/// Bits 4-7 go across row 0 at cols ncol−4 to ncol−1. Bit 8 goes at (1, ncol−1).
	/// </summary>
	public static unsafe void PlaceCorner2(int* array, int nrow, int ncol, int chr)
	{
		int col1 = 0;
		int row1 = nrow - 3;
		if (row1 < 0)
		{
			row1 = nrow + row1;
			col1 = 4 - (nrow + 4) % 8;
			if (col1 < 0)
			{
				col1 = ncol + col1;
				row1 = 4 - (ncol + 4) % 8 + row1;
			}
		}

		int markBase = chr * 10;
		array[row1 * ncol + col1] = markBase + 1;
		int col2 = 0;
		int row2 = nrow - 2;
		if (row2 < 0)
		{
			row2 = nrow + row2;
			col2 = 4 - (nrow + 4) % 8;
			if (col2 < 0)
			{
				col2 = ncol + col2;
				row2 = 4 - (ncol + 4) % 8 + row2;
			}
		}

		array[row2 * ncol + col2] = markBase + 2;
		int col3 = 0;
		int row3 = nrow - 1;
		if (row3 < 0)
		{
			row3 = nrow + row3;
			col3 = 4 - (nrow + 4) % 8;
			if (col3 < 0)
			{
				col3 = ncol + col3;
				row3 = 4 - (ncol + 4) % 8 + row3;
			}
		}

		array[row3 * ncol + col3] = markBase + 3;
		int col4 = ncol - 4;
		int row4 = 0;
		if (col4 < 0)
		{
			col4 = ncol + col4;
			row4 = 4 - (ncol + 4) % 8;
		}

		array[row4 * ncol + col4] = markBase + 4;
		int col5 = ncol - 3;
		int row5 = 0;
		if (col5 < 0)
		{
			col5 = ncol + col5;
			row5 = 4 - (ncol + 4) % 8;
		}

		array[row5 * ncol + col5] = markBase + 5;
		int col6 = ncol - 2;
		int row6 = 0;
		if (col6 < 0)
		{
			col6 = ncol + col6;
			row6 = 4 - (ncol + 4) % 8;
		}

		array[row6 * ncol + col6] = markBase + 6;
		int col7 = ncol - 1;
		int row7 = 0;
		if (col7 < 0)
		{
			col7 = ncol + col7;
			row7 = 4 - (ncol + 4) % 8;
		}

		array[row7 * ncol + col7] = markBase + 7;
		int col8 = ncol - 1;
		int row8 = 1;
		if (col8 < 0)
		{
			col8 = ncol + col8;
			row8 = 5 - (ncol + 4) % 8;
		}

		array[row8 * ncol + col8] = markBase + 8;
	}

	/// <summary>
	/// Bits 1-3 go down col 0 at rows nrow−3 to nrow−1, as in PlaceCorner2. Bits 4-8 follow
	/// PlaceCorner1: (0, ncol−2), (0, ncol−1), then col ncol−1 at rows 1-3.
	/// </summary>
	public static unsafe void PlaceCorner3(int* array, int nrow, int ncol, int chr)
	{
		int col1 = 0;
		int row1 = nrow - 3;
		if (row1 < 0)
		{
			row1 = nrow + row1;
			col1 = 4 - (nrow + 4) % 8;
			if (col1 < 0)
			{
				col1 = ncol + col1;
				row1 = 4 - (ncol + 4) % 8 + row1;
			}
		}

		int markBase = chr * 10;
		array[row1 * ncol + col1] = markBase + 1;
		int col2 = 0;
		int row2 = nrow - 2;
		if (row2 < 0)
		{
			row2 = nrow + row2;
			col2 = 4 - (nrow + 4) % 8;
			if (col2 < 0)
			{
				col2 = ncol + col2;
				row2 = 4 - (ncol + 4) % 8 + row2;
			}
		}

		array[row2 * ncol + col2] = markBase + 2;
		int col3 = 0;
		int row3 = nrow - 1;
		if (row3 < 0)
		{
			row3 = nrow + row3;
			col3 = 4 - (nrow + 4) % 8;
			if (col3 < 0)
			{
				col3 = ncol + col3;
				row3 = 4 - (ncol + 4) % 8 + row3;
			}
		}

		array[row3 * ncol + col3] = markBase + 3;
		int col4 = ncol - 2;
		int row4 = 0;
		if (col4 < 0)
		{
			col4 = ncol + col4;
			row4 = 4 - (ncol + 4) % 8;
		}

		array[row4 * ncol + col4] = markBase + 4;
		int col5 = ncol - 1;
		int row5 = 0;
		if (col5 < 0)
		{
			col5 = ncol + col5;
			row5 = 4 - (ncol + 4) % 8;
		}

		array[row5 * ncol + col5] = markBase + 5;
		int col6 = ncol - 1;
		int row6 = 1;
		if (col6 < 0)
		{
			col6 = ncol + col6;
			row6 = 5 - (ncol + 4) % 8;
		}

		array[row6 * ncol + col6] = markBase + 6;
		int col7 = ncol - 1;
		int row7 = 2;
		if (col7 < 0)
		{
			col7 = ncol + col7;
			row7 = 6 - (ncol + 4) % 8;
		}

		array[row7 * ncol + col7] = markBase + 7;
		int col8 = ncol - 1;
		int row8 = 3;
		if (col8 < 0)
		{
			col8 = ncol + col8;
			row8 = 7 - (ncol + 4) % 8;
		}

		array[row8 * ncol + col8] = markBase + 8;
	}

	/// <summary>
	/// Bit 1 goes at (nrow−1, 0) and bit 2 at (nrow−1, ncol−1), both on the bottom row. Bits 3-5 go
	/// at row 0 and bits 6-8 at row 1, each group at cols ncol−3 to ncol−1.
	/// </summary>
	public static unsafe void PlaceCorner4(int* array, int nrow, int ncol, int chr)
	{
		int col1 = 0;
		int row1 = nrow - 1;
		if (row1 < 0)
		{
			row1 = nrow + row1;
			col1 = 4 - (nrow + 4) % 8;
			if (col1 < 0)
			{
				col1 = ncol + col1;
				row1 = 4 - (ncol + 4) % 8 + row1;
			}
		}

		int markBase = chr * 10;
		array[row1 * ncol + col1] = markBase + 1;
		int col2 = ncol - 1;
		int row2 = nrow - 1;
		if (row2 < 0)
		{
			row2 = nrow + row2;
			col2 = 4 - (nrow + 4) % 8 + col2;
		}

		if (col2 < 0)
		{
			col2 = ncol + col2;
			row2 = 4 - (ncol + 4) % 8 + row2;
		}

		array[row2 * ncol + col2] = markBase + 2;
		int col3 = ncol - 3;
		int row3 = 0;
		if (col3 < 0)
		{
			col3 = ncol + col3;
			row3 = 4 - (ncol + 4) % 8;
		}

		array[row3 * ncol + col3] = markBase + 3;
		int col4 = ncol - 2;
		int row4 = 0;
		if (col4 < 0)
		{
			col4 = ncol + col4;
			row4 = 4 - (ncol + 4) % 8;
		}

		array[row4 * ncol + col4] = markBase + 4;
		int col5 = ncol - 1;
		int row5 = 0;
		if (col5 < 0)
		{
			col5 = ncol + col5;
			row5 = 4 - (ncol + 4) % 8;
		}

		array[row5 * ncol + col5] = markBase + 5;
		int col6 = ncol - 3;
		int row6 = 1;
		if (col6 < 0)
		{
			col6 = ncol + col6;
			row6 = 5 - (ncol + 4) % 8;
		}

		array[row6 * ncol + col6] = markBase + 6;
		int col7 = ncol - 2;
		int row7 = 1;
		if (col7 < 0)
		{
			col7 = ncol + col7;
			row7 = 5 - (ncol + 4) % 8;
		}

		array[row7 * ncol + col7] = markBase + 7;
		int col8 = ncol - 1;
		int row8 = 1;
		if (col8 < 0)
		{
			col8 = ncol + col8;
			row8 = 5 - (ncol + 4) % 8;
		}

		array[row8 * ncol + col8] = markBase + 8;
	}

	/// <summary>
	/// Returns 1 when the integer ratio widest/narrowest is at most 20, and returns 0 for an empty
	/// list. Example: runs 3 and 61 give 20, which passes, while 3 and 63 give 21, which fails.
	/// </summary>
	public static unsafe int AreRunsBalanced(ushort* runs, int count)
	{
		if (count == 0)
		{
			return 0;
		}

		int widest = *runs;
		int narrowest = widest;
		for (int i = 1; i < count; i++)
		{
			ushort run = runs[i];
			if (run < narrowest)
			{
				narrowest = run;
			}

			if (run > widest)
			{
				widest = run;
			}
		}

		int result;
		if (widest / narrowest <= 20)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}

		return result;
	}

	/// <summary>
	/// Computes C(n, r) by multiplying n down to max(r, n−r)+1 and dividing by 1, 2, 3 and so on
	/// after each product. After t steps the value is C(n, t), so every division is exact and
	/// intermediates stay small. Example: C(5,2) goes 5/1 = 5, then 20/2 = 10.
	/// </summary>
	public static int Binomial(int n, int r)
	{
		int complement = n - r;
		int smaller;
		int larger;
		if (complement > r)
		{
			smaller = r;
			larger = complement;
		}
		else
		{
			smaller = complement;
			larger = r;
		}

		int result = 1;
		int divisor = 1;
		// The loop runs exactly "smaller" times, so divisor reaches smaller + 1. When r is at most
		// n, the loop below then has nothing left to divide.
		for (int i = n; i > larger; i--)
		{
			result = i * result;
			if (divisor <= smaller)
			{
				result /= divisor;
				divisor++;
			}
		}

		for (int i = divisor; i <= smaller; i++)
		{
			result /= i;
		}

		return result;
	}

	/// <summary>
	/// Ranks a width pattern among all patterns with the same element count and total width. For
	/// each element but the last, it adds the number of patterns that agree so far but give this
	/// element a smaller width. Each element is capped at maxWidth. When noNarrow is 0, patterns
	/// with no width-1 element are excluded. Example: widths {2,1} with maxWidth 8 give 1, and
	/// {1,2} gives 0.
	/// </summary>
	public static unsafe int DatabarWidthValue(int* widths, int elements, int maxWidth, int noNarrow)
	{
		int value = 0;
		int narrowMask = 0;
		int remaining = 0;
		for (int i = 0; i < elements; i++)
		{
			remaining += widths[i];
		}

		// narrowMask keeps a bit for every earlier element of width 1. Element i's own bit is set
		// during its first candidate (width 1) and cleared after it. So the mask is 0 exactly when
		// no width-1 element exists yet.
		for (int i = 0; i < elements - 1; i++)
		{
			int elementWidth = 1;
			int barBit = 1 << i;
			narrowMask |= barBit;
			int width = widths[i];
			int elementsLeft = elements - 1 - i;
			if (1 < width)
			{
				int clearBarBit = ~barBit;
				// widthLeft is the width left for the elementsLeft later elements. slack equals
				// widthLeft − elementsLeft, the width they have beyond 1 each. Both shrink as the
				// candidate width grows.
				int widthLeft = remaining - 1;
				int slack = i - elements + remaining;
				int elementsFromBar = elementsLeft + 1;
				int poolBase = elementsLeft;
				do
				{
					// Counts the ways to split widthLeft into elementsLeft parts of at least 1.
					int patterns = Binomial(widthLeft - 1, elementsLeft - 1);
					// With no narrow element so far, the splits where every later part is at least
					// 2 are removed. There are C(slack−1, elementsLeft−1) of them, and none when
					// slack < elementsLeft.
					if (noNarrow == 0 && narrowMask == 0 && slack >= elementsLeft)
					{
						patterns -= Binomial(slack - 1, elementsLeft - 1);
					}

					if (elementsLeft > 1)
					{
						int overWide = 0;
						// One part can exceed maxWidth only when slack + 1 > maxWidth. The loop
						// sums C(elementsLeft−2+t, elementsLeft−2) for t from 0 to slack−maxWidth.
						// That sum is the number of splits where one chosen part is over maxWidth,
						// and it is subtracted once for each of the elementsLeft positions.
						if (slack + 1 > maxWidth)
						{
							int choose = elementsFromBar - 3;
							int pool = poolBase - elementWidth - 1;
							int tooWideCount = 1 - maxWidth + slack;
							while (true)
							{
								overWide += Binomial(pool, choose);
								pool++;
								tooWideCount--;
								if (tooWideCount == 0)
								{
									break;
								}
							}
						}

						patterns -= elementsLeft * overWide;
					}
					else if (widthLeft > maxWidth)
					{
						// With one element left, its width is fixed at widthLeft, so the single
						// pattern is dropped if it exceeds maxWidth.
						patterns--;
					}

					value += patterns;
					elementWidth++;
					poolBase++;
					slack--;
					widthLeft--;
					narrowMask &= clearBarBit;
				}
				while (elementWidth < width);
			}

			// The loop leaves elementWidth equal to this element's actual width, or 1 when the
			// loop was skipped, so remaining now covers only the later elements.
			remaining -= elementWidth;
		}

		return value;
	}
}
