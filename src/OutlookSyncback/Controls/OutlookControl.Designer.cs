namespace OutlookSyncback.Controls
{
    partial class OutlookControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutlookControl));
            this.treeColumn1 = new Aga.Controls.Tree.TreeColumn();
            this.treeColumn2 = new Aga.Controls.Tree.TreeColumn();
            this.treeColumn3 = new Aga.Controls.Tree.TreeColumn();
            this.treeColumn4 = new Aga.Controls.Tree.TreeColumn();
            this.treeColumn5 = new Aga.Controls.Tree.TreeColumn();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBarItem = new System.Windows.Forms.ProgressBar();
            this.panelInnerProgress = new System.Windows.Forms.Panel();
            this.progressBarTotal = new System.Windows.Forms.ProgressBar();
            this.lblCurProcessedFolder = new System.Windows.Forms.Label();
            this.lblCurProcessedItem = new System.Windows.Forms.Label();
            this.labelProgress = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelRight = new System.Windows.Forms.Label();
            this.labelLeft = new System.Windows.Forms.Label();
            this.treeViewOutlook = new Aga.Controls.Tree.TreeViewAdv();
            this.folderCheckBox = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.dataFolderIcon = new Aga.Controls.Tree.NodeControls.NodeIcon();
            this.dataFolderText = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.localSizeTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.deviceSizeTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.ruleOption = new Aga.Controls.Tree.NodeControls.NodeComboBox();
            this.folderSizeTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.listViewBackups = new System.Windows.Forms.ListView();
            this.columnBackups = new System.Windows.Forms.ColumnHeader();
            this.imagesBackup = new System.Windows.Forms.ImageList(this.components);
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.flowLayoutPanelLeft2 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonFullRestore = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.buttonFullBackup = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.flowLayoutPanelLeft1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonSync = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.btnCancel = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.panelBottomRight = new System.Windows.Forms.Panel();
            this.flowLayoutPanelRight2 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonRemoveBackup = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.flowLayoutPanelRight1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLoadBackup = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.buttonUnloadBackup = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.syncroWorker = new System.ComponentModel.BackgroundWorker();
            this.progressTimer = new System.Windows.Forms.Timer(this.components);
            this.loadUSBBackupWorker = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressCircular = new ProgressIndicator();
            this.panelProgress.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelInnerProgress.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelBottomLeft.SuspendLayout();
            this.flowLayoutPanelLeft2.SuspendLayout();
            this.flowLayoutPanelLeft1.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.flowLayoutPanelRight2.SuspendLayout();
            this.flowLayoutPanelRight1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeColumn1
            // 
            this.treeColumn1.Header = "Data Folder";
            this.treeColumn1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.treeColumn1.TooltipText = null;
            this.treeColumn1.Width = 225;
            // 
            // treeColumn2
            // 
            this.treeColumn2.Header = "Local Items";
            this.treeColumn2.SortOrder = System.Windows.Forms.SortOrder.None;
            this.treeColumn2.TooltipText = null;
            this.treeColumn2.Width = 90;
            // 
            // treeColumn3
            // 
            this.treeColumn3.Header = "Items on Device";
            this.treeColumn3.SortOrder = System.Windows.Forms.SortOrder.None;
            this.treeColumn3.TooltipText = null;
            this.treeColumn3.Width = 90;
            // 
            // treeColumn4
            // 
            this.treeColumn4.Header = "Sync Rule";
            this.treeColumn4.SortOrder = System.Windows.Forms.SortOrder.None;
            this.treeColumn4.TooltipText = null;
            this.treeColumn4.Width = 100;
            // 
            // treeColumn5
            // 
            this.treeColumn5.Header = "Folder Size";
            this.treeColumn5.SortOrder = System.Windows.Forms.SortOrder.None;
            this.treeColumn5.TooltipText = null;
            this.treeColumn5.Width = 75;
            // 
            // panelProgress
            // 
            this.panelProgress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelProgress.Controls.Add(this.progressCircular);
            this.panelProgress.Controls.Add(this.panel1);
            this.panelProgress.Controls.Add(this.panelInnerProgress);
            this.panelProgress.Controls.Add(this.lblCurProcessedFolder);
            this.panelProgress.Controls.Add(this.lblCurProcessedItem);
            this.panelProgress.Controls.Add(this.labelProgress);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelProgress.Location = new System.Drawing.Point(0, 408);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Padding = new System.Windows.Forms.Padding(6);
            this.panelProgress.Size = new System.Drawing.Size(843, 116);
            this.panelProgress.TabIndex = 3;
            this.panelProgress.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.progressBarItem);
            this.panel1.Location = new System.Drawing.Point(6, 71);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(831, 19);
            this.panel1.TabIndex = 14;
            // 
            // progressBarItem
            // 
            this.progressBarItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarItem.Location = new System.Drawing.Point(0, 0);
            this.progressBarItem.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.progressBarItem.Name = "progressBarItem";
            this.progressBarItem.Size = new System.Drawing.Size(831, 19);
            this.progressBarItem.TabIndex = 13;
            // 
            // panelInnerProgress
            // 
            this.panelInnerProgress.Controls.Add(this.progressBarTotal);
            this.panelInnerProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInnerProgress.Location = new System.Drawing.Point(6, 91);
            this.panelInnerProgress.Name = "panelInnerProgress";
            this.panelInnerProgress.Size = new System.Drawing.Size(831, 19);
            this.panelInnerProgress.TabIndex = 2;
            // 
            // progressBarTotal
            // 
            this.progressBarTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarTotal.Location = new System.Drawing.Point(0, 0);
            this.progressBarTotal.Name = "progressBarTotal";
            this.progressBarTotal.Size = new System.Drawing.Size(831, 19);
            this.progressBarTotal.TabIndex = 13;
            // 
            // lblCurProcessedFolder
            // 
            this.lblCurProcessedFolder.AutoEllipsis = true;
            this.lblCurProcessedFolder.AutoSize = true;
            this.lblCurProcessedFolder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCurProcessedFolder.Location = new System.Drawing.Point(3, 3);
            this.lblCurProcessedFolder.Name = "lblCurProcessedFolder";
            this.lblCurProcessedFolder.Size = new System.Drawing.Size(0, 16);
            this.lblCurProcessedFolder.TabIndex = 3;
            // 
            // lblCurProcessedItem
            // 
            this.lblCurProcessedItem.AutoEllipsis = true;
            this.lblCurProcessedItem.AutoSize = true;
            this.lblCurProcessedItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurProcessedItem.Location = new System.Drawing.Point(3, 24);
            this.lblCurProcessedItem.Name = "lblCurProcessedItem";
            this.lblCurProcessedItem.Size = new System.Drawing.Size(0, 16);
            this.lblCurProcessedItem.TabIndex = 5;
            this.lblCurProcessedItem.Tag = "";
            // 
            // labelProgress
            // 
            this.labelProgress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelProgress.Location = new System.Drawing.Point(30, 45);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(804, 21);
            this.labelProgress.TabIndex = 0;
            this.labelProgress.Text = "Loading...";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 343F));
            this.tableLayoutPanel1.Controls.Add(this.labelRight, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLeft, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.treeViewOutlook, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.listViewBackups, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelBottomLeft, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelBottomRight, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(843, 408);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // labelRight
            // 
            this.labelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRight.Location = new System.Drawing.Point(503, 0);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(337, 32);
            this.labelRight.TabIndex = 5;
            this.labelRight.Text = "Backup files on the USB device";
            this.labelRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLeft
            // 
            this.labelLeft.AutoEllipsis = true;
            this.labelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelLeft.Location = new System.Drawing.Point(3, 0);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(494, 32);
            this.labelLeft.TabIndex = 4;
            this.labelLeft.Text = "Microsoft Outlook data folders";
            this.labelLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // treeViewOutlook
            // 
            this.treeViewOutlook.BackColor = System.Drawing.SystemColors.Window;
            this.treeViewOutlook.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewOutlook.Columns.Add(this.treeColumn1);
            this.treeViewOutlook.Columns.Add(this.treeColumn2);
            this.treeViewOutlook.Columns.Add(this.treeColumn3);
            this.treeViewOutlook.Columns.Add(this.treeColumn4);
            this.treeViewOutlook.Columns.Add(this.treeColumn5);
            this.treeViewOutlook.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeViewOutlook.DefaultToolTipProvider = null;
            this.treeViewOutlook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewOutlook.DragDropMarkColor = System.Drawing.Color.Black;
            this.treeViewOutlook.FullRowSelect = true;
            this.treeViewOutlook.LineColor = System.Drawing.SystemColors.ControlDark;
            this.treeViewOutlook.Location = new System.Drawing.Point(3, 35);
            this.treeViewOutlook.Model = null;
            this.treeViewOutlook.Name = "treeViewOutlook";
            this.treeViewOutlook.NodeControls.Add(this.folderCheckBox);
            this.treeViewOutlook.NodeControls.Add(this.dataFolderIcon);
            this.treeViewOutlook.NodeControls.Add(this.dataFolderText);
            this.treeViewOutlook.NodeControls.Add(this.localSizeTextBox);
            this.treeViewOutlook.NodeControls.Add(this.deviceSizeTextBox);
            this.treeViewOutlook.NodeControls.Add(this.ruleOption);
            this.treeViewOutlook.NodeControls.Add(this.folderSizeTextBox);
            this.treeViewOutlook.SelectedNode = null;
            this.treeViewOutlook.Size = new System.Drawing.Size(494, 274);
            this.treeViewOutlook.TabIndex = 0;
            this.treeViewOutlook.UseColumns = true;
            // 
            // folderCheckBox
            // 
            this.folderCheckBox.DataPropertyName = "IsChecked";
            this.folderCheckBox.EditEnabled = true;
            this.folderCheckBox.IncrementalSearchEnabled = true;
            this.folderCheckBox.LeftMargin = 0;
            this.folderCheckBox.ParentColumn = this.treeColumn1;
            // 
            // dataFolderIcon
            // 
            this.dataFolderIcon.DataPropertyName = "Icon";
            this.dataFolderIcon.LeftMargin = 1;
            this.dataFolderIcon.ParentColumn = this.treeColumn1;
            this.dataFolderIcon.ScaleMode = Aga.Controls.Tree.ImageScaleMode.Clip;
            // 
            // dataFolderText
            // 
            this.dataFolderText.DataPropertyName = "DisplayName";
            this.dataFolderText.IncrementalSearchEnabled = true;
            this.dataFolderText.LeftMargin = 3;
            this.dataFolderText.ParentColumn = this.treeColumn1;
            // 
            // localSizeTextBox
            // 
            this.localSizeTextBox.DataPropertyName = "FullSizeStringPc";
            this.localSizeTextBox.IncrementalSearchEnabled = true;
            this.localSizeTextBox.LeftMargin = 3;
            this.localSizeTextBox.ParentColumn = this.treeColumn2;
            // 
            // deviceSizeTextBox
            // 
            this.deviceSizeTextBox.DataPropertyName = "FullSizeStringUsb";
            this.deviceSizeTextBox.IncrementalSearchEnabled = true;
            this.deviceSizeTextBox.LeftMargin = 3;
            this.deviceSizeTextBox.ParentColumn = this.treeColumn3;
            // 
            // ruleOption
            // 
            this.ruleOption.DataPropertyName = "SyncRule";
            this.ruleOption.EditEnabled = true;
            this.ruleOption.EditOnClick = true;
            this.ruleOption.IncrementalSearchEnabled = true;
            this.ruleOption.LeftMargin = 3;
            this.ruleOption.ParentColumn = this.treeColumn4;
            // 
            // folderSizeTextBox
            // 
            this.folderSizeTextBox.DataPropertyName = "FullFolderSizeStringPc";
            this.folderSizeTextBox.IncrementalSearchEnabled = true;
            this.folderSizeTextBox.LeftMargin = 3;
            this.folderSizeTextBox.ParentColumn = this.treeColumn5;
            // 
            // listViewBackups
            // 
            this.listViewBackups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnBackups});
            this.listViewBackups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewBackups.FullRowSelect = true;
            this.listViewBackups.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewBackups.HideSelection = false;
            this.listViewBackups.LargeImageList = this.imagesBackup;
            this.listViewBackups.Location = new System.Drawing.Point(503, 35);
            this.listViewBackups.MultiSelect = false;
            this.listViewBackups.Name = "listViewBackups";
            this.listViewBackups.Size = new System.Drawing.Size(337, 274);
            this.listViewBackups.SmallImageList = this.imagesBackup;
            this.listViewBackups.TabIndex = 1;
            this.listViewBackups.UseCompatibleStateImageBehavior = false;
            this.listViewBackups.View = System.Windows.Forms.View.Details;
            this.listViewBackups.SelectedIndexChanged += new System.EventHandler(this.listViewBackups_SelectedIndexChanged);
            // 
            // columnBackups
            // 
            this.columnBackups.Text = "Archive Name";
            this.columnBackups.Width = 250;
            // 
            // imagesBackup
            // 
            this.imagesBackup.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagesBackup.ImageStream")));
            this.imagesBackup.TransparentColor = System.Drawing.Color.Transparent;
            this.imagesBackup.Images.SetKeyName(0, "backup_alpha");
            this.imagesBackup.Images.SetKeyName(1, "backup");
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.flowLayoutPanelLeft2);
            this.panelBottomLeft.Controls.Add(this.flowLayoutPanelLeft1);
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 312);
            this.panelBottomLeft.Margin = new System.Windows.Forms.Padding(0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(500, 96);
            this.panelBottomLeft.TabIndex = 8;
            // 
            // flowLayoutPanelLeft2
            // 
            this.flowLayoutPanelLeft2.Controls.Add(this.buttonFullRestore);
            this.flowLayoutPanelLeft2.Controls.Add(this.buttonFullBackup);
            this.flowLayoutPanelLeft2.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanelLeft2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelLeft2.Location = new System.Drawing.Point(324, 0);
            this.flowLayoutPanelLeft2.Name = "flowLayoutPanelLeft2";
            this.flowLayoutPanelLeft2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.flowLayoutPanelLeft2.Size = new System.Drawing.Size(176, 96);
            this.flowLayoutPanelLeft2.TabIndex = 1;
            // 
            // buttonFullRestore
            // 
            this.buttonFullRestore.BackColor = System.Drawing.SystemColors.Info;
            this.buttonFullRestore.Image = global::OutlookSyncback.Properties.Resources.SyncFromDeviceA;
            this.buttonFullRestore.Location = new System.Drawing.Point(93, 7);
            this.buttonFullRestore.Name = "buttonFullRestore";
            this.buttonFullRestore.Size = new System.Drawing.Size(80, 82);
            this.buttonFullRestore.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
            this.buttonFullRestore.TabIndex = 10;
            this.buttonFullRestore.Text = "Full Restore";
            this.buttonFullRestore.TextEdge = Crownwood.DotNetMagic.Common.TextEdge.Bottom;
            this.buttonFullRestore.Click += new System.EventHandler(this.btnSynchronize_Click);
            // 
            // buttonFullBackup
            // 
            this.buttonFullBackup.BackColor = System.Drawing.SystemColors.Info;
            this.buttonFullBackup.Image = global::OutlookSyncback.Properties.Resources.SyncToDeviceA;
            this.buttonFullBackup.Location = new System.Drawing.Point(7, 7);
            this.buttonFullBackup.Name = "buttonFullBackup";
            this.buttonFullBackup.Size = new System.Drawing.Size(80, 82);
            this.buttonFullBackup.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
            this.buttonFullBackup.TabIndex = 11;
            this.buttonFullBackup.Text = "Full Backup";
            this.buttonFullBackup.TextEdge = Crownwood.DotNetMagic.Common.TextEdge.Bottom;
            this.buttonFullBackup.Click += new System.EventHandler(this.btnSynchronize_Click);
            // 
            // flowLayoutPanelLeft1
            // 
            this.flowLayoutPanelLeft1.Controls.Add(this.buttonSync);
            this.flowLayoutPanelLeft1.Controls.Add(this.btnCancel);
            this.flowLayoutPanelLeft1.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanelLeft1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelLeft1.Name = "flowLayoutPanelLeft1";
            this.flowLayoutPanelLeft1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.flowLayoutPanelLeft1.Size = new System.Drawing.Size(174, 96);
            this.flowLayoutPanelLeft1.TabIndex = 0;
            // 
            // buttonSync
            // 
            this.buttonSync.BackColor = System.Drawing.SystemColors.Info;
            this.buttonSync.Image = global::OutlookSyncback.Properties.Resources.Sync;
            this.buttonSync.Location = new System.Drawing.Point(3, 7);
            this.buttonSync.Name = "buttonSync";
            this.buttonSync.Size = new System.Drawing.Size(80, 82);
            this.buttonSync.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
            this.buttonSync.TabIndex = 9;
            this.buttonSync.Text = "Synchronize";
            this.buttonSync.TextEdge = Crownwood.DotNetMagic.Common.TextEdge.Bottom;
            this.buttonSync.Click += new System.EventHandler(this.btnSynchronize_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Info;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(89, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 82);
            this.btnCancel.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextEdge = Crownwood.DotNetMagic.Common.TextEdge.Bottom;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.flowLayoutPanelRight2);
            this.panelBottomRight.Controls.Add(this.flowLayoutPanelRight1);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottomRight.Location = new System.Drawing.Point(500, 312);
            this.panelBottomRight.Margin = new System.Windows.Forms.Padding(0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(343, 96);
            this.panelBottomRight.TabIndex = 9;
            // 
            // flowLayoutPanelRight2
            // 
            this.flowLayoutPanelRight2.Controls.Add(this.buttonRemoveBackup);
            this.flowLayoutPanelRight2.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanelRight2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelRight2.Location = new System.Drawing.Point(221, 0);
            this.flowLayoutPanelRight2.Name = "flowLayoutPanelRight2";
            this.flowLayoutPanelRight2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.flowLayoutPanelRight2.Size = new System.Drawing.Size(122, 96);
            this.flowLayoutPanelRight2.TabIndex = 2;
            // 
            // buttonRemoveBackup
            // 
            this.buttonRemoveBackup.BackColor = System.Drawing.SystemColors.Info;
            this.buttonRemoveBackup.Image = global::OutlookSyncback.Properties.Resources.Trash;
            this.buttonRemoveBackup.Location = new System.Drawing.Point(9, 7);
            this.buttonRemoveBackup.Name = "buttonRemoveBackup";
            this.buttonRemoveBackup.Size = new System.Drawing.Size(110, 82);
            this.buttonRemoveBackup.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
            this.buttonRemoveBackup.TabIndex = 10;
            this.buttonRemoveBackup.Text = "Remove Backup File";
            this.buttonRemoveBackup.TextEdge = Crownwood.DotNetMagic.Common.TextEdge.Bottom;
            this.buttonRemoveBackup.Click += new System.EventHandler(this.DeleteBackup);
            // 
            // flowLayoutPanelRight1
            // 
            this.flowLayoutPanelRight1.Controls.Add(this.btnLoadBackup);
            this.flowLayoutPanelRight1.Controls.Add(this.buttonUnloadBackup);
            this.flowLayoutPanelRight1.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanelRight1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelRight1.Name = "flowLayoutPanelRight1";
            this.flowLayoutPanelRight1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.flowLayoutPanelRight1.Size = new System.Drawing.Size(222, 96);
            this.flowLayoutPanelRight1.TabIndex = 1;
            // 
            // btnLoadBackup
            // 
            this.btnLoadBackup.BackColor = System.Drawing.SystemColors.Info;
            this.btnLoadBackup.Image = global::OutlookSyncback.Properties.Resources.RightArrowPlusA;
            this.btnLoadBackup.Location = new System.Drawing.Point(3, 7);
            this.btnLoadBackup.Name = "btnLoadBackup";
            this.btnLoadBackup.Size = new System.Drawing.Size(100, 82);
            this.btnLoadBackup.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
            this.btnLoadBackup.TabIndex = 9;
            this.btnLoadBackup.Text = "Load Backup File";
            this.btnLoadBackup.TextEdge = Crownwood.DotNetMagic.Common.TextEdge.Bottom;
            this.btnLoadBackup.Click += new System.EventHandler(this.btnLoadBackup_Click);
            // 
            // buttonUnloadBackup
            // 
            this.buttonUnloadBackup.BackColor = System.Drawing.SystemColors.Info;
            this.buttonUnloadBackup.Image = global::OutlookSyncback.Properties.Resources.RightArrowMinus;
            this.buttonUnloadBackup.Location = new System.Drawing.Point(109, 7);
            this.buttonUnloadBackup.Name = "buttonUnloadBackup";
            this.buttonUnloadBackup.Size = new System.Drawing.Size(110, 82);
            this.buttonUnloadBackup.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
            this.buttonUnloadBackup.TabIndex = 10;
            this.buttonUnloadBackup.Text = "Unload Backup File";
            this.buttonUnloadBackup.TextEdge = Crownwood.DotNetMagic.Common.TextEdge.Bottom;
            this.buttonUnloadBackup.Click += new System.EventHandler(this.btnUnloadBackup_Click);
            // 
            // progressTimer
            // 
            this.progressTimer.Interval = 250;
            this.progressTimer.Tick += new System.EventHandler(this.progressTimer_Tick);
            // 
            // loadUSBBackupWorker
            // 
            this.loadUSBBackupWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.loadUSBBackupWorker_DoWork);
            this.loadUSBBackupWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.loadUSBBackupWorker_RunWorkerCompleted);
            // 
            // progressCircular
            // 
            this.progressCircular.AnimationSpeed = 90;
            this.progressCircular.AutoStart = true;
            this.progressCircular.CircleColor = System.Drawing.Color.FromArgb(66, 178, 87);
            this.progressCircular.CircleSize = 0.9F;
            this.progressCircular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressCircular.Location = new System.Drawing.Point(6, 42);
            this.progressCircular.Margin = new System.Windows.Forms.Padding(0);
            this.progressCircular.Name = "progressCircular";
            this.progressCircular.NumberOfCircles = 24;
            this.progressCircular.NumberOfVisibleCircles = 24;
            this.progressCircular.Percentage = 87F;
            this.progressCircular.Size = new System.Drawing.Size(24, 24);
            this.progressCircular.TabIndex = 4;
            this.progressCircular.Text = "progressIndicator1";
            // 
            // OutlookControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panelProgress);
            this.Name = "OutlookControl";
            this.Size = new System.Drawing.Size(843, 524);
            this.Load += new System.EventHandler(this.StartLoadingLocalOutlookTree);
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelInnerProgress.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelBottomLeft.ResumeLayout(false);
            this.flowLayoutPanelLeft2.ResumeLayout(false);
            this.flowLayoutPanelLeft1.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.flowLayoutPanelRight2.ResumeLayout(false);
            this.flowLayoutPanelRight1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Aga.Controls.Tree.NodeControls.NodeTextBox dataFolderText;
        private Aga.Controls.Tree.NodeControls.NodeIcon dataFolderIcon;
        private Aga.Controls.Tree.NodeControls.NodeTextBox localSizeTextBox;
        private Aga.Controls.Tree.NodeControls.NodeTextBox deviceSizeTextBox;
        private Aga.Controls.Tree.NodeControls.NodeTextBox folderSizeTextBox;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox folderCheckBox;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelRight;
        private System.Windows.Forms.Label labelLeft;
        private Aga.Controls.Tree.TreeViewAdv treeViewOutlook;
        private System.Windows.Forms.ListView listViewBackups;
        private System.Windows.Forms.Panel panelBottomLeft;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelLeft2;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle buttonFullRestore;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle buttonFullBackup;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelLeft1;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle buttonSync;
        private System.Windows.Forms.Panel panelBottomRight;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelRight2;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle buttonRemoveBackup;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelRight1;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle btnLoadBackup;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle buttonUnloadBackup;
        private System.ComponentModel.BackgroundWorker syncroWorker;
        private System.Windows.Forms.Timer progressTimer;
        private System.Windows.Forms.ImageList imagesBackup;
        private System.Windows.Forms.ColumnHeader columnBackups;
        private System.Windows.Forms.Panel panelInnerProgress;
        private System.Windows.Forms.ProgressBar progressBarTotal;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle btnCancel;
        private Aga.Controls.Tree.NodeControls.NodeComboBox ruleOption;
        private Aga.Controls.Tree.TreeColumn treeColumn1;
        private Aga.Controls.Tree.TreeColumn treeColumn2;
        private Aga.Controls.Tree.TreeColumn treeColumn3;
        private Aga.Controls.Tree.TreeColumn treeColumn4;
        private Aga.Controls.Tree.TreeColumn treeColumn5;
        private System.Windows.Forms.Label lblCurProcessedFolder;
        private System.ComponentModel.BackgroundWorker loadUSBBackupWorker;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ProgressIndicator progressCircular;
        private System.Windows.Forms.Label lblCurProcessedItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBarItem;
    }
}
