using static ZalroRia.FENRARIXTuringMedias.FENRARIXTuringEnums;
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace HostPreview.Model.Managers.Image.Helpers
{
    public static class RotateHelper
    {
        #region Public methods

        /// <summary>
        /// Undoes previousRotate, then applies eRotate to both newImage and imageAux;
        /// previousRotate is left holding the rotation now applied.
        /// </summary>
        public static BitmapSource GetRotatedImage(ERotate eRotate, ref ERotate previousRotate, BitmapSource newImage, ref BitmapSource imageAux, double rollWidth, double margins, ref Tuple<double, double> measures, out bool done)
        {
            // The undo angle is the inverse: a previous 90 is undone by 270.
            var degreesToUndoRotate = DegreesToRotate(true, previousRotate);
            int degreesToRotate = DegreesToRotate(false, eRotate); 
            done = false;

            // Puts measures back to the unrotated orientation before auto-rotate inspects them.
            measures = GetRotatedMeasures(measures, previousRotate); 

            // ROTATE_AUTO resolves to ROTATE_90 or ROTATE_NOTHING and overwrites degreesToRotate
            // to match.
            previousRotate = eRotate != ERotate.ROTATE_AUTO ? eRotate : GetAutoRotate(measures, rollWidth, margins, out degreesToRotate);
            if (degreesToRotate != ((int)previousRotate) && (degreesToUndoRotate > 0 || degreesToRotate > 0))
            {     
                done = true;
                var recalculatedImage = RotateImage(degreesToUndoRotate, degreesToRotate, newImage);
                imageAux = RotateImage(degreesToUndoRotate, degreesToRotate, imageAux);

                measures = GetRotatedMeasures(measures, previousRotate);
                return recalculatedImage;
            }

            return newImage;    
        }
        #endregion

        #region Private methods

        private static BitmapSource RotateImage(int degreesToUndoRotate, int degreesToRotate, BitmapSource imageToRotate)
        {
            // Undo runs first; e.g. previous 90 then new 180 rotates by 270, then by 180.
            return new TransformedBitmap(new TransformedBitmap(imageToRotate, new RotateTransform(degreesToUndoRotate)), new RotateTransform(degreesToRotate));
        }

        /// <summary>
        /// Checks if an auto-rotation is required to fit the image.
        /// </summary>
        private static ERotate GetAutoRotate(Tuple<double, double> actualMeasures, double rollWidth, double margins, out int rotation)
        {
            if (!IsAutoRotateNeeded(actualMeasures, rollWidth, margins))
            {
                rotation = 0;
                return ERotate.ROTATE_NOTHING;
            }

            // Auto-rotate only ever picks 90 degrees.
            rotation = 90;
            return ERotate.ROTATE_90;
        }

        /// <summary>
        /// Maps the driver enumerator values to the corresponding degree rotation.
        /// </summary>
        /// <param name="undoRotate">Indicates if the return value will be used to undo the last rotation (auto-rotate).</param>
        private static int DegreesToRotate(bool undoRotate, ERotate eRotate)
        {
            switch (eRotate)
            {
                case ERotate.ROTATE_NOTHING:
                    return 0;
                case ERotate.ROTATE_90:
                    return undoRotate ? 270 : 90;
                case ERotate.ROTATE_180:
                    return 180;
                case ERotate.ROTATE_270:
                    return undoRotate ? 90 : 270;
                // Undefined and any unlisted value rotate by 0 degrees.
                case ERotate.ROTATE_UNDEFINED:
                    return 0;
            }

            return 0;
        }

        private static Tuple<double, double> GetRotatedMeasures(Tuple<double, double> measures, ERotate rotate)
        {
            return (rotate == ERotate.ROTATE_90 || rotate == ERotate.ROTATE_270) ? new Tuple<double, double>(measures.Item2, measures.Item1) : measures;
        }

        /// <summary>
        /// Checks if Auto Rotaion is tbe applied given the actual measures and roll width.
        /// Rotation will be applied if the printable measures are bigger than the roll width, and rotated they are feet the roll width.
        /// </summary>
        private static bool IsAutoRotateNeeded(Tuple<double, double> actualMeasures, double rollWidth, double margins)
        {
            return IsAutorotateNeededToAvoidClipping(actualMeasures, rollWidth, margins) || IsAutorotateNeededToSavePaper(actualMeasures, rollWidth, margins);
        }

        /// <summary>
        /// Checks if auto-rotate has to be applied due to clipping, the image width is greater than the roll width
        /// and rotatint the image the new width will fit the roll width.
        /// </summary>
        private static bool IsAutorotateNeededToAvoidClipping(Tuple<double, double> actualMeasures, double rollWidth, double margins)
        {
            // Example: measures (1200, 800), margins 20, roll 1000: wider than tall and 1220 >
            // 1000, so rotate.
            return actualMeasures.Item1 > actualMeasures.Item2 && (actualMeasures.Item1 + margins) > rollWidth;
        }

        /// <summary>
        /// Checks if auto-rotate has to be applied due to paper savings, the image width is smaller
        /// than the roll width but the image height is greater than the roll width. 
        /// </summary>
        private static bool IsAutorotateNeededToSavePaper(Tuple<double, double> actualMeasures, double rollWidth, double margins)
        {
            // Example: measures (600, 900), margins 20, roll 1000: taller than wide and 920 <=
            // 1000, so rotate.
            return actualMeasures.Item2 > actualMeasures.Item1 && (actualMeasures.Item2 + margins) <= rollWidth;
        }
        #endregion
    }
}
