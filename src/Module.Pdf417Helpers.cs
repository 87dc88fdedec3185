internal partial class Module
{
	/// <summary>
	/// Reads the column count from byte offset 4 and the row count from offset 12 of the struct,
	/// then returns the table value for that pair; for example, 3 columns by 20 rows gives 26.
	/// </summary>
	public static unsafe int MicroPdf417ErrorCodewords(tagpdf417Barcode* pdf)
	{
		int columns = *(int*)((byte*)pdf + 4);
		int rows = *(int*)((byte*)pdf + 12);
		if (columns == 1)
		{
			switch (rows)
			{
			case 11:
			case 14:
			case 17:
				return 7;
			case 20:
			case 24:
			case 28:
				return 8;
			}
		}
		else if (columns == 2)
		{
			switch (rows)
			{
			case 8:
				return 8;
			case 11:
			case 14:
				return 9;
			case 17:
				return 10;
			case 20:
				return 11;
			case 23:
				return 13;
			case 26:
				return 15;
			}
		}
		else if (columns == 3)
		{
			switch (rows)
			{
			case 6:
				return 12;
			case 8:
				return 14;
			case 10:
				return 16;
			case 12:
				return 18;
			case 15:
				return 21;
			case 20:
				return 26;
			case 26:
				return 32;
			case 32:
				return 38;
			case 38:
				return 44;
			case 44:
				return 50;
			}
		}
		else if (columns == 4)
		{
			switch (rows)
			{
			case 3:
				return 4;
			case 4:
				return 8;
			case 6:
				return 12;
			case 8:
				return 14;
			case 10:
				return 16;
			case 12:
				return 18;
			case 15:
				return 21;
			case 20:
				return 26;
			case 26:
				return 32;
			case 32:
				return 38;
			case 38:
				return 44;
			case 44:
				return 50;
			}
		}
		// Any column and row pair not listed, such as 2 columns by 9 rows, returns -1.
		return -1;
	}

	public static int IsInCyclicRange(int x, int l, int h)
	{
		// A negative x counts as inside the range.
		if (x < 0)
		{
			return 1;
		}
		if (h > l)
		{
			if (x >= l && x <= h)
			{
				return 1;
			}
			return 0;
		}
		// When h <= l the range wraps past l: with l=10 and h=2, x=5 gives 0 while x=1 or x=12
		// gives 1. When h equals l, every x gives 1.
		if (x > h && x < l)
		{
			return 0;
		}
		return 1;
	}

	public static unsafe int _st_pdf417_cluster(int K, int* s)
	{
		if (K == 0)
		{
			return Pdf417Cluster0(s);
		}
		if (K == 3)
		{
			return Pdf417Cluster3(s);
		}
		if (K == 6)
		{
			return Pdf417Cluster6(s);
		}
		// Only K values 0, 3 and 6 are dispatched; any other K returns -1.
		return -1;
	}
}
