/*
 * Helpers for a barcode reader that keeps all its session state in one raw handle, read and
 * written at fixed byte offsets. They check run lengths for linear symbols, build wide-element
 * masks and test character widths. They also reset and free session results, buffers, property
 * lists and queued Data Matrix targets, and prepare images by noise reduction and photometric
 * inversion. Further helpers do rectangle geometry, wildcard string matching, PDF417 column
 * storage and mod-929 fraction and syndrome arithmetic. Steps share state only through handle
 * offsets: _st_init_results clears the flag that DecodeDatamatrixTargets tests, and
 * STFreeBarCodeSession resets results, frees its buffers and frees the handle last.
 */
using System;
using System.Text.RegularExpressions;

internal partial class Module
{
	/// <summary>
	/// Returns 1 when a quiet zone can follow position i, and 0 when it cannot. A run at i wider
	/// than three module widths rejects at once. Fewer than three runs after i is accepted.
	/// Otherwise run i+1 or i+2 reaching quiet_size is enough, and failing those, run i+3 must
	/// reach it.
	/// </summary>
	public static unsafe int CheckTrailingQuietZone(void* hBarcode, ushort* runs, uint i, uint length, uint quiet_size, double moduleWidth)
	{
        // When i is already at or past length this test is skipped, and the next check then
        // returns 1.
        if ((i < length) && (runs[i] > ((moduleWidth * 3.0))))
        {
			return 0;
		}

        if ((i + 3) >= length)
        {
            return 1;
        }
        if (runs[(i + 1)] >= quiet_size)
        {
            return 1;
        }
        if (runs[(i + 2)] >= quiet_size)
        {
            return 1;
        }
        if (runs[(i + 3)] < quiet_size)
        {
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// Collapses the reader's result to a flag: 0 when _code25_read_barcode returns 0, and 1 for
    /// any other value.
    /// </summary>
    public static unsafe int _code25_check_for_barcode(void* hBarcode, uint iRow, uint iPos, ushort* runs, uint index, uint length, uint quiet_size, ushort interleaved, int bar_count)
    {
        return _code25_read_barcode(hBarcode, iRow, iPos, runs, index, length, quiet_size, interleaved, bar_count) == 0 ? 0 : 1;
    }

    /// <summary>
    /// Finds the three widest of nine runs and returns them as a bit mask, where index k sets bit
    /// 256 &gt;&gt; k (index 0 gives 256, index 8 gives 1). Any run outside [min, max] gives -1.
    /// Example: runs {10,30,10,10,30,10,30,10,10} give widest 1, second 4 and third 6, so the mask
    /// is 128|16|4 = 148.
    /// </summary>
    public static unsafe int GetWideMask9(ushort* runs, ushort min, ushort max)
    {
        int widest = 0;
        int widestValue = runs[0];
        if (runs[0] < min || runs[0] > max)
            return -1;
        // The comparison is strict, so among equal runs the earliest index stays widest.
        for (int index = 1; index < 9; ++index)
        {
            int run = runs[index];
            if (run < min || run > max)
                return -1;
            if (run > widestValue)
            {
                widest = index;
                widestValue = run;
            }
        }
        // The third wide run is searched only among indices of one parity, chosen from the
        // parities of the first two.
        int widestParity = widest % 2;
        int second = 0;
        int secondValue = -1;
        for (int index = 0; index < 9; ++index)
        {
            if (index != widest)
            {
                int run = runs[index];
                if (run > secondValue)
                {
                    second = index;
                    secondValue = run;
                }
            }
        }
        int secondParity = second % 2;
        // The third search visits only one parity, so the tie branch below always fires. On equal
        // widths the later index therefore wins.
        int preferredParity = (widestParity + secondParity + 1) % 2;
        int sameParity = widestParity == secondParity ? 1 : 0;
        int third = 0;
        int thirdValue = -1;
        // sameParity is 1 when widest and second share a parity, and the search then walks odd
        // indices (1,3,5,7). Otherwise it walks even ones (0,2,4,6,8).
        for (int index = sameParity; index < 9; index += 2)
        {
            if (index != widest && index != second)
            {
                int run = runs[index];
                if (run > thirdValue)
                {
                    third = index;
                    thirdValue = run;
                }
                else if (run == thirdValue && index % 2 == preferredParity)
                {
                    third = index;
                    thirdValue = run;
                }
            }
        }
        // Applies when widest and second are both odd and the third was also taken from odd
        // indices. That third run must be at least as wide as every even-index run, or the pattern
        // is rejected.
        if (sameParity == 1 && widestParity != 0)
        {
            ushort thirdRun = runs[third];
            for (int index = 0; index < 9; index += 2)
            {
                if (thirdRun < runs[index])
                    return -1;
            }
        }
        // Exactly three distinct bits are set, because the three indices are chosen to differ.
        return 256 >> third | 256 >> second | 256 >> widest;
    }

    /// <summary>
    /// Tests whether the nine runs after `count` characters of ten runs each have about the average
    /// character width. The 0 result (~-1) means the width matched, or that too few runs remain; -1
    /// means it did not match.
    /// </summary>
    public static unsafe int CheckNextCharacterWidth(void* hBarcode, taglinearSearch* barInfo, ushort* runs, uint start_index, uint index, int count, uint length)
    {
        int totalWidth = 0;
        int nextWidth = 0;
        // end is the first run past the counted characters, e.g. start_index 4 with count 2 gives
        // end 24.
        uint end = (uint) (count * 10) + start_index;
        if (end >= length)
            return 0;
        for (uint position = start_index; position < end; ++position)
        {
            int run = runs[position];
            totalWidth += run;
        }
        // Removes the tenth run of each character (start+9, start+19, …) so only the nine element
        // runs are averaged.
        for (uint position = start_index + 9; position < end; position += 10)
        {
            int run = runs[position];
            totalWidth -= run;
        }
        // The next character needs nine runs from end onward.
        if (end + 9 > length)
            return 0;
        for (uint position = end; position < end + 9; ++position)
        {
            int run = runs[position];
            nextWidth += run;
        }
        // Example: total 240 over count 2 gives an average of 120 and a tolerance of 120/6 = 20. A
        // next width of 130 passes and 145 fails.
        int averageWidth = totalWidth / count;
        int result = -1;
        if (Math.Abs(nextWidth - averageWidth) <= averageWidth / 6)
            result = ~result;
        return result;
    }

    /// <summary>
    /// One selection step: afterwards runs[start] holds the largest of runs[start..8]; the other
    /// entries are only partly reordered.
    /// </summary>
    public static unsafe void MoveLargestToStart(ushort* runs, int start)
    {
        // Each swap puts the displaced value in the later slot, so no entry is lost. With start 8
        // the loop does not run.
        for (int index = start + 1; index < 9; ++index)
        {
            ushort candidate = runs[index];
            if (candidate > runs[start])
            {
                ushort previous = runs[start];
                runs[start] = candidate;
                runs[index] = previous;
            }
        }
    }

    /// <summary>
    /// Picks wide elements among seven runs, with odd and even indices ranked apart. The return is
    /// a three-bit mask (bit 256 &gt;&gt; index). If the widest odd run reaches the second even
    /// run, the mask holds both widest odd runs plus the widest even run. Otherwise it holds the
    /// three widest even runs. A tie for the last chosen place returns 0. *pAltMask gets a two-bit
    /// mask built the same way, or 0 on its own tie. Any run outside [min, max] returns -1 and
    /// leaves *pAltMask untouched.
    /// </summary>
    public static unsafe int GetWideMask7(ushort* runs, ushort min, ushort max, int* pAltMask)
    {
        int oddTie = 0;
        int evenTie = 0;
        int thirdEven = -1;
        int secondEven = -1;
        int widestEven = -1;
        int secondOdd = -1;
        int widestOdd = -1;
        int thirdEvenValue = 0;
        int secondEvenValue = 0;
        int widestEvenValue = 0;
        int secondOddValue = 0;
        int widestOddValue = 0;
        // Strict comparisons keep the earliest index among equal runs in every ranking pass.
        for (int index = 0; index < 7; ++index)
        {
            int run = runs[index];
            if (run < min || run > max)
                return -1;
            if (index % 2 != 0)
            {
                if (run > widestOddValue)
                {
                    widestOdd = index;
                    widestOddValue = run;
                }
            }
            else if (run > widestEvenValue)
            {
                widestEven = index;
                widestEvenValue = run;
            }
        }
        // Second place per parity is found in a separate pass so it can skip the widest index
        // already chosen.
        for (int index = 0; index < 7; ++index)
        {
            if (index % 2 != 0)
            {
                if (index != widestOdd)
                {
                    int run = runs[index];
                    if (run > secondOddValue)
                    {
                        secondOdd = index;
                        secondOddValue = run;
                    }
                }
            }
            else if (index != widestEven)
            {
                int run = runs[index];
                if (run > secondEvenValue)
                {
                    secondEven = index;
                    secondEvenValue = run;
                }
            }
        }
        // Only even indices get a third place, since the odd branch uses at most two odd runs.
        for (int index = 0; index < 7; index += 2)
        {
            if (index != widestEven && index != secondEven)
            {
                int run = runs[index];
                if (run > thirdEvenValue)
                {
                    thirdEven = index;
                    thirdEvenValue = run;
                }
            }
        }
        // oddTie is set when an unchosen odd run is as wide as the second odd run, which makes the
        // odd-based mask ambiguous.
        for (int index = 1; index < 7; index += 2)
        {
            if (index != widestOdd && index != secondOdd && runs[index] >= secondOddValue)
                oddTie = 1;
        }
        int secondEvenReachesWidest = 0;
        if (secondEvenValue >= widestEvenValue)
            secondEvenReachesWidest = 1;
        int thirdEvenReachesSecond = 0;
        if (thirdEvenValue >= secondEvenValue)
            thirdEvenReachesSecond = 1;
        // evenTie is set when the remaining even run equals or exceeds the third even run.
        for (int index = 0; index < 7; index += 2)
        {
            if (index != widestEven && index != secondEven && index != thirdEven && runs[index] >= thirdEvenValue)
                evenTie = 1;
        }
        // Example: runs {20,10,10,30,10,5,20} give widestOdd 3 and widestEven 0, with secondEven 6
        // at 20. Since 20 reaches widestEven's 20, the alternative is 0.
        if (widestOddValue >= secondEvenValue)
        {
            *pAltMask = secondEvenReachesWidest != 0 ? 0 : 256 >> widestOdd | 256 >> widestEven;
        }
        else
        {
            *pAltMask = thirdEvenReachesSecond != 0 ? 0 : 256 >> secondEven | 256 >> widestEven;
        }
        // For the same example the return is 256>>1 | 256>>3 | 256>>0 = 416, because no other odd
        // run reaches 10.
        if (widestOddValue >= secondEvenValue)
            return oddTie != 0 ? 0 : 256 >> secondOdd | 256 >> widestOdd | 256 >> widestEven;
        return evenTie != 0 ? 0 : 256 >> thirdEven | 256 >> secondEven | 256 >> widestEven;
    }

    /// <summary>
    /// Frees the buffer at offset 556 and clears its slot, then frees the whole property chain that
    /// starts at offset 4 and is linked through offset 432.
    /// </summary>
    public static unsafe void _st_free_properties(void* hBarcode)
    {
        uint buffer = (uint) (*(int*) ((IntPtr) hBarcode + 556));
        if (buffer != 0U)
        {
            free((void*) buffer);
            *(int*) ((IntPtr) hBarcode + 556) = 0;
        }
        // The first block's link is read at once, so a property block must be present at offset 4.
        tagST_PROPERTIES* properties = (tagST_PROPERTIES*) (*(int*) ((IntPtr) hBarcode + 4));
        if (*(int*) ((IntPtr) properties + 432) != 0)
        {
            tagST_PROPERTIES* next;
            do
            {
                next = (tagST_PROPERTIES*) (*(int*) ((IntPtr) properties + 432));
                free((void*) properties);
                properties = next;
            } while (*(int*) ((IntPtr) next + 432) != 0);
        }
        // The loop stops before freeing the block whose link is zero, so that last block, or the
        // only block, is freed here.
        free((void*) properties);
    }

    /// <summary>
    /// Frees only the pixel buffer at offset 20. The pointer field and the bitmap structure itself
    /// are left as they are.
    /// </summary>
    public static unsafe void _STFreeBitmap(void* hBarcode, tagBITMAP* pBitmap)
    {
        free((void*) (*(int*) ((IntPtr) pBitmap + 20)));
    }

    /// <summary>
    /// Returns -1 without reading the file or writing the output arrays, like the other
    /// STReadBarCodeFrom* entry points below.
    /// </summary>
    public static unsafe int STReadBarCodeFromTiff(void* hBarcode, sbyte* file, sbyte*** bar_codes, sbyte*** bar_codes_type)
    {
        return -1;
    }

    public static unsafe int STReadBarCodeFromFdTiff(void* hBarcode, int fd, sbyte*** bar_codes, sbyte*** bar_codes_type)
    {
        return -1;
    }

    public static unsafe int STReadBarCodeFromJPEG(void* hBarcode, sbyte* file, sbyte*** bar_codes, sbyte*** bar_codes_type)
    {
        return -1;
    }

    public static unsafe int STReadBarCodeFromPNG(void* hBarcode, sbyte* file, sbyte*** bar_codes, sbyte*** bar_codes_type)
    {
        return -1;
    }

    public static unsafe int STReadBarCodeFromGIF(void* hBarcode, sbyte* file, sbyte*** bar_codes, sbyte*** bar_codes_type)
    {
        return -1;
    }

    /// <summary>
    /// Tears down a session: it clears results, frees the five buffers whose slots are non-zero,
    /// then the property chain and the run cache.
    /// </summary>
    public static unsafe void STFreeBarCodeSession(void* hBarcode)
    {
        // Runs first, while the handle is still valid, so temporary results are released through
        // it.
        _st_init_results(hBarcode);
        uint firstBuffer = (uint) (*(int*) ((IntPtr) hBarcode + 672616));
        if (firstBuffer != 0U)
            free((void*) firstBuffer);
        uint secondBuffer = (uint) (*(int*) ((IntPtr) hBarcode + 672620));
        if (secondBuffer != 0U)
            free((void*) secondBuffer);
        uint thirdBuffer = (uint) (*(int*) ((IntPtr) hBarcode + 3058364));
        if (thirdBuffer != 0U)
            free((void*) thirdBuffer);
        uint fourthBuffer = (uint) (*(int*) ((IntPtr) hBarcode + 1426740));
        if (fourthBuffer != 0U)
            free((void*) fourthBuffer);
        uint fifthBuffer = (uint) (*(int*) ((IntPtr) hBarcode + 1426744));
        if (fifthBuffer != 0U)
            free((void*) fifthBuffer);
        _st_free_properties(hBarcode);
        _st_runCacheClear(hBarcode);
        // Must come last, because every step above reads fields through the handle. The handle
        // cannot be used after this call.
        free(hBarcode);
    }

	/// <summary>
	/// Wraps ScanRow and counts how many consecutive calls set the flag byte at 3058892. The flag
	/// is cleared before the scan.
	/// </summary>
	public static unsafe int ScanRowWithStreak(void* hBarcode, int nRow, ushort* scan_direction)
	{
		*(sbyte*)((nint)hBarcode + 3058892) = 0;
		int result = ScanRow(hBarcode, nRow, scan_direction);
		// A call that leaves the flag set raises the counter at 3058893, and any other call resets
		// it to 0. The byte wraps from 255 to 0.
		if (*(byte*)((nint)hBarcode + 3058892) != 0)
		{
			*(sbyte*)((nint)hBarcode + 3058893) = (sbyte)(*(byte*)((nint)hBarcode + 3058893) + 1);
		}
		else
		{
			*(sbyte*)((nint)hBarcode + 3058893) = 0;
		}
		return result;
	}

    /// <summary>
    /// Widens a target's four extreme points with one row segment [x1, x2] at row y. Offsets 52/56,
    /// 60/64, 68/72 and 76/80 hold the top, right, bottom and left points, the block later passed
    /// to datamatrixFromCorners.
    /// </summary>
    public static unsafe void UpdateTargetExtent(void* hBarcode, datamatrixTarget* target, int x1, int x2, int y)
    {
        if (x1 < *(int*) ((IntPtr) target + 76))
        {
            *(int*) ((IntPtr) target + 76) = x1;
            *(int*) ((IntPtr) target + 80) = y;
        }
        if (x2 > *(int*) ((IntPtr) target + 60))
        {
            *(int*) ((IntPtr) target + 60) = x2;
            *(int*) ((IntPtr) target + 64) = y;
        }
        // Top and bottom points store the segment midpoint, e.g. x1 10 and x2 30 give x 20. Strict
        // comparisons keep the first row that reached each extreme.
        if (y < *(int*) ((IntPtr) target + 56))
        {
            *(int*) ((IntPtr) target + 52) = (x1 + x2)/2;
            *(int*) ((IntPtr) target + 56) = y;
        }
        if (y <= *(int*) ((IntPtr) target + 72))
            return;
        *(int*) ((IntPtr) target + 68) = (x1 + x2)/2;
        *(int*) ((IntPtr) target + 72) = y;
    }

    /// <summary>
    /// Returns |f16 - f20| × |f0 - f4| for the target, or 0 for a null target.
    /// </summary>
    public static unsafe int GetTargetArea(void* hBarcode, targetArea* target)
    {
        return target == null ? 0 : Math.Abs(*(int*) ((IntPtr) target + 16) - *(int*) ((IntPtr) target + 20))*Math.Abs(*(int*) target - *(int*) ((IntPtr) target + 4));
    }

    /// <summary>
    /// Decodes each queued Data Matrix target from its four corner points, then frees the whole
    /// list. It runs only while the flag at 3058874, cleared by _st_init_results, is zero.
    /// </summary>
    public static unsafe void DecodeDatamatrixTargets(void* hBarcode)
    {
        if (*(ushort*) ((IntPtr) hBarcode + 3058874) == 0)
        {
            datamatrixTarget* target = (datamatrixTarget*) (*(int*) ((IntPtr) hBarcode + 3058860));
            if (target != null)
            {
                // Decoding stops at the list end or when _STTimeout reports non-zero. The freeing
                // loop below still walks the whole list.
                while (_STTimeout(hBarcode) == 0)
                {
                    // The value at 1426916 is swapped for the target's own field only during its
                    // decode and restored after. The short at 842, which _st_normaliseRect uses as
                    // a mirror width, is zeroed first.
                    int savedValue = *(int*) ((IntPtr) hBarcode + 1426916);
                    *(int*) ((IntPtr) hBarcode + 1426916) = *(int*) ((IntPtr) target + 4);
                    *(short*) ((IntPtr) hBarcode + 842) = 0;
                    datamatrixFromCorners(hBarcode, (tagSTPOINT*) ((IntPtr) target + 52));
                    *(int*) ((IntPtr) hBarcode + 1426916) = savedValue;
                    target = (datamatrixTarget*) (*(int*) ((IntPtr) target + 84));
                    if (target == null)
                        break;
                }
                // Frees each node's buffer at offset 88 and then the node. The link at 84 is read
                // before the node is freed.
                datamatrixTarget* current = (datamatrixTarget*) (*(int*) ((IntPtr) hBarcode + 3058860));
                while (true)
                {
                    uint buffer = (uint) (*(int*) ((IntPtr) current + 88));
                    if (buffer != 0U)
                        free((void*) buffer);
                    int next = *(int*) ((IntPtr) current + 84);
                    if (next == 0)
                        break;
                    free((void*) current);
                    current = (datamatrixTarget*) next;
                }
                free((void*) current);
            }
        }
    }

    /// <summary>
    /// Applies _st_noise_reduction to the bitmap. Width is taken as the value at offset 12 times 8
    /// and height as the value at offset 8.
    /// </summary>
    public static unsafe void _STNoiseReductionA(void* hBarcode, tagBITMAP* pBitmap, ushort direction)
    {
        // Direction 10 filters the buffer in place. Any other direction filters a rotated copy and
        // rotates it back.
        if (direction == 10)
        {
            _st_noise_reduction(hBarcode, (byte*) (*(int*) ((IntPtr) pBitmap + 20)), (uint) (*(int*) ((IntPtr) pBitmap + 12) << 3), (uint) (*(int*) ((IntPtr) pBitmap + 8)));
            return;
        }
        // The rotated copy has width and height swapped, which the next two lines reflect.
        byte* rotated = _st_rotate_image(hBarcode, (byte*) (*(int*) ((IntPtr) pBitmap + 20)), *(int*) ((IntPtr) pBitmap + 12) << 3, *(int*) ((IntPtr) pBitmap + 8), 1);
        uint rotatedWidth = (uint) (*(int*) ((IntPtr) pBitmap + 8));
        uint rotatedHeight = (uint) (*(int*) ((IntPtr) pBitmap + 12) << 3);
        _st_noise_reduction(hBarcode, rotated, rotatedWidth, rotatedHeight);
        // The old buffer is freed only when the ownership flag is set. The flag is then set
        // because offset 20 now holds a buffer allocated here.
        if (*(byte*) ((IntPtr) hBarcode + 1426772) != 0)
            free((void*) (*(int*) ((IntPtr) pBitmap + 20)));
        *(int*) ((IntPtr) pBitmap + 20) = (int) _st_rotate_image(hBarcode, rotated, (int) rotatedWidth, (int) rotatedHeight, 0);
        *(sbyte*) ((IntPtr) hBarcode + 1426772) = 1;
        free((void*) rotated);
    }

    /// <summary>
    /// Resets a session's result state: temporary results for slots 0 to 2047 are freed, counters
    /// are zeroed, two fields are set to -1 and the start time is recorded with clock(). It also
    /// clears the flag that DecodeDatamatrixTargets requires to be zero.
    /// </summary>
    public static unsafe void _st_init_results(void* hBarcode)
    {
        // Must come before the counters are zeroed, while they still describe the stored results.
        _st_freeTmpResults(hBarcode, 0, 2047);
        *(int*) ((IntPtr) hBarcode + 860) = 0;
        *(int*) ((IntPtr) hBarcode + 864) = 0;
        *(int*) ((IntPtr) hBarcode + 672624) = 0;
        *(int*) ((IntPtr) hBarcode + 1426736) = 0;
        *(int*) ((IntPtr) hBarcode + 1795564) = 0;
        *(int*) ((IntPtr) hBarcode + 3057136) = 0;
        *(int*) ((IntPtr) hBarcode + 8) = 0;
        *(int*) ((IntPtr) hBarcode + 1426908) = -1;
        *(int*) ((IntPtr) hBarcode + 1426904) = -1;
        *(sbyte*) ((IntPtr) hBarcode + 3057148) = 0;
        *(int*) ((IntPtr) hBarcode + 3058868) = clock();
        *(short*) ((IntPtr) hBarcode + 3058872) = 0;
        *(short*) ((IntPtr) hBarcode + 3058874) = 0;
    }

    /// <summary>
    /// Swaps the result pointers in slots i and i+1 of the 4-byte array at offset 872, so i+1 must
    /// be a valid slot.
    /// </summary>
    public static unsafe void SwapResults(void* hBarcode, int i)
    {
        barcodeResults* first = (barcodeResults*) (*(int*) ((IntPtr) hBarcode + i*4 + 872));
        *(int*) ((IntPtr) hBarcode + i*4 + 872) = *(int*) ((IntPtr) hBarcode + i*4 + 876);
        *(int*) ((IntPtr) hBarcode + i*4 + 876) = (int) first;
    }

    /// <summary>
    /// Tries ChooseResults with mode 1 and uses mode 0 only when mode 1 returns 0.
    /// </summary>
    public static unsafe void _st_best_bet(void* hBarcode)
    {
        if (ChooseResults(hBarcode, 1) == 0)
            ChooseResults(hBarcode, 0);
    }

    /// <summary>
    /// Returns 1 when the .NET regular expression built from pattern matches nowhere in barcode.
    /// The match is unanchored unless the pattern anchors it, and a malformed pattern makes the
    /// Regex constructor throw.
    /// </summary>
    public static unsafe int CheckPatternMismatch(void* hBarcode, sbyte* barcode, sbyte* pattern)
    {
        return !new Regex(new string(pattern)).Match(new string(barcode)).Success ? 1 : 0;
    }

    /// <summary>
    /// Single-row form of _st_add_bar_codex: nRow is passed as both row arguments and the last
    /// argument is 0.
    /// </summary>
    public static unsafe int _st_add_bar_code(void* hBarcode, sbyte* barcode, sbyte* type, uint nRow, uint nStart, uint nEnd)
    {
        return _st_add_bar_codex(hBarcode, barcode, type, nRow, nRow, nStart, nEnd, 0);
    }

    /// <summary>
    /// Grows rect1 to cover rect2, using offsets 0 left, 4 top, 8 right and 12 bottom. Both edges
    /// of rect2 are tested against rect1's minimum and maximum, so a rect2 with left above right
    /// still merges correctly. Example: rect1 (10,10,20,20) with rect2 (30,5,25,15) becomes
    /// (10,5,30,20).
    /// </summary>
    public static unsafe void MergeRect(void* hBarcode, BARCODE_RECT* rect1, BARCODE_RECT* rect2)
    {
        int leftForMin = *(int*) rect2;
        if (leftForMin < *(int*) rect1)
            *(int*) rect1 = leftForMin;
        int rightForMin = *(int*) ((IntPtr) rect2 + 8);
        if (rightForMin < *(int*) rect1)
            *(int*) rect1 = rightForMin;
        int leftForMax = *(int*) rect2;
        if (leftForMax > *(int*) ((IntPtr) rect1 + 8))
            *(int*) ((IntPtr) rect1 + 8) = leftForMax;
        int rightForMax = *(int*) ((IntPtr) rect2 + 8);
        if (rightForMax > *(int*) ((IntPtr) rect1 + 8))
            *(int*) ((IntPtr) rect1 + 8) = rightForMax;
        int topForMin = *(int*) ((IntPtr) rect2 + 4);
        if (topForMin < *(int*) ((IntPtr) rect1 + 4))
            *(int*) ((IntPtr) rect1 + 4) = topForMin;
        int bottomForMin = *(int*) ((IntPtr) rect2 + 12);
        if (bottomForMin < *(int*) ((IntPtr) rect1 + 4))
            *(int*) ((IntPtr) rect1 + 4) = bottomForMin;
        int topForMax = *(int*) ((IntPtr) rect2 + 4);
        if (topForMax > *(int*) ((IntPtr) rect1 + 12))
            *(int*) ((IntPtr) rect1 + 12) = topForMax;
        int bottomForMax = *(int*) ((IntPtr) rect2 + 12);
        if (bottomForMax <= *(int*) ((IntPtr) rect1 + 12))
            return;
        *(int*) ((IntPtr) rect1 + 12) = bottomForMax;
    }

    public static unsafe int _st_add_2d_bar_code(void* hBarcode, sbyte* barcode, sbyte* type, BARCODE_RECT rect, uint nRow)
    {
        return _st_add_2d_bar_codex(hBarcode, barcode, type, rect, nRow, 0);
    }

    /// <summary>
    /// Returns 1 when rect1 lies within rect2 on all four sides. Shared edges count as inside.
    /// </summary>
    public static unsafe int IsRectInside(BARCODE_RECT* pRect1, BARCODE_RECT* pRect2)
    {
        return *(int*) ((IntPtr) pRect1 + 12) > *(int*) ((IntPtr) pRect2 + 12) || (*(int*) ((IntPtr) pRect1 + 4) < *(int*) ((IntPtr) pRect2 + 4) || (*(int*) ((IntPtr) pRect1 + 8) > *(int*) ((IntPtr) pRect2 + 8) || *(int*) pRect1 < *(int*) pRect2)) ? 0 : 1;
    }

    public static int MinInt(int a, int b)
    {
        return a >= b ? b : a;
    }

    public static int MaxInt(int a, int b)
    {
        return a <= b ? b : a;
    }

    /// <summary>
    /// Returns 0 when the rectangles are apart, and leaves the counts untouched then. Otherwise it
    /// returns 1 and puts the overlap area as a whole-number percentage of each rectangle's area in
    /// *pcnt1 and *pcnt2.
    /// </summary>
    public static unsafe int _st_rectcmp_overlap(BARCODE_RECT* pRect1, BARCODE_RECT* pRect2, int* pcnt1, int* pcnt2)
    {
        int bottom1 = *(int*) ((IntPtr) pRect1 + 12);
        int top2 = *(int*) ((IntPtr) pRect2 + 4);
        if (bottom1 < top2)
            return 0;
        int top1 = *(int*) ((IntPtr) pRect1 + 4);
        int bottom2 = *(int*) ((IntPtr) pRect2 + 12);
        if (top1 > bottom2)
            return 0;
        int right1 = *(int*) ((IntPtr) pRect1 + 8);
        int left2 = *(int*) pRect2;
        if (right1 < left2)
            return 0;
        int left1 = *(int*) pRect1;
        int right2 = *(int*) ((IntPtr) pRect2 + 8);
        if (left1 > right2)
            return 0;
        // The comparisons above are non-strict, so rectangles that only touch reach here with a
        // zero overlap side.
        int overlapHeight = Math.Min(bottom1, bottom2) - Math.Max(top1, top2);
        int overlapWidth = Math.Min(right1, right2) - Math.Max(left1, left2);
        // Touching edges and zero-area rectangles both report 0 percent while still returning 1.
        if (overlapWidth == 0 || overlapHeight == 0)
        {
            *pcnt1 = 0;
            *pcnt2 = 0;
            return 1;
        }
        int overlapArea = Math.Abs(overlapWidth*overlapHeight);
        int area1 = (right1 - left1)*(bottom1 - top1);
        int area2 = (right2 - left2)*(bottom2 - top2);
        if (area1 == 0 || area2 == 0)
        {
            *pcnt1 = 0;
            *pcnt2 = 0;
            return 1;
        }
        // Example: (0,0,10,10) and (5,0,15,10) overlap 5×10 = 50. 5000/100 gives 50 percent for
        // each.
        int scaledArea = overlapArea * 100;
        *pcnt1 = scaledArea / area1;
        *pcnt2 = scaledArea / area2;
        return 1;
    }

	/// <summary>
	/// Returns 1 when both strings have the same length and every position either matches or holds
	/// byte 129 in either string, which matches anything.
	/// </summary>
	public static unsafe int WildcardEquals(byte* str_a, byte* str_b)
	{
		uint lengthA = strlen((sbyte*)str_a);
		uint lengthB = strlen((sbyte*)str_b);
		if (lengthA != lengthB)
		{
			return 0;
		}
		for (int index = 0; index < (int)strlen((sbyte*)str_a); index++)
		{
			byte charA = str_a[index];
			byte charB = str_b[index];
			if (charA != charB && charA != 129 && charB != 129)
			{
				return 0;
			}
		}
		return 1;
	}

	/// <summary>
	/// Replaces each byte 129 in str_a with the byte at the same position in str_b, unless that
	/// byte is also 129. str_b must be at least as long as str_a.
	/// </summary>
	public static unsafe void FillWildcards(void* hBarcode, ushort index, byte* str_a, byte* str_b)
	{
		for (int position = 0; position < (int)strlen((sbyte*)str_a); position++)
		{
			if (str_a[position] == 129)
			{
				byte replacement = str_b[position];
				if (replacement != 129)
				{
					str_a[position] = replacement;
				}
			}
		}
	}

    /// <summary>
    /// Returns 0 without reading the handle.
    /// </summary>
    public static unsafe int _st_check_trial_license(void* hBarcode)
    {
        return 0;
    }

    /// <summary>
    /// Maps a result rectangle back to image coordinates in three stages. Top and bottom are
    /// corrected by a slope from fields 1426752/1426756. The x range is mirrored when the short at
    /// 842 is non-zero. Axes are swapped for direction 10.
    /// </summary>
    public static unsafe void _st_normaliseRect(void* hBarcode, BARCODE_RECT* rect)
    {
        // With mirroring on, the correction uses the mirrored x, e.g. width 800 and left 300 give
        // 500.
        uint left = (uint) (*(int*) rect);
        uint skewLeft = left;
        ushort mirrorWidth = *(ushort*) ((IntPtr) hBarcode + 842);
        if (mirrorWidth != 0)
            skewLeft = (uint) mirrorWidth - left;
        *(int*) ((IntPtr) rect + 4) = (int) ((uint) (*(int*) ((IntPtr) rect + 4)) - (*(int*) ((IntPtr) hBarcode + 1426752))*(double) skewLeft/((*(int*) ((IntPtr) hBarcode + 1426756) + 1)*8.0));
        uint right = (uint) (*(int*) ((IntPtr) rect + 8));
        uint skewRight = right;
        ushort mirrorWidthRight = *(ushort*) ((IntPtr) hBarcode + 842);
        if (mirrorWidthRight != 0)
            skewRight = (uint) mirrorWidthRight - right;
        *(int*) ((IntPtr) rect + 12) = (int) ((uint) (*(int*) ((IntPtr) rect + 12)) - (*(int*) ((IntPtr) hBarcode + 1426752))*(double) skewRight/((*(int*) ((IntPtr) hBarcode + 1426756) + 1)*8.0));
        // Mirroring swaps the edges, so left comes from the old right; e.g. width 800 with left
        // 300 and right 500 gives 300 to 500 again.
        if (*(ushort*) ((IntPtr) hBarcode + 842) != 0)
        {
            int originalLeft = (int) left;
            *(int*) rect = *(ushort*) ((IntPtr) hBarcode + 842) - (int) right;
            *(int*) ((IntPtr) rect + 8) = *(ushort*) ((IntPtr) hBarcode + 842) - originalLeft;
        }
        // Direction 10 means the rows were scanned rotated. Each side is rebuilt from the old one,
        // with field 1426764 as the extent that x is mirrored against.
        if (*(ushort*) ((IntPtr) hBarcode + 276) != 10)
            return;
        int oldLeft = *(int*) rect;
        *(int*) rect = *(int*) ((IntPtr) hBarcode + 1426764) - *(int*) ((IntPtr) rect + 12);
        int oldTop = *(int*) ((IntPtr) rect + 4);
        *(int*) ((IntPtr) rect + 4) = oldLeft;
        int oldRight = *(int*) ((IntPtr) rect + 8);
        *(int*) ((IntPtr) rect + 8) = *(int*) ((IntPtr) hBarcode + 1426764) - oldTop;
        *(int*) ((IntPtr) rect + 12) = oldRight;
    }

    /// <summary>
    /// Guesses the pixel polarity of a byte-per-pixel bitmap. It counts 0 and 255 bytes over f12 ×
    /// f8 bytes, and above 70 percent zeros returns 0 while above 70 percent 255s returns 1.
    /// Otherwise the low bit of bOneIsBlack is returned. Example: 750 zeros in 1000 bytes is 75
    /// percent and gives 0, while 701 gives 70 and does not.
    /// </summary>
    public static unsafe ushort _STAssessPhotoMetric(void* hBarcode, tagBITMAP* pBitmap, ushort bOneIsBlack)
    {
        uint onesCount = 0U;
        uint zerosCount = 0U;
        // Bitmaps whose value at offset 18 exceeds 1 are not examined, and the caller's setting is
        // kept.
        if (*(ushort*) ((IntPtr) pBitmap + 18) > 1)
            return bOneIsBlack;
        byte* data = (byte*)*(int*)((IntPtr)pBitmap + 20);
        uint size = (uint)(*(int*) ((IntPtr) pBitmap + 12) * *(int*) ((IntPtr) pBitmap + 8));
        if (0U < size)
        {
            uint remaining = size;
            do
            {
                switch (*data)
                {
                    case byte.MaxValue:
                        ++onesCount;
                        break;
                    case 0:
                        ++zerosCount;
                        break;
                }
                ++data;
                --remaining;
            } while (remaining != 0U);
        }
        if (zerosCount*100U/size > 70U)
            return 0;
        if (onesCount*100U/size > 70U)
            return 1;
        return (ushort) (bOneIsBlack & 1);
    }

	/// <summary>
	/// Inverts every byte of the f12 × f8 pixel buffer (e.g. 0 becomes 255), under the same
	/// offset-18 guard as _STAssessPhotoMetric.
	/// </summary>
	public static unsafe void _STFixPhotoMetric(void* hBarcode, tagBITMAP* pBitmap)
	{
		if (*(ushort*)((IntPtr)pBitmap + 18) > 1)
		{
			return;
		}
		byte* data = (byte*)*(int*)((IntPtr)pBitmap + 20);
		uint size = (uint)(*(int*)((IntPtr)pBitmap + 12) * *(int*)((IntPtr)pBitmap + 8));
		if (0 < size)
		{
			uint remaining = size;
			do
			{
				*data = (byte)(~(*data));
				data++;
				remaining = remaining - 1;
			}
			while (remaining != 0);
		}
	}

    /// <summary>
    /// Frees n 16-byte column records and then the array itself. A column's cluster buffer at
    /// offset 12 is freed only when its count at offset 0 is non-zero, and n ≤ 0 frees just the
    /// array.
    /// </summary>
    public static unsafe void FreeColumns(tagpdf417Column* pColumnData, int n)
    {
        if (n > 0)
        {
            var column = pColumnData;
            uint remaining = (uint) n;
            do
            {
                if (*(int*) column != 0)
                    free((void*) (*(int*) ((IntPtr) column + 12)));
                column = (tagpdf417Column*) ((IntPtr) column + 16);
                --remaining;
            } while (remaining != 0U);
        }
        free((void*) pColumnData);
    }

	/// <summary>
	/// Appends a 28-byte cluster to column nColumn, whose record holds count at 0, capacity at 4
	/// and buffer at 12. A negative value is ignored and returns 0. The cluster stores the row from
	/// _st_rowMap, pos, -1, value, K and the field at offset 188 of pdf.
	/// </summary>
	public static unsafe int AddClusterToColumn(void* hBarcode, tagpdf417Barcode* pdf, tagpdf417Column* pColumnData, int nColumn, int value, int K, int row, int pos)
	{
		if (value < 0)
		{
			return 0;
		}
		tagpdf417Column* column = (tagpdf417Column*)((IntPtr)pColumnData + nColumn * 16);
		tagpdf417Cluster* cluster;
		int count = *(int*)column;
		int clusters;
		// The first cluster allocates room for 10 (10 × 28 = 280 bytes).
		if (count == 0)
		{
			*(int*)column = 1;
			*(int*)((IntPtr)column + 4) = 10;
			*(int*)((IntPtr)column + 12) = (int)malloc(280u);
		}
		else
		{
			uint capacity = (uint)(*(int*)((IntPtr)column + 4));
			// A full buffer grows by 10 slots, e.g. count 10 and capacity 10 become count 11 and
			// capacity 20 in 560 bytes.
			if (count >= (int)capacity)
			{
				*(int*)column = count + 1;
				uint newSize = (capacity + 10) * 28;
				clusters = *(int*)((IntPtr)column + 12);
				*(int*)((IntPtr)column + 12) = (int)realloc((void*)clusters, newSize);
				*(int*)((IntPtr)column + 4) += 10;
			}
			else
			{
				*(int*)column = count + 1;
			}
		}
		clusters = *(int*)((IntPtr)column + 12);
		// A null buffer after malloc or realloc returns -1.
		if (clusters == 0)
		{
			return -1;
		}
		// The new cluster goes in the last slot, at offset (count - 1) × 28, because count was
		// already raised.
		cluster = (tagpdf417Cluster*)(clusters + *(int*)column * 28 - 28);
		*(int*)cluster = (int)_st_rowMap(hBarcode, (uint)pos, (uint)row);
		*(int*)((IntPtr)cluster + 8) = -1;
		*(int*)((IntPtr)cluster + 12) = value;
		*(int*)((IntPtr)cluster + 16) = K;
		*(int*)((IntPtr)cluster + 4) = pos;
		*(int*)((IntPtr)cluster + 24) = *(int*)((IntPtr)pdf + 188);
		return 0;
	}

    /// <summary>
    /// Fraction helpers store a numerator at offset 0 and a denominator at offset 4. Each
    /// arithmetic step reduces both parts modulo 929 on its own, without cancelling common factors.
    /// </summary>
    public static unsafe void FractionCopy(tagFraction* a, tagFraction* b)
    {
        *(int*) a = *(int*) b;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) b + 4);
    }

