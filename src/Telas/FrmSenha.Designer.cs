namespace PedidoLojas.Net.Telas
{
    partial class FrmSenha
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSenha));
            this.txtOperador = new TextBox.Net.TextBoxEx();
            this.txtSenha = new TextBox.Net.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.cmdLiberar = new Namtuk.MyCommandButtonNET();
            this.txtNomeOperador = new TextBox.Net.TextBoxEx();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.cmdAutorizar = new Namtuk.MyCommandButtonNET();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // txtOperador
            // 
            this.txtOperador.Aver = "";
            this.txtOperador.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtOperador.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtOperador.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtOperador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtOperador.Base = null;
            this.txtOperador.CampoTela = "1";
            this.txtOperador.CasasDecimais = ((byte)(0));
            this.txtOperador.DBCampo = "";
            this.txtOperador.Existe = true;
            this.txtOperador.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOperador.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtOperador.ListaPesquisa = "";
            this.txtOperador.Location = new System.Drawing.Point(307, 24);
            this.txtOperador.Mascara = "";
            this.txtOperador.MaxLength = 10;
            this.txtOperador.MinLength = 1;
            this.txtOperador.Name = "txtOperador";
            this.txtOperador.Obrigatorio = false;
            this.txtOperador.PermiteNegativo = false;
            this.txtOperador.Service = null;
            this.txtOperador.SimularEnter = true;
            this.txtOperador.Size = new System.Drawing.Size(69, 29);
            this.txtOperador.Sql = "Select * from T Where Codigo = ?";
            this.txtOperador.SQLite = false;
            this.txtOperador.Tabela = null;
            this.txtOperador.TabIndex = 0;
            this.txtOperador.Text = "0";
            this.txtOperador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOperador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtOperador.txtNome = null;
            this.txtOperador.ValorPadrao = "1";
            this.txtOperador.Value = "0";
            // 
            // txtSenha
            // 
            this.txtSenha.Aver = "";
            this.txtSenha.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtSenha.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtSenha.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtSenha.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtSenha.Base = null;
            this.txtSenha.CampoTela = "1";
            this.txtSenha.CasasDecimais = ((byte)(0));
            this.txtSenha.DBCampo = "";
            this.txtSenha.Existe = true;
            this.txtSenha.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenha.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtSenha.ListaPesquisa = "";
            this.txtSenha.Location = new System.Drawing.Point(307, 65);
            this.txtSenha.Mascara = "";
            this.txtSenha.MaxLength = 10;
            this.txtSenha.MinLength = 1;
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Obrigatorio = false;
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.PermiteNegativo = false;
            this.txtSenha.Service = null;
            this.txtSenha.SimularEnter = true;
            this.txtSenha.Size = new System.Drawing.Size(69, 29);
            this.txtSenha.Sql = "Select * from T Where Codigo = ?";
            this.txtSenha.SQLite = false;
            this.txtSenha.Tabela = null;
            this.txtSenha.TabIndex = 5;
            this.txtSenha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSenha.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtSenha.txtNome = null;
            this.txtSenha.ValorPadrao = "";
            this.txtSenha.Value = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(232, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 21);
            this.label8.TabIndex = 10023;
            this.label8.Text = "Código:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(240, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 21);
            this.label1.TabIndex = 10024;
            this.label1.Text = "Senha:";
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.lblTitulo.Location = new System.Drawing.Point(22, 24);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(170, 80);
            this.lblTitulo.TabIndex = 10025;
            this.lblTitulo.Text = "Permissão para Desconto";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdLiberar
            // 
            this.cmdLiberar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecGradient;
            this.cmdLiberar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdLiberar.BackColorDisabled = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdLiberar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdLiberar.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdLiberar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdLiberar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdLiberar.BorderColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdLiberar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdLiberar.Depth = ((short)(2));
            this.cmdLiberar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverDown;
            this.cmdLiberar.DropDownPicture = null;
            this.cmdLiberar.DropDownWidth = ((short)(18));
            this.cmdLiberar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdLiberar.FlatAppearance.BorderSize = 4;
            this.cmdLiberar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLiberar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdLiberar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdLiberar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdLiberar.ForeColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdLiberar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdLiberar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdLiberar.Image = null;
            this.cmdLiberar.ImageDisabled = null;
            this.cmdLiberar.ImageDown = null;
            this.cmdLiberar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdLiberar.ImageFocus = null;
            this.cmdLiberar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdLiberar.ImageOver = null;
            this.cmdLiberar.Location = new System.Drawing.Point(184, 128);
            this.cmdLiberar.Name = "cmdLiberar";
            this.cmdLiberar.Size = new System.Drawing.Size(106, 37);
            this.cmdLiberar.TabIndex = 10026;
            this.cmdLiberar.Text = "Liberar";
            this.cmdLiberar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdLiberar.TextEffectSize = 1F;
            this.cmdLiberar.TextFadeCycle = ((short)(0));
            this.cmdLiberar.TextFadeSpeed = ((short)(10));
            this.cmdLiberar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdLiberar.UseVisualStyleBackColor = false;
            // 
            // txtNomeOperador
            // 
            this.txtNomeOperador.Aver = "";
            this.txtNomeOperador.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeOperador.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeOperador.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeOperador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeOperador.Base = null;
            this.txtNomeOperador.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNomeOperador.CampoTela = "1";
            this.txtNomeOperador.CasasDecimais = ((byte)(4));
            this.txtNomeOperador.DBCampo = "";
            this.txtNomeOperador.Existe = true;
            this.txtNomeOperador.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeOperador.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNomeOperador.ListaPesquisa = "";
            this.txtNomeOperador.Location = new System.Drawing.Point(230, 100);
            this.txtNomeOperador.Mascara = "";
            this.txtNomeOperador.MaxLength = 0;
            this.txtNomeOperador.MinLength = 0;
            this.txtNomeOperador.Name = "txtNomeOperador";
            this.txtNomeOperador.Obrigatorio = false;
            this.txtNomeOperador.PermiteNegativo = false;
            this.txtNomeOperador.ReadOnly = true;
            this.txtNomeOperador.Service = null;
            this.txtNomeOperador.SimularEnter = true;
            this.txtNomeOperador.Size = new System.Drawing.Size(146, 22);
            this.txtNomeOperador.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeOperador.SQLite = false;
            this.txtNomeOperador.Tabela = null;
            this.txtNomeOperador.TabIndex = 10027;
            this.txtNomeOperador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNomeOperador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeOperador.txtNome = null;
            this.txtNomeOperador.ValorPadrao = "";
            this.txtNomeOperador.Value = "";
            this.txtNomeOperador.Visible = false;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecGradient;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverDown;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = ((short)(18));
            this.cmdFechar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdFechar.FlatAppearance.BorderSize = 4;
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdFechar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.ForeColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = null;
            this.cmdFechar.ImageDisabled = null;
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new System.Drawing.Point(296, 128);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(80, 37);
            this.cmdFechar.TabIndex = 10028;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdFechar.TextEffectSize = 1F;
            this.cmdFechar.TextFadeCycle = ((short)(0));
            this.cmdFechar.TextFadeSpeed = ((short)(10));
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(26, 192);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(350, 130);
            this.ucGrid1.TabIndex = 10079;
            // 
            // cmdAutorizar
            // 
            this.cmdAutorizar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecGradient;
            this.cmdAutorizar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAutorizar.BackColorDisabled = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAutorizar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAutorizar.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAutorizar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAutorizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdAutorizar.BorderColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAutorizar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdAutorizar.Depth = ((short)(2));
            this.cmdAutorizar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverDown;
            this.cmdAutorizar.DropDownPicture = null;
            this.cmdAutorizar.DropDownWidth = ((short)(18));
            this.cmdAutorizar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdAutorizar.FlatAppearance.BorderSize = 4;
            this.cmdAutorizar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAutorizar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAutorizar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdAutorizar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAutorizar.ForeColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAutorizar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAutorizar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAutorizar.Image = null;
            this.cmdAutorizar.ImageDisabled = null;
            this.cmdAutorizar.ImageDown = null;
            this.cmdAutorizar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdAutorizar.ImageFocus = null;
            this.cmdAutorizar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdAutorizar.ImageOver = null;
            this.cmdAutorizar.Location = new System.Drawing.Point(26, 140);
            this.cmdAutorizar.Name = "cmdAutorizar";
            this.cmdAutorizar.Size = new System.Drawing.Size(142, 25);
            this.cmdAutorizar.TabIndex = 10080;
            this.cmdAutorizar.Text = "Solicitar Autorização";
            this.cmdAutorizar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdAutorizar.TextEffectSize = 1F;
            this.cmdAutorizar.TextFadeCycle = ((short)(0));
            this.cmdAutorizar.TextFadeSpeed = ((short)(10));
            this.cmdAutorizar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdAutorizar.UseVisualStyleBackColor = false;
            this.cmdAutorizar.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            // 
            // FrmSenha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(398, 185);
            this.Controls.Add(this.cmdAutorizar);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.txtNomeOperador);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.cmdLiberar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.txtOperador);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSenha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Senha - Autorização";
            this.Load += new System.EventHandler(this.FrmSenha_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal TextBox.Net.TextBoxEx txtOperador;
        internal TextBox.Net.TextBoxEx txtSenha;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label lblTitulo;
        internal Namtuk.MyCommandButtonNET cmdLiberar;
        internal TextBox.Net.TextBoxEx txtNomeOperador;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        private PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        internal Namtuk.MyCommandButtonNET cmdAutorizar;
        private System.Windows.Forms.Timer timer1;
    }
}
