using System.Drawing;
using System.Runtime.InteropServices;

namespace RalraLor
{
    public partial class BarcodeReader
    {
        /// <summary>
        /// Opens the engine session and its 2048 zeroed result records, then takes the session's
        /// default settings into the public fields.
        /// </summary>
        public unsafe BarcodeReader()
        {
            this.m_hBarcode = Module.STCreateBarCodeSession();
            this.m_Results = (BARCODE_RESULTS*)Module.calloc(2048, 32);
            this.GetProperties();
        }

        /// <summary>
        /// Pushes every public setting into the session's settings (offsets as listed by
        /// Module.STCreateBarCodeSession); LicensedCopy is only read back.
        /// </summary>
        public unsafe void SetProperties()
        {
            byte* p = (byte*)*(int*)((byte*)this.m_hBarcode + 4);
            *(int*)(p + 0) = this.LineJump;
            *(int*)(p + 4) = this.MinOccurrence;
            *(int*)(p + 8) = this.PrefOccurrence;
            *(int*)(p + 12) = this.MultipleRead;
            *(int*)(p + 16) = this.NoiseReduction;
            *(int*)(p + 20) = this.Despeckle;
            *(int*)(p + 24) = this.QuietZoneSize;
            *(int*)(p + 28) = this.SkewTolerance;
            *(int*)(p + 32) = this.PageNo;
            *(int*)(p + 36) = this.ReadCode39;
            *(int*)(p + 40) = this.ReadPDF417;
            *(int*)(p + 44) = this.ReadCode128;
            *(int*)(p + 48) = this.ReadCode25;
            *(int*)(p + 52) = this.ReadCode25ni;
            *(int*)(p + 56) = this.ReadQRCode;
            *(int*)(p + 60) = this.AllowDuplicateValues;
            *(int*)(p + 64) = this.ReadEAN8;
            *(int*)(p + 68) = this.ReadEAN13;
            *(int*)(p + 72) = this.ReadUPCA;
            *(int*)(p + 76) = this.ReadUPCE;
            *(int*)(p + 80) = this.ReadCodabar;
            *(int*)(p + 84) = this.ReadPatchCodes;
            *(int*)(p + 88) = this.ShowCheckDigit;
            *(int*)(p + 92) = this.Code39NeedStartStop;
            *(int*)(p + 96) = this.UseOverSampling;
            *(int*)(p + 100) = this.ScanDirection;
            *(int*)(p + 104) = this.ConvertUPCEToEAN13;
            *(int*)(p + 108) = this.MinLength;
            *(int*)(p + 112) = this.MaxLength;
            *(int*)(p + 116) = this.ColorThreshold;
            *(int*)(p + 120) = this.MinSeparation;
            *(int*)(p + 124) = this.Code39Checksum;
            *(int*)(p + 128) = this.ExtendedCode39;
            *(int*)(p + 132) = this.ErrorCorrection;
            *(int*)(p + 136) = this.ReadNumeric;
            *(int*)(p + 140) = this.MinSpaceBarWidth;
            *(int*)(p + 148) = this.Photometric;
            *(int*)(p + 152) = this.MedianFilter;
            *(int*)(p + 156) = this.SkewLineJump;
            *(int*)(p + 160) = this.GammaCorrection;
            *(int*)(p + 164) = this.Encoding;
            *(int*)(p + 168) = this.Code25Checksum;
            *(int*)(p + 172) = this.ReadMicroPDF417;
            *(int*)(p + 176) = this.ShortCode128MinLength;
            *(int*)(p + 180) = this.ReadShortCode128;
            *(int*)(p + 184) = this.ReadDataMatrix;
            *(int*)(p + 188) = this.ReadDatabar;
            *(int*)(p + 192) = this.ColorProcessingLevel;
            *(int*)(p + 196) = this.DatabarOptions;
            byte* pattern = (byte*)*(int*)((byte*)this.m_hBarcode + 556);
            if (pattern != null)
                Module.free(pattern);
            *(int*)((byte*)this.m_hBarcode + 556) = (int)ToNative(this.Pattern);
            byte[] key = System.Text.Encoding.UTF8.GetBytes(this.LicenseKey ?? "");
            int n = System.Math.Min(key.Length, 199);
            for (int i = 0; i < 200; i++)
                p[200 + i] = i < n ? key[i] : (byte)0;
        }

