/*
 * NUnit tests drive OtherFunctions both directly and through Form1's buttons, checkbox and labels,
 * reading and writing the current user's registry and temporary files. No message loop runs here,
 * so the helpers pump Application.DoEvents to let the form's Timer tick. Tests that compare times
 * taken in two places first wait for a fresh second with StartOfSecond, so both readings fall in
 * the same second.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace Reminder_v1._0
{
    [TestFixture]
    public class Tests
    {
        OtherFunctions functions = new OtherFunctions();

        // Lets the forms' Timers tick until the next second begins, so that what follows does
        // not straddle two.
        static void StartOfSecond()
        {
            // Spins without sleeping and returns just after the second changes, which leaves
            // nearly a full second for what follows.
            int second = DateTime.Now.Second;
            while (DateTime.Now.Second == second)
                Application.DoEvents();
        }

        // Lets the form's Timer tick until the label shows another text than before.
        static string TextAfter(Label label, string before)
        {
            // Gives up after three seconds, and the assert then fails if the label never changed.
            DateTime end = DateTime.Now.AddSeconds(3);
            while (label.Text == before && DateTime.Now < end)
                Application.DoEvents();
            Assert.AreNotEqual(before, label.Text);
            return label.Text;
        }

        [Test]
        public void SavedNoteOpensWithItsLines()
        {
            string path = Path.GetTempFileName();
            RichTextBox rtb = new RichTextBox();
            // SaveNote writes each line with a newline after it, so the text comes back with
            // Environment.NewLine after both lines, the last one included.
            rtb.Text = "first\nsecond";
            functions.SaveNote(path, rtb);
            string expected = "first" + Environment.NewLine + "second" + Environment.NewLine;
            Assert.AreEqual(expected, File.ReadAllText(path));
            Assert.AreEqual(expected, functions.ShowNote(path));
        }

        [Test]
        public void GetDateTimeFormatsNow()
        {
            StartOfSecond();
            DateTime now = DateTime.Now;
            Assert.AreEqual(now.ToString("D"), functions.GetDateTime("Date"));
            Assert.AreEqual(now.ToString("T"), functions.GetDateTime("Clock"));
            Assert.AreEqual(now.ToString("f"), functions.GetDateTime("DateAndClock"));
            // A lower-case "date" is not one of the kinds and yields an empty string.
            Assert.AreEqual("", functions.GetDateTime("date"));
        }

        [Test]
        public void Form1ShowsDateAndTickingClock()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // The inner call waits for the first clock text and the outer one for a later,
                // different text, which shows the clock keeps ticking.
                TextAfter(form.lblClock, TextAfter(form.lblClock, ""));
                Assert.AreEqual(functions.GetDateTime("Date"), form.lblDate.Text);
            }
        }

        [Test]
        public void StartupNoteIsSetAndClearedFromForm1()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                form.richNote.Text = "first\nsecond";
                // The click and the name read next fall in the same second, so the stored name
                // equals DateAndClock.
                StartOfSecond();
                form.btnSetNote.PerformClick();
                string name = functions.GetDateTime("DateAndClock");
                Assert.AreEqual(form.richNote.Text, functions.WarnNoteRead("Note"));
                Assert.AreEqual(name, functions.WarnNoteNameRead());
                Assert.AreEqual(name, form.lblNoteName.Text);
                form.btnClearNote.PerformClick();
                Assert.AreEqual("", functions.WarnNoteRead("Note"));
                // Clearing empties the note but leaves its name stored; the form hides the name
                // because the note is empty.
                Assert.AreEqual(name, functions.WarnNoteNameRead());
                Assert.AreEqual("", form.lblNoteName.Text);
            }
        }

        [Test]
        public void StartWithWindowsSetsAndRemovesTheRunValue()
        {
            string name = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
            using (Form1 form = new Form1())
            {
                form.Show();
                form.chkStartup.Checked = true;
                Assert.IsTrue(functions.CheckStartup());
                // The Run value is the program path plus /autoRun, the argument Form1_Load looks
                // for.
                Assert.AreEqual(Application.ExecutablePath + " /autoRun", run.GetValue(name));
                form.chkStartup.Checked = false;
                Assert.IsFalse(functions.CheckStartup());
                Assert.IsNull(run.GetValue(name));
            }
        }

        [Test]
        public void FirstStartOnEmptyRegistryOpensForm1()
        {
            string key = @"SOFTWARE\Reminder v1.0";
            // The key is deleted again before each step, so each call starts with no stored
            // values.
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
            Assert.IsFalse(functions.CheckStartup());
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
            Assert.IsFalse(functions.CheckTimedWarnNote());
            Assert.IsFalse(functions.IsWarnTime());
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
            Exception thrown = null;
            // Keeps any exception raised through Application.ThreadException while the form is
            // shown.
            Application.ThreadException += (sender, e) => thrown = e.Exception;
            using (Form1 form = new Form1())
                form.Show();
            Assert.IsNull(thrown);
        }

        [Test]
        public void TimedWarningMatchesItsSecondUntilDeleted()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                form.richNote.Text = "warn";
                StartOfSecond();
                DateTime now = DateTime.Now;
                form.dtpWarn.Value = now;
                form.btnSetWarn.PerformClick();
                string[] time = now.ToLongTimeString().Split(':');
                Assert.AreEqual(new[] { now.ToLongDateString(), time[0], time[1], time[2] }, functions.WarnTimeParts());
                // IsWarnTime matches the set second and marks it warned, so CheckIsWarned then
                // returns true.
                Assert.IsTrue(functions.IsWarnTime());
                Assert.IsTrue(functions.CheckIsWarned());
                StartOfSecond();
                // One second later the time no longer matches and the warned mark is cleared.
                Assert.IsFalse(functions.IsWarnTime());
                Assert.IsFalse(functions.CheckIsWarned());
                form.btnDeleteWarn.PerformClick();
                Assert.IsFalse(functions.CheckTimedWarnNote());
            }
        }

        [Test]
        public void TimerOpensOneWarningInItsSecond()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                form.richNote.Text = "warn";
                StartOfSecond();
                form.dtpWarn.Value = DateTime.Now;
                form.btnSetWarn.PerformClick();
                StartOfSecond();
                // StartOfSecond pumped the Timer through the rest of the warning's second, about
                // two ticks at 500 ms, yet only one frmWarn was opened.
                Assert.AreEqual(1, form.OwnedForms.Length);
                // The window holds the note that was given to the timed warning from richNote.
                Assert.AreEqual("warn", ((frmWarn)form.OwnedForms[0]).note);
            }
        }
    }
}
