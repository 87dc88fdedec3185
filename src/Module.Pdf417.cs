/*
 * Collects PDF417 and MicroPDF417 rows from single scan lines and decodes the symbols once a pass
 * ends. _st_pdf417_row finds a start pattern or a left row address pattern after a quiet zone. The
 * row readers round runs to module widths, turn them into codewords with their clusters, and file
 * them by column into a symbol that _st_pdf417_symbol finds or adds in the list at session
 * +3059000. _st_pdf417_finish must run after the rows: it detaches that list, sets each symbol's
 * grid, takes a majority value per cell, checks and optionally corrects the codewords over
 * GF(929), records the text and frees each symbol.
 */
using System;

internal partial class Module
{
	/// <summary>
	/// The mixed and punctuation submodes of PDF417 text compaction, values 0 up.
	/// </summary>
	public const string Pdf417Mixed = "0123456789&\r\t,:#-.$/+%*=^";
	/// <summary>
	/// Pdf417Mixed holds 25 entries, for the values 0..24, and this table holds 29, for 0..28.
	/// _st_pdf417_text reads them only below those bounds, because the higher values of a submode
	/// are its latches and shifts. Value 26 is a space in every submode except punctuation, where
	/// it indexes this table instead.
	/// </summary>
	public const string Pdf417Punct = ";<>@[\\]_`~!\r\t,:\n-.$/\"|*()?{}'";

	/// <summary>
	/// Reads the PDF417 and MicroPDF417 rows of one line into the symbols of the pass (a list at
	/// session +3059000): a PDF417 start pattern or a MicroPDF417 left row address pattern after
	/// a quiet zone starts a row. The symbols are decoded when the pass ends; returns 0.
	/// </summary>
	public static unsafe int _st_pdf417_row(void* hBarcode, int nRow, ushort* runs, int length)
	{
		// The options block sits behind the pointer at session offset 4. Its +24 value times a
		// module width gives the quiet zone, and the values at +40 and +172 gate the PDF417 and
		// MicroPDF417 searches.
		byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
		// Rounded module widths. Nine slots let the same buffer serve the eight-run start pattern
		// and the six-run row address pattern.
		int* w = stackalloc int[9];
		// pos is the pixel position of run i along the line. Run 0 lies before the first bar,
		// which is run 1, so odd indices start on a bar.
		int pos = runs[0];
		int i = 1;
		// At least seven runs must remain from i, which is enough for a six-run row address
		// pattern and the run after it.
		while (i + 6 < length)
		{
			int next = 0;
			// The start pattern spans eight runs and 17 modules, and it is tried only when a run
			// follows it. total is its pixel width, or 0 when the rounded widths do not add up to
			// 17.
			int total = i + 8 < length ? _st_pdf417_widths(runs + i, 8, 17, w) : 0;
			// Widths 8,1,1,1,1,1,1,3 are the PDF417 start pattern. Unless the bar opens the line,
			// the space before it must be at least the +24 factor times one module. For example,
			// with total 34 pixels (2 per module) and a factor of 10, the space needs 20 pixels.
			if (*(int*)(p + 40) != 0 && total > 0 && _st_pdf417_is(w, "81111113") && (i == 1 || runs[i - 1] >= *(int*)(p + 24) * total / 17.0))
				next = _st_pdf417_read_row(hBarcode, nRow, runs, length, i, pos, total / 17.0);
			// The same runs are rounded again as a six-run, ten-module pattern. This overwrites w,
			// which the PDF417 test above no longer needs.
			total = _st_pdf417_widths(runs + i, 6, 10, w);
			// This test runs only when no PDF417 row was read here. A positive
			// _st_micropdf417_cluster_lr result marks a left row address pattern, and the quiet
			// zone is then measured in tenths of that pattern's width.
			if (next == 0 && *(int*)(p + 172) != 0 && total > 0 && _st_micropdf417_cluster_lr(w) > 0 && (i == 1 || runs[i - 1] >= *(int*)(p + 24) * total / 10.0))
				next = _st_micropdf417_read_row(hBarcode, nRow, runs, length, i, pos, total / 10.0, _st_micropdf417_cluster_lr(w));
			// Readers return 0 on failure, and an index that is not past i would stall the scan.
			// In either case the scan steps over one bar and one space, so i stays on a bar.
			if (next <= i)
				next = i + 2;
			// pos is carried over every run skipped, so it stays the left edge of run i. The bound
			// on length keeps a reader's end index from running past the array.
			for (; i < next && i < length; i++)
				pos += runs[i];
		}
		// Rows only feed the pass's symbol list, so this always reports 0. Reads are recorded
		// later, when _st_pdf417_finish decodes the list.
		return 0;
	}

	/// <summary>
	/// Rounds n runs to whole modules of a pattern modules wide, into w; returns their width in
	/// pixels when the modules add up, else 0.
	/// </summary>
	public static unsafe int _st_pdf417_widths(ushort* runs, int n, int modules, int* w)
	{
		// total is the pixel width of the n runs; sum is the rounded module count that must match
		// modules.
		int total = 0, sum = 0;
		for (int k = 0; k < n; k++)
			total += runs[k];
		// With a total of zero nothing is rounded, which also keeps the division below from
		// dividing by zero; w is then left untouched.
		for (int k = 0; k < n && total > 0; k++)
		{
			// Rounds runs[k] * modules / total to the nearest whole number, with halves rounding
			// up. Example with runs 16,2,2,2,2,2,2,6 (total 34) and 17 modules: 16 gives (544 +
			// 34) / 68 = 8, each 2 gives (68 + 34) / 68 = 1, and 6 gives 238 / 68 = 3, which adds
			// up to 17.
			w[k] = (2 * runs[k] * modules + total) / (2 * total);
			sum += w[k];
		}
		// Rounding can lose or add modules. For example, six runs of 3 pixels against 10 modules
		// each round to (60 + 18) / 36 = 2, a sum of 12, so they are rejected with 0.
		return total > 0 && sum == modules ? total : 0;
	}

	/// <summary>
	/// True when the widths w are the digits of pattern.
	/// </summary>
	public static unsafe bool _st_pdf417_is(int* w, string pattern)
	{
		// Only pattern.Length widths are compared, so w must hold at least that many rounded
		// values from the caller.
		for (int k = 0; k < pattern.Length; k++)
		{
			if (w[k] != pattern[k] - '0')
				return false;
		}
		return true;
	}

	/// <summary>
	/// A codeword of eight runs about 17 modules m wide: its cluster (0, 3 or 6) goes to K.
	/// Returns the value, or -1.
	/// </summary>
	public static unsafe int _st_pdf417_codeword(ushort* runs, double m, int* K)
	{
		// Uses local widths so that the caller's buffer keeps its contents.
		int* w = stackalloc int[8];
		int total = _st_pdf417_widths(runs, 8, 17, w);
		// The codeword must round to 17 modules, and its pixel width must lie within two modules
		// of 17 m. With m = 2 that is 30 to 38 pixels.
		if (total == 0 || Math.Abs(total - 17 * m) > 2 * m)
			return -1;
		*K = (w[0] - w[2] + w[4] - w[6] + 18) % 9;
		// Looking up the value for that cluster and these widths is left to _st_pdf417_cluster,
		// whose result is returned unchanged.
		return _st_pdf417_cluster(*K, w);
	}

	/// <summary>
	/// Reads one PDF417 row whose start pattern is run i at position pos (modules m pixels wide):
	/// the codewords up to the stop pattern, each in its column by position; past a codeword that
	/// does not read, the next is looked for one or more codeword widths on. The row number comes
	/// from the left or else the right row indicator; a row with neither is dropped. Returns the
	/// run index after the row.
	/// </summary>
	public static unsafe int _st_pdf417_read_row(void* hBarcode, int nRow, ushort* runs, int length, int i, int pos, double m)
	{
		// Nine widths, for the nine-run stop pattern.
		int* w = stackalloc int[9];
		// Holds up to 34 read codewords, four ints each: value, cluster, column and left pixel
		// position.
		int* value = stackalloc int[34 * 4];
		// j is the run after the eight start runs; x tracks the pixel position of run j; kpos
		// receives the position of a resynchronised run.
		int count = 0, stop = -1, j = i + 8, x = pos, end, kpos = 0;
		for (int k = 0; k < 8; k++)
			x += runs[i + k];
		// first is where the first codeword column begins, and every column number is measured
		// from it.
		int first = x;
		// Without a stop pattern, the row ends after the last codeword read, or after the start
		// pattern if none was read.
		end = x;
		// Each pass needs eight runs for a codeword, and at most 34 codewords are kept.
		while (j + 7 < length && count < 34)
		{
			// The stop pattern has nine runs and 18 modules, and a run must follow it.
			int total = j + 8 < length ? _st_pdf417_widths(runs + j, 9, 18, w) : 0;
			// Column of run j, from its distance to first in codeword widths. With m = 2 and x -
			// first = 70, it is round(70 / 34) = 2.
			int column = (int)Math.Round((x - first) / (17 * m));
			// Widths 7,1,1,3,1,1,1,2,1 are the stop pattern, accepted within two modules of 18 m.
			if (total > 0 && Math.Abs(total - 18 * m) <= 2 * m && _st_pdf417_is(w, "711311121"))
			{
				// The stop's column equals the number of codeword columns before it, so the right
				// row indicator sits in column stop - 1.
				stop = column;
				end = x + total;
				// Skips the nine stop runs and the run after them.
				j += 10;
				break;
			}
			// The next free entry is filled in place, and it counts only if the codeword reads.
			int* cw = value + 4 * count;
			// cw[1] receives the cluster. The value is negative when the eight runs do not form a
			// codeword.
			cw[0] = _st_pdf417_codeword(runs + j, m, cw + 1);
			if (cw[0] >= 0)
			{
				// The column comes from the position rather than from the count, so codewords
				// after a gap keep their place.
				cw[2] = column;
				cw[3] = x;
				count++;
				for (int k = 0; k < 8; k++)
					x += runs[j + k];
				j += 8;
				end = x;
				continue;
			}
			// Resynchronising: looks one, two and more codeword widths past x, while the column
			// stays below 34, for a run starting within m + 1 pixels of that point. With m = 2 and
			// x = 200, the first try looks near pixel 234 within 3 pixels.
			int next = -1;
			for (int skip = 1; next < 0 && column + skip < 34; skip++)
				next = _st_code39_run_at(runs, length, (int)(x + skip * 17 * m + 0.5), (int)m + 1, &kpos);
			// A negative result (nothing found in any try) or a run not beyond j ends the row.
			if (next <= j)
				break;
			// kpos holds the pixel position of the run found, so x and j stay in step.
			j = next;
			x = kpos;
		}
		// Codewords of one scan line should share one cluster, so those in any other cluster are
		// dropped below.
		int lineK = _st_pdf417_line_cluster(value, count);
		// row stays -1 until a row indicator in the line's cluster is found.
		int row = -1;
		for (int k = 0; k < count; k++)
		{
			int* cw = value + 4 * k;
			// The left indicator (column 0) always sets the row. It comes first in position order,
			// so it wins over the right indicator (column stop - 1), which is used only while no
			// row is known. stop > 2 requires at least one data column between the indicators.
			if (cw[1] == lineK && (cw[2] == 0 || (row < 0 && stop > 2 && cw[2] == stop - 1)))
				row = RowFromIndicator(cw[0], lineK);
		}
		// A row whose number cannot be read is not added, but the scan still resumes after it.
		if (row < 0)
			return j;
		// Finds or starts the PDF417 symbol (kind 0) whose rows begin near pos, and widens its
		// edges to this row.
		byte* pdf = _st_pdf417_symbol(hBarcode, 0, nRow, pos, m, end);
		*(int*)(pdf + 188) = row;
		for (int k = 0; k < count; k++)
		{
			int* cw = value + 4 * k;
			// The right indicator goes to slot 31, so ReadPDF417 finds both indicators at slots 0
			// and 31, with data columns from slot 1. Other columns keep their index, and anything
			// outside 0..31 is dropped.
			int slot = stop > 2 && cw[2] == stop - 1 ? 31 : cw[2];
			// Codewords in a cluster other than the line's are skipped.
			if (cw[1] == lineK && slot >= 0 && slot <= 31)
				AddClusterToColumn(hBarcode, (tagpdf417Barcode*)pdf, (tagpdf417Column*)*(int*)(pdf + 8), slot, cw[0], lineK, nRow, cw[3]);
		}
		// j is past the stop pattern, or at the point where reading gave up.
		return j;
	}

