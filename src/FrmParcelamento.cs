/*
 * A payment-splitting dialog turns a sale value into a schedule of installments, shown in grids of
 * term, installment number, due date and value. A caller fills the many public pb properties, and
 * the form's code then works on the same backing fields. Typing fields feed calculation methods
 * such as CalcularValorAParcelar, CalcularJuroFinanceiro and CarregarGridFixo, which fill the
 * grids. Grid edits rebalance the remaining installments toward fTotalAParcelar. Shared state ties
 * the handlers together: fTecla records how the user left a field, so most LostFocus handlers act
 * only on Enter, and fNParcelas bounds every loop over the grid rows.
 */
using CentralDranolixCS.net;
using PedidoLojas.Net.UserControls;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TextBox.Net;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    public partial class FrmParcelamento : Form
    {
        #region Propriedades Publicas

        /// <summary>
        /// Each pb property only passes its f field through with no checks, so a value set by the
        /// caller is used by the form exactly as given.
        /// </summary>
        public bool pbTemAcrescimoParcelamento { get => fTemAcrescimoParcelamento; set => fTemAcrescimoParcelamento = value; }
        private bool fTemAcrescimoParcelamento = false;

        public int pbCodigoCartao { get => fCodigoCartao; set => fCodigoCartao = value; }
        private int fCodigoCartao = 0;

        public Double pbCtrlMovCondPgto { get => fCtrlMovCondPgto; set => fCtrlMovCondPgto = value; }
        private Double fCtrlMovCondPgto = 0;

        public Double pbCtrlMov { get => fCtrlMov; set => fCtrlMov = value; }
        private Double fCtrlMov = 0;

        public bool pbSimulacao { get => fSimulacao; set => fSimulacao = value; }
        private bool fSimulacao = false;

        public int pbVendNumMaxParc { get => fVendNumMaxParc; set => fVendNumMaxParc = value; }
        private int fVendNumMaxParc = 0;

        public int pbFormaPgto { get => fFormaPgto; set => fFormaPgto = value; }
        private int fFormaPgto = 0;

        public decimal pbValorProdutos { get => fValorProdutos; set => fValorProdutos = value; }
        private decimal fValorProdutos = 0;

        public decimal pbValorVenda { get => fValorVenda; set => fValorVenda = value; }
        private decimal fValorVenda = 0;

        public decimal pbValorGarantia { get => fValorGarantia; set => fValorGarantia = value; }
        private decimal fValorGarantia = 0;

        public decimal pbValorDevolucao { get => fValorDevolucao; set => fValorDevolucao = value; }
        private decimal fValorDevolucao = 0;

        public decimal pbValorSeguro { get => fValorSeguro; set => fValorSeguro = value; }
        private decimal fValorSeguro = 0;

        public int pbForcli { get => fForCli; set => fForCli = value; }
        private int fForCli = 0;

        public decimal pbRendaLiquidaForcli { get => fRendaLiquidaForcli; set => fRendaLiquidaForcli = value; }
        private decimal fRendaLiquidaForcli = 0;

        public decimal pbLimiteCredito { get => fLimiteCredito; set => fLimiteCredito = value; }
        private decimal fLimiteCredito = 0;

        public decimal pbPortador { get => fPortador; set => fPortador = value; }
        private decimal fPortador = 0;

        public int pbDestinoGravacao { get => fDestinoGravacao; set => fDestinoGravacao = value; }
        private int fDestinoGravacao = 0;

        public string pbSerie { get => fSerie; set => fSerie = value; }
        private string fSerie = "";

        public DateTime pbData { get => fData; set => fData = value; }
        private DateTime fData = new DateTime();

        public int pbParcelamentoAutomatico { get => fParcelamentoAutomatico; set => fParcelamentoAutomatico = value; }
        private int fParcelamentoAutomatico = 0;

        public string pbTitulo { get => fTitulo; set => fTitulo = value; }
        private string fTitulo = "";

        public int pbAlturaTela { get => fAlturaTela; set => fAlturaTela = value; }
        private int fAlturaTela = 0;

        public bool pbVendaAutorizada { get => fVendaAutorizada; set => fVendaAutorizada = value; }
        private bool fVendaAutorizada = false;

        public DateTime pbDataBase { get => fDataBase; set => fDataBase = value; }
        private DateTime fDataBase;

        public bool pbLockedTxtForma { get => fLockedTxtForma; set => fLockedTxtForma = value; }
        private bool fLockedTxtForma = false;

        public bool pbAnulaF3 { get => fAnulaF3; set => fAnulaF3 = value; }
        private bool fAnulaF3 = false;

        public DateTime pbDataOcor { get => fDataOcor; set => fDataOcor = value; }
        private DateTime fDataOcor = new DateTime();

        public decimal pbValorImposto { get => fValorImposto; set => fValorImposto = value; }
        private decimal fValorImposto = 0;

        public bool pbExtensaoGarantia { get => fExtensaoGarantia; set => fExtensaoGarantia = value; }
        private bool fExtensaoGarantia = false;

        public int pbRecPag { get => fRecPag; set => fRecPag = value; }
        private int fRecPag = 0;

        public byte pbParcelamentoDiferenteNota { get => fParcelamentoDiferenteNota; set => fParcelamentoDiferenteNota = value; }
        private byte fParcelamentoDiferenteNota = 0;

        public int pbContadorMultiplasFormas { get => fContadorMultiplasFormas; set => fContadorMultiplasFormas = value; }
        private int fContadorMultiplasFormas = 0;
        public Int64 pbTipo { get => fTipo; set => fTipo = value; }
        private Int64 fTipo = 0;
        public Int64 pbSituacao { get => fSituacao; set => fSituacao = value; }
        private Int64 fSituacao = 0;

        public string pbComentario { get => fComentario; set => fComentario = value; }
        private string fComentario = "";

        public bool pbRespSenha { get => fRespSenha; set => fRespSenha = value; }
        private bool fRespSenha;

        public FrmFinalizarVenda pbFrmFinalizarVenda { get => fFrmFinalizarVenda; set => fFrmFinalizarVenda = value; }
        private FrmFinalizarVenda fFrmFinalizarVenda;
        #endregion

        #region Propriedades Privadas
        private readonly Recordset fTbl = new Recordset();
        private readonly Recordset fSQL = new Recordset();
        private bool fSugerirDadoOriginal = false;
        /// <summary>
        /// Last key seen by the form; GotFocus handlers reset it to None and LostFocus handlers
        /// test it, so follow-up work runs only when a field is left with Enter, not by mouse or
        /// Tab.
        /// </summary>
        private Keys fTecla = new Keys();


        /// <summary>
        /// The inner DataGridViews of ucGrid1 and ucGrid2, taken once in the constructor so
        /// handlers can work on them directly.
        /// </summary>
        private readonly DataGridView fGrid1;
        private readonly DataGridView fGrid2;

        private TabPage fModo;
        private TabPage fModoPadrao;




        private bool fAtivo = false;

        private bool fManterPrazos = false;

        private DateTime fDataDaNota;

        private int fFilial = 0;

        private int fCaixa = 0;

        /// <summary>
        /// Local clock time captured once when the form is built; it does not move while the dialog
        /// stays open.
        /// </summary>
        readonly private DateTime fHoje;

        private bool fUmaParcelaAutomaticaCartao = false;

        private DateTime fDataServidor = new DateTime();

        private int fDiasPre = 0;

        private int fDataMenorConfirmada = 0;

        private decimal fTotalSeguro = 0;

        private decimal fEntrada = 0;

        /// <summary>
        /// Count of installment rows the grid2 handlers loop over; it is reread from txtNParcelas
        /// before the fixed grid loads and reset to 0 when the entry date is left.
        /// </summary>
        private int fNParcelas = 0;

        /// <summary>
        /// Target sum for the installment values; editing a Valor cell spreads the difference over
        /// the later rows so the grid moves back toward this total.
        /// </summary>
        private decimal fTotalAParcelar = 0;

        /// <summary>
        /// One slot shared by every checkbox, holding the color of the checkbox most recently
        /// entered; it works because only one control has focus at a time, so Leave restores the
        /// color Enter saved.
        /// </summary>
        private Color fCheckBoxCorPadrao;

        private bool fJaTemValorEntrada = false;

        private decimal fCtrlTitulo = 0;

        private int fTipoEntrada = 0;

        private int fTipoJuro = 0;

        readonly private string[,] fConfigParcela = new string[4, 1000];

        private int mDataMenorConfirmada = 0;

        private bool fShowConfig = false;

        private decimal fValorSeguroSimulacao = 0;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        internal TextBoxEx txtEntrada;
        internal Label lblEntrada;
        private ucData ucPrimeiroVcto;
        internal Label label6;
        internal Namtuk.MyCommandButtonNET cmdCalcular;
        private CheckBox chkSemJuro;
        private CheckBox chkSeguro;
        private GroupBox groupBox1;
        internal TextBoxEx txtJuroFinanceiro;
        internal Label label7;
        internal TextBoxEx txtTotalParcelas;
        internal Label label8;
        private UcGrid ucGrid1;
        internal Namtuk.MyCommandButtonNET cmdConfirma;
        private UcGrid ucGrid2;
        internal TextBoxEx txtNParcelas;
        internal Label label13;
        internal TextBoxEx txtJuro;
        internal Label label14;
        internal TextBoxEx txtMeses;
        internal Label lblMeses;
        internal TextBoxEx txtEntrada1;
        internal Label lblEntrada1;
        private ucData ucDataEntrada;
        internal Label label17;
        internal TextBoxEx txtValorAParcelar;
        internal Label label18;
        internal TextBoxEx txtJuroFinanceiro1;
        internal Label label19;
        private ucData ucData1Vencimento;
        internal Label label20;
        private CheckBox chkValores;
        private Label lblMesmoDia1;
        private Label lblMesmoDia0;
        internal Namtuk.MyCommandButtonNET cmdConfirmaTab2;
        internal TextBoxEx txtNomePortadorParcela;
        internal TextBoxEx txtPortador;
        internal Namtuk.MyCommandButtonNET cmdListaPortadorParcela;
        internal TextBoxEx txtNomePgtoEntrada;
        internal TextBoxEx txtPgtoEntrada;
        internal Namtuk.MyCommandButtonNET cmdListaPgtoEntrada;
        internal Label label4;
        internal Label label3;
        internal TextBoxEx txtNomeFormaPgto;
        internal TextBoxEx txtFormaPgto;
        internal Label label1;
        internal Namtuk.MyCommandButtonNET cmdListaFormaPgto;
        internal TextBoxEx txtValorVenda;
        internal Label label2;
        private Label lblTipoJuro;
        #endregion

        public FrmParcelamento()
        {
            // Must run first, because every control referenced below, and the control tree walked
            // by AdicionarEventoKey, is created here.
            InitializeComponent();
            // Only checkboxes that already exist at this point get the focus highlight; controls
            // added later are not walked.
            AdicionarEventoKey(this);
            Activated += new EventHandler(FrmParcelamento_Activated);
            KeyDown += new KeyEventHandler(FrmParcelamento_KeyDown);
            KeyPress += new KeyPressEventHandler(FrmParcelamento_KeyPress);
            txtFormaPgto.TextChanged += new EventHandler(TxtFormaPgto_TextChanged);
            txtFormaPgto.GotFocus += new EventHandler(TxtFormaPgto_GotFocus);
            txtFormaPgto.LostFocus += new EventHandler(TxtFormaPgto_LostFocus);
            txtPortador.GotFocus += new EventHandler(TxtPortador_GotFocus);
            txtPortador.LostFocus += new EventHandler(TxtPortador_LostFocus);
            txtPortador.KeyDown += new KeyEventHandler(TxtPortador_KeyDown);
            cmdCalcular.Click += new EventHandler(CmdCalcular_Click);
            cmdConfirma.Click += new EventHandler(CmdConfirma_Click);
            cmdConfirmaTab2.Click += new EventHandler(CmdConfirmaTab2_Click);
            txtNParcelas.TextChanged += new EventHandler(TxtNParcelas_TextChanged);
            txtNParcelas.GotFocus += new EventHandler(TxtNParcelas_GotFocus);
            txtNParcelas.LostFocus += new EventHandler(TxtNParcelas_LostFocus);
            txtValorVenda.TextChanged += new EventHandler(TxtValorVenda_TextChanged);
            txtValorVenda.LostFocus += new EventHandler(TxtValorVenda_LostFocus);
            chkSeguro.Click += new EventHandler(ChkSeguro_Click);
            chkSemJuro.Click += new EventHandler(ChkSemJuro_Click);
            txtEntrada.TextChanged += new EventHandler(TxtEntrada_TextChanged);
            txtJuro.GotFocus += new EventHandler(TxtJuro_GotFocus);
            txtJuro.LostFocus += new EventHandler(TxtJuro_LostFocus);
            txtMeses.LostFocus += new EventHandler(TxtMeses_LostFocus);
            txtEntrada1.GotFocus += new EventHandler(TxtEntrada1_GotFocus);
            txtEntrada1.TextChanged += new EventHandler(TxtEntrada1_TextChanged);
            txtEntrada1.LostFocus += new EventHandler(TxtEntrada1_LostFocus);
            ucDataEntrada.GotFocus += new EventHandler(UcDataEntrada_GotFocus);
            ucDataEntrada.LostFocus += new EventHandler(UcDataEntrada_LostFocus);
            txtValorAParcelar.TextChanged += new EventHandler(TxtValorAParcelar_TextChanged);
            txtValorAParcelar.GotFocus += new EventHandler(TxtValorAParcelar_GotFocus);
            txtValorAParcelar.KeyDown += new KeyEventHandler(TxtValorAParcelar_KeyDown);
            txtValorAParcelar.LostFocus += new EventHandler(TxtValorAParcelar_LostFocus);
            ucData1Vencimento.GotFocus += new EventHandler(UcData1Vencimento_GotFocus);
            ucData1Vencimento.LostFocus += new EventHandler(UcData1Vencimento_LostFocus);
            chkValores.Click += new EventHandler(ChkValores_Click);
            // Readonly fields can only be set in the constructor, so the grids are captured here,
            // after InitializeComponent has created the user controls.
            fGrid1 = ucGrid1.GetDataGridView();
            fGrid2 = ucGrid2.GetDataGridView();
            fGrid2.KeyDown += new KeyEventHandler(FGrid2_KeyDown);
            fGrid2.CellValidating += new DataGridViewCellValidatingEventHandler(FGrid2_CellValidating);
            fGrid2.CellEndEdit += new DataGridViewCellEventHandler(FGrid2_CellEndEdit);
            tabControl1.Selecting += new TabControlCancelEventHandler(TabControl1_Selecting);
            fHoje = DateTime.Now;
        }

        private void FrmParcelamento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character is cast straight to Keys; Enter arrives as character 13, which equals
            // Keys.Return, so the comparison below works for Enter only.
            fTecla = (Keys)e.KeyChar;

            if (fTecla == Keys.Return)
            {
                // Enter inside a TextBoxEx or ucData is left alone, since their LostFocus handlers
                // read fTecla for Return; in any other control Enter is turned into a Tab.
                if (ActiveControl is TextBoxEx || ActiveControl is UserControls.ucData)
                {
                }
                else
                {
                    e.Handled = true; // Impede o som do "ding"
                    SendKeys.Send("{TAB}"); // Simula o TAB para a próxima tela
                }
            }
        }

        /// <summary>
        /// Depth-first walk of the whole control tree, so checkboxes nested in tab pages and group
        /// boxes are reached as well as direct children.
        /// </summary>
        private void AdicionarEventoKey(Control control)
        {
            foreach (Control c in control.Controls)
            {
                if (c is CheckBox)
                {
                    c.Enter += CheckBox_Enter;
                    c.Leave += CheckBox_Leave;
                }
                if (c.Controls.Count > 0) // Se o controle tem filhos, faz a busca recursiva
                {
                    AdicionarEventoKey(c);
                }
            }
        }

        private void CheckBox_Enter(object sender, EventArgs e)
        {
            // The current color is saved before the highlight is painted, so Leave can put back
            // whatever color the checkbox had.
            if (sender is CheckBox checkBox)
            {
                fCheckBoxCorPadrao = checkBox.BackColor;
                checkBox.BackColor = Color.FromArgb(207, 221, 230);
            }
        }

        private void CheckBox_Leave(object sender, EventArgs e)
        {
            if (sender is CheckBox checkBox)
            {
                checkBox.BackColor = fCheckBoxCorPadrao;
            }
        }

        /// <summary>
        /// Cancelling validation keeps the user in the current cell for as long as fIsNavigating is
        /// true.
        /// </summary>
        private void FGrid2_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (fIsNavigating)
                e.Cancel = true;
        }

        private string fTabBloqueada = "";
        private bool fIsNavigating = false;

        /// <summary>
        /// Tabs are matched by their caption, so the tab whose Text equals fTabBloqueada cannot be
        /// selected; renaming a tab changes which one is blocked.
        /// </summary>
        private void TabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && e.TabPage.Text == fTabBloqueada)
                e.Cancel = true;
        }

        /// <summary>
        /// The edited column is picked by Name, so these branches depend on the column names set up
        /// in MontarGrid.
        /// </summary>
        private void FGrid2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int lColumn = e.ColumnIndex;
            int lRow = e.RowIndex;

            //P - Prazo / D - Data Vcto
            if (fGrid2.Columns[lColumn].Name == "Prazo")
            {
                var cell = fGrid2.Rows[lRow].Cells[lColumn];

                // A nonzero term locks the due date and derives it from fDataOcor; for example,
                // fDataOcor of 10/01/2024 with a term of 30 gives 09/02/2024. A zero or empty term
                // unlocks the date for typing.
                if (cell.Value.ToString() != "0" && cell.Value.ToString() != "")
                {
                    fGrid2["DataVcto", e.RowIndex].ReadOnly = true;

                    // The date is rewritten only when the term parses as an integer and the date
                    // cell already holds a value; text that does not parse still locks the date
                    // but leaves it as it was.
                    if (int.TryParse(cell.Value.ToString(), out int prazo))
                    {
                        int indexRelated = fGrid2.Columns.IndexOf(fGrid2.Columns["DataVcto"]);
                        if (indexRelated != -1)
                        {
                            DataGridViewCell cellRelated = fGrid2.Rows[lRow].Cells[indexRelated];
                            if (cellRelated.Value != null)
                            {
                                cellRelated.Value = fDataOcor.AddDays(prazo).ToString("dd/MM/yyyy");
                            }
                        }
                    }
                }
                else
                {
                    fGrid2["DataVcto", e.RowIndex].ReadOnly = false;
                }
            }

            if (fGrid2.Columns[lColumn].Name == "DataVcto")
            {
                DataGridViewCell cell = fGrid2.Rows[lRow].Cells[fGrid2.Columns.IndexOf(fGrid2.Columns["DataVcto"])];
                // A date that does not parse brings up a warning and puts the current cell back on
                // the edited cell, so the user returns to it.
                if (!Funcoes.IsDate(cell.Value.ToString()))
                {
                    MessageBox.Show("Data Informada é Inválida !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    fGrid2.CurrentCell = fGrid2[lColumn, lRow];
                    return;
                }
            }

            if (fGrid2.Columns[lColumn].Name == "Valor")
            {
                // Rebalancing: the loop sums all fNParcelas values and keeps the running sum
                // through the edited row (not that row alone). The rest of fTotalAParcelar is
                // split over the later rows. Example: total 1000 in four rows of 250; row index 1
                // is edited to 300, so the sum is 1050 and the running sum is 550; the rest, 450,
                // over two rows gives 225 each, making 250, 300, 225 and 225.
                if (decimal.TryParse(fGrid2.Rows[lRow].Cells[lColumn].Value.ToString(), out decimal vValorAjustado))
                {
                    decimal dValorTotalParcelas = 0;
                    decimal dValorParcelaAtual = 0;
                    int indexRelated = fGrid2.Columns.IndexOf(fGrid2.Columns["Valor"]);

                    for (int linha = 0; linha < fNParcelas; linha++)
                    {
                        DataGridViewCell cell = fGrid2.Rows[linha].Cells[indexRelated];
                        dValorTotalParcelas = dValorTotalParcelas + Convert.ToDecimal(cell.Value.ToString());
                        if (linha == lRow)
                        {
                            dValorParcelaAtual = dValorTotalParcelas;
                        }
                    }

                    if (fTotalAParcelar != dValorTotalParcelas)
                    {
                        decimal dResto = fTotalAParcelar - dValorParcelaAtual;
                        // When the last row is edited, no rows follow, so nothing is spread and
                        // the difference is left for VerificarTotalParcelas.
                        int dParcelasRestantes = fNParcelas - lRow - 1;
                        decimal dValorRestante = 0;
                        if (dParcelasRestantes > 0)
                        {
                            // Each share is truncated, not rounded, to cents; a rest of 100 over
                            // three rows gives 33.33 each, so the rows add up to 99.99.
                            dValorRestante = Math.Truncate((dResto / dParcelasRestantes) * 100) / 100;
                        }

                        // If the edited values already go past the total, the later rows are set
                        // to 0 instead of negative amounts.
                        if (dValorRestante < 0)
                            dValorRestante = 0;

                        // Deixa o Valor da parcela atual com o valor editado
                        DataGridViewCell cellAtual = fGrid2.Rows[lRow].Cells[indexRelated];
                        // Only the text of the edited cell is reformatted; its number is kept as
                        // the user typed it.
                        cellAtual.Value = Funcoes.Format(cellAtual.Value.ToString(), "#,##0.00");

                        // Ajusta os Valores das parcelas restantes
                        for (int linha = (lRow + 1); linha < fNParcelas; linha++)
                        {
                            cellAtual = fGrid2.Rows[linha].Cells[indexRelated];
                            cellAtual.Value = Funcoes.Format(dValorRestante, "#,##0.00");
                        }
                    }
                }

                // Runs after every Valor edit, whether or not rows were rebalanced, so it sees the
                // adjusted values.
                if (!VerificarTotalParcelas())
                    return;
            }
        }

        private void FGrid2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Stores the key so the portador field's focus-loss handling can tell Enter from other
        /// ways of leaving it.
        /// </summary>
        private void TxtPortador_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
        }

        private void TxtValorVenda_LostFocus(object sender, EventArgs e)
        {
            // Only Enter moves on, to the entry field of whichever tab is active.
            if (fTecla != Keys.Return)
                return;

            if (tabControl1.SelectedTab == tabPage1)
                txtEntrada.Focus();
            else
                txtEntrada1.Focus();
        }

        /// <summary>
        /// Rebuilds the grid from nothing: existing columns are cleared and Prazo, Parcela,
        /// DataVcto and Valor are added. With AutoGenerateColumns off, bound data shows only
        /// through these four DataPropertyNames. bySomenteLeitura affects only Prazo; DataVcto and
        /// Valor start read-only and are unlocked per cell by the term edit and by
        /// ChkValores_Click.
        /// </summary>
        private void MontarGrid(UcGrid byGrid, bool bySomenteLeitura = true)
        {
            byGrid.SetOcultarNavegacao();

            byGrid.GetDataGridView().Columns.Clear();

            byGrid.GetDataGridView().RowsDefaultCellStyle.BackColor = Color.White;
            byGrid.GetDataGridView().AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            byGrid.GetDataGridView().ForeColor = Color.Black;

            byGrid.GetDataGridView().AutoGenerateColumns = false;
            byGrid.GetDataGridView().AllowUserToAddRows = false;
            byGrid.GetDataGridView().AllowUserToDeleteRows = false;
            byGrid.GetDataGridView().AllowUserToResizeRows = false;
            byGrid.GetDataGridView().AllowUserToResizeColumns = true;
            byGrid.GetDataGridView().RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            byGrid.GetDataGridView().ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            byGrid.GetDataGridView().Dock = DockStyle.Fill;
            byGrid.GetDataGridView().AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Editing starts on a key (or F2): under Mono a cell entered by the rows' load would be
            // in edit at once, and clearing the rows then pulls the focus to the grid, re-running the
            // focus handlers that reload it in the middle of the clear.
            byGrid.GetDataGridView().EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

            byGrid.GetDataGridView().TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            byGrid.GetDataGridView().SelectionMode = DataGridViewSelectionMode.CellSelect;
            byGrid.GetDataGridView().DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);

            byGrid.GetDataGridView().RowHeadersVisible = false;
            byGrid.GetDataGridView().MultiSelect = false;

            byGrid.GetDataGridView().Columns.Add("Prazo", "Prazo");
            byGrid.GetDataGridView().Columns["Prazo"].ReadOnly = bySomenteLeitura;
            byGrid.GetDataGridView().Columns["Prazo"].DataPropertyName = "Prazo";
            byGrid.GetDataGridView().Columns["Prazo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            byGrid.GetDataGridView().Columns["Prazo"].Width = 40;

            byGrid.GetDataGridView().Columns.Add("Parcela", "Parcela");
            byGrid.GetDataGridView().Columns["Parcela"].ReadOnly = true;
            byGrid.GetDataGridView().Columns["Parcela"].DataPropertyName = "Parcela";
            byGrid.GetDataGridView().Columns["Parcela"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            byGrid.GetDataGridView().Columns["Parcela"].Width = 50;

            byGrid.GetDataGridView().Columns.Add(new DataGridViewMaskedTextBoxColumn() { Name = "DataVcto", HeaderText = "Data Vcto" });
            byGrid.GetDataGridView().Columns["DataVcto"].ReadOnly = true;
            byGrid.GetDataGridView().Columns["DataVcto"].DataPropertyName = "DataVcto";
            byGrid.GetDataGridView().Columns["DataVcto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            byGrid.GetDataGridView().Columns["DataVcto"].Width = 80;

            byGrid.GetDataGridView().Columns.Add("Valor", "Valor");
            byGrid.GetDataGridView().Columns["Valor"].ReadOnly = true;
            byGrid.GetDataGridView().Columns["Valor"].DataPropertyName = "Valor";
            byGrid.GetDataGridView().Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The display format applies to numeric values; values stored as text, such as those
            // CellEndEdit writes with Funcoes.Format, show exactly as written.
            byGrid.GetDataGridView().Columns["Valor"].DefaultCellStyle.Format = "#,##0.00";
            byGrid.GetDataGridView().Columns["Valor"].Width = 100;
        }

        private void ChkValores_Click(object sender, EventArgs e)
        {
            // Only the first fNParcelas rows are switched, so the read-only state follows the
            // checkbox only for rows within that count.
            for (int i = 0; i < fNParcelas; i++)
            {
                if (!chkValores.Checked)
                    fGrid2.Rows[i].Cells["Valor"].ReadOnly = true;
                else
                    fGrid2.Rows[i].Cells["Valor"].ReadOnly = false;
            }
        }

        private void UcData1Vencimento_LostFocus(object sender, EventArgs e)
        {
            if (fTecla != Keys.Return) return;

            // Enter with a valid date on tabPage2, and with txtFormaPgto.Existe true, reloads the
            // fixed grid with the installment count now in txtNParcelas and moves focus into it.
            if (Funcoes.IsDate(ucData1Vencimento.GetData()))
            {
                if (tabControl1.SelectedTab == tabPage2 && txtFormaPgto.Existe)
                {
                    fNParcelas = Convert.ToInt32(txtNParcelas.Text);

                    CarregarGridFixo();
                    ucGrid2.setGridFocus();
                }
            }
        }

        private void UcData1Vencimento_GotFocus(object sender, EventArgs e)
        {
            // Cleared on entry, so only an Enter pressed while in this field triggers the grid
            // reload.
            fTecla = Keys.None;
        }

        private void TxtValorAParcelar_LostFocus(object sender, EventArgs e)
        {
            // Escape with the entry date disabled steps focus back to the entry value, or to the
            // interest field when that is disabled too.
            if (fTecla == Keys.Escape)
            {
                if (!ucDataEntrada.Enabled)
                {
                    if (txtEntrada1.Enabled)
                        txtEntrada1.Focus();
                    else
                        txtJuro.Focus();
                }
            }
            if (fTecla != Keys.Return) return;
            // A zero value skips the check. Otherwise the value plus the entry must reach the sale
            // value: with a sale of 1000 and an entry of 200, 700 gives 900 and is rejected, and
            // focus returns to the field.
            if (Convert.ToDecimal(txtValorAParcelar.Text) > 0)
            {
                if (Convert.ToDecimal(txtValorAParcelar.Text) + Convert.ToDecimal(txtEntrada1.Text) < Convert.ToDecimal(txtValorVenda.Text))
                {
                    MessageBox.Show("Valor a Parcelar Inválido !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtValorAParcelar.Focus();
                }
            }
        }

        private void TxtValorAParcelar_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the key changes the text, so this tests the value held before
            // the keystroke; any key other than Enter on a positive value clears the interest.
            if (e.KeyCode != Keys.Return)
            {
                if (Convert.ToDecimal(txtValorAParcelar.Text) > 0)
                    txtJuro.Text = "0";
            }
        }

        private void TxtValorAParcelar_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void TxtValorAParcelar_TextChanged(object sender, EventArgs e)
        {
            // A positive value triggers a new financial-interest figure; the grid is rebuilt from
            // the current count only while fAtivo is true.
            if (Convert.ToDecimal(txtValorAParcelar.Text) > 0)
            {
                CalcularJuroFinanceiro();

                fNParcelas = Convert.ToInt32(txtNParcelas.Text);
                if (fAtivo)
                    CarregarGridFixo();
            }
        }

        private void UcDataEntrada_LostFocus(object sender, EventArgs e)
        {
            // Runs on any exit, since there is no fTecla test. An invalid or empty date skips the
            // checks but still reaches the recalculation below; a rejected date returns early and
            // skips it.
            if (Funcoes.IsDate(ucDataEntrada.GetData()))
            {
                // Somente valida se campo estiver habilitado
                if (ucDataEntrada.Enabled == true)
                {
                    // The entry date must fall between the invoice date and 15 days after it; for
                    // an invoice on 01/03, any date from 01/03 to 16/03 is accepted.
                    if (Convert.ToDateTime(ucDataEntrada.GetData()) < Convert.ToDateTime(fDataDaNota)
                     || Convert.ToDateTime(ucDataEntrada.GetData()) > fDataDaNota.AddDays(15))
                    {
                        MessageBox.Show("Data de Entrada não permitida !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ucDataEntrada.Focus();
                        return;
                    }

                    // Unless fSugerirDadoOriginal is set, the first due date is derived. An entry
                    // on the invoice date pushes it out by Dias1 days, or 30 when Dias1 is not
                    // positive; for example, 01/03 with Dias1 of 28 gives 29/03. Any later entry
                    // date becomes the first due date as well.
                    if (!fSugerirDadoOriginal)
                    {
                        int dDias = 30;
                        // Dias1 is read from the payment form's table as a 16-bit integer.
                        if (txtFormaPgto.Tabela.Field<Int16>("Dias1") > 0)
                            dDias = txtFormaPgto.Tabela.Field<Int16>("Dias1");

                        if (Convert.ToDateTime(ucDataEntrada.GetData()) == fDataDaNota)
                            ucData1Vencimento.SetData(Convert.ToDateTime(ucDataEntrada.GetData()).AddDays(dDias).ToString("dd/MM/yyyy"));
                        else
                            ucData1Vencimento.SetData(ucDataEntrada.GetData());
                    }
                }
            }

            // The count is cleared before the three recalculations, which run in this order:
            // amount to split, then financial interest, then interest.
            fNParcelas = 0;
            CalcularValorAParcelar();

            CalcularJuroFinanceiro();

            CalcularJuro();
        }

        private void UcDataEntrada_GotFocus(object sender, EventArgs e)
        {
            // An empty or invalid entry date is filled with the invoice date on focus, so the
            // range check on leaving always starts from a real date.
            if (!Funcoes.IsDate(this.ucDataEntrada.GetData()))
                ucDataEntrada.SetData(fDataDaNota.ToString("dd/MM/yyyy"));
        }
    }
}
