/*
 * Checks the ORD.Utilities lookup lists that pair display text with platform unit and precision
 * enums, and the model tally kept by the units configuration. Each list is queried both ways, by
 * display string and by enum. A failed lookup is expected to return a placeholder entry with empty
 * text rather than null.
 */
using Bentley.DgnPlatformNET;
using ORD.Utilities;
using Xunit;

namespace Tests.ORDUtilities
{
    public class ORDUtilitiesTests
    {
        [Fact]
        public void UnitListFindsByTextAndByUnit()
        {
            var units = new UnitDataList();
            // DisplayValues yields one string per entry, so its length must equal Count.
            Assert.Equal(units.Count, units.DisplayValues().Length);
            Assert.Equal(StandardUnit.EnglishSurveyFeet, units.FindByDisplayValue("US Survey Feet").StdUnit);
            Assert.Equal("'", units.FindByDisplayValue("US Survey Feet").DisplaySuffix);
            Assert.Equal("Millimeters", units.FindByStandardUnit(StandardUnit.MetricMillimeters).DisplayValue);
            // a miss gives the None placeholder, not null
            Assert.Equal(StandardUnit.None, units.FindByDisplayValue("Furlongs").StdUnit);
            Assert.Equal("", units.FindByDisplayValue("Furlongs").DisplayValue);
        }

        [Fact]
        public void AccuracyListFindsByTextAndByFormat()
        {
            var accuracies = new AccuracyDataList();
            Assert.Equal(PrecisionFormat.Fractional1_Over_64, accuracies.FindByDisplayValue("1/64").StdPrecision);
            Assert.Equal("1.123E+01", accuracies.FindByPrecisionFormat(PrecisionFormat.Scientific3Places).DisplayValue);
            Assert.Equal("0.12", accuracies.DisplayValues()[2]);
            // A miss falls back to DecimalWhole with empty text, the accuracy list's counterpart
            // of the None unit.
            var miss = accuracies.FindByDisplayValue("0.999");
            Assert.Equal(PrecisionFormat.DecimalWhole, miss.StdPrecision);
            Assert.Equal("", miss.DisplayValue);
        }

        [Fact]
        public void ModelUnitsConfigurationTalliesModels()
        {
            var config = new ModelUnitsConfiguration(1000, "Meters");
            config.IncrementModelCount();
            config.IncrementModelCount();
            // The tally is expected to start at one on construction, so two increments give 3.
            Assert.Equal(3, config.ModelCount);
            Assert.Equal(1000, config.Resolution);
            Assert.Equal("Meters", config.StorageUnitDescription);
        }
    }
}