	/// <summary>
	/// The cluster most of a line's codewords (value, cluster, column, position each) belong to.
	/// </summary>
	public static unsafe int _st_pdf417_line_cluster(int* value, int count)
	{
		// Nine counters, because the cluster formula can yield any of 0..8.
		int* votes = stackalloc int[9];
		for (int k = 0; k < 9; k++)
			votes[k] = 0;
		// A cluster replaces the best only with strictly more votes, so a tie keeps whichever
		// reached that count first. With no codewords the result is 0. For clusters 3, 3, 6 the
		// result is 3.
		int best = 0;
		for (int k = 0; k < count; k++)
		{
			int K = value[4 * k + 1];
			if (++votes[K] > votes[best])
				best = K;
		}
		return best;
	}

	/// <summary>
	/// Reads one MicroPDF417 row whose left row address pattern L is run i at position pos: its
	/// width up to the quiet zone (38, 55, 82 or 99 modules) gives the columns and so where its
	/// codewords and centre and right row address patterns lie; those patterns must read. Its row
	/// key is L - 1. Returns the run index after the row, or 0.
	/// </summary>
	public static unsafe int _st_micropdf417_read_row(void* hBarcode, int nRow, ushort* runs, int length, int i, int pos, double m, int L)
	{
		byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
		// The quiet zone is at least seven modules, and more when the +24 factor asks for it. With
		// m = 2 and a factor of 10 it is 20 pixels.
		double quiet = Math.Max(7 * m, *(int*)(p + 24) * m);
		// j is the run after the left pattern's six runs; x becomes the pixel position where those
		// runs end.
		int j = i + 6, x = pos;
		for (int k = 0; k < 6; k++)
			x += runs[i + k];
		int start = x;
		// Walks bar and space pairs until it reaches a space as wide as the quiet zone, or the end
		// of the runs, to find the row's right edge.
		while (j + 2 < length && runs[j + 1] < quiet)
		{
			x += runs[j] + runs[j + 1];
			j += 2;
		}
		// end includes the last bar before that wide space.
		int end = x + runs[j];
		// Row width in modules, measured from the start of the left pattern.
		int modules = (int)Math.Round((end - pos) / m), c = 0;
		int[] widths = { 38, 55, 82, 99 };
		// Matches the width to 38, 55, 82 or 99 modules within two. These widths are at least 17
		// apart, so at most one fits. For three columns the layout's elements add to 10 + 17 + 10
		// + 17 + 17 + 10 = 81 of its 82 modules.
		for (int k = 1; k <= 4; k++)
		{
			if (Math.Abs(modules - widths[k - 1]) <= 2)
				c = k;
		}
		// Any other width is not a MicroPDF417 row; returning 0 lets the caller step on.
		if (c == 0)
			return 0;
		// Elements after the left pattern: D is a 17-module codeword, C the 10-module centre
		// pattern and R the 10-module right pattern.
		string layout = new[] { "DR", "DDR", "DCDDR", "DDCDDR" }[c - 1];
		int* w = stackalloc int[6];
		// At most four data codewords per row, four ints each, as in the PDF417 reader.
		int* value = stackalloc int[4 * 4];
		// offset is the module offset of the next element from pos, starting past the 10-module
		// left pattern. column counts data columns whether they read or not.
		int count = 0, column = 0, at = i + 6, offset = 10;
		x = start;
		for (int e = 0; e < layout.Length; e++)
		{
			// Expected pixel start of element e. For DCDDR with m = 2, the offsets 10, 27, 37, 54
			// and 71 give pos + 20, 54, 74, 108 and 142.
			int target = (int)(pos + offset * m + 0.5);
			offset += layout[e] == 'D' ? 17 : 10;
			// When x is more than m + 1 pixels off the expected start, a run near the target is
			// looked for, which also resets x. at changes only then; otherwise it stays at the run
			// after the previous element.
			if (Math.Abs(x - target) > m + 1 && (at = _st_code39_run_at(runs, length, target, (int)m + 1, &x)) < 0)
			{
				// A centre or right pattern that cannot be found ends the row unread, and j + 2
				// resumes the scan past the row's edge.
				if (layout[e] != 'D')
					return j + 2;
				// A missing codeword only leaves its column empty.
				column++;
				continue;
			}
			if (layout[e] != 'D')
			{
				// Pattern elements are six runs of 10 modules. C is checked by
				// _st_micropdf417_cluster_c and R the same way as the left pattern; a negative
				// result rejects the row.
				int total = at + 6 < length ? _st_pdf417_widths(runs + at, 6, 10, w) : 0;
				if (total == 0 || (layout[e] == 'C' ? _st_micropdf417_cluster_c(w) : _st_micropdf417_cluster_lr(w)) < 0)
					return j + 2;
				// Moves past the pattern. Its value is only checked, not kept, and it is not
				// compared with L.
				x += total;
				at += 6;
				continue;
			}
			int* cw = value + 4 * count;
			// Needs eight runs plus one after them. The value goes to cw[0] and the cluster to
			// cw[1].
			cw[0] = at + 8 < length ? _st_pdf417_codeword(runs + at, m, cw + 1) : -1;
			// The column is assigned before the check, so later codewords keep their columns.
			cw[2] = column++;
			cw[3] = x;
			// A codeword that does not read leaves x and at unmoved. The next element is then 17
			// modules off its target, which triggers a resynchronisation.
			if (cw[0] < 0)
				continue;
			count++;
			for (int k = 0; k < 8; k++)
				x += runs[at + k];
			at += 8;
		}
		// Takes the line cluster as for PDF417, and leaves out codewords of other clusters.
		int lineK = _st_pdf417_line_cluster(value, count);
		// Finds or starts the MicroPDF417 symbol (kind 1) near pos.
		byte* pdf = _st_pdf417_symbol(hBarcode, 1, nRow, pos, m, end);
		*(int*)(pdf + 188) = L - 1;
		*(int*)(pdf + 44 + 4 * c) += 1;
		for (int k = 0; k < count; k++)
		{
			int* cw = value + 4 * k;
			if (cw[1] == lineK)
				AddClusterToColumn(hBarcode, (tagpdf417Barcode*)pdf, (tagpdf417Column*)*(int*)(pdf + 8), cw[2], cw[0], lineK, nRow, cw[3]);
		}
		// The scan resumes past the row's right edge.
		return j + 2;
	}

	/// <summary>
	/// The symbol of the pass of kind kind (0 PDF417, 1 MicroPDF417) whose rows start within two
	/// modules of pos and whose last row was read at most 17 modules before line nRow, or a new
	/// one. A tagpdf417Barcode: +0 kind, +4 columns, +8 32 tagpdf417Column, +12 rows, +20 start
	/// and +24 line of the last row, +28 left, +32 right, +40 next, +48..+60 votes for 1..4
	/// MicroPDF417 columns, +64 and +68 first and last line of the rows found, +188 row key of
	/// the row being added (a cluster's +24).
	/// </summary>
	public static unsafe byte* _st_pdf417_symbol(void* hBarcode, int kind, int nRow, int pos, double m, int end)
	{
		byte* h = (byte*)hBarcode;
		// Head of the pass's symbol list.
		byte* pdf = (byte*)*(int*)(h + 3059000);
		// Skips symbols of the other kind, symbols whose rows start more than 2 m + 1 pixels from
		// pos, and symbols whose last row lies more than 17 m lines back. With m = 2 that is 5
		// pixels and 34 lines.
		while (pdf != null && (*(int*)pdf != kind || Math.Abs(*(int*)(pdf + 20) - pos) > 2 * m + 1 || nRow - *(int*)(pdf + 24) > 17 * m))
			pdf = (byte*)*(int*)(pdf + 40);
		if (pdf == null)
		{
			// Allocates 256 zeroed bytes, so counts, votes and the right edge start at 0.
			pdf = (byte*)calloc(1, 256);
			*(int*)pdf = kind;
			*(int*)(pdf + 8) = (int)calloc(32, 16);
			*(int*)(pdf + 28) = pos;
			*(int*)(pdf + 40) = *(int*)(h + 3059000);
			*(int*)(h + 3059000) = (int)pdf;
		}
		*(int*)(pdf + 20) = pos;
		*(int*)(pdf + 24) = nRow;
		*(int*)(pdf + 28) = Math.Min(*(int*)(pdf + 28), pos);
		*(int*)(pdf + 32) = Math.Max(*(int*)(pdf + 32), end);
		return pdf;
	}

	/// <summary>
	/// Decodes the symbols gathered in this pass and frees them.
	/// </summary>
	public static unsafe void _st_pdf417_finish(void* hBarcode)
	{
		byte* h = (byte*)hBarcode;
		// The list is detached first, so rows of a later pass start a new list.
		byte* pdf = (byte*)*(int*)(h + 3059000);
		*(int*)(h + 3059000) = 0;
		while (pdf != null)
		{
			// next is read before the symbol is freed.
			byte* next = (byte*)*(int*)(pdf + 40);
			// Kind 0 is PDF417; any other kind is decoded as MicroPDF417.
			if (*(int*)pdf == 0)
				ReadPDF417(hBarcode, (tagpdf417Barcode*)pdf);
			else
				ReadMicroPDF417(hBarcode, (tagpdf417Barcode*)pdf);
			// After decoding, all 32 column records are freed, then the symbol itself.
			FreeColumns((tagpdf417Column*)*(int*)(pdf + 8), 32);
			free(pdf);
			pdf = next;
		}
	}

	/// <summary>
	/// Decodes a PDF417 symbol: rows, columns and error-correction level by vote of the row
	/// indicators (left: cluster 0 rows, 3 level, 6 columns; right: 0 columns, 3 rows, 6 level),
	/// then the codewords of data columns 1.. by row, the length descriptor first.
	/// </summary>
	public static unsafe void ReadPDF417(void* hBarcode, tagpdf417Barcode* pdf)
	{
		byte* b = (byte*)pdf;
		// Three groups of 30 votes each, one group per indicator kind: rows, level and columns.
		int* votes = stackalloc int[90];
		for (int k = 0; k < 90; k++)
			votes[k] = 0;
		for (int side = 0; side < 2; side++)
		{
			// Side 0 reads slot 0 (left indicators); side 1 reads slot 31 (right indicators), 31
			// records of 16 bytes on.
			byte* column = (byte*)*(int*)(b + 8) + 31 * 16 * side;
			// Column record layout: +0 holds the entry count and +12 the entries, 28 bytes each,
			// with the value at +12 and the cluster at +16.
			byte* cl = (byte*)*(int*)(column + 12);
			for (int k = 0; k < *(int*)column; k++, cl += 28)
				votes[(*(int*)(cl + 16) / 3 + 2 * side) % 3 * 30 + *(int*)(cl + 12) % 30]++;
		}
		int* best = stackalloc int[3];
		for (int kind = 0; kind < 3; kind++)
		{
			// Takes the most-voted value per kind. Ties go to the lower value, and with no votes
			// the value is 0.
			best[kind] = 0;
			for (int k = 0; k < 30; k++)
			{
				if (votes[kind * 30 + k] > votes[kind * 30 + best[kind]])
					best[kind] = k;
			}
		}
		// Rows combine the rows value with the remainder carried in the level value, and the level
		// sits in the level value's thirds. Example: best 4 for rows and 7 for level give rows = 4
		// * 3 + 7 % 3 + 1 = 14 and ec = 2 << 2 = 8 codewords; a columns best of 5 gives 6 columns.
		int rows = best[0] * 3 + best[1] % 3 + 1, columns = best[2] + 1, ec = 2 << (best[1] / 3);
		// Rejects fewer than 3 rows, more than 928 codewords, or no room for data beside the error
		// codewords.
		if (rows < 3 || rows * columns > 928 || ec >= rows * columns)
			return;
		*(int*)(b + 4) = columns;
		*(int*)(b + 12) = rows;
		// Data columns start at slot 1, and row keys 0..rows - 1 map straight to rows.
		int* cw = _st_pdf417_matrix(pdf, 1, 0, rows - 1);
		int n = rows * columns;
		// After the check, the first codeword gives the count of data codewords including itself,
		// and it must leave room for the ec error words. With n = 84, ec = 8 and cw[0] = 40, the
		// 39 codewords after it are recorded.
		if (_st_pdf417_check(hBarcode, cw, n, ec) == 0 && cw[0] >= 1 && cw[0] <= n - ec)
			_st_pdf417_record(hBarcode, pdf, cw + 1, cw[0] - 1, "PDF417");
		// _st_pdf417_matrix allocates the matrix with malloc, and it is freed here.
		free(cw);
	}

