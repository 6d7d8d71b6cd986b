using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static RalneNix.Tests.Helpers;

namespace RalneNix.Tests
{
    /// <summary>
    /// The schedule editor's rules, through Group and Schedule as the program joins them.
    /// </summary>
    public class ScheduleTests
    {
        static readonly bool[] monday = { true, false, false, false, false, false, false };

        [Fact]
        public void Edited_schedule_gives_one_event_where_each_power_starts_in_both_day_modes()
        {
            ALVOTOSettings settings = NewSettings(false);
            Group group = AddGroup(settings, 1, 0, "");
            // 12:00 to 12:00: lines at 18:00, 00:00 and 06:00; the two middle intervals merge
            Schedule schedule = AddSchedule(group, 0, monday, null, new[] { 360, 720, 1080 }, new[] { 100, 50, 50, 30 });
            // The line at 00:00 moves what follows to the next day, so 06:00 is dated 02.01.2014;
            // 50 and 50 give one event at 18:00.
            Assert.Equal("01.01.2014 12:00 100, 01.01.2014 18:00 50, 02.01.2014 06:00 30", Events(schedule));

            settings = NewSettings(false);
            settings.Is12to12mode = false;
            group = AddGroup(settings, 1, 0, "");
            // In 00 to 24 mode the same 360 and 1080 minutes fall at 06:00 and 18:00.
            schedule = AddSchedule(group, 0, monday, null, new[] { 360, 1080 }, new[] { 100, 50, 30 });
            Assert.Equal("01.01.2014 00:00 100, 01.01.2014 06:00 50, 01.01.2014 18:00 30", Events(schedule));

            // A calendar schedule's events carry its own date instead of 01.01.2014.
            schedule = AddSchedule(group, 1, null, new DateTime(2025, 3, 5), new[] { 1080 }, new[] { 20, 70 });
            Assert.Equal("05.03.2025 00:00 20, 05.03.2025 18:00 70", Events(schedule));
        }

        [Fact]
        public void Lamp_type_of_the_group_raises_powers_to_its_minimum()
        {
            ALVOTOSettings settings = NewSettings(false);
            Group group = AddGroup(settings, 1, 0, "");
            Schedule schedule = AddSchedule(group, 0, monday, null, new[] { 360 }, new[] { 100, 10 });

            // Lamp type index 2 lifts the power 10 to 50 and leaves 100 unchanged.
            Get<ComboBox>(group, "restrictionOfIntenzityComboBox").SelectedIndex = 2;

            Assert.Equal(2, group.TypeOfLampIndex);
            Assert.Equal(50, schedule.GraphPanel.IntervalLines[1].Intenzity);
            Assert.Equal("01.01.2014 12:00 100, 01.01.2014 18:00 50", Events(schedule));
        }

        [Fact]
        public void Adding_a_line_is_refused_past_eight_intervals_and_past_the_event_limit()
        {
            ALVOTOSettings settings = NewSettings(false);
            Group group = AddGroup(settings, 1, 0, "");
            // Seven lines make eight intervals, the maximum.
            Schedule schedule = AddSchedule(group, 0, monday, null, new[] { 60, 120, 180, 240, 300, 360, 420 }, new int[0]);
            Assert.Equal(8, schedule.GraphPanel.IntervalLines.Count);
            List<string> messages = new List<string>();
            using (AnswerMessageBoxes(DialogResult.OK, messages))
                Call(schedule.GraphPanel, "addSeparationLine", 480);
            // The refused line leaves the count at eight and raises one notice.
            Assert.Equal(8, schedule.GraphPanel.IntervalLines.Count);
            Assert.Equal(new Languages(true).getMessageForMaximumNumberOfIntervalsText("English", 8), Assert.Single(messages));

            // room for four week events, and all four are taken
            Set(settings, "maxNumberOfWeekEvents", 4);
            Schedule other = AddSchedule(group, 1, monday, null, new[] { 360, 720 }, new[] { 100, 50, 20 });
            messages.Clear();
            using (AnswerMessageBoxes(DialogResult.OK, messages))
                Call(other.GraphPanel, "addSeparationLine", 1000);
            // The new line is refused; the schedule keeps its two lines.
            Assert.Equal(2, other.GraphPanel.SeparationLines.Count);
            Assert.Equal(new Languages(true).getOverflowWeekEventDuringAddingSepLineMessageText("English"), Assert.Single(messages));
        }

