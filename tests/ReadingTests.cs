/*
 * Drives BarcodeReader through its three inputs, a file path, a Bitmap and a packed DIB in memory,
 * and checks what each read reports through the 1-based result accessors. Each test gets a reader
 * from Reading.Only("Code39"), changes one or two public fields, scans, and compares the returned
 * count and results with fixed expectations. Images are altered before scanning by rotating,
 * painting over them or placing two samples on one page. Settings stay in force for a reader's
 * later scans, so several tests tighten a rule step by step.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using RalraLor;
using Xunit;

public class ReadingTests
{
    /// <summary>
    /// Passes only when the scan returned exactly one result and result 1 has the given text, the
    /// CODE39 type, rectangle, direction and page; page defaults to 1 for single-page images.
    /// </summary>
    static void AssertOne(BarcodeReader reader, int count, string text, Rectangle rect, int direction, int page = 1)
    {
        Assert.Equal(1, count);
        Assert.Equal(text, reader.GetBarString(1));
        Assert.Equal("CODE39", reader.GetBarStringType(1));
        Assert.Equal(rect, reader.GetBarStringRect(1));
        Assert.Equal(direction, reader.GetBarStringDirection(1));
        Assert.Equal(page, reader.GetBarStringPage(1));
    }

    [Fact]
    public void ScanBarCodeReadsAFile()
    {
        var reader = Reading.Only("Code39");
        AssertOne(reader, reader.ScanBarCode(Reading.Data("c39.png")), "ABC-123", new Rectangle(10, 10, 143, 23), 1);
    }

    [Theory]
    [InlineData(RotateFlipType.Rotate90FlipNone, 4, 10, 10, 23, 143)]
    [InlineData(RotateFlipType.Rotate180FlipNone, 2, 11, 10, 143, 23)]
    [InlineData(RotateFlipType.Rotate270FlipNone, 8, 10, 11, 23, 143)]
    public void ScanBarCodeFromBitmapReadsEveryDirection(RotateFlipType turn, int direction, int x, int y, int width, int height)
    {
        var reader = Reading.Only("Code39");
        using (var bitmap = new Bitmap(Reading.Data("c39.png")))
        {
            // Each quarter turn reports its own direction value, and the 90 and 270 degree turns
            // give a 23 by 143 rectangle instead of 143 by 23.
            bitmap.RotateFlip(turn);
            AssertOne(reader, reader.ScanBarCodeFromBitmap(bitmap), "ABC-123", new Rectangle(x, y, width, height), direction);
        }
    }

    [Fact]
    public unsafe void ScanBarCodeFromDIBReadsAPackedDIB()
    {
        using (var bitmap = new Bitmap(Reading.Data("c39.png")))
        {
            // Rows of an 8-bit DIB are padded to a multiple of 4 bytes, so a 10-pixel-wide image
            // would get a stride of 12.
            int w = bitmap.Width, h = bitmap.Height, stride = (w + 3) / 4 * 4;
            // One block holds the 40-byte BITMAPINFOHEADER, then 256 four-byte palette entries
            // (1024 bytes), then the pixel rows.
            IntPtr dib = Marshal.AllocHGlobal(40 + 1024 + stride * h);
            // The header gets size 40, width, a positive height (rows stored bottom-up), one plane
            // and 8 bits per pixel; the remaining header bytes up to 39 are zeroed.
            byte* p = (byte*)dib;
            *(int*)p = 40;
            *(int*)(p + 4) = w;
            *(int*)(p + 8) = h;
            *(ushort*)(p + 12) = 1;
            *(ushort*)(p + 14) = 8;
            for (int i = 16; i < 40; i++)
                p[i] = 0;
            // Palette entry i has blue, green and red all equal to i, so each pixel byte is its
            // own grey level.
            for (int i = 0; i < 256; i++)
                *(int*)(p + 40 + 4 * i) = i * 0x010101;
            // Pixels start at 40 + 1024 = 1064; image row y goes to stored row h - 1 - y because
            // the rows are bottom-up, and the green channel is used as the grey value.
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    p[1064 + (h - 1 - y) * stride + x] = bitmap.GetPixel(x, y).G;
            var reader = Reading.Only("Code39");
            AssertOne(reader, reader.ScanBarCodeFromDIB((int)dib), "ABC-123", new Rectangle(10, 10, 143, 23), 1);
            Marshal.FreeHGlobal(dib);
        }
    }

    [Fact]
    public void ScanBarCodeReadsTheSecondPageOfATiff()
    {
        string path = Reading.Data("c39_pages.tif");
        var reader = Reading.Only("Code39");
        // The symbol is only on page 2 of the TIFF and the result reports that page; with PageNo
        // set to 1 the same file yields nothing.
        AssertOne(reader, reader.ScanBarCode(path), "XYZ-98", new Rectangle(10, 10, 127, 23), 1, 2);
        reader.PageNo = 1;
        Assert.Equal(0, reader.ScanBarCode(path));
    }

    [Fact]
    public void TwoBarcodesOnOnePageComeTopToBottom()
    {
        using (var page = TwoOnAPage("c39_other.png"))
        {
            var reader = Reading.Only("Code39");
            Assert.Equal(2, reader.ScanBarCodeFromBitmap(page));
            Assert.Equal("ABC-123", reader.GetBarString(1));
            Assert.Equal("XYZ-98", reader.GetBarString(2));
            // The second symbol sits at (10, 10) in its own image, drawn at (30, 50), so its
            // rectangle starts at (40, 60); results are numbered from the top of the page down.
            Assert.Equal(new Rectangle(40, 60, 127, 23), reader.GetBarStringRect(2));
        }
    }

    [Fact]
    public void TheScanRectangleLimitsReading()
    {
        var reader = Reading.Only("Code39");
        // Rows 0 to 7 end above the symbol, which starts at row 10, so nothing is found.
        reader.SetScanRect(new Rectangle(0, 0, 160, 8));
        Assert.Equal(0, reader.ScanBarCode(Reading.Data("c39.png")));
        // In pixels this rectangle lies below rows 10 to 32 that the symbol covers, yet with the
        // second argument 1 the scan still finds it.
        reader.SetScanRect(new Rectangle(0, 40, 100, 30), 1);
        Assert.Equal(1, reader.ScanBarCode(Reading.Data("c39.png")));
        // A rectangle with x -1 and no size gives a read again.
        reader.SetScanRect(new Rectangle(-1, 0, 0, 0));
        Assert.Equal(1, reader.ScanBarCode(Reading.Data("c39.png")));
    }

    /// <summary>
    /// Builds a white 200 by 100 page with c39.png at the top left and the given sample 30 pixels
    /// right and 50 down, so the two symbols' rows do not overlap.
    /// </summary>
    static Bitmap TwoOnAPage(string second)
    {
        var page = new Bitmap(200, 100);
        using (var g = Graphics.FromImage(page))
        {
            g.Clear(Color.White);
            g.DrawImageUnscaled(Image.FromFile(Reading.Data("c39.png")), 0, 0);
            g.DrawImageUnscaled(Image.FromFile(Reading.Data(second)), 30, 50);
        }
        return page;
    }

    [Fact]
    public void OccurrenceDuplicateAndMultipleReadRules()
    {
        var reader = Reading.Only("Code39");
        using (var page = TwoOnAPage("c39.png"))
        {
            // Both symbols read ABC-123; with AllowDuplicateValues 0 the repeated value is
            // reported once.
            Assert.Equal(2, reader.ScanBarCodeFromBitmap(page));
            reader.AllowDuplicateValues = 0;
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(page));
        }
        using (var page = TwoOnAPage("c39_other.png"))
        {
            // With MultipleRead 0 only one of two different symbols is reported; raising
            // MinOccurrence to 30 and PrefOccurrence to 40 then rejects both.
            reader.MultipleRead = 0;
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(page));
            reader.MultipleRead = 1;
            reader.MinOccurrence = 30;
            reader.PrefOccurrence = 40;
            Assert.Equal(0, reader.ScanBarCodeFromBitmap(page));
        }
    }

    [Fact]
    public void AQuietZoneIsNeededBeforeTheSymbol()
    {
        using (var bitmap = new Bitmap(Reading.Data("c39.png")))
        {
            // A 3-pixel black bar at x 4 to 6 leaves only x 7 to 9 white before the symbol at x
            // 10, which the default quiet zone rejects and a QuietZoneSize of 2 accepts.
            using (var g = Graphics.FromImage(bitmap))
                g.FillRectangle(Brushes.Black, 4, 0, 3, 44);
            var reader = Reading.Only("Code39");
            Assert.Equal(0, reader.ScanBarCodeFromBitmap(bitmap));
            reader.QuietZoneSize = 2;
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(bitmap));
        }
    }

    [Fact]
    public void PatternMinLengthAndReadNumericTurnResultsAway()
    {
        var reader = Reading.Only("Code39");
        // Pattern is matched against "ABC-123": "^X" fails at the start, while "-12" is found
        // inside the text.
        reader.Pattern = "^X";
        Assert.Equal(0, reader.ScanBarCode(Reading.Data("c39.png")));
        reader.Pattern = "-12";
        Assert.Equal(1, reader.ScanBarCode(Reading.Data("c39.png")));
        // The seven-character text fails a MinLength of 8 and passes 4, after which ReadNumeric 1
        // rejects it; Pattern "-12" stays in force throughout.
        reader.MinLength = 8;
        Assert.Equal(0, reader.ScanBarCode(Reading.Data("c39.png")));
        reader.MinLength = 4;
        reader.ReadNumeric = 1;
        Assert.Equal(0, reader.ScanBarCode(Reading.Data("c39.png")));
    }

    [Fact]
    public void Code39CheckCharacterIsVerifiedAndDropped()
    {
        var reader = Reading.Only("Code39");
        // With Code39Checksum on, c39.png is not read, while c39_check.png is and its check
        // character is removed from the text.
        reader.Code39Checksum = 1;
        Assert.Equal(0, reader.ScanBarCode(Reading.Data("c39.png")));
        Assert.Equal(1, reader.ScanBarCode(Reading.Data("c39_check.png")));
        Assert.Equal("CODE39", reader.GetBarString(1));
        // The check character is W: C12 + O24 + D13 + E14 + 3 + 9 = 75, and 75 mod 43 = 32, the
        // value of W; ShowCheckDigit 1 keeps it.
        reader.ShowCheckDigit = 1;
        reader.ScanBarCode(Reading.Data("c39_check.png"));
        Assert.Equal("CODE39W", reader.GetBarString(1));
    }

    [Fact]
    public void ExtendedCode39ReadsFullAscii()
    {
        var reader = Reading.Only("Code39");
        reader.ScanBarCode(Reading.Data("c39_ext.png"));
        // Without ExtendedCode39 the shift pairs come out raw; with it, + before a letter gives
        // the lowercase letter and /L a comma.
        Assert.Equal("H+I/L +Y+O+U/A", reader.GetBarString(1));
        reader.ExtendedCode39 = 1;
        reader.ScanBarCode(Reading.Data("c39_ext.png"));
        Assert.Equal("Hi, you!", reader.GetBarString(1));
    }

    [Fact]
    public void ACharacterDamagedOnEveryLineIsReadFromTheLinesBeside()
    {
        using (var bitmap = new Bitmap(Reading.Data("c39.png")))
        {
            using (var g = Graphics.FromImage(bitmap))
            {
                // One patch blanks a character on rows 10 to 21 and the other a different
                // character on rows 22 to 34, so every row through the symbol has one damaged
                // character and the text must be combined from several rows.
                g.FillRectangle(Brushes.White, 46, 10, 6, 12);
                g.FillRectangle(Brushes.White, 94, 22, 6, 13);
            }
            var reader = Reading.Only("Code39");
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(bitmap));
            Assert.Equal("ABC-123", reader.GetBarString(1));
        }
    }

    [Fact]
    public void AMissingFileIsAnError()
    {
        var reader = Reading.Only("Code39");
        // An unreadable path gives -1 and leaves no result, so GetBarString(1) is empty.
        Assert.Equal(-1, reader.ScanBarCode(Reading.Data("missing.png")));
        Assert.Equal("", reader.GetBarString(1));
    }
}
