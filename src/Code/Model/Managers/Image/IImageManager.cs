/*
 * Declares the image work a preview model needs on WPF BitmapSource values: building an initial
 * image from roll width, margins and fit or scaling settings, transforming, rotating, color-mode
 * conversion and scaling, with several methods returning new measures through out or ref tuples.
 */
using System;
using System.Windows.Media.Imaging;
using ZalroRia.FENRARIXTuringMedias;

namespace HostPreview.Model.Managers.Image
{
    public interface IImageManager
    {
        BitmapSource InitialImage(BitmapSource image, double rollWidth, double margins, bool isPDF, Tuple<double, double> initialMeasures, int fitToSelectedPaper, int scalingPercentage, Tuple<double, double> fitToMeasures, out Tuple<double, double> ratioAfterRba);

        BitmapSource TransformImage(BitmapSource image, double rollWidth, Tuple<double, double> initialMeasures, FENRARIXTuringEnums.ERotate rotate, out Tuple<double, double> ratioAfterRba);

        BitmapSource GetColorModeImage(BitmapSource image, FENRARIXTuringEnums.EOutputColor eColorMode);

        BitmapSource GetRotatedImage(BitmapSource image, FENRARIXTuringEnums.ERotate eRotateMode, double rollWidth, ref Tuple<double, double> measures, out bool done);

        BitmapSource GetScaleImage(int scaleValue, Tuple<double, double> fitToMeasures, bool isFitToPercentageSelected, out Tuple<double, double> measuresScaled);
    }
}
