internal partial class Module {
    /// <summary>
    /// The libc bindings that follow give the pointer-based code below direct access to C memory,
    /// string, character and stdio routines. SuppressUnmanagedCodeSecurity skips the runtime's
    /// security stack walk on each call. PreserveSig keeps each C return value as it is, so a
    /// failure shows up as the C result (for example a null pointer from malloc) rather than as an
    /// exception.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* realloc(void* p0, uint p1);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* malloc(uint p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* calloc(uint p0, uint p1);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void free(void* p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int fflush(_iobuf* p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe uint strlen(sbyte* p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern int toupper(int p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern int clock();
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int strcmp(sbyte* p0, sbyte* p1);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe sbyte* strcat(sbyte* p0, sbyte* p1);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int fputs(sbyte* p0, _iobuf* p1);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int putc(int p0, _iobuf* p1);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int fgetc(_iobuf* p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern int isspace(int p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);
    /// <summary>
    /// The managed name _getcwd is bound to the C entry point getcwd. _access and _chdir below are
    /// renamed to access and chdir in the same way.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "getcwd")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe sbyte* _getcwd(sbyte* p0, int p1);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern int isprint(int p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe uint strtoul(sbyte* p0, sbyte** p1, int p2);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* GlobalAlloc(uint p0, uint p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int GetVersionExA(_OSVERSIONINFOA* p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int fclose(_iobuf* p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int ungetc(int p0, _iobuf* p1);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int atol(sbyte* p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int atoi(sbyte* p0);
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "free")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void delete(void* p0);
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "malloc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* @new(uint p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int time(int* p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int strncmp(sbyte* p0, sbyte* p1, uint p2);
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "access")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int _access(sbyte* p0, int p1);
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "chdir")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int _chdir(sbyte* p0);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int memcmp(void* p0, void* p1, uint p2);
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void rewind(_iobuf* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* GlobalFree(void* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int asw(void* p0, uint p1, void* p2);
    /// <summary>
    /// Each of these abs wrappers forwards to System.Math.Abs. For the int overload, Math.Abs
    /// throws OverflowException on int.MinValue instead of returning a value.
    /// </summary>
    public static float fabsf(float _X) {
        return System.Math.Abs(_X);
    }
    public static int abs(int _X) {
        return System.Math.Abs(_X);
    }
    public static float abs(float _X) {
        return System.Math.Abs(_X);
    }
    public static float fabs(float _X) {
        return System.Math.Abs(_X);
    }
    /// <summary>
    /// Returns 1 when a and b differ by at most t and 0 otherwise, so the bound is inclusive. For
    /// example, 1.0 and 1.25 with t 0.25 give 1. If either value is NaN the comparison is false and
    /// the result is 0.
    /// </summary>
    public static ushort IsClose(float a, float b, float t) {
        if (System.Math.Abs(a - b) <= t) {
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// oldSize is not used. realloc alone keeps the first min(old, new) bytes of the block, and it
    /// may return a new address, so callers must use the returned pointer.
    /// </summary>
    public static unsafe void* myRealloc(void* ptr, uint oldSize, uint newSize) {
        return realloc(ptr, newSize);
    }
    /// <summary>
    /// Sizes a ushort run buffer from the int at offset 1426768: two bytes per unit plus 20 bytes,
    /// which gives ten spare ushort slots. For example, a value of 100 allocates 220 bytes, or 110
    /// ushorts. The block comes from malloc, so it is released with free, and a null result means
    /// the allocation failed.
    /// </summary>
    public static unsafe ushort* _st_allocRuns(void* hBarcode) {
        return (ushort*)malloc((uint)((*(int*)(((nint)hBarcode) + 1426768)) * 2 + 20));
    }
    /// <summary>
    /// Stores a scan rectangle in the four ints at offsets 672776 to 672788 (left, y1, right, y0)
    /// and clears every byte of the image that lies outside it. Passing tlx == -1 stores the whole
    /// image (0, image_length, image_width, 0) and returns before any pixel is touched. makeRowRuns
    /// later reads the y0 and y1 slots to skip rows outside the band.
    /// </summary>
    public static unsafe void _st_select_scan_rect(void* hBarcode, byte* image_ptr, int image_width, int image_width_bytes, int bitsPixel, int image_length, int tlx, int tly, int brx, int bry, int mapping_mode) {
        byte* row;
        int i;
        int j;
        int xStart;
        int xEnd;
        row = image_ptr;
        if (tlx == -1) {
            *(int*)(((nint)hBarcode) + 672776) = 0;
            *(int*)(((nint)hBarcode) + 672780) = image_length;
            *(int*)(((nint)hBarcode) + 672784) = image_width;
            *(int*)(((nint)hBarcode) + 672788) = 0;
            return;
        }
        // In mapping mode 1 the four coordinates are percentages of the image size, and integer
        // division truncates them. For example, width 800 with tlx 25 gives 200, and 33 percent of
        // 100 gives 33.
        if (mapping_mode == 1) {
            tlx = image_width * tlx / 100;
            brx = image_width * brx / 100;
            tly = image_length * tly / 100;
            bry = image_length * bry / 100;
        }
        // The vertical bounds are flipped so they count from the end of the row buffer. For
        // example, length 1000 with tly 100 and bry 400 gives y1 900 and y0 600, and rows 600 to
        // 900 in memory are kept.
        int y1 = image_length - tly;
        int y0 = image_length - bry;
        *(int*)(((nint)hBarcode) + 672776) = tlx;
        *(int*)(((nint)hBarcode) + 672780) = y1;
        *(int*)(((nint)hBarcode) + 672784) = brx;
        *(int*)(((nint)hBarcode) + 672788) = y0;
        // Only the stored copies are clamped. The clearing loop below uses the unclamped locals,
        // and its comparisons need no clamping because out-of-range bounds just match no row or
        // byte. y0 and the stored right edge's lower side are not clamped at all.
        if (tlx < 0) {
            *(int*)(((nint)hBarcode) + 672776) = 0;
        }
        if (y1 < 0) {
            *(int*)(((nint)hBarcode) + 672780) = 0;
        }
        // y1 can exceed image_length only when tly is negative. In that case the stored top is
        // capped at image_length.
        if ((*(int*)(((nint)hBarcode) + 672780)) > image_length) {
            *(int*)(((nint)hBarcode) + 672780) = image_length;
        }
        if (brx > image_width) {
            *(int*)(((nint)hBarcode) + 672784) = image_width;
        }
        // For 1-bit images the x range is turned into byte indices. For example, brx 17 gives
        // xEnd (16/8)+1 = 3, and tlx 9 gives xStart = 1. Whole bytes are kept, so up to 7 pixels
        // beyond the edge survive.
        if (bitsPixel == 1) {
            xEnd = (((brx - 1) / 8) + 1);
            xStart = (tlx / 8);
        }
        else {
            // For any bitsPixel other than 1, the pixel bounds are used unchanged as byte indices
            // into each row.
            xEnd = brx;
            xStart = tlx;
        }
        // Row i is the i-th row in memory, starting at image_ptr and advancing image_width_bytes
        // per row. Nothing happens when image_length or image_width_bytes is zero or less.
        i = 0;
        if (0 < image_length) {
            while (true) {
                // Rows from y0 to y1 inclusive keep their bytes between xStart and xEnd, also
                // inclusive. Every byte in every other row is cleared.
                if (i >= y0 && i <= y1) {
                    j = 0;
                    if (0 < image_width_bytes) {
                        do {
                            if (j < xStart | j > xEnd) {
                                *(sbyte*)(((nint)row) + j) = 0;
                            }
                            j++;
                        } while (j < image_width_bytes);
                    }
                }
                else {
                    j = 0;
                    if (0 < image_width_bytes) {
                        while (true) {
                            *(sbyte*)(((nint)row) + j) = 0;
                            j++;
                            if (j >= image_width_bytes) {
                                break;
                            }
                        }
                    }
                }
                row = (row + image_width_bytes);
                i++;
                if (i >= image_length) {
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Clears every run of set bits shorter than limit in an sz-byte buffer, reading bits from the
    /// most significant bit of each byte. For example, with limit 3 the byte 01100000 has a run of
    /// two at bits 1 to 2. It closes at bit 3 with runLength 0 - 1 + 3 = 2, the position rewinds to
    /// bit 0, and bits 1 and 2 are cleared. A run still open at the last byte is never closed, so
    /// it is left as it is. A limit of 0 clears nothing.
    /// </summary>
    public static unsafe void _st_remove_runs(void* hBarcode, byte* in_ptr, uint sz, ushort limit) {
        byte bitmask;
        uint byteIndex;
        uint bitIndex;
        int runStart;
        int toClear;
        int only_zeros;
        byte lastClearMask;
        // only_zeros is 1 while scanning a gap of clear bits and 0 while inside a run. runStart is
        // the absolute bit index where the current run began.
        lastClearMask = 128;
        runStart = 0;
        only_zeros = 1;
        toClear = 0;
        byteIndex = 0;
        if (0 < sz) {
            while (true) {
                bitmask = 128;
                bitIndex = 0;
                while (true) {
                    // While toClear is positive the loop is in clearing mode. Each step clears one bit
                    // and counts toClear down.
                    int prevToClear = toClear;
                    toClear--;
                    if (prevToClear <= 0) {
                        if (only_zeros != 0) {
                            if ((*(byte*)(((nint)in_ptr) + byteIndex) & bitmask) != 0) {
                                only_zeros = 0;
                                runStart = (int)((byteIndex * 8) + bitIndex);
                            }
                            else {
                                // lastClearMask remembers the mask of the latest clear bit before a run
                                // starts. The rewind below depends on it.
                                lastClearMask = bitmask;
                            }
                        }
                        else {
                            if ((*(byte*)(((nint)in_ptr) + byteIndex) & bitmask) == 0) {
                                int runLength;
                                // The absolute bit index of the current clear bit minus runStart
                                // gives the run's length. For example, a run starting at bit 6
                                // that ends at byte 1, bit 2 gives 8 - 6 + 2 = 4.
                                runLength = (int)((uint)((byteIndex << 3) - runStart + bitIndex));
                                // A short run rewinds the position to one bit before its start.
                                // The shift and increment at the bottom of the loop then move onto
                                // the run's first bit, and the next runLength bits are cleared.
                                if (runLength < limit) {
                                    int rewindBit;
                                    rewindBit = runStart - 1;
                                    byteIndex = (uint)(rewindBit / 8);
                                    bitIndex = (uint)(rewindBit % 8);
                                    bitmask = lastClearMask;
                                    toClear = runLength;
                                }
                                else {
                                    lastClearMask = bitmask;
                                }
                                // After a rewind, the clear bit that ended the run is read again
                                // once the cleared bits have been passed. Because only_zeros is 1
                                // by then, it only updates lastClearMask.
                                only_zeros = 1;
                            }
                        }
                    }
                    else {
                        *(sbyte*)(((nint)in_ptr) + byteIndex) = (sbyte)(~bitmask & *(byte*)(((nint)in_ptr) + byteIndex));
                    }
                    bitmask = (byte)(bitmask >> 1);
                    bitIndex++;
                    if (bitIndex >= 8) {
                        break;
                    }
                }
                // A rewind that steps back to bit 7 of the previous byte still works. The shift
                // makes bitmask 0 and bitIndex 8, so the inner loop exits, byteIndex moves on, and
                // the mask restarts at 128 on the run's first bit.
                byteIndex++;
                if (byteIndex >= sz) {
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Counts how many of the four direct neighbours (left, right, above, below) of one pixel are
    /// set in a 1-bit image, giving 0 to 4. bit is a single-bit mask from 128 for the leftmost
    /// pixel of a byte down to 1. The pixel itself is not counted, and neighbours beyond the image
    /// edge count as clear.
    /// </summary>
    public static unsafe int _st_speckle_sample(void* hBarcode, byte* image, int image_width_bytes, int image_length, int row, int @byte, int bit) {
        int count = 0;
        int bitmask;
        int neighbourByte;
        // The left neighbour is skipped only at byte 0 with bit 128, the row's first pixel. A left
        // neighbour at bit 128 sits in the previous byte as bit 1.
        if (@byte != 0 | bit != 128) {
            if (bit == 128) {
                neighbourByte = @byte - 1;
                bitmask = 1;
            }
            else {
                bitmask = bit << 1;
                neighbourByte = @byte;
            }
            if ((*(byte*)((image_width_bytes * row + neighbourByte) + ((nint)image)) & bitmask) != 0) {
                count = 1;
            }
        }
        // A right neighbour at bit 1 is taken from the next byte's bit 128; the row's last pixel
        // has none.
        if (@byte < image_width_bytes - 1 | bit > 1) {
            if (bit == 1) {
                neighbourByte = @byte + 1;
                bitmask = 128;
            }
            else {
                bitmask = bit / 2;
                neighbourByte = @byte;
            }
            if ((*(byte*)((image_width_bytes * row + neighbourByte) + ((nint)image)) & bitmask) != 0) {
                count++;
            }
        }
        // The vertical neighbours use the same byte and mask in the rows before and after. Row 0
        // has no upper neighbour and the last row has no lower one.
        if (row != 0 && (*(byte*)((((row - 1) * image_width_bytes) + ((nint)image)) + @byte) & bit) != 0) {
            count++;
        }
        if (row < (image_length - 1) && (*(byte*)((((row + 1) * image_width_bytes) + ((nint)image)) + @byte) & bit) != 0) {
            count++;
        }
        return count;
    }
    /// <summary>
    /// Builds runs for one image row. When the int at offset 1426752 is zero, only lines between
    /// the y0 and y1 stored by _st_select_scan_rect (inclusive) are processed, and any other line
    /// returns 0 runs. When that int is nonzero, every line is processed.
    /// </summary>
    public static unsafe int makeRowRuns(void* hBarcode, tagBITMAP* pBitmap, int line, ushort* out_ptr, int start, int end) {
        byte* row;
        byte* pixels;
        if ((*(int*)(((nint)hBarcode) + 1426752)) == 0) {
            if (line < (*(int*)(((nint)hBarcode) + 672788)) || line > (*(int*)(((nint)hBarcode) + 672780))) {
                return 0;
            }
        }
        // The bitmap fields are read as follows: +4 is the width in pixels, +12 the bytes per row,
        // and +20 the pixel base address. The base is read as an int, and line selects the row by
        // multiplying by the row stride.
        row = (byte*)(*(int*)(((nint)pBitmap) + 20) + ((*(int*)(((nint)pBitmap) + 12)) * line));
        // The scratch buffer holds one byte per pixel across the width. It is passed to
        // RowToPixels and then to PixelsToRuns with that width, and PixelsToRuns's result becomes
        // the run count. A failed allocation reports 0 runs.
        pixels = (byte*)malloc((uint)(*(int*)(((nint)pBitmap) + 4)));
        if (pixels == null) {
            return 0;
        }
        RowToPixels(hBarcode, pBitmap, row, pixels, start, end);
        int count = PixelsToRuns(hBarcode, pixels, (*(int*)(((nint)pBitmap) + 4)), out_ptr, 1);
        // pixels are freed before returning on every path after a successful malloc.
        free(pixels);
        return count;
    }
    public static unsafe int makeColumnRuns(void* hBarcode, tagBITMAP* pBitmap, int line, ushort* out_ptr, int start, int end) {
        // The scratch buffer has width plus height bytes, but only height entries (the field at
        // +8) are turned into runs. The final argument to PixelsToRuns is 0 here and 1 for rows.
        byte* pixels = (byte*)malloc((uint)((*(int*)(((nint)pBitmap) + 4)) + (*(int*)(((nint)pBitmap) + 8))));
        if (pixels == null) {
            return 0;
        }
        ColumnToPixels(hBarcode, pBitmap, pixels, line, start, end);
        int count = PixelsToRuns(hBarcode, pixels, (*(int*)(((nint)pBitmap) + 8)), out_ptr, 0);
        free(pixels);
        return count;
    }
    /// <summary>
    /// Chooses the scan direction from the ushort at offset 276: 5 makes row runs and 10 makes
    /// column runs. Any other value returns 0 at once, leaving out_ptr untouched and skipping both
    /// the reversal and the cache.
    /// </summary>
    public static unsafe int makeRunsForLine(void* hBarcode, tagBITMAP* pBitmap, int line, ushort* out_ptr, int bUseCache, int start, int end) {
        int count;
        switch (*(ushort*)(((nint)hBarcode) + 276)) {
            case 5: {
                count = makeRowRuns(hBarcode, pBitmap, line, out_ptr, start, end);
                break;
            }
            case 10: {
                count = makeColumnRuns(hBarcode, pBitmap, line, out_ptr, start, end);
                break;
            }
            default: {
                return 0;
            }
        }
        // The ushort at offset 842 is the same field _st_rowMap uses as a mirror width. When it is
        // nonzero, the runs are reversed in place before being cached, so the cache holds them in
        // reversed order.
        if ((*(ushort*)(((nint)hBarcode) + 842)) != 0) {
            _st_reverse_runs(out_ptr, count);
        }
        // Runs are cached only when the caller asks for it and the byte at offset 3057140 is set.
        // A count of 0 from a failed row or column build still reaches these steps.
        if (bUseCache != 0 && (*(byte*)(((nint)hBarcode) + 3057140)) != 0) {
            runCacheAdd(hBarcode, out_ptr, count, line);
        }
        return count;
    }
    /// <summary>
    /// Same as _st_make_runs_ex with start and end both passed as -1.
    /// </summary>
    public static unsafe int _st_make_runs(void* hBarcode, tagBITMAP* pBitmap, int line, ushort* out_ptr, int bUseCache) {
        return _st_make_runs_ex(hBarcode, pBitmap, line, out_ptr, bUseCache, -1, -1);
    }
    /// <summary>
    /// Traces one pixel column, numbered line, upward from the last row and writes alternating
    /// space and bar lengths to out_ptr, always starting with a space. Along the way the column
    /// drifts sideways as set by the skew. For example, a height-6 column reading white, white,
    /// black, black, black, white from the bottom up gives 2, 3, 1 and returns 3. The first entry
    /// is 0 when the first pixel read is black.
    /// </summary>
    public static unsafe int makeSkewedColumnRuns(void* hBarcode, tagBITMAP* pBitmap, int line, ushort* out_ptr, int start, int end) {
        ushort colMask;
        int runCount;
        int runLength;
        byte stepBit;
        int step;
        int rowBytes;
        int height;
        byte* pixelsEnd;
        byte* pixels;
        byte* pixel;
        byte maskOff;
        byte skewMask;
        byte inSpace;
        byte stepMask;
        int runStart;
        byte* rowPtr;
        int direction;
        uint colByte;
        int skew;
        byte black;
        direction = 1;
        maskOff = 0;
        skew = *(int*)(((nint)hBarcode) + 1426752);
        // The skew table is indexed by the magnitude of the skew. The sign only picks the
        // direction in which the bit column moves: a positive skew moves it toward column 0, as
        // _st_rowMap and _st_normaliseRect take it.
        skewMask = *(byte*)(((nint)hBarcode) + System.Math.Abs(skew) + 1426774);
        if (skew > 0) {
            direction = -1;
        }
        colMask = (ushort)((128 >> (line % 8)));
        colByte = (uint)(line / 8);
        inSpace = 1;
        stepMask = skewMask;
        runStart = 0;
        stepBit = 128;
        pixels = (byte*)(*(int*)(((nint)pBitmap) + 20));
        rowBytes = *(int*)(((nint)pBitmap) + 12);
        height = *(int*)(((nint)pBitmap) + 8);
        pixelsEnd = pixels + height * rowBytes;
        // rowPtr starts one row past the end. The first step then reads pixelsEnd - rowBytes,
        // which is the last row, so step s reads row height-1-s.
        rowPtr = pixelsEnd + rowBytes;
        runCount = 0;
        for (step = 0; step < height; ++step) {
            rowBytes = *(int*)(((nint)pBitmap) + 12);
            rowPtr = (rowPtr - rowBytes);
            black = 0;
            if (colByte < (uint)rowBytes) {
                pixel = (rowPtr - rowBytes) + colByte;
                // A pixel outside the bitmap, or a column byte at or beyond the row width, reads
                // as white.
                if (pixel >= pixels && pixel < pixelsEnd) {
                    black = (byte)((*(pixel)) & colMask);
                }
            }
            if (inSpace != 0) {
                if (black != 0) {
                    runLength = step - runStart;
                    runStart = step;
                    *(short*)((runCount * 2) + ((nint)out_ptr)) = (short)runLength;
                    runCount++;
                    inSpace = 0;
                }
            }
            else {
                if (black == 0) {
                    runLength = step - runStart;
                    runStart = step;
                    *(short*)((runCount * 2) + ((nint)out_ptr)) = (short)runLength;
                    runCount++;
                    inSpace = 1;
                }
            }
            // stepBit walks the eight bits of the skew byte, one per row. Each set bit moves the
            // column one pixel, so a skew byte with two bits set moves it two pixels every eight
            // rows. At the row edge the column does not cross into another byte: colMask shifts
            // out to 0 or above 255, and those pixels then read as white.
            if ((stepBit & stepMask) != 0) {
                if (direction > 0) {
                    colMask = (ushort)((uint)colMask >> 1);
                    if (colMask == 0 && (int)colByte < (*(int*)(((nint)pBitmap) + 12) - 1)) {
                        colByte++;
                        colMask = 128;
                    }
                }
                else {
                    colMask = (ushort)((uint)colMask << 1);
                    if ((colMask & 256) != 0 && colByte > 0) {
                        colByte--;
                        colMask = 1;
                    }
                }
            }
            stepBit = (byte)((uint)stepBit >> 1);
            // Every eight rows, a nonzero int at offset 1426756 toggles the skew mask off and on,
            // so the column moves only in every other block of eight rows. This matches the (value
            // + 1) * 8 divisor in _st_rowMap when that value is 1.
            if (stepBit == 0) {
                stepBit = 128;
                if ((*(int*)(((nint)hBarcode) + 1426756)) != 0) {
                    maskOff = (byte)(maskOff == 0 ? 1 : 0);
                    stepMask = (byte)((maskOff == 0) ? skewMask : 0);
                }
            }
        }
        *(short*)((runCount * 2) + ((nint)out_ptr)) = (short)((ushort)(*(int*)(((nint)pBitmap) + 8)) - ((ushort)runStart));
        return (runCount + 1);
    }
    /// <summary>
    /// Builds runs for the row at in_ptr, where each pixel is black only if it is set in at least
    /// two of three rows: this row and the rows three rows above and below. The runs are
    /// alternating space and bar lengths starting with a space, as in makeSkewedColumnRuns. The
    /// function returns 0 when either comparison row would fall outside the bitmap.
    /// </summary>
    public static unsafe int makeMajorityRowRuns(void* hBarcode, tagBITMAP* pBitmap, byte* in_ptr, ushort* out_ptr, int start, int end) {
        uint x;
        byte* prevRow;
        byte* nextRow;
        uint width;
        int offset;
        byte* pixels;
        int runStart;
        byte bit;
        uint votes;
        uint runCount;
        int bitIndex;
        uint i;
        int runLength;
        uint rowBytes;
        byte inSpace;
        inSpace = 1;
        runCount = 0;
        runStart = 0;
        width = (uint)(*(int*)(((nint)pBitmap) + 4));
        rowBytes = (uint)(*(int*)(((nint)pBitmap) + 12));
        // The vote rows are three whole rows away. For example, with 100 bytes per row, prevRow is
        // in_ptr - 300 and nextRow is in_ptr + 300.
        offset = (int)rowBytes * 3;
        prevRow = (in_ptr - offset);
        nextRow = (in_ptr + offset);
        x = 0;
        pixels = (byte*)(*(int*)(((nint)pBitmap) + 20));
        // So the first three rows and the last three rows of the bitmap (height read at +8) can
        // never be processed here.
        if (prevRow < pixels) {
            return 0;
        }
        if (nextRow >= pixels + (*(int*)(((nint)pBitmap) + 8)) * (int)rowBytes) {
            return 0;
        }
        i = 0;
        if (0u < rowBytes) {
            while (true) {
                bit = 128;
                bitIndex = 0;
                // x stops at the pixel width, so padding bits in the last byte of each row are not
                // read. The outer loop still walks every row byte.
                while (x < width) {
                    // Each term is either 0 or bit, so a sum above bit means at least two
                    // rows are set. For example, with bit 32 two set rows give 64, which is
                    // greater than 32.
                    votes = (uint)(((*(nextRow)) & bit) + ((*(in_ptr)) & bit) + ((*(prevRow)) & bit));
                    if (inSpace != 0) {
                        if (votes > bit) {
                            runLength = (int)x - runStart;
                            runStart = (int)x;
                            *(short*)((runCount * 2) + ((nint)out_ptr)) = (short)runLength;
                            runCount++;
                            // Output stops at width entries. This return skips the closing
                            // entry, so out_ptr needs at least that many slots.
                            if (runCount >= width) {
                                return (int)width;
                            }
                            inSpace = 0;
                        }
                    }
                    else {
                        if (votes <= bit) {
                            runLength = (int)x - runStart;
                            runStart = (int)x;
                            *(short*)((runCount * 2) + ((nint)out_ptr)) = (short)runLength;
                            runCount++;
                            inSpace = 1;
                            if (runCount >= width) {
                                return (int)width;
                            }
                        }
                    }
                    bit = (byte)((uint)bit >> 1);
                    bitIndex++;
                    x++;
                    if (bitIndex >= 8) {
                        break;
                    }
                }
                i++;
                in_ptr = (in_ptr + 1);
                prevRow = (prevRow + 1);
                nextRow = (nextRow + 1);
                if (i >= rowBytes) {
                    break;
                }
            }
        }
        *(short*)((runCount * 2) + ((nint)out_ptr)) = (short)(((ushort)width) - ((ushort)runStart));
        return (int)runCount + 1;
    }
    /// <summary>
    /// The run cache is a singly linked list headed by the int at offset 1426800. Each node has the
    /// runs buffer at +0, its length at +4, its row at +8 and the next node at +12. Clearing frees
    /// each buffer and then its node, and resets the head to 0, so an empty list is handled and a
    /// second call does nothing.
    /// </summary>
    public static unsafe void _st_runCacheClear(void* hBarcode) {
        rundata* next;
        rundata* curr;
        curr = (rundata*)(*(int*)(((nint)hBarcode) + 1426800));
        if (curr != null) {
            do {
                next = (rundata*)(*(int*)(((nint)curr) + 12));
                free((void*)(*(int*)(((nint)curr) + 0)));
                free(curr);
                curr = next;
            } while (next != null);
        }
        *(int*)(((nint)hBarcode) + 1426800) = 0;
    }
    /// <summary>
    /// Returns the first cached node whose row matches, giving its length through pLength. The
    /// pointer is the cache's own buffer, which _st_runCacheClear frees, so it must not be freed or
    /// kept past a clear. When no node matches, the result is null and *pLength is left unchanged.
    /// </summary>
    public static unsafe ushort* runCacheFind(void* hBarcode, int row, int* pLength) {
        rundata* curr;
        curr = (rundata*)(*(int*)(((nint)hBarcode) + 1426800));
        while (curr != null) {
            if ((*(int*)(((nint)curr) + 8)) == row) {
                *pLength = (*(int*)(((nint)curr) + 4));
                return (ushort*)(*(int*)(((nint)curr) + 0));
            }
            curr = (rundata*)(*(int*)(((nint)curr) + 12));
        }
        return null;
    }
    /// <summary>
    /// Maps a column and row to the row shifted by the skew: row - skew * col / ((v + 1) * 8),
    /// where skew is the int at offset 1426752 and v the int at 1426756. For example, skew 2, v 0,
    /// col 40 and row 100 give 100 - 80 / 8 = 90. When the mirror width at offset 842 is set, col
    /// is first measured from that width.
    /// </summary>
    public static unsafe uint _st_rowMap(void* hBarcode, uint col, uint row) {
        ushort mirrorWidth;
        mirrorWidth = (*(ushort*)(((nint)hBarcode) + 842));
        if (mirrorWidth != 0) {
            col = ((uint)mirrorWidth - col);
        }
        return (uint)(row - (((*(int*)(((nint)hBarcode) + 1426752)) * ((double)((uint)col))) / (((*(int*)(((nint)hBarcode) + 1426756)) + 1) * 8.0)));
    }
    /// <summary>
    /// Returns 0 when the first eight parity bytes all equal 101 and the weighted digit sum of the
    /// first eight barcode characters is a multiple of 10. It returns -1 otherwise. Even positions
    /// weigh 3 and odd positions weigh 1, and subtracting 48 turns an ASCII digit into its value.
    /// </summary>
    public static unsafe int verifyEvenParityChecksum(void* hBarcode, sbyte* barcode, sbyte* parity) {
        int index;
        int checkSum;
        checkSum = 0;
        index = 0;
        while (true) {
            if ((*(sbyte*)(((nint)parity) + index)) != 101) {
                break;
            }
            if (++index >= 8) {
                // For example, "12345670" gives 3 + 2 + 9 + 4 + 15 + 6 + 21 + 0 = 60. That is
                // divisible by 10, so result becomes ~(-1) = 0.
                for (index = 0; index < 8; ++index) {
                    if (index % 2 != 0) {
                        checkSum = ((((*(sbyte*)(((nint)barcode) + index)) + checkSum) - 48));
                    }
                    else {
                        checkSum = ((((*(sbyte*)(((nint)barcode) + index)) - 48) * 3) + checkSum);
                    }
                }
                int result;
                result = -1;
                if (checkSum % 10 == 0) {
                    result = ~result;
                }
                return result;
            }
        }
        return -1;
    }
    /// <summary>
    /// upc_table holds 20 rows of four ints, and the first four run widths must match a row
    /// exactly. The index of the first matching row (0 to 19) is returned, or -1 if none matches.
    /// For example, runs 3, 2, 1, 1 match only a row holding exactly 3, 2, 1, 1.
    /// </summary>
    public static unsafe int findUpcPattern(void* hBarcode, int* upc_table, ushort* runs) {
        int index;
        int entry;
        int* width;
        entry = 0;
        while (true) {
            index = 0;
            width = upc_table;
            while ((*(width)) == (*(ushort*)(((nint)runs) + (index * 2)))) {
                index++;
                width = (width + 1);
                if (index >= 4) {
                    break;
                }
            }
            if (index == 4) {
                return entry;
            }
            if (++(entry) >= 20) {
                break;
            }
            upc_table = (upc_table + 4);
        }
        return -1;
    }
    /// <summary>
    /// Odd rows try decodeUpcDigitScaled first and even rows try decodeUpcDigitRounded first, then
    /// each falls back to the other. Results 0 to 9 are reported through even_ch, and results of 10
    /// and above through odd_ch as retval % 10.
    /// </summary>
    public static unsafe int decodeUpcDigit(void* hBarcode, ushort* runs, uint iRow, uint index, float iModuleSize, uint length, int* upc_table, int* even_ch, int* odd_ch) {
        int retval;
        if ((iRow & 1) != 0) {
            retval = decodeUpcDigitScaled(hBarcode, runs, iRow, index, iModuleSize, length, upc_table, even_ch, odd_ch);
            if (retval < 0) {
                retval = decodeUpcDigitRounded(hBarcode, runs, iRow, index, iModuleSize, length, upc_table, even_ch, odd_ch);
            }
        }
        else {
            retval = decodeUpcDigitRounded(hBarcode, runs, iRow, index, iModuleSize, length, upc_table, even_ch, odd_ch);
            if (retval < 0) {
                retval = decodeUpcDigitScaled(hBarcode, runs, iRow, index, iModuleSize, length, upc_table, even_ch, odd_ch);
            }
        }
        // Both outputs are overwritten here, whatever the two helpers wrote into them. When
        // neither helper succeeds, both outputs become -1.
        if (retval < 0) {
            *odd_ch = -1;
            *even_ch = -1;
            return -1;
        }
        // The raw result is returned unchanged, so 13 returns 13 with odd_ch 3 and even_ch -1.
        if (retval < 10) {
            *even_ch = retval;
            *odd_ch = -1;
        }
        else {
            *even_ch = -1;
            *odd_ch = (retval % 10);
        }
        return retval;
    }
    /// <summary>
    /// Finds the first of table_size rows of four widths that matches the four runs starting at
    /// index. Each width in modules is multiplied by iModuleSize. A zero entry matches any run, and
    /// any other entry needs its run to exist before length and to lie within 0.4 * iModuleSize +
    /// 0.5 of the expected width. The result is the row index, or -1 when nothing matches or
    /// table_size is 0 or less.
    /// </summary>
    public static unsafe int matchUpcPattern(void* hBarcode, ushort* runs, uint iRow, uint index, float iModuleSize, uint length, int* upc_table, int table_size) {
        ushort entry;
        ushort element;
        int idx;
        float expected;
        entry = 0;
        if (0 < table_size) {
            idx = 0;
            while (true) {
                element = 0;
                while (true) {
                    expected = ((*(upc_table + (idx * 4 + element))) * iModuleSize);
                    // For example, with module size 3.0 and entry 2, the expected width is 6 and
                    // the tolerance is 1.7, so runs of 5, 6 or 7 match while 4 and 8 do not.
                    if (expected != 0.0f && (element + index >= length || !(System.Math.Abs(expected - *(ushort*)(((nint)runs) + ((element + index) * 2))) <= (float)(iModuleSize * 0.4) + 0.5f))) {
                        break;
                    }
                    if (++element >= 4) {
                        return entry;
                    }
                }
                entry++;
                idx = entry;
                if (idx >= table_size) {
                    break;
                }
            }
        }
        return -1;
    }
}
