/*
 * Standalone helpers that work in place on null-terminated byte strings and raw buffers:
 * backslash-escaping append, whitespace and quote trimming, splitting a path at its last slash or
 * backslash, comparing digit strings by numeric value, checking, encoding and decoding UTF-8,
 * testing whether a point lies near a segment, unpacking one row of a one-bit bitmap, checking run
 * widths against a tolerance, and mapping six-width patterns to numbers. The helpers share no
 * state; each reads only its arguments and the buffers they point to. The UTF-8 string encoder
 * calls the single code-point encoder once per byte, and each call appends after whatever text the
 * buffer already holds. Among the writers, only the two path helpers take an output capacity and
 * AppendEscaped stops at a fixed length; the rest rely on the caller having sized the buffer.
 */
using System;

internal partial class Module
{
    /// <summary>
    /// Appends input to the end of the text already in output, doubling each backslash when isData
    /// is nonzero, so a\b becomes a\\b. Returns 0 on success. Once the output length reaches 8190
    /// it returns -1, with output terminated where it stopped and the rest of input dropped. The
    /// limit is checked before each source character and an escaped one writes two bytes, so the
    /// highest index written is 8191.
    /// </summary>
    public static unsafe int AppendEscaped(sbyte* output, sbyte* input, int isData)
    {
        // Appending starts at output's existing terminator, so output must already be
        // null-terminated, for example an empty string to start fresh.
        int outLen = (int)Module.strlen(output);
        int i = 0;
        uint inLen = Module.strlen(input);
        if (0U < inLen)
        {
            do
            {
                // Checked before writing, so a full buffer still gets a terminator and the call
                // reports failure.
                if (outLen >= 8190)
                {
                    output[outLen] = 0;
                    return -1;
                }
                if (isData != 0 && input[i] == 92) // 92 == '\'
                {
                    output[outLen] = 92; // '\'
                    outLen++;
                }
                output[outLen] = input[i];
                outLen++;
                i++;
                inLen = Module.strlen(input);
            }
            while ((uint)i < inLen);
        }
        // Terminator after the last copied byte; for an empty input this only rewrites output's
        // existing terminator.
        output[outLen] = 0;
        return 0;
    }

    /// <summary>
    /// Compares two strings of decimal digits by numeric value and returns 1 if the first is
    /// larger, -1 if it is smaller and 0 if they are equal. Leading '0' characters are skipped
    /// first. After that a longer string is the larger number, and equal lengths are decided by the
    /// first differing character. For "007" against "10", the stripped "7" has length 1 against 2,
    /// giving -1. "000" and "0" both strip to empty and compare equal.
    /// </summary>
    public static unsafe int _st_math_compare(sbyte* input1, sbyte* input2)
    {
        if (*input1 == 48)
            while (*input1 == 48)
                input1++;
        if (*input2 == 48)
            while (*input2 == 48)
                input2++;

        int len1 = (int)Module.strlen(input1);
        int len2 = (int)Module.strlen(input2);
        if (len1 > len2)
            return 1;
        if (len2 > len1)
            return -1;

        int i = 0;
        if (0 < len1)
        {
            sbyte* p2 = input2;
            // Reading input1 through p2 plus the fixed distance between the two strings walks both
            // with one pointer; c1 is input1[i] and c2 is input2[i].
            long offset = input1 - input2;

            do
            {
                sbyte c1 = *(p2 + offset);
                sbyte c2 = *p2;

                // Character order matches numeric order because '0' to '9' are consecutive byte
                // values; non-digit characters are compared by their byte values.
                if (c1 > c2)
                    return 1;
                if (c1 < c2)
                    return -1;

                i++;
                p2++;
            }
            while (i < len1);
        }
        return 0;
    }

