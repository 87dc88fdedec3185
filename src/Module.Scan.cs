using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

internal partial class Module
{
    /// <summary>
    /// Reads every page of an image file (multi-page TIFF, GIF, PNG, JPEG, BMP) through
    /// System.Drawing, or only page PageNo when it is set. Returns the number of barcodes, -1 when
    /// the file cannot be read, -3 when the trial check refuses.
    /// </summary>
    public static unsafe int STReadBarCodeFromFile(void* hBarcode, sbyte* file, sbyte*** bar_codes, sbyte*** bar_codes_type)
    {
        _st_init_results(hBarcode);
        if (_st_check_trial_license(hBarcode) != 0)
            return -3;
        Image image;
        try
        {
            image = Image.FromFile(Marshal.PtrToStringAnsi((IntPtr)file));
        }
        catch (Exception)
        {
            return -1;
        }
        using (image)
        {
            int pages = 1;
            try
            {
                pages = image.GetFrameCount(FrameDimension.Page);
            }
            catch (Exception)
            {
            }
            int pageNo = *(int*)(*(int*)((byte*)hBarcode + 4) + 32);
            for (int page = 1; page <= pages; page++)
            {
                if (pageNo != 0 && pageNo != page)
                    continue;
                int rc;
                try
                {
                    if (pages > 1)
                        image.SelectActiveFrame(FrameDimension.Page, page - 1);
                    using (Bitmap bmp = new Bitmap(image))
                    {
                        BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                        rc = _st_read_bits(hBarcode, (byte*)data.Scan0, data.Stride, bmp.Width, bmp.Height, 32, null, 0, page);
                        bmp.UnlockBits(data);
                    }
                }
                catch (Exception)
                {
                    rc = -1;
                }
                if (rc < 0)
                    return rc;
            }
        }
        return _st_hand_out(hBarcode, bar_codes, bar_codes_type);
    }

    /// <summary>
    /// Reads one page given as pixels: rows stride bytes apart (negative for a bottom-up DIB, bits
    /// then pointing at the top row), 1, 4 or 8 bits through a palette of paletteEntry-byte
    /// blue, green, red entries, or 24 and 32 bits blue, green, red. Returns the number of barcodes.
    /// </summary>
    public static unsafe int STReadBarCodeFromBits(void* hBarcode, byte* bits, int stride, int width, int height, int bitsPerPixel, byte* palette, int paletteEntry, sbyte*** bar_codes, sbyte*** bar_codes_type)
    {
        _st_init_results(hBarcode);
        if (_st_check_trial_license(hBarcode) != 0)
            return -3;
        int rc = _st_read_bits(hBarcode, bits, stride, width, height, bitsPerPixel, palette, paletteEntry, 1);
        if (rc < 0)
            return rc;
        return _st_hand_out(hBarcode, bar_codes, bar_codes_type);
    }

    /// <summary>
    /// Turns the pixels into a grey page (0 black .. 255 white) and reads it as page number page.
    /// </summary>
    public static unsafe int _st_read_bits(void* hBarcode, byte* bits, int stride, int width, int height, int bitsPerPixel, byte* palette, int paletteEntry, int page)
    {
        if (width <= 0 || height <= 0)
            return -1;
        byte* grey = (byte*)malloc((uint)(width * height));
        if (grey == null)
            return -2;
        for (int y = 0; y < height; y++)
        {
            byte* row = bits + (long)y * stride;
            for (int x = 0; x < width; x++)
            {
                byte* c;
                if (bitsPerPixel <= 8)
                {
                    int shift = 8 - bitsPerPixel - (x * bitsPerPixel) % 8;
                    int index = (row[x * bitsPerPixel / 8] >> shift) & ((1 << bitsPerPixel) - 1);
                    c = palette + index * paletteEntry;
                }
                else
                {
                    c = row + x * (bitsPerPixel / 8);
                }
                grey[y * width + x] = _st_grey_of(hBarcode, c[2], c[1], c[0]);
            }
        }
        int rc = _st_read_grey_page(hBarcode, grey, width, height, page);
        free(grey);
        return rc;
    }

    /// <summary>
    /// Grey level of one colour pixel: its luminance, or with ColorProcessingLevel 1 and above
    /// its darkest channel.
    /// </summary>
    public static unsafe byte _st_grey_of(void* hBarcode, int r, int g, int b)
    {
        if (*(int*)(*(int*)((byte*)hBarcode + 4) + 192) > 0)
            return (byte)Math.Min(r, Math.Min(g, b));
        return (byte)((r * 299 + g * 587 + b * 114) / 1000);
    }

