using System;
using System.Drawing;
using System.Windows.Forms;

namespace OutlookSyncback.Forms
{
	/// <summary>
	/// Lists the USB devices and lets the user choose the one that holds the backups. OK with a
	/// device chosen sets USBDrive; anything else leaves it empty.
	/// </summary>
	public class UsbSelectionForm : Form
	{
		private Label labelInfo;
		private ListBox listDisks;
		private Button buttonOK;
		private Button buttonCancel;

		private static string _usbDrive = string.Empty;
		public static string USBDrive
		{
			get { return _usbDrive; }
		}

		public UsbSelectionForm(string[] disks)
		{
			_usbDrive = string.Empty;
			InitializeComponent();
			this.listDisks.Items.AddRange(disks);
			if (disks.Length == 0)
				this.labelInfo.Text = "No USB device was found. Please connect a USB device and start " + Application.ProductName + " again.";
			else
				this.listDisks.SelectedIndex = 0;
		}

		private void InitializeComponent()
		{
			this.labelInfo = new System.Windows.Forms.Label();
			this.listDisks = new System.Windows.Forms.ListBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelInfo
			// 
			this.labelInfo.Location = new System.Drawing.Point(12, 9);
			this.labelInfo.Size = new System.Drawing.Size(360, 32);
			this.labelInfo.Text = "Please select the USB device where your backups are kept.";
			// 
			// listDisks
			// 
			this.listDisks.Location = new System.Drawing.Point(12, 44);
			this.listDisks.Size = new System.Drawing.Size(360, 95);
			this.listDisks.DoubleClick += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(216, 148);
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(297, 148);
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.Text = "Cancel";
			// 
			// UsbSelectionForm
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(384, 183);
			this.Controls.Add(this.labelInfo);
			this.Controls.Add(this.listDisks);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = Application.ProductName + " - Select USB device";
			this.ResumeLayout(false);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (this.listDisks.SelectedItem != null)
				_usbDrive = (string)this.listDisks.SelectedItem;
			this.DialogResult = DialogResult.OK;
		}
	}
}
