using Bentley.DgnPlatformNET;

namespace ORD.Utilities
{
    /// <summary>
    /// Simple class to tie StandardUnit and its corresponding string representation
    /// </summary>
    public class UnitData
    {
        /// <summary>
        /// internal holding spot for the StandardUnit enum value
        /// </summary>
        private StandardUnit _stdUnit;
        /// <summary>
        /// internal holding spot for the display value of the StandardUnit
        /// </summary>
        private string _displayValue;
        /// <summary>
        /// the short suffix for the associated StandardUnit, for easy conversion at end
        /// </summary>
        private string _displaySuffix;


        /// <summary>
        /// property for the inner StandardUnit enum value
        /// </summary>
        public StandardUnit StdUnit
        {
            get { return _stdUnit; }
            set { _stdUnit = value; }
        }
        /// <summary>
        /// propery for the inner UI display value representing the StandardUnit enum value
        /// </summary>
        public string DisplayValue
        {
            get { return _displayValue; }
            set { _displayValue = value; }
        }
        /// <summary>
        /// property for teh inner UI display value representing the suffix for the StandardUnit enum value
        /// </summary>
        public string DisplaySuffix
        {
            // Several units share a suffix, for example Inches and US Survey Inches both use a
            // double quote, so the suffix alone cannot identify a StandardUnit.
            get { return _displaySuffix; }
            set { _displaySuffix = value; }
        }

        /// <summary>
        /// constructor that sets both values at the same time
        /// </summary>
        /// <param name="NewStdUnit">new StandardUnit value</param>
        /// <param name="NewDisplayValue">new string display value for the StandardUnit</param>
        public UnitData(StandardUnit NewStdUnit, string NewDisplayValue, string NewDisplaySuffix)
        {
            // No argument is validated, so a null display value or suffix is stored as it is and
            // comes back from the properties unchanged.
            _stdUnit = NewStdUnit;
            _displayValue = NewDisplayValue;
            _displaySuffix = NewDisplaySuffix;
        }
    }
}
