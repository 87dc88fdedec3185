using System;

internal partial class Module
{
    // Error correction words per block and number of blocks, by level (L, M, Q, H) and version 1..40.
    static readonly byte[] qrEcc = {
        7, 10, 15, 20, 26, 18, 20, 24, 30, 18, 20, 24, 26, 30, 22, 24, 28, 30, 28, 28, 28, 28, 30, 30, 26, 28, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30,
        10, 16, 26, 18, 24, 16, 18, 22, 22, 26, 30, 22, 22, 24, 24, 28, 28, 26, 26, 26, 26, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28, 28,
        13, 22, 18, 26, 18, 24, 18, 22, 20, 24, 28, 26, 24, 20, 30, 24, 28, 28, 26, 30, 28, 30, 30, 30, 30, 28, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30,
        17, 28, 22, 16, 22, 28, 26, 26, 24, 28, 24, 28, 22, 24, 24, 30, 28, 28, 26, 28, 30, 24, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30 };
    static readonly byte[] qrBlocks = {
        1, 1, 1, 1, 1, 2, 2, 2, 2, 4, 4, 4, 4, 4, 6, 6, 6, 6, 7, 8, 8, 9, 9, 10, 12, 12, 12, 13, 14, 15, 16, 17, 18, 19, 19, 20, 21, 22, 24, 25,
        1, 1, 1, 2, 2, 4, 4, 4, 5, 5, 5, 8, 9, 9, 10, 10, 11, 13, 14, 16, 17, 17, 18, 20, 21, 23, 25, 26, 28, 29, 31, 33, 35, 37, 38, 40, 43, 45, 47, 49,
        1, 1, 2, 2, 4, 4, 6, 6, 8, 8, 8, 10, 12, 16, 12, 17, 16, 18, 21, 20, 23, 23, 25, 27, 29, 34, 34, 35, 38, 40, 43, 45, 48, 51, 53, 56, 59, 62, 65, 68,
        1, 1, 2, 4, 4, 4, 5, 6, 8, 8, 11, 11, 16, 16, 18, 16, 19, 21, 25, 25, 25, 34, 30, 32, 35, 37, 40, 42, 45, 48, 51, 54, 57, 60, 63, 66, 70, 74, 77, 81 };

    /// <summary>
    /// QR Code during the scan: a 1:1:3:1:1 bar, space, bar, space, bar of the line whose centre
    /// also crosses 1:1:3:1:1 down and across the page is a finder candidate. Candidates near one
    /// another are summed in a malloc'd array at +3059100 of (x, y, module, count) doubles in page
    /// pixels (+3059104 count, +3059108 capacity); only the first pass that finds one adds (its
    /// direction code at +3059112). Records nothing: returns 0.
    /// </summary>
    public static unsafe int _st_qr_row(void* hBarcode, int nRow, ushort* runs, int length)
    {
        byte* h = (byte*)hBarcode;
        int code = *(int*)(h + 1426916);
        if (*(int*)(h + 3059112) != 0 && *(int*)(h + 3059112) != code)
            return 0;
        int* r = stackalloc int[5];
        int pos = runs[0];
        for (int j = 1; j + 4 < length; pos += runs[j] + runs[j + 1], j += 2)
        {
            for (int k = 0; k < 5; k++)
                r[k] = runs[j + k];
            int total = _st_qr_fits(r);
            if (total == 0)
                continue;
            int x, y;
            double cx, cy;
            _st_scan_to_page(hBarcode, pos + r[0] + r[1] + r[2] / 2, nRow, &x, &y);
            if (_st_qr_cross(hBarcode, x, y, 0, 1, total, &cy) == 0)
                continue;
            int across = _st_qr_cross(hBarcode, x, (int)cy, 1, 0, total, &cx);
            int down = _st_qr_cross(hBarcode, (int)cx, (int)cy, 0, 1, total, &cy);
            if (across == 0 || down == 0)
                continue;
            double* c = (double*)*(int*)(h + 3059100);
            int n = *(int*)(h + 3059104);
            int i = 0;
            while (i < n && (Math.Abs(c[4 * i] / c[4 * i + 3] - cx) > c[4 * i + 2] / c[4 * i + 3] || Math.Abs(c[4 * i + 1] / c[4 * i + 3] - cy) > c[4 * i + 2] / c[4 * i + 3]))
                i++;
            if (i == n)
            {
                if (n == *(int*)(h + 3059108))
                {
                    *(int*)(h + 3059108) = 2 * n + 16;
                    c = (double*)realloc(c, (uint)(2 * n + 16) * 32);
                    *(int*)(h + 3059100) = (int)c;
                }
                c[4 * n] = c[4 * n + 1] = c[4 * n + 2] = c[4 * n + 3] = 0;
                *(int*)(h + 3059104) = n + 1;
            }
            c[4 * i] += cx;
            c[4 * i + 1] += cy;
            c[4 * i + 2] += (across + down) / 14.0;
            c[4 * i + 3] += 1;
            *(int*)(h + 3059112) = code;
        }
        return 0;
    }

