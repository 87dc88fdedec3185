internal partial class Module
{
    public static unsafe int ags(void* hBarcode, uint iRow, uint iPos, ushort* runs, uint index, uint length, uint quiet_size, ushort interleaved, int bar_count)
    {
        throw new System.NotImplementedException("Code 2 of 5, Codabar, Code 128, short Code 128 and patch codes");
    }

    public static unsafe int _st_code25(void* hBarcode, int nRow, ushort* runs, int length)
    {
        throw new System.NotImplementedException("Code 2 of 5, Codabar, Code 128, short Code 128 and patch codes");
    }

    public static unsafe int _st_codabar(void* hBarcode, int nRow, ushort* runs, int length)
    {
        throw new System.NotImplementedException("Code 2 of 5, Codabar, Code 128, short Code 128 and patch codes");
    }

    public static unsafe int _st_code128(void* hBarcode, int nRow, ushort* runs, int length)
    {
        throw new System.NotImplementedException("Code 2 of 5, Codabar, Code 128, short Code 128 and patch codes");
    }

    public static unsafe int _st_patch(void* hBarcode, int nRow, ushort* runs, int length)
    {
        throw new System.NotImplementedException("Code 2 of 5, Codabar, Code 128, short Code 128 and patch codes");
    }

}