    /// <summary>
    /// Sets a to a × b, with numerators and denominators multiplied pairwise.
    /// </summary>
    public static unsafe void FractionMultiply(tagFraction* a, tagFraction* b)
    {
        *(int*) a = *(int*) a**(int*) b;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) b + 4)**(int*) ((IntPtr) a + 4);
        *(int*) a = *(int*) a%929;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4)%929;
    }

    /// <summary>
    /// Sets a to a ÷ b by cross-multiplying: a's numerator times b's denominator, over a's
    /// denominator times b's numerator.
    /// </summary>
    public static unsafe void FractionDivide(tagFraction* a, tagFraction* b)
    {
        *(int*) a = *(int*) ((IntPtr) b + 4)**(int*) a;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4)**(int*) b;
        *(int*) a = *(int*) a%929;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4)%929;
    }

    /// <summary>
    /// Sets a to a − b × c over the common denominator a.den × b.den × c.den. a's denominator is
    /// saved first because the numerator formula needs it after it is overwritten.
    /// </summary>
    public static unsafe void FractionSubtractProduct(tagFraction* a, tagFraction* b, tagFraction* c)
    {
        int denominator = *(int*) ((IntPtr) a + 4);
        *(int*) a = *(int*) a**(int*) ((IntPtr) c + 4)**(int*) ((IntPtr) b + 4) - *(int*) b*denominator**(int*) c;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) c + 4)*denominator**(int*) ((IntPtr) b + 4);
        *(int*) a = *(int*) a%929;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4)%929;
    }

    /// <summary>
    /// Sets a to a + b over the denominator a.den × b.den. The saved denominator keeps the
    /// numerator formula using the old value.
    /// </summary>
    public static unsafe void FractionAdd(tagFraction* a, tagFraction* b)
    {
        int denominator = *(int*) ((IntPtr) a + 4);
        *(int*) a = denominator**(int*) b + *(int*) a**(int*) ((IntPtr) b + 4);
        *(int*) ((IntPtr) a + 4) = denominator**(int*) ((IntPtr) b + 4);
        *(int*) a = *(int*) a%929;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4)%929;
    }

    public static unsafe void FractionSet(tagFraction* a, int numerator, int denominator)
    {
        *(int*) a = numerator;
        *(int*) ((IntPtr) a + 4) = denominator;
    }

    /// <summary>
    /// Reduces both parts modulo 929 without any other arithmetic.
    /// </summary>
    public static unsafe void FractionReduce(tagFraction* a)
    {
        *(int*) a = *(int*) a%929;
        *(int*) ((IntPtr) a + 4) = *(int*) ((IntPtr) a + 4)%929;
    }

    /// <summary>
    /// Returns -1 if any codeword is negative or any syndrome is non-zero, and 0 otherwise.
    /// Syndrome j is the sum of data[i] × 3^(j·i) modulo 929, for j from 1 to s.
    /// </summary>
    public static unsafe int CheckSyndromes(int* data, int count, int s)
    {
        int power = 1;
        for (int index = 0; index < count; ++index)
        {
            int codeword = data[index];
            if (codeword < 0)
                return -1;
        }
        // power becomes 3^j for syndrome j, and factor steps through power^0, power^1, … across
        // the codewords.
        for (int syndrome = 1; syndrome <= s; ++syndrome)
        {
            int sum = 0;
            power = power*3%929;
            int factor = 1;
            for (int index = 0; index < count; ++index)
            {
                // Each step keeps the partial sum reduced, so the product data × factor stays
                // within int range for codewords below 929.
                sum = (data[index]*factor + sum)%929 - 929;
                factor = factor*power%929;
            }
            if (sum%929 != 0)
                return -1;
        }
        return 0;
    }

    /// <summary>
    /// Combines an indicator value and K into a row number as (value/30)×3 + K/3, e.g. value 65 and
    /// K 7 give 6 + 2 = 8.
    /// </summary>
    public static int RowFromIndicator(int value, int K)
    {
        int groupRow = (value/30)*3;
        int rowInGroup = K/3;
        return groupRow + rowInGroup;
    }
}
