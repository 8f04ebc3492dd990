namespace PedidoLojas.Net.Telas
{
    partial class frmTelaCampo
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtNome = new TextBox.Net.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbComponente = new System.Windows.Forms.ComboBox();
            this.cmbAoLadoDoAnterior = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.cmdGravar = new Namtuk.MyCommandButtonNET();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 191;
            this.label1.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Aver = "NOME";
            this.txtNome.BackColor = System.Drawing.Color.MistyRose;
            this.txtNome.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNome.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNome.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNome.Base = null;
            this.txtNome.CampoTela = "1";
            this.txtNome.CasasDecimais = 0;
            this.txtNome.DBCampo = "";
            this.txtNome.Existe = false;
            this.txtNome.ListaPesquisa = "";
            this.txtNome.Location = new System.Drawing.Point(93, 12);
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
            this.txtNome.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNome.txtNome = null;
            this.txtNome.ValorPadrao = "";
            this.txtNome.Value = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 193;
            this.label2.Text = "Componente:";
            // 
            // cmbComponente
            // 
            this.cmbComponente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComponente.FormattingEnabled = true;
            this.cmbComponente.Location = new System.Drawing.Point(93, 38);
            this.cmbComponente.Name = "cmbComponente";
            this.cmbComponente.Size = new System.Drawing.Size(192, 21);
            this.cmbComponente.TabIndex = 1;
            this.cmbComponente.SelectedIndexChanged += new System.EventHandler(this.cmbComponente_SelectedIndexChanged);
            // 
            // cmbAoLadoDoAnterior
            // 
            this.cmbAoLadoDoAnterior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAoLadoDoAnterior.FormattingEnabled = true;
            this.cmbAoLadoDoAnterior.Items.AddRange(new object[] {
            "Abaixo do Anterior",
            "Ao Lado do Anterior"});
            this.cmbAoLadoDoAnterior.Location = new System.Drawing.Point(93, 65);
            this.cmbAoLadoDoAnterior.Name = "cmbAoLadoDoAnterior";
            this.cmbAoLadoDoAnterior.Size = new System.Drawing.Size(192, 21);
            this.cmbAoLadoDoAnterior.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 195;
            this.label3.Text = "Posição:";
            // 
            // cmdFechar
            // 
            this.cmdFechar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(244, 244, 244);
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(152, 209, 239);
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(221, 221, 221);
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(190, 230, 253);
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.cmdFechar.Depth = 2;
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.All;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = 18;
            this.cmdFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdFechar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdFechar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdFechar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdFechar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdFechar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = global::PedidoLojas.Net.Properties.Resources.door_in;
            this.cmdFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdFechar.ImageDisabled = null;
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new System.Drawing.Point(247, 431);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(80, 29);
            this.cmdFechar.TabIndex = 197;
            this.cmdFechar.Text = "&Fechar";
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdFechar.TextEffectSize = 1F;
            this.cmdFechar.TextFadeCycle = -1;
            this.cmdFechar.TextFadeSpeed = 10;
            this.cmdFechar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            this.cmdFechar.Click += new System.EventHandler(this.cmdFechar_Click);
            // 
            // cmdGravar
            // 
            this.cmdGravar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdGravar.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.cmdGravar.BackColorDisabled = System.Drawing.Color.FromArgb(244, 244, 244);
            this.cmdGravar.BackColorDown = System.Drawing.Color.FromArgb(152, 209, 239);
            this.cmdGravar.BackColorFocus = System.Drawing.Color.FromArgb(221, 221, 221);
            this.cmdGravar.BackColorOver = System.Drawing.Color.FromArgb(190, 230, 253);
            this.cmdGravar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdGravar.BorderColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.cmdGravar.Depth = 2;
            this.cmdGravar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.All;
            this.cmdGravar.DropDownPicture = null;
            this.cmdGravar.DropDownWidth = 18;
            this.cmdGravar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdGravar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdGravar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdGravar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdGravar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdGravar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdGravar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdGravar.Image = global::PedidoLojas.Net.Properties.Resources.disk;
            this.cmdGravar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGravar.ImageDisabled = null;
            this.cmdGravar.ImageDown = null;
            this.cmdGravar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdGravar.ImageFocus = null;
            this.cmdGravar.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdGravar.ImageOver = null;
            this.cmdGravar.Location = new System.Drawing.Point(163, 431);
            this.cmdGravar.Name = "cmdGravar";
            this.cmdGravar.Size = new System.Drawing.Size(80, 29);
            this.cmdGravar.TabIndex = 3;
            this.cmdGravar.Text = "&Gravar";
            this.cmdGravar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdGravar.TextEffectSize = 1F;
            this.cmdGravar.TextFadeCycle = -1;
            this.cmdGravar.TextFadeSpeed = 10;
            this.cmdGravar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdGravar.UseVisualStyleBackColor = false;
            this.cmdGravar.Click += new System.EventHandler(this.cmdGravar_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Location = new System.Drawing.Point(0, 92);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(487, 333);
            this.panel1.TabIndex = 198;
            // 
            // frmTelaCampo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 468);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdGravar);
            this.Controls.Add(this.cmbAoLadoDoAnterior);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbComponente);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNome);
            this.KeyPreview = true;
            this.Name = "frmTelaCampo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Campos da Tela";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        internal TextBox.Net.TextBoxEx txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbComponente;
        private System.Windows.Forms.ComboBox cmbAoLadoDoAnterior;
        private System.Windows.Forms.Label label3;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        internal Namtuk.MyCommandButtonNET cmdGravar;
        private System.Windows.Forms.Panel panel1;
    }
}
