using System;
using System.Collections.Generic;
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
    /// Receivables: the customer statement FrmExtratoCliente and its settlement screens, driven as the menu
    /// tile opens them, against the first-run titles of db/10-receber.sql (one title per test).
    /// </summary>
    public class ReceberTests
    {
        // ---- helpers: private members, the statement screen, dialogs

        /// <summary>The statement as the menu tile opens it (Load, then the first Activated), queried for the customer.</summary>
        static FrmExtratoCliente Extrato(int byOperador, string bySenha, string byCliente)
        {
            Assert.Empty(Dialogos.Responder(() => Assert.True(FrmLogin.Entrar(byOperador.ToString(), bySenha))));
            var f = new FrmExtratoCliente();
            f.Show();
            Chamar(f, "FrmExtratoCliente_Activated", f, EventArgs.Empty);
            Campo<TextBoxEx>(f, "txtForcli").Text = byCliente;
            Assert.Empty(Dialogos.Responder(() => Chamar(f, "Consultar")));
            return f;
        }

        static DataGridView Grade(FrmExtratoCliente f) => Campo<DataGridView>(f, "fGrid");

        static DataGridViewRow Linha(FrmExtratoCliente f, string byTitulo, string byParcela) =>
            Grade(f).Rows.Cast<DataGridViewRow>().SingleOrDefault(r => r.Cells["Titulo"].Value.ToString() == byTitulo && r.Cells["Parcela"].Value.ToString() == byParcela);

        /// <summary>Ticks a row's box as a click does (the grid commits it and the totals follow).</summary>
        static void Marcar(FrmExtratoCliente f, string byTitulo, string byParcela, string byColuna = "PgtoComJuro")
        {
            Linha(f, byTitulo, byParcela).Cells[byColuna].Value = true;
            Chamar(f, "CalculaTotais", 1);
        }

        /// <summary>Open balance of an instalment, as the program sums it.</summary>
        static decimal Aberto(double byCtrlTitulo, int byParcela) => Funcoes.ValorTituloEmAberto((decimal)byCtrlTitulo, byParcela);

        /// <summary>The rows written on an instalment after its own (type 10), as "type:value" by type.</summary>
        static List<string> Baixas(double byCtrlTitulo, int byParcela)
        {
            var linhas = new List<string>();
            for (var rs = Ler("SELECT Tipo, Valor FROM TituloParcelas WHERE Tipo <> 10 AND ControleTitulo = " + byCtrlTitulo + " AND Parcela = " + byParcela + " ORDER BY Tipo", "CRP0001"); !rs.EOF; rs.MoveNext())
                linhas.Add(rs.Field<int>("Tipo") + ":" + rs.Field<decimal>("Valor").ToString("0.00"));
            return linhas;
        }

        /// <summary>
        /// Runs byAcao answering what it opens: message boxes get byResposta (OK for the barcode warnings, whose
        /// loop ends only on OK; their texts are returned), an input box takes the next of byEntradas, and a form
        /// of type T, once shown, is handed to byTela (once).
        /// </summary>
        static List<string> Conduzir<T>(Action byAcao, Action<T> byTela, DialogResult byResposta = DialogResult.Yes, params string[] byEntradas) where T : Form
        {
            var textos = new List<string>();
            Exception falha = null;
            var entradas = new Queue<string>(byEntradas);
            var tratados = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (tratados.Contains(f) || !f.Visible) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        tratados.Add(f);
                        string texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text;
                        textos.Add(texto);
                        f.DialogResult = texto.StartsWith("Quantidade de barras") || texto.StartsWith("Barra bipada") ? DialogResult.OK : byResposta;
                        f.Close();
                    }
                    else if (f is T tela && byTela != null)
                    {
                        tratados.Add(f);
                        timer.Stop();
                        // A failure inside the dialog closes it, and is thrown again once byAcao is back.
                        try { byTela(tela); }
                        catch (Exception ex) { falha = falha ?? ex; if (tela.Visible) tela.Close(); }
                        finally { timer.Start(); }
                    }
                    // Interaction.InputBox is a plain Form with a TextBox and OK/Cancel buttons.
                    else if (f.GetType() == typeof(Form) && f.Controls.OfType<System.Windows.Forms.TextBox>().Any() && entradas.Count > 0)
                    {
                        tratados.Add(f);
                        f.Controls.OfType<System.Windows.Forms.TextBox>().First().Text = entradas.Dequeue();
                        f.DialogResult = DialogResult.OK;
                        f.Close();
                    }
                }
            };
            timer.Start();
            try { byAcao(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (falha != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(falha).Throw();
            return textos;
        }

        static List<string> Responder(Action byAcao, DialogResult byResposta = DialogResult.Yes, params string[] byEntradas) =>
            Conduzir<Form>(byAcao, null, byResposta, byEntradas);

        // ---- the statement

        [Fact]
        public void ConsultarListaParcelasEmAbertoComSaldoEValeCredito()
        {
            var f = Extrato(1, "1234", "1");
            DataGridViewRow linha = Linha(f, "5007", "1");
            Assert.NotNull(linha);
            Assert.Equal("1/1", linha.Cells["Parc"].Value);
            Assert.Equal(100m, Convert.ToDecimal(linha.Cells["SaldoParcela"].Value));
            Assert.Equal((DateTime.Today - new DateTime(2025, 2, 10)).Days, Convert.ToInt32(linha.Cells["DiasAtraso"].Value));
            // The balance shown is the open total of the rows listed.
            decimal saldo = Grade(f).Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["SaldoParcela"].Value));
            Assert.StartsWith("Valor Saldo: " + saldo.ToString("##,###,##0.00") + "\n", Campo<System.Windows.Forms.TextBox>(f, "txtInfoCliente").Text.Replace("\r", "") + "\n");
            // Only open rows: a settled instalment leaves the list; dates filter by due date.
            Assert.All(Grade(f).Rows.Cast<DataGridViewRow>(), r => Assert.NotEqual(0m, Convert.ToDecimal(r.Cells["SaldoParcela"].Value)));
            Campo<UserControls.ucData>(f, "ucDataI").SetData("01/03/2025");
            Campo<UserControls.ucData>(f, "ucDataF").SetData("31/03/2025");
            Assert.Empty(Dialogos.Responder(() => Chamar(f, "Consultar")));
            Assert.NotEmpty(Grade(f).Rows);
            Assert.All(Grade(f).Rows.Cast<DataGridViewRow>(), r => Assert.Equal(3, Convert.ToDateTime(r.Cells["DataVcto"].Value).Month));
            f.Close();

            // Customer 90 has a voucher: the voucher credit and the final balance are shown too.
            f = Extrato(1, "1234", "90");
            string info = Campo<System.Windows.Forms.TextBox>(f, "txtInfoCliente").Text;
            decimal vale = Funcoes.CDec(Campo<TextBoxEx>(f, "txtValeCredito").Text);
            if (vale > 0)
                Assert.Contains("Saldo Final: ", info);
            Assert.StartsWith("Valor Saldo: ", info);
            f.Close();
        }

        // ---- marks, running total, "Até o Valor" settling with Liquidar and its receipts

        [Fact]
        public void MarcarTotalizarELiquidarAteOValorComComprovantes()
        {
            var f = Extrato(1, "1234", "1");
            // By barcode (the instalment keys) only title 5002 1/3 and 2/3 are listed.
            f.pbConsultaBarra = "900201,900202";
            Assert.Empty(Dialogos.Responder(() => Chamar(f, "Consultar")));
            Assert.Equal(2, Grade(f).RowCount);
            var total = Campo<Label>(f, "lblTotalLiquidar");
            Marcar(f, "5002", "2");
            Assert.Equal("100,00", total.Text);
            Marcar(f, "5002", "1", "PgtoSemJuro");
            Assert.Equal("200,00", total.Text);
            Assert.Empty(Dialogos.Responder(() => Chamar(f, "DesmarcarTodos")));
            Assert.Equal("0,00", total.Text);
            Assert.Empty(Dialogos.Responder(() => Chamar(f, "MarcarTodos")));
            Assert.Equal("200,00", total.Text);
            Assert.All(Grade(f).Rows.Cast<DataGridViewRow>(), r => Assert.True(Convert.ToBoolean(r.Cells["PgtoSemJuro"].Value)));

            // Up to 150,00 (standard mode): the oldest instalment whole, the next one for 50,00 (the receipts go
            // through the printing code to a terminal that prints nothing).
            Campo<CheckBox>(f, "chkComprovante").Checked = false;
            Funcoes.glTermImpressoraNaoFiscal = "Não Imprimir";
            List<string> msgs;
            try { msgs = Responder(() => Chamar(f, "CmdAteValor_Click", f, EventArgs.Empty), DialogResult.Yes, "1", "150"); }
            finally { Funcoes.glTermImpressoraNaoFiscal = ""; }
            Assert.Equal("Confirma Liquidação ?", msgs[0]);
            // Queried again by the two barcodes, one of them settled: the warning that they differ.
            Assert.All(msgs.Skip(1), m => Assert.StartsWith("Quantidade de barras bipadas difere", m));
            Assert.Equal(0m, Aberto(900200, 1));
            Assert.Equal(50m, Aberto(900200, 2));
            var pago = Ler("SELECT Tipo, Valor FROM TituloParcelas WHERE ControleTitulo = 900200 AND Tipo IN (50, 55) ORDER BY Parcela", "CRP0001");
            Assert.Equal(55, pago.Field<int>("Tipo"));
            Assert.Equal(100m, pago.Field<decimal>("Valor"));
            pago.MoveNext();
            Assert.Equal(50, pago.Field<int>("Tipo"));
            Assert.Equal(50m, pago.Field<decimal>("Valor"));
            // The statement was queried again: the partly paid instalment is left with 50,00.
            Assert.Equal(50m, Convert.ToDecimal(Linha(f, "5002", "2").Cells["SaldoParcela"].Value));
            Assert.Null(Linha(f, "5002", "1"));
            f.Close();
        }

        // ---- multi-payment settlement (FrmLiquidacao, FrmLiquidacaoItem, card through FrmCartaoOperadora)

        [Fact]
        public void LiquidacaoMultiplaEmDinheiroECartao()
        {
            var f = Extrato(1, "1234", "1");
            // "Liquidar" with nothing marked: the message the code checks.
            Assert.Equal(new[] { "Nenhum Valor para ser Liquidado." }, Responder(() => Campo<Button>(f, "cmdLiquidar").PerformClick()));
            Marcar(f, "5003", "1");
            Assert.Equal("100,00", Campo<Label>(f, "lblTotalLiquidar").Text);

            // One payment line of 60,00 in cash (type 50), then 40,00 by card (type 58, operator 1).
            Action<FrmLiquidacaoItem> linhas = item =>
            {
                Chamar(item, "FrmLiquidacaoItem_Activated", item, EventArgs.Empty);
                Assert.Equal("100,00", Campo<TextBoxEx>(item, "txtValor").Text);
                Campo<TextBoxEx>(item, "txtTipo").Text = "50";
                Campo<TextBoxEx>(item, "txtValor").Text = "60,00";
                Assert.Empty(Responder(() => Chamar(item, "Salvar")));
                Assert.Equal("40,00", Campo<TextBoxEx>(item, "txtValor").Text);
                Campo<TextBoxEx>(item, "txtTipo").Text = "58";
                Assert.Empty(Conduzir<FrmCartaoOperadora>(() => Chamar(item, "Salvar"), cartao =>
                {
                    Chamar(cartao, "FrmCartaoOperadora_Activated", cartao, EventArgs.Empty);
                    Chamar(cartao, "Selecionar");
                }));
            };
            Action<FrmLiquidacao> liquidacao = liq =>
            {
                Chamar(liq, "FrmLiquidacao_Activated", liq, EventArgs.Empty);
                Assert.Equal("100,00", Campo<Label>(liq, "lblTotalLiquidar").Text);
                Assert.Empty(Conduzir(() => Campo<Button>(liq, "cmdNovo").PerformClick(), linhas));
                Assert.Equal("100,00", Campo<Label>(liq, "lblTotalPago").Text);
                Assert.Equal(2, Campo<DataGridView>(liq, "fGrid").RowCount);
                Assert.Empty(Responder(() => Campo<Button>(liq, "cmdLiquidar").PerformClick()));
            };
            Assert.Empty(Conduzir(() => Campo<Button>(f, "cmdLiquidar").PerformClick(), liquidacao));

            var pago = Ler("SELECT Tipo, Valor, CodigoOperadoraCartao FROM TituloParcelas WHERE ControleTitulo = 900300 AND Parcela = 1 AND Tipo <> 10 ORDER BY Tipo", "CRP0001");
            Assert.Equal(2, pago.RecordCount);
            Assert.Equal(50, pago.Field<int>("Tipo"));
            Assert.Equal(60m, pago.Field<decimal>("Valor"));
            pago.MoveNext();
            Assert.Equal(58, pago.Field<int>("Tipo"));
            Assert.Equal(40m, pago.Field<decimal>("Valor"));
            Assert.Equal(1, pago.Field<int>("CodigoOperadoraCartao"));
            Assert.Equal(0m, Aberto(900300, 1));
            Assert.Null(Linha(f, "5003", "1"));
            Assert.NotNull(Linha(f, "5003", "2"));

            // On 5003 2/2 (left unsettled), a payment type already given (55; cash 50 is tied to a payment condition and
            // never asked): Yes replaces the earlier line.
            Marcar(f, "5003", "2");
            Action<FrmLiquidacaoItem> repetido = item =>
            {
                Chamar(item, "FrmLiquidacaoItem_Activated", item, EventArgs.Empty);
                Campo<TextBoxEx>(item, "txtTipo").Text = "55";
                Campo<TextBoxEx>(item, "txtValor").Text = "30,00";
                Assert.Empty(Responder(() => Chamar(item, "Salvar")));
                Campo<TextBoxEx>(item, "txtTipo").Text = "55";
                Campo<TextBoxEx>(item, "txtValor").Text = "60,00";
                Assert.Equal(new[] { "Tipo já informado !" + Environment.NewLine + "Deseja substituir o pagamento informado anteriormente ?" }, Responder(() => Chamar(item, "Salvar")));
                var linha55 = Ler("SELECT Valor FROM LiquidacaoTemp WHERE Tipo = 55 AND IDTerminal = " + item.pbRandom, "CRP0001");
                Assert.Equal(new[] { 1m, 60m }, new[] { linha55.RecordCount, linha55.Field<decimal>("Valor") });
                item.Close();
            };
            Assert.Empty(Conduzir<FrmLiquidacao>(() => Campo<Button>(f, "cmdLiquidar").PerformClick(), liq =>
            {
                Chamar(liq, "FrmLiquidacao_Activated", liq, EventArgs.Empty);
                Assert.Empty(Conduzir(() => Campo<Button>(liq, "cmdNovo").PerformClick(), repetido));
                liq.Close();
            }));

            // Settled again with one line of 55 given a 10% discount (90,00 and a type 60 row of 10,00); that line opened
            // again from its grid row (clicked, then double-clicked; the grid lists the discount row too) shows the 10%
            // and, saved unchanged, leaves the same two rows.
            Marcar(f, "5003", "2");
            Action<FrmLiquidacaoItem> desconto = item =>
            {
                Chamar(item, "FrmLiquidacaoItem_Activated", item, EventArgs.Empty);
                Campo<TextBoxEx>(item, "txtTipo").Text = "55";
                Campo<ComboBox>(item, "cmbJuroDesconto").SelectedIndex = 1;
                Campo<TextBoxEx>(item, "txtJuroDesconto").Text = "10";
                Chamar(item, "TxtJuroDesconto_LostFocus", item, EventArgs.Empty);
                Assert.Equal("90,00", Campo<TextBoxEx>(item, "txtValor").Text);
                Assert.Empty(Responder(() => Chamar(item, "Salvar")));
            };
            Assert.Empty(Conduzir<FrmLiquidacao>(() => Campo<Button>(f, "cmdLiquidar").PerformClick(), liq =>
            {
                Chamar(liq, "FrmLiquidacao_Activated", liq, EventArgs.Empty);
                Assert.Empty(Conduzir(() => Campo<Button>(liq, "cmdNovo").PerformClick(), desconto));
                var grade = Campo<DataGridView>(liq, "fGrid");
                grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["TipoNome"].Value.ToString() == "PAGAMENTO").Cells["TipoNome"];
                Assert.Empty(Conduzir<FrmLiquidacaoItem>(() => Chamar(liq, "FGrid_CellDoubleClick", grade, new DataGridViewCellEventArgs(grade.CurrentCell.ColumnIndex, grade.CurrentCell.RowIndex)), item =>
                {
                    Chamar(item, "FrmLiquidacaoItem_Activated", item, EventArgs.Empty);
                    Assert.Equal("10,00", Campo<TextBoxEx>(item, "txtJuroDesconto").Text);
                    Assert.Empty(Responder(() => Chamar(item, "Salvar")));
                }));
                var temp = new List<string>();
                for (var rs = Ler("SELECT Tipo, Valor FROM LiquidacaoTemp WHERE IDTerminal = " + liq.pbRandom + " ORDER BY Tipo", "CRP0001"); !rs.EOF; rs.MoveNext())
                    temp.Add(rs.Field<int>("Tipo") + ":" + rs.Field<decimal>("Valor").ToString("0.00"));
                Assert.Equal(new[] { "55:" + 90m.ToString("0.00"), "60:" + 10m.ToString("0.00") }, temp);
                liq.Close();
            }));
            f.Close();
        }

        [Fact]
        public void LiquidacaoMultiplaComLinhaDeValeCredito()
        {
            // Customer 91 pays title 5010 (100,00) with a voucher line (type 57: the voucher of 80,00 chosen in
            // FrmValeCredito) and 20,00 in cash.
            var f = Extrato(1, "1234", "91");
            Marcar(f, "5010", "1");
            Action<FrmLiquidacaoItem> linhas = item =>
            {
                Chamar(item, "FrmLiquidacaoItem_Activated", item, EventArgs.Empty);
                Campo<TextBoxEx>(item, "txtTipo").Text = "57";
                Assert.Empty(Conduzir<FrmValeCredito>(() => Chamar(item, "Salvar"), vale =>
                {
                    Chamar(vale, "FrmValeCredito_Activated", vale, EventArgs.Empty);
                    Assert.Equal("80,00", Campo<TextBoxEx>(vale, "txtValorUtilizado").Text);
                    Campo<Button>(vale, "cmdConfirma").PerformClick();
                }));
                Assert.Equal("20,00", Campo<TextBoxEx>(item, "txtValor").Text);
                Campo<TextBoxEx>(item, "txtTipo").Text = "50";
                Assert.Empty(Responder(() => Chamar(item, "Salvar")));
            };
            Action<FrmLiquidacao> liquidacao = liq =>
            {
                Chamar(liq, "FrmLiquidacao_Activated", liq, EventArgs.Empty);
                Assert.Empty(Conduzir(() => Campo<Button>(liq, "cmdNovo").PerformClick(), linhas));
                Assert.Equal("100,00", Campo<Label>(liq, "lblTotalPago").Text);
                Assert.Empty(Responder(() => Campo<Button>(liq, "cmdLiquidar").PerformClick()));
            };
            Assert.Empty(Conduzir(() => Campo<Button>(f, "cmdLiquidar").PerformClick(), liquidacao));

            var pago = Ler("SELECT Tipo, Valor, Comentario FROM TituloParcelas WHERE ControleTitulo = 901000 AND Tipo <> 10 ORDER BY Tipo", "CRP0001");
            Assert.Equal(2, pago.RecordCount);
            Assert.Equal(50, pago.Field<int>("Tipo"));
            Assert.Equal(20m, pago.Field<decimal>("Valor"));
            pago.MoveNext();
            Assert.Equal(57, pago.Field<int>("Tipo"));
            Assert.Equal(80m, pago.Field<decimal>("Valor"));
            Assert.Equal(0m, Aberto(901000, 1));
            Assert.Equal("1", Ler("SELECT FilialRetorno FROM ValeTroco WHERE NumVale = 1000902", "GERAL").Field<string>("FilialRetorno"));
            f.Close();
        }

        // ---- advanced settlement and renegotiation (FrmLiquidar from "Opções")

        [Fact]
        public void LiquidacaoAvancadaERenegociacao()
        {
            var f = Extrato(1, "1234", "1");
            Assert.True(Campo<Button>(f, "cmdOpcoes").Visible);

            // Advanced settlement of 5004 1/3, with 10,00 of interest, with the suggested payment type 55. The instalment
            // has a competence date of its own, which the payment row keeps.
            Assert.True(Funcoes.ExecuteService("UPDATE TituloParcelas SET DataCompetencia = '2025-01-31' WHERE ControleTitulo = 900400 AND Parcela = 1 AND Tipo = 10", "CRP0001"));
            Marcar(f, "5004", "1");
            Assert.Empty(Responder(() => Chamar(f, "CmdRatearJuro_Click", f, EventArgs.Empty), DialogResult.OK, "10"));
            Assert.Empty(Conduzir<FrmLiquidar>(() => Campo<Button>(f, "cmdOpcoes").PerformClick(), liq =>
            {
                Chamar(liq, "FrmLiquidar_Activated", liq, EventArgs.Empty);
                Assert.Equal("55", Campo<TextBoxEx>(liq, "txtTipo").Text);
                Assert.Equal("110,00", Campo<TextBoxEx>(liq, "txtValorSelecionado").Text);
                Campo<Button>(liq, "cmdConfirma").PerformClick();
            }));
            Assert.Equal(0m, Aberto(900400, 1));
            Assert.Equal(110m, Ler("SELECT Valor FROM TituloParcelas WHERE ControleTitulo = 900400 AND Parcela = 1 AND Tipo = 55", "CRP0001").Field<decimal>("Valor"));
            Assert.Equal(10m, Ler("SELECT Valor FROM TituloParcelas WHERE ControleTitulo = 900400 AND Parcela = 1 AND Tipo = 65", "CRP0001").Field<decimal>("Valor"));
            Assert.Equal(new DateTime(2025, 1, 31), Ler("SELECT DataCompetencia FROM TituloParcelas WHERE ControleTitulo = 900400 AND Parcela = 1 AND Tipo = 55", "CRP0001").Field<DateTime>("DataCompetencia"));
            Assert.Null(Linha(f, "5004", "1"));

            // Renegotiation of 5004 2/3 and 3/3 (200,00 and 50,00 of interest) into 2 instalments from 15/01/2027, 50,00 down.
            Marcar(f, "5004", "2");
            Marcar(f, "5004", "3");
            Assert.Empty(Responder(() => Chamar(f, "CmdRatearJuro_Click", f, EventArgs.Empty), DialogResult.OK, "50"));
            string saldo = Campo<System.Windows.Forms.TextBox>(f, "txtInfoCliente").Text;
            List<string> msgs = null;
            DateTime antes = DateTime.Now;
            Assert.Empty(Conduzir<FrmLiquidar>(() => Campo<Button>(f, "cmdOpcoes").PerformClick(), liq =>
            {
                Chamar(liq, "FrmLiquidar_Activated", liq, EventArgs.Empty);
                var abas = Campo<TabControl>(liq, "tabControl1");
                abas.SelectedTab = Campo<TabPage>(liq, "tabPageReneg");
                Assert.Equal("56", Campo<TextBoxEx>(liq, "txtTipo").Text);
                Assert.Equal("14", Campo<TextBoxEx>(liq, "txtTipo2").Text);
                Assert.Equal("200,00", Campo<TextBoxEx>(liq, "txtValor").Text);
                Campo<UserControls.ucData>(liq, "ucDataVcto").SetData("15/01/2027");
                Campo<TextBoxEx>(liq, "txtSituacaoParcela").Text = "1";
                Campo<TextBoxEx>(liq, "txtPortadorParcela").Text = "1";
                // More instalments than the operator may give (12): refused, the supervisor is asked and declines.
                Campo<TextBoxEx>(liq, "txtParcelas").Text = "13";
                Assert.Equal(new[] { "Operador não tem permissão para renegociar com essa quantidade de parcelas." },
                    Conduzir<FrmSenha>(() => Campo<Button>(liq, "cmdRenegociar").PerformClick(), senha => senha.Close()));
                Assert.Equal(0, Ler("SELECT COUNT(*) AS N FROM Titulo WHERE Forcli = 1 AND Serie IN ('REN', 'REP') AND ValorTitulo = '200.00'", "CRP0001").Field<int>("N"));
                Campo<TextBoxEx>(liq, "txtParcelas").Text = "2";
                Campo<TextBoxEx>(liq, "txtValorEntrada").Text = "50,00";
                msgs = Responder(() => Campo<Button>(liq, "cmdRenegociar").PerformClick(), DialogResult.Yes);
            }));
            Assert.Equal("Deseja imprimir o Termo de Reconhecimento de Divida ?", msgs[0]);
            Assert.StartsWith("Renegociação gerada com sucesso.", msgs[1]);
            // The printed term names the company as the payee.
            string termo = System.Text.RegularExpressions.Regex.Replace(CupomTests.Impresso(antes, "TERMO DE RECONHECIMENTO DE DIVIDA") ?? "", @"\s+", " ");
            Assert.Contains("O pagamento deve ser efetuado na LOJA MODELO COMERCIO LTDA.", termo);

            Assert.Equal(0m, Aberto(900400, 2));
            Assert.Equal(0m, Aberto(900400, 3));
            var baixa = Ler("SELECT Tipo, Valor, ControleOrigemParcela FROM TituloParcelas WHERE ControleTitulo = 900400 AND Parcela = 3 AND Tipo = 56", "CRP0001");
            Assert.Equal(100m, baixa.Field<decimal>("Valor"));
            // 3/3 has no competence date: its settlement row takes the instalment's date.
            Assert.Equal(new DateTime(2025, 1, 10), Ler("SELECT DataCompetencia FROM TituloParcelas WHERE ControleTitulo = 900400 AND Parcela = 3 AND Tipo = 56", "CRP0001").Field<DateTime>("DataCompetencia"));
            var nova = Ler("SELECT Controle, Parcelas, Serie FROM Titulo WHERE Controle = " + baixa.Field<double>("ControleOrigemParcela").ToString(System.Globalization.CultureInfo.InvariantCulture), "CRP0001");
            Assert.Equal("2", nova.Field<string>("Parcelas"));
            var parcelas = Ler("SELECT Parcela, Tipo, Valor, Situacao, Portador, DataVcto FROM TituloParcelas WHERE Tipo = 14 AND ControleTitulo = " + nova.Field<double>("Controle").ToString(System.Globalization.CultureInfo.InvariantCulture) + " ORDER BY Parcela", "CRP0001");
            Assert.Equal(2, parcelas.RecordCount);
            // The new title owes the renegotiated debt once: 200,00 (50,00 down, 2 x 75,00) and the 50,00 of interest.
            Assert.Equal(250m, Aberto(nova.Field<double>("Controle"), 1) + Aberto(nova.Field<double>("Controle"), 2));
            Assert.Equal(14, parcelas.Field<int>("Tipo"));
            Assert.Equal(75m, parcelas.Field<decimal>("Valor"));
            Assert.Equal(1, parcelas.Field<int>("Situacao"));
            Assert.Equal(new DateTime(2027, 1, 15), parcelas.Field<DateTime>("DataVcto"));
            // The statement was queried again: the new title's instalments are listed, once each, instead of the old
            // ones, and the balance is the same.
            Assert.Null(Linha(f, "5004", "2"));
            Assert.Equal(saldo, Campo<System.Windows.Forms.TextBox>(f, "txtInfoCliente").Text);
            Assert.Equal(2, Grade(f).Rows.Cast<DataGridViewRow>().Count(r => r.Cells["Serie"].Value.ToString() == nova.Field<string>("Serie") && Convert.ToDateTime(r.Cells["DataVcto"].Value).Year == 2027));
            f.Close();
        }

        // ---- credit vouchers, spread interest, barcode search, other filters

        [Fact]
        public void LiquidarComValeCredito()
        {
            // The cashier without the "CAIXA/CREDIARISTA" right (character 14 of Permitir) is refused.
            var f = Extrato(2, "2222", "90");
            Marcar(f, "5008", "1");
            Assert.Equal(new[] { "Operador não tem acesso a essa opção! Liberado somente para CAIXA/CREDIARISTA." },
                Responder(() => Campo<Button>(f, "cmdValeCredito").PerformClick()));
            f.Close();

            // Operator 1 pays the three instalments (230,00) with the customer's voucher of 150,00: the first whole, the
            // second for 50,00, where the voucher runs out; the third (30,00) stays open and the run ends without a message.
            f = Extrato(1, "1234", "90");
            Assert.Contains("  Valor Vale: 150,00", Campo<System.Windows.Forms.TextBox>(f, "txtInfoCliente").Text);
            Marcar(f, "5008", "1");
            Marcar(f, "5008", "2");
            Marcar(f, "5008", "3");
            Assert.Equal("230,00", Campo<Label>(f, "lblTotalLiquidar").Text);
            Funcoes.glTermImpressoraNaoFiscal = "Não Imprimir";
            try
            {
                Assert.Empty(Conduzir<FrmValeCredito>(() => Campo<Button>(f, "cmdValeCredito").PerformClick(), vale =>
                {
                    Chamar(vale, "FrmValeCredito_Activated", vale, EventArgs.Empty);
                    Assert.Equal("150,00", Campo<TextBoxEx>(vale, "txtValorUtilizado").Text);
                    Campo<Button>(vale, "cmdConfirma").PerformClick();
                }));
            }
            finally { Funcoes.glTermImpressoraNaoFiscal = ""; }
            var pago = Ler("SELECT Parcela, Valor, Controle, Comentario FROM TituloParcelas WHERE ControleTitulo = 900800 AND Tipo = 57 ORDER BY Parcela", "CRP0001");
            Assert.Equal(2, pago.RecordCount);
            Assert.Equal(100m, pago.Field<decimal>("Valor"));
            Assert.NotEqual(0d, pago.Field<double>("Controle"));
            Assert.Equal("LIQUIDADO POR VALE CREDITO NUM 1000901", pago.Field<string>("Comentario"));
            pago.MoveNext();
            Assert.Equal(50m, pago.Field<decimal>("Valor"));
            Assert.Equal(0m, Aberto(900800, 1));
            Assert.Equal(50m, Aberto(900800, 2));
            Assert.Equal(30m, Aberto(900800, 3));
            Assert.Equal("1", Ler("SELECT FilialRetorno FROM ValeTroco WHERE NumVale = 1000901", "GERAL").Field<string>("FilialRetorno"));
            Assert.Equal("Valor Saldo: 80,00", Campo<System.Windows.Forms.TextBox>(f, "txtInfoCliente").Text);
            Assert.Equal("", Funcoes.glNumValesUtilizados);

            // Barcode search: the settled instalment is refused, the open one is listed alone.
            Chamar(f, "CmdBarra_Click", f, EventArgs.Empty);
            var barra = Campo<TextBoxEx>(f, "txtBarra");
            barra.Text = "900801";
            Assert.Equal(new[] { "Barra bipada já esta Liquidada !" }, Responder(() => Chamar(f, "TxtBarra_KeyDown", barra, new KeyEventArgs(Keys.Return))));
            barra.Text = "900802";
            Assert.Empty(Responder(() => Chamar(f, "TxtBarra_KeyDown", barra, new KeyEventArgs(Keys.Return))));
            Assert.Equal(1, Grade(f).RowCount);
            Assert.NotNull(Linha(f, "5008", "2"));
            Assert.Equal(90, f.pbForcliBarra);
            f.Close();
        }

        [Fact]
        public void IrVendaAbreOPedidoDoTituloNaVendaRapida()
        {
            // "Ir Venda" on title 9009 (from the sale 900900, order 9009): the statement closes and the quick sale opens
            // on that order, as from the menu.
            var f = Extrato(1, "1234", "1");
            if (!(Funcoes.glPrincipal is FrmPrincipal menu) || menu.IsDisposed) Funcoes.glPrincipal = new FrmPrincipal();
            Grade(f).CurrentCell = Linha(f, "9009", "1").Cells["Titulo"];
            Assert.Empty(Responder(() => Campo<Button>(f, "cmdMovimento").PerformClick()));
            Assert.True(f.IsDisposed);
            FrmVendaRapida venda = Application.OpenForms.OfType<FrmVendaRapida>().Last();
            Assert.Equal(900900d, venda.pbCtrlMovimento);
            Assert.Equal("9009", Campo<TextBoxEx>(venda, "txtPedido").Text);
            Assert.Equal("1", Campo<TextBoxEx>(venda, "txtCliente").Text);
            venda.Close();
        }

        [Fact]
        public void RatearJuroEOutrosFiltros()
        {
            var f = Extrato(1, "1234", "1");
            f.pbConsultaBarra = "900102,900103,900104";
            Assert.Empty(Responder(() => Chamar(f, "Consultar")));
            Marcar(f, "5001", "2");
            Marcar(f, "5001", "3");
            Marcar(f, "5001", "4");
            // 10,00 of interest over three rows of 100,00: 3,33 + 3,33 + 3,34 (the last one takes the rest).
            Assert.Empty(Responder(() => Chamar(f, "CmdRatearJuro_Click", f, EventArgs.Empty), DialogResult.OK, "10"));
            Assert.Equal(new[] { 3.33m, 3.33m, 3.34m }, new[] { "2", "3", "4" }.Select(p => Convert.ToDecimal(Linha(f, "5001", p).Cells["JuroAtraso"].Value)));
            Assert.Equal("310,00", Campo<Label>(f, "lblTotalLiquidar").Text);

            // Other filters: the series ticked in FrmOutrosFiltros narrow the rows shown.
            Assert.Empty(Conduzir<FrmOutrosFiltros>(() => Chamar(f, "CmdOutrosFiltros_Click", f, EventArgs.Empty), filtros =>
            {
                var series = Campo<CheckedListBox>(filtros, "ListSerie");
                Assert.Contains("CR", series.Items.Cast<object>().Select(x => x.ToString()));
                series.SetItemChecked(series.Items.IndexOf("CR"), true);
                Campo<Button>(filtros, "cmdConfirma").PerformClick();
            }));
            Assert.Equal(" AND ( ExtratoCC.Serie = 'CR' ) ", f.pbOutrosFiltros);
            Assert.Equal("CR;", f.pbSeriesMarcadas);
            f.pbConsultaBarra = "";
            f.pbOutrosFiltros = " AND ( ExtratoCC.Serie = 'XX' ) ";
            Assert.Empty(Responder(() => Chamar(f, "AtualizaGrid")));
            Assert.Equal(0, Grade(f).RowCount);
            f.Close();
        }

        // ---- slip write-off without a return file

        [Fact]
        public void LiquidarBoletoSemArquivoDeRetorno()
        {
            var f = Extrato(1, "1234", "1");
            // Slip 7001 (title 5006/1, 100,00) with a rebate of 10,00, paid late (the monthly rate of JurosMulta).
            Funcoes.ExecuteService("UPDATE MovtoBanco SET ValorAbatimento = 10 WHERE Codigo = 7001; INSERT INTO JurosMulta (Controle, PercJuros) VALUES (1, 3)", "GERAL");
            var modo = Campo<ComboBox>(f, "cmbTituloBloqueto");
            Assert.True(modo.Visible);
            modo.SelectedIndex = 1;
            decimal pago;
            List<string> msgs;
            try
            {
                Assert.Empty(Responder(() => Chamar(f, "Consultar")));
                DataGridViewRow boleto = Grade(f).Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Controle"].Value.ToString() == "7001");
                Assert.Equal("BOLETO", boleto.Cells["NomeProduto"].Value);
                pago = Convert.ToDecimal(boleto.Cells["SaldoParcela"].Value);
                Assert.Equal(90m + Convert.ToDecimal(boleto.Cells["JuroAtraso"].Value), pago);
                msgs = Responder(() => Chamar(f, "CmdAteValor_Click", f, EventArgs.Empty), DialogResult.Yes, "1", pago.ToString("0.00"));
            }
            finally { Funcoes.ExecuteService("DELETE FROM JurosMulta WHERE Controle = 1", "GERAL"); }
            Assert.Equal("Confirma Liquidação ?", msgs.Last());
            var mb = Ler("SELECT Situacao, ValorPago, Mensagem FROM MovtoBanco WHERE Codigo = 7001", "GERAL");
            Assert.Equal(3, mb.Field<int>("Situacao"));
            Assert.Equal(pago, mb.Field<decimal>("ValorPago"));
            Assert.StartsWith("TITULO LIQUIDADO SEM ARQUIVO DE RETORNO", mb.Field<string>("Mensagem"));
            // The slip's title 5006/1 is paid what the slip was (type 55), the interest above its 90,00 (65) and the rebate
            // as a discount (60), and its balance is down to nothing; the first-run bank has no fee.
            Assert.Equal(new[] { "55:" + pago.ToString("0.00"), "60:" + 10m.ToString("0.00"), "65:" + (pago - 90m).ToString("0.00") }, Baixas(900600, 1));
            Assert.Equal(0m, Aberto(900600, 1));
            Assert.Equal(0, Grade(f).Rows.Cast<DataGridViewRow>().Count(r => r.Cells["Controle"].Value.ToString() == "7001"));

            // Slip 7002 of title 5006/2 at bank 2, whose fee is 2,50 per title of type 70: the title gets its fee row.
            Funcoes.ExecuteService("INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, TipoAcao) VALUES (70, 'TARIFA BANCARIA', 5, 0);"
                + " INSERT INTO Portador (Codigo, Nome, TipoContasPgto, TipoContasTarifa, ValorPorTitulo) VALUES (2, 'BANCO', 50, 70, 2.5);"
                + " INSERT INTO MovtoBanco (Codigo, ForCli, Filial, Titulo, Parcela, DataVcto, Valor, Banco) VALUES (7002, 1, 1, 5006, 2, '2025-03-10', 100, 2);"
                + " INSERT INTO MovtoBancoTitulos (Codigo, ControleParcela, Parcela, Titulo) VALUES (7002, 900602, 2, '5006')", "GERAL");
            Assert.Empty(Responder(() => Chamar(f, "Consultar")));
            Assert.Equal(new[] { "Confirma Liquidação ?" }, Responder(() => Chamar(f, "CmdAteValor_Click", f, EventArgs.Empty), DialogResult.Yes, "1", "100"));
            Assert.Equal(new[] { "55:" + 100m.ToString("0.00"), "70:" + 2.5m.ToString("0.00") }, Baixas(900600, 2));
            Assert.Equal(0m, Aberto(900600, 2));
            f.Close();
        }
    }
}
