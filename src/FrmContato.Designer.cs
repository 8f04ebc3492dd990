namespace PedidoLojas.Net
{
    partial class FrmContato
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
            this.txtContato = new TextBox.Net.TextBoxEx();
            this.txtDataNasc = new TextBox.Net.TextBoxEx();
            this.txtDDI = new TextBox.Net.TextBoxEx();
            this.txtDDD = new TextBox.Net.TextBoxEx();
            this.txtFone = new TextBox.Net.TextBoxEx();
            this.txtEmail = new TextBox.Net.TextBoxEx();
            this.lblContato = new System.Windows.Forms.Label();
            this.lblDataNasc = new System.Windows.Forms.Label();
            this.lblDDI = new System.Windows.Forms.Label();
            this.lblDDD = new System.Windows.Forms.Label();
            this.lblFone = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.listTipo = new System.Windows.Forms.CheckedListBox();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.cmdCancelar = new Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblContato
            // 
            this.lblContato.Location = new System.Drawing.Point(12, 15);
            this.lblContato.Name = "lblContato";
            this.lblContato.Size = new System.Drawing.Size(82, 23);
            this.lblContato.Text = "Contato:";
            this.lblContato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataNasc
            // 
            this.lblDataNasc.Location = new System.Drawing.Point(12, 44);
            this.lblDataNasc.Name = "lblDataNasc";
            this.lblDataNasc.Size = new System.Drawing.Size(82, 23);
            this.lblDataNasc.Text = "Data Nasc.:";
            this.lblDataNasc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDDI
            // 
            this.lblDDI.Location = new System.Drawing.Point(12, 73);
            this.lblDDI.Name = "lblDDI";
            this.lblDDI.Size = new System.Drawing.Size(82, 23);
            this.lblDDI.Text = "DDI:";
            this.lblDDI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDDD
            // 
            this.lblDDD.Location = new System.Drawing.Point(146, 73);
            this.lblDDD.Name = "lblDDD";
            this.lblDDD.Size = new System.Drawing.Size(40, 23);
            this.lblDDD.Text = "DDD:";
            this.lblDDD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFone
            // 
            this.lblFone.Location = new System.Drawing.Point(236, 73);
            this.lblFone.Name = "lblFone";
            this.lblFone.Size = new System.Drawing.Size(40, 23);
            this.lblFone.Text = "Fone:";
            this.lblFone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(12, 102);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(82, 23);
            this.lblEmail.Text = "E-mail:";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(12, 131);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(82, 23);
            this.lblTipo.Text = "Tipos:";
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContato
            // 
            this.txtContato.Location = new System.Drawing.Point(100, 15);
            this.txtContato.MaxLength = 50;
            this.txtContato.Name = "txtContato";
            this.txtContato.Size = new System.Drawing.Size(300, 23);
            this.txtContato.TabIndex = 0;
            // 
            // txtDataNasc
            // 
            this.txtDataNasc.Location = new System.Drawing.Point(100, 44);
            this.txtDataNasc.MaxLength = 10;
            this.txtDataNasc.Name = "txtDataNasc";
            this.txtDataNasc.Size = new System.Drawing.Size(85, 23);
            this.txtDataNasc.TabIndex = 1;
            this.txtDataNasc.Mascara = "__/__/____";
            // 
            // txtDDI
            // 
            this.txtDDI.Location = new System.Drawing.Point(100, 73);
            this.txtDDI.MaxLength = 3;
            this.txtDDI.Name = "txtDDI";
            this.txtDDI.Size = new System.Drawing.Size(40, 23);
            this.txtDDI.TabIndex = 2;
            // 
            // txtDDD
            // 
            this.txtDDD.Location = new System.Drawing.Point(190, 73);
            this.txtDDD.MaxLength = 3;
            this.txtDDD.Name = "txtDDD";
            this.txtDDD.Size = new System.Drawing.Size(40, 23);
            this.txtDDD.TabIndex = 3;
            // 
            // txtFone
            // 
            this.txtFone.Location = new System.Drawing.Point(280, 73);
            this.txtFone.MaxLength = 15;
            this.txtFone.Name = "txtFone";
            this.txtFone.Size = new System.Drawing.Size(120, 23);
            this.txtFone.TabIndex = 4;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(100, 102);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(300, 23);
            this.txtEmail.TabIndex = 5;
            // 
            // listTipo
            // 
            this.listTipo.CheckOnClick = true;
            this.listTipo.Location = new System.Drawing.Point(100, 131);
            this.listTipo.Name = "listTipo";
            this.listTipo.Size = new System.Drawing.Size(300, 94);
            this.listTipo.TabIndex = 6;
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.Image = global::PedidoLojas.Net.Properties.Resources.salvar_24;
            this.cmdSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSalvar.Location = new System.Drawing.Point(205, 236);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(95, 40);
            this.cmdSalvar.TabIndex = 7;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCancelar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCancelar.ForeColor = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCancelar.Image = global::PedidoLojas.Net.Properties.Resources.button_cancel;
            this.cmdCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancelar.Location = new System.Drawing.Point(305, 236);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(95, 40);
            this.cmdCancelar.TabIndex = 8;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCancelar.UseVisualStyleBackColor = false;
            // 
            // FrmContato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 288);
            this.Controls.Add(this.txtContato);
            this.Controls.Add(this.txtDataNasc);
            this.Controls.Add(this.txtDDI);
            this.Controls.Add(this.txtDDD);
            this.Controls.Add(this.txtFone);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblContato);
            this.Controls.Add(this.lblDataNasc);
            this.Controls.Add(this.lblDDI);
            this.Controls.Add(this.lblDDD);
            this.Controls.Add(this.lblFone);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.listTipo);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.cmdCancelar);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmContato";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contato";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox.Net.TextBoxEx txtContato;
        private TextBox.Net.TextBoxEx txtDataNasc;
        private TextBox.Net.TextBoxEx txtDDI;
        private TextBox.Net.TextBoxEx txtDDD;
        private TextBox.Net.TextBoxEx txtFone;
        private TextBox.Net.TextBoxEx txtEmail;
        private System.Windows.Forms.Label lblContato;
        private System.Windows.Forms.Label lblDataNasc;
        private System.Windows.Forms.Label lblDDI;
        private System.Windows.Forms.Label lblDDD;
        private System.Windows.Forms.Label lblFone;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.CheckedListBox listTipo;
        private Namtuk.MyCommandButtonNET cmdSalvar;
        private Namtuk.MyCommandButtonNET cmdCancelar;
    }
}
