/*
 * Moves user data from an old installation into the current data folder, touching only the
 * subfolders named in the folders list. Transfer must be called first: it stores the owner window
 * and attaches the click handler. The handler then runs four steps in order: choose and confirm
 * the old folder, optionally zip the old and current data, delete the current subfolders, and copy
 * the old ones in. Each step returns false to stop the transfer, and every exit path closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SWCharGen;

namespace SWCharGenLauncher
{
	/// <summary>
	/// Move your data to new location
	/// </summary>
	public class frmTransfer : Form
	{
		/// <summary>
		/// Each name's position here is also its slot in the counts list in btnAdd_Click. Any other
		/// content of either data folder is never read, zipped, deleted or copied.
		/// </summary>
		private System.Collections.Generic.List<string> folders = new System.Collections.Generic.List<string>() { "Adversaries", "Characters", "DataCustom", "Encounters", "Groups", "StockVehicles" };
		/// <summary>
		/// Set by Transfer and used as the owner of the folder browser and save dialogs.
		/// </summary>
		private IWin32Window parent;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkCurr;
		private System.Windows.Forms.CheckBox chkRemove;
		private System.Windows.Forms.CheckBox chkExist;
		private SWCharGen.ImageButton btnAdd;
		/// <summary>
		/// Constructor
		/// </summary>
		public frmTransfer() {
			InitializeComponent();
		}
		/// <summary>
		/// Transfer old data to new location
		/// </summary>
		/// <param name="parent"></param>
		public void Transfer(IWin32Window parent) {
			this.parent = parent;
			// The handler is attached here rather than in InitializeComponent, so the transfer
			// runs only when the form is opened through this method.
			btnAdd.Click += new EventHandler(btnAdd_Click);
			// Show dialog
			this.ShowDialog(parent);
		}
		/// <summary>
		/// Ask user to browse to selected updates
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnAdd_Click(object sender, EventArgs e) {
			// One slot per entry in folders: -1 means the subfolder is absent, and 0 or more is
			// its file count including nested folders. For example, a Characters folder holding 3
			// files spread over two nested folders sets slot 1 to 3.
			List<int> counts = new List<int>() { -1, -1, -1, -1, -1, -1 };

			// Ask user where they have their old directory installed
			FolderBrowserDialog ofd = new FolderBrowserDialog();
			ofd.ShowNewFolderButton = false;
			ofd.Description = "Please select the folder of your old installation where your old data folders can be found:";
			bool looking = true;
			string folderLocation = "";
			// Loops until the user answers Yes for a folder. Cancelling the browser, pressing
			// Cancel on the summary, or pressing No on the not-found prompt closes the form with
			// nothing changed. Pressing No on the summary shows the browser again.
			while(looking) {
				if(ofd.ShowDialog(this.parent) == DialogResult.OK) {
					folderLocation = ofd.SelectedPath;

					// Look in each subdirectory here to see and count files
					foreach(string folder in folders) {
						string location = Path.Combine(folderLocation, folder);
						if(Directory.Exists(location)) {
							// Every slot is rewritten on each pass, so counts from a folder the
							// user rejected earlier cannot carry over.
							counts[folders.IndexOf(folder)] = Directory.GetFiles(location, "*.*", SearchOption.AllDirectories).Length;
						}
						else {
							counts[folders.IndexOf(folder)] = -1;
						}
					}
					// A subfolder that exists but is empty counts as 0, so it still qualifies the
					// location.
					if(counts.Exists(cc => cc >= 0)) {
						// Confirm this is the location the files are there
						System.Text.StringBuilder sb = new System.Text.StringBuilder();
						sb.AppendLine("This directory has the following data:");
						foreach(string folder in folders) {
							int ct = counts[folders.IndexOf(folder)];
							if(ct >= 0) {
								sb.AppendLine(" - " + folder + ", File Count: " + ct.ToString());
							}
						}
						sb.AppendLine();
						sb.AppendLine("Is this the existing folder you want to transfer? Click Yes to continue, No to choose another folder, or Cancel to exit the transfer.");
						DialogResult result = MessageBox.Show(sb.ToString(), "Data Info", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
						if(result == DialogResult.Cancel) {
							Close();
							return;
						}
						else if(result == DialogResult.Yes) {
							looking = false;
						}
					}
					else {
						System.Text.StringBuilder sb = new System.Text.StringBuilder();
						sb.AppendLine("No data folders were found at this location.  Do you want to choose another location?  Click Yes to choose, or No to exit the transfer.");
						if(MessageBox.Show(sb.ToString(), "No Folders Found", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) {
							Close();
							return;
						}
					}
				}
				else {
					Close();
					return;
				}
			}

			// First, back up old files if so desired
			if(chkExist.Checked) {
				if(!BackupData(folderLocation, "existing (old)", "SWBackupExist")) {
					Close();
					return;
				}
			}

			// Now back up to current new files if so desired
			if(chkCurr.Checked) {
				// MyGlobals.DataFolder("") is used as the root of the current data throughout this
				// form.
				if(!BackupData(MyGlobals.DataFolder(""), "current (new)", "SWBackupCurr")) {
					Close();
					return;
				}
			}

			// Remove the current new data
			if(!RemoveCurrDir()) {
				Close();
				return;
			}

      // Copy over new files
			if(!CopyFiles(folderLocation)) {
				Close();
				return;
			}

			MessageBox.Show("Transfer completed successfully", "Transfer Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
			Close();
		}
		/// <summary>
		/// Remove the current directory
		/// </summary>
		/// <returns></returns>
		private bool RemoveCurrDir() {
			// See if there's anything to remove
			int currcount = 0;
			// Files are counted recursively. When the count is zero, the method returns true
			// without prompting and leaves any empty subfolders in place. They cause no copy
			// conflicts because they hold no files.
			foreach(string folder in folders) {
				string location = Path.Combine(MyGlobals.DataFolder(""), folder);
				if(Directory.Exists(location)) {
					currcount += Directory.GetFiles(location, "*.*", SearchOption.AllDirectories).Length;
				}
			}
			if(currcount == 0) {
				return true;
			}
						
			// Confirm
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("The transfer process will now attempt to remove your current data in the new location so there's no conflicts when the old files are copied over.");
			// Execution reaches this point with chkCurr checked only if the current data was
			// zipped or had no files. BackupData returns false when the save dialog is cancelled.
			if(chkCurr.Checked) {
				sb.Append(" You selected to back up your current data, so you can always restore this data at a later time if need be using the Data Editor.");
			} else {
				sb.Append(" You selected not to back up your current data, so you will not have a back up in case you have files there that you still want.");
			}
			sb.Append(" Do you wish to continue with the deletion?");
			if(MessageBox.Show(sb.ToString(), "Remove Current Data", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
				try {
					// Each subfolder is deleted recursively. If an exception occurs partway, the
					// subfolders already deleted stay deleted.
					foreach(string folder in folders) {
						string location = Path.Combine(MyGlobals.DataFolder(""), folder);
						if(Directory.Exists(location)) {
							Directory.Delete(location, true);
						}
					}
					return true;
				}
				catch {
					MessageBox.Show("There was a problem removing your current files.  Transfer will stop.", "Error Removing Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			else {
				return false;
			}
		}
		/// <summary>
		/// Copy the files from the old directory over
		/// </summary>
		/// <param name="existdir">Existing folder</param>
		/// <returns></returns>
		private bool CopyFiles(string existdir) {
			// The copy targets the same root that RemoveCurrDir cleared. A subfolder missing from
			// the old location is skipped, not created.
			string d = MyGlobals.DataFolder("");

			//Now Create all of the directories
			try {
				foreach(string folder in folders) {
					string source = Path.Combine(existdir, folder);
					string target = Path.Combine(d, folder);
					if(Directory.Exists(source)) {
						Copy(source, target);
					}
				}
				return true;
			}
			catch {
				MessageBox.Show("There was a problem copying your data.  Transfer will stop.", "Error Copying Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}
		/// <summary>
		/// Copy contents of one directory to another... used to replicate the data folders to the new one (recursive function)
		/// </summary>
		/// <param name="sourceDir">Source folder</param>
		/// <param name="targetDir">Target folder</param>
		/// <returns></returns>
		int Copy(string sourceDir, string targetDir) {
			// Returns the number of files copied, including those in nested folders. For example,
			// 2 top-level files plus 3 in one subfolder gives 5.
			int result = 0;
			Directory.CreateDirectory(targetDir);

			foreach(var file in Directory.GetFiles(sourceDir)) {
				// File.Copy is called without overwrite, so an existing target file throws.
				// RemoveCurrDir having cleared the targets is what prevents this.
				File.Copy(file, Path.Combine(targetDir, Path.GetFileName(file)));
				result++;
			}

			foreach(var directory in Directory.GetDirectories(sourceDir)) {
				// Recursion rebuilds each nested folder under the target with the same name.
				result += Copy(directory, Path.Combine(targetDir, Path.GetFileName(directory)));
			}
			return result;
		}
		/// <summary>
		/// Back up the data to a ZIP file chosen by the user
		/// </summary>
		/// <param name="location"></param>
		/// <param name="title"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		bool BackupData(string location, string title, string name) {
			// See if there's anything to back up
			int existcount = 0;
			// An empty source counts as success, so a transfer with nothing to back up still
			// continues.
			foreach(string folder in folders) {
				string loc = Path.Combine(location, folder);
				if(Directory.Exists(loc)) {
					existcount += Directory.GetFiles(loc, "*.*", SearchOption.AllDirectories).Length;
				}
			}
			if(existcount == 0) {
				MessageBox.Show($"There are no files in the {title}, so no back up will be made", "No Back Up Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return true;
			}

			// Back up the data
			var sfd = new SaveFileDialog() {
				Title = $"Select file to save {title} data:",
				FileName = name + DateTime.Now.ToString("dMMMyyyy HHmm") + ".zip",
				RestoreDirectory = true
			};
			if(sfd.ShowDialog(this.parent) == DialogResult.OK) {
				using(var zp = new Ionic.Zip.ZipFile()) {
					foreach(string folder in folders) {
						try {
							string loc = Path.Combine(location, folder);
							if(Directory.Exists(loc)) {
								// Each subfolder is stored under an entry path with its own name,
								// so the archive root mirrors the data folder layout.
								zp.AddDirectory(loc, folder);
							}
						}
						catch {
							MessageBox.Show("There was a problem adding files to the back up ZIP archive.  Please try again.", "Backup Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return false;
						}
					}
					try {
						// The archive is written only after all subfolders have been added. A
						// failure in either phase returns false, which stops the transfer before
						// anything is deleted.
						zp.Save(sfd.FileName);
					}
					catch {
						MessageBox.Show("There was a problem saving the back up ZIP archive.  Please try again.", "Backup Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
			}
			else {
				// Cancelling the save stops the transfer, so nothing is removed without its back up.
				return false;
			}
			return true;
		}
		/// <summary>
		/// default dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
			// InitializeComponent never assigns components, so in practice only the base disposal
			// does any work.
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Build the form's controls
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransfer));
			this.label19 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.chkCurr = new System.Windows.Forms.CheckBox();
			this.chkRemove = new System.Windows.Forms.CheckBox();
			this.chkExist = new System.Windows.Forms.CheckBox();
			this.btnAdd = new SWCharGen.ImageButton();
			this.SuspendLayout();
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
			this.label19.Location = new System.Drawing.Point(148, 12);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(278, 40);
			this.label19.TabIndex = 43;
			this.label19.Text = "TRANSFER DATA";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(4, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(600, 248);
			this.label1.TabIndex = 44;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// chkCurr
			// 
			this.chkCurr.AutoSize = true;
			this.chkCurr.Checked = true;
			this.chkCurr.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCurr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCurr.Location = new System.Drawing.Point(155, 344);
			this.chkCurr.Name = "chkCurr";
			this.chkCurr.Size = new System.Drawing.Size(298, 20);
			this.chkCurr.TabIndex = 115;
			this.chkCurr.Text = "Archive current data (in the new location)?";
			this.chkCurr.UseVisualStyleBackColor = true;
			// 
			// chkRemove
			// 
			this.chkRemove.AutoSize = true;
			this.chkRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRemove.Location = new System.Drawing.Point(155, 368);
			this.chkRemove.Name = "chkRemove";
			this.chkRemove.Size = new System.Drawing.Size(236, 20);
			this.chkRemove.TabIndex = 114;
			this.chkRemove.Text = "Remove old data when finished?";
			this.chkRemove.UseVisualStyleBackColor = true;
			this.chkRemove.Visible = false;
			// 
			// chkExist
			// 
			this.chkExist.AutoSize = true;
			this.chkExist.Checked = true;
			this.chkExist.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkExist.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkExist.Location = new System.Drawing.Point(155, 320);
			this.chkExist.Name = "chkExist";
			this.chkExist.Size = new System.Drawing.Size(296, 20);
			this.chkExist.TabIndex = 113;
			this.chkExist.Text = "Archive existing data (in the old location)?";
			this.chkExist.UseVisualStyleBackColor = true;
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnAdd.DefaultImage = SWCharGenLauncher.Properties.Resources.GreenButtonDefault;
			this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.ForeColor = System.Drawing.Color.White;
			this.btnAdd.Image = SWCharGenLauncher.Properties.Resources.GreenButton;
			this.btnAdd.Location = new System.Drawing.Point(250, 400);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PushedDown = false;
			this.btnAdd.Repeat = false;
			this.btnAdd.Size = new System.Drawing.Size(108, 38);
			this.btnAdd.SubText = "";
			this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottom = "";
			this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottomFont = null;
			this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.TabIndex = 116;
			this.btnAdd.Text = "Transfer";
			this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
			// 
			// frmTransfer
			// 
			this.AcceptButton = this.btnAdd;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(608, 449);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.chkCurr);
			this.Controls.Add(this.chkRemove);
			this.Controls.Add(this.chkExist);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label19);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTransfer";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Transfer Data";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
