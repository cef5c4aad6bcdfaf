/*
 * Builds a print preview bitmap from a source image and the driver feature values. InitialImage
 * stores the settings, and TransformImage runs CommonTransforms in a fixed order: mirror,
 * blank-area removal, optional margin clip, scaling, then rotation. The color conversion comes
 * last. The mirrored and cropped image is kept in m_imageAux together with m_measures and
 * m_previousRotate, so later scale, rotate or color requests rebuild from that stored image rather
 * than from a previous result.
 */
using System;
using System.Drawing;
using System.Windows.Media.Imaging;
using ZalroRia.FENRARIXTuringMedias;
using static ZalroRia.FENRARIXTuringMedias.FENRARIXTuringEnums;
using HostPreview.AppServices;
using HostPreview.Common.Services.Interfaces;
using HostPreview.Model.Managers.Image.Helpers;
using Turing.TuringWrapper;

namespace HostPreview.Model.Managers.Image
{
    public class ImageManager : IImageManager
    {
        #region Private members
        /// <summary>
        /// Holds the image after mirroring and blank-area removal; scaling always starts from it,
        /// and rotation updates it alongside the preview.
        /// </summary>
        private BitmapSource m_imageAux;
        private EOutputColor m_color;
        /// <summary>
        /// m_previousRotate is the rotation the stored image already carries, which RotateHelper
        /// undoes before applying a new one; ROTATE_UNDEFINED makes CommonTransforms fall back to
        /// m_rotate.
        /// </summary>
        private ERotate m_rotate, m_previousRotate = ERotate.ROTATE_UNDEFINED;
        private Tuple<double, double> m_measures;
        private Tuple<double, double> m_fitToMeasures;
        private DriverFeatureValues m_featureValues;
        private int m_scaleValue;
        private EScalingMode m_scalingMode = EScalingMode.SCALING_UNDEFINED;
        private bool m_isPDF;
        private double m_rollWidth, m_printerMargins;
        #endregion

        #region Interface public methods
        public BitmapSource InitialImage(BitmapSource image, double rollWidth, double margins, bool isPDF, Tuple<double, double> initialMeasures,
            int fitToSelectedPaper, int scalingPercentage, Tuple<double, double> fitToMeasures, out Tuple<double, double> ratioAfterRba)
        {
            m_printerMargins = margins;
            m_isPDF = isPDF;
            m_featureValues = ServiceLocator.Get<ITuringService>().DriverFeaturesValues; //Load driver initial values
            m_previousRotate = ERotate.ROTATE_UNDEFINED;
            m_fitToMeasures = fitToMeasures;
            m_color = m_featureValues.OutputColor;
            m_scalingMode = m_featureValues.ScalingMode;

            // For any other scaling mode, m_scaleValue keeps its previous value.
            if (m_scalingMode == EScalingMode.SCALING_FIT_TO_PERCENTAGE) { m_scaleValue = scalingPercentage; }
            else if (m_scalingMode == EScalingMode.SCALING_FIT_TO_PAPERSIZE) { m_scaleValue = fitToSelectedPaper; }

            return TransformImage(image, rollWidth, initialMeasures, m_featureValues.Rotate, out ratioAfterRba);
        }

        public BitmapSource TransformImage(BitmapSource image, double rollWidth, Tuple<double, double> initialMeasures, ERotate rotate, out Tuple<double, double> ratioAfterRba)
        {
            m_imageAux = image;
            m_rollWidth = rollWidth;
            m_measures = initialMeasures;
            m_previousRotate = rotate;

            image = CommonTransforms(out ratioAfterRba);

            // Freezing makes the stored image read-only, and it happens only after
            // CommonTransforms has finished reassigning m_imageAux while mirroring, cropping and
            // rotating.
            m_imageAux.Freeze();

            // Passing the stored color never triggers the rebuild in GetColorModeImage, since
            // m_color is never greater than itself.
            return GetColorModeImage(image, m_color);
        }

        public BitmapSource GetColorModeImage(BitmapSource image, EOutputColor eColorMode)
        {
            // When the stored mode compares greater than the requested one, the preview is rebuilt
            // by rescaling m_imageAux and, for auto rotation, rotating it again, so the conversion
            // does not start from the image passed in.
            if (m_color > eColorMode)
            {
                image = GetScaleImage(m_scaleValue, m_fitToMeasures, m_scalingMode == EScalingMode.SCALING_FIT_TO_PERCENTAGE, out Tuple<double, double> scaledMeasures);
                if (m_rotate == ERotate.ROTATE_AUTO)
                {
                    image = RotateHelper.GetRotatedImage(ERotate.ROTATE_AUTO, ref m_previousRotate, image, ref m_imageAux, m_rollWidth, m_printerMargins, ref scaledMeasures, out bool done);
                }
            }
            m_color = eColorMode;

            return ColorModeHelper.GetColorModeImage(eColorMode, image);
        }

        public BitmapSource GetRotatedImage(BitmapSource image, ERotate eRotateMode, double rollWidth, ref Tuple<double, double> measures, out bool done)
        {
            m_rotate = eRotateMode;

            // m_previousRotate and m_imageAux are shared by ref, which keeps the stored image and
            // its rotation in step with the returned preview.
            return RotateHelper.GetRotatedImage(eRotateMode, ref m_previousRotate, image, ref m_imageAux, rollWidth, m_printerMargins, ref measures, out done);
        }

