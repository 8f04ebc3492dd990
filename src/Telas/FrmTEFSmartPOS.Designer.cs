namespace PedidoLojas.Net.Telas
{
    partial class FrmTEFSmartPOS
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
            this.components = new System.ComponentModel.Container();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.cmdAprovada = new Namtuk.MyCommandButtonNET();
            this.cmdCancelar = new Namtuk.MyCommandButtonNET();
            this.tmrEspera = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(20, 15);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(340, 40);
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(20, 60);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(340, 20);
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor
            // 
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.lblValor.Location = new System.Drawing.Point(20, 82);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(340, 34);
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdAprovada
            // 
            this.cmdAprovada.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdAprovada.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdAprovada.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAprovada.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAprovada.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdAprovada.ForeColor = System.Drawing.Color.White;
            this.cmdAprovada.Location = new System.Drawing.Point(80, 130);
            this.cmdAprovada.Name = "cmdAprovada";
            this.cmdAprovada.Size = new System.Drawing.Size(110, 31);
            this.cmdAprovada.TabIndex = 0;
            this.cmdAprovada.Text = "Aprovada";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdCancelar.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdCancelar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCancelar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.ForeColor = System.Drawing.Color.White;
            this.cmdCancelar.Location = new System.Drawing.Point(200, 130);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(110, 31);
            this.cmdCancelar.TabIndex = 1;
            this.cmdCancelar.Text = "Não aprovada";
            // 
            // FrmTEFSmartPOS
            // 
            this.AcceptButton = this.cmdAprovada;
            this.CancelButton = this.cmdCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(380, 180);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.cmdAprovada);
            this.Controls.Add(this.cmdCancelar);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTEFSmartPOS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Label lblValor;
        private Namtuk.MyCommandButtonNET cmdAprovada;
        private Namtuk.MyCommandButtonNET cmdCancelar;
        private System.Windows.Forms.Timer tmrEspera;
    }
}
