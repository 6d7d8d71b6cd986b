/*
 * Holds one dated event: a date and time plus a group address, a power byte and a schedule ID. USB
 * sends these and reads them back in that order after the date. Only the day, month, two-digit
 * year, hour and minute of DateTime cross the link, so seconds come back as 0 and a year such as
 * 1999 returns as 2099.
 */
using System;

namespace Astrobox
{
    public class CalendarEvent
    {
        private DateTime dateTime;

        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }
        private byte groupAdress;

        public byte GroupAdress
        {
            get { return groupAdress; }
            set { groupAdress = value; }
        }
        private byte power;

        public byte Power
        {
            get { return power; }
            set { power = value; }
        }
        private byte scheduleID;

        public byte ScheduleID
        {
            get { return scheduleID; }
            set { scheduleID = value; }
        }

        public CalendarEvent(DateTime dateTime, byte groupAdress, byte power, byte scheduleID)
        {
            this.dateTime = dateTime;
            this.groupAdress = groupAdress;
            this.power = power;
            this.scheduleID = scheduleID;
        }
    }
}
