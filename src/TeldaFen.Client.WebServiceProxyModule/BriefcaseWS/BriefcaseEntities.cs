using System.CodeDom.Compiler;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TeldaFen.Client.WebServiceProxyModule.BriefcaseWS
{
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void AddBriefcaseCategoryCompletedEventHandler(object sender, AddBriefcaseCategoryCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void AddBriefcaseFileCompletedEventHandler(object sender, AddBriefcaseFileCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ClearBriefcaseFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void DeleteBriefcaseCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void DeleteBriefcaseFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetBriefcaseCategoriesCompletedEventHandler(object sender, GetBriefcaseCategoriesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetBriefcaseFilesCompletedEventHandler(object sender, GetBriefcaseFilesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void RenameBriefcaseCategoryCompletedEventHandler(object sender, RenameBriefcaseCategoryCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void SetBriefcaseFileCategoryCompletedEventHandler(object sender, SetBriefcaseFileCategoryCompletedEventArgs e);
}
