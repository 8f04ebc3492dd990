namespace PedidoLojas.Net
{
    public partial class FrmClienteContato : System.Windows.Forms.Form
    {
        //System.Windows.Forms.Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer

        readonly private System.Windows.Forms.DataGridView fGrid;
        private System.ComponentModel.IContainer components = null;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        internal Namtuk.MyCommandButtonNET cmdCorrigir;
        internal Namtuk.MyCommandButtonNET cmdRegravar;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
        internal Namtuk.MyCommandButtonNET cmdIncluir;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        private UserControls.UcGrid ucGrid;
        internal Namtuk.MyCommandButtonNET cmdRegravarDuplicados;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PedidoLojas.Net.FrmClienteContato));
            this.cmdCorrigir = new Namtuk.MyCommandButtonNET();
            this.cmdRegravar = new Namtuk.MyCommandButtonNET();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.cmdIncluir = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.cmdRegravarDuplicados = new Namtuk.MyCommandButtonNET();
            this.ucGrid = new PedidoLojas.Net.UserControls.UcGrid();
            this.SuspendLayout();
            // 
            // cmdCorrigir
            // 
            this.cmdCorrigir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecMetro;
            this.cmdCorrigir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCorrigir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCorrigir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCorrigir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCorrigir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCorrigir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCorrigir.BorderColor = System.Drawing.Color.Gray;
            this.cmdCorrigir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdCorrigir.Depth = ((short)(2));
            this.cmdCorrigir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverDown;
            this.cmdCorrigir.DropDownPicture = ((System.Drawing.Image)(null));
            this.cmdCorrigir.DropDownWidth = ((short)(18));
            this.cmdCorrigir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdCorrigir.FlatAppearance.BorderSize = 4;
            this.cmdCorrigir.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCorrigir.ForeColor = System.Drawing.Color.White;
            this.cmdCorrigir.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCorrigir.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCorrigir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCorrigir.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCorrigir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCorrigir.Image = ((System.Drawing.Image)(resources.GetObject("cmdCorrigir.Image")));
            this.cmdCorrigir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdCorrigir.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdCorrigir.ImageDisabled")));
            this.cmdCorrigir.ImageDown = null;
            this.cmdCorrigir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdCorrigir.ImageFocus = null;
            this.cmdCorrigir.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdCorrigir.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdCorrigir.ImageOver")));
            this.cmdCorrigir.Location = new System.Drawing.Point(231, 0);
            this.cmdCorrigir.Name = "cmdCorrigir";
            this.cmdCorrigir.Size = new System.Drawing.Size(77, 63);
            this.cmdCorrigir.TabIndex = 204;
            this.cmdCorrigir.Text = "Corrigir";
            this.cmdCorrigir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCorrigir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdCorrigir.TextEffectSize = 1F;
            this.cmdCorrigir.TextFadeCycle = ((short)(-1));
            this.cmdCorrigir.TextFadeSpeed = ((short)(10));
            this.cmdCorrigir.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCorrigir.UseVisualStyleBackColor = false;
            this.cmdCorrigir.Visible = false;
            // 
            // cmdRegravar
            // 
            this.cmdRegravar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecMetro;
            this.cmdRegravar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRegravar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRegravar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdRegravar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRegravar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdRegravar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdRegravar.BorderColor = System.Drawing.Color.Gray;
            this.cmdRegravar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdRegravar.Depth = ((short)(2));
            this.cmdRegravar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverDown;
            this.cmdRegravar.DropDownPicture = ((System.Drawing.Image)(null));
            this.cmdRegravar.DropDownWidth = ((short)(18));
            this.cmdRegravar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdRegravar.FlatAppearance.BorderSize = 4;
            this.cmdRegravar.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRegravar.ForeColor = System.Drawing.Color.White;
            this.cmdRegravar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdRegravar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRegravar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdRegravar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRegravar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdRegravar.Image = ((System.Drawing.Image)(resources.GetObject("cmdRegravar.Image")));
            this.cmdRegravar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdRegravar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdRegravar.ImageDisabled")));
            this.cmdRegravar.ImageDown = null;
            this.cmdRegravar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdRegravar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdRegravar.ImageFocus")));
            this.cmdRegravar.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdRegravar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdRegravar.ImageOver")));
            this.cmdRegravar.Location = new System.Drawing.Point(154, 0);
            this.cmdRegravar.Name = "cmdRegravar";
            this.cmdRegravar.Size = new System.Drawing.Size(77, 63);
            this.cmdRegravar.TabIndex = 202;
            this.cmdRegravar.Text = "Regravar";
            this.cmdRegravar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdRegravar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdRegravar.TextEffectSize = 1F;
            this.cmdRegravar.TextFadeCycle = ((short)(-1));
            this.cmdRegravar.TextFadeSpeed = ((short)(10));
            this.cmdRegravar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdRegravar.UseVisualStyleBackColor = false;
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecMetro;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdSalvar.Depth = ((short)(2));
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverDown;
            this.cmdSalvar.DropDownPicture = ((System.Drawing.Image)(null));
            this.cmdSalvar.DropDownWidth = ((short)(18));
            this.cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvar.FlatAppearance.BorderSize = 4;
            this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.Image")));
            this.cmdSalvar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdSalvar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageDisabled")));
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageFocus")));
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageOver")));
            this.cmdSalvar.Location = new System.Drawing.Point(77, 0);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(77, 63);
            this.cmdSalvar.TabIndex = 201;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = ((short)(-1));
            this.cmdSalvar.TextFadeSpeed = ((short)(10));
            this.cmdSalvar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // cmdIncluir
            // 
            this.cmdIncluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecMetro;
            this.cmdIncluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIncluir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIncluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdIncluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdIncluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverLeave;
            this.cmdIncluir.Depth = ((short)(2));
            this.cmdIncluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverDown;
            this.cmdIncluir.DropDownPicture = ((System.Drawing.Image)(null));
            this.cmdIncluir.DropDownWidth = ((short)(18));
            this.cmdIncluir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdIncluir.FlatAppearance.BorderSize = 4;
            this.cmdIncluir.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdIncluir.ForeColor = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdIncluir.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdIncluir.Image = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.Image")));
            this.cmdIncluir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdIncluir.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageDisabled")));
            this.cmdIncluir.ImageDown = null;
            this.cmdIncluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdIncluir.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageFocus")));
            this.cmdIncluir.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdIncluir.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageOver")));
            this.cmdIncluir.Location = new System.Drawing.Point(0, 0);
            this.cmdIncluir.Name = "cmdIncluir";
            this.cmdIncluir.Size = new System.Drawing.Size(77, 63);
            this.cmdIncluir.TabIndex = 200;
            this.cmdIncluir.Text = "Novo";
            this.cmdIncluir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdIncluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdIncluir.TextEffectSize = 1F;
            this.cmdIncluir.TextFadeCycle = ((short)(-1));
            this.cmdIncluir.TextFadeSpeed = ((short)(10));
            this.cmdIncluir.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdIncluir.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecMetro;
            this.cmdStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverLeave;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverDown;
            this.cmdStyle.DropDownPicture = null;
            this.cmdStyle.DropDownWidth = ((short)(18));
            this.cmdStyle.Enabled = false;
            this.cmdStyle.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdStyle.FlatAppearance.BorderSize = 4;
            this.cmdStyle.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStyle.ForeColor = System.Drawing.Color.White;
            this.cmdStyle.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdStyle.ForeColorDown = System.Drawing.Color.White;
            this.cmdStyle.ForeColorFocus = System.Drawing.Color.White;
            this.cmdStyle.ForeColorOver = System.Drawing.Color.White;
            this.cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdStyle.Image = null;
            this.cmdStyle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdStyle.ImageDisabled = null;
            this.cmdStyle.ImageDown = null;
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new System.Drawing.Point(144, 0);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(852, 63);
            this.cmdStyle.TabIndex = 203;
            this.cmdStyle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // cmdRegravarDuplicados
            // 
            this.cmdRegravarDuplicados.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecMetro;
            this.cmdRegravarDuplicados.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRegravarDuplicados.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRegravarDuplicados.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdRegravarDuplicados.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRegravarDuplicados.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdRegravarDuplicados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdRegravarDuplicados.BorderColor = System.Drawing.Color.Gray;
            this.cmdRegravarDuplicados.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdRegravarDuplicados.Depth = ((short)(2));
            this.cmdRegravarDuplicados.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverDown;
            this.cmdRegravarDuplicados.DropDownPicture = ((System.Drawing.Image)(null));
            this.cmdRegravarDuplicados.DropDownWidth = ((short)(18));
            this.cmdRegravarDuplicados.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdRegravarDuplicados.FlatAppearance.BorderSize = 4;
            this.cmdRegravarDuplicados.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRegravarDuplicados.ForeColor = System.Drawing.Color.White;
            this.cmdRegravarDuplicados.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdRegravarDuplicados.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRegravarDuplicados.ForeColorFocus = System.Drawing.Color.White;
            this.cmdRegravarDuplicados.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdRegravarDuplicados.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdRegravarDuplicados.Image = ((System.Drawing.Image)(resources.GetObject("cmdRegravarDuplicados.Image")));
            this.cmdRegravarDuplicados.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdRegravarDuplicados.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdRegravarDuplicados.ImageDisabled")));
            this.cmdRegravarDuplicados.ImageDown = null;
            this.cmdRegravarDuplicados.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdRegravarDuplicados.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdRegravarDuplicados.ImageFocus")));
            this.cmdRegravarDuplicados.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdRegravarDuplicados.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdRegravarDuplicados.ImageOver")));
            this.cmdRegravarDuplicados.Location = new System.Drawing.Point(835, 0);
            this.cmdRegravarDuplicados.Name = "cmdRegravarDuplicados";
            this.cmdRegravarDuplicados.Size = new System.Drawing.Size(161, 63);
            this.cmdRegravarDuplicados.TabIndex = 206;
            this.cmdRegravarDuplicados.Text = "Regravar Duplicados";
            this.cmdRegravarDuplicados.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdRegravarDuplicados.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdRegravarDuplicados.TextEffectSize = 1F;
            this.cmdRegravarDuplicados.TextFadeCycle = ((short)(-1));
            this.cmdRegravarDuplicados.TextFadeSpeed = ((short)(10));
            this.cmdRegravarDuplicados.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdRegravarDuplicados.UseVisualStyleBackColor = false;
            // 
            // ucGrid
            // 
            this.ucGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGrid.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGrid.Location = new System.Drawing.Point(0, 63);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.Size = new System.Drawing.Size(995, 385);
            this.ucGrid.TabIndex = 205;
            this.ucGrid.TabStop = false;
            // 
            // FrmClienteContato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 450);
            this.Controls.Add(this.cmdRegravarDuplicados);
            this.Controls.Add(this.ucGrid);
            this.Controls.Add(this.cmdCorrigir);
            this.Controls.Add(this.cmdRegravar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.cmdIncluir);
            this.Controls.Add(this.cmdStyle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmClienteContato";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contatos";
            this.Load += new System.EventHandler(this.FrmClienteContato_Load);
            this.ResumeLayout(false);

        }

    }
}
