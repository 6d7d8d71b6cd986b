/*
 * Talks to a device over a serial port with a request/reply byte protocol. Each exchange writes a
 * command byte from Command, then a payload length byte, then the payload, and then reads two
 * reply header bytes before any reply data. Most callers discard both header bytes, while the
 * description readers take the second one as the string length. Every read blocks until a byte
 * arrives or the timeout fires, so Open must succeed first and each exchange must finish before
 * the next starts, or later replies fall out of step. Multi-byte numbers go high byte first, and
 * dates carry a two-digit year.
 */
using System;
using System.IO.Ports;

namespace Astrobox
{
    public class USB
    {
        /// <summary>
        /// Command codes are sent as the first byte of each request; these numeric values are what
        /// goes on the wire.
        /// </summary>
        private enum Command : byte
        {
            USB_GET_DATE_TIME_CMD = 1,
            USB_SET_DATE_TIME_CMD = 2,
            USB_GET_GROUP_COUNT_CMD = 3,
            USB_GET_WEEK_EVENTS_COUNT_CMD = 4,
            USB_GET_CALENDAR_EVENTS_COUNT_CMD = 5,
            USB_GET_GROUP_CMD = 6,
            USB_GET_WEEK_EVENT_CMD = 7,
            USB_GET_CALENDAR_EVENT_CMD = 8,
            USB_ADD_GROUP_CMD = 9,
            USB_ADD_WEEK_EVENT_CMD = 10,
            USB_ADD_CALENDAR_EVENT_CMD = 11,
            USB_CLEAR_ALL_CMD = 12,
            USB_GET_GROUP_DESCRIPTION_CMD = 13,
            USB_ADD_GROUP_DESCRIPTION_CMD = 14,
            USB_GET_CONFIG_CMD = 15,
            USB_SET_CONFIG_CMD = 16,
            USB_SEND_GROUP_CMD = 17,
            USB_SEND_ID_CMD = 18,
            USB_SEND_BROADCAST_CMD = 19,
            USB_SYSTEM_STOP_CMD = 20,
            USB_SYSTEM_START_CMD = 21,
            USB_GET_SCHEDULE_DESCRIPTION_CMD = 22,
            USB_ADD_SCHEDULE_DESCRIPTION_CMD = 23,
            USB_SET_DST_CMD = 24
        }

        private SerialPort usb;

        public USB(string port, int timeout)
        {
            // Uses 9600 baud with SerialPort's defaults of 8 data bits, no parity and one stop
            // bit. ReadTimeout is in milliseconds, and a read that outlasts it throws
            // TimeoutException rather than returning.
            usb = new SerialPort(port, 9600);
            usb.ReadTimeout = timeout;
        }

        /// <summary>
        /// Any exception from opening, such as a missing or busy port, is caught and reported as
        /// false.
        /// </summary>
        public bool Open()
        {
            try
            {
                usb.Open();
                return true;
            }
            catch { return false; }
        }

