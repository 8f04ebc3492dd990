namespace PedidoLojas.Net.Telas
{
    partial class FrmNFCeCancelar
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNFCeCancelar));
            this.label1 = new System.Windows.Forms.Label();
            this.txtMotivo = new TextBox.Net.TextBoxEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNota = new System.Windows.Forms.Label();
            this.txtHora = new TextBox.Net.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.ucData = new PedidoLojas.Net.UserControls.ucData();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.cmdConfirma = new Namtuk.MyCommandButtonNET();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(452, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Informe o motivo do cancelamento (mínimo 15 caracteres e máximo 255 caracteres)";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Aver = "";
            this.txtMotivo.BackColor = System.Drawing.SystemColors.Window;
            this.txtMotivo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMotivo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtMotivo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtMotivo.Base = null;
            this.txtMotivo.CampoTela = "1";
            this.txtMotivo.CasasDecimais = ((byte)(0));
            this.txtMotivo.DBCampo = "";
            this.txtMotivo.Enabled = true;
            this.txtMotivo.Existe = false;
            this.txtMotivo.ListaPesquisa = "";
            this.txtMotivo.Location = new System.Drawing.Point(12, 27);
            this.txtMotivo.Mascara = "";
            this.txtMotivo.MinLength = 0;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Obrigatorio = false;
            this.txtMotivo.PermiteNegativo = false;
            this.txtMotivo.Service = null;
            this.txtMotivo.SimularEnter = true;
            this.txtMotivo.Size = new System.Drawing.Size(452, 114);
            this.txtMotivo.Sql = "Select * from T Where Codigo = ?";
            this.txtMotivo.SQLite = false;
            this.txtMotivo.Tabela = null;
            this.txtMotivo.TabIndex = 10031;
            this.txtMotivo.TabStop = false;
            this.txtMotivo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpGenerico;
            this.txtMotivo.txtNome = null;
            this.txtMotivo.ValorPadrao = "";
            this.txtMotivo.Value = "";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.lblNota);
            this.panel1.Location = new System.Drawing.Point(15, 147);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(448, 31);
            this.panel1.TabIndex = 10032;
            // 
            // lblNota
            // 
            this.lblNota.Location = new System.Drawing.Point(3, 7);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(442, 18);
            this.lblNota.TabIndex = 0;
            this.lblNota.Text = "lblNota";
            this.lblNota.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHora
            // 
            this.txtHora.Aver = "CLIENTE";
            this.txtHora.BackColor = System.Drawing.SystemColors.Window;
            this.txtHora.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHora.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtHora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtHora.Base = null;
            this.txtHora.CampoTela = "1";
            this.txtHora.CasasDecimais = ((byte)(0));
            this.txtHora.DBCampo = "";
            this.txtHora.Existe = true;
            this.txtHora.ListaPesquisa = "";
            this.txtHora.Location = new System.Drawing.Point(211, 187);
            this.txtHora.Mascara = "__:__:__";
            this.txtHora.MaxLength = 8;
            this.txtHora.MinLength = 0;
            this.txtHora.Name = "txtHora";
            this.txtHora.Obrigatorio = false;
            this.txtHora.PermiteNegativo = false;
            this.txtHora.Service = null;
            this.txtHora.SimularEnter = true;
            this.txtHora.Size = new System.Drawing.Size(50, 23);
            this.txtHora.Sql = "Select * from T Where Codigo = ?";
            this.txtHora.SQLite = false;
            this.txtHora.Tabela = null;
            this.txtHora.TabIndex = 10070;
            this.txtHora.Text = "__:__:__";
            this.txtHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpGenerico;
            this.txtHora.txtNome = null;
            this.txtHora.ValorPadrao = "";
            this.txtHora.Value = "__:__:__";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(169, 190);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 15);
            this.label3.TabIndex = 10069;
            this.label3.Text = "Hora:";
            // 
            // ucData
            // 
            this.ucData.AutoSize = true;
            this.ucData.Location = new System.Drawing.Point(49, 187);
            this.ucData.Margin = new System.Windows.Forms.Padding(0);
            this.ucData.MaximumSize = new System.Drawing.Size(208, 42);
            this.ucData.MinimumSize = new System.Drawing.Size(208, 42);
            this.ucData.Name = "ucData";
            this.ucData.Size = new System.Drawing.Size(208, 42);
            this.ucData.TabIndex = 10068;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 15);
            this.label4.TabIndex = 10067;
            this.label4.Text = "Data:";
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.flat;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.movernoclique;
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.click;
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
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.efNone;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new System.Drawing.Point(397, 238);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(66, 34);
            this.cmdFechar.TabIndex = 10100;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.tfNormal;
            this.cmdFechar.TextEffectSize = 2F;
            this.cmdFechar.TextFadeCycle = ((short)(-1));
            this.cmdFechar.TextFadeSpeed = ((short)(10));
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // cmdConfirma
            // 
            this.cmdConfirma.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.flat;
            this.cmdConfirma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfirma.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfirma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConfirma.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfirma.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.movernoclique;
            this.cmdConfirma.Depth = ((short)(2));
            this.cmdConfirma.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.click;
            this.cmdConfirma.DropDownPicture = null;
            this.cmdConfirma.DropDownWidth = ((short)(18));
            this.cmdConfirma.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdConfirma.FlatAppearance.BorderSize = 4;
            this.cmdConfirma.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirma.ForeColor = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdConfirma.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConfirma.Image = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.Image")));
            this.cmdConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdConfirma.ImageDisabled = null;
            this.cmdConfirma.ImageDown = null;
            this.cmdConfirma.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.efNone;
            this.cmdConfirma.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageFocus")));
            this.cmdConfirma.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdConfirma.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageOver")));
            this.cmdConfirma.Location = new System.Drawing.Point(272, 238);
            this.cmdConfirma.Name = "cmdConfirma";
            this.cmdConfirma.Size = new System.Drawing.Size(119, 34);
            this.cmdConfirma.TabIndex = 10099;
            this.cmdConfirma.Text = "F3 - Confirma";
            this.cmdConfirma.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.tfNormal;
            this.cmdConfirma.TextEffectSize = 1F;
            this.cmdConfirma.TextFadeCycle = ((short)(-1));
            this.cmdConfirma.TextFadeSpeed = ((short)(10));
            this.cmdConfirma.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdConfirma.UseVisualStyleBackColor = false;
            // 
            // FrmNFCeCancelar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 284);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdConfirma);
            this.Controls.Add(this.txtHora);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ucData);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNFCeCancelar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Motivo Cancelamento";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal TextBox.Net.TextBoxEx txtMotivo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblNota;
        internal TextBox.Net.TextBoxEx txtHora;
        internal System.Windows.Forms.Label label3;
        private PedidoLojas.Net.UserControls.ucData ucData;
        internal System.Windows.Forms.Label label4;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        internal Namtuk.MyCommandButtonNET cmdConfirma;
    }
}
