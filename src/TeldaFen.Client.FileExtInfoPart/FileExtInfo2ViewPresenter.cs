/*
 * Loads the IFileExtInfo2 record from the local store service into the view, tracks edits through
 * the modify-state service, and writes the view's values back when the SavePropertyWindowValue
 * event arrives. OnViewSet derives read-only mode from the logon state and keeps it in
 * WorkItem.State. OnViewReady, called from the view's Load, shows the record and clears the modify
 * flag.
 */
using System;

using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;

using TeldaFen.Interface;
using TeldaFen.Interface.Services;

using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.FileExtInfoPart
{
    public class FileExtInfo2ViewPresenter : Presenter<IFileExtInfo2View>
    {
        public IDataStructProvideService DataProvider
        {
            // Services are looked up on every access and never cached.
            get { return WorkItem.Services.Get<IDataStructProvideService>(); }
        }

        /// <summary>
        /// FileExtInfo 本地持久化服务
        /// </summary>
        private IFileExtInfoStoreService ExtInfoService
        {
            get
            {
                return WorkItem.Services.Get<IFileExtInfoStoreService>();
            }
        }


        /// <summary>
        /// 登录服务
        /// </summary>
        private ILogOnService LogOnSvc
        {
            get
            {
                return WorkItem.Services.Get<ILogOnService>();
            }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                // If the key is missing or does not hold a bool, the `as` cast gives null and the
                // property reads as read-only.
                bool? isReadOnly = WorkItem.State["PropertyReadOnly"] as bool?;
                if(isReadOnly == null)
                    return true; //如果没有设定，默认是只读。
                return (bool)isReadOnly;
            }
            private set
            {
                WorkItem.State["PropertyReadOnly"] = (bool?)value;
            }
        }

        /// <summary>
        /// 编辑标志
        /// </summary>
        private bool ModifyFlag
        {
            get
            {
                // The flag is keyed by this presenter's full type name, so anything using that
                // name with the same service shares it.
                return WorkItem.Services.Get<IModifyStateService>().IsModified(this.GetType().FullName);
            }
            set
            {
                WorkItem.Services.Get<IModifyStateService>().ChangeModifyState(this.GetType().FullName, value);
            }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();

            IFileExtInfo2 extInfo = ExtInfoService.GetExtInfo2();

            if(extInfo == null)
            {
                View.Clear();
            }
            else
            {
                View.Display(extInfo);
            }
            // Display or Clear has just raised TextChanged, which may have set the flag, so it is
            // reset here to keep loading from counting as an edit.
            ModifyFlag = false;
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();

            //如果当前是登录状态，那么编辑可读
            ReadOnly = !(LogOnSvc.State == LogOnResult.SuccessNormal || LogOnSvc.State == LogOnResult.SuccessAdmin);
        }

        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// 属性状态被更改
        /// </summary>
        public void ValueChanged()
        {
            // Changes made while read-only never mark the record modified.
            if (ReadOnly == false)
            {
                ModifyFlag = true;
            }
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        [EventSubscription("SavePropertyWindowValue", ThreadOption.UserInterface)]
        public void OnSavePropertyWindowValue(object sender, EventArgs eventArgs)
        {
            if (ModifyFlag == true)
            {
                //获得内容
                IFileExtInfo2 extInfo = ExtInfoService.GetExtInfo2();
                if (extInfo == null)
                    extInfo = DataProvider.CreateFileExtInfo2((WorkItem.State["PropertyItem"] as IBasicFile).FullPath);
                View.Fill(extInfo);

                //保存修改的内容
                ExtInfoService.SaveExtInfo2(extInfo);
                // Cleared after saving so that a repeated save event does not write again unless
                // something changed.
                ModifyFlag = false;
            }
        }
    }
}
