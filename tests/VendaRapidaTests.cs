using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net;
using PedidoLojas.Net.Telas;
using Xunit;
using static PedidoLojas.Net.Tests.Teste;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The quick sale (FrmVendaRapida) as the menu tile opens it, driven through its own handlers,
    /// with its item editor (frmVendaRapidaItem) and the dialogs it opens, against the first-run
    /// rows (products 1-6, price lists 1-2, customer 1, seller 1, operators 1 and 2).
    /// </summary>
    public class VendaRapidaTests
    {
        // ---- helpers: private members, modal forms, the screen as the tile opens it

        /// <summary>Runs byAcao on the form of type T once it is shown (a modal form opened by the code under test).</summary>
        private static void AoAbrir<T>(Action<T> byAcao) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                byAcao(f);
            };
            timer.Start();
        }

        /// <summary>Answers FrmSenha: a supervisor's code and password (Liberar), or closes it (Fechar) when byOperador is null.</summary>
        private static void Senha(string byOperador, string bySenha)
        {
            AoAbrir<FrmSenha>(s =>
            {
                if (byOperador == null) { s.Close(); return; }
                Campo<TextBox.Net.TextBoxEx>(s, "txtOperador").Text = byOperador;
                Campo<TextBox.Net.TextBoxEx>(s, "txtSenha").Text = bySenha;
                Chamar(s, "CmdLiberar_Click", s, EventArgs.Empty);
            });
        }

        /// <summary>The quick sale as the menu opens it, its first activation done (the product list loaded).</summary>
        private static FrmVendaRapida Abrir(string byOperador = "1", string bySenha = "1234")
        {
            // Forms a failed test left open would take the place of the ones opened here.
            foreach (Form aberta in Application.OpenForms.Cast<Form>().ToList()) aberta.Close();
            Assert.Empty(Dialogos.Responder(() => FrmLogin.Entrar(byOperador, bySenha)));
            FrmVendaRapida f = new FrmVendaRapida();
            f.Show();
            Chamar(f, "FrmVendaRapida_Activated1", f, EventArgs.Empty);
            return f;
        }

        /// <summary>F2, then the seller typed on the order data tab (customer and the rest keep their defaults).</summary>
        private static void NovaVenda(FrmVendaRapida byTela)
        {
            byTela.VendaIncluir();
            TextBox.Net.TextBoxEx vendedor = Campo<TextBox.Net.TextBoxEx>(byTela, "txtVendedor");
            vendedor.Text = "1";
            vendedor.ProcuraCadastro();
        }

        /// <summary>
        /// Fills the open item form as the operator does: Enter on the product code, the quantity,
        /// the price looked up when its box gets focus, then GRAVAR (its "Confirma dados?" is
        /// answered by the caller's Dialogos) and, for a new item, Esc to go back to the sale.
        /// </summary>
        private static void PreencherItem(frmVendaRapidaItem byItem, string byQuantidade)
        {
            if (!Campo<bool>(byItem, "fAtivo")) Chamar(byItem, "FrmPedidoLojasItem_Activated", byItem, EventArgs.Empty);
            Chamar(byItem, "FrmPedidoLojasItem_KeyDown", byItem, new KeyEventArgs(Keys.Return));
            Chamar(byItem, "TxtProduto_LostFocus", byItem, EventArgs.Empty);
            byItem.txtQuantidadeCaixa.Text = byQuantidade;
            Chamar(byItem, "TxtQuantidadeCaixa_KeyUp", byItem, new KeyEventArgs(Keys.Return));
            Chamar(byItem, "TxtValorUnitario_GotFocus", byItem, EventArgs.Empty);
            Chamar(byItem, "Gravacao");
            if (byItem.pbTipo == "N") byItem.Close();
        }

        /// <summary>A new sale (seller 1) with byQuantidade of the product whose code or barcode is typed in the list, Enter.</summary>
        private static FrmVendaRapida VendaComItem(string byProduto, string byQuantidade, string byOperador = "1", string bySenha = "1234")
        {
            FrmVendaRapida f = Abrir(byOperador, bySenha);
            NovaVenda(f);
            Campo<TextBox.Net.TextBoxEx>(f, "txtFiltro").Text = byProduto;
            AoAbrir<frmVendaRapidaItem>(item => PreencherItem(item, byQuantidade));
            Assert.Equal(new[] { "Confirma dados?" }, Dialogos.Responder(() => Chamar(f, "FGridLista_KeyDown", f, new KeyEventArgs(Keys.Return)), DialogResult.Yes));
            return f;
        }

        private static DataGridView Grade(FrmVendaRapida byTela, string byCampo) => Campo<DataGridView>(byTela, byCampo);

        // ---- new sale (F2), saved with its number

        [Fact]
        public void NovaVendaGravaPedidoComNumeroEVendedor()
        {
            FrmVendaRapida f = Abrir();
            NovaVenda(f);
            TextBox.Net.TextBoxEx cliente = Campo<TextBox.Net.TextBoxEx>(f, "txtCliente");
            cliente.Text = "1";
            cliente.ProcuraCadastro();

            Assert.Empty(Dialogos.Responder(() => Chamar(f, "CmdVendaSalvar_Click", f, EventArgs.Empty)));

            Assert.True(f.pbCtrlMovimento > 0);
            Recordset mov = Ler("SELECT Pedido, Nivel, Filial, Forcli, Representante, FormaPgto, ListadePreco, StatusPedido FROM Movimento WHERE Controle = " + f.pbCtrlMovimento);
            Assert.Equal(Campo<TextBox.Net.TextBoxEx>(f, "txtPedido").Text, mov.Field<string>("Pedido"));
            Assert.Equal(7, mov.Field<int>("Nivel"));
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { mov.Field<int>("Filial"), mov.Field<int>("Forcli"), mov.Field<int>("Representante"), mov.Field<int>("FormaPgto"), mov.Field<int>("ListadePreco") });
            // The status of a new order (StatusPedido of type 1: EM ABERTO).
            Assert.Equal(1, mov.Field<int>("StatusPedido"));
            Assert.False(Ler("SELECT Controle FROM MovimentoVendedor WHERE Principal = 1 AND Vendedor = 1 AND ItemControle = " + f.pbCtrlMovimento).EOF);
            // Back in consult mode with the order shown.
            Assert.Equal("", f.pbTipo);
            Assert.Equal("MARIA DA SILVA", Campo<TextBox.Net.TextBoxEx>(f, "txtNomeCliente").Text);
            f.Close();
        }

        // ---- the product list filters as typed; a barcode typed adds its product

        [Fact]
        public void ListaFiltraPelaColunaEscolhidaECodigoDeBarrasIncluiOProduto()
        {
            FrmVendaRapida f = Abrir();
            DataGridView lista = Grade(f, "fGridLista");
            // Typed in the list (by name), read once the typing pauses.
            foreach (char c in "cal") Chamar(f, "FGridLista_KeyPress", lista, new KeyPressEventArgs(c));
            Chamar(f, "TimerFiltro_Tick", f, EventArgs.Empty);
            Assert.Equal(new[] { "CALÇA JEANS" }, lista.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nome"].Value.ToString()).ToArray());
            // By reference.
            Campo<ComboBox>(f, "cmbPesquisarPor").SelectedIndex = 2;
            Campo<TextBox.Net.TextBoxEx>(f, "txtFiltro").Text = "TEN";
            Chamar(f, "TimerFiltro_Tick", f, EventArgs.Empty);
            Assert.Equal(new[] { "3" }, lista.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Código"].Value.ToString()).ToArray());
            Assert.Equal(30m, Convert.ToDecimal(lista.Rows[0].Cells["Estoque"].Value));
            Assert.Equal(199.90m, Convert.ToDecimal(lista.Rows[0].Cells["Preço"].Value));
            f.Close();

            // The barcode of product 1: a new sale is saved first, its item gets the list price.
            f = VendaComItem("7899999000015", "2");
            Recordset item = Ler("SELECT Produto, Descricao, UN, Quantidade, ValorUnitario, TotalItem FROM MovimentoItem WHERE ItemControle = " + f.pbCtrlMovimento);
            Assert.Equal(1, item.RecordCount);
            Assert.Equal("CAMISETA BÁSICA", item.Field<string>("Descricao"));
            Assert.Equal(new[] { 1m, 2m, 49.90m, 99.80m }, new[] { item.Field<decimal>("Produto"), item.Field<decimal>("Quantidade"), item.Field<decimal>("ValorUnitario"), item.Field<decimal>("TotalItem") });
            Assert.Equal(99.80m, Ler("SELECT ValorNota FROM Movimento WHERE Controle = " + f.pbCtrlMovimento).Field<decimal>("ValorNota"));
            Assert.Equal(99.80m, Funcoes.CDec(Campo<TextBox.Net.TextBoxEx>(f, "txtTotalPedido").Text));
            Assert.Equal(1, Grade(f, "fGridItem").RowCount);
            f.Close();
        }

        // ---- an item edited (double-click) shows what was stored; totals follow

        [Fact]
        public void AlterarItemMostraOGravadoEAtualizaOsTotais()
        {
            FrmVendaRapida f = VendaComItem("2", "2");
            Assert.Equal(259.80m, Ler("SELECT ValorNota FROM Movimento WHERE Controle = " + f.pbCtrlMovimento).Field<decimal>("ValorNota"));

            decimal qtdeMostrada = 0, precoMostrado = 0;
            AoAbrir<frmVendaRapidaItem>(item =>
            {
                Chamar(item, "FrmPedidoLojasItem_Activated", item, EventArgs.Empty);
                qtdeMostrada = Funcoes.CDec(item.txtQuantidadeCaixa.Text);
                precoMostrado = Funcoes.CDec(item.txtValorUnitario.Text);
                PreencherItem(item, "3");
            });
            Assert.Equal(new[] { "Confirma dados?" }, Dialogos.Responder(() => Chamar(f, "FGridItem_CellDoubleClick", f, new DataGridViewCellEventArgs(3, 0)), DialogResult.Yes));

            Assert.Equal(2m, qtdeMostrada);
            Assert.Equal(129.90m, precoMostrado);
            Recordset item2 = Ler("SELECT Quantidade, TotalItem FROM MovimentoItem WHERE ItemControle = " + f.pbCtrlMovimento);
            Assert.Equal(new[] { 3m, 389.70m }, new[] { item2.Field<decimal>("Quantidade"), item2.Field<decimal>("TotalItem") });
            Assert.Equal(389.70m, Ler("SELECT ValorNota FROM Movimento WHERE Controle = " + f.pbCtrlMovimento).Field<decimal>("ValorNota"));
            Assert.Equal(389.70m, Funcoes.CDec(Campo<TextBox.Net.TextBoxEx>(f, "txtTotalPedido").Text));
            f.Close();
        }

        // ---- the item form opens the serial choice after saving, and the similar products on F6

        [Fact]
        public void ItemComSerieEscolheASerieEF6TrocaPorProdutoSemelhante()
        {
            string escolhido = null;
            bool[] aposR = null;
            AoAbrir<FrmLoteSerieSaida>(lote =>
            {
                DataGridView disponiveis = Campo<DataGridView>(lote, "fGrid2");
                escolhido = disponiveis.Rows[0].Cells["LoteNumero"].Value.ToString();
                Chamar(lote, "FGrid2_CellClick", lote, new DataGridViewCellEventArgs(0, 0));
                // A lowercase 'r' typed on the form is not F3: nothing is saved and the form stays open.
                Chamar(lote, "FrmLoteSerieSaida_KeyPress", lote, new KeyPressEventArgs('r'));
                aposR = new[] { lote.Visible && lote.DialogResult == DialogResult.None, lote.pbFrmItem.pbSerieLancou };
                if (aposR[0]) Chamar(lote, "CmdConfirma_Click", lote, EventArgs.Empty);
            });
            FrmVendaRapida f = VendaComItem("6", "1");
            Assert.Equal(new[] { true, false }, aposR);
            Assert.StartsWith("SN-", escolhido);
            Recordset item = Ler("SELECT MovimentoItem.Descricao, MovimentoItemAux.LoteNumero FROM MovimentoItem INNER JOIN MovimentoItemAux ON MovimentoItemAux.ControleDoItem = MovimentoItem.Controle AND MovimentoItemAux.Tipo = 10 WHERE MovimentoItem.ItemControle = " + f.pbCtrlMovimento);
            Assert.Equal(escolhido, item.Field<string>("LoteNumero"));
            Assert.Contains(escolhido, item.Field<string>("Descricao"));

            // F6 on product 1 lists product 5 (same reference); the one chosen goes into the product box.
            frmVendaRapidaItem novo = new frmVendaRapidaItem { pbMovCtrl = f.pbCtrlMovimento, pbTipo = "N" };
            novo.Show();
            Chamar(novo, "FrmPedidoLojasItem_Activated", novo, EventArgs.Empty);
            novo.txtProduto.Text = "1";
            List<string> semelhantes = null;
            AoAbrir<FrmProdutoSemelhante>(s =>
            {
                Chamar(s, "FrmProdutoSemelhante_Activated", s, EventArgs.Empty);
                DataGridView grade = Campo<DataGridView>(s, "fGrid");
                semelhantes = grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Codigo"].Value.ToString()).ToList();
                grade.CurrentCell = grade.Rows[semelhantes.IndexOf("5")].Cells["Codigo"];
                Chamar(s, "carregarProduto");
            });
            Assert.Empty(Dialogos.Responder(() => Chamar(novo, "OnKeyDown", new KeyEventArgs(Keys.F6))));
            Assert.Equal(new[] { "1", "5" }, semelhantes.OrderBy(x => x).ToArray());
            Assert.Equal("5", novo.txtProduto.Text);
            novo.Close();
            f.Close();
        }

        // ---- delete an item, edit and delete the order, each behind its password rules

        [Fact]
        public void ExcluirItemAlterarEExcluirPedidoSeguemAsPermissoes()
        {
            // Operator 2 (a cashier) deletes an item of an open order without a password.
            FrmVendaRapida f = VendaComItem("4", "3", "2", "2222");
            double ctrl = f.pbCtrlMovimento;
            Assert.Equal(new[] { "Confirma Exclusão do Item ?" }, Dialogos.Responder(() => Chamar(f, "ExcluirItem", 0), DialogResult.Yes));
            Assert.True(Ler("SELECT Controle FROM MovimentoItem WHERE ItemControle = " + ctrl).EOF);
            Assert.Equal(0m, Ler("SELECT ValorNota FROM Movimento WHERE Controle = " + ctrl).Field<decimal>("ValorNota"));

            // A finished order (shown again after saving) is changed (F5) only with a supervisor's password.
            Funcoes.ExecuteService("UPDATE Movimento SET PedidoFinalizado = 1 WHERE Controle = " + ctrl, "GERAL", Guid.NewGuid());
            Chamar(f, "CmdVendaSalvar_Click", f, EventArgs.Empty);
            Senha(null, null);
            Assert.Equal(new[] { "Operador não tem acesso a esta função !" }, Dialogos.Responder(() => Assert.False((bool)Chamar(f, "VendaAlterar"))));
            Senha("1", "1234");
            Assert.Empty(Dialogos.Responder(() => Assert.True((bool)Chamar(f, "VendaAlterar"))));
            Assert.Equal("A", f.pbTipo);
            Funcoes.ExecuteService("UPDATE Movimento SET PedidoFinalizado = 0 WHERE Controle = " + ctrl, "GERAL", Guid.NewGuid());
            Chamar(f, "CmdVendaSalvar_Click", f, EventArgs.Empty);

            // Deleting the order (F6): refused without the password, done with it; an earlier
            // authorisation does not let a later closed password window through.
            Senha(null, null);
            Assert.Equal(new[] { "Operador não tem acesso a esta função !" }, Dialogos.Responder(() => Assert.False((bool)Chamar(f, "VendaExcluir"))));
            Senha("1", "1234");
            Assert.Equal(new[] { "Deseja excluir a venda selecionada ?" }, Dialogos.Responder(() => Assert.False((bool)Chamar(f, "VendaExcluir")), DialogResult.No));
            Senha(null, null);
            Assert.Equal(new[] { "Operador não tem acesso a esta função !" }, Dialogos.Responder(() => Assert.False((bool)Chamar(f, "VendaExcluir")), DialogResult.Yes));
            Senha("1", "1234");
            Assert.Equal(new[] { "Deseja excluir a venda selecionada ?" }, Dialogos.Responder(() => Assert.True((bool)Chamar(f, "VendaExcluir")), DialogResult.Yes));
            Assert.True(Ler("SELECT Controle FROM Movimento WHERE Controle = " + ctrl).EOF);
            f.Close();
        }

        // ---- an order loaded by its number; the price list changed with Ctrl+2

        [Fact]
        public void CarregaPedidoPeloNumeroETrocaAListaDePreco()
        {
            FrmVendaRapida venda = VendaComItem("2", "2");
            string pedido = Campo<TextBox.Net.TextBoxEx>(venda, "txtPedido").Text;
            double ctrl = venda.pbCtrlMovimento;
            venda.Close();

            FrmVendaRapida f = Abrir();
            Campo<TextBox.Net.TextBoxEx>(f, "txtPedido").Text = pedido;
            Chamar(f, "FrmVendaRapida_KeyDown", f, new KeyEventArgs(Keys.Return));
            Assert.Empty(Dialogos.Responder(() => Chamar(f, "TxtPedido_LostFocus", f, EventArgs.Empty)));
            Assert.Equal(ctrl, f.pbCtrlMovimento);
            Assert.Equal("VENDEDOR PADRÃO", Campo<TextBox.Net.TextBoxEx>(f, "txtNomeVendedor").Text);
            Assert.Equal(259.80m, Funcoes.CDec(Campo<TextBox.Net.TextBoxEx>(f, "txtTotalPedido").Text));

            Assert.Empty(Dialogos.Responder(() => Assert.True((bool)Chamar(f, "VendaAlterar"))));

            // Ctrl+2: the list shows list 2's prices and the order's items are repriced.
            Chamar(f, "FrmVendaRapida_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.D2));
            Assert.Equal("Lista Preço 2", Campo<Label>(f, "lblPrecoUsado").Text);
            DataGridView lista = Grade(f, "fGridLista");
            Assert.Equal(116.90m, Convert.ToDecimal(lista.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Código"].Value.ToString() == "2").Cells["Preço"].Value));
            Recordset item = Ler("SELECT ValorUnitario, TotalItem FROM MovimentoItem WHERE ItemControle = " + ctrl);
            Assert.Equal(new[] { 116.90m, 233.80m }, new[] { item.Field<decimal>("ValorUnitario"), item.Field<decimal>("TotalItem") });
            Assert.Equal(233.80m, Ler("SELECT ValorNota FROM Movimento WHERE Controle = " + ctrl).Field<decimal>("ValorNota"));
            Assert.Equal(233.80m, Funcoes.CDec(Campo<TextBox.Net.TextBoxEx>(f, "txtTotalPedido").Text));
            Assert.Equal(116.90m, Convert.ToDecimal(Grade(f, "fGridItem").Rows[0].Cells["R$ Unitário"].Value));
            // Ctrl+4 is never a list key; an unknown list (9) keeps list 2.
            Chamar(f, "FrmVendaRapida_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.D9));
            Assert.Equal("Lista Preço 2", Campo<Label>(f, "lblPrecoUsado").Text);
            f.Close();
        }

        // ---- the order PDF (button PDF, made by the report server stand-in)

        [Fact]
        public void BotaoPDFGravaOPdfDoPedido()
        {
            FrmVendaRapida f = VendaComItem("2", "2");
            string pedido = Campo<TextBox.Net.TextBoxEx>(f, "txtPedido").Text;
            // The fixed path of PDFPedido, relative to the working folder under Mono; stubs/iniciar.sh creates it.
            System.IO.Directory.CreateDirectory("C:/Compumate");
            string arquivo = "C:/Compumate/PedidoRepresentanteWEB.pdf";
            System.IO.File.Delete(arquivo);

            List<string> mensagens = Dialogos.Responder(() =>
            {
                Chamar(f, "CmdPDF_Click", f, EventArgs.Empty);
                DateTime fim = DateTime.Now.AddSeconds(15);
                while (!System.IO.File.Exists(arquivo) && DateTime.Now < fim) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            });

            Assert.Empty(mensagens);
            string texto = System.Text.Encoding.GetEncoding(1252).GetString(System.IO.File.ReadAllBytes(arquivo));
            Assert.StartsWith("%PDF", texto);
            Assert.Contains("PEDIDO Nº " + pedido, texto);
            Assert.Contains("259,80", texto);
            Assert.Equal(1, Ler("SELECT Status FROM DocServer WHERE ControleOrigem = " + f.pbCtrlMovimento).Field<int>("Status"));
            f.Close();
        }

        // ---- a new item after Ctrl+2 takes list 2's price

        [Fact]
        public void ItemNovoDepoisDoCtrl2UsaAListaEscolhida()
        {
            FrmVendaRapida f = VendaComItem("2", "1");
            Chamar(f, "FrmVendaRapida_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.D2));
            Assert.Equal("Lista Preço 2", Campo<Label>(f, "lblPrecoUsado").Text);

            Campo<TextBox.Net.TextBoxEx>(f, "txtFiltro").Text = "1";
            AoAbrir<frmVendaRapidaItem>(item => PreencherItem(item, "1"));
            Assert.Equal(new[] { "Confirma dados?" }, Dialogos.Responder(() => Chamar(f, "FGridLista_KeyDown", f, new KeyEventArgs(Keys.Return)), DialogResult.Yes));

            Assert.Equal(44.90m, Ler("SELECT ValorUnitario FROM MovimentoItem WHERE Produto = 1 AND ItemControle = " + f.pbCtrlMovimento).Field<decimal>("ValorUnitario"));
            f.Close();
        }

        // ---- "Novo Pedido mesmos Dados" copies each item, the seller and payment form; the history goes to the copy

        [Fact]
        public void NovoPedidoMesmosDadosCopiaCadaItem()
        {
            FrmVendaRapida f = VendaComItem("2", "2");
            double origem = f.pbCtrlMovimento;
            Campo<TextBox.Net.TextBoxEx>(f, "txtFiltro").Text = "1";
            AoAbrir<frmVendaRapidaItem>(item => PreencherItem(item, "3"));
            Assert.Equal(new[] { "Confirma dados?" }, Dialogos.Responder(() => Chamar(f, "FGridLista_KeyDown", f, new KeyEventArgs(Keys.Return)), DialogResult.Yes));
            Chamar(f, "CmdVendaSalvar_Click", f, EventArgs.Empty);
            int statusOrigem = Ler("SELECT StatusPedido FROM Movimento WHERE Controle = " + origem).Field<int>("StatusPedido");
            // The shirt carries two serials; the order two instalments, two texts, a second seller, Autorizado and AliqISSQN.
            double camisa = Ler("SELECT Controle FROM MovimentoItem WHERE Produto = 1 AND ItemControle = " + origem).Field<double>("Controle");
            foreach (string sql in new[] {
                "INSERT INTO MovimentoItemAux (Controle, ControleDoItem, Tipo, LoteNumero, Quantidade) VALUES (@Controle, " + camisa + ", '10', 'SN-0002', '1')",
                "INSERT INTO MovimentoItemAux (Controle, ControleDoItem, Tipo, LoteNumero, Quantidade) VALUES (@Controle, " + camisa + ", '10', 'SN-0003', '1')",
                "INSERT INTO NotaSaidaParcela (CodigoCartao, Controle, Parcela, Valor) VALUES (3, " + origem + ", 1, 200), (3, " + origem + ", 2, 209.5)",
                "INSERT INTO MovimentoTexto (CodTexto, Controle, ItemControle, Texto) VALUES ('1', @Controle, " + origem + ", 'ENTREGAR DE MANHA')",
                "INSERT INTO MovimentoTexto (CodTexto, Controle, ItemControle, Texto) VALUES ('2', @Controle, " + origem + ", 'FRAGIL')",
                "INSERT INTO MovimentoVendedor (BaseProporcional, Controle, ItemControle, Vendedor) VALUES ('S', @Controle, " + origem + ", 2)",
                "UPDATE Movimento SET Autorizado = 1 WHERE Controle = " + origem,
                "UPDATE MovimentoItem SET AliqISSQN = 2.5 WHERE ItemControle = " + origem })
                Funcoes.ExecuteServiceID(sql, "GERAL");

            AoAbrir<FrmCopiarPedido>(c => Chamar(c, "CmdCriar_Click", c, EventArgs.Empty));
            List<string> mensagens = Dialogos.Responder(() => Chamar(f, "FMenuNovo_ItemClicked", f, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Novo Pedido mesmos Dados"))));
            Assert.Single(mensagens);
            Assert.StartsWith("Novo pedido criado.", mensagens[0]);
            double copia = f.pbCtrlMovimento;
            Assert.NotEqual(origem, copia);

            string Itens(double byCtrl)
            {
                Recordset rs = Ler("SELECT Item, Produto, Quantidade, ValorUnitario FROM MovimentoItem WHERE ItemControle = " + byCtrl + " ORDER BY Item");
                List<string> linhas = new List<string>();
                for (; !rs.EOF; rs.MoveNext())
                    linhas.Add(rs.Field<int>("Item") + "/" + rs.Field<int>("Produto") + "/" + rs.Field<double>("Quantidade") + "/" + rs.Field<double>("ValorUnitario"));
                return string.Join(" ", linhas);
            }
            Assert.Equal("1/2/2/129,9 2/1/3/49,9", Itens(origem));
            Assert.Equal(Itens(origem), Itens(copia));
            string Cabecalho(double byCtrl)
            {
                Recordset rs = Ler("SELECT Representante, FormaPgto FROM Movimento WHERE Controle = " + byCtrl);
                return rs.Field<int>("Representante") + "/" + rs.Field<int>("FormaPgto");
            }
            Assert.StartsWith("1/", Cabecalho(origem));
            Assert.DoesNotMatch("/0$", Cabecalho(origem));
            Assert.Equal(Cabecalho(origem), Cabecalho(copia));
            string Detalhes(double byCtrl) => string.Join(" ", new[] {
                "SELECT Autorizado FROM Movimento WHERE Controle = {0}",
                "SELECT Item, AliqISSQN, MovimentoItemAux.Tipo, LoteNumero, MovimentoItemAux.Quantidade FROM MovimentoItem LEFT JOIN MovimentoItemAux ON ControleDoItem = MovimentoItem.Controle WHERE ItemControle = {0} ORDER BY Item, LoteNumero",
                "SELECT CodigoCartao, Parcela, Valor FROM NotaSaidaParcela WHERE Controle = {0} ORDER BY Parcela",
                "SELECT CodTexto, Texto FROM MovimentoTexto WHERE ItemControle = {0} ORDER BY CodTexto",
                "SELECT BaseProporcional, Vendedor FROM MovimentoVendedor WHERE ItemControle = {0} ORDER BY Vendedor" }
                .SelectMany(c => Ler(string.Format(c, byCtrl)).DataTable.Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray))));
            Assert.Equal("1 1/2,5000/// 2/2,5000/10/SN-0002/1 2/2,5000/10/SN-0003/1 3/1/200,0000 3/2/209,5000 1/ENTREGAR DE MANHA 2/FRAGIL /1 S/2", Detalhes(origem));
            Assert.Equal(Detalhes(origem), Detalhes(copia));
            Assert.Equal(statusOrigem, Ler("SELECT StatusPedido FROM Movimento WHERE Controle = " + origem).Field<int>("StatusPedido"));
            Assert.True(Ler("SELECT ItemControle FROM StatusPedidoHistorico WHERE ItemControle = " + origem).EOF);
            Assert.Equal("Novo Registro com os mesmos dados", Ler("SELECT Obs FROM StatusPedidoHistorico WHERE ItemControle = " + copia).Field<string>("Obs"));

            // The order on screen removed meanwhile: the copy form, once activated (raised here, as without a window
            // manager), says so once and closes; one left open is closed here so that the dialog returns.
            Funcoes.ExecuteService("DELETE FROM Movimento WHERE Controle = " + copia, "GERAL");
            bool aberta = true;
            AoAbrir<FrmCopiarPedido>(c =>
            {
                Chamar(c, "FrmCopiarPedido_Activated", c, EventArgs.Empty);
                aberta = c.Visible;
                if (aberta) c.Close();
            });
            Assert.Equal(new[] { "Pedido Inexistente !" }, Dialogos.Responder(() => Chamar(f, "FMenuNovo_ItemClicked", f, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Novo Pedido mesmos Dados")))));
            Assert.False(aberta);
            f.Close();
        }

        // ---- the status change (FrmStatusPedido) to FATURADO, with the list of the statuses the order may take

        [Fact]
        public void StatusPedidoMudaParaFaturado()
        {
            FrmVendaRapida f = VendaComItem("2", "1");
            Chamar(f, "CmdVendaSalvar_Click", f, EventArgs.Empty);
            double ctrl = f.pbCtrlMovimento;

            List<string> possiveis = null;
            bool recusado = false;
            AoAbrir<FrmStatusPedido>(s =>
            {
                Chamar(s, "FrmStatusPedido_Activated", s, EventArgs.Empty);
                CheckBox mostrar = Campo<CheckBox>(s, "chkMostrar");
                mostrar.Checked = true;
                Chamar(s, "ChkMostrar_Click", s, EventArgs.Empty);
                DataGridView grade = Campo<DataGridView>(s, "fGrid");
                possiveis = grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Codigo"].Value.ToString()).ToList();
                mostrar.Checked = false;
                Chamar(s, "ChkMostrar_Click", s, EventArgs.Empty);
                grade.ClearSelection();
                grade.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Codigo"].Value.ToString() == "2").Selected = true;
                // Status 2 moved to another profile: the procedure refuses it, the form stays open and hands back nothing.
                Funcoes.ExecuteService("UPDATE StatusPedido SET Perfil = 1 WHERE Codigo = '2'", "GERAL");
                Chamar(s, "CmdOK_Click", s, EventArgs.Empty);
                Funcoes.ExecuteService("UPDATE StatusPedido SET Perfil = 0 WHERE Codigo = '2'", "GERAL");
                recusado = s.Visible && f.pbStatusPedido == 1;
                Chamar(s, "CmdOK_Click", s, EventArgs.Empty);
            });
            Assert.Equal(new[] { "Status 2 não cadastrado." }, Dialogos.Responder(() => Chamar(f, "CmdStatusPedido_Click", f, EventArgs.Empty)));
            Assert.True(recusado);

            Assert.Contains("2", possiveis);
            Assert.Equal(2, Ler("SELECT StatusPedido FROM Movimento WHERE Controle = " + ctrl).Field<int>("StatusPedido"));
            Assert.False(Ler("SELECT ItemControle FROM StatusPedidoHistorico WHERE StatusPedido = 2 AND ItemControle = " + ctrl).EOF);
            f.Close();
        }
    }
}
