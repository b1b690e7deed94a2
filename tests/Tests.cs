using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Reminder_v1._0
{
    [TestFixture]
    public class Tests
    {
        OtherFunctions functions = new OtherFunctions();

        // Waits for the next second to begin, so that what follows does not straddle two.
        static void StartOfSecond()
        {
            int second = DateTime.Now.Second;
            while (DateTime.Now.Second == second)
                Thread.Sleep(5);
        }

        // Lets the form's Timer tick until the label shows another text than before.
        static string TextAfter(Label label, string before)
        {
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
            Assert.AreEqual("", functions.GetDateTime("date"));
        }

        [Test]
        public void Form1ShowsDateAndTickingClock()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                TextAfter(form.lblClock, TextAfter(form.lblClock, ""));
                Assert.AreEqual(functions.GetDateTime("Date"), form.lblDate.Text);
            }
        }
    }
}
