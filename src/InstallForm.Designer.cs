namespace PIFPreloaded
{
    partial class InstallForm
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
            this.labelInstall = new System.Windows.Forms.Label();
            this.buttonInstallGame = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelInstall
            // 
            this.labelInstall.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInstall.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.labelInstall.Location = new System.Drawing.Point(30, 60);
            this.labelInstall.Name = "labelInstall";
            this.labelInstall.Size = new System.Drawing.Size(540, 200);
            this.labelInstall.TabIndex = 0;
            this.labelInstall.Text = "Install the game into a folder of your choice. The app downloads it and links the folder for you.";
            this.labelInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonInstallGame
            // 
            this.buttonInstallGame.BackColor = System.Drawing.Color.DimGray;
            this.buttonInstallGame.FlatAppearance.BorderSize = 0;
            this.buttonInstallGame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstallGame.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstallGame.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonInstallGame.Location = new System.Drawing.Point(150, 300);
            this.buttonInstallGame.Name = "buttonInstallGame";
            this.buttonInstallGame.Size = new System.Drawing.Size(300, 60);
            this.buttonInstallGame.TabIndex = 1;
            this.buttonInstallGame.Text = "Install";
            this.buttonInstallGame.UseVisualStyleBackColor = false;
            this.buttonInstallGame.Click += new System.EventHandler(this.buttonInstallGame_Click);
            // 
            // InstallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.ClientSize = new System.Drawing.Size(599, 549);
            this.Controls.Add(this.buttonInstallGame);
            this.Controls.Add(this.labelInstall);
            this.Name = "InstallForm";
            this.Text = "InstallForm";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelInstall;
        private System.Windows.Forms.Button buttonInstallGame;
    }
}
