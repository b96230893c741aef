namespace SamplesCenter
{
	partial class MainForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.elementsTreeView = new System.Windows.Forms.TreeView();
            this.treeImages = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.alvoliaLinkButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.hostPanel = new System.Windows.Forms.Panel();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.tabPanel = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.samplePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.codePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.codeBrowser = new System.Windows.Forms.WebBrowser();
            this.descriptionPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.descriptionBrowser = new System.Windows.Forms.WebBrowser();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.descriptionLabel = new SamplesCenter.Controls.DescriptionText();
            this.kryptonPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPanel)).BeginInit();
            this.tabPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.samplePage)).BeginInit();
            this.samplePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codePage)).BeginInit();
            this.codePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionPage)).BeginInit();
            this.descriptionPage.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementsTreeView
            // 
            this.elementsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementsTreeView.HideSelection = false;
            this.elementsTreeView.ImageIndex = 0;
            this.elementsTreeView.ImageList = this.treeImages;
            this.lp.SetLocalization(this.elementsTreeView, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.elementsTreeView.Location = new System.Drawing.Point(0, 0);
            this.elementsTreeView.Name = "elementsTreeView";
            this.elementsTreeView.SelectedImageIndex = 0;
            this.elementsTreeView.Size = new System.Drawing.Size(200, 560);
            this.elementsTreeView.TabIndex = 0;
            this.elementsTreeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.list_AfterCollapse);
            this.elementsTreeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.list_AfterExpand);
            this.elementsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.elementsTreeView_AfterSelect);
            // 
            // treeImages
            // 
            this.treeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeImages.ImageStream")));
            this.lp.SetLocalization(this.treeImages, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.treeImages.TransparentColor = System.Drawing.Color.Transparent;
            this.treeImages.Images.SetKeyName(0, "imk_tree.png");
            this.treeImages.Images.SetKeyName(1, "opened_folder16.png");
            this.treeImages.Images.SetKeyName(2, "closed_folder16.png");
            this.treeImages.Images.SetKeyName(3, "chart_tree.png");
            this.treeImages.Images.SetKeyName(4, "olap_tree.png");
            this.treeImages.Images.SetKeyName(5, "imk_tree.png");
            this.treeImages.Images.SetKeyName(6, "report_tree.png");
            this.treeImages.Images.SetKeyName(7, "chart_tree.png");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.lp.SetLocalization(this.imageList1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.alvoliaLinkButton);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 81);
            this.panel1.TabIndex = 2;
            // 
            // alvoliaLinkButton
            // 
            this.alvoliaLinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lp.SetLocalization(this.alvoliaLinkButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.alvoliaLinkButton.Location = new System.Drawing.Point(712, 21);
            this.alvoliaLinkButton.Name = "alvoliaLinkButton";
            this.alvoliaLinkButton.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(229)))), ((int)(((byte)(234)))));
            this.alvoliaLinkButton.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(169)))), ((int)(((byte)(187)))));
            this.alvoliaLinkButton.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.alvoliaLinkButton.Size = new System.Drawing.Size(176, 33);
            this.alvoliaLinkButton.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.alvoliaLinkButton.StateCommon.Border.Rounding = 0;
            this.alvoliaLinkButton.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(229)))), ((int)(((byte)(234)))));
            this.alvoliaLinkButton.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(169)))), ((int)(((byte)(187)))));
            this.alvoliaLinkButton.StateNormal.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.alvoliaLinkButton.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.alvoliaLinkButton.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right))));
            this.alvoliaLinkButton.StateNormal.Border.Rounding = 0;
            this.alvoliaLinkButton.TabIndex = 1001;
            this.alvoliaLinkButton.TabStop = false;
            this.alvoliaLinkButton.Values.Text = "www.gauges-vendor.example";
            this.alvoliaLinkButton.Click += new System.EventHandler(this.alvoliaLinkButton_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.lp.SetLocalization(this.pictureBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.pictureBox2.Location = new System.Drawing.Point(910, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(10, 81);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.lp.SetLocalization(this.pictureBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(403, 81);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.elementsTreeView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.panel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 560);
            this.panel2.TabIndex = 4;
            // 
            // hostPanel
            // 
            this.hostPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.hostPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.hostPanel.Location = new System.Drawing.Point(0, 0);
            this.hostPanel.Name = "hostPanel";
            this.hostPanel.Size = new System.Drawing.Size(713, 470);
            this.hostPanel.TabIndex = 1;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.kryptonSplitContainer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 81);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.panel2);
            this.lp.SetLocalization(this.kryptonSplitContainer1.Panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.tabPanel);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.lp.SetLocalization(this.kryptonSplitContainer1.Panel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.kryptonSplitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(920, 560);
            this.kryptonSplitContainer1.SplitterDistance = 200;
            this.kryptonSplitContainer1.TabIndex = 0;
            // 
            // tabPanel
            // 
            this.tabPanel.Bar.BarFirstItemInset = 5;
            this.tabPanel.Bar.ItemMinimumSize = new System.Drawing.Size(120, 20);
            this.tabPanel.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.RoundedEqualLarge;
            this.tabPanel.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.tabPanel.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.tabPanel.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.tabPanel.Button.NextButton.AllowInheritImage = false;
            this.tabPanel.Button.NextButton.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Far;
            this.tabPanel.Button.NextButton.Text = "Next >";
            this.tabPanel.Button.NextButton.UniqueName = "BBA6F984C0BE4194929D2BF2ACD63491";
            this.tabPanel.Button.NextButtonAction = ComponentFactory.Krypton.Navigator.DirectionButtonAction.None;
            this.tabPanel.Button.NextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.ShowEnabled;
            this.tabPanel.Button.PreviousButton.AllowInheritImage = false;
            this.tabPanel.Button.PreviousButton.Text = "< Previous";
            this.tabPanel.Button.PreviousButton.UniqueName = "5F40ED7832BB46F6AEBCF5A8F9D5CE8B";
            this.tabPanel.Button.PreviousButtonAction = ComponentFactory.Krypton.Navigator.DirectionButtonAction.None;
            this.tabPanel.Button.PreviousButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.ShowEnabled;
            this.tabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tabPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tabPanel.Location = new System.Drawing.Point(0, 0);
            this.tabPanel.Name = "tabPanel";
            // 
            // tabPanel.Pages
            // 
            this.tabPanel.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.samplePage,
            this.codePage,
            this.descriptionPage});
            this.tabPanel.SelectedIndex = 0;
            this.tabPanel.Size = new System.Drawing.Size(715, 500);
            this.tabPanel.TabIndex = 7;
            this.tabPanel.Text = "kryptonNavigator1";
            this.tabPanel.PreviousAction += new System.EventHandler<ComponentFactory.Krypton.Navigator.DirectionActionEventArgs>(this.tabPanel_PreviousAction);
            this.tabPanel.NextAction += new System.EventHandler<ComponentFactory.Krypton.Navigator.DirectionActionEventArgs>(this.tabPanel_NextAction);
            // 
            // samplePage
            // 
            this.samplePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.samplePage.Controls.Add(this.hostPanel);
            this.samplePage.Flags = 65534;
            this.samplePage.LastVisibleSet = true;
            this.lp.SetLocalization(this.samplePage, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.samplePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.samplePage.Name = "samplePage";
            this.samplePage.Size = new System.Drawing.Size(713, 470);
            this.samplePage.Text = "Sample";
            this.samplePage.ToolTipTitle = "Page ToolTip";
            this.samplePage.UniqueName = "819366ECC4F54493099CED0C214A471F";
            // 
            // codePage
            // 
            this.codePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.codePage.Controls.Add(this.codeBrowser);
            this.codePage.Flags = 65534;
            this.codePage.LastVisibleSet = true;
            this.lp.SetLocalization(this.codePage, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.codePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.codePage.Name = "codePage";
            this.codePage.Size = new System.Drawing.Size(713, 470);
            this.codePage.Text = "Code";
            this.codePage.ToolTipTitle = "Page ToolTip";
            this.codePage.UniqueName = "F5A4E95E204748DC71BD926956C3D9DB";
            // 
            // codeBrowser
            // 
            this.codeBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.codeBrowser, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.codeBrowser.Location = new System.Drawing.Point(0, 0);
            this.codeBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.codeBrowser.Name = "codeBrowser";
            this.codeBrowser.Size = new System.Drawing.Size(713, 470);
            this.codeBrowser.TabIndex = 0;
            // 
            // descriptionPage
            // 
            this.descriptionPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.descriptionPage.Controls.Add(this.descriptionBrowser);
            this.descriptionPage.Flags = 65534;
            this.descriptionPage.LastVisibleSet = true;
            this.lp.SetLocalization(this.descriptionPage, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.descriptionPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.descriptionPage.Name = "descriptionPage";
            this.descriptionPage.Size = new System.Drawing.Size(713, 470);
            this.descriptionPage.Text = "Description";
            this.descriptionPage.ToolTipTitle = "Page ToolTip";
            this.descriptionPage.UniqueName = "B15A44ADF951407191B105D0672616E4";
            // 
            // descriptionBrowser
            // 
            this.descriptionBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.descriptionBrowser, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.descriptionBrowser.Location = new System.Drawing.Point(0, 0);
            this.descriptionBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.descriptionBrowser.Name = "descriptionBrowser";
            this.descriptionBrowser.Size = new System.Drawing.Size(713, 470);
            this.descriptionBrowser.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.descriptionLabel, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.tableLayoutPanel2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 500);
            this.tableLayoutPanel2.MinimumSize = new System.Drawing.Size(0, 60);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(715, 60);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.BackColor = System.Drawing.Color.Cornsilk;
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.descriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lp.SetLocalization(this.descriptionLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.descriptionLabel.Location = new System.Drawing.Point(0, 0);
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Padding = new System.Windows.Forms.Padding(5);
            this.descriptionLabel.Size = new System.Drawing.Size(715, 60);
            this.descriptionLabel.TabIndex = 1;
            this.descriptionLabel.Text = "Sample description";
            // 
            // kryptonPalette
            // 
            this.kryptonPalette.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.lp.SetLocalization(this.kryptonPalette, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.kryptonPalette.ToolMenuStatus.ToolStrip.ToolStripGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            this.kryptonPalette.ToolMenuStatus.UseRoundedEdges = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            // 
            // kryptonManager
            // 
            this.kryptonManager.GlobalPalette = this.kryptonPalette;
            this.kryptonManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Custom;
            this.lp.SetLocalization(this.kryptonManager, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(920, 641);
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Instrumentation.SamplesCenter", "Text", "SharpShooter Gauges Samples Center")}));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SharpShooter Gauges Samples Center";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPanel)).EndInit();
            this.tabPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.samplePage)).EndInit();
            this.samplePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.codePage)).EndInit();
            this.codePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.descriptionPage)).EndInit();
            this.descriptionPage.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TreeView elementsTreeView;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel hostPanel;
		private System.Windows.Forms.PictureBox pictureBox2;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
		private ComponentFactory.Krypton.Navigator.KryptonNavigator tabPanel;
		private ComponentFactory.Krypton.Navigator.KryptonPage samplePage;
		private ComponentFactory.Krypton.Navigator.KryptonPage codePage;
		private ComponentFactory.Krypton.Navigator.KryptonPage descriptionPage;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private SamplesCenter.Controls.DescriptionText descriptionLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
		private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette;
		private System.Windows.Forms.WebBrowser codeBrowser;
		private System.Windows.Forms.WebBrowser descriptionBrowser;
		private System.Windows.Forms.ImageList treeImages;
		private ComponentFactory.Krypton.Toolkit.KryptonButton alvoliaLinkButton;
	}
}
