/*
 * Edits six section-visibility flags through a dialog. The constructor copies each flag of the
 * given IDisplaySetting into a check box, and OK writes every box back to that same object. Cancel
 * closes without writing, so the flags keep their earlier values.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TeldaFen.Client.FolderTreePart {
	public partial class FolderTreeDisplaySettingForm : XtraForm {
		/// <summary>
		/// Changed in place, so the caller sees OK's edits through its own reference.
		/// </summary>
		private IDisplaySetting _setting = null;

		public FolderTreeDisplaySettingForm(IDisplaySetting setting, IUILayout ui) {
			InitializeComponent();
			ui.InitUILayout(this);
			this.buttonCancel.Click += new EventHandler(buttonCancel_Click);

			_setting = setting;
			this.checkBoxLocal.Checked = _setting.ShowLocal;
			this.checkBoxPublic.Checked = _setting.ShowPublic;
			this.checkBoxExchange.Checked = _setting.ShowExchange;
			this.checkBoxPrivate.Checked = _setting.ShowPrivate;
			this.checkBoxWork.Checked = _setting.ShowWork;
            this.checkBoxSearch.Checked = _setting.ShowSearch;

            // Replaces the designer's captions with names from SectionNames.
            checkBoxLocal.Text = SectionNames.LOCAL;
            checkBoxPublic.Text = SectionNames.PUBLIC;
            checkBoxExchange.Text = SectionNames.EXCHANGE;
            checkBoxPrivate.Text = SectionNames.PRIVATE;
            checkBoxWork.Text = SectionNames.WORK;
            checkBoxSearch.Text = SectionNames.SEARCH;

			InitEvent();
		}

		void InitEvent() {
			this.buttonOK.Click += new EventHandler(buttonOK_Click);
		}

		void buttonOK_Click(object sender, EventArgs e) {
			_setting.ShowLocal = this.checkBoxLocal.Checked;
			_setting.ShowPublic = this.checkBoxPublic.Checked;
			_setting.ShowExchange = this.checkBoxExchange.Checked;
			_setting.ShowPrivate = this.checkBoxPrivate.Checked;
			_setting.ShowWork = this.checkBoxWork.Checked;
            _setting.ShowSearch = this.checkBoxSearch.Checked;

            // When shown modally, this closes the form and makes ShowDialog return OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		void buttonCancel_Click(object sender, EventArgs e) {
			// Writes nothing back; the button's designer DialogResult is Cancel.
			this.Close();
		}
	}
}
