namespace PIFPreloaded
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.childPanelForm = new System.Windows.Forms.Panel();
            this.buttonUpdateApp = new System.Windows.Forms.Button();
            this.pictureTitle = new System.Windows.Forms.PictureBox();
            this.pictureShinyCharm = new System.Windows.Forms.PictureBox();
            this.richTextBoxNotices = new System.Windows.Forms.RichTextBox();
            this.buttonPlayButton = new System.Windows.Forms.Button();
            this.buttonInstall = new System.Windows.Forms.Button();
            this.buttonNotices = new System.Windows.Forms.Button();
            this.panelSideMenu = new System.Windows.Forms.Panel();
            this.buttonCheats = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.panelExtras = new System.Windows.Forms.Panel();
            this.buttonImportSprite = new System.Windows.Forms.Button();
            this.buttonExtras = new System.Windows.Forms.Button();
            this.pictureReddit = new System.Windows.Forms.PictureBox();
            this.pictureDiscord = new System.Windows.Forms.PictureBox();
            this.pictureWiki = new System.Windows.Forms.PictureBox();
            this.pictureDaena = new System.Windows.Forms.PictureBox();
            this.panelInstalSpritesSubMenu = new System.Windows.Forms.Panel();
            this.buttonInstallAllSprites = new System.Windows.Forms.Button();
            this.buttonInstallCustomSprites = new System.Windows.Forms.Button();
            this.buttonInstallSpritesNav = new System.Windows.Forms.Button();
            this.panelInstallationMenu = new System.Windows.Forms.Panel();
            this.buttonUpdateGame = new System.Windows.Forms.Button();
            this.buttonInstallGame = new System.Windows.Forms.Button();
            this.buttonInstallationMenu = new System.Windows.Forms.Button();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.childPanelForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShinyCharm)).BeginInit();
            this.panelSideMenu.SuspendLayout();
            this.panelExtras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureReddit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDiscord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWiki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDaena)).BeginInit();
            this.panelInstalSpritesSubMenu.SuspendLayout();
            this.panelInstallationMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // childPanelForm
            // 
            this.childPanelForm.BackColor = System.Drawing.Color.Transparent;
            this.childPanelForm.Controls.Add(this.buttonUpdateApp);
            this.childPanelForm.Controls.Add(this.pictureTitle);
            this.childPanelForm.Controls.Add(this.pictureShinyCharm);
            this.childPanelForm.Controls.Add(this.richTextBoxNotices);
            this.childPanelForm.Controls.Add(this.buttonPlayButton);
            this.childPanelForm.Controls.Add(this.buttonInstall);
            this.childPanelForm.Controls.Add(this.buttonNotices);
            this.childPanelForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.childPanelForm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.childPanelForm.Location = new System.Drawing.Point(299, 0);
            this.childPanelForm.Name = "childPanelForm";
            this.childPanelForm.Size = new System.Drawing.Size(599, 549);
            this.childPanelForm.TabIndex = 7;
            // 
            // buttonUpdateApp
            // 
            this.buttonUpdateApp.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpdateApp.BackgroundImage = global::InfiniteFusionApp.Properties.Resources.update;
            this.buttonUpdateApp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonUpdateApp.FlatAppearance.BorderSize = 0;
            this.buttonUpdateApp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonUpdateApp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonUpdateApp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdateApp.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUpdateApp.ForeColor = System.Drawing.Color.Transparent;
            this.buttonUpdateApp.Location = new System.Drawing.Point(138, 160);
            this.buttonUpdateApp.Name = "buttonUpdateApp";
            this.buttonUpdateApp.Size = new System.Drawing.Size(303, 158);
            this.buttonUpdateApp.TabIndex = 12;
            this.buttonUpdateApp.UseVisualStyleBackColor = false;
            this.buttonUpdateApp.Click += new System.EventHandler(this.buttonUpdateApp_Click);
            this.buttonUpdateApp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonUpdateApp_MouseDown);
            this.buttonUpdateApp.MouseEnter += new System.EventHandler(this.buttonUpdateApp_MouseEnter);
            this.buttonUpdateApp.MouseLeave += new System.EventHandler(this.buttonUpdateApp_MouseLeave);
            // 
            // pictureTitle
            // 
            this.pictureTitle.BackgroundImage = global::InfiniteFusionApp.Properties.Resources.Welcome;
            this.pictureTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureTitle.Location = new System.Drawing.Point(0, 0);
            this.pictureTitle.Name = "pictureTitle";
            this.pictureTitle.Size = new System.Drawing.Size(599, 160);
            this.pictureTitle.TabIndex = 11;
            this.pictureTitle.TabStop = false;
            // 
            // pictureShinyCharm
            // 
            this.pictureShinyCharm.BackColor = System.Drawing.Color.Transparent;
            this.pictureShinyCharm.BackgroundImage = global::InfiniteFusionApp.Properties.Resources.charm;
            this.pictureShinyCharm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureShinyCharm.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureShinyCharm.Location = new System.Drawing.Point(253, 373);
            this.pictureShinyCharm.Name = "pictureShinyCharm";
            this.pictureShinyCharm.Size = new System.Drawing.Size(90, 80);
            this.pictureShinyCharm.TabIndex = 10;
            this.pictureShinyCharm.TabStop = false;
            this.pictureShinyCharm.Click += new System.EventHandler(this.pictureShinyCharm_Click);
            this.pictureShinyCharm.MouseEnter += new System.EventHandler(this.pictureShinyCharm_MouseEnter);
            this.pictureShinyCharm.MouseLeave += new System.EventHandler(this.pictureShinyCharm_MouseLeave);
            // 
            // richTextBoxNotices
            // 
            this.richTextBoxNotices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.richTextBoxNotices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxNotices.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxNotices.Location = new System.Drawing.Point(6, 447);
            this.richTextBoxNotices.Name = "richTextBoxNotices";
            this.richTextBoxNotices.Size = new System.Drawing.Size(588, 94);
            this.richTextBoxNotices.TabIndex = 5;
            this.richTextBoxNotices.Text = "";
            // 
            // buttonPlayButton
            // 
            this.buttonPlayButton.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlayButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPlayButton.BackgroundImage")));
            this.buttonPlayButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPlayButton.FlatAppearance.BorderSize = 0;
            this.buttonPlayButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPlayButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPlayButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlayButton.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPlayButton.ForeColor = System.Drawing.Color.Transparent;
            this.buttonPlayButton.Location = new System.Drawing.Point(138, 160);
            this.buttonPlayButton.Name = "buttonPlayButton";
            this.buttonPlayButton.Size = new System.Drawing.Size(303, 158);
            this.buttonPlayButton.TabIndex = 4;
            this.buttonPlayButton.UseVisualStyleBackColor = false;
            this.buttonPlayButton.Click += new System.EventHandler(this.buttonPlayButton_Click);
            this.buttonPlayButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonPlayButton_MouseDown);
            this.buttonPlayButton.MouseEnter += new System.EventHandler(this.buttonPlayButton_MouseEnter);
            this.buttonPlayButton.MouseLeave += new System.EventHandler(this.buttonPlayButton_MouseLeave);
            this.buttonPlayButton.MouseHover += new System.EventHandler(this.buttonPlayButton_MouseEnter);
            this.buttonPlayButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonPlayButton_MouseMove);
            this.buttonPlayButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonPlayButton_MouseUp);
            // 
            // buttonInstall
            // 
            this.buttonInstall.BackColor = System.Drawing.Color.Transparent;
            this.buttonInstall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonInstall.BackgroundImage")));
            this.buttonInstall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonInstall.FlatAppearance.BorderSize = 0;
            this.buttonInstall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonInstall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonInstall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstall.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstall.ForeColor = System.Drawing.Color.Transparent;
            this.buttonInstall.Location = new System.Drawing.Point(138, 159);
            this.buttonInstall.Name = "buttonInstall";
            this.buttonInstall.Size = new System.Drawing.Size(303, 158);
            this.buttonInstall.TabIndex = 3;
            this.buttonInstall.UseVisualStyleBackColor = false;
            this.buttonInstall.Click += new System.EventHandler(this.buttonInstall_Click);
            this.buttonInstall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonInstall_MouseDown);
            this.buttonInstall.MouseEnter += new System.EventHandler(this.buttonInstall_MouseEnter);
            this.buttonInstall.MouseLeave += new System.EventHandler(this.buttonInstall_MouseLeave);
            this.buttonInstall.MouseHover += new System.EventHandler(this.buttonInstall_MouseEnter);
            this.buttonInstall.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonInstall_MouseMove);
            this.buttonInstall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonInstall_MouseUp);
            // 
            // buttonNotices
            // 
            this.buttonNotices.BackColor = System.Drawing.Color.Black;
            this.buttonNotices.BackgroundImage = global::InfiniteFusionApp.Properties.Resources.Changelog;
            this.buttonNotices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNotices.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNotices.ForeColor = System.Drawing.SystemColors.Menu;
            this.buttonNotices.Location = new System.Drawing.Point(220, 363);
            this.buttonNotices.Name = "buttonNotices";
            this.buttonNotices.Size = new System.Drawing.Size(147, 38);
            this.buttonNotices.TabIndex = 2;
            this.buttonNotices.Text = "Changelog";
            this.buttonNotices.UseVisualStyleBackColor = false;
            this.buttonNotices.Click += new System.EventHandler(this.buttonNotices_Click);
            this.buttonNotices.MouseEnter += new System.EventHandler(this.buttonNotices_MouseEnter);
            this.buttonNotices.MouseLeave += new System.EventHandler(this.buttonNotices_MouseLeave);
            // 
            // panelSideMenu
            // 
            this.panelSideMenu.AutoScroll = true;
            this.panelSideMenu.BackColor = System.Drawing.Color.Black;
            this.panelSideMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelSideMenu.Controls.Add(this.buttonCheats);
            this.panelSideMenu.Controls.Add(this.buttonSettings);
            this.panelSideMenu.Controls.Add(this.panelExtras);
            this.panelSideMenu.Controls.Add(this.buttonExtras);
            this.panelSideMenu.Controls.Add(this.pictureReddit);
            this.panelSideMenu.Controls.Add(this.pictureDiscord);
            this.panelSideMenu.Controls.Add(this.pictureWiki);
            this.panelSideMenu.Controls.Add(this.pictureDaena);
            this.panelSideMenu.Controls.Add(this.panelInstalSpritesSubMenu);
            this.panelSideMenu.Controls.Add(this.buttonInstallSpritesNav);
            this.panelSideMenu.Controls.Add(this.panelInstallationMenu);
            this.panelSideMenu.Controls.Add(this.buttonInstallationMenu);
            this.panelSideMenu.Controls.Add(this.panelLogo);
            this.panelSideMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSideMenu.Location = new System.Drawing.Point(0, 0);
            this.panelSideMenu.Name = "panelSideMenu";
            this.panelSideMenu.Size = new System.Drawing.Size(299, 549);
            this.panelSideMenu.TabIndex = 6;
            // 
            // buttonCheats
            // 
            this.buttonCheats.BackColor = System.Drawing.Color.DimGray;
            this.buttonCheats.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonCheats.FlatAppearance.BorderSize = 0;
            this.buttonCheats.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheats.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCheats.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonCheats.Location = new System.Drawing.Point(0, 538);
            this.buttonCheats.Name = "buttonCheats";
            this.buttonCheats.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonCheats.Size = new System.Drawing.Size(282, 45);
            this.buttonCheats.TabIndex = 20;
            this.buttonCheats.Text = "Cheats";
            this.buttonCheats.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCheats.UseVisualStyleBackColor = false;
            this.buttonCheats.Click += new System.EventHandler(this.buttonCheats_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.BackColor = System.Drawing.Color.DimGray;
            this.buttonSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSettings.FlatAppearance.BorderSize = 0;
            this.buttonSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSettings.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSettings.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonSettings.Location = new System.Drawing.Point(0, 493);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonSettings.Size = new System.Drawing.Size(282, 45);
            this.buttonSettings.TabIndex = 19;
            this.buttonSettings.Text = "Settings";
            this.buttonSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSettings.UseVisualStyleBackColor = false;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click_1);
            // 
            // panelExtras
            // 
            this.panelExtras.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(32)))), ((int)(((byte)(39)))));
            this.panelExtras.Controls.Add(this.buttonImportSprite);
            this.panelExtras.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExtras.Location = new System.Drawing.Point(0, 456);
            this.panelExtras.Name = "panelExtras";
            this.panelExtras.Size = new System.Drawing.Size(282, 37);
            this.panelExtras.TabIndex = 11;
            // 
            // buttonImportSprite
            // 
            this.buttonImportSprite.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonImportSprite.FlatAppearance.BorderSize = 0;
            this.buttonImportSprite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportSprite.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImportSprite.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonImportSprite.Location = new System.Drawing.Point(0, 0);
            this.buttonImportSprite.Name = "buttonImportSprite";
            this.buttonImportSprite.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.buttonImportSprite.Size = new System.Drawing.Size(282, 40);
            this.buttonImportSprite.TabIndex = 0;
            this.buttonImportSprite.Text = "Import Your Own Sprite";
            this.buttonImportSprite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImportSprite.UseVisualStyleBackColor = true;
            this.buttonImportSprite.Click += new System.EventHandler(this.buttonImportSprite_Click);
            // 
            // buttonExtras
            // 
            this.buttonExtras.BackColor = System.Drawing.Color.DimGray;
            this.buttonExtras.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonExtras.FlatAppearance.BorderSize = 0;
            this.buttonExtras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtras.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtras.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonExtras.Location = new System.Drawing.Point(0, 411);
            this.buttonExtras.Name = "buttonExtras";
            this.buttonExtras.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonExtras.Size = new System.Drawing.Size(282, 45);
            this.buttonExtras.TabIndex = 10;
            this.buttonExtras.Text = "Extras";
            this.buttonExtras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtras.UseVisualStyleBackColor = false;
            this.buttonExtras.Click += new System.EventHandler(this.buttonExtras_Click);
            // 
            // pictureReddit
            // 
            this.pictureReddit.BackColor = System.Drawing.Color.Black;
            this.pictureReddit.BackgroundImage = global::InfiniteFusionApp.Properties.Resources.reddit;
            this.pictureReddit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureReddit.Location = new System.Drawing.Point(88, 491);
            this.pictureReddit.Name = "pictureReddit";
            this.pictureReddit.Size = new System.Drawing.Size(50, 50);
            this.pictureReddit.TabIndex = 9;
            this.pictureReddit.TabStop = false;
            this.pictureReddit.Click += new System.EventHandler(this.pictureReddit_Click);
            this.pictureReddit.MouseEnter += new System.EventHandler(this.pictureReddit_MouseEnter);
            this.pictureReddit.MouseLeave += new System.EventHandler(this.pictureReddit_MouseLeave);
            // 
            // pictureDiscord
            // 
            this.pictureDiscord.BackColor = System.Drawing.Color.Black;
            this.pictureDiscord.BackgroundImage = global::InfiniteFusionApp.Properties.Resources.discord;
            this.pictureDiscord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureDiscord.Location = new System.Drawing.Point(18, 491);
            this.pictureDiscord.Name = "pictureDiscord";
            this.pictureDiscord.Size = new System.Drawing.Size(50, 50);
            this.pictureDiscord.TabIndex = 8;
            this.pictureDiscord.TabStop = false;
            this.pictureDiscord.Click += new System.EventHandler(this.pictureDiscord_Click);
            this.pictureDiscord.MouseEnter += new System.EventHandler(this.pictureDiscord_MouseEnter);
            this.pictureDiscord.MouseLeave += new System.EventHandler(this.pictureDiscord_MouseLeave);
            // 
            // pictureWiki
            // 
            this.pictureWiki.BackColor = System.Drawing.Color.Black;
            this.pictureWiki.BackgroundImage = global::InfiniteFusionApp.Properties.Resources.wiki;
            this.pictureWiki.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureWiki.Location = new System.Drawing.Point(228, 491);
            this.pictureWiki.Name = "pictureWiki";
            this.pictureWiki.Size = new System.Drawing.Size(50, 50);
            this.pictureWiki.TabIndex = 7;
            this.pictureWiki.TabStop = false;
            this.pictureWiki.Click += new System.EventHandler(this.pictureWiki_Click);
            this.pictureWiki.MouseEnter += new System.EventHandler(this.pictureWiki_MouseEnter);
            this.pictureWiki.MouseLeave += new System.EventHandler(this.pictureWiki_MouseLeave);
            // 
            // pictureDaena
            // 
            this.pictureDaena.BackColor = System.Drawing.Color.Black;
            this.pictureDaena.BackgroundImage = global::InfiniteFusionApp.Properties.Resources.dena;
            this.pictureDaena.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureDaena.Location = new System.Drawing.Point(158, 491);
            this.pictureDaena.Name = "pictureDaena";
            this.pictureDaena.Size = new System.Drawing.Size(50, 50);
            this.pictureDaena.TabIndex = 6;
            this.pictureDaena.TabStop = false;
            this.pictureDaena.Click += new System.EventHandler(this.pictureDaena_Click);
            this.pictureDaena.MouseEnter += new System.EventHandler(this.pictureDena_MouseEnter);
            this.pictureDaena.MouseLeave += new System.EventHandler(this.pictureDena_MouseLeave);
            // 
            // panelInstalSpritesSubMenu
            // 
            this.panelInstalSpritesSubMenu.Controls.Add(this.buttonInstallAllSprites);
            this.panelInstalSpritesSubMenu.Controls.Add(this.buttonInstallCustomSprites);
            this.panelInstalSpritesSubMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInstalSpritesSubMenu.Location = new System.Drawing.Point(0, 333);
            this.panelInstalSpritesSubMenu.Name = "panelInstalSpritesSubMenu";
            this.panelInstalSpritesSubMenu.Size = new System.Drawing.Size(282, 78);
            this.panelInstalSpritesSubMenu.TabIndex = 4;
            // 
            // buttonInstallAllSprites
            // 
            this.buttonInstallAllSprites.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(32)))), ((int)(((byte)(39)))));
            this.buttonInstallAllSprites.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInstallAllSprites.FlatAppearance.BorderSize = 0;
            this.buttonInstallAllSprites.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstallAllSprites.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstallAllSprites.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonInstallAllSprites.Location = new System.Drawing.Point(0, 40);
            this.buttonInstallAllSprites.Name = "buttonInstallAllSprites";
            this.buttonInstallAllSprites.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.buttonInstallAllSprites.Size = new System.Drawing.Size(282, 40);
            this.buttonInstallAllSprites.TabIndex = 0;
            this.buttonInstallAllSprites.Text = "Install Preloaded Sprites";
            this.buttonInstallAllSprites.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstallAllSprites.UseVisualStyleBackColor = false;
            this.buttonInstallAllSprites.Click += new System.EventHandler(this.buttonInstallAllSprites_Click);
            // 
            // buttonInstallCustomSprites
            // 
            this.buttonInstallCustomSprites.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(32)))), ((int)(((byte)(39)))));
            this.buttonInstallCustomSprites.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInstallCustomSprites.FlatAppearance.BorderSize = 0;
            this.buttonInstallCustomSprites.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstallCustomSprites.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstallCustomSprites.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonInstallCustomSprites.Location = new System.Drawing.Point(0, 0);
            this.buttonInstallCustomSprites.Name = "buttonInstallCustomSprites";
            this.buttonInstallCustomSprites.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.buttonInstallCustomSprites.Size = new System.Drawing.Size(282, 40);
            this.buttonInstallCustomSprites.TabIndex = 0;
            this.buttonInstallCustomSprites.Text = "Install Custom Sprites";
            this.buttonInstallCustomSprites.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstallCustomSprites.UseVisualStyleBackColor = false;
            this.buttonInstallCustomSprites.Click += new System.EventHandler(this.buttonInstallCustomSprites_Click);
            // 
            // buttonInstallSpritesNav
            // 
            this.buttonInstallSpritesNav.BackColor = System.Drawing.Color.DimGray;
            this.buttonInstallSpritesNav.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInstallSpritesNav.FlatAppearance.BorderSize = 0;
            this.buttonInstallSpritesNav.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstallSpritesNav.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstallSpritesNav.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonInstallSpritesNav.Location = new System.Drawing.Point(0, 288);
            this.buttonInstallSpritesNav.Name = "buttonInstallSpritesNav";
            this.buttonInstallSpritesNav.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonInstallSpritesNav.Size = new System.Drawing.Size(282, 45);
            this.buttonInstallSpritesNav.TabIndex = 3;
            this.buttonInstallSpritesNav.Text = "Sprite Menu";
            this.buttonInstallSpritesNav.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstallSpritesNav.UseVisualStyleBackColor = false;
            this.buttonInstallSpritesNav.Click += new System.EventHandler(this.buttonInstallSpritesNav_Click);
            this.buttonInstallSpritesNav.MouseEnter += new System.EventHandler(this.buttonInstallSpritesNav_MouseEnter);
            this.buttonInstallSpritesNav.MouseLeave += new System.EventHandler(this.buttonInstallSpritesNav_MouseLeave);
            // 
            // panelInstallationMenu
            // 
            this.panelInstallationMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(32)))), ((int)(((byte)(39)))));
            this.panelInstallationMenu.Controls.Add(this.buttonUpdateGame);
            this.panelInstallationMenu.Controls.Add(this.buttonInstallGame);
            this.panelInstallationMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInstallationMenu.Location = new System.Drawing.Point(0, 205);
            this.panelInstallationMenu.Name = "panelInstallationMenu";
            this.panelInstallationMenu.Size = new System.Drawing.Size(282, 83);
            this.panelInstallationMenu.TabIndex = 3;
            // 
            // buttonUpdateGame
            // 
            this.buttonUpdateGame.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonUpdateGame.FlatAppearance.BorderSize = 0;
            this.buttonUpdateGame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdateGame.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUpdateGame.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonUpdateGame.Location = new System.Drawing.Point(0, 40);
            this.buttonUpdateGame.Name = "buttonUpdateGame";
            this.buttonUpdateGame.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.buttonUpdateGame.Size = new System.Drawing.Size(282, 40);
            this.buttonUpdateGame.TabIndex = 1;
            this.buttonUpdateGame.Text = "Update Game";
            this.buttonUpdateGame.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonUpdateGame.UseVisualStyleBackColor = true;
            this.buttonUpdateGame.Click += new System.EventHandler(this.buttonUpdateGame_Click);
            // 
            // buttonInstallGame
            // 
            this.buttonInstallGame.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInstallGame.FlatAppearance.BorderSize = 0;
            this.buttonInstallGame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstallGame.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstallGame.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonInstallGame.Location = new System.Drawing.Point(0, 0);
            this.buttonInstallGame.Name = "buttonInstallGame";
            this.buttonInstallGame.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.buttonInstallGame.Size = new System.Drawing.Size(282, 40);
            this.buttonInstallGame.TabIndex = 0;
            this.buttonInstallGame.Text = "Install Game";
            this.buttonInstallGame.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstallGame.UseVisualStyleBackColor = true;
            this.buttonInstallGame.Click += new System.EventHandler(this.buttonInstallGame_Click);
            // 
            // buttonInstallationMenu
            // 
            this.buttonInstallationMenu.BackColor = System.Drawing.Color.DimGray;
            this.buttonInstallationMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInstallationMenu.FlatAppearance.BorderSize = 0;
            this.buttonInstallationMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstallationMenu.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstallationMenu.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonInstallationMenu.Location = new System.Drawing.Point(0, 160);
            this.buttonInstallationMenu.Name = "buttonInstallationMenu";
            this.buttonInstallationMenu.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.buttonInstallationMenu.Size = new System.Drawing.Size(282, 45);
            this.buttonInstallationMenu.TabIndex = 2;
            this.buttonInstallationMenu.Text = "Installation Menu";
            this.buttonInstallationMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstallationMenu.UseVisualStyleBackColor = false;
            this.buttonInstallationMenu.Click += new System.EventHandler(this.buttonInstallationMenu_Click);
            this.buttonInstallationMenu.MouseEnter += new System.EventHandler(this.buttonInstallationMenu_MouseEnter);
            this.buttonInstallationMenu.MouseLeave += new System.EventHandler(this.buttonInstallationMenu_MouseLeave);
            // 
            // panelLogo
            // 
            this.panelLogo.BackgroundImage = global::InfiniteFusionApp.Properties.Resources.background;
            this.panelLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLogo.Location = new System.Drawing.Point(0, 0);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(282, 160);
            this.panelLogo.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(898, 549);
            this.Controls.Add(this.childPanelForm);
            this.Controls.Add(this.panelSideMenu);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "Pokemon Infinite Fusion App v2.9.8.7";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.childPanelForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShinyCharm)).EndInit();
            this.panelSideMenu.ResumeLayout(false);
            this.panelExtras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureReddit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDiscord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWiki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDaena)).EndInit();
            this.panelInstalSpritesSubMenu.ResumeLayout(false);
            this.panelInstallationMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panelSideMenu;
        private System.Windows.Forms.Panel panelInstallationMenu;
        private System.Windows.Forms.Button buttonUpdateGame;
        private System.Windows.Forms.Button buttonInstallGame;
        private System.Windows.Forms.Button buttonInstallationMenu;
        private System.Windows.Forms.Panel panelLogo;
        private System.Windows.Forms.Panel childPanelForm;
        private System.Windows.Forms.Panel panelInstalSpritesSubMenu;
        private System.Windows.Forms.Button buttonInstallAllSprites;
        private System.Windows.Forms.Button buttonInstallCustomSprites;
        private System.Windows.Forms.Button buttonInstallSpritesNav;
        private System.Windows.Forms.Button buttonNotices;
        private System.Windows.Forms.Button buttonInstall;
        private System.Windows.Forms.Button buttonPlayButton;
        private System.Windows.Forms.RichTextBox richTextBoxNotices;
        private System.Windows.Forms.PictureBox pictureDaena;
        private System.Windows.Forms.PictureBox pictureWiki;
        private System.Windows.Forms.PictureBox pictureDiscord;
        private System.Windows.Forms.PictureBox pictureReddit;
        private System.Windows.Forms.PictureBox pictureShinyCharm;
        private System.Windows.Forms.PictureBox pictureTitle;
        private System.Windows.Forms.Button buttonUpdateApp;
        private System.Windows.Forms.Panel panelExtras;
        private System.Windows.Forms.Button buttonImportSprite;
        private System.Windows.Forms.Button buttonExtras;
        private System.Windows.Forms.Button buttonCheats;
        private System.Windows.Forms.Button buttonSettings;
    }
}
