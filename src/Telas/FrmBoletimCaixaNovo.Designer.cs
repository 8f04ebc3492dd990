namespace PedidoLojas.Net.Telas
{
    partial class FrmBoletimCaixaNovo
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBoletimCaixaNovo));
            this.txtDescricao = new TextBox.Net.TextBoxEx();
            this.txtCodigo = new TextBox.Net.TextBoxEx();
            this.label16 = new System.Windows.Forms.Label();
            this.cmdListaCadastro = new Namtuk.MyCommandButtonNET();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtValor = new TextBox.Net.TextBoxEx();
            this.chkImprimirComprovante = new System.Windows.Forms.CheckBox();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // txtDescricao
            // 
            this.txtDescricao.Aver = "";
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricao.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDescricao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDescricao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDescricao.Base = null;
            this.txtDescricao.CampoTela = "1";
            this.txtDescricao.CasasDecimais = 0;
            this.txtDescricao.DBCampo = "";
            this.txtDescricao.Existe = false;
            this.txtDescricao.ListaPesquisa = "";
            this.txtDescricao.Location = new System.Drawing.Point(98, 58);
            this.txtDescricao.Mascara = "";
            this.txtDescricao.MaxLength = 50;
            this.txtDescricao.MinLength = 0;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Obrigatorio = false;
            this.txtDescricao.PermiteNegativo = false;
            this.txtDescricao.Service = null;
            this.txtDescricao.SimularEnter = true;
            this.txtDescricao.Size = new System.Drawing.Size(443, 23);
            this.txtDescricao.Sql = "Select * from T Where Codigo = ?";
            this.txtDescricao.SQLite = false;
            this.txtDescricao.Tabela = null;
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtDescricao.txtNome = null;
            this.txtDescricao.ValorPadrao = "";
            this.txtDescricao.Value = "";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Aver = "CÓDIGO";
            this.txtCodigo.BackColor = System.Drawing.Color.MistyRose;
            this.txtCodigo.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCodigo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCodigo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCodigo.Base = null;
            this.txtCodigo.CampoTela = "1";
            this.txtCodigo.CasasDecimais = 0;
            this.txtCodigo.DBCampo = "";
            this.txtCodigo.Existe = false;
            this.txtCodigo.ListaPesquisa = "";
            this.txtCodigo.Location = new System.Drawing.Point(98, 29);
            this.txtCodigo.Mascara = "";
            this.txtCodigo.MinLength = 0;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Obrigatorio = true;
            this.txtCodigo.PermiteNegativo = false;
            this.txtCodigo.Service = null;
            this.txtCodigo.SimularEnter = true;
            this.txtCodigo.Size = new System.Drawing.Size(58, 23);
            this.txtCodigo.Sql = "Select * from T Where Codigo = ?";
            this.txtCodigo.SQLite = false;
            this.txtCodigo.Tabela = null;
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.Text = "0";
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtCodigo.txtNome = null;
            this.txtCodigo.ValorPadrao = "0";
            this.txtCodigo.Value = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(43, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 15);
            this.label16.TabIndex = 10066;
            this.label16.Text = "Código:";
            // 
            // cmdListaCadastro
            // 
            this.cmdListaCadastro.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            this.cmdListaCadastro.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaCadastro.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaCadastro.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdListaCadastro.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaCadastro.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdListaCadastro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaCadastro.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaCadastro.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdListaCadastro.Depth = 2;
            this.cmdListaCadastro.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdListaCadastro.DropDownPicture = null;
            this.cmdListaCadastro.DropDownWidth = 18;
            this.cmdListaCadastro.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaCadastro.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdListaCadastro.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaCadastro.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaCadastro.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaCadastro.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCadastro.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaCadastro.Image")));
            this.cmdListaCadastro.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaCadastro.ImageDisabled")));
            this.cmdListaCadastro.ImageDown = null;
            this.cmdListaCadastro.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdListaCadastro.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaCadastro.ImageFocus")));
            this.cmdListaCadastro.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCadastro.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaCadastro.ImageOver")));
            this.cmdListaCadastro.Location = new System.Drawing.Point(162, 28);
            this.cmdListaCadastro.Name = "cmdListaCadastro";
            this.cmdListaCadastro.Size = new System.Drawing.Size(29, 26);
            this.cmdListaCadastro.TabIndex = 10065;
            this.cmdListaCadastro.TabStop = false;
            this.cmdListaCadastro.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdListaCadastro.TextEffectSize = 1F;
            this.cmdListaCadastro.TextFadeCycle = -1;
            this.cmdListaCadastro.TextFadeSpeed = 10;
            this.cmdListaCadastro.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCadastro.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.TabIndex = 10068;
            this.label1.Text = "Descrição:";
            // 
            // cmbTipo
            // 
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Items.AddRange(new object[] {
            "0-Entrada",
            "1-Saida",
            "2-Outros"});
            this.cmbTipo.Location = new System.Drawing.Point(98, 87);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(119, 23);
            this.cmbTipo.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(59, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 15);
            this.label5.TabIndex = 10087;
            this.label5.Text = "Tipo:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(40, 119);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 15);
            this.label9.TabIndex = 10090;
            this.label9.Text = "R$ Valor:";
            // 
            // txtValor
            // 
            this.txtValor.Aver = "";
            this.txtValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtValor.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValor.Base = null;
            this.txtValor.CampoTela = "1";
            this.txtValor.CasasDecimais = 2;
            this.txtValor.DBCampo = "";
            this.txtValor.Existe = true;
            this.txtValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ListaPesquisa = "";
            this.txtValor.Location = new System.Drawing.Point(98, 116);
            this.txtValor.Mascara = "";
            this.txtValor.MinLength = 0;
            this.txtValor.Name = "txtValor";
            this.txtValor.Obrigatorio = false;
            this.txtValor.PermiteNegativo = false;
            this.txtValor.Service = null;
            this.txtValor.SimularEnter = true;
            this.txtValor.Size = new System.Drawing.Size(90, 23);
            this.txtValor.Sql = "Select * from T Where Codigo = ?";
            this.txtValor.SQLite = false;
            this.txtValor.Tabela = null;
            this.txtValor.TabIndex = 3;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtValor.txtNome = null;
            this.txtValor.ValorPadrao = "0,00";
            this.txtValor.Value = "0,00";
            // 
            // chkImprimirComprovante
            // 
            this.chkImprimirComprovante.AutoSize = true;
            this.chkImprimirComprovante.Location = new System.Drawing.Point(194, 118);
            this.chkImprimirComprovante.Name = "chkImprimirComprovante";
            this.chkImprimirComprovante.Size = new System.Drawing.Size(148, 19);
            this.chkImprimirComprovante.TabIndex = 10091;
            this.chkImprimirComprovante.Text = "Imprimir Comprovante";
            this.chkImprimirComprovante.UseVisualStyleBackColor = true;
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdSalvar.Depth = 2;
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdSalvar.DropDownPicture = null;
            this.cmdSalvar.DropDownWidth = 18;
            this.cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvar.FlatAppearance.BorderSize = 4;
            this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.Image")));
            this.cmdSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSalvar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageDisabled")));
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageFocus")));
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageOver")));
            this.cmdSalvar.Location = new System.Drawing.Point(421, 102);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(120, 37);
            this.cmdSalvar.TabIndex = 4;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = -1;
            this.cmdSalvar.TextFadeSpeed = 10;
            this.cmdSalvar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // FrmBoletimCaixaNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 170);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.chkImprimirComprovante);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.cmbTipo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cmdListaCadastro);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBoletimCaixaNovo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Novo Lançamento";
            this.Load += new System.EventHandler(this.FrmBoletimCaixaNovo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal TextBox.Net.TextBoxEx txtDescricao;
        internal TextBox.Net.TextBoxEx txtCodigo;
        internal System.Windows.Forms.Label label16;
        internal Namtuk.MyCommandButtonNET cmdListaCadastro;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTipo;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label9;
        internal TextBox.Net.TextBoxEx txtValor;
        private System.Windows.Forms.CheckBox chkImprimirComprovante;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
    }
}
