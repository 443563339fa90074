using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SWCharGen;

namespace SWCharGenLauncher
{
	/// <summary>
	/// Clear the cache the suite's programs make from the data
	/// </summary>
	public class frmClearCache : Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label1;
		private SWCharGen.ImageButton btnClear;
		/// <summary>
		/// Constructor
		/// </summary>
		public frmClearCache() {
			InitializeComponent();
		}
		/// <summary>
		/// Ask the user to clear the cache
		/// </summary>
		/// <param name="parent"></param>
		public void ClearCache(IWin32Window parent) {
			// The handler is attached on every call, so call this once per form instance or one
			// click runs it more than once.
			btnClear.Click += new EventHandler(btnClear_Click);
			// Show dialog
			this.ShowDialog(parent);
		}
		/// <summary>
		/// Count the cached files and delete them after asking
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnClear_Click(object sender, EventArgs e) {
			string cache = MyGlobals.DataFolder("Cache");
			// A missing cache folder counts as empty instead of throwing. The search also takes
			// files in subfolders, but the folders themselves are left in place.
			string[] files = Directory.Exists(cache) ? Directory.GetFiles(cache, "*.*", SearchOption.AllDirectories) : new string[0];
			if(files.Length == 0) {
				MessageBox.Show("There are no files in the cache, so there is nothing to clear.", "Cache Empty", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else if(MessageBox.Show($"The cache holds {files.Length} files. Do you want to delete them?", "Clear Cache", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				// One failed delete stops the loop: files already deleted stay gone, the rest
				// remain, and only the error message shows.
				try {
					foreach(string file in files) {
						File.Delete(file);
					}
					MessageBox.Show("The cache was cleared.", "Cache Cleared", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch {
					MessageBox.Show("There was a problem clearing the cache.", "Error Clearing Cache", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			// Runs on every path, including No and an empty cache, so the dialog always closes
			// after a click.
			Close();
		}
		/// <summary>
		/// default dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Build the form's controls
		/// </summary>
		private void InitializeComponent() {
			this.label19 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnClear = new SWCharGen.ImageButton();
			this.SuspendLayout();
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
			this.label19.Location = new System.Drawing.Point(12, 12);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(484, 40);
			this.label19.TabIndex = 43;
			this.label19.Text = "CLEAR CACHE";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(484, 64);
			this.label1.TabIndex = 44;
			this.label1.Text = "The cache holds files that the programs make from your data and can make again. Clearing it deletes them; your characters and other data are not touched.";
			// 
			// btnClear
			// 
			this.btnClear.BackColor = System.Drawing.Color.Transparent;
			this.btnClear.DefaultImage = SWCharGenLauncher.Properties.Resources.GreenButtonDefault;
			this.btnClear.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnClear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClear.ForeColor = System.Drawing.Color.White;
			this.btnClear.Image = SWCharGenLauncher.Properties.Resources.GreenButton;
			this.btnClear.Location = new System.Drawing.Point(200, 128);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(108, 38);
			this.btnClear.TabIndex = 116;
			this.btnClear.Text = "Clear";
			this.btnClear.TextAlign = System.Drawing.StringAlignment.Center;
			// 
			// frmClearCache
			// 
			this.AcceptButton = this.btnClear;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(508, 178);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label19);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmClearCache";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Clear Cache";
			this.ResumeLayout(false);
		}
	}
}
