/*
 * Edits one day of a lighting schedule as a sorted list of separation lines and a list of interval
 * powers that is always one longer. Mouse handlers on the picture box add, remove or drag lines,
 * or drag powers, depending on which mode radio button is checked. Each finished edit goes through
 * scheduleChanged, which redraws the graph and table, asks the settings to recount events and
 * rechecks whether a day is chosen. The Schedule setter hands the panel's own lists to the
 * schedule, so in-place edits show there at once. getRealIntervalsForAstrobox and
 * makeLoadedScheduleForALVOTO convert between this graph and a list of timed events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RalneNix
{
    /// <summary>
    /// Schedule editor: a graph of one day, from 12:00 to 12:00 in 12-to-12 mode and from 00:00 to
    /// 24:00 otherwise, split by separation lines into intervals, each at its own power in percent.
    /// Below the graph a table lists the intervals; above it the days the schedule is valid for.
    /// Positions on the day are minutes counted from the day's start.
    /// </summary>
    public class GraphPanel : UserControl
    {
        /// <summary>
        /// Most intervals one schedule may hold.
        /// </summary>
        private const int maxNumberOfIntervals = 8;
        /// <summary>
        /// Positions on the graph run from 0 to this value, so the last interval always ends at
        /// 1440.
        /// </summary>
        private const int minutesInDay = 1440;
        /// <summary>
        /// Separation lines are placed on whole multiples of this many minutes.
        /// </summary>
        private const int minuteStep = 10;
        /// <summary>
        /// Lowest power allowed for the lamp types of the group's combo box: LED, high-pressure
        /// sodium, metal halide.
        /// </summary>
        private static readonly int[] minimalIntenzityOfLampType = { 1, 15, 50 };
        // distance of the plot from the edges of the graph picture box
        private const int plotMarginLeft = 40;
        private const int plotMarginRight = 15;
        private const int plotMarginTop = 10;
        private const int plotMarginBottom = 25;

        private Languages languageClass;
        private ALVOTOSettings alvotoSettings;
        private Schedule schedule;
        /// <summary>
        /// Kept until the constructor reads the settings' language; without settings the panel
        /// stays in this language.
        /// </summary>
        private string language = "Slovak";
        private string applicationName = "ALVOTO Programmer";

        // separationLines is sorted; interval i runs from line i-1 (or the day's start) to line i
        // (or the day's end), so there is always one interval more than lines
        private List<Line> separationLines = new List<Line>();
        /// <summary>
        /// Entries are compared by reference in the drag and pop-up code, so an interval keeps its
        /// identity while its power changes.
        /// </summary>
        private List<IntervalLine> intervalLines = new List<IntervalLine>();
        /// <summary>
        /// No radio button of this panel shows this value; it only mirrors the schedule's
        /// FixedControlModeActive.
        /// </summary>
        private bool fixedControlRadioButtonChecked = true;
        private bool forcedMidnightRadioButtonChecked = false;
        /// <summary>
        /// Cleared by each edit of lines, powers or days.
        /// </summary>
        private bool isNewScheduletWithoutChanges = true;
        private bool isOpenedSimulationMode = false;
        /// <summary>
        /// Starts at the LED minimum until the group's lamp type is applied.
        /// </summary>
        private int minimalIntenzity = minimalIntenzityOfLampType[0];
        // set while the code itself changes the day controls, so their handlers do nothing
        private bool isSettingDayControls = false;

        /// <summary>
        /// Set by a left press in edit mode and cleared on mouse up.
        /// </summary>
        private Line draggedLine;
        private IntervalLine draggedInterval;
        /// <summary>
        /// Holds a minute when a line is dragged and a power when an interval is dragged, whichever
        /// was pressed.
        /// </summary>
        private int valueBeforeDragging;
        /// <summary>
        /// Remembered between the right click that opens the menu and the click on its item.
        /// </summary>
        private Line lineOfContextMenu;
        private PopUpWindow popUpWindow;
        /// <summary>
        /// The interval the pop-up describes; the pop-up is only rebuilt when the mouse moves onto
        /// another interval.
        /// </summary>
        private IntervalLine intervalOfPopUpWindow;

        private RadioButton addSeparationLineRadioButton;
        private RadioButton editIntervalsRadioButton;
        private RadioButton deleteIntervalsRadioButton;
        private Label daysSelectionLabel;
        /// <summary>
        /// Index 0 to 6 matches the indexes of the schedule's UsedDays and BlockedDays.
        /// </summary>
        private CheckBox[] dayCheckBoxes = new CheckBox[7];
        private CheckBox dayFromCalendarCheckBox;
        private DateTimePicker dateTimePicker;
        private PictureBox graphPictureBox;
        private DataGridView intervalsDataGridView;
        private Label averageLabel;
        private ContextMenuStrip lineContextMenuStrip;
        private ToolStripMenuItem removeLineMenuItem;
        private Font graphFont = new Font("Tahoma", 7F);

        public bool AddSeparationLineRadioButtonChecked
        {
            get { return addSeparationLineRadioButton.Checked; }
            set { addSeparationLineRadioButton.Checked = value; }
        }
        public bool EditIntervalsRadioButtonChecked
        {
            get { return editIntervalsRadioButton.Checked; }
            set { editIntervalsRadioButton.Checked = value; }
        }
        /// <summary>
        /// Unlike the Schedule setter, which reads the mode from the schedule, this pushes it to an
        /// attached schedule.
        /// </summary>
        public bool FixedControlRadioButtonChecked
        {
            get { return fixedControlRadioButtonChecked; }
            set
            {
                fixedControlRadioButtonChecked = value;
                if (schedule != null) schedule.FixedControlModeActive = value;
            }
        }
        /// <summary>
        /// Stored here only; the Schedule setter reads the schedule's ForcedMidnightModeActive but
        /// nothing here writes it back.
        /// </summary>
        public bool ForcedMidnightRadioButtonChecked
        {
            get { return forcedMidnightRadioButtonChecked; }
            set { forcedMidnightRadioButtonChecked = value; }
        }
        /// <summary>
        /// Assigning a new list here does not pass it to the schedule; only the Schedule setter
        /// links the lists.
        /// </summary>
        public List<IntervalLine> IntervalLines
        {
            get { return intervalLines; }
            set { intervalLines = value; }
        }
        public List<Line> SeparationLines
        {
            get { return separationLines; }
            set { separationLines = value; }
        }
        public bool IsNewScheduletWithoutChanges
        {
            get { return isNewScheduletWithoutChanges; }
            set { isNewScheduletWithoutChanges = value; }
        }
        public bool IsOpenedSimulationMode
        {
            get { return isOpenedSimulationMode; }
            set { isOpenedSimulationMode = value; }
        }
        /// <summary>
        /// The schedule this panel edits. From then on the schedule's lists of lines and intervals
        /// are this panel's, and the day controls show its days.
        /// </summary>
        public Schedule Schedule
        {
            get { return schedule; }
            set
            {
                schedule = value;
                // The schedule now holds the same list objects, so lines and intervals edited in
                // place need no copying back.
                schedule.SepratationLines = separationLines;
                schedule.IntervalLines = intervalLines;
                fixedControlRadioButtonChecked = schedule.FixedControlModeActive;
                forcedMidnightRadioButtonChecked = schedule.ForcedMidnightModeActive;
                // Keeps the CheckedChanged handlers from writing these programmatic changes back
                // into the schedule, marking it changed or running the event-limit check.
                isSettingDayControls = true;
                for (int i = 0; i < 7; i++)
                    dayCheckBoxes[i].Checked = schedule.UsedDays[i];
                dayFromCalendarCheckBox.Checked = schedule.IsUsedParticularDaySchedule;
                dateTimePicker.Enabled = schedule.IsUsedParticularDaySchedule;
                // The picker only takes the schedule's date for a calendar-day schedule; a week
                // schedule leaves the picker's previous date.
                if (schedule.IsUsedParticularDaySchedule)
                    dateTimePicker.Value = schedule.DateFromCalendar;
                isSettingDayControls = false;
            }
        }

        /// <summary>
        /// alvotoSettings may be null; every use below checks for that, and without settings
        /// 12-to-12 mode is assumed and no event limits are checked.
        /// </summary>
        public GraphPanel(bool isBriletorVersion, ALVOTOSettings alvotoSettings)
        {
            languageClass = new Languages(isBriletorVersion);
            this.alvotoSettings = alvotoSettings;
            if (alvotoSettings != null)
                language = alvotoSettings.Language;
            // Controls must exist before applyLanguage, which writes their texts and fills the
            // table through refreshGraph.
            initializeComponent();
            applyLanguage(language);
        }

        /// <summary>
        /// Builds every control in code at fixed pixel positions: mode buttons and calendar
        /// controls in the top row, day check boxes below, then graph, table and average.
        /// </summary>
        private void initializeComponent()
        {
            // All three share the panel as parent, so checking one unchecks the others. None
            // starts checked, so a left click on the graph does nothing until a mode is chosen.
            addSeparationLineRadioButton = createRadioButton(10);
            editIntervalsRadioButton = createRadioButton(130);
            deleteIntervalsRadioButton = createRadioButton(250);

            dayFromCalendarCheckBox = new CheckBox();
            dayFromCalendarCheckBox.BackColor = Color.Transparent;
            dayFromCalendarCheckBox.Location = new Point(560, 8);
            dayFromCalendarCheckBox.Size = new Size(170, 22);
            dayFromCalendarCheckBox.CheckedChanged += new EventHandler(dayFromCalendarCheckBox_CheckedChanged);
            Controls.Add(dayFromCalendarCheckBox);

            dateTimePicker = new DateTimePicker();
            dateTimePicker.Format = DateTimePickerFormat.Short;
            dateTimePicker.Location = new Point(735, 8);
            dateTimePicker.Size = new Size(120, 22);
            // Stays disabled until the schedule becomes a calendar-day schedule.
            dateTimePicker.Enabled = false;
            dateTimePicker.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            Controls.Add(dateTimePicker);

            daysSelectionLabel = new Label();
            daysSelectionLabel.BackColor = Color.Transparent;
            daysSelectionLabel.Location = new Point(10, 36);
            daysSelectionLabel.Size = new Size(115, 20);
            Controls.Add(daysSelectionLabel);

            for (int i = 0; i < 7; i++)
            {
                dayCheckBoxes[i] = new CheckBox();
                dayCheckBoxes[i].BackColor = Color.Transparent;
                // Day 0 sits at x 130 and day 6 at x 730, each 100 pixels apart.
                dayCheckBoxes[i].Location = new Point(130 + 100 * i, 34);
                dayCheckBoxes[i].Size = new Size(98, 22);
                dayCheckBoxes[i].CheckedChanged += new EventHandler(dayCheckBox_CheckedChanged);
                Controls.Add(dayCheckBoxes[i]);
            }

            graphPictureBox = new PictureBox();
            graphPictureBox.BackColor = Color.White;
            graphPictureBox.BorderStyle = BorderStyle.FixedSingle;
            graphPictureBox.Location = new Point(10, 62);
            // The plot rectangle is this box's client area less the margins, so the graph scales
            // with the box's size.
            graphPictureBox.Size = new Size(920, 260);
            graphPictureBox.Paint += new PaintEventHandler(graphPictureBox_Paint);
            graphPictureBox.MouseDown += new MouseEventHandler(graphPictureBox_MouseDown);
            graphPictureBox.MouseMove += new MouseEventHandler(graphPictureBox_MouseMove);
            graphPictureBox.MouseUp += new MouseEventHandler(graphPictureBox_MouseUp);
            graphPictureBox.MouseLeave += new EventHandler(graphPictureBox_MouseLeave);
            Controls.Add(graphPictureBox);

            intervalsDataGridView = new DataGridView();
            intervalsDataGridView.AllowUserToAddRows = false;
            intervalsDataGridView.AllowUserToDeleteRows = false;
            intervalsDataGridView.AllowUserToResizeRows = false;
            intervalsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            intervalsDataGridView.BackgroundColor = Color.WhiteSmoke;
            intervalsDataGridView.Location = new Point(10, 328);
            // The table is only a view; intervals are edited on the graph alone.
            intervalsDataGridView.ReadOnly = true;
            intervalsDataGridView.RowHeadersWidth = 130;
            intervalsDataGridView.Size = new Size(920, 136);
            Controls.Add(intervalsDataGridView);

            averageLabel = new Label();
            averageLabel.BackColor = Color.Transparent;
            averageLabel.Location = new Point(10, 468);
            averageLabel.Size = new Size(920, 20);
            Controls.Add(averageLabel);

            removeLineMenuItem = new ToolStripMenuItem();
            removeLineMenuItem.Click += new EventHandler(removeLineMenuItem_Click);
            // The menu is not attached to any control; the right-click handler shows it only when
            // a separation line is near the mouse.
            lineContextMenuStrip = new ContextMenuStrip();
            lineContextMenuStrip.Items.Add(removeLineMenuItem);
        }

        /// <summary>
        /// Creates a mode button in the top row at the given x, added to the panel so it joins the
        /// panel's radio group.
        /// </summary>
        private RadioButton createRadioButton(int x)
        {
            RadioButton radioButton = new RadioButton();
            radioButton.BackColor = Color.Transparent;
            radioButton.Location = new Point(x, 8);
            radioButton.Size = new Size(115, 22);
            Controls.Add(radioButton);
            return radioButton;
        }

        /// <summary>
        /// Writes every text of the panel in the given language.
        /// </summary>
        public void applyLanguage(string language)
        {
            // Stored first because refreshGraph and checkIfSomeDayIsSelected read the field, not
            // the argument.
            this.language = language;
            addSeparationLineRadioButton.Text = languageClass.getAddSeparationLineRadioButtonText(language);
            editIntervalsRadioButton.Text = languageClass.getEditIntervalsRadioButtonText(language);
            deleteIntervalsRadioButton.Text = languageClass.getDeleteIntervalsRadioButtonText(language);
            daysSelectionLabel.Text = languageClass.getDaysSelectionText(language);
            for (int i = 0; i < 7; i++)
                dayCheckBoxes[i].Text = languageClass.getDayText(language, i + 1);
            dayFromCalendarCheckBox.Text = languageClass.getDaysFromCalendarText(language);
            removeLineMenuItem.Text = languageClass.getRemoveSLMenuItemText(language);
            refreshGraph();
            // checkIfSomeDayIsSelected writes to the schedule's tab page, so it is skipped before
            // a schedule with a tab exists.
            if (schedule != null && schedule.TabPage != null)
                checkIfSomeDayIsSelected();
        }

        #region Schedule

        /// <summary>
        /// A new schedule: one interval over the whole day at 100 % power.
        /// </summary>
        public void createNewFixedControlSchedule()
        {
            // New list objects: an attached schedule still holds the old lists until the Schedule
            // setter below passes these on.
            separationLines = new List<Line>();
            intervalLines = new List<IntervalLine>();
            intervalLines.Add(new IntervalLine(100));
            if (schedule != null)
                Schedule = schedule;
            refreshGraph();
        }

        /// <summary>
        /// The schedule as events for the device and the files, in the order of the day: one where
        /// each run of intervals with the same power starts. A week event is dated 1 Jan 2014, or
        /// 2 Jan 2014 for hours before 12 in 12-to-12 mode; a calendar event carries the date of the
        /// schedule's calendar day.
        /// </summary>
        public List<Interval> getRealIntervalsForAstrobox()
        {
            // Consecutive intervals with equal power give one event; for example powers 50, 50, 80
            // give two events, at the starts of intervals 0 and 2.
            List<Interval> realIntervals = new List<Interval>();
            for (int i = 0; i < intervalLines.Count; i++)
            {
                // The first interval always gives an event, since the list is still empty then.
                if (realIntervals.Count == 0 || realIntervals[realIntervals.Count - 1].Intenzity != intervalLines[i].Intenzity)
                {
                    // Example in 12-to-12 mode with lines at 360 and 720 and powers 100, 100, 40:
                    // interval 0 gives 720, 12:00 on 1 Jan; interval 2 gives (720 + 720) % 1440 =
                    // 0, before 12:00, so 00:00 on 2 Jan; interval 1 is merged.
                    int timeOfDay = (getDayStartMinute() + getStartOfInterval(i)) % minutesInDay;
                    DateTime date = new DateTime(2014, 1, 1);
                    // The calendar check comes first, so every event of a calendar-day schedule
                    // gets that one date, even for hours before noon.
                    if (schedule != null && schedule.IsUsedParticularDaySchedule)
                        date = schedule.DateFromCalendar.Date;
                    else if (timeOfDay < 12 * 60 && is12to12mode())
                        date = new DateTime(2014, 1, 2);
                    realIntervals.Add(new Interval(date.AddMinutes(timeOfDay), intervalLines[i].Intenzity));
                }
            }
            return realIntervals;
        }

        /// <summary>
        /// Builds the graph from events sorted by StartTime: a separation line at each event's time
        /// of day, and the interval after it at the event's power. The stretch from the day's start
        /// to the first event keeps the power of the last event, as the device carries it over
        /// from the day before.
        /// </summary>
        public void makeLoadedScheduleForALVOTO(List<Interval> intervals)
        {
            separationLines.Clear();
            intervalLines.Clear();
            // Needs at least one event; the power carried into the day's start is the last
            // event's.
            int intenzity = intervals[intervals.Count - 1].Intenzity;
            foreach (Interval interval in intervals)
            {
                // Converts the event's clock time to minutes from the day's start; in 12-to-12
                // mode 06:00 becomes (360 - 720 + 1440) % 1440 = 1080.
                int minute = (interval.StartTime.Hour * 60 + interval.StartTime.Minute - getDayStartMinute() + minutesInDay) % minutesInDay;
                // A line is added only when the event falls after the start of the interval being
                // built. An event at minute 0, or at a minute already reached, adds no line and
                // only replaces the pending power. Example in 12-to-12 mode, events 12:00 at 80
                // and 00:00 at 30: the carry-over is 30, the 12:00 event maps to 0 and sets 80,
                // the 00:00 event maps to 720 and closes interval 0 at 80, and the last interval
                // gets 30.
                if (minute > getStartOfInterval(intervalLines.Count))
                {
                    intervalLines.Add(new IntervalLine(intenzity));
                    separationLines.Add(new Line(minute));
                }
                intenzity = interval.Intenzity;
            }
            intervalLines.Add(new IntervalLine(intenzity));
            // Only a redraw: the schedule is not marked changed and the settings do not recount
            // events.
            refreshGraph();
        }

        /// <summary>
        /// The group's lamp type (0 LED, 1 high-pressure sodium, 2 metal halide) sets the lowest
        /// power allowed; intervals below it are raised to it.
        /// </summary>
        public void restrictionOfIntenzityComboBox_SelectedIndexChanged(int lampTypeIndex, bool isRefreshingGraph)
        {
            // Index 0, 1 or 2 as in the lamp-type combo box. For example, switching to metal
            // halide raises an interval at 30 to 50.
            minimalIntenzity = minimalIntenzityOfLampType[lampTypeIndex];
            bool isSomethingRaised = false;
            foreach (IntervalLine intervalLine in intervalLines)
            {
                if (intervalLine.Intenzity < minimalIntenzity)
                {
                    intervalLine.Intenzity = minimalIntenzity;
                    isSomethingRaised = true;
                }
            }
            // A raised power counts as a change, and scheduleChanged redraws; otherwise the caller
            // decides whether to redraw.
            if (isSomethingRaised)
                scheduleChanged();
            else if (isRefreshingGraph)
                refreshGraph();
        }

        /// <summary>
        /// Splits the interval under the minute by a new separation line. Refused past the maximum
        /// number of intervals, or when the device could take no more events.
        /// </summary>
        private void addSeparationLine(int minute)
        {
            // Lines at the day's ends or on an existing line are ignored without a message.
            if (minute <= 0 || minute >= minutesInDay || getLineAt(minute) != null)
                return;
            // Eight intervals already use seven lines.
            if (intervalLines.Count >= maxNumberOfIntervals)
            {
                MessageBox.Show(languageClass.getMessageForMaximumNumberOfIntervalsText(language, maxNumberOfIntervals),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Asks the settings whether one more event of the schedule's kind fits, passing true
            // as when a line is added.
            if (alvotoSettings != null && !isPossibleToAddEvent(true))
            {
                MessageBox.Show(isCalendarSchedule() ? languageClass.getOverflowCalendarEventsDuringAddingSepLineMessageText(language)
                                                     : languageClass.getOverflowWeekEventDuringAddingSepLineMessageText(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int index = getIndexOfIntervalAt(minute);
            separationLines.Insert(index, new Line(minute));
            intervalLines.Insert(index + 1, new IntervalLine(intervalLines[index].Intenzity));
            scheduleChanged();
        }

        /// <summary>
        /// Removes the separation line; the interval before it takes over the one after it.
        /// </summary>
        private void removeSeparationLine(Line line)
        {
            int index = separationLines.IndexOf(line);
            separationLines.RemoveAt(index);
            intervalLines.RemoveAt(index + 1);
            scheduleChanged();
        }

        /// <summary>
        /// Redraws, refreshes the event counters of the settings and rechecks the days.
        /// </summary>
        private void scheduleChanged()
        {
            // Each edit goes through here: it redraws, recounts and rechecks the days.
            isNewScheduletWithoutChanges = false;
            refreshGraph();
            if (alvotoSettings != null)
            {
                // Called with false for their effect on the settings; the answers are not used
                // here.
                alvotoSettings.isPossibleToAddNewWeekEvent(false);
                alvotoSettings.isPossibleToAddNewCalendarEvent(false);
            }
            if (schedule != null)
                checkIfSomeDayIsSelected();
        }

        /// <summary>
        /// Asks the counter for the schedule's own kind, calendar-day or week.
        /// </summary>
        private bool isPossibleToAddEvent(bool isAddingSeparationLine)
        {
            if (isCalendarSchedule())
                return alvotoSettings.isPossibleToAddNewCalendarEvent(isAddingSeparationLine);
            return alvotoSettings.isPossibleToAddNewWeekEvent(isAddingSeparationLine);
        }

        private bool isCalendarSchedule()
        {
            return schedule != null && schedule.IsUsedParticularDaySchedule;
        }

        private bool is12to12mode()
        {
            // Without settings the day is taken to run from 12:00 to 12:00.
            return alvotoSettings == null || alvotoSettings.Is12to12mode;
        }

        private int getDayStartMinute()
        {
            // 720 in 12-to-12 mode, 0 otherwise; added to a graph minute it gives the time of day.
            return is12to12mode() ? 12 * 60 : 0;
        }

        private int getStartOfInterval(int index)
        {
            // Interval 0 starts at the day's start; interval i starts at line i-1.
            return index == 0 ? 0 : separationLines[index - 1].Minute;
        }

        private int getEndOfInterval(int index)
        {
            // The last interval, index equal to the number of lines, ends at 1440.
            return index == separationLines.Count ? minutesInDay : separationLines[index].Minute;
        }

        private int getIndexOfIntervalAt(int minute)
        {
            int index = 0;
            while (index < separationLines.Count && separationLines[index].Minute <= minute)
                index++;
            return index;
        }

        private Line getLineAt(int minute)
        {
            foreach (Line line in separationLines)
                if (line.Minute == minute)
                    return line;
            return null;
        }

        /// <summary>
        /// Time of day at the minute of the schedule's day, as "hh:mm"; the end of a day that starts
        /// at midnight is written "24:00".
        /// </summary>
        private string getTimeText(int minute, bool isEndOfInterval)
        {
            // In 12-to-12 mode minute 720 gives 0, "00:00"; as an interval's end, 1440 gives 720,
            // "12:00". Any end that lands on midnight is written "24:00".
            int timeOfDay = (getDayStartMinute() + minute) % minutesInDay;
            if (isEndOfInterval && timeOfDay == 0)
                timeOfDay = minutesInDay;
            return (timeOfDay / 60).ToString("00") + ":" + (timeOfDay % 60).ToString("00");
        }

        #endregion

        #region Days

        private void dayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (isSettingDayControls || schedule == null)
                return;
            // The sender's position in the array is the day's index in the schedule's UsedDays.
            int day = Array.IndexOf(dayCheckBoxes, sender);
            schedule.UsedDays[day] = dayCheckBoxes[day].Checked;
            isNewScheduletWithoutChanges = false;
            checkIfSomeDayIsSelected();
        }

        /// <summary>
        /// Switches the schedule between week days and one day from the calendar, unless its events
        /// would then pass the limit of their kind.
        /// </summary>
        private void dayFromCalendarCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (isSettingDayControls || schedule == null)
                return;
            bool isCalendarDay = dayFromCalendarCheckBox.Checked;
            // Set before the check, since the counters read the schedule's kind.
            schedule.IsUsedParticularDaySchedule = isCalendarDay;
            if (alvotoSettings != null && !isPossibleToAddEvent(false))
            {
                // Both the schedule and the check box go back; setDayControl keeps this handler
                // from running again.
                schedule.IsUsedParticularDaySchedule = !isCalendarDay;
                setDayControl(dayFromCalendarCheckBox, !isCalendarDay);
                MessageBox.Show(isCalendarDay ? languageClass.getOverflowCalendarEventMessageText(language)
                                              : languageClass.getOverflowWeekEventMessageText(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dateTimePicker.Enabled = isCalendarDay;
            if (isCalendarDay)
            {
                // A calendar-day schedule uses no week days.
                for (int i = 0; i < 7; i++)
                {
                    schedule.UsedDays[i] = false;
                    setDayControl(dayCheckBoxes[i], false);
                }
                disableCheckboxes();
                // Takes the picker's current date at once, moving it if another schedule has it.
                selectDateFromCalendar();
            }
            else
                disableBlockedCheckboxes();
            isNewScheduletWithoutChanges = false;
            checkIfSomeDayIsSelected();
        }

        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Ignored for week schedules and for changes the code makes itself.
            if (isSettingDayControls || !isCalendarSchedule())
                return;
            selectDateFromCalendar();
            isNewScheduletWithoutChanges = false;
        }

        /// <summary>
        /// Takes the picker's date for the schedule; a date another schedule of the group has moves
        /// to the first free one after it.
        /// </summary>
        private void selectDateFromCalendar()
        {
            // Only the date counts; the picker's time of day is dropped.
            DateTime date = dateTimePicker.Value.Date;
            if (alvotoSettings != null && !alvotoSettings.isPossibleToSelectThisCalendarDay(date, schedule))
            {
                // The message shows the date the schedule actually gets.
                date = alvotoSettings.findFirstAvailableDate(date, schedule, true);
                MessageBox.Show(languageClass.getUsedDayFromCalendarErrorText(language) + date.ToShortDateString(),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Keeps dateTimePicker_ValueChanged from calling this method again for the moved
                // date.
                isSettingDayControls = true;
                dateTimePicker.Value = date;
                isSettingDayControls = false;
            }
            schedule.DateFromCalendar = date;
        }

        private void setDayControl(CheckBox checkBox, bool isChecked)
        {
            // Guarded so this programmatic change runs none of the day handlers.
            isSettingDayControls = true;
            checkBox.Checked = isChecked;
            isSettingDayControls = false;
        }

        /// <summary>
        /// Disables the seven day check boxes, as for a schedule of one calendar day.
        /// </summary>
        public void disableCheckboxes()
        {
            foreach (CheckBox dayCheckBox in dayCheckBoxes)
                dayCheckBox.Enabled = false;
        }

        /// <summary>
        /// Enables the day check boxes except the days the group's other schedules use.
        /// </summary>
        public void disableBlockedCheckboxes()
        {
            // Needs an attached schedule; its BlockedDays marks days other schedules use.
            for (int i = 0; i < 7; i++)
                dayCheckBoxes[i].Enabled = !schedule.BlockedDays[i];
        }

        /// <summary>
        /// Shows the date of a calendar-day schedule.
        /// </summary>
        public void setDateTime(DateTime dateTime)
        {
            // Only the controls change; the schedule's IsUsedParticularDaySchedule and date are
            // not written here.
            isSettingDayControls = true;
            dateTimePicker.Value = dateTime;
            dateTimePicker.Enabled = true;
            dayFromCalendarCheckBox.Checked = true;
            isSettingDayControls = false;
        }

        /// <summary>
        /// The schedule is complete once a week day or a calendar day is chosen; until then its tab
        /// says what is missing. The settings then refresh their buttons and group tabs.
        /// </summary>
        public void checkIfSomeDayIsSelected()
        {
            // Array.IndexOf finds a true entry when at least one week day is checked.
            bool isSomeDaySelected = schedule.IsUsedParticularDaySchedule || Array.IndexOf(schedule.UsedDays, true) >= 0;
            schedule.IsComplete = isSomeDaySelected;
            // An empty tip marks the tab as complete. The schedule must have a tab page.
            schedule.TabPage.ToolTipText = isSomeDaySelected ? "" : languageClass.getIncompleteSettingsNotSetDayText(language);
            if (alvotoSettings != null)
                alvotoSettings.disableOrEnableSendingOrSavingButtons();
            // The schedule's and the group's tab titles are drawn in the error colour from the tips.
            for (Control parent = schedule.TabPage.Parent; parent != null; parent = parent.Parent)
                if (parent is TabControl)
                    parent.Invalidate();
        }

        #endregion

        #region Graph and table

        /// <summary>
        /// Recomputed on each call from the current client size, so every coordinate follows a
        /// resize.
        /// </summary>
        private Rectangle getPlotRectangle()
        {
            return new Rectangle(plotMarginLeft, plotMarginTop, graphPictureBox.ClientSize.Width - plotMarginLeft - plotMarginRight,
                                 graphPictureBox.ClientSize.Height - plotMarginTop - plotMarginBottom);
        }

        private int getX(int minute)
        {
            Rectangle plot = getPlotRectangle();
            // Integer scaling: with a plot 865 pixels wide, minute 720 maps to 40 + 720 * 865 /
            // 1440 = 40 + 432 = 472.
            return plot.Left + minute * plot.Width / minutesInDay;
        }

        private int getY(int intenzity)
        {
            Rectangle plot = getPlotRectangle();
            // With a plot 225 high whose bottom is 235, power 50 maps to 235 - 50 * 225 / 100 =
            // 235 - 112 = 123.
            return plot.Bottom - intenzity * plot.Height / 100;
        }

        private int getMinuteAt(int x)
        {
            Rectangle plot = getPlotRectangle();
            // Snaps to the nearest 10 minutes. With the plot at left 40 and 865 wide, x 300 gives
            // 260 * 1440 / 865 = 432.8, rounded to 430.
            int minute = (int)Math.Round((x - plot.Left) * (double)minutesInDay / plot.Width / minuteStep) * minuteStep;
            // Clicks left or right of the plot give 0 or 1440.
            return Math.Max(0, Math.Min(minutesInDay, minute));
        }

        private int getIntenzityAt(int y)
        {
            Rectangle plot = getPlotRectangle();
            int intenzity = (int)Math.Round((plot.Bottom - y) * 100.0 / plot.Height);
            // A dragged power stays between the lamp type's minimum and 100.
            return Math.Max(minimalIntenzity, Math.Min(100, intenzity));
        }

        /// <summary>
        /// The separation line within a few pixels of x, or null.
        /// </summary>
        private Line getLineNear(int x)
        {
            // Tolerance of 4 pixels; when two lines are that close, the first in the list wins.
            foreach (Line line in separationLines)
                if (Math.Abs(getX(line.Minute) - x) <= 4)
                    return line;
            return null;
        }

        /// <summary>
        /// Draws in layers: hour and 10 % grid, dashed minimum-power line, filled intervals with
        /// their level, red separation lines, then the frame. Hour labels come from getTimeText, so
        /// in 12-to-12 mode the axis starts at 12:00.
        /// </summary>
        private void graphPictureBox_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle plot = getPlotRectangle();
            using (Pen gridPen = new Pen(Color.Gainsboro))
            {
                for (int hour = 0; hour <= 24; hour++)
                {
                    int x = getX(hour * 60);
                    g.DrawLine(gridPen, x, plot.Top, x, plot.Bottom);
                    if (hour % 2 == 0)
                        g.DrawString(getTimeText(hour * 60, false), graphFont, Brushes.Black, x - 14, plot.Bottom + 5);
                }
                for (int intenzity = 0; intenzity <= 100; intenzity += 10)
                {
                    int y = getY(intenzity);
                    g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                    g.DrawString(intenzity + " %", graphFont, Brushes.Black, 2, y - 6);
                }
            }
            using (Pen minimumPen = new Pen(Color.Orange))
            {
                minimumPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                g.DrawLine(minimumPen, plot.Left, getY(minimalIntenzity), plot.Right, getY(minimalIntenzity));
            }
            using (Brush intervalBrush = new SolidBrush(Color.FromArgb(120, Color.SteelBlue)))
            using (Pen levelPen = new Pen(Color.Navy, 2))
            {
                for (int i = 0; i < intervalLines.Count; i++)
                {
                    int left = getX(getStartOfInterval(i));
                    int right = getX(getEndOfInterval(i));
                    int top = getY(intervalLines[i].Intenzity);
                    g.FillRectangle(intervalBrush, left, top, right - left, plot.Bottom - top);
                    g.DrawLine(levelPen, left, top, right, top);
                }
            }
            using (Pen linePen = new Pen(Color.Red, 2))
            {
                foreach (Line line in separationLines)
                    g.DrawLine(linePen, getX(line.Minute), plot.Top, getX(line.Minute), plot.Bottom);
            }
            g.DrawRectangle(Pens.DimGray, plot);
        }

        private void graphPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Any press closes the pop-up first.
            hidePopUpWindow();
            Line line = getLineNear(e.X);
            // The right button opens the remove menu on a nearby line whatever the mode.
            if (e.Button == MouseButtons.Right)
            {
                if (line != null)
                {
                    lineOfContextMenu = line;
                    lineContextMenuStrip.Show(graphPictureBox, e.Location);
                }
            }
            else if (e.Button != MouseButtons.Left)
                return;
            else if (addSeparationLineRadioButton.Checked)
                addSeparationLine(getMinuteAt(e.X));
            else if (deleteIntervalsRadioButton.Checked)
            {
                if (line != null)
                    removeSeparationLine(line);
            }
            else if (editIntervalsRadioButton.Checked)
            {
                if (line != null)
                {
                    draggedLine = line;
                    valueBeforeDragging = line.Minute;
                }
                else if (getPlotRectangle().Contains(e.Location))
                {
                    // A press inside the plot away from a line picks the interval under the mouse
                    // for a power drag.
                    draggedInterval = intervalLines[getIndexOfIntervalAt(getMinuteAt(e.X))];
                    valueBeforeDragging = draggedInterval.Intenzity;
                }
            }
        }

        /// <summary>
        /// Drags a separation line between its neighbours or an interval's power; without a drag,
        /// shows the interval under the mouse in a pop-up.
        /// </summary>
        private void graphPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (draggedLine != null)
            {
                int index = separationLines.IndexOf(draggedLine);
                // The line stays at least one step from its neighbours: between lines at 360 and
                // 720 it can move from 370 to 710; index and index + 1 are the intervals on either
                // side.
                int lowest = getStartOfInterval(index) + minuteStep;
                int highest = getEndOfInterval(index + 1) - minuteStep;
                draggedLine.Minute = Math.Max(lowest, Math.Min(highest, getMinuteAt(e.X)));
                refreshGraph();
            }
            else if (draggedInterval != null)
            {
                // The power follows the mouse, clamped by getIntenzityAt.
                draggedInterval.Intenzity = getIntenzityAt(e.Y);
                refreshGraph();
            }
            else if (getPlotRectangle().Contains(e.Location))
                showPopUpWindow(getIndexOfIntervalAt(getMinuteAt(e.X)), e.Location);
            else
                hidePopUpWindow();
        }

        /// <summary>
        /// Ends a drag. A power that would take the events past their limit goes back to what it was.
        /// </summary>
        private void graphPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Compared with the value at the press, so a line dragged back to where it started is
            // no change.
            bool isChanged = (draggedLine != null && draggedLine.Minute != valueBeforeDragging)
                             || (draggedInterval != null && draggedInterval.Intenzity != valueBeforeDragging);
            // Only power drags are checked against the event limit.
            if (isChanged && draggedInterval != null && alvotoSettings != null && !isPossibleToAddEvent(false))
            {
                // isChanged stays true, so scheduleChanged still runs and redraws the restored
                // power.
                draggedInterval.Intenzity = valueBeforeDragging;
                MessageBox.Show(languageClass.getMessageForMaximumNumberOfRealIntervalsText(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            draggedLine = null;
            draggedInterval = null;
            if (isChanged)
                scheduleChanged();
        }

        private void graphPictureBox_MouseLeave(object sender, EventArgs e)
        {
            hidePopUpWindow();
        }

        private void removeLineMenuItem_Click(object sender, EventArgs e)
        {
            // The line may no longer be in the list when the menu item is clicked.
            if (lineOfContextMenu != null && separationLines.Contains(lineOfContextMenu))
                removeSeparationLine(lineOfContextMenu);
            lineOfContextMenu = null;
        }

        private void showPopUpWindow(int index, Point location)
        {
            // Same interval as before: only the pop-up's position moves.
            if (intervalOfPopUpWindow != intervalLines[index])
            {
                hidePopUpWindow();
                intervalOfPopUpWindow = intervalLines[index];
                string[] linesOfText = {
                    languageClass.getRow4HeaderText(language) + ": " + getTimeText(getStartOfInterval(index), false) + " - " + getTimeText(getEndOfInterval(index), true),
                    languageClass.getRow1HeaderText(language) + ": " + (getEndOfInterval(index) - getStartOfInterval(index)),
                    languageClass.getRow3HeaderText(language) + ": " + intervalLines[index].Intenzity };
                popUpWindow = new PopUpWindow(linesOfText, linesOfText.Length, Color.White, Color.LightSteelBlue);
                Controls.Add(popUpWindow);
                popUpWindow.BringToFront();
            }
            // The pop-up is a child of the panel, so the picture box's position is added to the
            // mouse position, plus 16 pixels of offset.
            popUpWindow.Location = new Point(graphPictureBox.Left + location.X + 16, graphPictureBox.Top + location.Y + 16);
        }

        private void hidePopUpWindow()
        {
            if (popUpWindow != null)
            {
                popUpWindow.Dispose();
                popUpWindow = null;
            }
            intervalOfPopUpWindow = null;
        }

        /// <summary>
        /// Redraws the graph and fills the table and the duration-weighted average.
        /// </summary>
        private void refreshGraph()
        {
            // One column per interval and five rows: number, duration, 100 minus power, power and
            // time range.
            intervalsDataGridView.ColumnCount = intervalLines.Count;
            intervalsDataGridView.RowCount = 5;
            string[] rowHeaders = { languageClass.getRow0HeaderText(language), languageClass.getRow1HeaderText(language),
                                    languageClass.getRow2HeaderText(language), languageClass.getRow3HeaderText(language),
                                    languageClass.getRow4HeaderText(language) };
            for (int row = 0; row < 5; row++)
                intervalsDataGridView.Rows[row].HeaderCell.Value = rowHeaders[row];

            double sumOfIntenzity = 0;
            for (int i = 0; i < intervalLines.Count; i++)
            {
                int duration = getEndOfInterval(i) - getStartOfInterval(i);
                int intenzity = intervalLines[i].Intenzity;
                sumOfIntenzity += intenzity * duration;
                intervalsDataGridView.Columns[i].HeaderText = languageClass.getIntervalLabelText(language) + " " + (i + 1);
                intervalsDataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                intervalsDataGridView.Rows[0].Cells[i].Value = i + 1;
                intervalsDataGridView.Rows[1].Cells[i].Value = duration;
                // The complement of the power, so rows 2 and 3 always add up to 100.
                intervalsDataGridView.Rows[2].Cells[i].Value = 100 - intenzity;
                intervalsDataGridView.Rows[3].Cells[i].Value = intenzity;
                intervalsDataGridView.Rows[4].Cells[i].Value = getTimeText(getStartOfInterval(i), false) + " - " + getTimeText(getEndOfInterval(i), true);
            }
            // Weighted by minutes: 0 to 720 at 100 and 720 to 1440 at 40 give (72000 + 28800) /
            // 1440 = 70.0, and 30.0 for the complement.
            double averageIntenzity = sumOfIntenzity / minutesInDay;
            averageLabel.Text = languageClass.getAverageLabel(language) + ": " + languageClass.getRow3HeaderText(language) + " " + averageIntenzity.ToString("0.0")
                                + "   " + languageClass.getRow2HeaderText(language) + " " + (100 - averageIntenzity).ToString("0.0");
            intervalsDataGridView.Invalidate();
            graphPictureBox.Invalidate();
        }

        #endregion
    }

    /// <summary>
    /// A separation line of a schedule: the minute from the start of the schedule's day where one
    /// interval ends and the next begins.
    /// </summary>
    [Serializable()]
    public class Line
    {
        private int minute;

        public int Minute
        {
            get { return minute; }
            set { minute = value; }
        }

        /// <summary>
        /// The minute is not checked here; the panel keeps lines between 1 and 1439 and in sorted
        /// order.
        /// </summary>
        public Line(int minute)
        {
            this.minute = minute;
        }
    }

    /// <summary>
    /// The level of one interval between two separation lines: its power in percent.
    /// </summary>
    [Serializable()]
    public class IntervalLine
    {
        private int intenzity;

        public int Intenzity
        {
            get { return intenzity; }
            set { intenzity = value; }
        }

        /// <summary>
        /// The power is not checked here; the panel's drags keep it between the lamp type's minimum
        /// and 100.
        /// </summary>
        public IntervalLine(int intenzity)
        {
            this.intenzity = intenzity;
        }
    }
}
