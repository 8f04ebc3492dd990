/*
 * Loads one sale movement, chosen by pbCtrlMov, when the form is activated, and prepares the
 * finalization screen from it. A first query reads the movement row into fTblMov, together with
 * customer, operation type, payment condition, card and covenant columns. A second batch then
 * collects a set of single values into one fTblActive row. Both rows are used to fill the freight,
 * discount or surcharge, total and payment fields, to pick a lock reason that makes the form
 * read-only, and to choose the focused control. On the editable path it can also write to the
 * database: it merges automatic entry rows, records a default payment form, or applies a credit
 * voucher.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.UserControls;
using PedidoLojas.Net.Telas;

namespace PedidoLojas.Net
{
    public partial class FrmFinalizarVenda
    {
        /// <summary>
        /// Runs in a fixed order: guard, movement query, lookup batch, field filling, total, lock
        /// check, then either the read-only setup or the editable setup. Later steps read the text
        /// boxes filled by earlier ones, so reordering them changes the results.
        /// </summary>
        private void FrmFinalizarVenda_Activated(object sender, EventArgs e)
        {
            // fAtivo makes later activations return at once. In this handler it goes back to false
            // only when the movement is not found, so the data is normally loaded once for each
            // time the form is opened.
            if (fAtivo) return;
            fAtivo = true;
            // fCarregandoValores stays true while the fields are filled. It is cleared at the end
            // of both normal branches, but not on the not-found branch or on the early return for
            // pending interest.
            fCarregandoValores = true;
            string sql;
            sql = "";
            // Returns at most one row for the movement. The ISNULL defaults give 0 or '' when the
            // customer or covenant row is missing, and ValorIR and ValorINSS always come back as
            // 0.
            sql += " SELECT Movimento.FormaPgto, Movimento.Forcli, Movimento.Controle, Movimento.PercFrete, Movimento.ValorFrete, Movimento.ValorProdutos, Movimento.ValorServicos,";
            sql += " Movimento.ValorICMSSubst, Movimento.ValorIPI, Movimento.ValorAcrescimo, Movimento.PercAcrescimo, Movimento.ValorDesconto, Movimento.PercDesconto,";
            sql += " Movimento.Representante, Movimento.ValorOutros, Movimento.Transportadora, Movimento.PlacaTransp, Movimento.TipoFretePgto, Movimento.ValorNota, Movimento.ValorPago,";
            sql += " Movimento.ValorVale, Movimento.ValorConvenio, Movimento.Observacao1, Movimento.Filial, Movimento.DataPedido, Movimento.PedidoFinalizado, Movimento.Nota,";
            sql += " Movimento.ListadePreco, Movimento.TipoOperacaoCod, Movimento.Pedido, Movimento.TotalGarantia, Movimento.ValorDevolucao, Movimento.Data, Movimento.ECF,";
            sql += " Movimento.Origem, Movimento.DataEntrega, Movimento.[DataBase], ISNULL(Movimento.ValorJuroFinanceiro, 0) AS ValorJuroFinanceiro, Movimento.Banco,";
            sql += " Movimento.Intermediador, Movimento.Convenio, 0 AS ValorIR, 0 AS ValorINSS,";
            sql += " ISNULL(Forcli.DataRevisaoCadastro, '') DataRevisaoCadastro, ISNULL(Forcli.BloquearVenda, 0) BloquearVenda, ISNULL(Forcli.RendaLiquida, 0) RendaLiquida,";
            sql += " ISNULL(Forcli.LimiteCredito, 0) LimiteCredito, ISNULL(Forcli.Banco, 0) Banco, ISNULL(Forcli.Tipo, 0) Tipo, ISNULL(Forcli.FretePerc, 0) FretePerc, ISNULL(Forcli.FreteValorFixo, 0) FreteValorFixo,";
            sql += " TipoOperacao.Nome AS TipoOperacaoNome, TipoOperacao.FormaPgto, TipoOperacao.FormaPgtoBloquear, TipoOperacao.GerarValeValorVenda, CondicoesPgto.IndiceFormaPgto, CondicoesPgto.Parcelas AS FormaPgtoParcelas,";
            sql += " ISNULL(Convenio.PercDesconto, 0) ConvenioPerc, ISNULL(Cartao.Codigo, 0) CartaoCodigo, ISNULL(Cartao.Nome, '') CartaoNome, ISNULL(Cartao.TipoCartaoDebCre, 0) AS CartaoTipoCartaoDebCre";
            sql += " FROM Movimento";
            sql += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            sql += " LEFT JOIN TipoOperacao ON Movimento.TipoOperacaoCod = TipoOperacao.Codigo";
            sql += " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
            // CondicoesPgto is joined a second time under the alias Cartao, matching only when
            // IndiceFormaPgto is 8. For any other payment condition the Cartao columns fall back
            // to their ISNULL defaults.
            sql += " LEFT JOIN CondicoesPgto AS Cartao ON Movimento.FormaPgto = Cartao.Codigo AND Cartao.IndiceFormaPgto = 8";
            sql += " LEFT JOIN Convenio ON Movimento.Convenio = Convenio.Codigo";
            sql += " WHERE Movimento.Controle = " + pbCtrlMov.ToString();
            fTblMov.OpenService(sql, "#temp", "GERAL");
            // When no row matches, the handler shows a message and clears fAtivo so the next
            // activation tries again. It also clears pbFinalizaPendente and closes the form.
            if (fTblMov.EOF)
            {
                MessageBox.Show("Ops! Movimento não encontrado !", "Vendix", MessageBoxButtons.OK);
                fAtivo = false;
                pbFinalizaPendente = false;
                Close();
            }
            else
            {
                // Builds one T-SQL batch that declares variables, sets defaults, fills them by
                // SELECTs and returns them as a single row. The defaults matter because a SELECT
                // that matches no row leaves its variable unchanged. For example, EntAjusteCtrl
                // stays 0 when there is no adjusted entry row. When several rows match, the
                // variable keeps a value from one of them.
                sql = "";
                sql += " DECLARE @TotalItens MONEY";
                sql += " DECLARE @ValorDesconto MONEY";
                sql += " DECLARE @Cartao VARCHAR(5)";
                sql += " DECLARE @CartaoNome VARCHAR(100)";
                sql += " DECLARE @CartaoTipoCartaoDebCre INT";
                sql += " DECLARE @EmpCTB INT";
                sql += " DECLARE @MovCTB FLOAT";
                sql += " DECLARE @TituloCTB FLOAT";
                sql += " DECLARE @EntAutoCtrl FLOAT";
                sql += " DECLARE @EntAutoValor FLOAT";
                sql += " DECLARE @EntAjusteCtrl FLOAT";
                sql += " DECLARE @CrtlMovPgto FLOAT";
                sql += " DECLARE @ValorDescontoItem FLOAT";
                sql += " DECLARE @ConvenioPercDesc FLOAT";
                sql += " DECLARE @TipoOperNome VARCHAR(MAX)";
                sql += " DECLARE @TipoOperFormaPgtoBloquear INT";
                sql += " DECLARE @FormaPgtoCondTipoOper INT";
                sql += " DECLARE @ValeCreditoForcli FLOAT";
                sql += " DECLARE @NaoPermitirDescontoDescricao VARCHAR(1000)";
                sql += " DECLARE @OperDescontoMaximo INT";
                sql += " SET @TotalItens = 0";
                sql += " SET @ValorDesconto = 0";
                sql += " SET @Cartao = ''";
                sql += " SET @CartaoNome = ''";
                sql += " SET @EmpCTB = 0";
                sql += " SET @MovCTB = 0";
                sql += " SET @TituloCTB = 0";
                sql += " SET @EntAutoCtrl = 0";
                sql += " SET @EntAutoValor = 0";
                sql += " SET @EntAjusteCtrl = 0";
                sql += " SET @CrtlMovPgto = 0";
                sql += " SET @ValorDescontoItem = 0";
                sql += " SET @ConvenioPercDesc = 0";
                sql += " SET @TipoOperNome = ''";
                sql += " SET @TipoOperFormaPgtoBloquear = 0";
                sql += " SET @FormaPgtoCondTipoOper = 0";
                sql += " SET @ValeCreditoForcli = 0";
                sql += " SET @NaoPermitirDescontoDescricao = ''";
                sql += " SET @OperDescontoMaximo = 0";
                // Only items with NaoPermitirDesconto = 0 count here. TotalItens is the base for
                // the percentage discount value computed further down, and a zero here disables
                // the discount fields.
                sql += " SELECT @TotalItens = ISNULL(SUM(TotalItem), 0) FROM MovimentoItem WHERE NaoPermitirDesconto = 0 AND ItemControle = " + pbCtrlMov.ToString();
                // Both variables receive the same sum of item-level discounts for this movement.
                sql += " SELECT @ValorDescontoItem = ISNULL(SUM(ValorDesconto), 0), @ValorDesconto = ISNULL(SUM(ValorDesconto), 0) FROM MovimentoItem WHERE ItemControle = " + pbCtrlMov.ToString();
                // This SELECT has no WHERE clause, so with several rows in Cartao the variables
                // take the values of one of them.
                sql += " SELECT @Cartao = ISNULL(Codigo, 'NÃO'), @CartaoNome = Nome FROM Cartao";
                sql += " SELECT @EmpCTB = Codigo FROM CTBEmpresa WHERE Codigo = 1";
                // MovCTB is non-zero when an accounting movement exists whose origin is a parcel
                // of a title tied to this movement's Controle. It is one of the inputs to the
                // accounting lock.
                sql += " SELECT @MovCTB = Controle FROM CTB0001..MovimentoCTB WHERE TabelaOrigem = 'CRP0001.DBO.TITULOPARCELAS' AND ControleOrigem IN (SELECT TituloParcelas.Controle FROM CRP0001..TituloParcelas AS TituloParcelas INNER JOIN CRP0001..Titulo AS Titulo ON TituloParcelas.ControleTitulo = Titulo.Controle AND Titulo.ControleNota = " + fTblMov.Field<double>("Controle").ToString() + ")";
                // The automatic entry and the adjusted entry are found by their ObsLivre text.
                // They are used together later, where the automatic value is folded into the
                // adjusted row.
                sql += " SELECT @EntAutoCtrl = Controle, @EntAutoValor = Valor FROM MovimentoCondicaoPgto WHERE ItemControle = " + pbCtrlMov.ToString() + " AND ObsLivre = 'Entrada Automatica'";
                sql += " SELECT @EntAjusteCtrl = Controle FROM MovimentoCondicaoPgto WHERE ItemControle = " + pbCtrlMov.ToString() + " AND ObsLivre = 'Valor Ajustado - Entrada'";
                sql += " SELECT @ConvenioPercDesc = PercDesconto FROM GERAL..Convenio WHERE Codigo = " + fTblMov.Field<double>("Convenio").ToString();
                // CrtlMovPgto is non-zero as soon as any payment row exists for the movement. It
                // decides later whether a default payment form is recorded.
                sql += " SELECT @CrtlMovPgto = Controle FROM MovimentoCondicaoPgto WHERE ItemControle = " + pbCtrlMov.ToString();
                sql += " SELECT @TipoOperNome = Nome, @TipoOperFormaPgtoBloquear = FormaPgtoBloquear FROM TipoOperacao WHERE Codigo = " + fTblMov.Field<double>("TipoOperacaoCod").ToString();
                sql += " SELECT @FormaPgtoCondTipoOper = ISNULL(FormaPgto, 0) FROM TipoOperacao WHERE FormaPgto > 0 AND Codigo = 3";
                sql += " SELECT @NaoPermitirDescontoDescricao = ISNULL(Descricao, 0) FROM MovimentoItem WHERE NaoPermitirDesconto = 1 AND ItemControle = " + pbCtrlMov.ToString();
                sql += " SELECT @OperDescontoMaximo = DescontoMaximo FROM Operador WHERE Codigo = " + Funcoes.glOperCodigo.ToString();
                // TituloCTB is set only by parcels with a non-zero NIntegracao, so it is the
                // second way the accounting lock can apply.
                sql += " SELECT @TituloCTB = ControleTitulo FROM CRP0001.DBO.TituloParcelas AS TituloParcelas";
                sql += " INNER JOIN CRP0001.DBO.Titulo AS Titulo ON TituloParcelas.ControleTitulo = Titulo.Controle AND Titulo.ControleNota = " + fTblMov.Field<double>("Controle").ToString();
                sql += " WHERE TituloParcelas.NIntegracao <> 0";
                // With a configured status above 0, vouchers whose issuing movement is in that
                // status are excluded. Otherwise every voucher of the customer with FilialRetorno
                // = 0 counts. In both cases, when ValeCreditoBloquearValeOutraFilial is "1" and an
                // operator is set, the search is limited to the current branch code.
                // ValeCreditoForcli holds the customer code, so a value above 0 means a voucher
                // was found.
                if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                {
                    sql += " SELECT @ValeCreditoForcli = ValeTroco.Forcli FROM ValeTroco";
                    sql += " LEFT JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
                    sql += " WHERE FilialRetorno = 0 AND ValeTroco.Forcli = " + fTblMov.Field<int>("ForCli").ToString() + " And ISNULL(Movimento.StatusPedido, 0) <> " + Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir).ToString();
                    if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1"
                        && Funcoes.glOperCodigo != 0)
                        sql += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");
                }
                else
                {
                    sql += " SELECT @ValeCreditoForcli = ValeTroco.Forcli FROM ValeTroco WHERE FilialRetorno = 0 AND ValeTroco.Forcli = " + fTblMov.Field<int>("ForCli").ToString();
                    if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1"
                        && Funcoes.glOperCodigo != 0)
                        sql += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");
                }
                // The final SELECT returns every variable as one row, and fTblActive.Field reads
                // the values by these aliases.
                sql += " SELECT @TotalItens AS TotalItens, @ValorDesconto AS ValorDesconto, @Cartao AS Cartao, @CartaoNome AS CartaoNome, @EmpCTB AS EmpCTB, @MovCTB AS MovCTB, @TituloCTB AS TituloCTB, @EntAutoCtrl AS EntAutoCtrl, @EntAutoValor AS EntAutoValor, @EntAjusteCtrl AS EntAjusteCtrl, @CrtlMovPgto AS CrtlMovPgto,";
                sql += " @ValorDescontoItem AS ValorDescontoItem, @ConvenioPercDesc AS ConvenioPercDesc, @TipoOperNome AS TipoOperNome, @TipoOperFormaPgtoBloquear AS TipoOperFormaPgtoBloquear, @ValeCreditoForcli AS ValeCreditoForcli,";
                sql += " @FormaPgtoCondTipoOper AS FormaPgtoCondTipoOper, @NaoPermitirDescontoDescricao AS NaoPermitirDescontoDescricao, @OperDescontoMaximo AS OperDescontoMaximo";
                fTblActive.OpenService(sql, "#temp", "GERAL");
                // The customer list button is shown only when IndiceFormaPgto is 1. In this
                // handler it is hidden again only on the read-only path.
                if (fTblMov.Field<byte>("IndiceFormaPgto") == 1) cmdListaCliente.Visible = true;
                // BloquearFreteMaisFormas set to "1" disables the freight and other-value fields.
                // The read-only path below can also disable them whatever this setting is.
                if (Funcoes.glPedidoLojasConfig.BloquearFreteMaisFormas == "1")
                {
                    cmbTipoFrete.Enabled = false;
                    txtPercFrete.Enabled = false;
                    txtFrete.Enabled = false;
                    txtValorOutros.Enabled = false;
                }
                else
                {
                    cmbTipoFrete.Enabled = true;
                    txtPercFrete.Enabled = true;
                    txtFrete.Enabled = true;
                    txtValorOutros.Enabled = true;
                }
                txtPercFrete.Text = fTblMov.Field<string>("PercFrete");
                txtFrete.Text = fTblMov.Field<string>("ValorFrete");
                AtualizarTotalProdServ();
                // A stored discount takes priority over a surcharge; the stored surcharge includes
                // the financial interest (added to the total on its own below), so 12.50 stored
                // with 2.50 interest shows 10.00.
                if (fTblMov.Field<double>("ValorDesconto") > 0)
                {
                    cmbAcreDesc.SelectedIndex = 0;
                    txtPercDesconto.Text = fTblMov.Field<string>("PercDesconto");
                    txtDescAcre.Text = fTblMov.Field<string>("ValorDesconto");
                }
                else if (fTblMov.Field<double>("ValorAcrescimo") > 0)
                {
                    cmbAcreDesc.SelectedIndex = 1;
                    txtPercDesconto.Text = fTblMov.Field<string>("PercAcrescimo");
                    txtDescAcre.Text = (fTblMov.Field<double>("ValorAcrescimo") - fTblMov.Field<double>("ValorJuroFinanceiro")).ToString();
                }
                // A covenant percentage fills an empty discount: it needs a covenant, a zero
                // discount or surcharge value, and a covenant percentage above 0. Only the
                // percentage is set here, and the value box is left as it is.
                if (fTblMov.Field<int>("Convenio") > 0 && Convert.ToDouble(txtDescAcre.Text) == 0 && fTblMov.Field<double>("ConvenioPerc") > 0)
                {
                    cmbAcreDesc.SelectedIndex = 0;
                    txtPercDesconto.Text = fTblMov.Field<string>("ConvenioPerc");
                }
                // With neither a percentage nor a value, the selector falls back to discount mode.
                if (Convert.ToDouble(txtPercDesconto.Text) == 0 && Convert.ToDouble(txtDescAcre.Text) == 0) cmbAcreDesc.SelectedIndex = 0;
                txtJurosFinanceiro.Text = fTblMov.Field<string>("ValorJuroFinanceiro");
                // fDesc0Acre1 records which mode the item rule chose: -1 for none, 0 for discount,
                // 1 for surcharge.
                fDesc0Acre1 = -1;
                // When nothing is stored and DescontoItemUtilizarDescAcre is "1",
                // DescontoAcrescimoItem is asked first for a discount percentage and then, if that
                // is zero, for a surcharge percentage. If both are zero the handler returns to
                // discount mode with -1.
                if (Convert.ToDouble(txtPercDesconto.Text) == 0 && Convert.ToDouble(txtDescAcre.Text) == 0 && Funcoes.glGERALConfig.DescontoItemUtilizarDescAcre == "1")
                {
                    fDesc0Acre1 = 0;
                    cmbAcreDesc.SelectedIndex = 0;
                    txtPercDesconto.Text = Funcoes.DescontoAcrescimoItem((int)fDesc0Acre1, fTblMov.Field<Int64>("Forcli"), fTblMov.Field<Int64>("Representante"), 0, 0, fTblMov.Field<Int64>("FormaPgto"), (int)0, "").ToString("#,##0.00");
                    if (Funcoes.CDec(txtPercDesconto.Text) == (decimal)0 && Funcoes.CDec(txtDescAcre.Text) == (decimal)0)
                    {
                        fDesc0Acre1 = 1;
                        cmbAcreDesc.SelectedIndex = 1;
                        txtPercDesconto.Text = Funcoes.DescontoAcrescimoItem((int)fDesc0Acre1, fTblMov.Field<Int64>("Forcli"), fTblMov.Field<Int64>("Representante"), 0, 0, fTblMov.Field<Int64>("FormaPgto"), (int)0, "").ToString("#,##0.00");
                        if (Funcoes.CDec(txtPercDesconto.Text) == (decimal)0)
                        {
                            fDesc0Acre1 = -1;
                            cmbAcreDesc.SelectedIndex = 0;
                        }
                    }
                    if (Convert.ToDouble(txtPercDesconto.Text) > 0)
                    {
                        // The value is taken from the discount-eligible item total. For example,
                        // TotalItens 200 at 5% gives 200 × 5 / 100 = 10.00.
                        txtDescAcre.Text = (fTblActive.Field<double>("TotalItens") * (Convert.ToDouble(txtPercDesconto.Text)) / 100).ToString("#,##0.00");
                    }
                }
                txtValorOutros.Text = fTblMov.Field<string>("ValorOutros");
                // With no freight, the freight type is index 0, or index 1 when the payment
                // condition has parcels and IndiceFormaPgto is 2, 4 or 8. With freight, the stored
                // TipoFretePgto is used as the index.
                if (Convert.ToDouble(txtFrete.Text) == 0)
                {
                    cmbTipoFrete.SelectedIndex = 0;
                    if (fTblMov.Field<int>("FormaPgtoParcelas") > 0 && (fTblMov.Field<byte>("IndiceFormaPgto") == 2 || fTblMov.Field<byte>("IndiceFormaPgto") == 4 || fTblMov.Field<byte>("IndiceFormaPgto") == 8))
                    {
                        cmbTipoFrete.SelectedIndex = 1;
                    }
                }
                else
                    cmbTipoFrete.SelectedIndex = fTblMov.Field<int>("TipoFretePgto");
                // The total is built from stored movement values, not from the text boxes:
                // products, services, other values, freight, covenant and interest. For example,
                // 100 + 10 freight + 2.50 interest = 112.50. A 10.00 discount gives 102.50, while
                // a surcharge of 10.00 (stored as 12.50, net of interest) gives 122.50, so the
                // interest is counted once.
                txtTotalVenda.Text = (fTblMov.Field<double>("ValorProdutos") + fTblMov.Field<double>("ValorServicos") + fTblMov.Field<double>("ValorOutros") + fTblMov.Field<double>("ValorFrete") + fTblMov.Field<double>("ValorConvenio") + fTblMov.Field<double>("ValorJuroFinanceiro")).ToString("#,##0.00");
                if (cmbAcreDesc.SelectedIndex == 0) txtTotalVenda.Text = (Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtDescAcre.Text)).ToString("#,##0.00");
                else txtTotalVenda.Text = (Convert.ToDouble(txtTotalVenda.Text) + Convert.ToDouble(txtDescAcre.Text)).ToString("#,##0.00");
                // lblTexto holds the lock reason, and an empty text means the movement can be
                // edited. Paid parcels are checked first, then the date limit. Within the
                // date-valid branch, an accounting message overwrites the finalized message. The
                // accounting check runs only when HabilitarTriggerFinanceiroCTB is 0 and an
                // accounting company exists.
                lblTexto.Text = "";
                if (Funcoes.JaTemPagamento(pbCtrlMov, ""))
                {
                    lblTexto.Text = "Movimento já tem parcelas pagas.";
                }
                else
                {
                    if (!Funcoes.VerificaDataBase(fTblMov.Field<int>("Filial"), 1, fTblMov.Field<string>("DataPedido"), 0))
                    {
                        lblTexto.Text = "Data Expirada para Alterações";
                    }
                    else
                    {
                        if (fTblMov.Field<int>("PedidoFinalizado") > 0) lblTexto.Text = "Movimento já Finalizado";
                        if (Funcoes.glTblEmp.Field<int>("HabilitarTriggerFinanceiroCTB") == 0)
                        {
                            if (fTblActive.Field<int>("EmpCTB") > 0)
                            {
                                if (fTblActive.Field<int>("MovCTB") > 0) lblTexto.Text = "Parcelas já estão na Contabilidade";
                                else if (fTblActive.Field<int>("TituloCTB") > 0) lblTexto.Text = "Parcelas já estão na Contabilidade";
                            }
                        }
                    }
                }

                // A lock reason, or an empty pbTipo on the quick-sale form, makes the screen
                // read-only. It disables every editing control, hides grid column 1 and the
                // item-discount marker, refreshes the grid and ends loading.
                if (lblTexto.Text != "" || pbFrmVendaRapida.pbTipo == "")
                {
                    cmbAcreDesc.Enabled = false;
                    txtDescAcre.Enabled = false;
                    txtPercDesconto.Enabled = false;
                    cmbTipoFrete.Enabled = false;
                    txtPercFrete.Enabled = false;
                    txtFrete.Enabled = false;
                    txtFormaPgto.Enabled = false;
                    cmdListaFormaPgto.Enabled = false;
                    txtValor.Enabled = false;
                    cmdAdd.Enabled = false;
                    cmdFinalizar.Enabled = false;
                    cmdValeCredito.Enabled = false;
                    imgTemDescItem.Visible = false;
                    lblTemDescItem.Visible = false;
                    txtValorOutros.Enabled = false;
                    fGrid.Columns[1].Visible = false;
                    cmdListaCliente.Visible = false;
                    AtualizarGrid();
                    fAtivo = true;
                    fCarregandoValores = false;
                    ucGrid1.Focus();
                }
                else
                {
                    // When financial interest is stored, grBox2 is moved to Top 81 and shown
                    // instead of grBox1, and add and finalize are disabled. If a finalization is
                    // pending, the handler only refreshes the grid and returns. That skips the Tag
                    // snapshots and every later step, and leaves fCarregandoValores true.
                    if (fTblMov.Field<double>("ValorJuroFinanceiro") > 0)
                    {
                        grBox2.Top = 81;
                        grBox1.Visible = false;
                        grBox2.Visible = true;
                        cmdAdd.Enabled = false;
                        cmdFinalizar.Enabled = false;
                        fGrid.Columns[1].Visible = false;
                        if (pbFinalizaPendente)
                        {
                            AtualizarGrid();
                            return;
                        }
                    }
                    // The customer's freight percentage and fixed freight fill only freight fields
                    // that are still zero, and both can apply. The total above is not recalculated
                    // from them here.
                    if (fTblMov.Field<double>("FretePerc") > 0 && Convert.ToDouble(txtPercFrete.Text) == 0)
                    {
                        txtPercFrete.Text = fTblMov.Field<string>("FretePerc");
                        txtPercFrete.Focus();
                    }
                    if (fTblMov.Field<decimal>("FreteValorFixo") > (decimal)0 && Convert.ToDecimal(txtFrete.Text) == (decimal)0)
                    {
                        txtFrete.Text = fTblMov.Field<string>("FreteValorFixo");
                    }
                    // When an adjusted entry row exists, the automatic entry value is added to it
                    // and its ObsLivre is cleared. The automatic row is then removed through the
                    // Exclusao procedure. For example, an adjusted row of 50 and an automatic row
                    // of 20 leave one row of 70. InvariantCulture keeps a decimal point in the SQL
                    // text, and each call gets its own new Guid.
                    if (fTblActive.Field<double>("EntAjusteCtrl") > 0)
                    {
                        Funcoes.ExecuteService("UPDATE MovimentoCondicaoPgto SET Valor = Valor + " + fTblActive.Field<double>("EntAutoValor").ToString(CultureInfo.InvariantCulture) + ", ObsLivre = '', DataAlt = GETDATE(), DataTransmissao = GETDATE() WHERE Controle = " + fTblActive.Field<string>("EntAjusteCtrl"), "GERAL", Guid.NewGuid());
                        Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', 'WHERE Controle = " + fTblActive.Field<string>("EntAutoCtrl") + "', 1", "GERAL", Guid.NewGuid());
                    }
                    // The Tags keep the values exactly as loaded in this pass, next to the
                    // editable text.
                    txtPercFrete.Tag = txtPercFrete.Text;
                    txtFrete.Tag = txtFrete.Text;
                    txtPercDesconto.Tag = txtPercDesconto.Text;
                    txtDescAcre.Tag = txtDescAcre.Text;
                    cmbTipoFrete.Tag = cmbTipoFrete.SelectedIndex;
                    txtTotalForma.Tag = txtTotalForma.Text;
                    txtValorOutros.Tag = txtValorOutros.Text;
                    // With no payment rows yet, a default payment form is recorded for the whole
                    // total and fRefazer is set. The movement's payment code is then put in
                    // txtFormaPgto and looked up. When payment rows already exist, the total-forms
                    // Tag is taken again after the grid refresh.
                    if (fTblActive.Field<double>("CrtlMovPgto") == 0)
                    {
                        GravarFormaPadrao(Convert.ToDouble(txtTotalVenda.Text));
                        AtualizarGrid();
                        fRefazer = true;
                        txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
                        txtFormaPgto.ProcuraCadastro();
                    }
                    else
                    {
                        AtualizarGrid();
                        txtTotalForma.Tag = txtTotalForma.Text;
                    }
                    txtValor.Text = txtTotalVenda.Text;
                    ucGrid1.Focus();
                    string sNaoSugerirValeCreditoDisponivel;
                    sNaoSugerirValeCreditoDisponivel = "";
                    // Origin 15 with this setting at "1" blocks the voucher suggestion. Otherwise
                    // a voucher is applied automatically only when all of these hold: the button
                    // is enabled, suggestions are on, the movement has no voucher yet, a customer
                    // is set and an open voucher was found.
                    if (Funcoes.glGERALConfig.FinalizarVendaNAOSugerirValeCreditoOrigemGeraNotaCupom == "1" && fTblMov.Field<int>("Origem") == 15) sNaoSugerirValeCreditoDisponivel = "NÃO Sugerir";
                    if (cmdValeCredito.Enabled && sNaoSugerirValeCreditoDisponivel == "")
                    {
                        if (Funcoes.glGERALConfig.FinalizarVendaNAOSugerirValeCreditoDisponivel == "0")
                        {
                            if (fTblMov.Field<double>("ValorVale") == 0 && fTblMov.Field<int>("ForCli") > 0)
                            {
                                if (fTblActive.Field<double>("ValeCreditoForcli") > 0) UsarValeCredito("");
                            }
                        }
                    }
                    imgTemDescItem.Visible = false;
                    lblTemDescItem.Visible = false;
                    // The item-discount marker is reset first. It is shown when items carry
                    // discounts and the discount field is visible, and fValorDescontoProdutos then
                    // takes the movement's stored discount, not the item sum.
                    fValorDescontoProdutos = 0;
                    if (fTblActive.Field<double>("ValorDesconto") > 0 && txtDescAcre.Visible)
                    {
                        imgTemDescItem.Visible = true;
                        lblTemDescItem.Visible = true;
                        fValorDescontoProdutos = fTblMov.Field<double>("ValorDesconto");
                    }
                    // Without any discount-eligible item value there is no base for a percentage,
                    // so both discount fields are disabled and lblBaseDesconto explains it.
                    if (fTblActive.Field<double>("TotalItens") == 0)
                    {
                        txtPercDesconto.Enabled = false;
                        txtDescAcre.Enabled = false;
                        lblBaseDesconto.Visible = true;
                    }
                    // Focus goes to the discount percentage when it can be edited. Otherwise it
                    // goes to the freight percentage (only when discount is hidden), then to the
                    // payment form, and finally to the grid.
                    if (txtPercDesconto.Visible)
                    {
                        if (txtPercDesconto.Enabled)
                        {
                            // The prompt appears only for a covenant movement that already has a
                            // stored discount and a covenant percentage. Answering yes replaces
                            // the percentage but not the value box.
                            if (fTblMov.Field<int>("Convenio") > 0 && fTblMov.Field<double>("ValorDesconto") > 0)
                            {
                                if (fTblActive.Field<double>("ConvenioPercDesc") > 0)
                                {
                                    if (MessageBox.Show("Convênio do Cliente possui desconto cadastrado, recalcular o desconto ? ", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        cmbAcreDesc.SelectedIndex = 0;
                                        txtPercDesconto.Text = fTblActive.Field<string>("ConvenioPercDesc");
                                    }
                                }
                            }
                            txtPercDesconto.Focus();
                        }
                        else
                        {
                            if (txtFormaPgto.Enabled) txtFormaPgto.Focus(); else ucGrid1.Focus();
                        }
                    }
                    else
                    {
                        if (txtPercFrete.Enabled && txtPercFrete.Visible) txtPercFrete.Focus();
                        else
                        {
                            if (txtFormaPgto.Enabled) txtFormaPgto.Focus(); else ucGrid1.Focus();
                        }
                    }
                    // A DiretoNosProdutos setting other than "0" or empty moves focus to the value
                    // field, which overrides the choice above.
                    if (Funcoes.glVendaRapidaConfig.DiretoNosProdutos != "0" && Funcoes.glVendaRapidaConfig.DiretoNosProdutos != "" && txtValor.Enabled) txtValor.Focus();
                    // BloqueiaDescontoFinalizar set to "1" clears and locks the discount fields,
                    // but only in discount mode. A surcharge stays editable.
                    if (Funcoes.glPedidoLojasConfig.BloqueiaDescontoFinalizar == "1" && cmbAcreDesc.SelectedIndex == 0)
                    {
                        txtPercDesconto.SetaPadrao();
                        txtDescAcre.SetaPadrao();
                        txtPercDesconto.Enabled = false;
                        txtDescAcre.Enabled = false;
                    }
                    // The operator permission check can only disable fields here, never enable
                    // them, and it is evaluated once for each field.
                    if (txtPercDesconto.Enabled)
                    {
                        txtPercDesconto.Enabled = VerificarSeOperadorPermiteAlterarPreco();
                        txtDescAcre.Enabled = VerificarSeOperadorPermiteAlterarPreco();
                    }
                    // An operation type with FormaPgtoBloquear = 1 locks payment entry, unless
                    // pbTipo is "A".
                    if (fTblMov.Field<int>("TipoOperacaoCod") > 0)
                    {
                        bool jRealizandoUpd = false;
                        if (pbFrmVendaRapida.pbTipo == "A") jRealizandoUpd = true;
                        if (fTblActive.Field<int>("TipoOperFormaPgtoBloquear") == 1 && !jRealizandoUpd)
                        {
                            txtFormaPgto.Enabled = false;
                            cmdListaFormaPgto.Enabled = false;
                            txtValor.Enabled = false;
                            cmdAdd.Enabled = false;
                        }
                    }
                    // Open vouchers are calculated only for a movement with a customer, and the
                    // loading flag is cleared as the last step.
                    if (fTblMov.Field<int>("Forcli") > 0) CalcularValeAberto(fTblMov.Field<int>("Forcli"));
                    fAtivo = true;
                    fCarregandoValores = false;
                }
            }
        }
    }
}
