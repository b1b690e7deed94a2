/*
 * Displays the note passed to the constructor in a read-only rich text box once the window loads.
 */
using System;
using System.Windows.Forms;

namespace Reminder_v1._0
{
    public partial class frmWarn : Form
    {
        public frmWarn(string Note)
        {
            InitializeComponent();
            note = Note;
        }
        public string note { get; set; }
        private void frmWarn_Load(object sender, EventArgs e)
        {
            richNote.Text = note;
            richNote.ReadOnly = true;
        }
    }
}
