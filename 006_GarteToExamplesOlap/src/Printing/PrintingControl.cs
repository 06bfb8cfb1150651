/*
 * Loads purchase rows from an OLE DB database into a data table that feeds a data cube shown in a
 * grid, then offers print preview and Excel, HTML and PDF export of that cube. OnLoad prepares the
 * shared state: it sets the connection string, fills the table, signals the cube, and creates the
 * print settings the preview handler hands to its dialog. The export handlers share one save
 * dialog, reset its filter and default name to the cube caption on each click, and open the
 * written file afterwards.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using GarteTo.Olap;
using SharpShooterReportManagerTest;

namespace GarteTo.Examples.Olap.Printing {
    public partial class PrintingControl : UserControl {
        /// <summary>
        /// Null until OnLoad runs; after each confirmed settings dialog it holds the returned
        /// settings, so choices carry over to the next preview.
        /// </summary>
        DataCubePrintSettings printSettings = null;

        public PrintingControl() {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            connection.ConnectionString = Utilites.GetNorthWindConnectionString();
            purchasesAdapter.Fill(northWindDataSet, "purchasesDataTable");
            // Filling the table does not itself tell the cube anything; this raises the cube's
            // changed notification after the fill.
            purchasesDataCube.RaiseDataCubeChanged();

            printSettings = new DataCubePrintSettings();
            printSettings.DimensionsOnEveryPage = false;
            printSettings.FieldCaptionsOnEveryPage = false;
            printSettings.IgnoreColors = false;
            printSettings.TitleOnEveryPage = true;
        }

        /// <summary>
        /// Shows print setup window and print preview if setup successfull
        /// </summary>
        private void printButton_Click(object sender, EventArgs e) {
            using(GarteTo.Olap.Windows.Forms.PrintSettingsDialog dialog = new GarteTo.Olap.Windows.Forms.PrintSettingsDialog()) {
                dialog.PrintSettings = printSettings;
                if (dialog.ShowDialog() == DialogResult.OK) {
                    // The edited settings are kept only on OK; a cancel leaves the earlier
                    // settings in place and shows no preview.
                    printSettings = dialog.PrintSettings;
                    purchasesDataCube.PrintPreview(printSettings);
                }
            }
        }

        private void toExcelButton_Click(object sender, EventArgs e) {
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            saveFileDialog.FileName = purchasesDataCube.Caption;
            if(saveFileDialog.ShowDialog() == DialogResult.OK) {
                purchasesDataCube.ExportToExcel(saveFileDialog.FileName);
                // Opens the exported file with the program the system associates with its
                // extension.
                Process.Start(saveFileDialog.FileName);
            }
        }

        private void toHTMLButton_Click(object sender, EventArgs e) {
            saveFileDialog.Filter = "HTML files (*.html)|*.html|All files (*.*)|*.*";
            saveFileDialog.FileName = purchasesDataCube.Caption;
            if(saveFileDialog.ShowDialog() == DialogResult.OK) {
                purchasesDataCube.ExportToHtml(saveFileDialog.FileName);
                Process.Start(saveFileDialog.FileName);
            }
        }

        private void toPDFButton_Click(object sender, EventArgs e) {
            saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
            saveFileDialog.FileName = purchasesDataCube.Caption;
            using(GarteTo.Olap.Export.Pdf.PdfExportSettingsDialog dialog = new GarteTo.Olap.Export.Pdf.PdfExportSettingsDialog()) {
                // Both dialogs must return OK; because && short-circuits, cancelling the PDF
                // settings dialog skips the save dialog entirely.
                if(dialog.ShowDialog() == DialogResult.OK && saveFileDialog.ShowDialog() == DialogResult.OK) {
                    purchasesDataCube.ExportToPdf(saveFileDialog.FileName, dialog.ExportSettings);
                    Process.Start(saveFileDialog.FileName);
                }
            }       
        }
    }
}
