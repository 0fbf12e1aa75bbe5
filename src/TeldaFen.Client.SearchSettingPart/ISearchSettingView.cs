/*
 * Defines what the presenter needs from the search settings view. The view can be told to set or
 * add a search path, and it supplies the entered condition, the paths and two extra SQL strings,
 * which the presenter passes unchanged to the file search service.
 */
using System;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.SearchSettingPart.Constants;
using TeldaFen.Client.SearchSettingPart.Properties;
using System.Windows.Forms;

namespace TeldaFen.Client.SearchSettingPart
{
    public interface ISearchSettingView
    {
        void ClearSettiing();

        void SetSearchPath(string path);

        void AddSearchPath(string path);

        ISearchCondition Condition
        {
            get;
        }

        ISearchPath Path
        {
            get;
        }

        String ExtInfoSql { get;}
        String ExtInfo2Sql { get;}

    }
}
