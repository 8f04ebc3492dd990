using System.Diagnostics;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Namtuk;
using ExtensionMethods;
namespace PedidoLojas.Net.Telas
{
    [DesignerGenerated()]
    public partial class FrmListaPedido : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListaPedido));
            cmdAguarde = new MyCommandButtonNET();
            txtFiltro = new System.Windows.Forms.TextBox();
            cmbIrPara = new ComboBox();
            cmbFiltro = new ComboBox();
            lblIrPara = new Label();
            label1 = new Label();
            label4 = new Label();
            ucGridLista = new UserControls.UcGrid();
            cmdExcluir = new MyCommandButtonNET();
            cmdAlterar = new MyCommandButtonNET();
            cmdNovo = new MyCommandButtonNET();
            cmdStyle = new MyCommandButtonNET();
            cmdVisualizar = new MyCommandButtonNET();
            cmdVoltar = new MyCommandButtonNET();
            cmdPesquisar = new MyCommandButtonNET();
            cmdLimparPesquisa = new MyCommandButtonNET();
            SuspendLayout();
            // 
            // cmdAguarde
            // 
            cmdAguarde.AutoSize = true;
            cmdAguarde.BackColor = Color.Transparent;
            cmdAguarde.BackColorDisabled = Color.Transparent;
            cmdAguarde.BackColorDown = Color.Transparent;
            cmdAguarde.BackColorFocus = Color.Transparent;
            cmdAguarde.BackColorOver = Color.Transparent;
            cmdAguarde.BackgroundImageLayout = ImageLayout.None;
            cmdAguarde.BorderColor = Color.Transparent;
            cmdAguarde.Depth = (short)2;
            cmdAguarde.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseDownUp;
            cmdAguarde.DropDownPicture = null;
            cmdAguarde.DropDownWidth = (short)18;
            cmdAguarde.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdAguarde.ForeColor = SystemColors.ControlText;
            cmdAguarde.ForeColorDisabled = SystemColors.GrayText;
            cmdAguarde.ForeColorDown = SystemColors.ControlText;
            cmdAguarde.ForeColorFocus = SystemColors.ControlText;
            cmdAguarde.ForeColorOver = SystemColors.HotTrack;
            cmdAguarde.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdAguarde.Image = Properties.Resources.aguarde;
            cmdAguarde.ImageDisabled = null;
            cmdAguarde.ImageDown = null;
            cmdAguarde.ImageEffect = MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdAguarde.ImageFocus = null;
            cmdAguarde.ImageOffset = new Point(0, 0);
            cmdAguarde.ImageOver = null;
            cmdAguarde.Location = new Point(364, 234);
            cmdAguarde.Margin = new Padding(0);
            cmdAguarde.Name = "cmdAguarde";
            cmdAguarde.Size = new Size(271, 156);
            cmdAguarde.TabIndex = 177;
            cmdAguarde.TextEffect = MyCommandButtonNET.ecTextEffect.ecTextNormal;
            cmdAguarde.TextEffectSize = 1f;
            cmdAguarde.TextFadeCycle = (short)-1;
            cmdAguarde.TextFadeSpeed = (short)10;
            cmdAguarde.TextOffset = new Point(0, 0);
            cmdAguarde.UseVisualStyleBackColor = false;
            // 
            // txtFiltro
            // 
            txtFiltro.ForeColor = Color.Silver;
            txtFiltro.Location = new Point(180, 86);
            txtFiltro.Name = "txtFiltro";
            txtFiltro.Size = new Size(257, 20);
            txtFiltro.TabIndex = 174;
            txtFiltro.Text = "Digite algo + 'ENTER' para pesquisar...";
            txtFiltro.KeyPress += new KeyPressEventHandler(TxtFiltro_KeyPress);
            // 
            // cmbIrPara
            // 
            cmbIrPara.BackColor = Color.MistyRose;
            cmbIrPara.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbIrPara.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbIrPara.FormattingEnabled = true;
            cmbIrPara.Location = new Point(738, 86);
            cmbIrPara.Name = "cmbIrPara";
            cmbIrPara.Size = new Size(236, 21);
            cmbIrPara.TabIndex = 173;
            // 
            // cmbFiltro
            // 
            cmbFiltro.BackColor = Color.MistyRose;
            cmbFiltro.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFiltro.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbFiltro.FormattingEnabled = true;
            cmbFiltro.Location = new Point(8, 86);
            cmbFiltro.Name = "cmbFiltro";
            cmbFiltro.Size = new Size(166, 21);
            cmbFiltro.TabIndex = 172;
            cmbFiltro.SelectedIndexChanged += new EventHandler(ComboFiltro_SelectedIndexChanged);
            // 
            // lblIrPara
            // 
            lblIrPara.AutoSize = true;
            lblIrPara.Location = new Point(692, 89);
            lblIrPara.Name = "lblIrPara";
            lblIrPara.Size = new Size(40, 13);
            lblIrPara.TabIndex = 167;
            lblIrPara.Text = "Ir para:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(177, 70);
            label1.Name = "label1";
            label1.Size = new Size(91, 13);
            label1.TabIndex = 166;
            label1.Text = "Valor a pesquisar:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(5, 70);
            label4.Name = "label4";
            label4.Size = new Size(74, 13);
            label4.TabIndex = 165;
            label4.Text = "Pesquisar por:";
            // 
            // ucGridLista
            // 
            ucGridLista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ucGridLista.Location = new Point(0, 110);
            ucGridLista.Margin = new Padding(0);
            ucGridLista.Name = "ucGridLista";
            ucGridLista.Size = new Size(984, 484);
            ucGridLista.TabIndex = 179;
            // 
            // cmdExcluir
            // 
            cmdExcluir.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdExcluir.BackColor = Color.SteelBlue;
            cmdExcluir.BackColorDisabled = Color.SteelBlue;
            cmdExcluir.BackColorDown = Color.SteelBlue;
            cmdExcluir.BackColorFocus = Color.SteelBlue;
            cmdExcluir.BackColorOver = Color.Tomato;
            cmdExcluir.BackgroundImageLayout = ImageLayout.None;
            cmdExcluir.BorderColor = Color.Gray;
            cmdExcluir.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecMouseOver;
            cmdExcluir.Depth = (short)2;
            cmdExcluir.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseDownUp;
            cmdExcluir.DropDownPicture = null;
            cmdExcluir.DropDownWidth = (short)18;
            cmdExcluir.FlatAppearance.BorderColor = Color.Black;
            cmdExcluir.FlatAppearance.BorderSize = 4;
            cmdExcluir.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdExcluir.ForeColor = Color.White;
            cmdExcluir.ForeColorDisabled = Color.Silver;
            cmdExcluir.ForeColorDown = Color.White;
            cmdExcluir.ForeColorFocus = Color.White;
            cmdExcluir.ForeColorOver = Color.White;
            cmdExcluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdExcluir.Image = (Image)resources.GetObject("cmdExcluir.Image");
            cmdExcluir.ImageAlign = ContentAlignment.TopCenter;
            cmdExcluir.ImageDisabled = (Image)resources.GetObject("cmdExcluir.ImageDisabled");
            cmdExcluir.ImageDown = null;
            cmdExcluir.ImageEffect = MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdExcluir.ImageFocus = null;
            cmdExcluir.ImageOffset = new Point(0, 8);
            cmdExcluir.ImageOver = null;
            cmdExcluir.Location = new Point(155, 0);
            cmdExcluir.Name = "cmdExcluir";
            cmdExcluir.Size = new Size(77, 63);
            cmdExcluir.TabIndex = 197;
            cmdExcluir.Text = "EXCLUIR";
            cmdExcluir.TextAlign = ContentAlignment.BottomCenter;
            cmdExcluir.TextEffect = MyCommandButtonNET.ecTextEffect.ecTextNormal;
            cmdExcluir.TextEffectSize = 1f;
            cmdExcluir.TextFadeCycle = (short)-1;
            cmdExcluir.TextFadeSpeed = (short)10;
            cmdExcluir.TextOffset = new Point(0, 0);
            cmdExcluir.UseVisualStyleBackColor = false;
            // 
            // cmdAlterar
            // 
            cmdAlterar.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdAlterar.BackColor = Color.SteelBlue;
            cmdAlterar.BackColorDisabled = Color.SteelBlue;
            cmdAlterar.BackColorDown = Color.SteelBlue;
            cmdAlterar.BackColorFocus = Color.SteelBlue;
            cmdAlterar.BackColorOver = Color.DodgerBlue;
            cmdAlterar.BackgroundImageLayout = ImageLayout.None;
            cmdAlterar.BorderColor = Color.Gray;
            cmdAlterar.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecMouseOver;
            cmdAlterar.Depth = (short)2;
            cmdAlterar.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseDownUp;
            cmdAlterar.DropDownPicture = null;
            cmdAlterar.DropDownWidth = (short)18;
            cmdAlterar.FlatAppearance.BorderColor = Color.Black;
            cmdAlterar.FlatAppearance.BorderSize = 4;
            cmdAlterar.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdAlterar.ForeColor = Color.White;
            cmdAlterar.ForeColorDisabled = Color.Silver;
            cmdAlterar.ForeColorDown = Color.White;
            cmdAlterar.ForeColorFocus = Color.White;
            cmdAlterar.ForeColorOver = Color.White;
            cmdAlterar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdAlterar.Image = (Image)resources.GetObject("cmdAlterar.Image");
            cmdAlterar.ImageAlign = ContentAlignment.TopCenter;
            cmdAlterar.ImageDisabled = (Image)resources.GetObject("cmdAlterar.ImageDisabled");
            cmdAlterar.ImageDown = null;
            cmdAlterar.ImageEffect = MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdAlterar.ImageFocus = null;
            cmdAlterar.ImageOffset = new Point(0, 8);
            cmdAlterar.ImageOver = null;
            cmdAlterar.Location = new Point(78, 0);
            cmdAlterar.Name = "cmdAlterar";
            cmdAlterar.Size = new Size(77, 63);
            cmdAlterar.TabIndex = 196;
            cmdAlterar.Text = "ALTERAR";
            cmdAlterar.TextAlign = ContentAlignment.BottomCenter;
            cmdAlterar.TextEffect = MyCommandButtonNET.ecTextEffect.ecTextNormal;
            cmdAlterar.TextEffectSize = 1f;
            cmdAlterar.TextFadeCycle = (short)-1;
            cmdAlterar.TextFadeSpeed = (short)10;
            cmdAlterar.TextOffset = new Point(0, 0);
            cmdAlterar.UseVisualStyleBackColor = false;
            // 
            // cmdNovo
            // 
            cmdNovo.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdNovo.BackColor = Color.SteelBlue;
            cmdNovo.BackColorDisabled = Color.SteelBlue;
            cmdNovo.BackColorDown = Color.SteelBlue;
            cmdNovo.BackColorFocus = Color.SteelBlue;
            cmdNovo.BackColorOver = Color.FromArgb(228, 205, 39);
            cmdNovo.BackgroundImageLayout = ImageLayout.None;
            cmdNovo.BorderColor = Color.Gray;
            cmdNovo.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecMouseNone;
            cmdNovo.Depth = (short)2;
            cmdNovo.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseDownUp;
            cmdNovo.DropDownPicture = null;
            cmdNovo.DropDownWidth = (short)18;
            cmdNovo.FlatAppearance.BorderColor = Color.Black;
            cmdNovo.FlatAppearance.BorderSize = 4;
            cmdNovo.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdNovo.ForeColor = Color.White;
            cmdNovo.ForeColorDisabled = Color.Silver;
            cmdNovo.ForeColorDown = Color.White;
            cmdNovo.ForeColorFocus = Color.White;
            cmdNovo.ForeColorOver = Color.White;
            cmdNovo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdNovo.Image = (Image)resources.GetObject("cmdNovo.Image");
            cmdNovo.ImageAlign = ContentAlignment.TopCenter;
            cmdNovo.ImageDisabled = (Image)resources.GetObject("cmdNovo.ImageDisabled");
            cmdNovo.ImageDown = null;
            cmdNovo.ImageEffect = MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdNovo.ImageFocus = null;
            cmdNovo.ImageOffset = new Point(0, 7);
            cmdNovo.ImageOver = null;
            cmdNovo.Location = new Point(1, 0);
            cmdNovo.Name = "cmdNovo";
            cmdNovo.Size = new Size(77, 63);
            cmdNovo.TabIndex = 195;
            cmdNovo.Text = "INCLUIR";
            cmdNovo.TextAlign = ContentAlignment.BottomCenter;
            cmdNovo.TextEffect = MyCommandButtonNET.ecTextEffect.ecTextNormal;
            cmdNovo.TextEffectSize = 1f;
            cmdNovo.TextFadeCycle = (short)-1;
            cmdNovo.TextFadeSpeed = (short)10;
            cmdNovo.TextOffset = new Point(0, 0);
            cmdNovo.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            cmdStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmdStyle.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdStyle.BackColor = Color.SteelBlue;
            cmdStyle.BackColorDisabled = Color.SteelBlue;
            cmdStyle.BackColorDown = Color.SteelBlue;
            cmdStyle.BackColorFocus = Color.SteelBlue;
            cmdStyle.BackColorOver = Color.SteelBlue;
            cmdStyle.BackgroundImageLayout = ImageLayout.None;
            cmdStyle.BorderColor = Color.Gray;
            cmdStyle.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecMouseNone;
            cmdStyle.Depth = (short)2;
            cmdStyle.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseDownUp;
            cmdStyle.DropDownPicture = null;
            cmdStyle.DropDownWidth = (short)18;
            cmdStyle.Enabled = false;
            cmdStyle.FlatAppearance.BorderColor = Color.Black;
            cmdStyle.FlatAppearance.BorderSize = 4;
            cmdStyle.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdStyle.ForeColor = Color.White;
            cmdStyle.ForeColorDisabled = SystemColors.GrayText;
            cmdStyle.ForeColorDown = Color.White;
            cmdStyle.ForeColorFocus = Color.White;
            cmdStyle.ForeColorOver = Color.White;
            cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdStyle.Image = null;
            cmdStyle.ImageAlign = ContentAlignment.TopCenter;
            cmdStyle.ImageDisabled = null;
            cmdStyle.ImageDown = null;
            cmdStyle.ImageEffect = MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdStyle.ImageFocus = null;
            cmdStyle.ImageOffset = new Point(0, 8);
            cmdStyle.ImageOver = null;
            cmdStyle.Location = new Point(386, 0);
            cmdStyle.Name = "cmdStyle";
            cmdStyle.Size = new Size(598, 63);
            cmdStyle.TabIndex = 198;
            cmdStyle.TextAlign = ContentAlignment.BottomCenter;
            cmdStyle.TextEffect = MyCommandButtonNET.ecTextEffect.ecTextNormal;
            cmdStyle.TextEffectSize = 1f;
            cmdStyle.TextFadeCycle = (short)-1;
            cmdStyle.TextFadeSpeed = (short)10;
            cmdStyle.TextOffset = new Point(0, -1);
            cmdStyle.UseVisualStyleBackColor = false;
            // 
            // cmdVisualizar
            // 
            cmdVisualizar.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdVisualizar.BackColor = Color.SteelBlue;
            cmdVisualizar.BackColorDisabled = Color.SteelBlue;
            cmdVisualizar.BackColorDown = Color.SteelBlue;
            cmdVisualizar.BackColorFocus = Color.SteelBlue;
            cmdVisualizar.BackColorOver = Color.MediumOrchid;
            cmdVisualizar.BackgroundImageLayout = ImageLayout.None;
            cmdVisualizar.BorderColor = Color.Gray;
            cmdVisualizar.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecMouseOver;
            cmdVisualizar.Depth = (short)2;
            cmdVisualizar.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseDownUp;
            cmdVisualizar.DropDownPicture = null;
            cmdVisualizar.DropDownWidth = (short)18;
            cmdVisualizar.FlatAppearance.BorderColor = Color.Black;
            cmdVisualizar.FlatAppearance.BorderSize = 4;
            cmdVisualizar.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdVisualizar.ForeColor = Color.White;
            cmdVisualizar.ForeColorDisabled = Color.Silver;
            cmdVisualizar.ForeColorDown = Color.White;
            cmdVisualizar.ForeColorFocus = Color.White;
            cmdVisualizar.ForeColorOver = Color.White;
            cmdVisualizar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdVisualizar.Image = (Image)resources.GetObject("cmdVisualizar.Image");
            cmdVisualizar.ImageAlign = ContentAlignment.TopCenter;
            cmdVisualizar.ImageDisabled = (Image)resources.GetObject("cmdVisualizar.ImageDisabled");
            cmdVisualizar.ImageDown = null;
            cmdVisualizar.ImageEffect = MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdVisualizar.ImageFocus = null;
            cmdVisualizar.ImageOffset = new Point(0, 8);
            cmdVisualizar.ImageOver = null;
            cmdVisualizar.Location = new Point(232, 0);
            cmdVisualizar.Name = "cmdVisualizar";
            cmdVisualizar.Size = new Size(77, 63);
            cmdVisualizar.TabIndex = 199;
            cmdVisualizar.Text = "VISUALIZAR";
            cmdVisualizar.TextAlign = ContentAlignment.BottomCenter;
            cmdVisualizar.TextEffect = MyCommandButtonNET.ecTextEffect.ecTextNormal;
            cmdVisualizar.TextEffectSize = 1f;
            cmdVisualizar.TextFadeCycle = (short)-1;
            cmdVisualizar.TextFadeSpeed = (short)10;
            cmdVisualizar.TextOffset = new Point(0, -1);
            cmdVisualizar.UseVisualStyleBackColor = false;
            // 
            // cmdVoltar
            // 
            cmdVoltar.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdVoltar.BackColor = Color.SteelBlue;
            cmdVoltar.BackColorDisabled = Color.SteelBlue;
            cmdVoltar.BackColorDown = Color.SteelBlue;
            cmdVoltar.BackColorFocus = Color.SteelBlue;
            cmdVoltar.BackColorOver = Color.SandyBrown;
            cmdVoltar.BackgroundImageLayout = ImageLayout.None;
            cmdVoltar.BorderColor = Color.Gray;
            cmdVoltar.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecMouseOver;
            cmdVoltar.Depth = (short)2;
            cmdVoltar.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseDownUp;
            cmdVoltar.DropDownPicture = null;
            cmdVoltar.DropDownWidth = (short)18;
            cmdVoltar.FlatAppearance.BorderColor = Color.Black;
            cmdVoltar.FlatAppearance.BorderSize = 4;
            cmdVoltar.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdVoltar.ForeColor = Color.White;
            cmdVoltar.ForeColorDisabled = Color.Silver;
            cmdVoltar.ForeColorDown = Color.White;
            cmdVoltar.ForeColorFocus = Color.White;
            cmdVoltar.ForeColorOver = Color.White;
            cmdVoltar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdVoltar.Image = (Image)resources.GetObject("cmdVoltar.Image");
            cmdVoltar.ImageAlign = ContentAlignment.TopCenter;
            cmdVoltar.ImageDisabled = (Image)resources.GetObject("cmdVoltar.ImageDisabled");
            cmdVoltar.ImageDown = null;
            cmdVoltar.ImageEffect = MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdVoltar.ImageFocus = null;
            cmdVoltar.ImageOffset = new Point(0, 8);
            cmdVoltar.ImageOver = null;
            cmdVoltar.Location = new Point(309, 0);
            cmdVoltar.Name = "cmdVoltar";
            cmdVoltar.Size = new Size(77, 63);
            cmdVoltar.TabIndex = 10026;
            cmdVoltar.Text = "VOLTAR";
            cmdVoltar.TextAlign = ContentAlignment.BottomCenter;
            cmdVoltar.TextEffect = MyCommandButtonNET.ecTextEffect.ecTextNormal;
            cmdVoltar.TextEffectSize = 1f;
            cmdVoltar.TextFadeCycle = (short)-1;
            cmdVoltar.TextFadeSpeed = (short)10;
            cmdVoltar.TextOffset = new Point(0, 0);
            cmdVoltar.UseVisualStyleBackColor = false;
            // 
            // cmdPesquisar
            // 
            cmdPesquisar.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdPesquisar.BackColor = System.Drawing.Color.SteelBlue;
            cmdPesquisar.BackColorDisabled = System.Drawing.Color.Black;
            cmdPesquisar.BackColorDown = System.Drawing.Color.SteelBlue;
            cmdPesquisar.BackColorFocus = System.Drawing.Color.SteelBlue;
            cmdPesquisar.BackColorOver = System.Drawing.Color.SteelBlue;
            cmdPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdPesquisar.BorderColor = System.Drawing.Color.Gray;
            cmdPesquisar.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecMouseNone;
            cmdPesquisar.Depth = ((short)(2));
            cmdPesquisar.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseDownUp;
            cmdPesquisar.DropDownPicture = null;
            cmdPesquisar.DropDownWidth = ((short)(18));
            cmdPesquisar.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdPesquisar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdPesquisar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            cmdPesquisar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            cmdPesquisar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            cmdPesquisar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdPesquisar.Image = (Image)resources.GetObject("cmdPesquisar.Image");
            cmdPesquisar.ImageDisabled = null;
            cmdPesquisar.ImageDown = null;
            cmdPesquisar.ImageEffect = MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdPesquisar.ImageFocus = null;
            cmdPesquisar.ImageOffset = new Point(0, 0);
            cmdPesquisar.ImageOver = null;
            cmdPesquisar.Location = new Point(441, 84);
            cmdPesquisar.Name = "cmdPesquisar";
            cmdPesquisar.Size = new Size(23, 23);
            cmdPesquisar.TabIndex = 10027;
            cmdPesquisar.TextEffect = MyCommandButtonNET.ecTextEffect.ecTextNormal;
            cmdPesquisar.TextEffectSize = ((float)(1f));
            cmdPesquisar.TextFadeCycle = ((short)(-1));
            cmdPesquisar.TextFadeSpeed = ((short)(10));
            cmdPesquisar.TextOffset = new Point(0, 0);
            cmdPesquisar.UseVisualStyleBackColor = false;
            // 
            // cmdLimparPesquisa
            // 
            cmdLimparPesquisa.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdLimparPesquisa.BackColor = System.Drawing.Color.SteelBlue;
            cmdLimparPesquisa.BackColorDisabled = System.Drawing.Color.Black;
            cmdLimparPesquisa.BackColorDown = System.Drawing.Color.SteelBlue;
            cmdLimparPesquisa.BackColorFocus = System.Drawing.Color.SteelBlue;
            cmdLimparPesquisa.BackColorOver = System.Drawing.Color.SteelBlue;
            cmdLimparPesquisa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdLimparPesquisa.BorderColor = System.Drawing.Color.Gray;
            cmdLimparPesquisa.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecMouseNone;
            cmdLimparPesquisa.Depth = ((short)(2));
            cmdLimparPesquisa.DepthEvent = MyCommandButtonNET.ecEvents.ecMouseDownUp;
            cmdLimparPesquisa.DropDownPicture = null;
            cmdLimparPesquisa.DropDownWidth = ((short)(18));
            cmdLimparPesquisa.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdLimparPesquisa.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdLimparPesquisa.ForeColorDown = System.Drawing.SystemColors.ControlText;
            cmdLimparPesquisa.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            cmdLimparPesquisa.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            cmdLimparPesquisa.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdLimparPesquisa.Image = (Image)resources.GetObject("cmdLimparPesquisa.Image");
            cmdLimparPesquisa.ImageDisabled = null;
            cmdLimparPesquisa.ImageDown = null;
            cmdLimparPesquisa.ImageEffect = MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdLimparPesquisa.ImageFocus = null;
            cmdLimparPesquisa.ImageOffset = new Point(0, 0);
            cmdLimparPesquisa.ImageOver = null;
            cmdLimparPesquisa.Location = new Point(414, 84);
            cmdLimparPesquisa.Name = "cmdLimparPesquisa";
            cmdLimparPesquisa.Size = new Size(23, 23);
            cmdLimparPesquisa.TabIndex = 10028;
            cmdLimparPesquisa.TextEffect = MyCommandButtonNET.ecTextEffect.ecTextNormal;
            cmdLimparPesquisa.TextEffectSize = ((float)(1f));
            cmdLimparPesquisa.TextFadeCycle = ((short)(-1));
            cmdLimparPesquisa.TextFadeSpeed = ((short)(10));
            cmdLimparPesquisa.TextOffset = new Point(0, 0);
            cmdLimparPesquisa.UseVisualStyleBackColor = false;
            // 
            // FrmListaPedido
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ButtonFace;
            ClientSize = new Size(984, 594);
            Controls.Add(cmdLimparPesquisa);
            Controls.Add(cmdPesquisar);
            Controls.Add(cmdVoltar);
            Controls.Add(cmdVisualizar);
            Controls.Add(cmdExcluir);
            Controls.Add(cmdAlterar);
            Controls.Add(cmdNovo);
            Controls.Add(cmdStyle);
            Controls.Add(ucGridLista);
            Controls.Add(cmdAguarde);
            Controls.Add(txtFiltro);
            Controls.Add(cmbIrPara);
            Controls.Add(cmbFiltro);
            Controls.Add(lblIrPara);
            Controls.Add(label1);
            Controls.Add(label4);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmListaPedido";
            Text = "Lista Pedidos";
            Activated += new EventHandler(FrmListaPedido_Activated);
            Load += new EventHandler(FrmListaPedido_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        internal MyCommandButtonNET cmdAguarde;
        private System.Windows.Forms.TextBox txtFiltro;
        private ComboBox cmbIrPara;
        private ComboBox cmbFiltro;
        internal Label lblIrPara;
        internal Label label1;
        internal Label label4;
        private UserControls.UcGrid ucGridLista;
        internal MyCommandButtonNET cmdExcluir;
        internal MyCommandButtonNET cmdAlterar;
        internal MyCommandButtonNET cmdNovo;
        internal MyCommandButtonNET cmdStyle;
        internal MyCommandButtonNET cmdVisualizar;
        internal MyCommandButtonNET cmdVoltar;
        internal MyCommandButtonNET cmdPesquisar;
        internal MyCommandButtonNET cmdLimparPesquisa;

        // Required by the Windows Form Designer

        private IContainer components;
    }
}
