using System;
using RalraLor;

// Scans the image named on the command line and prints each barcode found.
class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: Example.exe IMAGE");
            return 2;
        }
        var reader = new BarcodeReader();
        int count = reader.ScanBarCode(args[0]);
        if (count < 0)
            Console.Error.WriteLine("error " + count);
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