    /// <summary>
    /// Returns 1 when point (p,q) lies within minDistance of the segment from (x1,y1) to (x2,y2)
    /// and its perpendicular foot falls on the segment, otherwise 0. A zero-length segment always
    /// gives 0.
    /// </summary>
    public static int _st_IsPointCloseToLine(int x1, int y1, int x2, int y2, int p, int q, double minDistance)
    {
        int dx = x1 - x2;
        int dy = y1 - y2;
        // Squared segment length; dist1Sq and dist2Sq below are the squared distances from the
        // point to each end.
        int lenSq = dy * dy + dx * dx;

        if (lenSq == 0)
            return 0;

        int dx1 = x1 - p;
        int dy1 = y1 - q;
        int dist1Sq = dy1 * dy1 + dx1 * dx1;

        int dx2 = x2 - p;
        int dy2 = y2 - q;
        int dist2Sq = dy2 * dy2 + dx2 * dx2;

        // By the law of cosines this is the distance from (x1,y1) to the foot of the
        // perpendicular, measured along the segment toward (x2,y2). For ends (0,0) and (10,0) and
        // point (5,3): dist1Sq = dist2Sq = 34 and lenSq = 100, so along = 100 / 20 = 5.
        double along = (dist1Sq - dist2Sq + lenSq) / (Math.Sqrt(lenSq) * 2.0);
        // Pythagoras gives the squared perpendicular distance, truncated to an integer; in the
        // example 34 - 25 = 9.
        int perpSq = (int)(dist1Sq - along * along);
        // dist1Sq equals along squared plus perpSq, so dist1Sq > lenSq + perpSq means the foot
        // lies more than a segment length from the first end. The dist2Sq test does the same from
        // the second end, so together they reject points beyond either end. In the example sqrt(9)
        // = 3 and 34 <= 109 on both sides, so the result is 1 whenever minDistance is at least 3.
        return Math.Sqrt(perpSq) > minDistance ? 0 : ((dist1Sq > lenSq + perpSq) ? 0 : ((dist2Sq > lenSq + perpSq) ? 0 : 1));
    }

    /// <summary>
    /// Expands one row of a one-bit-per-pixel bitmap into buffer, one byte per pixel, most
    /// significant bit first. biWidth is used as the row stride in bytes, so the row starts biWidth
    /// * row bytes past pRow and buffer receives 8 * biWidth entries. Each entry is the masked bit
    /// rather than 0 or 1: zero for a clear bit and nonzero for a set one.
    /// </summary>
    public static unsafe void load_row(tagBITMAP* pBitmap, int row, byte* buffer)
    {
        int pixel = 0;
        int biWidth = pBitmap->biWidth;
        byte* rowBytes = (byte*)(biWidth * row + pBitmap->pRow);
        byte mask = 128;

        int byteIndex = 0;
        if (0 < biWidth)
        {
            do
            {
                sbyte* packed = (sbyte*)(rowBytes + byteIndex);
                do
                {
                    *(sbyte*)(pixel + buffer) = (sbyte)(mask & *packed);
                    pixel++;
                    // The mask walks 128, 64, ..., 1 across the eight bits of the byte and becomes
                    // zero after the last, which ends the inner loop.
                    mask >>= 1;
                }
                while (mask != 0);

                // Reset so the next packed byte again starts at its high bit.
                mask = 128;
                byteIndex++;
            }
            while (byteIndex < pBitmap->biWidth);
        }
    }

    /// <summary>
    /// Shortens the string by one by lowering its recorded length; the stored bytes are left as
    /// they are, and an empty string stays at length 0.
    /// </summary>
    public static unsafe void XmlStrDropLast(XMLSTR* str)
    {
        int len = str->len;
        if (len != 0)
            str->len = len - 1;
    }

    /// <summary>
    /// Removes leading and trailing whitespace in place by shifting the kept part to the front and
    /// terminating it. For "  ab " start becomes 2 and end becomes 3, so "ab" is moved to the front
    /// and terminated at index 2. An empty or all-whitespace string ends as the empty string: start
    /// and end cross, and the terminator is written at index 0.
    /// </summary>
    public static unsafe void TrimWhitespace(sbyte* val)
    {
        int len = (int)Module.strlen(val);

        int start = 0;
        if (0 < len)
        {
            // The start < len check stops the scan at the terminator when the input is all
            // whitespace.
            while (Module.isspace(val[start]) != 0)
            {
                start++;
                if (start >= len)
                    break;
            }
        }

        int end = len - 1;
        if (end >= 0)
        {
            while (Module.isspace(val[end]) != 0)
            {
                end--;
                if (end < 0)
                    break;
            }
        }

        int k;
        // A forward copy is correct for this overlapping move because the destination is never
        // ahead of the source.
        for (k = start; k <= end; k++)
            val[k - start] = val[k];

        val[k - start] = 0;
    }

