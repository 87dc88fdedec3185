using System;

internal partial class Module
{
    // ECC 200 sizes: rows, columns, error correction words per block, blocks.
    static readonly int[] dmSizes = {
        10, 10, 5, 1, 12, 12, 7, 1, 14, 14, 10, 1, 16, 16, 12, 1, 18, 18, 14, 1, 20, 20, 18, 1,
        22, 22, 20, 1, 24, 24, 24, 1, 26, 26, 28, 1, 32, 32, 36, 1, 36, 36, 42, 1, 40, 40, 48, 1,
        44, 44, 56, 1, 48, 48, 68, 1, 52, 52, 42, 2, 64, 64, 56, 2, 72, 72, 36, 4, 80, 80, 48, 4,
        88, 88, 56, 4, 96, 96, 68, 4, 104, 104, 56, 6, 120, 120, 68, 6, 132, 132, 62, 8,
        144, 144, 62, 10, 8, 18, 7, 1, 8, 32, 11, 1, 12, 26, 14, 1, 12, 36, 18, 1, 16, 36, 24, 1,
        16, 48, 28, 1 };

    /// <summary>
    /// Reads a Data Matrix (ECC 200) symbol from the four extreme points of a target (top, right,
    /// bottom, left, page coordinates): the box they span, grown over the symbol, gives its
    /// corners at any turn (_st_dm_corners); the two solid sides between them are the L finder
    /// and the two clock tracks, whose black runs give the rows and columns. Modules are sampled
    /// at their centres through the corners, the codewords taken out by the ECC 200 placement,
    /// corrected block by block and decoded; the box the corners span is recorded. In the
    /// tagDataMatrixBarcode: +0.. short arm end, long arm end and L corner for
    /// CheckDatamatrixCorners, then for ScaleDatamatrixCorners and the sampling the corners bottom-right, top-left, bottom-left (the L corner) and
    /// top-right as the symbol stands upright, +32 modules (a byte each, 1 black), +40
    /// placement, +72 codewords, +8444/+8448 rows and columns, +8472 the L corner (0 the first
    /// corner, clockwise). Returns 1 when read.
    /// </summary>
    public static unsafe int datamatrixFromCorners(void* hBarcode, tagSTPOINT* corners)
    {
        int* box = stackalloc int[4];
        box[0] = corners[3].x;
        box[1] = corners[0].y;
        box[2] = corners[1].x + 1;
        box[3] = corners[2].y + 1;
        // Corners x, y clockwise from the top-left, at pixel edges.
        double* c = stackalloc double[8];
        // Lines skipped (LineJump) or lines that started no target can leave the box short:
        // each side moves out while the line just outside it holds black.
        for (int grown = 1; grown != 0; )
        {
            grown = 0;
            for (int k = 0; k < 4; k++)
            {
                c[2 * k] = box[k == 1 || k == 2 ? 2 : 0];
                c[2 * k + 1] = box[k >= 2 ? 3 : 1];
            }
            for (int k = 0; k < 4; k++)
            {
                int more;
                _st_dm_side(hBarcode, c, k, -0.5, &more);
                if (more != 0)
                {
                    box[(k + 1) % 4] += k == 0 || k == 3 ? -1 : 1;
                    grown = 1;
                }
            }
        }
        _st_dm_corners(hBarcode, box, c);
        double* side = stackalloc double[4];
        for (int k = 0; k < 4; k++)
        {
            double dx = c[(2 * k + 2) % 8] - c[2 * k], dy = c[(2 * k + 3) % 8] - c[2 * k + 1];
            side[k] = Math.Sqrt(dx * dx + dy * dy);
        }
        int* pct = stackalloc int[4];
        int* runs = stackalloc int[4];
        int v = 0;
        // First a pixel and a half inside: the edge pixels of a turned symbol are ragged.
        double inset = 1.5;
        for (int pass = 0; pass < 2; pass++)
        {
            for (int k = 0; k < 4; k++)
                pct[k] = _st_dm_side(hBarcode, c, k, inset, runs + k);
            v = 0;
            for (int k = 1; k < 4; k++)
            {
                if (pct[(k + 3) % 4] + pct[k] > pct[(v + 3) % 4] + pct[v])
                    v = k;
            }
            if (pct[(v + 3) % 4] < 80 || pct[v] < 80 || runs[(v + 1) % 4] == 0 || runs[(v + 2) % 4] == 0)
                return 0;
            // Half a module: the clock sides hold one black run per two modules.
            inset = Math.Min(side[(v + 1) % 4] / runs[(v + 1) % 4], side[(v + 2) % 4] / runs[(v + 2) % 4]) / 4;
        }
        int rows = 2 * runs[(v + 2) % 4], cols = 2 * runs[(v + 1) % 4];
        int size = 0;
        while (size < dmSizes.Length && (dmSizes[size] != rows || dmSizes[size + 1] != cols))
            size += 4;
        if (CheckDatamatrixSize(hBarcode, rows) != 0 || CheckDatamatrixSize(hBarcode, cols) != 0 || size == dmSizes.Length)
            return 0;
        // The L corner is v; the recorded box is the one the corners span.
        int* px = stackalloc int[4];
        int* py = stackalloc int[4];
        box[0] = box[1] = int.MaxValue;
        box[2] = box[3] = int.MinValue;
        for (int k = 0; k < 4; k++)
        {
            px[k] = (int)Math.Round(c[2 * k]);
            py[k] = (int)Math.Round(c[2 * k + 1]);
            box[0] = Math.Min(box[0], (int)Math.Floor(c[2 * k]));
            box[1] = Math.Min(box[1], (int)Math.Floor(c[2 * k + 1]));
            box[2] = Math.Max(box[2], (int)Math.Ceiling(c[2 * k]));
            box[3] = Math.Max(box[3], (int)Math.Ceiling(c[2 * k + 1]));
        }
        tagDataMatrixBarcode dm;
        byte* d = (byte*)&dm;
        InitDatamatrix(hBarcode, &dm);
        // The bottom arm (columns) is never the shorter one.
        int* pt = (int*)d;
        pt[0] = px[(v + 1) % 4];
        pt[1] = py[(v + 1) % 4];
        pt[2] = px[(v + 3) % 4];
        pt[3] = py[(v + 3) % 4];
        pt[4] = px[v];
        pt[5] = py[v];
        int read = 0;
        if (CheckDatamatrixCorners(hBarcode, &dm) != 0)
        {
            int* role = stackalloc int[4] { 3, 1, 0, 2 };
            for (int k = 0; k < 4; k++)
            {
                pt[2 * k] = px[(v + role[k]) % 4];
                pt[2 * k + 1] = py[(v + role[k]) % 4];
            }
            *(int*)(d + 8444) = rows;
            *(int*)(d + 8448) = cols;
            *(int*)(d + 8472) = v;
            *(int*)(d + 52) = box[0];
            *(int*)(d + 56) = box[1];
            *(double*)(d + 8456) = Math.Min(side[0], side[1]) / Math.Min(rows, cols);
            ScaleDatamatrixCorners(hBarcode, &dm);
            int scale = *(int*)(d + 8292);
            byte* modules = (byte*)malloc((uint)(rows * cols));
            *(int*)(d + 32) = (int)modules;
            for (int r = 0; r < rows; r++)
            {
                for (int col = 0; col < cols; col++)
                {
                    double u = (col + 0.5) / cols, w = (r + 0.5) / rows;
                    double x = pt[2] + u * (pt[6] - pt[2]) + w * (pt[4] - pt[2]) + u * w * (pt[0] - pt[4] - pt[6] + pt[2]);
                    double y = pt[3] + u * (pt[7] - pt[3]) + w * (pt[5] - pt[3]) + u * w * (pt[1] - pt[5] - pt[7] + pt[3]);
                    modules[r * cols + col] = (byte)_st_pixel(hBarcode, box[0] + (int)Math.Floor(x / scale), box[1] + (int)Math.Floor(y / scale));
                }
            }
            read = _st_dm_decode(hBarcode, &dm, dmSizes[size + 2], dmSizes[size + 3], box);
        }
        FreeDatamatrix(&dm);
        return read;
    }

