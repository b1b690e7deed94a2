namespace Reminder_v1._0
{
    partial class Form1
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Tasarımcısı üretimi kodu

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyiciyle değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblClock = new System.Windows.Forms.Label();
            this.richNote = new System.Windows.Forms.RichTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSetNote = new System.Windows.Forms.Button();
            this.btnClearNote = new System.Windows.Forms.Button();
            this.lblNoteName = new System.Windows.Forms.Label();
            this.chkStartup = new System.Windows.Forms.CheckBox();
            this.dtpWarn = new System.Windows.Forms.DateTimePicker();
            this.btnSetWarn = new System.Windows.Forms.Button();
            this.btnDeleteWarn = new System.Windows.Forms.Button();
            this.lblWarn = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(12, 9);
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.Location = new System.Drawing.Point(330, 9);
            // 
            // richNote
            // 
            this.richNote.Location = new System.Drawing.Point(12, 30);
            this.richNote.Size = new System.Drawing.Size(396, 150);
            this.richNote.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 186);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(93, 186);
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSetNote
            // 
            this.btnSetNote.Location = new System.Drawing.Point(12, 215);
            this.btnSetNote.Size = new System.Drawing.Size(120, 23);
            this.btnSetNote.Text = "Set start-up note";
            this.btnSetNote.Click += new System.EventHandler(this.btnSetNote_Click);
            // 
            // btnClearNote
            // 
            this.btnClearNote.Location = new System.Drawing.Point(138, 215);
            this.btnClearNote.Size = new System.Drawing.Size(120, 23);
            this.btnClearNote.Text = "Clear start-up note";
            this.btnClearNote.Click += new System.EventHandler(this.btnClearNote_Click);
            // 
            // lblNoteName
            // 
            this.lblNoteName.AutoSize = true;
            this.lblNoteName.Location = new System.Drawing.Point(12, 244);
            // 
            // chkStartup
            // 
            this.chkStartup.AutoSize = true;
            this.chkStartup.Location = new System.Drawing.Point(12, 264);
            this.chkStartup.Text = "Start with Windows";
            this.chkStartup.CheckedChanged += new System.EventHandler(this.chkStartup_CheckedChanged);
            // 
            // dtpWarn
            // 
            this.dtpWarn.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpWarn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWarn.Location = new System.Drawing.Point(12, 290);
            this.dtpWarn.Size = new System.Drawing.Size(150, 20);
            // 
            // btnSetWarn
            // 
            this.btnSetWarn.Location = new System.Drawing.Point(168, 288);
            this.btnSetWarn.Size = new System.Drawing.Size(100, 23);
            this.btnSetWarn.Text = "Set warning";
            this.btnSetWarn.Click += new System.EventHandler(this.btnSetWarn_Click);
            // 
            // btnDeleteWarn
            // 
            this.btnDeleteWarn.Location = new System.Drawing.Point(274, 288);
            this.btnDeleteWarn.Size = new System.Drawing.Size(100, 23);
            this.btnDeleteWarn.Text = "Delete warning";
            this.btnDeleteWarn.Click += new System.EventHandler(this.btnDeleteWarn_Click);
            // 
            // lblWarn
            // 
            this.lblWarn.AutoSize = true;
            this.lblWarn.Location = new System.Drawing.Point(12, 317);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Filter = "Text files (*.txt)|*.txt";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Text files (*.txt)|*.txt";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 340);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblClock);
            this.Controls.Add(this.richNote);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnSetNote);
            this.Controls.Add(this.btnClearNote);
            this.Controls.Add(this.lblNoteName);
            this.Controls.Add(this.chkStartup);
            this.Controls.Add(this.dtpWarn);
            this.Controls.Add(this.btnSetWarn);
            this.Controls.Add(this.btnDeleteWarn);
            this.Controls.Add(this.lblWarn);
            this.Name = "Form1";
            this.Text = "Reminder v1.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lblDate;
        internal System.Windows.Forms.Label lblClock;
        internal System.Windows.Forms.RichTextBox richNote;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnOpen;
        internal System.Windows.Forms.Button btnSetNote;
        internal System.Windows.Forms.Button btnClearNote;
        internal System.Windows.Forms.Label lblNoteName;
        internal System.Windows.Forms.CheckBox chkStartup;
        internal System.Windows.Forms.DateTimePicker dtpWarn;
        internal System.Windows.Forms.Button btnSetWarn;
        internal System.Windows.Forms.Button btnDeleteWarn;
        internal System.Windows.Forms.Label lblWarn;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
