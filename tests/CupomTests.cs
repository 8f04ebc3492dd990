using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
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
    /// The fiscal coupon: the list of orders waiting for a coupon, issuing the NFC-e of a cash and of a card
    /// sale (TEF charge, the fiscal service stand-in's authorisation, the print that CUPS turns into a PDF file), and
    /// cancelling one. The finished sales are written as the checkout leaves them (Movimento finished, its items and
    /// payment lines).
    /// </summary>
    public class CupomTests
    {
        private static readonly BindingFlags Todos = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        private static void Entrar() => Assert.Empty(Dialogos.Responder(() => FrmLogin.Entrar("1", "1234")));

        /// <summary>
        /// A finished sale of a shirt and a pair of socks (59,80), paid in full with the payment condition given: the quick
        /// sale writes the order (F2, customer and seller 1, the condition and operation, Salvar); its items, payment line
        /// and totals are written as the checkout leaves them.
        /// </summary>
        private static double VendaFinalizada(int byCondicaoPgto, int byTipoOperacao = 1)
        {
            FrmVendaRapida venda = new FrmVendaRapida();
            venda.Show();
            Chamar(venda, "FrmVendaRapida_Activated1", venda, EventArgs.Empty);
            venda.VendaIncluir();
            foreach (var (nome, valor) in new[] { ("txtCliente", "1"), ("txtVendedor", "1"), ("txtFormaPgto", byCondicaoPgto.ToString()) })
            {
                TextBox.Net.TextBoxEx caixa = Campo<TextBox.Net.TextBoxEx>(venda, nome);
                caixa.Text = valor;
                caixa.ProcuraCadastro();
            }
            ComboBox operacao = Campo<ComboBox>(venda, "cmbTipoOperacao");
            operacao.SelectedItem = operacao.Items.Cast<KeyValuePair<string, string>>().First(o => o.Key == byTipoOperacao.ToString());
            Assert.Empty(Dialogos.Responder(() => Chamar(venda, "CmdVendaSalvar_Click", venda, EventArgs.Empty)));
            double ctrl = venda.pbCtrlMovimento;
            venda.Close();
            Assert.True(Funcoes.ExecuteService("UPDATE Movimento SET PedidoFinalizado = 1, ValorProdutos = 59.80, ValorNota = 59.80 WHERE Controle = " + ctrl, "GERAL"));
            Recordset rs = new Recordset();
            int item = 0;
            foreach (var (produto, nome, valor) in new[] { (1, "CAMISETA BÁSICA", 49.90), (4, "MEIA ESPORTIVA", 9.90) })
            {
                rs.Clear();
                rs.Add("ItemControle", ctrl); rs.Add("Item", ++item); rs.Add("Produto", produto); rs.Add("Descricao", nome, false); rs.Add("UN", "UN", false);
                rs.Add("Quantidade", 1); rs.Add("ValorUnitario", valor); rs.Add("PrecoVenda", valor); rs.Add("TotalItem", valor);
                rs.Add("NaturezaItem", "5102", false); rs.Add("Filial", 1);
                Funcoes.glCommander.AtribuirDataOperador(rs);
                rs.Add("Controle", "@Controle", false);
                Funcoes.ExecuteServiceID("INSERT INTO MovimentoItem " + rs.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL");
            }
            rs.Clear();
            rs.Add("ItemControle", ctrl); rs.Add("CondicaoPgto", byCondicaoPgto.ToString(), false); rs.Add("Valor", 59.80);
            Funcoes.glCommander.AtribuirDataOperador(rs);
            rs.Add("Controle", "@Controle", false);
            Funcoes.ExecuteServiceID("INSERT INTO MovimentoCondicaoPgto " + rs.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL");
            return ctrl;
        }

        /// <summary>
        /// Runs byAcao while a timer answers the screens it opens as the user would: the message boxes (byResposta,
        /// texts returned), the coupon data (the document and a text printed on the NFC-e, then Imprimir), the print mode (F4 -
        /// Imprimir), the NFC-e status once it stops polling (Esc), the payment list
        /// (closed with Esc, its rows kept in byPagamentos) and the contingency screen (byOutraTela). Without a window manager a form is
        /// not activated, so the timer raises Activated once, as the activation would.
        /// </summary>
        private static List<string> Usuario(Action byAcao, DialogResult byResposta = DialogResult.Yes, List<string> byPagamentos = null, Action<Form> byOutraTela = null)
        {
            HashSet<Form> ativadas = new HashSet<Form>();
            List<string> textos = new List<string>();
            int esperas = 0, escs = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        textos.Add(f.GetType().GetField("msgbox_text", Todos)?.GetValue(f) as string ?? f.Text);
                        f.DialogResult = byResposta;
                        f.Close();
                        continue;
                    }
                    bool primeira = ativadas.Add(f);
                    if (primeira && (f is FrmImpCupomDados || f is FrmFormaPgto))
                        typeof(Form).GetMethod("OnActivated", Todos).Invoke(f, new object[] { EventArgs.Empty });
                    if (f is FrmImpCupomDados dados && primeira)
                    {
                        ((CheckBox)dados.GetType().GetField("chkImprimirCPFNota", Todos).GetValue(dados)).Checked = true;
                        Campo<TextBox.Net.TextBoxEx>(dados, "txtMensagem").Text = "TROCAS EM ATE 30 DIAS COM ESTE CUPOM";
                        ((Button)dados.GetType().GetField("cmdImprimir", Todos).GetValue(dados)).PerformClick();
                    }
                    else if (f is FrmNFCeImpressaoModo modo && primeira)
                        ((Button)modo.GetType().GetField("cmdImprimir", Todos).GetValue(modo)).PerformClick();
                    else if (f is FrmStatusNFCe status && !Campo<Timer>(status, "timer1").Enabled
                        && Application.OpenForms.Cast<Form>().Last() == status && ++esperas > 5)
                    {
                        // Still open after ten Esc, it is noted and let go.
                        if (++escs > 10) { textos.Add("Esc não fechou " + status.Text); typeof(FrmStatusNFCe).GetField("fFechar", Todos).SetValue(status, true); status.Close(); }
                        else Chamar(status, "ProcessaEvento", Keys.Escape);
                    }
                    else if (f is FrmNFCeContingencia && primeira && byOutraTela != null)
                        f.BeginInvoke(byOutraTela, f);
                    else if (f is FrmFormaPgto pgto)
                    {
                        // Closed with Esc on its grid once its rows are shown (or after 3 s).
                        DataGridView grade = ((UserControls.UcGrid)pgto.GetType().GetField("ucGrid", Todos).GetValue(pgto)).GetDataGridView();
                        if (grade.DataSource is System.Data.DataView linhas && linhas.Count > 0)
                            byPagamentos?.AddRange(linhas.Cast<System.Data.DataRowView>().Select(r => r["NomeCond"].ToString().Trim() + "|" + Convert.ToDecimal(r["Valor"]).ToString("0.00")));
                        else if (++esperas < 30) continue;
                        Tecla(grade, Keys.Escape);
                        if (pgto.Visible) { textos.Add("Esc não fechou " + pgto.Text); pgto.Close(); }
                    }
                }
            };
            timer.Start();
            try { byAcao(); }
            finally { timer.Stop(); timer.Dispose(); }
            return textos;
        }

        /// <summary>The text of the PDF file that CUPS (cups-pdf) made of a print started after byDesde and containing byTexto.</summary>
        internal static string Impresso(DateTime byDesde, string byTexto)
        {
            string pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            for (int i = 0; i < 100; i++)
            {
                if (Directory.Exists(pasta))
                    foreach (string arquivo in Directory.GetFiles(pasta, "*.pdf").Where(a => File.GetLastWriteTime(a) >= byDesde.AddSeconds(-1)))
                    {
                        Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + arquivo + "\" -") { RedirectStandardOutput = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8 });
                        string texto = p.StandardOutput.ReadToEnd();
                        p.WaitForExit();
                        if (texto.Contains(byTexto)) return texto;
                    }
                System.Threading.Thread.Sleep(200);
            }
            return null;
        }

        private static Recordset Nfce(double byCtrl) =>
            Ler("SELECT MovimentoNFE.*, Movimento.Nota, Movimento.StatusPedido, Movimento.DocumentoECF FROM MovimentoNFE INNER JOIN Movimento ON Movimento.Controle = MovimentoNFE.Controle WHERE MovimentoNFE.Controle = " + byCtrl);

        /// <summary>The warning of the checks below on a terminal whose NFC-e number they cannot read (not on protocol 4).</summary>
        private const string SemStatus = "Não foi possivel verificar o status do cupom. Feche a janela e tente novamente !";

        /// <summary>
        /// The checks that the coupon screen runs on an order before its NFC-e (ImprimeCupomNovo), each message box
        /// answered with byResposta: whether the order passed, and the texts shown.
        /// </summary>
        private static (bool, List<string>) Conferir(double byCtrl, DialogResult byResposta = DialogResult.Yes)
        {
            FrmImpCupom lista = new FrmImpCupom();
            bool passou = false;
            List<string> textos = Dialogos.Responder(() => passou = (bool)Chamar(lista, "ImprimeCupomNovo", new Label(), byCtrl), byResposta);
            lista.Dispose();
            return (passou, textos);
        }

        /// <summary>The installments of a credit sale as the checkout writes them (NotaSaidaParcela, type 10: duplicate).</summary>
        private static void Parcelas(double byCtrl, params double[] byValores)
        {
            Recordset rs = new Recordset();
            for (int i = 0; i < byValores.Length; i++)
            {
                rs.Clear();
                rs.Add("Controle", byCtrl); rs.Add("Parcela", i + 1); rs.Add("TipoContas", 10); rs.Add("Valor", byValores[i]);
                Funcoes.glCommander.AtribuirDataOperador(rs);
                Assert.True(Funcoes.ExecuteService("INSERT INTO NotaSaidaParcela " + rs.Insert(false), "GERAL"));
            }
        }

        [Fact]
        public void ListaDePedidosAguardandoCupomFiltraMostraPagamentosEImprime()
        {
            Entrar();
            double ctrl = VendaFinalizada(1);
            string pedido = Ler("SELECT Pedido FROM Movimento WHERE Controle = " + ctrl).Field<string>("Pedido");
            Assert.True(Funcoes.ExecuteService("INSERT INTO StatusPedido (Codigo, Nome, Ordem, Perfil) VALUES ('0', 'TODOS', 9, 0)", "GERAL", Guid.NewGuid()));
            FrmVendaRapida venda = new FrmVendaRapida();
            FrmImpCupom lista = new FrmImpCupom { pbVendaRapida = venda };
            lista.Show();
            Assert.True(Funcoes.ExecuteService("DELETE FROM StatusPedido WHERE Codigo = '0'", "GERAL", Guid.NewGuid()));
            Usuario(() => typeof(Form).GetMethod("OnActivated", Todos).Invoke(lista, new object[] { EventArgs.Empty }));
            DataGridView grade = ((UserControls.UcGrid)typeof(FrmImpCupom).GetField("ucGrid1", Todos).GetValue(lista)).GetDataGridView();
            Assert.Contains(grade.Rows.Cast<DataGridViewRow>(), r => r.Cells["Pedido"].Value.ToString() == pedido);

            // The order list filter and F9 leave only that order; the payment button lists its payments.
            ((TextBox.Net.TextBoxEx)typeof(FrmImpCupom).GetField("txtPedido", Todos).GetValue(lista)).Text = pedido + ",";
            typeof(FrmImpCupom).GetMethod("FrmImpCupom_KeyDown", Todos).Invoke(lista, new object[] { lista, new KeyEventArgs(Keys.F9) });
            Assert.Equal(1, grade.RowCount);
            // The status 0 (all orders) sets no status filter.
            ComboBox status = (ComboBox)typeof(FrmImpCupom).GetField("cmbStatus", Todos).GetValue(lista);
            status.SelectedValue = "0";
            typeof(FrmImpCupom).GetMethod("FrmImpCupom_KeyDown", Todos).Invoke(lista, new object[] { lista, new KeyEventArgs(Keys.F9) });
            Assert.Equal(1, grade.RowCount);
            Assert.Equal("DINHEIRO", grade.Rows[0].Cells["NomeFormaPgto"].Value);
            List<string> pagamentos = new List<string>();
            grade.CurrentCell = grade.Rows[0].Cells[7];
            Assert.Empty(Usuario(() => typeof(FrmImpCupom).GetMethod("FGrid_CellContentClick", Todos).Invoke(lista, new object[] { grade, new DataGridViewCellEventArgs(7, 0) }), DialogResult.OK, pagamentos));
            Assert.Equal(new[] { "DINHEIRO|59,80" }, pagamentos);

            // Enter on the row issues its NFC-e: authorised by the fiscal service, printed, and the order leaves the list.
            DateTime antes = DateTime.Now;
            Assert.Empty(Usuario(() => typeof(FrmImpCupom).GetMethod("FGrid_KeyDown", Todos).Invoke(lista, new object[] { grade, new KeyEventArgs(Keys.Return) })));
            Recordset nfce = Nfce(ctrl);
            Assert.False(nfce.EOF);
            Assert.Equal(3, nfce.Field<int>("Status"));
            Assert.Equal(nfce.Field<int>("NotaNFE"), nfce.Field<int>("Nota"));
            Assert.Equal(0, grade.RowCount);
            string danfe = Impresso(antes, "NFC-e n " + nfce.Field<int>("NotaNFE").ToString("000000000"));
            Assert.NotNull(danfe);
            Assert.Contains("DINHEIRO", danfe);
            Assert.Contains("CAMISETA", danfe);

            // An operation that prints no coupon (a quote) only takes the status of type 2, with its history.
            double orcamento = VendaFinalizada(1, 2);
            ((TextBox.Net.TextBoxEx)typeof(FrmImpCupom).GetField("txtPedido", Todos).GetValue(lista)).Text = Ler("SELECT Pedido FROM Movimento WHERE Controle = " + orcamento).Field<string>("Pedido");
            typeof(FrmImpCupom).GetMethod("FrmImpCupom_KeyDown", Todos).Invoke(lista, new object[] { lista, new KeyEventArgs(Keys.F9) });
            Assert.Equal(1, grade.RowCount);
            Assert.Empty(Usuario(() => typeof(FrmImpCupom).GetMethod("FGrid_KeyDown", Todos).Invoke(lista, new object[] { grade, new KeyEventArgs(Keys.Return) })));
            Assert.True(Nfce(orcamento).EOF);
            Assert.Equal(Funcoes.BuscaCodigoStatusTipo(2, 0, orcamento), Ler("SELECT StatusPedido FROM Movimento WHERE Controle = " + orcamento).Field<int>("StatusPedido"));
            Assert.False(Ler("SELECT ItemControle FROM StatusPedidoHistorico WHERE ItemControle = " + orcamento).EOF);
            lista.Close();
            venda.Dispose();
        }

        [Fact]
        public void OrcamentoNaListaPedeOValorRecebidoEGravaOTroco()
        {
            Entrar();
            double ctrl = VendaFinalizada(1, 2);
            FrmImpCupom lista = new FrmImpCupom { pbVendaRapida = new FrmVendaRapida() };
            lista.Show();
            Usuario(() => typeof(Form).GetMethod("OnActivated", Todos).Invoke(lista, new object[] { EventArgs.Empty }));
            Campo<TextBox.Net.TextBoxEx>(lista, "txtPedido").Text = Ler("SELECT Pedido FROM Movimento WHERE Controle = " + ctrl).Field<string>("Pedido");
            Chamar(lista, "FrmImpCupom_KeyDown", lista, new KeyEventArgs(Keys.F9));
            DataGridView grade = Campo<UserControls.UcGrid>(lista, "ucGrid1").GetDataGridView();
            Assert.Equal(1, grade.RowCount);

            // With the cash received asked for, a double click on the quote (no coupon) opens the change step: 100,00
            // received for 59,80 leaves 40,20 of change on its cash line.
            Funcoes.glPedidoLojasConfig.SolicitarValorRecebidoCupom = "1";
            try
            {
                Assert.Empty(Dialogos.Responder<FrmTroco>(() => Chamar(lista, "FGrid_CellDoubleClick", grade, new DataGridViewCellEventArgs(1, 0)), t =>
                {
                    Campo<TextBox.Net.TextBoxEx>(t, "txtRecebido").Text = "100,00";
                    Campo<Button>(t, "cmdConfirma").PerformClick();
                }));
            }
            finally { Funcoes.glPedidoLojasConfig.SolicitarValorRecebidoCupom = "0"; }
            Recordset dinheiro = Ler("SELECT Valor, Troco FROM MovimentoCondicaoPgto WHERE ItemControle = " + ctrl);
            Assert.Equal(40.20, dinheiro.Field<double>("Troco"), 2);
            Assert.Equal(100.00, dinheiro.Field<double>("Valor"), 2);

            // A cash sale asks the same through the quick sale, its order box at its default ("0"), before its NFC-e:
            // 100,00 received leaves 40,20 of change on its payment line.
            double venda = VendaFinalizada(1);
            Campo<TextBox.Net.TextBoxEx>(lista, "txtPedido").Text = Ler("SELECT Pedido FROM Movimento WHERE Controle = " + venda).Field<string>("Pedido");
            Chamar(lista, "FrmImpCupom_KeyDown", lista, new KeyEventArgs(Keys.F9));
            Funcoes.glPedidoLojasConfig.SolicitarValorRecebidoCupom = "1";
            try
            {
                Assert.Empty(Usuario(() => Assert.Empty(Dialogos.Responder<FrmTroco>(() => Chamar(lista, "FGrid_CellDoubleClick", grade, new DataGridViewCellEventArgs(1, 0)), t =>
                {
                    Campo<TextBox.Net.TextBoxEx>(t, "txtRecebido").Text = "100,00";
                    Campo<Button>(t, "cmdConfirma").PerformClick();
                }))));
            }
            finally { Funcoes.glPedidoLojasConfig.SolicitarValorRecebidoCupom = "0"; }
            Assert.Equal(3, Nfce(venda).Field<int>("Status"));
            dinheiro = Ler("SELECT Valor, Troco FROM MovimentoCondicaoPgto WHERE CondicaoPgto = 1 AND ItemControle = " + venda);
            Assert.Equal(40.20, dinheiro.Field<double>("Troco"), 2);
            Assert.Equal(100.00, dinheiro.Field<double>("Valor"), 2);
            lista.Close();
        }

        [Fact]
        public void VendaNoCartaoCobraNoTEFAutorizaEImprimeANFCe()
        {
            Entrar();
            double ctrl = VendaFinalizada(3);
            FrmVendaRapida venda = new FrmVendaRapida();
            DateTime antes = DateTime.Now;
            Assert.Empty(Usuario(() => venda.ImprimirCupom(ctrl, 1, new Label())));

            Recordset tef = Ler("SELECT TEFTransacao.Valor, TEFTransacao.NomeModalidade FROM TEFTransacao INNER JOIN MovimentoCondicaoPgto ON MovimentoCondicaoPgto.Controle = TEFTransacao.ControleOrigem WHERE MovimentoCondicaoPgto.ItemControle = " + ctrl);
            Assert.Equal(1, tef.RecordCount);
            Assert.Equal(59.80m, tef.Field<decimal>("Valor"));
            Assert.Equal("CREDITO A VISTA", tef.Field<string>("NomeModalidade"));
            Recordset nfce = Nfce(ctrl);
            Assert.Equal(3, nfce.Field<int>("Status"));
            Assert.Equal(44, nfce.Field<string>("Chave").Length);
            Assert.Equal("529.982.247-25", nfce.Field<string>("DocumentoECF"));
            Assert.Equal(Funcoes.BuscaCodigoStatusTipo(2, 0, ctrl), nfce.Field<int>("StatusPedido"));
            Assert.False(Ler("SELECT ItemControle FROM StatusPedidoHistorico WHERE ItemControle = " + ctrl).EOF);
            Assert.NotNull(Impresso(antes, "VIA DO CLIENTE"));
            string danfe = Impresso(antes, "NFC-e n " + nfce.Field<int>("NotaNFE").ToString("000000000"));
            Assert.NotNull(danfe);
            Assert.Contains("CONSUMIDOR CPF/CNPJ: 529.982.247-25", danfe);
            Assert.Contains("TROCAS EM ATE 30 DIAS COM ESTE CUPOM", danfe);
            Assert.Contains("CARTÃO DE CRÉDITO", danfe);

            // The same order is not issued twice.
            Assert.Equal(new[] { "Pedido já tem documento fiscal emitido (nota " + nfce.Field<int>("NotaNFE") + ") !" }, Usuario(() => venda.ImprimirCupom(ctrl, 1, new Label())));
            venda.Dispose();
        }

        [Fact]
        public void CupomRecusaCPFInvalidoEPedidoNaoFinalizado()
        {
            Entrar();
            double ctrl = VendaFinalizada(1);
            FrmImpCupomDados dados = new FrmImpCupomDados { pbCtrlMov = ctrl, pbForcli = 1 };
            dados.Show();
            TextBox.Net.TextBoxEx documento = (TextBox.Net.TextBoxEx)typeof(FrmImpCupomDados).GetField("txtDocumento", Todos).GetValue(dados);
            // The Enter that opened it from the list moves to the document box before the data loads on Activated.
            typeof(FrmImpCupomDados).GetMethod("txtDocumento_GotFocus", Todos).Invoke(dados, new object[] { documento, EventArgs.Empty });
            typeof(Form).GetMethod("OnActivated", Todos).Invoke(dados, new object[] { EventArgs.Empty });
            Assert.Equal("529.982.247-25", documento.Text);
            documento.Text = "529.982.247-26";
            Funcoes.glImprimirCupom = false;
            Assert.Equal(new[] { "CPF Inválido !" }, Dialogos.Responder(() => ((Button)typeof(FrmImpCupomDados).GetField("cmdImprimir", Todos).GetValue(dados)).PerformClick()));
            Assert.False(Funcoes.glImprimirCupom);
            dados.Close();

            Funcoes.ExecuteService("UPDATE Movimento SET PedidoFinalizado = 0 WHERE Controle = " + ctrl, "GERAL");
            FrmVendaRapida venda = new FrmVendaRapida();
            Assert.Equal(new[] { "Este pedido ainda não foi FINALIZADO !" }, Usuario(() => venda.ImprimirCupom(ctrl, 1, new Label())));
            Assert.True(Nfce(ctrl).EOF);
            venda.Dispose();
        }

        [Fact]
        public void CancelaNFCeComMotivoEEstornaOTEF()
        {
            Entrar();
            double ctrl = VendaFinalizada(2);
            FrmVendaRapida venda = new FrmVendaRapida();
            Usuario(() => venda.ImprimirCupom(ctrl, 1, new Label()));
            Assert.Equal(3, Nfce(ctrl).Field<int>("Status"));

            FrmNFCeCancelar cancelar = new FrmNFCeCancelar { pbControle = ctrl };
            cancelar.Show();
            TextBox.Net.TextBoxEx motivo = (TextBox.Net.TextBoxEx)typeof(FrmNFCeCancelar).GetField("txtMotivo", Todos).GetValue(cancelar);
            Button confirma = (Button)typeof(FrmNFCeCancelar).GetField("cmdConfirma", Todos).GetValue(cancelar);
            motivo.Text = "  DESISTIU  ";
            Assert.Equal(new[] { "O motivo de cancelamento deve ter mais que 15 caracteres" }, Usuario(() => confirma.PerformClick()));
            Assert.Equal(0, Nfce(ctrl).Field<int>("StatusCancelar"));

            motivo.Text = "CLIENTE DESISTIU DA COMPRA";
            Assert.Equal(new[] { "Confirma o cancelamento do TEF ?" }, Usuario(() => confirma.PerformClick()));
            Recordset nfce = Nfce(ctrl);
            Assert.Equal("CLIENTE DESISTIU DA COMPRA", nfce.Field<string>("MotivoCancelar"));
            Assert.Contains(nfce.Field<int>("StatusCancelar"), new[] { 1, 3 });
            Recordset tef = Ler("SELECT TEFTransacao.NSUCancelamento FROM TEFTransacao INNER JOIN MovimentoCondicaoPgto ON MovimentoCondicaoPgto.Controle = TEFTransacao.ControleOrigem WHERE MovimentoCondicaoPgto.ItemControle = " + ctrl + " ORDER BY TEFTransacao.Controle");
            Assert.Equal(2, tef.RecordCount);
            Assert.NotEqual("", tef.Field<string>("NSUCancelamento"));

            // The fiscal service authorises the cancellation; the NFC-e printed again says so.
            for (int i = 0; i < 50 && Nfce(ctrl).Field<int>("StatusCancelar") != 3; i++) System.Threading.Thread.Sleep(100);
            Assert.Equal(3, Nfce(ctrl).Field<int>("StatusCancelar"));
            DateTime antes = DateTime.Now;
            Assert.True(new NFCe().ImprimirCupomNovo(ctrl, false));
            string danfe = Impresso(antes, "NFC-e n " + nfce.Field<int>("NotaNFE").ToString("000000000"));
            Assert.Contains("NFC-e CANCELADA", danfe);
            Assert.Contains("CLIENTE DESISTIU DA COMPRA", danfe);
            venda.Dispose();
        }

        [Fact]
        public void ContingenciaEmiteOffLineEAutorizaAoSair()
        {
            Entrar();
            // The status screen's key T opens the contingency screen: Salvar enters contingency with the terminal's justification.
            FrmStatusNFCe status = new FrmStatusNFCe();
            MethodInfo tecla = typeof(FrmStatusNFCe).GetMethod("ProcessaEvento", Todos);
            try
            {
                Assert.Empty(Usuario(() => tecla.Invoke(status, new object[] { Keys.T }), DialogResult.Yes, null,
                    f =>
                    {
                        Campo<Button>(f, "cmdSalvar").PerformClick();
                        if (f.Visible) f.Close();
                    }));
                Recordset terminal = Ler("SELECT NFCeTipoEmissao, NFCeContingenciaJustificativa FROM PDVTerminalFilial WHERE Terminal = 1 AND Filial = 1");
                Assert.Equal(9, terminal.Field<int>("NFCeTipoEmissao"));
                Assert.Equal("SEM COMUNICACAO COM A SEFAZ", terminal.Field<string>("NFCeContingenciaJustificativa"));

                // Issued offline: printed at once, and waits for the fiscal service while in contingency.
                double ctrl = VendaFinalizada(1);
                FrmVendaRapida venda = new FrmVendaRapida();
                DateTime antes = DateTime.Now;
                Usuario(() => venda.ImprimirCupom(ctrl, 1, new Label()));
                Recordset nfce = Nfce(ctrl);
                Assert.Equal(9, nfce.Field<int>("TpEmis"));
                Assert.Contains("EMITIDA EM CONTINGENCIA", Impresso(antes, "NFC-e n " + nfce.Field<int>("NotaNFE").ToString("000000000")));
                System.Threading.Thread.Sleep(2500);
                Assert.Equal(0, Nfce(ctrl).Field<int>("Status"));
                // Cupom > Status NFC-e on the order: the contingency coupon's window closes with Esc.
                venda.pbCtrlMovimento = ctrl;
                Chamar(venda, "AtualizarDadosPedido");
                Assert.Empty(Usuario(() => Chamar(venda, "FMenuCupom_ItemClicked", venda, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Status NFC-e")))));
                venda.Dispose();

                // Leaving contingency: the fiscal service then authorises it.
                Assert.Empty(Usuario(() => tecla.Invoke(status, new object[] { Keys.T }), DialogResult.Yes, null,
                    f => Campo<Button>(f, "cmdSairContingencia").PerformClick()));
                Assert.Equal(1, Ler("SELECT NFCeTipoEmissao FROM PDVTerminalFilial WHERE Terminal = 1 AND Filial = 1").Field<int>("NFCeTipoEmissao"));
                for (int i = 0; i < 50 && Nfce(ctrl).Field<int>("Status") != 3; i++) System.Threading.Thread.Sleep(100);
                Assert.Equal(3, Nfce(ctrl).Field<int>("Status"));

                // Entered again: leaving blanked the justification, the box takes a typed one of at least 15 characters, spaces around aside.
                bool vazia = false;
                Assert.Equal(new[] { "JUSTIFICATIVA deve possuir no mínimo 15 caracteres !" }, Usuario(() => tecla.Invoke(status, new object[] { Keys.T }), DialogResult.Yes, null,
                    f =>
                    {
                        TextBox.Net.TextBoxEx caixa = Campo<TextBox.Net.TextBoxEx>(f, "txtContingenciaJustificativa");
                        vazia = caixa.Enabled && caixa.Text == "";
                        Button salvar = Campo<Button>(f, "cmdSalvar");
                        caixa.Text = "SEM INTERNET   ";
                        salvar.PerformClick();
                        caixa.Text = "LINK FORA DO AR";
                        salvar.PerformClick();
                        if (f.Visible) f.Close();
                    }));
                Assert.True(vazia);
                terminal = Ler("SELECT NFCeTipoEmissao, NFCeContingenciaJustificativa FROM PDVTerminalFilial WHERE Terminal = 1 AND Filial = 1");
                Assert.Equal(9, terminal.Field<int>("NFCeTipoEmissao"));
                Assert.Equal("LINK FORA DO AR", terminal.Field<string>("NFCeContingenciaJustificativa"));
            }
            finally
            {
                Funcoes.ExecuteService("UPDATE PDVTerminalFilial SET NFCeTipoEmissao = 1, NFCeContingenciaData = '', NFCeContingenciaDataSaida = '', NFCeContingenciaJustificativa = 'SEM COMUNICACAO COM A SEFAZ' WHERE Terminal = 1 AND Filial = 1", "GERAL");
                status.Dispose();
            }
        }
        [Fact]
        public void CupomNovoConfereAVendaAVistaEMantemONumeroDaNFCe()
        {
            // After an NFC-e of the terminal, a finished cash sale passes the checks run before its own; the first-run
            // terminal, not on protocol 4, is only told that the coupon's status could not be read, and its branch's NFC-e
            // number stays as it was.
            Entrar();
            FrmVendaRapida venda = new FrmVendaRapida();
            Usuario(() => venda.ImprimirCupom(VendaFinalizada(1), 1, new Label()));
            venda.Dispose();
            int nota = Ler("SELECT NFCeNota FROM PDVTerminalFilial WHERE Terminal = 1 AND Filial = 1").Field<int>("NFCeNota");
            var (passou, textos) = Conferir(VendaFinalizada(1));
            Assert.Equal(new[] { SemStatus }, textos);
            Assert.True(passou);
            Assert.Equal(nota, Ler("SELECT NFCeNota FROM PDVTerminalFilial WHERE Terminal = 1 AND Filial = 1").Field<int>("NFCeNota"));
        }

        [Fact]
        public void CupomNovoRecusaCondicaoSemIndiceNFe()
        {
            // A payment condition without its NFC-e index stops the coupon, naming the condition.
            Entrar();
            double ctrl = VendaFinalizada(1);
            Funcoes.ExecuteService("UPDATE CondicoesPgto SET IndiceNFe = 0 WHERE Codigo = 1", "GERAL");
            try
            {
                var (passou, textos) = Conferir(ctrl);
                Assert.Equal(new[] { "Condição de pagamento [DINHEIRO] não configurada !\rEntre em contato com o suporte da Dranolix." }, textos);
                Assert.False(passou);
            }
            finally { Funcoes.ExecuteService("UPDATE CondicoesPgto SET IndiceNFe = 1 WHERE Codigo = 1", "GERAL"); }
        }

        [Fact]
        public void CupomNovoAceitaCrediarioSemEntradaENaoConfereAVendaAVistaDepoisComoCrediario()
        {
            // A credit sale in three installments and no down payment: the installments make up the note value. Then a
            // cash sale: it is not taken for a credit sale (no installments to compare with its note value).
            Entrar();
            double crediario = VendaFinalizada(5);
            Parcelas(crediario, 19.94, 19.93, 19.93);
            var (passou, textos) = Conferir(crediario);
            Assert.Equal(new[] { SemStatus }, textos);
            Assert.True(passou);
            (passou, textos) = Conferir(VendaFinalizada(1));
            Assert.Equal(new[] { SemStatus }, textos);
            Assert.True(passou);
        }

        [Fact]
        public void CupomNovoComparaAsParcelasComANotaMaisOSeguro()
        {
            // An insured credit sale (5,00, freight type 0) whose installments leave the insurance out: the value compared
            // and shown is the note's plus its insurance, and No stops the coupon.
            Entrar();
            double ctrl = VendaFinalizada(5);
            Funcoes.ExecuteService("UPDATE Movimento SET ValorTotalSeguro = 5 WHERE Controle = " + ctrl, "GERAL");
            Parcelas(ctrl, 19.94, 19.93, 19.93);
            var (passou, textos) = Conferir(ctrl, DialogResult.No);
            Assert.Equal(new[] { "Valor da Nota não é igual ao valor do parcelamento!" + Environment.NewLine + "Valor Nota: 64,80" + Environment.NewLine + "Valor Parcelamento: 59,80" }, textos);
            Assert.False(passou);
        }

        [Fact]
        public void CupomNovoNumeraOBrindeDepoisDosItens()
        {
            // A gift (total 0) between the two items: these are numbered 1 and 2 before the coupon, the gift 3.
            Entrar();
            double ctrl = VendaFinalizada(1);
            Funcoes.ExecuteService("UPDATE MovimentoItem SET Item = 3 WHERE Item = 2 AND ItemControle = " + ctrl, "GERAL");
            Funcoes.ExecuteServiceID("INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, Quantidade, TotalItem) VALUES (@Controle, " + ctrl + ", 2, 4, 'BRINDE', 1, 0)", "GERAL");
            Chamar(new FrmImpCupom(), "VerificaNumeracaoItens", ctrl);
            Recordset itens = Ler("SELECT Descricao, Item FROM MovimentoItem WHERE ItemControle = " + ctrl + " ORDER BY Item");
            Assert.Equal(new[] { "1:CAMISETA BÁSICA", "2:MEIA ESPORTIVA", "3:BRINDE" }, Linhas(itens, "Item", "Descricao"));
        }
    }
}
