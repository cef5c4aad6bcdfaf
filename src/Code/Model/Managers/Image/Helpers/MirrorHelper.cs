/*
 * Flips an image about one axis by wrapping it in a TransformedBitmap with a scaling matrix, and
 * any other mirror value returns the same instance.
 */
using static ZalroRia.FENRARIXTuringMedias.FENRARIXTuringEnums;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace HostPreview.Model.Managers.Image.Helpers
{
    public static class MirrorHelper
    {
        public static BitmapSource Mirror(EMirror mirrorMode, BitmapSource imageToMirror)
        {
            switch (mirrorMode)
            {
                case EMirror.MIRROR_VERTICAL:
                    // Matrix (1,0,0,-1) negates only Y, turning the image upside down.
                    return new TransformedBitmap(imageToMirror, new MatrixTransform(1, 0, 0, -1, 0, 0));
                case EMirror.MIRROR_HORIZONTAL:
                    return new TransformedBitmap(imageToMirror, new MatrixTransform(-1, 0, 0, 1, 0, 0));
                default:
                    return imageToMirror;
            }
        }
    }
}
