using Turing.TuringWrapper;

namespace HostPreview.Common.Services.Interfaces
{
    /// <summary>
    /// Service that talks to the printer driver
    /// </summary>
    public interface ITuringService
    {
        /// <summary>
        /// Gets the driver's settings for the job
        /// </summary>
        DriverFeatureValues DriverFeaturesValues { get; }
    }
}
