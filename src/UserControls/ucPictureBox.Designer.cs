namespace PedidoLojas.Net.UserControls
{
    partial class ucPictureBox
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
            this.components = new System.ComponentModel.Container();
            this.picProduto = new System.Windows.Forms.PictureBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.btZoomOut = new Namtuk.MyCommandButtonNET();
            this.btZoomIn = new Namtuk.MyCommandButtonNET();
            this.btFechar = new Namtuk.MyCommandButtonNET();
            ((System.ComponentModel.ISupportInitialize)(this.picProduto)).BeginInit();
            this.SuspendLayout();
            // 
            // picProduto
            // 
            this.picProduto.BackColor = System.Drawing.Color.Transparent;
            this.picProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picProduto.Location = new System.Drawing.Point(0, 0);
            this.picProduto.Margin = new System.Windows.Forms.Padding(0);
            this.picProduto.Name = "picProduto";
            this.picProduto.Size = new System.Drawing.Size(300, 300);
            this.picProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picProduto.TabIndex = 10019;
            this.picProduto.TabStop = false;
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // btZoomOut
            // 
            this.btZoomOut.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.btZoomOut.BackColor = System.Drawing.Color.White;
            this.btZoomOut.BackColorDisabled = System.Drawing.Color.White;
            this.btZoomOut.BackColorDown = System.Drawing.Color.White;
            this.btZoomOut.BackColorFocus = System.Drawing.Color.White;
            this.btZoomOut.BackColorOver = System.Drawing.Color.White;
            this.btZoomOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btZoomOut.BorderColor = System.Drawing.Color.White;
            this.btZoomOut.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.btZoomOut.Depth = ((short)(2));
            this.btZoomOut.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.btZoomOut.DropDownPicture = null;
            this.btZoomOut.DropDownWidth = ((short)(18));
            this.btZoomOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btZoomOut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btZoomOut.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.btZoomOut.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.btZoomOut.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.btZoomOut.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.btZoomOut.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btZoomOut.Image = global::PedidoLojas.Net.Properties.Resources.zoom_out_16;
            this.btZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btZoomOut.ImageDisabled = null;
            this.btZoomOut.ImageDown = null;
            this.btZoomOut.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.btZoomOut.ImageFocus = null;
            this.btZoomOut.ImageOffset = new System.Drawing.Point(0, 0);
            this.btZoomOut.ImageOver = null;
            this.btZoomOut.Location = new System.Drawing.Point(25, 3);
            this.btZoomOut.Margin = new System.Windows.Forms.Padding(0);
            this.btZoomOut.Name = "btZoomOut";
            this.btZoomOut.Size = new System.Drawing.Size(22, 22);
            this.btZoomOut.TabIndex = 10022;
            this.btZoomOut.TabStop = false;
            this.btZoomOut.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.btZoomOut.TextEffectSize = 1F;
            this.btZoomOut.TextFadeCycle = ((short)(-1));
            this.btZoomOut.TextFadeSpeed = ((short)(10));
            this.btZoomOut.TextOffset = new System.Drawing.Point(5, 0);
            this.btZoomOut.UseVisualStyleBackColor = false;
            this.btZoomOut.Visible = false;
            // 
            // btZoomIn
            // 
            this.btZoomIn.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.btZoomIn.BackColor = System.Drawing.Color.White;
            this.btZoomIn.BackColorDisabled = System.Drawing.Color.White;
            this.btZoomIn.BackColorDown = System.Drawing.Color.White;
            this.btZoomIn.BackColorFocus = System.Drawing.Color.White;
            this.btZoomIn.BackColorOver = System.Drawing.Color.White;
            this.btZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btZoomIn.BorderColor = System.Drawing.Color.White;
            this.btZoomIn.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.btZoomIn.Depth = ((short)(2));
            this.btZoomIn.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.btZoomIn.DropDownPicture = null;
            this.btZoomIn.DropDownWidth = ((short)(18));
            this.btZoomIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btZoomIn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btZoomIn.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.btZoomIn.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.btZoomIn.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.btZoomIn.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.btZoomIn.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btZoomIn.Image = global::PedidoLojas.Net.Properties.Resources.zoom_in_16;
            this.btZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btZoomIn.ImageDisabled = null;
            this.btZoomIn.ImageDown = null;
            this.btZoomIn.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.btZoomIn.ImageFocus = null;
            this.btZoomIn.ImageOffset = new System.Drawing.Point(0, 0);
            this.btZoomIn.ImageOver = null;
            this.btZoomIn.Location = new System.Drawing.Point(3, 3);
            this.btZoomIn.Margin = new System.Windows.Forms.Padding(0);
            this.btZoomIn.Name = "btZoomIn";
            this.btZoomIn.Size = new System.Drawing.Size(22, 22);
            this.btZoomIn.TabIndex = 10023;
            this.btZoomIn.TabStop = false;
            this.btZoomIn.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.btZoomIn.TextEffectSize = 1F;
            this.btZoomIn.TextFadeCycle = ((short)(-1));
            this.btZoomIn.TextFadeSpeed = ((short)(10));
            this.btZoomIn.TextOffset = new System.Drawing.Point(5, 0);
            this.btZoomIn.UseVisualStyleBackColor = false;
            this.btZoomIn.Visible = false;
            // 
            // btFechar
            // 
            this.btFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.btFechar.BackColor = System.Drawing.Color.White;
            this.btFechar.BackColorDisabled = System.Drawing.Color.White;
            this.btFechar.BackColorDown = System.Drawing.Color.White;
            this.btFechar.BackColorFocus = System.Drawing.Color.White;
            this.btFechar.BackColorOver = System.Drawing.Color.White;
            this.btFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btFechar.BorderColor = System.Drawing.Color.White;
            this.btFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.btFechar.Depth = ((short)(2));
            this.btFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.btFechar.DropDownPicture = null;
            this.btFechar.DropDownWidth = ((short)(18));
            this.btFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFechar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btFechar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.btFechar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.btFechar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.btFechar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.btFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btFechar.Image = global::PedidoLojas.Net.Properties.Resources.button_cancel;
            this.btFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFechar.ImageDisabled = null;
            this.btFechar.ImageDown = null;
            this.btFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.btFechar.ImageFocus = null;
            this.btFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.btFechar.ImageOver = null;
            this.btFechar.Location = new System.Drawing.Point(277, 1);
            this.btFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(22, 22);
            this.btFechar.TabIndex = 10024;
            this.btFechar.TabStop = false;
            this.btFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.btFechar.TextEffectSize = 1F;
            this.btFechar.TextFadeCycle = ((short)(-1));
            this.btFechar.TextFadeSpeed = ((short)(10));
            this.btFechar.TextOffset = new System.Drawing.Point(5, 0);
            this.btFechar.UseVisualStyleBackColor = false;
            // 
            // ucPictureBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btFechar);
            this.Controls.Add(this.btZoomIn);
            this.Controls.Add(this.btZoomOut);
            this.Controls.Add(this.picProduto);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucPictureBox";
            this.Size = new System.Drawing.Size(300, 300);
            ((System.ComponentModel.ISupportInitialize)(this.picProduto)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picProduto;
        private System.Windows.Forms.Timer timer;
        internal Namtuk.MyCommandButtonNET btZoomOut;
        internal Namtuk.MyCommandButtonNET btZoomIn;
        internal Namtuk.MyCommandButtonNET btFechar;
    }
}
