internal partial class Module {
    /// <summary>
    /// Maps eight integer widths, read through s as s[0] to s[7], to one number by walking a fixed
    /// decision tree. Each level compares one more width, and a leaf returns a constant when s[5],
    /// s[6] and s[7] match exactly. Any combination not in the tree ends at the final return of -1,
    /// including zero, negative or very large widths. The pointer is indexed without checks, so s
    /// must address at least eight readable ints. Because &amp;&amp; short-circuits, reading stops
    /// at the first mismatch. Trace {1,1,1,1,1,5,1,6}: widths 1,1,1,1,1 select the groups, then
    /// s[5] == 5, s[6] == 1 and s[7] == 6 return 9.
    /// </summary>
    public static unsafe int Pdf417Cluster0(int* s)
    {
        // Each local is named after the one width it holds: wK is s[K], as in Pdf417Cluster6.
        int w1, w2, w3, w4, w5;
        // s[0] is read on every call. The five if blocks below test w0 for 1 to 5 in turn, and w0
        // is never assigned again, so at most one of them is entered. A first width of 0, 6 or a
        // negative value skips them all, and the method returns -1 after reading only s[0].
        int w0 = s[0];
        
        // Patterns whose first width is 1 live in this block. If control leaves it without
        // returning, it still reaches the w0 == 2 to w0 == 5 tests. They all fail because w0 is
        // still 1, so the result is -1.
        if (w0 == 1) {
            // w1 is read only once the first width has matched. This block never assigns w1 again,
            // so its tests for w1 == 1, 2, 3, 4 and 5 are mutually exclusive. A second width
            // outside 1..5 leaves the block without another read.
            w1 = s[1];
            // Second width 1. This is the widest sub-tree in the method: it tests third widths 1
            // to 4, and each of those opens its own nested tree on s[3]. In the examples traced
            // below, each accepted pattern's eight widths add up to 17.
            if (w1 == 1) {
                // w2 holds the third width and splits this branch on s[2].
                w2 = s[2];
                // Prefix 1,1,1. Here s[3] selects one of six groups, w3 from 1 to 6. Trace
                // {1,1,1,2,1,4,1,6}: w3 == 2, w4 == 1, w5 == 4, s[6] == 1 and s[7] == 6, so the
                // method returns 43.
                if (w2 == 1) {
                    w3 = s[3];
                    // Prefix 1,1,1,1. In every pattern under this prefix, s[6] equals s[4]. The w4
                    // groups 1 to 5 below each show this: group 1 needs s[6] == 1, group 2 needs
                    // s[6] == 2, and so on.
                    if (w3 == 1) {
                        w4 = s[4];
                        // Only two full patterns exist in this group. Both need s[6] == 1, and
                        // s[5] and s[7] trade off (5 with 6, 6 with 5), so the sum stays 17. If
                        // neither holds, no return runs, and the w4 == 2 test below fails because
                        // w4 is still 1.
                        if (w4 == 1) {
                            w5 = s[5];
                            // {1,1,1,1,1,5,1,6} matches here. s[6] and s[7] are read only when w5
                            // is 5, thanks to short-circuit evaluation.
                            if (w5 == 5 && s[6] == 1 && s[7] == 6) {
                                return 9;
                            }
                            // Mirror of the test above with s[5] and s[7] swapped:
                            // {1,1,1,1,1,6,1,5} returns 11.
                            if (w5 == 6 && s[6] == 1 && s[7] == 5) {
                                return 11;
                            }

                        }
                        // w4 == 2 group. Both patterns need s[6] == 2, and s[5] + s[7] is 9 in
                        // each. {1,1,1,1,2,4,2,5} returns 20. Setting s[7] to 6 matches neither
                        // test, so control falls through every later sibling and ends at -1.
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 3 && s[6] == 2 && s[7] == 6) {
                                return 18;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 5) {
                                return 20;
                            }

                        }
                        // With w4 == 3, s[6] is 3, s[5] runs 1, 2, 3 and s[7] runs 6, 5, 4, so the
                        // total stays at 17. {1,1,1,1,3,2,3,5} returns 24.
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 6) {
                                return 21;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 5) {
                                return 24;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 4) {
                                return 27;
                            }

                        }
                        // w4 == 4: s[6] again equals s[4]. {1,1,1,1,4,2,4,3} returns 31, and
                        // {1,1,1,1,4,1,4,4} returns 29.
                        if (w4 == 4) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 4) {
                                return 29;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 3) {
                                return 31;
                            }
                        }
                        // Only one pattern has w4 == 5 under this prefix: {1,1,1,1,5,1,5,2},
                        // returning 33. The w5 local is assigned here but compared only once.
                        if (w4 == 5) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 5 && s[7] == 2) {
                                return 33;
                            }
                        }

                    }
                    // Prefix 1,1,1,2. Each leaf below still compares s[5], s[6] and s[7] in full,
                    // so reaching a group never implies a match. {1,1,1,2,1,5,1,5} returns 46, and
                    // {1,1,1,2,1,6,1,4} returns 48.
                    if (w3 == 2) {
                        w4 = s[4];
                        // s[6] is 1 in all three patterns here, and s[5] + s[7] is 10 (4+6, 5+5,
                        // 6+4).
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 4 && s[6] == 1 && s[7] == 6) {
                                return 43;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 5) {
                                return 46;
                            }
                            if (w5 == 6 && s[6] == 1 && s[7] == 4) {
                                return 48;
                            }

                        }
                        // All three patterns here need s[6] == 2, and s[5] + s[7] is 8.
                        // {1,1,1,2,2,3,2,5} returns 55.
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 2 && s[7] == 6) {
                                return 52;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 5) {
                                return 55;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 4) {
                                return 58;
                            }

                        }
                        // {1,1,1,2,3,3,3,3} returns 65, the last of three patterns whose s[5] and
                        // s[7] add up to 6.
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 5) {
                                return 60;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 4) {
                                return 63;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 3) {
                                return 65;
                            }
                        }

                        // s[4] == 4 pairs with s[6] == 4 in each of the three patterns.
                        // {1,1,1,2,4,3,4,1} returns 70, with s[7] at its smallest value of 1.
                        if (w4 == 4)
                        {
                            // w5 is read from s[5] here. Its own name means a later
                            // sibling in the w3 == 2 block sees w4. A new branch added after this
                            // one that tests w4 never compares s[5] instead of s[4].
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 3) {
                                return 67;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 2) {
                                return 69;
                            }
                            if (w5 == 3 && s[6] == 4 && s[7] == 1) {
                                return 70;
                            }
                        }

                    }
                    // Prefix 1,1,1,3, with four sub-groups keyed on s[4] from 1 to 4. Trace
                    // {1,1,1,3,1,6,1,3}: w4 == 1, w5 == 6, s[6] == 1 and s[7] == 3, giving 83.
                    if (w3 == 3)
                    {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 3 && s[6] == 1 && s[7] == 6) {
                                return 77;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 5) {
                                return 80;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 4) {
                                return 82;
                            }
                            if (w5 == 6 && s[6] == 1 && s[7] == 3) {
                                return 83;
                            }
                        }

                        // There are five patterns with w4 == 2. s[6] is 2 throughout, and s[7]
                        // drops by one as s[5] rises, from (1,6) up to (5,2). {1,1,1,3,2,5,2,2}
                        // returns 93.
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 6) {
                                return 84;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 5) {
                                return 87;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 4) {
                                return 90;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 3) {
                                return 92;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 2) {
                                return 93;
                            }
                        }

                        // Three patterns with s[6] == 3, where s[5] + s[7] is 5. {1,1,1,3,3,2,3,3}
                        // returns 96.
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 4) {
                                return 94;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 3) {
                                return 96;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 2) {
                                return 98;
                            }
                        }
                        // Here s[5] is compared directly instead of through w5. The result is the
                        // same, since w5 would have been used for this one comparison only.
                        // {1,1,1,3,4,1,4,2} returns 99.
                        if (w4 == 4) {
                            if (s[5] == 1 && s[6] == 4 && s[7] == 2) {
                                return 99;
                            }
                        }
                    }
                    // Prefix 1,1,1,4. {1,1,1,4,1,4,1,4} returns 109, and {1,1,1,4,2,5,2,1} returns
                    // 121. In each pattern, s[6] equals s[4].
                    if (w3 == 4) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 1 && s[7] == 6) {
                                return 103;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 5) {
                                return 106;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 4) {
                                return 109;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 3) {
                                return 111;
                            }
                        }

                        // Five w4 == 2 patterns with s[6] == 2 and s[5] + s[7] equal to 6.
                        // {1,1,1,4,2,1,2,5} returns 113.
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 113;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 116;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 3) {
                                return 118;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 120;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 1) {
                                return 121;
                            }
                        }
                        // A single pattern under w4 == 3, folded into one condition. All of s[4]
                        // to s[7] must match: {1,1,1,4,3,3,3,1} returns 123.
                        if (w4 == 3 && s[5] == 3 && s[6] == 3 && s[7] == 1) {
                            return 123;
                        }
                    }
                    // Prefix 1,1,1,5. {1,1,1,5,1,1,1,6} returns 124, and {1,1,1,5,2,3,2,2} returns
                    // 137. Here s[5] + s[7] is 7 when w4 is 1 and 5 when w4 is 2.
                    if (w3 == 5) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 124;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 127;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 4) {
                                return 130;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 132;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 2) {
                                return 134;
                            }
                        }

                        if (w4 == 2) {
                            // w5 now holds s[5]. Nothing later needs w4 since w4 == 2 is the last test
                            // on w4 in the w3 == 5 block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 135;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 136;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 2) {
                                return 137;
                            }
                        }

                    }
                    // w3 == 6 is accepted only together with s[4] == 1, so s[5] is read only in
                    // that case. Example: {1,1,1,6,1,1,1,5} returns 138.
                    if (w3 == 6 && s[4] == 1) {
                        // Only two w5 values are listed here: 1, with s[7] == 5, and 5, with s[7]
                        // == 1. {1,1,1,6,1,5,1,1} returns 142. Any other s[5] leaves this block,
                        // and the method returns -1.
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                            return 138;
                        }
                        if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                            return 142;
                        }
                    }

                }
                // Prefix 1,1,2. In each pattern under this prefix, s[6] is one less than s[4], and
                // the lowest s[4] tested under w3 == 1 is 2. Trace {1,1,2,1,2,4,1,5}: w3 == 1, w4
                // == 2, w5 == 4, s[6] == 1 and s[7] == 5, giving 204.
                if (w2 == 2) {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 3 && s[6] == 1 && s[7] == 6) {
                                return 200;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 5) {
                                return 204;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 4) {
                                return 206;
                            }
                        }
                        // {1,1,2,1,3,3,2,4} returns 217. All four patterns here have s[6] == 2 and
                        // s[5] + s[7] == 7.
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 6) {
                                return 210;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 5) {
                                return 214;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 4) {
                                return 217;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 3) {
                                return 219;
                            }
                        }
                        // {1,1,2,1,4,2,3,3} returns 225. In this group s[6] is 3.
                        if (w4 == 4) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 4) {
                                return 222;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 3) {
                                return 225;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 2) {
                                return 227;
                            }
                        }
                        // Two patterns with s[6] == 4: {1,1,2,1,5,1,4,2} returns 229, and
                        // {1,1,2,1,5,2,4,1} returns 231.
                        if (w4 == 5) {
                            // w5 is read from s[5]. w4 == 5 is the last test on w4 in this block, so
                            // nothing after it needs w4 any more.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                                return 229;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                                return 231;
                            }
                        }

                    }
                    // Prefix 1,1,2,2. {1,1,2,2,2,2,1,6} returns 251, and {1,1,2,2,4,3,3,1} returns
                    // 280. Again s[6] is s[4] minus one.
                    if (w3 == 2) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 1 && s[7] == 6) {
                                return 251;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 5) {
                                return 255;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 4) {
                                return 258;
                            }
                        }
                        // {1,1,2,2,3,2,2,4} returns 268. In this group s[5] + s[7] is 6.
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 265;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 268;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 3) {
                                return 271;
                            }
                        }
                        if (w4 == 4) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 276;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                                return 278;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                                return 280;
                            }
                        }
                        // Single pattern {1,1,2,2,5,1,4,1}, returning 281. It is written as one
                        // chained condition because no sibling pattern shares s[4] == 5.
                        if (w4 == 5 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 281;
                        }

                    }
                    // Prefix 1,1,2,3. {1,1,2,3,2,5,1,2} returns 309, and {1,1,2,3,3,4,2,1} returns
                    // 319.
                    if (w3 == 3)
                    {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 297;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 301;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 4) {
                                return 304;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 307;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 2) {
                                return 309;
                            }
                        }
                        // Four patterns with s[6] == 2 and s[5] + s[7] == 5. {1,1,2,3,3,1,2,4}
                        // returns 312.
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 312;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 315;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 2) {
                                return 317;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 319;
                            }
                        }
                        if (w4 == 4) {
                            // w5 is read from s[5]. w4 == 4 is the last test on w4 in the w3 == 3
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                                return 320;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                                return 321;
                            }
                        }
                    }
                    // Prefix 1,1,2,4. {1,1,2,4,2,4,1,2} returns 342, and {1,1,2,4,3,2,2,2} returns
                    // 346.
                    if (w3 == 4) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 334;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 337;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 3) {
                                return 340;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 342;
                            }
                        }
                        if (w4 == 3) {
                            // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 4
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 345;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                                return 346;
                            }
                            // This return sits on the same line as its test. It behaves exactly
                            // like the braced form above: {1,1,2,4,3,3,2,1} returns 347.
                            if (w5 == 3 && s[6] == 2 && s[7] == 1) return 347;
                        }
                    }
                    // s[4] is folded into the condition, so w4 is never assigned on this path and
                    // the nested tests use only w5. {1,1,2,5,2,3,1,2} returns 354.
                    if (w3 == 5 && s[4] == 2)
                    {
                        w5 = s[5];
                        if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                            return 353;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                            return 354;
                        }
                        if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                            return 355;
                        }
                    }

                }
                // Prefix 1,1,3. Here s[6] is two less than s[4], so the fourth-width groups under
                // w3 == 1 start at 3. {1,1,3,1,3,2,1,5} returns 472.
                if (w2 == 3)
                {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 468;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 472;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 4) {
                                return 476;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 479;
                            }
                        }
                        // {1,1,3,1,4,2,2,3} returns 489. Both patterns here need s[6] == 2.
                        if (w4 == 4) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 486;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 489;
                            }
                        }
                        // No w5 local is used here, and s[5] is compared directly.
                        // {1,1,3,1,5,1,3,2} returns 496.
                        if (w4 == 5)
                        {
                            if (s[5] == 1 && s[6] == 3 && s[7] == 2) {
                                return 496;
                            }
                        }
                    }
                    // Prefix 1,1,3,2. {1,1,3,2,3,3,1,3} returns 534, and {1,1,3,2,4,2,2,2} returns
                    // 545.
                    if (w3 == 2) {
                        w4 = s[4];
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 527;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 531;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 3) {
                                return 534;
                            }
                        }
                        if (w4 == 4) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 542;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                                return 545;
                            }
                        }
                        // One pattern, with s[5] checked inline: {1,1,3,2,5,1,3,1} returns 548.
                        if (w4 == 5)
                        {
                            if (s[5] == 1 && s[6] == 3 && s[7] == 1) {
                                return 548;
                            }
                        }
                    }

                    // Prefix 1,1,3,3. {1,1,3,3,3,4,1,1} returns 578, and {1,1,3,3,4,2,2,1} returns
                    // 581.
                    if (w3 == 3) {
                        w4 = s[4];
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 570;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 573;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                                return 576;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 578;
                            }
                        }
                        if (w4 == 4) {
                            // w5 is read from s[5]. w4 == 4 is the last test on w4 in the w3 == 3
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                                return 580;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                                return 581;
                            }
                        }
                    }
                    // One full pattern for w3 == 4, with all remaining widths fixed:
                    // {1,1,3,4,3,1,1,3} returns 589.
                    if (w3 == 4 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 3) {
                        return 589;
                    }
                }
                // Prefix 1,1,4, the last third-width group under prefix 1,1. s[6] is three less
                // than s[4] here. {1,1,4,1,4,2,1,3} returns 747.
                if (w2 == 4)
                {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 4) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 743;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 747;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                                return 750;
                            }
                        }
                        // Two patterns where s[6] is 2: {1,1,4,1,5,1,2,2} returns 756, and
                        // {1,1,4,1,5,2,2,1} returns 758.
                        if (w4 == 5) {
                            // w5 is read from s[5]. w4 == 5 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                                return 756;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                                return 758;
                            }
                        }
                    }
                    // Prefix 1,1,4,2. {1,1,4,2,4,3,1,1} returns 792, and {1,1,4,2,5,1,2,1} returns
                    // 794.
                    if (w3 == 2) {
                        w4 = s[4];
                        if (w4 == 4) {
                            
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                                return 787;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                                return 790;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                                return 792;
                            }
                        }
                        if (w4 == 5 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 794;
                        }
                    }
                    // s[4] is tested inline, so only w5 is assigned on this path.
                    // {1,1,4,3,4,2,1,1} returns 804.
                    if (w3 == 3 && s[4] == 4) {
                        // w5 is read from s[5]. w3 == 3 is the last test on w3 in this block,
                        // so the siblings above are not affected.
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 2) {
                            return 803;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 1) {
                            return 804;
                        }
                    }

                }
            }
            // Second width 2 under first width 1. w2 is read afresh here. This block runs only
            // when w1 is 2, and then the w1 == 1 block, which also reads s[2], was skipped.
            if (w1 == 2)
            {
                w2 = s[2];
                // Prefix 1,2,1. s[0] equals s[2] here, and s[6] equals s[4] in each pattern.
                // {1,2,1,1,1,4,1,6} returns 152.
                if (w2 == 1) {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 4 && s[6] == 1 && s[7] == 6) {
                                return 152;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 5) {
                                return 154;
                            }
                        }
                        // Four patterns with s[6] == 2, where s[5] + s[7] is 8. {1,2,1,1,2,5,2,3}
                        // returns 164.
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 2 && s[7] == 6) {
                                return 158;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 5) {
                                return 161;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 4) {
                                return 163;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 3) {
                                return 164;
                            }
                        }
                        // {1,2,1,1,3,4,3,2} returns 171. Each pattern here needs s[6] == 3.
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 5) {
                                return 165;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 4) {
                                return 168;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 3) {
                                return 170;
                            }
                            if (w5 == 4 && s[6] == 3 && s[7] == 2) {
                                return 171;
                            }
                        }
                        // {1,2,1,1,4,2,4,2} returns 174.
                        if (w4 == 4) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 3) {
                                return 172;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 2) {
                                return 174;
                            }
                        }
                        // A single pattern in one condition: {1,2,1,1,5,1,5,1} returns 175.
                        if (w4 == 5 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 175;
                        }
                    }
                    // Prefix 1,2,1,2. {1,2,1,2,2,4,2,3} returns 218. The chained w4 == 1 test and
                    // the nested groups below need different s[4] values, so at most one can
                    // match.
                    if (w3 == 2) {
                        w4 = s[4];
                        // In this flat form, w4 == 1 is accepted only with s[5] == 4. w4 is not
                        // changed, so the nested w4 == 2 test below still sees s[4].
                        if (w4 == 1 && s[5] == 4 && s[6] == 1 && s[7] == 5) {
                            return 201;
                        }
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 6) {
                                return 207;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 5) {
                                return 211;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 3) {
                                return 218;
                            }
                        }
                        // {1,2,1,2,3,2,3,3} returns 223.
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 4) {
                                return 220;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 3) {
                                return 223;
                            }
                        }
                        if (w4 == 4)
                        {
                            // w5 is read from s[5]. w4 == 4 is the last test on w4 in the w3 == 2
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                                return 228;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                                return 230;
                            } 
                        }
                    }
                    // Prefix 1,2,1,3. {1,2,1,3,1,6,1,2} returns 261, and {1,2,1,3,3,3,3,1} returns
                    // 279.
                    if (w3 == 3)
                    {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 3 && s[6] == 1 && s[7] == 5) {
                                return 252;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 4) {
                                return 256;
                            }
                            if (w5 == 6 && s[6] == 1 && s[7] == 2) {
                                return 261;
                            }
                        }
                        // {1,2,1,3,2,5,2,1} returns 273. s[6] is 2 in every pattern of this group.
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 262;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 266;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 272;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 1) {
                                return 273;
                            }
                        }
                        if (w4 == 3)
                        {
                            // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 3
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 274;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                                return 277;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                                return 279;
                            }
                        }
                    }
                    // Prefix 1,2,1,4. {1,2,1,4,1,1,1,6} returns 294, and {1,2,1,4,2,4,2,1} returns
                    // 318.
                    if (w3 == 4) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 294;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 298;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 305;
                            }
                        }
                        if (w4 == 2) {
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 4
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 310;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 313;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 318;
                            }
                        }
                    }
                    // Prefix 1,2,1,5. {1,2,1,5,1,5,1,1} returns 343, and the chained test
                    // {1,2,1,5,2,1,2,3} returns 344.
                    if (w3 == 5) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 331;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 335;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 341;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 343;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 3) {
                            return 344;
                        }
                    }
                    // A fourth width of 6 has one pattern, all in one condition: {1,2,1,6,1,2,1,3}
                    // returns 352.
                    if (w3 == 6 && s[4] == 1 && s[5] == 2 && s[6] == 1 && s[7] == 3) {
                        return 352;
                    }
                }
                // Prefix 1,2,2. s[6] is one less than s[4] in these patterns, so the w4 groups
                // under w3 == 1 start at 2. {1,2,2,1,2,2,1,6} returns 404, and {1,2,2,1,5,1,4,1}
                // returns 433.
                if (w2 == 2)
                {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 1 && s[7] == 6) {
                                return 404;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 5) {
                                return 408;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 4) {
                                return 411;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 3) {
                                return 413;
                            }
                        }
                        // {1,2,2,1,3,4,2,2} returns 425. In this group s[5] + s[7] is 6.
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 417;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 420;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 3) {
                                return 423;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 425;
                            }
                        }
                        if (w4 == 4) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 428;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                                return 430;
                            }
                        }
                        if (w4 == 5 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 433;
                        }
                    }
                    // Prefix 1,2,2,2. {1,2,2,2,2,4,1,3} returns 477, and {1,2,2,2,4,2,3,1} returns
                    // 497.
                    if (w3 == 2) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 464;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 469;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 477;
                            }
                        }
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 483;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 487;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 492;
                            }
                        }
                        if (w4 == 4) {
                            // w5 is read from s[5]. w4 == 4 is the last test on w4 in the w3 == 2
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                                return 494;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                                return 497;
                            }
                        }
                    }
                    // Prefix 1,2,2,3. {1,2,2,3,2,5,1,1} returns 537, and {1,2,2,3,3,3,2,1} returns
                    // 546.
                    if (w3 == 3) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 524;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 528;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 535;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 537;
                            }
                        }
                        if (w4 == 3) {
                            // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 3
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 540;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                                return 543;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                                return 546;
                            }
                        }
                    }
                    // Prefix 1,2,2,4. {1,2,2,4,2,4,1,1} returns 577, and the chained
                    // {1,2,2,4,3,1,2,2} returns 579.
                    if (w3 == 4) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 567;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 571;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 577;
                            }
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 2) {
                            return 579;
                        }
                    }
                    // s[4] is checked inline. {1,2,2,5,2,3,1,1} returns 591.
                    if (w3 == 5 && s[4] == 2) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 588;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 591;
                        }
                    }
                }
                // Prefix 1,2,3. s[6] is two less than s[4]. {1,2,3,1,3,3,1,3} returns 689, and
                // {1,2,3,1,5,1,3,1} returns 704.
                if (w2 == 3) {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 3)
                        {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 682;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 686;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 3) {
                                return 689;
                            }
                        }
                        if (w4 == 4)
                        {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 697;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                                return 700;
                            }
                        }
                        if (w4 == 5 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 704;
                        }
                    }
                    // Prefix 1,2,3,2. {1,2,3,2,3,2,1,3} returns 744, and {1,2,3,2,4,2,2,1} returns
                    // 757.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 3)
                        {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 740;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 744;
                            }
                        }
                        if (w4 == 4)
                        {
                            // w5 is read from s[5]. w4 == 4 is the last test on w4 in the w3 == 2
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                                return 754;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                                return 757;
                            }
                        }
                    }
                    // s[4] is tested inline. {1,2,3,3,3,3,1,1} returns 791.
                    if (w3 == 3 && s[4] == 3)
                    {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 784;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                            return 788;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 791;
                        }
                    }
                    // A single chained pattern: {1,2,3,4,3,1,1,2} returns 802.
                    if (w3 == 4 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 2) {
                        return 802;
                    }
                }
                // w2 == 4 is accepted only with s[3] == 1. Example: {1,2,4,1,4,1,1,3} returns 902.
                if (w2 == 4 && s[3] == 1)
                {
                    // w3 is never assigned on this path, because s[3] was compared directly in the
                    // enclosing condition. Only w4 and w5 hold values here.
                    w4 = s[4];
                    if (w4 == 4) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 902;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                            return 905;
                        }
                    }
                    // {1,2,4,1,5,1,2,1} returns 910, the last pattern with prefix 1,2.
                    if (w4 == 5 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 910;
                    }
                }
                    
            }
            // Second width 3 under first width 1. In the prefix 1,3,1 patterns, s[6] equals s[4].
            // {1,3,1,1,1,6,1,3} returns 367.
            if (w1 == 3) {
                w2 = s[2];
                if (w2 == 1) {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 1)
                        {
                            w5 = s[5];
                            if (w5 == 3 && s[6] == 1 && s[7] == 6) {
                                return 361;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 5) {
                                return 364;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 4) {
                                return 366;
                            }
                            if (w5 == 6 && s[6] == 1 && s[7] == 3) {
                                return 367;
                            }
                        }
                        // Five patterns with s[6] == 2, where s[5] + s[7] is 7. {1,3,1,1,2,5,2,2}
                        // returns 377.
                        if (w4 == 2)
                        {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 6) {
                                return 368;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 5) {
                                return 371;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 4) {
                                return 374;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 3) {
                                return 376;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 2) {
                                return 377;
                            }
                        }
                        // {1,3,1,1,3,2,3,3} returns 380.
                        if (w4 == 3)
                        {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 4) {
                                return 378;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 3) {
                                return 380;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 2) {
                                return 382;
                            }
                        }
                        if (w4 == 4)
                        {
                            // w5 is read from s[5]. w4 == 4 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                                return 383;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                                return 384;
                            }
                        }
                    }
                    // Prefix 1,3,1,2. {1,3,1,2,1,5,1,3} returns 412, and {1,3,1,2,4,1,4,1} returns
                    // 432.
                    if (w3 == 2)
                    {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 3 && s[6] == 1 && s[7] == 5) {
                                return 405;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 3) {
                                return 412;
                            }
                        }
                        // {1,3,1,2,2,4,2,2} returns 424.
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 414;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 418;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 424;
                            }
                        }
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 426;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                                return 429;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                                return 431;
                            }
                        }
                        if (w4 == 4 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 432;
                        }
                    }
                    // Prefix 1,3,1,3. {1,3,1,3,1,6,1,1} returns 480, and {1,3,1,3,3,2,3,1} returns
                    // 495.
                    if (w3 == 3) {
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 461;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 465;
                            }
                            if (w5 == 6 && s[6] == 1 && s[7] == 1) {
                                return 480;
                            }
                        }
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 481;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 484;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 491;
                            }
                        }
                        if (w4 == 3)
                        {
                            // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 3
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                                return 493;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                                return 495;
                            }
                        }
                    }
                    // Prefix 1,3,1,4. {1,3,1,4,1,5,1,1} returns 536, and {1,3,1,4,3,1,3,1} returns
                    // 547.
                    if (w3 == 4) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 521;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 525;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 533;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 536;
                            }
                        }
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 538;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                                return 541;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                                return 544;
                            }
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 547;
                        }
                    }
                    // s[4] is tested inline, so only w5 is assigned. {1,3,1,5,1,4,1,1} returns
                    // 575.
                    if (w3 == 5 && s[4] == 1) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                            return 565;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                            return 568;
                        }
                        if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                            return 575;
                        }
                    }
                    // {1,3,1,6,1,3,1,1} returns 590, and {1,3,1,6,1,1,1,3} returns 587.
                    if (w3 == 6 && s[4] == 1) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 587;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 590;
                        }
                    }
                }
                // Prefix 1,3,2. s[6] is one less than s[4]. {1,3,2,1,2,4,1,3} returns 639, and
                // {1,3,2,1,4,2,3,1} returns 654.
                if (w2 == 2) {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 629;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 633;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 4) {
                                return 636;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 639;
                            }
                        }
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 644;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 647;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 2) {
                                return 649;
                            }
                        }
                        if (w4 == 4) {
                            // w5 is read from s[5]. w4 == 4 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                                return 652;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                                return 654;
                            }
                        }
                    }
                    // Prefix 1,3,2,2. {1,3,2,2,2,5,1,1} returns 692, and {1,3,2,2,4,1,3,1} returns
                    // 703.
                    if (w3 == 2) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 679;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 683;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 690;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 692;
                            }
                        }
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 695;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                                return 698;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                                return 701;
                            }
                        }
                        if (w4 == 4 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 703;
                        }
                    }
                    // Prefix 1,3,2,3. {1,3,2,3,3,2,2,1} returns 755, and {1,3,2,3,2,4,1,1} returns
                    // 749.
                    if (w3 == 3) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 737;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 741;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 749;
                            }
                        }
                        if (w4 == 3) {
                            // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 3
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                                return 752;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                                return 755;
                            }
                        }
                    }
                    // Prefix 1,3,2,4. {1,3,2,4,2,3,1,1} returns 789.
                    if (w3 == 4) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                                return 782;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                                return 785;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                                return 789;
                            }
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 793;
                        }
                    }
                    // A single chained pattern: {1,3,2,5,2,1,1,2} returns 801.
                    if (w3 == 5 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 2) {
                        return 801;
                    }
                }
                // Prefix 1,3,3. {1,3,3,1,3,3,1,2} returns 868, and {1,3,3,2,4,1,2,1} returns 909.
                // After this block, the w1 == 4 test fails for w1 == 3.
                if (w2 == 3)
                {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 862;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 865;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                                return 868;
                            }
                        }
                        if (w4 == 4) {
                            // w5 is read from s[5]. w4 == 4 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                                return 873;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                                return 875;
                            }
                        }
                    }
                    if (w3 == 2) {
                        // w4 is read from s[4] inside the enclosing w3 == 2 test. This is also
                        // where w3 == 2 is the last test on w3 in this block, and the w1 == 4
                        // branch below assigns w2 again from s[2].
                        w4 = s[4];
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                                return 899;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                                return 903;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                                return 906;
                            }
                        }
                        if (w4 == 4 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 909;
                        }
                    }
                }
            }
            // Second width 4 under first width 1. s[6] equals s[4] in the prefix 1,4,1 patterns.
            // {1,4,1,1,1,5,1,3} returns 600.
            if (w1 == 4) {
                w2 = s[2];
                if (w2 == 1) {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 1)
                        {
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 1 && s[7] == 6) {
                                return 593;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 5) {
                                return 595;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 4) {
                                return 598;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 3) {
                                return 600;
                            }
                        }
                        // Five patterns with s[6] == 2, where s[5] + s[7] is 6. {1,4,1,1,2,5,2,1}
                        // returns 610.
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 602;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 605;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 3) {
                                return 607;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 609;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 1) {
                                return 610;
                            }
                        }
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 611;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                                return 613;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                                return 614;
                            }
                        }
                        // {1,4,1,1,4,1,4,1} returns 615.
                        if (w4 == 4 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 615;
                        }
                    }
                    // Prefix 1,4,1,2. {1,4,1,2,1,6,1,1} returns 641, and {1,4,1,2,3,2,3,1} returns
                    // 653.
                    if (w3 == 2) {
                        w4 = s[4];
                        if (w4 == 1){
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 626;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 630;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 637;
                            }
                            if (w5 == 6 && s[6] == 1 && s[7] == 1) {
                                return 641;
                            }
                        }
                        if (w4 == 2)
                        {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 642;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 645;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 650;
                            }
                        }
                        if (w4 == 3)
                        {
                            // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 2
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                                return 651;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                                return 653;
                            }
                        }
                    }
                    // Prefix 1,4,1,3. {1,4,1,3,1,5,1,1} returns 691, and {1,4,1,3,3,1,3,1} returns
                    // 702.
                    if (w3 == 3) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 677;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 680;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 688;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 691;
                            }
                        }
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 693;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                                return 696;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                                return 699;
                            }
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 702;
                        }
                    }
                    // Prefix 1,4,1,4. {1,4,1,4,2,2,2,1} returns 753, and {1,4,1,4,1,4,1,1} returns
                    // 746.
                    if (w3 == 4) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 735;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 738;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 746;
                            }
                        }
                        if (w4 == 2) {
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 4
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                                return 751;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                                return 753;
                            }
                        }
                    }
                    // s[4] is tested inline. {1,4,1,5,1,3,1,1} returns 786.
                    if (w3 == 5 && s[4] == 1) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 780;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 786;
                        }
                    }
                }
                // Prefix 1,4,2. s[6] is one less than s[4]. {1,4,2,1,2,5,1,1} returns 835, and
                // {1,4,2,1,4,1,3,1} returns 844.
                if (w2 == 2)
                {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 826;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 829;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 3) {
                                return 831;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 833;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 835;
                            }

                        }
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 838;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                                return 840;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                                return 842;
                            }
                        }
                        if (w4 == 4 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 844;
                        }
                    }

                    // Prefix 1,4,2,2. {1,4,2,2,2,4,1,1} returns 869, and {1,4,2,2,3,2,2,1} returns
                    // 874.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 859;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 863;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                                return 866;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 869;
                            }
                        }
                        if (w4 == 3) { 
                            // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 2
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                                return 871;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                                return 874;
                            }
                        }
                    }
                    if (w3 == 3) { 
                        // w4 is read from s[4]. w3 == 3 is the last test on w3 here, and
                        // the w1 == 5 branch assigns w3 again from s[3].
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                                return 897;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                                return 900;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                                return 904;
                            }
                        }
                        // {1,4,2,3,3,1,2,1} returns 908.
                        if (w4 == 3 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 908;
                        }
                    }
                }
            }
            // w1 == 5 is accepted only with s[2] == 1. Example: {1,5,1,1,1,1,1,6} returns 805.
            if (w1 == 5 && s[2] == 1)
            {
                // Because s[2] was checked inside the condition, w2 is not assigned on this path.
                // {1,5,1,1,1,5,1,2} returns 810.
                w3 = s[3];
                if (w3 == 1) {
                    w4 = s[4];
                    if (w4 == 1) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                            return 805;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                            return 806;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 4) {
                            return 808;
                        }
                        if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                            return 809;
                        }
                        if (w5 == 5 && s[6] == 1 && s[7] == 2) {
                            return 810;
                        }
                    }
                    // Four patterns with s[6] == 2, where s[5] + s[7] is 5. {1,5,1,1,2,4,2,1}
                    // returns 814.
                    if (w4 == 2) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                            return 811;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                            return 812;
                        }
                        if (w5 == 3 && s[6] == 2 && s[7] == 2) {
                            return 813;
                        }
                        if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                            return 814;
                        }
                    }
                    if (w4 == 3) {
                        // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 1
                        // block.
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                            return 815;
                        }
                        if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                            return 816;
                        } 
                    }
                }
                // Prefix 1,5,1,2. {1,5,1,2,1,5,1,1} returns 834, and {1,5,1,2,3,1,3,1} returns
                // 843.
                if (w3 == 2) {
                    w4 = s[4];
                    if (w4 == 1) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                            return 824;
                        }
                        if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                            return 834;
                        }
                    }

                    if (w4 == 2) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                            return 836;
                        }
                        if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                            return 841;
                        }
                    }

                    if (w4 == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 843;
                    }
                }
                // Prefix 1,5,1,3. {1,5,1,3,1,4,1,1} returns 867, and {1,5,1,3,2,2,2,1} returns
                // 872.
                if (w3 == 3)
                {
                    w4 = s[4];
                    if (w4 == 1) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                            return 858;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                            return 860;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                            return 864;
                        }
                        if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                            return 867;
                        }
                    }
                    if (w4 == 2) {
                        // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 3
                        // block.
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                            return 870;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                            return 872;
                        }
                    }
                }
                if (w3 == 4)
                {
                    // Here w4 holds s[4]. The w0 == 2 branch assigns w1 first from s[1], and the
                    // two widths never share names.
                    w4 = s[4];
                    if (w4 == 1) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 895;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 901;
                        }
                    }
                    // {1,5,1,4,2,1,2,1} returns 907. It is the last pattern with first width 1.
                    // Past this point the w0 == 2 to 5 tests all fail for such input, and the
                    // result is -1.
                    if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 907;
                    }   
                }

            }
        }
        // First width 2. The tree below follows the same layout, with second widths 1 to 5.
        // {2,1,1,1,1,3,2,6} returns 6.
        if (w0 == 2)
        {
            // s[1] is read only inside a matching first-width block. For a first width outside
            // 1..5, it is never read.
            w1 = s[1];
            if (w1 == 1) {
                w2 = s[2];
                // Prefix 2,1,1. In each pattern here, s[6] is one more than s[4], and the tests
                // under w3 == 1 go up to w4 == 4.
                if (w2 == 1) {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 3 && s[6] == 2 && s[7] == 6) {
                                return 6;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 5) {
                                return 8;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 4) {
                                return 10;
                            }
                        }
                        // {2,1,1,1,2,3,3,4} returns 19. s[6] is 3 in all three patterns.
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 6) {
                                return 12;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 5) {
                                return 15;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 4) {
                                return 19;
                            }
                        }
                        // {2,1,1,1,3,3,4,2} returns 28.
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 4) {
                                return 22;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 3) {
                                return 25;
                            }
                            if (w5 == 3 && s[6] == 4 && s[7] == 2) {
                                return 28;
                            }
                        }
                        if (w4 == 4) {
                            // w5 is read from s[5]. w4 == 4 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 5 && s[7] == 2) {
                                return 30;
                            }
                            if (w5 == 2 && s[6] == 5 && s[7] == 1) {
                                return 32;
                            }
                        }
                    }

                    // Prefix 2,1,1,2. {2,1,1,2,1,5,2,3} returns 47, and {2,1,1,2,4,1,5,1} returns
                    // 68.
                    if (w3 == 2) {
                        w4 = s[4];
                        if (w4 == 1)
                        {
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 2 && s[7] == 6) {
                                return 38;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 5) {
                                return 41;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 4) {
                                return 44;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 3) {
                                return 47;
                            }
                        }
                        // {2,1,1,2,2,4,3,2} returns 59. In this group s[5] + s[7] is 6.
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 5) {
                                return 49;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 4) {
                                return 53;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 3) {
                                return 56;
                            }
                            if (w5 == 4 && s[6] == 3 && s[7] == 2) {
                                return 59;
                            }
                        }
                        // {2,1,1,2,3,3,4,1} returns 66.
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 3) {
                                return 61;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 2) {
                                return 64;
                            }
                            if (w5 == 3 && s[6] == 4 && s[7] == 1) {
                                return 66;
                            }
                        }
                        if (w4 == 4 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 68;
                        }
                    }
                    // Prefix 2,1,1,3. {2,1,1,3,1,4,2,3} returns 81, and {2,1,1,3,3,2,4,1} returns
                    // 97.
                    if (w3 == 3) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 6) {
                                return 71;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 5) {
                                return 74;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 4) {
                                return 78;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 3) {
                                return 81;
                            }
                        }
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 4) {
                                return 85;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 3) {
                                return 88;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 2) {
                                return 91;
                            }
                        }
                        if (w4 == 3) {
                            // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 3
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                                return 95;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                                return 97;
                            }
                        }
                    }
                    // Prefix 2,1,1,4. {2,1,1,4,1,5,2,1} returns 112, and {2,1,1,4,3,1,4,1} returns
                    // 122.
                    if (w3 == 4) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 100;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 104;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 3) {
                                return 107;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 110;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 1) {
                                return 112;
                            }
                        }
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 114;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                                return 117;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                                return 119;
                            }
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 122;
                        }
                    }
                    // s[4] is tested inline. {2,1,1,5,1,4,2,1} returns 133.
                    if (w3 == 5 && s[4] == 1) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                            return 125;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                            return 128;
                        }
                        if (w5 == 3 && s[6] == 2 && s[7] == 2) {
                            return 131;
                        }
                        if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                            return 133;
                        }
                    }
                    // {2,1,1,6,1,3,2,1} returns 141, and {2,1,1,6,1,2,2,2} returns 140.
                    if (w3 == 6 && s[4] == 1) {
                        w5 = s[5];
                        if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                            return 140;
                        }
                        if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                            return 141;
                        }
                    }

                }

                // Prefix 2,1,2. Under w3 == 1, two single-pattern tests follow the nested groups.
                // They need different s[4] values, so at most one can match. {2,1,2,1,3,2,3,3}
                // returns 215.
                if (w2 == 2) {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        // s[6] equals s[4] in each pattern under prefix 2,1,2. {2,1,2,1,1,5,1,4}
                        // returns 188.
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 3 && s[6] == 1 && s[7] == 6) {
                                return 182;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 5) {
                                return 185;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 4) {
                                return 188;
                            }
                        }
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 6) {
                                return 193;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 5) {
                                return 197;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 3) {
                                return 205;
                            }
                        }
                        if (w4 == 3 && s[5] == 2 && s[6] == 3 && s[7] == 3) {
                            return 215;
                        }
                        if (w4 == 4 && s[5] == 2 && s[6] == 4 && s[7] == 1) {
                            return 226;
                        }
                    }
                    // Prefix 2,1,2,2. {2,1,2,2,1,6,1,2} returns 244, and {2,1,2,2,3,2,3,2} returns
                    // 269.
                    if (w3 == 2) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 1 && s[7] == 6) {
                                return 235;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 5) {
                                return 238;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 4) {
                                return 241;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 3) {
                                return 243;
                            }
                            if (w5 == 6 && s[6] == 1 && s[7] == 2) {
                                return 244;
                            }
                        }
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 248;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 259;
                            }
                        }
                        if (w4 == 3 && s[5] == 2 && s[6] == 3 && s[7] == 2) {
                            return 269;
                        }
                    }
                    // Prefix 2,1,2,3. {2,1,2,3,1,6,1,1} returns 293, and {2,1,2,3,3,2,3,1} returns
                    // 316.
                    if (w3 == 3) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 282;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 285;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 4) {
                                return 288;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 290;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 2) {
                                return 292;
                            }
                            if (w5 == 6 && s[6] == 1 && s[7] == 1) {
                                return 293;
                            }
                        }
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 302;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 308;
                            }
                        }
                        if (w4 == 3 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 316;
                        }
                    }
                    // Prefix 2,1,2,4. {2,1,2,4,1,5,1,1} returns 330, and {2,1,2,4,2,2,2,2} returns
                    // 338.
                    if (w3 == 4) {
                        w4 = s[4];
                        if (w4 == 1) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 322;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 325;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 3) {
                                return 327;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 329;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 330;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 338;
                        }
                    }
                    // A single chained pattern: {2,1,2,5,1,4,1,1} returns 350.
                    if (w3 == 5 && s[4] == 1 && s[5] == 4 && s[6] == 1 && s[7] == 1) {
                        return 350;
                    }

                }
                // Prefix 2,1,3. s[6] is one less than s[4] here. {2,1,3,1,2,4,1,3} returns 458,
                // and {2,1,3,1,4,2,3,1} returns 490.
                if (w2 == 3) {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 448;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 452;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 4) {
                                return 455;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 458;
                            }
                        }
                        if (w4 == 3 && s[5] == 2 && s[6] == 2 && s[7] == 3) {
                            return 473;
                        }
                        if (w4 == 4 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 490;
                        }

                    }
                    // Prefix 2,1,3,2. {2,1,3,2,2,5,1,1} returns 520, and {2,1,3,2,3,2,2,2} returns
                    // 532.
                    if (w3 == 2) {
                        w4 = s[4];
                        if (w4 == 2)
                        {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 510;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 513;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 3) {
                                return 516;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 518;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 520;
                            }
                        }

                        if (w4 == 3 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 532;
                        }
                    }

                    if (w3 == 3) {
                        // w4 is read from s[4]. w3 == 3 is the last test on w3 in the w2 == 3
                        // block, and the w2 == 4 block assigns w3 again from s[3].
                        w4 = s[4];
                        if (w4 == 2) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 557;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 560;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                                return 562;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 564;
                            }
                        }
                        // {2,1,3,3,3,2,2,1} returns 574, and {2,1,3,3,2,4,1,1} returns 564.
                        if (w4 == 3 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 574;
                        }
                    }
                }
                // Prefix 2,1,4. s[6] is two less than s[4]. {2,1,4,1,3,4,1,1} returns 734, and
                // {2,1,4,1,4,2,2,1} returns 748.
                if (w2 == 4) {
                    w3 = s[3];
                    if (w3 == 1) {
                        w4 = s[4];
                        if (w4 == 3) {
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 726;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 729;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                                return 732;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 734;
                            }
                        }
                        if (w4 == 4 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 748;
                        }
                    }
                    // s[4] is tested inline. {2,1,4,2,3,3,1,1} returns 779.
                    if (w3 == 2 && s[4] == 3) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 774;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                            return 777;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 779;
                        }
                    }
                    // {2,1,4,3,3,1,1,2} returns 799.
                    if (w3 == 3 && s[4] == 3) {
                        // w5 is read from s[5]. w3 == 3 is the last test on w3 in the w2 == 4 block.
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 2) {
                            return 799;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 1) {
                            return 800;
                        }
                    }
                }
                // A third width of 5 is checked only in this one chained condition.
                // {2,1,5,1,4,1,1,2} returns 928, the largest constant returned anywhere in the
                // method.
                if (w2 == 5 && s[3] == 1 && s[4] == 4 && s[5] == 1 && s[6] == 1 && s[7] == 2) {
                    return 928;
                }
            }
            
            // First width 2, second width 2. w1 was set once at the top of the w0 == 2 block and
            // is not changed inside it, so this test is false whenever the w1 == 1 block ran.
            // {2,2,1,1,1,2,2,6} returns 146.
            if (w1 == 2) {
                // w2 is assigned anew in each branch that reads the third width. Here it is set
                // first, and each test below reads it.
                w2 = s[2];
                if (w2 == 1) {
                    w3 = s[3];
                    if (w3 == 1)
                    {
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 2 && s[7] == 6) {
                                return 146;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 5) {
                                return 149;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 4) {
                                return 153;
                            }
                        }
                        // s[6] is one more than s[4] under prefix 2,2,1. {2,2,1,1,2,3,3,3} returns
                        // 162.
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 5) {
                                return 155;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 4) {
                                return 159;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 3) {
                                return 162;
                            }
                        }
                        // {2,2,1,1,3,2,4,2} returns 169.
                        if (w4 == 3) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 3) {
                                return 166;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 2) {
                                return 169;
                            }
                        }
                        // {2,2,1,1,4,1,5,1} returns 173.
                        if (w4 == 4 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 173;
                        }
                    }
                    // Prefix 2,2,1,2. {2,2,1,2,1,4,2,3} returns 202, and {2,2,1,2,3,2,4,1} returns
                    // 224.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 6) {
                                return 190;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 5) {
                                return 194;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 3) {
                                return 202;
                            }
                        }
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 4) {
                                return 208;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 3) {
                                return 212;
                            }
                        }
                        if (w4 == 3) { 
                            // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 2
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                                return 221;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                                return 224;
                            }
                        }
                    }
                    // Prefix 2,2,1,3. {2,2,1,3,1,5,2,1} returns 260, and {2,2,1,3,3,1,4,1} returns
                    // 275.
                    if (w3 == 3) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 245;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 249;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 257;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 1) {
                                return 260;
                            }
                        }
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 263;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                                return 267;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                                return 270;
                            }
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 275;
                        }
                    }
                    // Prefix 2,2,1,4. {2,2,1,4,1,4,2,1} returns 306, and {2,2,1,4,2,2,3,1} returns
                    // 314.
                    if (w3 == 4) {
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 295;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 299;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 306;
                            }
                        }
                        if (w4 == 2) {
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 4
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                                return 311;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                                return 314;
                            }
                        }
                    }
                    // s[4] is tested inline, so w4 is not assigned. {2,2,1,5,1,3,2,1} returns 339.
                    if (w3 == 5 && s[4] == 1)
                    {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                            return 332;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                            return 336;
                        }
                        if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                            return 339;
                        }
                    }
                    // {2,2,1,6,1,1,2,2} returns 351.
                    if (w3 == 6 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 2) {
                        return 351;
                    }
                }
                // Prefix 2,2,2, where s[6] equals s[4]. {2,2,2,1,1,5,1,3} returns 396, and
                // {2,2,2,1,3,2,3,2} returns 421.
                if (w2 == 2) {
                    w3 = s[3];
                    if(w3 == 1) { 
                        w4 = s[4];
                        if(w4 == 1) { 
                            w5 = s[5];
                            if(w5 == 2 && s[6] == 1 && s[7] == 6) {
                                return 388;
                            }
                            if(w5 == 3 && s[6] == 1 && s[7] == 5) {
                                return 391;
                            }
                            if(w5 == 4 && s[6] == 1 && s[7] == 4) {
                                return 394;
                            }
                            if(w5 == 5 && s[6] == 1 && s[7] == 3) {
                                return 396;
                            }
                        }
                        // {2,2,2,1,2,3,2,3} returns 409.
                        if(w4 == 2) { 
                            w5 = s[5];
                            if(w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 401;
                            }
                            if(w5 == 3 && s[6] == 2 && s[7] == 3) {
                                return 409;
                            }
                        }
                        if(w4 == 3 && s[5] == 2 && s[6] == 3 && s[7] == 2) {
                            return 421;
                        }
                    }
                    // Prefix 2,2,2,2. {2,2,2,2,1,6,1,1} returns 460, and {2,2,2,2,3,2,3,1} returns
                    // 488.
                    if(w3 == 2) { 
                        w4 = s[4];
                        if(w4 == 1) { 
                            w5 = s[5];
                            if(w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 445;
                            }
                            if(w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 449;
                            }
                            if(w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 456;
                            }
                            if(w5 == 6 && s[6] == 1 && s[7] == 1) {
                                return 460;
                            }
                        }
                        if(w4 == 2) { 
                            w5 = s[5];
                            if(w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 470;
                            }
                            if(w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 478;
                            }
                        }
                        if(w4 == 3 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 488;
                        }
                    }
                    // Prefix 2,2,2,3. {2,2,2,3,1,5,1,1} returns 519, and {2,2,2,3,2,2,2,2} returns
                    // 529.
                    if(w3 == 3) { 
                        w4 = s[4];
                        if(w4 == 1) { 
                            w5 = s[5];
                            if(w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 507;
                            }
                            if(w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 511;
                            }
                            if(w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 517;
                            }
                            if(w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 519;
                            }
                        }
                        if(w4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 529;
                        }
                    }
                    // Prefix 2,2,2,4. {2,2,2,4,1,4,1,1} returns 563, and {2,2,2,4,2,2,2,1} returns
                    // 572.
                    if(w3 == 4) { 
                        w4 = s[4];
                        if(w4 == 1)
                        {
                            w5 = s[5];
                            if(w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 555;
                            }
                            if(w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 558;
                            }
                            if(w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 563;
                            }
                        }
                        if(w4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 572;
                        }
                    }
                    // {2,2,2,5,1,3,1,1} returns 586, and {2,2,2,5,1,2,1,2} returns 585.
                    if(w3 == 5 && s[4] == 1) { 
                        w5 = s[5];
                        if(w5 == 2 && s[6] == 1 && s[7] == 2) {
                            return 585;
                        }
                        if(w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 586;
                        }
                    }
                }
                // Prefix 2,2,3. s[6] is one less than s[4]. {2,2,3,1,2,5,1,1} returns 676, and
                // {2,2,3,1,3,2,2,2} returns 687.
                if(w2 == 3) { 
                    w3 = s[3];
                    if(w3 == 1) { 
                        w4 = s[4];
                        if(w4 == 2) { 
                            w5 = s[5];
                            if(w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 666;
                            }
                            if(w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 669;
                            }
                            if(w5 == 3 && s[6] == 1 && s[7] == 3) {
                                return 672;
                            }
                            if(w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 674;
                            }
                            if(w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 676;
                            }
                        }
                        if(w4 == 3 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 687;
                        }
                    }
                    // Prefix 2,2,3,2. {2,2,3,2,2,4,1,1} returns 733, and {2,2,3,2,3,2,2,1} returns
                    // 745.
                    if(w3 == 2) { 
                        w4 = s[4];
                        if(w4 == 2) { 
                            w5 = s[5];
                            if(w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 723;
                            }
                            if(w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 727;
                            }
                            if(w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 733;
                            }
                        }
                        if(w4 == 3 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 745;
                        }
                    }
                    // s[4] is tested inline. {2,2,3,3,2,3,1,1} returns 778.
                    if(w3 == 3 && s[4] == 2) { 
                        w5 = s[5];
                        if(w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 772;
                        }
                        if(w5 == 2 && s[6] == 1 && s[7] == 2) {
                            return 775;
                        }
                        if(w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 778;
                        }
                    }
                    // {2,2,3,4,2,1,1,2} returns 798.
                    if(w3 == 4 && s[4] == 2 && s[5] == 1 && s[6] == 1 && s[7] == 2) {
                        return 798;
                    }
                }
                // Prefix 2,2,4. w3 is assigned, but each test here also fixes s[4] at 3, so w4 is
                // not used. {2,2,4,1,3,3,1,1} returns 894, and {2,2,4,2,3,1,1,2} returns 926.
                if(w2 == 4) { 
                    w3 = s[3];
                    if(w3 == 1 && s[4] == 3) { 
                        w5 = s[5];
                        if(w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 889;
                        }
                        if(w5 == 2 && s[6] == 1 && s[7] == 2) {
                            return 892;
                        }
                        if(w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 894;
                        }
                    }
                    if(w3 == 2 && s[4] == 3 && s[5] == 1 && s[6] == 1 && s[7] == 2) {
                        return 926;
                    }
                }
            }
            // First width 2, second width 3. s[6] is one more than s[4] under prefix 2,3,1.
            // {2,3,1,1,1,4,2,3} returns 365.
            if (w1 == 3) { 
                w2 = s[2];
                if (w2 == 1) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 6) {
                                return 356;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 5) {
                                return 359;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 4) {
                                return 362;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 3) {
                                return 365;
                            }
                        }
                        // {2,3,1,1,2,3,3,2} returns 375.
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 4) {
                                return 369;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 3) {
                                return 372;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 2) {
                                return 375;
                            }
                        }
                        if (w4 == 3) { 
                            // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                                return 379;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                                return 381;
                            }
                        }
                    }
                    // Prefix 2,3,1,2. {2,3,1,2,1,4,2,2} returns 410, and {2,3,1,2,3,1,4,1} returns
                    // 427.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 398;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 402;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 410;
                            }
                        }
                        // {2,3,1,2,2,3,3,1} returns 422.
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 415;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                                return 422;
                            }
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 427;
                        }
                    }
                    // Prefix 2,3,1,3. {2,3,1,3,1,4,2,1} returns 475, and {2,3,1,3,2,2,3,1} returns
                    // 485.
                    if (w3 == 3) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 462;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 466;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 475;
                            }
                        }
                        if (w4 == 2) { 
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 3
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                                return 482;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                                return 485;
                            }
                        }
                    }
                    // Prefix 2,3,1,4. {2,3,1,4,1,3,2,1} returns 530, and {2,3,1,4,2,1,3,1} returns
                    // 539.
                    if (w3 == 4) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 522;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                                return 526;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                                return 530;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 539;
                        }
                    }
                    // {2,3,1,5,1,2,2,1} returns 569.
                    if (w3 == 5 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                            return 566;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                            return 569;
                        }
                    }
                }
                // Prefix 2,3,2, where s[6] equals s[4]. {2,3,2,1,1,5,1,2} returns 625, and
                // {2,3,2,1,3,2,3,1} returns 648.
                if (w2 == 2) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 616;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 619;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 4) {
                                return 621;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 623;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 2) {
                                return 625;
                            }
                        }
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 634;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 640;
                            }
                        }
                        if (w4 == 3 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 648;
                        }
                    }
                    // Prefix 2,3,2,2. {2,3,2,2,1,5,1,1} returns 675, and {2,3,2,2,2,2,2,2} returns
                    // 684.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 664;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 667;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 673;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 675;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 684;
                        }
                    }
                    // Prefix 2,3,2,3. {2,3,2,3,1,4,1,1} returns 731, and {2,3,2,3,2,2,2,1} returns
                    // 742.
                    if (w3 == 3) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 721;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 724;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 731;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 742;
                        }
                    }
                    if (w3 == 4) { 
                        // w4 is read from s[4]. w3 == 4 is the last test on w3 in the w2 == 2
                        // block.
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                                return 770;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                                return 773;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                                return 776;
                            }
                        }
                        // {2,3,2,4,2,1,2,1} returns 783.
                        if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 783;
                        }
                    }

                }
                // Prefix 2,3,3. Every group here fixes s[4] at 2 in its condition, so w5 is the
                // only other local read. {2,3,3,1,2,4,1,1} returns 857.
                if (w2 == 3) { 
                    w3 = s[3];
                    if (w3 == 1 && s[4] == 2) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                            return 850;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                            return 853;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                            return 855;
                        }
                        if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                            return 857;
                        }
                    }
                    // {2,3,3,2,2,3,1,1} returns 893.
                    if (w3 == 2 && s[4] == 2) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 887;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                            return 890;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 893;
                        }
                    }
                    if (w3 == 3 && s[4] == 2) { 
                        // w5 is read from s[5]. This is the last test on w3 here, and the w1 == 4
                        // branch assigns w2 again from s[2].
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 2) {
                            return 924;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 1) {
                            return 927;
                        }
                    }
                }
            }
            // First width 2, second width 4. s[6] is one more than s[4] under prefix 2,4,1.
            // {2,4,1,1,1,5,2,1} returns 601.
            if (w1 == 4) { 
                w2 = s[2];
                if (w2 == 1) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 592;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 594;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 3) {
                                return 596;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 599;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 1) {
                                return 601;
                            }
                        }
                        // {2,4,1,1,2,3,3,1} returns 608.
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 603;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                                return 606;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                                return 608;
                            }
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 612;
                        }
                    }
                    // Prefix 2,4,1,2. {2,4,1,2,1,4,2,1} returns 638, and {2,4,1,2,2,2,3,1} returns
                    // 646.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 627;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 638;
                            }
                        }
                        if (w4 == 2) { 
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 2
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                                return 643;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                                return 646;
                            }
                        }
                    }
                    // Prefix 2,4,1,3. {2,4,1,3,1,3,2,1} returns 685, and {2,4,1,3,2,1,3,1} returns
                    // 694.
                    if (w3 == 3) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 678;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                                return 685;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 694;
                        }
                    }
                    // s[4] is tested inline. {2,4,1,4,1,2,2,1} returns 739.
                    if (w3 == 4 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                            return 736;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                            return 739;
                        }
                    }
                    // {2,4,1,5,1,1,2,1} returns 781.
                    if (w3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 781;
                    }
                }
                // Prefix 2,4,2, where s[6] equals s[4]. {2,4,2,1,1,5,1,1} returns 823, and
                // {2,4,2,1,3,1,3,1} returns 839.
                if (w2 == 2) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 817;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 818;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 3) {
                                return 820;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 822;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 823;
                            }
                        }
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 827;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                                return 830;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                                return 832;
                            }
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 839;
                        }
                    }
                    // {2,4,2,2,1,4,1,1} returns 856.
                    if (w3 == 2 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                            return 849;
                        }
                        if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                            return 856;
                        }
                    }
                    // Prefix 2,4,2,3. {2,4,2,3,1,3,1,1} returns 891, and {2,4,2,3,2,1,2,1} returns
                    // 898.
                    if (w3 == 3) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                                return 885;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                                return 891;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 898;
                        }
                    }
                    if (w3 == 4 && s[4] == 1) { 
                        // w5 is read from s[5]. This is the last test on w3 in the w2 == 2 block,
                        // and the w0 == 3 branch assigns w2 again from s[2].
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 2) {
                            return 923;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 1) {
                            return 925;
                        }
                    }

                }
            }
            // w1 == 5 is accepted only with s[2] == 1. Example: {2,5,1,1,1,2,2,3} returns 807.
            if (w1 == 5 && s[2] == 1) { 
                // Here w3 holds s[3]. In the w0 == 3 branch the local w1 holds s[1].
                w3 = s[3];
                // Only the w3 == 2 group below is nested. The other fourth widths are each checked
                // by a single chained condition.
                if (w3 == 1 && s[4] == 1 && s[5] == 2 && s[6] == 2 && s[7] == 3) {
                    return 807;
                }
                // {2,5,1,2,1,2,2,2} returns 828, and {2,5,1,2,2,1,3,1} returns 837.
                if (w3 == 2) { 
                    w4 = s[4];
                    if (w4 == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                            return 825;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                            return 828;
                        }
                    }
                    if (w4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 837;
                    }
                }
                // {2,5,1,3,1,2,2,1} returns 861.
                if (w3 == 3 && s[4] == 1 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                    return 861;
                }
                // {2,5,1,4,1,1,2,1} returns 896. It is the last pattern with first width 2.
                if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                    return 896;
                }
            }
        }
        // First width 3. {3,1,1,1,1,1,3,6} returns 0, the smallest constant here. A result of 0 is
        // therefore a real match, and only -1 means that nothing matched.
        if (w0 == 3) {
            // s[1] is read here as it is in the other first-width blocks. Under prefix 3,1,1, s[6]
            // is two more than s[4].
            w1 = s[1];
            if (w1 == 1) { 
                w2 = s[2];
                if (w2 == 1) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 6) {
                                return 0;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 5) {
                                return 3;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 4) {
                                return 7;
                            }
                        }
                        // {3,1,1,1,2,2,4,3} returns 16.
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 4) {
                                return 13;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 3) {
                                return 16;
                            }
                        }
                        if (w4 == 3) { 
                            // w5 is read from s[5]. w4 == 3 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 5 && s[7] == 2) {
                                return 23;
                            }
                            if (w5 == 2 && s[6] == 5 && s[7] == 1) {
                                return 26;
                            }
                        }
                    }
                    // Prefix 3,1,1,2. {3,1,1,2,1,4,3,2} returns 45, and {3,1,1,2,3,1,5,1} returns
                    // 62.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 5) {
                                return 35;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 4) {
                                return 39;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 3) {
                                return 42;
                            }
                            if (w5 == 4 && s[6] == 3 && s[7] == 2) {
                                return 45;
                            }
                        }
                        // {3,1,1,2,2,3,4,1} returns 57.
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 3) {
                                return 50;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 2) {
                                return 54;
                            }
                            if (w5 == 3 && s[6] == 4 && s[7] == 1) {
                                return 57;
                            }
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 62;
                        }
                    }
                    // Prefix 3,1,1,3. {3,1,1,3,1,3,3,2} returns 79, and {3,1,1,3,2,2,4,1} returns
                    // 89.
                    if (w3 == 3) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 4) {
                                return 72;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 3) {
                                return 75;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 2) {
                                return 79;
                            }
                        }
                        if (w4 == 2) { 
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 3
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                                return 86;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                                return 89;
                            }
                        }
                    }
                    // Prefix 3,1,1,4. {3,1,1,4,1,3,3,1} returns 108, and {3,1,1,4,2,1,4,1} returns
                    // 115.
                    if (w3 == 4) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 101;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                                return 105;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                                return 108;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 115;
                        }
                    }
                    // {3,1,1,5,1,2,3,1} returns 129.
                    if (w3 == 5 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                            return 126;
                        }
                        if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                            return 129;
                        }
                    }
                    // {3,1,1,6,1,1,3,1} returns 139.
                    if (w3 == 6 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 139;
                    }

                }
                // Prefix 3,1,2. s[6] is one more than s[4]. {3,1,2,1,1,5,2,2} returns 189, and
                // {3,1,2,1,3,2,4,1} returns 216.
                if (w2 == 2)
                {
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 6) {
                                return 176;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 5) {
                                return 179;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 4) {
                                return 183;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 3) {
                                return 186;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 2) {
                                return 189;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 3 && s[7] == 3) {
                            return 198;
                        }
                        if (w4 == 3 && s[5] == 2 && s[6] == 4 && s[7] == 1) {
                            return 216;
                        }
                    }
                    // Prefix 3,1,2,2. {3,1,2,2,1,4,2,2} returns 242, and {3,1,2,2,2,2,3,2} returns
                    // 253.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 232;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 236;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 3) {
                                return 239;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 242;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 3 && s[7] == 2) {
                            return 253;
                        }
                    }
                    // Prefix 3,1,2,3. {3,1,2,3,1,4,2,1} returns 291, and {3,1,2,3,2,2,3,1} returns
                    // 303.
                    if (w3 == 3) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 283;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 286;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 2) {
                                return 289;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 291;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 303;
                        }
                    }
                    // {3,1,2,4,1,3,2,1} returns 328.
                    if (w3 == 4 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                            return 323;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                            return 326;
                        }
                        if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                            return 328;
                        }
                    }
                    // {3,1,2,5,1,2,2,1} returns 349.
                    if (w3 == 5 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                            return 348;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                            return 349;
                        }
                    }

                }
                // Prefix 3,1,3, where s[6] equals s[4]. {3,1,3,1,1,5,1,2} returns 444, and
                // {3,1,3,1,3,2,3,1} returns 474.
                if (w2 == 3) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 6) {
                                return 434;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 5) {
                                return 437;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 4) {
                                return 440;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 3) {
                                return 442;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 2) {
                                return 444;
                            }
                        }
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 453;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 459;
                            }
                        }
                        if (w4 == 3 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 474;
                        }
                    }
                    // Prefix 3,1,3,2. {3,1,3,2,1,5,1,1} returns 506, and {3,1,3,2,2,2,2,2} returns
                    // 514.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 498;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 501;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 3) {
                                return 503;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 505;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 506;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 514;
                        }
                    }
                    
                    // Prefix 3,1,3,3. {3,1,3,3,1,4,1,1} returns 554, and {3,1,3,3,2,2,2,1} returns
                    // 561.
                    if (w3 == 3) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 549;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 551;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                                return 553;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 554;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 561;
                        }
                    }
                    // Only one pattern sits under w3 == 4: {3,1,3,4,1,3,1,1} gives 583.
                    if (w3 == 4) { 
                        if (s[4] == 1 && s[5] == 3 && s[6] == 1 && s[7] == 1) {
                            return 583;
                        }
                    }

                }
                // Prefix 3,1,4. s[6] is one less than s[4]. {3,1,4,1,2,4,1,1} returns 720, and
                // {3,1,4,1,3,2,2,1} returns 730.
                if (w2 == 4) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 713;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 716;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                                return 718;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 720;
                            }
                        }
                        if (w4 == 3 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 730;
                        }
                    }
                    // {3,1,4,2,2,3,1,1} returns 769.
                    if (w3 == 2 && s[4] == 2) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 765;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                            return 767;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 769;
                        }
                    }
                    if (w3 == 3 && s[4] == 2) { 
                        // w5 is read from s[5]. w3 == 3 is the last test on w3 in the w2 == 4 block.
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 2) {
                            return 796;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 1) {
                            return 797;
                        }
                    }
                }
                // A third width of 5, with s[3] and s[4] fixed in the condition. {3,1,5,1,3,2,1,1}
                // returns 922.
                if (w2 == 5 && s[3] == 1 && s[4] == 3) { 
                    w5 = s[5];
                    if (w5 == 1 && s[6] == 1 && s[7] == 2) {
                        return 920;
                    }
                    if (w5 == 2 && s[6] == 1 && s[7] == 1) {
                        return 922;
                    }
                }
            }
            // First width 3, second width 2. s[6] is two more than s[4] under prefix 3,2,1.
            // {3,2,1,1,1,3,3,3} returns 150.
            if (w1 == 2) { 
                w2 = s[2];
                if (w2 == 1) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 5) {
                                return 143;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 4) {
                                return 147;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 3) {
                                return 150;
                            }
                        }
                        // {3,2,1,1,2,2,4,2} returns 160.
                        if (w4 == 2) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 3) {
                                return 156;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 2) {
                                return 160;
                            }
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 167;
                        }
                    }
                    // Prefix 3,2,1,2. {3,2,1,2,1,4,3,1} returns 203, and {3,2,1,2,2,2,4,1} returns
                    // 213.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 4) {
                                return 191;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 3) {
                                return 195;
                            }
                            if (w5 == 4 && s[6] == 3 && s[7] == 1) {
                                return 203;
                            }
                        }
                        if (w4 == 2) { 
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 2
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                                return 209;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                                return 213;
                            }
                        }
                    }
                    // Prefix 3,2,1,3. {3,2,1,3,1,3,3,1} returns 254, and {3,2,1,3,2,1,4,1} returns
                    // 264.
                    if (w3 == 3) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 246;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                                return 250;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                                return 254;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 264;
                        }
                    }
                    // {3,2,1,4,1,2,3,1} returns 300.
                    if (w3 == 4 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                            return 296;
                        }
                        if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                            return 300;
                        }
                    }
                    // {3,2,1,5,1,1,3,1} returns 333.
                    if (w3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 333;
                    }

                }
                // Prefix 3,2,2. s[6] is one more than s[4]. {3,2,2,1,1,5,2,1} returns 397, and
                // {3,2,2,1,3,1,4,1} returns 419.
                if (w2 == 2) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 5) {
                                return 385;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 4) {
                                return 389;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 3) {
                                return 392;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 2) {
                                return 395;
                            }
                            if (w5 == 5 && s[6] == 2 && s[7] == 1) {
                                return 397;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 3 && s[7] == 2) {
                            return 406;
                        }
                        if (w4 == 3 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 419;
                        }
                    }
                    // Prefix 3,2,2,2. {3,2,2,2,1,4,2,1} returns 457, and {3,2,2,2,2,2,3,1} returns
                    // 471.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 446;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 457;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 471;
                        }
                    }
                    // {3,2,2,3,1,3,2,1} returns 515.
                    if (w3 == 3 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                            return 508;
                        }
                        if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                            return 515;
                        }
                    }
                    // {3,2,2,4,1,2,2,1} returns 559.
                    if (w3 == 4 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                            return 556;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                            return 559;
                        }
                    }
                    // {3,2,2,5,1,1,2,1} returns 584.
                    if (w3 == 5 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 584;
                    }
                }
                // Prefix 3,2,3, where s[6] equals s[4]. {3,2,3,1,1,5,1,1} returns 663, and
                // {3,2,3,1,2,2,2,2} returns 670.
                if (w2 == 3) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 5) {
                                return 655;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 4) {
                                return 658;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 3) {
                                return 660;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 2) {
                                return 662;
                            }
                            if (w5 == 5 && s[6] == 1 && s[7] == 1) {
                                return 663;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 2) {
                            return 670;
                        }
                    }
                    // Prefix 3,2,3,2. {3,2,3,2,1,4,1,1} returns 719, and {3,2,3,2,2,2,2,1} returns
                    // 728.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 711;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 719;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                            return 728;
                        }
                    }
                    // s[4] is tested inline, so w4 is not assigned. {3,2,3,3,1,3,1,1} returns 768.
                    if (w3 == 3 && s[4] == 1) { 
                        // w5 is read from s[5]. w3 == 3 is the last test on w3 in the w2 == 3
                        // block.
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 763;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 768;
                        }
                    }
                }
                // Prefix 3,2,4. {3,2,4,1,2,3,1,1} returns 884, and {3,2,4,2,2,2,1,1} returns 921.
                if (w2 == 4) {
                    w3 = s[3];
                    if (w3 == 1 && s[4] == 2) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                            return 880;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                            return 882;
                        }
                        if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                            return 884;
                        }
                    }
                    if (w3 == 2 && s[4] == 2) {
                        // w5 is read from s[5]. This is the last test on w3 here, and the
                        // w1 == 3 branch assigns w2 again from s[2].
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 1 && s[7] == 2) {
                            return 918;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 1) {
                            return 921;
                        }
                    }
                }
            }
            // First width 3, second width 3. s[6] is two more than s[4] under prefix 3,3,1.
            // {3,3,1,1,1,3,3,2} returns 363.
            if (w1 == 3) { 
                w2 = s[2];
                if (w2 == 1) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 4) {
                                return 357;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 3) {
                                return 360;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 2) {
                                return 363;
                            }
                        }
                        if (w4 == 2) {
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                                return 370;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                                return 373;
                            }
                        }
                    }
                    // Prefix 3,3,1,2. {3,3,1,2,1,3,3,1} returns 407, and {3,3,1,2,2,1,4,1} returns
                    // 416.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                                return 399;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                                return 403;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                                return 407;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 416;
                        }
                    }
                    // {3,3,1,3,1,2,3,1} returns 467.
                    if (w3 == 3 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                            return 463;
                        }
                        if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                            return 467;
                        }
                    }
                    // {3,3,1,4,1,1,3,1} returns 523.
                    if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 523;
                    }
                }
                // Prefix 3,3,2. {3,3,2,1,1,4,2,1} returns 624, and {3,3,2,1,2,2,3,1} returns 635.
                if (w2 == 2) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 617;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 620;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 2) {
                                return 622;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 624;
                            }
                        }
                        if (w4 == 2) { 
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                                return 631;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                                return 635;
                            }
                        }
                    }
                    // Prefix 3,3,2,2. {3,3,2,2,1,3,2,1} returns 671, and {3,3,2,2,2,1,3,1} returns
                    // 681.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                                return 665;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                                return 668;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                                return 671;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                            return 681;
                        }
                    }
                    // {3,3,2,3,1,2,2,1} returns 725.
                    if (w3 == 3 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                            return 722;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                            return 725;
                        }
                    }
                    // {3,3,2,4,1,1,2,1} returns 771.
                    if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 771;
                    }
                }
                // Prefix 3,3,3. The four w5 values under w4 == 1 return the consecutive numbers
                // 845 to 848. {3,3,3,1,2,2,2,1} returns 854.
                if (w2 == 3) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 845;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 846;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                                return 847;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 848;
                            }
                        }
                        if (w4 == 2) { 
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                                return 851;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                                return 854;
                            }
                        }
                    }
                    // Prefix 3,3,3,2. {3,3,3,2,1,3,1,1} returns 883, and {3,3,3,2,2,1,2,1} returns
                    // 888.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                                return 879;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                                return 883;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 888;
                        }
                    }
                    if (w3 == 3 && s[4] == 1) { 
                        // w5 is read from s[5]. This is the last test on w3 here, and the w1 == 4
                        // branch reads w3 again from s[3].
                        w5 = s[5];
                        // {3,3,3,3,1,1,1,2} returns 917.
                        if (w5 == 1 && s[6] == 1 && s[7] == 2) {
                            return 917;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 1) {
                            return 919;
                        }
                    }
                }

            }
            // w2 is set from s[2] on the next line. The w0 == 4 branch below begins by reading s[1].
            // Example: {3,4,1,1,1,3,3,1} returns 597.
            if (w1 == 4) { 
                w2 = s[2];
                if (w2 == 1) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        // Two single-pattern tests on w4 share this block. They need different
                        // s[4] values, so both cannot match. {3,4,1,1,2,1,4,1} returns 604.
                        if (w4 == 1 && s[5] == 3 && s[6] == 3 && s[7] == 1) {
                            return 597;
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                            return 604;
                        }
                    }
                    if (w3 == 2 && s[4] == 1) { 
                        // w5 is read from s[5]. w3 == 2 is the last test on w3 in the w2 == 1 block.
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                            return 628;
                        }
                        if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                            return 632;
                        }
                    }
                }
                // w3 is read from s[3] inside the enclosing w2 == 2 test. No later sibling here
                // tests the width s[2].
                if (w2 == 2) { 
                    w3 = s[3];
                    // s[4] is tested inline. {3,4,2,1,1,2,2,2} returns 819, and {3,4,2,1,1,3,2,1}
                    // returns 821.
                    if (w3 == 1 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                            return 819;
                        }
                        if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                            return 821;
                        }
                    }
                    // {3,4,2,2,1,2,2,1} returns 852. The next test returns 886 for
                    // {3,4,2,3,1,1,2,1}.
                    if (w3 == 2 && s[4] == 1 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                        return 852;
                    }
                    if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 886;
                    }
                }
            }
        }
        // w1 is taken from s[1] on the next line. Example: {4,1,1,1,1,1,4,4} returns 1.
        if (w0 == 4) {       
            w1 = s[1];
            // Prefix 4,1. There are four third-width groups (1 to 4) and one chained test for 5.
            // Under prefix 4,1,1, s[6] is three more than s[4].
            if (w1 == 1) { 
                w2 = s[2];
                if (w2 == 1) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 4) {
                                return 1;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 3) {
                                return 4;
                            }
                        }
                        if (w4 == 2) { 
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 5 && s[7] == 2) {
                                return 14;
                            }
                            if (w5 == 2 && s[6] == 5 && s[7] == 1) {
                                return 17;
                            }
                        }
                    }
                    // Prefix 4,1,1,2. {4,1,1,2,1,2,4,2} returns 40, and {4,1,1,2,2,1,5,1} returns
                    // 51.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 3) {
                                return 36;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 2) {
                                return 40;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 51;
                        }
                    }
                    // {4,1,1,3,1,2,4,1} returns 76.
                    if (w3 == 3 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                            return 73;
                        }
                        if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                            return 76;
                        }
                    }
                    // {4,1,1,4,1,1,4,1} returns 102.
                    if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                        return 102;
                    }
                }
                // Prefix 4,1,2. s[6] is two more than s[4]. {4,1,2,1,1,4,3,1} returns 187, and
                // {4,1,2,1,2,2,4,1} returns 199.
                if (w2 == 2) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 3 && s[7] == 4) {
                                return 177;
                            }
                            if (w5 == 2 && s[6] == 3 && s[7] == 3) {
                                return 180;
                            }
                            if (w5 == 3 && s[6] == 3 && s[7] == 2) {
                                return 184;
                            }
                            if (w5 == 4 && s[6] == 3 && s[7] == 1) {
                                return 187;
                            }
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 4 && s[7] == 1) {
                            return 199;
                        }
                    }
                    // {4,1,2,2,1,3,3,1} returns 240.
                    if (w3 == 2 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                            return 233;
                        }
                        if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                            return 237;
                        }
                        if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                            return 240;
                        }
                    }
                    // {4,1,2,3,1,2,3,1} returns 287.
                    if (w3 == 3 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                            return 284;
                        }
                        if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                            return 287;
                        }
                    }
                    // {4,1,2,4,1,1,3,1} returns 324.
                    if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 324;
                    }
                }
                // Prefix 4,1,3. Several groups here are flat chained conditions, not nested ones,
                // but each still compares every width from s[4] to s[7]. {4,1,3,1,1,4,2,1} returns
                // 443.
                if (w2 == 3) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 4) {
                                return 435;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 3) {
                                return 438;
                            }
                            if (w5 == 3 && s[6] == 2 && s[7] == 2) {
                                return 441;
                            }
                            if (w5 == 4 && s[6] == 2 && s[7] == 1) {
                                return 443;
                            }
                        }
                        // This test and the next both need w4 == 2, but they differ in s[5] and
                        // s[7], so at most one can hold.
                        if (w4 == 2 && s[5] == 1 && s[6] == 3 && s[7] == 2) {
                            return 450;
                        }
                        if (w4 == 2 && s[5] == 2 && s[6] == 3 && s[7] == 1) {
                            return 454;
                        }
                    }
                    // {4,1,3,2,1,3,2,1} returns 504.
                    if (w3 == 2 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                            return 499;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                            return 502;
                        }
                        if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                            return 504;
                        }
                    }
                    // w3 == 2 with s[4] == 2 is a different pattern from w3 == 2 with s[4] == 1
                    // above. Both can stay because they never overlap.
                    if (w3 == 2 && s[4] == 2 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 512;
                    }
                    // Two w3 == 3 patterns follow, differing in s[5] and s[7]: {4,1,3,3,1,1,2,2}
                    // returns 550, and {4,1,3,3,1,2,2,1} returns 552.
                    if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 2) {
                        return 550;
                    }
                    if (w3 == 3 && s[4] == 1 && s[5] == 2 && s[6] == 2 && s[7] == 1) {
                        return 552;
                    }
                    // {4,1,3,4,1,1,2,1} returns 582.
                    if (w3 == 4 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 582;
                    }
                }
                // Prefix 4,1,4. {4,1,4,1,1,4,1,1} returns 710, and {4,1,4,1,2,2,2,1} returns 717.
                if (w2 == 4)
                {
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 4) {
                                return 705;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 3) {
                                return 707;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 2) {
                                return 709;
                            }
                            if (w5 == 4 && s[6] == 1 && s[7] == 1) {
                                return 710;
                            }
                        }
                        if (w4 == 2) { 
                            // w5 is read from s[5]. w4 == 2 is the last test on w4 in the w3 == 1
                            // block.
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                                return 714;
                            }
                            if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                                return 717;
                            }
                        }
                    }
                    // Prefix 4,1,4,2. {4,1,4,2,1,3,1,1} returns 762, and {4,1,4,2,2,1,2,1} returns
                    // 766.
                    if (w3 == 2) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                                return 759;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                                return 761;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                                return 762;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 766;
                        }
                    }
                    // {4,1,4,3,1,2,1,1} returns 795.
                    if (w3 == 3 && s[4] == 1 && s[5] == 2 && s[6] == 1 && s[7] == 1) {
                        return 795;
                    }
                }
                // {4,1,5,1,2,2,1,1} returns 916, and {4,1,5,1,2,1,1,2} returns 914.
                if (w2 == 5 && s[3] == 1 && s[4] == 2) { 
                    w5 = s[5];
                    if (w5 == 1 && s[6] == 1 && s[7] == 2) {
                        return 914;
                    }
                    if (w5 == 2 && s[6] == 1 && s[7] == 1) {
                        return 916;
                    }
                }

            }
            // First width 4, second width 2. {4,2,1,1,1,3,4,1} returns 151, and {4,2,1,1,2,1,5,1}
            // returns 157.
            if (w1 == 2) { 
                w2 = s[2];
                if (w2 == 1) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 4 && s[7] == 3) {
                                return 144;
                            }
                            if (w5 == 2 && s[6] == 4 && s[7] == 2) {
                                return 148;
                            }
                            if (w5 == 3 && s[6] == 4 && s[7] == 1) {
                                return 151;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                            return 157;
                        }
                    }
                    // {4,2,1,2,1,2,4,1} returns 196.
                    if (w3 == 2 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                            return 192;
                        }
                        if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                            return 196;
                        }
                    }
                    // {4,2,1,3,1,1,4,1} returns 247.
                    if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                        return 247;
                    }
                }
                // Prefix 4,2,2. Every group here fixes s[4] at 1, so w4 is not assigned.
                // {4,2,2,1,1,3,3,1} returns 393.
                if (w2 == 2) { 
                    w3 = s[3];
                    if (w3 == 1 && s[4] == 1) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 3 && s[7] == 3) {
                            return 386;
                        }
                        if (w5 == 2 && s[6] == 3 && s[7] == 2) {
                            return 390;
                        }
                        if (w5 == 3 && s[6] == 3 && s[7] == 1) {
                            return 393;
                        }
                    }
                    // {4,2,2,2,1,2,3,1} returns 451.
                    if (w3 == 2 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                            return 447;
                        }
                        if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                            return 451;
                        }
                    }
                    // {4,2,2,3,1,1,3,1} returns 509.
                    if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 509;
                    }
                }
                // Prefix 4,2,3. {4,2,3,1,1,3,2,1} returns 661, and {4,2,3,2,1,2,2,1} returns 715.
                if (w2 == 3) { 
                    w3 = s[3];
                    if (w3 == 1 && s[4] == 1) {
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 3) {
                            return 656;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 2) {
                            return 659;
                        }
                        if (w5 == 3 && s[6] == 2 && s[7] == 1) {
                            return 661;
                        }
                    }
                    if (w3 == 2 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                            return 712;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                            return 715;
                        }
                    }
                    // {4,2,3,3,1,1,2,1} returns 764.
                    if (w3 == 3 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 764;
                    }
                }
                // Prefix 4,2,4. {4,2,4,1,1,3,1,1} returns 878, and {4,2,4,1,2,1,2,1} returns 881.
                if (w2 == 4) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 1 && s[7] == 3) {
                                return 876;
                            }
                            if (w5 == 2 && s[6] == 1 && s[7] == 2) {
                                return 877;
                            }
                            if (w5 == 3 && s[6] == 1 && s[7] == 1) {
                                return 878;
                            }
                        }
                        if (w4 == 2 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                            return 881;
                        }
                    }
                    if (w3 == 2 && s[4] == 1) { 
                        // w5 is read from s[5]. w3 == 2 is the last test on w3 in the w2 == 4
                        // block.
                        w5 = s[5];
                        // {4,2,4,2,1,1,1,2} returns 913.
                        if (w5 == 1 && s[6] == 1 && s[7] == 2) {
                            return 913;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 1) {
                            return 915;
                        }
                    }
                }
            }
            // First width 4, second width 3. There are only three patterns, each a single chained
            // condition. {4,3,1,1,1,1,4,2} returns 358, and {4,3,1,2,1,1,4,1} returns 400.
            if (w1 == 3) { 
                w2 = s[2];
                if (w2 == 1) { 
                    w3 = s[3];
                    if (w3 == 1 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 2) {
                        return 358;
                    }
                    if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                        return 400;
                    }
                }
                // {4,3,2,1,1,1,3,2} returns 618. Input that falls through here fails the w0 == 5
                // test and returns -1.
                if (w2 == 2 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 2) {
                    return 618;
                }
            }
        }
        // First width 5. Only second widths 1 and 2 are tested. {5,1,1,1,1,1,5,2} returns 2.
        if (w0 == 5) { 
            w1 = s[1];
            if (w1 == 1) { 
                w2 = s[2];
                if (w2 == 1) { 
                    w3 = s[3];
                    if (w3 == 1) { 
                        w4 = s[4];
                        if (w4 == 1) { 
                            w5 = s[5];
                            if (w5 == 1 && s[6] == 5 && s[7] == 2) {
                                return 2;
                            }
                            if (w5 == 2 && s[6] == 5 && s[7] == 1) {
                                return 5;
                            }
                        }
                        // {5,1,1,1,6,1,1,1} returns 34. Here s[6] is 1 although s[4] is 6, unlike
                        // the w4 == 1 group above, where s[6] is 5. The widths still add up to 17.
                        if (w4 == 6 && s[5] == 1 && s[6] == 1 && s[7] == 1) {
                            return 34;
                        }
                    }
                    // {5,1,1,2,1,1,5,1} returns 37.
                    if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                        return 37;
                    }
                }
                // Prefix 5,1,2. {5,1,2,1,1,2,4,1} returns 181, and {5,1,2,2,1,1,4,1} returns 234.
                if (w2 == 2) { 
                    w3 = s[3];
                    if (w3 == 1 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 4 && s[7] == 2) {
                            return 178;
                        }
                        if (w5 == 2 && s[6] == 4 && s[7] == 1) {
                            return 181;
                        }
                    }
                    if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 4 && s[7] == 1) {
                        return 234;
                    }
                }
                // Prefix 5,1,3. {5,1,3,1,1,2,3,1} returns 439, and {5,1,3,2,1,1,3,1} returns 500.
                if (w2 == 3) { 
                    w3 = s[3];
                    if (w3 == 1 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 3 && s[7] == 2) {
                            return 436;
                        }
                        if (w5 == 2 && s[6] == 3 && s[7] == 1) {
                            return 439;
                        }
                    }
                    if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                        return 500;
                    }
                }
                // Prefix 5,1,4. {5,1,4,1,1,2,2,1} returns 708, and {5,1,4,2,1,1,2,1} returns 760.
                if (w2 == 4) { 
                    w3 = s[3];
                    if (w3 == 1 && s[4] == 1) { 
                        w5 = s[5];
                        if (w5 == 1 && s[6] == 2 && s[7] == 2) {
                            return 706;
                        }
                        if (w5 == 2 && s[6] == 2 && s[7] == 1) {
                            return 708;
                        }
                    }
                    if (w3 == 2 && s[4] == 1 && s[5] == 1 && s[6] == 2 && s[7] == 1) {
                        return 760;
                    }
                }
                if (w2 == 5 && s[3] == 1 && s[4] == 1) { 
                    // The loop has no condition, but its body ends in an unconditional break, so
                    // it runs exactly once and acts like an if block. A return inside it leaves
                    // the method directly. {5,1,5,1,1,2,1,1} returns 912.
                    for (w5 = s[5]; ; ) {
                        if (w5 == 1 && s[6] == 1 && s[7] == 2) {
                            return 911;
                        }
                        if (w5 == 2 && s[6] == 1 && s[7] == 1) {
                            return 912;
                        }
                        // Reached only when neither test above matched. Leaving the loop here
                        // passes the closing braces and the false w1 == 2 test, and reaches return
                        // -1.
                        break;
                    }
                }
            }
            // First width 5, second width 2: three chained patterns that differ in s[2] and s[6].
            // {5,2,1,1,1,1,5,1} returns 145, {5,2,2,1,1,1,4,1} returns 387, and {5,2,3,1,1,1,3,1}
            // returns 657.
            if (w1 == 2) { 
                w2 = s[2];
                if (w2 == 1 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 5 && s[7] == 1) {
                    return 145;
                }

                if (w2 == 2 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 4 &&s[7] == 1) {
                    return 387;
                }

                if (w2 == 3 && s[3] == 1 && s[4] == 1 && s[5] == 1 && s[6] == 3 && s[7] == 1) {
                    return 657;
                }
            }
        }
        
        // Reached whenever no branch returned: a first width outside 1..5, or any mismatch deeper
        // in the tree, for example {1,1,1,1,1,5,1,5}. Because 0 is itself a result (for
        // {3,1,1,1,1,1,3,6}), -1 is the only value that means no match.
        return -1;
    }
}
