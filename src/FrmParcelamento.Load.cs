/*
 * Prepares the installment-plan dialog for one sales movement (fCtrlMov) and fills it from the
 * chosen payment condition. Load runs once: it picks the branch and cashier, chooses the default
 * tab from configuration and wires the lookup boxes. Activated then does the real setup one time
 * only, guarded by fAtivo. It resolves the note date and first due date, applies the payment
 * condition through FormaPgtoLostFocus, and disables down-payment entry when one was already
 * recorded. For automatic plans it can generate, save and close without user input.
 * FormaPgtoLostFocus re-runs whenever the payment-condition box loses focus, so every rule it
 * applies is recomputed each time the condition changes.
 */
using CentralDranolix.Net;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.UserControls;
using System;
using System.Windows.Forms;
using System.Data;

namespace PedidoLojas.Net
{
    public partial class FrmParcelamento : Form
    {

        /// <summary>
        /// Runs on every activation, but only the first pass initializes the form. fAtivo is set to
        /// true at the end, so later activations just clear fAnulaF3 and return. fAnulaF3 stays
        /// true for the whole setup, and fUmaParcelaAutomaticaCartao starts false before the card
        /// check can raise it.
        /// </summary>
        private void FrmParcelamento_Activated(object sender, EventArgs e)
        {

            fAnulaF3 = true;
            fUmaParcelaAutomaticaCartao = false;

            if (fAtivo)
            {
                fAnulaF3 = false;
                return;
            }

            // Loads the payment-condition record into txtFormaPgto.Tabela. Most of the later
            // checks read columns from that record and only act when txtFormaPgto.Existe is true.
            txtFormaPgto.Text = fFormaPgto.ToString();
            txtFormaPgto.ProcuraCadastro();

            txtValorVenda.Text = fValorVenda.ToString("#,##0.00");

            txtValorAParcelar.Text = txtValorVenda.Text;

            txtPortador.Text = this.pbPortador.ToString();
            txtPortador.ProcuraCadastro();

            if (Funcoes.glPedidoLojasConfig.ManterDiaParcelamento == "1")
            {
                lblMesmoDia0.Visible = true;
                lblMesmoDia1.Visible = true;
            }

            // The server clock is kept as the last fallback for the note date, so an unset date
            // takes the database server's day rather than the workstation's.
            fTbl.OpenService("SELECT GETDATE() AS Data", "#temp", "GERAL");
            fDataServidor = fTbl.Field<DateTime>("Data");

            // A DateTime whose Year is 1 is the default, unset value. When a base date was
            // supplied, it becomes the note date, and the first due date defaults to 30 days
            // later; for example, a base of 10/03/2024 gives a first due date of 09/04/2024.
            if (Funcoes.IsDate(fDataBase.ToString()) && !(fDataBase.Year == 1))
            {
                fDataDaNota = fDataBase;
                ucDataEntrada.SetData(fDataBase.ToString("dd/MM/yyyy"));

                fDataOcor = fDataBase.AddDays(30);
            }
            else
            {
                // Without a base date, the note date falls back first to fData and then to the
                // server date. fDataBase is then set to that note date, so later due-date
                // arithmetic always has a valid base.
                if (Funcoes.IsDate(fData.ToString()) && !(fData.Year == 1)) fDataDaNota = fData;
                if (!Funcoes.IsDate(fDataDaNota.ToString()) || fDataDaNota.Year == 1) fDataDaNota = fDataServidor;
                if (fDataDaNota.ToString("hh:mm:ss") == "00:00:00") fDataDaNota = DateTime.Now;

                ucDataEntrada.SetData(fDataDaNota.ToString("dd/MM/yyyy"));
                if (!Funcoes.IsDate(fDataOcor.ToString()) || fDataOcor.Year == 1) fDataOcor = DateTime.Now.AddDays(30);
                if (fDataOcor.ToString("hh:mm:ss") == "00:00:00") fDataOcor = DateTime.Now;
                fDataBase = fDataDaNota;
            }

            // fData is realigned to the resolved note date, so both fields hold the same value
            // from here on.
            fData = fDataDaNota;

            // When the configuration requires the carrier type or situation to be asked elsewhere,
            // the carrier box and its list button stay locked for this form.
            if (Funcoes.glPedidoLojasConfig.SolicitarTipoSituacaoPortador == "1")
            {
                txtPortador.Enabled = false;
                cmdListaPortadorParcela.Enabled = false;
            }

            ucData1Vencimento.SetData(fDataOcor.ToString("dd/MM/yyyy"));

            txtFormaPgto.ProcuraCadastro();

            // Applies the condition's tab, label and enable rules before any calculation. On the
            // free tab (tabPage1), Calcular runs only when the condition does not use a percentage
            // down payment (Entrada 2), because that value is filled in further down.
            FormaPgtoLostFocus();
            if (tabControl1.SelectedTab == tabPage1)
            {
                if (txtFormaPgto.Existe)
                {
                    if (txtFormaPgto.Tabela.Field<byte>("Entrada") != 2) Calcular();
                }
                txtFormaPgto.Focus();
            }
            else
            {
                txtFormaPgto.ProcuraCadastro();
                FormaPgtoLostFocus();
                if (tabControl1.SelectedTab == tabPage2) NParcelasLostFocus();
            }

            // Entrada 0 means the condition takes no down payment, so both entry boxes are locked.
            // Entrada 2 pre-fills the entry from the condition's percentage.
            if (txtFormaPgto.Existe)
            {

                if (txtFormaPgto.Tabela.Field<byte>("Entrada") == 0)
                {
                    txtEntrada.Enabled = false;
                    txtEntrada1.Enabled = false;
                }

                if (txtFormaPgto.Tabela.Field<byte>("Entrada") == 2) SetarValorEntradaPerc();

            }

            fJaTemValorEntrada = false;

            // Sums amounts already stored for this movement under other payment conditions whose
            // TipoContasEntrada is nonzero, which means a down payment was already registered.
            // ISNULL makes the result 0 rather than empty when no such rows exist.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT ISNULL(SUM(MovimentoCondicaoPgto.Valor), 0) AS Valor FROM MovimentoCondicaoPgto";
            Funcoes.glSql1 += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            Funcoes.glSql1 += " INNER JOIN Movimento ON MovimentoCondicaoPgto.ItemControle = Movimento.Controle";
            Funcoes.glSql1 += " LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo";
            Funcoes.glSql1 += " WHERE Movimento.FormaPgto <> MovimentoCondicaoPgto.CondicaoPgto AND CondicoesPgto.Codigo IN (SELECT Codigo FROM CondicoesPgto WHERE TipoContasEntrada <> 0)";
            Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoCondicaoPgto.ItemControle = " + fCtrlMov.ToString();
            fTbl.OpenService(Funcoes.glSql1, "MovimentoCondicaoPgto", "GERAL");
            // Any positive prior down payment locks every entry control, including the entry
            // payment lookup, and sets fJaTemValorEntrada so later steps know not to add another.
            if (fTbl.Field<decimal>("Valor") > 0)
            {
                txtEntrada.Enabled = false;
                txtEntrada1.Enabled = false;
                txtPgtoEntrada.Enabled = false;
                cmdListaPgtoEntrada.Enabled = false;

                fJaTemValorEntrada = true;

            }

            if (Funcoes.glVendaRapidaConfig.BloquearEntradaParcelamento == "1")
            {
                txtEntrada.Enabled = false;
                txtEntrada1.Enabled = false;
            }


            txtPortador.ProcuraCadastro();

            if (txtFormaPgto.Existe)
            {

                // IndiceFormapgto 8 marks a card condition. The movement's card row for this
                // condition supplies the card's due-day offset (fDiasPre) when it is positive.
                // With automatic installments enabled, it also requests a single automatic card
                // installment.
                if (txtFormaPgto.Tabela.Field<byte>("IndiceFormapgto") == 8)
                {

                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 += " SELECT CodigoCartao, DiasVctoCartao";
                    Funcoes.glSql1 += " FROM MovimentoCondicaoPgto";
                    Funcoes.glSql1 += " LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo";
                    Funcoes.glSql1 = Funcoes.glSql1 + " WHERE ItemControle = " + fCtrlMov.ToString() + " AND MovimentoCondicaoPgto.CondicaoPgto = " + txtFormaPgto.Tabela.Field<short>("Codigo").ToString();
                    fTbl.OpenService(Funcoes.glSql1, "MovimentoCondicaoPgto", "GERAL");
                    if (!fTbl.EOF)
                    {
                        if (fTbl.Field<int>("CodigoCartao") > 0)
                        {
                            if (fTbl.Field<int>("DiasVctoCartao") > 0) fDiasPre = fTbl.Field<int>("DiasVctoCartao");

                            if (fParcelamentoAutomatico == 1) fUmaParcelaAutomaticaCartao = true;
                        }

                    }

                }

            }

            // The insurance value is reset on each initialization and is only filled in simulation
            // mode, when the SeguroGE table returns a row. In that case the insurance checkbox is
            // also shown.
            fValorSeguroSimulacao = 0;

            if (fSimulacao)
            {
                fTbl.OpenService("SELECT ValorSeguro FROM SeguroGE", "ValorSeguro", "GERAL");
                if (!fTbl.EOF)
                {
                    chkSeguro.Visible = true;
                    fValorSeguroSimulacao = fTbl.Field<decimal>("ValorSeguro");
                }

                if (tabControl1.SelectedTab == tabPage2 && fSimulacao) txtValorVenda.Enabled = true;
            }

            // && binds tighter than ||, so this runs either for automatic installments on the
            // fixed tab or for the automatic card installment on any tab.
            if (fParcelamentoAutomatico == 1 && tabControl1.SelectedTab == tabPage2 || fUmaParcelaAutomaticaCartao)
            {

                NParcelasLostFocus();
                if (VerificarInformacao())
                {

                    // For the automatic card case, the first generated installment's due date is
                    // overwritten with the base date plus the card's offset. For example, a base
                    // of 01/03 with fDiasPre 30 gives a due date of 31/03.
                    if (fUmaParcelaAutomaticaCartao)
                    {
                        fGrid2.Rows[0].Cells["DataVcto"].Value = Convert.ToDateTime(fDataBase).AddDays(fDiasPre).ToString();
                    }

                    // The installments are saved, the calling finalize-sale form is told the sale
                    // was split into installments, and the dialog closes without waiting for user
                    // input. This only happens when VerificarInformacao accepts the data.
                    GravarParcelas();
                    fFrmFinalizarVenda.pbParcelou = true;
                    Close();
                }

            }

            fSugerirDadoOriginal = false;

            txtFormaPgto.Focus();

            fAtivo = true;
            fAnulaF3 = false;

        }

