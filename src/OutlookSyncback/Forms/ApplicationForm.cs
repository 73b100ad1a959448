/*
 * Runs the main window. A toolbar of three toggle buttons swaps one of three content controls into
 * the main area. A bottom pane shows error and info messages with a brief colour flash. A
 * notification-area icon lets the minimized window hide and later be restored or exited. The
 * constructor builds the designer layout, then the title, the button list, and the content
 * controls with their event subscriptions, and only then selects the Outlook view, because the
 * click handler needs the list and controls in place. Messages raised off the UI thread are
 * marshalled back through Invoke before the pane is touched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OutlookSyncback.Controls;
using OutlookSyncback.Core;
using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Controls;

namespace OutlookSyncback.Forms
{
	public class ApplicationForm : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelToolbar;
		private Crownwood.DotNetMagic.Controls.ButtonWithStyle buttonOutlook;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutLeftToolbar;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutRightToolbar;
		private Crownwood.DotNetMagic.Controls.ButtonWithStyle buttonAbout;
		private Crownwood.DotNetMagic.Controls.ButtonWithStyle buttonSettings;
		private System.Windows.Forms.Panel panelTopArea;
		private System.Windows.Forms.Panel panelErrorArea;
		private System.Windows.Forms.Panel panelMainArea;
		private System.Windows.Forms.Panel panelError;
		private Crownwood.DotNetMagic.Controls.ButtonWithStyle buttonCloseError;
		private System.Windows.Forms.Panel panelErrorRight;
		private System.Windows.Forms.PictureBox pictureBoxError;
		private System.Windows.Forms.Label labelError;
		private System.Windows.Forms.Timer errorTimer;
		private System.Windows.Forms.ContextMenuStrip notifyIconMenu;
		private System.Windows.Forms.ToolStripMenuItem menuItemRestore;
		private System.Windows.Forms.ToolStripSeparator menuSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menuItemExit;
		private System.Windows.Forms.NotifyIcon notifyIcon;

		/// <summary>
		/// Holds the toolbar buttons, ending up as Outlook, Settings, About, so the click handler
		/// can clear every pushed state before pushing one.
		/// </summary>
		private List<ButtonWithStyle> _toolbarButtons;
		private AboutControl _aboutControl;
		private ConfigurationControl _configurationControl;
		private OutlookControl _outlookControl;

		private bool _isExiting;
		/// <summary>
		/// True while the pane holds an info message rather than an error, so that an empty info
		/// message hides only an info and never an error.
		/// </summary>
		private bool _infoShowing;
		
		// Overrides dispose to clean up the component list.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationForm));
			this.panelToolbar = new System.Windows.Forms.Panel();
			this.flowLayoutRightToolbar = new System.Windows.Forms.FlowLayoutPanel();
			this.flowLayoutLeftToolbar = new System.Windows.Forms.FlowLayoutPanel();
			this.panelTopArea = new System.Windows.Forms.Panel();
			this.panelErrorArea = new System.Windows.Forms.Panel();
			this.panelError = new System.Windows.Forms.Panel();
			this.labelError = new System.Windows.Forms.Label();
			this.panelErrorRight = new System.Windows.Forms.Panel();
			this.panelMainArea = new System.Windows.Forms.Panel();
			this.errorTimer = new System.Windows.Forms.Timer(this.components);
			this.notifyIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemRestore = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.pictureBoxError = new System.Windows.Forms.PictureBox();
			this.buttonCloseError = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
			this.buttonAbout = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
			this.buttonSettings = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
			this.buttonOutlook = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
			this.panelToolbar.SuspendLayout();
			this.flowLayoutRightToolbar.SuspendLayout();
			this.flowLayoutLeftToolbar.SuspendLayout();
			this.panelTopArea.SuspendLayout();
			this.panelErrorArea.SuspendLayout();
			this.panelError.SuspendLayout();
			this.panelErrorRight.SuspendLayout();
			this.notifyIconMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxError)).BeginInit();
			this.SuspendLayout();
			// 
			// panelToolbar
			// 
			this.panelToolbar.BackColor = System.Drawing.SystemColors.Info;
			this.panelToolbar.Controls.Add(this.flowLayoutRightToolbar);
			this.panelToolbar.Controls.Add(this.flowLayoutLeftToolbar);
			this.panelToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelToolbar.Location = new System.Drawing.Point(6, 6);
			this.panelToolbar.Name = "panelToolbar";
			this.panelToolbar.Size = new System.Drawing.Size(933, 93);
			this.panelToolbar.TabIndex = 5;
			// 
			// flowLayoutRightToolbar
			// 
			this.flowLayoutRightToolbar.Controls.Add(this.buttonAbout);
			this.flowLayoutRightToolbar.Controls.Add(this.buttonSettings);
			this.flowLayoutRightToolbar.Dock = System.Windows.Forms.DockStyle.Right;
			this.flowLayoutRightToolbar.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutRightToolbar.Location = new System.Drawing.Point(738, 0);
			this.flowLayoutRightToolbar.Name = "flowLayoutRightToolbar";
			this.flowLayoutRightToolbar.Size = new System.Drawing.Size(195, 93);
			this.flowLayoutRightToolbar.TabIndex = 6;
			// 
			// flowLayoutLeftToolbar
			// 
			this.flowLayoutLeftToolbar.BackColor = System.Drawing.SystemColors.Info;
			this.flowLayoutLeftToolbar.Controls.Add(this.buttonOutlook);
			this.flowLayoutLeftToolbar.Dock = System.Windows.Forms.DockStyle.Left;
			this.flowLayoutLeftToolbar.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutLeftToolbar.Name = "flowLayoutLeftToolbar";
			this.flowLayoutLeftToolbar.Size = new System.Drawing.Size(364, 93);
			this.flowLayoutLeftToolbar.TabIndex = 6;
			// 
			// panelTopArea
			// 
			this.panelTopArea.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panelTopArea.Controls.Add(this.panelToolbar);
			this.panelTopArea.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTopArea.Location = new System.Drawing.Point(0, 0);
			this.panelTopArea.Name = "panelTopArea";
			this.panelTopArea.Padding = new System.Windows.Forms.Padding(6);
			this.panelTopArea.Size = new System.Drawing.Size(945, 105);
			this.panelTopArea.TabIndex = 6;
			// 
			// panelErrorArea
			// 
			this.panelErrorArea.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panelErrorArea.Controls.Add(this.panelError);
			this.panelErrorArea.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelErrorArea.Location = new System.Drawing.Point(0, 493);
			this.panelErrorArea.Name = "panelErrorArea";
			this.panelErrorArea.Padding = new System.Windows.Forms.Padding(6);
			this.panelErrorArea.Size = new System.Drawing.Size(945, 90);
			this.panelErrorArea.TabIndex = 8;
			this.panelErrorArea.Visible = false;
			// 
			// panelError
			// 
			this.panelError.BackColor = System.Drawing.Color.MistyRose;
			this.panelError.Controls.Add(this.labelError);
			this.panelError.Controls.Add(this.pictureBoxError);
			this.panelError.Controls.Add(this.panelErrorRight);
			this.panelError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelError.Location = new System.Drawing.Point(6, 6);
			this.panelError.Name = "panelError";
			this.panelError.Size = new System.Drawing.Size(933, 78);
			this.panelError.TabIndex = 0;
			// 
			// labelError
			// 
			this.labelError.BackColor = System.Drawing.Color.MistyRose;
			this.labelError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelError.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelError.ForeColor = System.Drawing.Color.Maroon;
			this.labelError.Location = new System.Drawing.Point(76, 0);
			this.labelError.Name = "labelError";
			this.labelError.Padding = new System.Windows.Forms.Padding(16, 4, 16, 4);
			this.labelError.Size = new System.Drawing.Size(828, 78);
			this.labelError.TabIndex = 11;
			this.labelError.Text = "<...error text...>";
			this.labelError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelErrorRight
			// 
			this.panelErrorRight.Controls.Add(this.buttonCloseError);
			this.panelErrorRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelErrorRight.Location = new System.Drawing.Point(904, 0);
			this.panelErrorRight.Name = "panelErrorRight";
			this.panelErrorRight.Size = new System.Drawing.Size(29, 78);
			this.panelErrorRight.TabIndex = 9;
			// 
			// panelMainArea
			// 
			this.panelMainArea.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panelMainArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMainArea.Location = new System.Drawing.Point(0, 105);
			this.panelMainArea.Name = "panelMainArea";
			this.panelMainArea.Padding = new System.Windows.Forms.Padding(6);
			this.panelMainArea.Size = new System.Drawing.Size(945, 388);
			this.panelMainArea.TabIndex = 9;
			// 
			// errorTimer
			// 
			this.errorTimer.Interval = 220;
			this.errorTimer.Tick += new System.EventHandler(this.errorTimer_Tick);
			// 
			// notifyIconMenu
			// 
			this.notifyIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemRestore,
            this.menuSeparator1,
            this.menuItemExit});
			this.notifyIconMenu.Name = "notifyIconMenu";
			this.notifyIconMenu.Size = new System.Drawing.Size(101, 54);
			this.notifyIconMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.notifyIconMenu_ItemClicked);
			// 
			// menuItemRestore
			// 
			this.menuItemRestore.Name = "menuItemRestore";
			this.menuItemRestore.Size = new System.Drawing.Size(100, 22);
			this.menuItemRestore.Text = "Show";
			// 
			// menuSeparator1
			// 
			this.menuSeparator1.Name = "menuSeparator1";
			this.menuSeparator1.Size = new System.Drawing.Size(97, 6);
			// 
			// menuItemExit
			// 
			this.menuItemExit.Name = "menuItemExit";
			this.menuItemExit.Size = new System.Drawing.Size(100, 22);
			this.menuItemExit.Text = "Exit";
			// 
			// notifyIcon
			// 
			this.notifyIcon.ContextMenuStrip = this.notifyIconMenu;
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Visible = true;
			this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
			// 
			// pictureBoxError
			// 
			this.pictureBoxError.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBoxError.Image = global::OutlookSyncback.Properties.Resources.Error;
			this.pictureBoxError.InitialImage = global::OutlookSyncback.Properties.Resources.Error;
			this.pictureBoxError.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxError.Name = "pictureBoxError";
			this.pictureBoxError.Padding = new System.Windows.Forms.Padding(6);
			this.pictureBoxError.Size = new System.Drawing.Size(76, 78);
			this.pictureBoxError.TabIndex = 10;
			this.pictureBoxError.TabStop = false;
			// 
			// buttonCloseError
			// 
			this.buttonCloseError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCloseError.BackColor = System.Drawing.SystemColors.Info;
			this.buttonCloseError.ButtonStyle = Crownwood.DotNetMagic.Common.ButtonStyle.ToggleButton;
			this.buttonCloseError.Image = ((System.Drawing.Image)(resources.GetObject("buttonCloseError.Image")));
			this.buttonCloseError.Location = new System.Drawing.Point(9, 3);
			this.buttonCloseError.Name = "buttonCloseError";
			this.buttonCloseError.Size = new System.Drawing.Size(14, 14);
			this.buttonCloseError.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
			this.buttonCloseError.TabIndex = 7;
			this.buttonCloseError.TextEdge = Crownwood.DotNetMagic.Common.TextEdge.Bottom;
			this.buttonCloseError.Click += new System.EventHandler(this.buttonCloseError_Click);
			// 
			// buttonAbout
			// 
			this.buttonAbout.BackColor = System.Drawing.SystemColors.Info;
			this.buttonAbout.ButtonStyle = Crownwood.DotNetMagic.Common.ButtonStyle.ToggleButton;
			this.buttonAbout.Image = global::OutlookSyncback.Properties.Resources.About;
			this.buttonAbout.Location = new System.Drawing.Point(103, 3);
			this.buttonAbout.Name = "buttonAbout";
			this.buttonAbout.Size = new System.Drawing.Size(89, 87);
			this.buttonAbout.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
			this.buttonAbout.TabIndex = 7;
			this.buttonAbout.Text = "About";
			this.buttonAbout.TextEdge = Crownwood.DotNetMagic.Common.TextEdge.Bottom;
			this.buttonAbout.Click += new System.EventHandler(this.toolbarButton_Click);
			// 
			// buttonSettings
			// 
			this.buttonSettings.BackColor = System.Drawing.SystemColors.Info;
			this.buttonSettings.ButtonStyle = Crownwood.DotNetMagic.Common.ButtonStyle.ToggleButton;
			this.buttonSettings.Image = global::OutlookSyncback.Properties.Resources.Config;
			this.buttonSettings.Location = new System.Drawing.Point(8, 3);
			this.buttonSettings.Name = "buttonSettings";
			this.buttonSettings.Size = new System.Drawing.Size(89, 87);
			this.buttonSettings.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
			this.buttonSettings.TabIndex = 9;
			this.buttonSettings.Text = "Settings";
			this.buttonSettings.TextEdge = Crownwood.DotNetMagic.Common.TextEdge.Bottom;
			this.buttonSettings.Click += new System.EventHandler(this.toolbarButton_Click);
			// 
			// buttonOutlook
			// 
			this.buttonOutlook.BackColor = System.Drawing.SystemColors.Info;
			this.buttonOutlook.ButtonStyle = Crownwood.DotNetMagic.Common.ButtonStyle.ToggleButton;
			this.buttonOutlook.Image = global::OutlookSyncback.Properties.Resources.Outlook;
			this.buttonOutlook.Location = new System.Drawing.Point(3, 3);
			this.buttonOutlook.Name = "buttonOutlook";
			this.buttonOutlook.Size = new System.Drawing.Size(102, 87);
			this.buttonOutlook.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
			this.buttonOutlook.TabIndex = 8;
			this.buttonOutlook.Text = "Microsoft Outlook";
			this.buttonOutlook.TextEdge = Crownwood.DotNetMagic.Common.TextEdge.Bottom;
			this.buttonOutlook.Click += new System.EventHandler(this.toolbarButton_Click);
			// 
			// ApplicationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(945, 583);
			this.Controls.Add(this.panelMainArea);
			this.Controls.Add(this.panelErrorArea);
			this.Controls.Add(this.panelTopArea);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(700, 500);
			this.Name = "ApplicationForm";
			this.Text = "<...dynamic text...>";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ApplicationForm_FormClosing);
			this.Resize += new System.EventHandler(this.ApplicationForm_Resize);
			this.panelToolbar.ResumeLayout(false);
			this.flowLayoutRightToolbar.ResumeLayout(false);
			this.flowLayoutLeftToolbar.ResumeLayout(false);
			this.panelTopArea.ResumeLayout(false);
			this.panelErrorArea.ResumeLayout(false);
			this.panelError.ResumeLayout(false);
			this.panelErrorRight.ResumeLayout(false);
			this.notifyIconMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxError)).EndInit();
			this.ResumeLayout(false);

		}

		public ApplicationForm()
		{
			_isExiting = false;
			
			InitializeComponent();
			// The title also feeds the tray icon text, so it must run after InitializeComponent
			// has created the icon.
			InitializeWindowTitle();
			InitializeToolbar();
			InitializeInternalControls();

			PerformInitialSelection();
		}

		private void InitializeWindowTitle()
		{
			if (OutlookSyncback.Properties.Settings.Default.Portable)
			{
				this.Text = Application.ProductName + " Portable by " + Application.CompanyName;
			}
			else
			{
				this.Text = Application.ProductName + " by " + Application.CompanyName;
			}
			
			this.notifyIcon.Text = this.Text;
		}

		private void InitializeInternalControls()
		{
			_aboutControl = new AboutControl();
			_configurationControl = new ConfigurationControl();
			_outlookControl = new OutlookControl();

			// Outlook errors go to a handler that also shuts down Outlook; the settings control
			// raises only info messages.
			_outlookControl.ErrorOccured += OutlookErrorOccured;
			_outlookControl.InfoOccured += InfoOccured;
			
			_configurationControl.InfoOccured += InfoOccured;
		}

		private void InitializeToolbar()
		{
			// Put buttons in a list and initialize state.
			this._toolbarButtons = new List<ButtonWithStyle>()
			{
				this.buttonSettings,
				this.buttonAbout
			};

			this._toolbarButtons.Insert(0, this.buttonOutlook);
		}

		private void PerformInitialSelection()
		{
			// Select Outlook by default.
			toolbarButton_Click(this.buttonOutlook, null);
		}

		private void toolbarButton_Click(object sender, EventArgs e)
		{
			// Any sender that is not a styled button, including null, is ignored.
			if (!(sender is ButtonWithStyle))
				return;

			ButtonWithStyle button = sender as ButtonWithStyle;

			// Set all buttons to normal, except the one clicked.
			foreach (ButtonWithStyle buttonToSetNormal in _toolbarButtons)
			{
				buttonToSetNormal.Pushed = false;
			}
			button.Pushed = true;

			// Display the corresponding main area control.
			// Only add control if it wasn't added yet.
			Control control = GetControlForButton(button);
			// Clicking the button of the view already shown changes only the pushed state. Clear
			// detaches the previous view without disposing it, so the same instances are reused on
			// later clicks.
			if (control != null && !this.panelMainArea.Contains(control))
			{
				this.panelMainArea.Controls.Clear();
				control.Dock = DockStyle.Fill;
				this.panelMainArea.Controls.Add(control);
			}
		}

		/// <summary>
		/// Any other button yields null, and the caller then leaves the main area unchanged.
		/// </summary>
		private Control GetControlForButton(ButtonWithStyle button)
		{
			if (button == this.buttonOutlook)
			{
				return _outlookControl;
			}
			else if (button == this.buttonAbout)
			{
				return _aboutControl;
			}
			else if (button == this.buttonSettings)
			{
				return _configurationControl;
			}

			return null;
		}

		private void buttonCloseError_Click(object sender, EventArgs e)
		{
			HideErrorPane();
		}

		private void InfoOccured(object sender, string message)
		{
			this.ShowInfoPane(message);
		}

		void GenericErrorOccured(object sender, Exception e)
		{
			ShowErrorPane(e);
		}

		void OutlookErrorOccured(object sender, Exception e)
		{
			// Stores are unloaded and Outlook is quit before the message is shown, so the error
			// pane appears after the cleanup.
			SyncbackApplication.OutlookManager.UnloadStores();
			SyncbackApplication.OutlookManager.QuitApplication();
			GenericErrorOccured(sender, e);
		}

		private void HideErrorPane()
		{
			this.panelErrorArea.Visible = false;
		}

		private void ShowErrorPane(Exception x)
		{
			if (this.InvokeRequired)
			{
				// Invoke blocks the calling thread until the UI thread has re-entered this method
				// with the same exception.
				this.Invoke(new MethodInvoker(() => ShowErrorPane(x)));
				return;
			}

			ShowErrorPane(x.Message);
		}

		private void ShowInfoPane(string s)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new MethodInvoker(() => ShowInfoPane(s)));
				return;
			}

			// An empty message means clear: after an info, the pane hides; after an error
			// (_infoShowing false), the error stays visible.
			if (s == "")
			{
				if (_infoShowing)
					HideErrorPane();
				return;
			}

			// Like errors, info messages start in LightCoral. The timer's first tick, 220 ms
			// later, turns them MistyRose, producing one short flash.
			_infoShowing = true;
			this.panelErrorArea.Visible = true;
			this.labelError.Text = s;
			this.labelError.BackColor = Color.LightCoral;
			this.panelErrorRight.BackColor = Color.LightCoral;
			this.pictureBoxError.BackColor = Color.LightCoral;
			this.pictureBoxError.Image = global::OutlookSyncback.Properties.Resources.tips;

			this.errorTimer.Start();
		}

		private void ShowErrorPane(string s)
		{
			// Clears the info flag so a following empty info message cannot hide this error; it is
			// reached only after the Exception overload has marshalled.
			_infoShowing = false;
			this.panelErrorArea.Visible = true;
			this.labelError.Text = s;
			this.labelError.BackColor = Color.LightCoral;
			this.panelErrorRight.BackColor = Color.LightCoral;
			this.pictureBoxError.BackColor = Color.LightCoral;
			this.pictureBoxError.Image = global::OutlookSyncback.Properties.Resources.Error;

			this.errorTimer.Start();
		}

		/// <summary>
		/// Runs once per shown message, because it stops the timer after restoring the resting
		/// colour.
		/// </summary>
		private void errorTimer_Tick(object sender, EventArgs e)
		{
			this.labelError.BackColor = Color.MistyRose;
			this.panelErrorRight.BackColor = Color.MistyRose;
			this.pictureBoxError.BackColor = Color.MistyRose;
			this.errorTimer.Stop();
		}

		// Notification area
		private void notifyIconMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if (e.ClickedItem == this.menuItemRestore)
			{
				ShowWindow();
			}

			if (e.ClickedItem == this.menuItemExit)
			{
				// Hides the tray icon before exiting so it does not linger in the notification
				// area after the process ends.
				notifyIcon.Visible = false;
				this._isExiting = true;
				Application.Exit();
			}
		}

		private void notifyIcon_DoubleClick(object sender, EventArgs e)
		{
			ShowWindow();
		}

		private void ShowWindow()
		{
			Show();
			this.BringToFront();
			this.WindowState = FormWindowState.Normal;
		}

		// Event handlers
		private void ApplicationForm_Resize(object sender, EventArgs e)
		{
			// A minimized window is hidden and stays reachable only through the tray icon;
			// ShowWindow undoes this with Show and Normal state.
			if (FormWindowState.Minimized == this.WindowState)
				Hide();
		}

		private void ApplicationForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			notifyIcon.Visible = false;
		}
	}
}