    /// <summary>
    /// Writes the part of input before its last '/' or '\' into output and returns 0; "dir/a.txt"
    /// gives "dir", and "/x" gives an empty string. With no separator it fills output with the
    /// current working directory instead, returning -1 if _getcwd fails. Returns -1 without writing
    /// when the directory part and its terminator would not fit in len bytes.
    /// </summary>
    public static unsafe int GetDirectoryPart(sbyte* input, sbyte* output, int len)
    {
        int lastSep = -1;

        int i = 0;
        uint inLen = Module.strlen(input);
        if (0 < (int)inLen)
        {
            do
            {
                sbyte c = input[i];
                // 47 is '/' and 92 is '\', so both separator styles are recognised, and the last
                // one found wins.
                if (c == 47 || c == 92)
                    lastSep = i;

                i++;
                inLen = Module.strlen(input);
            }
            while (i < (int)inLen);
        }

        if (lastSep < 0)
        {
            int result = 0;
            if (Module._getcwd(output, len) == null)
                result--;
            return result;
        }
        if (len <= lastSep)
            return -1;

        // strncpy copies exactly lastSep characters here and adds no terminator, so the next line
        // supplies it.
        Module.strncpy(output, input, (uint)lastSep);
        output[lastSep] = 0;
        return 0;
    }

    /// <summary>
    /// Writes the part of input after its last '/' or '\' into output and returns 0, or returns -1
    /// if that name and its terminator do not fit in len bytes. A path with no separator is copied
    /// whole, and a path ending in a separator yields an empty name.
    /// </summary>
    public static unsafe int GetFileNamePart(sbyte* input, sbyte* output, int len)
    {
        // Scans backward from the last character; if no separator is found, the loop leaves
        // lastSep at -1.
        int lastSep = (int)Module.strlen(input) - 1;

        if (lastSep >= 0)
        {
            do
            {
                sbyte c = input[lastSep];
                if (c == 47 || c == 92)
                    break;

                lastSep--;
            }
            while (lastSep >= 0);
        }

        // Counts the characters after the separator: for "a/bc" strlen is 4 and lastSep is 1, so
        // nameLen is 2. With no separator, lastSep = -1 makes nameLen the whole length.
        int nameLen = (int)Module.strlen(input) - lastSep - 1;
        if (len <= nameLen)
            return -1;

        Module.strncpy(output, input + lastSep + 1, (uint)nameLen);
        output[nameLen] = 0;
        return 0;
    }

    /// <summary>
    /// Removes a leading double quote and, if present, a trailing one, in place; text not starting
    /// with '"' is left alone. A quoted ab becomes ab, ab with only an opening quote also becomes
    /// ab, and a lone quote becomes the empty string.
    /// </summary>
    public static unsafe void StripQuotes(sbyte* str)
    {
        int len = (int)Module.strlen(str);
        if (*str == 34)
        {
            int i = 0;
            int last = len - 1;
            if (0 < last)
            {
                // Shifts every character left by one over the opening quote, which leaves the old
                // last character duplicated at index len - 1.
                do
                {
                    str[i] = str[i + 1];
                    i++;
                }
                while (i < last);
            }

            // Cuts off that duplicate. The character before it is the original closing character,
            // and it is removed too if it is a quote. For a quoted ab, the shift gives ab followed
            // by two quotes, index 3 is cleared and index 2 holds a quote, leaving ab.
            str[len - 1] = 0;
            if (len > 1 && str[len - 2] == 34)
                str[len - 2] = 0;
        }
    }

    /// <summary>
    /// Returns 1 when runs[1] to runs[3] each differ from runs[0] by no more than a tolerance,
    /// otherwise 0. The tolerance is 30% of runs[0], rounded down and raised to at least 3. With
    /// runs[0] = 20 the tolerance is 6, so widths 14 to 26 pass; with runs[0] = 5 it is raised from
    /// 1 to 3. Exactly four entries are read.
    /// </summary>
    public static unsafe int AreRunsUniform(ushort* runs)
    {
        ushort unit = runs[0];
        ushort tolerance = (ushort)((ushort)(unit * 3) / 10);
        if (tolerance < 3)
            tolerance = 3;

        int i = 1;
        do
        {
            if (Math.Abs(runs[i] - unit) > tolerance)
                return 0;
            i++;
        }
        while (i < 4);

        return 1;
    }

    /// <summary>
    /// Returns 1 when runs[2] to runs[5] each lie within tolerance of runs[1], using the same
    /// 30%-with-minimum-3 rule, and runs[0] is at least runs[2] plus runs[1]; otherwise 0. For {30,
    /// 10, 11, 9, 10, 10} the tolerance is 3, every width is within it and 30 &gt;= 21, so the
    /// result is 1. Six entries are read.
    /// </summary>
    public static unsafe int IsGuardPattern(ushort* runs)
    {
        ushort unit = runs[1];
        ushort tolerance = (ushort)((ushort)(unit * 3) / 10);
        if (tolerance < 3)
            tolerance = 3;

        int i = 2;
        do
        {
            if (Math.Abs(runs[i] - unit) > tolerance)
                return 0;
            i++;
        }
        while (i < 6);

        return (runs[0] >= runs[2] + unit) ? 1 : 0;
    }

