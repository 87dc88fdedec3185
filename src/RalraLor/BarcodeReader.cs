/*
 * Wraps a native barcode-reading session, held as the pointer m_hBarcode, and exposes its settings
 * as public fields. Methods that hand work to the native side copy the .NET path strings to ANSI
 * strings in unmanaged memory, pass them with the session to a Module.ST* function, and free the
 * copies after the call returns. Some of them call SetProperties before the native call, and some
 * also call GetProperties after it. Read results sit in m_Results, an array of 32-byte records
 * addressed by a 1-based barcode number, from which the rectangle, page and direction getters read
 * fixed offsets.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;

namespace RalraLor
{
    public partial class BarcodeReader
    {
        public int LineJump = 0;
        public int MinOccurrence = 0;
        public int PrefOccurrence = 0;
        public int MultipleRead = 0;
        public int NoiseReduction = 0;
        public int Despeckle = 0;
        public int QuietZoneSize = 0;
        public int SkewTolerance = 0;
        public int PageNo = 0;
        public int ReadCode39 = 0;
        public int ReadPDF417 = 0;
        public int ReadCode128 = 0;
        public int ReadCode25 = 0;
        public int ReadCode25ni = 0;
        public int ReadQRCode = 0;
        public int AllowDuplicateValues = 0;
        public int ReadEAN8 = 0;
        public int ReadEAN13 = 0;
        public int ReadUPCA = 0;
        public int ReadUPCE = 0;
        public int ReadCodabar = 0;
        public int ReadPatchCodes = 0;
        public int ShowCheckDigit = 0;
        public int Code39NeedStartStop = 0;
        public int UseOverSampling = 0;
        public int ScanDirection = 0;
        public int ConvertUPCEToEAN13 = 0;
        public int MinLength = 0;
        public int MaxLength = 0;
        public int ColorThreshold = 0;
        public int MinSeparation = 0;
        public int Code39Checksum = 0;
        public int ExtendedCode39 = 0;
        public int ErrorCorrection = 0;
        public int ReadNumeric = 0;
        public String Pattern = null;
        public String LicenseKey = "";
        public String message = "";
        public int MinSpaceBarWidth = 0;
        public int LicensedCopy = 0;
        public int Photometric = 0;

        public int MedianFilter;

        public int SkewLineJump = 0;

        public int GammaCorrection = 0;

        public int Encoding = 0;

        public int Code25Checksum = 0;

        public int ReadMicroPDF417 = 0;

        public int ShortCode128MinLength = 0;

        public int ReadShortCode128 = 0;

        public int ReadDataMatrix = 0;

        public int ReadDatabar = 0;

        public int ColorProcessingLevel = 0;

        public int DatabarOptions = 0;

        /// <summary>
        /// Native session handle; null means there is no session, and ReleaseResources checks this
        /// before freeing anything.
        /// </summary>
        private unsafe void* m_hBarcode;

        private short m_nBarCount = 0;

        private unsafe sbyte** m_pBarCodes;

        private unsafe sbyte** m_pBarCodesType;

        private BitmapData m_bmData = null;

        /// <summary>
        /// Result records, 32 bytes each: the getters read the two corner points at byte offsets
        /// 0–15, the page at 16 and the direction at 20.
        /// </summary>
        private unsafe BARCODE_RESULTS* m_Results;

        private int m_ResultIndex;

        private unsafe _iobuf* dfp;

        private bool requireLicenseKey;
        private bool serverKeyWarning;

        /// <summary>
        /// Frees the session, then each result record's two buffers, then the array itself; nulling
        /// m_hBarcode first makes a second call do nothing. idx climbs by 32 up to 65536 and is
        /// divided by 32, so it visits records 0 through 2047, 2048 in all.
        /// </summary>
        public unsafe void ReleaseResources() {
            int idx = 0;
            if (this.m_hBarcode != null) {
                Module.STFreeBarCodeSession(this.m_hBarcode);
                this.m_hBarcode = null;
                do {
                    Module.delete(this.m_Results[idx / 32].pDirData);
                    Module.delete(this.m_Results[idx / 32].pBarString);
                    idx += 32;
                } while (idx < 65536);
                Module.delete(this.m_Results);
            }
        }

        /// <summary>
        /// nBarcode is 1-based: off - 32 is the start of record nBarcode - 1, so barcode 2 reads
        /// the ints at bytes 32, 36, 40 and 44 as first x, first y, second x and second y. A number
        /// outside 1..m_ResultIndex yields an empty rectangle at the origin.
        /// </summary>
        public unsafe Rectangle GetBarStringRect(int nBarcode)
        {
            int off;
            uint p1y;
            uint p1x;
            uint p2y;
            uint p2x;
            if (nBarcode >= 1 && nBarcode <= this.m_ResultIndex)
            {
                off = 32 * nBarcode;
                p1x = (uint)*(int*)((byte*)this.m_Results + off - 32);
                p1y = (uint)*(int*)((byte*)this.m_Results + off - 28);
                p2x = (uint)*(int*)((byte*)this.m_Results + off - 24);
                p2y = (uint)*(int*)((byte*)this.m_Results + off - 20);
            }
            else
            {
                p2y = 0u;
                p2x = 0u;
                p1y = 0u;
                p1x = 0u;
            }
            // The origin is the smaller of each pair, so the size stays positive when the second
            // point lies above or left of the first. For example, (100, 50) and (40, 70) give x 40,
            // y 50, width 60, height 20.
            return new Rectangle(System.Math.Min((int)p1x, (int)p2x), System.Math.Min((int)p1y, (int)p2y), System.Math.Abs((int)(p2x - p1x)), System.Math.Abs((int)(p2y - p1y)));
        }

        public int SetScanRect(Rectangle rect)
        {
            return this.SetScanRect(rect, 0);
        }

        /// <summary>
        /// Uses the same 1-based numbering: n * 32 - 12 lands on byte 20 of record n - 1, so
        /// barcode 1 reads bytes 20–23.
        /// </summary>
        public unsafe int GetBarStringDirection(int nBarCode)
        {
            return *(int*)((byte*)this.m_Results + nBarCode * 32 - 12);
        }

        public unsafe int GetBarStringPage(int n)
        {
            return *(int*)((byte*)this.m_Results + n * 32 - 16);
        }

        /// <summary>
        /// SetProperties runs before the native batch call and GetProperties runs after it; both
        /// unmanaged path copies are freed only once the call has returned.
        /// </summary>
        public unsafe int ProcessXML(string strInputFilePath, string strOutputFilePath)
        {
            System.IntPtr unmanagedPointer = Marshal.StringToHGlobalAnsi(strInputFilePath);
            sbyte* pInFileName = (sbyte*)unmanagedPointer.ToPointer();
            System.IntPtr ptrToNativeString = Marshal.StringToHGlobalAnsi(strOutputFilePath);
            sbyte* pOutFileName = (sbyte*)ptrToNativeString.ToPointer();
            SetProperties();
            int result = Module.STProcessXML(this.m_hBarcode, pInFileName, pOutFileName, 1);
            GetProperties();
            // The batch's reads replaced the last scan's results, so the reader holds none.
            this.m_nBarCount = 0;
            this.m_ResultIndex = 0;
            Marshal.FreeHGlobal(unmanagedPointer);
            Marshal.FreeHGlobal(ptrToNativeString);

            return result;
        }

        /// <summary>
        /// Calls SetProperties before exporting, but not GetProperties afterwards.
        /// </summary>
        public unsafe int ExportXMLSettings(string strFilePath)
        {
            System.IntPtr unmanagedPointer = Marshal.StringToHGlobalAnsi(strFilePath);
            sbyte* pPath = (sbyte*)unmanagedPointer.ToPointer();
            this.SetProperties();
            int result = Module.STExportXMLSettings(this.m_hBarcode, pPath);
            Marshal.FreeHGlobal(unmanagedPointer);

            return result;
        }

        /// <summary>
        /// Passes the path straight to the session without calling SetProperties or GetProperties.
        /// </summary>
        public unsafe int SaveResults(string strFilePath)
        {
            System.IntPtr unmanagedPointer = Marshal.StringToHGlobalAnsi(strFilePath);
            sbyte* pPath = (sbyte*)unmanagedPointer.ToPointer();
            int result = Module.STSaveResults(this.m_hBarcode, pPath);
            Marshal.FreeHGlobal(unmanagedPointer);

            return result;
        }

        public unsafe int LoadXMLSettings(string strFilePath)
        {
            System.IntPtr unmanagedPointer = Marshal.StringToHGlobalAnsi(strFilePath);
            sbyte* pPath = (sbyte*)unmanagedPointer.ToPointer();
            SetProperties();
            int result = Module.STLoadXMLSettings(this.m_hBarcode, pPath, 1);
            this.GetProperties();
            Marshal.FreeHGlobal(unmanagedPointer);

            return result;
        }

        private ushort ScanDirectionFix(ushort input)
        {
            return input;
        }

        /// <summary>
        /// Pixel data follows the header, whose size is its first int, and then the palette. For
        /// example, an 8-bit BITMAPINFOHEADER with biClrUsed 0 places the pixels 40 + 256 * 4 =
        /// 1064 bytes past lpbi.
        /// </summary>
        private unsafe sbyte* stFindDIBBits(sbyte* lpbi)
        {
            return (sbyte*)this.stPaletteSize(lpbi) + *(int*)lpbi + (ulong)lpbi;
        }

        /// <summary>
        /// A 40-byte header is a BITMAPINFOHEADER: a nonzero biClrUsed at offset 32 is returned as
        /// it is, otherwise the bit count at offset 14 decides. Any other size is read as a
        /// BITMAPCOREHEADER, with its bit count at offset 10.
        /// </summary>
        private unsafe ushort stDIBNumColors(sbyte* lpbi)
        {
            ushort result;
            if (*(int*)lpbi == 40)
            {
                uint clrUsed = *(uint*)((ulong)lpbi + 32uL);
                if (clrUsed != 0u)
                {
                    result = (ushort)clrUsed;
                    return result;
                }
                result = *(ushort*)((ulong)lpbi + 14uL);
            }
            else
            {
                result = *(ushort*)((ulong)lpbi + 10uL);
            }
            // Only 1-, 4- and 8-bit images get a palette, of 2, 16 and 256 entries; any other
            // depth, such as 24-bit, gives 0.
            switch (result)
            {
            case 1:
                result = 2;
                break;
            case 4:
                result = 16;
                break;
            case 8:
                result = 256;
                break;
            default:
                result = 0;
                break;
            }
            return result;
        }

        /// <summary>
        /// Palette entries take four bytes (RGBQUAD) after a BITMAPINFOHEADER and three (RGBTRIPLE)
        /// after a BITMAPCOREHEADER, so 16 colours take 64 or 48 bytes.
        /// </summary>
        private unsafe ushort stPaletteSize(sbyte* lpbi)
        {
            ushort result;
            if (*(int*)lpbi == 40)
            {
                result = (ushort)(this.stDIBNumColors(lpbi) * 4);
            }
            else
            {
                result = (ushort)(this.stDIBNumColors(lpbi) * 3);
            }
            return result;
        }
    }
}