    /// <summary>
    /// Walks side k of the four corners c (x, y pairs clockwise, page coordinates of pixel
    /// edges) from corner k to corner k + 1, inset pixels inside it (negative: outside), a pixel
    /// a step; returns the black share in percent and the number of black runs in *blackRuns.
    /// </summary>
    public static unsafe int _st_dm_side(void* hBarcode, double* c, int k, double inset, int* blackRuns)
    {
        double x0 = c[2 * k], y0 = c[2 * k + 1], dx = c[(2 * k + 2) % 8] - x0, dy = c[(2 * k + 3) % 8] - y0;
        double length = Math.Sqrt(dx * dx + dy * dy);
        int steps = Math.Max(1, (int)Math.Round(length));
        int black = 0, last = 0;
        *blackRuns = 0;
        for (int i = 0; i < steps; i++)
        {
            // The inside lies to the right of the walk (y grows downwards).
            double t = (i + 0.5) / steps;
            int pixel = _st_pixel(hBarcode, (int)Math.Floor(x0 + t * dx - inset * dy / length), (int)Math.Floor(y0 + t * dy + inset * dx / length));
            if (pixel > last)
                (*blackRuns)++;
            black += pixel;
            last = pixel;
        }
        return black * 100 / steps;
    }

    /// <summary>
    /// The corners (x, y pairs clockwise) of the smallest rectangle, at any turn, around the
    /// black pixels of the box (left, top, right, bottom; right and bottom exclusive), from the
    /// first and last black pixel of each row (_st_dm_extent). Turns from 0 to 90 degrees are
    /// tried 2.25 degrees apart, then twice more twenty times finer around the best.
    /// </summary>
    public static unsafe void _st_dm_corners(void* hBarcode, int* box, double* c)
    {
        int* edge = (int*)malloc((uint)(16 * (box[3] - box[1]) + 16));
        int n = 0;
        for (int y = box[1]; y < box[3]; y++)
        {
            int x1 = box[0], x2 = box[2] - 1;
            while (x1 <= x2 && _st_pixel(hBarcode, x1, y) == 0)
                x1++;
            while (x2 >= x1 && _st_pixel(hBarcode, x2, y) == 0)
                x2--;
            if (x1 > x2)
                continue;
            edge[n++] = x1;
            edge[n++] = y;
            edge[n++] = x2;
            edge[n++] = y;
        }
        double* extent = stackalloc double[4];
        double best = 0, step = Math.PI / 80;
        for (int level = 0; level < 3; level++)
        {
            double centre = best, bestArea = double.MaxValue;
            for (int i = level == 0 ? 0 : -20; i < (level == 0 ? 40 : 21); i++)
            {
                double a = centre + i * step;
                _st_dm_extent(edge, n, a, extent);
                double area = (extent[1] - extent[0]) * (extent[3] - extent[2]);
                if (area < bestArea)
                {
                    bestArea = area;
                    best = a;
                }
            }
            step /= 20;
        }
        _st_dm_extent(edge, n, best, extent);
        free(edge);
        double cs = Math.Cos(best), sn = Math.Sin(best);
        for (int k = 0; k < 4; k++)
        {
            double p = extent[k == 1 || k == 2 ? 1 : 0], q = extent[k >= 2 ? 3 : 2];
            c[2 * k] = p * cs - q * sn;
            c[2 * k + 1] = p * sn + q * cs;
        }
    }