        public bool Close()
        {
            try
            {
                usb.Close();
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Sends the command with a zero-length payload, then waits for the two header bytes, so
        /// the call blocks until the device replies or the read timeout fires.
        /// </summary>
        public void Start()
        {
            usbWrite((byte)Command.USB_SYSTEM_START_CMD);
            usbWrite(0);
            usbRead();
            usbRead();
        }

        public void Stop()
        {
            usbWrite((byte)Command.USB_SYSTEM_STOP_CMD);
            usbWrite(0);
            usbRead();
            usbRead();
        }

        /// <summary>
        /// Writes exactly one byte; every request is built from these single-byte writes.
        /// </summary>
        void usbWrite(byte b)
        {
            byte[] buf = new byte[1];
            buf[0] = b;
            usb.Write(buf, 0, 1);
        }

        /// <summary>
        /// Returns the next byte as a value from 0 to 255; callers cast it to byte or int as they
        /// need.
        /// </summary>
        int usbRead()
        {
            return usb.ReadByte();
        }

        /// <summary>
        /// Reads day, month, two-digit year, day of week, hour, minute and second in that order.
        /// The year byte is offset by 2000, so 24 becomes 2024. new DateTime throws if the device
        /// returns an impossible combination, such as month 0.
        /// </summary>
        public DateTime GetDateTime()
        {
            usbWrite((byte)Command.USB_GET_DATE_TIME_CMD);
            usbWrite(0);
            usbRead();
            usbRead();
            int day = usbRead();
            int month = usbRead();
            int year = usbRead()+2000;
            int dayofweek = usbRead();
            int hour = usbRead();
            int min = usbRead();
            int sec = usbRead();      
            return new DateTime(year, month, day, hour, min, sec);                  
        }

        public void SetDateTime(DateTime dateTime)
        {
            usbWrite((byte)Command.USB_SET_DATE_TIME_CMD);
            // The payload is seven bytes. Year % 100 turns 2024 into 24, and the DayOfWeek cast
            // sends Sunday as 0 through Saturday as 6.
            usbWrite(7);
            usbWrite((byte)dateTime.Day);
            usbWrite((byte)dateTime.Month);
            usbWrite((byte)(dateTime.Year % 100));
            usbWrite((byte)dateTime.DayOfWeek);
            usbWrite((byte)dateTime.Hour);
            usbWrite((byte)dateTime.Minute);
            usbWrite((byte)dateTime.Second);
            usbRead();
            usbRead();
        }

        public void SetDST(bool enable)
        {
            usbWrite((byte)Command.USB_SET_DST_CMD);
            usbWrite(1);
            usbWrite((byte)(enable?1:0));
            usbRead();
            usbRead();
        }

        public byte GetGroupsCount()
        {
            usbWrite((byte)Command.USB_GET_GROUP_COUNT_CMD);
            usbWrite(0);
            usbRead();
            usbRead();
            return (byte)usbRead();
        }

        /// <summary>
        /// The count arrives high byte first: reading 0x01 then 0x2C gives 0x0100 | 0x2C = 300.
        /// </summary>
        public ushort GetWeekEventsCount()
        {
            ushort retVal=0;
            usbWrite((byte)Command.USB_GET_WEEK_EVENTS_COUNT_CMD);
            usbWrite(0);
            usbRead();
            usbRead();
            retVal = (ushort)usbRead();
            retVal <<= 8;
            retVal |= (ushort)usbRead();
            return retVal;
        }

        public ushort GetCalendarEventsCount()
        {
            ushort retVal = 0;
            usbWrite((byte)Command.USB_GET_CALENDAR_EVENTS_COUNT_CMD);
            usbWrite(0);
            usbRead();
            usbRead();
            retVal = (ushort)usbRead();
            retVal <<= 8;
            retVal |= (ushort)usbRead();
            return retVal;
        }

        /// <summary>
        /// C# evaluates arguments left to right, so the first byte read becomes the address and the
        /// second becomes the lamp.
        /// </summary>
        public Group GetGroup(byte index)
        {
            usbWrite((byte)Command.USB_GET_GROUP_CMD);
            usbWrite(1);
            usbWrite(index);
            usbRead();
            usbRead();
            return new Group((byte)usbRead(), (byte)usbRead());
        }

        public WeekEvent GetWeekEvent(ushort index)
        {
            usbWrite((byte)Command.USB_GET_WEEK_EVENT_CMD);
            usbWrite(2);
            // Sends the index high byte first. Because the value is promoted to int, << 8 >> 8
            // leaves it unchanged, and the byte cast keeps the low 8 bits, so index 300 goes out
            // as 0x01 then 0x2C.
            usbWrite((byte)(index >> 8));
            usbWrite((byte)(index << 8 >> 8));
            usbRead();
            usbRead();
            // Reply bytes fill the constructor arguments left to right: hour, minute, week mask,
            // group address, power, schedule ID. This is the same order AddWeekEvent sends them
            // in.
            return new WeekEvent((byte)usbRead(), (byte)usbRead(), new Week((byte)usbRead()), (byte)usbRead(), (byte)usbRead(), (byte)usbRead());
        }

        public CalendarEvent GetCalendarEvent(ushort index)
        {
            usbWrite((byte)Command.USB_GET_CALENDAR_EVENT_CMD);
            usbWrite(2);
            usbWrite((byte)(index >> 8));
            usbWrite((byte)(index << 8 >> 8));
            usbRead();
            usbRead();
            // The reply is eight bytes: day, month, two-digit year, hour and minute, then group
            // address, power and schedule ID. Seconds are set to 0 because none are sent.
            int day = usbRead();
            int month = usbRead();
            int year = usbRead()+2000;            
            return new CalendarEvent(new DateTime(year,month,day,usbRead(),usbRead(),0), (byte)usbRead(), (byte)usbRead(), (byte)usbRead());
        }

        public void AddGroup(Group group)
        {
            usbWrite((byte)Command.USB_ADD_GROUP_CMD);
            usbWrite(2);
            usbWrite(group.Adress);
            usbWrite(group.Lamp);
            usbRead();
            usbRead();
        }

        public void AddWeekEvent(WeekEvent weekEvent)
        {
            usbWrite((byte)Command.USB_ADD_WEEK_EVENT_CMD);
            usbWrite(6);
            usbWrite(weekEvent.Hour);
            usbWrite(weekEvent.Minute);
            usbWrite(weekEvent.Week.GetWeek());
            usbWrite(weekEvent.GroupAdress);
            usbWrite(weekEvent.Power);
            usbWrite(weekEvent.ScheduleID);
            usbRead();
            usbRead();
        }

        public void AddCalendarEvent(CalendarEvent calendarEvent)
        {
            usbWrite((byte)Command.USB_ADD_CALENDAR_EVENT_CMD);
            // The eight-byte payload mirrors what GetCalendarEvent reads back; seconds are dropped
            // and only Year % 100 is kept.
            usbWrite(8);
            usbWrite((byte)calendarEvent.DateTime.Day);
            usbWrite((byte)calendarEvent.DateTime.Month);
            usbWrite((byte)(calendarEvent.DateTime.Year % 100));
            usbWrite((byte)calendarEvent.DateTime.Hour);
            usbWrite((byte)calendarEvent.DateTime.Minute);
            usbWrite(calendarEvent.GroupAdress);
            usbWrite(calendarEvent.Power);
            usbWrite(calendarEvent.ScheduleID);
            usbRead();
            usbRead();
        }

        public void ClearAll()
        {
            usbWrite((byte)Command.USB_CLEAR_ALL_CMD);
            usbWrite(0);
            usbRead();
            usbRead();
        }

        public string GetGroupDescription()
        {
            string retVal = "";
            usbWrite((byte)Command.USB_GET_GROUP_DESCRIPTION_CMD);
            usbWrite(0);
            usbRead();
            // Here the second header byte is the string length, so at most 255 characters come
            // back. Each byte becomes one char, so values above 127 map to the matching Latin-1
            // code points.
            int size = usbRead();
            for (int i = 0; i < size; i++)
                retVal += ((char)usbRead()).ToString();
            return retVal;
        }

        public void AddGroupDescription(string description)
        {
            usbWrite((byte)Command.USB_ADD_GROUP_DESCRIPTION_CMD); 
            // The length goes in the payload-length byte, and the cast keeps only its low 8 bits.
            // A 300-character string is therefore announced as 44 while all 300 characters are
            // still written. Each char likewise loses its high byte.
            usbWrite((byte)description.Length);
            for (int i = 0; i < description.Length; i++)
                usbWrite((byte)description[i]);
            usbRead();
            usbRead();
        }

        public string GetScheduleDescription()
        {
            string retVal = "";
            usbWrite((byte)Command.USB_GET_SCHEDULE_DESCRIPTION_CMD);
            usbWrite(0);
            usbRead();
            int size = usbRead();
            for (int i = 0; i < size; i++)
                retVal += ((char)usbRead()).ToString();
            return retVal;
        }

        public void AddScheduleDescription(string description)
        {
            usbWrite((byte)Command.USB_ADD_SCHEDULE_DESCRIPTION_CMD);
            usbWrite((byte)description.Length);
            for (int i = 0; i < description.Length; i++)
                usbWrite((byte)description[i]);
            usbRead();
            usbRead();
        }

        public Config GetConfig()
        {
            usbWrite((byte)Command.USB_GET_CONFIG_CMD);
            usbWrite(0);
            usbRead();
            usbRead();
            // Reads the LED, MH and HPS bytes, then two flag bytes where any nonzero value means
            // true; the left-to-right argument order fixes which byte lands where.
            return new Config((byte)(usbRead()), (byte)(usbRead()), (byte)(usbRead()), ((byte)usbRead() > 0 ? true : false) , ((byte)usbRead() > 0 ? true : false));
        }

        public void SetConfig(Config config)
        {
            usbWrite((byte)Command.USB_SET_CONFIG_CMD);
            usbWrite(5);
            usbWrite(config.LED);
            usbWrite(config.MH);
            usbWrite(config.HPS);
            usbWrite((byte)(config.Is12to12Mode ? 1 : 0));
            usbWrite((byte)(config.DST ? 1 : 0));
            usbRead();
            usbRead();
        }

        /// <summary>
        /// Returns true when the third reply byte is 0 and false for any nonzero value; the two
        /// header bytes before it are discarded.
        /// </summary>
        public bool SendGroup(byte group, byte power)
        {
            usbWrite((byte)Command.USB_SEND_GROUP_CMD);
            usbWrite(2);
            usbWrite(group);
            usbWrite(power);
            usbRead();
            usbRead();
            return (usbRead()>0)?false:true;
        }

        /// <summary>
        /// Splits the 16-bit id high byte first, as GetWeekEvent does, giving a three-byte payload
        /// with power last.
        /// </summary>
        public bool SendID(ushort id, byte power)
        {
            usbWrite((byte)Command.USB_SEND_ID_CMD);
            usbWrite(3);
            usbWrite((byte)(id >> 8));
            usbWrite((byte)(id << 8 >> 8));
            usbWrite(power);
            usbRead();
            usbRead();
            return (usbRead() > 0) ? false : true;
        }

        public bool SendBroadcast(byte power)
        {
            usbWrite((byte)Command.USB_SEND_BROADCAST_CMD);
            usbWrite(1);
            usbWrite(power);
            usbRead();
            usbRead();
            return (usbRead() > 0) ? false : true;
        }
    }
}
