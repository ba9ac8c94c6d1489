/*
 * Plain enumerations with no attributes or logic, naming closed sets of annotation tags, content
 * kinds, feature and relationship kinds, terrain attribute options, tag kinds and volume classes.
 * Most members take implicit values counted from zero in declaration order, so inserting or
 * reordering a member renumbers every member after it; only VolumeOption fixes its numbers
 * explicitly.
 */
namespace Bentley.ContentManagementShuttle {
    
    
    public enum AnnotationTagType {
        
        PointGeometryAspect_Annotation_Point,
        
        PointGeometryAspect_Annotation_Profile_Point,
        
        ProfileGeometryAspect_Annotation_Profile,
        
        SurfaceGeometryAspect_Annotation_Profile,
        
        LinearGeometryAspect_Annotation_Alignment,
        
        LinearGeometryAspect_Annotation_LinearEntity3d,
        
        CantObjectSettings_AnnotationGroup_Plan,
        
        TurnoutObjectSettings_AnnotationGroup_Plan,
    }
    
    /// <summary>
    /// None is declared last and so equals 5; a default or zero-initialised ContentType is
    /// RoadDefinitions, not None.
    /// </summary>
    public enum ContentType {
        
        RoadDefinitions,
        
        RoadSymbologies,
        
        Electrical,
        
        BridgeDefinitions,
        
        BridgeSymbologies,
        
        None,

    }
    
    /// <summary>
    /// Default is declared first and equals 0, so an unset ETType field reads as Default.
    /// </summary>
    public enum ETType {
        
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
        
        Bottom,
    }
    
    /// <summary>
    /// Numbers follow declaration order; for example, LinearTemplate is 3, Profile is 4 and
    /// SurfaceTemplate is 19.
    /// </summary>
    public enum FeatureType {
        
        Corridor,
        
        Geometric,
        
        Linear,

        LinearTemplate,

        Profile,
        
        SuperElevation,
        
        Solid,
        
        ReferenceLine,
        
        OverLap,
        
        WireRuns,
        
        Pad,
        
        Driveway,
        
        Sidewalk,
        
        Parceling,
        
        BuildingFootprint,
        
        ParkingLot,
        
        PropertyBoundary,
        
        Point,
        
        Surface,
        
        SurfaceTemplate,
    }
    
    /// <summary>
    /// SurfaceTemplate and LinearTemplate here are 5 and 6, while the FeatureType members with the
    /// same names are 19 and 3, so converting between the two enums has to go by name, not by
    /// number.
    /// </summary>
    public enum RelationshipType {
        
        TopMeshObjectSettings,
        
        BottomMeshObjectSettings,
        
        MajorContoursObjectSettings,
        
        MinorContoursObjectSettings,
        
        Terrain,
        
        SurfaceTemplate,
        
        LinearTemplate,
        
        OnSideParkingRow,
        
        ParkingRow,
        
        MedianAreaPad,
        
        PavementAreaPad,
        
        IslandAreaPad,
        
        ParkingAreaPad,
        
        BuildingAreaPad,
        
        SidewalkAreaPad,
        
        ParcelPad,
        
        BuildingPad,
        
        Boundary,
        
        BuildingSetback,
        
        ParkingSetback,
    }
    
    public enum SchemaType {
        
        Geometry,
        
        OverheadLine,
        
        SiteSchema,
    }
    
    /// <summary>
    /// Not_Set is 0, so a zero-initialised value reads as Not_Set.
    /// </summary>
    public enum TMAttributeTypeOption {
        
        Not_Set,
        
        Determine_By_Feature_Definition,
        
        Do_Not_Include,
        
        Spot,
        
        Spot_And_Break,
        
        Break_Line,
        
        Void,
        
        Break_Void,
        
        Drape_Void,
        
        Boundary,
        
        Drape_Boundary,
        
        Contour,
        
        Hole,
        
        Island,
        
        Soft_Break_Line,
    }
    
    /// <summary>
    /// TagSurface (7) and Tagsurface (8) are separate members because C# names are case-sensitive;
    /// any lookup that ignores case cannot tell them apart.
    /// </summary>
    public enum TagType {
        
        TagPoint,
        
        TagLinear,
        
        TagConnectingRegion,
        
        TagProfile,
        
        TagTrace,
        
        TagPond,
        
        TagLowPoint,
        
        TagSurface,
        
        Tagsurface,
        
        TagSolid,
        
        TagDesiredLinear,
        
        TagRelaxedLinear,
        
        TagUnacceptableLinear,
        
        LinearGeometryAspectTag,
        
        TagLowRisk,
        
        TagAcceptableRisk,
        
        TagHighRisk,
        
        TagUnacceptableRisk,
        
        TagParkingLines,
        
        TagPadExteriorBoundary,
        
        TagPadSetback,

        TagGradingConstraintAreaExteriorBoundary,
    }

    /// <summary>
    /// Values are assigned explicitly and listed out of numeric order, running from 0 to 9 with no
    /// gaps: None is 0, Existing 1, Design 2, Substrata 3 and Subgrade 4, so casting 3 gives
    /// Substrata and the default value is None.
    /// </summary>
    public enum VolumeOption {
        
        Design = 2,
        
        Existing = 1,
        
        None = 0,
        
        Subgrade = 4,
        
        Substrata = 3,
        
        Cut = 5,
        
        Fill = 6,
        
        Unsuitable = 7,
        
        Unclassified = 8,
        
        MDC = 9,
    }
}