    /// <summary>
    /// The least and greatest of p = x cos a + y sin a, then of q = y cos a - x sin a, over the
    /// n / 2 pixels (x, y pairs) at edge, each reaching half a pixel from its centre.
    /// </summary>
    public static unsafe void _st_dm_extent(int* edge, int n, double a, double* extent)
    {
        double cs = Math.Cos(a), sn = Math.Sin(a);
        extent[0] = extent[2] = double.MaxValue;
        extent[1] = extent[3] = double.MinValue;
        for (int i = 0; i < n; i += 2)
        {
            double x = edge[i] + 0.5, y = edge[i + 1] + 0.5;
            double p = x * cs + y * sn, q = y * cs - x * sn;
            extent[0] = Math.Min(extent[0], p - 0.5);
            extent[1] = Math.Max(extent[1], p + 0.5);
            extent[2] = Math.Min(extent[2], q - 0.5);
            extent[3] = Math.Max(extent[3], q + 0.5);
        }
    }

    /// <summary>
    /// Takes the codewords out of the sampled modules (data regions without their finder and
    /// clock lines, ECC 200 placement), corrects each interleaved block (ecc words per block,
    /// blocks) and records the decoded text with the box as its rectangle. Returns 1 when read.
    /// </summary>
    public static unsafe int _st_dm_decode(void* hBarcode, tagDataMatrixBarcode* dmbar, int ecc, int blocks, int* box)
    {
        byte* d = (byte*)dmbar;
        int rows = *(int*)(d + 8444), cols = *(int*)(d + 8448);
        int rh = rows / (rows <= 26 ? 1 : rows <= 52 ? 2 : rows <= 104 ? 4 : 6) - 2;
        int rw = cols / (cols <= 26 ? 1 : cols <= 52 ? 2 : cols <= 104 ? 4 : 6) - 2;
        int mr = rows / (rh + 2) * rh, mc = cols / (rw + 2) * rw;
        int* a = (int*)calloc((uint)(mr * mc), 4);
        *(int*)(d + 40) = (int)a;
        int chr = 1, row = 4, col = 0;
        do
        {
            if (row == mr && col == 0)
                PlaceCorner1(a, mr, mc, chr++);
            if (row == mr - 2 && col == 0 && mc % 4 != 0)
                PlaceCorner2(a, mr, mc, chr++);
            if (row == mr - 2 && col == 0 && mc % 8 == 4)
                PlaceCorner3(a, mr, mc, chr++);
            if (row == mr + 4 && col == 2 && mc % 8 == 0)
                PlaceCorner4(a, mr, mc, chr++);
            do
            {
                if (row < mr && col >= 0 && a[row * mc + col] == 0)
                    PlaceUtah(a, mr, mc, row, col, chr++);
                row -= 2;
                col += 2;
            }
            while (row >= 0 && col < mc);
            row += 1;
            col += 3;
            do
            {
                if (row >= 0 && col < mc && a[row * mc + col] == 0)
                    PlaceUtah(a, mr, mc, row, col, chr++);
                row += 2;
                col -= 2;
            }
            while (row < mr && col >= 0);
            row += 3;
            col += 1;
        }
        while (row < mr || col < mc);
        if (a[mr * mc - 1] == 0)
        {
            PlaceModule(a, mr, mc, mr - 1, mc - 1, 0, 1);
            PlaceModule(a, mr, mc, mr - 2, mc - 2, 0, 1);
        }
        // Codeword i goes to block i % blocks; each block's words lie blocks apart, its error
        // correction words right after its data words. Only 144x144 has blocks of unequal data
        // (156 and 155 words) and, as encoders write it, error correction column j belongs to
        // block (j + 8) % 10.
        int total = mr * mc / 8, data = total - ecc * blocks;
        byte* cw = (byte*)calloc((uint)total, 1);
        *(int*)(d + 72) = (int)cw;
        byte* modules = (byte*)*(int*)(d + 32);
        for (int i = 0; i < mr * mc; i++)
        {
            int k = a[i] / 10 - 1;
            int r = i / mc, c = i % mc;
            if (k < 0 || modules[(r / rh * (rh + 2) + 1 + r % rh) * cols + c / rw * (rw + 2) + 1 + c % rw] == 0)
                continue;
            if (k >= data)
            {
                int e = k - data, j = (e % blocks + data % blocks) % blocks;
                k = (data / blocks + (j < data % blocks ? 1 : 0) + e / blocks) * blocks + j;
            }
            cw[k] |= (byte)(1 << (8 - a[i] % 10));
        }
        tagDMEC* dmec = (tagDMEC*)calloc(1, 9420);
        GaloisInit(dmec, 0x2D);
        int ok = 1;
        for (int j = 0; j < blocks && ok != 0; j++)
        {
            if (_st_rs_decode(dmec, cw, data / blocks + (j < data % blocks ? 1 : 0) + ecc, ecc / 2, blocks, j) < 0)
                ok = 0;
        }
        free(dmec);
        if (ok == 0)
            return 0;
        byte* bytes = (byte*)malloc((uint)(2 * data + 16));
        byte* text = (byte*)calloc((uint)(4 * data + 40), 1);
        int n = _st_dm_text(hBarcode, dmbar, cw, data, bytes);
        _st_add_bytes(hBarcode, text, bytes, n);
        free(bytes);
        if (*text != 0)
        {
            sbyte* type = stackalloc sbyte[24];
            BARCODE_RECT rect;
            rect.left = box[0];
            rect.top = box[1];
            rect.right = box[2] - 1;
            rect.bottom = box[3] - 1;
            _st_add_2d_bar_code(hBarcode, (sbyte*)text, _st_type_name("DATAMATRIX", type), rect, (uint)box[1]);
        }
        int found = *text != 0 ? 1 : 0;
        free(text);
        return found;
    }

