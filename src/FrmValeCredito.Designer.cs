using Namtuk;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net
{
    partial class FrmValeCredito : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmValeCredito));
            this.lblForcli = new System.Windows.Forms.Label();
            this.cmdIncluir = new Namtuk.MyCommandButtonNET();
            this.label7 = new System.Windows.Forms.Label();
            this.txtValor = new TextBox.Net.TextBoxEx();
            this.txtNumVale = new TextBox.Net.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtValorUtilizado = new TextBox.Net.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotalCredito = new TextBox.Net.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txtValorSobra = new TextBox.Net.TextBoxEx();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.cmdConfirma = new Namtuk.MyCommandButtonNET();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.ucGrid2 = new PedidoLojas.Net.UserControls.UcGrid();
            this.SuspendLayout();
            // 
            // lblForcli
            // 
            this.lblForcli.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lblForcli.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForcli.ForeColor = System.Drawing.Color.White;
            this.lblForcli.Location = new System.Drawing.Point(10, 8);
            this.lblForcli.Name = "lblForcli";
            this.lblForcli.Size = new System.Drawing.Size(657, 27);
            this.lblForcli.TabIndex = 999;
            this.lblForcli.Text = "CLIENTE";
            this.lblForcli.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdIncluir
            // 
            this.cmdIncluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecMiniButton;
            this.cmdIncluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIncluir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIncluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdIncluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdIncluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdIncluir.Depth = ((short)(2));
            this.cmdIncluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdIncluir.DropDownPicture = null;
            this.cmdIncluir.DropDownWidth = ((short)(18));
            this.cmdIncluir.ForeColor = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorDisabled = System.Drawing.Color.Gray;
            this.cmdIncluir.ForeColorDown = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorOver = System.Drawing.Color.White;
            this.cmdIncluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdIncluir.Image = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.Image")));
            this.cmdIncluir.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageDisabled")));
            this.cmdIncluir.ImageDown = null;
            this.cmdIncluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecEffectNone;
            this.cmdIncluir.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageFocus")));
            this.cmdIncluir.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdIncluir.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageOver")));
            this.cmdIncluir.Location = new System.Drawing.Point(714, 40);
            this.cmdIncluir.Name = "cmdIncluir";
            this.cmdIncluir.Size = new System.Drawing.Size(25, 23);
            this.cmdIncluir.TabIndex = 2;
            this.cmdIncluir.TabStop = false;
            this.cmdIncluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecEffectNone;
            this.cmdIncluir.TextEffectSize = 1F;
            this.cmdIncluir.TextFadeCycle = ((short)(-1));
            this.cmdIncluir.TextFadeSpeed = ((short)(10));
            this.cmdIncluir.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdIncluir.UseVisualStyleBackColor = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(594, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 15);
            this.label7.TabIndex = 10080;
            this.label7.Text = "R$:";
            // 
            // txtValor
            // 
            this.txtValor.Aver = "";
            this.txtValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtValor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValor.Base = null;
            this.txtValor.CampoTela = "1";
            this.txtValor.CasasDecimais = ((byte)(2));
            this.txtValor.DBCampo = "";
            this.txtValor.Enabled = false;
            this.txtValor.Existe = true;
            this.txtValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ListaPesquisa = "";
            this.txtValor.Location = new System.Drawing.Point(623, 41);
            this.txtValor.Mascara = "";
            this.txtValor.MinLength = 0;
            this.txtValor.Name = "txtValor";
            this.txtValor.Obrigatorio = false;
            this.txtValor.PermiteNegativo = false;
            this.txtValor.Service = null;
            this.txtValor.SimularEnter = true;
            this.txtValor.Size = new System.Drawing.Size(85, 23);
            this.txtValor.Sql = "Select * from T Where Codigo = ?";
            this.txtValor.SQLite = false;
            this.txtValor.Tabela = null;
            this.txtValor.TabIndex = 1;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtValor;
            this.txtValor.txtNome = null;
            this.txtValor.ValorPadrao = "0,00";
            this.txtValor.Value = "0,00";
            // 
            // txtNumVale
            // 
            this.txtNumVale.Aver = "";
            this.txtNumVale.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumVale.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumVale.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNumVale.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNumVale.Base = null;
            this.txtNumVale.CampoTela = "1";
            this.txtNumVale.CasasDecimais = ((byte)(0));
            this.txtNumVale.DBCampo = "";
            this.txtNumVale.Existe = true;
            this.txtNumVale.ListaPesquisa = "";
            this.txtNumVale.Location = new System.Drawing.Point(478, 42);
            this.txtNumVale.Mascara = "";
            this.txtNumVale.MinLength = 0;
            this.txtNumVale.Name = "txtNumVale";
            this.txtNumVale.Obrigatorio = false;
            this.txtNumVale.PermiteNegativo = false;
            this.txtNumVale.Service = null;
            this.txtNumVale.SimularEnter = true;
            this.txtNumVale.Size = new System.Drawing.Size(110, 22);
            this.txtNumVale.Sql = "Select * from T Where Codigo = ?";
            this.txtNumVale.SQLite = false;
            this.txtNumVale.Tabela = null;
            this.txtNumVale.TabIndex = 0;
            this.txtNumVale.Text = "0";
            this.txtNumVale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumVale.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtValor;
            this.txtNumVale.txtNome = null;
            this.txtNumVale.ValorPadrao = "0";
            this.txtNumVale.Value = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(424, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 15);
            this.label6.TabIndex = 10082;
            this.label6.Text = "Nº Vale:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(474, 343);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 15);
            this.label1.TabIndex = 10085;
            this.label1.Text = "Valor Crédito a ser Utilizado:";
            // 
            // txtValorUtilizado
            // 
            this.txtValorUtilizado.Aver = "";
            this.txtValorUtilizado.BackColor = System.Drawing.Color.LightCyan;
            this.txtValorUtilizado.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorUtilizado.BackColorNormal = System.Drawing.Color.LightCyan;
            this.txtValorUtilizado.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorUtilizado.Base = null;
            this.txtValorUtilizado.CampoTela = "1";
            this.txtValorUtilizado.CasasDecimais = ((byte)(2));
            this.txtValorUtilizado.DBCampo = "";
            this.txtValorUtilizado.Existe = true;
            this.txtValorUtilizado.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorUtilizado.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtValorUtilizado.ListaPesquisa = "";
            this.txtValorUtilizado.Location = new System.Drawing.Point(634, 338);
            this.txtValorUtilizado.Mascara = "";
            this.txtValorUtilizado.MinLength = 0;
            this.txtValorUtilizado.Name = "txtValorUtilizado";
            this.txtValorUtilizado.Obrigatorio = false;
            this.txtValorUtilizado.PermiteNegativo = false;
            this.txtValorUtilizado.ReadOnly = true;
            this.txtValorUtilizado.Service = null;
            this.txtValorUtilizado.SimularEnter = true;
            this.txtValorUtilizado.Size = new System.Drawing.Size(105, 23);
            this.txtValorUtilizado.Sql = "Select * from T Where Codigo = ?";
            this.txtValorUtilizado.SQLite = false;
            this.txtValorUtilizado.Tabela = null;
            this.txtValorUtilizado.TabIndex = 10084;
            this.txtValorUtilizado.Text = "0,00";
            this.txtValorUtilizado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorUtilizado.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtValor;
            this.txtValorUtilizado.txtNome = null;
            this.txtValorUtilizado.ValorPadrao = "0,00";
            this.txtValorUtilizado.Value = "0,00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(93, 346);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 15);
            this.label2.TabIndex = 10087;
            this.label2.Text = "Valor Total de Crédito Disponível:";
            // 
            // txtTotalCredito
            // 
            this.txtTotalCredito.Aver = "";
            this.txtTotalCredito.BackColor = System.Drawing.Color.LightCyan;
            this.txtTotalCredito.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalCredito.BackColorNormal = System.Drawing.Color.LightCyan;
            this.txtTotalCredito.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTotalCredito.Base = null;
            this.txtTotalCredito.CampoTela = "1";
            this.txtTotalCredito.CasasDecimais = ((byte)(2));
            this.txtTotalCredito.DBCampo = "";
            this.txtTotalCredito.Existe = true;
            this.txtTotalCredito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalCredito.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtTotalCredito.ListaPesquisa = "";
            this.txtTotalCredito.Location = new System.Drawing.Point(279, 341);
            this.txtTotalCredito.Mascara = "";
            this.txtTotalCredito.MinLength = 0;
            this.txtTotalCredito.Name = "txtTotalCredito";
            this.txtTotalCredito.Obrigatorio = false;
            this.txtTotalCredito.PermiteNegativo = false;
            this.txtTotalCredito.ReadOnly = true;
            this.txtTotalCredito.Service = null;
            this.txtTotalCredito.SimularEnter = true;
            this.txtTotalCredito.Size = new System.Drawing.Size(105, 23);
            this.txtTotalCredito.Sql = "Select * from T Where Codigo = ?";
            this.txtTotalCredito.SQLite = false;
            this.txtTotalCredito.Tabela = null;
            this.txtTotalCredito.TabIndex = 10086;
            this.txtTotalCredito.Text = "0,00";
            this.txtTotalCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCredito.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtValor;
            this.txtTotalCredito.txtNome = null;
            this.txtTotalCredito.ValorPadrao = "0,00";
            this.txtTotalCredito.Value = "0,00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(424, 367);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(204, 15);
            this.label3.TabIndex = 10089;
            this.label3.Text = "Sobra do Valor Crédito a ser Utilizado:";
            // 
            // txtValorSobra
            // 
            this.txtValorSobra.Aver = "";
            this.txtValorSobra.BackColor = System.Drawing.Color.White;
            this.txtValorSobra.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorSobra.BackColorNormal = System.Drawing.Color.White;
            this.txtValorSobra.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorSobra.Base = null;
            this.txtValorSobra.CampoTela = "1";
            this.txtValorSobra.CasasDecimais = ((byte)(2));
            this.txtValorSobra.DBCampo = "";
            this.txtValorSobra.Existe = true;
            this.txtValorSobra.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSobra.ForeColor = System.Drawing.Color.Black;
            this.txtValorSobra.ListaPesquisa = "";
            this.txtValorSobra.Location = new System.Drawing.Point(634, 365);
            this.txtValorSobra.Mascara = "";
            this.txtValorSobra.MinLength = 0;
            this.txtValorSobra.Name = "txtValorSobra";
            this.txtValorSobra.Obrigatorio = false;
            this.txtValorSobra.PermiteNegativo = false;
            this.txtValorSobra.ReadOnly = true;
            this.txtValorSobra.Service = null;
            this.txtValorSobra.SimularEnter = true;
            this.txtValorSobra.Size = new System.Drawing.Size(105, 23);
            this.txtValorSobra.Sql = "Select * from T Where Codigo = ?";
            this.txtValorSobra.SQLite = false;
            this.txtValorSobra.Tabela = null;
            this.txtValorSobra.TabIndex = 10088;
            this.txtValorSobra.Text = "0,00";
            this.txtValorSobra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorSobra.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtValor;
            this.txtValorSobra.txtNome = null;
            this.txtValorSobra.ValorPadrao = "0,00";
            this.txtValorSobra.Value = "0,00";
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecMiniButton;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Silver;
            this.cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = ((short)(18));
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdFechar.ForeColorDown = System.Drawing.Color.White;
            this.cmdFechar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFechar.ForeColorOver = System.Drawing.Color.White;
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = null;
            this.cmdFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdFechar.ImageDisabled = null;
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecEffectNone;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new System.Drawing.Point(673, 392);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(66, 32);
            this.cmdFechar.TabIndex = 10091;
            this.cmdFechar.Text = "FECHAR";
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecEffectNone;
            this.cmdFechar.TextEffectSize = 2F;
            this.cmdFechar.TextFadeCycle = ((short)(-1));
            this.cmdFechar.TextFadeSpeed = ((short)(10));
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // cmdConfirma
            // 
            this.cmdConfirma.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecMiniButton;
            this.cmdConfirma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfirma.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfirma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConfirma.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfirma.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdConfirma.Depth = ((short)(2));
            this.cmdConfirma.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdConfirma.DropDownPicture = null;
            this.cmdConfirma.DropDownWidth = ((short)(18));
            this.cmdConfirma.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdConfirma.FlatAppearance.BorderSize = 4;
            this.cmdConfirma.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirma.ForeColor = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdConfirma.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConfirma.Image = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.Image")));
            this.cmdConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdConfirma.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageDisabled")));
            this.cmdConfirma.ImageDown = null;
            this.cmdConfirma.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecEffectNone;
            this.cmdConfirma.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageFocus")));
            this.cmdConfirma.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdConfirma.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdConfirma.ImageOver")));
            this.cmdConfirma.Location = new System.Drawing.Point(547, 392);
            this.cmdConfirma.Name = "cmdConfirma";
            this.cmdConfirma.Size = new System.Drawing.Size(120, 32);
            this.cmdConfirma.TabIndex = 10090;
            this.cmdConfirma.Text = "F3 - CONFIRMA";
            this.cmdConfirma.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecEffectNone;
            this.cmdConfirma.TextEffectSize = 1F;
            this.cmdConfirma.TextFadeCycle = ((short)(-1));
            this.cmdConfirma.TextFadeSpeed = ((short)(10));
            this.cmdConfirma.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdConfirma.UseVisualStyleBackColor = false;
            // 
            // ucGrid1
            // 
            this.ucGrid1.AutoSize = true;
            this.ucGrid1.Location = new System.Drawing.Point(393, 65);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(346, 270);
            this.ucGrid1.TabIndex = 10083;
            // 
            // ucGrid2
            // 
            this.ucGrid2.AutoSize = true;
            this.ucGrid2.Location = new System.Drawing.Point(10, 65);
            this.ucGrid2.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid2.Name = "ucGrid2";
            this.ucGrid2.Size = new System.Drawing.Size(374, 270);
            this.ucGrid2.TabIndex = 181;
            // 
            // FrmValeCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 432);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdConfirma);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtValorSobra);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotalCredito);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtValorUtilizado);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.txtNumVale);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.cmdIncluir);
            this.Controls.Add(this.ucGrid2);
            this.Controls.Add(this.lblForcli);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmValeCredito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vale Crédito";
            this.Load += new System.EventHandler(this.FrmValeCredito_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private UserControls.UcGrid ucGrid1;
        private Label lblForcli;
        private UserControls.UcGrid ucGrid2;
        internal MyCommandButtonNET cmdIncluir;
        private Label label7;
        internal TextBoxEx txtValor;
        internal TextBoxEx txtNumVale;
        internal Label label6;
        private Label label1;
        internal TextBoxEx txtValorUtilizado;
        private Label label2;
        internal TextBoxEx txtTotalCredito;
        private Label label3;
        internal TextBoxEx txtValorSobra;
        internal MyCommandButtonNET cmdFechar;
        internal MyCommandButtonNET cmdConfirma;
    }
}