        /// <summary>
        /// Fills the down-payment box of the active tab with EntradaPerc percent of the sale value,
        /// formatted with two decimals. For example, EntradaPerc 10 and a sale of 1500.00 gives
        /// 150.00.
        /// </summary>
        private void SetarValorEntradaPerc()
        {

            if (tabControl1.SelectedTab == tabPage1)
            {
                // The box is first reset to 0 with an empty Tag. A disabled box therefore keeps 0,
                // and Tag holds the suggested value only when one was actually computed.
                txtEntrada.Text = "0";
                txtEntrada.Tag = "";
                if (txtEntrada.Enabled)
                {
                    txtEntrada.Text = ((txtFormaPgto.Tabela.Field<decimal>("EntradaPerc") / 100) * Convert.ToDecimal(txtValorVenda.Text)).ToString("0.00");
                    txtEntrada.Tag = txtEntrada.Text;
                }

            }
            else
            {
                txtEntrada1.Text = "0";
                txtEntrada1.Tag = "";
                if (txtEntrada1.Enabled)
                {
                    txtEntrada1.Text = ((txtFormaPgto.Tabela.Field<decimal>("EntradaPerc") / 100) * Convert.ToDecimal(txtValorVenda.Text)).ToString("0.00");
                    txtEntrada1.Tag = txtEntrada1.Text;
                }

            }

        }

