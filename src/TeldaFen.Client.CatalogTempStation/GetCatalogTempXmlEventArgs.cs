using System;

namespace TeldaFen.Client.CatalogTempStation
{
    /// <summary>
    /// Asks the content view for the XML of the template being edited; Xml is set only when
    /// Success is true.
    /// </summary>
    public class GetCatalogTempXmlEventArgs : EventArgs
    {
        public string Xml { get; set; }

        public bool Success { get; set; }
    }
}
