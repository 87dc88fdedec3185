using System;

internal partial class Module
{
    /// <summary>
    /// NoiseReduction's filter of a packed 1-bit image ((width + 7) / 8 bytes a row): each pixel
    /// becomes the majority of the five pixels of its row centred on it, in place.
    /// </summary>
    public static unsafe void _st_noise_reduction(void* hBarcode, byte* image, uint width, uint height)
    {
        int stride = (int)(width + 7) >> 3;
        byte[] pixels = new byte[width + 4];
        for (int y = 0; y < height; y++)
        {
            byte* row = image + y * stride;
            for (int x = 0; x < width; x++)
                pixels[x + 2] = (byte)((row[x >> 3] >> (7 - (x & 7))) & 1);
            for (int x = 0; x < width; x++)
            {
                if (pixels[x] + pixels[x + 1] + pixels[x + 2] + pixels[x + 3] + pixels[x + 4] >= 3)
                    row[x >> 3] |= (byte)(128 >> (x & 7));
                else
                    row[x >> 3] &= (byte)~(128 >> (x & 7));
            }
        }
    }

    /// <summary>
    /// A new packed 1-bit image ((w + 7) / 8 bytes a row) of the image turned a quarter: it is
    /// height pixels wide and width high. Mode 1 makes row i the image's column i read from its
    /// last row to its first; mode 0 turns it back (row i is column width - 1 - i, first row first).
    /// </summary>
    public static unsafe byte* _st_rotate_image(void* hBarcode, byte* image, int width, int height, int clockwise)
    {
        int stride = (width + 7) >> 3, turnedStride = (height + 7) >> 3;
        byte* turned = (byte*)calloc((uint)(turnedStride * width), 1);
        for (int i = 0; i < width; i++)
        {
            int x = clockwise != 0 ? i : width - 1 - i;
            for (int j = 0; j < height; j++)
            {
                int y = clockwise != 0 ? height - 1 - j : j;
                if ((image[y * stride + (x >> 3)] & (128 >> (x & 7))) != 0)
                    turned[i * turnedStride + (j >> 3)] |= (byte)(128 >> (j & 7));
            }
        }
        return turned;
    }

    /// <summary>
    /// Prepares the grey page (0 black .. 255 white) before it becomes 1-bit: ColorProcessingLevel
    /// 2 and above stretches its levels to 0..255, GammaCorrection (in hundredths, 0 off) maps
    /// level g to 255 * (g / 255) ^ (100 / GammaCorrection), and MedianFilter (non-zero) gives each
    /// pixel the median of its 3x3 neighbourhood.
    /// </summary>
    public static unsafe void _st_clean_grey(void* hBarcode, byte* grey, int width, int height)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        int count = width * height, lo = 0, hi = 255, gamma = *(int*)(p + 160);
        if (*(int*)(p + 192) >= 2)
        {
            lo = 255;
            hi = 0;
            for (int i = 0; i < count; i++)
            {
                lo = Math.Min(lo, grey[i]);
                hi = Math.Max(hi, grey[i]);
            }
        }
        if (hi > lo && (hi - lo < 255 || gamma > 0))
        {
            byte[] map = new byte[256];
            for (int g = 0; g < 256; g++)
            {
                double v = Math.Min(Math.Max((g - lo) / (double)(hi - lo), 0), 1);
                map[g] = (byte)(255 * (gamma > 0 ? Math.Pow(v, 100.0 / gamma) : v) + 0.5);
            }
            for (int i = 0; i < count; i++)
                grey[i] = map[grey[i]];
        }
        if (*(int*)(p + 152) == 0)
            return;
        byte[] copy = new byte[count];
        for (int i = 0; i < count; i++)
            copy[i] = grey[i];
        int[] window = new int[9];
        for (int y = 0; y < height; y++)
        {
            for (int x = 0; x < width; x++)
            {
                int n = 0;
                for (int dy = -1; dy <= 1; dy++)
                {
                    for (int dx = -1; dx <= 1; dx++)
                        window[n++] = copy[Math.Min(Math.Max(y + dy, 0), height - 1) * width + Math.Min(Math.Max(x + dx, 0), width - 1)];
                }
                Array.Sort(window);
                grey[y * width + x] = (byte)window[4];
            }
        }
    }

    /// <summary>
    /// Prepares the 1-bit page before the scan: Despeckle (non-zero) clears each black pixel with
    /// no black 4-neighbour (_st_speckle_sample), and MinSpaceBarWidth clears black runs of a page
    /// row narrower than it (_st_remove_runs).
    /// </summary>
    public static unsafe void _st_clean_page(void* hBarcode, tagBITMAP* pBitmap)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        byte* bits = (byte*)pBitmap->pRow;
        int bytes = pBitmap->biWidth, height = *(int*)((byte*)pBitmap + 8);
        for (int row = 0; row < height && *(int*)(p + 20) != 0; row++)
        {
            for (int b = 0; b < bytes; b++)
            {
                for (int bit = 128; bit != 0 && bits[row * bytes + b] != 0; bit >>= 1)
                {
                    if ((bits[row * bytes + b] & bit) != 0 && _st_speckle_sample(hBarcode, bits, bytes, height, row, b, bit) == 0)
                        bits[row * bytes + b] &= (byte)~bit;
                }
            }
        }
        for (int row = 0; row < height && *(int*)(p + 140) > 0; row++)
            _st_remove_runs(hBarcode, bits + row * bytes, (uint)bytes, (ushort)*(int*)(p + 140));
    }
}
