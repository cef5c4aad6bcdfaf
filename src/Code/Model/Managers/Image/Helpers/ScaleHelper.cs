using static ZalroRia.FENRARIXTuringMedias.FENRARIXTuringEnums;
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using static HostPreview.Model.FeatureOptionDictionary;

namespace HostPreview.Model.Managers.Image.Helpers
{
    /// <summary>
    /// Scales an image either by a percentage or to target measures, and when fit-to-percentage is
    /// off pads the result with white up to the target size.
    /// </summary>
    public static class ScaleHelper
    {
        /// <summary>
        /// Receives an percentage to scale the image. The value is sent in INT format e.g: 100% = 100.
        /// Updates the size of the image accordingly.
        /// </summary>
        public static BitmapSource ScaleImage(this BitmapSource image, Tuple<double, double> actualMeasures, ERotate eRotateMode, int enumScaling, 
            Tuple<double, double> fitToMeasures, bool isFitToPercentageSelected, out Tuple<double, double> measures)
        {
            //Preparation of variables to create the scale transformation
            double scaleTransformation = isFitToPercentageSelected ? (enumScaling / 100d) : 1d;
            // Target defaults to fitToMeasures; a known paper size from DocumentSize replaces it.
            measures = fitToMeasures;

            //Means that the enumScaling is a PaperSize
            var paperSize = (EMediaSize)enumScaling;
            // enumScaling is a percentage in percentage mode, so the mode check keeps, say, 100
            // from being read as a media size.
            if (DocumentSize.TryGetValue(paperSize,out MediaSizeInformation pSize) && paperSize != EMediaSize.MEDIASIZE_USE_DOCUMENT_SIZE && !isFitToPercentageSelected)
            {
                measures = new Tuple<double, double>(pSize.PaperWidth, pSize.PaperHeight);
            }

            //Calculation to create the ratio between sizes and calculate the scale value percentage
            if (measures.Item1 > 0 && measures.Item2 > 0)
            {
                // Positive target measures override the percentage; e.g. actual (1000, 2000) to
                // target (500, 500) gives ratios 0.5 and 0.25, so 0.25.
                scaleTransformation = GetScaleFactor(GetRotatedMeasures(actualMeasures, eRotateMode), GetRotatedMeasures(measures, eRotateMode));
            }

            var imageScaled = new TransformedBitmap(image, new ScaleTransform(scaleTransformation, scaleTransformation));

            if (!isFitToPercentageSelected)
            {
                var measuresAfterRotate = GetRotatedMeasures(measures, eRotateMode);
                var actualMeasuresAfterRotate = GetRotatedMeasures(actualMeasures, eRotateMode);
                var xScaleTransformation = measuresAfterRotate.Item1 / actualMeasuresAfterRotate.Item1;
                var yScaleTransformation = measuresAfterRotate.Item2 / actualMeasuresAfterRotate.Item2;
                // Stretched to the exact target size; it serves as the canvas that the uniform
                // result is written into.
                var imageScaledAux = new TransformedBitmap(image, new ScaleTransform(xScaleTransformation, yScaleTransformation));

                //We must know on which way the RBA has been applied, so we can set the blank area on the right of this one or under it
                if (imageScaledAux.PixelWidth != imageScaled.PixelWidth || imageScaledAux.PixelHeight != imageScaled.PixelHeight)
                {
                    //width change side
                    bool nextPageInPlaneHorizontal = (imageScaledAux.PixelWidth != imageScaled.PixelWidth);

                    //width adjust in px
                    int blankWidth = nextPageInPlaneHorizontal ? Math.Abs(imageScaledAux.PixelWidth - imageScaled.PixelWidth) : imageScaledAux.PixelWidth;
                    //height adjust in px
                    int blankHeight = nextPageInPlaneHorizontal ? imageScaledAux.PixelHeight : Math.Abs(imageScaledAux.PixelHeight - imageScaled.PixelHeight);
                    //create buffer in whites to complete the space on the right
                    int stride = (blankWidth * imageScaledAux.Format.BitsPerPixel + 7) / 8;
                    // Stride is bytes per row rounded up: 100 px at 32 bpp gives 400. Every byte
                    // set to 255 makes the padding white.
                    byte[] blank = new byte[stride * blankHeight];
                    for (int i = 0; i < blank.Length; i++)
                    {
                        blank[i] = 255;
                    }

                    //open a WriteableBitmap with the information
                    var result = new WriteableBitmap(imageScaledAux);

                    //get information from the RBA image
                    int scaledStride = (imageScaled.PixelWidth * imageScaled.Format.BitsPerPixel + 7) / 8;
                    var scaledPixels = new byte[scaledStride * imageScaled.PixelHeight];
                    imageScaled.CopyPixels(scaledPixels, scaledStride, 0);

                    //draw white in the buffer
                    if (nextPageInPlaneHorizontal)
                    {
                        // For 90 and 180 the padding goes left of the image; otherwise it goes
                        // right.
                        if (eRotateMode == ERotate.ROTATE_90 || eRotateMode == ERotate.ROTATE_180)
                        {
                            result.WritePixels(new System.Windows.Int32Rect(0, 0, blankWidth, blankHeight), blank, stride, 0);
                            result.WritePixels(new System.Windows.Int32Rect(blankWidth, 0, imageScaled.PixelWidth, imageScaled.PixelHeight), scaledPixels, scaledStride, 0);
                        }
                        else
                        {
                            result.WritePixels(new System.Windows.Int32Rect(0, 0, imageScaled.PixelWidth, imageScaled.PixelHeight), scaledPixels, scaledStride, 0);
                            result.WritePixels(new System.Windows.Int32Rect(imageScaled.PixelWidth, 0, blankWidth, blankHeight), blank, stride, 0);
                        }
                    } 
                    else
                    {
                        // For 180 and 270 the padding goes above the image; otherwise below.
                        if (eRotateMode == ERotate.ROTATE_180 || eRotateMode == ERotate.ROTATE_270)
                        {
                            result.WritePixels(new System.Windows.Int32Rect(0, 0, blankWidth, blankHeight), blank, stride, 0);
                            result.WritePixels(new System.Windows.Int32Rect(0, blankHeight, imageScaled.PixelWidth, imageScaled.PixelHeight), scaledPixels, scaledStride, 0);
                        }
                        else
                        {
                            result.WritePixels(new System.Windows.Int32Rect(0, 0, imageScaled.PixelWidth, imageScaled.PixelHeight), scaledPixels, scaledStride, 0);
                            result.WritePixels(new System.Windows.Int32Rect(0, imageScaled.PixelHeight, blankWidth, blankHeight), blank, stride, 0);
                        }
                    }

                    // Width and Height are in device-independent units, not pixels.
                    measures = new Tuple<double, double>(result.Width, result.Height);

                    //Clean memory
                    blank = null;
                    scaledPixels = null;
                    imageScaled = null;
                    imageScaledAux = null;
                    // Drops the large pixel buffers and forces a collection before returning.
                    GC.Collect();

                    return result;
                }
                imageScaledAux = null;
                //FIN MANEJO DE LA PARTE DEL RBA
                GC.Collect();                
            }

            measures = new Tuple<double, double>(imageScaled.Width, imageScaled.Height);

            return imageScaled;
        }

        /// <summary>
        /// COmparision to the lowest value between rations in order to cover the full area with no artifacts
        /// </summary>
        private static double GetScaleFactor(Tuple<double,double> imageMeasures, Tuple<double, double> newMeasures)
        {
            double widthRatio = newMeasures.Item1 / imageMeasures.Item1;
            double heightRatio = newMeasures.Item2 / imageMeasures.Item2;

            // The smaller ratio keeps the whole image inside the target while preserving its
            // aspect ratio.
            return widthRatio < heightRatio ? widthRatio : heightRatio;   
        }

        private static Tuple<double, double> GetRotatedMeasures(Tuple<double, double> measures, ERotate rotate)
        {
            // Sizes are compared in rotated orientation, so 90 and 270 swap width and height.
            return (rotate == ERotate.ROTATE_90 || rotate == ERotate.ROTATE_270) ? new Tuple<double, double>(measures.Item2, measures.Item1) : measures;
        }
    }
}
