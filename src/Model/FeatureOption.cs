namespace HostPreview.Model
{
    /// <summary>
    /// Defines attributes of single feature option
    /// </summary>
    public class FeatureOption : IFeatureOption
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FeatureOption" />class 
        /// </summary>
        /// <param name="featureOptionName">Valid name of existing feature option</param>
        /// <param name="featureName">Valid name of existing feature</param>
        public FeatureOption(string featureOptionName, string featureName)
        {
            // The parameter order is option name first, then feature name. Both are unchecked
            // strings, so swapped arguments compile and silently exchange the two properties.
            this.FeatureName = featureName;
            this.OptionName = featureOptionName;
        }

        /// <summary>
        /// Gets option name
        /// </summary>
        public string OptionName { get; private set; }

        /// <summary>
        /// Gets name of feature that option is a part of
        /// </summary>
        public string FeatureName { get; private set; }
    }
}
