/*
 * Scans the image named first on the command line, after copying each later Name=Value argument
 * onto the BarcodeReader field of that name, then prints one tab-separated line per barcode. Exit
 * code is 2 for usage, 1 when the scan count is negative, else 0.
 */
using System;
using RalraLor;

// Scans the image named on the command line and prints each barcode found. Settings may follow
// as Name=Value, e.g. ExtendedCode39=1 ReadQRCode=1.
class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: Example.exe IMAGE [Setting=Value ...]");
            return 2;
        }
        var reader = new BarcodeReader();
        for (int i = 1; i < args.Length; i++)
        {
            // Splitting at the first '=' only lets a value itself hold '=' (A=b=c sets A to
            // "b=c").
            string[] setting = args[i].Split(new[] { '=' }, 2);
            var field = typeof(BarcodeReader).GetField(setting[0]);
            field.SetValue(reader, field.FieldType == typeof(int) ? (object)int.Parse(setting[1]) : setting[1]);
        }
        int count = reader.ScanBarCode(args[0]);
        if (count < 0)
            Console.Error.WriteLine("error " + count);
        // Results are numbered from 1; a negative count prints nothing.
        for (int i = 1; i <= count; i++)
        {
            var r = reader.GetBarStringRect(i);
            Console.WriteLine("{0}\t{1}\tpage {2}\tdirection {3}\t{4},{5} {6}x{7}", reader.GetBarStringType(i), reader.GetBarString(i),
                reader.GetBarStringPage(i), reader.GetBarStringDirection(i), r.X, r.Y, r.Width, r.Height);
        }
        reader.ReleaseResources();
        return count < 0 ? 1 : 0;
    }
}
