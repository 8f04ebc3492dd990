/*
 * Drives the order screens through their own private event handlers, found by reflection, and
 * checks both the controls and the database rows they leave behind. Chamar fires a handler by
 * name, and Dialogos.Responder answers each message box the action raises and returns their texts,
 * so most steps assert exactly which prompts appeared. Modal reaches forms opened with ShowDialog
 * by polling for them from a timer inside the modal loop. Each test logs in first with Entrar and
 * builds its orders with NovoPedido or Preencher, so state such as the logged-in operator and the
 * Funcoes globals carries over between calls. Tests that change globals or seed rows restore them
 * in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net;
using PedidoLojas.Net.Telas;
using PedidoLojas.Net.UserControls;
using TextBox.Net;
using Xunit;
using static PedidoLojas.Net.Tests.Teste;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// Orders: the list (FrmListaPedido), the header (FrmPedidoLojas) and its items (FrmPedidoLojasItem), driven as
    /// the user drives them, against the data service stand-in and the first-run rows (branch 1, customer 1,
    /// CFOP 5102, seller 1, payment 1, price list 1; products 1 "CAMISETA" 49,90 UN and 4 "MEIA" in a pack CX c/12 at
    /// 99,00, pack barcode 7899999000121).
    /// </summary>
    public class PedidosTests
    {
        /// <summary>
        /// Public and non-public instance members, so the helpers can reach the forms' private
        /// controls, fields and handlers.
        /// </summary>
        const BindingFlags Todos = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Invokes a handler with the usual (sender, EventArgs) pair, passing the form itself as
        /// sender. GetMethod returns null for a name that doesn't exist, so a misspelt handler
        /// fails with a NullReferenceException rather than an assertion.
        /// </summary>
        static void Chamar(object o, string metodo) =>
            o.GetType().GetMethod(metodo, Todos).Invoke(o, new object[] { o, EventArgs.Empty });

        /// <summary>
        /// Answers Yes to every message box and requires that exactly one box, with the given text,
        /// was shown. A validation message after the confirmation therefore fails the test.
        /// </summary>
        static void Sim(Action acao, string byPergunta = "Confirma dados?") =>
            Assert.Equal(new[] { byPergunta }, Dialogos.Responder(acao, DialogResult.Yes));

        /// <summary>Runs abrir, which shows a modal T, and drives that form from inside its modal loop.</summary>
        static void Modal<T>(Action abrir, Action<T> dirigir) where T : Form
        {
            // Holds an exception thrown inside the timer callback, because throwing from a Tick
            // handler would escape into the modal loop instead of reaching the test.
            Exception erro = null;
            // A 50 ms WinForms timer fires on the UI thread while ShowDialog pumps messages, so it
            // can reach the modal form without another thread.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Polls for the first visible T. Until abrir has shown it, the tick returns and
                // tries again on the next interval.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Stops the timer before driving the form, so dirigir runs only once even if it
                // pumps messages or opens more dialogs.
                timer.Stop();
                try { dirigir(f); } catch (Exception ex) { erro = ex; }
                // Closes the form so the ShowDialog call inside abrir returns. It is skipped when
                // dirigir already closed or disposed it.
                if (!f.IsDisposed && f.Visible) f.Close();
            };
            timer.Start();
            // abrir blocks until the modal closes. The timer is disposed even if abrir throws.
            try { abrir(); } finally { timer.Stop(); timer.Dispose(); }
            // Rethrows the assertion failure from dirigir on the test's side once the modal loop
            // has ended.
            if (erro != null) throw erro;
        }

        /// <summary>A new order saved from the header screen; its Movimento.Controle.</summary>
        static long NovoPedido(string byFormaPgto = "1")
        {
            FrmPedidoLojas f = Preencher(byFormaPgto);
            // The header's GRAVAR must ask for confirmation only. A saved new order closes its
            // form and sets pbControle to the Movimento key.
            Sim(() => Chamar(f, "CmdGravar_Click"));
            Assert.True(f.IsDisposed);
            Assert.NotEqual(0, f.pbControle);
            return f.pbControle;
        }

        /// <summary>The header screen of a new order, filled in.</summary>
        static FrmPedidoLojas Preencher(string byFormaPgto = "1")
        {
            // pbTipo "N" puts the screen in new-order mode. The tests also use "A" for alter and
            // "" for view-only.
            FrmPedidoLojas f = new FrmPedidoLojas { pbTipo = "N" };
            Mostrar(f);
            f.txtFilial.Text = "1";
            ComboBox operacao = Campo<ComboBox>(f, "cmbTipoOperacao");
            // Selects the operation by its exact visible text. FindStringExact gives -1 when the
            // text is absent, which leaves nothing selected.
            operacao.SelectedIndex = operacao.FindStringExact("VENDA");
            Campo<ucData>(f, "ucDataPedido").SetData("20/05/2025");
            f.txtCliente.Text = "1";
            f.txtNatureza.Text = "5102";
            f.txtVendedor.Text = "1";
            f.txtFormaPgto.Text = byFormaPgto;
            f.txtListaPreco.Text = "1";
            return f;
        }

        /// <summary>The item form's product box typed and left with Enter (its KeyUp moves on); the messages it gave,
        /// answered with byResposta.</summary>
        static List<string> Produto(FrmPedidoLojasItem f, string byCodigo, DialogResult byResposta = DialogResult.OK) => Dialogos.Responder(() =>
        {
            // The product box is found by field name because it is private to the item form.
            TextBoxEx txt = Campo<TextBoxEx>(f, "txtProduto");
            txt.Focus();
            txt.Text = byCodigo;
            // Sets the form's fTecla field to Return, matching the KeyEventArgs passed below, so
            // the handler sees the same key that a real key-down would have recorded.
            typeof(FrmPedidoLojasItem).GetField("fTecla", Todos).SetValue(f, Keys.Return);
            typeof(FrmPedidoLojasItem).GetMethod("TxtProduto_KeyUp", Todos).Invoke(f, new object[] { txt, new KeyEventArgs(Keys.Return) });
        }, byResposta);

        /// <summary>The quantity typed and left for the unit price box (which looks the price up when empty).</summary>
        static void Quantidade(FrmPedidoLojasItem f, string byQtde) => Assert.Empty(Dialogos.Responder(() =>
        {
            // Focus, text, then focus elsewhere: moving to txtValorUnitario raises the quantity
            // box's leave events, as tabbing would. No message box may appear.
            TextBoxEx txt = Campo<TextBoxEx>(f, "txtQuantidadeCaixa");
            txt.Focus();
            txt.Text = byQtde;
            Campo<TextBoxEx>(f, "txtValorUnitario").Focus();
        }));

        /// <summary>
        /// Calls the form's &lt;TypeName&gt;_Activated handler by name, because a form shown from a
        /// test may not receive the Activated event.
        /// </summary>
        static void Ativar(Form f) => Assert.Empty(Dialogos.Responder(() => Chamar(f, f.GetType().Name + "_Activated")));

        /// <summary>
        /// Shows the form modelessly and requires that loading it raised no message box.
        /// </summary>
        static void Mostrar(Form f) => Assert.Empty(Dialogos.Responder(f.Show));

        static void Entrar(string byOperador = "1", string bySenha = "1234")
        {
            // Logs in with operator and password. Operator 2 is used later to test without
            // discount rights.
            Assert.Empty(Dialogos.Responder(() => FrmLogin.Entrar(byOperador, bySenha)));
            // Cleared after every login, so that no value left in the global carries into the
            // forms under test.
            Funcoes.glDelegateFuncao = null;
        }

        [Fact]
        public void ListaFiltraEAbrePedidoNovoAlterarVisualizar()
        {
            Entrar();
            // The list opens order screens through the main menu, so a menu form is registered in
            // Funcoes.glPrincipal before the list is used.
            FrmPrincipal menu = new FrmPrincipal();
            Funcoes.glPrincipal = menu;
            menu.Show();
            long controle = NovoPedido();
            // Pedido is the number shown to the user, which is different from the Controle key the
            // grid rows are matched on.
            string numero = Ler("SELECT Pedido FROM Movimento WHERE Controle = " + controle).Field<string>("Pedido");

            FrmListaPedido lista = new FrmListaPedido();
            Mostrar(lista);
            Ativar(lista);
            DataGridView grid = Campo<DataGridView>(lista, "fGrid");
            ComboBox filtro = Campo<ComboBox>(lista, "cmbFiltro");
            System.Windows.Forms.TextBox texto = Campo<System.Windows.Forms.TextBox>(lista, "txtFiltro");
            // Looks the saved order up again after each search, since a search refills the grid.
            Func<DataGridViewRow> linha = () => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToInt64(r.Cells["Controle"].Value) == controle);

            filtro.SelectedIndex = filtro.FindStringExact("Data");
            // Filtering by today's date must list the order just saved.
            texto.Text = DateTime.Now.ToString("dd/MM/yyyy");
            Assert.Empty(Dialogos.Responder(() => Chamar(lista, "CmdPesquisar_Click")));
            Assert.NotNull(linha());
            filtro.SelectedIndex = filtro.FindStringExact("Pedido");
            // The number with four zeros appended must match no row, which shows the Pedido filter
            // matches the whole value.
            texto.Text = numero + "0000";
            Assert.Empty(Dialogos.Responder(() => Chamar(lista, "CmdPesquisar_Click")));
            Assert.Null(linha());
            texto.Text = numero;
            // Called without Dialogos.Responder: a search that finds rows is expected to raise no
            // message box.
            Chamar(lista, "CmdPesquisar_Click");
            Assert.Equal("MARIA DA SILVA", linha().Cells["Nome"].Value);

            // Each button opens a fresh FrmPedidoLojas. The mode, key and title it gets depend on
            // the button: Alterar gives "A", Visualizar gives "", Novo gives "N" with key 0.
            foreach (var (botao, tipo) in new[] { ("CmdAlterar_Click", "A"), ("CmdVisualizar_Click", ""), ("CmdNovo_Click", "N") })
            {
                grid.CurrentCell = linha().Cells["Pedido"];
                // Forms open before the click are recorded, so Single finds exactly the one the
                // button opened and fails if it opened none or two.
                var antes = Application.OpenForms.OfType<FrmPedidoLojas>().ToList();
                Chamar(lista, botao);
                FrmPedidoLojas aberto = Application.OpenForms.OfType<FrmPedidoLojas>().Single(f => !antes.Contains(f));
                Assert.Equal(tipo, aberto.pbTipo);
                Assert.Equal(tipo == "N" ? 0 : controle, aberto.pbControle);
                Assert.Equal(tipo == "N" ? "Novo Pedido" : "Pedido: " + numero + " - MARIA DA SILVA", aberto.Text);
                if (tipo != "N") Assert.Equal(numero, aberto.txtCodigo.Text);
                aberto.Close();
            }
            lista.Close();
            menu.Close();
        }

        [Fact]
        public void CabecalhoNovoGravaNivel7ComNumeroDaFilialAlteraEVisualiza()
        {
            Entrar();
            // The branch's PedidoVenda counter is read before saving: a new order takes counter +
            // 1 as its number and advances the counter to match.
            int contador = Ler("SELECT PedidoVenda FROM CRP0001..Filial WHERE Codigo = 1").Field<int>("PedidoVenda");
            // Leaving the price list saves the header and opens the first item on the new order; GRAVAR then
            // saves the same order again.
            FrmPedidoLojas novo = Preencher();
            // The confirmation text here differs in spacing and case from GRAVAR's. Answering Yes
            // saves the header, and the item form that then opens must belong to the order just
            // created.
            Modal<FrmPedidoLojasItem>(() => Sim(() => Chamar(novo, "TxtListaPreco_LostFocus"), "Confirma Dados ?"), item =>
            {
                Ativar(item);
                Assert.Equal("Novo Item", item.Text);
                Assert.Equal(novo.pbControle, item.pbControleMov);
            });
            long controle = novo.pbControle;
            Assert.NotEqual(0, controle);
            Sim(() => Chamar(novo, "CmdGravar_Click"));

            Recordset mov = Ler("SELECT * FROM Movimento WHERE Controle = " + controle);
            // Level 7 is checked as the value a header saved from this screen gets.
            Assert.Equal(7, mov.Field<int>("Nivel"));
            Assert.Equal(contador + 1, mov.Field<int>("Pedido"));
            Assert.Equal(1, mov.Field<int>("TipoOperacaoCod"));
            Assert.Equal(new DateTime(2025, 5, 20), mov.Field<DateTime>("DataPedido"));
            Assert.Equal("5102", mov.Field<string>("Natureza"));
            Assert.Equal(contador + 1, Ler("SELECT PedidoVenda FROM CRP0001..Filial WHERE Codigo = 1").Field<int>("PedidoVenda"));
            // Only one level-7 row may carry the new number, so the second GRAVAR updated the
            // order instead of inserting a second one.
            Assert.Equal(1, Ler("SELECT COUNT(*) AS N FROM Movimento WHERE Controle >= " + controle + " AND Nivel = 7 AND Pedido = " + (contador + 1)).Field<int>("N"));

            FrmPedidoLojas altera = new FrmPedidoLojas { pbTipo = "A", pbControle = controle };
            Mostrar(altera);
            Assert.Equal("VENDA", Campo<ComboBox>(altera, "cmbTipoOperacao").Text);
            // In alter mode the payment box is editable. Setting it to 3 and saving must write
            // FormaPgto 3.
            Assert.True(altera.txtFormaPgto.Enabled);
            altera.txtFormaPgto.Focus();
            altera.txtFormaPgto.Text = "3";
            Sim(() => Chamar(altera, "CmdGravar_Click"));
            Assert.Equal(3, Ler("SELECT FormaPgto FROM Movimento WHERE Controle = " + controle).Field<int>("FormaPgto"));

            FrmPedidoLojas ver = new FrmPedidoLojas { pbTipo = "", pbControle = controle };
            Mostrar(ver);
            Assert.Equal("CARTÃO DE CRÉDITO", ver.txtNomeFormaPgto.Text);
            // A view-only screen disables the customer box but leaves the order-number box
            // enabled, so another order can still be typed in.
            Assert.False(ver.txtCliente.Enabled);
            Assert.True(ver.txtCodigo.Enabled);
            ver.Close();
        }

        [Fact]
        public void AlterarPedidoLiberaOCabecalho()
        {
            Entrar();
            FrmPedidoLojas f = new FrmPedidoLojas { pbTipo = "A", pbControle = NovoPedido() };
            Mostrar(f);
            // The "alter order" button unlocks the operation, customer and payment fields of an
            // order opened in "A" mode.
            Chamar(f, "CmdAlterarPedido_Click");
            Assert.Equal(new[] { true, true, true }, new[] { Campo<ComboBox>(f, "cmbTipoOperacao").Enabled, f.txtCliente.Enabled, f.txtFormaPgto.Enabled });
            f.Close();
        }

        [Fact]
        public void ItensIncluiAlteraExcluiComTotaisNoCabecalho()
        {
            Entrar();
            long controle = NovoPedido();
            FrmPedidoLojas pedido = new FrmPedidoLojas { pbTipo = "A", pbControle = controle };
            Mostrar(pedido);

            // CmdNovo on the header opens a modal item form. Both items are added inside one
            // opening, since GRAVAR on the item leaves the form ready for the next product.
            Modal<FrmPedidoLojasItem>(() => Chamar(pedido, "CmdNovo_Click"), item =>
            {
                Ativar(item);
                // The pack barcode resolves to product 4, unit CX c/12 and the pack price of
                // 99,00, with the branch 1 stock line in the stock grid.
                Assert.Empty(Produto(item, "7899999000121"));
                Assert.Equal("4", Campo<TextBoxEx>(item, "txtProduto").Text);
                Assert.Equal("CX - c/12", Campo<ComboBox>(item, "cmbUnidade").Text);
                Assert.Equal(99m, Funcoes.CDec(Campo<TextBoxEx>(item, "txtValorUnitario").Text));
                Assert.Equal("Qtde Atual FL 1", Campo<DataGridView>(item, "gridEstoque").Rows[0].Cells[1].Value);
                Sim(() => Chamar(item, "CmdGravar_Click"));

                Assert.Empty(Produto(item, "1"));
                Quantidade(item, "2");
                // Product 1 at 49,90 with quantity 2 gives 2 × 49,90 = 99,80.
                Assert.Equal(99.8m, Funcoes.CDec(Campo<TextBoxEx>(item, "txtTotalItem").Text));
                Sim(() => Chamar(item, "CmdGravar_Click"));
            });

            Recordset itens = Ler("SELECT Item, Produto, UN, Quantidade, ValorUnitario, TotalItem FROM MovimentoItem WHERE ItemControle = " + controle + " ORDER BY Item");
            Assert.Equal(2, itens.RecordCount);
            // Items are numbered in the order they were saved, starting at 1.
            Assert.Equal(new[] { 1, 2 }, itens.DataTable.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["Item"])));
            Assert.Equal("CX", itens.Field<string>("UN"));
            // The header total is refreshed from the items: 99,00 + 99,80 = 198,80.
            Assert.Equal("198,80", pedido.txtValorNota.Text);

            DataGridView grid = Campo<DataGridView>(pedido, "fGrid");
            // Single: each product must appear in exactly one grid row.
            Func<string, DataGridViewRow> linha = p => grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Produto"].Value.ToString() == p);
            grid.CurrentCell = linha("1").Cells["Descricao"];
            Modal<FrmPedidoLojasItem>(() => Chamar(pedido, "CmdAlterar_Click"), item =>
            {
                Ativar(item);
                Assert.Equal("CAMISETA BÁSICA", Campo<TextBoxEx>(item, "txtNomeProduto").Text);
                // Changing product 1 to quantity 3 gives 3 × 49,90 = 149,70.
                Quantidade(item, "3");
                Sim(() => Chamar(item, "CmdGravar_Click"));
            });
            grid.CurrentCell = linha("4").Cells["Descricao"];
            // Deleting asks twice, answered Yes both times, so the pack item is removed.
            Assert.Equal(2, Dialogos.Responder(() => Chamar(pedido, "CmdExcluir_Click"), DialogResult.Yes).Count);

            itens = Ler("SELECT Produto, Quantidade, TotalItem FROM MovimentoItem WHERE ItemControle = " + controle);
            Assert.Equal(1, itens.RecordCount);
            Assert.Equal(149.7m, itens.Field<decimal>("TotalItem"));
            // With only product 1 left, the order total and the products total both show 149,70.
            Assert.Equal("149,70", pedido.txtValorNota.Text);
            Assert.Equal("149,70", pedido.txTotalProduto.Text);
            pedido.Close();

            // Viewing the order writes nothing: a total the items alone don't give (a freight of 10,00) stays.
            Assert.True(Funcoes.ExecuteService("UPDATE Movimento SET ValorNota = 159.7 WHERE Controle = " + controle, "GERAL", Guid.NewGuid()));
            // In view-only mode the screen shows the stored ValorNota of 159,70 and leaves it in
            // the database, instead of recomputing 149,70 from the items.
            FrmPedidoLojas reaberto = new FrmPedidoLojas { pbTipo = "", pbControle = controle };
            Mostrar(reaberto);
            Assert.Equal("159,70", reaberto.txtValorNota.Text);
            Assert.Equal(159.7m, Ler("SELECT ValorNota FROM Movimento WHERE Controle = " + controle).Field<decimal>("ValorNota"));
            reaberto.Close();
        }

        [Fact]
        public void CabecalhoSemOperacaoOuFilialAvisaENaoGrava()
        {
            Entrar();
            int contador = Ler("SELECT PedidoVenda FROM CRP0001..Filial WHERE Codigo = 1").Field<int>("PedidoVenda");
            FrmPedidoLojas f = new FrmPedidoLojas { pbTipo = "N" };
            Mostrar(f);
            // With nothing filled in, saving confirms and then stops at the branch check.
            Assert.Equal(new[] { "Confirma dados?", "FILIAL é obrigatório !" }, Dialogos.Responder(() => Chamar(f, "CmdGravar_Click"), DialogResult.Yes));

            f = new FrmPedidoLojas { pbTipo = "N" };
            Mostrar(f);
            f.txtFilial.Text = "1";
            // With a branch but no operation, saving stops at the operation check and the form
            // stays open.
            Assert.Equal(new[] { "Confirma dados?", "TIPO OPERAÇÃO Obrigatório!" }, Dialogos.Responder(() => Chamar(f, "CmdGravar_Click"), DialogResult.Yes));
            Assert.False(f.IsDisposed);
            // Leaving the price list with the header refused opens no item.
            FrmPedidoLojasItem item = null;
            // This overload of Responder closes any item form that opens and stores it in item.
            // Since item stays null, no item form was opened.
            Assert.Equal(new[] { "Confirma Dados ?", "TIPO OPERAÇÃO Obrigatório!" }, Dialogos.Responder<FrmPedidoLojasItem>(() => Chamar(f, "TxtListaPreco_LostFocus"), i => (item = i).Close(), DialogResult.Yes));
            Assert.Null(item);
            // A refused header uses no order number: the branch counter is unchanged.
            Assert.Equal(contador, Ler("SELECT PedidoVenda FROM CRP0001..Filial WHERE Codigo = 1").Field<int>("PedidoVenda"));
        }

        [Fact]
        public void NumeroDigitadoCarregaOutroPedidoEGravaNele()
        {
            Entrar();
            long primeiro = NovoPedido();
            // The second order is saved with payment 3, so loading it can be told apart from the
            // first by the payment name.
            long outro = NovoPedido("3");
            FrmPedidoLojas f = new FrmPedidoLojas { pbTipo = "A", pbControle = primeiro };
            Mostrar(f);
            f.txtCodigo.Focus();
            // Typing another order's number and leaving the box switches the screen to that order,
            // and pbControle follows it.
            f.txtCodigo.Text = Ler("SELECT Pedido FROM Movimento WHERE Controle = " + outro).Field<string>("Pedido");
            f.txtFormaPgto.Focus();
            Assert.Equal("CARTÃO DE CRÉDITO", f.txtNomeFormaPgto.Text);
            Assert.Equal(outro, f.pbControle);
            f.txtFormaPgto.Text = "2";
            Sim(() => Chamar(f, "CmdGravar_Click"));
            // Saving after the switch writes to the loaded order only. The first order keeps
            // payment 1.
            Assert.Equal(1, Ler("SELECT FormaPgto FROM Movimento WHERE Controle = " + primeiro).Field<int>("FormaPgto"));
            Assert.Equal(2, Ler("SELECT FormaPgto FROM Movimento WHERE Controle = " + outro).Field<int>("FormaPgto"));
        }

        [Fact]
        public void ItemEtiquetaDeBalancaProdutoInexistenteEDescontoPeloDireitoDoOperador()
        {
            Entrar();
            long controle = NovoPedido();
            // The scale-label digit count is a global, so it is saved and restored in finally to
            // keep other tests unaffected.
            int digitos = Funcoes.glTermDigitosProdutoBalanca;
            // Each item form is created fresh for the same order. DelegateComando is given an
            // empty action.
            Func<FrmPedidoLojasItem> novo = () => new FrmPedidoLojasItem { pbTipo = "N", pbControleMov = controle, DelegateComando = () => { } };
            try
            {
                Funcoes.glTermDigitosProdutoBalanca = 6;
                Modal<FrmPedidoLojasItem>(() => novo().ShowDialog(), item =>
                {
                    Ativar(item);
                    // With 6 digits configured, this label code resolves to product 1, quantity 1
                    // and a total of 49,90.
                    Assert.Empty(Produto(item, "2000001049907"));
                    Assert.Equal("1", Campo<TextBoxEx>(item, "txtProduto").Text);
                    Assert.Equal("49,90", Campo<TextBoxEx>(item, "txtTotalItem").Text);
                    Assert.Equal(1m, Funcoes.CDec(Campo<TextBoxEx>(item, "txtQuantidadeCaixa").Text));

                    Assert.Equal(new[] { "Produto Inexistente !" }, Produto(item, "999999"));
                    // Each code not found ties the reference search to the list button; a click runs it once, not once per code.
                    Assert.Equal(new[] { "Produto Inexistente !" }, Produto(item, "888888"));
                    // After two codes that were not found, one click on the list button opens the
                    // search form exactly once.
                    Assert.Single(Dialogos.Responder<FrmPesquisa>(() => Campo<Button>(item, "cmdListaProduto").PerformClick(), p => p.Close()));
                    // Operator 1 may give discounts, so the discount percent box is enabled.
                    Assert.True(Campo<TextBoxEx>(item, "txtPercDesconto").Enabled);
                });
            }
            finally { Funcoes.glTermDigitosProdutoBalanca = digitos; }

            try
            {
                // Operator 2 has no discount right, so both discount boxes stay disabled. The
                // finally block logs back in as operator 1 for the following tests.
                Entrar("2", "2222");
                Modal<FrmPedidoLojasItem>(() => novo().ShowDialog(), item =>
                {
                    Ativar(item);
                    Assert.Empty(Produto(item, "1"));
                    Quantidade(item, "2");
                    Assert.Equal(99.8m, Funcoes.CDec(Campo<TextBoxEx>(item, "txtTotalItem").Text));
                    Assert.False(Campo<TextBoxEx>(item, "txtPercDesconto").Enabled);
                    Assert.False(Campo<TextBoxEx>(item, "txtValorDesconto").Enabled);
                });
            }
            finally { Entrar(); }
        }

        [Fact]
        public void PrecoDoItemSomaOValorAdicionalEBuscaOOrcamentoDaEmbalagem()
        {
            Entrar();
            long controle = NovoPedido();
            // Product 1 with an additional value of 2,50; a valid quote of customer 1 for product 4 in packs: 2 CX for 180,00.
            Assert.True(Funcoes.ExecuteService("UPDATE Produto SET ValorAdicional = 2.5 WHERE Codigo = 1; INSERT INTO Movimento (Controle, Pedido, Forcli, Data, Filial) VALUES (990001, 99001, 1, '2025-05-01', 1); INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, UN, TotalItem, QuantidadeCaixa, Quantidade) VALUES (990002, 990001, 1, 4, 'CX', 180, 2, 24); INSERT INTO ForcliOrcamentoPreco (ControlePedido, DataValidade, Forcli) VALUES (990001, '2030-01-01', 1)", "GERAL", Guid.NewGuid()));
            string adicional = Funcoes.glPedidoLojasConfig.ItensValorAdicional;
            try
            {
                // Turns on the additional-value option, which makes the item form ask before
                // adding it.
                Funcoes.glPedidoLojasConfig.ItensValorAdicional = "1";
                Modal<FrmPedidoLojasItem>(() => new FrmPedidoLojasItem { pbTipo = "N", pbControleMov = controle, DelegateComando = () => { } }.ShowDialog(), item =>
                {
                    Ativar(item);
                    Assert.Equal(new[] { "Deseja acrescentar o Valor Adicional ?" }, Produto(item, "1", DialogResult.Yes));
                    // Answering Yes adds the extra value to the price: 49,90 + 2,50 = 52,40.
                    Assert.Equal(52.4m, Funcoes.CDec(Campo<TextBoxEx>(item, "txtValorUnitario").Text));

                    // A new quantity clears the price, which the price box looks up again: the quote for the pack first.
                    Assert.Empty(Produto(item, "7899999000121"));
                    Quantidade(item, "3");
                    // The price comes from the customer's quote, 180,00 / 2 = 90,00 per CX, not
                    // from the list price of 99,00, whatever quantity is typed.
                    Assert.Equal(90m, Funcoes.CDec(Campo<TextBoxEx>(item, "txtValorUnitario").Text));
                });
            }
            finally
            {
                Funcoes.glPedidoLojasConfig.ItensValorAdicional = adicional;
                // Undoes the seeded additional value and rows, so products and quotes are as
                // before for other tests.
                Funcoes.ExecuteService("UPDATE Produto SET ValorAdicional = 0 WHERE Codigo = 1; DELETE FROM ForcliOrcamentoPreco WHERE ControlePedido = 990001; DELETE FROM MovimentoItem WHERE ItemControle = 990001; DELETE FROM Movimento WHERE Controle = 990001", "GERAL", Guid.NewGuid());
            }
        }

        [Fact]
        public void EnterNoProdutoDeNomeAlteravelAbreONome()
        {
            Entrar();
            long controle = NovoPedido();
            // Here the form is opened without DelegateComando.
            Modal<FrmPedidoLojasItem>(() => new FrmPedidoLojasItem { pbTipo = "N", pbControleMov = controle }.ShowDialog(), item =>
            {
                Ativar(item);
                TextBoxEx txt = Campo<TextBoxEx>(item, "txtProduto");
                txt.Focus();
                txt.Text = "3";
                // Enter as the message loop hands it over: its key-down, then its character.
                Tecla(txt, Keys.Return);
                // 0x102 is WM_CHAR and 13 is carriage return. It is sent through ProcessKeyMessage
                // so the text box handles the character as it would from the message loop.
                Assert.Empty(Dialogos.Responder(() => Teste.Chamar(txt, "ProcessKeyMessage", Message.Create(txt.Handle, 0x102, (IntPtr)13, IntPtr.Zero))));
                // Product 3 allows its name to be changed, so Enter on it unlocks the product-name
                // box.
                Assert.True(Campo<TextBoxEx>(item, "txtNomeProduto").Enabled);
            });
        }

        [Fact]
        public void ItemAlteradoComQuantidadeApagadaFicaEmZero()
        {
            Entrar();
            long controle = NovoPedido();
            Modal<FrmPedidoLojasItem>(() => new FrmPedidoLojasItem { pbTipo = "N", pbControleMov = controle, DelegateComando = () => { } }.ShowDialog(), item =>
            {
                Ativar(item);
                Assert.Empty(Produto(item, "1"));
                Sim(() => Chamar(item, "CmdGravar_Click"));
            });
            // Reads the key of the single item saved above, so it can be reopened in alter mode.
            long itemControle = Ler("SELECT Controle FROM MovimentoItem WHERE ItemControle = " + controle).Field<long>("Controle");
            Modal<FrmPedidoLojasItem>(() => new FrmPedidoLojasItem { pbTipo = "A", pbControle = itemControle, pbControleMov = controle }.ShowDialog(), item =>
            {
                Ativar(item);
                TextBoxEx qtde = Campo<TextBoxEx>(item, "txtQuantidadeCaixa");
                qtde.Focus();
                qtde.Text = "";
                // Clearing the quantity of an existing item puts "0" back into the box at once.
                Assert.Equal("0", qtde.Text);
            });
        }
    }
}
