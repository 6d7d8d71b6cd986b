/*
 * Drives the program's serial code and windows against a device answering on a fixed port.
 * Settings go out with sendDataToAstrobox over a USB connection and come back through the main
 * window's read handler. Time and daylight saving are set and read through two TimeSettingForm
 * instances, and dimming is sent for three kinds of target. The connect scan runs with extra
 * pseudo-terminals beside the device. Helpers timers answer every dialog and append each box's
 * text to messages, so checks cover both which boxes appeared and their order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Astrobox;
using Xunit;
using static RalneNix.Tests.Helpers;

namespace RalneNix.Tests
{
    /// <summary>
    /// What talks to the controller, tested against the stand-in that the test command serves on
    /// /dev/ttyUSB0 (stubs/AstroboxDevice).
    /// </summary>
    public class DeviceTests
    {
        /// <summary>
        /// The device's port; the scan test expects it to be the only port found.
        /// </summary>
        const string port = "/dev/ttyUSB0";
        /// <summary>
        /// Box texts in the order shown; comparing the whole list makes any extra box fail.
        /// </summary>
        readonly List<string> messages = new List<string>();
        readonly Languages texts = new Languages(true);

        [Fact]
        public void Settings_sent_to_the_device_come_back_when_read_from_the_main_window()
        {
            // Group 9 is added before group 4, so the read-back order shows that groups come back
            // sorted by id, not in the order added.
            ALVOTOSettings sent = NewSettings(true);
            // Only the HPS time is changed; the read-back expects the untouched LED and MH times
            // as 0 and 5.
            sent.HpsPreheatingTime = 8;
            sent.IsUsedDST = false;
            Group street = AddGroup(sent, 9, 0, "Street");
            // Street's only schedule covers the last day with no separation line, so it is one
            // whole-day interval at power 60.
            AddSchedule(street, 0, new[] { false, false, false, false, false, false, true }, null, new int[0], new[] { 60 });
            Group park = AddGroup(sent, 4, 1, "Park");
            // Lines at minutes 300 and 900 split the day into three intervals, powered 90, 40 and
            // 70.
            Schedule week = AddSchedule(park, 0, new[] { true, false, false, false, true, false, false }, null, new[] { 300, 900 }, new[] { 90, 40, 70 });
            // A calendar-day schedule with id 2; its one line at minute 600 gives two intervals,
            // 100 then 20.
            Schedule calendar = AddSchedule(park, 2, null, new DateTime(2026, 12, 31), new[] { 600 }, new[] { 100, 20 });
            calendar.Description = "New Year";
            USB usb = new USB(port, 1000);
            // Closed in finally, so the main window can open the port for the read even if sending
            // throws.
            Assert.True(usb.Open());
            try { sent.sendDataToAstrobox(usb); }
            finally { usb.Close(); }

            using (MainForm form = new MainForm())
            {
                form.Show();
                // Setting the private port name lets the read handler reach the device without
                // running the connect scan.
                Set(form, "serialPortName", port);
                // the main window's buttons are changed only on its own thread, not by the read's worker
                List<int> buttonThreads = new List<int>();
                // Records the thread of every change to the send button's Enabled state during the
                // read.
                Get<Control>(form, "sendDataToAstroboxButtonCustom").EnabledChanged += delegate { buttonThreads.Add(Thread.CurrentThread.ManagedThreadId); };
                using (AnswerMessageBoxes(DialogResult.Yes, messages))
                    Click(form, "readDataFromAstroboxButtonCustom_Click");

                Assert.Equal(new[] { texts.getMessageboxForConfirmationReadingSettings("English"), texts.getReadingDataSuccessfulText("English") }, messages);
                // If the button never changed, this checks nothing, since the list is empty.
                Assert.All(buttonThreads, thread => Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread));
                ALVOTOSettings read = Get<ALVOTOSettings>(form, "alvotoSettings");
                // Tabs come back as group 4 then group 9, the reverse of the order they were
                // added.
                Assert.Equal(new[] { "Group 4", "Group 9" }, Get<TabControl>(form, "mainTabControl").TabPages.Cast<TabPage>().Select(tab => tab.Text));
                Assert.Equal(new[] { 1, 0 }, read.ListOfGroups.Select(group => group.TypeOfLampIndex));
                Assert.Equal(new[] { "Park", "Street" }, read.ListOfGroups.Select(group => group.Description));
                Assert.Equal(new byte[] { 0, 5, 8 }, new[] { read.LedPreheatingTime, read.MhPreheatingTime, read.HpsPreheatingTime });
                Assert.False(read.IsUsedDST);
                Assert.True(read.Is12to12mode);
                // getScheduleFromList takes a schedule id, not a position: the calendar schedule
                // has id 2 though it is the group's second.
                Schedule readWeek = read.ListOfGroups[0].getScheduleFromList(0);
                Schedule readCalendar = read.ListOfGroups[0].getScheduleFromList(2);
                Assert.Equal(week.UsedDays, readWeek.UsedDays);
                // Events compares each interval's start and power, so line positions and powers
                // must all survive the round trip.
                Assert.Equal(Events(week), Events(readWeek));
                Assert.Equal(new DateTime(2026, 12, 31), readCalendar.DateFromCalendar.Date);
                Assert.Equal(Events(calendar), Events(readCalendar));
                Assert.Equal(new[] { "S2", "New Year" }, new[] { readCalendar.Name, readCalendar.Description });
                // Street's lineless schedule reads back as one event at 12:00, the day's start in
                // 12-to-12 mode, with power 60.
                Assert.Equal("01.01.2014 12:00 60", Events(read.ListOfGroups[1].ListOfSchedules.Single()));

                // a device that holds no group leaves nothing to edit or remove
                Assert.True(usb.Open());
                // Sending fresh settings with no group empties the device before the window reads
                // it again.
                try { NewSettings(true).sendDataToAstrobox(usb); }
                finally { usb.Close(); }
                using (AnswerMessageBoxes(DialogResult.Yes, messages))
                    Click(form, "readDataFromAstroboxButtonCustom_Click");
                Assert.Empty(Get<TabControl>(form, "mainTabControl").TabPages);
                Assert.False(Get<Control>(form, "editGroupButtonCustom").Enabled);
                Assert.False(Get<Control>(form, "removeGroupButtonCustom").Enabled);
            }
        }

        [Fact]
        public void Date_time_and_daylight_saving_set_on_the_device_are_read_back()
        {
            // Far from the present, so a picker that jumped to the current clock would fail the
            // range check.
            DateTime time = new DateTime(2031, 2, 3, 4, 5, 6);
            using (TimeSettingForm setting = new TimeSettingForm(port, "Astrobox", "English", "ALVOTO Programmer", false))
            {
                // a field stepped with an arrow key keeps its value while the clock ticks on
                DateTimePicker picker = Get<DateTimePicker>(setting, "dateTimePicker");
                Call(picker, "OnKeyDown", new KeyEventArgs(Keys.Up));
                picker.Value = time;
                // Pumps the message loop for about a second, giving any clock update in the form
                // the chance to overwrite the stepped value before it is sent.
                for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; Thread.Sleep(10))
                    Application.DoEvents();
                using (AnswerMessageBoxes(DialogResult.OK, messages))
                    Click(setting, "setDateTimeButtonCustom_Click");
            }
            using (TimeSettingForm reading = new TimeSettingForm(port, "Astrobox", "English", "ALVOTO Programmer", true))
            {
                using (AnswerMessageBoxes(DialogResult.OK, messages))
                    Click(reading, "getDateTimeButtonCustom_Click");
                DateTime readTime = Get<DateTimePicker>(reading, "dateTimePicker").Value;
                // Up to 5 s later than set allows for the device clock running on between set and
                // read.
                Assert.InRange(readTime, time, time.AddSeconds(5));
                Assert.False(reading.IsUsedDST);
            }
            // One list collects both windows' boxes: the set success first, then the read success.
            Assert.Equal(new[] { texts.getSetDateTimeSuccessfulMessageText("English"), texts.getReadDateTimeSuccessfulMessageText("English", "Astrobox") }, messages);
        }

        [Fact]
        public void Dimming_by_broadcast_group_and_lamp_id_is_acknowledged()
        {
            using (RegulationForm regulation = new RegulationForm(port, "Astrobox", "English", "ALVOTO Programmer"))
            {
                Get<NumericUpDown>(regulation, "percentageNumericUpDown").Value = 40;
                Get<NumericUpDown>(regulation, "groupIdNumericUpDown").Value = 12;
                Get<NumericUpDown>(regulation, "lampIdNumericUpDown").Value = 4660;
                // The same percentage, group and lamp id are sent three times, once per selected
                // target kind.
                foreach (string target in new[] { "broadcastRadioButton", "groupRadioButton", "lampIDRadioButton" })
                {
                    Get<RadioButton>(regulation, target).Checked = true;
                    using (AnswerMessageBoxes(DialogResult.OK, messages))
                        Click(regulation, "sendCodeButtonCustom_Click");
                }
            }
            // Each send must end in exactly one success box.
            Assert.Equal(Enumerable.Repeat(texts.getSuccessfulDimmingText("English"), 3), messages);
        }

        /// <summary>
        /// A pseudo-terminal linked as the port, with socat's second address at its far end.
        /// </summary>
        static Process Pty(string link, string farEnd)
        {
            // Runs socat with a raw, non-echoing pseudo-terminal whose symlink is the given path.
            Process process = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + link + " " + farEnd) { UseShellExecute = false });
            // Waits up to 50 × 100 ms = 5 s for the link to appear, then returns the process
            // either way.
            for (int i = 0; i < 50 && !File.Exists(link); i++)
                Thread.Sleep(100);
            return process;
        }

        [Fact]
        public void Connecting_finds_the_device_and_not_a_port_that_does_not_answer()
        {
            // two ports that nothing answers on, and between them one that answers the date after
            // 1.8 s, when the scan has moved on to the next port
            Process[] otherPorts = {
                Pty("/dev/ttyUSB1", "pty,raw,echo=0"),
                Pty("/dev/ttyUSB2", "\"SYSTEM:head -c 2 >/dev/null; for i in 1 2 3 4 5 6 7 8 9; do sleep 0.2; echo; done\""),
                Pty("/dev/ttyUSB3", "pty,raw,echo=0") };
            try
            {
                List<string> foundPorts = new List<string>();
                using (MainForm form = new MainForm())
                using (AnswerMessageBoxes(DialogResult.No, messages))
                using (System.Windows.Forms.Timer confirm = new System.Windows.Forms.Timer())
                {
                    confirm.Interval = 100;
                    confirm.Tick += delegate
                    {
                        Form dialog = Application.OpenForms.OfType<CommunicationSetting>().FirstOrDefault();
                        if (dialog != null && Get<Control>(dialog, "OKbutton").Enabled)
                        {
                            // Stops first, so no later tick records the list or clicks OK again.
                            confirm.Stop();
                            // Taken before OK, while the dialog still shows the scan result.
                            foundPorts.AddRange(Get<ComboBox>(dialog, "serialPortsComboBox").Items.Cast<string>());
                            Click(dialog, "OKbutton_Click");
                        }
                    };
                    confirm.Start();
                    form.Show();
                    Click(form, "connectToAstroboxButtonCustom_Click");
                    Assert.Equal(port, Get<string>(form, "serialPortName"));
                    Assert.True(Get<Control>(form, "readDataFromAstroboxButtonCustom").Enabled);
                }
                // Only the device is listed: neither the silent ports nor the one that answers too
                // late.
                Assert.Equal(new[] { port }, foundPorts);
                Assert.Empty(messages);

                // closing the window during the scan stops it, and no port is chosen
                CommunicationSetting closed = null;
                // The dialog is closed as soon as it shows, before the scan can finish.
                using (MainForm form = new MainForm())
                using (AnswerMessageBoxes(DialogResult.No, messages))
                using (OnForm("CommunicationSetting", delegate(Form dialog) { closed = (CommunicationSetting)dialog; dialog.Close(); }))
                {
                    form.Show();
                    Click(form, "connectToAstroboxButtonCustom_Click");
                    Assert.False(Get<Control>(form, "readDataFromAstroboxButtonCustom").Enabled);
                }
                // The closed dialog picked no port: its name is empty and OK is still disabled.
                Assert.Equal("", closed.SerialPortName);
                Assert.False(Get<Control>(closed, "OKbutton").Enabled);
                Assert.Empty(messages);
            }
            finally
            {
                // Kills each socat still running, then removes the links; File.Delete does nothing
                // for a missing path.
                foreach (Process otherPort in otherPorts)
                    if (!otherPort.HasExited)
                        otherPort.Kill();
                foreach (string link in new[] { "/dev/ttyUSB1", "/dev/ttyUSB2", "/dev/ttyUSB3" })
                    File.Delete(link);
            }
        }
    }
}
