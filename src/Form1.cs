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
            // CheckStartup parses a value that a first start has not written; WarnNoteRead creates
            // the key and reads the missing value as "".
            chkStartup.Checked = functions.WarnNoteRead("CheckStartup") != "" && functions.CheckStartup();
            ShowNoteName();
            if (Array.IndexOf(Environment.GetCommandLineArgs(), "/autoRun") > 0 && functions.WarnNoteRead("Note") != "")
                new frmWarn(functions.WarnNoteRead("Note")).Show(this);
        }

        private void ShowNoteName()
        {
            lblNoteName.Text = functions.WarnNoteRead("Note") != "" ? functions.WarnNoteNameRead() : "";
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            lblDate.Text = functions.GetDateTime("Date");
            lblClock.Text = functions.GetDateTime("Clock");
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
    }
}
