/*
 * Checks the MELMELINData round trip between a template library file and an Excel workbook.
 * MakeLibrary writes a small library into a new temp folder. The tests detect its units, export
 * it, or export it, edit the workbook with ClosedXML and merge it back through ExportEditAndMerge.
 * They then read the reloaded library, or check that a file that fails validation is left as it
 * was. Status messages are read from Program.MainForm, which the constructor sets before each
 * test.
 */
using System.IO;
using BriviFen;
using ClosedXML.Excel;
using Xunit;

namespace Tests.BriviFenJobs
{
    public class BriviFenTests
    {
        public BriviFenTests()
        {
            // The data classes report to the main form's status box.
            Program.MainForm = new Form1();
        }

        // A library of two templates, each with two points and a component, plus a point name list.
        private static string MakeLibrary(string units, string root = "Root")
        {
            // Each # becomes 1 or 2, giving Lane1 and Lane2 with oids {00000001} and {00000002}.
            // Each template has points 001 and EOP and component Pave.
            string template =
                "<Template name=\"Lane#\" oid=\"{0000000#}\" description=\"Lane #\"><Points>" +
                "<Point name=\"001\" style=\"Centerline\"><Constraint type=\"Horizontal\" value=\"0\" /><Constraint type=\"Vertical\" value=\"0\" /></Point>" +
                "<Point name=\"EOP\" style=\"Edge\" superelevationFlag=\"true\"><Constraint type=\"Horizontal\" value=\"12\" /><Constraint type=\"Slope\" value=\"-0.02\" /></Point>" +
                "</Points><Components>" +
                "<Component name=\"Pave\" type=\"Simple\" material=\"Asphalt\" description=\"1/2\" excludeFromTopBottomMesh=\"false\" isClosed=\"true\" />" +
                "</Components></Template>";
            // Each call writes into its own random temp folder.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Road.melmelin");
            // The root element name can be changed so a test can produce a library that fails
            // validation.
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><InRoads xmlns=\"InRoads\" linearUnits=\"" + units + "\"><" + root + ">" +
                "<Category name=\"Root\"><Category name=\"Roads\">" + template.Replace("#", "1") + template.Replace("#", "2") + "</Category></Category>" +
                "<PointList><PointListEntry name=\"CL\" style=\"Centerline\" /></PointList></" + root + "></InRoads>");
            return file;
        }

        [Fact]
        public void PickDetectsMetricLibrary()
        {
            Assert.True(MELMELINData.IsMelmelinMetric(MakeLibrary("METRIC")));
            Assert.False(MELMELINData.IsMelmelinMetric(MakeLibrary("Imperial")));
        }

        [Fact]
        public void ExportWritesTemplatesPointsAndComponents()
        {
            string library = MakeLibrary("Imperial");
            string xlsx = Path.ChangeExtension(library, ".xlsx");

            new MELMELINData(library).SaveToExcel(xlsx, false);

            using (var wb = new XLWorkbook(xlsx))
            {
                Assert.Equal("Imperial", wb.Worksheet("Template Library Units").Cell(2, 1).GetString());
                Assert.Equal("Lane 2", wb.Worksheet("Templates").Cell(3, 5).GetString());
                // One row per point, with a blank row before each template's rows after the first.
                Assert.Equal("EOP", wb.Worksheet("Template Points").Cell(6, 5).GetString());
                Assert.Equal("12", wb.Worksheet("Template Points").Cell(6, 14).GetString());
                Assert.Equal("Asphalt", wb.Worksheet("Template Components").Cell(4, 6).GetString());
                Assert.Equal("Centerline", wb.Worksheet("Point Name List").Cell(2, 3).GetString());
            }
            // Two templates with two points each give four point rows; one component each gives
            // two component rows.
            Assert.Contains("4 Template Points written to spreadsheet\r\n2 Template Components written", Program.MainForm.txtStatus.Text);
        }

        private static void ExportEditAndMerge(string library)
        {
            string xlsx = Path.ChangeExtension(library, ".xlsx");
            new MELMELINData(library).SaveToExcel(xlsx, false);
            using (var wb = new XLWorkbook(xlsx))
            {
                // Templates row 2 is Lane1. Point rows 2 and 3 are Lane1's 001 and EOP. Component
                // row 4 is Lane2's Pave, after a blank row.
                wb.Worksheet("Templates").Cell(2, 5).Value = "Two lanes";
                wb.Worksheet("Template Points").Cell(2, 6).Value = "Crown";
                wb.Worksheet("Template Points").Cell(3, 6).Value = "Edge of pavement";
                wb.Worksheet("Template Components").Cell(4, 6).Value = "Concrete";
                // Row 3 comes after CL, so this adds a second point name.
                wb.Worksheet("Point Name List").Cell(3, 2).Value = "EOP";
                wb.Save();
            }
            // Reads the edited workbook and merges it into the library file in place.
            new MELMELINData(xlsx, true).MergeIntoMelmelinFile(library);
        }

        [Fact]
        public void MergeWritesEditedStyleMaterialAndDescription()
        {
            string library = MakeLibrary("Imperial");

            ExportEditAndMerge(library);

            // The library is only replaced once the merged copy validates against TemplateLibrary.xsd.
            Assert.Contains("Merged MELMELIN file successfully validated", Program.MainForm.txtStatus.Text);
            var data = new MELMELINData(library);
            Assert.Equal("Two lanes", data.Templates["{00000001}"].Description);
            Assert.Equal("Edge of pavement", data.Templates["{00000001}"].FindPoint("EOP").FeatureName);
            // Lane2's EOP keeps its original Edge style, because only Lane1's point rows were
            // edited.
            Assert.Equal("Edge", data.Templates["{00000002}"].FindPoint("EOP").FeatureName);
            Assert.Equal("Concrete", data.Templates["{00000002}"].FindComponent("Pave").FeatureName);
            // Text the export wrote comes back as written: a point named "001", a flag "true", a description "1/2".
            Assert.Equal("Crown", data.Templates["{00000001}"].FindPoint("001").FeatureName);
            Assert.Equal("true", data.Templates["{00000002}"].FindPoint("EOP").SuperFlag);
            Assert.Equal("1/2", data.Templates["{00000002}"].FindComponent("Pave").Description);
            // Index 1 is the entry added in row 3 of the Point Name List sheet.
            Assert.Equal("EOP", data.PointList[1].Name);
        }

        [Fact]
        public void MergeKeepsAFileThatIsNotATemplateLibrary()
        {
            // With Alignments as the root, the merged copy does not validate.
            string library = MakeLibrary("Imperial", "Alignments");
            string before = File.ReadAllText(library);

            ExportEditAndMerge(library);

            Assert.Contains("Error validating MELMELIN file", Program.MainForm.txtStatus.Text);
            // The library text is unchanged byte for byte.
            Assert.Equal(before, File.ReadAllText(library));
        }
    }
}
