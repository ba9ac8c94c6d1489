/*
 * Declares the enums that the feature import and export code selects from. Helper calls ToString
 * on TagType, ETType, GeometryAspectType, FDType and AnnotationTagType values and splices the
 * member names into tag and relationship strings, so renaming a member changes the generated
 * output.
 */
using System;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Features_ImportExport_Excel {
    public enum FeatureFileTypes { DEFINITION, SYMBOLOGY, NONE }
}

namespace TALNOTIA {
    public enum AnnotationTagType {
        PointGeometryAspect_Annotation_Point = 0,
        PointGeometryAspect_Annotation_Profile_Point = 1,
        ProfileGeometryAspect_Annotation_Profile = 2,
        SurfaceGeometryAspect_Annotation_Profile = 3,
        LinearGeometryAspect_Annotation_Alignment = 4,
        LinearGeometryAspect_Annotation_LinearEntity3d = 5
        }
    /// <summary>
    /// Helper appends "Holder" to the relationship only for Top and Bottom; for example, Linear
    /// with Top under a definition gives LinearObjectSettings__TopElementTemplateHolder.
    /// </summary>
    public enum ETType {
        Default = 0,
        Corridor = 1,
        PointControl = 2,
        TemplateDrop = 3,
        SingleStationDrop = 4,
        Transition = 5,
        KeyStation = 6,
        EndConditionException = 7,
        SecondaryAlignment = 8,
        LeftSide = 9,
        RightSide = 10,
        ThreeD = 11,
        Plan = 12,
        PlanArc = 13,
        PlanSpiral = 14,
        Profile = 15,
        ProfileIntersection = 16,
        ProfileCurve = 17,
        ProfileProjection = 18,
        CrossSection = 19,
        Top = 20,
        Bottom = 21
        }
    public enum FDType { TopMesh = 0, BottomMesh = 1, MajorContours = 2, MinorContours = 3 }
    /// <summary>
    /// In CreateElementTemplateRef, only Electrical switches the schema, and any value other than
    /// Definition or Electrical takes the symbology relationship form.
    /// </summary>
    public enum FeatureType { Definition = 0, Symbology = 1, Electrical = 2 }
    public enum GeometryAspectType {
        Corridor = 0,
        Geometric = 1,
        Linear = 2,
        LinearTemplate = 3,
        Profile = 4,
        SuperElevation = 5,
        Solid = 6,
        ReferenceLine = 7,
        OverLap = 8,
        WireRuns = 9
        }
    /// <summary>
    /// CreateTaggedFeatureSymbologyRef turns each member into a path suffix: TagPoint and
    /// TagLowPoint add &gt;~Pnt, TagProfile adds &gt;~Prf, TagSurface adds &gt;~Srf, and the rest
    /// add &gt;~Lin.
    /// </summary>
    public enum TagType {
        TagPoint = 0,
        TagLinear = 1,
        TagProfile = 2,
        TagTrace = 3,
        TagPond = 4,
        TagLowPoint = 5,
        TagSurface = 6,
        TagDesiredLinear = 7,
        TagRelaxedLinear = 8,
        TagUnacceptableLinear = 9,
        LinearGeometryAspectTag = 10
        }
    public enum VolumeOption { Design = 2, Existing = 1, None = 0, Subgrade = 4, Substrata = 3, Cut = 5, Fill = 6, Unsuitable = 7, Unclassified = 8, MDC = 9 }
    public enum TMAttributeTypeOption {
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
}
