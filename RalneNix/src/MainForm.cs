using System;
using System.Windows.Forms;
using CustomControls;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using Astrobox;
using System.IO;

namespace RalneNix
{
    /// <summary>
    /// This class represents main window of the alvoto programmer application
    /// </summary>
    public partial class MainForm : Form
    {
        // classes 
        Languages languageClass;
        ALVOTOSettings alvotoSettings;
        USB usb;
        GraphPanel graphPanel;

        // other variables
        String serialPortName = "";
        String language = "English";
        String applicationName = "ALVOTO Programmer";
        String deviceName = "Astrobox";

        bool isActiveCommunicationWithAstrobox = false;
        bool isConnectedToAstrobox = false;
        bool newSettingsWithoutChanges = true;

        /// <summary>
        /// Creates a new instance of the <see cref="RalneNix.MainForm"/> class.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // language class contains all translation of used texts in this application
            languageClass = new Languages(true);

            // The graph panel is built here and is not added to any control in this constructor.
            initializeGraphPanel();
            createNewFixedControlSchedule();

            // This removes the placeholder tab pages the designer adds, so only group pages ever
            // appear in the tab control.
            mainTabControl.Controls.Clear();

            // alvotoSettings must exist before English is checked below. Checking a language radio
            // button fires its handler, which calls applyLanguage, and that reads
            // alvotoSettings.ListOfGroups.
            alvotoSettings = new ALVOTOSettings(language, applicationName, weekEventLabel, calendarEventLabel,
                                          saveSettingsButtonCustom, sendDataToAstroboxButtonCustom, false);
            
            // The designer starts with Slovak checked. Checking English here fires
            // englishLanguageRadioButton_CheckedChanged, which applies the English texts and syncs
            // the menu items.
            englishLanguageRadioButton.Checked = true;
        }

        /// <summary>
        /// Applies the choosen language.
        /// </summary>
        private void applyLanguage()
        {
            // file menu item
            fileToolStripMenuItem.Text = languageClass.getFileToolStripMenuItemText(language);
            newSettingsToolStripMenuItem.Text = languageClass.getTextForNewSettings(language);
            closeToolStripMenuItem.Text = languageClass.getCloseToolStripMenuItemText(language);
            // settings menu item
            settingsToolStripMenuItem.Text = languageClass.getSettingsToolStripMenuItemText(language);
            toolsToolStripMenuItem.Text = languageClass.getToolsToolStripMenuItemText(language);
            languageToolStripMenuItem1.Text = languageClass.getLanguageToolStripMenuItem1Text(language);
            slovakLanguageToolStripMenuItem.Text = languageClass.getSlovakLanguageText(language);
            englishLanguageToolStripMenuItem.Text = languageClass.getEnglishLanguageText(language);
            russianLanguageToolStripMenuItem.Text = languageClass.getRussianLanguageText(language);
            czechLanguageToolStripMenuItem.Text = languageClass.getCzechLanguageText(language);
            // configure menu item
            configureToolStripMenuItem.Text = languageClass.getConfigurationToolstripmenuitemtext(language);
            preheatingSettingsToolStripMenuItem.Text = languageClass.getPreheatingSettingsToolStripMenuItemText(language);
            scheduleModeToolStripMenuItem.Text = languageClass.getScheduleModeToolStripMenuItemText(language);
            mode12to12ToolStripMenuItem.Text = languageClass.getMode12to12ToolStripMenuItemText(language);
            mode00to24ToolStripMenuItem.Text = languageClass.getMode00to24ToolStripMenuItemText(language);
            regulationToolStripMenuItem.Text = languageClass.getRegulationToolStripMenuItemText(language);
            dateAndTimeSettingToolStripMenuItem.Text = languageClass.getSettingOfDateAndTimeText(language);
            // buttons of application
            loadSettingsButtonCustom.Text = languageClass.getLoadSettingsButtonCustomText(language);
            saveSettingsButtonCustom.Text = languageClass.getSaveSettingsButtonCustomText(language);
            connectToAstroboxButtonCustom.Text = languageClass.getConnectToAstroboxButtonCustomText(language, deviceName);
            readDataFromAstroboxButtonCustom.Text = languageClass.getReadDataFromAstroboxButtonCustomText(language);
            sendDataToAstroboxButtonCustom.Text = languageClass.getSendDataToAstroboxButtonCustomText(language);
            addGroupButtonCustom.Text = languageClass.getAddGroupText(language);
            removeGroupButtonCustom.Text = languageClass.getRemoveGroupText(language);
            editGroupButtonCustom.Text = languageClass.getEditGroupText(language);

            versionLabel.Text = languageClass.getVersionLabel(language);

            // main form
            this.Text = applicationName;

            // text
            sendingDataLabel.Text = languageClass.getSendingDataLabelText(language);

            // help menu item
            aboutToolStripMenuItem.Text = languageClass.getAboutToolStripMenuItemText(language);
            helpToolStripMenuItem.Text = languageClass.getHelpToolStripMenuItemText(language);

            // Each group's tab page holds its own texts, so every group must be relabelled as well
            // as the main window.
            foreach (Group group in alvotoSettings.ListOfGroups)
                group.changeLanguage(language);

            if (alvotoSettings != null)
            {
                alvotoSettings.Language = language;
                // The check runs again after the language change, so its messages appear in the
                // new language.
                alvotoSettings.isNotCompletedSettings();
            }
        }

