namespace PedidoLojas.Net.Telas
{
    partial class FrmTroco
    {
        private System.ComponentModel.IContainer components = null;

        internal TextBox.Net.TextBoxEx txtApagar;
        internal TextBox.Net.TextBoxEx txtRecebido;
        internal TextBox.Net.TextBoxEx txtTroco;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        internal Namtuk.MyCommandButtonNET cmdConfirma;
        internal Namtuk.MyCommandButtonNET cmdFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtApagar = new TextBox.Net.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRecebido = new TextBox.Net.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTroco = new TextBox.Net.TextBoxEx();
            this.cmdConfirma = new Namtuk.MyCommandButtonNET();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Name = "label1";
            this.label1.Text = "A Pagar R$:";
            // 
            // txtApagar
            // 
            this.txtApagar.Location = new System.Drawing.Point(140, 15);
            this.txtApagar.Name = "txtApagar";
            this.txtApagar.ReadOnly = true;
            this.txtApagar.Size = new System.Drawing.Size(150, 29);
            this.txtApagar.TabStop = false;
            this.txtApagar.Text = "0,00";
            this.txtApagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 62);
            this.label2.Name = "label2";
            this.label2.Text = "Recebido R$:";
            // 
            // txtRecebido
            // 
            this.txtRecebido.Aver = "VALOR RECEBIDO";
            this.txtRecebido.CasasDecimais = 2;
            this.txtRecebido.Location = new System.Drawing.Point(140, 55);
            this.txtRecebido.Name = "txtRecebido";
            this.txtRecebido.Size = new System.Drawing.Size(150, 29);
            this.txtRecebido.TabIndex = 0;
            this.txtRecebido.Text = "0,00";
            this.txtRecebido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRecebido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtRecebido.ValorPadrao = "0,00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 102);
            this.label3.Name = "label3";
            this.label3.Text = "Troco R$:";
            // 
            // txtTroco
            // 
            this.txtTroco.BackColor = System.Drawing.Color.Gold;
            this.txtTroco.BackColorNormal = System.Drawing.Color.Gold;
            this.txtTroco.Location = new System.Drawing.Point(140, 95);
            this.txtTroco.Name = "txtTroco";
            this.txtTroco.ReadOnly = true;
            this.txtTroco.Size = new System.Drawing.Size(150, 29);
            this.txtTroco.TabStop = false;
            this.txtTroco.Text = "0,00";
            this.txtTroco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmdConfirma
            // 
            this.cmdConfirma.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.ForeColor = System.Drawing.Color.White;
            this.cmdConfirma.Location = new System.Drawing.Point(15, 140);
            this.cmdConfirma.Name = "cmdConfirma";
            this.cmdConfirma.Size = new System.Drawing.Size(135, 35);
            this.cmdConfirma.TabIndex = 1;
            this.cmdConfirma.Text = "F3 - Confirma";
            this.cmdConfirma.UseVisualStyleBackColor = false;
            // 
            // cmdFechar
            // 
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.Location = new System.Drawing.Point(155, 140);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(135, 35);
            this.cmdFechar.TabIndex = 2;
            this.cmdFechar.Text = "ESC - Sair";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmTroco
            // 
            this.AcceptButton = this.cmdConfirma;
            this.CancelButton = this.cmdFechar;
            this.ClientSize = new System.Drawing.Size(305, 190);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtApagar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRecebido);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTroco);
            this.Controls.Add(this.cmdConfirma);
            this.Controls.Add(this.cmdFechar);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTroco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Troco";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
