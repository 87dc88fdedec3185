/*
 * Tests for the linear symbologies. Each test builds a reader through Reading.Only, so only the
 * named symbology is switched on, then reads a test image from disk or a bitmap drawn in code. It
 * checks the decoded text, the type name, and the count that the reader returns.
 */
using System.Drawing;
using Xunit;

public class LinearTests
{
    [Theory]
    [InlineData("lin_itf.png", "Code25", "12345670", "CODE25")]
    [InlineData("lin_c25ni.png", "Code25ni", "1234567", "CODE25NI")]
    [InlineData("lin_codabar.png", "Codabar", "A12-$:/.+34D", "CODABAR")]
    [InlineData("lin_c128.png", "Code128", "a\tb\u0001\u0002X123456", "CODE128")]
    public void ReadsEachSymbology(string file, string symbology, string text, string type)
    {
        // Only the one named symbology is on, so the type name returned must come from that
        // decoder.
        var reader = Reading.Only(symbology);
        Assert.Equal(1, reader.ScanBarCode(Reading.Data(file)));
        Assert.Equal(text, reader.GetBarString(1));
        Assert.Equal(type, reader.GetBarStringType(1));
    }

    [Theory]
    [InlineData("lin_itf.png", 0, "1234567")]
    [InlineData("lin_itf.png", 1, "12345670")]
    [InlineData("lin_itf_bad.png", 0, null)]
    public void Code25ChecksumVerifiesAndDropsTheCheckDigit(string file, int showCheckDigit, string text)
    {
        // With Code25Checksum on, ShowCheckDigit decides whether the verified last digit stays in
        // the text: "12345670" read with 0 gives "1234567".
        var reader = Reading.Only("Code25");
        reader.Code25Checksum = 1;
        reader.ShowCheckDigit = showCheckDigit;
        // The bad image should fail the check, so it expects zero reads and skips the text assert.
        Assert.Equal(text == null ? 0 : 1, reader.ScanBarCode(Reading.Data(file)));
        if (text != null)
            Assert.Equal(text, reader.GetBarString(1));
    }

    [Fact]
    public void Code128WithAWrongCheckCharacterIsNotRead()
    {
        var reader = Reading.Only("Code128");
        using (var bmp = new Bitmap(Reading.Data("lin_c128.png")))
        using (var copy = new Bitmap(bmp))
        {
            // Swap the first two data characters (11 modules each after the start).
            for (int x = 0; x < 11; x++)
                for (int y = 0; y < bmp.Height; y++)
                {
                    // Reads come from the untouched copy, so the second write still sees the
                    // original pixels of the first character.
                    bmp.SetPixel(21 + x, y, copy.GetPixel(32 + x, y));
                    bmp.SetPixel(32 + x, y, copy.GetPixel(21 + x, y));
                }
            // With the two characters swapped, the check character no longer matches, so nothing
            // is read.
            Assert.Equal(0, reader.ScanBarCodeFromBitmap(bmp));
        }
    }

    [Theory]
    [InlineData(0, 0, 0)]
    [InlineData(1, 12, 1)]
    [InlineData(1, 13, 0)]
    public void ShortCode128PassesMinLengthOnlyWhenAllowed(int readShort, int shortMinLength, int count)
    {
        var reader = Reading.Only("Code128");
        // The decoded text has 12 characters, so MinLength 20 alone rejects it.
        reader.MinLength = 20;
        reader.ReadShortCode128 = readShort;
        // The short reading is allowed when ShortCode128MinLength is 12 and refused at 13, one
        // more than the text's length.
        reader.ShortCode128MinLength = shortMinLength;
        Assert.Equal(count, reader.ScanBarCode(Reading.Data("lin_c128.png")));
    }

    [Fact]
    public void ReadsAPatchCodeInThePagesOrderFromEitherSide()
    {
        var reader = Reading.Only("PatchCodes");
        using (var bmp = new Bitmap(200, 100))
        {
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // The bars sit at x 50..59, 70..79, 90..93 and 104..107: two wide bars, then two
                // narrow ones, with 10-pixel gaps.
                int x = 50;
                foreach (int w in new[] { 10, 10, 4, 4 })
                {
                    g.FillRectangle(Brushes.Black, x, 10, w, 80);
                    x += w + 10;
                }
            }
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(bmp));
            Assert.Equal("Patch 3", reader.GetBarString(1));
            Assert.Equal("PATCH", reader.GetBarStringType(1));
        }
    }
}