    /// <summary>
    /// Decodes n data words into bytes at out (at most 2n + 16): ASCII (digit pairs, upper
    /// shift), C40, Text, X12, EDIFACT and Base 256. Macro 05/06 add their header and trailer,
    /// FNC1 gives GS (29) except as the first word, ECI, structured append and reader
    /// programming words are skipped. Returns the number of bytes.
    /// </summary>
    public static unsafe int _st_dm_text(void* hBarcode, tagDataMatrixBarcode* dmbar, byte* cw, int n, byte* out_ptr)
    {
        int k = 0, i = 0, mode = 0, shift = 0, upper = 0, trailer = 0;
        int* c = stackalloc int[4];
        while (i < n)
        {
            int w = cw[i++];
            if (mode == 0)
            {
                if (w == 129)
                    break;
                if (w <= 128)
                {
                    out_ptr[k++] = (byte)(w - 1 + upper);
                    upper = 0;
                }
                else if (w <= 229)
                {
                    out_ptr[k++] = (byte)('0' + (w - 130) / 10);
                    out_ptr[k++] = (byte)('0' + (w - 130) % 10);
                }
                else if (w == 230 || w == 238 || w == 239 || w == 240)
                    mode = w == 230 ? 1 : w == 239 ? 2 : w == 238 ? 3 : 4;
                else if (w == 231)
                {
                    int length = i < n ? Unrandomize255(cw[i], i + 1) : 0;
                    i++;
                    if (length == 0)
                        length = n - i;
                    else if (length >= 250 && i < n)
                    {
                        length = 250 * (length - 249) + Unrandomize255(cw[i], i + 1);
                        i++;
                    }
                    for (; length > 0 && i < n; length--, i++)
                        out_ptr[k++] = (byte)Unrandomize255(cw[i], i + 1);
                }
                else if (w == 232 && i > 1)
                    out_ptr[k++] = 29;
                else if (w == 233)
                    i += 3;
                else if (w == 235)
                    upper = 128;
                else if ((w == 236 || w == 237) && k == 0)
                {
                    byte* head = stackalloc byte[7] { (byte)'[', (byte)')', (byte)'>', 30, (byte)'0', (byte)(w == 236 ? '5' : '6'), 29 };
                    for (int j = 0; j < 7; j++)
                        out_ptr[k++] = head[j];
                    trailer = 1;
                }
                else if (w == 241 && i < n)
                    i += cw[i] < 128 ? 1 : cw[i] < 192 ? 2 : 3;
                continue;
            }
            if (w == 254 && mode != 4)
            {
                mode = 0;
                continue;
            }
            if (i >= n - (mode == 4 ? 1 : 0))
            {
                // Fewer words than a C40/Text/X12 pair or an EDIFACT triple: ASCII to the end.
                mode = 0;
                i--;
                continue;
            }
            if (mode == 4)
            {
                UnpackEdifact(hBarcode, dmbar, cw + i - 1, c);
                int start = i - 1;
                i += 2;
                for (int j = 0; j < 4; j++)
                {
                    if (c[j] == 31)
                    {
                        mode = 0;
                        i = start + (6 * j + 13) / 8;
                        break;
                    }
                    out_ptr[k++] = (byte)(c[j] < 32 ? c[j] | 64 : c[j]);
                }
                continue;
            }
            UnpackBase40(hBarcode, dmbar, cw + i - 1, c);
            i++;
            for (int j = 0; j < 3; j++)
            {
                int x = c[j], ch = -1;
                if (mode == 3)
                    ch = x == 0 ? 13 : x == 1 ? '*' : x == 2 ? '>' : x == 3 ? ' ' : x < 14 ? '0' + x - 4 : 'A' + x - 14;
                else if (shift == 0)
                {
                    if (x < 3)
                        shift = x + 1;
                    else
                        ch = x == 3 ? ' ' : x < 14 ? '0' + x - 4 : (mode == 1 ? 'A' : 'a') + x - 14;
                }
                else
                {
                    if (shift == 1)
                        ch = x;
                    else if (shift == 2)
                    {
                        ch = x < 15 ? 33 + x : x < 22 ? 43 + x : x < 27 ? 69 + x : x == 27 ? 29 : -1;
                        if (x == 30)
                            upper = 128;
                    }
                    else
                        ch = mode == 1 || x == 0 ? 96 + x : x < 27 ? 'A' + x - 1 : 96 + x;
                    shift = 0;
                }
                if (ch >= 0)
                {
                    out_ptr[k++] = (byte)(ch + upper);
                    upper = 0;
                }
            }
        }
        if (trailer != 0)
        {
            out_ptr[k++] = 30;
            out_ptr[k++] = 4;
        }
        return k;
    }