    /// <summary>
    /// The total of five runs when they stand 1:1:3:1:1 (each within half a module), else 0.
    /// </summary>
    public static unsafe int _st_qr_fits(int* r)
    {
        int total = r[0] + r[1] + r[2] + r[3] + r[4];
        if (total < 7)
            return 0;
        for (int i = 0; i < 5; i++)
        {
            if (Math.Abs(14 * r[i] - (i == 2 ? 6 : 2) * total) >= (i == 2 ? 3 : 1) * total)
                return 0;
        }
        return total;
    }

    /// <summary>
    /// Measures the five runs through the black page pixel (x, y) along (dx, dy), none longer
    /// than max; gives in *centre the middle of the centre run (x or y, pixel edges counting
    /// whole) and returns their total when they stand 1:1:3:1:1, else 0.
    /// </summary>
    public static unsafe int _st_qr_cross(void* hBarcode, int x, int y, int dx, int dy, int max, double* centre)
    {
        int* r = stackalloc int[5];
        int ahead = 0;
        for (int s = 1; s >= -1; s -= 2)
        {
            int k = s > 0 ? 0 : 1;
            for (int part = 0; part < 3; part++)
            {
                int n = 0;
                while (n <= max && _st_pixel(hBarcode, x + s * k * dx, y + s * k * dy) == (part == 1 ? 0 : 1))
                {
                    n++;
                    k++;
                }
                r[2 + s * part] += n;
                if (s > 0 && part == 0)
                    ahead = n;
            }
        }
        *centre = (dx != 0 ? x : y) + (ahead - (r[2] - ahead)) / 2.0;
        return ahead == 0 ? 0 : _st_qr_fits(r);
    }

    /// <summary>
    /// QR Code after the scan: every three unused candidates that stand as the corners of a
    /// square's right angle are tried as a symbol; the candidates are freed. Reads are recorded
    /// with the direction of the pass that found the candidates.
    /// </summary>
    public static unsafe void _st_qr_finish(void* hBarcode)
    {
        byte* h = (byte*)hBarcode;
        double* c = (double*)*(int*)(h + 3059100);
        int n = *(int*)(h + 3059104);
        int saved = *(int*)(h + 1426916);
        *(int*)(h + 1426916) = Math.Max(1, *(int*)(h + 3059112));
        tagDMEC* dmec = (tagDMEC*)calloc(9420, 1);
        GaloisInit(dmec, 0x1D);
        for (int i = 0; i < n; i++)
        {
            c[4 * i] /= c[4 * i + 3];
            c[4 * i + 1] /= c[4 * i + 3];
            c[4 * i + 2] /= c[4 * i + 3];
            c[4 * i + 3] = 0;
        }
        for (int i = 0; i < n; i++)
        {
            for (int j = i + 1; j < n; j++)
            {
                for (int k = j + 1; k < n && _STTimeout(hBarcode) == 0; k++)
                {
                    if (c[4 * i + 3] == 0 && c[4 * j + 3] == 0 && c[4 * k + 3] == 0 && _st_qr_symbol(hBarcode, dmec, c + 4 * i, c + 4 * j, c + 4 * k) != 0)
                        c[4 * i + 3] = c[4 * j + 3] = c[4 * k + 3] = 1;
                }
            }
        }
        free(dmec);
        free(c);
        *(int*)(h + 3059100) = 0;
        *(int*)(h + 3059104) = 0;
        *(int*)(h + 3059108) = 0;
        *(int*)(h + 3059112) = 0;
        *(int*)(h + 1426916) = saved;
    }

