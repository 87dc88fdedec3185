internal partial class Module
{
    /// <summary>
    /// Code 39 characters in the order of their check values (0..42), then the start/stop '*'.
    /// </summary>
    public const string Code39Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";

    /// <summary>
    /// The nine-element wide masks (element 0 in bit 8) of Code39Chars, in the same order.
    /// </summary>
    public static readonly int[] Code39Masks =
    {
        0x034, 0x121, 0x061, 0x160, 0x031, 0x130, 0x070, 0x025, 0x124, 0x064,
        0x109, 0x049, 0x148, 0x019, 0x118, 0x058, 0x00D, 0x10C, 0x04C, 0x01C,
        0x103, 0x043, 0x142, 0x013, 0x112, 0x052, 0x007, 0x106, 0x046, 0x016,
        0x181, 0x0C1, 0x1C0, 0x091, 0x190, 0x0D0, 0x085, 0x184, 0x0C4, 0x0A8,
        0x0A2, 0x08A, 0x02A, 0x094
    };

    /// <summary>
    /// The character of a wide mask, or -1.
    /// </summary>
    public static int _st_code39_char(int mask)
    {
        int index = System.Array.IndexOf(Code39Masks, mask);
        return index < 0 ? -1 : Code39Chars[index];
    }

    /// <summary>
    /// Tries a symbol whose first bar is run i at position pos. A character's nine elements hold
    /// three wide ones; a character unreadable on this line is taken from the lines beside it
    /// (TraceRowsAround, GetWideMask9FromWidths), and the next one is then found by its position.
    /// Returns the run index after the symbol, or 0.
    /// </summary>
    public static unsafe int _st_code39_at(void* hBarcode, int nRow, ushort* runs, int length, int i, int pos)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        int needStartStop = *(int*)(p + 92);
        int charWidth = 0;
        for (int k = 0; k < 9; k++)
            charWidth += runs[i + k];
        double module = charWidth / 13.0;
        uint quiet = (uint)(*(int*)(p + 24) * module);
        if (i > 1 && runs[i - 1] < quiet)
            return 0;
        sbyte* text = stackalloc sbyte[256];
        int count = 0;
        int k0 = i;
        int kpos = pos;
        int end, after;
        bool aligned = true;
        bool damaged = false;
        while (true)
        {
            int ch = !damaged && k0 + 9 <= length ? _st_code39_decode(runs + k0, charWidth) : -1;
            bool beside = false;
            if (ch < 0 && count > 0)
            {
                ch = _st_code39_beside(hBarcode, nRow, kpos, charWidth);
                beside = true;
                aligned = false;
            }
            if (ch < 0 || (count == 0 && needStartStop != 0 && ch != '*'))
                return 0;
            if (ch == '*' && count > 0 && text[0] != '*')
                return 0;
            text[count++] = (sbyte)ch;
            if (count >= 250)
                return 0;
            int symbolEnd = kpos + charWidth;
            if (!beside)
            {
                symbolEnd = kpos;
                for (int k = 0; k < 9; k++)
                    symbolEnd += runs[k0 + k];
            }
            bool closed = ch == '*' && count > 1;
            if (beside)
            {
                if (closed)
                {
                    end = symbolEnd;
                    after = k0 + 2;
                    break;
                }
                int next = _st_code39_run_at(runs, length, (int)(symbolEnd + module), (int)(module * 2) + 1, &kpos);
                if (next < 0)
                    return 0;
                k0 = next;
                damaged = false;
                continue;
            }
            if (closed || (text[0] != '*' && (k0 + 9 >= length || runs[k0 + 9] >= quiet)))
            {
                if (CheckTrailingQuietZone(hBarcode, runs, (uint)(k0 + 8), (uint)length, quiet, module) == 0)
                    return 0;
                end = symbolEnd;
                after = k0 + 10;
                break;
            }
            if (k0 + 19 >= length)
                return 0;
            // A next character much wider or narrower than those before is damaged on this line.
            damaged = aligned && CheckNextCharacterWidth(hBarcode, null, runs, (uint)i, (uint)k0, count, (uint)length) != 0;
            kpos = symbolEnd + (damaged ? (int)(module + 0.5) : runs[k0 + 9]);
            k0 += 10;
        }
        int first = text[0] == '*' ? 1 : 0;
        int last = text[count - 1] == '*' && count > 1 ? count - 1 : count;
        if (last - first < 1)
            return 0;
        text[last] = 0;
        sbyte* value = text + first;
        int valueLength = last - first;
        if (*(int*)(p + 124) != 0)
        {
            int sum = 0;
            for (int k = 0; k < valueLength - 1; k++)
                sum += Code39Chars.IndexOf((char)value[k]);
            if (valueLength < 2 || Code39Chars.IndexOf((char)value[valueLength - 1]) != sum % 43)
                return 0;
            if (*(int*)(p + 88) == 0)
                value[--valueLength] = 0;
        }
        if (*(int*)(p + 128) != 0)
            _st_code39_full_ascii(value);
        sbyte* type = stackalloc sbyte[24];
        _st_add_bar_code(hBarcode, value, _st_type_name("CODE39", type), (uint)nRow, (uint)pos, (uint)end);
        return after;
    }

    /// <summary>
    /// The odd (bar) run that starts within tolerance of position target; its position goes to
    /// pos. Returns its index or -1.
    /// </summary>
    public static unsafe int _st_code39_run_at(ushort* runs, int length, int target, int tolerance, int* pos)
    {
        int at = runs[0];
        for (int j = 1; j < length; j += 2)
        {
            if (System.Math.Abs(at - target) <= tolerance)
            {
                *pos = at;
                return j;
            }
            if (j + 1 >= length)
                break;
            at += runs[j] + runs[j + 1];
        }
        return -1;
    }

    /// <summary>
    /// Copies an ASCII name into buffer and returns it.
    /// </summary>
    public static unsafe sbyte* _st_type_name(string name, sbyte* buffer)
    {
        for (int k = 0; k < name.Length; k++)
            buffer[k] = (sbyte)name[k];
        buffer[name.Length] = 0;
        return buffer;
    }

    /// <summary>
    /// One character from nine runs: the three wide elements must all be wider than every narrow
    /// one. Returns the character or -1.
    /// </summary>
    public static unsafe int _st_code39_decode(ushort* runs, int charWidth)
    {
        int mask = GetWideMask9(runs, (ushort)System.Math.Max(1, charWidth / 30), (ushort)(charWidth / 3));
        int ch = mask < 0 ? -1 : _st_code39_char(mask);
        if (ch < 0)
            return -1;
        int wideMin = 65535, narrowMax = 0;
        for (int k = 0; k < 9; k++)
        {
            if ((mask & (256 >> k)) != 0)
                wideMin = System.Math.Min(wideMin, runs[k]);
            else
                narrowMax = System.Math.Max(narrowMax, runs[k]);
        }
        return wideMin > narrowMax ? ch : -1;
    }

    /// <summary>
    /// Reads the character at position pos from up to four lines on each side of nRow, adding
    /// their nine widths; the three widest sums give the character (or, failing that, the
    /// second choice of GetWideMask9FromWidths). Returns it or -1.
    /// </summary>
    public static unsafe int _st_code39_beside(void* hBarcode, int nRow, int pos, int charWidth)
    {
        int* width = stackalloc int[9];
        for (int k = 0; k < 9; k++)
            width[k] = 0;
        int count = 0, top = nRow, bottom = nRow;
        ushort* runs = (ushort*)*(int*)((byte*)hBarcode + 1426744);
        TraceRowsAround(hBarcode, (uint)pos, runs, (uint)nRow - 1, charWidth, charWidth / 6 + 1, 9, width, &count, 4, &top, &bottom);
        if (count == 0)
            return -1;
        int ch = _st_code39_char(GetWideMask9FromWidths(width, 0));
        return ch >= 0 ? ch : _st_code39_char(GetWideMask9FromWidths(width, 1));
    }

    /// <summary>
    /// Traces up to max_run lines from row on in steps of step, each giving the nModules runs
    /// whose first bar starts within tolerance of position iPos and which together are within
    /// tolerance of target_width; their widths are added to width and counted, and line ends on
    /// the last line that gave them.
    /// </summary>
    public static unsafe void TraceRows(void* hBarcode, uint iPos, ushort* runs, uint row, int target_width, int tolerance, int step, int nModules, int* width, int* count, int max_run, int* line)
    {
        byte* h = (byte*)hBarcode;
        tagBITMAP* bmp = (tagBITMAP*)*(int*)(h + 3058884);
        int lines = *(ushort*)(h + 276) == 10 ? *(int*)(h + 3058916) : *(int*)((byte*)bmp + 8);
        for (int t = 0; t < max_run; t++)
        {
            int r = (int)row + t * step;
            if (r < 0 || r >= lines)
                break;
            int length = _st_make_runs(hBarcode, bmp, r, runs, 1);
            int pos = runs[0];
            for (int j = 1; j + nModules <= length; j += 2)
            {
                if (pos > (int)iPos + tolerance)
                    break;
                if (pos >= (int)iPos - tolerance)
                {
                    int total = 0;
                    for (int k = 0; k < nModules; k++)
                        total += runs[j + k];
                    if (System.Math.Abs(total - target_width) <= tolerance)
                    {
                        for (int k = 0; k < nModules; k++)
                            width[k] += runs[j + k];
                        (*count)++;
                        *line = r;
                    }
                    break;
                }
                pos += runs[j] + runs[j + 1];
            }
        }
    }

    /// <summary>
    /// Full ASCII: the pairs $X, %X, /X and +X become one character each, in place.
    /// </summary>
    public static unsafe void _st_code39_full_ascii(sbyte* text)
    {
        int o = 0;
        for (int k = 0; text[k] != 0; k++)
        {
            int c = text[k], n = text[k + 1], v = -1;
            if (n >= 'A' && n <= 'Z')
            {
                if (c == '$')
                    v = n - 'A' + 1;
                else if (c == '+')
                    v = n - 'A' + 'a';
                else if (c == '/' && n <= 'O')
                    v = n - 'A' + '!';
                else if (c == '/' && n == 'Z')
                    v = ':';
                else if (c == '%')
                    v = "\u001b\u001c\u001d\u001e\u001f;<=>?[\\]^_{|}~\u007f\0@`\u007f\u007f\u007f"[n - 'A'];
            }
            if (v > 0)
            {
                text[o++] = (sbyte)v;
                k++;
            }
            else
            {
                text[o++] = (sbyte)c;
            }
        }
        text[o] = 0;
    }
}
