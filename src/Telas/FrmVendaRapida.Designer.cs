using CentralDranolix.Net;
using PedidoLojas.Net.UserControls;
using PedidoLojas.Net.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.ServiceModel;

namespace PedidoLojas.Net.Telas
{
    //*****************************************************************
    public partial class FrmVendaRapida : Form
    {
        #region Eventos de Métodos


        //--------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVendaRapida));
            this.TimerFiltro = new System.Windows.Forms.Timer(this.components);
            this.cmdVendaSalvar = new Namtuk.MyCommandButtonNET();
            this.cmdVendaExcluir = new Namtuk.MyCommandButtonNET();
            this.cmdVendaAlterar = new Namtuk.MyCommandButtonNET();
            this.cmdVendaIncluir = new Namtuk.MyCommandButtonNET();
            this.cmdCupom = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.ucGridLista = new PedidoLojas.Net.UserControls.UcGrid();
            this.lblPrecoUsado = new System.Windows.Forms.Label();
            this.lblGrupoNome = new System.Windows.Forms.Label();
            this.txtGrupo = new TextBox.Net.TextBoxEx();
            this.cmdGrupo = new Namtuk.MyCommandButtonNET();
            this.chkSomenteComQtde = new System.Windows.Forms.CheckBox();
            this.cmdIgnorarPesquisa = new Namtuk.MyCommandButtonNET();
            this.lblIgnorarPesquisa = new System.Windows.Forms.Label();
            this.txtFiltro = new TextBox.Net.TextBoxEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmbPesquisarPor = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtNomeFilial = new TextBox.Net.TextBoxEx();
            this.txtFilial = new TextBox.Net.TextBoxEx();
            this.label16 = new System.Windows.Forms.Label();
            this.cmdListaFilial = new Namtuk.MyCommandButtonNET();
            this.lblAdvertencia = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTotalDevolucao = new TextBox.Net.TextBoxEx();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmdFormaPgtoMais = new Namtuk.MyCommandButtonNET();
            this.ucGridPgto = new PedidoLojas.Net.UserControls.UcGrid();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.cmdCheque = new Namtuk.MyCommandButtonNET();
            this.ucGridCheque = new PedidoLojas.Net.UserControls.UcGrid();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ucGrid3 = new PedidoLojas.Net.UserControls.UcGrid();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTotalJuroFinanc = new TextBox.Net.TextBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTotalParc = new TextBox.Net.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTotalDesconto = new TextBox.Net.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTotalBruto = new TextBox.Net.TextBoxEx();
            this.ucDataPedido = new PedidoLojas.Net.UserControls.ucData();
            this.txtNomeListaPreco = new TextBox.Net.TextBoxEx();
            this.txtListaPreco = new TextBox.Net.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdListaListaPreco = new Namtuk.MyCommandButtonNET();
            this.txtNomeFormaPgto = new TextBox.Net.TextBoxEx();
            this.txtFormaPgto = new TextBox.Net.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdListaFormaPgto = new Namtuk.MyCommandButtonNET();
            this.txtNomeCliente = new TextBox.Net.TextBoxEx();
            this.txtCliente = new TextBox.Net.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdListaCliente = new Namtuk.MyCommandButtonNET();
            this.txtNomeVendedor = new TextBox.Net.TextBoxEx();
            this.txtVendedor = new TextBox.Net.TextBoxEx();
            this.Label12 = new System.Windows.Forms.Label();
            this.cmdListaVendedor = new Namtuk.MyCommandButtonNET();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTipoOperacao = new System.Windows.Forms.ComboBox();
            this.ucGridProdutos = new PedidoLojas.Net.UserControls.UcGrid();
            this.txtNomePedido = new TextBox.Net.TextBoxEx();
            this.cmdListaPedido = new Namtuk.MyCommandButtonNET();
            this.txtPedido = new TextBox.Net.TextBoxEx();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdFinalizar = new Namtuk.MyCommandButtonNET();
            this.lblTexto = new System.Windows.Forms.Label();
            this.lblObs = new System.Windows.Forms.Label();
            this.cmdPDF = new Namtuk.MyCommandButtonNET();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTotalPedido = new TextBox.Net.TextBoxEx();
            this.cmdDesfazer = new Namtuk.MyCommandButtonNET();
            this.cmdStatusPedido = new Namtuk.MyCommandButtonNET();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.SuspendLayout();
            // 
            // TimerFiltro
            // 
            this.TimerFiltro.Interval = 500;
            this.TimerFiltro.Tick += new System.EventHandler(this.TimerFiltro_Tick);
            // 
            // cmdVendaSalvar
            // 
            this.cmdVendaSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdVendaSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaSalvar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdVendaSalvar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaSalvar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdVendaSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdVendaSalvar.BorderColor = System.Drawing.Color.Gray;
            this.cmdVendaSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdVendaSalvar.Depth = ((short)(2));
            this.cmdVendaSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdVendaSalvar.DropDownPicture = null;
            this.cmdVendaSalvar.DropDownWidth = ((short)(18));
            this.cmdVendaSalvar.Enabled = false;
            this.cmdVendaSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdVendaSalvar.FlatAppearance.BorderSize = 4;
            this.cmdVendaSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVendaSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdVendaSalvar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdVendaSalvar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaSalvar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdVendaSalvar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdVendaSalvar.Image = ((System.Drawing.Image)(resources.GetObject("cmdVendaSalvar.Image")));
            this.cmdVendaSalvar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdVendaSalvar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdVendaSalvar.ImageDisabled")));
            this.cmdVendaSalvar.ImageDown = null;
            this.cmdVendaSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdVendaSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdVendaSalvar.ImageFocus")));
            this.cmdVendaSalvar.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdVendaSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdVendaSalvar.ImageOver")));
            this.cmdVendaSalvar.Location = new System.Drawing.Point(80, 0);
            this.cmdVendaSalvar.Name = "cmdVendaSalvar";
            this.cmdVendaSalvar.Size = new System.Drawing.Size(80, 54);
            this.cmdVendaSalvar.TabIndex = 10028;
            this.cmdVendaSalvar.Text = "Salvar";
            this.cmdVendaSalvar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdVendaSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdVendaSalvar.TextEffectSize = 1F;
            this.cmdVendaSalvar.TextFadeCycle = ((short)(-1));
            this.cmdVendaSalvar.TextFadeSpeed = ((short)(10));
            this.cmdVendaSalvar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdVendaSalvar.UseVisualStyleBackColor = false;
            // 
            // cmdVendaExcluir
            // 
            this.cmdVendaExcluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdVendaExcluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaExcluir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaExcluir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdVendaExcluir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaExcluir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdVendaExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdVendaExcluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdVendaExcluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdVendaExcluir.Depth = ((short)(2));
            this.cmdVendaExcluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdVendaExcluir.DropDownPicture = null;
            this.cmdVendaExcluir.DropDownWidth = ((short)(18));
            this.cmdVendaExcluir.Enabled = false;
            this.cmdVendaExcluir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdVendaExcluir.FlatAppearance.BorderSize = 4;
            this.cmdVendaExcluir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVendaExcluir.ForeColor = System.Drawing.Color.White;
            this.cmdVendaExcluir.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdVendaExcluir.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaExcluir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdVendaExcluir.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaExcluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdVendaExcluir.Image = global::PedidoLojas.Net.Properties.Resources.delete_26_whi;
            this.cmdVendaExcluir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdVendaExcluir.ImageDisabled = global::PedidoLojas.Net.Properties.Resources.delete_26_gra;
            this.cmdVendaExcluir.ImageDown = null;
            this.cmdVendaExcluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdVendaExcluir.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdVendaExcluir.ImageFocus")));
            this.cmdVendaExcluir.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdVendaExcluir.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdVendaExcluir.ImageOver")));
            this.cmdVendaExcluir.Location = new System.Drawing.Point(240, 0);
            this.cmdVendaExcluir.Name = "cmdVendaExcluir";
            this.cmdVendaExcluir.Size = new System.Drawing.Size(80, 54);
            this.cmdVendaExcluir.TabIndex = 10027;
            this.cmdVendaExcluir.Text = "Excluir";
            this.cmdVendaExcluir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdVendaExcluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdVendaExcluir.TextEffectSize = 1F;
            this.cmdVendaExcluir.TextFadeCycle = ((short)(-1));
            this.cmdVendaExcluir.TextFadeSpeed = ((short)(10));
            this.cmdVendaExcluir.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdVendaExcluir.UseVisualStyleBackColor = false;
            // 
            // cmdVendaAlterar
            // 
            this.cmdVendaAlterar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdVendaAlterar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaAlterar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaAlterar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdVendaAlterar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaAlterar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdVendaAlterar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdVendaAlterar.BorderColor = System.Drawing.Color.Gray;
            this.cmdVendaAlterar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdVendaAlterar.Depth = ((short)(2));
            this.cmdVendaAlterar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdVendaAlterar.DropDownPicture = null;
            this.cmdVendaAlterar.DropDownWidth = ((short)(18));
            this.cmdVendaAlterar.Enabled = false;
            this.cmdVendaAlterar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdVendaAlterar.FlatAppearance.BorderSize = 4;
            this.cmdVendaAlterar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVendaAlterar.ForeColor = System.Drawing.Color.White;
            this.cmdVendaAlterar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdVendaAlterar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaAlterar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdVendaAlterar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaAlterar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdVendaAlterar.Image = ((System.Drawing.Image)(resources.GetObject("cmdVendaAlterar.Image")));
            this.cmdVendaAlterar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdVendaAlterar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdVendaAlterar.ImageDisabled")));
            this.cmdVendaAlterar.ImageDown = null;
            this.cmdVendaAlterar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdVendaAlterar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdVendaAlterar.ImageFocus")));
            this.cmdVendaAlterar.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdVendaAlterar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdVendaAlterar.ImageOver")));
            this.cmdVendaAlterar.Location = new System.Drawing.Point(160, 0);
            this.cmdVendaAlterar.Name = "cmdVendaAlterar";
            this.cmdVendaAlterar.Size = new System.Drawing.Size(80, 54);
            this.cmdVendaAlterar.TabIndex = 10026;
            this.cmdVendaAlterar.Text = "Alterar";
            this.cmdVendaAlterar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdVendaAlterar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdVendaAlterar.TextEffectSize = 1F;
            this.cmdVendaAlterar.TextFadeCycle = ((short)(-1));
            this.cmdVendaAlterar.TextFadeSpeed = ((short)(10));
            this.cmdVendaAlterar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdVendaAlterar.UseVisualStyleBackColor = false;
            // 
            // cmdVendaIncluir
            // 
            this.cmdVendaIncluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdVendaIncluir.AppearanceMode = Namtuk.MyCommandButtonNET.ecAppearanceMode.Standard;
            this.cmdVendaIncluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaIncluir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaIncluir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdVendaIncluir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaIncluir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdVendaIncluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdVendaIncluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdVendaIncluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdVendaIncluir.Depth = ((short)(2));
            this.cmdVendaIncluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdVendaIncluir.DropDownPicture = null;
            this.cmdVendaIncluir.DropDownWidth = ((short)(18));
            this.cmdVendaIncluir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdVendaIncluir.FlatAppearance.BorderSize = 4;
            this.cmdVendaIncluir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVendaIncluir.ForeColor = System.Drawing.Color.White;
            this.cmdVendaIncluir.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdVendaIncluir.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaIncluir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdVendaIncluir.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVendaIncluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdVendaIncluir.Image = ((System.Drawing.Image)(resources.GetObject("cmdVendaIncluir.Image")));
            this.cmdVendaIncluir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdVendaIncluir.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdVendaIncluir.ImageDisabled")));
            this.cmdVendaIncluir.ImageDown = null;
            this.cmdVendaIncluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdVendaIncluir.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdVendaIncluir.ImageFocus")));
            this.cmdVendaIncluir.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdVendaIncluir.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdVendaIncluir.ImageOver")));
            this.cmdVendaIncluir.Location = new System.Drawing.Point(0, 0);
            this.cmdVendaIncluir.Name = "cmdVendaIncluir";
            this.cmdVendaIncluir.Size = new System.Drawing.Size(80, 54);
            this.cmdVendaIncluir.TabIndex = 10030;
            this.cmdVendaIncluir.Text = "Novo";
            this.cmdVendaIncluir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdVendaIncluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdVendaIncluir.TextEffectSize = 1F;
            this.cmdVendaIncluir.TextFadeCycle = ((short)(-1));
            this.cmdVendaIncluir.TextFadeSpeed = ((short)(10));
            this.cmdVendaIncluir.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdVendaIncluir.UseVisualStyleBackColor = false;
            // 
            // cmdCupom
            // 
            this.cmdCupom.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdCupom.AppearanceMode = Namtuk.MyCommandButtonNET.ecAppearanceMode.Standard;
            this.cmdCupom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCupom.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCupom.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCupom.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCupom.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCupom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCupom.BorderColor = System.Drawing.Color.Gray;
            this.cmdCupom.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdCupom.Depth = ((short)(2));
            this.cmdCupom.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdCupom.DropDownPicture = null;
            this.cmdCupom.DropDownWidth = ((short)(18));
            this.cmdCupom.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdCupom.FlatAppearance.BorderSize = 4;
            this.cmdCupom.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCupom.ForeColor = System.Drawing.Color.White;
            this.cmdCupom.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCupom.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCupom.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCupom.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCupom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCupom.Image = ((System.Drawing.Image)(resources.GetObject("cmdCupom.Image")));
            this.cmdCupom.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdCupom.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdCupom.ImageDisabled")));
            this.cmdCupom.ImageDown = null;
            this.cmdCupom.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdCupom.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdCupom.ImageFocus")));
            this.cmdCupom.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdCupom.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdCupom.ImageOver")));
            this.cmdCupom.Location = new System.Drawing.Point(480, 0);
            this.cmdCupom.Name = "cmdCupom";
            this.cmdCupom.Size = new System.Drawing.Size(80, 54);
            this.cmdCupom.TabIndex = 10031;
            this.cmdCupom.Text = "Cupom";
            this.cmdCupom.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCupom.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdCupom.TextEffectSize = 1F;
            this.cmdCupom.TextFadeCycle = ((short)(-1));
            this.cmdCupom.TextFadeSpeed = ((short)(10));
            this.cmdCupom.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCupom.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdStyle.DropDownPicture = null;
            this.cmdStyle.DropDownWidth = ((short)(18));
            this.cmdStyle.Enabled = false;
            this.cmdStyle.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdStyle.FlatAppearance.BorderSize = 4;
            this.cmdStyle.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStyle.ForeColor = System.Drawing.Color.White;
            this.cmdStyle.ForeColorDisabled = System.Drawing.Color.White;
            this.cmdStyle.ForeColorDown = System.Drawing.Color.White;
            this.cmdStyle.ForeColorFocus = System.Drawing.Color.White;
            this.cmdStyle.ForeColorOver = System.Drawing.Color.White;
            this.cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdStyle.Image = null;
            this.cmdStyle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdStyle.ImageDisabled = null;
            this.cmdStyle.ImageDown = null;
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new System.Drawing.Point(555, 0);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(652, 54);
            this.cmdStyle.TabIndex = 10032;
            this.cmdStyle.Text = "CONSULTA";
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(150, 20);
            this.tabControl1.Location = new System.Drawing.Point(6, 89);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1184, 419);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 10042;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.pnlStatus);
            this.tabPage1.Controls.Add(this.ucGridLista);
            this.tabPage1.Controls.Add(this.lblPrecoUsado);
            this.tabPage1.Controls.Add(this.lblGrupoNome);
            this.tabPage1.Controls.Add(this.txtGrupo);
            this.tabPage1.Controls.Add(this.cmdGrupo);
            this.tabPage1.Controls.Add(this.chkSomenteComQtde);
            this.tabPage1.Controls.Add(this.cmdIgnorarPesquisa);
            this.tabPage1.Controls.Add(this.lblIgnorarPesquisa);
            this.tabPage1.Controls.Add(this.txtFiltro);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.cmbPesquisarPor);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1176, 391);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Produtos";
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.LightBlue;
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Location = new System.Drawing.Point(263, 175);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(650, 40);
            this.pnlStatus.TabIndex = 10080;
            this.pnlStatus.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(3, 10);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(644, 18);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "lblImprimirCupom";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucGridLista
            // 
            this.ucGridLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGridLista.Location = new System.Drawing.Point(11, 37);
            this.ucGridLista.Name = "ucGridLista";
            this.ucGridLista.Size = new System.Drawing.Size(1150, 348);
            this.ucGridLista.TabIndex = 10055;
            // 
            // lblPrecoUsado
            // 
            this.lblPrecoUsado.BackColor = System.Drawing.Color.White;
            this.lblPrecoUsado.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPrecoUsado.Location = new System.Drawing.Point(1068, 12);
            this.lblPrecoUsado.Name = "lblPrecoUsado";
            this.lblPrecoUsado.Size = new System.Drawing.Size(92, 17);
            this.lblPrecoUsado.TabIndex = 10054;
            this.lblPrecoUsado.Text = "Preço Padrão";
            this.lblPrecoUsado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGrupoNome
            // 
            this.lblGrupoNome.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblGrupoNome.Location = new System.Drawing.Point(790, 11);
            this.lblGrupoNome.Name = "lblGrupoNome";
            this.lblGrupoNome.Size = new System.Drawing.Size(280, 17);
            this.lblGrupoNome.TabIndex = 10052;
            // 
            // txtGrupo
            // 
            this.txtGrupo.Aver = "";
            this.txtGrupo.BackColor = System.Drawing.SystemColors.Window;
            this.txtGrupo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGrupo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtGrupo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtGrupo.Base = null;
            this.txtGrupo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGrupo.CampoTela = "1";
            this.txtGrupo.CasasDecimais = ((byte)(0));
            this.txtGrupo.DBCampo = "Nome";
            this.txtGrupo.Existe = true;
            this.txtGrupo.ListaPesquisa = "";
            this.txtGrupo.Location = new System.Drawing.Point(766, 10);
            this.txtGrupo.Mascara = "";
            this.txtGrupo.MaxLength = 100;
            this.txtGrupo.MinLength = ((short)(0));
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.Obrigatorio = false;
            this.txtGrupo.PermiteNegativo = false;
            this.txtGrupo.Service = null;
            this.txtGrupo.SimularEnter = true;
            this.txtGrupo.Size = new System.Drawing.Size(14, 16);
            this.txtGrupo.Sql = "Select * from T Where Codigo = ?";
            this.txtGrupo.SQLite = false;
            this.txtGrupo.Tabela = null;
            this.txtGrupo.TabIndex = 10051;
            this.txtGrupo.Text = "0";
            this.txtGrupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGrupo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtGrupo.txtNome = null;
            this.txtGrupo.ValorPadrao = "0";
            this.txtGrupo.Value = "0";
            this.txtGrupo.Visible = false;
            // 
            // cmdGrupo
            // 
            this.cmdGrupo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGrupo.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGrupo.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGrupo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGrupo.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdGrupo.BorderColor = System.Drawing.Color.Gray;
            this.cmdGrupo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdGrupo.Depth = ((short)(2));
            this.cmdGrupo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdGrupo.DropDownPicture = null;
            this.cmdGrupo.DropDownWidth = ((short)(18));
            this.cmdGrupo.ForeColor = System.Drawing.Color.White;
            this.cmdGrupo.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdGrupo.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGrupo.ForeColorFocus = System.Drawing.Color.White;
            this.cmdGrupo.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGrupo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdGrupo.Image = ((System.Drawing.Image)(resources.GetObject("cmdGrupo.Image")));
            this.cmdGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGrupo.ImageDisabled = null;
            this.cmdGrupo.ImageDown = null;
            this.cmdGrupo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdGrupo.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdGrupo.ImageFocus")));
            this.cmdGrupo.ImageOffset = new System.Drawing.Point(4, 0);
            this.cmdGrupo.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdGrupo.ImageOver")));
            this.cmdGrupo.Location = new System.Drawing.Point(719, 6);
            this.cmdGrupo.Name = "cmdGrupo";
            this.cmdGrupo.Size = new System.Drawing.Size(65, 25);
            this.cmdGrupo.TabIndex = 10050;
            this.cmdGrupo.TabStop = false;
            this.cmdGrupo.Text = "Grupo";
            this.cmdGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdGrupo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdGrupo.TextEffectSize = 1F;
            this.cmdGrupo.TextFadeCycle = ((short)(-1));
            this.cmdGrupo.TextFadeSpeed = ((short)(10));
            this.cmdGrupo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdGrupo.UseVisualStyleBackColor = false;
            // 
            // chkSomenteComQtde
            // 
            this.chkSomenteComQtde.AutoSize = true;
            this.chkSomenteComQtde.Location = new System.Drawing.Point(641, 9);
            this.chkSomenteComQtde.Name = "chkSomenteComQtde";
            this.chkSomenteComQtde.Size = new System.Drawing.Size(72, 19);
            this.chkSomenteComQtde.TabIndex = 10049;
            this.chkSomenteComQtde.Text = "Qtde > 0";
            this.chkSomenteComQtde.UseVisualStyleBackColor = true;
            // 
            // cmdIgnorarPesquisa
            // 
            this.cmdIgnorarPesquisa.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdIgnorarPesquisa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIgnorarPesquisa.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIgnorarPesquisa.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIgnorarPesquisa.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIgnorarPesquisa.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIgnorarPesquisa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdIgnorarPesquisa.BorderColor = System.Drawing.Color.Gray;
            this.cmdIgnorarPesquisa.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdIgnorarPesquisa.Depth = ((short)(2));
            this.cmdIgnorarPesquisa.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdIgnorarPesquisa.DropDownPicture = null;
            this.cmdIgnorarPesquisa.DropDownWidth = ((short)(18));
            this.cmdIgnorarPesquisa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdIgnorarPesquisa.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdIgnorarPesquisa.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdIgnorarPesquisa.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdIgnorarPesquisa.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdIgnorarPesquisa.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdIgnorarPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("cmdIgnorarPesquisa.Image")));
            this.cmdIgnorarPesquisa.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdIgnorarPesquisa.ImageDisabled")));
            this.cmdIgnorarPesquisa.ImageDown = null;
            this.cmdIgnorarPesquisa.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdIgnorarPesquisa.ImageFocus = null;
            this.cmdIgnorarPesquisa.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdIgnorarPesquisa.ImageOver = null;
            this.cmdIgnorarPesquisa.Location = new System.Drawing.Point(607, 6);
            this.cmdIgnorarPesquisa.Name = "cmdIgnorarPesquisa";
            this.cmdIgnorarPesquisa.Size = new System.Drawing.Size(28, 25);
            this.cmdIgnorarPesquisa.TabIndex = 10048;
            this.cmdIgnorarPesquisa.TabStop = false;
            this.cmdIgnorarPesquisa.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdIgnorarPesquisa.TextEffectSize = 1F;
            this.cmdIgnorarPesquisa.TextFadeCycle = ((short)(-1));
            this.cmdIgnorarPesquisa.TextFadeSpeed = ((short)(10));
            this.cmdIgnorarPesquisa.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdIgnorarPesquisa.UseVisualStyleBackColor = false;
            // 
            // lblIgnorarPesquisa
            // 
            this.lblIgnorarPesquisa.BackColor = System.Drawing.Color.Pink;
            this.lblIgnorarPesquisa.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblIgnorarPesquisa.ForeColor = System.Drawing.Color.Red;
            this.lblIgnorarPesquisa.Location = new System.Drawing.Point(473, 12);
            this.lblIgnorarPesquisa.Name = "lblIgnorarPesquisa";
            this.lblIgnorarPesquisa.Size = new System.Drawing.Size(122, 15);
            this.lblIgnorarPesquisa.TabIndex = 10047;
            this.lblIgnorarPesquisa.Text = "Ignorar";
            this.lblIgnorarPesquisa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIgnorarPesquisa.Visible = false;
            // 
            // txtFiltro
            // 
            this.txtFiltro.Aver = "NOME";
            this.txtFiltro.BackColor = System.Drawing.SystemColors.Window;
            this.txtFiltro.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFiltro.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFiltro.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFiltro.Base = null;
            this.txtFiltro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFiltro.CampoTela = "1";
            this.txtFiltro.CasasDecimais = ((byte)(0));
            this.txtFiltro.DBCampo = "Nome";
            this.txtFiltro.Existe = true;
            this.txtFiltro.ListaPesquisa = "";
            this.txtFiltro.Location = new System.Drawing.Point(174, 8);
            this.txtFiltro.Mascara = "";
            this.txtFiltro.MaxLength = 100;
            this.txtFiltro.MinLength = ((short)(0));
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Obrigatorio = false;
            this.txtFiltro.PermiteNegativo = false;
            this.txtFiltro.Service = null;
            this.txtFiltro.SimularEnter = true;
            this.txtFiltro.Size = new System.Drawing.Size(425, 23);
            this.txtFiltro.Sql = "Select * from T Where Codigo = ?";
            this.txtFiltro.SQLite = false;
            this.txtFiltro.Tabela = null;
            this.txtFiltro.TabIndex = 101;
            this.txtFiltro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtFiltro.txtNome = null;
            this.txtFiltro.ValorPadrao = "d4f44gf5f5gf";
            this.txtFiltro.Value = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(11, 5);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 10045;
            this.pictureBox1.TabStop = false;
            // 
            // cmbPesquisarPor
            // 
            this.cmbPesquisarPor.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPesquisarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPesquisarPor.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbPesquisarPor.FormattingEnabled = true;
            this.cmbPesquisarPor.Location = new System.Drawing.Point(73, 8);
            this.cmbPesquisarPor.Name = "cmbPesquisarPor";
            this.cmbPesquisarPor.Size = new System.Drawing.Size(95, 23);
            this.cmbPesquisarPor.TabIndex = 99;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 15);
            this.label4.TabIndex = 10043;
            this.label4.Text = "por:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage2.Controls.Add(this.txtNomeFilial);
            this.tabPage2.Controls.Add(this.txtFilial);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.cmdListaFilial);
            this.tabPage2.Controls.Add(this.lblAdvertencia);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txtTotalDevolucao);
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.txtTotalJuroFinanc);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtTotalParc);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.txtTotalDesconto);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.txtTotalBruto);
            this.tabPage2.Controls.Add(this.ucDataPedido);
            this.tabPage2.Controls.Add(this.txtNomeListaPreco);
            this.tabPage2.Controls.Add(this.txtListaPreco);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.cmdListaListaPreco);
            this.tabPage2.Controls.Add(this.txtNomeFormaPgto);
            this.tabPage2.Controls.Add(this.txtFormaPgto);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.cmdListaFormaPgto);
            this.tabPage2.Controls.Add(this.txtNomeCliente);
            this.tabPage2.Controls.Add(this.txtCliente);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.cmdListaCliente);
            this.tabPage2.Controls.Add(this.txtNomeVendedor);
            this.tabPage2.Controls.Add(this.txtVendedor);
            this.tabPage2.Controls.Add(this.Label12);
            this.tabPage2.Controls.Add(this.cmdListaVendedor);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.cmbTipoOperacao);
            this.tabPage2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1176, 391);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "F1 - Dados do Pedido";
            // 
            // txtNomeFilial
            // 
            this.txtNomeFilial.Aver = "";
            this.txtNomeFilial.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeFilial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeFilial.Base = null;
            this.txtNomeFilial.CampoTela = "1";
            this.txtNomeFilial.CasasDecimais = ((byte)(0));
            this.txtNomeFilial.DBCampo = "";
            this.txtNomeFilial.Enabled = false;
            this.txtNomeFilial.Existe = false;
            this.txtNomeFilial.ListaPesquisa = "";
            this.txtNomeFilial.Location = new System.Drawing.Point(214, 6);
            this.txtNomeFilial.Mascara = "";
            this.txtNomeFilial.MinLength = ((short)(0));
            this.txtNomeFilial.Name = "txtNomeFilial";
            this.txtNomeFilial.Obrigatorio = false;
            this.txtNomeFilial.PermiteNegativo = false;
            this.txtNomeFilial.Service = null;
            this.txtNomeFilial.SimularEnter = true;
            this.txtNomeFilial.Size = new System.Drawing.Size(443, 23);
            this.txtNomeFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeFilial.SQLite = false;
            this.txtNomeFilial.Tabela = null;
            this.txtNomeFilial.TabIndex = 10063;
            this.txtNomeFilial.TabStop = false;
            this.txtNomeFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeFilial.txtNome = null;
            this.txtNomeFilial.ValorPadrao = "";
            this.txtNomeFilial.Value = "";
            // 
            // txtFilial
            // 
            this.txtFilial.Aver = "FILIAL";
            this.txtFilial.BackColor = System.Drawing.Color.MistyRose;
            this.txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFilial.Base = null;
            this.txtFilial.CampoTela = "1";
            this.txtFilial.CasasDecimais = ((byte)(0));
            this.txtFilial.DBCampo = "";
            this.txtFilial.Existe = true;
            this.txtFilial.ListaPesquisa = "";
            this.txtFilial.Location = new System.Drawing.Point(84, 6);
            this.txtFilial.Mascara = "";
            this.txtFilial.MinLength = ((short)(0));
            this.txtFilial.Name = "txtFilial";
            this.txtFilial.Obrigatorio = true;
            this.txtFilial.PermiteNegativo = false;
            this.txtFilial.Service = null;
            this.txtFilial.SimularEnter = true;
            this.txtFilial.Size = new System.Drawing.Size(91, 23);
            this.txtFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtFilial.SQLite = false;
            this.txtFilial.Tabela = null;
            this.txtFilial.TabIndex = 10060;
            this.txtFilial.Text = "0";
            this.txtFilial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtFilial.txtNome = null;
            this.txtFilial.ValorPadrao = "0";
            this.txtFilial.Value = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(44, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 15);
            this.label16.TabIndex = 10062;
            this.label16.Text = "Filial:";
            // 
            // cmdListaFilial
            // 
            this.cmdListaFilial.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaFilial.BackColor = System.Drawing.Color.White;
            this.cmdListaFilial.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaFilial.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFilial.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaFilial.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFilial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaFilial.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaFilial.Depth = ((short)(2));
            this.cmdListaFilial.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdListaFilial.DropDownPicture = null;
            this.cmdListaFilial.DropDownWidth = ((short)(18));
            this.cmdListaFilial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaFilial.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaFilial.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaFilial.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaFilial.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaFilial.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaFilial.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.Image")));
            this.cmdListaFilial.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.ImageDisabled")));
            this.cmdListaFilial.ImageDown = null;
            this.cmdListaFilial.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdListaFilial.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.ImageFocus")));
            this.cmdListaFilial.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFilial.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.ImageOver")));
            this.cmdListaFilial.Location = new System.Drawing.Point(179, 4);
            this.cmdListaFilial.Name = "cmdListaFilial";
            this.cmdListaFilial.ShowFocus = false;
            this.cmdListaFilial.Size = new System.Drawing.Size(29, 27);
            this.cmdListaFilial.TabIndex = 10061;
            this.cmdListaFilial.TabStop = false;
            this.cmdListaFilial.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdListaFilial.TextEffectSize = 1F;
            this.cmdListaFilial.TextFadeCycle = ((short)(-1));
            this.cmdListaFilial.TextFadeSpeed = ((short)(10));
            this.cmdListaFilial.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFilial.UseVisualStyleBackColor = false;
            // 
            // lblAdvertencia
            // 
            this.lblAdvertencia.BackColor = System.Drawing.Color.IndianRed;
            this.lblAdvertencia.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdvertencia.ForeColor = System.Drawing.Color.White;
            this.lblAdvertencia.Location = new System.Drawing.Point(840, 301);
            this.lblAdvertencia.Name = "lblAdvertencia";
            this.lblAdvertencia.Size = new System.Drawing.Size(183, 83);
            this.lblAdvertencia.TabIndex = 10059;
            this.lblAdvertencia.Text = "Cliente em Atraso";
            this.lblAdvertencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAdvertencia.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 15);
            this.label14.TabIndex = 10017;
            this.label14.Text = "Operação:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label15.Location = new System.Drawing.Point(840, 243);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 17);
            this.label15.TabIndex = 10058;
            this.label15.Text = "R$ Devolução:";
            // 
            // txtTotalDevolucao
            // 
            this.txtTotalDevolucao.Aver = "";
            this.txtTotalDevolucao.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalDevolucao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalDevolucao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTotalDevolucao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTotalDevolucao.Base = null;
            this.txtTotalDevolucao.CampoTela = "1";
            this.txtTotalDevolucao.CasasDecimais = ((byte)(2));
            this.txtTotalDevolucao.DBCampo = "";
            this.txtTotalDevolucao.Existe = true;
            this.txtTotalDevolucao.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalDevolucao.ListaPesquisa = "";
            this.txtTotalDevolucao.Location = new System.Drawing.Point(840, 263);
            this.txtTotalDevolucao.Mascara = "";
            this.txtTotalDevolucao.MinLength = ((short)(0));
            this.txtTotalDevolucao.Name = "txtTotalDevolucao";
            this.txtTotalDevolucao.Obrigatorio = false;
            this.txtTotalDevolucao.PermiteNegativo = false;
            this.txtTotalDevolucao.ReadOnly = true;
            this.txtTotalDevolucao.Service = null;
            this.txtTotalDevolucao.SimularEnter = true;
            this.txtTotalDevolucao.Size = new System.Drawing.Size(183, 35);
            this.txtTotalDevolucao.Sql = "Select * from T Where Codigo = ?";
            this.txtTotalDevolucao.SQLite = false;
            this.txtTotalDevolucao.Tabela = null;
            this.txtTotalDevolucao.TabIndex = 10057;
            this.txtTotalDevolucao.Text = "0,00";
            this.txtTotalDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalDevolucao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtTotalDevolucao.txtNome = null;
            this.txtTotalDevolucao.ValorPadrao = "0,00";
            this.txtTotalDevolucao.Value = "0,00";
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl2.Location = new System.Drawing.Point(7, 180);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(650, 204);
            this.tabControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl2.TabIndex = 10045;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage3.Controls.Add(this.cmdFormaPgtoMais);
            this.tabPage3.Controls.Add(this.ucGridPgto);
            this.tabPage3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(642, 176);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Pagamento";
            // 
            // cmdFormaPgtoMais
            // 
            this.cmdFormaPgtoMais.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdFormaPgtoMais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFormaPgtoMais.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFormaPgtoMais.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFormaPgtoMais.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFormaPgtoMais.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFormaPgtoMais.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFormaPgtoMais.BorderColor = System.Drawing.Color.Gray;
            this.cmdFormaPgtoMais.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdFormaPgtoMais.Depth = ((short)(2));
            this.cmdFormaPgtoMais.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdFormaPgtoMais.DropDownPicture = null;
            this.cmdFormaPgtoMais.DropDownWidth = ((short)(18));
            this.cmdFormaPgtoMais.ForeColor = System.Drawing.Color.White;
            this.cmdFormaPgtoMais.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdFormaPgtoMais.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFormaPgtoMais.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFormaPgtoMais.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFormaPgtoMais.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFormaPgtoMais.Image = null;
            this.cmdFormaPgtoMais.ImageDisabled = null;
            this.cmdFormaPgtoMais.ImageDown = null;
            this.cmdFormaPgtoMais.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdFormaPgtoMais.ImageFocus = null;
            this.cmdFormaPgtoMais.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFormaPgtoMais.ImageOver = null;
            this.cmdFormaPgtoMais.Location = new System.Drawing.Point(5, 6);
            this.cmdFormaPgtoMais.Name = "cmdFormaPgtoMais";
            this.cmdFormaPgtoMais.Size = new System.Drawing.Size(126, 25);
            this.cmdFormaPgtoMais.TabIndex = 10055;
            this.cmdFormaPgtoMais.TabStop = false;
            this.cmdFormaPgtoMais.Text = "+ Forma Pagamento";
            this.cmdFormaPgtoMais.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdFormaPgtoMais.TextEffectSize = 1F;
            this.cmdFormaPgtoMais.TextFadeCycle = ((short)(-1));
            this.cmdFormaPgtoMais.TextFadeSpeed = ((short)(10));
            this.cmdFormaPgtoMais.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFormaPgtoMais.UseVisualStyleBackColor = false;
            // 
            // ucGridPgto
            // 
            this.ucGridPgto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ucGridPgto.AutoScroll = true;
            this.ucGridPgto.Location = new System.Drawing.Point(5, 34);
            this.ucGridPgto.Margin = new System.Windows.Forms.Padding(0);
            this.ucGridPgto.Name = "ucGridPgto";
            this.ucGridPgto.Size = new System.Drawing.Size(630, 139);
            this.ucGridPgto.TabIndex = 10045;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage4.Controls.Add(this.cmdCheque);
            this.tabPage4.Controls.Add(this.ucGridCheque);
            this.tabPage4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(642, 176);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Cheque";
            // 
            // cmdCheque
            // 
            this.cmdCheque.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdCheque.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCheque.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCheque.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCheque.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCheque.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCheque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCheque.BorderColor = System.Drawing.Color.Gray;
            this.cmdCheque.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdCheque.Depth = ((short)(2));
            this.cmdCheque.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdCheque.DropDownPicture = null;
            this.cmdCheque.DropDownWidth = ((short)(18));
            this.cmdCheque.ForeColor = System.Drawing.Color.White;
            this.cmdCheque.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCheque.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCheque.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCheque.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCheque.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCheque.Image = null;
            this.cmdCheque.ImageDisabled = null;
            this.cmdCheque.ImageDown = null;
            this.cmdCheque.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdCheque.ImageFocus = null;
            this.cmdCheque.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdCheque.ImageOver = null;
            this.cmdCheque.Location = new System.Drawing.Point(7, 6);
            this.cmdCheque.Name = "cmdCheque";
            this.cmdCheque.Size = new System.Drawing.Size(119, 25);
            this.cmdCheque.TabIndex = 10054;
            this.cmdCheque.TabStop = false;
            this.cmdCheque.Text = "Informar Cheques";
            this.cmdCheque.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdCheque.TextEffectSize = 1F;
            this.cmdCheque.TextFadeCycle = ((short)(-1));
            this.cmdCheque.TextFadeSpeed = ((short)(10));
            this.cmdCheque.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCheque.UseVisualStyleBackColor = false;
            this.cmdCheque.Visible = true;
            // 
            // ucGridCheque
            // 
            this.ucGridCheque.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ucGridCheque.Location = new System.Drawing.Point(6, 34);
            this.ucGridCheque.Margin = new System.Windows.Forms.Padding(0);
            this.ucGridCheque.Name = "ucGridCheque";
            this.ucGridCheque.Size = new System.Drawing.Size(627, 139);
            this.ucGridCheque.TabIndex = 10046;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage5.Controls.Add(this.ucGrid3);
            this.tabPage5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(642, 176);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "+ Informações";
            // 
            // ucGrid3
            // 
            this.ucGrid3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ucGrid3.Location = new System.Drawing.Point(7, 6);
            this.ucGrid3.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid3.Name = "ucGrid3";
            this.ucGrid3.Size = new System.Drawing.Size(628, 170);
            this.ucGrid3.TabIndex = 10047;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label11.Location = new System.Drawing.Point(840, 182);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(183, 17);
            this.label11.TabIndex = 10043;
            this.label11.Text = "R$ Juro Financeiro/Acréscimo:";
            // 
            // txtTotalJuroFinanc
            // 
            this.txtTotalJuroFinanc.Aver = "";
            this.txtTotalJuroFinanc.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalJuroFinanc.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalJuroFinanc.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTotalJuroFinanc.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTotalJuroFinanc.Base = null;
            this.txtTotalJuroFinanc.CampoTela = "1";
            this.txtTotalJuroFinanc.CasasDecimais = ((byte)(2));
            this.txtTotalJuroFinanc.DBCampo = "";
            this.txtTotalJuroFinanc.Existe = true;
            this.txtTotalJuroFinanc.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalJuroFinanc.ListaPesquisa = "";
            this.txtTotalJuroFinanc.Location = new System.Drawing.Point(840, 202);
            this.txtTotalJuroFinanc.Mascara = "";
            this.txtTotalJuroFinanc.MinLength = ((short)(0));
            this.txtTotalJuroFinanc.Name = "txtTotalJuroFinanc";
            this.txtTotalJuroFinanc.Obrigatorio = false;
            this.txtTotalJuroFinanc.PermiteNegativo = false;
            this.txtTotalJuroFinanc.ReadOnly = true;
            this.txtTotalJuroFinanc.Service = null;
            this.txtTotalJuroFinanc.SimularEnter = true;
            this.txtTotalJuroFinanc.Size = new System.Drawing.Size(183, 35);
            this.txtTotalJuroFinanc.Sql = "Select * from T Where Codigo = ?";
            this.txtTotalJuroFinanc.SQLite = false;
            this.txtTotalJuroFinanc.Tabela = null;
            this.txtTotalJuroFinanc.TabIndex = 10042;
            this.txtTotalJuroFinanc.Text = "0,00";
            this.txtTotalJuroFinanc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalJuroFinanc.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtTotalJuroFinanc.txtNome = null;
            this.txtTotalJuroFinanc.ValorPadrao = "0,00";
            this.txtTotalJuroFinanc.Value = "0,00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label10.Location = new System.Drawing.Point(840, 123);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 17);
            this.label10.TabIndex = 10041;
            this.label10.Text = "R$ Total Parcelas:";
            // 
            // txtTotalParc
            // 
            this.txtTotalParc.Aver = "";
            this.txtTotalParc.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalParc.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalParc.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTotalParc.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTotalParc.Base = null;
            this.txtTotalParc.CampoTela = "1";
            this.txtTotalParc.CasasDecimais = ((byte)(2));
            this.txtTotalParc.DBCampo = "";
            this.txtTotalParc.Existe = true;
            this.txtTotalParc.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalParc.ListaPesquisa = "";
            this.txtTotalParc.Location = new System.Drawing.Point(840, 143);
            this.txtTotalParc.Mascara = "";
            this.txtTotalParc.MinLength = ((short)(0));
            this.txtTotalParc.Name = "txtTotalParc";
            this.txtTotalParc.Obrigatorio = false;
            this.txtTotalParc.PermiteNegativo = false;
            this.txtTotalParc.ReadOnly = true;
            this.txtTotalParc.Service = null;
            this.txtTotalParc.SimularEnter = true;
            this.txtTotalParc.Size = new System.Drawing.Size(183, 35);
            this.txtTotalParc.Sql = "Select * from T Where Codigo = ?";
            this.txtTotalParc.SQLite = false;
            this.txtTotalParc.Tabela = null;
            this.txtTotalParc.TabIndex = 10040;
            this.txtTotalParc.Text = "0,00";
            this.txtTotalParc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalParc.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtTotalParc.txtNome = null;
            this.txtTotalParc.ValorPadrao = "0,00";
            this.txtTotalParc.Value = "0,00";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label8.Location = new System.Drawing.Point(840, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 17);
            this.label8.TabIndex = 10037;
            this.label8.Text = "R$ Total Descontos:";
            // 
            // txtTotalDesconto
            // 
            this.txtTotalDesconto.Aver = "";
            this.txtTotalDesconto.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalDesconto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalDesconto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTotalDesconto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTotalDesconto.Base = null;
            this.txtTotalDesconto.CampoTela = "1";
            this.txtTotalDesconto.CasasDecimais = ((byte)(2));
            this.txtTotalDesconto.DBCampo = "";
            this.txtTotalDesconto.Existe = true;
            this.txtTotalDesconto.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalDesconto.ListaPesquisa = "";
            this.txtTotalDesconto.Location = new System.Drawing.Point(840, 82);
            this.txtTotalDesconto.Mascara = "";
            this.txtTotalDesconto.MinLength = ((short)(0));
            this.txtTotalDesconto.Name = "txtTotalDesconto";
            this.txtTotalDesconto.Obrigatorio = false;
            this.txtTotalDesconto.PermiteNegativo = false;
            this.txtTotalDesconto.ReadOnly = true;
            this.txtTotalDesconto.Service = null;
            this.txtTotalDesconto.SimularEnter = true;
            this.txtTotalDesconto.Size = new System.Drawing.Size(183, 35);
            this.txtTotalDesconto.Sql = "Select * from T Where Codigo = ?";
            this.txtTotalDesconto.SQLite = false;
            this.txtTotalDesconto.Tabela = null;
            this.txtTotalDesconto.TabIndex = 10036;
            this.txtTotalDesconto.Text = "0,00";
            this.txtTotalDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalDesconto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtTotalDesconto.txtNome = null;
            this.txtTotalDesconto.ValorPadrao = "0,00";
            this.txtTotalDesconto.Value = "0,00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label7.Location = new System.Drawing.Point(840, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 17);
            this.label7.TabIndex = 10035;
            this.label7.Text = "R$ Total Bruto:";
            // 
            // txtTotalBruto
            // 
            this.txtTotalBruto.Aver = "";
            this.txtTotalBruto.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalBruto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalBruto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTotalBruto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTotalBruto.Base = null;
            this.txtTotalBruto.CampoTela = "1";
            this.txtTotalBruto.CasasDecimais = ((byte)(2));
            this.txtTotalBruto.DBCampo = "";
            this.txtTotalBruto.Existe = true;
            this.txtTotalBruto.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBruto.ListaPesquisa = "";
            this.txtTotalBruto.Location = new System.Drawing.Point(840, 24);
            this.txtTotalBruto.Mascara = "";
            this.txtTotalBruto.MinLength = ((short)(0));
            this.txtTotalBruto.Name = "txtTotalBruto";
            this.txtTotalBruto.Obrigatorio = false;
            this.txtTotalBruto.PermiteNegativo = false;
            this.txtTotalBruto.ReadOnly = true;
            this.txtTotalBruto.Service = null;
            this.txtTotalBruto.SimularEnter = true;
            this.txtTotalBruto.Size = new System.Drawing.Size(183, 35);
            this.txtTotalBruto.Sql = "Select * from T Where Codigo = ?";
            this.txtTotalBruto.SQLite = false;
            this.txtTotalBruto.Tabela = null;
            this.txtTotalBruto.TabIndex = 10034;
            this.txtTotalBruto.Text = "0,00";
            this.txtTotalBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalBruto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtTotalBruto.txtNome = null;
            this.txtTotalBruto.ValorPadrao = "0,00";
            this.txtTotalBruto.Value = "0,00";
            // 
            // ucDataPedido
            // 
            this.ucDataPedido.AutoSize = true;
            this.ucDataPedido.Location = new System.Drawing.Point(545, 33);
            this.ucDataPedido.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataPedido.MaximumSize = new System.Drawing.Size(131, 27);
            this.ucDataPedido.MinimumSize = new System.Drawing.Size(131, 27);
            this.ucDataPedido.Name = "ucDataPedido";
            this.ucDataPedido.Size = new System.Drawing.Size(131, 27);
            this.ucDataPedido.TabIndex = 10062;
            // 
            // txtNomeListaPreco
            // 
            this.txtNomeListaPreco.Aver = "";
            this.txtNomeListaPreco.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeListaPreco.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeListaPreco.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeListaPreco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeListaPreco.Base = null;
            this.txtNomeListaPreco.CampoTela = "1";
            this.txtNomeListaPreco.CasasDecimais = ((byte)(0));
            this.txtNomeListaPreco.DBCampo = "";
            this.txtNomeListaPreco.Enabled = false;
            this.txtNomeListaPreco.Existe = false;
            this.txtNomeListaPreco.ListaPesquisa = "";
            this.txtNomeListaPreco.Location = new System.Drawing.Point(214, 151);
            this.txtNomeListaPreco.Mascara = "";
            this.txtNomeListaPreco.MinLength = ((short)(0));
            this.txtNomeListaPreco.Name = "txtNomeListaPreco";
            this.txtNomeListaPreco.Obrigatorio = false;
            this.txtNomeListaPreco.PermiteNegativo = false;
            this.txtNomeListaPreco.Service = null;
            this.txtNomeListaPreco.SimularEnter = true;
            this.txtNomeListaPreco.Size = new System.Drawing.Size(443, 23);
            this.txtNomeListaPreco.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeListaPreco.SQLite = false;
            this.txtNomeListaPreco.Tabela = null;
            this.txtNomeListaPreco.TabIndex = 10030;
            this.txtNomeListaPreco.TabStop = false;
            this.txtNomeListaPreco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeListaPreco.txtNome = null;
            this.txtNomeListaPreco.ValorPadrao = "";
            this.txtNomeListaPreco.Value = "";
            // 
            // txtListaPreco
            // 
            this.txtListaPreco.Aver = "LISTA PREÇO";
            this.txtListaPreco.BackColor = System.Drawing.Color.MistyRose;
            this.txtListaPreco.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtListaPreco.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtListaPreco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtListaPreco.Base = null;
            this.txtListaPreco.CampoTela = "1";
            this.txtListaPreco.CasasDecimais = ((byte)(0));
            this.txtListaPreco.DBCampo = "";
            this.txtListaPreco.Existe = true;
            this.txtListaPreco.ListaPesquisa = "";
            this.txtListaPreco.Location = new System.Drawing.Point(84, 151);
            this.txtListaPreco.Mascara = "";
            this.txtListaPreco.MinLength = ((short)(0));
            this.txtListaPreco.Name = "txtListaPreco";
            this.txtListaPreco.Obrigatorio = true;
            this.txtListaPreco.PermiteNegativo = false;
            this.txtListaPreco.Service = null;
            this.txtListaPreco.SimularEnter = true;
            this.txtListaPreco.Size = new System.Drawing.Size(91, 23);
            this.txtListaPreco.Sql = "Select * from T Where Codigo = ?";
            this.txtListaPreco.SQLite = false;
            this.txtListaPreco.Tabela = null;
            this.txtListaPreco.TabIndex = 10067;
            this.txtListaPreco.Text = "0";
            this.txtListaPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtListaPreco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtListaPreco.txtNome = null;
            this.txtListaPreco.ValorPadrao = "0";
            this.txtListaPreco.Value = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 10029;
            this.label5.Text = "Lista Preço:";
            // 
            // cmdListaListaPreco
            // 
            this.cmdListaListaPreco.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaListaPreco.BackColor = System.Drawing.Color.White;
            this.cmdListaListaPreco.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaListaPreco.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaListaPreco.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaListaPreco.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaListaPreco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaListaPreco.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaListaPreco.Depth = ((short)(2));
            this.cmdListaListaPreco.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdListaListaPreco.DropDownPicture = null;
            this.cmdListaListaPreco.DropDownWidth = ((short)(18));
            this.cmdListaListaPreco.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaListaPreco.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaListaPreco.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaListaPreco.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaListaPreco.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaListaPreco.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaListaPreco.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaListaPreco.Image")));
            this.cmdListaListaPreco.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaListaPreco.ImageDisabled")));
            this.cmdListaListaPreco.ImageDown = null;
            this.cmdListaListaPreco.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdListaListaPreco.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaListaPreco.ImageFocus")));
            this.cmdListaListaPreco.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaListaPreco.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaListaPreco.ImageOver")));
            this.cmdListaListaPreco.Location = new System.Drawing.Point(179, 150);
            this.cmdListaListaPreco.Name = "cmdListaListaPreco";
            this.cmdListaListaPreco.ShowFocus = false;
            this.cmdListaListaPreco.Size = new System.Drawing.Size(29, 27);
            this.cmdListaListaPreco.TabIndex = 10028;
            this.cmdListaListaPreco.TabStop = false;
            this.cmdListaListaPreco.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdListaListaPreco.TextEffectSize = 1F;
            this.cmdListaListaPreco.TextFadeCycle = ((short)(-1));
            this.cmdListaListaPreco.TextFadeSpeed = ((short)(10));
            this.cmdListaListaPreco.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaListaPreco.UseVisualStyleBackColor = false;
            // 
            // txtNomeFormaPgto
            // 
            this.txtNomeFormaPgto.Aver = "";
            this.txtNomeFormaPgto.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeFormaPgto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeFormaPgto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeFormaPgto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeFormaPgto.Base = null;
            this.txtNomeFormaPgto.CampoTela = "1";
            this.txtNomeFormaPgto.CasasDecimais = ((byte)(0));
            this.txtNomeFormaPgto.DBCampo = "";
            this.txtNomeFormaPgto.Enabled = false;
            this.txtNomeFormaPgto.Existe = false;
            this.txtNomeFormaPgto.ListaPesquisa = "";
            this.txtNomeFormaPgto.Location = new System.Drawing.Point(214, 122);
            this.txtNomeFormaPgto.Mascara = "";
            this.txtNomeFormaPgto.MinLength = ((short)(0));
            this.txtNomeFormaPgto.Name = "txtNomeFormaPgto";
            this.txtNomeFormaPgto.Obrigatorio = false;
            this.txtNomeFormaPgto.PermiteNegativo = false;
            this.txtNomeFormaPgto.Service = null;
            this.txtNomeFormaPgto.SimularEnter = true;
            this.txtNomeFormaPgto.Size = new System.Drawing.Size(443, 23);
            this.txtNomeFormaPgto.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeFormaPgto.SQLite = false;
            this.txtNomeFormaPgto.Tabela = null;
            this.txtNomeFormaPgto.TabIndex = 10027;
            this.txtNomeFormaPgto.TabStop = false;
            this.txtNomeFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeFormaPgto.txtNome = null;
            this.txtNomeFormaPgto.ValorPadrao = "";
            this.txtNomeFormaPgto.Value = "";
            // 
            // txtFormaPgto
            // 
            this.txtFormaPgto.Aver = "FORMA PGTO";
            this.txtFormaPgto.BackColor = System.Drawing.Color.MistyRose;
            this.txtFormaPgto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFormaPgto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFormaPgto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFormaPgto.Base = null;
            this.txtFormaPgto.CampoTela = "1";
            this.txtFormaPgto.CasasDecimais = ((byte)(0));
            this.txtFormaPgto.DBCampo = "";
            this.txtFormaPgto.Existe = true;
            this.txtFormaPgto.ListaPesquisa = "";
            this.txtFormaPgto.Location = new System.Drawing.Point(84, 122);
            this.txtFormaPgto.Mascara = "";
            this.txtFormaPgto.MinLength = ((short)(0));
            this.txtFormaPgto.Name = "txtFormaPgto";
            this.txtFormaPgto.Obrigatorio = true;
            this.txtFormaPgto.PermiteNegativo = false;
            this.txtFormaPgto.Service = null;
            this.txtFormaPgto.SimularEnter = true;
            this.txtFormaPgto.Size = new System.Drawing.Size(91, 23);
            this.txtFormaPgto.Sql = "Select * from T Where Codigo = ?";
            this.txtFormaPgto.SQLite = false;
            this.txtFormaPgto.Tabela = null;
            this.txtFormaPgto.TabIndex = 10066;
            this.txtFormaPgto.Text = "0";
            this.txtFormaPgto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtFormaPgto.txtNome = null;
            this.txtFormaPgto.ValorPadrao = "0";
            this.txtFormaPgto.Value = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 15);
            this.label1.TabIndex = 10026;
            this.label1.Text = "Forma Pgto:";
            // 
            // cmdListaFormaPgto
            // 
            this.cmdListaFormaPgto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaFormaPgto.BackColor = System.Drawing.Color.White;
            this.cmdListaFormaPgto.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaFormaPgto.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFormaPgto.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaFormaPgto.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFormaPgto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaFormaPgto.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaFormaPgto.Depth = ((short)(2));
            this.cmdListaFormaPgto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdListaFormaPgto.DropDownPicture = null;
            this.cmdListaFormaPgto.DropDownWidth = ((short)(18));
            this.cmdListaFormaPgto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaFormaPgto.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaFormaPgto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaFormaPgto.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.Image")));
            this.cmdListaFormaPgto.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.ImageDisabled")));
            this.cmdListaFormaPgto.ImageDown = null;
            this.cmdListaFormaPgto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdListaFormaPgto.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.ImageFocus")));
            this.cmdListaFormaPgto.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFormaPgto.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.ImageOver")));
            this.cmdListaFormaPgto.Location = new System.Drawing.Point(179, 121);
            this.cmdListaFormaPgto.Name = "cmdListaFormaPgto";
            this.cmdListaFormaPgto.ShowFocus = false;
            this.cmdListaFormaPgto.Size = new System.Drawing.Size(29, 26);
            this.cmdListaFormaPgto.TabIndex = 10025;
            this.cmdListaFormaPgto.TabStop = false;
            this.cmdListaFormaPgto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdListaFormaPgto.TextEffectSize = 1F;
            this.cmdListaFormaPgto.TextFadeCycle = ((short)(-1));
            this.cmdListaFormaPgto.TextFadeSpeed = ((short)(10));
            this.cmdListaFormaPgto.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFormaPgto.UseVisualStyleBackColor = false;
            // 
            // txtNomeCliente
            // 
            this.txtNomeCliente.Aver = "";
            this.txtNomeCliente.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeCliente.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeCliente.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeCliente.Base = null;
            this.txtNomeCliente.CampoTela = "1";
            this.txtNomeCliente.CasasDecimais = ((byte)(0));
            this.txtNomeCliente.DBCampo = "";
            this.txtNomeCliente.Enabled = false;
            this.txtNomeCliente.Existe = false;
            this.txtNomeCliente.ListaPesquisa = "";
            this.txtNomeCliente.Location = new System.Drawing.Point(214, 63);
            this.txtNomeCliente.Mascara = "";
            this.txtNomeCliente.MinLength = ((short)(0));
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.Obrigatorio = false;
            this.txtNomeCliente.PermiteNegativo = false;
            this.txtNomeCliente.Service = null;
            this.txtNomeCliente.SimularEnter = true;
            this.txtNomeCliente.Size = new System.Drawing.Size(443, 23);
            this.txtNomeCliente.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeCliente.SQLite = false;
            this.txtNomeCliente.Tabela = null;
            this.txtNomeCliente.TabIndex = 10024;
            this.txtNomeCliente.TabStop = false;
            this.txtNomeCliente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeCliente.txtNome = null;
            this.txtNomeCliente.ValorPadrao = "";
            this.txtNomeCliente.Value = "";
            // 
            // txtCliente
            // 
            this.txtCliente.Aver = "CLIENTE";
            this.txtCliente.BackColor = System.Drawing.SystemColors.Window;
            this.txtCliente.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCliente.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCliente.Base = null;
            this.txtCliente.CampoTela = "1";
            this.txtCliente.CasasDecimais = ((byte)(0));
            this.txtCliente.DBCampo = "";
            this.txtCliente.Existe = true;
            this.txtCliente.ListaPesquisa = "";
            this.txtCliente.Location = new System.Drawing.Point(84, 63);
            this.txtCliente.Mascara = "";
            this.txtCliente.MinLength = ((short)(0));
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Obrigatorio = false;
            this.txtCliente.PermiteNegativo = false;
            this.txtCliente.Service = null;
            this.txtCliente.SimularEnter = true;
            this.txtCliente.Size = new System.Drawing.Size(91, 23);
            this.txtCliente.Sql = "Select * from T Where Codigo = ?";
            this.txtCliente.SQLite = false;
            this.txtCliente.Tabela = null;
            this.txtCliente.TabIndex = 10063;
            this.txtCliente.Text = "0";
            this.txtCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCliente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtCliente.txtNome = null;
            this.txtCliente.ValorPadrao = "0";
            this.txtCliente.Value = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 10023;
            this.label3.Text = "Cliente:";
            // 
            // cmdListaCliente
            // 
            this.cmdListaCliente.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaCliente.BackColor = System.Drawing.Color.White;
            this.cmdListaCliente.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaCliente.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCliente.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaCliente.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaCliente.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaCliente.Depth = ((short)(2));
            this.cmdListaCliente.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdListaCliente.DropDownPicture = null;
            this.cmdListaCliente.DropDownWidth = ((short)(18));
            this.cmdListaCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaCliente.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaCliente.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaCliente.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaCliente.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaCliente.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCliente.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.Image")));
            this.cmdListaCliente.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.ImageDisabled")));
            this.cmdListaCliente.ImageDown = null;
            this.cmdListaCliente.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdListaCliente.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.ImageFocus")));
            this.cmdListaCliente.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCliente.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.ImageOver")));
            this.cmdListaCliente.Location = new System.Drawing.Point(179, 60);
            this.cmdListaCliente.Name = "cmdListaCliente";
            this.cmdListaCliente.ShowFocus = false;
            this.cmdListaCliente.Size = new System.Drawing.Size(29, 27);
            this.cmdListaCliente.TabIndex = 10022;
            this.cmdListaCliente.TabStop = false;
            this.cmdListaCliente.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdListaCliente.TextEffectSize = 1F;
            this.cmdListaCliente.TextFadeCycle = ((short)(-1));
            this.cmdListaCliente.TextFadeSpeed = ((short)(10));
            this.cmdListaCliente.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCliente.UseVisualStyleBackColor = false;
            // 
            // txtNomeVendedor
            // 
            this.txtNomeVendedor.Aver = "";
            this.txtNomeVendedor.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeVendedor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeVendedor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeVendedor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeVendedor.Base = null;
            this.txtNomeVendedor.CampoTela = "1";
            this.txtNomeVendedor.CasasDecimais = ((byte)(0));
            this.txtNomeVendedor.DBCampo = "";
            this.txtNomeVendedor.Enabled = false;
            this.txtNomeVendedor.Existe = false;
            this.txtNomeVendedor.ListaPesquisa = "";
            this.txtNomeVendedor.Location = new System.Drawing.Point(214, 93);
            this.txtNomeVendedor.Mascara = "";
            this.txtNomeVendedor.MinLength = ((short)(0));
            this.txtNomeVendedor.Name = "txtNomeVendedor";
            this.txtNomeVendedor.Obrigatorio = false;
            this.txtNomeVendedor.PermiteNegativo = false;
            this.txtNomeVendedor.Service = null;
            this.txtNomeVendedor.SimularEnter = true;
            this.txtNomeVendedor.Size = new System.Drawing.Size(443, 23);
            this.txtNomeVendedor.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeVendedor.SQLite = false;
            this.txtNomeVendedor.Tabela = null;
            this.txtNomeVendedor.TabIndex = 10021;
            this.txtNomeVendedor.TabStop = false;
            this.txtNomeVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeVendedor.txtNome = null;
            this.txtNomeVendedor.ValorPadrao = "";
            this.txtNomeVendedor.Value = "";
            // 
            // txtVendedor
            // 
            this.txtVendedor.Aver = "VENDEDOR";
            this.txtVendedor.BackColor = System.Drawing.Color.MistyRose;
            this.txtVendedor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVendedor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtVendedor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVendedor.Base = null;
            this.txtVendedor.CampoTela = "1";
            this.txtVendedor.CasasDecimais = ((byte)(0));
            this.txtVendedor.DBCampo = "";
            this.txtVendedor.Existe = true;
            this.txtVendedor.ListaPesquisa = "";
            this.txtVendedor.Location = new System.Drawing.Point(84, 93);
            this.txtVendedor.Mascara = "";
            this.txtVendedor.MinLength = ((short)(0));
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Obrigatorio = true;
            this.txtVendedor.PermiteNegativo = false;
            this.txtVendedor.Service = null;
            this.txtVendedor.SimularEnter = true;
            this.txtVendedor.Size = new System.Drawing.Size(91, 23);
            this.txtVendedor.Sql = "Select * from T Where Codigo = ?";
            this.txtVendedor.SQLite = false;
            this.txtVendedor.Tabela = null;
            this.txtVendedor.TabIndex = 10065;
            this.txtVendedor.Text = "0";
            this.txtVendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtVendedor.txtNome = null;
            this.txtVendedor.ValorPadrao = "0";
            this.txtVendedor.Value = "0";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(18, 97);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(60, 15);
            this.Label12.TabIndex = 10020;
            this.Label12.Text = "Vendedor:";
            // 
            // cmdListaVendedor
            // 
            this.cmdListaVendedor.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaVendedor.BackColor = System.Drawing.Color.White;
            this.cmdListaVendedor.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaVendedor.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaVendedor.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaVendedor.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaVendedor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaVendedor.Depth = ((short)(2));
            this.cmdListaVendedor.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdListaVendedor.DropDownPicture = null;
            this.cmdListaVendedor.DropDownWidth = ((short)(18));
            this.cmdListaVendedor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaVendedor.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaVendedor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaVendedor.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.Image")));
            this.cmdListaVendedor.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.ImageDisabled")));
            this.cmdListaVendedor.ImageDown = null;
            this.cmdListaVendedor.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdListaVendedor.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.ImageFocus")));
            this.cmdListaVendedor.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaVendedor.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.ImageOver")));
            this.cmdListaVendedor.Location = new System.Drawing.Point(179, 91);
            this.cmdListaVendedor.Name = "cmdListaVendedor";
            this.cmdListaVendedor.ShowFocus = false;
            this.cmdListaVendedor.Size = new System.Drawing.Size(29, 27);
            this.cmdListaVendedor.TabIndex = 10019;
            this.cmdListaVendedor.TabStop = false;
            this.cmdListaVendedor.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdListaVendedor.TextEffectSize = 1F;
            this.cmdListaVendedor.TextFadeCycle = ((short)(-1));
            this.cmdListaVendedor.TextFadeSpeed = ((short)(10));
            this.cmdListaVendedor.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaVendedor.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(495, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 15);
            this.label2.TabIndex = 10018;
            this.label2.Text = "Pedido:";
            // 
            // cmbTipoOperacao
            // 
            this.cmbTipoOperacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbTipoOperacao.BackColor = System.Drawing.Color.MistyRose;
            this.cmbTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoOperacao.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbTipoOperacao.FormattingEnabled = true;
            this.cmbTipoOperacao.Location = new System.Drawing.Point(84, 35);
            this.cmbTipoOperacao.MaxLength = 6;
            this.cmbTipoOperacao.Name = "cmbTipoOperacao";
            this.cmbTipoOperacao.Size = new System.Drawing.Size(405, 23);
            this.cmbTipoOperacao.TabIndex = 10061;
            // 
            // ucGridProdutos
            // 
            this.ucGridProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ucGridProdutos.Location = new System.Drawing.Point(9, 512);
            this.ucGridProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.ucGridProdutos.Name = "ucGridProdutos";
            this.ucGridProdutos.Size = new System.Drawing.Size(820, 163);
            this.ucGridProdutos.TabIndex = 10047;
            // 
            // txtNomePedido
            // 
            this.txtNomePedido.Aver = "";
            this.txtNomePedido.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePedido.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomePedido.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomePedido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomePedido.Base = null;
            this.txtNomePedido.CampoTela = "1";
            this.txtNomePedido.CasasDecimais = ((byte)(0));
            this.txtNomePedido.DBCampo = "";
            this.txtNomePedido.Enabled = false;
            this.txtNomePedido.Existe = false;
            this.txtNomePedido.ListaPesquisa = "";
            this.txtNomePedido.Location = new System.Drawing.Point(225, 65);
            this.txtNomePedido.Mascara = "";
            this.txtNomePedido.MinLength = ((short)(0));
            this.txtNomePedido.Name = "txtNomePedido";
            this.txtNomePedido.Obrigatorio = false;
            this.txtNomePedido.PermiteNegativo = false;
            this.txtNomePedido.Service = null;
            this.txtNomePedido.SimularEnter = true;
            this.txtNomePedido.Size = new System.Drawing.Size(12, 23);
            this.txtNomePedido.Sql = "Select * from T Where Codigo = ?";
            this.txtNomePedido.SQLite = false;
            this.txtNomePedido.Tabela = null;
            this.txtNomePedido.TabIndex = 10064;
            this.txtNomePedido.TabStop = false;
            this.txtNomePedido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomePedido.txtNome = null;
            this.txtNomePedido.ValorPadrao = "";
            this.txtNomePedido.Value = "";
            this.txtNomePedido.Visible = false;
            // 
            // cmdListaPedido
            // 
            this.cmdListaPedido.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaPedido.BackColor = System.Drawing.Color.White;
            this.cmdListaPedido.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaPedido.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPedido.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaPedido.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaPedido.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaPedido.Depth = ((short)(2));
            this.cmdListaPedido.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdListaPedido.DropDownPicture = null;
            this.cmdListaPedido.DropDownWidth = ((short)(18));
            this.cmdListaPedido.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPedido.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaPedido.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPedido.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPedido.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaPedido.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPedido.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPedido.Image")));
            this.cmdListaPedido.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPedido.ImageDisabled")));
            this.cmdListaPedido.ImageDown = null;
            this.cmdListaPedido.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdListaPedido.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaPedido.ImageFocus")));
            this.cmdListaPedido.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPedido.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaPedido.ImageOver")));
            this.cmdListaPedido.Location = new System.Drawing.Point(189, 57);
            this.cmdListaPedido.Name = "cmdListaPedido";
            this.cmdListaPedido.ShowFocus = false;
            this.cmdListaPedido.Size = new System.Drawing.Size(29, 26);
            this.cmdListaPedido.TabIndex = 10063;
            this.cmdListaPedido.TabStop = false;
            this.cmdListaPedido.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdListaPedido.TextEffectSize = 1F;
            this.cmdListaPedido.TextFadeCycle = ((short)(-1));
            this.cmdListaPedido.TextFadeSpeed = ((short)(10));
            this.cmdListaPedido.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPedido.UseVisualStyleBackColor = false;
            this.cmdListaPedido.Visible = false;
            // 
            // txtPedido
            // 
            this.txtPedido.Aver = "";
            this.txtPedido.BackColor = System.Drawing.Color.MistyRose;
            this.txtPedido.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedido.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedido.Base = null;
            this.txtPedido.CampoTela = "1";
            this.txtPedido.CasasDecimais = ((byte)(0));
            this.txtPedido.DBCampo = "";
            this.txtPedido.Existe = true;
            this.txtPedido.ListaPesquisa = "";
            this.txtPedido.Location = new System.Drawing.Point(93, 58);
            this.txtPedido.Mascara = "";
            this.txtPedido.MinLength = ((short)(0));
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Obrigatorio = true;
            this.txtPedido.PermiteNegativo = false;
            this.txtPedido.Service = null;
            this.txtPedido.SimularEnter = true;
            this.txtPedido.Size = new System.Drawing.Size(91, 23);
            this.txtPedido.Sql = "Select * from T Where Codigo = ?";
            this.txtPedido.SQLite = false;
            this.txtPedido.Tabela = null;
            this.txtPedido.TabIndex = 10061;
            this.txtPedido.Text = "0";
            this.txtPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtPedido.txtNome = null;
            this.txtPedido.ValorPadrao = "0";
            this.txtPedido.Value = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(40, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 15);
            this.label13.TabIndex = 10062;
            this.label13.Text = "Pedido:";
            // 
            // cmdFinalizar
            // 
            this.cmdFinalizar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdFinalizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFinalizar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFinalizar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFinalizar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFinalizar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFinalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFinalizar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFinalizar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdFinalizar.Depth = ((short)(2));
            this.cmdFinalizar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdFinalizar.DropDownPicture = null;
            this.cmdFinalizar.DropDownWidth = ((short)(18));
            this.cmdFinalizar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFinalizar.ForeColor = System.Drawing.Color.White;
            this.cmdFinalizar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdFinalizar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFinalizar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFinalizar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFinalizar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFinalizar.Image = null;
            this.cmdFinalizar.ImageDisabled = null;
            this.cmdFinalizar.ImageDown = null;
            this.cmdFinalizar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdFinalizar.ImageFocus = null;
            this.cmdFinalizar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFinalizar.ImageOver = null;
            this.cmdFinalizar.Location = new System.Drawing.Point(539, 58);
            this.cmdFinalizar.Name = "cmdFinalizar";
            this.cmdFinalizar.Size = new System.Drawing.Size(151, 25);
            this.cmdFinalizar.TabIndex = 10065;
            this.cmdFinalizar.TabStop = false;
            this.cmdFinalizar.Text = "F3 - Finalizar";
            this.cmdFinalizar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdFinalizar.TextEffectSize = 1F;
            this.cmdFinalizar.TextFadeCycle = ((short)(-1));
            this.cmdFinalizar.TextFadeSpeed = ((short)(10));
            this.cmdFinalizar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFinalizar.UseVisualStyleBackColor = false;
            this.cmdFinalizar.Visible = false;
            // 
            // lblTexto
            // 
            this.lblTexto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTexto.Location = new System.Drawing.Point(221, 57);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.Size = new System.Drawing.Size(314, 18);
            this.lblTexto.TabIndex = 10066;
            this.lblTexto.Text = "lblTexto";
            this.lblTexto.Visible = false;
            // 
            // lblObs
            // 
            this.lblObs.ForeColor = System.Drawing.Color.Blue;
            this.lblObs.Location = new System.Drawing.Point(221, 75);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(314, 18);
            this.lblObs.TabIndex = 10069;
            this.lblObs.Text = "lblObs";
            this.lblObs.Visible = false;
            // 
            // cmdPDF
            // 
            this.cmdPDF.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdPDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPDF.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPDF.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPDF.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPDF.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPDF.BorderColor = System.Drawing.Color.Gray;
            this.cmdPDF.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdPDF.Depth = ((short)(2));
            this.cmdPDF.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdPDF.DropDownPicture = null;
            this.cmdPDF.DropDownWidth = ((short)(18));
            this.cmdPDF.Enabled = false;
            this.cmdPDF.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdPDF.FlatAppearance.BorderSize = 4;
            this.cmdPDF.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPDF.ForeColor = System.Drawing.Color.White;
            this.cmdPDF.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdPDF.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPDF.ForeColorFocus = System.Drawing.Color.White;
            this.cmdPDF.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPDF.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPDF.Image = ((System.Drawing.Image)(resources.GetObject("cmdPDF.Image")));
            this.cmdPDF.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdPDF.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdPDF.ImageDisabled")));
            this.cmdPDF.ImageDown = null;
            this.cmdPDF.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdPDF.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdPDF.ImageFocus")));
            this.cmdPDF.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdPDF.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdPDF.ImageOver")));
            this.cmdPDF.Location = new System.Drawing.Point(320, 0);
            this.cmdPDF.Name = "cmdPDF";
            this.cmdPDF.Size = new System.Drawing.Size(80, 54);
            this.cmdPDF.TabIndex = 10070;
            this.cmdPDF.Text = "Visualizar";
            this.cmdPDF.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPDF.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdPDF.TextEffectSize = 1F;
            this.cmdPDF.TextFadeCycle = ((short)(-1));
            this.cmdPDF.TextFadeSpeed = ((short)(10));
            this.cmdPDF.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPDF.UseVisualStyleBackColor = false;
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtTotalPedido);
            this.panel1.Location = new System.Drawing.Point(846, 512);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 61);
            this.panel1.TabIndex = 10072;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label9.Location = new System.Drawing.Point(3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 17);
            this.label9.TabIndex = 10072;
            this.label9.Text = "R$ Total Pedido:";
            // 
            // txtTotalPedido
            // 
            this.txtTotalPedido.Aver = "";
            this.txtTotalPedido.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalPedido.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalPedido.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTotalPedido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTotalPedido.Base = null;
            this.txtTotalPedido.CampoTela = "1";
            this.txtTotalPedido.CasasDecimais = ((byte)(2));
            this.txtTotalPedido.DBCampo = "";
            this.txtTotalPedido.Existe = true;
            this.txtTotalPedido.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPedido.ListaPesquisa = "";
            this.txtTotalPedido.Location = new System.Drawing.Point(3, 20);
            this.txtTotalPedido.Mascara = "";
            this.txtTotalPedido.MinLength = ((short)(0));
            this.txtTotalPedido.Name = "txtTotalPedido";
            this.txtTotalPedido.Obrigatorio = false;
            this.txtTotalPedido.PermiteNegativo = false;
            this.txtTotalPedido.ReadOnly = true;
            this.txtTotalPedido.Service = null;
            this.txtTotalPedido.SimularEnter = true;
            this.txtTotalPedido.Size = new System.Drawing.Size(183, 35);
            this.txtTotalPedido.Sql = "Select * from T Where Codigo = ?";
            this.txtTotalPedido.SQLite = false;
            this.txtTotalPedido.Tabela = null;
            this.txtTotalPedido.TabIndex = 10071;
            this.txtTotalPedido.Text = "0,00";
            this.txtTotalPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPedido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtTotalPedido.txtNome = null;
            this.txtTotalPedido.ValorPadrao = "0,00";
            this.txtTotalPedido.Value = "0,00";
            // 
            // cmdDesfazer
            // 
            this.cmdDesfazer.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdDesfazer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdDesfazer.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdDesfazer.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdDesfazer.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdDesfazer.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdDesfazer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdDesfazer.BorderColor = System.Drawing.Color.Gray;
            this.cmdDesfazer.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdDesfazer.Depth = ((short)(2));
            this.cmdDesfazer.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdDesfazer.DropDownPicture = null;
            this.cmdDesfazer.DropDownWidth = ((short)(18));
            this.cmdDesfazer.Enabled = false;
            this.cmdDesfazer.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdDesfazer.FlatAppearance.BorderSize = 4;
            this.cmdDesfazer.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDesfazer.ForeColor = System.Drawing.Color.White;
            this.cmdDesfazer.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdDesfazer.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdDesfazer.ForeColorFocus = System.Drawing.Color.White;
            this.cmdDesfazer.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdDesfazer.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdDesfazer.Image = ((System.Drawing.Image)(resources.GetObject("cmdDesfazer.Image")));
            this.cmdDesfazer.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdDesfazer.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdDesfazer.ImageDisabled")));
            this.cmdDesfazer.ImageDown = null;
            this.cmdDesfazer.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdDesfazer.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdDesfazer.ImageFocus")));
            this.cmdDesfazer.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdDesfazer.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdDesfazer.ImageOver")));
            this.cmdDesfazer.Location = new System.Drawing.Point(400, 0);
            this.cmdDesfazer.Name = "cmdDesfazer";
            this.cmdDesfazer.Size = new System.Drawing.Size(80, 54);
            this.cmdDesfazer.TabIndex = 10073;
            this.cmdDesfazer.Text = "Desfazer";
            this.cmdDesfazer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdDesfazer.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdDesfazer.TextEffectSize = 1F;
            this.cmdDesfazer.TextFadeCycle = ((short)(-1));
            this.cmdDesfazer.TextFadeSpeed = ((short)(10));
            this.cmdDesfazer.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdDesfazer.UseVisualStyleBackColor = false;
            // 
            // cmdStatusPedido
            // 
            this.cmdStatusPedido.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Style2007;
            this.cmdStatusPedido.BackColor = System.Drawing.Color.White;
            this.cmdStatusPedido.BackColorDisabled = System.Drawing.Color.White;
            this.cmdStatusPedido.BackColorDown = System.Drawing.Color.White;
            this.cmdStatusPedido.BackColorFocus = System.Drawing.Color.White;
            this.cmdStatusPedido.BackColorOver = System.Drawing.Color.White;
            this.cmdStatusPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStatusPedido.BorderColor = System.Drawing.Color.White;
            this.cmdStatusPedido.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evEnter;
            this.cmdStatusPedido.Depth = ((short)(2));
            this.cmdStatusPedido.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evExitChangeUpDown;
            this.cmdStatusPedido.DropDownPicture = null;
            this.cmdStatusPedido.DropDownWidth = ((short)(18));
            this.cmdStatusPedido.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.cmdStatusPedido.ForeColor = System.Drawing.Color.Black;
            this.cmdStatusPedido.ForeColorDisabled = System.Drawing.Color.Black;
            this.cmdStatusPedido.ForeColorDown = System.Drawing.Color.Black;
            this.cmdStatusPedido.ForeColorFocus = System.Drawing.Color.Black;
            this.cmdStatusPedido.ForeColorOver = System.Drawing.Color.Black;
            this.cmdStatusPedido.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdStatusPedido.Image = null;
            this.cmdStatusPedido.ImageDisabled = null;
            this.cmdStatusPedido.ImageDown = null;
            this.cmdStatusPedido.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.evNone;
            this.cmdStatusPedido.ImageFocus = null;
            this.cmdStatusPedido.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdStatusPedido.ImageOver = null;
            this.cmdStatusPedido.Location = new System.Drawing.Point(696, 58);
            this.cmdStatusPedido.Name = "cmdStatusPedido";
            this.cmdStatusPedido.Size = new System.Drawing.Size(231, 25);
            this.cmdStatusPedido.TabIndex = 10078;
            this.cmdStatusPedido.TabStop = false;
            this.cmdStatusPedido.Text = "STATUS";
            this.cmdStatusPedido.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.evNone;
            this.cmdStatusPedido.TextEffectSize = 1F;
            this.cmdStatusPedido.TextFadeCycle = ((short)(-1));
            this.cmdStatusPedido.TextFadeSpeed = ((short)(10));
            this.cmdStatusPedido.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdStatusPedido.UseVisualStyleBackColor = false;
            this.cmdStatusPedido.Visible = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // FrmVendaRapida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(1208, 683);
            this.Controls.Add(this.cmdStatusPedido);
            this.Controls.Add(this.cmdDesfazer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdPDF);
            this.Controls.Add(this.lblObs);
            this.Controls.Add(this.lblTexto);
            this.Controls.Add(this.cmdFinalizar);
            this.Controls.Add(this.txtNomePedido);
            this.Controls.Add(this.cmdListaPedido);
            this.Controls.Add(this.txtPedido);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.ucGridProdutos);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cmdStyle);
            this.Controls.Add(this.cmdCupom);
            this.Controls.Add(this.cmdVendaIncluir);
            this.Controls.Add(this.cmdVendaSalvar);
            this.Controls.Add(this.cmdVendaExcluir);
            this.Controls.Add(this.cmdVendaAlterar);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmVendaRapida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pedido";
            this.Load += new System.EventHandler(this.FrmVendaRapida_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
