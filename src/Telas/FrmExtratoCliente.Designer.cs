namespace PedidoLojas.Net.Telas
{
    public partial class FrmExtratoCliente : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExtratoCliente));
            System.Windows.Forms.DataVisualization.Charting.ChartArea artChartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend artLegend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series artSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.txtNomeFilial = new TextBox.Net.TextBoxEx();
            this.txtFilial = new TextBox.Net.TextBoxEx();
            this.lblFilial = new System.Windows.Forms.Label();
            this.cmdListaFilial = new Namtuk.MyCommandButtonNET();
            this.txtNomeForcli = new TextBox.Net.TextBoxEx();
            this.txtForcli = new TextBox.Net.TextBoxEx();
            this.lblForcli = new System.Windows.Forms.Label();
            this.cmdListaForcli = new Namtuk.MyCommandButtonNET();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTituloBloqueto = new System.Windows.Forms.ComboBox();
            this.lblTituloBloqueto = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbJurosMulta = new System.Windows.Forms.ComboBox();
            this.chkComProduto = new System.Windows.Forms.CheckBox();
            this.chkSomenteAberto = new System.Windows.Forms.CheckBox();
            this.chkDados = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbRecPag = new System.Windows.Forms.ComboBox();
            this.cmdConsultar = new Namtuk.MyCommandButtonNET();
            this.cmdTodos = new Namtuk.MyCommandButtonNET();
            this.cmdAteValor = new Namtuk.MyCommandButtonNET();
            this.cmdNenhum = new Namtuk.MyCommandButtonNET();
            this.cmdOutrosFiltros = new Namtuk.MyCommandButtonNET();
            this.cmdRatearJuro = new Namtuk.MyCommandButtonNET();
            this.cmdMovimento = new Namtuk.MyCommandButtonNET();
            this.cmdValeCredito = new Namtuk.MyCommandButtonNET();
            this.cmdLiquidar = new Namtuk.MyCommandButtonNET();
            this.myCommandButtonNET6 = new Namtuk.MyCommandButtonNET();
            this.lblTotalLiquidar = new System.Windows.Forms.Label();
            this.cmdBarra = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.gbTotais = new System.Windows.Forms.GroupBox();
            this.cmdGraficoTotal = new Namtuk.MyCommandButtonNET();
            this.cmdGraficoPeriodo = new Namtuk.MyCommandButtonNET();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.txtVal5 = new TextBox.Net.TextBoxEx();
            this.txtVal6 = new TextBox.Net.TextBoxEx();
            this.txtVal3 = new TextBox.Net.TextBoxEx();
            this.txtVal2 = new TextBox.Net.TextBoxEx();
            this.txtVal1 = new TextBox.Net.TextBoxEx();
            this.txtVal0 = new TextBox.Net.TextBoxEx();
            this.txtVal4 = new TextBox.Net.TextBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCont5 = new TextBox.Net.TextBoxEx();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCont6 = new TextBox.Net.TextBoxEx();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCont3 = new TextBox.Net.TextBoxEx();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCont2 = new TextBox.Net.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCont1 = new TextBox.Net.TextBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCont0 = new TextBox.Net.TextBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCont4 = new TextBox.Net.TextBoxEx();
            this.txtInfoCliente = new System.Windows.Forms.TextBox();
            this.lblInfoCliente = new System.Windows.Forms.Label();
            this.txtSaldoLimite = new TextBox.Net.TextBoxEx();
            this.lblSaldoLimite = new System.Windows.Forms.Label();
            this.txtLimiteCredito = new TextBox.Net.TextBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.txtValeCredito = new TextBox.Net.TextBoxEx();
            this.lblValeCredito = new System.Windows.Forms.Label();
            this.txtBarra = new TextBox.Net.TextBoxEx();
            this.cmdBarraFechar = new Namtuk.MyCommandButtonNET();
            this.cmdBarraLimpar = new Namtuk.MyCommandButtonNET();
            this.lblSel = new System.Windows.Forms.Label();
            this.lblInformacao = new System.Windows.Forms.Label();
            this.cmdFecharInformacao = new Namtuk.MyCommandButtonNET();
            this.chkComprovante = new System.Windows.Forms.CheckBox();
            this.txtVias = new TextBox.Net.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdOpcoes = new Namtuk.MyCommandButtonNET();
            this.txtDocumento = new TextBox.Net.TextBoxEx();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.ucDataF = new PedidoLojas.Net.UserControls.ucData();
            this.ucDataI = new PedidoLojas.Net.UserControls.ucData();
            this.gbTotais.SuspendLayout();
            this.SuspendLayout();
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
            this.txtNomeFilial.Location = new System.Drawing.Point(211, 43);
            this.txtNomeFilial.Mascara = "";
            this.txtNomeFilial.MinLength = 0;
            this.txtNomeFilial.Name = "txtNomeFilial";
            this.txtNomeFilial.Obrigatorio = false;
            this.txtNomeFilial.PermiteNegativo = false;
            this.txtNomeFilial.Service = null;
            this.txtNomeFilial.SimularEnter = true;
            this.txtNomeFilial.Size = new System.Drawing.Size(306, 23);
            this.txtNomeFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeFilial.SQLite = false;
            this.txtNomeFilial.Tabela = null;
            this.txtNomeFilial.TabIndex = 10067;
            this.txtNomeFilial.TabStop = false;
            this.txtNomeFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeFilial.txtNome = null;
            this.txtNomeFilial.ValorPadrao = "";
            this.txtNomeFilial.Value = "";
            // 
            // txtFilial
            // 
            this.txtFilial.Aver = "FILIAL";
            this.txtFilial.BackColor = System.Drawing.SystemColors.Window;
            this.txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFilial.Base = null;
            this.txtFilial.CampoTela = "1";
            this.txtFilial.CasasDecimais = ((byte)(0));
            this.txtFilial.DBCampo = "";
            this.txtFilial.Existe = true;
            this.txtFilial.ListaPesquisa = "";
            this.txtFilial.Location = new System.Drawing.Point(101, 42);
            this.txtFilial.Mascara = "";
            this.txtFilial.MinLength = 0;
            this.txtFilial.Name = "txtFilial";
            this.txtFilial.Obrigatorio = false;
            this.txtFilial.PermiteNegativo = false;
            this.txtFilial.Service = null;
            this.txtFilial.SimularEnter = true;
            this.txtFilial.Size = new System.Drawing.Size(69, 23);
            this.txtFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtFilial.SQLite = false;
            this.txtFilial.Tabela = null;
            this.txtFilial.TabIndex = 0;
            this.txtFilial.Text = "0";
            this.txtFilial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtFilial.txtNome = null;
            this.txtFilial.ValorPadrao = "0";
            this.txtFilial.Value = "0";
            // 
            // lblFilial
            // 
            this.lblFilial.AutoSize = true;
            this.lblFilial.Location = new System.Drawing.Point(62, 45);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(34, 15);
            this.lblFilial.TabIndex = 10066;
            this.lblFilial.Text = "Filial:";
            this.lblFilial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdListaFilial
            // 
            this.cmdListaFilial.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaFilial.BackColor = System.Drawing.Color.White;
            this.cmdListaFilial.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaFilial.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFilial.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaFilial.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFilial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaFilial.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaFilial.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdListaFilial.Depth = ((short)(2));
            this.cmdListaFilial.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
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
            this.cmdListaFilial.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdListaFilial.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.ImageFocus")));
            this.cmdListaFilial.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFilial.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.ImageOver")));
            this.cmdListaFilial.Location = new System.Drawing.Point(176, 40);
            this.cmdListaFilial.Name = "cmdListaFilial";
            this.cmdListaFilial.ShowFocus = false;
            this.cmdListaFilial.Size = new System.Drawing.Size(29, 26);
            this.cmdListaFilial.TabIndex = 10065;
            this.cmdListaFilial.TabStop = false;
            this.cmdListaFilial.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdListaFilial.TextEffectSize = 1F;
            this.cmdListaFilial.TextFadeCycle = ((short)(-1));
            this.cmdListaFilial.TextFadeSpeed = ((short)(10));
            this.cmdListaFilial.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFilial.UseVisualStyleBackColor = false;
            // 
            // txtNomeForcli
            // 
            this.txtNomeForcli.Aver = "";
            this.txtNomeForcli.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeForcli.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeForcli.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeForcli.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeForcli.Base = null;
            this.txtNomeForcli.CampoTela = "1";
            this.txtNomeForcli.CasasDecimais = ((byte)(0));
            this.txtNomeForcli.DBCampo = "";
            this.txtNomeForcli.Enabled = false;
            this.txtNomeForcli.Existe = false;
            this.txtNomeForcli.ListaPesquisa = "";
            this.txtNomeForcli.Location = new System.Drawing.Point(211, 71);
            this.txtNomeForcli.Mascara = "";
            this.txtNomeForcli.MinLength = 0;
            this.txtNomeForcli.Name = "txtNomeForcli";
            this.txtNomeForcli.Obrigatorio = false;
            this.txtNomeForcli.PermiteNegativo = false;
            this.txtNomeForcli.Service = null;
            this.txtNomeForcli.SimularEnter = true;
            this.txtNomeForcli.Size = new System.Drawing.Size(306, 23);
            this.txtNomeForcli.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeForcli.SQLite = false;
            this.txtNomeForcli.Tabela = null;
            this.txtNomeForcli.TabIndex = 10070;
            this.txtNomeForcli.TabStop = false;
            this.txtNomeForcli.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeForcli.txtNome = null;
            this.txtNomeForcli.ValorPadrao = "";
            this.txtNomeForcli.Value = "";
            // 
            // txtForcli
            // 
            this.txtForcli.Aver = "CLIENTE";
            this.txtForcli.BackColor = System.Drawing.SystemColors.Window;
            this.txtForcli.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtForcli.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtForcli.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtForcli.Base = null;
            this.txtForcli.CampoTela = "1";
            this.txtForcli.CasasDecimais = ((byte)(0));
            this.txtForcli.DBCampo = "";
            this.txtForcli.Existe = true;
            this.txtForcli.ListaPesquisa = "";
            this.txtForcli.Location = new System.Drawing.Point(101, 71);
            this.txtForcli.Mascara = "";
            this.txtForcli.MinLength = 0;
            this.txtForcli.Name = "txtForcli";
            this.txtForcli.Obrigatorio = false;
            this.txtForcli.PermiteNegativo = false;
            this.txtForcli.Service = null;
            this.txtForcli.SimularEnter = true;
            this.txtForcli.Size = new System.Drawing.Size(69, 23);
            this.txtForcli.Sql = "Select * from T Where Codigo = ?";
            this.txtForcli.SQLite = false;
            this.txtForcli.Tabela = null;
            this.txtForcli.TabIndex = 1;
            this.txtForcli.Text = "0";
            this.txtForcli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForcli.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtForcli.txtNome = null;
            this.txtForcli.ValorPadrao = "0";
            this.txtForcli.Value = "0";
            // 
            // lblForcli
            // 
            this.lblForcli.AutoSize = true;
            this.lblForcli.Location = new System.Drawing.Point(49, 74);
            this.lblForcli.Name = "lblForcli";
            this.lblForcli.Size = new System.Drawing.Size(47, 15);
            this.lblForcli.TabIndex = 10069;
            this.lblForcli.Text = "Cliente:";
            this.lblForcli.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdListaForcli
            // 
            this.cmdListaForcli.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaForcli.BackColor = System.Drawing.Color.White;
            this.cmdListaForcli.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaForcli.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaForcli.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaForcli.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaForcli.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaForcli.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaForcli.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdListaForcli.Depth = ((short)(2));
            this.cmdListaForcli.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdListaForcli.DropDownPicture = null;
            this.cmdListaForcli.DropDownWidth = ((short)(18));
            this.cmdListaForcli.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaForcli.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaForcli.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaForcli.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaForcli.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaForcli.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaForcli.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaForcli.Image")));
            this.cmdListaForcli.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaForcli.ImageDisabled")));
            this.cmdListaForcli.ImageDown = null;
            this.cmdListaForcli.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdListaForcli.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaForcli.ImageFocus")));
            this.cmdListaForcli.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaForcli.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaForcli.ImageOver")));
            this.cmdListaForcli.Location = new System.Drawing.Point(176, 68);
            this.cmdListaForcli.Name = "cmdListaForcli";
            this.cmdListaForcli.ShowFocus = false;
            this.cmdListaForcli.Size = new System.Drawing.Size(29, 26);
            this.cmdListaForcli.TabIndex = 10068;
            this.cmdListaForcli.TabStop = false;
            this.cmdListaForcli.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdListaForcli.TextEffectSize = 1F;
            this.cmdListaForcli.TextFadeCycle = ((short)(-1));
            this.cmdListaForcli.TextFadeSpeed = ((short)(10));
            this.cmdListaForcli.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaForcli.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 15);
            this.label2.TabIndex = 10072;
            this.label2.Text = "Data Inicial:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 15);
            this.label1.TabIndex = 10074;
            this.label1.Text = "Data Final:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTituloBloqueto
            // 
            this.cmbTituloBloqueto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTituloBloqueto.FormattingEnabled = true;
            this.cmbTituloBloqueto.Items.AddRange(new object[] {
            "Titulos",
            "Bloquetos"});
            this.cmbTituloBloqueto.Location = new System.Drawing.Point(101, 13);
            this.cmbTituloBloqueto.Name = "cmbTituloBloqueto";
            this.cmbTituloBloqueto.Size = new System.Drawing.Size(105, 23);
            this.cmbTituloBloqueto.TabIndex = 10077;
            // 
            // lblTituloBloqueto
            // 
            this.lblTituloBloqueto.AutoSize = true;
            this.lblTituloBloqueto.Location = new System.Drawing.Point(14, 17);
            this.lblTituloBloqueto.Name = "lblTituloBloqueto";
            this.lblTituloBloqueto.Size = new System.Drawing.Size(82, 15);
            this.lblTituloBloqueto.TabIndex = 10078;
            this.lblTituloBloqueto.Text = "Consultar por:";
            this.lblTituloBloqueto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(283, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 15);
            this.label6.TabIndex = 10079;
            this.label6.Text = "Juros e Multa:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbJurosMulta
            // 
            this.cmbJurosMulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJurosMulta.FormattingEnabled = true;
            this.cmbJurosMulta.Items.AddRange(new object[] {
            "Com Juros e Multa",
            "Sem Juros e Multa",
            "Sem Multa"});
            this.cmbJurosMulta.Location = new System.Drawing.Point(369, 100);
            this.cmbJurosMulta.Name = "cmbJurosMulta";
            this.cmbJurosMulta.Size = new System.Drawing.Size(146, 23);
            this.cmbJurosMulta.TabIndex = 10080;
            // 
            // chkComProduto
            // 
            this.chkComProduto.AutoSize = true;
            this.chkComProduto.Location = new System.Drawing.Point(523, 16);
            this.chkComProduto.Name = "chkComProduto";
            this.chkComProduto.Size = new System.Drawing.Size(93, 19);
            this.chkComProduto.TabIndex = 10081;
            this.chkComProduto.Text = "Ver Produtos";
            this.chkComProduto.UseVisualStyleBackColor = true;
            // 
            // chkSomenteAberto
            // 
            this.chkSomenteAberto.AutoSize = true;
            this.chkSomenteAberto.Checked = true;
            this.chkSomenteAberto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSomenteAberto.Location = new System.Drawing.Point(233, 129);
            this.chkSomenteAberto.Name = "chkSomenteAberto";
            this.chkSomenteAberto.Size = new System.Drawing.Size(176, 19);
            this.chkSomenteAberto.TabIndex = 10083;
            this.chkSomenteAberto.Text = "Mostrar Somente em Aberto";
            this.chkSomenteAberto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSomenteAberto.UseVisualStyleBackColor = true;
            // 
            // chkDados
            // 
            this.chkDados.AutoSize = true;
            this.chkDados.Location = new System.Drawing.Point(523, 102);
            this.chkDados.Name = "chkDados";
            this.chkDados.Size = new System.Drawing.Size(124, 19);
            this.chkDados.TabIndex = 10084;
            this.chkDados.Text = "Acrescentar Dados";
            this.chkDados.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(315, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 10086;
            this.label7.Text = "Receber/Pagar:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRecPag
            // 
            this.cmbRecPag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecPag.FormattingEnabled = true;
            this.cmbRecPag.Items.AddRange(new object[] {
            "Receber",
            "Pagar"});
            this.cmbRecPag.Location = new System.Drawing.Point(407, 14);
            this.cmbRecPag.Name = "cmbRecPag";
            this.cmbRecPag.Size = new System.Drawing.Size(110, 23);
            this.cmbRecPag.TabIndex = 10085;
            // 
            // cmdConsultar
            // 
            this.cmdConsultar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdConsultar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConsultar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConsultar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConsultar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConsultar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConsultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConsultar.BorderColor = System.Drawing.Color.Gray;
            this.cmdConsultar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdConsultar.Depth = ((short)(2));
            this.cmdConsultar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdConsultar.DropDownPicture = null;
            this.cmdConsultar.DropDownWidth = ((short)(18));
            this.cmdConsultar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdConsultar.FlatAppearance.BorderSize = 4;
            this.cmdConsultar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConsultar.ForeColor = System.Drawing.Color.White;
            this.cmdConsultar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdConsultar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConsultar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConsultar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConsultar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConsultar.Image = ((System.Drawing.Image)(resources.GetObject("cmdConsultar.Image")));
            this.cmdConsultar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdConsultar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdConsultar.ImageDisabled")));
            this.cmdConsultar.ImageDown = null;
            this.cmdConsultar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdConsultar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdConsultar.ImageFocus")));
            this.cmdConsultar.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdConsultar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdConsultar.ImageOver")));
            this.cmdConsultar.Location = new System.Drawing.Point(0, 215);
            this.cmdConsultar.Name = "cmdConsultar";
            this.cmdConsultar.Size = new System.Drawing.Size(79, 62);
            this.cmdConsultar.TabIndex = 4;
            this.cmdConsultar.Text = "Consultar";
            this.cmdConsultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdConsultar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdConsultar.TextEffectSize = 1F;
            this.cmdConsultar.TextFadeCycle = ((short)(-1));
            this.cmdConsultar.TextFadeSpeed = ((short)(10));
            this.cmdConsultar.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdConsultar.UseVisualStyleBackColor = false;
            // 
            // cmdTodos
            // 
            this.cmdTodos.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdTodos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdTodos.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdTodos.BorderColor = System.Drawing.Color.Gray;
            this.cmdTodos.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdTodos.Depth = ((short)(2));
            this.cmdTodos.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdTodos.DropDownPicture = null;
            this.cmdTodos.DropDownWidth = ((short)(18));
            this.cmdTodos.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdTodos.FlatAppearance.BorderSize = 4;
            this.cmdTodos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTodos.ForeColor = System.Drawing.Color.White;
            this.cmdTodos.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdTodos.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.ForeColorFocus = System.Drawing.Color.White;
            this.cmdTodos.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdTodos.Image = ((System.Drawing.Image)(resources.GetObject("cmdTodos.Image")));
            this.cmdTodos.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdTodos.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdTodos.ImageDisabled")));
            this.cmdTodos.ImageDown = null;
            this.cmdTodos.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdTodos.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdTodos.ImageFocus")));
            this.cmdTodos.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdTodos.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdTodos.ImageOver")));
            this.cmdTodos.Location = new System.Drawing.Point(79, 215);
            this.cmdTodos.Name = "cmdTodos";
            this.cmdTodos.Size = new System.Drawing.Size(79, 62);
            this.cmdTodos.TabIndex = 10089;
            this.cmdTodos.Text = "Todos";
            this.cmdTodos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdTodos.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdTodos.TextEffectSize = 1F;
            this.cmdTodos.TextFadeCycle = ((short)(-1));
            this.cmdTodos.TextFadeSpeed = ((short)(10));
            this.cmdTodos.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdTodos.UseVisualStyleBackColor = false;
            // 
            // cmdAteValor
            // 
            this.cmdAteValor.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdAteValor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAteValor.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAteValor.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdAteValor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAteValor.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdAteValor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdAteValor.BorderColor = System.Drawing.Color.Gray;
            this.cmdAteValor.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdAteValor.Depth = ((short)(2));
            this.cmdAteValor.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdAteValor.DropDownPicture = null;
            this.cmdAteValor.DropDownWidth = ((short)(18));
            this.cmdAteValor.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdAteValor.FlatAppearance.BorderSize = 4;
            this.cmdAteValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAteValor.ForeColor = System.Drawing.Color.White;
            this.cmdAteValor.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdAteValor.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAteValor.ForeColorFocus = System.Drawing.Color.White;
            this.cmdAteValor.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAteValor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAteValor.Image = ((System.Drawing.Image)(resources.GetObject("cmdAteValor.Image")));
            this.cmdAteValor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdAteValor.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdAteValor.ImageDisabled")));
            this.cmdAteValor.ImageDown = null;
            this.cmdAteValor.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdAteValor.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdAteValor.ImageFocus")));
            this.cmdAteValor.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdAteValor.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdAteValor.ImageOver")));
            this.cmdAteValor.Location = new System.Drawing.Point(237, 215);
            this.cmdAteValor.Name = "cmdAteValor";
            this.cmdAteValor.Size = new System.Drawing.Size(79, 62);
            this.cmdAteValor.TabIndex = 10088;
            this.cmdAteValor.Text = "Até o Valor";
            this.cmdAteValor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdAteValor.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdAteValor.TextEffectSize = 1F;
            this.cmdAteValor.TextFadeCycle = ((short)(-1));
            this.cmdAteValor.TextFadeSpeed = ((short)(10));
            this.cmdAteValor.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdAteValor.UseVisualStyleBackColor = false;
            // 
            // cmdNenhum
            // 
            this.cmdNenhum.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdNenhum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdNenhum.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdNenhum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdNenhum.BorderColor = System.Drawing.Color.Gray;
            this.cmdNenhum.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdNenhum.Depth = ((short)(2));
            this.cmdNenhum.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdNenhum.DropDownPicture = null;
            this.cmdNenhum.DropDownWidth = ((short)(18));
            this.cmdNenhum.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdNenhum.FlatAppearance.BorderSize = 4;
            this.cmdNenhum.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNenhum.ForeColor = System.Drawing.Color.White;
            this.cmdNenhum.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdNenhum.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.ForeColorFocus = System.Drawing.Color.White;
            this.cmdNenhum.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdNenhum.Image = ((System.Drawing.Image)(resources.GetObject("cmdNenhum.Image")));
            this.cmdNenhum.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdNenhum.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdNenhum.ImageDisabled")));
            this.cmdNenhum.ImageDown = null;
            this.cmdNenhum.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdNenhum.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdNenhum.ImageFocus")));
            this.cmdNenhum.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdNenhum.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdNenhum.ImageOver")));
            this.cmdNenhum.Location = new System.Drawing.Point(158, 215);
            this.cmdNenhum.Name = "cmdNenhum";
            this.cmdNenhum.Size = new System.Drawing.Size(79, 62);
            this.cmdNenhum.TabIndex = 10087;
            this.cmdNenhum.Text = "Nenhum";
            this.cmdNenhum.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNenhum.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdNenhum.TextEffectSize = 1F;
            this.cmdNenhum.TextFadeCycle = ((short)(-1));
            this.cmdNenhum.TextFadeSpeed = ((short)(10));
            this.cmdNenhum.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdNenhum.UseVisualStyleBackColor = false;
            // 
            // cmdOutrosFiltros
            // 
            this.cmdOutrosFiltros.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdOutrosFiltros.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOutrosFiltros.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOutrosFiltros.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdOutrosFiltros.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOutrosFiltros.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdOutrosFiltros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdOutrosFiltros.BorderColor = System.Drawing.Color.Gray;
            this.cmdOutrosFiltros.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdOutrosFiltros.Depth = ((short)(2));
            this.cmdOutrosFiltros.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdOutrosFiltros.DropDownPicture = null;
            this.cmdOutrosFiltros.DropDownWidth = ((short)(18));
            this.cmdOutrosFiltros.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdOutrosFiltros.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdOutrosFiltros.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdOutrosFiltros.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdOutrosFiltros.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdOutrosFiltros.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdOutrosFiltros.Image = ((System.Drawing.Image)(resources.GetObject("cmdOutrosFiltros.Image")));
            this.cmdOutrosFiltros.ImageDisabled = null;
            this.cmdOutrosFiltros.ImageDown = null;
            this.cmdOutrosFiltros.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdOutrosFiltros.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdOutrosFiltros.ImageFocus")));
            this.cmdOutrosFiltros.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdOutrosFiltros.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdOutrosFiltros.ImageOver")));
            this.cmdOutrosFiltros.Location = new System.Drawing.Point(244, 12);
            this.cmdOutrosFiltros.Name = "cmdOutrosFiltros";
            this.cmdOutrosFiltros.Size = new System.Drawing.Size(27, 27);
            this.cmdOutrosFiltros.TabIndex = 10093;
            this.cmdOutrosFiltros.TabStop = false;
            this.cmdOutrosFiltros.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdOutrosFiltros.TextEffectSize = 1F;
            this.cmdOutrosFiltros.TextFadeCycle = ((short)(-1));
            this.cmdOutrosFiltros.TextFadeSpeed = ((short)(10));
            this.cmdOutrosFiltros.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdOutrosFiltros.UseVisualStyleBackColor = false;
            // 
            // cmdRatearJuro
            // 
            this.cmdRatearJuro.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdRatearJuro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRatearJuro.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRatearJuro.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdRatearJuro.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRatearJuro.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdRatearJuro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdRatearJuro.BorderColor = System.Drawing.Color.Gray;
            this.cmdRatearJuro.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdRatearJuro.Depth = ((short)(2));
            this.cmdRatearJuro.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdRatearJuro.DropDownPicture = null;
            this.cmdRatearJuro.DropDownWidth = ((short)(18));
            this.cmdRatearJuro.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdRatearJuro.FlatAppearance.BorderSize = 4;
            this.cmdRatearJuro.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRatearJuro.ForeColor = System.Drawing.Color.White;
            this.cmdRatearJuro.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdRatearJuro.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRatearJuro.ForeColorFocus = System.Drawing.Color.White;
            this.cmdRatearJuro.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRatearJuro.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdRatearJuro.Image = ((System.Drawing.Image)(resources.GetObject("cmdRatearJuro.Image")));
            this.cmdRatearJuro.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdRatearJuro.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdRatearJuro.ImageDisabled")));
            this.cmdRatearJuro.ImageDown = null;
            this.cmdRatearJuro.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdRatearJuro.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdRatearJuro.ImageFocus")));
            this.cmdRatearJuro.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdRatearJuro.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdRatearJuro.ImageOver")));
            this.cmdRatearJuro.Location = new System.Drawing.Point(316, 215);
            this.cmdRatearJuro.Name = "cmdRatearJuro";
            this.cmdRatearJuro.Size = new System.Drawing.Size(79, 62);
            this.cmdRatearJuro.TabIndex = 10094;
            this.cmdRatearJuro.Text = "Ratear Juro";
            this.cmdRatearJuro.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdRatearJuro.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdRatearJuro.TextEffectSize = 1F;
            this.cmdRatearJuro.TextFadeCycle = ((short)(-1));
            this.cmdRatearJuro.TextFadeSpeed = ((short)(10));
            this.cmdRatearJuro.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdRatearJuro.UseVisualStyleBackColor = false;
            // 
            // cmdMovimento
            // 
            this.cmdMovimento.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdMovimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdMovimento.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdMovimento.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdMovimento.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdMovimento.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdMovimento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdMovimento.BorderColor = System.Drawing.Color.Gray;
            this.cmdMovimento.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdMovimento.Depth = ((short)(2));
            this.cmdMovimento.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdMovimento.DropDownPicture = null;
            this.cmdMovimento.DropDownWidth = ((short)(18));
            this.cmdMovimento.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdMovimento.FlatAppearance.BorderSize = 4;
            this.cmdMovimento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMovimento.ForeColor = System.Drawing.Color.White;
            this.cmdMovimento.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdMovimento.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdMovimento.ForeColorFocus = System.Drawing.Color.White;
            this.cmdMovimento.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdMovimento.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdMovimento.Image = ((System.Drawing.Image)(resources.GetObject("cmdMovimento.Image")));
            this.cmdMovimento.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdMovimento.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdMovimento.ImageDisabled")));
            this.cmdMovimento.ImageDown = null;
            this.cmdMovimento.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdMovimento.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdMovimento.ImageFocus")));
            this.cmdMovimento.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdMovimento.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdMovimento.ImageOver")));
            this.cmdMovimento.Location = new System.Drawing.Point(395, 215);
            this.cmdMovimento.Name = "cmdMovimento";
            this.cmdMovimento.Size = new System.Drawing.Size(79, 62);
            this.cmdMovimento.TabIndex = 10096;
            this.cmdMovimento.Text = "Ir Venda";
            this.cmdMovimento.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdMovimento.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdMovimento.TextEffectSize = 1F;
            this.cmdMovimento.TextFadeCycle = ((short)(-1));
            this.cmdMovimento.TextFadeSpeed = ((short)(10));
            this.cmdMovimento.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdMovimento.UseVisualStyleBackColor = false;
            // 
            // cmdValeCredito
            // 
            this.cmdValeCredito.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdValeCredito.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdValeCredito.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdValeCredito.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdValeCredito.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdValeCredito.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdValeCredito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdValeCredito.BorderColor = System.Drawing.Color.Gray;
            this.cmdValeCredito.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdValeCredito.Depth = ((short)(2));
            this.cmdValeCredito.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdValeCredito.DropDownPicture = null;
            this.cmdValeCredito.DropDownWidth = ((short)(18));
            this.cmdValeCredito.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdValeCredito.FlatAppearance.BorderSize = 4;
            this.cmdValeCredito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdValeCredito.ForeColor = System.Drawing.Color.White;
            this.cmdValeCredito.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdValeCredito.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdValeCredito.ForeColorFocus = System.Drawing.Color.White;
            this.cmdValeCredito.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdValeCredito.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdValeCredito.Image = ((System.Drawing.Image)(resources.GetObject("cmdValeCredito.Image")));
            this.cmdValeCredito.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdValeCredito.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdValeCredito.ImageDisabled")));
            this.cmdValeCredito.ImageDown = null;
            this.cmdValeCredito.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdValeCredito.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdValeCredito.ImageFocus")));
            this.cmdValeCredito.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdValeCredito.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdValeCredito.ImageOver")));
            this.cmdValeCredito.Location = new System.Drawing.Point(476, 215);
            this.cmdValeCredito.Name = "cmdValeCredito";
            this.cmdValeCredito.Size = new System.Drawing.Size(85, 62);
            this.cmdValeCredito.TabIndex = 10098;
            this.cmdValeCredito.Text = "Vale Crédito";
            this.cmdValeCredito.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdValeCredito.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdValeCredito.TextEffectSize = 1F;
            this.cmdValeCredito.TextFadeCycle = ((short)(-1));
            this.cmdValeCredito.TextFadeSpeed = ((short)(10));
            this.cmdValeCredito.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdValeCredito.UseVisualStyleBackColor = false;
            // 
            // cmdLiquidar
            // 
            this.cmdLiquidar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdLiquidar.AppearanceMode = Namtuk.MyCommandButtonNET.ecAppearanceMode.ecCertified;
            this.cmdLiquidar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiquidar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiquidar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdLiquidar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiquidar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdLiquidar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdLiquidar.BorderColor = System.Drawing.Color.Gray;
            this.cmdLiquidar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdLiquidar.Depth = ((short)(2));
            this.cmdLiquidar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdLiquidar.DropDownPicture = null;
            this.cmdLiquidar.DropDownWidth = ((short)(18));
            this.cmdLiquidar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdLiquidar.FlatAppearance.BorderSize = 4;
            this.cmdLiquidar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLiquidar.ForeColor = System.Drawing.Color.White;
            this.cmdLiquidar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdLiquidar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiquidar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdLiquidar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiquidar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdLiquidar.Image = ((System.Drawing.Image)(resources.GetObject("cmdLiquidar.Image")));
            this.cmdLiquidar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdLiquidar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdLiquidar.ImageDisabled")));
            this.cmdLiquidar.ImageDown = null;
            this.cmdLiquidar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdLiquidar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdLiquidar.ImageFocus")));
            this.cmdLiquidar.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdLiquidar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdLiquidar.ImageOver")));
            this.cmdLiquidar.Location = new System.Drawing.Point(667, 215);
            this.cmdLiquidar.Name = "cmdLiquidar";
            this.cmdLiquidar.Size = new System.Drawing.Size(91, 62);
            this.cmdLiquidar.TabIndex = 10099;
            this.cmdLiquidar.Text = "Liquidar";
            this.cmdLiquidar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdLiquidar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdLiquidar.TextEffectSize = 1F;
            this.cmdLiquidar.TextFadeCycle = ((short)(-1));
            this.cmdLiquidar.TextFadeSpeed = ((short)(10));
            this.cmdLiquidar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdLiquidar.UseVisualStyleBackColor = false;
            // 
            // myCommandButtonNET6
            // 
            this.myCommandButtonNET6.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.myCommandButtonNET6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET6.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET6.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.myCommandButtonNET6.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET6.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.myCommandButtonNET6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET6.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET6.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.myCommandButtonNET6.Depth = ((short)(2));
            this.myCommandButtonNET6.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.myCommandButtonNET6.DropDownPicture = null;
            this.myCommandButtonNET6.DropDownWidth = ((short)(18));
            this.myCommandButtonNET6.Enabled = false;
            this.myCommandButtonNET6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.myCommandButtonNET6.FlatAppearance.BorderSize = 4;
            this.myCommandButtonNET6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myCommandButtonNET6.ForeColor = System.Drawing.Color.White;
            this.myCommandButtonNET6.ForeColorDisabled = System.Drawing.Color.White;
            this.myCommandButtonNET6.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET6.ForeColorFocus = System.Drawing.Color.White;
            this.myCommandButtonNET6.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET6.Image = null;
            this.myCommandButtonNET6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myCommandButtonNET6.ImageDisabled = null;
            this.myCommandButtonNET6.ImageDown = null;
            this.myCommandButtonNET6.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.myCommandButtonNET6.ImageFocus = null;
            this.myCommandButtonNET6.ImageOffset = new System.Drawing.Point(0, 5);
            this.myCommandButtonNET6.ImageOver = null;
            this.myCommandButtonNET6.Location = new System.Drawing.Point(561, 215);
            this.myCommandButtonNET6.Name = "myCommandButtonNET6";
            this.myCommandButtonNET6.Size = new System.Drawing.Size(106, 62);
            this.myCommandButtonNET6.TabIndex = 10100;
            this.myCommandButtonNET6.Text = "Valor Selecionado:";
            this.myCommandButtonNET6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myCommandButtonNET6.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.myCommandButtonNET6.TextEffectSize = 1F;
            this.myCommandButtonNET6.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET6.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET6.TextOffset = new System.Drawing.Point(0, 1);
            this.myCommandButtonNET6.UseVisualStyleBackColor = false;
            // 
            // lblTotalLiquidar
            // 
            this.lblTotalLiquidar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTotalLiquidar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalLiquidar.ForeColor = System.Drawing.Color.White;
            this.lblTotalLiquidar.Location = new System.Drawing.Point(561, 253);
            this.lblTotalLiquidar.Name = "lblTotalLiquidar";
            this.lblTotalLiquidar.Size = new System.Drawing.Size(106, 21);
            this.lblTotalLiquidar.TabIndex = 10101;
            this.lblTotalLiquidar.Text = "0,00";
            this.lblTotalLiquidar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdBarra
            // 
            this.cmdBarra.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdBarra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdBarra.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdBarra.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdBarra.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdBarra.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdBarra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdBarra.BorderColor = System.Drawing.Color.Gray;
            this.cmdBarra.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdBarra.Depth = ((short)(2));
            this.cmdBarra.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdBarra.DropDownPicture = null;
            this.cmdBarra.DropDownWidth = ((short)(18));
            this.cmdBarra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdBarra.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdBarra.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdBarra.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdBarra.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdBarra.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdBarra.Image = ((System.Drawing.Image)(resources.GetObject("cmdBarra.Image")));
            this.cmdBarra.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdBarra.ImageDisabled")));
            this.cmdBarra.ImageDown = null;
            this.cmdBarra.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdBarra.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdBarra.ImageFocus")));
            this.cmdBarra.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdBarra.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdBarra.ImageOver")));
            this.cmdBarra.Location = new System.Drawing.Point(211, 12);
            this.cmdBarra.Name = "cmdBarra";
            this.cmdBarra.Size = new System.Drawing.Size(27, 27);
            this.cmdBarra.TabIndex = 10102;
            this.cmdBarra.TabStop = false;
            this.cmdBarra.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdBarra.TextEffectSize = 1F;
            this.cmdBarra.TextFadeCycle = ((short)(-1));
            this.cmdBarra.TextFadeSpeed = ((short)(10));
            this.cmdBarra.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdBarra.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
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
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new System.Drawing.Point(397, 215);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(966, 62);
            this.cmdStyle.TabIndex = 10103;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // gbTotais
            // 
            this.gbTotais.Controls.Add(this.cmdGraficoTotal);
            this.gbTotais.Controls.Add(this.cmdGraficoPeriodo);
            this.gbTotais.Controls.Add(this.chart1);
            this.gbTotais.Controls.Add(this.txtVal5);
            this.gbTotais.Controls.Add(this.txtVal6);
            this.gbTotais.Controls.Add(this.txtVal3);
            this.gbTotais.Controls.Add(this.txtVal2);
            this.gbTotais.Controls.Add(this.txtVal1);
            this.gbTotais.Controls.Add(this.txtVal0);
            this.gbTotais.Controls.Add(this.txtVal4);
            this.gbTotais.Controls.Add(this.label14);
            this.gbTotais.Controls.Add(this.txtCont5);
            this.gbTotais.Controls.Add(this.label15);
            this.gbTotais.Controls.Add(this.txtCont6);
            this.gbTotais.Controls.Add(this.label13);
            this.gbTotais.Controls.Add(this.txtCont3);
            this.gbTotais.Controls.Add(this.label12);
            this.gbTotais.Controls.Add(this.txtCont2);
            this.gbTotais.Controls.Add(this.label11);
            this.gbTotais.Controls.Add(this.txtCont1);
            this.gbTotais.Controls.Add(this.label10);
            this.gbTotais.Controls.Add(this.txtCont0);
            this.gbTotais.Controls.Add(this.label9);
            this.gbTotais.Controls.Add(this.txtCont4);
            this.gbTotais.Location = new System.Drawing.Point(711, -1);
            this.gbTotais.Name = "gbTotais";
            this.gbTotais.Size = new System.Drawing.Size(586, 215);
            this.gbTotais.TabIndex = 10105;
            this.gbTotais.TabStop = false;
            // 
            // cmdGraficoTotal
            // 
            this.cmdGraficoTotal.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdGraficoTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGraficoTotal.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGraficoTotal.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGraficoTotal.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGraficoTotal.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGraficoTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdGraficoTotal.BorderColor = System.Drawing.Color.Gray;
            this.cmdGraficoTotal.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdGraficoTotal.Depth = ((short)(2));
            this.cmdGraficoTotal.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdGraficoTotal.DropDownPicture = null;
            this.cmdGraficoTotal.DropDownWidth = ((short)(18));
            this.cmdGraficoTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdGraficoTotal.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdGraficoTotal.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdGraficoTotal.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdGraficoTotal.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdGraficoTotal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdGraficoTotal.Image = ((System.Drawing.Image)(resources.GetObject("cmdGraficoTotal.Image")));
            this.cmdGraficoTotal.ImageDisabled = null;
            this.cmdGraficoTotal.ImageDown = null;
            this.cmdGraficoTotal.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdGraficoTotal.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdGraficoTotal.ImageFocus")));
            this.cmdGraficoTotal.ImageOffset = new System.Drawing.Point(0, -1);
            this.cmdGraficoTotal.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdGraficoTotal.ImageOver")));
            this.cmdGraficoTotal.Location = new System.Drawing.Point(524, 177);
            this.cmdGraficoTotal.Name = "cmdGraficoTotal";
            this.cmdGraficoTotal.Size = new System.Drawing.Size(27, 27);
            this.cmdGraficoTotal.TabIndex = 10129;
            this.cmdGraficoTotal.TabStop = false;
            this.cmdGraficoTotal.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdGraficoTotal.TextEffectSize = 1F;
            this.cmdGraficoTotal.TextFadeCycle = ((short)(-1));
            this.cmdGraficoTotal.TextFadeSpeed = ((short)(10));
            this.cmdGraficoTotal.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdGraficoTotal.UseVisualStyleBackColor = false;
            // 
            // cmdGraficoPeriodo
            // 
            this.cmdGraficoPeriodo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdGraficoPeriodo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGraficoPeriodo.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGraficoPeriodo.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGraficoPeriodo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGraficoPeriodo.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGraficoPeriodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdGraficoPeriodo.BorderColor = System.Drawing.Color.Gray;
            this.cmdGraficoPeriodo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdGraficoPeriodo.Depth = ((short)(2));
            this.cmdGraficoPeriodo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdGraficoPeriodo.DropDownPicture = null;
            this.cmdGraficoPeriodo.DropDownWidth = ((short)(18));
            this.cmdGraficoPeriodo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdGraficoPeriodo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdGraficoPeriodo.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdGraficoPeriodo.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdGraficoPeriodo.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdGraficoPeriodo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdGraficoPeriodo.Image = ((System.Drawing.Image)(resources.GetObject("cmdGraficoPeriodo.Image")));
            this.cmdGraficoPeriodo.ImageDisabled = null;
            this.cmdGraficoPeriodo.ImageDown = null;
            this.cmdGraficoPeriodo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdGraficoPeriodo.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdGraficoPeriodo.ImageFocus")));
            this.cmdGraficoPeriodo.ImageOffset = new System.Drawing.Point(0, -1);
            this.cmdGraficoPeriodo.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdGraficoPeriodo.ImageOver")));
            this.cmdGraficoPeriodo.Location = new System.Drawing.Point(553, 177);
            this.cmdGraficoPeriodo.Name = "cmdGraficoPeriodo";
            this.cmdGraficoPeriodo.Size = new System.Drawing.Size(27, 27);
            this.cmdGraficoPeriodo.TabIndex = 10128;
            this.cmdGraficoPeriodo.TabStop = false;
            this.cmdGraficoPeriodo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdGraficoPeriodo.TextEffectSize = 1F;
            this.cmdGraficoPeriodo.TextFadeCycle = ((short)(-1));
            this.cmdGraficoPeriodo.TextFadeSpeed = ((short)(10));
            this.cmdGraficoPeriodo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdGraficoPeriodo.UseVisualStyleBackColor = false;
            // 
            // chart1
            // 
            // Mono's Chart throws NotImplementedException from BeginInit/EndInit and ChartAreas/Series.Add (and
            // NullReferenceException from Legends.Add), so those calls are left out; no code fills the chart.
            artChartArea.Name = "ChartArea1";
            artLegend.Name = "Legend1";
            this.chart1.Location = new System.Drawing.Point(295, 13);
            this.chart1.Name = "chart1";
            artSeries.ChartArea = "ChartArea1";
            artSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            artSeries.IsVisibleInLegend = false;
            artSeries.Legend = "Legend1";
            artSeries.Name = "Series1";
            this.chart1.Size = new System.Drawing.Size(285, 191);
            this.chart1.TabIndex = 10127;
            this.chart1.Text = "chart1";
            // 
            // txtVal5
            // 
            this.txtVal5.Aver = "CLIENTE";
            this.txtVal5.BackColor = System.Drawing.Color.Salmon;
            this.txtVal5.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVal5.BackColorNormal = System.Drawing.Color.Salmon;
            this.txtVal5.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVal5.Base = null;
            this.txtVal5.CampoTela = "1";
            this.txtVal5.CasasDecimais = ((byte)(2));
            this.txtVal5.DBCampo = "";
            this.txtVal5.Existe = true;
            this.txtVal5.ListaPesquisa = "";
            this.txtVal5.Location = new System.Drawing.Point(185, 153);
            this.txtVal5.Mascara = "";
            this.txtVal5.MinLength = 0;
            this.txtVal5.Name = "txtVal5";
            this.txtVal5.Obrigatorio = false;
            this.txtVal5.PermiteNegativo = false;
            this.txtVal5.ReadOnly = true;
            this.txtVal5.Service = null;
            this.txtVal5.SimularEnter = true;
            this.txtVal5.Size = new System.Drawing.Size(104, 23);
            this.txtVal5.Sql = "Select * from T Where Codigo = ?";
            this.txtVal5.SQLite = false;
            this.txtVal5.Tabela = null;
            this.txtVal5.TabIndex = 10125;
            this.txtVal5.Text = "0,00";
            this.txtVal5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVal5.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtVal5.txtNome = null;
            this.txtVal5.ValorPadrao = "0,00";
            this.txtVal5.Value = "0,00";
            // 
            // txtVal6
            // 
            this.txtVal6.Aver = "CLIENTE";
            this.txtVal6.BackColor = System.Drawing.Color.LightSalmon;
            this.txtVal6.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVal6.BackColorNormal = System.Drawing.Color.LightSalmon;
            this.txtVal6.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVal6.Base = null;
            this.txtVal6.CampoTela = "1";
            this.txtVal6.CasasDecimais = ((byte)(2));
            this.txtVal6.DBCampo = "";
            this.txtVal6.Existe = true;
            this.txtVal6.ListaPesquisa = "";
            this.txtVal6.Location = new System.Drawing.Point(185, 181);
            this.txtVal6.Mascara = "";
            this.txtVal6.MinLength = 0;
            this.txtVal6.Name = "txtVal6";
            this.txtVal6.Obrigatorio = false;
            this.txtVal6.PermiteNegativo = false;
            this.txtVal6.ReadOnly = true;
            this.txtVal6.Service = null;
            this.txtVal6.SimularEnter = true;
            this.txtVal6.Size = new System.Drawing.Size(104, 23);
            this.txtVal6.Sql = "Select * from T Where Codigo = ?";
            this.txtVal6.SQLite = false;
            this.txtVal6.Tabela = null;
            this.txtVal6.TabIndex = 10124;
            this.txtVal6.Text = "0,00";
            this.txtVal6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVal6.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtVal6.txtNome = null;
            this.txtVal6.ValorPadrao = "0,00";
            this.txtVal6.Value = "0,00";
            // 
            // txtVal3
            // 
            this.txtVal3.Aver = "CLIENTE";
            this.txtVal3.BackColor = System.Drawing.Color.PaleGreen;
            this.txtVal3.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVal3.BackColorNormal = System.Drawing.Color.PaleGreen;
            this.txtVal3.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVal3.Base = null;
            this.txtVal3.CampoTela = "1";
            this.txtVal3.CasasDecimais = ((byte)(2));
            this.txtVal3.DBCampo = "";
            this.txtVal3.Existe = true;
            this.txtVal3.ListaPesquisa = "";
            this.txtVal3.Location = new System.Drawing.Point(185, 98);
            this.txtVal3.Mascara = "";
            this.txtVal3.MinLength = 0;
            this.txtVal3.Name = "txtVal3";
            this.txtVal3.Obrigatorio = false;
            this.txtVal3.PermiteNegativo = false;
            this.txtVal3.ReadOnly = true;
            this.txtVal3.Service = null;
            this.txtVal3.SimularEnter = true;
            this.txtVal3.Size = new System.Drawing.Size(104, 23);
            this.txtVal3.Sql = "Select * from T Where Codigo = ?";
            this.txtVal3.SQLite = false;
            this.txtVal3.Tabela = null;
            this.txtVal3.TabIndex = 10123;
            this.txtVal3.Text = "0,00";
            this.txtVal3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVal3.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtVal3.txtNome = null;
            this.txtVal3.ValorPadrao = "0,00";
            this.txtVal3.Value = "0,00";
            // 
            // txtVal2
            // 
            this.txtVal2.Aver = "CLIENTE";
            this.txtVal2.BackColor = System.Drawing.Color.Thistle;
            this.txtVal2.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVal2.BackColorNormal = System.Drawing.Color.Thistle;
            this.txtVal2.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVal2.Base = null;
            this.txtVal2.CampoTela = "1";
            this.txtVal2.CasasDecimais = ((byte)(2));
            this.txtVal2.DBCampo = "";
            this.txtVal2.Existe = true;
            this.txtVal2.ListaPesquisa = "";
            this.txtVal2.Location = new System.Drawing.Point(185, 70);
            this.txtVal2.Mascara = "";
            this.txtVal2.MinLength = 0;
            this.txtVal2.Name = "txtVal2";
            this.txtVal2.Obrigatorio = false;
            this.txtVal2.PermiteNegativo = false;
            this.txtVal2.ReadOnly = true;
            this.txtVal2.Service = null;
            this.txtVal2.SimularEnter = true;
            this.txtVal2.Size = new System.Drawing.Size(104, 23);
            this.txtVal2.Sql = "Select * from T Where Codigo = ?";
            this.txtVal2.SQLite = false;
            this.txtVal2.Tabela = null;
            this.txtVal2.TabIndex = 10122;
            this.txtVal2.Text = "0,00";
            this.txtVal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVal2.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtVal2.txtNome = null;
            this.txtVal2.ValorPadrao = "0,00";
            this.txtVal2.Value = "0,00";
            // 
            // txtVal1
            // 
            this.txtVal1.Aver = "CLIENTE";
            this.txtVal1.BackColor = System.Drawing.Color.PowderBlue;
            this.txtVal1.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVal1.BackColorNormal = System.Drawing.Color.PowderBlue;
            this.txtVal1.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVal1.Base = null;
            this.txtVal1.CampoTela = "1";
            this.txtVal1.CasasDecimais = ((byte)(2));
            this.txtVal1.DBCampo = "";
            this.txtVal1.Existe = true;
            this.txtVal1.ListaPesquisa = "";
            this.txtVal1.Location = new System.Drawing.Point(185, 43);
            this.txtVal1.Mascara = "";
            this.txtVal1.MinLength = 0;
            this.txtVal1.Name = "txtVal1";
            this.txtVal1.Obrigatorio = false;
            this.txtVal1.PermiteNegativo = false;
            this.txtVal1.ReadOnly = true;
            this.txtVal1.Service = null;
            this.txtVal1.SimularEnter = true;
            this.txtVal1.Size = new System.Drawing.Size(104, 23);
            this.txtVal1.Sql = "Select * from T Where Codigo = ?";
            this.txtVal1.SQLite = false;
            this.txtVal1.Tabela = null;
            this.txtVal1.TabIndex = 10121;
            this.txtVal1.Text = "0,00";
            this.txtVal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVal1.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtVal1.txtNome = null;
            this.txtVal1.ValorPadrao = "0,00";
            this.txtVal1.Value = "0,00";
            // 
            // txtVal0
            // 
            this.txtVal0.Aver = "CLIENTE";
            this.txtVal0.BackColor = System.Drawing.SystemColors.Window;
            this.txtVal0.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVal0.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtVal0.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVal0.Base = null;
            this.txtVal0.CampoTela = "1";
            this.txtVal0.CasasDecimais = ((byte)(2));
            this.txtVal0.DBCampo = "";
            this.txtVal0.Existe = true;
            this.txtVal0.ListaPesquisa = "";
            this.txtVal0.Location = new System.Drawing.Point(185, 15);
            this.txtVal0.Mascara = "";
            this.txtVal0.MinLength = 0;
            this.txtVal0.Name = "txtVal0";
            this.txtVal0.Obrigatorio = false;
            this.txtVal0.PermiteNegativo = false;
            this.txtVal0.ReadOnly = true;
            this.txtVal0.Service = null;
            this.txtVal0.SimularEnter = true;
            this.txtVal0.Size = new System.Drawing.Size(104, 23);
            this.txtVal0.Sql = "Select * from T Where Codigo = ?";
            this.txtVal0.SQLite = false;
            this.txtVal0.Tabela = null;
            this.txtVal0.TabIndex = 10120;
            this.txtVal0.Text = "0,00";
            this.txtVal0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVal0.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtVal0.txtNome = null;
            this.txtVal0.ValorPadrao = "0,00";
            this.txtVal0.Value = "0,00";
            // 
            // txtVal4
            // 
            this.txtVal4.Aver = "CLIENTE";
            this.txtVal4.BackColor = System.Drawing.Color.Khaki;
            this.txtVal4.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVal4.BackColorNormal = System.Drawing.Color.Khaki;
            this.txtVal4.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVal4.Base = null;
            this.txtVal4.CampoTela = "1";
            this.txtVal4.CasasDecimais = ((byte)(2));
            this.txtVal4.DBCampo = "";
            this.txtVal4.Existe = true;
            this.txtVal4.ListaPesquisa = "";
            this.txtVal4.Location = new System.Drawing.Point(185, 126);
            this.txtVal4.Mascara = "";
            this.txtVal4.MinLength = 0;
            this.txtVal4.Name = "txtVal4";
            this.txtVal4.Obrigatorio = false;
            this.txtVal4.PermiteNegativo = false;
            this.txtVal4.ReadOnly = true;
            this.txtVal4.Service = null;
            this.txtVal4.SimularEnter = true;
            this.txtVal4.Size = new System.Drawing.Size(104, 23);
            this.txtVal4.Sql = "Select * from T Where Codigo = ?";
            this.txtVal4.SQLite = false;
            this.txtVal4.Tabela = null;
            this.txtVal4.TabIndex = 10119;
            this.txtVal4.Text = "0,00";
            this.txtVal4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVal4.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtVal4.txtNome = null;
            this.txtVal4.ValorPadrao = "0,00";
            this.txtVal4.Value = "0,00";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(23, 157);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(105, 15);
            this.label14.TabIndex = 10118;
            this.label14.Text = "Vencido não Pago:";
            // 
            // txtCont5
            // 
            this.txtCont5.Aver = "CLIENTE";
            this.txtCont5.BackColor = System.Drawing.Color.Salmon;
            this.txtCont5.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCont5.BackColorNormal = System.Drawing.Color.Salmon;
            this.txtCont5.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCont5.Base = null;
            this.txtCont5.CampoTela = "1";
            this.txtCont5.CasasDecimais = ((byte)(0));
            this.txtCont5.DBCampo = "";
            this.txtCont5.Existe = true;
            this.txtCont5.ListaPesquisa = "";
            this.txtCont5.Location = new System.Drawing.Point(134, 153);
            this.txtCont5.Mascara = "";
            this.txtCont5.MinLength = 0;
            this.txtCont5.Name = "txtCont5";
            this.txtCont5.Obrigatorio = false;
            this.txtCont5.PermiteNegativo = false;
            this.txtCont5.ReadOnly = true;
            this.txtCont5.Service = null;
            this.txtCont5.SimularEnter = true;
            this.txtCont5.Size = new System.Drawing.Size(44, 23);
            this.txtCont5.Sql = "Select * from T Where Codigo = ?";
            this.txtCont5.SQLite = false;
            this.txtCont5.Tabela = null;
            this.txtCont5.TabIndex = 10117;
            this.txtCont5.Text = "0";
            this.txtCont5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCont5.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtCont5.txtNome = null;
            this.txtCont5.ValorPadrao = "0";
            this.txtCont5.Value = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(72, 184);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 15);
            this.label15.TabIndex = 10116;
            this.label15.Text = "A Vencer:";
            // 
            // txtCont6
            // 
            this.txtCont6.Aver = "CLIENTE";
            this.txtCont6.BackColor = System.Drawing.Color.LightSalmon;
            this.txtCont6.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCont6.BackColorNormal = System.Drawing.Color.LightSalmon;
            this.txtCont6.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCont6.Base = null;
            this.txtCont6.CampoTela = "1";
            this.txtCont6.CasasDecimais = ((byte)(0));
            this.txtCont6.DBCampo = "";
            this.txtCont6.Existe = true;
            this.txtCont6.ListaPesquisa = "";
            this.txtCont6.Location = new System.Drawing.Point(134, 181);
            this.txtCont6.Mascara = "";
            this.txtCont6.MinLength = 0;
            this.txtCont6.Name = "txtCont6";
            this.txtCont6.Obrigatorio = false;
            this.txtCont6.PermiteNegativo = false;
            this.txtCont6.ReadOnly = true;
            this.txtCont6.Service = null;
            this.txtCont6.SimularEnter = true;
            this.txtCont6.Size = new System.Drawing.Size(44, 23);
            this.txtCont6.Sql = "Select * from T Where Codigo = ?";
            this.txtCont6.SQLite = false;
            this.txtCont6.Tabela = null;
            this.txtCont6.TabIndex = 10115;
            this.txtCont6.Text = "0";
            this.txtCont6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCont6.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtCont6.txtNome = null;
            this.txtCont6.ValorPadrao = "0";
            this.txtCont6.Value = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(42, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 15);
            this.label13.TabIndex = 10114;
            this.label13.Text = "Pago no Prazo:";
            // 
            // txtCont3
            // 
            this.txtCont3.Aver = "CLIENTE";
            this.txtCont3.BackColor = System.Drawing.Color.PaleGreen;
            this.txtCont3.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCont3.BackColorNormal = System.Drawing.Color.PaleGreen;
            this.txtCont3.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCont3.Base = null;
            this.txtCont3.CampoTela = "1";
            this.txtCont3.CasasDecimais = ((byte)(0));
            this.txtCont3.DBCampo = "";
            this.txtCont3.Existe = true;
            this.txtCont3.ListaPesquisa = "";
            this.txtCont3.Location = new System.Drawing.Point(134, 98);
            this.txtCont3.Mascara = "";
            this.txtCont3.MinLength = 0;
            this.txtCont3.Name = "txtCont3";
            this.txtCont3.Obrigatorio = false;
            this.txtCont3.PermiteNegativo = false;
            this.txtCont3.ReadOnly = true;
            this.txtCont3.Service = null;
            this.txtCont3.SimularEnter = true;
            this.txtCont3.Size = new System.Drawing.Size(44, 23);
            this.txtCont3.Sql = "Select * from T Where Codigo = ?";
            this.txtCont3.SQLite = false;
            this.txtCont3.Tabela = null;
            this.txtCont3.TabIndex = 10113;
            this.txtCont3.Text = "0";
            this.txtCont3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCont3.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtCont3.txtNome = null;
            this.txtCont3.ValorPadrao = "0";
            this.txtCont3.Value = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(78, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 15);
            this.label12.TabIndex = 10112;
            this.label12.Text = "À Prazo:";
            // 
            // txtCont2
            // 
            this.txtCont2.Aver = "CLIENTE";
            this.txtCont2.BackColor = System.Drawing.Color.Thistle;
            this.txtCont2.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCont2.BackColorNormal = System.Drawing.Color.Thistle;
            this.txtCont2.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCont2.Base = null;
            this.txtCont2.CampoTela = "1";
            this.txtCont2.CasasDecimais = ((byte)(0));
            this.txtCont2.DBCampo = "";
            this.txtCont2.Existe = true;
            this.txtCont2.ListaPesquisa = "";
            this.txtCont2.Location = new System.Drawing.Point(134, 70);
            this.txtCont2.Mascara = "";
            this.txtCont2.MinLength = 0;
            this.txtCont2.Name = "txtCont2";
            this.txtCont2.Obrigatorio = false;
            this.txtCont2.PermiteNegativo = false;
            this.txtCont2.ReadOnly = true;
            this.txtCont2.Service = null;
            this.txtCont2.SimularEnter = true;
            this.txtCont2.Size = new System.Drawing.Size(44, 23);
            this.txtCont2.Sql = "Select * from T Where Codigo = ?";
            this.txtCont2.SQLite = false;
            this.txtCont2.Tabela = null;
            this.txtCont2.TabIndex = 10111;
            this.txtCont2.Text = "0";
            this.txtCont2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCont2.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtCont2.txtNome = null;
            this.txtCont2.ValorPadrao = "0";
            this.txtCont2.Value = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(41, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 15);
            this.label11.TabIndex = 10110;
            this.label11.Text = "À Vista/Outros:";
            // 
            // txtCont1
            // 
            this.txtCont1.Aver = "CLIENTE";
            this.txtCont1.BackColor = System.Drawing.Color.PowderBlue;
            this.txtCont1.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCont1.BackColorNormal = System.Drawing.Color.PowderBlue;
            this.txtCont1.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCont1.Base = null;
            this.txtCont1.CampoTela = "1";
            this.txtCont1.CasasDecimais = ((byte)(0));
            this.txtCont1.DBCampo = "";
            this.txtCont1.Existe = true;
            this.txtCont1.ListaPesquisa = "";
            this.txtCont1.Location = new System.Drawing.Point(134, 43);
            this.txtCont1.Mascara = "";
            this.txtCont1.MinLength = 0;
            this.txtCont1.Name = "txtCont1";
            this.txtCont1.Obrigatorio = false;
            this.txtCont1.PermiteNegativo = false;
            this.txtCont1.ReadOnly = true;
            this.txtCont1.Service = null;
            this.txtCont1.SimularEnter = true;
            this.txtCont1.Size = new System.Drawing.Size(44, 23);
            this.txtCont1.Sql = "Select * from T Where Codigo = ?";
            this.txtCont1.SQLite = false;
            this.txtCont1.Tabela = null;
            this.txtCont1.TabIndex = 10109;
            this.txtCont1.Text = "0";
            this.txtCont1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCont1.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtCont1.txtNome = null;
            this.txtCont1.ValorPadrao = "0";
            this.txtCont1.Value = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 15);
            this.label10.TabIndex = 10108;
            this.label10.Text = "Total de Compras:";
            // 
            // txtCont0
            // 
            this.txtCont0.Aver = "CLIENTE";
            this.txtCont0.BackColor = System.Drawing.SystemColors.Window;
            this.txtCont0.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCont0.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCont0.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCont0.Base = null;
            this.txtCont0.CampoTela = "1";
            this.txtCont0.CasasDecimais = ((byte)(0));
            this.txtCont0.DBCampo = "";
            this.txtCont0.Existe = true;
            this.txtCont0.ListaPesquisa = "";
            this.txtCont0.Location = new System.Drawing.Point(134, 15);
            this.txtCont0.Mascara = "";
            this.txtCont0.MinLength = 0;
            this.txtCont0.Name = "txtCont0";
            this.txtCont0.Obrigatorio = false;
            this.txtCont0.PermiteNegativo = false;
            this.txtCont0.ReadOnly = true;
            this.txtCont0.Service = null;
            this.txtCont0.SimularEnter = true;
            this.txtCont0.Size = new System.Drawing.Size(44, 23);
            this.txtCont0.Sql = "Select * from T Where Codigo = ?";
            this.txtCont0.SQLite = false;
            this.txtCont0.Tabela = null;
            this.txtCont0.TabIndex = 10107;
            this.txtCont0.Text = "0";
            this.txtCont0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCont0.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtCont0.txtNome = null;
            this.txtCont0.ValorPadrao = "0";
            this.txtCont0.Value = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(34, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 15);
            this.label9.TabIndex = 10106;
            this.label9.Text = "Pago em Atraso:";
            // 
            // txtCont4
            // 
            this.txtCont4.Aver = "CLIENTE";
            this.txtCont4.BackColor = System.Drawing.Color.Khaki;
            this.txtCont4.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCont4.BackColorNormal = System.Drawing.Color.Khaki;
            this.txtCont4.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCont4.Base = null;
            this.txtCont4.CampoTela = "1";
            this.txtCont4.CasasDecimais = ((byte)(0));
            this.txtCont4.DBCampo = "";
            this.txtCont4.Existe = true;
            this.txtCont4.ListaPesquisa = "";
            this.txtCont4.Location = new System.Drawing.Point(134, 126);
            this.txtCont4.Mascara = "";
            this.txtCont4.MinLength = 0;
            this.txtCont4.Name = "txtCont4";
            this.txtCont4.Obrigatorio = false;
            this.txtCont4.PermiteNegativo = false;
            this.txtCont4.ReadOnly = true;
            this.txtCont4.Service = null;
            this.txtCont4.SimularEnter = true;
            this.txtCont4.Size = new System.Drawing.Size(44, 23);
            this.txtCont4.Sql = "Select * from T Where Codigo = ?";
            this.txtCont4.SQLite = false;
            this.txtCont4.Tabela = null;
            this.txtCont4.TabIndex = 10105;
            this.txtCont4.Text = "0";
            this.txtCont4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCont4.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtCont4.txtNome = null;
            this.txtCont4.ValorPadrao = "0";
            this.txtCont4.Value = "0";
            // 
            // txtInfoCliente
            // 
            this.txtInfoCliente.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtInfoCliente.Location = new System.Drawing.Point(101, 154);
            this.txtInfoCliente.Multiline = true;
            this.txtInfoCliente.Name = "txtInfoCliente";
            this.txtInfoCliente.ReadOnly = true;
            this.txtInfoCliente.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfoCliente.Size = new System.Drawing.Size(262, 57);
            this.txtInfoCliente.TabIndex = 10106;
            // 
            // lblInfoCliente
            // 
            this.lblInfoCliente.Location = new System.Drawing.Point(0, 164);
            this.lblInfoCliente.Name = "lblInfoCliente";
            this.lblInfoCliente.Size = new System.Drawing.Size(96, 35);
            this.lblInfoCliente.TabIndex = 10107;
            this.lblInfoCliente.Text = "Informações Cliente:";
            this.lblInfoCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSaldoLimite
            // 
            this.txtSaldoLimite.Aver = "CLIENTE";
            this.txtSaldoLimite.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtSaldoLimite.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSaldoLimite.BackColorNormal = System.Drawing.Color.LightSkyBlue;
            this.txtSaldoLimite.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtSaldoLimite.Base = null;
            this.txtSaldoLimite.CampoTela = "1";
            this.txtSaldoLimite.CasasDecimais = ((byte)(2));
            this.txtSaldoLimite.DBCampo = "";
            this.txtSaldoLimite.Existe = true;
            this.txtSaldoLimite.ListaPesquisa = "";
            this.txtSaldoLimite.Location = new System.Drawing.Point(622, 188);
            this.txtSaldoLimite.Mascara = "";
            this.txtSaldoLimite.MinLength = 0;
            this.txtSaldoLimite.Name = "txtSaldoLimite";
            this.txtSaldoLimite.Obrigatorio = false;
            this.txtSaldoLimite.PermiteNegativo = false;
            this.txtSaldoLimite.ReadOnly = true;
            this.txtSaldoLimite.Service = null;
            this.txtSaldoLimite.SimularEnter = true;
            this.txtSaldoLimite.Size = new System.Drawing.Size(83, 23);
            this.txtSaldoLimite.Sql = "Select * from T Where Codigo = ?";
            this.txtSaldoLimite.SQLite = false;
            this.txtSaldoLimite.Tabela = null;
            this.txtSaldoLimite.TabIndex = 10111;
            this.txtSaldoLimite.Text = "0,00";
            this.txtSaldoLimite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSaldoLimite.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtSaldoLimite.txtNome = null;
            this.txtSaldoLimite.ValorPadrao = "0,00";
            this.txtSaldoLimite.Value = "0,00";
            this.txtSaldoLimite.Visible = false;
            // 
            // lblSaldoLimite
            // 
            this.lblSaldoLimite.AutoSize = true;
            this.lblSaldoLimite.Location = new System.Drawing.Point(551, 191);
            this.lblSaldoLimite.Name = "lblSaldoLimite";
            this.lblSaldoLimite.Size = new System.Drawing.Size(65, 15);
            this.lblSaldoLimite.TabIndex = 10110;
            this.lblSaldoLimite.Text = "Disponível:";
            this.lblSaldoLimite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSaldoLimite.Visible = false;
            // 
            // txtLimiteCredito
            // 
            this.txtLimiteCredito.Aver = "FILIAL";
            this.txtLimiteCredito.BackColor = System.Drawing.Color.LightCyan;
            this.txtLimiteCredito.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLimiteCredito.BackColorNormal = System.Drawing.Color.LightCyan;
            this.txtLimiteCredito.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtLimiteCredito.Base = null;
            this.txtLimiteCredito.CampoTela = "1";
            this.txtLimiteCredito.CasasDecimais = ((byte)(2));
            this.txtLimiteCredito.DBCampo = "";
            this.txtLimiteCredito.Existe = true;
            this.txtLimiteCredito.ListaPesquisa = "";
            this.txtLimiteCredito.Location = new System.Drawing.Point(622, 159);
            this.txtLimiteCredito.Mascara = "";
            this.txtLimiteCredito.MinLength = 0;
            this.txtLimiteCredito.Name = "txtLimiteCredito";
            this.txtLimiteCredito.Obrigatorio = false;
            this.txtLimiteCredito.PermiteNegativo = false;
            this.txtLimiteCredito.ReadOnly = true;
            this.txtLimiteCredito.Service = null;
            this.txtLimiteCredito.SimularEnter = true;
            this.txtLimiteCredito.Size = new System.Drawing.Size(83, 23);
            this.txtLimiteCredito.Sql = "Select * from T Where Codigo = ?";
            this.txtLimiteCredito.SQLite = false;
            this.txtLimiteCredito.Tabela = null;
            this.txtLimiteCredito.TabIndex = 10108;
            this.txtLimiteCredito.Text = "0,00";
            this.txtLimiteCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLimiteCredito.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtLimiteCredito.txtNome = null;
            this.txtLimiteCredito.ValorPadrao = "0,00";
            this.txtLimiteCredito.Value = "0,00";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(531, 162);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 15);
            this.label19.TabIndex = 10109;
            this.label19.Text = "Limite Crédito:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValeCredito
            // 
            this.txtValeCredito.Aver = "CLIENTE";
            this.txtValeCredito.BackColor = System.Drawing.Color.Aquamarine;
            this.txtValeCredito.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValeCredito.BackColorNormal = System.Drawing.Color.Aquamarine;
            this.txtValeCredito.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValeCredito.Base = null;
            this.txtValeCredito.CampoTela = "1";
            this.txtValeCredito.CasasDecimais = ((byte)(2));
            this.txtValeCredito.DBCampo = "";
            this.txtValeCredito.Existe = true;
            this.txtValeCredito.ListaPesquisa = "";
            this.txtValeCredito.Location = new System.Drawing.Point(448, 188);
            this.txtValeCredito.Mascara = "";
            this.txtValeCredito.MinLength = 0;
            this.txtValeCredito.Name = "txtValeCredito";
            this.txtValeCredito.Obrigatorio = false;
            this.txtValeCredito.PermiteNegativo = false;
            this.txtValeCredito.ReadOnly = true;
            this.txtValeCredito.Service = null;
            this.txtValeCredito.SimularEnter = true;
            this.txtValeCredito.Size = new System.Drawing.Size(84, 23);
            this.txtValeCredito.Sql = "Select * from T Where Codigo = ?";
            this.txtValeCredito.SQLite = false;
            this.txtValeCredito.Tabela = null;
            this.txtValeCredito.TabIndex = 10113;
            this.txtValeCredito.Text = "0,00";
            this.txtValeCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValeCredito.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtValeCredito.txtNome = null;
            this.txtValeCredito.ValorPadrao = "0,00";
            this.txtValeCredito.Value = "0,00";
            // 
            // lblValeCredito
            // 
            this.lblValeCredito.AutoSize = true;
            this.lblValeCredito.Location = new System.Drawing.Point(369, 191);
            this.lblValeCredito.Name = "lblValeCredito";
            this.lblValeCredito.Size = new System.Drawing.Size(73, 15);
            this.lblValeCredito.TabIndex = 10112;
            this.lblValeCredito.Text = "Vale Crédito:";
            this.lblValeCredito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBarra
            // 
            this.txtBarra.Aver = "";
            this.txtBarra.BackColor = System.Drawing.SystemColors.Window;
            this.txtBarra.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBarra.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtBarra.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtBarra.Base = null;
            this.txtBarra.CampoTela = "1";
            this.txtBarra.CasasDecimais = ((byte)(0));
            this.txtBarra.DBCampo = "";
            this.txtBarra.Enabled = false;
            this.txtBarra.Existe = false;
            this.txtBarra.ListaPesquisa = "";
            this.txtBarra.Location = new System.Drawing.Point(102, 42);
            this.txtBarra.Mascara = "";
            this.txtBarra.MinLength = 0;
            this.txtBarra.Multiline = true;
            this.txtBarra.Name = "txtBarra";
            this.txtBarra.Obrigatorio = false;
            this.txtBarra.PermiteNegativo = false;
            this.txtBarra.Service = null;
            this.txtBarra.SimularEnter = true;
            this.txtBarra.Size = new System.Drawing.Size(413, 51);
            this.txtBarra.Sql = "Select * from T Where Codigo = ?";
            this.txtBarra.SQLite = false;
            this.txtBarra.Tabela = null;
            this.txtBarra.TabIndex = 10114;
            this.txtBarra.TabStop = false;
            this.txtBarra.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtBarra.txtNome = null;
            this.txtBarra.ValorPadrao = "";
            this.txtBarra.Value = "";
            this.txtBarra.Visible = false;
            // 
            // cmdBarraFechar
            // 
            this.cmdBarraFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdBarraFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdBarraFechar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdBarraFechar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdBarraFechar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdBarraFechar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdBarraFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdBarraFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdBarraFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdBarraFechar.Depth = ((short)(2));
            this.cmdBarraFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdBarraFechar.DropDownPicture = null;
            this.cmdBarraFechar.DropDownWidth = ((short)(18));
            this.cmdBarraFechar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdBarraFechar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdBarraFechar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdBarraFechar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdBarraFechar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdBarraFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdBarraFechar.Image = ((System.Drawing.Image)(resources.GetObject("cmdBarraFechar.Image")));
            this.cmdBarraFechar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdBarraFechar.ImageDisabled")));
            this.cmdBarraFechar.ImageDown = null;
            this.cmdBarraFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdBarraFechar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdBarraFechar.ImageFocus")));
            this.cmdBarraFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdBarraFechar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdBarraFechar.ImageOver")));
            this.cmdBarraFechar.Location = new System.Drawing.Point(490, 43);
            this.cmdBarraFechar.Name = "cmdBarraFechar";
            this.cmdBarraFechar.Size = new System.Drawing.Size(27, 27);
            this.cmdBarraFechar.TabIndex = 10116;
            this.cmdBarraFechar.TabStop = false;
            this.cmdBarraFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdBarraFechar.TextEffectSize = 1F;
            this.cmdBarraFechar.TextFadeCycle = ((short)(-1));
            this.cmdBarraFechar.TextFadeSpeed = ((short)(10));
            this.cmdBarraFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdBarraFechar.UseVisualStyleBackColor = false;
            this.cmdBarraFechar.Visible = false;
            // 
            // cmdBarraLimpar
            // 
            this.cmdBarraLimpar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdBarraLimpar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdBarraLimpar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdBarraLimpar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdBarraLimpar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdBarraLimpar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdBarraLimpar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdBarraLimpar.BorderColor = System.Drawing.Color.Gray;
            this.cmdBarraLimpar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdBarraLimpar.Depth = ((short)(2));
            this.cmdBarraLimpar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdBarraLimpar.DropDownPicture = null;
            this.cmdBarraLimpar.DropDownWidth = ((short)(18));
            this.cmdBarraLimpar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdBarraLimpar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdBarraLimpar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdBarraLimpar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdBarraLimpar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdBarraLimpar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdBarraLimpar.Image = ((System.Drawing.Image)(resources.GetObject("cmdBarraLimpar.Image")));
            this.cmdBarraLimpar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdBarraLimpar.ImageDisabled")));
            this.cmdBarraLimpar.ImageDown = null;
            this.cmdBarraLimpar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdBarraLimpar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdBarraLimpar.ImageFocus")));
            this.cmdBarraLimpar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdBarraLimpar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdBarraLimpar.ImageOver")));
            this.cmdBarraLimpar.Location = new System.Drawing.Point(490, 75);
            this.cmdBarraLimpar.Name = "cmdBarraLimpar";
            this.cmdBarraLimpar.Size = new System.Drawing.Size(27, 27);
            this.cmdBarraLimpar.TabIndex = 10115;
            this.cmdBarraLimpar.TabStop = false;
            this.cmdBarraLimpar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdBarraLimpar.TextEffectSize = 1F;
            this.cmdBarraLimpar.TextFadeCycle = ((short)(-1));
            this.cmdBarraLimpar.TextFadeSpeed = ((short)(10));
            this.cmdBarraLimpar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdBarraLimpar.UseVisualStyleBackColor = false;
            this.cmdBarraLimpar.Visible = false;
            // 
            // lblSel
            // 
            this.lblSel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblSel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSel.ForeColor = System.Drawing.Color.White;
            this.lblSel.Location = new System.Drawing.Point(765, 253);
            this.lblSel.Name = "lblSel";
            this.lblSel.Size = new System.Drawing.Size(132, 21);
            this.lblSel.TabIndex = 10118;
            this.lblSel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInformacao
            // 
            this.lblInformacao.Location = new System.Drawing.Point(785, 24);
            this.lblInformacao.Name = "lblInformacao";
            this.lblInformacao.Size = new System.Drawing.Size(513, 15);
            this.lblInformacao.TabIndex = 10119;
            this.lblInformacao.Text = "lblInformacao";
            this.lblInformacao.Visible = false;
            // 
            // cmdFecharInformacao
            // 
            this.cmdFecharInformacao.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdFecharInformacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFecharInformacao.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFecharInformacao.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFecharInformacao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFecharInformacao.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFecharInformacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFecharInformacao.BorderColor = System.Drawing.Color.Gray;
            this.cmdFecharInformacao.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdFecharInformacao.Depth = ((short)(2));
            this.cmdFecharInformacao.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdFecharInformacao.DropDownPicture = null;
            this.cmdFecharInformacao.DropDownWidth = ((short)(18));
            this.cmdFecharInformacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdFecharInformacao.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdFecharInformacao.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdFecharInformacao.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdFecharInformacao.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdFecharInformacao.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFecharInformacao.Image = ((System.Drawing.Image)(resources.GetObject("cmdFecharInformacao.Image")));
            this.cmdFecharInformacao.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdFecharInformacao.ImageDisabled")));
            this.cmdFecharInformacao.ImageDown = null;
            this.cmdFecharInformacao.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdFecharInformacao.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdFecharInformacao.ImageFocus")));
            this.cmdFecharInformacao.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFecharInformacao.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdFecharInformacao.ImageOver")));
            this.cmdFecharInformacao.Location = new System.Drawing.Point(752, 18);
            this.cmdFecharInformacao.Name = "cmdFecharInformacao";
            this.cmdFecharInformacao.Size = new System.Drawing.Size(27, 27);
            this.cmdFecharInformacao.TabIndex = 10120;
            this.cmdFecharInformacao.TabStop = false;
            this.cmdFecharInformacao.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdFecharInformacao.TextEffectSize = 1F;
            this.cmdFecharInformacao.TextFadeCycle = ((short)(-1));
            this.cmdFecharInformacao.TextFadeSpeed = ((short)(10));
            this.cmdFecharInformacao.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFecharInformacao.UseVisualStyleBackColor = false;
            this.cmdFecharInformacao.Visible = false;
            // 
            // chkComprovante
            // 
            this.chkComprovante.AutoSize = true;
            this.chkComprovante.Location = new System.Drawing.Point(523, 129);
            this.chkComprovante.Name = "chkComprovante";
            this.chkComprovante.Size = new System.Drawing.Size(181, 19);
            this.chkComprovante.TabIndex = 10121;
            this.chkComprovante.Text = "Comprovante - Não Imprimir";
            this.chkComprovante.UseVisualStyleBackColor = true;
            // 
            // txtVias
            // 
            this.txtVias.Aver = "CLIENTE";
            this.txtVias.BackColor = System.Drawing.SystemColors.Window;
            this.txtVias.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVias.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtVias.BackColorObrigatorio = System.Drawing.SystemColors.Window;
            this.txtVias.Base = null;
            this.txtVias.CampoTela = "1";
            this.txtVias.CasasDecimais = ((byte)(0));
            this.txtVias.DBCampo = "";
            this.txtVias.Existe = true;
            this.txtVias.ListaPesquisa = "";
            this.txtVias.Location = new System.Drawing.Point(457, 127);
            this.txtVias.Mascara = "";
            this.txtVias.MinLength = 0;
            this.txtVias.Name = "txtVias";
            this.txtVias.Obrigatorio = true;
            this.txtVias.PermiteNegativo = false;
            this.txtVias.Service = null;
            this.txtVias.SimularEnter = true;
            this.txtVias.Size = new System.Drawing.Size(21, 23);
            this.txtVias.Sql = "Select * from T Where Codigo = ?";
            this.txtVias.SQLite = false;
            this.txtVias.Tabela = null;
            this.txtVias.TabIndex = 10122;
            this.txtVias.Text = "1";
            this.txtVias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVias.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtVias.txtNome = null;
            this.txtVias.ValorPadrao = "1";
            this.txtVias.Value = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(481, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 15);
            this.label3.TabIndex = 10123;
            this.label3.Text = "Via(s)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdOpcoes
            // 
            this.cmdOpcoes.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            this.cmdOpcoes.AppearanceMode = Namtuk.MyCommandButtonNET.ecAppearanceMode.ecCertified;
            this.cmdOpcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOpcoes.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOpcoes.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdOpcoes.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOpcoes.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdOpcoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdOpcoes.BorderColor = System.Drawing.Color.Gray;
            this.cmdOpcoes.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnter;
            this.cmdOpcoes.Depth = ((short)(2));
            this.cmdOpcoes.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverMouseLeave;
            this.cmdOpcoes.DropDownPicture = null;
            this.cmdOpcoes.DropDownWidth = ((short)(18));
            this.cmdOpcoes.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdOpcoes.FlatAppearance.BorderSize = 4;
            this.cmdOpcoes.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmdOpcoes.ForeColor = System.Drawing.Color.White;
            this.cmdOpcoes.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdOpcoes.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOpcoes.ForeColorFocus = System.Drawing.Color.White;
            this.cmdOpcoes.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOpcoes.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdOpcoes.Image = ((System.Drawing.Image)(resources.GetObject("cmdOpcoes.Image")));
            this.cmdOpcoes.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdOpcoes.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdOpcoes.ImageDisabled")));
            this.cmdOpcoes.ImageDown = null;
            this.cmdOpcoes.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            this.cmdOpcoes.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdOpcoes.ImageFocus")));
            this.cmdOpcoes.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdOpcoes.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdOpcoes.ImageOver")));
            this.cmdOpcoes.Location = new System.Drawing.Point(761, 215);
            this.cmdOpcoes.Name = "cmdOpcoes";
            this.cmdOpcoes.Size = new System.Drawing.Size(91, 62);
            this.cmdOpcoes.TabIndex = 10124;
            this.cmdOpcoes.Text = "Opções";
            this.cmdOpcoes.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdOpcoes.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdOpcoes.TextEffectSize = 1F;
            this.cmdOpcoes.TextFadeCycle = ((short)(-1));
            this.cmdOpcoes.TextFadeSpeed = ((short)(10));
            this.cmdOpcoes.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdOpcoes.UseVisualStyleBackColor = false;
            this.cmdOpcoes.Visible = false;
            // 
            // txtDocumento
            // 
            this.txtDocumento.Aver = "DOCUMENTO";
            this.txtDocumento.BackColor = System.Drawing.SystemColors.Window;
            this.txtDocumento.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDocumento.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDocumento.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDocumento.Base = null;
            this.txtDocumento.CampoTela = "1";
            this.txtDocumento.CasasDecimais = ((byte)(0));
            this.txtDocumento.DBCampo = "";
            this.txtDocumento.Existe = false;
            this.txtDocumento.ListaPesquisa = "";
            this.txtDocumento.Location = new System.Drawing.Point(521, 71);
            this.txtDocumento.Mascara = "__.___.___/____-__";
            this.txtDocumento.MaxLength = 18;
            this.txtDocumento.MinLength = 0;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Obrigatorio = false;
            this.txtDocumento.PermiteNegativo = false;
            this.txtDocumento.Service = null;
            this.txtDocumento.SimularEnter = true;
            this.txtDocumento.Size = new System.Drawing.Size(106, 23);
            this.txtDocumento.Sql = "Select * from T Where Codigo = ?";
            this.txtDocumento.SQLite = false;
            this.txtDocumento.Tabela = null;
            this.txtDocumento.TabIndex = 10125;
            this.txtDocumento.Text = "__.___.___/____-__";
            this.txtDocumento.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtDocumento.txtNome = null;
            this.txtDocumento.ValorPadrao = "0";
            this.txtDocumento.Value = "__.___.___/____-__";
            // 
            // ucGrid1
            // 
            this.ucGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGrid1.Location = new System.Drawing.Point(0, 277);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(1363, 459);
            this.ucGrid1.TabIndex = 10117;
            // 
            // ucDataF
            // 
            this.ucDataF.AutoSize = true;
            this.ucDataF.Location = new System.Drawing.Point(101, 124);
            this.ucDataF.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataF.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucDataF.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucDataF.Name = "ucDataF";
            this.ucDataF.Size = new System.Drawing.Size(153, 31);
            this.ucDataF.TabIndex = 3;
            // 
            // ucDataI
            // 
            this.ucDataI.AutoSize = true;
            this.ucDataI.Location = new System.Drawing.Point(101, 97);
            this.ucDataI.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataI.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucDataI.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucDataI.Name = "ucDataI";
            this.ucDataI.Size = new System.Drawing.Size(153, 31);
            this.ucDataI.TabIndex = 2;
            // 
            // FrmExtratoCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1363, 738);
            this.Controls.Add(this.txtNomeForcli);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.cmdOpcoes);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtVias);
            this.Controls.Add(this.chkComprovante);
            this.Controls.Add(this.gbTotais);
            this.Controls.Add(this.cmdFecharInformacao);
            this.Controls.Add(this.lblInformacao);
            this.Controls.Add(this.lblSel);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.txtValeCredito);
            this.Controls.Add(this.lblValeCredito);
            this.Controls.Add(this.txtSaldoLimite);
            this.Controls.Add(this.lblSaldoLimite);
            this.Controls.Add(this.txtLimiteCredito);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblInfoCliente);
            this.Controls.Add(this.txtInfoCliente);
            this.Controls.Add(this.cmdBarra);
            this.Controls.Add(this.lblTotalLiquidar);
            this.Controls.Add(this.myCommandButtonNET6);
            this.Controls.Add(this.cmdLiquidar);
            this.Controls.Add(this.cmdValeCredito);
            this.Controls.Add(this.cmdMovimento);
            this.Controls.Add(this.cmdRatearJuro);
            this.Controls.Add(this.cmdOutrosFiltros);
            this.Controls.Add(this.cmdConsultar);
            this.Controls.Add(this.cmdTodos);
            this.Controls.Add(this.cmdAteValor);
            this.Controls.Add(this.cmdNenhum);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbRecPag);
            this.Controls.Add(this.chkDados);
            this.Controls.Add(this.chkSomenteAberto);
            this.Controls.Add(this.chkComProduto);
            this.Controls.Add(this.cmbJurosMulta);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblTituloBloqueto);
            this.Controls.Add(this.cmbTituloBloqueto);
            this.Controls.Add(this.ucDataF);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ucDataI);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtForcli);
            this.Controls.Add(this.lblForcli);
            this.Controls.Add(this.cmdListaForcli);
            this.Controls.Add(this.txtNomeFilial);
            this.Controls.Add(this.txtFilial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.cmdListaFilial);
            this.Controls.Add(this.cmdBarraFechar);
            this.Controls.Add(this.cmdBarraLimpar);
            this.Controls.Add(this.cmdStyle);
            this.Controls.Add(this.txtBarra);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmExtratoCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Situação do Cliente/Fornecedor";
            this.gbTotais.ResumeLayout(false);
            this.gbTotais.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
