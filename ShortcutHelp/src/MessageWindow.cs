namespace ShortcutHelp
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    /// <summary>
    /// One alert window
    /// </summary>
    public partial class MessageWindow : Form
    {
        public MessageWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Open help site in the browser
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            // The label's own text is passed to the shell, so changing that text changes the page
            // the default browser opens.
            Process.Start(linkBlock.Text);
        }

        /// <summary>
        /// Cancels 'Press Enter to close window' behavior in windows XP
        /// </summary>
        private void MessageWindow_Shown(object sender, EventArgs e)
        {
            this.Focus();
        }
    }
}
