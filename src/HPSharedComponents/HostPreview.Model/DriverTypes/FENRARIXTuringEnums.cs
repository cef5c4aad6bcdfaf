namespace ZalroRia.FENRARIXTuringMedias
{
    /// <summary>
    /// Enumerations of the driver settings. A print-schema name and the upper-case name the preview uses for the same setting share one value.
    /// </summary>
    public static class FENRARIXTuringEnums
    {
        #region enums
        /// <summary>
        /// Paper sizes
        /// </summary>
        public enum EMediaSize
        {
            NorthAmericaLetter,
            NorthAmericaTabloid,
            NorthAmericaCSheet,
            NorthAmericaDSheet,
            NorthAmericaESheet,
            NorthAmericaExecutive,
            NorthAmericaStatement,
            F,
            NorthAmericaLegal,
            NorthAmericaArchitectureASheet,
            NorthAmericaArchitectureBSheet,
            NorthAmericaArchitectureCSheet,
            NorthAmericaArchitectureDSheet,
            NorthAmericaArchitectureESheet,
            ArchE1,
            ArchE2,
            ArchE3,
            ISOA0,
            ISOA1,
            ISOA2,
            ISOA3,
            ISOA4,
            ISOB0,
            ISOB1,
            ISOB2,
            ISOB3,
            ISOB4,
            ISOC0,
            ISOC1,
            ISOC2,
            ISOC3,
            ISOC4,
            JISB0,
            JISB1,
            JISB2,
            JISB3,
            JISB4,
            NorthAmericaSuperB,
            SuperCA2,
            SuperDA1,
            NorthAmerica10x12,
            _10X15,
            _11X14,
            _12X16,
            NorthAmerica14x17,
            _14X18,
            _16X20,
            _18X22,
            _20X24,
            _22X28,
            _24X30,
            _30cmX40cm,
            _30cmX45cm,
            _35cmX45cm,
            _40cmX60cm,
            _50cmX76cm,
            _60cmX90cm,
            None_V1,
            None_V2,
            None_V3,
            MEDIASIZE_USE_DOCUMENT_SIZE
        }

        /// <summary>
        /// Page orientations
        /// </summary>
        public enum EOrientation
        {
            None,
            Portrait,
            Landscape
        }

        /// <summary>
        /// Rotations. No value equals the degrees it rotates, which RotateHelper relies on.
        /// </summary>
        public enum ERotate
        {
            Unknown = -1,
            None = 1,
            Rotate0 = 2,
            Rotate90 = 3,
            Rotate180 = 4,
            Rotate270 = 5,
            ROTATE_AUTO = 6,
            ROTATE_UNDEFINED = Unknown,
            ROTATE_NOTHING = Rotate0,
            ROTATE_90 = Rotate90,
            ROTATE_180 = Rotate180,
            ROTATE_270 = Rotate270
        }

        /// <summary>
        /// Input bins
        /// </summary>
        public enum EInputBin
        {
            Unknown,
            AutoSelect,
            Manual,
            Tray,
            SheetFeeder,
            Roll,
            Roll1,
            Roll2,
            Roll3,
            Roll4,
            Roll5,
            Roll6
        }

        /// <summary>
        /// Margins layouts
        /// </summary>
        public enum EMarginsLayout
        {
            None,
            Standard,
            BorderlessAutomatic,
            BorderlessManual,
            ClipContentsByMargins,
            Oversize,
            MARGINS_USE_DRIVER_BORDERS
        }

        /// <summary>
        /// Print qualities
        /// </summary>
        public enum EQuality
        {
            None,
            Draft,
            Normal,
            High,
            HighDetail,
            LinesFast,
            UniformAreas
        }

        /// <summary>
        /// Colour modes, from the richest to the poorest: the preview rebuilds the image when going back to a richer one.
        /// </summary>
        public enum EOutputColor
        {
            None,
            Color,
            Grayscale,
            Monochrome,
            COLOR_GRAYSCALE = Grayscale,
            COLOR_BLACK_AND_WHITE = Monochrome
        }

        /// <summary>
        /// Roll widths for auto-rotation
        /// </summary>
        public enum EAutorotate
        {
            Unknown,
            None,
            Printer,
            _17inches,
            _18inches,
            _24inches,
            _30inches,
            _36inches,
            _42inches,
            _44inches,
            _50inches,
            _54inches,
            _60inches
        }

        /// <summary>
        /// RGB colour management
        /// </summary>
        public enum ERgbColorManagement
        {
            Unknown,
            None,
            SRGB,
            AdobeRGB,
            APPLERGB,
            COLORMATCHRGB
        }

        /// <summary>
        /// Job alignments
        /// </summary>
        public enum EAlignment
        {
            Invalid,
            Center,
            KeepLeft,
            KeepRight
        }

        /// <summary>
        /// On and off settings
        /// </summary>
        public enum EOnOff
        {
            Unknown,
            Off,
            On
        }

        /// <summary>
        /// Cutter settings
        /// </summary>
        public enum ECutter
        {
            Unknown,
            SingleCut,
            MultipleCut,
            NoCut
        }

        /// <summary>
        /// Page orders
        /// </summary>
        public enum EReverse
        {
            Unknown,
            Standard,
            Reverse,
            FirstPageOnTop,
            LastPageOnTop
        }

        /// <summary>
        /// Mirror modes
        /// </summary>
        public enum EMirror
        {
            MIRROR_UNDEFINED,
            MIRROR_NOTHING,
            MIRROR_VERTICAL,
            MIRROR_HORIZONTAL
        }

        /// <summary>
        /// Scaling modes
        /// </summary>
        public enum EScalingMode
        {
            SCALING_UNDEFINED,
            SCALING_FIT_TO_PERCENTAGE,
            SCALING_FIT_TO_PAPERSIZE
        }
        #endregion
    }
}
