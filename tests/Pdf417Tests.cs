/*
 * Tests that PDF417 and MicroPDF417 symbols are read back when the image is turned or partly
 * painted over. The tests check the decoded text, the type and the rectangle. They also show how
 * the ErrorCorrection setting decides whether damaged codewords are recovered or the read fails.
 */
using System.Drawing;
using RalraLor;
using Xunit;

public class Pdf417Tests
{
    const string Text = "Hello, World! pdf417 #1 (test) a-b";

    [Theory]
    [InlineData("pdf_text.png", "PDF417", Text, RotateFlipType.RotateNoneFlipNone)]
    [InlineData("pdf_text.png", "PDF417", Text, RotateFlipType.Rotate90FlipNone)]
    [InlineData("pdf_text.png", "PDF417", Text, RotateFlipType.Rotate180FlipNone)]
    [InlineData("pdf_digits.png", "PDF417", "0123456789012345678901234567890123456789", RotateFlipType.Rotate270FlipNone)]
    [InlineData("pdf_digits.png", "PDF417", "0123456789012345678901234567890123456789", RotateFlipType.RotateNoneFlipNone)]
    [InlineData("pdf_bytes.png", "PDF417", "ÈÉÊËÌÍÎÏÐÑÒÓ", RotateFlipType.Rotate90FlipNone)]
    [InlineData("pdf_mtext.png", "MICROPDF417", "Micro, pdf417 #2 (test)", RotateFlipType.RotateNoneFlipNone)]
    [InlineData("pdf_mtext.png", "MICROPDF417", "Micro, pdf417 #2 (test)", RotateFlipType.Rotate90FlipNone)]
    [InlineData("pdf_mdigits.png", "MICROPDF417", "98765432109876543210", RotateFlipType.Rotate180FlipNone)]
    [InlineData("pdf_mbytes.png", "MICROPDF417", "ÈÉÊËÌÍÎÏÐÑÒ", RotateFlipType.Rotate270FlipNone)]
    public void ReadsBackTurned(string file, string type, string text, RotateFlipType turn)
    {
        // Both symbologies are on, so the type assert shows which decoder claimed each symbol.
        var reader = Reading.Only("PDF417", "MicroPDF417");
        // Clean symbols read without correction (pdf_mdigits.png has centre row address pattern 16).
        reader.ErrorCorrection = 0;
        using (var bmp = new Bitmap(Reading.Data(file)))
        {
            bmp.RotateFlip(turn);
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(bmp));
            Assert.Equal(text, reader.GetBarString(1));
            Assert.Equal(type, reader.GetBarStringType(1));
            // The symbol lies inside a white margin of 10 pixels.
            Rectangle r = reader.GetBarStringRect(1);
            Assert.InRange(r.Left, 9, 11);
            Assert.InRange(r.Top, 9, 11);
            // The right and bottom limits have a pixel more slack than the left and top, to allow
            // for where the rectangle's far edge lands.
            Assert.InRange(r.Right, bmp.Width - 12, bmp.Width - 9);
            Assert.InRange(r.Bottom, bmp.Height - 12, bmp.Height - 9);
        }
    }

    // pdf_text.png: 11 rows of 3 pixels from y 10, 3 data columns 17 pixels wide from x 44, and 8
    // error-correction codewords. Painted white: part of one codeword, or the data codewords of
    // two rows (6 erasures) or three (9).
    [Theory]
    [InlineData(1, 8, 3, 1)]
    [InlineData(0, 8, 3, 0)]
    [InlineData(1, 51, 6, 1)]
    [InlineData(1, 51, 9, 0)]
    public void PaintedOutCodewords(int errorCorrection, int width, int height, int count)
    {
        var reader = Reading.Only("PDF417");
        reader.ErrorCorrection = errorCorrection;
        // Width 51 is three columns of 17 pixels, so it blanks every data codeword of the rows it
        // covers. Heights 6 and 9 cover two and three 3-pixel rows.
        using (var bmp = new Bitmap(Reading.Data("pdf_text.png")))
        {
            using (var g = Graphics.FromImage(bmp))
                g.FillRectangle(Brushes.White, 44, 10, width, height);
            // With correction on, 6 blanks are recovered and 9 are not; with it off, even the
            // 8-pixel patch gives no read.
            Assert.Equal(count, reader.ScanBarCodeFromBitmap(bmp));
            if (count == 1)
                Assert.Equal(Text, reader.GetBarString(1));
        }
    }

    [Fact]
    public void CodewordReadAsAnotherIsCorrected()
    {
        var reader = Reading.Only("PDF417");
        using (var bmp = new Bitmap(Reading.Data("pdf_text.png")))
        {
            // The first data codeword of row 0 drawn over the second: a wrong value, not a gap.
            using (var copy = (Bitmap)bmp.Clone())
            using (var g = Graphics.FromImage(bmp))
                g.DrawImage(copy, new Rectangle(61, 10, 17, 3), new Rectangle(44, 10, 17, 3), GraphicsUnit.Pixel);
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(bmp));
            Assert.Equal(Text, reader.GetBarString(1));
            // The same damaged page gives no read once correction is off, so the first read
            // depended on correction.
            reader.ErrorCorrection = 0;
            Assert.Equal(0, reader.ScanBarCodeFromBitmap(bmp));
        }
    }
}
