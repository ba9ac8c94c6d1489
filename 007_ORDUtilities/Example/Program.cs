using System;
using Bentley.DgnPlatformNET;
using ORD.Utilities;

// Lists the units and the precisions, finds one of each by its text and by its enum value, then tallies
// three models that share one unit configuration.
class Program
{
    static void Main()
    {
        var units = new UnitDataList();
        foreach (UnitData u in units) Console.WriteLine("unit: " + u.DisplayValue + " (" + u.DisplaySuffix + ") = " + u.StdUnit);
        var accuracies = new AccuracyDataList();
        foreach (AccuracyData a in accuracies) Console.WriteLine("precision: " + a.DisplayValue + " = " + a.StdPrecision);
        Console.WriteLine("\"Feet\" -> " + units.FindByDisplayValue("Feet").StdUnit + "; MetricMeters -> " + units.FindByStandardUnit(StandardUnit.MetricMeters).DisplayValue);
        Console.WriteLine("\"0.123\" -> " + accuracies.FindByDisplayValue("0.123").StdPrecision + "; FractionalEighth -> " + accuracies.FindByPrecisionFormat(PrecisionFormat.FractionalEighth).DisplayValue);
        var config = new ModelUnitsConfiguration(1000, units.FindByStandardUnit(StandardUnit.MetricMeters).DisplayValue);
        config.IncrementModelCount();
        config.IncrementModelCount();
        Console.WriteLine("configuration: resolution " + config.Resolution + ", storage unit " + config.StorageUnitDescription + ", " + config.ModelCount + " models");
    }
}
