using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Bentley.ContentManagementShuttle
{
    public static class Helper
    {
        public static string CleanFeaturePath(string OriginalFeaturePath)
        {
            // A path such as "Roads\Curb>~Lin" becomes "Roads\Curb". Everything from the first '>'
            // onward is removed, even when that '>' comes before the ">~". A null argument throws.
            if (OriginalFeaturePath.Contains(">~"))
            {
                return OriginalFeaturePath.Substring(0, OriginalFeaturePath.IndexOf('>'));
            }
            else
            {
                return OriginalFeaturePath;
            }
        }

        /// <summary>
        /// Builds a reference that links a feature to its geometry-aspect symbology. The tag is the
        /// enum name itself, so renaming a TagType member changes the XML written out.
        /// </summary>
        public static TaggedFeatureRef CreateTaggedFeatureSymbologyRef(string FeaturePath, TagType Type)
        {
            TaggedFeatureRef RetTaggedFeatureRef = new TaggedFeatureRef();
            RetTaggedFeatureRef.relationship = "ApplicationObjectSettings__GeometryAspect";
            RetTaggedFeatureRef.schema = "Bentley_Civil__Model_ContentManagement";
            RetTaggedFeatureRef.tag = Type.ToString();
            // Each tag adds a suffix to the path. Point and low point get ">~Pnt", profile gets
            // ">~Prf" and surface gets ">~Srf". Every other listed tag gets ">~Lin", and any
            // unlisted value leaves the path unchanged. CleanFeaturePath removes these suffixes
            // again.
            switch (Type)
            {
                case TagType.TagPoint:
                    RetTaggedFeatureRef.featurePath = FeaturePath + ">~Pnt";
                    break;
                case TagType.TagLinear:
                    RetTaggedFeatureRef.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.TagProfile:
                    RetTaggedFeatureRef.featurePath = FeaturePath + ">~Prf";
                    break;
                case TagType.TagTrace:
                    RetTaggedFeatureRef.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.TagPond:
                    RetTaggedFeatureRef.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.TagLowPoint:
                    RetTaggedFeatureRef.featurePath = FeaturePath + ">~Pnt";
                    break;
                case TagType.TagSurface:
                    RetTaggedFeatureRef.featurePath = FeaturePath + ">~Srf";
                    break;
                case TagType.TagDesiredLinear:
                    RetTaggedFeatureRef.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.TagRelaxedLinear:
                    RetTaggedFeatureRef.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.TagUnacceptableLinear:
                    RetTaggedFeatureRef.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.LinearGeometryAspectTag:
                    RetTaggedFeatureRef.featurePath = FeaturePath + ">~Lin";
                    break;
                default:
                    RetTaggedFeatureRef.featurePath = FeaturePath;
                    break;
            }
            return RetTaggedFeatureRef;
        }

        /// <summary>
        /// The relationship name is built from enum names. For example, RoadDefinitions with Linear and
        /// Plan gives "LinearObjectSettings__PlanElementTemplate". Electrical with WireRuns and
        /// Default gives "RelWireRunsObjectSettingsDefaultElementTemplate", with no double
        /// underscore. Symbology gives "...GeometryAspect__...ElementTemplate".
        /// </summary>
        public static FeatureRef CreateElementTemplateRef(string FeaturePath, ContentType fType, FeatureType gaType, ETType etType)
        {
            FeatureRef RetFeatureRef = new FeatureRef();
            if (fType == ContentType.RoadDefinitions)
            {
                RetFeatureRef.relationship = gaType.ToString() + "ObjectSettings__" + etType.ToString() + "ElementTemplate";
            }
            else if (fType == ContentType.Electrical)
            {
                RetFeatureRef.relationship = "Rel" + gaType.ToString() + "ObjectSettings" + etType.ToString() + "ElementTemplate";
            }
            else
            {
                RetFeatureRef.relationship = gaType.ToString() + "GeometryAspect__" + etType.ToString() + "ElementTemplate";
            }

            // Top and Bottom add "Holder" after whichever pattern was chosen. For example,
            // RoadDefinitions with Solid and Top gives "SolidObjectSettings__TopElementTemplateHolder".
            if (etType == ETType.Top || etType == ETType.Bottom)
            {
                RetFeatureRef.relationship += "Holder";
            }

            // Only Electrical references use the overhead-line schema. Definition and Symbology
            // both use the geometry schema.
            if (fType == ContentType.Electrical)
            {
                RetFeatureRef.schema = "Bentley_Civil__Model_OverheadLine_ContentManagement";
            }
            else
            {
                RetFeatureRef.schema = "Bentley_Civil__Model_Geometry_ContentManagement";
            }

            RetFeatureRef.featurePath = FeaturePath;
            return RetFeatureRef;
        }

        public static FeatureRef CreateFeatureDefinitionRef(string FeaturePath, FeatureType gaType, RelationshipType Type, SchemaType schemaType)
        {
            // For example, Corridor with TopMeshObjectSettings gives
            // "CorridorObjectSettings__TopMeshObjectSettings".
            return CreateFeatureDefinitionRef(FeaturePath, gaType.ToString(), Type.ToString(), schemaType);
        }

        /// <summary>
        /// The form the Excel reader uses: the settings name and the relationship name come from the
        /// sheet as text. The schema is named after schemaType, e.g. Geometry gives
        /// "Bentley_Civil__Model_Geometry_ContentManagement".
        /// </summary>
        public static FeatureRef CreateFeatureDefinitionRef(string FeaturePath, string Settings, string Relationship, SchemaType schemaType)
        {
            FeatureRef RetFeatureRef = new FeatureRef();
            RetFeatureRef.relationship = Settings + "ObjectSettings__" + Relationship;
            RetFeatureRef.schema = "Bentley_Civil__Model_" + schemaType.ToString() + "_ContentManagement";
            RetFeatureRef.featurePath = FeaturePath;
            return RetFeatureRef;
        }

        /// <summary>
        /// Only relationship, schema and tag are set here. The caller has to attach the FeatureRef
        /// built by CreateAnnotationGroupRef through AnnotationGroupRef.
        /// </summary>
        public static AnnotationGroupReferenceRef CreateAnnotationGroupReferenceRef(AnnotationTagType AnnTagType)
        {
            AnnotationGroupReferenceRef RetAGRef = new AnnotationGroupReferenceRef();
            RetAGRef.relationship = "GeometryAspect__AnnotationGroupReference";
            RetAGRef.schema = "Bentley_Civil__Model_ContentManagement";
            RetAGRef.tag = AnnTagType.ToString();
            return RetAGRef;
        }

        public static FeatureRef CreateAnnotationGroupRef(string FeaturePath)
        {
            FeatureRef RetAGFR = new FeatureRef();
            RetAGFR.relationship = "GeometryAspect__AnnotationGroupReference";
            RetAGFR.schema = "Bentley_Civil__Model_ContentManagement";
            RetAGFR.featurePath = FeaturePath;
            return RetAGFR;
        }

        public static FeatureDefinition[] SortFeatures(FeatureDefinition[] featDefs)
        {
            // Array.Sort is not stable, so entries that compare equal on all three keys can come
            // out in any order. The array is sorted in place and the same instance is returned.
            Array.Sort(featDefs, new CustomFeatureComparer());
            return featDefs;
        }

        /// <summary>
        /// The content-management schema version that these classes are generated from.
        /// </summary>
        public static string SchemaVersion = "10.9.0.20";

        /// <summary>
        /// Tells feature definitions from feature symbologies by the Item the content holds.
        /// </summary>
        public static ContentType GetContentType(ContentManagement Content)
        {
            if (Content.Item is FeatureDefinitions)
                return ContentType.RoadDefinitions;
            else if (Content.Item is FeatureSymbologies)
                return ContentType.RoadSymbologies;
            return ContentType.None;
        }

        /// <summary>
        /// Rebuilds a tagged symbology reference from text kept in a sheet: the reference id (e.g.
        /// ">~Lin") is put back after the path, and the tag and relationship are taken as given.
        /// </summary>
        public static TaggedFeatureRef CreateTaggedFeatureSymbologyRefNew(string FeaturePath, string Tag, string RefId, string Relationship)
        {
            TaggedFeatureRef RetTaggedFeatureRef = new TaggedFeatureRef();
            RetTaggedFeatureRef.relationship = Relationship;
            RetTaggedFeatureRef.schema = "Bentley_Civil__Model_ContentManagement";
            RetTaggedFeatureRef.tag = Tag;
            RetTaggedFeatureRef.featurePath = FeaturePath + RefId;
            return RetTaggedFeatureRef;
        }

        /// <summary>
        /// A mesh filter symbology reference. For example, "Replaced" gives
        /// "MeshObjectSettings__ReplacedFeatureSymbology".
        /// </summary>
        public static FeatureRef CreateFeatureSymbologyRef(string FeaturePath, string Relationship)
        {
            FeatureRef RetFeatureRef = new FeatureRef();
            RetFeatureRef.relationship = "MeshObjectSettings__" + Relationship + "FeatureSymbology";
            RetFeatureRef.schema = "Bentley_Civil__Model_Geometry_ContentManagement";
            RetFeatureRef.featurePath = FeaturePath;
            return RetFeatureRef;
        }

        /// <summary>
        /// Serializes like Serialize, with every decimal value of the content written without
        /// trailing zeros (1.500 is written as 1.5).
        /// </summary>
        public static void SerializeWithDecimalFormatting(this XmlSerializer Serializer, TextWriter Writer, object Content)
        {
            TrimDecimals(Content);
            Serializer.Serialize(Writer, Content);
        }

        private static void TrimDecimals(object Content)
        {
            if (Content is Array)
            {
                foreach (object ContentItem in (Array)Content)
                    TrimDecimals(ContentItem);
            }
            else if (Content != null && Content.GetType().Assembly == typeof(Helper).Assembly)
            {
                foreach (PropertyInfo Property in Content.GetType().GetProperties())
                {
                    if (Property.PropertyType == typeof(decimal))
                        Property.SetValue(Content, (decimal)Property.GetValue(Content, null) / 1.000000000000000000000000000000000m, null);
                    else
                        TrimDecimals(Property.GetValue(Content, null));
                }
            }
        }
    }

    public class CustomFeatureComparer : IComparer<FeatureDefinition>
    {
        // Sort on Item type and if same, compare the actual value
        public CustomFeatureComparer() { }

        /// <summary>
        /// Orders by the runtime type name of the Item first, then by featurePath, then by name. At
        /// each level a null value sorts before any non-null value, and two nulls count as equal.
        /// x, y and ApplicationFeatureDefinitions must be non-null; a definition without an Item
        /// sorts by an empty type name.
        /// </summary>
        public int Compare(FeatureDefinition x, FeatureDefinition y)
        {
            // The key is the full type name including namespace, so all definitions of one kind
            // end up next to each other. Renaming or moving a type changes where it sorts.
            string Type_x = x.ApplicationFeatureDefinitions.Item?.GetType().ToString() ?? "";
            string Type_y = y.ApplicationFeatureDefinitions.Item?.GetType().ToString() ?? "";
            int retval = Type_x.CompareTo(Type_y);
            if (retval == 0)
            {
                if ((x.featurePath == null) && (y.featurePath == null))
                {
                    return 0;
                }
                else if (x.featurePath == null)
                {
                    return -1;
                }
                else if (y.featurePath == null)
                {
                    return 1;
                }
                else
                {
                    // string.CompareTo compares by the current culture, so the order can differ
                    // between machines with different culture settings.
                    int retval2 = x.featurePath.CompareTo(y.featurePath);
                    if (retval2 == 0)
                    {
                        if ((x.name == null) && (y.name == null))
                        {
                            return 0;
                        }
                        else if (x.name == null)
                        {
                            return -1;
                        }
                        else if (y.name == null)
                        {
                            return 1;
                        }
                        else
                        {
                            return x.name.CompareTo(y.name);
                        }
                    }
                    else
                    {
                        return retval2;
                    }
                }
            }
            else
            {
                return retval;
            }
        }
    }
}
