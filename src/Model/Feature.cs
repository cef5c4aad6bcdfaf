namespace HostPreview.Model
{
    /// <summary>
    /// Defines attributes of single feature
    /// </summary>
    public class Feature
    {
        /// <summary>
        /// Initializes a new instance of the Feature class
        /// </summary>
        /// <param name="featureName">Valid name of existing feature</param>
        public Feature(string featureName)
        {
            // The name is stored as given without checks, so null or empty is kept. Only this
            // constructor sets it.
            this.FeatureName = featureName;
        }

        /// <summary>
        /// Gets name of feature 
        /// </summary>
        public string FeatureName { get; private set; }
    }
}