	/// <summary>
	/// Decodes a MicroPDF417 symbol: columns by vote of the rows' widths, rows from the cyclic
	/// range of row address patterns seen (the first after the widest gap), the error codewords
	/// from MicroPdf417ErrorCodewords; all codewords before them are data.
	/// </summary>
	public static unsafe void ReadMicroPDF417(void* hBarcode, tagpdf417Barcode* pdf)
	{
		byte* b = (byte*)pdf;
		// Picks the column count with the most votes. Ties keep the smaller count, and with no
		// votes it is 1.
		int columns = 1;
		for (int c = 2; c <= 4; c++)
		{
			if (*(int*)(b + 44 + 4 * c) > *(int*)(b + 44 + 4 * columns))
				columns = c;
		}
		// One flag per row address key, 0..51.
		bool* seen = stackalloc bool[52];
		for (int k = 0; k < 52; k++)
			seen[k] = false;
		// Only the first columns slots are looked at, and each entry's row key at +24 is marked.
		for (int c = 0; c < columns; c++)
		{
			byte* column = (byte*)*(int*)(b + 8) + 16 * c;
			byte* cl = (byte*)*(int*)(column + 12);
			for (int k = 0; k < *(int*)column; k++, cl += 28)
				seen[*(int*)(cl + 24)] = true;
		}
		// For each seen key, counts the unseen keys just before it, cyclically. The key after the
		// widest such gap becomes the first row.
		int first = -1, gap = 0;
		for (int s = 0; s < 52; s++)
		{
			int g = 0;
			// Example: if only keys 10..17 are seen, key 10 gets a gap of 44 (keys 9 down to 18)
			// and the others get 0, so first = 10 and rows = 52 - 44 = 8. A single seen key gets a
			// gap of 51, giving one row.
			while (seen[s] && g < 52 && !seen[(s + 51 - g) % 52])
				g++;
			if (g > gap)
			{
				gap = g;
				first = s;
			}
		}
		// No key was seen, so there is nothing to decode.
		if (first < 0)
			return;
		*(int*)(b + 4) = columns;
		*(int*)(b + 12) = 52 - gap;
		// A negative count of error codewords means the symbol size is not one that function
		// knows.
		int ec = MicroPdf417ErrorCodewords(pdf);
		if (ec < 0)
			return;
		// Every cell of the grid is a codeword, data and error ones alike.
		int n = columns * (52 - gap);
		// Reads from slot 0 onward, keys first..last. In the example above, last is (10 + 51 - 44)
		// % 52 = 17.
		int* cw = _st_pdf417_matrix(pdf, 0, first, (first + 51 - gap) % 52);
		if (_st_pdf417_check(hBarcode, cw, n, ec) == 0)
			_st_pdf417_record(hBarcode, pdf, cw, n - ec, "MICROPDF417");
		free(cw);
	}

	/// <summary>
	/// The codewords (malloc'd, -1 unread) of the columns from slot on by row: a codeword whose row
	/// key lies in the cyclic range first..last is in row key - first (modulo the 52 row address
	/// patterns of MicroPDF417), kept at cluster +8; each takes the value most lines read. The
	/// lines of the rows found go to +64 (first) and +68 (last).
	/// </summary>
	public static unsafe int* _st_pdf417_matrix(tagpdf417Barcode* pdf, int slot, int first, int last)
	{
		byte* b = (byte*)pdf;
		// +4 (columns) and +12 (rows) must be set before the call; both readers set them first.
		int columns = *(int*)(b + 4), n = columns * *(int*)(b + 12);
		// Returned to the caller, which frees it.
		int* cw = (int*)malloc((uint)n * 4);
		// Zeroed vote counts, one per cell.
		int* votes = (int*)calloc((uint)n, 4);
		*(int*)(b + 64) = int.MaxValue;
		*(int*)(b + 68) = int.MinValue;
		for (int c = 0; c < columns; c++)
		{
			// Column record slot + c. Passing slot 1 skips the PDF417 left indicator.
			byte* column = (byte*)*(int*)(b + 8) + 16 * (slot + c);
			byte* cl = (byte*)*(int*)(column + 12);
			for (int k = 0; k < *(int*)column; k++, cl += 28)
			{
				int key = *(int*)(cl + 24);
				// IsInCyclicRange decides which keys belong; entries outside the range are
				// ignored.
				if (IsInCyclicRange(key, first, last) == 0)
					continue;
				// The row of a key is counted from first around the 52 keys. With first = 50 and
				// key 1, the row is 1 + 52 - 50 = 3.
				int row = key >= first ? key - first : key + 52 - first;
				*(int*)(cl + 8) = row;
				*(int*)(b + 64) = Math.Min(*(int*)(b + 64), *(int*)cl);
				*(int*)(b + 68) = Math.Max(*(int*)(b + 68), *(int*)cl);
				int* cell = cw + row * columns + c;
				int* count = votes + row * columns + c;
				// Majority by cancelling: an empty count adopts the read value, a match adds a
				// vote and a mismatch takes one away. Reads 5, 5, 7 keep 5 with one vote; reads 5,
				// 7 leave 0 votes, so the cell counts as unread.
				if (*count == 0)
					*cell = *(int*)(cl + 12);
				*count += *cell == *(int*)(cl + 12) ? 1 : -1;
			}
		}
		for (int k = 0; k < n; k++)
		{
			// Cells that never settled become -1.
			if (votes[k] <= 0)
				cw[k] = -1;
		}
		free(votes);
		return cw;
	}

	/// <summary>
	/// Checks n codewords against their last ec error-correction codewords (CheckSyndromes takes
	/// them lowest power first, so reversed) and, with ErrorCorrection on, corrects them in
	/// place; 0 when they hold.
	/// </summary>
	public static unsafe int _st_pdf417_check(void* hBarcode, int* cw, int n, int ec)
	{
		byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
		// Makes a reversed copy, because cw is in reading order.
		int* data = (int*)malloc((uint)n * 4);
		for (int k = 0; k < n; k++)
			data[k] = cw[n - 1 - k];
		// rc is non-zero when the syndromes do not vanish.
		int rc = CheckSyndromes(data, n, ec);
		// Correction runs only with the option at +132; it treats -1 entries as erasures.
		if (rc != 0 && *(int*)(p + 132) != 0)
			rc = _st_pdf417_correct(data, n, ec);
		// The words are copied back in reading order whatever the outcome.
		for (int k = 0; k < n; k++)
			cw[n - 1 - k] = data[k];
		free(data);
		return rc;
	}

	/// <summary>
	/// b to the power e modulo 929 (b may be negative).
	/// </summary>
	public static int _st_gf929_pow(int b, int e)
	{
		// Square and multiply. Example: 3^5 = 3 * 3^4 = 3 * 81 = 243.
		int r = 1;
		// Brings b into 0..928, so -5 becomes 924. Products then stay below 929^2 and fit an int.
		b = (b % 929 + 929) % 929;
		for (; e > 0; e >>= 1, b = b * b % 929)
		{
			if ((e & 1) != 0)
				r = r * b % 929;
		}
		return r;
	}

	/// <summary>
	/// The value 0..928 of a fraction modulo 929.
	/// </summary>
	public static unsafe int _st_fraction_value(tagFraction* a)
	{
		// Multiplies the numerator by the inverse of the denominator; 929 is prime, so d^927 is
		// the inverse of d. For 3/2: 2^927 = 465 (2 * 465 = 930, which is 1 mod 929), and 3 * 465
		// % 929 = 466.
		return (*(int*)a % 929 + 929) % 929 * _st_gf929_pow(*(int*)((byte*)a + 4), 927) % 929;
	}

	/// <summary>
	/// Gauss-Jordan elimination modulo 929 of a rows x (cols + 1) matrix of fractions, pivoting in
	/// the first cols columns. Returns the rank; when it is cols, row i ends in unknown i.
	/// </summary>
	public static unsafe int _st_fraction_eliminate(tagFraction* m, int rows, int cols)
	{
		// Each row has cols coefficients plus one right-hand side.
		int width = cols + 1, rank = 0;
		tagFraction pivot = default(tagFraction), t = default(tagFraction);
		for (int c = 0; c < cols && rank < rows; c++)
		{
			// The pivot is the first row, from rank down, whose entry in column c is non-zero. The
			// numerator mod 929 serves as the zero test.
			int r = rank;
			while (r < rows && *(int*)(m + r * width + c) % 929 == 0)
				r++;
			// With no pivot, column c is free and the rank does not grow.
			if (r == rows)
				continue;
			// Swaps the pivot row into position rank.
			for (int x = 0; x < width; x++)
			{
				FractionCopy(&t, m + r * width + x);
				FractionCopy(m + r * width + x, m + rank * width + x);
				FractionCopy(m + rank * width + x, &t);
			}
			// The pivot is copied first, because dividing the row overwrites it.
			FractionCopy(&pivot, m + rank * width + c);
			for (int x = 0; x < width; x++)
				FractionDivide(m + rank * width + x, &pivot);
			// Clears column c in every other row, both above and below, so the result ends fully
			// reduced.
			for (r = 0; r < rows; r++)
			{
				if (r == rank || *(int*)(m + r * width + c) % 929 == 0)
					continue;
				// The factor is copied first, because the row operation zeroes that cell.
				FractionCopy(&t, m + r * width + c);
				for (int x = 0; x < width; x++)
					FractionSubtractProduct(m + r * width + x, &t, m + rank * width + x);
			}
			// rank also serves as the next pivot row.
			rank++;
		}
		return rank;
	}

