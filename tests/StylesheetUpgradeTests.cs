/*
 * Runs the stylesheet upgrader on a small XSLT that calls the old inr extension functions, then
 * checks the _ORD copy written beside it. The old calls must become cif calls with their precision
 * and format arguments dropped. No inr prefix may remain, and a cif-backed xslShowHelp parameter
 * must be added. Finally the result must load as an XSLT stylesheet.
 */
using System.IO;
using System.Reflection;
using System.Xml.Xsl;
using StylesheetUpgrade;
using Xunit;

namespace Tests
{
    public class StylesheetUpgradeTests
    {
        [Fact]
        public void UpgradeWritesOrdStylesheetThatCompiles()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string source = Path.Combine(dir, "report.xsl");
            File.WriteAllLines(source, new[]
            {
                "<?xml version=\"1.0\"?>",
                "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"",
                "    xmlns:inr=\"http://mycompany.com/mynamespace\">",
                "<xsl:param name=\"xslNorthingPrecision\" select=\"3\"/>",
                "<xsl:template match=\"/\">",
                "<xsl:value-of select=\"inr:northingFormat(1, $xslNorthingPrecision)\"/>",
                "<xsl:value-of select=\"inr:stationFormat(2,$xslStationFormat, $xslStationPrecision)\"/>",
                "</xsl:template>",
                "</xsl:stylesheet>",
            });
            // UpgradeStylesheet writes to a private static log form, which the test fills by
            // reflection so the upgrade has a form to log to.
            typeof(Program).GetField("_logForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new frmLog());

            Program.UpgradeStylesheet(source);

            // The output keeps the source's folder and name, with _ORD added before the extension.
            string upgraded = File.ReadAllText(Path.Combine(dir, "report_ORD.xsl"));
            Assert.Contains("xmlns:cif=\"cif\"", upgraded);
            Assert.Contains("cif:ordinateFormat(1)", upgraded);
            Assert.Contains("cif:stationFormat(2)", upgraded);
            Assert.DoesNotContain("inr:", upgraded);
            Assert.Contains("<xsl:param name=\"xslShowHelp\" select=\"cif:xslShowHelp\" />", upgraded);
            // cif's functions are supplied by the reporting host, so compiling checks the syntax only.
            new XslCompiledTransform().Load(Path.Combine(dir, "report_ORD.xsl"), XsltSettings.TrustedXslt, null);
        }
    }
}
