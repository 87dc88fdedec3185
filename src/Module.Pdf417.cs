internal partial class Module
{
    public static unsafe int aky(int* s)
    {
        throw new System.NotImplementedException("PDF417 and MicroPDF417");
    }

    public static unsafe int _st_pdf417_row(void* hBarcode, int nRow, ushort* runs, int length)
    {
        throw new System.NotImplementedException("PDF417 and MicroPDF417");
    }

    public static unsafe void _st_pdf417_finish(void* hBarcode)
    {
        throw new System.NotImplementedException("PDF417 and MicroPDF417");
    }

}
