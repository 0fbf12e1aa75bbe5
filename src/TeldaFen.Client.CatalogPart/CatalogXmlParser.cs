/*
 * Converts between three forms of catalog data. Template XML has TemplateData/ItemBlock with Group
 * and Item children; catalog XML has CatalogData with Group and Attribute children; grid rows live
 * in a BindingSource. A template is turned into empty catalog XML, or mined for unique item names.
 * Catalog XML is loaded into rows as flat begin, attribute and end runs. Template rows are
 * rendered as strings between a fixed head and tail. Output is built by string concatenation with
 * names passed through SecurityElement.Escape, and input is parsed with XmlResolver set to null so
 * external references are not resolved.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Security;
using System.Windows.Forms;
using TeldaFen.Interface;
using DevExpress.XtraEditors;

namespace TeldaFen.Client.CatalogPart
{
    public class CatalogXmlParser
    {
        /// <summary>
        /// Reads Name, Type, NotNull and Repeatable from a template Item node and returns one
        /// catalog Attribute element with empty content. It returns an empty string when the name
        /// is missing or empty, or when no Type parsed.
        /// </summary>
        private static string ProcessItemFromTempNode(XmlNode xn)
        {
            string name = null;
            // -1 is the "no type" marker until a Type attribute parses.
            TeldaFen.Interface.CatalogRowType type = (TeldaFen.Interface.CatalogRowType)(-1);
            bool notNull = false;
            bool repeatable = false;
            string xmlItem = "";

            foreach (XmlAttribute attr in xn.Attributes)
            {
                if (attr.Name == "Name")
                {
                    name = attr.Value;
                }
                else if (attr.Name == "Type")
                {
                    // Parsing ignores case. An unknown value shows the exception message in a
                    // message box and resets the marker, so the item is dropped.
                    try { type = (TeldaFen.Interface.CatalogRowType)Enum.Parse(typeof(TeldaFen.Interface.CatalogRowType), attr.Value, true); }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message.ToString());
                        type = (TeldaFen.Interface.CatalogRowType)(-1);
                    }
                }
                else if (attr.Name == "NotNull")
                {
                    // Boolean.Parse accepts only "True" or "False", ignoring case and surrounding
                    // whitespace. Any other value throws out of this method, unlike a bad Type.
                    notNull = Boolean.Parse(attr.Value);
                }
                else if (attr.Name == "Repeatable")
                {
                    repeatable = Boolean.Parse(attr.Value);
                }
            }

            if (!string.IsNullOrEmpty(name) && (int)type != -1)
            {
                // Type is written back through ToString, so a value matched case-insensitively
                // comes out in the enum's own spelling.
                xmlItem += string.Format(
                    "\t<Attribute Name=\"{0}\" Type=\"{1}\" NotNull=\"{2}\" Repeatable=\"{3}\"></Attribute>\n",
                    SecurityElement.Escape(name),
                    type.ToString(),
                    notNull.ToString(),
                    repeatable.ToString());
            }
            return xmlItem;
        }

        /// <summary>
        /// Builds a catalog Group element from a template Group node. A group without a name yields
        /// an empty string, and its items are dropped with it.
        /// </summary>
        private static string ProcessGroupFromTempNode(XmlNode xn)
        {
            string name = null;
            bool notNull = false;
            bool repeatable = false;
            string xmlGroup = "";

            foreach (XmlAttribute attr in xn.Attributes)
            {
                if (attr.Name == "Name")
                {
                    name = attr.Value;
                }
                else if (attr.Name == "NotNull")
                {
                    notNull = Boolean.Parse(attr.Value);
                }
                else if (attr.Name == "Repeatable")
                {
                    repeatable = Boolean.Parse(attr.Value);
                }
            }

            if (!string.IsNullOrEmpty(name))
            {
                xmlGroup += string.Format("\t<Group Name=\"{0}\" NotNull=\"{1}\" Repeatable=\"{2}\">\n", SecurityElement.Escape(name), notNull.ToString(), repeatable.ToString());

                // Only children named Item are copied. Items rejected by ProcessItemFromTempNode
                // add nothing, so a group can come out with no attributes.
                foreach (XmlNode item in xn.ChildNodes)
                {
                    if (item.Name == "Item")
                    {
                        xmlGroup += ProcessItemFromTempNode(item);
                    }
                }

                xmlGroup += "</Group>";
            }

            return xmlGroup;
        }

        /// <summary>
        /// Walks the direct children of /TemplateData/ItemBlock in document order, so top-level
        /// items and groups keep their order in the output. The result has the same element layout
        /// that Display reads.
        /// </summary>
        public static string CreateCatalogXmlString(ICatalogTemp temp)
        {
            string catalogXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CatalogData>\n";

            XmlDocument tempXmlDoc = new XmlDocument();
            // A null resolver keeps the parser from fetching external DTDs or entities.
            tempXmlDoc.XmlResolver = null;
            tempXmlDoc.InnerXml = temp.Content;

            XmlElement root = tempXmlDoc.DocumentElement;

            // If the path is absent, SelectSingleNode returns null and reading ChildNodes throws a
            // NullReferenceException.
            XmlNodeList tempItems = root.SelectSingleNode("/TemplateData/ItemBlock").ChildNodes;
            foreach (XmlNode xn in tempItems)
            {
                if (xn.Name == "Group")
                {
                    catalogXml += ProcessGroupFromTempNode(xn);
                }
                else if (xn.Name == "Item")
                {
                    catalogXml += ProcessItemFromTempNode(xn);
                }
            }

            catalogXml += "</CatalogData>";
            return catalogXml;
        }

        /// <summary>
        /// Adds the node's Name value unless it is empty or already in the list. Comparison is
        /// case-sensitive: with ["A"] in the list, "A" is skipped but "a" is added. Every branch
        /// breaks, so only the first Name attribute is looked at.
        /// </summary>
        private static void AddItemNameToList(XmlNode xn, List<string> list)
        {
            foreach (XmlAttribute attr in xn.Attributes)
            {
                if (attr.Name == "Name")
                {
                    if (string.IsNullOrEmpty(attr.Value))
                    {
                        break;
                    }

                    string tmp = list.Find(name => name.Equals(attr.Value));
                    if (tmp != null)
                    {
                        break;
                    }
                    else
                    {
                        list.Add(attr.Value);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Collects names from top-level items and from items one level inside groups, in document
        /// order. Entries already in listName count as duplicates, so calling this for several
        /// templates with one list builds a merged list without repeats.
        /// </summary>
        public static void AddCatalogTempItemNameToList(ICatalogTemp temp, List<string> listName)
        {
            XmlDocument tempXml = new XmlDocument();
            tempXml.XmlResolver = null;
            tempXml.InnerXml = temp.Content;

            XmlElement root = tempXml.DocumentElement;

            XmlNodeList xnl = root.SelectSingleNode("/TemplateData/ItemBlock").ChildNodes;
            foreach (XmlNode xn in xnl)
            {
                if (xn.Name == "Group")
                {
                    foreach (XmlNode n in xn.ChildNodes)
                    {
                        if (n.Name == "Item")
                        {
                            AddItemNameToList(n, listName);
                        }
                    }
                }
                else if (xn.Name == "Item")
                {
                    AddItemNameToList(xn, listName);
                }
            }
        }

        /// <summary>
        /// Turns a catalog Attribute node into a CatalogItemBindWrapper appended to the binding
        /// source. It uses the same attribute rules as the template readers, including the message
        /// box on a bad Type and an exception on a bad boolean.
        /// </summary>
        public static void ProcessAttribute(BindingSource bindingSource, XmlNode xn, bool inGroup)
        {
            string name = null;
            string content = null;
            CatalogRowType type = (CatalogRowType)(-1);
            bool notNull = false;
            bool repeatable = false;

            foreach (XmlAttribute attr in xn.Attributes)
            {
                if (attr.Name == "Name")
                {
                    name = attr.Value;
                }
                else if (attr.Name == "Type")
                {
                    try { type = (CatalogRowType)Enum.Parse(typeof(CatalogRowType), attr.Value, true); }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message.ToString());
                        type = (CatalogRowType)(-1);
                    }
                }
                else if (attr.Name == "NotNull")
                {
                    notNull = Boolean.Parse(attr.Value);
                }
                else if (attr.Name == "Repeatable")
                {
                    repeatable = Boolean.Parse(attr.Value);
                }
            }

            // Empty inner text leaves content null rather than the empty string.
            if (!string.IsNullOrEmpty(xn.InnerText))
            {
                content = xn.InnerText;
            }

            // Rows with no name or no parsed type are skipped without notice.
            if (!string.IsNullOrEmpty(name) && (int)type != -1)
            {
                CatalogItemBindWrapper item = new CatalogItemBindWrapper(
                    name, content, type, notNull, repeatable);

                // ProcessGroup passes true here for attributes placed between a group's begin and
                // end rows.
                if (inGroup)
                {
                    ((ICatalogRow)item).IsInGroup = true;
                }

                bindingSource.Add(item);
            }
        }

        /// <summary>
        /// Appends a GroupBegin row, one row per valid Attribute child, then a GroupEnd row, so the
        /// group becomes a flat bracketed run. GetCurrentCatalog relies on this order to rebuild
        /// the nested XML. A nameless group adds nothing, its children included.
        /// </summary>
        public static void ProcessGroup(BindingSource bindingSource, XmlNode xn)
        {
            string name = null;
            bool notNull = false;
            bool repeatable = false;

            foreach (XmlAttribute attr in xn.Attributes)
            {
                if (attr.Name == "Name")
                {
                    name = attr.Value;
                }
                else if (attr.Name == "NotNull")
                {
                    notNull = Boolean.Parse(attr.Value);
                }
                else if (attr.Name == "Repeatable")
                {
                    repeatable = Boolean.Parse(attr.Value);
                }
            }

            if (!string.IsNullOrEmpty(name))
            {
                bindingSource.Add(new CatalogGroupBindWrapper(name, notNull, repeatable));

                // Only direct Attribute children are loaded, so a Group nested inside a group is
                // skipped.
                foreach (XmlNode item in xn.ChildNodes)
                {
                    if (item.Name == "Attribute")
                    {
                        ProcessAttribute(bindingSource, item, true);
                    }
                }

                bindingSource.Add(new CatalogGroupBindWrapper());
            }
        }

        /// <summary>
        /// Template XML is assembled as this head, then the row strings, then the tail.
        /// </summary>
        public static string CatalogTempXmlHead
        {
            get
            {
                return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<TemplateData>\n<ItemBlock>\n";
            }
        }

        public static string CatalogTempXmlTail
        {
            get
            {
                return "</ItemBlock>\n</TemplateData>";
            }
        }

        /// <summary>
        /// With no rows between head and tail, the ItemBlock has no children, and
        /// CreateCatalogXmlString turns it into an empty CatalogData.
        /// </summary>
        public static string CreateEmptyCatalogTempXmlString()
        {
            return CatalogTempXmlHead + CatalogTempXmlTail;
        }

        /// <summary>
        /// Renders one template row. GroupBegin opens a Group element and GroupEnd closes it, so
        /// callers must emit rows in begin, items, end order to get well-formed XML. Every other
        /// type becomes a self-closing Item carrying its type name.
        /// </summary>
        public static string GetCatalogTempRowXmlString(ICatalogTempRow row)
        {
            switch (row.Type)
            {
                case CatalogRowType.GroupBegin:
                    // AlterName is written here, but the readers in this class ignore it.
                    return string.Format(
                        "\t<Group Name=\"{0}\" AlterName=\"{1}\" NotNull=\"{2}\" Repeatable=\"{3}\">\n",
                        SecurityElement.Escape(row.Name),
                        SecurityElement.Escape(row.AlterName),
                        row.NotNull.ToString(),
                        row.Repeatable.ToString());
                case CatalogRowType.GroupEnd:
                    return "\t</Group>\n";
                default:
                    return string.Format(
                        "\t<Item Name=\"{0}\" AlterName=\"{1}\" NotNull=\"{2}\" Repeatable=\"{3}\" Type=\"{4}\"/>\n",
                        SecurityElement.Escape(row.Name),
                        SecurityElement.Escape(row.AlterName),
                        row.NotNull.ToString(),
                        row.Repeatable.ToString(),
                        row.Type.ToString());
            }
        }
    }
}
