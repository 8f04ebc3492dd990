/*
 * Runs the screen that settles a customer's marked installments by collecting one or more payment
 * entries and then calling the Liquidar procedure. All database work is keyed by the session id in
 * fRandom, which links the ExtratoCC installments, the LiquidacaoTemp payment rows, the
 * ComprovanteTemp receipts and both stored procedures. On its first activation the form checks and
 * sums the marked installments and closes if the total is not positive. Otherwise it builds the
 * grid and loads it. Payment entries are added or edited in FrmLiquidacaoItem, which receives this
 * form, and deleted here, and each refresh recomputes the paid, due and change labels. Liquidating
 * first passes a discount-limit check that may require an authorization, then runs Liquidar,
 * prints the receipts and closes, and closing always deletes the session's LiquidacaoTemp rows.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using Namtuk;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public class FrmLiquidacao : Form
    {
        /// <summary>
        /// Parent statement form: its txtVias text is copied on Load, and its pbConsultaBarra and
        /// pbForcliBarra are reset after a liquidation.
        /// </summary>
        internal FrmExtratoCliente fFrmExtratoCliente = null;
        /// <summary>
        /// Session id sent as IDTerminal in every query and procedure call; both the installments
        /// and the payment rows must already be stored under this value before the form is
        /// activated.
        /// </summary>
        private long fRandom = 0;
        /// <summary>
        /// When true, the grid gets Débito and Crédito columns and AtualizarGrid joins the
        /// accounting chart of accounts; MontarGrid and AtualizarGrid must agree on this flag or
        /// bound columns find no data.
        /// </summary>
        private bool fContabil = false;
        /// <summary>
        /// Formatted with four digits to build the accounting database name, so 7 gives CTB0007.
        /// </summary>
        private int fCRPEmpresaCTB = 0;
        private int fPortador = 0;
        private int fSituacao = 0;
        private string fDataPgto = "";
        private int fSuperUsuario = 0;
        private bool fBoleto = false;
        private DataGridView fGrid = null;
        /// <summary>
        /// In this form these are only stored and exposed through their pb properties.
        /// </summary>
        private string fTempVale = "";
        private decimal fValeCredito = 0;
        private int fNumValeGerado = 0;
        /// <summary>
        /// Part of the authorization key built in VerificaLimiteDescontoLiquidacao.
        /// </summary>
        private string fForcliNome = "";
        /// <summary>
        /// Together with fViasComprovante, decides whether and how many times each ComprovanteTemp
        /// text is printed after liquidation; with 0 vias nothing is printed.
        /// </summary>
        private bool fImpComprovante = false;
        private int fViasComprovante = 0;
        internal MyCommandButtonNET cmdNovo;
        internal MyCommandButtonNET cmdStyle;
        internal Label lblFilialOrigem;
        private ComboBox cmbFilialOrigem;
        internal Label label3;
        internal TextBox.Net.TextBoxEx txtVias;
        internal Label label10;
        internal Label label7;
        internal MyCommandButtonNET cmdExcluir;
        internal MyCommandButtonNET cmdAlterar;
        internal MyCommandButtonNET myCommandButtonNET1;
        internal MyCommandButtonNET cmdLiquidar;
        internal MyCommandButtonNET cmdFechar;
        internal Label lblTotalLiquidar;
        internal Label lblTotalPago;
        internal Label lblValorTroco;
        private ComboBox cmbTrocoJuro;
        internal Label lblTroco;
        private PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        /// <summary>
        /// Returns the comma-separated branch list that VerificarParcelas builds.
        /// </summary>
        public string pbFiliais { get { return fFiliais; } set { fFiliais = value; } }
        public long pbRandom { get { return fRandom; } set { fRandom = value; } }
        public bool pbContabil { get { return fContabil; } set { fContabil = value; } }
        public int pbCRPEmpresaCTB { get { return fCRPEmpresaCTB; } set { fCRPEmpresaCTB = value; } }
        public int pbPortador { get { return fPortador; } set { fPortador = value; } }
        public int pbSituacao { get { return fSituacao; } set { fSituacao = value; } }
        public string pbDataPgto { get { return fDataPgto; } set { fDataPgto = value; } }
        public int pbSuperUsuario { get { return fSuperUsuario; } set { fSuperUsuario = value; } }
        public bool pbBoleto { get { return fBoleto; } set { fBoleto = value; } }
        /// <summary>
        /// Private setter: the grid comes from ucGrid1 in the constructor and cannot be replaced
        /// from outside.
        /// </summary>
        public DataGridView pbGrid { get { return fGrid; } private set { fGrid = value; } }
        public string pbTempVale { get { return fTempVale; } set { fTempVale = value; } }
        public decimal pbValeCredito { get { return fValeCredito; } set { fValeCredito = value; } }
        public int pbNumValeGerado { get { return fNumValeGerado; } set { fNumValeGerado = value; } }
        public string pbForcliNome { get { return fForcliNome; } set { fForcliNome = value; } }
        public bool pbImpComprovante { get { return fImpComprovante; } set { fImpComprovante = value; } }
        public int pbViasComprovante { get { return fViasComprovante; } set { fViasComprovante = value; } }

        /// <summary>
        /// Comma-separated branch codes appended by VerificarParcelas with no de-duplication, so
        /// two installments of branch 3 give "3,3".
        /// </summary>
        private string fFiliais = "";
        /// <summary>
        /// Single recordset reused by every query in the form, so a result must be read completely
        /// before the next OpenService call on it.
        /// </summary>
        private Recordset fTbl = new Recordset();
        /// <summary>
        /// Guards FrmLiquidacao_Activated so that its setup runs on the first activation only; Load
        /// sets it back to false.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Branch chosen in FrmLiquidacao_Load; it is sent to Liquidar when the branch of origin is
        /// not asked for, and otherwise only preselects the combo.
        /// </summary>
        private int fFilialPadrao = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Requires the parent statement form, because Load reads its txtVias and liquidation
        /// writes back to it. The grid reference is taken from ucGrid1 after InitializeComponent so
        /// that handlers can be attached to it.
        /// </summary>
        public FrmLiquidacao(FrmExtratoCliente byFrmExtratoCliente)
        {
            InitializeComponent();

            fFrmExtratoCliente = byFrmExtratoCliente;
            Load += FrmLiquidacao_Load;
            Activated += FrmLiquidacao_Activated;
            FormClosing += FrmLiquidacao_FormClosing;

            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
            fGrid.KeyDown += FGrid_KeyDown;

            cmdNovo.Click += CmdNovo_Click;
            cmdAlterar.Click += CmdAlterar_Click;
            cmdExcluir.Click += CmdExcluir_Click;
            cmdLiquidar.Click += CmdLiquidar_Click;
            cmdFechar.Click += CmdFechar_Click;
        }
        /// <summary>
        /// Order matters: the discount check can abort before anything is written, Liquidar must
        /// finish before its receipts are read, and the receipts are deleted afterwards whether or
        /// not they were printed.
        /// </summary>
        private void CmdLiquidar_Click(object sender, EventArgs e)
        {
            if (!VerificaLimiteDescontoLiquidacao()) { return; }

            int intFilialDev = 0;
            // With the origin-branch option on, the branch the user picked in the combo is used;
            // otherwise the default chosen in Load is used.
            if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
            {
                intFilialDev = Funcoes.CInt(cmbFilialOrigem.SelectedValue.ToString());
            }
            else
            {
                intFilialDev = fFilialPadrao;
            }

            // Amounts go through CDec and have their comma replaced with a dot, so a value shown
            // as "150,75" reaches the SQL as 150.75. The troco/juros choice is sent as the combo
            // index: 0 for "R$ Troco" and 1 for "R$ Juros".
            Funcoes.ExecuteService("EXEC Liquidar " + Funcoes.glTerminalCodigo.ToString() + ", " + intFilialDev.ToString() + ", " +
                                         fRandom.ToString() + ", " + Funcoes.CDec(lblTotalPago.Text).ToString().Replace(",", ".") + ", " +
                                         Funcoes.CDec(lblTotalLiquidar.Text).ToString().Replace(",", ".") + ", " + cmbTrocoJuro.SelectedIndex.ToString() + ", " + Funcoes.CDec(lblValorTroco.Text).ToString().Replace(",", ".") + ", '', ''", "CRP0001", Guid.NewGuid());

            if (fImpComprovante)
            {
                // Receipts are read in DataTransacao order and every text is printed
                // fViasComprovante times before moving to the next.
                fTbl.OpenService("SELECT Texto FROM ComprovanteTemp WHERE IDTerminal = " + fRandom.ToString() + " ORDER BY DataTransacao", "ComprovanteTemp", "CRP0001");
                while (!fTbl.EOF)
                {
                    for (int x = 1; x <= fViasComprovante; x++)
                    {
                        Funcoes.ImprimirTextoBinario(fTbl.Field<string>("Texto"), "", "", "", false, false, "", false);
                    }
                    fTbl.MoveNext();
                }
            }

            // Clears the receipt texts for this session, so a later liquidation with the same id
            // does not print them again.
            Funcoes.ExecuteService("DELETE FROM ComprovanteTemp WHERE IDTerminal = " + fRandom.ToString(),
                                         "CRP0001", Guid.NewGuid());

            fFrmExtratoCliente.pbConsultaBarra = "";
            fFrmExtratoCliente.pbForcliBarra = 0;

            // Closing raises FormClosing, which also deletes this session's LiquidacaoTemp rows.
            this.Close();
        }

        /// <summary>
        /// Runs VerificaLimiteDescontoLiquidacao with flag 0 and reads Aprovado and PercDesconto.
        /// When Aprovado is 1, an authorization must exist before the method returns true. Once the
        /// check passes, the procedure is called again with flag 1 and its result is not read.
        /// Returns false only when an authorization is required and is not granted.
        /// </summary>
        private bool VerificaLimiteDescontoLiquidacao()
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Aprovado INT DECLARE @PercDesconto MONEY";
            Funcoes.glSql1 += " SET @Aprovado = 0; SET @PercDesconto = 0;";
            // The due total is reduced by SoNumeros and its comma replaced with a dot, so the
            // procedure receives a numeric literal.
            Funcoes.glSql1 += " EXEC VerificaLimiteDescontoLiquidacao " + Funcoes.glOperCodigo.ToString() + ", " + fRandom.ToString() + ", " + Funcoes.SoNumeros(lblTotalLiquidar.Text, "0", true).Replace(',', '.') + ", 0, @Aprovado OUTPUT, @PercDesconto OUTPUT";
            Funcoes.glSql1 += " SELECT @Aprovado AS Aprovado, @PercDesconto AS PercDesconto";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");

            if (!fTbl.EOF)
            {
                if (fTbl.Field<int>("Aprovado") == 1)
                {
                    // The key combines the absolute discount percentage with a dot, the customer
                    // name and today's date as dd/MM/yyyy, so a discount of -12,5 becomes "12.5".
                    // The same key is used afterwards to look up the answer.
                    string vtrChave = "Desconto Maior Que; " + Math.Abs(fTbl.Field<decimal>("PercDesconto")).ToString().Replace(',', '.') + "; " + fForcliNome + "; " + DateTime.Now.ToString("dd/MM/yyyy");
                    FrmSenha vtrNova = new FrmSenha() {
                        pbCodigoAutorizacao = "22",
                        pbChave = vtrChave,
                        pbTitulo = "Permissão para Desconto na Liquidação",
                        pbOperacao = "AUTORIZACAO",
                        pbCtrlMov =  0,
                        pbFormOrigemDescricao = "ExtratoCliente",
                        pbFrmLiquidacao = this };

                    // Modal, so the lookup below only runs after the password form is closed.
                    vtrNova.ShowDialog();

                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 += " SELECT Controle, OperadorSolicitado, Resposta";
                    Funcoes.glSql1 += " FROM OperadorAutorizacaoMov";
                    // Single quotes in the key are doubled so that a customer name with an
                    // apostrophe stays inside the SQL string.
                    Funcoes.glSql1 += " WHERE CodigoAutorizacao = 22 AND ChaveAutorizacao like '" + vtrChave.Replace("'", "''") + "'";
                    // Sorting by Resposta descending puts a row with answer 1 first when any
                    // exists, so a single approval among several requests is enough.
                    Funcoes.glSql1 += " ORDER BY Resposta DESC";
                    fTbl.OpenService(Funcoes.glSql1, "OperadorAutorizacaoMov", "GERAL");
                    // No matching row, or a top answer other than 1, blocks the liquidation.
                    if (fTbl.EOF || fTbl.Field<int>("Resposta") != 1)
                    {
                        MessageBox.Show("Autorização AGUARDANDO/NEGADA !", "Liquidação não Autorizada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Aprovado INT DECLARE @PercDesconto MONEY";
            Funcoes.glSql1 += " SET @Aprovado = 0; SET @PercDesconto = 0;";
            Funcoes.glSql1 += " EXEC VerificaLimiteDescontoLiquidacao " + Funcoes.glOperCodigo.ToString() + ", " + fRandom.ToString() + ", " + Funcoes.SoNumeros(lblTotalLiquidar.Text, "0", true).Replace(',', '.') + ", 1, @Aprovado OUTPUT, @PercDesconto OUTPUT";
            Funcoes.glSql1 += " SELECT @Aprovado AS Aprovado, @PercDesconto AS PercDesconto";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");

            return true;
        }
        /// <summary>
        /// Lets other forms read or set the troco/juros choice.
        /// </summary>
        public ComboBox subCmbTrocoJuro
        {
            get { return cmbTrocoJuro; }
        }
        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            { ExcluirLancamento(); }
        }
        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AlterarLancamento();
        }
        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Columns bind by DataPropertyName to the aliases selected in AtualizarGrid. AutoNumero is
        /// hidden, but editing and deleting read it from the current row. Clearing the columns
        /// first lets a repeat call rebuild the layout without duplicates.
        /// </summary>
        private void MontarGrid()
        {
            ucGrid1.SetOcultarNavegacao();
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 13.75f, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;

            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.ScrollBars = ScrollBars.Both;
            fGrid.Dock = DockStyle.Fill;

            fGrid.Columns.Add("AutoNumero", "AutoNumero");
            fGrid.Columns["AutoNumero"].ReadOnly = true;
            fGrid.Columns["AutoNumero"].DataPropertyName = "AutoNumero";
            fGrid.Columns["AutoNumero"].Visible = false;
            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].Visible = false;
            fGrid.Columns.Add("DataPgto", "Data Pgto");
            fGrid.Columns["DataPgto"].ReadOnly = true;
            fGrid.Columns["DataPgto"].DataPropertyName = "DataPgto";
            fGrid.Columns["DataPgto"].Width = 120;
            fGrid.Columns.Add("TipoNome", "Tipo");
            fGrid.Columns["TipoNome"].ReadOnly = true;
            fGrid.Columns["TipoNome"].DataPropertyName = "TipoNome";
            fGrid.Columns["TipoNome"].Width = 200;
            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = true;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].Width = 133;
            fGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Valor"].DefaultCellStyle.Format = "N2";
            fGrid.Columns.Add("PortadorNome", "Portador");
            fGrid.Columns["PortadorNome"].ReadOnly = true;
            fGrid.Columns["PortadorNome"].DataPropertyName = "PortadorNome";
            fGrid.Columns["PortadorNome"].Width = 200;
            fGrid.Columns.Add("SituacaoNome", "Situação");
            fGrid.Columns["SituacaoNome"].ReadOnly = true;
            fGrid.Columns["SituacaoNome"].DataPropertyName = "SituacaoNome";
            fGrid.Columns["SituacaoNome"].Width = 200;
            fGrid.Columns.Add("Comentario", "Comentário");
            fGrid.Columns["Comentario"].ReadOnly = true;
            fGrid.Columns["Comentario"].DataPropertyName = "Comentario";
            fGrid.Columns["Comentario"].Width = 200;
            // These columns exist only in accounting mode, matching the extra DebitoNome and
            // CreditoNome aliases that AtualizarGrid selects.
            if (fContabil == true)
            {
                fGrid.Columns.Add("DebitoNome", "Débito");
                fGrid.Columns["DebitoNome"].ReadOnly = true;
                fGrid.Columns["DebitoNome"].DataPropertyName = "DebitoNome";
                fGrid.Columns["DebitoNome"].Width = 200;
                fGrid.Columns.Add("CreditoNome", "Crédito");
                fGrid.Columns["CreditoNome"].ReadOnly = true;
                fGrid.Columns["CreditoNome"].DataPropertyName = "CreditoNome";
                fGrid.Columns["CreditoNome"].Width = 200;
            }
        }
        /// <summary>
        /// Every way of closing, including a failed installment check in Activated, deletes the
        /// session's pending payment rows.
        /// </summary>
        private void FrmLiquidacao_FormClosing(object sender, FormClosingEventArgs e)
        {
            LimparVariaveis();
        }
        private void CmdExcluir_Click(object sender, EventArgs e)
        {
            ExcluirLancamento();
        }
        /// <summary>
        /// Deletes the selected payment row by its AutoNumero after the user confirms, then reloads
        /// the grid and totals. When the last row is removed, the default portador, situação and
        /// date are reset as well.
        /// </summary>
        private void ExcluirLancamento()
        {
            if (fGrid.RowCount == 0) { return; }

            if (MessageBox.Show("Confirma exclusão do pagamento selecionado ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            { return; }

            Funcoes.ExecuteService("DELETE FROM LiquidacaoTemp WHERE AutoNumero = " + fGrid.Rows[fGrid.CurrentRow.Index].Cells["AutoNumero"].Value.ToString(),
                                         "CRP0001", Guid.NewGuid());
            AtualizarGrid();
            if (fGrid.RowCount == 0) { LimparVariaveis(); }
        }

        private void CmdAlterar_Click(object sender, EventArgs e)
        {
            AlterarLancamento();
        }

        /// <summary>
        /// Opens the item dialog for the current row's AutoNumero, with the due total as the
        /// reference value. The dialog gets this form, so it can refresh the grid through
        /// AcionarAtualizarGrid.
        /// </summary>
        private void AlterarLancamento()
        {
            if (fGrid.RowCount == 0) { return; }
            FrmLiquidacaoItem frmItem = new FrmLiquidacaoItem(this)
            {
                pbAutoNumero = Funcoes.CLng(fGrid.Rows[fGrid.CurrentRow.Index].Cells["AutoNumero"].Value.ToString()),
                pbValorOriginal = Funcoes.CDec(lblTotalLiquidar.Text),
                pbContabil = fContabil,
                pbRandom = fRandom,
            };
            frmItem.ShowDialog();
            ucGrid1.setGridFocus();
        }
        private void CmdNovo_Click(object sender, EventArgs e)
        {
            NovoLancamento();
        }

        /// <summary>
        /// Refuses a new payment once the paid total reaches the due total, so with 100,00 due and
        /// 100,00 paid the dialog does not open. A new entry is requested with AutoNumero 0 instead
        /// of a row's key.
        /// </summary>
        private void NovoLancamento()
        {
            if (Funcoes.CDec(lblTotalLiquidar.Text) <= Funcoes.CDec(lblTotalPago.Text))
            {
                MessageBox.Show("Não é possível incluir mais pagamentos!" + Environment.NewLine + "Total pago é maior ou igual ao total a liquidar.",
                                "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FrmLiquidacaoItem frmItem = new FrmLiquidacaoItem(this)
            {
                pbAutoNumero = 0,
                pbValorOriginal = Funcoes.CDec(lblTotalLiquidar.Text),
                pbContabil = fContabil,
                pbRandom = fRandom,
            };
            frmItem.ShowDialog();
            ucGrid1.setGridFocus();
        }

        /// <summary>
        /// Reads the session's installments marked for payment with or without interest. Late
        /// interest is subtracted unless interest is being paid, so a balance of 110 with 10 of
        /// interest counts 110 with interest and 100 without. Only positive totals are summed.
        /// Returns false, leaving the label unchanged, when the sum is zero or when the operator
        /// lacks permission for any installment's branch.
        /// </summary>
        private bool VerificarParcelas()
        {
            decimal vlrTotal;
            vlrTotal = 0;

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT Filial, (CASE WHEN PgtoComJuro <> 0 THEN SaldoParcela ELSE SaldoParcela - JuroAtraso END) AS Total";
            Funcoes.glSql1 += " FROM ExtratoCC";
            Funcoes.glSql1 += " WHERE IDTerminal = " + pbRandom.ToString() + " AND (PgtoComJuro <> 0 Or PgtoSemJuro <> 0)";
            fTbl.OpenService(Funcoes.glSql1, "ExtratoCC", "CRP0001");
            while (!(fTbl.EOF))
            {
                //Verifica lock filial
                if (!(Funcoes.VerificaPermissaoPublic(4, "ExtratoCliente", Funcoes.glOperCodigo)))
                {
                    // Operators without permission 4 on ExtratoCliente must hold a branch
                    // permission for every installment's branch, and the first branch that fails
                    // stops the check.
                    if (!(Funcoes.OperadorPermissaoFilial(Funcoes.glOperCodigo, fTbl.Field<int>("Filial"))))
                    {
                        MessageBox.Show("Operador não tem permissão para liquidar titulos da filial " + fTbl.Field<int>("Filial").ToString(), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                // Branch 0 is not added to the list.
                if (fTbl.Field<int>("Filial") > 0)
                {
                    if (fFiliais != "")
                    { fFiliais += ","; }

                    fFiliais += fTbl.Field<string>("Filial");
                }

                if (fTbl.Field<decimal>("Total") > 0)
                    vlrTotal = vlrTotal + fTbl.Field<decimal>("Total");

                fTbl.MoveNext();
            }

            if (vlrTotal > 0)
            {
                // Sets the due total that NovoLancamento, AtualizarTotais and Liquidar all read
                // back from this label.
                lblTotalLiquidar.Text = vlrTotal.ToString("N2");
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Runs once per Load. The installment check must come first, because it fills
        /// lblTotalLiquidar, which the totals computed during the grid load depend on. Resetting
        /// the variables comes last.
        /// </summary>
        private void FrmLiquidacao_Activated(object sender, EventArgs e)
        {
            if (fAtivo == true) { return; }
            fAtivo = true;

            if (!VerificarParcelas())
            {
                Close();
                return;
            }

            MontarGrid();
            AtualizarGrid();
            LimparVariaveis();
        }
        /// <summary>
        /// Public entry point that lets the item dialog refresh the grid and totals after it saves.
        /// </summary>
        public void AcionarAtualizarGrid()
        {
            AtualizarGrid();
        }
        /// <summary>
        /// The inner join to TipoContas leaves out entries whose type has no match. Portador and
        /// Situação come from the GERAL database through left joins, so their names may be empty.
        /// Edit and delete are enabled only when at least one row loaded.
        /// </summary>
        private void AtualizarGrid()
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT LiquidacaoTemp.*, TipoContas.Nome AS TipoNome, Portador.Nome AS PortadorNome, Situacao.Nome AS SituacaoNome";
            if (fContabil == true)
            { Funcoes.glSql1 += " , ISNULL(Plano1.Nome,'') AS DebitoNome, ISNULL(Plano2.Nome,'') AS CreditoNome"; }
            Funcoes.glSql1 += " FROM LiquidacaoTemp";
            Funcoes.glSql1 += " INNER JOIN TipoContas ON LiquidacaoTemp.Tipo = TipoContas.Codigo";
            Funcoes.glSql1 += " LEFT JOIN GERAL..Portador AS Portador ON LiquidacaoTemp.Portador = Portador.Codigo";
            Funcoes.glSql1 += " LEFT JOIN GERAL..Situacao AS Situacao ON LiquidacaoTemp.Situacao = Situacao.Codigo";
            if (fContabil == true)
            {
                // Accounting names come from the CTBnnnn database selected by fCRPEmpresaCTB,
                // matching the Debito and Credito codes on the chart's Reduzido field.
                Funcoes.glSql1 += " LEFT JOIN CTB" + fCRPEmpresaCTB.ToString("0000") + ".dbo.PlanoContas AS Plano1 ON LiquidacaoTemp.Debito = Plano1.Reduzido";
                Funcoes.glSql1 += " LEFT JOIN CTB" + fCRPEmpresaCTB.ToString("0000") + ".dbo.PlanoContas AS Plano2 ON LiquidacaoTemp.Credito = Plano2.Reduzido";
            }
            Funcoes.glSql1 += " WHERE IDTerminal = " + pbRandom.ToString(); ;
            ucGrid1.SetUsarAguarde();
            ucGrid1.SetAtualizarGrid(Funcoes.glSql1, "LiquidacaoTemp", "CRP0001", 999999999, "ORDER BY IDTerminal");
            fGrid.AutoResizeRows();
            // Under Mono AutoResizeRows leaves the rows too low for the 13.75 font, whose text is then not drawn.
            foreach (DataGridViewRow xLinha in fGrid.Rows) xLinha.Height = 30;
            AtualizarTotais();
            cmdAlterar.Enabled = false;
            cmdExcluir.Enabled = false;
            if (fGrid.RowCount > 0)
            {
                cmdAlterar.Enabled = true;
                cmdExcluir.Enabled = true;
            }
        }
        /// <summary>
        /// Resets the default portador, situação and payment date, and deletes every LiquidacaoTemp
        /// row of this session.
        /// </summary>
        private void LimparVariaveis()
        {
            fPortador = 0;
            fSituacao = 0;
            fDataPgto = "";
            Funcoes.ExecuteService("DELETE FROM LiquidacaoTemp WHERE IDTerminal = " + pbRandom.ToString(),
                                         "CRP0001", Guid.NewGuid());
        }
        /// <summary>
        /// Sums the grid's Valor cells, skipping empty ones, and returns the due total minus the
        /// paid total. A positive result is the amount still missing and a negative one is the
        /// excess. With 100,00 due and 120,00 paid it returns -20, shows 20,00 in green and reveals
        /// the troco/juros combo. With 80,00 paid it shows 20,00 in salmon under "R$ Falta:". With
        /// equal amounts it shows 0,00 in white.
        /// </summary>
        private double AtualizarTotais()
        {
            lblTotalPago.Text = "0,00";
            double vtrTotal = fGrid.Rows.Cast<DataGridViewRow>()
                            .Where(row => !row.IsNewRow && row.Cells["Valor"].Value != null)
                            .Sum(row => Convert.ToDouble(row.Cells["Valor"].Value));
            lblTotalPago.Text = vtrTotal.ToString("N2");
            // The N2 text is parsed with the current culture, so it reads back correctly only
            // under the culture that formatted it.
            double vtrTotLiq = Convert.ToDouble(lblTotalLiquidar.Text);
            double vtrValTroco = vtrTotLiq - vtrTotal;

            if (vtrTotal > vtrTotLiq)
                lblValorTroco.ForeColor = Color.LightGreen;
            else
            {
                lblTroco.Text = "R$ Falta:";
                lblValorTroco.ForeColor = Color.LightSalmon;
            }
            if (vtrTotal == vtrTotLiq)
                lblValorTroco.ForeColor = Color.White;

            // The combo is added to Controls before lblTroco and sits at almost the same spot, so
            // when shown it covers the caption.
            cmbTrocoJuro.Visible = vtrTotal > vtrTotLiq;
           
            lblValorTroco.Text = Math.Abs(vtrValTroco).ToString("N2");
            return vtrValTroco;
        }
        /// <summary>
        /// Picks the default branch from ExtratoClienteSugerirFilialLiquidacao. With "0",
        /// OutraFilial "1" uses the terminal branch and "2" uses the operator's branch. A setting
        /// of "2" uses the terminal branch and "3" uses the operator's branch. Any unresolved case
        /// falls back to the company code in glTblEmp, and a terminal branch of 0 warns before that
        /// fallback.
        /// </summary>
        private void FrmLiquidacao_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            txtVias.Text = fFrmExtratoCliente.txtVias.Text;

            //Filial Configurada
            if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "0")
            {
                if (Funcoes.glPedidoLojasConfig.OutraFilial == "1")
                {
                    fFilialPadrao = Funcoes.glTermFilial;
                    if (fFilialPadrao == 0)
                    {
                        MessageBox.Show("Filial não configurada. Informe o programador! Erro ao abrir Config Caixa.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                    }
                }
                else
                {
                    if (Funcoes.glPedidoLojasConfig.OutraFilial == "2")
                    {
                        if (Funcoes.glOperFilial > 0)
                        { fFilialPadrao = Funcoes.glOperFilial; }
                    }
                    if (fFilialPadrao == 0)
                    { fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo"); }
                }
            }
            else 
            {
                if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "2")
                {
                    fFilialPadrao = Funcoes.glTermFilial;
                    if (fFilialPadrao == 0)
                    {
                        MessageBox.Show("Filial não configurada. Informe o programador! Erro ao abrir Config Caixa.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                    }
                }
                else
                {
                    if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "3")
                    {
                        if (Funcoes.glOperFilial > 0)
                        { fFilialPadrao = Funcoes.glOperFilial; }
                    }
                    if (fFilialPadrao == 0)
                    { fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo"); }
                }
            }

            // Shows the combo filled with the active branches and preselects the default branch by
            // its text.
            if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
            {
                lblFilialOrigem.Visible = true;
                cmbFilialOrigem.Visible = true;
                cmbFilialOrigem.Items.Clear();

                fTbl.OpenService("SELECT Codigo FROM CRP0001..Filial WHERE Inativo = 0 ORDER BY Codigo", "Filial", "GERAL");
                cmbFilialOrigem.DataSource = fTbl.DataTable;
                cmbFilialOrigem.DisplayMember = "Codigo";
                cmbFilialOrigem.ValueMember = "Codigo";
                try
                {
                    cmbFilialOrigem.Text = fFilialPadrao.ToString();
                }
                catch (Exception)
                {
                    throw;
                }
            }
            // The configured default must be -1, 0 or 1, because any other SelectedIndex makes the
            // ComboBox setter throw.
            cmbTrocoJuro.SelectedIndex = Funcoes.CInt(Funcoes.glGERALConfig.ExtratoClientePadraoTrocoJuro);
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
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
        /// Designer layout: the grid fills the middle and the total labels sit on a blue bar at the
        /// bottom. cmbTrocoJuro is added to Controls first, so it stays above lblTroco in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLiquidacao));
            this.cmdNovo = new MyCommandButtonNET();
            this.cmdStyle = new MyCommandButtonNET();
            this.lblFilialOrigem = new Label();
            this.cmbFilialOrigem = new ComboBox();
            this.label3 = new Label();
            this.txtVias = new TextBox.Net.TextBoxEx();
            this.label10 = new Label();
            this.label7 = new Label();
            this.cmdExcluir = new MyCommandButtonNET();
            this.cmdAlterar = new MyCommandButtonNET();
            this.myCommandButtonNET1 = new MyCommandButtonNET();
            this.cmdLiquidar = new MyCommandButtonNET();
            this.cmdFechar = new MyCommandButtonNET();
            this.lblTotalLiquidar = new Label();
            this.lblTotalPago = new Label();
            this.lblValorTroco = new Label();
            this.cmbTrocoJuro = new ComboBox();
            this.lblTroco = new Label();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.SuspendLayout();
            // 
            // cmdNovo
            // 
            this.cmdNovo.Appearance = MyCommandButtonNET.ecAppearance.ecCustom;
            this.cmdNovo.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdNovo.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdNovo.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdNovo.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdNovo.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdNovo.BackgroundImageLayout = ImageLayout.None;
            this.cmdNovo.BorderColor = Color.Gray;
            this.cmdNovo.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdNovo.Depth = 2;
            this.cmdNovo.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseOverDown;
            this.cmdNovo.DropDownPicture = null;
            this.cmdNovo.DropDownWidth = 18;
            this.cmdNovo.FlatAppearance.BorderColor = Color.Black;
            this.cmdNovo.FlatAppearance.BorderSize = 4;
            this.cmdNovo.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdNovo.ForeColor = Color.White;
            this.cmdNovo.ForeColorDisabled = Color.Silver;
            this.cmdNovo.ForeColorDown = Color.FromArgb(15, 86, 130);
            this.cmdNovo.ForeColorFocus = Color.White;
            this.cmdNovo.ForeColorOver = Color.FromArgb(15, 86, 130);
            this.cmdNovo.GradientMode = LinearGradientMode.ForwardDiagonal;
            this.cmdNovo.Image = (Image)resources.GetObject("cmdNovo.Image");
            this.cmdNovo.ImageAlign = ContentAlignment.TopCenter;
            this.cmdNovo.ImageDisabled = (Image)resources.GetObject("cmdNovo.ImageDisabled");
            this.cmdNovo.ImageDown = null;
            this.cmdNovo.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdNovo.ImageFocus = (Image)resources.GetObject("cmdNovo.ImageFocus");
            this.cmdNovo.ImageOffset = new Point(0, 7);
            this.cmdNovo.ImageOver = (Image)resources.GetObject("cmdNovo.ImageOver");
            this.cmdNovo.Location = new Point(2, 45);
            this.cmdNovo.Name = "cmdNovo";
            this.cmdNovo.Size = new Size(77, 63);
            this.cmdNovo.TabIndex = 204;
            this.cmdNovo.Text = "Novo";
            this.cmdNovo.TextAlign = ContentAlignment.BottomCenter;
            this.cmdNovo.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdNovo.TextEffectSize = 1F;
            this.cmdNovo.TextFadeCycle = -1;
            this.cmdNovo.TextFadeSpeed = 10;
            this.cmdNovo.TextOffset = new Point(0, 0);
            this.cmdNovo.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmdStyle.Appearance = MyCommandButtonNET.ecAppearance.ecCustom;
            this.cmdStyle.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorDown = Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorOver = Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackgroundImageLayout = ImageLayout.None;
            this.cmdStyle.BorderColor = Color.Gray;
            this.cmdStyle.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecNever;
            this.cmdStyle.Depth = 2;
            this.cmdStyle.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseOverDown;
            this.cmdStyle.DropDownPicture = null;
            this.cmdStyle.DropDownWidth = 18;
            this.cmdStyle.Enabled = false;
            this.cmdStyle.FlatAppearance.BorderColor = Color.Black;
            this.cmdStyle.FlatAppearance.BorderSize = 4;
            this.cmdStyle.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdStyle.ForeColor = Color.White;
            this.cmdStyle.ForeColorDisabled = SystemColors.GrayText;
            this.cmdStyle.ForeColorDown = Color.White;
            this.cmdStyle.ForeColorFocus = Color.White;
            this.cmdStyle.ForeColorOver = Color.White;
            this.cmdStyle.GradientMode = LinearGradientMode.ForwardDiagonal;
            this.cmdStyle.Image = null;
            this.cmdStyle.ImageAlign = ContentAlignment.TopCenter;
            this.cmdStyle.ImageDisabled = null;
            this.cmdStyle.ImageDown = null;
            this.cmdStyle.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new Point(231, 45);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new Size(497, 63);
            this.cmdStyle.TabIndex = 207;
            this.cmdStyle.TextAlign = ContentAlignment.BottomCenter;
            this.cmdStyle.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = -1;
            this.cmdStyle.TextFadeSpeed = 10;
            this.cmdStyle.TextOffset = new Point(0, -1);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // lblFilialOrigem
            // 
            this.lblFilialOrigem.AutoSize = true;
            this.lblFilialOrigem.Location = new Point(12, 13);
            this.lblFilialOrigem.Name = "lblFilialOrigem";
            this.lblFilialOrigem.Size = new Size(77, 15);
            this.lblFilialOrigem.TabIndex = 10062;
            this.lblFilialOrigem.Text = "Filial Origem:";
            this.lblFilialOrigem.Visible = false;
            // 
            // cmbFilialOrigem
            // 
            this.cmbFilialOrigem.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cmbFilialOrigem.BackColor = Color.MistyRose;
            this.cmbFilialOrigem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFilialOrigem.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbFilialOrigem.FormattingEnabled = true;
            this.cmbFilialOrigem.Location = new Point(95, 10);
            this.cmbFilialOrigem.MaxLength = 6;
            this.cmbFilialOrigem.Name = "cmbFilialOrigem";
            this.cmbFilialOrigem.Size = new Size(59, 23);
            this.cmbFilialOrigem.TabIndex = 10063;
            this.cmbFilialOrigem.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(680, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(36, 15);
            this.label3.TabIndex = 10125;
            this.label3.Text = "Via(s)";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtVias
            // 
            this.txtVias.Aver = "CLIENTE";
            this.txtVias.BackColor = SystemColors.Window;
            this.txtVias.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtVias.BackColorNormal = SystemColors.Window;
            this.txtVias.BackColorObrigatorio = SystemColors.Window;
            this.txtVias.Base = null;
            this.txtVias.CampoTela = "1";
            this.txtVias.CasasDecimais = 0;
            this.txtVias.DBCampo = "";
            this.txtVias.Existe = true;
            this.txtVias.ListaPesquisa = "";
            this.txtVias.Location = new Point(656, 10);
            this.txtVias.Mascara = "";
            this.txtVias.MinLength = 0;
            this.txtVias.Name = "txtVias";
            this.txtVias.Obrigatorio = true;
            this.txtVias.PermiteNegativo = false;
            this.txtVias.Service = null;
            this.txtVias.SimularEnter = true;
            this.txtVias.Size = new Size(21, 23);
            this.txtVias.Sql = "Select * from T Where Codigo = ?";
            this.txtVias.SQLite = false;
            this.txtVias.Tabela = null;
            this.txtVias.TabIndex = 10124;
            this.txtVias.Text = "1";
            this.txtVias.TextAlign = HorizontalAlignment.Right;
            this.txtVias.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtVias.txtNome = null;
            this.txtVias.ValorPadrao = "1";
            this.txtVias.Value = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.FromArgb(15, 86, 130);
            this.label10.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(207, 402);
            this.label10.Name = "label10";
            this.label10.Size = new Size(92, 17);
            this.label10.TabIndex = 10133;
            this.label10.Text = "R$ Total Pago:";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.FromArgb(15, 86, 130);
            this.label7.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(34, 402);
            this.label7.Name = "label7";
            this.label7.Size = new Size(120, 17);
            this.label7.TabIndex = 10129;
            this.label7.Text = "R$ Total a Liquidar:";
            // 
            // cmdExcluir
            // 
            this.cmdExcluir.Appearance = MyCommandButtonNET.ecAppearance.ecCustom;
            this.cmdExcluir.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdExcluir.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdExcluir.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdExcluir.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdExcluir.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdExcluir.BackgroundImageLayout = ImageLayout.None;
            this.cmdExcluir.BorderColor = Color.Gray;
            this.cmdExcluir.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdExcluir.Depth = 2;
            this.cmdExcluir.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseOverDown;
            this.cmdExcluir.DropDownPicture = null;
            this.cmdExcluir.DropDownWidth = 18;
            this.cmdExcluir.Enabled = false;
            this.cmdExcluir.FlatAppearance.BorderColor = Color.Black;
            this.cmdExcluir.FlatAppearance.BorderSize = 4;
            this.cmdExcluir.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdExcluir.ForeColor = Color.White;
            this.cmdExcluir.ForeColorDisabled = Color.Silver;
            this.cmdExcluir.ForeColorDown = Color.FromArgb(15, 86, 130);
            this.cmdExcluir.ForeColorFocus = Color.White;
            this.cmdExcluir.ForeColorOver = Color.FromArgb(15, 86, 130);
            this.cmdExcluir.GradientMode = LinearGradientMode.ForwardDiagonal;
            this.cmdExcluir.Image = Properties.Resources.delete_26_whi;
            this.cmdExcluir.ImageAlign = ContentAlignment.TopCenter;
            this.cmdExcluir.ImageDisabled = Properties.Resources.delete_26_gra;
            this.cmdExcluir.ImageDown = null;
            this.cmdExcluir.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdExcluir.ImageFocus = (Image)resources.GetObject("cmdExcluir.ImageFocus");
            this.cmdExcluir.ImageOffset = new Point(0, 7);
            this.cmdExcluir.ImageOver = (Image)resources.GetObject("cmdExcluir.ImageOver");
            this.cmdExcluir.Location = new Point(154, 45);
            this.cmdExcluir.Name = "cmdExcluir";
            this.cmdExcluir.Size = new Size(77, 63);
            this.cmdExcluir.TabIndex = 10135;
            this.cmdExcluir.Text = "Excluir";
            this.cmdExcluir.TextAlign = ContentAlignment.BottomCenter;
            this.cmdExcluir.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdExcluir.TextEffectSize = 1F;
            this.cmdExcluir.TextFadeCycle = -1;
            this.cmdExcluir.TextFadeSpeed = 10;
            this.cmdExcluir.TextOffset = new Point(0, 0);
            this.cmdExcluir.UseVisualStyleBackColor = false;
            // 
            // cmdAlterar
            // 
            this.cmdAlterar.Appearance = MyCommandButtonNET.ecAppearance.ecCustom;
            this.cmdAlterar.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdAlterar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdAlterar.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdAlterar.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdAlterar.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdAlterar.BackgroundImageLayout = ImageLayout.None;
            this.cmdAlterar.BorderColor = Color.Gray;
            this.cmdAlterar.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdAlterar.Depth = 2;
            this.cmdAlterar.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseOverDown;
            this.cmdAlterar.DropDownPicture = null;
            this.cmdAlterar.DropDownWidth = 18;
            this.cmdAlterar.Enabled = false;
            this.cmdAlterar.FlatAppearance.BorderColor = Color.Black;
            this.cmdAlterar.FlatAppearance.BorderSize = 4;
            this.cmdAlterar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdAlterar.ForeColor = Color.White;
            this.cmdAlterar.ForeColorDisabled = Color.Silver;
            this.cmdAlterar.ForeColorDown = Color.FromArgb(15, 86, 130);
            this.cmdAlterar.ForeColorFocus = Color.White;
            this.cmdAlterar.ForeColorOver = Color.FromArgb(15, 86, 130);
            this.cmdAlterar.GradientMode = LinearGradientMode.ForwardDiagonal;
            this.cmdAlterar.Image = (Image)resources.GetObject("cmdAlterar.Image");
            this.cmdAlterar.ImageAlign = ContentAlignment.TopCenter;
            this.cmdAlterar.ImageDisabled = (Image)resources.GetObject("cmdAlterar.ImageDisabled");
            this.cmdAlterar.ImageDown = null;
            this.cmdAlterar.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdAlterar.ImageFocus = (Image)resources.GetObject("cmdAlterar.ImageFocus");
            this.cmdAlterar.ImageOffset = new Point(0, 7);
            this.cmdAlterar.ImageOver = (Image)resources.GetObject("cmdAlterar.ImageOver");
            this.cmdAlterar.Location = new Point(77, 45);
            this.cmdAlterar.Name = "cmdAlterar";
            this.cmdAlterar.Size = new Size(77, 63);
            this.cmdAlterar.TabIndex = 10134;
            this.cmdAlterar.Text = "Alterar";
            this.cmdAlterar.TextAlign = ContentAlignment.BottomCenter;
            this.cmdAlterar.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdAlterar.TextEffectSize = 1F;
            this.cmdAlterar.TextFadeCycle = -1;
            this.cmdAlterar.TextFadeSpeed = 10;
            this.cmdAlterar.TextOffset = new Point(0, 0);
            this.cmdAlterar.UseVisualStyleBackColor = false;
            // 
            // myCommandButtonNET1
            // 
            this.myCommandButtonNET1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.myCommandButtonNET1.Appearance = MyCommandButtonNET.ecAppearance.ecCustom;
            this.myCommandButtonNET1.BackColor = Color.FromArgb(15, 86, 130);
            this.myCommandButtonNET1.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.myCommandButtonNET1.BackColorDown = Color.FromArgb(15, 86, 130);
            this.myCommandButtonNET1.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.myCommandButtonNET1.BackColorOver = Color.FromArgb(15, 86, 130);
            this.myCommandButtonNET1.BackgroundImageLayout = ImageLayout.None;
            this.myCommandButtonNET1.BorderColor = Color.Gray;
            this.myCommandButtonNET1.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecNever;
            this.myCommandButtonNET1.Depth = 2;
            this.myCommandButtonNET1.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseOverDown;
            this.myCommandButtonNET1.DropDownPicture = null;
            this.myCommandButtonNET1.DropDownWidth = 18;
            this.myCommandButtonNET1.Enabled = false;
            this.myCommandButtonNET1.FlatAppearance.BorderColor = Color.Black;
            this.myCommandButtonNET1.FlatAppearance.BorderSize = 4;
            this.myCommandButtonNET1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.myCommandButtonNET1.ForeColor = Color.White;
            this.myCommandButtonNET1.ForeColorDisabled = SystemColors.GrayText;
            this.myCommandButtonNET1.ForeColorDown = Color.White;
            this.myCommandButtonNET1.ForeColorFocus = Color.White;
            this.myCommandButtonNET1.ForeColorOver = Color.White;
            this.myCommandButtonNET1.GradientMode = LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET1.Image = null;
            this.myCommandButtonNET1.ImageAlign = ContentAlignment.TopCenter;
            this.myCommandButtonNET1.ImageDisabled = null;
            this.myCommandButtonNET1.ImageDown = null;
            this.myCommandButtonNET1.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
            this.myCommandButtonNET1.ImageFocus = null;
            this.myCommandButtonNET1.ImageOffset = new Point(0, 8);
            this.myCommandButtonNET1.ImageOver = null;
            this.myCommandButtonNET1.Location = new Point(-2, 396);
            this.myCommandButtonNET1.Name = "myCommandButtonNET1";
            this.myCommandButtonNET1.Size = new Size(576, 63);
            this.myCommandButtonNET1.TabIndex = 10136;
            this.myCommandButtonNET1.TextAlign = ContentAlignment.BottomCenter;
            this.myCommandButtonNET1.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
            this.myCommandButtonNET1.TextEffectSize = 1F;
            this.myCommandButtonNET1.TextFadeCycle = -1;
            this.myCommandButtonNET1.TextFadeSpeed = 10;
            this.myCommandButtonNET1.TextOffset = new Point(0, -1);
            this.myCommandButtonNET1.UseVisualStyleBackColor = false;
            // 
            // cmdLiquidar
            // 
            this.cmdLiquidar.Appearance = MyCommandButtonNET.ecAppearance.ecCustom;
            this.cmdLiquidar.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdLiquidar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdLiquidar.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdLiquidar.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdLiquidar.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdLiquidar.BackgroundImageLayout = ImageLayout.None;
            this.cmdLiquidar.BorderColor = Color.Gray;
            this.cmdLiquidar.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdLiquidar.Depth = 2;
            this.cmdLiquidar.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseOverDown;
            this.cmdLiquidar.DropDownPicture = null;
            this.cmdLiquidar.DropDownWidth = 18;
            this.cmdLiquidar.FlatAppearance.BorderColor = Color.Black;
            this.cmdLiquidar.FlatAppearance.BorderSize = 4;
            this.cmdLiquidar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdLiquidar.ForeColor = Color.White;
            this.cmdLiquidar.ForeColorDisabled = Color.Silver;
            this.cmdLiquidar.ForeColorDown = Color.FromArgb(15, 86, 130);
            this.cmdLiquidar.ForeColorFocus = Color.White;
            this.cmdLiquidar.ForeColorOver = Color.FromArgb(15, 86, 130);
            this.cmdLiquidar.GradientMode = LinearGradientMode.ForwardDiagonal;
            this.cmdLiquidar.Image = (Image)resources.GetObject("cmdLiquidar.Image");
            this.cmdLiquidar.ImageAlign = ContentAlignment.TopCenter;
            this.cmdLiquidar.ImageDisabled = (Image)resources.GetObject("cmdLiquidar.ImageDisabled");
            this.cmdLiquidar.ImageDown = null;
            this.cmdLiquidar.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdLiquidar.ImageFocus = (Image)resources.GetObject("cmdLiquidar.ImageFocus");
            this.cmdLiquidar.ImageOffset = new Point(0, 7);
            this.cmdLiquidar.ImageOver = (Image)resources.GetObject("cmdLiquidar.ImageOver");
            this.cmdLiquidar.Location = new Point(574, 396);
            this.cmdLiquidar.Name = "cmdLiquidar";
            this.cmdLiquidar.Size = new Size(77, 63);
            this.cmdLiquidar.TabIndex = 10137;
            this.cmdLiquidar.Text = "Liquidar";
            this.cmdLiquidar.TextAlign = ContentAlignment.BottomCenter;
            this.cmdLiquidar.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdLiquidar.TextEffectSize = 1F;
            this.cmdLiquidar.TextFadeCycle = -1;
            this.cmdLiquidar.TextFadeSpeed = 10;
            this.cmdLiquidar.TextOffset = new Point(0, 0);
            this.cmdLiquidar.UseVisualStyleBackColor = false;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = MyCommandButtonNET.ecAppearance.ecCustom;
            this.cmdFechar.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdFechar.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdFechar.BackgroundImageLayout = ImageLayout.None;
            this.cmdFechar.BorderColor = Color.Gray;
            this.cmdFechar.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdFechar.Depth = 2;
            this.cmdFechar.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseOverDown;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = 18;
            this.cmdFechar.FlatAppearance.BorderColor = Color.Black;
            this.cmdFechar.FlatAppearance.BorderSize = 4;
            this.cmdFechar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdFechar.ForeColor = Color.White;
            this.cmdFechar.ForeColorDisabled = Color.Silver;
            this.cmdFechar.ForeColorDown = Color.FromArgb(15, 86, 130);
            this.cmdFechar.ForeColorFocus = Color.White;
            this.cmdFechar.ForeColorOver = Color.FromArgb(15, 86, 130);
            this.cmdFechar.GradientMode = LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = (Image)resources.GetObject("cmdFechar.Image");
            this.cmdFechar.ImageAlign = ContentAlignment.TopCenter;
            this.cmdFechar.ImageDisabled = (Image)resources.GetObject("cmdFechar.ImageDisabled");
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdFechar.ImageFocus = (Image)resources.GetObject("cmdFechar.ImageFocus");
            this.cmdFechar.ImageOffset = new Point(0, 7);
            this.cmdFechar.ImageOver = (Image)resources.GetObject("cmdFechar.ImageOver");
            this.cmdFechar.Location = new Point(651, 396);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new Size(77, 63);
            this.cmdFechar.TabIndex = 10138;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextAlign = ContentAlignment.BottomCenter;
            this.cmdFechar.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdFechar.TextEffectSize = 1F;
            this.cmdFechar.TextFadeCycle = -1;
            this.cmdFechar.TextFadeSpeed = 10;
            this.cmdFechar.TextOffset = new Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // lblTotalLiquidar
            // 
            this.lblTotalLiquidar.BackColor = Color.FromArgb(15, 86, 130);
            this.lblTotalLiquidar.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTotalLiquidar.ForeColor = Color.White;
            this.lblTotalLiquidar.Location = new Point(15, 420);
            this.lblTotalLiquidar.Name = "lblTotalLiquidar";
            this.lblTotalLiquidar.Size = new Size(139, 29);
            this.lblTotalLiquidar.TabIndex = 10139;
            this.lblTotalLiquidar.Text = "0,00";
            this.lblTotalLiquidar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotalPago
            // 
            this.lblTotalPago.BackColor = Color.FromArgb(15, 86, 130);
            this.lblTotalPago.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTotalPago.ForeColor = Color.DeepSkyBlue;
            this.lblTotalPago.Location = new Point(160, 420);
            this.lblTotalPago.Name = "lblTotalPago";
            this.lblTotalPago.Size = new Size(139, 29);
            this.lblTotalPago.TabIndex = 10140;
            this.lblTotalPago.Text = "0,00";
            this.lblTotalPago.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblValorTroco
            // 
            this.lblValorTroco.BackColor = Color.FromArgb(15, 86, 130);
            this.lblValorTroco.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblValorTroco.ForeColor = Color.White;
            this.lblValorTroco.Location = new Point(305, 420);
            this.lblValorTroco.Name = "lblValorTroco";
            this.lblValorTroco.Size = new Size(139, 29);
            this.lblValorTroco.TabIndex = 10141;
            this.lblValorTroco.Text = "0,00";
            this.lblValorTroco.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbTrocoJuro
            // 
            this.cmbTrocoJuro.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cmbTrocoJuro.BackColor = Color.White;
            this.cmbTrocoJuro.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTrocoJuro.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbTrocoJuro.ForeColor = Color.FromArgb(15, 86, 130);
            this.cmbTrocoJuro.FormattingEnabled = true;
            this.cmbTrocoJuro.Items.AddRange(new object[] {
            "R$ Troco",
            "R$ Juros"});
            this.cmbTrocoJuro.Location = new Point(335, 401);
            this.cmbTrocoJuro.MaxLength = 6;
            this.cmbTrocoJuro.Name = "cmbTrocoJuro";
            this.cmbTrocoJuro.Size = new Size(104, 23);
            this.cmbTrocoJuro.TabIndex = 10142;
            // 
            // lblTroco
            // 
            this.lblTroco.BackColor = Color.FromArgb(15, 86, 130);
            this.lblTroco.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTroco.ForeColor = Color.White;
            this.lblTroco.Location = new Point(335, 402);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Size = new Size(104, 17);
            this.lblTroco.TabIndex = 10143;
            this.lblTroco.Text = "R$ Juro:";
            this.lblTroco.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new Point(2, 108);
            this.ucGrid1.Margin = new Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new Size(726, 286);
            this.ucGrid1.TabIndex = 10144;
            // 
            // FrmLiquidacao
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(728, 489);
            this.Controls.Add(this.cmbTrocoJuro);
            this.Controls.Add(this.lblTroco);
            this.Controls.Add(this.lblValorTroco);
            this.Controls.Add(this.lblTotalPago);
            this.Controls.Add(this.lblTotalLiquidar);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdLiquidar);
            this.Controls.Add(this.myCommandButtonNET1);
            this.Controls.Add(this.cmdExcluir);
            this.Controls.Add(this.cmdAlterar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtVias);
            this.Controls.Add(this.lblFilialOrigem);
            this.Controls.Add(this.cmbFilialOrigem);
            this.Controls.Add(this.cmdNovo);
            this.Controls.Add(this.cmdStyle);
            this.Controls.Add(this.ucGrid1);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLiquidacao";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Liquidação";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
