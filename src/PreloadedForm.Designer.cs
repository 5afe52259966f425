namespace PIFPreloaded
{
    partial class PreloadedForm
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
            this.labelPreloaded = new System.Windows.Forms.Label();
            this.buttonInstallPreloaded = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPreloaded
            // 
            this.labelPreloaded.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPreloaded.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.labelPreloaded.Location = new System.Drawing.Point(30, 60);
            this.labelPreloaded.Name = "labelPreloaded";
            this.labelPreloaded.Size = new System.Drawing.Size(540, 200);
            this.labelPreloaded.TabIndex = 0;
            this.labelPreloaded.Text = "Install every sprite up front, with the preloaded game that uses them. You only need to do this once.";
            this.labelPreloaded.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonInstallPreloaded
            // 
            this.buttonInstallPreloaded.BackColor = System.Drawing.Color.DimGray;
            this.buttonInstallPreloaded.FlatAppearance.BorderSize = 0;
            this.buttonInstallPreloaded.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstallPreloaded.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstallPreloaded.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonInstallPreloaded.Location = new System.Drawing.Point(150, 300);
            this.buttonInstallPreloaded.Name = "buttonInstallPreloaded";
            this.buttonInstallPreloaded.Size = new System.Drawing.Size(300, 60);
            this.buttonInstallPreloaded.TabIndex = 1;
            this.buttonInstallPreloaded.Text = "Install";
            this.buttonInstallPreloaded.UseVisualStyleBackColor = false;
            this.buttonInstallPreloaded.Click += new System.EventHandler(this.buttonInstallPreloaded_Click);
            // 
            // PreloadedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.ClientSize = new System.Drawing.Size(599, 549);
            this.Controls.Add(this.buttonInstallPreloaded);
            this.Controls.Add(this.labelPreloaded);
            this.Name = "PreloadedForm";
            this.Text = "PreloadedForm";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelPreloaded;
        private System.Windows.Forms.Button buttonInstallPreloaded;
    }
}
