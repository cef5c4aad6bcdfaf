/*
 * Holds lookup tables that turn values of the enums nested in FENRARIXTuringEnums into strings.
 * For media sizes, each value maps instead to a MediaSizeInformation holding a paper name plus a
 * width and height in micrometres. Every public static property checks its own private field,
 * builds its table with a collection initializer on the first read, and returns that same
 * dictionary on every later read. The tables share no state and need no particular call order.
 * Placeholder members such as None, Unknown and Invalid mostly map to string.Empty.
 * MediaSizeInformation.Compare lets a caller match measured dimensions against a size within a
 * tolerance and in either orientation.
 */
namespace HostPreview.Model
{
    using System;
    using System.Collections.Generic;
    using ZalroRia.FENRARIXTuringMedias;

    /// <summary>
    /// Dictionary conatining Option key-string pairs for document size , orientation , input bin etc
    /// </summary>
    public static class FeatureOptionDictionary
    {
        /// <summary>
        /// Dictionary containing Media Size key-string pairs            
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.EMediaSize, MediaSizeInformation> documentSize;

        /// <summary>
        /// Dictionary containing Orientation key-string pairs            
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.EOrientation, string> orientation;

        /// <summary>
        /// Dictionary containing Rotation key-string pairs             
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.ERotate, string> rotation;

        /// <summary>
        /// Dictionary containing InputBin key-string pairs             
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.EInputBin, string> inputBin;

        /// <summary>
        /// Dictionary containing MarginsLayout key-string pairs
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.EMarginsLayout, string> marginsLayout;

        /// <summary>
        /// Dictionary containing Quality key-string pairs for PrintQuality
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.EQuality, string> printQuality;

        /// <summary>
        /// Dictionary containing Color Mode key-string pairs
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.EOutputColor, string> colorMode;

        /// <summary>
        /// Dictionary containing Autorotate key-string pairs
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.EAutorotate, string> autorotate;

        /// <summary>
        /// Dictionary containing RGBColorManagement key-string pairs
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.ERgbColorManagement, string> rgbColorManagement;

        /// <summary>
        /// Dictionary containing JobAlignment key-string pairs
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.EAlignment, string> jobAlignment;

        /// <summary>
        /// Dictionary containing OnOff key-string pairs
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.EOnOff, string> onOffOptions;

        /// <summary>
        /// Dictionary containing Cutter key-string pairs
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.ECutter, string> cutterOptions;

        /// <summary>
        /// Dictionary containing PageOrder key-string pairs
        /// </summary>
        private static Dictionary<FENRARIXTuringEnums.EReverse, string> pageOrderOptions;

        /// <summary>
        /// Structure for storing paper width, height and a valid name required for English API's
        /// </summary>
        public struct MediaSizeInformation
        {
            /// <summary>
            /// A valid name of paper recognisable by FENRARIX API. This field is required in those FENRARIX Connector APIs which accepts English String as a parameter
            /// </summary>
            public readonly string PaperName;

            /// <summary>
            /// Horizontal (Width) in um
            /// </summary>
            public readonly int PaperWidth;

            /// <summary>
            /// Vertical (Height) in um
            /// </summary>
            public readonly int PaperHeight;

            /// <summary>
            /// Initializes a new instance of MediaSizeInformation structure
            /// </summary>
            /// <param name="name">Valid name of paper recognisable by FENRARIX API</param>
            /// <param name="width">Horizontal dimension in um</param>
            /// <param name="height">Vertical dimension in um</param>
            public MediaSizeInformation(string name, int width, int height)
            {
                // The fields are readonly, so this constructor is the only place they get values;
                // a default-constructed struct instead has a null PaperName and a width and height
                // of zero.
                this.PaperName = name;
                // Width and height are stored exactly as given, with no check that width is the
                // shorter side; the table below lists the short side first, but Compare does not
                // rely on that because it tests both orientations.
                this.PaperWidth = width;
                this.PaperHeight = height;
            }

