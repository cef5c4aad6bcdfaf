namespace HostPreview.Model
{
    /// <summary>
    /// Describes an Option of a Feature
    /// </summary>
    public interface IFeatureOption
    {
        /// <summary>
        /// Name of the Option
        /// </summary>
        string OptionName
        { get; }

        /// <summary>
        /// Name of the feature for which this is an Option
        /// </summary>
        string FeatureName
        { get; }
    }
}
