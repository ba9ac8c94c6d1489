// Stand-in of the CAD host: the unit and precision enums, with the members that
// 007_ORDUtilities names (UnitDataList.cs, AccuracyDataList.cs).
namespace Bentley.DgnPlatformNET
{
    public enum StandardUnit
    {
        None,
        MetricMicrometers, MetricMillimeters, MetricCentimeters, MetricDecimeters, MetricMeters, MetricKilometers,
        EnglishMicroInches, EnglishMils, EnglishInches, EnglishFeet, EnglishYards, EnglishMiles,
        EnglishSurveyInches, EnglishSurveyFeet
    }

    public enum PrecisionFormat
    {
        DecimalWhole, Decimal1Place, Decimal2Places, Decimal3Places, Decimal4Places,
        Decimal5Places, Decimal6Places, Decimal7Places, Decimal8Places,
        FractionalHalf, FractionalQuarter, FractionalEighth, FractionalSixteenth,
        Fractional1_Over_32, Fractional1_Over_64, Fractional1_Over_128, Fractional1_Over_256,
        Scientific1Place, Scientific2Places, Scientific3Places, Scientific4Places,
        Scientific5Places, Scientific6Places, Scientific7Places, Scientific8Places
    }
}