        [Fact]
        public void Dragging_a_power_past_the_event_limit_puts_it_back()
        {
            ALVOTOSettings settings = NewSettings(false);
            Group group = AddGroup(settings, 1, 0, "");
            Schedule schedule = AddSchedule(group, 0, monday, null, new[] { 360, 720 }, new[] { 100, 50, 50 });
            // Powers 100, 50, 50 give two events, as the equal neighbours merge; the limit is set
            // to exactly two.
            Set(settings, "maxNumberOfWeekEvents", 2);
            GraphPanel panel = schedule.GraphPanel;
            panel.EditIntervalsRadioButtonChecked = true;
            // Minute 900 lies in the third interval, after the line at 720.
            int x = (int)Call(panel, "getX", 900);
            List<string> messages = new List<string>();
            using (AnswerMessageBoxes(DialogResult.OK, messages))
            {
                // Grabbed at power 50 and dragged to 20, which would make three events.
                Call(panel, "graphPictureBox_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, x, (int)Call(panel, "getY", 50), 0));
                Call(panel, "graphPictureBox_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, x, (int)Call(panel, "getY", 20), 0));
                // While dragging, the new power is shown; the limit is checked at mouse up.
                Assert.Equal(20, panel.IntervalLines[2].Intenzity);
                Call(panel, "graphPictureBox_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 0, x, (int)Call(panel, "getY", 20), 0));
            }
            Assert.Equal(50, panel.IntervalLines[2].Intenzity);
            Assert.Equal(new Languages(true).getMessageForMaximumNumberOfRealIntervalsText("English"), Assert.Single(messages));
        }

        [Fact]
        public void Day_from_calendar_clears_the_days_and_moves_off_a_date_the_group_already_has()
        {
            ALVOTOSettings settings = NewSettings(false);
            Group group = AddGroup(settings, 1, 0, "");
            DateTime today = DateTime.Today;
            AddSchedule(group, 0, null, today, new int[0], new int[0]);
            Schedule schedule = AddSchedule(group, 1, monday, null, new int[0], new int[0]);
            List<string> messages = new List<string>();
            using (AnswerMessageBoxes(DialogResult.OK, messages))
                Get<CheckBox>(schedule.GraphPanel, "dayFromCalendarCheckBox").Checked = true;

            Assert.True(schedule.IsUsedParticularDaySchedule);
            Assert.Equal(new bool[7], schedule.UsedDays);
            // Today is taken by the first schedule, so the date moves on to tomorrow and the
            // notice ends with that date.
            Assert.Equal(today.AddDays(1), schedule.DateFromCalendar);
            Assert.Equal(new Languages(true).getUsedDayFromCalendarErrorText("English") + today.AddDays(1).ToShortDateString(), Assert.Single(messages));
            // A calendar schedule is complete without week days.
            Assert.True(schedule.IsComplete);

            // back to week days with room for no more week events: refused
            Set(settings, "maxNumberOfWeekEvents", 0);
            messages.Clear();
            using (AnswerMessageBoxes(DialogResult.OK, messages))
                Get<CheckBox>(schedule.GraphPanel, "dayFromCalendarCheckBox").Checked = false;
            // With no room for week events, going back is refused and the schedule stays on the
            // calendar.
            Assert.True(schedule.IsUsedParticularDaySchedule);
            Assert.Equal(new Languages(true).getOverflowWeekEventMessageText("English"), Assert.Single(messages));
        }

        [Fact]
        public void Descriptions_lose_accents_and_line_breaks_in_the_group_and_schedule_dialogs()
        {
            ALVOTOSettings settings = NewSettings(false);
            AddGroupForm groupForm = new AddGroupForm(settings, "English", "ALVOTO Programmer", null);
            Get<ComboBox>(groupForm, "groupIdComboBox").SelectedIndex = 0;
            Get<RichTextBox>(groupForm, "groupDescriptionRichTextBox").Text = "Štvrtok\npark";
            Call(groupForm, "groupDescriptionRichTextBox_Leave", null, EventArgs.Empty);
            Click(groupForm, "saveButton_Click");
            // The accent is dropped and the line break becomes one space.
            Assert.Equal("Stvrtok park", groupForm.Group.Description);

            Group group = AddGroup(settings, 1, 0, "");
            AddScheduleForm scheduleForm = new AddScheduleForm(group, "English", "ALVOTO Programmer", settings, null);
            Get<TextBox>(scheduleForm, "scheduleNameTextBox").Text = "Večer";
            Call(scheduleForm, "scheduleNameTextBox_Leave", null, EventArgs.Empty);
            Get<RichTextBox>(scheduleForm, "scheduleDescriptionRichTextBox").Text = "Nedeľa\r\nráno";
            Call(scheduleForm, "scheduleDescriptionRichTextBox_Leave", null, EventArgs.Empty);
            Click(scheduleForm, "saveButton_Click");
            // The name loses its accent when its field is left.
            Assert.Equal("Vecer", scheduleForm.Schedule.Name);
            // Both \r\n and \n become a single space.
            Assert.Equal("Nedela rano", scheduleForm.Schedule.Description);
        }
    }
}
