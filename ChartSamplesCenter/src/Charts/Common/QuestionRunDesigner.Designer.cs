namespace GarteTo.Examples.Charts.Common {
    partial class QuestionRunDesigner {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.viewerComboBox = new System.Windows.Forms.ComboBox();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.SuspendLayout();
            // 
            // viewerComboBox
            // 
            this.viewerComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.viewerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.viewerComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.viewerComboBox.FormattingEnabled = true;
            this.lp.SetLocalization(this.viewerComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.viewerComboBox.Location = new System.Drawing.Point(12, 12);
            this.viewerComboBox.Name = "viewerComboBox";
            this.viewerComboBox.Size = new System.Drawing.Size(401, 24);
            this.viewerComboBox.TabIndex = 0;
            this.viewerComboBox.SelectedIndexChanged += new System.EventHandler(this.viewerComboBox_SelectedIndexChanged);
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // QuestionRunDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 46);
            this.Controls.Add(this.viewerComboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "RunDesigner", "Text", "Run designer")}));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuestionRunDesigner";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Run designer";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox viewerComboBox;
        private GarteTo.Framework.Localization.LocalizationProvider lp;
    }
}
