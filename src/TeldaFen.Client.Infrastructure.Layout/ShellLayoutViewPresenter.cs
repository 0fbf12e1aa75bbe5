/*
 * Presenter for the shell layout view in a Composite UI Application Block application. When the
 * view is attached, it wires DevExpress bars into the framework: adapter factories, a command
 * adapter mapping, named UI extension sites, and the view published as IShellProvider. It
 * publishes station-selection and log-off events through the event broker. It also handles toolbar
 * commands that open the layout maintenance dialog or start external programs named in app
 * settings. Its HeartBreak call is gated by a flag kept in root work item state, and that flag is
 * cleared when log-off begins.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface.ValneVikServiceDef;


namespace TeldaFen.Client.Infrastructure.Layout
{
	public class ShellLayoutViewPresenter : Presenter<ShellLayoutView>
	{
		[EventPublication("StationSelected")]
		public event EventHandler<TeldaFen.Client.Infrastructure.Interface.EventArgs<string>> StationSelected;
		[EventPublication("StationDeselecting")]
		public event EventHandler<TeldaFen.Client.Infrastructure.Interface.EventArgs<string>> StationDeselecting;

		[EventPublication("BeforeLogOff")]
		public event EventHandler<System.EventArgs> BeforeLogOff;
		
		/// <summary>
		/// Stored in the root WorkItem state under "HeartBreakEnabled", so every presenter sharing
		/// that root sees one value. A missing entry reads as false, so HeartBreak does nothing
		/// until something stores true.
		/// </summary>
		private bool EnableHeartBreak
		{
			get
			{
				object value = WorkItem.RootWorkItem.State["HeartBreakEnabled"];
				if (value == null)
				{
					return false;
				}

				return (bool)value;
			}

			set
			{
				WorkItem.RootWorkItem.State["HeartBreakEnabled"] = value;
			}
		}

		/// <summary>
		/// Each access looks the service up again in WorkItem.Services and never caches it; the
		/// other service properties below work the same way.
		/// </summary>
		public IDataStructProvideService DataProvider
		{
			get
			{
				return WorkItem.Services.Get<IDataStructProvideService>();
			}
		}

		public IAccountManageService AccountManageService
		{
			get
			{
				return WorkItem.Services.Get<IAccountManageService>();
			}
		}

		public ILogOnService LogOnSvc
		{
			get
			{
				return WorkItem.Services.Get<ILogOnService>();
			}
		}

		public ILayOutManagerService LayoutManagerSvc
		{
			get
			{
				return WorkItem.Services.Get<ILayOutManagerService>();
			}
		}


		#region View的事件处理
		protected override void OnViewSet()
		{
			// The factories must be registered before the sites below, because RegisterSite given
			// a raw control looks up an adapter for it in this catalog.
			IUIElementAdapterFactoryCatalog catalog = WorkItem.Services.Get<IUIElementAdapterFactoryCatalog>();
			catalog.RegisterFactory(new DevExpressBarAdapterFactory());
			catalog.RegisterFactory(new DevExpressBarSubItemAdapterFactory());

			ICommandAdapterMapService mapService = WorkItem.Services.Get<ICommandAdapterMapService>();
			// Lets CommandHandler commands bind to DevExpress BarButtonItem clicks.
			mapService.Register(typeof(BarButtonItem), typeof(BarButtonItemCommandAdapter));

			WorkItem.UIExtensionSites.RegisterSite("MainDevWindows", View.MainDevWindows);
			WorkItem.UIExtensionSites.RegisterSite("MainDevMenu", View.MainDevMenu);
			WorkItem.UIExtensionSites.RegisterSite("MainDevToolbar", View.MainDevToolBar);

			// Exposes the view as a service so other parts of the work item can reach the shell.
			WorkItem.Services.Add<IShellProvider>(View);
		}

		public void OnFileExit()
		{
			// The flags are set before Close so they are already in place while the form closes;
			// Relogin differs only by also setting GlobalInfo.Relogin.
			GlobalInfo.ExitApp = true;
			View.ParentForm.Close();
		}

		public void Relogin()
		{
			GlobalInfo.ExitApp = true;
			GlobalInfo.Relogin = true;
			View.ParentForm.Close();
		}
		#endregion

		#region 一些属性
		public bool IsAdmin
		{
			get
			{
				return this.LogOnSvc.State == LogOnResult.SuccessAdmin;
			}
		}

		public string GetDefaultFormLayout
		{
			get
			{
				// Per-user key, e.g. Me.Id 42 gives "42DefaultFormLayout"; GetFormLayout gives
				// "42FormLayout".
				return Convert.ToString(this.LogOnSvc.Me.Id) + "DefaultFormLayout";
			}
		}

		public string GetFormLayout
		{
			get
			{
				return Convert.ToString(this.LogOnSvc.Me.Id) + "FormLayout";
			}
		}

		#endregion

		#region 公共方法

		//View中的Close事件验证
		public bool CanClose()
		{ 
			return true;
		}


        /// <summary>
        /// 注销
        /// </summary>
        public void LogOff()
        {  
			// Subscribers run before the service logs off. This presenter's own OnBeforeLogOff is
			// on the Publisher thread, so the HeartBreak flag is already false when LogOff is
			// called. The event args are null.
			if (BeforeLogOff != null)
            {
				BeforeLogOff(this, null);
            }
            
        	LogOnSvc.LogOff();
        }

		public virtual void OnStationSelected(string stationName)
        {  
			if (StationSelected != null)
            {
				// A subscriber's exception propagates to the caller; `throw;` keeps its original
				// stack trace.
				try
				{
					StationSelected(this, new TeldaFen.Client.Infrastructure.Interface.EventArgs<string>(stationName));                	
				}
				catch(Exception e)
				{
					e.GetHashCode();
					throw;
				}
            }
        }

		public virtual void OnStationDeselecting(string stationName)
        {  
			if (StationDeselecting != null)
            { 
				StationDeselecting(this, new TeldaFen.Client.Infrastructure.Interface.EventArgs<string>(stationName));
            }
        }


        
		/// <summary>
		/// 修改密码
		/// </summary>
		/// <param name="oldPassword"></param>
		/// <param name="newPassword"></param>
		/// <returns></returns>
		internal bool ChangeCurrentPassword(string oldPassword, string newPassword)
		{
			return LogOnSvc.SetPassword(oldPassword, newPassword);
		}
		#endregion


        #region 私有方法
		private void RunApp(string app)
		{
			// A null or empty setting starts nothing. A Win32Exception, such as a missing file, is
			// written to the console and swallowed, while other exceptions propagate.
			if (!string.IsNullOrEmpty(app))
			{
				System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo();
				p.FileName = app;
				try
				{
					System.Diagnostics.Process.Start(p);
				}
				catch(System.ComponentModel.Win32Exception e)
				{
					Console.WriteLine("系统找不到指定的程序文件。\r{0} ", e);
				}							
			}
		}
        #endregion
        
		#region 界面布局设置
		/// <summary>
		/// 工具条命令单击处理工具
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		[CommandHandler("LayoutMaintain")]
		public void MarkReadMessage(object sender, EventArgs args)
		{
			// The dialog gets the layout service and the view's dock manager, has the UI layout
			// applied, and then blocks as a modal until it is closed.
			frmLayoutMaintain formWin = new frmLayoutMaintain(LayoutManagerSvc, View.DockManager);
			WorkItem.Services.Get<IUILayout>().InitUILayout(formWin);
			formWin.ShowDialog();
		}

		[CommandHandler("CustomApp1")]
		public void CustomApp1(object sender, EventArgs args)
		{

			// A missing key yields null, which RunApp ignores.
			string app = System.Configuration.ConfigurationManager.AppSettings.Get("CustomApp1");
			RunApp(app);
		}
		
		[CommandHandler("CustomApp2")]
		public void CustomApp2(object sender, EventArgs args)
		{
			string app = System.Configuration.ConfigurationManager.AppSettings.Get("CustomApp2");
			RunApp(app);
		}
		#endregion

		#region 事件订阅
		[EventSubscription("BeforeLogOff", Thread = ThreadOption.Publisher)]
		public void OnBeforeLogOff(object sender, System.EventArgs eventArgs)
		{
			EnableHeartBreak = false;
		}
		#endregion

		#region 接受服务端通知
		public void HeartBreak()
		{
			if (EnableHeartBreak)
			{
				// Any failure of the service call is swallowed, so callers never see an exception
				// from HeartBreak.
				try
				{
					LogOnSvc.HeartBreak();
				}
				catch(Exception)
				{
					
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Read-only holder of three strings, fixed in the constructor.
	/// </summary>
	public class SendDockLayOut
	{
		string _guide;
		string _text;
		string _shortCut;

		public SendDockLayOut(string guide, string text, string shortCut)
		{
			_guide = guide;
			_text = text;
			_shortCut = shortCut;
		}

		public string Guide
		{
			get
			{
				return _guide;
			}
		}

		public string Text
		{
			get
			{
				return _text;
			}
		}

		public string ShortCut
		{
			get
			{
				return _shortCut;
			}
		}


	}
}
