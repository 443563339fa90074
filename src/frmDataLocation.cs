using System;
using System.Drawing;
using System.Windows.Forms;
using SWCharGen;

namespace SWCharGenLauncher
{
	/// <summary>
	/// Choose the folder where the data lives
	/// </summary>
	public class frmDataLocation : Form
	{
		private IWin32Window parent;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblLocation;
		private SWCharGen.ImageButton btnBrowse;
		/// <summary>
		/// Gets no handler: its Cancel DialogResult ends the modal dialog, and as the CancelButton
		/// it also answers Escape.
		/// </summary>
		private SWCharGen.ImageButton btnCancel;
		/// <summary>
		/// Constructor
		/// </summary>
		public frmDataLocation() {
			InitializeComponent();
		}
		/// <summary>
		/// Show the current data location and let the user choose another
		/// </summary>
		/// <param name="parent"></param>
		public void SetDataLocation(IWin32Window parent) {
			// Kept so the folder browser is owned by the same window as this dialog.
			this.parent = parent;
			lblLocation.Text = MyGlobals.DataFolder("");
			// Attached on every call, so call this once per form instance.
			btnBrowse.Click += new EventHandler(btnBrowse_Click);
			// Show dialog
			this.ShowDialog(parent);
		}
		/// <summary>
		/// Ask user to browse to the folder of the data
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnBrowse_Click(object sender, EventArgs e) {
			FolderBrowserDialog ofd = new FolderBrowserDialog();
			ofd.Description = "Please select the folder where your data folders are kept:";
			ofd.SelectedPath = MyGlobals.DataFolder("");
			// Cancelling the browser leaves the location as it was and the dialog open.
			if(ofd.ShowDialog(this.parent) == DialogResult.OK) {
				// Only an OK from the browser changes the location. The chosen folder is taken as
				// it is, without checking what it holds.
				MyGlobals.DataLocation = ofd.SelectedPath;
				// Closes only after a choice; a cancelled browser leaves this dialog open.
				Close();
			}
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
			this.lblLocation = new System.Windows.Forms.Label();
			this.btnBrowse = new SWCharGen.ImageButton();
			this.btnCancel = new SWCharGen.ImageButton();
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
			this.label19.Text = "DATA LOCATION";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(484, 20);
			this.label1.TabIndex = 44;
			this.label1.Text = "Your data folders are kept in:";
			// 
			// lblLocation
			// 
			this.lblLocation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLocation.Location = new System.Drawing.Point(12, 80);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(484, 40);
			this.lblLocation.TabIndex = 45;
			// 
			// btnBrowse
			// 
			this.btnBrowse.BackColor = System.Drawing.Color.Transparent;
			this.btnBrowse.DefaultImage = SWCharGenLauncher.Properties.Resources.GreenButtonDefault;
			this.btnBrowse.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnBrowse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrowse.ForeColor = System.Drawing.Color.White;
			this.btnBrowse.Image = SWCharGenLauncher.Properties.Resources.GreenButton;
			this.btnBrowse.Location = new System.Drawing.Point(136, 128);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(108, 38);
			this.btnBrowse.TabIndex = 116;
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.TextAlign = System.Drawing.StringAlignment.Center;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Image = SWCharGenLauncher.Properties.Resources.GreenButton;
			this.btnCancel.Location = new System.Drawing.Point(264, 128);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(108, 38);
			this.btnCancel.TabIndex = 117;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
			// 
			// frmDataLocation
			// 
			this.AcceptButton = this.btnBrowse;
			this.CancelButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(508, 178);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.lblLocation);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label19);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDataLocation";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Data Location";
			this.ResumeLayout(false);
		}
	}
}