    /// <summary>
    /// Makes the 1-bit page from a grey page (top row first), cleaned by _st_clean_grey: a pixel
    /// darker than ColorThreshold is black, and 0 chooses the threshold from the page. The page
    /// is stored bottom-up, a set bit black, its width padded with white to a multiple of 32.
    /// </summary>
    public static unsafe int _st_read_grey_page(void* hBarcode, byte* grey, int width, int height, int page)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        _st_clean_grey(hBarcode, grey, width, height);
        int threshold = *(int*)(p + 116);
        if (threshold <= 0)
            threshold = _st_auto_threshold(grey, width * height);
        int paddedWidth = (width + 31) / 32 * 32;
        int bytesPerRow = paddedWidth / 8;
        byte* bitmap = (byte*)calloc((uint)(bytesPerRow * height), 1);
        if (bitmap == null)
            return -2;
        for (int y = 0; y < height; y++)
        {
            byte* row = bitmap + (height - 1 - y) * bytesPerRow;
            for (int x = 0; x < width; x++)
            {
                if (grey[y * width + x] < threshold)
                    row[x >> 3] |= (byte)(128 >> (x & 7));
            }
        }
        tagBITMAP bmp = default(tagBITMAP);
        *(int*)((byte*)&bmp + 4) = paddedWidth;
        *(int*)((byte*)&bmp + 8) = height;
        bmp.biWidth = bytesPerRow;
        *(ushort*)((byte*)&bmp + 16) = 1;
        *(ushort*)((byte*)&bmp + 18) = 1;
        bmp.pRow = (int)bitmap;
        *(int*)((byte*)hBarcode + 3058916) = width;
        int rc = _st_read_page(hBarcode, &bmp, page);
        _STFreeBitmap(hBarcode, &bmp);
        return rc;
    }

    /// <summary>
    /// Iterative mean of the dark and light halves, from the page's mean grey level: the
    /// threshold settles midway between them.
    /// </summary>
    public static unsafe int _st_auto_threshold(byte* grey, int count)
    {
        long total = 0;
        for (int i = 0; i < count; i++)
            total += grey[i];
        int threshold = (int)(total / count);
        for (int pass = 0; pass < 16; pass++)
        {
            long darkSum = 0, lightSum = 0;
            int dark = 0, light = 0;
            for (int i = 0; i < count; i++)
            {
                if (grey[i] < threshold)
                {
                    darkSum += grey[i];
                    dark++;
                }
                else
                {
                    lightSum += grey[i];
                    light++;
                }
            }
            if (dark == 0 || light == 0)
                break;
            int next = (int)((darkSum / dark + lightSum / light + 1) / 2);
            if (next == threshold)
                break;
            threshold = next;
        }
        return threshold;
    }

    /// <summary>
    /// Reads one 1-bit page: polarity, scan rectangle, clean-up (_st_clean_page), then each
    /// direction of ScanDirection (1 left to right, 2 right to left, 4 top to bottom, 8 bottom to
    /// top) line by line, every LineJump lines; with NoiseReduction the page is first filtered
    /// along the bars each kind of line reads (_STNoiseReductionA). Rows are then read again along
    /// lines slanted 1/16, -1/16, 2/16 ... up to SkewTolerance/16 (8 at most), every SkewLineJump
    /// lines (0: LineJump). The 2D readers finish after the scan, and the results of the page are
    /// chosen. The page's buffer is given back as it came.
    /// </summary>
    public static unsafe int _st_read_page(void* hBarcode, tagBITMAP* pBitmap, int page)
    {
        byte* h = (byte*)hBarcode;
        byte* p = (byte*)*(int*)(h + 4);
        int width = *(int*)((byte*)pBitmap + 4);
        int height = *(int*)((byte*)pBitmap + 8);
        int trueWidth = *(int*)(h + 3058916);
        int page0 = pBitmap->pRow;
        tagBITMAP* turned = (tagBITMAP*)(h + 3059300);
        *(int*)(h + 3058880) = page;
        *(int*)(h + 3058884) = (int)pBitmap;
        *(int*)(h + 3058888) = height;
        *(int*)(h + 1426768) = Math.Max(width, height) + 2;
        free((void*)*(int*)(h + 1426740));
        free((void*)*(int*)(h + 1426744));
        *(int*)(h + 1426740) = (int)_st_allocRuns(hBarcode);
        *(int*)(h + 1426744) = (int)_st_allocRuns(hBarcode);
        if (_STAssessPhotoMetric(hBarcode, pBitmap, (ushort)*(int*)(p + 148)) != 0)
            _STFixPhotoMetric(hBarcode, pBitmap);
        if (*(int*)(h + 3058896) == -1)
            _st_select_scan_rect(hBarcode, (byte*)pBitmap->pRow, trueWidth, pBitmap->biWidth, 1, height, -1, 0, 0, 0, 0);
        else
            _st_select_scan_rect(hBarcode, (byte*)pBitmap->pRow, trueWidth, pBitmap->biWidth, 1, height, *(int*)(h + 3058896), *(int*)(h + 3058900), *(int*)(h + 3058904), *(int*)(h + 3058908), *(int*)(h + 3058912));
        _st_clean_page(hBarcode, pBitmap);
        for (int s = 0; s <= 8; s++)
        {
            // Skew mask s: s bits spread over the byte, one move of the column at each.
            int mask = 0;
            for (int j = 0; j < 8; j++)
                mask |= (j + 1) * s / 8 > j * s / 8 ? 128 >> j : 0;
            *(byte*)(h + 1426774 + s) = (byte)mask;
        }
        *(int*)(h + 864) = *(int*)(h + 860);
        int lineJump = Math.Max(1, *(int*)(p + 0));
        int directions = *(int*)(p + 100);
        for (ushort code = 1; code <= 8 && _STTimeout(hBarcode) == 0; code <<= 1)
        {
            if ((directions & code) == 0)
                continue;
            ushort kind = (ushort)(code <= 2 ? 5 : 10);
            *(ushort*)(h + 276) = kind;
            *(ushort*)(h + 842) = (ushort)(code == 2 ? width : code == 8 ? height : 0);
            *(int*)(h + 1426916) = code;
            *(int*)(h + 1426764) = width - 1;
            // The first pass of each kind filters the page as it came.
            if (*(int*)(p + 16) != 0 && ((code & 5) != 0 || (directions & (code >> 1)) == 0))
            {
                if (*(byte*)(h + 1426772) != 0)
                    free((void*)pBitmap->pRow);
                pBitmap->pRow = page0;
                *(byte*)(h + 1426772) = 0;
                _STNoiseReductionA(hBarcode, pBitmap, kind);
            }
            int slants = kind == 5 ? 2 * Math.Min(Math.Max(*(int*)(p + 28), 0), 8) : 0;
            if (slants > 0 && turned->pRow == 0)
            {
                // Skewed rows are read as slanted columns of the page turned a quarter.
                *(int*)((byte*)turned + 4) = height;
                *(int*)((byte*)turned + 8) = width;
                turned->biWidth = (height + 7) >> 3;
                turned->pRow = (int)_st_rotate_image(hBarcode, (byte*)pBitmap->pRow, width, height, 0);
            }
            for (int t = 0; t <= slants && directions != 0; t++)
            {
                *(int*)(h + 1426752) = (t + 1) / 2 * (t % 2 * 2 - 1);
                *(int*)(h + 1426756) = t != 0 ? 1 : 0;
                *(byte*)(h + 3058893) = 0;
                _st_runCacheClear(hBarcode);
                int jump = t != 0 && *(int*)(p + 156) > 0 ? *(int*)(p + 156) : lineJump;
                int lines = code <= 2 ? height : trueWidth;
                for (int line = 0; line < lines && _STTimeout(hBarcode) == 0; line += jump)
                {
                    ScanRowWithStreak(hBarcode, line, &code);
                    // With MultipleRead off, a barcode read on PrefOccurrence lines in a row ends the scan.
                    if (*(int*)(p + 12) == 0 && *(byte*)(h + 3058893) >= Math.Max(1, *(int*)(p + 8)))
                    {
                        directions = 0;
                        break;
                    }
                }
            }
            *(int*)(h + 1426752) = 0;
            *(int*)(h + 1426756) = 0;
            if (*(int*)(p + 40) != 0 || *(int*)(p + 172) != 0)
                _st_pdf417_finish(hBarcode);
        }
        _st_runCacheClear(hBarcode);
        // The 2D readers below work in page coordinates.
        *(ushort*)(h + 276) = 0;
        *(ushort*)(h + 842) = 0;
        if (*(int*)(p + 184) != 0)
            DecodeDatamatrixTargets(hBarcode);
        *(int*)(h + 3058860) = 0;
        if (*(int*)(p + 56) != 0)
            _st_qr_finish(hBarcode);
        _st_best_bet(hBarcode);
        free((void*)turned->pRow);
        turned->pRow = 0;
        if (*(byte*)(h + 1426772) != 0)
            free((void*)pBitmap->pRow);
        pBitmap->pRow = page0;
        *(byte*)(h + 1426772) = 0;
        return 0;
    }

    /// <summary>
    /// Hands the chosen results out as two arrays of the slots' text and type, kept in the
    /// session at +672616 and +672620 until the next read; returns their count.
    /// </summary>
    public static unsafe int _st_hand_out(void* hBarcode, sbyte*** bar_codes, sbyte*** bar_codes_type)
    {
        byte* h = (byte*)hBarcode;
        int count = *(int*)(h + 860);
        free((void*)*(int*)(h + 672616));
        free((void*)*(int*)(h + 672620));
        sbyte** texts = (sbyte**)calloc((uint)count + 1, 4);
        sbyte** types = (sbyte**)calloc((uint)count + 1, 4);
        for (int i = 0; i < count; i++)
        {
            byte* result = (byte*)*(int*)(h + 872 + 4 * i);
            texts[i] = (sbyte*)*(int*)result;
            types[i] = (sbyte*)*(int*)(result + 4);
        }
        *(int*)(h + 672616) = (int)texts;
        *(int*)(h + 672620) = (int)types;
        *(int*)(h + 8) = count;
        *bar_codes = texts;
        *bar_codes_type = types;
        return count;
    }

    /// <summary>
    /// Copies the last read's results into the caller's records (rectangle in page pixels, page,
    /// direction, a new copy of the text); returns how many.
    /// </summary>
    public static unsafe int STGetBarCodeResults(void* hBarcode, BARCODE_RESULTS* results, int max)
    {
        byte* h = (byte*)hBarcode;
        int count = Math.Min(*(int*)(h + 8), max);
        for (int i = 0; i < count; i++)
        {
            byte* result = (byte*)*(int*)(h + 872 + 4 * i);
            BARCODE_RESULTS* r = results + i;
            r->x1 = *(int*)(result + 8);
            r->y1 = *(int*)(result + 12);
            r->x2 = *(int*)(result + 16);
            r->y2 = *(int*)(result + 20);
            r->page = *(int*)(result + 32);
            r->direction = *(int*)(result + 28);
            delete(r->pBarString);
            sbyte* text = (sbyte*)*(int*)result;
            r->pBarString = (sbyte*)@new(strlen(text) + 1);
            *r->pBarString = 0;
            strcat(r->pBarString, text);
        }
        return count;
    }

    /// <summary>
    /// Makes the runs of one line and hands them to the reader of every symbology switched on;
    /// returns how many reads the line gave.
    /// </summary>
    public static unsafe int ScanRow(void* hBarcode, int nRow, ushort* scan_direction)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        ushort* runs = (ushort*)*(int*)((byte*)hBarcode + 1426740);
        int length = _st_make_runs(hBarcode, (tagBITMAP*)*(int*)((byte*)hBarcode + 3058884), nRow, runs, 1);
        if (length < 3)
            return 0;
        int found = 0;
        if (*(int*)(p + 36) != 0)
            found += _st_walk_line(hBarcode, nRow, runs, length, 9, &_st_code39_at);
        if (*(int*)(p + 48) != 0 || *(int*)(p + 52) != 0)
            found += _st_code25(hBarcode, nRow, runs, length);
        if (*(int*)(p + 80) != 0)
            found += _st_walk_line(hBarcode, nRow, runs, length, 7, &_st_codabar_at);
        if (*(int*)(p + 44) != 0 || *(int*)(p + 180) != 0)
            found += _st_code128(hBarcode, nRow, runs, length);
        if (*(int*)(p + 84) != 0)
            found += _st_patch(hBarcode, nRow, runs, length);
        if (*(int*)(p + 64) != 0 || *(int*)(p + 68) != 0 || *(int*)(p + 72) != 0 || *(int*)(p + 76) != 0)
            found += _st_walk_line(hBarcode, nRow, runs, length, 33, &_st_upc_at);
        if (*(int*)(p + 188) != 0)
            found += _st_walk_line(hBarcode, nRow, runs, length, 45, &_st_databar_at);
        if (*(int*)(p + 40) != 0 || *(int*)(p + 172) != 0)
            found += _st_pdf417_row(hBarcode, nRow, runs, length);
        if (*(int*)(p + 184) != 0)
            found += _st_datamatrix_row(hBarcode, nRow, runs, length);
        if (*(int*)(p + 56) != 0)
            found += _st_qr_row(hBarcode, nRow, runs, length);
        return found;
    }

    /// <summary>
    /// Offers each bar of the line with more than minRuns runs after it to reader as a symbol's
    /// first bar (reader(h, nRow, runs, length, i, pos) gives the run index after a symbol it
    /// read, or 0), going on after each symbol; returns how many were read.
    /// </summary>
    public static unsafe int _st_walk_line(void* hBarcode, int nRow, ushort* runs, int length, int minRuns, delegate*<void*, int, ushort*, int, int, int, int> reader)
    {
        int found = 0;
        int pos = runs[0];
        int i = 1;
        while (i + minRuns < length)
        {
            int next = reader(hBarcode, nRow, runs, length, i, pos);
            if (next > i)
            {
                found++;
                for (; i < next && i < length; i++)
                    pos += runs[i];
                continue;
            }
            pos += runs[i] + runs[i + 1];
            i += 2;
        }
        return found;
    }

    /// <summary>
    /// Page coordinates (y from the top) of the point at position pos of line line in the
    /// current direction.
    /// </summary>
    public static unsafe void _st_scan_to_page(void* hBarcode, int pos, int line, int* x, int* y)
    {
        byte* h = (byte*)hBarcode;
        // A skewed row passes through another row at this position.
        int row = (int)_st_rowMap(hBarcode, (uint)pos, (uint)line);
        int mirror = *(ushort*)(h + 842);
        if (mirror != 0)
            pos = mirror - pos;
        if (*(ushort*)(h + 276) == 10)
        {
            *x = line;
            *y = pos;
        }
        else
        {
            *x = pos;
            *y = *(int*)(h + 3058888) - 1 - row;
        }
    }

    /// <summary>
    /// 1 when the page pixel (x, y from the top) is black, 0 when white or off the page.
    /// </summary>
    public static unsafe int _st_pixel(void* hBarcode, int x, int y)
    {
        tagBITMAP* bmp = (tagBITMAP*)*(int*)((byte*)hBarcode + 3058884);
        int height = *(int*)((byte*)bmp + 8);
        if (x < 0 || y < 0 || x >= *(int*)((byte*)hBarcode + 3058916) || y >= height)
            return 0;
        byte* row = (byte*)bmp->pRow + (height - 1 - y) * bmp->biWidth;
        return (row[x >> 3] >> (7 - (x & 7))) & 1;
    }

    /// <summary>
    /// The read timer: 1 once the time limit at +3058876 has passed since the read began, which
    /// is remembered at +3058874.
    /// </summary>
    public static unsafe int _STTimeout(void* hBarcode)
    {
        byte* h = (byte*)hBarcode;
        if (*(short*)(h + 3058874) != 0)
            return 1;
        int limit = *(int*)(h + 3058876);
        if (limit > 0 && clock() - *(int*)(h + 3058868) > limit)
        {
            *(short*)(h + 3058874) = 1;
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Frees the result records in slots from..to and empties those slots.
    /// </summary>
    public static unsafe void _st_freeTmpResults(void* hBarcode, int from, int to)
    {
        for (int i = from; i <= to; i++)
        {
            int* slot = (int*)((byte*)hBarcode + 872 + 4 * i);
            if (*slot == 0)
                continue;
            free((void*)*(int*)*slot);
            free((void*)*(int*)(*slot + 4));
            free((void*)*slot);
            *slot = 0;
        }
    }

    /// <summary>
    /// Records one read. A barcodeResults record: +0 text, +4 type (malloc'd), +8 rectangle in
    /// page pixels (left, top, right, bottom), +24 lines that read it, +28 direction code,
    /// +32 page, +36 flags (1: 2D, 2: MinLength does not apply). A read of the same type and
    /// value (wildcard byte 129 matching any) lying within MinSeparation pixels of an earlier
    /// one of this page joins it. Returns the slot, or -1 when all are taken.
    /// </summary>
    public static unsafe int _st_add_result(void* hBarcode, sbyte* barcode, sbyte* type, BARCODE_RECT rect, int nFlags)
    {
        byte* h = (byte*)hBarcode;
        byte* p = (byte*)*(int*)(h + 4);
        _st_normaliseRect(hBarcode, &rect);
        int last = *(int*)(h + 3058888) - 1;
        if (*(ushort*)(h + 276) == 10)
        {
            int left = *(int*)(h + 1426764) - rect.right;
            rect.right = *(int*)(h + 1426764) - rect.left;
            rect.left = left;
        }
        else if (*(ushort*)(h + 276) == 5)
        {
            int top = last - rect.bottom;
            rect.bottom = last - rect.top;
            rect.top = top;
        }
        if (rect.left > rect.right)
        {
            int t = rect.left;
            rect.left = rect.right;
            rect.right = t;
        }
        if (rect.top > rect.bottom)
        {
            int t = rect.top;
            rect.top = rect.bottom;
            rect.bottom = t;
        }
        *(byte*)(h + 3058892) = 1;
        int separation = Math.Max(*(int*)(p + 120), *(int*)p);
        int count = *(int*)(h + 860);
        for (int i = *(int*)(h + 864); i < count; i++)
        {
            byte* r = (byte*)*(int*)(h + 872 + 4 * i);
            if (strcmp((sbyte*)*(int*)(r + 4), type) != 0 || WildcardEquals((byte*)*(int*)r, (byte*)barcode) == 0)
                continue;
            BARCODE_RECT near = *(BARCODE_RECT*)(r + 8);
            near.left -= separation;
            near.top -= separation;
            near.right += separation;
            near.bottom += separation;
            int pcnt1, pcnt2;
            if (_st_rectcmp_overlap(&near, &rect, &pcnt1, &pcnt2) == 0)
                continue;
            MergeRect(hBarcode, (BARCODE_RECT*)(r + 8), &rect);
            FillWildcards(hBarcode, (ushort)i, (byte*)*(int*)r, (byte*)barcode);
            *(int*)(r + 24) += 1;
            *(int*)(r + 36) |= nFlags;
            return i;
        }
        if (count >= 2048)
            return -1;
        byte* record = (byte*)calloc(1, 48);
        *(int*)record = (int)_st_strdup(barcode);
        *(int*)(record + 4) = (int)_st_strdup(type);
        *(BARCODE_RECT*)(record + 8) = rect;
        *(int*)(record + 24) = 1;
        *(int*)(record + 28) = *(int*)(h + 1426916);
        *(int*)(record + 32) = *(int*)(h + 3058880);
        *(int*)(record + 36) = nFlags;
        *(int*)(h + 872 + 4 * count) = (int)record;
        *(int*)(h + 860) = count + 1;
        return count;
    }

    /// <summary>
    /// A 1D read on lines nRow1..nRow2 from position nStart to nEnd of the current direction;
    /// nFlags as in _st_add_result.
    /// </summary>
    public static unsafe int _st_add_bar_codex(void* hBarcode, sbyte* barcode, sbyte* type, uint nRow1, uint nRow2, uint nStart, uint nEnd, int nFlags)
    {
        BARCODE_RECT rect;
        rect.left = (int)nStart;
        rect.top = (int)nRow1;
        rect.right = (int)nEnd;
        rect.bottom = (int)nRow2;
        return _st_add_result(hBarcode, barcode, type, rect, nFlags);
    }

    /// <summary>
    /// A 2D read: rect in the current direction's coordinates (page coordinates once the scan is
    /// over), counted as read however few lines saw it.
    /// </summary>
    public static unsafe int _st_add_2d_bar_codex(void* hBarcode, sbyte* barcode, sbyte* type, BARCODE_RECT rect, uint nRow, int nFlags)
    {
        return _st_add_result(hBarcode, barcode, type, rect, nFlags | 1);
    }

    public static unsafe sbyte* _st_strdup(sbyte* text)
    {
        sbyte* copy = (sbyte*)malloc(strlen(text) + 1);
        *copy = 0;
        return strcat(copy, text);
    }

    /// <summary>
    /// Appends n bytes of a symbol's data to UTF-8 text as Encoding says: 0 as UTF-8 when they
    /// are valid UTF-8 and else one ISO 8859-1 character each, 1 always ISO 8859-1, 2 always as
    /// they are.
    /// </summary>
    public static unsafe void _st_add_bytes(void* hBarcode, byte* text, byte* bytes, int n)
    {
        int encoding = *(int*)(*(int*)((byte*)hBarcode + 4) + 164);
        sbyte* copy = (sbyte*)malloc((uint)n + 1);
        for (int i = 0; i < n; i++)
            copy[i] = (sbyte)bytes[i];
        copy[n] = 0;
        if (encoding == 2 || (encoding == 0 && _st_is_utf8(copy) != 0))
            strcat((sbyte*)text, copy);
        else
            _st_encode_add_str_utf8(text, copy);
        free(copy);
    }

    /// <summary>
    /// 1 when a result may be reported: no unread (wildcard) character, MinLength (unless flag 2),
    /// MaxLength, ReadNumeric (digits only) and Pattern.
    /// </summary>
    public static unsafe int _st_result_ok(void* hBarcode, byte* result)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        sbyte* text = (sbyte*)*(int*)result;
        int length = (int)strlen(text);
        for (int i = 0; i < length; i++)
        {
            if ((byte)text[i] == 129)
                return 0;
            if (*(int*)(p + 136) != 0 && (text[i] < 48 || text[i] > 57))
                return 0;
        }
        if (length == 0 || ((*(int*)(result + 36) & 2) == 0 && length < *(int*)(p + 108)))
            return 0;
        if (*(int*)(p + 112) > 0 && length > *(int*)(p + 112))
            return 0;
        sbyte* pattern = (sbyte*)*(int*)((byte*)hBarcode + 556);
        if (pattern != null && *pattern != 0 && CheckPatternMismatch(hBarcode, text, pattern) != 0)
            return 0;
        return 1;
    }

    /// <summary>
    /// Chooses the page's results: mode 1 keeps those read on at least PrefOccurrence lines,
    /// mode 0 those read on MinOccurrence (2D reads always count); then one of each value unless
    /// AllowDuplicateValues, and only the most read unless MultipleRead. Mode 1 returns 0 and
    /// changes nothing when none is kept; otherwise the others are freed and the kept ones sorted
    /// top to bottom, left to right.
    /// </summary>
    public static unsafe int ChooseResults(void* hBarcode, int mode)
    {
        byte* h = (byte*)hBarcode;
        byte* p = (byte*)*(int*)(h + 4);
        int first = *(int*)(h + 864);
        int count = *(int*)(h + 860);
        int need = mode != 0 ? *(int*)(p + 8) : *(int*)(p + 4);
        bool[] keep = new bool[count];
        int best = -1;
        for (int i = first; i < count; i++)
        {
            byte* r = (byte*)*(int*)(h + 872 + 4 * i);
            keep[i] = ((*(int*)(r + 36) & 1) != 0 || *(int*)(r + 24) >= need) && _st_result_ok(hBarcode, r) != 0;
            if (keep[i] && *(int*)(p + 60) == 0)
            {
                for (int j = first; j < i; j++)
                {
                    if (keep[j] && strcmp((sbyte*)*(int*)*(int*)(h + 872 + 4 * j), (sbyte*)*(int*)r) == 0)
                        keep[i] = false;
                }
            }
            if (keep[i] && (best < 0 || *(int*)(r + 24) > *(int*)(*(int*)(h + 872 + 4 * best) + 24)))
                best = i;
        }
        if (best < 0 && mode != 0)
            return 0;
        int kept = first;
        for (int i = first; i < count; i++)
        {
            if (keep[i] && (*(int*)(p + 12) != 0 || i == best))
            {
                int record = *(int*)(h + 872 + 4 * i);
                *(int*)(h + 872 + 4 * i) = 0;
                *(int*)(h + 872 + 4 * kept) = record;
                kept++;
            }
            else
            {
                _st_freeTmpResults(hBarcode, i, i);
            }
        }
        *(int*)(h + 860) = kept;
        for (int pass = first; pass < kept - 1; pass++)
        {
            for (int i = first; i < kept - 1 - (pass - first); i++)
            {
                BARCODE_RECT* a = (BARCODE_RECT*)(*(int*)(h + 872 + 4 * i) + 8);
                BARCODE_RECT* b = (BARCODE_RECT*)(*(int*)(h + 876 + 4 * i) + 8);
                if (a->top > b->bottom || (a->bottom >= b->top && a->left > b->left))
                    SwapResults(hBarcode, i);
            }
        }
        return kept - first;
    }

    /// <summary>
    /// Copies row line (its bits, one byte per pixel) into pixels; pixels outside start..end
    /// (either -1: no bound) are left white.
    /// </summary>
    public static unsafe void RowToPixels(void* hBarcode, tagBITMAP* pBitmap, byte* row, byte* pixels, int start, int end)
    {
        load_row(pBitmap, (int)(row - (byte*)pBitmap->pRow) / pBitmap->biWidth, pixels);
        _st_clip_pixels(pixels, *(int*)((byte*)pBitmap + 4), start, end);
    }

    /// <summary>
    /// Copies column line into pixels, one byte per pixel from the page's top row down.
    /// </summary>
    public static unsafe void ColumnToPixels(void* hBarcode, tagBITMAP* pBitmap, byte* pixels, int line, int start, int end)
    {
        int height = *(int*)((byte*)pBitmap + 8);
        byte* column = (byte*)pBitmap->pRow + (line >> 3);
        int mask = 128 >> (line & 7);
        for (int k = 0; k < height; k++)
            pixels[k] = (byte)(column[(height - 1 - k) * pBitmap->biWidth] & mask);
        _st_clip_pixels(pixels, height, start, end);
    }

    public static unsafe void _st_clip_pixels(byte* pixels, int length, int start, int end)
    {
        for (int i = 0; start > 0 && i < start && i < length; i++)
            pixels[i] = 0;
        for (int i = end + 1; end >= 0 && i < length; i++)
            pixels[i] = 0;
    }

    /// <summary>
    /// Pixels to run lengths, white first (a first run of 0 when the line starts black) and white
    /// last (a closing 0 when it ends black), so runs at odd indices are bars. Returns the count.
    /// </summary>
    public static unsafe int PixelsToRuns(void* hBarcode, byte* pixels, int len, ushort* out_ptr, int isRow)
    {
        int count = 0;
        int colour = 0;
        int run = 0;
        for (int i = 0; i < len; i++)
        {
            int pixel = pixels[i] != 0 ? 1 : 0;
            if (pixel == colour)
            {
                run++;
                continue;
            }
            out_ptr[count++] = (ushort)run;
            colour = pixel;
            run = 1;
        }
        out_ptr[count++] = (ushort)run;
        if (colour != 0)
            out_ptr[count++] = 0;
        return count;
    }

    public static unsafe void _st_reverse_runs(ushort* runs, int count)
    {
        for (int i = 0, j = count - 1; i < j; i++, j--)
        {
            ushort t = runs[i];
            runs[i] = runs[j];
            runs[j] = t;
        }
    }

    /// <summary>
    /// Adds a copy of a line's runs to the front of the run cache.
    /// </summary>
    public static unsafe void runCacheAdd(void* hBarcode, ushort* runs, int count, int line)
    {
        int* head = (int*)((byte*)hBarcode + 1426800);
        rundata* node = (rundata*)malloc(16);
        ushort* copy = (ushort*)malloc((uint)count * 2 + 2);
        for (int i = 0; i < count; i++)
            copy[i] = runs[i];
        *(int*)node = (int)copy;
        *(int*)((byte*)node + 4) = count;
        *(int*)((byte*)node + 8) = line;
        *(int*)((byte*)node + 12) = *head;
        *head = (int)node;
    }

    /// <summary>
    /// Runs of one line of the current direction, from the run cache when asked and present. A
    /// row is read along its slant while the skew at +1426752 is set (makeSkewedColumnRuns on the
    /// page turned a quarter at +3059300), else with UseOverSampling as the majority of it and
    /// its neighbours (makeMajorityRowRuns).
    /// </summary>
    public static unsafe int _st_make_runs_ex(void* hBarcode, tagBITMAP* pBitmap, int line, ushort* out_ptr, int bUseCache, int start, int end)
    {
        if (start >= 0 || end >= 0)
            bUseCache = 0;
        if (bUseCache != 0 && *(byte*)((byte*)hBarcode + 3057140) != 0)
        {
            int length;
            ushort* cached = runCacheFind(hBarcode, line, &length);
            if (cached != null)
            {
                for (int i = 0; i < length; i++)
                    out_ptr[i] = cached[i];
                return length;
            }
        }
        byte* h = (byte*)hBarcode;
        if (*(ushort*)(h + 276) != 5 || (*(int*)(h + 1426752) == 0 && *(int*)(*(int*)(h + 4) + 96) == 0))
            return makeRunsForLine(hBarcode, pBitmap, line, out_ptr, bUseCache, start, end);
        int count = *(int*)(h + 1426752) != 0
            ? makeSkewedColumnRuns(hBarcode, (tagBITMAP*)(h + 3059300), line, out_ptr, start, end)
            : makeMajorityRowRuns(hBarcode, pBitmap, (byte*)pBitmap->pRow + line * pBitmap->biWidth, out_ptr, start, end);
        if (*(ushort*)(h + 842) != 0)
        {
            // A line that ends black gets a closing space, so that reversed it begins with one.
            if (count > 0 && count % 2 == 0)
                out_ptr[count++] = 0;
            _st_reverse_runs(out_ptr, count);
        }
        if (bUseCache != 0 && *(byte*)(h + 3057140) != 0)
            runCacheAdd(hBarcode, out_ptr, count, line);
        return count;
    }
}