        /// <summary>
        /// Applies the selected payment condition's rules to the form. It sets the tab, the entry
        /// label and lock state, the interest type and rate, the number of installments and the
        /// first due date. Called on focus loss and from Activated.
        /// </summary>
        private void FormaPgtoLostFocus()
        {

            // These controls are re-enabled first, so locks left by a previous condition do not
            // carry over. Without a valid record the method stops here.
            ucPrimeiroVcto.Enabled = true;
            chkSemJuro.Enabled = true;
            ucGrid1.Enabled = true;
            txtJuro.Enabled = true;

            if (!txtFormaPgto.Existe) return;

            // TipoFixoLiberado 0 forces the default tab chosen in Load. A value of 1 switches to
            // the free tab (tabPage1) and 2 to the fixed tab (tabPage2), but only when the other
            // tab is showing. In every other case fModo keeps its previous value.
            if (txtFormaPgto.Tabela.Field<byte>("TipoFixoLiberado") == 0)
            {
                fModo = fModoPadrao;
                tabControl1.SelectedTab = fModoPadrao;

            }
            else if (txtFormaPgto.Tabela.Field<byte>("TipoFixoLiberado") == 1 && tabControl1.SelectedTab == tabPage2) fModo = tabPage1;
            else if (txtFormaPgto.Tabela.Field<byte>("TipoFixoLiberado") == 2 && tabControl1.SelectedTab == tabPage1) fModo = tabPage2;
            tabControl1.SelectedTab = fModo;

            // A percentage down payment (Entrada 2 with a nonzero EntradaPerc) shows the
            // percentage in the label and keeps it in the label's Tag. Otherwise the label is
            // plain.
            if (txtFormaPgto.Tabela.Field<decimal>("EntradaPerc") != 0 && txtFormaPgto.Tabela.Field<byte>("Entrada") == 2)
            {
                lblEntrada.Text = txtFormaPgto.Tabela.Field<decimal>("EntradaPerc").ToString() + "% - Entrada:";
                lblEntrada.Tag = txtFormaPgto.Tabela.Field<decimal>("EntradaPerc").ToString();
            }
            else lblEntrada.Text = "Entrada:";

            // BloquearCampos 1 locks the interest-free option and the free-mode grid. Otherwise
            // the first due date is suggested as the base date plus Dias1, or plus 30 days when
            // Dias1 is 0.
            if (txtFormaPgto.Tabela.Field<byte>("BloquearCampos") == 1)
            {
                if (fSimulacao) txtValorVenda.Enabled = true;
                chkSemJuro.Enabled = false;
                fGrid1.Enabled = false;
            }
            else
            {
                if (fSimulacao)
                {
                    txtValorVenda.Enabled = true;
                    ucPrimeiroVcto.Enabled = true;
                }

                if (txtFormaPgto.Tabela.Field<short>("Dias1") == 0) ucPrimeiroVcto.SetData(fDataBase.AddDays(30).ToString());
                else ucPrimeiroVcto.SetData(fDataBase.AddDays(txtFormaPgto.Tabela.Field<short>("Dias1")).ToString("dd/MM/yyyy"));

            }

            // Only Entrada 2 allows typing a down payment and choosing how it is paid. For other
            // conditions these controls are locked, and a nonzero entry is reset through
            // SetaPadrao.
            if (txtFormaPgto.Tabela.Field<byte>("Entrada") == 2)
            {
                txtEntrada.Enabled = true;
                txtPgtoEntrada.Enabled = true;
                cmdListaPgtoEntrada.Enabled = true;
            }
            else
            {
                txtEntrada.Enabled = false;
                txtPgtoEntrada.Enabled = false;
                cmdListaPgtoEntrada.Enabled = false;

                if (txtEntrada.Text != "0") txtEntrada.SetaPadrao();
            }

            // A condition without an account type cannot be used. The user is warned and focus
            // returns to the condition box. Focus placement, fixed-tab setup and the final entry
            // and interest locks are all skipped.
            if (txtFormaPgto.Tabela.Field<short>("TipoContas") == 0)
            {
                MessageBox.Show("Forma de Pgto não possui TIPO DE CONTA associado", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFormaPgto.Focus();
                return;
            }

            // On the free tab, focus goes to the first enabled control in this order: entry
            // payment, entry value, carrier, first due date, calculate button.
            if (fModo == tabPage1)
            {
                if (txtPgtoEntrada.Enabled) txtPgtoEntrada.Focus();
                else if (txtEntrada.Enabled) txtEntrada.Focus();
                else if (txtPortador.Enabled) txtPortador.Focus();
                else if (ucPrimeiroVcto.Enabled) ucPrimeiroVcto.Focus();
                else if (cmdCalcular.Enabled) cmdCalcular.Focus();
            }

            if (fModo == tabPage2)
            {

                // TipoJuroFinanceiro picks how the interest rate is read: 0 per installment, 1 per
                // month, 2 per day, 3 per sale. Only the monthly type shows the months field.
                if (txtFormaPgto.Tabela.Field<byte>("TipoJuroFinanceiro") == 0)
                {
                    lblTipoJuro.Text = "por Parcela";
                    lblMeses.Visible = false;
                    txtMeses.Visible = false;
                }

                if (txtFormaPgto.Tabela.Field<byte>("TipoJuroFinanceiro") == 1)
                {
                    lblTipoJuro.Text = "ao Mês";
                    lblMeses.Visible = true;
                    txtMeses.Visible = true;
                }

                if (txtFormaPgto.Tabela.Field<byte>("TipoJuroFinanceiro") == 2)
                {
                    lblTipoJuro.Text = "ao Dia";
                    lblMeses.Visible = false;
                    txtMeses.Visible = false;
                }

                if (txtFormaPgto.Tabela.Field<byte>("TipoJuroFinanceiro") == 3)
                {
                    lblTipoJuro.Text = "por Venda";
                    lblMeses.Visible = false;
                    txtMeses.Visible = false;
                }

                // The fixed tab's first due date follows the same rule: the base date plus Dias1,
                // or plus 30 days when Dias1 is 0. Card and customer rules below may replace it.
                if (txtFormaPgto.Tabela.Field<short>("Dias1") == 0) ucData1Vencimento.SetData(fDataBase.AddDays(30).ToString());
                else ucData1Vencimento.SetData(fDataBase.AddDays(txtFormaPgto.Tabela.Field<short>("Dias1")).ToString("dd/MM/yyyy"));

                // For card conditions with a card and a positive due-day offset on this movement,
                // the first due date is recomputed through CalcularDataVcto from the base date and
                // that offset.
                if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)
                {

                    fTbl.OpenService("SELECT CodigoCartao, DiasVctoCartao FROM MovimentoCondicaoPgto LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo WHERE ItemControle = " + fCtrlMov.ToString() + " and MovimentoCondicaoPgto.CondicaoPgto = " + txtFormaPgto.Tabela.Field<short>("Codigo"), "#temp", "GERAL");
                    if (!fTbl.EOF)
                    {
                        if (fTbl.Field<int>("CodigoCartao") > 0 && fTbl.Field<int>("DiasVctoCartao") > 0)
                        {
                            fDiasPre = fTbl.Field<int>("DiasVctoCartao");
                            ucData1Vencimento.SetData(CalcularDataVcto(fDataBase, fDiasPre, fDataBase).ToString("dd/MM/yyyy"));
                        }
                    }

                }

                // The condition's installment count, when positive, replaces whatever count is in
                // the box.
                if (txtFormaPgto.Tabela.Field<byte>("Parcelas") > 0) txtNParcelas.Text = txtFormaPgto.Tabela.Field<byte>("Parcelas").ToString();

                if (txtFormaPgto.Existe)
                {
                    // A positive JuroPrecoVenda takes precedence as the rate and relabels the
                    // interest type as compound. Otherwise the condition's Indice is shown.
                    if (txtFormaPgto.Tabela.Field<decimal>("JuroPrecoVenda") > 0)
                    {
                        txtJuro.Text = txtFormaPgto.Tabela.Field<decimal>("JuroPrecoVenda").ToString("0.00");
                        lblTipoJuro.Text = "Composto";
                    }
                    else txtJuro.Text = txtFormaPgto.Tabela.Field<double>("Indice").ToString("0.00");

                }

                // For non-card conditions, a customer with a fixed due day (DiaDoVcto above 0)
                // gets the first due date moved to that day, based on fHoje.
                if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 8)
                {

                    fTbl.OpenService("SELECT DiaDoVcto FROM Forcli WHERE DiaDoVcto > 0 AND Codigo = " + fForCli, "Forcli", "GERAL");
                    if (!fTbl.EOF)
                    {
                        int lDia = fTbl.Field<int>("DiaDoVcto");
                        int lMes = Convert.ToInt32(fHoje.ToString("MM"));
                        int lAno = Convert.ToInt32(fHoje.ToString("yyyy"));

                        var lDiasFechamentoFatura = Convert.ToInt32(Funcoes.glGERALConfig.FrenteMercadoDiasFechamentoFatura);
                        DateTime lDataFinalPeriodoObservacao = fHoje.AddDays(lDiasFechamentoFatura);
                        DateTime lData;
                        // If the due day is not later than today's day, the due date moves to next
                        // month, with December rolling into January of the next year. The day is
                        // clamped to the month's length. Example: on 20/03 with due day 10, the
                        // date becomes 10/04.
                        if (!(fTbl.Field<int>("DiaDoVcto") > Convert.ToInt32(fHoje.ToString("dd"))))
                        {
                            lMes++;
                            if (lMes == 13)
                            {
                                lMes = 1;
                                lAno++;
                            }

                            if (lDia > Funcoes.DiasDoMes(lMes, lAno)) lDia = Funcoes.DiasDoMes(lMes, lAno);
                            lData = Convert.ToDateTime(Funcoes.Format(lDia, "00") + "/" + Funcoes.Format(lMes, "00") + "/" + Funcoes.Format(lAno, "0000"));

                        }
                        else
                        {
                            if (lDia > Funcoes.DiasDoMes(lMes, lAno)) lDia = Funcoes.DiasDoMes(lMes, lAno);
                            lData = Convert.ToDateTime(Funcoes.Format(lDia, "00") + "/" + Funcoes.Format(lMes, "00") + "/" + Funcoes.Format(lAno, "0000"));
                        }

                        if (Convert.ToInt32(lData.ToString().Substring(0, 2)) > Funcoes.DiasDoMes(lMes, lAno))
                        {
                            lDia = Funcoes.DiasDoMes(lMes, lAno);
                            lData = Convert.ToDateTime(Funcoes.Format(lDia, "00") + "/" + Funcoes.Format(lMes, "00") + "/" + Funcoes.Format(lAno, "0000"));
                        }

                        // The configured number of days defines a billing-closing window from
                        // today. A due date that falls inside it is pushed one more month.
                        // Example: on 05/03 with due day 08 and 10 days, 08/03 lies inside 15/03,
                        // so the due date becomes 08/04.
                        if (lDataFinalPeriodoObservacao >= lData)
                        {
                            lMes++;
                            if (lMes == 13)
                            {
                                lMes = 1;
                                lAno++;
                            }
                        }

                        // After that push the day may not exist in the new month. The loop tries
                        // the date text and steps the day back one at a time until it parses; for
                        // example, 31/04 becomes 30/04. If the day reaches 0, the method returns
                        // without setting a date.
                        do
                        {
                            string lDataTexto = Funcoes.Format(lDia, "00") + "/" + Funcoes.Format(lMes, "00") + "/" + Funcoes.Format(lAno, "0000");
                            if (Funcoes.IsDate(lDataTexto))
                            {
                                lData = Convert.ToDateTime(lDataTexto);
                                ucData1Vencimento.SetData(lData.ToString("dd/MM/yyyy"));
                                break;
                            }

                            lDia--;
                            if (lDia <= 0) return;

                        } while (lDia > 0);
                    }

                }

            }

