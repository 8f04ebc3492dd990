using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Telas;
using Xunit;
using static PedidoLojas.Net.Tests.Teste;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The checkout (FrmFinalizarVenda and its dialogs) on a saved quick sale, as FrmVendaRapida's
    /// finalise opens it. The sale's rows are written as the quick sale writes them; the forms are
    /// driven through their own handlers (a window manager's activation is the _Activated handler).
    /// </summary>
    public class FinalizarVendaTests
    {
        // ---- helpers

        const string OfertaVale = "Cliente possui Vale Crédito disponível. Deseja utilizar ?";

        static readonly BindingFlags Todos = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public;

        static void Ativar(Form byForm)
        {
            MethodInfo m = byForm.GetType().GetMethod(byForm.GetType().Name + "_Activated", Todos);
            m?.Invoke(byForm, new object[] { byForm, EventArgs.Empty });
        }

        /// <summary>
        /// Runs byAcao; each dialog it opens is activated (as a window manager does) and handed to
        /// byDialogo, which answers it (closing it); message boxes are answered by byResposta and
        /// their texts returned.
        /// </summary>
        static List<string> Rodar(Action byAcao, Action<Form> byDialogo = null, Func<string, DialogResult> byResposta = null)
        {
            List<string> textos = new List<string>();
            HashSet<Form> vistas = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Dictionary<Form, DateTime> abertas = new Dictionary<Form, DateTime>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (vistas.Contains(f) || !f.Visible) continue;
                    vistas.Add(f);
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        string texto = f.GetType().GetField("msgbox_text", Todos)?.GetValue(f) as string ?? f.Text;
                        // Open credit of customer 1 (other tests may leave some) is declined unless asked for.
                        if (byResposta == null && texto == OfertaVale) { f.DialogResult = DialogResult.No; f.Close(); continue; }
                        textos.Add(texto);
                        f.DialogResult = byResposta?.Invoke(texto) ?? DialogResult.OK;
                        f.Close();
                    }
                    else
                    {
                        // Posted, so that a message box the dialog shows meets this timer again.
                        abertas[f] = DateTime.Now;
                        f.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                Ativar(f);
                                if (f.Visible) (byDialogo ?? (x => x.Close()))(f);
                            }
                            catch (Exception ex) { textos.Add((ex.InnerException ?? ex).ToString()); f.Close(); }
                        }));
                    }
                }
                // A dialog left open would hang the test: it is closed and reported.
                foreach (Form f in abertas.Keys.Where(x => x.Visible && (DateTime.Now - abertas[x]).TotalSeconds > 20).ToList())
                {
                    textos.Add("Diálogo aberto: " + f.Text);
                    abertas.Remove(f);
                    f.Close();
                }
            };
            timer.Start();
            try { byAcao(); }
            finally { timer.Stop(); timer.Dispose(); }
            return textos;
        }

        static string N(double byValor) => byValor.ToString(System.Globalization.CultureInfo.InvariantCulture);

        static void Nenhuma(List<string> byMensagens) => Assert.True(byMensagens.Count == 0, string.Join(Environment.NewLine, byMensagens));

        static void Entrar(string byOperador = "1", string bySenha = "1234")
        {
            Assert.Empty(Dialogos.Responder(() => Assert.True(FrmLogin.Entrar(byOperador, bySenha))));
            Funcoes.BuscarConfiguracoesGERAL();
            Funcoes.BuscarConfiguracoesPedidoLojas();
        }

        /// <summary>
        /// A saved quick sale of customer 1 with the given items (product, price), written as the
        /// quick sale writes them: SalvarVenda's Movimento, the item form's MovimentoItem rows and
        /// AtualizarTotaisNota's totals. Returns Movimento.Controle.
        /// </summary>
        static double CriarVenda(int byFormaPgto = 1, int byForcli = 1, params (int produto, decimal valor)[] byItens)
        {
            if (byItens.Length == 0) byItens = new[] { (1, 49.90m), (2, 129.90m) };
            int pedido = Funcoes.RetornarNovoNumeroPedido(1, 7);
            Recordset rs = new Recordset();
            rs.Add("Filial", 1);
            rs.Add("Forcli", byForcli);
            rs.Add("Representante", 1);
            rs.Add("FormaPgto", byFormaPgto);
            rs.Add("ListadePreco", 1);
            rs.Add("TipoOperacaoCod", 1);
            rs.Add("DataPedido", DateTime.Today);
            Funcoes.glCommander.AtribuirDataOperador(rs);
            rs.Add("Nivel", 7);
            rs.Add("Pedido", pedido);
            rs.Add("Duplicata", pedido);
            rs.Add("Data", DateTime.Today);
            rs.Add("DataEntrega", DateTime.Today);
            rs.Add("Natureza", "5102", false);
            rs.Add("TipoES", 1);
            rs.Add("FilialInclusao", 1);
            rs.Add("Operador", Funcoes.glOperCodigo);
            rs.Add("Terminal", Funcoes.glTerminalCodigo);
            rs.Add("PedidoFinalizado", 0);
            rs.Add("StatusPedido", 1);
            rs.Add("Controle", "@Controle", false);
            double ctrl = Funcoes.ExecuteServiceID("INSERT INTO Movimento " + rs.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
            Assert.True(ctrl > 0);

            int item = 0;
            foreach (var (produto, valor) in byItens)
            {
                Recordset it = new Recordset();
                it.Add("Produto", produto);
                it.Add("Descricao", Ler("SELECT Nome FROM Produto WHERE Codigo = " + produto).Field<string>("Nome"), false);
                it.Add("FilialRetira", 1);
                it.Add("UN", "UN", false);
                it.Add("Quantidade", 1m);
                it.Add("ValorUnitario", valor);
                it.Add("ValorDesconto", 0m);
                it.Add("PercDesconto", 0m);
                it.Add("TotalItem", valor);
                Funcoes.glCommander.AtribuirDataOperador(it);
                it.Add("Item", ++item);
                it.Add("ItemControle", ctrl);
                it.Add("Controle", "@Controle", false);
                Assert.True(Funcoes.ExecuteService("DECLARE @Controle float; EXEC GERAL..RetornaId @Controle OUTPUT; INSERT INTO GERAL.dbo.MovimentoItem "
                    + it.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid()));
            }
            decimal total = byItens.Sum(i => i.valor);
            Assert.True(Funcoes.ExecuteService("UPDATE Movimento SET ValorProdutos = " + N((double)total) + ", ValorNota = " + N((double)total)
                + " WHERE Controle = " + N(ctrl), "GERAL", Guid.NewGuid()));
            return ctrl;
        }

        /// <summary>The quick sale in edit mode on the sale, and its checkout as FinalizarFormasPgtos opens it, loaded.</summary>
        static FrmFinalizarVenda AbrirCheckout(double byCtrl, out FrmVendaRapida byVenda, bool byMostrar = false, int byForcli = 1)
        {
            byVenda = new FrmVendaRapida { pbTipo = "A", pbCtrlMovimento = byCtrl };
            FrmFinalizarVenda f = new FrmFinalizarVenda { pbCtrlMov = byCtrl, pbVendaAutorizada = false, pbGravarTitulo = true, pbForcli = byForcli, pbFrmVendaRapida = byVenda };
            // Shown (for the focus the value boxes look at), or only loaded.
            if (byMostrar) f.Show();
            else Chamar(f, "FrmFinalizarVenda_Load", f, EventArgs.Empty);
            List<string> msgs = Rodar(() => Ativar(f));
            Nenhuma(msgs);
            return f;
        }

        static DataGridView Grade(FrmFinalizarVenda byForm) => Campo<DataGridView>(byForm, "fGrid");

        static TextBox.Net.TextBoxEx Caixa(Form byForm, string byNome) => Campo<TextBox.Net.TextBoxEx>(byForm, byNome);

        /// <summary>Types a payment condition and value and clicks Adicionar, as the user does (the box's Leave looks the code up).</summary>
        static List<string> Adicionar(FrmFinalizarVenda byForm, string byCondicao, string byValor, Action<Form> byDialogo = null)
        {
            TextBox.Net.TextBoxEx forma = Caixa(byForm, "txtFormaPgto");
            forma.Text = byCondicao;
            forma.ProcuraCadastroLocal("geral", true);
            if (byValor != null) Caixa(byForm, "txtValor").Text = byValor;
            return Rodar(() => Chamar(byForm, "CmdAdd_Click", byForm, EventArgs.Empty), byDialogo);
        }

        /// <summary>A new sale loaded into the open quick sale, altered and finished (F3), the checkout driven by byCheckout;
        /// its Controle.</summary>
        static double Vender(FrmVendaRapida v, Action<Form> byCheckout)
        {
            double ctrl = CriarVenda();
            v.pbCtrlMovimento = ctrl;
            Nenhuma(Rodar(() => Chamar(v, "AtualizarDadosPedido")));
            Nenhuma(Rodar(() => Chamar(v, "VendaAlterar")));
            Nenhuma(Rodar(() => Chamar(v, "FinalizarClick"), byCheckout));
            return ctrl;
        }

        static Recordset Pagamentos(double byCtrl) =>
            Ler("SELECT CondicaoPgto, Valor, Troco, CodigoCartao, ValorDesconto, ValorAcrescimo FROM MovimentoCondicaoPgto WHERE ItemControle = " + N(byCtrl) + " ORDER BY Controle");

        // ---- payment forms, cash received and change

        [Fact]
        public void TrocoRecebidoMenosOValorAPagar()
        {
            FrmTroco t = new FrmTroco();
            t.txtApagar.Text = "179,80";
            Campo<TextBox.Net.TextBoxEx>(t, "txtRecebido").Text = "200,00";
            Assert.Equal("20,20", Campo<TextBox.Net.TextBoxEx>(t, "txtTroco").Text);
            Nenhuma(Rodar(() => Chamar(t, "Confirmar")));
            Assert.Equal(20.20, Funcoes.glTroco, 2);

            // Less than the amount due is refused and no change is kept.
            t = new FrmTroco();
            t.txtApagar.Text = "179,80";
            Campo<TextBox.Net.TextBoxEx>(t, "txtRecebido").Text = "100,00";
            Assert.Equal(new[] { "Valor Recebido menor que o Valor a Pagar !" }, Rodar(() => Chamar(t, "Confirmar")));
            Assert.Equal(0, Funcoes.glTroco);
        }
        // ---- card operator and due dates

        [Fact]
        public void CartaoEscolheOperadoraEGravaParcelaComVencimento()
        {
            Entrar();
            double ctrl = CriarVenda();
            FrmFinalizarVenda f = AbrirCheckout(ctrl, out FrmVendaRapida venda);

            string operadora = null;
            Nenhuma(Adicionar(f, "3", "179,80", d =>
            {
                operadora = Campo<Label>(d, "lblCartao").Text;
                // A filter that matches no card empties the list: the instalment count then gives no due dates.
                Control filtro = Campo<Control>(d, "txtFiltro");
                filtro.Text = "ZZZ";
                Assert.Equal(0, Campo<DataGridView>(d, "fGrid").RowCount);
                TextBox.Net.TextBoxEx numParc = Caixa(d, "txtNumParc");
                numParc.Text = "2";
                Tecla(numParc, Keys.Enter);
                Assert.Equal(0, Campo<DataGridView>(d, "fGrid2").RowCount);
                filtro.Text = "";
                Chamar(d, "Selecionar");
            }));
            Assert.Equal("3 - CARTÃO DE CRÉDITO", operadora);
            Recordset pg = Pagamentos(ctrl);
            Assert.Equal(1, pg.RecordCount);
            Assert.Equal("3", pg.Field<string>("CondicaoPgto"));
            Assert.Equal(1, pg.Field<int>("CodigoCartao"));

            // One card instalment is split without asking (ParcelamentoAutomatico), due Dias1 = 30 days on.
            List<string> msgs = Rodar(() => Chamar(f, "Finalizar"), d => { });
            Nenhuma(msgs);
            Assert.True(venda.pbFinalizou);
            Recordset parc = Ler("SELECT Parcela, Valor, DataVcto, TipoContas FROM NotaSaidaParcela WHERE Controle = " + N(ctrl));
            Assert.Equal(1, parc.RecordCount);
            Assert.Equal(1, parc.Field<int>("Parcela"));
            Assert.Equal(179.80, parc.Field<double>("Valor"), 2);
            Assert.Equal(12, parc.Field<int>("TipoContas"));
            Assert.Equal(DateTime.Today.AddDays(30), parc.Field<DateTime>("DataVcto").Date);
            Recordset tit = Ler("SELECT TituloParcelas.Valor, TituloParcelas.Tipo, TituloParcelas.CodigoOperadoraCartao, TituloParcelas.DataVcto FROM Titulo"
                + " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo WHERE Titulo.ControleNota = " + N(ctrl), "CRP0001");
            Assert.Equal(1, tit.RecordCount);
            Assert.Equal(179.80, tit.Field<double>("Valor"), 2);
            Assert.Equal(1, tit.Field<int>("CodigoOperadoraCartao"));

            // A card plan written as one receivable (Gravar1Parcela) whose operator is a customer: the operator gets its own
            // title of that value (GravaTituloClienteFaturamento).
            Assert.True(Funcoes.ExecuteService("UPDATE CondicoesPgto SET Gravar1Parcela = 1 WHERE Codigo = 4 UPDATE Cartao SET Forcli = 1 WHERE Codigo = 1", "GERAL", Guid.NewGuid()));
            try
            {
                ctrl = CriarVenda();
                f = AbrirCheckout(ctrl, out venda);
                Nenhuma(Adicionar(f, "4", "179,80", d => Chamar(d, "Selecionar")));
                Nenhuma(Rodar(() => Chamar(f, "Finalizar"), d => Chamar(d, "ConfirmaClick")));
                tit = Ler("SELECT TituloParcelas.Valor FROM Titulo INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo"
                    + " WHERE TituloParcelas.ControleOrigemParcela > 0 AND Titulo.ControleNota = " + N(ctrl), "CRP0001");
                Assert.Equal(1, tit.RecordCount);
                Assert.Equal(179.80, tit.Field<double>("Valor"), 2);
            }
            finally { Funcoes.ExecuteService("UPDATE CondicoesPgto SET Gravar1Parcela = 0 WHERE Codigo = 4 UPDATE Cartao SET Forcli = 0 WHERE Codigo = 1", "GERAL", Guid.NewGuid()); }
        }
        // ---- instalments

        [Fact]
        public void CrediarioFixoGravaTituloParcelasENotaSaidaParcela()
        {
            Entrar();
            double ctrl = CriarVenda();
            FrmFinalizarVenda f = AbrirCheckout(ctrl, out FrmVendaRapida venda);
            Nenhuma(Adicionar(f, "5", "179,80"));

            // The fixed plan of the condition: 3 instalments at 30/60/90 days, confirmed with F3.
            List<decimal> valores = null;
            Nenhuma(Rodar(() => Chamar(f, "Finalizar"), d =>
            {
                DataGridView g = Campo<DataGridView>(d, "fGrid1");
                valores = g.Rows.Cast<DataGridViewRow>().Take(3).Select(r => Convert.ToDecimal(r.Cells["Valor"].Value)).ToList();
                Chamar(d, "ConfirmaClick");
            }));
            Assert.Equal(new[] { 59.94m, 59.93m, 59.93m }, valores);
            Assert.True(venda.pbFinalizou);

            Recordset parc = Ler("SELECT Parcela, Valor, DataVcto, TipoContas FROM NotaSaidaParcela WHERE Controle = " + N(ctrl) + " ORDER BY Parcela");
            Assert.Equal(3, parc.RecordCount);
            for (int i = 1; i <= 3; i++, parc.MoveNext())
            {
                Assert.Equal(i, parc.Field<int>("Parcela"));
                Assert.Equal(10, parc.Field<int>("TipoContas"));
                Assert.Equal(DateTime.Today.AddDays(30 * i), parc.Field<DateTime>("DataVcto").Date);
            }
            Recordset tit = Ler("SELECT Titulo.Forcli, Titulo.ValorTitulo, TituloParcelas.Parcela, TituloParcelas.Valor, TituloParcelas.Tipo FROM Titulo"
                + " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo WHERE Titulo.ControleNota = " + N(ctrl) + " ORDER BY TituloParcelas.Parcela", "CRP0001");
            Assert.Equal(3, tit.RecordCount);
            Assert.Equal(1, tit.Field<int>("Forcli"));
            Assert.Equal(179.80, tit.Field<double>("ValorTitulo"), 2);
            Assert.Equal(59.94, tit.Field<double>("Valor"), 2);
            Recordset mov = Ler("SELECT FormaPgto, Parcelas, ValorNota FROM Movimento WHERE Controle = " + N(ctrl));
            Assert.Equal(5, mov.Field<int>("FormaPgto"));
            Assert.Equal(3, mov.Field<int>("Parcelas"));
            Assert.Equal(179.80, mov.Field<double>("ValorNota"), 2);

            // Without receivables (pbGravarTitulo false, as the quick sale opens it when titles are only for finished
            // orders): the plan is written to the sale's NotaSaidaParcela only.
            ctrl = CriarVenda();
            f = AbrirCheckout(ctrl, out venda);
            f.pbGravarTitulo = false;
            Nenhuma(Adicionar(f, "5", "179,80"));
            Nenhuma(Rodar(() => Chamar(f, "Finalizar"), d => Chamar(d, "ConfirmaClick")));
            Assert.True(venda.pbFinalizou);
            parc = Ler("SELECT TipoContas, Parcela, Valor, Prazo FROM NotaSaidaParcela WHERE Controle = " + N(ctrl) + " ORDER BY Parcela");
            Assert.Equal(new[] { "10:1:59,94:30", "10:2:59,93:60", "10:3:59,93:90" }, Linhas(parc, "TipoContas", "Parcela", "Valor", "Prazo"));
            Assert.Equal(0, Ler("SELECT Controle FROM Titulo WHERE ControleNota = " + N(ctrl), "CRP0001").RecordCount);
            // A second plan of the sale (card 3x) numbers its instalments on from the first plan's.
            ctrl = CriarVenda();
            f = AbrirCheckout(ctrl, out venda);
            f.pbGravarTitulo = false;
            Nenhuma(Adicionar(f, "5", "79,80"));
            Nenhuma(Adicionar(f, "4", "100,00", d => Chamar(d, "Selecionar")));
            Nenhuma(Rodar(() => Chamar(f, "Finalizar"), d => Chamar(d, "ConfirmaClick")));
            parc = Ler("SELECT TipoContas, Parcela FROM NotaSaidaParcela WHERE Controle = " + N(ctrl) + " ORDER BY Parcela, TipoContas");
            Assert.Equal(new[] { "10:1", "10:2", "10:3", "12:4", "12:5", "12:6" }, Linhas(parc, "TipoContas", "Parcela"));

            // With the keep-day setting on, the first falls Dias1 (30) days on and the next ones a month apart on its day.
            Assert.True(Funcoes.ExecuteService("UPDATE ConfigRelatorio SET Dado = '1' WHERE Chave = 'PedidoLojasManterDiaParcelamento'", "GERAL", Guid.NewGuid()));
            Funcoes.BuscarConfiguracoesPedidoLojas();
            try
            {
                ctrl = CriarVenda();
                f = AbrirCheckout(ctrl, out venda);
                Nenhuma(Adicionar(f, "5", "179,80"));
                Nenhuma(Rodar(() => Chamar(f, "Finalizar"), d => Chamar(d, "ConfirmaClick")));
                parc = Ler("SELECT DataVcto FROM NotaSaidaParcela WHERE Controle = " + N(ctrl) + " ORDER BY Parcela");
                Assert.Equal(3, parc.RecordCount);
                DateTime primeiro = parc.Field<DateTime>("DataVcto").Date;
                Assert.Equal(DateTime.Today.AddDays(30), primeiro);
                for (int i = 0; i < 3; i++, parc.MoveNext())
                    Assert.Equal(primeiro.AddMonths(i), parc.Field<DateTime>("DataVcto").Date);
            }
            finally
            {
                Funcoes.ExecuteService("UPDATE ConfigRelatorio SET Dado = '0' WHERE Chave = 'PedidoLojasManterDiaParcelamento'", "GERAL", Guid.NewGuid());
                Funcoes.BuscarConfiguracoesPedidoLojas();
            }

            // A plan that writes one receivable (Gravar1Parcela): one title instalment of the products' value.
            Assert.True(Funcoes.ExecuteService("UPDATE CondicoesPgto SET Gravar1Parcela = 1 WHERE Codigo = 5", "GERAL", Guid.NewGuid()));
            try
            {
                ctrl = CriarVenda();
                f = AbrirCheckout(ctrl, out venda);
                Nenhuma(Adicionar(f, "5", "179,80"));
                Nenhuma(Rodar(() => Chamar(f, "Finalizar"), d => Chamar(d, "ConfirmaClick")));
                Assert.True(venda.pbFinalizou);
                tit = Ler("SELECT Titulo.Parcelas, Titulo.ValorTitulo, TituloParcelas.Valor FROM Titulo"
                    + " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo WHERE Titulo.ControleNota = " + N(ctrl), "CRP0001");
                Assert.Equal(1, tit.RecordCount);
                Assert.Equal(1, tit.Field<int>("Parcelas"));
                Assert.Equal(179.80, tit.Field<double>("ValorTitulo"), 2);
                Assert.Equal(179.80, tit.Field<double>("Valor"), 2);
            }
            finally { Funcoes.ExecuteService("UPDATE CondicoesPgto SET Gravar1Parcela = 0 WHERE Codigo = 5", "GERAL", Guid.NewGuid()); }

            // The plan billed to customer 92 (the statement cases read 1, 90 and 91) with a 2,5% fee of type 60: the fee on
            // the sale's 179,80 is 4,50.
            Assert.True(Funcoes.ExecuteService("UPDATE CondicoesPgto SET ClienteParaFaturamento = 92, TipoContasClienteParaFaturamento = 10, TipoContasTarifaCartao = 60, PercTarifaCartao = 2.5 WHERE Codigo = 5", "GERAL", Guid.NewGuid()));
            try
            {
                f = AbrirCheckout(CriarVenda(), out venda);
                Nenhuma(Adicionar(f, "5", "179,80"));
                Nenhuma(Rodar(() => Chamar(f, "Finalizar"), d => Chamar(d, "ConfirmaClick")));
                tit = Ler("SELECT Valor FROM TituloParcelas WHERE Controle = (SELECT MAX(Controle) FROM TituloParcelas WHERE Tipo = 60)", "CRP0001");
                Assert.Equal(4.50, tit.Field<double>("Valor"), 2);
            }
            finally { Funcoes.ExecuteService("UPDATE CondicoesPgto SET ClienteParaFaturamento = 0, TipoContasClienteParaFaturamento = 0, TipoContasTarifaCartao = 0, PercTarifaCartao = 0 WHERE Codigo = 5", "GERAL", Guid.NewGuid()); }
        }
        [Fact]
        public void ParcelamentoComEntradaEJuroELivreAoMes()
        {
            Entrar();
            // Fixed plan 61: 20% down today, 5% on the rest in 2 instalments.
            double ctrl = CriarVenda();
            FrmFinalizarVenda f = AbrirCheckout(ctrl, out FrmVendaRapida venda);
            Nenhuma(Adicionar(f, "61", "179,80"));
            string entrada = null, juro = null;
            Nenhuma(Rodar(() => Chamar(f, "Finalizar"), d =>
            {
                entrada = Caixa(d, "txtEntrada").Text;
                Chamar(d, "CmdCalcular_Click", d, EventArgs.Empty);
                juro = Caixa(d, "txtJuroFinanceiro").Text;
                Chamar(d, "ConfirmaClick");
            }));
            Assert.Equal("35,96", entrada);
            Assert.Equal("7,19", juro);
            Assert.True(venda.pbFinalizou);
            Recordset parc = Ler("SELECT TipoContas, Parcela, Valor FROM NotaSaidaParcela WHERE Controle = " + N(ctrl) + " ORDER BY TipoContas, Parcela");
            Assert.Equal(new[] { "1:1:35,96", "2:1:7,19", "10:1:75,51", "10:2:75,52" }, Linhas(parc, "TipoContas", "Parcela", "Valor"));
            Recordset mov = Ler("SELECT ValorNota, ValorJuroFinanceiro, ValorAcrescimo FROM Movimento WHERE Controle = " + N(ctrl));
            Assert.Equal(7.19, mov.Field<double>("ValorJuroFinanceiro"), 2);
            Assert.Equal(186.99, mov.Field<double>("ValorNota"), 2);
            Assert.Equal(7.19, Ler("SELECT SUM(ValorAcrescimoRateio) AS Rateio FROM MovimentoItem WHERE ItemControle = " + N(ctrl)).Field<double>("Rateio"), 2);
            // Opened again, the sale shows its total with the interest once, covered by its forms.
            f = AbrirCheckout(ctrl, out venda);
            Assert.Equal("186,99", Caixa(f, "txtTotalVenda").Text);
            Assert.Equal("186,99", Caixa(f, "txtTotalForma").Text);
            Assert.Equal("0,00", Caixa(f, "txtTroco").Text);
            // Removing the interest brings the sale back to its products, its forms to be redone.
            Chamar(f, "CmdAjustaJuro_Click", f, EventArgs.Empty);
            mov = Ler("SELECT ValorNota, ValorJuroFinanceiro, ValorAcrescimo FROM Movimento WHERE Controle = " + N(ctrl));
            Assert.Equal(179.80, mov.Field<double>("ValorNota"), 2);
            Assert.Equal(0.0, mov.Field<double>("ValorJuroFinanceiro"), 2);
            Assert.Equal("179,80", Caixa(f, "txtTotalVenda").Text);
            Assert.Equal(0, Pagamentos(ctrl).RecordCount);

            // Free plan 62: 3 instalments chosen, 2% a month over 3 months.
            ctrl = CriarVenda();
            f = AbrirCheckout(ctrl, out venda);
            Nenhuma(Adicionar(f, "62", "179,80"));
            string aParcelar = null;
            Nenhuma(Rodar(() => Chamar(f, "Finalizar"), d =>
            {
                Caixa(d, "txtNParcelas").Text = "3";
                Chamar(d, "NParcelasLostFocus");
                aParcelar = Caixa(d, "txtValorAParcelar").Text;
                Chamar(d, "ConfirmaClick");
            }));
            Assert.Equal("190,59", aParcelar);
            Assert.True(venda.pbFinalizou);
            parc = Ler("SELECT TipoContas, Parcela, Valor FROM NotaSaidaParcela WHERE Controle = " + N(ctrl) + " AND TipoContas = 10 ORDER BY Parcela");
            Assert.Equal(new[] { "10:1:63,53", "10:2:63,53", "10:3:63,53" }, Linhas(parc, "TipoContas", "Parcela", "Valor"));

            // Plan 62 with terms of 30, 45 and 75 days and a down payment allowed, the order's form of payment: with a down
            // payment dated after the order, each later due date steps on by the gap between its term and the one before
            // (15, then 30 days).
            Assert.True(Funcoes.ExecuteService("UPDATE CondicoesPgto SET Dias2 = 45, Dias3 = 75, Entrada = 1 WHERE Codigo = 62", "GERAL", Guid.NewGuid()));
            try
            {
                f = AbrirCheckout(CriarVenda(62), out venda);
                Nenhuma(Adicionar(f, "62", "179,80"));
                DateTime[] vctos = null;
                Nenhuma(Rodar(() => Chamar(f, "Finalizar"), d =>
                {
                    Assert.True(Caixa(d, "txtEntrada1").Enabled);
                    Caixa(d, "txtEntrada1").Text = "50,00";
                    Campo<UserControls.ucData>(d, "ucDataEntrada").SetData(DateTime.Today.AddDays(1).ToString("dd/MM/yyyy"));
                    Caixa(d, "txtNParcelas").Text = "2";
                    Chamar(d, "NParcelasLostFocus");
                    vctos = Campo<DataGridView>(d, "fGrid2").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDateTime(r.Cells["DataVcto"].Value)).ToArray();
                    d.Close();
                }));
                Assert.Equal(new[] { 15.0, 30.0 }, new[] { (vctos[1] - vctos[0]).TotalDays, (vctos[2] - vctos[1]).TotalDays });
            }
            finally { Funcoes.ExecuteService("UPDATE CondicoesPgto SET Dias2 = 0, Dias3 = 0, Entrada = 0 WHERE Codigo = 62", "GERAL", Guid.NewGuid()); }

        }

        // ---- discount or surcharge, freight, other values; the operator's discount limit

        [Fact]
        public void DescontoFreteOutrosAtualizamTotalELimiteDoOperadorPedeSenha()
        {
            Entrar("3", "3333");
            double ctrl = CriarVenda();
            FrmFinalizarVenda f = AbrirCheckout(ctrl, out FrmVendaRapida venda, true);
            Label troco = Campo<Label>(f, "lblTroco");

            // 10% discount on the item base, typed as a percentage.
            TextBox.Net.TextBoxEx perc = Caixa(f, "txtPercDesconto");
            Assert.True(perc.Enabled);
            perc.Focus();
            perc.Text = "10";
            Assert.Equal("17,98", Caixa(f, "txtDescAcre").Text);
            Assert.Equal("161,82", Caixa(f, "txtTotalVenda").Text);
            // The earlier forms are dropped: all of the new total is owed.
            Assert.Equal(0, Pagamentos(ctrl).RecordCount);
            Assert.Equal("Falta R$:", troco.Text);
            Assert.Equal("161,82", Caixa(f, "txtTroco").Text);

            // Freight 5% of the discounted base and 2,00 of other values.
            TextBox.Net.TextBoxEx percFrete = Caixa(f, "txtPercFrete");
            percFrete.Text = "5";
            Chamar(f, "TxtPercFrete_LostFocus", percFrete, EventArgs.Empty);
            Assert.Equal("8,09", Caixa(f, "txtFrete").Text);
            Caixa(f, "txtValorOutros").Text = "2,00";
            Assert.Equal("171,91", Caixa(f, "txtTotalVenda").Text);

            Nenhuma(Adicionar(f, "1", "171,91"));
            Assert.Equal("Troco R$:", troco.Text);
            Assert.Equal("0,00", Caixa(f, "txtTroco").Text);

            // 10% is above this operator's 5%: without a supervisor the sale is not finished.
            Assert.Equal(new[] { "Desconto Cancelado !" }, Rodar(() => Chamar(f, "Finalizar"), d => d.Close()));
            Assert.False(venda.pbFinalizou);

            // Operator 1 authorises it.
            Nenhuma(Rodar(() => Chamar(f, "Finalizar"), d =>
            {
                Caixa(d, "txtOperador").Text = "1";
                Caixa(d, "txtSenha").Text = "1234";
                Chamar(d, "CmdLiberar_Click", d, EventArgs.Empty);
            }));
            Assert.True(venda.pbFinalizou);
            Recordset mov = Ler("SELECT PercDesconto, ValorDesconto, ValorFrete, PercFrete, ValorOutros, ValorNota FROM Movimento WHERE Controle = " + N(ctrl));
            Assert.Equal(17.98, mov.Field<double>("ValorDesconto"), 2);
            Assert.Equal(8.09, mov.Field<double>("ValorFrete"), 2);
            Assert.Equal(2.0, mov.Field<double>("ValorOutros"), 2);
            Assert.Equal(171.91, mov.Field<double>("ValorNota"), 2);
            f.Dispose();
        }
        // ---- credit vouchers

        /// <summary>An open credit voucher of customer 1 (as a return leaves it), numbered in branch 1's range.</summary>
        static int CriarVale(decimal byValor)
        {
            int num = Math.Max(1000000, Ler("SELECT ISNULL(MAX(NumVale), 0) AS N FROM ValeTroco WHERE NumVale BETWEEN 1000001 AND 1999999").Field<int>("N")) + 1;
            Recordset v = new Recordset();
            v.Add("Data", DateTime.Today.AddDays(-1));
            v.Add("Filial", 1);
            v.Add("Valor", byValor);
            v.Add("Forcli", 1);
            v.Add("FilialRetorno", 0);
            v.Add("ControleNotaEmissao", 0);
            v.Add("OperadorEmissao", Funcoes.glOperCodigo);
            v.Add("GeradoPor", 0);
            v.Add("NumVale", num);
            Funcoes.glCommander.AtribuirDataOperador(v);
            Assert.True(Funcoes.ExecuteService("INSERT INTO ValeTroco " + v.Insert(false), "GERAL", Guid.NewGuid()));
            return num;
        }

        /// <summary>
        /// The checkout of sale byCtrl, loaded and activated: the customer's open credit it offers is taken, the vouchers
        /// picked for it are cleared and byVales (each of byValor) kept, then confirmed. bySobra is the leftover shown.
        /// </summary>
        static List<string> PagarComVales(double byCtrl, out FrmFinalizarVenda byForm, out string bySobra, string byValor, params int[] byVales)
        {
            FrmFinalizarVenda f = new FrmFinalizarVenda { pbCtrlMov = byCtrl, pbGravarTitulo = true, pbForcli = 1, pbFrmVendaRapida = new FrmVendaRapida { pbTipo = "A", pbCtrlMovimento = byCtrl } };
            Chamar(f, "FrmFinalizarVenda_Load", f, EventArgs.Empty);
            string sobra = null;
            List<string> msgs = Rodar(() => Ativar(f), d =>
            {
                DataGridView g = Campo<DataGridView>(d, "fGrid");
                while (g.RowCount > 0) Chamar(d, "ExcluirItem", 0);
                foreach (int vale in byVales)
                {
                    Caixa(d, "txtNumVale").Text = vale.ToString();
                    Caixa(d, "txtValor").Text = byValor;
                    Chamar(d, "Incluir");
                }
                sobra = Caixa(d, "txtValorSobra").Text;
                Chamar(d, "Confirmar");
            }, t => DialogResult.Yes);
            byForm = f;
            bySobra = sobra;
            return msgs;
        }

        [Fact]
        public void ValeCreditoPagaAVendaEGeraValeDaSobra()
        {
            Entrar();
            double ctrl = CriarVenda();
            int vale = CriarVale(200m);
            // The customer has open credit: the checkout offers it; only this voucher is kept among those picked.
            List<string> msgs = PagarComVales(ctrl, out FrmFinalizarVenda f, out string sobra, "200,00", vale);
            Assert.Equal(new[] { OfertaVale, "Vale Crédito gerado no valor de R$ 20,20" }, msgs);
            Assert.Equal("20,20", sobra);

            Recordset pg = Pagamentos(ctrl);
            Assert.Equal(1, pg.RecordCount);
            Assert.Equal("6", pg.Field<string>("CondicaoPgto"));
            Assert.Equal(179.80, pg.Field<double>("Valor"), 2);
            Recordset usado = Ler("SELECT ValorUtilizado, ControleNotaRetorno, FilialRetorno FROM ValeTroco WHERE NumVale = " + vale);
            Assert.Equal(179.80, usado.Field<double>("ValorUtilizado"), 2);
            Assert.Equal(ctrl, usado.Field<double>("ControleNotaRetorno"));
            Recordset gerado = Ler("SELECT Valor, Forcli, GeradoPor FROM ValeTroco WHERE ControleNotaEmissao = " + N(ctrl));
            Assert.Equal(20.20, gerado.Field<double>("Valor"), 2);
            Assert.Equal("1", gerado.Field<string>("Forcli"));
            Assert.Equal(179.80, Ler("SELECT ValorVale FROM Movimento WHERE Controle = " + N(ctrl)).Field<double>("ValorVale"), 2);

            Nenhuma(Rodar(() => Chamar(f, "Finalizar")));
            Assert.True(f.pbFrmVendaRapida.pbFinalizou);

            // Three vouchers of 100,00 picked for another sale of 179,80: the third is not needed, so it stays open and
            // the leftover voucher is only what the first two exceed.
            ctrl = CriarVenda();
            int[] vales = { CriarVale(100m), CriarVale(100m), CriarVale(100m) };
            msgs = PagarComVales(ctrl, out _, out _, "100,00", vales);
            Assert.Equal(new[] { OfertaVale, "Vale Crédito gerado no valor de R$ 20,20" }, msgs);
            usado = Ler("SELECT ValorUtilizado, FilialRetorno FROM ValeTroco WHERE NumVale IN (" + string.Join(", ", vales) + ") ORDER BY ValorUtilizado DESC");
            Assert.Equal(100.0, usado.Field<double>("ValorUtilizado"), 2);
            usado.MoveNext();
            Assert.Equal(79.80, usado.Field<double>("ValorUtilizado"), 2);
            usado.MoveNext();
            Assert.Equal("0", usado.Field<string>("FilialRetorno"));
            Assert.Equal(20.20, Ler("SELECT Valor FROM ValeTroco WHERE ControleNotaEmissao = " + N(ctrl)).Field<double>("Valor"), 2);
        }
        // ---- cheques of the quick sale

        [Fact]
        public void ChequeLidoPeloCmc7GravaListaEExclui()
        {
            Entrar();
            double ctrl = CriarVenda();
            long numero = (long)(ctrl % 999999) + 1;
            // The quick sale on the sale, its "Informar Cheques" button (payments tab) opening the cheques.
            FrmVendaRapida v = new FrmVendaRapida();
            Nenhuma(Rodar(() => { v.Show(); Chamar(v, "FrmVendaRapida_Activated1", v, EventArgs.Empty); }));
            v.pbCtrlMovimento = ctrl;
            Nenhuma(Rodar(() => Chamar(v, "AtualizarDadosPedido")));
            Campo<TabControl>(v, "tabControl1").SelectedTab = Campo<TabPage>(v, "tabPage2");
            Campo<TabControl>(v, "tabControl2").SelectedTab = Campo<TabPage>(v, "tabPage4");
            Button cheques = Campo<Button>(v, "cmdCheque");
            Assert.Equal("Informar Cheques", cheques.Text);

            // The reader's 30 digits: bank+agency+C1, clearing+cheque+type, C2+account+C3; a wrong check digit is refused.
            Assert.Equal(new[] { "Problema na leitura do cheque. Dígitos verificadores não conferem." }, Rodar(() => cheques.PerformClick(), d =>
            {
                FrmChequeDigitacao c = (FrmChequeDigitacao)d;
                Assert.Equal("MARIA DA SILVA", c.txtNomeCliente.Text);
                Assert.Equal("179,80", c.txtValor.Text);
                string linha = (string)Chamar(c, "RetornarCMC7", 1L, 1234L, 12345.0, numero, 18L, 5L);
                string leitura = new string(linha.Where(char.IsDigit).ToArray());
                c.txtBanco.Text = leitura.Substring(0, 29) + ((leitura[29] - '0' + 1) % 10);
                Assert.Equal("0", c.txtCheque.Text);

                c.txtBanco.Text = leitura;
                Assert.Equal("001", c.txtBanco.Text);
                Assert.Equal("1234", c.txtAgencia.Text);
                Assert.Equal(numero.ToString("D6"), c.txtCheque.Text);
                Assert.Equal(linha, c.txtConsultaCMC7.Text);
                Chamar(c, "CmdConfirma_Click", c, EventArgs.Empty);
            }));
            Recordset ch = Ler("SELECT Nivel, Banco, Agencia, Cheque, Conta, Valor, Documento, NomeEmitente FROM Cheques WHERE ControleExterno = " + N(ctrl));
            Assert.Equal(1, ch.RecordCount);
            Assert.Equal(1234, ch.Field<int>("Agencia"));
            Assert.Equal(numero, ch.Field<long>("Cheque"));
            Assert.Equal(179.80, ch.Field<double>("Valor"), 2);
            Assert.Equal("529.982.247-25", ch.Field<string>("Documento"));
            Assert.Equal("MARIA DA SILVA", ch.Field<string>("NomeEmitente"));

            // Listed again on the order, and deleted with the Delete key.
            Assert.Equal(new[] { "Deseja excluir o Cheque selecionado ?" }, Rodar(() => cheques.PerformClick(), d =>
            {
                DataGridView g = Campo<DataGridView>(d, "fGrid");
                Assert.Equal(1, g.RowCount);
                Assert.Equal("179,80", ((FrmChequeDigitacao)d).txtValorTotal.Text);
                g.CurrentCell = g.Rows[0].Cells["Parcela"];
                Chamar(d, "FGrid_KeyDown", g, new KeyEventArgs(Keys.Delete));
                d.Close();
            }, t => DialogResult.Yes));
            Assert.Equal(0, Ler("SELECT Controle FROM Cheques WHERE ControleExterno = " + N(ctrl)).RecordCount);
            v.Close();
        }

        [Fact]
        public void ChequeDePedidoSemClienteEntraComoCpfEAFaixaSegueOEmitente()
        {
            Entrar();
            // The quick sale's cheques on an order without a client: no name picks the type, the focus enters the document.
            FrmChequeDigitacao c = new FrmChequeDigitacao { pbNivel = 1, pbControle = CriarVenda(1, 0) };
            Nenhuma(Rodar(() => c.ShowDialog(), d =>
            {
                Chamar(c, "TxtCliente_GotFocus", c.txtCliente, EventArgs.Empty);
                Assert.Equal("___.___.___-__", c.txtCliente.Mascara);

                // The blocked issuer 92 (db/10-receber.sql), then customer 1, each typed and the document left.
                Label faixa = Campo<Label>(d, "lblBloqueado");
                c.txtCliente.Text = "390.533.447-05";
                Chamar(c, "TxtCliente_LostFocus", c.txtCliente, EventArgs.Empty);
                Assert.True(faixa.Visible);
                c.txtCliente.Text = "529.982.247-25";
                Chamar(c, "TxtCliente_LostFocus", c.txtCliente, EventArgs.Empty);
                Assert.False(faixa.Visible);
                d.Close();
            }));
        }

        [Fact]
        public void ChequeDaParcelaVenceNoVencimentoEVoltaComCpfGravado()
        {
            Entrar();
            // Instalment 3 of title 5001 (db/10-receber.sql): launched on 10/01/2025, due on 10/04/2025. A cheque of
            // customer 1 (CPF 529.982.247-25) written on it, then the screen opened again.
            FrmChequeDigitacao c = new FrmChequeDigitacao { pbControle = 900103 };
            Nenhuma(Rodar(() => c.ShowDialog(), d =>
            {
                Assert.Equal("10/04/2025", c.txtDataVcto.Text);
                c.txtCheque.Text = "900103";
                Chamar(c, "CmdConfirma_Click", c, EventArgs.Empty);
            }));
            c = new FrmChequeDigitacao { pbControle = 900103 };
            Nenhuma(Rodar(() => c.ShowDialog(), d =>
            {
                Assert.Equal("2-CPF", Campo<ComboBox>(d, "cmbTipoDoc").Text);
                Assert.Equal("529.982.247-25", c.txtCliente.Text);
                d.Close();
            }));
        }
        // ---- the quick sale's finalise

        [Fact]
        public void FinalizarDaVendaRapidaFechaAVendaEVoltaAConsulta()
        {
            Entrar();
            double ctrl = CriarVenda();
            FrmVendaRapida v = new FrmVendaRapida();
            Nenhuma(Rodar(() => { v.Show(); Chamar(v, "FrmVendaRapida_Activated1", v, EventArgs.Empty); }));
            v.pbCtrlMovimento = ctrl;
            Nenhuma(Rodar(() => Chamar(v, "AtualizarDadosPedido")));
            Nenhuma(Rodar(() => Chamar(v, "VendaAlterar")));
            Assert.Equal("A", v.pbTipo);
            Campo<TabControl>(v, "tabControl1").SelectedTab = Campo<TabPage>(v, "tabPage2");

            // F3: the order is saved and the checkout opens; cash 200,00 finishes it.
            Nenhuma(Rodar(() => Chamar(v, "FinalizarClick"), d =>
            {
                FrmFinalizarVenda f = (FrmFinalizarVenda)d;
                Nenhuma(Adicionar(f, "1", "200,00"));
                Chamar(f, "Finalizar");
            }));
            Recordset mov = Ler("SELECT PedidoFinalizado, VolumeQtd FROM Movimento WHERE Controle = " + N(ctrl));
            Assert.Equal(1, mov.Field<int>("PedidoFinalizado"));
            Assert.Equal(2.0, mov.Field<double>("VolumeQtd"), 2);
            Assert.Equal(20.20, Pagamentos(ctrl).Field<double>("Troco"), 2);
            // Back in consult mode on the finished order, its payment listed.
            Assert.Equal("", v.pbTipo);
            Assert.Equal(1, Campo<DataGridView>(v, "fGridPgto").RowCount);

            // With receivables written from the order, a sale paid by two lump-sum forms with an account type (cash with
            // type 50, plan 5 as a single payment of type 10) gets one title holding both lines.
            Assert.True(Funcoes.ExecuteService("UPDATE ConfigRelatorio SET Dado = '1' WHERE Chave IN ('PedidoLojasGravaPedidoContasReceber', 'PedidoLojasGravaTituloPedidoLojas')", "GERAL", Guid.NewGuid()));
            Assert.True(Funcoes.ExecuteService("UPDATE CondicoesPgto SET TipoContas = 50 WHERE Codigo = 1", "GERAL", Guid.NewGuid()));
            Assert.True(Funcoes.ExecuteService("UPDATE CondicoesPgto SET Parcelas = 0 WHERE Codigo = 5", "GERAL", Guid.NewGuid()));
            try
            {
                ctrl = Vender(v, d =>
                {
                    FrmFinalizarVenda f = (FrmFinalizarVenda)d;
                    Nenhuma(Adicionar(f, "1", "100,00"));
                    Nenhuma(Adicionar(f, "5", "79,80"));
                    Chamar(f, "Finalizar");
                });
                Recordset titulo = Ler("SELECT ValorTitulo FROM Titulo WHERE ControleNota = " + N(ctrl), "CRP0001");
                Assert.Equal(1, titulo.RecordCount);
                // Its value is that of its duplicate lines (plan 5's 79,80), the cash paid left out.
                Assert.Equal(79.80, titulo.Field<double>("ValorTitulo"), 2);
                Recordset tit = Ler("SELECT TituloParcelas.Tipo FROM Titulo INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo WHERE Titulo.ControleNota = " + N(ctrl) + " ORDER BY Tipo", "CRP0001");
                Assert.Equal(new[] { "10", "50" }, Linhas(tit, "Tipo"));

                // Plan 5 billed to customer 92 with a 2,5% fee of type 60: customer 92's receivable of the sale's value and
                // its fee are written on the sale's instalment (GravaTituloClienteFaturamento).
                Assert.True(Funcoes.ExecuteService("UPDATE CondicoesPgto SET ClienteParaFaturamento = 92, TipoContasClienteParaFaturamento = 10, TipoContasTarifaCartao = 60, PercTarifaCartao = 2.5 WHERE Codigo = 5", "GERAL", Guid.NewGuid()));
                ctrl = Vender(v, d =>
                {
                    FrmFinalizarVenda f = (FrmFinalizarVenda)d;
                    Nenhuma(Adicionar(f, "5", "179,80"));
                    Chamar(f, "Finalizar");
                });
                tit = Ler("SELECT TituloParcelas.Tipo, TituloParcelas.Valor FROM Titulo INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo WHERE Titulo.Forcli = 92"
                    + " AND TituloParcelas.ControleOrigemParcela = (SELECT MAX(Controle) FROM TituloParcelas WHERE ControleTitulo = (SELECT Controle FROM Titulo WHERE Forcli = 1 AND ControleNota = " + N(ctrl) + ")) ORDER BY Tipo", "CRP0001");
                Assert.Equal(new[] { "10:179,80", "60:4,50" }, Linhas(tit, "Tipo", "Valor"));
            }
            finally
            {
                Funcoes.ExecuteService("UPDATE ConfigRelatorio SET Dado = '0' WHERE Chave IN ('PedidoLojasGravaPedidoContasReceber', 'PedidoLojasGravaTituloPedidoLojas')", "GERAL", Guid.NewGuid());
                Funcoes.ExecuteService("UPDATE CondicoesPgto SET TipoContas = 0 WHERE Codigo = 1", "GERAL", Guid.NewGuid());
                Funcoes.ExecuteService("UPDATE CondicoesPgto SET Parcelas = 3, ClienteParaFaturamento = 0, TipoContasClienteParaFaturamento = 0, TipoContasTarifaCartao = 0, PercTarifaCartao = 0 WHERE Codigo = 5", "GERAL", Guid.NewGuid());
                Funcoes.BuscarConfiguracoesPedidoLojas();
            }

            // Paid by two plans of different duplicate types (plan 5 and card 3, each with one due in 30 days), the sale's
            // title instalments are renumbered by due date with its NotaSaidaParcela rows.
            ctrl = Vender(v, d =>
            {
                if (d is FrmFinalizarVenda f)
                {
                    Nenhuma(Adicionar(f, "5", "79,80"));
                    Nenhuma(Adicionar(f, "3", "100,00", c => Chamar(c, "Selecionar")));
                    Chamar(f, "Finalizar");
                }
                else if (d is FrmParcelamento) Chamar(d, "ConfirmaClick");
            });
            Recordset parc = Ler("SELECT TituloParcelas.Tipo, TituloParcelas.Parcela FROM Titulo INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo"
                + " WHERE Titulo.ControleNota = " + N(ctrl) + " ORDER BY TituloParcelas.Parcela, TituloParcelas.Tipo", "CRP0001");
            Assert.Equal(new[] { "10:1", "12:2", "10:3", "10:4" }, Linhas(parc, "Tipo", "Parcela"));

            // A card paid at once (debit card 2 set without instalments) whose operator is a customer: the operator's
            // receivable is written last (GravaTituloClienteFaturamento), of the sale's value. The sale before's titles stay
            // as they were.
            string titulos = "SELECT Parcelas, ValorTitulo FROM Titulo WHERE ControleNota = " + N(ctrl) + " ORDER BY Controle";
            string[] anteriores = Linhas(Ler(titulos, "CRP0001"), "Parcelas", "ValorTitulo");
            Assert.True(Funcoes.ExecuteService("UPDATE CondicoesPgto SET Parcelas = 0 WHERE Codigo = 2 UPDATE Cartao SET Forcli = 1 WHERE Codigo = 1", "GERAL", Guid.NewGuid()));
            try
            {
                ctrl = Vender(v, d =>
                {
                    if (!(d is FrmFinalizarVenda f)) return;
                    Nenhuma(Adicionar(f, "2", "179,80", c => Chamar(c, "Selecionar")));
                    Chamar(f, "Finalizar");
                });
                parc = Ler("SELECT Tipo, Valor FROM TituloParcelas WHERE Controle = (SELECT MAX(Controle) FROM TituloParcelas WHERE CodigoOperadoraCartao > 0)", "CRP0001");
                Assert.Equal(new[] { "12:179,80" }, Linhas(parc, "Tipo", "Valor"));
                Assert.Equal(anteriores, Linhas(Ler(titulos, "CRP0001"), "Parcelas", "ValorTitulo"));
            }
            finally { Funcoes.ExecuteService("UPDATE CondicoesPgto SET Parcelas = 1 WHERE Codigo = 2 UPDATE Cartao SET Forcli = 0 WHERE Codigo = 1", "GERAL", Guid.NewGuid()); }
            v.Close();
        }
        [Fact]
        public void FormasDePgtoRecusadasComAMensagemDaRegra()
        {
            Entrar();
            double ctrl = CriarVenda(1, 0);
            FrmFinalizarVenda f = AbrirCheckout(ctrl, out FrmVendaRapida venda, false, 0);

            Assert.Equal(new[] { "FORMA PGTO é obrigatório !" }, Adicionar(f, "0", "10,00"));
            Assert.Equal(new[] { "VALOR é obrigatório !" }, Adicionar(f, "1", "0,00"));
            Assert.Equal(new[] { "Vale Crédito não pode ser informado manualmente !" }, Adicionar(f, "6", "10,00"));
            Assert.Equal(new[] { "Valor de Pgto não pode ser maior que Total da Venda !" }, Adicionar(f, "5", "500,00"));
            Recordset pg = Pagamentos(ctrl);
            Assert.Equal(1, pg.RecordCount);
            Assert.Equal(179.80, pg.Field<double>("Valor"), 2);

            // Instalments need a customer (condition 5 requires one).
            Nenhuma(Adicionar(f, "5", "179,80"));
            Assert.Equal(new[] { "Obrigatório informar CLIENTE para VENDA A PRAZO" }, Rodar(() => Chamar(f, "Finalizar")));
            Assert.False(venda.pbFinalizou);
            Assert.Equal(0, Ler("SELECT Controle FROM NotaSaidaParcela WHERE Controle = " + N(ctrl)).RecordCount);
        }
    }
}
