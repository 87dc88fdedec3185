using System;

partial class Module
{
	/// <summary>
	/// Builds a 9-bit mask of the three widest of nine widths, with element 0 in bit 8. A tie goes
	/// to the lower index, because only a strictly larger width replaces the current pick. With alt
	/// nonzero, the third-widest is replaced by the fourth-widest.
	/// </summary>
	public static unsafe int GetWideMask9FromWidths(int* width, int alt)
	{
		int num = 0;
		int num2 = -1;
		int num3 = 0;
		for (int i = 0; i < 9; i++)
		{
			int num4 = *(int*)(i * 4 + (byte*)width);
			if (num4 > num2)
			{
				num2 = num4;
				num3 = i;
			}
		}

		int num5 = -1;
		int num6 = 0;
		for (int i = 0; i < 9; i++)
		{
			if (i != num3)
			{
				int num4 = *(int*)(i * 4 + (byte*)width);
				if (num4 > num5)
				{
					num5 = num4;
					num6 = i;
				}
			}
		}

		int num7 = -1;
		int num8 = 0;
		for (int i = 0; i < 9; i++)
		{
			if (i != num3 && i != num6)
			{
				int num4 = *(int*)(i * 4 + (byte*)width);
				if (num4 > num7)
				{
					num7 = num4;
					num8 = i;
				}
			}
		}

		int num9 = -1;
		int num10 = 0;
		for (int i = 0; i < 9; i++)
		{
			if (i != num3 && i != num6 && i != num8)
			{
				int num4 = *(int*)(i * 4 + (byte*)width);
				if (num4 > num9)
				{
					num9 = num4;
					num10 = i;
				}
			}
		}

		// Example: widths 1,3,1,1,3,1,3,1,1 without alt set indices 1, 4 and 6, giving binary
		// 010010100 = 148.
		if (alt != 0)
		{
			for (int i = 0; i < 9; i++)
			{
				num *= 2;
				if (i == num3 || i == num6 || i == num10)
				{
					num |= 1;
				}
			}
		}
		else
		{
			for (int i = 0; i < 9; i++)
			{
				num *= 2;
				if (i == num3 || i == num6 || i == num8)
				{
					num |= 1;
				}
			}
		}

		return num;
	}

	/// <summary>
	/// Traces the row below first into bottomLine, then row + 1 into topLine. Both calls share the
	/// width and count buffers.
	/// </summary>
	public static unsafe void TraceRowsAround(void* hBarcode, uint iPos, ushort* runs, uint row, int target_width, int tolerance, int nModules, int* width, int* count, int max_run, int* topLine, int* bottomLine)
	{
		TraceRows(hBarcode, iPos, runs, row, target_width, tolerance, -1, nModules, width, count, max_run, bottomLine);
		TraceRows(hBarcode, iPos, runs, row + 1, target_width, tolerance, 1, nModules, width, count, max_run, topLine);
	}

