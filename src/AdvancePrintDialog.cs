using System.Drawing.Printing;
using System.Windows.Forms;

/// <summary>
/// Shows the print dialog and prints pbDocumento only when the user confirms; pbDocumento must be
/// set before ShoDialog is called.
/// </summary>
internal class AdvancePrintDialog
{
    public PrintDocument pbDocumento;
    public PrintDialog fPrint = new PrintDialog();
    /// <summary>
    /// Mostra o diálogo de confiração de impressão
    /// </summary>
    public void ShoDialog()
    {
        if (fPrint.ShowDialog() == DialogResult.OK)
        {
            pbDocumento.PrinterSettings = fPrint.PrinterSettings;
            pbDocumento.Print();
        }
    }
}
