namespace PedidoLojas.Net.Tabelas {
    partial class FrmClienteBeta {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClienteBeta));
            this.txtNomeNatureza.txtNome = null;
            this.txtNomeNatureza.ValorPadrao = "";
            this.txtNomeNatureza.Value = "";
            this.cmdListaNatureza.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Hot;
            this.cmdListaNatureza.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaNatureza.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaNatureza.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaNatureza.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaNatureza.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaNatureza.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaNatureza.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaNatureza.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaNatureza.Depth = ((short)(2));
            this.cmdListaNatureza.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnAll;
            this.cmdListaNatureza.DropDownPicture = null;
            this.cmdListaNatureza.DropDownWidth = ((short)(18));
            this.cmdListaNatureza.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaNatureza.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaNatureza.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaNatureza.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaNatureza.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaNatureza.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaNatureza.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaNatureza.Image")));
            this.cmdListaNatureza.ImageDisabled = null;
            this.cmdListaNatureza.ImageDown = null;
            this.cmdListaNatureza.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Normal;
            this.cmdListaNatureza.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaNatureza.ImageFocus")));
            this.cmdListaNatureza.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaNatureza.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaNatureza.ImageOver")));
            this.cmdListaNatureza.Location = new System.Drawing.Point(205, 35);
            this.cmdListaNatureza.Name = "cmdListaNatureza";
            this.cmdListaNatureza.Size = new System.Drawing.Size(29, 26);
            this.cmdListaNatureza.TabIndex = 138;
            this.cmdListaNatureza.TabStop = false;
            this.cmdListaNatureza.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaNatureza.TextEffectSize = 1F;
            this.cmdListaNatureza.TextFadeCycle = ((short)(-1));
            this.cmdListaNatureza.TextFadeSpeed = ((short)(10));
            this.cmdListaNatureza.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaNatureza.UseVisualStyleBackColor = false;
            this.txtNatureza.Aver = "NATUREZA";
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
            this.txtNatureza.Location = new System.Drawing.Point(133, 38);
            this.txtNatureza.Mascara = "";
            this.txtNatureza.MaxLength = 9;
            this.txtNatureza.MinLength = 0;
            this.txtNatureza.Name = "txtNatureza";
            this.txtNatureza.Obrigatorio = false;
            this.txtNatureza.PermiteNegativo = false;
            this.txtNatureza.Service = null;
            this.txtNatureza.SimularEnter = true;
            this.txtNatureza.Size = new System.Drawing.Size(66, 23);
            this.txtNatureza.Sql = "Select * from T Where Codigo = ?";
            this.txtNatureza.SQLite = false;
            this.txtNatureza.Tabela = null;
            this.txtNatureza.TabIndex = 137;
            this.txtNatureza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNatureza.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo8;
            this.txtNatureza.txtNome = null;
            this.txtNatureza.ValorPadrao = "";
            this.txtNatureza.Value = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(70, 41);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 15);
            this.label25.TabIndex = 136;
            this.label25.Text = "Natureza:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeConvenio
            // 
            this.txtNomeConvenio.Aver = "";
            this.txtNomeConvenio.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeConvenio.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeConvenio.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeConvenio.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeConvenio.Base = null;
            this.txtNomeConvenio.CampoTela = "1";
            this.txtNomeConvenio.CasasDecimais = ((byte)(0));
            this.txtNomeConvenio.DBCampo = "";
            this.txtNomeConvenio.Enabled = false;
            this.txtNomeConvenio.Existe = true;
            this.txtNomeConvenio.ListaPesquisa = "";
            this.txtNomeConvenio.Location = new System.Drawing.Point(240, 9);
            this.txtNomeConvenio.Mascara = "";
            this.txtNomeConvenio.MaxLength = 100;
            this.txtNomeConvenio.MinLength = 0;
            this.txtNomeConvenio.Name = "txtNomeConvenio";
            this.txtNomeConvenio.Obrigatorio = false;
            this.txtNomeConvenio.PermiteNegativo = false;
            this.txtNomeConvenio.Service = null;
            this.txtNomeConvenio.SimularEnter = true;
            this.txtNomeConvenio.Size = new System.Drawing.Size(310, 23);
            this.txtNomeConvenio.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeConvenio.SQLite = false;
            this.txtNomeConvenio.Tabela = null;
            this.txtNomeConvenio.TabIndex = 135;
            this.txtNomeConvenio.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo8;
            this.txtNomeConvenio.txtNome = null;
            this.txtNomeConvenio.ValorPadrao = "";
            this.txtNomeConvenio.Value = "";
            // 
            // cmdListaConvenio
            // 
            this.cmdListaConvenio.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Hot;
            this.cmdListaConvenio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaConvenio.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaConvenio.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaConvenio.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaConvenio.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaConvenio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaConvenio.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaConvenio.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaConvenio.Depth = ((short)(2));
            this.cmdListaConvenio.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnAll;
            this.cmdListaConvenio.DropDownPicture = null;
            this.cmdListaConvenio.DropDownWidth = ((short)(18));
            this.cmdListaConvenio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaConvenio.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaConvenio.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaConvenio.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaConvenio.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaConvenio.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaConvenio.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaConvenio.Image")));
            this.cmdListaConvenio.ImageDisabled = null;
            this.cmdListaConvenio.ImageDown = null;
            this.cmdListaConvenio.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Normal;
            this.cmdListaConvenio.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaConvenio.ImageFocus")));
            this.cmdListaConvenio.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaConvenio.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaConvenio.ImageOver")));
            this.cmdListaConvenio.Location = new System.Drawing.Point(205, 6);
            this.cmdListaConvenio.Name = "cmdListaConvenio";
            this.cmdListaConvenio.Size = new System.Drawing.Size(29, 26);
            this.cmdListaConvenio.TabIndex = 134;
            this.cmdListaConvenio.TabStop = false;
            this.cmdListaConvenio.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaConvenio.TextEffectSize = 1F;
            this.cmdListaConvenio.TextFadeCycle = ((short)(-1));
            this.cmdListaConvenio.TextFadeSpeed = ((short)(10));
            this.cmdListaConvenio.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaConvenio.UseVisualStyleBackColor = false;
            // 
            // txtConvenio
            // 
            this.txtConvenio.Aver = "CONVÊNIO";
            this.txtConvenio.BackColor = System.Drawing.SystemColors.Window;
            this.txtConvenio.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtConvenio.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtConvenio.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtConvenio.Base = null;
            this.txtConvenio.CampoTela = "1";
            this.txtConvenio.CasasDecimais = ((byte)(0));
            this.txtConvenio.DBCampo = "";
            this.txtConvenio.Existe = true;
            this.txtConvenio.ListaPesquisa = "";
            this.txtConvenio.Location = new System.Drawing.Point(133, 9);
            this.txtConvenio.Mascara = "";
            this.txtConvenio.MaxLength = 5;
            this.txtConvenio.MinLength = 0;
            this.txtConvenio.Name = "txtConvenio";
            this.txtConvenio.Obrigatorio = false;
            this.txtConvenio.PermiteNegativo = false;
            this.txtConvenio.Service = null;
            this.txtConvenio.SimularEnter = true;
            this.txtConvenio.Size = new System.Drawing.Size(66, 23);
            this.txtConvenio.Sql = "Select * from T Where Codigo = ?";
            this.txtConvenio.SQLite = false;
            this.txtConvenio.Tabela = null;
            this.txtConvenio.TabIndex = 133;
            this.txtConvenio.Text = "0";
            this.txtConvenio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConvenio.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo3;
            this.txtConvenio.txtNome = null;
            this.txtConvenio.ValorPadrao = "0";
            this.txtConvenio.Value = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(66, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(61, 15);
            this.label24.TabIndex = 132;
            this.label24.Text = "Convênio:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage3.Controls.Add(this.framDados);
            this.tabPage3.Controls.Add(this.framCPF);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(897, 487);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Dados Pessoais";
            // 
            // framDados
            // 
            this.framDados.Controls.Add(this.txtReferBancaria);
            this.framDados.Controls.Add(this.label55);
            this.framDados.Controls.Add(this.txtReferComerciais);
            this.framDados.Controls.Add(this.cmdListaRefComerciais);
            this.framDados.Controls.Add(this.label54);
            this.framDados.Controls.Add(this.label53);
            this.framDados.Controls.Add(this.txtReferPessoais);
            this.framDados.Controls.Add(this.txtDataNasc);
            this.framDados.Controls.Add(this.lblDataNasc);
            this.framDados.Location = new System.Drawing.Point(12, 250);
            this.framDados.Name = "framDados";
            this.framDados.Size = new System.Drawing.Size(848, 165);
            this.framDados.TabIndex = 198;
            this.framDados.TabStop = false;
            // 
            // txtReferBancaria
            // 
            this.txtReferBancaria.Aver = "REFER. BANCARIAS";
            this.txtReferBancaria.BackColor = System.Drawing.SystemColors.Window;
            this.txtReferBancaria.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtReferBancaria.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtReferBancaria.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtReferBancaria.Base = null;
            this.txtReferBancaria.CampoTela = "1";
            this.txtReferBancaria.CasasDecimais = ((byte)(0));
            this.txtReferBancaria.DBCampo = "";
            this.txtReferBancaria.Existe = true;
            this.txtReferBancaria.ListaPesquisa = "";
            this.txtReferBancaria.Location = new System.Drawing.Point(119, 130);
            this.txtReferBancaria.Mascara = "";
            this.txtReferBancaria.MaxLength = 100;
            this.txtReferBancaria.MinLength = 0;
            this.txtReferBancaria.Name = "txtReferBancaria";
            this.txtReferBancaria.Obrigatorio = false;
            this.txtReferBancaria.PermiteNegativo = false;
            this.txtReferBancaria.Service = null;
            this.txtReferBancaria.SimularEnter = true;
            this.txtReferBancaria.Size = new System.Drawing.Size(712, 23);
            this.txtReferBancaria.Sql = "Select * from T Where Codigo = ?";
            this.txtReferBancaria.SQLite = false;
            this.txtReferBancaria.Tabela = null;
            this.txtReferBancaria.TabIndex = 205;
            this.txtReferBancaria.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo8;
            this.txtReferBancaria.txtNome = null;
            this.txtReferBancaria.ValorPadrao = "";
            this.txtReferBancaria.Value = "";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(20, 133);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(93, 15);
            this.label55.TabIndex = 204;
            this.label55.Text = "Refer. Bancarias:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReferComerciais
            // 
            this.txtReferComerciais.Aver = "REFER. COMERCIAIS";
            this.txtReferComerciais.BackColor = System.Drawing.SystemColors.Window;
            this.txtReferComerciais.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtReferComerciais.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtReferComerciais.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtReferComerciais.Base = null;
            this.txtReferComerciais.CampoTela = "1";
            this.txtReferComerciais.CasasDecimais = ((byte)(0));
            this.txtReferComerciais.DBCampo = "";
            this.txtReferComerciais.Existe = true;
            this.txtReferComerciais.ListaPesquisa = "";
            this.txtReferComerciais.Location = new System.Drawing.Point(119, 101);
            this.txtReferComerciais.Mascara = "";
            this.txtReferComerciais.MaxLength = 100;
            this.txtReferComerciais.MinLength = 0;
            this.txtReferComerciais.Name = "txtReferComerciais";
            this.txtReferComerciais.Obrigatorio = false;
            this.txtReferComerciais.PermiteNegativo = false;
            this.txtReferComerciais.Service = null;
            this.txtReferComerciais.SimularEnter = true;
            this.txtReferComerciais.Size = new System.Drawing.Size(677, 23);
            this.txtReferComerciais.Sql = "Select * from T Where Codigo = ?";
            this.txtReferComerciais.SQLite = false;
            this.txtReferComerciais.Tabela = null;
            this.txtReferComerciais.TabIndex = 203;
            this.txtReferComerciais.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo8;
            this.txtReferComerciais.txtNome = null;
            this.txtReferComerciais.ValorPadrao = "";
            this.txtReferComerciais.Value = "";
            // 
            // cmdListaRefComerciais
            // 
            this.cmdListaRefComerciais.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Hot;
            this.cmdListaRefComerciais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaRefComerciais.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaRefComerciais.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaRefComerciais.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaRefComerciais.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaRefComerciais.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaRefComerciais.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaRefComerciais.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaRefComerciais.Depth = ((short)(2));
            this.cmdListaRefComerciais.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnAll;
            this.cmdListaRefComerciais.DropDownPicture = null;
            this.cmdListaRefComerciais.DropDownWidth = ((short)(18));
            this.cmdListaRefComerciais.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaRefComerciais.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaRefComerciais.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaRefComerciais.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaRefComerciais.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaRefComerciais.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaRefComerciais.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaRefComerciais.Image")));
            this.cmdListaRefComerciais.ImageDisabled = null;
            this.cmdListaRefComerciais.ImageDown = null;
            this.cmdListaRefComerciais.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Normal;
            this.cmdListaRefComerciais.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaRefComerciais.ImageFocus")));
            this.cmdListaRefComerciais.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaRefComerciais.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaRefComerciais.ImageOver")));
            this.cmdListaRefComerciais.Location = new System.Drawing.Point(802, 98);
            this.cmdListaRefComerciais.Name = "cmdListaRefComerciais";
            this.cmdListaRefComerciais.Size = new System.Drawing.Size(29, 26);
            this.cmdListaRefComerciais.TabIndex = 202;
            this.cmdListaRefComerciais.TabStop = false;
            this.cmdListaRefComerciais.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaRefComerciais.TextEffectSize = 1F;
            this.cmdListaRefComerciais.TextFadeCycle = ((short)(-1));
            this.cmdListaRefComerciais.TextFadeSpeed = ((short)(10));
            this.cmdListaRefComerciais.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaRefComerciais.UseVisualStyleBackColor = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(11, 104);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(102, 15);
            this.label54.TabIndex = 201;
            this.label54.Text = "Refer. Comerciais:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(29, 54);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(84, 15);
            this.label53.TabIndex = 200;
            this.label53.Text = "Refer.Pessoais:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReferPessoais
            // 
            this.txtReferPessoais.Aver = "REFER. PESSOAIS";
            this.txtReferPessoais.BackColor = System.Drawing.SystemColors.Window;
            this.txtReferPessoais.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtReferPessoais.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtReferPessoais.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtReferPessoais.Base = null;
            this.txtReferPessoais.CampoTela = "1";
            this.txtReferPessoais.CasasDecimais = ((byte)(0));
            this.txtReferPessoais.DBCampo = "";
            this.txtReferPessoais.Existe = true;
            this.txtReferPessoais.ListaPesquisa = "";
            this.txtReferPessoais.Location = new System.Drawing.Point(119, 51);
            this.txtReferPessoais.Mascara = "";
            this.txtReferPessoais.MaxLength = 100;
            this.txtReferPessoais.MinLength = 0;
            this.txtReferPessoais.Multiline = true;
            this.txtReferPessoais.Name = "txtReferPessoais";
            this.txtReferPessoais.Obrigatorio = false;
            this.txtReferPessoais.PermiteNegativo = false;
            this.txtReferPessoais.Service = null;
            this.txtReferPessoais.SimularEnter = true;
            this.txtReferPessoais.Size = new System.Drawing.Size(712, 44);
            this.txtReferPessoais.Sql = "Select * from T Where Codigo = ?";
            this.txtReferPessoais.SQLite = false;
            this.txtReferPessoais.Tabela = null;
            this.txtReferPessoais.TabIndex = 199;
            this.txtReferPessoais.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo8;
            this.txtReferPessoais.txtNome = null;
            this.txtReferPessoais.ValorPadrao = "";
            this.txtReferPessoais.Value = "";
            // 
            // txtDataNasc
            // 
            this.txtDataNasc.Aver = "DATA NASC";
            this.txtDataNasc.BackColor = System.Drawing.SystemColors.Window;
            this.txtDataNasc.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataNasc.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDataNasc.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDataNasc.Base = null;
            this.txtDataNasc.CampoTela = "1";
            this.txtDataNasc.CasasDecimais = ((byte)(0));
            this.txtDataNasc.DBCampo = "";
            this.txtDataNasc.Existe = true;
            this.txtDataNasc.ListaPesquisa = "";
            this.txtDataNasc.Location = new System.Drawing.Point(119, 22);
            this.txtDataNasc.Mascara = "__/__/____";
            this.txtDataNasc.MaxLength = 10;
            this.txtDataNasc.MinLength = 0;
            this.txtDataNasc.Name = "txtDataNasc";
            this.txtDataNasc.Obrigatorio = false;
            this.txtDataNasc.PermiteNegativo = false;
            this.txtDataNasc.Service = null;
            this.txtDataNasc.SimularEnter = true;
            this.txtDataNasc.Size = new System.Drawing.Size(66, 23);
            this.txtDataNasc.Sql = "Select * from T Where Codigo = ?";
            this.txtDataNasc.SQLite = false;
            this.txtDataNasc.Tabela = null;
            this.txtDataNasc.TabIndex = 198;
            this.txtDataNasc.Text = "__/__/____";
            this.txtDataNasc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDataNasc.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo3;
            this.txtDataNasc.txtNome = null;
            this.txtDataNasc.ValorPadrao = "0";
            this.txtDataNasc.Value = "__/__/____";
            // 
            // lblDataNasc
            // 
            this.lblDataNasc.Location = new System.Drawing.Point(14, 25);
            this.lblDataNasc.Name = "lblDataNasc";
            this.lblDataNasc.Size = new System.Drawing.Size(99, 15);
            this.lblDataNasc.TabIndex = 197;
            this.lblDataNasc.Text = "Data Nasc.:";
            this.lblDataNasc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // framCPF
            // 
            this.framCPF.Controls.Add(this.groupBox1);
            this.framCPF.Controls.Add(this.label45);
            this.framCPF.Controls.Add(this.cmbEstadoCivil);
            this.framCPF.Controls.Add(this.txtNomeConjuge);
            this.framCPF.Controls.Add(this.cmdListaConjuge);
            this.framCPF.Controls.Add(this.txtConjuge);
            this.framCPF.Controls.Add(this.label44);
            this.framCPF.Controls.Add(this.txtMae);
            this.framCPF.Controls.Add(this.label42);
            this.framCPF.Controls.Add(this.txtPai);
            this.framCPF.Controls.Add(this.label43);
            this.framCPF.Controls.Add(this.label41);
            this.framCPF.Controls.Add(this.cmbSexo);
            this.framCPF.Controls.Add(this.txtNaturalidade);
            this.framCPF.Controls.Add(this.label40);
            this.framCPF.Controls.Add(this.txtNascionalidade);
            this.framCPF.Controls.Add(this.label39);
            this.framCPF.Location = new System.Drawing.Point(12, 3);
            this.framCPF.Name = "framCPF";
            this.framCPF.Size = new System.Drawing.Size(848, 241);
            this.framCPF.TabIndex = 197;
            this.framCPF.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtConjugeDataNasc);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.txtConjugeFone);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.txtConjugeProfissao);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.txtConjugeRG);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.txtConjugeCPF);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.txtConjugeNome);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(119, 109);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(712, 116);
            this.groupBox1.TabIndex = 149;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dados Cônjuge:";
            // 
            // txtConjugeDataNasc
            // 
            this.txtConjugeDataNasc.Aver = "DATA NASC CÔNJUGE";
            this.txtConjugeDataNasc.BackColor = System.Drawing.SystemColors.Window;
            this.txtConjugeDataNasc.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtConjugeDataNasc.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtConjugeDataNasc.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtConjugeDataNasc.Base = null;
            this.txtConjugeDataNasc.CampoTela = "1";
            this.txtConjugeDataNasc.CasasDecimais = ((byte)(0));
            this.txtConjugeDataNasc.DBCampo = "";
            this.txtConjugeDataNasc.Existe = true;
            this.txtConjugeDataNasc.ListaPesquisa = "";
            this.txtConjugeDataNasc.Location = new System.Drawing.Point(445, 80);
            this.txtConjugeDataNasc.Mascara = "__/__/____";
            this.txtConjugeDataNasc.MaxLength = 10;
            this.txtConjugeDataNasc.MinLength = 0;
            this.txtConjugeDataNasc.Name = "txtConjugeDataNasc";
            this.txtConjugeDataNasc.Obrigatorio = false;
            this.txtConjugeDataNasc.PermiteNegativo = false;
            this.txtConjugeDataNasc.Service = null;
            this.txtConjugeDataNasc.SimularEnter = true;
            this.txtConjugeDataNasc.Size = new System.Drawing.Size(66, 23);
            this.txtConjugeDataNasc.Sql = "Select * from T Where Codigo = ?";
            this.txtConjugeDataNasc.SQLite = false;
            this.txtConjugeDataNasc.Tabela = null;
            this.txtConjugeDataNasc.TabIndex = 142;
            this.txtConjugeDataNasc.Text = "__/__/____";
            this.txtConjugeDataNasc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConjugeDataNasc.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo3;
            this.txtConjugeDataNasc.txtNome = null;
            this.txtConjugeDataNasc.ValorPadrao = "0";
            this.txtConjugeDataNasc.Value = "__/__/____";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(373, 83);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(66, 15);
            this.label51.TabIndex = 141;
            this.label51.Text = "Data Nasc.:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConjugeFone
            // 
            this.txtConjugeFone.Aver = "FONE CÔNJUGE";
            this.txtConjugeFone.BackColor = System.Drawing.SystemColors.Window;
            this.txtConjugeFone.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtConjugeFone.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtConjugeFone.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtConjugeFone.Base = null;
            this.txtConjugeFone.CampoTela = "1";
            this.txtConjugeFone.CasasDecimais = ((byte)(0));
            this.txtConjugeFone.DBCampo = "";
            this.txtConjugeFone.Existe = true;
            this.txtConjugeFone.ListaPesquisa = "";
            this.txtConjugeFone.Location = new System.Drawing.Point(62, 80);
            this.txtConjugeFone.Mascara = "";
            this.txtConjugeFone.MaxLength = 100;
            this.txtConjugeFone.MinLength = 0;
            this.txtConjugeFone.Name = "txtConjugeFone";
            this.txtConjugeFone.Obrigatorio = false;
            this.txtConjugeFone.PermiteNegativo = false;
            this.txtConjugeFone.Service = null;
            this.txtConjugeFone.SimularEnter = true;
            this.txtConjugeFone.Size = new System.Drawing.Size(287, 23);
            this.txtConjugeFone.Sql = "Select * from T Where Codigo = ?";
            this.txtConjugeFone.SQLite = false;
            this.txtConjugeFone.Tabela = null;
            this.txtConjugeFone.TabIndex = 105;
            this.txtConjugeFone.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo8;
            this.txtConjugeFone.txtNome = null;
            this.txtConjugeFone.ValorPadrao = "";
            this.txtConjugeFone.Value = "";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(20, 83);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(36, 15);
            this.label50.TabIndex = 104;
            this.label50.Text = "Fone:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConjugeProfissao
            // 
            this.txtConjugeProfissao.Aver = "PROFISSÃO CÔNJUGE";
            this.txtConjugeProfissao.BackColor = System.Drawing.SystemColors.Window;
            this.txtConjugeProfissao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtConjugeProfissao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtConjugeProfissao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtConjugeProfissao.Base = null;
            this.txtConjugeProfissao.CampoTela = "1";
            this.txtConjugeProfissao.CasasDecimais = ((byte)(0));
            this.txtConjugeProfissao.DBCampo = "";
            this.txtConjugeProfissao.Existe = true;
            this.txtConjugeProfissao.ListaPesquisa = "";
            this.txtConjugeProfissao.Location = new System.Drawing.Point(445, 51);
            this.txtConjugeProfissao.Mascara = "";
            this.txtConjugeProfissao.MaxLength = 100;
            this.txtConjugeProfissao.MinLength = 0;
            this.txtConjugeProfissao.Name = "txtConjugeProfissao";
            this.txtConjugeProfissao.Obrigatorio = false;
            this.txtConjugeProfissao.PermiteNegativo = false;
            this.txtConjugeProfissao.Service = null;
            this.txtConjugeProfissao.SimularEnter = true;
            this.txtConjugeProfissao.Size = new System.Drawing.Size(261, 23);
            this.txtConjugeProfissao.Sql = "Select * from T Where Codigo = ?";
            this.txtConjugeProfissao.SQLite = false;
            this.txtConjugeProfissao.Tabela = null;
            this.txtConjugeProfissao.TabIndex = 103;
            this.txtConjugeProfissao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo8;
            this.txtConjugeProfissao.txtNome = null;
            this.txtConjugeProfissao.ValorPadrao = "";
            this.txtConjugeProfissao.Value = "";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(381, 54);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(58, 15);
            this.label49.TabIndex = 102;
            this.label49.Text = "Profissão:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConjugeRG
            // 
            this.txtConjugeRG.Aver = "RG CÔNJUGE";
            this.txtConjugeRG.BackColor = System.Drawing.SystemColors.Window;
            this.txtConjugeRG.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtConjugeRG.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtConjugeRG.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtConjugeRG.Base = null;
            this.txtConjugeRG.CampoTela = "1";
            this.txtConjugeRG.CasasDecimais = ((byte)(0));
            this.txtConjugeRG.DBCampo = "";
            this.txtConjugeRG.Existe = true;
            this.txtConjugeRG.ListaPesquisa = "";
            this.txtConjugeRG.Location = new System.Drawing.Point(184, 51);
            this.txtConjugeRG.Mascara = "";
            this.txtConjugeRG.MaxLength = 14;
            this.txtConjugeRG.MinLength = 0;
            this.txtConjugeRG.Name = "txtConjugeRG";
            this.txtConjugeRG.Obrigatorio = false;
            this.txtConjugeRG.PermiteNegativo = false;
            this.txtConjugeRG.Service = null;
            this.txtConjugeRG.SimularEnter = true;
            this.txtConjugeRG.Size = new System.Drawing.Size(165, 23);
            this.txtConjugeRG.Sql = "Select * from T Where Codigo = ?";
            this.txtConjugeRG.SQLite = false;
            this.txtConjugeRG.Tabela = null;
            this.txtConjugeRG.TabIndex = 101;
            this.txtConjugeRG.Text = "0";
            this.txtConjugeRG.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo3;
            this.txtConjugeRG.txtNome = null;
            this.txtConjugeRG.ValorPadrao = "0";
            this.txtConjugeRG.Value = "0";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(153, 54);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(25, 15);
            this.label48.TabIndex = 100;
            this.label48.Text = "RG:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConjugeCPF
            // 
            this.txtConjugeCPF.Aver = "CPF CÔNJUGE";
            this.txtConjugeCPF.BackColor = System.Drawing.SystemColors.Window;
            this.txtConjugeCPF.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtConjugeCPF.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtConjugeCPF.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtConjugeCPF.Base = null;
            this.txtConjugeCPF.CampoTela = "1";
            this.txtConjugeCPF.CasasDecimais = ((byte)(0));
            this.txtConjugeCPF.DBCampo = "";
            this.txtConjugeCPF.Existe = true;
            this.txtConjugeCPF.ListaPesquisa = "";
            this.txtConjugeCPF.Location = new System.Drawing.Point(62, 51);
            this.txtConjugeCPF.Mascara = "___.___.___-__";
            this.txtConjugeCPF.MaxLength = 14;
            this.txtConjugeCPF.MinLength = 0;
            this.txtConjugeCPF.Name = "txtConjugeCPF";
            this.txtConjugeCPF.Obrigatorio = false;
            this.txtConjugeCPF.PermiteNegativo = false;
            this.txtConjugeCPF.Service = null;
            this.txtConjugeCPF.SimularEnter = true;
            this.txtConjugeCPF.Size = new System.Drawing.Size(81, 23);
            this.txtConjugeCPF.Sql = "Select * from T Where Codigo = ?";
            this.txtConjugeCPF.SQLite = false;
            this.txtConjugeCPF.Tabela = null;
            this.txtConjugeCPF.TabIndex = 99;
            this.txtConjugeCPF.Text = "___.___.___-__";
            this.txtConjugeCPF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo3;
            this.txtConjugeCPF.txtNome = null;
            this.txtConjugeCPF.ValorPadrao = "0";
            this.txtConjugeCPF.Value = "___.___.___-__";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(25, 54);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(31, 15);
            this.label47.TabIndex = 98;
            this.label47.Text = "CPF:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConjugeNome
            // 
            this.txtConjugeNome.Aver = "NOME CÔNJUGE";
            this.txtConjugeNome.BackColor = System.Drawing.SystemColors.Window;
            this.txtConjugeNome.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtConjugeNome.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtConjugeNome.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtConjugeNome.Base = null;
            this.txtConjugeNome.CampoTela = "1";
            this.txtConjugeNome.CasasDecimais = ((byte)(0));
            this.txtConjugeNome.DBCampo = "";
            this.txtConjugeNome.Existe = true;
            this.txtConjugeNome.ListaPesquisa = "";
            this.txtConjugeNome.Location = new System.Drawing.Point(62, 22);
            this.txtConjugeNome.Mascara = "";
            this.txtConjugeNome.MaxLength = 100;
            this.txtConjugeNome.MinLength = 0;
            this.txtConjugeNome.Name = "txtConjugeNome";
            this.txtConjugeNome.Obrigatorio = false;
            this.txtConjugeNome.PermiteNegativo = false;
            this.txtConjugeNome.Service = null;
            this.txtConjugeNome.SimularEnter = true;
            this.txtConjugeNome.Size = new System.Drawing.Size(644, 23);
            this.txtConjugeNome.Sql = "Select * from T Where Codigo = ?";
            this.txtConjugeNome.SQLite = false;
            this.txtConjugeNome.Tabela = null;
            this.txtConjugeNome.TabIndex = 95;
            this.txtConjugeNome.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo8;
            this.txtConjugeNome.txtNome = null;
            this.txtConjugeNome.ValorPadrao = "";
            this.txtConjugeNome.Value = "";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(13, 25);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(43, 15);
            this.label46.TabIndex = 94;
            this.label46.Text = "Nome:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(527, 83);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(71, 15);
            this.label45.TabIndex = 148;
            this.label45.Text = "Estado Civil:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbEstadoCivil
            // 
            this.cmbEstadoCivil.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbEstadoCivil.BackColor = System.Drawing.Color.MistyRose;
            this.cmbEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstadoCivil.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEstadoCivil.FormattingEnabled = true;
            this.cmbEstadoCivil.Items.AddRange(new object[] {
            "0-Solteiro",
            "1-Casado",
            "2-Separado",
            "3-Viúvo",
            "4-Outros",
            "5-União Estável",
            "6-Divorciado"});
            this.cmbEstadoCivil.Location = new System.Drawing.Point(604, 80);
            this.cmbEstadoCivil.MaxLength = 6;
            this.cmbEstadoCivil.Name = "cmbEstadoCivil";
            this.cmbEstadoCivil.Size = new System.Drawing.Size(135, 23);
            this.cmbEstadoCivil.TabIndex = 147;
            // 
            // txtNomeConjuge
            // 
            this.txtNomeConjuge.Aver = "";
            this.txtNomeConjuge.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeConjuge.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeConjuge.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeConjuge.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeConjuge.Base = null;
            this.txtNomeConjuge.CampoTela = "1";
            this.txtNomeConjuge.CasasDecimais = ((byte)(0));
            this.txtNomeConjuge.DBCampo = "";
            this.txtNomeConjuge.Enabled = false;
            this.txtNomeConjuge.Existe = true;
            this.txtNomeConjuge.ListaPesquisa = "";
            this.txtNomeConjuge.Location = new System.Drawing.Point(205, 80);
            this.txtNomeConjuge.Mascara = "";
            this.txtNomeConjuge.MaxLength = 100;
            this.txtNomeConjuge.MinLength = 0;
            this.txtNomeConjuge.Name = "txtNomeConjuge";
            this.txtNomeConjuge.Obrigatorio = false;
            this.txtNomeConjuge.PermiteNegativo = false;
            this.txtNomeConjuge.Service = null;
            this.txtNomeConjuge.SimularEnter = true;
            this.txtNomeConjuge.Size = new System.Drawing.Size(179, 23);
            this.txtNomeConjuge.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeConjuge.SQLite = false;
            this.txtNomeConjuge.Tabela = null;
            this.txtNomeConjuge.TabIndex = 146;
            this.txtNomeConjuge.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo8;
            this.txtNomeConjuge.txtNome = null;
            this.txtNomeConjuge.ValorPadrao = "";
            this.txtNomeConjuge.Value = "";
            // 
            // cmdListaConjuge
            // 
            this.cmdListaConjuge.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Hot;
            this.cmdListaConjuge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaConjuge.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaConjuge.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaConjuge.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaConjuge.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaConjuge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaConjuge.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaConjuge.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.OnOver;
            this.cmdListaConjuge.Depth = ((short)(2));
            this.cmdListaConjuge.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.OnAll;
            this.cmdListaConjuge.DropDownPicture = null;
            this.cmdListaConjuge.DropDownWidth = ((short)(18));
            this.cmdListaConjuge.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaConjuge.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaConjuge.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaConjuge.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaConjuge.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaConjuge.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaConjuge.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaConjuge.Image")));
            this.cmdListaConjuge.ImageDisabled = null;
            this.cmdListaConjuge.ImageDown = null;
            this.cmdListaConjuge.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Normal;
            this.cmdListaConjuge.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaConjuge.ImageFocus")));
            this.cmdListaConjuge.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaConjuge.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaConjuge.ImageOver")));
            this.cmdListaConjuge.Location = new System.Drawing.Point(170, 77);
            this.cmdListaConjuge.Name = "cmdListaConjuge";
            this.cmdListaConjuge.Size = new System.Drawing.Size(29, 26);
            this.cmdListaConjuge.TabIndex = 145;
            this.cmdListaConjuge.TabStop = false;
            this.cmdListaConjuge.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaConjuge.TextEffectSize = 1F;
            this.cmdListaConjuge.TextFadeCycle = ((short)(-1));
            this.cmdListaConjuge.TextFadeSpeed = ((short)(10));
            this.cmdListaConjuge.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaConjuge.UseVisualStyleBackColor = false;
            // 
            // txtConjuge
            // 
            this.txtConjuge.Aver = "CONJUGE";
            this.txtConjuge.BackColor = System.Drawing.SystemColors.Window;
            this.txtConjuge.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtConjuge.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtConjuge.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtConjuge.Base = null;
            this.txtConjuge.CampoTela = "1";
            this.txtConjuge.CasasDecimais = ((byte)(0));
            this.txtConjuge.DBCampo = "";
            this.txtConjuge.Existe = true;
            this.txtConjuge.ListaPesquisa = "";
            this.txtConjuge.Location = new System.Drawing.Point(119, 80);
            this.txtConjuge.Mascara = "";
            this.txtConjuge.MaxLength = 9;
            this.txtConjuge.MinLength = 0;
            this.txtConjuge.Name = "txtConjuge";
            this.txtConjuge.Obrigatorio = false;
            this.txtConjuge.PermiteNegativo = false;
            this.txtConjuge.Service = null;
            this.txtConjuge.SimularEnter = true;
            this.txtConjuge.Size = new System.Drawing.Size(45, 23);
            this.txtConjuge.Sql = "Select * from T Where Codigo = ?";
            this.txtConjuge.SQLite = false;
            this.txtConjuge.Tabela = null;
            this.txtConjuge.TabIndex = 144;
            this.txtConjuge.Text = "0";
            this.txtConjuge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConjuge.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo3;
            this.txtConjuge.txtNome = null;
            this.txtConjuge.ValorPadrao = "0";
            this.txtConjuge.Value = "0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(58, 83);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(55, 15);
            this.label44.TabIndex = 143;
            this.label44.Text = "Cônjuge:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMae
            // 
            this.txtMae.Aver = "MÃE";
            this.txtMae.BackColor = System.Drawing.SystemColors.Window;
            this.txtMae.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMae.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtMae.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtMae.Base = null;
            this.txtMae.CampoTela = "1";
            this.txtMae.CasasDecimais = ((byte)(0));
            this.txtMae.DBCampo = "";
            this.txtMae.Existe = true;
            this.txtMae.ListaPesquisa = "";
            this.txtMae.Location = new System.Drawing.Point(474, 51);
            this.txtMae.Mascara = "";
            this.txtMae.MaxLength = 100;
            this.txtMae.MinLength = 0;
            this.txtMae.Name = "txtMae";
            this.txtMae.Obrigatorio = false;
            this.txtMae.PermiteNegativo = false;
            this.txtMae.Service = null;
            this.txtMae.SimularEnter = true;
            this.txtMae.Size = new System.Drawing.Size(265, 23);
            this.txtMae.Sql = "Select * from T Where Codigo = ?";
            this.txtMae.SQLite = false;
            this.txtMae.Tabela = null;
            this.txtMae.TabIndex = 142;
            this.txtMae.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.campo8;
            this.txtMae.txtNome = null;
            this.txtMae.ValorPadrao = "";
            this.txtMae.Value = "";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(435, 54);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(33, 15);
            this.label42.TabIndex = 141;
            this.label42.Text = "Mãe:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPai
            // 
            this.txtPai.Aver = "PAI";
            this.txtPai.BackColor = System.Drawing.SystemColors.Window;
            this.txtPai.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPai.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPai.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPai.Base = null;
            this.txtPai.CampoTela = "1";
            this.txtPai.CasasDecimais = ((byte)(0));
            this.txtPai.DBCampo = "";
            this.txtPai.Existe = true;
            this.txtPai.ListaPesquisa = "";
        }
    }
}
