namespace PIFPreloaded
{
    partial class CustomForm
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
            this.labelCustom = new System.Windows.Forms.Label();
            this.buttonInstallCustom = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCustom
            // 
            this.labelCustom.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustom.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.labelCustom.Location = new System.Drawing.Point(30, 60);
            this.labelCustom.Name = "labelCustom";
            this.labelCustom.Size = new System.Drawing.Size(540, 200);
            this.labelCustom.TabIndex = 0;
            this.labelCustom.Text = "Install this month's custom sprites into your game's CustomBattlers folder.";
            this.labelCustom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonInstallCustom
            // 
            this.buttonInstallCustom.BackColor = System.Drawing.Color.DimGray;
            this.buttonInstallCustom.FlatAppearance.BorderSize = 0;
            this.buttonInstallCustom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstallCustom.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstallCustom.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonInstallCustom.Location = new System.Drawing.Point(150, 300);
            this.buttonInstallCustom.Name = "buttonInstallCustom";
            this.buttonInstallCustom.Size = new System.Drawing.Size(300, 60);
            this.buttonInstallCustom.TabIndex = 1;
            this.buttonInstallCustom.Text = "Install";
            this.buttonInstallCustom.UseVisualStyleBackColor = false;
            this.buttonInstallCustom.Click += new System.EventHandler(this.buttonInstallCustom_Click);
            // 
            // CustomForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.ClientSize = new System.Drawing.Size(599, 549);
            this.Controls.Add(this.buttonInstallCustom);
            this.Controls.Add(this.labelCustom);
            this.Name = "CustomForm";
            this.Text = "CustomForm";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelCustom;
        private System.Windows.Forms.Button buttonInstallCustom;
    }
}