        public BitmapSource GetScaleImage(int scaleValue, Tuple<double, double> fitToMeasures, bool isFitToPercentageSelected, out Tuple<double, double> measuresScaled)
        {
            m_fitToMeasures = fitToMeasures;
            m_scalingMode = isFitToPercentageSelected ? EScalingMode.SCALING_FIT_TO_PERCENTAGE : EScalingMode.SCALING_FIT_TO_PAPERSIZE;
            m_scaleValue = scaleValue;

            // Always scales m_imageAux with the stored measures and rotation, and records the mode
            // and value so that a later color rebuild repeats the same scaling.
            return ScaleHelper.ScaleImage(m_imageAux, m_measures, m_previousRotate, scaleValue, fitToMeasures, isFitToPercentageSelected, out measuresScaled);
        }
        #endregion

        #region Private methods
        private BitmapSource CommonTransforms(out Tuple<double, double> ratioAfterRba)
        {
            // The factor is 1 for PDF input and 2 otherwise; it divides the margins for the clip
            // and multiplies the measures before rotation.
            int printerToCheckResolution = m_isPDF ? 1 : 2;
            ERotate rotateToUse = m_previousRotate == ERotate.ROTATE_UNDEFINED ? m_rotate : m_previousRotate;

            if (m_featureValues.Mirror != EMirror.MIRROR_NOTHING && m_featureValues.Mirror != EMirror.MIRROR_UNDEFINED)
            {
                m_imageAux = MirrorHelper.Mirror(m_featureValues.Mirror, m_imageAux);
            }

            ratioAfterRba = new Tuple<double, double>(1, 1);
            if (m_featureValues.RemoveBlankAreas == EOnOff.On)
            {
                RemoveBlankAreas(rotateToUse, out ratioAfterRba);
            }

            bool isFitToPercentageSelected = m_scalingMode == EScalingMode.SCALING_FIT_TO_PERCENTAGE;
            bool isFitToPaperSizeSelected = m_scalingMode == EScalingMode.SCALING_FIT_TO_PAPERSIZE;
            bool isFitToSelected = (isFitToPaperSizeSelected || isFitToPercentageSelected);
            BitmapSource imageToWork = m_imageAux;
            if (Pcl3SpecialClip())
            {
                imageToWork = imageToWork.RemoveMargins(m_printerMargins / printerToCheckResolution);
            }
            var measuresToWork = new Tuple<double, double>(imageToWork.Width, imageToWork.Height);

            if (isFitToSelected)
            {
                // For the PDF special fit-to, the target is the stored measures minus 1000 times
                // the margins on each axis; otherwise the stored fit-to measures are used.
                var marginsSum = 1000 * m_printerMargins;
                var fitToMeasuresToUse = PdfSpecialFitTo() ? new Tuple<double, double>(m_measures.Item1 - marginsSum, m_measures.Item2 - marginsSum) : m_fitToMeasures;
                imageToWork = imageToWork.ScaleImage(m_measures, m_previousRotate, m_scaleValue, fitToMeasuresToUse, isFitToPercentageSelected, out measuresToWork);
            }

            // The image being worked on has no rotation yet, so the following rotation must undo
            // nothing.
            m_previousRotate = ERotate.ROTATE_NOTHING;

            measuresToWork = new Tuple<double, double>(measuresToWork.Item1 * printerToCheckResolution, measuresToWork.Item2 * printerToCheckResolution);

            return GetRotatedImage(imageToWork, rotateToUse, m_rollWidth, ref measuresToWork, out bool done);
        }

        private void RemoveBlankAreas(ERotate rotate, out Tuple<double, double> ratioAfterRba)
        {
            double preWidth = m_imageAux.Width, preHeight = m_imageAux.Height;
            // Non-PDF images are cropped in both directions, while PDF crops only one direction,
            // chosen by whether the rotation keeps or swaps the axes.
            bool horizontalCrop = !m_isPDF || (rotate == ERotate.ROTATE_NOTHING || rotate == ERotate.ROTATE_180);
            bool verticalCrop = !m_isPDF || (rotate == ERotate.ROTATE_90 || rotate == ERotate.ROTATE_270);
            m_imageAux = m_imageAux.RemoveBlankAreas(horizontalCrop, verticalCrop);
            ratioAfterRba = new Tuple<double, double>(m_imageAux.Width / preWidth, m_imageAux.Height / preHeight); //Driver works by removing the blank areas from the source

            // For example, a 1000-wide image cropped to 800 gives a width ratio of 0.8, so a
            // stored width measure of 500 becomes 400.
            m_measures = new Tuple<double, double>(m_measures.Item1 * ratioAfterRba.Item1, m_measures.Item2 * ratioAfterRba.Item2);
        }

        /// <summary>
        /// Checks if the device hard-clip margins have to be removed from the image.
        /// </summary>
        private bool Pcl3SpecialClip()
        {
            if (m_isPDF) { return false; } //Special clip only applies to device hard-clip
            bool isRBAActive = m_featureValues.RemoveBlankAreas == EOnOff.On;
            // True only for non-PDF input with blank-area removal on and a margins layout other
            // than driver borders.
            return m_featureValues.MarginsLayout != EMarginsLayout.MARGINS_USE_DRIVER_BORDERS && isRBAActive;
        }

        /// <summary>
        /// Checks if the special fit to that excludes the margins is required.
        /// </summary>
        private bool PdfSpecialFitTo()
        {
            if (m_isPDF && m_scaleValue == 100)
            {
                bool isRBAActive = m_featureValues.RemoveBlankAreas == EOnOff.On;
                bool areMarginsToBeUsed = m_featureValues.MarginsLayout == EMarginsLayout.MARGINS_USE_DRIVER_BORDERS;
                bool caseMarginsAndRBAOn = areMarginsToBeUsed && isRBAActive;
                bool caseMarginsAndRBAOff = !areMarginsToBeUsed && !isRBAActive;
                // Requires PDF input at a scale value of 100, with blank-area removal on exactly
                // when driver borders are used.
                return caseMarginsAndRBAOn || caseMarginsAndRBAOff;
            }
            return false;
        }
        #endregion
    }
}
