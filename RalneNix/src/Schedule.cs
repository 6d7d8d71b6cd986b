/*
 * Holds one schedule: its id, name, language, weekday flags or single calendar date, and
 * control-mode flags, together with the WinForms tab page and graph panel that display it. The
 * constructors only store values. createTabPageForSchedule must run before any method that touches
 * the tab or the panel, because it builds the tab page, a gradient background panel and the
 * GraphPanel inside it, then links that panel back to this schedule. The weekday flags are read
 * from indexes 0 to 6: getDaysForSaving turns them into text for saving, and getWeek turns them
 * into an Astrobox.Week.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CustomControls;
using System.Drawing;

namespace RalneNix
{
    /// <summary>
    /// Marked serializable so instances can be processed by the .NET serialization formatters.
    /// </summary>
    [Serializable()]
    public class Schedule
    {
        /// <summary>
        /// Appended to the names of the tab page and background panel, so schedules with different
        /// ids get distinct control names.
        /// </summary>
        int id = 0;
        private string language;
        private List<Line> sepratationLines = new List<Line>();
        private List<IntervalLine> intervalLines = new List<IntervalLine>();
        private Languages languageClass = new Languages(true);   //przechowujemy klase odpowedzialna za obsluge jezykow, zeby nie tworzyc jej w pętli
        /// <summary>
        /// Stays null until createTabPageForSchedule runs. applyLanguage checks for that, but
        /// addIntervalsFromLoadedData does not.
        /// </summary>
        private GraphPanel graphPanel;
        private bool fixedControlModeActive = true;            //czy jest wlaczony tryb sterowanie twardäy
        private bool forcedMidnightModeActive = false;         //czy jest wlaczony tryb wymuszania pölnoca
        private ALVOTOSettings alvotoSettings;				//zmienna z danymi pozwalajäymi poprawnie rysowaä wykres
        private int indexOfSelectedTypeLamp;                    //ustawienia indeksu okreälającego type lampy z którą wykres odniesiony
        private string name;                                    //nazwa wykresu
        private string description = "";                        //opis wykresu
        private TabPage tabPage;                                //element tej zakladki
        /// <summary>
        /// Each index from 0 to 6 holds one day's flag. getDaysForSaving and getWeek read all
        /// seven, so any replacement array must be non-null and have at least seven elements.
        /// </summary>
        private bool[] usedDays = new bool[7];                  //alokujemy tablice od razu, zeby byla dostepna przy pozniejszej zmianie dni
        private bool[] blockedDays = new bool[7];               //tablica zawierajätak zablokowane dni, w ktörych nie bödzie uwzgledniane, jeäli jakiä harmonogram
                                                                //jest override'ojäcy dany dzieä
        private bool isUsedParticularDaySchedule = false;       //czy nie ma ustawien dla dnia a jest ustawiony dla konkretnej daty
        /// <summary>
        /// Only the date constructor sets this together with isUsedParticularDaySchedule; the other
        /// constructors leave it at its default.
        /// </summary>
        private DateTime dateFromCalendar;                      //datä ustawia w tabel pojedynczych rozkladów
        private GradientPanelCustom backPanel;                  //panel tla calej grafiki
        private bool isComplete = false;                        //czy rozklad jazdy jest kompletny

        //wlasciwosci klasy
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public List<Line> SepratationLines
        {
            get { return sepratationLines; }
            set { sepratationLines = value; }
        }
        public List<IntervalLine> IntervalLines
        {
            get { return intervalLines; }
            set { intervalLines = value; }
        }
        public string Language
        {
            get { return language; }
            set { language = value; }
        }
        public GraphPanel GraphPanel
        {
            get { return graphPanel; }
            set { graphPanel = value; }
        }
        public bool FixedControlModeActive
        {
            get { return fixedControlModeActive; }
            set { fixedControlModeActive = value; }
        }
        public bool ForcedMidnightModeActive
        {
            get { return forcedMidnightModeActive; }
        }
        public int IndexOfSelectedTypeLamp
        {
            get { return indexOfSelectedTypeLamp; }
            set { indexOfSelectedTypeLamp = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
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
        public bool[] UsedDays
        {
            get { return usedDays; }
            set { usedDays = value; }
        }
        public bool[] BlockedDays
        {
            get { return blockedDays; }
            set { blockedDays = value; }
        }
        public bool IsUsedParticularDaySchedule
        {
            get { return isUsedParticularDaySchedule; }
            set { isUsedParticularDaySchedule = value; }
        }
        public DateTime DateFromCalendar            //datä ustawia w tabel pojedynczych rozkladów
        {
            get { return dateFromCalendar; }
            set { dateFromCalendar = value; }
        }
        public bool IsComplete                      //czy rozklad jazdy jest kompletny
        {
            get { return isComplete; }
            set { isComplete = value; }
        }

        /// <summary>
        /// Leaves alvotoSettings null, and a graph panel built later receives that null.
        /// </summary>
        public Schedule() { }

        //konstruktor
        public Schedule(string language, string name, int scheduleId, ALVOTOSettings alvotoSettings)
        {
            // usedDays keeps its initializer here, an all-false seven-element array, so no day
            // starts selected.
            this.fixedControlModeActive = true;
            this.forcedMidnightModeActive = false;
            this.indexOfSelectedTypeLamp = 0;
            this.language = language;
            this.name = name;
            this.id = scheduleId;
            this.alvotoSettings = alvotoSettings;
            // graphPanel is still null at this point, so the language only reaches a panel when
            // createTabPageForSchedule calls applyLanguage again.
            applyLanguage();
        }
        //konstruktor
        public Schedule(string language, string name, int scheduleId, bool[] usedDays, ALVOTOSettings alvotoSettings)
        {
            this.fixedControlModeActive = true;
            this.forcedMidnightModeActive = false;
            this.indexOfSelectedTypeLamp = 0;
            this.language = language;
            this.name = name;
            this.id = scheduleId;
            // Stores the caller's array reference, so changes made through either reference are
            // seen by both.
            this.usedDays = usedDays;
            this.alvotoSettings = alvotoSettings;
            applyLanguage();
        }
        //konstruktor z danym dniem
        public Schedule(string language, string name, int scheduleId, DateTime dateFromCalendar, ALVOTOSettings alvotoSettings)
        {
            this.fixedControlModeActive = true;
            this.forcedMidnightModeActive = false;
            this.indexOfSelectedTypeLamp = 0;
            this.language = language;
            this.name = name;
            this.id = scheduleId;
            // Marks this as a single-date schedule, while usedDays stays all false.
            this.isUsedParticularDaySchedule = true;
            this.dateFromCalendar = dateFromCalendar;
            this.alvotoSettings = alvotoSettings;
            applyLanguage();
        }
        //metoda aplikujaca zmiany jezykowe
        private void applyLanguage()
        {
            // The guard is needed because the constructors and changeLanguage can run before the
            // panel exists. The stored language is applied once createTabPageForSchedule calls
            // this method.
            if (graphPanel != null)
                graphPanel.applyLanguage(language);
        }
        //metoda do zmiany jezyka
        public void changeLanguage(string language)
        {
            // The field is updated even when there is no panel, so a later
            // createTabPageForSchedule picks up the new language.
            this.language = language;
            applyLanguage();
        }
        //tworzy zakladke dla danego harmonogramu
        public void createTabPageForSchedule()
        {
            // Each call builds fresh controls and overwrites the tab, background panel and graph
            // panel references. For example, id 7 gives the name "tabPageSch_7" here and
            // "panelSchd_7" below.
            tabPage = new TabPage();
            tabPage.Location = new System.Drawing.Point(4, 22);
            tabPage.Name = "tabPageSch_" + this.id;
            tabPage.Padding = new System.Windows.Forms.Padding(3);
            tabPage.Size = new System.Drawing.Size(730, 50);
            tabPage.Text = name;
            tabPage.UseVisualStyleBackColor = false;
            tabPage.BackColor = Color.WhiteSmoke;
            //dodajemy panel na którym bedziemy pracowac
            backPanel = new GradientPanelCustom();
            // Dock Fill makes the panel fill the tab page's client area, so the Location and Size
            // set below act only as starting values.
            backPanel.Dock = DockStyle.Fill;
            backPanel.Location = new Point(3, 3);
            backPanel.Name = "panelSchd_" + this.id;
            backPanel.Size = new Size(724, 44);
            backPanel.BorderColor = Color.Silver;
            backPanel.BorderWidth = 0;
            backPanel.CenterPoint_X = 50;
            backPanel.CenterPoint_Y = 50;
            backPanel.GradientColorEnd = Color.Gainsboro;
            backPanel.GradientColorStart = Color.WhiteSmoke;
            backPanel.GradientMode = GradientMode.LeftRight;
            backPanel.BlendEnabled = true;
            backPanel.BlendFactor01 = 0;
            backPanel.BlendFactor02 = 10;
            backPanel.BlendFactor03 = 20;
            backPanel.BlendFactor04 = 30;
            backPanel.BlendFactor05 = 40;
            backPanel.BlendFactor06 = 50;
            backPanel.BlendFactor07 = 60;
            backPanel.BlendFactor08 = 70;
            backPanel.BlendFactor09 = 80;
            backPanel.BlendFactor10 = 90;
            backPanel.Image = null;
            backPanel.ImageLocation = new System.Drawing.Point(0, 0);
            backPanel.RoundCornerRadius = 0;
            backPanel.ShadowOffSet = 0;
            backPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tabPage.Controls.Add(backPanel);

            // This must come after backPanel is created, because initializeGraphPanel adds the
            // graph panel to backPanel's controls.
            initializeGraphPanel();     //inicjalizujemy graf panel

            // The panel first gets a new fixed-control schedule, then its back-reference to this
            // schedule, and only then runs the day-selection check, so that check runs with the
            // link already set.
            graphPanel.createNewFixedControlSchedule();
            graphPanel.Schedule = this;
            graphPanel.checkIfSomeDayIsSelected();
            // Now that graphPanel exists, this call actually pushes the stored language to it.
            applyLanguage();
        }
        //inicjuje panel do grafiki
        private void initializeGraphPanel()
        {
            //ustawiamy graphPanel
            graphPanel = new GraphPanel(true, alvotoSettings);
            graphPanel.AddSeparationLineRadioButtonChecked = true;
            graphPanel.AutoScroll = true;
            graphPanel.BackColor = System.Drawing.Color.Transparent;
            graphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            graphPanel.EditIntervalsRadioButtonChecked = false;
            graphPanel.FixedControlRadioButtonChecked = true;
            graphPanel.ForcedMidnightRadioButtonChecked = false;
            // The panel's line lists start as null instead of receiving this schedule's
            // SepratationLines and IntervalLines.
            graphPanel.IntervalLines = null;
            graphPanel.IsNewScheduletWithoutChanges = true;
            graphPanel.IsOpenedSimulationMode = false;
            graphPanel.Location = new System.Drawing.Point(0, 0);
            graphPanel.Name = "graphPanel";
            graphPanel.SeparationLines = null;
            // Because Dock is Fill, this size is replaced by backPanel's client area once the
            // panel is docked.
            graphPanel.Size = new System.Drawing.Size(1129, 400);
            graphPanel.TabIndex = 17;
            backPanel.Controls.Add(graphPanel);
        }       
        //metoda zwaraca dni w tablicy do zapisu
        public string getDaysForSaving()
        {
            // Appends one digit and a semicolon per day. For example, flags
            // true,false,true,false,false,false,false give "1;0;1;0;0;0;0;". The result is always
            // 14 characters long and ends with a semicolon.
            string s = "";
            for (int i = 0; i < 7; i++)
            {
                if (usedDays[i])
                    s = s + "1" + ";";
                else
                    s = s + "0" + ";";
            }
            return s;
        }
        //dodajemy wczytane przedzialy czasowe
        public void addIntervalsFromLoadedData(List<Interval> intervals)
        {
            // Hands the intervals straight to the graph panel, so createTabPageForSchedule must
            // have run first; otherwise graphPanel is null and this throws NullReferenceException.
            graphPanel.makeLoadedScheduleForALVOTO(intervals);
        }
        //metoda odpowiedzialna za zmiane nazwy harmonogramu
        public void changeNameOfSchedule(string newName)
        {
            // Keeps the stored name and the tab caption in step. tabPage must already exist,
            // otherwise assigning its Text throws.
            name = newName;
            tabPage.Text = newName;
        }
        //metoda pomocnicza - zwraca obiekt weeeka
        public Astrobox.Week getWeek()
        {
            // Passes the seven flags to Astrobox.Week in index order 0 to 6, with no remapping.
            return new Astrobox.Week(usedDays[0], usedDays[1], usedDays[2], usedDays[3], usedDays[4], usedDays[5], usedDays[6]);
        }
    }
}