    /// <summary>
    /// Tries three finder centres as one symbol: the corner at the right angle is the top left,
    /// the top right follows it clockwise. The version comes from their distance in modules (from
    /// version 7 its version information, when it reads, overrides it); the modules are sampled,
    /// the format information read and the data decoded and recorded. Returns 1 when recorded.
    /// </summary>
    public static unsafe int _st_qr_symbol(void* hBarcode, tagDMEC* dmec, double* a, double* b, double* c)
    {
        double ab = _st_qr_dist(a, b), ac = _st_qr_dist(a, c), bc = _st_qr_dist(b, c);
        double* tl = a, tr = b, bl = c;
        if (ab >= ac && ab >= bc)
        {
            tl = c;
            tr = a;
            bl = b;
        }
        else if (ac >= ab && ac >= bc)
        {
            tl = b;
            tr = a;
        }
        double l1 = _st_qr_dist(tl, tr), l2 = _st_qr_dist(tl, bl), hyp = _st_qr_dist(tr, bl);
        if (Math.Abs(l1 - l2) > 0.2 * Math.Max(l1, l2) || Math.Abs(hyp - Math.Sqrt(l1 * l1 + l2 * l2)) > 0.1 * hyp)
            return 0;
        if ((tr[0] - tl[0]) * (bl[1] - tl[1]) - (tr[1] - tl[1]) * (bl[0] - tl[0]) < 0)
        {
            double* t = tr;
            tr = bl;
            bl = t;
        }
        // The finders were measured across and down: a symbol turned by a has them 1 / cos a wider.
        double module = (tl[2] + tr[2] + bl[2]) / 3 * Math.Max(Math.Abs(tr[0] - tl[0]), Math.Abs(tr[1] - tl[1])) / l1;
        int version = (int)Math.Round(((l1 + l2) / 2 / module - 10) / 4);
        if (version < 1 || version > 40)
            return 0;
        byte* grid = (byte*)malloc(177 * 177);
        double* H = stackalloc double[8];
        int dim = 0;
        for (int pass = 0; pass < 2; pass++)
        {
            dim = 17 + 4 * version;
            _st_qr_transform(hBarcode, tl, tr, bl, dim, H);
            for (int row = 0; row < dim; row++)
            {
                for (int col = 0; col < dim; col++)
                {
                    double x, y;
                    _st_qr_map(H, col + 0.5, row + 0.5, &x, &y);
                    grid[row * dim + col] = (byte)_st_pixel(hBarcode, (int)Math.Floor(x), (int)Math.Floor(y));
                }
            }
            int read = version >= 7 ? _st_qr_version(grid, dim) : 0;
            if (read == 0 || read == version)
                break;
            version = read;
        }
        int format = _st_qr_format(grid, dim);
        int total = 0;
        byte* text = null;
        if (format >= 0)
        {
            total = _st_qr_codewords(grid, dim, version, format & 7);
            text = (byte*)calloc((uint)total * 3 + 1, 1);
            if (_st_qr_data(hBarcode, dmec, grid, version, (format >> 3) ^ 1, total, text) == 0)
            {
                free(text);
                text = null;
            }
        }
        free(grid);
        if (text == null)
            return 0;
        BARCODE_RECT rect;
        rect.left = rect.top = int.MaxValue;
        rect.right = rect.bottom = int.MinValue;
        for (int corner = 0; corner < 4; corner++)
        {
            double x, y;
            _st_qr_map(H, (corner & 1) * dim, (corner >> 1) * dim, &x, &y);
            rect.left = Math.Min(rect.left, (int)Math.Round(x));
            rect.top = Math.Min(rect.top, (int)Math.Round(y));
            rect.right = Math.Max(rect.right, (int)Math.Round(x));
            rect.bottom = Math.Max(rect.bottom, (int)Math.Round(y));
        }
        sbyte* type = stackalloc sbyte[24];
        _st_add_2d_bar_code(hBarcode, (sbyte*)text, _st_type_name("QRCODE", type), rect, 0);
        free(text);
        return 1;
    }

