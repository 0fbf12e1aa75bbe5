// Stands in for CAB's smart part contracts: IWorkspace, ISmartPartInfo, ISmartPartInfoProvider,
// SmartPartInfo and SmartPartAttribute.
using System;
using System.Collections.ObjectModel;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    /// <summary>
    /// Marks a view class as a smart part.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class SmartPartAttribute : Attribute
    {
    }

    /// <summary>
    /// How a workspace shows a smart part.
    /// </summary>
    public interface ISmartPartInfo
    {
        string Title { get; set; }
    }

    /// <summary>
    /// A smart part that says itself how it is shown; a workspace asks it for the info type the
    /// workspace uses.
    /// </summary>
    public interface ISmartPartInfoProvider
    {
        ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType);
    }

    public class SmartPartInfo : ISmartPartInfo
    {
        public string Title { get; set; }
    }

    /// <summary>
    /// A place that shows smart parts.
    /// </summary>
    public interface IWorkspace
    {
        object ActiveSmartPart { get; }

        ReadOnlyCollection<object> SmartParts { get; }

        void Show(object smartPart);

        void Show(object smartPart, ISmartPartInfo smartPartInfo);

        void Activate(object smartPart);

        void Close(object smartPart);
    }
}
