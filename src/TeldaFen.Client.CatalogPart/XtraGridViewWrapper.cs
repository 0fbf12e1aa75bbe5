/*
 * Saves and loads the catalog shown in a DevExpress grid, through the BindingSource used as the
 * grid's data source. GetCurrentCatalog walks the grid's data rows and writes each as catalog XML,
 * turning the flat begin, attribute and end runs back into nested Group elements. Display clears
 * the rows and rebuilds them from such XML through CatalogXmlParser, so its output can be fed back
 * into it. The binding source is captured once, in the constructor.
 */
using System;
using TeldaFen.Interface;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml;
using System.Security;


namespace TeldaFen.Client.CatalogPart
{
    public class XtraGridViewWrapper
    {
        private GridControl _gridControl;
        private GridView _gridView;

        private BindingSource _bindSource;

        public XtraGridViewWrapper(GridControl gridControl, GridView gridView)
        {
            _gridControl = gridControl;
            _gridView = gridView;
            // The as cast gives null when DataSource is not a BindingSource, and Clear and Display
            // would then throw.
            _bindSource = _gridControl.DataSource as BindingSource;
        }

        public void Clear()
        {
            _bindSource.Clear();
        }

        public string GetCurrentCatalog()
        {
            // Names and contents are escaped, so a quote, "<" or "&" in them still yields XML
            // that Display can parse back.
            string catalog = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CatalogData>\n";
            // Row handles 0 to DataRowCount-1 index the view's data rows, so the XML follows the
            // order in which the view holds them.
            for (int i = 0; i < _gridView.DataRowCount; ++i)
            {
                ICatalogRow row = _gridView.GetRow(i) as ICatalogRow;

                if (row.Type == TeldaFen.Interface.CatalogRowType.GroupBegin)
                {
                    catalog += string.Format(
                        "\t<Group Name=\"{0}\" NotNull=\"{1}\" Repeatable=\"{2}\">\n",
                        SecurityElement.Escape(row.Name),
                        row.NotNull.ToString(),
                        row.Repeatable.ToString());
                }
                else if (row.Type == TeldaFen.Interface.CatalogRowType.GroupEnd)
                {
                    // Closes the element opened by the latest GroupBegin row; the attribute rows
                    // in between come out nested inside it.
                    catalog += "\t</Group>\n";
                }
                else

                    catalog += string.Format(
                        "\t<Attribute Name=\"{0}\" Type=\"{1}\" NotNull=\"{2}\" Repeatable=\"{3}\">{4}</Attribute>\n",
                        SecurityElement.Escape(row.Name),
                        row.Type.ToString(),
                        row.NotNull.ToString(),
                        row.Repeatable.ToString(),
                        SecurityElement.Escape(row.Content));
            }
            // Example: rows GroupBegin "G", one attribute, GroupEnd give a Group "G" wrapping one
            // Attribute inside CatalogData.
            catalog += "</CatalogData>";
            return catalog;
        }

        public void Display(string catalog)
        {
            // Clearing first makes Display replace the current rows instead of appending to them.
            _bindSource.Clear();

            XmlDocument catalogXmlDoc = new XmlDocument();
            catalogXmlDoc.XmlResolver = null;
            catalogXmlDoc.InnerXml = catalog;

            XmlElement root = catalogXmlDoc.DocumentElement;

            // Only direct children of CatalogData are read; elements other than Attribute and
            // Group are skipped.
            XmlNodeList xnl = root.SelectSingleNode("/CatalogData").ChildNodes;
            foreach (XmlNode xn in xnl)
            {
                if (xn.Name == "Attribute")
                {
                    // Top-level attributes are loaded with inGroup set to false.
                    CatalogXmlParser.ProcessAttribute(_bindSource, xn, false);
                }
                else if (xn.Name == "Group")
                {
                    CatalogXmlParser.ProcessGroup(_bindSource, xn);
                }
            }
        }
    }
}