    public static unsafe double _st_qr_dist(double* a, double* b)
    {
        return Math.Sqrt((a[0] - b[0]) * (a[0] - b[0]) + (a[1] - b[1]) * (a[1] - b[1]));
    }

    /// <summary>
    /// The perspective H from module coordinates (column, row; a module's centre at +0.5) to page
    /// pixels that puts the finder centres at 3.5 modules from their corners and, from version
    /// 2, the bottom right alignment pattern where it best matches around the place the finders
    /// foretell (else the fourth corner of their parallelogram).
    /// </summary>
    public static unsafe void _st_qr_transform(void* hBarcode, double* tl, double* tr, double* bl, int dim, double* H)
    {
        double ex = (tr[0] - tl[0]) / (dim - 7), ey = (tr[1] - tl[1]) / (dim - 7);
        double fx = (bl[0] - tl[0]) / (dim - 7), fy = (bl[1] - tl[1]) / (dim - 7);
        // Four points: module u, v and page x, y; the fourth first the parallelogram's corner.
        double* m = stackalloc double[16];
        m[0] = m[1] = m[5] = m[8] = 3.5;
        m[4] = m[9] = m[12] = m[13] = dim - 3.5;
        m[2] = tl[0];
        m[3] = tl[1];
        m[6] = tr[0];
        m[7] = tr[1];
        m[10] = bl[0];
        m[11] = bl[1];
        m[14] = tr[0] + bl[0] - tl[0];
        m[15] = tr[1] + bl[1] - tl[1];
        if (dim > 21)
        {
            double px = tl[0] + (dim - 10) * (ex + fx), py = tl[1] + (dim - 10) * (ey + fy);
            int reach = (int)(3 * Math.Sqrt(ex * ex + ey * ey)) + 2;
            int best = -1, count = 0;
            double sx = 0, sy = 0;
            for (int dy = -reach; dy <= reach; dy++)
            {
                for (int dx = -reach; dx <= reach; dx++)
                {
                    int score = 0;
                    for (int u = -2; u <= 2; u++)
                    {
                        for (int v = -2; v <= 2; v++)
                        {
                            int x = (int)Math.Floor(px + dx + u * ex + v * fx), y = (int)Math.Floor(py + dy + u * ey + v * fy);
                            if (_st_pixel(hBarcode, x, y) == (Math.Max(Math.Abs(u), Math.Abs(v)) == 1 ? 0 : 1))
                                score++;
                        }
                    }
                    if (score > best)
                    {
                        best = score;
                        sx = sy = count = 0;
                    }
                    if (score == best)
                    {
                        sx += dx;
                        sy += dy;
                        count++;
                    }
                }
            }
            // The middle of the best offsets, then the middle of the centre module's black across and down.
            int x0 = (int)Math.Floor(px + sx / count), y0 = (int)Math.Floor(py + sy / count);
            if (best >= 22 && _st_pixel(hBarcode, x0, y0) == 1)
            {
                int left = 0, right = 0, up = 0, down = 0;
                while (left < reach && _st_pixel(hBarcode, x0 - left - 1, y0) == 1)
                    left++;
                while (right < reach && _st_pixel(hBarcode, x0 + right + 1, y0) == 1)
                    right++;
                while (up < reach && _st_pixel(hBarcode, x0, y0 - up - 1) == 1)
                    up++;
                while (down < reach && _st_pixel(hBarcode, x0, y0 + down + 1) == 1)
                    down++;
                m[12] = m[13] = dim - 6.5;
                m[14] = x0 + (right + 1 - left) / 2.0;
                m[15] = y0 + (down + 1 - up) / 2.0;
            }
        }
        // Rows: u v 1 0 0 0 -ux -vx = x and 0 0 0 u v 1 -uy -vy = y for each of the four points.
        double* e = stackalloc double[72];
        for (int i = 0; i < 4; i++)
        {
            double u = m[4 * i], v = m[4 * i + 1], x = m[4 * i + 2], y = m[4 * i + 3];
            double* r = e + 18 * i;
            r[0] = r[12] = u;
            r[1] = r[13] = v;
            r[2] = r[14] = 1;
            r[3] = r[4] = r[5] = r[9] = r[10] = r[11] = 0;
            r[6] = -u * x;
            r[7] = -v * x;
            r[8] = x;
            r[15] = -u * y;
            r[16] = -v * y;
            r[17] = y;
        }
        for (int col = 0; col < 8; col++)
        {
            int pivot = col;
            for (int row = col + 1; row < 8; row++)
            {
                if (Math.Abs(e[row * 9 + col]) > Math.Abs(e[pivot * 9 + col]))
                    pivot = row;
            }
            for (int k = 0; k < 9; k++)
            {
                double t = e[col * 9 + k];
                e[col * 9 + k] = e[pivot * 9 + k];
                e[pivot * 9 + k] = t;
            }
            for (int row = 0; row < 8; row++)
            {
                double f = e[row * 9 + col] / e[col * 9 + col];
                if (row == col || f == 0)
                    continue;
                for (int k = col; k < 9; k++)
                    e[row * 9 + k] -= f * e[col * 9 + k];
            }
        }
        for (int i = 0; i < 8; i++)
            H[i] = e[i * 9 + 8] / e[i * 9 + i];
    }

