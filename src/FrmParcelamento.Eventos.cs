/*
 * Event handlers for the installment form. The form's KeyDown stores the last key in fTecla, and
 * each GotFocus resets it to None, so the LostFocus handlers act on Enter only when Enter caused
 * the focus change. Edits to the entry, sale value or installment count clear the grids, reset
 * fNParcelas and recompute the derived values. The F3 key, the two buttons and the Enter path of
 * NParcelasLostFocus all lead to ConfirmaParcelamento, which validates, saves the installments,
 * flags the finishing form and closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TextBox.Net;
using PedidoLojas.Net.UserControls;
using static Namtuk.MyCommandButtonNET;

namespace PedidoLojas.Net
{
    public partial class FrmParcelamento : Form
    {
        /// <summary>
        /// Enter on a changed entry goes to AbreConfigParcelas; Enter on the default value jumps
        /// straight to the amount to installment.
        /// </summary>
        private void TxtEntrada1_LostFocus(object sender, EventArgs e)
        {
            if (fTecla == Keys.Return)
            {
                if (txtEntrada1.Text != txtEntrada1.ValorPadrao) AbreConfigParcelas();
                else txtValorAParcelar.Focus();
            }
        }

        private void AbreConfigParcelas()
        {
            // A pending config request (fShowConfig) makes this a no-op. With setting "1", type,
            // situation, portador and comment are reset to empty values and the flag is cleared.
            if (fShowConfig) return;

            if (Funcoes.glPedidoLojasConfig.SolicitarTipoSituacaoPortador == "1")
            {
                fTipo = 0;
                fSituacao = 0;
                pbPortador = 0;
                fComentario = "";
                fShowConfig = false;
            }
        }

        private void TxtEntrada1_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void TxtEntrada1_TextChanged(object sender, EventArgs e)
        {
            // Zeroing fNParcelas makes the next NParcelasLostFocus reload the fixed grid even if
            // the count text is unchanged.
            fNParcelas = 0;
            // The amount to installment is computed first because CalcularJuroFinanceiro reads it.
            CalcularValorAParcelar();
            CalcularJuroFinanceiro();
            CalcularJuro();
            // Convert.ToDecimal throws on empty or non-numeric text, so this relies on the entry
            // box always holding a number. The entry date is usable only for a positive entry.
            if (Convert.ToDecimal(txtEntrada1.Text) > 0)
                ucDataEntrada.Enabled = true;
            else ucDataEntrada.Enabled = false;
        }

        private void CalcularJuroFinanceiro()
        {
            // Financial interest equals amount to installment minus sale plus entry. For example,
            // sale 1000, entry 200 and amount to installment 850 give 850 - 1000 + 200 = 50.00.
            txtJuroFinanceiro1.Text = (Convert.ToDecimal(txtValorAParcelar.Text) - Convert.ToDecimal(txtValorVenda.Text) + Convert.ToDecimal(txtEntrada1.Text)).ToString("0.00");
        }

        private void TxtMeses_LostFocus(object sender, EventArgs e)
        {
            CalcularJuro();
        }

        private void TxtJuro_LostFocus(object sender, EventArgs e)
        {
            CalcularJuro();

            // When the entry box is disabled, Enter here skips ahead to the amount to installment.
            if (fTecla == Keys.Return)
            {
                if (txtEntrada1.Enabled == false)
                    txtValorAParcelar.Focus();
            }
        }

        private void TxtJuro_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void ChkSemJuro_Click(object sender, EventArgs e)
        {
            Calcular();
        }

        private void ChkSeguro_Click(object sender, EventArgs e)
        {
            // A hidden checkbox leaves the insurance value and the totals untouched.
            if (!chkSeguro.Visible)
                return;
            if (chkSeguro.Checked) fValorSeguro = fValorSeguroSimulacao;
            else fValorSeguro = 0;

            Calcular();
        }

        private void TxtEntrada_TextChanged(object sender, EventArgs e)
        {
            fGrid1.Rows.Clear();
        }

        private void TxtValorVenda_TextChanged(object sender, EventArgs e)
        {
            fGrid1.Rows.Clear();
            fGrid2.Rows.Clear();
            // Both grids are cleared even while the form is inactive; the entry percentage is
            // recalculated only when fAtivo is set.
            if (!fAtivo) return;
            SetarValorEntradaPerc();
        }

        private void TxtPortador_LostFocus(object sender, EventArgs e)
        {
            if (fTecla == Keys.Return)
            {
                // On the first tab focus goes to the entry, or else to the first due date if the
                // entry is disabled. On the other tab it goes to the installment count.
                if (tabControl1.SelectedTab == tabPage1)
                {
                    if (txtEntrada.Enabled)
                        txtEntrada.Focus();
                    else if (ucPrimeiroVcto.Enabled)
                        ucPrimeiroVcto.Focus();
                }
                else txtNParcelas.Focus();
            }
        }

        private void TxtPortador_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void CmdConfirmaTab2_Click(object sender, EventArgs e)
        {
            ConfirmaTab2();
        }

        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            ConfirmaClick();
        }

        private void FrmParcelamento_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
            if (e.KeyCode == Keys.F4 && cmdListaFormaPgto.Enabled == true)
            {
                // F4 opens the general lookup for the focused TextBoxEx, but only while the
                // payment-form list button is enabled.
                if (ActiveControl is TextBoxEx txtBox) Funcoes.ProcuraCadastroGeral(txtBox, "", 1, "");
            }

            // F3 confirms the current tab unless fAnulaF3 blocks it. The return after a
            // confirmation skips the arrow handling below.
            if (e.KeyCode == Keys.F3 && fAnulaF3 == false)
            {
                if (tabControl1.SelectedTab == tabPage1)
                {
                    if (cmdConfirma.Enabled)
                    {
                        ConfirmaClick();
                        return;
                    }
                }
                else
                {
                    if (cmdConfirmaTab2.Enabled)
                    {
                        ConfirmaTab2();
                        return;
                    }

                }
            }

            if (fTecla == Keys.Up)
            {
                // TextBoxEx and ucData controls are left to handle Up themselves; any other
                // control gets a Shift+Tab so focus moves back one field.
                if ((ActiveControl is TextBoxEx) || (ActiveControl is ucData))
                {
                    return;
                }

                e.Handled = true;
                SendKeys.Send("+{TAB}");
            }
        }

        private void ConfirmaTab2()
        {
            if (VerificarTotalParcelas())
            {
                ConfirmaParcelamento();
            }
        }

        private void ConfirmaClick()
        {
            if (tabControl1.SelectedTab == tabPage1)
                ConfirmaParcelamento();
            else
            {
                if (VerificarTotalParcelas())
                {
                    ConfirmaParcelamento();
                }
            }
        }

        private void ConfirmaParcelamento()
        {
            // Confirm stays disabled if validation fails, until NParcelasLostFocus enables it
            // again.
            cmdConfirma.Enabled = false;
            if (VerificarInformacao())
            {
                GravarParcelas();
                // pbParcelou is set before Close so the finishing form can tell an installment
                // plan was saved.
                fFrmFinalizarVenda.pbParcelou = true;
                Close();
            }
        }

        private bool VerificarTotalParcelas()
        {
            decimal data;
            data = 0;

            // Only the second tab, where installment values can be edited by hand, is checked; any
            // other tab passes.
            if (tabControl1.SelectedTab == tabPage2)
            {
                for (int i = 0; i < Convert.ToDecimal(txtNParcelas.Text); i++)
                {
                    // The first N rows of fGrid2 are summed, where N is the installment count
                    // text.
                    data = data + Convert.ToDecimal(fGrid2.Rows[i].Cells["Valor"].Value.ToString());
                }

                // Formatting and reparsing rounds the sum to two decimals before the exact
                // comparison. For example, rows 33.33, 33.33 and 33.34 give 100.00, which matches
                // an amount to installment of 100.00.
                data = Convert.ToDecimal(data.ToString("0.00"));

                if (data != Convert.ToDecimal(txtValorAParcelar.Text))
                {
                    MessageBox.Show("Total parcelado não está correto." + Environment.NewLine + "Valor a Parcelar: " +
                        Convert.ToDecimal(txtValorAParcelar.Text) + Environment.NewLine + "Total Informado: " + data.ToString("0.00"), "Dranolix",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }
            }

            return true;
        }

        private void TxtNParcelas_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void TxtNParcelas_TextChanged(object sender, EventArgs e)
        {
            // A new count makes per-installment configs, the grid and the confirm state stale, so
            // all of them are reset.
            Array.Clear(fConfigParcela, 0, fConfigParcela.Length);
            fGrid2.Rows.Clear();
            fShowConfig = false;
            cmdConfirma.Enabled = false;
            if (txtNParcelas.Enabled == true)
            {
                // Counts above 99 are refused, and the box is restored to its default value.
                if (txtNParcelas.Text != "" && Convert.ToInt64(txtNParcelas.Text) > 99)
                {
                    MessageBox.Show("No máximo 99 parcelas !", "Dranolix",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNParcelas.SetaPadrao();
                    txtNParcelas.Focus();
                }
                fNParcelas = 0;
            }
            fSugerirDadoOriginal = false;
            // The months box mirrors the installment count while it is visible.
            if (txtMeses.Visible) txtMeses.Text = txtNParcelas.Text;
        }

        private void TxtNParcelas_LostFocus(object sender, EventArgs e)
        {
            NParcelasLostFocus();
        }

        private void NParcelasLostFocus()
        {
            CalcularJuro();
            
            // The checks run in order: a nonzero amount first, then a valid first due date. The
            // grid is handled only when both pass.
            if (Convert.ToDecimal(txtValorAParcelar.Text) == 0)
            {
                MessageBox.Show("Informe o valor a parcelar", "Dranolix",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (Funcoes.IsDate(ucData1Vencimento.GetData()) == false)
            {
                MessageBox.Show("Data primeiro vencimento obrigatório !", "Dranolix",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ucData1Vencimento.Focus();
            }
            else
            {
                if (txtNParcelas.Text == "0")
                    fNParcelas = 0;

                if (txtNParcelas.Text != "" && Convert.ToDecimal(txtNParcelas.Text) > 0)
                {
                    // The grid is rebuilt only when the count differs from the last loaded one or
                    // the payment form is "0". This avoids discarding edits on a repeated focus
                    // loss.
                    if ((Convert.ToInt32(txtNParcelas.Text) != fNParcelas) || (txtFormaPgto.Text == "0"))
                    {
                        fNParcelas = Convert.ToInt32(txtNParcelas.Text);
                        CarregarGridFixo();
                    }
                }

                // An empty or zero count is refused and focus stays on the box.
                if (txtNParcelas.Text == "0" || txtNParcelas.Text == "")
                {
                    MessageBox.Show("Obrigatorio informar Nº de Parcelas !", "Dranolix",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNParcelas.Focus();
                }
                else if (Convert.ToInt32(txtNParcelas.Text) > 0)
                    cmdConfirma.Enabled = true;
                else
                {
                    // Only a count below zero reaches this branch. It acts only on Enter, then
                    // asks for confirmation and either returns to the payment form or validates,
                    // saves and closes like ConfirmaParcelamento.
                    if (fTecla != Keys.Return) return;

                    cmdConfirma.Enabled = true;
                    if (MessageBox.Show("Confirma Dados ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        txtFormaPgto.Focus();
                    }
                    else
                    {
                        if (VerificarInformacao())
                        {
                            GravarParcelas();
                            fFrmFinalizarVenda.pbParcelou = true;
                            Close();
                        }
                    }
                }
            }
        }
    }
}
