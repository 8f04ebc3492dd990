using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using System.Linq;

namespace PedidoLojas.Net.Tabelas
{
    public partial class FrmClienteBeta : System.Windows.Forms.Form
	{
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClienteBeta));
            this.txtEntrega.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtEntrega.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtEntrega.Base = null;
            this.txtEntrega.CampoTela = "1";
            this.txtEntrega.CasasDecimais = ((byte)(0));
            this.txtEntrega.DBCampo = "";
            this.txtEntrega.Existe = true;
            this.txtEntrega.ListaPesquisa = "";
            this.txtEntrega.Location = new System.Drawing.Point(133, 299);
            this.txtEntrega.Mascara = "";
            this.txtEntrega.MaxLength = 9;
            this.txtEntrega.MinLength = 0;
            this.txtEntrega.Name = "txtEntrega";
            this.txtEntrega.Obrigatorio = false;
            this.txtEntrega.PermiteNegativo = false;
            this.txtEntrega.Service = null;
            this.txtEntrega.SimularEnter = true;
            this.txtEntrega.Size = new System.Drawing.Size(66, 23);
            this.txtEntrega.Sql = "Select * from T Where Codigo = ?";
            this.txtEntrega.SQLite = false;
            this.txtEntrega.Tabela = null;
            this.txtEntrega.TabIndex = 173;
            this.txtEntrega.Text = "0";
            this.txtEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEntrega.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumero;
            this.txtEntrega.txtNome = null;
            this.txtEntrega.ValorPadrao = "0";
            this.txtEntrega.Value = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(77, 302);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(50, 15);
            this.label34.TabIndex = 172;
            this.label34.Text = "Entrega:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeGrupo
            // 
            this.txtNomeGrupo.Aver = "";
            this.txtNomeGrupo.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeGrupo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeGrupo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeGrupo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeGrupo.Base = null;
            this.txtNomeGrupo.CampoTela = "1";
            this.txtNomeGrupo.CasasDecimais = ((byte)(0));
            this.txtNomeGrupo.DBCampo = "";
            this.txtNomeGrupo.Enabled = false;
            this.txtNomeGrupo.Existe = true;
            this.txtNomeGrupo.ListaPesquisa = "";
            this.txtNomeGrupo.Location = new System.Drawing.Point(240, 270);
            this.txtNomeGrupo.Mascara = "";
            this.txtNomeGrupo.MaxLength = 100;
            this.txtNomeGrupo.MinLength = 0;
            this.txtNomeGrupo.Name = "txtNomeGrupo";
            this.txtNomeGrupo.Obrigatorio = false;
            this.txtNomeGrupo.PermiteNegativo = false;
            this.txtNomeGrupo.Service = null;
            this.txtNomeGrupo.SimularEnter = true;
            this.txtNomeGrupo.Size = new System.Drawing.Size(310, 23);
            this.txtNomeGrupo.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeGrupo.SQLite = false;
            this.txtNomeGrupo.Tabela = null;
            this.txtNomeGrupo.TabIndex = 171;
            this.txtNomeGrupo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNomeGrupo.txtNome = null;
            this.txtNomeGrupo.ValorPadrao = "";
            this.txtNomeGrupo.Value = "";
            // 
            // cmdListaGrupo
            // 
            this.cmdListaGrupo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaGrupo.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaGrupo.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaGrupo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaGrupo.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaGrupo.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaGrupo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdListaGrupo.Depth = ((short)(2));
            this.cmdListaGrupo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdListaGrupo.DropDownPicture = null;
            this.cmdListaGrupo.DropDownWidth = ((short)(18));
            this.cmdListaGrupo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaGrupo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaGrupo.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaGrupo.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaGrupo.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaGrupo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaGrupo.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaGrupo.Image")));
            this.cmdListaGrupo.ImageDisabled = null;
            this.cmdListaGrupo.ImageDown = null;
            this.cmdListaGrupo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormalColor;
            this.cmdListaGrupo.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaGrupo.ImageFocus")));
            this.cmdListaGrupo.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaGrupo.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaGrupo.ImageOver")));
            this.cmdListaGrupo.Location = new System.Drawing.Point(205, 267);
            this.cmdListaGrupo.Name = "cmdListaGrupo";
            this.cmdListaGrupo.Size = new System.Drawing.Size(29, 26);
            this.cmdListaGrupo.TabIndex = 170;
            this.cmdListaGrupo.TabStop = false;
            this.cmdListaGrupo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormalColor;
            this.cmdListaGrupo.TextEffectSize = 1f;
            this.cmdListaGrupo.TextFadeCycle = ((short)(-1));
            this.cmdListaGrupo.TextFadeSpeed = ((short)(10));
            this.cmdListaGrupo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaGrupo.UseVisualStyleBackColor = false;
            // 
            // txtGrupo
            // 
            this.txtGrupo.Aver = "GRUPO";
            this.txtGrupo.BackColor = System.Drawing.SystemColors.Window;
            this.txtGrupo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGrupo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtGrupo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtGrupo.Base = null;
            this.txtGrupo.CampoTela = "1";
            this.txtGrupo.CasasDecimais = ((byte)(0));
            this.txtGrupo.DBCampo = "";
            this.txtGrupo.Existe = true;
            this.txtGrupo.ListaPesquisa = "";
            this.txtGrupo.Location = new System.Drawing.Point(133, 270);
            this.txtGrupo.Mascara = "";
            this.txtGrupo.MaxLength = 9;
            this.txtGrupo.MinLength = 0;
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.Obrigatorio = false;
            this.txtGrupo.PermiteNegativo = false;
            this.txtGrupo.Service = null;
            this.txtGrupo.SimularEnter = true;
            this.txtGrupo.Size = new System.Drawing.Size(66, 23);
            this.txtGrupo.Sql = "Select * from T Where Codigo = ?";
            this.txtGrupo.SQLite = false;
            this.txtGrupo.Tabela = null;
            this.txtGrupo.TabIndex = 169;
            this.txtGrupo.Text = "0";
            this.txtGrupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrupo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumero;
            this.txtGrupo.txtNome = null;
            this.txtGrupo.ValorPadrao = "0";
            this.txtGrupo.Value = "0";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(84, 273);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(43, 15);
            this.label33.TabIndex = 168;
            this.label33.Text = "Grupo:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeVendedor
            // 
            this.txtNomeVendedor.Aver = "";
            this.txtNomeVendedor.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeVendedor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeVendedor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeVendedor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeVendedor.Base = null;
            this.txtNomeVendedor.CampoTela = "1";
            this.txtNomeVendedor.CasasDecimais = ((byte)(0));
            this.txtNomeVendedor.DBCampo = "";
            this.txtNomeVendedor.Enabled = false;
            this.txtNomeVendedor.Existe = true;
            this.txtNomeVendedor.ListaPesquisa = "";
            this.txtNomeVendedor.Location = new System.Drawing.Point(240, 241);
            this.txtNomeVendedor.Mascara = "";
            this.txtNomeVendedor.MaxLength = 100;
            this.txtNomeVendedor.MinLength = 0;
            this.txtNomeVendedor.Name = "txtNomeVendedor";
            this.txtNomeVendedor.Obrigatorio = false;
            this.txtNomeVendedor.PermiteNegativo = false;
            this.txtNomeVendedor.Service = null;
            this.txtNomeVendedor.SimularEnter = true;
            this.txtNomeVendedor.Size = new System.Drawing.Size(310, 23);
            this.txtNomeVendedor.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeVendedor.SQLite = false;
            this.txtNomeVendedor.Tabela = null;
            this.txtNomeVendedor.TabIndex = 167;
            this.txtNomeVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNomeVendedor.txtNome = null;
            this.txtNomeVendedor.ValorPadrao = "";
            this.txtNomeVendedor.Value = "";
            // 
            // cmdListaVendedor
            // 
            this.cmdListaVendedor.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaVendedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaVendedor.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaVendedor.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaVendedor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaVendedor.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaVendedor.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaVendedor.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdListaVendedor.Depth = ((short)(2));
            this.cmdListaVendedor.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdListaVendedor.DropDownPicture = null;
            this.cmdListaVendedor.DropDownWidth = ((short)(18));
            this.cmdListaVendedor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaVendedor.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaVendedor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaVendedor.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.Image")));
            this.cmdListaVendedor.ImageDisabled = null;
            this.cmdListaVendedor.ImageDown = null;
            this.cmdListaVendedor.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormalColor;
            this.cmdListaVendedor.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.ImageFocus")));
            this.cmdListaVendedor.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaVendedor.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.ImageOver")));
            this.cmdListaVendedor.Location = new System.Drawing.Point(205, 238);
            this.cmdListaVendedor.Name = "cmdListaVendedor";
            this.cmdListaVendedor.Size = new System.Drawing.Size(29, 26);
            this.cmdListaVendedor.TabIndex = 166;
            this.cmdListaVendedor.TabStop = false;
            this.cmdListaVendedor.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormalColor;
            this.cmdListaVendedor.TextEffectSize = 1f;
            this.cmdListaVendedor.TextFadeCycle = ((short)(-1));
            this.cmdListaVendedor.TextFadeSpeed = ((short)(10));
            this.cmdListaVendedor.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaVendedor.UseVisualStyleBackColor = false;
            // 
            // txtVendedor
            // 
            this.txtVendedor.Aver = "VENDEDOR";
            this.txtVendedor.BackColor = System.Drawing.SystemColors.Window;
            this.txtVendedor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVendedor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtVendedor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVendedor.Base = null;
            this.txtVendedor.CampoTela = "1";
            this.txtVendedor.CasasDecimais = ((byte)(0));
            this.txtVendedor.DBCampo = "";
            this.txtVendedor.Existe = true;
            this.txtVendedor.ListaPesquisa = "";
            this.txtVendedor.Location = new System.Drawing.Point(133, 241);
            this.txtVendedor.Mascara = "";
            this.txtVendedor.MaxLength = 9;
            this.txtVendedor.MinLength = 0;
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Obrigatorio = false;
            this.txtVendedor.PermiteNegativo = false;
            this.txtVendedor.Service = null;
            this.txtVendedor.SimularEnter = true;
            this.txtVendedor.Size = new System.Drawing.Size(66, 23);
            this.txtVendedor.Sql = "Select * from T Where Codigo = ?";
            this.txtVendedor.SQLite = false;
            this.txtVendedor.Tabela = null;
            this.txtVendedor.TabIndex = 165;
            this.txtVendedor.Text = "0";
            this.txtVendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumero;
            this.txtVendedor.txtNome = null;
            this.txtVendedor.ValorPadrao = "0";
            this.txtVendedor.Value = "0";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(67, 244);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(60, 15);
            this.label32.TabIndex = 164;
            this.label32.Text = "Vendedor:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeRota
            // 
            this.txtNomeRota.Aver = "";
            this.txtNomeRota.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeRota.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeRota.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeRota.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeRota.Base = null;
            this.txtNomeRota.CampoTela = "1";
            this.txtNomeRota.CasasDecimais = ((byte)(0));
            this.txtNomeRota.DBCampo = "";
            this.txtNomeRota.Enabled = false;
            this.txtNomeRota.Existe = true;
            this.txtNomeRota.ListaPesquisa = "";
            this.txtNomeRota.Location = new System.Drawing.Point(240, 212);
            this.txtNomeRota.Mascara = "";
            this.txtNomeRota.MaxLength = 100;
            this.txtNomeRota.MinLength = 0;
            this.txtNomeRota.Name = "txtNomeRota";
            this.txtNomeRota.Obrigatorio = false;
            this.txtNomeRota.PermiteNegativo = false;
            this.txtNomeRota.Service = null;
            this.txtNomeRota.SimularEnter = true;
            this.txtNomeRota.Size = new System.Drawing.Size(310, 23);
            this.txtNomeRota.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeRota.SQLite = false;
            this.txtNomeRota.Tabela = null;
            this.txtNomeRota.TabIndex = 163;
            this.txtNomeRota.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNomeRota.txtNome = null;
            this.txtNomeRota.ValorPadrao = "";
            this.txtNomeRota.Value = "";
            // 
            // cmdListaRota
            // 
            this.cmdListaRota.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaRota.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaRota.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaRota.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaRota.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaRota.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaRota.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaRota.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaRota.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdListaRota.Depth = ((short)(2));
            this.cmdListaRota.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdListaRota.DropDownPicture = null;
            this.cmdListaRota.DropDownWidth = ((short)(18));
            this.cmdListaRota.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaRota.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaRota.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaRota.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaRota.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaRota.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaRota.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaRota.Image")));
            this.cmdListaRota.ImageDisabled = null;
            this.cmdListaRota.ImageDown = null;
            this.cmdListaRota.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormalColor;
            this.cmdListaRota.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaRota.ImageFocus")));
            this.cmdListaRota.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaRota.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaRota.ImageOver")));
            this.cmdListaRota.Location = new System.Drawing.Point(205, 209);
            this.cmdListaRota.Name = "cmdListaRota";
            this.cmdListaRota.Size = new System.Drawing.Size(29, 26);
            this.cmdListaRota.TabIndex = 162;
            this.cmdListaRota.TabStop = false;
            this.cmdListaRota.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormalColor;
            this.cmdListaRota.TextEffectSize = 1f;
            this.cmdListaRota.TextFadeCycle = ((short)(-1));
            this.cmdListaRota.TextFadeSpeed = ((short)(10));
            this.cmdListaRota.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaRota.UseVisualStyleBackColor = false;
            // 
            // txtRota
            // 
            this.txtRota.Aver = "ROTA";
            this.txtRota.BackColor = System.Drawing.SystemColors.Window;
            this.txtRota.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRota.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtRota.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtRota.Base = null;
            this.txtRota.CampoTela = "1";
            this.txtRota.CasasDecimais = ((byte)(0));
            this.txtRota.DBCampo = "";
            this.txtRota.Existe = true;
            this.txtRota.ListaPesquisa = "";
            this.txtRota.Location = new System.Drawing.Point(133, 212);
            this.txtRota.Mascara = "";
            this.txtRota.MaxLength = 9;
            this.txtRota.MinLength = 0;
            this.txtRota.Name = "txtRota";
            this.txtRota.Obrigatorio = false;
            this.txtRota.PermiteNegativo = false;
            this.txtRota.Service = null;
            this.txtRota.SimularEnter = true;
            this.txtRota.Size = new System.Drawing.Size(66, 23);
            this.txtRota.Sql = "Select * from T Where Codigo = ?";
            this.txtRota.SQLite = false;
            this.txtRota.Tabela = null;
            this.txtRota.TabIndex = 161;
            this.txtRota.Text = "0";
            this.txtRota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRota.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumero;
            this.txtRota.txtNome = null;
            this.txtRota.ValorPadrao = "0";
            this.txtRota.Value = "0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(93, 215);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(34, 15);
            this.label31.TabIndex = 160;
            this.label31.Text = "Rota:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeBanco
            // 
            this.txtNomeBanco.Aver = "";
            this.txtNomeBanco.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeBanco.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeBanco.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeBanco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeBanco.Base = null;
            this.txtNomeBanco.CampoTela = "1";
            this.txtNomeBanco.CasasDecimais = ((byte)(0));
            this.txtNomeBanco.DBCampo = "";
            this.txtNomeBanco.Enabled = false;
            this.txtNomeBanco.Existe = true;
            this.txtNomeBanco.ListaPesquisa = "";
            this.txtNomeBanco.Location = new System.Drawing.Point(240, 183);
            this.txtNomeBanco.Mascara = "";
            this.txtNomeBanco.MaxLength = 100;
            this.txtNomeBanco.MinLength = 0;
            this.txtNomeBanco.Name = "txtNomeBanco";
            this.txtNomeBanco.Obrigatorio = false;
            this.txtNomeBanco.PermiteNegativo = false;
            this.txtNomeBanco.Service = null;
            this.txtNomeBanco.SimularEnter = true;
            this.txtNomeBanco.Size = new System.Drawing.Size(310, 23);
            this.txtNomeBanco.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeBanco.SQLite = false;
            this.txtNomeBanco.Tabela = null;
            this.txtNomeBanco.TabIndex = 159;
            this.txtNomeBanco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNomeBanco.txtNome = null;
            this.txtNomeBanco.ValorPadrao = "";
            this.txtNomeBanco.Value = "";
            // 
            // cmdListaBanco
            // 
            this.cmdListaBanco.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaBanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaBanco.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaBanco.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaBanco.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaBanco.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaBanco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaBanco.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaBanco.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdListaBanco.Depth = ((short)(2));
            this.cmdListaBanco.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdListaBanco.DropDownPicture = null;
            this.cmdListaBanco.DropDownWidth = ((short)(18));
            this.cmdListaBanco.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaBanco.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaBanco.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaBanco.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaBanco.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaBanco.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaBanco.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaBanco.Image")));
            this.cmdListaBanco.ImageDisabled = null;
            this.cmdListaBanco.ImageDown = null;
            this.cmdListaBanco.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormalColor;
            this.cmdListaBanco.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaBanco.ImageFocus")));
            this.cmdListaBanco.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaBanco.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaBanco.ImageOver")));
            this.cmdListaBanco.Location = new System.Drawing.Point(205, 180);
            this.cmdListaBanco.Name = "cmdListaBanco";
            this.cmdListaBanco.Size = new System.Drawing.Size(29, 26);
            this.cmdListaBanco.TabIndex = 158;
            this.cmdListaBanco.TabStop = false;
            this.cmdListaBanco.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormalColor;
            this.cmdListaBanco.TextEffectSize = 1f;
            this.cmdListaBanco.TextFadeCycle = ((short)(-1));
            this.cmdListaBanco.TextFadeSpeed = ((short)(10));
            this.cmdListaBanco.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaBanco.UseVisualStyleBackColor = false;
            // 
            // txtBanco
            // 
            this.txtBanco.Aver = "PORTADOR/BANCO";
            this.txtBanco.BackColor = System.Drawing.SystemColors.Window;
            this.txtBanco.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBanco.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtBanco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtBanco.Base = null;
            this.txtBanco.CampoTela = "1";
            this.txtBanco.CasasDecimais = ((byte)(0));
            this.txtBanco.DBCampo = "";
            this.txtBanco.Existe = true;
            this.txtBanco.ListaPesquisa = "";
            this.txtBanco.Location = new System.Drawing.Point(133, 183);
            this.txtBanco.Mascara = "";
            this.txtBanco.MaxLength = 9;
            this.txtBanco.MinLength = 0;
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Obrigatorio = false;
            this.txtBanco.PermiteNegativo = false;
            this.txtBanco.Service = null;
            this.txtBanco.SimularEnter = true;
            this.txtBanco.Size = new System.Drawing.Size(66, 23);
            this.txtBanco.Sql = "Select * from T Where Codigo = ?";
            this.txtBanco.SQLite = false;
            this.txtBanco.Tabela = null;
            this.txtBanco.TabIndex = 157;
            this.txtBanco.Text = "0";
            this.txtBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBanco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumero;
            this.txtBanco.txtNome = null;
            this.txtBanco.ValorPadrao = "0";
            this.txtBanco.Value = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(33, 186);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(94, 15);
            this.label30.TabIndex = 156;
            this.label30.Text = "Portador/Banco:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeTransportadora
            // 
            this.txtNomeTransportadora.Aver = "";
            this.txtNomeTransportadora.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeTransportadora.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeTransportadora.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeTransportadora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTransportadora.Base = null;
            this.txtNomeTransportadora.CampoTela = "1";
            this.txtNomeTransportadora.CasasDecimais = ((byte)(0));
            this.txtNomeTransportadora.DBCampo = "";
            this.txtNomeTransportadora.Enabled = false;
            this.txtNomeTransportadora.Existe = true;
            this.txtNomeTransportadora.ListaPesquisa = "";
            this.txtNomeTransportadora.Location = new System.Drawing.Point(240, 154);
            this.txtNomeTransportadora.Mascara = "";
            this.txtNomeTransportadora.MaxLength = 100;
            this.txtNomeTransportadora.MinLength = 0;
            this.txtNomeTransportadora.Name = "txtNomeTransportadora";
            this.txtNomeTransportadora.Obrigatorio = false;
            this.txtNomeTransportadora.PermiteNegativo = false;
            this.txtNomeTransportadora.Service = null;
            this.txtNomeTransportadora.SimularEnter = true;
            this.txtNomeTransportadora.Size = new System.Drawing.Size(310, 23);
            this.txtNomeTransportadora.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTransportadora.SQLite = false;
            this.txtNomeTransportadora.Tabela = null;
            this.txtNomeTransportadora.TabIndex = 155;
            this.txtNomeTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNomeTransportadora.txtNome = null;
            this.txtNomeTransportadora.ValorPadrao = "";
            this.txtNomeTransportadora.Value = "";
            // 
            // cmdListaTransportadora
            // 
            this.cmdListaTransportadora.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaTransportadora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTransportadora.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTransportadora.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaTransportadora.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTransportadora.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaTransportadora.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaTransportadora.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaTransportadora.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdListaTransportadora.Depth = ((short)(2));
            this.cmdListaTransportadora.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdListaTransportadora.DropDownPicture = null;
            this.cmdListaTransportadora.DropDownWidth = ((short)(18));
            this.cmdListaTransportadora.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaTransportadora.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaTransportadora.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaTransportadora.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.Image")));
            this.cmdListaTransportadora.ImageDisabled = null;
            this.cmdListaTransportadora.ImageDown = null;
            this.cmdListaTransportadora.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormalColor;
            this.cmdListaTransportadora.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.ImageFocus")));
            this.cmdListaTransportadora.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTransportadora.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.ImageOver")));
            this.cmdListaTransportadora.Location = new System.Drawing.Point(205, 151);
            this.cmdListaTransportadora.Name = "cmdListaTransportadora";
            this.cmdListaTransportadora.Size = new System.Drawing.Size(29, 26);
            this.cmdListaTransportadora.TabIndex = 154;
            this.cmdListaTransportadora.TabStop = false;
            this.cmdListaTransportadora.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormalColor;
            this.cmdListaTransportadora.TextEffectSize = 1f;
            this.cmdListaTransportadora.TextFadeCycle = ((short)(-1));
            this.cmdListaTransportadora.TextFadeSpeed = ((short)(10));
            this.cmdListaTransportadora.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTransportadora.UseVisualStyleBackColor = false;
            // 
            // txtTransportadora
            // 
            this.txtTransportadora.Aver = "TRANSPORTADORA";
            this.txtTransportadora.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransportadora.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTransportadora.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTransportadora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTransportadora.Base = null;
            this.txtTransportadora.CampoTela = "1";
            this.txtTransportadora.CasasDecimais = ((byte)(0));
            this.txtTransportadora.DBCampo = "";
            this.txtTransportadora.Existe = true;
            this.txtTransportadora.ListaPesquisa = "";
            this.txtTransportadora.Location = new System.Drawing.Point(133, 154);
            this.txtTransportadora.Mascara = "";
            this.txtTransportadora.MaxLength = 9;
            this.txtTransportadora.MinLength = 0;
            this.txtTransportadora.Name = "txtTransportadora";
            this.txtTransportadora.Obrigatorio = false;
            this.txtTransportadora.PermiteNegativo = false;
            this.txtTransportadora.Service = null;
            this.txtTransportadora.SimularEnter = true;
            this.txtTransportadora.Size = new System.Drawing.Size(66, 23);
            this.txtTransportadora.Sql = "Select * from T Where Codigo = ?";
            this.txtTransportadora.SQLite = false;
            this.txtTransportadora.Tabela = null;
            this.txtTransportadora.TabIndex = 153;
            this.txtTransportadora.Text = "0";
            this.txtTransportadora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumero;
            this.txtTransportadora.txtNome = null;
            this.txtTransportadora.ValorPadrao = "0";
            this.txtTransportadora.Value = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(38, 157);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(89, 15);
            this.label29.TabIndex = 152;
            this.label29.Text = "Transportadora:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeSituacao
            // 
            this.txtNomeSituacao.Aver = "";
            this.txtNomeSituacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeSituacao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeSituacao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeSituacao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeSituacao.Base = null;
            this.txtNomeSituacao.CampoTela = "1";
            this.txtNomeSituacao.CasasDecimais = ((byte)(0));
            this.txtNomeSituacao.DBCampo = "";
            this.txtNomeSituacao.Enabled = false;
            this.txtNomeSituacao.Existe = true;
            this.txtNomeSituacao.ListaPesquisa = "";
            this.txtNomeSituacao.Location = new System.Drawing.Point(240, 125);
            this.txtNomeSituacao.Mascara = "";
            this.txtNomeSituacao.MaxLength = 100;
            this.txtNomeSituacao.MinLength = 0;
            this.txtNomeSituacao.Name = "txtNomeSituacao";
            this.txtNomeSituacao.Obrigatorio = false;
            this.txtNomeSituacao.PermiteNegativo = false;
            this.txtNomeSituacao.Service = null;
            this.txtNomeSituacao.SimularEnter = true;
            this.txtNomeSituacao.Size = new System.Drawing.Size(310, 23);
            this.txtNomeSituacao.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeSituacao.SQLite = false;
            this.txtNomeSituacao.Tabela = null;
            this.txtNomeSituacao.TabIndex = 151;
            this.txtNomeSituacao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNomeSituacao.txtNome = null;
            this.txtNomeSituacao.ValorPadrao = "";
            this.txtNomeSituacao.Value = "";
            // 
            // cmdListaSituacao
            // 
            this.cmdListaSituacao.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaSituacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaSituacao.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaSituacao.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaSituacao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaSituacao.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaSituacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaSituacao.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaSituacao.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdListaSituacao.Depth = ((short)(2));
            this.cmdListaSituacao.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdListaSituacao.DropDownPicture = null;
            this.cmdListaSituacao.DropDownWidth = ((short)(18));
            this.cmdListaSituacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacao.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaSituacao.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacao.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacao.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaSituacao.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaSituacao.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacao.Image")));
            this.cmdListaSituacao.ImageDisabled = null;
            this.cmdListaSituacao.ImageDown = null;
            this.cmdListaSituacao.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormalColor;
            this.cmdListaSituacao.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacao.ImageFocus")));
            this.cmdListaSituacao.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaSituacao.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacao.ImageOver")));
            this.cmdListaSituacao.Location = new System.Drawing.Point(205, 122);
            this.cmdListaSituacao.Name = "cmdListaSituacao";
            this.cmdListaSituacao.Size = new System.Drawing.Size(29, 26);
            this.cmdListaSituacao.TabIndex = 150;
            this.cmdListaSituacao.TabStop = false;
            this.cmdListaSituacao.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormalColor;
            this.cmdListaSituacao.TextEffectSize = 1f;
            this.cmdListaSituacao.TextFadeCycle = ((short)(-1));
            this.cmdListaSituacao.TextFadeSpeed = ((short)(10));
            this.cmdListaSituacao.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaSituacao.UseVisualStyleBackColor = false;
            // 
            // txtSituacao
            // 
            this.txtSituacao.Aver = "SITUAÇÃO";
            this.txtSituacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtSituacao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSituacao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtSituacao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtSituacao.Base = null;
            this.txtSituacao.CampoTela = "1";
            this.txtSituacao.CasasDecimais = ((byte)(0));
            this.txtSituacao.DBCampo = "";
            this.txtSituacao.Existe = true;
            this.txtSituacao.ListaPesquisa = "";
            this.txtSituacao.Location = new System.Drawing.Point(133, 125);
            this.txtSituacao.Mascara = "";
            this.txtSituacao.MaxLength = 9;
            this.txtSituacao.MinLength = 0;
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.Obrigatorio = false;
            this.txtSituacao.PermiteNegativo = false;
            this.txtSituacao.Service = null;
            this.txtSituacao.SimularEnter = true;
            this.txtSituacao.Size = new System.Drawing.Size(66, 23);
            this.txtSituacao.Sql = "Select * from T Where Codigo = ?";
            this.txtSituacao.SQLite = false;
            this.txtSituacao.Tabela = null;
            this.txtSituacao.TabIndex = 149;
            this.txtSituacao.Text = "0";
            this.txtSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSituacao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumero;
            this.txtSituacao.txtNome = null;
            this.txtSituacao.ValorPadrao = "0";
            this.txtSituacao.Value = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(72, 128);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(55, 15);
            this.label28.TabIndex = 148;
            this.label28.Text = "Situação:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeCondicaoPgto
            // 
            this.txtNomeCondicaoPgto.Aver = "";
            this.txtNomeCondicaoPgto.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeCondicaoPgto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeCondicaoPgto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeCondicaoPgto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeCondicaoPgto.Base = null;
            this.txtNomeCondicaoPgto.CampoTela = "1";
            this.txtNomeCondicaoPgto.CasasDecimais = ((byte)(0));
            this.txtNomeCondicaoPgto.DBCampo = "";
            this.txtNomeCondicaoPgto.Enabled = false;
            this.txtNomeCondicaoPgto.Existe = true;
            this.txtNomeCondicaoPgto.ListaPesquisa = "";
            this.txtNomeCondicaoPgto.Location = new System.Drawing.Point(240, 96);
            this.txtNomeCondicaoPgto.Mascara = "";
            this.txtNomeCondicaoPgto.MaxLength = 100;
            this.txtNomeCondicaoPgto.MinLength = 0;
            this.txtNomeCondicaoPgto.Name = "txtNomeCondicaoPgto";
            this.txtNomeCondicaoPgto.Obrigatorio = false;
            this.txtNomeCondicaoPgto.PermiteNegativo = false;
            this.txtNomeCondicaoPgto.Service = null;
            this.txtNomeCondicaoPgto.SimularEnter = true;
            this.txtNomeCondicaoPgto.Size = new System.Drawing.Size(310, 23);
            this.txtNomeCondicaoPgto.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeCondicaoPgto.SQLite = false;
            this.txtNomeCondicaoPgto.Tabela = null;
            this.txtNomeCondicaoPgto.TabIndex = 147;
            this.txtNomeCondicaoPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNomeCondicaoPgto.txtNome = null;
            this.txtNomeCondicaoPgto.ValorPadrao = "";
            this.txtNomeCondicaoPgto.Value = "";
            // 
            // cmdListaCondicaoPgto
            // 
            this.cmdListaCondicaoPgto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaCondicaoPgto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCondicaoPgto.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCondicaoPgto.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaCondicaoPgto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCondicaoPgto.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaCondicaoPgto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaCondicaoPgto.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaCondicaoPgto.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdListaCondicaoPgto.Depth = ((short)(2));
            this.cmdListaCondicaoPgto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdListaCondicaoPgto.DropDownPicture = null;
            this.cmdListaCondicaoPgto.DropDownWidth = ((short)(18));
            this.cmdListaCondicaoPgto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaCondicaoPgto.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaCondicaoPgto.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaCondicaoPgto.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaCondicaoPgto.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaCondicaoPgto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCondicaoPgto.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaCondicaoPgto.Image")));
            this.cmdListaCondicaoPgto.ImageDisabled = null;
            this.cmdListaCondicaoPgto.ImageDown = null;
            this.cmdListaCondicaoPgto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormalColor;
            this.cmdListaCondicaoPgto.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaCondicaoPgto.ImageFocus")));
            this.cmdListaCondicaoPgto.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCondicaoPgto.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaCondicaoPgto.ImageOver")));
            this.cmdListaCondicaoPgto.Location = new System.Drawing.Point(205, 93);
            this.cmdListaCondicaoPgto.Name = "cmdListaCondicaoPgto";
            this.cmdListaCondicaoPgto.Size = new System.Drawing.Size(29, 26);
            this.cmdListaCondicaoPgto.TabIndex = 146;
            this.cmdListaCondicaoPgto.TabStop = false;
            this.cmdListaCondicaoPgto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormalColor;
            this.cmdListaCondicaoPgto.TextEffectSize = 1f;
            this.cmdListaCondicaoPgto.TextFadeCycle = ((short)(-1));
            this.cmdListaCondicaoPgto.TextFadeSpeed = ((short)(10));
            this.cmdListaCondicaoPgto.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCondicaoPgto.UseVisualStyleBackColor = false;
            // 
            // txtCondicaoPgto
            // 
            this.txtCondicaoPgto.Aver = "CONDIÇÃO PGTO";
            this.txtCondicaoPgto.BackColor = System.Drawing.SystemColors.Window;
            this.txtCondicaoPgto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCondicaoPgto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCondicaoPgto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCondicaoPgto.Base = null;
            this.txtCondicaoPgto.CampoTela = "1";
            this.txtCondicaoPgto.CasasDecimais = ((byte)(0));
            this.txtCondicaoPgto.DBCampo = "";
            this.txtCondicaoPgto.Existe = true;
            this.txtCondicaoPgto.ListaPesquisa = "";
            this.txtCondicaoPgto.Location = new System.Drawing.Point(133, 96);
            this.txtCondicaoPgto.Mascara = "";
            this.txtCondicaoPgto.MaxLength = 9;
            this.txtCondicaoPgto.MinLength = 0;
            this.txtCondicaoPgto.Name = "txtCondicaoPgto";
            this.txtCondicaoPgto.Obrigatorio = false;
            this.txtCondicaoPgto.PermiteNegativo = false;
            this.txtCondicaoPgto.Service = null;
            this.txtCondicaoPgto.SimularEnter = true;
            this.txtCondicaoPgto.Size = new System.Drawing.Size(66, 23);
            this.txtCondicaoPgto.Sql = "Select * from T Where Codigo = ?";
            this.txtCondicaoPgto.SQLite = false;
            this.txtCondicaoPgto.Tabela = null;
            this.txtCondicaoPgto.TabIndex = 145;
            this.txtCondicaoPgto.Text = "0";
            this.txtCondicaoPgto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCondicaoPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumero;
            this.txtCondicaoPgto.txtNome = null;
            this.txtCondicaoPgto.ValorPadrao = "0";
            this.txtCondicaoPgto.Value = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(38, 99);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 15);
            this.label27.TabIndex = 144;
            this.label27.Text = "Condição Pgto:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeFilial
            // 
            this.txtNomeFilial.Aver = "";
            this.txtNomeFilial.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeFilial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeFilial.Base = null;
            this.txtNomeFilial.CampoTela = "1";
            this.txtNomeFilial.CasasDecimais = ((byte)(0));
            this.txtNomeFilial.DBCampo = "";
            this.txtNomeFilial.Enabled = false;
            this.txtNomeFilial.Existe = true;
            this.txtNomeFilial.ListaPesquisa = "";
            this.txtNomeFilial.Location = new System.Drawing.Point(240, 67);
            this.txtNomeFilial.Mascara = "";
            this.txtNomeFilial.MaxLength = 100;
            this.txtNomeFilial.MinLength = 0;
            this.txtNomeFilial.Name = "txtNomeFilial";
            this.txtNomeFilial.Obrigatorio = false;
            this.txtNomeFilial.PermiteNegativo = false;
            this.txtNomeFilial.Service = null;
            this.txtNomeFilial.SimularEnter = true;
            this.txtNomeFilial.Size = new System.Drawing.Size(310, 23);
            this.txtNomeFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeFilial.SQLite = false;
            this.txtNomeFilial.Tabela = null;
            this.txtNomeFilial.TabIndex = 143;
            this.txtNomeFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            this.txtNomeFilial.txtNome = null;
            this.txtNomeFilial.ValorPadrao = "";
            this.txtNomeFilial.Value = "";
            // 
            // cmdListaFilial
            // 
            this.cmdListaFilial.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaFilial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFilial.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFilial.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaFilial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFilial.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdListaFilial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaFilial.BorderColor = System.Drawing.Color.Gray;
            this.cmdListaFilial.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdListaFilial.Depth = ((short)(2));
            this.cmdListaFilial.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdListaFilial.DropDownPicture = null;
            this.cmdListaFilial.DropDownWidth = ((short)(18));
            this.cmdListaFilial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaFilial.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaFilial.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaFilial.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaFilial.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaFilial.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaFilial.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.Image")));
            this.cmdListaFilial.ImageDisabled = null;
            this.cmdListaFilial.ImageDown = null;
            this.cmdListaFilial.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNormalColor;
            this.cmdListaFilial.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.ImageFocus")));
            this.cmdListaFilial.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFilial.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.ImageOver")));
            this.cmdListaFilial.Location = new System.Drawing.Point(205, 64);
            this.cmdListaFilial.Name = "cmdListaFilial";
            this.cmdListaFilial.Size = new System.Drawing.Size(29, 26);
            this.cmdListaFilial.TabIndex = 142;
            this.cmdListaFilial.TabStop = false;
            this.cmdListaFilial.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNormalColor;
            this.cmdListaFilial.TextEffectSize = 1f;
            this.cmdListaFilial.TextFadeCycle = ((short)(-1));
            this.cmdListaFilial.TextFadeSpeed = ((short)(10));
            this.cmdListaFilial.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFilial.UseVisualStyleBackColor = false;
            // 
            // txtFilial
            // 
            this.txtFilial.Aver = "FILIAL";
            this.txtFilial.BackColor = System.Drawing.SystemColors.Window;
            this.txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFilial.Base = null;
            this.txtFilial.CampoTela = "1";
            this.txtFilial.CasasDecimais = ((byte)(0));
            this.txtFilial.DBCampo = "";
            this.txtFilial.Existe = true;
            this.txtFilial.ListaPesquisa = "";
            this.txtFilial.Location = new System.Drawing.Point(133, 67);
            this.txtFilial.Mascara = "";
            this.txtFilial.MaxLength = 9;
            this.txtFilial.MinLength = 0;
            this.txtFilial.Name = "txtFilial";
            this.txtFilial.Obrigatorio = false;
            this.txtFilial.PermiteNegativo = false;
            this.txtFilial.Service = null;
            this.txtFilial.SimularEnter = true;
            this.txtFilial.Size = new System.Drawing.Size(66, 23);
            this.txtFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtFilial.SQLite = false;
            this.txtFilial.Tabela = null;
            this.txtFilial.TabIndex = 141;
            this.txtFilial.Text = "0";
            this.txtFilial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumero;
            this.txtFilial.txtNome = null;
            this.txtFilial.ValorPadrao = "0";
            this.txtFilial.Value = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(93, 70);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(34, 15);
            this.label26.TabIndex = 140;
            this.label26.Text = "Filial:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeNatureza
            // 
            this.txtNomeNatureza.Aver = "";
            this.txtNomeNatureza.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeNatureza.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeNatureza.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeNatureza.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeNatureza.Base = null;
            this.txtNomeNatureza.CampoTela = "1";
            this.txtNomeNatureza.CasasDecimais = ((byte)(0));
            this.txtNomeNatureza.DBCampo = "";
            this.txtNomeNatureza.Enabled = false;
            this.txtNomeNatureza.Existe = true;
            this.txtNomeNatureza.ListaPesquisa = "";
            this.txtNomeNatureza.Location = new System.Drawing.Point(240, 38);
            this.txtNomeNatureza.Mascara = "";
            this.txtNomeNatureza.MaxLength = 100;
            this.txtNomeNatureza.MinLength = 0;
            this.txtNomeNatureza.Name = "txtNomeNatureza";
            this.txtNomeNatureza.Obrigatorio = false;
            this.txtNomeNatureza.PermiteNegativo = false;
            this.txtNomeNatureza.Service = null;
            this.txtNomeNatureza.SimularEnter = true;
            this.txtNomeNatureza.Size = new System.Drawing.Size(310, 23);
            this.txtNomeNatureza.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeNatureza.SQLite = false;
            this.txtNomeNatureza.Tabela = null;
            this.txtNomeNatureza.TabIndex = 139;
            this.txtNomeNatureza.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
        }
    }
}
