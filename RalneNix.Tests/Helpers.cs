using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using RalneNix;
using Xunit;

// The program's windows share one X display and message queue, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalneNix.Tests
{
    /// <summary>
    /// Reaches the program's private handlers and fields, and answers the dialogs they open.
    /// </summary>
    static class Helpers
    {
        const BindingFlags anyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] arguments)
        {
            try { return target.GetType().GetMethod(method, anyInstance).Invoke(target, arguments); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Calls a click handler as its control does.
        /// </summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, anyInstance).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, anyInstance).SetValue(target, value);
        }

        /// <summary>
        /// While the returned timer runs, each form of the given type that opens, modal or not, is
        /// handed to the action once.
        /// </summary>
        public static Timer OnForm(string typeName, Action<Form> action)
        {
            List<Form> handled = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.OfType<Form>().ToList())
                {
                    if (form.GetType().Name == typeName && form.Visible && !handled.Contains(form))
                    {
                        handled.Add(form);
                        action(form);
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Answers every message box with the given result and keeps its text.
        /// </summary>
        public static Timer AnswerMessageBoxes(DialogResult answer, List<string> texts)
        {
            return OnForm("MessageBoxForm", delegate(Form form)
            {
                texts.Add(Get<string>(form, "msgbox_text"));
                form.DialogResult = answer;
            });
        }

        public static ALVOTOSettings NewSettings(bool isConnected)
        {
            return new ALVOTOSettings("English", "ALVOTO Programmer", new Label(), new Label(), new ButtonCustom(), new ButtonCustom(), isConnected);
        }

        public static Group AddGroup(ALVOTOSettings settings, byte id, int lampType, string description)
        {
            Group group = new Group(id, lampType, settings, "English");
            group.createTabPageForGroup(id.ToString());
            group.Description = description;
            settings.ListOfGroups.Add(group);
            return group;
        }

        /// <summary>
        /// A week schedule on the given days, or a calendar-day schedule when date is given, drawn
        /// with separation lines at the minutes (from the day's start) and the interval powers.
        /// </summary>
        public static Schedule AddSchedule(Group group, int id, bool[] days, DateTime? date, int[] lines, int[] powers)
        {
            Schedule schedule = date.HasValue
                ? new Schedule("English", "S" + id, id, date.Value, Get<ALVOTOSettings>(group, "alvotoSettings"))
                : new Schedule("English", "S" + id, id, days, Get<ALVOTOSettings>(group, "alvotoSettings"));
            group.addSchedule(schedule);
            foreach (int minute in lines)
                Call(schedule.GraphPanel, "addSeparationLine", minute);
            for (int i = 0; i < powers.Length; i++)
                schedule.GraphPanel.IntervalLines[i].Intenzity = powers[i];
            return schedule;
        }

        /// <summary>
        /// Events as "hh:mm power" (and the date for a calendar day), in the order given.
        /// </summary>
        public static string Events(Schedule schedule)
        {
            List<string> events = new List<string>();
            foreach (Interval interval in schedule.GraphPanel.getRealIntervalsForAstrobox())
                events.Add(interval.StartTime.ToString("dd.MM.yyyy HH:mm") + " " + interval.Intenzity);
            return string.Join(", ", events);
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ralnenix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
