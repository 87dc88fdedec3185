// Stand-in for the Windows C runtime's _findfirst, _findnext and _findclose (io.h), which Linux
// lacks: _findfirst lists the files (not folders) of the spec's folder whose names match its last
// part with * and ? (System.IO.Directory), in name order, and gives the first; a handle is the
// list's index. Only the name (+20, 260 bytes, UTF-8 as Mono's ANSI) of _finddata_t is filled.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module
{
    private static readonly List<Queue<string>> findLists = new List<Queue<string>>();

    public static unsafe int _findfirst(sbyte* p0, _finddata_t* p1)
    {
        string[] names;
        try
        {
            string spec = Marshal.PtrToStringAnsi((System.IntPtr)p0);
            string dir = Path.GetDirectoryName(spec);
            names = Directory.GetFiles(dir == "" ? "." : dir, Path.GetFileName(spec));
        }
        catch (System.Exception)
        {
            return -1;
        }
        if (names.Length == 0)
            return -1;
        System.Array.Sort(names, System.StringComparer.Ordinal);
        int handle;
        lock (findLists)
        {
            findLists.Add(new Queue<string>(names));
            handle = findLists.Count - 1;
        }
        _findnext(handle, p1);
        return handle;
    }

    public static unsafe int _findnext(int p0, _finddata_t* p1)
    {
        Queue<string> names = findLists[p0];
        if (names.Count == 0)
            return -1;
        byte[] name = System.Text.Encoding.UTF8.GetBytes(Path.GetFileName(names.Dequeue()));
        byte* to = (byte*)p1 + 20;
        int n = System.Math.Min(name.Length, 259);
        for (int i = 0; i < n; i++)
            to[i] = name[i];
        to[n] = 0;
        return 0;
    }

    public static int _findclose(int p0)
    {
        findLists[p0] = null;
        return 0;
    }
}
