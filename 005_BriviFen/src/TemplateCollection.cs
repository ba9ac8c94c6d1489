/*
 * Keeps templates in a CollectionBase list and looks them up by position or by OID. Spreadsheet
 * rows arrive through AddPointFromExcelRow and AddComponentFromExcelRow, which take column 1 as
 * the OID. The first row with a given OID creates its template, and each row appends its parsed
 * point or component to that template.
 */
using System;
using System.IO;
using System.Collections;
using System.Linq;

using ClosedXML.Excel;

namespace BriviFen {
    public class TemplateCollection : CollectionBase {
        /// <summary>
        /// A position out of range, including a negative one, returns null instead of throwing.
        /// </summary>
        public Template this[int Index] {
            get {
                if(Index > -1 && Index < List.Count) {
                    return (Template)List[Index];
                } else
                    return null;
            }
        }

        public Template this[string OID] {
            get {
                for(int i = 0; i < List.Count; i++) {
                    if(((Template)List[i]).OID == OID) {
                        return (Template)List[i];
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Rejects a template whose OID matches one already held, returns false and leaves the list
        /// unchanged. An OID lookup therefore finds at most one template.
        /// </summary>
        public bool Add(Template TemplateToAdd) {
            for(int i = 0; i < List.Count; i++) {
                if(((Template)List[i]).OID == TemplateToAdd.OID) {
                    return false;
                }
            }
            List.Add(TemplateToAdd);
            return true;
        }

        public void AddPointFromExcelRow(IXLRow PointRow) {
            string OID = PointRow.Cell(1).Value.ToString();
            // A row whose column 1 is blank or contains no '{' is skipped without a message and
            // creates no template.
            if(string.IsNullOrEmpty(OID) || !OID.Contains('{')) {
                return;
            }

            Template FoundTemplate = this[OID];
            if(FoundTemplate == null) {
                FoundTemplate = new Template(OID);
                Add(FoundTemplate);
            }

            if(FoundTemplate != null) {
                try {
                    TemplatePoint NewPoint = new TemplatePoint(PointRow);
                    FoundTemplate.Points.Add(NewPoint);
                }
                catch(Exception Ex) {
                    // Any error from parsing the row is rethrown as InvalidDataException with the
                    // same message, so callers see a single exception type.
                    throw new InvalidDataException(Ex.Message);
                }
            }
        }

        public void AddComponentFromExcelRow(IXLRow ComponentRow) {
            string OID = ComponentRow.Cell(1).Value.ToString();
            if(string.IsNullOrEmpty(OID) || !OID.Contains('{')) {
                return;
            }

            Template FoundTemplate = this[OID];
            if(FoundTemplate == null) {
                FoundTemplate = new Template(OID);
                Add(FoundTemplate);
            }

            if(FoundTemplate != null) {
                try {
                    TemplateComponent NewComponent = new TemplateComponent(ComponentRow);
                    FoundTemplate.Components.Add(NewComponent);
                }
                catch(Exception Ex) {
                    throw new InvalidDataException(Ex.Message);
                }
            }
        }
    }
}