    public static unsafe void _st_qr_map(double* H, double u, double v, double* x, double* y)
    {
        double w = H[6] * u + H[7] * v + 1;
        *x = (H[0] * u + H[1] * v + H[2]) / w;
        *y = (H[3] * u + H[4] * v + H[5]) / w;
    }

    /// <summary>
    /// A BCH codeword: data followed by the remainder of data * 2^degree over poly.
    /// </summary>
    public static int _st_qr_bch(int data, int degree, int poly)
    {
        int v = data << degree;
        for (int i = 30; i >= degree; i--)
        {
            if ((v >> i & 1) != 0)
                v ^= poly << (i - degree);
        }
        return data << degree | v;
    }

    public static int _st_qr_differ(int a, int b)
    {
        int n = 0;
        for (int x = a ^ b; x != 0; x &= x - 1)
            n++;
        return n;
    }

    /// <summary>
    /// The format information (level bits and mask, 5 bits) nearest either copy, at most 3 bits
    /// away, else -1.
    /// </summary>
    public static unsafe int _st_qr_format(byte* g, int dim)
    {
        int a = 0, b = 0;
        for (int i = 0; i <= 8; i++)
        {
            if (i != 6)
                a = a << 1 | g[8 * dim + i];
        }
        for (int i = 7; i >= 0; i--)
        {
            if (i != 6)
                a = a << 1 | g[i * dim + 8];
        }
        for (int i = dim - 1; i >= dim - 7; i--)
            b = b << 1 | g[i * dim + 8];
        for (int i = dim - 8; i < dim; i++)
            b = b << 1 | g[8 * dim + i];
        int best = -1, fewest = 4;
        for (int d = 0; d < 32; d++)
        {
            int code = _st_qr_bch(d, 10, 0x537) ^ 0x5412;
            int differ = Math.Min(_st_qr_differ(code, a), _st_qr_differ(code, b));
            if (differ < fewest)
            {
                fewest = differ;
                best = d;
            }
        }
        return best;
    }

    /// <summary>
    /// The version (7..40) whose version information either copy is at most 3 bits from, else 0.
    /// </summary>
    public static unsafe int _st_qr_version(byte* g, int dim)
    {
        int a = 0, b = 0;
        for (int j = 5; j >= 0; j--)
        {
            for (int i = dim - 9; i >= dim - 11; i--)
            {
                a = a << 1 | g[j * dim + i];
                b = b << 1 | g[i * dim + j];
            }
        }
        for (int v = 7; v <= 40; v++)
        {
            int code = _st_qr_bch(v, 12, 0x1F25);
            if (_st_qr_differ(code, a) <= 3 || _st_qr_differ(code, b) <= 3)
                return v;
        }
        return 0;
    }

