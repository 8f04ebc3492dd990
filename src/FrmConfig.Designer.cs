namespace PedidoLojas.Net
{
    partial class FrmConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfig));
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.chk1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.Depth = 2;
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = 18;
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
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new System.Drawing.Point(355, 116);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(80, 31);
            this.cmdFechar.TabIndex = 12;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdFechar.TextEffectSize = 2F;
            this.cmdFechar.TextFadeCycle = -1;
            this.cmdFechar.TextFadeSpeed = 10;
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvar.Depth = 2;
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.cmdSalvar.DropDownPicture = null;
            this.cmdSalvar.DropDownWidth = 18;
            this.cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvar.FlatAppearance.BorderSize = 4;
            this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.Image")));
            this.cmdSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSalvar.ImageDisabled = null;
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageFocus")));
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageOver")));
            this.cmdSalvar.Location = new System.Drawing.Point(244, 116);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(105, 31);
            this.cmdSalvar.TabIndex = 11;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = -1;
            this.cmdSalvar.TextFadeSpeed = 10;
            this.cmdSalvar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.Location = new System.Drawing.Point(28, 26);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(217, 19);
            this.chk1.TabIndex = 13;
            this.chk1.Text = "Iniciar Vendas pelo Corpo do Pedido";
            this.chk1.UseVisualStyleBackColor = true;
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(462, 175);
            this.Controls.Add(this.chk1);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdSalvar);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurações";
            this.Activated += new System.EventHandler(this.FrmConfig_Activated);
            this.Load += new System.EventHandler(this.FrmConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal Namtuk.MyCommandButtonNET cmdFechar;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
        private System.Windows.Forms.CheckBox chk1;
    }
}
