using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 权限拥护者视图接口
    /// </summary>
    public interface IPermissionView 
    {
        /// <summary>得到或设置所有者名称</summary>
        int OwnerId { get; set; }

        /// <summary>
        /// 添加用户或角色
        /// </summary>
        /// <param name="bindItem">用户或角色</param>
        void Add(PermissionBindItem bindItem);

        /// <summary>是否指示包含子文件夹</summary>
        bool EffectiveSubFolder { get; }

        /// <summary>得到权限绑定项</summary>
        IEnumerable<PermissionBindItem> BindItemList { get; }

        /// <summary>得到选择的绑定行</summary>
        IList<PermissionBindItem> SelectBindItems { get; }

        /// <summary>删除一个权限</summary>
        void Delete(PermissionBindItem bindItem);
    }
}
