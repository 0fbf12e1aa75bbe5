/*
 * Module entry point for this theme assembly: ObjectBuilder builds it through the marked
 * constructor and passes the root WorkItem service, which is stored, while Load does nothing
 * beyond the base class.
 */
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;

using TeldaFen.Client.Infrastructure.Interface.Constants;

using TeldaFen.Client.DefaultUILayoutTheme.Services;
using Microsoft.Practices.ObjectBuilder;

namespace TeldaFen.Client.DefaultUILayoutTheme {
	public class Module : ModuleInit {

		private WorkItem _rootWorkItem;

		#region コンストラクタ

		[InjectionConstructor]
		public Module([ServiceDependency]WorkItem rootWorkItem) {
			this._rootWorkItem = rootWorkItem;
		}

		#endregion
		#region メソッド

		// 製品モジュールのロード操作。
		public override void Load() {
			base.Load();
		}

		#endregion
	}
}
