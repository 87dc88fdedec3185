internal partial class Module
{
    public static unsafe int agc(void* hBarcode, ushort* runs, uint iRow, uint index, float iModuleSize, uint length, int* upc_table, int* even_ch, int* odd_ch)
    {
        throw new System.NotImplementedException("EAN-13, EAN-8, UPC-A, UPC-E and GS1 DataBar");
    }

    public static unsafe int agd(void* hBarcode, ushort* runs, uint iRow, uint index, float iModuleSize, uint length, int* upc_table, int* even_ch, int* odd_ch)
    {
        throw new System.NotImplementedException("EAN-13, EAN-8, UPC-A, UPC-E and GS1 DataBar");
    }

    public static unsafe int _st_upc(void* hBarcode, int nRow, ushort* runs, int length)
    {
        throw new System.NotImplementedException("EAN-13, EAN-8, UPC-A, UPC-E and GS1 DataBar");
    }

    public static unsafe int _st_databar(void* hBarcode, int nRow, ushort* runs, int length)
    {
        throw new System.NotImplementedException("EAN-13, EAN-8, UPC-A, UPC-E and GS1 DataBar");
    }

}
