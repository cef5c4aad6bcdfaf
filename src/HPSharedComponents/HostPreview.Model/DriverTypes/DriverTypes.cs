/*
 * Carries print-job parameters between native memory and managed code for the host preview. Each
 * internal_ struct mirrors native memory through sequential layout and per-field marshaling. Once
 * one is filled by marshaling, its To... method copies the scalar fields into the matching managed
 * struct and decodes each fixed byte buffer as UTF-16 text, cut at its first null character. The
 * managed PrintPreviewData can also be XML-serialized. Each ToString builds a tab-indented dump
 * with one field per line. DataFromPrintPreview exists only in marshaled form and has no
 * conversion method.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Text;
using ZalroRia.FENRARIXTuringMedias;

namespace HostPreview.Model
{
    /// <summary>
    /// Class which contains all structures of parameters which will be retrieved from a printing job.
    /// </summary>
    public static class DriverTypes
    {
        #region structures
        /// <summary>
        /// Structure built on the internal_SourceData structure
        /// </summary>
        public struct SourceData
        {
            /// <summary>
            /// These fields receive the values copied by internal_SourceData.ToSourceData; by then
            /// mediaName is already decoded text with everything from the first null character
            /// removed.
            /// </summary>
            public bool isReady;
            public bool isInstalled;
            public int position;
            public int maxSourcesNumber;
            public int width;
            public int length;
            public int mediaId;
            public EBidiInputBinType sourceType;
            public String mediaName;

            /// <summary>
            /// Builds the dump by repeated concatenation of one "label : value" line per field,
            /// starting with a bare newline; a null mediaName adds nothing after its label, because
            /// concatenating null yields an empty string.
            /// </summary>
            public override string ToString()
            {
                String printSourceString = String.Empty + Environment.NewLine;
                printSourceString += "\tReady : " + isReady.ToString() + Environment.NewLine;
                printSourceString += "\tIsInstalled: " + isInstalled.ToString() + Environment.NewLine;
                printSourceString += "\tPosition : " + position.ToString() + Environment.NewLine;
                printSourceString += "\tMax number of sources : " + maxSourcesNumber.ToString() + Environment.NewLine;
                printSourceString += "\tWidth : " + width.ToString() + Environment.NewLine;
                printSourceString += "\tLength : " + length.ToString() + Environment.NewLine;
                printSourceString += "\tSource type : " + sourceType.ToString() + Environment.NewLine;
                printSourceString += "\tMedia Id : " + mediaId.ToString() + Environment.NewLine;
                printSourceString += "\tMedia name : " + mediaName + Environment.NewLine;
                return printSourceString;
            }
        }

        /// <summary>
        /// Serializable plus XmlType makes XmlSerializer write this struct as a PREVIEWDATA
        /// element, and each XmlElement field without a name becomes a child element named after
        /// the field.
        /// </summary>
        [Serializable()]
        [XmlType(TypeName = "PREVIEWDATA")]
        public struct PrintPreviewData
        {
            [XmlElement]
            public bool isPureBlackAndWhiteSupported;
            [XmlElement]
            public bool isArssSupported;
            [XmlElement]
            public bool isPassthrough;
            [XmlElement]
            public bool isSirius;
            [XmlElement]
            public int numberOfCopies;
            [XmlElement]
            public int numberOfPages;
            [XmlElement]
            public int paperSizeWidth;       // Paper size press indicator
            [XmlElement]
            public int paperSizeHeight;
            [XmlElement]
            public int maxPrinterWidth;
            [XmlElement]
            public int scalingPercentage;    // Scaling percentage
            [XmlElement]
            public int fitToWidth;           // Paper size fit to indicator
            [XmlElement]
            public int fitToHeight;
            [XmlElement]
            public FENRARIXTuringEnums.EMediaSize fitToPaperName;
            [XmlElement]
            public EPdl driverPdl;
            [XmlElement]
            public String prnFilePath;
            [XmlElement]
            public String jobName;
            [XmlElement]
            public String queueName;
            /// <summary>
            /// Filled straight from the marshaled string in internal_PrintPreviewData, not decoded
            /// from a byte buffer like the three strings above.
            /// </summary>
            [XmlElement]
            public String turingString;

            /// <summary>
            /// Lines follow a fixed order that differs from the field order, so tools reading this
            /// dump see passthrough first and the strings last.
            /// </summary>
            public override string ToString()
            {
                String printPreviewDataString = String.Empty + Environment.NewLine;
                printPreviewDataString += "\tPassthrough : " + isPassthrough.ToString() + Environment.NewLine;
                printPreviewDataString += "\tNumber of copies : " + numberOfCopies.ToString() + Environment.NewLine;
                printPreviewDataString += "\tNumber of pages : " + numberOfPages.ToString() + Environment.NewLine;
                printPreviewDataString += "\tPaper Size width : " + paperSizeWidth.ToString() + Environment.NewLine;
                printPreviewDataString += "\tPaper Size height : " + paperSizeHeight.ToString() + Environment.NewLine;
                printPreviewDataString += "\tMax printer width : " + maxPrinterWidth.ToString() + Environment.NewLine;
                printPreviewDataString += "\tScaling percentage : " + scalingPercentage.ToString() + Environment.NewLine;
                printPreviewDataString += "\tFit to Size width : " + fitToWidth.ToString() + Environment.NewLine;
                printPreviewDataString += "\tFit to Size height : " + fitToHeight.ToString() + Environment.NewLine;
                printPreviewDataString += "\tFit to paper : " + fitToPaperName.ToString() + Environment.NewLine;
                printPreviewDataString += "\tPdl : " + driverPdl.ToString() + Environment.NewLine;
                printPreviewDataString += "\tSupported Arss: " + isArssSupported.ToString() + Environment.NewLine;
                printPreviewDataString += "\tSupported pure black and white: " + isPureBlackAndWhiteSupported.ToString() + Environment.NewLine;
                // This is the only bool printed as a label rather than True or False: true prints
                // "Sirius", false prints "Atlas".
                printPreviewDataString += "\tPlatform : " + (isSirius ? "Sirius" : "Atlas") + Environment.NewLine;
                printPreviewDataString += "\tPrn sended from driver : " + prnFilePath + Environment.NewLine;
                printPreviewDataString += "\tJob name : " + jobName + Environment.NewLine;
                printPreviewDataString += "\tQueue name : " + queueName + Environment.NewLine;
                printPreviewDataString += "\tTuring string : " + turingString + Environment.NewLine;

                return printPreviewDataString;
            }
        }

        /// <summary>
        /// Sequential layout keeps fields in declaration order under the fixed Size, so the native
        /// side must use the same order and types; each bool is marshaled as one byte and each int
        /// or enum as four.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 538)]
        public struct internal_SourceData
        {
            [MarshalAs(UnmanagedType.I1)]
            public bool isReady;
            [MarshalAs(UnmanagedType.I1)]
            public bool isInstalled;
            [MarshalAs(UnmanagedType.I4)]
            public int position;
            [MarshalAs(UnmanagedType.I4)]
            public int maxSourcesNumber;
            [MarshalAs(UnmanagedType.I4)]
            public int width;
            [MarshalAs(UnmanagedType.I4)]
            public int length;
            [MarshalAs(UnmanagedType.I4)]
            public int mediaId;
            [MarshalAs(UnmanagedType.I4)]
            public EBidiInputBinType sourceType;
            /// <summary>
            /// Holds exactly 512 raw bytes, which ToSourceData reads as UTF-16, so at most 256
            /// characters; for example the name "A4" arrives as bytes 41 00 34 00 followed by 00
            /// 00.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public Byte[] mediaName;

            /// <summary>
            /// Requires mediaName to be filled, since GetString throws on a null array, and to
            /// contain a null character, since IndexOf would otherwise return -1 and Substring
            /// would throw ArgumentOutOfRangeException.
            /// </summary>
            public SourceData ToSourceData()
            {
                SourceData newSource = new SourceData();
                newSource.isReady = this.isReady;
                newSource.isInstalled = this.isInstalled;
                newSource.position = this.position;
                newSource.maxSourcesNumber = this.maxSourcesNumber;
                newSource.width = this.width;
                newSource.length = this.length;
                newSource.mediaId = this.mediaId;
                newSource.sourceType = this.sourceType;

                // Decoding returns all 256 characters, including the terminator and the padding
                // after it, so the next line keeps only the text before the first null; the bytes
                // of "A4" give "A4".
                newSource.mediaName = Encoding.Unicode.GetString(mediaName);
                newSource.mediaName = newSource.mediaName.Substring(0, newSource.mediaName.IndexOf('\0'));

                return newSource;
            }
        }

        /// <summary>
        /// Same marshaling rules as internal_SourceData: field order, one-byte bools and four-byte
        /// ints and enums must match the native struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 1836)]
        public struct internal_PrintPreviewData
        {
            [MarshalAs(UnmanagedType.I1)]
            public bool isPureBlackAndWhiteSupported;
            /// <summary>
            /// Spelled isArrs here but copied into isArssSupported by ToPrintPreviewData, so
            /// renaming either field means updating that assignment.
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            public bool isArrsSupported;
            [MarshalAs(UnmanagedType.I1)]
            public bool isPassthrough;
            [MarshalAs(UnmanagedType.I1)]
            public bool isSirius;
            [MarshalAs(UnmanagedType.I4)]
            public int numberOfCopies;
            [MarshalAs(UnmanagedType.I4)]
            public int numberOfPages;
            [MarshalAs(UnmanagedType.I4)]
            public int paperSizeWidth;       // Paper size press indicator
            [MarshalAs(UnmanagedType.I4)]
            public int paperSizeHeight;
            [MarshalAs(UnmanagedType.I4)]
            public int maxPrinterWidth;
            [MarshalAs(UnmanagedType.I4)]
            public int scalingPercentage;    // Scaling percentage
            [MarshalAs(UnmanagedType.I4)]
            public int fitToWidth;           // Paper size fit to indicator
            [MarshalAs(UnmanagedType.I4)]
            public int fitToHeight;
            [MarshalAs(UnmanagedType.I4)]
            public FENRARIXTuringEnums.EMediaSize fitToPaperName;
            [MarshalAs(UnmanagedType.I4)]
            public EPdl driverPdl;
            /// <summary>
            /// The three byte buffers are decoded as UTF-16 by ToPrintPreviewData: prnFilePath and
            /// queueName, at 512 bytes, give at most 256 characters, and jobName, at 256 bytes,
            /// gives at most 128.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public Byte[] prnFilePath;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public Byte[] jobName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public Byte[] queueName;
            /// <summary>
            /// Unlike the byte buffers, this is marshaled as an inline string of 512 characters in
            /// the struct's default character set (ANSI, since no CharSet is given), and the
            /// marshaler ends it at the first null, so no trimming follows.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public String turingString;

            /// <summary>
            /// This method is used to convert the structure from returned by the driver to a built-in parameter.
            /// </summary>
            public PrintPreviewData ToPrintPreviewData()
            {
                // Scalars are copied one by one into a fresh struct, so their assignment order has
                // no effect; only the string conversions below can throw.
                PrintPreviewData returnStruct = new PrintPreviewData();
                returnStruct.numberOfCopies = this.numberOfCopies;
                returnStruct.isPassthrough = this.isPassthrough;
                returnStruct.isSirius = this.isSirius;
                returnStruct.numberOfPages = this.numberOfPages;
                returnStruct.paperSizeWidth = this.paperSizeWidth;
                returnStruct.paperSizeHeight = this.paperSizeHeight;
                returnStruct.maxPrinterWidth = this.maxPrinterWidth;
                returnStruct.scalingPercentage = this.scalingPercentage;
                returnStruct.fitToHeight = this.fitToHeight;
                returnStruct.fitToWidth = this.fitToWidth;
                returnStruct.fitToPaperName = this.fitToPaperName;
                returnStruct.driverPdl = this.driverPdl;
                returnStruct.isPureBlackAndWhiteSupported = this.isPureBlackAndWhiteSupported;
                returnStruct.isArssSupported = this.isArrsSupported;

                // Each buffer goes through the same decode-and-trim step as ToSourceData, with the
                // same precondition: it must be filled and hold a UTF-16 null character, or
                // GetString or Substring throws.
                returnStruct.prnFilePath = Encoding.Unicode.GetString(prnFilePath);
                returnStruct.prnFilePath = returnStruct.prnFilePath.Substring(0, returnStruct.prnFilePath.IndexOf('\0'));

                returnStruct.jobName = Encoding.Unicode.GetString(jobName);
                returnStruct.jobName = returnStruct.jobName.Substring(0, returnStruct.jobName.IndexOf('\0'));

                returnStruct.queueName = Encoding.Unicode.GetString(queueName);
                returnStruct.queueName = returnStruct.queueName.Substring(0, returnStruct.queueName.IndexOf('\0'));

                // Already a string ended by the marshaler, so it is assigned as is.
                returnStruct.turingString = this.turingString;

                return returnStruct;
            }
        }

        /// <summary>
        /// Has a marshaled layout only. Because turingString sits between the enum and percentage,
        /// percentage follows the 512 inline characters, and the native struct must keep this exact
        /// order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 524)]
        public struct DataFromPrintPreview
        {
            [MarshalAs(UnmanagedType.I4)]
            public Int32 paperSizeFitToWidth;
            [MarshalAs(UnmanagedType.I4)]
            public Int32 paperSizeFitToHeight;
            [MarshalAs(UnmanagedType.I4)]
            public FENRARIXTuringEnums.EMediaSize paperTypeFitTo;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
            public String turingString;
            [MarshalAs(UnmanagedType.I4)]
            public Int32 percentage;

            /// <summary>
            /// Lists percentage before paper type, which differs from the declaration order of the
            /// fields.
            /// </summary>
            public override string ToString()
            {
                String dataFromPrintPreviewString = String.Empty + Environment.NewLine;
                dataFromPrintPreviewString += "\tPaper size width : " + paperSizeFitToWidth.ToString() + Environment.NewLine;
                dataFromPrintPreviewString += "\tPaper size height : " + paperSizeFitToHeight.ToString() + Environment.NewLine;
                dataFromPrintPreviewString += "\tPercentage selected : " + percentage.ToString() + Environment.NewLine;
                dataFromPrintPreviewString += "\tPaper type fit to : " + paperTypeFitTo.ToString() + Environment.NewLine;
                dataFromPrintPreviewString += "\tTuring string : " + turingString + Environment.NewLine;

                return dataFromPrintPreviewString;
            }
        }
        #endregion

        #region enums
        /// <summary>
        /// Members are -1, 0, 1, 2 and 4; a marshaled value such as 3 that matches none of them
        /// still fits, and ToString prints it as a number.
        /// </summary>
        public enum EBidiInputBinType
        {
            EBidiInputBinUndefined = -1,
            EBidiInputBinNone = 0,  // No Input Bin
            EBidiInputBinTray = 1, // Input Tray
            EBidiInputBinRoll = 2, // BidiInputBinRoll
            EBidiInputBinManual = 4,  // Input Tray that support manual feeding
        }

        /// <summary>
        /// No member has the value 0, so a zero-initialized driverPdl, as in a new
        /// PrintPreviewData, prints "0" in ToString.
        /// </summary>
        public enum EPdl
        {
            ePdlPcl3 = 1,
            ePdlPdf = 2,
            ePdlXps = 3,
        }
        #endregion
    }
}
