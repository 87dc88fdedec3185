/// <summary>
/// Holds the width-pattern lookup for one symbol character. The class has no fields, so calls share
/// nothing except the memory s points to.
/// </summary>
internal partial class Module {
    /// <summary>
    /// Maps eight element widths, read from s[0] through s[7], to a codeword value in 0..928, or to
    /// -1 when the sequence is not in the table. s must not be null and must point to at least
    /// eight readable ints; nothing checks the length, and every accepted pattern reads all eight.
    /// The widths must already be whole units in scan order. Raw pixel counts, a reversed sequence
    /// or a pattern cut at the wrong edge are looked up as different patterns. Every pattern listed
    /// adds up to 17 units, for example 3+1+1+1+1+1+3+6 for codeword 0, so measured widths must be
    /// scaled to that total first. Any width of zero or below never matches, because every
    /// comparison is against a positive constant. The memory behind s is only read, never written.
    /// </summary>
    public static unsafe int Pdf417Cluster0(int* s)
    {
        // The @ prefix lets keywords such as as, do, if, in, is and or serve as local names; they
        // are plain ints. One local is reused in different branches for different positions. The
        // index inside s[...] says which width a test reads, not the local's name.
        int a, b, c, d, e, f, g, h, i, j, k, l, m, n, p, q, r, t, v, w, x, y, @as, by, ch, cl, @do, dx, dy, fd, fp, id, @if,
            @in, @is, lh, ll, on, @or, qr, rh, rl, si;
        // The first width selects one of five top-level branches, 1 to 5. Any other value,
        // including 0 or a negative, reads only s[0] and falls straight through to -1.
        int sz = s[0];
        int xl;
        
        // Patterns whose first width is 1. Example: {1,1,1,1,1,5,1,6} returns 9, and
        // 1+1+1+1+1+5+1+6 = 17.
        if (sz == 1) {
            si = s[1];
            // Each nested level reads the next index in order and compares it with one constant.
            // There is no else, so a failed inner match falls through to the sibling tests. Those
            // compare the same local with other constants and cannot match, but only while the
            // local keeps its value until the last sibling has run.
            if (si == 1) {
                // xr is scoped to this branch and splits it on s[2].
                int xr = s[2];
                if (xr == 1) {
                    on = s[3];
                    if (on == 1) {
                        f = s[4];
                        if (f == 1) {
                            h = s[5];
                            if (h == 5 && s[6] == 1 && s[7] == 6) {
                                return 9;
                            }
                            if (h == 6 && s[6] == 1 && s[7] == 5) {
                                return 11;
                            }

                        }
                        if (f == 2) {
                            h = s[5];
                            if (h == 3 && s[6] == 2 && s[7] == 6) {
                                return 18;
                            }
                            if (h == 4 && s[6] == 2 && s[7] == 5) {
                                return 20;
                            }

                        }
                        if (f == 3) {
                            h = s[5];
                            if (h == 1 && s[6] == 3 && s[7] == 6) {
                                return 21;
                            }
                            if (h == 2 && s[6] == 3 && s[7] == 5) {
                                return 24;
                            }
                            if (h == 3 && s[6] == 3 && s[7] == 4) {
                                return 27;
                            }

                        }
                        if (f == 4) {
                            h = s[5];
                            if (h == 1 && s[6] == 4 && s[7] == 4) {
                                return 29;
                            }
                            if (h == 2 && s[6] == 4 && s[7] == 3) {
                                return 31;
                            }
                        }
                        if (f == 5) {
                            h = s[5];
                            if (h == 1 && s[6] == 5 && s[7] == 2) {
                                return 33;
                            }
                        }

                    }
                    // Example: {1,1,1,2,1,4,1,6} returns 43.
                    if (on == 2) {
                        h = s[4];
                        if (h == 1) {
                            f = s[5];
                            if (f == 4 && s[6] == 1 && s[7] == 6) {
                                return 43;
                            }
                            if (f == 5 && s[6] == 1 && s[7] == 5) {
                                return 46;
                            }
                            if (f == 6 && s[6] == 1 && s[7] == 4) {
                                return 48;
                            }

                        }
                        if (h == 2) {
                            f = s[5];
                            if (f == 2 && s[6] == 2 && s[7] == 6) {
                                return 52;
                            }
                            if (f == 3 && s[6] == 2 && s[7] == 5) {
                                return 55;
                            }
                            if (f == 4 && s[6] == 2 && s[7] == 4) {
                                return 58;
                            }

                        }
                        if (h == 3) {
                            f = s[5];
                            if (f == 1 && s[6] == 3 && s[7] == 5) {
                                return 60;
                            }
                            if (f == 2 && s[6] == 3 && s[7] == 4) {
                                return 63;
                            }
                            if (f == 3 && s[6] == 3 && s[7] == 3) {
                                return 65;
                            }
                        }

                        if (h == 4)
                        {
                            // h is overwritten with s[5] here. This works only because no later
                            // sibling in the on == 2 block tests h. A new branch added after this
                            // one that tests h would compare s[5] instead of s[4].
                            h = s[5];
                            if (h == 1 && s[6] == 4 && s[7] == 3) {
                                return 67;
                            }
                            if (h == 2 && s[6] == 4 && s[7] == 2) {
                                return 69;
                            }
                            if (h == 3 && s[6] == 4 && s[7] == 1) {
                                return 70;
                            }
                        }

                    }
                    // Example: {1,1,1,3,1,3,1,6} returns 77.
                    if (on == 3)
                    {
                        h = s[4];
                        if (h == 1) {
                            f = s[5];
                            if (f == 3 && s[6] == 1 && s[7] == 6) {
                                return 77;
                            }
                            if (f == 4 && s[6] == 1 && s[7] == 5) {
                                return 80;
                            }
                            if (f == 5 && s[6] == 1 && s[7] == 4) {
                                return 82;
                            }
                            if (f == 6 && s[6] == 1 && s[7] == 3) {
                                return 83;
                            }
                        }

                        if (h == 2) {
                            f = s[5];
                            if (f == 1 && s[6] == 2 && s[7] == 6) {
                                return 84;
                            }
                            if (f == 2 && s[6] == 2 && s[7] == 5) {
                                return 87;
                            }
                            if (f == 3 && s[6] == 2 && s[7] == 4) {
                                return 90;
                            }
                            if (f == 4 && s[6] == 2 && s[7] == 3) {
                                return 92;
                            }
                            if (f == 5 && s[6] == 2 && s[7] == 2) {
                                return 93;
                            }
                        }

                        if (h == 3) {
                            f = s[5];
                            if (f == 1 && s[6] == 3 && s[7] == 4) {
                                return 94;
                            }
                            if (f == 2 && s[6] == 3 && s[7] == 3) {
                                return 96;
                            }
                            if (f == 3 && s[6] == 3 && s[7] == 2) {
                                return 98;
                            }
                        }
                        if (h == 4) {
                            if (s[5] == 1 && s[6] == 4 && s[7] == 2) {
                                return 99;
                            }
                        }
                    }
                    // Example: {1,1,1,4,1,2,1,6} returns 103.
                    if (on == 4) {
                        h = s[4];
                        if (h == 1) {
                            f = s[5];
                            if (f == 2 && s[6] == 1 && s[7] == 6) {
                                return 103;
                            }
                            if (f == 3 && s[6] == 1 && s[7] == 5) {
                                return 106;
                            }
                            if (f == 4 && s[6] == 1 && s[7] == 4) {
                                return 109;
                            }
                            if (f == 5 && s[6] == 1 && s[7] == 3) {
                                return 111;
                            }
                        }

                        if (h == 2) {
                            f = s[5];
                            if (f == 1 && s[6] == 2 && s[7] == 5) {
                                return 113;
                            }
                            if (f == 2 && s[6] == 2 && s[7] == 4) {
                                return 116;
                            }
                            if (f == 3 && s[6] == 2 && s[7] == 3) {
                                return 118;
                            }
                            if (f == 4 && s[6] == 2 && s[7] == 2) {
                                return 120;
                            }
                            if (f == 5 && s[6] == 2 && s[7] == 1) {
                                return 121;
                            }
                        }
                        if (h == 3 && s[5] == 3 && s[6] == 3 && s[7] == 1) {
                            return 123;
                        }
                    }
                    // Example: {1,1,1,5,1,1,1,6} returns 124.
                    if (on == 5) {
                        h = s[4];
                        if (h == 1) {
                            f = s[5];
                            if (f == 1 && s[6] == 1 && s[7] == 6) {
                                return 124;
                            }
                            if (f == 2 && s[6] == 1 && s[7] == 5) {
                                return 127;
                            }
                            if (f == 3 && s[6] == 1 && s[7] == 4) {
                                return 130;
                            }
                            if (f == 4 && s[6] == 1 && s[7] == 3) {
                                return 132;
                            }
                            if (f == 5 && s[6] == 1 && s[7] == 2) {
                                return 134;
                            }
                        }

                        if (h == 2) {
                            // h now holds s[5]. This is sound only because h == 2 is the last test
                            // on h in the on == 5 block.
                            h = s[5];
                            if (h == 1 && s[6] == 2 && s[7] == 4) {
                                return 135;
                            }
                            if (h == 2 && s[6] == 2 && s[7] == 3) {
                                return 136;
                            }
                            if (h == 3 && s[6] == 2 && s[7] == 2) {
                                return 137;
                            }
                        }

                    }
                    // on == 6 is accepted only together with s[4] == 1, so s[5] is read only in
                    // that case. Example: {1,1,1,6,1,1,1,5} returns 138.
                    if (on == 6 && s[4] == 1) {
                        h = s[5];
                        if (h == 1 && s[6] == 1 && s[7] == 5) {
                            return 138;
                        }
                        if (h == 5 && s[6] == 1 && s[7] == 1) {
                            return 142;
                        }
                    }

                }
                // Example: {1,1,2,1,2,3,1,6} returns 200.
                if (xr == 2) {
                    h = s[3];
                    if (h == 1) {
                        f = s[4];
                        if (f == 2) {
                            b = s[5];
                            if (b == 3 && s[6] == 1 && s[7] == 6) {
                                return 200;
                            }
                            if (b == 4 && s[6] == 1 && s[7] == 5) {
                                return 204;
                            }
                            if (b == 5 && s[6] == 1 && s[7] == 4) {
                                return 206;
                            }
                        }
                        if (f == 3) {
                            b = s[5];
                            if (b == 1 && s[6] == 2 && s[7] == 6) {
                                return 210;
                            }
                            if (b == 2 && s[6] == 2 && s[7] == 5) {
                                return 214;
                            }
                            if (b == 3 && s[6] == 2 && s[7] == 4) {
                                return 217;
                            }
                            if (b == 4 && s[6] == 2 && s[7] == 3) {
                                return 219;
                            }
                        }
                        if (f == 4) {
                            b = s[5];
                            if (b == 1 && s[6] == 3 && s[7] == 4) {
                                return 222;
                            }
                            if (b == 2 && s[6] == 3 && s[7] == 3) {
                                return 225;
                            }
                            if (b == 3 && s[6] == 3 && s[7] == 2) {
                                return 227;
                            }
                        }
                        if (f == 5) {
                            // f is reused for s[5]. f == 5 is the last test on f in this block, so
                            // nothing after it reads the overwritten value.
                            f = s[5];
                            if (f == 1 && s[6] == 4 && s[7] == 2) {
                                return 229;
                            }
                            if (f == 2 && s[6] == 4 && s[7] == 1) {
                                return 231;
                            }
                        }

                    }
                    if (h == 2) {
                        f = s[4];
                        if (f == 2) {
                            b = s[5];
                            if (b == 2 && s[6] == 1 && s[7] == 6) {
                                return 251;
                            }
                            if (b == 3 && s[6] == 1 && s[7] == 5) {
                                return 255;
                            }
                            if (b == 4 && s[6] == 1 && s[7] == 4) {
                                return 258;
                            }
                        }
                        if (f == 3) {
                            b = s[5];
                            if (b == 1 && s[6] == 2 && s[7] == 5) {
                                return 265;
                            }
                            if (b == 2 && s[6] == 2 && s[7] == 4) {
                                return 268;
                            }
                            if (b == 3 && s[6] == 2 && s[7] == 3) {
                                return 271;
                            }
                        }
                        if (f == 4) {
                            b = s[5];
                            if (b == 1 && s[6] == 3 && s[7] == 3) {
                                return 276;
                            }
                            if (b == 2 && s[6] == 3 && s[7] == 2) {
                                return 278;
                            }
                            if (b == 3 && s[6] == 3 && s[7] == 1) {
                                return 280;
                            }
                        }
                        if (f == 5 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 281;
                        }

                    }
                    if (h == 3)
                    {
                        f = s[4];
                        if (f == 2) {
                            b = s[5];
                            if (b == 1 && s[6] == 1 && s[7] == 6) {
                                return 297;
                            }
                            if (b == 2 && s[6] == 1 && s[7] == 5) {
                                return 301;
                            }
                            if (b == 3 && s[6] == 1 && s[7] == 4) {
                                return 304;
                            }
                            if (b == 4 && s[6] == 1 && s[7] == 3) {
                                return 307;
                            }
                            if (b == 5 && s[6] == 1 && s[7] == 2) {
                                return 309;
                            }
                        }
                        if (f == 3) {
                            b = s[5];
                            if (b == 1 && s[6] == 2 && s[7] == 4) {
                                return 312;
                            }
                            if (b == 2 && s[6] == 2 && s[7] == 3) {
                                return 315;
                            }
                            if (b == 3 && s[6] == 2 && s[7] == 2) {
                                return 317;
                            }
                            if (b == 4 && s[6] == 2 && s[7] == 1) {
                                return 319;
                            }
                        }
                        if (f == 4) {
                            // f is reused for s[5]. f == 4 is the last test on f in the h == 3
                            // block.
                            f = s[5];
                            if (f == 1 && s[6] == 3 && s[7] == 2) {
                                return 320;
                            }
                            if (f == 2 && s[6] == 3 && s[7] == 1) {
                                return 321;
                            }
                        }
                    }
                    if (h == 4) {
                        f = s[4];
                        if (f == 2) {
                            b = s[5];
                            if (b == 1 && s[6] == 1 && s[7] == 5) {
                                return 334;
                            }
                            if (b == 2 && s[6] == 1 && s[7] == 4) {
                                return 337;
                            }
                            if (b == 3 && s[6] == 1 && s[7] == 3) {
                                return 340;
                            }
                            if (b == 4 && s[6] == 1 && s[7] == 2) {
                                return 342;
                            }
                        }
                        if (f == 3) {
                            // f is reused for s[5]. f == 3 is the last test on f in the h == 4
                            // block.
                            f = s[5];
                            if (f == 1 && s[6] == 2 && s[7] == 3) {
                                return 345;
                            }
                            if (f == 2 && s[6] == 2 && s[7] == 2) {
                                return 346;
                            }
                            if (f == 3 && s[6] == 2 && s[7] == 1) return 347;
                        }
                    }
                    // Example: {1,1,2,5,2,2,1,3} returns 353.
                    if (h == 5 && s[4] == 2)
                    {
                        dy = s[5];
                        if (dy == 2 && s[6] == 1 && s[7] == 3) {
                            return 353;
                        }
                        if (dy == 3 && s[6] == 1 && s[7] == 2) {
                            return 354;
                        }
                        if (dy == 4 && s[6] == 1 && s[7] == 1) {
                            return 355;
                        }
                    }

                }
                // Example: {1,1,3,1,3,1,1,6} returns 468.
                if (xr == 3)
                {
                    dy = s[3];
                    if (dy == 1) {
                        f = s[4];
                        if (f == 3) {
                            b = s[5];
                            if (b == 1 && s[6] == 1 && s[7] == 6) {
                                return 468;
                            }
                            if (b == 2 && s[6] == 1 && s[7] == 5) {
                                return 472;
                            }
                            if (b == 3 && s[6] == 1 && s[7] == 4) {
                                return 476;
                            }
                            if (b == 4 && s[6] == 1 && s[7] == 3) {
                                return 479;
                            }
                        }
                        if (f == 4) {
                            b = s[5];
                            if (b == 1 && s[6] == 2 && s[7] == 4) {
                                return 486;
                            }
                            if (b == 2 && s[6] == 2 && s[7] == 3) {
                                return 489;
                            }
                        }
                        if (f == 5)
                        {
                            if (s[5] == 1 && s[6] == 3 && s[7] == 2) {
                                return 496;
                            }
                        }
                    }
                    if (dy == 2) {
                        f = s[4];
                        if (f == 3) {
                            b = s[5];
                            if (b == 1 && s[6] == 1 && s[7] == 5) {
                                return 527;
                            }
                            if (b == 2 && s[6] == 1 && s[7] == 4) {
                                return 531;
                            }
                            if (b == 3 && s[6] == 1 && s[7] == 3) {
                                return 534;
                            }
                        }
                        if (f == 4) {
                            b = s[5];
                            if (b == 1 && s[6] == 2 && s[7] == 3) {
                                return 542;
                            }
                            if (b == 2 && s[6] == 2 && s[7] == 2) {
                                return 545;
                            }
                        }
                        if (f == 5)
                        {
                            if (s[5] == 1 && s[6] == 3 && s[7] == 1) {
                                return 548;
                            }
                        }
                    }

                    if (dy == 3) {
                        f = s[4];
                        if (f == 3) {
                            b = s[5];
                            if (b == 1 && s[6] == 1 && s[7] == 4) {
                                return 570;
                            }
                            if (b == 2 && s[6] == 1 && s[7] == 3) {
                                return 573;
                            }
                            if (b == 3 && s[6] == 1 && s[7] == 2) {
                                return 576;
                            }
                            if (b == 4 && s[6] == 1 && s[7] == 1) {
                                return 578;
                            }
                        }
                        if (f == 4) {
                            // f is reused for s[5]. f == 4 is the last test on f in the dy == 3
                            // block.
                            f = s[5];
                            if (f == 1 && s[6] == 2 && s[7] == 2) {
                                return 580;
                            }
                            if (f == 2 && s[6] == 2 && s[7] == 1) {
                                return 581;
                            }
                        }
                    }
                    // This is a single chain of && tests. The widths 1,1,3,4,3,1,1,3 give 589.
                    if (dy == 4 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 3) {
                        return 589;
                    }
                }
                // Example: {1,1,4,1,4,1,1,4} returns 743.
                if (xr == 4)
                {
                    y = s[3];
                    if (y == 1) {
                        f = s[4];
                        if (f == 4) {
                            b = s[5];
                            if (b == 1 && s[6] == 1 && s[7] == 4) {
                                return 743;
                            }
                            if (b == 2 && s[6] == 1 && s[7] == 3) {
                                return 747;
                            }
                            if (b == 3 && s[6] == 1 && s[7] == 2) {
                                return 750;
                            }
                        }
                        if (f == 5) {
                            // f is reused for s[5]. f == 5 is the last test on f in the y == 1
                            // block.
                            f = s[5];
                            if (f == 1 && s[6] == 2 && s[7] == 2) {
                                return 756;
                            }
                            if (f == 2 && s[6] == 2 && s[7] == 1) {
                                return 758;
                            }
                        }
                    }
                    if (y == 2) {
                        f = s[4];
                        if (f == 4) {
                            
                            b = s[5];
                            if (b == 1 && s[6] == 1 && s[7] == 3) {
                                return 787;
                            }
                            if (b == 2 && s[6] == 1 && s[7] == 2) {
                                return 790;
                            }
                            if (b == 3 && s[6] == 1 && s[7] == 1) {
                                return 792;
                            }
                        }
                        if (f == 5 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 794;
                        }
                    }
                    if (y == 3 && s[4] == 4) {
                        // y is overwritten with s[5]. y == 3 is the last test on y in this block,
                        // so the siblings above are not affected.
                        y = s[5];
                        if (y == 1 && s[6] == 1 && s[7] == 2) {
                            return 803;
                        }
                        if (y == 2 && s[6] == 1 && s[7] == 1) {
                            return 804;
                        }
                    }

                }
            }
            // Second width 2. Example: {1,2,1,1,1,4,1,6} returns 152.
            if (si == 2)
            {
                y = s[2];
                if (y == 1) {
                    f = s[3];
                    if (f == 1) {
                        b = s[4];
                        if (b == 1) {
                            d = s[5];
                            if (d == 4 && s[6] == 1 && s[7] == 6) {
                                return 152;
                            }
                            if (d == 5 && s[6] == 1 && s[7] == 5) {
                                return 154;
                            }
                        }
                        if (b == 2) {
                            d = s[5];
                            if (d == 2 && s[6] == 2 && s[7] == 6) {
                                return 158;
                            }
                            if (d == 3 && s[6] == 2 && s[7] == 5) {
                                return 161;
                            }
                            if (d == 4 && s[6] == 2 && s[7] == 4) {
                                return 163;
                            }
                            if (d == 5 && s[6] == 2 && s[7] == 3) {
                                return 164;
                            }
                        }
                        if (b == 3) {
                            d = s[5];
                            if (d == 1 && s[6] == 3 && s[7] == 5) {
                                return 165;
                            }
                            if (d == 2 && s[6] == 3 && s[7] == 4) {
                                return 168;
                            }
                            if (d == 3 && s[6] == 3 && s[7] == 3) {
                                return 170;
                            }
                            if (d == 4 && s[6] == 3 && s[7] == 2) {
                                return 171;
                            }
                        }
                        if (b == 4) {
                            d = s[5];
                            if (d == 1 && s[6] == 4 && s[7] == 3) {
                                return 172;
                            }
                            if (d == 2 && s[6] == 4 && s[7] == 2) {
                                return 174;
                            }
                        }
                        if (b == 5 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 175;
                        }
                    }
                    if (f == 2) {
                        b = s[4];
                        // In this flat form, b == 1 is accepted only with s[5] == 4. b is not
                        // changed, so the nested b == 2 test below still sees s[4].
                        if (b == 1 && s[5] == 4 && s[6] == 1 && s[7] == 5) {
                            return 201;
                        }
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 6) {
                                return 207;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 5) {
                                return 211;
                            }
                            if (d == 4 && s[6] == 2 && s[7] == 3) {
                                return 218;
                            }
                        }
                        if (b == 3) {
                            d = s[5];
                            if (d == 1 && s[6] == 3 && s[7] == 4) {
                                return 220;
                            }
                            if (d == 2 && s[6] == 3 && s[7] == 3) {
                                return 223;
                            }
                        }
                        if (b == 4)
                        {
                            // b is reused for s[5]. b == 4 is the last test on b in the f == 2
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 4 && s[7] == 2) {
                                return 228;
                            }
                            if (b == 2 && s[6] == 4 && s[7] == 1) {
                                return 230;
                            } 
                        }
                    }
                    if (f == 3)
                    {
                        b = s[4];
                        if (b == 1) {
                            d = s[5];
                            if (d == 3 && s[6] == 1 && s[7] == 5) {
                                return 252;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 4) {
                                return 256;
                            }
                            if (d == 6 && s[6] == 1 && s[7] == 2) {
                                return 261;
                            }
                        }
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 5) {
                                return 262;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 4) {
                                return 266;
                            }
                            if (d == 4 && s[6] == 2 && s[7] == 2) {
                                return 272;
                            }
                            if (d == 5 && s[6] == 2 && s[7] == 1) {
                                return 273;
                            }
                        }
                        if (b == 3)
                        {
                            // b is reused for s[5]. b == 3 is the last test on b in the f == 3
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 3 && s[7] == 3) {
                                return 274;
                            }
                            if (b == 2 && s[6] == 3 && s[7] == 2) {
                                return 277;
                            }
                            if (b == 3 && s[6] == 3 && s[7] == 1) {
                                return 279;
                            }
                        }
                    }
                    if (f == 4) {
                        b = s[4];
                        if (b == 1) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 6) {
                                return 294;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 5) {
                                return 298;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 3) {
                                return 305;
                            }
                        }
                        if (b == 2) {
                            // b is reused for s[5]. b == 2 is the last test on b in the f == 4
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 2 && s[7] == 4) {
                                return 310;
                            }
                            if (b == 2 && s[6] == 2 && s[7] == 3) {
                                return 313;
                            }
                            if (b == 4 && s[6] == 2 && s[7] == 1) {
                                return 318;
                            }
                        }
                    }
                    if (f == 5) {
                        b = s[4];
                        if (b == 1) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 5) {
                                return 331;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 4) {
                                return 335;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 2) {
                                return 341;
                            }
                            if (d == 5 && s[6] == 1 && s[7] == 1) {
                                return 343;
                            }
                        }
                        if (b == 2 && s[5] == 1 && s[6] == 2 && s[7] == 3) {
                            return 344;
                        }
                    }
                    if (f == 6 && s[4] == 1 && s[5] == 2 && s[6] == 1 && s[7] == 3) {
                        return 352;
                    }
                }
                // Example: {1,2,2,1,2,2,1,6} returns 404.
                if (y == 2)
                {
                    rh = s[3];
                    if (rh == 1) {
                        b = s[4];
                        if (b == 2) {
                            d = s[5];
                            if (d == 2 && s[6] == 1 && s[7] == 6) {
                                return 404;
                            }
                            if (d == 3 && s[6] == 1 && s[7] == 5) {
                                return 408;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 4) {
                                return 411;
                            }
                            if (d == 5 && s[6] == 1 && s[7] == 3) {
                                return 413;
                            }
                        }
                        if (b == 3) {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 5) {
                                return 417;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 4) {
                                return 420;
                            }
                            if (d == 3 && s[6] == 2 && s[7] == 3) {
                                return 423;
                            }
                            if (d == 4 && s[6] == 2 && s[7] == 2) {
                                return 425;
                            }
                        }
                        if (b == 4) {
                            d = s[5];
                            if (d == 1 && s[6] == 3 && s[7] == 3) {
                                return 428;
                            }
                            if (d == 2 && s[6] == 3 && s[7] == 2) {
                                return 430;
                            }
                        }
                        if (b == 5 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 433;
                        }
                    }
                    if (rh == 2) {
                        b = s[4];
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 6) {
                                return 464;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 5) {
                                return 469;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 3) {
                                return 477;
                            }
                        }
                        if (b == 3) {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 4) {
                                return 483;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 3) {
                                return 487;
                            }
                            if (d == 4 && s[6] == 2 && s[7] == 1) {
                                return 492;
                            }
                        }
                        if (b == 4) {
                            // b is reused for s[5]. b == 4 is the last test on b in the rh == 2
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 3 && s[7] == 2) {
                                return 494;
                            }
                            if (b == 2 && s[6] == 3 && s[7] == 1) {
                                return 497;
                            }
                        }
                    }
                    if (rh == 3) {
                        b = s[4];
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 5) {
                                return 524;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 4) {
                                return 528;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 2) {
                                return 535;
                            }
                            if (d == 5 && s[6] == 1 && s[7] == 1) {
                                return 537;
                            }
                        }
                        if (b == 3) {
                            // b is reused for s[5]. b == 3 is the last test on b in the rh == 3
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 2 && s[7] == 3) {
                                return 540;
                            }
                            if (b == 2 && s[6] == 2 && s[7] == 2) {
                                return 543;
                            }
                            if (b == 3 && s[6] == 2 && s[7] == 1) {
                                return 546;
                            }
                        }
                    }
                    if (rh == 4) {
                        b = s[4];
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 4) {
                                return 567;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 3) {
                                return 571;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 1) {
                                return 577;
                            }
                        }
                        if (b == 3 && s[5] == 1 && s[6] == 2 && s[7] == 2) {
                            return 579;
                        }
                    }
                    if (rh == 5 && s[4] == 2) {
                        q = s[5];
                        if (q == 1 && s[6] == 1 && s[7] == 3) {
                            return 588;
                        }
                        if (q == 3 && s[6] == 1 && s[7] == 1) {
                            return 591;
                        }
                    }
                }
                // Example: {1,2,3,1,3,1,1,5} returns 682.
                if (y == 3) {
                    q = s[3];
                    if (q == 1) {
                        b = s[4];
                        if (b == 3)
                        {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 5) {
                                return 682;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 4) {
                                return 686;
                            }
                            if (d == 3 && s[6] == 1 && s[7] == 3) {
                                return 689;
                            }
                        }
                        if (b == 4)
                        {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 3) {
                                return 697;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 2) {
                                return 700;
                            }
                        }
                        if (b == 5 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 704;
                        }
                    }
                    if (q == 2) { 
                        b = s[4];
                        if (b == 3)
                        {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 4) {
                                return 740;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 3) {
                                return 744;
                            }
                        }
                        if (b == 4)
                        {
                            // b is reused for s[5]. b == 4 is the last test on b in the q == 2
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 2 && s[7] == 2) {
                                return 754;
                            }
                            if (b == 2 && s[6] == 2 && s[7] == 1) {
                                return 757;
                            }
                        }
                    }
                    if (q == 3 && s[4] == 3)
                    {
                        b = s[5];
                        if (b == 1 && s[6] == 1 && s[7] == 3) {
                            return 784;
                        }
                        if (b == 2 && s[6] == 1 && s[7] == 2) {
                            return 788;
                        }
                        if (b == 3 && s[6] == 1 && s[7] == 1) {
                            return 791;
                        }
                    }
                    if (q == 4 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 2) {
                        return 802;
                    }
                }
                // y == 4 is accepted only with s[3] == 1. Example: {1,2,4,1,4,1,1,3} returns 902.
                if (y == 4 && s[3] == 1)
                {
                    ll = s[4];
                    if (ll == 4) {
                        q = s[5];
                        if (q == 1 && s[6] == 1 && s[7] == 3) {
                            return 902;
                        }
                        if (q == 2 && s[6] == 1 && s[7] == 2) {
                            return 905;
                        }
                    }
                    if (ll == 5 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 910;
                    }
                }
                    
            }
            // Second width 3. Example: {1,3,1,1,1,3,1,6} returns 361.
            if (si == 3) {
                ll = s[2];
                if (ll == 1) {
                    q = s[3];
                    if (q == 1) {
                        b = s[4];
                        if (b == 1)
                        {
                            d = s[5];
                            if (d == 3 && s[6] == 1 && s[7] == 6) {
                                return 361;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 5) {
                                return 364;
                            }
                            if (d == 5 && s[6] == 1 && s[7] == 4) {
                                return 366;
                            }
                            if (d == 6 && s[6] == 1 && s[7] == 3) {
                                return 367;
                            }
                        }
                        if (b == 2)
                        {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 6) {
                                return 368;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 5) {
                                return 371;
                            }
                            if (d == 3 && s[6] == 2 && s[7] == 4) {
                                return 374;
                            }
                            if (d == 4 && s[6] == 2 && s[7] == 3) {
                                return 376;
                            }
                            if (d == 5 && s[6] == 2 && s[7] == 2) {
                                return 377;
                            }
                        }
                        if (b == 3)
                        {
                            d = s[5];
                            if (d == 1 && s[6] == 3 && s[7] == 4) {
                                return 378;
                            }
                            if (d == 2 && s[6] == 3 && s[7] == 3) {
                                return 380;
                            }
                            if (d == 3 && s[6] == 3 && s[7] == 2) {
                                return 382;
                            }
                        }
                        if (b == 4)
                        {
                            // b is reused for s[5]. b == 4 is the last test on b in the q == 1
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 4 && s[7] == 2) {
                                return 383;
                            }
                            if (b == 2 && s[6] == 4 && s[7] == 1) {
                                return 384;
                            }
                        }
                    }
                    if (q == 2)
                    {
                        b = s[4];
                        if (b == 1) {
                            d = s[5];
                            if (d == 3 && s[6] == 1 && s[7] == 5) {
                                return 405;
                            }
                            if (d == 5 && s[6] == 1 && s[7] == 3) {
                                return 412;
                            }
                        }
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 5) {
                                return 414;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 4) {
                                return 418;
                            }
                            if (d == 4 && s[6] == 2 && s[7] == 2) {
                                return 424;
                            }
                        }
                        if (b == 3) {
                            d = s[5];
                            if (d == 1 && s[6] == 3 && s[7] == 3) {
                                return 426;
                            }
                            if (d == 2 && s[6] == 3 && s[7] == 2) {
                                return 429;
                            }
                            if (d == 3 && s[6] == 3 && s[7] == 1) {
                                return 431;
                            }
                        }
                        if (b == 4 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 432;
                        }
                    }
                    if (q == 3) {
                        b = s[4];
                        if (b == 1) { 
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 6) {
                                return 461;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 5) {
                                return 465;
                            }
                            if (d == 6 && s[6] == 1 && s[7] == 1) {
                                return 480;
                            }
                        }
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 4) {
                                return 481;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 3) {
                                return 484;
                            }
                            if (d == 4 && s[6] == 2 && s[7] == 1) {
                                return 491;
                            }
                        }
                        if (b == 3)
                        {
                            // b is reused for s[5]. b == 3 is the last test on b in the q == 3
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 3 && s[7] == 2) {
                                return 493;
                            }
                            if (b == 2 && s[6] == 3 && s[7] == 1) {
                                return 495;
                            }
                        }
                    }
                    if (q == 4) {
                        b = s[4];
                        if (b == 1) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 5) {
                                return 521;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 4) {
                                return 525;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 2) {
                                return 533;
                            }
                            if (d == 5 && s[6] == 1 && s[7] == 1) {
                                return 536;
                            }
                        }
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 3) {
                                return 538;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 2) {
                                return 541;
                            }
                            if (d == 3 && s[6] == 2 && s[7] == 1) {
                                return 544;
                            }
                        }
                        if (b == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 547;
                        }
                    }
                    if (q == 5 && s[4] == 1) {
                        b = s[5];
                        if (b == 1 && s[6] == 1 && s[7] == 4) {
                            return 565;
                        }
                        if (b == 2 && s[6] == 1 && s[7] == 3) {
                            return 568;
                        }
                        if (b == 4 && s[6] == 1 && s[7] == 1) {
                            return 575;
                        }
                    }
                    if (q == 6 && s[4] == 1) {
                        fd = s[5];
                        if (fd == 1 && s[6] == 1 && s[7] == 3) {
                            return 587;
                        }
                        if (fd == 3 && s[6] == 1 && s[7] == 1) {
                            return 590;
                        }
                    }
                }
                // Example: {1,3,2,1,2,1,1,6} returns 629.
                if (ll == 2) {
                    fd = s[3];
                    if (fd == 1) {
                        b = s[4];
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 6) {
                                return 629;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 5) {
                                return 633;
                            }
                            if (d == 3 && s[6] == 1 && s[7] == 4) {
                                return 636;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 3) {
                                return 639;
                            }
                        }
                        if (b == 3) {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 4) {
                                return 644;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 3) {
                                return 647;
                            }
                            if (d == 3 && s[6] == 2 && s[7] == 2) {
                                return 649;
                            }
                        }
                        if (b == 4) {
                            // b is reused for s[5]. b == 4 is the last test on b in the fd == 1
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 3 && s[7] == 2) {
                                return 652;
                            }
                            if (b == 2 && s[6] == 3 && s[7] == 1) {
                                return 654;
                            }
                        }
                    }
                    if (fd == 2) {
                        b = s[4];
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 5) {
                                return 679;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 4) {
                                return 683;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 2) {
                                return 690;
                            }
                            if (d == 5 && s[6] == 1 && s[7] == 1) {
                                return 692;
                            }
                        }
                        if (b == 3) {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 3) {
                                return 695;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 2) {
                                return 698;
                            }
                            if (d == 3 && s[6] == 2 && s[7] == 1) {
                                return 701;
                            }
                        }
                        if (b == 4 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 703;
                        }
                    }
                    if (fd == 3) {
                        b = s[4];
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 4) {
                                return 737;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 3) {
                                return 741;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 1) {
                                return 749;
                            }
                        }
                        if (b == 3) {
                            // b is reused for s[5]. b == 3 is the last test on b in the fd == 3
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 2 && s[7] == 2) {
                                return 752;
                            }
                            if (b == 2 && s[6] == 2 && s[7] == 1) {
                                return 755;
                            }
                        }
                    }
                    if (fd == 4) {
                        b = s[4];
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 3) {
                                return 782;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 2) {
                                return 785;
                            }
                            if (d == 3 && s[6] == 1 && s[7] == 1) {
                                return 789;
                            }
                        }
                        if (b == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 793;
                        }
                    }
                    if (fd == 5 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 2) {
                        return 801;
                    }
                }
                // Example: {1,3,3,1,3,1,1,4} returns 862.
                if (ll == 3)
                {
                    id = s[3];
                    if (id == 1) {
                        v = s[4];
                        if (v == 3) {
                            b = s[5];
                            if (b == 1 && s[6] == 1 && s[7] == 4) {
                                return 862;
                            }
                            if (b == 2 && s[6] == 1 && s[7] == 3) {
                                return 865;
                            }
                            if (b == 3 && s[6] == 1 && s[7] == 2) {
                                return 868;
                            }
                        }
                        if (v == 4) {
                            // v is reused for s[5]. v == 4 is the last test on v in the id == 1
                            // block.
                            v = s[5];
                            if (v == 1 && s[6] == 2 && s[7] == 2) {
                                return 873;
                            }
                            if (v == 2 && s[6] == 2 && s[7] == 1) {
                                return 875;
                            }
                        }
                    }
                    if (id == 2) {
                        // id is overwritten with s[4] inside its own id == 2 test. This is sound
                        // because id == 2 is the last test on id in this block, and the si == 4
                        // branch below assigns id again from s[2].
                        id = s[4];
                        if (id == 3) {
                            v = s[5];
                            if (v == 1 && s[6] == 1 && s[7] == 3) {
                                return 899;
                            }
                            if (v == 2 && s[6] == 1 && s[7] == 2) {
                                return 903;
                            }
                            if (v == 3 && s[6] == 1 && s[7] == 1) {
                                return 906;
                            }
                        }
                        if (id == 4 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 909;
                        }
                    }
                }
            }
            // Second width 4. Example: {1,4,1,1,1,2,1,6} returns 593.
            if (si == 4) {
                id = s[2];
                if (id == 1) {
                    v = s[3];
                    if (v == 1) {
                        b = s[4];
                        if (b == 1)
                        {
                            d = s[5];
                            if (d == 2 && s[6] == 1 && s[7] == 6) {
                                return 593;
                            }
                            if (d == 3 && s[6] == 1 && s[7] == 5) {
                                return 595;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 4) {
                                return 598;
                            }
                            if (d == 5 && s[6] == 1 && s[7] == 3) {
                                return 600;
                            }
                        }
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 5) {
                                return 602;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 4) {
                                return 605;
                            }
                            if (d == 3 && s[6] == 2 && s[7] == 3) {
                                return 607;
                            }
                            if (d == 4 && s[6] == 2 && s[7] == 2) {
                                return 609;
                            }
                            if (d == 5 && s[6] == 2 && s[7] == 1) {
                                return 610;
                            }
                        }
                        if (b == 3) {
                            d = s[5];
                            if (d == 1 && s[6] == 3 && s[7] == 3) {
                                return 611;
                            }
                            if (d == 2 && s[6] == 3 && s[7] == 2) {
                                return 613;
                            }
                            if (d == 3 && s[6] == 3 && s[7] == 1) {
                                return 614;
                            }
                        }
                        if (b == 4 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 615;
                        }
                    }
                    if (v == 2) {
                        b = s[4];
                        if (b == 1){
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 6) {
                                return 626;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 5) {
                                return 630;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 3) {
                                return 637;
                            }
                            if (d == 6 && s[6] == 1 && s[7] == 1) {
                                return 641;
                            }
                        }
                        if (b == 2)
                        {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 4) {
                                return 642;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 3) {
                                return 645;
                            }
                            if (d == 4 && s[6] == 2 && s[7] == 1) {
                                return 650;
                            }
                        }
                        if (b == 3)
                        {
                            // b is reused for s[5]. b == 3 is the last test on b in the v == 2
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 3 && s[7] == 2) {
                                return 651;
                            }
                            if (b == 2 && s[6] == 3 && s[7] == 1) {
                                return 653;
                            }
                        }
                    }
                    if (v == 3) {
                        b = s[4];
                        if (b == 1) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 5) {
                                return 677;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 4) {
                                return 680;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 2) {
                                return 688;
                            }
                            if (d == 5 && s[6] == 1 && s[7] == 1) {
                                return 691;
                            }
                        }
                        if (b == 2) {
                            d = s[5];
                            if (d == 1 && s[6] == 2 && s[7] == 3) {
                                return 693;
                            }
                            if (d == 2 && s[6] == 2 && s[7] == 2) {
                                return 696;
                            }
                            if (d == 3 && s[6] == 2 && s[7] == 1) {
                                return 699;
                            }
                        }
                        if (b == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 702;
                        }
                    }
                    if (v == 4) {
                        b = s[4];
                        if (b == 1) {
                            d = s[5];
                            if (d == 1 && s[6] == 1 && s[7] == 4) {
                                return 735;
                            }
                            if (d == 2 && s[6] == 1 && s[7] == 3) {
                                return 738;
                            }
                            if (d == 4 && s[6] == 1 && s[7] == 1) {
                                return 746;
                            }
                        }
                        if (b == 2) {
                            // b is reused for s[5]. b == 2 is the last test on b in the v == 4
                            // block.
                            b = s[5];
                            if (b == 1 && s[6] == 2 && s[7] == 2) {
                                return 751;
                            }
                            if (b == 2 && s[6] == 2 && s[7] == 1) {
                                return 753;
                            }
                        }
                    }
                    if (v == 5 && s[4] == 1) {
                        i = s[5];
                        if (i == 1 && s[6] == 1 && s[7] == 3) {
                            return 780;
                        }
                        if (i == 3 && s[6] == 1 && s[7] == 1) {
                            return 786;
                        }
                    }
                }
                // Example: {1,4,2,1,2,1,1,5} returns 826.
                if (id == 2)
                {
                    @as = s[3];
                    if (@as == 1) {
                        i = s[4];
                        if (i == 2) {
                            b = s[5];
                            if (b == 1 && s[6] == 1 && s[7] == 5) {
                                return 826;
                            }
                            if (b == 2 && s[6] == 1 && s[7] == 4) {
                                return 829;
                            }
                            if (b == 3 && s[6] == 1 && s[7] == 3) {
                                return 831;
                            }
                            if (b == 4 && s[6] == 1 && s[7] == 2) {
                                return 833;
                            }
                            if (b == 5 && s[6] == 1 && s[7] == 1) {
                                return 835;
                            }

                        }
                        if (i == 3) {
                            b = s[5];
                            if (b == 1 && s[6] == 2 && s[7] == 3) {
                                return 838;
                            }
                            if (b == 2 && s[6] == 2 && s[7] == 2) {
                                return 840;
                            }
                            if (b == 3 && s[6] == 2 && s[7] == 1) {
                                return 842;
                            }
                        }
                        if (i == 4 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 844;
                        }
                    }

                    if (@as == 2) { 
                        i = s[4];
                        if (i == 2) {
                            b = s[5];
                            if (b == 1 && s[6] == 1 && s[7] == 4) {
                                return 859;
                            }
                            if (b == 2 && s[6] == 1 && s[7] == 3) {
                                return 863;
                            }
                            if (b == 3 && s[6] == 1 && s[7] == 2) {
                                return 866;
                            }
                            if (b == 4 && s[6] == 1 && s[7] == 1) {
                                return 869;
                            }
                        }
                        if (i == 3) { 
                            // i is reused for s[5]. i == 3 is the last test on i in the @as == 2
                            // block.
                            i = s[5];
                            if (i == 1 && s[6] == 2 && s[7] == 2) {
                                return 871;
                            }
                            if (i == 2 && s[6] == 2 && s[7] == 1) {
                                return 874;
                            }
                        }
                    }
                    if (@as == 3) { 
                        // @as is overwritten with s[4]. @as == 3 is the last test on @as here, and
                        // the si == 5 branch assigns it again from s[3].
                        @as = s[4];
                        if (@as == 2) {
                            i = s[5];
                            if (i == 1 && s[6] == 1 && s[7] == 3) {
                                return 897;
                            }
                            if (i == 2 && s[6] == 1 && s[7] == 2) {
                                return 900;
                            }
                            if (i == 3 && s[6] == 1 && s[7] == 1) {
                                return 904;
                            }
                        }
                        if (@as == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 908;
                        }
                    }
                }
            }
            // si == 5 is accepted only with s[2] == 1. Example: {1,5,1,1,1,1,1,6} returns 805.
            if (si == 5 && s[2] == 1)
            {
                @as = s[3];
                if (@as == 1) {
                    i = s[4];
                    if (i == 1) {
                        b = s[5];
                        if (b == 1 && s[6] == 1 && s[7] == 6) {
                            return 805;
                        }
                        if (b == 2 && s[6] == 1 && s[7] == 5) {
                            return 806;
                        }
                        if (b == 3 && s[6] == 1 && s[7] == 4) {
                            return 808;
                        }
                        if (b == 4 && s[6] == 1 && s[7] == 3) {
                            return 809;
                        }
                        if (b == 5 && s[6] == 1 && s[7] == 2) {
                            return 810;
                        }
                    }
                    if (i == 2) {
                        b = s[5];
                        if (b == 1 && s[6] == 2 && s[7] == 4) {
                            return 811;
                        }
                        if (b == 2 && s[6] == 2 && s[7] == 3) {
                            return 812;
                        }
                        if (b == 3 && s[6] == 2 && s[7] == 2) {
                            return 813;
                        }
                        if (b == 4 && s[6] == 2 && s[7] == 1) {
                            return 814;
                        }
                    }
                    if (i == 3) {
                        // i is reused for s[5]. i == 3 is the last test on i in the @as == 1
                        // block.
                        i = s[5];
                        if (i == 1 && s[6] == 3 && s[7] == 2) {
                            return 815;
                        }
                        if (i == 2 && s[6] == 3 && s[7] == 1) {
                            return 816;
                        } 
                    }
                }
                if (@as == 2) {
                    i = s[4];
                    if (i == 1) {
                        b = s[5];
                        if (b == 1 && s[6] == 1 && s[7] == 5) {
                            return 824;
                        }
                        if (b == 5 && s[6] == 1 && s[7] == 1) {
                            return 834;
                        }
                    }

                    if (i == 2) {
                        b = s[5];
                        if (b == 1 && s[6] == 2 && s[7] == 3) {
                            return 836;
                        }
                        if (b == 3 && s[6] == 2 && s[7] == 1) {
                            return 841;
                        }
                    }

                    if (i == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 843;
                    }
                }
                if (@as == 3)
                {
                    i = s[4];
                    if (i == 1) {
                        b = s[5];
                        if (b == 1 && s[6] == 1 && s[7] == 4) {
                            return 858;
                        }
                        if (b == 2 && s[6] == 1 && s[7] == 3) {
                            return 860;
                        }
                        if (b == 3 && s[6] == 1 && s[7] == 2) {
                            return 864;
                        }
                        if (b == 4 && s[6] == 1 && s[7] == 1) {
                            return 867;
                        }
                    }
                    if (i == 2) {
                        // i is reused for s[5]. i == 2 is the last test on i in the @as == 3
                        // block.
                        i = s[5];
                        if (i == 1 && s[6] == 2 && s[7] == 2) {
                            return 870;
                        }
                        if (i == 2 && s[6] == 2 && s[7] == 1) {
                            return 872;
                        }
                    }
                }
                if (@as == 4)
                {
                    // Here dx holds s[4]. The sz == 2 branch assigns dx again from s[1], so the
                    // two uses do not mix.
                    dx = s[4];
                    if (dx == 1) {
                        i = s[5];
                        if (i == 1 && s[6] == 1 && s[7] == 3) {
                            return 895;
                        }
                        if (i == 3 && s[6] == 1 && s[7] == 1) {
                            return 901;
                        }
                    }
                    if (dx == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 907;
                    }   
                }

            }
        }
        // First width 2. Example: {2,1,1,1,1,3,2,6} returns 6.
        if (sz == 2)
        {
            dx = s[1];
            if (dx == 1) {
                i = s[2];
                if (i == 1) {
                    b = s[3];
                    if (b == 1) {
                        a = s[4];
                        if (a == 1) {
                            c = s[5];
                            if (c == 3 && s[6] == 2 && s[7] == 6) {
                                return 6;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 5) {
                                return 8;
                            }
                            if (c == 5 && s[6] == 2 && s[7] == 4) {
                                return 10;
                            }
                        }
                        if (a == 2) {
                            c = s[5];
                            if (c == 1 && s[6] == 3 && s[7] == 6) {
                                return 12;
                            }
                            if (c == 2 && s[6] == 3 && s[7] == 5) {
                                return 15;
                            }
                            if (c == 3 && s[6] == 3 && s[7] == 4) {
                                return 19;
                            }
                        }
                        if (a == 3) {
                            c = s[5];
                            if (c == 1 && s[6] == 4 && s[7] == 4) {
                                return 22;
                            }
                            if (c == 2 && s[6] == 4 && s[7] == 3) {
                                return 25;
                            }
                            if (c == 3 && s[6] == 4 && s[7] == 2) {
                                return 28;
                            }
                        }
                        if (a == 4) {
                            // a is reused for s[5]. a == 4 is the last test on a in the b == 1
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 5 && s[7] == 2) {
                                return 30;
                            }
                            if (a == 2 && s[6] == 5 && s[7] == 1) {
                                return 32;
                            }
                        }
                    }

                    if (b == 2) {
                        a = s[4];
                        if (a == 1)
                        {
                            c = s[5];
                            if (c == 2 && s[6] == 2 && s[7] == 6) {
                                return 38;
                            }
                            if (c == 3 && s[6] == 2 && s[7] == 5) {
                                return 41;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 4) {
                                return 44;
                            }
                            if (c == 5 && s[6] == 2 && s[7] == 3) {
                                return 47;
                            }
                        }
                        if (a == 2) {
                            c = s[5];
                            if (c == 1 && s[6] == 3 && s[7] == 5) {
                                return 49;
                            }
                            if (c == 2 && s[6] == 3 && s[7] == 4) {
                                return 53;
                            }
                            if (c == 3 && s[6] == 3 && s[7] == 3) {
                                return 56;
                            }
                            if (c == 4 && s[6] == 3 && s[7] == 2) {
                                return 59;
                            }
                        }
                        if (a == 3) {
                            c = s[5];
                            if (c == 1 && s[6] == 4 && s[7] == 3) {
                                return 61;
                            }
                            if (c == 2 && s[6] == 4 && s[7] == 2) {
                                return 64;
                            }
                            if (c == 3 && s[6] == 4 && s[7] == 1) {
                                return 66;
                            }
                        }
                        if (a == 4 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 68;
                        }
                    }
                    if (b == 3) {
                        a = s[4];
                        if (a == 1) {
                            c = s[5];
                            if (c == 1 && s[6] == 2 && s[7] == 6) {
                                return 71;
                            }
                            if (c == 2 && s[6] == 2 && s[7] == 5) {
                                return 74;
                            }
                            if (c == 3 && s[6] == 2 && s[7] == 4) {
                                return 78;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 3) {
                                return 81;
                            }
                        }
                        if (a == 2) {
                            c = s[5];
                            if (c == 1 && s[6] == 3 && s[7] == 4) {
                                return 85;
                            }
                            if (c == 2 && s[6] == 3 && s[7] == 3) {
                                return 88;
                            }
                            if (c == 3 && s[6] == 3 && s[7] == 2) {
                                return 91;
                            }
                        }
                        if (a == 3) {
                            // a is reused for s[5]. a == 3 is the last test on a in the b == 3
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 4 && s[7] == 2) {
                                return 95;
                            }
                            if (a == 2 && s[6] == 4 && s[7] == 1) {
                                return 97;
                            }
                        }
                    }
                    if (b == 4) {
                        a = s[4];
                        if (a == 1) {
                            c = s[5];
                            if (c == 1 && s[6] == 2 && s[7] == 5) {
                                return 100;
                            }
                            if (c == 2 && s[6] == 2 && s[7] == 4) {
                                return 104;
                            }
                            if (c == 3 && s[6] == 2 && s[7] == 3) {
                                return 107;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 2) {
                                return 110;
                            }
                            if (c == 5 && s[6] == 2 && s[7] == 1) {
                                return 112;
                            }
                        }
                        if (a == 2) {
                            c = s[5];
                            if (c == 1 && s[6] == 3 && s[7] == 3) {
                                return 114;
                            }
                            if (c == 2 && s[6] == 3 && s[7] == 2) {
                                return 117;
                            }
                            if (c == 3 && s[6] == 3 && s[7] == 1) {
                                return 119;
                            }
                        }
                        if (a == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 122;
                        }
                    }
                    if (b == 5 && s[4] == 1) {
                        a = s[5];
                        if (a == 1 && s[6] == 2 && s[7] == 4) {
                            return 125;
                        }
                        if (a == 2 && s[6] == 2 && s[7] == 3) {
                            return 128;
                        }
                        if (a == 3 && s[6] == 2 && s[7] == 2) {
                            return 131;
                        }
                        if (a == 4 && s[6] == 2 && s[7] == 1) {
                            return 133;
                        }
                    }
                    // Example: {2,1,1,6,1,2,2,2} returns 140.
                    if (b == 6 && s[4] == 1) {
                        fp = s[5];
                        if (fp == 2 && s[6] == 2 && s[7] == 2) {
                            return 140;
                        }
                        if (fp == 3 && s[6] == 2 && s[7] == 1) {
                            return 141;
                        }
                    }

                }

                // Example: {2,1,2,1,1,3,1,6} returns 182.
                if (i == 2) {
                    fp = s[3];
                    if (fp == 1) {
                        a = s[4];
                        if (a == 1) {
                            c = s[5];
                            if (c == 3 && s[6] == 1 && s[7] == 6) {
                                return 182;
                            }
                            if (c == 4 && s[6] == 1 && s[7] == 5) {
                                return 185;
                            }
                            if (c == 5 && s[6] == 1 && s[7] == 4) {
                                return 188;
                            }
                        }
                        if (a == 2) {
                            c = s[5];
                            if (c == 1 && s[6] == 2 && s[7] == 6) {
                                return 193;
                            }
                            if (c == 2 && s[6] == 2 && s[7] == 5) {
                                return 197;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 3) {
                                return 205;
                            }
                        }
                        if (a == 3 && s[5] == 2 && s[6] == 3 && s[7] == 3) {
                            return 215;
                        }
                        if (a == 4 && s[5] == 2 && s[6] == 4 && s[7] == 1) {
                            return 226;
                        }
                    }
                    if (fp == 2) {
                        a = s[4];
                        if (a == 1) {
                            c = s[5];
                            if (c == 2 && s[6] == 1 && s[7] == 6) {
                                return 235;
                            }
                            if (c == 3 && s[6] == 1 && s[7] == 5) {
                                return 238;
                            }
                            if (c == 4 && s[6] == 1 && s[7] == 4) {
                                return 241;
                            }
                            if (c == 5 && s[6] == 1 && s[7] == 3) {
                                return 243;
                            }
                            if (c == 6 && s[6] == 1 && s[7] == 2) {
                                return 244;
                            }
                        }
                        if (a == 2) {
                            c = s[5];
                            if (c == 1 && s[6] == 2 && s[7] == 5) {
                                return 248;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 2) {
                                return 259;
                            }
                        }
                        if (a == 3 && s[5] == 2 && s[6] == 3 && s[7] == 2) {
                            return 269;
                        }
                    }
                    if (fp == 3) {
                        a = s[4];
                        if (a == 1) {
                            c = s[5];
                            if (c == 1 && s[6] == 1 && s[7] == 6) {
                                return 282;
                            }
                            if (c == 2 && s[6] == 1 && s[7] == 5) {
                                return 285;
                            }
                            if (c == 3 && s[6] == 1 && s[7] == 4) {
                                return 288;
                            }
                            if (c == 4 && s[6] == 1 && s[7] == 3) {
                                return 290;
                            }
                            if (c == 5 && s[6] == 1 && s[7] == 2) {
                                return 292;
                            }
                            if (c == 6 && s[6] == 1 && s[7] == 1) {
                                return 293;
                            }
                        }
                        if (a == 2) {
                            c = s[5];
                            if (c == 2 && s[6] == 2 && s[7] == 3) {
                                return 302;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 1) {
                                return 308;
                            }
                        }
                        if (a == 3 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 316;
                        }
                    }
                    if (fp == 4) {
                        a = s[4];
                        if (a == 1) {
                            c = s[5];
                            if (c == 1 && s[6] == 1 && s[7] == 5) {
                                return 322;
                            }
                            if (c == 2 && s[6] == 1 && s[7] == 4) {
                                return 325;
                            }
                            if (c == 3 && s[6] == 1 && s[7] == 3) {
                                return 327;
                            }
                            if (c == 4 && s[6] == 1 && s[7] == 2) {
                                return 329;
                            }
                            if (c == 5 && s[6] == 1 && s[7] == 1) {
                                return 330;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 338;
                        }
                    }
                    if (fp == 5 && s[4] == 1 && s[5] == 4 && s[6] == 1 && s[7] == 1) {
                        return 350;
                    }

                }
                if (i == 3) {
                    m = s[3];
                    if (m == 1) {
                        a = s[4];
                        if (a == 2) {
                            c = s[5];
                            if (c == 1 && s[6] == 1 && s[7] == 6) {
                                return 448;
                            }
                            if (c == 2 && s[6] == 1 && s[7] == 5) {
                                return 452;
                            }
                            if (c == 3 && s[6] == 1 && s[7] == 4) {
                                return 455;
                            }
                            if (c == 4 && s[6] == 1 && s[7] == 3) {
                                return 458;
                            }
                        }
                        if (a == 3 && s[5] == 2 && s[6] == 2 && s[7] == 3) {
                            return 473;
                        }
                        if (a == 4 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 490;
                        }

                    }
                    if (m == 2) {
                        a = s[4];
                        if (a == 2)
                        {
                            c = s[5];
                            if (c == 1 && s[6] == 1 && s[7] == 5) {
                                return 510;
                            }
                            if (c == 2 && s[6] == 1 && s[7] == 4) {
                                return 513;
                            }
                            if (c == 3 && s[6] == 1 && s[7] == 3) {
                                return 516;
                            }
                            if (c == 4 && s[6] == 1 && s[7] == 2) {
                                return 518;
                            }
                            if (c == 5 && s[6] == 1 && s[7] == 1) {
                                return 520;
                            }
                        }

                        if (a == 3 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 532;
                        }
                    }

                    if (m == 3) {
                        // m is overwritten with s[4]. m == 3 is the last test on m in the i == 3
                        // block, and the i == 4 block assigns m again from s[3].
                        m = s[4];
                        if (m == 2) {
                            a = s[5];
                            if (a == 1 && s[6] == 1 && s[7] == 4) {
                                return 557;
                            }
                            if (a == 2 && s[6] == 1 && s[7] == 3) {
                                return 560;
                            }
                            if (a == 3 && s[6] == 1 && s[7] == 2) {
                                return 562;
                            }
                            if (a == 4 && s[6] == 1 && s[7] == 1) {
                                return 564;
                            }
                        }
                        if (m == 3 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 574;
                        }
                    }
                }
                if (i == 4) {
                    m = s[3];
                    if (m == 1) {
                        a = s[4];
                        if (a == 3) {
                            c = s[5];
                            if (c == 1 && s[6] == 1 && s[7] == 4) {
                                return 726;
                            }
                            if (c == 2 && s[6] == 1 && s[7] == 3) {
                                return 729;
                            }
                            if (c == 3 && s[6] == 1 && s[7] == 2) {
                                return 732;
                            }
                            if (c == 4 && s[6] == 1 && s[7] == 1) {
                                return 734;
                            }
                        }
                        if (a == 4 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 748;
                        }
                    }
                    if (m == 2 && s[4] == 3) {
                        a = s[5];
                        if (a == 1 && s[6] == 1 && s[7] == 3) {
                            return 774;
                        }
                        if (a == 2 && s[6] == 1 && s[7] == 2) {
                            return 777;
                        }
                        if (a == 3 && s[6] == 1 && s[7] == 1) {
                            return 779;
                        }
                    }
                    if (m == 3 && s[4] == 3) {
                        // m is reused for s[5]. m == 3 is the last test on m in the i == 4 block.
                        m = s[5];
                        if (m == 1 && s[6] == 1 && s[7] == 2) {
                            return 799;
                        }
                        if (m == 2 && s[6] == 1 && s[7] == 1) {
                            return 800;
                        }
                    }
                }
                // This is the top of the value range: {2,1,5,1,4,1,1,2} gives 928.
                if (i == 5 && s[3] == 1 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 2) {
                    return 928;
                }
            }
            
            // Example: {2,2,1,1,1,2,2,6} returns 146.
            if (dx == 2) {
                // xl is declared at the top of the method without a value. This is its only
                // assignment, and it comes before any read.
                xl = s[2];
                if (xl == 1) {
                    m = s[3];
                    if (m == 1)
                    {
                        a = s[4];
                        if (a == 1) { 
                            c = s[5];
                            if (c == 2 && s[6] == 2 && s[7] == 6) {
                                return 146;
                            }
                            if (c == 3 && s[6] == 2 && s[7] == 5) {
                                return 149;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 4) {
                                return 153;
                            }
                        }
                        if (a == 2) { 
                            c = s[5];
                            if (c == 1 && s[6] == 3 && s[7] == 5) {
                                return 155;
                            }
                            if (c == 2 && s[6] == 3 && s[7] == 4) {
                                return 159;
                            }
                            if (c == 3 && s[6] == 3 && s[7] == 3) {
                                return 162;
                            }
                        }
                        if (a == 3) { 
                            c = s[5];
                            if (c == 1 && s[6] == 4 && s[7] == 3) {
                                return 166;
                            }
                            if (c == 2 && s[6] == 4 && s[7] == 2) {
                                return 169;
                            }
                        }
                        if (a == 4 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 173;
                        }
                    }
                    if (m == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            c = s[5];
                            if (c == 1 && s[6] == 2 && s[7] == 6) {
                                return 190;
                            }
                            if (c == 2 && s[6] == 2 && s[7] == 5) {
                                return 194;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 3) {
                                return 202;
                            }
                        }
                        if (a == 2) { 
                            c = s[5];
                            if (c == 1 && s[6] == 3 && s[7] == 4) {
                                return 208;
                            }
                            if (c == 2 && s[6] == 3 && s[7] == 3) {
                                return 212;
                            }
                        }
                        if (a == 3) { 
                            // a is reused for s[5]. a == 3 is the last test on a in the m == 2
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 4 && s[7] == 2) {
                                return 221;
                            }
                            if (a == 2 && s[6] == 4 && s[7] == 1) {
                                return 224;
                            }
                        }
                    }
                    if (m == 3) { 
                        a = s[4];
                        if (a == 1) { 
                            c = s[5];
                            if (c == 1 && s[6] == 2 && s[7] == 5) {
                                return 245;
                            }
                            if (c == 2 && s[6] == 2 && s[7] == 4) {
                                return 249;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 2) {
                                return 257;
                            }
                            if (c == 5 && s[6] == 2 && s[7] == 1) {
                                return 260;
                            }
                        }
                        if (a == 2) { 
                            c = s[5];
                            if (c == 1 && s[6] == 3 && s[7] == 3) {
                                return 263;
                            }
                            if (c == 2 && s[6] == 3 && s[7] == 2) {
                                return 267;
                            }
                            if (c == 3 && s[6] == 3 && s[7] == 1) {
                                return 270;
                            }
                        }
                        if (a == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 275;
                        }
                    }
                    if (m == 4) {
                        a = s[4];
                        if (a == 1) { 
                            c = s[5];
                            if (c == 1 && s[6] == 2 && s[7] == 4) {
                                return 295;
                            }
                            if (c == 2 && s[6] == 2 && s[7] == 3) {
                                return 299;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 1) {
                                return 306;
                            }
                        }
                        if (a == 2) {
                            // a is reused for s[5]. a == 2 is the last test on a in the m == 4
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 3 && s[7] == 2) {
                                return 311;
                            }
                            if (a == 2 && s[6] == 3 && s[7] == 1) {
                                return 314;
                            }
                        }
                    }
                    if (m == 5 && s[4] == 1)
                    {
                        a = s[5];
                        if (a == 1 && s[6] == 2 && s[7] == 3) {
                            return 332;
                        }
                        if (a == 2 && s[6] == 2 && s[7] == 2) {
                            return 336;
                        }
                        if (a == 3 && s[6] == 2 && s[7] == 1) {
                            return 339;
                        }
                    }
                    if (m == 6 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 2) {
                        return 351;
                    }
                }
                // Example: {2,2,2,1,1,2,1,6} returns 388.
                if (xl == 2) {
                    qr = s[3];
                    if(qr == 1) { 
                        a = s[4];
                        if(a == 1) { 
                            c = s[5];
                            if(c == 2 && s[6] == 1 && s[7] == 6) {
                                return 388;
                            }
                            if(c == 3 && s[6] == 1 && s[7] == 5) {
                                return 391;
                            }
                            if(c == 4 && s[6] == 1 && s[7] == 4) {
                                return 394;
                            }
                            if(c == 5 && s[6] == 1 && s[7] == 3) {
                                return 396;
                            }
                        }
                        if(a == 2) { 
                            c = s[5];
                            if(c == 1 && s[6] == 2 && s[7] == 5) {
                                return 401;
                            }
                            if(c == 3 && s[6] == 2 && s[7] == 3) {
                                return 409;
                            }
                        }
                        if(a == 3 && s[5] == 2 && s[6] == 3 && s[7] == 2) {
                            return 421;
                        }
                    }
                    if(qr == 2) { 
                        a = s[4];
                        if(a == 1) { 
                            c = s[5];
                            if(c == 1 && s[6] == 1 && s[7] == 6) {
                                return 445;
                            }
                            if(c == 2 && s[6] == 1 && s[7] == 5) {
                                return 449;
                            }
                            if(c == 4 && s[6] == 1 && s[7] == 3) {
                                return 456;
                            }
                            if(c == 6 && s[6] == 1 && s[7] == 1) {
                                return 460;
                            }
                        }
                        if(a == 2) { 
                            c = s[5];
                            if(c == 2 && s[6] == 2 && s[7] == 3) {
                                return 470;
                            }
                            if(c == 4 && s[6] == 2 && s[7] == 1) {
                                return 478;
                            }
                        }
                        if(a == 3 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 488;
                        }
                    }
                    if(qr == 3) { 
                        a = s[4];
                        if(a == 1) { 
                            c = s[5];
                            if(c == 1 && s[6] == 1 && s[7] == 5) {
                                return 507;
                            }
                            if(c == 2 && s[6] == 1 && s[7] == 4) {
                                return 511;
                            }
                            if(c == 4 && s[6] == 1 && s[7] == 2) {
                                return 517;
                            }
                            if(c == 5 && s[6] == 1 && s[7] == 1) {
                                return 519;
                            }
                        }
                        if(a == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 529;
                        }
                    }
                    if(qr == 4) { 
                        a = s[4];
                        if(a == 1)
                        {
                            c = s[5];
                            if(c == 1 && s[6] == 1 && s[7] == 4) {
                                return 555;
                            }
                            if(c == 2 && s[6] == 1 && s[7] == 3) {
                                return 558;
                            }
                            if(c == 4 && s[6] == 1 && s[7] == 1) {
                                return 563;
                            }
                        }
                        if(a == 2 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 572;
                        }
                    }
                    if(qr == 5 && s[4] == 1) { 
                        p = s[5];
                        if(p == 2 && s[6] == 1 && s[7] == 2) {
                            return 585;
                        }
                        if(p == 3 && s[6] == 1 && s[7] == 1) {
                            return 586;
                        }
                    }
                }
                // Example: {2,2,3,1,2,1,1,5} returns 666.
                if(xl == 3) { 
                    p = s[3];
                    if(p == 1) { 
                        a = s[4];
                        if(a == 2) { 
                            c = s[5];
                            if(c == 1 && s[6] == 1 && s[7] == 5) {
                                return 666;
                            }
                            if(c == 2 && s[6] == 1 && s[7] == 4) {
                                return 669;
                            }
                            if(c == 3 && s[6] == 1 && s[7] == 3) {
                                return 672;
                            }
                            if(c == 4 && s[6] == 1 && s[7] == 2) {
                                return 674;
                            }
                            if(c == 5 && s[6] == 1 && s[7] == 1) {
                                return 676;
                            }
                        }
                        if(a == 3 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 687;
                        }
                    }
                    if(p == 2) { 
                        a = s[4];
                        if(a == 2) { 
                            c = s[5];
                            if(c == 1 && s[6] == 1 && s[7] == 4) {
                                return 723;
                            }
                            if(c == 2 && s[6] == 1 && s[7] == 3) {
                                return 727;
                            }
                            if(c == 4 && s[6] == 1 && s[7] == 1) {
                                return 733;
                            }
                        }
                        if(a == 3 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 745;
                        }
                    }
                    if(p == 3 && s[4] == 2) { 
                        a = s[5];
                        if(a == 1 && s[6] == 1 && s[7] == 3) {
                            return 772;
                        }
                        if(a == 2 && s[6] == 1 && s[7] == 2) {
                            return 775;
                        }
                        if(a == 3 && s[6] == 1 && s[7] == 1) {
                            return 778;
                        }
                    }
                    if(p == 4 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 2) {
                        return 798;
                    }
                }
                // Example: {2,2,4,1,3,1,1,3} returns 889.
                if(xl == 4) { 
                    lh = s[3];
                    if(lh == 1 && s[4] == 3) { 
                        p = s[5];
                        if(p == 1 && s[6] == 1 && s[7] == 3) {
                            return 889;
                        }
                        if(p == 2 && s[6] == 1 && s[7] == 2) {
                            return 892;
                        }
                        if(p == 3 && s[6] == 1 && s[7] == 1) {
                            return 894;
                        }
                    }
                    if(lh == 2 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 2) {
                        return 926;
                    }
                }
            }
            // Example: {2,3,1,1,1,1,2,6} returns 356.
            if (dx == 3) { 
                lh = s[2];
                if (lh == 1) { 
                    p = s[3];
                    if (p == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            c = s[5];
                            if (c == 1 && s[6] == 2 && s[7] == 6) {
                                return 356;
                            }
                            if (c == 2 && s[6] == 2 && s[7] == 5) {
                                return 359;
                            }
                            if (c == 3 && s[6] == 2 && s[7] == 4) {
                                return 362;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 3) {
                                return 365;
                            }
                        }
                        if (a == 2) { 
                            c = s[5];
                            if (c == 1 && s[6] == 3 && s[7] == 4) {
                                return 369;
                            }
                            if (c == 2 && s[6] == 3 && s[7] == 3) {
                                return 372;
                            }
                            if (c == 3 && s[6] == 3 && s[7] == 2) {
                                return 375;
                            }
                        }
                        if (a == 3) { 
                            // a is reused for s[5]. a == 3 is the last test on a in the p == 1
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 4 && s[7] == 2) {
                                return 379;
                            }
                            if (a == 2 && s[6] == 4 && s[7] == 1) {
                                return 381;
                            }
                        }
                    }
                    if (p == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            c = s[5];
                            if (c == 1 && s[6] == 2 && s[7] == 5) {
                                return 398;
                            }
                            if (c == 2 && s[6] == 2 && s[7] == 4) {
                                return 402;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 2) {
                                return 410;
                            }
                        }
                        if (a == 2) { 
                            c = s[5];
                            if (c == 1 && s[6] == 3 && s[7] == 3) {
                                return 415;
                            }
                            if (c == 3 && s[6] == 3 && s[7] == 1) {
                                return 422;
                            }
                        }
                        if (a == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 427;
                        }
                    }
                    if (p == 3) { 
                        a = s[4];
                        if (a == 1) { 
                            c = s[5];
                            if (c == 1 && s[6] == 2 && s[7] == 4) {
                                return 462;
                            }
                            if (c == 2 && s[6] == 2 && s[7] == 3) {
                                return 466;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 1) {
                                return 475;
                            }
                        }
                        if (a == 2) { 
                            // a is reused for s[5]. a == 2 is the last test on a in the p == 3
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 3 && s[7] == 2) {
                                return 482;
                            }
                            if (a == 2 && s[6] == 3 && s[7] == 1) {
                                return 485;
                            }
                        }
                    }
                    if (p == 4) { 
                        a = s[4];
                        if (a == 1) { 
                            c = s[5];
                            if (c == 1 && s[6] == 2 && s[7] == 3) {
                                return 522;
                            }
                            if (c == 2 && s[6] == 2 && s[7] == 2) {
                                return 526;
                            }
                            if (c == 3 && s[6] == 2 && s[7] == 1) {
                                return 530;
                            }
                        }
                        if (a == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 539;
                        }
                    }
                    if (p == 5 && s[4] == 1) { 
                        k = s[5];
                        if (k == 1 && s[6] == 2 && s[7] == 2) {
                            return 566;
                        }
                        if (k == 2 && s[6] == 2 && s[7] == 1) {
                            return 569;
                        }
                    }
                }
                // Example: {2,3,2,1,1,1,1,6} returns 616.
                if (lh == 2) { 
                    k = s[3];
                    if (k == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            c = s[5];
                            if (c == 1 && s[6] == 1 && s[7] == 6) {
                                return 616;
                            }
                            if (c == 2 && s[6] == 1 && s[7] == 5) {
                                return 619;
                            }
                            if (c == 3 && s[6] == 1 && s[7] == 4) {
                                return 621;
                            }
                            if (c == 4 && s[6] == 1 && s[7] == 3) {
                                return 623;
                            }
                            if (c == 5 && s[6] == 1 && s[7] == 2) {
                                return 625;
                            }
                        }
                        if (a == 2) { 
                            c = s[5];
                            if (c == 2 && s[6] == 2 && s[7] == 3) {
                                return 634;
                            }
                            if (c == 4 && s[6] == 2 && s[7] == 1) {
                                return 640;
                            }
                        }
                        if (a == 3 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 648;
                        }
                    }
                    if (k == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            c = s[5];
                            if (c == 1 && s[6] == 1 && s[7] == 5) {
                                return 664;
                            }
                            if (c == 2 && s[6] == 1 && s[7] == 4) {
                                return 667;
                            }
                            if (c == 4 && s[6] == 1 && s[7] == 2) {
                                return 673;
                            }
                            if (c == 5 && s[6] == 1 && s[7] == 1) {
                                return 675;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 684;
                        }
                    }
                    if (k == 3) { 
                        a = s[4];
                        if (a == 1) { 
                            c = s[5];
                            if (c == 1 && s[6] == 1 && s[7] == 4) {
                                return 721;
                            }
                            if (c == 2 && s[6] == 1 && s[7] == 3) {
                                return 724;
                            }
                            if (c == 4 && s[6] == 1 && s[7] == 1) {
                                return 731;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 742;
                        }
                    }
                    if (k == 4) { 
                        // k is overwritten with s[4]. k == 4 is the last test on k in the lh == 2
                        // block.
                        k = s[4];
                        if (k == 1) { 
                            a = s[5];
                            if (a == 1 && s[6] == 1 && s[7] == 3) {
                                return 770;
                            }
                            if (a == 2 && s[6] == 1 && s[7] == 2) {
                                return 773;
                            }
                            if (a == 3 && s[6] == 1 && s[7] == 1) {
                                return 776;
                            }
                        }
                        if (k == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 783;
                        }
                    }

                }
                // Example: {2,3,3,1,2,1,1,4} returns 850.
                if (lh == 3) { 
                    cl = s[3];
                    if (cl == 1 && s[4] == 2) { 
                        k = s[5];
                        if (k == 1 && s[6] == 1 && s[7] == 4) {
                            return 850;
                        }
                        if (k == 2 && s[6] == 1 && s[7] == 3) {
                            return 853;
                        }
                        if (k == 3 && s[6] == 1 && s[7] == 2) {
                            return 855;
                        }
                        if (k == 4 && s[6] == 1 && s[7] == 1) {
                            return 857;
                        }
                    }
                    if (cl == 2 && s[4] == 2) { 
                        k = s[5];
                        if (k == 1 && s[6] == 1 && s[7] == 3) {
                            return 887;
                        }
                        if (k == 2 && s[6] == 1 && s[7] == 2) {
                            return 890;
                        }
                        if (k == 3 && s[6] == 1 && s[7] == 1) {
                            return 893;
                        }
                    }
                    if (cl == 3 && s[4] == 2) { 
                        // cl is reused for s[5]. This is the last test on cl here, and the dx == 4
                        // branch assigns cl again from s[2].
                        cl = s[5];
                        if (cl == 1 && s[6] == 1 && s[7] == 2) {
                            return 924;
                        }
                        if (cl == 2 && s[6] == 1 && s[7] == 1) {
                            return 927;
                        }
                    }
                }
            }
            // Example: {2,4,1,1,1,1,2,5} returns 592.
            if (dx == 4) { 
                cl = s[2];
                if (cl == 1) { 
                    k = s[3];
                    if (k == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            t = s[5];
                            if (t == 1 && s[6] == 2 && s[7] == 5) {
                                return 592;
                            }
                            if (t == 2 && s[6] == 2 && s[7] == 4) {
                                return 594;
                            }
                            if (t == 3 && s[6] == 2 && s[7] == 3) {
                                return 596;
                            }
                            if (t == 4 && s[6] == 2 && s[7] == 2) {
                                return 599;
                            }
                            if (t == 5 && s[6] == 2 && s[7] == 1) {
                                return 601;
                            }
                        }
                        if (a == 2) { 
                            t = s[5];
                            if (t == 1 && s[6] == 3 && s[7] == 3) {
                                return 603;
                            }
                            if (t == 2 && s[6] == 3 && s[7] == 2) {
                                return 606;
                            }
                            if (t == 3 && s[6] == 3 && s[7] == 1) {
                                return 608;
                            }
                        }
                        if (a == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 612;
                        }
                    }
                    if (k == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            t = s[5];
                            if (t == 1 && s[6] == 2 && s[7] == 4) {
                                return 627;
                            }
                            if (t == 4 && s[6] == 2 && s[7] == 1) {
                                return 638;
                            }
                        }
                        if (a == 2) { 
                            // a is reused for s[5]. a == 2 is the last test on a in the k == 2
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 3 && s[7] == 2) {
                                return 643;
                            }
                            if (a == 2 && s[6] == 3 && s[7] == 1) {
                                return 646;
                            }
                        }
                    }
                    if (k == 3) { 
                        a = s[4];
                        if (a == 1) { 
                            t = s[5];
                            if (t == 1 && s[6] == 2 && s[7] == 3) {
                                return 678;
                            }
                            if (t == 3 && s[6] == 2 && s[7] == 1) {
                                return 685;
                            }
                        }
                        if (a == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 694;
                        }
                    }
                    if (k == 4 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 2 && s[7] == 2) {
                            return 736;
                        }
                        if (a == 2 && s[6] == 2 && s[7] == 1) {
                            return 739;
                        }
                    }
                    if (k == 5 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 781;
                    }
                }
                // Example: {2,4,2,1,1,1,1,5} returns 817.
                if (cl == 2) { 
                    r = s[3];
                    if (r == 1) { 
                        n = s[4];
                        if (n == 1) { 
                            a = s[5];
                            if (a == 1 && s[6] == 1 && s[7] == 5) {
                                return 817;
                            }
                            if (a == 2 && s[6] == 1 && s[7] == 4) {
                                return 818;
                            }
                            if (a == 3 && s[6] == 1 && s[7] == 3) {
                                return 820;
                            }
                            if (a == 4 && s[6] == 1 && s[7] == 2) {
                                return 822;
                            }
                            if (a == 5 && s[6] == 1 && s[7] == 1) {
                                return 823;
                            }
                        }
                        if (n == 2) { 
                            a = s[5];
                            if (a == 1 && s[6] == 2 && s[7] == 3) {
                                return 827;
                            }
                            if (a == 2 && s[6] == 2 && s[7] == 2) {
                                return 830;
                            }
                            if (a == 3 && s[6] == 2 && s[7] == 1) {
                                return 832;
                            }
                        }
                        if (n == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 839;
                        }
                    }
                    if (r == 2 && s[4] == 1) { 
                        n = s[5];
                        if (n == 1 && s[6] == 1 && s[7] == 4) {
                            return 849;
                        }
                        if (n == 4 && s[6] == 1 && s[7] == 1) {
                            return 856;
                        }
                    }
                    if (r == 3) { 
                        n = s[4];
                        if (n == 1) { 
                            a = s[5];
                            if (a == 1 && s[6] == 1 && s[7] == 3) {
                                return 885;
                            }
                            if (a == 3 && s[6] == 1 && s[7] == 1) {
                                return 891;
                            }
                        }
                        if (n == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 898;
                        }
                    }
                    if (r == 4 && s[4] == 1) { 
                        // r is reused for s[5]. This is the last test on r in the cl == 2 block,
                        // and the sz == 3 branch assigns r again from s[2].
                        r = s[5];
                        if (r == 1 && s[6] == 1 && s[7] == 2) {
                            return 923;
                        }
                        if (r == 2 && s[6] == 1 && s[7] == 1) {
                            return 925;
                        }
                    }

                }
            }
            // dx == 5 is accepted only with s[2] == 1. Example: {2,5,1,1,1,2,2,3} returns 807.
            if (dx == 5 && s[2] == 1) { 
                // Here @do holds s[3]. In the sz == 3 branch the same name holds s[1].
                @do = s[3];
                if (@do == 1 && s[4] == 1 && s[5] == 2 && s[6] == 2 && s[7] == 3) {
                    return 807;
                }
                if (@do == 2) { 
                    r = s[4];
                    if (r == 1) { 
                        n = s[5];
                        if (n == 1 && s[6] == 2 && s[7] == 3) {
                            return 825;
                        }
                        if (n == 2 && s[6] == 2 && s[7] == 2) {
                            return 828;
                        }
                    }
                    if (r == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 837;
                    }
                }
                if (@do == 3 && s[4] == 1 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                    return 861;
                }
                if (@do == 4 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                    return 896;
                }
            }
        }
        // First width 3. Example: {3,1,1,1,1,1,3,6} returns 0.
        if (sz == 3) {
            @do = s[1];
            if (@do == 1) { 
                r = s[2];
                if (r == 1) { 
                    n = s[3];
                    if (n == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 3 && s[7] == 6) {
                                // 0 is a valid codeword, so callers must test the result against
                                // -1, not against zero.
                                return 0;
                            }
                            if (e == 2 && s[6] == 3 && s[7] == 5) {
                                return 3;
                            }
                            if (e == 3 && s[6] == 3 && s[7] == 4) {
                                return 7;
                            }
                        }
                        if (a == 2) { 
                            e = s[5];
                            if (e == 1 && s[6] == 4 && s[7] == 4) {
                                return 13;
                            }
                            if (e == 2 && s[6] == 4 && s[7] == 3) {
                                return 16;
                            }
                        }
                        if (a == 3) { 
                            // a is reused for s[5]. a == 3 is the last test on a in the n == 1
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 5 && s[7] == 2) {
                                return 23;
                            }
                            if (a == 2 && s[6] == 5 && s[7] == 1) {
                                return 26;
                            }
                        }
                    }
                    if (n == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 3 && s[7] == 5) {
                                return 35;
                            }
                            if (e == 2 && s[6] == 3 && s[7] == 4) {
                                return 39;
                            }
                            if (e == 3 && s[6] == 3 && s[7] == 3) {
                                return 42;
                            }
                            if (e == 4 && s[6] == 3 && s[7] == 2) {
                                return 45;
                            }
                        }
                        if (a == 2) { 
                            e = s[5];
                            if (e == 1 && s[6] == 4 && s[7] == 3) {
                                return 50;
                            }
                            if (e == 2 && s[6] == 4 && s[7] == 2) {
                                return 54;
                            }
                            if (e == 3 && s[6] == 4 && s[7] == 1) {
                                return 57;
                            }
                        }
                        if (a == 3 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 62;
                        }
                    }
                    if (n == 3) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 3 && s[7] == 4) {
                                return 72;
                            }
                            if (e == 2 && s[6] == 3 && s[7] == 3) {
                                return 75;
                            }
                            if (e == 3 && s[6] == 3 && s[7] == 2) {
                                return 79;
                            }
                        }
                        if (a == 2) { 
                            // a is reused for s[5]. a == 2 is the last test on a in the n == 3
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 4 && s[7] == 2) {
                                return 86;
                            }
                            if (a == 2 && s[6] == 4 && s[7] == 1) {
                                return 89;
                            }
                        }
                    }
                    if (n == 4) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 3 && s[7] == 3) {
                                return 101;
                            }
                            if (e == 2 && s[6] == 3 && s[7] == 2) {
                                return 105;
                            }
                            if (e == 3 && s[6] == 3 && s[7] == 1) {
                                return 108;
                            }
                        }
                        if (a == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 115;
                        }
                    }
                    if (n == 5 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 3 && s[7] == 2) {
                            return 126;
                        }
                        if (a == 2 && s[6] == 3 && s[7] == 1) {
                            return 129;
                        }
                    }
                    if (n == 6 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 139;
                    }

                }
                if (r == 2)
                {
                    @or = s[3];
                    if (@or == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 2 && s[7] == 6) {
                                return 176;
                            }
                            if (e == 2 && s[6] == 2 && s[7] == 5) {
                                return 179;
                            }
                            if (e == 3 && s[6] == 2 && s[7] == 4) {
                                return 183;
                            }
                            if (e == 4 && s[6] == 2 && s[7] == 3) {
                                return 186;
                            }
                            if (e == 5 && s[6] == 2 && s[7] == 2) {
                                return 189;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 3 && s[7] == 3) {
                            return 198;
                        }
                        if (a == 3 && s[5] == 2 && s[6] == 4 && s[7] == 1) {
                            return 216;
                        }
                    }
                    if (@or == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 2 && s[7] == 5) {
                                return 232;
                            }
                            if (e == 2 && s[6] == 2 && s[7] == 4) {
                                return 236;
                            }
                            if (e == 3 && s[6] == 2 && s[7] == 3) {
                                return 239;
                            }
                            if (e == 4 && s[6] == 2 && s[7] == 2) {
                                return 242;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 3 && s[7] == 2) {
                            return 253;
                        }
                    }
                    if (@or == 3) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 2 && s[7] == 4) {
                                return 283;
                            }
                            if (e == 2 && s[6] == 2 && s[7] == 3) {
                                return 286;
                            }
                            if (e == 3 && s[6] == 2 && s[7] == 2) {
                                return 289;
                            }
                            if (e == 4 && s[6] == 2 && s[7] == 1) {
                                return 291;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 303;
                        }
                    }
                    if (@or == 4 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 2 && s[7] == 3) {
                            return 323;
                        }
                        if (a == 2 && s[6] == 2 && s[7] == 2) {
                            return 326;
                        }
                        if (a == 3 && s[6] == 2 && s[7] == 1) {
                            return 328;
                        }
                    }
                    if (@or == 5 && s[4] == 1) { 
                        @if = s[5];
                        if (@if == 1 && s[6] == 2 && s[7] == 2) {
                            return 348;
                        }
                        if (@if == 2 && s[6] == 2 && s[7] == 1) {
                            return 349;
                        }
                    }

                }
                if (r == 3) { 
                    @if = s[3];
                    if (@if == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 1 && s[7] == 6) {
                                return 434;
                            }
                            if (e == 2 && s[6] == 1 && s[7] == 5) {
                                return 437;
                            }
                            if (e == 3 && s[6] == 1 && s[7] == 4) {
                                return 440;
                            }
                            if (e == 4 && s[6] == 1 && s[7] == 3) {
                                return 442;
                            }
                            if (e == 5 && s[6] == 1 && s[7] == 2) {
                                return 444;
                            }
                        }
                        if (a == 2) { 
                            e = s[5];
                            if (e == 2 && s[6] == 2 && s[7] == 3) {
                                return 453;
                            }
                            if (e == 4 && s[6] == 2 && s[7] == 1) {
                                return 459;
                            }
                        }
                        if (a == 3 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 474;
                        }
                    }
                    if (@if == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 1 && s[7] == 5) {
                                return 498;
                            }
                            if (e == 2 && s[6] == 1 && s[7] == 4) {
                                return 501;
                            }
                            if (e == 3 && s[6] == 1 && s[7] == 3) {
                                return 503;
                            }
                            if (e == 4 && s[6] == 1 && s[7] == 2) {
                                return 505;
                            }
                            if (e == 5 && s[6] == 1 && s[7] == 1) {
                                return 506;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 514;
                        }
                    }
                    
                    if (@if == 3) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 1 && s[7] == 4) {
                                return 549;
                            }
                            if (e == 2 && s[6] == 1 && s[7] == 3) {
                                return 551;
                            }
                            if (e == 3 && s[6] == 1 && s[7] == 2) {
                                return 553;
                            }
                            if (e == 4 && s[6] == 1 && s[7] == 1) {
                                return 554;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 561;
                        }
                    }
                    // Only one pattern sits under @if == 4: {3,1,3,4,1,3,1,1} gives 583.
                    if (@if == 4) { 
                        if (s[4] == 1 && s[5] == 3 && s[6] == 1 && s[7] == 1) {
                            return 583;
                        }
                    }

                }
                if (r == 4) { 
                    x = s[3];
                    if (x == 1) { 
                        a = s[4];
                        if (a == 2) { 
                            e = s[5];
                            if (e == 1 && s[6] == 1 && s[7] == 4) {
                                return 713;
                            }
                            if (e == 2 && s[6] == 1 && s[7] == 3) {
                                return 716;
                            }
                            if (e == 3 && s[6] == 1 && s[7] == 2) {
                                return 718;
                            }
                            if (e == 4 && s[6] == 1 && s[7] == 1) {
                                return 720;
                            }
                        }
                        if (a == 3 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 730;
                        }
                    }
                    if (x == 2 && s[4] == 2) { 
                        a = s[5];
                        if (a == 1 && s[6] == 1 && s[7] == 3) {
                            return 765;
                        }
                        if (a == 2 && s[6] == 1 && s[7] == 2) {
                            return 767;
                        }
                        if (a == 3 && s[6] == 1 && s[7] == 1) {
                            return 769;
                        }
                    }
                    if (x == 3 && s[4] == 2) { 
                        // x is reused for s[5]. x == 3 is the last test on x in the r == 4 block.
                        x = s[5];
                        if (x == 1 && s[6] == 1 && s[7] == 2) {
                            return 796;
                        }
                        if (x == 2 && s[6] == 1 && s[7] == 1) {
                            return 797;
                        }
                    }
                }
                if (r == 5 && s[3] == 1 && s[4] == 3) { 
                    @is = s[5];
                    if (@is == 1 && s[6] == 1 && s[7] == 2) {
                        return 920;
                    }
                    if (@is == 2 && s[6] == 1 && s[7] == 1) {
                        return 922;
                    }
                }
            }
            // Example: {3,2,1,1,1,1,3,5} returns 143.
            if (@do == 2) { 
                @is = s[2];
                if (@is == 1) { 
                    x = s[3];
                    if (x == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 3 && s[7] == 5) {
                                return 143;
                            }
                            if (e == 2 && s[6] == 3 && s[7] == 4) {
                                return 147;
                            }
                            if (e == 3 && s[6] == 3 && s[7] == 3) {
                                return 150;
                            }
                        }
                        if (a == 2) { 
                            e = s[5];
                            if (e == 1 && s[6] == 4 && s[7] == 3) {
                                return 156;
                            }
                            if (e == 2 && s[6] == 4 && s[7] == 2) {
                                return 160;
                            }
                        }
                        if (a == 3 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 167;
                        }
                    }
                    if (x == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 3 && s[7] == 4) {
                                return 191;
                            }
                            if (e == 2 && s[6] == 3 && s[7] == 3) {
                                return 195;
                            }
                            if (e == 4 && s[6] == 3 && s[7] == 1) {
                                return 203;
                            }
                        }
                        if (a == 2) { 
                            // a is reused for s[5]. a == 2 is the last test on a in the x == 2
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 4 && s[7] == 2) {
                                return 209;
                            }
                            if (a == 2 && s[6] == 4 && s[7] == 1) {
                                return 213;
                            }
                        }
                    }
                    if (x == 3) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 3 && s[7] == 3) {
                                return 246;
                            }
                            if (e == 2 && s[6] == 3 && s[7] == 2) {
                                return 250;
                            }
                            if (e == 3 && s[6] == 3 && s[7] == 1) {
                                return 254;
                            }
                        }
                        if (a == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 264;
                        }
                    }
                    if (x == 4 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 3 && s[7] == 2) {
                            return 296;
                        }
                        if (a == 2 && s[6] == 3 && s[7] == 1) {
                            return 300;
                        }
                    }
                    if (x == 5 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 333;
                    }

                }
                // Example: {3,2,2,1,1,1,2,5} returns 385.
                if (@is == 2) { 
                    g = s[3];
                    if (g == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 2 && s[7] == 5) {
                                return 385;
                            }
                            if (e == 2 && s[6] == 2 && s[7] == 4) {
                                return 389;
                            }
                            if (e == 3 && s[6] == 2 && s[7] == 3) {
                                return 392;
                            }
                            if (e == 4 && s[6] == 2 && s[7] == 2) {
                                return 395;
                            }
                            if (e == 5 && s[6] == 2 && s[7] == 1) {
                                return 397;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 3 && s[7] == 2) {
                            return 406;
                        }
                        if (a == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 419;
                        }
                    }
                    if (g == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 2 && s[7] == 4) {
                                return 446;
                            }
                            if (e == 4 && s[6] == 2 && s[7] == 1) {
                                return 457;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 471;
                        }
                    }
                    if (g == 3 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 2 && s[7] == 3) {
                            return 508;
                        }
                        if (a == 3 && s[6] == 2 && s[7] == 1) {
                            return 515;
                        }
                    }
                    if (g == 4 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 2 && s[7] == 2) {
                            return 556;
                        }
                        if (a == 2 && s[6] == 2 && s[7] == 1) {
                            return 559;
                        }
                    }
                    if (g == 5 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 584;
                    }
                }
                if (@is == 3) { 
                    g = s[3];
                    if (g == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 1 && s[7] == 5) {
                                return 655;
                            }
                            if (e == 2 && s[6] == 1 && s[7] == 4) {
                                return 658;
                            }
                            if (e == 3 && s[6] == 1 && s[7] == 3) {
                                return 660;
                            }
                            if (e == 4 && s[6] == 1 && s[7] == 2) {
                                return 662;
                            }
                            if (e == 5 && s[6] == 1 && s[7] == 1) {
                                return 663;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 670;
                        }
                    }
                    if (g == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 1 && s[7] == 4) {
                                return 711;
                            }
                            if (e == 4 && s[6] == 1 && s[7] == 1) {
                                return 719;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 728;
                        }
                    }
                    if (g == 3 && s[4] == 1) { 
                        // g is reused for s[5]. g == 3 is the last test on g in the @is == 3
                        // block.
                        g = s[5];
                        if (g == 1 && s[6] == 1 && s[7] == 3) {
                            return 763;
                        }
                        if (g == 3 && s[6] == 1 && s[7] == 1) {
                            return 768;
                        }
                    }
                }
                // Example: {3,2,4,1,2,1,1,3} returns 880.
                if (@is == 4) {
                    ch = s[3];
                    if (ch == 1 && s[4] == 2) {
                        g = s[5];
                        if (g == 1 && s[6] == 1 && s[7] == 3) {
                            return 880;
                        }
                        if (g == 2 && s[6] == 1 && s[7] == 2) {
                            return 882;
                        }
                        if (g == 3 && s[6] == 1 && s[7] == 1) {
                            return 884;
                        }
                    }
                    if (ch == 2 && s[4] == 2) {
                        // ch is overwritten with s[5]. This is the last test on ch here, and the
                        // @do == 3 branch assigns ch again from s[2].
                        ch = s[5];
                        if (ch == 1 && s[6] == 1 && s[7] == 2) {
                            return 918;
                        }
                        if (ch == 2 && s[6] == 1 && s[7] == 1) {
                            return 921;
                        }
                    }
                }
            }
            // Example: {3,3,1,1,1,1,3,4} returns 357.
            if (@do == 3) { 
                ch = s[2];
                if (ch == 1) { 
                    g = s[3];
                    if (g == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 3 && s[7] == 4) {
                                return 357;
                            }
                            if (e == 2 && s[6] == 3 && s[7] == 3) {
                                return 360;
                            }
                            if (e == 3 && s[6] == 3 && s[7] == 2) {
                                return 363;
                            }
                        }
                        if (a == 2) {
                            // a is reused for s[5]. a == 2 is the last test on a in the g == 1
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 4 && s[7] == 2) {
                                return 370;
                            }
                            if (a == 2 && s[6] == 4 && s[7] == 1) {
                                return 373;
                            }
                        }
                    }
                    if (g == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 3 && s[7] == 3) {
                                return 399;
                            }
                            if (e == 2 && s[6] == 3 && s[7] == 2) {
                                return 403;
                            }
                            if (e == 3 && s[6] == 3 && s[7] == 1) {
                                return 407;
                            }
                        }
                        if (a == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 416;
                        }
                    }
                    if (g == 3 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 3 && s[7] == 2) {
                            return 463;
                        }
                        if (a == 2 && s[6] == 3 && s[7] == 1) {
                            return 467;
                        }
                    }
                    if (g == 4 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 523;
                    }
                }
                if (ch == 2) { 
                    g = s[3];
                    if (g == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 2 && s[7] == 4) {
                                return 617;
                            }
                            if (e == 2 && s[6] == 2 && s[7] == 3) {
                                return 620;
                            }
                            if (e == 3 && s[6] == 2 && s[7] == 2) {
                                return 622;
                            }
                            if (e == 4 && s[6] == 2 && s[7] == 1) {
                                return 624;
                            }
                        }
                        if (a == 2) { 
                            // a is reused for s[5]. a == 2 is the last test on a in the g == 1
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 3 && s[7] == 2) {
                                return 631;
                            }
                            if (a == 2 && s[6] == 3 && s[7] == 1) {
                                return 635;
                            }
                        }
                    }
                    if (g == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            e = s[5];
                            if (e == 1 && s[6] == 2 && s[7] == 3) {
                                return 665;
                            }
                            if (e == 2 && s[6] == 2 && s[7] == 2) {
                                return 668;
                            }
                            if (e == 3 && s[6] == 2 && s[7] == 1) {
                                return 671;
                            }
                        }
                        if (a == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 681;
                        }
                    }
                    if (g == 3 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 2 && s[7] == 2) {
                            return 722;
                        }
                        if (a == 2 && s[6] == 2 && s[7] == 1) {
                            return 725;
                        }
                    }
                    if (g == 4 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 771;
                    }
                }
                // Example: {3,3,3,1,1,1,1,4} returns 845.
                if (ch == 3) { 
                    l = s[3];
                    if (l == 1) { 
                        g = s[4];
                        if (g == 1) { 
                            a = s[5];
                            if (a == 1 && s[6] == 1 && s[7] == 4) {
                                return 845;
                            }
                            if (a == 2 && s[6] == 1 && s[7] == 3) {
                                return 846;
                            }
                            if (a == 3 && s[6] == 1 && s[7] == 2) {
                                return 847;
                            }
                            if (a == 4 && s[6] == 1 && s[7] == 1) {
                                return 848;
                            }
                        }
                        if (g == 2) { 
                            // g is reused for s[5]. g == 2 is the last test on g in the l == 1
                            // block.
                            g = s[5];
                            if (g == 1 && s[6] == 2 && s[7] == 2) {
                                return 851;
                            }
                            if (g == 2 && s[6] == 2 && s[7] == 1) {
                                return 854;
                            }
                        }
                    }
                    if (l == 2) { 
                        g = s[4];
                        if (g == 1) { 
                            a = s[5];
                            if (a == 1 && s[6] == 1 && s[7] == 3) {
                                return 879;
                            }
                            if (a == 3 && s[6] == 1 && s[7] == 1) {
                                return 883;
                            }
                        }
                        if (g == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 888;
                        }
                    }
                    if (l == 3 && s[4] == 1) { 
                        // l is reused for s[5]. This is the last test on l here, and the @do == 4
                        // branch reads l again from s[3].
                        l = s[5];
                        if (l == 1 && s[6] == 1 && s[7] == 2) {
                            return 917;
                        }
                        if (l == 2 && s[6] == 1 && s[7] == 1) {
                            return 919;
                        }
                    }
                }

            }
            // by is set from s[2] on the next line. The sz == 4 branch assigns it again from s[1].
            // Example: {3,4,1,1,1,3,3,1} returns 597.
            if (@do == 4) { 
                by = s[2];
                if (by == 1) { 
                    l = s[3];
                    if (l == 1) { 
                        g = s[4];
                        if (g == 1 && s[5] == 3 && s[6] == 3 && s[7] == 1) {
                            return 597;
                        }
                        if (g == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 604;
                        }
                    }
                    if (l == 2 && s[4] == 1) { 
                        // l is reused for s[5]. l == 2 is the last test on l in the by == 1 block.
                        l = s[5];
                        if (l == 1 && s[6] == 3 && s[7] == 2) {
                            return 628;
                        }
                        if (l == 2 && s[6] == 3 && s[7] == 1) {
                            return 632;
                        }
                    }
                }
                // by is overwritten with s[3] inside its own by == 2 test. No later sibling here
                // tests by against s[2].
                if (by == 2) { 
                    by = s[3];
                    if (by == 1 && s[4] == 1) { 
                        l = s[5];
                        if (l == 2 && s[6] == 2 && s[7] == 2) {
                            return 819;
                        }
                        if (l == 3 && s[6] == 2 && s[7] == 1) {
                            return 821;
                        }
                    }
                    if (by == 2 && s[4] == 1 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                        return 852;
                    }
                    if (by == 3 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 886;
                    }
                }
            }
        }
        // by is taken from s[1] on the next line. Example: {4,1,1,1,1,1,4,4} returns 1.
        if (sz == 4) {       
            by = s[1];
            if (by == 1) { 
                l = s[2];
                if (l == 1) { 
                    g = s[3];
                    if (g == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            j = s[5];
                            if (j == 1 && s[6] == 4 && s[7] == 4) {
                                return 1;
                            }
                            if (j == 2 && s[6] == 4 && s[7] == 3) {
                                return 4;
                            }
                        }
                        if (a == 2) { 
                            // a is reused for s[5]. a == 2 is the last test on a in the g == 1
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 5 && s[7] == 2) {
                                return 14;
                            }
                            if (a == 2 && s[6] == 5 && s[7] == 1) {
                                return 17;
                            }
                        }
                    }
                    if (g == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            j = s[5];
                            if (j == 1 && s[6] == 4 && s[7] == 3) {
                                return 36;
                            }
                            if (j == 2 && s[6] == 4 && s[7] == 2) {
                                return 40;
                            }
                        }
                        if (a == 2 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 51;
                        }
                    }
                    if (g == 3 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 4 && s[7] == 2) {
                            return 73;
                        }
                        if (a == 2 && s[6] == 4 && s[7] == 1) {
                            return 76;
                        }
                    }
                    if (g == 4 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                        return 102;
                    }
                }
                if (l == 2) { 
                    g = s[3];
                    if (g == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            j = s[5];
                            if (j == 1 && s[6] == 3 && s[7] == 4) {
                                return 177;
                            }
                            if (j == 2 && s[6] == 3 && s[7] == 3) {
                                return 180;
                            }
                            if (j == 3 && s[6] == 3 && s[7] == 2) {
                                return 184;
                            }
                            if (j == 4 && s[6] == 3 && s[7] == 1) {
                                return 187;
                            }
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 4 && s[7] == 1) {
                            return 199;
                        }
                    }
                    if (g == 2 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 3 && s[7] == 3) {
                            return 233;
                        }
                        if (a == 2 && s[6] == 3 && s[7] == 2) {
                            return 237;
                        }
                        if (a == 3 && s[6] == 3 && s[7] == 1) {
                            return 240;
                        }
                    }
                    if (g == 3 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 3 && s[7] == 2) {
                            return 284;
                        }
                        if (a == 2 && s[6] == 3 && s[7] == 1) {
                            return 287;
                        }
                    }
                    if (g == 4 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 324;
                    }
                }
                if (l == 3) { 
                    g = s[3];
                    if (g == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            j = s[5];
                            if (j == 1 && s[6] == 2 && s[7] == 4) {
                                return 435;
                            }
                            if (j == 2 && s[6] == 2 && s[7] == 3) {
                                return 438;
                            }
                            if (j == 3 && s[6] == 2 && s[7] == 2) {
                                return 441;
                            }
                            if (j == 4 && s[6] == 2 && s[7] == 1) {
                                return 443;
                            }
                        }
                        // This test and the next both need a == 2, but they differ in s[5] and
                        // s[7], so at most one can hold.
                        if (a == 2 && s[5] == 1 && s[6] == 3 && s[7] == 2) {
                            return 450;
                        }
                        if (a == 2 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 454;
                        }
                    }
                    if (g == 2 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 2 && s[7] == 3) {
                            return 499;
                        }
                        if (a == 2 && s[6] == 2 && s[7] == 2) {
                            return 502;
                        }
                        if (a == 3 && s[6] == 2 && s[7] == 1) {
                            return 504;
                        }
                    }
                    // g == 2 with s[4] == 2 is a different pattern from g == 2 with s[4] == 1
                    // above. Both can stay because they never overlap.
                    if (g == 2 && s[4] == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 512;
                    }
                    if (g == 3 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 2) {
                        return 550;
                    }
                    if (g == 3 && s[4] == 1 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                        return 552;
                    }
                    if (g == 4 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 582;
                    }
                }
                if (l == 4)
                {
                    g = s[3];
                    if (g == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            j = s[5];
                            if (j == 1 && s[6] == 1 && s[7] == 4) {
                                return 705;
                            }
                            if (j == 2 && s[6] == 1 && s[7] == 3) {
                                return 707;
                            }
                            if (j == 3 && s[6] == 1 && s[7] == 2) {
                                return 709;
                            }
                            if (j == 4 && s[6] == 1 && s[7] == 1) {
                                return 710;
                            }
                        }
                        if (a == 2) { 
                            // a is reused for s[5]. a == 2 is the last test on a in the g == 1
                            // block.
                            a = s[5];
                            if (a == 1 && s[6] == 2 && s[7] == 2) {
                                return 714;
                            }
                            if (a == 2 && s[6] == 2 && s[7] == 1) {
                                return 717;
                            }
                        }
                    }
                    if (g == 2) { 
                        a = s[4];
                        if (a == 1) { 
                            j = s[5];
                            if (j == 1 && s[6] == 1 && s[7] == 3) {
                                return 759;
                            }
                            if (j == 2 && s[6] == 1 && s[7] == 2) {
                                return 761;
                            }
                            if (j == 3 && s[6] == 1 && s[7] == 1) {
                                return 762;
                            }
                        }
                        if (a == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 766;
                        }
                    }
                    if (g == 3 && s[4] == 1 && s[5] == 2 && s[6] == 1 && s[7] == 1) {
                        return 795;
                    }
                }
                // Example: {4,1,5,1,2,1,1,2} returns 914.
                if (l == 5 && s[3] == 1 && s[4] == 2) { 
                    @in = s[5];
                    if (@in == 1 && s[6] == 1 && s[7] == 2) {
                        return 914;
                    }
                    if (@in == 2 && s[6] == 1 && s[7] == 1) {
                        return 916;
                    }
                }

            }
            // Example: {4,2,1,1,1,1,4,3} returns 144.
            if (by == 2) { 
                @in = s[2];
                if (@in == 1) { 
                    g = s[3];
                    if (g == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            j = s[5];
                            if (j == 1 && s[6] == 4 && s[7] == 3) {
                                return 144;
                            }
                            if (j == 2 && s[6] == 4 && s[7] == 2) {
                                return 148;
                            }
                            if (j == 3 && s[6] == 4 && s[7] == 1) {
                                return 151;
                            }
                        }
                        if (a == 2 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 157;
                        }
                    }
                    if (g == 2 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 4 && s[7] == 2) {
                            return 192;
                        }
                        if (a == 2 && s[6] == 4 && s[7] == 1) {
                            return 196;
                        }
                    }
                    if (g == 3 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                        return 247;
                    }
                }
                if (@in == 2) { 
                    g = s[3];
                    if (g == 1 && s[4] == 1) {
                        a = s[5];
                        if (a == 1 && s[6] == 3 && s[7] == 3) {
                            return 386;
                        }
                        if (a == 2 && s[6] == 3 && s[7] == 2) {
                            return 390;
                        }
                        if (a == 3 && s[6] == 3 && s[7] == 1) {
                            return 393;
                        }
                    }
                    if (g == 2 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 3 && s[7] == 2) {
                            return 447;
                        }
                        if (a == 2 && s[6] == 3 && s[7] == 1) {
                            return 451;
                        }
                    }
                    if (g == 3 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 509;
                    }
                }
                if (@in == 3) { 
                    g = s[3];
                    if (g == 1 && s[4] == 1) {
                        a = s[5];
                        if (a == 1 && s[6] == 2 && s[7] == 3) {
                            return 656;
                        }
                        if (a == 2 && s[6] == 2 && s[7] == 2) {
                            return 659;
                        }
                        if (a == 3 && s[6] == 2 && s[7] == 1) {
                            return 661;
                        }
                    }
                    if (g == 2 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 2 && s[7] == 2) {
                            return 712;
                        }
                        if (a == 2 && s[6] == 2 && s[7] == 1) {
                            return 715;
                        }
                    }
                    if (g == 3 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 764;
                    }
                }
                if (@in == 4) { 
                    w = s[3];
                    if (w == 1) { 
                        g = s[4];
                        if (g == 1) { 
                            a = s[5];
                            if (a == 1 && s[6] == 1 && s[7] == 3) {
                                return 876;
                            }
                            if (a == 2 && s[6] == 1 && s[7] == 2) {
                                return 877;
                            }
                            if (a == 3 && s[6] == 1 && s[7] == 1) {
                                return 878;
                            }
                        }
                        if (g == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 881;
                        }
                    }
                    if (w == 2 && s[4] == 1) { 
                        // w is reused for s[5]. w == 2 is the last test on w in the @in == 4
                        // block.
                        w = s[5];
                        if (w == 1 && s[6] == 1 && s[7] == 2) {
                            return 913;
                        }
                        if (w == 2 && s[6] == 1 && s[7] == 1) {
                            return 915;
                        }
                    }
                }
            }
            // Example: {4,3,1,1,1,1,4,2} returns 358.
            if (by == 3) { 
                rl = s[2];
                if (rl == 1) { 
                    w = s[3];
                    if (w == 1 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 2) {
                        return 358;
                    }
                    if (w == 2 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                        return 400;
                    }
                }
                if (rl == 2 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 2) {
                    return 618;
                }
            }
        }
        // First width 5. Example: {5,1,1,1,1,1,5,2} returns 2.
        if (sz == 5) { 
            rl = s[1];
            if (rl == 1) { 
                w = s[2];
                if (w == 1) { 
                    g = s[3];
                    if (g == 1) { 
                        a = s[4];
                        if (a == 1) { 
                            int @and = s[5];
                            if (@and == 1 && s[6] == 5 && s[7] == 2) {
                                return 2;
                            }
                            if (@and == 2 && s[6] == 5 && s[7] == 1) {
                                return 5;
                            }
                        }
                        // {5,1,1,1,6,1,1,1} gives 34. The wide element here is s[4], not a
                        // trailing one.
                        if (a == 6 && s[5] == 1 && s[6] == 1 && s[7] == 1) {
                            return 34;
                        }
                    }
                    if (g == 2 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                        return 37;
                    }
                }
                if (w == 2) { 
                    g = s[3];
                    if (g == 1 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 4 && s[7] == 2) {
                            return 178;
                        }
                        if (a == 2 && s[6] == 4 && s[7] == 1) {
                            return 181;
                        }
                    }
                    if (g == 2 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                        return 234;
                    }
                }
                if (w == 3) { 
                    g = s[3];
                    if (g == 1 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 3 && s[7] == 2) {
                            return 436;
                        }
                        if (a == 2 && s[6] == 3 && s[7] == 1) {
                            return 439;
                        }
                    }
                    if (g == 2 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 500;
                    }
                }
                if (w == 4) { 
                    g = s[3];
                    if (g == 1 && s[4] == 1) { 
                        a = s[5];
                        if (a == 1 && s[6] == 2 && s[7] == 2) {
                            return 706;
                        }
                        if (a == 2 && s[6] == 2 && s[7] == 1) {
                            return 708;
                        }
                    }
                    if (g == 2 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 760;
                    }
                }
                if (w == 5 && s[3] == 1 && s[4] == 1) { 
                    // The loop body runs once. Both matches return, and otherwise break leaves the
                    // loop and control falls through to -1.
                    for (int alt = s[5]; ; ) {
                        if (alt == 1 && s[6] == 1 && s[7] == 2) {
                            return 911;
                        }
                        if (alt == 2 && s[6] == 1 && s[7] == 1) {
                            return 912;
                        }
                        break;
                    }
                }
            }
            // Only three patterns start 5,2. Example: {5,2,1,1,1,1,5,1} returns 145.
            if (rl == 2) { 
                int @add = s[2];
                if (@add == 1 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                    return 145;
                }

                if (@add == 2 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 4 &&s[7] == 1) {
                    return 387;
                }

                if (@add == 3 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                    return 657;
                }
            }
        }
        
        // Every miss ends here: a first width outside 1..5, any width of zero or less, a total
        // other than 17, or any ordering the table does not list.
        return -1;
    }
}
