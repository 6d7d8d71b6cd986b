/*
 * Maps a language name to the display text for menus, buttons, table headers, popups, status lines
 * and error reports. There is one public method per text, and a switch inside each picks among
 * four named languages or a default. Most methods take only the language. Some also take a device
 * name, port name, path or number and build the text by string concatenation, and the popup
 * methods return new string arrays with one element per displayed line. The only shared state is
 * the device-name field behind DeviceName, which messages without a device parameter read at call
 * time, so DeviceName should be assigned before those texts are fetched.
 */
using System;
using System.Linq;

namespace RalneNix
{
    /// <summary>
    /// Supplies every user-facing text of the application. Each method takes the language name and
    /// returns that language's text. Matching is exact and case-sensitive, so only "Slovak",
    /// "English", "Russian" and "Czech" select a language. Anything else, including null, falls to
    /// the default branch, which returns Slovak text. When a text is added, every method needs all
    /// five branches, or a language silently shows the fallback.
    /// </summary>
    public class Languages
    {
        /// <summary>
        /// Set only by the constructor. Nothing else in this class reads it.
        /// </summary>
        private bool isBriletorVersion;
        /// <summary>
        /// Reads and writes the deviceName field directly with no check. A null or empty value is
        /// stored as it is and then shows up as empty text wherever a message concatenates the
        /// field.
        /// </summary>
        public string DeviceName
        {
            get { return deviceName; }
            // Assigning here does not change strings already handed out. Only texts built after
            // the assignment carry the new name, because every getter concatenates the field again
            // on each call.
            set { deviceName = value; }
        }
        /// <summary>
        /// Starting value of DeviceName. Messages that take no device-name argument insert this
        /// field, so changing DeviceName changes them all at their next call.
        /// </summary>
        private string deviceName = "Astrobox";


        /// <summary>
        /// Stores the flag and nothing else. The device name keeps its initial value until
        /// DeviceName is assigned, so the device-name texts are correct right after construction
        /// without any further setup call.
        /// </summary>
        public Languages(bool isBriletorVersion)
        {
            this.isBriletorVersion = isBriletorVersion;
        }

        /// <summary>
        /// The version number appears once in each of the five branches. A version bump has to edit
        /// all of them, or some languages keep showing the old number.
        /// </summary>
        public string getVersionLabel(string language)
        {
            // The Russian arm returns the same text as the English arm, so only Slovak, English
            // and Czech differ in the word before the number.
            switch (language)
            {
                case "Slovak":
                    return "Verzia 1.0.1.9";
                case "English":
                    return "Version 1.0.1.9";
                case "Russian":
                    return "Version 1.0.1.9";
                case "Czech":
                    return "Verze 1.0.1.9";
                // Null, an empty string or a differently cased key such as "slovak" lands here and
                // gets the same text as the Slovak arm.
                default:
                    return "Verzia 1.0.1.9";
            }
        }

        #region Menu