    /// <summary>
    /// 1 when line row of the current pass has a black pixel from position iPos over the width
    /// at dmbar +8280.
    /// </summary>
    public static unsafe int IsBlackInLine(void* hBarcode, tagDataMatrixBarcode* dmbar, int iPos, int row)
    {
        int end = iPos + *(int*)((byte*)dmbar + 8280);
        for (int pos = iPos; pos < end; pos++)
        {
            int x, y;
            _st_scan_to_page(hBarcode, pos, row, &x, &y);
            if (_st_pixel(hBarcode, x, y) != 0)
                return 1;
        }
        return 0;
    }

    /// <summary>
    /// The largest target (GetTargetArea) whose box touches the page span x1..x2 on row y or on
    /// the line jump rows below it, moved to the front of the list; or null. Lines run upwards,
    /// so a target's top is the last row that touched it and the list stays sorted by it: the
    /// search ends at the first target whose top is more than jump rows below y, which no
    /// later line can touch.
    /// </summary>
    public static unsafe byte* _st_dm_target(void* hBarcode, int x1, int x2, int y, int jump)
    {
        int* head = (int*)((byte*)hBarcode + 3058860);
        int* bestLink = null;
        int bestArea = -1;
        targetArea area;
        int* a = (int*)&area;
        for (int* link = head; *link != 0 && *(int*)(*link + 56) <= y + jump; link = (int*)(*link + 84))
        {
            byte* t = (byte*)*link;
            if (x1 > *(int*)(t + 60) || x2 < *(int*)(t + 76))
                continue;
            a[0] = *(int*)(t + 76);
            a[1] = *(int*)(t + 60);
            a[4] = *(int*)(t + 56);
            a[5] = *(int*)(t + 72);
            if (GetTargetArea(hBarcode, &area) > bestArea)
            {
                bestLink = link;
                bestArea = GetTargetArea(hBarcode, &area);
            }
        }
        if (bestLink == null)
            return null;
        byte* best = (byte*)*bestLink;
        *bestLink = *(int*)(best + 84);
        *(int*)(best + 84) = *head;
        *head = (int)best;
        return best;
    }