            // Entry controls are re-applied from Entrada at the end, so they match the condition
            // even after the tab-specific steps. Interest editing stays allowed only when
            // NaoAlterarJuroFin is 2.
            if (txtFormaPgto.Existe)
            {
                if (txtFormaPgto.Tabela.Field<byte>("Entrada") != 2)
                {
                    txtEntrada.Enabled = false;
                    txtPgtoEntrada.Enabled = false;
                    cmdListaPgtoEntrada.Enabled = false;
                }
                else
                {
                    txtEntrada.Enabled = true;
                    txtPgtoEntrada.Enabled = true;
                    cmdListaPgtoEntrada.Enabled = true;
                }

                if (txtFormaPgto.Tabela.Field<int>("NaoAlterarJuroFin") != 2) txtJuro.Enabled = false;
            }

        }

        private void TxtFormaPgto_LostFocus(object sender, EventArgs e)
        {
            FormaPgtoLostFocus();
        }

        private void TxtFormaPgto_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        /// <summary>
        /// Any edit to the condition code clears the first-due-date field back to its empty mask
        /// and turns off fSugerirDadoOriginal. The next focus loss then re-suggests the date from
        /// the new condition.
        /// </summary>
        private void TxtFormaPgto_TextChanged(object sender, EventArgs e)
        {
            ucPrimeiroVcto.SetData("__/__/____");
            fSugerirDadoOriginal = false;
        }

