namespace PedidoLojas.Net
{
    partial class FrmLogin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblOperador = new System.Windows.Forms.Label();
            this.txtOperador = new System.Windows.Forms.TextBox();
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.cmdEntrar = new Namtuk.MyCommandButtonNET();
            this.cmdSair = new Namtuk.MyCommandButtonNET();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.Image = global::PedidoLojas.Net.Properties.Resources.Login;
            this.picLogo.Location = new System.Drawing.Point(20, 20);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(96, 96);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblOperador
            // 
            this.lblOperador.AutoSize = true;
            this.lblOperador.Location = new System.Drawing.Point(135, 22);
            this.lblOperador.Name = "lblOperador";
            this.lblOperador.Text = "Operador";
            // 
            // txtOperador
            // 
            this.txtOperador.Location = new System.Drawing.Point(135, 40);
            this.txtOperador.Name = "txtOperador";
            this.txtOperador.Size = new System.Drawing.Size(190, 23);
            this.txtOperador.TabIndex = 0;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new System.Drawing.Point(135, 70);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(135, 88);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(190, 23);
            this.txtSenha.TabIndex = 1;
            // 
            // cmdEntrar
            // 
            this.cmdEntrar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdEntrar.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdEntrar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEntrar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEntrar.ForeColor = System.Drawing.Color.White;
            this.cmdEntrar.Location = new System.Drawing.Point(135, 128);
            this.cmdEntrar.Name = "cmdEntrar";
            this.cmdEntrar.Size = new System.Drawing.Size(90, 31);
            this.cmdEntrar.TabIndex = 2;
            this.cmdEntrar.Text = "Entrar";
            // 
            // cmdSair
            // 
            this.cmdSair.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdSair.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdSair.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSair.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSair.ForeColor = System.Drawing.Color.White;
            this.cmdSair.Location = new System.Drawing.Point(235, 128);
            this.cmdSair.Name = "cmdSair";
            this.cmdSair.Size = new System.Drawing.Size(90, 31);
            this.cmdSair.TabIndex = 3;
            this.cmdSair.Text = "Sair";
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.cmdEntrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(350, 180);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblOperador);
            this.Controls.Add(this.txtOperador);
            this.Controls.Add(this.lblSenha);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.cmdEntrar);
            this.Controls.Add(this.cmdSair);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::PedidoLojas.Net.Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pedido Lojas - Entrar";
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label lblOperador;
        private System.Windows.Forms.TextBox txtOperador;
        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.TextBox txtSenha;
        private Namtuk.MyCommandButtonNET cmdEntrar;
        private Namtuk.MyCommandButtonNET cmdSair;
    }
}
