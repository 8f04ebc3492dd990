using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using TextBox.Net;
using System.Linq;
using static Namtuk.MyCommandButtonNET;
using TabControl = System.Windows.Forms.TabControl;
using TabPage = System.Windows.Forms.TabPage;

namespace PedidoLojas.Net.Tabelas
{
    public partial class FrmClienteBeta : Form
    {
        private void InitializeComponentPart2()
        {
            var resources = new ComponentResourceManager(typeof(FrmClienteBeta));
            
            // txtBairro
            txtBairro.Location = new Point(133, 162);
            txtBairro.Mascara = "";
            txtBairro.MaxLength = 100;
            txtBairro.MinLength = 0;
            txtBairro.Name = "txtBairro";
            txtBairro.Obrigatorio = false;
            txtBairro.PermiteNegativo = false;
            txtBairro.Service = null;
            txtBairro.SimularEnter = true;
            txtBairro.Size = new Size(185, 23);
            txtBairro.Sql = "Select * from T Where Codigo = ?";
            txtBairro.SQLite = false;
            txtBairro.Tabela = null;
            txtBairro.TabIndex = 119;
            txtBairro.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtBairro.txtNome = null;
            txtBairro.ValorPadrao = "";
            txtBairro.Value = "";

            // label14
            label14.AutoSize = true;
            label14.Location = new Point(86, 165);
            label14.Name = "label14";
            label14.Size = new Size(41, 15);
            label14.TabIndex = 118;
            label14.Text = "Bairro:";
            label14.TextAlign = ContentAlignment.MiddleRight;

            // txtEnderecoNum
            txtEnderecoNum.Aver = "Nº ENDEREÇO";
            txtEnderecoNum.BackColor = SystemColors.Window;
            txtEnderecoNum.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtEnderecoNum.BackColorNormal = SystemColors.Window;
            txtEnderecoNum.BackColorObrigatorio = Color.MistyRose;
            txtEnderecoNum.Base = null;
            txtEnderecoNum.CampoTela = "1";
            txtEnderecoNum.CasasDecimais = 0;
            txtEnderecoNum.DBCampo = "";
            txtEnderecoNum.Existe = true;
            txtEnderecoNum.ListaPesquisa = "";
            txtEnderecoNum.Location = new Point(481, 133);
            txtEnderecoNum.Mascara = "";
            txtEnderecoNum.MaxLength = 6;
            txtEnderecoNum.MinLength = 0;
            txtEnderecoNum.Name = "txtEnderecoNum";
            txtEnderecoNum.Obrigatorio = false;
            txtEnderecoNum.PermiteNegativo = false;
            txtEnderecoNum.Service = null;
            txtEnderecoNum.SimularEnter = true;
            txtEnderecoNum.Size = new Size(69, 23);
            txtEnderecoNum.Sql = "Select * from T Where Codigo = ?";
            txtEnderecoNum.SQLite = false;
            txtEnderecoNum.Tabela = null;
            txtEnderecoNum.TabIndex = 117;
            txtEnderecoNum.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtEnderecoNum.txtNome = null;
            txtEnderecoNum.ValorPadrao = "";
            txtEnderecoNum.Value = "";

            // label13
            label13.AutoSize = true;
            label13.Location = new Point(451, 136);
            label13.Name = "label13";
            label13.Size = new Size(24, 15);
            label13.TabIndex = 116;
            label13.Text = "Nº:";
            label13.TextAlign = ContentAlignment.MiddleRight;

            // txtEndereco
            txtEndereco.Aver = "ENDEREÇO";
            txtEndereco.BackColor = SystemColors.Window;
            txtEndereco.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtEndereco.BackColorNormal = SystemColors.Window;
            txtEndereco.BackColorObrigatorio = Color.MistyRose;
            txtEndereco.Base = null;
            txtEndereco.CampoTela = "1";
            txtEndereco.CasasDecimais = 0;
            txtEndereco.DBCampo = "";
            txtEndereco.Existe = true;
            txtEndereco.ListaPesquisa = "";
            txtEndereco.Location = new Point(133, 133);
            txtEndereco.Mascara = "";
            txtEndereco.MaxLength = 100;
            txtEndereco.MinLength = 0;
            txtEndereco.Name = "txtEndereco";
            txtEndereco.Obrigatorio = false;
            txtEndereco.PermiteNegativo = false;
            txtEndereco.Service = null;
            txtEndereco.SimularEnter = true;
            txtEndereco.Size = new Size(312, 23);
            txtEndereco.Sql = "Select * from T Where Codigo = ?";
            txtEndereco.SQLite = false;
            txtEndereco.Tabela = null;
            txtEndereco.TabIndex = 115;
            txtEndereco.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtEndereco.txtNome = null;
            txtEndereco.ValorPadrao = "";
            txtEndereco.Value = "";

            // label12
            label12.AutoSize = true;
            label12.Location = new Point(68, 136);
            label12.Name = "label12";
            label12.Size = new Size(59, 15);
            label12.TabIndex = 114;
            label12.Text = "Endereço:";
            label12.TextAlign = ContentAlignment.MiddleRight;

            // cmdListaCEP
            cmdListaCEP.Appearance = ecAppearance.ecCustom;
            cmdListaCEP.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaCEP.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaCEP.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaCEP.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaCEP.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaCEP.BackgroundImageLayout = ImageLayout.None;
            cmdListaCEP.BorderColor = Color.Gray;
            cmdListaCEP.BorderDrawEvent = ecEvents.ecNormal;
            cmdListaCEP.Depth = 2;
            cmdListaCEP.DepthEvent = ecEvents.ecMouseDown;
            cmdListaCEP.DropDownPicture = null;
            cmdListaCEP.DropDownWidth = 18;
            cmdListaCEP.ForeColor = Color.White;
            cmdListaCEP.ForeColorDisabled = SystemColors.GrayText;
            cmdListaCEP.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaCEP.ForeColorFocus = Color.White;
            cmdListaCEP.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaCEP.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaCEP.Image = (Image)resources.GetObject("cmdListaCEP.Image");
            cmdListaCEP.ImageDisabled = (Image)resources.GetObject("cmdListaCEP.ImageDisabled");
            cmdListaCEP.ImageDown = null;
            cmdListaCEP.ImageEffect = ecImageEffect.ecNone;
            cmdListaCEP.ImageFocus = (Image)resources.GetObject("cmdListaCEP.ImageFocus");
            cmdListaCEP.ImageOffset = new Point(0, 0);
            cmdListaCEP.ImageOver = (Image)resources.GetObject("cmdListaCEP.ImageOver");
            cmdListaCEP.Location = new Point(205, 101);
            cmdListaCEP.Name = "cmdListaCEP";
            cmdListaCEP.Size = new Size(29, 26);
            cmdListaCEP.TabIndex = 113;
            cmdListaCEP.TabStop = false;
            cmdListaCEP.TextEffect = ecTextEffect.ecNone;
            cmdListaCEP.TextEffectSize = 1F;
            cmdListaCEP.TextFadeCycle = -1;
            cmdListaCEP.TextFadeSpeed = 10;
            cmdListaCEP.TextOffset = new Point(0, 0);
            cmdListaCEP.UseVisualStyleBackColor = false;

            // txtCEP
            txtCEP.Aver = "CEP";
            txtCEP.BackColor = SystemColors.Window;
            txtCEP.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCEP.BackColorNormal = SystemColors.Window;
            txtCEP.BackColorObrigatorio = Color.MistyRose;
            txtCEP.Base = null;
            txtCEP.CampoTela = "1";
            txtCEP.CasasDecimais = 0;
            txtCEP.DBCampo = "";
            txtCEP.Existe = true;
            txtCEP.ListaPesquisa = "";
            txtCEP.Location = new Point(133, 104);
            txtCEP.Mascara = "_____-___";
            txtCEP.MaxLength = 9;
            txtCEP.MinLength = 0;
            txtCEP.Name = "txtCEP";
            txtCEP.Obrigatorio = false;
            txtCEP.PermiteNegativo = false;
            txtCEP.Service = null;
            txtCEP.SimularEnter = true;
            txtCEP.Size = new Size(66, 23);
            txtCEP.Sql = "Select * from T Where Codigo = ?";
            txtCEP.SQLite = false;
            txtCEP.Tabela = null;
            txtCEP.TabIndex = 112;
            txtCEP.Text = "_____-___";
            txtCEP.TextAlign = HorizontalAlignment.Right;
            txtCEP.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERO;
            txtCEP.txtNome = null;
            txtCEP.ValorPadrao = "0";
            txtCEP.Value = "_____-___";

            // label11
            label11.AutoSize = true;
            label11.Location = new Point(96, 107);
            label11.Name = "label11";
            label11.Size = new Size(31, 15);
            label11.TabIndex = 111;
            label11.Text = "CEP:";
            label11.TextAlign = ContentAlignment.MiddleRight;

            // txtINCRA
            txtINCRA.Aver = "INCRA";
            txtINCRA.BackColor = SystemColors.Window;
            txtINCRA.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtINCRA.BackColorNormal = SystemColors.Window;
            txtINCRA.BackColorObrigatorio = Color.MistyRose;
            txtINCRA.Base = null;
            txtINCRA.CampoTela = "1";
            txtINCRA.CasasDecimais = 0;
            txtINCRA.DBCampo = "";
            txtINCRA.Existe = true;
            txtINCRA.ListaPesquisa = "";
            txtINCRA.Location = new Point(607, 75);
            txtINCRA.Mascara = "";
            txtINCRA.MaxLength = 20;
            txtINCRA.MinLength = 0;
            txtINCRA.Name = "txtINCRA";
            txtINCRA.Obrigatorio = false;
            txtINCRA.PermiteNegativo = false;
            txtINCRA.Service = null;
            txtINCRA.SimularEnter = true;
            txtINCRA.Size = new Size(79, 23);
            txtINCRA.Sql = "Select * from T Where Codigo = ?";
            txtINCRA.SQLite = false;
            txtINCRA.Tabela = null;
            txtINCRA.TabIndex = 7;
            txtINCRA.Text = "0";
            txtINCRA.TextAlign = HorizontalAlignment.Right;
            txtINCRA.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERO;
            txtINCRA.txtNome = null;
            txtINCRA.ValorPadrao = "0";
            txtINCRA.Value = "0";

            // label10
            label10.AutoSize = true;
            label10.Location = new Point(556, 78);
            label10.Name = "label10";
            label10.Size = new Size(45, 15);
            label10.TabIndex = 109;
            label10.Text = "INCRA:";
            label10.TextAlign = ContentAlignment.MiddleRight;

            // txtInscMunicipal
            txtInscMunicipal.Aver = "INSC.MUNICIPAL";
            txtInscMunicipal.BackColor = SystemColors.Window;
            txtInscMunicipal.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtInscMunicipal.BackColorNormal = SystemColors.Window;
            txtInscMunicipal.BackColorObrigatorio = Color.MistyRose;
            txtInscMunicipal.Base = null;
            txtInscMunicipal.CampoTela = "1";
            txtInscMunicipal.CasasDecimais = 0;
            txtInscMunicipal.DBCampo = "";
            txtInscMunicipal.Existe = true;
            txtInscMunicipal.ListaPesquisa = "";
            txtInscMunicipal.Location = new Point(607, 46);
            txtInscMunicipal.Mascara = "";
            txtInscMunicipal.MaxLength = 20;
            txtInscMunicipal.MinLength = 0;
            txtInscMunicipal.Name = "txtInscMunicipal";
            txtInscMunicipal.Obrigatorio = false;
            txtInscMunicipal.PermiteNegativo = false;
            txtInscMunicipal.Service = null;
            txtInscMunicipal.SimularEnter = true;
            txtInscMunicipal.Size = new Size(79, 23);
            txtInscMunicipal.Sql = "Select * from T Where Codigo = ?";
            txtInscMunicipal.SQLite = false;
            txtInscMunicipal.Tabela = null;
            txtInscMunicipal.TabIndex = 6;
            txtInscMunicipal.Text = "0";
            txtInscMunicipal.TextAlign = HorizontalAlignment.Right;
            txtInscMunicipal.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERO;
            txtInscMunicipal.txtNome = null;
            txtInscMunicipal.ValorPadrao = "0";
            txtInscMunicipal.Value = "0";

            // label9
            label9.AutoSize = true;
            label9.Location = new Point(514, 49);
            label9.Name = "label9";
            label9.Size = new Size(87, 15);
            label9.TabIndex = 107;
            label9.Text = "Insc.Municipal:";
            label9.TextAlign = ContentAlignment.MiddleRight;

            // txtRazaoSocial
            txtRazaoSocial.Aver = "RAZÃO SOCIAL";
            txtRazaoSocial.BackColor = SystemColors.Window;
            txtRazaoSocial.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtRazaoSocial.BackColorNormal = SystemColors.Window;
            txtRazaoSocial.BackColorObrigatorio = Color.MistyRose;
            txtRazaoSocial.Base = null;
            txtRazaoSocial.CampoTela = "1";
            txtRazaoSocial.CasasDecimais = 0;
            txtRazaoSocial.DBCampo = "";
            txtRazaoSocial.Existe = true;
            txtRazaoSocial.ListaPesquisa = "";
            txtRazaoSocial.Location = new Point(133, 75);
            txtRazaoSocial.Mascara = "";
            txtRazaoSocial.MaxLength = 100;
            txtRazaoSocial.MinLength = 0;
            txtRazaoSocial.Name = "txtRazaoSocial";
            txtRazaoSocial.Obrigatorio = false;
            txtRazaoSocial.PermiteNegativo = false;
            txtRazaoSocial.Service = null;
            txtRazaoSocial.SimularEnter = true;
            txtRazaoSocial.Size = new Size(417, 23);
            txtRazaoSocial.Sql = "Select * from T Where Codigo = ?";
            txtRazaoSocial.SQLite = false;
            txtRazaoSocial.Tabela = null;
            txtRazaoSocial.TabIndex = 9;
            txtRazaoSocial.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtRazaoSocial.txtNome = null;
            txtRazaoSocial.ValorPadrao = "";
            txtRazaoSocial.Value = "";

            // label8
            label8.AutoSize = true;
            label8.Location = new Point(52, 78);
            label8.Name = "label8";
            label8.Size = new Size(75, 15);
            label8.TabIndex = 105;
            label8.Text = "Razão Social:";
            label8.TextAlign = ContentAlignment.MiddleRight;

            // listTipo
            listTipo.FormattingEnabled = true;
            listTipo.Items.AddRange(new object[] {
                "Cliente",
                "Fornecedor",
                "Despesa",
                "Seguradora",
                "Outros",
                "Assistência Técnica"});
            listTipo.Location = new Point(695, 35);
            listTipo.Name = "listTipo";
            listTipo.Size = new Size(148, 112);
            listTipo.TabIndex = 104;

            // label7
            label7.AutoSize = true;
            label7.Location = new Point(692, 17);
            label7.Name = "label7";
            label7.Size = new Size(99, 15);
            label7.TabIndex = 102;
            label7.Text = "Tipo de Cadastro:";
            label7.TextAlign = ContentAlignment.MiddleRight;

            // txtRG
            txtRG.Aver = "RG";
            txtRG.BackColor = SystemColors.Window;
            txtRG.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtRG.BackColorNormal = SystemColors.Window;
            txtRG.BackColorObrigatorio = Color.MistyRose;
            txtRG.Base = null;
            txtRG.CampoTela = "1";
            txtRG.CasasDecimais = 0;
            txtRG.DBCampo = "";
            txtRG.Existe = true;
            txtRG.ListaPesquisa = "";
            txtRG.Location = new Point(442, 17);
            txtRG.Mascara = "";
            txtRG.MaxLength = 15;
            txtRG.MinLength = 0;
            txtRG.Name = "txtRG";
            txtRG.Obrigatorio = false;
            txtRG.PermiteNegativo = false;
            txtRG.Service = null;
            txtRG.SimularEnter = true;
            txtRG.Size = new Size(75, 23);
            txtRG.Sql = "Select * from T Where Codigo = ?";
            txtRG.SQLite = false;
            txtRG.Tabela = null;
            txtRG.TabIndex = 4;
            txtRG.Text = "0";
            txtRG.TextAlign = HorizontalAlignment.Right;
            txtRG.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERO;
            txtRG.txtNome = null;
            txtRG.ValorPadrao = "0";
            txtRG.Value = "0";

            // label6
            label6.AutoSize = true;
            label6.Location = new Point(411, 20);
            label6.Name = "label6";
            label6.Size = new Size(25, 15);
            label6.TabIndex = 100;
            label6.Text = "RG:";
            label6.TextAlign = ContentAlignment.MiddleRight;

            // txtInscEstadual
            txtInscEstadual.Aver = "INSC.ESTADUAL";
            txtInscEstadual.BackColor = SystemColors.Window;
            txtInscEstadual.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtInscEstadual.BackColorNormal = SystemColors.Window;
            txtInscEstadual.BackColorObrigatorio = Color.MistyRose;
            txtInscEstadual.Base = null;
            txtInscEstadual.CampoTela = "1";
            txtInscEstadual.CasasDecimais = 0;
            txtInscEstadual.DBCampo = "";
            txtInscEstadual.Existe = true;
            txtInscEstadual.ListaPesquisa = "";
            txtInscEstadual.Location = new Point(607, 17);
            txtInscEstadual.Mascara = "";
            txtInscEstadual.MaxLength = 100;
            txtInscEstadual.MinLength = 0;
            txtInscEstadual.Name = "txtInscEstadual";
            txtInscEstadual.Obrigatorio = false;
            txtInscEstadual.PermiteNegativo = false;
            txtInscEstadual.Service = null;
            txtInscEstadual.SimularEnter = true;
            txtInscEstadual.Size = new Size(79, 23);
            txtInscEstadual.Sql = "Select * from T Where Codigo = ?";
            txtInscEstadual.SQLite = false;
            txtInscEstadual.Tabela = null;
            txtInscEstadual.TabIndex = 5;
            txtInscEstadual.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtInscEstadual.txtNome = null;
            txtInscEstadual.ValorPadrao = "";
            txtInscEstadual.Value = "";

            // label5
            label5.AutoSize = true;
            label5.Location = new Point(523, 20);
            label5.Name = "label5";
            label5.Size = new Size(78, 15);
            label5.TabIndex = 98;
            label5.Text = "Insc.Estadual:";
            label5.TextAlign = ContentAlignment.MiddleRight;

            // txtDocumento
            txtDocumento.Aver = "DOCUMENTO";
            txtDocumento.BackColor = SystemColors.Window;
            txtDocumento.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtDocumento.BackColorNormal = SystemColors.Window;
            txtDocumento.BackColorObrigatorio = Color.MistyRose;
            txtDocumento.Base = null;
            txtDocumento.CampoTela = "1";
            txtDocumento.CasasDecimais = 0;
            txtDocumento.DBCampo = "";
            txtDocumento.Existe = true;
            txtDocumento.ListaPesquisa = "";
            txtDocumento.Location = new Point(299, 17);
            txtDocumento.Mascara = "__.___.___/____-__";
            txtDocumento.MaxLength = 18;
            txtDocumento.MinLength = 0;
            txtDocumento.Name = "txtDocumento";
            txtDocumento.Obrigatorio = false;
            txtDocumento.PermiteNegativo = false;
            txtDocumento.Service = null;
            txtDocumento.SimularEnter = true;
            txtDocumento.Size = new Size(106, 23);
            txtDocumento.Sql = "Select * from T Where Codigo = ?";
            txtDocumento.SQLite = false;
            txtDocumento.Tabela = null;
            txtDocumento.TabIndex = 3;
            txtDocumento.Text = "__.___.___/____-__";
            txtDocumento.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtDocumento.txtNome = null;
            txtDocumento.ValorPadrao = "";
            txtDocumento.Value = "__.___.___/____-__";

            // label4
            label4.AutoSize = true;
            label4.Location = new Point(220, 20);
            label4.Name = "label4";
            label4.Size = new Size(73, 15);
            label4.TabIndex = 96;
            label4.Text = "Documento:";
            label4.TextAlign = ContentAlignment.MiddleRight;

            // cmbClassICMS
            cmbClassICMS.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cmbClassICMS.BackColor = Color.MistyRose;
            cmbClassICMS.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbClassICMS.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmbClassICMS.FormattingEnabled = true;
            cmbClassICMS.Items.AddRange(new object[] {
                "0-Contribuinte do ICMS",
                "1-Consumidor Final - Sem Cobrança de ST",
                "2-Zona Franca de Manaus",
                "3-Isentos",
                "4-Contribuinte do ICMS - Sem Cobrança de ST"});
            cmbClassICMS.Location = new Point(133, 46);
            cmbClassICMS.MaxLength = 6;
            cmbClassICMS.Name = "cmbClassICMS";
            cmbClassICMS.Size = new Size(272, 23);
            cmbClassICMS.TabIndex = 8;

            // label3
            label3.AutoSize = true;
            label3.Location = new Point(6, 49);
            label3.Name = "label3";
            label3.Size = new Size(121, 15);
            label3.TabIndex = 94;
            label3.Text = "Classificação p/ICMS:";
            label3.TextAlign = ContentAlignment.MiddleRight;

            // label2
            label2.AutoSize = true;
            label2.Location = new Point(28, 20);
            label2.Name = "label2";
            label2.Size = new Size(99, 15);
            label2.TabIndex = 93;
            label2.Text = "Tipo Documento:";
            label2.TextAlign = ContentAlignment.MiddleRight;

            // cmbTipoDoc
            cmbTipoDoc.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cmbTipoDoc.BackColor = Color.MistyRose;
            cmbTipoDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoDoc.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmbTipoDoc.FormattingEnabled = true;
            cmbTipoDoc.Items.AddRange(new object[] {
                "1-CNPJ",
                "2-CPF",
                "3-CEI",
                "4-DI (Doc.Internacional)"});
            cmbTipoDoc.Location = new Point(133, 17);
            cmbTipoDoc.MaxLength = 6;
            cmbTipoDoc.Name = "cmbTipoDoc";
            cmbTipoDoc.Size = new Size(81, 23);
            cmbTipoDoc.TabIndex = 2;

            // tabPage2
            tabPage2.BackColor = SystemColors.ButtonFace;
            tabPage2.Controls.Add(label38);
            tabPage2.Controls.Add(txtObservacoesNF);
            tabPage2.Controls.Add(txtNomeTextoNF);
            tabPage2.Controls.Add(cmdListaTextoNF);
            tabPage2.Controls.Add(txtTextoNF);
            tabPage2.Controls.Add(label37);
            tabPage2.Controls.Add(txtNomeRedespacho);
            tabPage2.Controls.Add(cmdListaRedespacho);
            tabPage2.Controls.Add(txtRedespacho);
            tabPage2.Controls.Add(label36);
            tabPage2.Controls.Add(txtNomeCobranca);
            tabPage2.Controls.Add(cmdListaCobranca);
            tabPage2.Controls.Add(txtCobranca);
            tabPage2.Controls.Add(label35);
            tabPage2.Controls.Add(txtNomeEntrega);
            tabPage2.Controls.Add(cmdListaEntrega);
            tabPage2.Controls.Add(txtEntrega);
            tabPage2.Controls.Add(label34);
            tabPage2.Controls.Add(txtNomeGrupo);
            tabPage2.Controls.Add(cmdListaGrupo);
            tabPage2.Controls.Add(txtGrupo);
            tabPage2.Controls.Add(label33);
            tabPage2.Controls.Add(txtNomeVendedor);
            tabPage2.Controls.Add(cmdListaVendedor);
            tabPage2.Controls.Add(txtVendedor);
            tabPage2.Controls.Add(label32);
            tabPage2.Controls.Add(txtNomeRota);
            tabPage2.Controls.Add(cmdListaRota);
            tabPage2.Controls.Add(txtRota);
            tabPage2.Controls.Add(label31);
            tabPage2.Controls.Add(txtNomeBanco);
            tabPage2.Controls.Add(cmdListaBanco);
            tabPage2.Controls.Add(txtBanco);
            tabPage2.Controls.Add(label30);
            tabPage2.Controls.Add(txtNomeTransportadora);
            tabPage2.Controls.Add(cmdListaTransportadora);
            tabPage2.Controls.Add(txtTransportadora);
            tabPage2.Controls.Add(label29);
            tabPage2.Controls.Add(txtNomeSituacao);
            tabPage2.Controls.Add(cmdListaSituacao);
            tabPage2.Controls.Add(txtSituacao);
            tabPage2.Controls.Add(label28);
            tabPage2.Controls.Add(txtNomeCondicaoPgto);
            tabPage2.Controls.Add(cmdListaCondicaoPgto);
            tabPage2.Controls.Add(txtCondicaoPgto);
            tabPage2.Controls.Add(label27);
            tabPage2.Controls.Add(txtNomeFilial);
            tabPage2.Controls.Add(cmdListaFilial);
            tabPage2.Controls.Add(txtFilial);
            tabPage2.Controls.Add(label26);
            tabPage2.Controls.Add(txtNomeNatureza);
            tabPage2.Controls.Add(cmdListaNatureza);
            tabPage2.Controls.Add(txtNatureza);
            tabPage2.Controls.Add(label25);
            tabPage2.Controls.Add(txtNomeConvenio);
            tabPage2.Controls.Add(cmdListaConvenio);
            tabPage2.Controls.Add(txtConvenio);
            tabPage2.Controls.Add(label24);
            tabPage2.Location = new Point(4, 24);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(897, 487);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Relacionamentos";

            // label38
            label38.AutoSize = true;
            label38.Location = new Point(32, 418);
            label38.Name = "label38";
            label38.Size = new Size(95, 15);
            label38.TabIndex = 189;
            label38.Text = "Observações NF:";
            label38.TextAlign = ContentAlignment.MiddleRight;

            // txtObservacoesNF
            txtObservacoesNF.Aver = "OBS NF";
            txtObservacoesNF.BackColor = SystemColors.Window;
            txtObservacoesNF.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtObservacoesNF.BackColorNormal = SystemColors.Window;
            txtObservacoesNF.BackColorObrigatorio = Color.MistyRose;
            txtObservacoesNF.Base = null;
            txtObservacoesNF.CampoTela = "1";
            txtObservacoesNF.CasasDecimais = 0;
            txtObservacoesNF.DBCampo = "";
            txtObservacoesNF.Existe = true;
            txtObservacoesNF.ListaPesquisa = "";
            txtObservacoesNF.Location = new Point(133, 415);
            txtObservacoesNF.Mascara = "";
            txtObservacoesNF.MaxLength = 100;
            txtObservacoesNF.MinLength = 0;
            txtObservacoesNF.Multiline = true;
            txtObservacoesNF.Name = "txtObservacoesNF";
            txtObservacoesNF.Obrigatorio = false;
            txtObservacoesNF.PermiteNegativo = false;
            txtObservacoesNF.Service = null;
            txtObservacoesNF.SimularEnter = true;
            txtObservacoesNF.Size = new Size(417, 64);
            txtObservacoesNF.Sql = "Select * from T Where Codigo = ?";
            txtObservacoesNF.SQLite = false;
            txtObservacoesNF.Tabela = null;
            txtObservacoesNF.TabIndex = 188;
            txtObservacoesNF.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtObservacoesNF.txtNome = null;
            txtObservacoesNF.ValorPadrao = "";
            txtObservacoesNF.Value = "";

            // txtNomeTextoNF
            txtNomeTextoNF.Aver = "";
            txtNomeTextoNF.BackColor = SystemColors.Window;
            txtNomeTextoNF.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeTextoNF.BackColorNormal = SystemColors.Window;
            txtNomeTextoNF.BackColorObrigatorio = Color.MistyRose;
            txtNomeTextoNF.Base = null;
            txtNomeTextoNF.CampoTela = "1";
            txtNomeTextoNF.CasasDecimais = 0;
            txtNomeTextoNF.DBCampo = "";
            txtNomeTextoNF.Enabled = false;
            txtNomeTextoNF.Existe = true;
            txtNomeTextoNF.ListaPesquisa = "";
            txtNomeTextoNF.Location = new Point(240, 386);
            txtNomeTextoNF.Mascara = "";
            txtNomeTextoNF.MaxLength = 100;
            txtNomeTextoNF.MinLength = 0;
            txtNomeTextoNF.Name = "txtNomeTextoNF";
            txtNomeTextoNF.Obrigatorio = false;
            txtNomeTextoNF.PermiteNegativo = false;
            txtNomeTextoNF.Service = null;
            txtNomeTextoNF.SimularEnter = true;
            txtNomeTextoNF.Size = new Size(310, 23);
            txtNomeTextoNF.Sql = "Select * from T Where Codigo = ?";
            txtNomeTextoNF.SQLite = false;
            txtNomeTextoNF.Tabela = null;
            txtNomeTextoNF.TabIndex = 187;
            txtNomeTextoNF.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtNomeTextoNF.txtNome = null;
            txtNomeTextoNF.ValorPadrao = "";
            txtNomeTextoNF.Value = "";

            // cmdListaTextoNF
            cmdListaTextoNF.Appearance = ecAppearance.ecCustom;
            cmdListaTextoNF.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaTextoNF.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaTextoNF.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaTextoNF.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaTextoNF.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaTextoNF.BackgroundImageLayout = ImageLayout.None;
            cmdListaTextoNF.BorderColor = Color.Gray;
            cmdListaTextoNF.BorderDrawEvent = ecEvents.ecNormal;
            cmdListaTextoNF.Depth = 2;
            cmdListaTextoNF.DepthEvent = ecEvents.ecMouseDown;
            cmdListaTextoNF.DropDownPicture = null;
            cmdListaTextoNF.DropDownWidth = 18;
            cmdListaTextoNF.ForeColor = SystemColors.ControlText;
            cmdListaTextoNF.ForeColorDisabled = SystemColors.GrayText;
            cmdListaTextoNF.ForeColorDown = SystemColors.ControlText;
            cmdListaTextoNF.ForeColorFocus = SystemColors.ControlText;
            cmdListaTextoNF.ForeColorOver = SystemColors.HotTrack;
            cmdListaTextoNF.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaTextoNF.Image = (Image)resources.GetObject("cmdListaTextoNF.Image");
            cmdListaTextoNF.ImageDisabled = null;
            cmdListaTextoNF.ImageDown = null;
            cmdListaTextoNF.ImageEffect = ecImageEffect.ecNone;
            cmdListaTextoNF.ImageFocus = (Image)resources.GetObject("cmdListaTextoNF.ImageFocus");
            cmdListaTextoNF.ImageOffset = new Point(0, 0);
            cmdListaTextoNF.ImageOver = (Image)resources.GetObject("cmdListaTextoNF.ImageOver");
            cmdListaTextoNF.Location = new Point(205, 383);
            cmdListaTextoNF.Name = "cmdListaTextoNF";
            cmdListaTextoNF.Size = new Size(29, 26);
            cmdListaTextoNF.TabIndex = 186;
            cmdListaTextoNF.TabStop = false;
            cmdListaTextoNF.TextEffect = ecTextEffect.ecNone;
            cmdListaTextoNF.TextEffectSize = 1F;
            cmdListaTextoNF.TextFadeCycle = -1;
            cmdListaTextoNF.TextFadeSpeed = 10;
            cmdListaTextoNF.TextOffset = new Point(0, 0);
            cmdListaTextoNF.UseVisualStyleBackColor = false;

            // txtTextoNF
            txtTextoNF.Aver = "TEXTO NF";
            txtTextoNF.BackColor = SystemColors.Window;
            txtTextoNF.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtTextoNF.BackColorNormal = SystemColors.Window;
            txtTextoNF.BackColorObrigatorio = Color.MistyRose;
            txtTextoNF.Base = null;
            txtTextoNF.CampoTela = "1";
            txtTextoNF.CasasDecimais = 0;
            txtTextoNF.DBCampo = "";
            txtTextoNF.Existe = true;
            txtTextoNF.ListaPesquisa = "";
            txtTextoNF.Location = new Point(133, 386);
            txtTextoNF.Mascara = "";
            txtTextoNF.MaxLength = 9;
            txtTextoNF.MinLength = 0;
            txtTextoNF.Name = "txtTextoNF";
            txtTextoNF.Obrigatorio = false;
            txtTextoNF.PermiteNegativo = false;
            txtTextoNF.Service = null;
            txtTextoNF.SimularEnter = true;
            txtTextoNF.Size = new Size(66, 23);
            txtTextoNF.Sql = "Select * from T Where Codigo = ?";
            txtTextoNF.SQLite = false;
            txtTextoNF.Tabela = null;
            txtTextoNF.TabIndex = 185;
            txtTextoNF.Text = "0";
            txtTextoNF.TextAlign = HorizontalAlignment.Right;
            txtTextoNF.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERO;
            txtTextoNF.txtNome = null;
            txtTextoNF.ValorPadrao = "0";
            txtTextoNF.Value = "0";

            // label37
            label37.AutoSize = true;
            label37.Location = new Point(71, 389);
            label37.Name = "label37";
            label37.Size = new Size(56, 15);
            label37.TabIndex = 184;
            label37.Text = "Texto NF:";
            label37.TextAlign = ContentAlignment.MiddleRight;

            // txtNomeRedespacho
            txtNomeRedespacho.Aver = "";
            txtNomeRedespacho.BackColor = SystemColors.Window;
            txtNomeRedespacho.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeRedespacho.BackColorNormal = SystemColors.Window;
            txtNomeRedespacho.BackColorObrigatorio = Color.MistyRose;
            txtNomeRedespacho.Base = null;
            txtNomeRedespacho.CampoTela = "1";
            txtNomeRedespacho.CasasDecimais = 0;
            txtNomeRedespacho.DBCampo = "";
            txtNomeRedespacho.Enabled = false;
            txtNomeRedespacho.Existe = true;
            txtNomeRedespacho.ListaPesquisa = "";
            txtNomeRedespacho.Location = new Point(240, 357);
            txtNomeRedespacho.Mascara = "";
            txtNomeRedespacho.MaxLength = 100;
            txtNomeRedespacho.MinLength = 0;
            txtNomeRedespacho.Name = "txtNomeRedespacho";
            txtNomeRedespacho.Obrigatorio = false;
            txtNomeRedespacho.PermiteNegativo = false;
            txtNomeRedespacho.Service = null;
            txtNomeRedespacho.SimularEnter = true;
            txtNomeRedespacho.Size = new Size(310, 23);
            txtNomeRedespacho.Sql = "Select * from T Where Codigo = ?";
            txtNomeRedespacho.SQLite = false;
            txtNomeRedespacho.Tabela = null;
            txtNomeRedespacho.TabIndex = 183;
            txtNomeRedespacho.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtNomeRedespacho.txtNome = null;
            txtNomeRedespacho.ValorPadrao = "";
            txtNomeRedespacho.Value = "";

            // cmdListaRedespacho
            cmdListaRedespacho.Appearance = ecAppearance.ecCustom;
            cmdListaRedespacho.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaRedespacho.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaRedespacho.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaRedespacho.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaRedespacho.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaRedespacho.BackgroundImageLayout = ImageLayout.None;
            cmdListaRedespacho.BorderColor = Color.Gray;
            cmdListaRedespacho.BorderDrawEvent = ecEvents.ecNormal;
            cmdListaRedespacho.Depth = 2;
            cmdListaRedespacho.DepthEvent = ecEvents.ecMouseDown;
            cmdListaRedespacho.DropDownPicture = null;
            cmdListaRedespacho.DropDownWidth = 18;
            cmdListaRedespacho.ForeColor = SystemColors.ControlText;
            cmdListaRedespacho.ForeColorDisabled = SystemColors.GrayText;
            cmdListaRedespacho.ForeColorDown = SystemColors.ControlText;
            cmdListaRedespacho.ForeColorFocus = SystemColors.ControlText;
            cmdListaRedespacho.ForeColorOver = SystemColors.HotTrack;
            cmdListaRedespacho.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaRedespacho.Image = (Image)resources.GetObject("cmdListaRedespacho.Image");
            cmdListaRedespacho.ImageDisabled = null;
            cmdListaRedespacho.ImageDown = null;
            cmdListaRedespacho.ImageEffect = ecImageEffect.ecNone;
            cmdListaRedespacho.ImageFocus = (Image)resources.GetObject("cmdListaRedespacho.ImageFocus");
            cmdListaRedespacho.ImageOffset = new Point(0, 0);
            cmdListaRedespacho.ImageOver = (Image)resources.GetObject("cmdListaRedespacho.ImageOver");
            cmdListaRedespacho.Location = new Point(205, 354);
            cmdListaRedespacho.Name = "cmdListaRedespacho";
            cmdListaRedespacho.Size = new Size(29, 26);
            cmdListaRedespacho.TabIndex = 182;
            cmdListaRedespacho.TabStop = false;
            cmdListaRedespacho.TextEffect = ecTextEffect.ecNone;
            cmdListaRedespacho.TextEffectSize = 1F;
            cmdListaRedespacho.TextFadeCycle = -1;
            cmdListaRedespacho.TextFadeSpeed = 10;
            cmdListaRedespacho.TextOffset = new Point(0, 0);
            cmdListaRedespacho.UseVisualStyleBackColor = false;

            // txtRedespacho
            txtRedespacho.Aver = "REDESPACHO";
            txtRedespacho.BackColor = SystemColors.Window;
            txtRedespacho.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtRedespacho.BackColorNormal = SystemColors.Window;
            txtRedespacho.BackColorObrigatorio = Color.MistyRose;
            txtRedespacho.Base = null;
            txtRedespacho.CampoTela = "1";
            txtRedespacho.CasasDecimais = 0;
            txtRedespacho.DBCampo = "";
            txtRedespacho.Existe = true;
            txtRedespacho.ListaPesquisa = "";
            txtRedespacho.Location = new Point(133, 357);
            txtRedespacho.Mascara = "";
            txtRedespacho.MaxLength = 9;
            txtRedespacho.MinLength = 0;
            txtRedespacho.Name = "txtRedespacho";
            txtRedespacho.Obrigatorio = false;
            txtRedespacho.PermiteNegativo = false;
            txtRedespacho.Service = null;
            txtRedespacho.SimularEnter = true;
            txtRedespacho.Size = new Size(66, 23);
            txtRedespacho.Sql = "Select * from T Where Codigo = ?";
            txtRedespacho.SQLite = false;
            txtRedespacho.Tabela = null;
            txtRedespacho.TabIndex = 181;
            txtRedespacho.Text = "0";
            txtRedespacho.TextAlign = HorizontalAlignment.Right;
            txtRedespacho.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERO;
            txtRedespacho.txtNome = null;
            txtRedespacho.ValorPadrao = "0";
            txtRedespacho.Value = "0";

            // label36
            label36.AutoSize = true;
            label36.Location = new Point(53, 360);
            label36.Name = "label36";
            label36.Size = new Size(74, 15);
            label36.TabIndex = 180;
            label36.Text = "Redespacho:";
            label36.TextAlign = ContentAlignment.MiddleRight;

            // txtNomeCobranca
            txtNomeCobranca.Aver = "";
            txtNomeCobranca.BackColor = SystemColors.Window;
            txtNomeCobranca.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeCobranca.BackColorNormal = SystemColors.Window;
            txtNomeCobranca.BackColorObrigatorio = Color.MistyRose;
            txtNomeCobranca.Base = null;
            txtNomeCobranca.CampoTela = "1";
            txtNomeCobranca.CasasDecimais = 0;
            txtNomeCobranca.DBCampo = "";
            txtNomeCobranca.Enabled = false;
            txtNomeCobranca.Existe = true;
            txtNomeCobranca.ListaPesquisa = "";
            txtNomeCobranca.Location = new Point(240, 328);
            txtNomeCobranca.Mascara = "";
            txtNomeCobranca.MaxLength = 100;
            txtNomeCobranca.MinLength = 0;
            txtNomeCobranca.Name = "txtNomeCobranca";
            txtNomeCobranca.Obrigatorio = false;
            txtNomeCobranca.PermiteNegativo = false;
            txtNomeCobranca.Service = null;
            txtNomeCobranca.SimularEnter = true;
            txtNomeCobranca.Size = new Size(310, 23);
            txtNomeCobranca.Sql = "Select * from T Where Codigo = ?";
            txtNomeCobranca.SQLite = false;
            txtNomeCobranca.Tabela = null;
            txtNomeCobranca.TabIndex = 179;
            txtNomeCobranca.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtNomeCobranca.txtNome = null;
            txtNomeCobranca.ValorPadrao = "";
            txtNomeCobranca.Value = "";

            // cmdListaCobranca
            cmdListaCobranca.Appearance = ecAppearance.ecCustom;
            cmdListaCobranca.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaCobranca.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaCobranca.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaCobranca.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaCobranca.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaCobranca.BackgroundImageLayout = ImageLayout.None;
            cmdListaCobranca.BorderColor = Color.Gray;
            cmdListaCobranca.BorderDrawEvent = ecEvents.ecNormal;
            cmdListaCobranca.Depth = 2;
            cmdListaCobranca.DepthEvent = ecEvents.ecMouseDown;
            cmdListaCobranca.DropDownPicture = null;
            cmdListaCobranca.DropDownWidth = 18;
            cmdListaCobranca.ForeColor = SystemColors.ControlText;
            cmdListaCobranca.ForeColorDisabled = SystemColors.GrayText;
            cmdListaCobranca.ForeColorDown = SystemColors.ControlText;
            cmdListaCobranca.ForeColorFocus = SystemColors.ControlText;
            cmdListaCobranca.ForeColorOver = SystemColors.HotTrack;
            cmdListaCobranca.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaCobranca.Image = (Image)resources.GetObject("cmdListaCobranca.Image");
            cmdListaCobranca.ImageDisabled = null;
            cmdListaCobranca.ImageDown = null;
            cmdListaCobranca.ImageEffect = ecImageEffect.ecNone;
            cmdListaCobranca.ImageFocus = (Image)resources.GetObject("cmdListaCobranca.ImageFocus");
            cmdListaCobranca.ImageOffset = new Point(0, 0);
            cmdListaCobranca.ImageOver = (Image)resources.GetObject("cmdListaCobranca.ImageOver");
            cmdListaCobranca.Location = new Point(205, 325);
            cmdListaCobranca.Name = "cmdListaCobranca";
            cmdListaCobranca.Size = new Size(29, 26);
            cmdListaCobranca.TabIndex = 178;
            cmdListaCobranca.TabStop = false;
            cmdListaCobranca.TextEffect = ecTextEffect.ecNone;
            cmdListaCobranca.TextEffectSize = 1F;
            cmdListaCobranca.TextFadeCycle = -1;
            cmdListaCobranca.TextFadeSpeed = 10;
            cmdListaCobranca.TextOffset = new Point(0, 0);
            cmdListaCobranca.UseVisualStyleBackColor = false;

            // txtCobranca
            txtCobranca.Aver = "COBRANÇA";
            txtCobranca.BackColor = SystemColors.Window;
            txtCobranca.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCobranca.BackColorNormal = SystemColors.Window;
            txtCobranca.BackColorObrigatorio = Color.MistyRose;
            txtCobranca.Base = null;
            txtCobranca.CampoTela = "1";
            txtCobranca.CasasDecimais = 0;
            txtCobranca.DBCampo = "";
            txtCobranca.Existe = true;
            txtCobranca.ListaPesquisa = "";
            txtCobranca.Location = new Point(133, 328);
            txtCobranca.Mascara = "";
            txtCobranca.MaxLength = 9;
            txtCobranca.MinLength = 0;
            txtCobranca.Name = "txtCobranca";
            txtCobranca.Obrigatorio = false;
            txtCobranca.PermiteNegativo = false;
            txtCobranca.Service = null;
            txtCobranca.SimularEnter = true;
            txtCobranca.Size = new Size(66, 23);
            txtCobranca.Sql = "Select * from T Where Codigo = ?";
            txtCobranca.SQLite = false;
            txtCobranca.Tabela = null;
            txtCobranca.TabIndex = 177;
            txtCobranca.Text = "0";
            txtCobranca.TextAlign = HorizontalAlignment.Right;
            txtCobranca.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERO;
            txtCobranca.txtNome = null;
            txtCobranca.ValorPadrao = "0";
            txtCobranca.Value = "0";

            // label35
            label35.AutoSize = true;
            label35.Location = new Point(66, 331);
            label35.Name = "label35";
            label35.Size = new Size(61, 15);
            label35.TabIndex = 176;
            label35.Text = "Cobrança:";
            label35.TextAlign = ContentAlignment.MiddleRight;

            // txtNomeEntrega
            txtNomeEntrega.Aver = "";
            txtNomeEntrega.BackColor = SystemColors.Window;
            txtNomeEntrega.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeEntrega.BackColorNormal = SystemColors.Window;
            txtNomeEntrega.BackColorObrigatorio = Color.MistyRose;
            txtNomeEntrega.Base = null;
            txtNomeEntrega.CampoTela = "1";
            txtNomeEntrega.CasasDecimais = 0;
            txtNomeEntrega.DBCampo = "";
            txtNomeEntrega.Enabled = false;
            txtNomeEntrega.Existe = true;
            txtNomeEntrega.ListaPesquisa = "";
            txtNomeEntrega.Location = new Point(240, 299);
            txtNomeEntrega.Mascara = "";
            txtNomeEntrega.MaxLength = 100;
            txtNomeEntrega.MinLength = 0;
            txtNomeEntrega.Name = "txtNomeEntrega";
            txtNomeEntrega.Obrigatorio = false;
            txtNomeEntrega.PermiteNegativo = false;
            txtNomeEntrega.Service = null;
            txtNomeEntrega.SimularEnter = true;
            txtNomeEntrega.Size = new Size(310, 23);
            txtNomeEntrega.Sql = "Select * from T Where Codigo = ?";
            txtNomeEntrega.SQLite = false;
            txtNomeEntrega.Tabela = null;
            txtNomeEntrega.TabIndex = 175;
            txtNomeEntrega.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtNomeEntrega.txtNome = null;
            txtNomeEntrega.ValorPadrao = "";
            txtNomeEntrega.Value = "";

            // cmdListaEntrega
            cmdListaEntrega.Appearance = ecAppearance.ecCustom;
            cmdListaEntrega.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaEntrega.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaEntrega.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaEntrega.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaEntrega.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaEntrega.BackgroundImageLayout = ImageLayout.None;
            cmdListaEntrega.BorderColor = Color.Gray;
            cmdListaEntrega.BorderDrawEvent = ecEvents.ecNormal;
            cmdListaEntrega.Depth = 2;
            cmdListaEntrega.DepthEvent = ecEvents.ecMouseDown;
            cmdListaEntrega.DropDownPicture = null;
            cmdListaEntrega.DropDownWidth = 18;
            cmdListaEntrega.ForeColor = SystemColors.ControlText;
            cmdListaEntrega.ForeColorDisabled = SystemColors.GrayText;
            cmdListaEntrega.ForeColorDown = SystemColors.ControlText;
            cmdListaEntrega.ForeColorFocus = SystemColors.ControlText;
            cmdListaEntrega.ForeColorOver = SystemColors.HotTrack;
            cmdListaEntrega.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaEntrega.Image = (Image)resources.GetObject("cmdListaEntrega.Image");
            cmdListaEntrega.ImageDisabled = null;
            cmdListaEntrega.ImageDown = null;
            cmdListaEntrega.ImageEffect = ecImageEffect.ecNone;
            cmdListaEntrega.ImageFocus = (Image)resources.GetObject("cmdListaEntrega.ImageFocus");
            cmdListaEntrega.ImageOffset = new Point(0, 0);
            cmdListaEntrega.ImageOver = (Image)resources.GetObject("cmdListaEntrega.ImageOver");
            cmdListaEntrega.Location = new Point(205, 296);
            cmdListaEntrega.Name = "cmdListaEntrega";
            cmdListaEntrega.Size = new Size(29, 26);
            cmdListaEntrega.TabIndex = 174;
            cmdListaEntrega.TabStop = false;
            cmdListaEntrega.TextEffect = ecTextEffect.ecNone;
            cmdListaEntrega.TextEffectSize = 1F;
            cmdListaEntrega.TextFadeCycle = -1;
            cmdListaEntrega.TextFadeSpeed = 10;
            cmdListaEntrega.TextOffset = new Point(0, 0);
            cmdListaEntrega.UseVisualStyleBackColor = false;

            // txtEntrega
            txtEntrega.Aver = "ENTREGA";
            txtEntrega.BackColor = SystemColors.Window;
            txtEntrega.BackColorFocus = Color.FromArgb(255, 255, 192);
        }
    }
}
