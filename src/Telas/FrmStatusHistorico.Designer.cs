namespace PedidoLojas.Net.Telas
{
    partial class FrmStatusHistorico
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatusHistorico));
            this.ucGrid1 = new global::PedidoLojas.Net.UserControls.UcGrid();
            this.SuspendLayout();
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(9, 9);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(849, 267);
            this.ucGrid1.TabIndex = 10086;
            // 
            // FrmStatusHistorico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 286);
            this.Controls.Add(this.ucGrid1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStatusHistorico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Histórico de alteração de Status do Pedido";
            this.ResumeLayout(false);
        }

        private global::PedidoLojas.Net.UserControls.UcGrid ucGrid1;
    }
}
