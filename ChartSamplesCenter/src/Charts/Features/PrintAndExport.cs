/*
 * Fills the SalesByYears table, which the designer binds to chartViewer1 through bindingSource1,
 * salesByYearsBindingSource and chartDataSource1. On load it localizes the captions and reloads
 * the viewer. The Print and Export buttons hand their work to the viewer.
 */
using System;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.Features
{
    public partial class PrintAndExport : BaseUserControl
    {
        public PrintAndExport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Values follow the column order Sales, then Date, and each integer is stored in the
            // double Sales column. Two rows share 2005-03-01; the table has no key, so both are
            // kept.
            SalesByYears.Rows.Add(new object[] { 50, new DateTime(2003, 11, 1) });
            SalesByYears.Rows.Add(new object[] { 75, new DateTime(2003, 12, 1) });
            SalesByYears.Rows.Add(new object[] { 80, new DateTime(2004, 3, 1) });
            SalesByYears.Rows.Add(new object[] { 110, new DateTime(2004, 4, 1) });
            SalesByYears.Rows.Add(new object[] { 250, new DateTime(2005, 1, 1) });
            SalesByYears.Rows.Add(new object[] { 200, new DateTime(2005, 2, 1) });
            SalesByYears.Rows.Add(new object[] { 180, new DateTime(2005, 3, 1) });
            SalesByYears.Rows.Add(new object[] { 70, new DateTime(2005, 3, 1) });
            SalesByYears.Rows.Add(new object[] { 270, new DateTime(2006, 1, 1) });
            SalesByYears.Rows.Add(new object[] { 230, new DateTime(2006, 2, 1) });
            SalesByYears.Rows.Add(new object[] { 240, new DateTime(2006, 3, 1) });

            lp.Localize();
            // Runs after all eleven rows are added, so the reload reads the filled table.
            chartViewer1.Reload();

            base.OnLoad(e);
        }

        /// <summary>
        /// Handles exportButton; the dialog and any file writing belong to the viewer.
        /// </summary>
        private void exportButton_Click(object sender, EventArgs e)
        {
            chartViewer1.SaveAsImageDialog();
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            chartViewer1.PrintDialog();
        }
    }
}