        /// <summary>
        /// Caption of the top-level file menu. Each of the four named languages has its own word,
        /// and the default repeats the Slovak one.
        /// </summary>
        public string getFileToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Súbor";
                case "English":
                    return "File";
                case "Russian":
                    return "Файл";
                case "Czech":
                    return "Soubor";
                default:
                    return "Súbor";
            }
        }

        /// <summary>
        /// Caption for starting from fresh settings. The Russian arm returns the English words, so
        /// with Russian selected this item stays in English.
        /// </summary>
        public string getTextForNewSettings(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nové nastavenia";
                case "English":
                    return "New settings";
                case "Russian":
                    return "New settings";
                case "Czech":
                    return "Nové nastavení";
                default:
                    return "Nové nastavenia";
            }
        }

        /// <summary>
        /// Caption for the menu item that ends the program. Russian has its own word here, unlike
        /// several neighbouring items that reuse the English text.
        /// </summary>
        public string getCloseToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Koniec";
                case "English":
                    return "Close";
                case "Russian":
                    return "Выход";
                case "Czech":
                    return "Konec";
                default:
                    return "Koniec";
            }
        }

        /// <summary>
        /// Caption of the settings menu. All four named languages have their own word, and the
        /// default gives the Slovak one.
        /// </summary>
        public string getSettingsToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenia";
                case "English":
                    return "Settings";
                case "Russian":
                    return "Настройки";
                case "Czech":
                    return "Nastavení";
                default:
                    return "Nastavenia"; 
            }
        }

        /// <summary>
        /// Caption of the view menu. Slovak and Czech differ only in the accent on the last letter,
        /// and English gives "View".
        /// </summary>
        public string getZobrazitToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zobraziť";
                case "English":
                    return "View";
                case "Russian":
                    return "Показать";
                case "Czech":
                    return "Zobrazit";
                default:
                    return "Zobraziť"; 
            }
        }
                /// <summary>
                /// Caption for choosing the interface language. The names of the languages offered
                /// come from getSlovakLanguageText and its three siblings further down, not from
                /// this method.
                /// </summary>
                public string getLanguageToolStripMenuItem1Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Výber jazyka";
                case "English":
                    return "Language selection";
                case "Russian":
                    return "Выбор языка";
                case "Czech":
                    return "Výběr jazyka";
                default:
                    return "Výber jazyka";
            }
        }

        /// <summary>
        /// Caption of the configuration menu. The Russian arm reuses the English word, while Slovak
        /// and Czech spell the word each in their own way.
        /// </summary>
        public string getConfigurationToolstripmenuitemtext(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Konfigurácia";
                case "English":
                    return "Configuration";
                case "Russian":
                    return "Configuration";
                case "Czech":
                    return "Konfigurace";
                default:
                    return "Konfigurácia";
            }
        }
        /// <summary>
        /// Caption for the item that sets the lamp preheating time. Slovak and Czech give a full
        /// phrase, and the Russian arm reuses the English phrase.
        /// </summary>
        public string getPreheatingSettingsToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie dĺžky predohrevu svietidiel";
                case "English":
                    return "Setting of lamps preheating time";
                case "Russian":
                    return "Setting of lamps preheating time"; 
                case "Czech":
                    return "Nastavení doby předehřevu svítidel";
                default:
                    return "Nastavenie dĺžky predohrevu svietidiel";
            }
        }

        /// <summary>
        /// Caption of the schedule mode menu. Slovak, Czech and the default return the same
        /// literal, and Russian reuses the English words.
        /// </summary>
        public string getScheduleModeToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Režim harmonogramu";
                case "English":
                    return "Schedule mode";
                case "Russian":
                    return "Schedule mode";
                case "Czech":
                    return "Režim harmonogramu";
                default:
                    return "Režim harmonogramu";
            }
        }

        /// <summary>
        /// The schedule-mode labels are the same in every language. The switch is kept so that all
        /// getters share one calling pattern.
        /// </summary>
        public string getMode12to12ToolStripMenuItemText(string language)
        {
            // Because every arm returns one literal, a null or unknown language gives exactly the
            // same result as a known one.
            switch (language)
            {
                case "Slovak":
                    return "12h-12h";
                case "English":
                    return "12h-12h";
                case "Russian":
                    return "12h-12h";
                case "Czech":
                    return "12h-12h";
                default:
                    return "12h-12h";
            }
        }

        /// <summary>
        /// Like the 12h-12h label, every arm returns one literal, so the result does not depend on
        /// the language at all. The two labels differ only in the hour span they show.
        /// </summary>
        public string getMode00to24ToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "00h-24h";
                case "English":
                    return "00h-24h";
                case "Russian":
                    return "00h-24h";
                case "Czech":
                    return "00h-24h";
                default:
                    return "00h-24h";
            }
        }

      
        /// <summary>
        /// Caption of the tools menu. Slovak and Czech happen to use the same word, so those two
        /// arms and the default return one literal.
        /// </summary>
        public string getToolsToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nástroje";
                case "English":
                    return "Tools";
                case "Russian":
                    return "Инструменты";
                case "Czech":
                    return "Nástroje";
                default:
                    return "Nástroje";
            }
        }
        /// <summary>
        /// Caption for immediate dimming. English and Russian both read "Direct dimming", while
        /// Slovak and Czech use their own word for regulation.
        /// </summary>
        public string getRegulationToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Okamžitá regulácia";
                case "English":
                    return "Direct dimming";
                case "Russian":
                    return "Direct dimming";
                case "Czech":
                    return "Okamžitá regulace";
                default:
                    return "Okamžitá regulácia";
            }
        }



        /// <summary>
        /// Caption of the help menu. All four named languages have their own word here.
        /// </summary>
        public string getHelpToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pomocník";
                case "English":
                    return "Help";
                case "Russian":
                    return "Помощь";
                case "Czech":
                    return "Nápověda";
                default:
                    return "Pomocník";
            }
        }

        /// <summary>
        /// Caption for opening the user guide. Slovak and Czech share the same word, and Russian
        /// has its own.
        /// </summary>
        public string getGuideToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Návod";
                case "English":
                    return "Guide";
                case "Russian":
                    return "Руководство";
                case "Czech":
                    return "Návod";
                default:
                    return "Návod";
            }
        }

        /// <summary>
        /// Returns exactly the same five strings as getOAplikaciiToolStripMenuItemText near the end
        /// of the class. A change to one leaves the other as it was, so both have to be edited to
        /// keep them equal.
        /// </summary>
        public string getAboutToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "O programe";
                case "English":
                    return "About";
                case "Russian":
                    return "О программе"; 
                case "Czech":
                    return "O programu";
                default:
                    return "O programe";
            }
        }
        #endregion Menu

        #region MainForm items
        /// <summary>
        /// Button caption for loading settings from a local folder. The Russian arm reuses the
        /// English words.
        /// </summary>
        public string getLoadSettingsButtonCustomText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Načítať nastavenia";
                case "English":
                    return "Load settings";
                case "Russian":
                    return "Load settings";
                case "Czech":
                    return "Načíst nastavení";
                default:
                    return "Načítať nastavenia";
            }
        }
        /// <summary>
        /// Button caption for saving settings. It pairs with the load caption above, and Russian
        /// again reuses English.
        /// </summary>
        public string getSaveSettingsButtonCustomText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť nastavenia";
                case "English":
                    return "Save settings";
                case "Russian":
                    return "Save settings";
                case "Czech":
                    return "Uložit nastavení";
                default:
                    return "Uložiť nastavenia";
            }
        }
        /// <summary>
        /// The deviceName parameter hides the DeviceName field, so this text shows the caller's
        /// value, not the stored one. The "\n" splits the button caption over two lines. Slovak and
        /// Czech put the name on the second line, English and Russian put it on the first.
        /// </summary>
        public string getConnectToAstroboxButtonCustomText(string language, string deviceName)
        {
            // For example, with deviceName "X" English gives "Connect to X", a line break and
            // "device". A null name leaves "Connect to " followed by the break, because
            // concatenating a null string adds nothing.
            switch (language)
            {
                case "Slovak":
                    return "Pripojiť k jednotke\n" + deviceName;
                case "English":
                    return "Connect to " + deviceName + "\ndevice";
                case "Russian":
                    return "Connect to " + deviceName + "\ndevice";
                case "Czech":
                    return "Připojit k jednotce\n" + deviceName;
                default:
                    return "Pripojiť k jednotke\n" + deviceName;
            }
        }
        /// <summary>
        /// Caption for reading the settings out of the device, as distinct from loading them from a
        /// folder. Russian reuses the English words.
        /// </summary>
        public string getReadDataFromAstroboxButtonCustomText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyčítať nastavenia";
                case "English":
                    return "Read settings";
                case "Russian":
                    return "Read settings";
                case "Czech":
                    return "Vyčítat nastavení";
                default:
                    return "Vyčítať nastavenia";
            }
        }
        /// <summary>
        /// Caption for sending the settings to the device. It mirrors the read caption above.
        /// </summary>
        public string getSendDataToAstroboxButtonCustomText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslať nastavenia";
                case "English":
                    return "Send settings";
                case "Russian":
                    return "Send settings";
                case "Czech":
                    return "Odeslat nastavení";
                default:
                    return "Odoslať nastavenia";
            }
        }


        /// <summary>
        /// Returns only the bare verb in each language. getAddGroupText and getAddScheduleText use
        /// the same verb with an object noun added.
        /// </summary>
        public string getAddSeparationLineRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pridať";
                case "English":
                    return "Add";
                case "Russian":
                    return "Добавить";
                case "Czech":
                    return "Přidat";
                default:
                    return "Pridať";
            }
        }
        /// <summary>
        /// Radio button caption for editing intervals. Every named language has its own word, and
        /// the default gives the Slovak one.
        /// </summary>
        public string getEditIntervalsRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Editovať";
                case "English":
                    return "Edit";
                case "Russian":
                    return "Редактировать"; 
                case "Czech":
                    return "Editovat";
                default:
                    return "Editovať";
            }
        }
        /// <summary>
        /// The Slovak, Russian and Czech words are the same as in getRemoveSLMenuItemText. English
        /// says "Delete" here but "Remove" there.
        /// </summary>
        public string getDeleteIntervalsRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odstrániť";
                case "English":
                    return "Delete";
                case "Russian":
                    return "Удалить"; 
                case "Czech":
                    return "Odstranit";
                default:
                    return "Odstrániť";
            }
        }
        /// <summary>
        /// Only the Russian arm differs. Slovak, English, Czech and the default all return the same
        /// word.
        /// </summary>
        public string getIntervalLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Interval";
                case "English":
                    return "Interval";
                case "Russian":
                    return "Интервал";
                case "Czech":
                    return "Interval";
                default:
                    return "Interval";
            }
        }
        /// <summary>
        /// Row0 to Row4 are the headers of the schedule table's rows, in index order. The units in
        /// brackets tell the user how to read each row's values.
        /// </summary>
        public string getRow0HeaderText(string language)
        {
            // Slovak, English and Czech return a lower-case word, while the Russian header starts
            // with a capital letter.
            switch (language)
            {
                case "Slovak":
                    return "interval";
                case "English":
                    return "interval";
                case "Russian":
                    return "Интервал"; 
                case "Czech":
                    return "interval";
                default:
                    return "interval";
            }
        }
        /// <summary>
        /// Every language shows the duration in minutes, marked by the bracket after the word.
        /// Russian also puts a full stop after its abbreviation inside the bracket.
        /// </summary>
        public string getRow1HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "trvanie [min]";
                case "English":
                    return "duration [min]";
                case "Russian":
                    return "длина [мин.]"; 
                case "Czech":
                    return "trvání [min]";
                default:
                    return "trvanie [min]";
            }
        }
        /// <summary>
        /// The bracket "[%]" is the same in every language, so only the word before it changes.
        /// </summary>
        public string getRow2HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "úspora [%]";
                case "English":
                    return "saving [%]";
                case "Russian":
                    return "Экономия [%]";
                case "Czech":
                    return "úspora [%]";
                default:
                    return "úspora [%]";
            }
        }
        /// <summary>
        /// Same "[%]" bracket as row 2. Rows 2 and 3 are both percentages and differ only in the
        /// word shown.
        /// </summary>
        public string getRow3HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "príkon [%]";
                case "English":
                    return "power [%]";
                case "Russian":
                    return "мощность [%]";
                case "Czech":
                    return "příkon [%]";
                default:
                    return "príkon [%]";
            }
        }
        /// <summary>
        /// English and Russian add an hour unit here. Slovak and Czech give only the range words.
        /// </summary>
        public string getRow4HeaderText(string language)
        {
            // Russian ends with a bracketed word for hour, where English uses the single letter
            // "h".
            switch (language)
            {
                case "Slovak":
                    return "od - do";
                case "English":
                    return "from - to [h]";
                case "Russian":
                    return "от - до [час]";
                case "Czech":
                    return "od - do";
                default:
                    return "od - do";
            }
        }
        /// <summary>
        /// English returns a three-letter abbreviation and Russian an abbreviation with a full
        /// stop, while Slovak and Czech give the full word. The label width therefore varies with
        /// the language.
        /// </summary>
        public string getAverageLabel(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priemer";
                case "English":
                    return "AVG";
                case "Russian":
                    return "Средн.";
                case "Czech":
                    return "Průměr";
                default:
                    return "Priemer";
            }
        }

        /// <summary>
        /// Returns a new two-element array on each call. Element 0 and element 1 are the two lines
        /// of the popup, so callers can index them directly. The array length never depends on the
        /// language.
        /// </summary>
        public string[] getMessageForShowPopUpForRestrictionOfIntenzity(string language)
        {
            // Both slots are filled in every arm before the return, so neither element is ever
            // null whatever the language.
            string[] text = new string[2];
            switch (language)
            {
                case "Slovak":
                    text[0] = "Regulácia v požadovanej oblasti";
                    text[1] = "nie je pre svetelný zdroj povolená.";
                    return text;
                case "English":
                    text[0] = "Dimming of this light source(s)";
                    text[1] = "in the selected area is not allowed.";
                    return text;
                case "Russian":
                    text[0] = "Управление источником света";
                    text[1] = "в данной области не разрешено."; 
                    return text;
                case "Czech":
                    text[0] = "Regulace v požadované oblasti";
                    text[1] = "není pro světelný zdroj povolena.";
                    return text;
                // Null and unknown languages get the Slovak pair, filled into the same fresh
                // array.
                default:
                    text[0] = "Regulácia v požadovanej oblasti";
                    text[1] = "nie je pre svetelný zdroj povolená.";
                    return text;
            }
        }

        /// <summary>
        /// Returns a new four-element array holding the popup's lines in order. The limit is turned
        /// into text with int.ToString under the current culture. For example, with 15 the English
        /// line 2 reads "Intensity must be greater than 15". Slovak and Czech end line 2 with their
        /// word for "or", while English and Russian start line 3 with it. A translation that moves
        /// this word has to keep the four lines reading as one sentence.
        /// </summary>
        public string[] getMessageForShowPopUpForRestrictionOfIntenzityForTable(string language, int realRestrictionOfIntenzity)
        {
            // Every arm fills all four slots before returning, so no element is left null whatever
            // the language.
            string[] text = new string[4];
            switch (language)
            {
                case "Slovak":
                    text[0] = "Regulácia v požadovanej oblasti";
                    text[1] = "nie je pre svetelný zdroj povolená.";
                    // With a limit of 50 this line reads "Intenzita musí byť väčšia ako 50 alebo",
                    // and the sentence goes on in text[3].
                    text[2] = "Intenzita musí byť väčšia ako " + realRestrictionOfIntenzity.ToString() + " alebo";
                    text[3] = "môže mať hodnotu 0 (svietidlo vypnuté).";
                    return text;
                case "English":
                    text[0] = "Dimming of this light source(s)";
                    text[1] = "in the selected area is not allowed.";
                    // Here the limit ends the line, and the word for "or" starts text[3] instead.
                    text[2] = "Intensity must be greater than " + realRestrictionOfIntenzity.ToString();
                    text[3] = "or may be switched to Standby mode (value = 0)";
                    return text;
                case "Russian":
                    // The Russian first line ends with a space, which the other arms do not have.
                    // It shows only where the lines are joined with no separator.
                    text[0] = "Управление источником света ";
                    text[1] = "в данной области не разрешено.";
                    text[2] = "Интенсивность должна быть больше чем " + realRestrictionOfIntenzity.ToString();
                    text[3] = "или может быть равна 0 (светильник выключен)";
                    return text;
                case "Czech":
                    text[0] = "Regulace v požadované oblasti";
                    text[1] = "není pro světelný zdroj povolena.";
                    text[2] = "Intenzita musí být větší než " + realRestrictionOfIntenzity.ToString() + " nebo";
                    text[3] = "může mít hodnotu 0 (svítidlo vypnuto).";
                    return text;
                default:
                    text[0] = "Regulácia v požadovanej oblasti";
                    text[1] = "nie je pre svetelný zdroj povolená.";
                    text[2] = "Intenzita musí byť väčšia ako " + realRestrictionOfIntenzity.ToString() + " alebo";
                    text[3] = "môže mať hodnotu 0 (svietidlo vypnuté).";
                    return text;
            }
        }
        /// <summary>
        /// Returns a new two-element array with one popup line per element.
        /// </summary>
        public string[] getMessageForShowPopUpForWrongInputIntoTable(string language)
        {
            // Both elements are set in every arm. The English second line speaks of integers,
            // while the other languages name natural numbers.
            string[] text = new string[2];
            switch (language)
            {
                case "Slovak":
                    text[0] = "Chybne zadaný údaj do tabuľky.";
                    text[1] = "Je možné zadať iba prirodzené čísla.";
                    return text;
                case "English":
                    text[0] = "Incorrect entry to the table.";
                    text[1] = "It is possible insert only integers.";
                    return text;
                case "Russian":
                    text[0] = "Неправильная запись в таблице.";
                    text[1] = "Вводить можно только натуральные числа.";
                    return text;
                case "Czech":
                    text[0] = "Chybně zadaný údaj do tabulky.";
                    text[1] = "Je možné zadat pouze přirozená čísla.";
                    return text;
                default:
                    text[0] = "Chybne zadaný udaj do tabuľky.";
                    text[1] = "Je možné zadať iba prirodzené čísla.";
                    return text;
            }
        }
        /// <summary>
        /// Returns a new two-element array with one popup line per element.
        /// </summary>
        public string[] getMessageForShowPopUpForMaximumOfRealIntervals(string language)
        {
            // Both lines are set in every arm. The first ends with a comma, so the pair reads as
            // one sentence when the lines are shown one under the other.
            string[] text = new string[2];
            switch (language)
            {
                case "Slovak":
                    text[0] = "Nie je možné nastaviť dĺžku intervalu,";
                    text[1] = "lebo bol presiahnutý ich maximálny počet.";
                    return text;
                case "English":
                    text[0] = "Cannot set up length of interval,";
                    text[1] = "because of exceeding their max number.";
                    return text;
                case "Russian":
                    text[0] = "Невозможно установить длину интервала,";
                    text[1] = "поскольку превышено максимальное кол-во интервалов.";
                    return text;
                case "Czech":
                    text[0] = "Nelze nastavit délku intervalu,";
                    text[1] = "neboť byl překročen jejich maximální počet.";
                    return text;
                default:
                    text[0] = "Nie je možné nastaviť dĺžku intervalu,";
                    text[1] = "lebo bol presiahnutý ich maximálny počet.";
                    return text;
            }
        }
        /// <summary>
        /// Returns a new two-element array with one popup line per element.
        /// </summary>
        public string[] getMessageForshowPopUpForMaximumOfRealIntervalsDuringChangingLines(string language)
        {
            // Same two-line shape as getMessageForShowPopUpForMaximumOfRealIntervals, but the
            // wording refers to making an interval longer. The Russian first line has no trailing
            // comma, while the other arms keep one.
            string[] text = new string[2];
            switch (language)
            {
                case "Slovak":
                    text[0] = "Nie je možné nastaviť väčšiu dĺžku intervalu,";
                    text[1] = "z dôvodu obmedzenia ich maximálného počtu.";
                    return text;
                case "English":
                    text[0] = "Cannot set up actual length of interval,";
                    text[1] = "due to limitation of their maximal number.";
                    return text;
                case "Russian":
                    text[0] = "Невозможно установить более длительный интервал";
                    text[1] = "из-за ограничения максимального количества интервалов."; 
                    return text;
                case "Czech":
                    text[0] = "Nelze nastavit větší délku intervalu,";
                    text[1] = "z důvodu omezení jejich maximálního počtu.";
                    return text;
                default:
                    text[0] = "Nie je možné nastaviť väčšiu dĺžku intervalu,";
                    text[1] = "z dôvodu obmedzenia ich maximálného počtu.";
                    return text;
            }
        }


        /// <summary>
        /// Label placed before the day choices. Every arm ends with a colon, and the Russian arm
        /// reuses the English text.
        /// </summary>
        public string getDaysSelectionText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Výber dní:";
                case "English":
                    return "Days selection:";
                case "Russian":
                    return "Days selection:";
                case "Czech":
                    return "Výběr dnů:";
                default:
                    return "Výber dní:";
            }
        }
        /// <summary>
        /// Day numbers run from 1 for Monday to 7 for Sunday. Any other value, such as 0 or 8,
        /// returns the empty string in every language instead of throwing. Callers that pass a day
        /// index of DayOfWeek type have to map Sunday, which is 0 there, to 7 themselves.
        /// </summary>
        public string getDayText(string language, int day)
        {
            // The outer switch picks the language and the inner one the day. For example,
            // ("English", 3) gives "Wednesday", and ("German", 3) goes to the outer default and
            // gives the Slovak word for Wednesday.
            switch (language)
            {
                case "Slovak":
                    switch (day)
                    {
                        case 1:
                            return "Pondelok";
                        case 2:
                            return "Utorok";
                        case 3:
                            return "Streda";
                        case 4:
                            return "Štvrtok";
                        case 5:
                            return "Piatok";
                        case 6:
                            return "Sobota";
                        case 7:
                            return "Nedeľa";
                        default:
                            return "";
                    }
                // Numbering starts at Monday, so 6 and 7 are the weekend days in every block.
                case "English":
                    switch (day)
                    {
                        case 1:
                            return "Monday";
                        case 2:
                            return "Tuesday";
                        case 3:
                            return "Wednesday";
                        case 4:
                            return "Thursday";
                        case 5:
                            return "Friday";
                        case 6:
                            return "Saturday";
                        case 7:
                            return "Sunday";
                        default:
                            return "";
                    }
                // The Russian block returns the same English day names as the English block.
                case "Russian":
                    switch (day)
                    {
                        case 1:
                            return "Monday";
                        case 2:
                            return "Tuesday";
                        case 3:
                            return "Wednesday";
                        case 4:
                            return "Thursday";
                        case 5:
                            return "Friday";
                        case 6:
                            return "Saturday";
                        case 7:
                            return "Sunday";
                        default:
                            return "";
                    }
                // Czech has its own seven names. Out-of-range days still give the empty string
                // here, as in the other blocks.
                case "Czech":
                    switch (day)
                    {
                        case 1:
                            return "Pondelí";
                        case 2:
                            return "Uterí";
                        case 3:
                            return "Středa";
                        case 4:
                            return "Čtvrtek";
                        case 5:
                            return "Pátek";
                        case 6:
                            return "Sobota";
                        case 7:
                            return "Nedelě";
                        default:
                            return "";
                    }
                // Unknown languages get the Slovak day names.
                default:
                    switch (day)
                    {
                        case 1:
                            return "Pondelok";
                        case 2:
                            return "Utorok";
                        case 3:
                            return "Streda";
                        case 4:
                            return "Štvrtok";
                        case 5:
                            return "Piatok";
                        case 6:
                            return "Sobota";
                        case 7:
                            return "Nedeľa";
                        default:
                            return "";
                    }
            }
        }
        /// <summary>
        /// Label for picking a single calendar date rather than weekdays. The Russian arm reuses
        /// the English words.
        /// </summary>
        public string getDaysFromCalendarText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ďen z kalendára";
                case "English":
                    return "Day from calendar";
                case "Russian":
                    return "Day from calendar";
                case "Czech":
                    return "Den z kalendáře";
                default:
                    return "Ďen z kalendára";
            }
        }

        /// <summary>
        /// The messages come in pairs. This one covers setting events for a calendar day, while
        /// getOverflowCalendarEventsDuringAddingSepLineMessageText covers adding one more.
        /// </summary>
        public string getOverflowCalendarEventMessageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné nastaviť udalosti pre deň z kalendara, lebo bol dosiahnutý ich maximálny počeť.";
                case "English":
                    return "Cannot set up events for day from calendar, because of exceeding their maximum number.";
                case "Russian":
                    return "Cannot set up events for day from calendar, because of exceeding their maximum number.";
                case "Czech":
                    return "Není možné nastavit události pro den z kalendáře, neboť byl dosažen jejich maximální počet.";
                default:
                    return "Nie je možné nastaviť udalosti pre deň z kalendara, lebo bol dosiahnutý ich maximálny počeť.";
            }
        }

        /// <summary>
        /// Same situation as the message above, but worded for adding a single event through a
        /// separation line rather than setting events in bulk.
        /// </summary>
        public string getOverflowCalendarEventsDuringAddingSepLineMessageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné pridať udalosť pre deň z kalendara, lebo bol dosiahnutý ich maximálny počeť.";
                case "English":
                    return "Cannot add event for day from calendar, because of exceeding their maximum number.";
                case "Russian":
                    return "Cannot add event for day from calendar, because of exceeding their maximum number.";
                case "Czech":
                    return "Není možné pridát událost pro den z kalendáře, neboť byl dosažen jejich maximální počet.";
                default:
                    return "Nie je možné pridať udalosť pre deň z kalendara, lebo bol dosiahnutý ich maximálny počeť.";
            }
        }

        /// <summary>
        /// Weekday counterpart of the calendar-day overflow message. Only the object of the
        /// sentence changes, and the Russian arm reuses English.
        /// </summary>
        public string getOverflowWeekEventMessageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné nastaviť udalosti pre dni v týždni, lebo bol dosiahnutý ich maximálny počeť.";
                case "English":
                    return "Cannot set up events for week days, because of exceeding their maximum number.";
                case "Russian":
                    return "Cannot set up events for week days, because of exceeding their maximum number.";
                case "Czech":
                    return "Není možné nastavit události pro dny v týdnu, neboť byl dosažen jejich maximální počet.";
                default:
                    return "Nie je možné nastaviť udalosti pre dni v týždni, lebo bol dosiahnutý ich maximálny počeť.";
            }
        }

        /// <summary>
        /// Weekday counterpart of the calendar add message. It pairs with the set-up text above in
        /// the same way as the calendar pair.
        /// </summary>
        public string getOverflowWeekEventDuringAddingSepLineMessageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné pridať udalosť pre dni v týždni, lebo bol dosiahnutý ich maximálny počeť.";
                case "English":
                    return "Cannot add event for week days, because of exceeding their maximum number.";
                case "Russian":
                    return "Cannot add event for week days, because of exceeding their maximum number.";
                case "Czech":
                    return "Není možné pridát událost pro dny v týdnu, neboť byl dosažen jejich maximální počet.";
                default:
                    return "Nie je možné pridať udalosť pre dni v týždni, lebo bol dosiahnutý ich maximálny počeť.";
            }
        }
        #endregion MainForm items

        #region GeneralSettingsForm items
        /// <summary>
        /// Returns the name of Slovak written in the selected language, so a language list can show
        /// every entry in the current interface language.
        /// </summary>
        public string getSlovakLanguageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Slovenský";
                case "English":
                    return "Slovak";
                case "Russian":
                    return "Словацкий";
                case "Czech":
                    return "Slovenský";
                default:
                    return "Slovenský"; 
            }
        }
        /// <summary>
        /// The language argument picks the language the name is written in, not the language being
        /// named. For example, ("Czech") gives the Czech word for English.
        /// </summary>
        public string getEnglishLanguageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Anglický";
                case "English":
                    return "English";
                case "Russian":
                    return "Английский";
                case "Czech":
                    return "Anglický";
                default:
                    return "Anglický"; 
            }
        }
        /// <summary>
        /// Only in the English arm does the result equal a selector key, here "Russian". Mapping a
        /// displayed name back to a key cannot rely on these strings for the other languages.
        /// </summary>
        public string getRussianLanguageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ruský";
                case "English":
                    return "Russian";
                case "Russian":
                    return "Русский";
                case "Czech":
                    return "Ruský";
                default:
                    return "Ruský";
            }
        }
        /// <summary>
        /// Together with the three methods above, this gives the four entries of a language
        /// chooser. The Slovak and Czech arms return the same word.
        /// </summary>
        public string getCzechLanguageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Český";
                case "English":
                    return "Czech";
                case "Russian":
                    return "Чешский"; 
                case "Czech":
                    return "Český";
                default:
                    return "Český";
            }
        }
        /// <summary>
        /// Title of the communication settings window. Every named language has its own text here.
        /// </summary>
        public string getCommunicationSettingFormTextText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie komunikácie";
                case "English":
                    return "Communication settings";
                case "Russian":
                    return "Параметры связи"; 
                case "Czech":
                    return "Nastavení komunikace";
                default:
                    return "Nastavenie komunikácie";
            }
        }
        /// <summary>
        /// Label for choosing the serial port. Slovak and Czech return the same literal, and the
        /// text ends with a colon in every arm.
        /// </summary>
        public string getSerialPortLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Sériový port:";
                case "English":
                    return "Serial port:";
                case "Russian":
                    return "Серийный порт:"; 
                case "Czech":
                    return "Sériový port:";
                default:
                    return "Sériový port:";
            }
        }
        #endregion GeneralSettingsForm items

        #region IViewStatus
        /// <summary>
        /// deviceName here is the field, because there is no parameter of that name. Calling
        /// ToString on a null comPortName throws a NullReferenceException, so callers must pass a
        /// port name.
        /// </summary>
        public string getMessageForDetectionOfDeviceEcoboxOnPort(string language, string comPortName)
        {
            switch (language)
            {
                case "Slovak":
                    // For example, with port "COM3" the English arm yields "Searching for ", then
                    // the current field value, then " device on port COM3".
                    return "Hľadanie zariadenia " + deviceName + " na porte " + comPortName.ToString();
                case "English":
                    return "Searching for "+deviceName+" device on port " + comPortName.ToString();
                case "Russian":
                    return "Поиск устройства "+deviceName+" на порту " + comPortName.ToString();
                case "Czech":
                    return "Hledaní zařízení " + deviceName + " na portu " + comPortName.ToString();
                default:
                    return "Hľadanie zariadenia " + deviceName + " na porte " + comPortName.ToString();
            }
        }

        /// <summary>
        /// Status line for a slow step. Every arm ends with three dots, and Russian has its own
        /// wording.
        /// </summary>
        public string getMessageForThisActionMayTakeSeveralMinutes(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Táto akcia môže trvať niekoľko minút...";
                case "English":
                    return "This action may take several minutes...";
                case "Russian":
                    return "Выполнение может длиться несколько минут...";
                case "Czech":
                    return "Tato akce může trvat několik minut...";
                default:
                    return "Táto akcia môže trvať niekoľko minút...";
            }
        }

        /// <summary>
        /// The leading "√" and "x" mark success and failure in the status list, so translations
        /// should keep them. A null comPortName throws a NullReferenceException at ToString.
        /// </summary>
        public string getMessageForEcoboxDeviceFoundOnPort(string language, string comPortName)
        {
            // English puts the device name right after the mark, while the other languages put a
            // word for device first. All five end with the port name, so anything appended follows
            // it directly.
            switch (language)
            {
                case "Slovak":
                    return "√ Zariadenie " + deviceName + " nájdené na porte " + comPortName.ToString();
                case "English":
                    return "√ " + deviceName + " device found on port " + comPortName.ToString();
                case "Russian":
                    return "√ Устройство " + deviceName + " найдено на порту " + comPortName.ToString();
                case "Czech":
                    return "√ Zařízení " + deviceName + " nalezeno na portu " + comPortName.ToString();
                default:
                    return "√ Zariadenie " + deviceName + " nájdené na porte " + comPortName.ToString(); 
            }
        }
        /// <summary>
        /// A null comPortName throws a NullReferenceException at ToString.
        /// </summary>
        public string getMessageForEcoboxDeviceNotFoundOnPort(string language, string comPortName)
        {
            // Mirrors the found-on-port message, with "x" in place of the check mark and a negated
            // verb. Editing the two together keeps the status lines parallel.
            switch (language)
            {
                case "Slovak":
                    return "x Zariadenie " + deviceName + " nenájdené na porte " + comPortName.ToString();
                case "English":
                    return "x " + deviceName + " device not found on port " + comPortName.ToString();
                case "Russian":
                    return "x Устройство " + deviceName + " не найдено на порту " + comPortName.ToString();
                case "Czech":
                    return "x Zařízení " + deviceName + " nenalezeno na portu " + comPortName.ToString();
                default:
                    return "x Zariadenie " + deviceName + " nenájdené na porte " + comPortName.ToString();
            }
        }
        /// <summary>
        /// Same as the not-found-on-port text without the port part. It takes no port argument, so
        /// there is nothing here that can throw.
        /// </summary>
        public string getMessageForEcoboxDeviceNotFound(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "x Zariadenie " + deviceName + " nenájdené.";
                case "English":
                    return "x " + deviceName + " device not found.";
                case "Russian":
                    return "x Устройство " + deviceName + " не найдено."; 
                case "Czech":
                    return "x Zařízení " + deviceName + " nenalezeno.";
                default:
                    return "x Zariadenie " + deviceName + " nenájdené.";
            }
        }
        /// <summary>
        /// The Yes and No button names are written out in the text itself. They must match the
        /// buttons of the message box that shows it, in the same language.
        /// </summary>
        public string getMessageForRepeatEcoboxDeviceDetection(string language)
        {
            // The field is inserted three times in every arm, so a null DeviceName leaves three
            // gaps in one sentence. Each language names the Yes and No buttons with its own words.
            switch (language)
            {
                case "Slovak":
                    return "Jednotka " + deviceName + " nebola nájdená, pripojte prosím jednotku "+deviceName+" do USB portu a potvrďte stlačením Áno. Pre pokračovanie bez pripojenej jednotky "+deviceName+" stlačte Nie.";
                case "English":
                    return deviceName + " device was not found, please connect "+deviceName+" device to USB port and press Yes. To continue without using "+deviceName+" device, press No.";
                case "Russian":
                    return "Устройство " + deviceName + " не найдено, подключите его, пожалуйста, "+deviceName+" к порту USB и нажмите Да. Для работы без "+deviceName+" нажмите Нет."; 
                case "Czech":
                    return "Jednotka " + deviceName + " nebyla nalezena, připojte prosím jednotku " + deviceName + " do USB portu a potvrďte stlačením Ano. Pro pokračování bez připojené jednotky " + deviceName + " stiskněte Ne.";
                default:
                    return "Jednotka " + deviceName + " nebola nájdená, pripojte prosím jednotku " + deviceName + " do USB portu a potvrďte stlačením Áno. Pre pokračovanie bez pripojenej jednotky " + deviceName + " stlačte Nie.";
            }
        }

        /// <summary>
        /// Closing sentence after the user goes on without a device. It ends with the device name
        /// and a full stop.
        /// </summary>
        public string getMessageForContinueApplicationWithoutConnectedEcobox(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Aplikácia bude pokračovať bez pripojeného zariadenia " + deviceName + ".";
                case "English":
                    return "The application will continue without " + deviceName + " device connected.";
                case "Russian":
                    return "Работа программы продолжится без соединения с " + deviceName + ".";
                case "Czech":
                    return "Aplikace bude pokračovat bez připojeného zařízení " + deviceName + ".";
                default:
                    return "Aplikácia bude pokračovať bez pripojeného zariadenia " + deviceName + ".";
            }
        }

        /// <summary>
        /// Unlike the port messages above, portName is joined without ToString, so a null value
        /// prints as empty text instead of throwing.
        /// </summary>
        public string getFailedToOpenCOMportMessageText(string language, string portName)
        {
            // For example, a null portName makes the English text read "on port  not found", with
            // two spaces where the name would be.
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie " + deviceName + " na porte " + portName + " nebolo nájdené alebo príslušný COM port využíva iné zariadenie čí aplikácia.";
                case "English":
                    return "Device " + deviceName + " on port " + portName + " not found or the appropriate COM port is used by another device or application.";
                case "Russian":
                    return "Устройство " + deviceName + " не найдено на порту " + portName + " или этот COM-порт использует другое устройство или программа."; 
                case "Czech":
                    return "Zařízení " + deviceName + " na portu " + portName + " nebylo nalezeno nebo příslušný COM port využívá jiné zařízení čí aplikace.";
                default:
                    return "Zariadenie " + deviceName + " na porte " + portName + " nebolo nájdené alebo príslušný COM port využíva iné zariadenie čí aplikácia.";
            }
        }


        /// <summary>
        /// Word for a lamp group. The Russian arm returns the English word.
        /// </summary>
        public string getGroupText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Skupina";
                case "English":
                    return "Group";
                case "Russian":
                    return "Group"; 
                case "Czech":
                    return "Skupina";
                default:
                    return "Skupina";
            }
        }
        /// <summary>
        /// Label before the lamp-type choice. It ends with a colon in every arm.
        /// </summary>
        public string getTypeOfLampLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Svetelný zdroj:";
                case "English":
                    return "Light source:";
                case "Russian":
                    return "Источник света:";
                case "Czech":
                    return "Světelný zdroj:";
                default:
                    return "Svetelný zdroj:";
            }
        }
        /// <summary>
        /// The number in the method name matches the group's restriction code, and the percentage
        /// range in the text shows the allowed dimming span. Intenzity4 is metal-halide at
        /// 100%-50%, Intenzity2 is high-pressure sodium at 100%-15%, and Intenzity0 is LED at
        /// 100%-1%.
        /// </summary>
        public string getRestrictionOfIntenzity4Text(string language)
        {
            // The percentage span is the same in all five arms, and only the lamp-type words
            // change.
            switch (language)
            {
                case "Slovak":
                    return "Metalhalogenid II 100%-50%";
                case "English":
                    return "Metal-halide II 100%-50%";
                case "Russian":
                    return "Металлогалогенный II 100%-50%";
                case "Czech":
                    return "Metalhalogenid II 100%-50%";
                default:
                    return "Metalhalogenid II 100%-50%";
            }
        }
        /// <summary>
        /// The Czech arm spaces the span as "100% -15%", while the others write "100%-15%". Code
        /// that reads the span out of this text would meet two forms.
        /// </summary>
        public string getRestrictionOfIntenzity2Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vysokotlakový sodík 100%-15%";
                case "English":
                    return "High pressure sodium 100%-15%";
                case "Russian":
                    return "ДНаТ 100%-15%";
                case "Czech":
                    return "Vysokotlaký sodík 100% -15%";
                default:
                    return "Vysokotlakový sodík 100%-15%";
            }
        }
        /// <summary>
        /// Only the Russian arm spells out the lamp type. The other arms keep the abbreviation, so
        /// four of the five arms return one literal.
        /// </summary>
        public string getRestrictionOfIntenzity0Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "LED 100%-1%";
                case "English":
                    return "LED 100%-1%";
                case "Russian":
                    return "Светодиодный 100%-1%"; 
                case "Czech":
                    return "LED 100%-1%";
                default:
                    return "LED 100%-1%";
            }
        }
        /// <summary>
        /// Caption of the menu item that removes an entry. Compare
        /// getDeleteIntervalsRadioButtonText, which shares three of these words.
        /// </summary>
        public string getRemoveSLMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odstrániť";
                case "English":
                    return "Remove";
                case "Russian":
                    return "Удалить";
                case "Czech":
                    return "Odstranit";
                default:
                    return "Odstrániť";
            }
        }
        /// <summary>
        /// Verb plus object for creating a group. Russian reuses the English words.
        /// </summary>
        public string getAddGroupText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pridať skupinu";
                case "English":
                    return "Add group";
                case "Russian":
                    return "Add group";
                case "Czech":
                    return "Přidat skupinu";
                default:
                    return "Pridať skupinu";
            }
        }
        /// <summary>
        /// Counterpart of the add-group caption. The Czech spelling here differs from the Czech
        /// verb in getRemoveScheduleText.
        /// </summary>
        public string getRemoveGroupText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odstrániť skupinu"; 
                case "English":
                    return "Remove group";
                case "Russian":
                    return "Remove group"; 
                case "Czech":
                    return "Odstránit skupinu";
                default:
                    return "Odstrániť skupinu";
            }
        }
        /// <summary>
        /// Confirmation question shown before a group is removed. It ends with a question mark in
        /// every arm, and Russian reuses English.
        /// </summary>
        public string getMessageForQuestionForRemovingGroup(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ste si istý, že chcete odstrániť zvolenú skupinu?";
                case "English":
                    return "Are you sure that you want to remove the selected group?";
                case "Russian":
                    return "Are you sure that you want to remove the selected group?";
                case "Czech":
                    return "Opravdu chcete odstranit zvolenou skupinu?";
                default:
                    return "Ste si istý, že chcete odstrániť zvolenú skupinu?";
            }
        }
        /// <summary>
        /// Caption for editing a group's description. Only Slovak and Czech have their own wording.
        /// </summary>
        public string getEditGroupText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Editovať popis skupiny";
                case "English":
                    return "Edit description of group";
                case "Russian":
                    return "Edit description of group";
                case "Czech":
                    return "Editovat popis skupiny";
                default:
                    return "Editovať popis skupiny";
            }
        }
        /// <summary>
        /// Window title while a group is being added, as distinct from the button caption in
        /// getAddGroupText.
        /// </summary>
        public string getAddingGroupText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pridanie skupiny";
                case "English":
                    return "Adding of group";
                case "Russian":
                    return "Adding of group"; 
                case "Czech":
                    return "Přidání skupiny";
                default:
                    return "Pridanie skupiny";
            }
        }

        /// <summary>
        /// Title of the window for editing group descriptions. Russian reuses the English text.
        /// </summary>
        public string getGroupDescriptionTitleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Editácia popisu skupín";
                case "English":
                    return "Editing of group description";
                case "Russian":
                    return "Editing of group description";
                case "Czech":
                    return "Editace popisu skupín";
                default:
                    return "Editácia popisu skupín";
            }
        }
        /// <summary>
        /// Label before the group number field. Slovak and Czech return the same literal.
        /// </summary>
        public string getGroupIdLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Číslo skupiny:";
                case "English":
                    return "Groups number:";
                case "Russian":
                    return "Groups number:";
                case "Czech":
                    return "Číslo skupiny:";
                default:
                    return "Číslo skupiny:";
            }
        }
        /// <summary>
        /// Label before the group description field. Slovak and Czech return the same literal,
        /// ending with a colon.
        /// </summary>
        public string getGroupDescriptionText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Popis skupiny:";
                case "English":
                    return "Description of the group:";
                case "Russian":
                    return "Description of the group:"; 
                case "Czech":
                    return "Popis skupiny:";
                default:
                    return "Popis skupiny:";
            }
        }
        /// <summary>
        /// Shown when no further group can be added. English and Russian return one sentence, and
        /// Slovak and Czech their own.
        /// </summary>
        public string getOverflowGroupsNumberText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné prídať ďalšiu skupinu, lebo bol dosiahnutý ich maximálny možný počet.";
                case "English":
                    return "It is impossible to add another group because of exceeding their max number.";
                case "Russian":
                    return "It is impossible to add another group because of exceeding their max number.";
                case "Czech":
                    return "Není možné přidat další skupinu, neboť byl dosažen jejich maximální možný počet.";
                default:
                    return "Nie je možné prídať ďalšiu skupinu, lebo bol dosiahnutý ich maximálny možný počet.";
            }
        }
        /// <summary>
        /// Error text for failing to show a group description. The English sentence has no full
        /// stop, while Slovak and Czech end with one.
        /// </summary>
        public string getGroupDescriptionShowingErrorText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyskytol sa problém so zobrazením popisu skupiny.";
                case "English":
                    return "Unexpected error during showing description of group";
                case "Russian":
                    return "Unexpected error during showing description of group"; 
                case "Czech":
                    return "Vyskytl se problém se zobrazením popisu skupiny.";
                default:
                    return "Vyskytol sa problém so zobrazením popisu skupiny.";
            }
        }
        /// <summary>
        /// Window title while a schedule is being added. It pairs with getAddingGroupText.
        /// </summary>
        public string getAddingScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pridanie harmonogramu";
                case "English":
                    return "Adding of schedule";
                case "Russian":
                    return "Adding of schedule"; 
                case "Czech":
                    return "Přidání harmonogramu";
                default:
                    return "Pridanie harmonogramu";
            }
        }
        /// <summary>
        /// Title of the schedule editing window. Russian reuses the English words.
        /// </summary>
        public string getScheduleDesctiptionTitleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Editácia harmonogramu";
                case "English":
                    return "Editing of schedule";
                case "Russian":
                    return "Editing of schedule";
                case "Czech":
                    return "Editace harmonogramu";
                default:
                    return "Editácia harmonogram";
            }
        }
        /// <summary>
        /// Label before the schedule description field. English calls it a sequence here, while
        /// most other English texts in the class say schedule.
        /// </summary>
        public string getScheduleDescriptionText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Popis harmonogramu:";
                case "English":
                    return "Description of the sequence:";
                case "Russian":
                    return "Описание гармонограммы:";
                case "Czech":
                    return "Popis harmonogramu:";
                default:
                    return "Popis harmonogramu:";
            }
        }
        /// <summary>
        /// Label before the schedule name field. English again uses the word sequence, and Russian
        /// has its own text.
        /// </summary>
        public string getScheduleNameText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Názov harmonogramu:";
                case "English":
                    return "Sequence name:";
                case "Russian":
                    return "Имя гармонограммы:"; 
                case "Czech":
                    return "Název harmonogramu:";
                default:
                    return "Názov harmonogramu:";
            }
        }

        /// <summary>
        /// Caption for creating a schedule, parallel to getAddGroupText.
        /// </summary>
        public string getAddScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pridať harmonogram";
                case "English":
                    return "Add schedule";
                case "Russian":
                    return "Add schedule";
                case "Czech":
                    return "Přidat harmonogram";
                default:
                    return "Pridať harmonogram";
            }
        }
        /// <summary>
        /// Caption for removing a schedule. English and Russian share one text.
        /// </summary>
        public string getRemoveScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odstrániť harmonogram";
                case "English":
                    return "Remove schedule";
                case "Russian":
                    return "Remove schedule";
                case "Czech":
                    return "Odstranit harmonogram";
                default:
                    return "Odstrániť harmonogram";
            }
        }
        /// <summary>
        /// Confirmation question before a schedule is removed. Unlike the group question, Russian
        /// has its own wording here.
        /// </summary>
        public string getMessageForQuestionForDeletingSchedule(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ste si istý, že chcete odstrániť zvolený harmonogram?";
                case "English":
                    return "Are you sure that you want to remove the selected schedule?";
                case "Russian":
                    return "Вы уверены в том, что хотите удалить выбранную гармонограмму?";
                case "Czech":
                    return "Jste si jistý, že chcete odstranit zvolený harmonogram?";
                default:
                    return "Ste si istý, že chcete odstrániť zvolený harmonogram?";
            }
        }
        /// <summary>
        /// Caption for editing a schedule. Only Slovak and Czech have their own wording.
        /// </summary>
        public string getEditScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Editovať harmonogram";
                case "English":
                    return "Edit schedule";
                case "Russian":
                    return "Edit schedule";
                case "Czech":
                    return "Editovat harmonogram";
                default:
                    return "Editovať harmonogram";
            }
        }
        /// <summary>
        /// The text ends in ": " because the caller appends the date that was chosen instead.
        /// </summary>
        public string getUsedDayFromCalendarErrorText(string language)
        {
            // Every arm ends in a colon and a space, so text joined after it follows with no
            // further spacing.
            switch (language)
            {
                case "Slovak":
                    return "Pre zvolený dátum už existuje harmonogram. Dátum sa nastaví na najbližší voľný dátum: ";
                case "English":
                    return "For selected date already exists schedule. Date will set on first unused date: ";
                case "Russian":
                    return "For selected date already exists schedule. Date will set on first unused date: ";
                case "Czech":
                    return "Pro zvolený datum již existuje harmonogram. Datum se nastaví na nejbližší volný datum: ";
                default:
                    return "Pre zvolený dátum už existuje harmonogram. Dátum sa nastaví na najbližší voľný dátum: ";
            }
        }


        /// <summary>
        /// A short tag, kept short so it fits in tight labels.
        /// </summary>
        public string getHarmText(string language)
        {
            // English and Russian share one four-letter tag, while Slovak, Czech and the default
            // share the other.
            switch (language)
            {
                case "Slovak":
                    return "Harm";
                case "English":
                    return "Schd";
                case "Russian":
                    return "Schd"; 
                case "Czech":
                    return "Harm";
                default:
                    return "Harm";
            }
        }
        #endregion IViewStatus

        #region PreheatingTimeForm items
        /// <summary>
        /// Heading of the preheating window. The unit, minutes, is named in the text itself, so the
        /// value entered is read as minutes.
        /// </summary>
        public string getTitlePreheatingTimeLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavte čas zahrievania svietidiel v minútach";
                case "English":
                    return "Set the lamps prehreating time in minutes";
                case "Russian":
                    return "Set the lamps prehreating time in minutes";
                case "Czech":
                    return "Nastavte čas zahřívání svítidel v minutách";
                default:
                    return "Nastavte čas zahrievania svietidiel v minútach";
            }
        }
        #endregion PreheatingTimeForm items

        #region SendDataForm items

        /// <summary>
        /// These three lamp names match the lamp words of the getRestrictionOfIntenzity texts
        /// without the percentage span. The metal-halide restriction text also carries "II", which
        /// this one lacks.
        /// </summary>
        public string getMetalhalideText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Metalhalogenid";
                case "English":
                    return "Metal-halide";
                case "Russian":
                    return "Металлогалогенный";
                case "Czech":
                    return "Metalhalogenid";
                default:
                    return "Metalhalogenid"; 
            }
        }
        /// <summary>
        /// Same words as the start of getRestrictionOfIntenzity2Text in every arm, including the
        /// short Russian form.
        /// </summary>
        public string getHighPressureSodiumText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vysokotlakový sodík";
                case "English":
                    return "High pressure sodium";
                case "Russian":
                    return "ДНаТ"; 
                case "Czech":
                    return "Vysokotlaký sodík";
                default:
                    return "Vysokotlakový sodík"; 
            }
        }
        /// <summary>
        /// Only the Russian arm spells the type out in full. The others return the abbreviation.
        /// </summary>
        public string getLedText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "LED";
                case "English":
                    return "LED";
                case "Russian":
                    return "Светодиодный"; 
                case "Czech":
                    return "LED";
                default:
                    return "LED";
            }
        }

        #endregion SendDataForm items

        #region Console
        /// <summary>
        /// Each of the four "failed" texts ends in "Chyba: " or "Error: " after a line break. The
        /// caller appends the error detail, which then sits on its own line.
        /// </summary>
        public string getSavingDataFailedText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uloženie údajov zlyhalo.\nChyba: ";
                case "English":
                    return "Data saving failed.\nError: ";
                case "Russian":
                    return "Data saving failed.\nError: ";
                case "Czech":
                    return "Uložení dát selhalo.\nChyba: ";
                default:
                    return "Uloženie údajov zlyhalo.\nChyba: ";
            }
        }
        /// <summary>
        /// Same shape as the saving text: a sentence, a line break, then the error label. Only the
        /// verb differs.
        /// </summary>
        public string getLoadingDataFailedText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Načítanie údajov zlyhalo.\nChyba: ";
                case "English":
                    return "Data loading failed.\nError: ";
                case "Russian":
                    return "Data loading failed.\nError: ";
                case "Czech":
                    return "Načítaní dát selhalo.\nChyba: ";
                default:
                    return "Načítanie údajov zlyhalo.\nChyba: ";
            }
        }
        /// <summary>
        /// Same sentence, line break and error label as the saving text. The Russian arm reuses the
        /// English one.
        /// </summary>
        public string getSendingDataFailedText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie údajov zlyhalo.\nChyba: ";
                case "English":
                    return "Data sending failed.\nError: ";
                case "Russian":
                    return "Data sending failed.\nError: ";
                case "Czech":
                    return "Odeslání dát selhalo.\nChyba: ";
                default:
                    return "Odoslanie údajov zlyhalo.\nChyba: ";
            }
        }
        /// <summary>
        /// Reading counterpart of the sending text, with the same line break and label at the end.
        /// </summary>
        public string getReadingDataFailedText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyčítanie údajov zlyhalo.\nChyba: ";
                case "English":
                    return "Data reading failed.\nError: ";
                case "Russian":
                    return "Data reading failed.\nError: ";
                case "Czech":
                    return "Vyčítání dát selhalo.\nChyba: ";
                default:
                    return "Vyčítanie údajov zlyhalo.\nChyba: ";
            }
        }

        /// <summary>
        /// The deviceName parameter hides the DeviceName field, so this text uses the caller's
        /// value.
        /// </summary>
        public string getDisconnectedText(string language, string deviceName)
        {
            // For example, with "Unit7" the English arm gives "Unit7 device was disconnected." A
            // null name would start the sentence with a space.
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie " + deviceName + " bolo odpojené.";
                case "English":
                    return deviceName + " device was disconnected.";
                case "Russian":
                    return deviceName + " device was disconnected."; 
                case "Czech":
                    return "Zařízení " + deviceName + " bylo odpojeno.";
                default:
                    return "Zariadenie " + deviceName + " bolo odpojené.";
            }
        }
        /// <summary>
        /// Shown when loaded data cannot be parsed. English and Russian share one sentence.
        /// </summary>
        public string getReadedDataWrongFormatText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Načítané údaje sú v nesprávnom formáte.";
                case "English":
                    return "Loaded data is in wrong format.";
                case "Russian":
                    return "Loaded data is in wrong format.";
                case "Czech":
                    return "Načtené údaje jsou v nesprávném formátu.";
                default:
                    return "Načítané údaje sú v nesprávnom formáte.";
            }
        }
        /// <summary>
        /// Success line after reading settings. English and Russian share one sentence.
        /// </summary>
        public string getReadingDataSuccessfulText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Načítanie nastavení bolo úspešné.";
                case "English":
                    return "Reading of settings was successful.";
                case "Russian":
                    return "Reading of settings was successful.";
                case "Czech":
                    return "Načtení nastavení bylo úspěšné.";
                default:
                    return "Načítanie nastavení bolo úspešné.";
            }
        }
        /// <summary>
        /// Success line after sending settings, parallel to the reading text above.
        /// </summary>
        public string getSendingDataSuccessfulText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie nastavení bolo úspešné.";
                case "English":
                    return "Sending of settings was successful.";
                case "Russian":
                    return "Sending of settings was successful.";
                case "Czech":
                    return "Odeslání nastavení bylo úspěšné.";
                default:
                    return "Odoslanie nastavení bolo úspešné.";
            }
        }

        /// <summary>
        /// Shown when loading stops on incomplete settings. Only English and Russian end with a
        /// full stop.
        /// </summary>
        public string getIncompleteDataText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné načítať nekompletné nastavenia";
                case "English":
                    return "It is impossible to load incomplete data.";
                case "Russian":
                    return "It is impossible to load incomplete data.";
                case "Czech":
                    return "Nelze načíst nekompletní nastavení";
                default:
                    return "Nie je možné načítať nekompletné nastavenia";
            }
        }
        /// <summary>
        /// One of a set of error texts, one per kind of data and action. Slovak, Czech and the
        /// default all return one literal.
        /// </summary>
        public string getErrorGroupsSavingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri ukladaní skupín.";
                case "English":
                    return "Error occurred during saving groups.";
                case "Russian":
                    return "Error occurred during saving groups.";
                case "Czech":
                    return "Chyba pri ukladaní skupín.";
                default:
                    return "Chyba pri ukladaní skupín.";
            }
        }
        /// <summary>
        /// Error text for saving group descriptions. The Czech arm returns the Slovak literal.
        /// </summary>
        public string getErrorGroupDescriptionSavingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri ukladaní popisu skupín.";
                case "English":
                    return "Error occurred during saving description of groups.";
                case "Russian":
                    return "Error occurred during saving description of groups.";
                case "Czech":
                    return "Chyba pri ukladaní popisu skupín.";
                default:
                    return "Chyba pri ukladaní popisu skupín.";
            }
        }

        /// <summary>
        /// Error text for saving schedules. Here Czech has its own plural ending.
        /// </summary>
        public string getErrorSchedulesSavingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri ukladaní harmonogramov.";
                case "English":
                    return "Error occurred during saving schedules.";
                case "Russian":
                    return "Error occurred during saving schedules.";
                case "Czech":
                    return "Chyba pri ukladaní harmonogramů.";
                default:
                    return "Chyba pri ukladaní harmonogramov.";
            }
        }
        /// <summary>
        /// Error text for saving schedule descriptions. It differs from the schedules text only by
        /// the description phrase.
        /// </summary>
        public string getErrorSchedulesDescriptionSavingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri ukladaní popisu harmonogramov.";
                case "English":
                    return "Error occurred during saving description of schedules.";
                case "Russian":
                    return "Error occurred during saving description of schedules.";
                case "Czech":
                    return "Chyba pri ukladaní popisu harmonogramů.";
                default:
                    return "Chyba pri ukladaní popisu harmonogramov.";
            }
        }
        /// <summary>
        /// Error text for saving configuration settings. Czech has its own wording here.
        /// </summary>
        public string getErrorConfigurationSavingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri ukladaní konfiguračných nastavení.";
                case "English":
                    return "Error occurred during saving configuration settings.";
                case "Russian":
                    return "Error occurred during saving configuration settings.";
                case "Czech":
                    return "Chyba při ukládání konfiguračních nastavení.";
                default:
                    return "Chyba pri ukladaní konfiguračných nastavení.";
            }
        }
        /// <summary>
        /// In Slovak and Czech the loading and reading error texts for groups are identical, so
        /// only English and Russian tell a file load from a device read.
        /// </summary>
        public string getErrorGroupsLoadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní skupín.";
                case "English":
                    return "Error occurred during loading groups.";
                case "Russian":
                    return "Error occurred during loading groups.";
                case "Czech":
                    return "Chyba pri načítání skupín.";
                default:
                    return "Chyba pri načítavaní skupín.";
            }
        }
        /// <summary>
        /// Loading counterpart of the group description saving error. Its Slovak text equals
        /// getErrorGroupDescriptionReadingText.
        /// </summary>
        public string getErrorGroupDescriptionLoadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní popisu skupín.";
                case "English":
                    return "Error occurred during loading description of groups.";
                case "Russian":
                    return "Error occurred during loading description of groups.";
                case "Czech":
                    return "Chyba pri načítání popisu skupín.";
                default:
                    return "Chyba pri načítavaní popisu skupín.";
            }
        }

        /// <summary>
        /// Error text for loading weekly schedules, as distinct from the calendar-day schedules
        /// below.
        /// </summary>
        public string getErrorSchedulesForWeekLoadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní týždenných harmonogramov.";
                case "English":
                    return "Error occurred during loading week schedules.";
                case "Russian":
                    return "Error occurred during loading week schedules.";
                case "Czech":
                    return "Chyba pri načítání týdenních harmonogramů.";
                default:
                    return "Chyba pri načítavaní týždenných harmonogramov.";
            }
        }
        /// <summary>
        /// Error text for loading calendar-day schedules. It names the calendar day where the
        /// weekly text names the week.
        /// </summary>
        public string getErrorSchedulesForCalendarLoadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní harmonogramov pre deň z kalendára.";
                case "English":
                    return "Error occurred during loading schedules for day from calendar.";
                case "Russian":
                    return "Error occurred during loading schedules for day from calendar.";
                case "Czech":
                    return "Chyba pri načítání harmonogramů pro den z kalendáře.";
                default:
                    return "Chyba pri načítavaní harmonogramov pre deň z kalendára..";
            }
        }
        /// <summary>
        /// Error text for loading schedule descriptions. Its Slovak text equals the reading variant
        /// below.
        /// </summary>
        public string getErrorSchedulesDescriptionLoadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní popisu harmonogramov.";
                case "English":
                    return "Error occurred during loading description of schedules.";
                case "Russian":
                    return "Error occurred during loading description of schedules.";
                case "Czech":
                    return "Chyba pri načítání popisu harmonogramů.";
                default:
                    return "Chyba pri načítavaní popisu harmonogramov.";
            }
        }
        /// <summary>
        /// Error text for loading configuration settings. Its Slovak and Czech texts equal
        /// getErrorConfigurationReadingText.
        /// </summary>
        public string getErrorConfigurationLoadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní konfiguračných nastavení.";
                case "English":
                    return "Error occurred during loading configuration settings.";
                case "Russian":
                    return "Error occurred during loading configuration settings.";
                case "Czech":
                    return "Chyba při načítání konfiguračních nastavení.";
                default:
                    return "Chyba pri načítavaní konfiguračných nastavení.";
            }
        }
        /// <summary>
        /// The file names stay in upper case in every language because they name the files that are
        /// actually read.
        /// </summary>
        public string getErrorWrongDataInWEEKText(string language)
        {
            // The Czech arm returns the same literal as the Slovak arm.
            switch (language)
            {
                case "Slovak":
                    return "Neplatne dáta vo WEEK.TXT";
                case "English":
                    return "Wrong data in WEEK.TXT";
                case "Russian":
                    return "Wrong data in WEEK.TXT";
                case "Czech":
                    return "Neplatne dáta vo WEEK.TXT";
                default:
                    return "Neplatne dáta vo WEEK.TXT";
            }
        }
        /// <summary>
        /// Calendar counterpart of the weekly data error. The file name is again fixed in upper
        /// case, and Czech repeats the Slovak text.
        /// </summary>
        public string getErrorWrongDataInCALENDARText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Neplatne dáta v CALENDAR.TXT";
                case "English":
                    return "Wrong data in CALENDAR.TXT";
                case "Russian":
                    return "Wrong data in CALENDAR.TXT";
                case "Czech":
                    return "Neplatne dáta v CALENDAR.TXT";
                default:
                    return "Neplatne dáta v CALENDAR.TXT";
            }
        }

        /// <summary>
        /// Error text for sending groups together with their descriptions. Groups and descriptions
        /// appear in one message, unlike the separate saving errors.
        /// </summary>
        public string getErrorGroupsAndDescriptionSendingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri odosielaní skupín a ich popisu.";
                case "English":
                    return "Error occurred during sending groups and their description.";
                case "Russian":
                    return "Error occurred during sending groups and their description.";
                case "Czech":
                    return "Chyba při odesílání skupin a jejich popisu.";
                default:
                    return "Chyba pri odosielaní skupín a ich popisu.";
            }
        }
        /// <summary>
        /// Error text for sending schedules with their descriptions, parallel to the groups text
        /// above.
        /// </summary>
        public string getErrorSchedulesAndDescriptionSendingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri odosielaní harmonogramov a ich popisu.";
                case "English":
                    return "Error occurred during sending schedules and their description.";
                case "Russian":
                    return "Error occurred during sending schedules and their description.";
                case "Czech":
                    return "Chyba při odesílání harmonogramů a jejich popisu.";
                default:
                    return "Chyba pri odosielaní harmonogramov a ich popisu.";
            }
        }
        /// <summary>
        /// Error text for sending configuration settings. Czech has its own wording.
        /// </summary>
        public string getErrorConfigurationSendingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri odosielaní konfiguračných nastavení.";
                case "English":
                    return "Error occurred during sending configuration settings.";
                case "Russian":
                    return "Error occurred during sending configuration settings.";
                case "Czech":
                    return "Chyba při odesílání konfiguračních nastavení.";
                default:
                    return "Chyba pri odosielaní konfiguračných nastavení.";
            }
        }
        /// <summary>
        /// Reading counterpart of the group errors. Its Slovak and Czech texts equal
        /// getErrorGroupsLoadingText.
        /// </summary>
        public string getErrorGroupsReadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní skupín.";
                case "English":
                    return "Error occurred during reading groups.";
                case "Russian":
                    return "Error occurred during reading groups.";
                case "Czech":
                    return "Chyba pri načítání skupín.";
                default:
                    return "Chyba pri načítavaní skupín.";
            }
        }
        /// <summary>
        /// Error text for reading group descriptions. Only English and Russian say reading instead
        /// of loading.
        /// </summary>
        public string getErrorGroupDescriptionReadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní popisu skupín.";
                case "English":
                    return "Error occurred during reading description of groups.";
                case "Russian":
                    return "Error occurred during reading description of groups.";
                case "Czech":
                    return "Chyba pri načítání popisu skupín.";
                default:
                    return "Chyba pri načítavaní popisu skupín.";
            }
        }

        /// <summary>
        /// Error text for reading weekly schedules. Its Slovak and Czech texts match the loading
        /// variant.
        /// </summary>
        public string getErrorSchedulesForWeekReadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní týždenných harmonogramov.";
                case "English":
                    return "Error occurred during reading week schedules.";
                case "Russian":
                    return "Error occurred during reading week schedules.";
                case "Czech":
                    return "Chyba pri načítání týdenních harmonogramů.";
                default:
                    return "Chyba pri načítavaní týždenných harmonogramov.";
            }
        }
        /// <summary>
        /// Error text for reading calendar-day schedules. Its Slovak and Czech texts match the
        /// loading variant.
        /// </summary>
        public string getErrorSchedulesForCalendarReadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní harmonogramov pre deň z kalendára.";
                case "English":
                    return "Error occurred during reading schedules for day from calendar.";
                case "Russian":
                    return "Error occurred during reading schedules for day from calendar.";
                case "Czech":
                    return "Chyba pri načítání harmonogramů pro den z kalendáře.";
                default:
                    return "Chyba pri načítavaní harmonogramov pre deň z kalendára..";
            }
        }
        /// <summary>
        /// Error text for reading schedule descriptions. Only the English and Russian verb
        /// separates it from the loading text.
        /// </summary>
        public string getErrorSchedulesDescriptionReadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní popisu harmonogramov.";
                case "English":
                    return "Error occurred during reading description of schedules.";
                case "Russian":
                    return "Error occurred during reading description of schedules.";
                case "Czech":
                    return "Chyba pri načítání popisu harmonogramů.";
                default:
                    return "Chyba pri načítavaní popisu harmonogramov.";
            }
        }
        /// <summary>
        /// Error text for reading configuration settings. It closes the set of read errors.
        /// </summary>
        public string getErrorConfigurationReadingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri načítavaní konfiguračných nastavení.";
                case "English":
                    return "Error occurred during reading configuration settings.";
                case "Russian":
                    return "Error occurred during reading configuration settings.";
                case "Czech":
                    return "Chyba při načítání konfiguračních nastavení.";
                default:
                    return "Chyba pri načítavaní konfiguračných nastavení.";
            }
        }

        #endregion console

        #region RegulationForm

        /// <summary>
        /// Label of the mode group in the dimming window. Russian reuses the English words.
        /// </summary>
        public string getRegulationModeLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie režimu";
                case "English":
                    return "Mode setting";
                case "Russian":
                    return "Mode setting"; 
                case "Czech":
                    return "Nastavení režimu";
                default:
                    return "Nastavenie režimu";
            }
        }
        /// <summary>
        /// Caption of the checkbox that targets all lamps at once. English speaks of ballasts,
        /// while Slovak and Czech speak of lamps.
        /// </summary>
        public string getBroadcastCheckBoxText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pre všetky svietidlá";
                case "English":
                    return "For all ballasts";
                case "Russian":
                    return "For all ballasts"; 
                case "Czech":
                    return "Pro všechny svítidla";
                default:
                    return "Pre všetky svietidlá";
            }
        }
        /// <summary>
        /// Radio caption for addressing one group. It ends with a colon, unlike getGroupText, which
        /// returns the bare word.
        /// </summary>
        public string getGroupIDRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Skupina:";
                case "English":
                    return "Group:";
                case "Russian":
                    return "Группа:"; 
                case "Czech":
                    return "Skupina:";
                default:
                    return "Skupina:";
            }
        }
        /// <summary>
        /// Radio caption for addressing one lamp by ID. Russian has its own text here.
        /// </summary>
        public string getLampIDRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ID svietidla:";
                case "English":
                    return "Ballast ID:";
                case "Russian":
                    return "ID лампы:"; 
                case "Czech":
                    return "ID svítidla:";
                default:
                    return "ID svietidla:";
            }
        }

        /// <summary>
        /// Word for dimming. It matches the English of getRegulationToolStripMenuItemText only in
        /// part.
        /// </summary>
        public string getDimmingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Regulácia";
                case "English":
                    return "Dimming";
                case "Russian":
                    return "Dimming"; 
                case "Czech":
                    return "Regulace";
                default:
                    return "Regulácia";
            }
        }
        /// <summary>
        /// Caption for the power input value, with the "[%]" unit in every arm.
        /// </summary>
        public string getPowerinputText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Príkon [%]";
                case "English":
                    return "Power input [%]";
                case "Russian":
                    return "Power input [%]";
                case "Czech":
                    return "Příkon [%]";
                default:
                    return "Príkon [%]";
            }
        }
        /// <summary>
        /// Progress text while a dimming command is sent. Czech puts a space before the three dots,
        /// and the other arms do not.
        /// </summary>
        public string getDimmingInProgressText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odosielanie regulačného príkazu...";
                case "English":
                    return "Dimming in progress...";
                case "Russian":
                    return "Dimming in progress...";
                case "Czech":
                    return "Odesílání regulačního příkazu ...";
                default:
                    return "Odosielanie regulačného príkazu...";
            }
        }
        /// <summary>
        /// Caption of the button that starts dimming. Russian reuses English.
        /// </summary>
        public string getPerformDimmingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vykonať reguláciu";
                case "English":
                    return "Perform dimming";
                case "Russian":
                    return "Perform dimming"; 
                case "Czech":
                    return "Provést regulaci";
                default:
                    return "Vykonať reguláciu";
            }
        }
        /// <summary>
        /// Success line after a dimming command. Slovak and Czech have their own wording.
        /// </summary>
        public string getSuccessfulDimmingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Regulácia prebehla úspešne.";
                case "English":
                    return "Dimming was successful.";
                case "Russian":
                    return "Dimming was successful.";
                case "Czech":
                    return "Regulace proběhla úspěšně.";
                default:
                    return "Regulácia prebehla úspešne.";
            }
        }
        /// <summary>
        /// Failure line after a dimming command. It asks the user to try again in every language.
        /// </summary>
        public string getUnsuccessfulDimmingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Regulácia zlyhala. Prosím zopakujte reguláciu ešte raz.";
                case "English":
                    return "Dimming was unsuccessful. Please, repeate dimming again";
                case "Russian":
                    return "Dimming was unsuccessful. Please, repeate dimming again";
                case "Czech":
                    return "Regulace selhala. Prosím zopakujte regulaci ještě jednou.";
                default:
                    return "Regulácia zlyhala. Prosím zopakujte reguláciu ešte raz.";
            }
        }
        #endregion RegulationForm

        #region SettingOfDateAndTimeForm
        /// <summary>
        /// Title of the date and time window. English and Russian return the same literal.
        /// </summary>
        public string getSettingOfDateAndTimeText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie dátumu a času";
                case "English":
                    return "Setting of date and time"; 
                case "Russian":
                    return "Setting of date and time"; 
                case "Czech":
                    return "Nastavení datumu a času";
                default:
                    return "Nastavenie dátumu a času";
            }
        }
        /// <summary>
        /// Button caption that resets the shown value to the computer's clock.
        /// </summary>
        public string getRefreshToSystemTimeButtonCustomText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Obnoviť na systémový čas";
                case "English":
                    return "Refresh to system time";
                case "Russian":
                    return "Refresh to system time"; 
                case "Czech":
                    return "Obnovit na systémový čas";
                default:
                    return "Obnoviť na systémový čas";
            }
        }
        /// <summary>
        /// The deviceName parameter hides the field. Slovak and Czech add "u" after the name to
        /// decline it, so "Astrobox" becomes "z Astroboxu". A name that does not decline this way
        /// will read oddly in those languages.
        /// </summary>
        public string getGetDateTimeButtonCustomText(string language, string deviceName)
        {
            switch (language)
            {
                case "Slovak":
                    // The line break puts the device part on a second line. Note the space after
                    // the break here, which English and Russian do not have.
                    return "Vyčítať dátum a čas\n z " + deviceName + "u";
                case "English":
                    return "Get date and time\nfrom " + deviceName;
                case "Russian":
                    return "Get date and time\nfrom " + deviceName; 
                case "Czech":
                    return "Vyčítat dátum a čas\n z " + deviceName + "u";
                default:
                    return "Vyčítať dátum a čas\n z " + deviceName + "u";
            }
        }
        /// <summary>
        /// Slovak and Czech add "e" after the name to decline it, so "Astrobox" becomes "v
        /// Astroboxe".
        /// </summary>
        public string getSetDateTimeButtonCustomText(string language, string deviceName)
        {
            switch (language)
            {
                case "Slovak":
                    // Unlike the read button, there is no space after the line break in this
                    // Slovak text.
                    return "Nastaviť dátum a čas\nv " + deviceName + "e";
                case "English":
                    return "Set date and time\nin " + deviceName;
                case "Russian":
                    return "Set date and time\nin " + deviceName;
                case "Czech":
                    return "Nastavit dátum a čas\nv " + deviceName + "e";
                default:
                    return "Nastaviť dátum a čas\nv " + deviceName + "e";
            }
        }
        /// <summary>
        /// Slovak, Czech and the fallback use the DeviceName field (this.deviceName). English and
        /// Russian use the deviceName parameter. The two names can differ if the caller passes
        /// something other than DeviceName.
        /// </summary>
        public string getReadDateTimeSuccessfulMessageText(string language, string deviceName)
        {
            switch (language)
            {
                case "Slovak":
                    // For example, with the field at its start value and a parameter of "Other",
                    // English names "Other" while this Slovak arm names the field's value.
                    return "Dátum a čas bol úspešne načítaný zo zariadenia " + this.deviceName + ".";
                case "English":
                    return "Date and time was successful read from " + deviceName + " device.";
                case "Russian":
                    return "Date and time was successful read from " + deviceName + " device."; 
                case "Czech":
                    return "Datum a čas byl úspěšně načten ze zařízení " + this.deviceName + ".";
                default:
                    return "Dátum a čas bol úspešne načítaný zo zariadenia " + this.deviceName + ".";
            }
        }
        /// <summary>
        /// Failure line after reading the date and time. Russian reuses the English text.
        /// </summary>
        public string getReadDateTimeUnsuccessfulMessageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Načítanie dátumu a času sa nepodarilo. Prosím, zopakujte načítanie ešte raz.";
                case "English":
                    return "Reading of date and time was unsuccessful. Please repeat reading again.";
                case "Russian":
                    return "Reading of date and time was unsuccessful. Please repeat reading again."; 
                case "Czech":
                    return "Načtení datumu a času se nezdařilo. Prosím, zopakujte načítání ještě jednou.";
                default:
                    return "Načítanie dátumu a času sa nepodarilo. Prosím, zopakujte načítanie ešte raz.";
            }
        }
        /// <summary>
        /// Success line after setting the date and time. It names no device, so it does not depend
        /// on the field.
        /// </summary>
        public string getSetDateTimeSuccessfulMessageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Dátum a čas bol úspešne nastavený.";
                case "English":
                    return "Date and time was successful set.";
                case "Russian":
                    return "Date and time was successful set.";
                case "Czech":
                    return "Datum a čas byl úspěšně nastaven.";
                default:
                    return "Dátum a čas bol úspešne nastavený.";
            }
        }
        /// <summary>
        /// Failure line after setting the date and time. It asks the user to repeat the step in
        /// every language.
        /// </summary>
        public string getSetDateTimeUnsuccessfulMessageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie dátumu a času sa nepodarilo. Prosím, zopakujte nastavenie ešte raz.";
                case "English":
                    return "Setting of date and time was unsuccessful. Please repeat setting again.";
                case "Russian":
                    return "Setting of date and time was unsuccessful. Please repeat setting again.";
                case "Czech":
                    return "Nastavení datumu a času se nezdařilo. Prosím, zopakujte nastavení ještě jednou.";
                default:
                    return "Nastavenie dátumu a času sa nepodarilo. Prosím, zopakujte nastavenie ešte raz.";
            }
        }
        #endregion SettingOfDateAndTimeForm

        #region MainForm : MessageBoxWithQuestion
        /// <summary>
        /// The device name comes from the field, but the application name "ALVOTO Programmer" is fixed
        /// text.
        /// </summary>
        public string getMessageboxForConfirmationReadingSettings(string language)
        {
            switch (language)
            {
                case "Slovak":
                    // The question mark is followed by a line break, so the warning about losing
                    // current settings sits on its own line.
                    return "Ste si istý, že chcete vyčítať nastavenia zo zariadenia " + deviceName + "?\nVšetky aktuálne nastavenia v aplikácií ALVOTO Programmer budú stratené.";
                case "English":
                    return "Are you sure you want to read settings from the " + deviceName + " device?\nAll the current settings in the ALVOTO Programmer application will be lost.";
                case "Russian":
                    return "Are you sure you want to read settings from the " + deviceName + " device?\nAll the current settings in the ALVOTO Programmer application will be lost.";
                case "Czech":
                    return "Jste si jistý, že chcete vyčíst nastavení ze zařízení " + deviceName + "?\nVeškerá aktuální nastavení v aplikací ALVOTO Programmer budou ztraceny.";
                default:
                    return "Ste si istý, že chcete vyčítať nastavenia zo zariadenia " + deviceName + "?\nVšetky aktuálne nastavenia v aplikácií ALVOTO Programmer budú stratené.";
            }
        }
        /// <summary>
        /// The first mention of the device comes from the DeviceName field. The second, "Astrobox",
        /// is fixed text and does not follow DeviceName.
        /// </summary>
        public string getMessageboxForConfirmationSendingSettings(string language)
        {
            switch (language)
            {
                case "Slovak":
                    // A null DeviceName leaves the first mention empty, while the fixed second
                    // mention still shows.
                    return "Ste si istý, že chcete odoslať nastavenia do zariadenia " + deviceName+ "?\nVšetky aktuálne nastavenia v zariadení Astrobox budú vymazané.";
                case "English":
                    return "Are you sure you want to send the settings to the " + deviceName + " device?\nAll the current settings on your device Astrobox will be lost.";
                case "Russian":
                    return "Are you sure you want to send the settings to the " + deviceName + " device?\nAll the current settings on your device Astrobox will be lost."; 
                case "Czech":
                    return "Jste si jistý, že chcete odeslat nastavení do zařízení " + deviceName + "?\nVeškerá aktuální nastavení v zařízení Astrobox budou vymazány.";
                default:
                    return "Ste si istý, že chcete odoslať nastavenia do zariadenia " + deviceName + "?\nVšetky aktuálne nastavenia v zariadení Astrobox budú vymazané.";
            }
        }
        /// <summary>
        /// Caption of a save button. Every named language has its own word.
        /// </summary>
        public string getSaveButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť";
                case "English":
                    return "Save";
                case "Russian":
                    return "Сохранить";
                case "Czech":
                    return "Uložit";
                default:
                    return "Uložiť";
            }
        }
        /// <summary>
        /// Caption of a cancel button. Every named language has its own word.
        /// </summary>
        public string getCancelButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zrušiť";
                case "English":
                    return "Cancel";
                case "Russian":
                    return "Отменить";
                case "Czech":
                    return "Zrušit";
                default:
                    return "Zrušiť";
            }
        }
        /// <summary>
        /// Slovak and Czech use a different word here than the Close menu item in
        /// getCloseToolStripMenuItemText, while English says "Close" in both.
        /// </summary>
        public string getCloseButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ukončiť";
                case "English":
                    return "Close";
                case "Russian":
                    return "Закрыть";
                case "Czech":
                    return "Ukončit";
                default:
                    return "Ukončiť";
            }
        }
        #endregion MainForm : MessageBoxWithQuestion

        #region OtherItems
        /// <summary>
        /// Shown when no further interval fits. Russian has its own wording, and the other arms
        /// state the limit without a number.
        /// </summary>
        public string getMessageForMaximumNumberOfRealIntervalsText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné pridať ďalší interval. Bol prekročený ich maximálny počet.";
                case "English":
                    return "It is impossible to add another interval because of exceeding their max number.";
                case "Russian":
                    return "Не удалось добавить интервал, поскольку уже достигнуто максимальное число интервалов.";
                case "Czech":
                    return "Nelze přidat další interval. Byl překročen jejich maximální počet.";
                default:
                    return "Nie je možné pridať ďalší interval. Bol prekročený ich maximálny počet.";
            }
        }

        /// <summary>
        /// The limit is turned into text with int.ToString, and a full stop is added after it. For
        /// example, 8 gives "... for one schedule is: 8." in English.
        /// </summary>
        public string getMessageForMaximumNumberOfIntervalsText(string language, int maxNumberOfIntervals)
        {
            switch (language)
            {
                case "Slovak":
                    // For example, a limit of 0 still yields a full sentence ending in ": 0.", and
                    // a negative value prints with its minus sign.
                    return "Nie je možné pridať ďalšiu udalosť. Maximálny počet udalostí pre jeden harmonogram je: " + maxNumberOfIntervals.ToString()+".";
                case "English":
                    return "It is impossible to add another event. Max number of events for one schedule is: " + maxNumberOfIntervals.ToString()+ ".";
                case "Russian":
                    return "It is impossible to add another event. Max number of events for one schedule is: " + maxNumberOfIntervals.ToString() + "."; 
                case "Czech":
                    return "Není možné přidat další událost. Maximální počet událostí pro jeden harmonogram je: " + maxNumberOfIntervals.ToString() + ".";
                default:
                    return "Nie je možné pridať ďalšiu udalosť. Maximálny počet udalostí pre jeden harmonogram je: " + maxNumberOfIntervals.ToString() + ".";
            }
        }

        /// <summary>
        /// Title of the folder dialog for saving. Only Slovak and Czech end with a full stop.
        /// </summary>
        public string getTextForTitleInSaveSettingsDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvoľte adresár, do ktorého sa máju uložiť nastavenia.";
                case "English":
                    return "Select a folder to save the settings";
                case "Russian":
                    return "Select a folder to save the settings";
                case "Czech":
                    return "Zvolte adresář, do kterého se mají uložit nastavení.";
                default:
                    return "Zvoľte adresár, do ktorého sa máju uložiť nastavenia.";
            }
        }
        /// <summary>
        /// Title of the folder dialog for loading, parallel to the saving title above.
        /// </summary>
        public string getTextForTitleInLoadSettingsDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvoľte adresár, z ktorého sa majú načítať nastavenia.";
                case "English":
                    return "Select a folder to load the settings";
                case "Russian":
                    return "Select a folder to load the settings";
                case "Czech":
                    return "Zvolte adresář, z kterého se mají načíst nastavení.";
                default:
                    return "Zvoľte adresár, z ktorého sa majú načítať nastavenia.";
            }
        }

        /// <summary>
        /// The path is appended as given, at the end of the sentence. A null path prints as empty
        /// text.
        /// </summary>
        public string getMessageForFailedOpenGuide(string language, string path)
        {
            switch (language)
            {
                case "Slovak":
                    // For example, the path "C:\Docs" gives a Slovak text ending in "v zložke:
                    // C:\Docs", with no full stop after the path.
                    return "Chyba pri otváraní návodu. Skontrolujte či sa návod nachádza v zložke: " + path;
                case "English":
                    return "Error during opening the guide. Check whether the manual is in the folder: " + path;
                case "Russian":
                    return "Ошибка открытия руководства. Проверьте, есть ли руководство в папке: " + path;
                case "Czech":
                    return "Chyba při otevírání návodu. Zkontrolujte zda se návod nachází ve složce: " + path;
                default:
                    return "Chyba pri otváraní návodu. Skontrolujte či sa návod nachádza v zložke: " + path;
            }
        }

        /// <summary>
        /// Status label while data is sent. Czech and Russian have their own wording.
        /// </summary>
        public string getSendingDataLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odosielanie údajov...";
                case "English":
                    return "Sending data...";
                case "Russian":
                    return "Передача данных ...";
                case "Czech":
                    return "Odesílání dat...";
                default:
                    return "Odosielanie údajov...";
            }
        }

        /// <summary>
        /// Status label while data is read. Czech puts a space before the three dots.
        /// </summary>
        public string getReadingDataLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Načítavanie údajov...";
                case "English":
                    return "Reading data...";
                case "Russian":
                    return "Reading data..."; 
                case "Czech":
                    return "Načítání dat ...";
                default:
                    return "Načítavanie údajov...";
            }
        }

        /// <summary>
        /// This text ends without a full stop because the caller shows the website next to it.
        /// </summary>
        public string getAboutBRILETORLabelText(string language)
        {
            // Every arm is one unbroken paragraph without line breaks, unlike the popup texts that
            // are split into array elements.
            switch (language)
            {
                case "Slovak":
                    return "Spoločnosť BRILETOR, s.r.o. vyvíja, vyrába a ponúka na trhu inovatívne riešenia umožňujúce energetické úspory. Bližšie informácie sa nachádzajú na webovej stránke";
                case "English":
                    return "BRILETOR, Ltd. develops, manufacturers and markets innovative solutions enabling energy savings. For more information, please visit";
                case "Russian":
                    return "ООО BRILETOR - разработка, производство и продажа инновационнных решений в области энергосбережения э/энергии. Для более подробной информации посетите, пожалуйста,наш сайт"; 
                case "Czech":
                    return "Společnost BRILETOR, s.r.o. vyvíjí, vyrábí a nabízí na trhu inovativní řešení umožňující energetické úspory. Bližší informace se nacházejí na webové stránce";
                default:
                    return "Spoločnosť BRILETOR, s.r.o. vyvíja, vyrába a ponúka na trhu inovatívne riešenia umožňujúce energetické úspory. Bližšie informácie sa nachádzajú na webovej stránke";
            }
        }
        /// <summary>
        /// Returns the same five strings as getAboutToolStripMenuItemText, so a change to one needs
        /// the same change in the other.
        /// </summary>
        public string getOAplikaciiToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "O programe";
                case "English":
                    return "About";
                case "Russian":
                    return "О программе"; 
                case "Czech":
                    return "O programu";
                default:
                    return "O programe";
            }
        }

        /// <summary>
        /// Shown when a group would be left without a schedule. Russian reuses English.
        /// </summary>
        public string getAtLeastOneScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Skupina musí obsahovať aspoň jeden harmonogram";
                case "English":
                    return "The group must contain at least one schedule";
                case "Russian":
                    return "The group must contain at least one schedule";
                case "Czech":
                    return "Skupina musí obsahovat alespoň jeden harmonogram";
                default:
                    return "Skupina musí obsahovať aspoň jeden harmonogram";
            }
        }
        /// <summary>
        /// Shown when some schedule's settings are incomplete. No arm ends with a full stop.
        /// </summary>
        public string getIncompleteSettingForSomeScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nekompletné nastavenia niektorého harmonogramu";
                case "English":
                    return "Incomplete settings of some schedule";
                case "Russian":
                    return "Incomplete settings of some schedule";
                case "Czech":
                    return "Nekompletní nastavení některého harmonogramu";
                default:
                    return "Nekompletné nastavenia niektorého harmonogramu";
            }
        }
        /// <summary>
        /// Shown when a schedule has no day of validity set. The dash splits the general warning
        /// from the required step.
        /// </summary>
        public string getIncompleteSettingsNotSetDayText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nekompletné nastavenie - je potrebné zadať ďen platnosti harmonogramu";
                case "English":
                    return "Incomplete settings - it is necessary to set the day of validity of schedule";
                case "Russian":
                    return "Incomplete settings - it is necessary to set the day of validity of schedule";
                case "Czech":
                    return "Nekompletní nastavení - je třeba zadat den platnosti harmonogramu";
                default:
                    return "Nekompletné nastavenie - je potrebné zadať ďen platnosti harmonogramu";
            }
        }
        /// <summary>
        /// Question shown before the application closes. Slovak and Czech have their own wording,
        /// and Russian reuses English.
        /// </summary>
        public string getAreYouSureToExitText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ste si istý, že chcete ukončiť aplikáciu?";
                case "English":
                    return "Are you sure you want to exit the application?";
                case "Russian":
                    return "Are you sure you want to exit the application?";
                case "Czech":
                    return "Jste si jistý, že chcete ukončit aplikaci?";
                default:
                    return "Ste si istý, že chcete ukončiť aplikáciu?";
            }
        }
        #endregion OtherItems
    }
}
