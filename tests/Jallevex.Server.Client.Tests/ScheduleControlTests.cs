/*
 * Checks that ScheduleControl gives back through GetSchedule what SetSchedule put in, for each
 * schedule type, and that its hour list and reset behave as a user would see them. xUnit builds a
 * new instance for each test, so every test starts with its own control on its own form, with
 * Initialize already called. Schedules go in through SetSchedule or through named child controls
 * found with Ui.Find, and the result is always read back with GetSchedule.
 */
using Jallevex.Server.Client.WinService;
using System;
using System.Windows.Forms;
using Xunit;

namespace Jallevex.Server.Manager.Tests
{
    public class ScheduleControlTests : IDisposable
    {
        readonly ScheduleControl control = new ScheduleControl();
        readonly Form form;

        /// <summary>
        /// The control is shown on a form before Initialize runs, and Dispose closes that form
        /// after the test.
        /// </summary>
        public ScheduleControlTests()
        {
            form = Ui.Show(control);
            control.Initialize();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void OnceKeepsItsStartAndEndsFiveSecondsLater()
        {
            DateTime start = new DateTime(2027, 3, 4, 5, 6, 7);
            // A Once schedule is given no EndTime; the control sets one itself, and IsDisabled is
            // expected to turn off the panel named panel1.
            control.SetSchedule(new Schedule() { Type = Schedule.ScheduleType.Once, StartTime = start, IsDisabled = true });

            Schedule plan = control.GetSchedule();

            Assert.Equal(Schedule.ScheduleType.Once, plan.Type);
            Assert.True(plan.IsDisabled);
            Assert.False(Ui.Find<Panel>(control, "panel1").Enabled);
            Assert.Equal(start, plan.StartTime);
            // For a start of 05:06:07, the expected end is 05:06:12.
            Assert.Equal(start.AddSeconds(5), plan.EndTime);
        }

        [Fact]
        public void EachShowsALongIntervalInTheLargestWholeUnit()
        {
            DateTime start = new DateTime(2027, 3, 4, 5, 6, 7);
            // 1209600 seconds divide evenly into 14 days, or 2 weeks, so the control is expected
            // to return Interval 2 with IntervalType Week.
            control.SetSchedule(new Schedule() { Type = Schedule.ScheduleType.Each, StartTime = start, EndTime = start.AddDays(30),
                Interval = 1209600, IntervalType = Schedule.EIntervalType.Second });

            Schedule plan = control.GetSchedule();

            Assert.Equal(Schedule.ScheduleType.Each, plan.Type);
            Assert.Equal(start, plan.StartTime);
            Assert.Equal(start.AddDays(30), plan.EndTime);
            Assert.Equal(2, plan.Interval);
            Assert.Equal(Schedule.EIntervalType.Week, plan.IntervalType);

            // The test expects 120 minutes to come back exactly as given, in minutes.
            control.SetSchedule(new Schedule() { Type = Schedule.ScheduleType.Each, StartTime = start, EndTime = start, Interval = 120, IntervalType = Schedule.EIntervalType.Minute });
            plan = control.GetSchedule();
            Assert.Equal(120, plan.Interval);
            Assert.Equal(Schedule.EIntervalType.Minute, plan.IntervalType);

            // 150 seconds is 2.5 minutes, not a whole minute, so the value stays in seconds.
            control.SetSchedule(new Schedule() { Type = Schedule.ScheduleType.Each, StartTime = start, EndTime = start, Interval = 150, IntervalType = Schedule.EIntervalType.Second });
            plan = control.GetSchedule();
            Assert.Equal(150, plan.Interval);
            Assert.Equal(Schedule.EIntervalType.Second, plan.IntervalType);
        }

        [Fact]
        public void OnTimeKeepsDaysAndHoursUntilReset()
        {
            DateTime since = new DateTime(2027, 1, 1, 8, 0, 0);
            // DaysOfWeek and HoursAndMinutes are set only for the OnTime type; they must come back
            // unchanged and in the same order.
            control.SetSchedule(new Schedule() { Type = Schedule.ScheduleType.OnTime, StartTime = since, EndTime = since.AddMonths(1),
                DaysOfWeek = new int[] { 1, 7 }, HoursAndMinutes = new string[] { "06:00", "18:30" } });

            Schedule plan = control.GetSchedule();

            Assert.Equal(Schedule.ScheduleType.OnTime, plan.Type);
            Assert.Equal(since, plan.StartTime);
            Assert.Equal(since.AddMonths(1), plan.EndTime);
            Assert.Equal(new int[] { 1, 7 }, plan.DaysOfWeek);
            Assert.Equal(new string[] { "06:00", "18:30" }, plan.HoursAndMinutes);

            // After ResetSchedule the type is Once and the schedule is enabled.
            control.ResetSchedule();
            plan = control.GetSchedule();
            Assert.Equal(Schedule.ScheduleType.Once, plan.Type);
            Assert.False(plan.IsDisabled);
            // Switching to on-time shows that the reset also cleared the day and hour lists,
            // because both come back empty.
            Ui.Find<RadioButton>(control, "onTimeRadioButton").Checked = true;
            plan = control.GetSchedule();
            Assert.Empty(plan.DaysOfWeek);
            Assert.Empty(plan.HoursAndMinutes);
        }

        [Fact]
        public void HoursAreAddedInOrderOnceEachAndRemoved()
        {
            Ui.Find<RadioButton>(control, "onTimeRadioButton").Checked = true;
            DateTimePicker hourPicker = Ui.Find<DateTimePicker>(control, "hourPicker");
            // The hours are added out of order and 10:00 is added twice; the list is expected to
            // be sorted, with the duplicate dropped.
            foreach (string hour in new string[] { "10:00", "09:30", "10:00", "23:15" })
            {
                hourPicker.Value = DateTime.Today.Add(TimeSpan.Parse(hour));
                Ui.Click(control, "addHourButton");
            }
            Assert.Equal(new string[] { "09:30", "10:00", "23:15" }, control.GetSchedule().HoursAndMinutes);

            ListBox hourListBox = Ui.Find<ListBox>(control, "hourListBox");
            // Indexes 0 and 2 of the sorted list are 09:30 and 23:15, so only 10:00 should remain
            // after the delete.
            hourListBox.SetSelected(0, true);
            hourListBox.SetSelected(2, true);
            Ui.Click(control, "deleteHourButton");
            Assert.Equal(new string[] { "10:00" }, control.GetSchedule().HoursAndMinutes);
        }
    }
}
