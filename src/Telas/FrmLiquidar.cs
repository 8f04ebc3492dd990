/*
 * Dialog for settling selected financial entries, with a principal tab and a renegotiation tab.
 * Callers configure it through the pb properties before showing it. The constructor wires load,
 * activation, keyboard and button handlers. Return and Up move focus forward and back except
 * inside a TextBoxEx or ucData, F4 opens a lookup for the focused TextBoxEx, and Escape closes.
 * Renegotiation goes through Salvar with fRenegociacao raised only around that call.
 */
using System;
using System.Windows.Forms;
using TextBox.Net;
using CentralDranolixCS.net;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidar : Form
    {
        private TabControl tabControl1;
        private TabPage tabPagePrincipal;
        private TabPage tabPageReneg;
        private GroupBox gbContabilidade;
        internal TextBoxEx txtNomeContaC;
        internal TextBoxEx txtContaC;
        internal Label label8;
        internal TextBoxEx txtNomeContaD;
        internal TextBoxEx txtContaD;
        internal Label label9;
        internal TextBoxEx txtValorSelecionado;
        internal Label lblValor;
        internal TextBoxEx txtComentario;
        internal Label lblComentario;
        internal TextBoxEx txtNomeSituacao;
        internal TextBoxEx txtSituacao;
        internal Label lblSituacao;
        internal TextBoxEx txtNomePortador;
        internal TextBoxEx txtPortador;
        internal Label lblPortador;
        internal TextBoxEx txtNomeTipo;
        internal TextBoxEx txtTipo;
        internal Label lblTipo;
        private UserControls.ucData ucDataPgto;
        internal Label lblDataPgto;
        internal Namtuk.MyCommandButtonNET cmdListaTipo;
        internal Namtuk.MyCommandButtonNET cmdListaTipo2;
        internal TextBoxEx txtNomeTipo2;
        internal TextBoxEx txtTipo2;
        internal Label lblTipo2;
        internal Namtuk.MyCommandButtonNET cmdListaSituacao;
        internal Namtuk.MyCommandButtonNET cmdListaPortador;
        internal Label lblPix;
        private ComboBox cmbPix;
        private CheckBox chkFilialOrigem;
        internal Label lblFilialOrigem;
        private ComboBox cmbFilial;
        internal TextBoxEx txtNomeHistorico;
        internal TextBoxEx txtHistorico;
        internal Label label3;
        internal Namtuk.MyCommandButtonNET cmdListaCredito;
        internal Namtuk.MyCommandButtonNET cmdListaDebito;
        internal Namtuk.MyCommandButtonNET cmdListaHistorico;
        private CheckBox chkPerda;
        private CheckBox chkBuscar;
        internal TextBoxEx txtValor;
        internal Label label15;
        private CheckBox chkTransferirDivida;
        internal TextBoxEx txtParcelas;
        internal Label label13;
        internal Namtuk.MyCommandButtonNET cmdListaSituacaoParcela;
        internal Namtuk.MyCommandButtonNET cmdListaPortadorParcela;
        internal Namtuk.MyCommandButtonNET cmdListaTipoEntrada;
        internal TextBoxEx txtNomeTipoEntrada;
        internal TextBoxEx txtTipoEntrada;
        internal Label label4;
        internal Namtuk.MyCommandButtonNET cmdListaTipo3;
        internal TextBoxEx txtValorEntrada;
        internal Label lblValorEntrada;
        internal TextBoxEx txtComentarioRen;
        internal Label label6;
        internal TextBoxEx txtNomeSituacaoParcela;
        internal TextBoxEx txtSituacaoParcela;
        internal Label label7;
        internal TextBoxEx txtNomePortadorParcela;
        internal TextBoxEx txtPortadorParcela;
        internal Label label10;
        internal TextBoxEx txtNomeTipo3;
        internal TextBoxEx txtTipo3;
        internal Label label11;
        private UserControls.ucData ucDataVcto;
        internal Label label12;
        internal Namtuk.MyCommandButtonNET cmdCalculaJuroMulta;
        internal TextBoxEx txtTitulo;
        internal Label label16;
        internal Namtuk.MyCommandButtonNET cmdReconhecimentoDivida;
        internal Namtuk.MyCommandButtonNET cmdInformativo;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        internal Namtuk.MyCommandButtonNET cmdConfirma;
        internal Namtuk.MyCommandButtonNET cmdFechar2;
        internal Namtuk.MyCommandButtonNET cmdRenegociar;
        private Panel pnlTranferirDivida;
        internal Namtuk.MyCommandButtonNET cmdListaForcli;
        internal TextBoxEx txtNomeForcli;
        internal TextBoxEx txtForcli;

        // The pieces read the inputs as f* fields; callers and FrmCartaoOperadora set them as pb*.
        private int fTipo = 0, fForcli = 0, fRecPag = 0, fComJuro = 0, fCartaoOperadora = 0, fViasComprovante = 0, fNumParcCartao = 0;
        private bool fContabil = false;
        private string fTemp = "";
        private decimal fValorDesconto = 0, fValorSelecao = 0, fValorJuro = 0;
        private string[] fVetDataCartao;
        private FrmExtratoCliente fFrmExtrato;

        /// <summary>
        /// Each pb property is a plain pass-through with no checks, so a caller's value reaches the
        /// form unchanged, and reading one back returns the last value set or the field's
        /// initializer.
        /// </summary>
        public int pbTipo { get => fTipo; set => fTipo = value; }
        public int pbForcli { get => fForcli; set => fForcli = value; }

        public bool pbContabil { get => fContabil; set => fContabil = value; }
        public string pbTemp { get => fTemp; set => fTemp = value; }
        public int pbRecPag { get => fRecPag; set => fRecPag = value; }
        public decimal pbValorDesconto { get => fValorDesconto; set => fValorDesconto = value; }
        public int pbComJuro { get => fComJuro; set => fComJuro = value; }
        public decimal pbValorSelecao { get => fValorSelecao; set => fValorSelecao = value; }
        public decimal pbValorJuro { get => fValorJuro; set => fValorJuro = value; }
        public int pbCartaoOperadora { get => fCartaoOperadora; set => fCartaoOperadora = value; }
        public int pbViasComprovante { get => fViasComprovante; set => fViasComprovante = value; }
        public int pbNumParcCartao { get => fNumParcCartao; set => fNumParcCartao = value; }
        /// <summary>
        /// Only the array reference is stored, so the caller and the form share one array and
        /// element changes made by either are seen by the other; it stays null until assigned.
        /// </summary>
        public string[] pbVetDataCartao { get => fVetDataCartao; set => fVetDataCartao = value; }
        public FrmExtratoCliente pbFrmExtrato { get => fFrmExtrato; set => fFrmExtrato = value; }
        private bool fAtivo = false;
        Recordset fTbl = new Recordset();
        Recordset fTblEmpCRP = new Recordset();
        Recordset fSQL = new Recordset();
        private int fCodigoCTB = 0;
        private int fFilialPadrao = 0;
        private bool fDespesa = false;
        private int fTipoDuplicada = 0;
        private bool fRenegociacao = false;
        private string fTempCtrlsTitulosPagos = "";
        private string fNumValeJaUtilizado = "";
        private double fNumVale = 0;
        private double fPrimeiroControle = 0;
        private string fTextoTitulos = "";
        private long fCliente = 0;
        private int fNumRegNotas = 0;
        private int fNumRegPedidos = 0;
        private decimal fDif = 0;
        private decimal fValorParcela = 0;
        private decimal fTotal = 0;
        /// <summary>
        /// Both KeyPress and KeyDown overwrite this, so it holds whichever key event ran last;
        /// KeyPress stores a character cast to Keys, KeyDown stores a key code.
        /// </summary>
        private Keys fTecla = Keys.None;
        private readonly ToolTip fDicaComponente = new ToolTip();
        private System.ComponentModel.IContainer components = null;

        public FrmLiquidar()
        {
            // InitializeComponent must run before the subscriptions below because it creates
            // chkPerda, tabControl1, the text boxes and the buttons; subscribing first would
            // dereference null fields and throw.
            InitializeComponent();
            // Load runs once before the first display, while Activated runs every time the form
            // regains focus, so work placed in the Activated handler can repeat.
            Load += FrmLiquidar_Load;
            Activated += FrmLiquidar_Activated;
            this.KeyDown += FrmLiquidar_KeyDown;
            this.KeyPress += FrmLiquidar_KeyPress;
            chkPerda.Click += ChkPerda_Click;
            tabControl1.Selecting += TabControl1_Selecting;
            txtTipo.LostFocus += TxtTipo_LostFocus;
            txtHistorico.LostFocus += TxtHistorico_LostFocus;
            cmdConfirma.Click += CmdConfirma_Click;
            cmdRenegociar.Click += CmdRenegociar_Click;
            cmdFechar.Click += CmdFechar_Click;
            cmdFechar2.Click += CmdFechar2_Click;
            cmdInformativo.Click += CmdInformativo_Click;
            chkTransferirDivida.Click += ChkTransferirDivida_Click;
        }
        private void ChkTransferirDivida_Click(object sender, EventArgs e)
        {
            // CheckBox toggles Checked before raising Click, so the panel ends up visible exactly
            // when the box is ticked; setting Checked in code raises no Click and leaves the panel
            // unchanged.
            if (chkTransferirDivida.Checked) pnlTranferirDivida.Visible = true;
            else pnlTranferirDivida.Visible = false;
        }
        private void CmdInformativo_Click(object sender, EventArgs e)
        {
            // The text is built in the shared static Funcoes.glSql1, so it is cleared first to
            // avoid appending to leftovers, and any code reading glSql1 afterwards sees this
            // message instead of its earlier content.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += "Para que os codigos dos TIPOS sejam sugeridos ao marcar RENEGOCIAÇÃO, cadastre dois tipos com as seguintes descrições:\n \n ";
            Funcoes.glSql1 += "BAIXA PARA RENEGOCIACAO (com os mesmos parametros de um PAGAMENTO (55) )\n A PRAZO RENEGOCIACAO (com os mesmos parametros de um A PRAZO (10) )\n";
            Funcoes.glSql1 += "JURO FINANCEIRO RENEGOCIACAO (com os mesmos parametros do Juro Financeiro (2) )\n ";
            Funcoes.glSql1 += "OBS: ignore a acentuação e o 'Ç'";
            MessageBox.Show(Funcoes.glSql1, "Sistema Lojas", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        private void CmdFechar2_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void FrmLiquidar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The carriage return character has code 13, the same value as Keys.Return, so casting
            // KeyChar lets Enter be recognised here; for example '\r' becomes (Keys)13 ==
            // Keys.Return.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                // Returning without setting Handled lets Enter reach the focused TextBoxEx or
                // ucData untouched; form-level key handlers only see keys before the focused
                // control when KeyPreview is enabled.
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is UserControls.ucData)
                {
                    return;
                }
                // Marking the key handled keeps the Enter character away from buttons and other
                // controls, and the queued Tab then moves focus to the next control in tab order.
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void FrmLiquidar_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a focused TextBoxEx triggers the lookup, and Handled is not set, so the Escape
            // and Up checks below still run for the same keystroke.
            if (e.KeyCode == Keys.F4)
            {
                if (this.ActiveControl is TextBoxEx c)
                    Funcoes.ProcuraCadastroGeral(c, "", 1, "");
            }
            // Close is requested but the method keeps running, so fTecla is still updated after
            // Escape.
            if (e.KeyCode == Keys.Escape) Close();
            fTecla = e.KeyCode;
            // Up is the backward counterpart of Enter, sending Shift+Tab ("+{TAB}") to move focus
            // to the previous control, with the same exemption for TextBoxEx and ucData.
            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is UserControls.ucData)
                {
                    return;
                }
                e.Handled = true;
                SendKeys.Send("+{TAB}");
            }
        }
        /// <summary>
        /// Both close buttons behave identically, each closing the form with no saving step.
        /// </summary>
        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void CmdRenegociar_Click(object sender, EventArgs e)
        {
            // The flag is true only while Salvar runs, so Salvar can tell a renegotiation apart
            // from a plain confirm; the reset on the next line runs only if Salvar returns
            // normally.
            fRenegociacao = true;
            Salvar();
            fRenegociacao = false;
        }
    }
}
