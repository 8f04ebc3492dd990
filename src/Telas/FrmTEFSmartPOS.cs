using System;
using System.Globalization;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// Waits while the card charge is made on the smart POS (a card machine that works apart from the
    /// program): it shows what to charge, and the operator answers whether the POS approved it (OK) or
    /// not (Cancel).
    /// </summary>
    public partial class FrmTEFSmartPOS : Form
    {
        /// <summary>byTempoEspera: seconds before giving up (Cancel); "0" waits for the operator's answer.</summary>
        public FrmTEFSmartPOS(string byMensagem, string byTitulo, string byTempoEspera, string byTipoNome, decimal byValor)
        {
            InitializeComponent();
            Text = byTitulo;
            lblMensagem.Text = byMensagem;
            lblTipo.Text = byTipoNome;
            lblValor.Text = byValor.ToString("C2", CultureInfo.GetCultureInfo("pt-BR"));
            if (Funcoes.CInt(byTempoEspera) > 0)
            {
                tmrEspera.Interval = Funcoes.CInt(byTempoEspera) * 1000;
                tmrEspera.Tick += (s, e) => DialogResult = DialogResult.Cancel;
                tmrEspera.Start();
            }
        }
    }
}