            /// <summary>
            /// Compares a pair of given horizontal and vertical dimension with this paper instance dimensions
            /// </summary>
            /// <param name="width">horizontal dimension for comparison</param>
            /// <param name="height">vertical dimension for comparison</param>
            /// <returns>Returns 'true' if paper matches values and "false" in other case</returns>
            public bool Compare(int width, int height)
            {
                // Delta uses the same micrometre units as the fields, so 1000 is one millimetre;
                // the tests below use strict less-than, so a difference of exactly 1000 does not
                // count as a match.
                const int Delta = 1000;
                // Example against ISOA4 (210000 by 297000): Compare(210500, 297400) gives
                // differences of 500 and 400, both under 1000, so this is true.
                bool matchesAsGiven = (Math.Abs(width - this.PaperWidth) < Delta) && (Math.Abs(height - this.PaperHeight) < Delta);
                // Swaps the given pair so that a landscape measurement still matches a size stored
                // short side first; Compare(297000, 210000) fails the test above against ISOA4 but
                // passes here with both differences zero.
                bool matchesRotated = (Math.Abs(height - this.PaperWidth) < Delta) && (Math.Abs(width - this.PaperHeight) < Delta);
                // One orientation is enough. The None_V entries hold 0 by 0, so any pair with both
                // values below 1000 also matches them. Sizes that share dimensions, such as
                // NorthAmericaArchitectureCSheet and SuperCA2 at 457200 by 609600, both match the
                // same pair. A caller scanning DocumentSize with Compare can therefore get more
                // than one hit.
                return matchesAsGiven || matchesRotated;
            }
        }

