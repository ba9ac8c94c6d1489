/*
 * Checks that ETData reads element templates from an XML file and an XIN file, and that templates
 * written to an xlsx workbook or to XML load back unchanged. MakeXml and TempFile supply the input
 * and output files, and AssertMadeTemplates compares a loaded ETData with the two templates
 * MakeXml describes. Every test assigns a new Form1 to the static Program.MainForm before building
 * an ETData, because the status text the tests check is read from that form's txtStatus.
 * Program.Units is also static and shared: the form or the test sets it before loading.
 * OnCommaLocale runs the number-sensitive steps under a comma-decimal culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Civil_ElementTemplate_Utility;
using Xunit;

namespace Tests.CivilElementTemplateUtility
{
    public class ETDataTests
    {
        /// <summary>
        /// Each call makes its own random directory under the temp folder, so tests never share or
        /// overwrite each other's files. The file is written only when text is given; otherwise the
        /// returned path is free to be used as an output target.
        /// </summary>
        private static string TempFile(string name, string text = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name);
            if (text != null) File.WriteAllText(file, text);
            return file;
        }

        // Runs a job on a machine whose decimal separator is a comma; the files it writes stay
        // culture-neutral.
        private static T OnCommaLocale<T>(Func<T> job)
        {
            // The current culture is saved and then restored in finally, so the German culture
            // cannot leak into later tests even when the job throws.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE formats one and a half as "1,5". Any write or parse that depends on the
            // current culture gives a different result inside the job.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                return job();
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        // Two templates: Roads\Kerbs\EP (level "007", colour 5, text height 1, low points level "007")
        // and Roads\CL.
        private static string MakeXml()
        {
            // The tree holds four NodeData elements. Only the two with allowChildren="false" (EP
            // and CL) are the templates that AssertMadeTemplates counts.
            return TempFile("templates.xml",
                "<DgnData><ElementTemplates><NodeData name=\"Roads\" allowChildren=\"true\">" +
                "<NodeData name=\"Kerbs\" allowChildren=\"true\"><NodeData name=\"EP\" allowChildren=\"false\"><ECXAttrData>" +
                "<Ustn_ElementParams xmlns=\"Ustn_ElementParams.01.00\"><Levels><Level><Value>007</Value></Level></Levels>" +
                "<Colors><Color><Value>5</Value></Color></Colors>" +
                "<TextStyleOverrides><TextStyleOverride><TextHeight>1</TextHeight></TextStyleOverride></TextStyleOverrides>" +
                "</Ustn_ElementParams><DTMElement_TemplateExtender_Class xmlns=\"DTMElement_TemplateExtender_Schema.01.00\">" +
                "<ContoursDisplayed>true</ContoursDisplayed><LowPoints><LowPoints_Level>007</LowPoints_Level></LowPoints>" +
                "</DTMElement_TemplateExtender_Class></ECXAttrData></NodeData></NodeData>" +
                "<NodeData name=\"CL\" allowChildren=\"false\"><ECXAttrData><Ustn_ElementParams xmlns=\"Ustn_ElementParams.01.00\">" +
                "<Weights><Weight><Value>3</Value></Weight></Weights></Ustn_ElementParams></ECXAttrData></NodeData>" +
                "</NodeData></ElementTemplates></DgnData>");
        }

        /// <summary>
        /// Only the text height uses the tolerance. Level, colour and weight are compared as
        /// strings, so the leading zeros of "007" must survive every load. The colour value 5 has
        /// to come back as a colour-table entry named "5".
        /// </summary>
        private static void AssertMadeTemplates(ETData data, double tolerance)
        {
            Assert.Equal(2, data.CountElementTemplates());
            ECXAttrData attr = MDBDataTests.Find(data.ElmTemplates, @"Roads\Kerbs\EP").ECXAttrData;
            Ustn_ElementParams ep = attr.Ustn_ElementParams;
            Assert.Equal("007", ep.Levels[0].Value);
            Assert.Equal("007", attr.DTMElement_TemplateExtender_Class.LowPoints.LowPoints_Level);
            Assert.Equal(ColorDefinitionType.ColorTable, ep.Colors[0].ColorType);
            Assert.Equal("5", ep.Colors[0].ColorName);
            // This parse runs after OnCommaLocale has restored the culture, so it uses the test's
            // own culture and not de-DE.
            Assert.Equal(1, double.Parse(ep.TextStyleOverrides[0].TextHeight), tolerance);
            Assert.Equal("3", MDBDataTests.Find(data.ElmTemplates, @"Roads\CL").ECXAttrData.Ustn_ElementParams.Weights[0].Value);
        }

        [Fact]
        public void XmlSourceLoads()
        {
            // ETData writes its status to Program.MainForm.txtStatus, so a form must exist before
            // any load.
            Program.MainForm = new Form1();
            AssertMadeTemplates(new ETData(MakeXml(), SourceType.XML, DataOption.None, MDBSourceType.NONE), 0);
        }

        // The unit chosen directly on the form enables the export and sets Program.Units; the unit
        // system is stored before the rows are written (they are scaled by it) and every header
        // column is text before the values, so "007" stays text. The lengths read back are the
        // same on a comma locale.
        [Theory]
        [InlineData("Imperial", 1e-4)]
        [InlineData("Metric", 0)]
        public void ExportToXlsxLoadsBackTheSameTemplates(string units, double tolerance)
        {
            Program.MainForm = new Form1();
            // Form1_Shown is private. It is invoked by reflection, with the sender and EventArgs
            // an event handler expects, to run the form's shown-time setup without showing a
            // window.
            typeof(Form1).GetMethod("Form1_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Program.MainForm, new object[] { Program.MainForm, EventArgs.Empty });
            ((System.Windows.Forms.RadioButton)Program.MainForm.Controls.Find("rdo" + units, true)[0]).Checked = true;
            Assert.True(Program.MainForm.Controls.Find("btnExportToXLS", true)[0].Enabled);
            Assert.Equal(units, Program.Units.ToString());
            ((System.Windows.Forms.RadioButton)Program.MainForm.Controls.Find("rdoSourceXIN", true)[0]).Checked = true;
            Assert.True(Program.MainForm.Controls.Find("btnExportToXLS", true)[0].Enabled);
            ETData data = new ETData(MakeXml(), SourceType.XML, DataOption.None, MDBSourceType.NONE);
            string xlsx = TempFile("templates.xlsx");

            // Both the save and the reload run under de-DE. A number written in one culture and
            // parsed in another would show up as a changed text height.
            ETData loaded = OnCommaLocale(() =>
            {
                data.SaveToExcelSpreadsheet(xlsx, units);
                return new ETData(xlsx, SourceType.XLS, DataOption.None, MDBSourceType.NONE);
            });

            Assert.Contains("2 Element Templates written to spreadsheet", Program.MainForm.txtStatus.Text);
            // Imperial allows 1e-4 because the text height is scaled by the unit system on export
            // and need not come back as exactly 1. Metric must come back exact.
            AssertMadeTemplates(loaded, tolerance);
        }

        [Fact]
        public void ExportToXmlLoadsBackTheSameTemplates()
        {
            Program.MainForm = new Form1();
            string xlsx = TempFile("templates.xlsx");
            // The chain is XML, then workbook (Metric), then ETData, then XML. It ends by loading
            // that XML, so every step must carry all fields.
            new ETData(MakeXml(), SourceType.XML, DataOption.None, MDBSourceType.NONE).SaveToExcelSpreadsheet(xlsx, "Metric");
            ETData data = new ETData(xlsx, SourceType.XLS, DataOption.None, MDBSourceType.NONE);
            string xml = TempFile("export.xml");

            // SaveToElementTemplateXML returns the number of templates written: two, one each for
            // EP and CL.
            Assert.Equal(2, data.SaveToElementTemplateXML(xml));

            AssertMadeTemplates(new ETData(xml, SourceType.XML, DataOption.None, MDBSourceType.NONE), 0);
        }

        [Fact]
        public void XinSourceMakesOneTemplatePerContextAndKind()
        {
            Program.MainForm = new Form1();
            // The unit system is set directly because this test never runs Form1_Shown or picks a
            // unit button.
            Program.Units = UnitSystem.Imperial;
            // The named symbology EP has a plan line, a default text and a default point
            // symbology, so it yields three templates. The second NamedSymbology has no ItemName,
            // and the status line counts only one.
            string xin = TempFile("roads.xin",
                "<InRoads><NamedSymbologyCollection><NamedSymbology ItemName=\"EP\">" +
                "<PlanLineSymbology><LineSymbology LayerName=\"EP_Level\" ColorValue=\"3\" Weight=\"2\" LineTypeName=\"0\"/></PlanLineSymbology>" +
                "<DefaultTextSymbology><BaseTextSymbology LayerName=\"EP_Text\" TextHeight=\"3.2808399\"/></DefaultTextSymbology>" +
                "<DefaultPointSymbology><BasePointSymbology LayerName=\"EP_Cell\" Name=\"EPCELL\" XScale=\"2.5\"/></DefaultPointSymbology>" +
                "</NamedSymbology><NamedSymbology Description=\"no name\"/></NamedSymbologyCollection></InRoads>");

            ETData data = OnCommaLocale(() => new ETData(xin, SourceType.XIN, DataOption.XINFeatures, MDBSourceType.NONE));

            Assert.Equal(3, data.CountElementTemplates());
            Assert.Contains("Named Symbologies obtained: 1", Program.MainForm.txtStatus.Text);
            // Template paths are file name, context, kind and item name. The point's XScale of 2.5
            // becomes the scale "2.5,1,1", with Y and Z at 1. Although the file was loaded under
            // de-DE, the decimal point is kept.
            Assert.Equal("2.5,1,1", MDBDataTests.Find(data.ElmTemplates, @"roads.xin\Default\Points\EP").ECXAttrData.Ustn_ElementParams.Scales[0].Value);
            Assert.Equal("EP_Level", MDBDataTests.Find(data.ElmTemplates, @"roads.xin\Plan\Lines\EP").ECXAttrData.Ustn_ElementParams.Levels[0].Value);
            Ustn_ElementParams text = MDBDataTests.Find(data.ElmTemplates, @"roads.xin\Default\Text\EP").ECXAttrData.Ustn_ElementParams;
            Assert.Equal("EP_Text", text.Levels[0].Value);
        }

        [Fact]
        public void CommandLinePathStaysInTheBoxWhenTheFormIsShown()
        {
            Form1 form = new Form1();
            form.txtSourceFile.Text = "/data/roads.xml";

            // The path is put in the box before the Shown handler runs; the handler must leave
            // text that is already there alone.
            typeof(Form1).GetMethod("Form1_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

            Assert.Equal("/data/roads.xml", form.txtSourceFile.Text);
        }
    }
}
