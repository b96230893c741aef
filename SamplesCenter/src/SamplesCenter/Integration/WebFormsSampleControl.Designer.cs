namespace SamplesCenter.Integration
{
   partial class WebFormsSampleControl
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebFormsSampleControl));
         this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
         this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
         this.panel1 = new System.Windows.Forms.Panel();
         this.errorPanel = new System.Windows.Forms.Panel();
         this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
         this.errorLabel = new System.Windows.Forms.Label();
         this.runWebDemoLinkLabel = new System.Windows.Forms.LinkLabel();
         this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
         this.groupBox1.SuspendLayout();
         this.errorPanel.SuspendLayout();
         this.tableLayoutPanel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
         this.SuspendLayout();
         // 
         // groupBox1
         // 
         this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
         // 
         // groupBox1.Panel
         // 
         this.groupBox1.Panel.Controls.Add(this.axWebBrowser1);
         this.groupBox1.Panel.Controls.Add(this.errorPanel);
         this.groupBox1.Panel.Controls.Add(this.panel1);
         this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
         this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
         this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.groupBox1.Location = new System.Drawing.Point(0, 0);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(732, 640);
         this.groupBox1.TabIndex = 1;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "http://localhost/SampleWebDemo/MainPage.aspx";
         this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         // 
         // panel1
         // 
         this.panel1.AutoSize = true;
         this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
         this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.panel1.Location = new System.Drawing.Point(3, 16);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(726, 0);
         this.panel1.TabIndex = 1;
         // 
         // errorPanel
         // 
         this.errorPanel.AutoSize = true;
         this.errorPanel.Controls.Add(this.tableLayoutPanel1);
         this.errorPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this.lp.SetLocalization(this.errorPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.errorPanel.Location = new System.Drawing.Point(3, 16);
         this.errorPanel.Name = "errorPanel";
         this.errorPanel.Size = new System.Drawing.Size(726, 13);
         this.errorPanel.TabIndex = 3;
         this.errorPanel.Visible = false;
         // 
         // tableLayoutPanel1
         // 
         this.tableLayoutPanel1.AutoSize = true;
         this.tableLayoutPanel1.ColumnCount = 2;
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutPanel1.Controls.Add(this.errorLabel, 0, 0);
         this.tableLayoutPanel1.Controls.Add(this.runWebDemoLinkLabel, 1, 0);
         this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
         this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         this.tableLayoutPanel1.RowCount = 1;
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutPanel1.Size = new System.Drawing.Size(726, 13);
         this.tableLayoutPanel1.TabIndex = 2;
         // 
         // errorLabel
         // 
         this.errorLabel.AutoSize = true;
         this.lp.SetLocalization(this.errorLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.errorLabel.Location = new System.Drawing.Point(3, 0);
         this.errorLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
         this.errorLabel.Name = "errorLabel";
         this.errorLabel.Size = new System.Drawing.Size(35, 13);
         this.errorLabel.TabIndex = 0;
         this.errorLabel.Text = "label1";
         // 
         // runWebDemoLinkLabel
         // 
         this.runWebDemoLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.runWebDemoLinkLabel.AutoSize = true;
         this.lp.SetLocalization(this.runWebDemoLinkLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.runWebDemoLinkLabel.Location = new System.Drawing.Point(38, 0);
         this.runWebDemoLinkLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.runWebDemoLinkLabel.Name = "runWebDemoLinkLabel";
         this.runWebDemoLinkLabel.Size = new System.Drawing.Size(81, 13);
         this.runWebDemoLinkLabel.TabIndex = 1;
         this.runWebDemoLinkLabel.TabStop = true;
         this.runWebDemoLinkLabel.Text = "Run WebDemo";
         this.runWebDemoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runWebDemoLinkLabel_LinkClicked);
         // 
         // axWebBrowser1
         // 
         this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.axWebBrowser1.Enabled = true;
         this.lp.SetLocalization(this.axWebBrowser1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.axWebBrowser1.Location = new System.Drawing.Point(3, 29);
         this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
         this.axWebBrowser1.Size = new System.Drawing.Size(726, 608);
         this.axWebBrowser1.TabIndex = 4;
         this.axWebBrowser1.NavigateError += new AxSHDocVw.DWebBrowserEvents2_NavigateErrorEventHandler(this.axWebBrowser1_NavigateError);
         // 
         // WebFormsSampleControl
         // 
         this.Controls.Add(this.groupBox1);
         this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.Name = "WebFormsSampleControl";
         this.Size = new System.Drawing.Size(732, 640);
         this.Load += new System.EventHandler(this.WebFormsSampleControl_Load);
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         this.errorPanel.ResumeLayout(false);
         this.errorPanel.PerformLayout();
         this.tableLayoutPanel1.ResumeLayout(false);
         this.tableLayoutPanel1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox1;
      private GarteTo.Framework.Localization.LocalizationProvider lp;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.Panel errorPanel;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private System.Windows.Forms.Label errorLabel;
      private System.Windows.Forms.LinkLabel runWebDemoLinkLabel;
      private AxSHDocVw.AxWebBrowser axWebBrowser1;


   }
}