    /// <summary>
    /// Data Matrix candidates in the straight row passes (direction 1, or 2 when 1 is not scanned): the
    /// line is cut into segments at spaces of QuietZoneSize (20 when 0 or more than 20) times the
    /// narrowest run so far, the bar after the space included. Each bar that touches a target
    /// widens the largest one it touches (page coordinates); a segment whose bars touch none
    /// starts a new target at +3058860 when it is dense (three bars or more passing AreRunsBalanced) or, as a
    /// lone bar of 20 pixels or more, a solid edge with the symbol on one side only (IsDatamatrixEdge).
    /// Records nothing itself: DecodeDatamatrixTargets reads the targets after the scan.
    /// </summary>
    public static unsafe int _st_datamatrix_row(void* hBarcode, int nRow, ushort* runs, int length)
    {
        byte* h = (byte*)hBarcode;
        byte* p = (byte*)*(int*)(h + 4);
        int code = *(int*)(h + 1426916);
        // Targets grow from the straight rows of one pass, not from its skewed lines.
        if (code > 2 || (code == 2 && (*(int*)(p + 100) & 1) != 0) || *(int*)(h + 1426752) != 0)
            return 0;
        int jump = Math.Max(1, *(int*)p), quiet = *(int*)(p + 24);
        if (quiet <= 0 || quiet > 20)
            quiet = 20;
        tagDataMatrixBarcode probe;
        int pos = runs[0];
        for (int i = 1; i < length - 1; pos += runs[i + 1], i += 2)
        {
            int first = i, start = pos, narrow = runs[i];
            pos += runs[i];
            while (i + 2 <= length - 2 && runs[i + 1] < quiet * Math.Min(narrow, (int)runs[i + 2]))
            {
                narrow = Math.Min(narrow, Math.Min((int)runs[i + 1], runs[i + 2]));
                pos += runs[i + 1] + runs[i + 2];
                i += 2;
            }
            int xa, xb, y, touched = 0;
            for (int j = first, at = start; j <= i; at += runs[j] + runs[j + 1], j += 2)
            {
                _st_scan_to_page(hBarcode, at, nRow, &xa, &y);
                _st_scan_to_page(hBarcode, at + runs[j], nRow, &xb, &y);
                byte* t = _st_dm_target(hBarcode, Math.Min(xa, xb), Math.Max(xa, xb) - 1, y, jump);
                if (t != null)
                    UpdateTargetExtent(hBarcode, (datamatrixTarget*)t, Math.Min(xa, xb), Math.Max(xa, xb) - 1, y);
                touched |= t != null ? 1 : 0;
            }
            if (touched != 0)
                continue;
            int count = i - first + 1;
            if (count >= 5 ? AreRunsBalanced(runs + first, count) == 0 : count > 1 || runs[first] < 20)
                continue;
            if (count == 1)
            {
                *(int*)((byte*)&probe + 8280) = runs[first];
                if (IsDatamatrixEdge(hBarcode, &probe, (uint)nRow, start, runs[first] / 3) == 0)
                    continue;
            }
            byte* target = (byte*)calloc(1, 92);
            *(int*)(target + 4) = code;
            *(int*)(target + 56) = int.MaxValue;
            *(int*)(target + 60) = -1;
            *(int*)(target + 72) = -1;
            *(int*)(target + 76) = int.MaxValue;
            *(int*)(target + 84) = *(int*)(h + 3058860);
            *(int*)(h + 3058860) = (int)target;
            _st_scan_to_page(hBarcode, start, nRow, &xa, &y);
            _st_scan_to_page(hBarcode, pos, nRow, &xb, &y);
            UpdateTargetExtent(hBarcode, (datamatrixTarget*)target, Math.Min(xa, xb), Math.Max(xa, xb) - 1, y);
        }
        return 0;
    }
}
