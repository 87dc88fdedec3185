/*
 * Tests QR Code reading: the text, type, rectangle and direction of a clean symbol, and each mode
 * and version turned by every quarter. Also tested: how the Encoding setting maps byte data, and
 * how much inverted damage still decodes.
 */
using System.Drawing;
using Xunit;

public class QRCodeTests
{
    const string Short = "Hello, QR world!";

    [Theory]
    [InlineData(15, 1)]
    [InlineData(12, 4)]
    public void ReadsAQRCodeWithItsRectangleAndTheDirectionOfItsFinders(int scanDirection, int direction)
    {
        var reader = Reading.Only("QRCode");
        // ScanDirection 15 reports direction 1 and 12 reports 4 for the same upright symbol.
        reader.ScanDirection = scanDirection;
        Assert.Equal(1, reader.ScanBarCode(Reading.Data("qr_short.png")));
        Assert.Equal(Short, reader.GetBarString(1));
        Assert.Equal("QRCODE", reader.GetBarStringType(1));
        // The Rectangle is x, y, width and height: a 50-pixel symbol inside a 10-pixel margin.
        Assert.Equal(new Rectangle(10, 10, 50, 50), reader.GetBarStringRect(1));
        Assert.Equal(direction, reader.GetBarStringDirection(1));
    }

    [Theory]
    [InlineData("qr_short.png", Short)]
    [InlineData("qr_long.png", "Version 7 or more holds this long text: 31415926535897932384 THE QUICK BROWN FOX JUMPS OVER THE LAZY DOG, then the lazy dog sleeps.")]
    [InlineData("qr_digits.png", "0123456789012345678901234567890")]
    [InlineData("qr_bytes.png", "Grüße €")]
    public void ReadsEachModeAndVersionTurnedEveryQuarter(string file, string text)
    {
        // Each turn loads the file again and uses a new reader, so no rotation or earlier result
        // carries over.
        foreach (var turn in new[] { RotateFlipType.RotateNoneFlipNone, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate270FlipNone })
        {
            using (var image = Image.FromFile(Reading.Data(file)))
            using (var bmp = new Bitmap(image))
            {
                bmp.RotateFlip(turn);
                var reader = Reading.Only("QRCode");
                Assert.Equal(1, reader.ScanBarCodeFromBitmap(bmp));
                Assert.Equal(text, reader.GetBarString(1));
            }
        }
    }

    [Fact]
    public void BytesFollowTheEncodingSetting()
    {
        var reader = Reading.Only("QRCode");
        reader.Encoding = 1;
        Assert.Equal(1, reader.ScanBarCode(Reading.Data("qr_bytes.png")));
        Assert.Equal("Gr\u00c3\u00bc\u00c3\u009fe \u00e2\u0082\u00ac", reader.GetBarString(1));
    }

    [Theory]
    [InlineData(4, 4, Short)]
    [InlineData(16, 7, "")]
    public void CorrectsDamagedModulesUpToHalfTheErrorCorrectionWords(int columns, int rows, string text)
    {
        using (var image = Image.FromFile(Reading.Data("qr_short.png")))
        using (var bmp = new Bitmap(image))
        {
            // Modules are 2 pixels after a 10-pixel margin; invert a patch from module (9, 9).
            for (int x = 28; x < 28 + 2 * columns; x++)
            {
                // Start 28 is the 10-pixel margin plus 9 modules of 2 pixels. Patches are 4x4 or
                // 16x7 modules.
                for (int y = 28; y < 28 + 2 * rows; y++)
                    bmp.SetPixel(x, y, bmp.GetPixel(x, y).R < 128 ? Color.White : Color.Black);
            }
            var reader = Reading.Only("QRCode");
            // If there is no single read, the result is compared as "", so the larger patch must
            // fail.
            int count = reader.ScanBarCodeFromBitmap(bmp);
            Assert.Equal(text, count == 1 ? reader.GetBarString(1) : "");
        }
    }
}
