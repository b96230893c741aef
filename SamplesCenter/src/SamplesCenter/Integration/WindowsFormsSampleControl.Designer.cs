namespace SamplesCenter.Integration
{
   partial class WindowsFormsSampleControl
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsFormsSampleControl));
         this.linkLabel1 = new System.Windows.Forms.LinkLabel();
         this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
         this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
         this.SuspendLayout();
         // 
         // linkLabel1
         // 
         this.lp.SetLocalization(this.linkLabel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "RunInstruntDesigner", "Text", "Run instrument designer")}));
         this.linkLabel1.Location = new System.Drawing.Point(123, 409);
         this.linkLabel1.Name = "linkLabel1";
         this.linkLabel1.Size = new System.Drawing.Size(414, 23);
         this.linkLabel1.TabIndex = 1;
         this.linkLabel1.TabStop = true;
         this.linkLabel1.Text = "Run instrument designer";
         this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
         // 
         // indicatorWidget1
         // 
         this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
         this.indicatorWidget1.InstrumentationStream = ((string)(resources.GetObject("indicatorWidget1.InstrumentationStream")));
         this.lp.SetLocalization(this.indicatorWidget1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.indicatorWidget1.Location = new System.Drawing.Point(126, 106);
         this.indicatorWidget1.Maximum = 0;
         this.indicatorWidget1.Minimum = 0;
         this.indicatorWidget1.Name = "indicatorWidget1";
         this.indicatorWidget1.Size = new System.Drawing.Size(414, 300);
         this.indicatorWidget1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACDAACKAACHAACMAACH" +
             "AACOAA}";
         this.indicatorWidget1.TabIndex = 2;
         this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         // 
         // WindowsFormsSampleControl
         // 
         this.Controls.Add(this.indicatorWidget1);
         this.Controls.Add(this.linkLabel1);
         this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.Name = "WindowsFormsSampleControl";
         this.Size = new System.Drawing.Size(700, 624);
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.LinkLabel linkLabel1;
      private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
      private GarteTo.Framework.Localization.LocalizationProvider lp;

   }
}
