internal partial class Module
{
    /// <summary>
    /// EAN/UPC digits as four run widths from the left (space, bar, space, bar in a left half; a
    /// right half's bar, space, bar, space have the same widths): entries 0..9 the A set (parity
    /// 'e', reported through even_ch), 10..19 the B set ('o', odd_ch).
    /// </summary>
    public static readonly int[] UpcTable =
    {
        3, 2, 1, 1, 2, 2, 2, 1, 2, 1, 2, 2, 1, 4, 1, 1, 1, 1, 3, 2, 1, 2, 3, 1, 1, 1, 1, 4, 1, 3, 1, 2, 1, 2, 1, 3, 3, 1, 1, 2,
        1, 1, 2, 3, 1, 2, 2, 2, 2, 2, 1, 2, 1, 1, 4, 1, 2, 3, 1, 1, 1, 3, 2, 1, 4, 1, 1, 1, 2, 1, 3, 1, 3, 1, 2, 1, 2, 1, 1, 3
    };

    /// <summary>
    /// B-set masks (first digit in bit 5) of the six left digits of an EAN-13 by its first digit.
    /// </summary>
    public static readonly int[] Ean13Parity = { 0x00, 0x0B, 0x0D, 0x0E, 0x13, 0x19, 0x1C, 0x15, 0x16, 0x1A };

    /// <summary>
    /// B-set masks of the six digits of a UPC-E of number system 0 by its check digit; number
    /// system 1 inverts them.
    /// </summary>
    public static readonly int[] UpcEParity = { 0x38, 0x34, 0x32, 0x31, 0x2C, 0x26, 0x23, 0x2A, 0x29, 0x25 };

    /// <summary>
    /// The nine DataBar finder patterns: their first three widths (the last two are 1, 1).
    /// </summary>
    public static readonly int[] DatabarFinders = { 3, 8, 2, 3, 5, 5, 3, 3, 7, 3, 1, 9, 2, 7, 4, 2, 5, 6, 2, 3, 8, 1, 5, 7, 1, 3, 9 };

    /// <summary>
    /// The check character values of DataBar Limited in the order of its checksum (0..88), as
    /// ranges of 21 * space value + bar value.
    /// </summary>
    public static readonly int[] DatabarLimitedChecks = { 0, 43, 45, 45, 52, 52, 57, 57, 63, 66, 73, 79, 82, 82, 126, 130, 132, 132, 141, 146, 210, 217, 220, 220, 316, 320, 322, 323, 326, 326, 337, 337 };

    /// <summary>
    /// A digit from the four runs at index, matched against the table widths scaled by
    /// iModuleSize (matchUpcPattern): 0..9 A set, 10..19 B set, or -1.
    /// </summary>
    public static unsafe int decodeUpcDigitScaled(void* hBarcode, ushort* runs, uint iRow, uint index, float iModuleSize, uint length, int* upc_table, int* even_ch, int* odd_ch)
    {
        return matchUpcPattern(hBarcode, runs, iRow, index, iModuleSize, length, upc_table, 20);
    }

    /// <summary>
    /// A digit from the four runs at index rounded to whole modules summing to seven, found in
    /// the table (findUpcPattern): 0..9 A set, 10..19 B set, or -1.
    /// </summary>
    public static unsafe int decodeUpcDigitRounded(void* hBarcode, ushort* runs, uint iRow, uint index, float iModuleSize, uint length, int* upc_table, int* even_ch, int* odd_ch)
    {
        if (index + 4 > length)
            return -1;
        int* w = stackalloc int[4];
        ushort* m = stackalloc ushort[4];
        _st_modules(runs + index, 1, 4, 7, w);
        for (int k = 0; k < 4; k++)
            m[k] = (ushort)w[k];
        return findUpcPattern(hBarcode, upc_table, m);
    }

