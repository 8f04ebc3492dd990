using TextBox.Net;
using PedidoLojas.Net.UserControls;

namespace PedidoLojas.Net
{
    partial class frmClienteFone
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClienteFone));
            this.cmdExcluir = new Namtuk.MyCommandButtonNET();
            this.cmdAlterar = new Namtuk.MyCommandButtonNET();
            this.cmdIncluir = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.ucGridLista = new PedidoLojas.Net.UserControls.UcGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdConverter = new Namtuk.MyCommandButtonNET();
            this.txtNumeros = new TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdExcluir
            // 
            this.cmdExcluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdExcluir.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdExcluir.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.cmdExcluir.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdExcluir.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdExcluir.BackColorOver = System.Drawing.Color.Tomato;
            this.cmdExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdExcluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdExcluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNormal;
            this.cmdExcluir.Depth = ((short)(2));
            this.cmdExcluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNormal | Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdExcluir.DropDownPicture = null;
            this.cmdExcluir.DropDownWidth = ((short)(18));
            this.cmdExcluir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdExcluir.FlatAppearance.BorderSize = 4;
            this.cmdExcluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExcluir.ForeColor = System.Drawing.Color.White;
            this.cmdExcluir.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdExcluir.ForeColorDown = System.Drawing.Color.White;
            this.cmdExcluir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdExcluir.ForeColorOver = System.Drawing.Color.White;
            this.cmdExcluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdExcluir.Image = global::PedidoLojas.Net.Properties.Resources.cancel_16_w;
            this.cmdExcluir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdExcluir.ImageDisabled = null;
            this.cmdExcluir.ImageDown = null;
            this.cmdExcluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdExcluir.ImageFocus = null;
            this.cmdExcluir.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdExcluir.ImageOver = null;
            this.cmdExcluir.Location = new System.Drawing.Point(132, 0);
            this.cmdExcluir.Name = "cmdExcluir";
            this.cmdExcluir.Size = new System.Drawing.Size(65, 51);
            this.cmdExcluir.TabIndex = 197;
            this.cmdExcluir.Text = "EXCLUIR";
            this.cmdExcluir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdExcluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdExcluir.TextEffectSize = 1F;
            this.cmdExcluir.TextFadeCycle = ((short)(-1));
            this.cmdExcluir.TextFadeSpeed = ((short)(10));
            this.cmdExcluir.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdExcluir.UseVisualStyleBackColor = false;
            // 
            // cmdAlterar
            // 
            this.cmdAlterar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdAlterar.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdAlterar.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.cmdAlterar.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdAlterar.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdAlterar.BackColorOver = System.Drawing.Color.DodgerBlue;
            this.cmdAlterar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdAlterar.BorderColor = System.Drawing.Color.Gray;
            this.cmdAlterar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNormal;
            this.cmdAlterar.Depth = ((short)(2));
            this.cmdAlterar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNormal | Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdAlterar.DropDownPicture = null;
            this.cmdAlterar.DropDownWidth = ((short)(18));
            this.cmdAlterar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdAlterar.FlatAppearance.BorderSize = 4;
            this.cmdAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAlterar.ForeColor = System.Drawing.Color.White;
            this.cmdAlterar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdAlterar.ForeColorDown = System.Drawing.Color.White;
            this.cmdAlterar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdAlterar.ForeColorOver = System.Drawing.Color.White;
            this.cmdAlterar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAlterar.Image = ((System.Drawing.Image)(resources.GetObject("cmdAlterar.Image")));
            this.cmdAlterar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdAlterar.ImageDisabled = null;
            this.cmdAlterar.ImageDown = null;
            this.cmdAlterar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdAlterar.ImageFocus = null;
            this.cmdAlterar.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdAlterar.ImageOver = null;
            this.cmdAlterar.Location = new System.Drawing.Point(67, 0);
            this.cmdAlterar.Name = "cmdAlterar";
            this.cmdAlterar.Size = new System.Drawing.Size(65, 51);
            this.cmdAlterar.TabIndex = 196;
            this.cmdAlterar.Text = "ALTERAR";
            this.cmdAlterar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdAlterar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdAlterar.TextEffectSize = 1F;
            this.cmdAlterar.TextFadeCycle = ((short)(-1));
            this.cmdAlterar.TextFadeSpeed = ((short)(10));
            this.cmdAlterar.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdAlterar.UseVisualStyleBackColor = false;
            // 
            // cmdIncluir
            // 
            this.cmdIncluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdIncluir.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdIncluir.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.cmdIncluir.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdIncluir.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdIncluir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(205)))), ((int)(((byte)(39)))));
            this.cmdIncluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdIncluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdIncluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver | Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdIncluir.Depth = ((short)(2));
            this.cmdIncluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNormal | Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdIncluir.DropDownPicture = null;
            this.cmdIncluir.DropDownWidth = ((short)(18));
            this.cmdIncluir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdIncluir.FlatAppearance.BorderSize = 4;
            this.cmdIncluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdIncluir.ForeColor = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdIncluir.ForeColorDown = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorOver = System.Drawing.Color.White;
            this.cmdIncluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdIncluir.Image = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.Image")));
            this.cmdIncluir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdIncluir.ImageDisabled = null;
            this.cmdIncluir.ImageDown = null;
            this.cmdIncluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdIncluir.ImageFocus = null;
            this.cmdIncluir.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdIncluir.ImageOver = null;
            this.cmdIncluir.Location = new System.Drawing.Point(1, 0);
            this.cmdIncluir.Name = "cmdIncluir";
            this.cmdIncluir.Size = new System.Drawing.Size(66, 51);
            this.cmdIncluir.TabIndex = 195;
            this.cmdIncluir.Text = "INCLUIR";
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
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver | Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNormal | Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdStyle.DropDownPicture = null;
            this.cmdStyle.DropDownWidth = ((short)(18));
            this.cmdStyle.Enabled = false;
            this.cmdStyle.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdStyle.FlatAppearance.BorderSize = 4;
            this.cmdStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.cmdStyle.Location = new System.Drawing.Point(197, 0);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(305, 51);
            this.cmdStyle.TabIndex = 198;
            this.cmdStyle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // ucGridLista
            // 
            this.ucGridLista.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGridLista.Location = new System.Drawing.Point(2, 51);
            this.ucGridLista.Margin = new System.Windows.Forms.Padding(0);
            this.ucGridLista.Name = "ucGridLista";
            this.ucGridLista.Size = new System.Drawing.Size(500, 371);
            this.ucGridLista.TabIndex = 181;
            this.ucGridLista.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdConverter);
            this.groupBox1.Controls.Add(this.txtNumeros);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Red;
            this.groupBox1.Location = new System.Drawing.Point(248, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(478, 399);
            this.groupBox1.TabIndex = 199;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ATENÇÃO";
            // 
            // cmdConverter
            // 
            this.cmdConverter.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdConverter.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdConverter.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdConverter.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdConverter.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdConverter.BackColorOver = System.Drawing.Color.Tomato;
            this.cmdConverter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConverter.BorderColor = System.Drawing.Color.Gray;
            this.cmdConverter.Depth = ((short)(2));
            this.cmdConverter.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNormal | Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdConverter.DropDownPicture = null;
            this.cmdConverter.DropDownWidth = ((short)(18));
            this.cmdConverter.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConverter.ForeColor = System.Drawing.Color.White;
            this.cmdConverter.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdConverter.ForeColorDown = System.Drawing.Color.White;
            this.cmdConverter.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConverter.ForeColorOver = System.Drawing.Color.White;
            this.cmdConverter.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConverter.Image = null;
            this.cmdConverter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdConverter.ImageDisabled = null;
            this.cmdConverter.ImageDown = null;
            this.cmdConverter.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdConverter.ImageFocus = null;
            this.cmdConverter.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdConverter.ImageOver = null;
            this.cmdConverter.Location = new System.Drawing.Point(318, 158);
            this.cmdConverter.Name = "cmdConverter";
            this.cmdConverter.Size = new System.Drawing.Size(90, 26);
            this.cmdConverter.TabIndex = 6;
            this.cmdConverter.Text = "CONVERTER";
            this.cmdConverter.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdConverter.TextEffectSize = 2F;
            this.cmdConverter.TextFadeCycle = ((short)(-1));
            this.cmdConverter.TextFadeSpeed = ((short)(10));
            this.cmdConverter.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdConverter.UseVisualStyleBackColor = false;
            // 
            // txtNumeros
            // 
            this.txtNumeros.Aver = "CONTATO";
            this.txtNumeros.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeros.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumeros.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNumeros.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNumeros.Base = null;
            this.txtNumeros.CampoTela = "1";
            this.txtNumeros.CasasDecimais = ((byte)(0));
            this.txtNumeros.DBCampo = "";
            this.txtNumeros.Existe = true;
            this.txtNumeros.ListaPesquisa = "";
            this.txtNumeros.Location = new System.Drawing.Point(69, 130);
            this.txtNumeros.Mascara = "";
            this.txtNumeros.MaxLength = 100;
            this.txtNumeros.MinLength = 0;
            this.txtNumeros.Name = "txtNumeros";
            this.txtNumeros.Obrigatorio = false;
            this.txtNumeros.PermiteNegativo = false;
            this.txtNumeros.Service = null;
            this.txtNumeros.SimularEnter = true;
            this.txtNumeros.Size = new System.Drawing.Size(339, 22);
            this.txtNumeros.Sql = "Select * from T Where Codigo = ?";
            this.txtNumeros.SQLite = false;
            this.txtNumeros.Tabela = null;
            this.txtNumeros.TabIndex = 4;
            this.txtNumeros.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtNumeros.txtNome = null;
            this.txtNumeros.ValorPadrao = "";
            this.txtNumeros.Value = "";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(67, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(342, 30);
            this.label4.TabIndex = 3;
            this.label4.Text = "* Caso o telefone possua 8 ou 9 números, nenhum número será considerado como DDD.";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(67, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(342, 30);
            this.label3.TabIndex = 2;
            this.label3.Text = "* Caso o telefone possua 10 ou 11 números, será considerado como DDD os DOIS primeiros números e o restante o telefone.";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(67, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(268, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "* Separe os telefones por PONTO E VIRGULA (;).";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(30, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(420, 31);
            this.label1.TabIndex = 0;
            this.label1.Text = "Necessário realizar a conversão dos telefones informados no cadastro de cliente para o novo modelo, para isso siga as instruções a seguir:";
            // 
            // frmClienteFone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 423);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdExcluir);
            this.Controls.Add(this.cmdAlterar);
            this.Controls.Add(this.cmdIncluir);
            this.Controls.Add(this.cmdStyle);
            this.Controls.Add(this.ucGridLista);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClienteFone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Telefones";
            this.Load += new System.EventHandler(this.FrmClienteFone_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PedidoLojas.Net.UserControls.UcGrid ucGridLista;
        internal Namtuk.MyCommandButtonNET cmdExcluir;
        internal Namtuk.MyCommandButtonNET cmdAlterar;
        internal Namtuk.MyCommandButtonNET cmdIncluir;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        internal TextBoxEx txtNumeros;
        internal Namtuk.MyCommandButtonNET cmdConverter;
    }
}
