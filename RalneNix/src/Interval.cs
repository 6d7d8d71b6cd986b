using System;

namespace RalneNix
{
    /// <summary>
    /// Interval
    /// </summary>
    public class Interval
    {
        #region variables

        /// <summary>
        /// doba trvania
        /// </summary>
        private int length;

        /// <summary>
        /// intenzita
        /// </summary>   
        private int intenzity;

        #endregion

        #region properties

        /// <summary>
        /// doba trvania
        /// </summary>
        public int Length
        {
            get { return this.length; }
            set { this.length = value; }
        }

        /// <summary>
        /// cas zaciatku intervalu
        /// </summary>
        private DateTime startTime = new DateTime(2014, 1, 1);
        /// <summary>
        /// cas zaciatku intervalu
        /// </summary>
        public DateTime StartTime
        {
            get { return this.startTime; }
            set { this.startTime = value; }
        }

        /// <summary>
        /// intenzita
        /// </summary>        
        public int Intenzity
        {
            get { return this.intenzity; }
            set { this.intenzity = value; }
        }
        #endregion

        /// <summary>
        /// konstruktor, nastavi atributy triedy
        /// </summary>
        /// <param name="length">Doba trvania intervalu</param>
        /// <param name="intenzity">Intenzita intervalu</param>
        public Interval(int length, int intenzity)
        {
            // StartTime keeps its field default of midnight on 1 January 2014.
            this.length = length;
            this.intenzity = intenzity;
        }

        /// <summary>
        /// konstruktor, nastavi atributy triedy
        /// </summary>
        public Interval(DateTime startTime, int intenzity)
        {
            // Length is not set here and stays 0.
            this.startTime = startTime;
            this.intenzity = intenzity;
        }
        /// <summary>
        /// funkcia v retazci vrati hodnoty casu tak ako je potrebne
        /// pre zapis v programovacom suboru
        /// </summary>
        public string getTime()
        {
            // Writes hour and minute in 24-hour form, both padded to two digits with a trailing
            // semicolon, so 09:07 gives "09;07;". The date is not written.
            return startTime.Hour.ToString("00") + ";" + startTime.Minute.ToString("00") + ";";
        }

        /// <summary>
        /// funkcia v retazci vrati hodnoty casu a datumu tak ako je potrebne
        /// pre zapis v programovacom suboru
        /// </summary>
        public string getDateAndTime()
        {
            // Writes day;month;year;hour;minute, each padded and each followed by a semicolon, so
            // 5 March 2014 at 09:07 gives "05;03;2014;09;07;". Seconds and smaller parts are
            // dropped.
            return startTime.Day.ToString("00") + ";" + startTime.Month.ToString("00") + ";" + startTime.Year.ToString("0000") + ";" + startTime.Hour.ToString("00") + ";" + startTime.Minute.ToString("00") + ";";
        }
    }
}