    /// <summary>
    /// Rounds count runs (runs[0], runs[step], ...) to whole modules, at least 1 each, summing
    /// to modules: the run furthest from its rounding takes up the difference.
    /// </summary>
    public static unsafe void _st_modules(ushort* runs, int step, int count, int modules, int* w)
    {
        double* error = stackalloc double[count];
        int total = 0, sum = 0;
        for (int k = 0; k < count; k++)
            total += runs[k * step];
        for (int k = 0; k < count; k++)
        {
            double x = runs[k * step] * (double)modules / total;
            w[k] = System.Math.Max(1, (int)(x + 0.5));
            error[k] = x - w[k];
            sum += w[k];
        }
        while (sum != modules)
        {
            int d = sum < modules ? 1 : -1, best = -1;
            for (int k = 0; k < count; k++)
            {
                if ((d > 0 || w[k] > 1) && (best < 0 || error[k] * d > error[best] * d))
                    best = k;
            }
            if (best < 0)
                return;
            w[best] += d;
            error[best] -= d;
            sum += d;
        }
    }

    /// <summary>
    /// An EAN-13 (or UPC-A), EAN-8 or UPC-E symbol from run i at position pos, each as its
    /// setting allows: the run index after it, or 0.
    /// </summary>
    public static unsafe int _st_upc_at(void* hBarcode, int nRow, ushort* runs, int length, int i, int pos)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        int next = 0;
        if (*(int*)(p + 68) != 0 || *(int*)(p + 72) != 0)
            next = _st_ean13(hBarcode, nRow, runs, length, i, pos);
        if (next == 0 && *(int*)(p + 64) != 0)
            next = _st_ean8(hBarcode, nRow, runs, length, i, pos);
        if (next == 0 && *(int*)(p + 76) != 0)
            next = _st_upce(hBarcode, nRow, runs, length, i, pos);
        return next;
    }

    /// <summary>
    /// The frame of a symbol of n runs and the given modules whose first bar is run i: quiet
    /// zones on both sides, and its first lead and last trail runs one module wide. Returns its
    /// width, or 0.
    /// </summary>
    public static unsafe int _st_upc_frame(void* hBarcode, ushort* runs, int length, int i, int n, int modules, int lead, int trail)
    {
        if (i + n >= length)
            return 0;
        int width = 0;
        for (int k = 0; k < n; k++)
            width += runs[i + k];
        double module = width / (double)modules;
        uint quiet = (uint)(*(int*)(*(int*)((byte*)hBarcode + 4) + 24) * module);
        if ((i > 1 && runs[i - 1] < quiet) || (i + n < length - 1 && runs[i + n] < quiet))
            return 0;
        for (int k = 0; k < n; k++)
        {
            if ((k < lead || k >= n - trail) && System.Math.Abs(runs[i + k] - module) > module / 2 + 1)
                return 0;
        }
        return width;
    }

    /// <summary>
    /// Reads count digits of four runs each from run index on (decodeUpcDigit, each digit's own
    /// width giving the module): the digits go to text as characters, their sets to parity ('e'
    /// A set, 'o' B set). Returns 0 when one is unreadable.
    /// </summary>
    public static unsafe int _st_upc_digits(void* hBarcode, int nRow, ushort* runs, int length, int index, int count, sbyte* text, sbyte* parity)
    {
        fixed (int* table = UpcTable)
        {
            for (int k = 0; k < count; k++, index += 4)
            {
                int even, odd;
                float module = (runs[index] + runs[index + 1] + runs[index + 2] + runs[index + 3]) / 7f;
                if (decodeUpcDigit(hBarcode, runs, (uint)nRow, (uint)index, module, (uint)length, table, &even, &odd) < 0)
                    return 0;
                text[k] = (sbyte)('0' + (even >= 0 ? even : odd));
                parity[k] = (sbyte)(even >= 0 ? 'e' : 'o');
            }
        }
        return 1;
    }

    /// <summary>
    /// The check digit of n digit characters, weighted 3 from the last one back.
    /// </summary>
    public static unsafe int _st_upc_check(sbyte* digits, int n)
    {
        int sum = 0;
        for (int k = 0; k < n; k++)
            sum += (digits[k] - '0') * ((n - k) % 2 == 1 ? 3 : 1);
        return (10 - sum % 10) % 10;
    }

    /// <summary>
    /// Records n digits whose last is the check digit (dropped unless ShowCheckDigit) as type
    /// name from pos over width; returns after.
    /// </summary>
    public static unsafe int _st_upc_record(void* hBarcode, int nRow, sbyte* text, int n, string name, int pos, int width, int after)
    {
        if (*(int*)(*(int*)((byte*)hBarcode + 4) + 88) == 0)
            n--;
        text[n] = 0;
        sbyte* type = stackalloc sbyte[24];
        _st_add_bar_code(hBarcode, text, _st_type_name(name, type), (uint)nRow, (uint)pos, (uint)(pos + width));
        return after;
    }

    /// <summary>
    /// An EAN-13 from run i: start guard, six digits whose A/B sets give the first digit, middle
    /// guard, six A-set digits, end guard. One whose first digit is 0 is a UPC-A of the other 12
    /// when ReadUPCA is on and ReadEAN13 off. Returns the run index after it, or 0.
    /// </summary>
    public static unsafe int _st_ean13(void* hBarcode, int nRow, ushort* runs, int length, int i, int pos)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        sbyte* text = stackalloc sbyte[16];
        sbyte* parity = stackalloc sbyte[16];
        int width = _st_upc_frame(hBarcode, runs, length, i, 59, 95, 3, 3);
        if (width == 0 || _st_upc_digits(hBarcode, nRow, runs, length, i + 3, 6, text + 1, parity) == 0
            || AreRunsUniform(runs + i + 27) == 0 || AreRunsUniform(runs + i + 28) == 0
            || _st_upc_digits(hBarcode, nRow, runs, length, i + 32, 6, text + 7, parity + 6) == 0)
            return 0;
        int mask = 0;
        for (int k = 0; k < 12; k++)
        {
            if (parity[k] == 'o')
                mask |= k < 6 ? 32 >> k : 64;
        }
        int first = System.Array.IndexOf(Ean13Parity, mask);
        if (first < 0)
            return 0;
        text[0] = (sbyte)('0' + first);
        if (_st_upc_check(text, 12) != text[12] - '0')
            return 0;
        if (first == 0 && *(int*)(p + 72) != 0 && *(int*)(p + 68) == 0)
            return _st_upc_record(hBarcode, nRow, text + 1, 12, "UPCA", pos, width, i + 60);
        if (*(int*)(p + 68) == 0)
            return 0;
        return _st_upc_record(hBarcode, nRow, text, 13, "EAN13", pos, width, i + 60);
    }

    /// <summary>
    /// An EAN-8 from run i: start guard, four digits, middle guard, four digits, end guard, all
    /// digits of the A set (verifyEvenParityChecksum). Returns the run index after it, or 0.
    /// </summary>
    public static unsafe int _st_ean8(void* hBarcode, int nRow, ushort* runs, int length, int i, int pos)
    {
        sbyte* text = stackalloc sbyte[16];
        sbyte* parity = stackalloc sbyte[16];
        int width = _st_upc_frame(hBarcode, runs, length, i, 43, 67, 3, 3);
        if (width == 0 || _st_upc_digits(hBarcode, nRow, runs, length, i + 3, 4, text, parity) == 0
            || AreRunsUniform(runs + i + 19) == 0 || AreRunsUniform(runs + i + 20) == 0
            || _st_upc_digits(hBarcode, nRow, runs, length, i + 24, 4, text + 4, parity + 4) == 0
            || verifyEvenParityChecksum(hBarcode, text, parity) != 0)
            return 0;
        return _st_upc_record(hBarcode, nRow, text, 8, "EAN8", pos, width, i + 44);
    }

    /// <summary>
    /// A UPC-E from run i: start guard, six digits whose A/B sets give the number system and the
    /// check digit, and the six-run end guard before its quiet zone (IsGuardPattern over the
    /// runs seen from the quiet zone back). The check digit is that of the UPC-A it stands for.
    /// Text: number system, six digits, check digit; with ConvertUPCEToEAN13 "0" and the UPC-A.
    /// Returns the run index after it, or 0.
    /// </summary>
    public static unsafe int _st_upce(void* hBarcode, int nRow, ushort* runs, int length, int i, int pos)
    {
        sbyte* text = stackalloc sbyte[16];
        sbyte* parity = stackalloc sbyte[16];
        ushort* guard = stackalloc ushort[6];
        int width = _st_upc_frame(hBarcode, runs, length, i, 33, 51, 3, 0);
        if (width == 0 || _st_upc_digits(hBarcode, nRow, runs, length, i + 3, 6, text + 1, parity) == 0
            || AreRunsUniform(runs + i + 27) == 0)
            return 0;
        guard[0] = i + 33 < length - 1 ? runs[i + 33] : (ushort)65535;
        for (int k = 1; k < 6; k++)
            guard[k] = runs[i + 33 - k];
        if (IsGuardPattern(guard) == 0)
            return 0;
        int mask = 0, check = -1;
        for (int k = 0; k < 6; k++)
        {
            if (parity[k] == 'o')
                mask |= 32 >> k;
        }
        for (int c = 0; c < 10; c++)
        {
            if (UpcEParity[c] == mask || (UpcEParity[c] ^ 0x3F) == mask)
            {
                check = c;
                text[0] = (sbyte)(UpcEParity[c] == mask ? '0' : '1');
            }
        }
        if (check < 0)
            return 0;
        text[7] = (sbyte)('0' + check);
        int d = text[6] - '0';
        string map = d <= 2 ? "1260000345" : d == 3 ? "1230000045" : d == 4 ? "1234000005" : "1234500006";
        sbyte* ean = stackalloc sbyte[16];
        ean[0] = (sbyte)'0';
        ean[1] = text[0];
        for (int k = 0; k < 10; k++)
            ean[k + 2] = map[k] == '0' ? (sbyte)'0' : text[map[k] - '0'];
        ean[12] = text[7];
        if (_st_upc_check(ean + 1, 11) != check)
            return 0;
        if (*(int*)(*(int*)((byte*)hBarcode + 4) + 104) != 0)
            return _st_upc_record(hBarcode, nRow, ean, 13, "UPCE", pos, width, i + 34);
        return _st_upc_record(hBarcode, nRow, text, 8, "UPCE", pos, width, i + 34);
    }

    /// <summary>
    /// A GS1 DataBar omnidirectional (or truncated) or DataBar Limited symbol from run i at
    /// position pos as DatabarOptions allows (1 omnidirectional, 2 limited): the run index after
    /// it, or 0.
    /// </summary>
    public static unsafe int _st_databar_at(void* hBarcode, int nRow, ushort* runs, int length, int i, int pos)
    {
        int options = *(int*)(*(int*)((byte*)hBarcode + 4) + 196);
        int next = 0;
        if ((options & 1) != 0)
            next = _st_databar_omni(hBarcode, nRow, runs, length, i, pos);
        if (next == 0 && (options & 2) != 0)
            next = _st_databar_limited(hBarcode, nRow, runs, length, i, pos);
        return next;
    }

    /// <summary>
    /// A DataBar omnidirectional symbol from its left guard bar, run i: outside character 1,
    /// left finder, inside character 2 (reversed), inside character 4, right finder (reversed),
    /// outside character 3 (reversed), guard. The finders give the checksum (mod 79) of the
    /// characters' widths. Returns the run index after it, or 0.
    /// </summary>
    public static unsafe int _st_databar_omni(void* hBarcode, int nRow, ushort* runs, int length, int i, int pos)
    {
        int width = _st_upc_frame(hBarcode, runs, length, i, 45, 95, 1, 2);
        if (width == 0)
            return 0;
        int left = _st_databar_finder(runs + i + 9, 1), right = _st_databar_finder(runs + i + 34, -1);
        int* w = stackalloc int[32];
        int c1 = _st_databar_char(runs + i + 1, 1, 16, w), c2 = _st_databar_char(runs + i + 21, -1, 15, w + 8);
        int c3 = _st_databar_char(runs + i + 42, -1, 16, w + 16), c4 = _st_databar_char(runs + i + 22, 1, 15, w + 24);
        if (left < 0 || right < 0 || c1 < 0 || c2 < 0 || c3 < 0 || c4 < 0)
            return 0;
        int sum = 0;
        for (int k = 0, weight = 1; k < 32; k++, weight = weight * 3 % 79)
            sum += w[k] * weight;
        sum %= 79;
        if (sum >= 8)
            sum++;
        if (sum >= 72)
            sum++;
        long value = (c1 * 1597L + c2) * 4537077 + c3 * 1597L + c4;
        if (sum != left * 9 + right || value >= 10000000000000)
            return 0;
        return _st_databar_record(hBarcode, nRow, value, "DATABAR", pos, width, i + 46);
    }

    /// <summary>
    /// The finder pattern (0..8) of five runs (runs[0], runs[step], ...), or -1.
    /// </summary>
    public static unsafe int _st_databar_finder(ushort* runs, int step)
    {
        int* w = stackalloc int[5];
        _st_modules(runs, step, 5, 15, w);
        for (int f = 0; f < 9; f++)
        {
            if (w[0] == DatabarFinders[3 * f] && w[1] == DatabarFinders[3 * f + 1] && w[2] == DatabarFinders[3 * f + 2] && w[3] == 1)
                return f;
        }
        return -1;
    }

    /// <summary>
    /// The value of a DataBar omnidirectional character of eight runs (runs[0], runs[step], ...,
    /// odd elements first) of 16 modules (outside) or 15 (inside); its widths go to w. Odd and
    /// even widths are valued by DatabarWidthValue in the group the odd modules give. Returns -1 when invalid.
    /// </summary>
    public static unsafe int _st_databar_char(ushort* runs, int step, int modules, int* w)
    {
        int* odd = stackalloc int[4];
        int* even = stackalloc int[4];
        _st_modules(runs, step, 8, modules, w);
        int oddModules = 0;
        for (int k = 0; k < 4; k++)
        {
            odd[k] = w[2 * k];
            even[k] = w[2 * k + 1];
            oddModules += odd[k];
        }
        bool outside = modules == 16;
        int g = outside ? (12 - oddModules) / 2 : (oddModules - 5) / 2;
        if (oddModules % 2 != (outside ? 0 : 1) || g < 0 || g > (outside ? 4 : 3))
            return -1;
        int widest = outside ? new[] { 8, 6, 4, 3, 1 }[g] : 2 + 2 * g;
        for (int k = 0; k < 4; k++)
        {
            if (odd[k] > widest || even[k] > 9 - widest)
                return -1;
        }
        if (outside)
            return new[] { 0, 161, 961, 2015, 2715 }[g] + DatabarWidthValue(odd, 4, widest, 1) * new[] { 1, 10, 34, 70, 126 }[g] + DatabarWidthValue(even, 4, 9 - widest, 0);
        return new[] { 0, 336, 1036, 1516 }[g] + DatabarWidthValue(odd, 4, widest, 0) + DatabarWidthValue(even, 4, 9 - widest, 1) * new[] { 4, 20, 48, 81 }[g];
    }

    /// <summary>
    /// A DataBar Limited symbol from its left guard bar, run i: character 1 (14 runs), check
    /// character (14 runs, 18 modules), character 2, guard. The check character gives the
    /// checksum (mod 89) of the characters' widths. Returns the run index after it, or 0.
    /// </summary>
    public static unsafe int _st_databar_limited(void* hBarcode, int nRow, ushort* runs, int length, int i, int pos)
    {
        int width = _st_upc_frame(hBarcode, runs, length, i, 45, 73, 1, 2);
        if (width == 0)
            return 0;
        int* w = stackalloc int[42];
        int* spaces = stackalloc int[6];
        int* bars = stackalloc int[6];
        int c1 = _st_databar_limited_char(runs + i + 1, w), c2 = _st_databar_limited_char(runs + i + 29, w + 14);
        _st_modules(runs + i + 15, 1, 14, 18, w + 28);
        int spaceModules = 0;
        for (int k = 0; k < 6; k++)
        {
            spaces[k] = w[28 + 2 * k];
            bars[k] = w[29 + 2 * k];
            spaceModules += spaces[k];
        }
        if (c1 < 0 || c2 < 0 || spaceModules != 8 || w[40] != 1 || w[41] != 1)
            return 0;
        int seq = 21 * DatabarWidthValue(spaces, 6, 3, 1) + DatabarWidthValue(bars, 6, 3, 1), check = -1;
        for (int k = 0, n = 0; k < DatabarLimitedChecks.Length; n += DatabarLimitedChecks[k + 1] - DatabarLimitedChecks[k] + 1, k += 2)
        {
            if (seq >= DatabarLimitedChecks[k] && seq <= DatabarLimitedChecks[k + 1])
                check = n + seq - DatabarLimitedChecks[k];
        }
        int sum = 0;
        for (int k = 0, weight = 1; k < 28; k++, weight = weight * 3 % 89)
            sum += w[k] * weight;
        long value = c1 * 2013571L + c2;
        if (sum % 89 != check || value >= 2000000000000)
            return 0;
        return _st_databar_record(hBarcode, nRow, value, "DATABARLIMITED", pos, width, i + 46);
    }

    /// <summary>
    /// The value of a DataBar Limited character of fourteen runs (26 modules, odd elements
    /// first); its widths go to w. Returns -1 when invalid.
    /// </summary>
    public static unsafe int _st_databar_limited_char(ushort* runs, int* w)
    {
        int* odd = stackalloc int[7];
        int* even = stackalloc int[7];
        _st_modules(runs, 1, 14, 26, w);
        int oddModules = 0;
        for (int k = 0; k < 7; k++)
        {
            odd[k] = w[2 * k];
            even[k] = w[2 * k + 1];
            oddModules += odd[k];
        }
        int g = System.Array.IndexOf(new[] { 17, 13, 9, 15, 11, 19, 7 }, oddModules);
        if (g < 0)
            return -1;
        int widest = new[] { 6, 5, 3, 5, 4, 8, 1 }[g];
        for (int k = 0; k < 7; k++)
        {
            if (odd[k] > widest || even[k] > 9 - widest)
                return -1;
        }
        return new[] { 0, 183064, 820064, 1000776, 1491021, 1979845, 1996939 }[g]
            + DatabarWidthValue(odd, 7, widest, 1) * new[] { 28, 728, 6454, 203, 2408, 1, 16632 }[g] + DatabarWidthValue(even, 7, 9 - widest, 0);
    }

    /// <summary>
    /// Records a DataBar value (the 13 digits before the check digit) as "(01)" and the GTIN
    /// with its check digit; returns after.
    /// </summary>
    public static unsafe int _st_databar_record(void* hBarcode, int nRow, long value, string name, int pos, int width, int after)
    {
        sbyte* text = stackalloc sbyte[24];
        _st_type_name("(01)", text);
        for (int k = 16; k >= 4; k--, value /= 10)
            text[k] = (sbyte)('0' + value % 10);
        text[17] = (sbyte)('0' + _st_upc_check(text + 4, 13));
        text[18] = 0;
        sbyte* type = stackalloc sbyte[24];
        _st_add_bar_code(hBarcode, text, _st_type_name(name, type), (uint)nRow, (uint)pos, (uint)(pos + width));
        return after;
    }
}
