namespace HostPreview.Model
{
    /// <summary>
    /// Defines a basic feature 
    /// </summary>
    public interface IFeature
    {
        /// <summary>
        /// IFeatureOption's FeatureName names the feature each option belongs to.
        /// </summary>
        string FeatureName { get; }
    }
}
