/*
 * Hosts three CAB deck workspaces in nested DevExpress splitters. The user list sits top-left, the
 * role list bottom-left and the user workspace on the right. The constructor builds the controls
 * and renames the workspaces. The object builder then injects a new presenter through the
 * Presenter setter, which links the presenter back to this view. On Load the view has the
 * IUILayout service lay it out and then tells the presenter it is ready, so the presenter must be
 * injected before the control loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraEditors;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.AccountManageStation
{
	[SmartPart]
	public class LayoutView : XtraUserControl, ILayoutView
	{

		#region 变量定义
		private LayoutViewPresenter _presenter;
		private System.ComponentModel.IContainer components;
		private SplitContainerControl splitContainer1;
		private SplitContainerControl splitContainer2;
		private DeckWorkspace userWorkspace;
		private DeckWorkspace roleListWorkspace;
		private DeckWorkspace userListWorkspace;
		#endregion

		#region 构造函数
		public LayoutView()
		{
			InitializeComponent();         
            this.Load += new EventHandler(LayoutView_Load);
			// These capitalised names replace the lower-case names that InitializeComponent
			// assigned, so any lookup of these workspaces by name must use them.
			userListWorkspace.Name = "UserListWorkspace";
			userWorkspace.Name = "UserWorkspace";
			roleListWorkspace.Name = "RoleListWorkspace";
		}
		#endregion
     
     #region 数据加载
     void  LayoutView_Load(object sender, EventArgs e)
     {             
         // Relies on _presenter having been set through the Presenter setter; if it is still null,
         // this line throws NullReferenceException.
         _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);      
         _presenter.OnViewReady();         
     }
     #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view owns the presenter it received through [CreateNew], so it disposes it
                // along with its own components.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainer2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.userListWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.roleListWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.userWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
         
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer1.Panel2.Controls.Add(this.userWorkspace);
            this.splitContainer1.Size = new System.Drawing.Size(571, 413);
            this.splitContainer1.SplitterPosition = 262;
            this.splitContainer1.TabIndex = 0;

            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Horizontal = false;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer2.Panel1.Controls.Add(this.userListWorkspace);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer2.Panel2.Controls.Add(this.roleListWorkspace);
            this.splitContainer2.Size = new System.Drawing.Size(262, 413);
            this.splitContainer2.SplitterPosition = 196;
            this.splitContainer2.TabIndex = 0;

            // 
            // userListWorkspace
            // 
            this.userListWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userListWorkspace.Location = new System.Drawing.Point(0, 0);
            this.userListWorkspace.Name = "userListWorkspace";
            this.userListWorkspace.Size = new System.Drawing.Size(262, 196);
            this.userListWorkspace.TabIndex = 15;
            this.userListWorkspace.Text = "deckWorkspace1";
            // 
            // roleListWorkspace
            // 
            this.roleListWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roleListWorkspace.Location = new System.Drawing.Point(0, 0);
            this.roleListWorkspace.Name = "roleListWorkspace";
            this.roleListWorkspace.Size = new System.Drawing.Size(262, 211);
            this.roleListWorkspace.TabIndex = 14;
            this.roleListWorkspace.Text = "deckWorkspace3";
            // 
            // userWorkspace
            // 
            this.userWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userWorkspace.Location = new System.Drawing.Point(0, 0);
            this.userWorkspace.Name = "userWorkspace";
            this.userWorkspace.Size = new System.Drawing.Size(303, 413);
            this.userWorkspace.TabIndex = 13;
            this.userWorkspace.Text = "deckWorkspace2";
            // 
            // LayoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(571, 413);
            this.Controls.Add(this.splitContainer1);
            this.Name = "LayoutView";
            this.Size = new System.Drawing.Size(571, 413);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region ILayoutView 成员

        [CreateNew]
		public LayoutViewPresenter Presenter
		{
			set
			{
				_presenter = value;
				// Gives the presenter its back-reference, so the presenter's View calls reach this
				// control.
				_presenter.View = this;
			}
		}

        #endregion
    }
}
