/*
 * Holds a fixed catalogue of precision formats, each paired with a sample string, and looks
 * entries up in either direction. The constructor fills it in decimal, fractional and scientific
 * order, and DisplayValues returns the sample strings in that same order. Both lookups return the
 * first match and never return null: a miss yields a new DecimalWhole entry with an empty display
 * string that is not in the collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Bentley.DgnPlatformNET;

namespace ORD.Utilities
{
    public class AccuracyDataList: Collection<AccuracyData>
    {
        /// <summary>
        /// Matches by exact, case-sensitive string equality, so "0.12" finds Decimal2Places while
        /// "0,12" or " 0.12" falls through to the fallback.
        /// </summary>
        public AccuracyData FindByDisplayValue(string DisplayString)
        {
            AccuracyData ud = (from u in this
                               where u.DisplayValue == DisplayString
                               select u).FirstOrDefault();
            if (ud == null)
            {
                // The real DecimalWhole entry displays "0", so an empty DisplayValue is how a
                // caller can tell a miss from a hit on that format.
                ud = new AccuracyData(PrecisionFormat.DecimalWhole, "");
            }
            return ud;
        }

        /// <summary>
        /// If a format were added twice, only its first entry would ever be returned here.
        /// </summary>
        public AccuracyData FindByPrecisionFormat(PrecisionFormat StdPrecision)
        {
            AccuracyData ud = (from u in this
                               where u.StdPrecision == StdPrecision
                               select u).FirstOrDefault();
            if (ud == null)
            {
                // Any format not added in the constructor, such as one outside the decimal,
                // fractional and scientific groups, ends up here.
                ud = new AccuracyData(PrecisionFormat.DecimalWhole, "");
            }
            return ud;
        }

        /// <summary>
        /// Index i of the returned array is the display value of item i, so a selected index maps
        /// straight back to the collection.
        /// </summary>
        public string[] DisplayValues()
        {
            List<string> Vals = new List<string>();

            foreach (AccuracyData ud in this)
            {
                Vals.Add(ud.DisplayValue);
            }

            return Vals.ToArray();
        }

        /// <summary>
        /// Insertion order sets the order of DisplayValues and decides which entry wins when two
        /// entries match.
        /// </summary>
        public AccuracyDataList()
        {
            // decimal precisions
            Add(new AccuracyData(PrecisionFormat.DecimalWhole, "0"));
            Add(new AccuracyData(PrecisionFormat.Decimal1Place, "0.1"));
            Add(new AccuracyData(PrecisionFormat.Decimal2Places, "0.12"));
            Add(new AccuracyData(PrecisionFormat.Decimal3Places, "0.123"));
            Add(new AccuracyData(PrecisionFormat.Decimal4Places, "0.1234"));
            Add(new AccuracyData(PrecisionFormat.Decimal5Places, "0.12345"));
            Add(new AccuracyData(PrecisionFormat.Decimal6Places, "0.123456"));
            Add(new AccuracyData(PrecisionFormat.Decimal7Places, "0.1234567"));
            Add(new AccuracyData(PrecisionFormat.Decimal8Places, "0.12345678"));

            // fractional precsions
            Add(new AccuracyData(PrecisionFormat.FractionalHalf, "1/2"));
            Add(new AccuracyData(PrecisionFormat.FractionalQuarter, "1/4"));
            Add(new AccuracyData(PrecisionFormat.FractionalEighth, "1/8"));
            Add(new AccuracyData(PrecisionFormat.FractionalSixteenth, "1/16"));
            Add(new AccuracyData(PrecisionFormat.Fractional1_Over_32, "1/32"));
            Add(new AccuracyData(PrecisionFormat.Fractional1_Over_64, "1/64"));
            Add(new AccuracyData(PrecisionFormat.Fractional1_Over_128, "1/128"));
            Add(new AccuracyData(PrecisionFormat.Fractional1_Over_256, "1/256"));

            // scientific precisions
            Add(new AccuracyData(PrecisionFormat.Scientific1Place, "1.1E+01"));
            Add(new AccuracyData(PrecisionFormat.Scientific2Places, "1.12E+01"));
            Add(new AccuracyData(PrecisionFormat.Scientific3Places, "1.123E+01"));
            Add(new AccuracyData(PrecisionFormat.Scientific4Places, "1.1234E+01"));
            Add(new AccuracyData(PrecisionFormat.Scientific5Places, "1.12345E+01"));
            Add(new AccuracyData(PrecisionFormat.Scientific6Places, "1.123456E+01"));
            Add(new AccuracyData(PrecisionFormat.Scientific7Places, "1.1234567E+01"));
            Add(new AccuracyData(PrecisionFormat.Scientific8Places, "1.12345678E+01"));
        }
    }
}
