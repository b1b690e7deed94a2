namespace Reminder_v1._0
{
    partial class frmWarn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWarn));
            this.richNote = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richNote
            // 
            this.richNote.BackColor = System.Drawing.Color.Maroon;
            this.richNote.ForeColor = System.Drawing.Color.Yellow;
            this.richNote.Location = new System.Drawing.Point(12, 12);
            this.richNote.Name = "richNote";
            this.richNote.Size = new System.Drawing.Size(265, 57);
            this.richNote.TabIndex = 0;
            this.richNote.Text = "";
            // 
            // frmWarn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(289, 81);
            this.Controls.Add(this.richNote);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWarn";
            this.Text = "Reminder Warning";
            this.Load += new System.EventHandler(this.frmWarn_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox richNote;
    }
}
