/*
 * Builds and settles a customer or supplier statement through a per-screen work table, ExtratoCC,
 * whose rows all carry IDTerminal = fRandom. Consultar deletes this screen's old rows and reads
 * either title installments or bank slips. For each row it works out the open balance, the days
 * overdue, the late interest and a running balance, and writes everything in one batch. A ticked
 * grid box is saved back to ExtratoCC through CalculaTotais(1), while CalculaTotais(0) reads the
 * marked total from the saved rows. "Opções" copies the marked rows into a work table for
 * FrmLiquidar and runs Consultar again if that screen reports it settled.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// "Situação do Cliente/Fornecedor": the main part of the statement screen (controls, state,
    /// constructor and wiring, Consultar and CalculaTotais). Each screen keeps its statement rows
    /// in CRP0001..ExtratoCC under IDTerminal = fRandom.
    /// </summary>
    public partial class FrmExtratoCliente : Form
    {
        internal TextBoxEx txtNomeFilial;
        internal TextBoxEx txtFilial;
        internal Label lblFilial;
        internal Namtuk.MyCommandButtonNET cmdListaFilial;
        internal TextBoxEx txtNomeForcli;
        internal TextBoxEx txtForcli;
        internal Label lblForcli;
        internal Namtuk.MyCommandButtonNET cmdListaForcli;
        internal Label label2;
        internal Label label1;
        private ComboBox cmbTituloBloqueto;
        internal Label lblTituloBloqueto;
        internal Label label6;
        private ComboBox cmbJurosMulta;
        private CheckBox chkComProduto;
        private CheckBox chkSomenteAberto;
        private CheckBox chkDados;
        internal Label label7;
        private ComboBox cmbRecPag;
        internal Namtuk.MyCommandButtonNET cmdConsultar;
        internal Namtuk.MyCommandButtonNET cmdTodos;
        internal Namtuk.MyCommandButtonNET cmdAteValor;
        internal Namtuk.MyCommandButtonNET cmdNenhum;
        internal Namtuk.MyCommandButtonNET cmdOutrosFiltros;
        internal Namtuk.MyCommandButtonNET cmdRatearJuro;
        internal Namtuk.MyCommandButtonNET cmdMovimento;
        internal Namtuk.MyCommandButtonNET cmdValeCredito;
        internal Namtuk.MyCommandButtonNET cmdLiquidar;
        internal Namtuk.MyCommandButtonNET myCommandButtonNET6;
        internal Label lblTotalLiquidar;
        internal Namtuk.MyCommandButtonNET cmdBarra;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        private GroupBox gbTotais;
        internal Namtuk.MyCommandButtonNET cmdGraficoTotal;
        internal Namtuk.MyCommandButtonNET cmdGraficoPeriodo;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        internal TextBoxEx txtVal5;
        internal TextBoxEx txtVal6;
        internal TextBoxEx txtVal3;
        internal TextBoxEx txtVal2;
        internal TextBoxEx txtVal1;
        internal TextBoxEx txtVal0;
        internal TextBoxEx txtVal4;
        internal Label label14;
        internal TextBoxEx txtCont5;
        internal Label label15;
        internal TextBoxEx txtCont6;
        internal Label label13;
        internal TextBoxEx txtCont3;
        internal Label label12;
        internal TextBoxEx txtCont2;
        internal Label label11;
        internal TextBoxEx txtCont1;
        internal Label label10;
        internal TextBoxEx txtCont0;
        internal Label label9;
        internal TextBoxEx txtCont4;
        private System.Windows.Forms.TextBox txtInfoCliente;
        internal Label lblInfoCliente;
        internal TextBoxEx txtSaldoLimite;
        internal Label lblSaldoLimite;
        internal TextBoxEx txtLimiteCredito;
        internal Label label19;
        internal TextBoxEx txtValeCredito;
        internal Label lblValeCredito;
        internal TextBoxEx txtBarra;
        internal Namtuk.MyCommandButtonNET cmdBarraFechar;
        internal Namtuk.MyCommandButtonNET cmdBarraLimpar;
        internal Label lblSel;
        internal Label lblInformacao;
        internal Namtuk.MyCommandButtonNET cmdFecharInformacao;
        private CheckBox chkComprovante;
        internal TextBoxEx txtVias;
        internal Label label3;
        internal Namtuk.MyCommandButtonNET cmdOpcoes;
        internal TextBoxEx txtDocumento;
        private UserControls.UcGrid ucGrid1;
        private UserControls.ucData ucDataF;
        private UserControls.ucData ucDataI;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by every control that shows a hint on this screen.
        /// </summary>
        private readonly ToolTip fDicaComponente = new ToolTip();
        /// <summary>
        /// The inner DataGridView of ucGrid1, taken in the constructor so that grid events can be
        /// attached to it directly.
        /// </summary>
        private DataGridView fGrid;
        /// <summary>
        /// Reused for one-off reads (interest rate, totals, sums of the work table); each
        /// OpenService replaces the previous result, so a value must be read before the next call.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        /// <summary>
        /// Field list for one ExtratoCC insert; Consultar clears it for every row and turns it into
        /// an INSERT statement.
        /// </summary>
        private readonly Recordset fSQL = new Recordset();
        private bool fAtivo = false;
        /// <summary>
        /// Key of this screen's rows in ExtratoCC; every delete, select and copy in this code
        /// filters on it.
        /// </summary>
        private long fRandom = 0;
        /// <summary>
        /// Date that overdue days and late interest are counted up to; starts as today.
        /// </summary>
        private DateTime fDataPgto = DateTime.Today;
        private int fFilialPadrao = 0;
        private int fContaJuroR = 0;
        private int fCRPEmpresaCTB = 0;
        private bool fContabilidade = false;
        private bool fComJuro = false;
        private bool fNaoPermitirLiquidacaoSemJuros = false;
        /// <summary>1 while the marks came from "Até o Valor" (Liquidar then pays ExtratoCC.APagar).</summary>
        private int fPgtoAteValor = 0;

        /// <summary>Installment keys (TituloParcelas.Controle) read by barcode, comma separated.</summary>
        public string pbConsultaBarra = "";
        /// <summary>The one customer/supplier of the barcodes read (0 when none or several).</summary>
        public long pbForcliBarra = 0;
        /// <summary>" AND (ExtratoCC.Serie = ...)" from FrmOutrosFiltros, and its ticked series "A;B;".</summary>
        public string pbOutrosFiltros = "";
        public string pbSeriesMarcadas = "";
        /// <summary>Written back by FrmValeCredito: the work table of chosen vouchers, their total and numbers.</summary>
        public string pbTempVale = "";
        public decimal pbValeCredito = 0;
        public string pbNumValeGerado = "";
        /// <summary>Written back by FrmSenha: the supervisor allowed the operation.</summary>
        public bool pbRespSenha = false;
        /// <summary>Written back by FrmLiquidar after it settled.</summary>
        public bool pbRetorno = false;
        /// <summary>The quick sale that opened this screen; "Ir Venda" hands it the sale's Controle.</summary>
        public FrmVendaRapida pbVendaRapida;

        public FrmExtratoCliente()
        {
            InitializeComponent();
            // Taken after InitializeComponent, because ucGrid1 only exists once the designer code
            // has run.
            fGrid = ucGrid1.GetDataGridView();
            Load += FrmExtratoCliente_Load;
            Activated += FrmExtratoCliente_Activated;
            cmdConsultar.Click += (s, e) => Consultar();
            cmdTodos.Click += CmdTodos_Click;
            cmdNenhum.Click += CmdNenhum_Click;
            cmdAteValor.Click += CmdAteValor_Click;
            cmdRatearJuro.Click += CmdRatearJuro_Click;
            cmdMovimento.Click += CmdMovimento_Click;
            cmdValeCredito.Click += CmdValeCredito_Click;
            cmdLiquidar.Click += (s, e) => LiquidacaoMultipla();
            cmdOpcoes.Click += CmdOpcoes_Click;
            // "Opções" (advanced settlement) shows for the operators it is not blocked for.
            Load += (s, e) => cmdOpcoes.Visible = !VerificaPermissao(fPermissaoUsuario.Bloquear_Liquidacao_Avancada, "ExtratoCliente", Funcoes.glOperCodigo);
            cmdOutrosFiltros.Click += CmdOutrosFiltros_Click;
            cmdBarra.Click += CmdBarra_Click;
            cmdBarraFechar.Click += CmdBarraFechar_Click;
            cmdBarraLimpar.Click += CmdBarraLimpar_Click;
            txtBarra.KeyDown += TxtBarra_KeyDown;
            // The barcode box (drawn disabled) takes the codes while AtivaDesativaBarra shows it.
            txtBarra.Enabled = true;
            chkSomenteAberto.Click += ChkSomenteAberto_Click;
            chkComProduto.Click += ChkComProduto_Click;
            fGrid.RowPrePaint += PintarGrid;
            // A ticked box is committed at once, so the total follows each click.
            fGrid.CellContentClick += (s, e) =>
            {
                // Header clicks (RowIndex -1) and clicks on columns that are not checkboxes are
                // ignored.
                if (e.RowIndex < 0 || !(fGrid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) return;
                // Without this commit, the checkbox value stays in edit mode and CalculaTotais
                // would save the mark as it was before the click.
                fGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                CalculaTotais(1);
            };
        }

        /// <summary>
        /// Rebuilds this screen's rows in ExtratoCC from the filters (titles: one row per
        /// installment of CRP0001 Titulo/TituloParcelas, with what is paid, the open balance and
        /// the late interest up to fDataPgto; slips: one row per MovtoBanco), then shows them.
        /// </summary>
        private void Consultar()
        {
            // Index 1 of cmbRecPag is the supplier side. The check runs before anything is
            // deleted, so a refused query leaves the previous rows in place.
            if (cmbRecPag.SelectedIndex == 1 && VerificaPermissao(fPermissaoUsuario.Bloquear_Consulta_Fornecedores, "ExtratoCliente", Funcoes.glOperCodigo))
            {
                MessageBox.Show("Operador não tem permissão para consultar Fornecedores", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Runs before the old rows are cleared and before the filter is built.
            BuscarForcliBarra();
            // Rows are rebuilt from scratch on every query, so marks and partial amounts from the
            // previous query are lost.
            Funcoes.ExecuteService("DELETE FROM ExtratoCC WHERE IDTerminal = " + fRandom, "CRP0001", Guid.NewGuid());

            // Slips are read only when the selector is visible and set to index 1; when it is
            // hidden, the query always reads titles.
            bool xBoletos = cmbTituloBloqueto.Visible && cmbTituloBloqueto.SelectedIndex == 1;
            // {0} is filled with the header table and {1} with the table holding DataVcto (both
            // MovtoBanco for slips). A branch, customer or date left at zero or blank adds no
            // condition.
            string xFiltro = "";
            if (Funcoes.CInt(txtFilial.Text) > 0) xFiltro += " AND {0}.Filial = " + Funcoes.CInt(txtFilial.Text);
            if (Funcoes.CLng(txtForcli.Text) > 0) xFiltro += " AND {0}.Forcli = " + Funcoes.CLng(txtForcli.Text);
            if (Funcoes.IsDate(ucDataI.GetData())) xFiltro += " AND {1}.DataVcto >= " + Funcoes.DataPesquisa(ucDataI.GetData());
            // The end date is made exclusive on the next day so the whole final day is included;
            // for example, an end of 31/03 becomes "< 01/04".
            if (Funcoes.IsDate(ucDataF.GetData())) xFiltro += " AND {1}.DataVcto < " + Funcoes.DataPesquisa(Funcoes.CDate(ucDataF.GetData()).AddDays(1));

            var xTbl = new Recordset();
            if (xBoletos)
            {
                Funcoes.glSql1 = "SELECT MovtoBanco.Codigo, MovtoBanco.Forcli, Forcli.Nome AS NomeForcli, MovtoBanco.Filial, MovtoBanco.Titulo, MovtoBanco.Parcela, MovtoBanco.DataVcto,";
                Funcoes.glSql1 += " MovtoBanco.Valor, MovtoBanco.ValorAbatimento, MovtoBanco.Situacao, MovtoBanco.DataPgto, MovtoBanco.ValorPago";
                Funcoes.glSql1 += " FROM MovtoBanco LEFT JOIN Forcli ON Forcli.Codigo = MovtoBanco.Forcli WHERE 1 = 1" + string.Format(xFiltro, "MovtoBanco", "MovtoBanco");
                // Barcode keys are installment controls, so only slips that contain one of those
                // installments are kept.
                if (pbConsultaBarra != "") Funcoes.glSql1 += " AND MovtoBanco.Codigo IN (SELECT Codigo FROM MovtoBancoTitulos WHERE ControleParcela IN (" + pbConsultaBarra + "))";
                if (chkSomenteAberto.Checked) Funcoes.glSql1 += " AND MovtoBanco.Situacao NOT IN (3, 4, 7)";
                // The sort order matters because xSaldoFinal below accumulates in exactly this
                // order.
                xTbl.OpenService(Funcoes.glSql1 + " ORDER BY MovtoBanco.Forcli, MovtoBanco.DataVcto", "MovtoBanco", "GERAL");
            }
            else
            {
                Funcoes.glSql1 = "SELECT Titulo.Controle, Titulo.Forcli, Forcli.Nome AS NomeForcli, Titulo.Filial, Titulo.Titulo, Titulo.Serie, Titulo.Parcelas, Titulo.ControleNota,";
                Funcoes.glSql1 += " TituloParcelas.Controle AS ControleTituloParcelas, TituloParcelas.Parcela, TituloParcelas.Tipo, TipoContas.Nome AS NomeTipo, TituloParcelas.Data,";
                Funcoes.glSql1 += " TituloParcelas.DataVcto, TituloParcelas.Valor, TituloParcelas.Comentario, TituloParcelas.FilialOrigem, Portador.Nome AS NomePortador,";
                Funcoes.glSql1 += " Situacao.Nome AS NomeSituacao, Vendedor.Nome AS NomeVendedor, S.Aberto, S.ValorPago, S.Juro, S.Desconto, S.DataPgto, S.TipoPgto";
                Funcoes.glSql1 += " FROM Titulo";
                Funcoes.glSql1 += " INNER JOIN TituloParcelas ON TituloParcelas.ControleTitulo = Titulo.Controle";
                Funcoes.glSql1 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                // Per installment: open = the rows summed by TipoAcao (as ValorTituloEmAberto), paid =
                // group 2, interest and discounts = the other rows that add or take away; listed once, by its
                // last group-1 row (a renegotiation's down payment is a group-1 row of installment 1 too).
                Funcoes.glSql1 += " INNER JOIN (SELECT P.ControleTitulo, P.Parcela, SUM(P.Valor * T.TipoAcao) AS Aberto,";
                Funcoes.glSql1 += " SUM(CASE WHEN T.Grupo = 2 THEN P.Valor ELSE 0 END) AS ValorPago,";
                Funcoes.glSql1 += " SUM(CASE WHEN T.Grupo NOT IN (1, 2) AND T.TipoAcao > 0 THEN P.Valor ELSE 0 END) AS Juro,";
                Funcoes.glSql1 += " SUM(CASE WHEN T.Grupo <> 2 AND T.TipoAcao < 0 THEN P.Valor ELSE 0 END) AS Desconto,";
                Funcoes.glSql1 += " MAX(CASE WHEN T.Grupo = 2 THEN P.Data END) AS DataPgto, MAX(CASE WHEN T.Grupo = 2 THEN P.Tipo ELSE 0 END) AS TipoPgto, MAX(CASE WHEN T.Grupo = 1 THEN P.Controle END) AS ControleParcela";
                Funcoes.glSql1 += " FROM TituloParcelas AS P INNER JOIN TipoContas AS T ON P.Tipo = T.Codigo GROUP BY P.ControleTitulo, P.Parcela) AS S";
                Funcoes.glSql1 += " ON S.ControleTitulo = Titulo.Controle AND S.Parcela = TituloParcelas.Parcela";
                Funcoes.glSql1 += " LEFT JOIN GERAL..Forcli AS Forcli ON Forcli.Codigo = Titulo.Forcli";
                Funcoes.glSql1 += " LEFT JOIN GERAL..Portador AS Portador ON Portador.Codigo = TituloParcelas.Portador";
                Funcoes.glSql1 += " LEFT JOIN GERAL..Situacao AS Situacao ON Situacao.Codigo = TituloParcelas.Situacao";
                Funcoes.glSql1 += " LEFT JOIN GERAL..Vendedor AS Vendedor ON Vendedor.Codigo = Titulo.Vendedor";
                // Group 1 keeps only base installment rows. Titulo.RecPag is compared with the
                // combo index, so index 0 and index 1 select the two sides.
                Funcoes.glSql1 += " WHERE TipoContas.Grupo = 1 AND TituloParcelas.Controle = S.ControleParcela AND Titulo.RecPag = " + cmbRecPag.SelectedIndex + string.Format(xFiltro, "Titulo", "TituloParcelas");
                if (pbConsultaBarra != "") Funcoes.glSql1 += " AND TituloParcelas.Controle IN (" + pbConsultaBarra + ")";
                // Filters on the computed balance, so rows with a negative balance stay in the
                // list.
                if (chkSomenteAberto.Checked) Funcoes.glSql1 += " AND S.Aberto <> 0";
                // Sorted by customer or supplier, then due date, title and installment, which sets
                // the order of the running balance.
                xTbl.OpenService(Funcoes.glSql1 + " ORDER BY Titulo.Forcli, TituloParcelas.DataVcto, Titulo.Titulo, TituloParcelas.Parcela", "Titulo", "CRP0001");
            }

            // Late interest: the company's monthly rate (else the JurosMulta rate) per day overdue, plus
            // the late fine once; "Sem Juros e Multa" drops both, "Sem Multa" the fine.
            decimal xTaxa = 0, xMulta = 0;
            // At index 1 both rates stay 0, so every row's interest is 0.
            if (cmbJurosMulta.SelectedIndex != 1)
            {
                xTaxa = Funcoes.glTblEmp.Field<decimal>("TaxaJuroMensal");
                if (xTaxa == 0)
                {
                    // ISNULL makes an empty JurosMulta table give a rate of 0.
                    fTbl.OpenService("SELECT ISNULL(MAX(PercJuros), 0) AS PercJuros FROM JurosMulta", "JurosMulta", "GERAL");
                    if (!fTbl.EOF) xTaxa = fTbl.Field<decimal>("PercJuros");
                }
                // Only index 0 adds the fine; any other index keeps the interest and leaves the
                // fine at 0.
                if (cmbJurosMulta.SelectedIndex == 0) xMulta = Funcoes.glTblEmp.Field<decimal>("MultaPorAtraso");
            }

            // Product text cached per ControleNota, so installments of the same note query
            // MovimentoItem only once.
            var xProdutos = new Dictionary<double, string>();
            var xProd = new Recordset();
            // All inserts are collected here and sent in one ExecuteService call after the loop.
            var xLote = new StringBuilder();
            // Running balance across all rows in query order; it is not reset when the customer or
            // supplier changes.
            decimal xSaldoFinal = 0;
            while (!xTbl.EOF)
            {
                // A slip with Situacao 3 counts nothing open; any other slip is open for Valor
                // minus ValorAbatimento. A title uses the Aberto computed by the subquery.
                decimal xAberto = xBoletos ? (xTbl.Field<int>("Situacao") == 3 ? 0 : xTbl.Field<decimal>("Valor") - xTbl.Field<decimal>("ValorAbatimento")) : xTbl.Field<decimal>("Aberto");
                // Days are counted only while something is open, and an installment not yet due is
                // clamped to 0 rather than going negative.
                int xDias = xAberto > 0 ? Math.Max((fDataPgto - xTbl.Field<DateTime>("DataVcto").Date).Days, 0) : 0;
                // The monthly percentage is divided by 3000 (100 × 30 days), and the fine is added
                // once. For example, 100 open, a 3% rate and a 2% fine over 10 days gives 100 ×
                // (0.01 + 0.02) = 3.00.
                decimal xJuro = xDias > 0 ? Math.Round(xAberto * (xTaxa / 3000m * xDias + xMulta / 100m), 2) : 0;
                xSaldoFinal += xAberto + xJuro;

                // Cleared so that fields from the previous row, such as the optional DataPgto, do
                // not carry over.
                fSQL.Clear();
                fSQL.Add("IDTerminal", fRandom);
                fSQL.Add("Forcli", xTbl.Field<int>("Forcli"));
                fSQL.Add("NomeForcli", xTbl.Field<string>("NomeForcli"), false);
                fSQL.Add("Filial", xTbl.Field<int>("Filial"));
                fSQL.Add("Titulo", xTbl.Field<string>("Titulo"), false);
                fSQL.Add("Parcela", xTbl.Field<string>("Parcela"), false);
                fSQL.Add("DataVcto", xTbl.Field<DateTime>("DataVcto"));
                fSQL.Add("DiasAtraso", xDias);
                fSQL.Add("Saldo", xAberto);
                fSQL.Add("JuroAtraso", xJuro);
                fSQL.Add("SaldoParcela", xAberto + xJuro);
                fSQL.Add("SaldoFinal", xSaldoFinal);
                fSQL.Add("ValorPago", xTbl.Field<decimal>("ValorPago"));
                // Left out when the read gives DateTime.MinValue, so unpaid rows get no payment
                // date.
                if (xTbl.Field<DateTime>("DataPgto") != DateTime.MinValue) fSQL.Add("DataPgto", xTbl.Field<DateTime>("DataPgto"));
                // Every row starts unmarked with nothing to pay; the marks and APagar are written
                // later from the grid.
                fSQL.Add("PgtoComJuro", 0);
                fSQL.Add("PgtoSemJuro", 0);
                fSQL.Add("APagar", 0);
                fSQL.Add("Cor", "0", false);
                if (xBoletos)
                {
                    // A slip row: Controle is the MovtoBanco code and NomeProduto says BOLETO.
                    fSQL.Add("Controle", xTbl.Field<double>("Codigo"));
                    fSQL.Add("ControleTituloParcelas", 0);
                    fSQL.Add("Parc", xTbl.Field<string>("Parcela"), false);
                    fSQL.Add("NomeTipo", "BOLETO", false);
                    fSQL.Add("NomeProduto", "BOLETO", false);
                    fSQL.Add("Valor", xTbl.Field<decimal>("Valor"));
                    fSQL.Add("Desconto", xTbl.Field<decimal>("ValorAbatimento"));
                }
                else
                {
                    double xNota = xTbl.Field<double>("ControleNota");
                    // The lookup runs only when products are requested, the title has a note, and
                    // that note is not cached yet.
                    if (chkComProduto.Checked && xNota > 0 && !xProdutos.ContainsKey(xNota))
                    {
                        var xNomes = new List<string>();
                        for (xProd.OpenService("SELECT Descricao FROM MovimentoItem WHERE ItemControle = " + xNota, "MovimentoItem", "GERAL"); !xProd.EOF; xProd.MoveNext())
                            xNomes.Add(xProd.Field<string>("Descricao").Trim());
                        string xTexto = string.Join(", ", xNomes);
                        // The joined descriptions are cut to their first 255 characters.
                        xProdutos[xNota] = xTexto.Length > 255 ? xTexto.Substring(0, 255) : xTexto;
                    }
                    fSQL.Add("Controle", xTbl.Field<double>("Controle"));
                    fSQL.Add("ControleTituloParcelas", xTbl.Field<double>("ControleTituloParcelas"));
                    // Shown as installment over count, for example "2/5".
                    fSQL.Add("Parc", xTbl.Field<string>("Parcela") + "/" + xTbl.Field<string>("Parcelas"), false);
                    fSQL.Add("Serie", xTbl.Field<string>("Serie"), false);
                    fSQL.Add("Tipo", xTbl.Field<int>("Tipo"));
                    fSQL.Add("NomeTipo", xTbl.Field<string>("NomeTipo"), false);
                    fSQL.Add("Data", xTbl.Field<DateTime>("Data"));
                    fSQL.Add("Valor", xTbl.Field<decimal>("Valor"));
                    fSQL.Add("Juro", xTbl.Field<decimal>("Juro"));
                    fSQL.Add("Desconto", xTbl.Field<decimal>("Desconto"));
                    fSQL.Add("TipoPgto", xTbl.Field<int>("TipoPgto"));
                    fSQL.Add("Comentario", xTbl.Field<string>("Comentario"), false);
                    // FilialOrigem is read as text and converted to a number before it is stored.
                    fSQL.Add("FilialOrigem", Funcoes.CInt(xTbl.Field<string>("FilialOrigem")));
                    fSQL.Add("NomePortador", xTbl.Field<string>("NomePortador"), false);
                    fSQL.Add("NomeSituacao", xTbl.Field<string>("NomeSituacao"), false);
                    fSQL.Add("NomeVendedor", xTbl.Field<string>("NomeVendedor"), false);
                    // Empty when products were not requested or the title has no note.
                    fSQL.Add("NomeProduto", xProdutos.TryGetValue(xNota, out string xNomeProduto) ? xNomeProduto : "", false);
                }
                // Each statement ends in ";" so the whole batch runs as one command text.
                xLote.Append("INSERT INTO ExtratoCC " + fSQL.Insert(false) + ";");
                xTbl.MoveNext();
            }
            // No call is made when the query returned no rows.
            if (xLote.Length > 0)
                Funcoes.ExecuteService(xLote.ToString(), "CRP0001", Guid.NewGuid());

            // The previous total and count no longer apply, because the marked rows were just
            // deleted.
            lblTotalLiquidar.Text = "0,00";
            lblSel.Text = "";
            cmdConsultar.ForeColor = Color.White;
            AtualizaGrid();
        }

        /// <summary>
        /// Shows the total and the count of the marked rows. byOrigem 0: the marks already saved in
        /// ExtratoCC (a partly paid row counts its APagar); otherwise the grid's marks, which are
        /// then saved to ExtratoCC for the settlement screens.
        /// </summary>
        private void CalculaTotais(int byOrigem)
        {
            if (byOrigem != 0)
            {
                // The grid's marks are saved through GridValorAlterado and AtualizarMarcacoes;
                // this branch does not read the totals back itself.
                GridValorAlterado();
                Funcoes.glSql1 = "";
                AtualizarMarcacoes();
                return;
            }
            // Per marked row, a positive APagar wins; otherwise "with interest" takes SaldoParcela
            // and "without interest" takes SaldoParcela minus JuroAtraso. With SaldoParcela 103
            // and JuroAtraso 3, the row counts 103 or 100, or 50 if APagar is 50.
            fTbl.OpenService("SELECT COUNT(*) AS Reg, ISNULL(SUM(CASE WHEN APagar > 0 THEN APagar WHEN PgtoComJuro <> 0 THEN SaldoParcela ELSE SaldoParcela - JuroAtraso END), 0) AS Valor"
                + " FROM ExtratoCC WHERE (PgtoComJuro <> 0 OR PgtoSemJuro <> 0) AND IDTerminal = " + fRandom, "ExtratoCC", "CRP0001");
            // When the read returns no row, the labels keep their current text.
            if (fTbl.EOF) return;
            // The group and decimal separators follow the current culture, so 1234.5 shows as
            // 1.234,50 under pt-BR.
            lblTotalLiquidar.Text = fTbl.Field<decimal>("Valor").ToString("#,###,##0.00");
            lblSel.Text = "Sel. " + fTbl.Field<int>("Reg") + " registros.";
        }

        /// <summary>
        /// "Opções": the advanced settlement and renegotiation (FrmLiquidar) of the marked rows, handed
        /// over in a work table (pbTemp) with what each one pays (APagar), its interest and its keys.
        /// </summary>
        private void CmdOpcoes_Click(object sender, EventArgs e)
        {
            string xTipo = VerificarTituloEBoletos();
            // "ERRO" stops here with no message from this method, while an empty result means
            // nothing is marked.
            if (xTipo == "ERRO") return;
            if (xTipo == "")
            {
                MessageBox.Show("Nenhum Valor para ser Liquidado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            long xForcli = Funcoes.CLng(txtForcli.Text);
            // When no customer or supplier is typed, the one found from the barcodes is used (0 if
            // there was none or several).
            if (xForcli == 0) xForcli = pbForcliBarra;
            // Creates a work table with the column list shown and returns its name; FrmLiquidar
            // reads the marked rows from it.
            string xTemp = Funcoes.SelectTempID("(Ordem INT, Filial INT, Forcli INT, ControleBoleto FLOAT, ControleTitulo FLOAT, Parcela INT, Titulo FLOAT, Controle FLOAT,"
                + " Tipo INT, Vcto VARCHAR(10), Valor MONEY, SaldoParcela MONEY, Juro MONEY, Desconto MONEY, APagar MONEY, ProtocoloBanco VARCHAR(100))", false);
            // Copies only this screen's marked rows. A slip's Controle goes to ControleBoleto and
            // a title's to ControleTitulo, and the installment key goes into Controle. Juro is
            // filled only for rows paid with interest. APagar uses the same rule as CalculaTotais.
            // Vcto is written as dd/mm/yyyy (style 103).
            Funcoes.ExecuteService("INSERT INTO " + xTemp + " (Ordem, Filial, Forcli, ControleBoleto, ControleTitulo, Parcela, Titulo, Controle, Tipo, Vcto, Valor, SaldoParcela, Juro, Desconto, APagar, ProtocoloBanco)"
                + " SELECT AutoNumero, Filial, Forcli, CASE WHEN NomeProduto = 'BOLETO' THEN Controle ELSE 0 END, CASE WHEN NomeProduto = 'BOLETO' THEN 0 ELSE Controle END, Parcela, Titulo, ControleTituloParcelas,"
                + " Tipo, CONVERT(VARCHAR(10), DataVcto, 103), Valor, SaldoParcela, CASE WHEN PgtoComJuro <> 0 THEN JuroAtraso ELSE 0 END, 0,"
                + " CASE WHEN APagar > 0 THEN APagar WHEN PgtoComJuro <> 0 THEN SaldoParcela ELSE SaldoParcela - JuroAtraso END, ''"
                + " FROM ExtratoCC WHERE (PgtoComJuro <> 0 OR PgtoSemJuro <> 0) AND IDTerminal = " + fRandom, "CRP0001", Guid.NewGuid());
            // The sums give the selection value and the interest handed to FrmLiquidar below;
            // ISNULL yields 0 for an empty table.
            fTbl.OpenService("SELECT ISNULL(SUM(APagar), 0) AS APagar, ISNULL(SUM(Juro), 0) AS Juro FROM " + xTemp, "#temp", "TEMPORARIO");

            // Reset first, so only a settlement made in this dialog triggers a new query.
            pbRetorno = false;
            var xFrmLiquidar = new FrmLiquidar
            {
                pbTemp = xTemp,
                pbForcli = (int)xForcli,
                pbRecPag = cmbRecPag.SelectedIndex,
                pbContabil = fContabilidade,
                // Without the interest: a renegotiation writes pbValorJuro as a row of its own.
                pbValorSelecao = fTbl.Field<decimal>("APagar") - fTbl.Field<decimal>("Juro"),
                pbValorJuro = fTbl.Field<decimal>("Juro"),
                pbComJuro = fTbl.Field<decimal>("Juro") > 0 ? 1 : 0,
                pbValorDesconto = 0,
                pbTipo = 55,
                pbViasComprovante = Funcoes.CInt(txtVias.Text),
                pbFrmExtrato = this
            };
            // Modal, so pbRetorno is read only after FrmLiquidar has closed.
            xFrmLiquidar.ShowDialog();
            // A new query rebuilds the rows so the settled amounts and the cleared marks show.
            if (pbRetorno) Consultar();
        }
    }
}
