namespace PIFPreloaded
{
    partial class CheatsForm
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
            this.labelCheats = new System.Windows.Forms.Label();
            this.buttonActivateCheats = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCheats
            // 
            this.labelCheats.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCheats.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.labelCheats.Location = new System.Drawing.Point(30, 60);
            this.labelCheats.Name = "labelCheats";
            this.labelCheats.Size = new System.Drawing.Size(540, 200);
            this.labelCheats.TabIndex = 0;
            this.labelCheats.Text = "Unlock every cheat in the game with one click!";
            this.labelCheats.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonActivateCheats
            // 
            this.buttonActivateCheats.BackColor = System.Drawing.Color.DimGray;
            this.buttonActivateCheats.FlatAppearance.BorderSize = 0;
            this.buttonActivateCheats.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonActivateCheats.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonActivateCheats.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonActivateCheats.Location = new System.Drawing.Point(150, 300);
            this.buttonActivateCheats.Name = "buttonActivateCheats";
            this.buttonActivateCheats.Size = new System.Drawing.Size(300, 60);
            this.buttonActivateCheats.TabIndex = 1;
            this.buttonActivateCheats.Text = "Activate Cheats";
            this.buttonActivateCheats.UseVisualStyleBackColor = false;
            this.buttonActivateCheats.Click += new System.EventHandler(this.buttonActivateCheats_Click);
            // 
            // CheatsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.ClientSize = new System.Drawing.Size(599, 549);
            this.Controls.Add(this.buttonActivateCheats);
            this.Controls.Add(this.labelCheats);
            this.Name = "CheatsForm";
            this.Text = "CheatsForm";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelCheats;
        private System.Windows.Forms.Button buttonActivateCheats;
    }
}
