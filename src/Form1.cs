/*
 * Runs a launcher window that starts sibling executables and documents found next to the
 * launcher's own executable, opens the app and data folders, and hosts dialogs for clearing the
 * cache, choosing the data location and transferring data. The constructor wires every button,
 * applies one embedded font, restores the "More Options" checkbox from settings and forces it on
 * when no data folders are found. chkOptions_CheckedChanged sets the window height, either down to
 * the bottom button row or up to the divider, using GetRealHeight to add the window's frame
 * thickness to a client coordinate. CheckForFiles counts files in six fixed subfolders and serves
 * both as a presence test and as the source of the Data Info message. Closing the form saves the
 * checkbox state.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using SWCharGenLauncher.Properties;
using System.Text;
using SWCharGen;

namespace SWCharGenLauncher
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            this.FormClosed += new FormClosedEventHandler(Form1_FormClosed);
            
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnDoc.Click += new EventHandler(btnDoc_Click);
            this.btnMainEditor.Click += new EventHandler(btnEditor_Click);
            this.btnFAQ.Click += new EventHandler(btnFAQ_Click);
            this.btnFolder.Click += new EventHandler(btnFolder_Click);
            this.btnMainGen.Click += new EventHandler(btnGen_Click);
            this.btnMainGM.Click += new EventHandler(btnGM_Click);
            this.btnForum.Click += new EventHandler(btnForum_Click);
            this.btnFolderData.Click += new EventHandler(btnFolderData_Click);
            this.btnTransfer.Click += new EventHandler(btnTransfer_Click);
            this.btnPath.Click += new EventHandler(btnPath_Click);
            this.btnDataInfo.Click += new EventHandler(btnDataInfo_Click);
            this.btnVersion.Click += new EventHandler(btnVersion_Click);
            this.btnCache.Click += new EventHandler(btnCache_Click);

            // One font instance is created and assigned to all fourteen buttons in the list below,
            // replacing the fonts set in the designer; a button left out of the list keeps its
            // designer font.
            Font MyFont = new EmbeddedFonts().TeutonNormalFont(10f, true, false);

            List<ImageButton> buttons = new List<ImageButton>() { btnCache, btnClose, btnDataInfo, btnDoc, btnFAQ, btnFolder, btnFolderData, btnForum, btnMainEditor, btnMainGen, btnMainGM, btnPath, btnTransfer, btnVersion };
            foreach (ImageButton i in buttons)
            {
                i.Font = MyFont;
            }

            this.lblVersion.Text = this.GetVersion();
            // The checkbox handler is attached only after both assignments, so neither of them
            // resizes the window; the explicit call just after the handler is attached sizes it
            // once for the final state.
            this.chkOptions.Checked = Settings.Default.OptionCheck;
            // Make sure we can find the data...automatically expand "MORE" options if can't
            if (!this.CheckForFiles()) { this.chkOptions.Checked = true; }
            this.chkOptions.CheckedChanged += new EventHandler(chkOptions_CheckedChanged);
            this.chkOptions_CheckedChanged(this.chkOptions, new EventArgs());

            //Set Control Colors
            this.radAge.CheckedChanged += new EventHandler(radSkin_CheckedChanged);
            this.radEdge.CheckedChanged += new EventHandler(radSkin_CheckedChanged);
            this.radFAD.CheckedChanged += new EventHandler(radSkin_CheckedChanged);
            // Checking a radio button raises radSkin_CheckedChanged, which applies the saved skin.
            // If Skin matches none of these cases, no button is checked and no skin is applied
            // here.
            switch (Skins.Skin)
            {
                case Skins.SWStyles.EdgeOfTheEmpire:
                    this.radEdge.Checked = true;
                    break;
                case Skins.SWStyles.AgeOfRebellion:
                    this.radAge.Checked = true;
                    break;
                case Skins.SWStyles.ForceandDestiny:
                    this.radFAD.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Reads the state of all three buttons rather than the sender, so running several times
        /// for one click gives the same result each time. Any state where neither Edge nor Age is
        /// checked falls through to Force and Destiny. Edge uses SetControlColorDefault while the
        /// other two skins use SetControlColor, and the three main buttons are refreshed explicitly
        /// afterwards.
        /// </summary>
        private void radSkin_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radEdge.Checked)
            {
                Skins.Skin = Skins.SWStyles.EdgeOfTheEmpire;
                Skins.SetControlColorDefault(this);
            }
            else if (this.radAge.Checked)
            {
                Skins.Skin = Skins.SWStyles.AgeOfRebellion;
                Skins.SetControlColor(this);
            }
            else
            {
                Skins.Skin = Skins.SWStyles.ForceandDestiny;
                Skins.SetControlColor(this);
            }
            this.btnMainEditor.Refresh();
            this.btnMainGen.Refresh();
            this.btnMainGM.Refresh();
        }

        /// <summary>
        /// A new dialog is created for each click and skinned before ClearCache receives the
        /// launcher as its argument; the using block disposes it once that call returns.
        /// </summary>
        private void btnCache_Click(object sender, EventArgs e)
        {
            using (frmClearCache f = new frmClearCache())
            {
                Skins.SetControlColor(f);
                f.ClearCache(this);
            }
        }

        /// <summary>
        /// Opens the text file through its shell file association; any failure, such as a missing
        /// file, is swallowed with no message.
        /// </summary>
        private void btnVersion_Click(object sender, EventArgs e)
        {
            try
            {
                string NewPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                Process.Start(NewPath + @"\Documents\Version Info.txt");
            }
            catch { }
        }

        /// <summary>
        /// Passing true shows the folder summary message; the returned found/not-found result is
        /// ignored here.
        /// </summary>
        private void btnDataInfo_Click(object sender, EventArgs e)
        {
            this.CheckForFiles(true);
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            using (frmDataLocation f = new frmDataLocation())
            {
                Skins.SetControlColor(f);
                f.SetDataLocation(this);
                // Runs after SetDataLocation returns, so the window layout reflects whatever data
                // location the dialog left in place.
                this.CheckDataLocation();
            }
            MyGlobals.Collect();
        }

        /// <summary>
        /// Makes the resize handler run exactly once in every case. When files are missing and the
        /// box is unchecked, setting Checked raises the event itself. When the box is already
        /// checked, setting it again would raise nothing, so the handler is called directly; the
        /// same happens when files are found, which keeps the user's current choice.
        /// </summary>
        private void CheckDataLocation()
        {
            // Make sure we can find the data...automatically expand "MORE" options if can't
            if (!this.CheckForFiles())
            {
                if (!this.chkOptions.Checked)
                {
                    this.chkOptions.Checked = true;
                }
                else
                {
                    this.chkOptions_CheckedChanged(this.chkOptions, new EventArgs());
                }
            }
            else
            {
                this.chkOptions_CheckedChanged(this.chkOptions, new EventArgs());
            }
        }
        /// <summary>
        /// When expanded, the "Get your data back here" label and picture appear only if no data
        /// folder was found. With the designer layout at scale 1, btnTransfer ends at 544 + 25 =
        /// 569, plus 10 gives a client height of 579; collapsing to panDiv.Top (502) hides the
        /// divider and everything below it.
        /// </summary>
        private void chkOptions_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkOptions.Checked)
            {
                if (this.CheckForFiles())
                {
                    this.lblEmpty.Visible = false;
                    this.picEmpty.Visible = false;
                }
                else
                {

                    this.lblEmpty.Visible = true;
                    this.picEmpty.Visible = true;
                }

                this.Height = this.GetRealHeight(this.btnTransfer.Bottom) + this.ScaleHeight(10);
            }
            else
            {
                this.Height = this.GetRealHeight(this.panDiv.Top);
            }
        }

        /// <summary>
        /// Converts a client-area height into a full window height by adding the title bar and
        /// bottom border, both measured from screen coordinates. For example, a title bar of 31 and
        /// a border of 8 turn a client height of 502 into 541. The parameter hides the form's
        /// Height property, so the parameter is the value used.
        /// </summary>
        private int GetRealHeight(int Height)
        {
            int intTitleBarHeight, intBottomBorderHeight;

            // get height of title bar
            Rectangle rectScreen = this.RectangleToScreen(this.ClientRectangle);
            intTitleBarHeight = rectScreen.Top - this.Top;
            // get height of bottom border
            intBottomBorderHeight = this.Bottom - this.RectangleToScreen(this.ClientRectangle).Bottom;
            return Height + intTitleBarHeight + intBottomBorderHeight;
        }

        /// <summary>
        /// Each slot starts at -1, meaning absent; a folder that exists gets its file count, so an
        /// empty folder (0) still counts as found. Any exception gives false, and if it is thrown
        /// before the message box, no message is shown.
        /// </summary>
        private bool CheckForFiles(bool showInfo = false)
        {
            bool FilesFound = false;
            List<string> Folders = new List<string>() { "Adversaries", "Characters", "DataCustom", "Encounters", "Groups", "StockVehicles" };
            List<int> FolderCount = new List<int>() { -1, -1, -1, -1, -1, -1 };
            try
            {
                string Path = MyGlobals.DataFolder("");
                foreach (string Folder in Folders)
                {
                    string NewPath = System.IO.Path.Combine(Path, Folder);
                    if (Directory.Exists(NewPath))
                    {
                        // Counts files in all nested subfolders, not just the top level.
                        FolderCount[Folders.IndexOf(Folder)] = Directory.GetFiles(NewPath, "*.*", SearchOption.AllDirectories).Length;
                    }
                    else
                    {
                        FolderCount[Folders.IndexOf(Folder)] = -1;
                    }
                }

                if (showInfo)
                {
                    // The summary lists only folders that exist; absent ones (-1) are skipped.
                    if (FolderCount.Exists(cc => cc >= 0))
                    {
                        StringBuilder strInfo = new StringBuilder();
                        strInfo.AppendLine("The data directory is:");
                        strInfo.AppendLine();
                        strInfo.AppendLine(" - " + MyGlobals.DataFolder(""));
                        strInfo.AppendLine();
                        strInfo.AppendLine("This directory has the following data:");
                        foreach (string strFolder in Folders)
                        {
                            int intCount = FolderCount[Folders.IndexOf(strFolder)];
                            if (intCount >= 0)
                            {
                                strInfo.AppendLine(" - " + strFolder + ", File Count: " + intCount.ToString());
                            }
                        }
                        strInfo.AppendLine();
                        MessageBox.Show(strInfo.ToString(), "Data Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    else
                    {
                        StringBuilder strInfo = new StringBuilder();
                        strInfo.AppendLine("No data folders were found at this location.");
                        MessageBox.Show(strInfo.ToString(), "No Folders Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                if (FolderCount.Exists(cc => cc >= 0))
                {
                    FilesFound = true;
                }
                else
                {
                    FilesFound = false;
                }
            }
            catch
            {
                FilesFound = false;
            }

            return FilesFound;
        }

        /// <summary>
        /// The saved value can be one the constructor forced on because no data was found, so the
        /// next start opens expanded too.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Save user preference
            Settings.Default.OptionCheck = this.chkOptions.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Same pattern as the data path dialog: create, skin, run with the launcher as owner,
        /// dispose, then call MyGlobals.Collect.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            using (frmTransfer f = new frmTransfer())
            {
                Skins.SetControlColor(f);
                f.Transfer(this);
            }
            MyGlobals.Collect();
        }

        /// <summary>
        /// Opens the folder returned by MyGlobals.DataFolder in the shell; errors are swallowed.
        /// </summary>
        private void btnFolderData_Click(object sender, EventArgs e)
        {
            try
            {
                string Path = MyGlobals.DataFolder("");
                System.Diagnostics.Process.Start(Path);
            }
            catch { }
        }

        /// <summary>
        /// Hands a fixed forum web address to the shell so the default browser opens it; failures
        /// are ignored.
        /// </summary>
        private void btnForum_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://community.fantasyflightgames.com/index.php?/topic/89135-another-character-generator/");
            }
            catch { }
        }

        /// <summary>
        /// Each launcher handler builds its target by appending a backslash-prefixed fixed name to
        /// the executable's directory, so the target must sit beside the launcher under that exact
        /// name.
        /// </summary>
        private void btnGM_Click(object sender, EventArgs e)
        {
            try
            {
                string NewPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                Process.Start(NewPath + @"\SWCharGenGMTools.exe");
            }
            catch { }
        }

        private void btnGen_Click(object sender, EventArgs e)
        {
            try
            {
                string NewPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                Process.Start(NewPath + @"\SWCharGen.exe");
            }
            catch { }
        }

        /// <summary>
        /// Opens the launcher's own install directory in the shell.
        /// </summary>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            try
            {
                string NewPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                System.Diagnostics.Process.Start(NewPath);
            }
            catch { }
        }
        
        /// <summary>
        /// PDF opened through its file association; if no viewer is registered the exception is
        /// swallowed.
        /// </summary>
        private void btnFAQ_Click(object sender, EventArgs e)
        {
            try
            {
                string NewPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                Process.Start(NewPath + @"\Documents\SWCharGen FAQ.pdf");
            }
            catch { }
        }

        private void btnEditor_Click(object sender, EventArgs e)
        {
            try
            {
                string NewPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                Process.Start(NewPath + @"\SWCharGenDataEditor.exe");
            }
            catch { }
        }

        private void btnDoc_Click(object sender, EventArgs e)
        {
            try
            {
                string NewPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                Process.Start(NewPath + @"\Documents\SWCharGen Documentation.pdf");
            }
            catch { }
        }

        /// <summary>
        /// Closing here raises FormClosed, which saves the options setting; the designer also makes
        /// this button both AcceptButton and CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads ProductVersion from the file version resource of the executing assembly's file and
        /// prefixes it with "Release ".
        /// </summary>
        private string GetVersion()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(assembly.Location);
            return "Release " + fvi.ProductVersion;
        }
    }
}
