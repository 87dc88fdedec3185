internal partial class Module
{
    /// <summary>
    /// The five-element wide masks (element 0 in bit 4) of the 2 of 5 digits 0..9.
    /// </summary>
    public static readonly int[] Code25Masks = { 6, 17, 9, 24, 5, 20, 12, 3, 18, 10 };

    /// <summary>
    /// Codabar characters and their seven-element wide masks (element 0 in bit 8, as GetWideMask7).
    /// </summary>
    public const string CodabarChars = "0123456789-$:/.+ABCD";
    public static readonly int[] CodabarMasks = { 12, 24, 36, 384, 72, 264, 132, 144, 192, 288, 48, 96, 276, 324, 336, 84, 104, 164, 44, 56 };

    /// <summary>
    /// The six element widths in modules of the Code 128 values 0..106 (106 the stop, whose
    /// seventh element, a two-module bar, follows).
    /// </summary>
    public const string Code128Patterns = "212222222122222221121223121322131222122213122312132212221213221312231212112232122132122231113222123122123221223211221132221231213212223112312131311222321122321221312212322112322211212123212321232121111323131123131321112313132113132311211313231113231311112133112331132131113123113321133121313121211331231131213113213311213131311123311321331121312113312311332111314111221411431111111224111422121124121421141122141221112214112412122114122411142112142211241211221114413111241112134111111242121142121241114212124112124211411212421112421211212141214121412121111143111341131141114113114311411113411311113141114131311141411131211412211214211232233111";

    /// <summary>
    /// The four-bar wide masks (first bar in bit 3) of patch codes 1, 2, 3, 4, 6 and T.
    /// </summary>
    public static readonly int[] PatchMasks = { 9, 10, 12, 5, 6, 3 };
    public const string PatchNames = "12346T";

    /// <summary>
    /// Wide mask of n runs taken every step runs, element 0 in the highest bit: a run wider than
    /// threshold is wide.
    /// </summary>
    public static unsafe int _st_wide_bits(ushort* runs, int n, int step, double threshold)
    {
        int mask = 0;
        for (int k = 0; k < n; k++)
            mask = mask << 1 | (runs[k * step] > threshold ? 1 : 0);
        return mask;
    }

    /// <summary>
    /// 1 when, of n runs taken every step runs (element k wide when mask has bit top >> k), every
    /// wide one is half as wide again as every narrow one.
    /// </summary>
    public static unsafe int _st_wide_apart(ushort* runs, int n, int step, int mask, int top)
    {
        int wideMin = 65535, narrowMax = 0;
        for (int k = 0; k < n; k++)
        {
            if ((mask & (top >> k)) != 0)
                wideMin = System.Math.Min(wideMin, runs[k * step]);
            else
                narrowMax = System.Math.Max(narrowMax, runs[k * step]);
        }
        return wideMin * 2 > narrowMax * 3 ? 1 : 0;
    }

    /// <summary>
    /// Narrow element width of a 2 of 5 start pattern at runs: interleaved four narrow elements,
    /// industrial bars wide, wide, narrow with narrow spaces.
    /// </summary>
    public static unsafe double _st_code25_narrow(ushort* runs, ushort interleaved)
    {
        if (interleaved != 0)
            return (runs[0] + runs[1] + runs[2] + runs[3]) / 4.0;
        return (runs[1] + runs[3] + runs[4] + runs[5]) / 4.0;
    }

    /// <summary>
    /// Reads a 2 of 5 symbol whose start pattern (bar_count runs) begins with bar index at position
    /// iPos. Interleaved: start four narrow elements, each digit pair in five bars and the five
    /// spaces between them, stop wide bar, narrow space, narrow bar. Industrial: start bars wide,
    /// wide, narrow, each digit in five bars, stop bars wide, narrow, wide, all spaces narrow. An
    /// element wider than halfway between narrow and wide (interleaved: 1.5 narrow) is wide. With
    /// Code25Checksum the last digit is a mod-10 check digit (weights 3, 1, ... from the right),
    /// verified and dropped unless ShowCheckDigit. Returns 1 when it recorded a read, else 0.
    /// </summary>
    public static unsafe int _code25_read_barcode(void* hBarcode, uint iRow, uint iPos, ushort* runs, uint index, uint length, uint quiet_size, ushort interleaved, int bar_count)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        int i = (int)index, n = (int)length;
        double narrow = _st_code25_narrow(runs + i, interleaved);
        double t = interleaved != 0 ? narrow * 1.5 : (narrow + (runs[i] + runs[i + 2]) / 2.0) / 2;
        if (_st_wide_bits(runs + i, bar_count, 1, t) != (interleaved != 0 ? 0 : 40))
            return 0;
        int stopRuns = interleaved != 0 ? 3 : 5;
        int stop = interleaved != 0 ? 4 : 17;
        sbyte* text = stackalloc sbyte[256];
        int count = 0;
        int j = i + bar_count;
        while (count == 0 || j + stopRuns > n || _st_wide_bits(runs + j, stopRuns, 1, t) != stop
            || CheckTrailingQuietZone(hBarcode, runs, (uint)(j + stopRuns - 1), length, quiet_size, t) == 0)
        {
            if (j + 10 > n || count > 250)
                return 0;
            int a = System.Array.IndexOf(Code25Masks, _st_wide_bits(runs + j, 5, 2, t));
            int spaces = _st_wide_bits(runs + j + 1, 5, 2, t);
            int b = System.Array.IndexOf(Code25Masks, spaces);
            if (a < 0 || (interleaved != 0 ? b < 0 : spaces != 0))
                return 0;
            text[count++] = (sbyte)('0' + a);
            if (interleaved != 0)
                text[count++] = (sbyte)('0' + b);
            j += 10;
        }
        uint end = iPos;
        for (int k = i; k < j + stopRuns; k++)
            end += runs[k];
        if (*(int*)(p + 168) != 0)
        {
            if (count < 2 || text[count - 1] - '0' != _st_upc_check(text, count - 1))
                return 0;
            if (*(int*)(p + 88) == 0)
                count--;
        }
        text[count] = 0;
        sbyte* type = stackalloc sbyte[24];
        _st_add_bar_code(hBarcode, text, _st_type_name(interleaved != 0 ? "CODE25" : "CODE25NI", type), iRow, iPos, end);
        return 1;
    }

    /// <summary>
    /// Reads the 2 of 5 symbols of one line: every bar with a quiet zone before it is tried as the
    /// start of an interleaved (ReadCode25) and an industrial (ReadCode25ni) symbol. Returns how
    /// many it recorded.
    /// </summary>
    public static unsafe int _st_code25(void* hBarcode, int nRow, ushort* runs, int length)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        int found = 0;
        int pos = runs[0];
        for (int i = 1; i + 6 < length; i += 2)
        {
            for (ushort interleaved = 0; interleaved < 2; interleaved++)
            {
                if (*(int*)(p + (interleaved != 0 ? 48 : 52)) == 0)
                    continue;
                uint quiet = (uint)(*(int*)(p + 24) * _st_code25_narrow(runs + i, interleaved));
                if (i == 1 || runs[i - 1] >= quiet)
                    found += _code25_check_for_barcode(hBarcode, (uint)nRow, (uint)pos, runs, (uint)i, (uint)length, quiet, interleaved, interleaved != 0 ? 4 : 6);
            }
            pos += runs[i] + runs[i + 1];
        }
        return found;
    }

    /// <summary>
    /// One Codabar character from seven runs: the three-wide mask of GetWideMask7, else its
    /// two-wide alternative, when it names a character and its wide elements stand apart from the
    /// narrow ones. Returns the character or -1.
    /// </summary>
    public static unsafe int _st_codabar_decode(ushort* runs)
    {
        int width = 0, alt = 0;
        for (int k = 0; k < 7; k++)
            width += runs[k];
        int mask = GetWideMask7(runs, 1, (ushort)(width / 2), &alt);
        if (mask < 0)
            return -1;
        for (int m = 0; m < 2; m++, mask = alt)
        {
            int index = System.Array.IndexOf(CodabarMasks, mask);
            if (mask != 0 && index >= 0 && _st_wide_apart(runs, 7, 1, mask, 256) != 0)
                return CodabarChars[index];
        }
        return -1;
    }

    /// <summary>
    /// Tries a symbol whose first bar is run i at position pos: a start character A-D after a
    /// quiet zone, then characters of seven runs and a gap up to the next A-D with a quiet zone
    /// after it. The start and stop characters stay in the text. Returns the run index of the
    /// symbol's last bar, or 0.
    /// </summary>
    public static unsafe int _st_codabar_at(void* hBarcode, int nRow, ushort* runs, int length, int i, int pos)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        int width = 0;
        for (int k = 0; k < 7; k++)
            width += runs[i + k];
        double module = width / 12.0;
        uint quiet = (uint)(*(int*)(p + 24) * module);
        if (i > 1 && runs[i - 1] < quiet)
            return 0;
        sbyte* text = stackalloc sbyte[256];
        int count = 0, k0 = i;
        uint end = (uint)pos;
        while (true)
        {
            int ch = k0 + 7 < length ? _st_codabar_decode(runs + k0) : -1;
            if (ch < 0 || (count == 0 && ch < 'A') || count >= 250)
                return 0;
            text[count++] = (sbyte)ch;
            for (int k = 0; k < 7; k++)
                end += runs[k0 + k];
            if (ch >= 'A' && count > 1)
                break;
            end += runs[k0 + 7];
            k0 += 8;
        }
        if (CheckTrailingQuietZone(hBarcode, runs, (uint)(k0 + 6), (uint)length, quiet, module) == 0)
            return 0;
        text[count] = 0;
        sbyte* type = stackalloc sbyte[24];
        _st_add_bar_code(hBarcode, text, _st_type_name("CODABAR", type), (uint)nRow, (uint)pos, end);
        return k0 + 6;
    }

    /// <summary>
    /// The Code 128 value (0..106) whose pattern is nearest the six runs, when they differ from it
    /// by less than one and a half modules in all; else -1.
    /// </summary>
    public static unsafe int _st_code128_value(ushort* runs)
    {
        int width = 0;
        for (int k = 0; k < 6; k++)
            width += runs[k];
        int best = -1, bestError = width * 3 / 2;
        for (int v = 0; v < 107; v++)
        {
            int error = 0;
            for (int k = 0; k < 6; k++)
                error += System.Math.Abs(runs[k] * 11 - (Code128Patterns[v * 6 + k] - '0') * width);
            if (error < bestError)
            {
                best = v;
                bestError = error;
            }
        }
        return best;
    }

    /// <summary>
    /// Reads the Code 128 symbols of one line: a start A, B or C after a quiet zone, values of six
    /// runs up to the stop, the mod-103 check, then code sets A, B and C with shift and code
    /// changes. A first FNC1 (GS1-128) is dropped and later ones become GS (29); FNC2, FNC3 and
    /// FNC4 are dropped. A read shorter than MinLength gets flag 2 (MinLength does not apply) when
    /// ReadShortCode128 is on and it has ShortCode128MinLength characters; with ReadCode128 off
    /// only those are recorded. Returns how many it recorded.
    /// </summary>
    public static unsafe int _st_code128(void* hBarcode, int nRow, ushort* runs, int length)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        int found = 0;
        int pos = runs[0];
        int* values = stackalloc int[256];
        sbyte* text = stackalloc sbyte[512];
        sbyte* type = stackalloc sbyte[24];
        for (int i = 1; i + 12 < length; i += 2)
        {
            int width = 0;
            for (int k = 0; k < 6; k++)
                width += runs[i + k];
            double module = width / 11.0;
            uint quiet = (uint)(*(int*)(p + 24) * module);
            int start = _st_code128_value(runs + i);
            if ((i > 1 && runs[i - 1] < quiet) || start < 103 || start > 105)
            {
                pos += runs[i] + runs[i + 1];
                continue;
            }
            int count = 0, k0 = i + 6, v = 0;
            while (k0 + 6 < length && count < 250)
            {
                v = _st_code128_value(runs + k0);
                if (v < 0 || (v >= 103 && v <= 105) || v == 106)
                    break;
                values[count++] = v;
                k0 += 6;
            }
            int sum = start;
            for (int k = 0; k < count - 1; k++)
                sum += (k + 1) * values[k];
            if (v != 106 || count < 2 || sum % 103 != values[count - 1]
                || CheckTrailingQuietZone(hBarcode, runs, (uint)(k0 + 6), (uint)length, quiet, module) == 0)
            {
                pos += runs[i] + runs[i + 1];
                continue;
            }
            int n = 0, set = start - 103, shifted = -1;
            for (int k = 0; k < count - 1; k++)
            {
                int c = values[k], s = shifted >= 0 ? shifted : set;
                shifted = -1;
                if (c == 102)
                {
                    if (k > 0)
                        text[n++] = 29;
                }
                else if (s == 2 && c < 100)
                {
                    text[n++] = (sbyte)('0' + c / 10);
                    text[n++] = (sbyte)('0' + c % 10);
                }
                else if (s == 2)
                    set = c == 100 ? 1 : 0;
                else if (c < 96)
                    text[n++] = (sbyte)(s == 0 && c >= 64 ? c - 64 : c + 32);
                else if (c == 98)
                    shifted = 1 - s;
                else if (c == 99)
                    set = 2;
                else if (c == 100 + s)
                    set = 1 - s;
            }
            text[n] = 0;
            int flags = *(int*)(p + 180) != 0 && n < *(int*)(p + 108) && n >= *(int*)(p + 176) ? 2 : 0;
            uint end = (uint)pos;
            for (int k = i; k < k0 + 7; k++)
                end += runs[k];
            if (*(int*)(p + 44) != 0 || flags != 0)
            {
                _st_add_bar_codex(hBarcode, text, _st_type_name("CODE128", type), (uint)nRow, (uint)nRow, (uint)pos, end, flags);
                found++;
            }
            for (; i < k0 + 6; i++)
                pos += runs[i];
            pos += runs[i] + runs[i + 1];
        }
        return found;
    }

    /// <summary>
    /// Reads the patch codes of one line: four bars between quiet zones with spaces alike (the
    /// widest under 1.5 times the narrowest), the two wider bars (half as wide again as the
    /// others) wide: Patch 1 W N N W, 2 W N W N, 3 W W N N, 4 N W N W,
    /// 6 N W W N, T N N W W, named in the page's order (left to right, top to bottom) also when the
    /// line is read reversed. Returns how many it recorded.
    /// </summary>
    public static unsafe int _st_patch(void* hBarcode, int nRow, ushort* runs, int length)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        bool mirror = *(ushort*)((byte*)hBarcode + 842) != 0;
        int found = 0;
        int pos = runs[0];
        sbyte* text = stackalloc sbyte[8];
        sbyte* type = stackalloc sbyte[24];
        for (int i = 1; i + 7 < length; i += 2)
        {
            int min = 65535, max = 0, spaceMin = 65535, spaceMax = 0;
            for (int k = 0; k < 7; k += 2)
            {
                min = System.Math.Min(min, runs[i + k]);
                max = System.Math.Max(max, runs[i + k]);
            }
            for (int k = 1; k < 7; k += 2)
            {
                spaceMin = System.Math.Min(spaceMin, runs[i + k]);
                spaceMax = System.Math.Max(spaceMax, runs[i + k]);
            }
            double t = (min + max) / 2.0;
            uint quiet = (uint)(*(int*)(p + 24) * min);
            int bits = _st_wide_bits(runs + i, 4, 2, t);
            int mask = mirror ? (bits & 1) << 3 | (bits & 2) << 1 | (bits & 4) >> 1 | bits >> 3 : bits;
            int index = System.Array.IndexOf(PatchMasks, mask);
            if (index >= 0 && spaceMax * 2 < spaceMin * 3 && (i == 1 || runs[i - 1] >= quiet) && _st_wide_apart(runs + i, 4, 2, bits, 8) != 0
                && (i + 8 >= length || runs[i + 7] >= quiet))
            {
                _st_type_name("Patch " + PatchNames[index], text);
                uint end = (uint)pos;
                for (int k = 0; k < 7; k++)
                    end += runs[i + k];
                _st_add_bar_code(hBarcode, text, _st_type_name("PATCH", type), (uint)nRow, (uint)pos, end);
                found++;
                pos += runs[i] + runs[i + 1] + runs[i + 2] + runs[i + 3] + runs[i + 4] + runs[i + 5];
                i += 6;
            }
            pos += runs[i] + runs[i + 1];
        }
        return found;
    }
}
