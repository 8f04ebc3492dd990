using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralDranolixCS.net;
using Microsoft.VisualBasic.CompilerServices;
using Namtuk;
using TextBox.Net;

namespace PedidoLojas.Net
{
    [DesignerGenerated()]
    public partial class FrmClienteFoneCadastro : Form
    {

        // O formulário substitui o Dispose para limpar a lista de componentes.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components = null;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmClienteFoneCadastro));
            txtFone = new global::TextBox.Net.TextBoxEx();
            label8 = new global::System.Windows.Forms.Label();
            cmbTipo = new global::System.Windows.Forms.ComboBox();
            label3 = new global::System.Windows.Forms.Label();
            label1 = new global::System.Windows.Forms.Label();
            txtContato = new global::TextBox.Net.TextBoxEx();
            txtDDD = new global::TextBox.Net.TextBoxEx();
            cmdCancelar = new global::Namtuk.MyCommandButtonNET();
            cmdSalvar = new global::Namtuk.MyCommandButtonNET();
            SuspendLayout();
            // 
            // txtFone
            // 
            txtFone.Aver = "TELEFONE";
            txtFone.BackColor = global::System.Drawing.Color.MistyRose;
            txtFone.BackColorFocus = global::System.Drawing.Color.FromArgb(255, 255, 192);
            txtFone.BackColorNormal = global::System.Drawing.SystemColors.Window;
            txtFone.BackColorObrigatorio = global::System.Drawing.Color.MistyRose;
            txtFone.Base = null;
            txtFone.CampoTela = "1";
            txtFone.CasasDecimais = 0;
            txtFone.DBCampo = "";
            txtFone.Existe = true;
            txtFone.ListaPesquisa = "";
            txtFone.Location = new global::System.Drawing.Point(125, 49);
            txtFone.Mascara = "";
            txtFone.MaxLength = 100;
            txtFone.MinLength = 0;
            txtFone.Name = "txtFone";
            txtFone.Obrigatorio = true;
            txtFone.PermiteNegativo = false;
            txtFone.Service = null;
            txtFone.SimularEnter = true;
            txtFone.Size = new global::System.Drawing.Size(238, 20);
            txtFone.Sql = "Select * from T Where Codigo = ?";
            txtFone.SQLite = false;
            txtFone.Tabela = null;
            txtFone.TabIndex = 2;
            txtFone.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            txtFone.txtNome = null;
            txtFone.ValorPadrao = "";
            txtFone.Value = "";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new global::System.Drawing.Point(18, 52);
            label8.Name = "label8";
            label8.Size = new global::System.Drawing.Size(67, 13);
            label8.TabIndex = 109;
            label8.Text = "DDD - Fone:";
            label8.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTipo
            // 
            cmbTipo.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.CustomSource;
            cmbTipo.BackColor = global::System.Drawing.Color.MistyRose;
            cmbTipo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTipo.Font = new global::System.Drawing.Font("Segoe UI", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            cmbTipo.FormattingEnabled = true;
            cmbTipo.Items.AddRange(new object[] { "0-Contribuinte do ICMS", "1-Consumidor Final - Sem Cobrança de ST", "2-Zona Franca de Manaus", "3-Isentos", "4-Contribuinte do ICMS - Sem Cobrança de ST" });
            cmbTipo.Location = new global::System.Drawing.Point(91, 20);
            cmbTipo.MaxLength = 6;
            cmbTipo.Name = "cmbTipo";
            cmbTipo.Size = new global::System.Drawing.Size(272, 23);
            cmbTipo.TabIndex = 0;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new global::System.Drawing.Point(54, 24);
            label3.Name = "label3";
            label3.Size = new global::System.Drawing.Size(31, 13);
            label3.TabIndex = 108;
            label3.Text = "Tipo:";
            label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new global::System.Drawing.Point(38, 78);
            label1.Name = "label1";
            label1.Size = new global::System.Drawing.Size(47, 13);
            label1.TabIndex = 110;
            label1.Text = "Contato:";
            label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContato
            // 
            txtContato.Aver = "CONTATO";
            txtContato.BackColor = global::System.Drawing.SystemColors.Window;
            txtContato.BackColorFocus = global::System.Drawing.Color.FromArgb(255, 255, 192);
            txtContato.BackColorNormal = global::System.Drawing.SystemColors.Window;
            txtContato.BackColorObrigatorio = global::System.Drawing.Color.MistyRose;
            txtContato.Base = null;
            txtContato.CampoTela = "1";
            txtContato.CasasDecimais = 0;
            txtContato.DBCampo = "";
            txtContato.Existe = true;
            txtContato.ListaPesquisa = "";
            txtContato.Location = new global::System.Drawing.Point(91, 75);
            txtContato.Mascara = "";
            txtContato.MaxLength = 100;
            txtContato.MinLength = 0;
            txtContato.Name = "txtContato";
            txtContato.Obrigatorio = false;
            txtContato.PermiteNegativo = false;
            txtContato.Service = null;
            txtContato.SimularEnter = true;
            txtContato.Size = new global::System.Drawing.Size(272, 20);
            txtContato.Sql = "Select * from T Where Codigo = ?";
            txtContato.SQLite = false;
            txtContato.Tabela = null;
            txtContato.TabIndex = 3;
            txtContato.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            txtContato.txtNome = null;
            txtContato.ValorPadrao = "";
            txtContato.Value = "";
            // 
            // txtDDD
            // 
            txtDDD.Aver = "DDD";
            txtDDD.BackColor = global::System.Drawing.SystemColors.Window;
            txtDDD.BackColorFocus = global::System.Drawing.Color.FromArgb(255, 255, 192);
            txtDDD.BackColorNormal = global::System.Drawing.SystemColors.Window;
            txtDDD.BackColorObrigatorio = global::System.Drawing.Color.MistyRose;
            txtDDD.Base = null;
            txtDDD.CampoTela = "1";
            txtDDD.CasasDecimais = 0;
            txtDDD.DBCampo = "";
            txtDDD.Existe = true;
            txtDDD.ListaPesquisa = "";
            txtDDD.Location = new global::System.Drawing.Point(91, 49);
            txtDDD.Mascara = "00";
            txtDDD.MaxLength = 2;
            txtDDD.MinLength = 0;
            txtDDD.Name = "txtDDD";
            txtDDD.Obrigatorio = false;
            txtDDD.PermiteNegativo = false;
            txtDDD.Service = null;
            txtDDD.SimularEnter = true;
            txtDDD.Size = new global::System.Drawing.Size(28, 20);
            txtDDD.Sql = "Select * from T Where Codigo = ?";
            txtDDD.SQLite = false;
            txtDDD.Tabela = null;
            txtDDD.TabIndex = 1;
            txtDDD.Text = "00";
            txtDDD.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            txtDDD.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            txtDDD.txtNome = null;
            txtDDD.ValorPadrao = "00";
            txtDDD.Value = "00";
            // 
            // cmdCancelar
            // 
            cmdCancelar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec2D;
            cmdCancelar.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            cmdCancelar.BackColorDisabled = System.Drawing.Color.FromArgb(0, 192, 192);
            cmdCancelar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCancelar.BackColorFocus = System.Drawing.Color.FromArgb(0, 192, 192);
            cmdCancelar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCancelar.BackgroundImageLayout = ImageLayout.None;
            cmdCancelar.BorderColor = System.Drawing.Color.Gray;
            cmdCancelar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            cmdCancelar.Depth = 2;
            cmdCancelar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            cmdCancelar.DropDownPicture = null;
            cmdCancelar.DropDownWidth = 18;
            cmdCancelar.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            cmdCancelar.ForeColor = System.Drawing.Color.White;
            cmdCancelar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdCancelar.ForeColorDown = System.Drawing.Color.White;
            cmdCancelar.ForeColorFocus = System.Drawing.Color.White;
            cmdCancelar.ForeColorOver = System.Drawing.Color.White;
            cmdCancelar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdCancelar.Image = null;
            cmdCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            cmdCancelar.ImageDisabled = null;
            cmdCancelar.ImageDown = null;
            cmdCancelar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            cmdCancelar.ImageFocus = null;
            cmdCancelar.ImageOffset = new System.Drawing.Point(0, 0);
            cmdCancelar.ImageOver = null;
            cmdCancelar.Location = new global::System.Drawing.Point(277, 114);
            cmdCancelar.Name = "cmdCancelar";
            cmdCancelar.Size = new global::System.Drawing.Size(86, 34);
            cmdCancelar.TabIndex = 5;
            cmdCancelar.Text = "Fechar";
            cmdCancelar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            cmdCancelar.TextEffectSize = 2.0f;
            cmdCancelar.TextFadeCycle = -1;
            cmdCancelar.TextFadeSpeed = 10;
            cmdCancelar.TextOffset = new System.Drawing.Point(0, 0);
            cmdCancelar.UseVisualStyleBackColor = false;
            // 
            // cmdSalvar
            // 
            cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec2D;
            cmdSalvar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdSalvar.BackgroundImageLayout = ImageLayout.None;
            cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            cmdSalvar.Depth = 2;
            cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            cmdSalvar.DropDownPicture = null;
            cmdSalvar.DropDownWidth = 18;
            cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdSalvar.FlatAppearance.BorderSize = 4;
            cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            cmdSalvar.ForeColor = System.Drawing.Color.White;
            cmdSalvar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdSalvar.Image = (System.Drawing.Image)resources.GetObject("cmdSalvar.Image");
            cmdSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            cmdSalvar.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdSalvar.ImageDisabled");
            cmdSalvar.ImageDown = null;
            cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNone;
            cmdSalvar.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdSalvar.ImageFocus");
            cmdSalvar.ImageOffset = new System.Drawing.Point(5, 0);
            cmdSalvar.ImageOver = (System.Drawing.Image)resources.GetObject("cmdSalvar.ImageOver");
            cmdSalvar.Location = new global::System.Drawing.Point(172, 114);
            cmdSalvar.Name = "cmdSalvar";
            cmdSalvar.Size = new global::System.Drawing.Size(99, 34);
            cmdSalvar.TabIndex = 4;
            cmdSalvar.Text = "Salvar";
            cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            cmdSalvar.TextEffectSize = 1.0f;
            cmdSalvar.TextFadeCycle = -1;
            cmdSalvar.TextFadeSpeed = 10;
            cmdSalvar.TextOffset = new System.Drawing.Point(5, 0);
            cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // FrmClienteFoneCadastro
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(386, 166);
            Controls.Add(cmdCancelar);
            Controls.Add(cmdSalvar);
            Controls.Add(txtDDD);
            Controls.Add(txtContato);
            Controls.Add(label1);
            Controls.Add(txtFone);
            Controls.Add(label8);
            Controls.Add(cmbTipo);
            Controls.Add(label3);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmClienteFoneCadastro";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cadastro de Telefone";
            Load += new global::System.EventHandler(FrmClienteFoneCadastro_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        internal TextBoxEx txtFone;
        private Label label8;
        private ComboBox cmbTipo;
        private Label label3;
        private Label label1;
        internal TextBoxEx txtContato;
        internal TextBoxEx txtDDD;
        internal MyCommandButtonNET cmdCancelar;
        internal MyCommandButtonNET cmdSalvar;
    }
}
