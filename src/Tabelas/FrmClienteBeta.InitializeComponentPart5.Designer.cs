namespace PedidoLojas.Net.Tabelas
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TextBox.Net;

public partial class FrmClienteBeta : Form
{
    /// <summary>
    /// Adding cmdSalvar before cmdStyle keeps it drawn above the overlapping banner.
    /// </summary>
    private void InitializeComponentPart5()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClienteBeta));
		this.txtPai.Location = new System.Drawing.Point(119, 51);
		this.txtPai.Mascara = "";
		this.txtPai.MaxLength = 100;
		this.txtPai.MinLength = 0;
		this.txtPai.Name = "txtPai";
		this.txtPai.Obrigatorio = false;
		this.txtPai.PermiteNegativo = false;
		this.txtPai.Service = null;
		this.txtPai.SimularEnter = true;
		this.txtPai.Size = new System.Drawing.Size(265, 23);
		this.txtPai.Sql = "Select * from T Where Codigo = ?";
		this.txtPai.SQLite = false;
		this.txtPai.Tabela = null;
		this.txtPai.TabIndex = 140;
		this.txtPai.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.AnyText;
		this.txtPai.txtNome = null;
		this.txtPai.ValorPadrao = "";
		this.txtPai.Value = "";
		// 
		// label43
		// 
		this.label43.AutoSize = true;
		this.label43.Location = new System.Drawing.Point(87, 54);
		this.label43.Name = "label43";
		this.label43.Size = new System.Drawing.Size(26, 15);
		this.label43.TabIndex = 139;
		this.label43.Text = "Pai:";
		this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// label41
		// 
		this.label41.AutoSize = true;
		this.label41.Location = new System.Drawing.Point(744, 25);
		this.label41.Name = "label41";
		this.label41.Size = new System.Drawing.Size(35, 15);
		this.label41.TabIndex = 138;
		this.label41.Text = "Sexo:";
		this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// cmbSexo
		// 
		this.cmbSexo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
		this.cmbSexo.BackColor = System.Drawing.Color.MistyRose;
		this.cmbSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbSexo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cmbSexo.FormattingEnabled = true;
		this.cmbSexo.Items.AddRange(new object[] {
		"M",
        "F"});
		this.cmbSexo.Location = new System.Drawing.Point(785, 22);
		this.cmbSexo.MaxLength = 6;
		this.cmbSexo.Name = "cmbSexo";
		this.cmbSexo.Size = new System.Drawing.Size(46, 23);
		this.cmbSexo.TabIndex = 137;
		// 
		// txtNaturalidade
		// 
		this.txtNaturalidade.Aver = "NATURALIDADE";
		this.txtNaturalidade.BackColor = System.Drawing.SystemColors.Window;
		this.txtNaturalidade.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
		this.txtNaturalidade.BackColorNormal = System.Drawing.SystemColors.Window;
		this.txtNaturalidade.BackColorObrigatorio = System.Drawing.Color.MistyRose;
		this.txtNaturalidade.Base = null;
		this.txtNaturalidade.CampoTela = "1";
		this.txtNaturalidade.CasasDecimais = ((byte)(0));
		this.txtNaturalidade.DBCampo = "";
		this.txtNaturalidade.Existe = true;
		this.txtNaturalidade.ListaPesquisa = "";
		this.txtNaturalidade.Location = new System.Drawing.Point(474, 22);
		this.txtNaturalidade.Mascara = "";
		this.txtNaturalidade.MaxLength = 100;
		this.txtNaturalidade.MinLength = 0;
		this.txtNaturalidade.Name = "txtNaturalidade";
		this.txtNaturalidade.Obrigatorio = false;
		this.txtNaturalidade.PermiteNegativo = false;
		this.txtNaturalidade.Service = null;
		this.txtNaturalidade.SimularEnter = true;
		this.txtNaturalidade.Size = new System.Drawing.Size(265, 23);
		this.txtNaturalidade.Sql = "Select * from T Where Codigo = ?";
		this.txtNaturalidade.SQLite = false;
		this.txtNaturalidade.Tabela = null;
		this.txtNaturalidade.TabIndex = 136;
		this.txtNaturalidade.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.AnyText;
		this.txtNaturalidade.txtNome = null;
		this.txtNaturalidade.ValorPadrao = "";
		this.txtNaturalidade.Value = "";
		// 
		// label40
		// 
		this.label40.AutoSize = true;
		this.label40.Location = new System.Drawing.Point(390, 25);
		this.label40.Name = "label40";
		this.label40.Size = new System.Drawing.Size(78, 15);
		this.label40.TabIndex = 135;
		this.label40.Text = "Naturalidade:";
		this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// txtNascionalidade
		// 
		this.txtNascionalidade.Aver = "NASCIONALIDADE";
		this.txtNascionalidade.BackColor = System.Drawing.SystemColors.Window;
		this.txtNascionalidade.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
		this.txtNascionalidade.BackColorNormal = System.Drawing.SystemColors.Window;
		this.txtNascionalidade.BackColorObrigatorio = System.Drawing.Color.MistyRose;
		this.txtNascionalidade.Base = null;
		this.txtNascionalidade.CampoTela = "1";
		this.txtNascionalidade.CasasDecimais = ((byte)(0));
		this.txtNascionalidade.DBCampo = "";
		this.txtNascionalidade.Existe = true;
		this.txtNascionalidade.ListaPesquisa = "";
		this.txtNascionalidade.Location = new System.Drawing.Point(119, 22);
		this.txtNascionalidade.Mascara = "";
		this.txtNascionalidade.MaxLength = 100;
		this.txtNascionalidade.MinLength = 0;
		this.txtNascionalidade.Name = "txtNascionalidade";
		this.txtNascionalidade.Obrigatorio = false;
		this.txtNascionalidade.PermiteNegativo = false;
		this.txtNascionalidade.Service = null;
		this.txtNascionalidade.SimularEnter = true;
		this.txtNascionalidade.Size = new System.Drawing.Size(265, 23);
		this.txtNascionalidade.Sql = "Select * from T Where Codigo = ?";
		this.txtNascionalidade.SQLite = false;
		this.txtNascionalidade.Tabela = null;
		this.txtNascionalidade.TabIndex = 134;
		this.txtNascionalidade.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.AnyText;
		this.txtNascionalidade.txtNome = null;
		this.txtNascionalidade.ValorPadrao = "";
		this.txtNascionalidade.Value = "";
		// 
		// label39
		// 
		this.label39.AutoSize = true;
		this.label39.Location = new System.Drawing.Point(22, 25);
		this.label39.Name = "label39";
		this.label39.Size = new System.Drawing.Size(91, 15);
		this.label39.TabIndex = 133;
		this.label39.Text = "Nascionalidade:";
		this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// cmdSalvar
		// 
		this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.eccbOwnerDraw;
		this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
		this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
		this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
		this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
		this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
		this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.cmdSalvar.BorderColor = System.Drawing.Color.Gray;
		this.cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.DrawThis;
		this.cmdSalvar.Depth = ((short)(2));
		this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.PositiveInvert;
		this.cmdSalvar.DropDownPicture = null;
		this.cmdSalvar.DropDownWidth = ((short)(18));
		this.cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
		this.cmdSalvar.FlatAppearance.BorderSize = 4;
		this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
		this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.eciOverDown135;
		this.cmdSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageFocus")));
		this.cmdSalvar.ImageOffset = new System.Drawing.Point(0, 8);
		this.cmdSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageOver")));
		this.cmdSalvar.Location = new System.Drawing.Point(0, 0);
		this.cmdSalvar.Name = "cmdSalvar";
		this.cmdSalvar.Size = new System.Drawing.Size(77, 63);
		this.cmdSalvar.TabIndex = 195;
		this.cmdSalvar.Text = "Salvar";
		this.cmdSalvar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.eciShadowSmoothMedium;
		this.cmdSalvar.TextEffectSize = 1F;
		this.cmdSalvar.TextFadeCycle = ((short)(-1));
		this.cmdSalvar.TextFadeSpeed = ((short)(10));
		this.cmdSalvar.TextOffset = new System.Drawing.Point(0, 0);
		this.cmdSalvar.UseVisualStyleBackColor = false;
		// 
		// cmdStyle
		// 
		this.cmdStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.eccbOwnerDraw;
		this.cmdStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
		this.cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
		this.cmdStyle.BackColorDown = System.Drawing.Color.SteelBlue;
		this.cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
		this.cmdStyle.BackColorOver = System.Drawing.Color.SteelBlue;
		this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
		this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.DrawBounds;
		this.cmdStyle.Depth = ((short)(2));
		this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.PositiveInvert;
		this.cmdStyle.DropDownPicture = null;
		this.cmdStyle.DropDownWidth = ((short)(18));
		this.cmdStyle.Enabled = false;
		this.cmdStyle.FlatAppearance.BorderColor = System.Drawing.Color.Black;
		this.cmdStyle.FlatAppearance.BorderSize = 4;
		this.cmdStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cmdStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(205)))), ((int)(((byte)(39)))));
		this.cmdStyle.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(205)))), ((int)(((byte)(39)))));
		this.cmdStyle.ForeColorDown = System.Drawing.Color.White;
		this.cmdStyle.ForeColorFocus = System.Drawing.Color.White;
		this.cmdStyle.ForeColorOver = System.Drawing.Color.White;
		this.cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
		this.cmdStyle.Image = ((System.Drawing.Image)(resources.GetObject("cmdStyle.Image")));
		this.cmdStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cmdStyle.ImageDisabled = null;
		this.cmdStyle.ImageDown = null;
		this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.eciOverDown135;
		this.cmdStyle.ImageFocus = null;
		this.cmdStyle.ImageOffset = new System.Drawing.Point(-100, -1);
		this.cmdStyle.ImageOver = null;
		this.cmdStyle.Location = new System.Drawing.Point(71, 0);
		this.cmdStyle.Name = "cmdStyle";
		this.cmdStyle.Size = new System.Drawing.Size(851, 63);
		this.cmdStyle.TabIndex = 197;
		this.cmdStyle.Text = "INCLUSÃO";
		this.cmdStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.eciShadowSmoothMedium;
		this.cmdStyle.TextEffectSize = 1F;
		this.cmdStyle.TextFadeCycle = ((short)(-1));
		this.cmdStyle.TextFadeSpeed = ((short)(10));
		this.cmdStyle.TextOffset = new System.Drawing.Point(-5, 0);
		this.cmdStyle.UseVisualStyleBackColor = false;
		// 
		// FrmClienteBeta
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(921, 661);
		this.Controls.Add(this.cmdSalvar);
		this.Controls.Add(this.cmdStyle);
		this.Controls.Add(this.tabControl1);
		this.Controls.Add(this.txtNome);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.txtCodigo);
		this.Controls.Add(this.lblCodigo);
		this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.Name = "FrmClienteBeta";
		this.Text = "Pessoa";
		this.Load += new System.EventHandler(this.FrmClienteBeta_Load);
		this.tabControl1.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage1.PerformLayout();
		this.tabPage2.ResumeLayout(false);
		this.tabPage2.PerformLayout();
		this.tabPage3.ResumeLayout(false);
		this.framDados.ResumeLayout(false);
		this.framDados.PerformLayout();
		this.framCPF.ResumeLayout(false);
		this.framCPF.PerformLayout();
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
    }
}
}
