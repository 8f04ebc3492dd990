namespace PedidoLojas.Net
{
    public partial class FrmParcelamento : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParcelamento));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblMesmoDia0 = new System.Windows.Forms.Label();
            this.cmdConfirma = new Namtuk.MyCommandButtonNET();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtJuroFinanceiro = new TextBox.Net.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTotalParcelas = new TextBox.Net.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.chkSemJuro = new System.Windows.Forms.CheckBox();
            this.chkSeguro = new System.Windows.Forms.CheckBox();
            this.cmdCalcular = new Namtuk.MyCommandButtonNET();
            this.ucPrimeiroVcto = new PedidoLojas.Net.UserControls.ucData();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEntrada = new TextBox.Net.TextBoxEx();
            this.lblEntrada = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblTipoJuro = new System.Windows.Forms.Label();
            this.cmdConfirmaTab2 = new Namtuk.MyCommandButtonNET();
            this.lblMesmoDia1 = new System.Windows.Forms.Label();
            this.chkValores = new System.Windows.Forms.CheckBox();
            this.ucGrid2 = new PedidoLojas.Net.UserControls.UcGrid();
            this.ucData1Vencimento = new PedidoLojas.Net.UserControls.ucData();
            this.label20 = new System.Windows.Forms.Label();
            this.txtJuroFinanceiro1 = new TextBox.Net.TextBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.txtValorAParcelar = new TextBox.Net.TextBoxEx();
            this.label18 = new System.Windows.Forms.Label();
            this.ucDataEntrada = new PedidoLojas.Net.UserControls.ucData();
            this.label17 = new System.Windows.Forms.Label();
            this.txtEntrada1 = new TextBox.Net.TextBoxEx();
            this.lblEntrada1 = new System.Windows.Forms.Label();
            this.txtMeses = new TextBox.Net.TextBoxEx();
            this.lblMeses = new System.Windows.Forms.Label();
            this.txtJuro = new TextBox.Net.TextBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.txtNParcelas = new TextBox.Net.TextBoxEx();
            this.label13 = new System.Windows.Forms.Label();
            this.txtNomePortadorParcela = new TextBox.Net.TextBoxEx();
            this.txtPortador = new TextBox.Net.TextBoxEx();
            this.cmdListaPortadorParcela = new Namtuk.MyCommandButtonNET();
            this.txtNomePgtoEntrada = new TextBox.Net.TextBoxEx();
            this.txtPgtoEntrada = new TextBox.Net.TextBoxEx();
            this.cmdListaPgtoEntrada = new Namtuk.MyCommandButtonNET();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNomeFormaPgto = new TextBox.Net.TextBoxEx();
            this.txtFormaPgto = new TextBox.Net.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdListaFormaPgto = new Namtuk.MyCommandButtonNET();
            this.txtValorVenda = new TextBox.Net.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new System.Drawing.Size(296, 18);
            this.tabControl1.Location = new System.Drawing.Point(14, 142);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(595, 396);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 10032;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.lblMesmoDia0);
            this.tabPage1.Controls.Add(this.cmdConfirma);
            this.tabPage1.Controls.Add(this.ucGrid1);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.chkSemJuro);
            this.tabPage1.Controls.Add(this.chkSeguro);
            this.tabPage1.Controls.Add(this.cmdCalcular);
            this.tabPage1.Controls.Add(this.ucPrimeiroVcto);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txtEntrada);
            this.tabPage1.Controls.Add(this.lblEntrada);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(587, 370);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Parcelamento Fixo";
            // 
            // lblMesmoDia0
            // 
            this.lblMesmoDia0.AutoSize = true;
            this.lblMesmoDia0.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMesmoDia0.Location = new System.Drawing.Point(290, 350);
            this.lblMesmoDia0.Name = "lblMesmoDia0";
            this.lblMesmoDia0.Size = new System.Drawing.Size(280, 15);
            this.lblMesmoDia0.TabIndex = 10113;
            this.lblMesmoDia0.Text = "Configurado para manter o mesmo dia nas parcelas";
            // 
            // cmdConfirma
            // 
            this.cmdConfirma.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.appFlat;
            this.cmdConfirma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfirma.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfirma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConfirma.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfirma.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.demouseover;
            this.cmdConfirma.Depth = ((short)(2));
            this.cmdConfirma.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.dealways;
            this.cmdConfirma.DropDownPicture = null;
            this.cmdConfirma.DropDownWidth = ((short)(18));
            this.cmdConfirma.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdConfirma.FlatAppearance.BorderSize = 4;
            this.cmdConfirma.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirma.ForeColor = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdConfirma.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConfirma.Image = null;
            this.cmdConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdConfirma.ImageDisabled = null;
            this.cmdConfirma.ImageDown = null;
            this.cmdConfirma.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.effnone;
            this.cmdConfirma.ImageFocus = null;
            this.cmdConfirma.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdConfirma.ImageOver = null;
            this.cmdConfirma.Location = new System.Drawing.Point(115, 307);
            this.cmdConfirma.Name = "cmdConfirma";
            this.cmdConfirma.Size = new System.Drawing.Size(111, 36);
            this.cmdConfirma.TabIndex = 10079;
            this.cmdConfirma.Text = "F3 - Finalizar";
            this.cmdConfirma.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdConfirma.TextEffectSize = 1F;
            this.cmdConfirma.TextFadeCycle = ((short)(-1));
            this.cmdConfirma.TextFadeSpeed = ((short)(10));
            this.cmdConfirma.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdConfirma.UseVisualStyleBackColor = false;
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(291, 7);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(288, 330);
            this.ucGrid1.TabIndex = 10078;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtJuroFinanceiro);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtTotalParcelas);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(10, 216);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 81);
            this.groupBox1.TabIndex = 10053;
            this.groupBox1.TabStop = false;
            // 
            // txtJuroFinanceiro
            // 
            this.txtJuroFinanceiro.Aver = "";
            this.txtJuroFinanceiro.BackColor = System.Drawing.SystemColors.Window;
            this.txtJuroFinanceiro.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJuroFinanceiro.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtJuroFinanceiro.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtJuroFinanceiro.Base = null;
            this.txtJuroFinanceiro.CampoTela = "1";
            this.txtJuroFinanceiro.CasasDecimais = ((byte)(2));
            this.txtJuroFinanceiro.DBCampo = "";
            this.txtJuroFinanceiro.Existe = true;
            this.txtJuroFinanceiro.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJuroFinanceiro.ListaPesquisa = "";
            this.txtJuroFinanceiro.Location = new System.Drawing.Point(108, 46);
            this.txtJuroFinanceiro.Mascara = "";
            this.txtJuroFinanceiro.MinLength = 0;
            this.txtJuroFinanceiro.Name = "txtJuroFinanceiro";
            this.txtJuroFinanceiro.Obrigatorio = false;
            this.txtJuroFinanceiro.PermiteNegativo = false;
            this.txtJuroFinanceiro.Service = null;
            this.txtJuroFinanceiro.SimularEnter = true;
            this.txtJuroFinanceiro.Size = new System.Drawing.Size(96, 23);
            this.txtJuroFinanceiro.Sql = "Select * from T Where Codigo = ?";
            this.txtJuroFinanceiro.SQLite = false;
            this.txtJuroFinanceiro.Tabela = null;
            this.txtJuroFinanceiro.TabIndex = 10051;
            this.txtJuroFinanceiro.Text = "0,00";
            this.txtJuroFinanceiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJuroFinanceiro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtJuroFinanceiro.txtNome = null;
            this.txtJuroFinanceiro.ValorPadrao = "0,00";
            this.txtJuroFinanceiro.Value = "0,00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 15);
            this.label7.TabIndex = 10050;
            this.label7.Text = "R$ Juro Finan.:";
            // 
            // txtTotalParcelas
            // 
            this.txtTotalParcelas.Aver = "";
            this.txtTotalParcelas.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalParcelas.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalParcelas.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTotalParcelas.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTotalParcelas.Base = null;
            this.txtTotalParcelas.CampoTela = "1";
            this.txtTotalParcelas.CasasDecimais = ((byte)(2));
            this.txtTotalParcelas.DBCampo = "";
            this.txtTotalParcelas.Existe = true;
            this.txtTotalParcelas.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalParcelas.ListaPesquisa = "";
            this.txtTotalParcelas.Location = new System.Drawing.Point(109, 17);
            this.txtTotalParcelas.Mascara = "";
            this.txtTotalParcelas.MinLength = 0;
            this.txtTotalParcelas.Name = "txtTotalParcelas";
            this.txtTotalParcelas.Obrigatorio = false;
            this.txtTotalParcelas.PermiteNegativo = false;
            this.txtTotalParcelas.Service = null;
            this.txtTotalParcelas.SimularEnter = true;
            this.txtTotalParcelas.Size = new System.Drawing.Size(95, 23);
            this.txtTotalParcelas.Sql = "Select * from T Where Codigo = ?";
            this.txtTotalParcelas.SQLite = false;
            this.txtTotalParcelas.Tabela = null;
            this.txtTotalParcelas.TabIndex = 10049;
            this.txtTotalParcelas.Text = "0,00";
            this.txtTotalParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalParcelas.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtTotalParcelas.txtNome = null;
            this.txtTotalParcelas.ValorPadrao = "0,00";
            this.txtTotalParcelas.Value = "0,00";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 15);
            this.label8.TabIndex = 10048;
            this.label8.Text = "R$ Total Parcelas:";
            // 
            // chkSemJuro
            // 
            this.chkSemJuro.AutoSize = true;
            this.chkSemJuro.Location = new System.Drawing.Point(10, 196);
            this.chkSemJuro.Name = "chkSemJuro";
            this.chkSemJuro.Size = new System.Drawing.Size(132, 19);
            this.chkSemJuro.TabIndex = 10052;
            this.chkSemJuro.Text = "Sem Juro Financeiro";
            this.chkSemJuro.UseVisualStyleBackColor = true;
            // 
            // chkSeguro
            // 
            this.chkSeguro.AutoSize = true;
            this.chkSeguro.Location = new System.Drawing.Point(10, 171);
            this.chkSeguro.Name = "chkSeguro";
            this.chkSeguro.Size = new System.Drawing.Size(174, 19);
            this.chkSeguro.TabIndex = 10051;
            this.chkSeguro.Text = "Acrescentar Valor do Seguro";
            this.chkSeguro.UseVisualStyleBackColor = true;
            this.chkSeguro.Visible = false;
            // 
            // cmdCalcular
            // 
            this.cmdCalcular.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.appFlat;
            this.cmdCalcular.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCalcular.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCalcular.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCalcular.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCalcular.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCalcular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCalcular.BorderColor = System.Drawing.Color.Gray;
            this.cmdCalcular.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.demouseover;
            this.cmdCalcular.Depth = ((short)(2));
            this.cmdCalcular.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.dealways;
            this.cmdCalcular.DropDownPicture = null;
            this.cmdCalcular.DropDownWidth = ((short)(18));
            this.cmdCalcular.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdCalcular.FlatAppearance.BorderSize = 4;
            this.cmdCalcular.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCalcular.ForeColor = System.Drawing.Color.White;
            this.cmdCalcular.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCalcular.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCalcular.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCalcular.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCalcular.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCalcular.Image = ((System.Drawing.Image)(resources.GetObject("cmdCalcular.Image")));
            this.cmdCalcular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCalcular.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdCalcular.ImageDisabled")));
            this.cmdCalcular.ImageDown = null;
            this.cmdCalcular.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.effnone;
            this.cmdCalcular.ImageFocus = null;
            this.cmdCalcular.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdCalcular.ImageOver = null;
            this.cmdCalcular.Location = new System.Drawing.Point(115, 71);
            this.cmdCalcular.Name = "cmdCalcular";
            this.cmdCalcular.Size = new System.Drawing.Size(112, 36);
            this.cmdCalcular.TabIndex = 6;
            this.cmdCalcular.Text = "Calcular";
            this.cmdCalcular.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdCalcular.TextEffectSize = 1F;
            this.cmdCalcular.TextFadeCycle = ((short)(-1));
            this.cmdCalcular.TextFadeSpeed = ((short)(10));
            this.cmdCalcular.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdCalcular.UseVisualStyleBackColor = false;
            // 
            // ucPrimeiroVcto
            // 
            this.ucPrimeiroVcto.AutoSize = true;
            this.ucPrimeiroVcto.Location = new System.Drawing.Point(115, 37);
            this.ucPrimeiroVcto.Margin = new System.Windows.Forms.Padding(0);
            this.ucPrimeiroVcto.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucPrimeiroVcto.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucPrimeiroVcto.Name = "ucPrimeiroVcto";
            this.ucPrimeiroVcto.Size = new System.Drawing.Size(153, 31);
            this.ucPrimeiroVcto.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 15);
            this.label6.TabIndex = 10049;
            this.label6.Text = "Data 1º Vcto:";
            // 
            // txtEntrada
            // 
            this.txtEntrada.Aver = "";
            this.txtEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtEntrada.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEntrada.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtEntrada.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtEntrada.Base = null;
            this.txtEntrada.CampoTela = "1";
            this.txtEntrada.CasasDecimais = ((byte)(2));
            this.txtEntrada.DBCampo = "";
            this.txtEntrada.Existe = true;
            this.txtEntrada.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntrada.ListaPesquisa = "";
            this.txtEntrada.Location = new System.Drawing.Point(115, 7);
            this.txtEntrada.Mascara = "";
            this.txtEntrada.MinLength = 0;
            this.txtEntrada.Name = "txtEntrada";
            this.txtEntrada.Obrigatorio = false;
            this.txtEntrada.PermiteNegativo = false;
            this.txtEntrada.Service = null;
            this.txtEntrada.SimularEnter = true;
            this.txtEntrada.Size = new System.Drawing.Size(96, 23);
            this.txtEntrada.Sql = "Select * from T Where Codigo = ?";
            this.txtEntrada.SQLite = false;
            this.txtEntrada.Tabela = null;
            this.txtEntrada.TabIndex = 4;
            this.txtEntrada.Text = "0,00";
            this.txtEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEntrada.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtEntrada.txtNome = null;
            this.txtEntrada.ValorPadrao = "0,00";
            this.txtEntrada.Value = "0,00";
            // 
            // lblEntrada
            // 
            this.lblEntrada.AutoSize = true;
            this.lblEntrada.Location = new System.Drawing.Point(43, 10);
            this.lblEntrada.Name = "lblEntrada";
            this.lblEntrada.Size = new System.Drawing.Size(66, 15);
            this.lblEntrada.TabIndex = 10046;
            this.lblEntrada.Text = "R$ Entrada:";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage2.Controls.Add(this.lblTipoJuro);
            this.tabPage2.Controls.Add(this.cmdConfirmaTab2);
            this.tabPage2.Controls.Add(this.lblMesmoDia1);
            this.tabPage2.Controls.Add(this.chkValores);
            this.tabPage2.Controls.Add(this.ucGrid2);
            this.tabPage2.Controls.Add(this.ucData1Vencimento);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.txtJuroFinanceiro1);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.txtValorAParcelar);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.ucDataEntrada);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txtEntrada1);
            this.tabPage2.Controls.Add(this.lblEntrada1);
            this.tabPage2.Controls.Add(this.txtMeses);
            this.tabPage2.Controls.Add(this.lblMeses);
            this.tabPage2.Controls.Add(this.txtJuro);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.txtNParcelas);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(587, 370);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Parcelmento Liberado";
            // 
            // lblTipoJuro
            // 
            this.lblTipoJuro.AutoSize = true;
            this.lblTipoJuro.Location = new System.Drawing.Point(189, 40);
            this.lblTipoJuro.Name = "lblTipoJuro";
            this.lblTipoJuro.Size = new System.Drawing.Size(63, 15);
            this.lblTipoJuro.TabIndex = 10114;
            this.lblTipoJuro.Text = "Composto";
            // 
            // cmdConfirmaTab2
            // 
            this.cmdConfirmaTab2.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.appFlat;
            this.cmdConfirmaTab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirmaTab2.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirmaTab2.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfirmaTab2.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirmaTab2.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfirmaTab2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConfirmaTab2.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfirmaTab2.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.demouseover;
            this.cmdConfirmaTab2.Depth = ((short)(2));
            this.cmdConfirmaTab2.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.dealways;
            this.cmdConfirmaTab2.DropDownPicture = null;
            this.cmdConfirmaTab2.DropDownWidth = ((short)(18));
            this.cmdConfirmaTab2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdConfirmaTab2.FlatAppearance.BorderSize = 4;
            this.cmdConfirmaTab2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirmaTab2.ForeColor = System.Drawing.Color.White;
            this.cmdConfirmaTab2.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdConfirmaTab2.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirmaTab2.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConfirmaTab2.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirmaTab2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConfirmaTab2.Image = null;
            this.cmdConfirmaTab2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdConfirmaTab2.ImageDisabled = null;
            this.cmdConfirmaTab2.ImageDown = null;
            this.cmdConfirmaTab2.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.effnone;
            this.cmdConfirmaTab2.ImageFocus = null;
            this.cmdConfirmaTab2.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdConfirmaTab2.ImageOver = null;
            this.cmdConfirmaTab2.Location = new System.Drawing.Point(115, 275);
            this.cmdConfirmaTab2.Name = "cmdConfirmaTab2";
            this.cmdConfirmaTab2.Size = new System.Drawing.Size(133, 30);
            this.cmdConfirmaTab2.TabIndex = 16;
            this.cmdConfirmaTab2.Text = "F3 - Finalizar";
            this.cmdConfirmaTab2.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdConfirmaTab2.TextEffectSize = 1F;
            this.cmdConfirmaTab2.TextFadeCycle = ((short)(-1));
            this.cmdConfirmaTab2.TextFadeSpeed = ((short)(10));
            this.cmdConfirmaTab2.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdConfirmaTab2.UseVisualStyleBackColor = false;
            // 
            // lblMesmoDia1
            // 
            this.lblMesmoDia1.AutoSize = true;
            this.lblMesmoDia1.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMesmoDia1.Location = new System.Drawing.Point(290, 350);
            this.lblMesmoDia1.Name = "lblMesmoDia1";
            this.lblMesmoDia1.Size = new System.Drawing.Size(280, 15);
            this.lblMesmoDia1.TabIndex = 10112;
            this.lblMesmoDia1.Text = "Configurado para manter o mesmo dia nas parcelas";
            // 
            // chkValores
            // 
            this.chkValores.AutoSize = true;
            this.chkValores.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkValores.Location = new System.Drawing.Point(128, 250);
            this.chkValores.Name = "chkValores";
            this.chkValores.Size = new System.Drawing.Size(120, 19);
            this.chkValores.TabIndex = 15;
            this.chkValores.Text = "Manipular Valores";
            this.chkValores.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkValores.UseVisualStyleBackColor = true;
            // 
            // ucGrid2
            // 
            this.ucGrid2.Location = new System.Drawing.Point(291, 7);
            this.ucGrid2.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid2.Name = "ucGrid2";
            this.ucGrid2.Size = new System.Drawing.Size(288, 330);
            this.ucGrid2.TabIndex = 10093;
            // 
            // ucData1Vencimento
            // 
            this.ucData1Vencimento.AutoSize = true;
            this.ucData1Vencimento.Location = new System.Drawing.Point(115, 216);
            this.ucData1Vencimento.Margin = new System.Windows.Forms.Padding(0);
            this.ucData1Vencimento.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucData1Vencimento.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucData1Vencimento.Name = "ucData1Vencimento";
            this.ucData1Vencimento.Size = new System.Drawing.Size(153, 31);
            this.ucData1Vencimento.TabIndex = 14;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(34, 220);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 15);
            this.label20.TabIndex = 10110;
            this.label20.Text = "Data 1º Vcto:";
            // 
            // txtJuroFinanceiro1
            // 
            this.txtJuroFinanceiro1.Aver = "";
            this.txtJuroFinanceiro1.BackColor = System.Drawing.Color.White;
            this.txtJuroFinanceiro1.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJuroFinanceiro1.BackColorNormal = System.Drawing.Color.White;
            this.txtJuroFinanceiro1.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtJuroFinanceiro1.Base = null;
            this.txtJuroFinanceiro1.CampoTela = "1";
            this.txtJuroFinanceiro1.CasasDecimais = ((byte)(2));
            this.txtJuroFinanceiro1.DBCampo = "";
            this.txtJuroFinanceiro1.Enabled = false;
            this.txtJuroFinanceiro1.Existe = true;
            this.txtJuroFinanceiro1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJuroFinanceiro1.ListaPesquisa = "";
            this.txtJuroFinanceiro1.Location = new System.Drawing.Point(115, 186);
            this.txtJuroFinanceiro1.Mascara = "";
            this.txtJuroFinanceiro1.MinLength = 0;
            this.txtJuroFinanceiro1.Name = "txtJuroFinanceiro1";
            this.txtJuroFinanceiro1.Obrigatorio = false;
            this.txtJuroFinanceiro1.PermiteNegativo = false;
            this.txtJuroFinanceiro1.Service = null;
            this.txtJuroFinanceiro1.SimularEnter = true;
            this.txtJuroFinanceiro1.Size = new System.Drawing.Size(96, 23);
            this.txtJuroFinanceiro1.Sql = "Select * from T Where Codigo = ?";
            this.txtJuroFinanceiro1.SQLite = false;
            this.txtJuroFinanceiro1.Tabela = null;
            this.txtJuroFinanceiro1.TabIndex = 13;
            this.txtJuroFinanceiro1.Text = "0,00";
            this.txtJuroFinanceiro1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJuroFinanceiro1.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtJuroFinanceiro1.txtNome = null;
            this.txtJuroFinanceiro1.ValorPadrao = "0,00";
            this.txtJuroFinanceiro1.Value = "0,00";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 190);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 15);
            this.label19.TabIndex = 10107;
            this.label19.Text = "Juro Financeiro:";
            // 
            // txtValorAParcelar
            // 
            this.txtValorAParcelar.Aver = "";
            this.txtValorAParcelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorAParcelar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorAParcelar.BackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorAParcelar.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorAParcelar.Base = null;
            this.txtValorAParcelar.CampoTela = "1";
            this.txtValorAParcelar.CasasDecimais = ((byte)(2));
            this.txtValorAParcelar.DBCampo = "";
            this.txtValorAParcelar.Existe = true;
            this.txtValorAParcelar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorAParcelar.ListaPesquisa = "";
            this.txtValorAParcelar.Location = new System.Drawing.Point(115, 157);
            this.txtValorAParcelar.Mascara = "";
            this.txtValorAParcelar.MinLength = 0;
            this.txtValorAParcelar.Name = "txtValorAParcelar";
            this.txtValorAParcelar.Obrigatorio = false;
            this.txtValorAParcelar.PermiteNegativo = false;
            this.txtValorAParcelar.Service = null;
            this.txtValorAParcelar.SimularEnter = true;
            this.txtValorAParcelar.Size = new System.Drawing.Size(96, 23);
            this.txtValorAParcelar.Sql = "Select * from T Where Codigo = ?";
            this.txtValorAParcelar.SQLite = false;
            this.txtValorAParcelar.Tabela = null;
            this.txtValorAParcelar.TabIndex = 12;
            this.txtValorAParcelar.Text = "0,00";
            this.txtValorAParcelar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorAParcelar.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtValorAParcelar.txtNome = null;
            this.txtValorAParcelar.ValorPadrao = "0,00";
            this.txtValorAParcelar.Value = "0,00";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(31, 161);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 15);
            this.label18.TabIndex = 10105;
            this.label18.Text = "R$ a Parcelar:";
            // 
            // ucDataEntrada
            // 
            this.ucDataEntrada.AutoSize = true;
            this.ucDataEntrada.Enabled = false;
            this.ucDataEntrada.Location = new System.Drawing.Point(115, 124);
            this.ucDataEntrada.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataEntrada.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucDataEntrada.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucDataEntrada.Name = "ucDataEntrada";
            this.ucDataEntrada.Size = new System.Drawing.Size(153, 31);
            this.ucDataEntrada.TabIndex = 11;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(31, 127);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 15);
            this.label17.TabIndex = 10104;
            this.label17.Text = "Data Entrada:";
            // 
            // txtEntrada1
            // 
            this.txtEntrada1.Aver = "";
            this.txtEntrada1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEntrada1.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEntrada1.BackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEntrada1.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtEntrada1.Base = null;
            this.txtEntrada1.CampoTela = "1";
            this.txtEntrada1.CasasDecimais = ((byte)(2));
            this.txtEntrada1.DBCampo = "";
            this.txtEntrada1.Existe = true;
            this.txtEntrada1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntrada1.ListaPesquisa = "";
            this.txtEntrada1.Location = new System.Drawing.Point(115, 94);
            this.txtEntrada1.Mascara = "";
            this.txtEntrada1.MinLength = 0;
            this.txtEntrada1.Name = "txtEntrada1";
            this.txtEntrada1.Obrigatorio = false;
            this.txtEntrada1.PermiteNegativo = false;
            this.txtEntrada1.Service = null;
            this.txtEntrada1.SimularEnter = true;
            this.txtEntrada1.Size = new System.Drawing.Size(96, 23);
            this.txtEntrada1.Sql = "Select * from T Where Codigo = ?";
            this.txtEntrada1.SQLite = false;
            this.txtEntrada1.Tabela = null;
            this.txtEntrada1.TabIndex = 10;
            this.txtEntrada1.Text = "0,00";
            this.txtEntrada1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEntrada1.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtEntrada1.txtNome = null;
            this.txtEntrada1.ValorPadrao = "0,00";
            this.txtEntrada1.Value = "0,00";
            // 
            // lblEntrada1
            // 
            this.lblEntrada1.AutoSize = true;
            this.lblEntrada1.Location = new System.Drawing.Point(42, 98);
            this.lblEntrada1.Name = "lblEntrada1";
            this.lblEntrada1.Size = new System.Drawing.Size(66, 15);
            this.lblEntrada1.TabIndex = 10101;
            this.lblEntrada1.Text = "R$ Entrada:";
            // 
            // txtMeses
            // 
            this.txtMeses.Aver = "";
            this.txtMeses.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMeses.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMeses.BackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMeses.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtMeses.Base = null;
            this.txtMeses.CampoTela = "1";
            this.txtMeses.CasasDecimais = ((byte)(0));
            this.txtMeses.DBCampo = "";
            this.txtMeses.Existe = true;
            this.txtMeses.ListaPesquisa = "";
            this.txtMeses.Location = new System.Drawing.Point(115, 65);
            this.txtMeses.Mascara = "";
            this.txtMeses.MinLength = 0;
            this.txtMeses.Name = "txtMeses";
            this.txtMeses.Obrigatorio = false;
            this.txtMeses.PermiteNegativo = false;
            this.txtMeses.Service = null;
            this.txtMeses.SimularEnter = true;
            this.txtMeses.Size = new System.Drawing.Size(55, 23);
            this.txtMeses.Sql = "Select * from T Where Codigo = ?";
            this.txtMeses.SQLite = false;
            this.txtMeses.Tabela = null;
            this.txtMeses.TabIndex = 9;
            this.txtMeses.Text = "0";
            this.txtMeses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMeses.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtMeses.txtNome = null;
            this.txtMeses.ValorPadrao = "0";
            this.txtMeses.Value = "0";
            // 
            // lblMeses
            // 
            this.lblMeses.AutoSize = true;
            this.lblMeses.Location = new System.Drawing.Point(48, 68);
            this.lblMeses.Name = "lblMeses";
            this.lblMeses.Size = new System.Drawing.Size(60, 15);
            this.lblMeses.TabIndex = 10098;
            this.lblMeses.Text = "Nº Meses:";
            // 
            // txtJuro
            // 
            this.txtJuro.Aver = "";
            this.txtJuro.BackColor = System.Drawing.SystemColors.Window;
            this.txtJuro.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJuro.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtJuro.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtJuro.Base = null;
            this.txtJuro.CampoTela = "1";
            this.txtJuro.CasasDecimais = ((byte)(5));
            this.txtJuro.DBCampo = "";
            this.txtJuro.Existe = true;
            this.txtJuro.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJuro.ListaPesquisa = "";
            this.txtJuro.Location = new System.Drawing.Point(115, 36);
            this.txtJuro.Mascara = "";
            this.txtJuro.MinLength = 0;
            this.txtJuro.Name = "txtJuro";
            this.txtJuro.Obrigatorio = false;
            this.txtJuro.PermiteNegativo = false;
            this.txtJuro.Service = null;
            this.txtJuro.SimularEnter = true;
            this.txtJuro.Size = new System.Drawing.Size(68, 23);
            this.txtJuro.Sql = "Select * from T Where Codigo = ?";
            this.txtJuro.SQLite = false;
            this.txtJuro.Tabela = null;
            this.txtJuro.TabIndex = 8;
            this.txtJuro.Text = "0,00000";
            this.txtJuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJuro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtJuro.txtNome = null;
            this.txtJuro.ValorPadrao = "0,00000";
            this.txtJuro.Value = "0,00000";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(63, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 15);
            this.label14.TabIndex = 10096;
            this.label14.Text = "% Juro:";
            // 
            // txtNParcelas
            // 
            this.txtNParcelas.Aver = "";
            this.txtNParcelas.BackColor = System.Drawing.SystemColors.Window;
            this.txtNParcelas.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNParcelas.BackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNParcelas.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNParcelas.Base = null;
            this.txtNParcelas.CampoTela = "1";
            this.txtNParcelas.CasasDecimais = ((byte)(0));
            this.txtNParcelas.DBCampo = "";
            this.txtNParcelas.Existe = true;
            this.txtNParcelas.ListaPesquisa = "";
            this.txtNParcelas.Location = new System.Drawing.Point(115, 7);
            this.txtNParcelas.Mascara = "";
            this.txtNParcelas.MinLength = 0;
            this.txtNParcelas.Name = "txtNParcelas";
            this.txtNParcelas.Obrigatorio = false;
            this.txtNParcelas.PermiteNegativo = false;
            this.txtNParcelas.Service = null;
            this.txtNParcelas.SimularEnter = true;
            this.txtNParcelas.Size = new System.Drawing.Size(55, 23);
            this.txtNParcelas.Sql = "Select * from T Where Codigo = ?";
            this.txtNParcelas.SQLite = false;
            this.txtNParcelas.Tabela = null;
            this.txtNParcelas.TabIndex = 7;
            this.txtNParcelas.Text = "0";
            this.txtNParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNParcelas.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtNParcelas.txtNome = null;
            this.txtNParcelas.ValorPadrao = "0";
            this.txtNParcelas.Value = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(38, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 15);
            this.label13.TabIndex = 10094;
            this.label13.Text = "Nº Parcelas:";
            // 
            // txtNomePortadorParcela
            // 
            this.txtNomePortadorParcela.Aver = "";
            this.txtNomePortadorParcela.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePortadorParcela.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomePortadorParcela.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomePortadorParcela.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomePortadorParcela.Base = null;
            this.txtNomePortadorParcela.CampoTela = "1";
            this.txtNomePortadorParcela.CasasDecimais = ((byte)(0));
            this.txtNomePortadorParcela.DBCampo = "";
            this.txtNomePortadorParcela.Enabled = false;
            this.txtNomePortadorParcela.Existe = false;
            this.txtNomePortadorParcela.ListaPesquisa = "";
            this.txtNomePortadorParcela.Location = new System.Drawing.Point(230, 75);
            this.txtNomePortadorParcela.Mascara = "";
            this.txtNomePortadorParcela.MinLength = 0;
            this.txtNomePortadorParcela.Name = "txtNomePortadorParcela";
            this.txtNomePortadorParcela.Obrigatorio = false;
            this.txtNomePortadorParcela.PermiteNegativo = false;
            this.txtNomePortadorParcela.Service = null;
            this.txtNomePortadorParcela.SimularEnter = true;
            this.txtNomePortadorParcela.Size = new System.Drawing.Size(367, 23);
            this.txtNomePortadorParcela.Sql = "Select * from T Where Codigo = ?";
            this.txtNomePortadorParcela.SQLite = false;
            this.txtNomePortadorParcela.Tabela = null;
            this.txtNomePortadorParcela.TabIndex = 10056;
            this.txtNomePortadorParcela.TabStop = false;
            this.txtNomePortadorParcela.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            this.txtNomePortadorParcela.txtNome = null;
            this.txtNomePortadorParcela.ValorPadrao = "";
            this.txtNomePortadorParcela.Value = "";
            // 
            // txtPortador
            // 
            this.txtPortador.Aver = "";
            this.txtPortador.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortador.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPortador.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPortador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPortador.Base = null;
            this.txtPortador.CampoTela = "1";
            this.txtPortador.CasasDecimais = ((byte)(0));
            this.txtPortador.DBCampo = "";
            this.txtPortador.Existe = true;
            this.txtPortador.ListaPesquisa = "";
            this.txtPortador.Location = new System.Drawing.Point(133, 75);
            this.txtPortador.Mascara = "";
            this.txtPortador.MinLength = 0;
            this.txtPortador.Name = "txtPortador";
            this.txtPortador.Obrigatorio = false;
            this.txtPortador.PermiteNegativo = false;
            this.txtPortador.Service = null;
            this.txtPortador.SimularEnter = true;
            this.txtPortador.Size = new System.Drawing.Size(55, 23);
            this.txtPortador.Sql = "Select * from T Where Codigo = ?";
            this.txtPortador.SQLite = false;
            this.txtPortador.Tabela = null;
            this.txtPortador.TabIndex = 2;
            this.txtPortador.Text = "0";
            this.txtPortador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtPortador.txtNome = null;
            this.txtPortador.ValorPadrao = "0";
            this.txtPortador.Value = "0";
            // 
            // cmdListaPortadorParcela
            // 
            this.cmdListaPortadorParcela.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.appFlat;
            this.cmdListaPortadorParcela.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPortadorParcela.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPortadorParcela.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaPortadorParcela.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPortadorParcela.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaPortadorParcela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaPortadorParcela.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaPortadorParcela.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.demouseover;
            this.cmdListaPortadorParcela.Depth = ((short)(2));
            this.cmdListaPortadorParcela.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.dealways;
            this.cmdListaPortadorParcela.DropDownPicture = null;
            this.cmdListaPortadorParcela.DropDownWidth = ((short)(18));
            this.cmdListaPortadorParcela.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortadorParcela.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaPortadorParcela.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortadorParcela.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortadorParcela.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaPortadorParcela.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPortadorParcela.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPortadorParcela.Image")));
            this.cmdListaPortadorParcela.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPortadorParcela.ImageDisabled")));
            this.cmdListaPortadorParcela.ImageDown = null;
            this.cmdListaPortadorParcela.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.effnone;
            this.cmdListaPortadorParcela.ImageFocus = null;
            this.cmdListaPortadorParcela.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortadorParcela.ImageOver = null;
            this.cmdListaPortadorParcela.Location = new System.Drawing.Point(194, 73);
            this.cmdListaPortadorParcela.Name = "cmdListaPortadorParcela";
            this.cmdListaPortadorParcela.Size = new System.Drawing.Size(29, 26);
            this.cmdListaPortadorParcela.TabIndex = 10055;
            this.cmdListaPortadorParcela.TabStop = false;
            this.cmdListaPortadorParcela.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdListaPortadorParcela.TextEffectSize = 1F;
            this.cmdListaPortadorParcela.TextFadeCycle = ((short)(-1));
            this.cmdListaPortadorParcela.TextFadeSpeed = ((short)(10));
            this.cmdListaPortadorParcela.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortadorParcela.UseVisualStyleBackColor = false;
            // 
            // txtNomePgtoEntrada
            // 
            this.txtNomePgtoEntrada.Aver = "";
            this.txtNomePgtoEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePgtoEntrada.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomePgtoEntrada.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomePgtoEntrada.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomePgtoEntrada.Base = null;
            this.txtNomePgtoEntrada.CampoTela = "1";
            this.txtNomePgtoEntrada.CasasDecimais = ((byte)(0));
            this.txtNomePgtoEntrada.DBCampo = "";
            this.txtNomePgtoEntrada.Enabled = false;
            this.txtNomePgtoEntrada.Existe = false;
            this.txtNomePgtoEntrada.ListaPesquisa = "";
            this.txtNomePgtoEntrada.Location = new System.Drawing.Point(230, 44);
            this.txtNomePgtoEntrada.Mascara = "";
            this.txtNomePgtoEntrada.MinLength = 0;
            this.txtNomePgtoEntrada.Name = "txtNomePgtoEntrada";
            this.txtNomePgtoEntrada.Obrigatorio = false;
            this.txtNomePgtoEntrada.PermiteNegativo = false;
            this.txtNomePgtoEntrada.Service = null;
            this.txtNomePgtoEntrada.SimularEnter = true;
            this.txtNomePgtoEntrada.Size = new System.Drawing.Size(367, 23);
            this.txtNomePgtoEntrada.Sql = "Select * from T Where Codigo = ?";
            this.txtNomePgtoEntrada.SQLite = false;
            this.txtNomePgtoEntrada.Tabela = null;
            this.txtNomePgtoEntrada.TabIndex = 10053;
            this.txtNomePgtoEntrada.TabStop = false;
            this.txtNomePgtoEntrada.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            this.txtNomePgtoEntrada.txtNome = null;
            this.txtNomePgtoEntrada.ValorPadrao = "";
            this.txtNomePgtoEntrada.Value = "";
            // 
            // txtPgtoEntrada
            // 
            this.txtPgtoEntrada.Aver = "";
            this.txtPgtoEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtPgtoEntrada.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPgtoEntrada.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPgtoEntrada.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPgtoEntrada.Base = null;
            this.txtPgtoEntrada.CampoTela = "1";
            this.txtPgtoEntrada.CasasDecimais = ((byte)(0));
            this.txtPgtoEntrada.DBCampo = "";
            this.txtPgtoEntrada.Existe = true;
            this.txtPgtoEntrada.ListaPesquisa = "";
            this.txtPgtoEntrada.Location = new System.Drawing.Point(133, 44);
            this.txtPgtoEntrada.Mascara = "";
            this.txtPgtoEntrada.MinLength = 0;
            this.txtPgtoEntrada.Name = "txtPgtoEntrada";
            this.txtPgtoEntrada.Obrigatorio = false;
            this.txtPgtoEntrada.PermiteNegativo = false;
            this.txtPgtoEntrada.Service = null;
            this.txtPgtoEntrada.SimularEnter = true;
            this.txtPgtoEntrada.Size = new System.Drawing.Size(55, 23);
            this.txtPgtoEntrada.Sql = "Select * from T Where Codigo = ?";
            this.txtPgtoEntrada.SQLite = false;
            this.txtPgtoEntrada.Tabela = null;
            this.txtPgtoEntrada.TabIndex = 1;
            this.txtPgtoEntrada.Text = "0";
            this.txtPgtoEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPgtoEntrada.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtPgtoEntrada.txtNome = null;
            this.txtPgtoEntrada.ValorPadrao = "0";
            this.txtPgtoEntrada.Value = "0";
            // 
            // cmdListaPgtoEntrada
            // 
            this.cmdListaPgtoEntrada.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.appFlat;
            this.cmdListaPgtoEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPgtoEntrada.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPgtoEntrada.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaPgtoEntrada.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPgtoEntrada.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaPgtoEntrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaPgtoEntrada.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaPgtoEntrada.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.demouseover;
            this.cmdListaPgtoEntrada.Depth = ((short)(2));
            this.cmdListaPgtoEntrada.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.dealways;
            this.cmdListaPgtoEntrada.DropDownPicture = null;
            this.cmdListaPgtoEntrada.DropDownWidth = ((short)(18));
            this.cmdListaPgtoEntrada.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPgtoEntrada.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaPgtoEntrada.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPgtoEntrada.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPgtoEntrada.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaPgtoEntrada.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPgtoEntrada.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPgtoEntrada.Image")));
            this.cmdListaPgtoEntrada.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPgtoEntrada.ImageDisabled")));
            this.cmdListaPgtoEntrada.ImageDown = null;
            this.cmdListaPgtoEntrada.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.effnone;
            this.cmdListaPgtoEntrada.ImageFocus = null;
            this.cmdListaPgtoEntrada.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPgtoEntrada.ImageOver = null;
            this.cmdListaPgtoEntrada.Location = new System.Drawing.Point(194, 42);
            this.cmdListaPgtoEntrada.Name = "cmdListaPgtoEntrada";
            this.cmdListaPgtoEntrada.Size = new System.Drawing.Size(29, 26);
            this.cmdListaPgtoEntrada.TabIndex = 10052;
            this.cmdListaPgtoEntrada.TabStop = false;
            this.cmdListaPgtoEntrada.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdListaPgtoEntrada.TextEffectSize = 1F;
            this.cmdListaPgtoEntrada.TextFadeCycle = ((short)(-1));
            this.cmdListaPgtoEntrada.TextFadeSpeed = ((short)(10));
            this.cmdListaPgtoEntrada.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPgtoEntrada.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 15);
            this.label4.TabIndex = 10050;
            this.label4.Text = "Banco/Portador:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(54, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 15);
            this.label3.TabIndex = 10049;
            this.label3.Text = "Pgto Entrada:";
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
            this.txtNomeFormaPgto.Location = new System.Drawing.Point(230, 14);
            this.txtNomeFormaPgto.Mascara = "";
            this.txtNomeFormaPgto.MinLength = 0;
            this.txtNomeFormaPgto.Name = "txtNomeFormaPgto";
            this.txtNomeFormaPgto.Obrigatorio = false;
            this.txtNomeFormaPgto.PermiteNegativo = false;
            this.txtNomeFormaPgto.Service = null;
            this.txtNomeFormaPgto.SimularEnter = true;
            this.txtNomeFormaPgto.Size = new System.Drawing.Size(367, 23);
            this.txtNomeFormaPgto.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeFormaPgto.SQLite = false;
            this.txtNomeFormaPgto.Tabela = null;
            this.txtNomeFormaPgto.TabIndex = 10048;
            this.txtNomeFormaPgto.TabStop = false;
            this.txtNomeFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            this.txtNomeFormaPgto.txtNome = null;
            this.txtNomeFormaPgto.ValorPadrao = "";
            this.txtNomeFormaPgto.Value = "";
            // 
            // txtFormaPgto
            // 
            this.txtFormaPgto.Aver = "";
            this.txtFormaPgto.BackColor = System.Drawing.SystemColors.Window;
            this.txtFormaPgto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFormaPgto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFormaPgto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFormaPgto.Base = null;
            this.txtFormaPgto.CampoTela = "1";
            this.txtFormaPgto.CasasDecimais = ((byte)(0));
            this.txtFormaPgto.DBCampo = "";
            // Not looked up yet: its focus handlers read the condition's row only once Activated has found it.
            this.txtFormaPgto.Existe = false;
            this.txtFormaPgto.ListaPesquisa = "";
            this.txtFormaPgto.Location = new System.Drawing.Point(133, 14);
            this.txtFormaPgto.Mascara = "";
            this.txtFormaPgto.MinLength = 0;
            this.txtFormaPgto.Name = "txtFormaPgto";
            this.txtFormaPgto.Obrigatorio = false;
            this.txtFormaPgto.PermiteNegativo = false;
            this.txtFormaPgto.Service = null;
            this.txtFormaPgto.SimularEnter = true;
            this.txtFormaPgto.Size = new System.Drawing.Size(55, 23);
            this.txtFormaPgto.Sql = "Select * from T Where Codigo = ?";
            this.txtFormaPgto.SQLite = false;
            this.txtFormaPgto.Tabela = null;
            this.txtFormaPgto.TabIndex = 0;
            this.txtFormaPgto.Text = "0";
            this.txtFormaPgto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtFormaPgto.txtNome = null;
            this.txtFormaPgto.ValorPadrao = "0";
            this.txtFormaPgto.Value = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(59, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 15);
            this.label1.TabIndex = 10047;
            this.label1.Text = "Forma Pgto:";
            // 
            // cmdListaFormaPgto
            // 
            this.cmdListaFormaPgto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.appFlat;
            this.cmdListaFormaPgto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFormaPgto.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFormaPgto.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaFormaPgto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFormaPgto.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaFormaPgto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaFormaPgto.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaFormaPgto.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.demouseover;
            this.cmdListaFormaPgto.Depth = ((short)(2));
            this.cmdListaFormaPgto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.dealways;
            this.cmdListaFormaPgto.DropDownPicture = null;
            this.cmdListaFormaPgto.DropDownWidth = ((short)(18));
            this.cmdListaFormaPgto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaFormaPgto.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaFormaPgto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaFormaPgto.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.Image")));
            this.cmdListaFormaPgto.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.ImageDisabled")));
            this.cmdListaFormaPgto.ImageDown = null;
            this.cmdListaFormaPgto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.effnone;
            this.cmdListaFormaPgto.ImageFocus = null;
            this.cmdListaFormaPgto.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFormaPgto.ImageOver = null;
            this.cmdListaFormaPgto.Location = new System.Drawing.Point(194, 12);
            this.cmdListaFormaPgto.Name = "cmdListaFormaPgto";
            this.cmdListaFormaPgto.Size = new System.Drawing.Size(29, 26);
            this.cmdListaFormaPgto.TabIndex = 10046;
            this.cmdListaFormaPgto.TabStop = false;
            this.cmdListaFormaPgto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdListaFormaPgto.TextEffectSize = 1F;
            this.cmdListaFormaPgto.TextFadeCycle = ((short)(-1));
            this.cmdListaFormaPgto.TextFadeSpeed = ((short)(10));
            this.cmdListaFormaPgto.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFormaPgto.UseVisualStyleBackColor = false;
            // 
            // txtValorVenda
            // 
            this.txtValorVenda.Aver = "";
            this.txtValorVenda.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorVenda.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorVenda.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValorVenda.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorVenda.Base = null;
            this.txtValorVenda.CampoTela = "1";
            this.txtValorVenda.CasasDecimais = ((byte)(2));
            this.txtValorVenda.DBCampo = "";
            this.txtValorVenda.Enabled = false;
            this.txtValorVenda.Existe = true;
            this.txtValorVenda.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorVenda.ListaPesquisa = "";
            this.txtValorVenda.Location = new System.Drawing.Point(133, 106);
            this.txtValorVenda.Mascara = "";
            this.txtValorVenda.MinLength = 0;
            this.txtValorVenda.Name = "txtValorVenda";
            this.txtValorVenda.Obrigatorio = false;
            this.txtValorVenda.PermiteNegativo = false;
            this.txtValorVenda.Service = null;
            this.txtValorVenda.SimularEnter = true;
            this.txtValorVenda.Size = new System.Drawing.Size(96, 23);
            this.txtValorVenda.Sql = "Select * from T Where Codigo = ?";
            this.txtValorVenda.SQLite = false;
            this.txtValorVenda.Tabela = null;
            this.txtValorVenda.TabIndex = 3;
            this.txtValorVenda.Text = "0,00";
            this.txtValorVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorVenda.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpDecimal;
            this.txtValorVenda.txtNome = null;
            this.txtValorVenda.ValorPadrao = "0,00";
            this.txtValorVenda.Value = "0,00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 15);
            this.label2.TabIndex = 10057;
            this.label2.Text = "R$ da Venda:";
            // 
            // FrmParcelamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 548);
            this.Controls.Add(this.txtValorVenda);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNomePortadorParcela);
            this.Controls.Add(this.txtPortador);
            this.Controls.Add(this.cmdListaPortadorParcela);
            this.Controls.Add(this.txtNomePgtoEntrada);
            this.Controls.Add(this.txtPgtoEntrada);
            this.Controls.Add(this.cmdListaPgtoEntrada);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNomeFormaPgto);
            this.Controls.Add(this.txtFormaPgto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdListaFormaPgto);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmParcelamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parcelamentos";
            this.Load += new System.EventHandler(FrmParcelamento_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
