/*
 * Runs the launcher's main window. On load it fetches a colon-separated key file from the
 * configured server, copies the bundled Misc\batch.json into AppData on first run, and then checks
 * in a fixed chain: Play/Install visibility, the startup path, the app version, the game version,
 * first-time linking or monthly sprite notices, and finally the notice text. Each step reloads the
 * JSON Configuration from configPath, changes it and saves it, so later steps see earlier edits.
 * The side menu toggles sub-panels and opens one child form at a time inside childPanelForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using WK.Libraries.BetterFolderBrowserNS;

namespace PIFPreloaded
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Roaming AppData root. The spriteInstaller subfolder under it holds the per-user
        /// batch.json copy and the update batch files.
        /// </summary>
        private static readonly string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); 
        /// <summary>
        /// Folder of the running executable. The bundled config is read relative to it, and
        /// CheckForFakeSite inspects this path.
        /// </summary>
        private static readonly string cwdPath = Application.StartupPath;

        /// <summary>
        /// Starts with a backslash because it is joined to cwdPath by plain string concatenation,
        /// not Path.Combine.
        /// </summary>
        private const string configFilePath = @"\Misc\batch.json";
        /// <summary>
        /// Empty until MainLoadingMenu points it at the AppData copy of batch.json. Every
        /// loadConfig call in this form reads it, so nothing may load the config before then.
        /// </summary>
        public string configPath = string.Empty;
        /// <summary>
        /// Filled only by CheckVersionOfGame from the game's settings script. Notices compares it
        /// with serverGameVersion, and an empty value there means no version was read.
        /// </summary>
        string currentGameVersion = string.Empty;
        /// <summary>
        /// Holds the same path as configPath. Some saves use this field and others use configPath,
        /// and both write the same file.
        /// </summary>
        string appDataPath = string.Empty;
        /// <summary>
        /// Set only while FirstTimeUser is linking a folder, so that GetGameVersionLocally reads
        /// from the chosen folder before GameFolder has been saved.
        /// </summary>
        string firstTimePath = string.Empty;
        /// <summary>
        /// Becomes true only when the server's Holiday value is exactly "true". It gates the April
        /// Fools theme, skips CheckVersionOfTool and switches the hover colours.
        /// </summary>
        bool isHoliday = false;
        /// <summary>
        /// Cleared by CheckVersionOfTool when the bundled version differs from the server's.
        /// FirstTimeUser and Notices then lock the menus and show the update text.
        /// </summary>
        bool onLatestAppVersion = true;
        /// <summary>
        /// The child form currently docked in childPanelForm. openChildForm closes it before
        /// showing the next one.
        /// </summary>
        private Form activeForm = null;


        // Server Configs
        string serverConfigVersion = string.Empty;
        /// <summary>
        /// Filled by GetServerConfigs. If every download fails, these fields stay empty. If a file
        /// arrives but lacks a key, the field holds "NOTFOUND" from the last attempt.
        /// </summary>
        string serverAppVersion = string.Empty;
        /// <summary>
        /// Compared as a plain string with the stored GameVersion and with currentGameVersion.
        /// </summary>
        string serverGameVersion = string.Empty;
        /// <summary>
        /// Checked with Contains("false"), so any value holding that text turns the new-game notice
        /// off.
        /// </summary>
        string serverGameUpdate = string.Empty;
        /// <summary>
        /// Shown in place of serverNotices while a monthly pack is flagged and not yet installed.
        /// </summary>
        string serverMonthlyMessage = string.Empty;
        /// <summary>
        /// Checked with Contains("false"), like serverGameUpdate.
        /// </summary>
        string serverMonthlyConfig = string.Empty;
        /// <summary>
        /// A literal backslash-n in this text becomes a line break when Notices displays it.
        /// </summary>
        string serverNotices = string.Empty;
        /// <summary>
        /// Compared with the exact string "true". Values such as "True" leave isHoliday false.
        /// </summary>
        string serverHoliday = string.Empty;


        /// <summary>
        /// Tries up to three times, one second apart. An attempt counts only if all eight keys come
        /// back non-empty and not "NOTFOUND". It never throws on failure: after the last attempt
        /// the fields keep whatever the last parsed file gave, and the callers read those values.
        /// </summary>
        private async Task GetServerConfigs()
        {
            // With 3, the wait runs after attempts one and two only, so a full failure takes about
            // two seconds plus three request times.
            int maxRetries = 3;
            int retryCount = 0;
            bool isSuccess = false;

            // Ends either on the first complete key set or after the third failed attempt.
            while (!isSuccess && retryCount < maxRetries)
            {
                // The file name is appended by concatenation, so the ServerUrl setting must end
                // with a path separator.
                Dictionary<string, string> serverKeys =
                       await DownloadFileContentKeys(ConfigurationManager.AppSettings["ServerUrl"] + "Configs.txt");

                // Null means the request failed. The fields then keep their earlier values, which
                // are empty on the first pass.
                if (serverKeys != null)
                {
                    // Each read is assigned before validation, so a partly valid file still
                    // overwrites all eight fields.
                    serverConfigVersion = returnValueFromDic(serverKeys, "ConfigVersion");
                    serverAppVersion = returnValueFromDic(serverKeys, "AppVersion");
                    serverGameVersion = returnValueFromDic(serverKeys, "GameVersion");
                    serverGameUpdate = returnValueFromDic(serverKeys, "GameUpdate");
                    serverMonthlyMessage = returnValueFromDic(serverKeys, "MonthlyMessage");
                    serverMonthlyConfig = returnValueFromDic(serverKeys, "MonthlyConfig");
                    serverNotices = returnValueFromDic(serverKeys, "Notices");
                    serverHoliday = returnValueFromDic(serverKeys, "Holiday");

                    // All eight keys must be valid together. One missing Holiday line fails the
                    // whole attempt.
                    if (IsValidValue(serverConfigVersion) && IsValidValue(serverAppVersion) && IsValidValue(serverGameVersion) && IsValidValue(serverGameUpdate)
                        && IsValidValue(serverMonthlyMessage) && IsValidValue(serverMonthlyConfig) && IsValidValue(serverNotices) && IsValidValue(serverHoliday))
                    {
                        isSuccess = true;
                    }
                }

                // Only a failed attempt counts towards the limit. A success leaves the loop on its
                // next check.
                if (!isSuccess)
                {
                    retryCount++;
                    // On the third failure no delay is taken and the loop condition ends the
                    // method.
                    if (retryCount < maxRetries)
                    {
                        Console.WriteLine($"Retry {retryCount}/{maxRetries}...");
                        // One second pause before the next request.
                        await Task.Delay(1000); 
                    }
                    else
                    {
                        Console.WriteLine("Max retries reached. Failed to download valid file content.");
                    }
                }
            }
        }


        /// <summary>
        /// Returns the stored value, or the sentinel "NOTFOUND" for a null dictionary or an absent
        /// key. It never returns null.
        /// </summary>
        private string returnValueFromDic(Dictionary<string, string> keyDictionary, string key)
        {
            if (keyDictionary != null && keyDictionary.ContainsKey(key))
            {
                return keyDictionary[key];
            }
            else
            {
                Console.WriteLine(key + " key not found or dictionary is null.");
                // This sentinel is what IsValidValue and CheckVersionOfTool look for.
                return "NOTFOUND";
            }
        }

        /// <summary>
        /// Rejects null, empty and the sentinel. An empty value comes from a line such as
        /// "Notices:" with nothing after the colon.
        /// </summary>
        private bool IsValidValue(string value)
        {
            return !string.IsNullOrEmpty(value) && value != "NOTFOUND";
        }


        // Returns a Dictionary like a Hashmap
        private static async Task<Dictionary<string, string>> DownloadFileContentKeys(string fileUrl)
        {
            // Only request failures and timeouts are caught here. Other exceptions reach the
            // caller.
            try
            {
                // A fresh client is created and disposed for each call.
                using (HttpClient client = new HttpClient())
                {
                    // A non-2xx status does not throw by itself. The next line turns it into
                    // HttpRequestException.
                    HttpResponseMessage response = await client.GetAsync(fileUrl);
                    // Throws HttpRequestException for any non-success status, which the filter
                    // below maps to null.
                    response.EnsureSuccessStatusCode();

                    // The whole body is read as one string before parsing.
                    string content = await response.Content.ReadAsStringAsync();

                    // Create a Dictionary to store key-value pairs
                    Dictionary<string, string> keyValuePairs = new Dictionary<string, string>();

                    // Split the content by lines
                    string[] lines = content.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                    // Parse each line into key-value pairs and add them to the Dictionary
                    foreach (string line in lines)
                    {
                        // Splits on every colon. "Notices: a: b" yields three parts and is dropped
                        // by the check below, so values cannot contain a colon.
                        string[] parts = line.Split(':');
                        // Lines without exactly one colon are skipped without any message.
                        if (parts.Length == 2)
                        {
                            // Trimming makes "AppVersion : 1.0" and "AppVersion:1.0" give the same
                            // key and value.
                            string key = parts[0].Trim();
                            string value = parts[1].Trim();
                            // A repeated key keeps the value of its last line.
                            keyValuePairs[key] = value;
                        }
                    }

                    // May be empty when no line had the key:value form. GetServerConfigs then
                    // fills every field with "NOTFOUND".
                    return keyValuePairs;
                }
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
            {
                // A failed request, a non-success status code from EnsureSuccessStatusCode or the
                // TaskCanceledException of a timeout becomes null.
                Console.WriteLine("Error downloading file: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Downloads a zip from the server folder and extracts it into destinationFolder, replacing
        /// files that are already there. The menus are disabled meanwhile. A failed download shows
        /// an error and returns false.
        /// </summary>
        public async Task<bool> DownloadAndExtractFile(string fileName, string destinationFolder)
        {
            // Locks the menus and hides Play for the whole download and extraction.
            DisableButtonsandSettings();
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // The whole archive is buffered in memory before extraction starts.
                    byte[] zip = await client.GetByteArrayAsync(ConfigurationManager.AppSettings["ServerUrl"] + fileName);
                    // The archive is read from the in-memory bytes, so the download finishes
                    // before any file is written.
                    using (ZipArchive archive = new ZipArchive(new MemoryStream(zip)))
                    {
                        // Entries are handled in archive order, and each one creates its own
                        // parent folders.
                        foreach (ZipArchiveEntry entry in archive.Entries)
                        {
                            // FullName is the entry's path inside the archive, such as
                            // "Graphics/a.png", placed under destinationFolder.
                            string path = Path.Combine(destinationFolder, entry.FullName);
                            // Runs for folder entries too, so an empty folder in the archive still
                            // appears on disk.
                            Directory.CreateDirectory(Path.GetDirectoryName(path));
                            // Folder entries have no file name; creating the folder is enough.
                            if (entry.Name != "")
                            {
                                // The true flag overwrites an existing file instead of throwing.
                                entry.ExtractToFile(path, true);
                            }
                        }
                    }
                }
                // Reached only after every entry was written.
                return true;
            }
            catch (HttpRequestException e)
            {
                // Only download errors are caught. An IO error while extracting propagates to the
                // caller after the finally block.
                MessageBox.Show("We could not download " + fileName + " from our Repo: " + e.Message + "\n\nCheck your internet connection and try again.", "[ERR-DOWNLOADFAILED] Download Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The message box has already been shown, so callers only need to check the
                // result.
                return false;
            }
            finally
            {
                // Runs on success, failure and exceptions alike. It shows Play and enables the
                // menus whatever their state was before the call.
                EnableButtonsandSettings();
            }
        }

        /// <summary>
        /// The designer controls must exist before CustomizeDesign sets their visibility.
        /// </summary>
        public MainForm()
        {
            // Builds and wires the designer controls.
            InitializeComponent();
            // isHoliday is still false here, so the default theme is chosen. The April Fools theme
            // can only be applied later by MainLoadingMenu.
            CustomizeDesign();
        }

        /// <summary>
        /// MainLoadingMenu is async void, so Load returns at its first await and the window shows
        /// before the checks finish.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            MainLoadingMenu();
        }

        /// <summary>
        /// Sets window placement and the starting theme before the form is shown.
        /// </summary>
        private void CustomizeDesign()
        {
            // These three settings take effect when the window is first shown.
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;

            // Only the date is compared, so the time of day does not matter.
            DateTime today = DateTime.Today;

            // Both the date and the server flag must match.
            if (IsAprilFoolsDay(today))
            {
                ApplyAprilFoolsTheme();
            }
            else
            {        
                // Show default theme
                ApplyDefaultTheme();
            }
        }


        /// <summary>
        /// True only on April 1 and only when the server marked a holiday.
        /// </summary>
        private bool IsAprilFoolsDay(DateTime date)
        {
            return date.Month == 4 && date.Day == 1 && isHoliday;
        }
        /// <summary>
        /// Swaps the background, hides the link icons, title, notices and sub-panels, and shows
        /// Cheats and the charm. It leaves the Install and Play buttons as they are.
        /// </summary>
        private void ApplyAprilFoolsTheme()
        {

            // The same bitmap instance is shared by three controls.
            Bitmap backgroundAprilFools = InfiniteFusionApp.Properties.Resources.april2background;

            // Set the background image for the desired controls to the April Fools' background
            panelLogo.BackgroundImage = backgroundAprilFools;
            panelSideMenu.BackgroundImage = backgroundAprilFools;
            this.BackgroundImage = backgroundAprilFools;

            // The four link icons are hidden because the holiday background fills the side menu.
            pictureReddit.Visible = false;
            pictureDiscord.Visible = false;
            pictureDaena.Visible = false;
            pictureWiki.Visible = false;

            // Black buttons match the holiday background. The hover handlers restore black on
            // leave while isHoliday is set.
            buttonInstallationMenu.BackColor = Color.Black;
            buttonInstallSpritesNav.BackColor = Color.Black;
            buttonSettings.BackColor = Color.Black;
            buttonCheats.BackColor = Color.Black;

            // Title, changelog button and notice box make room for the charm picture.
            pictureTitle.Visible = false;
            buttonNotices.Visible = false;
            richTextBoxNotices.Visible = false;
            buttonCheats.Visible = true;
            pictureShinyCharm.Visible = true;

            // Sub-panels start closed. showSubMenu opens them on click.
            panelInstallationMenu.Visible = false;
            panelInstalSpritesSubMenu.Visible = false;
            panelExtras.Visible = false;


            // CheckVersionOfTool is skipped on a holiday, so the update button is never shown.
            buttonUpdateApp.Visible = false;

        }

        /// <summary>
        /// Hides the holiday-only controls and both Install and Play. checkPlayButtonStatus later
        /// shows whichever one applies.
        /// </summary>
        private void ApplyDefaultTheme()
        {
            // Hide April fools Visibles
            buttonCheats.Visible = false;
            // The charm is the holiday-only picture.
            pictureShinyCharm.Visible = false;

            // hide Side Menus
            panelInstallationMenu.Visible = false;
            // All three sub-panels start closed.
            panelInstalSpritesSubMenu.Visible = false;
            panelExtras.Visible = false;

            // Hide Install/Play Button
            buttonInstall.Visible = false;
            // Neither button shows until the config has been read.
            buttonPlayButton.Visible = false;

            // Shown only when CheckVersionOfTool finds an outdated app.
            buttonUpdateApp.Visible = false;
            // The changelog button is the default entry to release notes.
            buttonNotices.Visible = true;
            
        }

        /// <summary>
        /// Startup sequence. The server keys must be loaded before any check that reads them, and
        /// the config file must exist before any loadConfig call.
        /// </summary>
        private async void MainLoadingMenu()
        {
            // Waits for the retries to finish. After a full failure the server fields may be empty
            // or "NOTFOUND", and CheckVersionOfTool reports that.
            await GetServerConfigs();

            DateTime today = DateTime.Today;
            // isHoliday becomes true only here, after the server answered.
            if(serverHoliday == "true")
            {
                  // Set before the date check so that IsAprilFoolsDay sees it.
                  isHoliday = true;
            }
            // Re-runs the theme choice now that isHoliday can be true.
            if (IsAprilFoolsDay(today))
            {
                // Applied over the default theme chosen in the constructor.
                ApplyAprilFoolsTheme();
            }

            
            // Per-user config path. From here on every loadConfig call reads this file.
            appDataPath = appDataFolder + @"\spriteInstaller\batch.json";
            // Must be set before checkPlayButtonStatus, which loads the config.
            configPath = appDataPath;

            // On first run the bundled Misc\batch.json is copied as the starting config. An
            // existing copy is never overwritten here.
            if (!File.Exists(appDataPath))
            {
                // Creates the folder before copying, since File.Copy does not create folders.
                Directory.CreateDirectory(appDataFolder + @"\spriteInstaller");
                // File.Copy throws when the bundled Misc file is absent.
                File.Copy(cwdPath + configFilePath, appDataPath);
            }

            // Runs before CheckVersionOfTool, so onLatestAppVersion is still true at this call.
            checkPlayButtonStatus();
            // Can exit the app before any version check.
            CheckForFakeSite();

            // On a holiday the version, game, first-time and notice checks are all skipped.
            if (!isHoliday)
            {
                // Starts the chain that continues into CheckVersionOfGame, FirstTimeUser and
                // Notices.
                CheckVersionOfTool();
            }
        }

        /// <summary>
        /// Shape of batch.json. Properties absent from the JSON keep their defaults: null strings,
        /// false and 0.
        /// </summary>
        public class Configuration
        {
            /// <summary>
            /// Written to and read from batch.json by name.
            /// </summary>
            public string ConfigVersion { get; set; }
            /// <summary>
            /// The app version. CheckVersionOfTool compares the bundled value with the server and
            /// copies it into the AppData file.
            /// </summary>
            public string Version { get; set; }
            /// <summary>
            /// Refreshed from the game's settings script whenever it differs from what is on disk.
            /// </summary>
            public string GameVersion { get; set; }
            /// <summary>
            /// Stored as DateTime.UtcNow.ToString() when a folder is linked.
            /// </summary>
            public string LastSpriteInstallation { get; set; }
            /// <summary>
            /// Set to the linked folder plus \Graphics.
            /// </summary>
            public string GraphicsFolder { get; set; }
            /// <summary>
            /// Empty means no game is linked. Play launches from here.
            /// </summary>
            public string GameFolder { get; set; }
            /// <summary>
            /// Serialized with the rest of the configuration.
            /// </summary>
            public bool CustomSprites { get; set; }
            /// <summary>
            /// Serialized with the rest of the configuration.
            /// </summary>
            public bool AutoGenSprites { get; set; }
            /// <summary>
            /// Serialized with the rest of the configuration.
            /// </summary>
            public bool PreloadedSprites { get; set; }
            /// <summary>
            /// Selects Game-preloaded.exe over Game.exe on Play, and triggers the one-time-setup
            /// message.
            /// </summary>
            public bool Preloaded { get; set; }
            /// <summary>
            /// Serialized with the rest of the configuration.
            /// </summary>
            public bool FirstTime { get; set; }
            /// <summary>
            /// While true, FirstTimeUser runs the linking or installing prompts.
            /// </summary>
            public bool FirstTimeInstallation { get; set; }
            /// <summary>
            /// Serialized with the rest of the configuration.
            /// </summary>
            public bool Holiday { get; set; }
            /// <summary>
            /// Serialized with the rest of the configuration.
            /// </summary>
            public bool HolidayOverride { get; set; }
            /// <summary>
            /// Serialized with the rest of the configuration.
            /// </summary>
            public bool Mods { get; set; }
            /// <summary>
            /// Serialized with the rest of the configuration.
            /// </summary>
            public bool ModsOverride { get; set; }
            /// <summary>
            /// Serialized with the rest of the configuration.
            /// </summary>
            public bool AutoCloseLauncher { get; set; }
            /// <summary>
            /// Marks that the 14-day default for AmountOfDaysBetweenSpriteUpdate has been written.
            /// </summary>
            public bool AmountOfDaysSpritesChanged { get; set; }
            /// <summary>
            /// Defaults to 14 once it is first set here.
            /// </summary>
            public int AmountOfDaysBetweenSpriteUpdate { get; set; }
            /// <summary>
            /// True once the monthly popup has been shown in the current window.
            /// </summary>
            public bool MonthlySpritePackNotice { get; set; }
            /// <summary>
            /// Mirrors the server's monthly flag, cleared on days 7 to 24.
            /// </summary>
            public bool ServerMonthlySpritePackNotice { get; set; }
            /// <summary>
            /// Hides the monthly notice text while true.
            /// </summary>
            public bool NewMonthlyInstalled { get; set; }
            /// <summary>
            /// True once the new-game popup has been shown.
            /// </summary>
            public bool NewGameVersionNotice { get; set; }
            /// <summary>
            /// Set from serverGameUpdate on every CheckVersionOfGame run.
            /// </summary>
            public bool ServerNewGameVersion { get; set; }
            /// <summary>
            /// Serialized with the rest of the configuration.
            /// </summary>
            public bool NewGameVersionInstalled { get; set; }

            /// <summary>
            /// A missing file returns a fresh Configuration with null strings. Malformed JSON
            /// throws, and loadConfig handles that.
            /// </summary>
            public static Configuration Load(string filePath)
            {
                if (File.Exists(filePath))
                {
                    string json = File.ReadAllText(filePath);
                    // Case-insensitive names let "gamefolder" still fill GameFolder.
                    JsonSerializerOptions options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                    // A file holding only the JSON literal null yields null here.
                    return JsonSerializer.Deserialize<Configuration>(json, options);
                }
                // A new object in place of a missing file, so callers never get null from this
                // path.
                return new Configuration(); 
            }

            /// <summary>
            /// Overwrites the whole file with indented JSON, using the property names as declared.
            /// </summary>
            public void Save(string filePath)
            {
                JsonSerializerOptions options = new JsonSerializerOptions { WriteIndented = true };
                // Serializes every public property, including ones left at their defaults.
                string json = JsonSerializer.Serialize(this, options);
                // Replaces the file in one write. There is no merge with what was on disk.
                File.WriteAllText(filePath, json);
            }
        }

        /// <summary>
        /// Its single property name matches a JSON field spelled created_at, since no naming policy
        /// is set.
        /// </summary>
        public class Commit
        {
            public DateTime created_at { get; set; }
        }

        /// <summary>
        /// Every config read in this form goes through here, so corruption handling lives in one
        /// place.
        /// </summary>
        public MainForm.Configuration loadConfig(string configPath)
        {
            MainForm.Configuration updateConfig;
            // Any load failure deletes the file that failed and restarts. A deleted AppData copy
            // is copied afresh from Misc by MainLoadingMenu, which unlinks the game folder; a
            // deleted Misc copy is reported as missing by CheckVersionOfTool.
            try
            {
                // Load throws on malformed JSON, which the catch below handles.
                updateConfig = MainForm.Configuration.Load(configPath);
            }
            catch
            {
                // Deletes whichever file failed, the AppData copy or the bundled Misc file.
                DeleteFile(configPath);
                updateConfig = null;
                MessageBox.Show("Your App Config File is corrupted. We are Deleting it and Restarting the Application. This will unlink your game folder with the app, but you can relink it after the app restarts.", "App Config was Corrupted!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Environment.Exit inside RestartApplication ends the process, so the null return
                // after this is not reached.
                RestartApplication();
            }

            // On success this is the loaded object, or a fresh one if the file was absent.
            return updateConfig;
        }

        /// <summary>
        /// A missing file is a no-op.
        /// </summary>
        private void DeleteFile(string fileToDelete)
        {
            if (File.Exists(fileToDelete))
            {
                // Clears read-only first, since File.Delete throws on a read-only file.
                File.SetAttributes(fileToDelete, FileAttributes.Normal); // Removes read-only
                // Removes the file after its attributes are reset.
                File.Delete(fileToDelete);
            }
        }

        /// <summary>
        /// Picks one message for the notice box, in order: app outdated, no game, a read error, a
        /// newer game version, and then the server notice or the monthly message.
        /// </summary>
        private void Notices()
        {
            // Loaded here for the monthly flags used in the last branch.
            MainForm.Configuration updateConfig = loadConfig(configPath);

            // Made editable while the text is replaced, and set read-only again at the end.
            richTextBoxNotices.ReadOnly = false;

            // Only a current app shows game or server notices.
            if (onLatestAppVersion == true)
            {
                // Centring is applied before the text is set.
                richTextBoxNotices.SelectionAlignment = HorizontalAlignment.Center;
                   
                // Empty when CheckVersionOfGame did not read a version or the script lacked the
                // line.
                if (currentGameVersion == "")
                {
                    // Shown when no version was read.
                    richTextBoxNotices.Text = "Press the Install button above to install the game.";
                }
                else if (currentGameVersion.Contains("EXError"))
                {
                    // Shown for a version read that hit an error.
                    richTextBoxNotices.Text = "Press the Install button above to install the game or Relink your Game in Settings.";
                }
                else if (currentGameVersion != serverGameVersion)
                {
                    // Any inequality counts, including a local version that is newer. A
                    // "FileNotFound: " value also lands here.
                    richTextBoxNotices.Text = "NEWS! Version: " + serverGameVersion + " of the Game is Available! Use the Installation Menu to Update your Game to the Newest Version!";
                }
                else
                {
                    // Either the monthly message or the general notice, decided below.
                    string trueServerNotices = "";
                    // Retrieve monthly sprite pack notices from the website
                    if (updateConfig.ServerMonthlySpritePackNotice == true && updateConfig.NewMonthlyInstalled == false)
                    {
                        // The monthly text wins while the server flag is set and the pack is not
                        // yet installed.
                        trueServerNotices = serverMonthlyMessage;
                    }
                    else
                    {
                        // The general server notice is used otherwise.
                        trueServerNotices = serverNotices;
                    }
                    // Turns the two characters backslash and n into a real line break, so
                    // "Hi\nThere" shows on two lines.
                    trueServerNotices = trueServerNotices.Replace(@"\n", Environment.NewLine);

                    // Centring is set before the text is assigned.
                    richTextBoxNotices.SelectionAlignment = HorizontalAlignment.Center;
                    // Fills the notice box with the chosen text.
                    richTextBoxNotices.Text = trueServerNotices;

                    // Centring is set again after the text is assigned.
                    richTextBoxNotices.SelectionAlignment = HorizontalAlignment.Center;
                }

                }
            else
            {

                   
                // Centring for the outdated-app message.
                richTextBoxNotices.SelectionAlignment = HorizontalAlignment.Center;
                // Replaces any game notice while the app is outdated.
                richTextBoxNotices.Text = "You are not on the latest version of the App Installer! Press the Update Button above to update the App!";
                
            }

            // Blocks user edits once the text is in place.
            richTextBoxNotices.ReadOnly = true;

        }

        /// <summary>
        /// Handles first-run linking or installing, or the monthly check for returning users. It
        /// then locks menus for an outdated app, writes the 14-day default, puts the version in the
        /// title and fills the notices.
        /// </summary>
        private void FirstTimeUser()
        {
            // Loaded once here and reloaded near the end, because the branches may save it.
            MainForm.Configuration updateConfig = loadConfig(configPath);

            // Stays true until a valid folder is linked or an install clears it.
            if (updateConfig.FirstTimeInstallation)
            {
                // Shown every startup until linking succeeds.
                MessageBox.Show("DISCLAIMER: We do NOT associate with ANY website especially pokemoninfinitefusion.net\n\nAny files downloaded from their website should be DELETED.\n\nDiscord, Pokecommunity, and Reddit are the only OFFICIAL sources for the game.", "Welcome to Pokemon Infinite Fusion!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The answer picks between linking an existing folder and installing.
                DialogResult dialogResult = MessageBox.Show("To use this app, link your game folder (Version 5.3.1.2+) or install the game through the app. If your version is below 5.3.1.2, reinstalling won't erase your save files.\n\n\nClick Yes to link your existing game folder.\n\nClick No to install the game through the app.", "Welcome to Pokemon Infinite Fusion!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                // Yes links an existing folder. Cancelling the folder dialog does nothing and
                // falls through to the checks below.
                if (dialogResult == DialogResult.Yes)
                {
                    //BetterFolderBrowser for linking game if they already have it.
                    BetterFolderBrowser betterFolderBrowser = new BetterFolderBrowser();
                    // Sets the dialog title.
                    betterFolderBrowser.Title = "Select Where Your Game is Installed";
                    // Starting folder for the browse dialog.
                    betterFolderBrowser.RootFolder = "%APPDATA%";
                    // Single folder selection only.
                    betterFolderBrowser.Multiselect = false;
                    // Only OK continues. Cancel leaves first-time mode as it is.
                    if (betterFolderBrowser.ShowDialog() == DialogResult.OK)
                    {
                        // The folder the user chose.
                        string gameFolder = betterFolderBrowser.SelectedFolder;
                        // Game.exe must sit directly in the chosen folder.
                        string exePath = gameFolder + @"\Game.exe";
                        // Stored as GraphicsFolder if the link succeeds.
                        string graphicsFolder = gameFolder + @"\Graphics";
                        // Without Game.exe the folder is not accepted.
                        if (!File.Exists(exePath))
                        {
                            // Explains why the installer opens instead.
                            MessageBox.Show("The folder you selected does not contain Game.exe. Game.exe is the name of the game file. If it is named differently, that means you are on a REALLY old version.\n\nRedirecting to the Installing Screen for you to reinstall. This does not affect/delete your save.", "[ERR-LINKGAMENOTFOUND] The game is not found!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // Shows Install, locks other menus and opens the installer in the
                            // panel.
                            buttonInstall.Visible = true;
                            // Keeps only the install path available.
                            DisableButtonsExceptInstall();
                            // The installer opens in the panel.
                            openChildForm(new InstallForm(this));
                            // Any open sub-panel is closed.
                            hideSubMenu();
                        }
                        else
                        {
                            // Must be set before the call below, so the version is read from this
                            // folder and not from the unset GameFolder.
                            firstTimePath = gameFolder;
                            // Reads the version from the folder being linked.
                            string gameVersion = GetGameVersionLocally();
                            // Starts false and is set by the check below.
                            bool isValidVersion = false;
                            // Catches "FileNotFound: " and "EXError: ". An empty string passes on
                            // and IsVersionAllowed rejects it, since "" parses to -1.
                            if (gameVersion.Contains("NotFound") || gameVersion.Contains("Error"))
                            {
                                // Any read error counts as not valid.
                                isValidVersion = false;
                            }
                            else
                            {
                                // Compares the version read with the minimum.
                                isValidVersion = IsVersionAllowed(gameVersion);
                                
                            }

                            // Is 5.3.1 +
                            if (isValidVersion == true)
                            {
                                // Shows Play in place of Install.
                                buttonInstall.Visible = false;
                                // Play becomes available.
                                buttonPlayButton.Visible = true;
                                // Clearing this leaves first-time mode on the next start.
                                updateConfig.FirstTimeInstallation = false;
                                // The linked folder becomes the saved game folder.
                                updateConfig.GameFolder = gameFolder;
                                // Stored as the linked folder plus \Graphics.
                                updateConfig.GraphicsFolder = graphicsFolder;
                                // Current UTC time as text.
                                updateConfig.LastSpriteInstallation = DateTime.UtcNow.ToString();
                                // The version just read from the folder.
                                updateConfig.GameVersion = gameVersion;
                                // Persists the link before the restart.
                                updateConfig.Save(configPath);
                                // Restarts so the whole startup chain runs again with the linked
                                // folder. Nothing after this in the method runs.
                                RestartApplication();

                            }
                            else
                            {
                                // The version is below the minimum or could not be read.
                                MessageBox.Show("Your current version is too old and you need to use the Installation Menu to Install the game.\n\nReinstalling the game will reuse your existing save.", "[ERR-OLDVERSIONLINK] The game is not found!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                // Shows Install and locks other menus, as for a missing Game.exe.
                                buttonInstall.Visible = true;
                                // Keeps only the install path available.
                                DisableButtonsExceptInstall();
                                // The installer opens in the panel.
                                openChildForm(new InstallForm(this));
                                // Any open sub-panel is closed.
                                hideSubMenu();
                            }

                        }
                        
                    }

                }
                else
                {
                    // No chooses installing, the same as a failed link.
                    buttonInstall.Visible = true;
                    // Keeps only the install path available.
                    DisableButtonsExceptInstall();
                    // The installer opens in the panel.
                    openChildForm(new InstallForm(this));
                    // Any open sub-panel is closed.
                    hideSubMenu();
                }

                // An outdated app keeps these menus locked and hides Install, overriding the
                // branches above.
                if(onLatestAppVersion == false)
                {
                    // Installation Menu stays disabled.
                    buttonInstallationMenu.Enabled = false;
                    // Sprite Menu stays disabled.
                    buttonInstallSpritesNav.Enabled = false;
                    // Install is hidden.
                    buttonInstall.Visible = false;
                }
            }
            else
            {
                // Returning users get the monthly sprite check. It also sets
                // AmountOfDaysSpritesChanged, which skips the block below.
                CheckDateOfLastSpritePush();

                // Same lock as for first-time users with an outdated app.
                if (onLatestAppVersion == false)
                {
                    // Installation Menu stays disabled.
                    buttonInstallationMenu.Enabled = false;
                    // Sprite Menu stays disabled.
                    buttonInstallSpritesNav.Enabled = false;
                    // Install is hidden.
                    buttonInstall.Visible = false;
                }
            }

            // Writes the 14-day default once, only when no value was ever stored.
            if(updateConfig.AmountOfDaysSpritesChanged == false)
            {
                // Zero means no value was stored.
                if(updateConfig.AmountOfDaysBetweenSpriteUpdate == 0)
                {
                    // Default interval of 14 days.
                    updateConfig.AmountOfDaysBetweenSpriteUpdate = 14;
                    // Persists the default.
                    updateConfig.Save(configPath);
                }
            }

            // Reloaded because the branches above may have saved newer values.
            updateConfig = loadConfig(configPath);
            // Appends the stored version to the window title. A null GameVersion adds nothing
            // after the label.
            this.Text = this.Text + "                                                                                             Your Current Game Version: " + updateConfig.GameVersion;

            // Runs last so it sees currentGameVersion and onLatestAppVersion as set by the earlier
            // checks.
            Notices();

        }

        /// <summary>
        /// Accepts versions at or above 5.3.1.2. A dot-separated part that is not an integer,
        /// like "0-beta" or an empty string, counts as -1, below any number.
        /// </summary>
        static bool IsVersionAllowed(string versionString)
        {
           
            // Overwritten by the comparison below.
            bool isValid = true;
            string minimumVersion = "5.3.1.2";
            // "5.10" gives [5,10], which beats [5,3,1,2] at index 1 since 10 > 3. "5.3.1" gives
            // [5,3,1], equal for three parts but shorter, so it is rejected.
            int[] versionNumbers = Array.ConvertAll(versionString.Split('.'), part => int.TryParse(part, out int number) ? number : -1);
            // The minimum is fixed and always parses.
            int[] minimumVersionNumbers = Array.ConvertAll(minimumVersion.Split('.'), int.Parse);

            // Negative means lower, zero means equal and positive means higher than 5.3.1.2.
            int comparisonResult = CompareVersions(versionNumbers, minimumVersionNumbers);

            // Only lower versions are rejected.
            if (comparisonResult < 0)
            {
                // Lower than the minimum.
                isValid = false;
                Console.WriteLine("The version number is lower than 5.3.1.2");
            }
            else if (comparisonResult == 0)
            {
                // Equal to the minimum is accepted.
                isValid = true;
                Console.WriteLine("The version number is equal to 5.3.1.2");
            }
            else
            {
                // Higher than the minimum is accepted.
                isValid = true;
                Console.WriteLine("The version number is higher than 5.3.1.2");
            }

            // Returns the decision.
            return isValid;
        }

        /// <summary>
        /// Compares part by part from the left and returns -1, 0 or 1. The first differing part
        /// decides, as in [5,4] against [5,3,1,2], which returns 1.
        /// </summary>
        static int CompareVersions(int[] version1, int[] version2)
        {
            // Stops at the shorter length. Extra parts are settled by the length comparison after
            // the loop.
            for (int i = 0; i < Math.Min(version1.Length, version2.Length); i++)
            {
                // The left version is lower at this part.
                if (version1[i] < version2[i])
                {
                    // Returns as soon as a part is lower.
                    return -1;
                }
                else if (version1[i] > version2[i])
                {
                    // Returns as soon as a part is higher.
                    return 1;
                }
            }

            // If we compared all values in the shorter array and they are all equal,
            // it means the version number is equal to version2
            return version1.Length.CompareTo(version2.Length);
        }

        /// <summary>
        /// Starts a new copy of this executable and ends the current process at once with code 0.
        /// Code after a call to it does not run.
        /// </summary>
        public static void RestartApplication()
        {
            // Full path of the running executable.
            string appName = Application.ExecutablePath;

            // Start a new instance of the application
            Process.Start(appName);

            // Exit the current instance of the application
            Environment.Exit(0);
        }

        /// <summary>
        /// Returns the version from the game's settings script with quotes, backslashes and spaces
        /// removed. It returns "" when the line is missing, "FileNotFound: " for a missing file,
        /// and "EXError: " plus the message for any other error.
        /// </summary>
        public string GetGameVersionLocally()
        {
            
            // Used only for GameFolder when no first-time folder is set.
            MainForm.Configuration updateConfig = loadConfig(configPath);
            
            // Chosen from the two sources below.
            string settingsFile = "";
            // A folder being linked takes priority over the saved GameFolder.
            if (firstTimePath != "")
            {
                // Script path inside the folder being linked.
                settingsFile = firstTimePath + @"\Data\Scripts\001_Settings.rb";
            }
            else
            {
                // Script path inside the saved game folder.
                settingsFile = updateConfig.GameFolder + @"\Data\Scripts\001_Settings.rb";
            }
            

            // Stays "" if no matching line is found.
            string gameVersion = "";

            // Errors become prefixed return values and are not thrown.
            try
            {
                // A missing folder throws DirectoryNotFoundException, which the general catch
                // turns into "EXError: Could not find a part of the path ...".
                string[] lines = File.ReadAllLines(settingsFile);
                // Takes the first line containing the marker.
                string targetLine = Array.Find(lines, line => line.Contains("GAME_VERSION_NUMBER ="));

                // Null means the marker was not found.
                if (targetLine != null)
                {
                    // Splits the line at each equals sign.
                    string[] parts = targetLine.Split('=');
                    // Only the text after the first equals sign is used.
                    if (parts.Length > 1)
                    {
                        // A line such as GAME_VERSION_NUMBER = "6.1.0" becomes the string 6.1.0.
                        gameVersion = parts[1].Replace("\"", "").Replace("\\", "").Replace(" ", "");
                        // Logs the version read.
                        Console.WriteLine("Game Version Number: " + gameVersion);
                    }
                    else
                    {
                        // The line had no value part.
                        Console.WriteLine("Invalid format for GAME_VERSION_NUMBER in the file.");
                    }
                }
                else
                {
                    // The marker line is absent.
                    Console.WriteLine("GAME_VERSION_NUMBER not found in the file.");
                }
            }
            catch (FileNotFoundException)
            {
                // CheckVersionOfGame and FirstTimeUser match on this prefix.
                gameVersion = "FileNotFound: ";
                // Logs the missing file.
                Console.WriteLine("File not found: " + settingsFile);
            }
            catch (Exception ex)
            {
                // CheckVersionOfGame, FirstTimeUser and Notices match on this prefix.
                gameVersion = "EXError: " + ex.Message;
                // Logs the error.
                Console.WriteLine("An error occurred: " + ex.Message);
            }
            // Returns the version or one of the marker values.
            return gameVersion;
        }

        /// <summary>
        /// Chooses between Install and Play from whether GameFolder is empty.
        /// </summary>
        private void checkPlayButtonStatus()
        {
            
            // Reads GameFolder from the config.
            MainForm.Configuration updateConfig = loadConfig(configPath);
            
            // Empty GameFolder means no game is linked, so Install is shown.
            if (updateConfig.GameFolder == "" && onLatestAppVersion == true)
            {
                // Install shows.
                buttonInstall.Visible = true;
                // Play stays hidden.
                buttonPlayButton.Visible = false;
            }
            else if (updateConfig.GameFolder == "" && onLatestAppVersion == false)
            {
                // Install shows.
                buttonInstall.Visible = true;
                // Install is disabled.
                buttonInstall.Enabled = false;
                // Play stays hidden.
                buttonPlayButton.Visible = false;
            }
            else
            {
                // A linked folder shows Play.
                buttonInstall.Visible = false;
                // Play shows.
                buttonPlayButton.Visible = true;



            }


        }

        /// <summary>
        /// Hides each of the three side sub-panels that is open.
        /// </summary>
        private void hideSubMenu()
        {
            // Installation sub-panel.
            if (panelInstallationMenu.Visible)
                panelInstallationMenu.Visible = false;
            // Sprite sub-panel.
            if (panelInstalSpritesSubMenu.Visible)
                panelInstalSpritesSubMenu.Visible = false;
            // Extras sub-panel.
            if (panelExtras.Visible)
                panelExtras.Visible = false;
        }

        /// <summary>
        /// Toggles one panel. Opening it closes the others first, and clicking an open panel closes
        /// it.
        /// </summary>
        private void showSubMenu(Panel subMenu)
        {
            // The panel is closed, so it will be opened.
            if (subMenu.Visible == false)
            {
                // Keeps at most one sub-panel open.
                hideSubMenu();
                // Opens the requested panel.
                subMenu.Visible = true;
            }
            else
                subMenu.Visible = false;
        }

        /// <summary>
        /// Deletes a folder tree bottom-up. A missing folder is a no-op.
        /// </summary>
        private void DeleteDirectory(string TargetDirectory)
        {
            // Does nothing for a folder that is not there.
            if (Directory.Exists(TargetDirectory) == true)
            {
                // Files directly inside this folder.
                string[] filenames = Directory.GetFiles(TargetDirectory);

                // Subfolders directly inside this folder.
                string[] directoryNames = Directory.GetDirectories(TargetDirectory);

                // Deletes each file in this folder.
                foreach (string name in filenames)
                {
                    // Clears read-only so File.Delete does not throw.
                    File.SetAttributes(name, FileAttributes.Normal);
                    // Removes the file.
                    File.Delete(name);
                }

                // Empties each subfolder by recursion.
                foreach (string directory in directoryNames)
                {
                    // Recursion empties and removes the subfolder.
                    DeleteDirectory(directory);
                }
                // The non-recursive delete needs the folder empty, which the loops above ensure.
                Directory.Delete(TargetDirectory, false);
            }

        }

        /// <summary>
        /// Copies a tree recursively, creating the destination folders as needed.
        /// </summary>
        private void CopyDir(string sourceFolder, string destFolder)
        {
            // Creates the destination folder.
            if (!Directory.Exists(destFolder))
                Directory.CreateDirectory(destFolder);
            // Files directly inside the source folder.
            string[] files = Directory.GetFiles(sourceFolder);
            // Copies each file.
            foreach (string file in files)
            {
                // Keeps the file name.
                string name = Path.GetFileName(file);
                // Destination path for the file.
                string dest = Path.Combine(destFolder, name);
                // Without the overwrite argument this throws IOException if the destination file
                // already exists.
                File.Copy(file, dest);
            }
            // Subfolders directly inside the source folder.
            string[] folders = Directory.GetDirectories(sourceFolder);
            // Copies each subfolder.
            foreach (string folder in folders)
            {
                // Keeps the folder name.
                string name = Path.GetFileName(folder);
                // Destination path for the subfolder.
                string dest = Path.Combine(destFolder, name);
                // Copies the subfolder by recursion.
                CopyDir(folder, dest);
            }
        }

        /// <summary>
        /// Compares the bundled Misc config version with the server AppVersion. A match saves the
        /// version and continues into CheckVersionOfGame. Because the rest of the startup chain
        /// runs inside this try, any exception in it shows the connection dialog and exits.
        /// </summary>
        public void CheckVersionOfTool()
        {
            
            // The per-user config.
            MainForm.Configuration updateConfig = loadConfig(configPath);
            // A missing bundled file loads as an empty Configuration with a null Version. A
            // corrupt one is deleted and the app restarts.
            MainForm.Configuration cwdConfig = loadConfig(cwdPath + configFilePath);
      
            try
            {
                // A null or empty bundled version is treated as a missing Misc folder.
                if (string.IsNullOrEmpty(cwdConfig.Version))
                {
                    MessageBox.Show("The Misc folder is missing in your App installer folder! You should have the folders MinGit and Misc along with 18 other files.\n\nExtract InfiniteFusionApp.zip again to get the correct files.", "[ERR-MISNOTFOUND] You are missing a folder!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Application.Exit does not leave this method, so it returns here.
                    Application.Exit();
                    // Returns now so the checks below are skipped.
                    return;
                }

                // The sentinel appears only when a key file came back without AppVersion. If every
                // download failed, the value is empty and the next branch applies.
                if(serverAppVersion.Contains("NOTFOUND"))
                {
                    // Explains the blocked connection.
                    MessageBox.Show("The app is being blocked by your anti virus. We retried 3 times to connect to our Repo, but they failed. This is results in the App Version returning: " + serverAppVersion + ".\n\nWe will open the guide on how to allow the app through Windows Defender, but if you have another AntiVirus, you need to allow it through.", "[ERR-APPBLOCKED] App is being Blocked!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Opens the help guide.
                    Process.Start("https://guides.example/firewall-guide#allow-app");
                    // No return follows, but no later branch runs, so the method ends.
                    Application.Exit();
                }
                else if (serverAppVersion == "" || serverAppVersion == " ")
                {
                    // Explains the blank server value.
                    MessageBox.Show("The app is trying to connect to our App Repo, but your internet/anti-virus is not allowing it to. When we try getting the App Version from the server it is returning: BLANK\n\nWe will open the guide on how to allow the app through Windows Defender, but if you have another AntiVirus or having internet issues, you need to fix those issues on your end.", "[ERR-APPBLANK] App is being Blocked!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Opens the help guide.
                    Process.Start("https://guides.example/firewall-guide#allow-app");
                    // Asks the app to close.
                    Application.Exit();
                }
                else if (cwdConfig.Version != serverAppVersion)
                {

                    // Read later by FirstTimeUser and Notices.
                    onLatestAppVersion = false;
                    
                    // Shows both version strings.
                    MessageBox.Show("The App Version you have is: " + cwdConfig.Version + " and the latest version is: " + serverAppVersion + "\n\nClick the Update Button to Update the App!\n\nThis is not a game update. This is updating the App Installer.", "[ERR-OLDAPPVERSION] New Version of the App Installer!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // The update button replaces Install and Play in the panel.
                    buttonUpdateApp.Visible = true;
                    // Install is hidden.
                    buttonInstall.Visible = false;
                    // Play is hidden.
                    buttonPlayButton.Visible = false;
                    // Installation Menu is disabled.
                    buttonInstallationMenu.Enabled = false;
                    // Sprite Menu is disabled.
                    buttonInstallSpritesNav.Enabled = false;
                    // Extras is disabled.
                    buttonExtras.Enabled = false;
                    // Install is hidden again.
                    buttonInstall.Visible = false;
                }
                else
                {
                    // Copies the bundled version into the AppData config.
                    updateConfig.Version = cwdConfig.Version;
                    // appDataPath and configPath name the same file.
                    updateConfig.Save(appDataPath);
                    // CheckVersionOfGame and the calls after it run inside this try.
                    CheckVersionOfGame();
                }
            }
            catch (Exception ex)
            {
                // Filled by the checks below.
                string errorText = "";
                // True for the two cases that also open a help guide.
                bool urlToggle = false;
                // The case is picked by searching the exception text.
                if (ex.ToString().Contains("rate limit"))
                {
                    // Message for the rate-limit case.
                    errorText = "ERR-RATELIMIT: It seems you tried opening and closing this app too much in a short amount of time. GitHub isn't letting you connect to the repo anymore.\n\nYou have to wait up to an hour to reopen, but you can open by double clicking Game.exe from your game folder.";

                }
                else if (ex.ToString().Contains("forbidden by its"))
                {
                    // This case also opens the guide.
                    urlToggle = true;
                    // Message for the forbidden case.
                    errorText = "ERR-FORBIDDEN: Your firewall blocked or turned off internet access to the app. Use the following guide to allow it.";
                }
                else if (ex.ToString().Contains("The remote name could not be resolved"))
                {
                    // This case also opens the guide.
                    urlToggle = true;
                    // Message for the name-resolution case.
                    errorText = "ERR-FIREWALL: An error occured while sending the request. The remote name could not be resolved: api.github.com.\n\nThe app REQUIRES internet connection to prevent unauthentic downloads and websites from using this App Installer.\n\nIf you have internet, then this means your firewall is blocking your app. Use the following guide to allow it.";

                }
                else
                {
                    // Any other exception shows its full text.
                    errorText = ex + "\n\nThe app REQUIRES internet connection to prevent unauthentic downloads and websites from using this App Installer. We will work on getting a way to use this offline in the future.\n\nFor the time being, you can open by double clicking Game.exe from your game folder.";

                }
                // Shows the chosen message.
                MessageBox.Show(errorText, "Could not connect to the Repo!", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // Opens the internet-access guide only in those two cases.
                if (urlToggle)
                    Process.Start("https://guides.example/firewall-guide#internet-access");

                // Reloaded to find the game folder for the Explorer fallback.
                updateConfig = loadConfig(configPath);
                // Path of Game.exe in the linked folder.
                string exeFile = updateConfig.GameFolder + @"\Game.exe";

                // Opens Explorer with Game.exe selected, so the game can still be started by hand.
                if (File.Exists(exeFile))
                    Process.Start("explorer.exe", "/select, " + exeFile);

                // Asks the app to close after the error.
                Application.Exit();

            }


        }

        /// <summary>
        /// Records the server's game-update flag, shows the new-version popup at most once,
        /// refreshes the stored version from disk or sends a missing folder to Settings, and then
        /// always runs FirstTimeUser.
        /// </summary>
        public void CheckVersionOfGame()
        {
            
            // Loaded before the flags below are set.
            MainForm.Configuration updateConfig = loadConfig(configPath);

            // Any value containing "false" also resets the notice flag, so the next server release
            // shows the popup again.
            if (serverGameUpdate.Contains("false")) {
                // Resets the shown flag.
                updateConfig.NewGameVersionNotice = false;
                // Server says no new version.
                updateConfig.ServerNewGameVersion = false;
            } else {
                // Any other value counts as a new version.
                updateConfig.ServerNewGameVersion = true;
            }

            // Saving and reloading makes the checks below read the persisted values.
            updateConfig.Save(configPath);
            // Reloads the saved values.
            updateConfig = loadConfig(configPath);

            // First-time users skip the update popup.
            if (updateConfig.FirstTimeInstallation == false)
            {
                // Shown only once per release, since NewGameVersionNotice stays true until the
                // server flag resets it.
                if (updateConfig.ServerNewGameVersion == true && updateConfig.NewGameVersionNotice == false )
                {
                    // No popup if the stored version already matches the server.
                    if (serverGameVersion != updateConfig.GameVersion)
                    {
                        // Announces the new game version.
                        MessageBox.Show("A New Version of the Game is Available!\n\nUse the Installation Menu to Update your Game to the Newest Version!", "New Game Version Available!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Marks the popup as shown.
                        updateConfig.NewGameVersionNotice = true;
                        // appDataPath is the same file as configPath.
                        updateConfig.Save(appDataPath);
                        // Opens the update screen in the panel.
                        openChildForm(new UpdateForm(this));
                        // Any open sub-panel is closed.
                        hideSubMenu();
                    }
                }
            }

            // Code to set GameVersion if statement below
            if (updateConfig.GameVersion != "")
            {
                // Read from disk to catch a folder that was moved or deleted.
                currentGameVersion = GetGameVersionLocally();
                // "Could not find a part of the path" arrives inside an "EXError: " value, so the
                // last test also covers it.
                if (currentGameVersion.Contains("FileNotFound") || currentGameVersion.Contains("Could not find a part of the path") || currentGameVersion.Contains("EXError"))
                {
                    // Explains that the linked folder is gone.
                    MessageBox.Show("Your game files no longer exist in the folder you linked with the App. This happens when you deleted or moved the folder to another location.\n\nRedirecting you to Settings so you can relink your game folder with the new location.", "[ERR-FILENOTFOUND] The Game doesn't exist in your Linked Folder Anymore!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Shows Install, locks the menus and opens Settings for relinking.
                    buttonInstall.Visible = true;
                    // Keeps only the install path available.
                    DisableButtonsExceptInstall();
                    // Settings is where the folder is relinked.
                    openChildForm(new SettingsForm());
                    // Any open sub-panel is closed.
                    hideSubMenu();
                }
                else if (updateConfig.GameVersion != currentGameVersion)
                {
                    // Follows the version on disk when it changed outside the app.
                    updateConfig.GameVersion = currentGameVersion;
                    // Persists the refreshed version.
                    updateConfig.Save(configPath);
                }
            }

            // Runs whatever the outcome above, so the notices are always filled.
            FirstTimeUser();

        }

        /// <summary>
        /// Hides Play and disables Update Game, Sprite Menu and Extras, leaving the Installation
        /// Menu with Install Game usable.
        /// </summary>
        public void DisableButtonsExceptInstall()
        {
            // Play is hidden.
            buttonPlayButton.Visible = false;
            // Update Game is disabled.
            buttonUpdateGame.Enabled = false;
            // Sprite Menu is disabled.
            buttonInstallSpritesNav.Enabled = false;
            // Extras is disabled.
            buttonExtras.Enabled = false;
            
        }

        /// <summary>
        /// Paired with EnableButtonsandSettings around downloads.
        /// </summary>
        public void DisableButtonsandSettings()
        {
            // Play is hidden.
            buttonPlayButton.Visible = false;
            // Installation Menu is disabled.
            buttonInstallationMenu.Enabled = false;
            // Sprite Menu is disabled.
            buttonInstallSpritesNav.Enabled = false;
            // Settings is disabled.
            buttonSettings.Enabled = false;
            // Extras is disabled.
            buttonExtras.Enabled = false;
        }
        /// <summary>
        /// Turns every one of those controls back on, whatever their earlier state.
        /// </summary>
        public void EnableButtonsandSettings()
        {
            // Play shows.
            buttonPlayButton.Visible = true;
            // Installation Menu is enabled.
            buttonInstallationMenu.Enabled = true;
            // Sprite Menu is enabled.
            buttonInstallSpritesNav.Enabled = true;
            // Settings is enabled.
            buttonSettings.Enabled = true;
            // Extras is enabled.
            buttonExtras.Enabled = true;
        }

        /// <summary>
        /// Updates the monthly sprite flags from the server value and the day of the month, and
        /// shows the monthly popup once per window. On the 3rd with the server flag on, the popup
        /// shows. On the 10th all flags clear. On the 25th it can show again.
        /// </summary>
        public void CheckDateOfLastSpritePush()
        {
           
            // Loaded before the flags below are set.
            MainForm.Configuration updateConfig = loadConfig(configPath);

            // Writes the 14-day default on first use.
            if (updateConfig.AmountOfDaysSpritesChanged == false)
            {
                // Marks the default as written.
                updateConfig.AmountOfDaysSpritesChanged = true;
                // Default interval of 14 days.
                updateConfig.AmountOfDaysBetweenSpriteUpdate = 14;
            }                      

            // Only the day number is used.
            DateTime today = DateTime.Now;


            // A value containing "false" also resets the shown flag.
            if (serverMonthlyConfig.Contains("false"))
            {
                // Resets the shown flag.
                updateConfig.MonthlySpritePackNotice = false;
                // Server says no monthly pack.
                updateConfig.ServerMonthlySpritePackNotice = false;
            }
            else
            {
                // Any other value counts as a monthly pack.
                updateConfig.ServerMonthlySpritePackNotice = true;
            }

            // Day of the month, 1 to 31.
            int day = today.Day;

            // If Current Date is the 7th - 24th of the month.
            if (day >= 7 && day < 25)
            {
                // Set config Monthly to false
                updateConfig.MonthlySpritePackNotice = false;
                // Days 7 to 24 clear the server flag too, so the popup and the monthly notice text
                // appear only from the 25th to the 6th.
                updateConfig.ServerMonthlySpritePackNotice = false;
                // Also resets the installed mark each month.
                updateConfig.NewMonthlyInstalled = false;
            }

            


            // Save and reload so the check below uses the persisted values.
            updateConfig.Save(configPath);
            // Reloads the saved values.
            updateConfig = loadConfig(configPath);

            // The server flag must be on and the popup not yet shown.
            if (updateConfig.ServerMonthlySpritePackNotice == true && updateConfig.MonthlySpritePackNotice == false)
            {
                // Tells the user about the monthly sprites.
                MessageBox.Show("The game will automatically download these sprites as you encounter the Pokemon!\n\nOPTIONAL: Use the Sprite Menu and Select Install Sprites to install them all upfront.", "New Monthly Sprites Are Available!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Marks the popup as shown.
                updateConfig.MonthlySpritePackNotice = true;
                // Same file as configPath.
                updateConfig.Save(appDataPath);
            }
        }



        //Warns user they installed from fake site
        public void CheckForFakeSite()
        {
            // A substring test on the startup folder path against the three listed domain strings.
            if (cwdPath.Contains("pokemoninfinitefusion.net") ||  cwdPath.Contains("pokemoninfinitefusion.com") || cwdPath.Contains("pokemoninfinitefusion.org")) {
                // Warns about the download source.
                MessageBox.Show("You installed this Installer from the FAKE Website! This is only available from Discord, Subreddit, or Mirotec's Guides/YouTube\n\nPlease reinstall using our REAL guide.", "[ERR-FAKEGAME] Fake Download!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Opens the install guide.
                Process.Start("https://guides.example/install-guide#real-download");
                // Asks the app to close.
                Application.Exit();
            }
        }

        //Tells user the Preloaded Sprites are already set up
        public void CheckForPreloaded()
        {
            // Reads the Preloaded flag.
            MainForm.Configuration updateConfig = loadConfig(configPath);
            // Only informs the user. The caller opens the preloaded form either way.
            if (updateConfig.Preloaded == true)
            {
                // Tells the user the setup is needed only once.
                MessageBox.Show("You only need to setup the Preloaded Sprites 1 time. Afterwards, the installer will let you know if there is an update to custom or auto gen sprites you need to install.", "[ERR-PRELOADEDEXISTS] Preloaded Exists", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }
        /// <summary>
        /// Toggles the sprite sub-panel.
        /// </summary>
        private void buttonInstallSpritesNav_Click(object sender, EventArgs e)
        {
            // Opens or closes the sprite sub-panel.
            showSubMenu(panelInstalSpritesSubMenu);
        }

        /// <summary>
        /// The message appears before the form opens.
        /// </summary>
        private void buttonInstallAllSprites_Click(object sender, EventArgs e)
        {
            // Shows the one-time message when the flag is set.
            CheckForPreloaded();
            // Opens the preloaded sprites form.
            openChildForm(new PreloadedForm(this));
            // Any open sub-panel is closed.
            hideSubMenu();
        }

        /// <summary>
        /// Opens the custom sprites form.
        /// </summary>
        private void buttonInstallCustomSprites_Click(object sender, EventArgs e)
        {
            // The form receives this window.
            openChildForm(new CustomForm(this));
            // Any open sub-panel is closed.
            hideSubMenu();
        }

        /// <summary>
        /// Hosts one form inside childPanelForm. The previous form is closed, and the new one is
        /// added as a borderless control that fills the panel.
        /// </summary>
        private void openChildForm(Form childForm)
        {
            // Only one child form is kept at a time.
            if (activeForm != null)
                activeForm.Close();
            // Remembered so the next call can close it.
            activeForm = childForm;
            // A Form must be non-top-level before it can be added to another control.
            childForm.TopLevel = false;
            // No border inside the panel.
            childForm.FormBorderStyle = FormBorderStyle.None;
            // Fills the whole panel.
            childForm.Dock = DockStyle.Fill;
            // Adds the form to the panel.
            this.childPanelForm.Controls.Add(childForm);
            // The panel's Tag refers to the current form.
            this.childPanelForm.Tag = childForm;
            // Places it above the designer buttons and pictures already in the panel.
            childForm.BringToFront();
            // Shows the form.
            childForm.Show();
        }
        /// <summary>
        /// Toggles the installation sub-panel.
        /// </summary>
        private void buttonInstallationMenu_Click(object sender, EventArgs e)
        {
            // Opens or closes the installation sub-panel.
            showSubMenu(panelInstallationMenu);

        }

        /// <summary>
        /// Opens the installer in the panel.
        /// </summary>
        private void buttonInstallGame_Click(object sender, EventArgs e)
        {
            // The form receives this window.
            openChildForm(new InstallForm(this));
            // Any open sub-panel is closed.
            hideSubMenu();
        }

        /// <summary>
        /// Opens the update screen in the panel.
        /// </summary>
        private void buttonUpdateGame_Click(object sender, EventArgs e)
        {
            // The form receives this window.
            openChildForm(new UpdateForm(this));
            // Any open sub-panel is closed.
            hideSubMenu();
        }

        /// <summary>
        /// Opens the release notes in the panel.
        /// </summary>
        private void buttonNotices_Click(object sender, EventArgs e)
        {
            // The form is created without arguments.
            openChildForm(new ReleaseNotesForm());
            // Any open sub-panel is closed.
            hideSubMenu();
        }

        /// <summary>
        /// Same form as Install Game in the side menu.
        /// </summary>
        private void buttonInstall_Click(object sender, EventArgs e)
        {
            // The form receives this window.
            openChildForm(new InstallForm(this));
            // Any open sub-panel is closed.
            hideSubMenu();
        }

        /// <summary>
        /// Launches the game from the linked folder and asks the launcher to close. A missing file
        /// sends the user to Settings.
        /// </summary>
        private void buttonPlayButton_Click(object sender, EventArgs e)
        {
            // Reads GameFolder and the Preloaded flag.
            MainForm.Configuration updateConfig = loadConfig(configPath);
            

            // Set by the branch below.
            string exeFile;
            // Preloaded installs start a different executable in the same folder.
            if (updateConfig.Preloaded)
            {
                // Path of the preloaded executable.
                exeFile = updateConfig.GameFolder + @"\Game-preloaded.exe";
            }
            else
            {
                // Path of the standard executable.
                exeFile = updateConfig.GameFolder + @"\Game.exe";
            }


            // Failures to start are handled in the catch.
            try
            {
                // A new process for the game.
                Process process = new Process();
                // Path chosen above.
                process.StartInfo.FileName = exeFile;
                // Starts the game.
                process.Start();
                // The launcher closes only after the game process started.
                Application.Exit();
            }
            catch (Exception ex)
            {
                // Chosen by the exception's message text.
                if (ex.Message.Contains("The system cannot find the file specified"))
                {
                    // Tells the user to relink.
                    MessageBox.Show("You moved your Game folder to another location. Use the Change Linked Folder in Settings to relink.", "[ERR-PLAYGAMEDOESNOTEXIST] Game doesn't exist in this folder!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Opens Settings for relinking.
                    openChildForm(new SettingsForm());
                    // Any open sub-panel is closed.
                    hideSubMenu();
                }
                else
                {
                    // Other errors show their message and the launcher stays open.
                    MessageBox.Show(ex.Message, "[ERR-GAMECANTOPEN] Game is not able to open!", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                }
            }
        }

        /// <summary>
        /// The designer also wires MouseHover here. MouseMove reapplies the hover image on every
        /// move.
        /// </summary>
        private void buttonPlayButton_MouseEnter(object sender, EventArgs e)
        {
            // Hover image.
            buttonPlayButton.BackgroundImage = InfiniteFusionApp.Properties.Resources.play_button_hover;
        }

        /// <summary>
        /// Normal image.
        /// </summary>
        private void buttonPlayButton_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal image.
            buttonPlayButton.BackgroundImage = InfiniteFusionApp.Properties.Resources.play_button;
        }

        /// <summary>
        /// Pressed image.
        /// </summary>
        private void buttonPlayButton_MouseDown(object sender, EventArgs e)
        {
            // Shows the pressed image.
            buttonPlayButton.BackgroundImage = InfiniteFusionApp.Properties.Resources.play_button_pressed;
        }

        /// <summary>
        /// Normal image after release.
        /// </summary>
        private void buttonPlayButton_MouseUp(object sender, EventArgs e)
        {
            // Restores the normal image.
            buttonPlayButton.BackgroundImage = InfiniteFusionApp.Properties.Resources.play_button;
        }

        /// <summary>
        /// Keeps the hover image while the mouse moves.
        /// </summary>
        private void buttonPlayButton_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover image.
            buttonPlayButton.BackgroundImage = InfiniteFusionApp.Properties.Resources.play_button_hover;
        }

        /// <summary>
        /// Hover image for Install. MouseHover is wired here as well.
        /// </summary>
        private void buttonInstall_MouseEnter(object sender, EventArgs e)
        {
            // Hover image.
            buttonInstall.BackgroundImage = InfiniteFusionApp.Properties.Resources.install_button_hover;
        }

        /// <summary>
        /// Normal image.
        /// </summary>
        private void buttonInstall_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal image.
            buttonInstall.BackgroundImage = InfiniteFusionApp.Properties.Resources.install_button;
        }

        /// <summary>
        /// Pressed image.
        /// </summary>
        private void buttonInstall_MouseDown(object sender, EventArgs e)
        {
            // Shows the pressed image.
            buttonInstall.BackgroundImage = InfiniteFusionApp.Properties.Resources.install_button_pressed;
        }

        /// <summary>
        /// Normal image after release.
        /// </summary>
        private void buttonInstall_MouseUp(object sender, EventArgs e)
        {
            // Restores the normal image.
            buttonInstall.BackgroundImage = InfiniteFusionApp.Properties.Resources.install_button;
        }

        /// <summary>
        /// Keeps the hover image while the mouse moves.
        /// </summary>
        private void buttonInstall_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover image.
            buttonInstall.BackgroundImage = InfiniteFusionApp.Properties.Resources.install_button_hover;
        }

        private void buttonPlayButton_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void buttonPlayButton_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void buttonInstall_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void buttonInstall_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Opens the link in the default browser.
        /// </summary>
        private void pictureDiscord_Click(object sender, EventArgs e)
        {
            // Starts the link.
            Process.Start("https://discord.gg/Wjkjtpw");
        }

        /// <summary>
        /// Opens the link in the default browser.
        /// </summary>
        private void pictureReddit_Click(object sender, EventArgs e)
        {
            // Starts the link.
            Process.Start("https://www.reddit.com/r/PokemonInfiniteFusion/");
        }

        /// <summary>
        /// Opens the link in the default browser.
        /// </summary>
        private void pictureDaena_Click(object sender, EventArgs e)
        {
            // Starts the link.
            Process.Start("https://sprites.example/");
        }

        /// <summary>
        /// Opens the link in the default browser.
        /// </summary>
        private void pictureWiki_Click(object sender, EventArgs e)
        {
            // Starts the link.
            Process.Start("https://infinitefusion.fandom.com/wiki/Pok%C3%A9mon_Infinite_Fusion_Wiki");
        }

        /// <summary>
        /// Gray on hover.
        /// </summary>
        private void pictureDiscord_MouseEnter(object sender, EventArgs e)
        {
            // Hover colour.
            pictureDiscord.BackColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Black on leave, matching the side menu.
        /// </summary>
        private void pictureDiscord_MouseLeave(object sender, EventArgs e)
        {
            // Restores black.
            pictureDiscord.BackColor = Color.Black;
        }

        /// <summary>
        /// Gray on hover.
        /// </summary>
        private void pictureReddit_MouseEnter(object sender, EventArgs e)
        {
            // Hover colour.
            pictureReddit.BackColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Black on leave, matching the side menu.
        /// </summary>
        private void pictureReddit_MouseLeave(object sender, EventArgs e)
        {
            // Restores black.
            pictureReddit.BackColor = Color.Black;
        }

        /// <summary>
        /// Gray on hover.
        /// </summary>
        private void pictureDena_MouseEnter(object sender, EventArgs e)
        {
            // Hover colour.
            pictureDaena.BackColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Black on leave, matching the side menu.
        /// </summary>
        private void pictureDena_MouseLeave(object sender, EventArgs e)
        {
            // Restores black.
            pictureDaena.BackColor = Color.Black;
        }

        /// <summary>
        /// Gray on hover.
        /// </summary>
        private void pictureWiki_MouseEnter(object sender, EventArgs e)
        {
            // Hover colour.
            pictureWiki.BackColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Black on leave, matching the side menu.
        /// </summary>
        private void pictureWiki_MouseLeave(object sender, EventArgs e)
        {
            // Restores black.
            pictureWiki.BackColor = Color.Black;
        }

        /// <summary>
        /// Gray on hover.
        /// </summary>
        private void buttonNotices_MouseEnter(object sender, EventArgs e)
        {
            // Hover colour.
            buttonNotices.BackColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Black on leave, matching the designer colour.
        /// </summary>
        private void buttonNotices_MouseLeave(object sender, EventArgs e)
        {
            // Restores black.
            buttonNotices.BackColor = Color.Black;
        }

        /// <summary>
        /// DarkCyan on hover.
        /// </summary>
        private void pictureShinyCharm_MouseEnter(object sender, EventArgs e)
        {
            // Hover colour.
            pictureShinyCharm.BackColor = System.Drawing.Color.DarkCyan;
        }

        /// <summary>
        /// Transparent on leave.
        /// </summary>
        private void pictureShinyCharm_MouseLeave(object sender, EventArgs e)
        {
            // Restores transparency.
            pictureShinyCharm.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Shows a message only.
        /// </summary>
        private void pictureShinyCharm_Click(object sender, EventArgs e)
        {
            // Holiday message.
            MessageBox.Show("Enjoy the 2x Shiny Rate for today!\n\nAPRIL FOOLS!", "2x Shiny Rate Activated!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Hover colours depend on the theme, since the holiday theme makes these buttons black.
        /// </summary>
        private void buttonInstallationMenu_MouseEnter(object sender, EventArgs e)
        {

            // Holiday theme is active.
            if(isHoliday)
            {
                // Hover colour for the holiday theme.
                buttonInstallationMenu.BackColor = System.Drawing.Color.DimGray;
            }
            else
            {
                // Hover colour for the default theme.
                buttonInstallationMenu.BackColor = System.Drawing.Color.DarkGray;
            }
            
        }

        /// <summary>
        /// Leave restores black in the holiday theme and the designer's DimGray otherwise.
        /// </summary>
        private void buttonInstallationMenu_MouseLeave(object sender, EventArgs e)
        {
            // Holiday theme is active.
            if (isHoliday)
            {
                // Holiday leave colour.
                buttonInstallationMenu.BackColor = System.Drawing.Color.Black;
            }
            else
            {
                // Default leave colour.
                buttonInstallationMenu.BackColor = System.Drawing.Color.DimGray;
            }
        }

        /// <summary>
        /// Same scheme as the Installation Menu button.
        /// </summary>
        private void buttonInstallSpritesNav_MouseEnter(object sender, EventArgs e)
        {
            // Holiday theme is active.
            if (isHoliday)
            {
                // Hover colour for the holiday theme.
                buttonInstallSpritesNav.BackColor = System.Drawing.Color.DimGray;
            }
            else
            {
                // Hover colour for the default theme.
                buttonInstallSpritesNav.BackColor = System.Drawing.Color.DarkGray;
            }
           
        }

        /// <summary>
        /// Same leave colours as the Installation Menu button.
        /// </summary>
        private void buttonInstallSpritesNav_MouseLeave(object sender, EventArgs e)
        {
            // Holiday theme is active.
            if (isHoliday)
            {
                // Holiday leave colour.
                buttonInstallSpritesNav.BackColor = System.Drawing.Color.Black;
            }
            else
            {
                // Default leave colour.
                buttonInstallSpritesNav.BackColor = System.Drawing.Color.DimGray;
            }
        }

        /// <summary>
        /// Opens the download page, asks the app to exit, then runs the uninstall batch file
        /// elevated, waits for it, and starts the updater batch file elevated.
        /// </summary>
        private void buttonUpdateApp_Click(object sender, EventArgs e)
        {
            // Explains what happens next.
            MessageBox.Show("After clicking OK, the App will close, uninstall the app, and then install the latest App for you!\n\nSome users require a manual update due to permission issues. We are opening the MediaFire page in case you need to manually update, but you can close the page otherwise.", "New App Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Opens the download page.
            Process.Start("https://downloads.example/InfiniteFusionSetup.zip");
            // Application.Exit only asks the windows to close, so the lines below still run in
            // this handler.
            Application.Exit();

            // Both batch files are expected under the AppData spriteInstaller folder.
            string uninstallerPath = appDataFolder + @"\spriteInstaller\InfiniteFusionApp\MinGit\uninstall.bat";
            // Path of the updater batch file.
            string updaterPath = appDataFolder + @"\spriteInstaller\InfiniteFusionApp\InfiniteFusionUpdater.bat";

            // Launch the uninstaller batch file
            Process uninstallProcess = new Process();
            // Uninstaller path.
            uninstallProcess.StartInfo.FileName = uninstallerPath;
            // The runas verb asks Windows for elevation.
            uninstallProcess.StartInfo.Verb = "runas"; // Run as administrator
            // Starts the uninstaller.
            uninstallProcess.Start();
            // Blocks the UI thread until the uninstaller exits, so the updater starts only
            // afterwards.
            uninstallProcess.WaitForExit();

            // Second elevated process for the updater.
            Process processUpdater = new Process();
            // Elevation for the updater.
            processUpdater.StartInfo.Verb = "runas"; // Run as administrator
            // Updater path.
            processUpdater.StartInfo.FileName = updaterPath;
            // Starts the updater.
            processUpdater.Start();
          


        }

        /// <summary>
        /// Hover image.
        /// </summary>
        private void buttonUpdateApp_MouseEnter(object sender, EventArgs e)
        {
            // Shows the hover image.
            buttonUpdateApp.BackgroundImage = InfiniteFusionApp.Properties.Resources.updatehover;
        }

        /// <summary>
        /// Normal image.
        /// </summary>
        private void buttonUpdateApp_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal image.
            buttonUpdateApp.BackgroundImage = InfiniteFusionApp.Properties.Resources.update;
        }

        /// <summary>
        /// Pressed image. No MouseUp handler is wired, so it stays until the mouse leaves.
        /// </summary>
        private void buttonUpdateApp_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows the pressed image.
            buttonUpdateApp.BackgroundImage = InfiniteFusionApp.Properties.Resources.updatepress;

        }

        /// <summary>
        /// Public path to Settings, the same as the side-menu button.
        /// </summary>
        public void openSettingsForm()
        {
            // Opens Settings in the panel.
            openChildForm(new SettingsForm());
            // Any open sub-panel is closed.
            hideSubMenu();
        }

        /// <summary>
        /// Toggles the extras sub-panel.
        /// </summary>
        private void buttonExtras_Click(object sender, EventArgs e)
        {
            // Opens or closes the extras sub-panel.
            showSubMenu(panelExtras);
        }

        /// <summary>
        /// Opens the import form.
        /// </summary>
        private void buttonImportSprite_Click(object sender, EventArgs e)
        {
            
            // The form is created without arguments.
            openChildForm(new ImportSpritesForm());
            // Any open sub-panel is closed.
            hideSubMenu();
        }

        /// <summary>
        /// Opens Settings in the panel.
        /// </summary>
        private void buttonSettings_Click_1(object sender, EventArgs e)
        {
            // The form is created without arguments.
            openChildForm(new SettingsForm());
            // Any open sub-panel is closed.
            hideSubMenu();
        }

        /// <summary>
        /// Opens the cheats form. Its button shows only in the holiday theme.
        /// </summary>
        private void buttonCheats_Click(object sender, EventArgs e)
        {
            // The form is created without arguments.
            openChildForm(new CheatsForm());
            // Any open sub-panel is closed.
            hideSubMenu();
        }
    }
}
