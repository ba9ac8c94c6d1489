using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;

namespace Civil_ElementTemplate_Utility
{
	#region Schema Classes
	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute(Namespace ="",IsNullable =false)]
	public class ElementTemplates
	{
		[System.Xml.Serialization.XmlElementAttribute("NodeData")]
		public SubCategoryCollection NodeData;
		public ElementTemplates()
		{
			NodeData = new SubCategoryCollection();
		}
		public void AddElementTemplate(string Path, string ETName, ECXAttrData ElmTemplate)
		{
			if (Path == "")
			{
				throw new InvalidDataException("Path is empty");
			}
			if (ETName == "")
			{
				throw new InvalidDataException("No template name");
			}
			if (ElmTemplate == null)
			{
				throw new InvalidDataException("No template created");
			}
			if (ElmTemplate.Ustn_ElementParams == null)
			{
				throw new InvalidDataException("No ElementParams");
			}

			SubCategory parentCategory = EnsureCategory(Path);
			if (parentCategory == null)
			{
				throw new InvalidDataException("Could not find/create the parent path (" + Path + ")");
			}

			SubCategory newTemplate = new SubCategory();
			newTemplate.name = ETName;
			newTemplate.allowChildren = false;
			newTemplate.ECXAttrData = ElmTemplate;
			parentCategory.NodeData.Add(newTemplate);
		}
		public SubCategory EnsureCategory(string Path)
		{
			// Given a path, the template catgories are created if they do not already exist
			//    this is the equivalent of mkdir in a file system

			// example: "Roads\StormDrain\Manhole"
			SubCategory result = null;

			string[] pathComponents = Path.Split('\\');
			

			SubCategoryCollection curCategoryList = this.NodeData;
			foreach (string curCategoryName in pathComponents)
			{
				if (curCategoryName != "")
				{
					bool Exists = false;
					foreach (SubCategory c in curCategoryList)
					{
						if (c.name == curCategoryName)
						{
							result = c;
							curCategoryList = c.NodeData;
							Exists = true;
							break;
						}
					}

					if (!Exists)
					{
						result = new SubCategory();
						result.name = curCategoryName;
						result.allowChildren = true;
						result.NodeData = new SubCategoryCollection();
						curCategoryList.Add(result);
						curCategoryList = result.NodeData;
					}
				}
			}

			return result;
		}
	}
	[System.Serializable()]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class DgnData
	{
		private ElementTemplates elementTemplatesField;
		public ElementTemplates ElementTemplates
		{
			get
			{
				return this.elementTemplatesField;
			}
			set
			{
				this.elementTemplatesField = value;
			}
		}
		public DgnData()
		{
			this.elementTemplatesField = new ElementTemplates();
		}
	}
	/// <remarks/>
	[System.Serializable()]
	public class ECXAttrData
    {
        private Ustn_ElementParams ustn_ElementParamsField;

        private DTMElement_TemplateExtender_Class dTMElement_TemplateExtender_ClassField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ustn_ElementParams", Namespace = "Ustn_ElementParams.01.00")]
        public Ustn_ElementParams Ustn_ElementParams
        {
            get
            {
                return this.ustn_ElementParamsField;
            }
            set
            {
                this.ustn_ElementParamsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DTMElement_TemplateExtender_Class", Namespace = "DTMElement_TemplateExtender_Schema.01.00")]
        public DTMElement_TemplateExtender_Class DTMElement_TemplateExtender_Class
        {
            get
            {
                return this.dTMElement_TemplateExtender_ClassField;
            }
            set
            {
                this.dTMElement_TemplateExtender_ClassField = value;
            }
        }

		public ECXAttrData()
		{
			ustn_ElementParamsField = new Ustn_ElementParams();
		}
    }


    /// <remarks/>
	public class Ustn_ElementParams
	{
		public List<Level> Levels;
		public List<Color> Colors;
		public List<LineStyle> LineStyles;
		public List<Weight> Weights;
		public ElementClassCollection ElementClasses;
		public ElementTransparencyCollection Transparencies;
		public ElementPriorityCollection Priorities;
		public ElementLineStyleParamCollection LineStyleParams;
		public ElementAreaModeCollection AreaModes;
		public ElementFillModeCollection FillModes;
		public ElementFillColorCollection FillColors;
		public ElementCellNameCollection CellNames;
		public ElementScaleCollection Scales;
		public ElementTerminatorCollection Terminators;
		public ElementTerminatorScaleCollection TerminatorScales;
		public ElementActivePointCollection ActivePoints;
		public ElementTextStyleCollection TextStyles;
		public ElementTextStyleOverrideCollection TextStyleOverrides;
		public ElementPatternCellCollection PatternCells;
		public ElementPatternScaleCollection PatternScales;
		public ElementPatternDeltaCollection AreaPatternDeltas;
		public ElementAreaPatternAngleCollection AreaPatternAngles;
		public ElementPatternDeltaCollection PatternDeltas;
		public ElementPatternAngleCollection PatternAngles;
		public ElementPatternIsAnnotationCollection PatternIsAnnotationArray;
		public ElementMlineStyleCollection MlineStyles;
		public ElementDimensionStyleCollection DimensionStyles;
		public ElementMaterialCollection Materials;
		public ElementDetailCalloutStyleCollection DetailCalloutStyles;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string instanceID;
	}

	/// <remarks/>
	public class DTMElement_TemplateExtender_Class
	{
		private string contoursDisplayedField;
		private string trianglesDisplayedField;
		private string triangleVerticeDisplayedField;
		private string flowArrowsDisplayedField;
		private string lowPointsDisplayedField;
		private string highPointsDisplayedField;
		private Contour contourField;
		private Triangle triangleField;
		private TriangleVertice triangleVerticeField;
		private FlowArrows flowArrowsField;
		private LowPoints lowPointsField;
		private HighPoints highPointsField;
		private string linearFeatureBreaklineDisplayedField;
		private string linearFeatureBoundaryDisplayedField;
		private string linearFeatureContourDisplayedField;
		private string linearFeatureIslandDisplayedField;
		private string linearFeatureHoleDisplayedField;
		private string linearFeatureVoidDisplayedField;
		private string linearFeatureSpotDisplayedField;
		private SourceBreakline sourceBreaklineField;
		private SourceBoundary sourceBoundaryField;
		private SourceContour sourceContourField;
		private SourceIsland sourceIslandField;
		private SourceHole sourceHoleField;
		private SourceVoid sourceVoidField;
		private SourceSpot sourceSpotField;
		private string instanceIDField;


		/// <remarks/>
		public string ContoursDisplayed
		{
			get
			{
				return this.contoursDisplayedField;
			}
			set
			{
				this.contoursDisplayedField = value;
			}
		}

		/// <remarks/>
		public string TrianglesDisplayed
		{
			get
			{
				return this.trianglesDisplayedField;
			}
			set
			{
				this.trianglesDisplayedField = value;
			}
		}

		/// <remarks/>
		public string TriangleVerticeDisplayed
		{
			get
			{
				return this.triangleVerticeDisplayedField;
			}
			set
			{
				this.triangleVerticeDisplayedField = value;
			}
		}

		/// <remarks/>
		public string FlowArrowsDisplayed
		{
			get
			{
				return this.flowArrowsDisplayedField;
			}
			set
			{
				this.flowArrowsDisplayedField = value;
			}
		}

		/// <remarks/>
		public string LowPointsDisplayed
		{
			get
			{
				return this.lowPointsDisplayedField;
			}
			set
			{
				this.lowPointsDisplayedField = value;
			}
		}

		/// <remarks/>
		public string HighPointsDisplayed
		{
			get
			{
				return this.highPointsDisplayedField;
			}
			set
			{
				this.highPointsDisplayedField = value;
			}
		}

		/// <remarks/>
		public Contour Contour
		{
			get
			{
				return this.contourField;
			}
			set
			{
				this.contourField = value;
			}
		}

		/// <remarks/>
		public Triangle Triangle
		{
			get
			{
				return this.triangleField;
			}
			set
			{
				this.triangleField = value;
			}
		}

		/// <remarks/>
		public TriangleVertice TriangleVertice
		{
			get
			{
				return this.triangleVerticeField;
			}
			set
			{
				this.triangleVerticeField = value;
			}
		}

		/// <remarks/>
		public FlowArrows FlowArrows
		{
			get
			{
				return this.flowArrowsField;
			}
			set
			{
				this.flowArrowsField = value;
			}
		}

		/// <remarks/>
		public LowPoints LowPoints
		{
			get
			{
				return this.lowPointsField;
			}
			set
			{
				this.lowPointsField = value;
			}
		}

		/// <remarks/>
		public HighPoints HighPoints
		{
			get
			{
				return this.highPointsField;
			}
			set
			{
				this.highPointsField = value;
			}
		}

		/// <remarks/>
		public string LinearFeatureBreaklineDisplayed
		{
			get
			{
				return this.linearFeatureBreaklineDisplayedField;
			}
			set
			{
				this.linearFeatureBreaklineDisplayedField = value;
			}
		}

		/// <remarks/>
		public string LinearFeatureBoundaryDisplayed
		{
			get
			{
				return this.linearFeatureBoundaryDisplayedField;
			}
			set
			{
				this.linearFeatureBoundaryDisplayedField = value;
			}
		}

		/// <remarks/>
		public string LinearFeatureContourDisplayed
		{
			get
			{
				return this.linearFeatureContourDisplayedField;
			}
			set
			{
				this.linearFeatureContourDisplayedField = value;
			}
		}

		/// <remarks/>
		public string LinearFeatureIslandDisplayed
		{
			get
			{
				return this.linearFeatureIslandDisplayedField;
			}
			set
			{
				this.linearFeatureIslandDisplayedField = value;
			}
		}

		/// <remarks/>
		public string LinearFeatureHoleDisplayed
		{
			get
			{
				return this.linearFeatureHoleDisplayedField;
			}
			set
			{
				this.linearFeatureHoleDisplayedField = value;
			}
		}

		/// <remarks/>
		public string LinearFeatureVoidDisplayed
		{
			get
			{
				return this.linearFeatureVoidDisplayedField;
			}
			set
			{
				this.linearFeatureVoidDisplayedField = value;
			}
		}

		/// <remarks/>
		public string LinearFeatureSpotDisplayed
		{
			get
			{
				return this.linearFeatureSpotDisplayedField;
			}
			set
			{
				this.linearFeatureSpotDisplayedField = value;
			}
		}

		/// <remarks/>
		public SourceBreakline SourceBreakline
		{
			get
			{
				return this.sourceBreaklineField;
			}
			set
			{
				this.sourceBreaklineField = value;
			}
		}

		/// <remarks/>
		public SourceBoundary SourceBoundary
		{
			get
			{
				return this.sourceBoundaryField;
			}
			set
			{
				this.sourceBoundaryField = value;
			}
		}

		/// <remarks/>
		public SourceContour SourceContour
		{
			get
			{
				return this.sourceContourField;
			}
			set
			{
				this.sourceContourField = value;
			}
		}

		/// <remarks/>
		public SourceIsland SourceIsland
		{
			get
			{
				return this.sourceIslandField;
			}
			set
			{
				this.sourceIslandField = value;
			}
		}

		/// <remarks/>
		public SourceHole SourceHole
		{
			get
			{
				return this.sourceHoleField;
			}
			set
			{
				this.sourceHoleField = value;
			}
		}

		/// <remarks/>
		public SourceVoid SourceVoid
		{
			get
			{
				return this.sourceVoidField;
			}
			set
			{
				this.sourceVoidField = value;
			}
		}

		/// <remarks/>
		public SourceSpot SourceSpot
		{
			get
			{
				return this.sourceSpotField;
			}
			set
			{
				this.sourceSpotField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string instanceID
		{
			get
			{
				return this.instanceIDField;
			}
			set
			{
				this.instanceIDField = value;
			}
		}

		public DTMElement_TemplateExtender_Class()
		{
			contourField = new Contour();
			triangleField = new Triangle();
			triangleVerticeField = new TriangleVertice();
			flowArrowsField = new FlowArrows();
			lowPointsField = new LowPoints();
			highPointsField = new HighPoints();
			sourceBreaklineField = new SourceBreakline();
			sourceBoundaryField = new SourceBoundary();
			sourceContourField = new SourceContour();
			sourceIslandField = new SourceIsland();
			sourceHoleField = new SourceHole();
			sourceVoidField = new SourceVoid();
			sourceSpotField = new SourceSpot();
		}
	}
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.Serializable()]
	public class Contour {

		private string _maxSlopeOptionField;
		private string _maxSlopeOptionString;

		private string _maxSlopeValueField;

		private string _contourLabelPrecisionField;

		private string _splineSmoothingFactorField;

		private string _smoothingOptionsField;
		private string _smoothingOptionsString;

		private string _majorIntervalField;
		private string _minorIntervalField;

		private ContourMajor _contourMajorField;
		private ContourMinor _contourMinorField;

		/// <remarks/>
		public string Contour_MaxSlopeOption
		{
			get
			{
				return this._maxSlopeOptionField;
			}
			set
			{
				_maxSlopeOptionField = value;
				if (_maxSlopeOptionField == "0") _maxSlopeOptionString = "None";
				else _maxSlopeOptionString = "IgnoreMaxSlopes";
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Contour_MaxSlopeOptionString
		{
			get
			{
				return this._maxSlopeOptionString;
			}
			set
			{
				_maxSlopeOptionString = value;
				if (_maxSlopeOptionString == "None") _maxSlopeOptionField = "0";
				else _maxSlopeOptionField = "1";
			}
		}

		/// <remarks/>
		public string Contour_MaxSlopeValue
		{
			get
			{
				return this._maxSlopeValueField;
			}
			set
			{
				this._maxSlopeValueField = value;
			}
		}

		/// <remarks/>
		public string Contour_ContourLabelPrecision
		{
			get
			{
				return this._contourLabelPrecisionField;
			}
			set
			{
				this._contourLabelPrecisionField = value;
			}
		}

		/// <remarks/>
		public string Contour_SplineSmoothingFactor
		{
			get
			{
				return this._splineSmoothingFactorField;
			}
			set
			{
				this._splineSmoothingFactorField = value;
			}
		}

		/// <remarks/>
		public string Contour_SmoothingOptions
		{
			get
			{
				return this._smoothingOptionsField;
			}
			set
			{
				_smoothingOptionsField = value;
				if (_smoothingOptionsField == "0") _smoothingOptionsString = "None";
				else if (_smoothingOptionsField == "1") _smoothingOptionsString = "Spline";
				else if (_smoothingOptionsField == "2") _smoothingOptionsString = "SplineWithoutOverlapDetection";
				else if (_smoothingOptionsField == "3") _smoothingOptionsString = "Vertex";
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Contour_SmoothingOptionsString
		{
			get { return this._smoothingOptionsString; }
			set
			{
				_smoothingOptionsString = value;
				if (_smoothingOptionsString == "None") _smoothingOptionsField = "0";
				else if (_smoothingOptionsString == "Spline") _smoothingOptionsField = "1";
				else if (_smoothingOptionsString == "SplineWithoutOverlapDetection") _smoothingOptionsField = "2";
				else if (_smoothingOptionsString == "Vertex") _smoothingOptionsField = "3";
			}
		}

		/// <remarks/>
		public string Contour_MajorInterval
		{
			get
			{
				return this._majorIntervalField;
			}
			set
			{
				this._majorIntervalField = value;
			}
		}

		/// <remarks/>
		public string Contour_MinorInterval
		{
			get
			{
				return this._minorIntervalField;
			}
			set
			{
				this._minorIntervalField = value;
			}
		}

		/// <remarks/>
		public ContourMajor ContourMajor
		{
			get
			{
				return this._contourMajorField;
			}
			set
			{
				this._contourMajorField = value;
			}
		}

		/// <remarks/>
		public ContourMinor ContourMinor
		{
			get
			{
				return this._contourMinorField;
			}
			set
			{
				this._contourMinorField = value;
			}
		}

		public Contour()
		{
			_contourMajorField = new ContourMajor();
			_contourMinorField = new ContourMinor();
		}
	}
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.Serializable()]
	public class ContourMajor
	{
		private string contourMajor_DisplayField;
		private Color contourMajor_ColorField;
		private LineStyle contourMajor_LineStyleField;
		private Weight contourMajor_LineWeightField;
		private string contourMajor_TransparencyField;
		private string contourMajor_DisplayTextField;
		private string contourMajor_TextIntervalField;
		private ContourMajorDepression contourMajorDepressionField;
		private string contourMajor_LevelField;
		private string contourMajor_TextLevelField;
		private string contourMajor_TextStylesField;


		/// <remarks/>
		public string ContourMajor_Display
		{
			get
			{
				return this.contourMajor_DisplayField;
			}
			set
			{
				this.contourMajor_DisplayField = value;
			}
		}

		/// <remarks/>
		public Color ContourMajor_Color
		{
			get
			{
				return this.contourMajor_ColorField;
			}
			set
			{
				this.contourMajor_ColorField = value;
			}
		}

		/// <remarks/>
		public LineStyle ContourMajor_LineStyle
		{
			get
			{
				return this.contourMajor_LineStyleField;
			}
			set
			{
				this.contourMajor_LineStyleField = value;
			}
		}

		/// <remarks/>
		public Weight ContourMajor_LineWeight
		{
			get
			{
				return this.contourMajor_LineWeightField;
			}
			set
			{
				this.contourMajor_LineWeightField = value;
			}
		}

		/// <remarks/>
		public string ContourMajor_Transparency
		{
			get
			{
				return this.contourMajor_TransparencyField;
			}
			set
			{
				this.contourMajor_TransparencyField = value;
			}
		}

		/// <remarks/>
		public string ContourMajor_DisplayText
		{
			get
			{
				return this.contourMajor_DisplayTextField;
			}
			set
			{
				this.contourMajor_DisplayTextField = value;
			}
		}

		/// <remarks/>
		public string ContourMajor_TextInterval
		{
			get
			{
				return this.contourMajor_TextIntervalField;
			}
			set
			{
				this.contourMajor_TextIntervalField = value;
			}
		}

		/// <remarks/>
		public ContourMajorDepression ContourMajorDepression
		{
			get
			{
				return this.contourMajorDepressionField;
			}
			set
			{
				this.contourMajorDepressionField = value;
			}
		}

		/// <remarks/>
		public string ContourMajor_Level
		{
			get
			{
				return this.contourMajor_LevelField;
			}
			set
			{
				this.contourMajor_LevelField = value;
			}
		}

		/// <remarks/>
		public string ContourMajor_TextLevel
		{
			get
			{
				return this.contourMajor_TextLevelField;
			}
			set
			{
				this.contourMajor_TextLevelField = value;
			}
		}

		/// <remarks/>
		public string ContourMajor_TextStyles
		{
			get
			{
				return this.contourMajor_TextStylesField;
			}
			set
			{
				this.contourMajor_TextStylesField = value;
			}
		}

		public ContourMajor()
		{
			contourMajor_DisplayField = "True";
			contourMajor_ColorField = new Color();
			contourMajor_LineStyleField = new LineStyle();
			contourMajor_LineWeightField = new Weight();
			contourMajorDepressionField = new ContourMajorDepression();
			contourMajor_TextStylesField = "";
		}
	}
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.Serializable()]
	public class ContourMajorDepression
	{
		private Color contourMajorDepression_ColorField;
		private LineStyle contourMajorDepression_LineStyleField;
		private Weight contourMajorDepression_LineWeightField;


		/// <remarks/>
		public Color ContourMajorDepression_Color
		{
			get
			{
				return this.contourMajorDepression_ColorField;
			}
			set
			{
				this.contourMajorDepression_ColorField = value;
			}
		}

		/// <remarks/>
		public LineStyle ContourMajorDepression_LineStyle
		{
			get
			{
				return this.contourMajorDepression_LineStyleField;
			}
			set
			{
				this.contourMajorDepression_LineStyleField = value;
			}
		}

		/// <remarks/>
		public Weight ContourMajorDepression_LineWeight
		{
			get
			{
				return this.contourMajorDepression_LineWeightField;
			}
			set
			{
				this.contourMajorDepression_LineWeightField = value;
			}
		}

		public ContourMajorDepression()
		{
			contourMajorDepression_ColorField = new Color();
			contourMajorDepression_LineStyleField = new LineStyle();
			contourMajorDepression_LineWeightField = new Weight();
		}
	}
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.Serializable()]
	public class ContourMinor
	{
		private string contourMinor_DisplayField;
		private Color contourMinor_ColorField;
		private LineStyle contourMinor_LineStyleField;
		private Weight contourMinor_LineWeightField;
		private string contourMinor_TransparencyField;
		private string contourMinor_DisplayTextField;
		private string contourMinor_TextIntervalField;
		private ContourMinorDepression contourMinorDepressionField;
		private string contourMinor_LevelField;
		private string contourMinor_TextLevelField;
		private string contourMinor_TextStylesField;


		/// <remarks/>
		public string ContourMinor_Display
		{
			get
			{
				return this.contourMinor_DisplayField;
			}
			set
			{
				this.contourMinor_DisplayField = value;
			}
		}

		/// <remarks/>
		public Color ContourMinor_Color
		{
			get
			{
				return this.contourMinor_ColorField;
			}
			set
			{
				this.contourMinor_ColorField = value;
			}
		}

		/// <remarks/>
		public LineStyle ContourMinor_LineStyle
		{
			get
			{
				return this.contourMinor_LineStyleField;
			}
			set
			{
				this.contourMinor_LineStyleField = value;
			}
		}

		/// <remarks/>
		public Weight ContourMinor_LineWeight
		{
			get
			{
				return this.contourMinor_LineWeightField;
			}
			set
			{
				this.contourMinor_LineWeightField = value;
			}
		}

		/// <remarks/>
		public string ContourMinor_Transparency
		{
			get
			{
				return this.contourMinor_TransparencyField;
			}
			set
			{
				this.contourMinor_TransparencyField = value;
			}
		}

		/// <remarks/>
		public string ContourMinor_DisplayText
		{
			get
			{
				return this.contourMinor_DisplayTextField;
			}
			set
			{
				this.contourMinor_DisplayTextField = value;
			}
		}

		/// <remarks/>
		public string ContourMinor_TextInterval
		{
			get
			{
				return this.contourMinor_TextIntervalField;
			}
			set
			{
				this.contourMinor_TextIntervalField = value;
			}
		}

		/// <remarks/>
		public ContourMinorDepression ContourMinorDepression
		{
			get
			{
				return this.contourMinorDepressionField;
			}
			set
			{
				this.contourMinorDepressionField = value;
			}
		}

		/// <remarks/>
		public string ContourMinor_Level
		{
			get
			{
				return this.contourMinor_LevelField;
			}
			set
			{
				this.contourMinor_LevelField = value;
			}
		}

		/// <remarks/>
		public string ContourMinor_TextLevel
		{
			get
			{
				return this.contourMinor_TextLevelField;
			}
			set
			{
				this.contourMinor_TextLevelField = value;
			}
		}

		/// <remarks/>
		public string ContourMinor_TextStyles
		{
			get
			{
				return this.contourMinor_TextStylesField;
			}
			set
			{
				this.contourMinor_TextStylesField = value;
			}
		}

		public ContourMinor()
		{
			contourMinor_DisplayField = "True";
			contourMinor_ColorField = new Color();
			contourMinor_LineStyleField = new LineStyle();
			contourMinor_LineWeightField = new Weight();
			contourMinorDepressionField = new ContourMinorDepression();
		}
	}
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.Serializable()]
	public class ContourMinorDepression
	{

		private Color contourMinorDepression_ColorField;

		private LineStyle contourMinorDepression_LineStyleField;

		private Weight contourMinorDepression_LineWeightField;

		/// <remarks/>
		public Color ContourMinorDepression_Color
		{
			get
			{
				return this.contourMinorDepression_ColorField;
			}
			set
			{
				this.contourMinorDepression_ColorField = value;
			}
		}

		/// <remarks/>
		public LineStyle ContourMinorDepression_LineStyle
		{
			get
			{
				return this.contourMinorDepression_LineStyleField;
			}
			set
			{
				this.contourMinorDepression_LineStyleField = value;
			}
		}

		/// <remarks/>
		public Weight ContourMinorDepression_LineWeight
		{
			get
			{
				return this.contourMinorDepression_LineWeightField;
			}
			set
			{
				this.contourMinorDepression_LineWeightField = value;
			}
		}

		public ContourMinorDepression()
		{
			contourMinorDepression_ColorField = new Color();
			contourMinorDepression_LineStyleField = new LineStyle();
			contourMinorDepression_LineWeightField = new Weight();
		}
	}
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.Serializable()]
	public class Triangle
	{
		private Color triangle_ColorField;
		private LineStyle triangle_LineStyleField;
		private Weight triangle_LineWeightField;
		private string triangle_TransparencyField;
		private Material triangle_MaterialsField;
		private string triangle_LevelField;
		private string valueField;

		/// <remarks/>
		public Color Triangle_Color
		{
			get
			{
				return this.triangle_ColorField;
			}
			set
			{
				this.triangle_ColorField = value;
			}
		}

		/// <remarks/>
		public LineStyle Triangle_LineStyle
		{
			get
			{
				return this.triangle_LineStyleField;
			}
			set
			{
				this.triangle_LineStyleField = value;
			}
		}

		/// <remarks/>
		public Weight Triangle_LineWeight
		{
			get
			{
				return this.triangle_LineWeightField;
			}
			set
			{
				this.triangle_LineWeightField = value;
			}
		}

		/// <remarks/>
		public string Triangle_Transparency
		{
			get
			{
				return this.triangle_TransparencyField;
			}
			set
			{
				this.triangle_TransparencyField = value;
			}
		}

		/// <remarks/>
		public Material Triangle_Materials
		{
			get
			{
				return this.triangle_MaterialsField;
			}
			set
			{
				this.triangle_MaterialsField = value;
			}
		}

		/// <remarks/>
		public string Triangle_Level
		{
			get
			{
				return this.triangle_LevelField;
			}
			set
			{
				this.triangle_LevelField = value;
			}
		}

		/// <remarks/>
		public string Value
		{
			get
			{
				return valueField;
			}
			set
			{
				valueField = value;
			}
		}
		public Triangle()
		{
			triangle_ColorField = new Color();
			triangle_LineStyleField = new LineStyle();
			triangle_LineWeightField = new Weight();
			triangle_MaterialsField = new Material();
			valueField = "";
		}
	}
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.Serializable()]
	public class TriangleVertice
	{
		private Color triangleVertice_ColorField;
		private LineStyle triangleVertice_LineStyleField;
		private Weight triangleVertice_LineWeightField;
		private string triangleVertice_TransparencyField;
		private ActivePoint triangleVertice_PointCellNameField;
		private string triangleVertice_CellSizeField;
		private string triangleVertice_DisplaySpotTextField;
		private string triangleVertice_LevelField;
		private string triangleVertice_SpotTextStylesField;
		private string triangleVertice_SpotTextPrefixField;
		private string triangleVertice_SpotTextSuffixField;

		/// <remarks/>
		public Color TriangleVertice_Color
		{
			get
			{
				return this.triangleVertice_ColorField;
			}
			set
			{
				this.triangleVertice_ColorField = value;
			}
		}

		/// <remarks/>
		public LineStyle TriangleVertice_LineStyle
		{
			get
			{
				return this.triangleVertice_LineStyleField;
			}
			set
			{
				this.triangleVertice_LineStyleField = value;
			}
		}

		/// <remarks/>
		public Weight TriangleVertice_LineWeight
		{
			get
			{
				return this.triangleVertice_LineWeightField;
			}
			set
			{
				this.triangleVertice_LineWeightField = value;
			}
		}

		/// <remarks/>
		public string TriangleVertice_Transparency
		{
			get
			{
				return this.triangleVertice_TransparencyField;
			}
			set
			{
				this.triangleVertice_TransparencyField = value;
			}
		}

		/// <remarks/>
		public ActivePoint TriangleVertice_PointCellName
		{
			get
			{
				return this.triangleVertice_PointCellNameField;
			}
			set
			{
				this.triangleVertice_PointCellNameField = value;
			}
		}

		/// <remarks/>
		public string TriangleVertice_CellSize
		{
			get
			{
				return this.triangleVertice_CellSizeField;
			}
			set
			{
				this.triangleVertice_CellSizeField = value;
			}
		}

		/// <remarks/>
		public string TriangleVertice_DisplaySpotText
		{
			get
			{
				return this.triangleVertice_DisplaySpotTextField;
			}
			set
			{
				this.triangleVertice_DisplaySpotTextField = value;
			}
		}

		/// <remarks/>
		public string TriangleVertice_Level
		{
			get
			{
				return this.triangleVertice_LevelField;
			}
			set
			{
				this.triangleVertice_LevelField = value;
			}
		}

		/// <remarks/>
		public string TriangleVertice_SpotTextStyles
		{
			get
			{
				return this.triangleVertice_SpotTextStylesField;
			}
			set
			{
				this.triangleVertice_SpotTextStylesField = value;
			}
		}

		/// <remarks/>
		public string TriangleVertice_SpotTextPrefix
		{
			get
			{
				return this.triangleVertice_SpotTextPrefixField;
			}
			set
			{
				this.triangleVertice_SpotTextPrefixField = value;
			}
		}

		/// <remarks/>
		public string TriangleVertice_SpotTextSuffix
		{
			get
			{
				return this.triangleVertice_SpotTextSuffixField;
			}
			set
			{
				this.triangleVertice_SpotTextSuffixField = value;
			}
		}

		public TriangleVertice()
		{
			triangleVertice_ColorField = new Color();
			triangleVertice_LineStyleField = new LineStyle();
			triangleVertice_LineWeightField = new Weight();
			triangleVertice_PointCellNameField = new ActivePoint();
		}
	}
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.Serializable()]
	public class FlowArrows
	{

		private Color flowArrows_ColorField;

		private LineStyle flowArrows_LineStyleField;

		private Weight flowArrows_LineWeightField;

		private string flowArrows_TransparencyField;

		private ActivePoint flowArrows_PointCellNameField;

		private string flowArrows_CellSizeField;

		private string flowArrows_LevelField;

		/// <remarks/>
		public Color FlowArrows_Color
		{
			get
			{
				return this.flowArrows_ColorField;
			}
			set
			{
				this.flowArrows_ColorField = value;
			}
		}

		/// <remarks/>
		public LineStyle FlowArrows_LineStyle
		{
			get
			{
				return this.flowArrows_LineStyleField;
			}
			set
			{
				this.flowArrows_LineStyleField = value;
			}
		}

		/// <remarks/>
		public Weight FlowArrows_LineWeight
		{
			get
			{
				return this.flowArrows_LineWeightField;
			}
			set
			{
				this.flowArrows_LineWeightField = value;
			}
		}

		/// <remarks/>
		public string FlowArrows_Transparency
		{
			get
			{
				return this.flowArrows_TransparencyField;
			}
			set
			{
				this.flowArrows_TransparencyField = value;
			}
		}

		/// <remarks/>
		public ActivePoint FlowArrows_PointCellName
		{
			get
			{
				return this.flowArrows_PointCellNameField;
			}
			set
			{
				this.flowArrows_PointCellNameField = value;
			}
		}

		/// <remarks/>
		public string FlowArrows_CellSize
		{
			get
			{
				return this.flowArrows_CellSizeField;
			}
			set
			{
				this.flowArrows_CellSizeField = value;
			}
		}

		/// <remarks/>
		public string FlowArrows_Level
		{
			get
			{
				return this.flowArrows_LevelField;
			}
			set
			{
				this.flowArrows_LevelField = value;
			}
		}
		public FlowArrows()
		{
			flowArrows_ColorField = new Color();
			flowArrows_LineStyleField = new LineStyle();
			flowArrows_LineWeightField = new Weight();
			flowArrows_PointCellNameField = new ActivePoint();
		}
	}
	#endregion
}