        /// <summary>
        /// Runs before the first activation. It clears fAtivo so that Activated performs its
        /// one-time setup, and fixes the form height from fAlturaTela.
        /// </summary>
        private void FrmParcelamento_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            fManterPrazos = false;
            Height = fAlturaTela;

            CarregarListasPesquisas();

            Funcoes.BuscarConfiguracoesPedidoLojas();

            // The branch comes from the terminal and falls back to the company code when the
            // terminal has none. The cashier is kept only when this movement's Nivel is 7; other
            // levels clear it to 0.
            fFilial = Funcoes.glTerminalCodigo;
            fCaixa = Funcoes.glTermECF;

            if (fFilial == 0) fFilial = Funcoes.glTblEmp.Field<int>("Codigo");

            fTbl.OpenService("SELECT Nivel FROM Movimento WHERE Controle = " + fCtrlMov.ToString(), "Movimento", "GERAL");
            if (!fTbl.EOF)
            {
                if(fTbl.Field<int>("Nivel") != 7) fCaixa = 0;
            }

            // The configuration chooses which tab opens. That tab is stored both as the current
            // mode and as the default mode, which FormaPgtoLostFocus restores for conditions with
            // TipoFixoLiberado 0.
            if (Funcoes.glPedidoLojasConfig.ParcelamentoFixoLiberado == "1")
            {
                tabControl1.SelectedTab = tabPage2;
                fTabBloqueada = "Parcelamento Fixo";
            }
            else
            {
                tabControl1.SelectedTab = tabPage1;
                fTabBloqueada = "Parcelamento Liberado";
            }

