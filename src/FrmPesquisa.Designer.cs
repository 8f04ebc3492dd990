using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace PedidoLojas.Net
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FrmPesquisa : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.MenuStrip MenuStrip1;
		internal System.Windows.Forms.ToolStripMenuItem OpçõesToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem mnuSair;
		internal System.Windows.Forms.Timer Timer1;
		internal Namtuk.MyCommandButtonNET Text1;
		internal System.Windows.Forms.ComboBox Combo1;
		internal System.Windows.Forms.Label Label3;
		internal Namtuk.MyCommandButtonNET cmdOK;
		internal Namtuk.MyCommandButtonNET cmdSair;
        private UserControls.UcGrid ucGridLista;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPesquisa));
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.OpçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSair = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.ucGridLista = new PedidoLojas.Net.UserControls.UcGrid();
            this.Text1 = new Namtuk.MyCommandButtonNET();
            this.Combo1 = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmdOK = new Namtuk.MyCommandButtonNET();
            this.cmdSair = new Namtuk.MyCommandButtonNET();
            this.MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpçõesToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.MenuStrip1.Size = new System.Drawing.Size(725, 24);
            this.MenuStrip1.TabIndex = 12;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // OpçõesToolStripMenuItem
            // 
            this.OpçõesToolStripMenuItem.Checked = true;
            this.OpçõesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OpçõesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSair});
            this.OpçõesToolStripMenuItem.Name = "OpçõesToolStripMenuItem";
            this.OpçõesToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.OpçõesToolStripMenuItem.Text = "Opções";
            // 
            // mnuSair
            // 
            this.mnuSair.Name = "mnuSair";
            this.mnuSair.Size = new System.Drawing.Size(93, 22);
            this.mnuSair.Text = "Sair";
            this.mnuSair.Click += new System.EventHandler(this.MnuSair_Click);
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // ucGridLista
            // 
            this.ucGridLista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGridLista.Location = new System.Drawing.Point(0, 24);
            this.ucGridLista.Name = "ucGridLista";
            this.ucGridLista.Size = new System.Drawing.Size(725, 379);
            this.ucGridLista.TabIndex = 29;
            // 
            // Text1
            // 
            this.Text1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text1.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.acButton;
            this.Text1.AppearanceTheme = Namtuk.MyCommandButtonNET.ecAppearanceThemes.atFlat;
            this.Text1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Text1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.Text1.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(148)))), ((int)(((byte)(187)))));
            this.Text1.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(168)))), ((int)(((byte)(207)))));
            this.Text1.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(168)))), ((int)(((byte)(207)))));
            this.Text1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Text1.BorderColor = System.Drawing.Color.LightSeaGreen;
            this.Text1.DefaultThemes = Namtuk.MyCommandButtonNET.ecAppearanceThemesDefault.amBlue;
            this.Text1.Depth = ((short)(2));
            this.Text1.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.acMouseDown;
            this.Text1.DropDownPicture = null;
            this.Text1.DropDownWidth = ((short)(18));
            this.Text1.Enabled = false;
            this.Text1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.Text1.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.Text1.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.Text1.ForeColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.Text1.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.Text1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.Text1.Image = null;
            this.Text1.ImageDisabled = null;
            this.Text1.ImageDown = null;
            this.Text1.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ieNormal;
            this.Text1.ImageFocus = null;
            this.Text1.ImageOffset = new System.Drawing.Point(0, 0);
            this.Text1.ImageOver = null;
            this.Text1.Location = new System.Drawing.Point(10, 410);
            this.Text1.Name = "Text1";
            this.Text1.Size = new System.Drawing.Size(592, 23);
            this.Text1.TabIndex = 34;
            this.Text1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Text1.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNormal;
            this.Text1.TextEffectSize = 1F;
            this.Text1.TextFadeCycle = ((short)(-1));
            this.Text1.TextFadeSpeed = ((short)(10));
            this.Text1.TextOffset = new System.Drawing.Point(0, 0);
            this.Text1.UseVisualStyleBackColor = false;
            // 
            // Combo1
            // 
            this.Combo1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Combo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Combo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combo1.FormattingEnabled = true;
            this.Combo1.Location = new System.Drawing.Point(110, 444);
            this.Combo1.Name = "Combo1";
            this.Combo1.Size = new System.Drawing.Size(492, 23);
            this.Combo1.TabIndex = 31;
            // 
            // Label3
            // 
            this.Label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label3.AutoSize = true;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.White;
            this.Label3.Location = new System.Drawing.Point(10, 450);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(79, 13);
            this.Label3.TabIndex = 30;
            this.Label3.Text = "Procurar em:";
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.acButton;
            this.cmdOK.BackColor = System.Drawing.Color.White;
            this.cmdOK.BackColorDisabled = System.Drawing.Color.White;
            this.cmdOK.BackColorDown = System.Drawing.Color.White;
            this.cmdOK.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOK.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdOK.BorderColor = System.Drawing.Color.Gray;
            this.cmdOK.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.acMouseOut;
            this.cmdOK.Depth = ((short)(2));
            this.cmdOK.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.acMouseDown;
            this.cmdOK.DropDownPicture = null;
            this.cmdOK.DropDownWidth = ((short)(18));
            this.cmdOK.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdOK.FlatAppearance.BorderSize = 4;
            this.cmdOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOK.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOK.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdOK.ForeColorFocus = System.Drawing.Color.White;
            this.cmdOK.ForeColorOver = System.Drawing.Color.White;
            this.cmdOK.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdOK.Image = ((System.Drawing.Image)(resources.GetObject("cmdOK.Image")));
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.ImageDisabled = null;
            this.cmdOK.ImageDown = null;
            this.cmdOK.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ieNormal;
            this.cmdOK.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdOK.ImageFocus")));
            this.cmdOK.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdOK.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdOK.ImageOver")));
            this.cmdOK.Location = new System.Drawing.Point(618, 409);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(101, 30);
            this.cmdOK.TabIndex = 35;
            this.cmdOK.Text = "OK";
            this.cmdOK.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNormal;
            this.cmdOK.TextEffectSize = 1F;
            this.cmdOK.TextFadeCycle = ((short)(-1));
            this.cmdOK.TextFadeSpeed = ((short)(10));
            this.cmdOK.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdOK.UseVisualStyleBackColor = false;
            // 
            // cmdSair
            // 
            this.cmdSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSair.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.acButton;
            this.cmdSair.BackColor = System.Drawing.Color.White;
            this.cmdSair.BackColorDisabled = System.Drawing.Color.White;
            this.cmdSair.BackColorDown = System.Drawing.Color.White;
            this.cmdSair.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSair.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSair.BorderColor = System.Drawing.Color.Gray;
            this.cmdSair.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.acMouseOut;
            this.cmdSair.Depth = ((short)(2));
            this.cmdSair.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.acMouseDown;
            this.cmdSair.DropDownPicture = null;
            this.cmdSair.DropDownWidth = ((short)(18));
            this.cmdSair.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSair.FlatAppearance.BorderSize = 4;
            this.cmdSair.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSair.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSair.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSair.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSair.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSair.ForeColorOver = System.Drawing.Color.White;
            this.cmdSair.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSair.Image = null;
            this.cmdSair.ImageDisabled = null;
            this.cmdSair.ImageDown = null;
            this.cmdSair.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ieNormal;
            this.cmdSair.ImageFocus = null;
            this.cmdSair.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdSair.ImageOver = null;
            this.cmdSair.Location = new System.Drawing.Point(618, 444);
            this.cmdSair.Name = "cmdSair";
            this.cmdSair.Size = new System.Drawing.Size(101, 30);
            this.cmdSair.TabIndex = 36;
            this.cmdSair.Text = "Sair";
            this.cmdSair.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNormal;
            this.cmdSair.TextEffectSize = 1F;
            this.cmdSair.TextFadeCycle = ((short)(-1));
            this.cmdSair.TextFadeSpeed = ((short)(10));
            this.cmdSair.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdSair.UseVisualStyleBackColor = false;
            // 
            // FrmPesquisa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.ClientSize = new System.Drawing.Size(725, 482);
            this.Controls.Add(this.cmdSair);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.Text1);
            this.Controls.Add(this.Combo1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.ucGridLista);
            this.Controls.Add(this.MenuStrip1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPesquisa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pesquisar";
            this.Activated += new System.EventHandler(this.FrmPesquisa_Activated);
            this.Load += new System.EventHandler(this.FrmPesquisa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPesquisa_KeyDown);
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
	
	

}