    /// <summary>
    /// Returns 1 if the null-terminated string is non-empty and holds only tab, line feed, carriage
    /// return, printable ASCII 32 to 126, and well-formed UTF-8 multi-byte sequences. Returns 0 for
    /// null, for empty, or for anything else, including other control bytes and 127.
    /// </summary>
    public static unsafe int _st_is_utf8(sbyte* @string)
    {
        if (@string == null)
            return 0;

        byte* p = (byte*)@string;
        if (*@string == 0)
            return 0;

        do
        {
            switch (*p)
            {
                case 9:
                case 10:
                case 13:
                    p++;
                    continue;

                default:
                    {
                        byte lead = *p;
                        // A byte outside printable ASCII must start a multi-byte sequence matching
                        // one of the ranges below. A lead byte that matches none of them,
                        // including 128 to 193 and 245 to 255, rejects the string.
                        if (32U > lead || lead > 126U)
                        {
                            // Two-byte leads start at 194 because 192 and 193 could only encode
                            // values already representable in one byte.
                            if (194U <= lead && lead <= 223U)
                            {
                                // A continuation byte must be 128 to 191. The string terminator 0
                                // fails this test, so a sequence cut short by the end of the
                                // string is rejected, and the && order means no byte past the
                                // terminator is read.
                                byte next = p[1];
                                if (128U <= next && next <= 191U)
                                {
                                    p += 2;
                                    continue;
                                }
                            }

                            // After lead 224 the second byte must be at least 160, which rejects
                            // three-byte forms of values below 2048.
                            if (lead == 224 && 160U <= p[1] && p[1] <= 191U && 128U <= p[2] && p[2] <= 191U)
                            {
                                p += 3;
                                continue;
                            }

                            if (((225U <= lead && lead <= 236U) || lead == 238 || lead == 239) && 128U <= p[1] && p[1] <= 191U && 128U <= p[2] && p[2] <= 191U)
                            {
                                p += 3;
                                continue;
                            }

                            // Lead 237 limits the second byte to 159, which excludes the surrogate
                            // range.
                            if (lead == 237 && 128U <= p[1] && p[1] <= 159U && 128U <= p[2] && p[2] <= 191U)
                            {
                                p += 3;
                                continue;
                            }

                            // Lead 240 needs a second byte of at least 144 to reject overlong
                            // four-byte forms. Lead 244 below caps the second byte at 143, so
                            // nothing above U+10FFFF is accepted.
                            if (lead == 240 && 144U <= p[1] && p[1] <= 191U && 128U <= p[2] && p[2] <= 191U && 128U <= p[3] && p[3] <= 191U)
                            {
                                p += 4;
                                continue;
                            }

                            if (241U <= lead && lead <= 243U && 128U <= p[1] && p[1] <= 191U && 128U <= p[2] && p[2] <= 191U && 128U <= p[3] && p[3] <= 191U)
                            {
                                p += 4;
                                continue;
                            }

                            if (lead == 244 && 128U <= p[1] && p[1] <= 143U && 128U <= p[2] && p[2] <= 191U && 128U <= p[3] && p[3] <= 191U)
                            {
                                p += 4;
                                continue;
                            }

                            return 0;
                        }
                        p++;
                        continue;
                    }
            }
        }
        while (*p != 0);

        return 1;
    }

