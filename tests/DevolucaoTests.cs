/*
 * Drives the returns screen against a live database. Venda writes finished sales row by row
 * through Inserir, and Tela logs in and opens FrmDevolucao. Pesquisar, DevolverProduto and the
 * reflection helpers Evento and Metodo then fire the screen's private handlers the way clicks and
 * focus changes would. Grid cells are read back with Linha and Valor, and the written return is
 * checked with Ler queries. The marked quantities live in a temporary table named by the screen's
 * private fTemp, which FrmDevolucaoProd is pointed at and two tests update directly. So each test
 * searches before it marks, marks before it generates, and reloads the grid after every write.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Telas;
using TextBox.Net;
using Xunit;
using static PedidoLojas.Net.Tests.Teste;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// Returns (menu tile "Devolução"): FrmDevolucao finds a finished sale, marks quantities (also through
    /// FrmDevolucaoProd) and generates the return movement. The sales are written as the quick sale and its
    /// checkout write them (Movimento level 7, CFOP 5102, its items and payment), through the program's builder.
    /// </summary>
    public class DevolucaoTests
    {
        /// <summary>
        /// Private instance members only. Every handler and helper called on the forms here is
        /// non-public, and a public one would not be found with these flags.
        /// </summary>
        const BindingFlags Priv = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Calls a private event handler with the form itself as sender and EventArgs.Empty.
        /// GetMethod looks it up by name alone, so a renamed or overloaded handler breaks the call
        /// at run time, not at compile time.
        /// </summary>
        static void Evento(object byObjeto, string byNome) => byObjeto.GetType().GetMethod(byNome, Priv).Invoke(byObjeto, new object[] { byObjeto, EventArgs.Empty });
        /// <summary>
        /// Same lookup for a private method with no parameters. Any return value is dropped.
        /// </summary>
        static void Metodo(object byObjeto, string byNome) => byObjeto.GetType().GetMethod(byNome, Priv).Invoke(byObjeto, null);

        static long Inserir(string byTabela, Recordset byCampos, string byBase)
        {
            Funcoes.glCommander.AtribuirDataOperador(byCampos);
            byCampos.Add("Controle", "@Controle", false);
            long ctrl = 0;
            Assert.Empty(Dialogos.Responder(() => ctrl = Funcoes.ExecuteServiceID("INSERT INTO " + byTabela + " " + byCampos.Insert(false).Replace("'@Controle'", "@Controle"), byBase, Guid.NewGuid())));
            return ctrl;
        }

        /// <summary>A finished sale to customer 1 by seller 1 (order number from the branch's counter) in byBase.</summary>
        static (long ctrl, int pedido, long[] itens) Venda(string byBase, int byFormaPgto, int byParcelas, params (int produto, decimal qtde, decimal preco)[] byItens)
        {
            // The order number is drawn anew from RetornarNovoNumeroPedido on every call, so sales
            // of different tests do not share a Pedido. Nota is that number plus 900000, which is
            // how the invoice search finds the sale.
            int pedido = 0;
            Assert.Empty(Dialogos.Responder(() => pedido = Funcoes.RetornarNovoNumeroPedido(1, 7)));
            // Total is quantity times price. For the usual items, 3 × 49,90 + 1 × 129,90 = 149,70
            // + 129,90 = 279,60, the grand total the first search test expects.
            decimal total = byItens.Sum(i => i.qtde * i.preco);
            Recordset rs = new Recordset();
            rs.Add("Filial", 1); rs.Add("Forcli", 1); rs.Add("Representante", 1); rs.Add("FormaPgto", byFormaPgto); rs.Add("Parcelas", byParcelas);
            rs.Add("TipoOperacaoCod", 1); rs.Add("Nivel", 7); rs.Add("Pedido", pedido); rs.Add("Nota", 900000 + pedido); rs.Add("Data", DateTime.Today);
            rs.Add("DataPedido", DateTime.Today); rs.Add("Natureza", "5102", false); rs.Add("TipoES", 1); rs.Add("PedidoFinalizado", 1); rs.Add("StatusPedido", 2);
            rs.Add("ValorProdutos", total); rs.Add("ValorNota", total);
            long ctrl = Inserir("Movimento", rs, byBase);
            // Each item row reuses the same Recordset, cleared first, numbered from 1 by its
            // position and tied to the sale through ItemControle. The keys come back in the order
            // of byItens, so itens[0] is the first item's Controle, which a return's
            // MovimentoItemVinculo must point to.
            long[] itens = byItens.Select((i, n) =>
            {
                rs.Clear();
                rs.Add("ItemControle", ctrl); rs.Add("Item", n + 1); rs.Add("Produto", i.produto); rs.Add("Descricao", "PRODUTO " + i.produto, false); rs.Add("UN", "UN", false);
                rs.Add("Quantidade", i.qtde); rs.Add("QuantidadeCaixa", i.qtde); rs.Add("ValorUnitario", i.preco); rs.Add("ValorUnitarioAux", i.preco); rs.Add("PrecoVenda", i.preco);
                rs.Add("TotalItem", i.qtde * i.preco); rs.Add("NaturezaItem", "5102", false); rs.Add("Tipo", 1); rs.Add("ECFStatusItem", 0); rs.Add("Filial", 1);
                return Inserir("MovimentoItem", rs, byBase);
            }).ToArray();
            rs.Clear();
            rs.Add("ItemControle", ctrl); rs.Add("CondicaoPgto", byFormaPgto.ToString(), false); rs.Add("Valor", total);
            // The payment row is written only in GERAL. A sale put in the CUPOM base gets its
            // movement and items but no MovimentoCondicaoPgto.
            if (byBase == "GERAL") Inserir("MovimentoCondicaoPgto", rs, byBase);
            return (ctrl, pedido, itens);
        }

        /// <summary>The screen as the menu tile opens it (Show; Activated, which a window manager would raise).</summary>
        static FrmDevolucao Tela()
        {
            // Operator 1 logs in before the screen is created, and both steps must pass with no
            // message box.
            Assert.Empty(Dialogos.Responder(() => Assert.True(FrmLogin.Entrar("1", "1234"))));
            FrmDevolucao frm = new FrmDevolucao();
            Assert.Empty(Dialogos.Responder(() => { frm.Show(); Evento(frm, "FrmDevolucao_Activated"); }));
            return frm;
        }

        /// <summary>
        /// Fills the search boxes as a user types them: customer 1 always, one order number or a
        /// comma-separated list, and the invoice number. It then clicks Pesquisar and returns the
        /// messages raised, empty when rows were found. Boxes not set here (product, seller,
        /// period, base) keep whatever the test left in them, so a filter stays on for later
        /// searches until it is cleared.
        /// </summary>
        static System.Collections.Generic.List<string> Pesquisar(FrmDevolucao byTela, string byPedido, string byNota = "")
        {
            Campo<TextBoxEx>(byTela, "txtForcli").Text = "1";
            Campo<TextBoxEx>(byTela, "txtPedido").Text = byPedido;
            Campo<TextBoxEx>(byTela, "txtNota").Text = byNota;
            return Dialogos.Responder(() => Evento(byTela, "CmdPesquisar_Click"));
        }

        /// <summary>
        /// Returns the grid row of byProduto. Single throws when the product is missing or appears
        /// on more than one row, so when several sales of one product are listed, the rows are read
        /// by order number instead.
        /// </summary>
        static DataGridViewRow Linha(FrmDevolucao byTela, int byProduto) =>
            Campo<DataGridView>(byTela, "fGridFiltro").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Codigo"].Value) == byProduto);

        /// <summary>
        /// Reads a numeric cell as decimal and treats DBNull as 0, so a line with nothing marked
        /// reads QtdeDev 0.
        /// </summary>
        static decimal Valor(DataGridViewRow byLinha, string byColuna) => byLinha.Cells[byColuna].Value is DBNull ? 0 : Convert.ToDecimal(byLinha.Cells[byColuna].Value);

        /// <summary>FrmDevolucaoProd as PRODUTOS opens it, saving byQtde of byProduto; the messages it showed.</summary>
        static System.Collections.Generic.List<string> DevolverProduto(FrmDevolucao byTela, string byProduto, string byQtde, string byCodigoLido = null)
        {
            // pbTemp points the sub-form at the screen's own temporary table. That way what Gravar
            // saves is what AtualizaGridFiltros reloads into the grid.
            FrmDevolucaoProd prod = new FrmDevolucaoProd { pbTemp = Campo<string>(byTela, "fTemp") };
            prod.Show();
            TextBoxEx produto = Campo<TextBoxEx>(prod, "txtProduto");
            produto.Text = byProduto;
            // Leaving the box turns a barcode into the product's code.
            Assert.Empty(Dialogos.Responder(() => typeof(Control).GetMethod("OnLeave", Priv).Invoke(produto, new object[] { EventArgs.Empty })));
            // byCodigoLido is the code the box must show after leaving it. Null means the typed
            // text is already the code.
            Assert.Equal(byCodigoLido ?? byProduto, produto.Text);
            Campo<TextBoxEx>(prod, "txtQtde").Text = byQtde;
            // Only Gravar's messages are returned. The grid is reloaded afterwards so its QtdeDev
            // column shows what was saved.
            var textos = Dialogos.Responder(() => Metodo(prod, "Gravar"));
            prod.Close();
            Metodo(byTela, "AtualizaGridFiltros");
            return textos;
        }

        [Fact]
        public void PesquisaEncheAListaComVendidoJaDevolvidoEADevolver()
        {
            FrmDevolucao tela = Tela();
            var venda = Venda("GERAL", 1, 0, (1, 3, 49.90m), (2, 1, 129.90m));
            Assert.Empty(Pesquisar(tela, venda.pedido.ToString()));

            DataGridView grid = Campo<DataGridView>(tela, "fGridFiltro");
            // Two items sold, two rows listed.
            Assert.Equal(2, grid.RowCount);
            Assert.True(new[] { "Pedido", "Codigo", "Qtde", "Valor", "QtdeDevolvida", "Diferenca", "Igual", "QtdeDev" }.All(c => grid.Columns.Contains(c) && grid.Columns[c].Visible));
            DataGridViewRow camiseta = Linha(tela, 1);
            Assert.Equal(venda.pedido, Convert.ToInt32(camiseta.Cells["Pedido"].Value));
            // Product 1 was sold 3 at 49,90 with nothing returned yet. Diferenca is sold minus
            // returned, 3 − 0 = 3, and nothing is marked for return.
            Assert.Equal(new[] { 3m, 49.90m, 0m, 3m, 0m }, new[] { "Qtde", "Valor", "QtdeDevolvida", "Diferenca", "QtdeDev" }.Select(c => Valor(camiseta, c)));
            // The grand total shows the sale's whole value, 3 × 49,90 + 129,90 = 279,60, in the
            // current culture's format with a decimal comma.
            Assert.Equal("279,60", Campo<Namtuk.MyCommandButtonNET>(tela, "cmdValorTotalGeral").Text);
            tela.Close();
        }

        [Fact]
        public void PesquisaPorNotaVendedorProdutoPeriodoEBase()
        {
            FrmDevolucao tela = Tela();
            var venda = Venda("GERAL", 1, 0, (1, 3, 49.90m), (2, 1, 129.90m));
            var cupom = Venda("CUPOM", 1, 0, (4, 6, 9.90m));
            DataGridView grid = Campo<DataGridView>(tela, "fGridFiltro");

            // Searches by invoice alone: 900000 plus the order number, as Venda wrote it.
            Assert.Empty(Pesquisar(tela, "", (900000 + venda.pedido).ToString()));
            Assert.Equal(2, grid.RowCount);
            // A product filter narrows the same sale down to its one line of product 2.
            Campo<TextBoxEx>(tela, "txtProduto").Text = "2";
            Assert.Empty(Pesquisar(tela, venda.pedido.ToString()));
            Assert.Equal(2, Convert.ToInt32(grid.Rows.Cast<DataGridViewRow>().Single().Cells["Codigo"].Value));
            Campo<TextBoxEx>(tela, "txtProduto").Text = "";
            // Seller 9 made no sale here, so the search reports no rows. The box is then set to 0
            // rather than emptied, and the searches that follow find the sale again.
            Campo<TextBoxEx>(tela, "txtVendedor").Text = "9";
            Assert.Equal(new[] { "Nenhum registro encontrado !" }, Pesquisar(tela, venda.pedido.ToString()));
            Campo<TextBoxEx>(tela, "txtVendedor").Text = "0";

            // Period presets: the month of the sale finds it, another month does not.
            ComboBox periodo = Campo<ComboBox>(tela, "cmbComp");
            // Index 0 of the preset list is no period, and index Today.Month puts the first day of
            // the current month into the start date.
            periodo.SelectedIndex = DateTime.Today.Month;
            Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToString("dd/MM/yyyy"), Campo<UserControls.ucData>(tela, "ucDataInicial").GetData());
            Assert.Empty(Pesquisar(tela, venda.pedido.ToString()));
            Assert.Equal(2, grid.RowCount);
            // Month % 12 + 1 is always a different month: March (3) gives 4 and December (12)
            // gives 1. So a sale made today falls outside it.
            periodo.SelectedIndex = DateTime.Today.Month % 12 + 1;
            Assert.Equal(new[] { "Nenhum registro encontrado !" }, Pesquisar(tela, venda.pedido.ToString()));
            // Back to index 0 so the period filter does not hide the coupon sale searched next.
            periodo.SelectedIndex = 0;

            // The fiscal coupon base is searched in its own database.
            Campo<ComboBox>(tela, "cmbBase").SelectedIndex = 1;
            Assert.Empty(Pesquisar(tela, cupom.pedido.ToString()));
            // Six sold and none returned, so the line's Diferenca is 6 − 0 = 6.
            Assert.Equal(6m, Valor(Linha(tela, 4), "Diferenca"));
            tela.Close();
        }

        [Fact]
        public void MarcaTodosNenhumPorCelulaPorProdutoELocaliza()
        {
            FrmDevolucao tela = Tela();
            var venda = Venda("GERAL", 1, 0, (1, 3, 49.90m), (2, 1, 129.90m));
            Pesquisar(tela, venda.pedido.ToString());
            DataGridView grid = Campo<DataGridView>(tela, "fGridFiltro");

            // Marking all copies each line's Diferenca into QtdeDev, 3 and 1, worth 3 × 49,90 +
            // 129,90 = 279,60.
            Evento(tela, "CmdMarcar_Click");
            Assert.Equal(new[] { 3m, 1m }, new[] { 1, 2 }.Select(p => Valor(Linha(tela, p), "QtdeDev")));
            Assert.Equal("279,60", Campo<Namtuk.MyCommandButtonNET>(tela, "cmdValorDevolucaoTotal").Text);
            Evento(tela, "CmdDesmarca_Click");
            Assert.Equal(new[] { 0m, 0m }, new[] { 1, 2 }.Select(p => Valor(Linha(tela, p), "QtdeDev")));

            // The "=" cell of a line marks what is left of it.
            int linha = Linha(tela, 2).Index;
            // The cell click is invoked directly, with the grid as sender and event arguments
            // pointing at the Igual column of product 2's line. The grid is then reloaded to read
            // the saved value.
            tela.GetType().GetMethod("FGridFiltro_CellClick", Priv).Invoke(tela, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["Igual"].Index, linha) });
            Metodo(tela, "AtualizaGridFiltros");
            Assert.Equal(1m, Valor(Linha(tela, 2), "QtdeDev"));

            // The sub-form gets a barcode. Leaving the box must turn it into product code 1, for
            // which 2 units are saved, while product 2 keeps the 1 marked through its Igual cell.
            Assert.Empty(DevolverProduto(tela, "7899999000015", "2", "1"));
            Assert.Equal(new[] { 2m, 1m }, new[] { 1, 2 }.Select(p => Valor(Linha(tela, p), "QtdeDev")));

            // LOCALIZAR: a product's barcode selects its line.
            var timer = new Timer { Interval = 50 };
            // The Localizar prompt is answered from a 50 ms timer while the click waits on it.
            // Each tick looks for the form by its caption and returns if it is not open yet. Once
            // it is, the tick types the barcode into the form's only text box and closes it with
            // OK.
            timer.Tick += (s, e) =>
            {
                Form entrada = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Localizar Produto");
                if (entrada == null) return;
                entrada.Controls.OfType<System.Windows.Forms.TextBox>().Single().Text = "7899999000015";
                entrada.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // The timer is disposed even when the click fails, so it cannot answer a prompt of a
            // later test.
            try { Assert.Empty(Dialogos.Responder(() => Evento(tela, "CmdLocalizar_Click"))); }
            finally { timer.Dispose(); }
            // The barcode resolves to product 1, whose line ends up selected.
            Assert.True(Linha(tela, 1).Selected);
            tela.Close();
        }

        [Fact]
        public void GerarGravaDevolucaoItensFinanceiroEValeCredito()
        {
            FrmDevolucao tela = Tela();
            var venda = Venda("GERAL", 1, 0, (1, 3, 49.90m), (2, 1, 129.90m));
            Pesquisar(tela, venda.pedido.ToString());
            // One of the three units of product 1 is marked.
            Assert.Empty(DevolverProduto(tela, "1", "1"));
            DataGridView grid = Campo<DataGridView>(tela, "fGridFiltro");
            grid.CurrentCell = Linha(tela, 1).Cells["QtdeDev"];
            // Generating raises exactly one message. Its start gives the returned value, 1 ×
            // 49,90.
            var textos = Dialogos.Responder(() => Evento(tela, "CmdGerar_Click"));
            Assert.StartsWith("Devolução gerada no valor de R$ 49,90 !", Assert.Single(textos));

            // The return is found through Origem 9 and ControleOrigem pointing at the sale, and
            // there is exactly one such row.
            Recordset mov = Ler("SELECT * FROM Movimento WHERE Origem = 9 AND ControleOrigem = " + venda.ctrl);
            Assert.Equal(1, mov.RecordCount);
            // It keeps the sale's branch, customer and order number, takes Natureza 1202, TipoES 0
            // and FormaPgto 6, and is worth only the returned unit.
            Assert.Equal(("1202", 0, 1, 1, venda.pedido, 6, 49.90m), (mov.Field<string>("Natureza"), mov.Field<int>("TipoES"), mov.Field<int>("Filial"), mov.Field<int>("Forcli"),
                mov.Field<int>("Pedido"), mov.Field<int>("FormaPgto"), mov.Field<decimal>("ValorNota")));
            string ctrl = mov.Field<string>("Controle");
            // The join to MovimentoItemVinculo ties the returned item to the sold one.
            // ControleDoItemOrigem must equal the first item's key that Venda returned.
            Recordset item = Ler("SELECT MovimentoItem.*, MovimentoItemVinculo.ControleDoItemOrigem FROM MovimentoItem"
                + " INNER JOIN MovimentoItemVinculo ON MovimentoItem.Controle = MovimentoItemVinculo.ControleDoItem WHERE ItemControle = " + ctrl);
            Assert.Equal(1, item.RecordCount);
            Assert.Equal((1, 1m, 49.90m, 49.90m, "1202", 4, venda.itens[0]), (item.Field<int>("Produto"), item.Field<decimal>("QuantidadeCaixa"), item.Field<decimal>("ValorUnitario"),
                item.Field<decimal>("TotalItem"), item.Field<string>("NaturezaItem"), item.Field<int>("Tipo"), item.Field<long>("ControleDoItemOrigem")));
            // The return is paid under condition 6 for its whole value. A credit voucher of the
            // same 49,90 goes to customer 1, GeradoPor 0, and its number is quoted in the message.
            Recordset pgto = Ler("SELECT CondicaoPgto, Valor FROM MovimentoCondicaoPgto WHERE ItemControle = " + ctrl);
            Assert.Equal(("6", 49.90m), (pgto.Field<string>("CondicaoPgto"), pgto.Field<decimal>("Valor")));
            Recordset vale = Ler("SELECT * FROM ValeTroco WHERE ControleNotaEmissao = " + ctrl);
            Assert.Equal((49.90m, "1", 0), (vale.Field<decimal>("Valor"), vale.Field<string>("Forcli"), vale.Field<int>("GeradoPor")));
            Assert.Contains("Vale Crédito nº " + vale.Field<string>("NumVale"), textos[0]);

            // The list is searched again: one of three already returned, two left.
            Assert.Equal((1m, 2m), (Valor(Linha(tela, 1), "QtdeDevolvida"), Valor(Linha(tela, 1), "Diferenca")));
            tela.Close();
        }

        [Fact]
        public void RecusaDevolverMaisQueVendidoOuQueRestaEDistribuiPorVenda()
        {
            FrmDevolucao tela = Tela();
            // Two sales of product 3 on condition 5 in 3 instalments, 3 and 2 units. Only sale A
            // is searched at first.
            var vendaA = Venda("GERAL", 5, 3, (3, 3, 199.90m));
            var vendaB = Venda("GERAL", 5, 3, (3, 2, 199.90m));
            string fTemp = Campo<string>(tela, "fTemp");
            Pesquisar(tela, vendaA.pedido.ToString());
            // With nothing marked, generating is refused.
            Assert.Equal(new[] { "Qtde Devolução não informada !" }, Dialogos.Responder(() => Evento(tela, "CmdGerar_Click")));
            // The sub-form refuses 4 units on a line that sold 3.
            Assert.Equal(new[] { "Quantidade informada é maior que a quantidade da relação !" }, DevolverProduto(tela, "3", "4"));
            // A quantity above the sold one (as typed in the line) stops the whole return.
            Funcoes.ExecuteService("UPDATE " + fTemp + " SET QtdeDev = 4", "TEMPORARIO");
            Assert.Equal(new[] { "Quantidade de devolução não pode ser maior que a vendida !" }, Dialogos.Responder(() => Evento(tela, "CmdGerar_Click")));
            Assert.Equal(0, Ler("SELECT COUNT(*) AS N FROM Movimento WHERE Origem = 9 AND ControleOrigem = " + vendaA.ctrl).Field<int>("N"));

            // A sale on instalments is returned under its own condition, with no credit voucher.
            Evento(tela, "CmdDesmarca_Click");
            // 2 of the 3 units are returned, and generating raises a single message.
            Assert.Empty(DevolverProduto(tela, "3", "2"));
            Assert.Single(Dialogos.Responder(() => Evento(tela, "CmdGerar_Click")));
            Recordset mov = Ler("SELECT Controle, FormaPgto FROM Movimento WHERE Origem = 9 AND ControleOrigem = " + vendaA.ctrl);
            Assert.Equal(5, mov.Field<int>("FormaPgto"));
            Assert.Equal("5", Ler("SELECT CondicaoPgto FROM MovimentoCondicaoPgto WHERE ItemControle = " + mov.Field<string>("Controle")).Field<string>("CondicaoPgto"));
            Assert.True(Ler("SELECT NumVale FROM ValeTroco WHERE ControleNotaEmissao = " + mov.Field<string>("Controle")).EOF);

            // One of three is left of sale A: more than that is refused.
            Assert.Equal(new[] { "Quantidade informada é maior que a quantidade da relação !" }, DevolverProduto(tela, "3", "2"));
            // Forcing 2 again meets the check against what was already returned, since only 3 − 2
            // = 1 is left.
            Funcoes.ExecuteService("UPDATE " + fTemp + " SET QtdeDev = 2", "TEMPORARIO");
            Assert.Equal(new[] { "Quantidade de devolução não pode ser maior que a JÁ DEVOLVIDA !" }, Dialogos.Responder(() => Evento(tela, "CmdGerar_Click")));

            // With both sales listed, a product's quantity fills the first sale's rest, then the next.
            Evento(tela, "CmdDesmarca_Click");
            // Both order numbers are listed with a comma, so product 3 now has two lines.
            Pesquisar(tela, vendaA.pedido + "," + vendaB.pedido);
            Assert.Empty(DevolverProduto(tela, "3", "2"));
            DataGridView grid = Campo<DataGridView>(tela, "fGridFiltro");
            // Of the 2 units, sale A's 1 left is filled first and the other 1 goes to sale B. Rows
            // are ordered by Pedido because Linha needs one row per product.
            Assert.Equal(new[] { 1m, 1m }, grid.Rows.Cast<DataGridViewRow>().OrderBy(r => Convert.ToInt32(r.Cells["Pedido"].Value)).Select(r => Valor(r, "QtdeDev")));
            tela.Close();
        }
    }
}
