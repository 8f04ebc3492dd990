namespace PedidoLojas.Net
{
	partial class UcModuloComImagem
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
			this.btMenu = new Namtuk.MyCommandButtonNET();
			this.SuspendLayout();
			// 
			// btMenu
			// 
			this.btMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btMenu.Appearance = ((Namtuk.MyCommandButtonNET.ecAppearance)(1));
			this.btMenu.BackColor = System.Drawing.Color.White;
			this.btMenu.BackColorDisabled = System.Drawing.Color.White;
			this.btMenu.BackColorDown = System.Drawing.Color.White;
			this.btMenu.BackColorFocus = System.Drawing.Color.White;
			this.btMenu.BackColorOver = System.Drawing.Color.FromArgb(33, 108, 165);
			this.btMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btMenu.BorderColor = System.Drawing.Color.White;
			this.btMenu.BorderDrawEvent = ((Namtuk.MyCommandButtonNET.ecEvents)(1));
			this.btMenu.Depth = 2;
			this.btMenu.DepthEvent = ((Namtuk.MyCommandButtonNET.ecEvents)(3));
			this.btMenu.DropDownPicture = null;
			this.btMenu.DropDownWidth = 18;
			this.btMenu.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btMenu.FlatAppearance.BorderSize = 4;
			this.btMenu.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btMenu.ForeColor = System.Drawing.Color.Black;
			this.btMenu.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
			this.btMenu.ForeColorDown = System.Drawing.Color.Black;
			this.btMenu.ForeColorFocus = System.Drawing.Color.Black;
			this.btMenu.ForeColorOver = System.Drawing.Color.White;
			this.btMenu.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.btMenu.Image = null;
			this.btMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btMenu.ImageDisabled = null;
			this.btMenu.ImageDown = null;
			this.btMenu.ImageEffect = ((Namtuk.MyCommandButtonNET.ecImageEffect)(0));
			this.btMenu.ImageFocus = null;
			this.btMenu.ImageOffset = new System.Drawing.Point(10, 0);
			this.btMenu.ImageOver = null;
			this.btMenu.Location = new System.Drawing.Point(0, 0);
			this.btMenu.Name = "btMenu";
			this.btMenu.Size = new System.Drawing.Size(300, 37);
			this.btMenu.TabIndex = 10027;
			this.btMenu.Text = "btMenu";
			this.btMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btMenu.TextEffect = ((Namtuk.MyCommandButtonNET.ecTextEffect)(0));
			this.btMenu.TextEffectSize = 1F;
			this.btMenu.TextFadeCycle = 0;
			this.btMenu.TextFadeSpeed = 10;
			this.btMenu.TextOffset = new System.Drawing.Point(20, 0);
			this.btMenu.UseVisualStyleBackColor = false;
			// 
			// UcModuloComImagem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.btMenu);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "UcModuloComImagem";
			this.Size = new System.Drawing.Size(300, 37);
			this.ResumeLayout(false);
		}

		private Namtuk.MyCommandButtonNET btDireita;
		internal Namtuk.MyCommandButtonNET btMenu;
	}
}
