namespace PedidoLojas.Net.Tabelas
{
    public partial class FrmClienteBeta : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClienteBeta));
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new TextBox.Net.TextBoxEx();
            this.txtNome = new TextBox.Net.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblDataAltLimiteCredito = new System.Windows.Forms.Label();
            this.ucGridCont = new PedidoLojas.Net.UserControls.UcGrid();
            this.lblRevisao = new System.Windows.Forms.Label();
            this.cmdAtualizaDataCadastro = new Namtuk.MyCommandButtonNET();
            this.cmdDuvidaClassificacaoICMS = new Namtuk.MyCommandButtonNET();
            this.cmdContatos = new Namtuk.MyCommandButtonNET();
            this.lblCEPInvalido = new System.Windows.Forms.Label();
            this.chkClienteInativo = new System.Windows.Forms.CheckBox();
            this.chkNaoProtestar = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbBloquearVenda = new System.Windows.Forms.ComboBox();
            this.txtDataCadastro = new TextBox.Net.TextBoxEx();
            this.label22 = new System.Windows.Forms.Label();
            this.txtDataRevCadastro = new TextBox.Net.TextBoxEx();
            this.label21 = new System.Windows.Forms.Label();
            this.txtLimiteCredito = new TextBox.Net.TextBoxEx();
            this.label20 = new System.Windows.Forms.Label();
            this.txtContato = new TextBox.Net.TextBoxEx();
            this.label18 = new System.Windows.Forms.Label();
            this.txtNomePais = new TextBox.Net.TextBoxEx();
            this.cmdListaPais = new Namtuk.MyCommandButtonNET();
            this.txtPais = new TextBox.Net.TextBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.txtUF = new TextBox.Net.TextBoxEx();
            this.label17 = new System.Windows.Forms.Label();
            this.txtNomeCidade = new TextBox.Net.TextBoxEx();
            this.cmdListaCidade = new Namtuk.MyCommandButtonNET();
            this.txtCidade = new TextBox.Net.TextBoxEx();
            this.label16 = new System.Windows.Forms.Label();
            this.txtComplemento = new TextBox.Net.TextBoxEx();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBairro = new TextBox.Net.TextBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.txtEnderecoNum = new TextBox.Net.TextBoxEx();
            this.label13 = new System.Windows.Forms.Label();
            this.txtEndereco = new TextBox.Net.TextBoxEx();
            this.label12 = new System.Windows.Forms.Label();
            this.cmdListaCEP = new Namtuk.MyCommandButtonNET();
            this.txtCEP = new TextBox.Net.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.txtINCRA = new TextBox.Net.TextBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.txtInscMunicipal = new TextBox.Net.TextBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRazaoSocial = new TextBox.Net.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.listTipo = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRG = new TextBox.Net.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInscEstadual = new TextBox.Net.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDocumento = new TextBox.Net.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbClassICMS = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTipoDoc = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label38 = new System.Windows.Forms.Label();
            this.txtObservacoesNF = new TextBox.Net.TextBoxEx();
            this.txtNomeTextoNF = new TextBox.Net.TextBoxEx();
            this.cmdListaTextoNF = new Namtuk.MyCommandButtonNET();
            this.txtTextoNF = new TextBox.Net.TextBoxEx();
            this.label37 = new System.Windows.Forms.Label();
            this.txtNomeRedespacho = new TextBox.Net.TextBoxEx();
            this.cmdListaRedespacho = new Namtuk.MyCommandButtonNET();
            this.txtRedespacho = new TextBox.Net.TextBoxEx();
            this.label36 = new System.Windows.Forms.Label();
            this.txtNomeCobranca = new TextBox.Net.TextBoxEx();
            this.cmdListaCobranca = new Namtuk.MyCommandButtonNET();
            this.txtCobranca = new TextBox.Net.TextBoxEx();
            this.label35 = new System.Windows.Forms.Label();
            this.txtNomeEntrega = new TextBox.Net.TextBoxEx();
            this.cmdListaEntrega = new Namtuk.MyCommandButtonNET();
            this.txtEntrega = new TextBox.Net.TextBoxEx();
            this.label34 = new System.Windows.Forms.Label();
            this.txtNomeGrupo = new TextBox.Net.TextBoxEx();
            this.cmdListaGrupo = new Namtuk.MyCommandButtonNET();
            this.txtGrupo = new TextBox.Net.TextBoxEx();
            this.label33 = new System.Windows.Forms.Label();
            this.txtNomeVendedor = new TextBox.Net.TextBoxEx();
            this.cmdListaVendedor = new Namtuk.MyCommandButtonNET();
            this.txtVendedor = new TextBox.Net.TextBoxEx();
            this.label32 = new System.Windows.Forms.Label();
            this.txtNomeRota = new TextBox.Net.TextBoxEx();
            this.cmdListaRota = new Namtuk.MyCommandButtonNET();
            this.txtRota = new TextBox.Net.TextBoxEx();
            this.label31 = new System.Windows.Forms.Label();
            this.txtNomeBanco = new TextBox.Net.TextBoxEx();
            this.cmdListaBanco = new Namtuk.MyCommandButtonNET();
            this.txtBanco = new TextBox.Net.TextBoxEx();
            this.label30 = new System.Windows.Forms.Label();
            this.txtNomeTransportadora = new TextBox.Net.TextBoxEx();
            this.cmdListaTransportadora = new Namtuk.MyCommandButtonNET();
            this.txtTransportadora = new TextBox.Net.TextBoxEx();
            this.label29 = new System.Windows.Forms.Label();
            this.txtNomeSituacao = new TextBox.Net.TextBoxEx();
            this.cmdListaSituacao = new Namtuk.MyCommandButtonNET();
            this.txtSituacao = new TextBox.Net.TextBoxEx();
            this.label28 = new System.Windows.Forms.Label();
            this.txtNomeCondicaoPgto = new TextBox.Net.TextBoxEx();
            this.cmdListaCondicaoPgto = new Namtuk.MyCommandButtonNET();
            this.txtCondicaoPgto = new TextBox.Net.TextBoxEx();
            this.label27 = new System.Windows.Forms.Label();
            this.txtNomeFilial = new TextBox.Net.TextBoxEx();
            this.cmdListaFilial = new Namtuk.MyCommandButtonNET();
            this.txtFilial = new TextBox.Net.TextBoxEx();
            this.label26 = new System.Windows.Forms.Label();
            this.txtNomeNatureza = new TextBox.Net.TextBoxEx();
            this.cmdListaNatureza = new Namtuk.MyCommandButtonNET();
            this.txtNatureza = new TextBox.Net.TextBoxEx();
            this.label25 = new System.Windows.Forms.Label();
            this.txtNomeConvenio = new TextBox.Net.TextBoxEx();
            this.cmdListaConvenio = new Namtuk.MyCommandButtonNET();
            this.txtConvenio = new TextBox.Net.TextBoxEx();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.framDados = new System.Windows.Forms.GroupBox();
            this.txtReferBancaria = new TextBox.Net.TextBoxEx();
            this.label55 = new System.Windows.Forms.Label();
            this.txtReferComerciais = new TextBox.Net.TextBoxEx();
            this.cmdListaRefComerciais = new Namtuk.MyCommandButtonNET();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.txtReferPessoais = new TextBox.Net.TextBoxEx();
            this.txtDataNasc = new TextBox.Net.TextBoxEx();
            this.lblDataNasc = new System.Windows.Forms.Label();
            this.framCPF = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtConjugeDataNasc = new TextBox.Net.TextBoxEx();
            this.label51 = new System.Windows.Forms.Label();
            this.txtConjugeFone = new TextBox.Net.TextBoxEx();
            this.label50 = new System.Windows.Forms.Label();
            this.txtConjugeProfissao = new TextBox.Net.TextBoxEx();
            this.label49 = new System.Windows.Forms.Label();
            this.txtConjugeRG = new TextBox.Net.TextBoxEx();
            this.label48 = new System.Windows.Forms.Label();
            this.txtConjugeCPF = new TextBox.Net.TextBoxEx();
            this.label47 = new System.Windows.Forms.Label();
            this.txtConjugeNome = new TextBox.Net.TextBoxEx();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbEstadoCivil = new System.Windows.Forms.ComboBox();
            this.txtNomeConjuge = new TextBox.Net.TextBoxEx();
            this.cmdListaConjuge = new Namtuk.MyCommandButtonNET();
            this.txtConjuge = new TextBox.Net.TextBoxEx();
            this.label44 = new System.Windows.Forms.Label();
            this.txtMae = new TextBox.Net.TextBoxEx();
            this.label42 = new System.Windows.Forms.Label();
            this.txtPai = new TextBox.Net.TextBoxEx();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbSexo = new System.Windows.Forms.ComboBox();
            this.txtNaturalidade = new TextBox.Net.TextBoxEx();
            this.label40 = new System.Windows.Forms.Label();
            this.txtNascionalidade = new TextBox.Net.TextBoxEx();
            this.label39 = new System.Windows.Forms.Label();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.framDados.SuspendLayout();
            this.framCPF.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(94, 81);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(49, 15);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código:";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Aver = "CÓDIGO";
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCodigo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCodigo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCodigo.Base = null;
            this.txtCodigo.CampoTela = "1";
            this.txtCodigo.CasasDecimais = ((byte)(0));
            this.txtCodigo.DBCampo = "Codigo";
            this.txtCodigo.Existe = true;
            this.txtCodigo.ListaPesquisa = "";
            this.txtCodigo.Location = new System.Drawing.Point(149, 78);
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
            this.txtCodigo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtCodigo.txtNome = null;
            this.txtCodigo.ValorPadrao = "0";
            this.txtCodigo.Value = "0";
            // 
            // txtNome
            // 
            this.txtNome.Aver = "NOME";
            this.txtNome.BackColor = System.Drawing.SystemColors.Window;
            this.txtNome.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNome.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNome.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNome.Base = null;
            this.txtNome.CampoTela = "1";
            this.txtNome.CasasDecimais = ((byte)(0));
            this.txtNome.DBCampo = "Nome";
            this.txtNome.Existe = true;
            this.txtNome.ListaPesquisa = "";
            this.txtNome.Location = new System.Drawing.Point(149, 107);
            this.txtNome.Mascara = "";
            this.txtNome.MaxLength = 100;
            this.txtNome.MinLength = 0;
            this.txtNome.Name = "txtNome";
            this.txtNome.Obrigatorio = false;
            this.txtNome.PermiteNegativo = false;
            this.txtNome.Service = null;
            this.txtNome.SimularEnter = true;
            this.txtNome.Size = new System.Drawing.Size(417, 23);
            this.txtNome.Sql = "Select * from T Where Codigo = ?";
            this.txtNome.SQLite = false;
            this.txtNome.Tabela = null;
            this.txtNome.TabIndex = 1;
            this.txtNome.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNome.txtNome = null;
            this.txtNome.ValorPadrao = "";
            this.txtNome.Value = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 15);
            this.label1.TabIndex = 92;
            this.label1.Text = "Nome:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.ItemSize = new System.Drawing.Size(110, 20);
            this.tabControl1.Location = new System.Drawing.Point(12, 142);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(905, 515);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 94;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.lblDataAltLimiteCredito);
            this.tabPage1.Controls.Add(this.ucGridCont);
            this.tabPage1.Controls.Add(this.lblRevisao);
            this.tabPage1.Controls.Add(this.cmdAtualizaDataCadastro);
            this.tabPage1.Controls.Add(this.cmdDuvidaClassificacaoICMS);
            this.tabPage1.Controls.Add(this.cmdContatos);
            this.tabPage1.Controls.Add(this.lblCEPInvalido);
            this.tabPage1.Controls.Add(this.chkClienteInativo);
            this.tabPage1.Controls.Add(this.chkNaoProtestar);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.cmbBloquearVenda);
            this.tabPage1.Controls.Add(this.txtDataCadastro);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.txtDataRevCadastro);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.txtLimiteCredito);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.txtContato);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.txtNomePais);
            this.tabPage1.Controls.Add(this.cmdListaPais);
            this.tabPage1.Controls.Add(this.txtPais);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.txtUF);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.txtNomeCidade);
            this.tabPage1.Controls.Add(this.cmdListaCidade);
            this.tabPage1.Controls.Add(this.txtCidade);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.txtComplemento);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.txtBairro);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.txtEnderecoNum);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.txtEndereco);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.cmdListaCEP);
            this.tabPage1.Controls.Add(this.txtCEP);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.txtINCRA);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.txtInscMunicipal);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtRazaoSocial);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.listTipo);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txtRG);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txtInscEstadual);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtDocumento);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cmbClassICMS);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cmbTipoDoc);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(897, 487);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Geral";
            // 
            // lblDataAltLimiteCredito
            // 
            this.lblDataAltLimiteCredito.AutoSize = true;
            this.lblDataAltLimiteCredito.Location = new System.Drawing.Point(205, 281);
            this.lblDataAltLimiteCredito.Name = "lblDataAltLimiteCredito";
            this.lblDataAltLimiteCredito.Size = new System.Drawing.Size(131, 15);
            this.lblDataAltLimiteCredito.TabIndex = 10061;
            this.lblDataAltLimiteCredito.Text = "lblDataAltLimiteCredito";
            // 
            // ucGridCont
            // 
            this.ucGridCont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ucGridCont.AutoScroll = true;
            this.ucGridCont.Location = new System.Drawing.Point(559, 197);
            this.ucGridCont.Margin = new System.Windows.Forms.Padding(0);
            this.ucGridCont.Name = "ucGridCont";
            this.ucGridCont.Size = new System.Drawing.Size(283, 186);
            this.ucGridCont.TabIndex = 10060;
            // 
            // lblRevisao
            // 
            this.lblRevisao.AutoSize = true;
            this.lblRevisao.Location = new System.Drawing.Point(240, 339);
            this.lblRevisao.Name = "lblRevisao";
            this.lblRevisao.Size = new System.Drawing.Size(60, 15);
            this.lblRevisao.TabIndex = 10059;
            this.lblRevisao.Text = "lblRevisao";
            // 
            // cmdAtualizaDataCadastro
            // 
            this.cmdAtualizaDataCadastro.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdAtualizaDataCadastro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAtualizaDataCadastro.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAtualizaDataCadastro.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdAtualizaDataCadastro.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAtualizaDataCadastro.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdAtualizaDataCadastro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdAtualizaDataCadastro.BorderColor = System.Drawing.Color.Gray;
            this.cmdAtualizaDataCadastro.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnabled;
            this.cmdAtualizaDataCadastro.Depth = ((short)(2));
            this.cmdAtualizaDataCadastro.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnabled_And_MouseOver;
            this.cmdAtualizaDataCadastro.DropDownPicture = null;
            this.cmdAtualizaDataCadastro.DropDownWidth = ((short)(18));
            this.cmdAtualizaDataCadastro.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdAtualizaDataCadastro.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdAtualizaDataCadastro.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdAtualizaDataCadastro.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdAtualizaDataCadastro.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdAtualizaDataCadastro.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAtualizaDataCadastro.Image = ((System.Drawing.Image)(resources.GetObject("cmdAtualizaDataCadastro.Image")));
            this.cmdAtualizaDataCadastro.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdAtualizaDataCadastro.ImageDisabled")));
            this.cmdAtualizaDataCadastro.ImageDown = null;
            this.cmdAtualizaDataCadastro.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdAtualizaDataCadastro.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdAtualizaDataCadastro.ImageFocus")));
            this.cmdAtualizaDataCadastro.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdAtualizaDataCadastro.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdAtualizaDataCadastro.ImageOver")));
            this.cmdAtualizaDataCadastro.Location = new System.Drawing.Point(205, 334);
            this.cmdAtualizaDataCadastro.Name = "cmdAtualizaDataCadastro";
            this.cmdAtualizaDataCadastro.Size = new System.Drawing.Size(29, 26);
            this.cmdAtualizaDataCadastro.TabIndex = 10058;
            this.cmdAtualizaDataCadastro.TabStop = false;
            this.cmdAtualizaDataCadastro.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdAtualizaDataCadastro.TextEffectSize = 1F;
            this.cmdAtualizaDataCadastro.TextFadeCycle = ((short)(-1));
            this.cmdAtualizaDataCadastro.TextFadeSpeed = ((short)(10));
            this.cmdAtualizaDataCadastro.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdAtualizaDataCadastro.UseVisualStyleBackColor = false;
            // 
            // cmdDuvidaClassificacaoICMS
            // 
            this.cmdDuvidaClassificacaoICMS.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdDuvidaClassificacaoICMS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdDuvidaClassificacaoICMS.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdDuvidaClassificacaoICMS.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdDuvidaClassificacaoICMS.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdDuvidaClassificacaoICMS.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdDuvidaClassificacaoICMS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdDuvidaClassificacaoICMS.BorderColor = System.Drawing.Color.Gray;
            this.cmdDuvidaClassificacaoICMS.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnabled;
            this.cmdDuvidaClassificacaoICMS.Depth = ((short)(2));
            this.cmdDuvidaClassificacaoICMS.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnabled_And_MouseOver;
            this.cmdDuvidaClassificacaoICMS.DropDownPicture = null;
            this.cmdDuvidaClassificacaoICMS.DropDownWidth = ((short)(18));
            this.cmdDuvidaClassificacaoICMS.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDuvidaClassificacaoICMS.ForeColor = System.Drawing.Color.White;
            this.cmdDuvidaClassificacaoICMS.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdDuvidaClassificacaoICMS.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdDuvidaClassificacaoICMS.ForeColorFocus = System.Drawing.Color.White;
            this.cmdDuvidaClassificacaoICMS.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdDuvidaClassificacaoICMS.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdDuvidaClassificacaoICMS.Image = null;
            this.cmdDuvidaClassificacaoICMS.ImageDisabled = null;
            this.cmdDuvidaClassificacaoICMS.ImageDown = null;
            this.cmdDuvidaClassificacaoICMS.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdDuvidaClassificacaoICMS.ImageFocus = null;
            this.cmdDuvidaClassificacaoICMS.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdDuvidaClassificacaoICMS.ImageOver = null;
            this.cmdDuvidaClassificacaoICMS.Location = new System.Drawing.Point(409, 44);
            this.cmdDuvidaClassificacaoICMS.Name = "cmdDuvidaClassificacaoICMS";
            this.cmdDuvidaClassificacaoICMS.Size = new System.Drawing.Size(29, 26);
            this.cmdDuvidaClassificacaoICMS.TabIndex = 10057;
            this.cmdDuvidaClassificacaoICMS.TabStop = false;
            this.cmdDuvidaClassificacaoICMS.Text = "?";
            this.cmdDuvidaClassificacaoICMS.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdDuvidaClassificacaoICMS.TextEffectSize = 1F;
            this.cmdDuvidaClassificacaoICMS.TextFadeCycle = ((short)(-1));
            this.cmdDuvidaClassificacaoICMS.TextFadeSpeed = ((short)(10));
            this.cmdDuvidaClassificacaoICMS.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdDuvidaClassificacaoICMS.UseVisualStyleBackColor = false;
            // 
            // cmdContatos
            // 
            this.cmdContatos.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdContatos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdContatos.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdContatos.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdContatos.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdContatos.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdContatos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdContatos.BorderColor = System.Drawing.Color.Gray;
            this.cmdContatos.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnabled;
            this.cmdContatos.Depth = ((short)(2));
            this.cmdContatos.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnabled_And_MouseOver;
            this.cmdContatos.DropDownPicture = null;
            this.cmdContatos.DropDownWidth = ((short)(18));
            this.cmdContatos.ForeColor = System.Drawing.Color.White;
            this.cmdContatos.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdContatos.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdContatos.ForeColorFocus = System.Drawing.Color.White;
            this.cmdContatos.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdContatos.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdContatos.Image = null;
            this.cmdContatos.ImageDisabled = null;
            this.cmdContatos.ImageDown = null;
            this.cmdContatos.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdContatos.ImageFocus = null;
            this.cmdContatos.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdContatos.ImageOver = null;
            this.cmdContatos.Location = new System.Drawing.Point(559, 169);
            this.cmdContatos.Name = "cmdContatos";
            this.cmdContatos.Size = new System.Drawing.Size(283, 25);
            this.cmdContatos.TabIndex = 10056;
            this.cmdContatos.TabStop = false;
            this.cmdContatos.Text = "Cadastro de Contatos";
            this.cmdContatos.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdContatos.TextEffectSize = 1F;
            this.cmdContatos.TextFadeCycle = ((short)(-1));
            this.cmdContatos.TextFadeSpeed = ((short)(10));
            this.cmdContatos.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdContatos.UseVisualStyleBackColor = false;
            // 
            // lblCEPInvalido
            // 
            this.lblCEPInvalido.ForeColor = System.Drawing.Color.Red;
            this.lblCEPInvalido.Location = new System.Drawing.Point(240, 107);
            this.lblCEPInvalido.Name = "lblCEPInvalido";
            this.lblCEPInvalido.Size = new System.Drawing.Size(165, 15);
            this.lblCEPInvalido.TabIndex = 146;
            this.lblCEPInvalido.Text = "CEP Inexistente no Cadastro";
            this.lblCEPInvalido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCEPInvalido.Visible = false;
            // 
            // chkClienteInativo
            // 
            this.chkClienteInativo.AutoSize = true;
            this.chkClienteInativo.Location = new System.Drawing.Point(448, 309);
            this.chkClienteInativo.Name = "chkClienteInativo";
            this.chkClienteInativo.Size = new System.Drawing.Size(102, 19);
            this.chkClienteInativo.TabIndex = 144;
            this.chkClienteInativo.Text = "Cliente Inativo";
            this.chkClienteInativo.UseVisualStyleBackColor = true;
            // 
            // chkNaoProtestar
            // 
            this.chkNaoProtestar.AutoSize = true;
            this.chkNaoProtestar.Location = new System.Drawing.Point(448, 280);
            this.chkNaoProtestar.Name = "chkNaoProtestar";
            this.chkNaoProtestar.Size = new System.Drawing.Size(98, 19);
            this.chkNaoProtestar.TabIndex = 143;
            this.chkNaoProtestar.Text = "Não Protestar";
            this.chkNaoProtestar.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(35, 310);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(92, 15);
            this.label23.TabIndex = 142;
            this.label23.Text = "Bloquear Venda:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBloquearVenda
            // 
            this.cmbBloquearVenda.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbBloquearVenda.BackColor = System.Drawing.Color.MistyRose;
            this.cmbBloquearVenda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBloquearVenda.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBloquearVenda.FormattingEnabled = true;
            this.cmbBloquearVenda.Items.AddRange(new object[] {
            "0-Não",
            "1-Mensagem",
            "2-Bloquear",
            "3-Responsabilidade do Vendedor",
            "4-Liberar Crédito",
            "5-Aviso (com Obs)"});
            this.cmbBloquearVenda.Location = new System.Drawing.Point(133, 307);
            this.cmbBloquearVenda.MaxLength = 6;
            this.cmbBloquearVenda.Name = "cmbBloquearVenda";
            this.cmbBloquearVenda.Size = new System.Drawing.Size(151, 23);
            this.cmbBloquearVenda.TabIndex = 141;
            // 
            // txtDataCadastro
            // 
            this.txtDataCadastro.Aver = "DATA CADASTRO";
            this.txtDataCadastro.BackColor = System.Drawing.SystemColors.Window;
            this.txtDataCadastro.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataCadastro.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDataCadastro.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDataCadastro.Base = null;
            this.txtDataCadastro.CampoTela = "1";
            this.txtDataCadastro.CasasDecimais = ((byte)(0));
            this.txtDataCadastro.DBCampo = "";
            this.txtDataCadastro.Existe = true;
            this.txtDataCadastro.ListaPesquisa = "";
            this.txtDataCadastro.Location = new System.Drawing.Point(133, 365);
            this.txtDataCadastro.Mascara = "__/__/____";
            this.txtDataCadastro.MaxLength = 10;
            this.txtDataCadastro.MinLength = 0;
            this.txtDataCadastro.Name = "txtDataCadastro";
            this.txtDataCadastro.Obrigatorio = false;
            this.txtDataCadastro.PermiteNegativo = false;
            this.txtDataCadastro.Service = null;
            this.txtDataCadastro.SimularEnter = true;
            this.txtDataCadastro.Size = new System.Drawing.Size(66, 23);
            this.txtDataCadastro.Sql = "Select * from T Where Codigo = ?";
            this.txtDataCadastro.SQLite = false;
            this.txtDataCadastro.Tabela = null;
            this.txtDataCadastro.TabIndex = 140;
            this.txtDataCadastro.Text = "__/__/____";
            this.txtDataCadastro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDataCadastro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtDataCadastro.txtNome = null;
            this.txtDataCadastro.ValorPadrao = "0";
            this.txtDataCadastro.Value = "__/__/____";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(43, 368);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 15);
            this.label22.TabIndex = 139;
            this.label22.Text = "Data Cadastro:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataRevCadastro
            // 
            this.txtDataRevCadastro.Aver = "REVISÃO CADASTRO";
            this.txtDataRevCadastro.BackColor = System.Drawing.SystemColors.Window;
            this.txtDataRevCadastro.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataRevCadastro.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDataRevCadastro.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDataRevCadastro.Base = null;
            this.txtDataRevCadastro.CampoTela = "1";
            this.txtDataRevCadastro.CasasDecimais = ((byte)(0));
            this.txtDataRevCadastro.DBCampo = "";
            this.txtDataRevCadastro.Existe = true;
            this.txtDataRevCadastro.ListaPesquisa = "";
            this.txtDataRevCadastro.Location = new System.Drawing.Point(133, 336);
            this.txtDataRevCadastro.Mascara = "__/__/____";
            this.txtDataRevCadastro.MaxLength = 10;
            this.txtDataRevCadastro.MinLength = 0;
            this.txtDataRevCadastro.Name = "txtDataRevCadastro";
            this.txtDataRevCadastro.Obrigatorio = false;
            this.txtDataRevCadastro.PermiteNegativo = false;
            this.txtDataRevCadastro.Service = null;
            this.txtDataRevCadastro.SimularEnter = true;
            this.txtDataRevCadastro.Size = new System.Drawing.Size(66, 23);
            this.txtDataRevCadastro.Sql = "Select * from T Where Codigo = ?";
            this.txtDataRevCadastro.SQLite = false;
            this.txtDataRevCadastro.Tabela = null;
            this.txtDataRevCadastro.TabIndex = 138;
            this.txtDataRevCadastro.Text = "__/__/____";
            this.txtDataRevCadastro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDataRevCadastro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtDataRevCadastro.txtNome = null;
            this.txtDataRevCadastro.ValorPadrao = "0";
            this.txtDataRevCadastro.Value = "__/__/____";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(27, 339);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 15);
            this.label21.TabIndex = 137;
            this.label21.Text = "Revisão Cadastro:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLimiteCredito
            // 
            this.txtLimiteCredito.Aver = "LIMITE DE CRÉDITO";
            this.txtLimiteCredito.BackColor = System.Drawing.SystemColors.Window;
            this.txtLimiteCredito.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLimiteCredito.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtLimiteCredito.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtLimiteCredito.Base = null;
            this.txtLimiteCredito.CampoTela = "1";
            this.txtLimiteCredito.CasasDecimais = ((byte)(2));
            this.txtLimiteCredito.DBCampo = "";
            this.txtLimiteCredito.Existe = true;
            this.txtLimiteCredito.ListaPesquisa = "";
            this.txtLimiteCredito.Location = new System.Drawing.Point(133, 278);
            this.txtLimiteCredito.Mascara = "";
            this.txtLimiteCredito.MaxLength = 12;
            this.txtLimiteCredito.MinLength = 0;
            this.txtLimiteCredito.Name = "txtLimiteCredito";
            this.txtLimiteCredito.Obrigatorio = false;
            this.txtLimiteCredito.PermiteNegativo = false;
            this.txtLimiteCredito.Service = null;
            this.txtLimiteCredito.SimularEnter = true;
            this.txtLimiteCredito.Size = new System.Drawing.Size(66, 23);
            this.txtLimiteCredito.Sql = "Select * from T Where Codigo = ?";
            this.txtLimiteCredito.SQLite = false;
            this.txtLimiteCredito.Tabela = null;
            this.txtLimiteCredito.TabIndex = 136;
            this.txtLimiteCredito.Text = "0,00";
            this.txtLimiteCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLimiteCredito.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtLimiteCredito.txtNome = null;
            this.txtLimiteCredito.ValorPadrao = "0,00";
            this.txtLimiteCredito.Value = "0,00";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(26, 281);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(101, 15);
            this.label20.TabIndex = 135;
            this.label20.Text = "Limite de Crédito:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContato
            // 
            this.txtContato.Aver = "Contato";
            this.txtContato.BackColor = System.Drawing.SystemColors.Window;
            this.txtContato.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContato.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtContato.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtContato.Base = null;
            this.txtContato.CampoTela = "1";
            this.txtContato.CasasDecimais = ((byte)(0));
            this.txtContato.DBCampo = "";
            this.txtContato.Existe = true;
            this.txtContato.ListaPesquisa = "";
            this.txtContato.Location = new System.Drawing.Point(133, 249);
            this.txtContato.Mascara = "";
            this.txtContato.MaxLength = 100;
            this.txtContato.MinLength = 0;
            this.txtContato.Name = "txtContato";
            this.txtContato.Obrigatorio = false;
            this.txtContato.PermiteNegativo = false;
            this.txtContato.Service = null;
            this.txtContato.SimularEnter = true;
            this.txtContato.Size = new System.Drawing.Size(417, 23);
            this.txtContato.Sql = "Select * from T Where Codigo = ?";
            this.txtContato.SQLite = false;
            this.txtContato.Tabela = null;
            this.txtContato.TabIndex = 133;
            this.txtContato.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtContato.txtNome = null;
            this.txtContato.ValorPadrao = "";
            this.txtContato.Value = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(74, 252);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 15);
            this.label18.TabIndex = 132;
            this.label18.Text = "Contato:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomePais
            // 
            this.txtNomePais.Aver = "";
            this.txtNomePais.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePais.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomePais.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomePais.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomePais.Base = null;
            this.txtNomePais.CampoTela = "1";
            this.txtNomePais.CasasDecimais = ((byte)(0));
            this.txtNomePais.DBCampo = "";
            this.txtNomePais.Enabled = false;
            this.txtNomePais.Existe = true;
            this.txtNomePais.ListaPesquisa = "";
            this.txtNomePais.Location = new System.Drawing.Point(240, 220);
            this.txtNomePais.Mascara = "";
            this.txtNomePais.MaxLength = 100;
            this.txtNomePais.MinLength = 0;
            this.txtNomePais.Name = "txtNomePais";
            this.txtNomePais.Obrigatorio = false;
            this.txtNomePais.PermiteNegativo = false;
            this.txtNomePais.Service = null;
            this.txtNomePais.SimularEnter = true;
            this.txtNomePais.Size = new System.Drawing.Size(310, 23);
            this.txtNomePais.Sql = "Select * from T Where Codigo = ?";
            this.txtNomePais.SQLite = false;
            this.txtNomePais.Tabela = null;
            this.txtNomePais.TabIndex = 131;
            this.txtNomePais.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomePais.txtNome = null;
            this.txtNomePais.ValorPadrao = "";
            this.txtNomePais.Value = "";
            // 
            // cmdListaPais
            // 
            this.cmdListaPais.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaPais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPais.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPais.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaPais.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPais.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaPais.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaPais.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaPais.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnabled;
            this.cmdListaPais.Depth = ((short)(2));
            this.cmdListaPais.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnabled_And_MouseOver;
            this.cmdListaPais.DropDownPicture = null;
            this.cmdListaPais.DropDownWidth = ((short)(18));
            this.cmdListaPais.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPais.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaPais.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPais.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPais.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaPais.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPais.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPais.Image")));
            this.cmdListaPais.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPais.ImageDisabled")));
            this.cmdListaPais.ImageDown = null;
            this.cmdListaPais.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdListaPais.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaPais.ImageFocus")));
            this.cmdListaPais.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPais.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaPais.ImageOver")));
            this.cmdListaPais.Location = new System.Drawing.Point(205, 217);
            this.cmdListaPais.Name = "cmdListaPais";
            this.cmdListaPais.Size = new System.Drawing.Size(29, 26);
            this.cmdListaPais.TabIndex = 130;
            this.cmdListaPais.TabStop = false;
            this.cmdListaPais.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdListaPais.TextEffectSize = 1F;
            this.cmdListaPais.TextFadeCycle = ((short)(-1));
            this.cmdListaPais.TextFadeSpeed = ((short)(10));
            this.cmdListaPais.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPais.UseVisualStyleBackColor = false;
            // 
            // txtPais
            // 
            this.txtPais.Aver = "PAIS";
            this.txtPais.BackColor = System.Drawing.SystemColors.Window;
            this.txtPais.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPais.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPais.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPais.Base = null;
            this.txtPais.CampoTela = "1";
            this.txtPais.CasasDecimais = ((byte)(0));
            this.txtPais.DBCampo = "";
            this.txtPais.Existe = true;
            this.txtPais.ListaPesquisa = "";
            this.txtPais.Location = new System.Drawing.Point(133, 220);
            this.txtPais.Mascara = "";
            this.txtPais.MaxLength = 9;
            this.txtPais.MinLength = 0;
            this.txtPais.Name = "txtPais";
            this.txtPais.Obrigatorio = false;
            this.txtPais.PermiteNegativo = false;
            this.txtPais.Service = null;
            this.txtPais.SimularEnter = true;
            this.txtPais.Size = new System.Drawing.Size(66, 23);
            this.txtPais.Sql = "Select * from T Where Codigo = ?";
            this.txtPais.SQLite = false;
            this.txtPais.Tabela = null;
            this.txtPais.TabIndex = 129;
            this.txtPais.Text = "0";
            this.txtPais.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPais.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtPais.txtNome = null;
            this.txtPais.ValorPadrao = "0";
            this.txtPais.Value = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(96, 223);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 15);
            this.label19.TabIndex = 128;
            this.label19.Text = "Pais:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUF
            // 
            this.txtUF.Aver = "UF";
            this.txtUF.BackColor = System.Drawing.SystemColors.Window;
            this.txtUF.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtUF.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtUF.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtUF.Base = null;
            this.txtUF.CampoTela = "1";
            this.txtUF.CasasDecimais = ((byte)(0));
            this.txtUF.DBCampo = "";
            this.txtUF.Existe = true;
            this.txtUF.ListaPesquisa = "";
            this.txtUF.Location = new System.Drawing.Point(508, 191);
            this.txtUF.Mascara = "";
            this.txtUF.MaxLength = 2;
            this.txtUF.MinLength = 0;
            this.txtUF.Name = "txtUF";
            this.txtUF.Obrigatorio = false;
            this.txtUF.PermiteNegativo = false;
            this.txtUF.Service = null;
            this.txtUF.SimularEnter = true;
            this.txtUF.Size = new System.Drawing.Size(42, 23);
            this.txtUF.Sql = "Select * from T Where Codigo = ?";
            this.txtUF.SQLite = false;
            this.txtUF.Tabela = null;
            this.txtUF.TabIndex = 127;
            this.txtUF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtUF.txtNome = null;
            this.txtUF.ValorPadrao = "";
            this.txtUF.Value = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(478, 194);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 15);
            this.label17.TabIndex = 126;
            this.label17.Text = "UF:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeCidade
            // 
            this.txtNomeCidade.Aver = "";
            this.txtNomeCidade.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeCidade.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeCidade.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeCidade.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeCidade.Base = null;
            this.txtNomeCidade.CampoTela = "1";
            this.txtNomeCidade.CasasDecimais = ((byte)(0));
            this.txtNomeCidade.DBCampo = "";
            this.txtNomeCidade.Enabled = false;
            this.txtNomeCidade.Existe = true;
            this.txtNomeCidade.ListaPesquisa = "";
            this.txtNomeCidade.Location = new System.Drawing.Point(240, 191);
            this.txtNomeCidade.Mascara = "";
            this.txtNomeCidade.MaxLength = 100;
            this.txtNomeCidade.MinLength = 0;
            this.txtNomeCidade.Name = "txtNomeCidade";
            this.txtNomeCidade.Obrigatorio = false;
            this.txtNomeCidade.PermiteNegativo = false;
            this.txtNomeCidade.Service = null;
            this.txtNomeCidade.SimularEnter = true;
            this.txtNomeCidade.Size = new System.Drawing.Size(232, 23);
            this.txtNomeCidade.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeCidade.SQLite = false;
            this.txtNomeCidade.Tabela = null;
            this.txtNomeCidade.TabIndex = 125;
            this.txtNomeCidade.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeCidade.txtNome = null;
            this.txtNomeCidade.ValorPadrao = "";
            this.txtNomeCidade.Value = "";
            // 
            // cmdListaCidade
            // 
            this.cmdListaCidade.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaCidade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCidade.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCidade.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaCidade.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCidade.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaCidade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaCidade.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaCidade.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnabled;
            this.cmdListaCidade.Depth = ((short)(2));
            this.cmdListaCidade.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEnabled_And_MouseOver;
            this.cmdListaCidade.DropDownPicture = null;
            this.cmdListaCidade.DropDownWidth = ((short)(18));
            this.cmdListaCidade.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaCidade.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaCidade.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaCidade.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaCidade.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaCidade.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCidade.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaCidade.Image")));
            this.cmdListaCidade.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaCidade.ImageDisabled")));
            this.cmdListaCidade.ImageDown = null;
            this.cmdListaCidade.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdListaCidade.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaCidade.ImageFocus")));
            this.cmdListaCidade.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCidade.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaCidade.ImageOver")));
            this.cmdListaCidade.Location = new System.Drawing.Point(205, 188);
            this.cmdListaCidade.Name = "cmdListaCidade";
            this.cmdListaCidade.Size = new System.Drawing.Size(29, 26);
            this.cmdListaCidade.TabIndex = 124;
            this.cmdListaCidade.TabStop = false;
            this.cmdListaCidade.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdListaCidade.TextEffectSize = 1F;
            this.cmdListaCidade.TextFadeCycle = ((short)(-1));
            this.cmdListaCidade.TextFadeSpeed = ((short)(10));
            this.cmdListaCidade.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCidade.UseVisualStyleBackColor = false;
            // 
            // txtCidade
            // 
            this.txtCidade.Aver = "CIDADE";
            this.txtCidade.BackColor = System.Drawing.SystemColors.Window;
            this.txtCidade.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCidade.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCidade.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCidade.Base = null;
            this.txtCidade.CampoTela = "1";
            this.txtCidade.CasasDecimais = ((byte)(0));
            this.txtCidade.DBCampo = "";
            this.txtCidade.Existe = true;
            this.txtCidade.ListaPesquisa = "";
            this.txtCidade.Location = new System.Drawing.Point(133, 191);
            this.txtCidade.Mascara = "";
            this.txtCidade.MaxLength = 9;
            this.txtCidade.MinLength = 0;
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Obrigatorio = false;
            this.txtCidade.PermiteNegativo = false;
            this.txtCidade.Service = null;
            this.txtCidade.SimularEnter = true;
            this.txtCidade.Size = new System.Drawing.Size(66, 23);
            this.txtCidade.Sql = "Select * from T Where Codigo = ?";
            this.txtCidade.SQLite = false;
            this.txtCidade.Tabela = null;
            this.txtCidade.TabIndex = 123;
            this.txtCidade.Text = "0";
            this.txtCidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCidade.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtCidade.txtNome = null;
            this.txtCidade.ValorPadrao = "0";
            this.txtCidade.Value = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(80, 194);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 15);
            this.label16.TabIndex = 122;
            this.label16.Text = "Cidade:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtComplemento
            // 
            this.txtComplemento.Aver = "COMPLEMENTO ENDEREÇO";
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Window;
            this.txtComplemento.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtComplemento.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtComplemento.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtComplemento.Base = null;
            this.txtComplemento.CampoTela = "1";
            this.txtComplemento.CasasDecimais = ((byte)(0));
            this.txtComplemento.DBCampo = "";
            this.txtComplemento.Existe = true;
            this.txtComplemento.ListaPesquisa = "";
            this.txtComplemento.Location = new System.Drawing.Point(417, 162);
            this.txtComplemento.Mascara = "";
            this.txtComplemento.MaxLength = 100;
            this.txtComplemento.MinLength = 0;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Obrigatorio = false;
            this.txtComplemento.PermiteNegativo = false;
            this.txtComplemento.Service = null;
            this.txtComplemento.SimularEnter = true;
            this.txtComplemento.Size = new System.Drawing.Size(133, 23);
            this.txtComplemento.Sql = "Select * from T Where Codigo = ?";
            this.txtComplemento.SQLite = false;
            this.txtComplemento.Tabela = null;
            this.txtComplemento.TabIndex = 121;
            this.txtComplemento.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtComplemento.txtNome = null;
            this.txtComplemento.ValorPadrao = "";
            this.txtComplemento.Value = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(324, 165);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(87, 15);
            this.label15.TabIndex = 120;
            this.label15.Text = "Complemento:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBairro
            // 
            this.txtBairro.Aver = "BAIRRO";
            this.txtBairro.BackColor = System.Drawing.SystemColors.Window;
            this.txtBairro.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBairro.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtBairro.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtBairro.Base = null;
            this.txtBairro.CampoTela = "1";
            this.txtBairro.CasasDecimais = ((byte)(0));
            this.txtBairro.DBCampo = "";
            this.txtBairro.Existe = true;
            this.txtBairro.ListaPesquisa = "";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
