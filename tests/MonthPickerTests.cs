/*
 * Hosts a MonthPicker in a shown form and records each Change as "year-month". Click raises a
 * label's OnClick; Shown reads the year label and the Tag of whichever month label is bold.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Talranex.Tests
{
    public class MonthPickerTests : IDisposable
    {
        readonly Form host = new Form();
        readonly MonthPicker picker = new MonthPicker();
        readonly List<string> changes = new List<string>();

        public MonthPickerTests()
        {
            host.Controls.Add(picker);
            host.Show();
            picker.Change += e => changes.Add(e.Year + "-" + e.Month);
        }

        public void Dispose()
        {
            host.Close();
        }

        void Click(string label)
        {
            Ui.Raise(Ui.Find<Label>(picker, label), "OnClick", EventArgs.Empty);
        }

        string Shown()
        {
            foreach (Control l in Ui.Find<GroupBox>(picker, "groupBox1").Controls)
                if (l.Font.Bold)
                    return Ui.Find<Label>(picker, "lblYear").Text + "-" + l.Tag;
            // No month label is bold.
            return null;
        }

        [Fact]
        public void MonthAndYearClicksReportTheirMonth()
        {
            // Setting Value raises no Change, so the list holds only the four clicks.
            picker.Value = new DateTime(2020, 6, 1);
            Click("lblMarch");
            Click("lblNextYear");
            Click("lblPreviousYear");
            Click("lblPreviousYear");

            // A month click reports that month; a next-year click reports January of the year
            // after, and a previous-year click reports December of the year before.
            Assert.Equal(new[] { "2020-3", "2021-1", "2020-12", "2019-12" }, changes);
            Assert.Equal(new DateTime(2019, 12, 1), picker.Value);
            Assert.Equal("2019-12", Shown());
        }

        [Fact]
        public void SettingValueShowsItAndYearsStepFromIt()
        {
            picker.Value = new DateTime(2015, 8, 20);
            Assert.Equal("2015-8", Shown());

            Click("lblNextYear");
            // The year steps from the Value that was set, and setting it added no entry.
            Assert.Equal(new[] { "2016-1" }, changes);
        }
    }
}
