using System;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// Cash received and change: the caller puts the amount due in txtApagar; the operator types
    /// the cash received and sees the change. Confirming leaves the change in Funcoes.glTroco
    /// (0 when closed without confirming), which the callers add to the cash payment row.
    /// </summary>
    public partial class FrmTroco : Form
    {
        public FrmTroco()
        {
            InitializeComponent();
            KeyDown += FrmTroco_KeyDown;
            txtRecebido.TextChanged += TxtRecebido_TextChanged;
            cmdConfirma.Click += CmdConfirma_Click;
            cmdFechar.Click += CmdFechar_Click;
            Funcoes.glTroco = 0;
        }

        private void TxtRecebido_TextChanged(object sender, EventArgs e)
        {
            decimal lTroco = Funcoes.CDec(txtRecebido.Text) - Funcoes.CDec(txtApagar.Text);
            txtTroco.Text = (lTroco > 0 ? lTroco : 0).ToString("#,##0.00");
        }

        /// <summary>A received amount below the amount due is refused; nothing received means no change.</summary>
        private void Confirmar()
        {
            if (Funcoes.CDec(txtRecebido.Text) > 0 && Funcoes.CDec(txtRecebido.Text) < Funcoes.CDec(txtApagar.Text))
            {
                MessageBox.Show("Valor Recebido menor que o Valor a Pagar !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtRecebido.Focus();
                return;
            }
            Funcoes.glTroco = (double)Funcoes.CDec(txtTroco.Text);
            Close();
        }

        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            Confirmar();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Funcoes.glTroco = 0;
            Close();
        }

        private void FrmTroco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) Confirmar();
        }
    }
}
