/*
 * Tests the main window by calling its private handlers and reading its private fields through the
 * Helpers reflection calls. While a handler waits, OnForm or AnswerMessageBoxes timers fill in and
 * confirm its dialogs. xUnit creates a new instance for each test, so every test starts with a
 * freshly built and shown MainForm, disposed again through IDisposable. Groups and schedules are
 * set up either through the Add group and Add schedule dialogs or directly with AddGroup and
 * AddSchedule. Answered box texts collect in messages for checks on their order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using Xunit;
using static RalneNix.Tests.Helpers;

namespace RalneNix.Tests
{
    /// <summary>
    /// What the main window does, through its own handlers.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// A week schedule's day flags with only the first of the seven days set.
        /// </summary>
        static readonly bool[] monday = { true, false, false, false, false, false, false };
        readonly MainForm form = new MainForm();
        readonly List<string> messages = new List<string>();

        public MainFormTests()
        {
            // Showing creates the window handle, so handlers act on a live window as they would
            // for a user.
            form.Show();
        }

        public void Dispose()
        {
            // Disposing closes the window so it does not stay on the shared display into the next
            // test.
            form.Dispose();
        }

        /// <summary>
        /// Fetched from the form on every use, so a test sees whatever settings object the form
        /// holds at that moment.
        /// </summary>
        ALVOTOSettings Settings { get { return Get<ALVOTOSettings>(form, "alvotoSettings"); } }
        TabControlCustom MainTabs { get { return Get<TabControlCustom>(form, "mainTabControl"); } }
        ToolStripMenuItem MenuItem(string name) { return Get<ToolStripMenuItem>(form, name); }

        /// <summary>
        /// Adds a group from the Add group button, picking the id and typing the description.
        /// </summary>
        void AddGroupFromButton(string id, string description, List<string> offeredIds = null)
        {
            // Answers the Add group dialog that the button opens; the id must be the box's
            // three-digit text, such as "005", to be selectable.
            using (OnForm("AddGroupForm", delegate(Form dialog)
            {
                ComboBox ids = Get<ComboBox>(dialog, "groupIdComboBox");
                // Copied before the selection, while the box still lists every free id.
                if (offeredIds != null)
                    offeredIds.AddRange(ids.Items.Cast<object>().Select(item => item.ToString()));
                ids.SelectedItem = id;
                Get<RichTextBox>(dialog, "groupDescriptionRichTextBox").Text = description;
                Click(dialog, "saveButton_Click");
            }))
                Click(form, "addGroupButton_Click");
        }

        [Fact]
        public void Start_opens_the_window_in_English()
        {
            Assert.Equal("ALVOTO Programmer", form.Text);
            Assert.Equal("Add group", Get<ButtonCustom>(form, "addGroupButtonCustom").Text);
            Assert.True(Get<RadioButton>(form, "englishLanguageRadioButton").Checked);
            Assert.True(MenuItem("englishLanguageToolStripMenuItem").Checked);
            Assert.False(MenuItem("slovakLanguageToolStripMenuItem").Checked);
            Assert.Equal("English", Settings.Language);
        }

        [Fact]
        public void Language_from_buttons_and_menu_relabels_window_groups_and_schedules()
        {
            Group group = AddGroup(Settings, 1, 0, "");
            Schedule schedule = AddSchedule(group, 0, monday, null, new int[0], new int[0]);
            Languages texts = new Languages(true);
            string[] menuItems = { "slovakLanguageToolStripMenuItem", "englishLanguageToolStripMenuItem", "russianLanguageToolStripMenuItem", "czechLanguageToolStripMenuItem" };
            // Each switch is checked right after it is made: the first two through radio buttons,
            // the other four through menu items, so both paths are tried.
            string[] languages = { "Slovak", "English", "Russian", "Czech", "English", "Slovak" };
            for (int step = 0; step < languages.Length; step++)
            {
                string language = languages[step];
                // Position in the four-language list, which matches menuItems; Russian at step 2,
                // for example, gives index 2 and its menu item.
                int index = Array.IndexOf(new[] { "Slovak", "English", "Russian", "Czech" }, language);
                if (step < 2)
                    Get<RadioButton>(form, language.ToLower() + "LanguageRadioButton").Checked = true;
                else
                    MenuItem(menuItems[index]).Checked = true;

                Assert.Equal(texts.getAddGroupText(language), Get<ButtonCustom>(form, "addGroupButtonCustom").Text);
                // The group's tab and the schedule's day label must be relabeled too, not only the
                // window's own controls.
                Assert.Equal(texts.getGroupText(language) + " 1", group.TabPage.Text);
                Assert.Equal(texts.getDaysSelectionText(language), Get<Label>(schedule.GraphPanel, "daysSelectionLabel").Text);
                // Exactly one menu item stays checked, the current language's, whichever way it
                // was chosen.
                for (int i = 0; i < 4; i++)
                    Assert.Equal(i == index, MenuItem(menuItems[i]).Checked);
            }
        }

        [Fact]
        public void Groups_are_added_in_id_order_with_free_ids_described_and_removed()
        {
            AddGroupFromButton("005", "Park");
            List<string> offeredIds = new List<string>();
            // Adding 002 after 005 checks both the free ids offered and that tabs are sorted by
            // id.
            AddGroupFromButton("002", "Street", offeredIds);
            // Ids run from 001 to 199, which is 199 of them; the used 005 is left out, leaving
            // 198.
            Assert.Equal(198, offeredIds.Count);
            Assert.Equal("001", offeredIds.First());
            Assert.Equal("199", offeredIds.Last());
            Assert.DoesNotContain("005", offeredIds);
            // Tabs are ordered 2 then 5 though 5 was added first; tab names carry the group id.
            Assert.Equal(new[] { "tabPageGrp_2", "tabPageGrp_5" }, MainTabs.TabPages.Cast<TabPage>().Select(page => page.Name));
            Assert.Equal("Street", Settings.ListOfGroups[0].Description);

            // Selecting the second tab makes group 5 the one edited and then removed.
            MainTabs.SelectedIndex = 1;
            using (OnForm("AddGroupForm", delegate(Form dialog)
            {
                // Editing opens the same AddGroupForm; here only the description is changed.
                Get<RichTextBox>(dialog, "groupDescriptionRichTextBox").Text = "Square";
                Click(dialog, "saveButton_Click");
            }))
                Click(form, "editGroupButtonCustom_Click");
            Assert.Equal("Square", Settings.ListOfGroups[1].Description);

            // Yes confirms removal of the selected group, leaving only group 2.
            using (AnswerMessageBoxes(DialogResult.Yes, messages))
                Click(form, "removeGroupButton_Click");
            Assert.Equal(new byte[] { 2 }, Settings.ListOfGroups.Select(group => group.Id));
            Assert.Single(MainTabs.TabPages);
        }

        [Fact]
        public void No_group_is_added_past_the_group_limit()
        {
            // Fills every allowed id directly, without the dialog.
            for (byte id = 1; id <= Settings.MaxNumberOfGroups; id++)
                AddGroup(Settings, id, 0, "");
            // OK answers the overflow box, and an Add group dialog, if one opens anyway, is closed
            // so the test cannot hang on it.
            using (AnswerMessageBoxes(DialogResult.OK, messages))
            using (OnForm("AddGroupForm", dialog => dialog.Close()))
                Click(form, "addGroupButton_Click");
            // Exactly one box appears, the overflow message, and the group count is unchanged.
            Assert.Equal(new Languages(true).getOverflowGroupsNumberText("English"), Assert.Single(messages));
            Assert.Equal(Settings.MaxNumberOfGroups, Settings.ListOfGroups.Count);
        }

        [Fact]
        public void Schedules_are_added_edited_removed_and_block_each_others_days()
        {
            AddGroupFromButton("001", "");
            Group group = Settings.ListOfGroups[0];
            // Adds two schedules through the dialog; they get ids 0 and 1 in the order added.
            foreach (string name in new[] { "Winter", "Summer" })
                using (OnForm("AddScheduleForm", delegate(Form dialog)
                {
                    Get<TextBox>(dialog, "scheduleNameTextBox").Text = name;
                    Click(dialog, "saveButton_Click");
                }))
                    Click(group, "addScheduleButton_Click");
            Assert.Equal(new[] { "Winter", "Summer" }, group.ListOfSchedules.Select(schedule => schedule.Name));
            Assert.Equal(new[] { 0, 1 }, group.ListOfSchedules.Select(schedule => schedule.Id));

            TabControl scheduleTabs = Get<TabControl>(group, "scheduleTabControl");
            scheduleTabs.SelectedIndex = 0;
            CheckBox[] winterDays = Get<CheckBox[]>(group.ListOfSchedules[0].GraphPanel, "dayCheckBoxes");
            // Checking the first day in Winter must disable the same day in Summer, while the
            // other days stay free.
            winterDays[0].Checked = true;
            scheduleTabs.SelectedIndex = 1;
            CheckBox[] summerDays = Get<CheckBox[]>(group.ListOfSchedules[1].GraphPanel, "dayCheckBoxes");
            Assert.False(summerDays[0].Enabled);
            Assert.True(summerDays[1].Enabled);

            // Records whether Save is enabled with an empty name, before and after leaving the
            // description box; both values must be false.
            List<bool> saveEnabledWithoutName = new List<bool>();
            using (OnForm("AddScheduleForm", delegate(Form dialog)
            {
                Get<TextBox>(dialog, "scheduleNameTextBox").Text = "";
                Get<RichTextBox>(dialog, "scheduleDescriptionRichTextBox").Text = "Dry";
                saveEnabledWithoutName.Add(Get<ButtonCustom>(dialog, "saveButtonCustom").Enabled);
                // Calls the description box's Leave handler as focus loss would; Save must still
                // stay disabled while the name is empty.
                Call(dialog, "scheduleDescriptionRichTextBox_Leave", null, EventArgs.Empty);
                saveEnabledWithoutName.Add(Get<ButtonCustom>(dialog, "saveButtonCustom").Enabled);
                Get<TextBox>(dialog, "scheduleNameTextBox").Text = "Autumn";
                Get<RichTextBox>(dialog, "scheduleDescriptionRichTextBox").Text = "Rainy";
                Click(dialog, "saveButton_Click");
            }))
                Click(group, "editScheduleButton_Click");
            Assert.Equal(new[] { false, false }, saveEnabledWithoutName);
            // Edit acts on the selected schedule tab, so Summer becomes Autumn and its tab text
            // follows.
            Assert.Equal("Autumn", group.ListOfSchedules[1].TabPage.Text);
            Assert.Equal("Rainy", group.ListOfSchedules[1].Description);

            // Removing Winter, which holds the first day, frees that day for the remaining
            // schedule.
            scheduleTabs.SelectedIndex = 0;
            using (AnswerMessageBoxes(DialogResult.Yes, messages))
                Click(group, "removeScheduleButton_Click");
            Assert.Equal(new[] { "Autumn" }, group.ListOfSchedules.Select(schedule => schedule.Name));
            Assert.True(summerDays[0].Enabled);
        }

        [Fact]
        public void Schedule_mode_is_locked_while_groups_exist_and_unlocked_by_new_settings()
        {
            // Checking 00-24 clears 12-to-12 and the settings flag.
            MenuItem("mode00to24ToolStripMenuItem").Checked = true;
            Assert.False(Settings.Is12to12mode);
            Assert.False(MenuItem("mode12to12ToolStripMenuItem").Checked);

            AddGroupFromButton("001", "");
            // While a group exists, neither mode can be changed.
            Assert.False(MenuItem("mode00to24ToolStripMenuItem").Enabled);
            Assert.False(MenuItem("mode12to12ToolStripMenuItem").Enabled);

            // New settings re-enable the mode menu and keep the 00-24 choice.
            Click(form, "newSettingsToolStripMenuItem_Click");
            Assert.True(MenuItem("mode00to24ToolStripMenuItem").Enabled);
            Assert.False(Settings.Is12to12mode);
        }

        [Fact]
        public void Preheating_times_are_stored_by_save_and_left_by_cancel()
        {
            // The type name is matched exactly as it stands, spelling included.
            using (OnForm("PreheatngSettingsForm", delegate(Form dialog)
            {
                Get<NumericUpDown>(dialog, "ledTimeNumericUpDown").Value = 2;
                Get<NumericUpDown>(dialog, "hpsTimeNumericUpDown").Value = 7;
                Get<NumericUpDown>(dialog, "mhTimeNumericUpDown").Value = 9;
                Click(dialog, "saveButton_Click");
            }))
                Click(form, "preheatingSettingsToolStripMenuItem_Click");
            // Order here is LED, HPS, MH, matching 2, 7, 9 as entered.
            Assert.Equal(new byte[] { 2, 7, 9 }, new[] { Settings.LedPreheatingTime, Settings.HpsPreheatingTime, Settings.MhPreheatingTime });

            // Closing without Save must leave the stored LED time at 2, though the box was set to
            // 4.
            using (OnForm("PreheatngSettingsForm", delegate(Form dialog)
            {
                Get<NumericUpDown>(dialog, "ledTimeNumericUpDown").Value = 4;
                dialog.Close();
            }))
                Click(form, "preheatingSettingsToolStripMenuItem_Click");
            Assert.Equal(2, Settings.LedPreheatingTime);
        }

        [Fact]
        public void Saving_writes_the_six_files_inside_the_folder()
        {
            // Group 7 with lamp type 1, a week schedule on the first day and a calendar-day
            // schedule; in 12-to-12 mode, minutes count from 12:00.
            Group group = AddGroup(Settings, 7, 1, "Park");
            AddSchedule(group, 0, monday, null, new[] { 360 }, new[] { 100, 40 });
            AddSchedule(group, 1, null, new DateTime(2025, 3, 5), new[] { 1080 }, new[] { 30, 80 });
            string folder = NewFolder();

            Settings.saveDataToFiles(folder);

            // The directory listing has no fixed order, so names are sorted ordinally before
            // comparing.
            Assert.Equal(new[] { "CALENDAR.txt", "CONFIG.txt", "GROUPDES.txt", "GROUPS.txt", "SCHEDDES.txt", "WEEK.txt" },
                         Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
            // Group descriptions and lamp types are keyed by the three-digit id.
            Assert.Equal(new[] { "007;Park" }, File.ReadAllLines(Path.Combine(folder, "GROUPDES.txt")));
            Assert.Equal(new[] { "007;1" }, File.ReadAllLines(Path.Combine(folder, "GROUPS.txt")));
            // Week events hold hour, minute, seven day flags, group, power and schedule id; the
            // line at minute 360 from 12:00 starts the 040 interval at 18:00.
            Assert.Equal(new[] { "12;00;1;0;0;0;0;0;0;007;100;000", "18;00;1;0;0;0;0;0;0;007;040;000" }, File.ReadAllLines(Path.Combine(folder, "WEEK.txt")));
            // Calendar events hold day, month, year, hour, minute, group, power and schedule id;
            // 12:00 plus 1080 minutes gives 06:00 next morning for power 080.
            Assert.Equal(new[] { "05;03;2025;12;00;007;030;001", "05;03;2025;06;00;007;080;001" }, File.ReadAllLines(Path.Combine(folder, "CALENDAR.txt")));
            // Schedule descriptions hold group, schedule id, name and an empty description.
            Assert.Equal(new[] { "007;000;S0;", "007;001;S1;" }, File.ReadAllLines(Path.Combine(folder, "SCHEDDES.txt")));
            Assert.Equal(new[] { "0;5;5;1;1" }, File.ReadAllLines(Path.Combine(folder, "CONFIG.txt")));
        }

        [Fact]
        public void Loading_a_saved_folder_brings_back_groups_schedules_days_date_and_events()
        {
            ALVOTOSettings saved = NewSettings(false);
            // Saved in 00-24 mode, so loading must set the mode from the files.
            saved.Is12to12mode = false;
            saved.MhPreheatingTime = 3;
            Group park = AddGroup(saved, 3, 2, "Park");
            Schedule week = AddSchedule(park, 0, new[] { true, false, true, false, false, false, true }, null, new[] { 300, 1200 }, new[] { 60, 100, 60 });
            Schedule calendar = AddSchedule(park, 4, null, new DateTime(2025, 12, 24), new[] { 420, 960 }, new[] { 50, 100, 70 });
            calendar.Description = "Eve";
            // Street is added after Park but has the lower id, so loading must sort it first.
            AddGroup(saved, 1, 0, "Street");
            string folder = NewFolder();
            saved.saveDataToFiles(folder);

            // The loader returns true on success.
            Assert.True((bool)Call(form, "loadSettingsFromFiles", folder));

            Assert.Equal(new byte[] { 1, 3 }, Settings.ListOfGroups.Select(group => group.Id));
            Assert.Equal(new[] { "tabPageGrp_1", "tabPageGrp_3" }, MainTabs.TabPages.Cast<TabPage>().Select(page => page.Name));
            Assert.False(Settings.Is12to12mode);
            Assert.Equal(3, Settings.MhPreheatingTime);
            Group loaded = Settings.ListOfGroups[1];
            Assert.Equal("Park", loaded.Description);
            Assert.Equal(2, loaded.TypeOfLampIndex);
            Schedule loadedWeek = loaded.getScheduleFromList(0);
            // Read by id 4, the calendar schedule's id, not its position.
            Schedule loadedCalendar = loaded.getScheduleFromList(4);
            Assert.Equal(week.UsedDays, loadedWeek.UsedDays);
            Assert.Equal(Events(week), Events(loadedWeek));
            Assert.True(loadedCalendar.IsUsedParticularDaySchedule);
            Assert.Equal(new DateTime(2025, 12, 24), loadedCalendar.DateFromCalendar.Date);
            Assert.Equal(Events(calendar), Events(loadedCalendar));
            Assert.Equal(new[] { "S4", "Eve" }, new[] { loadedCalendar.Name, loadedCalendar.Description });
            // In 00-24 mode minutes count from midnight, so the line at 300 shows as 05:00; only
            // the hh:mm part of the cell is compared.
            Assert.Equal("05:00", Get<DataGridView>(loadedWeek.GraphPanel, "intervalsDataGridView").Rows[4].Cells[1].Value.ToString().Substring(0, 5));
        }

        [Fact]
        public void Loading_an_incomplete_or_broken_folder_says_so()
        {
            string folder = NewFolder();
            // An empty saved set is enough; removing SCHEDDES makes it incomplete.
            NewSettings(false).saveDataToFiles(folder);
            File.Delete(Path.Combine(folder, "SCHEDDES.txt"));
            using (AnswerMessageBoxes(DialogResult.OK, messages))
                Call(form, "loadSettingsFromFiles", folder);
            Assert.Equal(new Languages(true).getIncompleteDataText("English"), Assert.Single(messages));

            // Saving again restores SCHEDDES; then a non-numeric group id breaks GROUPS.
            NewSettings(false).saveDataToFiles(folder);
            File.WriteAllText(Path.Combine(folder, "GROUPS.txt"), "x;0\n");
            messages.Clear();
            using (AnswerMessageBoxes(DialogResult.OK, messages))
                Assert.False((bool)Call(form, "loadSettingsFromFiles", folder));
            Languages texts = new Languages(true);
            Assert.Equal(texts.getLoadingDataFailedText("English") + texts.getErrorGroupsLoadingText("English"), Assert.Single(messages));
        }

        [Fact]
        public void New_settings_clear_groups_and_tabs()
        {
            AddGroupFromButton("001", "");
            AddGroupFromButton("002", "");
            Click(form, "newSettingsToolStripMenuItem_Click");
            Assert.Empty(Settings.ListOfGroups);
            Assert.Empty(MainTabs.TabPages);
            // with no tab, edit and remove have no group to act on
            Assert.False(Get<ButtonCustom>(form, "editGroupButtonCustom").Enabled);
            Assert.False(Get<ButtonCustom>(form, "removeGroupButtonCustom").Enabled);
        }

        [Fact]
        public void Closing_after_a_change_asks_and_No_keeps_the_window()
        {
            // A fresh window has no change, so closing proceeds without asking.
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Call(form, "MainForm_FormClosing", form, closing);
            Assert.False(closing.Cancel);
            Assert.Empty(messages);

            // After adding a group, No in the exit prompt cancels the close.
            AddGroupFromButton("001", "");
            using (AnswerMessageBoxes(DialogResult.No, messages))
                Call(form, "MainForm_FormClosing", form, closing);
            Assert.True(closing.Cancel);
            Assert.Equal(new Languages(true).getAreYouSureToExitText("English"), Assert.Single(messages));
        }

        [Fact]
        public void Send_and_save_follow_completeness_and_connection()
        {
            ButtonCustom send = Get<ButtonCustom>(form, "sendDataToAstroboxButtonCustom");
            ButtonCustom save = Get<ButtonCustom>(form, "saveSettingsButtonCustom");
            AddGroupFromButton("001", "");
            Group group = Settings.ListOfGroups[0];
            // A group without schedules is flagged in its tab tooltip.
            Assert.Equal(new Languages(true).getAtLeastOneScheduleText("English"), group.TabPage.ToolTipText);

            // Connected before the schedule is added, so the send button depends only on
            // completeness.
            Settings.IsConnectedToAstrobox = true;
            // A week schedule with no day set is incomplete: send is disabled, but save is still
            // allowed.
            Schedule schedule = AddSchedule(group, 0, new bool[7], null, new int[0], new int[0]);
            Assert.False(send.Enabled);
            Assert.True(save.Enabled);
            Assert.Equal(new Languages(true).getIncompleteSettingForSomeScheduleText("English"), group.TabPage.ToolTipText);
            Assert.Equal(new Languages(true).getIncompleteSettingsNotSetDayText("English"), schedule.TabPage.ToolTipText);

            // Setting one day completes the schedule, which enables send and clears the group's
            // tooltip.
            Get<CheckBox[]>(schedule.GraphPanel, "dayCheckBoxes")[4].Checked = true;
            Assert.True(send.Enabled);
            Assert.Equal("", group.TabPage.ToolTipText);

            Settings.IsConnectedToAstrobox = false;
            // Called directly to recompute the buttons after the flag changes.
            Settings.disableOrEnableSendingOrSavingButtons();
            Assert.False(send.Enabled);
        }
    }
}
