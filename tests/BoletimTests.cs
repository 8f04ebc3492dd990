/*
 * Exercises the cash bulletin screen end to end against the database: each test opens the screen
 * through a login, writes finished sales or cash receipts straight into the tables the bulletin
 * reads, then presses the screen's buttons and checks the stored BoletimCaixa rows, the grids, the
 * total labels, the PDF or the accounting movements. A terminal number drawn once per test
 * instance keeps every row a test writes or reads apart from other tests. The data must exist
 * before "cmdGerar" is clicked, since generation reads it. Modal windows are driven by a timer
 * that acts on them while they are shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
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
    /// The cash bulletin (menu tile "Boletim de Caixa"): each test works on a bulletin of its own, today's for branch 1
    /// and a terminal number no other test uses, with the finished sales it makes itself.
    /// </summary>
    public class BoletimTests
    {
        /// <summary>
        /// Drawn from 100000 to 999999 so it is always six digits; xUnit builds a new instance for
        /// each test, so each test gets its own value.
        /// </summary>
        private readonly int fTerminal = new Random().Next(100000, 999999);

        /// <summary>The screen as the tile opens it, activated, set to "Terminal" fTerminal.</summary>
        private FrmBoletimCaixa AbrirBoletim()
        {
            // Responder is expected to return the texts of the dialogs raised while the action
            // runs, so an empty result means no message box appeared.
            Assert.Empty(Dialogos.Responder(() => FrmLogin.Entrar("1", "1234")));
            FrmBoletimCaixa form = new FrmBoletimCaixa();
            form.Show();
            // Activation has to run before the filter fields are set.
            Assert.Empty(Dialogos.Responder(() => Chamar(form, "OnActivated", EventArgs.Empty)));
            // Index 1 is the "Terminal" option; the number typed next is then taken as a terminal.
            Campo<ComboBox>(form, "cmbECFTerm").SelectedIndex = 1;
            Campo<TextBoxEx>(form, "txtECF").Text = fTerminal.ToString();
            return form;
        }

        /// <summary>A finished sale of today on fTerminal, written as the quick sale and checkout write it: the order
        /// (Movimento, Nivel 7) and one MovimentoCondicaoPgto row per payment (condition, amount, change).</summary>
        private void VendaFinalizada(params (int condicao, double valor, double troco)[] byPagamentos) => VendaFinalizada(DateTime.Today, byPagamentos);

        private void VendaFinalizada(DateTime byData, params (int condicao, double valor, double troco)[] byPagamentos)
        {
            // The order row carries the same date in Data and DataPedido, and Nivel 7 with
            // PedidoFinalizado 1, so the bulletin counts it as a finished sale.
            Recordset mov = new Recordset();
            mov.Add("Nivel", 7);
            mov.Add("Filial", 1);
            // Keeps the order number under 100000 while still tied to this test's terminal.
            mov.Add("Pedido", fTerminal % 100000);
            mov.Add("Forcli", 1);
            mov.Add("Data", byData);
            mov.Add("DataPedido", byData);
            mov.Add("Terminal", fTerminal);
            mov.Add("FormaPgto", byPagamentos[0].condicao);
            // Stores net of change: for (1, 200.00, 20.20) and (3, 129.90, 0) this is 179.80 +
            // 129.90 = 309.70.
            mov.Add("ValorNota", byPagamentos.Sum(p => p.valor - p.troco));
            mov.Add("PedidoFinalizado", 1);
            Funcoes.glCommander.AtribuirDataOperador(mov);
            // Insert quotes every value, so the replace on the next line strips the quotes and
            // leaves @Controle as a bare SQL name.
            mov.Add("Controle", "@Controle", false);
            // The returned id links each payment row below to this order through ItemControle.
            long controle = Funcoes.ExecuteServiceID("INSERT INTO GERAL..Movimento " + mov.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL");
            // Each payment keeps its gross Valor and its Troco, so the bulletin can take the
            // change off the cash figure itself.
            foreach (var p in byPagamentos)
            {
                Recordset pgto = new Recordset();
                pgto.Add("ItemControle", controle);
                pgto.Add("CondicaoPgto", p.condicao.ToString(), false);
                pgto.Add("Valor", p.valor);
                pgto.Add("Troco", p.troco);
                Funcoes.glCommander.AtribuirDataOperador(pgto);
                pgto.Add("Controle", "@Controle", false);
                Funcoes.ExecuteServiceID("INSERT INTO GERAL..MovimentoCondicaoPgto " + pgto.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL");
            }
        }

        /// <summary>An instalment of a customer's title received in cash today on fTerminal (TituloParcelas, type 50).</summary>
        private void ParcelaRecebida(double byValor)
        {
            // A title and one instalment are written in that order because the instalment needs
            // the title's returned id in ControleTitulo.
            Recordset titulo = new Recordset();
            titulo.Add("Filial", 1);
            titulo.Add("Forcli", 1);
            titulo.Add("Titulo", fTerminal % 100000);
            titulo.Add("RecPag", "0", false);
            titulo.Add("Parcelas", "1", false);
            Funcoes.glCommander.AtribuirDataOperador(titulo);
            titulo.Add("Controle", "@Controle", false);
            long controle = Funcoes.ExecuteServiceID("INSERT INTO CRP0001..Titulo " + titulo.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL");
            Recordset parcela = new Recordset();
            parcela.Add("ControleTitulo", controle);
            parcela.Add("Parcela", 1);
            // Type 50 with this Terminal and today's Data is what makes the instalment count as a
            // cash receipt on this bulletin.
            parcela.Add("Tipo", 50);
            parcela.Add("Valor", byValor);
            parcela.Add("Data", DateTime.Today);
            parcela.Add("Terminal", fTerminal);
            parcela.Add("FilialOrigem", "1", false);
            Funcoes.glCommander.AtribuirDataOperador(parcela);
            parcela.Add("Controle", "@Controle", false);
            Funcoes.ExecuteServiceID("INSERT INTO CRP0001..TituloParcelas " + parcela.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL");
        }

        /// <summary>The bulletin's rows of fTerminal today: "Descricao|ES|Informado|Valor", by description.</summary>
        private string[] Linhas() => Linhas(DateTime.Today);

        private string[] Linhas(DateTime byData)
        {
            Recordset rs = new Recordset();
            // Sorting by Descricao gives a fixed order, so tests compare whole arrays.
            rs.OpenService("SELECT Descricao, ES, Informado, Valor FROM BoletimCaixa WHERE Data = " + Funcoes.DataPesquisa(byData)
                + " AND Filial = 1 AND Terminal = " + fTerminal + " ORDER BY Descricao", "BoletimCaixa");
            var linhas = new System.Collections.Generic.List<string>();
            for (; !rs.EOF; rs.MoveNext())
                linhas.Add(rs.Field<string>("Descricao") + "|" + rs.Field<int>("ES") + "|" + rs.Field<int>("Informado") + "|" + rs.Field<double>("Valor").ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
            return linhas.ToArray();
        }

        /// <summary>Runs byAbrir, which shows a T modally, and byAgir on that window once it is up.</summary>
        private static void NoModal<T>(Action byAbrir, Action<T> byAgir) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, and the modal dialog's message loop
            // keeps it ticking while byAbrir is blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible window is taken, so the action waits until the dialog has
                // actually been shown.
                T janela = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (janela == null) return;
                // Stopping before acting makes byAgir run once even if it pumps messages itself.
                timer.Stop();
                byAgir(janela);
            };
            timer.Start();
            // The finally stops the timer even when the dialog throws, so no tick fires after the
            // test.
            try { byAbrir(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Reads the Descricao and Valor columns as "text|0.00", with a dot decimal.
        /// </summary>
        private static string[] Grade(DataGridView byGrade) =>
            byGrade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Descricao"].Value + "|" + Convert.ToDouble(r.Cells["Valor"].Value).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).ToArray();

        /// <summary>
        /// First throws when no row has that description, which fails the test at that point.
        /// </summary>
        private static void Selecionar(DataGridView byGrade, string byDescricao) =>
            byGrade.CurrentCell = byGrade.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Descricao"].Value == byDescricao).Cells["Descricao"];

        [Fact]
        public void GerarBoletimDoDiaComVendaFinalizada()
        {
            FrmBoletimCaixa form = AbrirBoletim();
            // Gives cash 200.00 less 20.20 change and a card payment of 129.90, which the
            // assertion below expects as 179.80 with ES 0 and 129.90 with ES 2.
            VendaFinalizada((1, 200.00, 20.20), (3, 129.90, 0));
            ParcelaRecebida(80.00);

            // The sales are written before the click because generation reads what is already
            // stored.
            Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(form, "cmdGerar").PerformClick()));

            // ES 0 marks an entry and ES 2 a line that is neither entry nor exit; Informado 0
            // marks a generated line.
            Assert.Equal(new[] { "RECEBIMENTOS EM DINHEIRO|0|0|80.00", "VENDAS EM CARTÃO|2|0|129.90", "VENDAS EM DINHEIRO|0|0|179.80" }, Linhas());
            form.Close();
        }

        [Fact]
        public void ConsultarMostraAsGradesEOsTotais()
        {
            FrmBoletimCaixa form = AbrirBoletim();
            VendaFinalizada((1, 100.00, 0), (2, 30.00, 0), (5, 45.50, 0));
            Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(form, "cmdGerar").PerformClick()));
            // Clearing the screen first shows that the grids and totals below come from Consultar.
            Chamar(form, "Limpa");

            Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(form, "cmdConsultar").PerformClick()));

            Assert.Equal(new[] { "VENDAS EM DINHEIRO|100.00" }, Grade(Campo<DataGridView>(form, "fGridEntrada")));
            Assert.Empty(Grade(Campo<DataGridView>(form, "fGridSaida")));
            // Conditions 2 and 5 land in the "outros" grid and count in neither total.
            Assert.Equal(new[] { "VENDAS A PRAZO|45.50", "VENDAS EM CARTÃO|30.00" }, Grade(Campo<DataGridView>(form, "fGridOutros")));
            Assert.Equal("100,00", Campo<Label>(form, "lblTotalEntrada").Text);
            Assert.Equal("0,00", Campo<Label>(form, "lblTotalSaida").Text);
            // The result is entries less exits: 100,00 − 0,00.
            Assert.Equal("100,00", Campo<Label>(form, "lblResultado").Text);
            form.Close();
        }

        [Fact]
        public void LancamentoInformadoEntraNoBoletimMostraQuemIncluiuEExclui()
        {
            FrmBoletimCaixa form = AbrirBoletim();
            VendaFinalizada((1, 100.00, 0));
            Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(form, "cmdGerar").PerformClick()));

            // F2: a cash withdrawal (code 11, an exit) of 30,00.
            NoModal<FrmBoletimCaixaNovo>(() => Chamar(form, "OnKeyDown", new KeyEventArgs(Keys.F2)), novo =>
            {
                TextBoxEx codigo = Campo<TextBoxEx>(novo, "txtCodigo");
                codigo.Text = "11";
                // Leave and LostFocus together fill in the description and type for code 11.
                Chamar(codigo, "OnLeave", EventArgs.Empty);
                Chamar(codigo, "OnLostFocus", EventArgs.Empty);
                Assert.Equal("SANGRIA DE CAIXA", Campo<TextBoxEx>(novo, "txtDescricao").Text);
                // Index 1 marks an exit.
                Assert.Equal(1, Campo<ComboBox>(novo, "cmbTipo").SelectedIndex);
                Campo<TextBoxEx>(novo, "txtValor").Text = "30,00";
                Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(novo, "cmdSalvar").PerformClick()));
            });

            // ES 1 is an exit and Informado 1 a typed line.
            Assert.Contains("SANGRIA DE CAIXA|1|1|30.00", Linhas());
            DataGridView saidas = Campo<DataGridView>(form, "fGridSaida");
            Assert.Equal(new[] { "SANGRIA DE CAIXA|30.00" }, Grade(saidas));
            Assert.Equal("30,00", Campo<Label>(form, "lblTotalSaida").Text);
            // 100,00 of cash less the 30,00 withdrawal.
            Assert.Equal("70,00", Campo<Label>(form, "lblResultado").Text);

            // Double-click: who typed it in.
            Assert.Contains("Incluído pelo Operador 1", Dialogos.Responder(() => Chamar(form, "FGridSaida_CellDoubleClick", saidas, new DataGridViewCellEventArgs(2, 0))).Single());

            // Delete: a generated line is refused, the typed one goes after the question.
            DataGridView entradas = Campo<DataGridView>(form, "fGridEntrada");
            Selecionar(entradas, "VENDAS EM DINHEIRO");
            // A generated line is refused without a confirmation question.
            Assert.Equal(new[] { "Lançamento Gerado não pode ser Excluído" }, Dialogos.Responder(() => Chamar(entradas, "OnKeyDown", new KeyEventArgs(Keys.Delete))));
            Selecionar(saidas, "SANGRIA DE CAIXA");
            // DialogResult.Yes answers the confirmation, after which only the generated line stays
            // stored.
            Assert.Equal(new[] { "Deseja Excluir SANGRIA DE CAIXA    R$ 30,00" }, Dialogos.Responder(() => Chamar(saidas, "OnKeyDown", new KeyEventArgs(Keys.Delete)), DialogResult.Yes));
            Assert.Equal(new[] { "VENDAS EM DINHEIRO|0|0|100.00" }, Linhas());
            Assert.Empty(Grade(saidas));
            form.Close();
        }

        [Fact]
        public void ConferenciaGravaOPdfComAsLinhasDoDia()
        {
            FrmBoletimCaixa form = AbrirBoletim();
            VendaFinalizada((1, 200.00, 20.20), (3, 129.90, 0));
            Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(form, "cmdGerar").PerformClick()));
            // Files already in the folder are noted first, so only the PDF this click writes is
            // picked up.
            string pasta = Funcoes.MontaCaminhoArquivo("TempPagina", "PastaCaixaConferencia", "0");
            string[] antes = Directory.GetFiles(pasta, "*.pdf");

            string pdf = null;
            Assert.Empty(Dialogos.Responder(() =>
            {
                Campo<Namtuk.MyCommandButtonNET>(form, "cmdConferencia").PerformClick();
                // Polls for up to 200 × 50 ms, about ten seconds, pumping messages so the screen
                // can finish writing.
                for (int i = 0; i < 200 && pdf == null; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                    // Pagina writes "x.pdf.tmp" first, copies it into x.pdf and then deletes the .tmp.
                    pdf = Directory.GetFiles(pasta, "*.pdf").Except(antes).FirstOrDefault(f => !File.Exists(f + ".tmp"));
                }
            }));

            Assert.NotNull(pdf);
            var leitor = new iTextSharp.text.pdf.PdfReader(pdf);
            // Decoded as Windows-1252 so the accented "Ã" can be matched; PDF text operands sit in
            // parentheses, hence the "(...)" searches.
            string pagina = Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(1));
            leitor.Close();
            Assert.Contains("(ENTRADA - VENDAS EM DINHEIRO)", pagina);
            Assert.Contains("(179,80)", pagina);
            Assert.Contains("(OUTROS - VENDAS EM CARTÃO)", pagina);
            Assert.Contains("(129,90)", pagina);
            form.Close();
        }

        [Fact]
        public void DiaPassadoTrazSaldoAnteriorEIntegraNaContabilidade()
        {
            FrmBoletimCaixa form = AbrirBoletim();
            ucData data = Campo<ucData>(form, "ucData");
            // A day 400 to 4000 days back is very unlikely to hold bulletin rows of this terminal;
            // dia is the day after it.
            DateTime ontem = DateTime.Today.AddDays(-new Random().Next(400, 4000)), dia = ontem.AddDays(1);
            // The scheduled-job row is inserted for this test and removed in the finally even if
            // an assertion fails.
            Funcoes.ExecuteService("INSERT INTO AgendaEXEs (Caminho, Inativo) VALUES ('Integrar Boletim Caixa', 0)", "GERAL");
            try
            {
                // The day before: cash 100,00 and a card 40,00 (a summary line, not cash).
                VendaFinalizada(ontem, (1, 100.00, 0), (3, 40.00, 0));
                data.SetData(ontem.ToString("dd/MM/yyyy"));
                // Losing focus on the date field loads that day into the screen.
                Chamar(form, "UcData_LostFocus", data, EventArgs.Empty);
                Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(form, "cmdGerar").PerformClick()));
                Assert.Equal(new[] { "VENDAS EM CARTÃO|2|0|40.00", "VENDAS EM DINHEIRO|0|0|100.00" }, Linhas(ontem));

                // The next day opens with the cash left: entries less exits of the last day before it.
                data.SetData(dia.ToString("dd/MM/yyyy"));
                Chamar(form, "UcData_LostFocus", data, EventArgs.Empty);
                Assert.True(Campo<Namtuk.MyCommandButtonNET>(form, "cmdGerar").Enabled);
                Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(form, "cmdGerar").PerformClick()));
                // The leading space sorts the balance line first; it is 100.00 because the card's
                // 40.00 is neither entry nor exit.
                Assert.Equal(new[] { " SALDO ANTERIOR|0|0|100.00" }, Linhas(dia));
                Assert.Equal("100,00", Campo<Label>(form, "lblTotalEntrada").Text);
            }
            finally
            {
                Funcoes.ExecuteService("DELETE FROM AgendaEXEs WHERE Caminho = 'Integrar Boletim Caixa'", "GERAL");
            }

            // Both past days went to accounting: each line has its movement, and the day is shown as integrated.
            Recordset ctb = new Recordset();
            // Matches each accounting movement to its bulletin line on both ControleOrigem and
            // NIntegracao.
            ctb.OpenService("SELECT COUNT(*) AS Qtde FROM CTB0001..MovimentoCTB INNER JOIN BoletimCaixa ON BoletimCaixa.Controle = MovimentoCTB.ControleOrigem"
                + " AND BoletimCaixa.NIntegracao = MovimentoCTB.Controle WHERE MovimentoCTB.TabelaOrigem = 'BoletimCaixa' AND BoletimCaixa.Terminal = " + fTerminal, "MovimentoCTB");
            // Three movements: the day before's two lines plus the next day's balance line.
            Assert.Equal(3, ctb.Field<int>("Qtde"));
            // Reloading the date refreshes the screen, which now shows the day as integrated and
            // disables generating and adding entries.
            Chamar(form, "UcData_LostFocus", data, EventArgs.Empty);
            Assert.True(Campo<Namtuk.MyCommandButtonNET>(form, "lblIntegrado").Visible);
            Assert.False(Campo<Namtuk.MyCommandButtonNET>(form, "cmdGerar").Enabled);
            Assert.False(Campo<Namtuk.MyCommandButtonNET>(form, "cmdNovo").Enabled);
            form.Close();
        }
    }
}