    /// <summary>
    /// Appends one code point, UTF-8 encoded, after the text already in buffer and re-terminates
    /// it. buffer must already be null-terminated and have room for up to four more bytes plus the
    /// terminator. For 233 the bytes are 195 and 169 (233 &gt;&gt; 6 = 3, then | 192; 233 &amp; 63
    /// = 41, then | 128). A code point of 2097152 or more appends nothing.
    /// </summary>
    public static unsafe void _st_encode_add_utf8(byte* buffer, int codePoint)
    {
        int len = (int)Module.strlen((sbyte*)buffer);

        // Zero is excluded here, so it falls to the two-byte branch and is written as 192, 128,
        // which keeps the buffer's terminator out of the text.
        if (codePoint > 0 && codePoint < 128)
        {
            *(sbyte*)(len + buffer) = (sbyte)codePoint;
            len++;
        }
        else if (codePoint < 2048)
        {
            *(sbyte*)(len + buffer) = (sbyte)(codePoint >> 6 | 192);
            len++;

            *(sbyte*)(len + buffer) = (sbyte)(codePoint & 63 | 128);
            len++;
        }
        else if (codePoint < 65536)
        {
            *(sbyte*)(len + buffer) = (sbyte)(codePoint >> 12 | 224);
            len++;

            *(sbyte*)(len + buffer) = (sbyte)(codePoint >> 6 & 63 | 128);
            len++;

            *(sbyte*)(len + buffer) = (sbyte)(codePoint & 63 | 128);
            len++;
        }
        else if (codePoint < 2097152)
        {
            *(sbyte*)(len + buffer) = (sbyte)(codePoint >> 18 | 240);
            len++;

            *(sbyte*)(len + buffer) = (sbyte)(codePoint >> 12 & 63 | 128);
            len++;

            *(sbyte*)(len + buffer) = (sbyte)(codePoint >> 6 & 63 | 128);
            len++;

            *(sbyte*)(len + buffer) = (sbyte)(codePoint & 63 | 128);
            len++;
        }

        *(sbyte*)(len + buffer) = 0;
    }

    /// <summary>
    /// Appends each byte of str as its own code point, so bytes 128 to 255 are expanded to two
    /// bytes while ASCII bytes are copied unchanged; for example, 233 becomes 195, 169. buffer must
    /// be null-terminated and have room for up to twice strlen(str) more bytes plus a terminator.
    /// </summary>
    public static unsafe void _st_encode_add_str_utf8(byte* buffer, sbyte* str)
    {
        uint i = 0u;
        uint len = Module.strlen(str);

        if (0u < len)
        {
            do
            {
                // The byte* cast reads the character as 0 to 255, so bytes above 127 are not
                // passed on as negative code points.
                Module._st_encode_add_utf8(buffer, *(byte*)(i + str));
                i += 1u;
                len = Module.strlen(str);
            }
            while (i < len);
        }
    }

    /// <summary>
    /// Decodes the UTF-8 sequence starting at text[*pos], advances *pos past it and returns the
    /// code point. Returns -1 with *pos unchanged when *pos is at or past size, or when the
    /// sequence would run past size. Continuation bytes are not checked: a stray continuation byte
    /// comes back as its own value, and the low bits of each following byte are merged as they are.
    /// For 226, 130, 172 the result is ((2 &lt;&lt; 6 | 2) &lt;&lt; 6) | 44 = 8364.
    /// </summary>
    public static unsafe int ReadUtf8Char(byte* text, int* pos, int size)
    {
        int i = *pos;
        if (i >= size)
            return -1;

        int c = text[i];
        i++;

        int codePoint;
        // Leads are tested from the longest form down because a four-byte lead also matches the
        // three- and two-byte masks. Any byte with its top four bits set, including 248 to 255, is
        // read as a four-byte lead.
        if ((c & 240) == 240)
        {
            // i already points past the lead, so the three continuation bytes sit at i to i + 2,
            // and the last of them must be below size.
            if (i + 2 >= size)
                return -1;

            codePoint = c & 7;
            c = text[i];
            i++;
            codePoint = c & 63 | codePoint << 6;

            c = text[i];
            i++;
            codePoint = c & 63 | codePoint << 6;

            c = text[i];
            i++;
            codePoint = c & 63 | codePoint << 6;
        }
        else if ((c & 224) == 224)
        {
            // The two continuation bytes are at i and i + 1, so i + 1 must be below size.
            int next = i + 1;
            if (next >= size)
                return -1;

            codePoint = c & 15;
            c = text[i];
            i = next;
            codePoint = c & 63 | codePoint << 6;

            c = text[i];
            i++;
            codePoint = c & 63 | codePoint << 6;
        }
        else if ((c & 192) == 192)
        {
            // The single continuation byte at i must be below size.
            if (i >= size)
                return -1;

            codePoint = c & 31;
            c = text[i];
            i++;
            codePoint = c & 63 | codePoint << 6;
        }
        else
        {
            codePoint = c;
        }

        *pos = i;
        return codePoint;
    }

