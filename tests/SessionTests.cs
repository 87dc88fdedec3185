/*
 * Checks that every public int setting, Pattern and LicenseKey survive a SetProperties and
 * GetProperties round trip through the reader's session.
 */
using System.Linq;
using System.Reflection;
using RalraLor;
using Xunit;

public class SessionTests
{
    [Fact]
    public void EverySettingGoesThroughTheSessionAndBack()
    {
        var reader = new BarcodeReader();
        Assert.Equal(1, reader.ReadCode39);
        Assert.Equal(15, reader.ScanDirection);
        var ints = typeof(BarcodeReader).GetFields(BindingFlags.Public | BindingFlags.Instance)
            .Where(f => f.FieldType == typeof(int)).ToArray();
        // Each of the 50 int fields gets its own value 100 + i, so two fields swapped in the round
        // trip would show.
        Assert.Equal(50, ints.Length);
        for (int i = 0; i < ints.Length; i++)
            ints[i].SetValue(reader, 100 + i);
        reader.Pattern = "^A.*";
        reader.LicenseKey = "no key";
        reader.SetProperties();
        // Zeroing the fields after SetProperties shows that GetProperties refills them from the
        // session; LicensedCopy alone comes back 0.
        foreach (var f in ints)
            f.SetValue(reader, 0);
        reader.Pattern = null;
        reader.LicenseKey = "";
        reader.GetProperties();
        for (int i = 0; i < ints.Length; i++)
            Assert.Equal(ints[i].Name == "LicensedCopy" ? 0 : 100 + i, (int)ints[i].GetValue(reader));
        Assert.Equal("^A.*", reader.Pattern);
        Assert.Equal("no key", reader.LicenseKey);
        // A second ReleaseResources call must not throw.
        reader.ReleaseResources();
        reader.ReleaseResources();
    }
}
