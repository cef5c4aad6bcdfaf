/*
 * Crops white borders off an image. The WPF bitmap is encoded as BMP into memory and reopened as a
 * System.Drawing bitmap so its pixels can be read with GetPixel. FindTheLimits then finds, for
 * each requested direction, the first and last non-white positions across all lines, and those
 * limits become a CroppedBitmap over the original WPF image.
 */
using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;

namespace HostPreview.Model.Managers.Image.Helpers
{
    public static class RemoveBlankAreasHelper
    {
        public static BitmapSource RemoveBlankAreas(this BitmapSource image, bool verticalCrop, bool horizontalCrop)
        {
            //Saving the image in memory to load it as a System.Drawing bitmap
            MemoryStream imageInMemory = new MemoryStream();
            BmpBitmapEncoder encoder = new BmpBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(image));
            encoder.Save(imageInMemory);
            // Save leaves the stream at its end, so rewinding lets the Bitmap constructor read the
            // BMP from the start.
            imageInMemory.Seek(0, SeekOrigin.Begin);

            using (imageInMemory)
            using (Bitmap myBmp = new Bitmap(imageInMemory)) //System.Drawing function loaded from memory
            {
                bool isNearestJFoundV = false, isFarthestJFoundV = false, isNearestJFoundH = false, isFarthestJFoundH = false;
                // These defaults stand in for a direction that is not searched: nearestJH 0 with
                // farthestJH at the width keeps the full width, and farthestJV 0 makes the height
                // fall back to the full height.
                int nearestJV = 0, farthestJV = 0, nearestJH = 0, farthestJH = myBmp.Width;

                if (verticalCrop) { FindTheLimits(myBmp, myBmp.Width, myBmp.Height, out isNearestJFoundV, out isFarthestJFoundV, out nearestJV, out farthestJV, true); }
                if (horizontalCrop) { FindTheLimits(myBmp, myBmp.Height, myBmp.Width, out isNearestJFoundH, out isFarthestJFoundH, out nearestJH, out farthestJH, false); }

                // If a requested direction finds no non-white pixel, as in an all-white image, the
                // original image is returned uncropped.
                bool verticalCropApplies = !verticalCrop || (isNearestJFoundV && isFarthestJFoundV);
                bool horizontalCropApplies = !horizontalCrop || (isNearestJFoundH && isFarthestJFoundH);
                if (verticalCropApplies && horizontalCropApplies) //Every requested crop found its limits
                {
                    int x = nearestJH, y = nearestJV - 1 >= 0 ? nearestJV - 1 : 0;
                    int width = farthestJH - nearestJH, height = farthestJV > 0 ? farthestJV - nearestJV : myBmp.Height;

                    return new CroppedBitmap(image, new System.Windows.Int32Rect(x, y, width, height));
                }

                return image;
            }
        }

        #region Private helper methods

        private static void FindTheLimits(Bitmap bitmap, int iSize, int jSize, out bool nearestFound, out bool farthestFound, out int nearestJ, out int farthestJ, bool verticalSearch)
        {
            nearestJ = jSize;
            farthestJ = 0;

            nearestFound = false;
            farthestFound = false;

            // For each line i the forward loop keeps the smallest first non-white j, and the
            // backward loop keeps the largest last non-white j + 1. For example, a column search
            // over a 4x3 image whose only dark pixels are (1,1) and (2,1) ends with nearestJ 1 and
            // farthestJ 2.
            for (int i = 0; i < iSize; i++)
            {
                for (int j = 0; j < jSize; j++)
                {
                    // Once a limit reaches the edge, no later line can improve it, so scanning
                    // that side stops.
                    if (nearestJ == 0) { break; }

                    if (!IsThisPixelWhite(bitmap, verticalSearch, i, j))
                    {
                        nearestJ = j < nearestJ ? j : nearestJ;
                        nearestFound = true;

                        break;
                    }
                }

                for (int j = jSize - 1; j > 0; j--)
                {
                    if (farthestJ == jSize) { break; }

                    if (!IsThisPixelWhite(bitmap, verticalSearch, i, j))
                    {
                        farthestJ = j + 1 > farthestJ ? j + 1 : farthestJ;
                        farthestFound = true;
                        break;
                    }
                }
            }
        }

        private static bool IsThisPixelWhite(Bitmap bitmap, bool verticalSearch, int i, int j)
        {
            int iAux = verticalSearch ? i : j;
            int jAux = verticalSearch ? j : i;

            // Only an exact match with white counts as blank, so near-white pixels are kept as
            // content.
            return bitmap.GetPixel(iAux, jAux).ToArgb() == Color.White.ToArgb();
        }
        #endregion
    }
}
