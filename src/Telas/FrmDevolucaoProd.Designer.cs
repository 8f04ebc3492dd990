using System.Drawing;
using System.Windows.Forms;
using Namtuk;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    partial class FrmDevolucaoProd
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDevolucaoProd));
            this.label7 = new System.Windows.Forms.Label();
            this.txtNomeProduto = new TextBox.Net.TextBoxEx();
            this.txtProduto = new TextBox.Net.TextBoxEx();
            this.cmdListaProduto = new Namtuk.MyCommandButtonNET();
            this.txtQtde = new TextBox.Net.TextBoxEx();
            this.lblForcli = new System.Windows.Forms.Label();
            this.cmdCancelar = new Namtuk.MyCommandButtonNET();
            this.cmdGravar = new Namtuk.MyCommandButtonNET();
            this.chkIncluirAuto = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(64, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 15);
            this.label7.TabIndex = 10123;
            this.label7.Text = "Produto:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeProduto
            // 
            this.txtNomeProduto.Aver = "";
            this.txtNomeProduto.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeProduto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeProduto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeProduto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeProduto.Base = null;
            this.txtNomeProduto.CampoTela = "1";
            this.txtNomeProduto.CasasDecimais = ((byte)(0));
            this.txtNomeProduto.DBCampo = "";
            this.txtNomeProduto.Enabled = false;
            this.txtNomeProduto.Existe = false;
            this.txtNomeProduto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeProduto.ListaPesquisa = "";
            this.txtNomeProduto.Location = new System.Drawing.Point(284, 35);
            this.txtNomeProduto.Mascara = "";
            this.txtNomeProduto.MinLength = 0;
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.Obrigatorio = false;
            this.txtNomeProduto.PermiteNegativo = false;
            this.txtNomeProduto.Service = null;
            this.txtNomeProduto.SimularEnter = true;
            this.txtNomeProduto.Size = new System.Drawing.Size(415, 23);
            this.txtNomeProduto.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeProduto.SQLite = false;
            this.txtNomeProduto.Tabela = null;
            this.txtNomeProduto.TabIndex = 10122;
            this.txtNomeProduto.TabStop = false;
            this.txtNomeProduto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.TIPO_CAMPO_TEXTO;
            this.txtNomeProduto.txtNome = null;
            this.txtNomeProduto.ValorPadrao = "";
            this.txtNomeProduto.Value = "";
            // 
            // txtProduto
            // 
            this.txtProduto.Aver = "";
            this.txtProduto.BackColor = System.Drawing.SystemColors.Window;
            this.txtProduto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProduto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtProduto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtProduto.Base = null;
            this.txtProduto.CampoTela = "1";
            this.txtProduto.CasasDecimais = ((byte)(0));
            this.txtProduto.DBCampo = "";
            this.txtProduto.Existe = true;
            this.txtProduto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.ListaPesquisa = "";
            this.txtProduto.Location = new System.Drawing.Point(123, 35);
            this.txtProduto.Mascara = "";
            this.txtProduto.MinLength = 0;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Obrigatorio = false;
            this.txtProduto.PermiteNegativo = false;
            this.txtProduto.Service = null;
            this.txtProduto.SimularEnter = true;
            this.txtProduto.Size = new System.Drawing.Size(124, 23);
            this.txtProduto.Sql = "Select * from T Where Codigo = ?";
            this.txtProduto.SQLite = false;
            this.txtProduto.Tabela = null;
            this.txtProduto.TabIndex = 0;
            this.txtProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProduto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.TIPO_CAMPO_TEXTO;
            this.txtProduto.txtNome = null;
            this.txtProduto.ValorPadrao = "";
            this.txtProduto.Value = "";
            // 
            // cmdListaProduto
            // 
            this.cmdListaProduto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecThreeState;
            this.cmdListaProduto.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdListaProduto.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.cmdListaProduto.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdListaProduto.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdListaProduto.BackColorOver = System.Drawing.Color.SteelBlue;
            this.cmdListaProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaProduto.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaProduto.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecLostFocus;
            this.cmdListaProduto.Depth = ((short)(2));
            this.cmdListaProduto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseUp;
            this.cmdListaProduto.DropDownPicture = null;
            this.cmdListaProduto.DropDownWidth = ((short)(18));
            this.cmdListaProduto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaProduto.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaProduto.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaProduto.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaProduto.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaProduto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaProduto.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaProduto.Image")));
            this.cmdListaProduto.ImageDisabled = null;
            this.cmdListaProduto.ImageDown = null;
            this.cmdListaProduto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecBottom;
            this.cmdListaProduto.ImageFocus = null;
            this.cmdListaProduto.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaProduto.ImageOver = null;
            this.cmdListaProduto.Location = new System.Drawing.Point(253, 34);
            this.cmdListaProduto.Name = "cmdListaProduto";
            this.cmdListaProduto.Size = new System.Drawing.Size(25, 25);
            this.cmdListaProduto.TabIndex = 10121;
            this.cmdListaProduto.TabStop = false;
            this.cmdListaProduto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecShadow;
            this.cmdListaProduto.TextEffectSize = 1F;
            this.cmdListaProduto.TextFadeCycle = ((short)(-1));
            this.cmdListaProduto.TextFadeSpeed = ((short)(10));
            this.cmdListaProduto.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaProduto.UseVisualStyleBackColor = false;
            // 
            // txtQtde
            // 
            this.txtQtde.Aver = "CLIENTE";
            this.txtQtde.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtde.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtde.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtQtde.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtQtde.Base = null;
            this.txtQtde.CampoTela = "1";
            this.txtQtde.CasasDecimais = ((byte)(0));
            this.txtQtde.DBCampo = "";
            this.txtQtde.Existe = true;
            this.txtQtde.ListaPesquisa = "";
            this.txtQtde.Location = new System.Drawing.Point(123, 63);
            this.txtQtde.Mascara = "";
            this.txtQtde.MinLength = 0;
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.Obrigatorio = false;
            this.txtQtde.PermiteNegativo = false;
            this.txtQtde.Service = null;
            this.txtQtde.SimularEnter = true;
            this.txtQtde.Size = new System.Drawing.Size(65, 23);
            this.txtQtde.Sql = "Select * from T Where Codigo = ?";
            this.txtQtde.SQLite = false;
            this.txtQtde.Tabela = null;
            this.txtQtde.TabIndex = 1;
            this.txtQtde.Text = "1";
            this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtde.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.TIPO_CAMPO_INTEIRO;
            this.txtQtde.txtNome = null;
            this.txtQtde.ValorPadrao = "1";
            this.txtQtde.Value = "1";
            // 
            // lblForcli
            // 
            this.lblForcli.AutoSize = true;
            this.lblForcli.Location = new System.Drawing.Point(26, 67);
            this.lblForcli.Name = "lblForcli";
            this.lblForcli.Size = new System.Drawing.Size(91, 15);
            this.lblForcli.TabIndex = 10124;
            this.lblForcli.Text = "Qtde Devolvida:";
            this.lblForcli.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecThreeState;
            this.cmdCancelar.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdCancelar.BackColorDisabled = System.Drawing.Color.SteelBlue;
            this.cmdCancelar.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdCancelar.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdCancelar.BackColorOver = System.Drawing.Color.Coral;
            this.cmdCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCancelar.BorderColor = System.Drawing.Color.Gray;
            this.cmdCancelar.Depth = ((short)(2));
            this.cmdCancelar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseUp;
            this.cmdCancelar.DropDownPicture = null;
            this.cmdCancelar.DropDownWidth = ((short)(18));
            this.cmdCancelar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelar.ForeColor = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdCancelar.ForeColorDown = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorOver = System.Drawing.Color.White;
            this.cmdCancelar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCancelar.Image = null;
            this.cmdCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancelar.ImageDisabled = null;
            this.cmdCancelar.ImageDown = null;
            this.cmdCancelar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecBottom;
            this.cmdCancelar.ImageFocus = null;
            this.cmdCancelar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdCancelar.ImageOver = null;
            this.cmdCancelar.Location = new System.Drawing.Point(613, 111);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(86, 34);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "CANCELAR";
            this.cmdCancelar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecShadow;
            this.cmdCancelar.TextEffectSize = 2F;
            this.cmdCancelar.TextFadeCycle = ((short)(-1));
            this.cmdCancelar.TextFadeSpeed = ((short)(10));
            this.cmdCancelar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCancelar.UseVisualStyleBackColor = false;
            // 
            // cmdGravar
            // 
            this.cmdGravar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecThreeState;
            this.cmdGravar.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdGravar.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.cmdGravar.BackColorDown = System.Drawing.Color.SteelBlue;
            this.cmdGravar.BackColorFocus = System.Drawing.Color.SteelBlue;
            this.cmdGravar.BackColorOver = System.Drawing.Color.ForestGreen;
            this.cmdGravar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdGravar.BorderColor = System.Drawing.Color.Gray;
            this.cmdGravar.Depth = ((short)(2));
            this.cmdGravar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseUp;
            this.cmdGravar.DropDownPicture = null;
            this.cmdGravar.DropDownWidth = ((short)(18));
            this.cmdGravar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdGravar.FlatAppearance.BorderSize = 4;
            this.cmdGravar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGravar.ForeColor = System.Drawing.Color.White;
            this.cmdGravar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdGravar.ForeColorDown = System.Drawing.Color.White;
            this.cmdGravar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdGravar.ForeColorOver = System.Drawing.Color.White;
            this.cmdGravar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdGravar.Image = ((System.Drawing.Image)(resources.GetObject("cmdGravar.Image")));
            this.cmdGravar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGravar.ImageDisabled = null;
            this.cmdGravar.ImageDown = null;
            this.cmdGravar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecBottom;
            this.cmdGravar.ImageFocus = null;
            this.cmdGravar.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdGravar.ImageOver = null;
            this.cmdGravar.Location = new System.Drawing.Point(516, 111);
            this.cmdGravar.Name = "cmdGravar";
            this.cmdGravar.Size = new System.Drawing.Size(91, 34);
            this.cmdGravar.TabIndex = 2;
            this.cmdGravar.Text = "GRAVAR";
            this.cmdGravar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecShadow;
            this.cmdGravar.TextEffectSize = 1F;
            this.cmdGravar.TextFadeCycle = ((short)(-1));
            this.cmdGravar.TextFadeSpeed = ((short)(10));
            this.cmdGravar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdGravar.UseVisualStyleBackColor = false;
            // 
            // chkIncluirAuto
            // 
            this.chkIncluirAuto.AutoSize = true;
            this.chkIncluirAuto.Location = new System.Drawing.Point(333, 121);
            this.chkIncluirAuto.Name = "chkIncluirAuto";
            this.chkIncluirAuto.Size = new System.Drawing.Size(158, 19);
            this.chkIncluirAuto.TabIndex = 10128;
            this.chkIncluirAuto.Text = "Incluir Automaticamente";
            this.chkIncluirAuto.UseVisualStyleBackColor = true;
            // 
            // FrmDevolucaoProd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 175);
            this.Controls.Add(this.chkIncluirAuto);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdGravar);
            this.Controls.Add(this.txtQtde);
            this.Controls.Add(this.lblForcli);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNomeProduto);
            this.Controls.Add(this.txtProduto);
            this.Controls.Add(this.cmdListaProduto);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDevolucaoProd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Incluir Produtos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.Label label7;
        internal TextBoxEx txtNomeProduto;
        internal TextBoxEx txtProduto;
        internal MyCommandButtonNET cmdListaProduto;
        internal TextBoxEx txtQtde;
        internal System.Windows.Forms.Label lblForcli;
        internal MyCommandButtonNET cmdCancelar;
        internal MyCommandButtonNET cmdGravar;
        private CheckBox chkIncluirAuto;
    }
}
