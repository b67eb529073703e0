/*
 * A WinForms control for picking a month and year, using twelve month labels tagged 1 to 12 and
 * two labels that step the year. Each click handler reads the year from the year label's text. The
 * handlers and the Value setter keep Year, Month and the bold month label in step. Only user
 * clicks raise Change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Talranex
{
    public partial class MonthPicker : UserControl
    {
        private Font m_NotSelected, m_Selected;
        private Label[] m_MonthLabels;

        /// <summary>
        /// Setting Year or Month directly leaves the labels unchanged and raises no Change; Value
        /// updates the display.
        /// </summary>
        public int Year { get; set; }
        public int Month { get; set; }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when Month is outside 1 to 12. The setter keeps only
        /// year and month, dropping day and time.
        /// </summary>
        public DateTime Value { get { return new DateTime(Year, Month, 1); } set { Year = value.Year; Month = value.Month; lblYear.Text = Year.ToString(); SetMonthLabelSelected(Month); } }

        public delegate void MonthPickerChangeHandler(MonthPickerChangeEventArgs e);

        [Description("Occurs whenever a user changes date")]
        public event MonthPickerChangeHandler Change;
        protected void OnChange()
        {
            if (Change != null) Change(new MonthPickerChangeEventArgs(Year, Month));
        }

        public MonthPicker()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the labels, so that no entry is null.
            m_MonthLabels = new Label[] { lblJanuary, lblFebruary, lblMarch, lblApril, lblMay, lblJune, lblJuly, lblAugust, lblSeptember, lblOctober, lblNovember, lblDecember };
            m_NotSelected = new Font("Sans Serif", 8.25f, FontStyle.Regular);
            m_Selected = new Font("Sans Serif", 8.25f, FontStyle.Bold);
            Month = DateTime.Now.Month;
            Year = DateTime.Now.Year;
            lblYear.Text = Year.ToString();
            SetMonthLabelSelected(Month);
        }

        private void lblNextYear_Click(object sender, EventArgs e)
        {
            // Takes the year from the label text, so "2024" becomes 2025 and the month resets to
            // January.
            Year = int.Parse(lblYear.Text) + 1;
            Month = 1;
            lblYear.Text = Year.ToString();
            OnChange();
            SetMonthLabelSelected(Month);
        }

        private void lblPreviousYear_Click(object sender, EventArgs e)
        {
            Year = int.Parse(lblYear.Text) - 1;
            Month = 12;
            lblYear.Text = Year.ToString();
            // Change fires before the highlight moves, so handlers see the new values while the
            // old month is still bold.
            OnChange();
            SetMonthLabelSelected(Month);
        }

        private void month_Click(object sender, EventArgs e)
        {
            Label l = sender as Label;
            if (l == null) return;

            Month = int.Parse(l.Tag.ToString());
            SetMonthLabelSelected(Month);
            Year = int.Parse(lblYear.Text);
            OnChange();
        }

        private void SetMonthLabelSelected(int month)
        {
            foreach (Label l in m_MonthLabels)
            {
                // With a month outside 1 to 12, no tag matches, so every label is left regular.
                if (l.Tag.ToString() != month.ToString())
                    l.Font = m_NotSelected;
                else
                    l.Font = m_Selected;
            }
        }
    }

    public class MonthPickerChangeEventArgs
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public MonthPickerChangeEventArgs(int year, int month)
        {
            Year = year;
            Month = month;
        }
    }
}
