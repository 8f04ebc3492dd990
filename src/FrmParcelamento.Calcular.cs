/*
 * Builds the payment-plan grids of the installment form. Calcular fills fGrid1 from the selected
 * payment form's table row and from the sale value, entry and first due date typed on the form.
 * The table row supplies the installment count, the Dias and PercDias terms, the interest or bank
 * index, the entry type and the add-on per installment. SomarParcelas then totals fGrid1 into the
 * installment total and financial-interest boxes. CarregarGridFixo fills fGrid2 from fNParcelas
 * and from txtValorAParcelar, which CalcularValorAParcelar sets as sale minus entry; it puts the
 * rounding remainder on the first row and corrects the last row so the rows reach the target sum.
 * Both paths turn day steps into dates through CalcularDataVcto, and fields such as fDiasPre,
 * fNParcelas, fDataOcor and the lower-date confirmation flags are shared with the rest of the
 * form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using CentralDranolixCS.net;
using TextBox.Net;
using ExtensionMethods;
using PedidoLojas.Net.Telas;
using PedidoLojas.Net.UserControls;

namespace PedidoLojas.Net
{
    /// <summary>
    /// Plano de Pagamento
    /// </summary>
    public partial class FrmParcelamento : Form
    {
        #region CarregarGridFixo

        /// <summary>
        /// Fills fGrid2 with one row per installment (term, label, date, value) by splitting
        /// txtValorAParcelar less fValorImposto. The first row carries the rounding remainder plus
        /// the tax, and the last row is corrected so all rows add up to mTotalAdicionalParcelada.
        /// </summary>
        private void CarregarGridFixo()
        {
            int n;
            decimal fValor = 0, mEntrada = 0;
            decimal mValor, mPercentual, mTotalAdicionalParcelada;
            DateTime mDataVcto = default(DateTime);
            DateTime mDataEntrada = default(DateTime);

            // Cleared before any check, so every early return leaves fGrid2 empty instead of
            // showing an old plan.
            this.fGrid2.Rows.Clear();

            // Zero installments yields an empty grid, and the return also keeps the divisions by
            // fNParcelas below from running with zero.
            if (this.fNParcelas == 0)
                return;

            if (!Funcoes.IsDate(this.ucData1Vencimento.GetData()))
            {
                MessageBox.Show("Informe a data do Primeiro Vencimento", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ucData1Vencimento.Focus();
                return;
            }

            // Asked once: after a Yes, mDataMenorConfirmada stays 1 and the yellow field marks the
            // accepted earlier date, so later recalculations skip the question.
            if (Convert.ToDateTime(this.ucData1Vencimento.GetData()) < this.fDataDaNota && this.mDataMenorConfirmada == 0)
            {
                if (MessageBox.Show("Data inferior a data do pedido. Continuar assim mesmo ?", "Atenção",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    this.ucData1Vencimento.Focus();
                    return;
                }

                this.mDataMenorConfirmada = 1;
                this.ucData1Vencimento.BackColor = Color.Yellow;
            }

            // Unless the payment form includes taxes, fValorImposto is zeroed here, so it is
            // neither subtracted from the amount to split nor added back to the first row and the
            // target.
            if (this.txtFormaPgto.Tabela.Field<byte>("ColocarImpostos") != 1)
                this.fValorImposto = 0;  // colocar impostos.

            // Example: 1000.00 to split with 50.00 tax gives fTotalAParcelar 950.00.
            this.fTotalAParcelar = Convert.ToDecimal(this.txtValorAParcelar.Text) - this.fValorImposto;

            // A negative amount aborts with fGrid2 already empty and calls SetaPadrao on the entry
            // box.
            if (this.fTotalAParcelar < 0)
            {
                MessageBox.Show("Valor Invalido !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtEntrada1.SetaPadrao();
                return;
            }            
            
            // Setting "0" truncates each share to cents: 100.00 / 3 = 33.333... gives 33.33.
            if (Funcoes.glPedidoLojasConfig.SomarCentavosCasaDecimal == "0")  //nao
                fValor = Math.Truncate(this.fTotalAParcelar / this.fNParcelas * 100) / 100;  // grid fixo

            // For non-card forms, setting "1" truncates to tenths (33.3) and "2" to whole units
            // (33). Card forms (index 8) always use cents, whatever the setting.
            if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 8) // outras formas de pgto não cartão                 
            {
                if (Funcoes.glPedidoLojasConfig.SomarCentavosCasaDecimal == "1") //1ª parcela
                    fValor = Math.Truncate(this.fTotalAParcelar / this.fNParcelas * 10) / 10;  // grid fixo
                else if (Funcoes.glPedidoLojasConfig.SomarCentavosCasaDecimal == "2")   //todas as parcelas
                    fValor = Math.Truncate(this.fTotalAParcelar / this.fNParcelas);  // grid fixo
            }
            else // cartao
            {
                fValor = Math.Truncate(this.fTotalAParcelar / this.fNParcelas * 100) / 100;  // grid fixo
            }
                                    
            mValor = this.fTotalAParcelar;

            // First row = share + what the truncation lost + tax. With 100.00 in 3 at cents this
            // is 33.33 + (100.00 - 99.99) = 33.34; with whole units it is 33 + 1 = 34.
            mValor = fValor + (mValor - fValor * this.fNParcelas) + this.fValorImposto;
            // n counts the rows that share the balance left after a percentage first row.
            n = this.fNParcelas;

            //Calcula a Entrada (percentual do primeiro prazo)
            mPercentual = Convert.ToDecimal(this.txtFormaPgto.Tabela.Field<decimal>("PercDias1"));

            // A PercDias1 percentage applies only when no entry was typed. The first row becomes
            // that share of fTotalAParcelar (tax not added), mEntrada records the percent taken
            // and n drops by one.
            if (mPercentual > 0 && Convert.ToDecimal(this.txtEntrada1.Text) == 0)
            {
                fValor = this.fTotalAParcelar * (mPercentual / 100);
                mValor = fValor;
                mEntrada += mPercentual;
                n -= 1;
            }
            
            // Target sum for the whole grid, used by the percentage split and by the last-row
            // correction.
            mTotalAdicionalParcelada = this.fTotalAParcelar + this.fValorImposto;
            if (!this.fUmaParcelaAutomaticaCartao)
            {
                // Days from fDataBase to the first due date become the first row's term. This is
                // skipped for the automatic single card installment, which keeps the fDiasPre it
                // already has.
                this.fDiasPre = (Convert.ToDateTime(this.ucData1Vencimento.GetData()) - Convert.ToDateTime(fDataBase)).Days;
            }

            bool mEntradaComData = false;
            // An entry dated after the note date becomes its own first row. fNParcelas becomes the
            // typed count plus one, the row value is the entry, and the target grows by it so that
            // later rows still add up.
            if (Funcoes.IsDate(this.ucDataEntrada.GetData()) &&
                Convert.ToDecimal(this.txtEntrada1.Text) > 0)
            {
                if (Convert.ToDateTime(this.ucDataEntrada.GetData()) > this.fDataDaNota)
                {
                    fNParcelas = Convert.ToInt32(this.txtNParcelas.Text) + 1;
                    if (!this.fManterPrazos)
                    {
                        // The first term is then measured to the entry date. mEntradaComData makes
                        // later steps use the plan's own Dias gaps instead of the running total.
                        this.fDiasPre = (Convert.ToDateTime(this.ucDataEntrada.GetData()) -
                                         Convert.ToDateTime(fDataBase)).Days;
                        mEntradaComData = true;
                    }
                    mValor = Convert.ToDecimal(this.txtEntrada1.Text);
                    mTotalAdicionalParcelada += mValor;
                }
            }

            int hDiasPreO = 0;
            string fMsg = "";

            // With fManterPrazos set, nothing is computed here, so the first row keeps term 0, an
            // empty label and mDataEntrada's default date.
            if (!this.fManterPrazos)
            {
                hDiasPreO = this.fDiasPre;
                fMsg = "1/" + this.fNParcelas.ToString();
                // Subtracting and then adding hDiasPreO cancels out, so mDataEntrada is the first
                // due date; fDataOcor keeps the date the term is counted from.
                this.fDataOcor = Convert.ToDateTime(this.ucData1Vencimento.GetData()).AddDays(hDiasPreO * -1);
                mDataEntrada = this.fDataOcor.AddDays(hDiasPreO);
            }

            this.fGrid2.Rows.Add(new object[] {hDiasPreO, fMsg, mDataEntrada.ToString("dd/MM/yyyy"), mValor.ToString("#,##0.00")});

            // The running sum starts from the value as displayed, rounded to cents, so the
            // last-row check compares what the grid shows.
            decimal hSomaEntrada = Convert.ToDecimal(mValor.ToString("#,##0.00"));

            fMsg = "";
            int hDiasPre = hDiasPreO;
            // Each later row reads the previous grid row (index j - 2) for its date and term, so
            // the first row must be added before this loop.
            for(int j = 2; j <= this.fNParcelas; j++)
            {
                decimal mValorParcela;
                if (!this.fManterPrazos)
                {
                    fMsg = j.ToString() + "/" + this.fNParcelas.ToString();
                    // The default step is 30 days when the plan has no term for this row.
                    this.fDiasPre = 30;
                    if (j < 10)
                    {
                        // The step is the plan's cumulative term minus the days already reached:
                        // Dias2 = 60 after a first row at 30 gives a 30-day step. With a dated
                        // entry, the step is Dias{j} - Dias{j-1} instead.
                        if (this.txtFormaPgto.Tabela.Field<short>("Dias" + j.ToString()) > 0)
                        {
                            this.fDiasPre = this.txtFormaPgto.Tabela.Field<short>("Dias" + j.ToString());
                            if (mEntradaComData)
                                this.fDiasPre = this.fDiasPre - this.txtFormaPgto.Tabela.Field<short>("Dias" + (j - 1).ToString());
                            else
                                this.fDiasPre = this.fDiasPre - hDiasPre;
                        }
                    }
                    else
                    {
                        if (txtFormaPgto.Tabela.Field<short>("Dias10") > 0)
                        {
                            this.fDiasPre = this.fDiasPre - (txtFormaPgto.Tabela.Field<short>("Dias10") - txtFormaPgto.Tabela.Field<short>("Dias9"));
                        }
                    }

                    // hDiasPre is the running cumulative term; it is reset from the actual date
                    // once the date is computed.
                    hDiasPre += this.fDiasPre;

                    // With the keep-the-day setting, plan terms are shifted by how far the first
                    // due date moved from Dias1. Dias1 30, first term 35 and Dias2 60 give a
                    // cumulative 65 and, after a previous term of 35, a 30-day step.
                    if (Funcoes.glPedidoLojasConfig.ManterDiaParcelamento == "1" )  //SIM
                    {
                        int wdia = this.txtFormaPgto.Tabela.Field<short>("Dias1");
                        if (j <= 10)
                        {
                            if (this.txtFormaPgto.Tabela.Field<short>("Dias" + j.ToString()) > 0)
                            {
                                hDiasPre = this.txtFormaPgto.Tabela.Field<short>("Dias" + j.ToString()) + (hDiasPreO - wdia);
                                this.fDiasPre = hDiasPre - Convert.ToInt32(fGrid2.Rows[j - 2].Cells["Prazo"].Value);
                            }
                        }
                        else
                        {
                            if (txtFormaPgto.Tabela.Field<short>("Dias10") > 0)
                            {
                                hDiasPre = txtFormaPgto.Tabela.Field<short>("Dias10") -  txtFormaPgto.Tabela.Field<short>("Dias9") + (hDiasPreO - wdia);
                                this.fDiasPre = hDiasPre - Convert.ToInt32(fGrid2.Rows[j - 2].Cells["Prazo"].Value);
                            }
                        }
                    }

                    // The new date is the previous row's date plus the step. Passing that same
                    // date as the day to keep makes a 29 to 31 day step land on the same day of
                    // the next month.
                    mDataVcto = CalcularDataVcto(Convert.ToDateTime(fGrid2.Rows[j - 2].Cells["DataVcto"].Value), this.fDiasPre, Convert.ToDateTime(fGrid2.Rows[j - 2].Cells["DataVcto"].Value));
                    // The term shown is recomputed from the real date, so any month-end adjustment
                    // made by CalcularDataVcto is reflected.
                    hDiasPre =  (mDataVcto - fDataBase).Days;
                }

                // With a percentage first row, the remaining percent is split evenly. A 1000.00
                // target with no tax, PercDias1 20 and four rows gives each later row (80 / 3)% =
                // 266.666..., shown as 266.67.
                if (mPercentual > 0)
                    fValor = mTotalAdicionalParcelada * ((100 - mEntrada) / n / 100);

                // Rounded to cents through the display format so that the running sum matches what
                // the grid shows.
                mValorParcela = Convert.ToDecimal(fValor.ToString("#,##0.00"));
                hSomaEntrada += mValorParcela;

                // The last row absorbs any difference: 200.00 + 3 × 266.67 = 1000.01, so the last
                // row becomes 266.66 and the grid totals exactly 1000.00.
                if (j == fNParcelas)
                {
                    if (hSomaEntrada != mTotalAdicionalParcelada)
                    {
                        decimal vet = hSomaEntrada - mTotalAdicionalParcelada;
                        mValorParcela = mValorParcela - vet;
                    }
                }

                this.fGrid2.Rows.Add(new object[] {hDiasPre, fMsg, mDataVcto.ToString("dd/MM/yyyy"), mValorParcela.ToString("#,##0.00")});
            }
        }

        #endregion

        #region  CalcularValorAParcelar

        /// <summary>
        /// Amount to split = sale value minus the typed entry, written with two decimals for
        /// CarregarGridFixo to read back.
        /// </summary>
        private void CalcularValorAParcelar()
        {
            this.txtValorAParcelar.Text = (Convert.ToDecimal(this.txtValorVenda.Text) -
                                             Convert.ToDecimal(this.txtEntrada1.Text)).ToString("0.00");
        }

        #endregion

        #region Calcular

        /// <summary>
        /// Builds fGrid1 from the selected payment form. It validates the plan, works out the base,
        /// and applies interest or the bank index. It then splits the result into a first
        /// installment carrying the rounding remainder and the regular ones, adds an optional entry
        /// row, dates each installment from the plan terms, and totals the grid through
        /// SomarParcelas.
        /// </summary>
        private void Calcular()
        {
            int wParc;
            decimal hValorBase, hvalor, hValProv, ValorPgto;
            hValProv = 0;
            ValorPgto = 0;
            decimal vetor;
            decimal valoresomado;

            bool incluac;

            int hnparcelas, hDiasPreO, hMymDiasPre, hMymDiasPreO, hCfPgto, hDiasPrazo;
            int hDiasPre = 0;
            decimal hValorDoPagto, wSaldo;
            DateTime hDataVcto, hDtVencZero;
            string fMsg;
            int w = 0;   

            // Grid and insurance total are reset together, since SomarParcelas subtracts
            // fTotalSeguro from the interest figure of this run's rows.
            this.fGrid1.Rows.Clear();
            this.fTotalSeguro = 0;
            if (!this.txtFormaPgto.Existe)
                return;

            // A plan without installments stops here; this also keeps wParc, used below as a
            // divisor, above zero.
            if (this.txtFormaPgto.Tabela.Field<byte>("Parcelas") == 0)
            {
                MessageBox.Show("Forma de Pgto não possui Parcelas", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtFormaPgto.Focus();
                return;
            }

            // Only minimum type 0 is checked here. A sale below the minimum opens the password
            // dialog modally, which gets this form through pbFrmParcelamento, and the calculation
            // goes on only if fRespSenha is true once the dialog closes.
            if (this.txtFormaPgto.Tabela.Field<decimal>("ValorMinParcelamento") > 0 && this.txtFormaPgto.Tabela.Field<int>("TipoValorMinimo") == 0)
            {
                if (this.txtFormaPgto.Tabela.Field<decimal>("ValorMinParcelamento") > Convert.ToDecimal(this.txtValorVenda.Text))
                {
                    MessageBox.Show("Valor Mínimo para Parcelamento = [" + Funcoes.Format(this.txtFormaPgto.Tabela.Field<decimal>("ValorMinParcelamento"), "0.00") + "].", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    var frmSenha = new FrmSenha
                                       {
                                           pbTitulo = "Senha para Autorização de Venda",
                                           pbOperacao = "Limite de Credito",
                                           pbFormOrigemDescricao = "Parcelamento",
                                           pbFrmParcelamento = this,
                                           pbCtrlMov = fCtrlMov
                                       };
                    frmSenha.ShowDialog();

                    if (!this.fRespSenha)
                    {
                        this.txtFormaPgto.Focus();
                        return;
                    }
                }
            }

            // Step between installments: 30 days unless the plan's Dias1 is positive.
            this.fDiasPre = 30;
            if (this.txtFormaPgto.Tabela.Field<short>("Dias1") > 0)
                this.fDiasPre = this.txtFormaPgto.Tabela.Field<short>("Dias1");

            if (this.txtFormaPgto.Tabela.Field<byte>("IndiceFormapgto") == 8)
            {
                // For card plans, the card linked to this movement's condition can override the
                // step with its own DiasVctoCartao, but only when both the card code and that day
                // count are positive. Single quotes in the condition code are doubled inside the
                // SQL literal.
                this.fTbl.OpenService("SELECT ISNULL(CodigoCartao, 0) AS CodigoCartao, ISNULL(Cartao.DiasVctoCartao, 0) AS DiasVctoCartao FROM MovimentoCondicaoPgto LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo WHERE ItemControle = " + this.fCtrlMov.ToString() + " AND MovimentoCondicaoPgto.CondicaoPgto = '" + Convert.ToString(this.txtFormaPgto.Tabela.Field<string>("Codigo")).Replace("'", "''") + "'", "#temp", "GERAL");
                if (!this.fTbl.EOF) 
                    if(this.fTbl.Field<int>("CodigoCartao") > 0)
                        if (this.fTbl.Field<int>("DiasVctoCartao") > 0 )
                           this.fDiasPre  = this.fTbl.Field<int>("DiasVctoCartao");
                
            }
            // hDiasPre keeps this step as the fallback for installments whose plan term is zero.
            hDiasPre = this.fDiasPre;

            // An empty date mask gets the first due date fDataBase + fDiasPre, computed through
            // CalcularDataVcto.
            if (this.ucPrimeiroVcto.GetData() == "__/__/____")
                this.ucPrimeiroVcto.SetData(this.CalcularDataVcto(this.fDataBase, fDiasPre, fDataBase).ToString("dd/MM/yyyy"));
            else
            {
                if (Funcoes.IsDate(this.ucPrimeiroVcto.GetData()))
                {
                    // Asked once: fDataMenorConfirmada stays 1 after a Yes and the yellow field
                    // marks the accepted earlier date.
                    if (Convert.ToDateTime(ucPrimeiroVcto.GetData()) < fDataDaNota && this.fDataMenorConfirmada == 0)
                    {
                        if (
                            MessageBox.Show(
                                "Data menor que [" + this.fDataDaNota.ToString("dd/MM/yyyy") + "]. Continuar assim mesmo ?",
                                "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            this.ucPrimeiroVcto.Focus();
                            return;
                        }

                        this.fDataMenorConfirmada = 1;
                        this.ucPrimeiroVcto.BackColor = Color.Yellow;
                    }
                }
            }
            
            // A zero sale value stops before any split is made.
            if (Convert.ToDecimal(this.txtValorVenda.Text) == 0)
            {
                MessageBox.Show("Informe o valor da venda", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtValorVenda.Focus();
                return;
            }

            // Plans of entry type 2 without bank financing require a typed entry.
            if (this.txtFormaPgto.Tabela.Field<byte>("Entrada") == 2 && this.txtFormaPgto.Tabela.Field<short>("TabelaFinancBancoGE") == 0)
            { 
                //Forma de pgto que Perminte Entrada 
                if (Convert.ToDecimal(this.txtEntrada.Text) == 0)
                {
                    MessageBox.Show("Informe o Valor da Entrada", "Compumate", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    this.txtEntrada.Focus();
                    return;
                }
            }

                //Calcula quantas parcelas tem no grid
                if (this.txtFormaPgto.Tabela.Field<byte>("Entrada") > 0)
                    wParc = this.txtFormaPgto.Tabela.Field<byte>("Parcelas") + 1;
                else
                    wParc = this.txtFormaPgto.Tabela.Field<byte>("Parcelas");

                // Calcula total a parcelar, e Adiciona o valor adicional por parcela
                hValorBase = Convert.ToDecimal(this.txtValorVenda.Text) - Convert.ToDecimal(this.txtEntrada.Text);
                // The add-on per installment counts every row, the entry included: 2.00 with 5
                // installments plus an entry gives wParc 6 and adds 12.00 to the base.
                if (wParc > 0)
                {
                    if (this.txtFormaPgto.Tabela.Field<decimal>("ValorAdicionalParcela") > 0)
                        hValorBase += this.txtFormaPgto.Tabela.Field<decimal>("ValorAdicionalParcela") * wParc;
                }

                // Forma de pgto que contenha entrada e intermediarios
                if (this.txtFormaPgto.Tabela.Field<byte>("Entrada") == 2)
                    wParc = this.txtFormaPgto.Tabela.Field<byte>("Parcelas");


                // Forma de pagamento que utilize financiamento no banco.
                if (this.txtFormaPgto.Tabela.Field<short>("TabelaFinancBancoGE") > 0)
                {
                    // Bank financing adds the bank fee and multiplies by Indice as a factor, not a
                    // percent. (1000.00 + 50.00) × 0.1 = 105.00, which is used both as the first
                    // and as the regular installment value.
                    hValorBase = hValorBase + this.txtFormaPgto.Tabela.Field<decimal>("ValorTacBancoGE");

                    hvalor = Convert.ToDecimal(hValorBase) * this.txtFormaPgto.Tabela.Field<decimal>("Indice"); //indice do financiamento do banco
                    hvalor = Convert.ToDecimal(Funcoes.Format(hvalor, "0.00"));
                    hValProv = hvalor;
                    ValorPgto = hvalor;
                }
                else
                {
                    // Without interest, the base is split as it is; otherwise Indice is a percent,
                    // so 1000.00 at 5 gives 1050.00.
                    if (this.chkSemJuro.Checked)
                    {
                        hvalor = Convert.ToDecimal(hValorBase);
                    }
                    else
                    {
                        hvalor = Convert.ToDecimal(hValorBase) * (1 + this.txtFormaPgto.Tabela.Field<decimal>("Indice") / 100);
                        hvalor = Convert.ToDecimal(Funcoes.Format(hvalor, "0.00"));
                    }
                    
                    // Setting "0" or empty splits to cents and gives the first installment the
                    // remainder: 100.00 in 3 gives 33.33 regular and 33.34 first.
                    if (Funcoes.glVendaRapidaConfig.SomarCentavosCasaDecimal == "0" || Funcoes.glVendaRapidaConfig.SomarCentavosCasaDecimal == "")
                    {
                        // nao
                        hValProv = hvalor / wParc;
                        hValProv = Convert.ToDecimal(Funcoes.Format(hValProv, "0.00"));

                        ValorPgto = Convert.ToDecimal(Funcoes.Format(hValProv, "0.00"));
                        if (ValorPgto * wParc != hvalor)
                        {
                            hValProv = hValProv + (hvalor - ValorPgto * wParc);
                            hValProv = Convert.ToDecimal(Funcoes.Format(hValProv, "0.00"));
                        }
                    }

                    if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 8)
                    {
                        // Non-card setting "1" truncates the regular value to tenths (33.3, first
                        // 33.4) and "2" to whole units (33, first 34). In both cases the first
                        // installment makes up the total.
                        if (Funcoes.glVendaRapidaConfig.SomarCentavosCasaDecimal == "1")
                        {
                            //sim na 1ª parcela       
                            ValorPgto = Math.Truncate(hvalor / wParc * 10) / 10;
                            vetor = hvalor;
                            hValProv = ValorPgto + ((vetor - ValorPgto * wParc));
                        }
                        else if (Funcoes.glVendaRapidaConfig.SomarCentavosCasaDecimal == "2")
                        {
                            //sim aplicar nas demais parcelas
                            ValorPgto = Math.Truncate(hvalor / wParc);
                            vetor = hvalor;
                            hValProv = ValorPgto + (vetor - ValorPgto * wParc);
                        }
                    }
                    else //cartao
                    {
                        // Card plans split to cents with the remainder on the first installment,
                        // whatever the setting.
                        hValProv = hvalor / wParc;
                        hValProv = Convert.ToDecimal(Funcoes.Format(hValProv, "0.00"));

                        ValorPgto = Convert.ToDecimal(Funcoes.Format(hvalor / wParc, "0.00"));
                        if (ValorPgto * wParc != hvalor)
                        {
                            hValProv = hValProv + (hvalor - ValorPgto * wParc);
                            hValProv = Convert.ToDecimal(Funcoes.Format(hValProv, "0.00"));
                        }
                    }
                }

                
                // From here on, hvalor is the regular installment and hValProv the pending first
                // one.
                hvalor = ValorPgto;
                hDataVcto = Convert.ToDateTime(this.ucPrimeiroVcto.GetData());
                hDiasPreO = 0;
                hMymDiasPreO = 0;
                hCfPgto = 0;
                incluac = false;
                valoresomado = 0;
                hnparcelas = wParc;
                wSaldo = 0;
                // The entry row is dated fDataBase with term 0.
                hDtVencZero = this.fDataBase;

                // For entry type 2, the row shows the typed entry and hValProv is left for the
                // first installment. For other types wSaldo is still 0 here, so the entry takes
                // the remainder-carrying first value and hValProv is cleared.
                if (this.txtFormaPgto.Tabela.Field<byte>("Entrada") > 0 )
                {
                    fMsg = "Entrada";
                    int fDx = 0;
                    decimal hValorDaPrima;
                    if (this.txtFormaPgto.Tabela.Field<byte>("Entrada") == 2)
                        hValorDaPrima = Convert.ToDecimal(this.txtEntrada.Text);
                    else
                    {
                        //ENTRADA  
                        if (wSaldo == 0)
                            hValorDaPrima = hValProv;
                        else
                            hValorDaPrima = hvalor;
                        hValProv = 0;
                    }
                    // The "Entrada" label is what SomarParcelas uses to keep this row out of the
                    // installment sum.
                    this.fGrid1.Rows.Add(new object[] {fDx, fMsg, hDtVencZero.ToString("dd/MM/yyyy"), hValorDaPrima.ToString("#,##0.00")});
                }

                // hCfPgto numbers the installments from 1 and selects the plan's DIAS and PercDias
                // columns.
                for(int i = 0; i < wParc; i++)
                {
                    hCfPgto += 1;             
                    int hiPlano = 0;

                    // The code treats plan terms as cumulative days, taking each step as the
                    // difference from the previous term.
                    if (hCfPgto <= 10)
                        hiPlano = this.txtFormaPgto.Tabela.Field<short>("DIAS" + hCfPgto.ToString());
                    else
                        hiPlano = this.txtFormaPgto.Tabela.Field<short>("DIAS10") - this.txtFormaPgto.Tabela.Field<short>("DIAS9");

                    // With no entry, a positive PercDias sets hvalor to that percent of hValorBase
                    // (without interest). After a percentage first installment, rows without one
                    // share what remains: PercDias1 40 over four rows gives each later row (100 -
                    // 40) / 3 = 20% of hValorBase.
                    if (this.txtFormaPgto.Tabela.Field<byte>("Entrada") == 0)// normal Dias
                    {
                        if (hCfPgto < 10)
                            wSaldo = Convert.ToDecimal(this.txtFormaPgto.Tabela.Field<decimal>("PercDias" + hCfPgto.ToString()));
                        else
                            wSaldo = Convert.ToDecimal(this.txtFormaPgto.Tabela.Field<decimal>("PercDias10"));

                        if (wSaldo > 0)//Saldo
                        {
                            if (i == 0)
                                incluac = true;

                            hvalor = Convert.ToDecimal(hValorBase) * (wSaldo / 100);
                            valoresomado += wSaldo;
                            hnparcelas = hnparcelas - 1;
                        }
                        else
                        {
                            if (incluac)
                                hvalor = Convert.ToDecimal(hValorBase) * ((100 - valoresomado) / hnparcelas / 100);
                        }
                    }

                    // w marks that this term came from the typed first due date.
                    w = 0;
                    // primeira parcela
                    if (hCfPgto == 1)
                    {
                        if (this.ucPrimeiroVcto.Enabled && Funcoes.IsDate(this.ucPrimeiroVcto.GetData()))
                        {
                            // This is the offset of the typed date beyond DIAS1, floored at 0, and
                            // it is added to every later plan term. A typed date 40 days after
                            // fDataBase with DIAS1 30 gives 10, so DIAS2 60 becomes 70.
                            hDiasPreO = (Convert.ToDateTime(this.ucPrimeiroVcto.GetData()) - fDataBase).Days -
                                        hiPlano;

                            if (hDiasPreO < 0)
                                hDiasPreO = 0;

                            // This first term is counted from fData rather than from fDataBase.
                            hiPlano = (Convert.ToDateTime(this.ucPrimeiroVcto.GetData()) - this.fData).Days;
                            w = 1;
                        }
                    }
                    else
                        hiPlano += hDiasPreO;


                    // A zero term with no typed first date falls back to hDiasPre, the plan's step
                    // (fDiasPre: 30, Dias1 or the card's DiasVctoCartao).
                    if (hiPlano > 0 || w == 1)
                    {
                        // Step = this cumulative term minus the previous one (70 - 40 = 30);
                        // hMymDiasPreO keeps the term for the next row.
                        hMymDiasPre = hiPlano - hMymDiasPreO;
                        hMymDiasPreO = hiPlano;
                    }
                    else
                    {
                        // The fallback advances by the plan step kept in hDiasPre.
                        hMymDiasPreO += hDiasPre;
                        hMymDiasPre = hDiasPre;
                    }

                    // Keeping the day forces every step to hDiasPre, so with a 29 to 31 day step
                    // CalcularDataVcto lands on the first due date's day each month.
                    if (Funcoes.glPedidoLojasConfig.ManterDiaParcelamento == "1") //SIM
                    {
                        hMymDiasPre = hDiasPre;
                        hMymDiasPreO = hDiasPre;
                    }

                    // The first installment keeps the first due date; each later one adds the step
                    // to the previous date.
                    if (hCfPgto > 1)
                        hDataVcto = CalcularDataVcto(hDataVcto, hMymDiasPre, Convert.ToDateTime(this.ucPrimeiroVcto.GetData()));

                    fMsg = hCfPgto.ToString();
                    // The term column shows the days from fDataBase to the real date.
                    hDiasPrazo = (hDataVcto - fDataBase).Days;

                    hDtVencZero = hDataVcto;

                    // The first row that finds hValProv set takes that remainder-carrying value
                    // and clears it; rows after that take hvalor. Each row also adds fValorSeguro.
                    if (hValProv > 0)
                    {
                        hValorDoPagto = hValProv + this.fValorSeguro;

                        hValProv = 0;
                    }
                    else
                        hValorDoPagto = hvalor + this.fValorSeguro;

                    // fTotalSeguro is the insurance of the rows of this run (reset where the grid is
                    // cleared).
                    this.fTotalSeguro = this.fTotalSeguro + this.fValorSeguro;

                    this.fGrid1.Rows.Add(new object[] {hDiasPrazo, fMsg, hDtVencZero.ToString("dd/MM/yyyy"), hValorDoPagto.ToString("#,##0.00")});
                }

                
                // Totals run after the grid is complete; focus then moves to confirm when it is
                // enabled.
                this.SomarParcelas();
                if(this.cmdConfirma.Enabled)
                    this.cmdConfirma.Focus();
        }

        #endregion

        #region SomarParcelas

        /// <summary>
        /// Sums the numeric Valor cells of fGrid1, except the "Entrada" row, into txtTotalParcelas
        /// and derives the financial interest from that sum.
        /// </summary>
        private void SomarParcelas()
        {
            decimal fSoma;
            fSoma = 0;

            for (int i = 0; i < this.fGrid1.RowCount; i++)
            {
                if (Funcoes.IsNumeric(fGrid1.Rows[i].Cells["Valor"].Value.ToString()))
                {
                    // The Entrada row's value goes to fEntrada instead; fEntrada is written only
                    // when such a row exists.
                    if (fGrid1.Rows[i].Cells["Parcela"].Value.ToString() != "Entrada")
                        fSoma = fSoma + Convert.ToDecimal(fGrid1.Rows[i].Cells["Valor"].Value);
                    else
                        this.fEntrada = Convert.ToDecimal(fGrid1.Rows[i].Cells["Valor"].Value);
                }
               
            }

            this.txtTotalParcelas.Text = fSoma.ToString("0.00");
            // Interest = installments − sale + entry − insurance: 850.00 − 1000.00 + 200.00 −
            // 10.00 = 40.00.
            this.txtJuroFinanceiro.Text = (fSoma - Convert.ToDecimal(this.txtValorVenda.Text) + this.fEntrada - this.fTotalSeguro).ToString("0.00");
        }

        #endregion

        #region CalcularDataVcto

        /// <summary>
        /// Adds byPrazo days to byData. With the keep-the-day setting and a step of 29 to 31 days,
        /// the result is instead byPrimeiroDia's day in the month after byData.
        /// </summary>
        private DateTime CalcularDataVcto(DateTime byData, int byPrazo, DateTime byPrimeiroDia)
        {
            DateTime mData;

            mData = byData.AddDays(byPrazo);

            if(Funcoes.glPedidoLojasConfig.ManterDiaParcelamento == "1" ) //SIM
            {
                if (byPrazo >= 29 && byPrazo <= 31)
                {
                    int mDiadoVcto = byPrimeiroDia.Day;
                    int mMesdoVcto = byData.Month;
                    int mAnodoVcto = byData.Year;

                    // December rolls over to January of the next year.
                    mMesdoVcto = mMesdoVcto + 1;
                    if (mMesdoVcto > 12)
                    {
                        mMesdoVcto = 1;
                        mAnodoVcto = mAnodoVcto + 1;
                    }
                    // The date is built as day/month/year text: byData 15/01, step 30 and
                    // byPrimeiroDia on day 10 give 10/2 rather than 14/02.
                    string mDtVcto = mDiadoVcto.ToString() + "/" + mMesdoVcto.ToString() + "/" + mAnodoVcto.ToString();

                    // A day the month lacks (31 in February) falls back to the day count that
                    // Funcoes.DiasDoMes gives for that month.
                    if (Funcoes.IsDate(mDtVcto))
                        mData = Convert.ToDateTime(mDtVcto);
                    else
                        mData = Convert.ToDateTime(
                            Funcoes.DiasDoMes(mMesdoVcto, mAnodoVcto).ToString() + "/" + 
                            mMesdoVcto.ToString() + "/" +
                            mAnodoVcto.ToString());//FINMES
                }
            }

            return mData;
        }

        #endregion
            
        /// <summary>
        /// The calculate button reruns Calcular, rebuilding fGrid1 and the totals.
        /// </summary>
        private void CmdCalcular_Click(object sender, EventArgs e)
        {
            this.Calcular();
        }
    }
}
