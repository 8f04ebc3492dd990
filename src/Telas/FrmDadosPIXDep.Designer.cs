namespace PedidoLojas.Net.Telas
{
    partial class FrmDadosPIXDep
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDadosPIXDep));
            this.ucData = new PedidoLojas.Net.UserControls.ucData();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNomePortadorParcela = new TextBox.Net.TextBoxEx();
            this.txtPortador = new TextBox.Net.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdOK = new Namtuk.MyCommandButtonNET();
            this.cmdListaPortadorParcela = new Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // ucData
            // 
            this.ucData.AutoSize = true;
            this.ucData.Location = new System.Drawing.Point(123, 43);
            this.ucData.Margin = new System.Windows.Forms.Padding(0);
            this.ucData.MaximumSize = new System.Drawing.Size(153, 35);
            this.ucData.MinimumSize = new System.Drawing.Size(153, 35);
            this.ucData.Name = "ucData";
            this.ucData.Size = new System.Drawing.Size(153, 35);
            this.ucData.TabIndex = 10073;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(58, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 15);
            this.label2.TabIndex = 10074;
            this.label2.Text = "Data Pgto:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomePortadorParcela
            // 
            this.txtNomePortadorParcela.Aver = "";
            this.txtNomePortadorParcela.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePortadorParcela.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNomePortadorParcela.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomePortadorParcela.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomePortadorParcela.Base = null;
            this.txtNomePortadorParcela.CampoTela = "1";
            this.txtNomePortadorParcela.CasasDecimais = 0;
            this.txtNomePortadorParcela.DBCampo = "";
            this.txtNomePortadorParcela.Enabled = false;
            this.txtNomePortadorParcela.Existe = false;
            this.txtNomePortadorParcela.ListaPesquisa = "";
            this.txtNomePortadorParcela.Location = new System.Drawing.Point(219, 74);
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
            this.txtNomePortadorParcela.TabIndex = 10078;
            this.txtNomePortadorParcela.TabStop = false;
            this.txtNomePortadorParcela.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomePortadorParcela.txtNome = null;
            this.txtNomePortadorParcela.ValorPadrao = "";
            this.txtNomePortadorParcela.Value = "";
            // 
            // txtPortador
            // 
            this.txtPortador.Aver = "";
            this.txtPortador.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortador.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPortador.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPortador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPortador.Base = null;
            this.txtPortador.CampoTela = "1";
            this.txtPortador.CasasDecimais = 0;
            this.txtPortador.DBCampo = "";
            this.txtPortador.Existe = true;
            this.txtPortador.ListaPesquisa = "";
            this.txtPortador.Location = new System.Drawing.Point(123, 73);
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
            this.txtPortador.TabIndex = 10075;
            this.txtPortador.Text = "0";
            this.txtPortador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtPortador.txtNome = null;
            this.txtPortador.ValorPadrao = "0";
            this.txtPortador.Value = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 15);
            this.label4.TabIndex = 10076;
            this.label4.Text = "Banco/Portador:";
            // 
            // cmdOK
            // 
            this.cmdOK.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecCustom;
            this.cmdOK.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdOK.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdOK.BorderColor = System.Drawing.Color.Gray;
            this.cmdOK.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdOK.Depth = 2;
            this.cmdOK.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdOK.DropDownPicture = null;
            this.cmdOK.DropDownWidth = 18;
            this.cmdOK.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdOK.FlatAppearance.BorderSize = 4;
            this.cmdOK.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.ForeColor = System.Drawing.Color.White;
            this.cmdOK.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdOK.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.ForeColorFocus = System.Drawing.Color.White;
            this.cmdOK.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdOK.Image = ((System.Drawing.Image)(resources.GetObject("cmdOK.Image")));
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdOK.ImageDisabled")));
            this.cmdOK.ImageDown = null;
            this.cmdOK.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdOK.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdOK.ImageFocus")));
            this.cmdOK.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdOK.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdOK.ImageOver")));
            this.cmdOK.Location = new System.Drawing.Point(472, 102);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(114, 37);
            this.cmdOK.TabIndex = 10079;
            this.cmdOK.Text = "F3 - OK";
            this.cmdOK.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdOK.TextEffectSize = 1F;
            this.cmdOK.TextFadeCycle = -1;
            this.cmdOK.TextFadeSpeed = 10;
            this.cmdOK.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdOK.UseVisualStyleBackColor = false;
            // 
            // cmdListaPortadorParcela
            // 
            this.cmdListaPortadorParcela.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaPortadorParcela.BackColor = System.Drawing.Color.White;
            this.cmdListaPortadorParcela.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaPortadorParcela.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaPortadorParcela.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaPortadorParcela.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaPortadorParcela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaPortadorParcela.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
            this.cmdListaPortadorParcela.Depth = 2;
            this.cmdListaPortadorParcela.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdListaPortadorParcela.DropDownPicture = null;
            this.cmdListaPortadorParcela.DropDownWidth = 18;
            this.cmdListaPortadorParcela.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortadorParcela.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaPortadorParcela.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortadorParcela.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortadorParcela.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaPortadorParcela.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPortadorParcela.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPortadorParcela.Image")));
            this.cmdListaPortadorParcela.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPortadorParcela.ImageDisabled")));
            this.cmdListaPortadorParcela.ImageDown = null;
            this.cmdListaPortadorParcela.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdListaPortadorParcela.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaPortadorParcela.ImageFocus")));
            this.cmdListaPortadorParcela.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortadorParcela.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaPortadorParcela.ImageOver")));
            this.cmdListaPortadorParcela.Location = new System.Drawing.Point(184, 71);
            this.cmdListaPortadorParcela.Name = "cmdListaPortadorParcela";
            this.cmdListaPortadorParcela.ShowFocus = false;
            this.cmdListaPortadorParcela.Size = new System.Drawing.Size(29, 27);
            this.cmdListaPortadorParcela.TabIndex = 10080;
            this.cmdListaPortadorParcela.TabStop = false;
            this.cmdListaPortadorParcela.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdListaPortadorParcela.TextEffectSize = 1F;
            this.cmdListaPortadorParcela.TextFadeCycle = -1;
            this.cmdListaPortadorParcela.TextFadeSpeed = 10;
            this.cmdListaPortadorParcela.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortadorParcela.UseVisualStyleBackColor = false;
            // 
            // FrmDadosPIXDep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 185);
            this.Controls.Add(this.cmdListaPortadorParcela);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.txtNomePortadorParcela);
            this.Controls.Add(this.txtPortador);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ucData);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmDadosPIXDep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dados do Recebimento (PIX/Depósito)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PedidoLojas.Net.UserControls.ucData ucData;
        internal System.Windows.Forms.Label label2;
        internal TextBox.Net.TextBoxEx txtNomePortadorParcela;
        internal TextBox.Net.TextBoxEx txtPortador;
        internal System.Windows.Forms.Label label4;
        internal Namtuk.MyCommandButtonNET cmdOK;
        internal Namtuk.MyCommandButtonNET cmdListaPortadorParcela;
    }
}
