/*
 * Handles the quick-sale order form's command actions: changing an order's status, printing,
 * editing an item, releasing a locked order and the NFC-e menu (view, print, cancel, status). Each
 * handler reads the current order from the shared recordset fTblMov, keyed by pbCtrlMovimento. It
 * writes through SQL text and stored procedures sent with Funcoes.ExecuteService, then reloads the
 * form with AtualizarDadosPedido or the totals methods. Child dialogs receive a reference to this
 * form and report back through its public fields, such as pbStatusPedido or pbRespSenha. The code
 * reads those fields only after ShowDialog returns. The helper recordsets fTbl and fTbl2 and the
 * global Funcoes.glSql1 are reused by several methods, so each query overwrites what the previous
 * one left there.
 */
namespace PedidoLojas.Net.Telas
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using ExtensionMethods;
    using System.ServiceModel;
    using CentralDranolixCS.net;
    using System.Security.Cryptography;
    using static PedidoLojas.Net.Funcoes;

    public partial class FrmVendaRapida : System.Windows.Forms.Form
    {
        /// <summary>
        /// Changes the order's status through FrmStatusPedido, then applies the side effects of the
        /// new status: checking the installments, blocking or warning about existing bills and
        /// invoices, writing history, and removing or regenerating receivable titles. The button
        /// stays disabled for the whole run, and every exit path turns it back on.
        /// </summary>
        private void CmdStatusPedido_Click(System.Object sender, System.EventArgs e)
        {
            // Tabela serves only as a column/value builder. Its Insert/Update output is spliced
            // into SQL text and is never opened.
            CentralDranolixCS.net.Recordset Tabela = new Recordset();

            cmdStatusPedido.Enabled = false;

            // Three guards run before the dialog opens: an unfinished order when the config
            // requires finalization ("1"), an order still being edited (pbTipo not empty) and an
            // empty recordset.
            if (fTblMov.Field<int>("PedidoFinalizado") == 0 && Funcoes.glPedidoLojasConfig.AlteraStatusPedidoFinalizado == "1")
            {
                MessageBox.Show("Necessário FINALIZAR pedido !", "Pedido Lojas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmdStatusPedido.Enabled = true;
                return;
            }
            else if (pbTipo != "")
            {
                MessageBox.Show("Necessário SALVAR pedido !", "Pedido Lojas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmdStatusPedido.Enabled = true;
                return;
            }
            else if (fTblMov.EOF == true) { cmdStatusPedido.Enabled = true; return; }
            else
            {
                // The original status code and its type are captured before the dialog opens,
                // because the dialog can replace pbStatusPedido and the later branches depend on
                // the previous type (3 or 6).
                int byStatusPedidoOrigem = fTblMov.Field<int>("StatusPedido");
                int byStatusTipoOrigem = fTblMov.Field<int>("StatusPedidoTipo");
                pbStatusPedido = fTblMov.Field<int>("StatusPedido");


                FrmStatusPedido StatusPedido = new FrmStatusPedido();
                StatusPedido.pbCtrlMov = pbCtrlMovimento;
                StatusPedido.pbStatusOrigem = fTblMov.Field<int>("StatusPedido");
                StatusPedido.pbFrmVendaRapida = this;
                // A change is seen only if the dialog writes a new code into pbStatusPedido
                // through the form reference it was given; otherwise the whole block is skipped
                // and the form is simply refreshed.
                StatusPedido.ShowDialog();

                int iStatusPedidoTipo = 0;
                if (byStatusPedidoOrigem != pbStatusPedido)
                {
                    // If the status code is not found, iStatusPedidoTipo stays 0, so neither the
                    // type 2 check nor the type 3 removal runs.
                    fTbl2.OpenService($"SELECT Tipo, NaoCriarTitulo, Nome FROM StatusPedido WHERE Codigo = {pbStatusPedido}", "StatusPedido", "GERAL");
                    if (fTbl2.EOF == false) iStatusPedidoTipo = fTbl2.Field<int>("Tipo");

                    if (iStatusPedidoTipo == 2)
                    {
                        // Type 2 statuses compare the installment total with the order total. A
                        // total of 0 means no installments and skips the check. Example:
                        // ValorTotal 300 and installments 250 show the prompt; installments 300 or
                        // 0 do not.
                        decimal dcValorParcelamento = RetornaTotalParcelamentoPedido(pbCtrlMovimento);
                        decimal dcValorNota = fTblMov.Field<decimal>("ValorTotal");
                        if (dcValorParcelamento > 0 && dcValorParcelamento != dcValorNota)
                        {
                            if (MessageBox.Show("Valor do parcelamento não confere com o valor da nota. Continuar Assim Mesmo ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                cmdStatusPedido.Enabled = true;
                                return;
                            }
                            else
                            {
                                Tabela.Clear();
                                // Formatting Now as dd/MM/yyyy and parsing it back with the
                                // current culture drops the time of day, so only the date is
                                // stored.
                                Tabela.Add("Data", Convert.ToDateTime(System.DateTime.Now.ToString("dd/MM/yyyy")));
                                Tabela.Add("Obs", "Parcelamento não confere com valor da nota (nota=" + fTblMov.Field<string>("Nota") + ")(controle=" + pbCtrlMovimento.ToString() + ") (valornota=" + dcValorNota + ") (valortitulos=" + dcValorParcelamento + ") Status Pedido", false);
                                Funcoes.glCommander.AtribuirDataOperador(Tabela);
                                // Choosing Yes leaves a log row recording the note number, the
                                // control, both amounts and this screen. The status change then
                                // goes ahead.
                                Funcoes.ExecuteService("INSERT INTO LogCompumate " + Tabela.Insert(false), "GERAL", Guid.NewGuid());
                            }
                        }
                    }

                    //Quando o novo status é Não Criar Título e já existem registro
                    //nas tabelas MovtoBancoTitulos e Titulo, bloqueia a alteração
                    if (fTbl2.Field<int>("NaoCriarTitulo") == 1)
                    {
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 += " SELECT Titulo.Titulo FROM MovtoBancoTitulos";
                        Funcoes.glSql1 += " INNER JOIN movtobanco on MovtoBancoTitulos.Codigo = MovtoBanco.Codigo";
                        Funcoes.glSql1 += " INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON MovtoBancoTitulos.ControleParcela = TituloParcelas.Controle";
                        Funcoes.glSql1 += " INNER JOIN CRP0001..Titulo AS Titulo ON Titulo.Controle = TituloParcelas.ControleTitulo";
                        // Bank movements with Situacao 4 or 7 are ignored, so only the other bank
                        // movements linked to this order's titles block the change.
                        Funcoes.glSql1 += " WHERE MovtoBanco.Situacao NOT IN (4, 7) AND Titulo.ControleNota = " + pbCtrlMovimento.ToString();
                        fTbl2.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                        if (fTbl2.EOF == false)
                        {
                            MessageBox.Show("Não é permitido alterar para esse Status porque já há boleto emitido e o Status está configurado para remover título.", "Pedido Lojas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cmdStatusPedido.Enabled = true;
                            return;
                        }

                        //se o novo status é para não criar título e o pedido já tem NF emitida, pergunta
                        fTbl.OpenService($"SELECT Nota FROM Movimento WHERE Nota > 0 AND Controle = {pbCtrlMovimento}", "Movimento", "GERAL");
                        if (fTbl.EOF == false)
                        {
                            if (MessageBox.Show("Pedido já tem NF emitida e novo status está configurado para REMOVER TITULO/PARCELAMENTO! Continuar assim mesmo ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                cmdStatusPedido.Enabled = true;
                                return;
                            }
                        }
                    }

                    //grava histórico                   
                    Funcoes.ExecuteService($"EXEC GravaHistoricoPedido {Funcoes.glOperCodigo}, {Funcoes.glTerminalCodigo}, {pbCtrlMovimento}, {pbStatusPedido}, 0, ''", "GERAL", Guid.NewGuid());

                    //[VerificaStatusPedidoAutomatico]
                    Funcoes.ExecuteService($"EXEC VerificaStatusPedidoAutomatico {pbCtrlMovimento}, {pbStatusPedido}, 'PedidoLojas', '', {Funcoes.glOperCodigo}", "GERAL", Guid.NewGuid());

                    // fTbl is reloaded to confirm that the order still exists after the
                    // procedures. The fields used below are read from fTblMov, which still holds
                    // the values loaded before the change.
                    fTbl.OpenService($"SELECT Movimento.*, ISNULL(Forcli.Nome,'') AS Nome FROM Movimento LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo WHERE Controle = {pbCtrlMovimento}", "Movimento", "GERAL");

                    if (fTbl.EOF == false)
                    {
                        // For a Tipo 3 status, receivables are removed only while the order has no
                        // payment; any other new status goes through the branch below.
                        if (iStatusPedidoTipo == 3) //NÃO GERAR CONTAS A RECEBER/PARCELAS
                        {
                            // Titles are removed only while JaTemPagamento reports no payment for
                            // this order and level. Otherwise they are kept unchanged.
                            if (Funcoes.JaTemPagamento(pbCtrlMovimento, fTblMov.Field<string>("Nivel")) == false)
                                Funcoes.ExecuteService($"EXEC Exclusao 'CRP0001', 'Titulo', ' WHERE ControleNota > 0 AND ControleNota = {pbCtrlMovimento}', 1", "GERAL", Guid.NewGuid());
                        }
                        else
                            {
                                // The title is regenerated when the order leaves a Tipo 3 status.
                                if (byStatusTipoOrigem == 3)
                                {
                                    //Se não está configurado para gerar contas e não tem nota, não gera o Título                                   
                                    if (Funcoes.glNotaSaidaConfig.NotaSaidaGRAVAPEDCONTASRECEBER == "1" || fTblMov.Field<int>("Nota") > 0)
                                    {
                                        // With installments and a payment form index of 2, 5 or 8,
                                        // a title is generated with the term flag only when
                                        // CondPgtoTipoContas is positive. Every other case
                                        // generates it without the term flag and passes
                                        // CondPgtoTipoContas as the type.
                                        if (fTblMov.Field<int>("Parcelas") > 0 && (fTblMov.Field<int>("IndiceFormapgto") == 2 || fTblMov.Field<int>("IndiceFormapgto") == 5 || fTblMov.Field<int>("IndiceFormapgto") == 8))
                                        {
                                            if (fTblMov.Field<int>("CondPgtoTipoContas") > 0) GravaTituloNoContas(pbCtrlMovimento, true);
                                        }
                                        else GravaTituloNoContas(pbCtrlMovimento, false, fTblMov.Field<int>("CondPgtoTipoContas"));
                                    }
                                }

                                // The order counts as a quote if Nome contains ORCAMENTO with or
                                // without the cedilla. IndexOf is case-sensitive here, so other
                                // casings do not match.
                                if (fTblMov.Field<string>("Nome").IndexOf("ORCAMENTO") >= 0 || fTblMov.Field<string>("Nome").IndexOf("ORÇAMENTO") >= 0)
                                {
                                    // A quote without a note number gets Especie "ORC" on every
                                    // status change that reaches this point.
                                    if (fTblMov.Field<int>("Nota") == 0)
                                    {
                                        Tabela.Clear();
                                        Tabela.Add("Especie", "ORC", false);
                                        Funcoes.glCommander.AtribuirDataOperador(Tabela);
                                        Funcoes.ExecuteService($"UPDATE Movimento {Tabela.Update(false)} WHERE Controle = {pbCtrlMovimento}", "GERAL", Guid.NewGuid());
                                    }

                                    // When a quote leaves a type 6 status, its order date is moved
                                    // to today and the "ORC" species is cleared. The delivery date
                                    // and base date move too, but only if they were still equal to
                                    // the old order date.
                                    if (byStatusTipoOrigem == 6)
                                    {
                                        Tabela.Clear();
                                        Tabela.Add("DataPedido", Convert.ToDateTime(System.DateTime.Now.ToString("dd/MM/yyyy")));
                                        Tabela.Add("Data", Convert.ToDateTime(System.DateTime.Now.ToString("dd/MM/yyyy")));
                                        if (fTblMov.Field<string>("Especie") == "ORC") Tabela.Add("Especie", "", false);
                                        if (fTblMov.Field<System.DateTime>("DataEntrega") == fTblMov.Field<System.DateTime>("DataPedido")) Tabela.Add("DataEntrega", Convert.ToDateTime(System.DateTime.Now.ToString("dd/MM/yyyy")));
                                        if (fTblMov.Field<System.DateTime>("DataBase") == fTblMov.Field<System.DateTime>("DataPedido"))
                                        {
                                            Tabela.Add("[DataBase]", Convert.ToDateTime(System.DateTime.Now.ToString("dd/MM/yyyy")));
                                            // Re-bases the installments when the base date moves:
                                            // each due date becomes today plus its Prazo in days.
                                            // For example, Prazo 30 gives a due date 30 days from
                                            // today.
                                            Funcoes.ExecuteService($"UPDATE NotaSaidaParcela SET Data = {Funcoes.DataPesquisa(System.DateTime.Now)}, DataVcto = DATEADD(d, Prazo, {Funcoes.DataPesquisa(System.DateTime.Now)}), DataAlt = GETDATE(), DataTransmissao = GETDATE() WHERE Controle = {pbCtrlMovimento}", "GERAL", Guid.NewGuid());
                                        }

                                        Funcoes.glCommander.AtribuirDataOperador(Tabela);
                                        Funcoes.ExecuteService($"UPDATE Movimento {Tabela.Update(false)} WHERE Controle = {pbCtrlMovimento}", "GERAL", Guid.NewGuid());
                                    }
                                }
                            }
                    }
                }
                // Runs even when the dialog was closed without a change, so the screen always
                // reflects the stored order.
                AtualizarDadosPedido();
                cmdStatusPedido.Enabled = true;
            }
        }

        /// <summary>
        /// Asks the database to generate the receivable title for a movement. The byPrazo flag is
        /// sent as 1 or 0 and byTipo is passed through. Returns the title's Controle, or 0 when the
        /// procedure reports a message or no title is found. The callers in this file ignore the
        /// return value.
        /// </summary>
        private double GravaTituloNoContas(double byCtrlNota, bool byPrazo = true, int byTipo = 0)
        {
            Funcoes.glSql1 = "";
            // The procedure call and the SELECT of @Mensagem go in one batch, so the output
            // parameter comes back as a one-row result in fTbl2.
            Funcoes.glSql1 += " DECLARE @Mensagem NVARCHAR(4000)";
            if (byPrazo == true)
                Funcoes.glSql1 += $" EXEC GravaTituloNoContas CRP0001, {byCtrlNota}, 1, @Mensagem OUTPUT, {byTipo}, {Funcoes.glOperCodigo}, {Funcoes.glTerminalCodigo}";
            else
                Funcoes.glSql1 += $" EXEC GravaTituloNoContas CRP0001, {byCtrlNota}, 0, @Mensagem OUTPUT, {byTipo}, {Funcoes.glOperCodigo}, {Funcoes.glTerminalCodigo}";

            Funcoes.glSql1 += " SELECT @Mensagem AS Mensagem";
            fTbl2.OpenService(Funcoes.glSql1, "#temp", "GERAL");

            if (fTbl2.EOF == false)
            {
                // A non-blank message is treated as a refusal: it is logged against the movement,
                // shown to the user, and 0 is returned without looking up the title.
                if (fTbl2.Field<string>("Mensagem").Trim() != "")
                {
                    //salva log
                    CentralDranolixCS.net.Recordset Tabela = new Recordset();
                    Tabela.Clear();
                    Tabela.Add("ControleMovto", byCtrlNota);
                    Tabela.Add("Obs", fTbl2.Field<string>("Mensagem"), false);
                    Tabela.Add("Data", System.DateTime.Now);
                    Funcoes.glCommander.AtribuirDataOperador(Tabela);
                    Funcoes.ExecuteService("INSERT INTO LogCompumate " + Tabela.Insert(false), "GERAL", Guid.NewGuid());
                    MessageBox.Show(fTbl2.Field<string>("Mensagem"), "Pedido Lojas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return 0;
                }
            }

            fTbl2.OpenService($"SELECT Controle, ControleOrigem, Nivel, Origem FROM Movimento WHERE Controle = {byCtrlNota}", "Movimento", "GERAL");
            if (fTbl2.EOF == false)
            {
                // For a movement with Origem 4 and Nivel 1, the title is looked up by its
                // ControleOrigem; for every other movement it is looked up by its own Controle.
                if (fTbl2.Field<int>("Origem") == 4 && fTbl2.Field<int>("Nivel") == 1)
                    fTbl.OpenService($"SELECT Controle FROM Titulo WHERE ControleNota = {fTbl2.Field<string>("ControleOrigem")}", "Titulo", "CRP0001");
                else
                    fTbl.OpenService($"SELECT Controle FROM Titulo WHERE ControleNota = {fTbl2.Field<string>("Controle")}", "Titulo", "CRP0001");

                if (fTbl.EOF == false)
                    return fTbl.Field<double>("Controle");
            }

            return 0;
        }

        /// <summary>
        /// Returns the installment total used in the type 2 check: Valor × SomaDuplicata for
        /// TipoContas 3 and above, plus plain Valor for TipoContas 1. Other types are left out.
        /// Example: 100 with TipoContas 3 and SomaDuplicata 1, plus 50 with TipoContas 1, gives
        /// 150.
        /// </summary>
        private decimal RetornaTotalParcelamentoPedido(double byCtrl)
        {
            Funcoes.glSql1 = "";
            // ISNULL turns an empty sum into 0, and an aggregate with no GROUP BY always returns
            // one row. The ValorJuros column is computed but never read.
            Funcoes.glSql1 += " SELECT ISNULL(SUM(CASE WHEN NotaSaidaParcela.TipoContas >= 3 THEN NotaSaidaParcela.Valor * SomaDuplicata END), 0) + ISNULL(SUM(CASE WHEN NotaSaidaParcela.TipoContas = 1 THEN NotaSaidaParcela.Valor END), 0) AS Valor, SUM(CASE WHEN NotaSaidaParcela.TipoContas = CondicoesPgto.TipoContasJuroFin THEN NotaSaidaParcela.Valor END) AS ValorJuros";
            Funcoes.glSql1 += " FROM NotaSaidaParcela";
            Funcoes.glSql1 += " INNER JOIN TipoContasGeral ON NotaSaidaParcela.TipoContas = TipoContasGeral.Codigo";
            Funcoes.glSql1 += " INNER JOIN Movimento ON Movimento.Controle = NotaSaidaParcela.Controle";
            Funcoes.glSql1 += " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
            Funcoes.glSql1 += " WHERE NotaSaidaParcela.Controle = " + byCtrl.ToString();
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");

            if (fTbl.EOF == false)
                return fTbl.Field<decimal>("Valor");
            else return 0;
        }

        /// <summary>
        /// Paints the status button from the StatusPedido table: the name as text, code and name as
        /// tooltip, and the color when one is stored. Returns without changes when no query is
        /// loaded or the order recordset is empty.
        /// </summary>
        private void MostraStatus()
        {
            if (fTblMov.Source == "") return;

            if (fTblMov.EOF) return;

            cmdStatusPedido.Visible = true;

            CentralDranolixCS.net.Recordset Tbl = new Recordset();

            Tbl.OpenService($"SELECT Codigo, Nome, ISNULL(Cor, 0) AS Cor, Tipo FROM StatusPedido WHERE Codigo = {fTblMov.Field<string>("StatusPedido")}", "StatusPedido", "GERAL");
            // The generic tooltip is set first, so it stays in place when the status code is not
            // found in the table.
            fDicaComponente.SetToolTip(cmdStatusPedido, "Status do Pedido");
            if (Tbl.EOF == false)
            {
                fDicaComponente.SetToolTip(cmdStatusPedido, Tbl.Field<string>("Codigo") + " - " + Tbl.Field<string>("Nome"));
                cmdStatusPedido.Text = Tbl.Field<string>("Nome");
                // The color is applied only when Cor contains digits. Otherwise the button keeps
                // whatever colors it already had.
                if (Funcoes.SoNumeros(Tbl.Field<string>("Cor")) != "")
                {
                    cmdStatusPedido.BackColor = Funcoes.ConverterCorDecimal(Tbl.Field<string>("Cor"));
                    cmdStatusPedido.BackColorDisabled = Funcoes.ConverterCorDecimal(Tbl.Field<string>("Cor"));
                    cmdStatusPedido.BackColorDown = Funcoes.ConverterCorDecimal(Tbl.Field<string>("Cor"));
                    cmdStatusPedido.BackColorFocus = Funcoes.ConverterCorDecimal(Tbl.Field<string>("Cor"));
                    cmdStatusPedido.BackColorOver = Funcoes.ConverterCorDecimal(Tbl.Field<string>("Cor"));
                }
            }
            else
            {
                // Code 0 is shown as a white "NÃO INFORMADO" button. Any other code missing from
                // the table hides the button entirely.
                if (fTblMov.Field<int>("StatusPedido") == 0)
                {
                    fDicaComponente.SetToolTip(cmdStatusPedido, fTblMov.Field<string>("StatusPedido") + " - NÃO INFORMADO");
                    cmdStatusPedido.Text = "NÃO INFORMADO";
                    cmdStatusPedido.BackColor = Color.White;
                    cmdStatusPedido.BackColorDisabled = Color.White;
                    cmdStatusPedido.BackColorDown = Color.White;
                    cmdStatusPedido.BackColorFocus = Color.White;
                    cmdStatusPedido.BackColorOver = Color.White;
                }
                else
                {
                    cmdStatusPedido.Text = "";
                    cmdStatusPedido.Visible = false;
                }
            }
        }

        /// <summary>
        /// Discards the current edit by clearing the operator release and edit mode, returns the
        /// form to query mode, reloads the stored order and puts focus on the order field.
        /// </summary>
        private void CmdDesfazer_Click(System.Object sender, System.EventArgs e)
        {
            fLiberadoPeloOperador = false;
            pbTipo = "";
            AtivarModoConsulta();
            AtualizarDadosPedido();
            txtPedido.Focus();
        }

        private void FGridLista_CellContentClick(System.Object sender, DataGridViewCellEventArgs e)
        {
            DataGridView Grid = (DataGridView)sender;
            // Button cells in the list grid are recognized here, and header clicks (RowIndex -1)
            // are excluded.
            if (Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                if (fGridLista.RowCount == 0) return;
            }
        }

        private void CmdPDF_Click(System.Object sender, System.EventArgs e)
        {
            Imprimir();
        }

        /// <summary>
        /// Prints the loaded order in the layout named by the quick-sale config: "GRAFICO" builds
        /// the PDF, "NFC-e" prints the consumer-invoice layout, and any other value only warns.
        /// Does nothing when no order is loaded.
        /// </summary>
        private void Imprimir()
        {
            if (fTblMov.EOF == false)
            {
                // The PDF button is disabled while printing runs, so a second click cannot start a
                // second print.
                cmdPDF.Enabled = false;
                switch (Funcoes.glVendaRapidaConfig.ImpressaoVendaRapida)
                {
                    case "GRAFICO":
                        PDFPedido(false);
                        break;
                    case "NFC-e":
                        ImpressaoPedidoNFCe(fTblMov.Field<double>("Controle"), false);
                        break;
                    default:
                        MessageBox.Show("Modelo Pedido '" + Funcoes.glVendaRapidaConfig.ImpressaoVendaRapida + "' do Venda Rápida selecionado não está disponível nesta plataforma !", "Pedido Lojas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
                cmdPDF.Enabled = true;
            }
        }

        private void UcDataPedido_Leave(System.Object sender, System.EventArgs e)
        {
            // Only in new-order mode ("N") is an empty masked date filled with today; in other
            // modes an empty date is kept as typed.
            if (pbTipo == "N" && ucDataPedido.GetData() == "__/__/____")
            {
                ucDataPedido.SetData(fHoje.ToString("dd/MM/yyyy"));
            }
        }

        private void FGridItem_CellDoubleClick(System.Object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (RowIndex -1) are ignored.
            if (e.RowIndex >= 0)
            {
                double dbCtrlItem = Funcoes.CDbl(fGridItem.Rows[e.RowIndex].Cells["Controle"].Value.ToString());
                string sProduto = fGridItem.Rows[e.RowIndex].Cells["Produto"].Value.ToString();
                string sUN = "";
                // The UN cell is read only when fColIndexUN is positive; otherwise an empty unit
                // is passed.
                if (fColIndexUN > 0) sUN = fGridItem.Rows[e.RowIndex].Cells["UN"].Value.ToString();

                frmVendaRapidaItem VendaRapidaItem = new frmVendaRapidaItem();
                VendaRapidaItem.pbMovCtrl = pbCtrlMovimento;
                VendaRapidaItem.pbMovItemCtrl = dbCtrlItem;
                VendaRapidaItem.pbProduto = Convert.ToInt32(sProduto);
                // "A" opens the item dialog on the existing item selected in the grid.
                VendaRapidaItem.pbTipo = "A";
                VendaRapidaItem.pbFilialVenda = fFilialPadrao;
                VendaRapidaItem.pbVendaRapida = this;
                VendaRapidaItem.pbListaPreco = fListaPreco;
                VendaRapidaItem.pbUNSelecionada = sUN;
                VendaRapidaItem.ShowDialog();

                // After the dialog closes, the totals are recalculated, the grid is redrawn and
                // the total boxes are reloaded, in that order.
                AtualizarTotaisNota();
                AtualizarGridItens();
                TotaisNotaCarregar();
            }
        }

        private void TotaisNotaCarregar()
        {
            // Re-runs the order query stored in fTblMov.Source, so the total boxes show the values
            // currently in the database.
            fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");
            txtTotalBruto.Text = fTblMov.Field<string>("ValorProdutos");
            txtTotalDesconto.Text = fTblMov.Field<string>("ValorDesconto");
            txtTotalPedido.Text = fTblMov.Field<string>("ValorTotal");
        }

        private void CmdCupom_ClickDropDown(System.Object sender, System.EventArgs e)
        {
            // The menu is rebuilt on every drop-down. Its texts must match the strings compared in
            // FMenuCupom_ItemClicked exactly, or a click does nothing.
            fMenuCupom.Items.Clear();
            fMenuCupom.Items.Add("Tela Impressão Cupons");
            fMenuCupom.Items.Add("Liberar Pedido Bloqueado");
            fMenuCupom.Items.Add("Observação de Entrega");
            fMenuCupom.Items.Add(new ToolStripSeparator());
            fMenuCupom.Items.Add("Visualizar NFC-e");
            fMenuCupom.Items.Add("Imprimir NFC-e");
            fMenuCupom.Items.Add("Cancelar NFC-e");
            fMenuCupom.Items.Add("Status NFC-e");
            fMenuCupom.Show(cmdCupom, new Point(0, cmdCupom.Height));
        }

        private void FMenuCupom_ItemClicked(System.Object sender, ToolStripItemClickedEventArgs e)
        {
            // Each option is matched by its exact text in separate ifs, and a return inside one
            // branch ends the whole handler.
            if (e.ClickedItem.Text == "Tela Impressão Cupons")
            {
                FrmImpCupom ImpCupom = new FrmImpCupom();
                ImpCupom.pbCtrlMov = pbCtrlMovimento;
                ImpCupom.pbVendaRapida = this;
                ImpCupom.ShowDialog();
            }

            if (e.ClickedItem.Text == "Liberar Pedido Bloqueado")
            {
                if (pbCtrlMovimento == 0) return;
                // Release is refused for an unsaved order and while the Alter or Save button is
                // enabled.
                if (cmdVendaAlterar.Enabled || cmdVendaSalvar.Enabled) return;

                AtualizarLblTexto();

                string sOperacao = "";
                // The second test runs after the first, so when fLiberadoPeloOperador is set the
                // operation passed to the password dialog is "ALTERAÇÃO APÓS EMISSÃO".
                if (fPedidoBloqueado == 1 || fLiberadoPeloOperador) sOperacao = "PEDIDO FINALIZADO";
                if (fPedidoBloqueado == 2 || fLiberadoPeloOperador) sOperacao = "ALTERAÇÃO APÓS EMISSÃO";

                pbRespSenha = false;
                FrmSenha Senha = new FrmSenha();
                Senha.pbProduto = 0;
                Senha.pbTitulo = "Liberar Pedido Bloqueado";
                Senha.pbOperacao = sOperacao;
                Senha.pbCtrlMov = pbCtrlMovimento;
                Senha.pbFormOrigemDescricao = "VendaRapida";
                Senha.pbFrmVendaRapida = this;
                Senha.ShowDialog();

                // pbRespSenha is cleared before the dialog, so only a true value set by FrmSenha
                // during this call counts as authorization.
                if (pbRespSenha)
                {
                    fLiberadoPeloOperador = true;
                    cmdVendaAlterar.Enabled = true;
                    cmdVendaExcluir.Enabled = true;
                    cmdPDF.Enabled = true;

                    CentralDranolixCS.net.Recordset Tabela = new Recordset();
                    Tabela.Clear();
                    Tabela.Add("PedidoFinalizado", 0);
                    // The release reopens the order (PedidoFinalizado 0). LiberadoEst is set to 1
                    // when a note number exists and to 2 when none does.
                    if (fTblMov.Field<int>("Nota") > 0) Tabela.Add("LiberadoEst", 1);
                    else Tabela.Add("LiberadoEst", 2);
                    Funcoes.glCommander.AtribuirDataOperador(Tabela);
                    Funcoes.ExecuteService($"UPDATE Movimento {Tabela.Update(false)} WHERE Controle = {pbCtrlMovimento}", "GERAL", Guid.NewGuid());

                    // The order is reloaded before the display methods run, so they read the
                    // values just written.
                    fTblMov.OpenService(fTblMov.Source, "Movimento", "GERAL");
                    AtualizarDadosPedido();
                    AtualizarLblTexto();
                }
            }

            if (e.ClickedItem.Text == "Observação de Entrega")
            {
                if (pbCtrlMovimento == 0) return;
                FrmObservacaoEntrega ObservacaoEntrega = new FrmObservacaoEntrega();
                ObservacaoEntrega.pbCtrlMov = pbCtrlMovimento;
                // Convert.ToInt32 throws if the customer box does not hold a whole number.
                ObservacaoEntrega.pbForcli = Convert.ToInt32(txtCliente.Text);
                ObservacaoEntrega.ShowDialog();
            }

            if (e.ClickedItem.Text == "Visualizar NFC-e")
            {
                if (pbCtrlMovimento == 0) return;
                if (fTemNFE) Funcoes.MontarPDF(pbCtrlMovimento, true);
            }

            if (e.ClickedItem.Text == "Imprimir NFC-e")
            {
                if (pbCtrlMovimento == 0) return;
                if (fTemNFE) Funcoes.MontarPDF(pbCtrlMovimento, false);
            }

            if (e.ClickedItem.Text == "Cancelar NFC-e")
            {
                // An inactive terminal is checked before anything else, even before checking
                // whether an order is loaded.
                if (Funcoes.glTermInativo == 1)
                {
                    MessageBox.Show("Terminal inativo !", "Pedido Lojas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (pbCtrlMovimento == 0) return;
                if (fTemNFE == false) return;
                if (MessageBox.Show("Confirma Cancelamento da NFC-e ?", "Pedido Lojas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                fTbl.OpenService($"SELECT * FROM MovimentoNFE WHERE Controle = {pbCtrlMovimento}", "MovimentoNFE", "GERAL");
                if (fTbl.EOF == false)
                {
                    // Cancellation needs a logged-in operator code and a validated password, and
                    // that password is logged by PedirSenhaLog.
                    if (Funcoes.glOperCodigo != 0)
                    {
                        if (PedirSenhaLog("CANCELAR CUPOM", "Senha para CANCELAR CUPOM " + fTbl.Field<string>("NotaNFE"), 0, 0, "", fTbl.Field<double>("Controle")) == false) return;

                        // Status 3 or 4 with StatusCancelar 0 or 2 goes to the cancellation
                        // dialog. The next branch handles the other cancellable states locally,
                        // without that dialog.
                        if ((fTbl.Field<int>("Status") == 3 || fTbl.Field<int>("Status") == 4) && (fTbl.Field<int>("StatusCancelar") == 0 || fTbl.Field<int>("StatusCancelar") == 2))
                        {
                            FrmNFCeCancelar NFCeCancelar = new FrmNFCeCancelar();
                            NFCeCancelar.pbControle = fTbl.Field<double>("Controle");
                            NFCeCancelar.ShowDialog();
                        }
                        else if (fTbl.Field<int>("Status") == 2 || fTbl.Field<int>("Status") == 7 && fTbl.Field<int>("StatusCancelar") == 2)
                        {
                            // Looks for another model 65 record with the same branch, series and
                            // number that is in status 3 or 4, or in status 7 with StatusCancelar
                            // 7, excluding this record.
                            fTbl2.OpenService("SELECT Controle FROM MovimentoNFE WHERE ModeloNFe = 65 AND (Status = 3 OR Status = 4 OR (Status = 7 AND StatusCancelar = 7)) AND FilialNFE = " + fTbl.Field<string>("FilialNFE") + " AND SerieNFE = " + fTbl.Field<string>("SerieNFE") + " AND NotaNFE = " + fTbl.Field<string>("NotaNFE") + " AND Controle <> " + fTbl.Field<string>("Controle"), "ModeloNFe", "GERAL");
                            if (fTbl2.EOF == false)
                            {
                                // When such a record exists, this movement, its NFC-e row and its
                                // titles are deleted. The deletions run in that order, each as a
                                // separate call.
                                Funcoes.ExecuteService($"EXEC Exclusao 'GERAL', 'Movimento', ' WHERE Controle = {fTbl.Field<string>("Controle")}', 1", "GERAL", Guid.NewGuid());
                                Funcoes.ExecuteService($"EXEC Exclusao 'GERAL', 'MovimentoNFE', ' WHERE Controle = {fTbl.Field<string>("Controle")}', 1", "GERAL", Guid.NewGuid());
                                Funcoes.ExecuteService($"EXEC Exclusao 'CRP0001', 'Titulo', ' WHERE ControleNota = {fTbl.Field<string>("Controle")}', 1", "CRP0001", Guid.NewGuid());
                            }
                            else
                            {
                                CentralDranolixCS.net.Recordset Tabela = new Recordset();
                                Tabela.Clear();
                                // Without a matching record, the NFC-e is marked status 7 with
                                // StatusCancelar 0 and the reason "FORA DE SEQUENCIA", and nothing
                                // is deleted.
                                Tabela.Add("Status", 7);
                                Tabela.Add("StatusCancelar", 0);
                                Tabela.Add("MotivoCancelar", "FORA DE SEQUENCIA", false);
                                Funcoes.glCommander.AtribuirDataOperador(Tabela);
                                Funcoes.ExecuteService($"UPDATE MovimentoNFE {Tabela.Update(false)} WHERE Controle = {fTbl.Field<string>("Controle")}", "GERAL", Guid.NewGuid());
                            }

                            // The card-transaction cancellation runs after both outcomes of this
                            // branch, for the same NFC-e Controle.
                            TEFNovo Tef = new TEFNovo();
                            Tef.TEFNovoCancelar(fTbl.Field<string>("Controle"));
                        }
                        else
                        {
                            MessageBox.Show("Cancelamento da Nota " + fTbl.Field<string>("NotaNFE") + " não é permitido pelo status atual. Atualize a lista e verifique o STATUS.", "Pedido Lojas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // Reached after the cancellation branch unless an earlier guard returned,
                // including when the password is refused or the status does not allow
                // cancellation.
                LostFocusPedido();
            }

            if (e.ClickedItem.Text == "Status NFC-e")
            {
                if (pbCtrlMovimento == 0) return;
                if (fTemNFE)
                {
                    FrmStatusNFCe StatusNFCe = new FrmStatusNFCe();
                    StatusNFCe.pbControle = pbCtrlMovimento;
                    StatusNFCe.pbOperacaoTEF = false;
                    StatusNFCe.pbFecharAutomaticamente = false;
                    StatusNFCe.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens FrmSenha for an operation and returns true only when the dialog marked an operator
        /// as validated. On success it logs a row with the branch, time, cupom, ECF, operation,
        /// validated operator, movement, item and product.
        /// </summary>
        private bool PedirSenhaLog(string byOperacao, string byCaption, long byCupom = 0, long byECF = 0, string byOperador = "", double byControleMovimento = 0, double byControleMovimentoItem = 0, long byItem = 0, long byProduto = 0)
        {
            // The global validation flags are reset first, so a validation left over from an
            // earlier dialog cannot approve this operation.
            Funcoes.glOperadorValidado = false;
            Funcoes.glCodigoOperadorValidado = 0;

            FrmSenha Senha = new FrmSenha();
            Senha.pbProduto = byProduto;
            Senha.pbTitulo = byCaption;
            Senha.pbOperacao = byOperacao;
            Senha.pbCtrlMov = byControleMovimento;
            Senha.pbFrmVendaRapida = this;
            Senha.ShowDialog();

            if (Funcoes.glOperadorValidado == false) return false;

            CentralDranolixCS.net.Recordset Tabela = new Recordset();
            Tabela.Clear();
            Tabela.Add("Filial", Funcoes.glTblEmp.Field<int>("Codigo"));
            Tabela.Add("Data", System.DateTime.Now);
            Tabela.Add("Cupom", byCupom);
            Tabela.Add("ECF", byECF);
            Tabela.Add("Obs", byOperacao, false);
            Funcoes.glCommander.AtribuirDataOperador(Tabela);
            Tabela.Add("OperadorAlt", Funcoes.glCodigoOperadorValidado);
            Tabela.Add("ControleMovto", byControleMovimento);
            Tabela.Add("ControleDoItem", byControleMovimentoItem);
            Tabela.Add("Item", byItem);
            // The product code is reduced to its digits with SoNumeros and stored as text.
            Tabela.Add("Produto", Funcoes.SoNumeros(byProduto.ToString()), false);
            Funcoes.ExecuteService("INSERT INTO LogCompumate " + Tabela.Insert(true), "GERAL", Guid.NewGuid());
            return true;
        }

        private void ChkSomenteComQtde_Click(System.Object sender, System.EventArgs e)
        {
            // Re-runs the grid query in fSelect, so the list is redrawn after the checkbox is
            // clicked.
            AtualizarGrid(fSelect);
        }
    }
}