    /// <summary>
    /// Maps six widths in s[0] to s[5] to a number from 1 to 52 by exact match against a fixed set
    /// of patterns whose first width is 2, 3 or 4. Returns -1 for any other input. The nested tests
    /// split on one width at a time, so each pattern costs one comparison per position. For
    /// example, 2, 1, 1, 1, 2, 3 gives 44 and 4, 2, 1, 1, 1, 1 gives 11. Every listed pattern
    /// totals 10, and s is read as six entries.
    /// </summary>
    public static unsafe int _st_micropdf417_cluster_lr(int* s)
    {
        int n0 = *s;
        if (n0 == 2)
        {
            int n1 = s[1];
            if (n1 == 1)
            {
                int n2 = s[2];
                if (n2 == 1)
                {
                    int n3 = s[3];
                    if (n3 == 1)
                    {
                        int n4 = s[4];
                        if (n4 == 2 && s[5] == 3)
                            return 44;

                        if (n4 == 3 && s[5] == 2)
                            return 45;

                        if (n4 == 4 && s[5] == 1)
                            return 46;
                    }
                    if (n3 == 2)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 3)
                            return 43;

                        if (n4 == 2 && s[5] == 2)
                            return 48;

                        if (n4 == 3 && s[5] == 1)
                            return 47;
                    }
                    if (n3 == 3)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 2)
                            return 49;

                        if (n4 == 2 && s[5] == 1)
                            return 50;
                    }
                    if (n3 == 4 && s[4] == 1 && s[5] == 1)
                    {
                        return 51;
                    }
                }
                if (n2 == 2)
                {
                    int n3 = s[3];
                    if (n3 == 1)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 3)
                            return 42;

                        if (n4 == 2 && s[5] == 2)
                            return 41;

                        if (n4 == 3 && s[5] == 1)
                            return 40;
                    }
                    if (n3 == 2)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 2)
                            return 38;

                        if (n4 == 2 && s[5] == 1)
                            return 39;
                    }
                    if (n3 == 3 && s[4] == 1 && s[5] == 1)
                    {
                        return 52;
                    }
                }
                if (n2 == 3)
                {
                    int n3 = s[3];
                    if (n3 == 1 && s[4] == 1 && s[5] == 2)
                        return 37;

                    if (n3 == 2 && s[4] == 1 && s[5] == 1)
                        return 5;
                }
                if (n2 == 4 && s[3] == 1 && s[4] == 1 && s[5] == 1)
                {
                    return 6;
                }
            }
            if (n1 == 2)
            {
                int n2 = s[2];
                if (n2 == 1)
                {
                    int n3 = s[3];
                    if (n3 == 1)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 3)
                            return 27;

                        if (n4 == 2 && s[5] == 2)
                            return 28;

                        if (n4 == 3 && s[5] == 1)
                            return 29;
                    }
                    if (n3 == 2 && s[4] == 2 && s[5] == 1)
                        return 30;

                    if (n3 == 3 && s[4] == 1 && s[5] == 1)
                        return 1;
                }
                if (n2 == 2)
                {
                    int n3 = s[3];
                    if (n3 == 1)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 2)
                            return 36;

                        if (n4 == 2 && s[5] == 1)
                            return 31;
                    }
                    if (n3 == 2 && s[4] == 1 && s[5] == 1)
                    {
                        return 4;
                    }
                }
                if (n2 == 3 && s[3] == 1 && s[4] == 1 && s[5] == 1)
                {
                    return 7;
                }
            }
            if (n1 == 3)
            {
                int n2 = s[2];
                if (n2 == 1)
                {
                    int n3 = s[3];
                    if (n3 == 1)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 2)
                            return 35;

                        if (n4 == 2 && s[5] == 1)
                            return 34;
                    }
                    if (n3 == 2 && s[4] == 1 && s[5] == 1)
                    {
                        return 15;
                    }
                }
                if (n2 == 2 && s[3] == 1 && s[4] == 1 && s[5] == 1)
                {
                    return 14;
                }
            }
            if (n1 == 4 && s[2] == 1 && s[3] == 1 && s[4] == 1 && s[5] == 1)
            {
                return 13;
            }
        }
        if (n0 == 3)
        {
            int n1 = s[1];
            if (n1 == 1)
            {
                int n2 = s[2];
                if (n2 == 1)
                {
                    int n3 = s[3];
                    if (n3 == 1)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 3)
                            return 26;

                        if (n4 == 2 && s[5] == 2)
                            return 25;

                        if (n4 == 3 && s[5] == 1)
                            return 24;
                    }
                    if (n3 == 2)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 2)
                            return 22;

                        if (n4 == 2 && s[5] == 1)
                            return 23;
                    }
                    if (n3 == 3 && s[4] == 1 && s[5] == 1)
                    {
                        return 2;
                    }
                }
                if (n2 == 2)
                {
                    int n3 = s[3];
                    if (n3 == 1)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 2)
                            return 21;

                        if (n4 == 2 && s[5] == 1)
                            return 32;
                    }
                    if (n3 == 2 && s[4] == 1 && s[5] == 1)
                    {
                        return 3;
                    }
                }
                if (n2 == 3 && s[3] == 1 && s[4] == 1 && s[5] == 1)
                {
                    return 8;
                }
            }
            if (n1 == 2)
            {
                int n2 = s[2];
                if (n2 == 1)
                {
                    int n3 = s[3];
                    if (n3 == 1)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 2)
                            return 20;

                        if (n4 == 2 && s[5] == 1)
                            return 33;
                    }
                    if (n3 == 2 && s[4] == 1 && s[5] == 1)
                    {
                        return 16;
                    }
                }
                if (n2 == 2 && s[3] == 1 && s[4] == 1 && s[5] == 1)
                {
                    return 9;
                }
            }
            if (n1 == 3 && s[2] == 1 && s[3] == 1 && s[4] == 1 && s[5] == 1)
            {
                return 12;
            }
        }
        if (n0 == 4)
        {
            int n1 = s[1];
            if (n1 == 1)
            {
                int n2 = s[2];
                if (n2 == 1)
                {
                    int n3 = s[3];
                    if (n3 == 1)
                    {
                        int n4 = s[4];
                        if (n4 == 1 && s[5] == 2)
                            return 19;

                        if (n4 == 2 && s[5] == 1)
                            return 18;
                    }
                    if (n3 == 2 && s[4] == 1 && s[5] == 1)
                    {
                        return 17;
                    }
                }
                if (n2 == 2 && s[3] == 1 && s[4] == 1 && s[5] == 1)
                {
                    return 10;
                }
            }
            if (n1 == 2 && s[2] == 1 && s[3] == 1 && s[4] == 1 && s[5] == 1)
            {
                return 11;
            }
        }
        // Reached for a first width other than 2, 3 or 4, or for any combination not listed above.
        return -1;
    }

    /// <summary>
    /// Performs the same kind of exact-match lookup for six widths whose first width is 1,
    /// returning a number from 1 to 52, or -1 when nothing matches. For example, 1, 1, 1, 1, 2, 4
    /// gives 45 and 1, 4, 2, 1, 1, 1 gives 9. Every listed pattern totals 10, and s is read as six
    /// entries.
    /// </summary>
    public static unsafe int _st_micropdf417_cluster_c(int* s)
    {
        // Any first width other than 1 is rejected at once, before the remaining widths are read.
        if (*s != 1)
            return -1;

        int n1 = s[1];
        if (n1 == 1)
        {
            int n2 = s[2];
            if (n2 == 1)
            {
                int n3 = s[3];
                if (n3 == 1)
                {
                    int n4 = s[4];
                    if (n4 == 2 && s[5] == 4)
                        return 45;

                    if (n4 == 3 && s[5] == 3)
                        return 44;
                }
                if (n3 == 2)
                {
                    int n4 = s[4];
                    if (n4 == 1 && s[5] == 4)
                        return 46;

                    if (n4 == 2 && s[5] == 3)
                        return 43;

                    if (n4 == 3 && s[5] == 2)
                        return 42;
                }
                if (n3 == 3)
                {
                    int n4 = s[4];
                    if (n4 == 2 && s[5] == 2)
                        return 41;

                    if (n4 == 3 && s[5] == 1)
                        return 40;
                }
                if (n3 == 4 && s[4] == 2 && s[5] == 1)
                    return 39;
            }
            if (n2 == 2)
            {
                int n3 = s[3];
                if (n3 == 1)
                {
                    int n4 = s[4];
                    if (n4 == 1 && s[5] == 4)
                        return 47;

                    if (n4 == 3 && s[5] == 2)
                        return 51;

                    if (n4 == 4 && s[5] == 1)
                        return 52;
                }
                if (n3 == 2)
                {
                    int n4 = s[4];
                    if (n4 == 1 && s[5] == 3)
                        return 35;

                    if (n4 == 2 && s[5] == 2)
                        return 36;

                    if (n4 == 3 && s[5] == 1)
                        return 1;
                }
                if (n3 == 3)
                {
                    int n4 = s[4];
                    if (n4 == 1 && s[5] == 2)
                        return 37;

                    if (n4 == 2 && s[5] == 1)
                        return 38;
                }
                if (n3 == 4 && s[4] == 1 && s[5] == 1)
                    return 25;
            }
            if (n2 == 3)
            {
                int n3 = s[3];
                if (n3 == 1)
                {
                    int n4 = s[4];
                    if (n4 == 1 && s[5] == 3)
                        return 34;

                    if (n4 == 2 && s[5] == 2)
                        return 29;
                }
                if (n3 == 2)
                {
                    int n4 = s[4];
                    if (n4 == 1 && s[5] == 2)
                        return 28;

                    if (n4 == 2 && s[5] == 1)
                        return 27;
                }
                if (n3 == 3 && s[4] == 1 && s[5] == 1)
                    return 26;
            }
            if (n2 == 4)
            {
                int n3 = s[3];
                if (n3 == 1 && s[4] == 2 && s[5] == 1)
                    return 18;

                if (n3 == 2 && s[4] == 1 && s[5] == 1)
                    return 17;
            }
            if (n2 == 5 && s[3] == 1 && s[4] == 1 && s[5] == 1)
                return 16;
        }
        if (n1 == 2)
        {
            int n2 = s[2];
            if (n2 == 1)
            {
                int n3 = s[3];
                if (n3 == 1)
                {
                    int n4 = s[4];
                    if (n4 == 1 && s[5] == 4)
                        return 48;

                    if (n4 == 2 && s[5] == 3)
                        return 49;

                    if (n4 == 3 && s[5] == 2)
                        return 50;
                }
                if (n3 == 2 && s[4] == 3 && s[5] == 1)
                    return 2;

                if (n3 == 3 && s[4] == 2 && s[5] == 1)
                    return 23;

                if (n3 == 4 && s[4] == 1 && s[5] == 1)
                    return 24;
            }
            if (n2 == 2)
            {
                int n3 = s[3];
                if (n3 == 1)
                {
                    int n4 = s[4];
                    if (n4 == 1 && s[5] == 3)
                        return 33;

                    if (n4 == 2 && s[5] == 2)
                        return 30;

                    if (n4 == 3 && s[5] == 1)
                        return 3;
                }
                if (n3 == 2)
                {
                    int n4 = s[4];
                    if (n4 == 1 && s[5] == 2)
                        return 21;

                    if (n4 == 2 && s[5] == 1)
                        return 22;
                }
                if (n3 == 3 && s[4] == 1 && s[5] == 1)
                    return 13;
            }
            if (n2 == 3)
            {
                int n3 = s[3];
                if (n3 == 1)
                {
                    int n4 = s[4];
                    if (n4 == 1 && s[5] == 2)
                        return 20;

                    if (n4 == 2 && s[5] == 1)
                        return 19;
                }
                if (n3 == 2 && s[4] == 1 && s[5] == 1)
                    return 14;
            }
            if (n2 == 4 && s[3] == 1 && s[4] == 1 && s[5] == 1)
                return 15;
        }
        if (n1 == 3)
        {
            int n2 = s[2];
            if (n2 == 1)
            {
                int n3 = s[3];
                if (n3 == 1)
                {
                    int n4 = s[4];
                    if (n4 == 1 && s[5] == 3)
                        return 32;

                    if (n4 == 2 && s[5] == 2)
                        return 31;

                    if (n4 == 3 && s[5] == 1)
                        return 4;
                }
                if (n3 == 2 && s[4] == 2 && s[5] == 1)
                    return 5;

                if (n3 == 3 && s[4] == 1 && s[5] == 1)
                    return 12;
            }
            if (n2 == 2)
            {
                int n3 = s[3];
                if (n3 == 1 && s[4] == 2 && s[5] == 1)
                    return 6;

                if (n3 == 2 && s[4] == 1 && s[5] == 1)
                    return 11;
            }
            if (n2 == 3 && s[3] == 1 && s[4] == 1 && s[5] == 1)
                return 10;
        }
        if (n1 == 4)
        {
            int n2 = s[2];
            if (n2 == 1)
            {
                int n3 = s[3];
                if (n3 == 1 && s[4] == 2 && s[5] == 1)
                    return 7;

                if (n3 == 2 && s[4] == 1 && s[5] == 1)
                    return 8;
            }
            if (n2 == 2 && s[3] == 1 && s[4] == 1 && s[5] == 1)
                return 9;
        }
        // Reached for any combination not listed above.
        return -1;
    }
}
