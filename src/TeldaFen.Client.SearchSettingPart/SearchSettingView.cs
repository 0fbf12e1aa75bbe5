/*
 * Holds the search criteria of an explorer station and turns them into the values a search needs.
 * The constructor fills the combos and resets every control. The presenter arrives later through
 * the Presenter property, which also gives it this view. On Load the view wires the Search button
 * to the "SearchFiles" command, sets that command's initial state from the path text, and hides
 * the second extra-info page when it is unsupported. When a search runs, the presenter reads Path,
 * Condition, ExtInfoSql and ExtInfo2Sql, which are rebuilt from the controls on every read.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.SearchSettingPart.Properties;
using TeldaFen.Client.SearchSettingPart.Views.SearchSettingView;

namespace TeldaFen.Client.SearchSettingPart
{
    /// <summary>
    /// The search criteria of an explorer station: the paths to search (several are separated by
    /// ';'), the name, date, size and attribute conditions, and the extra-info conditions.
    /// </summary>
    [SmartPart]
    public partial class SearchSettingView : XtraUserControl, ISearchSettingView
    {
        private const char PathSeparator = ';';

        private SearchSettingViewPresenter _presenter;

        public SearchSettingView()
        {
            InitializeComponent();

            // The item order must follow the PatternMatchMode values, because ClearSettiing and
            // Condition cast between the enum and SelectedIndex.
            comboMatchMode.Properties.Items.AddRange(new object[] { Resources.Include, Resources.Equal, Resources.NotEqual, Resources.BeginWith, Resources.EndWith });
            // Index 0 stands for all types, and ExtInfoSql adds no MatType condition for it.
            comboMatType.Properties.Items.Add(Resources.AllItems);
            // Runs before the presenter is injected, so TextChanged can fire here while _presenter
            // is still null.
            ClearSettiing();

            Load += new EventHandler(SearchSettingView_Load);
        }

        [CreateNew]
        public SearchSettingViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        void SearchSettingView_Load(object sender, EventArgs e)
        {
            // The command is looked up by name, so "SearchFiles" must already exist in the
            // presenter's WorkItem.
            _presenter.WorkItem.Commands["SearchFiles"].AddInvoker(btnSearch, "Click");
            // Sets the command's initial enabled state, because TextChanged may have fired only
            // while there was no presenter.
            _presenter.SearchPathChanged(textPath.Text);
            if (!_presenter.IsSupportExtInfo2)
                tabControl.TabPages.Remove(pageExtra2);
            _presenter.OnViewReady();
        }

        private void textPath_TextChanged(object sender, EventArgs e)
        {
            // Guards the calls made during construction, before the presenter property is set.
            if (_presenter != null)
                _presenter.SearchPathChanged(textPath.Text);
        }

        #region ISearchSettingView

        public void ClearSettiing()
        {
            textPath.Text = "";
            // Include is the default match mode.
            comboMatchMode.SelectedIndex = (int)PatternMatchMode.Include;
            textPattern.Text = "";
            chkSubFolders.Checked = true;
            chkModifyDate.Checked = chkAccessDate.Checked = chkCreateDate.Checked = false;
            dateModifyFrom.DateTime = dateModifyTo.DateTime = DateTime.Today;
            dateAccessFrom.DateTime = dateAccessTo.DateTime = DateTime.Today;
            dateCreateFrom.DateTime = dateCreateTo.DateTime = DateTime.Today;
            chkLength.Checked = false;
            numLengthFrom.Value = numLengthTo.Value = 0;
            chkReadOnly.Checked = chkHidden.Checked = chkSystem.Checked = chkArchive.Checked = false;

            // Selects the all-types entry, so no MatType condition applies.
            comboMatType.SelectedIndex = 0;
            chkWidth.Checked = chkHeight.Checked = false;
            numWidthFrom.Value = numWidthTo.Value = numHeightFrom.Value = numHeightTo.Value = 0;
            chkExpireTime.Checked = chkPermanent.Checked = false;
            dateExpireFrom.DateTime = dateExpireTo.DateTime = DateTime.Today;
            textRemarks.Text = "";
            textTitle.Text = textActors.Text = textMainContent.Text = textDirectors.Text = "";
            textPhotographers.Text = textLocation.Text = textDuration.Text = textPackaging.Text = "";
        }

        public void SetSearchPath(string path)
        {
            textPath.Text = path;
        }

        public void AddSearchPath(string path)
        {
            // Skips a path already listed, comparing trimmed entries without regard to case. For
            // example, "C:\a; D:\b" plus "d:\b" stays unchanged.
            foreach (string one in textPath.Text.Split(PathSeparator))
                if (string.Equals(one.Trim(), path, StringComparison.OrdinalIgnoreCase))
                    return;
            // Trailing separators and spaces are dropped before appending, so "C:\a; " plus "E:\c"
            // gives "C:\a;E:\c". Blank text takes the path alone.
            textPath.Text = textPath.Text.Trim().Length == 0 ? path : textPath.Text.TrimEnd(PathSeparator, ' ') + PathSeparator + path;
        }

        public ISearchCondition Condition
        {
            get
            {
                SearchCondition cond = new SearchCondition();
                // Relies on the combo's item order matching PatternMatchMode.
                cond.MatchMode = (PatternMatchMode)comboMatchMode.SelectedIndex;
                cond.Pattern = textPattern.Text.Trim();
                cond.SearchSubFolder = chkSubFolders.Checked;
                cond.LastWriteTimeCheck = chkModifyDate.Checked;
                // Each From date is cut to midnight and each To date runs to the last tick of its
                // day, so the whole To day is included.
                cond.LastWriteTimeFrom = dateModifyFrom.DateTime.Date;
                cond.LastWriteTimeTo = EndOfDay(dateModifyTo);
                cond.LastAccessTimeCheck = chkAccessDate.Checked;
                cond.LastAccessTimeFrom = dateAccessFrom.DateTime.Date;
                cond.LastAccessTimeTo = EndOfDay(dateAccessTo);
                cond.CreationTimeCheck = chkCreateDate.Checked;
                cond.CreationTimeFrom = dateCreateFrom.DateTime.Date;
                cond.CreationTimeTo = EndOfDay(dateCreateTo);
                cond.LengthCheck = chkLength.Checked;
                // The decimal spin value is cast to long, which drops any fraction.
                cond.LengthFrom = (long)numLengthFrom.Value;
                cond.LengthTo = (long)numLengthTo.Value;
                cond.ReadOnlyCheck = chkReadOnly.Checked;
                cond.HiddenCheck = chkHidden.Checked;
                cond.SystemCheck = chkSystem.Checked;
                cond.ArchiveCheck = chkArchive.Checked;
                return cond;
            }
        }

        public ISearchPath Path
        {
            get
            {
                SearchPath path = new SearchPath();
                // Empty and blank segments are skipped, so "C:\a;; ;D:\b" yields two paths.
                foreach (string one in textPath.Text.Split(PathSeparator))
                    if (one.Trim().Length > 0)
                        path.AddPath(one.Trim());
                return path;
            }
        }

        /// <summary>
        /// The extra-info conditions as the server's search condition: comparisons of the
        /// IFileExtInfo fields joined by AND, text quoted with its quotes doubled; empty when no
        /// condition is set.
        /// </summary>
        public string ExtInfoSql
        {
            get
            {
                StringBuilder sql = new StringBuilder();
                // A MatType condition is added only when an entry other than the all-types item is
                // chosen and its text is not blank.
                if (comboMatType.SelectedIndex != 0 && comboMatType.Text.Trim().Length > 0)
                    AppendCondition(sql, "MatType = " + Quote(comboMatType.Text.Trim()));
                if (chkWidth.Checked)
                    AppendCondition(sql, "Width >= " + (int)numWidthFrom.Value + " AND Width <= " + (int)numWidthTo.Value);
                if (chkHeight.Checked)
                    AppendCondition(sql, "Height >= " + (int)numHeightFrom.Value + " AND Height <= " + (int)numHeightTo.Value);
                // Permanent takes precedence over the expire range and matches ExpireTime exactly
                // against the provider's MaxDateTime.
                if (chkPermanent.Checked)
                    AppendCondition(sql, "ExpireTime = " + Quote(_presenter.DataProvider.MaxDateTime));
                else if (chkExpireTime.Checked)
                    AppendCondition(sql, "ExpireTime >= " + Quote(dateExpireFrom.DateTime.Date) + " AND ExpireTime <= " + Quote(EndOfDay(dateExpireTo)));
                if (textRemarks.Text.Trim().Length > 0)
                    AppendCondition(sql, "Info LIKE " + Quote("%" + textRemarks.Text.Trim() + "%"));
                // For example, width 10 to 20 with remarks "x" gives "(Width >= 10 AND Width <=
                // 20) AND (Info LIKE '%x%')".
                return sql.ToString();
            }
        }

        /// <summary>
        /// The second extra info's conditions in the form of ExtInfoSql: each IFileExtInfo2 field
        /// given a text must contain it; empty when none is given.
        /// </summary>
        public string ExtInfo2Sql
        {
            get
            {
                StringBuilder sql = new StringBuilder();
                // Each field is added only when its box holds non-blank text, in this fixed order.
                AppendLike(sql, "Title", textTitle);
                AppendLike(sql, "Actors", textActors);
                AppendLike(sql, "MainContent", textMainContent);
                AppendLike(sql, "Directors", textDirectors);
                AppendLike(sql, "Photographers", textPhotographers);
                AppendLike(sql, "Location", textLocation);
                AppendLike(sql, "Duration", textDuration);
                AppendLike(sql, "Packaging", textPackaging);
                return sql.ToString();
            }
        }

        #endregion

        private static DateTime EndOfDay(DateEdit edit)
        {
            // Midnight of the next day minus one tick gives 23:59:59.9999999 of the chosen day.
            return edit.DateTime.Date.AddDays(1).AddTicks(-1);
        }

        private static void AppendCondition(StringBuilder sql, string condition)
        {
            // Separates conditions with AND only after the first one, so no leading AND appears.
            if (sql.Length > 0)
                sql.Append(" AND ");
            // Each condition is wrapped in parentheses, so a range such as "Width >= 10 AND Width
            // <= 20" stays one unit.
            sql.Append("(").Append(condition).Append(")");
        }

        private static void AppendLike(StringBuilder sql, string field, TextEdit text)
        {
            if (text.Text.Trim().Length > 0)
                AppendCondition(sql, field + " LIKE " + Quote("%" + text.Text.Trim() + "%"));
        }

        private static string Quote(string text)
        {
            // Doubles embedded single quotes, so it's becomes 'it''s'.
            return "'" + text.Replace("'", "''") + "'";
        }

        private static string Quote(DateTime time)
        {
            // Uses the invariant culture, so the text does not depend on the user's date settings.
            return Quote(time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the view also disposes its presenter.
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
