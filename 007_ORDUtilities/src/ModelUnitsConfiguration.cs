/// <summary>
/// Simple class that is used to track the units settings of the MicroStation models
/// </summary>
namespace ORD.Utilities
{
    /// <summary>
    /// class to keep track of the units settings of a model in MicroStation
    /// </summary>
    public class ModelUnitsConfiguration
    {
        /// <summary>
        /// internal holding spot for resolution in micrometers
        /// </summary>
        private double _resolution;
        /// <summary>
        /// private holding spot for stroage unit description
        /// </summary>
        private string _storageUnitDesc;
        /// <summary>
        /// private holding spot for a model count (how many models this tracks)
        /// </summary>
        private int _modelCount;

        /// <summary>
        /// resolution in micrometers
        /// </summary>
        public double Resolution
        {
            // Stored as given with no unit conversion, so callers must pass micrometers to match
            // the other entries being compared.
            get { return _resolution; }
            set { _resolution = value; }
        }
        /// <summary>
        /// storage unit description
        /// </summary>
        public string StorageUnitDescription
        {
            get { return _storageUnitDesc; }
            set { _storageUnitDesc = value; }
        }
        /// <summary>
        /// model count (how many models share these settings)
        /// </summary>
        public int ModelCount
        {
            get { return _modelCount; }
            set { _modelCount = value; }
        }

        /// <summary>
        /// constructor to set resolution and storage unit information in 1 swoop
        /// </summary>
        /// <param name="NewResolution">new resolution value in micrometers</param>
        /// <param name="NewStoreagUnitDescription">new storage unit description</param>
        public ModelUnitsConfiguration(double NewResolution, string NewStoreagUnitDescription)
        {
            _resolution = NewResolution;
            _storageUnitDesc = NewStoreagUnitDescription;
            // Starts at one because the object is created for the first model found with this
            // resolution and storage unit, so a new entry already counts that model.
            _modelCount = 1;
        }

        /// <summary>
        /// Call once for each further model that matches an existing entry's resolution and storage
        /// unit. There is no upper check, so the count wraps if it passes int.MaxValue.
        /// </summary>
        public void IncrementModelCount()
        {
            _modelCount++;
        }
    }
}