	/// <summary>
	/// Corrects n codewords over GF(929), data[i] the coefficient of x^i and -1 unread, whose
	/// generator has roots 3^1..3^ec. Unread words are erasures; the errors' count is the rank of
	/// the Hankel matrix of the syndromes freed of the erasures (Forney), their locator comes from
	/// Newton's identities (Peterson) and their places from trying every position; the values of
	/// all follow from the syndromes. Returns 0 when the corrected words check, else -1.
	/// </summary>
	public static unsafe int _st_pdf417_correct(int* data, int n, int ec)
	{
		// place holds the erasure positions, followed by the error positions found later.
		int* place = (int*)malloc((uint)(n + ec + 1) * 4);
		// One block holds S, G, T and sigma, each ec + 1 ints.
		int* S = (int*)malloc((uint)(4 * ec + 4) * 4);
		int* G = S + ec + 1, T = G + ec + 1;
		int f = 0, e = 0, rc = -1;
		for (int i = 0; i < n; i++)
		{
			// Unread words become erasures and count as 0 in the syndromes.
			if (data[i] < 0)
			{
				place[f++] = i;
				data[i] = 0;
			}
		}
		tagFraction* m = null;
		// More erasures than error codewords cannot be solved.
		if (f > ec)
			goto done;
		// S[j] is the data evaluated at 3^j, by Horner's rule from the highest coefficient.
		for (int j = 1; j <= ec; j++)
		{
			int x = _st_gf929_pow(3, j);
			S[j] = 0;
			for (int i = n - 1; i >= 0; i--)
				S[j] = (S[j] * x + data[i]) % 929;
		}
		// Erasure locator G(x) = product of (1 - 3^place x), then the syndromes without them.
		G[0] = 1;
		// Multiplies G by (1 - X x) for each erasure, highest degree first, so each G[d - 1] still
		// holds the old value when used. One erasure at place 2 gives X = 9 and G = 1 + 920 x.
		for (int k = 0; k < f; k++)
		{
			int X = _st_gf929_pow(3, place[k]);
			G[k + 1] = 0;
			for (int d = k + 1; d > 0; d--)
				G[d] = ((G[d] - X * G[d - 1]) % 929 + 929) % 929;
		}
		// Forney syndromes T[1..ec - f]: the syndromes with the erasures' part removed.
		for (int j = 1; j <= ec - f; j++)
		{
			T[j] = 0;
			for (int i = 0; i <= f; i++)
				T[j] = (T[j] + G[i] * S[j + f - i]) % 929;
		}
		// At most t errors fit beside f erasures; for example, ec = 8 and f = 2 give t = 3.
		int t = (ec - f) / 2;
		// The fraction matrix is sized (ec + 1) * (ec + 2), which is enough for every system
		// below, since f + e never exceeds ec.
		m = (tagFraction*)malloc((uint)((ec + 1) * (ec + 2)) * 8);
		// Builds the t by t Hankel matrix of T, plus a zero right-hand column, which the
		// eliminator expects.
		for (int a = 0; a < t; a++)
		{
			for (int c = 0; c <= t; c++)
				FractionSet(m + a * (t + 1) + c, c < t ? T[a + c + 1] : 0, 1);
		}
		// The rank is taken as the error count; with no room for errors it is 0.
		e = t > 0 ? _st_fraction_eliminate(m, t, t) : 0;
		// Newton: T[a+e+1] + sigma1 T[a+e] + ... + sigma_e T[a+1] = 0 for a = 0..e-1.
		for (int a = 0; a < e; a++)
		{
			// In equation a, the coefficient of sigma_(c+1) is T[a + e - c].
			for (int c = 0; c < e; c++)
				FractionSet(m + a * (e + 1) + c, T[a + e - c], 1);
			// The right-hand side is -T[a + e + 1] mod 929.
			FractionSet(m + a * (e + 1) + e, (929 - T[a + e + 1]) % 929, 1);
		}
		// A singular system leaves the locator unknown, so correction fails.
		if (e > 0 && _st_fraction_eliminate(m, e, e) != e)
			goto done;
		// sigma is stored after T in the block.
		int* sigma = T + ec + 1;
		for (int c = 0; c < e; c++)
			sigma[c] = _st_fraction_value(m + c * (e + 1) + e);
		// Error positions are appended after the f erasures.
		int v = f;
		for (int i = 0; i < n && v <= f + e; i++)
		{
			// Evaluates 1 + sigma1 X^-1 + ... + sigma_e X^-e for X = 3^i. Since 3^928 = 1, 3^(928
			// - i) is the inverse of X.
			int inverse = _st_gf929_pow(3, 928 - i), power = 1, sum = 1;
			for (int c = 0; c < e; c++)
			{
				power = power * inverse % 929;
				sum = (sum + sigma[c] * power) % 929;
			}
			// A root marks an error at i. The search stops once more than e roots are found.
			if (sum == 0)
				place[v++] = i;
		}
		// Unless exactly e roots were found, the locator is wrong.
		if (v != f + e)
			goto done;
		// Error values E_l solve S[j + 1] = sum of E_l * 3^(place_l * (j + 1)) for j = 0..v - 1,
		// over erasures and errors alike.
		for (int j = 0; j < v; j++)
		{
			for (int l = 0; l < v; l++)
				FractionSet(m + j * (v + 1) + l, _st_gf929_pow(3, place[l] * (j + 1)), 1);
			FractionSet(m + j * (v + 1) + v, S[j + 1], 1);
		}
		// A singular value system makes correction fail.
		if (_st_fraction_eliminate(m, v, v) != v)
			goto done;
		for (int l = 0; l < v; l++)
			data[place[l]] = ((data[place[l]] - _st_fraction_value(m + l * (v + 1) + v)) % 929 + 929) % 929;
		// The corrected words must check; otherwise the result is non-zero.
		rc = CheckSyndromes(data, n, ec);
	// Every path ends here. m is still null when too many erasures stopped the work early.
	done:
		free(m);
		free(S);
		free(place);
		return rc;
	}

	/// <summary>
	/// Records the text of count data codewords as a read of type name, over the positions of
	/// the symbol's rows along the line and the lines its rows were found on.
	/// </summary>
	public static unsafe void _st_pdf417_record(void* hBarcode, tagpdf417Barcode* pdf, int* cw, int count, string name)
	{
		byte* b = (byte*)pdf;
		// The text is allocated by _st_pdf417_text and freed once it has been recorded.
		byte* text = _st_pdf417_text(hBarcode, cw, count);
		sbyte* type = stackalloc sbyte[24];
		BARCODE_RECT rect;
		// The horizontal extent comes from the symbol's left and right edges, in pixels along the
		// line.
		rect.left = *(int*)(b + 28);
		rect.right = *(int*)(b + 32);
		// The vertical extent comes from the first and last lines the rows were read on, as set by
		// _st_pdf417_matrix.
		rect.top = *(int*)(b + 64);
		rect.bottom = *(int*)(b + 68);
		// The top line is also passed as the read's line.
		_st_add_2d_bar_code(hBarcode, (sbyte*)text, _st_type_name(name, type), rect, (uint)rect.top);
		free(text);
	}

	/// <summary>
	/// The text (malloc'd UTF-8) of data codewords: text compaction in the alpha, lower, mixed and
	/// punctuation submodes with their latches and shifts (900 starts alpha); byte compaction
	/// (901, 924: five codewords for six bytes; with 901 the last one to five codewords one byte
	/// each; 913 one byte); numeric compaction (902: up to fifteen codewords in base 900 give the
	/// digits after a leading 1). ECI codewords are skipped with their arguments; a macro block
	/// (922, 923, 928) ends the data. The bytes become text as Encoding says.
	/// </summary>
	public static unsafe byte* _st_pdf417_text(void* hBarcode, int* cw, int count)
	{
		// Three bytes per codeword covers every mode: two text characters, 1.2 bytes in byte
		// groups, and under three digits in numeric mode, with 16 bytes spare.
		byte* bytes = (byte*)malloc((uint)count * 3 + 16);
		// Fifteen base-900 codewords stay below 10^45, so a group yields at most 45 digits.
		int* digits = stackalloc int[48];
		// Text compaction in alpha is the starting state; shift is -1 when no one-value shift is
		// pending.
		int nb = 0, mode = 900, sub = 0, shift = -1, i = 0;
		while (i < count)
		{
			int c = cw[i];
			// Codewords from 900 up are mode or control words.
			if (c >= 900)
			{
				i++;
				// Latching any mode resets the submode to alpha and drops a pending shift.
				if (c == 900 || c == 901 || c == 902 || c == 924)
				{
					mode = c;
					sub = 0;
					shift = -1;
				}
				else if (c == 913 && i < count)
					bytes[nb++] = (byte)cw[i++];
				else if (c == 925 || c == 927)
					i++;
				else if (c == 926)
					i += 2;
				else if (c == 922 || c == 923 || c == 928)
					break;
				// Other control words are passed over. 913 takes the next codeword as one byte,
				// 925 and 927 skip one argument, 926 skips two, and 922, 923 and 928 end the data.
				continue;
			}
			// end marks the end of the run of data codewords, at the next control word.
			int end = i;
			while (end < count && cw[end] < 900)
				end++;
			if (mode == 900)
			{
				// Each codeword holds two values, cw / 30 and then cw % 30, and k runs over these
				// halves. For example, codeword 811 = 27 * 30 + 1 in alpha first latches lower
				// case, then gives 'b'.
				for (int k = 2 * i; k < 2 * end; k++)
				{
					// A pending shift overrides the submode for one value.
					int v = k % 2 == 0 ? cw[k / 2] / 30 : cw[k / 2] % 30, s = shift >= 0 ? shift : sub;
					// Gives a space, a letter, or an entry of the mixed or punctuation table below
					// its size; -1 marks a control value.
					int ch = v == 26 && s != 3 ? ' ' : s == 0 && v < 26 ? 'A' + v : s == 1 && v < 26 ? 'a' + v : s == 2 && v < 25 ? Pdf417Mixed[v] : s == 3 && v < 29 ? Pdf417Punct[v] : -1;
					if (ch >= 0)
						bytes[nb++] = (byte)ch;
					// A shift lasts one value, even when that value is itself a control. Otherwise
					// the controls are: 29 leaves punctuation for alpha or shifts to punctuation;
					// 27 shifts from lower to alpha or latches lower; 28 goes to mixed, or from
					// mixed back to alpha; 25, which is reached only in mixed, latches
					// punctuation.
					if (ch >= 0 || shift >= 0)
						shift = -1;
					else if (v == 29 && s == 3)
						sub = 0;
					else if (v == 29)
						shift = 3;
					else if (v == 27 && s == 1)
						shift = 0;
					else if (v == 27)
						sub = 1;
					else if (v == 28)
						sub = s == 2 ? 0 : 2;
					else if (v == 25)
						sub = 3;
				}
			}
			else if (mode == 902)
			{
				// Groups of up to fifteen codewords, each group read as one base-900 number.
				for (int g = i; g < end; g += 15)
				{
					int nd = 0;
					// digits holds the number little-endian in base 10; each codeword multiplies
					// it by 900 and adds itself.
					for (int k = g; k < end && k < g + 15; k++)
					{
						int carry = cw[k];
						for (int d = 0; d < nd; d++)
						{
							// Carries through the existing digits, then appends whatever carry is
							// left.
							carry += digits[d] * 900;
							digits[d] = carry % 10;
							carry /= 10;
						}
						for (; carry > 0; carry /= 10)
							digits[nd++] = carry % 10;
					}
					// Digits are emitted from the second highest down, dropping the leading 1. For
					// example, codewords 1 and 100 make 1000, stored as digits 0, 0, 0, 1, giving
					// 000.
					for (int d = nd - 2; d >= 0; d--)
						bytes[nb++] = (byte)('0' + digits[d]);
				}
			}
			else
			{
				// Five codewords make six bytes, and with 901 the run's last codeword is never
				// grouped. 901 with 11 codewords gives 2 groups and 1 single byte; with 10
				// codewords, 1 group and 5 single bytes.
				int groups = mode == 924 ? (end - i) / 5 : (end - i - 1) / 5;
				for (int g = 0; g < groups; g++, i += 5)
				{
					// 900^5 is under 2^50, so a long holds the group.
					long v = 0;
					for (int k = 0; k < 5; k++)
						v = v * 900 + cw[i + k];
					// Writes the number big-endian over six bytes.
					for (int k = 5; k >= 0; k--, v >>= 8)
						bytes[nb + k] = (byte)v;
					nb += 6;
				}
				// Leftover codewords become single bytes.
				for (; i < end; i++)
					bytes[nb++] = (byte)cw[i];
			}
			// Continues at the control word that ended the run.
			i = end;
		}
		// Room for two bytes per input byte, plus a terminating zero.
		byte* text = (byte*)calloc((uint)nb * 2 + 1, 1);
		// _st_add_bytes turns the bytes into text.
		_st_add_bytes(hBarcode, text, bytes, nb);
		free(bytes);
		return text;
	}

