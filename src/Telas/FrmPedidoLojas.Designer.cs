namespace PedidoLojas.Net.Telas
{
    partial class FrmPedidoLojas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPedidoLojas));
            this.Label10 = new System.Windows.Forms.Label();
            this.txtCodigo = new TextBox.Net.TextBoxEx();
            this.txtFilial = new TextBox.Net.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbTipoOperacao = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.cmdListaVendedor = new Namtuk.MyCommandButtonNET();
            this.txtVendedor = new TextBox.Net.TextBoxEx();
            this.txtNomeVendedor = new TextBox.Net.TextBoxEx();
            this.txtNomeCliente = new TextBox.Net.TextBoxEx();
            this.txtCliente = new TextBox.Net.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdListaCliente = new Namtuk.MyCommandButtonNET();
            this.txtNomeFormaPgto = new TextBox.Net.TextBoxEx();
            this.txtFormaPgto = new TextBox.Net.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdListaFormaPgto = new Namtuk.MyCommandButtonNET();
            this.txtNomeListaPreco = new TextBox.Net.TextBoxEx();
            this.txtListaPreco = new TextBox.Net.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdListaListaPreco = new Namtuk.MyCommandButtonNET();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblFreteInfo = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPrecoClienteTotal = new TextBox.Net.TextBoxEx();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotalICMS = new TextBox.Net.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.txtValorNota = new TextBox.Net.TextBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txtValorDesconto = new TextBox.Net.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.txtValorDevolucao = new TextBox.Net.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.txTotalProduto = new TextBox.Net.TextBoxEx();
            this.ucGridLista = new PedidoLojas.Net.UserControls.UcGrid();
            this.txtQtdeRegs = new TextBox.Net.TextBoxEx();
            this.cmdItemExcluir = new Namtuk.MyCommandButtonNET();
            this.cmdItemAlterar = new Namtuk.MyCommandButtonNET();
            this.cmdItemNovo = new Namtuk.MyCommandButtonNET();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ucDataPedido = new PedidoLojas.Net.UserControls.ucData();
            this.txtNomeNatureza = new TextBox.Net.TextBoxEx();
            this.txtNatureza = new TextBox.Net.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdListaNatureza = new Namtuk.MyCommandButtonNET();
            this.cmdExluirPedido = new Namtuk.MyCommandButtonNET();
            this.cmdAlterarPedido = new Namtuk.MyCommandButtonNET();
            this.cmdVoltar = new Namtuk.MyCommandButtonNET();
            this.cmdGravar = new Namtuk.MyCommandButtonNET();
            this.cmdCupom = new Namtuk.MyCommandButtonNET();
            this.cmdNada = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(43, 92);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(64, 15);
            this.Label10.TabIndex = 49;
            this.Label10.Text = "Nº Pedido:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Aver = "";
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCodigo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCodigo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCodigo.Base = null;
            this.txtCodigo.CampoTela = "1";
            this.txtCodigo.CasasDecimais = 0;
            this.txtCodigo.DBCampo = "";
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Existe = true;
            this.txtCodigo.ListaPesquisa = "";
            this.txtCodigo.Location = new System.Drawing.Point(113, 89);
            this.txtCodigo.Mascara = "";
            this.txtCodigo.MinLength = 0;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Obrigatorio = false;
            this.txtCodigo.PermiteNegativo = false;
            this.txtCodigo.Service = null;
            this.txtCodigo.SimularEnter = true;
            this.txtCodigo.Size = new System.Drawing.Size(116, 23);
            this.txtCodigo.Sql = "Select * from T Where Codigo = ?";
            this.txtCodigo.SQLite = false;
            this.txtCodigo.Tabela = null;
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.Text = "0";
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtCodigo.txtNome = null;
            this.txtCodigo.ValorPadrao = "0";
            this.txtCodigo.Value = "0";
            // 
            // txtFilial
            // 
            this.txtFilial.Aver = "";
            this.txtFilial.BackColor = System.Drawing.Color.MistyRose;
            this.txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFilial.Base = null;
            this.txtFilial.CampoTela = "1";
            this.txtFilial.CasasDecimais = 0;
            this.txtFilial.DBCampo = "";
            this.txtFilial.Existe = false;
            this.txtFilial.ListaPesquisa = "";
            this.txtFilial.Location = new System.Drawing.Point(414, 89);
            this.txtFilial.Mascara = "";
            this.txtFilial.MinLength = 0;
            this.txtFilial.Name = "txtFilial";
            this.txtFilial.Obrigatorio = true;
            this.txtFilial.PermiteNegativo = false;
            this.txtFilial.Service = null;
            this.txtFilial.SimularEnter = true;
            this.txtFilial.Size = new System.Drawing.Size(71, 23);
            this.txtFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtFilial.SQLite = false;
            this.txtFilial.Tabela = null;
            this.txtFilial.TabIndex = 1;
            this.txtFilial.Text = "0";
            this.txtFilial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtFilial.txtNome = null;
            this.txtFilial.ValorPadrao = "0";
            this.txtFilial.Value = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(374, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 15);
            this.label1.TabIndex = 51;
            this.label1.Text = "Filial:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(46, 122);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 15);
            this.label14.TabIndex = 70;
            this.label14.Text = "Operação:";
            // 
            // cmbTipoOperacao
            // 
            this.cmbTipoOperacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbTipoOperacao.BackColor = System.Drawing.Color.MistyRose;
            this.cmbTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoOperacao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmbTipoOperacao.FormattingEnabled = true;
            this.cmbTipoOperacao.Location = new System.Drawing.Point(113, 118);
            this.cmbTipoOperacao.MaxLength = 6;
            this.cmbTipoOperacao.Name = "cmbTipoOperacao";
            this.cmbTipoOperacao.Size = new System.Drawing.Size(371, 23);
            this.cmbTipoOperacao.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(497, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 15);
            this.label2.TabIndex = 73;
            this.label2.Text = "Data Pedido:";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(47, 209);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(60, 15);
            this.Label12.TabIndex = 75;
            this.Label12.Text = "Vendedor:";
            // 
            // cmdListaVendedor
            // 
            this.cmdListaVendedor.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaVendedor.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdListaVendedor.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdListaVendedor.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdListaVendedor.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdListaVendedor.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdListaVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaVendedor.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaVendedor.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Over | Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdListaVendedor.Depth = 2;
            this.cmdListaVendedor.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdListaVendedor.DropDownPicture = null;
            this.cmdListaVendedor.DropDownWidth = 18;
            this.cmdListaVendedor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaVendedor.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaVendedor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaVendedor.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.Image")));
            this.cmdListaVendedor.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.ImageDisabled")));
            this.cmdListaVendedor.ImageDown = null;
            this.cmdListaVendedor.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaVendedor.ImageFocus = null;
            this.cmdListaVendedor.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaVendedor.ImageOver = null;
            this.cmdListaVendedor.Location = new System.Drawing.Point(234, 203);
            this.cmdListaVendedor.Name = "cmdListaVendedor";
            this.cmdListaVendedor.Size = new System.Drawing.Size(29, 26);
            this.cmdListaVendedor.TabIndex = 74;
            this.cmdListaVendedor.TabStop = false;
            this.cmdListaVendedor.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaVendedor.TextEffectSize = 1F;
            this.cmdListaVendedor.TextFadeCycle = -1;
            this.cmdListaVendedor.TextFadeSpeed = 10;
            this.cmdListaVendedor.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaVendedor.UseVisualStyleBackColor = false;
            // 
            // txtVendedor
            // 
            this.txtVendedor.Aver = "";
            this.txtVendedor.BackColor = System.Drawing.Color.MistyRose;
            this.txtVendedor.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtVendedor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtVendedor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVendedor.Base = null;
            this.txtVendedor.CampoTela = "1";
            this.txtVendedor.CasasDecimais = 0;
            this.txtVendedor.DBCampo = "";
            this.txtVendedor.Existe = true;
            this.txtVendedor.ListaPesquisa = "";
            this.txtVendedor.Location = new System.Drawing.Point(113, 205);
            this.txtVendedor.Mascara = "";
            this.txtVendedor.MinLength = 0;
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Obrigatorio = true;
            this.txtVendedor.PermiteNegativo = false;
            this.txtVendedor.Service = null;
            this.txtVendedor.SimularEnter = true;
            this.txtVendedor.Size = new System.Drawing.Size(116, 23);
            this.txtVendedor.Sql = "Select * from T Where Codigo = ?";
            this.txtVendedor.SQLite = false;
            this.txtVendedor.Tabela = null;
            this.txtVendedor.TabIndex = 6;
            this.txtVendedor.Text = "0";
            this.txtVendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtVendedor.txtNome = null;
            this.txtVendedor.ValorPadrao = "0";
            this.txtVendedor.Value = "0";
            // 
            // txtNomeVendedor
            // 
            this.txtNomeVendedor.Aver = "";
            this.txtNomeVendedor.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeVendedor.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNomeVendedor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeVendedor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeVendedor.Base = null;
            this.txtNomeVendedor.CampoTela = "1";
            this.txtNomeVendedor.CasasDecimais = 0;
            this.txtNomeVendedor.DBCampo = "";
            this.txtNomeVendedor.Enabled = false;
            this.txtNomeVendedor.Existe = false;
            this.txtNomeVendedor.ListaPesquisa = "";
            this.txtNomeVendedor.Location = new System.Drawing.Point(269, 205);
            this.txtNomeVendedor.Mascara = "";
            this.txtNomeVendedor.MinLength = 0;
            this.txtNomeVendedor.Name = "txtNomeVendedor";
            this.txtNomeVendedor.Obrigatorio = false;
            this.txtNomeVendedor.PermiteNegativo = false;
            this.txtNomeVendedor.Service = null;
            this.txtNomeVendedor.SimularEnter = true;
            this.txtNomeVendedor.Size = new System.Drawing.Size(417, 23);
            this.txtNomeVendedor.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeVendedor.SQLite = false;
            this.txtNomeVendedor.Tabela = null;
            this.txtNomeVendedor.TabIndex = 77;
            this.txtNomeVendedor.TabStop = false;
            this.txtNomeVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeVendedor.txtNome = null;
            this.txtNomeVendedor.ValorPadrao = "";
            this.txtNomeVendedor.Value = "";
            // 
            // txtNomeCliente
            // 
            this.txtNomeCliente.Aver = "";
            this.txtNomeCliente.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeCliente.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNomeCliente.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeCliente.Base = null;
            this.txtNomeCliente.CampoTela = "1";
            this.txtNomeCliente.CasasDecimais = 0;
            this.txtNomeCliente.DBCampo = "";
            this.txtNomeCliente.Enabled = false;
            this.txtNomeCliente.Existe = false;
            this.txtNomeCliente.ListaPesquisa = "";
            this.txtNomeCliente.Location = new System.Drawing.Point(269, 147);
            this.txtNomeCliente.Mascara = "";
            this.txtNomeCliente.MinLength = 0;
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.Obrigatorio = false;
            this.txtNomeCliente.PermiteNegativo = false;
            this.txtNomeCliente.Service = null;
            this.txtNomeCliente.SimularEnter = true;
            this.txtNomeCliente.Size = new System.Drawing.Size(417, 23);
            this.txtNomeCliente.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeCliente.SQLite = false;
            this.txtNomeCliente.Tabela = null;
            this.txtNomeCliente.TabIndex = 81;
            this.txtNomeCliente.TabStop = false;
            this.txtNomeCliente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeCliente.txtNome = null;
            this.txtNomeCliente.ValorPadrao = "";
            this.txtNomeCliente.Value = "";
            // 
            // txtCliente
            // 
            this.txtCliente.Aver = "";
            this.txtCliente.BackColor = System.Drawing.Color.MistyRose;
            this.txtCliente.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCliente.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCliente.Base = null;
            this.txtCliente.CampoTela = "1";
            this.txtCliente.CasasDecimais = 0;
            this.txtCliente.DBCampo = "";
            this.txtCliente.Existe = true;
            this.txtCliente.ListaPesquisa = "";
            this.txtCliente.Location = new System.Drawing.Point(113, 147);
            this.txtCliente.Mascara = "";
            this.txtCliente.MinLength = 0;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Obrigatorio = true;
            this.txtCliente.PermiteNegativo = false;
            this.txtCliente.Service = null;
            this.txtCliente.SimularEnter = true;
            this.txtCliente.Size = new System.Drawing.Size(116, 23);
            this.txtCliente.Sql = "Select * from T Where Codigo = ?";
            this.txtCliente.SQLite = false;
            this.txtCliente.Tabela = null;
            this.txtCliente.TabIndex = 4;
            this.txtCliente.Text = "0";
            this.txtCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCliente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtCliente.txtNome = null;
            this.txtCliente.ValorPadrao = "0";
            this.txtCliente.Value = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 79;
            this.label3.Text = "Cliente:";
            // 
            // cmdListaCliente
            // 
            this.cmdListaCliente.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaCliente.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdListaCliente.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdListaCliente.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdListaCliente.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdListaCliente.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdListaCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaCliente.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaCliente.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Over | Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdListaCliente.Depth = 2;
            this.cmdListaCliente.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdListaCliente.DropDownPicture = null;
            this.cmdListaCliente.DropDownWidth = 18;
            this.cmdListaCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaCliente.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaCliente.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaCliente.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaCliente.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaCliente.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCliente.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.Image")));
            this.cmdListaCliente.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.ImageDisabled")));
            this.cmdListaCliente.ImageDown = null;
            this.cmdListaCliente.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaCliente.ImageFocus = null;
            this.cmdListaCliente.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCliente.ImageOver = null;
            this.cmdListaCliente.Location = new System.Drawing.Point(234, 145);
            this.cmdListaCliente.Name = "cmdListaCliente";
            this.cmdListaCliente.Size = new System.Drawing.Size(29, 26);
            this.cmdListaCliente.TabIndex = 78;
            this.cmdListaCliente.TabStop = false;
            this.cmdListaCliente.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaCliente.TextEffectSize = 1F;
            this.cmdListaCliente.TextFadeCycle = -1;
            this.cmdListaCliente.TextFadeSpeed = 10;
            this.cmdListaCliente.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCliente.UseVisualStyleBackColor = false;
            // 
            // txtNomeFormaPgto
            // 
            this.txtNomeFormaPgto.Aver = "";
            this.txtNomeFormaPgto.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeFormaPgto.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNomeFormaPgto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeFormaPgto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeFormaPgto.Base = null;
            this.txtNomeFormaPgto.CampoTela = "1";
            this.txtNomeFormaPgto.CasasDecimais = 0;
            this.txtNomeFormaPgto.DBCampo = "";
            this.txtNomeFormaPgto.Enabled = false;
            this.txtNomeFormaPgto.Existe = false;
            this.txtNomeFormaPgto.ListaPesquisa = "";
            this.txtNomeFormaPgto.Location = new System.Drawing.Point(269, 234);
            this.txtNomeFormaPgto.Mascara = "";
            this.txtNomeFormaPgto.MinLength = 0;
            this.txtNomeFormaPgto.Name = "txtNomeFormaPgto";
            this.txtNomeFormaPgto.Obrigatorio = false;
            this.txtNomeFormaPgto.PermiteNegativo = false;
            this.txtNomeFormaPgto.Service = null;
            this.txtNomeFormaPgto.SimularEnter = true;
            this.txtNomeFormaPgto.Size = new System.Drawing.Size(417, 23);
            this.txtNomeFormaPgto.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeFormaPgto.SQLite = false;
            this.txtNomeFormaPgto.Tabela = null;
            this.txtNomeFormaPgto.TabIndex = 85;
            this.txtNomeFormaPgto.TabStop = false;
            this.txtNomeFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeFormaPgto.txtNome = null;
            this.txtNomeFormaPgto.ValorPadrao = "";
            this.txtNomeFormaPgto.Value = "";
            // 
            // txtFormaPgto
            // 
            this.txtFormaPgto.Aver = "";
            this.txtFormaPgto.BackColor = System.Drawing.Color.MistyRose;
            this.txtFormaPgto.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFormaPgto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFormaPgto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFormaPgto.Base = null;
            this.txtFormaPgto.CampoTela = "1";
            this.txtFormaPgto.CasasDecimais = 0;
            this.txtFormaPgto.DBCampo = "";
            this.txtFormaPgto.Existe = true;
            this.txtFormaPgto.ListaPesquisa = "";
            this.txtFormaPgto.Location = new System.Drawing.Point(113, 234);
            this.txtFormaPgto.Mascara = "";
            this.txtFormaPgto.MinLength = 0;
            this.txtFormaPgto.Name = "txtFormaPgto";
            this.txtFormaPgto.Obrigatorio = true;
            this.txtFormaPgto.PermiteNegativo = false;
            this.txtFormaPgto.Service = null;
            this.txtFormaPgto.SimularEnter = true;
            this.txtFormaPgto.Size = new System.Drawing.Size(116, 23);
            this.txtFormaPgto.Sql = "Select * from T Where Codigo = ?";
            this.txtFormaPgto.SQLite = false;
            this.txtFormaPgto.Tabela = null;
            this.txtFormaPgto.TabIndex = 7;
            this.txtFormaPgto.Text = "0";
            this.txtFormaPgto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtFormaPgto.txtNome = null;
            this.txtFormaPgto.ValorPadrao = "0";
            this.txtFormaPgto.Value = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 238);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 15);
            this.label4.TabIndex = 83;
            this.label4.Text = "Forma Pgto:";
            // 
            // cmdListaFormaPgto
            // 
            this.cmdListaFormaPgto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaFormaPgto.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdListaFormaPgto.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdListaFormaPgto.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdListaFormaPgto.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdListaFormaPgto.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdListaFormaPgto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaFormaPgto.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaFormaPgto.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Over | Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdListaFormaPgto.Depth = 2;
            this.cmdListaFormaPgto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdListaFormaPgto.DropDownPicture = null;
            this.cmdListaFormaPgto.DropDownWidth = 18;
            this.cmdListaFormaPgto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaFormaPgto.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaFormaPgto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaFormaPgto.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.Image")));
            this.cmdListaFormaPgto.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.ImageDisabled")));
            this.cmdListaFormaPgto.ImageDown = null;
            this.cmdListaFormaPgto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaFormaPgto.ImageFocus = null;
            this.cmdListaFormaPgto.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFormaPgto.ImageOver = null;
            this.cmdListaFormaPgto.Location = new System.Drawing.Point(234, 233);
            this.cmdListaFormaPgto.Name = "cmdListaFormaPgto";
            this.cmdListaFormaPgto.Size = new System.Drawing.Size(29, 25);
            this.cmdListaFormaPgto.TabIndex = 82;
            this.cmdListaFormaPgto.TabStop = false;
            this.cmdListaFormaPgto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaFormaPgto.TextEffectSize = 1F;
            this.cmdListaFormaPgto.TextFadeCycle = -1;
            this.cmdListaFormaPgto.TextFadeSpeed = 10;
            this.cmdListaFormaPgto.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFormaPgto.UseVisualStyleBackColor = false;
            // 
            // txtNomeListaPreco
            // 
            this.txtNomeListaPreco.Aver = "";
            this.txtNomeListaPreco.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeListaPreco.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNomeListaPreco.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeListaPreco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeListaPreco.Base = null;
            this.txtNomeListaPreco.CampoTela = "1";
            this.txtNomeListaPreco.CasasDecimais = 0;
            this.txtNomeListaPreco.DBCampo = "";
            this.txtNomeListaPreco.Enabled = false;
            this.txtNomeListaPreco.Existe = false;
            this.txtNomeListaPreco.ListaPesquisa = "";
            this.txtNomeListaPreco.Location = new System.Drawing.Point(269, 263);
            this.txtNomeListaPreco.Mascara = "";
            this.txtNomeListaPreco.MinLength = 0;
            this.txtNomeListaPreco.Name = "txtNomeListaPreco";
            this.txtNomeListaPreco.Obrigatorio = false;
            this.txtNomeListaPreco.PermiteNegativo = false;
            this.txtNomeListaPreco.Service = null;
            this.txtNomeListaPreco.SimularEnter = true;
            this.txtNomeListaPreco.Size = new System.Drawing.Size(418, 23);
            this.txtNomeListaPreco.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeListaPreco.SQLite = false;
            this.txtNomeListaPreco.Tabela = null;
            this.txtNomeListaPreco.TabIndex = 89;
            this.txtNomeListaPreco.TabStop = false;
            this.txtNomeListaPreco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeListaPreco.txtNome = null;
            this.txtNomeListaPreco.ValorPadrao = "";
            this.txtNomeListaPreco.Value = "";
            // 
            // txtListaPreco
            // 
            this.txtListaPreco.Aver = "";
            this.txtListaPreco.BackColor = System.Drawing.Color.MistyRose;
            this.txtListaPreco.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtListaPreco.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtListaPreco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtListaPreco.Base = null;
            this.txtListaPreco.CampoTela = "1";
            this.txtListaPreco.CasasDecimais = 0;
            this.txtListaPreco.DBCampo = "";
            this.txtListaPreco.Existe = true;
            this.txtListaPreco.ListaPesquisa = "";
            this.txtListaPreco.Location = new System.Drawing.Point(113, 263);
            this.txtListaPreco.Mascara = "";
            this.txtListaPreco.MinLength = 0;
            this.txtListaPreco.Name = "txtListaPreco";
            this.txtListaPreco.Obrigatorio = true;
            this.txtListaPreco.PermiteNegativo = false;
            this.txtListaPreco.Service = null;
            this.txtListaPreco.SimularEnter = true;
            this.txtListaPreco.Size = new System.Drawing.Size(116, 23);
            this.txtListaPreco.Sql = "Select * from T Where Codigo = ?";
            this.txtListaPreco.SQLite = false;
            this.txtListaPreco.Tabela = null;
            this.txtListaPreco.TabIndex = 8;
            this.txtListaPreco.Text = "0";
            this.txtListaPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtListaPreco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtListaPreco.txtNome = null;
            this.txtListaPreco.ValorPadrao = "0";
            this.txtListaPreco.Value = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 267);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 87;
            this.label5.Text = "Lista Preço:";
            // 
            // cmdListaListaPreco
            // 
            this.cmdListaListaPreco.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaListaPreco.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdListaListaPreco.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdListaListaPreco.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdListaListaPreco.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdListaListaPreco.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdListaListaPreco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaListaPreco.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaListaPreco.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Over | Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdListaListaPreco.Depth = 2;
            this.cmdListaListaPreco.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdListaListaPreco.DropDownPicture = null;
            this.cmdListaListaPreco.DropDownWidth = 18;
            this.cmdListaListaPreco.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaListaPreco.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaListaPreco.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaListaPreco.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaListaPreco.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaListaPreco.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaListaPreco.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaListaPreco.Image")));
            this.cmdListaListaPreco.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaListaPreco.ImageDisabled")));
            this.cmdListaListaPreco.ImageDown = null;
            this.cmdListaListaPreco.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaListaPreco.ImageFocus = null;
            this.cmdListaListaPreco.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaListaPreco.ImageOver = null;
            this.cmdListaListaPreco.Location = new System.Drawing.Point(234, 261);
            this.cmdListaListaPreco.Name = "cmdListaListaPreco";
            this.cmdListaListaPreco.Size = new System.Drawing.Size(29, 26);
            this.cmdListaListaPreco.TabIndex = 86;
            this.cmdListaListaPreco.TabStop = false;
            this.cmdListaListaPreco.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaListaPreco.TextEffectSize = 1F;
            this.cmdListaListaPreco.TextFadeCycle = -1;
            this.cmdListaListaPreco.TextFadeSpeed = 10;
            this.cmdListaListaPreco.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaListaPreco.UseVisualStyleBackColor = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.ItemSize = new System.Drawing.Size(120, 20);
            this.tabControl1.Location = new System.Drawing.Point(0, 315);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(895, 493);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 91;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.ucGridLista);
            this.tabPage1.Controls.Add(this.txtQtdeRegs);
            this.tabPage1.Controls.Add(this.cmdItemExcluir);
            this.tabPage1.Controls.Add(this.cmdItemAlterar);
            this.tabPage1.Controls.Add(this.cmdItemNovo);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(887, 465);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Produtos";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox1.Controls.Add(this.lblFreteInfo);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtPrecoClienteTotal);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtTotalICMS);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtValorNota);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtValorDesconto);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtValorDevolucao);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txTotalProduto);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(8, 383);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(820, 74);
            this.groupBox1.TabIndex = 181;
            this.groupBox1.TabStop = false;
            // 
            // lblFreteInfo
            // 
            this.lblFreteInfo.AutoSize = true;
            this.lblFreteInfo.ForeColor = System.Drawing.Color.Red;
            this.lblFreteInfo.Location = new System.Drawing.Point(495, 15);
            this.lblFreteInfo.Name = "lblFreteInfo";
            this.lblFreteInfo.Size = new System.Drawing.Size(41, 15);
            this.lblFreteInfo.TabIndex = 99;
            this.lblFreteInfo.Text = "+Frete";
            this.lblFreteInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFreteInfo.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label15.Location = new System.Drawing.Point(680, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(109, 17);
            this.label15.TabIndex = 98;
            this.label15.Text = "R$ Total Cliente:";
            // 
            // txtPrecoClienteTotal
            // 
            this.txtPrecoClienteTotal.Aver = "";
            this.txtPrecoClienteTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecoClienteTotal.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPrecoClienteTotal.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPrecoClienteTotal.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPrecoClienteTotal.Base = null;
            this.txtPrecoClienteTotal.CampoTela = "1";
            this.txtPrecoClienteTotal.CasasDecimais = 2;
            this.txtPrecoClienteTotal.DBCampo = "";
            this.txtPrecoClienteTotal.Existe = true;
            this.txtPrecoClienteTotal.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPrecoClienteTotal.ListaPesquisa = "";
            this.txtPrecoClienteTotal.Location = new System.Drawing.Point(680, 31);
            this.txtPrecoClienteTotal.Mascara = "";
            this.txtPrecoClienteTotal.MinLength = 0;
            this.txtPrecoClienteTotal.Name = "txtPrecoClienteTotal";
            this.txtPrecoClienteTotal.Obrigatorio = false;
            this.txtPrecoClienteTotal.PermiteNegativo = false;
            this.txtPrecoClienteTotal.Service = null;
            this.txtPrecoClienteTotal.SimularEnter = true;
            this.txtPrecoClienteTotal.Size = new System.Drawing.Size(134, 35);
            this.txtPrecoClienteTotal.Sql = "Select * from T Where Codigo = ?";
            this.txtPrecoClienteTotal.SQLite = false;
            this.txtPrecoClienteTotal.Tabela = null;
            this.txtPrecoClienteTotal.TabIndex = 97;
            this.txtPrecoClienteTotal.Text = "0,00";
            this.txtPrecoClienteTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoClienteTotal.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtPrecoClienteTotal.txtNome = null;
            this.txtPrecoClienteTotal.ValorPadrao = "0,00";
            this.txtPrecoClienteTotal.Value = "0,00";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.Location = new System.Drawing.Point(540, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 17);
            this.label13.TabIndex = 96;
            this.label13.Text = "R$ Total ICMS:";
            // 
            // txtTotalICMS
            // 
            this.txtTotalICMS.Aver = "";
            this.txtTotalICMS.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalICMS.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotalICMS.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTotalICMS.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTotalICMS.Base = null;
            this.txtTotalICMS.CampoTela = "1";
            this.txtTotalICMS.CasasDecimais = 2;
            this.txtTotalICMS.DBCampo = "";
            this.txtTotalICMS.Existe = true;
            this.txtTotalICMS.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTotalICMS.ListaPesquisa = "";
            this.txtTotalICMS.Location = new System.Drawing.Point(540, 31);
            this.txtTotalICMS.Mascara = "";
            this.txtTotalICMS.MinLength = 0;
            this.txtTotalICMS.Name = "txtTotalICMS";
            this.txtTotalICMS.Obrigatorio = false;
            this.txtTotalICMS.PermiteNegativo = false;
            this.txtTotalICMS.Service = null;
            this.txtTotalICMS.SimularEnter = true;
            this.txtTotalICMS.Size = new System.Drawing.Size(134, 35);
            this.txtTotalICMS.Sql = "Select * from T Where Codigo = ?";
            this.txtTotalICMS.SQLite = false;
            this.txtTotalICMS.Tabela = null;
            this.txtTotalICMS.TabIndex = 95;
            this.txtTotalICMS.Text = "0,00";
            this.txtTotalICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalICMS.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtTotalICMS.txtNome = null;
            this.txtTotalICMS.ValorPadrao = "0,00";
            this.txtTotalICMS.Value = "0,00";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.Location = new System.Drawing.Point(402, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 17);
            this.label11.TabIndex = 94;
            this.label11.Text = "R$ TOTAL:";
            // 
            // txtValorNota
            // 
            this.txtValorNota.Aver = "";
            this.txtValorNota.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtValorNota.BackColorFocus = System.Drawing.Color.LightSkyBlue;
            this.txtValorNota.BackColorNormal = System.Drawing.Color.LightSkyBlue;
            this.txtValorNota.BackColorObrigatorio = System.Drawing.Color.LightSkyBlue;
            this.txtValorNota.Base = null;
            this.txtValorNota.CampoTela = "1";
            this.txtValorNota.CasasDecimais = 2;
            this.txtValorNota.DBCampo = "";
            this.txtValorNota.Existe = true;
            this.txtValorNota.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtValorNota.ForeColor = System.Drawing.Color.Blue;
            this.txtValorNota.ListaPesquisa = "";
            this.txtValorNota.Location = new System.Drawing.Point(402, 31);
            this.txtValorNota.Mascara = "";
            this.txtValorNota.MinLength = 0;
            this.txtValorNota.Name = "txtValorNota";
            this.txtValorNota.Obrigatorio = false;
            this.txtValorNota.PermiteNegativo = false;
            this.txtValorNota.Service = null;
            this.txtValorNota.SimularEnter = true;
            this.txtValorNota.Size = new System.Drawing.Size(134, 35);
            this.txtValorNota.Sql = "Select * from T Where Codigo = ?";
            this.txtValorNota.SQLite = false;
            this.txtValorNota.Tabela = null;
            this.txtValorNota.TabIndex = 93;
            this.txtValorNota.Text = "0,00";
            this.txtValorNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorNota.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtValorNota.txtNome = null;
            this.txtValorNota.ValorPadrao = "0,00";
            this.txtValorNota.Value = "0,00";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label9.Location = new System.Drawing.Point(262, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 17);
            this.label9.TabIndex = 92;
            this.label9.Text = "R$ Desconto Pedido:";
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.Aver = "";
            this.txtValorDesconto.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorDesconto.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValorDesconto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValorDesconto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorDesconto.Base = null;
            this.txtValorDesconto.CampoTela = "1";
            this.txtValorDesconto.CasasDecimais = 2;
            this.txtValorDesconto.DBCampo = "";
            this.txtValorDesconto.Existe = true;
            this.txtValorDesconto.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtValorDesconto.ListaPesquisa = "";
            this.txtValorDesconto.Location = new System.Drawing.Point(262, 31);
            this.txtValorDesconto.Mascara = "";
            this.txtValorDesconto.MinLength = 0;
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.Obrigatorio = false;
            this.txtValorDesconto.PermiteNegativo = false;
            this.txtValorDesconto.Service = null;
            this.txtValorDesconto.SimularEnter = true;
            this.txtValorDesconto.Size = new System.Drawing.Size(134, 35);
            this.txtValorDesconto.Sql = "Select * from T Where Codigo = ?";
            this.txtValorDesconto.SQLite = false;
            this.txtValorDesconto.Tabela = null;
            this.txtValorDesconto.TabIndex = 91;
            this.txtValorDesconto.Text = "0,00";
            this.txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorDesconto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtValorDesconto.txtNome = null;
            this.txtValorDesconto.ValorPadrao = "0,00";
            this.txtValorDesconto.Value = "0,00";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new System.Drawing.Point(134, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 17);
            this.label8.TabIndex = 90;
            this.label8.Text = "R$ Devolução:";
            // 
            // txtValorDevolucao
            // 
            this.txtValorDevolucao.Aver = "";
            this.txtValorDevolucao.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorDevolucao.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValorDevolucao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValorDevolucao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorDevolucao.Base = null;
            this.txtValorDevolucao.CampoTela = "1";
            this.txtValorDevolucao.CasasDecimais = 2;
            this.txtValorDevolucao.DBCampo = "";
            this.txtValorDevolucao.Existe = true;
            this.txtValorDevolucao.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtValorDevolucao.ListaPesquisa = "";
            this.txtValorDevolucao.Location = new System.Drawing.Point(134, 31);
            this.txtValorDevolucao.Mascara = "";
            this.txtValorDevolucao.MinLength = 0;
            this.txtValorDevolucao.Name = "txtValorDevolucao";
            this.txtValorDevolucao.Obrigatorio = false;
            this.txtValorDevolucao.PermiteNegativo = false;
            this.txtValorDevolucao.Service = null;
            this.txtValorDevolucao.SimularEnter = true;
            this.txtValorDevolucao.Size = new System.Drawing.Size(122, 35);
            this.txtValorDevolucao.Sql = "Select * from T Where Codigo = ?";
            this.txtValorDevolucao.SQLite = false;
            this.txtValorDevolucao.Tabela = null;
            this.txtValorDevolucao.TabIndex = 89;
            this.txtValorDevolucao.Text = "0,00";
            this.txtValorDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorDevolucao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtValorDevolucao.txtNome = null;
            this.txtValorDevolucao.ValorPadrao = "0,00";
            this.txtValorDevolucao.Value = "0,00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new System.Drawing.Point(6, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 17);
            this.label7.TabIndex = 88;
            this.label7.Text = "R$ Produtos:";
            // 
            // txTotalProduto
            // 
            this.txTotalProduto.Aver = "";
            this.txTotalProduto.BackColor = System.Drawing.SystemColors.Window;
            this.txTotalProduto.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txTotalProduto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txTotalProduto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txTotalProduto.Base = null;
            this.txTotalProduto.CampoTela = "1";
            this.txTotalProduto.CasasDecimais = 2;
            this.txTotalProduto.DBCampo = "";
            this.txTotalProduto.Existe = true;
            this.txTotalProduto.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txTotalProduto.ListaPesquisa = "";
            this.txTotalProduto.Location = new System.Drawing.Point(6, 31);
            this.txTotalProduto.Mascara = "";
            this.txTotalProduto.MinLength = 0;
            this.txTotalProduto.Name = "txTotalProduto";
            this.txTotalProduto.Obrigatorio = false;
            this.txTotalProduto.PermiteNegativo = false;
            this.txTotalProduto.Service = null;
            this.txTotalProduto.SimularEnter = true;
            this.txTotalProduto.Size = new System.Drawing.Size(122, 35);
            this.txTotalProduto.Sql = "Select * from T Where Codigo = ?";
            this.txTotalProduto.SQLite = false;
            this.txTotalProduto.Tabela = null;
            this.txTotalProduto.TabIndex = 6;
            this.txTotalProduto.Text = "0,00";
            this.txTotalProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txTotalProduto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txTotalProduto.txtNome = null;
            this.txTotalProduto.ValorPadrao = "0,00";
            this.txTotalProduto.Value = "0,00";
            // 
            // ucGridLista
            // 
            this.ucGridLista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucGridLista.Location = new System.Drawing.Point(0, 40);
            this.ucGridLista.Margin = new System.Windows.Forms.Padding(0);
            this.ucGridLista.Name = "ucGridLista";
            this.ucGridLista.Size = new System.Drawing.Size(885, 340);
            this.ucGridLista.TabIndex = 180;
            // 
            // txtQtdeRegs
            // 
            this.txtQtdeRegs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtQtdeRegs.Aver = "";
            this.txtQtdeRegs.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtQtdeRegs.BackColorFocus = System.Drawing.SystemColors.ButtonFace;
            this.txtQtdeRegs.BackColorNormal = System.Drawing.SystemColors.ButtonFace;
            this.txtQtdeRegs.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtQtdeRegs.Base = null;
            this.txtQtdeRegs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQtdeRegs.CampoTela = "1";
            this.txtQtdeRegs.CasasDecimais = 0;
            this.txtQtdeRegs.DBCampo = "";
            this.txtQtdeRegs.Existe = false;
            this.txtQtdeRegs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtQtdeRegs.ListaPesquisa = "";
            this.txtQtdeRegs.Location = new System.Drawing.Point(711, 16);
            this.txtQtdeRegs.Mascara = "";
            this.txtQtdeRegs.MinLength = 0;
            this.txtQtdeRegs.Name = "txtQtdeRegs";
            this.txtQtdeRegs.Obrigatorio = false;
            this.txtQtdeRegs.PermiteNegativo = false;
            this.txtQtdeRegs.Service = null;
            this.txtQtdeRegs.SimularEnter = true;
            this.txtQtdeRegs.Size = new System.Drawing.Size(167, 13);
            this.txtQtdeRegs.Sql = "Select * from T Where Codigo = ?";
            this.txtQtdeRegs.SQLite = false;
            this.txtQtdeRegs.Tabela = null;
            this.txtQtdeRegs.TabIndex = 179;
            this.txtQtdeRegs.Tag = "PAGE";
            this.txtQtdeRegs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdeRegs.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtQtdeRegs.txtNome = null;
            this.txtQtdeRegs.ValorPadrao = "de 1";
            this.txtQtdeRegs.Value = "";
            // 
            // cmdItemExcluir
            // 
            this.cmdItemExcluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdItemExcluir.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdItemExcluir.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdItemExcluir.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdItemExcluir.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdItemExcluir.BackColorOver = System.Drawing.Color.Tomato;
            this.cmdItemExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdItemExcluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdItemExcluir.Depth = 2;
            this.cmdItemExcluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdItemExcluir.DropDownPicture = null;
            this.cmdItemExcluir.DropDownWidth = 18;
            this.cmdItemExcluir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdItemExcluir.ForeColor = System.Drawing.Color.White;
            this.cmdItemExcluir.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdItemExcluir.ForeColorDown = System.Drawing.Color.White;
            this.cmdItemExcluir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdItemExcluir.ForeColorOver = System.Drawing.Color.White;
            this.cmdItemExcluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdItemExcluir.Image = Properties.Resources.cancel_16_w;
            this.cmdItemExcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdItemExcluir.ImageDisabled = null;
            this.cmdItemExcluir.ImageDown = null;
            this.cmdItemExcluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdItemExcluir.ImageFocus = null;
            this.cmdItemExcluir.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdItemExcluir.ImageOver = null;
            this.cmdItemExcluir.Location = new System.Drawing.Point(274, 6);
            this.cmdItemExcluir.Name = "cmdItemExcluir";
            this.cmdItemExcluir.Size = new System.Drawing.Size(130, 30);
            this.cmdItemExcluir.TabIndex = 174;
            this.cmdItemExcluir.Text = "EXCLUIR ITEM";
            this.cmdItemExcluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdItemExcluir.TextEffectSize = 1F;
            this.cmdItemExcluir.TextFadeCycle = -1;
            this.cmdItemExcluir.TextFadeSpeed = 10;
            this.cmdItemExcluir.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdItemExcluir.UseVisualStyleBackColor = false;
            // 
            // cmdItemAlterar
            // 
            this.cmdItemAlterar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdItemAlterar.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdItemAlterar.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdItemAlterar.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdItemAlterar.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdItemAlterar.BackColorOver = System.Drawing.Color.DodgerBlue;
            this.cmdItemAlterar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdItemAlterar.BorderColor = System.Drawing.Color.Gray;
            this.cmdItemAlterar.Depth = 2;
            this.cmdItemAlterar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdItemAlterar.DropDownPicture = null;
            this.cmdItemAlterar.DropDownWidth = 18;
            this.cmdItemAlterar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdItemAlterar.ForeColor = System.Drawing.Color.White;
            this.cmdItemAlterar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdItemAlterar.ForeColorDown = System.Drawing.Color.White;
            this.cmdItemAlterar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdItemAlterar.ForeColorOver = System.Drawing.Color.White;
            this.cmdItemAlterar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdItemAlterar.Image = ((System.Drawing.Image)(resources.GetObject("cmdItemAlterar.Image")));
            this.cmdItemAlterar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdItemAlterar.ImageDisabled = null;
            this.cmdItemAlterar.ImageDown = null;
            this.cmdItemAlterar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdItemAlterar.ImageFocus = null;
            this.cmdItemAlterar.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdItemAlterar.ImageOver = null;
            this.cmdItemAlterar.Location = new System.Drawing.Point(140, 6);
            this.cmdItemAlterar.Name = "cmdItemAlterar";
            this.cmdItemAlterar.Size = new System.Drawing.Size(130, 30);
            this.cmdItemAlterar.TabIndex = 173;
            this.cmdItemAlterar.Text = "ALTERAR ITEM";
            this.cmdItemAlterar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdItemAlterar.TextEffectSize = 1F;
            this.cmdItemAlterar.TextFadeCycle = -1;
            this.cmdItemAlterar.TextFadeSpeed = 10;
            this.cmdItemAlterar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdItemAlterar.UseVisualStyleBackColor = false;
            // 
            // cmdItemNovo
            // 
            this.cmdItemNovo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdItemNovo.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdItemNovo.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdItemNovo.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdItemNovo.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdItemNovo.BackColorOver = System.Drawing.Color.FromArgb(228, 205, 39);
            this.cmdItemNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdItemNovo.BorderColor = System.Drawing.Color.Gray;
            this.cmdItemNovo.Depth = 2;
            this.cmdItemNovo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdItemNovo.DropDownPicture = null;
            this.cmdItemNovo.DropDownWidth = 18;
            this.cmdItemNovo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdItemNovo.ForeColor = System.Drawing.Color.White;
            this.cmdItemNovo.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdItemNovo.ForeColorDown = System.Drawing.Color.White;
            this.cmdItemNovo.ForeColorFocus = System.Drawing.Color.White;
            this.cmdItemNovo.ForeColorOver = System.Drawing.Color.White;
            this.cmdItemNovo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdItemNovo.Image = ((System.Drawing.Image)(resources.GetObject("cmdItemNovo.Image")));
            this.cmdItemNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdItemNovo.ImageDisabled = null;
            this.cmdItemNovo.ImageDown = null;
            this.cmdItemNovo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdItemNovo.ImageFocus = null;
            this.cmdItemNovo.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdItemNovo.ImageOver = null;
            this.cmdItemNovo.Location = new System.Drawing.Point(6, 6);
            this.cmdItemNovo.Name = "cmdItemNovo";
            this.cmdItemNovo.Size = new System.Drawing.Size(130, 30);
            this.cmdItemNovo.TabIndex = 172;
            this.cmdItemNovo.Text = "NOVO ITEM";
            this.cmdItemNovo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdItemNovo.TextEffectSize = 1F;
            this.cmdItemNovo.TextFadeCycle = -1;
            this.cmdItemNovo.TextFadeSpeed = 10;
            this.cmdItemNovo.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdItemNovo.UseVisualStyleBackColor = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(887, 465);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Forma Pagamento";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(887, 465);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Cheques";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(887, 465);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Outros";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // ucDataPedido
            // 
            this.ucDataPedido.AutoSize = true;
            this.ucDataPedido.Location = new System.Drawing.Point(574, 119);
            this.ucDataPedido.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataPedido.MaximumSize = new System.Drawing.Size(112, 23);
            this.ucDataPedido.MinimumSize = new System.Drawing.Size(112, 23);
            this.ucDataPedido.Name = "ucDataPedido";
            this.ucDataPedido.Size = new System.Drawing.Size(112, 23);
            this.ucDataPedido.TabIndex = 3;
            // 
            // txtNomeNatureza
            // 
            this.txtNomeNatureza.Aver = "";
            this.txtNomeNatureza.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeNatureza.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNomeNatureza.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeNatureza.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeNatureza.Base = null;
            this.txtNomeNatureza.CampoTela = "1";
            this.txtNomeNatureza.CasasDecimais = 0;
            this.txtNomeNatureza.DBCampo = "";
            this.txtNomeNatureza.Enabled = false;
            this.txtNomeNatureza.Existe = false;
            this.txtNomeNatureza.ListaPesquisa = "";
            this.txtNomeNatureza.Location = new System.Drawing.Point(269, 176);
            this.txtNomeNatureza.Mascara = "";
            this.txtNomeNatureza.MinLength = 0;
            this.txtNomeNatureza.Name = "txtNomeNatureza";
            this.txtNomeNatureza.Obrigatorio = false;
            this.txtNomeNatureza.PermiteNegativo = false;
            this.txtNomeNatureza.Service = null;
            this.txtNomeNatureza.SimularEnter = true;
            this.txtNomeNatureza.Size = new System.Drawing.Size(417, 23);
            this.txtNomeNatureza.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeNatureza.SQLite = false;
            this.txtNomeNatureza.Tabela = null;
            this.txtNomeNatureza.TabIndex = 10009;
            this.txtNomeNatureza.TabStop = false;
            this.txtNomeNatureza.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeNatureza.txtNome = null;
            this.txtNomeNatureza.ValorPadrao = "";
            this.txtNomeNatureza.Value = "";
            // 
            // txtNatureza
            // 
            this.txtNatureza.Aver = "";
            this.txtNatureza.BackColor = System.Drawing.Color.MistyRose;
            this.txtNatureza.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNatureza.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNatureza.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNatureza.Base = null;
            this.txtNatureza.CampoTela = "1";
            this.txtNatureza.CasasDecimais = 0;
            this.txtNatureza.DBCampo = "";
            this.txtNatureza.Existe = true;
            this.txtNatureza.ListaPesquisa = "";
            this.txtNatureza.Location = new System.Drawing.Point(112, 176);
            this.txtNatureza.Mascara = "";
            this.txtNatureza.MinLength = 0;
            this.txtNatureza.Name = "txtNatureza";
            this.txtNatureza.Obrigatorio = true;
            this.txtNatureza.PermiteNegativo = false;
            this.txtNatureza.Service = null;
            this.txtNatureza.SimularEnter = true;
            this.txtNatureza.Size = new System.Drawing.Size(116, 23);
            this.txtNatureza.Sql = "Select * from T Where Codigo = ?";
            this.txtNatureza.SQLite = false;
            this.txtNatureza.Tabela = null;
            this.txtNatureza.TabIndex = 5;
            this.txtNatureza.Text = "0";
            this.txtNatureza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNatureza.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtNatureza.txtNome = null;
            this.txtNatureza.ValorPadrao = "0";
            this.txtNatureza.Value = "0";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(25, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 20);
            this.label6.TabIndex = 10008;
            this.label6.Text = "Natureza:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdListaNatureza
            // 
            this.cmdListaNatureza.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaNatureza.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdListaNatureza.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdListaNatureza.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdListaNatureza.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdListaNatureza.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdListaNatureza.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaNatureza.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaNatureza.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Over | Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdListaNatureza.Depth = 2;
            this.cmdListaNatureza.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdListaNatureza.DropDownPicture = null;
            this.cmdListaNatureza.DropDownWidth = 18;
            this.cmdListaNatureza.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaNatureza.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaNatureza.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaNatureza.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaNatureza.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaNatureza.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaNatureza.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaNatureza.Image")));
            this.cmdListaNatureza.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaNatureza.ImageDisabled")));
            this.cmdListaNatureza.ImageDown = null;
            this.cmdListaNatureza.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaNatureza.ImageFocus = null;
            this.cmdListaNatureza.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaNatureza.ImageOver = null;
            this.cmdListaNatureza.Location = new System.Drawing.Point(234, 174);
            this.cmdListaNatureza.Name = "cmdListaNatureza";
            this.cmdListaNatureza.Size = new System.Drawing.Size(29, 26);
            this.cmdListaNatureza.TabIndex = 10007;
            this.cmdListaNatureza.TabStop = false;
            this.cmdListaNatureza.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaNatureza.TextEffectSize = 1F;
            this.cmdListaNatureza.TextFadeCycle = -1;
            this.cmdListaNatureza.TextFadeSpeed = 10;
            this.cmdListaNatureza.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaNatureza.UseVisualStyleBackColor = false;
            // 
            // cmdExluirPedido
            // 
            this.cmdExluirPedido.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdExluirPedido.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdExluirPedido.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdExluirPedido.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdExluirPedido.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdExluirPedido.BackColorOver = System.Drawing.Color.Tomato;
            this.cmdExluirPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdExluirPedido.BorderColor = System.Drawing.Color.Gray;
            this.cmdExluirPedido.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal;
            this.cmdExluirPedido.Depth = 2;
            this.cmdExluirPedido.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdExluirPedido.DropDownPicture = null;
            this.cmdExluirPedido.DropDownWidth = 18;
            this.cmdExluirPedido.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdExluirPedido.FlatAppearance.BorderSize = 4;
            this.cmdExluirPedido.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdExluirPedido.ForeColor = System.Drawing.Color.White;
            this.cmdExluirPedido.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdExluirPedido.ForeColorDown = System.Drawing.Color.White;
            this.cmdExluirPedido.ForeColorFocus = System.Drawing.Color.White;
            this.cmdExluirPedido.ForeColorOver = System.Drawing.Color.White;
            this.cmdExluirPedido.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdExluirPedido.Image = ((System.Drawing.Image)(resources.GetObject("cmdExluirPedido.Image")));
            this.cmdExluirPedido.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdExluirPedido.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdExluirPedido.ImageDisabled")));
            this.cmdExluirPedido.ImageDown = null;
            this.cmdExluirPedido.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdExluirPedido.ImageFocus = null;
            this.cmdExluirPedido.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdExluirPedido.ImageOver = null;
            this.cmdExluirPedido.Location = new System.Drawing.Point(154, 0);
            this.cmdExluirPedido.Name = "cmdExluirPedido";
            this.cmdExluirPedido.Size = new System.Drawing.Size(77, 63);
            this.cmdExluirPedido.TabIndex = 10022;
            this.cmdExluirPedido.Text = "EXCLUIR";
            this.cmdExluirPedido.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdExluirPedido.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdExluirPedido.TextEffectSize = 1F;
            this.cmdExluirPedido.TextFadeCycle = -1;
            this.cmdExluirPedido.TextFadeSpeed = 10;
            this.cmdExluirPedido.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdExluirPedido.UseVisualStyleBackColor = false;
            // 
            // cmdAlterarPedido
            // 
            this.cmdAlterarPedido.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdAlterarPedido.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdAlterarPedido.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdAlterarPedido.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdAlterarPedido.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdAlterarPedido.BackColorOver = System.Drawing.Color.DodgerBlue;
            this.cmdAlterarPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdAlterarPedido.BorderColor = System.Drawing.Color.Gray;
            this.cmdAlterarPedido.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal;
            this.cmdAlterarPedido.Depth = 2;
            this.cmdAlterarPedido.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdAlterarPedido.DropDownPicture = null;
            this.cmdAlterarPedido.DropDownWidth = 18;
            this.cmdAlterarPedido.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdAlterarPedido.FlatAppearance.BorderSize = 4;
            this.cmdAlterarPedido.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdAlterarPedido.ForeColor = System.Drawing.Color.White;
            this.cmdAlterarPedido.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdAlterarPedido.ForeColorDown = System.Drawing.Color.White;
            this.cmdAlterarPedido.ForeColorFocus = System.Drawing.Color.White;
            this.cmdAlterarPedido.ForeColorOver = System.Drawing.Color.White;
            this.cmdAlterarPedido.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAlterarPedido.Image = ((System.Drawing.Image)(resources.GetObject("cmdAlterarPedido.Image")));
            this.cmdAlterarPedido.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdAlterarPedido.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdAlterarPedido.ImageDisabled")));
            this.cmdAlterarPedido.ImageDown = null;
            this.cmdAlterarPedido.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdAlterarPedido.ImageFocus = null;
            this.cmdAlterarPedido.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdAlterarPedido.ImageOver = null;
            this.cmdAlterarPedido.Location = new System.Drawing.Point(77, 0);
            this.cmdAlterarPedido.Name = "cmdAlterarPedido";
            this.cmdAlterarPedido.Size = new System.Drawing.Size(77, 63);
            this.cmdAlterarPedido.TabIndex = 10021;
            this.cmdAlterarPedido.Text = "ALTERAR";
            this.cmdAlterarPedido.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdAlterarPedido.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdAlterarPedido.TextEffectSize = 1F;
            this.cmdAlterarPedido.TextFadeCycle = -1;
            this.cmdAlterarPedido.TextFadeSpeed = 10;
            this.cmdAlterarPedido.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdAlterarPedido.UseVisualStyleBackColor = false;
            // 
            // cmdVoltar
            // 
            this.cmdVoltar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdVoltar.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdVoltar.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdVoltar.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdVoltar.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdVoltar.BackColorOver = System.Drawing.Color.SandyBrown;
            this.cmdVoltar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdVoltar.BorderColor = System.Drawing.Color.Gray;
            this.cmdVoltar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal;
            this.cmdVoltar.Depth = 2;
            this.cmdVoltar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdVoltar.DropDownPicture = null;
            this.cmdVoltar.DropDownWidth = 18;
            this.cmdVoltar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdVoltar.FlatAppearance.BorderSize = 4;
            this.cmdVoltar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdVoltar.ForeColor = System.Drawing.Color.White;
            this.cmdVoltar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdVoltar.ForeColorDown = System.Drawing.Color.White;
            this.cmdVoltar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdVoltar.ForeColorOver = System.Drawing.Color.White;
            this.cmdVoltar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdVoltar.Image = ((System.Drawing.Image)(resources.GetObject("cmdVoltar.Image")));
            this.cmdVoltar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdVoltar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdVoltar.ImageDisabled")));
            this.cmdVoltar.ImageDown = null;
            this.cmdVoltar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdVoltar.ImageFocus = null;
            this.cmdVoltar.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdVoltar.ImageOver = null;
            this.cmdVoltar.Location = new System.Drawing.Point(231, 0);
            this.cmdVoltar.Name = "cmdVoltar";
            this.cmdVoltar.Size = new System.Drawing.Size(77, 63);
            this.cmdVoltar.TabIndex = 10025;
            this.cmdVoltar.Text = "VOLTAR";
            this.cmdVoltar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdVoltar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdVoltar.TextEffectSize = 1F;
            this.cmdVoltar.TextFadeCycle = -1;
            this.cmdVoltar.TextFadeSpeed = 10;
            this.cmdVoltar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdVoltar.UseVisualStyleBackColor = false;
            // 
            // cmdGravar
            // 
            this.cmdGravar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdGravar.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdGravar.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdGravar.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdGravar.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdGravar.BackColorOver = System.Drawing.Color.ForestGreen;
            this.cmdGravar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdGravar.BorderColor = System.Drawing.Color.Gray;
            this.cmdGravar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal;
            this.cmdGravar.Depth = 2;
            this.cmdGravar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdGravar.DropDownPicture = null;
            this.cmdGravar.DropDownWidth = 18;
            this.cmdGravar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdGravar.FlatAppearance.BorderSize = 4;
            this.cmdGravar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdGravar.ForeColor = System.Drawing.Color.White;
            this.cmdGravar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdGravar.ForeColorDown = System.Drawing.Color.White;
            this.cmdGravar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdGravar.ForeColorOver = System.Drawing.Color.White;
            this.cmdGravar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdGravar.Image = ((System.Drawing.Image)(resources.GetObject("cmdGravar.Image")));
            this.cmdGravar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdGravar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdGravar.ImageDisabled")));
            this.cmdGravar.ImageDown = null;
            this.cmdGravar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdGravar.ImageFocus = null;
            this.cmdGravar.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdGravar.ImageOver = null;
            this.cmdGravar.Location = new System.Drawing.Point(0, 0);
            this.cmdGravar.Name = "cmdGravar";
            this.cmdGravar.Size = new System.Drawing.Size(77, 63);
            this.cmdGravar.TabIndex = 10024;
            this.cmdGravar.Text = "GRAVAR";
            this.cmdGravar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdGravar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdGravar.TextEffectSize = 1F;
            this.cmdGravar.TextFadeCycle = -1;
            this.cmdGravar.TextFadeSpeed = 10;
            this.cmdGravar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdGravar.UseVisualStyleBackColor = false;
            // 
            // cmdCupom
            // 
            this.cmdCupom.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdCupom.AppearanceMode = Namtuk.MyCommandButtonNET.ecAppearanceMode.DropDown;
            this.cmdCupom.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdCupom.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdCupom.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdCupom.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdCupom.BackColorOver = System.Drawing.Color.MediumPurple;
            this.cmdCupom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCupom.BorderColor = System.Drawing.Color.Gray;
            this.cmdCupom.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal;
            this.cmdCupom.Depth = 2;
            this.cmdCupom.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdCupom.DropDownPicture = null;
            this.cmdCupom.DropDownWidth = 18;
            this.cmdCupom.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdCupom.FlatAppearance.BorderSize = 4;
            this.cmdCupom.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdCupom.ForeColor = System.Drawing.Color.White;
            this.cmdCupom.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCupom.ForeColorDown = System.Drawing.Color.White;
            this.cmdCupom.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCupom.ForeColorOver = System.Drawing.Color.White;
            this.cmdCupom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCupom.Image = ((System.Drawing.Image)(resources.GetObject("cmdCupom.Image")));
            this.cmdCupom.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdCupom.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdCupom.ImageDisabled")));
            this.cmdCupom.ImageDown = null;
            this.cmdCupom.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdCupom.ImageFocus = null;
            this.cmdCupom.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdCupom.ImageOver = null;
            this.cmdCupom.Location = new System.Drawing.Point(610, 0);
            this.cmdCupom.Name = "cmdCupom";
            this.cmdCupom.Size = new System.Drawing.Size(77, 63);
            this.cmdCupom.TabIndex = 10026;
            this.cmdCupom.Text = "CUPOM";
            this.cmdCupom.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCupom.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdCupom.TextEffectSize = 1F;
            this.cmdCupom.TextFadeCycle = -1;
            this.cmdCupom.TextFadeSpeed = 10;
            this.cmdCupom.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCupom.UseVisualStyleBackColor = false;
            // 
            // cmdNada
            // 
            this.cmdNada.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdNada.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdNada.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdNada.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdNada.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdNada.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdNada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdNada.BorderColor = System.Drawing.Color.Gray;
            this.cmdNada.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Over | Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdNada.Depth = 2;
            this.cmdNada.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdNada.DropDownPicture = null;
            this.cmdNada.DropDownWidth = 18;
            this.cmdNada.Enabled = false;
            this.cmdNada.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdNada.FlatAppearance.BorderSize = 4;
            this.cmdNada.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdNada.ForeColor = System.Drawing.Color.White;
            this.cmdNada.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdNada.ForeColorDown = System.Drawing.Color.White;
            this.cmdNada.ForeColorFocus = System.Drawing.Color.White;
            this.cmdNada.ForeColorOver = System.Drawing.Color.White;
            this.cmdNada.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdNada.Image = null;
            this.cmdNada.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdNada.ImageDisabled = null;
            this.cmdNada.ImageDown = null;
            this.cmdNada.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdNada.ImageFocus = null;
            this.cmdNada.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdNada.ImageOver = null;
            this.cmdNada.Location = new System.Drawing.Point(308, 0);
            this.cmdNada.Name = "cmdNada";
            this.cmdNada.Size = new System.Drawing.Size(302, 63);
            this.cmdNada.TabIndex = 10027;
            this.cmdNada.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNada.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdNada.TextEffectSize = 1F;
            this.cmdNada.TextFadeCycle = -1;
            this.cmdNada.TextFadeSpeed = 10;
            this.cmdNada.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdNada.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Over | Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdStyle.Depth = 2;
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Normal | Namtuk.MyCommandButtonNET.ecEvents.Over;
            this.cmdStyle.DropDownPicture = null;
            this.cmdStyle.DropDownWidth = 18;
            this.cmdStyle.Enabled = false;
            this.cmdStyle.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdStyle.FlatAppearance.BorderSize = 4;
            this.cmdStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdStyle.ForeColor = System.Drawing.Color.FromArgb(228, 205, 39);
            this.cmdStyle.ForeColorDisabled = System.Drawing.Color.FromArgb(228, 205, 39);
            this.cmdStyle.ForeColorDown = System.Drawing.Color.White;
            this.cmdStyle.ForeColorFocus = System.Drawing.Color.White;
            this.cmdStyle.ForeColorOver = System.Drawing.Color.White;
            this.cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdStyle.Image = ((System.Drawing.Image)(resources.GetObject("cmdStyle.Image")));
            this.cmdStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdStyle.ImageDisabled = null;
            this.cmdStyle.ImageDown = null;
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new System.Drawing.Point(-100, -1);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new System.Drawing.Point(687, 0);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(209, 63);
            this.cmdStyle.TabIndex = 10028;
            this.cmdStyle.Text = "INCLUSÃO";
            this.cmdStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = -1;
            this.cmdStyle.TextFadeSpeed = 10;
            this.cmdStyle.TextOffset = new System.Drawing.Point(-5, 0);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // FrmPedidoLojas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(896, 808);
            this.Controls.Add(this.cmdCupom);
            this.Controls.Add(this.cmdStyle);
            this.Controls.Add(this.cmdNada);
            this.Controls.Add(this.cmdVoltar);
            this.Controls.Add(this.cmdGravar);
            this.Controls.Add(this.cmdExluirPedido);
            this.Controls.Add(this.cmdAlterarPedido);
            this.Controls.Add(this.txtNomeNatureza);
            this.Controls.Add(this.txtNatureza);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmdListaNatureza);
            this.Controls.Add(this.ucDataPedido);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtNomeListaPreco);
            this.Controls.Add(this.txtListaPreco);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmdListaListaPreco);
            this.Controls.Add(this.txtNomeFormaPgto);
            this.Controls.Add(this.txtFormaPgto);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmdListaFormaPgto);
            this.Controls.Add(this.txtNomeCliente);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmdListaCliente);
            this.Controls.Add(this.txtNomeVendedor);
            this.Controls.Add(this.txtVendedor);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.cmdListaVendedor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmbTipoOperacao);
            this.Controls.Add(this.txtFilial);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.Label10);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmPedidoLojas";
            this.Text = "Pedido";
            this.Activated += new System.EventHandler(this.FrmPedidoLojas_Activated);
            this.Load += new System.EventHandler(this.FrmPedidoLojas_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.Label Label10;
        internal TextBox.Net.TextBoxEx txtCodigo;
        internal TextBox.Net.TextBoxEx txtFilial;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbTipoOperacao;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label Label12;
        internal Namtuk.MyCommandButtonNET cmdListaVendedor;
        internal TextBox.Net.TextBoxEx txtVendedor;
        internal TextBox.Net.TextBoxEx txtNomeVendedor;
        internal TextBox.Net.TextBoxEx txtNomeCliente;
        internal TextBox.Net.TextBoxEx txtCliente;
        internal System.Windows.Forms.Label label3;
        internal Namtuk.MyCommandButtonNET cmdListaCliente;
        internal TextBox.Net.TextBoxEx txtNomeFormaPgto;
        internal TextBox.Net.TextBoxEx txtFormaPgto;
        internal System.Windows.Forms.Label label4;
        internal Namtuk.MyCommandButtonNET cmdListaFormaPgto;
        internal TextBox.Net.TextBoxEx txtNomeListaPreco;
        internal TextBox.Net.TextBoxEx txtListaPreco;
        internal System.Windows.Forms.Label label5;
        internal Namtuk.MyCommandButtonNET cmdListaListaPreco;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        internal Namtuk.MyCommandButtonNET cmdItemExcluir;
        internal Namtuk.MyCommandButtonNET cmdItemAlterar;
        internal Namtuk.MyCommandButtonNET cmdItemNovo;
        internal TextBox.Net.TextBoxEx txtQtdeRegs;
        private PedidoLojas.Net.UserControls.ucData ucDataPedido;
        private PedidoLojas.Net.UserControls.UcGrid ucGridLista;
        internal TextBox.Net.TextBoxEx txtNomeNatureza;
        internal TextBox.Net.TextBoxEx txtNatureza;
        internal System.Windows.Forms.Label label6;
        internal Namtuk.MyCommandButtonNET cmdListaNatureza;
        internal Namtuk.MyCommandButtonNET cmdExluirPedido;
        internal Namtuk.MyCommandButtonNET cmdAlterarPedido;
        internal Namtuk.MyCommandButtonNET cmdVoltar;
        internal Namtuk.MyCommandButtonNET cmdGravar;
        internal Namtuk.MyCommandButtonNET cmdCupom;
        internal Namtuk.MyCommandButtonNET cmdNada;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label7;
        internal TextBox.Net.TextBoxEx txTotalProduto;
        internal System.Windows.Forms.Label label11;
        internal TextBox.Net.TextBoxEx txtValorNota;
        internal System.Windows.Forms.Label label9;
        internal TextBox.Net.TextBoxEx txtValorDesconto;
        internal System.Windows.Forms.Label label8;
        internal TextBox.Net.TextBoxEx txtValorDevolucao;
        internal System.Windows.Forms.Label label15;
        internal TextBox.Net.TextBoxEx txtPrecoClienteTotal;
        internal System.Windows.Forms.Label label13;
        internal TextBox.Net.TextBoxEx txtTotalICMS;
        internal System.Windows.Forms.Label lblFreteInfo;
    }
}