        /// <summary>
        /// Event that occurred when checked change for slovak language radio button is occurred.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void slovakLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // This handler also fires when the button is unchecked. The Checked test makes sure
            // only the newly chosen language is applied.
            if (slovakLanguageRadioButton.Checked)
            {
                language = "Slovak";
                applyLanguage();
                // Checking the menu item fires slovakLanguageToolStripMenuItem_CheckedChanged.
                // That handler finds this radio button already checked, so the two handlers do not
                // loop.
                slovakLanguageToolStripMenuItem.Checked = true;
                slovakLanguageRadioButton.Image = RalneNix.Properties.Resources.sk_flags_small1;
                englishLanguageRadioButton.Image = RalneNix.Properties.Resources.uk_flags_small_static;
                russianLanguageRadioButton.Image = RalneNix.Properties.Resources.ru_flags_small_static;
                czechLanguageRadioButton.Image = RalneNix.Properties.Resources.cz_flags_small_static;
            }
        }

        /// <summary>
        /// Event that occurred when checked change for english language radio button is occurred.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void englishLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (englishLanguageRadioButton.Checked)
            {
                language = "English";
                applyLanguage();
                englishLanguageToolStripMenuItem.Checked = true;
                slovakLanguageRadioButton.Image = RalneNix.Properties.Resources.sk_flags_small1_static;
                englishLanguageRadioButton.Image = RalneNix.Properties.Resources.uk_flags_small;
                russianLanguageRadioButton.Image = RalneNix.Properties.Resources.ru_flags_small_static;
                czechLanguageRadioButton.Image = RalneNix.Properties.Resources.cz_flags_small_static;
            }
        }

        /// <summary>
        /// Event that occurred when checked change for russian language radio button is occurred.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void russianLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (russianLanguageRadioButton.Checked)
            {
                language = "Russian";
                applyLanguage();
                russianLanguageToolStripMenuItem.Checked = true;
                slovakLanguageRadioButton.Image = RalneNix.Properties.Resources.sk_flags_small1_static;
                englishLanguageRadioButton.Image = RalneNix.Properties.Resources.uk_flags_small_static;
                russianLanguageRadioButton.Image = RalneNix.Properties.Resources.ru_flags_small1;
                czechLanguageRadioButton.Image = RalneNix.Properties.Resources.cz_flags_small_static;
            }
        }

        /// <summary>
        /// Event that occurred when checked change for czech language radio button is occurred.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void czechLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (czechLanguageRadioButton.Checked)
            {
                language = "Czech";
                applyLanguage();
                czechLanguageToolStripMenuItem.Checked = true;
                slovakLanguageRadioButton.Image = RalneNix.Properties.Resources.sk_flags_small1_static;
                englishLanguageRadioButton.Image = RalneNix.Properties.Resources.uk_flags_small_static;
                russianLanguageRadioButton.Image = RalneNix.Properties.Resources.ru_flags_small_static;
                czechLanguageRadioButton.Image = RalneNix.Properties.Resources.cz_flags_small;
            }
        }

        /// <summary>
        /// Event that occurred when checked change for slovak menu item is occurred.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void slovakLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // The menu items use CheckOnClick, so clicking the item that is already checked would
            // uncheck it. The else branch checks it again while its radio button is still
            // selected, so one language always stays checked.
            if (slovakLanguageToolStripMenuItem.Checked)
            {
                // The other items are unchecked by hand because menu items, unlike radio buttons,
                // are not mutually exclusive.
                englishLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                slovakLanguageRadioButton.Checked = true;
            }
            else if (slovakLanguageRadioButton.Checked)
                slovakLanguageToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Event that occurred when checked change for english menu item is occurred.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void englishLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (englishLanguageToolStripMenuItem.Checked)
            {
                slovakLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                englishLanguageRadioButton.Checked = true;
            }
            else if (englishLanguageRadioButton.Checked)
                englishLanguageToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Event that occurred when checked change for russian menu item is occurred.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void russianToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (russianLanguageToolStripMenuItem.Checked)
            {
                englishLanguageToolStripMenuItem.Checked = false;
                slovakLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                russianLanguageRadioButton.Checked = true;
            }
            else if (russianLanguageRadioButton.Checked)
                russianLanguageToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Event that occurred when checked change for czech menu item is occurred.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void czechLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (czechLanguageToolStripMenuItem.Checked)
            {
                englishLanguageToolStripMenuItem.Checked = false;
                slovakLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageRadioButton.Checked = true;
            }
            else if (czechLanguageRadioButton.Checked)
                czechLanguageToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Graphs the panel initialization.
        /// </summary>
        private void initializeGraphPanel()
        {
            // The panel is given alvotoSettings as it is at this moment, before the constructor has
            // assigned it.
            graphPanel = new GraphPanel(true, alvotoSettings);
            graphPanel.AddSeparationLineRadioButtonChecked = true;
            graphPanel.AutoScroll = true;
            graphPanel.BackColor = System.Drawing.Color.Transparent;
            graphPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            graphPanel.Dock = DockStyle.Fill;
            graphPanel.EditIntervalsRadioButtonChecked = false;
            graphPanel.FixedControlRadioButtonChecked = true;
            graphPanel.ForcedMidnightRadioButtonChecked = false;
            graphPanel.IntervalLines = null;
            graphPanel.IsNewScheduletWithoutChanges = true;
            graphPanel.IsOpenedSimulationMode = false;
            graphPanel.Location = new Point(0, 0);
            graphPanel.Name = "graphPanel";
            graphPanel.SeparationLines = null;
            graphPanel.Size = new System.Drawing.Size(1129, 483);
            graphPanel.TabIndex = 17;
        }

        /// <summary>
        /// Creates a new fixed control schedule.
        /// </summary>
        private void createNewFixedControlSchedule()
        {
            graphPanel.createNewFixedControlSchedule();
        }

        /// <summary>
        /// Handles the Click event of the addGroupButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void addGroupButton_Click(object sender, EventArgs e)
        {
            // The group limit comes from alvotoSettings.MaxNumberOfGroups. Above that limit the
            // dialog is never opened.
            if (alvotoSettings.ListOfGroups.Count < alvotoSettings.MaxNumberOfGroups)
            {
                AddGroupForm agf = new AddGroupForm(alvotoSettings, language, applicationName, null);
                DialogResult dr = agf.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    alvotoSettings.ListOfGroups.Add(agf.Group); // prida novu skupinu do kolekcie skupin              
                    // The list is kept sorted by Id, so tab pages appear in id order and not in
                    // the order they were added.
                    alvotoSettings.ListOfGroups.Sort(delegate(Group g1, Group g2)
                    {
                        return g1.Id.CompareTo(g2.Id);
                    });

                    agf.Group.createTabPageForGroup(agf.Group.Id.ToString());

                    // All tab pages are removed and added again from the sorted list, so the new
                    // group's tab lands in its id position.
                    mainTabControl.Controls.Clear();
                    mainTabControl.Invalidate();

                    foreach (Group group in alvotoSettings.ListOfGroups)
                    {
                        mainTabControl.Controls.Add(group.TabPage);
                        mainTabControl.Invalidate();
                    }

                    mainTabControl.SelectedTab = agf.Group.TabPage;

                    removeGroupButtonCustom.Enabled = true;
                    editGroupButtonCustom.Enabled = true;

                    // The schedule mode is locked while any group exists. Only createNewSettings
                    // unlocks it again.
                    mode00to24ToolStripMenuItem.Enabled = false;
                    mode12to12ToolStripMenuItem.Enabled = false;

                    chooseSizeOfAppNamePictureBox();
                    alvotoSettings.disableOrEnableSendingOrSavingButtons();
                    // Any change here makes the program ask for confirmation on close.
                    newSettingsWithoutChanges = false;
                }
            }
            else
                MessageBox.Show(languageClass.getOverflowGroupsNumberText(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Choose size of application name picture box.
        /// </summary>
        private void chooseSizeOfAppNamePictureBox()
        {
            // The picture starts at y=2 and the tab control at y=43. A height of 60 reaches y=62,
            // over the tab header row. A height of 38 ends at y=40, which stays clear when seven
            // or more group tabs fill that row.
            if (alvotoSettings.ListOfGroups.Count >= 7)
                appNamePictureBox.Height = 38;
            else
                appNamePictureBox.Height = 60;
        }

        /// <summary>
        /// Handles the Click event of the editGroupButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void editGroupButtonCustom_Click(object sender, EventArgs e)
        {
            // getIdOfGroup needs a selected tab. The button is enabled only while a group, and so a
            // tab, exists.
            Group groupForEdit = getGroup(getIdOfGroup(mainTabControl.SelectedTab));

            if (groupForEdit != null)
            {
                AddGroupForm agf = new AddGroupForm(alvotoSettings, language, applicationName, groupForEdit);

                if (agf.ShowDialog() == DialogResult.OK)
                {
                    // Only the description is copied back from the dialog. Id and schedules of the
                    // edited group stay as they were.
                    int index = alvotoSettings.ListOfGroups.IndexOf(groupForEdit);
                    alvotoSettings.ListOfGroups[index].Description = agf.Group.Description;
                    agf.Dispose();
                }
            }
            else
                MessageBox.Show(languageClass.getGroupDescriptionShowingErrorText(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Handles the Click event of the removeGroupButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void removeGroupButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(languageClass.getMessageForQuestionForRemovingGroup(language),
                                                  applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                removeGroup(getIdOfGroup(mainTabControl.SelectedTab));

                // With no groups left, edit and remove have nothing to act on.
                if (alvotoSettings.ListOfGroups.Count == 0)
                {
                    editGroupButtonCustom.Enabled = false;
                    removeGroupButtonCustom.Enabled = false;
                }
                else
                    chooseSizeOfAppNamePictureBox();

                alvotoSettings.disableOrEnableSendingOrSavingButtons();
            }
        }

        /// <summary>
        /// Gets the id of group from tab page.
        /// </summary>
        /// <param name="tabPage">The tab page.</param>
        /// <returns>Number of group</returns>
        private byte getIdOfGroup(TabPage tabPage)
        {
            // The tab page name must have the group id after its first underscore, for example
            // "group_3" gives 3. A name with no underscore throws IndexOutOfRangeException, and a
            // part that is not a number from 0 to 255 throws FormatException or OverflowException.
            String[] groupNumberPole;
            groupNumberPole = tabPage.Name.Split('_');
            return Convert.ToByte(groupNumberPole[1]);
        }

        /// <summary>
        /// Gets the group accord given id.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <returns>Instance of group</returns>
        private Group getGroup(byte groupId)
        {
            // The search returns null when no group has the id, and also when the list cannot be
            // read.
            try
            {
                foreach (Group group in alvotoSettings.ListOfGroups)
                    if (group.Id == groupId)
                        return group;
            }
            catch {}
            return null;
        }

        /// <summary>
        /// Removes the group accord given id.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <returns>True if group is remove successfully, otherwise false</returns>
        private bool removeGroup(byte groupId)
        {
            try
            {
                // The method returns straight after Remove. Changing the list and then moving on
                // in the same foreach would throw InvalidOperationException.
                foreach (Group group in alvotoSettings.ListOfGroups)
                {
                    if (group.Id == groupId)
                    {
                        // The tab page is disposed before the group leaves the list. Disposing it
                        // also takes it off mainTabControl, so no other code removes the page.
                        group.TabPage.Dispose();
                        alvotoSettings.ListOfGroups.Remove(group);                         
                        return true;
                    }
                }
            }
            catch { return false; }

            return false;
        }

        /// <summary>
        /// Handles the Click event of the newSettingsToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void newSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createNewSettings();
            newSettingsWithoutChanges = true;
            alvotoSettings.disableOrEnableSendingOrSavingButtons();
        }
      
        /// <summary>
        /// Creates a new settings.
        /// </summary>
        private void createNewSettings()
        {
            // The old tab pages are removed and disposed before alvotoSettings is replaced. After the
            // replacement the old groups can no longer be reached.
            removeTabsFromMainTabControl();

            alvotoSettings = new ALVOTOSettings(language, applicationName, weekEventLabel, calendarEventLabel,
                                          saveSettingsButtonCustom, sendDataToAstroboxButtonCustom, isConnectedToAstrobox);

            // The new settings take their mode from the menu item, so the user's chosen mode
            // carries over to the empty settings.
            alvotoSettings.Is12to12mode = mode12to12ToolStripMenuItem.Checked;

            mode00to24ToolStripMenuItem.Enabled = true;
            mode12to12ToolStripMenuItem.Enabled = true;
            // The new settings have no groups, so edit and remove have nothing to act on.
            editGroupButtonCustom.Enabled = false;
            removeGroupButtonCustom.Enabled = false;
        }

        /// <summary>
        /// Removes the tabs from main tab control.
        /// </summary>
        private void removeTabsFromMainTabControl()
        {
            if (alvotoSettings != null)
            {
                foreach (Group group in alvotoSettings.ListOfGroups)
                {
                    mainTabControl.TabPages.Remove(group.TabPage);
                    group.TabPage.Dispose();
                    group.TabPage = null;
                }
            }
        }
        
        /// <summary>
        /// Handles the Click event of the saveSettingsButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void saveSettingsButtonCustom_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = languageClass.getTextForTitleInSaveSettingsDialog(language);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    alvotoSettings.saveDataToFiles(dlg.SelectedPath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(languageClass.getSavingDataFailedText(language) + ex.Message,
                                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }        
    
        /// <summary>
        /// Handles the Click event of the loadSettingsButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void loadSettingsButtonCustom_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = languageClass.getTextForTitleInLoadSettingsDialog(language);

            if (dlg.ShowDialog() == DialogResult.OK)
            {       
                // The current settings are cleared before loading. If loading fails, the program
                // keeps empty settings, not the previous ones.
                createNewSettings();
                loadSettingsFromFiles(dlg.SelectedPath);
                chooseSizeOfAppNamePictureBox();
                alvotoSettings.disableOrEnableSendingOrSavingButtons();
                newSettingsWithoutChanges = false;
            }
        }

        /// <summary>
        /// Loads the settings from files.
        /// </summary>
        /// <param name="folderPath">The folder path.</param>
        /// <returns>True if loading was successful, otherwise false</returns>
        private bool loadSettingsFromFiles(String folderPath)
        {
            ALVOTOSettings tempAlvotoSettings = new ALVOTOSettings(language, applicationName, weekEventLabel,
                                                          calendarEventLabel, saveSettingsButtonCustom,
                                                          sendDataToAstroboxButtonCustom, isConnectedToAstrobox);

            try
            {
                // All six files must be present before any is read. If one is missing, a message
                // is shown and the empty temporary settings still replace alvotoSettings below.
                if (System.IO.File.Exists(folderPath + "//WEEK.txt") && 
                    System.IO.File.Exists(folderPath + "//GROUPS.txt") && 
                    System.IO.File.Exists(folderPath + "//GROUPDES.txt") && 
                    System.IO.File.Exists(folderPath + "//CALENDAR.txt") &&
                    System.IO.File.Exists(folderPath + "//SCHEDDES.txt") && 
                    System.IO.File.Exists(folderPath + "//CONFIG.txt"))
                {
                    // The configuration is loaded first, then the groups. The group descriptions
                    // and both kinds of schedules refer to groups that must already exist.
                    tempAlvotoSettings.loadConfiguration(folderPath + "//CONFIG.txt"); // load configuration alvoto
                    tempAlvotoSettings.loadGroups(folderPath + "//GROUPS.txt"); // load collection of groups
                    tempAlvotoSettings.loadGroupsDescription(folderPath + "//GROUPDES.txt");
                    tempAlvotoSettings.loadSchedulesForWeek(folderPath + "//WEEK.txt"); 
                    tempAlvotoSettings.loadSchedulesForCalendar(folderPath + "//CALENDAR.txt");
                    tempAlvotoSettings.loadSchedulesDescription(folderPath + "//SCHEDDES.txt");
                }
                else
                    MessageBox.Show(languageClass.getIncompleteDataText(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // The loaded data goes into alvotoSettings only after every load call has returned.
                // An exception in any of them skips this line and ends in the catch block.
                alvotoSettings = tempAlvotoSettings;

                alvotoSettings.ListOfGroups.Sort(delegate(Group g1, Group g2)
                {
                    return g1.Id.CompareTo(g2.Id);
                });

                foreach (Group group in alvotoSettings.ListOfGroups)
                    mainTabControl.Controls.Add(group.TabPage);

                if (alvotoSettings.ListOfGroups.Count > 0)
                {
                    removeGroupButtonCustom.Enabled = true;
                    editGroupButtonCustom.Enabled = true;
                }

                // The mode stored in the file wins over the menu. Setting Checked fires
                // mode12to12ToolStripMenuItem_CheckedChanged, which writes the same value back.
                mode12to12ToolStripMenuItem.Checked = alvotoSettings.Is12to12mode;
                // The mode menu items are locked after loading, as they are after adding a group.
                mode00to24ToolStripMenuItem.Enabled = false;
                mode12to12ToolStripMenuItem.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(languageClass.getLoadingDataFailedText(language) + ex.Message.ToString(),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Handles the Click event of the sendDataToAstroboxButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void sendDataToAstroboxButtonCustom_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show(languageClass.getMessageboxForConfirmationSendingSettings(language),
                                                        applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                // A new port object is made for each transfer, using the port name chosen in the
                // connection dialog.
                usb = new USB(serialPortName, 1000);

                if (usb.Open())
                {
                    sendingDataLabel.Text = languageClass.getSendingDataLabelText(language);
                    disableControlButtons(true);
                    isActiveCommunicationWithAstrobox = true; // yes, it's in progress
                    // The transfer runs on its own thread so a slow serial exchange does not
                    // freeze the interface. The port is closed only after the loop ends, never
                    // while the thread is still using it.
                    Thread thread = new Thread(new ThreadStart(sendDataToAstrobox));
                    thread.Start();

                    // Application.DoEvents keeps the window painting while the worker thread talks
                    // to the unit. The loop ends only when that thread clears
                    // isActiveCommunicationWithAstrobox. Clicks are still handled during the loop,
                    // which is why disableControlButtons runs first.
                    while (isActiveCommunicationWithAstrobox) // ends when communication will be completed
                        Application.DoEvents();

                    usb.Close();
                    enableControlButtons(true);
                }
                else
                {
                    MessageBox.Show(languageClass.getFailedToOpenCOMportMessageText(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // After the port fails to open, both transfer buttons stay disabled until the
                    // user connects again.
                    sendDataToAstroboxButtonCustom.Enabled = false;
                    readDataFromAstroboxButtonCustom.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Sends the data to astrobox.
        /// </summary>
        private void sendDataToAstrobox()
        {
            // data processing with Astrobox:
            try
            {
                alvotoSettings.sendDataToAstrobox(usb);
                // This message box is shown from the worker thread, not the UI thread.
                MessageBox.Show(languageClass.getSendingDataSuccessfulText(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); // sending successful
            }
            catch (NullReferenceException)
            {
                MessageBox.Show(languageClass.getSendingDataFailedText(language) + 
                                languageClass.getDisconnectedText(language, deviceName),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); // sending failed
            }
            catch (Exception ex)
            {
                MessageBox.Show(languageClass.getSendingDataFailedText(language) + ex.Message.ToString(),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); // sending failed
            }
            
            // This must be the last statement and must run on every path. If it is skipped, the
            // waiting loop in the click handler never ends.
            isActiveCommunicationWithAstrobox = false; // communication is completed
        }

        /// <summary>
        /// Handles the Click event of the connectToAstroboxButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void connectToAstroboxButtonCustom_Click(object sender, EventArgs e)
        {
            CommunicationSetting cs = new CommunicationSetting(language, applicationName, deviceName);

            if (cs.ShowDialog() == DialogResult.OK)
            {
                // These items are enabled only after the dialog returns OK, which is also when the
                // port name is taken.
                readDataFromAstroboxButtonCustom.Enabled = true;
                regulationToolStripMenuItem.Enabled = true;
                dateAndTimeSettingToolStripMenuItem.Enabled = true;
                serialPortName = cs.SerialPortName;
                alvotoSettings.disableOrEnableSendingOrSavingButtons();
                // The flag is kept in two places, this form and alvotoSettings, and both are always
                // set together.
                alvotoSettings.IsConnectedToAstrobox = true;
                isConnectedToAstrobox = true;
            }
            else
            {
                readDataFromAstroboxButtonCustom.Enabled = false;
                regulationToolStripMenuItem.Enabled = false;
                dateAndTimeSettingToolStripMenuItem.Enabled = false;
                alvotoSettings.IsConnectedToAstrobox = false;
                isConnectedToAstrobox = false;
            }

            // This runs after the connection flag is updated, so the send and save buttons follow
            // the new state.
            alvotoSettings.disableOrEnableSendingOrSavingButtons();
        }

        /// <summary>
        /// Handles the Click event of the readDataFromAstroboxButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void readDataFromAstroboxButtonCustom_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show(languageClass.getMessageboxForConfirmationReadingSettings(language),
                                                        applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                // The current tabs are cleared and a fresh instance is made before the port is
                // opened. The read result then starts from empty settings.
                createNewSettings();
                usb = new USB(serialPortName, 1000);

                if (usb.Open())
                {
                    sendingDataLabel.Text = languageClass.getReadingDataLabelText(language);
                    disableControlButtons(true);
                    isActiveCommunicationWithAstrobox = true; // yes, this is in progress

                    Thread thread = new Thread(new ThreadStart(readDataFromAstrobox));
                    thread.Start();

                    while (isActiveCommunicationWithAstrobox) // ends when communication will be completed
                        Application.DoEvents();

                    enableControlButtons(true);

                    // alvotoSettings is null here only when readDataFromAstrobox failed. Any other
                    // exception while building the tabs is treated as data in the wrong format,
                    // and the settings are reset.
                    if (alvotoSettings != null)
                    {
                        try
                        {
                            alvotoSettings.ListOfGroups.Sort(delegate(Group g1, Group g2) // sort by id
                            {
                                return g1.Id.CompareTo(g2.Id);
                            });

                            foreach (Group group in alvotoSettings.ListOfGroups)
                            {
                                mainTabControl.Controls.Add(group.TabPage); // add tab pages in group into main tab control

                                // The day checkboxes are set again for each schedule because data
                                // read from the unit does not set them by itself.
                                for (int indexOfSchedule = 0; indexOfSchedule < group.ListOfSchedules.Count; indexOfSchedule++)
                                    group.setCheckboxesForDaysAfterLoadingData(indexOfSchedule);
                            }

                            if (alvotoSettings.ListOfGroups.Count > 0)
                            {
                                removeGroupButtonCustom.Enabled = true;
                                editGroupButtonCustom.Enabled = true;
                            }

                            mode12to12ToolStripMenuItem.Checked = alvotoSettings.Is12to12mode;
                            mode00to24ToolStripMenuItem.Enabled = false;
                            mode12to12ToolStripMenuItem.Enabled = false;

                            MessageBox.Show(languageClass.getReadingDataSuccessfulText(language),
                                            applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); // reading successful
                        }
                        catch
                        {
                            createNewSettings();
                            MessageBox.Show(languageClass.getReadedDataWrongFormatText(language),
                                            applicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }

                        alvotoSettings.disableOrEnableSendingOrSavingButtons();
                        newSettingsWithoutChanges = false;
                    }
                    else
                        createNewSettings();

                    // The port stays open until the tabs are built, and is closed on both the
                    // success path and the null path.
                    usb.Close();
                }
                else
                {
                    MessageBox.Show(languageClass.getFailedToOpenCOMportMessageText(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    sendDataToAstroboxButtonCustom.Enabled = false;
                    readDataFromAstroboxButtonCustom.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reads the data from astrobox.
        /// </summary>
        private void readDataFromAstrobox()
        {       
            try
            {
                ALVOTOSettings tempAlvotoSettings = new ALVOTOSettings(language, applicationName, weekEventLabel,
                                                              calendarEventLabel, saveSettingsButtonCustom,
                                                              sendDataToAstroboxButtonCustom, true);
                // The data is read into a separate instance and only replaces alvotoSettings once
                // reading has fully succeeded. A failed read never leaves half-filled settings in
                // place.
                tempAlvotoSettings.readDataFromAstrobox(usb);       
                alvotoSettings = tempAlvotoSettings;
            }          
            catch (NullReferenceException)
            {
                MessageBox.Show(languageClass.getReadingDataFailedText(language) + languageClass.getDisconnectedText(language, deviceName),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); // reading failed
                // Setting null tells the click handler that reading failed, so it falls back to
                // fresh empty settings.
                alvotoSettings = null;
            }
            catch (Exception ex) // reading failed
            {
                MessageBox.Show(languageClass.getReadingDataFailedText(language) + ex.Message.ToString(),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                alvotoSettings = null;
            }

            isActiveCommunicationWithAstrobox = false; // communication is completed
        }

        /// <summary>
        /// Disables the control buttons.
        /// </summary>
        /// <param name="showProgressBar">if set to <c>true</c> [show progress bar].</param>
        private void disableControlButtons(bool showProgressBar)
        {
            if (showProgressBar)
            {
                // The progress bar and label appear only when the caller asks for them.
                progressBar1.Visible = true;
                sendingDataLabel.Visible = true;
            }

            fileToolStripMenuItem.Enabled = false;
            configureToolStripMenuItem.Enabled = false;
            toolsToolStripMenuItem.Enabled = false;
            settingsToolStripMenuItem.Enabled = false;
            // This panel holds the group buttons and the tab control, so disabling it locks every
            // group edit during a transfer.
            gradientPanelCustom1.Enabled = false;
            loadSettingsButtonCustom.Enabled = false;
            saveSettingsButtonCustom.Enabled = false;
            connectToAstroboxButtonCustom.Enabled = false;
            readDataFromAstroboxButtonCustom.Enabled = false;
            sendDataToAstroboxButtonCustom.Enabled = false;
            configureToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Enables the control buttons.
        /// </summary>
        /// <param name="hideProgressBar">if set to <c>true</c> [hide progress bar].</param>
        private void enableControlButtons(bool hideProgressBar)
        {
            if (hideProgressBar)
            {
                progressBar1.Visible = false;
                sendingDataLabel.Visible = false;
            }
            // This undoes disableControlButtons. Send and read are enabled whatever the connection
            // state, and later calls to disableOrEnableSendingOrSavingButtons adjust them again.
            fileToolStripMenuItem.Enabled = true;
            configureToolStripMenuItem.Enabled = true;
            toolsToolStripMenuItem.Enabled = true;
            settingsToolStripMenuItem.Enabled = true;
            gradientPanelCustom1.Enabled = true;
            loadSettingsButtonCustom.Enabled = true;
            connectToAstroboxButtonCustom.Enabled = true;
            saveSettingsButtonCustom.Enabled = true;
            readDataFromAstroboxButtonCustom.Enabled = true;
            sendDataToAstroboxButtonCustom.Enabled = true;
        }

        /// <summary>
        /// Handles the Click event of the preheatingSettingsToolStripMenuItemText control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void preheatingSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog edits alvotoSettings directly, so its result is not needed here.
            PreheatngSettingsForm psf = new PreheatngSettingsForm(alvotoSettings, language, applicationName);
            psf.ShowDialog();
        }

        /// <summary>
        /// Handles the FormClosing event of the MainForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Add, load and read set the flag to false, and new settings set it back to true.
            // Removing a group does not change it.
            if (newSettingsWithoutChanges == false)
            {
                DialogResult result = MessageBox.Show(languageClass.getAreYouSureToExitText(language),
                                                      applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                    closeConnection();
                else
                    e.Cancel = true;
            }
            else
                closeConnection();
        }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        private void closeConnection()
        {
            // usb is null until the first transfer. Closing a port that is already closed does
            // nothing.
            if (usb != null)
                usb.Close();
        }

        /// <summary>
        /// Handles the Click event of the regulationToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void regulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (new RegulationForm(serialPortName, deviceName, language, applicationName)).ShowDialog();
        }

        /// <summary>
        /// Event that occurred when checked change mode12to12 menu item is occurred.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void mode12to12ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (mode12to12ToolStripMenuItem.Checked)
            {
                // Only this handler writes Is12to12mode. The 00-24 handler changes it by setting
                // this item's check state.
                alvotoSettings.Is12to12mode = true;
                // Setting the other item fires its handler, which sets this item to the value it
                // already has. That fires no further event, so the two handlers stop after one
                // round.
                mode00to24ToolStripMenuItem.Checked = false;
            }
            else
            {
                alvotoSettings.Is12to12mode = false;
                mode00to24ToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Event that occurred when checked change mode00to24 menu item is occurred.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void mode00to24ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // This handler only keeps the two items opposite. The stored mode follows through
            // mode12to12ToolStripMenuItem_CheckedChanged.
            if (mode00to24ToolStripMenuItem.Checked)
                mode12to12ToolStripMenuItem.Checked = false;
            else
                mode12to12ToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Handles the Click event of the dateAndTimeSettingToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dateAndTimeSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            // The dialog starts from the stored daylight saving flag. Its value is copied back
            // however the dialog is closed.
            TimeSettingForm tsf = new TimeSettingForm(serialPortName, deviceName, language, applicationName, alvotoSettings.IsUsedDST);
            tsf.ShowDialog();
            alvotoSettings.IsUsedDST = tsf.IsUsedDST;
            tsf.Dispose();
        }

        /// <summary>
        /// Handles the Click event of the aboutToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (new AboutForm(language, applicationName)).ShowDialog();
        }

        /// <summary>
        /// Handles the Click event of the closeToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the Click event of the briletorPictureBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void briletorPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        /// <summary>
        /// Handles the MouseMove event of the logoPictureBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void logoPictureBox_MouseMove(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Handles the MouseLeave event of the logoPictureBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void logoPictureBox_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }
    }
}
