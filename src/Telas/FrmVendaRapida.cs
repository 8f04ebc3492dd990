/*
 * A quick-sale order form: the constructor wires the search, order, payment and coupon controls,
 * and ImprimirCupom runs the steps that issue a fiscal coupon for an order. The "same data"
 * dropdown zeroes pbCtrlPedidoNovo and pbAtualizouPreco, opens FrmCopiarPedido with this form as
 * pbVendaRapida, then reads both fields back to switch to the new order. ImprimirCupom goes in a
 * fixed order: optional change entry, lot/serial warning, rural-producer NFe block, operator
 * permission, coupon data dialog, server check, TEF, coupon generation and NFC-e status. Every
 * query reuses fTbl and the shared Funcoes.glSql1 buffer, so each OpenService replaces the
 * previous result.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using Namtuk;
using PedidoLojas.Net.UserControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Net.Mail;
using System.ServiceModel;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form
    {
        /// <summary>
        /// Dropdown menus for the coupon and "new" buttons, kept for the form's lifetime and
        /// refilled each time they open.
        /// </summary>
        private readonly ContextMenuStrip fMenuCupom = new ContextMenuStrip();
        private readonly ContextMenuStrip fMenuNovo = new ContextMenuStrip();
        private readonly DataGridView fGridLista;
        private readonly DataGridView fGridItem;
        private readonly DataGridView fGridPgto;
        private readonly DataGridView fGridCheque;
        /// <summary>
        /// The grids below are taken from their UcGrid wrappers in the constructor, which is why
        /// they can be readonly.
        /// </summary>
        private int fFilialPadrao;
        /// <summary>
        /// Set once at the end of the constructor, so it holds the moment the form was built, not
        /// the current time.
        /// </summary>
        private readonly DateTime fHoje;
        private DateTime fUltTempoTecla;
        /// <summary>
        /// The pb fields are public so other forms can read and write this form's state, as
        /// FrmCopiarPedido does through pbVendaRapida.
        /// </summary>
        public int pbConvenio = 0;
        public bool pbIniciarVenda = false;
        public bool pbRespSenha;
        public string pbTipo = "";
        /// <summary>
        /// Control key of the order now loaded; 0 means no order, which makes "new order with same
        /// data" do nothing.
        /// </summary>
        public double pbCtrlMovimento;
        public string pbCtrlMovExtratoCliente = "";
        /// <summary>
        /// Zeroed before FrmCopiarPedido opens; a non-zero value afterwards is the control of the
        /// copied order.
        /// </summary>
        public double pbCtrlPedidoNovo = 0;
        public bool pbAtualizouPreco = false;
        private bool fAtivo = false;
        private byte fSegundos = 0;
        private bool fTimerAtivo = false;
        private string fNomeLista = "";
        private bool fEntradaDoLeitor = false;
        private System.Windows.Forms.Keys fTecla = Keys.None;
        private string fSelect = "";
        private string fWhere = "";
        private string fOrder = "";
        private string fBASE = "";
        private string fTabela = "";
        private string fCampo = "";
        private string fColunaFiltro;
        private bool fUsaListaPreco = false;
        private byte fListaPreco = 0;
        private byte fListaPrecoAnt = 0;
        private int fListaPrecoUtilizadaConfig = 0;
        private int fIgnorarPromocao = 0;
        private readonly string[] ArrayCampos = new string[200];
        private string[] fvtColHead = new string[999];
        private string[] fvtColField = new string[999];
        private string[] fvtNameField = new string[999];
        private string[] fvtColLargura = new string[999];
        private bool[] fvtDesabilitaPesquisa = new bool[999];
        private string[] fArrayFiltro = new string[0];
        private string[] fArrayFiltroDescricao = new string[0];
        private string[] fArrayFiltroCampo = new string[0];
        private int fColIndexCodigo = 0;
        private int fColIndexUN = 0;
        /// <summary>
        /// Scratch recordsets reused by many queries; any field read must happen before the next
        /// OpenService on the same recordset.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        private readonly Recordset fTbl2 = new Recordset();
        private readonly Recordset fTblMov = new Recordset();
        private readonly Recordset fTblReg = new Recordset();
        private bool fVendaAlterada = false;
        private bool fAPrazo = false;
        private int fPermitirPrecoPromocional = 0;
        private int fFormaPgtoVincCond = 0;
        private int fCodTipoESPedidoVenda = 0;
        private bool fAlteracaoImportanteCrediario = false;
        private bool fRefazer = false;
        private string fRefazerTexto = "";
        private bool fVendaAutorizada = false;
        private double fCtrlTitulo = 0;
        private int fPedidoBloqueado = 0;
        private bool fLiberadoPeloOperador = false;
        private int fPedido = 0;

        private readonly ToolTip fDicaComponente = new ToolTip();

        public bool pbFinalizou;
        public int pbStatusPedido;
        private bool fTemNFE = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer TimerFiltro;
        internal MyCommandButtonNET cmdVendaSalvar;
        internal MyCommandButtonNET cmdVendaExcluir;
        internal MyCommandButtonNET cmdVendaAlterar;
        internal MyCommandButtonNET cmdVendaIncluir;
        internal MyCommandButtonNET cmdCupom;
        internal MyCommandButtonNET cmdStyle;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label lblPrecoUsado;
        private Label lblGrupoNome;
        internal global::TextBox.Net.TextBoxEx txtGrupo;
        internal MyCommandButtonNET cmdGrupo;
        private CheckBox chkSomenteComQtde;
        internal MyCommandButtonNET cmdIgnorarPesquisa;
        private Label lblIgnorarPesquisa;
        internal global::TextBox.Net.TextBoxEx txtFiltro;
        private PictureBox pictureBox1;
        private ComboBox cmbPesquisarPor;
        internal Label label4;
        private ucData ucDataPedido;
        internal global::TextBox.Net.TextBoxEx txtNomeListaPreco;
        internal global::TextBox.Net.TextBoxEx txtListaPreco;
        internal Label label5;
        internal MyCommandButtonNET cmdListaListaPreco;
        internal global::TextBox.Net.TextBoxEx txtNomeFormaPgto;
        internal global::TextBox.Net.TextBoxEx txtFormaPgto;
        internal Label label1;
        internal MyCommandButtonNET cmdListaFormaPgto;
        internal global::TextBox.Net.TextBoxEx txtNomeCliente;
        internal global::TextBox.Net.TextBoxEx txtCliente;
        internal Label label3;
        internal MyCommandButtonNET cmdListaCliente;
        internal global::TextBox.Net.TextBoxEx txtNomeVendedor;
        internal global::TextBox.Net.TextBoxEx txtVendedor;
        internal Label Label12;
        internal MyCommandButtonNET cmdListaVendedor;
        internal Label label2;
        internal Label label14;
        private ComboBox cmbTipoOperacao;
        internal Label label7;
        internal global::TextBox.Net.TextBoxEx txtTotalBruto;
        internal Label label11;
        internal global::TextBox.Net.TextBoxEx txtTotalJuroFinanc;
        internal Label label10;
        internal global::TextBox.Net.TextBoxEx txtTotalParc;
        internal Label label8;
        internal global::TextBox.Net.TextBoxEx txtTotalDesconto;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private UcGrid ucGridPgto;
        private TabPage tabPage4;
        internal MyCommandButtonNET cmdCheque;
        private UcGrid ucGridCheque;
        private TabPage tabPage5;
        private UcGrid ucGrid3;
        internal MyCommandButtonNET cmdFormaPgtoMais;
        private UcGrid ucGridProdutos;
        internal Label label15;
        internal global::TextBox.Net.TextBoxEx txtTotalDevolucao;
        internal global::TextBox.Net.TextBoxEx txtNomePedido;
        internal MyCommandButtonNET cmdListaPedido;
        internal global::TextBox.Net.TextBoxEx txtPedido;
        internal Label label13;
        internal MyCommandButtonNET cmdFinalizar;
        private Label lblTexto;
        private Label lblAdvertencia;
        internal global::TextBox.Net.TextBoxEx txtNomeFilial;
        internal global::TextBox.Net.TextBoxEx txtFilial;
        internal Label label16;
        internal MyCommandButtonNET cmdListaFilial;
        private Label lblObs;
        internal MyCommandButtonNET cmdPDF;
        private PrintDocument printDoc;
        private PrintDialog printDialog;
        private UcGrid ucGridLista;
        private Panel panel1;
        internal Label label9;
        internal global::TextBox.Net.TextBoxEx txtTotalPedido;
        internal MyCommandButtonNET cmdDesfazer;
        internal MyCommandButtonNET cmdStatusPedido;
        private NotifyIcon notifyIcon1;
        private FileSystemWatcher fileSystemWatcher1;
        private Panel pnlStatus;
        private Label lblStatus;

        /// <summary>
        /// Handlers are attached after InitializeComponent because the designer creates the
        /// controls that are used here.
        /// </summary>
        public FrmVendaRapida()
        {
            InitializeComponent();

            this.Activated += FrmVendaRapida_Activated1;
            this.KeyDown += FrmVendaRapida_KeyDown;
            this.KeyPress += FrmVendaRapida_KeyPress;

            this.cmbPesquisarPor.SelectedIndexChanged += this.CmbPesquisarPor_SelectedIndexChanged;
            this.txtFiltro.TextChanged += this.TxtFiltro_TextChanged;
            this.txtFiltro.GotFocus += this.TxtFiltro_GotFocus;

            /* MENU Incluir, Alterar, Excluir, Salvar */
            // Incluir
            this.cmdVendaIncluir.Click += this.CmdVendaIncluir_Click;
            // ClickDropDown fires from the arrow part of the button, separately from Click.
            this.cmdVendaIncluir.ClickDropDown += this.CmdVendaIncluir_ClickDropDown;
            this.fMenuNovo.ItemClicked += this.FMenuNovo_ItemClicked;

            // Alterar
            this.cmdVendaAlterar.Click += this.CmdVendaAlterar_Click;

            // Excluir
            this.cmdVendaExcluir.Click += this.CmdVendaExcluir_Click;

            // Salvar
            this.cmdVendaSalvar.Click += this.CmdVendaSalvar_Click;

            // PDF
            this.cmdPDF.Click += this.CmdPDF_Click;

            // Desfazer
            this.cmdDesfazer.Click += this.CmdDesfazer_Click;

            // Documento Fiscal
            this.cmdCupom.Click += this.CmdCupom_Click;
            this.cmdCupom.ClickDropDown += this.CmdCupom_ClickDropDown;
            this.fMenuCupom.ItemClicked += this.FMenuCupom_ItemClicked;

            // Pedido
            this.txtPedido.LostFocus += this.TxtPedido_LostFocus;
            this.txtPedido.GotFocus += this.TxtPedido_GotFocus;

            // GridLista
            this.fGridLista = this.ucGridLista.GetDataGridView();
            this.fGridLista.CellDoubleClick += this.FGridLista_CellDoubleClick;
            this.fGridLista.CellContentClick += this.FGridLista_CellContentClick;
            this.fGridLista.CellClick += this.FGridLista_CellClick;
            this.fGridLista.KeyDown += this.FGridLista_KeyDown;
            this.fGridLista.KeyPress += this.FGridLista_KeyPress;
            this.ucGridLista.SetMostrarImagem();
            // The image position uses the form Width as it is right after InitializeComponent, so
            // it is fixed from the designer size and does not follow later resizing.
            this.ucGridLista.SetImagemPosicao(this.fGridLista.Top + 40, Width - this.ucGridLista.GetPictureBox().Width - 40);
            this.chkSomenteComQtde.Click += this.ChkSomenteComQtde_Click;
            this.cmdIgnorarPesquisa.Click += this.CmdIgnorarPesquisa_Click;
            this.cmdFinalizar.Click += this.CmdFinalizar_Click;

            // GridItem
            this.fGridItem = this.ucGridProdutos.GetDataGridView();
            this.fGridItem.CellPainting += this.FGridItem_CellPainting;
            this.fGridItem.CellClick += this.FGridItem_CellClick;
            this.fGridItem.CellDoubleClick += this.FGridItem_CellDoubleClick;

            // Formas de Pagamento
            this.fGridPgto = this.ucGridPgto.GetDataGridView();
            this.fGridCheque = this.ucGridCheque.GetDataGridView();
            this.cmbTipoOperacao.KeyDown += this.CmbTipoOperacao_KeyDown;
            this.cmbTipoOperacao.GotFocus += this.CmbTipoOperacao_GotFocus;
            this.txtListaPreco.LostFocus += this.TxtListaPreco_LostFocus;
            this.txtListaPreco.GotFocus += this.TxtListaPreco_GotFocus;

            this.cmdFormaPgtoMais.Click += this.CmdFormaPgtoMais_Click;
            this.cmdCheque.Click += this.CmdCheque_Click;
            this.tabControl1.MouseClick += this.TabControl1_MouseClick;
            this.ucDataPedido.Leave += this.UcDataPedido_Leave;
            this.cmdStatusPedido.Click += this.CmdStatusPedido_Click;

            // The group text box does its own lookup from these settings and writes the found name
            // into lblGrupoNome.
            txtGrupo.ListaPesquisa = "GrupoProduto";
            txtGrupo.Sql = "SELECT Codigo, Nome FROM GrupoProduto WHERE Codigo = '?'";
            txtGrupo.txtNome = lblGrupoNome;
            txtGrupo.Base = "GERAL";
            txtGrupo.Service = Funcoes.glServico;
            // A toggle: with no group chosen it opens the lookup and shows a cancel icon; with a
            // group shown it resets the code to "0" and clears the name. In both cases it
            // refreshes the list with the current fSelect.
            cmdGrupo.Click += (s, ev) =>
            {
                // An empty name label is the test for "no group selected", not the text box value.
                if (lblGrupoNome.Text == "")
                {
                    Funcoes.ProcuraCadastroGeral(txtGrupo, "", 1, "");
                    cmdGrupo.Image = Properties.Resources.cancel_16_w;
                }
                else
                {
                    txtGrupo.Text = "0";
                    lblGrupoNome.Text = "";
                    cmdGrupo.Image = Properties.Resources.zoom_16_w;
                }
                AtualizarGrid(fSelect);
            };


            this.fHoje = DateTime.Now;
            
        }
        private void CmdVendaIncluir_ClickDropDown(object sender, EventArgs e)
        {
            // Cleared first so repeated dropdowns do not stack duplicate items.
            fMenuNovo.Items.Clear();
            fMenuNovo.Items.Add("Novo Pedido mesmos Dados");
            // Opens at (0, button height), just under the button's lower-left corner.
            fMenuNovo.Show((Control)this.cmdVendaIncluir, new System.Drawing.Point(0, cmdVendaIncluir.Height));
        }
        private void FMenuNovo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Matches by item text, so it must stay identical to the string added in
            // CmdVendaIncluir_ClickDropDown.
            if (e.ClickedItem.Text == "Novo Pedido mesmos Dados")
            {
                // Copying needs a source order; with no loaded order the click is ignored.
                if (pbCtrlMovimento == 0)
                    return;

                // Both fields are reset so values from an earlier copy cannot be mistaken for this
                // one's result.
                pbAtualizouPreco = false;
                pbCtrlPedidoNovo = 0;
                FrmCopiarPedido frm = new FrmCopiarPedido
                {
                    pbVendaRapida = this,
                    pbCtrlOrigem = pbCtrlMovimento,
                    pbPedidoNovo = Funcoes.RetornarNovoNumeroPedido(Funcoes.CInt(txtFilial.Text), 7)
                };
                frm.ShowDialog();

                // Still 0 means the dialog closed without creating an order, and the current order
                // stays loaded.
                if (pbCtrlPedidoNovo != 0)
                {
                    pbCtrlMovimento = pbCtrlPedidoNovo;
                    AtualizarDadosPedido();
                    // When prices were updated during the copy, totals are recalculated and the
                    // order is reloaded a second time so the screen shows the recalculated values.
                    if (pbAtualizouPreco)
                    {
                        AtualizarTotaisNota();
                        AtualizarDadosPedido();
                    }
                    
                    txtPedido.Focus();
                }

            }
        }
        /// <summary>
        /// Shows the status panel and writes the message into the given label.
        /// </summary>
        private void AtualizarStatus(Label byCampo, string byMensagem)
        {
            pnlStatus.Visible = true;
            byCampo.Text = byMensagem;
            // Refresh repaints at once, because the steps that follow run on the UI thread and
            // would otherwise hide the message until they finish.
            byCampo.Refresh();
        }
        /// <summary>
        /// Issues the fiscal coupon for order byCtrl (client byForcli), with progress shown in
        /// byStatus; any failed step returns early and nothing after it runs.
        /// </summary>
        public void ImprimirCupom(double byCtrl, int byForcli, Label byStatus)
        {
            Recordset vtbl = new Recordset();

            // The stored change amount belongs to the loaded order, so it is zeroed when printing
            // a different order to keep it from carrying over.
            if (this.pbCtrlMovimento != byCtrl)
                Funcoes.glTroco = 0;

            // The change step runs only when the config value is exactly "1".
            if (Funcoes.glPedidoLojasConfig.SolicitarValorRecebidoCupom == "1")
            {
                AtualizarStatus(byStatus, "Solicitando valor Recebido...");

                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT Observacao1, PlacaTransp, Nota, Convenio, ValorNota, Impresso, Forcli, condicoespgto.Parcelas, condicoespgto.IndiceFormapgto, Movimento.Controle, DataPedido, Origem, TipoFretePgto, ValorTotalSeguro,";
                Funcoes.glSql1 += " ISNULL(MovCond.Valor, 0) AS MovCondValor, ISNULL(MovCond.Troco, 0) AS MovCondTroco, MovCond.Controle AS MovCondCtrl,";
                Funcoes.glSql1 += " ISNULL((SELECT Valor FROM MovimentoCondicaoPgto WHERE CondicaoPgto = " + Funcoes.glGERALConfig.CondPgtoValeCredito + " AND ItemControle = Movimento.Controle), 0) AS ValorValeCredito,";
                // Net amount to collect, e.g. ValorNota 100 + ValorConvenio 0 - ValorDevolucao 10
                // = 90.
                Funcoes.glSql1 += " (ValorNota + ValorConvenio - ValorDevolucao) AS ValorNotaLiquido";
                Funcoes.glSql1 += " FROM Movimento";
                Funcoes.glSql1 += " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
                // The order's own payment line (its form of payment) holds the value and change below.
                Funcoes.glSql1 += " LEFT JOIN MovimentoCondicaoPgto AS MovCond ON MovCond.ItemControle = Movimento.Controle AND MovCond.CondicaoPgto = Movimento.FormaPgto";
                Funcoes.glSql1 += " WHERE Movimento.Controle = " + byCtrl;
                fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                // No row for byCtrl skips the change step without error.
                if (!fTbl.EOF)
                {
                    // Se foi pago em Dinheiro e nao tem Pedido pode solicitar Troco
                    if (fTbl.Field<int>("IndiceFormaPgto") == 1)
                    {
                        // Change is asked only when the order field still holds its default value.
                        if (this.txtPedido.Text == this.txtPedido.ValorPadrao)
                        {
                            FrmTroco frmTroco = new FrmTroco();
                            // Amount shown is the net value minus any store-credit voucher, e.g.
                            // 90 - 20 = "70.00".
                            frmTroco.txtApagar.Text = (fTbl.Field<decimal>("ValorNotaLiquido") - fTbl.Field<decimal>("ValorValeCredito")).ToString("0.00");
                            frmTroco.ShowDialog();
                            // Only an existing payment line with a positive value is updated;
                            // without one the change typed in FrmTroco is not saved here.
                            if (fTbl.Field<double>("MovCondValor") > 0)
                            {
                                vtbl.Clear();
                                vtbl.Add("Troco", Funcoes.glTroco);
                                // Valor minus Troco stays constant: a line of 70 with old change 0
                                // and new change 30 becomes Valor 100, Troco 30; running again
                                // with 30 gives 100 + 30 - 30 = 100.
                                vtbl.Add("Valor", fTbl.Field<double>("MovCondValor") + Funcoes.glTroco - fTbl.Field<double>("MovCondTroco"));
                                Funcoes.glCommander.AtribuirDataOperador(vtbl);
                                // vtbl.Update(false) produces the text placed after the table
                                // name; a new Guid goes with each service call.
                                Funcoes.ExecuteService("UPDATE GERAL..MovimentoCondicaoPgto " + vtbl.Update(false) + " WHERE Controle = " + fTbl.Field<string>("MovCondCtrl"), "GERAL", System.Guid.NewGuid());
                            }
                        }
                    }
                }
            }

            string vtProduto = "";
            // Runs only when the company controls products by lot or serial.
            if (Funcoes.glGERALConfig.EmpresaControlePorSerieProduto == "1")
            {
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT MovimentoItem.Produto, Produto.Nome FROM MovimentoItem";
                Funcoes.glSql1 += " INNER JOIN Produto ON MovimentoITem.Produto = Produto.Codigo AND ControlarNumSerie IN (1,2)";
                Funcoes.glSql1 += " WHERE MovimentoItem.ItemControle = " + byCtrl;
                // An item counts as missing when no MovimentoItemAux row for it has a non-empty
                // LoteNumero.
                Funcoes.glSql1 += " AND MovimentoItem.Controle NOT IN (SELECT ControleDoItem From MovimentoItemAux WHERE LoteNumero <> '' AND ControleDoItem = MovimentoItem.Controle)";
                fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");

                while (!fTbl.EOF)
                {
                    vtProduto += fTbl.Field<string>("Produto") + ", ";
                    fTbl.MoveNext();
                }

                // A warning only: printing continues after it.
                if (vtProduto != "")
                {
                    // Strips the trailing ", " left by the loop, e.g. "A, B, " becomes "A, B".
                    vtProduto = vtProduto.Substring(0, vtProduto.Length - 2);
                    MessageBox.Show("Existem produtos com controle de Lote/Série e que não tem Lote/Série informado. Verifique!" + Environment.NewLine + "Produtos: " + vtProduto, "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Verifica se o produto é de um grupo que necessita NFE. 03/12/2024
            if (Funcoes.glPedidoLojasConfig.GruposExigemNFe != "")
            {
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT TOP 1 Forcli.ProdutorRural, MovimentoItem.Produto, Produto.Grupo";
                Funcoes.glSql1 += " FROM Movimento";
                Funcoes.glSql1 += " INNER JOIN Forcli ON Forcli.Codigo = Movimento.Forcli";
                Funcoes.glSql1 += " INNER JOIN MovimentoItem ON MovimentoItem.ItemControle = Movimento.Controle";
                Funcoes.glSql1 += " INNER JOIN Produto ON Produto.Codigo = MovimentoItem.Produto";
                Funcoes.glSql1 += " WHERE Forcli.ProdutorRural = 1";
                Funcoes.glSql1 += " AND Movimento.Controle = " + byCtrl;
                Funcoes.glSql1 += " AND Produto.Grupo IN (" + Funcoes.glPedidoLojasConfig.GruposExigemNFe + ")";
                fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                // One matching item for a rural-producer client is enough to stop the coupon.
                if (!fTbl.EOF)
                {
                    MessageBox.Show("Pedido exige a impressão de NFe para Produtor Rural para esses produtos !" + Environment.NewLine + "Produtos: " + vtProduto, "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            AtualizarStatus(byStatus, "Verificando status e permissão do operador ...");
            // Returns when the operator's status or permission check fails.
            if (!Funcoes.OperadorStatusPermissaoTipo(Funcoes.glOperCodigo, 2, true))
                return;

            // Reset so that only the data dialog setting it to true during this call lets printing
            // go on.
            Funcoes.glImprimirCupom = false;
            FrmImpCupomDados frmImpCupomDados = new FrmImpCupomDados
            {
                pbCtrlMov = byCtrl,
                pbForcli = byForcli
            };
            frmImpCupomDados.ShowDialog();
            if (!Funcoes.glImprimirCupom)
                return;

            AtualizarStatus(byStatus, "Selecionando movimento para imprimir...");
            Funcoes.glSql1 = "";
            // The server procedure reports a blocking problem through the @Msg OUTPUT parameter,
            // returned by the final SELECT.
            Funcoes.glSql1 += " DECLARE @Empresa INT DECLARE @Terminal INT DECLARE @Operador INT DECLARE @Ctrl FLOAT DECLARE @Msg VARCHAR(MAX)";
            Funcoes.glSql1 += " SET @Empresa = " + Funcoes.glTblEmp.Field<string>("Codigo");
            Funcoes.glSql1 += " SET @Terminal = " + Funcoes.glTerminalCodigo;
            Funcoes.glSql1 += " SET @Operador = " + Funcoes.glOperCodigo;
            Funcoes.glSql1 += " SET @Ctrl = " + byCtrl;
            Funcoes.glSql1 += " SET @Msg = ''";
            Funcoes.glSql1 += " EXEC ImprimirCupomVerificar @Empresa, @Terminal, @Operador, @Ctrl, @Msg OUTPUT";
            Funcoes.glSql1 += " SELECT @Msg AS Msg";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (!fTbl.EOF)
            {
                // Any non-empty message stops printing, and the text is shown to the operator.
                if (fTbl.Field<string>("Msg") != "")
                {
                    MessageBox.Show(fTbl.Field<string>("Msg"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            TEFNovo vtTEFNovo = new TEFNovo();
            // A false result from the TEF operation stops the method before the coupon is
            // generated.
            if (!vtTEFNovo.TEFNovoEfetuarOperacaoNovo(byCtrl))
                return;

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Empresa INT DECLARE @Terminal INT DECLARE @Operador INT DECLARE @Ctrl FLOAT";
            Funcoes.glSql1 += " SET @Empresa = " + Funcoes.glTblEmp.Field<string>("Codigo");
            Funcoes.glSql1 += " SET @Terminal = " + Funcoes.glTerminalCodigo;
            Funcoes.glSql1 += " SET @Operador = " + Funcoes.glOperCodigo;
            Funcoes.glSql1 += " SET @Ctrl = " + byCtrl;
            Funcoes.glSql1 += " EXEC ImprimirCupomGerar @Empresa, @Terminal, @Operador, @Ctrl, 0";
            Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());

            // Looks for the NFC-e record of this order after generation; with no row nothing more
            // is shown.
            fTbl.OpenService("SELECT Status FROM MovimentoNFE WHERE Controle = " + byCtrl, "MovimentoNFE", "GERAL");
            if (!fTbl.EOF)
            {
                FrmStatusNFCe frmStatusNFCe = new FrmStatusNFCe
                {
                    pbControle = byCtrl
                };
                // Statuses 0, 1, 2, 5, 6 and 7 open the status form set to close by itself; 8
                // first writes Status 0 back and then opens it; any other status shows nothing.
                switch (fTbl.Field<int>("Status"))
                {
                    case 0:
                    case 1:
                    case 2:
                    case 5:
                    case 6:
                    case 7:
                        frmStatusNFCe.pbFecharAutomaticamente = true;
                        frmStatusNFCe.ShowDialog();
                        break;
                    case 8:
                        vtbl.Clear();
                        vtbl.Add("Status", 0);
                        Funcoes.glCommander.AtribuirDataOperador(vtbl);
                        Funcoes.ExecuteService("UPDATE MovimentoNFE " + vtbl.Update(false) + " WHERE Controle = " + byCtrl, "GERAL", Guid.NewGuid());
                        frmStatusNFCe.pbFecharAutomaticamente = true;
                        frmStatusNFCe.ShowDialog();
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
