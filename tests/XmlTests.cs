/*
 * Checks exporting and reloading settings as XML, batch reading with ProcessXML, writing results
 * with SaveResults, and the negative returns for missing or malformed settings files.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using RalraLor;
using Xunit;

public class XmlTests
{
    [Fact]
    public void ExportEditLoadSetsTheFieldsWrittenAndKeepsTheRest()
    {
        string file = Path.GetTempFileName();
        // Each int field gets 100 + i so every value can be matched to its field after the round
        // trip.
        var ints = typeof(BarcodeReader).GetFields().Where(f => f.FieldType == typeof(int)).ToArray();
        var a = new BarcodeReader();
        for (int i = 0; i < ints.Length; i++)
            ints[i].SetValue(a, 100 + i);
        // Spaces and the characters < & " > show the value is escaped on export and comes back
        // unchanged.
        a.Pattern = " <a&\"b> ";
        a.LicenseKey = "key";
        Assert.Equal(0, a.ExportXMLSettings(file));
        var root = XDocument.Load(file).Root;
        Assert.Equal(ints.Length + 1, root.Elements().Count());
        string xml = File.ReadAllText(file);
        // Padding spaces and a comment around MinLength still load as 9.
        xml = System.Text.RegularExpressions.Regex.Replace(xml, "<MinLength>.*</MinLength>", "<MinLength> 9 </MinLength><!-- edited -->");
        // With MaxLength gone, b keeps its 77, and the LicensedCopy element written in its place
        // is not taken.
        xml = System.Text.RegularExpressions.Regex.Replace(xml, "<MaxLength>.*</MaxLength>", "<LicensedCopy>1</LicensedCopy>");
        File.WriteAllText(file, xml);
        var b = new BarcodeReader();
        b.MaxLength = 77;
        Assert.Equal(0, b.LoadXMLSettings(file));
        File.Delete(file);
        for (int i = 0; i < ints.Length; i++)
        {
            int expected = ints[i].Name == "MinLength" ? 9 : ints[i].Name == "MaxLength" ? 77 : ints[i].Name == "LicensedCopy" ? 0 : 100 + i;
            Assert.Equal(expected, (int)ints[i].GetValue(b));
        }
        Assert.Equal(" <a&\"b> ", b.Pattern);
        Assert.Equal("key", b.LicenseKey);
    }

    [Fact]
    public void ProcessXmlReadsEachListedFileWithTheInputsSettings()
    {
        string output = Path.GetTempFileName();
        var reader = new BarcodeReader();
        // The return counts the four File entries, a repeated and a missing file included;
        // afterwards the reader holds the input's settings, such as ReadCode128 0.
        Assert.Equal(4, reader.ProcessXML(Reading.Data("xml_input.xml"), output));
        Assert.Equal(0, reader.ReadCode128);
        var files = XDocument.Load(output).Root.Elements("File").ToArray();
        File.Delete(output);
        Assert.Equal(new[] { "xml_ext39.png", "xml_code39.png", "xml_ext39.png", "xml_missing.png" }, files.Select(f => (string)f.Element("Name")));
        Assert.Equal(new[] { "A<&>B", "XML-1", "A<&>B" }, files.Take(3).Select(f => (string)f.Element("Barcode").Element("Text")));
        var barcode = files[1].Element("Barcode");
        Assert.Equal("CODE39", (string)barcode.Element("Type"));
        Assert.Equal(1, (int)barcode.Element("Page"));
        Assert.True((int)barcode.Element("Right") > (int)barcode.Element("Left"));
        // The missing file carries Error -1 and no Barcode element.
        Assert.Equal("-1", (string)files[3].Element("Error"));
        Assert.Null(files[3].Element("Barcode"));
    }

    [Fact]
    public void SaveResultsWritesTheLastReadsBarcodes()
    {
        string output = Path.GetTempFileName();
        var reader = Reading.Only("Code39");
        Assert.Equal(1, reader.ScanBarCode(Reading.Data("xml_code39.png")));
        Assert.Equal(0, reader.SaveResults(output));
        var barcodes = XDocument.Load(output).Root.Elements("Barcode").ToArray();
        File.Delete(output);
        var rect = reader.GetBarStringRect(1);
        Assert.Single(barcodes);
        // The children hold, in order, text, type, page, direction and the left, top, right and
        // bottom edges.
        Assert.Equal(new[] { "XML-1", "CODE39", "1", reader.GetBarStringDirection(1).ToString(), rect.Left.ToString(), rect.Top.ToString(), rect.Right.ToString(), rect.Bottom.ToString() },
            barcodes[0].Elements().Select(e => e.Value));
    }

    [Theory]
    [InlineData(null)]
    [InlineData("<BarcodeReaderSettings><MinLength>9</MinLength>")]
    [InlineData("<BarcodeReaderSettings><MinLength>9</MaxLength></BarcodeReaderSettings>")]
    [InlineData("<BarcodeReaderSettings><MinLength>9</MinLength><A><B>1</B></A></BarcodeReaderSettings>")]
    [InlineData("MinLength 9")]
    public void MissingOrMalformedSettingsGiveNegativeAndChangeNothing(string content)
    {
        string file = Path.Combine(Path.GetTempPath(), "xml_settings_" + System.Guid.NewGuid() + ".xml");
        if (content != null)
            File.WriteAllText(file, content);
        var reader = Reading.Only("Code39");
        // The broken texts are an unclosed root, a mismatched end tag, a nested element and plain
        // text; MinLength staying 4 shows their MinLength 9 is never applied.
        Assert.True(reader.LoadXMLSettings(file) < 0);
        Assert.True(reader.ProcessXML(file, file + ".out") < 0);
        File.Delete(file);
        Assert.Equal(4, reader.MinLength);
    }
}
