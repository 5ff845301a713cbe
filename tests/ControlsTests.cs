using ElriVo.Example;
using ElriVo.MimeVik.Buttons;
using ElriVo.MimeVik.Date;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary> The control library (001) through its example form, clicked as a user would. </summary>
    [Collection("UI")]
    public class ControlsTests
    {
        /// <summary> Shows the form on an STA thread, runs the job once it is shown, closes it and rethrows what the job threw. </summary>
        internal static void RunForm<T>(Func<T> create, Action<T> job) where T : Form
        {
            Exception failure = null;
            Thread ui = new Thread(() =>
            {
                T form = null;
                failure = Record.Exception(() => form = create());
                if (form == null)
                    return;
                form.Shown += (s, e) =>
                {
                    Application.DoEvents();
                    failure = Record.Exception(() => job(form));
                    form.Close();
                };
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(30000));
            if (failure != null) { throw new Exception("job failed", failure); }
        }

        private static void RunForm(Action<ControlsForm> job) => RunForm(() => new ControlsForm(), job);

        private static void Invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args);
        }

        /// <summary> Clicks the day cell of date in a calendar showing the month of that date. </summary>
        private static void ClickDay(BGMonthCalender calender, DateTime date)
        {
            DateTime first = new DateTime(date.Year, date.Month, 1);
            int i = (date - first.AddDays(-(int)first.DayOfWeek)).Days;
            Invoke(calender, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, i % 7 * 40 + 20, 70 + i / 7 * 32 + 16, 0));
        }

        [Fact]
        public void PickingADateRangeSetsStartAndEndDate()
        {
            RunForm(form =>
            {
                BGDoubleMonthCalender panel = form.RangePicker.BGDoubleMonthCalender;
                var calenders = panel.Controls.OfType<BGMonthCalender>().ToArray();
                DateTime month = new DateTime(2026, 12, 1);
                form.RangePicker.StartDate = month;
                form.RangePicker.EndDate = month.AddMonths(1).AddDays(-1);

                ClickDay(calenders[0], new DateTime(2026, 12, 3));
                ClickDay(calenders[1], new DateTime(2026, 12, 20));
                panel.Controls.OfType<BGButtonFirst>().Single().PerformClick();

                Assert.Equal(new DateTime(2026, 12, 3), form.RangePicker.StartDate);
                Assert.Equal(new DateTime(2026, 12, 20), form.RangePicker.EndDate);
            });
        }

        [Fact]
        public void CalendarPicksOnlyInRangeAndAtItsDisplayLevel()
        {
            RunForm(form =>
            {
                var days = new BGMonthCalender { Value = new DateTime(2026, 12, 18), MinValue = new DateTime(2026, 12, 10) };
                DateTime picked = DateTime.MinValue;
                days.DateMainDayClick += (s, e) => picked = e.Value;
                ClickDay(days, new DateTime(2026, 12, 5));
                Assert.Equal(DateTime.MinValue, picked);
                Assert.Equal(new DateTime(2026, 12, 18), days.Value);
                ClickDay(days, new DateTime(2026, 12, 12));
                Assert.Equal(new DateTime(2026, 12, 12), picked);

                // A year-month calendar picks a month (third row, first column: July); a day calendar opens it instead.
                var months = new BGMonthCalender { DateDisplayType = DateDisplayTypes.YearMonth, Value = new DateTime(2026, 1, 1) };
                DateTime month = DateTime.MinValue;
                months.DateMainMonthClick += (s, e) => month = e.Value;
                var click = new MouseEventArgs(MouseButtons.Left, 1, 40, 40 + 2 * 55 + 20, 0);
                Invoke(months, "OnMouseClick", click);
                Assert.Equal(new DateTime(2026, 7, 1), month);
                days.MinValue = new DateTime(2026, 1, 1);
                Invoke(days, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 140, 20, 0));
                Invoke(days, "OnMouseClick", click);
                Assert.Equal(new DateTime(2026, 12, 12), days.Value);
                ClickDay(days, new DateTime(2026, 7, 14));
                Assert.Equal(new DateTime(2026, 7, 14), picked);
            });
        }

        [Fact]
        public void PagingMovesThePage()
        {
            RunForm(form =>
            {
                Control[] buttons = form.Pager.Controls[0].Controls.Cast<Control>().ToArray();
                ((Button)buttons.Single(b => b.Text == "下一页")).PerformClick();
                Assert.Equal(2, form.Pager.CurrentPage);
                ((Button)buttons.Single(b => b.Text == "末页")).PerformClick();
                Assert.Equal(10, form.Pager.CurrentPage);
                Assert.False(buttons.Single(b => b.Text == "下一页").Enabled);
                Assert.Equal(new[] { "6", "7", "8", "9", "10" }, buttons.OfType<BGCheckedButton>().Select(b => b.Text));
                Assert.True(buttons.OfType<BGCheckedButton>().Single(b => b.Text == "10").Checked);
            });
        }

        [Fact]
        public void HeaderCheckBoxChecksAllRows()
        {
            RunForm(form =>
            {
                // A click on the header's check box as the window system hands it to the grid: button down, then up.
                Rectangle header = form.Grid.GetCellDisplayRectangle(0, -1, false);
                IntPtr at = (IntPtr)((header.Y + header.Height / 2) << 16 | (header.X + header.Width / 2));
                foreach (int message in new[] { 0x201, 0x202 })
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.Grid, new object[] { Message.Create(form.Grid.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), at) });
                Assert.All(form.Grid.Rows.Cast<DataGridViewRow>(), row => Assert.Equal(true, row.Cells["check"].Value));
            });
        }

        [Fact]
        public void CheckingATreeNodeChecksItsChildren()
        {
            RunForm(form =>
            {
                TreeView tree = form.Tree.InnerView;
                ((TabControl)form.Grid.Parent.Parent).SelectedIndex = 1;
                Application.DoEvents();
                TreeNode sales = tree.Nodes["sales"];
                Invoke(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(sales, MouseButtons.Left, 1, 30, sales.Bounds.Top + sales.Bounds.Height / 2));
                Assert.True(sales.Checked);
                Assert.All(sales.Nodes.Cast<TreeNode>(), node => Assert.True(node.Checked));
            });
        }
    }
}
