/*
 * Builds small feature-definition and feature-symbology documents and checks three things:
 * XmlSerializer writes and reads them back unchanged, Helper.SortFeatures orders definitions by
 * kind, then path, then name, and Helper.GetContentType tells the two document types apart.
 * Definitions and Symbologies make fresh object graphs on each call, so no test sees another's
 * changes.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Bentley.ContentManagementShuttle;
using Xunit;

namespace Tests.ContentManagementShuttle
{
    public class ContentManagementTests
    {
        static FeatureDefinition Definition(string path, string name, object item)
        {
            // The item passed in becomes the definition's kind; null leaves the definition without
            // one.
            return new FeatureDefinition { featurePath = path, name = name, description = name + " desc", nameSeed = name, ApplicationFeatureDefinitions = new ApplicationFeatureDefinitions { Item = item } };
        }

        static ContentManagement Definitions()
        {
            // The helper builds a tagged reference from a path and a TagType. The round-trip test
            // shows it appends ">~Lin" to the path and sets the tag "TagLinear".
            var survey = new SurveyFeatureDefinition { TaggedFeatureSymbologyRef = new[] { Helper.CreateTaggedFeatureSymbologyRef(@"Linear\Roads\EP", TagType.TagLinear) } };
            return new ContentManagement { Item = new FeatureDefinitions { FeatureDefinition = new[] { Definition(@"Roads", "EP", survey), Definition(@"Roads", "CL", new SurveyFeatureDefinition()) } } };
        }

        static ContentManagement Symbologies()
        {
            var point = new FeatureSymbology { featurePath = "Roads", name = "MH", Item = new PointFeatureSymbology { ElementTemplateRef = new[] { Helper.CreateElementTemplateRef(@"Roads\MH", ContentType.RoadSymbologies, FeatureType.Linear, ETType.Default) } } };
            var linear = new FeatureSymbology { featurePath = "Roads", name = "EP", Item = new LinearFeatureSymbology() };
            return new ContentManagement { Item = new FeatureSymbologies { FeatureSymbology = new[] { point, linear } } };
        }

        static string Write(ContentManagement content)
        {
            var writer = new StringWriter();
            // The comparison is done on serialized text, so a field dropped or changed on reading
            // shows up as a different string.
            new XmlSerializer(typeof(ContentManagement)).Serialize(writer, content);
            return writer.ToString();
        }

        [Fact]
        public void DefinitionsAndSymbologiesGoThroughXmlAndBackUnchanged()
        {
            foreach (ContentManagement content in new[] { Definitions(), Symbologies() })
            {
                string xml = Write(content);
                var back = (ContentManagement)new XmlSerializer(typeof(ContentManagement)).Deserialize(new StringReader(xml));
                // The read-back object is serialized again and compared with the first XML. Any
                // property the reader loses or alters breaks equality.
                Assert.Equal(xml, Write(back));
            }
            string definitionsXml = Write(Definitions());
            var read = (ContentManagement)new XmlSerializer(typeof(ContentManagement)).Deserialize(new StringReader(definitionsXml));
            var tagged = ((SurveyFeatureDefinition)((FeatureDefinitions)read.Item).FeatureDefinition[0].ApplicationFeatureDefinitions.Item).TaggedFeatureSymbologyRef.Single();
            Assert.Equal("TagLinear", tagged.tag);
            // The ">~Lin" suffix added when the reference was built is stored in featurePath and
            // survives the round trip.
            Assert.Equal(@"Linear\Roads\EP>~Lin", tagged.featurePath);
            Assert.IsType<PointFeatureSymbology>(((FeatureSymbologies)Symbologies().Item).FeatureSymbology[0].Item);
        }

        [Fact]
        public void SortFeaturesOrdersByPathThenName()
        {
            // A definition without a kind (no Item) sorts by an empty type name, so before the others.
            var item = new SurveyFeatureDefinition();
            // The three definitions of the same kind sort by path and then name, giving AB, AZ,
            // BA. CQ, which has no kind, goes first.
            FeatureDefinition[] sorted = Helper.SortFeatures(new[] { Definition("B", "A", item), Definition("A", "Z", item), Definition("C", "Q", null), Definition("A", "B", item) });
            Assert.Equal(new[] { "CQ", "AB", "AZ", "BA" }, sorted.Select(d => d.featurePath + d.name));
        }

        [Fact]
        public void GetContentTypeTellsDefinitionsFromSymbologies()
        {
            // Both documents are the ones the round-trip test uses, so the type is decided by
            // whether Item holds FeatureDefinitions or FeatureSymbologies.
            Assert.Equal(ContentType.RoadDefinitions, Helper.GetContentType(Definitions()));
            Assert.Equal(ContentType.RoadSymbologies, Helper.GetContentType(Symbologies()));
        }
    }
}
