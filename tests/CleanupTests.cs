using System;
using System.Drawing;
using RalraLor;
using Xunit;

public class CleanupTests
{
    // cln_code39.png: Code 39 "CLEAN-1", 2 pixels a module, bars 18 pixels high.
    static Bitmap Spoil(string spoil)
    {
        var clean = new Bitmap(Reading.Data("cln_code39.png"));
        var page = new Bitmap(clean.Width, clean.Height + 30);
        var random = new Random(4);
        using (var g = Graphics.FromImage(page))
        {
            g.Clear(Color.White);
            g.TranslateTransform(page.Width / 2f, page.Height / 2f);
            if (spoil == "turned")
                g.RotateTransform(5);
            g.DrawImage(clean, -clean.Width / 2, -clean.Height / 2, clean.Width, clean.Height);
        }
        for (int x = 0; x < page.Width; x++)
        {
            bool scratch = spoil == "scratches" && x % 9 == 0 && Dark(page, x - 1, 30) + Dark(page, x, 30) + Dark(page, x + 1, 30) == 0;
            for (int y = 0; y < page.Height; y++)
            {
                int v = page.GetPixel(x, y).R, r = random.Next(100);
                if (spoil == "specks" && r < 10 && Dark(page, x, y) + Dark(page, x - 1, y) + Dark(page, x + 1, y) + Dark(page, x, y - 1) + Dark(page, x, y + 1) == 0)
                    v = 0;
                if (spoil == "noise" && r < 5)
                    v = 255 - v;
                Color c = spoil == "dark" ? Color.FromArgb(v * 3 / 10, v * 3 / 10, v * 3 / 10)
                    : spoil == "faint" ? Color.FromArgb(150 + v / 5, 150 + v / 5, 150 + v / 5)
                    : spoil == "orange" ? Color.FromArgb(255, 160 + v * 95 / 255, v)
                    : scratch ? Color.Black : Color.FromArgb(v, v, v);
                page.SetPixel(x, y, c);
            }
        }
        return page;
    }

    static int Dark(Bitmap page, int x, int y)
    {
        return x >= 0 && y >= 0 && x < page.Width && y < page.Height && page.GetPixel(x, y).R < 128 ? 1 : 0;
    }

    // A fixed ColorThreshold of 128: the dark, faint and orange pages then fall on one side of it.
    [Theory]
    [InlineData("Despeckle", 1, "specks")]
    [InlineData("MinSpaceBarWidth", 2, "scratches")]
    [InlineData("NoiseReduction", 1, "noise")]
    [InlineData("UseOverSampling", 1, "noise")]
    [InlineData("MedianFilter", 1, "noise")]
    [InlineData("GammaCorrection", 300, "dark")]
    [InlineData("ColorProcessingLevel", 1, "orange")]
    [InlineData("ColorProcessingLevel", 2, "faint")]
    [InlineData("SkewTolerance", 2, "turned")]
    public void ASpoiltPageReadsOnlyWithItsSetting(string setting, int value, string spoil)
    {
        var reader = Reading.Only("Code39");
        reader.ColorThreshold = 128;
        using (var page = Spoil(spoil))
        {
            Assert.Equal(0, reader.ScanBarCodeFromBitmap(page));
            typeof(BarcodeReader).GetField(setting).SetValue(reader, value);
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(page));
            Assert.Equal("CLEAN-1", reader.GetBarString(1));
        }
        reader.ReleaseResources();
    }

    // A page 352 pixels wide (no padding) with specks on every other row of its left edge, 3
    // pixels before the bars, and a black border down its right edge; read left to right, or
    // turned half a turn and read right to left. Despeckle clears the specks whatever lies at
    // the far end of the rows beside them.
    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void DespeckleClearsSpecksOnTheEdgesOfThePage(int direction)
    {
        var reader = Reading.Only("Code39");
        reader.ColorThreshold = 128;
        reader.LineJump = 2;
        reader.ScanDirection = direction;
        using (var clean = new Bitmap(Reading.Data("cln_code39.png")))
        using (var page = new Bitmap(352, clean.Height + 1))
        {
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                // The image's bars span x 20..305.
                g.DrawImage(clean, -16, 0, clean.Width, clean.Height);
                g.FillRectangle(Brushes.Black, 350, 0, 2, page.Height);
            }
            for (int y = 0; y < page.Height; y += 2)
                page.SetPixel(0, y, Color.Black);
            if (direction == 2)
                page.RotateFlip(RotateFlipType.Rotate180FlipNone);
            Assert.Equal(0, reader.ScanBarCodeFromBitmap(page));
            reader.Despeckle = 1;
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(page));
            Assert.Equal("CLEAN-1", reader.GetBarString(1));
        }
        reader.ReleaseResources();
    }

    // A page 352 pixels wide (no padding) with a black border down its right edge and the
    // barcode upside down, or turned 5 degrees more: oversampled and slanted rows, which end
    // black, still begin with a space when read right to left.
    [Theory]
    [InlineData("UseOverSampling", 1, 180)]
    [InlineData("SkewTolerance", 2, 185)]
    public void RowsEndingBlackReadRightToLeft(string setting, int value, int angle)
    {
        var reader = Reading.Only("Code39");
        reader.ColorThreshold = 128;
        typeof(BarcodeReader).GetField(setting).SetValue(reader, value);
        using (var clean = new Bitmap(Reading.Data("cln_code39.png")))
        using (var page = new Bitmap(352, clean.Height + 30))
        {
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                g.TranslateTransform(176, page.Height / 2f);
                g.RotateTransform(angle);
                g.DrawImage(clean, -clean.Width / 2, -clean.Height / 2, clean.Width, clean.Height);
                g.ResetTransform();
                g.FillRectangle(Brushes.Black, 350, 0, 2, page.Height);
            }
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(page));
            Assert.Equal("CLEAN-1", reader.GetBarString(1));
        }
        reader.ReleaseResources();
    }

    // The automatic threshold (ColorThreshold 0) on pages whose shades all lie on one side of 128.
    [Theory]
    [InlineData("dark")]
    [InlineData("faint")]
    public void TheAutomaticThresholdFollowsADarkOrFaintPage(string spoil)
    {
        var reader = Reading.Only("Code39");
        using (var page = Spoil(spoil))
        {
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(page));
            Assert.Equal("CLEAN-1", reader.GetBarString(1));
        }
        reader.ReleaseResources();
    }

    // Straight rows only every 1000th: the skewed rows follow SkewLineJump, or LineJump when it is 0.
    [Fact]
    public void ATurnedBarcodeIsReadOnSkewLineJumpLinesWhereItLies()
    {
        var reader = Reading.Only("Code39");
        reader.SkewTolerance = 2;
        reader.LineJump = 1000;
        using (var page = Spoil("turned"))
        {
            Assert.Equal(0, reader.ScanBarCodeFromBitmap(page));
            reader.SkewLineJump = 2;
            Assert.Equal(1, reader.ScanBarCodeFromBitmap(page));
            // The bars (x 20..306, y 35..53) turned 5 degrees about the page's centre (163, 44).
            var r = reader.GetBarStringRect(1);
            Assert.InRange(r.Left, 18, 22);
            Assert.InRange(r.Right, 304, 308);
            Assert.InRange(r.Top, 21, 25);
            Assert.InRange(r.Bottom, 63, 67);
        }
        reader.ReleaseResources();
    }
}
