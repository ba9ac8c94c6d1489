using System;
using System.Xml.Serialization;
using System.Linq;
using ClosedXML.Excel;

namespace TALNOTIA {
    /// <summary>
    /// Helper class that provides feature generation and manipulation methods.
    /// </summary>
    public static class Helper {

        /// <summary>
        /// Reverses the suffix added by CreateTaggedFeatureSymbologyRef, giving back the plain
        /// feature path. A null argument throws.
        /// </summary>
        public static string CleanFeaturePath(string OriginalFeaturePath) {
            // Only a ">~" marker counts as a symbology suffix, and everything from the first '>'
            // is cut. For example, "Road\Curb>~Lin" becomes "Road\Curb", and a path containing '>'
            // without '~' is returned unchanged.
            if (OriginalFeaturePath.Contains(">~")) {//if feature path has symbology extension, remove it
                return OriginalFeaturePath.Substring(0, OriginalFeaturePath.IndexOf('>'));
            }
            else
                return OriginalFeaturePath;
        }

        /// <summary>
        /// Takes a Feature path, Tag type and returns a Tagged Featured Symbology Ref.
        /// </summary>
        /// <param name="FeaturePath">String representing the feature path.</param>
        /// <param name="Type">Tag type for the feature symbology reference.</param>
        /// <returns>TaggedFeatureRef class object.</returns>
        public static TaggedFeatureRef CreateTaggedFeatureSymbologyRef(string FeaturePath, TagType Type) {
            TaggedFeatureRef taggedFeatureRef1 = new TaggedFeatureRef();//create new tagged feature symbology ref.

            //Set stock Relationship and Schema values.
            taggedFeatureRef1.relationship = "ApplicationObjectSettings__GeometryAspect";
            taggedFeatureRef1.schema = "Bentley_Civil__Model_ContentManagement";

            // The tag is the enum member name itself, so renaming a TagType member changes the
            // written file.
            taggedFeatureRef1.tag = Type.ToString();//select the tag.
            
            //modify feature path based on the type of tagged featured being referenced.
            switch (Type) {
                // Each tag maps to one of four suffixes: point kinds take ">~Pnt", profile
                // ">~Prf", surface ">~Srf", and every linear-like kind, including trace and pond,
                // takes ">~Lin". Any unlisted value keeps the path as given.
                case TagType.TagPoint:
                    taggedFeatureRef1.featurePath = FeaturePath + ">~Pnt";
                    break;
                case TagType.TagLinear:
                    taggedFeatureRef1.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.TagProfile:
                    taggedFeatureRef1.featurePath = FeaturePath + ">~Prf";
                    break;
                case TagType.TagTrace:
                    taggedFeatureRef1.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.TagPond:
                    taggedFeatureRef1.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.TagLowPoint:
                    taggedFeatureRef1.featurePath = FeaturePath + ">~Pnt";
                    break;
                case TagType.TagSurface:
                    taggedFeatureRef1.featurePath = FeaturePath + ">~Srf";
                    break;
                case TagType.TagDesiredLinear:
                    taggedFeatureRef1.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.TagRelaxedLinear:
                    taggedFeatureRef1.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.TagUnacceptableLinear:
                    taggedFeatureRef1.featurePath = FeaturePath + ">~Lin";
                    break;
                case TagType.LinearGeometryAspectTag:
                    taggedFeatureRef1.featurePath = FeaturePath + ">~Lin";
                    break;
                default:
                    taggedFeatureRef1.featurePath = FeaturePath;
                    break;
            }
            return taggedFeatureRef1;
        }

        /// <summary>
        /// Takes a Feature path, Feature, Geometry aspect, and Element template types, and returns an element template reference.
        /// </summary>
        /// <param name="FeaturePath">String representing the feature path.</param>
        /// <param name="fType">Feature type for the element template reference.</param>
        /// <param name="gaType">Geometric aspect type for the element template reference.</param>
        /// <param name="etType">Element template type for the element template reference.</param>
        /// <returns>ElementTemplateRef object.</returns>
        public static FeatureRef CreateElementTemplateRef(string FeaturePath, FeatureType fType, GeometryAspectType gaType, ETType etType) {
            FeatureRef elementTemplateRef_Temp = new FeatureRef();//create new element template ref.

            //set relationship based on the Geometry Aspect type, Element Template, and Feature type.
            if (fType == FeatureType.Definition) {//if feature type is definition:
                // The relationship is built from enum member names. For example, Linear with Plan
                // gives "LinearObjectSettings__PlanElementTemplate" for a definition,
                // "RelLinearObjectSettingsPlanElementTemplate" for electrical, and
                // "LinearGeometryAspect__PlanElementTemplate" for symbology.
                elementTemplateRef_Temp.relationship = gaType.ToString() + "ObjectSettings__" + etType.ToString() + "ElementTemplate";
            }
            else if (fType == FeatureType.Electrical) {//else if feature type is electrical:
                elementTemplateRef_Temp.relationship = "Rel" + gaType.ToString() + "ObjectSettings" + etType.ToString() + "ElementTemplate";
            }
            else {//else (feature type is symbology)
                elementTemplateRef_Temp.relationship = gaType.ToString() + "GeometryAspect__" + etType.ToString() + "ElementTemplate";
            }

            //If element template type is Top or Bottom...add Holder to the relationship field.
            if (etType == ETType.Top || etType == ETType.Bottom) {
                elementTemplateRef_Temp.relationship += "Holder";
            }

            //Set schema based on the feature type.
            if (fType == FeatureType.Electrical) {//if electrical:
                elementTemplateRef_Temp.schema = "Bentley_Civil__Model_OverheadLine_ContentManagement";
            }
            else {//if either definition or symbology
                elementTemplateRef_Temp.schema = "Bentley_Civil__Model_Geometry_ContentManagement";
            }
            elementTemplateRef_Temp.featurePath = FeaturePath;//get/set feature path.
            return elementTemplateRef_Temp;
        }

