internal partial class Module
{
    public static unsafe int datamatrixFromCorners(void* hBarcode, tagSTPOINT* corners)
    {
        throw new System.NotImplementedException("Data Matrix");
    }

    public static unsafe int anr(void* hBarcode, tagDataMatrixBarcode* dmbar, int iPos, int row)
    {
        throw new System.NotImplementedException("Data Matrix");
    }

    public static unsafe int _st_datamatrix_row(void* hBarcode, int nRow, ushort* runs, int length)
    {
        throw new System.NotImplementedException("Data Matrix");
    }

}
