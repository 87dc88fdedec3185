using System.IO;
using System.Linq;
using RalraLor;

/// <summary>Shared by the tests: readers with chosen symbologies, and test data paths.</summary>
public static class Reading
{
    /// <summary>A reader with every Read* setting off except those named (e.g. "Code39").</summary>
    public static BarcodeReader Only(params string[] symbologies)
    {
        var reader = new BarcodeReader();
        foreach (var f in typeof(BarcodeReader).GetFields().Where(f => f.Name.StartsWith("Read") && f.Name != "ReadNumeric"))
            f.SetValue(reader, symbologies.Contains(f.Name.Substring(4)) ? 1 : 0);
        return reader;
    }

    public static string Data(string name)
    {
        return Path.Combine(Path.GetDirectoryName(typeof(Reading).Assembly.Location), "data", name);
    }
}