    /// <summary>
    /// Reads the codewords in their two-column zigzag from the bottom right, skipping function
    /// modules and unmasking, into the front of the grid; returns how many.
    /// </summary>
    public static unsafe int _st_qr_codewords(byte* g, int dim, int version, int mask)
    {
        byte* fn = (byte*)calloc((uint)(dim * dim), 1);
        for (int row = 0; row < dim; row++)
        {
            for (int col = 0; col < dim; col++)
            {
                fn[row * dim + col] = (byte)((row < 9 && (col < 9 || col >= dim - 8)) || (row >= dim - 8 && col < 9) || row == 6 || col == 6
                    || (version >= 7 && ((row < 6 && col >= dim - 11 && col < dim - 8) || (col < 6 && row >= dim - 11 && row < dim - 8))) ? 1 : 0);
            }
        }
        if (version >= 2)
        {
            int count = version / 7 + 2;
            int step = version == 32 ? 26 : (version * 4 + count * 2 + 1) / (count * 2 - 2) * 2;
            for (int i = 0; i < count; i++)
            {
                for (int j = 0; j < count; j++)
                {
                    if ((i == 0 && (j == 0 || j == count - 1)) || (j == 0 && i == count - 1))
                        continue;
                    int row = i == 0 ? 6 : dim - 7 - (count - 1 - i) * step, col = j == 0 ? 6 : dim - 7 - (count - 1 - j) * step;
                    for (int k = -2; k <= 2; k++)
                    {
                        for (int l = -2; l <= 2; l++)
                            fn[(row + k) * dim + col + l] = 1;
                    }
                }
            }
        }
        int bits = (16 * version + 128) * version + 64;
        if (version >= 2)
            bits -= (25 * (version / 7 + 2) - 10) * (version / 7 + 2) - 55 + (version >= 7 ? 36 : 0);
        int total = bits / 8;
        byte* cw = (byte*)calloc((uint)total, 1);
        int bit = 0;
        for (int right = dim - 1; right >= 1; right -= 2)
        {
            if (right == 6)
                right = 5;
            for (int vert = 0; vert < dim; vert++)
            {
                for (int k = 0; k < 2; k++)
                {
                    int col = right - k, row = ((right + 1) & 2) == 0 ? dim - 1 - vert : vert;
                    if (fn[row * dim + col] != 0 || bit >= total * 8)
                        continue;
                    int i = row, j = col;
                    int flip = mask == 0 ? (i + j) % 2 : mask == 1 ? i % 2 : mask == 2 ? j % 3 : mask == 3 ? (i + j) % 3
                        : mask == 4 ? (i / 2 + j / 3) % 2 : mask == 5 ? i * j % 2 + i * j % 3 : mask == 6 ? (i * j % 2 + i * j % 3) % 2 : ((i + j) % 2 + i * j % 3) % 2;
                    if ((g[row * dim + col] ^ (flip == 0 ? 1 : 0)) != 0)
                        cw[bit >> 3] |= (byte)(128 >> (bit & 7));
                    bit++;
                }
            }
        }
        for (int i = 0; i < total; i++)
            g[i] = cw[i];
        free(cw);
        free(fn);
        return total;
    }