	/// <summary>
	/// Maps eight element widths in modules, s[0] through s[7], to a codeword of cluster 6, or -1.
	/// </summary>
	public static unsafe int Pdf417Cluster6(int* s)
	{
		// Generated from the cluster 6 bar-space patterns of the PDF417 standard (bwip-js holds them).
		int w0 = s[0];
		// Decision tree over the widths in order. Each level reads one more width only after the
		// ones before it matched, so a pattern costs at most eight reads, and each leaf compares
		// the last three widths.
		if (w0 == 1)
		{
			int w1 = s[1];
			if (w1 == 1)
			{
				// s2 is the second bar. Under s0 = 1 and s1 = 1, each value from 1 to 6 opens its
				// own branch below.
				int w2 = s[2];
				if (w2 == 1)
				{
					// s3, the second space, narrows the choice further, and each branch reads s[4]
					// once into w4.
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							// 1,1,1,1,1,2,4,6 adds to 17 modules, and the cluster formula of
							// _st_pdf417_codeword gives (1 - 1 + 1 - 4 + 18) % 9 = 6.
							if (s[5] == 2 && s[6] == 4 && s[7] == 6)
								return 2;
							if (s[5] == 3 && s[6] == 4 && s[7] == 5)
								return 5;
							if (s[5] == 4 && s[6] == 4 && s[7] == 4)
								return 8;
							if (s[5] == 5 && s[6] == 4 && s[7] == 3)
								return 10;
						}
						// 1,1,1,1,2,1,5,5: 17 modules, with bars giving 1 - 1 + 2 - 5 = -3.
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 5)
								return 12;
							if (s[5] == 2 && s[6] == 5 && s[7] == 4)
								return 15;
							if (s[5] == 3 && s[6] == 5 && s[7] == 3)
								return 18;
							if (s[5] == 4 && s[6] == 5 && s[7] == 2)
								return 21;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 6 && s[7] == 3)
								return 24;
							if (s[5] == 2 && s[6] == 6 && s[7] == 2)
								return 27;
							if (s[5] == 3 && s[6] == 6 && s[7] == 1)
								return 29;
						}
					}
					// s3 is a space width; 1,1,1,2,1,1,4,6 also adds to 17.
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 6)
								return 48;
							if (s[5] == 2 && s[6] == 4 && s[7] == 5)
								return 51;
							if (s[5] == 3 && s[6] == 4 && s[7] == 4)
								return 54;
							if (s[5] == 4 && s[6] == 4 && s[7] == 3)
								return 56;
							if (s[5] == 5 && s[6] == 4 && s[7] == 2)
								return 58;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 4)
								return 60;
							if (s[5] == 2 && s[6] == 5 && s[7] == 3)
								return 63;
							if (s[5] == 3 && s[6] == 5 && s[7] == 2)
								return 66;
							if (s[5] == 4 && s[6] == 5 && s[7] == 1)
								return 67;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 6 && s[7] == 2)
								return 70;
							if (s[5] == 2 && s[6] == 6 && s[7] == 1)
								return 72;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 5)
								return 86;
							if (s[5] == 2 && s[6] == 4 && s[7] == 4)
								return 89;
							if (s[5] == 3 && s[6] == 4 && s[7] == 3)
								return 91;
							if (s[5] == 4 && s[6] == 4 && s[7] == 2)
								return 93;
							if (s[5] == 5 && s[6] == 4 && s[7] == 1)
								return 94;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 3)
								return 96;
							if (s[5] == 2 && s[6] == 5 && s[7] == 2)
								return 99;
							if (s[5] == 3 && s[6] == 5 && s[7] == 1)
								return 100;
						}
						// A branch with a single pattern folds it into the branch test:
						// 1,1,1,3,3,1,6,1 adds to 17, and 1 - 1 + 3 - 6 = -3.
						if (w4 == 3 && s[5] == 1 && s[6] == 6 && s[7] == 1)
							return 102;
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 4)
								return 110;
							if (s[5] == 2 && s[6] == 4 && s[7] == 3)
								return 112;
							if (s[5] == 3 && s[6] == 4 && s[7] == 2)
								return 114;
							if (s[5] == 4 && s[6] == 4 && s[7] == 1)
								return 115;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 117;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 118;
						}
					}
					if (w3 == 5)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 122;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 124;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 125;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 5 && s[7] == 1)
							return 126;
					}
					if (w3 == 6)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 127;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 128;
						}
					}
				}
				// Second bar 2: 1,1,2,1,1,2,3,6 keeps 1 - 2 + 1 - 3 = -3 and 17 modules.
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 2 && s[6] == 3 && s[7] == 6)
								return 170;
							if (s[5] == 3 && s[6] == 3 && s[7] == 5)
								return 173;
							if (s[5] == 4 && s[6] == 3 && s[7] == 4)
								return 176;
							if (s[5] == 5 && s[6] == 3 && s[7] == 3)
								return 178;
							if (s[5] == 6 && s[6] == 3 && s[7] == 2)
								return 180;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 5)
								return 184;
							if (s[5] == 2 && s[6] == 4 && s[7] == 4)
								return 187;
							if (s[5] == 3 && s[6] == 4 && s[7] == 3)
								return 190;
							if (s[5] == 4 && s[6] == 4 && s[7] == 2)
								return 192;
							if (s[5] == 5 && s[6] == 4 && s[7] == 1)
								return 194;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 3)
								return 200;
							if (s[5] == 2 && s[6] == 5 && s[7] == 2)
								return 203;
							if (s[5] == 3 && s[6] == 5 && s[7] == 1)
								return 205;
						}
						if (w4 == 4 && s[5] == 1 && s[6] == 6 && s[7] == 1)
							return 210;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 6)
								return 222;
							if (s[5] == 2 && s[6] == 3 && s[7] == 5)
								return 225;
							if (s[5] == 3 && s[6] == 3 && s[7] == 4)
								return 228;
							if (s[5] == 4 && s[6] == 3 && s[7] == 3)
								return 230;
							if (s[5] == 5 && s[6] == 3 && s[7] == 2)
								return 232;
							if (s[5] == 6 && s[6] == 3 && s[7] == 1)
								return 233;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 4)
								return 236;
							if (s[5] == 2 && s[6] == 4 && s[7] == 3)
								return 239;
							if (s[5] == 3 && s[6] == 4 && s[7] == 2)
								return 241;
							if (s[5] == 4 && s[6] == 4 && s[7] == 1)
								return 243;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 247;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 249;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 5)
								return 257;
							if (s[5] == 2 && s[6] == 3 && s[7] == 4)
								return 260;
							if (s[5] == 3 && s[6] == 3 && s[7] == 3)
								return 262;
							if (s[5] == 4 && s[6] == 3 && s[7] == 2)
								return 264;
							if (s[5] == 5 && s[6] == 3 && s[7] == 1)
								return 265;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 268;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 270;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 272;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 5 && s[7] == 1)
							return 274;
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 4)
								return 275;
							if (s[5] == 2 && s[6] == 3 && s[7] == 3)
								return 277;
							if (s[5] == 3 && s[6] == 3 && s[7] == 2)
								return 279;
							if (s[5] == 4 && s[6] == 3 && s[7] == 1)
								return 280;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 282;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 284;
						}
					}
					if (w3 == 5)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 285;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 287;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 288;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1)
							return 290;
					}
					if (w3 == 6)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 291;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 292;
						}
					}
				}
				// 1,1,3,1,1,2,2,6: 17 modules, with bars 1 - 3 + 1 - 2 = -3.
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 2 && s[6] == 2 && s[7] == 6)
								return 355;
							if (s[5] == 3 && s[6] == 2 && s[7] == 5)
								return 358;
							if (s[5] == 4 && s[6] == 2 && s[7] == 4)
								return 361;
							if (s[5] == 5 && s[6] == 2 && s[7] == 3)
								return 363;
							if (s[5] == 6 && s[6] == 2 && s[7] == 2)
								return 365;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 5)
								return 369;
							if (s[5] == 2 && s[6] == 3 && s[7] == 4)
								return 372;
							if (s[5] == 3 && s[6] == 3 && s[7] == 3)
								return 375;
							if (s[5] == 4 && s[6] == 3 && s[7] == 2)
								return 377;
							if (s[5] == 5 && s[6] == 3 && s[7] == 1)
								return 379;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 384;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 387;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 389;
						}
						if (w4 == 4 && s[5] == 1 && s[6] == 5 && s[7] == 1)
							return 392;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 6)
								return 393;
							if (s[5] == 2 && s[6] == 2 && s[7] == 5)
								return 396;
							if (s[5] == 3 && s[6] == 2 && s[7] == 4)
								return 399;
							if (s[5] == 4 && s[6] == 2 && s[7] == 3)
								return 401;
							if (s[5] == 5 && s[6] == 2 && s[7] == 2)
								return 403;
							if (s[5] == 6 && s[6] == 2 && s[7] == 1)
								return 404;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 4)
								return 407;
							if (s[5] == 2 && s[6] == 3 && s[7] == 3)
								return 410;
							if (s[5] == 3 && s[6] == 3 && s[7] == 2)
								return 412;
							if (s[5] == 4 && s[6] == 3 && s[7] == 1)
								return 414;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 418;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 420;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 5)
								return 421;
							if (s[5] == 2 && s[6] == 2 && s[7] == 4)
								return 424;
							if (s[5] == 3 && s[6] == 2 && s[7] == 3)
								return 426;
							if (s[5] == 4 && s[6] == 2 && s[7] == 2)
								return 428;
							if (s[5] == 5 && s[6] == 2 && s[7] == 1)
								return 429;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 432;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 434;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 436;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1)
							return 439;
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 4)
								return 440;
							if (s[5] == 2 && s[6] == 2 && s[7] == 3)
								return 442;
							if (s[5] == 3 && s[6] == 2 && s[7] == 2)
								return 444;
							if (s[5] == 4 && s[6] == 2 && s[7] == 1)
								return 445;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 447;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 449;
						}
					}
					if (w3 == 5)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 450;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 452;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 453;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
							return 455;
					}
					if (w3 == 6)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 456;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 457;
						}
					}
				}
				// 1,1,4,1,1,2,1,6: 17 modules, with bars 1 - 4 + 1 - 1 = -3.
				if (w2 == 4)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 2 && s[6] == 1 && s[7] == 6)
								return 519;
							if (s[5] == 3 && s[6] == 1 && s[7] == 5)
								return 522;
							if (s[5] == 4 && s[6] == 1 && s[7] == 4)
								return 525;
							if (s[5] == 5 && s[6] == 1 && s[7] == 3)
								return 527;
							if (s[5] == 6 && s[6] == 1 && s[7] == 2)
								return 529;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 5)
								return 533;
							if (s[5] == 2 && s[6] == 2 && s[7] == 4)
								return 536;
							if (s[5] == 3 && s[6] == 2 && s[7] == 3)
								return 539;
							if (s[5] == 4 && s[6] == 2 && s[7] == 2)
								return 541;
							if (s[5] == 5 && s[6] == 2 && s[7] == 1)
								return 543;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 548;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 551;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 553;
						}
						if (w4 == 4 && s[5] == 1 && s[6] == 4 && s[7] == 1)
							return 557;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 6)
								return 558;
							if (s[5] == 2 && s[6] == 1 && s[7] == 5)
								return 561;
							if (s[5] == 3 && s[6] == 1 && s[7] == 4)
								return 564;
							if (s[5] == 4 && s[6] == 1 && s[7] == 3)
								return 566;
							if (s[5] == 5 && s[6] == 1 && s[7] == 2)
								return 568;
							if (s[5] == 6 && s[6] == 1 && s[7] == 1)
								return 569;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 4)
								return 572;
							if (s[5] == 2 && s[6] == 2 && s[7] == 3)
								return 575;
							if (s[5] == 3 && s[6] == 2 && s[7] == 2)
								return 577;
							if (s[5] == 4 && s[6] == 2 && s[7] == 1)
								return 579;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 583;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 585;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 5)
								return 586;
							if (s[5] == 2 && s[6] == 1 && s[7] == 4)
								return 589;
							if (s[5] == 3 && s[6] == 1 && s[7] == 3)
								return 591;
							if (s[5] == 4 && s[6] == 1 && s[7] == 2)
								return 593;
							if (s[5] == 5 && s[6] == 1 && s[7] == 1)
								return 594;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 597;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 599;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 601;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1)
							return 604;
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 605;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 607;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 609;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 610;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 612;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 614;
						}
					}
					if (w3 == 5)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 615;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 617;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 618;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 620;
					}
				}
				// This branch starts at s4 = 2. Its first leaf, 1,1,5,1,2,1,1,5, still gives 1 - 5
				// + 2 - 1 = -3 and 17 modules.
				if (w2 == 5)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 5)
								return 695;
							if (s[5] == 2 && s[6] == 1 && s[7] == 4)
								return 698;
							if (s[5] == 3 && s[6] == 1 && s[7] == 3)
								return 701;
							if (s[5] == 4 && s[6] == 1 && s[7] == 2)
								return 703;
							if (s[5] == 5 && s[6] == 1 && s[7] == 1)
								return 705;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 710;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 713;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 715;
						}
						if (w4 == 4 && s[5] == 1 && s[6] == 3 && s[7] == 1)
							return 719;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 728;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 731;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 733;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 735;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 739;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 741;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 748;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 750;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 752;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 755;
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 759;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 761;
						}
					}
				}
				// 1,1,6,1,3,1,1,3: 1 - 6 + 3 - 1 = -3, over 17 modules.
				if (w2 == 6)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 836;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 839;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 841;
						}
						if (w4 == 4 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 845;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 855;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 857;
						}
					}
					// A single pattern, 1,1,6,3,3,1,1,1, adds to 17.
					if (w3 == 3 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 863;
				}
			}
			// First space 2: 1,2,1,1,1,1,4,6 adds to 17.
			if (w1 == 2)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 6)
								return 129;
							if (s[5] == 2 && s[6] == 4 && s[7] == 5)
								return 132;
							if (s[5] == 3 && s[6] == 4 && s[7] == 4)
								return 135;
							if (s[5] == 4 && s[6] == 4 && s[7] == 3)
								return 137;
							if (s[5] == 5 && s[6] == 4 && s[7] == 2)
								return 139;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 4)
								return 141;
							if (s[5] == 2 && s[6] == 5 && s[7] == 3)
								return 144;
							if (s[5] == 3 && s[6] == 5 && s[7] == 2)
								return 147;
							if (s[5] == 4 && s[6] == 5 && s[7] == 1)
								return 148;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 6 && s[7] == 2)
								return 151;
							if (s[5] == 2 && s[6] == 6 && s[7] == 1)
								return 153;
						}
					}
					// 1,2,1,2,1,1,4,5: the wider second space takes its module from the last one.
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 5)
								return 181;
							if (s[5] == 2 && s[6] == 4 && s[7] == 4)
								return 185;
							if (s[5] == 4 && s[6] == 4 && s[7] == 2)
								return 191;
							if (s[5] == 5 && s[6] == 4 && s[7] == 1)
								return 193;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 3)
								return 196;
							if (s[5] == 2 && s[6] == 5 && s[7] == 2)
								return 201;
							if (s[5] == 3 && s[6] == 5 && s[7] == 1)
								return 204;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 6 && s[7] == 1)
							return 207;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 4)
								return 234;
							if (s[5] == 2 && s[6] == 4 && s[7] == 3)
								return 237;
							if (s[5] == 4 && s[6] == 4 && s[7] == 1)
								return 242;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 245;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 248;
						}
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 266;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 269;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 271;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 5 && s[7] == 1)
							return 273;
					}
					if (w3 == 5)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 281;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 283;
						}
					}
					// 1,2,1,6,1,1,4,1 adds to 17.
					if (w3 == 6 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						return 289;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 6)
								return 317;
							if (s[5] == 2 && s[6] == 3 && s[7] == 5)
								return 320;
							if (s[5] == 3 && s[6] == 3 && s[7] == 4)
								return 323;
							if (s[5] == 4 && s[6] == 3 && s[7] == 3)
								return 325;
							if (s[5] == 5 && s[6] == 3 && s[7] == 2)
								return 327;
							if (s[5] == 6 && s[6] == 3 && s[7] == 1)
								return 328;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 4)
								return 331;
							if (s[5] == 2 && s[6] == 4 && s[7] == 3)
								return 334;
							if (s[5] == 3 && s[6] == 4 && s[7] == 2)
								return 336;
							if (s[5] == 4 && s[6] == 4 && s[7] == 1)
								return 338;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 342;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 344;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 5)
								return 366;
							if (s[5] == 2 && s[6] == 3 && s[7] == 4)
								return 370;
							if (s[5] == 4 && s[6] == 3 && s[7] == 2)
								return 376;
							if (s[5] == 5 && s[6] == 3 && s[7] == 1)
								return 378;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 382;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 385;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 388;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 5 && s[7] == 1)
							return 391;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 4)
								return 405;
							if (s[5] == 2 && s[6] == 3 && s[7] == 3)
								return 408;
							if (s[5] == 4 && s[6] == 3 && s[7] == 1)
								return 413;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 416;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 419;
						}
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 430;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 433;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 435;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1)
							return 438;
					}
					if (w3 == 5)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 446;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 448;
						}
					}
					if (w3 == 6 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						return 454;
				}
				// 1,2,3,1,1,1,2,6: 17 modules, with bars 1 - 3 + 1 - 2 = -3.
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 6)
								return 488;
							if (s[5] == 2 && s[6] == 2 && s[7] == 5)
								return 491;
							if (s[5] == 3 && s[6] == 2 && s[7] == 4)
								return 494;
							if (s[5] == 4 && s[6] == 2 && s[7] == 3)
								return 496;
							if (s[5] == 5 && s[6] == 2 && s[7] == 2)
								return 498;
							if (s[5] == 6 && s[6] == 2 && s[7] == 1)
								return 499;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 4)
								return 502;
							if (s[5] == 2 && s[6] == 3 && s[7] == 3)
								return 505;
							if (s[5] == 3 && s[6] == 3 && s[7] == 2)
								return 507;
							if (s[5] == 4 && s[6] == 3 && s[7] == 1)
								return 509;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 513;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 515;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 5)
								return 530;
							if (s[5] == 2 && s[6] == 2 && s[7] == 4)
								return 534;
							if (s[5] == 4 && s[6] == 2 && s[7] == 2)
								return 540;
							if (s[5] == 5 && s[6] == 2 && s[7] == 1)
								return 542;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 546;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 549;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 552;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1)
							return 556;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 4)
								return 570;
							if (s[5] == 2 && s[6] == 2 && s[7] == 3)
								return 573;
							if (s[5] == 4 && s[6] == 2 && s[7] == 1)
								return 578;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 581;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 584;
						}
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 595;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 598;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 600;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
							return 603;
					}
					if (w3 == 5)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 611;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 613;
						}
					}
					// 1,2,3,6,1,1,2,1 adds to 17.
					if (w3 == 6 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						return 619;
				}
				if (w2 == 4)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 6)
								return 655;
							if (s[5] == 2 && s[6] == 1 && s[7] == 5)
								return 658;
							if (s[5] == 3 && s[6] == 1 && s[7] == 4)
								return 661;
							if (s[5] == 4 && s[6] == 1 && s[7] == 3)
								return 663;
							if (s[5] == 5 && s[6] == 1 && s[7] == 2)
								return 665;
							if (s[5] == 6 && s[6] == 1 && s[7] == 1)
								return 666;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 4)
								return 669;
							if (s[5] == 2 && s[6] == 2 && s[7] == 3)
								return 672;
							if (s[5] == 3 && s[6] == 2 && s[7] == 2)
								return 674;
							if (s[5] == 4 && s[6] == 2 && s[7] == 1)
								return 676;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 680;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 682;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 5)
								return 692;
							if (s[5] == 2 && s[6] == 1 && s[7] == 4)
								return 696;
							if (s[5] == 4 && s[6] == 1 && s[7] == 2)
								return 702;
							if (s[5] == 5 && s[6] == 1 && s[7] == 1)
								return 704;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 708;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 711;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 714;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1)
							return 718;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 726;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 729;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 734;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 737;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 740;
						}
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 746;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 749;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 751;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 754;
					}
					if (w3 == 5)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 758;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 760;
						}
					}
				}
				// 1,2,5,1,2,1,1,4: 17 modules, with bars 1 - 5 + 2 - 1 = -3.
				if (w2 == 5)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 807;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 810;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 812;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 814;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 818;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 820;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 834;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 837;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 840;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 844;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 853;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 856;
						}
					}
					if (w3 == 4 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 862;
				}
				if (w2 == 6)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 905;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 907;
						}
					}
					// 1,2,6,2,3,1,1,1 adds to 17.
					if (w3 == 2 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 913;
				}
			}
			// First space 3: 1,3,1,1,1,1,4,5 adds to 17.
			if (w1 == 3)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 5)
								return 293;
							if (s[5] == 2 && s[6] == 4 && s[7] == 4)
								return 296;
							if (s[5] == 3 && s[6] == 4 && s[7] == 3)
								return 298;
							if (s[5] == 4 && s[6] == 4 && s[7] == 2)
								return 300;
							if (s[5] == 5 && s[6] == 4 && s[7] == 1)
								return 301;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 3)
								return 303;
							if (s[5] == 2 && s[6] == 5 && s[7] == 2)
								return 306;
							if (s[5] == 3 && s[6] == 5 && s[7] == 1)
								return 307;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 6 && s[7] == 1)
							return 309;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 4)
								return 329;
							if (s[5] == 2 && s[6] == 4 && s[7] == 3)
								return 332;
							if (s[5] == 4 && s[6] == 4 && s[7] == 1)
								return 337;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 340;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 343;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 380;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 383;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 386;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 5 && s[7] == 1)
							return 390;
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 415;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 417;
						}
					}
					if (w3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						return 437;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 5)
								return 470;
							if (s[5] == 2 && s[6] == 3 && s[7] == 4)
								return 473;
							if (s[5] == 3 && s[6] == 3 && s[7] == 3)
								return 475;
							if (s[5] == 4 && s[6] == 3 && s[7] == 2)
								return 477;
							if (s[5] == 5 && s[6] == 3 && s[7] == 1)
								return 478;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 481;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 483;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 485;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 5 && s[7] == 1)
							return 487;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 4)
								return 500;
							if (s[5] == 2 && s[6] == 3 && s[7] == 3)
								return 503;
							if (s[5] == 3 && s[6] == 3 && s[7] == 2)
								return 506;
							if (s[5] == 4 && s[6] == 3 && s[7] == 1)
								return 508;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 511;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 514;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 544;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 547;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 550;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1)
							return 555;
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 580;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 582;
						}
					}
					if (w3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						return 602;
				}
				// 1,3,3,1,1,1,2,5 adds to 17.
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 5)
								return 636;
							if (s[5] == 2 && s[6] == 2 && s[7] == 4)
								return 639;
							if (s[5] == 3 && s[6] == 2 && s[7] == 3)
								return 641;
							if (s[5] == 4 && s[6] == 2 && s[7] == 2)
								return 643;
							if (s[5] == 5 && s[6] == 2 && s[7] == 1)
								return 644;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 647;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 649;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 651;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1)
							return 654;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 4)
								return 667;
							if (s[5] == 2 && s[6] == 2 && s[7] == 3)
								return 670;
							if (s[5] == 4 && s[6] == 2 && s[7] == 1)
								return 675;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 678;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 681;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 706;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 709;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 712;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
							return 717;
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 736;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 738;
						}
					}
					if (w3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						return 753;
				}
				if (w2 == 4)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 5)
								return 780;
							if (s[5] == 2 && s[6] == 1 && s[7] == 4)
								return 783;
							if (s[5] == 3 && s[6] == 1 && s[7] == 3)
								return 785;
							if (s[5] == 4 && s[6] == 1 && s[7] == 2)
								return 787;
							if (s[5] == 5 && s[6] == 1 && s[7] == 1)
								return 788;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 791;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 793;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 795;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1)
							return 798;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 805;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 811;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 813;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 816;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 819;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 832;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 835;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 838;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 843;
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 852;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 854;
						}
					}
					if (w3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 861;
				}
				if (w2 == 5)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 888;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 890;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 892;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 895;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 903;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 906;
						}
					}
					if (w3 == 3 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 912;
				}
			}
			// First space 4: 1,4,1,1,1,1,4,4 adds to 17.
			if (w1 == 4)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 4)
								return 458;
							if (s[5] == 2 && s[6] == 4 && s[7] == 3)
								return 460;
							if (s[5] == 3 && s[6] == 4 && s[7] == 2)
								return 462;
							if (s[5] == 4 && s[6] == 4 && s[7] == 1)
								return 463;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 464;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 465;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 479;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 482;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 484;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 5 && s[7] == 1)
							return 486;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 510;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 512;
						}
					}
					if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						return 554;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 4)
								return 626;
							if (s[5] == 2 && s[6] == 3 && s[7] == 3)
								return 628;
							if (s[5] == 3 && s[6] == 3 && s[7] == 2)
								return 630;
							if (s[5] == 4 && s[6] == 3 && s[7] == 1)
								return 631;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 633;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 635;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 645;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 648;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 650;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1)
							return 653;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 677;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 679;
						}
					}
					if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						return 716;
				}
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 4)
								return 770;
							if (s[5] == 2 && s[6] == 2 && s[7] == 3)
								return 772;
							if (s[5] == 3 && s[6] == 2 && s[7] == 2)
								return 774;
							if (s[5] == 4 && s[6] == 2 && s[7] == 1)
								return 775;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 777;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 779;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 789;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 794;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
							return 797;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 815;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 817;
						}
					}
					if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						return 842;
				}
				if (w2 == 4)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 872;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 874;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 876;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 877;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 879;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 881;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 886;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 891;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 894;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 902;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 904;
						}
					}
					if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 911;
				}
				// 1,4,5,1,2,1,1,2: 17 modules, with bars 1 - 5 + 2 - 1 = -3.
				if (w2 == 5)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 925;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 927;
						}
					}
				}
			}
			// First space 5: 1,5,1,1,1,1,4,3 adds to 17.
			if (w1 == 5)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 621;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 623;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 624;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 5 && s[7] == 1)
							return 625;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 632;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 634;
						}
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						return 652;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 764;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 766;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 767;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1)
							return 769;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 776;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 778;
						}
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						return 796;
				}
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 866;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 868;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 869;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
							return 871;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 878;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 880;
						}
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						return 893;
				}
				if (w2 == 4)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 916;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 918;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 919;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 921;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 924;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 926;
						}
					}
				}
			}
			// First space 6: 1,6,1,1,1,1,4,2 adds to 17.
			if (w1 == 6)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 762;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 763;
						}
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						return 768;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 864;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 865;
						}
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						return 870;
				}
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 914;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 915;
						}
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						return 920;
				}
			}
		}
		// First bar 2: 2,1,1,1,1,1,5,5 gives 2 - 1 + 1 - 5 = -3.
		if (w0 == 2)
		{
			int w1 = s[1];
			if (w1 == 1)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 5)
								return 0;
							if (s[5] == 2 && s[6] == 5 && s[7] == 4)
								return 3;
							if (s[5] == 3 && s[6] == 5 && s[7] == 3)
								return 6;
							if (s[5] == 4 && s[6] == 5 && s[7] == 2)
								return 9;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 6 && s[7] == 3)
								return 13;
							if (s[5] == 2 && s[6] == 6 && s[7] == 2)
								return 16;
							if (s[5] == 3 && s[6] == 6 && s[7] == 1)
								return 19;
						}
						// s4 jumps to 6 here. 2,1,1,1,6,1,1,4 adds to 17 and gives 2 - 1 + 6 - 1 =
						// 6, which the cluster formula also maps to 6, since (6 + 18) % 9 = 6.
						if (w4 == 6)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 43;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 45;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 47;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 4)
								return 49;
							if (s[5] == 2 && s[6] == 5 && s[7] == 3)
								return 52;
							if (s[5] == 3 && s[6] == 5 && s[7] == 2)
								return 55;
							if (s[5] == 4 && s[6] == 5 && s[7] == 1)
								return 57;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 6 && s[7] == 2)
								return 61;
							if (s[5] == 2 && s[6] == 6 && s[7] == 1)
								return 64;
						}
						if (w4 == 6)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 82;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 84;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 85;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 3)
								return 87;
							if (s[5] == 2 && s[6] == 5 && s[7] == 2)
								return 90;
							if (s[5] == 3 && s[6] == 5 && s[7] == 1)
								return 92;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 6 && s[7] == 1)
							return 97;
						if (w4 == 6)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 108;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 109;
						}
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 111;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 113;
						}
					}
					// 2,1,1,5,1,1,5,1 adds to 17.
					if (w3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
						return 123;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 5)
								return 167;
							if (s[5] == 2 && s[6] == 4 && s[7] == 4)
								return 171;
							if (s[5] == 3 && s[6] == 4 && s[7] == 3)
								return 174;
							if (s[5] == 4 && s[6] == 4 && s[7] == 2)
								return 177;
							if (s[5] == 5 && s[6] == 4 && s[7] == 1)
								return 179;
						}
						if (w4 == 2 && s[5] == 2 && s[6] == 5 && s[7] == 2)
							return 188;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 4)
								return 223;
							if (s[5] == 2 && s[6] == 4 && s[7] == 3)
								return 226;
							if (s[5] == 3 && s[6] == 4 && s[7] == 2)
								return 229;
							if (s[5] == 4 && s[6] == 4 && s[7] == 1)
								return 231;
						}
						if (w4 == 2 && s[5] == 2 && s[6] == 5 && s[7] == 1)
							return 240;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 258;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 261;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 263;
						}
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 276;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 278;
						}
					}
					if (w3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						return 286;
				}
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 5)
								return 352;
							if (s[5] == 2 && s[6] == 3 && s[7] == 4)
								return 356;
							if (s[5] == 3 && s[6] == 3 && s[7] == 3)
								return 359;
							if (s[5] == 4 && s[6] == 3 && s[7] == 2)
								return 362;
							if (s[5] == 5 && s[6] == 3 && s[7] == 1)
								return 364;
						}
						if (w4 == 2 && s[5] == 2 && s[6] == 4 && s[7] == 2)
							return 373;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 4)
								return 394;
							if (s[5] == 2 && s[6] == 3 && s[7] == 3)
								return 397;
							if (s[5] == 3 && s[6] == 3 && s[7] == 2)
								return 400;
							if (s[5] == 4 && s[6] == 3 && s[7] == 1)
								return 402;
						}
						if (w4 == 2 && s[5] == 2 && s[6] == 4 && s[7] == 1)
							return 411;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 422;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 425;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 427;
						}
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 441;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 443;
						}
					}
					if (w3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						return 451;
				}
				if (w2 == 4)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 5)
								return 516;
							if (s[5] == 2 && s[6] == 2 && s[7] == 4)
								return 520;
							if (s[5] == 3 && s[6] == 2 && s[7] == 3)
								return 523;
							if (s[5] == 4 && s[6] == 2 && s[7] == 2)
								return 526;
							if (s[5] == 5 && s[6] == 2 && s[7] == 1)
								return 528;
						}
						if (w4 == 2 && s[5] == 2 && s[6] == 3 && s[7] == 2)
							return 537;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 4)
								return 559;
							if (s[5] == 2 && s[6] == 2 && s[7] == 3)
								return 562;
							if (s[5] == 3 && s[6] == 2 && s[7] == 2)
								return 565;
							if (s[5] == 4 && s[6] == 2 && s[7] == 1)
								return 567;
						}
						if (w4 == 2 && s[5] == 2 && s[6] == 3 && s[7] == 1)
							return 576;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 587;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 590;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 592;
						}
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 606;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 608;
						}
					}
					if (w3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						return 616;
				}
				if (w2 == 5)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 5)
								return 683;
							if (s[5] == 2 && s[6] == 1 && s[7] == 4)
								return 686;
							if (s[5] == 3 && s[6] == 1 && s[7] == 3)
								return 688;
							if (s[5] == 4 && s[6] == 1 && s[7] == 2)
								return 690;
							if (s[5] == 5 && s[6] == 1 && s[7] == 1)
								return 691;
						}
						if (w4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2)
							return 699;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 720;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 722;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 724;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 725;
						}
						if (w4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 1)
							return 732;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 742;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 744;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 745;
						}
					}
					if (w3 == 4)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 756;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 757;
						}
					}
				}
				if (w2 == 6)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 827;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 829;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 831;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 849;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 851;
						}
					}
					// 2,1,6,3,2,1,1,1: 17 modules, with bars 2 - 6 + 2 - 1 = -3.
					if (w3 == 3 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 860;
				}
			}
			// 2,2,1,1,1,1,5,4 adds to 17.
			if (w1 == 2)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 4)
								return 130;
							if (s[5] == 2 && s[6] == 5 && s[7] == 3)
								return 133;
							if (s[5] == 3 && s[6] == 5 && s[7] == 2)
								return 136;
							if (s[5] == 4 && s[6] == 5 && s[7] == 1)
								return 138;
						}
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 6 && s[7] == 2)
								return 142;
							if (s[5] == 2 && s[6] == 6 && s[7] == 1)
								return 145;
						}
						if (w4 == 6)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 163;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 165;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 166;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 3)
								return 182;
							if (s[5] == 2 && s[6] == 5 && s[7] == 2)
								return 186;
							if (s[5] == 3 && s[6] == 5 && s[7] == 1)
								return 189;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 6 && s[7] == 1)
							return 197;
						if (w4 == 6)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 220;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 221;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 235;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 238;
						}
						if (w4 == 6 && s[5] == 1 && s[6] == 1 && s[7] == 1)
							return 256;
					}
					if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
						return 267;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 4)
								return 318;
							if (s[5] == 2 && s[6] == 4 && s[7] == 3)
								return 321;
							if (s[5] == 3 && s[6] == 4 && s[7] == 2)
								return 324;
							if (s[5] == 4 && s[6] == 4 && s[7] == 1)
								return 326;
						}
						if (w4 == 2 && s[5] == 2 && s[6] == 5 && s[7] == 1)
							return 335;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 367;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 371;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 374;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 406;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 409;
						}
					}
					if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						return 431;
				}
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 4)
								return 489;
							if (s[5] == 2 && s[6] == 3 && s[7] == 3)
								return 492;
							if (s[5] == 3 && s[6] == 3 && s[7] == 2)
								return 495;
							if (s[5] == 4 && s[6] == 3 && s[7] == 1)
								return 497;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 531;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 535;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 538;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 571;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 574;
						}
					}
					if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						return 596;
				}
				if (w2 == 4)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 4)
								return 656;
							if (s[5] == 2 && s[6] == 2 && s[7] == 3)
								return 659;
							if (s[5] == 3 && s[6] == 2 && s[7] == 2)
								return 662;
							if (s[5] == 4 && s[6] == 2 && s[7] == 1)
								return 664;
						}
						if (w4 == 2 && s[5] == 2 && s[6] == 3 && s[7] == 1)
							return 673;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 693;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 697;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 700;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 727;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 730;
						}
					}
					if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						return 747;
				}
				if (w2 == 5)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 799;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 801;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 803;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 804;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 2)
							return 808;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 825;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 828;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 830;
						}
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 848;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 850;
						}
					}
					if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 859;
				}
				if (w2 == 6)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 899;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 901;
						}
					}
					if (w3 == 2 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 910;
				}
			}
			// 2,3,1,1,1,1,5,3 adds to 17.
			if (w1 == 3)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 3)
								return 294;
							if (s[5] == 2 && s[6] == 5 && s[7] == 2)
								return 297;
							if (s[5] == 3 && s[6] == 5 && s[7] == 1)
								return 299;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 6 && s[7] == 1)
							return 304;
						if (w4 == 6)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 315;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 316;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 330;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 333;
						}
						if (w4 == 6 && s[5] == 1 && s[6] == 1 && s[7] == 1)
							return 351;
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
						return 381;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 471;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 474;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 476;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 501;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 504;
						}
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						return 545;
				}
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 637;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 640;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 642;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 668;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 671;
						}
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						return 707;
				}
				if (w2 == 4)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 781;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 784;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 786;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1)
							return 792;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 806;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 809;
						}
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						return 833;
				}
				if (w2 == 5)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 882;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 884;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 885;
						}
						if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 889;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 898;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 900;
						}
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 909;
				}
			}
			// 2,4,1,1,1,1,5,2 adds to 17.
			if (w1 == 4)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 459;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 461;
						}
						if (w4 == 6 && s[5] == 1 && s[6] == 1 && s[7] == 1)
							return 469;
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
						return 480;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 627;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 629;
						}
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						return 646;
				}
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 771;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 773;
						}
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						return 790;
				}
				if (w2 == 4)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 873;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 875;
						}
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						return 887;
				}
				if (w2 == 5)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 922;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 923;
						}
					}
				}
			}
			// Flat tests for s1 = 5: 2,5,1,1,1,1,5,1 adds to 17.
			if (w1 == 5)
			{
				if (s[2] == 1 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
					return 622;
				if (s[2] == 2 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
					return 765;
				if (s[2] == 3 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
					return 867;
				if (s[2] == 4 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
					return 917;
			}
		}
		// First bar 3: 3,1,1,1,1,1,6,3 gives 3 - 1 + 1 - 6 = -3.
		if (w0 == 3)
		{
			int w1 = s[1];
			if (w1 == 1)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 6 && s[7] == 3)
								return 1;
							if (s[5] == 2 && s[6] == 6 && s[7] == 2)
								return 4;
							if (s[5] == 3 && s[6] == 6 && s[7] == 1)
								return 7;
						}
						// 3,1,1,1,5,1,1,4: 3 - 1 + 5 - 1 = 6, over 17 modules.
						if (w4 == 5)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 37;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 39;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 41;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 42;
						}
						if (w4 == 6)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 44;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 46;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 6 && s[7] == 2)
								return 50;
							if (s[5] == 2 && s[6] == 6 && s[7] == 1)
								return 53;
						}
						if (w4 == 5)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 78;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 80;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 81;
						}
						if (w4 == 6 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 83;
					}
					if (w3 == 3)
					{
						// This leaf is tested before w4 is read. It needs s[4] = 1, so it cannot
						// clash with the w4 == 5 leaves below. 3,1,1,3,1,1,6,1 adds to 17.
						if (s[4] == 1 && s[5] == 1 && s[6] == 6 && s[7] == 1)
							return 88;
						int w4 = s[4];
						if (w4 == 5)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 106;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 107;
						}
					}
					// 3,1,1,4,5,1,1,1: 3 - 1 + 5 - 1 = 6, over 17 modules.
					if (w3 == 4 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 121;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 3)
								return 168;
							if (s[5] == 2 && s[6] == 5 && s[7] == 2)
								return 172;
							if (s[5] == 3 && s[6] == 5 && s[7] == 1)
								return 175;
						}
						if (w4 == 6)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 217;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 219;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 224;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 227;
						}
						if (w4 == 6 && s[5] == 1 && s[6] == 1 && s[7] == 1)
							return 255;
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
						return 259;
				}
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 3)
								return 353;
							if (s[5] == 2 && s[6] == 4 && s[7] == 2)
								return 357;
							if (s[5] == 3 && s[6] == 4 && s[7] == 1)
								return 360;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 395;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 398;
						}
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						return 423;
				}
				if (w2 == 4)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 3)
								return 517;
							if (s[5] == 2 && s[6] == 3 && s[7] == 2)
								return 521;
							if (s[5] == 3 && s[6] == 3 && s[7] == 1)
								return 524;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 560;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 563;
						}
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						return 588;
				}
				if (w2 == 5)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 3)
								return 684;
							if (s[5] == 2 && s[6] == 2 && s[7] == 2)
								return 687;
							if (s[5] == 3 && s[6] == 2 && s[7] == 1)
								return 689;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 721;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 723;
						}
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						return 743;
				}
				if (w2 == 6)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 821;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 823;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 824;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 846;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 847;
						}
					}
					if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 858;
				}
			}
			// 3,2,1,1,1,1,6,2 adds to 17.
			if (w1 == 2)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 6 && s[7] == 2)
								return 131;
							if (s[5] == 2 && s[6] == 6 && s[7] == 1)
								return 134;
						}
						if (w4 == 5)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 159;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 161;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 162;
						}
						if (w4 == 6 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 164;
					}
					if (w3 == 2)
					{
						if (s[4] == 1 && s[5] == 1 && s[6] == 6 && s[7] == 1)
							return 183;
						int w4 = s[4];
						if (w4 == 5)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 216;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 218;
						}
					}
					if (w3 == 3 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 254;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 5 && s[7] == 2)
								return 319;
							if (s[5] == 2 && s[6] == 5 && s[7] == 1)
								return 322;
						}
						if (w4 == 6 && s[5] == 1 && s[6] == 1 && s[7] == 1)
							return 350;
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
						return 368;
				}
				if (w2 == 3)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 4 && s[7] == 2)
								return 490;
							if (s[5] == 2 && s[6] == 4 && s[7] == 1)
								return 493;
						}
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
						return 532;
				}
				if (w2 == 4)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 3 && s[7] == 2)
								return 657;
							if (s[5] == 2 && s[6] == 3 && s[7] == 1)
								return 660;
						}
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
						return 694;
				}
				if (w2 == 5)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 800;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 802;
						}
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
						return 826;
				}
				if (w2 == 6)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 1)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 896;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 897;
						}
					}
					if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 908;
				}
			}
			// 3,3,1,1,1,1,6,1 adds to 17.
			if (w1 == 3)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						if (s[4] == 1 && s[5] == 1 && s[6] == 6 && s[7] == 1)
							return 295;
						int w4 = s[4];
						if (w4 == 5)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 313;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 314;
						}
					}
					if (w3 == 2 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 349;
				}
				// One-line tests for the remaining s2 values, such as 3,3,2,1,1,1,5,1 with 3 - 2 +
				// 1 - 5 = -3.
				if (w2 == 2 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
					return 472;
				if (w2 == 3 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
					return 638;
				if (w2 == 4 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
					return 782;
				if (w2 == 5 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
					return 883;
				if (w2 == 6 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					return 928;
			}
			// 3,4,1,1,5,1,1,1: 3 - 1 + 5 - 1 = 6.
			if (w1 == 4 && s[2] == 1 && s[3] == 1 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				return 468;
		}
		// First bar 4, as in 4,1,1,1,4,1,1,4 with 4 - 1 + 4 - 1 = 6.
		if (w0 == 4)
		{
			int w1 = s[1];
			if (w1 == 1)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 4)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 31;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 33;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 35;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 36;
						}
						if (w4 == 5)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 38;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 40;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 4)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 74;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 76;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 77;
						}
						if (w4 == 5 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 79;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 4)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 104;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 105;
						}
					}
					if (w3 == 4 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 120;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						if (s[4] == 1 && s[5] == 1 && s[6] == 6 && s[7] == 1)
							return 169;
						int w4 = s[4];
						if (w4 == 5)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 213;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 215;
						}
					}
					if (w3 == 2 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 253;
				}
				// 4,1,3,1,1,1,5,1: 4 - 3 + 1 - 5 = -3.
				if (w2 == 3 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1)
					return 354;
				if (w2 == 4 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1)
					return 518;
				if (w2 == 5 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1)
					return 685;
				if (w2 == 6 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1)
					return 822;
			}
			// 4,2,1,1,4,1,1,3 adds to 17.
			if (w1 == 2)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 4)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 155;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 157;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 158;
						}
						if (w4 == 5 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 160;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 4)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 212;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 214;
						}
					}
					if (w3 == 3 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 252;
				}
				if (w2 == 2 && s[3] == 1 && s[4] == 5 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					return 348;
			}
			if (w1 == 3)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 4)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 311;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 312;
						}
					}
					if (w3 == 2 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 347;
				}
			}
			// 4,4,1,1,4,1,1,1 adds to 17.
			if (w1 == 4 && s[2] == 1 && s[3] == 1 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				return 467;
		}
		// First bar 5: 5,1,1,1,3,1,1,4 gives 5 - 1 + 3 - 1 = 6.
		if (w0 == 5)
		{
			int w1 = s[1];
			if (w1 == 1)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 22;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 25;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 28;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 30;
						}
						if (w4 == 4)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 32;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 34;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 68;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 71;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 73;
						}
						if (w4 == 4 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 75;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 101;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 103;
						}
					}
					if (w3 == 4 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 119;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 4)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 208;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 211;
						}
					}
					if (w3 == 2 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 251;
				}
			}
			// 5,2,1,1,3,1,1,3 adds to 17.
			if (w1 == 2)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 149;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 152;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 154;
						}
						if (w4 == 4 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 156;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 206;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 209;
						}
					}
					if (w3 == 3 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 250;
				}
				if (w2 == 2 && s[3] == 1 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					return 346;
			}
			if (w1 == 3)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 308;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 310;
						}
					}
					if (w3 == 2 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 345;
				}
			}
			// 5,4,1,1,3,1,1,1 adds to 17.
			if (w1 == 4 && s[2] == 1 && s[3] == 1 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
				return 466;
		}
		// First bar 6: 6,1,1,1,2,1,1,4 gives 6 - 1 + 2 - 1 = 6.
		if (w0 == 6)
		{
			int w1 = s[1];
			if (w1 == 1)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 4)
								return 11;
							if (s[5] == 2 && s[6] == 1 && s[7] == 3)
								return 14;
							if (s[5] == 3 && s[6] == 1 && s[7] == 2)
								return 17;
							if (s[5] == 4 && s[6] == 1 && s[7] == 1)
								return 20;
						}
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 2 && s[7] == 2)
								return 23;
							if (s[5] == 2 && s[6] == 2 && s[7] == 1)
								return 26;
						}
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 59;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 62;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 65;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 69;
					}
					if (w3 == 3)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 95;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 98;
						}
					}
					if (w3 == 4 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 116;
				}
				if (w2 == 2)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 3)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 198;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 202;
						}
					}
					if (w3 == 2 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 246;
				}
			}
			// 6,2,1,1,2,1,1,3 adds to 17.
			if (w1 == 2)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 3)
								return 140;
							if (s[5] == 2 && s[6] == 1 && s[7] == 2)
								return 143;
							if (s[5] == 3 && s[6] == 1 && s[7] == 1)
								return 146;
						}
						if (w4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1)
							return 150;
					}
					if (w3 == 2)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 195;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 199;
						}
					}
					if (w3 == 3 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 244;
				}
				if (w2 == 2 && s[3] == 1 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 1)
					return 341;
			}
			// 6,3,1,1,2,1,1,2 adds to 17.
			if (w1 == 3)
			{
				int w2 = s[2];
				if (w2 == 1)
				{
					int w3 = s[3];
					if (w3 == 1)
					{
						int w4 = s[4];
						if (w4 == 2)
						{
							if (s[5] == 1 && s[6] == 1 && s[7] == 2)
								return 302;
							if (s[5] == 2 && s[6] == 1 && s[7] == 1)
								return 305;
						}
					}
					if (w3 == 2 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 1)
						return 339;
				}
			}
		}
		// Widths that reach no leaf give -1, for example a first width of 0 or 7.
		return -1;
	}
}
