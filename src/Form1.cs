/*
 * Main reminder window. A Timer refreshes the date and clock labels twice a second and opens a
 * frmWarn owned by this form when the stored timed warning's second arrives. Its buttons save and
 * open text files, store or clear the start-up note, and set or delete the timed warning, all
 * through one OtherFunctions instance. After each store or clear, ShowNoteName or ShowWarnTime
 * reads the stored values again, so the labels show what was saved. A run with the /autoRun
 * argument also shows the stored start-up note when the form loads.
 */
using System;
using System.Windows.Forms;

namespace Reminder_v1._0
{
    public partial class Form1 : Form
    {
        OtherFunctions functions = new OtherFunctions();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            chkStartup.Checked = functions.CheckStartup();
            ShowNoteName();
            ShowWarnTime();
            // Index 0 is the program path, so a match above 0 means /autoRun came as an argument,
            // as it does in the Run value that SetStartup writes.
            if (Array.IndexOf(Environment.GetCommandLineArgs(), "/autoRun") > 0 && functions.WarnNoteRead("Note") != "")
                new frmWarn(functions.WarnNoteRead("Note")).Show(this);
        }

        private void ShowNoteName()
        {
            lblNoteName.Text = functions.WarnNoteRead("Note") != "" ? functions.WarnNoteNameRead() : "";
        }

        private void ShowWarnTime()
        {
            string[] parts = functions.WarnTimeParts();
            // Rejoins hours, minutes and seconds, so parts ending in 14, 05 and 09 show as the
            // long date followed by 14:05:09; with no timed warning the label is empty.
            lblWarn.Text = functions.CheckTimedWarnNote() ? parts[0] + " " + String.Join(":", parts, 1, 3) : "";
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            lblDate.Text = functions.GetDateTime("Date");
            lblClock.Text = functions.GetDateTime("Clock");
            if (functions.CheckTimedWarnNote())
            {
                // IsWarnTime sets IsWarned for the second it matches, so it is read first: a second
                // gives one warning.
                bool warned = functions.CheckIsWarned();
                if (functions.IsWarnTime() && !warned)
                    new frmWarn(functions.WarnNoteRead("TIMEDWARN")).Show(this);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                functions.SaveNote(saveFileDialog1.FileName, richNote);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                richNote.Text = functions.ShowNote(openFileDialog1.FileName);
        }

        private void btnSetNote_Click(object sender, EventArgs e)
        {
            functions.WarnNoteWrite(richNote.Text, functions.GetDateTime("DateAndClock"));
            ShowNoteName();
        }

        private void btnClearNote_Click(object sender, EventArgs e)
        {
            functions.WarnNoNote();
            ShowNoteName();
        }

        private void chkStartup_CheckedChanged(object sender, EventArgs e)
        {
            functions.SetStartup(chkStartup.Checked);
        }

        private void btnSetWarn_Click(object sender, EventArgs e)
        {
            // IsWarnTime compares hours:mins:seconds with ToLongTimeString of that second.
            string[] time = dtpWarn.Value.ToLongTimeString().Split(':');
            // The long date string, the three time fields, true to enable the warning, and the
            // note text are all stored together.
            functions.TimedWarn(dtpWarn.Value.ToLongDateString(), time[0], time[1], time[2], true, richNote.Text);
            ShowWarnTime();
        }

        private void btnDeleteWarn_Click(object sender, EventArgs e)
        {
            // Empty fields and false turn the timed warning off, after which CheckTimedWarnNote
            // returns false and the label clears.
            functions.TimedWarn("", "", "", "", false, "");
            ShowWarnTime();
        }
    }
}
