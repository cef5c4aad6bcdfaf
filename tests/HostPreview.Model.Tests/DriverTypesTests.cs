/*
 * Checks that the driver's native preview and source blocks convert into their managed forms, and
 * that the preview data survives an XML round trip. Each conversion test builds a zeroed unmanaged
 * block and writes values at the byte offsets the native layout is expected to use. It then
 * marshals the block into the internal struct, converts it and compares field by field. Fields
 * that are left unwritten stay zero, so their asserts expect false or default values.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using Xunit;
using static ZalroRia.FENRARIXTuringMedias.FENRARIXTuringEnums;

namespace HostPreview.Model.Tests
{
    public class DriverTypesTests
    {
        /// <summary>
        /// Reads T from a zeroed native block of the given size after write fills it as the driver does.
        /// </summary>
        private static T ReadNative<T>(int size, Action<IntPtr> write)
        {
            IntPtr block = Marshal.AllocHGlobal(size);
            try
            {
                // AllocHGlobal leaves the memory uninitialised, so it is overwritten with zeros
                // first. Unwritten fields then read as zero, and so do the bytes after each
                // string, which ends any string written without its own NUL.
                Marshal.Copy(new byte[size], 0, block, size);
                write(block);
                // PtrToStructure builds the managed value from the block's bytes, so the result
                // stays valid after the block is freed.
                return Marshal.PtrToStructure<T>(block);
            }
            finally
            {
                // Freeing in finally keeps the block from leaking when the write callback or the
                // marshal call throws.
                Marshal.FreeHGlobal(block);
            }
        }

        private static void WriteBytes(IntPtr block, int offset, byte[] bytes)
        {
            // The offset is added to the pointer, so it counts bytes from the start of the block.
            Marshal.Copy(bytes, 0, block + offset, bytes.Length);
        }

        [Fact]
        public void PreviewDataFromDriverConvertsWithStringsCutAtNul()
        {
            var native = ReadNative<DriverTypes.internal_PrintPreviewData>(1836, block =>
            {
                // Bytes 0 to 3 hold the four flags in order. Only bytes 1 and 3 are set, so
                // isArssSupported and isSirius read true and the other two read false.
                Marshal.WriteByte(block, 1, 1);
                Marshal.WriteByte(block, 3, 1);
                Marshal.WriteInt32(block, 4, 2);
                Marshal.WriteInt32(block, 8, 5);
                Marshal.WriteInt32(block, 12, 210000);
                Marshal.WriteInt32(block, 16, 297000);
                Marshal.WriteInt32(block, 20, 914400);
                Marshal.WriteInt32(block, 24, 75);
                Marshal.WriteInt32(block, 28, 297000);
                Marshal.WriteInt32(block, 32, 420000);
                Marshal.WriteInt32(block, 36, (int)EMediaSize.ISOA3);
                Marshal.WriteInt32(block, 40, (int)DriverTypes.EPdl.ePdlPdf);
                // Text stays in the buffer after the NUL, so the conversion must stop at the first
                // NUL. The expected path is C:\spool\job.prn without the trailing "stale".
                WriteBytes(block, 44, Encoding.Unicode.GetBytes("C:\\spool\\job.prn\0stale"));
                WriteBytes(block, 556, Encoding.Unicode.GetBytes("Plan\0"));
                WriteBytes(block, 812, Encoding.Unicode.GetBytes("Plotter\0"));
                // This is written as one byte per character with no NUL; the zeroed bytes that
                // follow end the string.
                WriteBytes(block, 1324, Encoding.ASCII.GetBytes("turing"));
            });

            DriverTypes.PrintPreviewData data = native.ToPrintPreviewData();

            Assert.False(data.isPureBlackAndWhiteSupported);
            Assert.True(data.isArssSupported);
            Assert.False(data.isPassthrough);
            Assert.True(data.isSirius);
            Assert.Equal(2, data.numberOfCopies);
            Assert.Equal(5, data.numberOfPages);
            Assert.Equal(210000, data.paperSizeWidth);
            Assert.Equal(297000, data.paperSizeHeight);
            Assert.Equal(914400, data.maxPrinterWidth);
            Assert.Equal(75, data.scalingPercentage);
            Assert.Equal(297000, data.fitToWidth);
            Assert.Equal(420000, data.fitToHeight);
            Assert.Equal(EMediaSize.ISOA3, data.fitToPaperName);
            Assert.Equal(DriverTypes.EPdl.ePdlPdf, data.driverPdl);
            Assert.Equal("C:\\spool\\job.prn", data.prnFilePath);
            Assert.Equal("Plan", data.jobName);
            Assert.Equal("Plotter", data.queueName);
            Assert.Equal("turing", data.turingString);
        }

        [Fact]
        public void SourceDataFromDriverConvertsWithMediaNameCutAtNul()
        {
            // Sizing the block with Marshal.SizeOf makes it match the struct exactly.
            var native = ReadNative<DriverTypes.internal_SourceData>(Marshal.SizeOf<DriverTypes.internal_SourceData>(), block =>
            {
                // Only byte 0 is set among the flags, so isReady reads true and isInstalled keeps
                // its zero default.
                Marshal.WriteByte(block, 0, 1);
                Marshal.WriteInt32(block, 4, 2);
                Marshal.WriteInt32(block, 8, 3);
                Marshal.WriteInt32(block, 12, 914400);
                Marshal.WriteInt32(block, 16, 50000000);
                Marshal.WriteInt32(block, 20, 7);
                Marshal.WriteInt32(block, 24, (int)DriverTypes.EBidiInputBinType.EBidiInputBinRoll);
                // "Coated" follows the NUL, so mediaName must come back as "Bond" alone.
                WriteBytes(block, 28, Encoding.Unicode.GetBytes("Bond\0Coated"));
            });

            DriverTypes.SourceData source = native.ToSourceData();

            Assert.True(source.isReady);
            Assert.False(source.isInstalled);
            Assert.Equal(2, source.position);
            Assert.Equal(3, source.maxSourcesNumber);
            Assert.Equal(914400, source.width);
            Assert.Equal(50000000, source.length);
            Assert.Equal(7, source.mediaId);
            Assert.Equal(DriverTypes.EBidiInputBinType.EBidiInputBinRoll, source.sourceType);
            Assert.Equal("Bond", source.mediaName);
        }

        [Fact]
        public void PreviewDataSerializesAsPreviewDataElementAndReadsBack()
        {
            var data = new DriverTypes.PrintPreviewData
            {
                isSirius = true,
                numberOfPages = 3,
                fitToPaperName = EMediaSize.ISOA1,
                driverPdl = DriverTypes.EPdl.ePdlPcl3,
                jobName = "Plan"
            };
            // Writing to text and reading it back checks both the root element name and that every
            // field survives, whether it was set or left at its default.
            var serializer = new XmlSerializer(typeof(DriverTypes.PrintPreviewData));
            var writer = new StringWriter();

            serializer.Serialize(writer, data);
            var read = (DriverTypes.PrintPreviewData)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Contains("<PREVIEWDATA", writer.ToString());
            // Assert.Equal uses the type's equality, so the test fails if the round trip loses or
            // changes any field.
            Assert.Equal(data, read);
        }
    }
}
