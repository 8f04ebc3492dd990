/*
 * Marks rows of a customer statement for payment, keeps the selected-total labels current, spreads
 * a typed interest amount over the marked rows, filters the statement by scanned barcodes, and
 * settles marked installments with credit vouchers. The grid fGrid shows ExtratoCC rows in CRP0001
 * that belong to this form's fRandom value in IDTerminal. Marking methods change those rows in the
 * database and then reload the grid through AtualizaGrid or Consultar. LiquidarVale reads each
 * marked row, uses voucher rows from the pbTempVale table smallest first, inserts TituloParcelas
 * rows, and then calls Consultar. The fTbl recordset, the fSQL builder and the global
 * Funcoes.glSql1 are reused by several methods, so each call overwrites what an earlier one left
 * there. The CA1416 platform warning is turned off for this file and turned back on at its end.
 */
#pragma warning disable CA1416

using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;

namespace PedidoLojas.Net.Telas {
    public partial class FrmExtratoCliente : Form {
        /// <summary>
        /// Liquida o vale, aplica as baixas necessárias e atualiza o grid.
        /// </summary>
        private bool LiquidarVale()
        {
            // Reopened for every marked row, so each row sees the voucher table as earlier rows
            // left it, after their deletes and partial reductions.
            var bTemp0007 = new Recordset();
            string fNumVale = "";
            // The cash account key is "CONTACAIXA" plus the trimmed branch text, so branch "2"
            // looks up "CONTACAIXA2". The result is written as Debito on every voucher settlement
            // row.
            var bConta = Funcoes.BuscaEntradaPadrao("CONTACAIXA" + txtFilial.Text.Trim());

            // Variáveis para acumular o total liquidado
            decimal totalLiquidado = 0;
            decimal totalJuro = 0;
            string impNota = "";
            // Set after the first insert. When a later row finds the voucher table empty, this
            // flag ends the loop quietly instead of showing the "no voucher selected" error.
            bool bPago = false;

            // Processa todas as linhas do grid
            for (var i = 0; i < fGrid.RowCount; i++)
            {
                var pgtoComJuro = Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value);
                var pgtoSemJuro = Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoSemJuro"].Value);
                // Only rows marked with or without interest are settled. The other rows are
                // skipped.
                if (!pgtoComJuro && !pgtoSemJuro)
                    continue;

                var cContr = fGrid.Rows[i].Cells["Controle"];
                var cContrPar = fGrid.Rows[i].Cells["ControleTituloParcelas"];
                int iFilial = 0;
                int iTitulo = 0;
                int iForcli = 0;
                string sNome = "";
                int iParcela = 0;
                int iBancoPos = 0;
                int iSituacao = 0;

                // Definição do tipo de pagamento a partir da configuração
                int bTipoValeCred = 0;
                // An empty setting leaves type 0. The batch below still checks that whatever type
                // is used exists in TipoContas and is active.
                if (Funcoes.glGERALConfig.TipoBaixaValeCredito != "")
                    bTipoValeCred = Funcoes.CInt(Funcoes.glGERALConfig.TipoBaixaValeCredito);

                // One batch gathers every value the row needs and returns it as a single row. Each
                // variable starts at a default, so a lookup that matches nothing leaves that
                // default in place. @TipoInativo starts at -1, and the checks below read -1 as
                // "type not found".
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " DECLARE @Titulo INT";
                Funcoes.glSql1 += " DECLARE @Forcli INT";
                Funcoes.glSql1 += " DECLARE @Filial INT";
                Funcoes.glSql1 += " DECLARE @Nome VARCHAR(100)";
                Funcoes.glSql1 += " DECLARE @Parcela INT";
                Funcoes.glSql1 += " DECLARE @DataVcto DATETIME";
                Funcoes.glSql1 += " DECLARE @Portador INT";
                Funcoes.glSql1 += " DECLARE @Situacao INT";
                Funcoes.glSql1 += " DECLARE @TipoValeCredito DECIMAL";
                Funcoes.glSql1 += " DECLARE @TipoInativo INT";
                Funcoes.glSql1 += " DECLARE @Valor DECIMAL";
                Funcoes.glSql1 += " DECLARE @APagar DECIMAL";
                Funcoes.glSql1 += " DECLARE @SaldoParcela DECIMAL";
                Funcoes.glSql1 += " ";
                Funcoes.glSql1 += " SET @Titulo = 0";
                Funcoes.glSql1 += " SET @Forcli = 0";
                Funcoes.glSql1 += " SET @Filial = 0";
                Funcoes.glSql1 += " SET @Nome = ''";
                Funcoes.glSql1 += " SET @Parcela = 0";
                Funcoes.glSql1 += " SET @DataVcto = null";
                Funcoes.glSql1 += " SET @Portador = 0";
                Funcoes.glSql1 += " SET @Situacao = 0";
                Funcoes.glSql1 += " SET @TipoValeCredito = 0";
                Funcoes.glSql1 += " SET @TipoInativo = -1";
                Funcoes.glSql1 += " SET @Valor = 0";
                Funcoes.glSql1 += " SET @APagar = 0";
                Funcoes.glSql1 += " SET @SaldoParcela = 0";
                Funcoes.glSql1 += " ";
                Funcoes.glSql1 += " SELECT @Titulo = Titulo.Titulo, @Forcli = Titulo.Forcli, @Filial = Titulo.Filial, @Nome = Forcli.Nome";
                Funcoes.glSql1 += " FROM CRP0001..Titulo AS Titulo";
                Funcoes.glSql1 += " INNER JOIN Forcli ON Titulo.Forcli = Forcli.Codigo";
                Funcoes.glSql1 += " WHERE Titulo.Controle = " + cContr.Value;
                Funcoes.glSql1 += " ";
                // Only parcel rows whose TipoContas belongs to Grupo 1 are taken. If none match,
                // @Parcela stays 0, which stops the method below.
                Funcoes.glSql1 += " SELECT @Parcela = Parcela, @DataVcto = DataVcto, @Portador = Portador, @Situacao = Situacao FROM CRP0001..TituloParcelas AS TituloParcelas INNER JOIN CRP0001..TipoContas AS TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo WHERE TipoContas.Grupo = 1 AND TituloParcelas.Controle = " + cContrPar.Value + " ORDER BY TituloParcelas.Controle";
                Funcoes.glSql1 += " ";
                Funcoes.glSql1 += " SELECT @TipoInativo = Inativo FROM CRP0001..TipoContas WHERE Codigo = " + bTipoValeCred;
                Funcoes.glSql1 += " ";
                // The amount to settle is APagar from this terminal's ExtratoCC row. The row is
                // used only when APagar is positive; otherwise @APagar stays 0.
                Funcoes.glSql1 += " SELECT @Valor = Valor, @APagar = APagar, @SaldoParcela = SaldoParcela FROM CRP0001..ExtratoCC WHERE APagar > 0 AND ControleTituloParcelas = " + cContrPar.Value + " AND IDTerminal = " + fRandom;
                Funcoes.glSql1 += " ";
                Funcoes.glSql1 += " SELECT @Titulo AS Titulo, @Forcli AS Forcli, @Filial AS Filial, @Nome AS Nome, @Parcela AS Parcela, @DataVcto AS DataVcto, @Portador AS Portador, @Situacao AS Situacao, @TipoInativo AS TipoInativo, @Valor AS Valor, @APagar AS APagar, @SaldoParcela AS SaldoParcela";
                fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");

                if (fTbl.EOF)
                    continue;

                iTitulo = fTbl.Field<int>("Titulo");
                iForcli = fTbl.Field<int>("Forcli");
                iFilial = fTbl.Field<int>("Filial");
                sNome = fTbl.Field<string>("Nome");
                fNumVale += fTbl.Field<string>("Titulo") + " ";

                // Returning false here stops the whole method. Inserts already made for earlier
                // grid rows have been executed and are not undone.
                if (fTbl.Field<int>("Parcela") == 0)
                {
                    MessageBox.Show("Problema ao tentar localizar parcela !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                iParcela = fTbl.Field<int>("Parcela");
                string dVencimento = "";
                // If DataVcto is null, an empty due date is sent in the inserts and printed on the
                // receipt.
                if (!Funcoes.IsNull(fTbl.Field<DateTime>("DataVcto")))
                    dVencimento = fTbl.Field<string>("DataVcto");

                // The carrier is copied only when NAORecalcularFormaPgtoPadrao is "0" or empty.
                // Any other value sends carrier 0.
                if (Funcoes.glGERALConfig.NAORecalcularFormaPgtoPadrao == "0" ||
                        Funcoes.glGERALConfig.NAORecalcularFormaPgtoPadrao == "")
                    iBancoPos = fTbl.Field<int>("Portador");
                else
                    iBancoPos = 0;
                iSituacao = fTbl.Field<int>("Situacao");

                // -1 is the batch default, which stays when TipoContas has no row for the
                // configured type.
                if (fTbl.Field<int>("TipoInativo") == -1)
                {
                    MessageBox.Show("Tipo " + bTipoValeCred + " Inexistente !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (fTbl.Field<int>("TipoInativo") == 1)
                {
                    MessageBox.Show("Tipo " + bTipoValeCred + " Inativo !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // This is the target amount that the vouchers must cover for this installment. It
                // is lowered later if the vouchers run out first.
                var bTotalATual = fTbl.Field<decimal>("APagar");

                // Setup de totais por parcela
                var cellJuroAtraso = fGrid.Rows[i].Cells["JuroAtraso"];
                // Late interest counts only when the row is marked with interest. A row marked
                // without interest uses 0.
                var valorJuro = Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value)
                    ? Funcoes.CDec(cellJuroAtraso.Value.ToString())
                    : 0;

                // Percorre as linhas da temporária de vale crédito
                var bValRest = 0m;
                // Vouchers are read in ascending value order, so the smallest ones are used up
                // first.
                bTemp0007.OpenService(
                    $"SELECT * FROM {pbTempVale} ORDER BY Valor",
                    pbTempVale,
                    "GERAL"
                );

                // An empty voucher table after some payment has been made ends the loop over the
                // rows. Any marked rows still left are not settled. An empty table before any
                // payment is an error.
                if (bTemp0007.EOF)
                {
                    if (bPago)
                        break;
                    MessageBox.Show("Nenhum Vale Selecionado !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                bTemp0007.MoveFirst();
                while (!bTemp0007.EOF)
                {
                    // Preenche os parâmetros da movimentação
                    fSQL.Clear();
                    fSQL.Add("ControleTitulo", cContr.Value.ToString(), false);
                    fSQL.Add("Parcela", iParcela);
                    fSQL.Add("Tipo", bTipoValeCred);

                    // bValRest is the running sum of voucher values for this installment. Example:
                    // APagar 100 with vouchers 30, 50 and 80. The sum goes 30, then 80 (both
                    // vouchers deleted, full value used), then 160.
                    bValRest += bTemp0007.Field<decimal>("Valor");
                    decimal bValorAcum;
                    if (bValRest > bTotalATual)
                    {
                        // When a voucher overshoots, only the part still missing is used. In the
                        // example that is 100 - (160 - 80) = 20. The voucher row is then reduced
                        // to the excess, 160 - 100 = 60, for the next installment.
                        bValorAcum = bTotalATual - (bValRest - bTemp0007.Field<decimal>("Valor"));
                        // InvariantCulture keeps a dot as the decimal separator inside the SQL
                        // text, whatever the current culture is.
                        Funcoes.ExecuteService(
                            $"UPDATE {pbTempVale} SET Valor = {(bValRest - bTotalATual).ToString(CultureInfo.InvariantCulture)} WHERE NumVale = {bTemp0007.Field<int>("NumVale")}",
                            "GERAL", Guid.NewGuid()
                        );
                    }
                    else
                    {
                        // A voucher that fits entirely within the target is removed from the temp
                        // table and used at its full value.
                        Funcoes.ExecuteService(
                            $"DELETE FROM {pbTempVale} WHERE NumVale = {bTemp0007.Field<int>("NumVale")}",
                            "GERAL", Guid.NewGuid()
                        );
                        bValorAcum = bTemp0007.Field<decimal>("Valor");
                    }

                    fSQL.Add("Valor", bValorAcum);
                    fSQL.Add("DataVcto", dVencimento, false);
                    fSQL.Add("Data", DateTime.Now.ToString("dd/MM/yyyy"), false);
                    fSQL.Add("Portador", iBancoPos);
                    fSQL.Add("Situacao", iSituacao);
                    fSQL.Add("FilialOrigem", fFilialPadrao);
                    fSQL.Add("Debito", bConta, false);
                    fSQL.Add("ECF", Funcoes.glTermECF);
                    fSQL.Add("Terminal", Funcoes.glTerminalCodigo);

                    // The comment and ControleOrigemParcela both record the voucher number,
                    // linking the inserted parcel to the voucher that paid it.
                    fSQL.Add("Comentario", "LIQUIDADO POR VALE CREDITO NUM " + bTemp0007.Field<string>("NumVale"), false);
                    fSQL.Add("ControleOrigemParcela", bTemp0007.Field<int>("NumVale"));
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    // fSQL.Insert quotes text values. The Replace on the insert below strips the
                    // quotes, so the statement carries the bare @Controle token instead of a
                    // string literal.
                    fSQL.Add("Controle", "@Controle", false);

                    Funcoes.ExecuteServiceID(
                        "INSERT INTO TituloParcelas " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"),
                        "CRP0001", Guid.NewGuid()
                    );
                    bPago = true;

                    // An overshoot means this installment is fully covered. The reduced voucher is
                    // kept for the next grid row.
                    if (bValRest > bTotalATual)
                        break;
                    bTemp0007.MoveNext();
                }
                // If the vouchers ran out first, the settled amount drops to what was actually
                // applied. Example: APagar 100 with vouchers totalling 70 gives 70. The interest
                // and the receipt below use this figure.
                if (bValRest < bTotalATual)
                    bTotalATual = bValRest;


                // ------------------ Abate os Juros Atraso ------------------
                decimal valorJuroRest = 0m;
                // When TipoJuroAberto is set, any interest above the amount applied is kept open
                // as a separate entry. Example: interest 30 and applied 20 leave 10 open.
                if (Funcoes.CInt(Funcoes.glGERALConfig.TipoJuroAberto) > 0)
                {
                    // Se o juro for maior que o valor, calcula o restante
                    if (valorJuro > bTotalATual)
                        valorJuroRest = valorJuro - bTotalATual;
                }

                // Se for juro maior que zero, registra a parcela de juro
                if (valorJuro > 0)
                {
                    fSQL.Clear();
                    fSQL.Add("ControleTitulo", cContr.Value.ToString(), false);
                    fSQL.Add("Parcela", iParcela);
                    // Tipo starts as 65. A voucher setting of "67" adds Tipo 71, and a setting of
                    // "62" adds Tipo 68.
                    fSQL.Add("Tipo", 65); // tipo padrão para juro
                    if (Funcoes.glGERALConfig.TipoBaixaValeCredito == "67")
                        fSQL.Add("Tipo", 71);
                    if (Funcoes.glGERALConfig.TipoBaixaValeCredito == "62")
                        fSQL.Add("Tipo", 68);
                    // Without an open remainder, the whole interest is recorded. Otherwise the
                    // interest row is capped at the applied amount, so interest 30 with 20 applied
                    // gives a 20 row here and a 10 row below.
                    if (valorJuroRest == 0)
                        fSQL.Add("Valor", valorJuro);
                    else
                        fSQL.Add("Valor", bTotalATual);
                    fSQL.Add("DataVcto", dVencimento, false);
                    fSQL.Add("Data", DateTime.Now.ToString("dd/MM/yyyy"), false);
                    fSQL.Add("Portador", iBancoPos);
                    fSQL.Add("Situacao", iSituacao);
                    fSQL.Add("FilialOrigem", fFilialPadrao);
                    // Interest rows post to the interest account as Credito, while voucher rows
                    // post the cash account as Debito.
                    fSQL.Add("Credito", fContaJuroR);
                    fSQL.Add("ECF", Funcoes.glTermECF);
                    fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    fSQL.Add("Controle", "@Controle", false);

                    Funcoes.ExecuteServiceID(
                        "INSERT INTO TituloParcelas " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());

                    // The second insert reuses the fields just built and adds Tipo, Valor and
                    // Comentario again for the open-interest entry.
                    if (valorJuroRest > 0)
                    {
                        fSQL.Add("Tipo", Funcoes.glGERALConfig.TipoJuroAberto, false);
                        fSQL.Add("Valor", valorJuroRest);
                        fSQL.Add("Comentario", "Juros calculados ate o dia " + DateTime.Now.ToString("dd/MM/yyyy"), false);
                        Funcoes.ExecuteServiceID(
                            "INSERT INTO TituloParcelas " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());
                    }
                }

                // Agrega os totais para impressão de comprovante
                if (cmbRecPag.Text == "Receber")
                {
                    totalLiquidado += bTotalATual;
                    totalJuro += valorJuro;

                    // Imprime o comprovante não fiscal referente ao pagamento da parcela
                    Funcoes.ImprimirComprovantePgtoNaoFiscal(
                        iFilial,
                        bTotalATual,
                        iTitulo,
                        iParcela,
                        iForcli,
                        sNome,
                        DateTime.Now.ToString("dd/MM/yyyy"),
                        dVencimento,
                        valorJuro,
                        0,
                        "",
                        ""
                    );

                    // Monta a string para o comprovante geral
                    impNota += $"Titulo....: {iTitulo}/{iParcela}    Filial: {iFilial}" + Environment.NewLine;
                    impNota += $"Data Vcto.: {dVencimento}" + Environment.NewLine;
                    impNota += $"Data Pgto.: {DateTime.Now.ToString("dd/MM/yyyy")}" + Environment.NewLine;
                    impNota += $"Valor Pago: {bTotalATual.ToString("#,##0.00")}" + Environment.NewLine;
                    impNota += new string('-', 40) + Environment.NewLine;
                }
            }

            // Limpa variáveis globais e atualiza o grid
            Funcoes.glNumValesUtilizados = "";
            Consultar();
            return true;
        }

        /// <summary>
        /// Looks up the sales movement linked to the current row's title through
        /// Titulo.ControleNota. If one exists, it hands that movement's control to the quick-sale
        /// form, opens that form if it is hidden, and closes this one. If none exists, nothing
        /// happens.
        /// </summary>
        private void CmdMovimento_Click(object sender, EventArgs e) {
            var txtControle = fGrid.Rows[fGrid.CurrentRow.Index].Cells["Controle"];

            // Monta o SQL para buscar o movimento vinculado ao título selecionado
            fTbl.OpenService(
                "SELECT Movimento.Controle, Movimento.Nivel FROM Titulo INNER JOIN GERAL..Movimento AS Movimento ON Titulo.ControleNota = Movimento.Controle WHERE Titulo.Controle = " +
                txtControle.Value, "Titulo", "CRP0001");

            if (!fTbl.EOF) {
                // Variável do form de venda rápida, repasse do controle; aberto do menu, abre a venda rápida
                pbVendaRapida = pbVendaRapida ?? new FrmVendaRapida();
                pbVendaRapida.pbCtrlMovExtratoCliente = fTbl.Field<string>("Controle");
                if (!pbVendaRapida.Visible) ((FrmPrincipal)Funcoes.glPrincipal).AbrirAjustarFormulario(pbVendaRapida, "Venda Rápida", 0, "");
                Close();
            }
        }

        /// <summary>
        /// Rebuilds the total and the row count from the grid. A row marked with interest adds its
        /// full SaldoParcela. A row marked without interest adds SaldoParcela minus JuroAtraso.
        /// Example: saldo 110 and interest 10 add 110 or 100.
        /// </summary>
        private void UpdateTotal() {
            decimal total = 0;
            var count = 0;
            foreach (DataGridViewRow row in fGrid.Rows)
            {
                // DBNull cells are treated as unmarked before Convert.ToBoolean is called.
                var comJuro = row.Cells["PgtoComJuro"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["PgtoComJuro"].Value);
                var semJuro = row.Cells["PgtoSemJuro"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["PgtoSemJuro"].Value);

                var saldoCell = row.Cells["SaldoParcela"];
                var jurosCell = row.Cells["JuroAtraso"];

                // PgtoComJuro: soma o saldo total
                if (comJuro)
                {
                    // A saldo that cannot be parsed in the current culture is skipped and not
                    // counted.
                    if (decimal.TryParse(saldoCell.Value?.ToString(), out var saldo))
                    {
                        total += saldo;
                        count++;
                    }
                }
                // PgtoSemJuro: soma saldo - juros
                else
                {
                    if (semJuro)
                    {
                        // When operators may not settle without interest, every such row opens the
                        // password dialog. This form is passed to the dialog, and pbRespSenha is
                        // read after it closes. A denial returns before the labels are updated, so
                        // they keep their old text.
                        if (fNaoPermitirLiquidacaoSemJuros)
                        {
                            MessageBox.Show("Operador não tem permissão para liquidar sem juros !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            var fSenha = new FrmSenha();

                            fSenha.pbTitulo = "Permissão para Liquidar";
                            fSenha.pbOperacao = "LIQUIDAR SEM JUROS";
                            fSenha.pbFormOrigemDescricao = "ExtratoCliente";

                            fSenha.pbFrmExtratoCliente = this; // Passa a referência do formulário principal para o formulário Senha !
                            fSenha.ShowDialog();

                            if (!pbRespSenha) {
                                MessageBox.Show("Operador não tem acesso a esta função !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            total += Funcoes.CDec(saldoCell.Value.ToString()) - Funcoes.CDec(jurosCell.Value.ToString());
                            count++;
                        }
                        else
                        {
                            total += Funcoes.CDec(saldoCell.Value.ToString()) - Funcoes.CDec(jurosCell.Value.ToString());
                            count++;
                        }
                    }
                }
            }

            // The currency format follows the current culture. GridValorAlterado shows the same
            // kind of total as a plain number instead.
            lblTotalLiquidar.Text = string.Format("{0:C}", total);
            lblTotalLiquidar.Refresh();

            lblSel.Text = "Sel. " + count + " registros.";
            lblSel.Refresh();
        }

        /// <summary>
        /// Works like UpdateTotal, but "with interest" wins when both flags are set. It clears the
        /// "without interest" cell on that row, so the two flags stay exclusive.
        /// </summary>
        private void GridValorAlterado() {
            decimal bTotal = 0;
            var i = 0;
            for (var n = 0; n < fGrid.RowCount; n++)
            {
                var cellSaldoParcela = fGrid.Rows[n].Cells["SaldoParcela"];
                var cellJuroAtraso = fGrid.Rows[n].Cells["JuroAtraso"];
                var cellPgtoComJuro = fGrid.Rows[n].Cells["PgtoComJuro"];
                var cellPgtoSemJuro = fGrid.Rows[n].Cells["PgtoSemJuro"];

                if (Convert.ToBoolean(cellPgtoComJuro.Value))
                {
                    bTotal += Convert.ToDecimal(cellSaldoParcela.Value);
                    cellPgtoSemJuro.Value = false;
                    i += 1;
                }
                else if (Convert.ToBoolean(cellPgtoSemJuro.Value))
                {
                    if (fNaoPermitirLiquidacaoSemJuros)
                    {
                        MessageBox.Show("Operador não tem permissão para liquidar sem juros !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        var fSenha = new FrmSenha();

                        fSenha.pbTitulo = "Permissão para Liquidar";
                        fSenha.pbOperacao = "LIQUIDAR SEM JUROS";
                        fSenha.pbFormOrigemDescricao = "ExtratoCliente";

                        fSenha.pbFrmExtratoCliente = this; // Passa a referência do formulário principal para o formulário Senha !
                        fSenha.ShowDialog();
                        if (!pbRespSenha) {
                            MessageBox.Show("Operador não tem acesso a esta função !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        bTotal += Funcoes.CDec(cellSaldoParcela.Value.ToString()) - Funcoes.CDec(cellJuroAtraso.Value.ToString());
                        i += 1;
                    }
                    else
                    {
                        bTotal += Funcoes.CDec(cellSaldoParcela.Value.ToString()) - Funcoes.CDec(cellJuroAtraso.Value.ToString());
                        i += 1;
                    }
                }
            }

            lblTotalLiquidar.Text = bTotal.ToString("#,###,##0.00");
            lblTotalLiquidar.Refresh();
            lblSel.Text = "Sel. " + i + " registros.";
            lblSel.Refresh();
        }


        /// <summary>
        /// Spreads a typed interest amount over the rows marked with interest, in proportion to
        /// each row's principal (SaldoParcela minus JuroAtraso). Each share is rounded to cents,
        /// and the row at RecordCount - 1 takes the rounding remainder. Example: 10 over three rows
        /// of 100 gives 3.33, 3.33 and 3.34.
        /// </summary>
        private void CmdRatearJuro_Click(object sender, EventArgs e) {
            // Solicita o valor a ser rateado
            var bValRateio = Interaction.InputBox("Valor Juro a ser rateado entre os titulos marcados para pagamento", "Ratear Juro", "", -1, -1);

            // Cancelamento: retorna
            if (!Funcoes.IsNumeric(bValRateio))
                return;

            // Atualiza o grid antes de processar
            fGrid.Update();

            // Calcula o total sem juros dos titulos marcados
            decimal totalJuros = 0m;

            // ISNULL makes the sum 0 when no row is marked. Despite its alias, the sum leaves the
            // current interest out.
            fTbl.OpenService("SELECT ISNULL(SUM(SaldoParcela - JuroAtraso), 0) AS TotalComJuros FROM ExtratoCC WHERE PgtoComJuro > 0 AND IDTerminal = " + fRandom,
                "ExtratoCC", "CRP0001");
            if (!fTbl.EOF)
                totalJuros = fTbl.Field<decimal>("TotalComJuros");

            fTbl.OpenService("SELECT * FROM ExtratoCC WHERE PgtoComJuro > 0 AND IDTerminal = " + fRandom + " ORDER BY DataVcto",
                "ExtratoCC", "CRP0001");
            if (fTbl.EOF) {
                MessageBox.Show("Nenhum titulo marcado para pagamento !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            decimal totalTemporario = 0m;
            fTbl.MoveFirst();
            while (!fTbl.EOF)
            {
                // Calcula a proporção do juro do registro
                decimal relativo = (fTbl.Field<decimal>("SaldoParcela") - fTbl.Field<decimal>("JuroAtraso")) / totalJuros;
                // The share is rounded to two decimals by formatting it and converting it back.
                // Both steps use the current culture.
                decimal novoJuro = Convert.ToDecimal((Convert.ToDecimal(bValRateio) * relativo).ToString("0.00"));
                totalTemporario += novoJuro;

                // Rounding remainders build up in totalTemporario. This row adds what is missing,
                // so the shares always add up to the typed amount.
                if (fTbl.AbsolutePosition == fTbl.RecordCount - 1)
                    novoJuro += Convert.ToDecimal(bValRateio) - totalTemporario;

                fSQL.Clear();
                // The old interest is replaced, not added to: the new saldo is the principal plus
                // the new interest.
                fSQL.Add("SaldoParcela", fTbl.Field<decimal>("SaldoParcela") - fTbl.Field<decimal>("JuroAtraso") + novoJuro);
                fSQL.Add("JuroAtraso", novoJuro);

                Funcoes.ExecuteService("UPDATE ExtratoCC " + fSQL.Update(false) + " WHERE AutoNumero = " + fTbl.Field<string>("AutoNumero"), "CRP0001", Guid.NewGuid());

                fTbl.MoveNext();
            }

            // Reloads the grid first, so that GridValorAlterado recomputes the labels from the
            // updated rows.
            AtualizaGrid();
            GridValorAlterado();
        }

        /// <summary>
        /// Finds the customer behind the scanned installments. pbForcliBarra is set only when every
        /// scanned control belongs to one customer. No barcodes, or several customers, leave it at
        /// 0.
        /// </summary>
        private void BuscarForcliBarra() {
            pbForcliBarra = 0;
            if (pbConsultaBarra == "")
                return;

            fTbl.OpenService(
                $"SELECT DISTINCT Forcli FROM Titulo WHERE Controle IN (SELECT ControleTitulo FROM TituloParcelas WHERE Controle IN ({pbConsultaBarra}))",
                "Titulo", "CRP0001");

            if (!fTbl.EOF) {
                if (fTbl.RecordCount == 1)
                    pbForcliBarra = fTbl.Field<int>("Forcli");
            }
        }

        private void TxtBarra_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                AdicionarBarra();
            }
        }

        /// <summary>
        /// Adds a scanned installment control to the comma list pbConsultaBarra and requeries.
        /// NumberStyles.None accepts digits only, with no sign, spaces or separators. Installments
        /// that are already settled are rejected.
        /// </summary>
        private void AdicionarBarra() {
            txtBarra.Text = txtBarra.Text.Trim();
            if (txtBarra.Text.Trim() != "") {
                if (Funcoes.IsNumeric(txtBarra.Text.Trim()) &&
                    long.TryParse(txtBarra.Text, NumberStyles.None, CultureInfo.InvariantCulture, out _)) {
                    if (!BarraLiquidada(txtBarra.Text, true)) {
                        if (pbConsultaBarra == "") {
                            pbConsultaBarra = txtBarra.Text;
                            txtBarra.Text = "";
                            Consultar();
                        }
                        else {
                            // Duplicates are caught by four checks: equal to the whole list, the
                            // first entry, the last entry, or a middle entry. Example: in
                            // "12,34,56", 12 matches the start, 56 the end, and 34 the ",34,"
                            // search.
                            if (txtBarra.Text != pbConsultaBarra && !pbConsultaBarra.StartsWith(txtBarra.Text + ",", StringComparison.Ordinal) &&
                                Strings.Right(pbConsultaBarra, ("," + txtBarra.Text).ToString().Length) != "," + txtBarra.Text) {
                                if (Strings.InStr(pbConsultaBarra, "," + txtBarra.Text + ",", CompareMethod.Binary) == 0) {
                                    pbConsultaBarra = pbConsultaBarra + "," + txtBarra.Text;
                                    txtBarra.Text = "";
                                    Consultar();
                                }
                            }
                        }
                    }
                }
            }

            // The box is cleared in every case, including rejected, duplicate and settled scans.
            txtBarra.Text = "";
        }

        /// <summary>
        /// Adds up Valor times TipoAcao over every parcel row with the same title and parcel number
        /// as the scanned control, limited to the receive/pay side chosen in the combo. A sum of
        /// zero or less counts as settled only when the message is shown. With byExibirMensagem
        /// false, the method returns false.
        /// </summary>
        private bool BarraLiquidada(string byBarra, bool byExibirMensagem) {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT SUM(TituloParcelas.Valor * (TipoAcao)) AS SaldoAPagar";
            Funcoes.glSql1 += " FROM TipoContas";
            Funcoes.glSql1 += " INNER JOIN TituloParcelas ON TipoContas.Codigo = TituloParcelas.Tipo";
            Funcoes.glSql1 += " INNER JOIN Titulo ON Titulo.Controle = TituloParcelas.ControleTitulo";
            Funcoes.glSql1 += " WHERE Titulo.RecPag = " + cmbRecPag.SelectedIndex;
            Funcoes.glSql1 += " AND TituloParcelas.ControleTitulo IN (SELECT ControleTitulo FROM TituloParcelas WHERE Controle =  " + byBarra + ")";
            Funcoes.glSql1 += " AND TituloParcelas.Parcela IN (SELECT Parcela FROM TituloParcelas WHERE Controle = " + byBarra + ")";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");

            if (!fTbl.EOF) {
                if (fTbl.Field<int>("SaldoAPagar") <= 0) {
                    if (byExibirMensagem) {
                        // Cancel shows the warning again. Only OK gets out of the loop.
                        while (MessageBox.Show("Barra bipada já esta Liquidada !", "Atenção", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button2) != DialogResult.OK) { }

                        txtBarra.Focus();
                        return true;
                    }
                }
            }
            return false;
        }

        private void CmdNenhum_Click(object sender, EventArgs e) {
            DesmarcarTodos();
        }

        /// <summary>
        /// Clears both payment flags and APagar on this terminal's rows, resets the labels, and
        /// reloads the grid.
        /// </summary>
        private void DesmarcarTodos() {
            // Desmarca todos os registros do terminal
            Funcoes.ExecuteService("UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 0 WHERE IDterminal = " + fRandom,
                "CRP0001", Guid.NewGuid());

            lblTotalLiquidar.Text = "0,00";
            lblSel.Text = "";

            AtualizaGrid();
        }

        //CmdTodos.Click
        private async void CmdTodos_Click(object sender, EventArgs e) {
            // Task.Run hands the work straight back to the UI thread through Invoke. The UI work
            // therefore runs on the UI thread, while this handler awaits it.
            await Task.Run(() => MarcarTodos());
        }

        private void MarcarTodos() {
            this.Invoke((Action)(() => {
                var fTempConfig = new Recordset();
                // Interest applies when the company's monthly rate is positive, or when any
                // JurosMulta row has a positive percentage.
                fComJuro = false;

                if (Funcoes.glTblEmp.Field<int>("TaxaJuroMensal") > 0)
                    fComJuro = true;
                else {
                    fTempConfig.OpenService("SELECT Controle FROM JurosMulta WHERE PercJuros > 0", "JurosMulta", "GERAL");
                    if (!fTempConfig.EOF)
                        fComJuro = true;
                }
                // Garante que o WinForm será ativado e trazido para o topo
                var Mensagem = DialogResult.None;

                // The operator is asked only when interest applies and settling without interest
                // is allowed. Otherwise Mensagem stays None, and the interest decision is kept.
                if (fComJuro) {
                    if (!fNaoPermitirLiquidacaoSemJuros) {
                        this.BringToFront();
                        this.Focus();
                        Mensagem = MessageBox.Show(this, "Considerar o Juro por Atraso ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                }
                if (Mensagem == DialogResult.No)
                    fComJuro = false;

                if (fComJuro) {
                    // Only rows with a positive balance are marked, and APagar is reset to 0 on
                    // those rows.
                    Funcoes.ExecuteService("UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 1, PgtoSemJuro = 0 WHERE SaldoParcela > 0 AND IDTerminal = " + fRandom, "CRP0001", Guid.NewGuid());

                    // Recupera o total e a quantidade de registros
                    fTempConfig.OpenService("SELECT ISNULL(SUM(SaldoParcela), 0) AS Valor, (SELECT COUNT(*) FROM ExtratoCC WHERE IDTerminal = " + fRandom + ") AS Reg FROM ExtratoCC WHERE IDTerminal = " + fRandom, "ExtratoCC", "CRP0001");
                }
                else {
                    Funcoes.ExecuteService("UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 1 WHERE SaldoParcela > 0 AND IDTerminal = " + fRandom, "CRP0001", Guid.NewGuid());

                    // Recupera o total e a quantidade de registros
                    fTempConfig.OpenService("SELECT ISNULL(SUM(SaldoParcela - JuroAtraso), 0) AS Valor, (SELECT COUNT(*) FROM ExtratoCC WHERE IDTerminal = " + fRandom + ") AS Reg FROM ExtratoCC WHERE IDTerminal = " + fRandom, "ExtratoCC", "CRP0001");

                }

                if (!fTempConfig.BOF) {
                    lblTotalLiquidar.Text = fTempConfig.Field<decimal>("Valor").ToString("#,###,##0.00");
                    lblTotalLiquidar.Refresh();
                    // Reg is read as a decimal and shown as the number of selected rows.
                    lblSel.Text = "Sel. " + fTempConfig.Field<decimal>("Reg") + " registros.";
                    lblSel.Refresh();
                }
                AtualizaGrid();
                this.Refresh();
            }));
        }
    }
}
#pragma warning restore
