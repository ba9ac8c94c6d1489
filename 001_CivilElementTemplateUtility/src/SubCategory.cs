/*
 * XML node of a recursive category tree. Each SubCategory carries name and allowChildren
 * attributes, an optional ECXAttrData child element, and its own child nodes in NodeData.
 */
using System.Xml.Serialization;

namespace Civil_ElementTemplate_Utility
{
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SubCategory
    {
        /// <summary>
        /// XmlElement on the collection makes XmlSerializer write each child as a repeated NodeData
        /// element, with no wrapping element.
        /// </summary>
        [XmlElement("NodeData")]
        public SubCategoryCollection NodeData;
        private string nameField;
        private bool allowChildrenField;
        private ECXAttrData eCXAttrDataField;

        [XmlAttribute()]
        public string name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlAttribute()]
        public bool allowChildren
        {
            get { return this.allowChildrenField; }
            set { this.allowChildrenField = value; }
        }

        [XmlElement()]
        public ECXAttrData ECXAttrData
        {
            get { return this.eCXAttrDataField; }
            set { this.eCXAttrDataField = value; }
        }
    }
}
