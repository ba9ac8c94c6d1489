/*
 * Holds a fixed list of MicroStation standard units with display names and short suffixes, in
 * metric, English and US survey groups split by separator rows. Lookups go by display name or by
 * unit and return the first match, or a new None entry with empty strings. DisplayValues lists
 * names in insertion order, separators included, so array indexes match collection indexes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Bentley.DgnPlatformNET;

namespace ORD.Utilities
{
    public class UnitDataList: Collection<UnitData>
    {
        /// <summary>
        /// Passing the separator text returns the first separator row, whose unit is None, just
        /// like a miss, but with a non-empty name.
        /// </summary>
        public UnitData FindByDisplayValue(string DisplayString)
        {
            UnitData ud = (from u in this
                           where u.DisplayValue == DisplayString
                           select u).FirstOrDefault();
            if (ud == null)
            {
                ud = new UnitData(StandardUnit.None, "", "");
            }
            return ud;
        }

        /// <summary>
        /// Looking up StandardUnit.None returns the first separator row, not the empty fallback.
        /// </summary>
        public UnitData FindByStandardUnit(StandardUnit StdUnit)
        {
            UnitData ud = (from u in this
                           where u.StdUnit == StdUnit
                           select u).FirstOrDefault();
            if (ud == null)
            {
                ud = new UnitData(StandardUnit.None, "", "");
            }
            return ud;
        }

        public string[] DisplayValues()
        {
            List<string> Vals = new List<string>();

            foreach (UnitData ud in this)
            {
                Vals.Add(ud.DisplayValue);
            }

            return Vals.ToArray();
        }


        /// <summary>
        /// Suffixes are not unique: survey inches and survey feet reuse the inch and foot marks, so
        /// a suffix alone cannot identify a unit.
        /// </summary>
        public UnitDataList()
        {
            // metric options
            Add(new UnitData(StandardUnit.MetricMicrometers, "Micrometers", "um"));
            Add(new UnitData(StandardUnit.MetricMillimeters, "Millimeters", "mm"));

            Add(new UnitData(StandardUnit.MetricCentimeters, "Centimeters", "cm"));
            Add(new UnitData(StandardUnit.MetricDecimeters, "Decimeters", "dm"));
            Add(new UnitData(StandardUnit.MetricMeters, "Meters", "m"));
            Add(new UnitData(StandardUnit.MetricKilometers, "Kilometers", "km"));

            // dummy seperator row
            Add(new UnitData(StandardUnit.None, "----------------", ""));

            // English units follow the first separator, ordered smallest to largest like the
            // metric group.
            Add(new UnitData(StandardUnit.EnglishMicroInches, "MicroInches", "ui"));
            Add(new UnitData(StandardUnit.EnglishMils, "Mils", "ml"));
            Add(new UnitData(StandardUnit.EnglishInches, "Inches", "\""));
            Add(new UnitData(StandardUnit.EnglishFeet, "Feet", "'"));
            Add(new UnitData(StandardUnit.EnglishYards, "Yards", "yd"));
            Add(new UnitData(StandardUnit.EnglishMiles, "Miles", "mi"));

            // dummy seperator row
            Add(new UnitData(StandardUnit.None, "----------------", ""));

            // The US survey units sit after a second separator, apart from the plain English inch
            // and foot.
            Add(new UnitData(StandardUnit.EnglishSurveyInches, "US Survey Inches", "\""));
            Add(new UnitData(StandardUnit.EnglishSurveyFeet, "US Survey Feet", "'"));
        }
    }
}
