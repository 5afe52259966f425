namespace PIFPreloaded
{
    partial class UpdateForm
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
            this.labelUpdate = new System.Windows.Forms.Label();
            this.buttonUpdateGame = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelUpdate
            // 
            this.labelUpdate.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdate.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.labelUpdate.Location = new System.Drawing.Point(30, 60);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new System.Drawing.Size(540, 200);
            this.labelUpdate.TabIndex = 0;
            this.labelUpdate.Text = "Update your linked game to the newest version. Your save files are kept.";
            this.labelUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonUpdateGame
            // 
            this.buttonUpdateGame.BackColor = System.Drawing.Color.DimGray;
            this.buttonUpdateGame.FlatAppearance.BorderSize = 0;
            this.buttonUpdateGame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdateGame.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUpdateGame.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonUpdateGame.Location = new System.Drawing.Point(150, 300);
            this.buttonUpdateGame.Name = "buttonUpdateGame";
            this.buttonUpdateGame.Size = new System.Drawing.Size(300, 60);
            this.buttonUpdateGame.TabIndex = 1;
            this.buttonUpdateGame.Text = "Update";
            this.buttonUpdateGame.UseVisualStyleBackColor = false;
            this.buttonUpdateGame.Click += new System.EventHandler(this.buttonUpdateGame_Click);
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.ClientSize = new System.Drawing.Size(599, 549);
            this.Controls.Add(this.buttonUpdateGame);
            this.Controls.Add(this.labelUpdate);
            this.Name = "UpdateForm";
            this.Text = "UpdateForm";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelUpdate;
        private System.Windows.Forms.Button buttonUpdateGame;
    }
}
