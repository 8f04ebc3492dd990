/*
 * Cancels the electronic invoice row picked by pbControle. On load the form reads that row from
 * MovimentoNFE, shows its note number and prefills the reason, date and time. On confirm it checks
 * the reason and the date/time, writes the cancel status, reason and timestamp back to the same
 * row, asks TEFNovo to cancel it and closes. pbControle must be set before the form is shown,
 * since both Load and Confirm build their SQL from it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmNFCeCancelar : System.Windows.Forms.Form
    {
        /// <summary>
        /// Key of the MovimentoNFE row; it stays 0 unless the caller assigns it.
        /// </summary>
        public double pbControle = 0;

        public FrmNFCeCancelar()
        {
            InitializeComponent();
            this.Load += FrmNFCeCancelar_Load;
            this.KeyDown += FrmNFCeCancelar_KeyDown;
            this.cmdFechar.Click += CmdFechar_Click;
            this.cmdConfirma.Click += CmdConfirma_Click;
        }


        /// <summary>
        /// Holds the row read in Load; the confirm handler uses its own local recordset instead.
        /// </summary>
        CentralDranolixCS.net.Recordset fTbl = new CentralDranolixCS.net.Recordset();

        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            string fDataDIgitada = "";
            {
                CentralDranolixCS.net.Recordset fTbl = new CentralDranolixCS.net.Recordset();

                // Trimmed text shorter than 15 characters is rejected, so exactly 15 passes.
                if (txtMotivo.Text.Trim().Length < 15)
                {
                    MessageBox.Show("O motivo de cancelamento deve ter mais que 15 caracteres", "Gestor Pedidos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Date and time are joined with a space before parsing, e.g. "10/03/2024
                // 14:05:00".
                fDataDIgitada = ucData.GetData() + " " + txtHora.Text;
                if (Funcoes.IsDate(fDataDIgitada) == false)
                {
                    MessageBox.Show("Data/Hora inválida !", "Gestor Pedidos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucData.Focus();
                    return;
                }

                fTbl.Clear();
                fTbl.Add("StatusCancelar", 1);
                fTbl.Add("MotivoCancelar", txtMotivo.Text.Trim(), false);
                fTbl.Add("DataHoraCancelar", Funcoes.CDate(fDataDIgitada));
                // Adds the operator and date columns to the same update set before the SQL is
                // built.
                Funcoes.glCommander.AtribuirDataOperador(fTbl);
                // The row is written before the TEF cancellation is requested.
                Funcoes.ExecuteService("UPDATE MovimentoNFE " + fTbl.Update(false) + " WHERE Controle = " + pbControle.ToString(), "GERAL", Guid.NewGuid());

                TEFNovo fFiscalTEF = new TEFNovo();
                fFiscalTEF.TEFNovoCancelar(pbControle.ToString());

                this.Close();
            }
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmNFCeCancelar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void FrmNFCeCancelar_Load(object sender, EventArgs e)
        {
            lblNota.Text = "";
            ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT NotaNFE, DataProtocolo FROM MovimentoNFE WHERE Controle = " + pbControle.ToString(), "MovimentoNFE", "GERAL");
            // With no matching row, the form warns and closes without prefilling.
            if (fTbl.EOF)
            {
                MessageBox.Show("Movimento NFE não encontrado!", "Gestor Pedidos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
            else
            {
                txtMotivo.Text = "ERRO DE DIGITACAO";
                ucData.SetData(DateTime.Now.ToString("dd/MM/yyyy"));
                // The default time is never before the protocol time: with the protocol at
                // 14:05:00 and now at 14:00:00, the field gets 14:05:00.
                if (DateTime.Now > fTbl.Field<DateTime>("DataProtocolo"))
                    txtHora.Text = DateTime.Now.ToString("HH:mm:ss");
                else
                    txtHora.Text = fTbl.Field<DateTime>("DataProtocolo").ToString("HH:mm:ss");
                lblNota.Text = "Nota Selecionada: " + fTbl.Field<string>("NotaNFE");
            }

        }
    }
}
