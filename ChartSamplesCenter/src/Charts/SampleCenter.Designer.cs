namespace GarteTo.Examples.Charts
{
	partial class SampleCenter
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SampleCenter));
            this.samplesList = new System.Windows.Forms.TreeView();
            this.treeImages = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.runDesignerButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.alvoliaLinkButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.hostPanel = new System.Windows.Forms.Panel();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.tabPanel = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.samplePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.codePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.codeBrowser = new System.Windows.Forms.WebBrowser();
            this.descriptionPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.descriptionBrowser = new System.Windows.Forms.WebBrowser();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.descriptionLabel = new GarteTo.Examples.Charts.Controls.DescriptionText();
            this.kryptonPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPanel)).BeginInit();
            this.tabPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // samplesList
            // 
            this.samplesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.samplesList.HideSelection = false;
            this.samplesList.ImageList = this.treeImages;
            this.samplesList.Name = "samplesList";
            this.samplesList.TabIndex = 0;
            this.samplesList.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.list_AfterCollapse);
            this.samplesList.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.list_AfterExpand);
            this.samplesList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.list_AfterSelect);
            // 
            // treeImages
            // 
            this.treeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeImages.ImageStream")));
            this.treeImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.runDesignerButton);
            this.panel1.Controls.Add(this.alvoliaLinkButton);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 81);
            this.panel1.TabIndex = 2;
            // 
            // runDesignerButton
            // 
            this.runDesignerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lp.SetLocalization(this.runDesignerButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.runDesignerButton.Location = new System.Drawing.Point(530, 21);
            this.runDesignerButton.Name = "runDesignerButton";
            this.runDesignerButton.Size = new System.Drawing.Size(176, 33);
            this.runDesignerButton.TabIndex = 1000;
            this.runDesignerButton.Text = "Run designer";
            this.runDesignerButton.Click += new System.EventHandler(this.runDesignerButton_Click);
            // 
            // alvoliaLinkButton
            // 
            this.alvoliaLinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.alvoliaLinkButton.Location = new System.Drawing.Point(712, 21);
            this.alvoliaLinkButton.Name = "alvoliaLinkButton";
            this.alvoliaLinkButton.Size = new System.Drawing.Size(176, 33);
            this.alvoliaLinkButton.TabIndex = 1001;
            this.alvoliaLinkButton.TabStop = false;
            this.alvoliaLinkButton.Values.Text = "www.vendor.example";
            this.alvoliaLinkButton.Click += new System.EventHandler(this.alvoliaLinkButton_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(910, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(10, 81);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(403, 81);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // hostPanel
            // 
            this.hostPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hostPanel.Name = "hostPanel";
            this.hostPanel.TabIndex = 1;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 81);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.samplesList);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.tabPanel);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.kryptonSplitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(920, 560);
            this.kryptonSplitContainer1.SplitterDistance = 240;
            this.kryptonSplitContainer1.TabIndex = 0;
            // 
            // tabPanel
            // 
            this.tabPanel.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.tabPanel.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.tabPanel.Button.NextButton.Text = "Next >";
            this.tabPanel.Button.NextButtonAction = ComponentFactory.Krypton.Navigator.DirectionButtonAction.None;
            this.tabPanel.Button.PreviousButton.Text = "< Previous";
            this.tabPanel.Button.PreviousButtonAction = ComponentFactory.Krypton.Navigator.DirectionButtonAction.None;
            this.tabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel.Name = "tabPanel";
            this.tabPanel.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.samplePage,
            this.codePage,
            this.descriptionPage});
            this.tabPanel.SelectedIndex = 0;
            this.tabPanel.Size = new System.Drawing.Size(675, 500);
            this.tabPanel.TabIndex = 7;
            this.tabPanel.PreviousAction += new System.EventHandler<ComponentFactory.Krypton.Navigator.DirectionActionEventArgs>(this.tabPanel_PreviousAction);
            this.tabPanel.NextAction += new System.EventHandler<ComponentFactory.Krypton.Navigator.DirectionActionEventArgs>(this.tabPanel_NextAction);
            // 
            // samplePage
            // 
            this.samplePage.Controls.Add(this.hostPanel);
            this.samplePage.Name = "samplePage";
            this.samplePage.Text = "Sample";
            // 
            // codePage
            // 
            this.codePage.Controls.Add(this.codeBrowser);
            this.codePage.Name = "codePage";
            this.codePage.Text = "Code";
            // 
            // codeBrowser
            // 
            this.codeBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeBrowser.Name = "codeBrowser";
            // 
            // descriptionPage
            // 
            this.descriptionPage.Controls.Add(this.descriptionBrowser);
            this.descriptionPage.Name = "descriptionPage";
            this.descriptionPage.Text = "Description";
            // 
            // descriptionBrowser
            // 
            this.descriptionBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionBrowser.Name = "descriptionBrowser";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.descriptionLabel, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(0, 60);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(675, 60);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.BackColor = System.Drawing.Color.Cornsilk;
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Padding = new System.Windows.Forms.Padding(5);
            this.descriptionLabel.TabIndex = 1;
            // 
            // kryptonPalette
            // 
            this.kryptonPalette.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            // 
            // kryptonManager
            // 
            this.kryptonManager.GlobalPalette = this.kryptonPalette;
            this.kryptonManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Custom;
            // 
            // SampleCenter
            // 
            this.ClientSize = new System.Drawing.Size(920, 641);
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Controls.Add(this.panel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "SamplesCenter", "Text", "SharpShooter Charts Samples Center")}));
            this.Name = "SampleCenter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SharpShooter Charts Samples Center";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SampleCenter_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPanel)).EndInit();
            this.tabPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
		}

		#endregion

		private ComponentFactory.Krypton.Toolkit.KryptonButton runDesignerButton;
	}
}
