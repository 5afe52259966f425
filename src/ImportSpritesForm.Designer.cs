namespace PIFPreloaded
{
    partial class ImportSpritesForm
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
            this.labelImport = new System.Windows.Forms.Label();
            this.buttonImportSprites = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelImport
            // 
            this.labelImport.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelImport.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.labelImport.Location = new System.Drawing.Point(30, 60);
            this.labelImport.Name = "labelImport";
            this.labelImport.Size = new System.Drawing.Size(540, 200);
            this.labelImport.TabIndex = 0;
            this.labelImport.Text = "Import your own PNG sprites into your game's CustomBattlers folder.";
            this.labelImport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonImportSprites
            // 
            this.buttonImportSprites.BackColor = System.Drawing.Color.DimGray;
            this.buttonImportSprites.FlatAppearance.BorderSize = 0;
            this.buttonImportSprites.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportSprites.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImportSprites.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonImportSprites.Location = new System.Drawing.Point(150, 300);
            this.buttonImportSprites.Name = "buttonImportSprites";
            this.buttonImportSprites.Size = new System.Drawing.Size(300, 60);
            this.buttonImportSprites.TabIndex = 1;
            this.buttonImportSprites.Text = "Import";
            this.buttonImportSprites.UseVisualStyleBackColor = false;
            this.buttonImportSprites.Click += new System.EventHandler(this.buttonImportSprites_Click);
            // 
            // ImportSpritesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.ClientSize = new System.Drawing.Size(599, 549);
            this.Controls.Add(this.buttonImportSprites);
            this.Controls.Add(this.labelImport);
            this.Name = "ImportSpritesForm";
            this.Text = "ImportSpritesForm";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelImport;
        private System.Windows.Forms.Button buttonImportSprites;
    }
}
