/*
 * Manages one group of schedules and the Windows Forms tab page that shows it: a lamp-type
 * drop-down, add, remove and edit buttons, and a nested tab control with one tab per Schedule. A
 * constructor only stores the id, settings and language, and createTabPageForGroup must run before
 * any member that touches controls, such as addSchedule or changeLanguage. The schedule list and
 * the nested tabs are kept in step: adding creates and selects a tab, removing disposes it, and
 * the selected tab is mapped back to a schedule through the number after the underscore in its
 * Name. Whenever the selection changes, each schedule's blocked days are rebuilt from the days the
 * other schedules use, and the lamp-type index is pushed to every schedule's graph panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using CustomControls;

namespace RalneNix
{
    public class Group
    {
        /// <summary>
        /// Builds the localized texts; the same language string is passed on to each schedule so
        /// the whole group switches together.
        /// </summary>
        Languages languageClass;
        ALVOTOSettings alvotoSettings;

        /// <summary>
        /// Used as the caption of message boxes and passed to AddScheduleForm.
        /// </summary>
        string applicationName = "ALVOTO Programmer";
        string language = "Slovak";

        byte id = 0;

        /// <summary>
        /// Order matches the tabs added by addSchedule; setCheckboxesForDaysAfterLoadingData takes
        /// a position in this list, while other lookups go by Schedule.Id.
        /// </summary>
        List<Schedule> listOfSchedules = new List<Schedule>();
        TabPage tabPage;

        string description = "";

        TabControlCustom scheduleTabControl;
        GradientPanelCustom topPanel;
        ButtonCustom addScheduleButton;
        ButtonCustom removeScheduleButton;
        ButtonCustom editScheduleButton;

        /// <summary>
        /// Starts the drop-down selection in createTabPageForGroup and afterwards follows every
        /// selection change.
        /// </summary>
        int typeOfLampIndex = 0;

        /// <summary>
        /// Created with the object, unlike the buttons and tab control, which are null until
        /// createTabPageForGroup runs.
        /// </summary>
        Label typeOfLamp = new Label();
        ComboBox restrictionOfIntenzityComboBox = new ComboBox();

        public byte Id
        {
            get { return id; }
            set { id = value; }
        }

        public List<Schedule> ListOfSchedules
        {
            get { return listOfSchedules; }
            set { listOfSchedules = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public TabPage TabPage
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        public int TypeOfLampIndex
        {
            get { return typeOfLampIndex; }
            set { typeOfLampIndex = value; }
        }

        /// <summary>
        /// Leaves typeOfLampIndex at 0, so the drop-down starts on its first entry.
        /// </summary>
        public Group(byte groupId, ALVOTOSettings alvotoSettings, string language)
        {
            this.id = groupId;
            this.alvotoSettings = alvotoSettings;
            this.language = language;
            languageClass = new Languages(true);
        }

        public Group(byte groupId, int typeOfLampIndex, ALVOTOSettings alvotoSettings, string language)
        {
            this.id = groupId;
            this.typeOfLampIndex = typeOfLampIndex;
            this.alvotoSettings = alvotoSettings;
            this.language = language;
            languageClass = new Languages(true);
        }

        /// <summary>
        /// Needs createTabPageForGroup to have run first, since it writes to the buttons, the tab
        /// page and Items 0 to 2 of the drop-down. The tab caption is built from id, not from any
        /// name given earlier.
        /// </summary>
        private void applyLanguage()
        {
            restrictionOfIntenzityComboBox.Items[0] = languageClass.getRestrictionOfIntenzity0Text(language);
            restrictionOfIntenzityComboBox.Items[1] = languageClass.getRestrictionOfIntenzity2Text(language);
            restrictionOfIntenzityComboBox.Items[2] = languageClass.getRestrictionOfIntenzity4Text(language);

            addScheduleButton.Text = languageClass.getAddScheduleText(language);
            removeScheduleButton.Text = languageClass.getRemoveScheduleText(language);
            editScheduleButton.Text = languageClass.getEditScheduleText(language);
            typeOfLamp.Text = languageClass.getTypeOfLampLabelText(language);
            tabPage.Text = languageClass.getGroupText(language) + " " + id;
        }

        /// <summary>
        /// Relabels this group's controls first, then each schedule in list order.
        /// </summary>
        public void changeLanguage(string language)
        {
            this.language = language;
            applyLanguage();

            foreach (Schedule schedule in listOfSchedules)
            {
                schedule.changeLanguage(this.language);
            }
        }

        /// <summary>
        /// Builds every control of the group and adds them to tabPage; the caller is left to place
        /// tabPage in its own tab control.
        /// </summary>
        public void createTabPageForGroup(string groupName)
        {
            tabPage = new TabPage();
            tabPage.Location = new System.Drawing.Point(4, 22);
            tabPage.Name = "tabPageGrp_" + id;
            tabPage.Padding = new Padding(3);
            tabPage.Size = new System.Drawing.Size(748, 126);
            tabPage.Text = languageClass.getGroupText(language) + " " + groupName;
            tabPage.UseVisualStyleBackColor = true;

            // Replaces the Padding(3) set a few lines above; only this last value takes effect.
            tabPage.Padding = new System.Windows.Forms.Padding(5, 10, 5, 5);
            tabPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tabPage.BackColor = System.Drawing.Color.WhiteSmoke;
            tabPage.ToolTipText = "";

            topPanel = new GradientPanelCustom();
            topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            topPanel.Location = new System.Drawing.Point(0, 0);
            topPanel.Name = "panelGrp_" + id;
            topPanel.Size = new System.Drawing.Size(738, 800);
            topPanel.BorderColor = System.Drawing.Color.Black;
            topPanel.BorderWidth = 2;
            topPanel.CenterPoint_X = 50;
            topPanel.CenterPoint_Y = 50;
            topPanel.GradientColorEnd = System.Drawing.Color.White;
            topPanel.GradientColorStart = System.Drawing.Color.White;
            topPanel.GradientMode = CustomControls.GradientMode.SpotLight;
            topPanel.Image = null;
            topPanel.ImageLocation = new System.Drawing.Point(0, 0);
            topPanel.RoundCornerRadius = 5;
            topPanel.ShadowOffSet = 2;

            addScheduleButton = new ButtonCustom();
            addScheduleButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            addScheduleButton.Location = new System.Drawing.Point(360, 12);
            addScheduleButton.Name = "buttonGrpAddSch_" + id;
            addScheduleButton.Size = new System.Drawing.Size(180, 23);
            addScheduleButton.Text = languageClass.getAddScheduleText(language);
            addScheduleButton.UseVisualStyleBackColor = true;
            addScheduleButton.Click += new System.EventHandler(this.addScheduleButton_Click);

            removeScheduleButton = new ButtonCustom();
            removeScheduleButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            removeScheduleButton.Location = new System.Drawing.Point(546, 12);
            removeScheduleButton.Name = "buttonGrpRmvSch_" + id;
            removeScheduleButton.Size = new System.Drawing.Size(180, 23);
            removeScheduleButton.Text = languageClass.getRemoveScheduleText(language);
            removeScheduleButton.UseVisualStyleBackColor = true;
            // Remove and Edit stay disabled until addSchedule puts a first schedule into the
            // group.
            removeScheduleButton.Enabled = false;
            removeScheduleButton.Click += new System.EventHandler(this.removeScheduleButton_Click);

            editScheduleButton = new ButtonCustom();
            editScheduleButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            editScheduleButton.Location = new System.Drawing.Point(732, 12);
            editScheduleButton.Name = "buttonGrpRmvSch_" + id;
            editScheduleButton.Size = new System.Drawing.Size(200, 23);
            editScheduleButton.Text = languageClass.getEditScheduleText(language);
            editScheduleButton.UseVisualStyleBackColor = true;
            editScheduleButton.Enabled = false;
            editScheduleButton.Click += new System.EventHandler(this.editScheduleButton_Click);

            typeOfLamp.BackColor = Color.Transparent;
            typeOfLamp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            typeOfLamp.Location = new System.Drawing.Point(10, 12);
            typeOfLamp.Name = "typeOfLamp";
            typeOfLamp.AutoSize = false;
            typeOfLamp.Size = new Size(110, 22);
            typeOfLamp.Text = languageClass.getTypeOfLampLabelText(language);
            typeOfLamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            tabPage.Controls.Add(typeOfLamp);
                        
            restrictionOfIntenzityComboBox.BackColor = System.Drawing.SystemColors.Window;
            restrictionOfIntenzityComboBox.DisplayMember = "0";
            restrictionOfIntenzityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            restrictionOfIntenzityComboBox.DropDownWidth = 200;
            restrictionOfIntenzityComboBox.FormattingEnabled = true;
            restrictionOfIntenzityComboBox.Location = new System.Drawing.Point(126, 14);
            restrictionOfIntenzityComboBox.MaxDropDownItems = 3;
            restrictionOfIntenzityComboBox.Name = "restrictionOfIntenzityComboBox";
            restrictionOfIntenzityComboBox.Size = new System.Drawing.Size(220, 21);
            restrictionOfIntenzityComboBox.TabStop = false;
            restrictionOfIntenzityComboBox.SelectedIndexChanged += new System.EventHandler(this.restrictionOfIntenzityComboBox_SelectedIndexChanged);
            // applyLanguage at the end of this method rewrites these items by position, so the
            // list must keep exactly three entries in this order.
            restrictionOfIntenzityComboBox.Items.AddRange(new object[] {"LED  100%-1%",
                                                                        "Vysokotlakový sodík 100%-15%",
                                                                        "Metalhalogenid   100%-50%" });
            // Moving from no selection to typeOfLampIndex raises SelectedIndexChanged, whose
            // handler stores the same index again and updates any schedules already in the list.
            restrictionOfIntenzityComboBox.SelectedIndex = typeOfLampIndex;

            tabPage.Controls.Add(restrictionOfIntenzityComboBox);

            scheduleTabControl = new TabControlCustom();
            scheduleTabControl.BackColor = System.Drawing.SystemColors.Control;
            scheduleTabControl.Location = new System.Drawing.Point(20, 45);
            scheduleTabControl.Name = "tabControlGrp_" + id;
            scheduleTabControl.SelectedIndex = 0;
            scheduleTabControl.Size = new System.Drawing.Size(955, 555);
            scheduleTabControl.TabStop = false;
            scheduleTabControl.AlphaForMiddleColor = 250;
            scheduleTabControl.BackColor = System.Drawing.Color.WhiteSmoke;
            scheduleTabControl.BackColorAmbient = System.Drawing.Color.SlateGray;
            scheduleTabControl.BackColorDroppedDown = System.Drawing.Color.SlateGray;
            scheduleTabControl.BackColorMiddle = System.Drawing.Color.WhiteSmoke;
            scheduleTabControl.BlendFactor01 = 0;
            scheduleTabControl.BlendFactor02 = 60;
            scheduleTabControl.BlendFactor03 = 100;
            scheduleTabControl.UseReverseBlend = true;
            scheduleTabControl.BorderColor = System.Drawing.Color.DimGray;
            scheduleTabControl.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // Every tab switch, including the one addSchedule causes by selecting a new tab,
            // recomputes blocked days and checkbox states for the shown schedule.
            scheduleTabControl.SelectedIndexChanged += new System.EventHandler(this.scheduleTabControl_TabIndexChanged);
            scheduleTabControl.ShowToolTips = true;

            tabPage.Controls.Add(addScheduleButton);
            tabPage.Controls.Add(removeScheduleButton);
            tabPage.Controls.Add(editScheduleButton);
            tabPage.Controls.Add(scheduleTabControl);

            // Runs after all controls exist, so the texts and the caption built from id overwrite
            // the ones set above.
            this.applyLanguage();
        }

        /// <summary>
        /// Stores the new lamp type and passes it, with the flag true, to the graph panel of every
        /// schedule.
        /// </summary>
        private void restrictionOfIntenzityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.typeOfLampIndex = restrictionOfIntenzityComboBox.SelectedIndex;

            foreach (Schedule schedule in listOfSchedules)
            {
                schedule.GraphPanel.restrictionOfIntenzityComboBox_SelectedIndexChanged(restrictionOfIntenzityComboBox.SelectedIndex, true);
            }
        }

        private void scheduleTabControl_TabIndexChanged(object sender, EventArgs e)
        {
            this.disableOrEnableCheckboxesForSchedule();
        }

        /// <summary>
        /// Finds the list position of the schedule on the selected tab, then rebuilds its blocked
        /// days and sets its checkboxes according to whether it uses a particular-day schedule.
        /// </summary>
        private void disableOrEnableCheckboxesForSchedule()
        {
            int scheduleId = getIdOfSchedule(scheduleTabControl.SelectedTab);

            // indexOf stays -1 only when the list is empty, and the guard below then skips all
            // work.
            int indexOf = -1;
            foreach (Schedule schedule in listOfSchedules)
            {
                indexOf++;
                if (schedule.Id == scheduleId)
                {
                    break;
                }
            }

            if (indexOf >= 0)
            {
                blockDaysForSchedule(indexOf);

                if (listOfSchedules[indexOf].IsUsedParticularDaySchedule)
                {
                    listOfSchedules[indexOf].GraphPanel.disableCheckboxes();
                }
                else
                {
                    listOfSchedules[indexOf].GraphPanel.disableBlockedCheckboxes();
                }
            }
        }

        /// <summary>
        /// Does the same as the tab-change path for the schedule at list position index, and also
        /// sets the panel's date from DateFromCalendar for particular-day schedules and runs
        /// checkIfSomeDayIsSelected.
        /// </summary>
        public void setCheckboxesForDaysAfterLoadingData(int index)
        {
            blockDaysForSchedule(index);

            if (listOfSchedules[index].IsUsedParticularDaySchedule)
            {
                listOfSchedules[index].GraphPanel.disableCheckboxes();
                listOfSchedules[index].GraphPanel.setDateTime(listOfSchedules[index].DateFromCalendar);
            }
            else
            {
                listOfSchedules[index].GraphPanel.disableBlockedCheckboxes();
            }

            listOfSchedules[index].GraphPanel.checkIfSomeDayIsSelected();
        }

        /// <summary>
        /// Recomputes BlockedDays for the schedule at list position index from scratch: each of the
        /// 7 day flags becomes true if any schedule with a different Id uses that day.
        /// </summary>
        private void blockDaysForSchedule(int index)
        {
            // Clearing first drops blocks left over from schedules that were since removed or
            // changed.
            for (int i = 0; i < 7; i++)
            {
                listOfSchedules[index].BlockedDays[i] = false;
            }

            // Example: if one other schedule uses days 0 and 2 and another uses days 2 and 5, the
            // target ends with days 0, 2 and 5 blocked and the rest false.
            foreach (Schedule schedule in listOfSchedules)
            {
                if (schedule.Id != listOfSchedules[index].Id)
                {
                    for (int i = 0; i < 7; i++)
                    {
                        if (schedule.UsedDays[i])
                        {
                            listOfSchedules[index].BlockedDays[i] = true;
                        }
                    }
                }
            }
        }

        private void addScheduleButton_Click(object sender, EventArgs e)
        {
            // Passing null asks the form for a new schedule; the edit handler passes the existing
            // one instead.
            AddScheduleForm addScheduleForm = new AddScheduleForm(this, language, applicationName, alvotoSettings, null);

            DialogResult dialogResult = addScheduleForm.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                this.addSchedule(addScheduleForm.Schedule);
                // Lets the settings object re-evaluate its send and save buttons now that the
                // group's content has changed.
                alvotoSettings.disableOrEnableSendingOrSavingButtons();
            }
        }

        /// <summary>
        /// Public so schedules can be added without the dialog. The schedule is put into the list
        /// before its tab is selected, so the tab-change handler can find it by Id.
        /// </summary>
        public void addSchedule(Schedule schedule)
        {
            listOfSchedules.Add(schedule);

            // The tab page must exist before it is added to the tab control and before its graph
            // panel is given the current lamp type.
            schedule.createTabPageForSchedule();
            schedule.GraphPanel.restrictionOfIntenzityComboBox_SelectedIndexChanged(restrictionOfIntenzityComboBox.SelectedIndex, true);
            scheduleTabControl.Controls.Add(schedule.TabPage);
            schedule.changeLanguage(this.language);
            scheduleTabControl.SelectedTab = schedule.TabPage;

            removeScheduleButton.Enabled = true;
            editScheduleButton.Enabled = true;
        }

        /// <summary>
        /// Asks for confirmation, removes the schedule on the selected tab, and refreshes the
        /// checkboxes of whichever tab becomes selected next.
        /// </summary>
        private void removeScheduleButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(languageClass.getMessageForQuestionForDeletingSchedule(language), applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // A negative id means no tab is selected, so nothing is removed, but the settings
                // buttons are still refreshed below.
                int scheduleId = getIdOfSchedule(scheduleTabControl.SelectedTab);
                if (scheduleId >= 0)
                {
                    removeSchedule(scheduleId);
                    this.disableOrEnableCheckboxesForSchedule();

                    // With the last schedule gone there is nothing left to edit or remove.
                    if (listOfSchedules.Count == 0)
                    {
                        removeScheduleButton.Enabled = false;
                        editScheduleButton.Enabled = false;
                    }
                }
                alvotoSettings.disableOrEnableSendingOrSavingButtons();
            }
        }

        /// <summary>
        /// Opens the form on the selected schedule and, on OK, copies the name and description back
        /// from the form's Schedule, also renaming the tab.
        /// </summary>
        private void editScheduleButton_Click(object sender, EventArgs e)
        {
            int scheduleId = getIdOfSchedule(scheduleTabControl.SelectedTab);
            Schedule schedule = this.getScheduleFromList(scheduleId);
            if (schedule != null)
            {
                AddScheduleForm addScheduleForm = new AddScheduleForm(this, this.language, applicationName, alvotoSettings, schedule);
                if (addScheduleForm.ShowDialog() == DialogResult.OK)
                {
                    int index = listOfSchedules.IndexOf(schedule);

                    listOfSchedules[index].Name = addScheduleForm.Schedule.Name;
                    listOfSchedules[index].TabPage.Text = addScheduleForm.Schedule.Name;
                    listOfSchedules[index].Description = addScheduleForm.Schedule.Description;
                }
            }
        }

        /// <summary>
        /// Reads the schedule id from the tab's Name: a name such as "abc_12" splits into "abc" and
        /// "12" and yields 12. The part after the first underscore must parse as a byte (0 to 255),
        /// or Convert.ToByte throws; a null tab gives -1.
        /// </summary>
        private int getIdOfSchedule(TabPage tabPage)
        {
            if (tabPage != null)
            {
                string[] splitedNameOfTabPage = tabPage.Name.Split('_');
                return Convert.ToByte(splitedNameOfTabPage[1]);
            }
            else return -1;
        }

        /// <summary>
        /// Returns the first schedule whose Id matches, or null when none does, including when
        /// scheduleId is -1.
        /// </summary>
        public Schedule getScheduleFromList(int scheduleId)
        {
            foreach (Schedule schedule in listOfSchedules)
            {
                if (scheduleId == schedule.Id)
                    return schedule;
            }

            return null;
        }

        /// <summary>
        /// Returns true after removing the first match, false when no Id matches or when disposing
        /// or removing throws.
        /// </summary>
        private bool removeSchedule(int scheduleId)
        {
            try
            {
                foreach (Schedule schedule in listOfSchedules)
                {
                    if (schedule.Id == scheduleId)
                    {
                        // Disposing the tab page also removes it from the nested tab control.
                        schedule.TabPage.Dispose();
                        // The return right after Remove stops the foreach before it could step
                        // over the changed list.
                        listOfSchedules.Remove(schedule);
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Gives the smallest id from 0 to 998 that no schedule in this group uses; with ids 0, 1
        /// and 3 in use it returns 2. If all 999 values were taken the list would be empty and
        /// indexing it would throw ArgumentOutOfRangeException.
        /// </summary>
        public int getFirstAvailableScheduleIds()
        {
            List<int> schedulesIds = new List<int>();
            for (int i = 0; i < 999; i++)
            {
                schedulesIds.Add(i);
            }

            foreach (Schedule schedule in listOfSchedules)
            {
                schedulesIds.Remove(schedule.Id);
            }

            return schedulesIds[0];
        }

        /// <summary>
        /// Id is padded to three digits and joined to the description with a semicolon: id 7 with
        /// description "North" gives "007;North".
        /// </summary>
        public string getGroupNumberAndDescription()
        {
            return this.id.ToString("000") + ";" + this.description;
        }

        /// <summary>
        /// Same format with the lamp type's selected index in place of the description: id 7 with
        /// the second entry selected gives "007;1".
        /// </summary>
        public string getGroupNumberAndLampType()
        {
            return this.id.ToString("000") + ";" + restrictionOfIntenzityComboBox.SelectedIndex;
        }
    }
}
