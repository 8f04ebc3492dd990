namespace PedidoLojas.Net.Telas
{
    partial class FrmSenhaAutorizadores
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSenhaAutorizadores));
            this.ucGrid1 = new global::PedidoLojas.Net.UserControls.UcGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.txtObs = new global::TextBox.Net.TextBoxEx();
            this.cmdEnviar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(9, 9);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(408, 193);
            this.ucGrid1.TabIndex = 10080;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 15);
            this.label1.TabIndex = 10081;
            this.label1.Text = "Observação:";
            // 
            // txtObs
            // 
            this.txtObs.Aver = "";
            this.txtObs.BackColor = System.Drawing.SystemColors.Window;
            this.txtObs.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtObs.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtObs.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtObs.Base = null;
            this.txtObs.CampoTela = "1";
            this.txtObs.CasasDecimais = 0;
            this.txtObs.DBCampo = "";
            this.txtObs.Existe = false;
            this.txtObs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.ListaPesquisa = "";
            this.txtObs.Location = new System.Drawing.Point(9, 233);
            this.txtObs.Mascara = "";
            this.txtObs.MinLength = 0;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Obrigatorio = false;
            this.txtObs.PermiteNegativo = false;
            this.txtObs.Service = null;
            this.txtObs.SimularEnter = true;
            this.txtObs.Size = new System.Drawing.Size(408, 72);
            this.txtObs.Sql = "Select * from T Where Codigo = ?";
            this.txtObs.SQLite = false;
            this.txtObs.Tabela = null;
            this.txtObs.TabIndex = 10082;
            this.txtObs.TabStop = false;
            this.txtObs.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtObs.txtNome = null;
            this.txtObs.ValorPadrao = "";
            this.txtObs.Value = "";
            // 
            // cmdEnviar
            // 
            this.cmdEnviar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdEnviar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEnviar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEnviar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdEnviar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEnviar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdEnviar.BorderColor = System.Drawing.Color.Gray;
            this.cmdEnviar.BorderDrawEvent = global::Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdEnviar.Depth = 2;
            this.cmdEnviar.DepthEvent = global::Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.cmdEnviar.DropDownPicture = null;
            this.cmdEnviar.DropDownWidth = 18;
            this.cmdEnviar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdEnviar.FlatAppearance.BorderSize = 4;
            this.cmdEnviar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEnviar.ForeColor = System.Drawing.Color.White;
            this.cmdEnviar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdEnviar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEnviar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdEnviar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEnviar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdEnviar.Image = ((System.Drawing.Image)(resources.GetObject("cmdEnviar.Image")));
            this.cmdEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEnviar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdEnviar.ImageDisabled")));
            this.cmdEnviar.ImageDown = null;
            this.cmdEnviar.ImageEffect = global::Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdEnviar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdEnviar.ImageFocus")));
            this.cmdEnviar.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdEnviar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdEnviar.ImageOver")));
            this.cmdEnviar.Location = new System.Drawing.Point(226, 311);
            this.cmdEnviar.Name = "cmdEnviar";
            this.cmdEnviar.Size = new System.Drawing.Size(189, 37);
            this.cmdEnviar.TabIndex = 10083;
            this.cmdEnviar.Text = "Enviar Solicitação";
            this.cmdEnviar.TextEffect = global::Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdEnviar.TextEffectSize = 1F;
            this.cmdEnviar.TextFadeCycle = -1;
            this.cmdEnviar.TextFadeSpeed = 10;
            this.cmdEnviar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdEnviar.UseVisualStyleBackColor = false;
            // 
            // FrmSenhaAutorizadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 360);
            this.Controls.Add(this.cmdEnviar);
            this.Controls.Add(this.txtObs);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ucGrid1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSenhaAutorizadores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Usuários Autorizadores";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        private System.Windows.Forms.Label label1;
        internal global::TextBox.Net.TextBoxEx txtObs;
        internal global::Namtuk.MyCommandButtonNET cmdEnviar;
    }
}
