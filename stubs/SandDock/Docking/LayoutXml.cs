// Stand-in for SandDock's layout persistence: writes and reads the layout string of
// SandDockManager.GetLayout/SetLayout as plain XML.
//   <layout active="guid">
//     <container dock="Right" contentSize="491">
//       <split orientation="Horizontal" width="250" height="400">
//         <controls width="250" height="400" selected="guid">
//           <control guid="..." open="true" /> ...
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace TD.SandDock.Docking
{
    internal static class LayoutXml
    {
        public static string Write(SandDockManager manager)
        {
            StringWriter text = new StringWriter(CultureInfo.InvariantCulture);
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            using (XmlWriter writer = XmlWriter.Create(text, settings))
            {
                writer.WriteStartElement("layout");
                writer.WriteAttributeString("active", manager.ActiveControl == null ? string.Empty : manager.ActiveControl.Guid.ToString());
                foreach (DockContainer container in manager.Containers)
                {
                    writer.WriteStartElement("container");
                    writer.WriteAttributeString("dock", container.Dock.ToString());
                    writer.WriteAttributeString("contentSize", container.ContentSize.ToString(CultureInfo.InvariantCulture));
                    WriteSystem(writer, manager, container.LayoutSystem);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        private static void WriteSystem(XmlWriter writer, SandDockManager manager, LayoutSystemBase layoutSystem)
        {
            SplitLayoutSystem split = layoutSystem as SplitLayoutSystem;
            if (split != null)
            {
                writer.WriteStartElement("split");
                writer.WriteAttributeString("orientation", split.SplitMode.ToString());
                WriteSize(writer, split.WorkingSize);
                foreach (LayoutSystemBase child in split.LayoutSystems)
                    WriteSystem(writer, manager, child);
                writer.WriteEndElement();
                return;
            }
            ControlLayoutSystem group = (ControlLayoutSystem)layoutSystem;
            writer.WriteStartElement("controls");
            WriteSize(writer, group.WorkingSize);
            writer.WriteAttributeString("selected", group.SelectedControl == null ? string.Empty : group.SelectedControl.Guid.ToString());
            foreach (DockControl control in group.Controls)
                WriteControl(writer, control, true);
            // Closed panes are kept with the group they return to when opened.
            foreach (DockControl control in manager.Controls)
            {
                if (control.Home == group && control.LayoutSystem == null)
                    WriteControl(writer, control, false);
            }
            writer.WriteEndElement();
        }

        private static void WriteControl(XmlWriter writer, DockControl control, bool open)
        {
            writer.WriteStartElement("control");
            writer.WriteAttributeString("guid", control.Guid.ToString());
            writer.WriteAttributeString("open", open ? "true" : "false");
            writer.WriteEndElement();
        }

        private static void WriteSize(XmlWriter writer, SizeF size)
        {
            writer.WriteAttributeString("width", size.Width.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("height", size.Height.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Containers are matched by their side, in the order the manager knows them. Panes the
        /// string does not name stay as they are; panes it closes raise Closed.
        /// </summary>
        public static void Read(SandDockManager manager, string layout)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(layout);

            List<DockControl> wasOpen = new List<DockControl>();
            foreach (DockControl control in manager.Controls)
            {
                if (control.LayoutSystem != null)
                    wasOpen.Add(control);
            }

            manager.ArrangeSuspended = true;
            try
            {
                ReadContainers(manager, document);
            }
            finally
            {
                manager.ArrangeSuspended = false;
                foreach (DockContainer container in manager.Containers)
                    container.Arrange();
            }

            foreach (DockControl control in wasOpen)
            {
                if (control.LayoutSystem == null)
                {
                    manager.Deactivate(control);
                    control.RaiseClosed();
                }
            }

            string active = document.DocumentElement.GetAttribute("active");
            DockControl activeControl = active.Length == 0 ? null : manager.FindControl(new Guid(active));
            if (activeControl != null && activeControl.LayoutSystem != null)
                activeControl.Activate(false);
            else
                manager.Deactivate(manager.ActiveControl);
        }

        private static void ReadContainers(SandDockManager manager, XmlDocument document)
        {
            List<DockContainer> matched = new List<DockContainer>();
            foreach (XmlElement element in document.DocumentElement.SelectNodes("container"))
            {
                DockStyle dock = (DockStyle)Enum.Parse(typeof(DockStyle), element.GetAttribute("dock"));
                DockContainer container = null;
                foreach (DockContainer candidate in manager.Containers)
                {
                    if (candidate.Dock == dock && !matched.Contains(candidate))
                    {
                        container = candidate;
                        break;
                    }
                }
                if (container == null)
                    continue;
                matched.Add(container);
                container.ContentSize = int.Parse(element.GetAttribute("contentSize"), CultureInfo.InvariantCulture);
                container.LayoutSystem = (SplitLayoutSystem)ReadSystem(manager, (XmlElement)element.SelectSingleNode("split"));
            }
        }

        private static LayoutSystemBase ReadSystem(SandDockManager manager, XmlElement element)
        {
            SizeF size = new SizeF(
                float.Parse(element.GetAttribute("width"), CultureInfo.InvariantCulture),
                float.Parse(element.GetAttribute("height"), CultureInfo.InvariantCulture));
            if (element.Name == "split")
            {
                List<LayoutSystemBase> children = new List<LayoutSystemBase>();
                foreach (XmlNode child in element.ChildNodes)
                {
                    if (child is XmlElement)
                        children.Add(ReadSystem(manager, (XmlElement)child));
                }
                Orientation orientation = (Orientation)Enum.Parse(typeof(Orientation), element.GetAttribute("orientation"));
                return new SplitLayoutSystem(size, orientation, children.ToArray());
            }

            ControlLayoutSystem group = new ControlLayoutSystem(size, new DockControl[0], null);
            foreach (XmlElement child in element.SelectNodes("control"))
            {
                DockControl control = manager.FindControl(new Guid(child.GetAttribute("guid")));
                if (control != null)
                    group.Take(control, child.GetAttribute("open") == "true");
            }
            string selected = element.GetAttribute("selected");
            DockControl selectedControl = selected.Length == 0 ? null : manager.FindControl(new Guid(selected));
            if (selectedControl != null && selectedControl.LayoutSystem == group)
                group.SelectedControl = selectedControl;
            return group;
        }
    }
}
