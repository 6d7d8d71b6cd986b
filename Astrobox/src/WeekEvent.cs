/*
 * Holds one weekly repeating event: a time of day, a Week day mask, a group address, a power byte
 * and a schedule ID. USB.AddWeekEvent writes these six bytes and GetWeekEvent reads them back in
 * constructor order, hour first, so reordering the parameters would assign the bytes to the wrong
 * fields.
 */
namespace Astrobox
{
    public class WeekEvent
    {
        /// <summary>
        /// Hour and minute travel as raw bytes, with no range check in this class.
        /// </summary>
        private byte hour;

        public byte Hour
        {
            get { return hour; }
            set { hour = value; }
        }
        private byte minute;

        public byte Minute
        {
            get { return minute; }
            set { minute = value; }
        }
        private Week week;

        public Week Week
        {
            get { return week; }
            set { week = value; }
        }
        private byte groupAdress;

        public byte GroupAdress
        {
            get { return groupAdress; }
            set { groupAdress = value; }
        }
        private byte power;

        public byte Power{
            get { return power; }
            set { power = value; }
        }
        private byte scheduleID;

        public byte ScheduleID
        {
            get { return scheduleID; }
            set { scheduleID = value; }
        }

        public WeekEvent(byte hour, byte minute, Week week, byte groupAdress, byte power, byte scheduleID)
        {
            this.hour = hour;
            this.minute = minute;
            this.week = week;
            this.groupAdress = groupAdress;
            this.power = power;
            this.scheduleID = scheduleID;
        }
    }
}
