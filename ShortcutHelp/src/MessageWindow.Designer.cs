namespace ShortcutHelp
{
    using System.Windows.Forms;

    partial class MessageWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageWindow));
            this.internalPanel = new System.Windows.Forms.TableLayoutPanel();
            this.upperTextBlock = new System.Windows.Forms.Label();
            this.bottomTextBlock = new System.Windows.Forms.Label();
            this.linkBlock = new System.Windows.Forms.Label();
            this.icon = new System.Windows.Forms.PictureBox();
            this.okButton = new System.Windows.Forms.Button();
            this.externalPanel = new System.Windows.Forms.TableLayoutPanel();
            this.internalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icon)).BeginInit();
            this.externalPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // internalPanel
            // 
            this.internalPanel.AutoSize = true;
            this.internalPanel.ColumnCount = 2;
            this.externalPanel.SetColumnSpan(this.internalPanel, 3);
            this.internalPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.internalPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.internalPanel.Controls.Add(this.upperTextBlock, 1, 0);
            this.internalPanel.Controls.Add(this.bottomTextBlock, 1, 1);
            this.internalPanel.Controls.Add(this.linkBlock, 1, 2);
            this.internalPanel.Controls.Add(this.icon, 0, 0);
            this.internalPanel.Location = new System.Drawing.Point(3, 3);
            this.internalPanel.Name = "internalPanel";
            this.internalPanel.RowCount = 4;
            this.internalPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.internalPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.internalPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.internalPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.internalPanel.Size = new System.Drawing.Size(505, 70);
            this.internalPanel.TabIndex = 0;
            // 
            // upperTextBlock
            // 
            this.upperTextBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.upperTextBlock.AutoSize = true;
            this.upperTextBlock.Location = new System.Drawing.Point(71, 10);
            this.upperTextBlock.Margin = new System.Windows.Forms.Padding(3, 10, 3, 5);
            this.upperTextBlock.Name = "upperTextBlock";
            this.upperTextBlock.Size = new System.Drawing.Size(431, 26);
            this.upperTextBlock.TabIndex = 0;
            this.upperTextBlock.Text = "Microsoft Document Explorer is not installed on your computer, that is why product documentation won't be installed on your computer.";
            // 
            // bottomTextBlock
            // 
            this.bottomTextBlock.AutoSize = true;
            this.bottomTextBlock.Location = new System.Drawing.Point(71, 41);
            this.bottomTextBlock.Name = "bottomTextBlock";
            this.bottomTextBlock.Size = new System.Drawing.Size(210, 13);
            this.bottomTextBlock.TabIndex = 1;
            this.bottomTextBlock.Text = "Please,view product documentation online:";
            // 
            // linkBlock
            // 
            this.linkBlock.AutoSize = true;
            this.linkBlock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.linkBlock.ForeColor = System.Drawing.Color.Blue;
            this.linkBlock.Location = new System.Drawing.Point(71, 54);
            this.linkBlock.Name = "linkBlock";
            this.linkBlock.Size = new System.Drawing.Size(385, 13);
            this.linkBlock.TabIndex = 2;
            this.linkBlock.Text = "http://www.garteto.com/Product.aspx?lang=en&pid=22&tid=documentation";
            this.linkBlock.Click += new System.EventHandler(this.label3_Click);
            // 
            // icon
            // 
            this.icon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.icon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("icon.BackgroundImage")));
            this.icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.icon.Location = new System.Drawing.Point(3, 3);
            this.icon.Name = "icon";
            this.internalPanel.SetRowSpan(this.icon, 3);
            this.icon.Size = new System.Drawing.Size(62, 64);
            this.icon.TabIndex = 3;
            this.icon.TabStop = false;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(218, 79);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // externalPanel
            // 
            this.externalPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.externalPanel.AutoSize = true;
            this.externalPanel.ColumnCount = 3;
            this.externalPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.externalPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.externalPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.externalPanel.Controls.Add(this.okButton, 1, 1);
            this.externalPanel.Controls.Add(this.internalPanel, 0, 0);
            this.externalPanel.Location = new System.Drawing.Point(2, 3);
            this.externalPanel.Name = "externalPanel";
            this.externalPanel.RowCount = 2;
            this.externalPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.externalPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.externalPanel.Size = new System.Drawing.Size(511, 107);
            this.externalPanel.TabIndex = 1;
            // 
            // MessageWindow
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(514, 111);
            this.Controls.Add(this.externalPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(520, 800);
            this.MinimizeBox = false;
            this.Name = "MessageWindow";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warning";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.MessageWindow_Shown);
            this.internalPanel.ResumeLayout(false);
            this.internalPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icon)).EndInit();
            this.externalPanel.ResumeLayout(false);
            this.externalPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TableLayoutPanel internalPanel;
        private Label upperTextBlock;
        private Label bottomTextBlock;
        private Label linkBlock;
        private Button okButton;
        private TableLayoutPanel externalPanel;
        private PictureBox icon;

    }
}
