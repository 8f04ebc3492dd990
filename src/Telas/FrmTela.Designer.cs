namespace PedidoLojas.Net.Telas
{
    partial class frmTela
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTela));
            this.cmdExcluir = new Namtuk.MyCommandButtonNET();
            this.cmdAlterar = new Namtuk.MyCommandButtonNET();
            this.cmdNovo = new Namtuk.MyCommandButtonNET();
            this.txtNome = new TextBox.Net.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescricao = new TextBox.Net.TextBoxEx();
            this.ucMenu = new UserControls.ucFormularioMenu();
            this.ucGridLista = new UserControls.UcGrid();
            this.cmdUp = new Namtuk.MyCommandButtonNET();
            this.cmdDown = new Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // cmdExcluir
            // 
            this.cmdExcluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmdExcluir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.cmdExcluir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.cmdExcluir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmdExcluir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.cmdExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdExcluir.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.cmdExcluir.Depth = ((short)(2));
            this.cmdExcluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.UserDefault;
            this.cmdExcluir.DropDownPicture = null;
            this.cmdExcluir.DropDownWidth = ((short)(18));
            this.cmdExcluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExcluir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdExcluir.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdExcluir.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdExcluir.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdExcluir.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdExcluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdExcluir.Image = ((System.Drawing.Image)(resources.GetObject("cmdExcluir.Image")));
            this.cmdExcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExcluir.ImageDisabled = null;
            this.cmdExcluir.ImageDown = null;
            this.cmdExcluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.UserDefault;
            this.cmdExcluir.ImageFocus = null;
            this.cmdExcluir.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdExcluir.ImageOver = null;
            this.cmdExcluir.Location = new System.Drawing.Point(176, 100);
            this.cmdExcluir.Name = "cmdExcluir";
            this.cmdExcluir.Size = new System.Drawing.Size(80, 29);
            this.cmdExcluir.TabIndex = 183;
            this.cmdExcluir.TabStop = false;
            this.cmdExcluir.Text = "&Excluir";
            this.cmdExcluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.UserDefault;
            this.cmdExcluir.TextEffectSize = 1F;
            this.cmdExcluir.TextFadeCycle = ((short)(-1));
            this.cmdExcluir.TextFadeSpeed = ((short)(10));
            this.cmdExcluir.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdExcluir.UseVisualStyleBackColor = false;
            // 
            // cmdAlterar
            // 
            this.cmdAlterar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmdAlterar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.cmdAlterar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.cmdAlterar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmdAlterar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.cmdAlterar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdAlterar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.cmdAlterar.Depth = ((short)(2));
            this.cmdAlterar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.UserDefault;
            this.cmdAlterar.DropDownPicture = null;
            this.cmdAlterar.DropDownWidth = ((short)(18));
            this.cmdAlterar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAlterar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdAlterar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdAlterar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdAlterar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdAlterar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdAlterar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAlterar.Image = ((System.Drawing.Image)(resources.GetObject("cmdAlterar.Image")));
            this.cmdAlterar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAlterar.ImageDisabled = null;
            this.cmdAlterar.ImageDown = null;
            this.cmdAlterar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.UserDefault;
            this.cmdAlterar.ImageFocus = null;
            this.cmdAlterar.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdAlterar.ImageOver = null;
            this.cmdAlterar.Location = new System.Drawing.Point(90, 100);
            this.cmdAlterar.Name = "cmdAlterar";
            this.cmdAlterar.Size = new System.Drawing.Size(80, 29);
            this.cmdAlterar.TabIndex = 182;
            this.cmdAlterar.TabStop = false;
            this.cmdAlterar.Text = "&Alterar";
            this.cmdAlterar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.UserDefault;
            this.cmdAlterar.TextEffectSize = 1F;
            this.cmdAlterar.TextFadeCycle = ((short)(-1));
            this.cmdAlterar.TextFadeSpeed = ((short)(10));
            this.cmdAlterar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdAlterar.UseVisualStyleBackColor = false;
            // 
            // cmdNovo
            // 
            this.cmdNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmdNovo.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.cmdNovo.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.cmdNovo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmdNovo.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.cmdNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdNovo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.cmdNovo.Depth = ((short)(2));
            this.cmdNovo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.UserDefault;
            this.cmdNovo.DropDownPicture = null;
            this.cmdNovo.DropDownWidth = ((short)(18));
            this.cmdNovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNovo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdNovo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdNovo.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdNovo.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdNovo.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdNovo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdNovo.Image = ((System.Drawing.Image)(resources.GetObject("cmdNovo.Image")));
            this.cmdNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNovo.ImageDisabled = null;
            this.cmdNovo.ImageDown = null;
            this.cmdNovo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.UserDefault;
            this.cmdNovo.ImageFocus = null;
            this.cmdNovo.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdNovo.ImageOver = null;
            this.cmdNovo.Location = new System.Drawing.Point(5, 100);
            this.cmdNovo.Name = "cmdNovo";
            this.cmdNovo.Size = new System.Drawing.Size(80, 29);
            this.cmdNovo.TabIndex = 181;
            this.cmdNovo.TabStop = false;
            this.cmdNovo.Text = "&Novo";
            this.cmdNovo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.UserDefault;
            this.cmdNovo.TextEffectSize = 1F;
            this.cmdNovo.TextFadeCycle = ((short)(-1));
            this.cmdNovo.TextFadeSpeed = ((short)(10));
            this.cmdNovo.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdNovo.UseVisualStyleBackColor = false;
            // 
            // txtNome
            // 
            this.txtNome.Aver = "NOME";
            this.txtNome.BackColor = System.Drawing.Color.MistyRose;
            this.txtNome.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNome.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNome.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNome.Base = null;
            this.txtNome.CampoTela = "1";
            this.txtNome.CasasDecimais = ((byte)(0));
            this.txtNome.DBCampo = "";
            this.txtNome.Existe = false;
            this.txtNome.ListaPesquisa = "";
            this.txtNome.Location = new System.Drawing.Point(91, 45);
            this.txtNome.Mascara = "";
            this.txtNome.MinLength = 0;
            this.txtNome.Name = "txtNome";
            this.txtNome.Obrigatorio = true;
            this.txtNome.PermiteNegativo = false;
            this.txtNome.Service = null;
            this.txtNome.SimularEnter = true;
            this.txtNome.Size = new System.Drawing.Size(353, 20);
            this.txtNome.Sql = "Select * from T Where Codigo = ?";
            this.txtNome.SQLite = false;
            this.txtNome.Tabela = null;
            this.txtNome.TabIndex = 0;
            this.txtNome.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.WindowsTexto;
            this.txtNome.txtNome = null;
            this.txtNome.ValorPadrao = "";
            this.txtNome.Value = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 186;
            this.label1.Text = "Nome:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 188;
            this.label2.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Aver = "DESCRIÇÃO";
            this.txtDescricao.BackColor = System.Drawing.Color.MistyRose;
            this.txtDescricao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescricao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDescricao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDescricao.Base = null;
            this.txtDescricao.CampoTela = "1";
            this.txtDescricao.CasasDecimais = ((byte)(0));
            this.txtDescricao.DBCampo = "";
            this.txtDescricao.Existe = false;
            this.txtDescricao.ListaPesquisa = "";
            this.txtDescricao.Location = new System.Drawing.Point(91, 71);
            this.txtDescricao.Mascara = "";
            this.txtDescricao.MinLength = 0;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Obrigatorio = true;
            this.txtDescricao.PermiteNegativo = false;
            this.txtDescricao.Service = null;
            this.txtDescricao.SimularEnter = true;
            this.txtDescricao.Size = new System.Drawing.Size(353, 20);
            this.txtDescricao.Sql = "Select * from T Where Codigo = ?";
            this.txtDescricao.SQLite = false;
            this.txtDescricao.Tabela = null;
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.WindowsTexto;
            this.txtDescricao.txtNome = null;
            this.txtDescricao.ValorPadrao = "";
            this.txtDescricao.Value = "";
            // 
            // ucMenu
            // 
            this.ucMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucMenu.AutoSize = true;
            this.ucMenu.Location = new System.Drawing.Point(0, 0);
            this.ucMenu.Name = "ucMenu";
            this.ucMenu.Size = new System.Drawing.Size(851, 36);
            this.ucMenu.TabIndex = 189;
            this.ucMenu.TabStop = false;
            // 
            // ucGridLista
            // 
            this.ucGridLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGridLista.Location = new System.Drawing.Point(0, 132);
            this.ucGridLista.Margin = new System.Windows.Forms.Padding(0);
            this.ucGridLista.Name = "ucGridLista";
            this.ucGridLista.Size = new System.Drawing.Size(851, 432);
            this.ucGridLista.TabIndex = 184;
            this.ucGridLista.TabStop = false;
            // 
            // cmdUp
            // 
            this.cmdUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmdUp.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.cmdUp.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.cmdUp.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmdUp.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.cmdUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdUp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.cmdUp.Depth = ((short)(2));
            this.cmdUp.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.UserDefault;
            this.cmdUp.DropDownPicture = null;
            this.cmdUp.DropDownWidth = ((short)(18));
            this.cmdUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdUp.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdUp.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdUp.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdUp.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdUp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdUp.Image = ((System.Drawing.Image)(resources.GetObject("cmdUp.Image")));
            this.cmdUp.ImageDisabled = null;
            this.cmdUp.ImageDown = null;
            this.cmdUp.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.UserDefault;
            this.cmdUp.ImageFocus = null;
            this.cmdUp.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdUp.ImageOver = null;
            this.cmdUp.Location = new System.Drawing.Point(262, 100);
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Size = new System.Drawing.Size(29, 29);
            this.cmdUp.TabIndex = 190;
            this.cmdUp.TabStop = false;
            this.cmdUp.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.UserDefault;
            this.cmdUp.TextEffectSize = 1F;
            this.cmdUp.TextFadeCycle = ((short)(-1));
            this.cmdUp.TextFadeSpeed = ((short)(10));
            this.cmdUp.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmdDown.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.cmdDown.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.cmdDown.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmdDown.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.cmdDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.cmdDown.Depth = ((short)(2));
            this.cmdDown.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.UserDefault;
            this.cmdDown.DropDownPicture = null;
            this.cmdDown.DropDownWidth = ((short)(18));
            this.cmdDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDown.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdDown.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdDown.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdDown.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdDown.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdDown.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdDown.Image = global::PedidoLojas.Net.Properties.Resources.Down_24;
            this.cmdDown.ImageDisabled = null;
            this.cmdDown.ImageDown = null;
            this.cmdDown.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.UserDefault;
            this.cmdDown.ImageFocus = null;
            this.cmdDown.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdDown.ImageOver = null;
            this.cmdDown.Location = new System.Drawing.Point(297, 100);
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Size = new System.Drawing.Size(29, 29);
            this.cmdDown.TabIndex = 191;
            this.cmdDown.TabStop = false;
            this.cmdDown.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.UserDefault;
            this.cmdDown.TextEffectSize = 1F;
            this.cmdDown.TextFadeCycle = ((short)(-1));
            this.cmdDown.TextFadeSpeed = ((short)(10));
            this.cmdDown.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // frmTela
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 565);
            this.Controls.Add(this.cmdDown);
            this.Controls.Add(this.cmdUp);
            this.Controls.Add(this.ucMenu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.ucGridLista);
            this.Controls.Add(this.cmdExcluir);
            this.Controls.Add(this.cmdAlterar);
            this.Controls.Add(this.cmdNovo);
            this.KeyPreview = true;
            this.Name = "frmTela";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Cadastro de Tela";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal Namtuk.MyCommandButtonNET cmdExcluir;
        internal Namtuk.MyCommandButtonNET cmdAlterar;
        internal Namtuk.MyCommandButtonNET cmdNovo;
        private UserControls.UcGrid ucGridLista;
        internal TextBox.Net.TextBoxEx txtNome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        internal TextBox.Net.TextBoxEx txtDescricao;
        private UserControls.ucFormularioMenu ucMenu;
        internal Namtuk.MyCommandButtonNET cmdUp;
        internal Namtuk.MyCommandButtonNET cmdDown;
    }
}
