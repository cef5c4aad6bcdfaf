/*
 * Trims an equal pixel margin from all four sides; for example, 1000x800 with margins 12.5 gives
 * x=y=12 and a 975x775 crop.
 */
using System.Windows.Media.Imaging;

namespace HostPreview.Model.Managers.Image.Helpers
{
    public static class RemoveMarginsHelper
    {
        //Special case to work on PCL3 driver clipping
        public static BitmapSource RemoveMargins(this BitmapSource image, double margins)
        {
            int x = (int)margins, y = (int)margins;
            int width = (int)(image.PixelWidth - margins * 2), height = (int)(image.PixelHeight - margins * 2);

            return new CroppedBitmap(image, new System.Windows.Int32Rect(x, y, width, height));
        }
    }
}
