/*
 * Keeps a set of lamp groups, their schedules, preheating times and the 12-to-12 and DST flags,
 * and moves that set between the editor, five text files and a device reached through the Astrobox
 * USB class. Event counts are checked against fixed limits and shown in two labels, and a
 * completeness check sets tab tooltips and turns the save and send buttons on or off. Loading and
 * reading must create groups first, because the later steps look groups up by id and build
 * schedules inside them. Events from a file or the device are first gathered per group and
 * schedule in two nested helper classes, then sorted by time and turned into Schedule objects.
 * Most steps catch any failure and throw a new Exception whose message comes from Languages in the
 * current language.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Astrobox;
using CustomControls;


namespace RalneNix {
    /// <summary>
    /// Holds references to UI controls (two labels, two buttons), so its count and button methods
    /// change the window directly.
    /// </summary>
    public class ALVOTOSettings {
        /// <summary>
        /// Insertion order is the order in which groups are written to files, sent to the device
        /// and searched by id.
        /// </summary>
        private List<Group> listOfGroups = new List<Group>();
        private string name;
        private string fileName;
        private string saveFileName;
        /// <summary>
        /// Preheating times are bytes, so they hold 0–255. Convert.ToByte in loadConfiguration
        /// throws for anything outside that range.
        /// </summary>
        private byte ledPreheatingTime = 0;
        private byte hpsPreheatingTime = 5;
        private byte mhPreheatingTime = 5;
        private int maxNumberOfGroups = 20;
        /// <summary>
        /// When true, the loading helpers place events before noon on the following day, so a
        /// schedule's hours sort from noon to noon.
        /// </summary>
        private bool is12to12mode = true;
        private bool isUsedDST = true;
        /// <summary>
        /// Limits checked by isPossibleToAddNewWeekEvent and isPossibleToAddNewCalendarEvent,
        /// counted over every schedule of every group together.
        /// </summary>
        private int maxNumberOfWeekEvents = 300;
        private int maxNUmberOfCalendarEvents = 300;
        private String applicationName = "ALVOTO Programmer";
        private Label calendarEventLabel;
        private Label weekEventLabel;
        private ButtonCustom saveSettingsButton;
        private ButtonCustom sendSettingsButton;
        private String language = "Slovak";
        /// <summary>
        /// Supplies the tooltip and error texts in the language held in the language field.
        /// </summary>
        private Languages languageClass;
        /// <summary>
        /// Send is enabled only while this is true; see disableOrEnableSendingOrSavingButtons.
        /// </summary>
        private bool isConnectedToAstrobox = false;


        public List<Group> ListOfGroups {
            get { return listOfGroups; }
            set { listOfGroups = value; }
        }
        public String Name {
            get { return name; }
            set { name = value; }
        }
        public String FileName{
            get { return fileName; }
            set { fileName = value; }
        }
        public String SaveFileName {
            get { return saveFileName; }
            set { saveFileName = value; }
        }
        public byte LedPreheatingTime {
            get { return ledPreheatingTime; }
            set { ledPreheatingTime = value; }
        }
        public byte HpsPreheatingTime {
            get { return hpsPreheatingTime; }
            set { hpsPreheatingTime = value; }
        }
        public byte MhPreheatingTime {
            get { return mhPreheatingTime; }
            set { mhPreheatingTime = value; }
        }
        public int MaxNumberOfGroups {
            get { return maxNumberOfGroups; }
        }
        public bool Is12to12mode {
            get { return is12to12mode; }
            set { is12to12mode = value; }
        }
        public bool IsUsedDST {
            get { return isUsedDST; }
            set { isUsedDST = value; }
        }
        public String Language {
            get { return language; }
            set { language = value; }
        }
        public bool IsConnectedToAstrobox {
            get { return isConnectedToAstrobox; }
            set { isConnectedToAstrobox = value; }
        }


        /// <summary>
        /// Only stores its arguments. The group list starts empty, and the preheating, mode and DST
        /// fields keep their defaults until a load or a device read replaces them.
        /// </summary>
        public ALVOTOSettings(String language, String applicationName, Label weekEventLabel, Label calendarEventLabel, ButtonCustom saveSettings, ButtonCustom sendSettings, bool isConnectedToAstrobox) {
            this.languageClass = new Languages(true);
            this.language = language;
            this.applicationName = applicationName;
            this.calendarEventLabel = calendarEventLabel;
            this.weekEventLabel = weekEventLabel;
            saveSettingsButton = saveSettings;
            sendSettingsButton = sendSettings;
            this.isConnectedToAstrobox = isConnectedToAstrobox;
        }

        /// <summary>
        /// Builds ids 1 to 199 and removes each id already used by a group. For example, with
        /// groups 3 and 7 the result is 1, 2, 4, 5, 6, 8 … 199, which is 197 ids. Ids 0 and 200–255
        /// are never offered.
        /// </summary>
        public List<byte> getAvailableGroups() {
            List<byte> list = new List<byte>();
            for (byte i = 1; i < 200; i++){
                list.Add(i);
            }
            foreach (Group group in listOfGroups) {
                // Remove drops the first matching value. An id outside 1–199 is not in the list,
                // so Remove returns false and nothing changes.
                list.Remove(group.Id);
            }
            return list;
        }
        /// <summary>
        /// Linear search of the temporary load list. It returns -1 when the id has not been seen
        /// yet, which tells the loaders to create a new GroupFromFile.
        /// </summary>
        private int getIndexForGroupFromFileId(List<GroupFromFile> groupsFromFile, byte groupId) {
            for(int i=0;i<groupsFromFile.Count;i++){
                if (groupsFromFile[i].ID == groupId) {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Returns null for an unknown id. The description parsers turn that null into a thrown
        /// error. In the schedule builders, the null group makes addSchedule fail, and the
        /// surrounding catch reports it.
        /// </summary>
        private Group getGroupFromList (byte groupId) {
            foreach (Group group in listOfGroups) {
                if(groupId == group.Id) return group;
            }
            return null;
        }


        //Event metody
        public bool isPossibleToAddNewWeekEvent(bool isAddingSeparationLine) {
            int numberOfWeekEvents = 0;
            int numberOfCalendarEvents = 0;
            // The limit is copied into a local so the separation-line reduction does not change
            // the field.
            int actualMaxNumberOfWeekEvents = maxNumberOfWeekEvents;
            if (isAddingSeparationLine) actualMaxNumberOfWeekEvents--;
            List<Interval> listOfSorterInterval;
            
            foreach (Group group in listOfGroups) { 
                foreach(Schedule schedule in group.ListOfSchedules){
                    // Each transition returned here becomes one line in WEEK.txt or CALENDAR.txt
                    // and one event sent to the device, so its count is the event count.
                    listOfSorterInterval = schedule.GraphPanel.getRealIntervalsForAstrobox();  //Zoznam prechodov zoradeny podla casu
                    if(!schedule.IsUsedParticularDaySchedule){  //Pouszite denny rozvrh
                        numberOfWeekEvents += listOfSorterInterval.Count;
                    }
                    else{  //Kalendarny rozvrh
                        numberOfCalendarEvents += listOfSorterInterval.Count;
                    }
                }
            }
            // GraphPanel asks after a power or day change is made, so the count already holds the
            // new event: the limit may be reached, not passed. A separation line, asked for before
            // it is added, lowers the limit by one; for example, with 300 week events allowed the
            // limit becomes 299. The labels are updated only when the method returns true.
            if (numberOfWeekEvents > actualMaxNumberOfWeekEvents) { 
                return false;
            }
            else{
                // Both labels are refreshed together, so the calendar label also shows the current
                // total after a week check.
                weekEventLabel.Text = numberOfWeekEvents.ToString();
                calendarEventLabel.Text = numberOfCalendarEvents.ToString();
                return true;
            }
        }

        /// <summary>
        /// Mirrors isPossibleToAddNewWeekEvent but compares only the calendar total. A separation
        /// line lowers the calendar limit instead, for example from 300 to 299.
        /// </summary>
        public bool isPossibleToAddNewCalendarEvent(bool isAddingSeparationLine) { //Nezalezi ci je skupiny rozvrh kalendarny alebo nie, potrebujem mat pocet vsetkych kalendarnych eventov
            int numberOfWeekEvents = 0;
            int numberOfCalendarEvents = 0;
            int actualMaxNumberOfCalendarEvents = maxNUmberOfCalendarEvents;
            if (isAddingSeparationLine) actualMaxNumberOfCalendarEvents--;
            List<Interval> listOfSorterInterval;

            foreach (Group group in listOfGroups) {
                foreach (Schedule schedule in group.ListOfSchedules) {
                    listOfSorterInterval = schedule.GraphPanel.getRealIntervalsForAstrobox();  //Zoznam prechodov zoradeny podla casu
                    if (schedule.IsUsedParticularDaySchedule) {  //Kalendarny rozvrh
                        numberOfCalendarEvents += listOfSorterInterval.Count;
                    }
                    else {  //Pouszite denny rozvrh
                        numberOfWeekEvents += listOfSorterInterval.Count;
                    }
                }
            }
            if (numberOfCalendarEvents > actualMaxNumberOfCalendarEvents) {
                return false;
            }
            else {
                // As in the week check, the labels change only when the new event fits.
                calendarEventLabel.Text = numberOfCalendarEvents.ToString();
                weekEventLabel.Text = numberOfWeekEvents.ToString();
                return true;
            }
        }

        /// <summary>
        /// Looks only at the groups that contain _schedule and skips _schedule itself, so a
        /// schedule may keep its own date. Example: if another calendar schedule in the same group
        /// is dated 10.3, any time on 10.3 returns false.
        /// </summary>
        public bool isPossibleToSelectThisCalendarDay(DateTime dt, Schedule _schedule) { //true - je mozne, false - nie je moznem musi sa zmenit na inu
            foreach (Group group in listOfGroups) {
                if (group.ListOfSchedules.Contains(_schedule)) {  //Skupina kde je dane rozvrh
                    foreach (Schedule schedule in group.ListOfSchedules) {
                        if (schedule.IsUsedParticularDaySchedule && !_schedule.Equals(schedule)) {  //Je pouzity konkretny den a nerovna sa mojemu, ktory chcem zmenit
                            // Only year, month and day are compared, so a different time of day on
                            // the same date still counts as taken.
                            bool isYearMonthDaySame = dt.Year == schedule.DateFromCalendar.Year && dt.Month == schedule.DateFromCalendar.Month && dt.Day == schedule.DateFromCalendar.Day;
                            if (isYearMonthDaySame) {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;  //Nenaslo sa ziaden zhodny dna, tzn je to mozne pouzit
        }
        /// <summary>
        /// Steps one day at a time, forward when addingDay is true and backward otherwise, and
        /// stops at the first day isPossibleToSelectThisCalendarDay accepts. The start date itself
        /// is never returned, because a step is taken before the first test. Example: start 10th,
        /// 11th taken, adding, result 12th.
        /// </summary>
        public DateTime findFirstAvailableDate(DateTime dt, Schedule _schedule, bool addingDay) {
            bool isFirstDayNotAvailable = true;
            int nextOrNotPlusMinus = -1;
            if (addingDay) nextOrNotPlusMinus = 1;

            while (isFirstDayNotAvailable) {
                dt = dt.AddDays(nextOrNotPlusMinus);
                isFirstDayNotAvailable = !isPossibleToSelectThisCalendarDay(dt, _schedule);
            }
            return dt;
        }

        
        //Nenaplnenie potrebnych udajov
        public bool isNotCompletedSettings() {
            if (listOfGroups.Count == 0) {
                return true;
            }
            else {
                bool isSomethingIncomplete = false;
                foreach (Group group in listOfGroups) {
                    // A group without schedules gets its own tooltip text, and the loop goes on so
                    // that every tab is refreshed.
                    if (group.ListOfSchedules.Count == 0) {
                        isSomethingIncomplete = true;
                        group.TabPage.ToolTipText = languageClass.getAtLeastOneScheduleText(language);
                    }
                    else {
                        bool isCurrentGroupIncomplete = false;
                        foreach (Schedule schedule in group.ListOfSchedules) {
                            // The loop does not stop at the first incomplete schedule. One is
                            // enough to mark both the group and the whole settings.
                            if (!schedule.IsComplete) {
                                isSomethingIncomplete = true;
                                isCurrentGroupIncomplete = true;
                            }
                        }
                        // The tooltip is cleared for a complete group, so a warning from an
                        // earlier check does not stay on its tab.
                        if (isCurrentGroupIncomplete) group.TabPage.ToolTipText = languageClass.getIncompleteSettingForSomeScheduleText(language);
                        else group.TabPage.ToolTipText = "";
                    }
                }
                return isSomethingIncomplete;
            }
        }


        //ButtonSend/ButtonSave
        public void disableOrEnableSendingOrSavingButtons() {
            // Send is disabled first and enabled again only when the settings are complete and a
            // controller is connected. Save is enabled in both branches. Calling
            // isNotCompletedSettings also refreshes the tab tooltips. A read builds its settings
            // on a worker thread; the buttons belong to the main window's thread, and the read's
            // click handler refreshes them once the thread has ended.
            if (sendSettingsButton.InvokeRequired) return;
            sendSettingsButton.Enabled = false;
            if (isNotCompletedSettings()) {
                saveSettingsButton.Enabled = true;
            }
            else {
                saveSettingsButton.Enabled = true;
                // Send needs both a complete set of settings and a connection. Completeness alone
                // leaves it disabled.
                if (isConnectedToAstrobox) sendSettingsButton.Enabled = true;
            }          
        }








        //Ukladanie dat do suborov

        public void saveDataToFiles(String folderPath) {
            //GROUPDES.txt
            saveGroupsWithDecription(folderPath + "//GROUPDES.txt");
            //GROUPS.txt
            saveGroupsWithLampType(folderPath + "//GROUPS.txt");
            //WEEK.txt | CALENDAR.txt
            saveEvents(folderPath);
            //SCHEDDES.txt
            saveSchedulesWithDecription(folderPath + "//SCHEDDES.txt");
            //CONFIG.txt
            saveCongifuration(folderPath + "//CONFIG.txt");
        }
        /// <summary>
        /// Writes one line per group in list order using getGroupNumberAndDescription.
        /// parseLoadedGroupsDescription later reads the first ';' field of that line as the id and
        /// the second as the description.
        /// </summary>
        private void saveGroupsWithDecription(String path) {
            try {
                // Code page 1250, which the loader reads. The plain StreamWriter(path) used for the
                // other files writes UTF-8.
                StreamWriter sw = new StreamWriter(path, false, Encoding.GetEncoding(1250));
                foreach (Group group in listOfGroups) {
                    sw.WriteLine(group.getGroupNumberAndDescription());
                }
                // Close also flushes the buffered text. Without it the file could end up short or
                // empty.
                sw.Close();
            }
            catch (Exception) {
                // The original exception is replaced by a localized message, so only that text
                // reaches the caller.
                throw new Exception(languageClass.getErrorGroupDescriptionSavingText(language)); 
            }
        }
        /// <summary>
        /// Writes GROUPS.txt. loadGroups expects each line as group id;lamp type index, in that
        /// order.
        /// </summary>
        private void saveGroupsWithLampType(String path)  {
            try {
                StreamWriter sw = new StreamWriter(path);
                foreach (Group group in listOfGroups) {
                    sw.WriteLine(group.getGroupNumberAndLampType());
                }
                sw.Close();
            }
            catch (Exception) {
                throw new Exception(languageClass.getErrorGroupsSavingText(language));
            }
        }
        /// <summary>
        /// path is the folder. Both WEEK.txt and CALENDAR.txt are created or overwritten, even when
        /// one of them gets no lines.
        /// </summary>
        private void saveEvents(String path) {
            try {
                // loadSchedulesForWeek expects 12 ';' fields per week line: hour, minute, seven
                // day flags, group id, intensity and schedule id. So getTime and getDaysForSaving
                // must supply the first nine fields, each ending with ';'.
                StreamWriter sw_weekEvents = new StreamWriter(path + "\\WEEK.txt");
                StreamWriter sw_calendarEvents = new StreamWriter(path + "\\CALENDAR.txt");

                List<Interval> listOfSorterInterval;
                String dayofTheWeek;

                foreach (Group group in listOfGroups) {
                    foreach (Schedule schedule in group.ListOfSchedules) {
                        listOfSorterInterval = schedule.GraphPanel.getRealIntervalsForAstrobox();
                        if (!schedule.IsUsedParticularDaySchedule) {  //Pouzity denny rozvrh
                            // Taken once per schedule, so every interval of the schedule is
                            // written with the same day flags.
                            dayofTheWeek = schedule.getDaysForSaving();
                            foreach (Interval interval in listOfSorterInterval) {
                                // The ids and intensity are padded to three digits. For example,
                                // group 5, intensity 80, schedule 2 end the line with 005;080;002.
                                sw_weekEvents.WriteLine(interval.getTime() + dayofTheWeek + group.Id.ToString("000") + ";" + interval.Intenzity.ToString("000") + ";" + schedule.Id.ToString("000"));
                            }
                        }
                        else { //Pouzity casovy rozvrh
                            foreach (Interval interval in listOfSorterInterval) {
                                // loadSchedulesForCalendar expects 8 fields: day, month, year,
                                // hour, minute, group id, intensity and schedule id.
                                // getDateAndTime therefore supplies the first five fields, ending
                                // with ';'.
                                sw_calendarEvents.WriteLine(interval.getDateAndTime() + group.Id.ToString("000") + ";" + interval.Intenzity.ToString("000") + ";" + schedule.Id.ToString("000"));
                            }
                        }
                    }
                }
                sw_calendarEvents.Close();
                sw_weekEvents.Close();
            }
            catch (Exception) {
                throw new Exception(languageClass.getErrorSchedulesSavingText(language));
            }
        }
        /// <summary>
        /// Writes group id;schedule id;name;description for each schedule. This is the same layout
        /// sendSchedulesAndSchedulesDescription sends and parseLoadedSchedulesDescription reads by
        /// field index. A ';' inside a name would move the description field.
        /// </summary>
        private void saveSchedulesWithDecription(String path) {
            try {
                StreamWriter sw = new StreamWriter(path, false, Encoding.GetEncoding(1250));
                foreach (Group group in listOfGroups) {
                    foreach (Schedule schedule in group.ListOfSchedules) {
                        sw.WriteLine(group.Id.ToString("000") + ";" + schedule.Id.ToString("000") + ";" + schedule.Name + ";" + schedule.Description);
                    }
                }
                sw.Close();
            }
            catch (Exception) {
                throw new Exception(languageClass.getErrorSchedulesDescriptionSavingText(language));
            }
        }
        /// <summary>
        /// Writes a single line LED;HPS;MH;12-to-12 flag;DST flag, with the flags as 1 or 0. With
        /// the defaults it is 0;5;5;1;1, and loadConfiguration requires exactly these five fields.
        /// </summary>
        private void saveCongifuration(String path) {
            try {
                StreamWriter sw = new StreamWriter(path);
                String is12Mode = "0";
                if (is12to12mode) is12Mode = "1";
                String isDST = "0";
                if (isUsedDST) isDST = "1";
                sw.WriteLine(this.ledPreheatingTime.ToString() + ";" + this.hpsPreheatingTime.ToString() + ";" + this.mhPreheatingTime.ToString() + ";" + is12Mode + ";" + isDST);
                sw.Close();
            }
            catch (Exception) {
                throw new Exception(languageClass.getErrorConfigurationSavingText(language));
            }
        }







        //Nacitavanie dat zo suborov
        public void loadGroups(String filePath) { //nacitam do listu group
            // Each line is group id;lamp type index. The groups are appended to listOfGroups, each
            // with its own tab page. An id that is not numeric or is above 255, or a missing
            // second field, makes Convert or the indexer throw, and the catch reports the
            // localized load error.
            try {
                String[] lines = File.ReadAllLines(filePath);
                for (int i = 0; i < lines.Length; i++) { //kvoli parsovaniu, mam vzdy porovnavane dve hodnoty v jednom riadku , reg cislo + ";" + typ lampy
                    String beginLine = lines[i];
                    String[] parseLine = beginLine.Split(';');
                    byte id = Convert.ToByte(parseLine[0]);
                    int lampTypeIndex = Convert.ToInt32(parseLine[1]);

                    Group group = new Group(id, lampTypeIndex, this, language);
                    // The tab page is titled with the numeric id.
                    group.createTabPageForGroup(id.ToString());
                    listOfGroups.Add(group);
                }
            }
            catch {
                throw new Exception(languageClass.getErrorGroupsLoadingText(language));
            }
        }
        public void loadGroupsDescription(String filePath) {
            try {
                // Descriptions are read as code page 1250, which the writers use too.
                String[] lines = File.ReadAllLines(filePath, Encoding.GetEncoding(1250));
                parseLoadedGroupsDescription(lines);
            }
            catch {
                throw new Exception(languageClass.getErrorGroupDescriptionLoadingText(language));
            }
        }
        /// <summary>
        /// Used both for GROUPDES.txt and for lines read from the device. Field 0 is the group id
        /// and field 1 the description, and anything after a further ';' is dropped. A line for a
        /// group that does not exist throws, so groups must be loaded first. A blank line also
        /// throws, because Convert.ToByte rejects an empty string.
        /// </summary>
        private void parseLoadedGroupsDescription(String[] groupDescription) {
            foreach (String beginLine in groupDescription) {
                String[] parseLine = beginLine.Split(';');
                byte groupId = Convert.ToByte(parseLine[0]);
                Group group = getGroupFromList(groupId);
                if (group != null) {
                    // Only the description changes. The group's id and lamp type stay as loaded
                    // from GROUPS.txt or the device.
                    group.Description = parseLine[1];
                }
                else throw new Exception(languageClass.getErrorGroupDescriptionLoadingText(language));
            }
        }
        public void loadSchedulesDescription(String filePath) {
            try {
                String[] lines = File.ReadAllLines(filePath, Encoding.GetEncoding(1250));
                parseLoadedSchedulesDescription(lines);
            }
            catch {
                throw new Exception(languageClass.getErrorSchedulesDescriptionLoadingText(language));
            }
        }
        /// <summary>
        /// Fields are group id, schedule id, name and description. An unknown group throws, while
        /// an unknown schedule in a known group is silently skipped. The schedules must therefore
        /// already exist, so this runs after the events are loaded.
        /// </summary>
        private void parseLoadedSchedulesDescription(String[] schedulesDescription) {
            foreach (String beginLine in schedulesDescription) {
                String[] parseLine = beginLine.Split(';');
                byte groupId = Convert.ToByte(parseLine[0]);
                Group group = getGroupFromList(groupId);
                if (group != null) {
                    int scheduleId = Convert.ToInt32(parseLine[1]);
                    Schedule schedule = group.getScheduleFromList(scheduleId);
                    if (schedule != null) {
                        // The name is set through changeNameOfSchedule, so it replaces the name
                        // the event loaders gave the schedule.
                        schedule.changeNameOfSchedule(parseLine[2]);
                        schedule.Description = parseLine[3];
                    }
                }
                else throw new Exception(languageClass.getErrorSchedulesDescriptionLoadingText(language));
            }
        }
        /// <summary>
        /// Every line must have five fields, or the load fails. If there are several lines, the
        /// last one wins. An empty file leaves all current values unchanged.
        /// </summary>
        public void loadConfiguration(String filePath){
            try {
                String[] lines = File.ReadAllLines(filePath);
                for (int i = 0; i < lines.Length; i++) {
                    String beginLine = lines[i];
                    String[] parseLine = beginLine.Split(';');
                    if (parseLine.Length == 5) {
                        this.ledPreheatingTime = Convert.ToByte(parseLine[0]);
                        this.hpsPreheatingTime = Convert.ToByte(parseLine[1]);
                        this.mhPreheatingTime = Convert.ToByte(parseLine[2]);
                        // The flag goes through a byte into a bool, so 0 means false and any other
                        // value up to 255 means true.
                        this.is12to12mode = Convert.ToBoolean(Convert.ToByte(parseLine[3]));
                        this.isUsedDST = Convert.ToBoolean(Convert.ToByte(parseLine[4]));
                    }
                    else {
                        // This is thrown inside the try, so the catch below replaces it with the
                        // same localized message.
                        throw new Exception(languageClass.getErrorConfigurationLoadingText(language));
                    }                    
                }
            }
            catch {
                throw new Exception(languageClass.getErrorConfigurationLoadingText(language));
            }
        }
        /// <summary>
        /// Works in two passes. First, every line is collected into GroupFromFile and
        /// ScheduleForGroup entries keyed by group id and schedule id. Then each collected schedule
        /// becomes a Schedule attached to the already loaded group with that id. A group id missing
        /// from listOfGroups makes the build fail, and the catch reports the localized week error.
        /// </summary>
        public void loadSchedulesForWeek(String filePath) {
            try {
                List<GroupFromFile> groupsFromFile = new List<GroupFromFile>();

                String[] lines = File.ReadAllLines(filePath);
                foreach (String line in lines) {
                    String[] parseLine = line.Split(';');
                    // A line with any other field count stops the whole load, including lines that
                    // had already been collected.
                    if (parseLine.Length == 12) {
                        // Field indexes follow the WEEK.txt layout written by saveEvents: 0 and 1
                        // are the time, 2–8 the day flags, 9 the group, 10 the intensity and 11
                        // the schedule.
                        byte groupId = Convert.ToByte(parseLine[9]);
                        int groupIndex = getIndexForGroupFromFileId(groupsFromFile, groupId);
                        if (groupIndex >= 0) { //mam skupinu v zozname
                            int scheduleId = Convert.ToInt32(parseLine[11]);
                            int scheduleIndex = groupsFromFile[groupIndex].getIndexForSchedule(scheduleId);
                            // The day flags of a schedule come from its first line. Later lines
                            // with the same ids only add intervals, whatever flags they carry.
                            if (scheduleIndex >= 0) {  //Uz tento schedule existuje, tzn ukladam len interval
                                groupsFromFile[groupIndex].schedules[scheduleIndex].addIntervalForWeek(line);
                            }
                            else { //nema este tento schedule, tzn treba nastavit cely rozvrh?
                                bool[] days;
                                // Each of the seven day fields turns into true for any non-zero
                                // number.
                                days = new bool[] { Convert.ToBoolean(Convert.ToInt32(parseLine[2])), Convert.ToBoolean(Convert.ToInt32(parseLine[3])), Convert.ToBoolean(Convert.ToInt32(parseLine[4])), Convert.ToBoolean(Convert.ToInt32(parseLine[5])), Convert.ToBoolean(Convert.ToInt32(parseLine[6])), Convert.ToBoolean(Convert.ToInt32(parseLine[7])), Convert.ToBoolean(Convert.ToInt32(parseLine[8])) };
                                ScheduleForGroup scheduleForGroup = new ScheduleForGroup(scheduleId, days, is12to12mode);
                                scheduleForGroup.addIntervalForWeek(line);
                                groupsFromFile[groupIndex].schedules.Add(scheduleForGroup);
                            }
                        }
                        else {
                            //nema este tuto skupinu v zozname, tzn pridat skupinu aj s rozvrom
                            GroupFromFile groupFromFile = new GroupFromFile(groupId);
                            int scheduleId = Convert.ToInt32(parseLine[11]);
                            bool[] days;
                            days = new bool[] { Convert.ToBoolean(Convert.ToInt32(parseLine[2])), Convert.ToBoolean(Convert.ToInt32(parseLine[3])), Convert.ToBoolean(Convert.ToInt32(parseLine[4])), Convert.ToBoolean(Convert.ToInt32(parseLine[5])), Convert.ToBoolean(Convert.ToInt32(parseLine[6])), Convert.ToBoolean(Convert.ToInt32(parseLine[7])), Convert.ToBoolean(Convert.ToInt32(parseLine[8])) };
                            ScheduleForGroup scheduleForGroup = new ScheduleForGroup(scheduleId, days, is12to12mode);
                            scheduleForGroup.addIntervalForWeek(line);
                            groupFromFile.schedules.Add(scheduleForGroup);
                            groupsFromFile.Add(groupFromFile);
                        }
                    }
                    else {
                        throw new Exception(languageClass.getErrorWrongDataInWEEKText(language));
                    }
                }

                //vytvorenie rozvrhov v skupinach
                foreach (GroupFromFile groupFromFile in groupsFromFile) {
                    foreach (ScheduleForGroup scheduleForGroup in groupFromFile.schedules) {
                        // Sorting by the full StartTime puts evening before morning in 12-to-12
                        // mode. For example, 18:00 stays on 1.1.2014 and 06:00 is on 2.1.2014, so
                        // 18:00 comes first.
                        scheduleForGroup.intervals.Sort((i1, i2) => i1.StartTime.CompareTo(i2.StartTime));
                        // The new schedule is named with the localized prefix plus its id. Any
                        // saved name is applied later by loadSchedulesDescription.
                        Schedule schedule = new Schedule(language, languageClass.getHarmText(language) + scheduleForGroup.ID.ToString(), scheduleForGroup.ID, scheduleForGroup.days, this);
                        Group group = getGroupFromList(groupFromFile.ID);
                        group.addSchedule(schedule);
                        // Intervals are added only after the schedule joins its group.
                        schedule.addIntervalsFromLoadedData(scheduleForGroup.intervals);
                    }
                }

                //Nastavenie deaktivacie dna v rozvrhu podla typu lampy
                foreach (Group group in listOfGroups) {
                    for (int i = 0; i < group.ListOfSchedules.Count; i++) { //na i-tej zozname je i-ty schedule
                        group.setCheckboxesForDaysAfterLoadingData(i);
                    }
                }
            }
            catch {
                throw new Exception(languageClass.getErrorSchedulesForWeekLoadingText(language));
            }
        }
        public void loadSchedulesForCalendar(String filePath) {
            try {
                List<GroupFromFile> groupsFromFile = new List<GroupFromFile>();

                String[] lines = File.ReadAllLines(filePath);
                foreach (String line in lines) {
                    String[] parseLine = line.Split(';');
                    // Calendar lines have eight fields: 0–4 are the date and time, 5 the group, 6
                    // the intensity and 7 the schedule.
                    if (parseLine.Length == 8) {
                        byte groupId = Convert.ToByte(parseLine[5]);
                        int groupIndex = getIndexForGroupFromFileId(groupsFromFile, groupId);
                        if (groupIndex >= 0) {//mam skupinu v zozname
                            int scheduleId = Convert.ToInt32(parseLine[7]);
                            int scheduleIndex = groupsFromFile[groupIndex].getIndexForSchedule(scheduleId);
                            if (scheduleIndex >= 0) {   //mam uz aj schedulove
                                groupsFromFile[groupIndex].schedules[scheduleIndex].addIntervalForCalendar(line);
                            }
                            else { //nema schedulove
                                // This constructor marks the schedule as a calendar one and
                                // carries no day flags. Its date is taken from the intervals when
                                // the schedule is built.
                                ScheduleForGroup scheduleForGroup = new ScheduleForGroup(scheduleId, is12to12mode);
                                scheduleForGroup.addIntervalForCalendar(line);
                                groupsFromFile[groupIndex].schedules.Add(scheduleForGroup);
                            }
                        }
                        else {
                            //nema este tuto skupinu v zozname, tzn pridat do zoznamu skupiny aj rozvrh
                            GroupFromFile groupFromFile = new GroupFromFile(groupId);
                            int scheduleId = Convert.ToInt32(parseLine[7]);
                            ScheduleForGroup scheduleForGroup = new ScheduleForGroup(scheduleId, is12to12mode);
                            scheduleForGroup.addIntervalForCalendar(line);
                            groupFromFile.schedules.Add(scheduleForGroup);
                            groupsFromFile.Add(groupFromFile);  //Nasledne pridanie skupiny
                        }
                    }
                    else {
                        throw new Exception(languageClass.getErrorWrongDataInCALENDARText(language));
                    }
                }

                //vytvorenie rozvrhov v skupinach
                foreach (GroupFromFile groupFromFile in groupsFromFile) {
                    foreach (ScheduleForGroup scheduleForGroup in groupFromFile.schedules) {
                        scheduleForGroup.intervals.Sort((i1, i2) => i1.StartTime.CompareTo(i2.StartTime));
                        // The schedule's date is the StartTime of the earliest sorted interval,
                        // after any morning shift. Example: events 10.3 20:00 and 10.3 06:00
                        // become 10.3 20:00 and 11.3 06:00, so the date passed is 10.3 20:00.
                        Schedule schedule = new Schedule(language, languageClass.getHarmText(language) + scheduleForGroup.ID.ToString(), scheduleForGroup.ID, scheduleForGroup.intervals[0].StartTime, this);
                        Group group = getGroupFromList(groupFromFile.ID);
                        group.addSchedule(schedule);
                        schedule.addIntervalsFromLoadedData(scheduleForGroup.intervals);
                    }
                }

                //Nastavenie deaktivacie dna v rozvrhu podla typu lampy
                foreach (Group group in listOfGroups) {
                    for (int i = 0; i < group.ListOfSchedules.Count; i++) { //na i-tej zozname je i-ty schedule
                        group.setCheckboxesForDaysAfterLoadingData(i);
                    }
                }
            }
            catch {
                throw new Exception(languageClass.getErrorSchedulesForCalendarLoadingText(language));
            }
        }






        //Posielanie dat do ASTROBOX

        public void sendDataToAstrobox(USB usb) {
            usb.Start();
            usb.ClearAll();
            this.sendGroupsAndGroupsDescription(usb);
            this.sendSchedulesAndSchedulesDescription(usb);
            this.sendConfiguration(usb);           
            usb.Stop();
        }
        private void sendGroupsAndGroupsDescription(USB usb) {
            try {
                foreach (Group group in listOfGroups) {
                    // TypeOfLampIndex is cast to byte for the device. On reading, group.Lamp is
                    // taken back as the int index.
                    usb.AddGroup(new Astrobox.Group(group.Id, (byte)group.TypeOfLampIndex));
                    // The description line is the same text that GROUPDES.txt receives, so the
                    // device reader can parse it with parseLoadedGroupsDescription.
                    usb.AddGroupDescription(group.getGroupNumberAndDescription());
                }
            }
            catch {
                throw new Exception(languageClass.getErrorGroupsAndDescriptionSendingText(language));
            }
        }
        /// <summary>
        /// Sends one event per transition. A calendar schedule sends the full StartTime of each
        /// event, and a week schedule sends hour, minute and getWeek's days. The schedule's
        /// description line is sent after its events.
        /// </summary>
        private void sendSchedulesAndSchedulesDescription(USB usb) {
            try { 
                List<Interval> sortedInterval;
                foreach (Group group in listOfGroups) {
                    foreach (Schedule schedule in group.ListOfSchedules) {
                        sortedInterval = schedule.GraphPanel.getRealIntervalsForAstrobox();

                        if (schedule.IsUsedParticularDaySchedule) { //Kalendarny rozvrh
                            foreach (Interval interval in sortedInterval) {
                                // The casts to byte are unchecked, so an intensity or schedule
                                // id above 255 would wrap rather than fail.
                                usb.AddCalendarEvent(new CalendarEvent(interval.StartTime, group.Id, (byte)interval.Intenzity, (byte)schedule.Id));
                            }
                        }
                        else {  //Denny rozvrh
                            foreach (Interval interval in sortedInterval) {
                                // Only the hour and minute of StartTime are sent. The day that
                                // 12-to-12 mode adds to morning events is rebuilt from the hour
                                // when the events are read back.
                                usb.AddWeekEvent(new WeekEvent((byte)interval.StartTime.Hour, (byte)interval.StartTime.Minute, schedule.getWeek(), group.Id, (byte)interval.Intenzity, (byte)schedule.Id));
                            }
                        }
                        // Same layout as SCHEDDES.txt, so readSchedulesDescriptions can reuse the
                        // file parser.
                        usb.AddScheduleDescription(group.Id.ToString("000") + ";" + schedule.Id.ToString("000") + ";" + schedule.Name + ";" + schedule.Description);
                    }
                }
            }
            catch {
                throw new Exception(languageClass.getErrorSchedulesAndDescriptionSendingText(language));
            }
        }
        private void sendConfiguration(USB usb) {
            try {
                // The Config constructor takes MH before HPS, while CONFIG.txt stores HPS before
                // MH. readConfigurationFromAstrobox reads the values back through named
                // properties.
                usb.SetConfig(new Config(this.ledPreheatingTime, this.mhPreheatingTime, this.hpsPreheatingTime, this.is12to12mode, this.isUsedDST));
            }
            catch {
                throw new Exception(languageClass.getErrorConfigurationSendingText(language));
            }
        }








        //Citanie dat z ASTROBOX

        public void readDataFromAstrobox(USB usb) {
            usb.Start();
 
            // Configuration is read first because is12to12mode, taken from it, decides how the
            // event readers below place morning hours. Groups must exist before their descriptions
            // and events are looked up. Schedule descriptions come last because they need the
            // schedules built from the events. Stop ends the session also when a step fails.
            try {
                readConfigurationFromAstrobox(usb);
                readGroupsFromAstrobox(usb);
                readGroupsDescriptions(usb);
                readWeekEventsFromAstrobox(usb);
                readCalendarEventsFromAstrobox(usb);
                readSchedulesDescriptions(usb);
            }
            finally {
                usb.Stop();
            }
        }
        /// <summary>
        /// The group count is a byte, and groups are fetched by index from 0 to count-1. Each group
        /// becomes a Group with its address as id and Lamp as the lamp type index, with a new tab
        /// page, appended to the list.
        /// </summary>
        private void readGroupsFromAstrobox(USB usb) {
            try {
                byte groupsCount = usb.GetGroupsCount();
                for (byte i = 0; i < groupsCount; i++) {
                    Astrobox.Group group = usb.GetGroup(i);
                    Group newGroup = new Group(group.Adress, group.Lamp, this, language);
                    newGroup.createTabPageForGroup(newGroup.Id.ToString());
                    listOfGroups.Add(newGroup);
                }
            }
            catch {
                throw new Exception(languageClass.getErrorGroupsReadingText(language));
            }
        }
        /// <summary>
        /// Same collect-then-build process as loadSchedulesForWeek, but it takes WeekEvent records
        /// by index up to the device's count. The first event seen for a schedule supplies its day
        /// flags through Week.getDays.
        /// </summary>
        private void readWeekEventsFromAstrobox(USB usb) {
            List<GroupFromFile> groupsFromFile = new List<GroupFromFile>();
            try {
                ushort numberOfWeekEvents = usb.GetWeekEventsCount();
                for (ushort i = 0; i < numberOfWeekEvents; i++) {  //precitam vsetky eventy a ulozim ich ako WeekEvents
                    WeekEvent weekEvent = usb.GetWeekEvent(i);
                    int groupIndex = getIndexForGroupFromFileId(groupsFromFile, weekEvent.GroupAdress);
                    if (groupIndex >= 0) { //uz mam skupinu
                        int scheduleIndex = groupsFromFile[groupIndex].getIndexForSchedule(weekEvent.ScheduleID);
                        if (scheduleIndex >= 0) { //uz mam aj schedule
                            groupsFromFile[groupIndex].schedules[scheduleIndex].addIntervalForWeek(weekEvent);
                        }
                        else {  //schedule este nemam
                            // is12to12mode already holds the device's value here, because
                            // readDataFromAstrobox reads the configuration first.
                            ScheduleForGroup scheduleForGroup = new ScheduleForGroup(weekEvent.ScheduleID, weekEvent.Week.getDays(), is12to12mode);
                            scheduleForGroup.addIntervalForWeek(weekEvent);
                            groupsFromFile[groupIndex].schedules.Add(scheduleForGroup);
                        }
                    }
                    else {
                        GroupFromFile groupFromFile = new GroupFromFile(weekEvent.GroupAdress);
                        ScheduleForGroup scheduleForGroup = new ScheduleForGroup(weekEvent.ScheduleID, weekEvent.Week.getDays(), is12to12mode);
                        scheduleForGroup.addIntervalForWeek(weekEvent);
                        groupFromFile.schedules.Add(scheduleForGroup);
                        groupsFromFile.Add(groupFromFile);
                    }
                }

                //vytvorenie rozvrhov v skupinach
                foreach (GroupFromFile groupFromFile in groupsFromFile) {
                    foreach (ScheduleForGroup scheduleForGroup in groupFromFile.schedules) {
                        scheduleForGroup.intervals.Sort((i1, i2) => i1.StartTime.CompareTo(i2.StartTime));
                        // As with the file load, the name is a localized prefix plus the id until
                        // readSchedulesDescriptions replaces it.
                        Schedule schedule = new Schedule(language, languageClass.getHarmText(language) + scheduleForGroup.ID.ToString(), scheduleForGroup.ID, scheduleForGroup.days, this);
                        Group group = getGroupFromList(groupFromFile.ID);
                        group.addSchedule(schedule);
                        schedule.addIntervalsFromLoadedData(scheduleForGroup.intervals);
                    }
                }

                //Nastavenie deaktivacie dna v rozvrhu podla typu lampy
                foreach (Group group in listOfGroups) {
                    for (int i = 0; i < group.ListOfSchedules.Count; i++) { //na i-tej zozname je i-ty schedule
                        group.setCheckboxesForDaysAfterLoadingData(i);
                    }
                }
            }
            catch {
                throw new Exception(languageClass.getErrorSchedulesForWeekReadingText(language));
            }
        }
        /// <summary>
        /// Gathers CalendarEvent records per group and schedule, then builds each Schedule dated by
        /// its earliest sorted interval, as loadSchedulesForCalendar does.
        /// </summary>
        private void readCalendarEventsFromAstrobox(USB usb) {
            List<GroupFromFile> groupsFromFile = new List<GroupFromFile>();
            try {
                ushort numberOfCalendarEvents = usb.GetCalendarEventsCount();
                for (ushort i = 0; i < numberOfCalendarEvents; i++) { //precitam vsetky eventy a ulozim ich ako CalendarEvents
                    CalendarEvent calendarEvent = usb.GetCalendarEvent(i);
                    int groupIndex = getIndexForGroupFromFileId(groupsFromFile, calendarEvent.GroupAdress);
                    if (groupIndex >= 0) { //uz mam skupinu
                        int scheduleIndex = groupsFromFile[groupIndex].getIndexForSchedule(calendarEvent.ScheduleID);
                        if (scheduleIndex >= 0) { //uz mam aj schedule
                            groupsFromFile[groupIndex].schedules[scheduleIndex].addIntervalForCalendar(calendarEvent);
                        }
                        else {  //schedule este nemam
                            ScheduleForGroup scheduleForGroup = new ScheduleForGroup(calendarEvent.ScheduleID, is12to12mode);
                            scheduleForGroup.addIntervalForCalendar(calendarEvent);
                            groupsFromFile[groupIndex].schedules.Add(scheduleForGroup);
                        }
                    }
                    else {
                        GroupFromFile groupFromFile = new GroupFromFile(calendarEvent.GroupAdress);
                        ScheduleForGroup scheduleForGroup = new ScheduleForGroup(calendarEvent.ScheduleID, is12to12mode);
                        scheduleForGroup.addIntervalForCalendar(calendarEvent);
                        groupFromFile.schedules.Add(scheduleForGroup);
                        groupsFromFile.Add(groupFromFile);
                    }
                }

                //vytvorenie rozvrhov v skupinach
                foreach (GroupFromFile groupFromFile in groupsFromFile) {
                    foreach (ScheduleForGroup scheduleForGroup in groupFromFile.schedules) {
                        scheduleForGroup.intervals.Sort((i1, i2) => i1.StartTime.CompareTo(i2.StartTime));
                        // intervals[0] exists because a ScheduleForGroup is only created together
                        // with its first interval.
                        Schedule schedule = new Schedule(language, languageClass.getHarmText(language) + scheduleForGroup.ID.ToString(), scheduleForGroup.ID, scheduleForGroup.intervals[0].StartTime, this);
                        Group group = getGroupFromList(groupFromFile.ID);
                        group.addSchedule(schedule);
                        schedule.addIntervalsFromLoadedData(scheduleForGroup.intervals);
                    }
                }
            }
            catch {
                throw new Exception(languageClass.getErrorSchedulesForCalendarReadingText(language));
            }
        }
        /// <summary>
        /// Copies all five configuration values. is12to12mode must be set before the event readers
        /// create their helpers.
        /// </summary>
        private void readConfigurationFromAstrobox(USB usb) {
            try {
                Config configuration = usb.GetConfig();
                this.ledPreheatingTime = configuration.LED;
                this.hpsPreheatingTime = configuration.HPS;
                this.mhPreheatingTime = configuration.MH;
                this.is12to12mode = configuration.Is12to12Mode;
                this.isUsedDST = configuration.DST;
            }
            catch {
                throw new Exception(languageClass.getErrorConfigurationReadingText(language));
            }
        }
        /// <summary>
        /// Asks for one line at a time until the device returns the ENDOFFILE marker, which is not
        /// kept. The loop runs at least once because oneLine starts empty. Example: A, B, ENDOFFILE
        /// gives two lines, which are then parsed like GROUPDES.txt.
        /// </summary>
        private void readGroupsDescriptions(USB usb) {
            try {
                String oneLine = "";
                List<String> groupDescription = new List<string>();

                while(!oneLine.Equals("ENDOFFILE")){
                    oneLine = usb.GetGroupDescription();
                    if (!oneLine.Equals("ENDOFFILE")) groupDescription.Add(oneLine);
                }

                parseLoadedGroupsDescription(groupDescription.ToArray());
            }
            catch {
                throw new Exception(languageClass.getErrorGroupDescriptionReadingText(language));
            }
        }
        /// <summary>
        /// Same marker loop as readGroupsDescriptions. The collected lines are parsed like
        /// SCHEDDES.txt, so the schedules must already have been built from the events.
        /// </summary>
        private void readSchedulesDescriptions(USB usb) {
            try {
                String oneLine = "";
                List<String> scheduleDescription = new List<string>();

                while(!oneLine.Equals("ENDOFFILE")){
                    oneLine = usb.GetScheduleDescription();
                    if (!oneLine.Equals("ENDOFFILE")) scheduleDescription.Add(oneLine);
                }

                parseLoadedSchedulesDescription(scheduleDescription.ToArray());
            }
            catch {
                throw new Exception(languageClass.getErrorSchedulesDescriptionReadingText(language));
            }
        }







        //Pomocne triedy na pracu s nacitanymi datami

        private class GroupFromFile {
            /// <summary>
            /// Group id the collected schedules belong to. It is matched against listOfGroups when
            /// real Schedule objects are built.
            /// </summary>
            public byte ID = 0;
            /// <summary>
            /// Schedules are kept in the order their first event appears, which is the order they
            /// are added to the group.
            /// </summary>
            public List<ScheduleForGroup> schedules = new List<ScheduleForGroup>();
            public GroupFromFile(byte ID) {
                this.ID = ID;
            }
            /// <summary>
            /// Linear search by schedule id that returns -1 when the id is not present, so the
            /// caller creates a new ScheduleForGroup.
            /// </summary>
            public int getIndexForSchedule(int scheduleId) {
                for(int i=0;i<schedules.Count;i++){
                    if (schedules[i].ID == scheduleId) {
                        return i;
                    }
                }
                return -1;
            }
        }
        /// <summary>
        /// Collects one schedule's intervals during a load or read. The constructor used decides
        /// whether it is a calendar schedule or a week schedule with day flags.
        /// </summary>
        private class ScheduleForGroup {
            public int ID = 0;
            public List<Interval> intervals = new List<Interval>();     //Vsetky intervali, pre WEEN sa budu musiet este roztriedit pre jednotlive dni
            public bool[] days = new bool[7];                           //Dni aktivacie 
            public bool isDayForCalendar = false;                       //Ci sa pouziva kalendarovy alebo denny rozvrh
            /// <summary>
            /// Copied when the helper is created, so a later change to the settings flag does not
            /// affect intervals already being collected.
            /// </summary>
            bool is12to12mode = true;
            /// <summary>
            /// The calendar constructor sets isDayForCalendar, and the days array stays all false.
            /// </summary>
            public ScheduleForGroup(int ID, bool is12to12mode) {
                this.ID = ID;
                isDayForCalendar = true;
                this.is12to12mode = is12to12mode;
            }
            /// <summary>
            /// Stores the caller's days array itself, not a copy.
            /// </summary>
            public ScheduleForGroup(int ID, bool[] days, bool is12to12mode) {
                this.ID = ID;
                this.days = days;
                this.is12to12mode = is12to12mode;
            }
            /// <summary>
            /// Reads hour from field 0, minute from field 1 and intensity from field 10 of a
            /// WEEK.txt line. The two fixed dates exist only to order the times. Example in
            /// 12-to-12 mode: 05:30 gets 2.1.2014 and 19:00 gets 1.1.2014, so 19:00 sorts first.
            /// </summary>
            public void addIntervalForWeek(String line) {
                String[] parseLine = line.Split(';');
                int hour = Convert.ToInt32(parseLine[0]);
                int minute = Convert.ToInt32(parseLine[1]);
                int intenzity = Convert.ToInt32(parseLine[10]);

                DateTime actualInterval;
                // Without 12-to-12 mode every time gets 1.1.2014, so the intervals sort from
                // midnight to midnight.
                if (hour < 12 && is12to12mode) actualInterval = new DateTime(2014, 1, 2, hour, minute, 0); //2.1.2014 je Stvrtok
                else actualInterval = new DateTime(2014, 1, 1, hour, minute, 0);  //1.1.2014 je Streda

                intervals.Add(new Interval(actualInterval, intenzity));
            }
            /// <summary>
            /// Same date placement as the text version, using the hour, minute and Power of a
            /// device WeekEvent.
            /// </summary>
            public void addIntervalForWeek(WeekEvent weekEvent) {
                DateTime actualInterval;
                if (weekEvent.Hour < 12 && is12to12mode) actualInterval = new DateTime(2014, 1, 2, weekEvent.Hour, weekEvent.Minute, 0); //2.1.2014 je Stvrtok
                else actualInterval = new DateTime(2014, 1, 1, weekEvent.Hour, weekEvent.Minute, 0);  //1.1.2014 je Streda

                intervals.Add(new Interval(actualInterval, weekEvent.Power));
            }

            /// <summary>
            /// Reads day, month, year, hour and minute from fields 0–4 and intensity from field 6.
            /// An impossible date makes the DateTime constructor throw, and the caller reports it
            /// as a load error.
            /// </summary>
            public void addIntervalForCalendar(String line) {
                String[] parseLine = line.Split(';');
                int day = Convert.ToInt32(parseLine[0]);
                int month = Convert.ToInt32(parseLine[1]);
                int year = Convert.ToInt32(parseLine[2]);
                int hour = Convert.ToInt32(parseLine[3]);
                int minute = Convert.ToInt32(parseLine[4]);
                int intenzity = Convert.ToInt32(parseLine[6]);

                DateTime actualInterval = new DateTime(year, month, day, hour, minute, 0);
                // In 12-to-12 mode a morning event moves to the next calendar day. For example,
                // 10.3 06:00 becomes 11.3 06:00 and sorts after 10.3 20:00.
                if (actualInterval.Hour < 12 && is12to12mode) actualInterval = actualInterval.AddDays(1);
                intervals.Add(new Interval(actualInterval, intenzity));
            }
            /// <summary>
            /// Same shift as the text version, applied to the device's DateTime and Power.
            /// </summary>
            public void addIntervalForCalendar(CalendarEvent calendarEvent) {
                DateTime actualInterval = calendarEvent.DateTime;
                if (actualInterval.Hour < 12 && is12to12mode) actualInterval = actualInterval.AddDays(1);
                intervals.Add(new Interval(actualInterval, calendarEvent.Power));
            }
        }
    }
}
