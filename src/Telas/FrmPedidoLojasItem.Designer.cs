using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Namtuk;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
	partial class FrmPedidoLojasItem
	{
		private IContainer components = null;

		internal TextBoxEx txtNomeProduto;
		internal TextBoxEx txtProduto;
		internal MyCommandButtonNET cmdListaProduto;
		private ComboBox cmbUnidade;
		internal TextBoxEx txtQuantidadeCaixa;
		internal TextBoxEx txtValorUnitario;
		internal TextBoxEx txtPercDesconto;
		internal TextBoxEx txtValorDesconto;
		internal TextBoxEx txtTotalItem;
		internal MyCommandButtonNET cmdGravar;
		private PictureBox picProduto;
		internal MyCommandButtonNET cmdFechar;
		private Label lblStatus;
		internal Label label6;
		internal Label label7;
		internal Label label8;
		internal Label label9;
		internal Label label11;
		internal Label label13;
		internal Label lblReferencia;
		internal Label lblQtdUN;
		internal TextBoxEx txtQuantidadeUn;
		internal TextBoxEx txtFornecedor;
		internal Label label2;
		private ComboBox cmbClassificar;
		internal TextBoxEx txtComissaoItem;
		internal Label label3;
		internal Label lblVendaComposta;
		private CheckBox chkEncomendar;
		internal Label label5;
		private ComboBox cmbRetira;
		internal Label lblCusto;
		internal Label txtCusto;
		private Label lblDevolucao;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		internal Label lblBalanca;
		private Label lblUnidadeNaoConfigurada;
		private Label lblEstoqueMinimo;
		private CheckBox chkClassificacaoTodosOrcamentos;
		private CheckBox chkGravarDireto;
		private CheckBox chkListaPesquisaAuto;
		private Label lblObs;
		private DataGridView gridEstoque;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPedidoLojasItem));
			this.txtNomeProduto = new TextBoxEx();
			this.txtProduto = new TextBoxEx();
			this.cmdListaProduto = new MyCommandButtonNET();
			this.cmbUnidade = new ComboBox();
			this.txtQuantidadeCaixa = new TextBoxEx();
			this.txtValorUnitario = new TextBoxEx();
			this.txtPercDesconto = new TextBoxEx();
			this.txtValorDesconto = new TextBoxEx();
			this.txtTotalItem = new TextBoxEx();
			this.cmdGravar = new MyCommandButtonNET();
			this.picProduto = new PictureBox();
			this.cmdFechar = new MyCommandButtonNET();
			this.lblStatus = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label8 = new Label();
			this.label9 = new Label();
			this.label11 = new Label();
			this.label13 = new Label();
			this.lblReferencia = new Label();
			this.lblQtdUN = new Label();
			this.txtQuantidadeUn = new TextBoxEx();
			this.txtFornecedor = new TextBoxEx();
			this.label2 = new Label();
			this.cmbClassificar = new ComboBox();
			this.txtComissaoItem = new TextBoxEx();
			this.label3 = new Label();
			this.lblVendaComposta = new Label();
			this.chkEncomendar = new CheckBox();
			this.label5 = new Label();
			this.cmbRetira = new ComboBox();
			this.lblCusto = new Label();
			this.txtCusto = new Label();
			this.lblDevolucao = new Label();
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.gridEstoque = new DataGridView();
			this.tabPage2 = new TabPage();
			this.chkClassificacaoTodosOrcamentos = new CheckBox();
			this.chkGravarDireto = new CheckBox();
			this.chkListaPesquisaAuto = new CheckBox();
			this.lblBalanca = new Label();
			this.lblUnidadeNaoConfigurada = new Label();
			this.lblEstoqueMinimo = new Label();
			this.lblObs = new Label();
			((ISupportInitialize)(this.picProduto)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((ISupportInitialize)(this.gridEstoque)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtNomeProduto
			// 
			this.txtNomeProduto.Aver = "";
			this.txtNomeProduto.BackColor = SystemColors.Window;
			this.txtNomeProduto.BackColorFocus = Color.FromArgb(255, 255, 192);
			this.txtNomeProduto.BackColorNormal = SystemColors.Window;
			this.txtNomeProduto.BackColorObrigatorio = Color.MistyRose;
			this.txtNomeProduto.Base = null;
			this.txtNomeProduto.CampoTela = "1";
			this.txtNomeProduto.CasasDecimais = ((byte)(0));
			this.txtNomeProduto.DBCampo = "";
			this.txtNomeProduto.Enabled = false;
			this.txtNomeProduto.Existe = false;
			this.txtNomeProduto.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtNomeProduto.ListaPesquisa = "";
			this.txtNomeProduto.Location = new Point(290, 43);
			this.txtNomeProduto.Mascara = "";
			this.txtNomeProduto.MinLength = 0;
			this.txtNomeProduto.Name = "txtNomeProduto";
			this.txtNomeProduto.Obrigatorio = false;
			this.txtNomeProduto.PermiteNegativo = false;
			this.txtNomeProduto.Service = null;
			this.txtNomeProduto.SimularEnter = true;
			this.txtNomeProduto.Size = new Size(492, 23);
			this.txtNomeProduto.Sql = "Select * from T Where Codigo = ?";
			this.txtNomeProduto.SQLite = false;
			this.txtNomeProduto.Tabela = null;
			this.txtNomeProduto.TabIndex = 81;
			this.txtNomeProduto.TabStop = false;
			this.txtNomeProduto.TipoCampo = TextBoxEx.TipoCampoConstants.ecTexto;
			this.txtNomeProduto.txtNome = null;
			this.txtNomeProduto.ValorPadrao = "";
			this.txtNomeProduto.Value = "";
			// 
			// txtProduto
			// 
			this.txtProduto.Aver = "";
			this.txtProduto.BackColor = Color.MistyRose;
			this.txtProduto.BackColorFocus = Color.FromArgb(255, 255, 192);
			this.txtProduto.BackColorNormal = SystemColors.Window;
			this.txtProduto.BackColorObrigatorio = Color.MistyRose;
			this.txtProduto.Base = null;
			this.txtProduto.CampoTela = "1";
			this.txtProduto.CasasDecimais = ((byte)(0));
			this.txtProduto.DBCampo = "";
			this.txtProduto.Existe = true;
			this.txtProduto.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtProduto.ListaPesquisa = "";
			this.txtProduto.Location = new Point(133, 43);
			this.txtProduto.Mascara = "";
			this.txtProduto.MinLength = 0;
			this.txtProduto.Name = "txtProduto";
			this.txtProduto.Obrigatorio = true;
			this.txtProduto.PermiteNegativo = false;
			this.txtProduto.Service = null;
			this.txtProduto.SimularEnter = true;
			this.txtProduto.Size = new Size(116, 23);
			this.txtProduto.Sql = "Select * from T Where Codigo = ?";
			this.txtProduto.SQLite = false;
			this.txtProduto.Tabela = null;
			this.txtProduto.TabIndex = 1;
			this.txtProduto.Text = "0";
			this.txtProduto.TextAlign = HorizontalAlignment.Right;
			this.txtProduto.TipoCampo = TextBoxEx.TipoCampoConstants.ecNumero;
			this.txtProduto.txtNome = null;
			this.txtProduto.ValorPadrao = "0";
			this.txtProduto.Value = "0";
			// 
			// cmdListaProduto
			// 
			this.cmdListaProduto.Appearance = MyCommandButtonNET.ecAppearance.ecGradient;
			this.cmdListaProduto.BackColor = Color.SteelBlue;
			this.cmdListaProduto.BackColorDisabled = SystemColors.ButtonFace;
			this.cmdListaProduto.BackColorDown = Color.SteelBlue;
			this.cmdListaProduto.BackColorFocus = Color.SteelBlue;
			this.cmdListaProduto.BackColorOver = Color.SteelBlue;
			this.cmdListaProduto.BackgroundImageLayout = ImageLayout.None;
			this.cmdListaProduto.BorderColor = Color.Gray;
			this.cmdListaProduto.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecFocusDown;
			this.cmdListaProduto.Depth = ((short)(2));
			this.cmdListaProduto.DepthEvent = MyCommandButtonNET.ecEvents.ecOverDown;
			this.cmdListaProduto.DropDownPicture = null;
			this.cmdListaProduto.DropDownWidth = ((short)(18));
			this.cmdListaProduto.ForeColor = SystemColors.ControlText;
			this.cmdListaProduto.ForeColorDisabled = SystemColors.GrayText;
			this.cmdListaProduto.ForeColorDown = SystemColors.ControlText;
			this.cmdListaProduto.ForeColorFocus = SystemColors.ControlText;
			this.cmdListaProduto.ForeColorOver = SystemColors.HotTrack;
			this.cmdListaProduto.GradientMode = LinearGradientMode.ForwardDiagonal;
			this.cmdListaProduto.Image = ((Image)(resources.GetObject("cmdListaProduto.Image")));
			this.cmdListaProduto.ImageDisabled = null;
			this.cmdListaProduto.ImageDown = null;
			this.cmdListaProduto.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
			this.cmdListaProduto.ImageFocus = null;
			this.cmdListaProduto.ImageOffset = new Point(0, 0);
			this.cmdListaProduto.ImageOver = null;
			this.cmdListaProduto.Location = new Point(255, 41);
			this.cmdListaProduto.Name = "cmdListaProduto";
			this.cmdListaProduto.Size = new Size(29, 26);
			this.cmdListaProduto.TabIndex = 79;
			this.cmdListaProduto.TabStop = false;
			this.cmdListaProduto.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
			this.cmdListaProduto.TextEffectSize = 1F;
			this.cmdListaProduto.TextFadeCycle = ((short)(-1));
			this.cmdListaProduto.TextFadeSpeed = ((short)(10));
			this.cmdListaProduto.TextOffset = new Point(0, 0);
			this.cmdListaProduto.UseVisualStyleBackColor = false;
			// 
			// cmbUnidade
			// 
			this.cmbUnidade.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.cmbUnidade.BackColor = Color.MistyRose;
			this.cmbUnidade.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbUnidade.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbUnidade.FormattingEnabled = true;
			this.cmbUnidade.Location = new Point(255, 72);
			this.cmbUnidade.MaxLength = 6;
			this.cmbUnidade.Name = "cmbUnidade";
			this.cmbUnidade.Size = new Size(71, 23);
			this.cmbUnidade.TabIndex = 3;
			// 
			// txtQuantidadeCaixa
			// 
			this.txtQuantidadeCaixa.Aver = "";
			this.txtQuantidadeCaixa.BackColor = SystemColors.Window;
			this.txtQuantidadeCaixa.BackColorFocus = Color.FromArgb(255, 255, 192);
			this.txtQuantidadeCaixa.BackColorNormal = SystemColors.Window;
			this.txtQuantidadeCaixa.BackColorObrigatorio = Color.MistyRose;
			this.txtQuantidadeCaixa.Base = null;
			this.txtQuantidadeCaixa.CampoTela = "1";
			this.txtQuantidadeCaixa.CasasDecimais = ((byte)(4));
			this.txtQuantidadeCaixa.DBCampo = "";
			this.txtQuantidadeCaixa.Existe = true;
			this.txtQuantidadeCaixa.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtQuantidadeCaixa.ListaPesquisa = "";
			this.txtQuantidadeCaixa.Location = new Point(133, 72);
			this.txtQuantidadeCaixa.Mascara = "";
			this.txtQuantidadeCaixa.MaxLength = 10;
			this.txtQuantidadeCaixa.MinLength = 1;
			this.txtQuantidadeCaixa.Name = "txtQuantidadeCaixa";
			this.txtQuantidadeCaixa.Obrigatorio = false;
			this.txtQuantidadeCaixa.PermiteNegativo = false;
			this.txtQuantidadeCaixa.Service = null;
			this.txtQuantidadeCaixa.SimularEnter = true;
			this.txtQuantidadeCaixa.Size = new Size(116, 23);
			this.txtQuantidadeCaixa.Sql = "Select * from T Where Codigo = ?";
			this.txtQuantidadeCaixa.SQLite = false;
			this.txtQuantidadeCaixa.Tabela = null;
			this.txtQuantidadeCaixa.TabIndex = 2;
			this.txtQuantidadeCaixa.Text = "1";
			this.txtQuantidadeCaixa.TextAlign = HorizontalAlignment.Right;
			this.txtQuantidadeCaixa.TipoCampo = TextBoxEx.TipoCampoConstants.ecNumero;
			this.txtQuantidadeCaixa.txtNome = null;
			this.txtQuantidadeCaixa.ValorPadrao = "1";
			this.txtQuantidadeCaixa.Value = "1";
			// 
			// txtValorUnitario
			// 
			this.txtValorUnitario.Aver = "";
			this.txtValorUnitario.BackColor = SystemColors.Window;
			this.txtValorUnitario.BackColorFocus = Color.FromArgb(255, 255, 192);
			this.txtValorUnitario.BackColorNormal = SystemColors.Window;
			this.txtValorUnitario.BackColorObrigatorio = Color.MistyRose;
			this.txtValorUnitario.Base = null;
			this.txtValorUnitario.CampoTela = "1";
			this.txtValorUnitario.CasasDecimais = ((byte)(2));
			this.txtValorUnitario.DBCampo = "";
			this.txtValorUnitario.Existe = true;
			this.txtValorUnitario.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtValorUnitario.ListaPesquisa = "";
			this.txtValorUnitario.Location = new Point(133, 101);
			this.txtValorUnitario.Mascara = "";
			this.txtValorUnitario.MinLength = 0;
			this.txtValorUnitario.Name = "txtValorUnitario";
			this.txtValorUnitario.Obrigatorio = false;
			this.txtValorUnitario.PermiteNegativo = false;
			this.txtValorUnitario.Service = null;
			this.txtValorUnitario.SimularEnter = true;
			this.txtValorUnitario.Size = new Size(116, 23);
			this.txtValorUnitario.Sql = "Select * from T Where Codigo = ?";
			this.txtValorUnitario.SQLite = false;
			this.txtValorUnitario.Tabela = null;
			this.txtValorUnitario.TabIndex = 4;
			this.txtValorUnitario.Text = "0,00";
			this.txtValorUnitario.TextAlign = HorizontalAlignment.Right;
			this.txtValorUnitario.TipoCampo = TextBoxEx.TipoCampoConstants.ecNumero;
			this.txtValorUnitario.txtNome = null;
			this.txtValorUnitario.ValorPadrao = "0,00";
			this.txtValorUnitario.Value = "0,00";
			// 
			// txtPercDesconto
			// 
			this.txtPercDesconto.Aver = "";
			this.txtPercDesconto.BackColor = SystemColors.Window;
			this.txtPercDesconto.BackColorFocus = Color.FromArgb(255, 255, 192);
			this.txtPercDesconto.BackColorNormal = SystemColors.Window;
			this.txtPercDesconto.BackColorObrigatorio = Color.MistyRose;
			this.txtPercDesconto.Base = null;
			this.txtPercDesconto.CampoTela = "1";
			this.txtPercDesconto.CasasDecimais = ((byte)(2));
			this.txtPercDesconto.DBCampo = "";
			this.txtPercDesconto.Existe = true;
			this.txtPercDesconto.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtPercDesconto.ListaPesquisa = "";
			this.txtPercDesconto.Location = new Point(133, 130);
			this.txtPercDesconto.Mascara = "";
			this.txtPercDesconto.MinLength = 0;
			this.txtPercDesconto.Name = "txtPercDesconto";
			this.txtPercDesconto.Obrigatorio = false;
			this.txtPercDesconto.PermiteNegativo = false;
			this.txtPercDesconto.Service = null;
			this.txtPercDesconto.SimularEnter = true;
			this.txtPercDesconto.Size = new Size(116, 23);
			this.txtPercDesconto.Sql = "Select * from T Where Codigo = ?";
			this.txtPercDesconto.SQLite = false;
			this.txtPercDesconto.Tabela = null;
			this.txtPercDesconto.TabIndex = 5;
			this.txtPercDesconto.Text = "0,00";
			this.txtPercDesconto.TextAlign = HorizontalAlignment.Right;
			this.txtPercDesconto.TipoCampo = TextBoxEx.TipoCampoConstants.ecNumero;
			this.txtPercDesconto.txtNome = null;
			this.txtPercDesconto.ValorPadrao = "0,00";
			this.txtPercDesconto.Value = "0,00";
			// 
			// txtValorDesconto
			// 
			this.txtValorDesconto.Aver = "";
			this.txtValorDesconto.BackColor = SystemColors.Window;
			this.txtValorDesconto.BackColorFocus = Color.FromArgb(255, 255, 192);
			this.txtValorDesconto.BackColorNormal = SystemColors.Window;
			this.txtValorDesconto.BackColorObrigatorio = Color.MistyRose;
			this.txtValorDesconto.Base = null;
			this.txtValorDesconto.CampoTela = "1";
			this.txtValorDesconto.CasasDecimais = ((byte)(2));
			this.txtValorDesconto.DBCampo = "";
			this.txtValorDesconto.Existe = true;
			this.txtValorDesconto.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtValorDesconto.ListaPesquisa = "";
			this.txtValorDesconto.Location = new Point(133, 159);
			this.txtValorDesconto.Mascara = "";
			this.txtValorDesconto.MinLength = 0;
			this.txtValorDesconto.Name = "txtValorDesconto";
			this.txtValorDesconto.Obrigatorio = false;
			this.txtValorDesconto.PermiteNegativo = false;
			this.txtValorDesconto.Service = null;
			this.txtValorDesconto.SimularEnter = true;
			this.txtValorDesconto.Size = new Size(116, 23);
			this.txtValorDesconto.Sql = "Select * from T Where Codigo = ?";
			this.txtValorDesconto.SQLite = false;
			this.txtValorDesconto.Tabela = null;
			this.txtValorDesconto.TabIndex = 6;
			this.txtValorDesconto.Text = "0,00";
			this.txtValorDesconto.TextAlign = HorizontalAlignment.Right;
			this.txtValorDesconto.TipoCampo = TextBoxEx.TipoCampoConstants.ecNumero;
			this.txtValorDesconto.txtNome = null;
			this.txtValorDesconto.ValorPadrao = "0,00";
			this.txtValorDesconto.Value = "0,00";
			// 
			// txtTotalItem
			// 
			this.txtTotalItem.Aver = "";
			this.txtTotalItem.BackColor = Color.LightBlue;
			this.txtTotalItem.BackColorFocus = Color.FromArgb(255, 255, 192);
			this.txtTotalItem.BackColorNormal = Color.LightBlue;
			this.txtTotalItem.BackColorObrigatorio = Color.MistyRose;
			this.txtTotalItem.Base = null;
			this.txtTotalItem.CampoTela = "1";
			this.txtTotalItem.CasasDecimais = ((byte)(2));
			this.txtTotalItem.DBCampo = "";
			this.txtTotalItem.Enabled = false;
			this.txtTotalItem.Existe = true;
			this.txtTotalItem.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.txtTotalItem.ForeColor = Color.DarkBlue;
			this.txtTotalItem.ListaPesquisa = "";
			this.txtTotalItem.Location = new Point(133, 188);
			this.txtTotalItem.Mascara = "";
			this.txtTotalItem.MinLength = 0;
			this.txtTotalItem.Name = "txtTotalItem";
			this.txtTotalItem.Obrigatorio = false;
			this.txtTotalItem.PermiteNegativo = false;
			this.txtTotalItem.RightToLeft = RightToLeft.No;
			this.txtTotalItem.Service = null;
			this.txtTotalItem.SimularEnter = true;
			this.txtTotalItem.Size = new Size(116, 23);
			this.txtTotalItem.Sql = "Select * from T Where Codigo = ?";
			this.txtTotalItem.SQLite = false;
			this.txtTotalItem.Tabela = null;
			this.txtTotalItem.TabIndex = 7;
			this.txtTotalItem.Text = "0,00";
			this.txtTotalItem.TextAlign = HorizontalAlignment.Right;
			this.txtTotalItem.TipoCampo = TextBoxEx.TipoCampoConstants.ecNumero;
			this.txtTotalItem.txtNome = null;
			this.txtTotalItem.ValorPadrao = "0,00";
			this.txtTotalItem.Value = "0,00";
			// 
			// cmdGravar
			// 
			this.cmdGravar.Appearance = MyCommandButtonNET.ecAppearance.ecGradient;
			this.cmdGravar.BackColor = Color.SteelBlue;
			this.cmdGravar.BackColorDisabled = SystemColors.ButtonFace;
			this.cmdGravar.BackColorDown = Color.SteelBlue;
			this.cmdGravar.BackColorFocus = Color.SteelBlue;
			this.cmdGravar.BackColorOver = Color.ForestGreen;
			this.cmdGravar.BackgroundImageLayout = ImageLayout.None;
			this.cmdGravar.BorderColor = Color.Gray;
			this.cmdGravar.Depth = ((short)(2));
			this.cmdGravar.DepthEvent = MyCommandButtonNET.ecEvents.ecOverDown;
			this.cmdGravar.DropDownPicture = null;
			this.cmdGravar.DropDownWidth = ((short)(18));
			this.cmdGravar.FlatAppearance.BorderColor = Color.Black;
			this.cmdGravar.FlatAppearance.BorderSize = 4;
			this.cmdGravar.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmdGravar.ForeColor = Color.White;
			this.cmdGravar.ForeColorDisabled = SystemColors.GrayText;
			this.cmdGravar.ForeColorDown = Color.White;
			this.cmdGravar.ForeColorFocus = Color.White;
			this.cmdGravar.ForeColorOver = Color.White;
			this.cmdGravar.GradientMode = LinearGradientMode.ForwardDiagonal;
			this.cmdGravar.Image = ((Image)(resources.GetObject("cmdGravar.Image")));
			this.cmdGravar.ImageAlign = ContentAlignment.MiddleLeft;
			this.cmdGravar.ImageDisabled = null;
			this.cmdGravar.ImageDown = null;
			this.cmdGravar.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
			this.cmdGravar.ImageFocus = null;
			this.cmdGravar.ImageOffset = new Point(5, 0);
			this.cmdGravar.ImageOver = null;
			this.cmdGravar.Location = new Point(572, 260);
			this.cmdGravar.Name = "cmdGravar";
			this.cmdGravar.Size = new Size(108, 37);
			this.cmdGravar.TabIndex = 7;
			this.cmdGravar.Text = "GRAVAR";
			this.cmdGravar.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
			this.cmdGravar.TextEffectSize = 1F;
			this.cmdGravar.TextFadeCycle = ((short)(-1));
			this.cmdGravar.TextFadeSpeed = ((short)(10));
			this.cmdGravar.TextOffset = new Point(5, 0);
			this.cmdGravar.UseVisualStyleBackColor = false;
			// 
			// picProduto
			// 
			this.picProduto.BorderStyle = BorderStyle.FixedSingle;
			this.picProduto.Location = new Point(793, 12);
			this.picProduto.Name = "picProduto";
			this.picProduto.Size = new Size(270, 285);
			this.picProduto.SizeMode = PictureBoxSizeMode.Zoom;
			this.picProduto.TabIndex = 10017;
			this.picProduto.TabStop = false;
			// 
			// cmdFechar
			// 
			this.cmdFechar.Appearance = MyCommandButtonNET.ecAppearance.ecGradient;
			this.cmdFechar.BackColor = Color.SteelBlue;
			this.cmdFechar.BackColorDisabled = Color.SteelBlue;
			this.cmdFechar.BackColorDown = Color.SteelBlue;
			this.cmdFechar.BackColorFocus = Color.SteelBlue;
			this.cmdFechar.BackColorOver = Color.SandyBrown;
			this.cmdFechar.BackgroundImageLayout = ImageLayout.None;
			this.cmdFechar.BorderColor = Color.Gray;
			this.cmdFechar.Depth = ((short)(2));
			this.cmdFechar.DepthEvent = MyCommandButtonNET.ecEvents.ecOverDown;
			this.cmdFechar.DropDownPicture = null;
			this.cmdFechar.DropDownWidth = ((short)(18));
			this.cmdFechar.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmdFechar.ForeColor = Color.White;
			this.cmdFechar.ForeColorDisabled = SystemColors.GrayText;
			this.cmdFechar.ForeColorDown = Color.White;
			this.cmdFechar.ForeColorFocus = Color.White;
			this.cmdFechar.ForeColorOver = Color.White;
			this.cmdFechar.GradientMode = LinearGradientMode.ForwardDiagonal;
			this.cmdFechar.Image = null;
			this.cmdFechar.ImageAlign = ContentAlignment.MiddleLeft;
			this.cmdFechar.ImageDisabled = null;
			this.cmdFechar.ImageDown = null;
			this.cmdFechar.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
			this.cmdFechar.ImageFocus = null;
			this.cmdFechar.ImageOffset = new Point(0, 0);
			this.cmdFechar.ImageOver = null;
			this.cmdFechar.Location = new Point(686, 260);
			this.cmdFechar.Name = "cmdFechar";
			this.cmdFechar.Size = new Size(96, 37);
			this.cmdFechar.TabIndex = 8;
			this.cmdFechar.Text = "CANCELAR";
			this.cmdFechar.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
			this.cmdFechar.TextEffectSize = 2F;
			this.cmdFechar.TextFadeCycle = ((short)(-1));
			this.cmdFechar.TextFadeSpeed = ((short)(10));
			this.cmdFechar.TextOffset = new Point(0, 0);
			this.cmdFechar.UseVisualStyleBackColor = false;
			// 
			// lblStatus
			// 
			this.lblStatus.BackColor = Color.Gold;
			this.lblStatus.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Location = new Point(14, 12);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new Size(111, 22);
			this.lblStatus.TabIndex = 10018;
			this.lblStatus.Text = "NOVO";
			this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new Point(42, 191);
			this.label6.Name = "label6";
			this.label6.Size = new Size(85, 15);
			this.label6.TabIndex = 10024;
			this.label6.Text = "R$ Total Item:";
			this.label6.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new Point(51, 162);
			this.label7.Name = "label7";
			this.label7.Size = new Size(76, 15);
			this.label7.TabIndex = 10023;
			this.label7.Text = "R$ Desconto:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new Point(54, 133);
			this.label8.Name = "label8";
			this.label8.Size = new Size(73, 15);
			this.label8.TabIndex = 10022;
			this.label8.Text = "% Desconto:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new Point(59, 104);
			this.label9.Name = "label9";
			this.label9.Size = new Size(68, 15);
			this.label9.TabIndex = 10021;
			this.label9.Text = "R$ Unitário:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new Point(55, 76);
			this.label11.Name = "label11";
			this.label11.Size = new Size(72, 15);
			this.label11.TabIndex = 10020;
			this.label11.Text = "Quantidade:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new Point(74, 47);
			this.label13.Name = "label13";
			this.label13.Size = new Size(53, 15);
			this.label13.TabIndex = 10019;
			this.label13.Text = "Produto:";
			// 
			// lblReferencia
			// 
			this.lblReferencia.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblReferencia.Location = new Point(281, 17);
			this.lblReferencia.Name = "lblReferencia";
			this.lblReferencia.Size = new Size(501, 21);
			this.lblReferencia.TabIndex = 10025;
			this.lblReferencia.Text = "Referência: XYZ";
			this.lblReferencia.TextAlign = ContentAlignment.MiddleRight;
			this.lblReferencia.Visible = false;
			// 
			// lblQtdUN
			// 
			this.lblQtdUN.AutoSize = true;
			this.lblQtdUN.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblQtdUN.Location = new Point(348, 76);
			this.lblQtdUN.Name = "lblQtdUN";
			this.lblQtdUN.Size = new Size(56, 15);
			this.lblQtdUN.TabIndex = 10027;
			this.lblQtdUN.Text = "Qtde UN:";
			// 
			// txtQuantidadeUn
			// 
			this.txtQuantidadeUn.Aver = "";
			this.txtQuantidadeUn.BackColor = SystemColors.Window;
			this.txtQuantidadeUn.BackColorFocus = Color.FromArgb(255, 255, 192);
			this.txtQuantidadeUn.BackColorNormal = SystemColors.Window;
			this.txtQuantidadeUn.BackColorObrigatorio = Color.MistyRose;
			this.txtQuantidadeUn.Base = null;
			this.txtQuantidadeUn.CampoTela = "1";
			this.txtQuantidadeUn.CasasDecimais = ((byte)(4));
			this.txtQuantidadeUn.DBCampo = "";
			this.txtQuantidadeUn.Existe = true;
			this.txtQuantidadeUn.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtQuantidadeUn.ListaPesquisa = "";
			this.txtQuantidadeUn.Location = new Point(410, 72);
			this.txtQuantidadeUn.Mascara = "0";
			this.txtQuantidadeUn.MaxLength = 10;
			this.txtQuantidadeUn.MinLength = 1;
			this.txtQuantidadeUn.Name = "txtQuantidadeUn";
			this.txtQuantidadeUn.Obrigatorio = false;
			this.txtQuantidadeUn.PermiteNegativo = false;
			this.txtQuantidadeUn.Service = null;
			this.txtQuantidadeUn.SimularEnter = true;
			this.txtQuantidadeUn.Size = new Size(61, 23);
			this.txtQuantidadeUn.Sql = "Select * from T Where Codigo = ?";
			this.txtQuantidadeUn.SQLite = false;
			this.txtQuantidadeUn.Tabela = null;
			this.txtQuantidadeUn.TabIndex = 10026;
			this.txtQuantidadeUn.Text = "0";
			this.txtQuantidadeUn.TextAlign = HorizontalAlignment.Right;
			this.txtQuantidadeUn.TipoCampo = TextBoxEx.TipoCampoConstants.ecNumero;
			this.txtQuantidadeUn.txtNome = null;
			this.txtQuantidadeUn.ValorPadrao = "0,0000";
			this.txtQuantidadeUn.Value = "0";
			// 
			// txtFornecedor
			// 
			this.txtFornecedor.Aver = "";
			this.txtFornecedor.BackColor = SystemColors.Window;
			this.txtFornecedor.BackColorFocus = Color.FromArgb(255, 255, 192);
			this.txtFornecedor.BackColorNormal = SystemColors.Window;
			this.txtFornecedor.BackColorObrigatorio = Color.MistyRose;
			this.txtFornecedor.Base = null;
			this.txtFornecedor.CampoTela = "1";
			this.txtFornecedor.CasasDecimais = ((byte)(0));
			this.txtFornecedor.DBCampo = "";
			this.txtFornecedor.Enabled = false;
			this.txtFornecedor.Existe = false;
			this.txtFornecedor.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtFornecedor.ListaPesquisa = "";
			this.txtFornecedor.Location = new Point(510, 72);
			this.txtFornecedor.Mascara = "";
			this.txtFornecedor.MinLength = 0;
			this.txtFornecedor.Name = "txtFornecedor";
			this.txtFornecedor.Obrigatorio = false;
			this.txtFornecedor.PermiteNegativo = false;
			this.txtFornecedor.Service = null;
			this.txtFornecedor.SimularEnter = true;
			this.txtFornecedor.Size = new Size(272, 23);
			this.txtFornecedor.Sql = "Select * from T Where Codigo = ?";
			this.txtFornecedor.SQLite = false;
			this.txtFornecedor.Tabela = null;
			this.txtFornecedor.TabIndex = 10028;
			this.txtFornecedor.TabStop = false;
			this.txtFornecedor.TipoCampo = TextBoxEx.TipoCampoConstants.ecTexto;
			this.txtFornecedor.txtNome = null;
			this.txtFornecedor.ValorPadrao = "";
			this.txtFornecedor.Value = "";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new Point(421, 104);
			this.label2.Name = "label2";
			this.label2.Size = new Size(83, 15);
			this.label2.TabIndex = 10031;
			this.label2.Text = "Classificar em:";
			// 
			// cmbClassificar
			// 
			this.cmbClassificar.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.cmbClassificar.BackColor = Color.MistyRose;
			this.cmbClassificar.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbClassificar.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbClassificar.FormattingEnabled = true;
			this.cmbClassificar.Location = new Point(510, 101);
			this.cmbClassificar.MaxLength = 6;
			this.cmbClassificar.Name = "cmbClassificar";
			this.cmbClassificar.Size = new Size(272, 23);
			this.cmbClassificar.TabIndex = 10030;
			// 
			// txtComissaoItem
			// 
			this.txtComissaoItem.Aver = "";
			this.txtComissaoItem.BackColor = SystemColors.Window;
			this.txtComissaoItem.BackColorFocus = Color.FromArgb(255, 255, 192);
			this.txtComissaoItem.BackColorNormal = SystemColors.Window;
			this.txtComissaoItem.BackColorObrigatorio = Color.MistyRose;
			this.txtComissaoItem.Base = null;
			this.txtComissaoItem.CampoTela = "1";
			this.txtComissaoItem.CasasDecimais = ((byte)(2));
			this.txtComissaoItem.DBCampo = "";
			this.txtComissaoItem.Existe = true;
			this.txtComissaoItem.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtComissaoItem.ListaPesquisa = "";
			this.txtComissaoItem.Location = new Point(255, 159);
			this.txtComissaoItem.Mascara = "";
			this.txtComissaoItem.MinLength = 0;
			this.txtComissaoItem.Name = "txtComissaoItem";
			this.txtComissaoItem.Obrigatorio = false;
			this.txtComissaoItem.PermiteNegativo = false;
			this.txtComissaoItem.Service = null;
			this.txtComissaoItem.SimularEnter = true;
			this.txtComissaoItem.Size = new Size(87, 23);
			this.txtComissaoItem.Sql = "Select * from T Where Codigo = ?";
			this.txtComissaoItem.SQLite = false;
			this.txtComissaoItem.Tabela = null;
			this.txtComissaoItem.TabIndex = 10032;
			this.txtComissaoItem.Text = "0,00";
			this.txtComissaoItem.TextAlign = HorizontalAlignment.Right;
			this.txtComissaoItem.TipoCampo = TextBoxEx.TipoCampoConstants.ecNumero;
			this.txtComissaoItem.txtNome = null;
			this.txtComissaoItem.ValorPadrao = "0,00";
			this.txtComissaoItem.Value = "0,00";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new Point(259, 138);
			this.label3.Name = "label3";
			this.label3.Size = new Size(75, 15);
			this.label3.TabIndex = 10033;
			this.label3.Text = "% Comissão:";
			// 
			// lblVendaComposta
			// 
			this.lblVendaComposta.AutoSize = true;
			this.lblVendaComposta.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblVendaComposta.ForeColor = Color.Brown;
			this.lblVendaComposta.Location = new Point(250, 186);
			this.lblVendaComposta.Name = "lblVendaComposta";
			this.lblVendaComposta.Size = new Size(163, 25);
			this.lblVendaComposta.TabIndex = 10034;
			this.lblVendaComposta.Text = "Venda Composta";
			// 
			// chkEncomendar
			// 
			this.chkEncomendar.CheckAlign = ContentAlignment.MiddleRight;
			this.chkEncomendar.Location = new Point(48, 211);
			this.chkEncomendar.Name = "chkEncomendar";
			this.chkEncomendar.Size = new Size(99, 38);
			this.chkEncomendar.TabIndex = 10035;
			this.chkEncomendar.Text = "Encomendar/Produzir:";
			this.chkEncomendar.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new Point(53, 253);
			this.label5.Name = "label5";
			this.label5.Size = new Size(74, 15);
			this.label5.TabIndex = 10037;
			this.label5.Text = "RETIRAR EM:";
			// 
			// cmbRetira
			// 
			this.cmbRetira.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.cmbRetira.BackColor = Color.MistyRose;
			this.cmbRetira.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRetira.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbRetira.FormattingEnabled = true;
			this.cmbRetira.Location = new Point(133, 249);
			this.cmbRetira.MaxLength = 6;
			this.cmbRetira.Name = "cmbRetira";
			this.cmbRetira.Size = new Size(116, 23);
			this.cmbRetira.TabIndex = 10036;
			// 
			// lblCusto
			// 
			this.lblCusto.AutoSize = true;
			this.lblCusto.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblCusto.Location = new Point(29, 282);
			this.lblCusto.Name = "lblCusto";
			this.lblCusto.Size = new Size(98, 15);
			this.lblCusto.TabIndex = 10038;
			this.lblCusto.Text = "Custo Reposição:";
			this.lblCusto.Visible = false;
			// 
			// txtCusto
			// 
			this.txtCusto.AutoSize = true;
			this.txtCusto.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCusto.Location = new Point(133, 282);
			this.txtCusto.Name = "txtCusto";
			this.txtCusto.Size = new Size(28, 15);
			this.txtCusto.TabIndex = 10039;
			this.txtCusto.Text = "0,00";
			this.txtCusto.Visible = false;
			// 
			// lblDevolucao
			// 
			this.lblDevolucao.BackColor = Color.White;
			this.lblDevolucao.BorderStyle = BorderStyle.FixedSingle;
			this.lblDevolucao.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblDevolucao.ForeColor = Color.Green;
			this.lblDevolucao.Location = new Point(313, 268);
			this.lblDevolucao.Name = "lblDevolucao";
			this.lblDevolucao.Size = new Size(158, 23);
			this.lblDevolucao.TabIndex = 10040;
			this.lblDevolucao.Text = "Vinculado a Devolução";
			this.lblDevolucao.TextAlign = ContentAlignment.MiddleCenter;
			this.lblDevolucao.Visible = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new Point(510, 133);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(277, 121);
			this.tabControl1.TabIndex = 10041;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.gridEstoque);
			this.tabPage1.Location = new Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(269, 93);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Qtde";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// gridEstoque
			// 
			this.gridEstoque.AllowUserToAddRows = false;
			this.gridEstoque.AllowUserToDeleteRows = false;
			this.gridEstoque.BackgroundColor = Color.White;
			this.gridEstoque.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.gridEstoque.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.gridEstoque.Location = new Point(4, 6);
			this.gridEstoque.Name = "gridEstoque";
			this.gridEstoque.ReadOnly = true;
			this.gridEstoque.RowHeadersVisible = false;
			this.gridEstoque.Size = new Size(260, 81);
			this.gridEstoque.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.chkClassificacaoTodosOrcamentos);
			this.tabPage2.Controls.Add(this.chkGravarDireto);
			this.tabPage2.Controls.Add(this.chkListaPesquisaAuto);
			this.tabPage2.Location = new Point(4, 24);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(269, 93);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Config.";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// chkClassificacaoTodosOrcamentos
			// 
			this.chkClassificacaoTodosOrcamentos.Location = new Point(9, 54);
			this.chkClassificacaoTodosOrcamentos.Name = "chkClassificacaoTodosOrcamentos";
			this.chkClassificacaoTodosOrcamentos.Size = new Size(250, 34);
			this.chkClassificacaoTodosOrcamentos.TabIndex = 2;
			this.chkClassificacaoTodosOrcamentos.Text = "Classificação - Buscar de todos os Orçamentos";
			this.chkClassificacaoTodosOrcamentos.UseVisualStyleBackColor = true;
			// 
			// chkGravarDireto
			// 
			this.chkGravarDireto.AutoSize = true;
			this.chkGravarDireto.Location = new Point(9, 33);
			this.chkGravarDireto.Name = "chkGravarDireto";
			this.chkGravarDireto.Size = new Size(123, 19);
			this.chkGravarDireto.TabIndex = 1;
			this.chkGravarDireto.Text = "Gravar Itens Direto";
			this.chkGravarDireto.UseVisualStyleBackColor = true;
			// 
			// chkListaPesquisaAuto
			// 
			this.chkListaPesquisaAuto.AutoSize = true;
			this.chkListaPesquisaAuto.Location = new Point(9, 9);
			this.chkListaPesquisaAuto.Name = "chkListaPesquisaAuto";
			this.chkListaPesquisaAuto.Size = new Size(193, 19);
			this.chkListaPesquisaAuto.TabIndex = 0;
			this.chkListaPesquisaAuto.Text = "Abrir Lista Pesquisa Automática";
			this.chkListaPesquisaAuto.UseVisualStyleBackColor = true;
			// 
			// lblBalanca
			// 
			this.lblBalanca.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblBalanca.ForeColor = Color.DodgerBlue;
			this.lblBalanca.Location = new Point(130, 20);
			this.lblBalanca.Name = "lblBalanca";
			this.lblBalanca.Size = new Size(119, 15);
			this.lblBalanca.TabIndex = 10042;
			this.lblBalanca.Text = "Balança";
			this.lblBalanca.TextAlign = ContentAlignment.MiddleCenter;
			this.lblBalanca.Visible = false;
			// 
			// lblUnidadeNaoConfigurada
			// 
			this.lblUnidadeNaoConfigurada.BackColor = Color.Red;
			this.lblUnidadeNaoConfigurada.ForeColor = Color.White;
			this.lblUnidadeNaoConfigurada.Location = new Point(477, 72);
			this.lblUnidadeNaoConfigurada.Name = "lblUnidadeNaoConfigurada";
			this.lblUnidadeNaoConfigurada.Size = new Size(205, 22);
			this.lblUnidadeNaoConfigurada.TabIndex = 10043;
			this.lblUnidadeNaoConfigurada.Text = "Unidade não configurada!";
			this.lblUnidadeNaoConfigurada.TextAlign = ContentAlignment.MiddleCenter;
			this.lblUnidadeNaoConfigurada.Visible = false;
			// 
			// lblEstoqueMinimo
			// 
			this.lblEstoqueMinimo.BackColor = Color.Red;
			this.lblEstoqueMinimo.ForeColor = Color.White;
			this.lblEstoqueMinimo.Location = new Point(290, 13);
			this.lblEstoqueMinimo.Name = "lblEstoqueMinimo";
			this.lblEstoqueMinimo.Size = new Size(145, 22);
			this.lblEstoqueMinimo.TabIndex = 10044;
			this.lblEstoqueMinimo.Text = "Atingiu Estoque Mínimo";
			this.lblEstoqueMinimo.TextAlign = ContentAlignment.MiddleCenter;
			this.lblEstoqueMinimo.Visible = false;
			// 
			// lblObs
			// 
			this.lblObs.AccessibleDescription = "";
			this.lblObs.AccessibleName = "";
			this.lblObs.BackColor = Color.DeepSkyBlue;
			this.lblObs.ForeColor = Color.White;
			this.lblObs.Location = new Point(281, 229);
			this.lblObs.Name = "lblObs";
			this.lblObs.Size = new Size(223, 21);
			this.lblObs.TabIndex = 10045;
			this.lblObs.Tag = "";
			this.lblObs.Text = "lblObs";
			this.lblObs.TextAlign = ContentAlignment.MiddleCenter;
			this.lblObs.Visible = false;
			// 
			// FrmPedidoLojasItem
			// 
			this.AutoScaleDimensions = new SizeF(7F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1075, 307);
			this.Controls.Add(this.lblObs);
			this.Controls.Add(this.lblEstoqueMinimo);
			this.Controls.Add(this.lblBalanca);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.lblDevolucao);
			this.Controls.Add(this.txtCusto);
			this.Controls.Add(this.lblCusto);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cmbRetira);
			this.Controls.Add(this.chkEncomendar);
			this.Controls.Add(this.lblVendaComposta);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtComissaoItem);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmbClassificar);
			this.Controls.Add(this.txtFornecedor);
			this.Controls.Add(this.lblQtdUN);
			this.Controls.Add(this.txtQuantidadeUn);
			this.Controls.Add(this.lblReferencia);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.cmdFechar);
			this.Controls.Add(this.picProduto);
			this.Controls.Add(this.cmdGravar);
			this.Controls.Add(this.txtTotalItem);
			this.Controls.Add(this.txtValorDesconto);
			this.Controls.Add(this.txtPercDesconto);
			this.Controls.Add(this.txtValorUnitario);
			this.Controls.Add(this.cmbUnidade);
			this.Controls.Add(this.txtQuantidadeCaixa);
			this.Controls.Add(this.txtNomeProduto);
			this.Controls.Add(this.txtProduto);
			this.Controls.Add(this.cmdListaProduto);
			this.Controls.Add(this.lblUnidadeNaoConfigurada);
			this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPedidoLojasItem";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Manutenção Produtos do Pedido";
			this.Load += new System.EventHandler(this.FrmPedidoLojasItem_Load);
			((ISupportInitialize)(this.picProduto)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((ISupportInitialize)(this.gridEstoque)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
