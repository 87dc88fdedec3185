/*
 * Reads UPC, EAN and GS1 DataBar samples and checks the reported type and text under the
 * check-digit, UPC-E conversion, symbology and DataBar options.
 */
using System.Drawing;
using Xunit;

public class UpcTests
{
    [Theory]
    [InlineData("upc_ean13.png", "EAN13", "EAN13", "5901234123457")]
    [InlineData("upc_ean8.png", "EAN8", "EAN8", "96385074")]
    [InlineData("upc_upca.png", "UPCA", "UPCA", "012345678905")]
    [InlineData("upc_upce.png", "UPCE", "UPCE", "01234565")]
    [InlineData("upc_databaromni.png", "Databar", "DATABAR", "(01)09521234543213")]
    [InlineData("upc_databarlimited.png", "Databar", "DATABARLIMITED", "(01)15012345678907")]
    public void ReadsEachSymbology(string file, string symbology, string type, string text)
    {
        // The type string can differ from the name given to Reading.Only, as DataBar Limited
        // reports DATABARLIMITED.
        var reader = Reading.Only(symbology);
        reader.ShowCheckDigit = 1;
        Assert.Equal(1, reader.ScanBarCode(Reading.Data(file)));
        Assert.Equal(type, reader.GetBarStringType(1));
        Assert.Equal(text, reader.GetBarString(1));
    }

    [Theory]
    [InlineData("upc_ean13.png", "EAN13", "590123412345")]
    [InlineData("upc_databaromni.png", "Databar", "(01)09521234543213")]
    public void ShowCheckDigitOffDropsTheEanCheckDigitButKeepsTheGtin(string file, string symbology, string text)
    {
        // With ShowCheckDigit left off, 5901234123457 loses its final 7 while the DataBar text
        // keeps the full 14 digits after (01).
        var reader = Reading.Only(symbology);
        Assert.Equal(1, reader.ScanBarCode(Reading.Data(file)));
        Assert.Equal(text, reader.GetBarString(1));
    }

    [Fact]
    public void ConvertUPCEToEAN13GivesTheEanForm()
    {
        var reader = Reading.Only("UPCE");
        reader.ShowCheckDigit = 1;
        // UPC-E 0 123456 5 ends in 6, so it expands to manufacturer 12345 and item 00006, giving
        // UPC-A 012345000065 and, with a leading 0, 0012345000065; the type stays UPCE.
        reader.ConvertUPCEToEAN13 = 1;
        Assert.Equal(1, reader.ScanBarCode(Reading.Data("upc_upce.png")));
        Assert.Equal("UPCE", reader.GetBarStringType(1));
        Assert.Equal("0012345000065", reader.GetBarString(1));
    }

    [Theory]
    [InlineData("upc_upca.png", "EAN13,UPCA", "EAN13", "0012345678905")]
    [InlineData("upc_ean13.png", "UPCA", "", "")]
    public void UpcAIsReportedOnlyWhenEan13IsOff(string file, string symbologies, string type, string text)
    {
        // With EAN13 and UPCA both on, the UPC-A sample is reported as EAN13 with a leading 0;
        // with UPCA alone the EAN-13 sample, which starts with 5, is not read and type and text
        // are empty.
        var reader = Reading.Only(symbologies.Split(','));
        reader.ShowCheckDigit = 1;
        Assert.Equal(type == "" ? 0 : 1, reader.ScanBarCode(Reading.Data(file)));
        Assert.Equal(type, reader.GetBarStringType(1));
        Assert.Equal(text, reader.GetBarString(1));
    }

    [Fact]
    public void WrongEan13CheckDigitIsNotRead()
    {
        var reader = Reading.Only("EAN13");
        using (var bitmap = new Bitmap(Reading.Data("upc_ean13.png")))
        {
            // Swaps the 10th and 11th digits (4 and 5, seven 1-pixel modules each from x 81).
            for (int y = 0; y < bitmap.Height; y++)
            {
                // The two digits carry weights 1 and 3 in the check sum, so 4×1 + 5×3 = 19 becomes
                // 5×1 + 4×3 = 17 and the check digit 7 no longer fits.
                for (int x = 81; x < 88; x++)
                {
                    Color c = bitmap.GetPixel(x, y);
                    bitmap.SetPixel(x, y, bitmap.GetPixel(x + 7, y));
                    bitmap.SetPixel(x + 7, y, c);
                }
            }
            Assert.Equal(0, reader.ScanBarCodeFromBitmap(bitmap));
        }
    }

    [Theory]
    [InlineData("upc_databaromni.png", 2)]
    [InlineData("upc_databarlimited.png", 1)]
    public void DatabarOptionsLeavesOutTheOtherForm(string file, int options)
    {
        var reader = Reading.Only("Databar");
        // DatabarOptions 2 leaves the omnidirectional sample unread and 1 the Limited sample.
        reader.DatabarOptions = options;
        Assert.Equal(0, reader.ScanBarCode(Reading.Data(file)));
    }
}
