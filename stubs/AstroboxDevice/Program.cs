// Stand-in for the controller device on the far end of the serial line; it is not the device's
// firmware. It answers the protocol that Astrobox/src/USB.cs speaks, on its standard input and
// output (socat joins them to a pseudo-terminal), keeps in memory what the program sends and gives
// it back, and writes what the lamps were told to standard error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace AstroboxDevice
{
    static class Program
    {
        // command bytes as USB.Command numbers them
        const byte GetDateTime = 1, SetDateTime = 2, GetGroupCount = 3, GetWeekEventsCount = 4, GetCalendarEventsCount = 5,
                   GetGroup = 6, GetWeekEvent = 7, GetCalendarEvent = 8, AddGroup = 9, AddWeekEvent = 10, AddCalendarEvent = 11,
                   ClearAll = 12, GetGroupDescription = 13, AddGroupDescription = 14, GetConfig = 15, SetConfig = 16,
                   SendGroup = 17, SendId = 18, SendBroadcast = 19, GetScheduleDescription = 22, AddScheduleDescription = 23,
                   SetDst = 24;
        static readonly byte[] endOfFile = Encoding.ASCII.GetBytes("ENDOFFILE");

        static Stream input = Console.OpenStandardInput();
        static Stream output = Console.OpenStandardOutput();
        // each entry is the payload it was added with, which is also what a read returns
        static List<byte[]> groups = new List<byte[]>();
        static List<byte[]> weekEvents = new List<byte[]>();
        static List<byte[]> calendarEvents = new List<byte[]>();
        static List<byte[]> groupDescriptions = new List<byte[]>();
        static List<byte[]> scheduleDescriptions = new List<byte[]>();
        static int nextGroupDescription = 0;
        static int nextScheduleDescription = 0;
        // LED, MH and HPS preheating, 12-to-12 mode, daylight saving
        static byte[] config = { 0, 5, 5, 1, 1 };
        // the clock runs on from the last time it was set
        static TimeSpan clockOffset = TimeSpan.Zero;

        static void Main()
        {
            while (true)
            {
                int command = input.ReadByte();
                if (command < 0)
                    return;
                byte[] payload = read(input.ReadByte());
                answer((byte)command, payload);
            }
        }

        static byte[] read(int length)
        {
            byte[] data = new byte[Math.Max(length, 0)];
            for (int i = 0; i < data.Length; i++)
                data[i] = (byte)input.ReadByte();
            return data;
        }

        static void answer(byte command, byte[] payload)
        {
            DateTime now = DateTime.Now + clockOffset;
            switch (command)
            {
                case GetDateTime:
                    reply(command, (byte)now.Day, (byte)now.Month, (byte)(now.Year % 100), (byte)now.DayOfWeek, (byte)now.Hour, (byte)now.Minute, (byte)now.Second);
                    break;
                case SetDateTime:
                    clockOffset = new DateTime(2000 + payload[2], payload[1], payload[0], payload[4], payload[5], payload[6]) - DateTime.Now;
                    reply(command);
                    break;
                case GetGroupCount:
                    reply(command, (byte)groups.Count);
                    break;
                case GetWeekEventsCount:
                    reply(command, (byte)(weekEvents.Count >> 8), (byte)weekEvents.Count);
                    break;
                case GetCalendarEventsCount:
                    reply(command, (byte)(calendarEvents.Count >> 8), (byte)calendarEvents.Count);
                    break;
                case GetGroup:
                    reply(command, groups[payload[0]]);
                    break;
                case GetWeekEvent:
                    reply(command, weekEvents[payload[0] << 8 | payload[1]]);
                    break;
                case GetCalendarEvent:
                    reply(command, calendarEvents[payload[0] << 8 | payload[1]]);
                    break;
                case AddGroup:
                    groups.Add(payload);
                    reply(command);
                    break;
                case AddWeekEvent:
                    weekEvents.Add(payload);
                    reply(command);
                    break;
                case AddCalendarEvent:
                    calendarEvents.Add(payload);
                    reply(command);
                    break;
                case ClearAll:
                    groups.Clear();
                    weekEvents.Clear();
                    calendarEvents.Clear();
                    groupDescriptions.Clear();
                    scheduleDescriptions.Clear();
                    nextGroupDescription = nextScheduleDescription = 0;
                    reply(command);
                    break;
                case GetGroupDescription:
                    reply(command, nextLine(groupDescriptions, ref nextGroupDescription));
                    break;
                case AddGroupDescription:
                    groupDescriptions.Add(payload);
                    reply(command);
                    break;
                case GetScheduleDescription:
                    reply(command, nextLine(scheduleDescriptions, ref nextScheduleDescription));
                    break;
                case AddScheduleDescription:
                    scheduleDescriptions.Add(payload);
                    reply(command);
                    break;
                case GetConfig:
                    reply(command, config);
                    break;
                case SetConfig:
                    config = payload;
                    reply(command);
                    break;
                case SetDst:
                    config[4] = payload[0];
                    reply(command);
                    break;
                case SendGroup:
                    Console.Error.WriteLine("dimming: group " + payload[0] + " to " + payload[1] + " %");
                    reply(command, 0);
                    break;
                case SendId:
                    Console.Error.WriteLine("dimming: lamp " + (payload[0] << 8 | payload[1]) + " to " + payload[2] + " %");
                    reply(command, 0);
                    break;
                case SendBroadcast:
                    Console.Error.WriteLine("dimming: all lamps to " + payload[0] + " %");
                    reply(command, 0);
                    break;
                default:
                    // start, stop and anything else are acknowledged
                    reply(command);
                    break;
            }
        }

        /// <summary>
        /// One description per call in the order sent, then ENDOFFILE, after which the reads start over.
        /// </summary>
        static byte[] nextLine(List<byte[]> lines, ref int next)
        {
            if (next < lines.Count)
                return lines[next++];
            next = 0;
            return endOfFile;
        }

        /// <summary>
        /// Two header bytes, the command and the number of data bytes, then the data.
        /// </summary>
        static void reply(byte command, params byte[] data)
        {
            output.WriteByte(command);
            output.WriteByte((byte)data.Length);
            output.Write(data, 0, data.Length);
            output.Flush();
        }
    }
}
