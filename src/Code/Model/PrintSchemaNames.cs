/*
 * Collects print-setting keywords as string constants: the outer class names the settings
 * (features), and each nested class groups the option values for the setting whose name it echoes,
 * so callers use one spelling instead of scattered literals. Nothing here holds state or runs
 * code. Every member is a compile-time const, and C# copies const values into the code that uses
 * them, so a changed value only reaches other assemblies once they are rebuilt.
 */
namespace HostPreview.Model
{
    public static class PrintSchemaNames
    {
        /// <summary>
        /// Values for JobAlignment, spelled in Pascal case, unlike the all-caps groups further
        /// down.
        /// </summary>
        public static class JobAlignmentOptions
        {
            public const string Center = "Center";
            public const string KeepLeft = "KeepLeft";
            public const string KeepRight = "KeepRight";
        }

        /// <summary>
        /// Values for JobInputBin: Roll carries no number, Roll1 through Roll6 name six numbered
        /// rolls, and AutoSelect and Auto are two different strings.
        /// </summary>
        public static class JobInputBinOptions
        {
            public const string Manual = "Manual";
            public const string Tray = "Tray";
            public const string SheetFeeder = "SheetFeeder";
            public const string Roll = "Roll";
            public const string Roll1 = "Roll1";
            public const string Roll2 = "Roll2";
            public const string Roll3 = "Roll3";
            public const string Roll4 = "Roll4";
            public const string Roll5 = "Roll5";
            public const string Roll6 = "Roll6";
            public const string AutoSelect = "AutoSelect";
            /// <summary>
            /// The member name is shorter than its value, so the string that goes out is
            /// "Automatic", not "Auto".
            /// </summary>
            public const string Auto = "Automatic";
        }

        /// <summary>
        /// Values for JobMarginsLayout; BorderlessAuto likewise expands to "BorderlessAutomatic".
        /// </summary>
        public static class JobMarginsLayoutOptions
        {
            public const string Standard = "Standard";
            public const string BorderlessAuto = "BorderlessAutomatic";
            public const string BorderlessManual = "BorderlessManual";
            public const string ClipContentsByMargins = "ClipContentsByMargins";
            public const string Oversize = "Oversize";
        }

        /// <summary>
        /// Unlike most groups here these values are upper case, "ON" and "OFF", so a case-sensitive
        /// comparison against "On" or "Off" does not match.
        /// </summary>
        public static class JobOnOffOptions
        {
            public const string On = "ON";
            public const string Off = "OFF";
        }

        /// <summary>
        /// Values for JobPageOrder, also all upper case.
        /// </summary>
        public static class JobPageOrderOptions
        {
            public const string FirstPageOnTop = "FIRSTPAGEONTOP";
            public const string LastPageOnTop = "LASTPAGEONTOP";
            public const string Reverse = "REVERSE";
            public const string Standard = "STANDARD";
        }

        public static class OrientationOptions
        {
            public const string Landscape = "Landscape";
            public const string Portrait = "Portrait";
        }

        /// <summary>
        /// Values for PageAutorotate: None, Printer, and ten entries named by inch size from 17
        /// through 60, whose strings start with an underscore.
        /// </summary>
        public static class PageAutorotateOptions
        {
            public const string None = "None";
            public const string Printer = "Printer";
            public const string Inches17 = "_17inches";
            public const string Inches18 = "_18inches";
            public const string Inches24 = "_24inches";
            public const string Inches30 = "_30inches";
            public const string Inches36 = "_36inches";
            public const string Inches42 = "_42inches";
            public const string Inches44 = "_44inches";
            public const string Inches50 = "_50inches";
            public const string Inches54 = "_54inches";
            public const string Inches60 = "_60inches";
        }

