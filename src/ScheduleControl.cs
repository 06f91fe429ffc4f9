/*
 * A WinForms user control that edits a Schedule in one of three modes: once at a date and time,
 * repeatedly between two moments at a fixed interval, or on chosen weekdays at listed hours within
 * a date range. Initialize fills the interval combo box and the weekday list, and it must run
 * before SetSchedule or ResetSchedule, because both select or check items in those lists.
 * SetSchedule copies a plan into the controls. GetSchedule builds a new plan from whichever mode
 * radio button is checked. ResetSchedule restores the defaults. While the "do not run" checkbox is
 * checked, the panel that holds every mode control is disabled.
 */
using Jallevex.Server.Client.WinService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Jallevex.Server.Manager
{
    public class ScheduleControl : UserControl
    {

        #region Public methods
        public ScheduleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lists that the other methods rely on, then resets to defaults so the control
        /// starts in Once mode. Each call appends items again, so a second call leaves duplicates.
        /// </summary>
        public void Initialize()
        {
            foreach (var pair in _intervals)
            {
                // Each item is a KeyValuePair from _intervals, and the combo box shows its Value
                // through the DisplayMember set in InitializeComponent. GetSchedule casts the
                // selection back to this pair type.
                this.intervalComboBox.Items.Add(pair);
            }

            // The position of each Day in the list is its DayNumber minus 1, and SetSchedule
            // checks days by that index.
            this.dayCheckedListBox.Items.AddRange(days);

       

            hourPicker.Value = DateTime.Today;
            // The format string takes effect because the designer sets hourPicker.Format to
            // Custom, so the picker shows only hours and minutes.
            hourPicker.CustomFormat = "HH:mm";
            ResetSchedule();
        }

        /// <summary>
        /// Days are only checked and hours only appended here; nothing is unchecked or removed.
        /// Clearing that state is done by ResetSchedule.
        /// </summary>
        public void SetSchedule(Schedule plan)
        {
            chckDoNotRun.Checked = plan.IsDisabled;
            
            if (plan.Type == Schedule.ScheduleType.Once)
            {
                this.onceRadioButton.Checked = true;
                // Assigning a value at or below a picker's MinDate would throw, so such times (for
                // example a default DateTime) are skipped and the picker keeps its current value.
                // Both pickers get the full timestamp; GetSchedule takes the date from one and the
                // time from the other.
                if (plan.StartTime > onceDatePicker.MinDate )onceDatePicker.Value = plan.StartTime;
                if (plan.StartTime > onceTimePicker.MinDate)onceTimePicker.Value = plan.StartTime;
            }
            else if (plan.Type == Schedule.ScheduleType.Each)
            {
                this.eachRadioButton.Checked = true;
                if (plan.StartTime > eachFromDatePicker.MinDate )eachFromDatePicker.Value = plan.StartTime;
                if (plan.StartTime > eachFromTimePicker.MinDate )eachFromTimePicker.Value = plan.StartTime;
                if (plan.EndTime > eachThruDatePicker.MinDate )eachThruDatePicker.Value = plan.EndTime;
                if (plan.EndTime > eachThruTimePicker.MinDate )eachThruTimePicker.Value = plan.EndTime;
                // An interval in seconds of 100 or more is re-expressed in the largest unit that
                // divides it evenly; intervals in other units are shown as they are.
                // This overwrites Interval and IntervalType on the passed-in plan.
                if (plan.IntervalType == Schedule.EIntervalType.Second && plan.Interval >= 100)
                {
                    Schedule.EIntervalType intervalType;
                    plan.Interval = ParseInterval(plan.Interval, out intervalType);
                    plan.IntervalType = intervalType;
                }                
                // The designer limits this control to 1 through int.MaxValue, so an interval
                // outside that range throws here.
                this.intervalNumericUpDown.Value = plan.Interval;

                // If no entry matches the plan's unit, the previous selection stays.
                foreach(KeyValuePair<Schedule.EIntervalType, string> item in intervalComboBox.Items)
                {
                    if (plan.IntervalType == item.Key)
                    {
                        this.intervalComboBox.SelectedItem = item;
                        break;
                    }
                }
            }
            else if (plan.Type == Schedule.ScheduleType.OnTime)
            {
                this.onTimeRadioButton.Checked = true;
                if (plan.StartTime > sinceDateTimePicker.MinDate )sinceDateTimePicker.Value = plan.StartTime;
                if (plan.EndTime > toDateTimePicker.MinDate )toDateTimePicker.Value = plan.EndTime;
                foreach (var day in plan.DaysOfWeek)
                {
                    // Days are numbered 1 for Monday through 7 for Sunday, so day 1 checks index
                    // 0. A number outside 1 to 7 throws.
                    this.dayCheckedListBox.SetItemChecked(day - 1, true);
                }
                // hourListBox is Sorted, so the added strings appear in string order.
                this.hourListBox.Items.AddRange(plan.HoursAndMinutes);
            }
        }

        public void ResetSchedule()
        {
            chckDoNotRun.Checked = false;

            onceDatePicker.Value = DateTime.Today;
            // The time pickers get the current time and the date pickers get today. GetSchedule
            // uses only the time part of the first and the date part of the second.
            onceTimePicker.Value = DateTime.Now;

            eachFromDatePicker.Value = DateTime.Today;
            eachFromTimePicker.Value = DateTime.Now;

            // By default the repeat window ends exactly one day after it starts.
            eachThruDatePicker.Value = DateTime.Today.AddDays(1);
            eachThruTimePicker.Value = DateTime.Now;

            intervalNumericUpDown.Value = decimal.One;
            // Selecting index 0 throws if Initialize has not filled the combo box yet.
            this.intervalComboBox.SelectedIndex = 0;

            this.onceRadioButton.Checked = true;

            sinceDateTimePicker.Value = DateTime.Today;
            toDateTimePicker.Value = DateTime.Today.AddDays(1);

            hourPicker.Value = DateTime.Today;
            hourListBox.Items.Clear();
            
            // Assumes the list holds exactly the days Initialize added.
            for (int i = 0; i < days.Length; i++) 
            {
                this.dayCheckedListBox.SetItemChecked(i, false);
            }
            this.dayCheckedListBox.SelectedItems.Clear();
        }


        /// <summary>
        /// Returns a new Schedule on each call. Only fields that belong to the checked mode are
        /// set; if no mode radio button is checked, only IsDisabled is set.
        /// </summary>
        public Schedule GetSchedule()
        {
            Schedule plan = new Schedule();
            plan.IsDisabled = this.chckDoNotRun.Checked;

            if (this.onceRadioButton.Checked)
            {                
                // The date and the time of day come from separate pickers, and milliseconds are
                // dropped. For example, 2 March plus 14:30:15 gives 2 March 14:30:15, and EndTime
                // becomes 14:30:20.
                plan.StartTime = new DateTime(onceDatePicker.Value.Year, onceDatePicker.Value.Month, onceDatePicker.Value.Day, onceTimePicker.Value.Hour, onceTimePicker.Value.Minute, onceTimePicker.Value.Second);
                plan.EndTime = plan.StartTime.AddSeconds(5);
                plan.Type = Schedule.ScheduleType.Once;
            }
            else if (this.eachRadioButton.Checked)
            {
                plan.StartTime = new DateTime(eachFromDatePicker.Value.Year, eachFromDatePicker.Value.Month,
                  eachFromDatePicker.Value.Day, eachFromTimePicker.Value.Hour, eachFromTimePicker.Value.Minute, eachFromTimePicker.Value.Second);
                plan.EndTime = new DateTime(eachThruDatePicker.Value.Year, eachThruDatePicker.Value.Month, eachThruDatePicker.Value.Day, eachThruTimePicker.Value.Hour, eachThruTimePicker.Value.Minute, eachThruTimePicker.Value.Second);
                // This cast needs a selected item; ResetSchedule and SetSchedule make sure there
                // is one.
                plan.IntervalType = ((KeyValuePair<Schedule.EIntervalType, string>)this.intervalComboBox.SelectedItem).Key;
                plan.Interval = Convert.ToInt32(this.intervalNumericUpDown.Value);
                plan.Type = Schedule.ScheduleType.Each;
            }
            else if (this.onTimeRadioButton.Checked)
            {
                // These are the raw picker values, including whatever time of day they hold, for
                // example midnight after ResetSchedule.
                plan.StartTime = this.sinceDateTimePicker.Value;
                plan.EndTime = this.toDateTimePicker.Value;
                List<string> hours = new List<string>(this.hourListBox.Items.Count);
                foreach (string hour in this.hourListBox.Items)
                    hours.Add(hour);
                plan.HoursAndMinutes = hours.ToArray();

                List<int> days = new List<int>(this.dayCheckedListBox.CheckedItems.Count);
                // CheckedItems follow list order, so DaysOfWeek comes out ascending from Monday to
                // Sunday.
                foreach (Day day in this.dayCheckedListBox.CheckedItems)
                {
                    days.Add(day.DayNumber);
                }

                plan.DaysOfWeek = days.ToArray();
                plan.Type = Schedule.ScheduleType.OnTime;
            }

            return plan;
        }
        #endregion



        #region Public types                    
        /// <summary>
        /// One weekday entry in the checked list. ToString returns DayName, which is the text the
        /// list shows.
        /// </summary>
        public class Day
        {
            public string DayName { get; set; }
            public int DayNumber { get; set; }

            public override string ToString()
            {
                return DayName;
            }


        }
        #endregion
                

        #region Private methods
        /// <summary>
        /// Maps each interval unit to the label the combo box shows. Initialize adds the entries in
        /// enumeration order.
        /// </summary>
        private static readonly Dictionary<Schedule.EIntervalType, string> _intervals = new Dictionary<Jallevex.Server.Client.WinService.Schedule.EIntervalType, string>()
        { { Jallevex.Server.Client.WinService.Schedule.EIntervalType.Second, "sekunda"} ,
        {Jallevex.Server.Client.WinService.Schedule.EIntervalType.Minute , "minuta"} ,
        {Jallevex.Server.Client.WinService.Schedule.EIntervalType.Hour , "hodina"},
        {Jallevex.Server.Client.WinService.Schedule.EIntervalType.Day , "den"},
        {Jallevex.Server.Client.WinService.Schedule.EIntervalType.Week , "týden"},
        {Jallevex.Server.Client.WinService.Schedule.EIntervalType.Month , "měsíc"},
        {Jallevex.Server.Client.WinService.Schedule.EIntervalType.Year , "rok"}
        };

        /// <summary>
        /// Builds a new array on each call, numbered 1 to 7 starting with Monday.
        /// </summary>
        public static Day[] GetDays()
        {
            return new Day[]{ new Day(){DayName = "Pondělí", DayNumber = 1}, new Day(){DayName = "Úterý", DayNumber = 2},
                new Day() {DayName = "Středa", DayNumber = 3}, new Day() {DayName = "Čtvrtek", DayNumber = 4}, 
                new Day() {DayName = "Pátek", DayNumber = 5}, new Day() {DayName = "Sobota", DayNumber = 6}, 
                new Day() {DayName = "Neděle", DayNumber = 7} };
        }

        /// <summary>
        /// Each control instance gets its own array. ResetSchedule loops over its length as the
        /// number of items in dayCheckedListBox.
        /// </summary>
        public Day[] days = GetDays();

       
        /// <summary>
        /// Rewrites a count of seconds in the largest whole unit up to weeks, and returns the count
        /// in that unit. Each step divides the running count, but its threshold tests the original
        /// seconds, and the day and week steps apply only after the step before them. For example,
        /// 1209600 s becomes 20160 min, then 336 h, then 14 days, then 2 weeks. 90 s stays 90
        /// seconds because 90 is not divisible by 60. Months and years are never produced.
        /// </summary>
        private int ParseInterval(int seconds, out Schedule.EIntervalType intervalType)
        {

            var n = seconds;
            intervalType = Schedule.EIntervalType.Second;
            // The threshold tests the original seconds while the divisibility test uses n. For
            // example, 7200 s becomes 120 minutes here and 2 hours in the next step.
            if (seconds > 59 && n % 60 == 0)
            {
                intervalType = Schedule.EIntervalType.Minute;
                n = n / 60;
            }
            if (seconds > 3599 && n % 60 == 0)
            {
                intervalType = Schedule.EIntervalType.Hour;
                n = n / 60;
            }
            // For example, 90000 s becomes 1500 minutes, then 25 hours; 25 is not divisible by 24,
            // so the result stays 25 hours.
            if (seconds > 86399 && intervalType == Schedule.EIntervalType.Hour && n % 24 == 0)
            {
                intervalType = Schedule.EIntervalType.Day;
                n = n / 24;
            }
            // A week is reached only through the day step. For example, 604800 s becomes 7 days
            // and then 1 week.
            if (seconds > 604799 && intervalType == Schedule.EIntervalType.Day && n % 7 == 0)
            {
                intervalType = Schedule.EIntervalType.Week;
                n = n / 7;
            }

            return n;
        }
        #endregion

        #region Private fields
        /// <summary>
        /// Adds the picker's time as a zero-padded 24-hour "HH:mm" string, so ordering the strings
        /// also orders the times. For example, "09:05" sorts before "14:30". A time that is already
        /// listed is ignored.
        /// </summary>
        private void addHourButton_Click(object sender, EventArgs e)
        {
            var time = hourPicker.Value.ToString("HH:mm");

            if (hourListBox.Items.Contains(time)) return;

            //insert in right order
            foreach (string hour in hourListBox.Items)
            {
                // The new time goes in front of the first later time. The method returns at once
                // because the collection was just changed inside the foreach that enumerates it.
                if (hour.CompareTo(time) > 0)
                {
                    hourListBox.Items.Insert(hourListBox.Items.IndexOf(hour), time);
                    return;
                }
            }
            // No later time was found, so the new time belongs at the end.
            if (!hourListBox.Items.Contains(time)) hourListBox.Items.Add(time);

        }



        /// <summary>
        /// Copies the selection first, because removing items changes SelectedItems and would break
        /// a foreach over it.
        /// </summary>
        private void deleteHourButton_Click(object sender, EventArgs e)
        {

            if (hourListBox.SelectedItems.Count > 0)
            {
                var sList = new List<string>(hourListBox.SelectedItems.Count);
                foreach (string item in hourListBox.SelectedItems)
                    sList.Add(item);

                foreach (var item in sList)
                    hourListBox.Items.Remove(item);
            }
        }



        private void chckDoNotRun_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel disables every mode control, but their values are kept and
            // GetSchedule still reads them.
            panel1.Enabled = !chckDoNotRun.Checked;
        }
        private class TimeLenght
        {
            public string Key { get; set; }
            public string Text { get; set; }
            public override string ToString()
            {
                return Text;
            }
        }
        #endregion



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created container-owned components, so only
            // the managed-disposal path touches it.
            if (disposing && (components != null))
            {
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
            this.onceRadioButton = new System.Windows.Forms.RadioButton();
            this.onceDatePicker = new System.Windows.Forms.DateTimePicker();
            this.onceTimePicker = new System.Windows.Forms.DateTimePicker();
            this.eachRadioButton = new System.Windows.Forms.RadioButton();
            this.eachFromTimePicker = new System.Windows.Forms.DateTimePicker();
            this.eachFromDatePicker = new System.Windows.Forms.DateTimePicker();
            this.eachLabel = new System.Windows.Forms.Label();
            this.intervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.intervalComboBox = new System.Windows.Forms.ComboBox();
            this.eachThruTimePicker = new System.Windows.Forms.DateTimePicker();
            this.eachThruDatePicker = new System.Windows.Forms.DateTimePicker();
            this.thruLabel = new System.Windows.Forms.Label();
            this.onTimeRadioButton = new System.Windows.Forms.RadioButton();
            this.dayCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.hourLabel = new System.Windows.Forms.Label();
            this.hourPicker = new System.Windows.Forms.DateTimePicker();
            this.addHourButton = new System.Windows.Forms.Button();
            this.hourListBox = new System.Windows.Forms.ListBox();
            this.deleteHourButton = new System.Windows.Forms.Button();
            this.toLabel = new System.Windows.Forms.Label();
            this.toDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.sinceDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.sinceLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chckDoNotRun = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.intervalNumericUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // onceRadioButton
            // 
            this.onceRadioButton.AutoSize = true;
            this.onceRadioButton.Location = new System.Drawing.Point(0, 12);
            this.onceRadioButton.Name = "onceRadioButton";
            this.onceRadioButton.Size = new System.Drawing.Size(63, 17);
            this.onceRadioButton.TabIndex = 0;
            this.onceRadioButton.Text = "Jednou:";
            this.onceRadioButton.UseVisualStyleBackColor = true;
            // 
            // onceDatePicker
            // 
            this.onceDatePicker.Location = new System.Drawing.Point(107, 12);
            this.onceDatePicker.Name = "onceDatePicker";
            this.onceDatePicker.Size = new System.Drawing.Size(125, 20);
            this.onceDatePicker.TabIndex = 1;
            // 
            // onceTimePicker
            // 
            this.onceTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.onceTimePicker.Location = new System.Drawing.Point(238, 12);
            this.onceTimePicker.Name = "onceTimePicker";
            this.onceTimePicker.ShowUpDown = true;
            this.onceTimePicker.Size = new System.Drawing.Size(121, 20);
            this.onceTimePicker.TabIndex = 2;
            // 
            // eachRadioButton
            // 
            this.eachRadioButton.AutoSize = true;
            this.eachRadioButton.Location = new System.Drawing.Point(0, 54);
            this.eachRadioButton.Name = "eachRadioButton";
            this.eachRadioButton.Size = new System.Drawing.Size(99, 17);
            this.eachRadioButton.TabIndex = 3;
            this.eachRadioButton.Text = "Opakovaně od:";
            this.eachRadioButton.UseVisualStyleBackColor = true;
            // 
            // eachFromTimePicker
            // 
            this.eachFromTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.eachFromTimePicker.Location = new System.Drawing.Point(238, 52);
            this.eachFromTimePicker.Name = "eachFromTimePicker";
            this.eachFromTimePicker.ShowUpDown = true;
            this.eachFromTimePicker.Size = new System.Drawing.Size(121, 20);
            this.eachFromTimePicker.TabIndex = 5;
            // 
            // eachFromDatePicker
            // 
            this.eachFromDatePicker.Location = new System.Drawing.Point(107, 52);
            this.eachFromDatePicker.Name = "eachFromDatePicker";
            this.eachFromDatePicker.Size = new System.Drawing.Size(125, 20);
            this.eachFromDatePicker.TabIndex = 4;
            // 
            // eachLabel
            // 
            this.eachLabel.AutoSize = true;
            this.eachLabel.Location = new System.Drawing.Point(54, 107);
            this.eachLabel.Name = "eachLabel";
            this.eachLabel.Size = new System.Drawing.Size(45, 13);
            this.eachLabel.TabIndex = 6;
            this.eachLabel.Text = "Interval:";
            // 
            // intervalNumericUpDown
            // 
            this.intervalNumericUpDown.Location = new System.Drawing.Point(106, 105);
            this.intervalNumericUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.intervalNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intervalNumericUpDown.Name = "intervalNumericUpDown";
            this.intervalNumericUpDown.Size = new System.Drawing.Size(125, 20);
            this.intervalNumericUpDown.TabIndex = 7;
            this.intervalNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // intervalComboBox
            // 
            this.intervalComboBox.DisplayMember = "Value";
            this.intervalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.intervalComboBox.FormattingEnabled = true;
            this.intervalComboBox.Location = new System.Drawing.Point(237, 104);
            this.intervalComboBox.Name = "intervalComboBox";
            this.intervalComboBox.Size = new System.Drawing.Size(122, 21);
            this.intervalComboBox.TabIndex = 8;
            // 
            // eachThruTimePicker
            // 
            this.eachThruTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.eachThruTimePicker.Location = new System.Drawing.Point(237, 78);
            this.eachThruTimePicker.Name = "eachThruTimePicker";
            this.eachThruTimePicker.ShowUpDown = true;
            this.eachThruTimePicker.Size = new System.Drawing.Size(122, 20);
            this.eachThruTimePicker.TabIndex = 10;
            // 
            // eachThruDatePicker
            // 
            this.eachThruDatePicker.Location = new System.Drawing.Point(106, 78);
            this.eachThruDatePicker.Name = "eachThruDatePicker";
            this.eachThruDatePicker.Size = new System.Drawing.Size(125, 20);
            this.eachThruDatePicker.TabIndex = 9;
            // 
            // thruLabel
            // 
            this.thruLabel.AutoSize = true;
            this.thruLabel.Location = new System.Drawing.Point(71, 82);
            this.thruLabel.Name = "thruLabel";
            this.thruLabel.Size = new System.Drawing.Size(22, 13);
            this.thruLabel.TabIndex = 11;
            this.thruLabel.Text = "do:";
            // 
            // onTimeRadioButton
            // 
            this.onTimeRadioButton.AutoSize = true;
            this.onTimeRadioButton.Location = new System.Drawing.Point(3, 134);
            this.onTimeRadioButton.Name = "onTimeRadioButton";
            this.onTimeRadioButton.Size = new System.Drawing.Size(90, 17);
            this.onTimeRadioButton.TabIndex = 12;
            this.onTimeRadioButton.Text = "V určený čas:";
            this.onTimeRadioButton.UseVisualStyleBackColor = true;
            // 
            // dayCheckedListBox
            // 
            this.dayCheckedListBox.CheckOnClick = true;
            this.dayCheckedListBox.FormattingEnabled = true;
            this.dayCheckedListBox.Location = new System.Drawing.Point(3, 206);
            this.dayCheckedListBox.Name = "dayCheckedListBox";
            this.dayCheckedListBox.Size = new System.Drawing.Size(120, 109);
            this.dayCheckedListBox.TabIndex = 13;
            // 
            // hourLabel
            // 
            this.hourLabel.AutoSize = true;
            this.hourLabel.Location = new System.Drawing.Point(129, 209);
            this.hourLabel.Name = "hourLabel";
            this.hourLabel.Size = new System.Drawing.Size(44, 13);
            this.hourLabel.TabIndex = 16;
            this.hourLabel.Text = "Hodina:";
            // 
            // hourPicker
            // 
            this.hourPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.hourPicker.Location = new System.Drawing.Point(179, 206);
            this.hourPicker.Name = "hourPicker";
            this.hourPicker.ShowUpDown = true;
            this.hourPicker.Size = new System.Drawing.Size(53, 20);
            this.hourPicker.TabIndex = 17;
            // 
            // addHourButton
            // 
            this.addHourButton.BackgroundImage = global::Jallevex.Server.Client.Properties.Resources.add;
            this.addHourButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addHourButton.Location = new System.Drawing.Point(238, 204);
            this.addHourButton.Name = "addHourButton";
            this.addHourButton.Size = new System.Drawing.Size(23, 23);
            this.addHourButton.TabIndex = 18;
            this.addHourButton.UseVisualStyleBackColor = true;
            this.addHourButton.Click += new System.EventHandler(this.addHourButton_Click);
            // 
            // hourListBox
            // 
            this.hourListBox.FormattingEnabled = true;
            this.hourListBox.Location = new System.Drawing.Point(132, 231);
            this.hourListBox.Name = "hourListBox";
            this.hourListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.hourListBox.Size = new System.Drawing.Size(100, 82);
            this.hourListBox.Sorted = true;
            this.hourListBox.TabIndex = 19;
            // 
            // deleteHourButton
            // 
            this.deleteHourButton.BackgroundImage = global::Jallevex.Server.Client.Properties.Resources.erase;
            this.deleteHourButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.deleteHourButton.Location = new System.Drawing.Point(238, 290);
            this.deleteHourButton.Name = "deleteHourButton";
            this.deleteHourButton.Size = new System.Drawing.Size(23, 23);
            this.deleteHourButton.TabIndex = 20;
            this.deleteHourButton.UseVisualStyleBackColor = true;
            this.deleteHourButton.Click += new System.EventHandler(this.deleteHourButton_Click);
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(71, 185);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(22, 13);
            this.toLabel.TabIndex = 23;
            this.toLabel.Text = "do:";
            // 
            // toDateTimePicker
            // 
            this.toDateTimePicker.Location = new System.Drawing.Point(101, 181);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new System.Drawing.Size(125, 20);
            this.toDateTimePicker.TabIndex = 22;
            // 
            // sinceDateTimePicker
            // 
            this.sinceDateTimePicker.Location = new System.Drawing.Point(102, 155);
            this.sinceDateTimePicker.Name = "sinceDateTimePicker";
            this.sinceDateTimePicker.Size = new System.Drawing.Size(125, 20);
            this.sinceDateTimePicker.TabIndex = 21;
            // 
            // sinceLabel
            // 
            this.sinceLabel.AutoSize = true;
            this.sinceLabel.Location = new System.Drawing.Point(24, 160);
            this.sinceLabel.Name = "sinceLabel";
            this.sinceLabel.Size = new System.Drawing.Size(69, 13);
            this.sinceLabel.TabIndex = 24;
            this.sinceLabel.Text = "V období od:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.onceRadioButton);
            this.panel1.Controls.Add(this.onceDatePicker);
            this.panel1.Controls.Add(this.sinceLabel);
            this.panel1.Controls.Add(this.onceTimePicker);
            this.panel1.Controls.Add(this.toLabel);
            this.panel1.Controls.Add(this.eachRadioButton);
            this.panel1.Controls.Add(this.toDateTimePicker);
            this.panel1.Controls.Add(this.eachFromDatePicker);
            this.panel1.Controls.Add(this.sinceDateTimePicker);
            this.panel1.Controls.Add(this.eachFromTimePicker);
            this.panel1.Controls.Add(this.deleteHourButton);
            this.panel1.Controls.Add(this.eachLabel);
            this.panel1.Controls.Add(this.hourListBox);
            this.panel1.Controls.Add(this.intervalNumericUpDown);
            this.panel1.Controls.Add(this.addHourButton);
            this.panel1.Controls.Add(this.intervalComboBox);
            this.panel1.Controls.Add(this.hourPicker);
            this.panel1.Controls.Add(this.eachThruDatePicker);
            this.panel1.Controls.Add(this.hourLabel);
            this.panel1.Controls.Add(this.eachThruTimePicker);
            this.panel1.Controls.Add(this.dayCheckedListBox);
            this.panel1.Controls.Add(this.thruLabel);
            this.panel1.Controls.Add(this.onTimeRadioButton);
            this.panel1.Location = new System.Drawing.Point(3, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(369, 327);
            this.panel1.TabIndex = 26;
            // 
            // chckDoNotRun
            // 
            this.chckDoNotRun.AutoSize = true;
            this.chckDoNotRun.Location = new System.Drawing.Point(3, 11);
            this.chckDoNotRun.Name = "chckDoNotRun";
            this.chckDoNotRun.Size = new System.Drawing.Size(140, 17);
            this.chckDoNotRun.TabIndex = 27;
            this.chckDoNotRun.Text = "Nespouštět automaticky";
            this.chckDoNotRun.UseVisualStyleBackColor = true;
            this.chckDoNotRun.CheckedChanged += new System.EventHandler(this.chckDoNotRun_CheckedChanged);
            // 
            // ScheduleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chckDoNotRun);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(365, 0);
            this.Name = "ScheduleControl";
            this.Size = new System.Drawing.Size(385, 372);
            ((System.ComponentModel.ISupportInitialize)(this.intervalNumericUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RadioButton onceRadioButton;
        private System.Windows.Forms.DateTimePicker onceDatePicker;
        private System.Windows.Forms.DateTimePicker onceTimePicker;
        private System.Windows.Forms.RadioButton eachRadioButton;
        private System.Windows.Forms.DateTimePicker eachFromTimePicker;
        private System.Windows.Forms.DateTimePicker eachFromDatePicker;
        private System.Windows.Forms.Label eachLabel;
        private System.Windows.Forms.NumericUpDown intervalNumericUpDown;
        private System.Windows.Forms.ComboBox intervalComboBox;
        private System.Windows.Forms.DateTimePicker eachThruTimePicker;
        private System.Windows.Forms.DateTimePicker eachThruDatePicker;
        private System.Windows.Forms.Label thruLabel;
        private System.Windows.Forms.RadioButton onTimeRadioButton;
        private System.Windows.Forms.CheckedListBox dayCheckedListBox;
        private System.Windows.Forms.Label hourLabel;
        private System.Windows.Forms.DateTimePicker hourPicker;
        private System.Windows.Forms.Button addHourButton;
        private System.Windows.Forms.ListBox hourListBox;
        private System.Windows.Forms.Button deleteHourButton;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.DateTimePicker toDateTimePicker;
        private System.Windows.Forms.DateTimePicker sinceDateTimePicker;
        private System.Windows.Forms.Label sinceLabel;
        /// <summary>
        /// Holds all the mode controls, so its Enabled state follows chckDoNotRun.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chckDoNotRun;
        private IContainer components = null;
    }
}
