/*
 * Checks the tables that map the driver's enum values to print-schema option names and paper
 * sizes, and checks the size match used to recognise a paper. A lookup may use either name of a
 * shared enum value, because aliases such as ROTATE_90 and Rotate90 are the same key. Sizes are in
 * thousandths of a millimetre, as the one-millimetre tolerance test shows.
 */
using Xunit;
using static ZalroRia.FENRARIXTuringMedias.FENRARIXTuringEnums;

namespace HostPreview.Model.Tests
{
    public class FeatureOptionDictionaryTests
    {
        [Fact]
        public void DriverValuesMapToPrintSchemaOptionNames()
        {
            Assert.NotEmpty(FeatureOptionDictionary.Orientation);
            Assert.NotEmpty(FeatureOptionDictionary.InputBin);
            Assert.NotEmpty(FeatureOptionDictionary.MarginsLayout);
            Assert.NotEmpty(FeatureOptionDictionary.PrintQuality);
            Assert.NotEmpty(FeatureOptionDictionary.Autorotate);
            Assert.NotEmpty(FeatureOptionDictionary.RgbColorManagement);
            Assert.NotEmpty(FeatureOptionDictionary.JobAlignment);
            Assert.NotEmpty(FeatureOptionDictionary.OnOffOptions);
            Assert.NotEmpty(FeatureOptionDictionary.CutterOptions);
            Assert.NotEmpty(FeatureOptionDictionary.PageOrderOptions);

            // Each upper-case rotation alias finds the entry for its twin with the same value.
            // ROTATE_UNDEFINED equals Unknown, so an unknown rotation maps to an empty option
            // name.
            Assert.Equal(PrintSchemaNames.RotateOptions.Rotate0, FeatureOptionDictionary.Rotation[ERotate.ROTATE_NOTHING]);
            Assert.Equal(PrintSchemaNames.RotateOptions.Rotate90, FeatureOptionDictionary.Rotation[ERotate.ROTATE_90]);
            Assert.Equal(PrintSchemaNames.RotateOptions.Rotate180, FeatureOptionDictionary.Rotation[ERotate.ROTATE_180]);
            Assert.Equal(PrintSchemaNames.RotateOptions.Rotate270, FeatureOptionDictionary.Rotation[ERotate.ROTATE_270]);
            Assert.Equal(string.Empty, FeatureOptionDictionary.Rotation[ERotate.ROTATE_UNDEFINED]);
            Assert.Equal(PrintSchemaNames.PageOutputColorOptions.Grayscale, FeatureOptionDictionary.ColorMode[EOutputColor.COLOR_GRAYSCALE]);
            Assert.Equal(PrintSchemaNames.PageOutputColorOptions.Monochrome, FeatureOptionDictionary.ColorMode[EOutputColor.COLOR_BLACK_AND_WHITE]);

            // A4 is stored as 210000 by 297000, which is 210 by 297 mm in these units.
            FeatureOptionDictionary.MediaSizeInformation a4 = FeatureOptionDictionary.DocumentSize[EMediaSize.ISOA4];
            Assert.Equal(PrintSchemaNames.PageMediaSizeOptions.Isoa4, a4.PaperName);
            Assert.Equal(210000, a4.PaperWidth);
            Assert.Equal(297000, a4.PaperHeight);
        }

        [Fact]
        public void PaperMatchesInEitherOrientationWithinOneMillimetre()
        {
            FeatureOptionDictionary.MediaSizeInformation a4 = FeatureOptionDictionary.DocumentSize[EMediaSize.ISOA4];

            // A difference of 999 on each side still matches, and the sides may come in either
            // order.
            Assert.True(a4.Compare(210999, 296001));
            Assert.True(a4.Compare(296001, 210999));
            // A difference of exactly 1000 fails: 211000 is 1000 over 210000, and 209000 is 1000
            // under it once the sheet is turned, so the tolerance is strictly less than one
            // millimetre.
            Assert.False(a4.Compare(211000, 297000));
            Assert.False(a4.Compare(297000, 209000));
            // An exact match also succeeds for the sizes named in centimetres.
            Assert.True(FeatureOptionDictionary.DocumentSize[EMediaSize._35cmX45cm].Compare(350000, 450000));
        }
    }
}