        /// <summary>
        /// Takes a Feature path, Geometry aspect, and Feature Definition types, and returns a feature definition reference.
        /// </summary>
        /// <param name="FeaturePath">String representing the feature path.</param>
        /// <param name="gaType">Geometric aspect type for the feature definition reference.</param>
        /// <param name="Type">Feature Definition type for the feature definition reference.</param>
        /// <returns>FeatureRef class object.</returns>
        public static FeatureRef CreateFeatureDefinitionRef(string FeaturePath, GeometryAspectType gaType, FDType Type) {
            FeatureRef definitionRef1 = new FeatureRef();//create new feature ref.

            //Set relationship from the geometry aspect and feature definition types.
            definitionRef1.relationship = gaType.ToString() + "ObjectSettings__" + Type.ToString() + "ObjectSettings";

            //Set schema and feature path
            definitionRef1.schema = "Bentley_Civil__Model_Geometry_ContentManagement";
            definitionRef1.featurePath = FeaturePath;
            return definitionRef1;
        }

        /// <summary>
        /// No feature path is set here; the target annotation group is referenced through a
        /// separate FeatureRef made by CreateAnnotationGroupRef.
        /// </summary>
        public static AnnotationGroupReferenceRef CreateAnnotationGroupReferenceRef(AnnotationTagType AnnTagType) {
            AnnotationGroupReferenceRef AnnGroupRef = new AnnotationGroupReferenceRef();

            AnnGroupRef.relationship = "GeometryAspect__AnnotationGroupReference";
            AnnGroupRef.schema = "Bentley_Civil__Model_ContentManagement";

            AnnGroupRef.tag = AnnTagType.ToString();
            return AnnGroupRef;
        }

        public static FeatureRef CreateAnnotationGroupRef(string FeaturePath) {
            FeatureRef AnnGroupRef = new FeatureRef();

            // Uses the same relationship and schema as the tagged annotation reference, but this
            // one carries the path instead of a tag.
            AnnGroupRef.relationship = "GeometryAspect__AnnotationGroupReference";
            AnnGroupRef.schema = "Bentley_Civil__Model_ContentManagement";

            AnnGroupRef.featurePath = FeaturePath;
            return AnnGroupRef;
        }

        public static FeatureDefinition[] SortFeatures(FeatureDefinition[] featDefs) {
            // Sorts the passed array in place and returns the same instance, so callers holding
            // the array see the new order.
            Array.Sort(featDefs, new CustomFeatureComparer());
            return featDefs;
        }
    }

    //Custom feature comparer class - lets us sort an array of FeatureDefinition by their Application Feature Definition types,
    //followed by their featurePaths, followed by their name strings.
    public class CustomFeatureComparer : System.Collections.Generic.IComparer<FeatureDefinition> {
        public CustomFeatureComparer() {
        }

        /// <summary>
        /// The ordering is type name first, then feature path, then name, using culture-sensitive
        /// string comparison.
        /// </summary>
        public int Compare(FeatureDefinition x, FeatureDefinition y) {
            //first sort by application feature definition types
            string x1 = x.ApplicationFeatureDefinitions.Item.GetType().ToString();
            string y1 = y.ApplicationFeatureDefinitions.Item.GetType().ToString();
            // Items are grouped first by the full runtime type name of the application feature
            // definition item, compared with culture-sensitive string order, so the group order
            // depends on namespace and class names.
            int x2 = x1.CompareTo(y1);
            if (x2 == 0) {
                //(if app feature definition types equal...)
                //then sort by featurePath
                if (x.featurePath == null && y.featurePath == null) { //if both null...
                    return 0;
                }
                // A null feature path sorts before any non-null path, so definitions without a
                // path come first within their type group.
                if (x.featurePath == null) { //if left value is null...
                    return -1;
                }
                if (y.featurePath == null) { //if right value is null...
                    return 1;
                }
                int x3 = x.featurePath.CompareTo(y.featurePath);
                if (x3 == 0) {
                    //(if featurePaths equal...)
                    //then sort by the name field
                    if (x.name == null && y.name == null) { //if both null...
                        return 0;
                    }
                    // A null name sorts before any non-null name, as with feature paths.
                    if (x.name == null) { //if left value is null...
                        return -1;
                    }
                    if (y.name == null) { //if right value is null...
                        return 1;
                    }
                    return x.name.CompareTo(y.name);
                }
                else {
                    return x3;
                }
            }
            else {
                return x2;
            }
        }
    }

}
