using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FrmNFCeImpressaoModo : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components is object)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNFCeImpressaoModo));
			this.cmdImprimir = new Namtuk.MyCommandButtonNET();
			this.cmdGerar = new Namtuk.MyCommandButtonNET();
			this.cmdVisualizar = new Namtuk.MyCommandButtonNET();
			this.SuspendLayout();
			// 
			// cmdImprimir
			// 
			this.cmdImprimir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecNone;
			this.cmdImprimir.BackColor = Color.FromArgb(15, 86, 130);
			this.cmdImprimir.BackColorDisabled = Color.FromArgb(15, 86, 130);
			this.cmdImprimir.BackColorDown = Color.FromArgb(207, 221, 230);
			this.cmdImprimir.BackColorFocus = Color.FromArgb(15, 86, 130);
			this.cmdImprimir.BackColorOver = Color.FromArgb(207, 221, 230);
			this.cmdImprimir.BackgroundImageLayout = ImageLayout.None;
			this.cmdImprimir.BorderColor = Color.Gray;
			this.cmdImprimir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
			this.cmdImprimir.Depth = 2;
			this.cmdImprimir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecUpDown;
			this.cmdImprimir.DropDownPicture = null;
			this.cmdImprimir.DropDownWidth = 18;
			this.cmdImprimir.FlatAppearance.BorderColor = Color.Black;
			this.cmdImprimir.FlatAppearance.BorderSize = 4;
			this.cmdImprimir.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmdImprimir.ForeColor = Color.White;
			this.cmdImprimir.ForeColorDisabled = Color.Silver;
			this.cmdImprimir.ForeColorDown = Color.FromArgb(15, 86, 130);
			this.cmdImprimir.ForeColorFocus = Color.White;
			this.cmdImprimir.ForeColorOver = Color.FromArgb(15, 86, 130);
			this.cmdImprimir.GradientMode = LinearGradientMode.ForwardDiagonal;
			this.cmdImprimir.Image = (Image)resources.GetObject("cmdImprimir.Image");
			this.cmdImprimir.ImageAlign = ContentAlignment.TopCenter;
			this.cmdImprimir.ImageDisabled = (Image)resources.GetObject("cmdImprimir.ImageDisabled");
			this.cmdImprimir.ImageDown = null;
			this.cmdImprimir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
			this.cmdImprimir.ImageFocus = null;
			this.cmdImprimir.ImageOffset = new Point(0, 8);
			this.cmdImprimir.ImageOver = (Image)resources.GetObject("cmdImprimir.ImageOver");
			this.cmdImprimir.Location = new Point(109, 0);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new Size(109, 63);
			this.cmdImprimir.TabIndex = 10034;
			this.cmdImprimir.Text = "F4 - IMPRIMIR";
			this.cmdImprimir.TextAlign = ContentAlignment.BottomCenter;
			this.cmdImprimir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
			this.cmdImprimir.TextEffectSize = 1f;
			this.cmdImprimir.TextFadeCycle = -1;
			this.cmdImprimir.TextFadeSpeed = 10;
			this.cmdImprimir.TextOffset = new Point(0, 0);
			this.cmdImprimir.UseVisualStyleBackColor = false;
			// 
			// cmdGerar
			// 
			this.cmdGerar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecNone;
			this.cmdGerar.BackColor = Color.FromArgb(15, 86, 130);
			this.cmdGerar.BackColorDisabled = Color.FromArgb(15, 86, 130);
			this.cmdGerar.BackColorDown = Color.FromArgb(207, 221, 230);
			this.cmdGerar.BackColorFocus = Color.FromArgb(15, 86, 130);
			this.cmdGerar.BackColorOver = Color.FromArgb(207, 221, 230);
			this.cmdGerar.BackgroundImageLayout = ImageLayout.None;
			this.cmdGerar.BorderColor = Color.Gray;
			this.cmdGerar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
			this.cmdGerar.Depth = 2;
			this.cmdGerar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecUpDown;
			this.cmdGerar.DropDownPicture = null;
			this.cmdGerar.DropDownWidth = 18;
			this.cmdGerar.FlatAppearance.BorderColor = Color.Black;
			this.cmdGerar.FlatAppearance.BorderSize = 4;
			this.cmdGerar.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmdGerar.ForeColor = Color.White;
			this.cmdGerar.ForeColorDisabled = Color.Silver;
			this.cmdGerar.ForeColorDown = Color.FromArgb(15, 86, 130);
			this.cmdGerar.ForeColorFocus = Color.White;
			this.cmdGerar.ForeColorOver = Color.FromArgb(15, 86, 130);
			this.cmdGerar.GradientMode = LinearGradientMode.ForwardDiagonal;
			this.cmdGerar.Image = (Image)resources.GetObject("cmdGerar.Image");
			this.cmdGerar.ImageAlign = ContentAlignment.TopCenter;
			this.cmdGerar.ImageDisabled = (Image)resources.GetObject("cmdGerar.ImageDisabled");
			this.cmdGerar.ImageDown = null;
			this.cmdGerar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
			this.cmdGerar.ImageFocus = (Image)resources.GetObject("cmdGerar.ImageFocus");
			this.cmdGerar.ImageOffset = new Point(0, 8);
			this.cmdGerar.ImageOver = (Image)resources.GetObject("cmdGerar.ImageOver");
			this.cmdGerar.Location = new Point(0, 0);
			this.cmdGerar.Name = "cmdGerar";
			this.cmdGerar.Size = new Size(109, 63);
			this.cmdGerar.TabIndex = 10033;
			this.cmdGerar.Text = "ESC - GERAR";
			this.cmdGerar.TextAlign = ContentAlignment.BottomCenter;
			this.cmdGerar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
			this.cmdGerar.TextEffectSize = 1f;
			this.cmdGerar.TextFadeCycle = -1;
			this.cmdGerar.TextFadeSpeed = 10;
			this.cmdGerar.TextOffset = new Point(0, 0);
			this.cmdGerar.UseVisualStyleBackColor = false;
			// 
			// cmdVisualizar
			// 
			this.cmdVisualizar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecNone;
			this.cmdVisualizar.BackColor = Color.FromArgb(15, 86, 130);
			this.cmdVisualizar.BackColorDisabled = Color.FromArgb(15, 86, 130);
			this.cmdVisualizar.BackColorDown = Color.FromArgb(207, 221, 230);
			this.cmdVisualizar.BackColorFocus = Color.FromArgb(15, 86, 130);
			this.cmdVisualizar.BackColorOver = Color.FromArgb(207, 221, 230);
			this.cmdVisualizar.BackgroundImageLayout = ImageLayout.None;
			this.cmdVisualizar.BorderColor = Color.Gray;
			this.cmdVisualizar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
			this.cmdVisualizar.Depth = 2;
			this.cmdVisualizar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecUpDown;
			this.cmdVisualizar.DropDownPicture = null;
			this.cmdVisualizar.DropDownWidth = 18;
			this.cmdVisualizar.FlatAppearance.BorderColor = Color.Black;
			this.cmdVisualizar.FlatAppearance.BorderSize = 4;
			this.cmdVisualizar.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmdVisualizar.ForeColor = Color.White;
			this.cmdVisualizar.ForeColorDisabled = Color.Silver;
			this.cmdVisualizar.ForeColorDown = Color.FromArgb(15, 86, 130);
			this.cmdVisualizar.ForeColorFocus = Color.White;
			this.cmdVisualizar.ForeColorOver = Color.FromArgb(15, 86, 130);
			this.cmdVisualizar.GradientMode = LinearGradientMode.ForwardDiagonal;
			this.cmdVisualizar.Image = (Image)resources.GetObject("cmdVisualizar.Image");
			this.cmdVisualizar.ImageAlign = ContentAlignment.TopCenter;
			this.cmdVisualizar.ImageDisabled = (Image)resources.GetObject("cmdVisualizar.ImageDisabled");
			this.cmdVisualizar.ImageDown = null;
			this.cmdVisualizar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
			this.cmdVisualizar.ImageFocus = (Image)resources.GetObject("cmdVisualizar.ImageFocus");
			this.cmdVisualizar.ImageOffset = new Point(0, 8);
			this.cmdVisualizar.ImageOver = (Image)resources.GetObject("cmdVisualizar.ImageOver");
			this.cmdVisualizar.Location = new Point(218, 0);
			this.cmdVisualizar.Name = "cmdVisualizar";
			this.cmdVisualizar.Size = new Size(109, 63);
			this.cmdVisualizar.TabIndex = 10032;
			this.cmdVisualizar.Text = "F5 - VISUALIZAR";
			this.cmdVisualizar.TextAlign = ContentAlignment.BottomCenter;
			this.cmdVisualizar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
			this.cmdVisualizar.TextEffectSize = 1f;
			this.cmdVisualizar.TextFadeCycle = -1;
			this.cmdVisualizar.TextFadeSpeed = 10;
			this.cmdVisualizar.TextOffset = new Point(0, 0);
			this.cmdVisualizar.UseVisualStyleBackColor = false;
			// 
			// FrmNFCeImpressaoModo
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(327, 63);
			this.Controls.Add(this.cmdImprimir);
			this.Controls.Add(this.cmdGerar);
			this.Controls.Add(this.cmdVisualizar);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmNFCeImpressaoModo";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "NFC-e";
			this.ResumeLayout(false);
		}
		internal Namtuk.MyCommandButtonNET cmdImprimir;
		internal Namtuk.MyCommandButtonNET cmdGerar;
		internal Namtuk.MyCommandButtonNET cmdVisualizar;
	}
}
