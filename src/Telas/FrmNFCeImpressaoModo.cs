/*
 * Asks for an NFC-e output mode and stores it in the shared static Funcoes.glNFCeTipoImpressao
 * before closing. The three buttons and the Escape, F4 and F5 keys all go through ControleTotal.
 */
#nullable disable
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas;

public partial class FrmNFCeImpressaoModo : Form
{
    public FrmNFCeImpressaoModo()
    {
        InitializeComponent();
        FormClosed += FrmNFCeImpressaoModo_FormClosed;
        KeyDown += FrmNFCeImpressaoModo_KeyDown;
        cmdGerar.Click += CmdGerar_Click;
        cmdImprimir.Click += CmdImprimir_Click;
        cmdVisualizar.Click += CmdVisualizar_Click;
    }

    #region EVENTO
    /// <summary>
    /// Gets keys even when a button has focus because the designer sets KeyPreview; Escape chooses
    /// Gerar, not cancel.
    /// </summary>
    private void FrmNFCeImpressaoModo_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Escape:
                ControleTotal("Gerar");
                break;
            case Keys.F4:
                ControleTotal("Imprimir");
                break;
            case Keys.F5:
                ControleTotal("Visualizar");
                break;
        }
    }
    private void FrmNFCeImpressaoModo_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Disposing on close means a shown instance cannot be reopened.
        Dispose();
    }
    #endregion

    #region CONTROLES
    private void CmdVisualizar_Click(object sender, EventArgs e)
    {
        ControleTotal("Visualizar");
    }

    private void CmdGerar_Click(object sender, EventArgs e)
    {
        ControleTotal("Gerar");
    }

    private void CmdImprimir_Click(object sender, EventArgs e)
    {
        ControleTotal("Imprimir");
    }
    #endregion

    #region METODOS
    /// <summary>
    /// Maps Gerar to 1, Imprimir to 0 and Visualizar to 2, setting the value before closing. An
    /// unknown name does nothing, and closing with the title-bar button keeps the previous value.
    /// </summary>
    private void ControleTotal(string byAcao)
    {
        switch (byAcao)
        {
            case "Gerar":
                Funcoes.glNFCeTipoImpressao = 1;
                Close();
                break;
            case "Imprimir":
                Funcoes.glNFCeTipoImpressao = 0;
                Close();
                break;
            case "Visualizar":
                Funcoes.glNFCeTipoImpressao = 2;
                Close();
                break;
        }

    }
    #endregion

}
