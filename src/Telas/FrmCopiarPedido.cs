/*
 * Copies an existing order (the Movimento row whose Controle is pbCtrlOrigem) into a new order
 * numbered pbPedidoNovo, together with its items and the child rows of both. The caller sets
 * pbCtrlOrigem, pbPedidoNovo and pbVendaRapida before showing the form. Activated loads the source
 * header to fill the labels, and the Criar button runs the copy. CarregarRecordSet turns each
 * source row into a row ready for insertion, and CancelarPedidoCriado deletes what was already
 * inserted when a later insert fails. When the copy succeeds, the new order's Controle and the
 * price-update choice are written back to pbVendaRapida.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// Dialog that creates a new order from an existing one. All database work goes through the
    /// Funcoes service helpers, and each statement is sent on its own rather than as one
    /// transaction.
    /// </summary>
    public class FrmCopiarPedido : System.Windows.Forms.Form
    {
        /// <summary>
        /// The event handlers are attached here in code and not in InitializeComponent, so the
        /// designer-generated section only builds the layout.
        /// </summary>
        public FrmCopiarPedido()
        {
            InitializeComponent();
            // Activated fires every time the form regains focus, so the header lookup in
            // FrmCopiarPedido_Activated can run more than once per instance.
            this.Activated += FrmCopiarPedido_Activated;
            this.KeyDown += FrmCopiarPedido_KeyDown;
            this.cmdCriar.Click += CmdCriar_Click;
        }

        /// <summary>
        /// Receives the results of a finished copy (pbCtrlPedidoNovo and pbAtualizouPreco).
        /// CmdCriar_Click dereferences it once items exist, so it must be assigned before the
        /// button is clicked.
        /// </summary>
        public FrmVendaRapida pbVendaRapida;
        internal Namtuk.MyCommandButtonNET cmdCriar;
        private System.Windows.Forms.CheckBox chkAtualizarPrecos;
        private System.Windows.Forms.Label lblDesconto;
        internal TextBox.Net.TextBoxEx txtPercDesconto;
        private System.Windows.Forms.Label lblCliente;
        /// <summary>
        /// Controle key of the order to copy. While it is 0, the Activated handler does nothing.
        /// </summary>
        public double pbCtrlOrigem = 0;
        /// <summary>
        /// Number given to the new order. It is written to both Pedido and Duplicata and is used in
        /// the duplicate-number check after the header insert.
        /// </summary>
        public int pbPedidoNovo = 0;
        /// <summary>
        /// Shared recordset reused by Activated and by nearly every step of CmdCriar_Click. Each
        /// OpenService call reloads it, so its contents always reflect the last query run against
        /// it.
        /// </summary>
        CentralDranolixCS.net.Recordset fTbl = new CentralDranolixCS.net.Recordset();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Deletes the rows created so far for a new order. byNivel selects how many tables are
        /// cleared: level n deletes the table for that level and every lower one, with children
        /// always before Movimento. For example, level 3 deletes MovimentoItemAux for
        /// byCtrlMovItem, then MovimentoItem and Movimento for byCtrlMov.
        /// </summary>
        private void CancelarPedidoCriado(int byNivel, double byCtrlMov, double byCtrlMovItem)
        {
            // Builds the whole batch in the shared glSql2 buffer, resetting it first so that text
            // from an earlier use is not sent again.
            Funcoes.glSql2 = "";

            if (byNivel >= 10)
                Funcoes.glSql2 += "DELETE FROM MovimentoOS WHERE MovimentoControle = " + byCtrlMov;

            if (byNivel >= 9)
                Funcoes.glSql2 += "DELETE FROM MovimentoNFRef WHERE ItemControle = " + byCtrlMov;

            if (byNivel >= 8)
                Funcoes.glSql2 += "DELETE FROM MovimentoVendedor WHERE ItemControle = " + byCtrlMov;

            if (byNivel >= 7)
                Funcoes.glSql2 += "DELETE FROM MovimentoTexto WHERE ItemControle = " + byCtrlMov;

            if (byNivel >= 6)
                Funcoes.glSql2 += "DELETE FROM NotaSaidaParcela WHERE Controle = " + byCtrlMov;

            // Levels 5 to 3 filter by the item key byCtrlMovItem. All other levels filter by the
            // order key byCtrlMov, so callers at level 2 can pass 0 as the item key.
            if (byNivel >= 5)
                Funcoes.glSql2 += "DELETE FROM MovimentoItemCCusto WHERE ControleDoItem = " + byCtrlMovItem;

            if (byNivel >= 4)
                Funcoes.glSql2 += "DELETE FROM MovimentoItemTexto WHERE ControleDoItem = " + byCtrlMovItem;

            if (byNivel >= 3)
                Funcoes.glSql2 += "DELETE FROM MovimentoItemAux WHERE ControleDoItem = " + byCtrlMovItem;

            if (byNivel >= 2)
                Funcoes.glSql2 += "DELETE FROM MovimentoItem WHERE ItemControle = " + byCtrlMov;

            if (byNivel >= 1)
                Funcoes.glSql2 += "DELETE FROM Movimento WHERE Controle = " + byCtrlMov;

            // Sends the accumulated deletes as one service call. The shown callers pass levels 2
            // through 10; the header-insert failure path does not call this method because nothing
            // was created yet.
            Funcoes.ExecuteService(Funcoes.glSql2, "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Runs the copy in stages: new header, log entry, status, duplicate check, items with
        /// their Aux, Texto and CCusto rows, then order-level parcels, texts, salespeople,
        /// referenced notes and OS rows. Optional price and tax recalculation follow. A failed
        /// insert at any stage calls CancelarPedidoCriado with that stage's level, shows the error
        /// and closes the form.
        /// </summary>
        private void CmdCriar_Click(object sender, EventArgs e)
        {
            CentralDranolixCS.net.Recordset fTblMaster = new CentralDranolixCS.net.Recordset();
            CentralDranolixCS.net.Recordset fTblDetail = new CentralDranolixCS.net.Recordset();
            CentralDranolixCS.net.Recordset fTblMaster2 = new CentralDranolixCS.net.Recordset();
            CentralDranolixCS.net.Recordset fTblOrigem = new CentralDranolixCS.net.Recordset();
            double fCtrlMov = 0;
            double fCtrlMovItem = 0;

            //Carrega Pedido Origem para Copiar
            ExtensionMethods.MyExtensions.OpenService(fTblOrigem, "SELECT * FROM Movimento WHERE Controle = " + pbCtrlOrigem, "Movimento", "GERAL");

            // If the source order is not found, nothing is inserted and the form stays open.
            if (fTblOrigem.EOF == false)
            {
                fTblMaster.Clear();
                // The new header starts as a copy of every source column except the first and any
                // DATABASE column. The Add calls below then set new values for selected columns.
                fTblMaster = CarregarRecordSet(fTblOrigem);

                //Insere Nota de Saída - Novo Registro
                fTblMaster.Add("Data", Funcoes.CDate(System.DateTime.Now.ToString("dd/MM/yyyy")));
                // Data, DataPedido and DataEntrega all receive today's date, passed to CDate as a
                // dd/MM/yyyy string without a time part.
                fTblMaster.Add("DataPedido", Funcoes.CDate(System.DateTime.Now.ToString("dd/MM/yyyy")));
                fTblMaster.Add("DataEntrega", Funcoes.CDate(System.DateTime.Now.ToString("dd/MM/yyyy")));
                // The new order number goes into both Pedido and Duplicata (set a few lines
                // below).
                fTblMaster.Add("Pedido", pbPedidoNovo);
                // These columns are reset instead of copied from the source: import, emission,
                // dispatch and hour dates are set through CDate(null), and the note, romaneio,
                // integration, print, fiscal-printer and finalization fields are set to 0.
                fTblMaster.Add("DataImportadoFabrica", Funcoes.CDate(null));
                fTblMaster.Add("Romaneio", 0);
                fTblMaster.Add("Nota", 0);
                fTblMaster.Add("NIntegracao", 0);
                fTblMaster.Add("Impresso", 0);
                fTblMaster.Add("LiberadoEST", 0);
                fTblMaster.Add("ECFCOO", 0);
                fTblMaster.Add("ECFStatus", 0);
                fTblMaster.Add("Duplicata", pbPedidoNovo);
                // Filial is taken explicitly from the source. FilialInclusao is the current
                // company's Codigo and Operador is the logged-in operator, so the copy is recorded
                // against whoever creates it.
                fTblMaster.Add("Filial", fTblOrigem.Field<int>("Filial"));
                fTblMaster.Add("DataHoraEmissao", Funcoes.CDate(null));
                fTblMaster.Add("DataSaida", Funcoes.CDate(null));
                fTblMaster.Add("HoraSaida", Funcoes.CDate(null));
                fTblMaster.Add("Hora", Funcoes.CDate(null));
                fTblMaster.Add("FilialInclusao", Funcoes.glTblEmp.Field<int>("Codigo"));
                fTblMaster.Add("ControleOrigem", 0);
                fTblMaster.Add("PedidoFinalizado", 0);
                fTblMaster.Add("Comprovantes", "", false);
                fTblMaster.Add("Especie", "", false);
                fTblMaster.Add("DocumentoECF", "", false);
                fTblMaster.Add("Operador", Funcoes.glOperCodigo);
                fTblMaster.Add("ID", 0);
                fTblMaster.Add("ValorDevolucao", 0);
                fTblMaster.Add("DataHoraEstoque", DateTime.Now);
                // AtribuirDataOperador is applied to every row this method inserts, always before
                // the Controle placeholder is added.
                Funcoes.glCommander.AtribuirDataOperador(fTblMaster);
              
                // Controle is given the placeholder text @Controle. After Insert builds the VALUES
                // list, the quoted '@Controle' is replaced by the bare @Controle, and
                // ExecuteServiceID returns the generated key.
                fTblMaster.Add("Controle", "@Controle", false);

				try
                {
                    // fCtrlMov is the new order's key. Every child row copied later points to it
                    // instead of the source key.
                    fCtrlMov = Funcoes.ExecuteServiceID("INSERT INTO Movimento " + fTblMaster.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao inserir dados no banco de dados. Cópia Cancelada.\nDetalhes: " + ex.Message, "Erro de Inserção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // No rows exist yet at this point, so closing is enough and no cleanup is run.
                    this.Close();
                    return;
                }

                //Insere Registro em LogCompumate
                fTblMaster.Clear();
                // Records in LogCompumate that the new order (ControleMovto = fCtrlMov) was
                // created from the source order's Pedido number.
                fTblMaster.Add("Data", DateTime.Now);
                fTblMaster.Add("ControleMovto", fCtrlMov);
                fTblMaster.Add("Obs", "Novo Registro com os mesmos dados ref. ao pedido " + fTblOrigem.Field<string>("Pedido"), false);
                Funcoes.glCommander.AtribuirDataOperador(fTblMaster);
                Funcoes.ExecuteService("INSERT INTO LogCompumate " + fTblMaster.Insert(false), "GERAL", Guid.NewGuid());


                //Atualiza StatusPedido de PEDIDO NOVO para Primeiro Registro
                int fStatus = 0;

                // When the setting is "0" the default status is looked up. Any other non-empty
                // value is used directly as the status code. An empty value skips the history
                // entry. The history is recorded against the new order, fCtrlMov.
                if (Funcoes.glGERALConfig.NotaSaidaNovoStatusComDados == "0")
                {
                    // Looks up the default status code. A history row is written only when the
                    // lookup returns a positive code.
                    fStatus = Funcoes.BuscaCodigoStatusTipo(1, 0, 0);
                    if (fStatus > 0)
                        Funcoes.ExecuteService("EXEC GravaHistoricoPedido " + Funcoes.glOperCodigo +  ", " + Funcoes.glTerminalCodigo + ", " + fCtrlMov +  ", " + fStatus +  ", 1, 'Novo Registro com os mesmos dados'", "GERAL", Guid.NewGuid());
                }
                else
                {
                    if (Funcoes.glGERALConfig.NotaSaidaNovoStatusComDados != "")
                    {
                        // Any other non-empty setting is parsed as the status code. For example,
                        // setting "12" writes history with status 12 and then StatusPedido 12. An
                        // empty setting leaves fStatus at 0, so the default is looked up just
                        // below and no history row is written.
                        fStatus = Funcoes.CInt(Funcoes.glGERALConfig.NotaSaidaNovoStatusComDados);
                        Funcoes.ExecuteService("EXEC GravaHistoricoPedido " + Funcoes.glOperCodigo +  ", " + Funcoes.glTerminalCodigo +  ", " + fCtrlMov + ", " + Funcoes.glGERALConfig.NotaSaidaNovoStatusComDados + ", 1, 'Novo Registro com os mesmos dados'", "GERAL", Guid.NewGuid());
                    }
                }

                //Grava Status padrão se não foi feito na EXEC GravaHistoricoPedido acima

                if (fStatus == 0)
                    fStatus = Funcoes.BuscaCodigoStatusTipo(1, 0, 0);

                // StatusPedido must be stored before the item loop, because the per-item query
                // joins this new Movimento row to StatusPedido to read TipoEstoque.
                Funcoes.ExecuteService("UPDATE Movimento SET StatusPedido = " + fStatus + " WHERE Controle = " + fCtrlMov, "GERAL", Guid.NewGuid());





                //Se o novo pedido foi lançado agora em outra estação, exclui novo pedido e informa que deverá ser reiniciado
                ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT Nota FROM Movimento WHERE FilialInclusao = " + Funcoes.glTblEmp.Field<string>("Codigo") + " AND Nivel = 7 AND Filial = " + fTblOrigem.Field<int>("Filial") + " AND Pedido = " + pbPedidoNovo, "Movimento", "GERAL");
                // Counts orders with the same inclusion company, Nivel 7, Filial and Pedido. The
                // new header is already inserted, so a second row means another station used the
                // same number at the same time.
                if (fTbl.EOF == false)
                {
                    if (fTbl.RecordCount > 1)
                    {
                        MessageBox.Show("Novo Pedido selecionado ja existe. Tente novamente !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Only the Movimento header for fCtrlMov is deleted here.
                        Funcoes.ExecuteService("DELETE FROM Movimento WHERE Controle = " + fCtrlMov, "GERAL", Guid.NewGuid());
                        this.Close();
                        return;
                    }
                }

                //Copia Itens do Pedido

                CentralDranolixCS.net.Recordset fTblItens = new CentralDranolixCS.net.Recordset();
                // The source items are read in Item order, so the new items are inserted in the
                // same sequence.
                ExtensionMethods.MyExtensions.OpenService(fTblItens, "SELECT * FROM MovimentoItem WHERE ItemControle = " + fTblOrigem.Field<string>("Controle") + " ORDER BY Item", "MovimentoItem", "GERAL");
                if (fTblItens.EOF == false)
                {
                    while (fTblItens.EOF == false)
                    {
                        fTblMaster.Clear();
                        // Each item is copied from its own row; the Adds below override some
                        // of its columns.
                        fTblMaster2 = CarregarRecordSet(fTblItens);
                        // fTblMaster and fTblMaster2 now refer to the same recordset, which holds
                        // the current item's copied columns.
                        fTblMaster = fTblMaster2;

                        // Builds a single batch in the shared glSql1 buffer. It resolves three
                        // candidate stock-type codes, each defaulting to 0 when its lookup finds
                        // nothing, and returns them as one row.
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 += " DECLARE @CodTipoESPedido INT";
                        Funcoes.glSql1 += " DECLARE @StatusPedidoTipoEstoque INT";
                        Funcoes.glSql1 += " DECLARE @TipoOperacaoTipoES INT";
                        Funcoes.glSql1 += " SET @CodTipoESPedido = 0";
                        Funcoes.glSql1 += " SET @StatusPedidoTipoEstoque = 0";
                        Funcoes.glSql1 += " SET @TipoOperacaoTipoES = 0";

                        // The first four characters of NaturezaItem are used as the
                        // OperacoesFiscais code, so a non-empty value is expected to be at least
                        // four characters long. Single quotes are doubled before the code is
                        // embedded in the query.
                        if (fTblItens.Field<string>("NaturezaItem") != "")
                            Funcoes.glSql1 += " SELECT @CodTipoESPedido = CodTipoEsPedido FROM OperacoesFiscais WHERE Codigo = '" + fTblItens.Field<string>("NaturezaItem").Substring(0, 4).Replace("'", "''") + "'";

                        Funcoes.glSql1 += " SELECT @StatusPedidoTipoEstoque = StatusPedido.TipoEstoque FROM Movimento INNER JOIN StatusPedido ON Movimento.StatusPedido = StatusPedido.Codigo WHERE Movimento.Controle = " + fCtrlMov;
                        // TipoOperacaoCod is read from the source header, so every item is checked
                        // against the same operation type.
                        Funcoes.glSql1 += " SELECT @TipoOperacaoTipoES = TipoEs FROM TipoOperacao WHERE TipoEs > 0 AND Codigo = " + fTblOrigem.Field<string>("TipoOperacaoCod");

                        Funcoes.glSql1 += " SELECT @CodTipoESPedido AS CodTipoESPedido, @StatusPedidoTipoEstoque AS StatusPedidoTipoEstoque, @TipoOperacaoTipoES AS TipoOperacaoTipoES";
                        ExtensionMethods.MyExtensions.OpenService(fTbl, Funcoes.glSql1, "#temp", "GERAL");
                        if (fTbl.EOF == false)
                        {
                            // The three checks run in order and each positive value sets Tipo
                            // again, so the last positive one wins. For example, with codes 3, 0
                            // and 5, Tipo becomes 5. When all three are 0, Tipo keeps the value
                            // copied from the source item.
                            if (fTbl.Field<int>("CodTipoESPedido") > 0)
                                fTblMaster.Add("Tipo", fTbl.Field<int>("CodTipoESPedido"));

                            if (fTbl.Field<int>("StatusPedidoTipoEstoque") > 0)
                                fTblMaster.Add("Tipo", fTbl.Field<int>("StatusPedidoTipoEstoque"));

                            if (fTbl.Field<int>("TipoOperacaoTipoES") > 0)
                                fTblMaster.Add("Tipo", fTbl.Field<int>("TipoOperacaoTipoES"));
                        }

                        // Links the item to the new order and clears the identity, integration,
                        // fiscal-printer and origin fields copied from the source item.
                        fTblMaster.Add("TipoAnt", 0);
                        fTblMaster.Add("ItemControle", fCtrlMov);
                        fTblMaster.Add("Id", 0);
                        fTblMaster.Add("NIntegracao", 0);
                        fTblMaster.Add("ECFStatusItem", 0);
                        fTblMaster.Add("ControleOrigemItem", 0);

                        // The discount is applied only when the typed percentage is above zero.
                        // Otherwise the item keeps the source prices and totals.
                        if (Funcoes.CDbl(txtPercDesconto.Text) > 0)
                        {
                            decimal fValDesconto = 0;
                            // Example with ValorUnitarioAux 10.00, discount 5 and QuantidadeCaixa
                            // 3: the unit price becomes 9.50, the discount value is 10 × 3 × 5 /
                            // 100 = 1.50, and TotalItem is 28.50.
                            decimal fValUnitarioAux = fTblItens.Field<decimal>("ValorUnitarioAux") - fTblItens.Field<decimal>("ValorUnitarioAux") * Funcoes.CDec(txtPercDesconto.Text) / 100;
                            // Rounds the discounted price by formatting it with as many zeros as
                            // the company's CasasDecimais and parsing it back (2 gives "0.00").
                            fValUnitarioAux = Funcoes.CDec(fValUnitarioAux.ToString("0." + new string('0', Funcoes.glTblEmp.Field<int>("CasasDecimais"))));
                            fValDesconto = fTblItens.Field<decimal>("ValorUnitarioAux") * fTblItens.Field<decimal>("QuantidadeCaixa") * Funcoes.CDec(txtPercDesconto.Text) / 100;

                            fTblMaster.Add("TotalItem", Funcoes.CDec((fValUnitarioAux * fTblItens.Field<decimal>("QuantidadeCaixa")).ToString("0.00")));
                            fTblMaster.Add("ValorUnitarioAux", fValUnitarioAux);
                            // Converts the box price to a per-unit price. With the example above
                            // and Quantidade 6, this gives 9.50 × 3 / 6 = 4.75. Quantidade must be
                            // nonzero, or the decimal division throws.
                            fTblMaster.Add("ValorUnitario", fValUnitarioAux * fTblItens.Field<decimal>("QuantidadeCaixa") / fTblItens.Field<decimal>("Quantidade"));
                            // PercDesconto stores the text exactly as typed, and
                            // ValorUnitarioInformado keeps the undiscounted source price.
                            fTblMaster.Add("PercDesconto", txtPercDesconto.Text, false);
                            fTblMaster.Add("ValorDesconto", fValDesconto);
                            fTblMaster.Add("ValorUnitarioInformado", fTblItens.Field<decimal>("ValorUnitarioAux"));
                        }

                        Funcoes.glCommander.AtribuirDataOperador(fTblMaster);

                        fTblMaster.Add("Controle", "@Controle", false);

						try
                        {
                            // fCtrlMovItem is the new item's key. The Aux, Texto and CCusto copies
                            // below point their ControleDoItem at it.
                            fCtrlMovItem = Funcoes.ExecuteServiceID("INSERT INTO MovimentoItem " + fTblMaster.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Erro ao inserir dados no banco de dados. Cópia Cancelada.\nDetalhes: " + ex.Message, "Erro de Inserção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Level 2 removes every item already inserted for the new order and
                            // then the header.
                            CancelarPedidoCriado(2, fCtrlMov, 0);
                            this.Close();
                            return;
                        }


                        //Insere MovimentoItemAux
                        ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT * FROM MovimentoItemAux WHERE ControleDoItem = " + fTblItens.Field<string>("Controle") + " ORDER BY Tipo", "MovimentoItemAux", "GERAL");
                        // fTbl now holds this item's MovimentoItemAux rows, replacing the
                        // stock-type row read earlier.
                        if (fTbl.EOF == false)
                        {
                            while (fTbl.EOF == false)
                            {
                                fTblMaster.Clear();
                                fTblDetail = CarregarRecordSet(fTbl);
                                fTblMaster = fTblDetail;

                                // Moves the row to the new item and clears ID and FichaProducao.
                                fTblMaster.Add("ControleDoItem", fCtrlMovItem);
                                fTblMaster.Add("ID", 0);
                                fTblMaster.Add("FichaProducao", 0);

                                Funcoes.glCommander.AtribuirDataOperador(fTblMaster);

                                // With exactly one Aux row, its Controle is set to the new item's
                                // key and inserted directly. With several rows, each one gets its
                                // own generated key through the @Controle placeholder.
                                if (fTbl.RecordCount == 1)
                                {
                                    fTblMaster.Add("Controle", fCtrlMovItem);

                                    try
                                    {
                                        Funcoes.ExecuteService("INSERT INTO MovimentoItemAux " + fTblMaster.Insert(true), "GERAL", Guid.NewGuid());
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show("Erro ao inserir dados no banco de dados. Cópia Cancelada.\nDetalhes: " + ex.Message, "Erro de Inserção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        // An Aux failure uses level 3, which also removes Aux rows
                                        // already written for the current new item.
                                        CancelarPedidoCriado(3, fCtrlMov, fCtrlMovItem);
                                        this.Close();
                                        return;
                                    }
                                }
                                else
                                {
                                    fTblMaster.Add("Controle", "@Controle", false);

                                    try
                                    {
                                        Funcoes.ExecuteServiceID("INSERT INTO MovimentoItemAux " + fTblMaster.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show("Erro ao inserir dados no banco de dados. Cópia Cancelada.\nDetalhes: " + ex.Message, "Erro de Inserção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        CancelarPedidoCriado(3, fCtrlMov, fCtrlMovItem);
                                        this.Close();
                                        return;
                                    }
                                }

                                fTbl.MoveNext();
                            }
                        }

                        //Insere MovimentoItemTexto
                        ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT * FROM MovimentoItemTexto WHERE ControleDoItem = " + fTblItens.Field<string>("Controle"), "MovimentoItemTexto", "GERAL");
                        if (fTbl.EOF == false)
                        {
                            while (fTbl.EOF == false)
                            {
                                fTblMaster.Clear();
                                fTblDetail = CarregarRecordSet(fTbl);
                                fTblMaster = fTblDetail;

                                // MovimentoItemTexto rows keep their copied columns except
                                // ControleDoItem and ID, and no Controle is assigned for them.
                                fTblMaster.Add("ControleDoItem", fCtrlMovItem);
                                fTblMaster.Add("ID", 0);

                                Funcoes.glCommander.AtribuirDataOperador(fTblMaster);
                                try
                                {
                                    Funcoes.ExecuteService("INSERT INTO MovimentoItemTexto " + fTblMaster.Insert(true), "GERAL", Guid.NewGuid());
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Erro ao inserir dados no banco de dados. Cópia Cancelada.\nDetalhes: " + ex.Message, "Erro de Inserção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Failures here use level 4, which adds MovimentoItemTexto to
                                    // the tables cleaned up.
                                    CancelarPedidoCriado(4, fCtrlMov, fCtrlMovItem);
                                    this.Close();
                                    return;
                                }

                                fTbl.MoveNext();
                            }
                        }

                        //Insere MovimentoItemCCusto
                        ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT * FROM MovimentoItemCCusto WHERE ControleDoItem = " + fTblItens.Field<string>("Controle"), "MovimentoItemCCusto", "GERAL");
                        if (fTbl.EOF == false)
                        {
                            while (fTbl.EOF == false)
                            {
                                fTblMaster.Clear();
                                fTblDetail = CarregarRecordSet(fTbl);
                                fTblMaster = fTblDetail;

                                // Cost-center rows follow the same pattern but get a generated
                                // Controle through the @Controle placeholder.
                                fTblMaster.Add("ControleDoItem", fCtrlMovItem); 
                                fTblMaster.Add("ID", 0);                        

                                Funcoes.glCommander.AtribuirDataOperador(fTblMaster);

                                fTblMaster.Add("Controle", "@Controle", false);

                                try
                                {
                                    Funcoes.ExecuteServiceID("INSERT INTO MovimentoItemCCusto " + fTblMaster.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Erro ao inserir dados no banco de dados. Cópia Cancelada.\nDetalhes: " + ex.Message, "Erro de Inserção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Failures here use level 5, which adds MovimentoItemCCusto to
                                    // the tables cleaned up.
                                    CancelarPedidoCriado(5, fCtrlMov, fCtrlMovItem);
                                    this.Close();
                                    return;
                                }

                                fTbl.MoveNext();
                            }
                        }

                        // Advances to the next source item. Every child copy above for this item
                        // has finished by this point.
                        fTblItens.MoveNext();
                    }

                    //Copia NotaSaidaParcela
                    ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT * FROM NotaSaidaParcela WHERE Controle = " + fTblOrigem.Field<string>("Controle"), "NotaSaidaParcela", "GERAL");
                    // Parcels are keyed by the order's Controle, so each copied parcel points to
                    // fCtrlMov. This and the following order-level copies only run when the source
                    // has at least one item.
                    if (fTbl.EOF == false)
                    {
                        while (fTbl.EOF == false)
                        {
                            fTblMaster.Clear();
                            fTblDetail = CarregarRecordSet(fTbl);
                            fTblMaster = fTblDetail;

                            fTblMaster.Add("Controle", fCtrlMov);
                            fTblMaster.Add("ID", 0);

                            Funcoes.glCommander.AtribuirDataOperador(fTblMaster);

                            try
                            {
                                Funcoes.ExecuteService("INSERT INTO NotaSaidaParcela " + fTblMaster.Insert(true), "GERAL", Guid.NewGuid());
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao inserir dados no banco de dados. Cópia Cancelada.\nDetalhes: " + ex.Message, "Erro de Inserção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // From level 6 on, the cleanup removes order-level tables before
                                // the item tables and the header.
                                CancelarPedidoCriado(6, fCtrlMov, fCtrlMovItem);
                                this.Close();
                                return;
                            }
                            fTbl.MoveNext();
                        }
                    }

                    //Copia MovimentoTextos
                    bool fOK = false;
                    ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT * FROM MovimentoTexto WHERE ItemControle = " + fTblOrigem.Field<string>("Controle"), "MovimentoTexto", "GERAL");
                    if (fTbl.EOF == false)
                    {
                        while (fTbl.EOF == false)
                        {
                            // fOK is reset for every text row, so the skip decision applies to one
                            // row at a time.
                            fOK = true;

                            // Text rows whose OrigemDoTexto is either of these two values are not
                            // copied to the new order.
                            if (fTbl.Field<string>("OrigemDoTexto") == "RETENCOES") fOK = false;
                            if (fTbl.Field<string>("OrigemDoTexto") == "APIisDesign") fOK = false;

                            if (fOK)
                            {
                                fTblMaster.Clear();
                                fTblDetail = CarregarRecordSet(fTbl);
                                fTblMaster = fTblDetail;

                                fTblMaster.Add("ItemControle", fCtrlMov);  
                                fTblMaster.Add("ID", 0);                   

                                Funcoes.glCommander.AtribuirDataOperador(fTblMaster);

                                fTblMaster.Add("Controle", "@Controle", false);

                                try
                                {
                                    Funcoes.ExecuteServiceID("INSERT INTO MovimentoTexto " + fTblMaster.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Erro ao inserir dados no banco de dados. Cópia Cancelada.\nDetalhes: " + ex.Message, "Erro de Inserção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Failures here use level 7, which adds MovimentoTexto to the
                                    // cleanup.
                                    CancelarPedidoCriado(7, fCtrlMov, fCtrlMovItem);
                                    this.Close();
                                    return;
                                }
                            }
                            fTbl.MoveNext();
                        }
                    }

                    //Copia MovimentoVendedor
                    ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT * FROM MovimentoVendedor WHERE ItemControle = " + fTblOrigem.Field<string>("Controle"), "MovimentoVendedor", "GERAL");
                    if (fTbl.EOF == false)
                    {
                        while (fTbl.EOF == false)
                        {
                            fTblMaster.Clear();
                            fTblDetail = CarregarRecordSet(fTbl);
                            fTblMaster = fTblDetail;

                            // Salesperson rows are linked to the new order through ItemControle.
                            fTblMaster.Add("ItemControle", fCtrlMov);  
                            fTblMaster.Add("ID", 0);

                            Funcoes.glCommander.AtribuirDataOperador(fTblMaster);

                            fTblMaster.Add("Controle", "@Controle", false);

                            try
                            {
                                Funcoes.ExecuteServiceID("INSERT INTO MovimentoVendedor " + fTblMaster.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao inserir dados no banco de dados. Cópia Cancelada.\nDetalhes: " + ex.Message, "Erro de Inserção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Failures here use level 8, which adds MovimentoVendedor to the
                                // cleanup.
                                CancelarPedidoCriado(8, fCtrlMov, fCtrlMovItem);
                                this.Close();
                                return;
                            }

                            fTbl.MoveNext();
                        }
                    }

                    //Copia MovimentoNFRef
                    ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT * FROM MovimentoNFRef WHERE ItemControle = " + fTblOrigem.Field<string>("Controle"), "MovimentoNFRef", "GERAL");
                    if (fTbl.EOF == false)
                    {
                        while (fTbl.EOF == false)
                        {
                            fTblMaster.Clear();
                            fTblDetail = CarregarRecordSet(fTbl);
                            fTblMaster = fTblDetail;

                            // Referenced-note rows are linked to the new order through
                            // ItemControle.
                            fTblMaster.Add("ItemControle", fCtrlMov);  
                            fTblMaster.Add("ID", 0);

                            Funcoes.glCommander.AtribuirDataOperador(fTblMaster);

                            fTblMaster.Add("Controle", "@Controle", false);

                            try
                            {
                                Funcoes.ExecuteServiceID("INSERT INTO MovimentoNFRef " + fTblMaster.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao inserir dados no banco de dados. Cópia Cancelada.\nDetalhes: " + ex.Message, "Erro de Inserção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Failures here use level 9, which adds MovimentoNFRef to the
                                // cleanup.
                                CancelarPedidoCriado(9, fCtrlMov, fCtrlMovItem);
                                this.Close();
                                return;
                            }

                            fTbl.MoveNext();
                        }
                    }

                    //Copia MovimentoOS
                    ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT * FROM MovimentoOS WHERE MovimentoControle = " + fTblOrigem.Field<string>("Controle"), "MovimentoOS", "GERAL");
                    if (fTbl.EOF == false)
                    {
                        while (fTbl.EOF == false)
                        {
                            fTblMaster.Clear();
                            fTblDetail = CarregarRecordSet(fTbl);
                            fTblMaster = fTblDetail;

                            // OS rows use MovimentoControle as their link to the order. They are
                            // inserted without a Controle placeholder.
                            fTblMaster.Add("MovimentoControle", fCtrlMov);  
                            fTblMaster.Add("ID", 0);

                            Funcoes.glCommander.AtribuirDataOperador(fTblMaster);

                            try
                            {
                                Funcoes.ExecuteService("INSERT INTO MovimentoOS " + fTblMaster.Insert(true), "GERAL", Guid.NewGuid());
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Erro ao inserir dados no banco de dados. Cópia Cancelada.\nDetalhes: " + ex.Message, "Erro de Inserção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Level 10 is the highest level and clears every table
                                // CancelarPedidoCriado knows.
                                CancelarPedidoCriado(10, fCtrlMov, fCtrlMovItem);
                                this.Close();
                                return;
                            }

                            fTbl.MoveNext();
                        }
                    }

                    //Atualiza preço dos Itens Informados
                    if (chkAtualizarPrecos.Visible)
                    {
                        // pbAtualizouPreco is only written while the checkbox is visible. When it
                        // is hidden, the caller's flag keeps its previous value.
                        if (chkAtualizarPrecos.Checked)
                        {
                            // Prices are recalculated only after every child row has been copied,
                            // so the whole new order is updated at once.
                            Funcoes.AlterarPrecosConformeLista(fCtrlMov);
                            pbVendaRapida.pbAtualizouPreco = true;
                        }
                        else
                            pbVendaRapida.pbAtualizouPreco = false;
                    }

                    //Atualiza Impostos quando há Desconto
                    if (Funcoes.CDec(txtPercDesconto.Text) > 0)
                        Funcoes.ExecuteService("EXEC CalculaImposto " + fCtrlMov, "GERAL", Guid.NewGuid());


                    //Ativa Recarga dos dados na tela de origem
                    pbVendaRapida.pbCtrlPedidoNovo = fCtrlMov;

                    //Confirma e Cancela tela
                    MessageBox.Show("Novo pedido criado. Pedido n. " + pbPedidoNovo, "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Reached whenever the source exists. When the source had no items, the new
                // header, log and status are kept, no order-level rows are copied and no
                // confirmation message is shown.
                this.Close();
            }
        }

        /// <summary>
        /// Returns a new recordset holding the current row's values, so the caller can change
        /// columns and insert it as a new row. Column 0 is skipped as the key, as is any column
        /// named DATABASE in any letter case. Only the listed types are copied: a row of (Controle,
        /// Pedido String, Filial Int32, Ativo Boolean) yields just Pedido and Filial.
        /// </summary>
        private CentralDranolixCS.net.Recordset CarregarRecordSet(CentralDranolixCS.net.Recordset byRecordSetOrigem)
        {
            CentralDranolixCS.net.Recordset fCarregarRecordSet = new CentralDranolixCS.net.Recordset();

            //Executado a partir de um campo 1 para pular o campo do Controle
            for (int i = 1; i < byRecordSetOrigem.FieldsCount; i++)
            {
                // The name is upper-cased before comparing, so Database and database are skipped
                // too.
                if (byRecordSetOrigem.FieldsName(i).ToUpper() != "DATABASE")
                {
                    // FieldsType returns the .NET type name as a string. Any name not matched by a
                    // case, such as Boolean or Int64, adds nothing for that column.
                    switch (byRecordSetOrigem.FieldsType(byRecordSetOrigem.FieldsName(i)))
                    {
                        case "String":
                            fCarregarRecordSet.Add(byRecordSetOrigem.FieldsName(i), byRecordSetOrigem.Field<string>(byRecordSetOrigem.FieldsName(i)), false);
                            break;
                        case "Byte":
                            fCarregarRecordSet.Add(byRecordSetOrigem.FieldsName(i), byRecordSetOrigem.Field<byte>(byRecordSetOrigem.FieldsName(i)));
                            break;
                        case "Int16":
                            // Int16 columns are read through Field<int>, the same way as Int32.
                            fCarregarRecordSet.Add(byRecordSetOrigem.FieldsName(i), byRecordSetOrigem.Field<int>(byRecordSetOrigem.FieldsName(i)));
                            break;
                        case "Int32":
                            fCarregarRecordSet.Add(byRecordSetOrigem.FieldsName(i), byRecordSetOrigem.Field<int>(byRecordSetOrigem.FieldsName(i)));
                            break;
                        case "Double":
                            fCarregarRecordSet.Add(byRecordSetOrigem.FieldsName(i), byRecordSetOrigem.Field<double>(byRecordSetOrigem.FieldsName(i)));
                            break;
                        case "DateTime":
                            fCarregarRecordSet.Add(byRecordSetOrigem.FieldsName(i), byRecordSetOrigem.Field<DateTime>(byRecordSetOrigem.FieldsName(i)));
                            break;
                        case "Single":
                            // Single values are widened to double before being added.
                            fCarregarRecordSet.Add(byRecordSetOrigem.FieldsName(i), (double)byRecordSetOrigem.Field<Single>(byRecordSetOrigem.FieldsName(i)));
                            break;
                        case "Decimal":
                            fCarregarRecordSet.Add(byRecordSetOrigem.FieldsName(i), byRecordSetOrigem.Field<decimal>(byRecordSetOrigem.FieldsName(i)));
                            break;
                    }
                }
            }
            return fCarregarRecordSet;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees Escape even when a child
        /// control has focus.
        /// </summary>
        private void FrmCopiarPedido_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();

        }

        /// <summary>
        /// Fills the dialog from the source header. A missing order shows a warning and closes the
        /// form before the Criar button can be used.
        /// </summary>
        private void FrmCopiarPedido_Activated(object sender, EventArgs e)
        {
            if (pbCtrlOrigem == 0)
                return;

            ExtensionMethods.MyExtensions.OpenService(fTbl, "SELECT Controle, Pedido, ISNULL(Forcli.Nome, '') AS Nome, Forcli FROM Movimento LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo WHERE Controle = " + pbCtrlOrigem, "#temp", "GERAL");
            if (fTbl.EOF)
            {
                MessageBox.Show("Pedido Inexistente !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            // ISNULL turns a missing client name into an empty string. The "Cliente: " prefix is
            // added only when the order has a nonzero Forcli code.
            lblCliente.Text = fTbl.Field<string>("Nome");
            if (fTbl.Field<int>("Forcli") != 0)
                lblCliente.Text = "Cliente: " + fTbl.Field<string>("Nome");

            // Appends the source order's Pedido number to the button's current text.
            cmdCriar.Text = cmdCriar.Text + " a partir do " + fTbl.Field<string>("Pedido");

            // The discount label and box start hidden and are shown for any setting other than
            // "0". While hidden, the box keeps its designer text "0,00".
            if (Funcoes.glGERALConfig.NotaSaidaPermitirDescontoNovoComDados != "0")
            {
                lblDesconto.Visible = true;
                txtPercDesconto.Visible = true;
            }
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the Criar button, the price-update checkbox, the hidden discount
        /// label and box, and the client label. It also turns on KeyPreview for the Escape handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCopiarPedido));
            this.cmdCriar = new Namtuk.MyCommandButtonNET();
            this.chkAtualizarPrecos = new System.Windows.Forms.CheckBox();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.txtPercDesconto = new TextBox.Net.TextBoxEx();
            this.lblCliente = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmdCriar
            // 
            this.cmdCriar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdCriar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCriar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCriar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCriar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCriar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCriar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCriar.BorderColor = System.Drawing.Color.Gray;
            this.cmdCriar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdCriar.Depth = 2;
            this.cmdCriar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdCriar.DropDownPicture = null;
            this.cmdCriar.DropDownWidth = 18;
            this.cmdCriar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCriar.ForeColor = System.Drawing.Color.White;
            this.cmdCriar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCriar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCriar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCriar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCriar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCriar.Image = null;
            this.cmdCriar.ImageDisabled = null;
            this.cmdCriar.ImageDown = null;
            this.cmdCriar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdCriar.ImageFocus = null;
            this.cmdCriar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdCriar.ImageOver = null;
            this.cmdCriar.Location = new System.Drawing.Point(160, 174);
            this.cmdCriar.Name = "cmdCriar";
            this.cmdCriar.Size = new System.Drawing.Size(254, 38);
            this.cmdCriar.TabIndex = 10066;
            this.cmdCriar.TabStop = false;
            this.cmdCriar.Text = "Criar Novo Pedido";
            this.cmdCriar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdCriar.TextEffectSize = 1F;
            this.cmdCriar.TextFadeCycle = -1;
            this.cmdCriar.TextFadeSpeed = 10;
            this.cmdCriar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCriar.UseVisualStyleBackColor = false;
            // 
            // chkAtualizarPrecos
            // 
            this.chkAtualizarPrecos.AutoSize = true;
            this.chkAtualizarPrecos.Location = new System.Drawing.Point(172, 42);
            this.chkAtualizarPrecos.Name = "chkAtualizarPrecos";
            this.chkAtualizarPrecos.Size = new System.Drawing.Size(217, 19);
            this.chkAtualizarPrecos.TabIndex = 10092;
            this.chkAtualizarPrecos.Text = "Atualizar Preços dos Itens do Pedido";
            this.chkAtualizarPrecos.UseVisualStyleBackColor = true;
            // 
            // lblDesconto
            // 
            this.lblDesconto.AutoSize = true;
            this.lblDesconto.Location = new System.Drawing.Point(195, 80);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(73, 15);
            this.lblDesconto.TabIndex = 10096;
            this.lblDesconto.Text = "% Desconto:";
            this.lblDesconto.Visible = false;
            // 
            // txtPercDesconto
            // 
            this.txtPercDesconto.Aver = "";
            this.txtPercDesconto.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercDesconto.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPercDesconto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPercDesconto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPercDesconto.Base = null;
            this.txtPercDesconto.CampoTela = "1";
            this.txtPercDesconto.CasasDecimais = 2;
            this.txtPercDesconto.DBCampo = "";
            this.txtPercDesconto.Existe = true;
            this.txtPercDesconto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercDesconto.ListaPesquisa = "";
            this.txtPercDesconto.Location = new System.Drawing.Point(274, 77);
            this.txtPercDesconto.Mascara = "";
            this.txtPercDesconto.MinLength = 0;
            this.txtPercDesconto.Name = "txtPercDesconto";
            this.txtPercDesconto.Obrigatorio = false;
            this.txtPercDesconto.PermiteNegativo = false;
            this.txtPercDesconto.Service = null;
            this.txtPercDesconto.SimularEnter = true;
            this.txtPercDesconto.Size = new System.Drawing.Size(90, 23);
            this.txtPercDesconto.Sql = "Select * from T Where Codigo = ?";
            this.txtPercDesconto.SQLite = false;
            this.txtPercDesconto.Tabela = null;
            this.txtPercDesconto.TabIndex = 10097;
            this.txtPercDesconto.Text = "0,00";
            this.txtPercDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercDesconto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtPercDesconto.txtNome = null;
            this.txtPercDesconto.ValorPadrao = "0,00";
            this.txtPercDesconto.Value = "0,00";
            this.txtPercDesconto.Visible = false;
            // 
            // lblCliente
            // 
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.lblCliente.Location = new System.Drawing.Point(22, 127);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(500, 25);
            this.lblCliente.TabIndex = 10098;
            this.lblCliente.Text = "NOME CLIENTE";
            this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmCopiarPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 258);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.txtPercDesconto);
            this.Controls.Add(this.lblDesconto);
            this.Controls.Add(this.chkAtualizarPrecos);
            this.Controls.Add(this.cmdCriar);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCopiarPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copiar Pedido";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
