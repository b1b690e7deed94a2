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
    }
}