            fModo = tabControl1.SelectedTab;
            fModoPadrao = tabControl1.SelectedTab;

            // The payment condition cannot be changed in this form: the box is read-only and its
            // list button is disabled.
            txtFormaPgto.ReadOnly = true;
            cmdListaFormaPgto.Enabled = false;

            MontarGrid(ucGrid1, true);
            MontarGrid(ucGrid2, false);

        }

        /// <summary>
        /// Sets up the three lookup boxes: payment condition, entry payment and carrier. Each gets
        /// a single-row SQL whose ? takes the typed code, the label that shows the name, the data
        /// base and the service. The condition query lists every column that FormaPgtoLostFocus,
        /// SetarValorEntradaPerc and Activated read.
        /// </summary>
        private void CarregarListasPesquisas()
        {

            txtFormaPgto.ListaPesquisa = "CONDICAOPGTO";
            txtFormaPgto.Sql = "SELECT Codigo, Nome, IndiceFormaPgto, PermitirPrecoPromocional, ClienteNaoObrigatorio, TipoFixoLiberado, ISNULL(EntradaPerc, 0) AS EntradaPerc, Entrada, Dias1, Dias2, Dias3, Dias4, Dias5, Dias6, Dias7, Dias8, Dias9, Dias10, BloquearCampos, TipoContas, NaoAlterarJuroFin, JuroPrecoVenda, ValorAdicionalParcela, ColocarImpostos, PercDias1, PercDias2, PercDias3, PercDias4, PercDias5, PercDias6, PercDias7, PercDias8, PercDias9, PercDias10, ValorMinParcelamento, TipoJuroFinanceiro, Parcelas, Indice, Gravar1Parcela, NaoImpJuroFinECF, TabelaFinancBancoGE, TipoValorMinimo, TipoContasEntrada, TipoContasJuroFin, ClienteParaFaturamento, TipoContasClienteParaFaturamento, TipoContasTarifaCartao, PercTarifaCartao, ValorTacBancoGE FROM CondicoesPgto WHERE Codigo = ?";
            txtFormaPgto.txtNome = txtNomeFormaPgto;
            txtFormaPgto.Base = "GERAL";
            txtFormaPgto.Service = Funcoes.glServico;
            // Typing invalidates Existe right away, so code that checks it never uses the record
            // of a previous code. Leaving the box runs the local lookup again, and the list button
            // opens the general search.
            txtFormaPgto.TextChanged += (object s, EventArgs ev) =>
            {
                txtFormaPgto.Existe = false;
            };
            txtFormaPgto.Leave += (object s, EventArgs ev) =>
            {
                txtFormaPgto.ProcuraCadastroLocal("geral", true);
            };
            cmdListaFormaPgto.Click += (object s, EventArgs ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtFormaPgto, "", 1, "");
            };

            txtPgtoEntrada.ListaPesquisa = "CONDICAOPGTO";
            txtPgtoEntrada.Sql = "SELECT Codigo, Nome, IndiceFormaPgto, PermitirPrecoPromocional, ClienteNaoObrigatorio, TipoContas, TipoContasEntrada FROM CondicoesPgto WHERE Codigo = ?";
            txtPgtoEntrada.txtNome = txtNomePgtoEntrada;
            txtPgtoEntrada.Base = "GERAL";
            txtPgtoEntrada.Service = Funcoes.glServico;
            txtPgtoEntrada.TextChanged += (object s, EventArgs ev) =>
            {
                txtPgtoEntrada.Existe = false;
            };
            txtPgtoEntrada.Leave += (object s, EventArgs ev) =>
            {
                txtPgtoEntrada.ProcuraCadastroLocal("geral", true);
            };
            cmdListaPgtoEntrada.Click += (object s, EventArgs ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtPgtoEntrada, "", 1, "");
            };

            txtPortador.ListaPesquisa = "PORTADOR";
            txtPortador.Sql = "SELECT Codigo, Nome, Inativo FROM Portador WHERE Codigo = ?";
            txtPortador.txtNome = txtNomePortadorParcela;
            txtPortador.Base = "GERAL";
            txtPortador.Service = Funcoes.glServico;
            txtPortador.TextChanged += (object s, EventArgs ev) =>
            {
                txtPortador.Existe = false;
            };
            txtPortador.Leave += (object s, EventArgs ev) =>
            {
                txtPortador.ProcuraCadastroLocal("geral", true);
            };

            cmdListaPortadorParcela.Click += (object s, EventArgs ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtPortador, "", 1, "");
            };

        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
