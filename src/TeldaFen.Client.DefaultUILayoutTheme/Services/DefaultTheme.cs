/*
 * Default IUILayoutTheme service, created on first request, that supplies one renderer and a fixed
 * gray palette.
 */
using TeldaFen.Client.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using System.Drawing;
using TD.SandDock;
using TD.SandDock.Rendering;
using SandDockThemeLib;

namespace TeldaFen.Client.DefaultUILayoutTheme.Services {
	[Service(typeof(IUILayoutTheme), AddOnDemand=true)]
	public class DefaultTheme : IUILayoutTheme {

		#region IUILayoutTheme メンバ

		RendererBase IUILayoutTheme.Renderer {
			// Each read builds a new renderer instance.
			get { return new EdiusStyleRenderer(); }
		}

		Color IUILayoutTheme.DarkBorder {
			get { return Color.FromArgb(111,111,111); }
		}
		Color IUILayoutTheme.LightBorder {
			get { return Color.FromArgb(191, 191, 191); }
		}
		Color IUILayoutTheme.DarkControl {
			// Control grays are offsets from the dark border's 111: 141 here, 166 normal, 176
			// light, all below the light border's 191.
			get { return Color.FromArgb(111 + 30, 111 + 30, 111 + 30); }
		}
		Color IUILayoutTheme.NormalControl {
			get { return Color.FromArgb(111 + 55, 111 + 55, 111 + 55); }
		}
		Color IUILayoutTheme.LightControl {
			get { return Color.FromArgb(111 + 65, 111 + 65, 111 + 65); }
		}

		#endregion
	}
}
