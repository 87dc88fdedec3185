internal partial class Module
{
    /// <summary>
    /// Creates a reading session: one zeroed block of 3059400 bytes holding the default settings.
    /// Session offsets (bytes):
    /// +4 tagST_PROPERTIES* settings (436 bytes; offsets below), +8 results of the last read,
    /// +276 ushort line kind (5 rows, 10 columns), +556 Pattern (malloc'd text or 0),
    /// +842 ushort mirror width (line length when the line is read reversed, else 0),
    /// +860 result slots in use, +864 first slot of the page being read, +872 + 4*i result slots
    /// (barcodeResults*, 2048), +672616 / +672620 the text and type arrays handed out by a read,
    /// +672776..+672788 scan rectangle as _st_select_scan_rect leaves it,
    /// +1426740 run buffer of the current line, +1426744 run buffer for neighbouring lines,
    /// +1426752 skew, +1426756 skew divisor flag, +1426764 page width - 1 (column lines),
    /// +1426768 run capacity, +1426772 rotated-buffer flag, +1426774.. skew masks by |skew|,
    /// +1426800 run cache, +1426916 direction code of the current pass (1 left to right,
    /// 2 right to left, 4 top to bottom, 8 bottom to top), +3057140 byte run cache on,
    /// +3058860 Data Matrix targets, +3058868 read start clock, +3058874 short timed out,
    /// +3058876 read time limit in clock ticks (0 none), +3058880 page number (1-based),
    /// +3058884 tagBITMAP* of the page, +3058888 page height, +3058892 byte row found,
    /// +3058893 byte streak of rows that found, +3058896..+3058908 scan rectangle left, top,
    /// right, bottom as SetScanRect gives it (left -1: whole page), +3058912 its mapping mode,
    /// +3058916 page width, +3059000 PDF417 and MicroPDF417 symbols of the current pass,
    /// +3059100 QR Code finder candidates (four doubles each: x, y and module sums, count),
    /// +3059104 their count, +3059108 their capacity, +3059112 direction code of the pass
    /// collecting them, +3059300 tagBITMAP of the page turned a quarter (skewed rows).
    /// Settings (tagST_PROPERTIES, ints): +0 LineJump, +4 MinOccurrence, +8 PrefOccurrence,
    /// +12 MultipleRead, +16 NoiseReduction, +20 Despeckle, +24 QuietZoneSize, +28 SkewTolerance,
    /// +32 PageNo, +36 ReadCode39, +40 ReadPDF417, +44 ReadCode128, +48 ReadCode25, +52 ReadCode25ni,
    /// +56 ReadQRCode, +60 AllowDuplicateValues, +64 ReadEAN8, +68 ReadEAN13, +72 ReadUPCA,
    /// +76 ReadUPCE, +80 ReadCodabar, +84 ReadPatchCodes, +88 ShowCheckDigit,
    /// +92 Code39NeedStartStop, +96 UseOverSampling, +100 ScanDirection, +104 ConvertUPCEToEAN13,
    /// +108 MinLength, +112 MaxLength, +116 ColorThreshold, +120 MinSeparation, +124 Code39Checksum,
    /// +128 ExtendedCode39, +132 ErrorCorrection, +136 ReadNumeric, +140 MinSpaceBarWidth,
    /// +144 LicensedCopy, +148 Photometric, +152 MedianFilter, +156 SkewLineJump,
    /// +160 GammaCorrection, +164 Encoding, +168 Code25Checksum, +172 ReadMicroPDF417,
    /// +176 ShortCode128MinLength, +180 ReadShortCode128, +184 ReadDataMatrix, +188 ReadDatabar,
    /// +192 ColorProcessingLevel, +196 DatabarOptions, +200 LicenseKey (text, 200 bytes),
    /// +432 next.
    /// </summary>
    public static unsafe void* STCreateBarCodeSession()
    {
        byte* h = (byte*)calloc(1, 3059400);
        if (h == null)
            return null;
        byte* p = (byte*)calloc(1, 436);
        *(int*)(h + 4) = (int)p;
        *(int*)(p + 0) = 1;        // LineJump
        *(int*)(p + 4) = 2;        // MinOccurrence
        *(int*)(p + 8) = 4;        // PrefOccurrence
        *(int*)(p + 12) = 1;       // MultipleRead
        *(int*)(p + 24) = 5;       // QuietZoneSize
        *(int*)(p + 36) = 1;       // ReadCode39
        *(int*)(p + 44) = 1;       // ReadCode128
        *(int*)(p + 48) = 1;       // ReadCode25
        *(int*)(p + 60) = 1;       // AllowDuplicateValues
        *(int*)(p + 64) = 1;       // ReadEAN8
        *(int*)(p + 68) = 1;       // ReadEAN13
        *(int*)(p + 72) = 1;       // ReadUPCA
        *(int*)(p + 76) = 1;       // ReadUPCE
        *(int*)(p + 80) = 1;       // ReadCodabar
        *(int*)(p + 92) = 1;       // Code39NeedStartStop
        *(int*)(p + 100) = 15;     // ScanDirection
        *(int*)(p + 108) = 4;      // MinLength
        *(int*)(p + 112) = 999;    // MaxLength
        *(int*)(p + 120) = 20;     // MinSeparation
        *(int*)(p + 132) = 1;      // ErrorCorrection
        *(int*)(p + 196) = 3;      // DatabarOptions
        *(byte*)(h + 3057140) = 1;
        *(int*)(h + 3058876) = 60000000;
        *(int*)(h + 3058896) = -1;
        return h;
    }
}
