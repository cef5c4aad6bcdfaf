/*
 * Converts a WPF bitmap to grayscale or to black and white by wrapping it in a
 * FormatConvertedBitmap with a new destination pixel format, while every other output color value
 * returns the input instance unchanged.
 */
using static ZalroRia.FENRARIXTuringMedias.FENRARIXTuringEnums;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace HostPreview.Model.Managers.Image.Helpers
{
    public static class ColorModeHelper
    {
        #region Public methods

        public static BitmapSource GetColorModeImage(EOutputColor eColorMode, BitmapSource image)
        {
            switch (eColorMode)
            {
                case EOutputColor.COLOR_GRAYSCALE:
                    image = ImageToGrayscale(image);
                    break;
                case EOutputColor.COLOR_BLACK_AND_WHITE:
                    image = ImageToBlackAndWhite(image);
                    break;
            }

            return image;
        }
        #endregion

        #region Private methods

        private static FormatConvertedBitmap ImageToGrayscale(BitmapSource image)
        {
            FormatConvertedBitmap transformedImage = new FormatConvertedBitmap();

            // Source and DestinationFormat have to be set between BeginInit and EndInit, because
            // the conversion is set up at EndInit.
            transformedImage.BeginInit();
            transformedImage.Source = image;
            // Gray32Float keeps one floating-point gray channel per pixel, so shades stay smooth
            // rather than being thresholded.
            transformedImage.DestinationFormat = PixelFormats.Gray32Float;
            transformedImage.EndInit();

            return transformedImage;
        }

        private static FormatConvertedBitmap ImageToBlackAndWhite(BitmapSource image)
        {
            FormatConvertedBitmap transformedImage = new FormatConvertedBitmap();

            transformedImage.BeginInit();
            transformedImage.Source = image;
            // BlackWhite is a one-bit-per-pixel format, so each pixel ends up pure black or pure
            // white.
            transformedImage.DestinationFormat = PixelFormats.BlackWhite;
            transformedImage.EndInit();

            return transformedImage;
        }
        #endregion
    }
}
