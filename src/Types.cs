using System.Runtime.InteropServices;

// The C structs the engine reaches by byte offsets, in their plainest form: the size the offsets
// need and the fields the code names. Pointers are 32-bit ints (the engine runs as a 32-bit process).

/// <summary>Windows BITMAP: +4 width px, +8 height, +12 bytes per row, +18 bits per pixel, +20 pixels.
/// The engine's pages are 1-bit, bottom-up (memory row 0 is the page's last row), a set bit black.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
internal struct tagBITMAP
{
    [FieldOffset(12)] public int biWidth;
    [FieldOffset(20)] public int pRow;
}

/// <summary>Code 39 search state of one row (see _st_code39).</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
internal struct taglinearSearch { }

/// <summary>+4 value, +8.. rows seen, +52..+80 four extreme points (top, right, bottom, left),
/// +84 next, +88 buffer.</summary>
[StructLayout(LayoutKind.Explicit, Size = 92)]
internal struct datamatrixTarget { }

/// <summary>Two coordinate pairs: x at +0/+4, y at +16/+20.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
internal struct targetArea { }

[StructLayout(LayoutKind.Sequential)]
internal struct BARCODE_RECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}

[StructLayout(LayoutKind.Explicit, Size = 16)]
internal struct tagpdf417Column { }

[StructLayout(LayoutKind.Explicit, Size = 256)]
internal struct tagpdf417Barcode { }

[StructLayout(LayoutKind.Explicit, Size = 28)]
internal struct tagpdf417Cluster { }

[StructLayout(LayoutKind.Explicit, Size = 8)]
internal struct tagFraction { }

/// <summary>Text read from an XML file: +0 length, +4 the text (8192 bytes, NUL-terminated).</summary>
[StructLayout(LayoutKind.Explicit, Size = 8196)]
internal unsafe struct XMLSTR
{
    [FieldOffset(0)] public int len;
    [FieldOffset(4)] public fixed sbyte text[8192];
}

/// <summary>18 P words, then four S-boxes of 256 words.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4168)]
internal struct BLOWFISH_CTX { }

[StructLayout(LayoutKind.Explicit, Size = 8484)]
internal struct tagDataMatrixBarcode { }

/// <summary>GF(256) antilog +0, log +1020, word logs +2044, syndromes +3068, 36 rows of 37 ints +4092.</summary>
[StructLayout(LayoutKind.Explicit, Size = 9420)]
internal struct tagDMEC { }

/// <summary>+0 attributes, +4..+12 times, +16 size, +20 name (260 bytes).</summary>
[StructLayout(LayoutKind.Explicit, Size = 280)]
internal struct _finddata_t { }

/// <summary>The C library's FILE, only ever handled by pointer.</summary>
internal struct _iobuf { }

[StructLayout(LayoutKind.Explicit, Size = 148)]
internal struct _OSVERSIONINFOA { }

/// <summary>32 bytes: four corner ints, page +16, direction +20, pDirData +24, pBarString +28.</summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct BARCODE_RESULTS
{
    public int x1;
    public int y1;
    public int x2;
    public int y2;
    public int page;
    public int direction;
    public void* pDirData;
    public sbyte* pBarString;
}

[StructLayout(LayoutKind.Explicit, Size = 436)]
internal struct tagST_PROPERTIES { }

[StructLayout(LayoutKind.Explicit, Size = 48)]
internal struct barcodeResults { }

/// <summary>+0 runs, +4 length, +8 row, +12 next.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
internal struct rundata { }

[StructLayout(LayoutKind.Sequential)]
internal struct tagSTPOINT
{
    public int x;
    public int y;
}
