internal partial class Module
{
    public static unsafe int STProcessXML(void* hBarcode, sbyte* inFile, sbyte* outFile, int bUseProperties)
    {
        throw new System.NotImplementedException("Settings and batch reading through XML files");
    }

    public static unsafe int STExportXMLSettings(void* hBarcode, sbyte* file)
    {
        throw new System.NotImplementedException("Settings and batch reading through XML files");
    }

    public static unsafe int STSaveResults(void* hBarcode, sbyte* file)
    {
        throw new System.NotImplementedException("Settings and batch reading through XML files");
    }

    public static unsafe int STLoadXMLSettings(void* hBarcode, sbyte* file, int bUseProperties)
    {
        throw new System.NotImplementedException("Settings and batch reading through XML files");
    }

}
