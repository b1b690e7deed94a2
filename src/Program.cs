/*
 * Keeps a reminder app's state as values under one per-user registry key, reads and writes note
 * text files, and starts the main window. Timed reminders go through three values: TimedWarn
 * stores TIME as date.hours.mins.seconds together with TIMEDWARN text. IsWarnTime compares TIME
 * with the current clock and records the outcome in IsWarned, which CheckIsWarned then reads.
 * SetStartup adds or removes a Run entry and mirrors that choice in a CheckStartup flag, which
 * CheckStartup reads back. Main runs Form1 as the application's window.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace Reminder_v1._0
{
    class OtherFunctions
    {
        /// <summary>
        /// Key under HKEY_CURRENT_USER; the CreateSubKey calls make it if absent, while the
        /// OpenSubKey calls return null when it is absent.
        /// </summary>
        private const string reminderPath = @"SOFTWARE\Reminder v1.0\Note";

        public string GetDateTime(string DateOrClock)
        {
            DateTime NowTime = DateTime.Now;
            // Uses current-culture formats: "D" long date, "T" long time, "f" long date with short
            // time; any other selector gives an empty string.
            if (DateOrClock == "Date")
                return String.Format("{0:D}", NowTime);
            else if(DateOrClock == "Clock")
                return String.Format("{0:T}", NowTime);
            else if (DateOrClock == "DateAndClock")
                return String.Format("{0:f}", NowTime);
            else
                return "";
        }

        public void SaveNote(string path, RichTextBox rtb)
        {
            // Replaces any existing file at path rather than appending.
            StreamWriter sw = new StreamWriter(path);
            for (int i = 0; i < rtb.Lines.Length; i++)
            {
                // WriteLine ends every line with a terminator, the last one included.
                sw.WriteLine(rtb.Lines[i]);
            }
            sw.Close();
        }

        public string ShowNote(string path)
        {
            StreamReader s = new StreamReader(path);
            string viewText = s.ReadToEnd();
            s.Close();
            return viewText;
        }

        public void WarnNoteWrite(string Note, string NoteName)
        {
            //Note = note had written now
            RegistryKey registry = Registry.CurrentUser.CreateSubKey(reminderPath);
            // Both are plain string values; WarnNoNote later clears only Note and leaves NoteName
            // in place.
            registry.SetValue("Note", Note);
            registry.SetValue("NoteName",NoteName);

        }

        public void WarnNoNote()
        {
            RegistryKey registry = Registry.CurrentUser.CreateSubKey(reminderPath);
            registry.SetValue("Note", "");
        }

        public string WarnNoteRead(string registryValue)
        {
            RegistryKey registry = Registry.CurrentUser.OpenSubKey(reminderPath, true);
            //Checking Registry Existence
            if (registry == null)
                registry = Registry.CurrentUser.CreateSubKey(reminderPath, RegistryKeyPermissionCheck.ReadWriteSubTree);
            // An absent value returns an empty string instead of null.
            if(registry.GetValue(registryValue) != null)
                return registry.GetValue(registryValue).ToString();
            return "";
        }

        public string WarnNoteNameRead()
        {
            RegistryKey registry = Registry.CurrentUser.OpenSubKey(reminderPath, true);
            //Checking Registry Existence
            if (registry == null)
                registry = Registry.CurrentUser.CreateSubKey(reminderPath, RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (registry.GetValue("NoteName") != null)
                return registry.GetValue("NoteName").ToString();
            return "";
        }


        public bool CheckStartup()
        {
            RegistryKey registry = Registry.CurrentUser.CreateSubKey(reminderPath);
            // A missing value defaults to 0, and only a stored value parsing to 1 counts as
            // enabled.
            if (Int32.Parse(registry.GetValue("CheckStartup", 0).ToString()) == 1)
                return true;
            else
                return false;
        }

        public void SetStartup(bool start)
        {
            RegistryKey registry_key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            RegistryKey key = Registry.CurrentUser.OpenSubKey(reminderPath, true);
            if (start)
            {
                // The entry name is the executable file name with ".exe" removed, so
                // "Reminder.exe" becomes "Reminder". The command adds /autoRun after the full
                // path.
                registry_key.SetValue(Path.GetFileName(Application.ExecutablePath).Replace(".exe", ""), Application.ExecutablePath + " /autoRun");
                key.SetValue("CheckStartup", 1);
            }
            else
            {
                // Passing false means a missing entry is ignored rather than raising an exception.
                registry_key.DeleteValue(Path.GetFileName(Application.ExecutablePath).Replace(".exe", ""), false);
                key.SetValue("CheckStartup", 0);
            }
        }

        public bool IsWarnTime()
        {
            RegistryKey registry = Registry.CurrentUser.CreateSubKey(reminderPath);
            // Fires only on an exact match to the second. For example, hours "14", mins "05" and
            // seconds "09" must equal ToLongTimeString "14:05:09", and the date must equal
            // ToLongDateString.
            DateTime NowTime = DateTime.Now;

            //Writen
            String regdata = registry.GetValue("TIME", "").ToString();
            //regdata -> date.hours.mins.seconds
            string[] writen_attrs = regdata.Split('.');
            ///writen_attrs[0] -> date
            ///writen_attrs[1] -> hours
            ///writen_attrs[2] -> mins
            ///writen_attrs[3] -> seconds

            if (NowTime.ToLongDateString() == writen_attrs[0])
                if (NowTime.ToLongTimeString() == writen_attrs[1] +":"+ writen_attrs[2] +":"+ writen_attrs[3])
                {
                    // IsWarned becomes 1 on a match and is reset to 0 on each non-matching call,
                    // so it reflects only the latest poll.
                    registry.SetValue("IsWarned", 1);
                    return true;
                }
            registry.SetValue("IsWarned", 0);
            return false;
        }

        public bool CheckIsWarned()
        {
            RegistryKey registry = Registry.CurrentUser.OpenSubKey(reminderPath, true);
            // A missing IsWarned is set to 0 first, so the parse below always has a value.
            if (registry.GetValue("IsWarned") == null)
                registry.SetValue("IsWarned",0);
            if (Int32.Parse(registry.GetValue("IsWarned").ToString()) == 1)
                return true;
            else
                return false;
        }

        public void TimedWarn(string Date , string Hours, string Mins,string seconds, bool WriteOrDelete, string Note)
        {
            RegistryKey registry = Registry.CurrentUser.OpenSubKey(reminderPath, true);
            if (WriteOrDelete)
            {
                registry.SetValue("TIMEDWARN", Note);
                // Joins with '.', so date "X", hours "14", mins "05", seconds "09" gives
                // "X.14.05.09", which IsWarnTime and WarnTimeParts split back apart.
                registry.SetValue("TIME", Date+"."+Hours+"."+Mins+"."+seconds);
            }
            else
            {
                // Clearing stores empty strings rather than deleting the values;
                // CheckTimedWarnNote treats that as no reminder.
                registry.SetValue("TIMEDWARN", "");
                registry.SetValue("TIME", "");
            }
        }

        public string[] WarnTimeParts()
        {
            RegistryKey registry = Registry.CurrentUser.CreateSubKey(reminderPath);
            String time_part = registry.GetValue("TIME", "").ToString();
            // Yields date, hours, mins, seconds; a cleared or unwritten TIME gives one empty element.
            return time_part.Split('.');
        }

        public bool CheckTimedWarnNote()
        {
            RegistryKey registry = Registry.CurrentUser.CreateSubKey(reminderPath);
            // An absent TIMEDWARN defaults to an empty string and so counts as no timed note.
            if(registry.GetValue("TIMEDWARN", "").ToString() != "")
                return true;
            return false;
        }
    }


    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main form closes.
            Application.Run(new Form1());
        }
    }
}