	/// <summary>
	/// Blowfish F function. The S-boxes start after the 18 P entries (72 bytes) and lie 1024 bytes
	/// apart. The top byte of x indexes the first box and the low byte indexes the last.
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
	/// Sixteen rounds use P[0] to P[15] and swap the halves each round. The output undoes the last
	/// swap and whitens the left half with P[17] and the right half with P[16].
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
		uint num5 = num;
		uint num6 = num2;
		uint num7 = *(uint*)((byte*)ctx + 64) ^ num5;
		*xl = *(uint*)((byte*)ctx + 68) ^ num6;
		*xr = num7;
	}

	/// <summary>
	/// Runs the same rounds with P[17] down to P[2], then whitens with P[1] and P[0], so it inverts
	/// Blowfish_Encrypt for the same ctx.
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
	/// Packs 8-byte block number index of a zero-terminated string into two little-endian words.
	/// ptr[8*index] lands in the low byte of xl and ptr[8*index+4] in the low byte of xr. Bytes
	/// past the terminator count as zero. Returns 0, leaving xl and xr untouched, when the block
	/// starts at or after the terminator.
	/// </summary>
	public static unsafe int strtolong(byte* ptr, int index, int* xl, int* xr)
	{
		int num = (int)strlen((sbyte*)ptr);
		int num2 = index << 3;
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

	/// <summary>
	/// Points are (x,y) pairs at byte offsets 0/4, 8/12 and 16/20, and the third is the vertex of
	/// the checked angle. Every side must be at least 20 pixels long, which is a squared length of
	/// 400.
	/// </summary>
	public static unsafe int CheckDatamatrixCorners(void* hBarcode, tagDataMatrixBarcode* dmbar)
	{
		int num = *(int*)((byte*)dmbar + 12) - *(int*)((byte*)dmbar + 20);
		int num2 = *(int*)((byte*)dmbar + 8) - *(int*)((byte*)dmbar + 16);
		int num3 = num2 * num2 + num * num;
		if (num3 < 400)
		{
			return 0;
		}

		int num5 = *(int*)((byte*)dmbar + 4) - *(int*)((byte*)dmbar + 20);
		int num6 = *(int*)dmbar;
		int num7 = num6 - *(int*)((byte*)dmbar + 16);
		int num8 = num7 * num7 + num5 * num5;
		if (num8 < 400)
		{
			return 0;
		}

		int num9 = *(int*)((byte*)dmbar + 4) - *(int*)((byte*)dmbar + 12);
		int num10 = num6 - *(int*)((byte*)dmbar + 8);
		int num11 = num10 * num10 + num9 * num9;
		if (num11 < 400)
		{
			return 0;
		}

		int num12 = (int)Math.Sqrt(num3);
		int num13 = (int)Math.Sqrt(num8);
		if (num12 != 0 && num13 != 0)
		{
			int num14 = num12 / 3;
			// Passes when num12 is within num12/3 of one, two, three or four times num13. Example:
			// sides 60 and 31 pass because 2*31 = 62.
			if (Math.Abs(num12 - num13) > num14 && Math.Abs((num13 << 1) - num12) > num14 && Math.Abs(num13 * 3 - num12) > num14 && Math.Abs((num13 << 2) - num12) > num14)
			{
				return 0;
			}

			// Law of cosines for the angle at the third point. Truncated square roots can push the
			// ratio slightly past ±1, where Acos yields NaN, and the next check rejects that case.
			double num16 = (double)(num8 - num11 + num3) / (double)(num13 * num12 << 1);
			double num15 = Math.Acos(num16);
			if (Math.Abs(num16) > 1.0)
			{
				return 0;
			}

			// The bounds are roughly 45 and 135 degrees.
			if (num15 < 0.78)
			{
				return 0;
			}

			if (num15 > 2.36)
			{
				return 0;
			}

			return 1;
		}

		return 0;
	}

	/// <summary>
	/// Runs only while the scale at 8292 is 1 or less. Corner points are made relative to the
	/// origin at 52/56 and multiplied by 2 when the double at 8456 is under 4.0, otherwise by 1.
	/// The values at 8280/8284 are only multiplied. The origin is then zeroed, so a repeat call
	/// with factor 1 changes nothing. Example: x 110 with origin 100 and factor 2 gives 20.
	/// </summary>
	public static unsafe void ScaleDatamatrixCorners(void* hBarcode, tagDataMatrixBarcode* dmbar)
	{
		int num = *(int*)((byte*)dmbar + 8292);
		if (num <= 1)
		{
			if (*(double*)((byte*)dmbar + 8456) < 4.0)
			{
				num = 2;
				*(int*)((byte*)dmbar + 8292) = num;
			}
			else
			{
				num = 1;
				*(int*)((byte*)dmbar + 8292) = num;
			}

			int num2 = *(int*)((byte*)dmbar + 52);
			int num3 = *(int*)((byte*)dmbar + 56);
			*(int*)dmbar = (*(int*)dmbar - num2) * num;
			*(int*)((byte*)dmbar + 4) = (*(int*)((byte*)dmbar + 4) - num3) * num;
			*(int*)((byte*)dmbar + 8) = (*(int*)((byte*)dmbar + 8) - num2) * num;
			*(int*)((byte*)dmbar + 12) = (*(int*)((byte*)dmbar + 12) - num3) * num;
			*(int*)((byte*)dmbar + 16) = (*(int*)((byte*)dmbar + 16) - num2) * num;
			*(int*)((byte*)dmbar + 20) = (*(int*)((byte*)dmbar + 20) - num3) * num;
			*(int*)((byte*)dmbar + 24) = (*(int*)((byte*)dmbar + 24) - num2) * num;
			*(int*)((byte*)dmbar + 28) = (*(int*)((byte*)dmbar + 28) - num3) * num;
			*(int*)((byte*)dmbar + 8280) = *(int*)((byte*)dmbar + 8280) * num;
			*(int*)((byte*)dmbar + 8284) = *(int*)((byte*)dmbar + 8284) * num;
			*(double*)((byte*)dmbar + 8456) = (double)num * (*(double*)((byte*)dmbar + 8456));
			*(int*)((byte*)dmbar + 52) = 0;
			*(int*)((byte*)dmbar + 56) = 0;
		}
	}

	public static unsafe void anh(void* hBarcode, tagDataMatrixBarcode* dmbar)
	{
	}

	/// <summary>
	/// Unpacks a byte pair into three base-40 values, most significant first, from v = b0*256 + b1
	/// - 1. Example: bytes 6 and 65 give v = 1600, so c = {1, 0, 0}. Two zero bytes give v = -1 and
	/// negative remainders.
	/// </summary>
	public static unsafe void UnpackBase40(void* hBarcode, tagDataMatrixBarcode* dmbar, byte* data, int* c)
	{
		int num = *data * 256 + data[1];
		int num2 = --num % 40;
		*(int*)(c + 2) = num2;
		num /= 40;
		int num3 = num % 40;
		*(int*)(c + 1) = num3;
		*c = (num - num3) / 40;
	}

	/// <summary>
	/// Splits three bytes into four 6-bit values, high bits first. Example: 0xFF, 0x00, 0xFF give
	/// 63, 48, 3, 63.
	/// </summary>
	public static unsafe void UnpackEdifact(void* hBarcode, tagDataMatrixBarcode* dmbar, byte* data, int* c)
	{
		*c = *data >> 2;
		*(int*)(c + 1) = ((*data & 3) << 4) | (data[1] >> 4);
		*(int*)(c + 2) = ((data[1] & 0xF) << 2) | (data[2] >> 6);
		*(int*)(c + 3) = data[2] & 0x3F;
	}

	/// <summary>
	/// Undoes the 255-state randomising at position pos by subtracting (149*pos mod 255) + 1 and
	/// wrapping with 256. Example: val 10 at pos 1 gives 10 - 150 + 256 = 116.
	/// </summary>
	public static int Unrandomize255(int val, int pos)
	{
		int num = val - pos * 149 % 255 - 1;
		if (num >= 0)
		{
			return num;
		}

		return num + 256;
	}

	/// <summary>
	/// Probes iRow - i, then iRow + i, for i from num-4 to num-1, with num being len clamped to
	/// 4..14. Returns 1 only when exactly one side has a hit. When len is 4 or less the offsets
	/// include 0, so a hit on iRow itself counts on both sides and the result is 0.
	/// </summary>
	public static unsafe int IsDatamatrixEdge(void* hBarcode, tagDataMatrixBarcode* dmbar, uint iRow, int iPos, int len)
	{
		int num = 14;
		if (len < 14)
		{
			num = len;
			if (len < 4)
			{
				num = 4;
			}
		}

		bool flag = false;
		for (int i = num - 4; i < num; i++)
		{
			int num2 = (int)iRow - i;
			if (IsBlackInLine(hBarcode, dmbar, iPos, num2) != 0)
			{
				flag = true;
				break;
			}
		}

		for (int i = num - 4; i < num; i++)
		{
			int num2 = i + (int)iRow;
			if (IsBlackInLine(hBarcode, dmbar, iPos, num2) != 0)
			{
				if (flag)
				{
					return 0;
				}

				return 1;
			}
		}

		if (!flag)
		{
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Accepts even counts from 8 to 144. Above 26 a count must also be a multiple of 4 and at
	/// least 32, so 28 and 30 fail.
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
	/// dmbar until FreeDatamatrix frees it. The factor 1.0 at 8456 makes ScaleDatamatrixCorners choose 2 unless it is changed
	/// first.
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
	/// Frees the buffer at 36 unconditionally and those at 72, 32 and 40 only when set. Pointers
	/// are read back as 32-bit ints, so this layout assumes a 32-bit process.
	/// </summary>
	public static unsafe void FreeDatamatrix(tagDataMatrixBarcode* dmbar)
	{
		void* ptr = (void*)(*(int*)((byte*)dmbar + 36));
		free(ptr);
		uint num = (uint)(*(int*)((byte*)dmbar + 72));
		if (num != 0)
		{
			free((void*)num);
		}

		uint num2 = (uint)(*(int*)((byte*)dmbar + 32));
		if (num2 != 0)
		{
			free((void*)num2);
		}

		uint num3 = (uint)(*(int*)((byte*)dmbar + 40));
		if (num3 != 0)
		{
			free((void*)num3);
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
			int num = *(int*)(p1 * 4 + (byte*)dmec + 1020) + *(int*)(p2 * 4 + (byte*)dmec + 1020);
			if (num > 254)
			{
				num -= 255;
			}

			return *(int*)(num * 4 + (byte*)dmec);
		}

		return 0;
	}

	/// <summary>
	/// GF(256) divide p1 by p2. A zero divisor returns 0 instead of failing. Example: 4/2 has logs
	/// 2-1 = 1, giving 2.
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

		int num = *(int*)(p1 * 4 + (byte*)dmec + 1020) - *(int*)(p2 * 4 + (byte*)dmec + 1020);
		if (num < 0)
		{
			num += 255;
		}

		if (num > 254)
		{
			num -= 255;
		}

		return *(int*)(num * 4 + (byte*)dmec);
	}

	/// <summary>
	/// Fills the antilog table with successive powers of 2 and the log table with their exponents.
	/// Doubling past 255 XORs with GEN+256, so 128*2 = 256 becomes GEN. log[0] stays 0 and must not
	/// be read for a zero element.
	/// </summary>
	public static unsafe void GaloisInit(tagDMEC* dmec, int GEN)
	{
		tagDMEC* ptr = (tagDMEC*)((byte*)dmec + 1020);
		uint num = 256u;
		do
		{
			*(int*)ptr = 0;
			ptr = (tagDMEC*)((byte*)ptr + 4);
		}
		while (--num != 0);
		int num2 = 1;
		for (int i = 0; i < 255; i++)
		{
			*(int*)(i * 4 + (byte*)dmec) = num2;
			*(int*)(num2 * 4 + (byte*)dmec + 1020) = i;
			num2 *= 2;
			if (num2 > 255)
			{
				num2 ^= GEN + 256;
			}
		}
	}

	/// <summary>
	/// Computes 2*rssize syndromes from size words read at sym+v in isize-byte steps. Scratch at
	/// 2044 holds one log per word, with 255 marking zero. Word k's log is pre-advanced by size-k,
	/// so syndrome j sums word k times 2^((size-k)(j+1)). A single subtraction of 255 suffices only
	/// while size is at most 255.
	/// </summary>
	public static unsafe void GaloisSyndromes(tagDMEC* dmec, byte* sym, int size, int rssize, int isize, int v)
	{
		int num = 0;
		if (0 < size)
		{
			tagDMEC* ptr = (tagDMEC*)((byte*)dmec + 2044);
			do
			{
				byte b = *(byte*)(sym + v);
				int num2 = ((b != 0) ? (*(int*)((int)b * 4 + (byte*)dmec + 1020)) : 255);
				if (num2 != 255)
				{
					num2 = size - num + num2;
					if (num2 > 254)
					{
						num2 -= 255;
					}
				}

				*(int*)ptr = num2;
				num++;
				ptr = (tagDMEC*)((byte*)ptr + 4);
				sym = (byte*)((byte*)sym + isize);
			}
			while (num < size);
		}

		int num3 = rssize * 2;
		if (0 < num3)
		{
			tagDMEC* ptr2 = (tagDMEC*)((byte*)dmec + 3068);
			uint num4 = (uint)num3;
			do
			{
				*(int*)ptr2 = 0;
				num = 0;
				if (0 < size)
				{
					tagDMEC* ptr3 = (tagDMEC*)((byte*)dmec + 2044);
					do
					{
						int num5 = *(int*)ptr3;
						if (num5 != 255)
						{
							*(int*)ptr2 ^= *(int*)(num5 * 4 + (byte*)dmec);
							int num6 = *(int*)ptr3 - num + size;
							int num7 = num6;
							if (num6 > 254)
							{
								num7 = num6 - 255;
							}

							*(int*)ptr3 = num7;
						}

						num++;
						ptr3 = (tagDMEC*)((byte*)ptr3 + 4);
					}
					while (num < size);
				}

				ptr2 = (tagDMEC*)((byte*)ptr2 + 4);
			}
			while (--num4 != 0);
		}

		// Copies the syndromes into rssize rows of 37 ints at 4092, with row r holding syndromes
		// r..r+rssize, so rssize+1 must not exceed 37. Example: rssize 2 gives rows {S0,S1,S2} and
		// {S1,S2,S3}.
		int num8 = rssize * 0x25;
		if (0 < num8)
		{
			tagDMEC* ptr4 = (tagDMEC*)((byte*)dmec + 3068);
			tagDMEC* ptr5 = (tagDMEC*)((byte*)dmec + 4092);
			// This equals rssize for any positive rssize.
			uint num9 = (uint)(num8 - 1) / 37u + 1;
			do
			{
				if (0 <= rssize)
				{
					tagDMEC* ptr6 = ptr5;
					tagDMEC* ptr7 = ptr4;
					uint num10 = (uint)(rssize + 1);
					do
					{
						*(int*)ptr6 = *(int*)ptr7;
						ptr7 = (tagDMEC*)((byte*)ptr7 + 4);
						ptr6 = (tagDMEC*)((byte*)ptr6 + 4);
					}
					while (--num10 != 0);
				}

				ptr5 = (tagDMEC*)((byte*)ptr5 + 148);
				ptr4 = (tagDMEC*)((byte*)ptr4 + 4);
			}
			while (--num9 != 0);
		}
	}

	/// <summary>
	/// Marks one module as chr*10 + bit. Negative coordinates wrap to the far edge with the extra
	/// shift 4 - (n+4)%8. Example: nrow 10 turns row -1 into row 9 and moves col by 4 - 6 = -2.
	/// </summary>
	public static unsafe void PlaceModule(int* array, int nrow, int ncol, int row, int col, int chr, int bit)
	{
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

		*(int*)((ncol * row + col) * 4 + (byte*)array) = chr * 10 + bit;
	}

	/// <summary>
	/// Places a word's eight modules in a block ending at (row, col). Bits 1-2 go at row-2, bits
	/// 3-5 at row-1 and bits 6-8 at row, each group starting at col-2 and wrapped as in PlaceModule.
	/// </summary>
	public static unsafe void PlaceUtah(int* array, int nrow, int ncol, int row, int col, int chr)
	{
		int num2 = col - 2;
		int num3 = row - 2;
		if (num3 < 0)
		{
			num3 = nrow + num3;
			num2 = 4 - (nrow + 4) % 8 + num2;
		}

		if (num2 < 0)
		{
			num2 = ncol + num2;
			num3 = 4 - (ncol + 4) % 8 + num3;
		}

		int num4 = chr * 10;
		*(int*)((num3 * ncol + num2) * 4 + (byte*)array) = num4 + 1;
		int num5 = col - 1;
		int num6 = row - 2;
		if (num6 < 0)
		{
			num6 = nrow + num6;
			num5 = 4 - (nrow + 4) % 8 + num5;
		}

		if (num5 < 0)
		{
			num5 = ncol + num5;
			num6 = 4 - (ncol + 4) % 8 + num6;
		}

		*(int*)((num6 * ncol + num5) * 4 + (byte*)array) = num4 + 2;
		int num7 = col - 2;
		int num8 = row - 1;
		if (num8 < 0)
		{
			num8 = nrow + num8;
			num7 = 4 - (nrow + 4) % 8 + num7;
		}

		if (num7 < 0)
		{
			num7 = ncol + num7;
			num8 = 4 - (ncol + 4) % 8 + num8;
		}

		*(int*)((num8 * ncol + num7) * 4 + (byte*)array) = num4 + 3;
		int num9 = col - 1;
		num2 = row - 1;
		if (num2 < 0)
		{
			num2 = nrow + num2;
			num9 = 4 - (nrow + 4) % 8 + num9;
		}

		if (num9 < 0)
		{
			num9 = ncol + num9;
			num2 = 4 - (ncol + 4) % 8 + num2;
		}

		*(int*)((num2 * ncol + num9) * 4 + (byte*)array) = num4 + 4;
		num2 = col;
		int num10 = row - 1;
		if (num10 < 0)
		{
			num10 = nrow + num10;
			num2 = col - (nrow + 4) % 8 + 4;
		}

		if (num2 < 0)
		{
			num2 = ncol + num2;
			num10 = 4 - (ncol + 4) % 8 + num10;
		}

		*(int*)((num10 * ncol + num2) * 4 + (byte*)array) = num4 + 5;
		num3 = col - 2;
		num2 = row;
		if (row < 0)
		{
			num2 = nrow + row;
			num3 = 4 - (nrow + 4) % 8 + num3;
		}

		if (num3 < 0)
		{
			num3 = ncol + num3;
			num2 = 4 - (ncol + 4) % 8 + num2;
		}

		*(int*)((num2 * ncol + num3) * 4 + (byte*)array) = num4 + 6;
		int num11 = col - 1;
		int num12 = row;
		if (row < 0)
		{
			num12 = nrow + row;
			num11 = 4 - (nrow + 4) % 8 + num11;
		}

		if (num11 < 0)
		{
			num11 = ncol + num11;
			num12 = 4 - (ncol + 4) % 8 + num12;
		}

		*(int*)((num12 * ncol + num11) * 4 + (byte*)array) = num4 + 7;
		num2 = col;
		num9 = row;
		if (row < 0)
		{
			num9 = nrow + row;
			num2 = col - (nrow + 4) % 8 + 4;
		}

		if (num2 < 0)
		{
			num2 = ncol + num2;
			num9 = 4 - (ncol + 4) % 8 + num9;
		}

		*(int*)((num9 * ncol + num2) * 4 + (byte*)array) = num4 + 8;
	}

	/// <summary>
	/// Fixed corner: bits 1-3 on the last row at columns 0-2, bits 4-5 on row 0 in the last two
	/// columns, and bits 6-8 down the last column in rows 1-3.
	/// </summary>
	public static unsafe void PlaceCorner1(int* array, int nrow, int ncol, int chr)
	{
		int num = 0;
		int num2 = nrow - 1;
		if (num2 < 0)
		{
			num2 = nrow + num2;
			num = 4 - (nrow + 4) % 8;
			if (num < 0)
			{
				num = ncol + num;
				num2 = 4 - (ncol + 4) % 8 + num2;
			}
		}

		int num3 = chr * 10;
		*(int*)((num2 * ncol + num) * 4 + (byte*)array) = num3 + 1;
		int num4 = 1;
		int num5 = nrow - 1;
		if (num5 < 0)
		{
			num5 = nrow + num5;
			num4 = 5 - (nrow + 4) % 8;
			if (num4 < 0)
			{
				num4 = ncol + num4;
				num5 = 4 - (ncol + 4) % 8 + num5;
			}
		}

		*(int*)((num5 * ncol + num4) * 4 + (byte*)array) = num3 + 2;
		int num6 = 2;
		int num7 = nrow - 1;
		if (num7 < 0)
		{
			num7 = nrow + num7;
			num6 = 6 - (nrow + 4) % 8;
			if (num6 < 0)
			{
				num6 = ncol + num6;
				num7 = 4 - (ncol + 4) % 8 + num7;
			}
		}

		*(int*)((num7 * ncol + num6) * 4 + (byte*)array) = num3 + 3;
		int num8 = ncol - 2;
		int num9 = 0;
		if (num8 < 0)
		{
			num8 = ncol + num8;
			num9 = 4 - (ncol + 4) % 8;
		}

		*(int*)((num9 * ncol + num8) * 4 + (byte*)array) = num3 + 4;
		int num10 = ncol - 1;
		int num11 = 0;
		if (num10 < 0)
		{
			num10 = ncol + num10;
			num11 = 4 - (ncol + 4) % 8;
		}

		*(int*)((num11 * ncol + num10) * 4 + (byte*)array) = num3 + 5;
		int num12 = ncol - 1;
		int num13 = 1;
		if (num12 < 0)
		{
			num12 = ncol + num12;
			num13 = 5 - (ncol + 4) % 8;
		}

		*(int*)((num13 * ncol + num12) * 4 + (byte*)array) = num3 + 6;
		int num14 = ncol - 1;
		int num15 = 2;
		if (num14 < 0)
		{
			num14 = ncol + num14;
			num15 = 6 - (ncol + 4) % 8;
		}

		*(int*)((num15 * ncol + num14) * 4 + (byte*)array) = num3 + 7;
		int num16 = ncol - 1;
		int num17 = 3;
		if (num16 < 0)
		{
			num16 = ncol + num16;
			num17 = 7 - (ncol + 4) % 8;
		}

		*(int*)((num17 * ncol + num16) * 4 + (byte*)array) = num3 + 8;
	}

	/// <summary>
	/// Corner: bits 1-3 in column 0 of the last three rows, bits 4-7 along row 0 in the last four
	/// columns, and bit 8 at row 1 of the last column.
	/// </summary>
	public static unsafe void PlaceCorner2(int* array, int nrow, int ncol, int chr)
	{
		int num = 0;
		int num2 = nrow - 3;
		if (num2 < 0)
		{
			num2 = nrow + num2;
			num = 4 - (nrow + 4) % 8;
			if (num < 0)
			{
				num = ncol + num;
				num2 = 4 - (ncol + 4) % 8 + num2;
			}
		}

		int num3 = chr * 10;
		*(int*)((num2 * ncol + num) * 4 + (byte*)array) = num3 + 1;
		int num4 = 0;
		int num5 = nrow - 2;
		if (num5 < 0)
		{
			num5 = nrow + num5;
			num4 = 4 - (nrow + 4) % 8;
			if (num4 < 0)
			{
				num4 = ncol + num4;
				num5 = 4 - (ncol + 4) % 8 + num5;
			}
		}

		*(int*)((num5 * ncol + num4) * 4 + (byte*)array) = num3 + 2;
		int num6 = 0;
		int num7 = nrow - 1;
		if (num7 < 0)
		{
			num7 = nrow + num7;
			num6 = 4 - (nrow + 4) % 8;
			if (num6 < 0)
			{
				num6 = ncol + num6;
				num7 = 4 - (ncol + 4) % 8 + num7;
			}
		}

		*(int*)((num7 * ncol + num6) * 4 + (byte*)array) = num3 + 3;
		int num8 = ncol - 4;
		int num9 = 0;
		if (num8 < 0)
		{
			num8 = ncol + num8;
			num9 = 4 - (ncol + 4) % 8;
		}

		*(int*)((num9 * ncol + num8) * 4 + (byte*)array) = num3 + 4;
		int num10 = ncol - 3;
		int num11 = 0;
		if (num10 < 0)
		{
			num10 = ncol + num10;
			num11 = 4 - (ncol + 4) % 8;
		}

		*(int*)((num11 * ncol + num10) * 4 + (byte*)array) = num3 + 5;
		int num12 = ncol - 2;
		int num13 = 0;
		if (num12 < 0)
		{
			num12 = ncol + num12;
			num13 = 4 - (ncol + 4) % 8;
		}

		*(int*)((num13 * ncol + num12) * 4 + (byte*)array) = num3 + 6;
		int num14 = ncol - 1;
		int num15 = 0;
		if (num14 < 0)
		{
			num14 = ncol + num14;
			num15 = 4 - (ncol + 4) % 8;
		}

		*(int*)((num15 * ncol + num14) * 4 + (byte*)array) = num3 + 7;
		int num16 = ncol - 1;
		int num17 = 1;
		if (num16 < 0)
		{
			num16 = ncol + num16;
			num17 = 5 - (ncol + 4) % 8;
		}

		*(int*)((num17 * ncol + num16) * 4 + (byte*)array) = num3 + 8;
	}

	/// <summary>
	/// Corner: bits 1-3 in column 0 of the last three rows, bits 4-5 at row 0 in the last two
	/// columns, and bits 6-8 down the last column in rows 1-3.
	/// </summary>
	public static unsafe void PlaceCorner3(int* array, int nrow, int ncol, int chr)
	{
		int num = 0;
		int num2 = nrow - 3;
		if (num2 < 0)
		{
			num2 = nrow + num2;
			num = 4 - (nrow + 4) % 8;
			if (num < 0)
			{
				num = ncol + num;
				num2 = 4 - (ncol + 4) % 8 + num2;
			}
		}

		int num3 = chr * 10;
		*(int*)((num2 * ncol + num) * 4 + (byte*)array) = num3 + 1;
		int num4 = 0;
		int num5 = nrow - 2;
		if (num5 < 0)
		{
			num5 = nrow + num5;
			num4 = 4 - (nrow + 4) % 8;
			if (num4 < 0)
			{
				num4 = ncol + num4;
				num5 = 4 - (ncol + 4) % 8 + num5;
			}
		}

		*(int*)((num5 * ncol + num4) * 4 + (byte*)array) = num3 + 2;
		int num6 = 0;
		int num7 = nrow - 1;
		if (num7 < 0)
		{
			num7 = nrow + num7;
			num6 = 4 - (nrow + 4) % 8;
			if (num6 < 0)
			{
				num6 = ncol + num6;
				num7 = 4 - (ncol + 4) % 8 + num7;
			}
		}

		*(int*)((num7 * ncol + num6) * 4 + (byte*)array) = num3 + 3;
		int num8 = ncol - 2;
		int num9 = 0;
		if (num8 < 0)
		{
			num8 = ncol + num8;
			num9 = 4 - (ncol + 4) % 8;
		}

		*(int*)((num9 * ncol + num8) * 4 + (byte*)array) = num3 + 4;
		int num10 = ncol - 1;
		int num11 = 0;
		if (num10 < 0)
		{
			num10 = ncol + num10;
			num11 = 4 - (ncol + 4) % 8;
		}

		*(int*)((num11 * ncol + num10) * 4 + (byte*)array) = num3 + 5;
		int num12 = ncol - 1;
		int num13 = 1;
		if (num12 < 0)
		{
			num12 = ncol + num12;
			num13 = 5 - (ncol + 4) % 8;
		}

		*(int*)((num13 * ncol + num12) * 4 + (byte*)array) = num3 + 6;
		int num14 = ncol - 1;
		int num15 = 2;
		if (num14 < 0)
		{
			num14 = ncol + num14;
			num15 = 6 - (ncol + 4) % 8;
		}

		*(int*)((num15 * ncol + num14) * 4 + (byte*)array) = num3 + 7;
		int num16 = ncol - 1;
		int num17 = 3;
		if (num16 < 0)
		{
			num16 = ncol + num16;
			num17 = 7 - (ncol + 4) % 8;
		}

		*(int*)((num17 * ncol + num16) * 4 + (byte*)array) = num3 + 8;
	}

	/// <summary>
	/// Corner: bit 1 at the last row, column 0, and bit 2 at the last row, last column. Bits 3-5 go
	/// on row 0 and bits 6-8 on row 1, each in the last three columns.
	/// </summary>
	public static unsafe void PlaceCorner4(int* array, int nrow, int ncol, int chr)
	{
		int num = 0;
		int num2 = nrow - 1;
		if (num2 < 0)
		{
			num2 = nrow + num2;
			num = 4 - (nrow + 4) % 8;
			if (num < 0)
			{
				num = ncol + num;
				num2 = 4 - (ncol + 4) % 8 + num2;
			}
		}

		int num3 = chr * 10;
		*(int*)((num2 * ncol + num) * 4 + (byte*)array) = num3 + 1;
		int num4 = ncol - 1;
		int num5 = nrow - 1;
		if (num5 < 0)
		{
			num5 = nrow + num5;
			num4 = 4 - (nrow + 4) % 8 + num4;
		}

		if (num4 < 0)
		{
			num4 = ncol + num4;
			num5 = 4 - (ncol + 4) % 8 + num5;
		}

		*(int*)((num5 * ncol + num4) * 4 + (byte*)array) = num3 + 2;
		int num6 = ncol - 3;
		int num7 = 0;
		if (num6 < 0)
		{
			num6 = ncol + num6;
			num7 = 4 - (ncol + 4) % 8;
		}

		*(int*)((num7 * ncol + num6) * 4 + (byte*)array) = num3 + 3;
		int num8 = ncol - 2;
		int num9 = 0;
		if (num8 < 0)
		{
			num8 = ncol + num8;
			num9 = 4 - (ncol + 4) % 8;
		}

		*(int*)((num9 * ncol + num8) * 4 + (byte*)array) = num3 + 4;
		int num10 = ncol - 1;
		int num11 = 0;
		if (num10 < 0)
		{
			num10 = ncol + num10;
			num11 = 4 - (ncol + 4) % 8;
		}

		*(int*)((num11 * ncol + num10) * 4 + (byte*)array) = num3 + 5;
		int num12 = ncol - 3;
		int num13 = 1;
		if (num12 < 0)
		{
			num12 = ncol + num12;
			num13 = 5 - (ncol + 4) % 8;
		}

		*(int*)((num13 * ncol + num12) * 4 + (byte*)array) = num3 + 6;
		int num14 = ncol - 2;
		int num15 = 1;
		if (num14 < 0)
		{
			num14 = ncol + num14;
			num15 = 5 - (ncol + 4) % 8;
		}

		*(int*)((num15 * ncol + num14) * 4 + (byte*)array) = num3 + 7;
		int num16 = ncol - 1;
		int num17 = 1;
		if (num16 < 0)
		{
			num16 = ncol + num16;
			num17 = 5 - (ncol + 4) % 8;
		}

		*(int*)((num17 * ncol + num16) * 4 + (byte*)array) = num3 + 8;
	}

	/// <summary>
	/// Returns 1 when the widest run is at most 20 times the narrowest under integer division, and
	/// 0 for no runs. Example: 41 and 2 give 20 and pass, while 42 and 2 fail. Runs must be nonzero
	/// or the division throws.
	/// </summary>
	public static unsafe int AreRunsBalanced(ushort* runs, int count)
	{
		if (count == 0)
		{
			return 0;
		}

		int num = *runs;
		int num2 = num;
		for (int i = 1; i < count; i++)
		{
			ushort num3 = runs[i];
			if (num3 < num2)
			{
				num2 = num3;
			}

			if (num3 > num)
			{
				num = num3;
			}
		}

		int result;
		if (num / num2 <= 20)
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
	/// Binomial coefficient C(n, r). Multiplying down from n while dividing by 1, 2, ... keeps
	/// products small. Each division is exact because any k consecutive integers are divisible by
	/// k!. Example: C(5,2) goes 5/1 = 5, then 20/2 = 10.
	/// </summary>
	public static int Binomial(int n, int r)
	{
		int num = n - r;
		int num2;
		int num4;
		int num3;
		if (num > r)
		{
			num2 = r;
			num3 = num;
		}
		else
		{
			num2 = num;
			num3 = r;
		}

		int num5 = 1;
		int num6 = 1;
		for (int i = n; i > num3; i--)
		{
			num4 = num5;
			num5 = i * num4;
			if (num6 <= num2)
			{
				num5 /= num6;
				num6++;
			}
		}

		for (int i = num6; i <= num2; i++)
		{
			num5 /= i;
		}

		return num5;
	}

	/// <summary>
	/// Ranks a width pattern among patterns with the same element count and total width, with
	/// widths capped at maxWidth. With noNarrow 0, patterns lacking a width-1 element are excluded
	/// from the count. Example: {1,2} gives 0 and {2,1} gives 1.
	/// </summary>
	public static unsafe int DatabarWidthValue(int* widths, int elements, int maxWidth, int noNarrow)
	{
		int num = 0;
		int num5 = 0;
		int num2 = 0;
		for (int i = 0; i < elements; i++)
		{
			num2 = *(int*)(i * 4 + (byte*)widths) + num2;
		}

		for (int i = 0; i < elements - 1; i++)
		{
			int num3 = 1;
			int num4 = 1 << i;
			num5 |= num4;
			int num6 = *(int*)(i * 4 + (byte*)widths);
			int num16 = elements - 1 - i;
			if (1 < num6)
			{
				int num7 = ~num4;
				int num8 = num2 - 1;
				int num9 = i - elements + num2;
				int num10 = num16 + 1;
				int num17 = num16;
				do
				{
					int num11 = Binomial(num8 - 1, num16 - 1);
					if (noNarrow == 0 && num5 == 0 && num9 >= num16)
					{
						num11 -= Binomial(num9 - 1, num16 - 1);
					}

					if (num16 > 1)
					{
						int num12 = 0;
						// Removes the patterns in which a later element would exceed maxWidth.
						if (num9 + 1 > maxWidth)
						{
							int num13 = num10 - 3;
							int num14 = num17 - num3 - 1;
							int num15 = 1 - maxWidth + num9;
							while (true)
							{
								num12 += Binomial(num14, num13);
								num14++;
								num15--;
								if (num15 == 0)
								{
									break;
								}
							}
						}

						num11 -= num16 * num12;
					}
					else if (num8 > maxWidth)
					{
						num11--;
					}

					num += num11;
					num3++;
					num17++;
					num9--;
					num8--;
					num5 &= num7;
				}
				while (num3 < num6);
			}

			// Shrinks the remaining total by the width just ranked, before moving to the next
			// element.
			num2 -= num3;
		}

		return num;
	}
}
