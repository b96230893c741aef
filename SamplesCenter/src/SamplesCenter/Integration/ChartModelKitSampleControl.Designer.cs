namespace SamplesCenter.Integration
{
   partial class ChartModelKitSampleControl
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartModelKitSampleControl));
         this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
         this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
         this.SuspendLayout();
         // 
         // chartViewer1
         // 
         this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
         this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
         this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.chartViewer1.Location = new System.Drawing.Point(3, 16);
         this.chartViewer1.Name = "chartViewer1";
         this.chartViewer1.Size = new System.Drawing.Size(782, 553);
         this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACDAACKAACHAACMAACH" +
                 "AACOAA}";
         this.chartViewer1.TabIndex = 0;
         this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         // 
         // ChartModelKitSampleControl
         // 
         this.Controls.Add(this.chartViewer1);
         this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
         this.Name = "ChartModelKitSampleControl";
         this.Size = new System.Drawing.Size(788, 572);
         this.Load += new System.EventHandler(this.ChartModelKitSampleControl_Load);
         this.ResumeLayout(false);

      }

      #endregion

      private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
      private GarteTo.Framework.Localization.LocalizationProvider lp;
   }
}
