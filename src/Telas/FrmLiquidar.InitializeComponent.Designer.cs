namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidar : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLiquidar));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePrincipal = new System.Windows.Forms.TabPage();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.cmdConfirma = new Namtuk.MyCommandButtonNET();
            this.chkPerda = new System.Windows.Forms.CheckBox();
            this.chkFilialOrigem = new System.Windows.Forms.CheckBox();
            this.lblFilialOrigem = new System.Windows.Forms.Label();
            this.cmbFilial = new System.Windows.Forms.ComboBox();
            this.lblPix = new System.Windows.Forms.Label();
            this.cmbPix = new System.Windows.Forms.ComboBox();
            this.cmdListaSituacao = new Namtuk.MyCommandButtonNET();
            this.cmdListaPortador = new Namtuk.MyCommandButtonNET();
            this.cmdListaTipo2 = new Namtuk.MyCommandButtonNET();
            this.txtNomeTipo2 = new TextBox.Net.TextBoxEx();
            this.txtTipo2 = new TextBox.Net.TextBoxEx();
            this.lblTipo2 = new System.Windows.Forms.Label();
            this.cmdListaTipo = new Namtuk.MyCommandButtonNET();
            this.gbContabilidade = new System.Windows.Forms.GroupBox();
            this.chkBuscar = new System.Windows.Forms.CheckBox();
            this.txtNomeHistorico = new TextBox.Net.TextBoxEx();
            this.txtHistorico = new TextBox.Net.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdListaCredito = new Namtuk.MyCommandButtonNET();
            this.cmdListaDebito = new Namtuk.MyCommandButtonNET();
            this.cmdListaHistorico = new Namtuk.MyCommandButtonNET();
            this.txtNomeContaC = new TextBox.Net.TextBoxEx();
            this.txtContaC = new TextBox.Net.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNomeContaD = new TextBox.Net.TextBoxEx();
            this.txtContaD = new TextBox.Net.TextBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txtValorSelecionado = new TextBox.Net.TextBoxEx();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtComentario = new TextBox.Net.TextBoxEx();
            this.lblComentario = new System.Windows.Forms.Label();
            this.txtNomeSituacao = new TextBox.Net.TextBoxEx();
            this.txtSituacao = new TextBox.Net.TextBoxEx();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.txtNomePortador = new TextBox.Net.TextBoxEx();
            this.txtPortador = new TextBox.Net.TextBoxEx();
            this.lblPortador = new System.Windows.Forms.Label();
            this.txtNomeTipo = new TextBox.Net.TextBoxEx();
            this.txtTipo = new TextBox.Net.TextBoxEx();
            this.lblTipo = new System.Windows.Forms.Label();
            this.ucDataPgto = new PedidoLojas.Net.UserControls.ucData();
            this.lblDataPgto = new System.Windows.Forms.Label();
            this.tabPageReneg = new System.Windows.Forms.TabPage();
            this.cmdFechar2 = new Namtuk.MyCommandButtonNET();
            this.cmdRenegociar = new Namtuk.MyCommandButtonNET();
            this.cmdInformativo = new Namtuk.MyCommandButtonNET();
            this.cmdReconhecimentoDivida = new Namtuk.MyCommandButtonNET();
            this.txtTitulo = new TextBox.Net.TextBoxEx();
            this.label16 = new System.Windows.Forms.Label();
            this.cmdCalculaJuroMulta = new Namtuk.MyCommandButtonNET();
            this.txtValor = new TextBox.Net.TextBoxEx();
            this.label15 = new System.Windows.Forms.Label();
            this.chkTransferirDivida = new System.Windows.Forms.CheckBox();
            this.txtParcelas = new TextBox.Net.TextBoxEx();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdListaSituacaoParcela = new Namtuk.MyCommandButtonNET();
            this.cmdListaPortadorParcela = new Namtuk.MyCommandButtonNET();
            this.cmdListaTipoEntrada = new Namtuk.MyCommandButtonNET();
            this.txtNomeTipoEntrada = new TextBox.Net.TextBoxEx();
            this.txtTipoEntrada = new TextBox.Net.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdListaTipo3 = new Namtuk.MyCommandButtonNET();
            this.txtValorEntrada = new TextBox.Net.TextBoxEx();
            this.lblValorEntrada = new System.Windows.Forms.Label();
            this.txtComentarioRen = new TextBox.Net.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNomeSituacaoParcela = new TextBox.Net.TextBoxEx();
            this.txtSituacaoParcela = new TextBox.Net.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNomePortadorParcela = new TextBox.Net.TextBoxEx();
            this.txtPortadorParcela = new TextBox.Net.TextBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNomeTipo3 = new TextBox.Net.TextBoxEx();
            this.txtTipo3 = new TextBox.Net.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.ucDataVcto = new PedidoLojas.Net.UserControls.ucData();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlTranferirDivida = new System.Windows.Forms.Panel();
            this.cmdListaForcli = new Namtuk.MyCommandButtonNET();
            this.txtNomeForcli = new TextBox.Net.TextBoxEx();
            this.txtForcli = new TextBox.Net.TextBoxEx();
            this.tabControl1.SuspendLayout();
            this.tabPagePrincipal.SuspendLayout();
            this.gbContabilidade.SuspendLayout();
            this.tabPageReneg.SuspendLayout();
            this.pnlTranferirDivida.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPagePrincipal);
            this.tabControl1.Controls.Add(this.tabPageReneg);
            this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControl1.ItemSize = new System.Drawing.Size(325, 18);
            this.tabControl1.Location = new System.Drawing.Point(13, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(654, 532);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            //
            // tabPagePrincipal
            //
            this.tabPagePrincipal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPagePrincipal.Controls.Add(this.cmdFechar);
            this.tabPagePrincipal.Controls.Add(this.cmdConfirma);
            this.tabPagePrincipal.Controls.Add(this.chkPerda);
            this.tabPagePrincipal.Controls.Add(this.chkFilialOrigem);
            this.tabPagePrincipal.Controls.Add(this.lblFilialOrigem);
            this.tabPagePrincipal.Controls.Add(this.cmbFilial);
            this.tabPagePrincipal.Controls.Add(this.lblPix);
            this.tabPagePrincipal.Controls.Add(this.cmbPix);
            this.tabPagePrincipal.Controls.Add(this.cmdListaSituacao);
            this.tabPagePrincipal.Controls.Add(this.cmdListaPortador);
            this.tabPagePrincipal.Controls.Add(this.cmdListaTipo2);
            this.tabPagePrincipal.Controls.Add(this.txtNomeTipo2);
            this.tabPagePrincipal.Controls.Add(this.txtTipo2);
            this.tabPagePrincipal.Controls.Add(this.lblTipo2);
            this.tabPagePrincipal.Controls.Add(this.cmdListaTipo);
            this.tabPagePrincipal.Controls.Add(this.gbContabilidade);
            this.tabPagePrincipal.Controls.Add(this.txtValorSelecionado);
            this.tabPagePrincipal.Controls.Add(this.lblValor);
            this.tabPagePrincipal.Controls.Add(this.txtComentario);
            this.tabPagePrincipal.Controls.Add(this.lblComentario);
            this.tabPagePrincipal.Controls.Add(this.txtNomeSituacao);
            this.tabPagePrincipal.Controls.Add(this.txtSituacao);
            this.tabPagePrincipal.Controls.Add(this.lblSituacao);
            this.tabPagePrincipal.Controls.Add(this.txtNomePortador);
            this.tabPagePrincipal.Controls.Add(this.txtPortador);
            this.tabPagePrincipal.Controls.Add(this.lblPortador);
            this.tabPagePrincipal.Controls.Add(this.txtNomeTipo);
            this.tabPagePrincipal.Controls.Add(this.txtTipo);
            this.tabPagePrincipal.Controls.Add(this.lblTipo);
            this.tabPagePrincipal.Controls.Add(this.ucDataPgto);
            this.tabPagePrincipal.Controls.Add(this.lblDataPgto);
            this.tabPagePrincipal.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrincipal.Name = "tabPagePrincipal";
            this.tabPagePrincipal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrincipal.Size = new System.Drawing.Size(646, 506);
            this.tabPagePrincipal.TabIndex = 0;
            this.tabPagePrincipal.Text = "Principal";
            //
            // cmdFechar
            //
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.net20;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.OnPush;
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = ((short)(18));
            this.cmdFechar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdFechar.FlatAppearance.BorderSize = 4;
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdFechar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFechar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechar.Image")));
            this.cmdFechar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdFechar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdFechar.ImageDisabled")));
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdFechar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdFechar.ImageFocus")));
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdFechar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdFechar.ImageOver")));
            this.cmdFechar.Location = new System.Drawing.Point(544, 427);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(90, 64);
            this.cmdFechar.TabIndex = 12;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdFechar.TextEffectSize = 1F;
            this.cmdFechar.TextFadeCycle = ((short)(-1));
            this.cmdFechar.TextFadeSpeed = ((short)(10));
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            //
            // cmdConfirma
            //
            this.cmdConfirma.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.net20;
            this.cmdConfirma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfirma.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfirma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConfirma.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfirma.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.OnPush;
            this.cmdConfirma.Depth = ((short)(2));
            this.cmdConfirma.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdConfirma.DropDownPicture = null;
            this.cmdConfirma.DropDownWidth = ((short)(18));
            this.cmdConfirma.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdConfirma.FlatAppearance.BorderSize = 4;
            this.cmdConfirma.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirma.ForeColor = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdConfirma.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConfirma.Image = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.Image")));
            this.cmdConfirma.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdConfirma.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageDisabled")));
            this.cmdConfirma.ImageDown = null;
            this.cmdConfirma.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdConfirma.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageFocus")));
            this.cmdConfirma.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdConfirma.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageOver")));
            this.cmdConfirma.Location = new System.Drawing.Point(451, 427);
            this.cmdConfirma.Name = "cmdConfirma";
            this.cmdConfirma.Size = new System.Drawing.Size(90, 64);
            this.cmdConfirma.TabIndex = 11;
            this.cmdConfirma.Text = "Confirma";
            this.cmdConfirma.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdConfirma.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdConfirma.TextEffectSize = 1F;
            this.cmdConfirma.TextFadeCycle = ((short)(-1));
            this.cmdConfirma.TextFadeSpeed = ((short)(10));
            this.cmdConfirma.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdConfirma.UseVisualStyleBackColor = false;
            //
            // chkPerda
            //
            this.chkPerda.AutoSize = true;
            this.chkPerda.Location = new System.Drawing.Point(470, 16);
            this.chkPerda.Name = "chkPerda";
            this.chkPerda.Size = new System.Drawing.Size(152, 19);
            this.chkPerda.TabIndex = 10192;
            this.chkPerda.Text = "É lançamento por Perda";
            this.chkPerda.UseVisualStyleBackColor = true;
            //
            // chkFilialOrigem
            //
            this.chkFilialOrigem.AutoSize = true;
            this.chkFilialOrigem.Location = new System.Drawing.Point(255, 241);
            this.chkFilialOrigem.Name = "chkFilialOrigem";
            this.chkFilialOrigem.Size = new System.Drawing.Size(182, 19);
            this.chkFilialOrigem.TabIndex = 10191;
            this.chkFilialOrigem.Text = "Filial Origem = Filial da Venda";
            this.chkFilialOrigem.UseVisualStyleBackColor = true;
            this.chkFilialOrigem.Visible = false;
            //
            // lblFilialOrigem
            //
            this.lblFilialOrigem.AutoSize = true;
            this.lblFilialOrigem.Location = new System.Drawing.Point(253, 18);
            this.lblFilialOrigem.Name = "lblFilialOrigem";
            this.lblFilialOrigem.Size = new System.Drawing.Size(77, 15);
            this.lblFilialOrigem.TabIndex = 10189;
            this.lblFilialOrigem.Text = "Filial Origem:";
            this.lblFilialOrigem.Visible = false;
            //
            // cmbFilial
            //
            this.cmbFilial.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbFilial.BackColor = System.Drawing.Color.MistyRose;
            this.cmbFilial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilial.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbFilial.FormattingEnabled = true;
            this.cmbFilial.Location = new System.Drawing.Point(336, 14);
            this.cmbFilial.MaxLength = 6;
            this.cmbFilial.Name = "cmbFilial";
            this.cmbFilial.Size = new System.Drawing.Size(77, 23);
            this.cmbFilial.TabIndex = 10190;
            this.cmbFilial.Visible = false;
            //
            // lblPix
            //
            this.lblPix.AutoSize = true;
            this.lblPix.Location = new System.Drawing.Point(92, 213);
            this.lblPix.Name = "lblPix";
            this.lblPix.Size = new System.Drawing.Size(26, 15);
            this.lblPix.TabIndex = 10187;
            this.lblPix.Text = "Pix:";
            this.lblPix.Visible = false;
            //
            // cmbPix
            //
            this.cmbPix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbPix.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPix.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbPix.FormattingEnabled = true;
            this.cmbPix.Location = new System.Drawing.Point(123, 210);
            this.cmbPix.MaxLength = 6;
            this.cmbPix.Name = "cmbPix";
            this.cmbPix.Size = new System.Drawing.Size(501, 23);
            this.cmbPix.TabIndex = 6;
            this.cmbPix.Visible = false;
            //
            // cmdListaSituacao
            //
            this.cmdListaSituacao.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaSituacao.BackColor = System.Drawing.Color.White;
            this.cmdListaSituacao.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaSituacao.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaSituacao.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaSituacao.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaSituacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaSituacao.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaSituacao.Depth = ((short)(2));
            this.cmdListaSituacao.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaSituacao.DropDownPicture = null;
            this.cmdListaSituacao.DropDownWidth = ((short)(18));
            this.cmdListaSituacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacao.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaSituacao.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacao.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacao.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaSituacao.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaSituacao.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacao.Image")));
            this.cmdListaSituacao.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacao.ImageDisabled")));
            this.cmdListaSituacao.ImageDown = null;
            this.cmdListaSituacao.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaSituacao.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacao.ImageFocus")));
            this.cmdListaSituacao.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaSituacao.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacao.ImageOver")));
            this.cmdListaSituacao.Location = new System.Drawing.Point(191, 142);
            this.cmdListaSituacao.Name = "cmdListaSituacao";
            this.cmdListaSituacao.ShowFocus = false;
            this.cmdListaSituacao.Size = new System.Drawing.Size(34, 31);
            this.cmdListaSituacao.TabIndex = 10186;
            this.cmdListaSituacao.TabStop = false;
            this.cmdListaSituacao.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaSituacao.TextEffectSize = 1F;
            this.cmdListaSituacao.TextFadeCycle = ((short)(-1));
            this.cmdListaSituacao.TextFadeSpeed = ((short)(10));
            this.cmdListaSituacao.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaSituacao.UseVisualStyleBackColor = false;
            //
            // cmdListaPortador
            //
            this.cmdListaPortador.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaPortador.BackColor = System.Drawing.Color.White;
            this.cmdListaPortador.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaPortador.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPortador.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaPortador.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPortador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaPortador.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaPortador.Depth = ((short)(2));
            this.cmdListaPortador.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaPortador.DropDownPicture = null;
            this.cmdListaPortador.DropDownWidth = ((short)(18));
            this.cmdListaPortador.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortador.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaPortador.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortador.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortador.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaPortador.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPortador.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.Image")));
            this.cmdListaPortador.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.ImageDisabled")));
            this.cmdListaPortador.ImageDown = null;
            this.cmdListaPortador.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaPortador.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.ImageFocus")));
            this.cmdListaPortador.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortador.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.ImageOver")));
            this.cmdListaPortador.Location = new System.Drawing.Point(191, 108);
            this.cmdListaPortador.Name = "cmdListaPortador";
            this.cmdListaPortador.ShowFocus = false;
            this.cmdListaPortador.Size = new System.Drawing.Size(34, 31);
            this.cmdListaPortador.TabIndex = 10185;
            this.cmdListaPortador.TabStop = false;
            this.cmdListaPortador.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaPortador.TextEffectSize = 1F;
            this.cmdListaPortador.TextFadeCycle = ((short)(-1));
            this.cmdListaPortador.TextFadeSpeed = ((short)(10));
            this.cmdListaPortador.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortador.UseVisualStyleBackColor = false;
            //
            // cmdListaTipo2
            //
            this.cmdListaTipo2.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaTipo2.BackColor = System.Drawing.Color.White;
            this.cmdListaTipo2.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaTipo2.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTipo2.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaTipo2.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTipo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaTipo2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaTipo2.Depth = ((short)(2));
            this.cmdListaTipo2.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaTipo2.DropDownPicture = null;
            this.cmdListaTipo2.DropDownWidth = ((short)(18));
            this.cmdListaTipo2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo2.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaTipo2.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo2.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo2.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaTipo2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaTipo2.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo2.Image")));
            this.cmdListaTipo2.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo2.ImageDisabled")));
            this.cmdListaTipo2.ImageDown = null;
            this.cmdListaTipo2.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaTipo2.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo2.ImageFocus")));
            this.cmdListaTipo2.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTipo2.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo2.ImageOver")));
            this.cmdListaTipo2.Location = new System.Drawing.Point(191, 75);
            this.cmdListaTipo2.Name = "cmdListaTipo2";
            this.cmdListaTipo2.ShowFocus = false;
            this.cmdListaTipo2.Size = new System.Drawing.Size(34, 31);
            this.cmdListaTipo2.TabIndex = 10184;
            this.cmdListaTipo2.TabStop = false;
            this.cmdListaTipo2.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaTipo2.TextEffectSize = 1F;
            this.cmdListaTipo2.TextFadeCycle = ((short)(-1));
            this.cmdListaTipo2.TextFadeSpeed = ((short)(10));
            this.cmdListaTipo2.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTipo2.UseVisualStyleBackColor = false;
            this.cmdListaTipo2.Visible = false;
            //
            // txtNomeTipo2
            //
            this.txtNomeTipo2.Aver = "";
            this.txtNomeTipo2.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeTipo2.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeTipo2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeTipo2.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTipo2.Base = null;
            this.txtNomeTipo2.CampoTela = "1";
            this.txtNomeTipo2.CasasDecimais = ((byte)(0));
            this.txtNomeTipo2.DBCampo = "";
            this.txtNomeTipo2.Enabled = false;
            this.txtNomeTipo2.Existe = false;
            this.txtNomeTipo2.ListaPesquisa = "";
            this.txtNomeTipo2.Location = new System.Drawing.Point(232, 79);
            this.txtNomeTipo2.Mascara = "";
            this.txtNomeTipo2.MinLength = 0;
            this.txtNomeTipo2.Name = "txtNomeTipo2";
            this.txtNomeTipo2.Obrigatorio = false;
            this.txtNomeTipo2.PermiteNegativo = false;
            this.txtNomeTipo2.Service = null;
            this.txtNomeTipo2.SimularEnter = true;
            this.txtNomeTipo2.Size = new System.Drawing.Size(392, 23);
            this.txtNomeTipo2.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTipo2.SQLite = false;
            this.txtNomeTipo2.Tabela = null;
            this.txtNomeTipo2.TabIndex = 10183;
            this.txtNomeTipo2.TabStop = false;
            this.txtNomeTipo2.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeTipo2.txtNome = null;
            this.txtNomeTipo2.ValorPadrao = "";
            this.txtNomeTipo2.Value = "";
            this.txtNomeTipo2.Visible = false;
            //
            // txtTipo2
            //
            this.txtTipo2.Aver = "FILIAL";
            this.txtTipo2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTipo2.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTipo2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTipo2.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTipo2.Base = null;
            this.txtTipo2.CampoTela = "1";
            this.txtTipo2.CasasDecimais = ((byte)(0));
            this.txtTipo2.DBCampo = "";
            this.txtTipo2.Existe = true;
            this.txtTipo2.ListaPesquisa = "";
            this.txtTipo2.Location = new System.Drawing.Point(123, 79);
            this.txtTipo2.Mascara = "";
            this.txtTipo2.MinLength = 0;
            this.txtTipo2.Name = "txtTipo2";
            this.txtTipo2.Obrigatorio = false;
            this.txtTipo2.PermiteNegativo = false;
            this.txtTipo2.Service = null;
            this.txtTipo2.SimularEnter = true;
            this.txtTipo2.Size = new System.Drawing.Size(60, 23);
            this.txtTipo2.Sql = "Select * from T Where Codigo = ?";
            this.txtTipo2.SQLite = false;
            this.txtTipo2.Tabela = null;
            this.txtTipo2.TabIndex = 2;
            this.txtTipo2.Text = "0";
            this.txtTipo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipo2.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtTipo2.txtNome = null;
            this.txtTipo2.ValorPadrao = "0";
            this.txtTipo2.Value = "0";
            this.txtTipo2.Visible = false;
            //
            // lblTipo2
            //
            this.lblTipo2.AutoSize = true;
            this.lblTipo2.Location = new System.Drawing.Point(32, 83);
            this.lblTipo2.Name = "lblTipo2";
            this.lblTipo2.Size = new System.Drawing.Size(86, 15);
            this.lblTipo2.TabIndex = 10182;
            this.lblTipo2.Text = "Tipo Duplicata:";
            this.lblTipo2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cmdListaTipo
            //
            this.cmdListaTipo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaTipo.BackColor = System.Drawing.Color.White;
            this.cmdListaTipo.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaTipo.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTipo.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaTipo.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTipo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaTipo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaTipo.Depth = ((short)(2));
            this.cmdListaTipo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaTipo.DropDownPicture = null;
            this.cmdListaTipo.DropDownWidth = ((short)(18));
            this.cmdListaTipo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaTipo.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaTipo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaTipo.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo.Image")));
            this.cmdListaTipo.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo.ImageDisabled")));
            this.cmdListaTipo.ImageDown = null;
            this.cmdListaTipo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaTipo.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo.ImageFocus")));
            this.cmdListaTipo.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTipo.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo.ImageOver")));
            this.cmdListaTipo.Location = new System.Drawing.Point(191, 41);
            this.cmdListaTipo.Name = "cmdListaTipo";
            this.cmdListaTipo.ShowFocus = false;
            this.cmdListaTipo.Size = new System.Drawing.Size(34, 31);
            this.cmdListaTipo.TabIndex = 10180;
            this.cmdListaTipo.TabStop = false;
            this.cmdListaTipo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaTipo.TextEffectSize = 1F;
            this.cmdListaTipo.TextFadeCycle = ((short)(-1));
            this.cmdListaTipo.TextFadeSpeed = ((short)(10));
            this.cmdListaTipo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTipo.UseVisualStyleBackColor = false;
            //
            // gbContabilidade
            //
            this.gbContabilidade.Controls.Add(this.chkBuscar);
            this.gbContabilidade.Controls.Add(this.txtNomeHistorico);
            this.gbContabilidade.Controls.Add(this.txtHistorico);
            this.gbContabilidade.Controls.Add(this.label3);
            this.gbContabilidade.Controls.Add(this.cmdListaCredito);
            this.gbContabilidade.Controls.Add(this.cmdListaDebito);
            this.gbContabilidade.Controls.Add(this.cmdListaHistorico);
            this.gbContabilidade.Controls.Add(this.txtNomeContaC);
            this.gbContabilidade.Controls.Add(this.txtContaC);
            this.gbContabilidade.Controls.Add(this.label8);
            this.gbContabilidade.Controls.Add(this.txtNomeContaD);
            this.gbContabilidade.Controls.Add(this.txtContaD);
            this.gbContabilidade.Controls.Add(this.label9);
            this.gbContabilidade.Location = new System.Drawing.Point(14, 272);
            this.gbContabilidade.Name = "gbContabilidade";
            this.gbContabilidade.Size = new System.Drawing.Size(620, 149);
            this.gbContabilidade.TabIndex = 10179;
            this.gbContabilidade.TabStop = false;
            this.gbContabilidade.Text = "Contabilidade:";
            this.gbContabilidade.Visible = false;
            //
            // chkBuscar
            //
            this.chkBuscar.AutoSize = true;
            this.chkBuscar.Location = new System.Drawing.Point(112, 123);
            this.chkBuscar.Name = "chkBuscar";
            this.chkBuscar.Size = new System.Drawing.Size(194, 19);
            this.chkBuscar.TabIndex = 10193;
            this.chkBuscar.Text = "Buscar no Cliente/Fornecedores";
            this.chkBuscar.UseVisualStyleBackColor = true;
            this.chkBuscar.Visible = false;
            //
            // txtNomeHistorico
            //
            this.txtNomeHistorico.Aver = "";
            this.txtNomeHistorico.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeHistorico.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeHistorico.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeHistorico.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeHistorico.Base = null;
            this.txtNomeHistorico.CampoTela = "1";
            this.txtNomeHistorico.CasasDecimais = ((byte)(0));
            this.txtNomeHistorico.DBCampo = "";
            this.txtNomeHistorico.Enabled = false;
            this.txtNomeHistorico.Existe = false;
            this.txtNomeHistorico.ListaPesquisa = "";
            this.txtNomeHistorico.Location = new System.Drawing.Point(218, 27);
            this.txtNomeHistorico.Mascara = "";
            this.txtNomeHistorico.MinLength = 0;
            this.txtNomeHistorico.Name = "txtNomeHistorico";
            this.txtNomeHistorico.Obrigatorio = false;
            this.txtNomeHistorico.PermiteNegativo = false;
            this.txtNomeHistorico.Service = null;
            this.txtNomeHistorico.SimularEnter = true;
            this.txtNomeHistorico.Size = new System.Drawing.Size(392, 23);
            this.txtNomeHistorico.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeHistorico.SQLite = false;
            this.txtNomeHistorico.Tabela = null;
            this.txtNomeHistorico.TabIndex = 10192;
            this.txtNomeHistorico.TabStop = false;
            this.txtNomeHistorico.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeHistorico.txtNome = null;
            this.txtNomeHistorico.ValorPadrao = "";
            this.txtNomeHistorico.Value = "";
            //
            // txtHistorico
            //
            this.txtHistorico.Aver = "FILIAL";
            this.txtHistorico.BackColor = System.Drawing.SystemColors.Window;
            this.txtHistorico.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHistorico.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtHistorico.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtHistorico.Base = null;
            this.txtHistorico.CampoTela = "1";
            this.txtHistorico.CasasDecimais = ((byte)(0));
            this.txtHistorico.DBCampo = "";
            this.txtHistorico.Existe = true;
            this.txtHistorico.ListaPesquisa = "";
            this.txtHistorico.Location = new System.Drawing.Point(109, 27);
            this.txtHistorico.Mascara = "";
            this.txtHistorico.MinLength = 0;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Obrigatorio = false;
            this.txtHistorico.PermiteNegativo = false;
            this.txtHistorico.Service = null;
            this.txtHistorico.SimularEnter = true;
            this.txtHistorico.Size = new System.Drawing.Size(60, 23);
            this.txtHistorico.Sql = "Select * from T Where Codigo = ?";
            this.txtHistorico.SQLite = false;
            this.txtHistorico.Tabela = null;
            this.txtHistorico.TabIndex = 8;
            this.txtHistorico.Text = "0";
            this.txtHistorico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHistorico.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtHistorico.txtNome = null;
            this.txtHistorico.ValorPadrao = "0";
            this.txtHistorico.Value = "0";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 15);
            this.label3.TabIndex = 10191;
            this.label3.Text = "Histórico:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cmdListaCredito
            //
            this.cmdListaCredito.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaCredito.BackColor = System.Drawing.Color.White;
            this.cmdListaCredito.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaCredito.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCredito.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaCredito.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCredito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaCredito.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaCredito.Depth = ((short)(2));
            this.cmdListaCredito.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaCredito.DropDownPicture = null;
            this.cmdListaCredito.DropDownWidth = ((short)(18));
            this.cmdListaCredito.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaCredito.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaCredito.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaCredito.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaCredito.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaCredito.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCredito.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaCredito.Image")));
            this.cmdListaCredito.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaCredito.ImageDisabled")));
            this.cmdListaCredito.ImageDown = null;
            this.cmdListaCredito.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaCredito.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaCredito.ImageFocus")));
            this.cmdListaCredito.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCredito.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaCredito.ImageOver")));
            this.cmdListaCredito.Location = new System.Drawing.Point(177, 89);
            this.cmdListaCredito.Name = "cmdListaCredito";
            this.cmdListaCredito.ShowFocus = false;
            this.cmdListaCredito.Size = new System.Drawing.Size(34, 31);
            this.cmdListaCredito.TabIndex = 10189;
            this.cmdListaCredito.TabStop = false;
            this.cmdListaCredito.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaCredito.TextEffectSize = 1F;
            this.cmdListaCredito.TextFadeCycle = ((short)(-1));
            this.cmdListaCredito.TextFadeSpeed = ((short)(10));
            this.cmdListaCredito.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCredito.UseVisualStyleBackColor = false;
            //
            // cmdListaDebito
            //
            this.cmdListaDebito.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaDebito.BackColor = System.Drawing.Color.White;
            this.cmdListaDebito.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaDebito.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaDebito.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaDebito.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaDebito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaDebito.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaDebito.Depth = ((short)(2));
            this.cmdListaDebito.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaDebito.DropDownPicture = null;
            this.cmdListaDebito.DropDownWidth = ((short)(18));
            this.cmdListaDebito.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaDebito.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaDebito.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaDebito.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaDebito.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaDebito.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaDebito.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaDebito.Image")));
            this.cmdListaDebito.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaDebito.ImageDisabled")));
            this.cmdListaDebito.ImageDown = null;
            this.cmdListaDebito.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaDebito.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaDebito.ImageFocus")));
            this.cmdListaDebito.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaDebito.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaDebito.ImageOver")));
            this.cmdListaDebito.Location = new System.Drawing.Point(177, 55);
            this.cmdListaDebito.Name = "cmdListaDebito";
            this.cmdListaDebito.ShowFocus = false;
            this.cmdListaDebito.Size = new System.Drawing.Size(34, 31);
            this.cmdListaDebito.TabIndex = 10188;
            this.cmdListaDebito.TabStop = false;
            this.cmdListaDebito.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaDebito.TextEffectSize = 1F;
            this.cmdListaDebito.TextFadeCycle = ((short)(-1));
            this.cmdListaDebito.TextFadeSpeed = ((short)(10));
            this.cmdListaDebito.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaDebito.UseVisualStyleBackColor = false;
            //
            // cmdListaHistorico
            //
            this.cmdListaHistorico.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaHistorico.BackColor = System.Drawing.Color.White;
            this.cmdListaHistorico.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaHistorico.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaHistorico.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaHistorico.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaHistorico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaHistorico.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaHistorico.Depth = ((short)(2));
            this.cmdListaHistorico.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaHistorico.DropDownPicture = null;
            this.cmdListaHistorico.DropDownWidth = ((short)(18));
            this.cmdListaHistorico.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaHistorico.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaHistorico.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaHistorico.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaHistorico.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaHistorico.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaHistorico.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaHistorico.Image")));
            this.cmdListaHistorico.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaHistorico.ImageDisabled")));
            this.cmdListaHistorico.ImageDown = null;
            this.cmdListaHistorico.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaHistorico.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaHistorico.ImageFocus")));
            this.cmdListaHistorico.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaHistorico.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaHistorico.ImageOver")));
            this.cmdListaHistorico.Location = new System.Drawing.Point(177, 22);
            this.cmdListaHistorico.Name = "cmdListaHistorico";
            this.cmdListaHistorico.ShowFocus = false;
            this.cmdListaHistorico.Size = new System.Drawing.Size(34, 31);
            this.cmdListaHistorico.TabIndex = 10187;
            this.cmdListaHistorico.TabStop = false;
            this.cmdListaHistorico.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaHistorico.TextEffectSize = 1F;
            this.cmdListaHistorico.TextFadeCycle = ((short)(-1));
            this.cmdListaHistorico.TextFadeSpeed = ((short)(10));
            this.cmdListaHistorico.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaHistorico.UseVisualStyleBackColor = false;
            //
            // txtNomeContaC
            //
            this.txtNomeContaC.Aver = "";
            this.txtNomeContaC.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeContaC.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeContaC.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeContaC.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeContaC.Base = null;
            this.txtNomeContaC.CampoTela = "1";
            this.txtNomeContaC.CasasDecimais = ((byte)(0));
            this.txtNomeContaC.DBCampo = "";
            this.txtNomeContaC.Enabled = false;
            this.txtNomeContaC.Existe = false;
            this.txtNomeContaC.ListaPesquisa = "";
            this.txtNomeContaC.Location = new System.Drawing.Point(218, 93);
            this.txtNomeContaC.Mascara = "";
            this.txtNomeContaC.MinLength = 0;
            this.txtNomeContaC.Name = "txtNomeContaC";
            this.txtNomeContaC.Obrigatorio = false;
            this.txtNomeContaC.PermiteNegativo = false;
            this.txtNomeContaC.Service = null;
            this.txtNomeContaC.SimularEnter = true;
            this.txtNomeContaC.Size = new System.Drawing.Size(392, 23);
            this.txtNomeContaC.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeContaC.SQLite = false;
            this.txtNomeContaC.Tabela = null;
            this.txtNomeContaC.TabIndex = 10084;
            this.txtNomeContaC.TabStop = false;
            this.txtNomeContaC.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeContaC.txtNome = null;
            this.txtNomeContaC.ValorPadrao = "";
            this.txtNomeContaC.Value = "";
            //
            // txtContaC
            //
            this.txtContaC.Aver = "FILIAL";
            this.txtContaC.BackColor = System.Drawing.SystemColors.Window;
            this.txtContaC.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContaC.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtContaC.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtContaC.Base = null;
            this.txtContaC.CampoTela = "1";
            this.txtContaC.CasasDecimais = ((byte)(0));
            this.txtContaC.DBCampo = "";
            this.txtContaC.Existe = true;
            this.txtContaC.ListaPesquisa = "";
            this.txtContaC.Location = new System.Drawing.Point(109, 93);
            this.txtContaC.Mascara = "";
            this.txtContaC.MinLength = 0;
            this.txtContaC.Name = "txtContaC";
            this.txtContaC.Obrigatorio = false;
            this.txtContaC.PermiteNegativo = false;
            this.txtContaC.Service = null;
            this.txtContaC.SimularEnter = true;
            this.txtContaC.Size = new System.Drawing.Size(60, 23);
            this.txtContaC.Sql = "Select * from T Where Codigo = ?";
            this.txtContaC.SQLite = false;
            this.txtContaC.Tabela = null;
            this.txtContaC.TabIndex = 10;
            this.txtContaC.Text = "0";
            this.txtContaC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContaC.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtContaC.txtNome = null;
            this.txtContaC.ValorPadrao = "0";
            this.txtContaC.Value = "0";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(54, 97);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 15);
            this.label8.TabIndex = 10083;
            this.label8.Text = "Crédito:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtNomeContaD
            //
            this.txtNomeContaD.Aver = "";
            this.txtNomeContaD.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeContaD.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeContaD.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeContaD.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeContaD.Base = null;
            this.txtNomeContaD.CampoTela = "1";
            this.txtNomeContaD.CasasDecimais = ((byte)(0));
            this.txtNomeContaD.DBCampo = "";
            this.txtNomeContaD.Enabled = false;
            this.txtNomeContaD.Existe = false;
            this.txtNomeContaD.ListaPesquisa = "";
            this.txtNomeContaD.Location = new System.Drawing.Point(218, 59);
            this.txtNomeContaD.Mascara = "";
            this.txtNomeContaD.MinLength = 0;
            this.txtNomeContaD.Name = "txtNomeContaD";
            this.txtNomeContaD.Obrigatorio = false;
            this.txtNomeContaD.PermiteNegativo = false;
            this.txtNomeContaD.Service = null;
            this.txtNomeContaD.SimularEnter = true;
            this.txtNomeContaD.Size = new System.Drawing.Size(392, 23);
            this.txtNomeContaD.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeContaD.SQLite = false;
            this.txtNomeContaD.Tabela = null;
            this.txtNomeContaD.TabIndex = 10080;
            this.txtNomeContaD.TabStop = false;
            this.txtNomeContaD.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeContaD.txtNome = null;
            this.txtNomeContaD.ValorPadrao = "";
            this.txtNomeContaD.Value = "";
            //
            // txtContaD
            //
            this.txtContaD.Aver = "FILIAL";
            this.txtContaD.BackColor = System.Drawing.SystemColors.Window;
            this.txtContaD.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContaD.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtContaD.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtContaD.Base = null;
            this.txtContaD.CampoTela = "1";
            this.txtContaD.CasasDecimais = ((byte)(0));
            this.txtContaD.DBCampo = "";
            this.txtContaD.Existe = true;
            this.txtContaD.ListaPesquisa = "";
            this.txtContaD.Location = new System.Drawing.Point(109, 59);
            this.txtContaD.Mascara = "";
            this.txtContaD.MinLength = 0;
            this.txtContaD.Name = "txtContaD";
            this.txtContaD.Obrigatorio = false;
            this.txtContaD.PermiteNegativo = false;
            this.txtContaD.Service = null;
            this.txtContaD.SimularEnter = true;
            this.txtContaD.Size = new System.Drawing.Size(60, 23);
            this.txtContaD.Sql = "Select * from T Where Codigo = ?";
            this.txtContaD.SQLite = false;
            this.txtContaD.Tabela = null;
            this.txtContaD.TabIndex = 9;
            this.txtContaD.Text = "0";
            this.txtContaD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContaD.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtContaD.txtNome = null;
            this.txtContaD.ValorPadrao = "0";
            this.txtContaD.Value = "0";
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(58, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 15);
            this.label9.TabIndex = 10079;
            this.label9.Text = "Débito:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtValorSelecionado
            //
            this.txtValorSelecionado.Aver = "FILIAL";
            this.txtValorSelecionado.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorSelecionado.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorSelecionado.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValorSelecionado.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorSelecionado.Base = null;
            this.txtValorSelecionado.CampoTela = "1";
            this.txtValorSelecionado.CasasDecimais = ((byte)(2));
            this.txtValorSelecionado.DBCampo = "";
            this.txtValorSelecionado.Existe = true;
            this.txtValorSelecionado.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSelecionado.ListaPesquisa = "";
            this.txtValorSelecionado.Location = new System.Drawing.Point(123, 239);
            this.txtValorSelecionado.Mascara = "";
            this.txtValorSelecionado.MinLength = 0;
            this.txtValorSelecionado.Name = "txtValorSelecionado";
            this.txtValorSelecionado.Obrigatorio = false;
            this.txtValorSelecionado.PermiteNegativo = false;
            this.txtValorSelecionado.Service = null;
            this.txtValorSelecionado.SimularEnter = true;
            this.txtValorSelecionado.Size = new System.Drawing.Size(98, 23);
            this.txtValorSelecionado.Sql = "Select * from T Where Codigo = ?";
            this.txtValorSelecionado.SQLite = false;
            this.txtValorSelecionado.Tabela = null;
            this.txtValorSelecionado.TabIndex = 7;
            this.txtValorSelecionado.Text = "0,00";
            this.txtValorSelecionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorSelecionado.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtValorSelecionado.txtNome = null;
            this.txtValorSelecionado.ValorPadrao = "0,00";
            this.txtValorSelecionado.Value = "0,00";
            //
            // lblValor
            //
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(15, 242);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(103, 15);
            this.lblValor.TabIndex = 10178;
            this.lblValor.Text = "Valor Selecionado:";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtComentario
            //
            this.txtComentario.Aver = "";
            this.txtComentario.BackColor = System.Drawing.SystemColors.Window;
            this.txtComentario.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtComentario.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtComentario.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtComentario.Base = null;
            this.txtComentario.CampoTela = "1";
            this.txtComentario.CasasDecimais = ((byte)(0));
            this.txtComentario.DBCampo = "";
            this.txtComentario.Enabled = false;
            this.txtComentario.Existe = false;
            this.txtComentario.ListaPesquisa = "";
            this.txtComentario.Location = new System.Drawing.Point(123, 180);
            this.txtComentario.Mascara = "";
            this.txtComentario.MinLength = 0;
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Obrigatorio = false;
            this.txtComentario.PermiteNegativo = false;
            this.txtComentario.Service = null;
            this.txtComentario.SimularEnter = true;
            this.txtComentario.Size = new System.Drawing.Size(501, 23);
            this.txtComentario.Sql = "Select * from T Where Codigo = ?";
            this.txtComentario.SQLite = false;
            this.txtComentario.Tabela = null;
            this.txtComentario.TabIndex = 5;
            this.txtComentario.TabStop = false;
            this.txtComentario.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtComentario.txtNome = null;
            this.txtComentario.ValorPadrao = "";
            this.txtComentario.Value = "";
            //
            // lblComentario
            //
            this.lblComentario.AutoSize = true;
            this.lblComentario.Location = new System.Drawing.Point(45, 183);
            this.lblComentario.Name = "lblComentario";
            this.lblComentario.Size = new System.Drawing.Size(73, 15);
            this.lblComentario.TabIndex = 10177;
            this.lblComentario.Text = "Comentário:";
            this.lblComentario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtNomeSituacao
            //
            this.txtNomeSituacao.Aver = "";
            this.txtNomeSituacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeSituacao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeSituacao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeSituacao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeSituacao.Base = null;
            this.txtNomeSituacao.CampoTela = "1";
            this.txtNomeSituacao.CasasDecimais = ((byte)(0));
            this.txtNomeSituacao.DBCampo = "";
            this.txtNomeSituacao.Enabled = false;
            this.txtNomeSituacao.Existe = false;
            this.txtNomeSituacao.ListaPesquisa = "";
            this.txtNomeSituacao.Location = new System.Drawing.Point(232, 146);
            this.txtNomeSituacao.Mascara = "";
            this.txtNomeSituacao.MinLength = 0;
            this.txtNomeSituacao.Name = "txtNomeSituacao";
            this.txtNomeSituacao.Obrigatorio = false;
            this.txtNomeSituacao.PermiteNegativo = false;
            this.txtNomeSituacao.Service = null;
            this.txtNomeSituacao.SimularEnter = true;
            this.txtNomeSituacao.Size = new System.Drawing.Size(392, 23);
            this.txtNomeSituacao.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeSituacao.SQLite = false;
            this.txtNomeSituacao.Tabela = null;
            this.txtNomeSituacao.TabIndex = 10176;
            this.txtNomeSituacao.TabStop = false;
            this.txtNomeSituacao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeSituacao.txtNome = null;
            this.txtNomeSituacao.ValorPadrao = "";
            this.txtNomeSituacao.Value = "";
            //
            // txtSituacao
            //
            this.txtSituacao.Aver = "FILIAL";
            this.txtSituacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtSituacao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSituacao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtSituacao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtSituacao.Base = null;
            this.txtSituacao.CampoTela = "1";
            this.txtSituacao.CasasDecimais = ((byte)(0));
            this.txtSituacao.DBCampo = "";
            this.txtSituacao.Existe = true;
            this.txtSituacao.ListaPesquisa = "";
            this.txtSituacao.Location = new System.Drawing.Point(123, 146);
            this.txtSituacao.Mascara = "";
            this.txtSituacao.MinLength = 0;
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.Obrigatorio = false;
            this.txtSituacao.PermiteNegativo = false;
            this.txtSituacao.Service = null;
            this.txtSituacao.SimularEnter = true;
            this.txtSituacao.Size = new System.Drawing.Size(60, 23);
            this.txtSituacao.Sql = "Select * from T Where Codigo = ?";
            this.txtSituacao.SQLite = false;
            this.txtSituacao.Tabela = null;
            this.txtSituacao.TabIndex = 4;
            this.txtSituacao.Text = "0";
            this.txtSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSituacao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtSituacao.txtNome = null;
            this.txtSituacao.ValorPadrao = "0";
            this.txtSituacao.Value = "0";
            //
            // lblSituacao
            //
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(63, 150);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(55, 15);
            this.lblSituacao.TabIndex = 10175;
            this.lblSituacao.Text = "Situação:";
            this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtNomePortador
            //
            this.txtNomePortador.Aver = "";
            this.txtNomePortador.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePortador.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomePortador.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomePortador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomePortador.Base = null;
            this.txtNomePortador.CampoTela = "1";
            this.txtNomePortador.CasasDecimais = ((byte)(0));
            this.txtNomePortador.DBCampo = "";
            this.txtNomePortador.Enabled = false;
            this.txtNomePortador.Existe = false;
            this.txtNomePortador.ListaPesquisa = "";
            this.txtNomePortador.Location = new System.Drawing.Point(232, 113);
            this.txtNomePortador.Mascara = "";
            this.txtNomePortador.MinLength = 0;
            this.txtNomePortador.Name = "txtNomePortador";
            this.txtNomePortador.Obrigatorio = false;
            this.txtNomePortador.PermiteNegativo = false;
            this.txtNomePortador.Service = null;
            this.txtNomePortador.SimularEnter = true;
            this.txtNomePortador.Size = new System.Drawing.Size(392, 23);
            this.txtNomePortador.Sql = "Select * from T Where Codigo = ?";
            this.txtNomePortador.SQLite = false;
            this.txtNomePortador.Tabela = null;
            this.txtNomePortador.TabIndex = 10173;
            this.txtNomePortador.TabStop = false;
            this.txtNomePortador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomePortador.txtNome = null;
            this.txtNomePortador.ValorPadrao = "";
            this.txtNomePortador.Value = "";
            //
            // txtPortador
            //
            this.txtPortador.Aver = "FILIAL";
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
            this.txtPortador.Location = new System.Drawing.Point(123, 113);
            this.txtPortador.Mascara = "";
            this.txtPortador.MinLength = 0;
            this.txtPortador.Name = "txtPortador";
            this.txtPortador.Obrigatorio = false;
            this.txtPortador.PermiteNegativo = false;
            this.txtPortador.Service = null;
            this.txtPortador.SimularEnter = true;
            this.txtPortador.Size = new System.Drawing.Size(60, 23);
            this.txtPortador.Sql = "Select * from T Where Codigo = ?";
            this.txtPortador.SQLite = false;
            this.txtPortador.Tabela = null;
            this.txtPortador.TabIndex = 3;
            this.txtPortador.Text = "0";
            this.txtPortador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtPortador.txtNome = null;
            this.txtPortador.ValorPadrao = "0";
            this.txtPortador.Value = "0";
            //
            // lblPortador
            //
            this.lblPortador.AutoSize = true;
            this.lblPortador.Location = new System.Drawing.Point(62, 116);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(56, 15);
            this.lblPortador.TabIndex = 10172;
            this.lblPortador.Text = "Portador:";
            this.lblPortador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtNomeTipo
            //
            this.txtNomeTipo.Aver = "";
            this.txtNomeTipo.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeTipo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeTipo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeTipo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTipo.Base = null;
            this.txtNomeTipo.CampoTela = "1";
            this.txtNomeTipo.CasasDecimais = ((byte)(0));
            this.txtNomeTipo.DBCampo = "";
            this.txtNomeTipo.Enabled = false;
            this.txtNomeTipo.Existe = false;
            this.txtNomeTipo.ListaPesquisa = "";
            this.txtNomeTipo.Location = new System.Drawing.Point(232, 46);
            this.txtNomeTipo.Mascara = "";
            this.txtNomeTipo.MinLength = 0;
            this.txtNomeTipo.Name = "txtNomeTipo";
            this.txtNomeTipo.Obrigatorio = false;
            this.txtNomeTipo.PermiteNegativo = false;
            this.txtNomeTipo.Service = null;
            this.txtNomeTipo.SimularEnter = true;
            this.txtNomeTipo.Size = new System.Drawing.Size(392, 23);
            this.txtNomeTipo.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTipo.SQLite = false;
            this.txtNomeTipo.Tabela = null;
            this.txtNomeTipo.TabIndex = 10170;
            this.txtNomeTipo.TabStop = false;
            this.txtNomeTipo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeTipo.txtNome = null;
            this.txtNomeTipo.ValorPadrao = "";
            this.txtNomeTipo.Value = "";
            //
            // txtTipo
            //
            this.txtTipo.Aver = "FILIAL";
            this.txtTipo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTipo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTipo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTipo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTipo.Base = null;
            this.txtTipo.CampoTela = "1";
            this.txtTipo.CasasDecimais = ((byte)(0));
            this.txtTipo.DBCampo = "";
            this.txtTipo.Existe = true;
            this.txtTipo.ListaPesquisa = "";
            this.txtTipo.Location = new System.Drawing.Point(123, 46);
            this.txtTipo.Mascara = "";
            this.txtTipo.MinLength = 0;
            this.txtTipo.Name = "txtTipo";
            this.txtTipo.Obrigatorio = false;
            this.txtTipo.PermiteNegativo = false;
            this.txtTipo.Service = null;
            this.txtTipo.SimularEnter = true;
            this.txtTipo.Size = new System.Drawing.Size(60, 23);
            this.txtTipo.Sql = "Select * from T Where Codigo = ?";
            this.txtTipo.SQLite = false;
            this.txtTipo.Tabela = null;
            this.txtTipo.TabIndex = 1;
            this.txtTipo.Text = "55";
            this.txtTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtTipo.txtNome = null;
            this.txtTipo.ValorPadrao = "0";
            this.txtTipo.Value = "55";
            //
            // lblTipo
            //
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(24, 49);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(94, 15);
            this.lblTipo.TabIndex = 10169;
            this.lblTipo.Text = "Tipo Pgto/Baixa:";
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // ucDataPgto
            //
            this.ucDataPgto.AutoSize = true;
            this.ucDataPgto.Location = new System.Drawing.Point(123, 14);
            this.ucDataPgto.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataPgto.MaximumSize = new System.Drawing.Size(178, 36);
            this.ucDataPgto.MinimumSize = new System.Drawing.Size(178, 36);
            this.ucDataPgto.Name = "ucDataPgto";
            this.ucDataPgto.Size = new System.Drawing.Size(178, 36);
            this.ucDataPgto.TabIndex = 0;
            //
            // lblDataPgto
            //
            this.lblDataPgto.AutoSize = true;
            this.lblDataPgto.Location = new System.Drawing.Point(56, 18);
            this.lblDataPgto.Name = "lblDataPgto";
            this.lblDataPgto.Size = new System.Drawing.Size(62, 15);
            this.lblDataPgto.TabIndex = 10167;
            this.lblDataPgto.Text = "Data Pgto:";
            //
            // tabPageReneg
            //
            this.tabPageReneg.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageReneg.Controls.Add(this.pnlTranferirDivida);
            this.tabPageReneg.Controls.Add(this.cmdFechar2);
            this.tabPageReneg.Controls.Add(this.cmdRenegociar);
            this.tabPageReneg.Controls.Add(this.cmdInformativo);
            this.tabPageReneg.Controls.Add(this.cmdReconhecimentoDivida);
            this.tabPageReneg.Controls.Add(this.txtTitulo);
            this.tabPageReneg.Controls.Add(this.label16);
            this.tabPageReneg.Controls.Add(this.cmdCalculaJuroMulta);
            this.tabPageReneg.Controls.Add(this.txtValor);
            this.tabPageReneg.Controls.Add(this.label15);
            this.tabPageReneg.Controls.Add(this.chkTransferirDivida);
            this.tabPageReneg.Controls.Add(this.txtParcelas);
            this.tabPageReneg.Controls.Add(this.label13);
            this.tabPageReneg.Controls.Add(this.cmdListaSituacaoParcela);
            this.tabPageReneg.Controls.Add(this.cmdListaPortadorParcela);
            this.tabPageReneg.Controls.Add(this.cmdListaTipoEntrada);
            this.tabPageReneg.Controls.Add(this.txtNomeTipoEntrada);
            this.tabPageReneg.Controls.Add(this.txtTipoEntrada);
            this.tabPageReneg.Controls.Add(this.label4);
            this.tabPageReneg.Controls.Add(this.cmdListaTipo3);
            this.tabPageReneg.Controls.Add(this.txtValorEntrada);
            this.tabPageReneg.Controls.Add(this.lblValorEntrada);
            this.tabPageReneg.Controls.Add(this.txtComentarioRen);
            this.tabPageReneg.Controls.Add(this.label6);
            this.tabPageReneg.Controls.Add(this.txtNomeSituacaoParcela);
            this.tabPageReneg.Controls.Add(this.txtSituacaoParcela);
            this.tabPageReneg.Controls.Add(this.label7);
            this.tabPageReneg.Controls.Add(this.txtNomePortadorParcela);
            this.tabPageReneg.Controls.Add(this.txtPortadorParcela);
            this.tabPageReneg.Controls.Add(this.label10);
            this.tabPageReneg.Controls.Add(this.txtNomeTipo3);
            this.tabPageReneg.Controls.Add(this.txtTipo3);
            this.tabPageReneg.Controls.Add(this.label11);
            this.tabPageReneg.Controls.Add(this.ucDataVcto);
            this.tabPageReneg.Controls.Add(this.label12);
            this.tabPageReneg.Location = new System.Drawing.Point(4, 22);
            this.tabPageReneg.Name = "tabPageReneg";
            this.tabPageReneg.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReneg.Size = new System.Drawing.Size(646, 506);
            this.tabPageReneg.TabIndex = 1;
            this.tabPageReneg.Text = "Renegociação";
            //
            // cmdFechar2
            //
            this.cmdFechar2.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.net20;
            this.cmdFechar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar2.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar2.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFechar2.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar2.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFechar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar2.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar2.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.OnPush;
            this.cmdFechar2.Depth = ((short)(2));
            this.cmdFechar2.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdFechar2.DropDownPicture = null;
            this.cmdFechar2.DropDownWidth = ((short)(18));
            this.cmdFechar2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdFechar2.FlatAppearance.BorderSize = 4;
            this.cmdFechar2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar2.ForeColor = System.Drawing.Color.White;
            this.cmdFechar2.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdFechar2.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar2.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFechar2.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar2.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechar2.Image")));
            this.cmdFechar2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdFechar2.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdFechar2.ImageDisabled")));
            this.cmdFechar2.ImageDown = null;
            this.cmdFechar2.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdFechar2.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdFechar2.ImageFocus")));
            this.cmdFechar2.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdFechar2.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdFechar2.ImageOver")));
            this.cmdFechar2.Location = new System.Drawing.Point(539, 348);
            this.cmdFechar2.Name = "cmdFechar2";
            this.cmdFechar2.Size = new System.Drawing.Size(90, 64);
            this.cmdFechar2.TabIndex = 10223;
            this.cmdFechar2.Text = "Fechar";
            this.cmdFechar2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFechar2.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdFechar2.TextEffectSize = 1F;
            this.cmdFechar2.TextFadeCycle = ((short)(-1));
            this.cmdFechar2.TextFadeSpeed = ((short)(10));
            this.cmdFechar2.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar2.UseVisualStyleBackColor = false;
            //
            // cmdRenegociar
            //
            this.cmdRenegociar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.net20;
            this.cmdRenegociar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRenegociar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRenegociar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdRenegociar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRenegociar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdRenegociar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdRenegociar.BorderColor = System.Drawing.Color.Gray;
            this.cmdRenegociar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.OnPush;
            this.cmdRenegociar.Depth = ((short)(2));
            this.cmdRenegociar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdRenegociar.DropDownPicture = null;
            this.cmdRenegociar.DropDownWidth = ((short)(18));
            this.cmdRenegociar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdRenegociar.FlatAppearance.BorderSize = 4;
            this.cmdRenegociar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRenegociar.ForeColor = System.Drawing.Color.White;
            this.cmdRenegociar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdRenegociar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRenegociar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdRenegociar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRenegociar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdRenegociar.Image = ((System.Drawing.Image)(resources.GetObject("cmdRenegociar.Image")));
            this.cmdRenegociar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdRenegociar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdRenegociar.ImageDisabled")));
            this.cmdRenegociar.ImageDown = null;
            this.cmdRenegociar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdRenegociar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdRenegociar.ImageFocus")));
            this.cmdRenegociar.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdRenegociar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdRenegociar.ImageOver")));
            this.cmdRenegociar.Location = new System.Drawing.Point(446, 348);
            this.cmdRenegociar.Name = "cmdRenegociar";
            this.cmdRenegociar.Size = new System.Drawing.Size(90, 64);
            this.cmdRenegociar.TabIndex = 61;
            this.cmdRenegociar.Text = "Renegociar";
            this.cmdRenegociar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdRenegociar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdRenegociar.TextEffectSize = 1F;
            this.cmdRenegociar.TextFadeCycle = ((short)(-1));
            this.cmdRenegociar.TextFadeSpeed = ((short)(10));
            this.cmdRenegociar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdRenegociar.UseVisualStyleBackColor = false;
            //
            // cmdInformativo
            //
            this.cmdInformativo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.net20;
            this.cmdInformativo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdInformativo.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdInformativo.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdInformativo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdInformativo.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdInformativo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdInformativo.BorderColor = System.Drawing.Color.Gray;
            this.cmdInformativo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.OnPush;
            this.cmdInformativo.Depth = ((short)(2));
            this.cmdInformativo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdInformativo.DropDownPicture = null;
            this.cmdInformativo.DropDownWidth = ((short)(18));
            this.cmdInformativo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdInformativo.ForeColor = System.Drawing.Color.White;
            this.cmdInformativo.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdInformativo.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdInformativo.ForeColorFocus = System.Drawing.Color.White;
            this.cmdInformativo.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdInformativo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdInformativo.Image = null;
            this.cmdInformativo.ImageDisabled = null;
            this.cmdInformativo.ImageDown = null;
            this.cmdInformativo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdInformativo.ImageFocus = null;
            this.cmdInformativo.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdInformativo.ImageOver = null;
            this.cmdInformativo.Location = new System.Drawing.Point(611, 6);
            this.cmdInformativo.Name = "cmdInformativo";
            this.cmdInformativo.Size = new System.Drawing.Size(29, 26);
            this.cmdInformativo.TabIndex = 10221;
            this.cmdInformativo.TabStop = false;
            this.cmdInformativo.Text = "i";
            this.cmdInformativo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdInformativo.TextEffectSize = 1F;
            this.cmdInformativo.TextFadeCycle = ((short)(-1));
            this.cmdInformativo.TextFadeSpeed = ((short)(10));
            this.cmdInformativo.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdInformativo.UseVisualStyleBackColor = false;
            //
            // cmdReconhecimentoDivida
            //
            this.cmdReconhecimentoDivida.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.net20;
            this.cmdReconhecimentoDivida.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdReconhecimentoDivida.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdReconhecimentoDivida.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdReconhecimentoDivida.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdReconhecimentoDivida.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdReconhecimentoDivida.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdReconhecimentoDivida.BorderColor = System.Drawing.Color.Gray;
            this.cmdReconhecimentoDivida.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.OnFocus;
            this.cmdReconhecimentoDivida.Depth = ((short)(2));
            this.cmdReconhecimentoDivida.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdReconhecimentoDivida.DropDownPicture = null;
            this.cmdReconhecimentoDivida.DropDownWidth = ((short)(18));
            this.cmdReconhecimentoDivida.Enabled = false;
            this.cmdReconhecimentoDivida.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdReconhecimentoDivida.FlatAppearance.BorderSize = 4;
            this.cmdReconhecimentoDivida.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmdReconhecimentoDivida.ForeColor = System.Drawing.Color.White;
            this.cmdReconhecimentoDivida.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdReconhecimentoDivida.ForeColorDown = System.Drawing.Color.White;
            this.cmdReconhecimentoDivida.ForeColorFocus = System.Drawing.Color.White;
            this.cmdReconhecimentoDivida.ForeColorOver = System.Drawing.Color.White;
            this.cmdReconhecimentoDivida.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdReconhecimentoDivida.Image = null;
            this.cmdReconhecimentoDivida.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdReconhecimentoDivida.ImageDisabled = null;
            this.cmdReconhecimentoDivida.ImageDown = null;
            this.cmdReconhecimentoDivida.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdReconhecimentoDivida.ImageFocus = null;
            this.cmdReconhecimentoDivida.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdReconhecimentoDivida.ImageOver = null;
            this.cmdReconhecimentoDivida.Location = new System.Drawing.Point(446, 312);
            this.cmdReconhecimentoDivida.Name = "cmdReconhecimentoDivida";
            this.cmdReconhecimentoDivida.Size = new System.Drawing.Size(183, 30);
            this.cmdReconhecimentoDivida.TabIndex = 10220;
            this.cmdReconhecimentoDivida.Text = "Reconhecimento de Dívida";
            this.cmdReconhecimentoDivida.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdReconhecimentoDivida.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdReconhecimentoDivida.TextEffectSize = 1F;
            this.cmdReconhecimentoDivida.TextFadeCycle = ((short)(-1));
            this.cmdReconhecimentoDivida.TextFadeSpeed = ((short)(10));
            this.cmdReconhecimentoDivida.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdReconhecimentoDivida.UseVisualStyleBackColor = false;
            //
            // txtTitulo
            //
            this.txtTitulo.Aver = "FILIAL";
            this.txtTitulo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitulo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTitulo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTitulo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTitulo.Base = null;
            this.txtTitulo.CampoTela = "1";
            this.txtTitulo.CasasDecimais = ((byte)(0));
            this.txtTitulo.DBCampo = "";
            this.txtTitulo.Existe = true;
            this.txtTitulo.ListaPesquisa = "";
            this.txtTitulo.Location = new System.Drawing.Point(132, 58);
            this.txtTitulo.Mascara = "";
            this.txtTitulo.MinLength = 0;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Obrigatorio = false;
            this.txtTitulo.PermiteNegativo = false;
            this.txtTitulo.Service = null;
            this.txtTitulo.SimularEnter = true;
            this.txtTitulo.Size = new System.Drawing.Size(60, 23);
            this.txtTitulo.Sql = "Select * from T Where Codigo = ?";
            this.txtTitulo.SQLite = false;
            this.txtTitulo.Tabela = null;
            this.txtTitulo.TabIndex = 50;
            this.txtTitulo.Text = "0";
            this.txtTitulo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTitulo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtTitulo.txtNome = null;
            this.txtTitulo.ValorPadrao = "0";
            this.txtTitulo.Value = "0";
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(86, 61);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 15);
            this.label16.TabIndex = 10219;
            this.label16.Text = "Título:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cmdCalculaJuroMulta
            //
            this.cmdCalculaJuroMulta.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.net20;
            this.cmdCalculaJuroMulta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCalculaJuroMulta.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCalculaJuroMulta.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCalculaJuroMulta.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCalculaJuroMulta.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCalculaJuroMulta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCalculaJuroMulta.BorderColor = System.Drawing.Color.Gray;
            this.cmdCalculaJuroMulta.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.OnPush;
            this.cmdCalculaJuroMulta.Depth = ((short)(2));
            this.cmdCalculaJuroMulta.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdCalculaJuroMulta.DropDownPicture = null;
            this.cmdCalculaJuroMulta.DropDownWidth = ((short)(18));
            this.cmdCalculaJuroMulta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdCalculaJuroMulta.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdCalculaJuroMulta.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdCalculaJuroMulta.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdCalculaJuroMulta.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdCalculaJuroMulta.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCalculaJuroMulta.Image = ((System.Drawing.Image)(resources.GetObject("cmdCalculaJuroMulta.Image")));
            this.cmdCalculaJuroMulta.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdCalculaJuroMulta.ImageDisabled")));
            this.cmdCalculaJuroMulta.ImageDown = null;
            this.cmdCalculaJuroMulta.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdCalculaJuroMulta.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdCalculaJuroMulta.ImageFocus")));
            this.cmdCalculaJuroMulta.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdCalculaJuroMulta.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdCalculaJuroMulta.ImageOver")));
            this.cmdCalculaJuroMulta.Location = new System.Drawing.Point(452, 83);
            this.cmdCalculaJuroMulta.Name = "cmdCalculaJuroMulta";
            this.cmdCalculaJuroMulta.Size = new System.Drawing.Size(33, 30);
            this.cmdCalculaJuroMulta.TabIndex = 10217;
            this.cmdCalculaJuroMulta.TabStop = false;
            this.cmdCalculaJuroMulta.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdCalculaJuroMulta.TextEffectSize = 1F;
            this.cmdCalculaJuroMulta.TextFadeCycle = ((short)(-1));
            this.cmdCalculaJuroMulta.TextFadeSpeed = ((short)(10));
            this.cmdCalculaJuroMulta.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCalculaJuroMulta.UseVisualStyleBackColor = false;
            this.cmdCalculaJuroMulta.Visible = false;
            //
            // txtValor
            //
            this.txtValor.Aver = "FILIAL";
            this.txtValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtValor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValor.Base = null;
            this.txtValor.CampoTela = "1";
            this.txtValor.CasasDecimais = ((byte)(2));
            this.txtValor.DBCampo = "";
            this.txtValor.Existe = true;
            this.txtValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ListaPesquisa = "";
            this.txtValor.Location = new System.Drawing.Point(346, 87);
            this.txtValor.Mascara = "";
            this.txtValor.MinLength = 0;
            this.txtValor.Name = "txtValor";
            this.txtValor.Obrigatorio = false;
            this.txtValor.PermiteNegativo = false;
            this.txtValor.Service = null;
            this.txtValor.SimularEnter = true;
            this.txtValor.Size = new System.Drawing.Size(98, 23);
            this.txtValor.Sql = "Select * from T Where Codigo = ?";
            this.txtValor.SQLite = false;
            this.txtValor.Tabela = null;
            this.txtValor.TabIndex = 53;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtValor.txtNome = null;
            this.txtValor.ValorPadrao = "0,00";
            this.txtValor.Value = "0,00";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(304, 91);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 15);
            this.label15.TabIndex = 10216;
            this.label15.Text = "Valor:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // chkTransferirDivida
            //
            this.chkTransferirDivida.AutoSize = true;
            this.chkTransferirDivida.Location = new System.Drawing.Point(19, 280);
            this.chkTransferirDivida.Name = "chkTransferirDivida";
            this.chkTransferirDivida.Size = new System.Drawing.Size(110, 19);
            this.chkTransferirDivida.TabIndex = 10211;
            this.chkTransferirDivida.Text = "Transferir Dívida";
            this.chkTransferirDivida.UseVisualStyleBackColor = true;
            //
            // txtParcelas
            //
            this.txtParcelas.Aver = "FILIAL";
            this.txtParcelas.BackColor = System.Drawing.SystemColors.Window;
            this.txtParcelas.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtParcelas.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtParcelas.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtParcelas.Base = null;
            this.txtParcelas.CampoTela = "1";
            this.txtParcelas.CasasDecimais = ((byte)(0));
            this.txtParcelas.DBCampo = "";
            this.txtParcelas.Existe = true;
            this.txtParcelas.ListaPesquisa = "";
            this.txtParcelas.Location = new System.Drawing.Point(346, 58);
            this.txtParcelas.Mascara = "";
            this.txtParcelas.MinLength = 0;
            this.txtParcelas.Name = "txtParcelas";
            this.txtParcelas.Obrigatorio = false;
            this.txtParcelas.PermiteNegativo = false;
            this.txtParcelas.Service = null;
            this.txtParcelas.SimularEnter = true;
            this.txtParcelas.Size = new System.Drawing.Size(60, 23);
            this.txtParcelas.Sql = "Select * from T Where Codigo = ?";
            this.txtParcelas.SQLite = false;
            this.txtParcelas.Tabela = null;
            this.txtParcelas.TabIndex = 51;
            this.txtParcelas.Text = "0";
            this.txtParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParcelas.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtParcelas.txtNome = null;
            this.txtParcelas.ValorPadrao = "0";
            this.txtParcelas.Value = "0";
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(270, 61);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 15);
            this.label13.TabIndex = 10210;
            this.label13.Text = "Nº Parcelas:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cmdListaSituacaoParcela
            //
            this.cmdListaSituacaoParcela.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaSituacaoParcela.BackColor = System.Drawing.Color.White;
            this.cmdListaSituacaoParcela.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaSituacaoParcela.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaSituacaoParcela.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaSituacaoParcela.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaSituacaoParcela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaSituacaoParcela.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaSituacaoParcela.Depth = ((short)(2));
            this.cmdListaSituacaoParcela.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaSituacaoParcela.DropDownPicture = null;
            this.cmdListaSituacaoParcela.DropDownWidth = ((short)(18));
            this.cmdListaSituacaoParcela.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacaoParcela.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaSituacaoParcela.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacaoParcela.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacaoParcela.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaSituacaoParcela.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaSituacaoParcela.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacaoParcela.Image")));
            this.cmdListaSituacaoParcela.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacaoParcela.ImageDisabled")));
            this.cmdListaSituacaoParcela.ImageDown = null;
            this.cmdListaSituacaoParcela.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaSituacaoParcela.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacaoParcela.ImageFocus")));
            this.cmdListaSituacaoParcela.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaSituacaoParcela.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacaoParcela.ImageOver")));
            this.cmdListaSituacaoParcela.Location = new System.Drawing.Point(197, 111);
            this.cmdListaSituacaoParcela.Name = "cmdListaSituacaoParcela";
            this.cmdListaSituacaoParcela.ShowFocus = false;
            this.cmdListaSituacaoParcela.Size = new System.Drawing.Size(34, 31);
            this.cmdListaSituacaoParcela.TabIndex = 10208;
            this.cmdListaSituacaoParcela.TabStop = false;
            this.cmdListaSituacaoParcela.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaSituacaoParcela.TextEffectSize = 1F;
            this.cmdListaSituacaoParcela.TextFadeCycle = ((short)(-1));
            this.cmdListaSituacaoParcela.TextFadeSpeed = ((short)(10));
            this.cmdListaSituacaoParcela.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaSituacaoParcela.UseVisualStyleBackColor = false;
            //
            // cmdListaPortadorParcela
            //
            this.cmdListaPortadorParcela.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaPortadorParcela.BackColor = System.Drawing.Color.White;
            this.cmdListaPortadorParcela.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaPortadorParcela.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPortadorParcela.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaPortadorParcela.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPortadorParcela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaPortadorParcela.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaPortadorParcela.Depth = ((short)(2));
            this.cmdListaPortadorParcela.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaPortadorParcela.DropDownPicture = null;
            this.cmdListaPortadorParcela.DropDownWidth = ((short)(18));
            this.cmdListaPortadorParcela.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortadorParcela.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaPortadorParcela.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortadorParcela.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortadorParcela.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaPortadorParcela.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPortadorParcela.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPortadorParcela.Image")));
            this.cmdListaPortadorParcela.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPortadorParcela.ImageDisabled")));
            this.cmdListaPortadorParcela.ImageDown = null;
            this.cmdListaPortadorParcela.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaPortadorParcela.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaPortadorParcela.ImageFocus")));
            this.cmdListaPortadorParcela.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortadorParcela.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaPortadorParcela.ImageOver")));
            this.cmdListaPortadorParcela.Location = new System.Drawing.Point(196, 145);
            this.cmdListaPortadorParcela.Name = "cmdListaPortadorParcela";
            this.cmdListaPortadorParcela.ShowFocus = false;
            this.cmdListaPortadorParcela.Size = new System.Drawing.Size(34, 31);
            this.cmdListaPortadorParcela.TabIndex = 10207;
            this.cmdListaPortadorParcela.TabStop = false;
            this.cmdListaPortadorParcela.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaPortadorParcela.TextEffectSize = 1F;
            this.cmdListaPortadorParcela.TextFadeCycle = ((short)(-1));
            this.cmdListaPortadorParcela.TextFadeSpeed = ((short)(10));
            this.cmdListaPortadorParcela.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortadorParcela.UseVisualStyleBackColor = false;
            //
            // cmdListaTipoEntrada
            //
            this.cmdListaTipoEntrada.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaTipoEntrada.BackColor = System.Drawing.Color.White;
            this.cmdListaTipoEntrada.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaTipoEntrada.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTipoEntrada.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaTipoEntrada.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTipoEntrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaTipoEntrada.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaTipoEntrada.Depth = ((short)(2));
            this.cmdListaTipoEntrada.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaTipoEntrada.DropDownPicture = null;
            this.cmdListaTipoEntrada.DropDownWidth = ((short)(18));
            this.cmdListaTipoEntrada.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipoEntrada.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaTipoEntrada.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipoEntrada.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipoEntrada.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaTipoEntrada.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaTipoEntrada.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaTipoEntrada.Image")));
            this.cmdListaTipoEntrada.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaTipoEntrada.ImageDisabled")));
            this.cmdListaTipoEntrada.ImageDown = null;
            this.cmdListaTipoEntrada.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaTipoEntrada.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaTipoEntrada.ImageFocus")));
            this.cmdListaTipoEntrada.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTipoEntrada.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaTipoEntrada.ImageOver")));
            this.cmdListaTipoEntrada.Location = new System.Drawing.Point(197, 213);
            this.cmdListaTipoEntrada.Name = "cmdListaTipoEntrada";
            this.cmdListaTipoEntrada.ShowFocus = false;
            this.cmdListaTipoEntrada.Size = new System.Drawing.Size(34, 31);
            this.cmdListaTipoEntrada.TabIndex = 10206;
            this.cmdListaTipoEntrada.TabStop = false;
            this.cmdListaTipoEntrada.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaTipoEntrada.TextEffectSize = 1F;
            this.cmdListaTipoEntrada.TextFadeCycle = ((short)(-1));
            this.cmdListaTipoEntrada.TextFadeSpeed = ((short)(10));
            this.cmdListaTipoEntrada.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTipoEntrada.UseVisualStyleBackColor = false;
            //
            // txtNomeTipoEntrada
            //
            this.txtNomeTipoEntrada.Aver = "";
            this.txtNomeTipoEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeTipoEntrada.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeTipoEntrada.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeTipoEntrada.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTipoEntrada.Base = null;
            this.txtNomeTipoEntrada.CampoTela = "1";
            this.txtNomeTipoEntrada.CasasDecimais = ((byte)(0));
            this.txtNomeTipoEntrada.DBCampo = "";
            this.txtNomeTipoEntrada.Enabled = false;
            this.txtNomeTipoEntrada.Existe = false;
            this.txtNomeTipoEntrada.ListaPesquisa = "";
            this.txtNomeTipoEntrada.Location = new System.Drawing.Point(238, 217);
            this.txtNomeTipoEntrada.Mascara = "";
            this.txtNomeTipoEntrada.MinLength = 0;
            this.txtNomeTipoEntrada.Name = "txtNomeTipoEntrada";
            this.txtNomeTipoEntrada.Obrigatorio = false;
            this.txtNomeTipoEntrada.PermiteNegativo = false;
            this.txtNomeTipoEntrada.Service = null;
            this.txtNomeTipoEntrada.SimularEnter = true;
            this.txtNomeTipoEntrada.Size = new System.Drawing.Size(247, 23);
            this.txtNomeTipoEntrada.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTipoEntrada.SQLite = false;
            this.txtNomeTipoEntrada.Tabela = null;
            this.txtNomeTipoEntrada.TabIndex = 10205;
            this.txtNomeTipoEntrada.TabStop = false;
            this.txtNomeTipoEntrada.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeTipoEntrada.txtNome = null;
            this.txtNomeTipoEntrada.ValorPadrao = "";
            this.txtNomeTipoEntrada.Value = "";
            //
            // txtTipoEntrada
            //
            this.txtTipoEntrada.Aver = "FILIAL";
            this.txtTipoEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtTipoEntrada.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTipoEntrada.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTipoEntrada.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTipoEntrada.Base = null;
            this.txtTipoEntrada.CampoTela = "1";
            this.txtTipoEntrada.CasasDecimais = ((byte)(0));
            this.txtTipoEntrada.DBCampo = "";
            this.txtTipoEntrada.Existe = true;
            this.txtTipoEntrada.ListaPesquisa = "";
            this.txtTipoEntrada.Location = new System.Drawing.Point(132, 217);
            this.txtTipoEntrada.Mascara = "";
            this.txtTipoEntrada.MinLength = 0;
            this.txtTipoEntrada.Name = "txtTipoEntrada";
            this.txtTipoEntrada.Obrigatorio = false;
            this.txtTipoEntrada.PermiteNegativo = false;
            this.txtTipoEntrada.Service = null;
            this.txtTipoEntrada.SimularEnter = true;
            this.txtTipoEntrada.Size = new System.Drawing.Size(60, 23);
            this.txtTipoEntrada.Sql = "Select * from T Where Codigo = ?";
            this.txtTipoEntrada.SQLite = false;
            this.txtTipoEntrada.Tabela = null;
            this.txtTipoEntrada.TabIndex = 57;
            this.txtTipoEntrada.Text = "0";
            this.txtTipoEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipoEntrada.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtTipoEntrada.txtNome = null;
            this.txtTipoEntrada.ValorPadrao = "0";
            this.txtTipoEntrada.Value = "0";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 221);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 15);
            this.label4.TabIndex = 10204;
            this.label4.Text = "Tipo Entrada:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cmdListaTipo3
            //
            this.cmdListaTipo3.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaTipo3.BackColor = System.Drawing.Color.White;
            this.cmdListaTipo3.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaTipo3.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTipo3.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaTipo3.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTipo3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaTipo3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaTipo3.Depth = ((short)(2));
            this.cmdListaTipo3.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaTipo3.DropDownPicture = null;
            this.cmdListaTipo3.DropDownWidth = ((short)(18));
            this.cmdListaTipo3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo3.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaTipo3.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo3.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo3.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaTipo3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaTipo3.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo3.Image")));
            this.cmdListaTipo3.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo3.ImageDisabled")));
            this.cmdListaTipo3.ImageDown = null;
            this.cmdListaTipo3.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaTipo3.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo3.ImageFocus")));
            this.cmdListaTipo3.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTipo3.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo3.ImageOver")));
            this.cmdListaTipo3.Location = new System.Drawing.Point(197, 179);
            this.cmdListaTipo3.Name = "cmdListaTipo3";
            this.cmdListaTipo3.ShowFocus = false;
            this.cmdListaTipo3.Size = new System.Drawing.Size(34, 31);
            this.cmdListaTipo3.TabIndex = 10202;
            this.cmdListaTipo3.TabStop = false;
            this.cmdListaTipo3.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaTipo3.TextEffectSize = 1F;
            this.cmdListaTipo3.TextFadeCycle = ((short)(-1));
            this.cmdListaTipo3.TextFadeSpeed = ((short)(10));
            this.cmdListaTipo3.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTipo3.UseVisualStyleBackColor = false;
            //
            // txtValorEntrada
            //
            this.txtValorEntrada.Aver = "FILIAL";
            this.txtValorEntrada.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorEntrada.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorEntrada.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValorEntrada.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorEntrada.Base = null;
            this.txtValorEntrada.CampoTela = "1";
            this.txtValorEntrada.CasasDecimais = ((byte)(2));
            this.txtValorEntrada.DBCampo = "";
            this.txtValorEntrada.Existe = true;
            this.txtValorEntrada.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtValorEntrada.ListaPesquisa = "";
            this.txtValorEntrada.Location = new System.Drawing.Point(563, 214);
            this.txtValorEntrada.Mascara = "";
            this.txtValorEntrada.MinLength = 0;
            this.txtValorEntrada.Name = "txtValorEntrada";
            this.txtValorEntrada.Obrigatorio = false;
            this.txtValorEntrada.PermiteNegativo = false;
            this.txtValorEntrada.Service = null;
            this.txtValorEntrada.SimularEnter = true;
            this.txtValorEntrada.Size = new System.Drawing.Size(67, 23);
            this.txtValorEntrada.Sql = "Select * from T Where Codigo = ?";
            this.txtValorEntrada.SQLite = false;
            this.txtValorEntrada.Tabela = null;
            this.txtValorEntrada.TabIndex = 58;
            this.txtValorEntrada.Text = "0,00";
            this.txtValorEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorEntrada.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtValorEntrada.txtNome = null;
            this.txtValorEntrada.ValorPadrao = "0,00";
            this.txtValorEntrada.Value = "0,00";
            //
            // lblValorEntrada
            //
            this.lblValorEntrada.AutoSize = true;
            this.lblValorEntrada.Location = new System.Drawing.Point(491, 221);
            this.lblValorEntrada.Name = "lblValorEntrada";
            this.lblValorEntrada.Size = new System.Drawing.Size(66, 15);
            this.lblValorEntrada.TabIndex = 10201;
            this.lblValorEntrada.Text = "R$ Entrada:";
            this.lblValorEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtComentarioRen
            //
            this.txtComentarioRen.Aver = "";
            this.txtComentarioRen.BackColor = System.Drawing.SystemColors.Window;
            this.txtComentarioRen.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtComentarioRen.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtComentarioRen.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtComentarioRen.Base = null;
            this.txtComentarioRen.CampoTela = "1";
            this.txtComentarioRen.CasasDecimais = ((byte)(0));
            this.txtComentarioRen.DBCampo = "";
            this.txtComentarioRen.Enabled = false;
            this.txtComentarioRen.Existe = false;
            this.txtComentarioRen.ListaPesquisa = "";
            this.txtComentarioRen.Location = new System.Drawing.Point(132, 247);
            this.txtComentarioRen.Mascara = "";
            this.txtComentarioRen.MinLength = 0;
            this.txtComentarioRen.Name = "txtComentarioRen";
            this.txtComentarioRen.Obrigatorio = false;
            this.txtComentarioRen.PermiteNegativo = false;
            this.txtComentarioRen.Service = null;
            this.txtComentarioRen.SimularEnter = true;
            this.txtComentarioRen.Size = new System.Drawing.Size(499, 23);
            this.txtComentarioRen.Sql = "Select * from T Where Codigo = ?";
            this.txtComentarioRen.SQLite = false;
            this.txtComentarioRen.Tabela = null;
            this.txtComentarioRen.TabIndex = 59;
            this.txtComentarioRen.TabStop = false;
            this.txtComentarioRen.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtComentarioRen.txtNome = null;
            this.txtComentarioRen.ValorPadrao = "";
            this.txtComentarioRen.Value = "";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(53, 254);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 15);
            this.label6.TabIndex = 10200;
            this.label6.Text = "Comentário:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtNomeSituacaoParcela
            //
            this.txtNomeSituacaoParcela.Aver = "";
            this.txtNomeSituacaoParcela.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeSituacaoParcela.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeSituacaoParcela.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeSituacaoParcela.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeSituacaoParcela.Base = null;
            this.txtNomeSituacaoParcela.CampoTela = "1";
            this.txtNomeSituacaoParcela.CasasDecimais = ((byte)(0));
            this.txtNomeSituacaoParcela.DBCampo = "";
            this.txtNomeSituacaoParcela.Enabled = false;
            this.txtNomeSituacaoParcela.Existe = false;
            this.txtNomeSituacaoParcela.ListaPesquisa = "";
            this.txtNomeSituacaoParcela.Location = new System.Drawing.Point(238, 115);
            this.txtNomeSituacaoParcela.Mascara = "";
            this.txtNomeSituacaoParcela.MinLength = 0;
            this.txtNomeSituacaoParcela.Name = "txtNomeSituacaoParcela";
            this.txtNomeSituacaoParcela.Obrigatorio = false;
            this.txtNomeSituacaoParcela.PermiteNegativo = false;
            this.txtNomeSituacaoParcela.Service = null;
            this.txtNomeSituacaoParcela.SimularEnter = true;
            this.txtNomeSituacaoParcela.Size = new System.Drawing.Size(392, 23);
            this.txtNomeSituacaoParcela.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeSituacaoParcela.SQLite = false;
            this.txtNomeSituacaoParcela.Tabela = null;
            this.txtNomeSituacaoParcela.TabIndex = 10199;
            this.txtNomeSituacaoParcela.TabStop = false;
            this.txtNomeSituacaoParcela.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeSituacaoParcela.txtNome = null;
            this.txtNomeSituacaoParcela.ValorPadrao = "";
            this.txtNomeSituacaoParcela.Value = "";
            //
            // txtSituacaoParcela
            //
            this.txtSituacaoParcela.Aver = "FILIAL";
            this.txtSituacaoParcela.BackColor = System.Drawing.SystemColors.Window;
            this.txtSituacaoParcela.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSituacaoParcela.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtSituacaoParcela.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtSituacaoParcela.Base = null;
            this.txtSituacaoParcela.CampoTela = "1";
            this.txtSituacaoParcela.CasasDecimais = ((byte)(0));
            this.txtSituacaoParcela.DBCampo = "";
            this.txtSituacaoParcela.Existe = true;
            this.txtSituacaoParcela.ListaPesquisa = "";
            this.txtSituacaoParcela.Location = new System.Drawing.Point(132, 115);
            this.txtSituacaoParcela.Mascara = "";
            this.txtSituacaoParcela.MinLength = 0;
            this.txtSituacaoParcela.Name = "txtSituacaoParcela";
            this.txtSituacaoParcela.Obrigatorio = false;
            this.txtSituacaoParcela.PermiteNegativo = false;
            this.txtSituacaoParcela.Service = null;
            this.txtSituacaoParcela.SimularEnter = true;
            this.txtSituacaoParcela.Size = new System.Drawing.Size(60, 23);
            this.txtSituacaoParcela.Sql = "Select * from T Where Codigo = ?";
            this.txtSituacaoParcela.SQLite = false;
            this.txtSituacaoParcela.Tabela = null;
            this.txtSituacaoParcela.TabIndex = 54;
            this.txtSituacaoParcela.Text = "0";
            this.txtSituacaoParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSituacaoParcela.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtSituacaoParcela.txtNome = null;
            this.txtSituacaoParcela.ValorPadrao = "0";
            this.txtSituacaoParcela.Value = "0";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(71, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 15);
            this.label7.TabIndex = 10198;
            this.label7.Text = "Situação:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txtNomePortadorParcela.Location = new System.Drawing.Point(237, 150);
            this.txtNomePortadorParcela.Mascara = "";
            this.txtNomePortadorParcela.MinLength = 0;
            this.txtNomePortadorParcela.Name = "txtNomePortadorParcela";
            this.txtNomePortadorParcela.Obrigatorio = false;
            this.txtNomePortadorParcela.PermiteNegativo = false;
            this.txtNomePortadorParcela.Service = null;
            this.txtNomePortadorParcela.SimularEnter = true;
            this.txtNomePortadorParcela.Size = new System.Drawing.Size(392, 23);
            this.txtNomePortadorParcela.Sql = "Select * from T Where Codigo = ?";
            this.txtNomePortadorParcela.SQLite = false;
            this.txtNomePortadorParcela.Tabela = null;
            this.txtNomePortadorParcela.TabIndex = 10197;
            this.txtNomePortadorParcela.TabStop = false;
            this.txtNomePortadorParcela.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomePortadorParcela.txtNome = null;
            this.txtNomePortadorParcela.ValorPadrao = "";
            this.txtNomePortadorParcela.Value = "";
            //
            // txtPortadorParcela
            //
            this.txtPortadorParcela.Aver = "FILIAL";
            this.txtPortadorParcela.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortadorParcela.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPortadorParcela.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPortadorParcela.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPortadorParcela.Base = null;
            this.txtPortadorParcela.CampoTela = "1";
            this.txtPortadorParcela.CasasDecimais = ((byte)(0));
            this.txtPortadorParcela.DBCampo = "";
            this.txtPortadorParcela.Existe = true;
            this.txtPortadorParcela.ListaPesquisa = "";
            this.txtPortadorParcela.Location = new System.Drawing.Point(131, 150);
            this.txtPortadorParcela.Mascara = "";
            this.txtPortadorParcela.MinLength = 0;
            this.txtPortadorParcela.Name = "txtPortadorParcela";
            this.txtPortadorParcela.Obrigatorio = false;
            this.txtPortadorParcela.PermiteNegativo = false;
            this.txtPortadorParcela.Service = null;
            this.txtPortadorParcela.SimularEnter = true;
            this.txtPortadorParcela.Size = new System.Drawing.Size(60, 23);
            this.txtPortadorParcela.Sql = "Select * from T Where Codigo = ?";
            this.txtPortadorParcela.SQLite = false;
            this.txtPortadorParcela.Tabela = null;
            this.txtPortadorParcela.TabIndex = 55;
            this.txtPortadorParcela.Text = "0";
            this.txtPortadorParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortadorParcela.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtPortadorParcela.txtNome = null;
            this.txtPortadorParcela.ValorPadrao = "0";
            this.txtPortadorParcela.Value = "0";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(69, 153);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 15);
            this.label10.TabIndex = 10196;
            this.label10.Text = "Portador:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtNomeTipo3
            //
            this.txtNomeTipo3.Aver = "";
            this.txtNomeTipo3.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeTipo3.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeTipo3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeTipo3.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTipo3.Base = null;
            this.txtNomeTipo3.CampoTela = "1";
            this.txtNomeTipo3.CasasDecimais = ((byte)(0));
            this.txtNomeTipo3.DBCampo = "";
            this.txtNomeTipo3.Enabled = false;
            this.txtNomeTipo3.Existe = false;
            this.txtNomeTipo3.ListaPesquisa = "";
            this.txtNomeTipo3.Location = new System.Drawing.Point(238, 184);
            this.txtNomeTipo3.Mascara = "";
            this.txtNomeTipo3.MinLength = 0;
            this.txtNomeTipo3.Name = "txtNomeTipo3";
            this.txtNomeTipo3.Obrigatorio = false;
            this.txtNomeTipo3.PermiteNegativo = false;
            this.txtNomeTipo3.Service = null;
            this.txtNomeTipo3.SimularEnter = true;
            this.txtNomeTipo3.Size = new System.Drawing.Size(392, 23);
            this.txtNomeTipo3.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTipo3.SQLite = false;
            this.txtNomeTipo3.Tabela = null;
            this.txtNomeTipo3.TabIndex = 10195;
            this.txtNomeTipo3.TabStop = false;
            this.txtNomeTipo3.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeTipo3.txtNome = null;
            this.txtNomeTipo3.ValorPadrao = "";
            this.txtNomeTipo3.Value = "";
            //
            // txtTipo3
            //
            this.txtTipo3.Aver = "FILIAL";
            this.txtTipo3.BackColor = System.Drawing.SystemColors.Window;
            this.txtTipo3.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTipo3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTipo3.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTipo3.Base = null;
            this.txtTipo3.CampoTela = "1";
            this.txtTipo3.CasasDecimais = ((byte)(0));
            this.txtTipo3.DBCampo = "";
            this.txtTipo3.Existe = true;
            this.txtTipo3.ListaPesquisa = "";
            this.txtTipo3.Location = new System.Drawing.Point(132, 184);
            this.txtTipo3.Mascara = "";
            this.txtTipo3.MinLength = 0;
            this.txtTipo3.Name = "txtTipo3";
            this.txtTipo3.Obrigatorio = false;
            this.txtTipo3.PermiteNegativo = false;
            this.txtTipo3.Service = null;
            this.txtTipo3.SimularEnter = true;
            this.txtTipo3.Size = new System.Drawing.Size(60, 23);
            this.txtTipo3.Sql = "Select * from T Where Codigo = ?";
            this.txtTipo3.SQLite = false;
            this.txtTipo3.Tabela = null;
            this.txtTipo3.TabIndex = 56;
            this.txtTipo3.Text = "0";
            this.txtTipo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipo3.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtTipo3.txtNome = null;
            this.txtTipo3.ValorPadrao = "0";
            this.txtTipo3.Value = "0";
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(30, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 15);
            this.label11.TabIndex = 10194;
            this.label11.Text = "Tipo Juro Financ:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // ucDataVcto
            //
            this.ucDataVcto.AutoSize = true;
            this.ucDataVcto.Location = new System.Drawing.Point(132, 86);
            this.ucDataVcto.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataVcto.MaximumSize = new System.Drawing.Size(208, 42);
            this.ucDataVcto.MinimumSize = new System.Drawing.Size(208, 42);
            this.ucDataVcto.Name = "ucDataVcto";
            this.ucDataVcto.Size = new System.Drawing.Size(208, 42);
            this.ucDataVcto.TabIndex = 52;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(52, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 15);
            this.label12.TabIndex = 10193;
            this.label12.Text = "Data 1º Vcto:";
            //
            // pnlTranferirDivida
            //
            this.pnlTranferirDivida.Controls.Add(this.cmdListaForcli);
            this.pnlTranferirDivida.Controls.Add(this.txtNomeForcli);
            this.pnlTranferirDivida.Controls.Add(this.txtForcli);
            this.pnlTranferirDivida.Location = new System.Drawing.Point(130, 276);
            this.pnlTranferirDivida.Name = "pnlTranferirDivida";
            this.pnlTranferirDivida.Size = new System.Drawing.Size(510, 29);
            this.pnlTranferirDivida.TabIndex = 10225;
            this.pnlTranferirDivida.Visible = false;
            //
            // cmdListaForcli
            //
            this.cmdListaForcli.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.NetFlat;
            this.cmdListaForcli.BackColor = System.Drawing.Color.White;
            this.cmdListaForcli.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaForcli.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaForcli.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaForcli.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaForcli.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaForcli.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaForcli.Depth = ((short)(2));
            this.cmdListaForcli.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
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
            this.cmdListaForcli.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.NoEffect;
            this.cmdListaForcli.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaForcli.ImageFocus")));
            this.cmdListaForcli.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaForcli.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaForcli.ImageOver")));
            this.cmdListaForcli.Location = new System.Drawing.Point(68, -1);
            this.cmdListaForcli.Name = "cmdListaForcli";
            this.cmdListaForcli.ShowFocus = false;
            this.cmdListaForcli.Size = new System.Drawing.Size(34, 31);
            this.cmdListaForcli.TabIndex = 10220;
            this.cmdListaForcli.TabStop = false;
            this.cmdListaForcli.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.NoEffect;
            this.cmdListaForcli.TextEffectSize = 1F;
            this.cmdListaForcli.TextFadeCycle = ((short)(-1));
            this.cmdListaForcli.TextFadeSpeed = ((short)(10));
            this.cmdListaForcli.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaForcli.UseVisualStyleBackColor = false;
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
            this.txtNomeForcli.Location = new System.Drawing.Point(109, 3);
            this.txtNomeForcli.Mascara = "";
            this.txtNomeForcli.MinLength = 0;
            this.txtNomeForcli.Name = "txtNomeForcli";
            this.txtNomeForcli.Obrigatorio = false;
            this.txtNomeForcli.PermiteNegativo = false;
            this.txtNomeForcli.Service = null;
            this.txtNomeForcli.SimularEnter = true;
            this.txtNomeForcli.Size = new System.Drawing.Size(392, 23);
            this.txtNomeForcli.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeForcli.SQLite = false;
            this.txtNomeForcli.Tabela = null;
            this.txtNomeForcli.TabIndex = 10219;
            this.txtNomeForcli.TabStop = false;
            this.txtNomeForcli.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeForcli.txtNome = null;
            this.txtNomeForcli.ValorPadrao = "";
            this.txtNomeForcli.Value = "";
            //
            // txtForcli
            //
            this.txtForcli.Aver = "FILIAL";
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
            this.txtForcli.Location = new System.Drawing.Point(3, 3);
            this.txtForcli.Mascara = "";
            this.txtForcli.MinLength = 0;
            this.txtForcli.Name = "txtForcli";
            this.txtForcli.Obrigatorio = false;
            this.txtForcli.PermiteNegativo = false;
            this.txtForcli.Service = null;
            this.txtForcli.SimularEnter = true;
            this.txtForcli.Size = new System.Drawing.Size(60, 23);
            this.txtForcli.Sql = "Select * from T Where Codigo = ?";
            this.txtForcli.SQLite = false;
            this.txtForcli.Tabela = null;
            this.txtForcli.TabIndex = 10218;
            this.txtForcli.Text = "0";
            this.txtForcli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtForcli.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numérico;
            this.txtForcli.txtNome = null;
            this.txtForcli.ValorPadrao = "0";
            this.txtForcli.Value = "0";
            //
            // FrmLiquidar
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 556);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLiquidar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liquidar - AVANÇADO";
            this.tabControl1.ResumeLayout(false);
            this.tabPagePrincipal.ResumeLayout(false);
            this.tabPagePrincipal.PerformLayout();
            this.gbContabilidade.ResumeLayout(false);
            this.gbContabilidade.PerformLayout();
            this.tabPageReneg.ResumeLayout(false);
            this.tabPageReneg.PerformLayout();
            this.pnlTranferirDivida.ResumeLayout(false);
            this.pnlTranferirDivida.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
