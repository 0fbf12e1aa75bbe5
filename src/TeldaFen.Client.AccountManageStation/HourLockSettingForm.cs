using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// 登录时段: one check box per hour of each weekday (day 0 is Sunday, as the server counts);
    /// a ticked hour is locked, the user cannot log on in it. OK writes the boxes back into the
    /// week it was given; Cancel leaves the week as it was.
    /// </summary>
    public partial class HourLockSettingForm : XtraForm
    {
        private static readonly string[] DayNames = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
        private const int CellWidth = 18;
        private const int LabelWidth = 54;

        private WeekHourLock _weekHourLock;
        private CheckBox[,] _hourBoxes = new CheckBox[7, 24];

        public HourLockSettingForm(WeekHourLock weekHourLock)
        {
            InitializeComponent();
            _weekHourLock = weekHourLock;
            AddHourBoxes();
        }

        private void AddHourBoxes()
        {
            for (int hour = 0; hour < 24; hour++)
            {
                Label hourLabel = new Label();
                hourLabel.Text = hour.ToString();
                hourLabel.TextAlign = ContentAlignment.MiddleCenter;
                hourLabel.Bounds = new Rectangle(LabelWidth + hour * CellWidth, 0, CellWidth, CellWidth);
                panelHours.Controls.Add(hourLabel);
            }
            for (int day = 0; day < 7; day++)
            {
                Label dayLabel = new Label();
                dayLabel.Text = DayNames[day];
                dayLabel.TextAlign = ContentAlignment.MiddleLeft;
                dayLabel.Bounds = new Rectangle(0, (day + 1) * CellWidth, LabelWidth, CellWidth);
                panelHours.Controls.Add(dayLabel);
                for (int hour = 0; hour < 24; hour++)
                {
                    CheckBox box = new CheckBox();
                    box.Bounds = new Rectangle(LabelWidth + hour * CellWidth + 2, (day + 1) * CellWidth, CellWidth - 2, CellWidth);
                    box.Checked = _weekHourLock[day][hour];
                    _hourBoxes[day, hour] = box;
                    panelHours.Controls.Add(box);
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            for (int day = 0; day < 7; day++)
            {
                for (int hour = 0; hour < 24; hour++)
                {
                    _weekHourLock[day][hour] = _hourBoxes[day, hour].Checked;
                }
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
