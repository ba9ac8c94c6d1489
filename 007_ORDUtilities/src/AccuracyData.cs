using Bentley.DgnPlatformNET;

namespace ORD.Utilities
{
    /// <summary>
    /// simple class to combine precisionformat and its string representation into one class
    /// </summary>
    public class AccuracyData
    {
        /// <summary>
        /// internal holding spot for teh precisionformat enum
        /// </summary>
        private PrecisionFormat _stdPrecision;
        /// <summary>
        /// internal holding spot for the display value for the precision format enum value
        /// </summary>
        private string _displayValue;

        /// <summary>
        /// property for the inner precision format enum
        /// </summary>
        public PrecisionFormat StdPrecision
        {
            get { return _stdPrecision; }
            set { _stdPrecision = value; }
        }
        /// <summary>
        /// property for the display value for the precision format enum value
        /// </summary>
        public string DisplayValue
        {
            // This text is a sample of the format, such as "0.12" for two decimal places, and it
            // is also the key used when looking an entry up from the UI.
            get { return _displayValue; }
            set { _displayValue = value; }
        }

        /// <summary>
        /// constructor that sets both values at the same time
        /// </summary>
        /// <param name="NewStdPrecision"></param>
        /// <param name="NewDisplayValue"></param>
        public AccuracyData(PrecisionFormat NewStdPrecision, string NewDisplayValue)
        {
            // No argument is validated; a null display value is stored as it is.
            _stdPrecision = NewStdPrecision;
            _displayValue = NewDisplayValue;
        }

    }
}