        /// <summary>
        /// Values for PageMediaSize. Several strings differ from their member names: FSheet is just
        /// "F", SuperB is "NorthAmericaSuperB", and the photo sizes start with an underscore.
        /// NorthAmerica14X17 and NorthAmerica10X12 use a lowercase x in their values, while the
        /// photo sizes use an uppercase X, so the member names do not show the exact spelling.
        /// </summary>
        public static class PageMediaSizeOptions
        {
            public const string NorthAmericaLetter = "NorthAmericaLetter";
            public const string NorthAmericaTabloid = "NorthAmericaTabloid";
            public const string NorthAmericaCSheet = "NorthAmericaCSheet";
            public const string NorthAmericaDSheet = "NorthAmericaDSheet";
            public const string NorthAmericaESheet = "NorthAmericaESheet";
            public const string FSheet = "F";
            public const string NorthAmericaLegal = "NorthAmericaLegal";
            public const string NorthAmericaArchitectureASheet = "NorthAmericaArchitectureASheet";
            public const string NorthAmericaArchitectureBSheet = "NorthAmericaArchitectureBSheet";
            public const string NorthAmericaArchitectureCSheet = "NorthAmericaArchitectureCSheet";
            public const string NorthAmericaArchitectureDSheet = "NorthAmericaArchitectureDSheet";
            public const string NorthAmericaArchitectureESheet = "NorthAmericaArchitectureESheet";
            public const string ArchE1 = "ArchE1";
            public const string ArchE2 = "ArchE2";
            public const string ArchE3 = "ArchE3";
            /// <summary>
            /// The ISO A and B series are listed from 4 down to 0 and the C series from 0 up to 4;
            /// the order has no effect, since each is an independent constant.
            /// </summary>
            public const string Isoa4 = "ISOA4";
            public const string Isoa3 = "ISOA3";
            public const string Isoa2 = "ISOA2";
            public const string Isoa1 = "ISOA1";
            public const string Isoa0 = "ISOA0";
            public const string Isob4 = "ISOB4";
            public const string Isob3 = "ISOB3";
            public const string Isob2 = "ISOB2";
            public const string Isob1 = "ISOB1";
            public const string Isob0 = "ISOB0";
            public const string Isoc0 = "ISOC0";
            public const string Isoc1 = "ISOC1";
            public const string Isoc2 = "ISOC2";
            public const string Isoc3 = "ISOC3";
            public const string Isoc4 = "ISOC4";
            public const string Jisb4 = "JISB4";
            public const string Jisb3 = "JISB3";
            public const string Jisb2 = "JISB2";
            public const string Jisb1 = "JISB1";
            public const string Jisb0 = "JISB0";
            public const string SuperB = "NorthAmericaSuperB";
            public const string SuperCa2 = "SuperCA2";
            public const string SuperDa1 = "SuperDA1";
            public const string Photo20X24 = "_20X24";
            public const string Photo22X28 = "_22X28";
            public const string Photo10X15 = "_10X15";
            public const string Photo11X14 = "_11X14";
            public const string Photo12X16 = "_12X16";
            public const string NorthAmerica14X17 = "NorthAmerica14x17";
            public const string Photo14X18 = "_14X18";
            public const string Photo16X20 = "_16X20";
            public const string Photo18X22 = "_18X22";
            public const string NorthAmerica10X12 = "NorthAmerica10x12";
            public const string Photo24X30 = "_24X30";
            public const string Photo30CmX40Cm = "_30cmX40cm";
            public const string Photo30CmX45Cm = "_30cmX45cm";
            public const string Photo35CmX45Cm = "_35cmX45cm";
            public const string Photo40CmX60Cm = "_40cmX60cm";
            public const string Photo50CmX76Cm = "_50cmX76cm";
            public const string Photo60CmX90Cm = "_60cmX90cm";
            public const string NorthAmericaStatement = "NorthAmericaStatement";
            public const string NorthAmericaExecutive = "NorthAmericaExecutive";
            public const string Custom = "Custom";
        }

        public static class PageOutputColorOptions
        {
            public const string Color = "Color";
            public const string Grayscale = "Grayscale";
            public const string Monochrome = "Monochrome";
        }

        public static class PageOutputQualityOptions
        {
            public const string High = "High";
            public const string Normal = "Normal";
            public const string Draft = "Draft";
            public const string HighDetail = "HighDetail";
            public const string UniformAreas = "UniformAreas";
            public const string LinesFast = "LinesFast";
        }

        /// <summary>
        /// Values for PageRGBColorManagement; AppleRGB and ColorMatchRGB are sent in all caps,
        /// while SRGB and AdobeRGB keep mixed case.
        /// </summary>
        public static class PageRgbColorManagementOptions
        {
            public const string None = "None";
            public const string SRGB = "SRGB";
            public const string AdobeRGB = "AdobeRGB";
            public const string AppleRGB = "APPLERGB";
            public const string ColorMatchRGB = "COLORMATCHRGB";
        }

        public static class PrintQualitySettingsOptions
        {
            public const string Standard = "Standard";
            public const string Custom = "Custom";
        }

        /// <summary>
        /// Values for JobRotate; None and Rotate0 are two different strings, so a test for one does
        /// not match the other.
        /// </summary>
        public static class RotateOptions
        {
            public const string None = "None";
            public const string Rotate90 = "Rotate90";
            public const string Rotate180 = "Rotate180";
            public const string Rotate270 = "Rotate270";
            public const string Rotate0 = "Rotate0";
        }

        /// <summary>
        /// Values for PageScaling; this group names only the modes, and the percentage is carried
        /// under the separate PageScalingPercentage setting name.
        /// </summary>
        public static class ScalingOptions
        {
            public const string CustomSquare = "CustomSquare";
            public const string None = "None";
            public const string FitToPaper = "FitToPaper";
        }

        /// <summary>
        /// Setting names. Most values repeat the member name exactly, but JobHorizontalCutter's
        /// value is "JobEnableAutoCutter", so the member name cannot be relied on to show the
        /// string.
        /// </summary>
        public const string JobRotate = "JobRotate";
        public const string JobOutputBin = "JobOutputBin";
        public const string JobInputBin = "JobInputBin";
        public const string JobCopiesAllDocuments = "JobCopiesAllDocuments";
        public const string JobMarginsLayout = "JobMarginsLayout";
        public const string JobHorizontalCutter = "JobEnableAutoCutter";
        public const string JobEnableMultipageCutter = "JobEnableMultipageCutter";
        public const string JobEnableVerticalCutter = "JobEnableVerticalCutter";
        public const string JobEnableCropLines = "JobEnableCropLines";
        public const string JobPageOrder = "JobPageOrder";
        public const string PageMediaSize = "PageMediaSize";
        public const string PageScaling = "PageScaling";
        public const string PageScalingPercentage = "PageScalingPercentage";
        public const string PageOutputColor = "PageOutputColor";
        public const string PageOrientation = "PageOrientation";
        public const string PageOutputQuality = "PageOutputQuality";
        public const string PageAutorotate = "PageAutorotate";
        public const string DocumentCollate = "DocumentCollate";
        /// <summary>
        /// The value spells RGB in capitals, unlike the member name.
        /// </summary>
        public const string PageRgbColorManagement = "PageRGBColorManagement";
        public const string JobAlignment = "JobAlignment";
        public const string PageMirrorImage = "PageMirrorImage";
        public const string PageMediaType = "PageMediaType";
        public const string PageRemoveBlankAreas = "PageRemoveBlankAreas";
    }
}
