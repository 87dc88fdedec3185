internal partial class Module
{
    public static unsafe void _st_noise_reduction(void* hBarcode, byte* image, uint width, uint height)
    {
        throw new System.NotImplementedException("Image clean-up and skew settings");
    }

    public static unsafe byte* _st_rotate_image(void* hBarcode, byte* image, int width, int height, int clockwise)
    {
        throw new System.NotImplementedException("Image clean-up and skew settings");
    }

}
