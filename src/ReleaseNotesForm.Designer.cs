namespace PIFPreloaded
{
    partial class ReleaseNotesForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.richTextBoxReleaseNotes = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBoxReleaseNotes
            // 
            this.richTextBoxReleaseNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.richTextBoxReleaseNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxReleaseNotes.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxReleaseNotes.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.richTextBoxReleaseNotes.Location = new System.Drawing.Point(20, 20);
            this.richTextBoxReleaseNotes.Name = "richTextBoxReleaseNotes";
            this.richTextBoxReleaseNotes.ReadOnly = true;
            this.richTextBoxReleaseNotes.Size = new System.Drawing.Size(559, 509);
            this.richTextBoxReleaseNotes.TabIndex = 0;
            this.richTextBoxReleaseNotes.Text = "";
            // 
            // ReleaseNotesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.ClientSize = new System.Drawing.Size(599, 549);
            this.Controls.Add(this.richTextBoxReleaseNotes);
            this.Name = "ReleaseNotesForm";
            this.Text = "ReleaseNotesForm";
            this.Load += new System.EventHandler(this.ReleaseNotesForm_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox richTextBoxReleaseNotes;
    }
}
