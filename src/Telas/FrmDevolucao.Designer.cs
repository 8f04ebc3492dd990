namespace PedidoLojas.Net.Telas
{
    partial class FrmDevolucao
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDevolucao));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ucData = new PedidoLojas.Net.UserControls.ucData();
            this.lblVendaDevQtde = new System.Windows.Forms.Label();
            this.lblVendaDevValor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdQtdeDevolucaoTotal = new Namtuk.MyCommandButtonNET();
            this.cmdValorDevolucaoTotal = new Namtuk.MyCommandButtonNET();
            this.cmdValorTotalGeral = new Namtuk.MyCommandButtonNET();
            this.barPesquisa = new System.Windows.Forms.ProgressBar();
            this.pnDevVenda = new System.Windows.Forms.Panel();
            this.cmbBase = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtECF = new TextBox.Net.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSerie = new TextBox.Net.TextBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.optCondVenda = new System.Windows.Forms.RadioButton();
            this.optCondDevolucao = new System.Windows.Forms.RadioButton();
            this.ucGridFiltro = new PedidoLojas.Net.UserControls.UcGrid();
            this.txtNomeForcli = new TextBox.Net.TextBoxEx();
            this.cmdGerar = new Namtuk.MyCommandButtonNET();
            this.cmdExportarExcel = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.cmdProdutoIncluir = new Namtuk.MyCommandButtonNET();
            this.cmdMarcar = new Namtuk.MyCommandButtonNET();
            this.cmdLocalizar = new Namtuk.MyCommandButtonNET();
            this.cmdDesmarca = new Namtuk.MyCommandButtonNET();
            this.txtChaveVenda = new TextBox.Net.TextBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNatureza = new TextBox.Net.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.chkMostrarJaDevolvidos = new System.Windows.Forms.CheckBox();
            this.chkNaoLimparListaAoPesquisar = new System.Windows.Forms.CheckBox();
            this.chkAtivarAgrupamentoPedidoNota = new System.Windows.Forms.CheckBox();
            this.chkCupom = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNomeProduto = new TextBox.Net.TextBoxEx();
            this.txtProduto = new TextBox.Net.TextBoxEx();
            this.cmdListaProduto = new Namtuk.MyCommandButtonNET();
            this.ucDataFinal = new PedidoLojas.Net.UserControls.ucData();
            this.label6 = new System.Windows.Forms.Label();
            this.ucDataInicial = new PedidoLojas.Net.UserControls.ucData();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbComp = new System.Windows.Forms.ComboBox();
            this.cmdListaNota = new Namtuk.MyCommandButtonNET();
            this.cmdListaPedido = new Namtuk.MyCommandButtonNET();
            this.txtNota = new TextBox.Net.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPedido = new TextBox.Net.TextBoxEx();
            this.lblPedido = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNomeVendedor = new TextBox.Net.TextBoxEx();
            this.txtVendedor = new TextBox.Net.TextBoxEx();
            this.Label12 = new System.Windows.Forms.Label();
            this.cmdListaVendedor = new Namtuk.MyCommandButtonNET();
            this.txtForcli = new TextBox.Net.TextBoxEx();
            this.lblForcli = new System.Windows.Forms.Label();
            this.cmdListaForcli = new Namtuk.MyCommandButtonNET();
            this.txtFilial = new TextBox.Net.TextBoxEx();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbTipoOperacao = new System.Windows.Forms.ComboBox();
            this.cmdPesquisar = new Namtuk.MyCommandButtonNET();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myCommandButtonNET8 = new Namtuk.MyCommandButtonNET();
            this.myCommandButtonNET7 = new Namtuk.MyCommandButtonNET();
            this.myCommandButtonNET6 = new Namtuk.MyCommandButtonNET();
            this.myCommandButtonNET5 = new Namtuk.MyCommandButtonNET();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.textBoxEx9 = new TextBox.Net.TextBoxEx();
            this.textBoxEx10 = new TextBox.Net.TextBoxEx();
            this.label22 = new System.Windows.Forms.Label();
            this.myCommandButtonNET4 = new Namtuk.MyCommandButtonNET();
            this.textBoxEx7 = new TextBox.Net.TextBoxEx();
            this.textBoxEx8 = new TextBox.Net.TextBoxEx();
            this.label21 = new System.Windows.Forms.Label();
            this.myCommandButtonNET3 = new Namtuk.MyCommandButtonNET();
            this.textBoxEx3 = new TextBox.Net.TextBoxEx();
            this.textBoxEx4 = new TextBox.Net.TextBoxEx();
            this.textBoxEx5 = new TextBox.Net.TextBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.myCommandButtonNET1 = new Namtuk.MyCommandButtonNET();
            this.textBoxEx6 = new TextBox.Net.TextBoxEx();
            this.label20 = new System.Windows.Forms.Label();
            this.myCommandButtonNET2 = new Namtuk.MyCommandButtonNET();
            this.ucData1 = new PedidoLojas.Net.UserControls.ucData();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxEx2 = new TextBox.Net.TextBoxEx();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxEx1 = new TextBox.Net.TextBoxEx();
            this.label13 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnDevVenda.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1113, 635);
            this.tabControl1.TabIndex = 10091;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.ucData);
            this.tabPage1.Controls.Add(this.lblVendaDevQtde);
            this.tabPage1.Controls.Add(this.lblVendaDevValor);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.cmdQtdeDevolucaoTotal);
            this.tabPage1.Controls.Add(this.cmdValorDevolucaoTotal);
            this.tabPage1.Controls.Add(this.cmdValorTotalGeral);
            this.tabPage1.Controls.Add(this.barPesquisa);
            this.tabPage1.Controls.Add(this.pnDevVenda);
            this.tabPage1.Controls.Add(this.optCondVenda);
            this.tabPage1.Controls.Add(this.optCondDevolucao);
            this.tabPage1.Controls.Add(this.ucGridFiltro);
            this.tabPage1.Controls.Add(this.txtNomeForcli);
            this.tabPage1.Controls.Add(this.cmdGerar);
            this.tabPage1.Controls.Add(this.cmdExportarExcel);
            this.tabPage1.Controls.Add(this.cmdStyle);
            this.tabPage1.Controls.Add(this.cmdProdutoIncluir);
            this.tabPage1.Controls.Add(this.cmdMarcar);
            this.tabPage1.Controls.Add(this.cmdLocalizar);
            this.tabPage1.Controls.Add(this.cmdDesmarca);
            this.tabPage1.Controls.Add(this.txtChaveVenda);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtNatureza);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.chkMostrarJaDevolvidos);
            this.tabPage1.Controls.Add(this.chkNaoLimparListaAoPesquisar);
            this.tabPage1.Controls.Add(this.chkAtivarAgrupamentoPedidoNota);
            this.tabPage1.Controls.Add(this.chkCupom);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txtNomeProduto);
            this.tabPage1.Controls.Add(this.txtProduto);
            this.tabPage1.Controls.Add(this.cmdListaProduto);
            this.tabPage1.Controls.Add(this.ucDataFinal);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.ucDataInicial);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cmbComp);
            this.tabPage1.Controls.Add(this.cmdListaNota);
            this.tabPage1.Controls.Add(this.cmdListaPedido);
            this.tabPage1.Controls.Add(this.txtNota);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtPedido);
            this.tabPage1.Controls.Add(this.lblPedido);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtNomeVendedor);
            this.tabPage1.Controls.Add(this.txtVendedor);
            this.tabPage1.Controls.Add(this.Label12);
            this.tabPage1.Controls.Add(this.cmdListaVendedor);
            this.tabPage1.Controls.Add(this.txtForcli);
            this.tabPage1.Controls.Add(this.lblForcli);
            this.tabPage1.Controls.Add(this.cmdListaForcli);
            this.tabPage1.Controls.Add(this.txtFilial);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.cmbTipoOperacao);
            this.tabPage1.Controls.Add(this.cmdPesquisar);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1105, 607);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Filtros";
            // 
            // ucData
            // 
            this.ucData.AutoSize = true;
            this.ucData.Location = new System.Drawing.Point(891, 12);
            this.ucData.Margin = new System.Windows.Forms.Padding(0);
            this.ucData.MaximumSize = new System.Drawing.Size(208, 42);
            this.ucData.MinimumSize = new System.Drawing.Size(208, 42);
            this.ucData.Name = "ucData";
            this.ucData.Size = new System.Drawing.Size(208, 42);
            this.ucData.TabIndex = 10154;
            this.ucData.Visible = false;
            // 
            // lblVendaDevQtde
            // 
            this.lblVendaDevQtde.AutoSize = true;
            this.lblVendaDevQtde.BackColor = System.Drawing.Color.SteelBlue;
            this.lblVendaDevQtde.ForeColor = System.Drawing.Color.White;
            this.lblVendaDevQtde.Location = new System.Drawing.Point(966, 250);
            this.lblVendaDevQtde.Name = "lblVendaDevQtde";
            this.lblVendaDevQtde.Size = new System.Drawing.Size(108, 15);
            this.lblVendaDevQtde.TabIndex = 10153;
            this.lblVendaDevQtde.Text = "QTDE VENDA/DEV.:";
            // 
            // lblVendaDevValor
            // 
            this.lblVendaDevValor.AutoSize = true;
            this.lblVendaDevValor.BackColor = System.Drawing.Color.SteelBlue;
            this.lblVendaDevValor.ForeColor = System.Drawing.Color.White;
            this.lblVendaDevValor.Location = new System.Drawing.Point(838, 250);
            this.lblVendaDevValor.Name = "lblVendaDevValor";
            this.lblVendaDevValor.Size = new System.Drawing.Size(93, 15);
            this.lblVendaDevValor.TabIndex = 10152;
            this.lblVendaDevValor.Text = "R$ VENDA/DEV.:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(710, 250);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 15);
            this.label3.TabIndex = 10151;
            this.label3.Text = "R$ TOTAL GERAL:";
            // 
            // cmdQtdeDevolucaoTotal
            // 
            this.cmdQtdeDevolucaoTotal.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdQtdeDevolucaoTotal.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdQtdeDevolucaoTotal.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdQtdeDevolucaoTotal.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdQtdeDevolucaoTotal.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdQtdeDevolucaoTotal.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdQtdeDevolucaoTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdQtdeDevolucaoTotal.BorderColor = System.Drawing.Color.White;
            this.cmdQtdeDevolucaoTotal.Depth = ((short)(2));
            this.cmdQtdeDevolucaoTotal.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdQtdeDevolucaoTotal.DropDownPicture = null;
            this.cmdQtdeDevolucaoTotal.DropDownWidth = ((short)(18));
            this.cmdQtdeDevolucaoTotal.Enabled = false;
            this.cmdQtdeDevolucaoTotal.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdQtdeDevolucaoTotal.FlatAppearance.BorderSize = 7;
            this.cmdQtdeDevolucaoTotal.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdQtdeDevolucaoTotal.ForeColor = System.Drawing.Color.White;
            this.cmdQtdeDevolucaoTotal.ForeColorDisabled = System.Drawing.Color.White;
            this.cmdQtdeDevolucaoTotal.ForeColorDown = System.Drawing.Color.White;
            this.cmdQtdeDevolucaoTotal.ForeColorFocus = System.Drawing.Color.White;
            this.cmdQtdeDevolucaoTotal.ForeColorOver = System.Drawing.Color.White;
            this.cmdQtdeDevolucaoTotal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdQtdeDevolucaoTotal.Image = null;
            this.cmdQtdeDevolucaoTotal.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdQtdeDevolucaoTotal.ImageDisabled = null;
            this.cmdQtdeDevolucaoTotal.ImageDown = null;
            this.cmdQtdeDevolucaoTotal.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdQtdeDevolucaoTotal.ImageFocus = null;
            this.cmdQtdeDevolucaoTotal.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdQtdeDevolucaoTotal.ImageOver = null;
            this.cmdQtdeDevolucaoTotal.Location = new System.Drawing.Point(1004, 268);
            this.cmdQtdeDevolucaoTotal.Name = "cmdQtdeDevolucaoTotal";
            this.cmdQtdeDevolucaoTotal.Size = new System.Drawing.Size(70, 33);
            this.cmdQtdeDevolucaoTotal.TabIndex = 10149;
            this.cmdQtdeDevolucaoTotal.Text = "0";
            this.cmdQtdeDevolucaoTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdQtdeDevolucaoTotal.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdQtdeDevolucaoTotal.TextEffectSize = 1F;
            this.cmdQtdeDevolucaoTotal.TextFadeCycle = ((short)(-1));
            this.cmdQtdeDevolucaoTotal.TextFadeSpeed = ((short)(10));
            this.cmdQtdeDevolucaoTotal.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdQtdeDevolucaoTotal.UseVisualStyleBackColor = false;
            // 
            // cmdValorDevolucaoTotal
            // 
            this.cmdValorDevolucaoTotal.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdValorDevolucaoTotal.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdValorDevolucaoTotal.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdValorDevolucaoTotal.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdValorDevolucaoTotal.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdValorDevolucaoTotal.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdValorDevolucaoTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdValorDevolucaoTotal.BorderColor = System.Drawing.Color.White;
            this.cmdValorDevolucaoTotal.Depth = ((short)(2));
            this.cmdValorDevolucaoTotal.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdValorDevolucaoTotal.DropDownPicture = null;
            this.cmdValorDevolucaoTotal.DropDownWidth = ((short)(18));
            this.cmdValorDevolucaoTotal.Enabled = false;
            this.cmdValorDevolucaoTotal.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdValorDevolucaoTotal.FlatAppearance.BorderSize = 7;
            this.cmdValorDevolucaoTotal.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdValorDevolucaoTotal.ForeColor = System.Drawing.Color.White;
            this.cmdValorDevolucaoTotal.ForeColorDisabled = System.Drawing.Color.White;
            this.cmdValorDevolucaoTotal.ForeColorDown = System.Drawing.Color.White;
            this.cmdValorDevolucaoTotal.ForeColorFocus = System.Drawing.Color.White;
            this.cmdValorDevolucaoTotal.ForeColorOver = System.Drawing.Color.White;
            this.cmdValorDevolucaoTotal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdValorDevolucaoTotal.Image = null;
            this.cmdValorDevolucaoTotal.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdValorDevolucaoTotal.ImageDisabled = null;
            this.cmdValorDevolucaoTotal.ImageDown = null;
            this.cmdValorDevolucaoTotal.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdValorDevolucaoTotal.ImageFocus = null;
            this.cmdValorDevolucaoTotal.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdValorDevolucaoTotal.ImageOver = null;
            this.cmdValorDevolucaoTotal.Location = new System.Drawing.Point(838, 268);
            this.cmdValorDevolucaoTotal.Name = "cmdValorDevolucaoTotal";
            this.cmdValorDevolucaoTotal.Size = new System.Drawing.Size(115, 33);
            this.cmdValorDevolucaoTotal.TabIndex = 10148;
            this.cmdValorDevolucaoTotal.Text = "0,00";
            this.cmdValorDevolucaoTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdValorDevolucaoTotal.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdValorDevolucaoTotal.TextEffectSize = 1F;
            this.cmdValorDevolucaoTotal.TextFadeCycle = ((short)(-1));
            this.cmdValorDevolucaoTotal.TextFadeSpeed = ((short)(10));
            this.cmdValorDevolucaoTotal.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdValorDevolucaoTotal.UseVisualStyleBackColor = false;
            // 
            // cmdValorTotalGeral
            // 
            this.cmdValorTotalGeral.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdValorTotalGeral.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdValorTotalGeral.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdValorTotalGeral.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdValorTotalGeral.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdValorTotalGeral.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdValorTotalGeral.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdValorTotalGeral.BorderColor = System.Drawing.Color.White;
            this.cmdValorTotalGeral.Depth = ((short)(2));
            this.cmdValorTotalGeral.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdValorTotalGeral.DropDownPicture = null;
            this.cmdValorTotalGeral.DropDownWidth = ((short)(18));
            this.cmdValorTotalGeral.Enabled = false;
            this.cmdValorTotalGeral.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdValorTotalGeral.FlatAppearance.BorderSize = 7;
            this.cmdValorTotalGeral.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdValorTotalGeral.ForeColor = System.Drawing.Color.White;
            this.cmdValorTotalGeral.ForeColorDisabled = System.Drawing.Color.White;
            this.cmdValorTotalGeral.ForeColorDown = System.Drawing.Color.White;
            this.cmdValorTotalGeral.ForeColorFocus = System.Drawing.Color.White;
            this.cmdValorTotalGeral.ForeColorOver = System.Drawing.Color.White;
            this.cmdValorTotalGeral.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdValorTotalGeral.Image = null;
            this.cmdValorTotalGeral.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdValorTotalGeral.ImageDisabled = null;
            this.cmdValorTotalGeral.ImageDown = null;
            this.cmdValorTotalGeral.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdValorTotalGeral.ImageFocus = null;
            this.cmdValorTotalGeral.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdValorTotalGeral.ImageOver = null;
            this.cmdValorTotalGeral.Location = new System.Drawing.Point(713, 268);
            this.cmdValorTotalGeral.Name = "cmdValorTotalGeral";
            this.cmdValorTotalGeral.Size = new System.Drawing.Size(115, 33);
            this.cmdValorTotalGeral.TabIndex = 10147;
            this.cmdValorTotalGeral.Text = "0,00";
            this.cmdValorTotalGeral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdValorTotalGeral.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdValorTotalGeral.TextEffectSize = 1F;
            this.cmdValorTotalGeral.TextFadeCycle = ((short)(-1));
            this.cmdValorTotalGeral.TextFadeSpeed = ((short)(10));
            this.cmdValorTotalGeral.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdValorTotalGeral.UseVisualStyleBackColor = false;
            // 
            // barPesquisa
            // 
            this.barPesquisa.Location = new System.Drawing.Point(11, 287);
            this.barPesquisa.Name = "barPesquisa";
            this.barPesquisa.Size = new System.Drawing.Size(85, 14);
            this.barPesquisa.TabIndex = 10146;
            this.barPesquisa.Visible = false;
            // 
            // pnDevVenda
            // 
            this.pnDevVenda.Controls.Add(this.cmbBase);
            this.pnDevVenda.Controls.Add(this.label15);
            this.pnDevVenda.Controls.Add(this.txtECF);
            this.pnDevVenda.Controls.Add(this.label11);
            this.pnDevVenda.Controls.Add(this.txtSerie);
            this.pnDevVenda.Controls.Add(this.label10);
            this.pnDevVenda.Location = new System.Drawing.Point(689, 196);
            this.pnDevVenda.Name = "pnDevVenda";
            this.pnDevVenda.Size = new System.Drawing.Size(410, 29);
            this.pnDevVenda.TabIndex = 10145;
            // 
            // cmbBase
            // 
            this.cmbBase.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbBase.BackColor = System.Drawing.Color.MistyRose;
            this.cmbBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBase.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBase.FormattingEnabled = true;
            this.cmbBase.Items.AddRange(new object[] {
            "GERAL",
            "CUPOM",
            "CUPOMSMART"});
            this.cmbBase.Location = new System.Drawing.Point(270, 3);
            this.cmbBase.MaxLength = 6;
            this.cmbBase.Name = "cmbBase";
            this.cmbBase.Size = new System.Drawing.Size(125, 23);
            this.cmbBase.TabIndex = 10139;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(234, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 15);
            this.label15.TabIndex = 10138;
            this.label15.Text = "ECF:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtECF
            // 
            this.txtECF.Aver = "CLIENTE";
            this.txtECF.BackColor = System.Drawing.SystemColors.Window;
            this.txtECF.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtECF.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtECF.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtECF.Base = null;
            this.txtECF.CampoTela = "1";
            this.txtECF.CasasDecimais = ((byte)(0));
            this.txtECF.DBCampo = "";
            this.txtECF.Existe = true;
            this.txtECF.ListaPesquisa = "";
            this.txtECF.Location = new System.Drawing.Point(151, 3);
            this.txtECF.Mascara = "";
            this.txtECF.MinLength = ((short)(0));
            this.txtECF.Name = "txtECF";
            this.txtECF.Obrigatorio = false;
            this.txtECF.PermiteNegativo = false;
            this.txtECF.Service = null;
            this.txtECF.SimularEnter = true;
            this.txtECF.Size = new System.Drawing.Size(65, 23);
            this.txtECF.Sql = "Select * from T Where Codigo = ?";
            this.txtECF.SQLite = false;
            this.txtECF.Tabela = null;
            this.txtECF.TabIndex = 10137;
            this.txtECF.Text = "0";
            this.txtECF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtECF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumericInteger;
            this.txtECF.txtNome = null;
            this.txtECF.ValorPadrao = "0";
            this.txtECF.Value = ((object)("0"));
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(115, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 15);
            this.label11.TabIndex = 10136;
            this.label11.Text = "ECF:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerie
            // 
            this.txtSerie.Aver = "";
            this.txtSerie.BackColor = System.Drawing.SystemColors.Window;
            this.txtSerie.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSerie.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtSerie.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtSerie.Base = null;
            this.txtSerie.CampoTela = "1";
            this.txtSerie.CasasDecimais = ((byte)(0));
            this.txtSerie.DBCampo = "";
            this.txtSerie.Existe = true;
            this.txtSerie.ListaPesquisa = "";
            this.txtSerie.Location = new System.Drawing.Point(43, 3);
            this.txtSerie.Mascara = "";
            this.txtSerie.MinLength = ((short)(0));
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Obrigatorio = false;
            this.txtSerie.PermiteNegativo = false;
            this.txtSerie.Service = null;
            this.txtSerie.SimularEnter = true;
            this.txtSerie.Size = new System.Drawing.Size(61, 23);
            this.txtSerie.Sql = "Select * from T Where Codigo = ?";
            this.txtSerie.SQLite = false;
            this.txtSerie.Tabela = null;
            this.txtSerie.TabIndex = 10134;
            this.txtSerie.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtSerie.txtNome = null;
            this.txtSerie.ValorPadrao = "";
            this.txtSerie.Value = ((object)(""));
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 15);
            this.label10.TabIndex = 10135;
            this.label10.Text = "Série:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // optCondVenda
            // 
            this.optCondVenda.AutoSize = true;
            this.optCondVenda.Location = new System.Drawing.Point(501, 16);
            this.optCondVenda.Name = "optCondVenda";
            this.optCondVenda.Size = new System.Drawing.Size(57, 19);
            this.optCondVenda.TabIndex = 10144;
            this.optCondVenda.Text = "Venda";
            this.optCondVenda.UseVisualStyleBackColor = true;
            this.optCondVenda.Visible = false;
            // 
            // optCondDevolucao
            // 
            this.optCondDevolucao.AutoSize = true;
            this.optCondDevolucao.Checked = true;
            this.optCondDevolucao.Location = new System.Drawing.Point(407, 16);
            this.optCondDevolucao.Name = "optCondDevolucao";
            this.optCondDevolucao.Size = new System.Drawing.Size(81, 19);
            this.optCondDevolucao.TabIndex = 10143;
            this.optCondDevolucao.TabStop = true;
            this.optCondDevolucao.Text = "Devolução";
            this.optCondDevolucao.UseVisualStyleBackColor = true;
            this.optCondDevolucao.Visible = false;
            // 
            // ucGridFiltro
            // 
            this.ucGridFiltro.Location = new System.Drawing.Point(8, 307);
            this.ucGridFiltro.Name = "ucGridFiltro";
            this.ucGridFiltro.Size = new System.Drawing.Size(1075, 288);
            this.ucGridFiltro.TabIndex = 10142;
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
            this.txtNomeForcli.Location = new System.Drawing.Point(208, 77);
            this.txtNomeForcli.Mascara = "";
            this.txtNomeForcli.MinLength = ((short)(0));
            this.txtNomeForcli.Name = "txtNomeForcli";
            this.txtNomeForcli.Obrigatorio = false;
            this.txtNomeForcli.PermiteNegativo = false;
            this.txtNomeForcli.Service = null;
            this.txtNomeForcli.SimularEnter = true;
            this.txtNomeForcli.Size = new System.Drawing.Size(415, 23);
            this.txtNomeForcli.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeForcli.SQLite = false;
            this.txtNomeForcli.Tabela = null;
            this.txtNomeForcli.TabIndex = 10097;
            this.txtNomeForcli.TabStop = false;
            this.txtNomeForcli.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNomeForcli.txtNome = null;
            this.txtNomeForcli.ValorPadrao = "";
            this.txtNomeForcli.Value = ((object)(""));
            // 
            // cmdGerar
            // 
            this.cmdGerar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdGerar.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdGerar.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdGerar.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdGerar.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdGerar.BackColorOver = System.Drawing.Color.MediumOrchid;
            this.cmdGerar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdGerar.BorderColor = System.Drawing.Color.Gray;
            this.cmdGerar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.cmdGerar.Depth = ((short)(2));
            this.cmdGerar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdGerar.DropDownPicture = null;
            this.cmdGerar.DropDownWidth = ((short)(18));
            this.cmdGerar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdGerar.FlatAppearance.BorderSize = 4;
            this.cmdGerar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGerar.ForeColor = System.Drawing.Color.White;
            this.cmdGerar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdGerar.ForeColorDown = System.Drawing.Color.White;
            this.cmdGerar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdGerar.ForeColorOver = System.Drawing.Color.White;
            this.cmdGerar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdGerar.Image = ((System.Drawing.Image)(resources.GetObject("cmdGerar.Image")));
            this.cmdGerar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdGerar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdGerar.ImageDisabled")));
            this.cmdGerar.ImageDown = null;
            this.cmdGerar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdGerar.ImageFocus = null;
            this.cmdGerar.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdGerar.ImageOver = null;
            this.cmdGerar.Location = new System.Drawing.Point(548, 244);
            this.cmdGerar.Name = "cmdGerar";
            this.cmdGerar.Size = new System.Drawing.Size(90, 63);
            this.cmdGerar.TabIndex = 10141;
            this.cmdGerar.Text = "GERAR";
            this.cmdGerar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdGerar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdGerar.TextEffectSize = 2F;
            this.cmdGerar.TextFadeCycle = ((short)(-1));
            this.cmdGerar.TextFadeSpeed = ((short)(10));
            this.cmdGerar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdGerar.UseVisualStyleBackColor = false;
            // 
            // cmdExportarExcel
            // 
            this.cmdExportarExcel.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdExportarExcel.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdExportarExcel.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdExportarExcel.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdExportarExcel.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdExportarExcel.BackColorOver = System.Drawing.Color.LimeGreen;
            this.cmdExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdExportarExcel.BorderColor = System.Drawing.Color.Gray;
            this.cmdExportarExcel.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.cmdExportarExcel.Depth = ((short)(2));
            this.cmdExportarExcel.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdExportarExcel.DropDownPicture = null;
            this.cmdExportarExcel.DropDownWidth = ((short)(18));
            this.cmdExportarExcel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdExportarExcel.FlatAppearance.BorderSize = 4;
            this.cmdExportarExcel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExportarExcel.ForeColor = System.Drawing.Color.White;
            this.cmdExportarExcel.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdExportarExcel.ForeColorDown = System.Drawing.Color.White;
            this.cmdExportarExcel.ForeColorFocus = System.Drawing.Color.White;
            this.cmdExportarExcel.ForeColorOver = System.Drawing.Color.White;
            this.cmdExportarExcel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdExportarExcel.Image = ((System.Drawing.Image)(resources.GetObject("cmdExportarExcel.Image")));
            this.cmdExportarExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdExportarExcel.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdExportarExcel.ImageDisabled")));
            this.cmdExportarExcel.ImageDown = null;
            this.cmdExportarExcel.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdExportarExcel.ImageFocus = null;
            this.cmdExportarExcel.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdExportarExcel.ImageOver = null;
            this.cmdExportarExcel.Location = new System.Drawing.Point(458, 244);
            this.cmdExportarExcel.Name = "cmdExportarExcel";
            this.cmdExportarExcel.Size = new System.Drawing.Size(90, 63);
            this.cmdExportarExcel.TabIndex = 10140;
            this.cmdExportarExcel.Text = "EXPORTAR";
            this.cmdExportarExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdExportarExcel.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdExportarExcel.TextEffectSize = 1F;
            this.cmdExportarExcel.TextFadeCycle = ((short)(-1));
            this.cmdExportarExcel.TextFadeSpeed = ((short)(10));
            this.cmdExportarExcel.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdExportarExcel.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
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
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new System.Drawing.Point(638, 244);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(446, 63);
            this.cmdStyle.TabIndex = 10139;
            this.cmdStyle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // cmdProdutoIncluir
            // 
            this.cmdProdutoIncluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdProdutoIncluir.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdProdutoIncluir.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdProdutoIncluir.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdProdutoIncluir.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdProdutoIncluir.BackColorOver = System.Drawing.Color.Gold;
            this.cmdProdutoIncluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdProdutoIncluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdProdutoIncluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.cmdProdutoIncluir.Depth = ((short)(2));
            this.cmdProdutoIncluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdProdutoIncluir.DropDownPicture = null;
            this.cmdProdutoIncluir.DropDownWidth = ((short)(18));
            this.cmdProdutoIncluir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdProdutoIncluir.FlatAppearance.BorderSize = 4;
            this.cmdProdutoIncluir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProdutoIncluir.ForeColor = System.Drawing.Color.White;
            this.cmdProdutoIncluir.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdProdutoIncluir.ForeColorDown = System.Drawing.Color.White;
            this.cmdProdutoIncluir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdProdutoIncluir.ForeColorOver = System.Drawing.Color.White;
            this.cmdProdutoIncluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdProdutoIncluir.Image = ((System.Drawing.Image)(resources.GetObject("cmdProdutoIncluir.Image")));
            this.cmdProdutoIncluir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdProdutoIncluir.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdProdutoIncluir.ImageDisabled")));
            this.cmdProdutoIncluir.ImageDown = null;
            this.cmdProdutoIncluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdProdutoIncluir.ImageFocus = null;
            this.cmdProdutoIncluir.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdProdutoIncluir.ImageOver = null;
            this.cmdProdutoIncluir.Location = new System.Drawing.Point(368, 244);
            this.cmdProdutoIncluir.Name = "cmdProdutoIncluir";
            this.cmdProdutoIncluir.Size = new System.Drawing.Size(90, 63);
            this.cmdProdutoIncluir.TabIndex = 10137;
            this.cmdProdutoIncluir.Text = "PRODUTOS";
            this.cmdProdutoIncluir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdProdutoIncluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdProdutoIncluir.TextEffectSize = 1F;
            this.cmdProdutoIncluir.TextFadeCycle = ((short)(-1));
            this.cmdProdutoIncluir.TextFadeSpeed = ((short)(10));
            this.cmdProdutoIncluir.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdProdutoIncluir.UseVisualStyleBackColor = false;
            // 
            // cmdMarcar
            // 
            this.cmdMarcar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdMarcar.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdMarcar.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdMarcar.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdMarcar.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdMarcar.BackColorOver = System.Drawing.Color.PaleVioletRed;
            this.cmdMarcar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdMarcar.BorderColor = System.Drawing.Color.Gray;
            this.cmdMarcar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.cmdMarcar.Depth = ((short)(2));
            this.cmdMarcar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdMarcar.DropDownPicture = null;
            this.cmdMarcar.DropDownWidth = ((short)(18));
            this.cmdMarcar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdMarcar.FlatAppearance.BorderSize = 4;
            this.cmdMarcar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMarcar.ForeColor = System.Drawing.Color.White;
            this.cmdMarcar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdMarcar.ForeColorDown = System.Drawing.Color.White;
            this.cmdMarcar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdMarcar.ForeColorOver = System.Drawing.Color.White;
            this.cmdMarcar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdMarcar.Image = ((System.Drawing.Image)(resources.GetObject("cmdMarcar.Image")));
            this.cmdMarcar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdMarcar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdMarcar.ImageDisabled")));
            this.cmdMarcar.ImageDown = null;
            this.cmdMarcar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdMarcar.ImageFocus = null;
            this.cmdMarcar.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdMarcar.ImageOver = null;
            this.cmdMarcar.Location = new System.Drawing.Point(98, 244);
            this.cmdMarcar.Name = "cmdMarcar";
            this.cmdMarcar.Size = new System.Drawing.Size(90, 63);
            this.cmdMarcar.TabIndex = 10136;
            this.cmdMarcar.Text = "DEVOLVER";
            this.cmdMarcar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdMarcar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdMarcar.TextEffectSize = 1F;
            this.cmdMarcar.TextFadeCycle = ((short)(-1));
            this.cmdMarcar.TextFadeSpeed = ((short)(10));
            this.cmdMarcar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdMarcar.UseVisualStyleBackColor = false;
            // 
            // cmdLocalizar
            // 
            this.cmdLocalizar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdLocalizar.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdLocalizar.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdLocalizar.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdLocalizar.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdLocalizar.BackColorOver = System.Drawing.Color.SandyBrown;
            this.cmdLocalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdLocalizar.BorderColor = System.Drawing.Color.Gray;
            this.cmdLocalizar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.cmdLocalizar.Depth = ((short)(2));
            this.cmdLocalizar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdLocalizar.DropDownPicture = null;
            this.cmdLocalizar.DropDownWidth = ((short)(18));
            this.cmdLocalizar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdLocalizar.FlatAppearance.BorderSize = 4;
            this.cmdLocalizar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLocalizar.ForeColor = System.Drawing.Color.White;
            this.cmdLocalizar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdLocalizar.ForeColorDown = System.Drawing.Color.White;
            this.cmdLocalizar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdLocalizar.ForeColorOver = System.Drawing.Color.White;
            this.cmdLocalizar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdLocalizar.Image = ((System.Drawing.Image)(resources.GetObject("cmdLocalizar.Image")));
            this.cmdLocalizar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdLocalizar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdLocalizar.ImageDisabled")));
            this.cmdLocalizar.ImageDown = null;
            this.cmdLocalizar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdLocalizar.ImageFocus = null;
            this.cmdLocalizar.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdLocalizar.ImageOver = null;
            this.cmdLocalizar.Location = new System.Drawing.Point(278, 244);
            this.cmdLocalizar.Name = "cmdLocalizar";
            this.cmdLocalizar.Size = new System.Drawing.Size(90, 63);
            this.cmdLocalizar.TabIndex = 10135;
            this.cmdLocalizar.Text = "LOCALIZAR";
            this.cmdLocalizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdLocalizar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdLocalizar.TextEffectSize = 1F;
            this.cmdLocalizar.TextFadeCycle = ((short)(-1));
            this.cmdLocalizar.TextFadeSpeed = ((short)(10));
            this.cmdLocalizar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdLocalizar.UseVisualStyleBackColor = false;
            // 
            // cmdDesmarca
            // 
            this.cmdDesmarca.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdDesmarca.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdDesmarca.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdDesmarca.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdDesmarca.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdDesmarca.BackColorOver = System.Drawing.Color.DarkGray;
            this.cmdDesmarca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdDesmarca.BorderColor = System.Drawing.Color.Gray;
            this.cmdDesmarca.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.cmdDesmarca.Depth = ((short)(2));
            this.cmdDesmarca.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdDesmarca.DropDownPicture = null;
            this.cmdDesmarca.DropDownWidth = ((short)(18));
            this.cmdDesmarca.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdDesmarca.FlatAppearance.BorderSize = 4;
            this.cmdDesmarca.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDesmarca.ForeColor = System.Drawing.Color.White;
            this.cmdDesmarca.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdDesmarca.ForeColorDown = System.Drawing.Color.White;
            this.cmdDesmarca.ForeColorFocus = System.Drawing.Color.White;
            this.cmdDesmarca.ForeColorOver = System.Drawing.Color.White;
            this.cmdDesmarca.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdDesmarca.Image = ((System.Drawing.Image)(resources.GetObject("cmdDesmarca.Image")));
            this.cmdDesmarca.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdDesmarca.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdDesmarca.ImageDisabled")));
            this.cmdDesmarca.ImageDown = null;
            this.cmdDesmarca.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdDesmarca.ImageFocus = null;
            this.cmdDesmarca.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdDesmarca.ImageOver = null;
            this.cmdDesmarca.Location = new System.Drawing.Point(188, 244);
            this.cmdDesmarca.Name = "cmdDesmarca";
            this.cmdDesmarca.Size = new System.Drawing.Size(90, 63);
            this.cmdDesmarca.TabIndex = 10134;
            this.cmdDesmarca.Text = "NENHUM";
            this.cmdDesmarca.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdDesmarca.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdDesmarca.TextEffectSize = 1F;
            this.cmdDesmarca.TextFadeCycle = ((short)(-1));
            this.cmdDesmarca.TextFadeSpeed = ((short)(10));
            this.cmdDesmarca.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdDesmarca.UseVisualStyleBackColor = false;
            // 
            // txtChaveVenda
            // 
            this.txtChaveVenda.Aver = "";
            this.txtChaveVenda.BackColor = System.Drawing.SystemColors.Window;
            this.txtChaveVenda.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtChaveVenda.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtChaveVenda.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtChaveVenda.Base = null;
            this.txtChaveVenda.CampoTela = "1";
            this.txtChaveVenda.CasasDecimais = ((byte)(0));
            this.txtChaveVenda.DBCampo = "";
            this.txtChaveVenda.Existe = true;
            this.txtChaveVenda.ListaPesquisa = "";
            this.txtChaveVenda.Location = new System.Drawing.Point(732, 169);
            this.txtChaveVenda.Mascara = "";
            this.txtChaveVenda.MinLength = ((short)(0));
            this.txtChaveVenda.Name = "txtChaveVenda";
            this.txtChaveVenda.Obrigatorio = false;
            this.txtChaveVenda.PermiteNegativo = false;
            this.txtChaveVenda.Service = null;
            this.txtChaveVenda.SimularEnter = true;
            this.txtChaveVenda.Size = new System.Drawing.Size(352, 23);
            this.txtChaveVenda.Sql = "Select * from T Where Codigo = ?";
            this.txtChaveVenda.SQLite = false;
            this.txtChaveVenda.Tabela = null;
            this.txtChaveVenda.TabIndex = 10126;
            this.txtChaveVenda.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtChaveVenda.txtNome = null;
            this.txtChaveVenda.ValorPadrao = "";
            this.txtChaveVenda.Value = ((object)(""));
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(632, 173);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 15);
            this.label9.TabIndex = 10127;
            this.label9.Text = "Chave da Venda:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNatureza
            // 
            this.txtNatureza.Aver = "";
            this.txtNatureza.BackColor = System.Drawing.SystemColors.Window;
            this.txtNatureza.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNatureza.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNatureza.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNatureza.Base = null;
            this.txtNatureza.CampoTela = "1";
            this.txtNatureza.CasasDecimais = ((byte)(0));
            this.txtNatureza.DBCampo = "";
            this.txtNatureza.Existe = true;
            this.txtNatureza.ListaPesquisa = "";
            this.txtNatureza.Location = new System.Drawing.Point(732, 138);
            this.txtNatureza.Mascara = "";
            this.txtNatureza.MinLength = ((short)(0));
            this.txtNatureza.Name = "txtNatureza";
            this.txtNatureza.Obrigatorio = false;
            this.txtNatureza.PermiteNegativo = false;
            this.txtNatureza.Service = null;
            this.txtNatureza.SimularEnter = true;
            this.txtNatureza.Size = new System.Drawing.Size(352, 23);
            this.txtNatureza.Sql = "Select * from T Where Codigo = ?";
            this.txtNatureza.SQLite = false;
            this.txtNatureza.Tabela = null;
            this.txtNatureza.TabIndex = 10124;
            this.txtNatureza.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNatureza.txtNome = null;
            this.txtNatureza.ValorPadrao = "";
            this.txtNatureza.Value = ((object)(""));
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(673, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 15);
            this.label8.TabIndex = 10125;
            this.label8.Text = "CFOP(s):";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMostrarJaDevolvidos
            // 
            this.chkMostrarJaDevolvidos.AutoSize = true;
            this.chkMostrarJaDevolvidos.Location = new System.Drawing.Point(641, 118);
            this.chkMostrarJaDevolvidos.Name = "chkMostrarJaDevolvidos";
            this.chkMostrarJaDevolvidos.Size = new System.Drawing.Size(206, 19);
            this.chkMostrarJaDevolvidos.TabIndex = 10123;
            this.chkMostrarJaDevolvidos.Text = "Mostrar Já Devolvidos/Retornados";
            this.chkMostrarJaDevolvidos.UseVisualStyleBackColor = true;
            // 
            // chkNaoLimparListaAoPesquisar
            // 
            this.chkNaoLimparListaAoPesquisar.AutoSize = true;
            this.chkNaoLimparListaAoPesquisar.Location = new System.Drawing.Point(641, 93);
            this.chkNaoLimparListaAoPesquisar.Name = "chkNaoLimparListaAoPesquisar";
            this.chkNaoLimparListaAoPesquisar.Size = new System.Drawing.Size(184, 19);
            this.chkNaoLimparListaAoPesquisar.TabIndex = 10122;
            this.chkNaoLimparListaAoPesquisar.Text = "Não Limpar Lista ao Pesquisar";
            this.chkNaoLimparListaAoPesquisar.UseVisualStyleBackColor = true;
            // 
            // chkAtivarAgrupamentoPedidoNota
            // 
            this.chkAtivarAgrupamentoPedidoNota.AutoSize = true;
            this.chkAtivarAgrupamentoPedidoNota.Location = new System.Drawing.Point(641, 68);
            this.chkAtivarAgrupamentoPedidoNota.Name = "chkAtivarAgrupamentoPedidoNota";
            this.chkAtivarAgrupamentoPedidoNota.Size = new System.Drawing.Size(172, 19);
            this.chkAtivarAgrupamentoPedidoNota.TabIndex = 10121;
            this.chkAtivarAgrupamentoPedidoNota.Text = "Manter Agrupamento Ativo";
            this.chkAtivarAgrupamentoPedidoNota.UseVisualStyleBackColor = true;
            // 
            // chkCupom
            // 
            this.chkCupom.AutoSize = true;
            this.chkCupom.Location = new System.Drawing.Point(641, 43);
            this.chkCupom.Name = "chkCupom";
            this.chkCupom.Size = new System.Drawing.Size(142, 19);
            this.chkCupom.TabIndex = 10120;
            this.chkCupom.Text = "Base do Cupom Fiscal";
            this.chkCupom.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(45, 203);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 15);
            this.label7.TabIndex = 10119;
            this.label7.Text = "Produto:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeProduto
            // 
            this.txtNomeProduto.Aver = "";
            this.txtNomeProduto.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeProduto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeProduto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeProduto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeProduto.Base = null;
            this.txtNomeProduto.CampoTela = "1";
            this.txtNomeProduto.CasasDecimais = ((byte)(0));
            this.txtNomeProduto.DBCampo = "";
            this.txtNomeProduto.Enabled = false;
            this.txtNomeProduto.Existe = false;
            this.txtNomeProduto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeProduto.ListaPesquisa = "";
            this.txtNomeProduto.Location = new System.Drawing.Point(248, 199);
            this.txtNomeProduto.Mascara = "";
            this.txtNomeProduto.MinLength = ((short)(0));
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.Obrigatorio = false;
            this.txtNomeProduto.PermiteNegativo = false;
            this.txtNomeProduto.Service = null;
            this.txtNomeProduto.SimularEnter = true;
            this.txtNomeProduto.Size = new System.Drawing.Size(375, 23);
            this.txtNomeProduto.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeProduto.SQLite = false;
            this.txtNomeProduto.Tabela = null;
            this.txtNomeProduto.TabIndex = 10118;
            this.txtNomeProduto.TabStop = false;
            this.txtNomeProduto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNomeProduto.txtNome = null;
            this.txtNomeProduto.ValorPadrao = "";
            this.txtNomeProduto.Value = ((object)(""));
            // 
            // txtProduto
            // 
            this.txtProduto.Aver = "";
            this.txtProduto.BackColor = System.Drawing.SystemColors.Window;
            this.txtProduto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProduto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtProduto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtProduto.Base = null;
            this.txtProduto.CampoTela = "1";
            this.txtProduto.CasasDecimais = ((byte)(0));
            this.txtProduto.DBCampo = "";
            this.txtProduto.Existe = true;
            this.txtProduto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.ListaPesquisa = "";
            this.txtProduto.Location = new System.Drawing.Point(104, 199);
            this.txtProduto.Mascara = "";
            this.txtProduto.MinLength = ((short)(0));
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Obrigatorio = false;
            this.txtProduto.PermiteNegativo = false;
            this.txtProduto.Service = null;
            this.txtProduto.SimularEnter = true;
            this.txtProduto.Size = new System.Drawing.Size(107, 23);
            this.txtProduto.Sql = "Select * from T Where Codigo = ?";
            this.txtProduto.SQLite = false;
            this.txtProduto.Tabela = null;
            this.txtProduto.TabIndex = 10116;
            this.txtProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProduto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtProduto.txtNome = null;
            this.txtProduto.ValorPadrao = "";
            this.txtProduto.Value = ((object)(""));
            // 
            // cmdListaProduto
            // 
            this.cmdListaProduto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaProduto.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdListaProduto.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.cmdListaProduto.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdListaProduto.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdListaProduto.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdListaProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaProduto.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaProduto.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseExit;
            this.cmdListaProduto.Depth = ((short)(2));
            this.cmdListaProduto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdListaProduto.DropDownPicture = null;
            this.cmdListaProduto.DropDownWidth = ((short)(18));
            this.cmdListaProduto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaProduto.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaProduto.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaProduto.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaProduto.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaProduto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaProduto.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaProduto.Image")));
            this.cmdListaProduto.ImageDisabled = null;
            this.cmdListaProduto.ImageDown = null;
            this.cmdListaProduto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdListaProduto.ImageFocus = null;
            this.cmdListaProduto.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaProduto.ImageOver = null;
            this.cmdListaProduto.Location = new System.Drawing.Point(217, 198);
            this.cmdListaProduto.Name = "cmdListaProduto";
            this.cmdListaProduto.Size = new System.Drawing.Size(25, 25);
            this.cmdListaProduto.TabIndex = 10117;
            this.cmdListaProduto.TabStop = false;
            this.cmdListaProduto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdListaProduto.TextEffectSize = 1F;
            this.cmdListaProduto.TextFadeCycle = ((short)(-1));
            this.cmdListaProduto.TextFadeSpeed = ((short)(10));
            this.cmdListaProduto.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaProduto.UseVisualStyleBackColor = false;
            // 
            // ucDataFinal
            // 
            this.ucDataFinal.AutoSize = true;
            this.ucDataFinal.Location = new System.Drawing.Point(512, 43);
            this.ucDataFinal.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataFinal.MaximumSize = new System.Drawing.Size(178, 36);
            this.ucDataFinal.MinimumSize = new System.Drawing.Size(178, 36);
            this.ucDataFinal.Name = "ucDataFinal";
            this.ucDataFinal.Size = new System.Drawing.Size(178, 36);
            this.ucDataFinal.TabIndex = 10115;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(474, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 15);
            this.label6.TabIndex = 10114;
            this.label6.Text = "Final:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDataInicial
            // 
            this.ucDataInicial.AutoSize = true;
            this.ucDataInicial.Location = new System.Drawing.Point(355, 44);
            this.ucDataInicial.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataInicial.MaximumSize = new System.Drawing.Size(178, 36);
            this.ucDataInicial.MinimumSize = new System.Drawing.Size(178, 36);
            this.ucDataInicial.Name = "ucDataInicial";
            this.ucDataInicial.Size = new System.Drawing.Size(178, 36);
            this.ucDataInicial.TabIndex = 10113;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(311, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 10112;
            this.label5.Text = "Inicial:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbComp
            // 
            this.cmbComp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbComp.BackColor = System.Drawing.Color.MistyRose;
            this.cmbComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbComp.FormattingEnabled = true;
            this.cmbComp.Items.AddRange(new object[] {
            "Anual",
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro",
            "Últimos 30 dias",
            "Últimos 60 dias"});
            this.cmbComp.Location = new System.Drawing.Point(177, 47);
            this.cmbComp.MaxLength = 6;
            this.cmbComp.Name = "cmbComp";
            this.cmbComp.Size = new System.Drawing.Size(125, 23);
            this.cmbComp.TabIndex = 10111;
            // 
            // cmdListaNota
            // 
            this.cmdListaNota.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaNota.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdListaNota.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdListaNota.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdListaNota.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdListaNota.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdListaNota.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaNota.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaNota.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseExit;
            this.cmdListaNota.Depth = ((short)(2));
            this.cmdListaNota.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdListaNota.DropDownPicture = null;
            this.cmdListaNota.DropDownWidth = ((short)(18));
            this.cmdListaNota.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaNota.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaNota.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaNota.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaNota.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaNota.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaNota.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaNota.Image")));
            this.cmdListaNota.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaNota.ImageDisabled")));
            this.cmdListaNota.ImageDown = null;
            this.cmdListaNota.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdListaNota.ImageFocus = null;
            this.cmdListaNota.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaNota.ImageOver = null;
            this.cmdListaNota.Location = new System.Drawing.Point(474, 168);
            this.cmdListaNota.Name = "cmdListaNota";
            this.cmdListaNota.Size = new System.Drawing.Size(25, 25);
            this.cmdListaNota.TabIndex = 10110;
            this.cmdListaNota.TabStop = false;
            this.cmdListaNota.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdListaNota.TextEffectSize = 1F;
            this.cmdListaNota.TextFadeCycle = ((short)(-1));
            this.cmdListaNota.TextFadeSpeed = ((short)(10));
            this.cmdListaNota.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaNota.UseVisualStyleBackColor = false;
            // 
            // cmdListaPedido
            // 
            this.cmdListaPedido.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaPedido.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdListaPedido.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdListaPedido.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdListaPedido.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdListaPedido.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdListaPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaPedido.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaPedido.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseExit;
            this.cmdListaPedido.Depth = ((short)(2));
            this.cmdListaPedido.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdListaPedido.DropDownPicture = null;
            this.cmdListaPedido.DropDownWidth = ((short)(18));
            this.cmdListaPedido.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPedido.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaPedido.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPedido.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPedido.ForeColorOver = System.Drawing.Color.Black;
            this.cmdListaPedido.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPedido.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPedido.Image")));
            this.cmdListaPedido.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPedido.ImageDisabled")));
            this.cmdListaPedido.ImageDown = null;
            this.cmdListaPedido.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdListaPedido.ImageFocus = null;
            this.cmdListaPedido.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPedido.ImageOver = null;
            this.cmdListaPedido.Location = new System.Drawing.Point(474, 137);
            this.cmdListaPedido.Name = "cmdListaPedido";
            this.cmdListaPedido.Size = new System.Drawing.Size(25, 25);
            this.cmdListaPedido.TabIndex = 10109;
            this.cmdListaPedido.TabStop = false;
            this.cmdListaPedido.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdListaPedido.TextEffectSize = 1F;
            this.cmdListaPedido.TextFadeCycle = ((short)(-1));
            this.cmdListaPedido.TextFadeSpeed = ((short)(10));
            this.cmdListaPedido.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPedido.UseVisualStyleBackColor = false;
            // 
            // txtNota
            // 
            this.txtNota.Aver = "";
            this.txtNota.BackColor = System.Drawing.SystemColors.Window;
            this.txtNota.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNota.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNota.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNota.Base = null;
            this.txtNota.CampoTela = "1";
            this.txtNota.CasasDecimais = ((byte)(0));
            this.txtNota.DBCampo = "";
            this.txtNota.Existe = true;
            this.txtNota.ListaPesquisa = "";
            this.txtNota.Location = new System.Drawing.Point(104, 169);
            this.txtNota.Mascara = "";
            this.txtNota.MinLength = ((short)(0));
            this.txtNota.Name = "txtNota";
            this.txtNota.Obrigatorio = false;
            this.txtNota.PermiteNegativo = false;
            this.txtNota.Service = null;
            this.txtNota.SimularEnter = true;
            this.txtNota.Size = new System.Drawing.Size(364, 23);
            this.txtNota.Sql = "Select * from T Where Codigo = ?";
            this.txtNota.SQLite = false;
            this.txtNota.Tabela = null;
            this.txtNota.TabIndex = 10107;
            this.txtNota.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNota.txtNome = null;
            this.txtNota.ValorPadrao = "";
            this.txtNota.Value = ((object)(""));
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 15);
            this.label2.TabIndex = 10108;
            this.label2.Text = "Nota(s):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.Location = new System.Drawing.Point(512, 173);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(111, 15);
            this.label4.TabIndex = 10106;
            this.label4.Text = "Separar por vírgulas";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPedido
            // 
            this.txtPedido.Aver = "";
            this.txtPedido.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedido.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedido.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedido.Base = null;
            this.txtPedido.CampoTela = "1";
            this.txtPedido.CasasDecimais = ((byte)(0));
            this.txtPedido.DBCampo = "";
            this.txtPedido.Existe = true;
            this.txtPedido.ListaPesquisa = "";
            this.txtPedido.Location = new System.Drawing.Point(104, 138);
            this.txtPedido.Mascara = "";
            this.txtPedido.MinLength = ((short)(0));
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Obrigatorio = false;
            this.txtPedido.PermiteNegativo = false;
            this.txtPedido.Service = null;
            this.txtPedido.SimularEnter = true;
            this.txtPedido.Size = new System.Drawing.Size(364, 23);
            this.txtPedido.Sql = "Select * from T Where Codigo = ?";
            this.txtPedido.SQLite = false;
            this.txtPedido.Tabela = null;
            this.txtPedido.TabIndex = 10104;
            this.txtPedido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtPedido.txtNome = null;
            this.txtPedido.ValorPadrao = "";
            this.txtPedido.Value = ((object)(""));
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.lblPedido.Location = new System.Drawing.Point(38, 142);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(60, 15);
            this.lblPedido.TabIndex = 10105;
            this.lblPedido.Text = "Pedido(s):";
            this.lblPedido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(512, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 15);
            this.label1.TabIndex = 10103;
            this.label1.Text = "Separar por vírgulas";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txtNomeVendedor.Location = new System.Drawing.Point(208, 108);
            this.txtNomeVendedor.Mascara = "";
            this.txtNomeVendedor.MinLength = ((short)(0));
            this.txtNomeVendedor.Name = "txtNomeVendedor";
            this.txtNomeVendedor.Obrigatorio = false;
            this.txtNomeVendedor.PermiteNegativo = false;
            this.txtNomeVendedor.Service = null;
            this.txtNomeVendedor.SimularEnter = true;
            this.txtNomeVendedor.Size = new System.Drawing.Size(415, 23);
            this.txtNomeVendedor.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeVendedor.SQLite = false;
            this.txtNomeVendedor.Tabela = null;
            this.txtNomeVendedor.TabIndex = 10101;
            this.txtNomeVendedor.TabStop = false;
            this.txtNomeVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNomeVendedor.txtNome = null;
            this.txtNomeVendedor.ValorPadrao = "";
            this.txtNomeVendedor.Value = ((object)(""));
            // 
            // txtVendedor
            // 
            this.txtVendedor.Aver = "VENDEDOR";
            this.txtVendedor.BackColor = System.Drawing.SystemColors.Window;
            this.txtVendedor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVendedor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtVendedor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVendedor.Base = null;
            this.txtVendedor.CampoTela = "1";
            this.txtVendedor.CasasDecimais = ((byte)(0));
            this.txtVendedor.DBCampo = "";
            this.txtVendedor.Existe = true;
            this.txtVendedor.ListaPesquisa = "";
            this.txtVendedor.Location = new System.Drawing.Point(104, 108);
            this.txtVendedor.Mascara = "";
            this.txtVendedor.MinLength = ((short)(0));
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Obrigatorio = false;
            this.txtVendedor.PermiteNegativo = false;
            this.txtVendedor.Service = null;
            this.txtVendedor.SimularEnter = true;
            this.txtVendedor.Size = new System.Drawing.Size(65, 23);
            this.txtVendedor.Sql = "Select * from T Where Codigo = ?";
            this.txtVendedor.SQLite = false;
            this.txtVendedor.Tabela = null;
            this.txtVendedor.TabIndex = 10102;
            this.txtVendedor.Text = "0";
            this.txtVendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumericInteger;
            this.txtVendedor.txtNome = null;
            this.txtVendedor.ValorPadrao = "0";
            this.txtVendedor.Value = ((object)("0"));
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(38, 112);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(60, 15);
            this.Label12.TabIndex = 10100;
            this.Label12.Text = "Vendedor:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdListaVendedor
            // 
            this.cmdListaVendedor.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaVendedor.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdListaVendedor.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdListaVendedor.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdListaVendedor.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdListaVendedor.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdListaVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaVendedor.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaVendedor.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseExit;
            this.cmdListaVendedor.Depth = ((short)(2));
            this.cmdListaVendedor.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdListaVendedor.DropDownPicture = null;
            this.cmdListaVendedor.DropDownWidth = ((short)(18));
            this.cmdListaVendedor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaVendedor.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaVendedor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaVendedor.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.Image")));
            this.cmdListaVendedor.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.ImageDisabled")));
            this.cmdListaVendedor.ImageDown = null;
            this.cmdListaVendedor.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdListaVendedor.ImageFocus = null;
            this.cmdListaVendedor.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaVendedor.ImageOver = null;
            this.cmdListaVendedor.Location = new System.Drawing.Point(177, 107);
            this.cmdListaVendedor.Name = "cmdListaVendedor";
            this.cmdListaVendedor.Size = new System.Drawing.Size(25, 25);
            this.cmdListaVendedor.TabIndex = 10099;
            this.cmdListaVendedor.TabStop = false;
            this.cmdListaVendedor.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdListaVendedor.TextEffectSize = 1F;
            this.cmdListaVendedor.TextFadeCycle = ((short)(-1));
            this.cmdListaVendedor.TextFadeSpeed = ((short)(10));
            this.cmdListaVendedor.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaVendedor.UseVisualStyleBackColor = false;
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
            this.txtForcli.Location = new System.Drawing.Point(104, 77);
            this.txtForcli.Mascara = "";
            this.txtForcli.MinLength = ((short)(0));
            this.txtForcli.Name = "txtForcli";
            this.txtForcli.Obrigatorio = false;
            this.txtForcli.PermiteNegativo = false;
            this.txtForcli.Service = null;
            this.txtForcli.SimularEnter = true;
            this.txtForcli.Size = new System.Drawing.Size(65, 23);
            this.txtForcli.Sql = "Select * from T Where Codigo = ?";
            this.txtForcli.SQLite = false;
            this.txtForcli.Tabela = null;
            this.txtForcli.TabIndex = 10098;
            this.txtForcli.Text = "0";
            this.txtForcli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForcli.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumericInteger;
            this.txtForcli.txtNome = null;
            this.txtForcli.ValorPadrao = "0";
            this.txtForcli.Value = ((object)("0"));
            // 
            // lblForcli
            // 
            this.lblForcli.AutoSize = true;
            this.lblForcli.Location = new System.Drawing.Point(51, 81);
            this.lblForcli.Name = "lblForcli";
            this.lblForcli.Size = new System.Drawing.Size(47, 15);
            this.lblForcli.TabIndex = 10096;
            this.lblForcli.Text = "Cliente:";
            this.lblForcli.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdListaForcli
            // 
            this.cmdListaForcli.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaForcli.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdListaForcli.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdListaForcli.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdListaForcli.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdListaForcli.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdListaForcli.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaForcli.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaForcli.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseExit;
            this.cmdListaForcli.Depth = ((short)(2));
            this.cmdListaForcli.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdListaForcli.DropDownPicture = null;
            this.cmdListaForcli.DropDownWidth = ((short)(18));
            this.cmdListaForcli.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaForcli.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaForcli.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaForcli.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaForcli.ForeColorOver = System.Drawing.Color.Black;
            this.cmdListaForcli.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaForcli.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaForcli.Image")));
            this.cmdListaForcli.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaForcli.ImageDisabled")));
            this.cmdListaForcli.ImageDown = null;
            this.cmdListaForcli.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdListaForcli.ImageFocus = null;
            this.cmdListaForcli.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaForcli.ImageOver = null;
            this.cmdListaForcli.Location = new System.Drawing.Point(177, 76);
            this.cmdListaForcli.Name = "cmdListaForcli";
            this.cmdListaForcli.Size = new System.Drawing.Size(25, 25);
            this.cmdListaForcli.TabIndex = 10095;
            this.cmdListaForcli.TabStop = false;
            this.cmdListaForcli.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdListaForcli.TextEffectSize = 1F;
            this.cmdListaForcli.TextFadeCycle = ((short)(-1));
            this.cmdListaForcli.TextFadeSpeed = ((short)(10));
            this.cmdListaForcli.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaForcli.UseVisualStyleBackColor = false;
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
            this.txtFilial.Location = new System.Drawing.Point(104, 47);
            this.txtFilial.Mascara = "";
            this.txtFilial.MinLength = ((short)(0));
            this.txtFilial.Name = "txtFilial";
            this.txtFilial.Obrigatorio = false;
            this.txtFilial.PermiteNegativo = false;
            this.txtFilial.Service = null;
            this.txtFilial.SimularEnter = true;
            this.txtFilial.Size = new System.Drawing.Size(65, 23);
            this.txtFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtFilial.SQLite = false;
            this.txtFilial.Tabela = null;
            this.txtFilial.TabIndex = 10093;
            this.txtFilial.Text = "0";
            this.txtFilial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumericInteger;
            this.txtFilial.txtNome = null;
            this.txtFilial.ValorPadrao = "0";
            this.txtFilial.Value = ((object)("0"));
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(64, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 15);
            this.label16.TabIndex = 10094;
            this.label16.Text = "Filial:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(92, 15);
            this.label14.TabIndex = 10091;
            this.label14.Text = "Tipo Devolução:";
            // 
            // cmbTipoOperacao
            // 
            this.cmbTipoOperacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbTipoOperacao.BackColor = System.Drawing.Color.MistyRose;
            this.cmbTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoOperacao.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoOperacao.FormattingEnabled = true;
            this.cmbTipoOperacao.Items.AddRange(new object[] {
            "DEVOLUÇÃO/ESTORNO",
            "DEVOLUÇÃO DE COMPRA",
            "RETORNO REMESSA",
            "DEVOLUÇÃO CONDICIONAL"});
            this.cmbTipoOperacao.Location = new System.Drawing.Point(104, 12);
            this.cmbTipoOperacao.MaxLength = 6;
            this.cmbTipoOperacao.Name = "cmbTipoOperacao";
            this.cmbTipoOperacao.Size = new System.Drawing.Size(283, 29);
            this.cmbTipoOperacao.TabIndex = 10092;
            // 
            // cmdPesquisar
            // 
            this.cmdPesquisar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdPesquisar.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdPesquisar.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdPesquisar.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdPesquisar.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdPesquisar.BackColorOver = System.Drawing.Color.DodgerBlue;
            this.cmdPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPesquisar.BorderColor = System.Drawing.Color.Gray;
            this.cmdPesquisar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.cmdPesquisar.Depth = ((short)(2));
            this.cmdPesquisar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.cmdPesquisar.DropDownPicture = null;
            this.cmdPesquisar.DropDownWidth = ((short)(18));
            this.cmdPesquisar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdPesquisar.FlatAppearance.BorderSize = 4;
            this.cmdPesquisar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPesquisar.ForeColor = System.Drawing.Color.White;
            this.cmdPesquisar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdPesquisar.ForeColorDown = System.Drawing.Color.White;
            this.cmdPesquisar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdPesquisar.ForeColorOver = System.Drawing.Color.White;
            this.cmdPesquisar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("cmdPesquisar.Image")));
            this.cmdPesquisar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdPesquisar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdPesquisar.ImageDisabled")));
            this.cmdPesquisar.ImageDown = null;
            this.cmdPesquisar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdPesquisar.ImageFocus = null;
            this.cmdPesquisar.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdPesquisar.ImageOver = null;
            this.cmdPesquisar.Location = new System.Drawing.Point(8, 244);
            this.cmdPesquisar.Name = "cmdPesquisar";
            this.cmdPesquisar.Size = new System.Drawing.Size(90, 63);
            this.cmdPesquisar.TabIndex = 10138;
            this.cmdPesquisar.Text = "PESQUISAR";
            this.cmdPesquisar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPesquisar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdPesquisar.TextEffectSize = 1F;
            this.cmdPesquisar.TextFadeCycle = ((short)(-1));
            this.cmdPesquisar.TextFadeSpeed = ((short)(10));
            this.cmdPesquisar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPesquisar.UseVisualStyleBackColor = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Controls.Add(this.textBoxEx9);
            this.tabPage2.Controls.Add(this.textBoxEx10);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.myCommandButtonNET4);
            this.tabPage2.Controls.Add(this.textBoxEx7);
            this.tabPage2.Controls.Add(this.textBoxEx8);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.myCommandButtonNET3);
            this.tabPage2.Controls.Add(this.textBoxEx3);
            this.tabPage2.Controls.Add(this.textBoxEx4);
            this.tabPage2.Controls.Add(this.textBoxEx5);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.myCommandButtonNET1);
            this.tabPage2.Controls.Add(this.textBoxEx6);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.myCommandButtonNET2);
            this.tabPage2.Controls.Add(this.ucData1);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.textBoxEx2);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.textBoxEx1);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1105, 607);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Devolução";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new System.Drawing.Point(9, 160);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1090, 441);
            this.tabControl2.TabIndex = 10132;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage3.Controls.Add(this.myCommandButtonNET8);
            this.tabPage3.Controls.Add(this.myCommandButtonNET7);
            this.tabPage3.Controls.Add(this.myCommandButtonNET6);
            this.tabPage3.Controls.Add(this.myCommandButtonNET5);
            this.tabPage3.Controls.Add(this.ucGrid1);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1082, 413);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Produtos";
            // 
            // myCommandButtonNET8
            // 
            this.myCommandButtonNET8.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.myCommandButtonNET8.BackColor = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET8.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET8.BackColorDown = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET8.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET8.BackColorOver = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET8.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET8.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.myCommandButtonNET8.Depth = ((short)(2));
            this.myCommandButtonNET8.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.myCommandButtonNET8.DropDownPicture = null;
            this.myCommandButtonNET8.DropDownWidth = ((short)(18));
            this.myCommandButtonNET8.Enabled = false;
            this.myCommandButtonNET8.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.myCommandButtonNET8.FlatAppearance.BorderSize = 4;
            this.myCommandButtonNET8.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myCommandButtonNET8.ForeColor = System.Drawing.Color.White;
            this.myCommandButtonNET8.ForeColorDisabled = System.Drawing.Color.White;
            this.myCommandButtonNET8.ForeColorDown = System.Drawing.Color.White;
            this.myCommandButtonNET8.ForeColorFocus = System.Drawing.Color.White;
            this.myCommandButtonNET8.ForeColorOver = System.Drawing.Color.White;
            this.myCommandButtonNET8.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET8.Image = null;
            this.myCommandButtonNET8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myCommandButtonNET8.ImageDisabled = null;
            this.myCommandButtonNET8.ImageDown = null;
            this.myCommandButtonNET8.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.myCommandButtonNET8.ImageFocus = null;
            this.myCommandButtonNET8.ImageOffset = new System.Drawing.Point(0, 8);
            this.myCommandButtonNET8.ImageOver = null;
            this.myCommandButtonNET8.Location = new System.Drawing.Point(203, 6);
            this.myCommandButtonNET8.Name = "myCommandButtonNET8";
            this.myCommandButtonNET8.Size = new System.Drawing.Size(552, 47);
            this.myCommandButtonNET8.TabIndex = 10147;
            this.myCommandButtonNET8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.myCommandButtonNET8.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.myCommandButtonNET8.TextEffectSize = 1F;
            this.myCommandButtonNET8.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET8.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET8.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET8.UseVisualStyleBackColor = false;
            // 
            // myCommandButtonNET7
            // 
            this.myCommandButtonNET7.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.myCommandButtonNET7.BackColor = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET7.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET7.BackColorDown = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET7.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET7.BackColorOver = System.Drawing.Color.SandyBrown;
            this.myCommandButtonNET7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET7.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET7.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.myCommandButtonNET7.Depth = ((short)(2));
            this.myCommandButtonNET7.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.myCommandButtonNET7.DropDownPicture = null;
            this.myCommandButtonNET7.DropDownWidth = ((short)(18));
            this.myCommandButtonNET7.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.myCommandButtonNET7.FlatAppearance.BorderSize = 4;
            this.myCommandButtonNET7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myCommandButtonNET7.ForeColor = System.Drawing.Color.White;
            this.myCommandButtonNET7.ForeColorDisabled = System.Drawing.Color.Silver;
            this.myCommandButtonNET7.ForeColorDown = System.Drawing.Color.White;
            this.myCommandButtonNET7.ForeColorFocus = System.Drawing.Color.White;
            this.myCommandButtonNET7.ForeColorOver = System.Drawing.Color.White;
            this.myCommandButtonNET7.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET7.Image = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET7.Image")));
            this.myCommandButtonNET7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myCommandButtonNET7.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET7.ImageDisabled")));
            this.myCommandButtonNET7.ImageDown = null;
            this.myCommandButtonNET7.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.myCommandButtonNET7.ImageFocus = null;
            this.myCommandButtonNET7.ImageOffset = new System.Drawing.Point(0, 8);
            this.myCommandButtonNET7.ImageOver = null;
            this.myCommandButtonNET7.Location = new System.Drawing.Point(138, 6);
            this.myCommandButtonNET7.Name = "myCommandButtonNET7";
            this.myCommandButtonNET7.Size = new System.Drawing.Size(65, 47);
            this.myCommandButtonNET7.TabIndex = 10146;
            this.myCommandButtonNET7.Text = "LOCALIZAR";
            this.myCommandButtonNET7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myCommandButtonNET7.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.myCommandButtonNET7.TextEffectSize = 1F;
            this.myCommandButtonNET7.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET7.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET7.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET7.UseVisualStyleBackColor = false;
            // 
            // myCommandButtonNET6
            // 
            this.myCommandButtonNET6.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.myCommandButtonNET6.BackColor = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET6.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET6.BackColorDown = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET6.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET6.BackColorOver = System.Drawing.Color.Tomato;
            this.myCommandButtonNET6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET6.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET6.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.myCommandButtonNET6.Depth = ((short)(2));
            this.myCommandButtonNET6.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.myCommandButtonNET6.DropDownPicture = null;
            this.myCommandButtonNET6.DropDownWidth = ((short)(18));
            this.myCommandButtonNET6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.myCommandButtonNET6.FlatAppearance.BorderSize = 4;
            this.myCommandButtonNET6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myCommandButtonNET6.ForeColor = System.Drawing.Color.White;
            this.myCommandButtonNET6.ForeColorDisabled = System.Drawing.Color.Silver;
            this.myCommandButtonNET6.ForeColorDown = System.Drawing.Color.White;
            this.myCommandButtonNET6.ForeColorFocus = System.Drawing.Color.White;
            this.myCommandButtonNET6.ForeColorOver = System.Drawing.Color.White;
            this.myCommandButtonNET6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET6.Image = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET6.Image")));
            this.myCommandButtonNET6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myCommandButtonNET6.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET6.ImageDisabled")));
            this.myCommandButtonNET6.ImageDown = null;
            this.myCommandButtonNET6.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.myCommandButtonNET6.ImageFocus = null;
            this.myCommandButtonNET6.ImageOffset = new System.Drawing.Point(0, 8);
            this.myCommandButtonNET6.ImageOver = null;
            this.myCommandButtonNET6.Location = new System.Drawing.Point(73, 6);
            this.myCommandButtonNET6.Name = "myCommandButtonNET6";
            this.myCommandButtonNET6.Size = new System.Drawing.Size(65, 47);
            this.myCommandButtonNET6.TabIndex = 10145;
            this.myCommandButtonNET6.Text = "EXCLUIR";
            this.myCommandButtonNET6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myCommandButtonNET6.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.myCommandButtonNET6.TextEffectSize = 1F;
            this.myCommandButtonNET6.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET6.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET6.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET6.UseVisualStyleBackColor = false;
            // 
            // myCommandButtonNET5
            // 
            this.myCommandButtonNET5.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.myCommandButtonNET5.BackColor = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET5.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET5.BackColorDown = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET5.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET5.BackColorOver = System.Drawing.Color.Gold;
            this.myCommandButtonNET5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET5.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET5.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnPaint;
            this.myCommandButtonNET5.Depth = ((short)(2));
            this.myCommandButtonNET5.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.myCommandButtonNET5.DropDownPicture = null;
            this.myCommandButtonNET5.DropDownWidth = ((short)(18));
            this.myCommandButtonNET5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.myCommandButtonNET5.FlatAppearance.BorderSize = 4;
            this.myCommandButtonNET5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myCommandButtonNET5.ForeColor = System.Drawing.Color.White;
            this.myCommandButtonNET5.ForeColorDisabled = System.Drawing.Color.Silver;
            this.myCommandButtonNET5.ForeColorDown = System.Drawing.Color.White;
            this.myCommandButtonNET5.ForeColorFocus = System.Drawing.Color.White;
            this.myCommandButtonNET5.ForeColorOver = System.Drawing.Color.White;
            this.myCommandButtonNET5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET5.Image = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET5.Image")));
            this.myCommandButtonNET5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myCommandButtonNET5.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET5.ImageDisabled")));
            this.myCommandButtonNET5.ImageDown = null;
            this.myCommandButtonNET5.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.myCommandButtonNET5.ImageFocus = null;
            this.myCommandButtonNET5.ImageOffset = new System.Drawing.Point(0, 8);
            this.myCommandButtonNET5.ImageOver = null;
            this.myCommandButtonNET5.Location = new System.Drawing.Point(8, 6);
            this.myCommandButtonNET5.Name = "myCommandButtonNET5";
            this.myCommandButtonNET5.Size = new System.Drawing.Size(65, 47);
            this.myCommandButtonNET5.TabIndex = 10144;
            this.myCommandButtonNET5.Text = "INCLUIR";
            this.myCommandButtonNET5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myCommandButtonNET5.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.myCommandButtonNET5.TextEffectSize = 1F;
            this.myCommandButtonNET5.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET5.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET5.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET5.UseVisualStyleBackColor = false;
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(8, 53);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(747, 321);
            this.ucGrid1.TabIndex = 10143;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1082, 413);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Financeiro";
            // 
            // textBoxEx9
            // 
            this.textBoxEx9.Aver = "";
            this.textBoxEx9.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEx9.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxEx9.BackColorNormal = System.Drawing.SystemColors.Window;
            this.textBoxEx9.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.textBoxEx9.Base = null;
            this.textBoxEx9.CampoTela = "1";
            this.textBoxEx9.CasasDecimais = ((byte)(0));
            this.textBoxEx9.DBCampo = "";
            this.textBoxEx9.Enabled = false;
            this.textBoxEx9.Existe = false;
            this.textBoxEx9.ListaPesquisa = "";
            this.textBoxEx9.Location = new System.Drawing.Point(188, 130);
            this.textBoxEx9.Mascara = "";
            this.textBoxEx9.MinLength = ((short)(0));
            this.textBoxEx9.Name = "textBoxEx9";
            this.textBoxEx9.Obrigatorio = false;
            this.textBoxEx9.PermiteNegativo = false;
            this.textBoxEx9.Service = null;
            this.textBoxEx9.SimularEnter = true;
            this.textBoxEx9.Size = new System.Drawing.Size(347, 23);
            this.textBoxEx9.Sql = "Select * from T Where Codigo = ?";
            this.textBoxEx9.SQLite = false;
            this.textBoxEx9.Tabela = null;
            this.textBoxEx9.TabIndex = 10130;
            this.textBoxEx9.TabStop = false;
            this.textBoxEx9.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.textBoxEx9.txtNome = null;
            this.textBoxEx9.ValorPadrao = "";
            this.textBoxEx9.Value = ((object)(""));
            // 
            // textBoxEx10
            // 
            this.textBoxEx10.Aver = "VENDEDOR";
            this.textBoxEx10.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEx10.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxEx10.BackColorNormal = System.Drawing.SystemColors.Window;
            this.textBoxEx10.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.textBoxEx10.Base = null;
            this.textBoxEx10.CampoTela = "1";
            this.textBoxEx10.CasasDecimais = ((byte)(0));
            this.textBoxEx10.DBCampo = "";
            this.textBoxEx10.Existe = true;
            this.textBoxEx10.ListaPesquisa = "";
            this.textBoxEx10.Location = new System.Drawing.Point(84, 130);
            this.textBoxEx10.Mascara = "";
            this.textBoxEx10.MinLength = ((short)(0));
            this.textBoxEx10.Name = "textBoxEx10";
            this.textBoxEx10.Obrigatorio = false;
            this.textBoxEx10.PermiteNegativo = false;
            this.textBoxEx10.Service = null;
            this.textBoxEx10.SimularEnter = true;
            this.textBoxEx10.Size = new System.Drawing.Size(65, 23);
            this.textBoxEx10.Sql = "Select * from T Where Codigo = ?";
            this.textBoxEx10.SQLite = false;
            this.textBoxEx10.Tabela = null;
            this.textBoxEx10.TabIndex = 10131;
            this.textBoxEx10.Text = "0";
            this.textBoxEx10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEx10.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumericInteger;
            this.textBoxEx10.txtNome = null;
            this.textBoxEx10.ValorPadrao = "0";
            this.textBoxEx10.Value = ((object)("0"));
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 134);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(72, 15);
            this.label22.TabIndex = 10129;
            this.label22.Text = "Forma Pgto:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myCommandButtonNET4
            // 
            this.myCommandButtonNET4.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.myCommandButtonNET4.BackColor = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET4.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET4.BackColorDown = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET4.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET4.BackColorOver = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET4.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET4.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseExit;
            this.myCommandButtonNET4.Depth = ((short)(2));
            this.myCommandButtonNET4.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.myCommandButtonNET4.DropDownPicture = null;
            this.myCommandButtonNET4.DropDownWidth = ((short)(18));
            this.myCommandButtonNET4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET4.ForeColorDisabled = System.Drawing.Color.Silver;
            this.myCommandButtonNET4.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET4.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET4.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.myCommandButtonNET4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET4.Image = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET4.Image")));
            this.myCommandButtonNET4.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET4.ImageDisabled")));
            this.myCommandButtonNET4.ImageDown = null;
            this.myCommandButtonNET4.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.myCommandButtonNET4.ImageFocus = null;
            this.myCommandButtonNET4.ImageOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET4.ImageOver = null;
            this.myCommandButtonNET4.Location = new System.Drawing.Point(157, 129);
            this.myCommandButtonNET4.Name = "myCommandButtonNET4";
            this.myCommandButtonNET4.Size = new System.Drawing.Size(25, 25);
            this.myCommandButtonNET4.TabIndex = 10128;
            this.myCommandButtonNET4.TabStop = false;
            this.myCommandButtonNET4.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.myCommandButtonNET4.TextEffectSize = 1F;
            this.myCommandButtonNET4.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET4.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET4.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET4.UseVisualStyleBackColor = false;
            // 
            // textBoxEx7
            // 
            this.textBoxEx7.Aver = "";
            this.textBoxEx7.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEx7.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxEx7.BackColorNormal = System.Drawing.SystemColors.Window;
            this.textBoxEx7.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.textBoxEx7.Base = null;
            this.textBoxEx7.CampoTela = "1";
            this.textBoxEx7.CasasDecimais = ((byte)(0));
            this.textBoxEx7.DBCampo = "";
            this.textBoxEx7.Enabled = false;
            this.textBoxEx7.Existe = false;
            this.textBoxEx7.ListaPesquisa = "";
            this.textBoxEx7.Location = new System.Drawing.Point(188, 71);
            this.textBoxEx7.Mascara = "";
            this.textBoxEx7.MinLength = ((short)(0));
            this.textBoxEx7.Name = "textBoxEx7";
            this.textBoxEx7.Obrigatorio = false;
            this.textBoxEx7.PermiteNegativo = false;
            this.textBoxEx7.Service = null;
            this.textBoxEx7.SimularEnter = true;
            this.textBoxEx7.Size = new System.Drawing.Size(347, 23);
            this.textBoxEx7.Sql = "Select * from T Where Codigo = ?";
            this.textBoxEx7.SQLite = false;
            this.textBoxEx7.Tabela = null;
            this.textBoxEx7.TabIndex = 10126;
            this.textBoxEx7.TabStop = false;
            this.textBoxEx7.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.textBoxEx7.txtNome = null;
            this.textBoxEx7.ValorPadrao = "";
            this.textBoxEx7.Value = ((object)(""));
            // 
            // textBoxEx8
            // 
            this.textBoxEx8.Aver = "VENDEDOR";
            this.textBoxEx8.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEx8.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxEx8.BackColorNormal = System.Drawing.SystemColors.Window;
            this.textBoxEx8.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.textBoxEx8.Base = null;
            this.textBoxEx8.CampoTela = "1";
            this.textBoxEx8.CasasDecimais = ((byte)(0));
            this.textBoxEx8.DBCampo = "";
            this.textBoxEx8.Existe = true;
            this.textBoxEx8.ListaPesquisa = "";
            this.textBoxEx8.Location = new System.Drawing.Point(84, 71);
            this.textBoxEx8.Mascara = "";
            this.textBoxEx8.MinLength = ((short)(0));
            this.textBoxEx8.Name = "textBoxEx8";
            this.textBoxEx8.Obrigatorio = false;
            this.textBoxEx8.PermiteNegativo = false;
            this.textBoxEx8.Service = null;
            this.textBoxEx8.SimularEnter = true;
            this.textBoxEx8.Size = new System.Drawing.Size(65, 23);
            this.textBoxEx8.Sql = "Select * from T Where Codigo = ?";
            this.textBoxEx8.SQLite = false;
            this.textBoxEx8.Tabela = null;
            this.textBoxEx8.TabIndex = 10127;
            this.textBoxEx8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEx8.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.textBoxEx8.txtNome = null;
            this.textBoxEx8.ValorPadrao = "";
            this.textBoxEx8.Value = ((object)(""));
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 75);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 15);
            this.label21.TabIndex = 10125;
            this.label21.Text = "CFOP Dev.:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myCommandButtonNET3
            // 
            this.myCommandButtonNET3.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.myCommandButtonNET3.BackColor = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET3.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET3.BackColorDown = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET3.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET3.BackColorOver = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET3.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET3.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseExit;
            this.myCommandButtonNET3.Depth = ((short)(2));
            this.myCommandButtonNET3.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.myCommandButtonNET3.DropDownPicture = null;
            this.myCommandButtonNET3.DropDownWidth = ((short)(18));
            this.myCommandButtonNET3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET3.ForeColorDisabled = System.Drawing.Color.Silver;
            this.myCommandButtonNET3.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET3.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET3.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.myCommandButtonNET3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET3.Image = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET3.Image")));
            this.myCommandButtonNET3.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET3.ImageDisabled")));
            this.myCommandButtonNET3.ImageDown = null;
            this.myCommandButtonNET3.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.myCommandButtonNET3.ImageFocus = null;
            this.myCommandButtonNET3.ImageOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET3.ImageOver = null;
            this.myCommandButtonNET3.Location = new System.Drawing.Point(157, 70);
            this.myCommandButtonNET3.Name = "myCommandButtonNET3";
            this.myCommandButtonNET3.Size = new System.Drawing.Size(25, 25);
            this.myCommandButtonNET3.TabIndex = 10124;
            this.myCommandButtonNET3.TabStop = false;
            this.myCommandButtonNET3.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.myCommandButtonNET3.TextEffectSize = 1F;
            this.myCommandButtonNET3.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET3.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET3.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET3.UseVisualStyleBackColor = false;
            // 
            // textBoxEx3
            // 
            this.textBoxEx3.Aver = "";
            this.textBoxEx3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEx3.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxEx3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.textBoxEx3.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.textBoxEx3.Base = null;
            this.textBoxEx3.CampoTela = "1";
            this.textBoxEx3.CasasDecimais = ((byte)(0));
            this.textBoxEx3.DBCampo = "";
            this.textBoxEx3.Enabled = false;
            this.textBoxEx3.Existe = false;
            this.textBoxEx3.ListaPesquisa = "";
            this.textBoxEx3.Location = new System.Drawing.Point(188, 42);
            this.textBoxEx3.Mascara = "";
            this.textBoxEx3.MinLength = ((short)(0));
            this.textBoxEx3.Name = "textBoxEx3";
            this.textBoxEx3.Obrigatorio = false;
            this.textBoxEx3.PermiteNegativo = false;
            this.textBoxEx3.Service = null;
            this.textBoxEx3.SimularEnter = true;
            this.textBoxEx3.Size = new System.Drawing.Size(347, 23);
            this.textBoxEx3.Sql = "Select * from T Where Codigo = ?";
            this.textBoxEx3.SQLite = false;
            this.textBoxEx3.Tabela = null;
            this.textBoxEx3.TabIndex = 10118;
            this.textBoxEx3.TabStop = false;
            this.textBoxEx3.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.textBoxEx3.txtNome = null;
            this.textBoxEx3.ValorPadrao = "";
            this.textBoxEx3.Value = ((object)(""));
            // 
            // textBoxEx4
            // 
            this.textBoxEx4.Aver = "";
            this.textBoxEx4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEx4.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxEx4.BackColorNormal = System.Drawing.SystemColors.Window;
            this.textBoxEx4.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.textBoxEx4.Base = null;
            this.textBoxEx4.CampoTela = "1";
            this.textBoxEx4.CasasDecimais = ((byte)(0));
            this.textBoxEx4.DBCampo = "";
            this.textBoxEx4.Enabled = false;
            this.textBoxEx4.Existe = false;
            this.textBoxEx4.ListaPesquisa = "";
            this.textBoxEx4.Location = new System.Drawing.Point(188, 101);
            this.textBoxEx4.Mascara = "";
            this.textBoxEx4.MinLength = ((short)(0));
            this.textBoxEx4.Name = "textBoxEx4";
            this.textBoxEx4.Obrigatorio = false;
            this.textBoxEx4.PermiteNegativo = false;
            this.textBoxEx4.Service = null;
            this.textBoxEx4.SimularEnter = true;
            this.textBoxEx4.Size = new System.Drawing.Size(347, 23);
            this.textBoxEx4.Sql = "Select * from T Where Codigo = ?";
            this.textBoxEx4.SQLite = false;
            this.textBoxEx4.Tabela = null;
            this.textBoxEx4.TabIndex = 10122;
            this.textBoxEx4.TabStop = false;
            this.textBoxEx4.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.textBoxEx4.txtNome = null;
            this.textBoxEx4.ValorPadrao = "";
            this.textBoxEx4.Value = ((object)(""));
            // 
            // textBoxEx5
            // 
            this.textBoxEx5.Aver = "VENDEDOR";
            this.textBoxEx5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEx5.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxEx5.BackColorNormal = System.Drawing.SystemColors.Window;
            this.textBoxEx5.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.textBoxEx5.Base = null;
            this.textBoxEx5.CampoTela = "1";
            this.textBoxEx5.CasasDecimais = ((byte)(0));
            this.textBoxEx5.DBCampo = "";
            this.textBoxEx5.Existe = true;
            this.textBoxEx5.ListaPesquisa = "";
            this.textBoxEx5.Location = new System.Drawing.Point(84, 101);
            this.textBoxEx5.Mascara = "";
            this.textBoxEx5.MinLength = ((short)(0));
            this.textBoxEx5.Name = "textBoxEx5";
            this.textBoxEx5.Obrigatorio = false;
            this.textBoxEx5.PermiteNegativo = false;
            this.textBoxEx5.Service = null;
            this.textBoxEx5.SimularEnter = true;
            this.textBoxEx5.Size = new System.Drawing.Size(65, 23);
            this.textBoxEx5.Sql = "Select * from T Where Codigo = ?";
            this.textBoxEx5.SQLite = false;
            this.textBoxEx5.Tabela = null;
            this.textBoxEx5.TabIndex = 10123;
            this.textBoxEx5.Text = "0";
            this.textBoxEx5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEx5.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumericInteger;
            this.textBoxEx5.txtNome = null;
            this.textBoxEx5.ValorPadrao = "0";
            this.textBoxEx5.Value = ((object)("0"));
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 105);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 15);
            this.label19.TabIndex = 10121;
            this.label19.Text = "Vendedor:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myCommandButtonNET1
            // 
            this.myCommandButtonNET1.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.myCommandButtonNET1.BackColor = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET1.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET1.BackColorDown = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET1.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET1.BackColorOver = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET1.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET1.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseExit;
            this.myCommandButtonNET1.Depth = ((short)(2));
            this.myCommandButtonNET1.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.myCommandButtonNET1.DropDownPicture = null;
            this.myCommandButtonNET1.DropDownWidth = ((short)(18));
            this.myCommandButtonNET1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET1.ForeColorDisabled = System.Drawing.Color.Silver;
            this.myCommandButtonNET1.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET1.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET1.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.myCommandButtonNET1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET1.Image = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET1.Image")));
            this.myCommandButtonNET1.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET1.ImageDisabled")));
            this.myCommandButtonNET1.ImageDown = null;
            this.myCommandButtonNET1.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.myCommandButtonNET1.ImageFocus = null;
            this.myCommandButtonNET1.ImageOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET1.ImageOver = null;
            this.myCommandButtonNET1.Location = new System.Drawing.Point(157, 100);
            this.myCommandButtonNET1.Name = "myCommandButtonNET1";
            this.myCommandButtonNET1.Size = new System.Drawing.Size(25, 25);
            this.myCommandButtonNET1.TabIndex = 10120;
            this.myCommandButtonNET1.TabStop = false;
            this.myCommandButtonNET1.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.myCommandButtonNET1.TextEffectSize = 1F;
            this.myCommandButtonNET1.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET1.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET1.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET1.UseVisualStyleBackColor = false;
            // 
            // textBoxEx6
            // 
            this.textBoxEx6.Aver = "CLIENTE";
            this.textBoxEx6.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEx6.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxEx6.BackColorNormal = System.Drawing.SystemColors.Window;
            this.textBoxEx6.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.textBoxEx6.Base = null;
            this.textBoxEx6.CampoTela = "1";
            this.textBoxEx6.CasasDecimais = ((byte)(0));
            this.textBoxEx6.DBCampo = "";
            this.textBoxEx6.Existe = true;
            this.textBoxEx6.ListaPesquisa = "";
            this.textBoxEx6.Location = new System.Drawing.Point(84, 42);
            this.textBoxEx6.Mascara = "";
            this.textBoxEx6.MinLength = ((short)(0));
            this.textBoxEx6.Name = "textBoxEx6";
            this.textBoxEx6.Obrigatorio = false;
            this.textBoxEx6.PermiteNegativo = false;
            this.textBoxEx6.Service = null;
            this.textBoxEx6.SimularEnter = true;
            this.textBoxEx6.Size = new System.Drawing.Size(65, 23);
            this.textBoxEx6.Sql = "Select * from T Where Codigo = ?";
            this.textBoxEx6.SQLite = false;
            this.textBoxEx6.Tabela = null;
            this.textBoxEx6.TabIndex = 10119;
            this.textBoxEx6.Text = "0";
            this.textBoxEx6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEx6.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumericInteger;
            this.textBoxEx6.txtNome = null;
            this.textBoxEx6.ValorPadrao = "0";
            this.textBoxEx6.Value = ((object)("0"));
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(31, 46);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(47, 15);
            this.label20.TabIndex = 10117;
            this.label20.Text = "Cliente:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myCommandButtonNET2
            // 
            this.myCommandButtonNET2.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.myCommandButtonNET2.BackColor = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET2.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET2.BackColorDown = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET2.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET2.BackColorOver = System.Drawing.Color.SteelBlue;
            this.myCommandButtonNET2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET2.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET2.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseExit;
            this.myCommandButtonNET2.Depth = ((short)(2));
            this.myCommandButtonNET2.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOnMouseOver;
            this.myCommandButtonNET2.DropDownPicture = null;
            this.myCommandButtonNET2.DropDownWidth = ((short)(18));
            this.myCommandButtonNET2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET2.ForeColorDisabled = System.Drawing.Color.Silver;
            this.myCommandButtonNET2.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET2.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET2.ForeColorOver = System.Drawing.Color.Black;
            this.myCommandButtonNET2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET2.Image = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET2.Image")));
            this.myCommandButtonNET2.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("myCommandButtonNET2.ImageDisabled")));
            this.myCommandButtonNET2.ImageDown = null;
            this.myCommandButtonNET2.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.myCommandButtonNET2.ImageFocus = null;
            this.myCommandButtonNET2.ImageOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET2.ImageOver = null;
            this.myCommandButtonNET2.Location = new System.Drawing.Point(157, 41);
            this.myCommandButtonNET2.Name = "myCommandButtonNET2";
            this.myCommandButtonNET2.Size = new System.Drawing.Size(25, 25);
            this.myCommandButtonNET2.TabIndex = 10116;
            this.myCommandButtonNET2.TabStop = false;
            this.myCommandButtonNET2.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.myCommandButtonNET2.TextEffectSize = 1F;
            this.myCommandButtonNET2.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET2.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET2.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET2.UseVisualStyleBackColor = false;
            // 
            // ucData1
            // 
            this.ucData1.AutoSize = true;
            this.ucData1.Location = new System.Drawing.Point(423, 13);
            this.ucData1.Margin = new System.Windows.Forms.Padding(0);
            this.ucData1.MaximumSize = new System.Drawing.Size(208, 42);
            this.ucData1.MinimumSize = new System.Drawing.Size(208, 42);
            this.ucData1.Name = "ucData1";
            this.ucData1.Size = new System.Drawing.Size(208, 42);
            this.ucData1.TabIndex = 10115;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(346, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 15);
            this.label18.TabIndex = 10114;
            this.label18.Text = "Data Pedido:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEx2
            // 
            this.textBoxEx2.Aver = "FILIAL";
            this.textBoxEx2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEx2.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxEx2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.textBoxEx2.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.textBoxEx2.Base = null;
            this.textBoxEx2.CampoTela = "1";
            this.textBoxEx2.CasasDecimais = ((byte)(0));
            this.textBoxEx2.DBCampo = "";
            this.textBoxEx2.Existe = true;
            this.textBoxEx2.ListaPesquisa = "";
            this.textBoxEx2.Location = new System.Drawing.Point(238, 13);
            this.textBoxEx2.Mascara = "";
            this.textBoxEx2.MinLength = ((short)(0));
            this.textBoxEx2.Name = "textBoxEx2";
            this.textBoxEx2.Obrigatorio = false;
            this.textBoxEx2.PermiteNegativo = false;
            this.textBoxEx2.Service = null;
            this.textBoxEx2.SimularEnter = true;
            this.textBoxEx2.Size = new System.Drawing.Size(65, 23);
            this.textBoxEx2.Sql = "Select * from T Where Codigo = ?";
            this.textBoxEx2.SQLite = false;
            this.textBoxEx2.Tabela = null;
            this.textBoxEx2.TabIndex = 10097;
            this.textBoxEx2.Text = "0";
            this.textBoxEx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEx2.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumericInteger;
            this.textBoxEx2.txtNome = null;
            this.textBoxEx2.ValorPadrao = "0";
            this.textBoxEx2.Value = ((object)("0"));
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(185, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 15);
            this.label17.TabIndex = 10098;
            this.label17.Text = "Pedido:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEx1
            // 
            this.textBoxEx1.Aver = "FILIAL";
            this.textBoxEx1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxEx1.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxEx1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.textBoxEx1.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.textBoxEx1.Base = null;
            this.textBoxEx1.CampoTela = "1";
            this.textBoxEx1.CasasDecimais = ((byte)(0));
            this.textBoxEx1.DBCampo = "";
            this.textBoxEx1.Existe = true;
            this.textBoxEx1.ListaPesquisa = "";
            this.textBoxEx1.Location = new System.Drawing.Point(84, 13);
            this.textBoxEx1.Mascara = "";
            this.textBoxEx1.MinLength = ((short)(0));
            this.textBoxEx1.Name = "textBoxEx1";
            this.textBoxEx1.Obrigatorio = false;
            this.textBoxEx1.PermiteNegativo = false;
            this.textBoxEx1.Service = null;
            this.textBoxEx1.SimularEnter = true;
            this.textBoxEx1.Size = new System.Drawing.Size(65, 23);
            this.textBoxEx1.Sql = "Select * from T Where Codigo = ?";
            this.textBoxEx1.SQLite = false;
            this.textBoxEx1.Tabela = null;
            this.textBoxEx1.TabIndex = 10095;
            this.textBoxEx1.Text = "0";
            this.textBoxEx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEx1.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumericInteger;
            this.textBoxEx1.txtNome = null;
            this.textBoxEx1.ValorPadrao = "0";
            this.textBoxEx1.Value = ((object)("0"));
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(44, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 15);
            this.label13.TabIndex = 10096;
            this.label13.Text = "Filial:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmDevolucao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 659);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmDevolucao";
            this.Text = "Devolução de Pedido";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.pnDevVenda.ResumeLayout(false);
            this.pnDevVenda.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
