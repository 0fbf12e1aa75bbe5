/*
 * Implements the IUILayout service with an injected IUILayoutTheme, and has a helper that pairs
 * blend positions with colors for gradient brushes.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.UILayout.Services
{    
    /// <summary>
    /// AddOnDemand delays creating the service until it is first requested.
    /// </summary>
    [Service(typeof(IUILayout), AddOnDemand = true)]
    public class UILayout : IUILayout
    {
        #region Privat members
        private IUILayoutTheme _uILayoutTheme;
        #endregion

        public UILayout([ServiceDependency] IUILayoutTheme UILayoutTheme)            
        {
            _uILayoutTheme = UILayoutTheme;
        }

        #region Privat methods
        private ColorBlend BlendColor(float[] positions, Color[] colors)
        {
            // Builds one blend stop per position, so colors needs at least positions.Length items
            // or indexing throws. For example, positions {0, 1} with colors {White, Blue} give a
            // white-to-blue blend. GDI+ expects positions to start at 0 and end at 1.
            ColorBlend colorBlend = new ColorBlend(positions.Length);
            for (int i = 0; i < positions.Length; i++)
            {
                colorBlend.Positions[i] = positions[i];
                colorBlend.Colors[i] = colors[i];
            }
            return colorBlend;            
        }
        #endregion
        #region IUILayout Members
        public void InitUILayout(Control col)
        {
            
        }

        private void ChangeControlUIStyle(Control control)
        {
            
        }
        #endregion
    }
}
