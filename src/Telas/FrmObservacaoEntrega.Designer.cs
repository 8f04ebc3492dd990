namespace PedidoLojas.Net.Telas
{
    partial class FrmObservacaoEntrega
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObservacaoEntrega));
            this.ucDataEntrega = new PedidoLojas.Net.UserControls.ucData();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHora = new TextBox.Net.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRetiradoEntregue = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.cmbTurno = new System.Windows.Forms.ComboBox();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.label5 = new System.Windows.Forms.Label();
            this.lblBloqueado = new System.Windows.Forms.Label();
            this.txtNomeEntrega = new TextBox.Net.TextBoxEx();
            this.cmdListaEntrega = new Namtuk.MyCommandButtonNET();
            this.txtEntrega = new TextBox.Net.TextBoxEx();
            this.label34 = new System.Windows.Forms.Label();
            this.gbTransportadora = new System.Windows.Forms.GroupBox();
            this.txtPlaca = new TextBox.Net.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNomeTransportadora = new TextBox.Net.TextBoxEx();
            this.cmdListaTransportadora = new Namtuk.MyCommandButtonNET();
            this.txtTransportadora = new TextBox.Net.TextBoxEx();
            this.label29 = new System.Windows.Forms.Label();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.cmdConfirma = new Namtuk.MyCommandButtonNET();
            this.cmdNenhum = new Namtuk.MyCommandButtonNET();
            this.cmdTodos = new Namtuk.MyCommandButtonNET();
            this.cmdLiberarSenha = new Namtuk.MyCommandButtonNET();
            this.lblTextoMontado = new System.Windows.Forms.Label();
            this.chkEstrutura = new System.Windows.Forms.CheckBox();
            this.cmdInfo = new Namtuk.MyCommandButtonNET();
            this.gbTransportadora.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucDataEntrega
            // 
            this.ucDataEntrega.AutoSize = true;
            this.ucDataEntrega.Location = new System.Drawing.Point(90, 9);
            this.ucDataEntrega.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataEntrega.MaximumSize = new System.Drawing.Size(178, 36);
            this.ucDataEntrega.MinimumSize = new System.Drawing.Size(178, 36);
            this.ucDataEntrega.Name = "ucDataEntrega";
            this.ucDataEntrega.Size = new System.Drawing.Size(178, 36);
            this.ucDataEntrega.TabIndex = 10064;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 15);
            this.label2.TabIndex = 10063;
            this.label2.Text = "Data Entrega:";
            // 
            // txtHora
            // 
            this.txtHora.Aver = "CLIENTE";
            this.txtHora.BackColor = System.Drawing.SystemColors.Window;
            this.txtHora.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtHora.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtHora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtHora.Base = null;
            this.txtHora.CampoTela = "1";
            this.txtHora.CasasDecimais = ((byte)(0));
            this.txtHora.DBCampo = "";
            this.txtHora.Existe = true;
            this.txtHora.ListaPesquisa = "";
            this.txtHora.Location = new System.Drawing.Point(295, 9);
            this.txtHora.Mascara = "__:__";
            this.txtHora.MaxLength = 5;
            this.txtHora.MinLength = 0;
            this.txtHora.Name = "txtHora";
            this.txtHora.Obrigatorio = false;
            this.txtHora.PermiteNegativo = false;
            this.txtHora.Service = null;
            this.txtHora.SimularEnter = true;
            this.txtHora.Size = new System.Drawing.Size(38, 23);
            this.txtHora.Sql = "Select * from T Where Codigo = ?";
            this.txtHora.SQLite = false;
            this.txtHora.Tabela = null;
            this.txtHora.TabIndex = 10066;
            this.txtHora.Text = "__:__";
            this.txtHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtHora.txtNome = null;
            this.txtHora.ValorPadrao = "";
            this.txtHora.Value = "__:__";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(210, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 15);
            this.label3.TabIndex = 10065;
            this.label3.Text = "Hora Entrega:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(459, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 15);
            this.label1.TabIndex = 10067;
            this.label1.Text = "Turno Entrega:";
            // 
            // cmbRetiradoEntregue
            // 
            this.cmbRetiradoEntregue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetiradoEntregue.FormattingEnabled = true;
            this.cmbRetiradoEntregue.Items.AddRange(new object[] {
            "ENTREGAR",
            "RETIRAR",
            "Outras"});
            this.cmbRetiradoEntregue.Location = new System.Drawing.Point(346, 10);
            this.cmbRetiradoEntregue.Name = "cmbRetiradoEntregue";
            this.cmbRetiradoEntregue.Size = new System.Drawing.Size(107, 23);
            this.cmbRetiradoEntregue.TabIndex = 10068;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 15);
            this.label4.TabIndex = 10069;
            this.label4.Text = "Observação:";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(93, 58);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(563, 58);
            this.txtObservacao.TabIndex = 10070;
            // 
            // cmbTurno
            // 
            this.cmbTurno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTurno.FormattingEnabled = true;
            this.cmbTurno.Items.AddRange(new object[] {
            "",
            "MANHÃ",
            "TARDE",
            "NOITE"});
            this.cmbTurno.Location = new System.Drawing.Point(549, 9);
            this.cmbTurno.Name = "cmbTurno";
            this.cmbTurno.Size = new System.Drawing.Size(107, 23);
            this.cmbTurno.TabIndex = 10071;
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(13, 145);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(818, 203);
            this.ucGrid1.TabIndex = 10085;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(318, 15);
            this.label5.TabIndex = 10086;
            this.label5.Text = "Informe ou apague as datas de entrega das mercadorias:";
            // 
            // lblBloqueado
            // 
            this.lblBloqueado.BackColor = System.Drawing.Color.Gold;
            this.lblBloqueado.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBloqueado.Location = new System.Drawing.Point(665, 67);
            this.lblBloqueado.Name = "lblBloqueado";
            this.lblBloqueado.Size = new System.Drawing.Size(166, 18);
            this.lblBloqueado.TabIndex = 10089;
            this.lblBloqueado.Text = "Alteração Bloqueada";
            this.lblBloqueado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBloqueado.Visible = false;
            // 
            // txtNomeEntrega
            // 
            this.txtNomeEntrega.Aver = "";
            this.txtNomeEntrega.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeEntrega.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNomeEntrega.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeEntrega.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeEntrega.Base = null;
            this.txtNomeEntrega.CampoTela = "1";
            this.txtNomeEntrega.CasasDecimais = ((byte)(0));
            this.txtNomeEntrega.DBCampo = "";
            this.txtNomeEntrega.Enabled = false;
            this.txtNomeEntrega.Existe = true;
            this.txtNomeEntrega.ListaPesquisa = "";
            this.txtNomeEntrega.Location = new System.Drawing.Point(227, 363);
            this.txtNomeEntrega.Mascara = "";
            this.txtNomeEntrega.MaxLength = 100;
            this.txtNomeEntrega.MinLength = 0;
            this.txtNomeEntrega.Name = "txtNomeEntrega";
            this.txtNomeEntrega.Obrigatorio = false;
            this.txtNomeEntrega.PermiteNegativo = false;
            this.txtNomeEntrega.Service = null;
            this.txtNomeEntrega.SimularEnter = true;
            this.txtNomeEntrega.Size = new System.Drawing.Size(429, 23);
            this.txtNomeEntrega.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeEntrega.SQLite = false;
            this.txtNomeEntrega.Tabela = null;
            this.txtNomeEntrega.TabIndex = 10094;
            this.txtNomeEntrega.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeEntrega.txtNome = null;
            this.txtNomeEntrega.ValorPadrao = "";
            this.txtNomeEntrega.Value = "";
            // 
            // cmdListaEntrega
            // 
            this.cmdListaEntrega.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaEntrega.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaEntrega.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaEntrega.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdListaEntrega.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaEntrega.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdListaEntrega.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaEntrega.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaEntrega.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdListaEntrega.Depth = ((short)(2));
            this.cmdListaEntrega.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdListaEntrega.DropDownPicture = null;
            this.cmdListaEntrega.DropDownWidth = ((short)(18));
            this.cmdListaEntrega.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaEntrega.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaEntrega.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaEntrega.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaEntrega.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaEntrega.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaEntrega.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaEntrega.Image")));
            this.cmdListaEntrega.ImageDisabled = null;
            this.cmdListaEntrega.ImageDown = null;
            this.cmdListaEntrega.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdListaEntrega.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaEntrega.ImageFocus")));
            this.cmdListaEntrega.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaEntrega.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaEntrega.ImageOver")));
            this.cmdListaEntrega.Location = new System.Drawing.Point(192, 361);
            this.cmdListaEntrega.Name = "cmdListaEntrega";
            this.cmdListaEntrega.Size = new System.Drawing.Size(29, 26);
            this.cmdListaEntrega.TabIndex = 10093;
            this.cmdListaEntrega.TabStop = false;
            this.cmdListaEntrega.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdListaEntrega.TextEffectSize = 1F;
            this.cmdListaEntrega.TextFadeCycle = ((short)(-1));
            this.cmdListaEntrega.TextFadeSpeed = ((short)(10));
            this.cmdListaEntrega.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaEntrega.UseVisualStyleBackColor = false;
            // 
            // txtEntrega
            // 
            this.txtEntrega.Aver = "ENTREGA";
            this.txtEntrega.BackColor = System.Drawing.SystemColors.Window;
            this.txtEntrega.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEntrega.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtEntrega.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtEntrega.Base = null;
            this.txtEntrega.CampoTela = "1";
            this.txtEntrega.CasasDecimais = ((byte)(0));
            this.txtEntrega.DBCampo = "";
            this.txtEntrega.Existe = true;
            this.txtEntrega.ListaPesquisa = "";
            this.txtEntrega.Location = new System.Drawing.Point(120, 363);
            this.txtEntrega.Mascara = "";
            this.txtEntrega.MaxLength = 9;
            this.txtEntrega.MinLength = 0;
            this.txtEntrega.Name = "txtEntrega";
            this.txtEntrega.Obrigatorio = false;
            this.txtEntrega.PermiteNegativo = false;
            this.txtEntrega.Service = null;
            this.txtEntrega.SimularEnter = true;
            this.txtEntrega.Size = new System.Drawing.Size(66, 23);
            this.txtEntrega.Sql = "Select * from T Where Codigo = ?";
            this.txtEntrega.SQLite = false;
            this.txtEntrega.Tabela = null;
            this.txtEntrega.TabIndex = 10092;
            this.txtEntrega.Text = "0";
            this.txtEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEntrega.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtEntrega.txtNome = null;
            this.txtEntrega.ValorPadrao = "0";
            this.txtEntrega.Value = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(64, 366);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(50, 15);
            this.label34.TabIndex = 10091;
            this.label34.Text = "Entrega:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbTransportadora
            // 
            this.gbTransportadora.Controls.Add(this.txtPlaca);
            this.gbTransportadora.Controls.Add(this.label7);
            this.gbTransportadora.Controls.Add(this.txtNomeTransportadora);
            this.gbTransportadora.Controls.Add(this.cmdListaTransportadora);
            this.gbTransportadora.Controls.Add(this.txtTransportadora);
            this.gbTransportadora.Controls.Add(this.label29);
            this.gbTransportadora.Location = new System.Drawing.Point(13, 388);
            this.gbTransportadora.Name = "gbTransportadora";
            this.gbTransportadora.Size = new System.Drawing.Size(541, 85);
            this.gbTransportadora.TabIndex = 10096;
            this.gbTransportadora.TabStop = false;
            this.gbTransportadora.Visible = false;
            // 
            // txtPlaca
            // 
            this.txtPlaca.Aver = "TRANSPORTADORA";
            this.txtPlaca.BackColor = System.Drawing.SystemColors.Window;
            this.txtPlaca.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPlaca.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPlaca.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPlaca.Base = null;
            this.txtPlaca.CampoTela = "1";
            this.txtPlaca.CasasDecimais = ((byte)(0));
            this.txtPlaca.DBCampo = "";
            this.txtPlaca.Existe = true;
            this.txtPlaca.ListaPesquisa = "";
            this.txtPlaca.Location = new System.Drawing.Point(107, 48);
            this.txtPlaca.Mascara = "";
            this.txtPlaca.MaxLength = 9;
            this.txtPlaca.MinLength = 0;
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Obrigatorio = false;
            this.txtPlaca.PermiteNegativo = false;
            this.txtPlaca.Service = null;
            this.txtPlaca.SimularEnter = true;
            this.txtPlaca.Size = new System.Drawing.Size(66, 23);
            this.txtPlaca.Sql = "Select * from T Where Codigo = ?";
            this.txtPlaca.SQLite = false;
            this.txtPlaca.Tabela = null;
            this.txtPlaca.TabIndex = 161;
            this.txtPlaca.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtPlaca.txtNome = null;
            this.txtPlaca.ValorPadrao = "";
            this.txtPlaca.Value = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(63, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 15);
            this.label7.TabIndex = 160;
            this.label7.Text = "Placa:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeTransportadora
            // 
            this.txtNomeTransportadora.Aver = "";
            this.txtNomeTransportadora.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeTransportadora.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNomeTransportadora.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeTransportadora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTransportadora.Base = null;
            this.txtNomeTransportadora.CampoTela = "1";
            this.txtNomeTransportadora.CasasDecimais = ((byte)(0));
            this.txtNomeTransportadora.DBCampo = "";
            this.txtNomeTransportadora.Enabled = false;
            this.txtNomeTransportadora.Existe = true;
            this.txtNomeTransportadora.ListaPesquisa = "";
            this.txtNomeTransportadora.Location = new System.Drawing.Point(214, 19);
            this.txtNomeTransportadora.Mascara = "";
            this.txtNomeTransportadora.MaxLength = 100;
            this.txtNomeTransportadora.MinLength = 0;
            this.txtNomeTransportadora.Name = "txtNomeTransportadora";
            this.txtNomeTransportadora.Obrigatorio = false;
            this.txtNomeTransportadora.PermiteNegativo = false;
            this.txtNomeTransportadora.Service = null;
            this.txtNomeTransportadora.SimularEnter = true;
            this.txtNomeTransportadora.Size = new System.Drawing.Size(316, 23);
            this.txtNomeTransportadora.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTransportadora.SQLite = false;
            this.txtNomeTransportadora.Tabela = null;
            this.txtNomeTransportadora.TabIndex = 159;
            this.txtNomeTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeTransportadora.txtNome = null;
            this.txtNomeTransportadora.ValorPadrao = "";
            this.txtNomeTransportadora.Value = "";
            // 
            // cmdListaTransportadora
            // 
            this.cmdListaTransportadora.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaTransportadora.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaTransportadora.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaTransportadora.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdListaTransportadora.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaTransportadora.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdListaTransportadora.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaTransportadora.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaTransportadora.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdListaTransportadora.Depth = ((short)(2));
            this.cmdListaTransportadora.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdListaTransportadora.DropDownPicture = null;
            this.cmdListaTransportadora.DropDownWidth = ((short)(18));
            this.cmdListaTransportadora.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaTransportadora.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaTransportadora.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaTransportadora.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.Image")));
            this.cmdListaTransportadora.ImageDisabled = null;
            this.cmdListaTransportadora.ImageDown = null;
            this.cmdListaTransportadora.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdListaTransportadora.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.ImageFocus")));
            this.cmdListaTransportadora.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTransportadora.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.ImageOver")));
            this.cmdListaTransportadora.Location = new System.Drawing.Point(179, 16);
            this.cmdListaTransportadora.Name = "cmdListaTransportadora";
            this.cmdListaTransportadora.Size = new System.Drawing.Size(29, 26);
            this.cmdListaTransportadora.TabIndex = 158;
            this.cmdListaTransportadora.TabStop = false;
            this.cmdListaTransportadora.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdListaTransportadora.TextEffectSize = 1F;
            this.cmdListaTransportadora.TextFadeCycle = ((short)(-1));
            this.cmdListaTransportadora.TextFadeSpeed = ((short)(10));
            this.cmdListaTransportadora.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTransportadora.UseVisualStyleBackColor = false;
            // 
            // txtTransportadora
            // 
            this.txtTransportadora.Aver = "TRANSPORTADORA";
            this.txtTransportadora.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransportadora.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTransportadora.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTransportadora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTransportadora.Base = null;
            this.txtTransportadora.CampoTela = "1";
            this.txtTransportadora.CasasDecimais = ((byte)(0));
            this.txtTransportadora.DBCampo = "";
            this.txtTransportadora.Existe = true;
            this.txtTransportadora.ListaPesquisa = "";
            this.txtTransportadora.Location = new System.Drawing.Point(107, 19);
            this.txtTransportadora.Mascara = "";
            this.txtTransportadora.MaxLength = 9;
            this.txtTransportadora.MinLength = 0;
            this.txtTransportadora.Name = "txtTransportadora";
            this.txtTransportadora.Obrigatorio = false;
            this.txtTransportadora.PermiteNegativo = false;
            this.txtTransportadora.Service = null;
            this.txtTransportadora.SimularEnter = true;
            this.txtTransportadora.Size = new System.Drawing.Size(66, 23);
            this.txtTransportadora.Sql = "Select * from T Where Codigo = ?";
            this.txtTransportadora.SQLite = false;
            this.txtTransportadora.Tabela = null;
            this.txtTransportadora.TabIndex = 157;
            this.txtTransportadora.Text = "0";
            this.txtTransportadora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtTransportadora.txtNome = null;
            this.txtTransportadora.ValorPadrao = "0";
            this.txtTransportadora.Value = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(89, 15);
            this.label29.TabIndex = 156;
            this.label29.Text = "Transportadora:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = ((short)(18));
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdFechar.ForeColorDown = System.Drawing.Color.White;
            this.cmdFechar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFechar.ForeColorOver = System.Drawing.Color.White;
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = null;
            this.cmdFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdFechar.ImageDisabled = null;
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new System.Drawing.Point(750, 439);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(81, 34);
            this.cmdFechar.TabIndex = 10098;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdFechar.TextEffectSize = 2F;
            this.cmdFechar.TextFadeCycle = ((short)(-1));
            this.cmdFechar.TextFadeSpeed = ((short)(10));
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // cmdConfirma
            // 
            this.cmdConfirma.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdConfirma.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdConfirma.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdConfirma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConfirma.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfirma.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdConfirma.Depth = ((short)(2));
            this.cmdConfirma.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdConfirma.DropDownPicture = null;
            this.cmdConfirma.DropDownWidth = ((short)(18));
            this.cmdConfirma.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdConfirma.FlatAppearance.BorderSize = 4;
            this.cmdConfirma.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirma.ForeColor = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdConfirma.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConfirma.Image = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.Image")));
            this.cmdConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdConfirma.ImageDisabled = null;
            this.cmdConfirma.ImageDown = null;
            this.cmdConfirma.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdConfirma.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageFocus")));
            this.cmdConfirma.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdConfirma.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageOver")));
            this.cmdConfirma.Location = new System.Drawing.Point(600, 439);
            this.cmdConfirma.Name = "cmdConfirma";
            this.cmdConfirma.Size = new System.Drawing.Size(144, 34);
            this.cmdConfirma.TabIndex = 10097;
            this.cmdConfirma.Text = "F3 - Confirma";
            this.cmdConfirma.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdConfirma.TextEffectSize = 1F;
            this.cmdConfirma.TextFadeCycle = ((short)(-1));
            this.cmdConfirma.TextFadeSpeed = ((short)(10));
            this.cmdConfirma.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdConfirma.UseVisualStyleBackColor = false;
            // 
            // cmdNenhum
            // 
            this.cmdNenhum.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdNenhum.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdNenhum.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdNenhum.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdNenhum.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdNenhum.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdNenhum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdNenhum.BorderColor = System.Drawing.Color.Gray;
            this.cmdNenhum.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdNenhum.Depth = ((short)(2));
            this.cmdNenhum.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdNenhum.DropDownPicture = null;
            this.cmdNenhum.DropDownWidth = ((short)(18));
            this.cmdNenhum.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdNenhum.FlatAppearance.BorderSize = 4;
            this.cmdNenhum.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNenhum.ForeColor = System.Drawing.Color.White;
            this.cmdNenhum.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdNenhum.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdNenhum.ForeColorFocus = System.Drawing.Color.White;
            this.cmdNenhum.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdNenhum.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdNenhum.Image = null;
            this.cmdNenhum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNenhum.ImageDisabled = null;
            this.cmdNenhum.ImageDown = null;
            this.cmdNenhum.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdNenhum.ImageFocus = null;
            this.cmdNenhum.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdNenhum.ImageOver = null;
            this.cmdNenhum.Location = new System.Drawing.Point(751, 90);
            this.cmdNenhum.Name = "cmdNenhum";
            this.cmdNenhum.Size = new System.Drawing.Size(80, 26);
            this.cmdNenhum.TabIndex = 10099;
            this.cmdNenhum.Text = "Nenhum";
            this.cmdNenhum.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdNenhum.TextEffectSize = 1F;
            this.cmdNenhum.TextFadeCycle = ((short)(-1));
            this.cmdNenhum.TextFadeSpeed = ((short)(10));
            this.cmdNenhum.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdNenhum.UseVisualStyleBackColor = false;
            // 
            // cmdTodos
            // 
            this.cmdTodos.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdTodos.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdTodos.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdTodos.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdTodos.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdTodos.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdTodos.BorderColor = System.Drawing.Color.Gray;
            this.cmdTodos.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdTodos.Depth = ((short)(2));
            this.cmdTodos.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdTodos.DropDownPicture = null;
            this.cmdTodos.DropDownWidth = ((short)(18));
            this.cmdTodos.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdTodos.FlatAppearance.BorderSize = 4;
            this.cmdTodos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTodos.ForeColor = System.Drawing.Color.White;
            this.cmdTodos.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdTodos.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdTodos.ForeColorFocus = System.Drawing.Color.White;
            this.cmdTodos.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdTodos.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdTodos.Image = null;
            this.cmdTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTodos.ImageDisabled = null;
            this.cmdTodos.ImageDown = null;
            this.cmdTodos.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdTodos.ImageFocus = null;
            this.cmdTodos.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdTodos.ImageOver = null;
            this.cmdTodos.Location = new System.Drawing.Point(665, 90);
            this.cmdTodos.Name = "cmdTodos";
            this.cmdTodos.Size = new System.Drawing.Size(80, 26);
            this.cmdTodos.TabIndex = 10100;
            this.cmdTodos.Text = "Todos";
            this.cmdTodos.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdTodos.TextEffectSize = 1F;
            this.cmdTodos.TextFadeCycle = ((short)(-1));
            this.cmdTodos.TextFadeSpeed = ((short)(10));
            this.cmdTodos.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdTodos.UseVisualStyleBackColor = false;
            // 
            // cmdLiberarSenha
            // 
            this.cmdLiberarSenha.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdLiberarSenha.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdLiberarSenha.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdLiberarSenha.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdLiberarSenha.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdLiberarSenha.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdLiberarSenha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdLiberarSenha.BorderColor = System.Drawing.Color.Gray;
            this.cmdLiberarSenha.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdLiberarSenha.Depth = ((short)(2));
            this.cmdLiberarSenha.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdLiberarSenha.DropDownPicture = null;
            this.cmdLiberarSenha.DropDownWidth = ((short)(18));
            this.cmdLiberarSenha.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdLiberarSenha.FlatAppearance.BorderSize = 4;
            this.cmdLiberarSenha.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLiberarSenha.ForeColor = System.Drawing.Color.White;
            this.cmdLiberarSenha.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdLiberarSenha.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdLiberarSenha.ForeColorFocus = System.Drawing.Color.White;
            this.cmdLiberarSenha.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdLiberarSenha.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdLiberarSenha.Image = null;
            this.cmdLiberarSenha.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLiberarSenha.ImageDisabled = null;
            this.cmdLiberarSenha.ImageDown = null;
            this.cmdLiberarSenha.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdLiberarSenha.ImageFocus = null;
            this.cmdLiberarSenha.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdLiberarSenha.ImageOver = null;
            this.cmdLiberarSenha.Location = new System.Drawing.Point(665, 35);
            this.cmdLiberarSenha.Name = "cmdLiberarSenha";
            this.cmdLiberarSenha.Size = new System.Drawing.Size(166, 26);
            this.cmdLiberarSenha.TabIndex = 10101;
            this.cmdLiberarSenha.Text = "Liberar com Senha";
            this.cmdLiberarSenha.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdLiberarSenha.TextEffectSize = 1F;
            this.cmdLiberarSenha.TextFadeCycle = ((short)(-1));
            this.cmdLiberarSenha.TextFadeSpeed = ((short)(10));
            this.cmdLiberarSenha.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdLiberarSenha.UseVisualStyleBackColor = false;
            // 
            // lblTextoMontado
            // 
            this.lblTextoMontado.Location = new System.Drawing.Point(93, 40);
            this.lblTextoMontado.Name = "lblTextoMontado";
            this.lblTextoMontado.Size = new System.Drawing.Size(563, 15);
            this.lblTextoMontado.TabIndex = 10102;
            // 
            // chkEstrutura
            // 
            this.chkEstrutura.AutoSize = true;
            this.chkEstrutura.Location = new System.Drawing.Point(665, 11);
            this.chkEstrutura.Name = "chkEstrutura";
            this.chkEstrutura.Size = new System.Drawing.Size(180, 19);
            this.chkEstrutura.TabIndex = 10103;
            this.chkEstrutura.Text = "Mostrar Estrutura do Produto";
            this.chkEstrutura.UseVisualStyleBackColor = true;
            // 
            // cmdInfo
            // 
            this.cmdInfo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdInfo.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdInfo.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdInfo.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdInfo.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdInfo.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdInfo.BorderColor = System.Drawing.Color.Gray;
            this.cmdInfo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdInfo.Depth = ((short)(2));
            this.cmdInfo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdInfo.DropDownPicture = null;
            this.cmdInfo.DropDownWidth = ((short)(18));
            this.cmdInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdInfo.ForeColor = System.Drawing.Color.White;
            this.cmdInfo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdInfo.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdInfo.ForeColorFocus = System.Drawing.Color.White;
            this.cmdInfo.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdInfo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdInfo.Image = null;
            this.cmdInfo.ImageDisabled = null;
            this.cmdInfo.ImageDown = null;
            this.cmdInfo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdInfo.ImageFocus = null;
            this.cmdInfo.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdInfo.ImageOver = null;
            this.cmdInfo.Location = new System.Drawing.Point(662, 361);
            this.cmdInfo.Name = "cmdInfo";
            this.cmdInfo.Size = new System.Drawing.Size(29, 26);
            this.cmdInfo.TabIndex = 10104;
            this.cmdInfo.TabStop = false;
            this.cmdInfo.Text = "?";
            this.cmdInfo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdInfo.TextEffectSize = 1F;
            this.cmdInfo.TextFadeCycle = ((short)(-1));
            this.cmdInfo.TextFadeSpeed = ((short)(10));
            this.cmdInfo.TextOffset = new System.Drawing.Point(0, 1);
            this.cmdInfo.UseVisualStyleBackColor = false;
            // 
            // FrmObservacaoEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 485);
            this.Controls.Add(this.cmdInfo);
            this.Controls.Add(this.chkEstrutura);
            this.Controls.Add(this.lblTextoMontado);
            this.Controls.Add(this.cmdLiberarSenha);
            this.Controls.Add(this.cmdTodos);
            this.Controls.Add(this.cmdNenhum);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdConfirma);
            this.Controls.Add(this.gbTransportadora);
            this.Controls.Add(this.txtNomeEntrega);
            this.Controls.Add(this.cmdListaEntrega);
            this.Controls.Add(this.txtEntrega);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.lblBloqueado);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.cmbTurno);
            this.Controls.Add(this.txtObservacao);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbRetiradoEntregue);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtHora);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ucDataEntrega);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmObservacaoEntrega";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Observação de Entrega";
            this.Load += new System.EventHandler(this.FrmObservacaoEntrega_Load);
            this.gbTransportadora.ResumeLayout(false);
            this.gbTransportadora.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private PedidoLojas.Net.UserControls.ucData ucDataEntrega;
        internal System.Windows.Forms.Label label2;
        internal TextBox.Net.TextBoxEx txtHora;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbRetiradoEntregue;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.ComboBox cmbTurno;
        private PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblBloqueado;
        internal TextBox.Net.TextBoxEx txtNomeEntrega;
        internal Namtuk.MyCommandButtonNET cmdListaEntrega;
        internal TextBox.Net.TextBoxEx txtEntrega;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.GroupBox gbTransportadora;
        internal TextBox.Net.TextBoxEx txtPlaca;
        private System.Windows.Forms.Label label7;
        internal TextBox.Net.TextBoxEx txtNomeTransportadora;
        internal Namtuk.MyCommandButtonNET cmdListaTransportadora;
        internal TextBox.Net.TextBoxEx txtTransportadora;
        private System.Windows.Forms.Label label29;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        internal Namtuk.MyCommandButtonNET cmdConfirma;
        internal Namtuk.MyCommandButtonNET cmdNenhum;
        internal Namtuk.MyCommandButtonNET cmdTodos;
        internal Namtuk.MyCommandButtonNET cmdLiberarSenha;
        internal System.Windows.Forms.Label lblTextoMontado;
        private System.Windows.Forms.CheckBox chkEstrutura;
        internal Namtuk.MyCommandButtonNET cmdInfo;
    }
}