        /// <summary>
        /// Gets dictionary containing Media Size key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.EMediaSize, MediaSizeInformation> DocumentSize
        {
            // Every read returns the same dictionary object, so a change a caller makes through
            // Add, Remove or the indexer is seen by every later reader of DocumentSize.
            get
            {
                // Nothing else in this class assigns documentSize, so this null check is what
                // limits building the table to the first read; later reads skip straight to the
                // return.
                if (documentSize == null)
                {
                    // The collection initializer calls Add for each pair, so a repeated key here
                    // would throw ArgumentException on the first read rather than fail to compile.
                    // Values are in micrometres, short side first: NorthAmericaLetter's 215900 by
                    // 279400 is 215.9 by 279.4 mm, or 8.5 by 11 inches. The three None_V keys each
                    // hold an empty name and a zero size. PaperName repeats the enum member's
                    // name, keeping any leading underscore, as in "_10X15".
                    documentSize = new Dictionary<FENRARIXTuringEnums.EMediaSize, MediaSizeInformation>
                    {
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaLetter, new MediaSizeInformation("NorthAmericaLetter", 215900, 279400) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaTabloid, new MediaSizeInformation("NorthAmericaTabloid", 279400, 431800) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaCSheet, new MediaSizeInformation("NorthAmericaCSheet", 431800, 558800) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaDSheet, new MediaSizeInformation("NorthAmericaDSheet", 558800, 863600) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaESheet, new MediaSizeInformation("NorthAmericaESheet", 863600, 1117600) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaExecutive, new MediaSizeInformation("NorthAmericaExecutive", 184150, 266700) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaStatement, new MediaSizeInformation("NorthAmericaStatement", 139700, 215900) },
                        { FENRARIXTuringEnums.EMediaSize.F, new MediaSizeInformation("F", 711200, 1016000) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaLegal, new MediaSizeInformation("NorthAmericaLegal", 215900, 355600) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaArchitectureASheet, new MediaSizeInformation("NorthAmericaArchitectureASheet", 228600, 304800) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaArchitectureBSheet, new MediaSizeInformation("NorthAmericaArchitectureBSheet", 304800, 457200) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaArchitectureCSheet, new MediaSizeInformation("NorthAmericaArchitectureCSheet", 457200, 609600) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaArchitectureDSheet, new MediaSizeInformation("NorthAmericaArchitectureDSheet", 609600, 914400) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaArchitectureESheet, new MediaSizeInformation("NorthAmericaArchitectureESheet", 914400, 1219200) },
                        { FENRARIXTuringEnums.EMediaSize.ArchE1, new MediaSizeInformation("ArchE1", 762000, 1066800) },
                        { FENRARIXTuringEnums.EMediaSize.ArchE2, new MediaSizeInformation("ArchE2", 660400, 965200) },
                        { FENRARIXTuringEnums.EMediaSize.ArchE3, new MediaSizeInformation("ArchE3", 685800, 990600) },
                        { FENRARIXTuringEnums.EMediaSize.ISOA0, new MediaSizeInformation("ISOA0", 841000, 1189000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOA1, new MediaSizeInformation("ISOA1", 594000, 841000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOA2, new MediaSizeInformation("ISOA2", 420000, 594000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOA3, new MediaSizeInformation("ISOA3", 297000, 420000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOA4, new MediaSizeInformation("ISOA4", 210000, 297000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOB0, new MediaSizeInformation("ISOB0", 1000000, 1414000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOB1, new MediaSizeInformation("ISOB1", 707000, 1000000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOB2, new MediaSizeInformation("ISOB2", 500000, 707000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOB3, new MediaSizeInformation("ISOB3", 353000, 500000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOB4, new MediaSizeInformation("ISOB4", 250000, 353000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOC0, new MediaSizeInformation("ISOC0", 917000, 1297000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOC1, new MediaSizeInformation("ISOC1", 648000, 917000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOC2, new MediaSizeInformation("ISOC2", 458000, 648000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOC3, new MediaSizeInformation("ISOC3", 324000, 458000) },
                        { FENRARIXTuringEnums.EMediaSize.ISOC4, new MediaSizeInformation("ISOC4", 229000, 324000) },
                        { FENRARIXTuringEnums.EMediaSize.JISB0, new MediaSizeInformation("JISB0", 1030000, 1456000) },
                        { FENRARIXTuringEnums.EMediaSize.JISB1, new MediaSizeInformation("JISB1", 728000, 1030000) },
                        { FENRARIXTuringEnums.EMediaSize.JISB2, new MediaSizeInformation("JISB2", 515000, 728000) },
                        { FENRARIXTuringEnums.EMediaSize.JISB3, new MediaSizeInformation("JISB3", 364000, 515000) },
                        { FENRARIXTuringEnums.EMediaSize.JISB4, new MediaSizeInformation("JISB4", 257000, 364000) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmericaSuperB, new MediaSizeInformation("NorthAmericaSuperB", 330200, 482600) },
                        { FENRARIXTuringEnums.EMediaSize.SuperCA2, new MediaSizeInformation("SuperCA2", 457200, 609600) },
                        { FENRARIXTuringEnums.EMediaSize.SuperDA1, new MediaSizeInformation("SuperDA1", 609600, 914400) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmerica10x12, new MediaSizeInformation("NorthAmerica10x12", 254000, 304800) },
                        { FENRARIXTuringEnums.EMediaSize._10X15, new MediaSizeInformation("_10X15", 254000, 381000) },
                        { FENRARIXTuringEnums.EMediaSize._11X14, new MediaSizeInformation("_11X14", 279400, 355600) },
                        { FENRARIXTuringEnums.EMediaSize._12X16, new MediaSizeInformation("_12X16", 304800, 406400) },
                        { FENRARIXTuringEnums.EMediaSize.NorthAmerica14x17, new MediaSizeInformation("NorthAmerica14x17", 355600, 431800) },
                        { FENRARIXTuringEnums.EMediaSize._14X18, new MediaSizeInformation("_14X18", 355600, 457200) },
                        { FENRARIXTuringEnums.EMediaSize._16X20, new MediaSizeInformation("_16X20", 406400, 508000) },
                        { FENRARIXTuringEnums.EMediaSize._18X22, new MediaSizeInformation("_18X22", 457200, 558800) },
                        { FENRARIXTuringEnums.EMediaSize._20X24, new MediaSizeInformation("_20X24", 508000, 609600) },
                        { FENRARIXTuringEnums.EMediaSize._22X28, new MediaSizeInformation("_22X28", 558800, 711200) },
                        { FENRARIXTuringEnums.EMediaSize._24X30, new MediaSizeInformation("_24X30", 609600, 762000) },
                        { FENRARIXTuringEnums.EMediaSize._30cmX40cm, new MediaSizeInformation("_30cmX40cm", 300000, 400000) },
                        { FENRARIXTuringEnums.EMediaSize._30cmX45cm, new MediaSizeInformation("_30cmX45cm", 300000, 450000) },
                        { FENRARIXTuringEnums.EMediaSize._35cmX45cm, new MediaSizeInformation("_35cmX45cm", 350000, 450000) },
                        { FENRARIXTuringEnums.EMediaSize._40cmX60cm, new MediaSizeInformation("_40cmX60cm", 400000, 600000) },
                        { FENRARIXTuringEnums.EMediaSize._50cmX76cm, new MediaSizeInformation("_50cmX76cm", 500000, 760000) },
                        { FENRARIXTuringEnums.EMediaSize._60cmX90cm, new MediaSizeInformation("_60cmX90cm", 600000, 900000) },
                        { FENRARIXTuringEnums.EMediaSize.None_V1, new MediaSizeInformation(string.Empty, 0, 0) },
                        { FENRARIXTuringEnums.EMediaSize.None_V2, new MediaSizeInformation(string.Empty, 0, 0) },
                        { FENRARIXTuringEnums.EMediaSize.None_V3, new MediaSizeInformation(string.Empty, 0, 0) }
                    };
                }

                // Reading a key that is not in this table through the indexer throws
                // KeyNotFoundException; TryGetValue returns false instead, which is the way to
                // probe for an EMediaSize without risking that exception.
                return documentSize;
            }
        }

        /// <summary>
        /// Gets dictionary containing Orientation key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.EOrientation, string> Orientation
        {
            // Same pattern as DocumentSize: the table is built on the first read of this property
            // and that one instance is returned from then on.
            get
            {
                // orientation is a static field with no initializer, so it starts null and the
                // first read of Orientation always takes this branch.
                if (orientation == null)
                {
                    // The two real orientations map to their own member names, while None maps to
                    // string.Empty; an empty result therefore marks the placeholder rather than a
                    // value to pass on.
                    orientation = new Dictionary<FENRARIXTuringEnums.EOrientation, string>
                    {
                        { FENRARIXTuringEnums.EOrientation.Landscape, "Landscape" },
                        { FENRARIXTuringEnums.EOrientation.Portrait, "Portrait" },
                        { FENRARIXTuringEnums.EOrientation.None, string.Empty }
                    };
                }

                // The returned dictionary is shared and writable, like every table in this class,
                // so callers that only read from it leave it as built here.
                return orientation;
            }
        }

        /// <summary>
        /// Gets dictionary containing Rotation key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.ERotate, string> Rotation
        {
            // Rotation is built lazily like the other tables and keyed by ERotate.
            get
            {
                // Only the first read finds rotation null; after that, this branch is skipped and
                // the stored table is reused.
                if (rotation == null)
                {
                    // Here None maps to the text "None", and it is Unknown that maps to
                    // string.Empty. That is unlike Orientation, where None is the empty entry. A
                    // caller that tests for an empty string therefore catches only Unknown in this
                    // table.
                    rotation = new Dictionary<FENRARIXTuringEnums.ERotate, string>
                    {
                        { FENRARIXTuringEnums.ERotate.None, "None" },
                        { FENRARIXTuringEnums.ERotate.Rotate0, "Rotate0" },
                        { FENRARIXTuringEnums.ERotate.Rotate90, "Rotate90" },
                        { FENRARIXTuringEnums.ERotate.Rotate180, "Rotate180" },
                        { FENRARIXTuringEnums.ERotate.Rotate270, "Rotate270" },
                        { FENRARIXTuringEnums.ERotate.Unknown, string.Empty }
                    };
                }

                // Each non-empty string in this table belongs to exactly one key, so a reverse
                // search by value finds at most one ERotate.
                return rotation;
            }
        }

        /// <summary>
        /// Gets dictionary containing InputBin key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.EInputBin, string> InputBin
        {
            // InputBin follows the same build-once, return-the-same-instance pattern.
            get
            {
                // The branch runs on the first read only, because the assignment below leaves
                // inputBin non-null for good.
                if (inputBin == null)
                {
                    // Twelve keys: AutoSelect, Manual, Tray, SheetFeeder, Roll and Roll1 through
                    // Roll6 map to their member names, and Unknown maps to string.Empty. Looking
                    // up any other EInputBin value through the indexer would throw.
                    inputBin = new Dictionary<FENRARIXTuringEnums.EInputBin, string>
                    {
                        { FENRARIXTuringEnums.EInputBin.AutoSelect, "AutoSelect" },
                        { FENRARIXTuringEnums.EInputBin.Manual, "Manual" },
                        { FENRARIXTuringEnums.EInputBin.Tray, "Tray" },
                        { FENRARIXTuringEnums.EInputBin.SheetFeeder, "SheetFeeder" },
                        { FENRARIXTuringEnums.EInputBin.Roll, "Roll" },
                        { FENRARIXTuringEnums.EInputBin.Roll1, "Roll1" },
                        { FENRARIXTuringEnums.EInputBin.Roll2, "Roll2" },
                        { FENRARIXTuringEnums.EInputBin.Roll3, "Roll3" },
                        { FENRARIXTuringEnums.EInputBin.Roll4, "Roll4" },
                        { FENRARIXTuringEnums.EInputBin.Roll5, "Roll5" },
                        { FENRARIXTuringEnums.EInputBin.Roll6, "Roll6" },
                        { FENRARIXTuringEnums.EInputBin.Unknown, string.Empty }
                    };
                }

                // Returns the cached table; every caller shares this one instance.
                return inputBin;
            }
        }

        /// <summary>
        /// Gets dictionary containing MarginsLayout key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.EMarginsLayout, string> MarginsLayout
        {
            // MarginsLayout is cached in the same way as the tables above.
            get
            {
                // The null check limits construction to the first read of MarginsLayout.
                if (marginsLayout == null)
                {
                    // Six keys: BorderlessAutomatic, BorderlessManual, Oversize, Standard and
                    // ClipContentsByMargins map to their member names, and None maps to
                    // string.Empty.
                    marginsLayout = new Dictionary<FENRARIXTuringEnums.EMarginsLayout, string>
                    {
                        { FENRARIXTuringEnums.EMarginsLayout.BorderlessAutomatic, "BorderlessAutomatic" },
                        { FENRARIXTuringEnums.EMarginsLayout.BorderlessManual, "BorderlessManual" },
                        { FENRARIXTuringEnums.EMarginsLayout.Oversize, "Oversize" },
                        { FENRARIXTuringEnums.EMarginsLayout.Standard, "Standard" },
                        { FENRARIXTuringEnums.EMarginsLayout.ClipContentsByMargins, "ClipContentsByMargins" },
                        { FENRARIXTuringEnums.EMarginsLayout.None, string.Empty }
                    };
                }

                // Later reads return this same dictionary without rebuilding it.
                return marginsLayout;
            }
        }

        /// <summary>
        /// Gets dictionary containing Quality key-string pairs for PrintQuality
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.EQuality, string> PrintQuality
        {
            // PrintQuality is keyed by EQuality and built lazily like the other tables.
            get
            {
                // printQuality stays null until this branch assigns it, on the first read only.
                if (printQuality == null)
                {
                    // Seven keys: High, Draft, HighDetail, LinesFast, Normal and UniformAreas map
                    // to their member names, and None maps to string.Empty, so an empty result
                    // means no quality was chosen.
                    printQuality = new Dictionary<FENRARIXTuringEnums.EQuality, string>
                    {
                        { FENRARIXTuringEnums.EQuality.High, "High" },
                        { FENRARIXTuringEnums.EQuality.Draft, "Draft" },
                        { FENRARIXTuringEnums.EQuality.HighDetail, "HighDetail" },
                        { FENRARIXTuringEnums.EQuality.LinesFast, "LinesFast" },
                        { FENRARIXTuringEnums.EQuality.Normal, "Normal" },
                        { FENRARIXTuringEnums.EQuality.UniformAreas, "UniformAreas" },
                        { FENRARIXTuringEnums.EQuality.None, string.Empty }
                    };
                }

                // Returns the shared instance, so changes made by one caller are visible to all.
                return printQuality;
            }
        }

        /// <summary>
        /// Gets dictionary containing Color Mode key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.EOutputColor, string> ColorMode
        {
            // ColorMode maps EOutputColor values and is built on first read.
            get
            {
                // The first read finds colorMode null and builds it; every later read skips this
                // block.
                if (colorMode == null)
                {
                    // Four keys: Color, Grayscale and Monochrome map to their member names, and
                    // None maps to string.Empty.
                    colorMode = new Dictionary<FENRARIXTuringEnums.EOutputColor, string>
                    {
                        { FENRARIXTuringEnums.EOutputColor.Color, "Color" },
                        { FENRARIXTuringEnums.EOutputColor.Grayscale, "Grayscale" },
                        { FENRARIXTuringEnums.EOutputColor.Monochrome, "Monochrome" },
                        { FENRARIXTuringEnums.EOutputColor.None, string.Empty }
                    };
                }

                // The same dictionary is returned each time.
                return colorMode;
            }
        }

        /// <summary>
        /// Gets dictionary containing Autorotate key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.EAutorotate, string> Autorotate
        {
            // Autorotate maps EAutorotate values and is cached like the other tables.
            get
            {
                // Built on the first read of Autorotate only.
                if (autorotate == null)
                {
                    // Thirteen keys. The ten inch widths map to strings that repeat the member
                    // name verbatim, leading underscore included, so EAutorotate._24inches yields
                    // "_24inches". Printer and None map to their own names, so None here is the
                    // non-empty text "None", and only Unknown maps to string.Empty.
                    autorotate = new Dictionary<FENRARIXTuringEnums.EAutorotate, string>
                    {
                        { FENRARIXTuringEnums.EAutorotate._17inches, "_17inches" },
                        { FENRARIXTuringEnums.EAutorotate._18inches, "_18inches" },
                        { FENRARIXTuringEnums.EAutorotate._24inches, "_24inches" },
                        { FENRARIXTuringEnums.EAutorotate._30inches, "_30inches" },
                        { FENRARIXTuringEnums.EAutorotate._36inches, "_36inches" },
                        { FENRARIXTuringEnums.EAutorotate._42inches, "_42inches" },
                        { FENRARIXTuringEnums.EAutorotate._44inches, "_44inches" },
                        { FENRARIXTuringEnums.EAutorotate._50inches, "_50inches" },
                        { FENRARIXTuringEnums.EAutorotate._54inches, "_54inches" },
                        { FENRARIXTuringEnums.EAutorotate._60inches, "_60inches" },
                        { FENRARIXTuringEnums.EAutorotate.Printer, "Printer" },
                        { FENRARIXTuringEnums.EAutorotate.None, "None" },
                        { FENRARIXTuringEnums.EAutorotate.Unknown, string.Empty }
                    };
                }

                // Returns the cached table.
                return autorotate;
            }
        }

        /// <summary>
        /// Gets dictionary containing RGBColorManagement key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.ERgbColorManagement, string> RgbColorManagement
        {
            // RgbColorManagement is keyed by ERgbColorManagement and built lazily.
            get
            {
                // The null check limits construction to the first read of RgbColorManagement.
                if (rgbColorManagement == null)
                {
                    // Strings keep the exact casing of the member names, such as "SRGB" and
                    // "APPLERGB". None maps to the text "None", and only Unknown maps to
                    // string.Empty, the same split as in Rotation and Autorotate.
                    rgbColorManagement = new Dictionary<FENRARIXTuringEnums.ERgbColorManagement, string>
                    {
                        { FENRARIXTuringEnums.ERgbColorManagement.None, "None" },
                        { FENRARIXTuringEnums.ERgbColorManagement.SRGB, "SRGB" },
                        { FENRARIXTuringEnums.ERgbColorManagement.AdobeRGB, "AdobeRGB" },
                        { FENRARIXTuringEnums.ERgbColorManagement.APPLERGB, "APPLERGB" },
                        { FENRARIXTuringEnums.ERgbColorManagement.COLORMATCHRGB, "COLORMATCHRGB" },
                        { FENRARIXTuringEnums.ERgbColorManagement.Unknown, string.Empty }
                    };
                }

                // Returns the same dictionary on every read.
                return rgbColorManagement;
            }
        }

        /// <summary>
        /// Gets dictionary containing JobAlignment key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.EAlignment, string> JobAlignment
        {
            // JobAlignment maps EAlignment values and is built on first read.
            get
            {
                // Only the first read of JobAlignment enters this branch.
                if (jobAlignment == null)
                {
                    // Four keys: Center, KeepLeft and KeepRight map to their member names, and
                    // Invalid, not None or Unknown, is the entry that maps to string.Empty.
                    jobAlignment = new Dictionary<FENRARIXTuringEnums.EAlignment, string>
                    {
                        { FENRARIXTuringEnums.EAlignment.Center, "Center" },
                        { FENRARIXTuringEnums.EAlignment.KeepLeft, "KeepLeft" },
                        { FENRARIXTuringEnums.EAlignment.KeepRight, "KeepRight" },
                        { FENRARIXTuringEnums.EAlignment.Invalid, string.Empty }
                    };
                }

                // Returns the cached instance.
                return jobAlignment;
            }
        }

        /// <summary>
        /// Gets dictionary containing OnOff key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.EOnOff, string> OnOffOptions
        {
            // OnOffOptions maps EOnOff values and is cached like the rest.
            get
            {
                // Built once, on the first read.
                if (onOffOptions == null)
                {
                    // Unlike most tables here, the strings are upper-case "OFF" and "ON" rather
                    // than the member names, and Unknown maps to string.Empty. The order of
                    // entries in the initializer does not affect lookups by key.
                    onOffOptions = new Dictionary<FENRARIXTuringEnums.EOnOff, string>
                    {
                        { FENRARIXTuringEnums.EOnOff.Unknown, string.Empty },
                        { FENRARIXTuringEnums.EOnOff.Off, "OFF" },
                        { FENRARIXTuringEnums.EOnOff.On, "ON" }
                    };
                }

                // Returns the shared table.
                return onOffOptions;
            }
        }

        /// <summary>
        /// Gets dictionary containing Cutter key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.ECutter, string> CutterOptions
        {
            // CutterOptions maps ECutter values onto the same "ON" and "OFF" strings used by
            // OnOffOptions.
            get
            {
                // Built on the first read of CutterOptions only.
                if (cutterOptions == null)
                {
                    // SingleCut maps to "ON", while both MultipleCut and NoCut map to "OFF". A
                    // reverse lookup from "OFF" therefore cannot tell those two apart. Unknown
                    // maps to string.Empty.
                    cutterOptions = new Dictionary<FENRARIXTuringEnums.ECutter, string>
                    {
                        { FENRARIXTuringEnums.ECutter.Unknown, string.Empty },
                        { FENRARIXTuringEnums.ECutter.SingleCut, "ON" },
                        { FENRARIXTuringEnums.ECutter.MultipleCut, "OFF" },
                        { FENRARIXTuringEnums.ECutter.NoCut, "OFF" }
                    };
                }

                // Returns the cached instance.
                return cutterOptions;
            }
        }

        /// <summary>
        /// Gets dictionary containing PageOrder key-string pairs
        /// </summary>
        public static Dictionary<FENRARIXTuringEnums.EReverse, string> PageOrderOptions
        {
            // PageOrderOptions maps EReverse values and is built lazily like the other tables.
            get
            {
                // The first read finds pageOrderOptions null and builds it; later reads reuse it.
                if (pageOrderOptions == null)
                {
                    // Five keys with upper-case strings. FirstPageOnTop gives "FIRSTPAGEONTOP",
                    // LastPageOnTop gives "LASTPAGEONTOP", and Reverse and Standard give "REVERSE"
                    // and "STANDARD". Unknown maps to string.Empty, and no two keys share a
                    // string.
                    pageOrderOptions = new Dictionary<FENRARIXTuringEnums.EReverse, string>
                    {
                        { FENRARIXTuringEnums.EReverse.Unknown, string.Empty },
                        { FENRARIXTuringEnums.EReverse.FirstPageOnTop, "FIRSTPAGEONTOP" },
                        { FENRARIXTuringEnums.EReverse.Reverse, "REVERSE" },
                        { FENRARIXTuringEnums.EReverse.LastPageOnTop, "LASTPAGEONTOP" },
                        { FENRARIXTuringEnums.EReverse.Standard, "STANDARD" }
                    };
                }

                // Returns the same dictionary on every read, so callers share one table.
                return pageOrderOptions;
            }
        }
    }
}
