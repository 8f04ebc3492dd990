namespace PedidoLojas.Net.Telas
{
    partial class FrmStatusNFCe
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFilial = new TextBox.Net.TextBoxEx();
            this.txtNota = new TextBox.Net.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSerie = new TextBox.Net.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txtChave = new TextBox.Net.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStatus = new TextBox.Net.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStatusCancelar = new TextBox.Net.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMensagem = new TextBox.Net.TextBoxEx();
            this.lblFechamento = new System.Windows.Forms.Label();
            this.lblHelp = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(75, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filial:";
            // 
            // txtFilial
            // 
            this.txtFilial.Aver = "CLIENTE";
            this.txtFilial.BackColor = System.Drawing.SystemColors.Window;
            this.txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFilial.Base = null;
            this.txtFilial.CampoTela = "1";
            this.txtFilial.CasasDecimais = ((byte)(0));
            this.txtFilial.DBCampo = "";
            this.txtFilial.Existe = true;
            this.txtFilial.ListaPesquisa = "";
            this.txtFilial.Location = new System.Drawing.Point(115, 14);
            this.txtFilial.Mascara = "";
            this.txtFilial.MinLength = 0;
            this.txtFilial.Name = "txtFilial";
            this.txtFilial.Obrigatorio = false;
            this.txtFilial.PermiteNegativo = false;
            this.txtFilial.Service = null;
            this.txtFilial.SimularEnter = true;
            this.txtFilial.Size = new System.Drawing.Size(46, 23);
            this.txtFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtFilial.SQLite = false;
            this.txtFilial.Tabela = null;
            this.txtFilial.TabIndex = 10064;
            this.txtFilial.Text = "0";
            this.txtFilial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpCampoNumero;
            this.txtFilial.txtNome = null;
            this.txtFilial.ValorPadrao = "0";
            this.txtFilial.Value = "0";
            // 
            // txtNota
            // 
            this.txtNota.Aver = "CLIENTE";
            this.txtNota.BackColor = System.Drawing.SystemColors.Window;
            this.txtNota.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNota.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNota.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNota.Base = null;
            this.txtNota.CampoTela = "1";
            this.txtNota.CasasDecimais = ((byte)(0));
            this.txtNota.DBCampo = "";
            this.txtNota.Existe = true;
            this.txtNota.ListaPesquisa = "";
            this.txtNota.Location = new System.Drawing.Point(115, 72);
            this.txtNota.Mascara = "";
            this.txtNota.MinLength = 0;
            this.txtNota.Name = "txtNota";
            this.txtNota.Obrigatorio = false;
            this.txtNota.PermiteNegativo = false;
            this.txtNota.Service = null;
            this.txtNota.SimularEnter = true;
            this.txtNota.Size = new System.Drawing.Size(85, 23);
            this.txtNota.Sql = "Select * from T Where Codigo = ?";
            this.txtNota.SQLite = false;
            this.txtNota.Tabela = null;
            this.txtNota.TabIndex = 10066;
            this.txtNota.Text = "0";
            this.txtNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNota.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpCampoNumero;
            this.txtNota.txtNome = null;
            this.txtNota.ValorPadrao = "0";
            this.txtNota.Value = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(73, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 15);
            this.label2.TabIndex = 10065;
            this.label2.Text = "Nota:";
            // 
            // txtSerie
            // 
            this.txtSerie.Aver = "CLIENTE";
            this.txtSerie.BackColor = System.Drawing.SystemColors.Window;
            this.txtSerie.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSerie.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtSerie.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtSerie.Base = null;
            this.txtSerie.CampoTela = "1";
            this.txtSerie.CasasDecimais = ((byte)(0));
            this.txtSerie.DBCampo = "";
            this.txtSerie.Existe = true;
            this.txtSerie.ListaPesquisa = "";
            this.txtSerie.Location = new System.Drawing.Point(115, 43);
            this.txtSerie.Mascara = "";
            this.txtSerie.MinLength = 0;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Obrigatorio = false;
            this.txtSerie.PermiteNegativo = false;
            this.txtSerie.Service = null;
            this.txtSerie.SimularEnter = true;
            this.txtSerie.Size = new System.Drawing.Size(46, 23);
            this.txtSerie.Sql = "Select * from T Where Codigo = ?";
            this.txtSerie.SQLite = false;
            this.txtSerie.Tabela = null;
            this.txtSerie.TabIndex = 10068;
            this.txtSerie.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpCampoTexto;
            this.txtSerie.txtNome = null;
            this.txtSerie.ValorPadrao = "";
            this.txtSerie.Value = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(74, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 15);
            this.label3.TabIndex = 10067;
            this.label3.Text = "Série:";
            // 
            // txtChave
            // 
            this.txtChave.Aver = "CLIENTE";
            this.txtChave.BackColor = System.Drawing.SystemColors.Window;
            this.txtChave.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtChave.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtChave.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtChave.Base = null;
            this.txtChave.CampoTela = "1";
            this.txtChave.CasasDecimais = ((byte)(0));
            this.txtChave.DBCampo = "";
            this.txtChave.Existe = true;
            this.txtChave.ListaPesquisa = "";
            this.txtChave.Location = new System.Drawing.Point(115, 101);
            this.txtChave.Mascara = "";
            this.txtChave.MinLength = 0;
            this.txtChave.Name = "txtChave";
            this.txtChave.Obrigatorio = false;
            this.txtChave.PermiteNegativo = false;
            this.txtChave.Service = null;
            this.txtChave.SimularEnter = true;
            this.txtChave.Size = new System.Drawing.Size(317, 23);
            this.txtChave.Sql = "Select * from T Where Codigo = ?";
            this.txtChave.SQLite = false;
            this.txtChave.Tabela = null;
            this.txtChave.TabIndex = 10070;
            this.txtChave.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpCampoTexto;
            this.txtChave.txtNome = null;
            this.txtChave.ValorPadrao = "";
            this.txtChave.Value = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(66, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 15);
            this.label4.TabIndex = 10069;
            this.label4.Text = "Chave:";
            // 
            // txtStatus
            // 
            this.txtStatus.Aver = "CLIENTE";
            this.txtStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatus.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStatus.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtStatus.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtStatus.Base = null;
            this.txtStatus.CampoTela = "1";
            this.txtStatus.CasasDecimais = ((byte)(0));
            this.txtStatus.DBCampo = "";
            this.txtStatus.Existe = true;
            this.txtStatus.ListaPesquisa = "";
            this.txtStatus.Location = new System.Drawing.Point(115, 130);
            this.txtStatus.Mascara = "";
            this.txtStatus.MinLength = 0;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Obrigatorio = false;
            this.txtStatus.PermiteNegativo = false;
            this.txtStatus.Service = null;
            this.txtStatus.SimularEnter = true;
            this.txtStatus.Size = new System.Drawing.Size(317, 23);
            this.txtStatus.Sql = "Select * from T Where Codigo = ?";
            this.txtStatus.SQLite = false;
            this.txtStatus.Tabela = null;
            this.txtStatus.TabIndex = 10072;
            this.txtStatus.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpCampoTexto;
            this.txtStatus.txtNome = null;
            this.txtStatus.ValorPadrao = "";
            this.txtStatus.Value = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 15);
            this.label5.TabIndex = 10071;
            this.label5.Text = "Status:";
            // 
            // txtStatusCancelar
            // 
            this.txtStatusCancelar.Aver = "CLIENTE";
            this.txtStatusCancelar.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatusCancelar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStatusCancelar.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtStatusCancelar.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtStatusCancelar.Base = null;
            this.txtStatusCancelar.CampoTela = "1";
            this.txtStatusCancelar.CasasDecimais = ((byte)(0));
            this.txtStatusCancelar.DBCampo = "";
            this.txtStatusCancelar.Existe = true;
            this.txtStatusCancelar.ListaPesquisa = "";
            this.txtStatusCancelar.Location = new System.Drawing.Point(115, 159);
            this.txtStatusCancelar.Mascara = "";
            this.txtStatusCancelar.MinLength = 0;
            this.txtStatusCancelar.Name = "txtStatusCancelar";
            this.txtStatusCancelar.Obrigatorio = false;
            this.txtStatusCancelar.PermiteNegativo = false;
            this.txtStatusCancelar.Service = null;
            this.txtStatusCancelar.SimularEnter = true;
            this.txtStatusCancelar.Size = new System.Drawing.Size(317, 23);
            this.txtStatusCancelar.Sql = "Select * from T Where Codigo = ?";
            this.txtStatusCancelar.SQLite = false;
            this.txtStatusCancelar.Tabela = null;
            this.txtStatusCancelar.TabIndex = 10074;
            this.txtStatusCancelar.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpCampoTexto;
            this.txtStatusCancelar.txtNome = null;
            this.txtStatusCancelar.ValorPadrao = "";
            this.txtStatusCancelar.Value = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 162);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 15);
            this.label6.TabIndex = 10073;
            this.label6.Text = "Status Cancelar:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 193);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 15);
            this.label7.TabIndex = 10075;
            this.label7.Text = "Mensagem:";
            // 
            // txtMensagem
            // 
            this.txtMensagem.Aver = "CLIENTE";
            this.txtMensagem.BackColor = System.Drawing.SystemColors.Window;
            this.txtMensagem.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMensagem.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtMensagem.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtMensagem.Base = null;
            this.txtMensagem.CampoTela = "1";
            this.txtMensagem.CasasDecimais = ((byte)(0));
            this.txtMensagem.DBCampo = "";
            this.txtMensagem.Existe = true;
            this.txtMensagem.ListaPesquisa = "";
            this.txtMensagem.Location = new System.Drawing.Point(115, 190);
            this.txtMensagem.Mascara = "";
            this.txtMensagem.MinLength = 0;
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.Obrigatorio = false;
            this.txtMensagem.PermiteNegativo = false;
            this.txtMensagem.Service = null;
            this.txtMensagem.SimularEnter = true;
            this.txtMensagem.Size = new System.Drawing.Size(317, 114);
            this.txtMensagem.Sql = "Select * from T Where Codigo = ?";
            this.txtMensagem.SQLite = false;
            this.txtMensagem.Tabela = null;
            this.txtMensagem.TabIndex = 10076;
            this.txtMensagem.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpCampoTexto;
            this.txtMensagem.txtNome = null;
            this.txtMensagem.ValorPadrao = "";
            this.txtMensagem.Value = "";
            // 
            // lblFechamento
            // 
            this.lblFechamento.AutoSize = true;
            this.lblFechamento.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechamento.Location = new System.Drawing.Point(217, 17);
            this.lblFechamento.Name = "lblFechamento";
            this.lblFechamento.Size = new System.Drawing.Size(215, 20);
            this.lblFechamento.TabIndex = 10077;
            this.lblFechamento.Text = "Liberando Fechamento em 5s";
            this.lblFechamento.Visible = false;
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.Location = new System.Drawing.Point(12, 315);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(316, 20);
            this.lblHelp.TabIndex = 10078;
            this.lblHelp.Text = "Pressione F1 para visualizar as teclas de atalho";
            this.lblHelp.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            // 
            // FrmStatusNFCe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(466, 344);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.lblFechamento);
            this.Controls.Add(this.txtMensagem);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtStatusCancelar);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtChave);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNota);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFilial);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStatusNFCe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Status NFC-e";
            this.Load += new System.EventHandler(this.FrmStatusNFCe_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal TextBox.Net.TextBoxEx txtFilial;
        internal TextBox.Net.TextBoxEx txtNota;
        private System.Windows.Forms.Label label2;
        internal TextBox.Net.TextBoxEx txtSerie;
        private System.Windows.Forms.Label label3;
        internal TextBox.Net.TextBoxEx txtChave;
        private System.Windows.Forms.Label label4;
        internal TextBox.Net.TextBoxEx txtStatus;
        private System.Windows.Forms.Label label5;
        internal TextBox.Net.TextBoxEx txtStatusCancelar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        internal TextBox.Net.TextBoxEx txtMensagem;
        private System.Windows.Forms.Label lblFechamento;
        private System.Windows.Forms.Label lblHelp;
        internal System.Windows.Forms.Timer timer1;
    }
}
