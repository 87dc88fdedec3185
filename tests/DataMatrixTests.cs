using System.Drawing;
using RalraLor;
using Xunit;

public class DataMatrixTests
{
    static BarcodeReader Reader()
    {
        return Reading.Only("DataMatrix");
    }

    static string[] Scan(BarcodeReader reader, Bitmap bitmap)
    {
        int n = reader.ScanBarCodeFromBitmap(bitmap);
        var texts = new string[n];
        for (int i = 0; i < n; i++)
            texts[i] = reader.GetBarString(i + 1);
        return texts;
    }

    [Fact]
    public void ReadsASymbolFromAFile()
    {
        var reader = Reader();
        Assert.Equal(1, reader.ScanBarCode(Reading.Data("dm_text.png")));
        Assert.Equal("Hello World", reader.GetBarString(1));
        Assert.Equal("DATAMATRIX", reader.GetBarStringType(1));
        Assert.Equal(new Rectangle(10, 10, 31, 31), reader.GetBarStringRect(1));
    }

    // Text and ASCII (short text, 16x16), several data regions (32x32), rectangular 12x26,
    // digit pairs, and C40, Text, X12 and EDIFACT in one 36x36 symbol, each turned 0 to 270 degrees.
    [Theory]
    [InlineData("dm_text.png", "Hello World")]
    [InlineData("dm_long.png", "The quick brown fox jumps over the lazy dog, several data regions: 0123456789")]
    [InlineData("dm_rect.png", "Rectangle 12x26")]
    [InlineData("dm_digits.png", "12345678901234567890")]
    [InlineData("dm_modes.png", "ABCDEFGHIJKLMNOPQRSTUV0123456789abcdefghijklmnopqrstuvwxyz0123ABC*DEF>GHI*JKL>MNO*PQR>A!B#C%D@E;F=G?H")]
    public void ReadsEveryTurn(string file, string text)
    {
        foreach (var turn in new[] { RotateFlipType.RotateNoneFlipNone, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate270FlipNone })
        {
            using (var bitmap = new Bitmap(Reading.Data(file)))
            {
                bitmap.RotateFlip(turn);
                Assert.Equal(new[] { text }, Scan(Reader(), bitmap));
            }
        }
    }

    // dm_hello.png (18x18, 4-pixel modules) turned about its centre on a white page.
    [Theory]
    [InlineData(3)]
    [InlineData(160)]
    public void ReadsASymbolTurnedByAnyAngle(float angle)
    {
        using (var symbol = new Bitmap(Reading.Data("dm_hello.png")))
        using (var page = new Bitmap(160, 160))
        {
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                g.TranslateTransform(80, 80);
                g.RotateTransform(angle);
                g.DrawImage(symbol, -symbol.Width / 2, -symbol.Height / 2, symbol.Width, symbol.Height);
            }
            Assert.Equal(new[] { "Data Matrix hello" }, Scan(Reader(), page));
        }
    }

    // Base 256 bytes that are UTF-8: Encoding 0 takes them as UTF-8, 1 as ISO 8859-1.
    [Theory]
    [InlineData(0, "été café")]
    [InlineData(1, "Ã©tÃ© cafÃ©")]
    public void BytesFollowEncoding(int encoding, string text)
    {
        var reader = Reader();
        reader.Encoding = encoding;
        Assert.Equal(1, reader.ScanBarCode(Reading.Data("dm_bytes.png")));
        Assert.Equal(text, reader.GetBarString(1));
    }

    // Modules painted over inside the 32x32 symbol (2-pixel modules, 18 words correctable):
    // a few are corrected; two 15x15-module blots are too many and give no read.
    [Theory]
    [InlineData(3, 1)]
    [InlineData(15, 0)]
    public void CorrectsDamagedModules(int modules, int reads)
    {
        using (var bitmap = new Bitmap(Reading.Data("dm_long.png")))
        {
            using (var g = Graphics.FromImage(bitmap))
            {
                g.FillRectangle(Brushes.Black, 14, 14, 2 * modules, 2 * modules);
                g.FillRectangle(Brushes.White, 40, 40, 2 * modules, 2 * modules);
            }
            Assert.Equal(reads, Scan(Reader(), bitmap).Length);
        }
    }

    // Two symbols of one size side by side, ten modules apart: their solid edges and clock
    // tracks share lines (upright and turned over) yet each is found on its own.
    [Theory]
    [InlineData(RotateFlipType.RotateNoneFlipNone)]
    [InlineData(RotateFlipType.Rotate180FlipNone)]
    public void SeparatesSymbolsSideBySide(RotateFlipType turn)
    {
        using (var bitmap = new Bitmap(104, 52))
        {
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.DrawImage(Image.FromFile(Reading.Data("dm_text.png")), 0, 0, 52, 52);
                g.DrawImage(Image.FromFile(Reading.Data("dm_digits.png")), 52, 0, 52, 52);
            }
            bitmap.RotateFlip(turn);
            var texts = Scan(Reader(), bitmap);
            System.Array.Sort(texts);
            Assert.Equal(new[] { "12345678901234567890", "Hello World" }, texts);
        }
    }

    // Targets come from the straight row passes: right to left alone, every fourth line only,
    // and with skewed row passes beside them.
    [Theory]
    [InlineData(1, 2, 0)]
    [InlineData(4, 15, 0)]
    [InlineData(1, 15, 3)]
    public void FindsTheSymbolFromAnyRowScan(int lineJump, int scanDirection, int skewTolerance)
    {
        var reader = Reader();
        reader.LineJump = lineJump;
        reader.ScanDirection = scanDirection;
        reader.SkewTolerance = skewTolerance;
        Assert.Equal(1, reader.ScanBarCode(Reading.Data("dm_long.png")));
        Assert.Equal("The quick brown fox jumps over the lazy dog, several data regions: 0123456789", reader.GetBarString(1));
    }
}
