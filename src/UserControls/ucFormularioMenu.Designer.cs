using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net.UserControls
{
    partial class ucFormularioMenu : UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucFormularioMenu));
            this.cmdEspaco = new Namtuk.MyCommandButtonNET();
            this.cmdVisualizar = new Namtuk.MyCommandButtonNET();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.cmdDesfazer = new Namtuk.MyCommandButtonNET();
            this.cmdExcluir = new Namtuk.MyCommandButtonNET();
            this.cmdAlterar = new Namtuk.MyCommandButtonNET();
            this.cmdNovo = new Namtuk.MyCommandButtonNET();
            this.cmdImprimir = new Namtuk.MyCommandButtonNET();
            this.cmdStatus = new Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // cmdEspaco
            // 
            this.cmdEspaco.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmdEspaco.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Office2007;
            this.cmdEspaco.BackColor = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdEspaco.BackColorDisabled = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdEspaco.BackColorDown = System.Drawing.Color.FromArgb(251, 140, 60);
            this.cmdEspaco.BackColorFocus = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdEspaco.BackColorOver = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdEspaco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdEspaco.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.cmdEspaco.Depth = 2;
            this.cmdEspaco.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdEspaco.DropDownPicture = null;
            this.cmdEspaco.DropDownWidth = 18;
            this.cmdEspaco.Enabled = false;
            this.cmdEspaco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdEspaco.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdEspaco.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdEspaco.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdEspaco.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdEspaco.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdEspaco.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdEspaco.Image = null;
            this.cmdEspaco.ImageDisabled = null;
            this.cmdEspaco.ImageDisabledFilter = Namtuk.MyCommandButtonNET.ecImageFilter.GrayScale;
            this.cmdEspaco.ImageDown = null;
            this.cmdEspaco.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdEspaco.ImageFocus = null;
            this.cmdEspaco.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdEspaco.ImageOver = null;
            this.cmdEspaco.Location = new System.Drawing.Point(257, 0);
            this.cmdEspaco.Margin = new System.Windows.Forms.Padding(0);
            this.cmdEspaco.Name = "cmdEspaco";
            this.cmdEspaco.ShowFocus = false;
            this.cmdEspaco.Size = new System.Drawing.Size(178, 36);
            this.cmdEspaco.TabIndex = 192;
            this.cmdEspaco.TabStop = false;
            this.cmdEspaco.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdEspaco.TextEffectSize = 1F;
            this.cmdEspaco.TextFadeCycle = -1;
            this.cmdEspaco.TextFadeSpeed = 10;
            this.cmdEspaco.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdEspaco.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdEspaco.UseVisualStyleBackColor = false;
            // 
            // cmdVisualizar
            // 
            this.cmdVisualizar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Office2007;
            this.cmdVisualizar.BackColor = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdVisualizar.BackColorDisabled = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdVisualizar.BackColorDown = System.Drawing.Color.FromArgb(251, 140, 60);
            this.cmdVisualizar.BackColorFocus = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdVisualizar.BackColorOver = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdVisualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdVisualizar.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.cmdVisualizar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdVisualizar.Depth = 2;
            this.cmdVisualizar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdVisualizar.DropDownPicture = null;
            this.cmdVisualizar.DropDownWidth = 18;
            this.cmdVisualizar.Enabled = false;
            this.cmdVisualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdVisualizar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdVisualizar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdVisualizar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdVisualizar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdVisualizar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdVisualizar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdVisualizar.Image = global::PedidoLojas.Net.Properties.Resources.Visualizar_24;
            this.cmdVisualizar.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdVisualizar.ImageDisabled");
            this.cmdVisualizar.ImageDisabledFilter = Namtuk.MyCommandButtonNET.ecImageFilter.GrayScale;
            this.cmdVisualizar.ImageDown = null;
            this.cmdVisualizar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdVisualizar.ImageFocus = null;
            this.cmdVisualizar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdVisualizar.ImageOver = null;
            this.cmdVisualizar.Location = new System.Drawing.Point(221, 0);
            this.cmdVisualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmdVisualizar.Name = "cmdVisualizar";
            this.cmdVisualizar.ShowFocus = false;
            this.cmdVisualizar.Size = new System.Drawing.Size(37, 36);
            this.cmdVisualizar.TabIndex = 196;
            this.cmdVisualizar.TabStop = false;
            this.cmdVisualizar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdVisualizar.TextEffectSize = 1F;
            this.cmdVisualizar.TextFadeCycle = -1;
            this.cmdVisualizar.TextFadeSpeed = 10;
            this.cmdVisualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdVisualizar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdVisualizar.ToolTipText = "Visualizar";
            this.cmdVisualizar.UseVisualStyleBackColor = false;
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Office2007;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(251, 140, 60);
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdSalvar.Depth = 2;
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdSalvar.DropDownPicture = null;
            this.cmdSalvar.DropDownWidth = 18;
            this.cmdSalvar.Enabled = false;
            this.cmdSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdSalvar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSalvar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdSalvar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdSalvar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdSalvar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = global::PedidoLojas.Net.Properties.Resources.salvar_24;
            this.cmdSalvar.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdSalvar.ImageDisabled");
            this.cmdSalvar.ImageDisabledFilter = Namtuk.MyCommandButtonNET.ecImageFilter.GrayScale;
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdSalvar.ImageFocus = null;
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdSalvar.ImageOver = null;
            this.cmdSalvar.Location = new System.Drawing.Point(36, 0);
            this.cmdSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.ShowFocus = false;
            this.cmdSalvar.Size = new System.Drawing.Size(37, 36);
            this.cmdSalvar.TabIndex = 195;
            this.cmdSalvar.TabStop = false;
            this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = -1;
            this.cmdSalvar.TextFadeSpeed = 10;
            this.cmdSalvar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdSalvar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdSalvar.ToolTipText = "F3 - Salvar";
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // cmdDesfazer
            // 
            this.cmdDesfazer.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Office2007;
            this.cmdDesfazer.BackColor = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdDesfazer.BackColorDisabled = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdDesfazer.BackColorDown = System.Drawing.Color.FromArgb(251, 140, 60);
            this.cmdDesfazer.BackColorFocus = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdDesfazer.BackColorOver = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdDesfazer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdDesfazer.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.cmdDesfazer.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdDesfazer.Depth = 2;
            this.cmdDesfazer.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdDesfazer.DropDownPicture = null;
            this.cmdDesfazer.DropDownWidth = 18;
            this.cmdDesfazer.Enabled = false;
            this.cmdDesfazer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdDesfazer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdDesfazer.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdDesfazer.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdDesfazer.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdDesfazer.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdDesfazer.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdDesfazer.Image = global::PedidoLojas.Net.Properties.Resources.Desfazer_24;
            this.cmdDesfazer.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdDesfazer.ImageDisabled");
            this.cmdDesfazer.ImageDisabledFilter = Namtuk.MyCommandButtonNET.ecImageFilter.GrayScale;
            this.cmdDesfazer.ImageDown = null;
            this.cmdDesfazer.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdDesfazer.ImageFocus = null;
            this.cmdDesfazer.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdDesfazer.ImageOver = null;
            this.cmdDesfazer.Location = new System.Drawing.Point(147, 0);
            this.cmdDesfazer.Margin = new System.Windows.Forms.Padding(0);
            this.cmdDesfazer.Name = "cmdDesfazer";
            this.cmdDesfazer.ShowFocus = false;
            this.cmdDesfazer.Size = new System.Drawing.Size(37, 36);
            this.cmdDesfazer.TabIndex = 194;
            this.cmdDesfazer.TabStop = false;
            this.cmdDesfazer.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdDesfazer.TextEffectSize = 1F;
            this.cmdDesfazer.TextFadeCycle = -1;
            this.cmdDesfazer.TextFadeSpeed = 10;
            this.cmdDesfazer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdDesfazer.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdDesfazer.ToolTipText = "Ctrl+D - Desfazer";
            this.cmdDesfazer.UseVisualStyleBackColor = false;
            // 
            // cmdExcluir
            // 
            this.cmdExcluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Office2007;
            this.cmdExcluir.BackColor = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdExcluir.BackColorDisabled = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdExcluir.BackColorDown = System.Drawing.Color.FromArgb(251, 140, 60);
            this.cmdExcluir.BackColorFocus = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdExcluir.BackColorOver = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdExcluir.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.cmdExcluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdExcluir.Depth = 2;
            this.cmdExcluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdExcluir.DropDownPicture = null;
            this.cmdExcluir.DropDownWidth = 18;
            this.cmdExcluir.Enabled = false;
            this.cmdExcluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdExcluir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdExcluir.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdExcluir.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdExcluir.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdExcluir.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdExcluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdExcluir.Image = global::PedidoLojas.Net.Properties.Resources.Excluir_24;
            this.cmdExcluir.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdExcluir.ImageDisabled");
            this.cmdExcluir.ImageDisabledFilter = Namtuk.MyCommandButtonNET.ecImageFilter.GrayScale;
            this.cmdExcluir.ImageDown = null;
            this.cmdExcluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdExcluir.ImageFocus = null;
            this.cmdExcluir.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdExcluir.ImageOver = null;
            this.cmdExcluir.Location = new System.Drawing.Point(110, 0);
            this.cmdExcluir.Margin = new System.Windows.Forms.Padding(0);
            this.cmdExcluir.Name = "cmdExcluir";
            this.cmdExcluir.ShowFocus = false;
            this.cmdExcluir.Size = new System.Drawing.Size(37, 36);
            this.cmdExcluir.TabIndex = 193;
            this.cmdExcluir.TabStop = false;
            this.cmdExcluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdExcluir.TextEffectSize = 1F;
            this.cmdExcluir.TextFadeCycle = -1;
            this.cmdExcluir.TextFadeSpeed = 10;
            this.cmdExcluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdExcluir.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdExcluir.ToolTipText = "F6 - Excluir";
            this.cmdExcluir.UseVisualStyleBackColor = false;
            // 
            // cmdAlterar
            // 
            this.cmdAlterar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Office2007;
            this.cmdAlterar.BackColor = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdAlterar.BackColorDisabled = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdAlterar.BackColorDown = System.Drawing.Color.FromArgb(251, 140, 60);
            this.cmdAlterar.BackColorFocus = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdAlterar.BackColorOver = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdAlterar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdAlterar.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.cmdAlterar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdAlterar.Depth = 2;
            this.cmdAlterar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdAlterar.DropDownPicture = null;
            this.cmdAlterar.DropDownWidth = 18;
            this.cmdAlterar.Enabled = false;
            this.cmdAlterar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdAlterar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdAlterar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdAlterar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdAlterar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdAlterar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdAlterar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAlterar.Image = global::PedidoLojas.Net.Properties.Resources.Alterar_24;
            this.cmdAlterar.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdAlterar.ImageDisabled");
            this.cmdAlterar.ImageDisabledFilter = Namtuk.MyCommandButtonNET.ecImageFilter.GrayScale;
            this.cmdAlterar.ImageDown = null;
            this.cmdAlterar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdAlterar.ImageFocus = null;
            this.cmdAlterar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdAlterar.ImageOver = null;
            this.cmdAlterar.Location = new System.Drawing.Point(73, 0);
            this.cmdAlterar.Margin = new System.Windows.Forms.Padding(0);
            this.cmdAlterar.Name = "cmdAlterar";
            this.cmdAlterar.ShowFocus = false;
            this.cmdAlterar.Size = new System.Drawing.Size(37, 36);
            this.cmdAlterar.TabIndex = 191;
            this.cmdAlterar.TabStop = false;
            this.cmdAlterar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdAlterar.TextEffectSize = 1F;
            this.cmdAlterar.TextFadeCycle = -1;
            this.cmdAlterar.TextFadeSpeed = 10;
            this.cmdAlterar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdAlterar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdAlterar.ToolTipText = "F5 - Alterar";
            this.cmdAlterar.UseVisualStyleBackColor = false;
            // 
            // cmdNovo
            // 
            this.cmdNovo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Office2007;
            this.cmdNovo.BackColor = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdNovo.BackColorDisabled = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdNovo.BackColorDown = System.Drawing.Color.FromArgb(251, 140, 60);
            this.cmdNovo.BackColorFocus = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdNovo.BackColorOver = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdNovo.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.cmdNovo.Depth = 2;
            this.cmdNovo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdNovo.DropDownPicture = null;
            this.cmdNovo.DropDownWidth = 18;
            this.cmdNovo.Enabled = false;
            this.cmdNovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdNovo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdNovo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdNovo.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdNovo.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdNovo.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdNovo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdNovo.Image = global::PedidoLojas.Net.Properties.Resources.Novo_24;
            this.cmdNovo.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdNovo.ImageDisabled");
            this.cmdNovo.ImageDisabledFilter = Namtuk.MyCommandButtonNET.ecImageFilter.GrayScale;
            this.cmdNovo.ImageDown = null;
            this.cmdNovo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdNovo.ImageFocus = null;
            this.cmdNovo.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdNovo.ImageOver = null;
            this.cmdNovo.Location = new System.Drawing.Point(0, 0);
            this.cmdNovo.Margin = new System.Windows.Forms.Padding(0);
            this.cmdNovo.Name = "cmdNovo";
            this.cmdNovo.ShowFocus = false;
            this.cmdNovo.Size = new System.Drawing.Size(37, 36);
            this.cmdNovo.TabIndex = 190;
            this.cmdNovo.TabStop = false;
            this.cmdNovo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdNovo.TextEffectSize = 1F;
            this.cmdNovo.TextFadeCycle = -1;
            this.cmdNovo.TextFadeSpeed = 10;
            this.cmdNovo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdNovo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdNovo.ToolTipText = "F2 - Novo";
            this.cmdNovo.UseVisualStyleBackColor = false;
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Office2007;
            this.cmdImprimir.BackColor = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdImprimir.BackColorDisabled = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdImprimir.BackColorDown = System.Drawing.Color.FromArgb(251, 140, 60);
            this.cmdImprimir.BackColorFocus = System.Drawing.Color.FromArgb(173, 209, 255);
            this.cmdImprimir.BackColorOver = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdImprimir.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.cmdImprimir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdImprimir.Depth = 2;
            this.cmdImprimir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdImprimir.DropDownPicture = null;
            this.cmdImprimir.DropDownWidth = 18;
            this.cmdImprimir.Enabled = false;
            this.cmdImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdImprimir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdImprimir.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdImprimir.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdImprimir.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdImprimir.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdImprimir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdImprimir.Image = global::PedidoLojas.Net.Properties.Resources.Imprimir_24;
            this.cmdImprimir.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdImprimir.ImageDisabled");
            this.cmdImprimir.ImageDisabledFilter = Namtuk.MyCommandButtonNET.ecImageFilter.GrayScale;
            this.cmdImprimir.ImageDown = null;
            this.cmdImprimir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdImprimir.ImageFocus = null;
            this.cmdImprimir.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdImprimir.ImageOver = null;
            this.cmdImprimir.Location = new System.Drawing.Point(184, 0);
            this.cmdImprimir.Margin = new System.Windows.Forms.Padding(0);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.ShowFocus = false;
            this.cmdImprimir.Size = new System.Drawing.Size(37, 36);
            this.cmdImprimir.TabIndex = 197;
            this.cmdImprimir.TabStop = false;
            this.cmdImprimir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdImprimir.TextEffectSize = 1F;
            this.cmdImprimir.TextFadeCycle = -1;
            this.cmdImprimir.TextFadeSpeed = 10;
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdImprimir.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdImprimir.ToolTipText = "Imprimir";
            this.cmdImprimir.UseVisualStyleBackColor = false;
            // 
            // cmdStatus
            // 
            this.cmdStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdStatus.BackColor = System.Drawing.Color.FromArgb(0, 168, 242);
            this.cmdStatus.BackColorDisabled = System.Drawing.Color.FromArgb(0, 168, 242);
            this.cmdStatus.BackColorDown = System.Drawing.Color.FromArgb(0, 168, 242);
            this.cmdStatus.BackColorFocus = System.Drawing.Color.FromArgb(0, 168, 242);
            this.cmdStatus.BackColorOver = System.Drawing.Color.FromArgb(0, 168, 242);
            this.cmdStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStatus.BorderColor = System.Drawing.Color.FromArgb(84, 84, 193);
            this.cmdStatus.Depth = 2;
            this.cmdStatus.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.cmdStatus.DropDownPicture = null;
            this.cmdStatus.DropDownWidth = 18;
            this.cmdStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatus.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdStatus.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdStatus.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdStatus.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdStatus.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdStatus.Image = null;
            this.cmdStatus.ImageDisabled = null;
            this.cmdStatus.ImageDown = null;
            this.cmdStatus.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdStatus.ImageFocus = null;
            this.cmdStatus.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdStatus.ImageOver = null;
            this.cmdStatus.Location = new System.Drawing.Point(330, 5);
            this.cmdStatus.Name = "cmdStatus";
            this.cmdStatus.Size = new System.Drawing.Size(101, 27);
            this.cmdStatus.TabIndex = 10004;
            this.cmdStatus.TabStop = false;
            this.cmdStatus.Text = "NOVO";
            this.cmdStatus.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdStatus.TextEffectSize = 1F;
            this.cmdStatus.TextFadeCycle = -1;
            this.cmdStatus.TextFadeSpeed = 10;
            this.cmdStatus.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdStatus.UseVisualStyleBackColor = false;
            // 
            // ucFormularioMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.cmdStatus);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.cmdVisualizar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.cmdDesfazer);
            this.Controls.Add(this.cmdExcluir);
            this.Controls.Add(this.cmdAlterar);
            this.Controls.Add(this.cmdEspaco);
            this.Controls.Add(this.cmdNovo);
            this.Name = "ucFormularioMenu";
            this.Size = new System.Drawing.Size(435, 36);
            this.ResumeLayout(false);
        }

        internal Namtuk.MyCommandButtonNET cmdAlterar;
        internal Namtuk.MyCommandButtonNET cmdEspaco;
        internal Namtuk.MyCommandButtonNET cmdNovo;
        internal Namtuk.MyCommandButtonNET cmdExcluir;
        internal Namtuk.MyCommandButtonNET cmdDesfazer;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
        internal Namtuk.MyCommandButtonNET cmdVisualizar;
        internal Namtuk.MyCommandButtonNET cmdImprimir;
        internal Namtuk.MyCommandButtonNET cmdStatus;
    }
}
