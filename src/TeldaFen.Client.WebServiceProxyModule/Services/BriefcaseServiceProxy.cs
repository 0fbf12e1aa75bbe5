/*
 * Forwards briefcase operations to the briefcase web service and turns its web types into the
 * shared interface types. Each method follows the same path: local file paths are first mapped to
 * server paths, the call goes through the held service stub, and replies pass through
 * EntityConverter. Sequence replies are copied into new lists, and a null reply is read as empty.
 * The constructor hands the data provider to EntityConverter before any conversion happens.
 */
using System.Collections.Generic;
using TeldaFen.Interface;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Interface.Services;
using TeldaFen.Client.WebServiceProxyModule.BriefcaseWS;


namespace TeldaFen.Client.WebServiceProxyModule.Services
{
    public class BriefcaseServiceProxy : IBriefcaseService
    {
        /// <summary>
        /// Holds the generated web service stub that every member reaches through its Service
        /// property.
        /// </summary>
        private WebServiceHolder<BriefcaseService> _briefcaseWS = new WebServiceHolder<BriefcaseService>();
        private IFilePermissionService _filePmsSvc;
        /// <summary>
        /// Starts true and nothing in this class changes it, so IsAvailable here reports true
        /// without contacting the server.
        /// </summary>
        private bool _enableBriefcase = true;
 
        public BriefcaseServiceProxy([ServiceDependency] IDataStructProvideService dataProvider, [ServiceDependency] IFilePermissionService filePmsSvc)
        {
            // Called on the EntityConverter type itself, so the provider is set for the converter
            // as a whole rather than for this instance.
            EntityConverter.SetDataProvider(dataProvider);
            _filePmsSvc = filePmsSvc;
        }

        #region IBriefcaseService Members

        /// <summary>
        /// 添加入公文包文件
        /// </summary>
        /// <param name="categoryId">文件归属于的公文包类别Id</param>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        public virtual IBriefcase AddBriefcaseFile(int categoryId, string filePath)
        {
            // The path is rewritten to its server form before sending, and the returned web entity
            // is converted back to the interface type.
            return EntityConverter.ToNative(this._briefcaseWS.Service.AddBriefcaseFile(categoryId, ConfigProvideService.Instance.ToServerPath(filePath)));
        }

        /// <summary>
        /// 设置公文包文件的类别
        /// </summary>
        /// <param name="bfile">要设置的公文包文件</param>
        /// <param name="categoryId">类别Id</param>
        /// <returns></returns>
        public virtual IBriefcase SetBriefcaseFileCategory(IBriefcase bfile, int categoryId)
        {
            // The argument travels as a web entity and the reply is converted back, so callers
            // only ever handle interface types.
            return EntityConverter.ToNative(this._briefcaseWS.Service.SetBriefcaseFileCategory(EntityConverter.ToWeb(bfile), categoryId));
        }

        /// <summary>
        /// 删除公文包文件
        /// </summary>
        /// <param name="id">公文包文件Id</param>
        public virtual void DeleteBriefcaseFile(int id)
        {
            this._briefcaseWS.Service.DeleteBriefcaseFile(id);
        }

        /// <summary>
        /// 获取下属类别的所有公文包文件
        /// </summary>
        /// <param name="categoryId">类别Id</param>
        /// <returns></returns>
        public virtual IEnumerable<IBriefcase> GetBriefcaseFiles(int categoryId)
        {
            List<IBriefcase> list = new List<IBriefcase>();
            // NullToEmptyArray lets a null reply produce an empty list instead of failing in the
            // loop.
            foreach (Briefcase briefcase in EntityConverter.NullToEmptyArray<Briefcase>(this._briefcaseWS.Service.GetBriefcaseFiles(categoryId)))
            {
                list.Add(EntityConverter.ToNative(briefcase));
            }
            return list;
        }

        /// <summary>
        /// 清空公文包文件
        /// </summary>
        public virtual void ClearBriefcaseFile()
        {
            this._briefcaseWS.Service.ClearBriefcaseFile();
        }

        /// <summary>
        /// 添加公文包类别
        /// </summary>
        /// <param name="name">公文包类别的名称</param>
        /// <returns>返回添加的公文包类别类</returns>
        public virtual IBriefcaseCategory AddBriefcaseCategory(string name)
        {
            return EntityConverter.ToNative(this._briefcaseWS.Service.AddBriefcaseCategory(name));
        }

        /// <summary>
        /// 重命名公文包类别
        /// </summary>
        /// <param name="id">公文包类别的Id</param>
        /// <param name="name">公文包类别的新名称</param>
        /// <returns>返回重命名的公文包类别类</returns>
        public virtual IBriefcaseCategory RenameBriefcaseCategory(int id, string name)
        {
            return EntityConverter.ToNative(this._briefcaseWS.Service.RenameBriefcaseCategory(id, name));
        }

        /// <summary>
        /// 删除公文包类别
        /// </summary>
        /// <param name="id">公文包类别的Id</param>
        public virtual void DeleteBriefcaseCategory(int id)
        {
            this._briefcaseWS.Service.DeleteBriefcaseCategory(id);
        }

        /// <summary>
        /// 获取所有公文包类别
        /// </summary>
        /// <returns>公文包类别集合</returns>
        public virtual IEnumerable<IBriefcaseCategory> GetBriefcaseCategories()
        {
            List<IBriefcaseCategory> list = new List<IBriefcaseCategory>();
            foreach (BriefcaseCategory bc in EntityConverter.NullToEmptyArray<BriefcaseCategory>(this._briefcaseWS.Service.GetBriefcaseCategories()))
            {
                list.Add(EntityConverter.ToNative(bc));
            }
            return list;
        }

        public virtual bool IsAvailable()
        {
            return this._enableBriefcase;
        }
        #endregion
    }
}
