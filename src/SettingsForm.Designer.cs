namespace PIFPreloaded
{
    partial class SettingsForm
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
            this.labelSettings = new System.Windows.Forms.Label();
            this.buttonChangeLinkedFolder = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSettings
            // 
            this.labelSettings.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSettings.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.labelSettings.Location = new System.Drawing.Point(30, 60);
            this.labelSettings.Name = "labelSettings";
            this.labelSettings.Size = new System.Drawing.Size(540, 200);
            this.labelSettings.TabIndex = 0;
            this.labelSettings.Text = "Moved your game? Link the app to the folder that holds Game.exe.";
            this.labelSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonChangeLinkedFolder
            // 
            this.buttonChangeLinkedFolder.BackColor = System.Drawing.Color.DimGray;
            this.buttonChangeLinkedFolder.FlatAppearance.BorderSize = 0;
            this.buttonChangeLinkedFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonChangeLinkedFolder.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonChangeLinkedFolder.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonChangeLinkedFolder.Location = new System.Drawing.Point(150, 300);
            this.buttonChangeLinkedFolder.Name = "buttonChangeLinkedFolder";
            this.buttonChangeLinkedFolder.Size = new System.Drawing.Size(300, 60);
            this.buttonChangeLinkedFolder.TabIndex = 1;
            this.buttonChangeLinkedFolder.Text = "Change Linked Folder";
            this.buttonChangeLinkedFolder.UseVisualStyleBackColor = false;
            this.buttonChangeLinkedFolder.Click += new System.EventHandler(this.buttonChangeLinkedFolder_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.ClientSize = new System.Drawing.Size(599, 549);
            this.Controls.Add(this.buttonChangeLinkedFolder);
            this.Controls.Add(this.labelSettings);
            this.Name = "SettingsForm";
            this.Text = "SettingsForm";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelSettings;
        private System.Windows.Forms.Button buttonChangeLinkedFolder;
    }
}
