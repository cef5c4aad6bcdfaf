// Stand-in for the printer driver's Turing service: the driver is a device that can't be had here, so this hands out the settings given to it.
using HostPreview.Common.Services.Interfaces;
using Turing.TuringWrapper;

namespace HostPreview.Common.Services
{
    /// <summary>
    /// Stand-in for the printer driver's Turing service
    /// </summary>
    public class TuringService : ITuringService
    {
        /// <summary>
        /// Initializes a new instance of the TuringService class
        /// </summary>
        /// <param name="driverFeaturesValues">The driver's settings for the job</param>
        public TuringService(DriverFeatureValues driverFeaturesValues)
        {
            this.DriverFeaturesValues = driverFeaturesValues;
        }

        /// <summary>
        /// Gets the driver's settings for the job
        /// </summary>
        public DriverFeatureValues DriverFeaturesValues { get; private set; }
    }
}
