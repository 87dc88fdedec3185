using System;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module
{
    public static unsafe int AppendEscaped(sbyte* output, sbyte* input, int isData)
    {
        int num = (int)Module.strlen(output);
        int num2 = 0;
        uint num3 = Module.strlen(input);
        if (0U < num3)
        {
            do
            {
                if (num >= 8190)
                {
                    *(sbyte*)(num + output) = 0;
                    return -1;
                }
                if (isData != 0 && *(sbyte*)(num2 + input) == 92) // 92 == '\'
                {
                    *(sbyte*)(num + output) = 92; // '\'
                    num++;
                }
                *(sbyte*)(num + output) = *(sbyte*)(num2 + input);
                num++;
                num2++;
                num3 = Module.strlen(input);
            }
            while ((uint)num2 < num3);
        }
        *(sbyte*)(num + output) = 0;
        return 0;
    }

    public static unsafe int _st_math_compare(sbyte* input1, sbyte* input2)
    {
        if (*(sbyte*)input1 == 48)
            while (*(sbyte*)input1 == 48)
                input1++;
        if (*(sbyte*)input2 == 48)
            while (*(sbyte*)input2 == 48)
                input2++;

        int num = (int)Module.strlen(input1);
        int num2 = (int)Module.strlen(input2);
        if (num > num2)
            return 1;
        if (num2 > num)
            return -1;

        int i = 0;
        if (0 < num)
        {
            sbyte* ptr = input2;
            long num3 = input1 - input2;

            do
            {
                sbyte b = *(ptr + num3);
                sbyte b2 = *(sbyte*)ptr;

                if (b > b2)
                    return 1;
                if (b < b2)
                    return -1;

                i++;
                ptr++;
            }
            while (i < num);
        }
        return 0;
    }

    public static int _st_IsPointCloseToLine(int x1, int y1, int x2, int y2, int p, int q, double minDistance)
    {
        int num = x1 - x2;
        int num2 = y1 - y2;
        int num3 = num2 * num2 + num * num;

        if (num3 == 0)
            return 0;

        int num6 = x1 - p;
        int num7 = y1 - q;
        int num4 = num7 * num7 + num6 * num6;

        int num8 = x2 - p;
        int num9 = y2 - q;
        int num5 = num9 * num9 + num8 * num8;

        double num10 = (num4 - num5 + num3) / (Math.Sqrt(num3) * 2.0);
        int num11 = (int)(num4 - num10 * num10);
        return Math.Sqrt(num11) > minDistance ? 0 : ((num4 > num3 + num11) ? 0 : ((num5 > num3 + num11) ? 0 : 1));
    }

    public static unsafe void load_row(tagBITMAP* pBitmap, int row, byte* buffer)
    {
        int num = 0;
        int biWidth = pBitmap->biWidth;
        byte* ptr = (byte*)(biWidth * row + pBitmap->pRow);
        byte b = 128;

        int num2 = 0;
        if (0 < biWidth)
        {
            do
            {
                sbyte* ptr2 = (sbyte*)(ptr + num2);
                do
                {
                    *(sbyte*)(num + buffer) = (sbyte)(b & *ptr2);
                    num++;
                    b >>= 1;
                }
                while (b != 0);

                b = 128;
                num2++;
            }
            while (num2 < pBitmap->biWidth);
        }
    }

    public static unsafe void XmlStrDropLast(XMLSTR* str)
    {
        int num4 = str->len;
        if (num4 != 0)
            str->len = num4 - 1;
    }

    public static unsafe void TrimWhitespace(sbyte* val)
    {
        int num = (int)Module.strlen(val);

        int i = 0;
        if (0 < num)
        {
            while (Module.isspace(*(sbyte*)(i + val)) != 0)
            {
                i++;
                if (i >= num)
                    break;
            }
        }

        int num2 = num - 1;
        if (num2 >= 0)
        {
            while (Module.isspace(*(sbyte*)(num2 + val)) != 0)
            {
                num2--;
                if (num2 < 0)
                    break;
            }
        }

        int k;
        for (k = i; k <= num2; k++)
            *(sbyte*)(k - i + val) = *(sbyte*)(k + val);

        *(sbyte*)(k - i + val) = 0;
    }

    public static unsafe int GetDirectoryPart(sbyte* input, sbyte* output, int len)
    {
        int num = -1;

        int num2 = 0;
        uint num3 = Module.strlen(input);
        if (0 < (int)num3)
        {
            do
            {
                sbyte b = *(sbyte*)(num2 + input);
                if (b == 47 || b == 92)
                    num = num2;

                num2++;
                num3 = Module.strlen(input);
            }
            while (num2 < (int)num3);
        }

        if (num < 0)
        {
            int num4 = 0;
            if (Module._getcwd(output, len) == null)
                num4--;
            return num4;
        }
        if (len <= num)
            return -1;

        Module.strncpy(output, input, (uint)num);
        *(sbyte*)(num + output) = 0;
        return 0;
    }

    public static unsafe int GetFileNamePart(sbyte* input, sbyte* output, int len)
    {
        int num = (int)Module.strlen(input) - 1;

        if (num >= 0)
        {
            do
            {
                sbyte b = *(sbyte*)(num + input);
                if (b == 47 || b == 92)
                    break;

                num--;
            }
            while (num >= 0);
        }

        int num2 = (int)Module.strlen(input) - num - 1;
        if (len <= num2)
            return -1;

        Module.strncpy(output, input + num + 1, (uint)num2);
        *(sbyte*)(num2 + output) = 0;
        return 0;
    }

    public static unsafe void StripQuotes(sbyte* ptr)
    {
        int num2 = (int)Module.strlen(ptr);
        if (*(sbyte*)ptr == 34)
        {
            int i = 0;
            int num = num2 - 1;
            if (0 < num)
            {
                do
                {
                    *(sbyte*)(i + ptr) = (sbyte)(ptr[i + 1]);
                    i++;
                }
                while (i < num);
            }

            *(sbyte*)(num2 - 1 + ptr) = 0;
            if (num2 > 1 && *(sbyte*)(num2 - 2 + ptr) == 34)
                *(sbyte*)(num2 - 2 + ptr) = 0;
        }
    }

    public static unsafe int AreRunsUniform(ushort* runs)
    {
        ushort num = *(ushort*)runs;
        ushort num2 = (ushort)((ushort)(num * 3) / 10);
        if (num2 < 3)
            num2 = 3;

        int i = 1;
        do
        {
            if (Math.Abs(runs[i] - num) > num2)
                return 0;
            i++;
        }
        while (i < 4);

        return 1;
    }

    public static unsafe int IsGuardPattern(ushort* runs)
    {
        ushort num = *(ushort*)(runs + 2 / sizeof(ushort));
        ushort num2 = (ushort)((ushort)(num * 3) / 10);
        if (num2 < 3)
            num2 = 3;

        int i = 2;
        do
        {
            if (Math.Abs(runs[i] - num) > num2)
                return 0;
            i++;
        }
        while (i < 6);

        return (*(ushort*)runs >= *(ushort*)(runs + 4 / sizeof(ushort)) + num) ? 1 : 0;
    }

    public static unsafe int _st_is_utf8(sbyte* @string)
    {
        if (@string == null)
            return 0;

        byte* ptr = (byte*)@string;
        if (*@string == 0)
            return 0;

        do
        {
            switch (*ptr)
            {
                case 9:
                case 10:
                case 13:
                    ptr++;
                    continue;

                default:
                    {
                        byte b = *ptr;
                        if (32U > b || b > 126U)
                        {
                            if (194U <= b && b <= 223U)
                            {
                                byte b2 = *(ptr + 1);
                                if (128U <= b2 && b2 <= 191U)
                                {
                                    ptr += 2;
                                    continue;
                                }
                            }

                            if (b == 224 && 160U <= *(ptr + 1) && *(ptr + 1) <= 191U && 128U <= *(ptr + 2) && *(ptr + 2) <= 191U)
                            {
                                ptr += 3;
                                continue;
                            }

                            if (((225U <= b && b <= 236U) || b == 238 || b == 239) && 128U <= *(ptr + 1) && *(ptr + 1) <= 191U && 128U <= *(ptr + 2) && *(ptr + 2) <= 191U)
                            {
                                ptr += 3;
                                continue;
                            }

                            if (b == 237 && 128U <= *(ptr + 1) && *(ptr + 1) <= 159U && 128U <= *(ptr + 2) && *(ptr + 2) <= 191U)
                            {
                                ptr += 3;
                                continue;
                            }

                            if (b == 240 && 144U <= *(ptr + 1) && *(ptr + 1) <= 191U && 128U <= *(ptr + 2) && *(ptr + 2) <= 191U && 128U <= *(ptr + 3) && *(ptr + 3) <= 191U)
                            {
                                ptr += 4;
                                continue;
                            }

                            if (241U <= b && b <= 243U && 128U <= *(ptr + 1) && *(ptr + 1) <= 191U && 128U <= *(ptr + 2) && *(ptr + 2) <= 191U && 128U <= *(ptr + 3) && *(ptr + 3) <= 191U)
                            {
                                ptr += 4;
                                continue;
                            }

                            if (b == 244 && 128U <= *(ptr + 1) && *(ptr + 1) <= 143U && 128U <= *(ptr + 2) && *(ptr + 2) <= 191U && 128U <= *(ptr + 3) && *(ptr + 3) <= 191U)
                            {
                                ptr += 4;
                                continue;
                            }

                            return 0;
                        }
                        ptr++;
                        continue;
                    }
            }
        }
        while (*ptr != 0);

        return 1;
    }

    public static unsafe void _st_encode_add_utf8(byte* ptr, int v)
    {
        int num = (int)Module.strlen((sbyte*)ptr);

        if (v > 0 && v < 128)
        {
            *(sbyte*)(num + ptr) = (sbyte)v;
            num++;
        }
        else if (v < 2048)
        {
            *(sbyte*)(num + ptr) = (sbyte)(v >> 6 | 192);
            num++;

            *(sbyte*)(num + ptr) = (sbyte)(v & 63 | 128);
            num++;
        }
        else if (v < 65536)
        {
            *(sbyte*)(num + ptr) = (sbyte)(v >> 12 | 224);
            num++;

            *(sbyte*)(num + ptr) = (sbyte)(v >> 6 & 63 | 128);
            num++;

            *(sbyte*)(num + ptr) = (sbyte)(v & 63 | 128);
            num++;
        }
        else if (v < 2097152)
        {
            *(sbyte*)(num + ptr) = (sbyte)(v >> 18 | 240);
            num++;

            *(sbyte*)(num + ptr) = (sbyte)(v >> 12 & 63 | 128);
            num++;

            *(sbyte*)(num + ptr) = (sbyte)(v >> 6 & 63 | 128);
            num++;

            *(sbyte*)(num + ptr) = (sbyte)(v & 63 | 128);
            num++;
        }

        *(sbyte*)(num + ptr) = 0;
    }

    public static unsafe void _st_encode_add_str_utf8(byte* ptr, sbyte* str)
    {
        uint num = 0u;
        uint num2 = Module.strlen(str);

        if (0u < num2)
        {
            do
            {
                Module._st_encode_add_utf8(ptr, *(byte*)(num + str));
                num += 1u;
                num2 = Module.strlen(str);
            }
            while (num < num2);
        }
    }

    public static unsafe int ReadUtf8Char(byte* ptr, int* p, int sz)
    {
        int num = *p;
        if (num >= sz)
            return -1;

        int num2 = *(byte*)(num + ptr);
        num++;

        int num3;
        if ((num2 & 240) == 240)
        {
            if (num + 2 >= sz)
                return -1;

            num3 = num2 & 7;
            num2 = *(byte*)(num + ptr);
            num++;
            num3 = num2 & 63 | num3 << 6;

            num2 = *(byte*)(num + ptr);
            num++;
            num3 = num2 & 63 | num3 << 6;

            num2 = *(byte*)(num + ptr);
            num++;
            num3 = num2 & 63 | num3 << 6;
        }
        else if ((num2 & 224) == 224)
        {
            int num4 = num + 1;
            if (num4 >= sz)
                return -1;

            num3 = num2 & 15;
            num2 = *(byte*)(num + ptr);
            num = num4;
            num3 = num2 & 63 | num3 << 6;

            num2 = *(byte*)(num + ptr);
            num++;
            num3 = num2 & 63 | num3 << 6;
        }
        else if ((num2 & 192) == 192)
        {
            if (num >= sz)
                return -1;

            num3 = num2 & 31;
            num2 = *(byte*)(num + ptr);
            num++;
            num3 = num2 & 63 | num3 << 6;
        }
        else
        {
            num3 = num2;
        }

        *p = num;
        return num3;
    }

    public static unsafe int _st_micropdf417_cluster_lr(int* s)
    {
        int num = *s;
        int num18;
        int num16;
        int num180;
        int num186;
        int num188;
        int num138;
        if (num == 2)
        {
            int num2 = *(s + 4 / sizeof(int));
            if (num2 == 1)
            {
                int num3 = *(s + 8 / sizeof(int));
                if (num3 == 1)
                {
                    int num4 = *(s + 12 / sizeof(int));
                    if (num4 == 1)
                    {
                        num18 = *(s + 16 / sizeof(int));
                        if (num18 == 2 && *(s + 20 / sizeof(int)) == 3)
                            return 44;

                        if (num18 == 3 && *(s + 20 / sizeof(int)) == 2)
                            return 45;

                        if (num18 == 4 && *(s + 20 / sizeof(int)) == 1)
                            return 46;
                    }
                    if (num4 == 2)
                    {
                        num16 = *(s + 16 / sizeof(int));
                        if (num16 == 1 && *(s + 20 / sizeof(int)) == 3)
                            return 43;

                        if (num16 == 2 && *(s + 20 / sizeof(int)) == 2)
                            return 48;

                        if (num16 == 3 && *(s + 20 / sizeof(int)) == 1)
                            return 47;
                    }
                    if (num4 == 3)
                    {
                        num180 = *(s + 16 / sizeof(int));
                        if (num180 == 1 && *(s + 20 / sizeof(int)) == 2)
                            return 49;

                        if (num180 == 2 && *(s + 20 / sizeof(int)) == 1)
                            return 50;
                    }
                    if (num4 == 4 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                    {
                        return 51;
                    }
                }
                if (num3 == 2)
                {
                    int num5 = *(s + 12 / sizeof(int));
                    if (num5 == 1)
                    {
                        num186 = *(s + 16 / sizeof(int));
                        if (num186 == 1 && *(s + 20 / sizeof(int)) == 3)
                            return 42;

                        if (num186 == 2 && *(s + 20 / sizeof(int)) == 2)
                            return 41;

                        if (num186 == 3 && *(s + 20 / sizeof(int)) == 1)
                            return 40;
                    }
                    if (num5 == 2)
                    {
                        num188 = *(s + 16 / sizeof(int));
                        if (num188 == 1 && *(s + 20 / sizeof(int)) == 2)
                            return 38;

                        if (num188 == 2 && *(s + 20 / sizeof(int)) == 1)
                            return 39;
                    }
                    if (num5 == 3 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                    {
                        return 52;
                    }
                }
                if (num3 == 3)
                {
                    int num6 = *(s + 12 / sizeof(int));
                    if (num6 == 1 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 2)
                        return 37;

                    if (num6 == 2 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                        return 5;
                }
                if (num3 == 4 && *(s + 12 / sizeof(int)) == 1 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                {
                    return 6;
                }
            }
            if (num2 == 2)
            {
                int num7 = *(s + 8 / sizeof(int));
                if (num7 == 1)
                {
                    int num8 = *(s + 12 / sizeof(int));
                    if (num8 == 1)
                    {
                        int num9 = *(s + 16 / sizeof(int));
                        if (num9 == 1 && *(s + 20 / sizeof(int)) == 3)
                            return 27;

                        if (num9 == 2 && *(s + 20 / sizeof(int)) == 2)
                            return 28;

                        if (num9 == 3 && *(s + 20 / sizeof(int)) == 1)
                            return 29;
                    }
                    if (num8 == 2 && *(s + 16 / sizeof(int)) == 2 && *(s + 20 / sizeof(int)) == 1)
                        return 30;

                    if (num8 == 3 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                        return 1;
                }
                if (num7 == 2)
                {
                    int num10 = *(s + 12 / sizeof(int));
                    if (num10 == 1)
                    {
                        num180 = *(s + 16 / sizeof(int));
                        if (num180 == 1 && *(s + 20 / sizeof(int)) == 2)
                            return 36;

                        if (num180 == 2 && *(s + 20 / sizeof(int)) == 1)
                            return 31;
                    }
                    if (num10 == 2 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                    {
                        return 4;
                    }
                }
                if (num7 == 3 && *(s + 12 / sizeof(int)) == 1 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                {
                    return 7;
                }
            }
            if (num2 == 3)
            {
                int num11 = *(s + 8 / sizeof(int));
                if (num11 == 1)
                {
                    int num12 = *(s + 12 / sizeof(int));
                    if (num12 == 1)
                    {
                        int num13 = *(s + 16 / sizeof(int));
                        if (num13 == 1 && *(s + 20 / sizeof(int)) == 2)
                            return 35;

                        if (num13 == 2 && *(s + 20 / sizeof(int)) == 1)
                            return 34;
                    }
                    if (num12 == 2 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                    {
                        return 15;
                    }
                }
                if (num11 == 2 && *(s + 12 / sizeof(int)) == 1 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                {
                    return 14;
                }
            }
            if (num2 == 4 && *(s + 8 / sizeof(int)) == 1 && *(s + 12 / sizeof(int)) == 1 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
            {
                return 13;
            }
        }
        if (num == 3)
        {
            int num14 = *(s + 4 / sizeof(int));
            if (num14 == 1)
            {
                int num15 = *(s + 8 / sizeof(int));
                if (num15 == 1)
                {
                    num16 = *(s + 12 / sizeof(int));
                    if (num16 == 1)
                    {
                        int num17 = *(s + 16 / sizeof(int));
                        if (num17 == 1 && *(s + 20 / sizeof(int)) == 3)
                            return 26;

                        if (num17 == 2 && *(s + 20 / sizeof(int)) == 2)
                            return 25;

                        if (num17 == 3 && *(s + 20 / sizeof(int)) == 1)
                            return 24;
                    }
                    if (num16 == 2)
                    {
                        num188 = *(s + 16 / sizeof(int));
                        if (num188 == 1 && *(s + 20 / sizeof(int)) == 2)
                            return 22;

                        if (num188 == 2 && *(s + 20 / sizeof(int)) == 1)
                            return 23;
                    }
                    if (num16 == 3 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                    {
                        return 2;
                    }
                }
                if (num15 == 2)
                {
                    num138 = *(s + 12 / sizeof(int));
                    if (num138 == 1)
                    {
                        int num19 = *(s + 16 / sizeof(int));
                        if (num19 == 1 && *(s + 20 / sizeof(int)) == 2)
                            return 21;

                        if (num19 == 2 && *(s + 20 / sizeof(int)) == 1)
                            return 32;
                    }
                    if (num138 == 2 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                    {
                        return 3;
                    }
                }
                if (num15 == 3 && *(s + 12 / sizeof(int)) == 1 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                {
                    return 8;
                }
            }
            if (num14 == 2)
            {
                int num20 = *(s + 8 / sizeof(int));
                if (num20 == 1)
                {
                    int num21 = *(s + 12 / sizeof(int));
                    if (num21 == 1)
                    {
                        int num22 = *(s + 16 / sizeof(int));
                        if (num22 == 1 && *(s + 20 / sizeof(int)) == 2)
                            return 20;

                        if (num22 == 2 && *(s + 20 / sizeof(int)) == 1)
                            return 33;
                    }
                    if (num21 == 2 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                    {
                        return 16;
                    }
                }
                if (num20 == 2 && *(s + 12 / sizeof(int)) == 1 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                {
                    return 9;
                }
            }
            if (num14 == 3 && *(s + 8 / sizeof(int)) == 1 && *(s + 12 / sizeof(int)) == 1 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
            {
                return 12;
            }
        }
        if (num == 4)
        {
            int num23 = *(s + 4 / sizeof(int));
            if (num23 == 1)
            {
                int num24 = *(s + 8 / sizeof(int));
                if (num24 == 1)
                {
                    int num25 = *(s + 12 / sizeof(int));
                    if (num25 == 1)
                    {
                        num16 = *(s + 16 / sizeof(int));
                        if (num16 == 1 && *(s + 20 / sizeof(int)) == 2)
                            return 19;

                        if (num16 == 2 && *(s + 20 / sizeof(int)) == 1)
                            return 18;
                    }
                    if (num25 == 2 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                    {
                        return 17;
                    }
                }
                if (num24 == 2 && *(s + 12 / sizeof(int)) == 1 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
                {
                    return 10;
                }
            }
            if (num23 == 2 && *(s + 8 / sizeof(int)) == 1 && *(s + 12 / sizeof(int)) == 1 && *(s + 16 / sizeof(int)) == 1 && *(s + 20 / sizeof(int)) == 1)
            {
                return 11;
            }
        }
        return -1;
    }

    public static unsafe int _st_micropdf417_cluster_c(int* s)
    {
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
        return -1;
    }
}
