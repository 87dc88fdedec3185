internal partial class Module
{
    public static unsafe int _st_qr_row(void* hBarcode, int nRow, ushort* runs, int length)
    {
        throw new System.NotImplementedException("QR Code");
    }

    public static unsafe void _st_qr_finish(void* hBarcode)
    {
        throw new System.NotImplementedException("QR Code");
    }
}
