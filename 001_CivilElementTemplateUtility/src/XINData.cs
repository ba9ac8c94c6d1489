/*
 * Reads a XIN XML file, takes its first NamedSymbologyCollection element, builds NamedSymbology
 * objects from its NamedSymbology children, and then turns each symbology's Default, Plan, Profile
 * and XS contexts into element templates in a new DgnData. ExtractElementTemplates drives the
 * whole flow. ElementTemplateFromNamedSymbology maps one Symbology onto an ECXAttrData with level,
 * color, line style, weight and either symbol or cell settings. Progress and per-symbology errors
 * are appended to the main form's status text box, so that form has to be created before
 * extraction runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace Civil_ElementTemplate_Utility
{
    public class XINData
    {
        /// <summary>
        /// Returns a DgnData whose templates are filed under paths built from the XIN file name,
        /// context and kind. It throws FileNotFoundException when the path does not exist, and
        /// FileLoadException when reading fails or no collection element is found. A symbology that
        /// fails while its templates are built is reported in the status box and skipped, so the
        /// result can be partial or even empty.
        /// </summary>
        public static DgnData ExtractElementTemplates(string XINFileName)
        {
            //Convert xml File to Civil Element Templates
            if (!File.Exists(XINFileName))
            {
                // The check runs before the try block, so a missing file surfaces as
                // FileNotFoundException instead of being wrapped as FileLoadException by the catch
                // below.
                throw new System.IO.FileNotFoundException("XIN File not found: " + XINFileName);
            }
            DgnData currDGN = new DgnData();
            NamedSymbologyCollection namedSymbologies = new NamedSymbologyCollection();
            XmlReaderSettings settings = new XmlReaderSettings();
            // Fragment conformance lets the reader accept content with more than one top-level
            // node. Skipping whitespace and comments keeps those nodes out of the collection's
            // ChildNodes.
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;
            XmlDocument doc = new XmlDocument();

            //Load XML File
            try
            {
                //Open XIN File
                using (XmlReader reader = XmlReader.Create(XINFileName, settings))
                {
                    //Find Named Symbologies
                    reader.ReadToFollowing("NamedSymbologyCollection");
                    // ReadToFollowing leaves the reader on the first NamedSymbologyCollection
                    // element, or at end of file when there is none; in that case ReadNode yields
                    // null. Later collection elements in the same file are never read.
                    XmlNode node = doc.ReadNode(reader);
                    if (node == null)
                    {
                        // The catch below turns this into a FileLoadException carrying only this
                        // message.
                        throw new System.FormatException("Invalid XIN File Format");
                    }
                    foreach (XmlNode childnode in node.ChildNodes)
                    {
                        // Child nodes with any other name are ignored.
                        if (childnode.Name == "NamedSymbology")
                        {
                            try
                            {
                                // A child that the NamedSymbology constructor rejects is dropped
                                // without a message, so the reported count can be lower than the
                                // number of NamedSymbology children.
                                namedSymbologies.Add(new NamedSymbology(childnode));
                            }
                            catch {}
                        }
                    }
                    
                    //Add count of obtained named symbologies to status
                    TextBox status = Program.MainForm.txtStatus;
                    // This counts parsed symbologies, not templates; no templates exist yet at
                    // this point.
                    status.Text += "\r\nNamed Symbologies obtained: " + namedSymbologies.Count.ToString();
                }
            }
            catch (Exception ex)
            {
                //Report Error
                throw new System.IO.FileLoadException(ex.Message);
            }

            // Create Element Templates with Named Symbologies
            int symbologies_added = 0;
            // Each symbology has its own try block, so one failure is logged and the loop moves
            // on. Templates already added for that symbology before the failure stay in currDGN.
            foreach (NamedSymbology namedSymbol in namedSymbologies)
            {
                try
                {
                    // Only the file name is kept, with a leading backslash. For example,
                    // "C:\std\Civil.xin" becomes "\Civil.xin", so a plan line template is filed
                    // under "\Civil.xin\Plan\Lines\" with the symbology's name.
                    string transformedName = @"\" + Path.GetFileName(XINFileName);
                    #region Create Ids for Default Context
                    // Each of the four contexts can be null and is skipped if so. Each context can
                    // produce up to four templates (points, symbol points, lines and text), so a
                    // single symbology yields at most sixteen templates.
                    if (namedSymbol.DefaultContext != null)
                    {
                        //Default Context Point Symbology Element Template
                        if (namedSymbol.DefaultContext.PointSymbology != null)
                        {
                            // Every AddElementTemplate call passes the folder path, the template
                            // name and the ECXAttrData built from one symbology.
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Default\Points\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.DefaultContext.PointSymbology));
                        }

                        //Default Context Symbol Point Symbology Element Template
                        if (namedSymbol.DefaultContext.PointSymbology != null &&
                            namedSymbol.DefaultContext.PointSymbology.Symbol != "" &&
                            namedSymbol.DefaultContext.PointSymbology.SymbolLayerName != "")
                        {
                            // This second point template shares the folder with the first point
                            // template but takes the "_Symbols" suffix on its name. It is built
                            // with isPointSymbols set, so it uses the symbol layer and the symbol
                            // and text-override settings instead of cell settings. It is created
                            // only when Symbol and SymbolLayerName both differ from the empty
                            // string.
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Default\Points\", namedSymbol.Name + "_Symbols",
                                ElementTemplateFromNamedSymbology(namedSymbol.DefaultContext.PointSymbology, true));
                        }

                        //Default Context Line Symbology Element Template
                        if (namedSymbol.DefaultContext.LineSymbology != null)
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Default\Lines\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.DefaultContext.LineSymbology));
                        }

                        //Default Text Symbology Element Template
                        if (namedSymbol.DefaultContext.TextSymbology != null)
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Default\Text\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.DefaultContext.TextSymbology));
                        }
                    }
                    #endregion

                    #region Create Ids for Plan Context
                    // The Plan context follows the same four checks as Default, with templates
                    // filed under the Plan folder.
                    if (namedSymbol.PlanContext != null)
                    {
                        //Plan Context Point Symbology Element Template
                        if (namedSymbol.PlanContext.PointSymbology != null)
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Plan\Points\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.PlanContext.PointSymbology));
                        }

                        //Plan Context Symbol Point Symbology Element Template
                        if (namedSymbol.PlanContext.PointSymbology != null &&
                            namedSymbol.PlanContext.PointSymbology.Symbol != "" &&
                            namedSymbol.PlanContext.PointSymbology.SymbolLayerName != "")
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Plan\Points\", namedSymbol.Name + "_Symbols",
                                ElementTemplateFromNamedSymbology(namedSymbol.PlanContext.PointSymbology, true));
                        }

                        //Plan Context Line Symbology Element Template
                        if (namedSymbol.PlanContext.LineSymbology != null)
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Plan\Lines\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.PlanContext.LineSymbology));
                        }

                        //Plan Text Symbology Element Template
                        if (namedSymbol.PlanContext.TextSymbology != null)
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Plan\Text\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.PlanContext.TextSymbology));
                        }
                    }
                    #endregion

                    #region Create Ids for Profile Context
                    // The Profile context follows the same four checks, with templates filed under
                    // the Profile folder.
                    if (namedSymbol.ProfileContext != null)
                    {
                        //Profile Context Point Symbology Element Template
                        if (namedSymbol.ProfileContext.PointSymbology != null)
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Profile\Points\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.ProfileContext.PointSymbology));
                        }

                        //Profile Context Symbol Point Symbology Element Template
                        if (namedSymbol.ProfileContext.PointSymbology != null &&
                            namedSymbol.ProfileContext.PointSymbology.Symbol != "" &&
                            namedSymbol.ProfileContext.PointSymbology.SymbolLayerName != "")
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Profile\Points\", namedSymbol.Name + "_Symbols",
                                ElementTemplateFromNamedSymbology(namedSymbol.ProfileContext.PointSymbology, true));
                        }

                        //Profile Context Line Symbology Element Template
                        if (namedSymbol.ProfileContext.LineSymbology != null)
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Profile\Lines\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.ProfileContext.LineSymbology));
                        }

                        //Profile Text Symbology Element Template
                        if (namedSymbol.ProfileContext.TextSymbology != null)
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\Profile\Text\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.ProfileContext.TextSymbology));
                        }
                    }
                    #endregion

                    #region Create Ids for XS Context
                    // The XS context follows the same four checks, with templates filed under the
                    // XS folder.
                    if (namedSymbol.XSContext != null)
                    {
                        //XS Context Point Symbology Element Template
                        if (namedSymbol.XSContext.PointSymbology != null)
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\XS\Points\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.XSContext.PointSymbology));
                        }
                        
                        //XS Context Symbol Point Symbology Element Template
                        if (namedSymbol.XSContext.PointSymbology != null &&
                            namedSymbol.XSContext.PointSymbology.Symbol != "" &&
                            namedSymbol.XSContext.PointSymbology.SymbolLayerName != "")
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\XS\Points\", namedSymbol.Name + "_Symbols",
                                ElementTemplateFromNamedSymbology(namedSymbol.XSContext.PointSymbology, true));
                        }

                        //XS Context Line Symbology Element Template
                        if (namedSymbol.XSContext.LineSymbology != null)
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\XS\Lines\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.XSContext.LineSymbology));
                        }

                        //XS Text Symbology Element Template
                        if (namedSymbol.XSContext.TextSymbology != null)
                        {
                            currDGN.ElementTemplates.AddElementTemplate(transformedName +
                                @"\XS\Text\", namedSymbol.Name,
                                ElementTemplateFromNamedSymbology(namedSymbol.XSContext.TextSymbology));
                        }
                    }
                    #endregion

                    symbologies_added++;
                }
                catch (Exception ex)
                {
                    //Report error to status
                    TextBox status = Program.MainForm.txtStatus;
                    // The message is appended after a CRLF, so each error appears on its own line
                    // of the status box.
                    status.Text += "\r\nXIN Error: " + ex.Message;
                }
            }
            // The result is returned even when every symbology failed; callers get an empty
            // template set rather than an exception.
            return currDGN;
        }
        
        /// <summary>
        /// Convert Named Symbologies to Element Templates
        /// </summary>
        /// <param name="symbCurr">Symbology to convert</param>
        /// <returns>Element Template</returns>
        private static ECXAttrData ElementTemplateFromNamedSymbology(Symbology symbCurr, Boolean isPointSymbols = false)
        {
            // Callers in this class only pass non-null symbologies, so this guard matters only for
            // other uses.
            if (symbCurr == null)
            {
                return null;
            }
            // Each parameter collection below is replaced with a new list that holds exactly one
            // entry taken from the symbology.
            ECXAttrData currentID = new ECXAttrData();

            //Set Level for Element
            currentID.Ustn_ElementParams.Levels = new List<Level>();
            
            //Use Symbol Layer if it's a point symbol
            if (isPointSymbols)
            {
                // Symbol templates are placed on SymbolLayerName, while every other template uses
                // LayerName.
                currentID.Ustn_ElementParams.Levels.Add(new Level()
                    {                        
                        Value = symbCurr.SymbolLayerName
                    }
                );
            }

            else
            {
                currentID.Ustn_ElementParams.Levels.Add(new Level()
                    {                        
                        Value = symbCurr.LayerName
                    }
                );
            }
            
            //Set Color of Element
            currentID.Ustn_ElementParams.Colors = new List<Color>();
            // The color is passed on by its ColorValue string and marked as a color-table
            // reference.
            currentID.Ustn_ElementParams.Colors.Add(new Color()
                {
                    ColorName = symbCurr.ColorValue,
                    ColorType = ColorDefinitionType.ColorTable
                }
            );

            //Set Line Style of Element
            currentID.Ustn_ElementParams.LineStyles = new List<LineStyle>();
            // Line style and weight are copied for every template, both symbol and non-symbol.
            currentID.Ustn_ElementParams.LineStyles.Add(new LineStyle()
                {
                    StyleName = symbCurr.LineTypeName
                }
            );

            //Set Weight of Element
            currentID.Ustn_ElementParams.Weights = new List<Weight>();
            currentID.Ustn_ElementParams.Weights.Add(new Weight()
                {
                    Value = symbCurr.Weight
                }
            );

            //Use Symbol Information
            if (isPointSymbols)
            {
                //Set Symbol of Element
                currentID.Ustn_ElementParams.ActivePoints = new ElementActivePointCollection();
                // For symbol templates, the symbology's Symbol string becomes the value of the
                // single active point entry.
                currentID.Ustn_ElementParams.ActivePoints.Add(new ActivePoint()
                    {
                        Type = "1",
                        Value = symbCurr.Symbol
                    }
                );
                
                //Set Symbol Text Height and Width
                currentID.Ustn_ElementParams.TextStyleOverrides = new ElementTextStyleOverrideCollection();
                // The symbol's text height, width and font are copied as one text style override
                // entry.
                currentID.Ustn_ElementParams.TextStyleOverrides.Add(new TextStyleOverride()
                    {
                        TextHeight = symbCurr.TextHeight,
                        TextWidth = symbCurr.TextWidth,
                        Font = symbCurr.FontName
                    }
                );
            }

            //Use Cell Information
            else
            {
                // Cell name and cell scale apply only to non-symbol templates, and each is set
                // only when its string is non-empty. When they are skipped, those collections are
                // left as they were on the new ECXAttrData.
                if (!String.IsNullOrEmpty(symbCurr.CellName))
                {
                    //Set Cell Name of Cell Element Templates
                    currentID.Ustn_ElementParams.CellNames = new ElementCellNameCollection();
                    currentID.Ustn_ElementParams.CellNames.Add(new CellName()
                        {
                            Value = symbCurr.CellName
                        }
                    );
                }

                //Set cell scale
                if (!String.IsNullOrEmpty(symbCurr.CellScale))
                {
                    // Scale is handled independently of cell name, so a template can carry a scale
                    // without a cell name, or the reverse.
                    currentID.Ustn_ElementParams.Scales = new ElementScaleCollection();
                    currentID.Ustn_ElementParams.Scales.Add(new Scale()
                        {
                            Value = symbCurr.CellScale
                        }
                    );
                }
            }

            //Set Text Style of Element
            if (!String.IsNullOrEmpty(symbCurr.TextStyleName) ||
                isPointSymbols)
            {
                // Symbol templates always get a text style entry, even when TextStyleName is null
                // or empty. Other templates get one only when a name is present.
                currentID.Ustn_ElementParams.TextStyles = new ElementTextStyleCollection();
                currentID.Ustn_ElementParams.TextStyles.Add(new TextStyle()
                    {
                        Value = symbCurr.TextStyleName
                    }
                );
            }

            // The returned ECXAttrData is owned by the caller, which files it under the path and
            // name it chose.
            return currentID;
        }
    }
}