    /// <summary>
    /// Splits the total codewords at g into the blocks of the version and level (0 L, 1 M, 2 Q,
    /// 3 H), corrects each with _st_rs_decode (word k of n scaled by 2^-(n-1-k), so that QR's
    /// roots 2^0.. become the 2^1.. it expects, and back), and decodes the data's numeric,
    /// alphanumeric and byte segments into text (ECI designators are passed over; kanji,
    /// structured append and FNC1 are not read). Returns 1 when all was read.
    /// </summary>
    public static unsafe int _st_qr_data(void* hBarcode, tagDMEC* dmec, byte* g, int version, int level, int total, byte* text)
    {
        int ecc = qrEcc[level * 40 + version - 1], blocks = qrBlocks[level * 40 + version - 1];
        int shortLength = total / blocks, shortBlocks = blocks - total % blocks, shortData = shortLength - ecc;
        byte* blk = (byte*)malloc((uint)total);
        int k = 0;
        for (int i = 0; i <= shortData; i++)
        {
            for (int b = 0; b < blocks; b++)
            {
                if (i < shortData || b >= shortBlocks)
                    blk[b * shortLength + Math.Max(0, b - shortBlocks) + i] = g[k++];
            }
        }
        for (int i = 0; i < ecc; i++)
        {
            for (int b = 0; b < blocks; b++)
                blk[b * shortLength + Math.Max(0, b - shortBlocks) + shortData + (b >= shortBlocks ? 1 : 0) + i] = g[k++];
        }
        int ok = 1, n = 0;
        for (int b = 0; b < blocks && ok != 0; b++)
        {
            byte* s = blk + b * shortLength + Math.Max(0, b - shortBlocks);
            int size = shortLength + (b >= shortBlocks ? 1 : 0);
            for (int i = 0; i < size; i++)
                s[i] = (byte)GaloisMultiply(dmec, s[i], *(int*)((byte*)dmec + 4 * ((255 - (size - 1 - i)) % 255)));
            if (_st_rs_decode(dmec, s, size, ecc / 2, 1, 0) < 0)
                ok = 0;
            for (int i = 0; i < size - ecc; i++)
                g[n++] = (byte)GaloisMultiply(dmec, s[i], *(int*)((byte*)dmec + 4 * (size - 1 - i)));
        }
        free(blk);
        int group = version < 10 ? 0 : version < 27 ? 1 : 2;
        int pos = 0;
        while (ok != 0)
        {
            int mode = _st_qr_take(g, n, &pos, 4);
            if (mode <= 0)
                break;
            if (mode == 7)
            {
                int designator = _st_qr_take(g, n, &pos, 8);
                if ((designator & 128) != 0)
                    _st_qr_take(g, n, &pos, (designator & 64) != 0 ? 16 : 8);
                continue;
            }
            if (mode != 1 && mode != 2 && mode != 4)
                return 0;
            int count = _st_qr_take(g, n, &pos, mode == 1 ? 10 + 2 * group : mode == 2 ? 9 + 2 * group : group == 0 ? 8 : 16);
            if (count < 0)
                return 0;
            byte* end = text + strlen((sbyte*)text);
            if (mode == 4)
            {
                byte* bytes = (byte*)malloc((uint)count + 1);
                for (int i = 0; i < count && ok != 0; i++)
                {
                    int v = _st_qr_take(g, n, &pos, 8);
                    bytes[i] = (byte)v;
                    ok = v < 0 ? 0 : 1;
                }
                if (ok != 0)
                    _st_add_bytes(hBarcode, text, bytes, count);
                free(bytes);
            }
            for (; mode == 1 && count > 0 && ok != 0; count -= 3)
            {
                int digits = Math.Min(count, 3), v = _st_qr_take(g, n, &pos, digits * 3 + 1);
                ok = v >= 0 && v < (digits == 3 ? 1000 : digits == 2 ? 100 : 10) ? 1 : 0;
                for (int i = digits - 1; i >= 0; i--, v /= 10)
                    end[i] = (byte)('0' + v % 10);
                end += digits;
            }
            for (; mode == 2 && count > 0 && ok != 0; count -= 2)
            {
                int v = _st_qr_take(g, n, &pos, count >= 2 ? 11 : 6);
                ok = v >= 0 && v < (count >= 2 ? 2025 : 45) ? 1 : 0;
                if (count >= 2 && ok != 0)
                    *end++ = (byte)"0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ $%*+-./:"[v / 45];
                if (ok != 0)
                    *end++ = (byte)"0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ $%*+-./:"[v % 45];
            }
            if (mode != 4)
                *end = 0;
        }
        return ok;
    }

    /// <summary>
    /// The next count bits of the n bytes at d from bit *pos on, first bit highest; -1 when they
    /// run past the end.
    /// </summary>
    public static unsafe int _st_qr_take(byte* d, int n, int* pos, int count)
    {
        if (*pos + count > n * 8)
            return -1;
        int v = 0;
        for (int i = 0; i < count; i++, (*pos)++)
            v = v << 1 | (d[*pos >> 3] >> (7 - (*pos & 7)) & 1);
        return v;
    }
}
