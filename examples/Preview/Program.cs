/*
 * Turns a page image into a printer preview and writes it as a PNG file. The first two arguments
 * are the input and output paths, and each later Setting=Member argument sets one enum property on
 * the driver settings. Those settings go to a TuringService, which is registered with
 * ServiceLocator before ImageManager builds the preview.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Media.Imaging;
using HostPreview.AppServices;
using HostPreview.Common.Services;
using HostPreview.Common.Services.Interfaces;
using HostPreview.Model.Managers.Image;
using Turing.TuringWrapper;
using static ZalroRia.FENRARIXTuringMedias.FENRARIXTuringEnums;

namespace Preview
{
    /// <summary>
    /// Previews a page as the printer will produce it: Preview.exe page.png preview.png [Setting=Member ...]
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Reads the page and the driver's settings, and writes the preview as PNG
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            var values = new DriverFeatureValues();
            for (int i = 2; i < args.Length; i++)
            {
                // An argument such as Quality=High sets the Quality property to EQuality.High; an
                // unknown property name leaves property null, so SetValue throws.
                string[] setting = args[i].Split('=');
                PropertyInfo property = typeof(DriverFeatureValues).GetProperty(setting[0]);
                property.SetValue(values, Enum.Parse(property.PropertyType, setting[1]));
            }

            ServiceLocator.Register<ITuringService>(new TuringService(values));

            // OnLoad reads the whole image during creation, so the file is not held open
            // afterwards.
            BitmapSource page = BitmapFrame.Create(new Uri(Path.GetFullPath(args[0])), BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
            var pageMeasures = new Tuple<double, double>(210000, 297000);
            var fitToMeasures = new Tuple<double, double>(297000, 420000);
            BitmapSource preview = new ImageManager().InitialImage(page, 610000, 5, true, pageMeasures, (int)EMediaSize.ISOA3, 50, fitToMeasures, out Tuple<double, double> ratioAfterRba);

            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(preview));
            // File.Create overwrites any existing output file.
            using (FileStream output = File.Create(args[1]))
            {
                encoder.Save(output);
            }
        }
    }
}
