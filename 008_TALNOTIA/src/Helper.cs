using System;
using System.Collections.Generic;
using System.Linq;

namespace TALNOTIA
{
    /// <summary>
    /// The explicit numbers do not follow declaration order, so the names and values are what
    /// matter, not the order the members are listed in.
    /// </summary>
    public enum VolumeOption
    {
        Design = 2,
        Existing = 1,
        None = 0,
        Subgrade = 4,
        Substrata = 3,
        Cut = 5,
        Fill = 6,
        Unsuitable = 7,
        Unclassified = 8,
        MDC = 9
    }

    public enum TMAttributeTypeOption
    {
        Not_Set = 0,
        Determine_By_Feature_Definition = 1,
        Do_Not_Include = 2,
        Spot = 3,
        Spot_And_Break = 4,
        Break_Line = 5,
        Void = 6,
        Break_Void = 7,
        Drape_Void = 8,
        Boundary = 9,
        Drape_Boundary = 10,
        Contour = 11,
        Hole = 12,
        Island = 13,
        Soft_Break_Line = 14
    }

    public enum GeometryAspectType
    {
        Corridor,
        Geometric,
        Linear,
        LinearTemplate,
        Profile,
        SuperElevation,
        Solid,
        ReferenceLine,
        OverLap,
        WireRuns
    }

    public enum FeatureType
    {
        Definition,
        Symbology,
        Electrical
    }

    public enum AnnotationTagType
    {
        PointGeometryAspect_Annotation_Point,
        PointGeometryAspect_Annotation_Profile_Point,
        ProfileGeometryAspect_Annotation_Profile,
        SurfaceGeometryAspect_Annotation_Profile,
        LinearGeometryAspect_Annotation_Alignment,
        LinearGeometryAspect_Annotation_LinearEntity3d
    }

    public enum TagType
    {
        TagPoint,
        TagLinear,
        TagProfile,
        TagTrace,
        TagPond,
        TagLowPoint,
        TagSurface,
        TagDesiredLinear,
        TagRelaxedLinear,
        TagUnacceptableLinear,
        LinearGeometryAspectTag
    }

    public enum ETType
    {
        Default,
        Corridor,
        PointControl,
        TemplateDrop,
        SingleStationDrop,
        Transition,
        KeyStation,
        EndConditionException,
        SecondaryAlignment,
        LeftSide,
        RightSide,
        ThreeD,
        Plan,
        PlanArc,
        PlanSpiral,
        Profile,
        ProfileIntersection,
        ProfileCurve,
        ProfileProjection,
        CrossSection,
        Top,
        Bottom
    }

    public enum FDType
    {
        TopMesh,
        BottomMesh,
        MajorContours,
        MinorContours
    }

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
        /// The relationship name is built from enum names. For example, Definition with Linear and
        /// Plan gives "LinearObjectSettings__PlanElementTemplate". Electrical with WireRuns and
        /// Default gives "RelWireRunsObjectSettingsDefaultElementTemplate", with no double
        /// underscore. Symbology gives "...GeometryAspect__...ElementTemplate".
        /// </summary>
        public static FeatureRef CreateElementTemplateRef(string FeaturePath, FeatureType fType, GeometryAspectType gaType, ETType etType)
        {
            FeatureRef RetFeatureRef = new FeatureRef();
            if (fType == FeatureType.Definition)
            {
                RetFeatureRef.relationship = gaType.ToString() + "ObjectSettings__" + etType.ToString() + "ElementTemplate";
            }
            else if (fType == FeatureType.Electrical)
            {
                RetFeatureRef.relationship = "Rel" + gaType.ToString() + "ObjectSettings" + etType.ToString() + "ElementTemplate";
            }
            else
            {
                RetFeatureRef.relationship = gaType.ToString() + "GeometryAspect__" + etType.ToString() + "ElementTemplate";
            }

            // Top and Bottom add "Holder" after whichever pattern was chosen. For example,
            // Definition with Solid and Top gives "SolidObjectSettings__TopElementTemplateHolder".
            if (etType == ETType.Top || etType == ETType.Bottom)
            {
                RetFeatureRef.relationship += "Holder";
            }

            // Only Electrical references use the overhead-line schema. Definition and Symbology
            // both use the geometry schema.
            if (fType == FeatureType.Electrical)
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

        public static FeatureRef CreateFeatureDefinitionRef(string FeaturePath, GeometryAspectType gaType, FDType Type)
        {
            FeatureRef RetFeatureRef = new FeatureRef();
            // For example, Corridor with TopMesh gives
            // "CorridorObjectSettings__TopMeshObjectSettings".
            RetFeatureRef.relationship = gaType.ToString() + "ObjectSettings__" + Type.ToString() + "ObjectSettings";
            RetFeatureRef.schema = "Bentley_Civil__Model_Geometry_ContentManagement";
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
    }

    public class CustomFeatureComparer : IComparer<FeatureDefinition>
    {
        // Sort on Item type and if same, compare the actual value
        public CustomFeatureComparer() { }

        /// <summary>
        /// Orders by the runtime type name of the Item first, then by featurePath, then by name. At
        /// each level a null value sorts before any non-null value, and two nulls count as equal.
        /// x, y, ApplicationFeatureDefinitions and its Item must be non-null, or GetType throws.
        /// </summary>
        public int Compare(FeatureDefinition x, FeatureDefinition y)
        {
            // The key is the full type name including namespace, so all definitions of one kind
            // end up next to each other. Renaming or moving a type changes where it sorts.
            string Type_x = x.ApplicationFeatureDefinitions.Item.GetType().ToString();
            string Type_y = y.ApplicationFeatureDefinitions.Item.GetType().ToString();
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