        /// <summary>
        /// Pulls every setting back from the session into the public fields.
        /// </summary>
        public unsafe void GetProperties()
        {
            byte* p = (byte*)*(int*)((byte*)this.m_hBarcode + 4);
            this.LineJump = *(int*)(p + 0);
            this.MinOccurrence = *(int*)(p + 4);
            this.PrefOccurrence = *(int*)(p + 8);
            this.MultipleRead = *(int*)(p + 12);
            this.NoiseReduction = *(int*)(p + 16);
            this.Despeckle = *(int*)(p + 20);
            this.QuietZoneSize = *(int*)(p + 24);
            this.SkewTolerance = *(int*)(p + 28);
            this.PageNo = *(int*)(p + 32);
            this.ReadCode39 = *(int*)(p + 36);
            this.ReadPDF417 = *(int*)(p + 40);
            this.ReadCode128 = *(int*)(p + 44);
            this.ReadCode25 = *(int*)(p + 48);
            this.ReadCode25ni = *(int*)(p + 52);
            this.ReadQRCode = *(int*)(p + 56);
            this.AllowDuplicateValues = *(int*)(p + 60);
            this.ReadEAN8 = *(int*)(p + 64);
            this.ReadEAN13 = *(int*)(p + 68);
            this.ReadUPCA = *(int*)(p + 72);
            this.ReadUPCE = *(int*)(p + 76);
            this.ReadCodabar = *(int*)(p + 80);
            this.ReadPatchCodes = *(int*)(p + 84);
            this.ShowCheckDigit = *(int*)(p + 88);
            this.Code39NeedStartStop = *(int*)(p + 92);
            this.UseOverSampling = *(int*)(p + 96);
            this.ScanDirection = *(int*)(p + 100);
            this.ConvertUPCEToEAN13 = *(int*)(p + 104);
            this.MinLength = *(int*)(p + 108);
            this.MaxLength = *(int*)(p + 112);
            this.ColorThreshold = *(int*)(p + 116);
            this.MinSeparation = *(int*)(p + 120);
            this.Code39Checksum = *(int*)(p + 124);
            this.ExtendedCode39 = *(int*)(p + 128);
            this.ErrorCorrection = *(int*)(p + 132);
            this.ReadNumeric = *(int*)(p + 136);
            this.MinSpaceBarWidth = *(int*)(p + 140);
            this.LicensedCopy = *(int*)(p + 144);
            this.Photometric = *(int*)(p + 148);
            this.MedianFilter = *(int*)(p + 152);
            this.SkewLineJump = *(int*)(p + 156);
            this.GammaCorrection = *(int*)(p + 160);
            this.Encoding = *(int*)(p + 164);
            this.Code25Checksum = *(int*)(p + 168);
            this.ReadMicroPDF417 = *(int*)(p + 172);
            this.ShortCode128MinLength = *(int*)(p + 176);
            this.ReadShortCode128 = *(int*)(p + 180);
            this.ReadDataMatrix = *(int*)(p + 184);
            this.ReadDatabar = *(int*)(p + 188);
            this.ColorProcessingLevel = *(int*)(p + 192);
            this.DatabarOptions = *(int*)(p + 196);
            sbyte* pattern = (sbyte*)*(int*)((byte*)this.m_hBarcode + 556);
            this.Pattern = pattern == null ? null : FromNative(pattern);
            this.LicenseKey = FromNative((sbyte*)(p + 200));
        }

        /// <summary>
        /// Limits reading to rect: mappingMode 1 reads it in percent of the page, 0 in pixels;
        /// X = -1 reads the whole page.
        /// </summary>
        public unsafe int SetScanRect(Rectangle rect, int mappingMode)
        {
            byte* h = (byte*)this.m_hBarcode;
            *(int*)(h + 3058896) = rect.X;
            *(int*)(h + 3058900) = rect.Y;
            *(int*)(h + 3058904) = rect.X + rect.Width;
            *(int*)(h + 3058908) = rect.Y + rect.Height;
            *(int*)(h + 3058912) = mappingMode;
            return 0;
        }

        /// <summary>A malloc'd UTF-8 copy of s, or null for null.</summary>
        private static unsafe sbyte* ToNative(string s)
        {
            if (s == null)
                return null;
            byte[] b = System.Text.Encoding.UTF8.GetBytes(s);
            byte* r = (byte*)Module.malloc((uint)b.Length + 1);
            Marshal.Copy(b, 0, (System.IntPtr)r, b.Length);
            r[b.Length] = 0;
            return (sbyte*)r;
        }

        private static unsafe string FromNative(sbyte* s)
        {
            int n = (int)Module.strlen(s);
            return new string(s, 0, n, System.Text.Encoding.UTF8);
        }
    }
}
