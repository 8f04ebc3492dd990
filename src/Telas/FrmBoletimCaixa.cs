/*
 * Windows form that builds and shows the BoletimCaixa rows for one date, filial, tipo and ECF,
 * terminal or agrupador. Atualizar deletes the generated rows, rebuilds them from the SQL commands
 * stored in BoletimCaixaCad, carries the previous day's balance forward, adds a VENDA COMBUSTÍVEL
 * line from LMCMovimento and reloads three grids (entries, exits, others) with their totals.
 * Manual rows come from FrmBoletimCaixaNovo and can be deleted from the grids, while calculated
 * rows (Informado 2) are rebuilt by BoletimCalculos on every refresh except a plain consultation.
 * Conferência re-runs the stored commands in detail into a per-form temporary table and renders it
 * through Pagina on a worker thread. The configuration row fTblDados, the shared cursor fTbl and
 * the global buffer Funcoes.glSql1 are state nearly every method touches, so the first Activated
 * setup must run before any button handler.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using PedidoLojas.Net.UserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    public class FrmBoletimCaixa : Form
    {
        /// <summary>
        /// Permission codes checked through VerificaPermissao; the integer value of each member is
        /// what Funcoes.VerificaPermissaoPublic receives, so renumbering a member changes which
        /// stored permission is consulted.
        /// </summary>
        private enum fPermissaoUsuario
        {
            Bloquear_Atualizar = 1,
            Atualizar_Dias_Anteriores = 2,
            Bloquear_Lançamento_Dias_Anteriores = 3,
            Liberar_Terminal_Bloqueado = 4,
        }

        /// <summary>
        /// Shared cursor reopened by Atualiza, BoletimCalculos, LMCTotalVendas, VerIntegracao, the
        /// Activated setup and the Atualizar and conference handlers; each reopen discards the
        /// previous result, so no caller may keep walking it across a call to another of these
        /// methods. IncluiBoletimCaixa and GravarDados declare their own local fTbl and leave this
        /// one alone.
        /// </summary>
        private Recordset fTbl = new Recordset();
        /// <summary>
        /// Single row of ConfigRelatorio flags loaded in FrmBoletimCaixa_Activated and read by
        /// almost every method through Field&lt;int&gt;; a key absent from ConfigRelatorio comes
        /// back as the empty string declared in that query.
        /// </summary>
        private Recordset fTblDados = new Recordset();
        /// <summary>
        /// Fully qualified name, with the TEMPORARIO.. prefix, of the per-form temporary table that
        /// GerarConferenciaAsync empties and fills and Gerar reads back; it is created once on
        /// first activation.
        /// </summary>
        private string fTempImp = "";

        /// <summary>
        /// Taken from Operador.BoletimCaixaTipo on first activation, and only when that column is
        /// not empty.
        /// </summary>
        private int fTipoOperador = 0;

        /// <summary>
        /// Filial of the report header and of the DataInicialCC check in CmdGerar_Click; 0 stands
        /// for all filiais, which switches Gerar to the "Todas Filiais" caption and the date check
        /// to the company's own filial.
        /// </summary>
        private int fFilialPadrao = 0;
        private string fFilialNome = "";
        private string fFilialCidade = "";

        /// <summary>
        /// Captured once in the constructor, so every "is this today" comparison uses the day the
        /// form was created, not the clock at the time of the check.
        /// </summary>
        private DateTime fHoje;

        /// <summary>
        /// Last key seen by the form-level KeyDown or KeyPress handler; each handler overwrites it
        /// before testing it.
        /// </summary>
        private Keys fTecla = Keys.None;
        /// <summary>
        /// Stays false until the first Activated setup finishes; Limpa checks it so the TextChanged
        /// events raised while that setup fills txtFilial and txtECF do not clear the grids, and
        /// the setup itself runs only while it is false.
        /// </summary>
        private bool fAtivo = false;

        /// <summary>
        /// Set to 1 only around the Atualiza call in CmdConsultar_Click, so a plain consultation
        /// skips BoletimCalculos and leaves calculated rows as stored.
        /// </summary>
        private int fConsulta = 0;
        /// <summary>
        /// Scratch values shared by GerarConferenciaAsync and GravarDados: the flag mirrors
        /// BoletimCaixaMostrarDataAlt for the row in hand and fDataAltAux holds the HH:mm part
        /// taken from that row's DataAlt.
        /// </summary>
        private int fMostrarDataAlt = 0;
        private string fDataAltAux = "";

        //Variáveis Atualizar
        private string fData = "";
        /// <summary>
        /// Together with fData above and the ECF fields below, a snapshot of the filters taken by
        /// Conferencia before the report starts, so Gerar, which runs off the UI thread, reads
        /// fields instead of controls.
        /// </summary>
        private int fFilial = 0;
        private int fCmbECFIndex = 0;
        /// <summary>
        /// Holds an ECF number, a terminal code or an agrupador code, depending on fCmbECFIndex
        /// being 0, 1 or 2.
        /// </summary>
        private int fECF = 0;
        private int fCmbTipoIndex = 0;

        // Gerar Grid
        private readonly DataGridView fGridOutros;
        /// <summary>
        /// Inner DataGridViews of the three UcGrid controls, fetched once in the constructor; being
        /// readonly, they can only be assigned there, and every grid method works on these
        /// references.
        /// </summary>
        private readonly DataGridView fGridEntrada;
        private readonly DataGridView fGridSaida;
        /// <summary>
        /// Registry location and value name under which CmbTipo_SelectedIndexChanged saves the
        /// chosen tipo text and the Activated setup restores it.
        /// </summary>
        private const string RegistryKeyPath = "PedidoLojas.net\\BoletimCaixa";
        private const string ComboBoxRegistryKey = "UltimaOpcaoCmbTipo";

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private ComboBox cmbECFTerm;
        internal Label label5;
        private ucData ucData;
        internal Label label2;
        private ComboBox cmbTipo;
        internal TextBoxEx txtECF;
        internal TextBoxEx txtFilial;
        internal Label label16;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        internal Namtuk.MyCommandButtonNET cmdGerar;
        internal Namtuk.MyCommandButtonNET cmdNovo;
        internal Namtuk.MyCommandButtonNET cmdConsultar;
        internal Namtuk.MyCommandButtonNET cmdConferencia;
        internal Namtuk.MyCommandButtonNET lblIntegrado;
        private Label label1;
        private Label label3;
        private Label label4;
        internal Label label6;
        private Label lblTotalEntrada;
        private UcGrid ucGridOutros;
        private UcGrid ucGridEntrada;
        private UcGrid ucGridSaida;
        private Label lblTotalSaida;
        internal Label label9;
        private Label lblResultado;
        internal Label label11;

        /// <summary>
        /// Builds the designer controls, wires the event handlers and records the creation day in
        /// fHoje; no database access happens here, so configuration is still empty until the first
        /// activation.
        /// </summary>
        public FrmBoletimCaixa()
        {
            InitializeComponent();

            // Activated, KeyPress and KeyDown are wired here while Load is wired inside
            // InitializeComponent; KeyPreview, set by the designer, lets the form-level handlers
            // see keys before the focused control does.
            Activated += FrmBoletimCaixa_Activated;
            KeyPress += FrmBoletimCaixa_KeyPress;
            KeyDown += FrmBoletimCaixa_KeyDown;

            // Only the entry and exit grids get double-click and Delete handlers, because only
            // they carry the hidden DataAlt and OperadorAlt columns that DadosLancamento reads;
            // the Outros grid is display-only.
            fGridEntrada = ucGridEntrada.GetDataGridView();
            fGridEntrada.CellDoubleClick += FGridEntrada_CellDoubleClick;
            fGridEntrada.KeyDown += FGridEntrada_KeyDown;

            fGridSaida = ucGridSaida.GetDataGridView();
            fGridSaida.CellDoubleClick += FGridSaida_CellDoubleClick;
            fGridSaida.KeyDown += FGridSaida_KeyDown;

            fGridOutros = ucGridOutros.GetDataGridView();

            // Changing the date, filial, ECF or tipo clears the grids through Limpa, and date or
            // filial changes also re-evaluate integration status and button availability through
            // VerIntegracao.
            ucData.LostFocus += UcData_LostFocus;
            txtFilial.TextChanged += TxtFilial_TextChanged;
            txtFilial.LostFocus += TxtFilial_LostFocus;
            txtECF.TextChanged += TxtECF_TextChanged;
            cmbTipo.Click += CmbTipo_Click;
            cmbTipo.SelectedIndexChanged += CmbTipo_SelectedIndexChanged;
            cmdGerar.Click += CmdGerar_Click;
            cmdConsultar.Click += CmdConsultar_Click;
            cmdNovo.Click += CmdNovo_Click;
            cmdConferencia.Click += CmdConferencia_Click;

            fHoje = DateTime.Now;
        }

        /// <summary>
        /// Delete on the exit grid removes the selected manual row; the key is ignored when the
        /// fourth character of Funcoes.glTipoAcesso is "1" or when Atualizar is disabled, which
        /// also covers integrated dates and operators blocked from updating.
        /// </summary>
        private void FGridSaida_KeyDown(object sender, KeyEventArgs e)
        {
            if (Funcoes.glTipoAcesso.Substring(3, 1) == "1") return;
            if (cmdGerar.Enabled == false) return;
            if (e.KeyCode == Keys.Delete)
                DeletarInformado(fGridSaida);
        }

        /// <summary>
        /// Same guard as the exit grid: position 3 of the access string or a disabled Atualizar
        /// button stops the deletion before DeletarInformado is reached.
        /// </summary>
        private void FGridEntrada_KeyDown(object sender, KeyEventArgs e)
        {
            if (Funcoes.glTipoAcesso.Substring(3, 1) == "1") return;
            if (cmdGerar.Enabled == false) return;
            if (e.KeyCode == Keys.Delete)
                DeletarInformado(fGridEntrada);
        }

        /// <summary>
        /// Removes the current row of the given grid after a Yes on the confirmation, through the
        /// Exclusao procedure keyed by the hidden Controle column, then refreshes everything with
        /// Atualiza; nothing happens on an empty grid or while the integration banner is visible.
        /// </summary>
        private void DeletarInformado(DataGridView byGrid)
        {
            if (byGrid.RowCount > 0)
            {
                if (lblIntegrado.Visible == false)
                {
                    // Rows with Informado 0 are the generated ones that Atualizar rebuilds on
                    // every run, so only other values (manual 1 or calculated 2) reach the
                    // confirmation prompt.
                    DataGridViewCell fCol3 = byGrid["Informado", byGrid.CurrentCell.RowIndex];
                    if (fCol3.Value.ToString() == "0")
                        MessageBox.Show("Lançamento Gerado não pode ser Excluído", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {

                        DataGridViewCell depgeral = byGrid["Descricao", byGrid.CurrentCell.RowIndex];
                        DataGridViewCell fCol2 = byGrid["Valor", byGrid.CurrentCell.RowIndex];
                        DataGridViewCell fCol1 = byGrid["Controle", byGrid.CurrentCell.RowIndex];
                        // Example prompt: a row described as "CARTAO" with Valor 1234.5 shows
                        // "Deseja Excluir CARTAO    R$ 1,234.50", with separators from the current
                        // culture.
                        if (MessageBox.Show("Deseja Excluir " + depgeral.Value?.ToString() + "    R$ " + Funcoes.CDec(fCol2.Value.ToString()).ToString("#,###,##0.00"), "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Exclusao receives the WHERE clause as a quoted string, so the
                            // Controle value from the hidden column is embedded directly in it.
                            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'BoletimCaixa', ' WHERE Controle = " + fCol1.Value?.ToString() + "', 1", "GERAL", Guid.NewGuid());
                            // Atualiza runs with fConsulta 0 here, so calculated rows depending on
                            // the deleted one are rebuilt and the totals follow the deletion.
                            Atualiza();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Double-click shows who entered the row and when; the RowCount check keeps
        /// DadosLancamento from reading cells of an empty grid.
        /// </summary>
        private void FGridSaida_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (fGridSaida.RowCount > 0)
                MessageBox.Show(DadosLancamento(fGridSaida, e.RowIndex), "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void FGridEntrada_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same lookup for the entry grid; the row index comes straight from the event
            // arguments.
            if (fGridEntrada.RowCount > 0)
                MessageBox.Show(DadosLancamento(fGridEntrada, e.RowIndex), "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Builds a four-part message (description, value, operator, DataAlt) in the global buffer
        /// Funcoes.glSql1 and returns it; the buffer is reset first because every SQL builder in
        /// this form reuses the same string.
        /// </summary>
        private string DadosLancamento(DataGridView byGrid, int byLinha)
        {
            DataGridViewCell depgeral = byGrid["Descricao", byLinha];
            DataGridViewCell valor = byGrid["Valor", byLinha];
            DataGridViewCell operador = byGrid["OperadorAlt", byLinha];
            DataGridViewCell dataalt = byGrid["DataAlt", byLinha];

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += depgeral.Value?.ToString() + Environment.NewLine;
            // The value is formatted with two decimals regardless of the grid's CasasDecimais
            // format, so 10 shows as "10.00" and a blank line follows it before the operator line.
            Funcoes.glSql1 += "Valor: " + Funcoes.CDec(valor.Value.ToString()).ToString("#,##0.00") + Environment.NewLine + Environment.NewLine;
            Funcoes.glSql1 += "Incluído pelo Operador " + operador.Value?.ToString() + Environment.NewLine;
            Funcoes.glSql1 += dataalt.Value?.ToString();
            return Funcoes.glSql1;
        }

        /// <summary>
        /// Saves the chosen tipo text under RegistryKeyPath so the next first activation can
        /// restore it; SelectedItem must not be null when this fires.
        /// </summary>
        private void CmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Funcoes.SalvarUltimaSelecaoComboBox(RegistryKeyPath, ComboBoxRegistryKey, cmbTipo.SelectedItem.ToString());
        }

        private void CmdConferencia_Click(object sender, EventArgs e)
        {
            Conferencia();
        }

        /// <summary>
        /// Copies the current date, filial, ECF/terminal mode and code into fields before starting
        /// the report; GerarConferenciaAsync and Gerar build their filters from these copies rather
        /// than from the controls.
        /// </summary>
        private void Conferencia()
        {
            fData = ucData.GetData();
            fFilial = Funcoes.CInt(txtFilial.Text);
            fCmbECFIndex = cmbECFTerm.SelectedIndex;
            fECF = Funcoes.CInt(txtECF.Text);
            fCmbTipoIndex = cmbTipo.SelectedIndex;

            // The call is not awaited: the async void method runs synchronously, on the UI thread,
            // through all database staging and returns control here at its await.
            GerarConferenciaAsync(true);
        }

        /// <summary>
        /// Fills the temporary table with an opening balance row, then, for each active
        /// BoletimCaixaCad command of the chosen tipo, a detailed re-query by source table written
        /// through GravarDados, then the manually informed rows; finally Gerar renders the table on
        /// a thread-pool thread and the returned path is handed to Process.Start.
        /// </summary>
        private async void GerarConferenciaAsync(bool byVisualizar)
        {
            string fCaminhoArquivo = "";
            string fRepositorio = "";
            string fNomeArquivo = "";
            string fPaginas = "";

            Tuple<string, string, string, string> ret = new Tuple<string, string, string, string>("", "", "", "");

            string dataArquivo = $"BoletimCaixaConferencia-{DateTime.Now:dd-MM-yyyy-HH-mm-ss}.pdf";
            Recordset fTblCad = new Recordset();
            // Only active templates of the selected tipo, ordered by ES and then Descricao; with
            // none the method returns before the temporary table is touched.
            fTblCad.OpenService("SELECT * FROM BoletimCaixaCad WHERE Inativo = 0 AND Tipo = '" + cmbTipo.Text + "' ORDER BY ES, Descricao", "BoletimCaixaCad");

            if (fTblCad.EOF) return;

            string fCMDSQL = "";
            bool fEntrou = false;
            string fTipo = "";
            byte fOrigem = 0;
            string fCampoData = "";
            // BoletimDataGerar 1 filters Movimento by DataPedido instead of Data; the trailing
            // space keeps the column name apart from the " = " appended after it.
            if (fTblDados.Field<int>("BoletimDataGerar") == 1) fCampoData = "DataPedido "; else fCampoData = "Data ";

            Recordset fSQL = new Recordset();
            // Emptied first so each conference starts from a clean set of rows; GravarDados merges
            // into whatever is already there.
            Funcoes.ExecuteService("DELETE FROM " + fTempImp, "GERAL", Guid.NewGuid());
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT Valor FROM BoletimCaixa";
            // Opening balance: the stored row with Codigo 0 and ES 0 for this date, filial and
            // tipo, which IncluiBoletimCaixa writes as " SALDO ANTERIOR".
            Funcoes.glSql1 += " WHERE Codigo = 0 AND ES = 0 AND Valor <> 0 AND Data = " + Funcoes.DataPesquisa(fData) + " AND Filial = " + fFilial + " AND Tipo = '" + cmbTipo.Text + "'";
            // fCmbECFIndex picks the filter: 0 matches BoletimCaixa.ECF, 1 matches Terminal, 2
            // matches every terminal whose PDVTerminal.Agrupador equals the code; unlike the
            // detail queries below, this filter applies even when the code is 0.
            if (fCmbECFIndex == 0) Funcoes.glSql1 += " AND ECF = " + fECF;
            if (fCmbECFIndex == 1) Funcoes.glSql1 += " AND Terminal = " + fECF;
            if (fCmbECFIndex == 2) Funcoes.glSql1 += " AND Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF + ")";
            Funcoes.glSql1 += " ORDER BY Descricao";
            fTbl.OpenService(Funcoes.glSql1, "BoletimCaixa");

            // Only the first matching row is used. ESO -1 makes this line sort ahead of entries
            // (0), exits (1) and others (2) under the ORDER BY ESO that Gerar uses.
            if (!fTbl.EOF)
            {
                fSQL.Clear();
                fSQL.Add("ESO", -1);
                fSQL.Add("Cliente", "SALDO ANTERIOR:", false);
                fSQL.Add("Entrada", fTbl.Field<decimal>("Valor"));
                Funcoes.ExecuteService("INSERT INTO " + fTempImp + fSQL.Insert(false), "GERAL", Guid.NewGuid());
            }

            do
            {
                fCMDSQL = fTblCad.Field<string>("ComandoSQL").Trim();
                if (fCMDSQL.Length > 0)
                {
                    // cmdFROM keeps everything from " FROM" to the end of the stored command,
                    // including its WHERE clause, so the filters appended below can start with "
                    // AND"; a command without " FROM" makes IndexOf return -1 and Substring throw.
                    string cmdFROM = fCMDSQL.Substring(fCMDSQL.IndexOf(" FROM"), fCMDSQL.Length - fCMDSQL.IndexOf(" FROM"));

                    // Takes the argument of the first "SUM(" as the value expression: for "SELECT
                    // SUM(TituloParcelas.Valor) FROM ..." inicio points just past "SUM(", tamanho
                    // counts up to the first ")" and vValor becomes "TituloParcelas.Valor"; a
                    // parenthesis inside the argument ends the expression there.
                    int inicio = fCMDSQL.IndexOf("SUM(") + 4;
                    int tamanho = fCMDSQL.Substring(inicio, fCMDSQL.Length - inicio).IndexOf(")");
                    string vValor = fCMDSQL.Substring(inicio, tamanho);

                    int vAcao = 0;
                    fEntrou = false;
                    // vAcao becomes -1 when the text from the closing parenthesis on contains
                    // "*-1" or "* -1" past its first character, as in "SUM(Valor) * -1 FROM ...",
                    // and 1 otherwise; GravarDados multiplies every value by it.
                    if (fCMDSQL.Substring(inicio + tamanho, fCMDSQL.Length - (inicio + tamanho)).IndexOf("*-1") > 0
                    || fCMDSQL.Substring(inicio + tamanho, fCMDSQL.Length - (inicio + tamanho)).IndexOf("* -1") > 0) vAcao = -1;
                    else vAcao = 1;

                    // ES 0, 1 and 2 give the ENTRADA, SAIDA and OUTROS prefixes of the section
                    // caption; any other ES keeps the prefix set by the previous template.
                    if (fTblCad.Field<int>("ES") == 0) fTipo = "ENTRADA - ";
                    if (fTblCad.Field<int>("ES") == 1) fTipo = "SAIDA - ";
                    if (fTblCad.Field<int>("ES") == 2) fTipo = "OUTROS - ";

                    // Source detection is a case-sensitive IndexOf on the stored command that must
                    // match beyond position 0; fEntrou stops later branches once one matches. Each
                    // branch rebuilds the command with detail columns and sets fOrigem, which
                    // GravarDados uses to pick identifier columns.
                    if (!fEntrou && fCMDSQL.IndexOf("FROM CRP0001.DBO.TITULO") > 0)
                    {
                        Funcoes.glSql1 = " SELECT TituloParcelas.Comentario, TituloParcelas.Bordero, Titulo.DataAlt,";
                        // With BoletimCaixaSepararLancamentosParcela on, title number and parcel
                        // are joined as text, so title 123 parcel 2 becomes "123/2" and each
                        // parcel groups on its own; the GROUP BY further down repeats the same
                        // expression, and the two must stay identical.
                        if (fTblDados.Field<int>("BoletimCaixaSepararLancamentosParcela") == 1) Funcoes.glSql1 += " (CONVERT(NVARCHAR(100), Titulo.Titulo) + '/' + CONVERT(NVARCHAR(100), TituloParcelas.Parcela)) AS Titulo,";
                        else Funcoes.glSql1 += " Titulo.Titulo,";
                        Funcoes.glSql1 += " TituloParcelas.Terminal, TituloParcelas.ECF, TituloParcelas.Tipo, Titulo.Forcli, Titulo.Parcelas, COUNT(0) AS QtdeReg, SUM(" + vValor + ") AS Valor " + cmdFROM;

                        // Titles are dated by the parcel date, not by the title.
                        Funcoes.glSql1 += " AND TituloParcelas.Data = " + Funcoes.DataPesquisa(fData);
                        if (fFilial != 0)
                        {
                            Funcoes.glSql1 += " AND Titulo.Filial = " + fFilial;
                            // With BoletimCaixaBuscarPorFilialTitulo off, titles must also have
                            // FilialOrigem 0 or equal to the filial; a filial of 0 adds no filial
                            // filter at all.
                            if (fTblDados.Field<int>("BoletimCaixaBuscarPorFilialTitulo") == 0)
                                Funcoes.glSql1 += " AND (FilialOrigem = 0 OR FilialOrigem = " + fFilial + ")";
                        }
                        if (fECF != 0)
                        {
                            // In ECF mode, parcels with ECF 0 or NULL are kept alongside the
                            // chosen ECF; terminal and agrupador modes match the parcel's Terminal
                            // only.
                            if (fCmbECFIndex == 0) Funcoes.glSql1 += " AND (TituloParcelas.ECF = 0 OR TituloParcelas.ECF IS NULL OR TituloParcelas.ECF = " + fECF + ")";
                            if (fCmbECFIndex == 1) Funcoes.glSql1 += " AND TituloParcelas.Terminal = " + fECF;
                            if (fCmbECFIndex == 2) Funcoes.glSql1 += " AND TituloParcelas.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF + ")";
                        }
                        Funcoes.glSql1 += " GROUP BY TituloParcelas.Comentario, TituloParcelas.Bordero, Titulo.DataAlt,";
                        if (fTblDados.Field<int>("BoletimCaixaSepararLancamentosParcela") == 1) Funcoes.glSql1 += " (CONVERT(NVARCHAR(100), Titulo.Titulo) + '/' + CONVERT(NVARCHAR(100), TituloParcelas.Parcela)),";
                        else Funcoes.glSql1 += " Titulo.Titulo,";
                        Funcoes.glSql1 += " TituloParcelas.Terminal, TituloParcelas.ECF, TituloParcelas.Tipo, Titulo.Forcli, Titulo.Parcelas";

                        Funcoes.glSql1 += " ORDER BY TITULOParcelas.Tipo";
                        fEntrou = true;
                        fOrigem = 1;
                    }

                    // Movimento rows are not grouped: each becomes one report line with QtdeReg 1,
                    // and ECFStatus 11 is excluded just as in IncluiBoletimCaixa.
                    if (!fEntrou && fCMDSQL.IndexOf("FROM MOVIMENTO ") > 0)
                    {
                        Funcoes.glSql1 = " SELECT Movimento.Pedido, Movimento.Nota, Movimento.ECF, Movimento.Terminal, Movimento.DataAlt, 1 AS QtdeReg, Movimento.Forcli, " + vValor + " as Valor " + cmdFROM;
                        // fCampoData decides between Movimento.Data and Movimento.DataPedido.
                        Funcoes.glSql1 += " AND Movimento.ECFStatus <> 11 AND Movimento." + fCampoData + " = " + Funcoes.DataPesquisa(fData);
                        if (fFilial != 0) Funcoes.glSql1 += " AND Movimento.Filial = " + fFilial;
                        if (fECF != 0)
                        {
                            if (fCmbECFIndex == 0) Funcoes.glSql1 += " AND Movimento.ECF = " + fECF;
                            if (fCmbECFIndex == 1) Funcoes.glSql1 += " AND Movimento.Terminal = " + fECF;
                            if (fCmbECFIndex == 2) Funcoes.glSql1 += " AND Movimento.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF + ")";
                        }

                        Funcoes.glSql1 += " ORDER BY Movimento.DataAlt";
                        fEntrou = true;
                        fOrigem = 0;
                    }

                    // Vale rows are detailed one per ValeTroco record; in ECF mode the code is
                    // compared with ValeTroco.Caixa.
                    if (!fEntrou && fCMDSQL.IndexOf("FROM VALETROCO ") > 0)
                    {
                        Funcoes.glSql1 = " SELECT ValeTroco.NumVale, ValeTroco.Caixa, 1 AS QtdeReg, ValeTroco.ECF, ValeTroco.DataAlt, ValeTroco.Terminal, ValeTroco.Forcli, " + vValor + " as Valor " + cmdFROM;
                        Funcoes.glSql1 += " AND Data = " + Funcoes.DataPesquisa(fData);
                        if (fFilial != 0) Funcoes.glSql1 += " AND Filial = " + fFilial;
                        if (fECF != 0)
                        {
                            if (fCmbECFIndex == 0) Funcoes.glSql1 += " AND ValeTroco.Caixa = " + fECF;
                            if (fCmbECFIndex == 1) Funcoes.glSql1 += " AND ValeTroco.Terminal = " + fECF;
                            if (fCmbECFIndex == 2) Funcoes.glSql1 += " AND ValeTroco.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF + ")";
                        }

                        Funcoes.glSql1 += " ORDER BY ValeTroco.DataAlt";
                        fEntrou = true;
                        fOrigem = 2;
                    }

                    if (!fEntrou && fCMDSQL.IndexOf("FROM NotaSaidaParcela ") > 0)
                    {
                        // NotaSaidaParcela commands are grouped by note, with QtdeReg counting the
                        // parcels behind each line; ECF mode compares Movimento.Caixa.
                        Funcoes.glSql1 = " SELECT Movimento.Pedido, Movimento.Nota , COUNT(0) as QtdeReg, Movimento.ECF, Movimento.DataAlt, Movimento.Terminal, Movimento.Forcli, " + vValor + " as Valor " + cmdFROM;
                        Funcoes.glSql1 += " AND Movimento.ECFStatus <> 11 AND Movimento." + fCampoData + " = " + Funcoes.DataPesquisa(fData);
                        if (fFilial != 0) Funcoes.glSql1 += " AND Movimento.Filial = " + fFilial;
                        // This branch decides whether to filter from txtECF.Text directly, while
                        // the other branches test the fECF snapshot.
                        if (txtECF.Text != "0")
                        {
                            if (fCmbECFIndex == 0) Funcoes.glSql1 += " AND Movimento.Caixa = " + fECF;
                            if (fCmbECFIndex == 1) Funcoes.glSql1 += " AND Movimento.Terminal = " + fECF;
                            if (fCmbECFIndex == 2) Funcoes.glSql1 += " AND Movimento.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF + ")";
                        }

                        Funcoes.glSql1 += " GROUP BY Movimento.Pedido, Movimento.Nota , Movimento.ECF, Movimento.DataAlt, Movimento.Forcli, Movimento.Terminal";
                        Funcoes.glSql1 += " ORDER BY Movimento.Pedido";
                        fEntrou = true;
                        fOrigem = 3;
                    }

                    // Autenticacao rows carry their own Descricao, which GravarDados writes as
                    // Cliente without a Forcli lookup.
                    if (!fEntrou && fCMDSQL.IndexOf("FROM AUTENTICACAO ") > 0)
                    {
                        Funcoes.glSql1 = " SELECT Autenticacao.Contador, Autenticacao.Cupom, 1 AS QtdeReg, Autenticacao.ECF, Autenticacao.DataAlt, Autenticacao.Terminal, Autenticacao.Descricao, " + vValor + " as Valor " + cmdFROM;
                        Funcoes.glSql1 += " AND Data = " + Funcoes.DataPesquisa(fData);
                        if (fFilial != 0) Funcoes.glSql1 += " AND Autenticacao.Filial = " + fFilial;
                        if (fECF != 0)
                        {
                            if (fCmbECFIndex == 0) Funcoes.glSql1 += " AND Autenticacao.ECF = " + fECF;
                            if (fCmbECFIndex == 1) Funcoes.glSql1 += " AND Autenticacao.Terminal = " + fECF;
                            if (fCmbECFIndex == 2) Funcoes.glSql1 += " AND Autenticacao.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF + ")";
                        }

                        Funcoes.glSql1 += " ORDER BY Autenticacao.DataAlt";
                        fEntrou = true;
                        fOrigem = 4;
                    }

                    // Writes the detail rows under the caption "prefix + Descricao", for example
                    // "SAIDA - " followed by the template's description, with the ES of the
                    // template as section.
                    GravarDados(Funcoes.glSql1, fTipo + fTblCad.Field<string>("Descricao"), fOrigem, vAcao, fTblCad.Field<int>("ES"));


                    // CARTÃO OUTRAFILIAL
                    if (fTblDados.Field<int>("BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais") == 0)
                    {
                        // For title sources only, and unless
                        // BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais is 1, a second pass
                        // picks titles registered in another filial but originating here
                        // (Titulo.Filial differs, FilialOrigem equals the filial) and writes them
                        // under a " - Outras Filiais" caption.
                        if (fOrigem == 1)
                        {
                            fCMDSQL = fTblCad.Field<string>("ComandoSQL").Trim();

                            cmdFROM = fCMDSQL.Substring(fCMDSQL.IndexOf(" FROM"), fCMDSQL.Length - fCMDSQL.IndexOf(" FROM"));
                            Funcoes.glSql1 = " SELECT TituloParcelas.Comentario, TituloParcelas.Bordero, Titulo.Parcelas, Titulo.Titulo, TituloParcelas.ECF, TituloParcelas.DataAlt, TituloParcelas.Terminal, COUNT(0) AS QtdeReg, TituloParcelas.Tipo, Titulo.Forcli, SUM(" + vValor + ") AS Valor ";
                            Funcoes.glSql1 += cmdFROM;
                            Funcoes.glSql1 += " AND TituloParcelas.Data = " + Funcoes.DataPesquisa(fData);
                            if (fFilial != 0)
                            {
                                // With filial 0 neither filial condition is added, so this pass
                                // then selects the same titles as the first one.
                                Funcoes.glSql1 += " AND Titulo.Filial <> " + fFilial;
                                if (fTblDados.Field<int>("BoletimCaixaBuscarPorFilialTitulo") == 0)
                                    Funcoes.glSql1 += " AND TituloParcelas.FilialOrigem = " + fFilial;
                            }
                            if (fECF != 0)
                            {
                                if (fCmbECFIndex == 0) Funcoes.glSql1 += " AND (TituloParcelas.ECF = 0 OR TituloParcelas.ECF IS NULL OR TituloParcelas.ECF = " + fECF + ")";
                                if (fCmbECFIndex == 1) Funcoes.glSql1 += " AND TituloParcelas.Terminal = " + fECF;
                                if (fCmbECFIndex == 2) Funcoes.glSql1 += " AND TituloParcelas.Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF + ")";
                            }

                            Funcoes.glSql1 += " GROUP BY TituloParcelas.Comentario, TituloParcelas.Bordero, Titulo.Titulo, TituloParcelas.ECF, TituloParcelas.DataAlt, TituloParcelas.Tipo, Titulo.Forcli, Titulo.Parcelas, TituloParcelas.Terminal";

                            Funcoes.glSql1 += " ORDER BY TituloParcelas.Tipo";
                            fEntrou = true;

                            GravarDados(Funcoes.glSql1, fTipo + fTblCad.Field<string>("Descricao") + " - Outras Filiais", fOrigem, vAcao, fTblCad.Field<int>("ES"));
                        }
                    }
                }
                // MoveNext before the EOF test; the do-while body always runs once, which the EOF
                // return near the top makes safe.
                fTblCad.MoveNext();
            }
            while (!fTblCad.EOF) ;

            // Informados
            Funcoes.glSql1 = " SELECT * FROM BoletimCaixa";
            // Manual rows (Informado 1) of the three sections are copied one per line with Origem
            // 9, under a section caption and with their own Descricao as Cliente; the same
            // ECF/terminal/agrupador filter as the opening balance applies, code 0 included.
            Funcoes.glSql1 += " WHERE ES IN (0, 1, 2) AND Informado = 1 AND Tipo = '" + cmbTipo.Text + "' AND Data = " + Funcoes.DataPesquisa(fData) + " AND Filial = " + fFilial;
            if (fCmbECFIndex == 0) Funcoes.glSql1 += " AND ECF = " + fECF;
            if (fCmbECFIndex == 1) Funcoes.glSql1 += " AND Terminal = " + fECF;
            if (fCmbECFIndex == 2) Funcoes.glSql1 += " AND Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + fECF + ")";

            fTblCad.OpenService(Funcoes.glSql1, "BoletimCaixa");

            if (!fTblCad.EOF)
            {
                do
                {
                    fSQL.Clear();
                    // ES picks both the caption and the value column; rows with any other ES still
                    // get the common fields below but no value or ESO.
                    switch (fTblCad.Field<int>("ES"))
                    {
                        case 0:
                            fSQL.Add("Lancamento", "ENTRADAS INFORMADAS", false);
                            fSQL.Add("Entrada", fTblCad.Field<decimal>("Valor"));
                            fSQL.Add("ESO", 0);
                            break;
                        case 1:
                            fSQL.Add("Lancamento", "SAÍDAS INFORMADAS", false);
                            fSQL.Add("Saida", fTblCad.Field<decimal>("Valor"));
                            fSQL.Add("ESO", 1);
                            break;
                        case 2:
                            fSQL.Add("Lancamento", "OUTROS INFORMADOS", false);
                            fSQL.Add("Outros", fTblCad.Field<decimal>("Valor"));
                            fSQL.Add("ESO", 2);
                            break;
                    }
                    // ECF is read as decimal here; the template Codigo goes into the Tipo column
                    // of the temporary table.
                    fSQL.Add("ECF", fTblCad.Field<decimal>("ECF"));
                    fSQL.Add("Terminal", fTblCad.Field<int>("Terminal"));
                    fSQL.Add("Origem", 9);
                    fSQL.Add("Tipo", fTblCad.Field<int>("Codigo"));
                    fSQL.Add("Cliente", fTblCad.Field<string>("Descricao"), false);

                    fMostrarDataAlt = 0;
                    fDataAltAux = "";
                    if (fTblDados.Field<int>("BoletimCaixaMostrarDataAlt") == 1)
                    {
                        fMostrarDataAlt = 1;
                        // Takes the last eight characters of DataAlt and then their first five, so
                        // a value ending in "14:35:12" yields "14:35"; DataAlt must be at least 8
                        // characters long, and the result fits the NVARCHAR(10) ID2 column created
                        // when this setting is on.
                        fDataAltAux = fTblCad.Field<string>("DataAlt").Substring(fTblCad.Field<string>("DataAlt").Length - 8, 8);
                        fDataAltAux = fDataAltAux.Substring(0, 5);
                        fSQL.Add("ID2", fDataAltAux, false);
                    }
                    // Manual rows are always inserted, never merged with an existing line.
                    Funcoes.ExecuteService("INSERT INTO " + fTempImp + fSQL.Insert(false), "GERAL", Guid.NewGuid());

                    fTblCad.MoveNext();
                } while (!fTblCad.EOF);
            }

            // Gerar reads only the snapshot fields, fFilialPadrao and fTempImp, so it can run on a
            // thread-pool thread; the await resumes on the form's synchronization context, so the
            // code after it runs on the UI thread.
            await Task.Run(new Action(() =>
            {
                ret = Gerar();
            }));

            fCaminhoArquivo = ret.Item1;
            fRepositorio = ret.Item2;
            fNomeArquivo = ret.Item3;
            fPaginas = ret.Item4;

            // An empty path from Gerar means nothing is opened.
            if (fCaminhoArquivo != "")
            {
                System.Diagnostics.Process.Start(@fCaminhoArquivo, "");
            }
        }

        /// <summary>
        /// Runs one detail query and merges its rows into the temporary table: a row is inserted
        /// unless one with the same caption, Origem, ECF, ESO and origin-specific keys already
        /// exists, in which case its section value is increased. With ValoresOutros "1" in
        /// Funcoes.glPedidoLojasConfig the OUTROS section is skipped entirely.
        /// </summary>
        private void GravarDados(string bySQL, string byDescricao, byte byOrigem, long byAcao, int byES)
        {
            if (Funcoes.glPedidoLojasConfig.ValoresOutros == "1")
                if (byES == 2) return;

            Recordset fSQL = new Recordset();
            Recordset fTbl = new Recordset();

            fTbl.OpenService(bySQL, "#temp");
            if (!fTbl.EOF)
            {
                do
                {
                    fSQL.Clear();

                    // Captions longer than 50 characters are cut to their first 50.
                    if (byDescricao.Length > 50) fSQL.Add("Lancamento", byDescricao.Substring(0, 50), false);
                    else fSQL.Add("Lancamento", byDescricao, false);
                    fSQL.Add("Origem", byOrigem);
                    // ECF is written only when the query text contains "ECF" past its second
                    // character; every detail query built in GerarConferenciaAsync selects an ECF
                    // column.
                    if (bySQL.ToUpper().IndexOf("ECF") > 1) fSQL.Add("ECF", fTbl.Field<int>("ECF"));
                    fSQL.Add("ESO", byES);
                    // QtdeReg is 1 for ungrouped sources and the COUNT of grouped rows for titles
                    // and NotaSaidaParcela.
                    fSQL.Add("QtdeReg", fTbl.Field<int>("QtdeReg"));
                    fSQL.Add("Terminal", fTbl.Field<int>("Terminal"));

                    string fWhere = "";
                    fMostrarDataAlt = 0;
                    fDataAltAux = "";
                    if (fTblDados.Field<int>("BoletimCaixaMostrarDataAlt") == 1)
                    {
                        fMostrarDataAlt = 1;
                        fDataAltAux = fTbl.Field<string>("DataAlt").Substring(fTbl.Field<string>("DataAlt").Length - 8, 8);
                        fDataAltAux = fDataAltAux.Substring(0, 5);
                    }

                    // Origem picks identifiers: 0 and 3 use Pedido and Nota, 1 Titulo and Tipo
                    // plus Comentario and Bordero, 2 Caixa and NumVale, 4 Contador and Cupom. With
                    // BoletimCaixaMostrarDataAlt on, ID2 holds the HH:mm time instead of the
                    // second identifier. fWhere repeats the same keys for the merge lookup; Origem
                    // 4 sets none, so its rows merge on caption, Origem, ECF and section only.
                    switch (byOrigem)
                    {
                        case 0:
                            fSQL.Add("ID1", fTbl.Field<string>("Pedido"), false);
                            if (fMostrarDataAlt == 1) fSQL.Add("ID2", fDataAltAux, false); else fSQL.Add("ID2", fTbl.Field<string>("Nota"), false);
                            fWhere = " AND Pedido = " + fTbl.Field<string>("Pedido") + " AND Nota = " + fTbl.Field<string>("Nota");
                            break;
                        case 1:
                            fSQL.Add("Comentario", fTbl.Field<string>("Comentario"), false);
                            fSQL.Add("Bordero", fTbl.Field<string>("Bordero"), false);
                            fSQL.Add("ID1", fTbl.Field<string>("Titulo"), false);
                            if (fMostrarDataAlt == 1) fSQL.Add("ID2", fDataAltAux, false); else fSQL.Add("ID2", fTbl.Field<string>("Tipo"), false);
                            fWhere = " AND Titulo = " + fTbl.Field<string>("Titulo") + " AND Tipo = " + fTbl.Field<string>("Tipo");
                            break;
                        case 2:
                            fSQL.Add("ID1", fTbl.Field<string>("Caixa"), false);
                            if (fMostrarDataAlt == 1) fSQL.Add("ID2", fDataAltAux, false); else fSQL.Add("ID2", fTbl.Field<string>("NumVale"), false);
                            fWhere = " AND Caixa = " + fTbl.Field<string>("Caixa") + " AND NumVale = " + fTbl.Field<string>("NumVale");
                            break;
                        case 3:
                            fSQL.Add("ID1", fTbl.Field<string>("Pedido"), false);
                            if (fMostrarDataAlt == 1) fSQL.Add("ID2", fDataAltAux, false); else fSQL.Add("ID2", fTbl.Field<string>("Nota"), false);
                            fWhere = " AND Pedido = " + fTbl.Field<string>("Pedido") + " AND Nota = " + fTbl.Field<string>("Nota");
                            break;
                        case 4:
                            fSQL.Add("ID1", fTbl.Field<string>("Contador"), false);
                            if (fMostrarDataAlt == 1) fSQL.Add("ID2", fDataAltAux, false); else fSQL.Add("ID2", fTbl.Field<string>("Cupom"), false);
                            fSQL.Add("Cliente", fTbl.Field<string>("Descricao"), false);
                            break;
                    }
                    // Cliente comes from Forcli for every source except Autenticacao; when the
                    // Forcli code is not found no Cliente is written.
                    if (byOrigem != 4)
                    {
                        Recordset fTbl1 = new Recordset();
                        fTbl1.OpenService("SELECT Codigo, Nome, RazaoSocial FROM Forcli WHERE Codigo = " + fTbl.Field<string>("Forcli"), "#temp");
                        if (!fTbl1.EOF)
                        {
                            string fCliente;
                            //Condicao gravar Cliente, razao social?
                            if (fTblDados.Field<int>("BoletimCaixaImprimirRazaoSocial") == 1)
                            {
                                fCliente = fTbl1.Field<string>("RazaoSocial");
                                if (byES == 2 && byOrigem == 1) fCliente = fTbl1.Field<string>("RazaoSocial") + " = " + fTbl.Field<string>("Parcelas") + "x";
                            }
                            else
                            {
                                fCliente = fTbl1.Field<string>("Nome");
                                if (byES == 2 && byOrigem == 1) fCliente = fTbl1.Field<string>("Nome") + " = " + fTbl.Field<string>("Parcelas") + "x";
                            }
                            // With BoletimCaixaInserirCodigoConferencia 1 the Forcli code is put
                            // in front, as "<code> - <name>".
                            if (fTblDados.Field<int>("BoletimCaixaInserirCodigoConferencia") == 1) fCliente = fTbl1.Field<string>("Codigo") + " - " + fCliente;
                            if (fCliente != "") fSQL.Add("Cliente", fCliente, false);
                            fCliente = "";
                        }
                    }

                    // The value lands in the column of its section, signed by byAcao: Valor 80
                    // with byAcao -1 is stored as -80.
                    switch (byES)
                    {
                        case 0:
                            fSQL.Add("Entrada", fTbl.Field<decimal>("Valor") * byAcao);
                            break;
                        case 1:
                            fSQL.Add("Saida", fTbl.Field<decimal>("Valor") * byAcao);
                            break;
                        case 2:
                            fSQL.Add("Outros", fTbl.Field<decimal>("Valor") * byAcao);
                            break;
                    }

                    Recordset fTBSQL = new Recordset();

                    // Merge lookup. Example: two Movimento rows with the same Pedido and Nota
                    // worth 100 and 50 give an insert of 100 and then an UPDATE to 150 on the row
                    // found by its Auto identity.
                    fTBSQL.OpenService("SELECT * FROM " + fTempImp + " WHERE Lancamento = '" + byDescricao + "' AND Origem = " + byOrigem + " AND ECF = " + fTbl.Field<string>("ECF") + " AND ESO = " + byES + fWhere, fTempImp);
                    if (fTBSQL.EOF)
                        Funcoes.ExecuteService("INSERT INTO " + fTempImp + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                    else
                    {
                        switch (byES)
                        {
                            case 0:
                                // New amount is this row's signed value plus the amount already
                                // stored in the same section column.
                                fSQL.Add("Entrada", fTbl.Field<decimal>("Valor") * byAcao + fTBSQL.Field<decimal>("Entrada"));
                                break;
                            case 1:
                                fSQL.Add("Saida", fTbl.Field<decimal>("Valor") * byAcao + fTBSQL.Field<decimal>("Saida"));
                                break;
                            case 2:
                                fSQL.Add("Outros", fTbl.Field<decimal>("Valor") * byAcao + fTBSQL.Field<decimal>("Outros"));
                                break;
                        }

                        // Auto is the identity column declared when the temporary table was
                        // created in the Activated setup.
                        Funcoes.ExecuteService("UPDATE " + fTempImp + fSQL.Update(false) + " WHERE Auto = " + fTBSQL.Field<string>("Auto"), "GERAL", Guid.NewGuid());
                    }
                    fTbl.MoveNext();
                } while (!fTbl.EOF);
            }
        }

        /// <summary>
        /// Builds header texts from the snapshot fields and fFilialPadrao and hands the temporary
        /// table, ordered by ESO and then Lancamento, to Pagina.Construir; the four strings it
        /// returns pass through unchanged, and only the first, the file path, is used by the
        /// caller.
        /// </summary>
        private Tuple<string, string, string, string> Gerar()
        {
            string fCondSQL = "";
            string fTitulo = ""; //Cabeçalho

            string fFilialCab = "";
            string fObserv = "";
            // A specific filial shows "code - name" and the city next to the operator code; filial
            // 0 shows "Todas Filiais" and only the operator.
            if (fFilialPadrao != 0)
            {
                fFilialCab = fFilialPadrao + " - " + fFilialNome;
                fObserv = fFilialCidade + " - Op: " + Funcoes.glOperCodigo;
            }
            else
            {
                fFilialCab = "Todas Filiais";
                fObserv = "Op: " + Funcoes.glOperCodigo;
            }
            fTitulo = "Boletim de Caixa - " + fData;
            // Example: ECF mode with code 3 gives "Boletim de Caixa - <date> - ECF = 3"; terminal
            // and agrupador modes append TERMINAL or AGRUPADOR with the code.
            if (fCmbECFIndex == 0) fTitulo += " - ECF = " + fECF;
            if (fCmbECFIndex == 1) fTitulo += " - TERMINAL " + fECF;
            if (fCmbECFIndex == 2) fTitulo += " - AGRUPADOR " + fECF;
            fCondSQL = "SELECT * FROM " + fTempImp + " ORDER BY ESO, Lancamento";

            Pagina p = new Pagina(fCondSQL, fTitulo, fFilialCab, fObserv, "", Funcoes.glOperCodigo);
            Tuple<string, string, string, string> ret = p.Construir(fCondSQL, "MovimentoNFe");
            string fCaminhoArquivo = ret.Item1;
            string fRepositorio = ret.Item2;
            string fNomeArquivo = ret.Item3;
            string fPaginas = ret.Item4;
            return new Tuple<string, string, string, string>(fCaminhoArquivo, fRepositorio, fNomeArquivo, fPaginas);
        }

        private void CmdNovo_Click(object sender, EventArgs e)
        {
            NovoLancamento();
        }

        /// <summary>
        /// Opens the manual-entry form pre-filled with the current filters and, once it closes,
        /// refreshes with Atualiza whether or not anything was saved. "__/__/____" is treated as
        /// the empty date, and an unauthorised filial blocks the form as well.
        /// </summary>
        private void NovoLancamento()
        {
            if (ucData.GetData() == "__/__/____")
            {
                MessageBox.Show("Data é obrigatória para o lançamento !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucData.Focus();
            }
            else if (!PermissaoFilialOperador(Funcoes.CInt(txtFilial.Text)))
            {
                MessageBox.Show("Operador não tem permissão para acessar a filial selecionada !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (txtFilial.Enabled) txtFilial.Focus();
            }
            else
            {
                // The dialog receives the date, the ECF/terminal mode index, the code, the filial
                // and the tipo text; SelectedItem must be set for the ToString call.
                FrmBoletimCaixaNovo fForm = new FrmBoletimCaixaNovo();
                fForm.pbData = Funcoes.CDate(ucData.GetData());
                fForm.pbECFTerminal = cmbECFTerm.SelectedIndex;
                fForm.pbECF = Funcoes.CInt(txtECF.Text);
                fForm.pbFilial = Funcoes.CInt(txtFilial.Text);
                fForm.pbTipo = cmbTipo.SelectedItem.ToString();

                fForm.ShowDialog();

                // Atualiza runs with fConsulta 0, so calculated rows are rebuilt to include the
                // new entry.
                Atualiza();
                cmdNovo.Focus();
            }
        }

        /// <summary>
        /// Reloads grids and totals from what is already stored: fConsulta 1 makes Atualiza skip
        /// BoletimCalculos, and the button stays disabled while the reload runs. Filial permission
        /// is checked before the date here, the reverse of Atualizar.
        /// </summary>
        private void CmdConsultar_Click(object sender, EventArgs e)
        {
            if (!PermissaoFilialOperador(Funcoes.CInt(txtFilial.Text)))
            {
                MessageBox.Show("Operador não tem permissão para acessar a filial selecionada !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (txtFilial.Enabled) txtFilial.Focus();
            }
            else if (ucData.GetData() == "__/__/____")
            {
                MessageBox.Show("Data Obrigatória !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucData.Focus();
            }
            else
            {
                cmdConsultar.Enabled = false;

                fConsulta = 1;
                Atualiza();
                fConsulta = 0;

                cmdConsultar.Enabled = true;
            }
        }

        /// <summary>
        /// After its checks, regenerates the BoletimCaixa rows for the current filters through
        /// IncluiBoletimCaixa, folds agrupador rows, adds fuel sales, refreshes the grids, may
        /// start accounting integration for a past date and optionally warns about notes whose
        /// titles do not add up. cmdGerar is disabled during the work and re-enabled at the end of
        /// the normal path.
        /// </summary>
        private void CmdGerar_Click(object sender, EventArgs e)
        {
            Recordset fTbl1 = new Recordset();
            if (ucData.GetData() == "__/__/____")
            {
                MessageBox.Show("Data Obrigatória !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucData.Focus();
            }
            else
            {
                // When txtFilial is disabled the permission message is shown but the method
                // carries on with the update.
                if (!PermissaoFilialOperador(Funcoes.CInt(txtFilial.Text)))
                {
                    MessageBox.Show("Operador não tem permissão para acessar a filial selecionada !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (txtFilial.Enabled)
                    {
                        txtFilial.Focus();
                        return;
                    }
                }

                // Controle para não permitir o atualizar em dias anteriores ao Permitido Após ou que esteja bloqueada
                Recordset fTblFilial = new Recordset();
                // DataInicialCC of the chosen filial, or of the company when fFilialPadrao is 0,
                // is the earliest date that may be regenerated; ISNULL turns a missing value into
                // "", which skips the check.
                if (fFilialPadrao == 0)   // Todas Filiais
                    fTblFilial.OpenService("SELECT ISNULL(DataInicialCC, '') AS DataInicialCC FROM CRP0001..Filial WHERE Codigo = " + Funcoes.glTblEmp.Field<int>("Codigo"), "Filial");
                else
                    fTblFilial.OpenService("SELECT ISNULL(DataInicialCC, '') AS DataInicialCC FROM CRP0001..Filial WHERE Codigo = " + fFilialPadrao, "Filial");

                if (fTblFilial.Field<string>("DataInicialCC") != "")
                {
                    if (Funcoes.CDate(ucData.GetData()) < fTblFilial.Field<DateTime>("DataInicialCC"))
                    {
                        MessageBox.Show("Data fora do intervalo permitido para o Conta Corrente na Filial", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ucData.Focus();
                        return;
                    }
                }

                // With BoletimCaixaECFObrigatorio set, the code typed in txtECF must not be "0".
                if (fTblDados.Field<int>("BoletimCaixaECFObrigatorio") != 0)
                {
                    if (txtECF.Text == "0")
                    {
                        MessageBox.Show("Informe o número do ECF !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtECF.Focus();
                        return;
                    }
                }

                // Dates already integrated with accounting are not regenerated; VerIntegracao
                // shows this banner and disables the buttons.
                if (lblIntegrado.Visible)
                {
                    MessageBox.Show("Dados desta data já foram integrados com a Contabilidade! Atualização não permitida", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Se marcado na configuração Bloquear Alterações em Dias Anteriores, só permite atualizar se for na data atual ou
                    // se foi expressamente liberada a atualização em dias anteriores.
                    if (fTblDados.Field<int>("BoletimCaixaBloquearAlteracoesEmDiasAnteriores") == 1 && !VerificaPermissao(fPermissaoUsuario.Atualizar_Dias_Anteriores, "BoletimCaixa", Funcoes.glOperCodigo))
                    {
                        // The comparison is textual, so the ucData text must use the same
                        // dd/MM/yyyy form as fHoje.
                        if ((ucData.GetData() != fHoje.ToString("dd/MM/yyyy")))
                        {
                            MessageBox.Show("Operador não tem permissão para atualizar dias anteriores !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }

                    // Also stops the grid Delete handlers while the regeneration runs, since they
                    // test this button's state.
                    cmdGerar.Enabled = false;

                    // ECF mode passes the code as ECF with terminal "0"; terminal mode passes it
                    // as terminal with ECF "0".
                    if (cmbECFTerm.SelectedIndex == 0) IncluiBoletimCaixa(ucData.GetData(), Funcoes.CInt(txtFilial.Text), cmbTipo.Text, Funcoes.CInt(txtECF.Text).ToString(), "0");
                    if (cmbECFTerm.SelectedIndex == 1) IncluiBoletimCaixa(ucData.GetData(), Funcoes.CInt(txtFilial.Text), cmbTipo.Text, "0", Funcoes.CInt(txtECF.Text).ToString());
                    // Agrupador mode runs IncluiBoletimCaixa once per terminal of the agrupador;
                    // IncluiBoletimCaixa works with its own local recordsets, so the shared fTbl
                    // cursor walked here is not moved by it.
                    if (cmbECFTerm.SelectedIndex == 2)
                    {
                        fTbl.OpenService("SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + Funcoes.CInt(txtECF.Text), "PDVTerminal");
                        if (!fTbl.EOF)
                        {
                            do
                            {
                                IncluiBoletimCaixa(ucData.GetData(), Funcoes.CInt(txtFilial.Text), cmbTipo.Text, "", Funcoes.CInt(txtECF.Text).ToString());
                                fTbl.MoveNext();
                            } while (!fTbl.EOF);
                        }

                        // Folding pass over the generated rows of all terminals in the agrupador,
                        // ordered by ES, Descricao and Terminal.
                        string fDescricao = "";
                        string fES = "";
                        double fValor = 0;
                        double fValorExcluir = 0;

                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 += " SELECT Controle, Descricao, ES, Valor FROM BoletimCaixa";
                        Funcoes.glSql1 += " INNER JOIN PdvTerminal ON PdvTerminal.Codigo = BoletimCaixa.Terminal and PdvTerminal.Agrupador = " + Funcoes.CInt(txtECF.Text);
                        Funcoes.glSql1 += " WHERE Informado = 0 AND Data = " + Funcoes.DataPesquisa(ucData.GetData()) + " AND BoletimCaixa.Filial = " + Funcoes.CInt(txtFilial.Text) + " AND Tipo = '" + cmbTipo.Text + "'";
                        Funcoes.glSql1 += " ORDER BY ES, Descricao, Terminal";
                        fTbl.OpenService(Funcoes.glSql1, "BoletimCaixa");
                        do
                        {
                            // Consecutive rows with the same Descricao and ES are folded: the
                            // current row gets its value plus the running total and the previous
                            // row, whose Controle is held in fValorExcluir, is deleted. Three
                            // terminals with 10, 20 and 30 end as one row of 60.
                            if (fDescricao == fTbl.Field<string>("Descricao") && fES == fTbl.Field<string>("ES"))
                            {
                                fTbl1.Clear();
                                fTbl1.Add("Valor", fTbl.Field<double>("Valor") + fValor);
                                Funcoes.glCommander.AtribuirDataOperador(fTbl1);
                                Funcoes.ExecuteService("UPDATE BoletimCaixa " + fTbl1.Update(false) + " WHERE Controle = " + fTbl.Field<double>("Controle"), "GERAL", Guid.NewGuid());

                                fValor = fTbl.Field<double>("Valor") + fValor;
                                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'BoletimCaixa', ' WHERE Controle = " + fValorExcluir + "', 1", "GERAL", Guid.NewGuid());
                            }
                            else
                                fValor = fTbl.Field<double>("Valor");

                            // Remembered for the next row: description, section and the Controle
                            // to delete if that row folds into this one.
                            fDescricao = fTbl.Field<string>("Descricao");
                            fES = fTbl.Field<string>("ES");
                            fValorExcluir = fTbl.Field<double>("Controle");

                            fTbl.MoveNext();
                        } while (!fTbl.EOF);
                    }

                    // Incluir Movimentação do Abastecimento em Litros
                    double fLMC = LMCTotalVendas();

                    if (fLMC > 0)
                    {
                        fTbl1.Clear();
                        fTbl1.Add("Data", ucData.GetData(), false);
                        fTbl1.Add("Filial", txtFilial.Text, false);
                        if (cmbECFTerm.SelectedIndex == 0)
                        {
                            fTbl1.Add("ECF", txtECF.Text, false);
                            fTbl1.Add("Terminal", 0);
                        }
                        else
                        {
                            fTbl1.Add("ECF", 0);
                            fTbl1.Add("Terminal", txtECF.Text, false);
                        }

                        fTbl1.Add("Codigo", 50);
                        fTbl1.Add("Descricao", "VENDA COMBUSTÍVEL", false);
                        fTbl1.Add("Valor", fLMC);
                        fTbl1.Add("ES", 0);
                        fTbl1.Add("Tipo", "NORMAL", false);
                        Funcoes.glCommander.AtribuirDataOperador(fTbl1);
                        // Insert renders "@Controle" as a quoted text value; the Replace strips
                        // the quotes so the statement uses the @Controle name rather than the
                        // literal text.
                        fTbl1.Add("Controle", "@Controle", false);

                        Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + fTbl1.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                    }

                    // Atualiza runs with fConsulta 0 and therefore rebuilds calculated rows on top
                    // of the new generated ones.
                    Atualiza();

                    // Verificação: Se integração está em execução.
                    fTbl.OpenService("SELECT Controle FROM AgendaEXEs WHERE Caminho = 'Integrar Boletim Caixa' AND Inativo = 0", "AgendaEXEs");
                    // When an active AgendaEXEs entry named 'Integrar Boletim Caixa' exists and
                    // the date is before today, IntegracaoCTBBoletimCaixa runs for that single
                    // day, with the same start and end date; today's date is never sent.
                    if (!fTbl.EOF)
                    {
                        if (Funcoes.CDate(ucData.GetData()) < Funcoes.CDate(fHoje.ToString("dd/MM/yyyy")))
                            Funcoes.ExecuteService("EXEC IntegracaoCTBBoletimCaixa " + Funcoes.DataPesquisa(ucData.GetData()) + "," + Funcoes.DataPesquisa(ucData.GetData()), "GERAL", Guid.NewGuid());
                    }


                    // Conferencia entre Movimento e Título
                    if (fTblDados.Field<int>("BoletimCaixachkConferirMovtoTitulo") == 1)
                    {
                        // Lists notes of the date, matched by Data or DataPedido, whose ValorNota
                        // differs from the sum of their TituloParcelas values under RecPag 0 and
                        // VendaCompra 1; only the first mismatch is shown, as a warning that does
                        // not stop the flow.
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 += " SELECT Movimento.Data, Titulo, Forcli.Nome AS Nome, Forcli.RazaoSocial, Movimento.ValorNota AS ValorMovto, SUM(Valor) AS ValorTit";
                        Funcoes.glSql1 += " FROM Movimento";
                        Funcoes.glSql1 += " INNER JOIN CRP0001..Titulo AS Titulo ON Movimento.Controle = Titulo.ControleNota";
                        Funcoes.glSql1 += " INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                        Funcoes.glSql1 += " INNER JOIN CRP0001..TipoContas AS TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                        Funcoes.glSql1 += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
                        Funcoes.glSql1 += " WHERE RecPag = 0 AND VendaCompra = 1";
                        Funcoes.glSql1 += " AND (Movimento.Data = " + Funcoes.DataPesquisa(ucData.GetData()) + " OR Movimento.DataPedido = " + Funcoes.DataPesquisa(ucData.GetData()) + ") AND Movimento.Filial = " + Funcoes.CInt(txtFilial.Text);
                        Funcoes.glSql1 += " GROUP BY Movimento.Data, Titulo, Forcli.Nome, Forcli.RazaoSocial, Movimento.ValorNota";
                        Funcoes.glSql1 += " HAVING Movimento.ValorNota <> SUM(Valor)";
                        Funcoes.glSql1 += " ORDER BY Movimento.Data";
                        fTbl.OpenService(Funcoes.glSql1, "Movimento");
                        if (!fTbl.EOF)
                        {
                            Funcoes.glSql2 = "";
                            Funcoes.glSql2 += " Data: " + fTbl.Field<DateTime>("Data").ToString("dd/MM/yyyy") + " Título: " + fTbl.Field<string>("Titulo") + Environment.NewLine;
                            if (fTblDados.Field<int>("BoletimCaixaImprimirRazaoSocial") == 1) Funcoes.glSql2 += " Cliente: " + fTbl.Field<string>("RazaoSocial") + Environment.NewLine;
                            else Funcoes.glSql2 += " Cliente: " + fTbl.Field<string>("Nome") + Environment.NewLine;
                            Funcoes.glSql2 += " Valor Nota: " + fTbl.Field<double>("ValorMovto").ToString("0.00");
                            Funcoes.glSql2 += " / Valor Título: " + fTbl.Field<double>("ValorTit").ToString("0.00");

                            MessageBox.Show(Funcoes.glSql2, "Conferência entre Movimento e Título", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    // The early returns above leave the button state as it was; this re-enable
                    // only happens on the full path.
                    cmdGerar.Enabled = true;
                }
            }
        }



        /// <summary>
        /// Unless in consultation mode, first rebuilds calculated rows with BoletimCalculos, then
        /// loads the three grids and the totals. The shared WHERE fragment filters by date, filial,
        /// tipo and non-zero value, and adds the ECF, terminal or agrupador filter only for a
        /// positive code.
        /// </summary>
        private void Atualiza()
        {
            // Consulta :
            if (fConsulta == 0)
            {
                // Any mode other than 0 passes the code to BoletimCalculos as terminal with ECF
                // "0".
                if (cmbECFTerm.SelectedIndex == 0) BoletimCalculos(ucData.GetData(), Funcoes.CInt(txtFilial.Text).ToString(), cmbTipo.Text, Funcoes.CInt(txtECF.Text).ToString(), "0");
                else BoletimCalculos(ucData.GetData(), Funcoes.CInt(txtFilial.Text).ToString(), cmbTipo.Text, "0", Funcoes.CInt(txtECF.Text).ToString());
            }

            string condSql = " WHERE BoletimCaixa.Valor <> 0 AND BoletimCaixa.Data = " + Funcoes.DataPesquisa(ucData.GetData()) + " AND BoletimCaixa.Filial = " + Funcoes.CInt(txtFilial.Text) + " AND BoletimCaixa.Tipo = '" + cmbTipo.Text + "'";
            if (Funcoes.CInt(txtECF.Text) > 0)
            {
                if (cmbECFTerm.SelectedIndex == 0) condSql += " AND BoletimCaixa.ECF = " + Funcoes.CInt(txtECF.Text);
                if (cmbECFTerm.SelectedIndex == 1) condSql += " AND BoletimCaixa.Terminal = " + Funcoes.CInt(txtECF.Text);
                // Agrupador mode prepends an INNER JOIN to the fragment; this works because
                // condSql is placed right after "FROM BoletimCaixa" in every query below.
                if (cmbECFTerm.SelectedIndex == 2) condSql = " INNER JOIN PDVTerminal ON PDVTerminal.Codigo = BoletimCaixa.Terminal AND PDVTerminal.Agrupador = " + Funcoes.CInt(txtECF.Text) + condSql;
            }

            // Entradas
            Funcoes.glSql1 = "";
            // Informado, Controle, DataAlt and OperadorAlt feed the hidden grid columns read by
            // DeletarInformado and DadosLancamento.
            Funcoes.glSql1 += " SELECT Informado, Descricao, Valor, Controle, DataAlt, OperadorAlt FROM BoletimCaixa";
            Funcoes.glSql1 += condSql + " AND ES = 0 ORDER BY Descricao";
            AtualizarGridEntrada(Funcoes.glSql1);

            // Saídas
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT Informado, Descricao, Valor, Controle, DataAlt, OperadorAlt FROM BoletimCaixa";
            Funcoes.glSql1 += condSql + " AND ES = 1 ORDER BY Descricao";
            AtualizarGridSaida(Funcoes.glSql1);

            // Outros
            Funcoes.glSql1 = "";
            // The Outros grid has no DataAlt or OperadorAlt columns, so neither is selected.
            Funcoes.glSql1 += " SELECT Informado, Descricao, Valor, Controle FROM BoletimCaixa";
            Funcoes.glSql1 += condSql + " AND ES = 2 ORDER BY Descricao";
            AtualizarGridOutros(Funcoes.glSql1);

            // Totais
            Funcoes.glSql1 = "";
            // Totals come from one batch returning a single row; Outros (ES 2) is left out, so
            // lblResultado is entries minus exits, e.g. 1500 in and 400 out show 1,100.00.
            Funcoes.glSql1 += " DECLARE @Entrada MONEY = 0";
            Funcoes.glSql1 += " DECLARE @Saida MONEY = 0";

            Funcoes.glSql1 += " SELECT @Entrada = ISNULL(SUM(Valor), 0) FROM BoletimCaixa";
            Funcoes.glSql1 += condSql + " AND ES = 0;";

            Funcoes.glSql1 += " SELECT @Saida = ISNULL(SUM(Valor), 0) FROM BoletimCaixa";
            Funcoes.glSql1 += condSql + " AND ES = 1;";

            Funcoes.glSql1 += " SELECT @Entrada AS Entrada, @Saida AS Saida";

            fTbl.OpenService(Funcoes.glSql1, "#temp");
            if (!fTbl.EOF)
            {
                lblTotalEntrada.Text = fTbl.Field<double>("Entrada").ToString("#,###,##0.00");
                lblTotalSaida.Text = fTbl.Field<double>("Saida").ToString("#,###,##0.00");
                lblResultado.Text = (fTbl.Field<double>("Entrada") - fTbl.Field<double>("Saida")).ToString("#,###,##0.00");
            }
        }

        /// <summary>
        /// Deletes the calculated rows (Informado 2) of the scope and, when a BoletimCaixaCalculo
        /// table exists, inserts one row per CodOrigem holding the sum of linked stored values
        /// times Acao. Example: linked codes worth 500 with Acao 1 and 200 with Acao -1 give 300.
        /// </summary>
        private void BoletimCalculos(string byData, string byFilial, string byTipo, string byECF, string byTerminal = "0")
        {
            // Local recordset that shadows the configuration field of the same name; here it only
            // collects insert values.
            Recordset fTblDados = new Recordset();
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'BoletimCaixa', ' WHERE Informado = 2 AND Data = '" + Funcoes.DataPesquisa(byData) + "' AND Filial = " + byFilial + " AND ECF = " + byECF + " AND Tipo = ''" + byTipo + "'' AND Terminal = " + byTerminal + "', 1", "GERAL", Guid.NewGuid());

            // The sysObjects lookup confirms the table exists before it is queried; without it
            // only the deletion happens.
            fTbl.OpenService("SELECT * FROM dbo.sysObjects WHERE Name = 'BoletimCaixaCalculo'", "#temp");
            if (!fTbl.EOF)
            {
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT BoletimCaixaCalculo.CodOrigem, BoletimCaixaCad.ES, BoletimCaixaCad.Descricao, SUM(BoletimCaixa.Valor * BoletimCaixaCalculo.Acao) AS Valor";
                Funcoes.glSql1 += " FROM BoletimCaixaCad";
                Funcoes.glSql1 += " INNER JOIN BoletimCaixaCalculo ON BoletimCaixaCad.Codigo = BoletimCaixaCalculo.CodOrigem";
                Funcoes.glSql1 += " INNER JOIN BoletimCaixa ON BoletimCaixa.Codigo = BoletimCaixaCalculo.CodVinculo";
                // The sum is filtered by date, filial and tipo only, not by ECF or terminal, while
                // each inserted row carries the scope's ECF and terminal.
                Funcoes.glSql1 += " WHERE Data = " + Funcoes.DataPesquisa(byData) + " AND Filial = " + byFilial + " AND BoletimCaixa.Tipo = '" + byTipo + "'";
                Funcoes.glSql1 += " GROUP BY BoletimCaixaCalculo.CodOrigem, BoletimCaixaCad.ES, BoletimCaixaCad.Descricao";
                Funcoes.glSql1 += " ORDER BY BoletimCaixaCad.Descricao";
                fTbl.OpenService(Funcoes.glSql1, "#temp");
                if (!fTbl.EOF)
                {
                    do
                    {
                        fTblDados.Clear();

                        fTblDados.Add("Data", byData, false);
                        fTblDados.Add("Filial", byFilial, false);
                        fTblDados.Add("ECF", byECF, false);
                        fTblDados.Add("Terminal", byTerminal, false);
                        fTblDados.Add("Codigo", fTbl.Field<int>("CodOrigem"));
                        fTblDados.Add("Descricao", fTbl.Field<string>("Descricao"), false);
                        fTblDados.Add("Valor", fTbl.Field<double>("Valor"));
                        fTblDados.Add("ES", fTbl.Field<int>("ES"));
                        fTblDados.Add("Tipo", byTipo, false);
                        // Informado 2 marks the row as calculated, which the deletion at the start
                        // of the next call removes again.
                        fTblDados.Add("Informado", 2);
                        Funcoes.glCommander.AtribuirDataOperador(fTblDados);
                        fTblDados.Add("Controle", "@Controle", false);

                        Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + fTblDados.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        fTbl.MoveNext();
                    } while (!fTbl.EOF);
                }
            }
        }

        /// <summary>
        /// Sums LMCMovimento.TotalItem with Tipo 50 for the date on screen, without a filial
        /// filter; ISNULL makes an empty day return 0.
        /// </summary>
        private double LMCTotalVendas()
        {
            fTbl.OpenService("SELECT ISNULL(SUM(TotalItem), 0) AS Valor FROM LMC0001..LMCMovimento WHERE Tipo = 50 AND Data = " + Funcoes.DataPesquisa(ucData.GetData()), "#temp");
            if (!fTbl.EOF) return fTbl.Field<double>("Valor");
            else return 0;
        }

        /// <summary>
        /// Regenerates the generated rows (Informado 0) for one date, filial, tipo and ECF or
        /// terminal: deletes them, writes the carried-forward balance unless the tipo is CONTAB,
        /// then runs every active BoletimCaixaCad command of the tipo with scope filters appended
        /// and stores its first column. Returns the scope's entries minus exits after the run;
        /// byAgrupador switches the balance lookup to the terminals of an agrupador.
        /// </summary>
        private double IncluiBoletimCaixa(string byData, int byFilial, string byTipo, string byECF, string byTerminal, string byOrigem = "", byte byAgrupador = 0, string byBase = "")
        {
            string fCampoData = "";
            if (fTblDados.Field<int>("BoletimDataGerar") == 1) fCampoData = "DataPedido "; else fCampoData = "Data ";

            // An empty terminal becomes "0" so the comparisons built below stay well formed;
            // byBase falls back to "CUPOM".
            if (byTerminal == "") byTerminal = "0";
            if (byBase == "") byBase = "CUPOM";

            Recordset fTbl = new Recordset();
            Recordset fTblSQL = new Recordset();
            double fSaldoInicial = 0;
            double fSaidaInicial = 0;

            // Deletar Registros de Boletim não informados do dia
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'BoletimCaixa', ' WHERE Informado = 0 AND Data = '" + Funcoes.DataPesquisa(byData) + "' AND Filial = " + byFilial + " AND ECF = " + byECF + " AND Tipo = ''" + byTipo + "'' AND Terminal = " + byTerminal + "', 1", "GERAL", Guid.NewGuid());

            // Inserir Saldo Inicial
            if (byTipo != "CONTAB")
            {
                // Deletar Saldo Inicial
                if (byAgrupador > 0)
                {
                    // Agrupador mode removes the balance rows of all its terminals and looks for
                    // the latest earlier date with rows on any of them.
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'BoletimCaixa', ' WHERE Codigo = 0 AND Descricao = ' SALDO ANTERIOR' AND Informado = 0 AND Data = '" + Funcoes.DataPesquisa(byData) + "' AND Filial = " + byFilial + " AND Tipo = ''" + byTipo + "'' AND Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupador = " + byAgrupador + ")', 1", "GERAL", Guid.NewGuid());
                    fTbl.OpenService("SELECT MAX(BoletimCaixa.Data) AS Data FROM BoletimCaixa INNER JOIN PDVTerminal ON PDVTerminal.Codigo = BoletimCaixa.Terminal AND PDVTerminal.Agrupador = " + byAgrupador + " AND BoletimCaixa.Filial = " + byFilial + " AND BoletimCaixa.Tipo = '" + byTipo + "' AND BoletimCaixa.Data < " + Funcoes.DataPesquisa(byData), "BoletimCaixa");
                }
                else
                {
                    // Otherwise, the latest earlier date with rows for the exact ECF and terminal
                    // of the scope.
                    fTbl.OpenService("SELECT MAX(Data) AS Data FROM BoletimCaixa WHERE Filial = " + byFilial + " AND ECF = " + byECF + " AND Tipo = '" + byTipo + "' AND Data < " + Funcoes.DataPesquisa(byData) + " AND Terminal = " + byTerminal, "BoletimCaixa");
                }

                if (!fTbl.EOF)
                {
                    // MAX over no rows returns NULL, which fails IsDate, so no balance is written
                    // when there is no earlier day.
                    if (Funcoes.IsDate(fTbl.Field<string>("Data")))
                    {
                        string fData = fTbl.Field<string>("Data");

                        Funcoes.glSql1 = "";
                        // Entries of that earlier day include its own " SALDO ANTERIOR" row
                        // (Codigo 0, ES 0), so the balance accumulates from day to day.
                        Funcoes.glSql1 += " SELECT SUM(Valor) AS Valor FROM BoletimCaixa WHERE ES = 0 AND Data = " + Funcoes.DataPesquisa(fData) + " AND Filial = " + byFilial + " AND BoletimCaixa.Tipo = '" + byTipo + "'";
                        if (byAgrupador > 0)
                            Funcoes.glSql1 += " AND Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupado = " + byAgrupador + ")";
                        else
                        {
                            if (Funcoes.CInt(byECF) > 0) Funcoes.glSql1 += " AND ECF = " + byECF;
                            if (Funcoes.CInt(byTerminal) > 0) Funcoes.glSql1 += " AND Terminal = " + byTerminal;
                        }
                        fTbl.OpenService(Funcoes.glSql1, "BoletimCaixa");
                        fSaldoInicial = fTbl.Field<double>("Valor");

                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 += " SELECT SUM(Valor) AS Valor FROM BoletimCaixa WHERE ES = 1 AND Data = " + Funcoes.DataPesquisa(fData) + " AND Filial = " + byFilial + " AND BoletimCaixa.Tipo = '" + byTipo + "'";
                        if (byAgrupador > 0)
                            Funcoes.glSql1 += " AND Terminal IN (SELECT Codigo FROM PDVTerminal WHERE Agrupado = " + byAgrupador + ")";
                        else
                        {
                            if (Funcoes.CInt(byECF) > 0) Funcoes.glSql1 += " AND ECF = " + byECF;
                            if (Funcoes.CInt(byTerminal) > 0) Funcoes.glSql1 += " AND Terminal = " + byTerminal;
                        }
                        fTbl.OpenService(Funcoes.glSql1, "BoletimCaixa");
                        fSaidaInicial = fTbl.Field<double>("Valor");

                        // Only a positive difference is carried: earlier entries 1000 and exits
                        // 700 write a balance of 300 as an ES 0 row; if exits are equal or higher
                        // nothing is written. The leading space in the description matches the
                        // deletion filter of agrupador mode.
                        if (fSaldoInicial > fSaidaInicial)
                        {
                            fTblSQL.Clear();
                            fTblSQL.Add("Data", Funcoes.CDate(byData));
                            fTblSQL.Add("Filial", byFilial);
                            fTblSQL.Add("ECF", byECF, false);
                            fTblSQL.Add("Terminal", byTerminal, false);
                            fTblSQL.Add("Codigo", 0);
                            fTblSQL.Add("Descricao", " SALDO ANTERIOR", false);
                            fTblSQL.Add("Valor", fSaldoInicial - fSaidaInicial);
                            fTblSQL.Add("ES", 0);
                            fTblSQL.Add("Tipo", byTipo, false);
                            Funcoes.glCommander.AtribuirDataOperador(fTblSQL);
                            fTblSQL.Add("Controle", "@Controle", false);

                            Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + fTblSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        }
                    }
                }
            }

            // Incluir Dados Boletim
            Recordset fTblBoleti = new Recordset();
            // Templates of the tipo in Codigo order; with none the method returns 0 right after
            // the deletion and balance steps.
            fTblBoleti.OpenService("SELECT * FROM BoletimCaixaCad WHERE Inativo = 0 AND Tipo = '" + byTipo + "' ORDER BY Codigo", "BoletimCaixaCad");
            if (fTblBoleti.EOF) return 0;

            bool fEntrouF = false;
            bool fEntrouSF = false;

            do
            {
                // Templates with an empty ComandoSQL are skipped. Every stored command must end in
                // a WHERE clause because each filter is appended with " AND", and the first column
                // of its result is read as the value.
                if (Strings.Len(fTblBoleti.Field<string>("ComandoSQL").Trim()) > 0)
                {
                    Funcoes.glSql1 = "";

                    fEntrouF = false;
                    fEntrouSF = false;

                    // Cartão
                    if (!fEntrouF && fTblBoleti.Field<string>("ComandoSQL").IndexOf("FROM CRP0001.DBO.TITULO") > 0)
                    {
                        // fEntrouSF marks title commands for the other-filial pass at the end of
                        // this iteration.
                        fEntrouSF = true;
                        Funcoes.glSql1 = fTblBoleti.Field<string>("ComandoSQL") + " AND TituloParcelas.Data = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0)
                        {
                            Funcoes.glSql1 += " AND Titulo.Filial = " + byFilial;
                            if (fTblDados.Field<int>("BoletimCaixaBuscarPorFilialTitulo") == 0)
                                Funcoes.glSql1 += " AND (FilialOrigem = 0 OR FilialOrigem = " + byFilial + ")";
                        }
                        if (Funcoes.CInt(byECF) > 0)
                        {
                            // BoletimCaixaNaoIncluirECFZero 1 restricts parcels to the exact ECF;
                            // otherwise parcels with ECF 0 or NULL count too.
                            if (fTblDados.Field<int>("BoletimCaixaNaoIncluirECFZero") == 1) Funcoes.glSql1 += " AND TituloParcelas.ECF = " + byECF;
                            else Funcoes.glSql1 += " AND (TituloParcelas.ECF = 0 OR TituloParcelas.ECF IS NULL OR TituloParcelas.ECF = " + byECF + ")";
                        }

                        // For CONTAB the terminal filter is always added, terminal 0 included;
                        // other tipos filter only on a positive terminal.
                        if (byTipo == "CONTAB") Funcoes.glSql1 += " AND TituloParcelas.Terminal = " + byTerminal;
                        else { if (Funcoes.CInt(byTerminal) > 0) Funcoes.glSql1 += " AND TituloParcelas.Terminal = " + byTerminal; }

                        fEntrouF = true;
                    }

                    // Cheque
                    if (!fEntrouF && fTblBoleti.Field<string>("ComandoSQL").IndexOf("FROM CRP0001.DBO.CHEQUES") > 0)
                    {
                        // Cheque commands are dated by Cheques.Data and filtered on the cheque's
                        // own filial.
                        Funcoes.glSql1 = fTblBoleti.Field<string>("ComandoSQL") + " AND Cheques.Data = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0) Funcoes.glSql1 += " AND Cheques.Filial = " + byFilial;
                        if (Funcoes.CInt(byECF) > 0) Funcoes.glSql1 += " AND ECF = " + byECF;
                        if (byTipo == "CONTAB") Funcoes.glSql1 += " AND Terminal = " + byTerminal; else if (Funcoes.CInt(byTerminal) > 0) Funcoes.glSql1 += " AND Terminal = " + byTerminal;
                        fEntrouF = true;
                    }

                    // FR
                    if (!fEntrouF && fTblBoleti.Field<string>("ComandoSQL").IndexOf("FROM NOTASAIDAPARCELA") > 0)
                    {
                        // NotaSaidaParcela commands are dated by the parcel date and filtered on
                        // the filial of the joined Movimento.
                        Funcoes.glSql1 = fTblBoleti.Field<string>("ComandoSQL") + " AND NotaSaidaParcela.Data = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0) Funcoes.glSql1 += " AND Movimento.Filial = " + byFilial;
                        if (Funcoes.CInt(byECF) > 0)
                        {
                            if (fTblDados.Field<int>("BoletimCaixaNaoIncluirECFZero") == 1) Funcoes.glSql1 += " AND ECF = " + byECF;
                            else Funcoes.glSql1 += " AND (ECF = 0 OR ECF = " + byECF + ")";
                        }

                        if (byTipo == "CONTAB") Funcoes.glSql1 += " AND Terminal = " + byTerminal; else { if (Funcoes.CInt(byTerminal) > 0) Funcoes.glSql1 += " AND Terminal = " + byTerminal; }

                        fEntrouF = true;
                    }

                    // Vale
                    if (!fEntrouF && fTblBoleti.Field<string>("ComandoSQL").IndexOf("FROM VALETROCO") > 0)
                    {
                        Funcoes.glSql1 = fTblBoleti.Field<string>("ComandoSQL") + " AND ValeTroco.Data = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0) Funcoes.glSql1 += " AND ValeTroco.Filial = " + byFilial;
                        // In ECF mode, vales with Caixa 0 are counted alongside the chosen one.
                        if (Funcoes.CInt(byECF) > 0) Funcoes.glSql1 += " AND (ValeTroco.Caixa = 0 OR ValeTroco.Caixa = " + byECF + ")";
                        if (byTipo == "CONTAB") Funcoes.glSql1 += " AND ValeTroco.Terminal = " + byTerminal; else { if (Funcoes.CInt(byTerminal) > 0) Funcoes.glSql1 += " AND ValeTroco.Terminal = " + byTerminal; }
                        fEntrouF = true;
                    }

                    // PDV
                    if (!fEntrouF && fTblBoleti.Field<string>("ComandoSQL").IndexOf("FROM MOVIMENTO") > 0)
                    {
                        // Movimento commands exclude ECFStatus 11 and use the date column chosen
                        // by BoletimDataGerar.
                        Funcoes.glSql1 = fTblBoleti.Field<string>("ComandoSQL") + " AND ECFStatus <> 11 AND Movimento." + fCampoData + " = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0) Funcoes.glSql1 += " AND Movimento.Filial = " + byFilial;
                        if (Funcoes.CInt(byECF) > 0) Funcoes.glSql1 += " AND Movimento.ECF = " + byECF;
                        if (Funcoes.CInt(byTerminal) > 0) Funcoes.glSql1 += " AND Terminal = " + byTerminal;

                        Funcoes.glSql1 += Funcoes.glSql1.Replace("FROM MOVIMENTO ", "FROM GERAL..MOVIMENTO AS MOVIMENTO ");

                        fEntrouF = true;
                    }

                    // Commands matching none of the known sources get a plain Data filter plus
                    // Movimento filial and ECF filters.
                    if (!fEntrouF)
                    {
                        Funcoes.glSql1 = fTblBoleti.Field<string>("ComandoSQL") + " AND Data = " + Funcoes.DataPesquisa(byData);
                        if (byFilial > 0) Funcoes.glSql1 += " AND Movimento.Filial = " + byFilial;
                        if (Funcoes.CInt(byECF) > 0) Funcoes.glSql1 += " AND Movimento.ECF = " + byECF;
                        if (Funcoes.CInt(byTerminal) > 0) Funcoes.glSql1 += " AND Terminal = " + byTerminal;

                        fEntrouF = true;
                    }

                    // A failing command shows the error and rethrows, so the run stops at the
                    // first bad template and later templates are not processed.
                    try { fTbl.OpenService(Funcoes.glSql1, "#temp"); }
                    catch (Exception e)
                    {
                        MessageBox.Show("Comando SQL inválido para: " + Environment.NewLine + e.Message, "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        throw;
                    }

                    if (!fTbl.EOF)
                    {
                        // Only positive values are stored. An existing generated row with the same
                        // description, date, filial, ECF, tipo, ES and terminal gets the value
                        // added, so templates sharing a Descricao sum into one row: 40 and 60 give
                        // 100.
                        if (fTbl.Field<double>(0) > 0)
                        {
                            string where = " WHERE Descricao = '" + fTblBoleti.Field<string>("Descricao") + "' AND Informado = 0 AND Data = " + Funcoes.DataPesquisa(byData) + " AND Filial = " + byFilial + " AND ECF = " + byECF + " AND Tipo = '" + fTblBoleti.Field<string>("Tipo") + "' AND ES = " + fTblBoleti.Field<string>("ES") + " AND Terminal = " + byTerminal;
                            Recordset fTbl1 = new Recordset();
                            fTbl1.OpenService("SELECT * FROM BoletimCaixa " + where, "BoletimCaixa");
                            if (fTbl1.EOF)
                            {
                                fTblSQL.Clear();
                                fTblSQL.Add("Data", Funcoes.CDate(byData));
                                fTblSQL.Add("Filial", byFilial);
                                fTblSQL.Add("ECF", byECF, false);
                                fTblSQL.Add("Terminal", byTerminal, false);
                                fTblSQL.Add("Codigo", fTblBoleti.Field<int>("Codigo"));
                                fTblSQL.Add("Descricao", fTblBoleti.Field<string>("Descricao"), false);
                                fTblSQL.Add("Valor", fTbl.Field<double>(0));
                                fTblSQL.Add("ES", fTblBoleti.Field<int>("ES"));
                                fTblSQL.Add("Tipo", fTblBoleti.Field<string>("Tipo"), false);
                                Funcoes.glCommander.AtribuirDataOperador(fTblSQL);
                                fTblSQL.Add("Controle", "@Controle", false);

                                Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + fTblSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                            }
                            else
                            {
                                fTblSQL.Clear();
                                fTblSQL.Add("Valor", fTbl1.Field<double>("Valor") + fTbl.Field<double>(0));
                                Funcoes.glCommander.AtribuirDataOperador(fTblSQL);
                                Funcoes.ExecuteService("UPDATE BoletimCaixa " + fTblSQL.Update(false) + where, "GERAL", Guid.NewGuid());
                            }
                        }
                    }


                    // Other-filial pass for title commands: titles of other filiais that originate
                    // here are stored as a separate row under "Descricao - Outras Filiais", cut to
                    // 50 characters; any non-zero total, negative included, is inserted without a
                    // merge lookup.
                    if (fTblDados.Field<int>("BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais") == 0)
                    {
                        if (fEntrouSF)
                        {
                            Funcoes.glSql1 = fTblBoleti.Field<string>("ComandoSQL") + " AND TituloParcelas.Data = " + Funcoes.DataPesquisa(byData);
                            if (byFilial > 0)
                            {
                                // With filial 0 neither filial condition is added, so this pass
                                // sums the same titles as the main query.
                                Funcoes.glSql1 += " AND Titulo.Filial <> " + byFilial;
                                if (fTblDados.Field<int>("BoletimCaixaBuscarPorFilialTitulo") == 0)
                                    Funcoes.glSql1 += " AND FilialOrigem = " + byFilial;
                            }
                            if (Funcoes.CInt(byECF) > 0)
                            {
                                if (fTblDados.Field<int>("BoletimCaixaNaoIncluirECFZero") == 1) Funcoes.glSql1 += " AND TituloParcelas.ECF = " + byECF;
                                else Funcoes.glSql1 += " AND (TituloParcelas.ECF = 0 OR TituloParcelas.ECF IS NULL OR TituloParcelas.ECF = " + byECF + ")";
                            }
                            if (byTipo == "CONTAB") Funcoes.glSql1 += " AND TituloParcelas.Terminal = " + byTerminal;
                            else { if (Funcoes.CInt(byTerminal) > 0) Funcoes.glSql1 += " AND TituloParcelas.Terminal = " + byTerminal; }

                            try { fTbl.OpenService(Funcoes.glSql1, "#temp"); }
                            catch (Exception e)
                            {
                                MessageBox.Show("Comando SQL inválido para: " + Environment.NewLine + e.Message, "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                throw;
                            }

                            if (!fTbl.EOF)
                            {
                                if (fTbl.Field<double>(0) != 0)
                                {
                                    fTblSQL.Clear();
                                    fTblSQL.Add("Data", Funcoes.CDate(byData));
                                    fTblSQL.Add("Filial", byFilial);
                                    fTblSQL.Add("ECF", byECF, false);
                                    fTblSQL.Add("Terminal", byTerminal, false);
                                    fTblSQL.Add("Codigo", fTblBoleti.Field<int>("Codigo"));

                                    if ((fTblBoleti.Field<string>("Descricao") + " - Outras Filiais").Length > 50) fTblSQL.Add("Descricao", (fTblBoleti.Field<string>("Descricao") + " - Outras Filiais").Substring(0, 50), false);
                                    else fTblSQL.Add("Descricao", fTblBoleti.Field<string>("Descricao") + " - Outras Filiais", false);

                                    fTblSQL.Add("Valor", fTbl.Field<double>(0));
                                    fTblSQL.Add("ES", fTblBoleti.Field<int>("ES"));
                                    fTblSQL.Add("Tipo", fTblBoleti.Field<string>("Tipo"), false);
                                    Funcoes.glCommander.AtribuirDataOperador(fTblSQL);
                                    fTblSQL.Add("Controle", "@Controle", false);

                                    Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + fTblSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                                }
                            }
                        }
                    }
                }
                fTblBoleti.MoveNext();
            } while (!fTblBoleti.EOF);

            // Entries and exits of the scope after regeneration; ISNULL makes an empty day 0, and
            // ECF or terminal filters apply only for positive codes.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT ISNULL(SUM(Valor), 0) AS Valor";
            Funcoes.glSql1 += " FROM BoletimCaixa";
            Funcoes.glSql1 += " WHERE ES = 0 AND Data = " + Funcoes.DataPesquisa(byData) + " AND Filial = " + byFilial + " AND BoletimCaixa.Tipo = '" + byTipo + "'";
            if (Funcoes.CInt(byECF) > 0) Funcoes.glSql1 += " AND ECF = " + byECF;
            if (Funcoes.CInt(byTerminal) > 0) Funcoes.glSql1 += " AND Terminal = " + byTerminal;
            fTbl.OpenService(Funcoes.glSql1, "BoletimCaixa");
            fSaldoInicial = fTbl.Field<double>("Valor");

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT ISNULL(SUM(Valor), 0) AS Valor";
            Funcoes.glSql1 += " FROM BoletimCaixa";
            Funcoes.glSql1 += " WHERE ES = 1 AND Data = " + Funcoes.DataPesquisa(byData) + " AND Filial = " + byFilial + " AND BoletimCaixa.Tipo = '" + byTipo + "'";
            if (Funcoes.CInt(byECF) > 0) Funcoes.glSql1 += " AND ECF = " + byECF;
            if (Funcoes.CInt(byTerminal) > 0) Funcoes.glSql1 += " AND Terminal = " + byTerminal;
            fTbl.OpenService(Funcoes.glSql1, "BoletimCaixa");
            fSaidaInicial = fTbl.Field<double>("Valor");
            return fSaldoInicial - fSaidaInicial;
        }

        /// <summary>
        /// Clicking the tipo list clears the grids through Limpa so results of another tipo are not
        /// left on screen.
        /// </summary>
        private void CmbTipo_Click(object sender, EventArgs e)
        {
            Limpa();
        }

        private void TxtECF_TextChanged(object sender, EventArgs e)
        {
            Limpa();
        }

        /// <summary>
        /// A filial change also re-checks integration and button state through VerIntegracao.
        /// </summary>
        private void TxtFilial_TextChanged(object sender, EventArgs e)
        {
            Limpa();
            VerIntegracao();
        }

        /// <summary>
        /// Leaving the filial field with an unauthorised filial shows the message and puts the
        /// focus back on it.
        /// </summary>
        private void TxtFilial_LostFocus(object sender, EventArgs e)
        {
            if (!PermissaoFilialOperador(Funcoes.CInt(txtFilial.Text)))
            {
                MessageBox.Show("Operador não tem permissão para acessar a filial selecionada !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtFilial.Focus();
            }
        }

        /// <summary>
        /// An operator with no OperadorFilial rows may use any filial. Otherwise filial 0 is
        /// allowed only when no Filial code lies outside the operator's list, and a specific filial
        /// only when it is listed. Example: an operator with filiais 1 and 2 out of 1, 2 and 3 gets
        /// true for 2 and false for 0 and 3.
        /// </summary>
        private bool PermissaoFilialOperador(int byFilial)
        {
            Recordset fTbl = new Recordset();
            if (byFilial == 0)
            {
                fTbl.OpenService("SELECT Filial FROM OperadorFilial WHERE CodOperador = " + Funcoes.glOperCodigo, "OperadorFilial");
                if (fTbl.EOF) return true;
                fTbl.OpenService("SELECT Codigo FROM CRP0001..Filial WHERE Codigo NOT IN (SELECT Filial FROM OperadorFilial WHERE CodOperador = " + Funcoes.glOperCodigo + ")", "Filial");
                if (fTbl.EOF) return true;
            }
            else
            {
                fTbl.OpenService("SELECT Filial FROM OperadorFilial WHERE CodOperador = " + Funcoes.glOperCodigo, "OperadorFilial");
                if (fTbl.EOF) return true;
                fTbl.OpenService("SELECT Filial FROM OperadorFilial WHERE Filial = " + byFilial + " AND CodOperador = " + Funcoes.glOperCodigo, "OperadorFilial");
                if (!fTbl.EOF) return true;
            }
            return false;
        }

        private void UcData_LostFocus(object sender, EventArgs e)
        {
            Limpa();
            VerIntegracao();
        }

        /// <summary>
        /// Sets button availability for the current date and filial: both buttons on for the
        /// default filial or when BoletimCaixaPermitirFilialZero is 1; off, with the integration
        /// banner shown, when any row of that filial and date has NIntegracao &gt; 0; then
        /// BloqueiaCmdNovo_Atualizar applies operator rules. A blank date returns without change.
        /// </summary>
        private void VerIntegracao()
        {
            if (ucData.GetData() == "__/__/____") return;

            lblIntegrado.Visible = false;

            if (Funcoes.CInt(txtFilial.Text) == fFilialPadrao)
            {
                cmdGerar.Enabled = true;
                cmdNovo.Enabled = true;
            }
            else
            {
                if (fTblDados.Field<int>("BoletimCaixaPermitirFilialZero") == 1)
                {
                    cmdGerar.Enabled = true;
                    cmdNovo.Enabled = true;
                }
                else
                {
                    cmdGerar.Enabled = false;
                    cmdNovo.Enabled = false;
                }
            }

            fTbl.OpenService("SELECT * FROM BoletimCaixa WHERE Filial = " + Funcoes.CInt(txtFilial.Text) + " AND Data = " + Funcoes.DataPesquisa(ucData.GetData()) + " AND NIntegracao > 0", "BoletimCaixa");
            if (!fTbl.EOF)
            {
                cmdGerar.Enabled = false;
                cmdNovo.Enabled = false;
                lblIntegrado.Visible = true;
            }

            BloqueiaCmdNovo_Atualizar();

        }

        /// <summary>
        /// Unbinds the three grids and resets the totals to "0.00"; does nothing before the first
        /// activation has finished.
        /// </summary>
        private void Limpa()
        {
            if (!fAtivo) return;

            fGridEntrada.DataSource = null;
            fGridSaida.DataSource = null;
            fGridOutros.DataSource = null;

            lblTotalEntrada.Text = "0.00";
            lblTotalSaida.Text = "0.00";
            lblResultado.Text = "0.00";
        }

        /// <summary>
        /// F2 opens a new entry from any control; Up moves focus backwards with Shift+Tab except
        /// when the focus is on a TextBoxEx or ucData, where the key is left to the control.
        /// </summary>
        private void FrmBoletimCaixa_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
            if (fTecla == Keys.F2) NovoLancamento();

            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is PedidoLojas.Net.UserControls.ucData)
                {
                    // Não entra
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }
        }

        /// <summary>
        /// Casting the typed character works for Enter and Escape because their codes 13 and 27
        /// equal Keys.Return and Keys.Escape; Enter advances focus like Tab outside TextBoxEx and
        /// ucData, and Escape closes the form.
        /// </summary>
        private void FrmBoletimCaixa_KeyPress(object sender, KeyPressEventArgs e)
        {
            fTecla = (Keys)e.KeyChar;

            if (fTecla == Keys.Return)
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is PedidoLojas.Net.UserControls.ucData)
                {
                    // Não entra
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }

            if (fTecla == Keys.Escape) Close();
        }

        /// <summary>
        /// SetarTipoAcesso runs on every activation; the rest runs only the first time, guarded by
        /// fAtivo. It loads the operator tipo, fills cmbTipo and restores the last choice, reads
        /// configuration into fTblDados, creates the temporary table, sets the default filial, date
        /// and ECF/terminal, then applies permissions.
        /// </summary>
        private void FrmBoletimCaixa_Activated(object sender, EventArgs e)
        {
            Funcoes.SetarTipoAcesso("BoletimCaixa");
            if (fAtivo) return;

            //Seta parâmetros Operador
            if (Funcoes.glOperCodigo > 0)
            {
                fTbl.OpenService("SELECT BoletimCaixaTipo FROM Operador WHERE Codigo = " + Funcoes.glOperCodigo, "Operador");
                if (!fTbl.EOF) if (fTbl.Field<string>("BoletimCaixaTipo") != "") fTipoOperador = fTbl.Field<int>("BoletimCaixaTipo");
            }


            // The tipo list holds every distinct non-null Tipo of BoletimCaixaCad, sorted.
            cmbTipo.Items.Clear();
            fTbl.OpenService("SELECT DISTINCT Tipo FROM BoletimCaixaCad WHERE Tipo IS NOT NULL ORDER BY Tipo", "BoletimCaixaCad");
            do
            {
                cmbTipo.Items.Add(fTbl.Field<string>("Tipo"));
                fTbl.MoveNext();
            } while (!fTbl.EOF);
            cmbTipo.SelectedIndex = 0;

            Funcoes.CarregarUltimaSelecaoComboBox(cmbTipo, RegistryKeyPath, ComboBoxRegistryKey);

            cmbECFTerm.SelectedIndex = 0;

            // BUSCA PARÂMETROS A DEFINIR
            Funcoes.glSql1 = "";
            // Each flag is declared as '' and overwritten only when ConfigRelatorio has its key,
            // so an absent key reads as empty; the batch returns one row with every flag as a
            // column, which becomes fTblDados.
            Funcoes.glSql1 += " DECLARE @BoletimCaixaECFObrigatorio VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaCaixaUnificadoTodasFiliais VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @PedidoLojasOutraFilial VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaECF0 VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaBloquearAlteracoesEmDiasAnteriores VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaPermitirFilialZero VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaBuscarPorFilialTitulo VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimDataGerar VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaCondPgtoDinheiroPDV VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaNaoIncluirECFZero VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixachkConferirMovtoTitulo VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaImprimirRazaoSocial VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaBuscarCaixaConformeTerminalECF VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaMostrarDataAlt VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaSepararLancamentosParcela VARCHAR(1) = ''";
            Funcoes.glSql1 += " DECLARE @BoletimCaixaInserirCodigoConferencia VARCHAR(1) = ''";

            Funcoes.glSql1 += " SELECT @BoletimCaixaECFObrigatorio = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaECFObrigatorio'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaCaixaUnificadoTodasFiliais = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaCaixaUnificadoTodasFiliais'";
            Funcoes.glSql1 += " SELECT @PedidoLojasOutraFilial = Dado FROM ConfigRelatorio WHERE Chave = 'PedidoLojasOutraFilial'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaECF0 = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaECF0'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaBloquearAlteracoesEmDiasAnteriores = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaBloquearAlteracoesEmDiasAnteriores'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaPermitirFilialZero = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaPermitirFilialZero'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaBuscarPorFilialTitulo = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaBuscarPorFilialTitulo'";
            Funcoes.glSql1 += " SELECT @BoletimDataGerar = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimDataGerar'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaCondPgtoDinheiroPDV = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaCondPgtoDinheiroPDV'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaNaoIncluirECFZero = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaNaoIncluirECFZero'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais'";
            Funcoes.glSql1 += " SELECT @BoletimCaixachkConferirMovtoTitulo = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixachkConferirMovtoTitulo'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaImprimirRazaoSocial = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaImprimirRazaoSocial'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaBuscarCaixaConformeTerminalECF = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaBuscarCaixaConformeTerminalECF'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaMostrarDataAlt = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaMostrarDataAlt'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaSepararLancamentosParcela = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaSepararLancamentosParcela'";
            Funcoes.glSql1 += " SELECT @BoletimCaixaInserirCodigoConferencia = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixaInserirCodigoConferencia'";

            Funcoes.glSql1 += " SELECT @BoletimCaixaECFObrigatorio AS BoletimCaixaECFObrigatorio, @BoletimCaixaCaixaUnificadoTodasFiliais AS BoletimCaixaCaixaUnificadoTodasFiliais, @PedidoLojasOutraFilial AS PedidoLojasOutraFilial, @BoletimCaixaECF0 AS BoletimCaixaECF0, @BoletimCaixaBloquearAlteracoesEmDiasAnteriores AS BoletimCaixaBloquearAlteracoesEmDiasAnteriores, @BoletimCaixaPermitirFilialZero AS BoletimCaixaPermitirFilialZero, @BoletimCaixaBuscarPorFilialTitulo AS BoletimCaixaBuscarPorFilialTitulo, @BoletimCaixaNaoIncluirECFZero AS BoletimCaixaNaoIncluirECFZero, @BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais AS BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais, @BoletimCaixachkConferirMovtoTitulo AS BoletimCaixachkConferirMovtoTitulo, @BoletimCaixaImprimirRazaoSocial AS BoletimCaixaImprimirRazaoSocial, @BoletimCaixaBuscarCaixaConformeTerminalECF AS BoletimCaixaBuscarCaixaConformeTerminalECF, @BoletimDataGerar AS BoletimDataGerar, @BoletimCaixaMostrarDataAlt AS BoletimCaixaMostrarDataAlt, @BoletimCaixaSepararLancamentosParcela AS BoletimCaixaSepararLancamentosParcela, @BoletimCaixaInserirCodigoConferencia AS BoletimCaixaInserirCodigoConferencia";
            fTblDados.OpenService(Funcoes.glSql1, "#temp");

            // ID2 is declared as text when the HH:mm time is shown and as float otherwise,
            // matching what GravarDados writes into it.
            if (fTblDados.Field<int>("BoletimCaixaMostrarDataAlt") == 1)
                fTempImp = Funcoes.SelectTempID("(Auto Int Identity, Lancamento NVARCHAR(200), ESO Int, ECF int, Terminal int, Origem int, ID1 NVARCHAR(50), ID2 NVARCHAR(10), Bordero int, Pedido int, Nota int, Titulo float, Tipo int, Caixa int, NumVale int, Cliente nvarchar(200), Comentario nvarchar(2000), Entrada money, Saida money, Outros money, QtdeReg int)", true);
            else
                fTempImp = Funcoes.SelectTempID("(Auto Int Identity, Lancamento NVARCHAR(200), ESO Int, ECF int, Terminal int, Origem int, ID1 NVARCHAR(50), ID2 float, Bordero int, Pedido int, Nota int, Titulo float, Tipo int, Caixa int, NumVale int, Cliente nvarchar(200), Comentario nvarchar(2000), Entrada money, Saida money, Outros money, QtdeReg int)", true);
            fTempImp = "TEMPORARIO.." + fTempImp;

            // When ECF is not mandatory and an operator is logged in, the ECF/terminal filter is
            // locked; Liberar_Terminal_Bloqueado further down can re-enable txtECF.
            if (fTblDados.Field<int>("BoletimCaixaECFObrigatorio") == 0 && Funcoes.glOperCodigo != 0)
            {
                txtECF.Enabled = false;
                cmbECFTerm.Enabled = false;
            }
            // Unified cash over all filiais forces filial 0 and locks the filial field.
            if (fTblDados.Field<int>("BoletimCaixaCaixaUnificadoTodasFiliais") == 1)
            {
                txtFilial.Text = "0";
                fFilialPadrao = 0;
                fFilialNome = "";
                txtFilial.Enabled = false;
            }
            else
            {
                // The default filial is the company code, replaced by the terminal's filial when
                // PedidoLojasOutraFilial is 1, or when it is 2 and the operator has a filial set
                // in Operador.
                fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");

                // PedidoLojasOutraFilial 1 = Cadastro do Terminal
                if (fTblDados.Field<int>("PedidoLojasOutraFilial") == 1) fFilialPadrao = Funcoes.glTermFilial;
                // PedidoLojasOutraFilial 2 = Se operador tem filial no Cadastro
                if (fTblDados.Field<int>("PedidoLojasOutraFilial") == 2)
                {
                    fTbl.OpenService("SELECT Filial FROM Operador WHERE Codigo = " + Funcoes.glOperCodigo + " AND Filial > 0", "Operador");
                    if (!fTbl.EOF) fFilialPadrao = Funcoes.glTermFilial;
                }

                txtFilial.Text = fFilialPadrao.ToString();
                // Name and city feed the report header built by Gerar.
                fTbl.OpenService("SELECT Nome, Cidade FROM CRP0001..Filial WHERE Codigo = " + fFilialPadrao, "Operador");
                if (!fTbl.EOF) { fFilialNome = fTbl.Field<string>("Nome"); fFilialCidade = fTbl.Field<string>("Cidade"); }
            }

            // The date defaults to the day the form was created.
            ucData.SetData(fHoje.ToString("dd/MM/yyyy"));

            // BoletimCaixaECF0 forces ECF 0 and locks the filter; otherwise terminal mode with the
            // terminal's own code when BoletimCaixaBuscarCaixaConformeTerminalECF is 1, or the
            // last mode and code kept under the BoletimCaixa registry settings.
            if (fTblDados.Field<int>("BoletimCaixaECF0") == 1)
            {
                txtECF.Text = "0";
                cmbECFTerm.SelectedIndex = 0;
                txtECF.Enabled = false;
                cmbECFTerm.Enabled = false;
            }
            else
            {
                if (fTblDados.Field<int>("BoletimCaixaBuscarCaixaConformeTerminalECF") == 1)
                {
                    cmbECFTerm.SelectedIndex = 1;
                    txtECF.Text = Funcoes.glTerminalCodigo.ToString();
                }
                else
                {
                    cmbECFTerm.SelectedIndex = Funcoes.CInt(RegistryHelper.GetSetting("BoletimCaixa", "cmbEcfTerminal", "0"));
                    txtECF.Text = RegistryHelper.GetSetting("BoletimCaixa", "txtECF", "0");
                }
            }

            if (VerificaPermissao(fPermissaoUsuario.Liberar_Terminal_Bloqueado, "BoletimCaixa", Funcoes.glOperCodigo)) txtECF.Enabled = true;

            BloqueiaCmdNovo_Atualizar();
            // Set last so the events raised by the setup above did not clear the grids.
            fAtivo = true;
            ucData.Focus();
        }

        /// <summary>
        /// Mostly disables buttons, except when no operator code is set, where it enables both.
        /// Position 0 of the access string being "1" disables Novo; Bloquear_Atualizar disables
        /// both; for a logged operator, blocked past days disable both off today unless
        /// Atualizar_Dias_Anteriores is granted, and Bloquear_Lançamento_Dias_Anteriores disables
        /// Novo off today.
        /// </summary>
        private void BloqueiaCmdNovo_Atualizar()
        {
            if (Funcoes.glTipoAcesso.Substring(0, 1) == "1") cmdNovo.Enabled = false;

            if (VerificaPermissao(fPermissaoUsuario.Bloquear_Atualizar, "BoletimCaixa", Funcoes.glOperCodigo))
            {
                cmdGerar.Enabled = false;
                cmdNovo.Enabled = false;
            }
            else if (Funcoes.glOperCodigo != 0)
            {
                if (fTblDados.Field<int>("BoletimCaixaBloquearAlteracoesEmDiasAnteriores") == 1 && !VerificaPermissao(fPermissaoUsuario.Atualizar_Dias_Anteriores, "BoletimCaixa", Funcoes.glOperCodigo))
                {
                    if ((ucData.GetData() != fHoje.ToString("dd/MM/yyyy")))
                    {
                        cmdGerar.Enabled = false;
                        cmdNovo.Enabled = false;
                    }
                }

                // Bloqueia apenas a possibilidade de inserir novo lancamento, se não tiver a permissão de inserir em dias anteriores
                if (VerificaPermissao(fPermissaoUsuario.Bloquear_Lançamento_Dias_Anteriores, "BoletimCaixa", Funcoes.glOperCodigo))
                {
                    if ((ucData.GetData() != fHoje.ToString("dd/MM/yyyy")))
                    {
                        cmdNovo.Enabled = false;
                    }
                }
            }
            else
            {
                cmdGerar.Enabled = true;
                cmdNovo.Enabled = true;
            }
        }

        /// <summary>
        /// Passes the enum's integer value with the screen name and operator code to the shared
        /// permission check.
        /// </summary>
        private static bool VerificaPermissao(fPermissaoUsuario byPermissao, string byTela, int byOperador)
        {
            return Funcoes.VerificaPermissaoPublic((int)byPermissao, byTela, byOperador);
        }

        private void AtualizarGridEntrada(string bySQL)
        {
            ucGridEntrada.SetAtualizarGrid(bySQL, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid);
            lblTotalEntrada.Text = "0.00";
            double soma = 0;
            for (int i = 0; i < fGridEntrada.RowCount; i++)
            {
                soma += Convert.ToDouble(fGridEntrada.Rows[i].Cells["Valor"].Value.ToString());
            }
            lblTotalEntrada.Text = soma.ToString("#,##0.00");
            fGridEntrada.AutoResizeRows();
        }

        /// <summary>
        /// Same as the entry grid, for exits and the exit total.
        /// </summary>
        private void AtualizarGridSaida(string bySQL)
        {
            ucGridSaida.SetAtualizarGrid(bySQL, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid);
            lblTotalSaida.Text = "0.00";
            double soma = 0;
            for (int i = 0; i < fGridSaida.RowCount; i++)
            {
                soma += Convert.ToDouble(fGridSaida.Rows[i].Cells["Valor"].Value.ToString());
            }
            lblTotalSaida.Text = soma.ToString("#,##0.00");
            fGridSaida.AutoResizeRows();
        }

        /// <summary>
        /// The Outros grid has no total label, so it is only loaded and resized.
        /// </summary>
        private void AtualizarGridOutros(string bySQL)
        {
            ucGridOutros.SetAtualizarGrid(bySQL, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid);
            fGridOutros.AutoResizeRows();
        }

        /// <summary>
        /// Load runs before the first Activated: navigation bars are hidden and columns built here,
        /// and fAtivo false keeps Limpa inactive until the setup in Activated completes.
        /// </summary>
        private void FrmBoletimCaixa_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            ucGridEntrada.SetOcultarNavegacao();
            ucGridSaida.SetOcultarNavegacao();
            ucGridOutros.SetOcultarNavegacao();

            Funcoes.SetarTipoAcesso("BoletimCaixa");
            MontarGridOutros();
            MontarGridEntrada();
            MontarGridSaida();
        }

        /// <summary>
        /// Builds fixed bound columns; with AutoGenerateColumns false only these columns appear.
        /// Controle and Informado stay hidden but are read by name, and Valor uses "N" plus the
        /// company's CasasDecimais, so a value of 2 gives "N2".
        /// </summary>
        private void MontarGridOutros()
        {
            fGridOutros.Columns.Clear();

            fGridOutros.RowsDefaultCellStyle.BackColor = Color.White;
            fGridOutros.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGridOutros.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGridOutros.ForeColor = Color.Black;

            fGridOutros.AutoGenerateColumns = false;
            fGridOutros.AllowUserToAddRows = false;
            fGridOutros.AllowUserToDeleteRows = false;
            fGridOutros.AllowUserToResizeRows = false;
            fGridOutros.AllowUserToResizeColumns = true;
            fGridOutros.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGridOutros.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            fGridOutros.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Header color
            fGridOutros.TopLeftHeaderCell.Style.ForeColor = Color.Blue;

            // Line  selection
            fGridOutros.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGridOutros.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(15, 86, 130);

            fGridOutros.RowHeadersVisible = false;

            fGridOutros.MultiSelect = false;
            fGridOutros.Dock = DockStyle.Fill;

            // Fields
            fGridOutros.Columns.Add("Controle", "Controle");
            fGridOutros.Columns["Controle"].DataPropertyName = "Controle";
            fGridOutros.Columns["Controle"].Visible = false;

            fGridOutros.Columns.Add("Informado", "Informado");
            fGridOutros.Columns["Informado"].ReadOnly = true;
            fGridOutros.Columns["Informado"].DataPropertyName = "Informado";
            fGridOutros.Columns["Informado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridOutros.Columns["Informado"].Visible = false;

            fGridOutros.Columns.Add("Descricao", "Descrição");
            fGridOutros.Columns["Descricao"].ReadOnly = true;
            fGridOutros.Columns["Descricao"].DataPropertyName = "Descricao";
            fGridOutros.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridOutros.Columns["Descricao"].Width = 230;

            fGridOutros.Columns.Add("Valor", "Valor");
            fGridOutros.Columns["Valor"].ReadOnly = true;
            fGridOutros.Columns["Valor"].DataPropertyName = "Valor";
            fGridOutros.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridOutros.Columns["Valor"].Width = 80;
            fGridOutros.Columns["Valor"].DefaultCellStyle.Format = "N" + Funcoes.glTblEmp.Field<string>("CasasDecimais");
        }

        /// <summary>
        /// Same layout as the Outros grid plus hidden DataAlt and OperadorAlt columns, which
        /// DadosLancamento reads by name on double-click.
        /// </summary>
        private void MontarGridEntrada()
        {
            fGridEntrada.Columns.Clear();

            fGridEntrada.RowsDefaultCellStyle.BackColor = Color.White;
            fGridEntrada.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGridEntrada.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGridEntrada.ForeColor = Color.Black;

            fGridEntrada.AutoGenerateColumns = false;
            fGridEntrada.AllowUserToAddRows = false;
            fGridEntrada.AllowUserToDeleteRows = false;
            fGridEntrada.AllowUserToResizeRows = false;
            fGridEntrada.AllowUserToResizeColumns = true;
            fGridEntrada.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGridEntrada.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            fGridEntrada.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Header color
            fGridEntrada.TopLeftHeaderCell.Style.ForeColor = Color.Blue;

            // Line  selection
            fGridEntrada.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGridEntrada.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(15, 86, 130);

            fGridEntrada.RowHeadersVisible = false;

            fGridEntrada.MultiSelect = false;
            fGridEntrada.Dock = DockStyle.Fill;

            // Fields
            fGridEntrada.Columns.Add("Controle", "Controle");
            fGridEntrada.Columns["Controle"].DataPropertyName = "Controle";
            fGridEntrada.Columns["Controle"].Visible = false;

            fGridEntrada.Columns.Add("Informado", "Informado");
            fGridEntrada.Columns["Informado"].ReadOnly = true;
            fGridEntrada.Columns["Informado"].DataPropertyName = "Informado";
            fGridEntrada.Columns["Informado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridEntrada.Columns["Informado"].Visible = false;

            fGridEntrada.Columns.Add("Descricao", "Descrição");
            fGridEntrada.Columns["Descricao"].ReadOnly = true;
            fGridEntrada.Columns["Descricao"].DataPropertyName = "Descricao";
            fGridEntrada.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridEntrada.Columns["Descricao"].Width = 230;

            fGridEntrada.Columns.Add("Valor", "Valor");
            fGridEntrada.Columns["Valor"].ReadOnly = true;
            fGridEntrada.Columns["Valor"].DataPropertyName = "Valor";
            fGridEntrada.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridEntrada.Columns["Valor"].Width = 80;
            fGridEntrada.Columns["Valor"].DefaultCellStyle.Format = "N" + Funcoes.glTblEmp.Field<string>("CasasDecimais");

            fGridEntrada.Columns.Add("DataAlt", "DataAlt");
            fGridEntrada.Columns["DataAlt"].ReadOnly = true;
            fGridEntrada.Columns["DataAlt"].DataPropertyName = "DataAlt";
            fGridEntrada.Columns["DataAlt"].Visible = false;

            fGridEntrada.Columns.Add("OperadorAlt", "OperadorAlt");
            fGridEntrada.Columns["OperadorAlt"].ReadOnly = true;
            fGridEntrada.Columns["OperadorAlt"].DataPropertyName = "OperadorAlt";
            fGridEntrada.Columns["OperadorAlt"].Visible = false;
        }

        /// <summary>
        /// Mirror of the entry grid; DeletarInformado and DadosLancamento rely on the two grids
        /// sharing the same column names.
        /// </summary>
        private void MontarGridSaida()
        {
            fGridSaida.Columns.Clear();

            fGridSaida.RowsDefaultCellStyle.BackColor = Color.White;
            fGridSaida.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGridSaida.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGridSaida.ForeColor = Color.Black;

            fGridSaida.AutoGenerateColumns = false;
            fGridSaida.AllowUserToAddRows = false;
            fGridSaida.AllowUserToDeleteRows = false;
            fGridSaida.AllowUserToResizeRows = false;
            fGridSaida.AllowUserToResizeColumns = true;
            fGridSaida.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGridSaida.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            fGridSaida.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Header color
            fGridSaida.TopLeftHeaderCell.Style.ForeColor = Color.Blue;

            // Line  selection
            fGridSaida.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGridSaida.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(15, 86, 130);

            fGridSaida.RowHeadersVisible = false;

            fGridSaida.MultiSelect = false;
            fGridSaida.Dock = DockStyle.Fill;

            // Fields
            fGridSaida.Columns.Add("Controle", "Controle");
            fGridSaida.Columns["Controle"].DataPropertyName = "Controle";
            fGridSaida.Columns["Controle"].Visible = false;

            fGridSaida.Columns.Add("Informado", "Informado");
            fGridSaida.Columns["Informado"].ReadOnly = true;
            fGridSaida.Columns["Informado"].DataPropertyName = "Informado";
            fGridSaida.Columns["Informado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridSaida.Columns["Informado"].Visible = false;

            fGridSaida.Columns.Add("Descricao", "Descrição");
            fGridSaida.Columns["Descricao"].ReadOnly = true;
            fGridSaida.Columns["Descricao"].DataPropertyName = "Descricao";
            fGridSaida.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridSaida.Columns["Descricao"].Width = 230;

            fGridSaida.Columns.Add("Valor", "Valor");
            fGridSaida.Columns["Valor"].ReadOnly = true;
            fGridSaida.Columns["Valor"].DataPropertyName = "Valor";
            fGridSaida.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridSaida.Columns["Valor"].Width = 80;
            fGridSaida.Columns["Valor"].DefaultCellStyle.Format = "N" + Funcoes.glTblEmp.Field<string>("CasasDecimais");

            fGridSaida.Columns.Add("DataAlt", "DataAlt");
            fGridSaida.Columns["DataAlt"].ReadOnly = true;
            fGridSaida.Columns["DataAlt"].DataPropertyName = "DataAlt";
            fGridSaida.Columns["DataAlt"].Visible = false;

            fGridSaida.Columns.Add("OperadorAlt", "OperadorAlt");
            fGridSaida.Columns["OperadorAlt"].ReadOnly = true;
            fGridSaida.Columns["OperadorAlt"].DataPropertyName = "OperadorAlt";
            fGridSaida.Columns["OperadorAlt"].Visible = false;
        }

        /// <summary>
        /// Releases the designer components container before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: cmbECFTerm gets the items "Terminal:" and "Agrupador:", txtFilial and
        /// txtECF start at "0", KeyPreview is on, and the Load handler is wired here rather than in
        /// the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBoletimCaixa));
            groupBox1 = new GroupBox();
            cmbTipo = new ComboBox();
            txtECF = new TextBoxEx();
            txtFilial = new TextBoxEx();
            label16 = new Label();
            cmbECFTerm = new ComboBox();
            label5 = new Label();
            ucData = new ucData();
            label2 = new Label();
            cmdStyle = new Namtuk.MyCommandButtonNET();
            cmdGerar = new Namtuk.MyCommandButtonNET();
            cmdNovo = new Namtuk.MyCommandButtonNET();
            cmdConsultar = new Namtuk.MyCommandButtonNET();
            cmdConferencia = new Namtuk.MyCommandButtonNET();
            lblIntegrado = new Namtuk.MyCommandButtonNET();
            label1 = new Label();
            label3 = new Label();
            label4 = new Label();
            label6 = new Label();
            lblTotalEntrada = new Label();
            lblTotalSaida = new Label();
            label9 = new Label();
            lblResultado = new Label();
            label11 = new Label();
            ucGridSaida = new UcGrid();
            ucGridEntrada = new UcGrid();
            ucGridOutros = new UcGrid();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmbTipo);
            groupBox1.Controls.Add(txtECF);
            groupBox1.Controls.Add(txtFilial);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(cmbECFTerm);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(ucData);
            groupBox1.Controls.Add(label2);
            groupBox1.Location = new Point(14, 7);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(632, 61);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Filtros:";
            // 
            // cmbTipo
            // 
            cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.Location = new Point(499, 23);
            cmbTipo.Name = "cmbTipo";
            cmbTipo.Size = new Size(119, 23);
            cmbTipo.TabIndex = 10086;
            // 
            // txtECF
            // 
            txtECF.Aver = "FILIAL";
            txtECF.BackColor = Color.MistyRose;
            txtECF.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtECF.BackColorNormal = SystemColors.Window;
            txtECF.BackColorObrigatorio = Color.MistyRose;
            txtECF.Base = null;
            txtECF.CampoTela = "1";
            txtECF.CasasDecimais = 0;
            txtECF.DBCampo = "";
            txtECF.Existe = true;
            txtECF.ListaPesquisa = "";
            txtECF.Location = new Point(396, 23);
            txtECF.Mascara = "";
            txtECF.MinLength = 0;
            txtECF.Name = "txtECF";
            txtECF.Obrigatorio = true;
            txtECF.PermiteNegativo = false;
            txtECF.Service = null;
            txtECF.SimularEnter = true;
            txtECF.Size = new Size(37, 23);
            txtECF.Sql = "Select * from T Where Codigo = ?";
            txtECF.SQLite = false;
            txtECF.Tabela = null;
            txtECF.TabIndex = 10085;
            txtECF.Text = "0";
            txtECF.TextAlign = HorizontalAlignment.Right;
            txtECF.TipoCampo = (TextBoxEx.TipoCampoConstants)1;
            txtECF.txtNome = null;
            txtECF.ValorPadrao = "0";
            txtECF.Value = "0";
            // 
            // txtFilial
            // 
            txtFilial.Aver = "FILIAL";
            txtFilial.BackColor = Color.MistyRose;
            txtFilial.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtFilial.BackColorNormal = SystemColors.Window;
            txtFilial.BackColorObrigatorio = Color.MistyRose;
            txtFilial.Base = null;
            txtFilial.CampoTela = "1";
            txtFilial.CasasDecimais = 0;
            txtFilial.DBCampo = "";
            txtFilial.Existe = true;
            txtFilial.ListaPesquisa = "";
            txtFilial.Location = new Point(205, 22);
            txtFilial.Mascara = "";
            txtFilial.MinLength = 0;
            txtFilial.Name = "txtFilial";
            txtFilial.Obrigatorio = true;
            txtFilial.PermiteNegativo = false;
            txtFilial.Service = null;
            txtFilial.SimularEnter = true;
            txtFilial.Size = new Size(37, 23);
            txtFilial.Sql = "Select * from T Where Codigo = ?";
            txtFilial.SQLite = false;
            txtFilial.Tabela = null;
            txtFilial.TabIndex = 10083;
            txtFilial.Text = "0";
            txtFilial.TextAlign = HorizontalAlignment.Right;
            txtFilial.TipoCampo = (TextBoxEx.TipoCampoConstants)1;
            txtFilial.txtNome = null;
            txtFilial.ValorPadrao = "0";
            txtFilial.Value = "0";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(167, 27);
            label16.Name = "label16";
            label16.Size = new Size(34, 15);
            label16.TabIndex = 10084;
            label16.Text = "Filial:";
            // 
            // cmbECFTerm
            // 
            cmbECFTerm.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbECFTerm.FormattingEnabled = true;
            cmbECFTerm.Items.AddRange(new object[] { "Terminal:", "Agrupador:" });
            cmbECFTerm.Location = new Point(273, 23);
            cmbECFTerm.Name = "cmbECFTerm";
            cmbECFTerm.Size = new Size(119, 23);
            cmbECFTerm.TabIndex = 10082;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(460, 26);
            label5.Name = "label5";
            label5.Size = new Size(33, 15);
            label5.TabIndex = 10081;
            label5.Text = "Tipo:";
            // 
            // ucData
            // 
            ucData.AutoSize = true;
            ucData.Location = new Point(44, 23);
            ucData.Margin = new Padding(0);
            ucData.MaximumSize = new Size(178, 36);
            ucData.MinimumSize = new Size(178, 36);
            ucData.Name = "ucData";
            ucData.Size = new Size(178, 36);
            ucData.TabIndex = 10079;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(7, 27);
            label2.Name = "label2";
            label2.Size = new Size(34, 15);
            label2.TabIndex = 10080;
            label2.Text = "Data:";
            // 
            // cmdStyle
            // 
            cmdStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmdStyle.Appearance = (Namtuk.MyCommandButtonNET.ecAppearance)1;
            cmdStyle.BackColor = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDown = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorOver = Color.FromArgb(15, 86, 130);
            cmdStyle.BackgroundImageLayout = ImageLayout.None;
            cmdStyle.BorderColor = Color.Gray;
            cmdStyle.BorderDrawEvent = (Namtuk.MyCommandButtonNET.ecEvents)6;
            cmdStyle.Depth = 2;
            cmdStyle.DepthEvent = (Namtuk.MyCommandButtonNET.ecEvents)3;
            cmdStyle.DropDownPicture = null;
            cmdStyle.DropDownWidth = 18;
            cmdStyle.Enabled = false;
            cmdStyle.FlatAppearance.BorderColor = Color.Black;
            cmdStyle.FlatAppearance.BorderSize = 4;
            cmdStyle.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdStyle.ForeColor = Color.White;
            cmdStyle.ForeColorDisabled = Color.White;
            cmdStyle.ForeColorDown = Color.White;
            cmdStyle.ForeColorFocus = Color.White;
            cmdStyle.ForeColorOver = Color.White;
            cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdStyle.Image = null;
            cmdStyle.ImageAlign = ContentAlignment.TopCenter;
            cmdStyle.ImageDisabled = null;
            cmdStyle.ImageDown = null;
            cmdStyle.ImageEffect = (Namtuk.MyCommandButtonNET.ecImageEffect)0;
            cmdStyle.ImageFocus = null;
            cmdStyle.ImageOffset = new Point(0, 8);
            cmdStyle.ImageOver = null;
            cmdStyle.Location = new Point(315, 75);
            cmdStyle.Name = "cmdStyle";
            cmdStyle.Size = new Size(636, 63);
            cmdStyle.TabIndex = 10038;
            cmdStyle.TextAlign = ContentAlignment.BottomLeft;
            cmdStyle.TextEffect = (Namtuk.MyCommandButtonNET.ecTextEffect)0;
            cmdStyle.TextEffectSize = 1F;
            cmdStyle.TextFadeCycle = -1;
            cmdStyle.TextFadeSpeed = 10;
            cmdStyle.TextOffset = new Point(0, 0);
            cmdStyle.UseVisualStyleBackColor = false;
            // 
            // cmdGerar
            // 
            cmdGerar.Appearance = (Namtuk.MyCommandButtonNET.ecAppearance)1;
            cmdGerar.BackColor = Color.FromArgb(15, 86, 130);
            cmdGerar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdGerar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdGerar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdGerar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdGerar.BackgroundImageLayout = ImageLayout.None;
            cmdGerar.BorderColor = Color.Gray;
            cmdGerar.BorderDrawEvent = (Namtuk.MyCommandButtonNET.ecEvents)1;
            cmdGerar.Depth = 2;
            cmdGerar.DepthEvent = (Namtuk.MyCommandButtonNET.ecEvents)3;
            cmdGerar.DropDownPicture = null;
            cmdGerar.DropDownWidth = 18;
            cmdGerar.FlatAppearance.BorderColor = Color.Black;
            cmdGerar.FlatAppearance.BorderSize = 4;
            cmdGerar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdGerar.ForeColor = Color.White;
            cmdGerar.ForeColorDisabled = Color.Silver;
            cmdGerar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdGerar.ForeColorFocus = Color.White;
            cmdGerar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdGerar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdGerar.Image = (Image)resources.GetObject("cmdGerar.Image");
            cmdGerar.ImageAlign = ContentAlignment.TopCenter;
            cmdGerar.ImageDisabled = (Image)resources.GetObject("cmdGerar.ImageDisabled");
            cmdGerar.ImageDown = null;
            cmdGerar.ImageEffect = (Namtuk.MyCommandButtonNET.ecImageEffect)0;
            cmdGerar.ImageFocus = (Image)resources.GetObject("cmdGerar.ImageFocus");
            cmdGerar.ImageOffset = new Point(0, 8);
            cmdGerar.ImageOver = (Image)resources.GetObject("cmdGerar.ImageOver");
            cmdGerar.Location = new Point(0, 75);
            cmdGerar.Name = "cmdGerar";
            cmdGerar.Size = new Size(105, 63);
            cmdGerar.TabIndex = 10037;
            cmdGerar.Text = "Atualizar";
            cmdGerar.TextAlign = ContentAlignment.BottomCenter;
            cmdGerar.TextEffect = (Namtuk.MyCommandButtonNET.ecTextEffect)0;
            cmdGerar.TextEffectSize = 1F;
            cmdGerar.TextFadeCycle = -1;
            cmdGerar.TextFadeSpeed = 10;
            cmdGerar.TextOffset = new Point(0, 0);
            cmdGerar.UseVisualStyleBackColor = false;
            // 
            // cmdNovo
            // 
            cmdNovo.Appearance = (Namtuk.MyCommandButtonNET.ecAppearance)1;
            cmdNovo.BackColor = Color.FromArgb(15, 86, 130);
            cmdNovo.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdNovo.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdNovo.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdNovo.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdNovo.BackgroundImageLayout = ImageLayout.None;
            cmdNovo.BorderColor = Color.Gray;
            cmdNovo.BorderDrawEvent = (Namtuk.MyCommandButtonNET.ecEvents)1;
            cmdNovo.Depth = 2;
            cmdNovo.DepthEvent = (Namtuk.MyCommandButtonNET.ecEvents)3;
            cmdNovo.DropDownPicture = null;
            cmdNovo.DropDownWidth = 18;
            cmdNovo.FlatAppearance.BorderColor = Color.Black;
            cmdNovo.FlatAppearance.BorderSize = 4;
            cmdNovo.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdNovo.ForeColor = Color.White;
            cmdNovo.ForeColorDisabled = Color.Silver;
            cmdNovo.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdNovo.ForeColorFocus = Color.White;
            cmdNovo.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdNovo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdNovo.Image = (Image)resources.GetObject("cmdNovo.Image");
            cmdNovo.ImageAlign = ContentAlignment.TopCenter;
            cmdNovo.ImageDisabled = (Image)resources.GetObject("cmdNovo.ImageDisabled");
            cmdNovo.ImageDown = null;
            cmdNovo.ImageEffect = (Namtuk.MyCommandButtonNET.ecImageEffect)0;
            cmdNovo.ImageFocus = (Image)resources.GetObject("cmdNovo.ImageFocus");
            cmdNovo.ImageOffset = new Point(0, 8);
            cmdNovo.ImageOver = (Image)resources.GetObject("cmdNovo.ImageOver");
            cmdNovo.Location = new Point(210, 75);
            cmdNovo.Name = "cmdNovo";
            cmdNovo.Size = new Size(105, 63);
            cmdNovo.TabIndex = 10036;
            cmdNovo.Text = "Novo";
            cmdNovo.TextAlign = ContentAlignment.BottomCenter;
            cmdNovo.TextEffect = (Namtuk.MyCommandButtonNET.ecTextEffect)0;
            cmdNovo.TextEffectSize = 1F;
            cmdNovo.TextFadeCycle = -1;
            cmdNovo.TextFadeSpeed = 10;
            cmdNovo.TextOffset = new Point(0, 0);
            cmdNovo.UseVisualStyleBackColor = false;
            // 
            // cmdConsultar
            // 
            cmdConsultar.Appearance = (Namtuk.MyCommandButtonNET.ecAppearance)1;
            cmdConsultar.BackColor = Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdConsultar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdConsultar.BackgroundImageLayout = ImageLayout.None;
            cmdConsultar.BorderColor = Color.Gray;
            cmdConsultar.BorderDrawEvent = (Namtuk.MyCommandButtonNET.ecEvents)1;
            cmdConsultar.Depth = 2;
            cmdConsultar.DepthEvent = (Namtuk.MyCommandButtonNET.ecEvents)3;
            cmdConsultar.DropDownPicture = null;
            cmdConsultar.DropDownWidth = 18;
            cmdConsultar.FlatAppearance.BorderColor = Color.Black;
            cmdConsultar.FlatAppearance.BorderSize = 4;
            cmdConsultar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdConsultar.ForeColor = Color.White;
            cmdConsultar.ForeColorDisabled = Color.Silver;
            cmdConsultar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdConsultar.ForeColorFocus = Color.White;
            cmdConsultar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdConsultar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConsultar.Image = (Image)resources.GetObject("cmdConsultar.Image");
            cmdConsultar.ImageAlign = ContentAlignment.TopCenter;
            cmdConsultar.ImageDisabled = (Image)resources.GetObject("cmdConsultar.ImageDisabled");
            cmdConsultar.ImageDown = null;
            cmdConsultar.ImageEffect = (Namtuk.MyCommandButtonNET.ecImageEffect)0;
            cmdConsultar.ImageFocus = (Image)resources.GetObject("cmdConsultar.ImageFocus");
            cmdConsultar.ImageOffset = new Point(0, 8);
            cmdConsultar.ImageOver = (Image)resources.GetObject("cmdConsultar.ImageOver");
            cmdConsultar.Location = new Point(105, 75);
            cmdConsultar.Name = "cmdConsultar";
            cmdConsultar.Size = new Size(105, 63);
            cmdConsultar.TabIndex = 10035;
            cmdConsultar.Text = "Consultar";
            cmdConsultar.TextAlign = ContentAlignment.BottomCenter;
            cmdConsultar.TextEffect = (Namtuk.MyCommandButtonNET.ecTextEffect)0;
            cmdConsultar.TextEffectSize = 1F;
            cmdConsultar.TextFadeCycle = -1;
            cmdConsultar.TextFadeSpeed = 10;
            cmdConsultar.TextOffset = new Point(0, 0);
            cmdConsultar.UseVisualStyleBackColor = false;
            // 
            // cmdConferencia
            // 
            cmdConferencia.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdConferencia.Appearance = (Namtuk.MyCommandButtonNET.ecAppearance)1;
            cmdConferencia.BackColor = Color.FromArgb(15, 86, 130);
            cmdConferencia.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdConferencia.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdConferencia.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdConferencia.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdConferencia.BackgroundImageLayout = ImageLayout.None;
            cmdConferencia.BorderColor = Color.Gray;
            cmdConferencia.BorderDrawEvent = (Namtuk.MyCommandButtonNET.ecEvents)1;
            cmdConferencia.Depth = 2;
            cmdConferencia.DepthEvent = (Namtuk.MyCommandButtonNET.ecEvents)3;
            cmdConferencia.DropDownPicture = null;
            cmdConferencia.DropDownWidth = 18;
            cmdConferencia.FlatAppearance.BorderColor = Color.Black;
            cmdConferencia.FlatAppearance.BorderSize = 4;
            cmdConferencia.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdConferencia.ForeColor = Color.White;
            cmdConferencia.ForeColorDisabled = Color.Silver;
            cmdConferencia.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdConferencia.ForeColorFocus = Color.White;
            cmdConferencia.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdConferencia.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConferencia.Image = (Image)resources.GetObject("cmdConferencia.Image");
            cmdConferencia.ImageAlign = ContentAlignment.TopCenter;
            cmdConferencia.ImageDisabled = (Image)resources.GetObject("cmdConferencia.ImageDisabled");
            cmdConferencia.ImageDown = null;
            cmdConferencia.ImageEffect = (Namtuk.MyCommandButtonNET.ecImageEffect)0;
            cmdConferencia.ImageFocus = (Image)resources.GetObject("cmdConferencia.ImageFocus");
            cmdConferencia.ImageOffset = new Point(0, 8);
            cmdConferencia.ImageOver = (Image)resources.GetObject("cmdConferencia.ImageOver");
            cmdConferencia.Location = new Point(951, 75);
            cmdConferencia.Name = "cmdConferencia";
            cmdConferencia.Size = new Size(112, 63);
            cmdConferencia.TabIndex = 10034;
            cmdConferencia.Text = "Conferência";
            cmdConferencia.TextAlign = ContentAlignment.BottomCenter;
            cmdConferencia.TextEffect = (Namtuk.MyCommandButtonNET.ecTextEffect)0;
            cmdConferencia.TextEffectSize = 1F;
            cmdConferencia.TextFadeCycle = -1;
            cmdConferencia.TextFadeSpeed = 10;
            cmdConferencia.TextOffset = new Point(0, 0);
            cmdConferencia.UseVisualStyleBackColor = false;
            // 
            // lblIntegrado
            // 
            lblIntegrado.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblIntegrado.Appearance = (Namtuk.MyCommandButtonNET.ecAppearance)1;
            lblIntegrado.BackColor = Color.Gold;
            lblIntegrado.BackColorDisabled = Color.Gold;
            lblIntegrado.BackColorDown = Color.Gold;
            lblIntegrado.BackColorFocus = Color.Gold;
            lblIntegrado.BackColorOver = Color.Gold;
            lblIntegrado.BackgroundImageLayout = ImageLayout.None;
            lblIntegrado.BorderColor = Color.SteelBlue;
            lblIntegrado.BorderDrawEvent = (Namtuk.MyCommandButtonNET.ecEvents)1;
            lblIntegrado.Depth = 2;
            lblIntegrado.DepthEvent = (Namtuk.MyCommandButtonNET.ecEvents)3;
            lblIntegrado.DropDownPicture = null;
            lblIntegrado.DropDownWidth = 18;
            lblIntegrado.Enabled = false;
            lblIntegrado.FlatAppearance.BorderColor = Color.Black;
            lblIntegrado.FlatAppearance.BorderSize = 4;
            lblIntegrado.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblIntegrado.ForeColor = Color.Black;
            lblIntegrado.ForeColorDisabled = Color.Black;
            lblIntegrado.ForeColorDown = Color.Black;
            lblIntegrado.ForeColorFocus = Color.Black;
            lblIntegrado.ForeColorOver = Color.Black;
            lblIntegrado.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            lblIntegrado.Image = null;
            lblIntegrado.ImageAlign = ContentAlignment.TopCenter;
            lblIntegrado.ImageDisabled = null;
            lblIntegrado.ImageDown = null;
            lblIntegrado.ImageEffect = (Namtuk.MyCommandButtonNET.ecImageEffect)0;
            lblIntegrado.ImageFocus = null;
            lblIntegrado.ImageOffset = new Point(0, 8);
            lblIntegrado.ImageOver = null;
            lblIntegrado.Location = new Point(482, 95);
            lblIntegrado.Name = "lblIntegrado";
            lblIntegrado.Size = new Size(302, 24);
            lblIntegrado.TabIndex = 10039;
            lblIntegrado.Text = "Já está integrado com a Contabilidade";
            lblIntegrado.TextEffect = (Namtuk.MyCommandButtonNET.ecTextEffect)0;
            lblIntegrado.TextEffectSize = 1F;
            lblIntegrado.TextFadeCycle = -1;
            lblIntegrado.TextFadeSpeed = 10;
            lblIntegrado.TextOffset = new Point(0, 0);
            lblIntegrado.UseVisualStyleBackColor = false;
            lblIntegrado.Visible = false;
            // 
            // label1
            // 
            label1.BackColor = Color.DodgerBlue;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(372, 145);
            label1.Name = "label1";
            label1.Size = new Size(315, 27);
            label1.TabIndex = 10049;
            label1.Text = "ENTRADAS / RECEBIMENTOS";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.BackColor = Color.OrangeRed;
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.White;
            label3.Location = new Point(726, 145);
            label3.Name = "label3";
            label3.Size = new Size(315, 27);
            label3.TabIndex = 10050;
            label3.Text = "SAÍDAS / PAGAMENTOS";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.BackColor = Color.Black;
            label4.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.White;
            label4.Location = new Point(19, 145);
            label4.Name = "label4";
            label4.Size = new Size(315, 27);
            label4.TabIndex = 10051;
            label4.Text = "OUTROS / RESUMO DO CAIXA";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(447, 466);
            label6.Name = "label6";
            label6.Size = new Size(107, 17);
            label6.TabIndex = 10085;
            label6.Text = "Total de Entrada:";
            // 
            // lblTotalEntrada
            // 
            lblTotalEntrada.BackColor = Color.DodgerBlue;
            lblTotalEntrada.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalEntrada.ForeColor = Color.White;
            lblTotalEntrada.Location = new Point(560, 460);
            lblTotalEntrada.Name = "lblTotalEntrada";
            lblTotalEntrada.Size = new Size(142, 27);
            lblTotalEntrada.TabIndex = 10086;
            lblTotalEntrada.Text = "0,00";
            lblTotalEntrada.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotalSaida
            // 
            lblTotalSaida.BackColor = Color.OrangeRed;
            lblTotalSaida.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalSaida.ForeColor = Color.White;
            lblTotalSaida.Location = new Point(914, 460);
            lblTotalSaida.Name = "lblTotalSaida";
            lblTotalSaida.Size = new Size(142, 27);
            lblTotalSaida.TabIndex = 10091;
            lblTotalSaida.Text = "0,00";
            lblTotalSaida.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(814, 466);
            label9.Name = "label9";
            label9.Size = new Size(94, 17);
            label9.TabIndex = 10090;
            label9.Text = "Total de Saída:";
            // 
            // lblResultado
            // 
            lblResultado.BackColor = Color.ForestGreen;
            lblResultado.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblResultado.ForeColor = Color.White;
            lblResultado.Location = new Point(914, 496);
            lblResultado.Name = "lblResultado";
            lblResultado.Size = new Size(142, 31);
            lblResultado.TabIndex = 10093;
            lblResultado.Text = "0,00";
            lblResultado.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(830, 501);
            label11.Name = "label11";
            label11.Size = new Size(78, 20);
            label11.TabIndex = 10092;
            label11.Text = "Resultado:";
            // 
            // ucGridSaida
            // 
            ucGridSaida.Location = new Point(711, 179);
            ucGridSaida.Margin = new Padding(0);
            ucGridSaida.Name = "ucGridSaida";
            ucGridSaida.Size = new Size(345, 274);
            ucGridSaida.TabIndex = 10089;
            // 
            // ucGridEntrada
            // 
            ucGridEntrada.Location = new Point(357, 179);
            ucGridEntrada.Margin = new Padding(0);
            ucGridEntrada.Name = "ucGridEntrada";
            ucGridEntrada.Size = new Size(345, 274);
            ucGridEntrada.TabIndex = 10088;
            // 
            // ucGridOutros
            // 
            ucGridOutros.Location = new Point(4, 179);
            ucGridOutros.Margin = new Padding(0);
            ucGridOutros.Name = "ucGridOutros";
            ucGridOutros.Size = new Size(345, 274);
            ucGridOutros.TabIndex = 10087;
            // 
            // FrmBoletimCaixa
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1063, 541);
            Controls.Add(lblResultado);
            Controls.Add(label11);
            Controls.Add(lblTotalSaida);
            Controls.Add(label9);
            Controls.Add(ucGridSaida);
            Controls.Add(ucGridEntrada);
            Controls.Add(ucGridOutros);
            Controls.Add(lblTotalEntrada);
            Controls.Add(label6);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(lblIntegrado);
            Controls.Add(cmdStyle);
            Controls.Add(cmdGerar);
            Controls.Add(cmdNovo);
            Controls.Add(cmdConsultar);
            Controls.Add(cmdConferencia);
            Controls.Add(groupBox1);
            Font = new Font("Segoe UI", 9F);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmBoletimCaixa";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Boletim de Caixa";
            Load += FrmBoletimCaixa_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
