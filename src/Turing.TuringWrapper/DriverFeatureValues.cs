using static ZalroRia.FENRARIXTuringMedias.FENRARIXTuringEnums;

namespace Turing.TuringWrapper
{
    /// <summary>
    /// The driver's settings for the job that the preview applies to the page
    /// </summary>
    public class DriverFeatureValues
    {
        /// <summary>
        /// Gets or sets the colour mode
        /// </summary>
        public EOutputColor OutputColor { get; set; }

        /// <summary>
        /// Gets or sets the scaling mode
        /// </summary>
        public EScalingMode ScalingMode { get; set; }

        /// <summary>
        /// Gets or sets the rotation
        /// </summary>
        public ERotate Rotate { get; set; }

        /// <summary>
        /// Gets or sets the mirror mode
        /// </summary>
        public EMirror Mirror { get; set; }

        /// <summary>
        /// Gets or sets whether the blank areas are removed
        /// </summary>
        public EOnOff RemoveBlankAreas { get; set; }

        /// <summary>
        /// Gets or sets the margins layout
        /// </summary>
        public EMarginsLayout MarginsLayout { get; set; }
    }
}
