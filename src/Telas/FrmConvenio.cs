/*
 * Lets the user pick a Convenio code for one sale movement and passes the code back to the calling
 * FrmVendaRapida. On its first activation the form reads the movement's stored code from the
 * Movimento table. If no row is found it falls back to pbConvenio, then runs the lookup that fills
 * the name box. Load configures that lookup before Activated uses it. OK writes the parsed code
 * into pbFrmVendaRapida.pbConvenio and closes the form.
 */
using CentralDranolixCS.net;
using Namtuk;
using PedidoLojas.Net.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TextBox.Net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas;

public class FrmConvenio : Form
{
	private int fConvenio;

	private double fCtrlMov;

	private bool fRelacionadoCliente;

	private FrmVendaRapida fFrmVendaRapida;

	internal TextBoxEx txtNomeConvenio;

	internal TextBoxEx txtConvenio;

	private Label label24;

	private Label lblMsg;

	internal MyCommandButtonNET cmdOK;

	internal MyCommandButtonNET cmdListaConvenio;

	private Recordset fTbl = new Recordset();

	private bool fAtivo = false;

	private Keys fTecla = Keys.None;

	private IContainer components = null;

	public int pbConvenio
	{
		get
		{
			return this.fConvenio;
		}
		set
		{
			this.fConvenio = value;
		}
	}

	public double pbCtrlMov
	{
		get
		{
			return this.fCtrlMov;
		}
		set
		{
			this.fCtrlMov = value;
		}
	}

	public bool pbRelacionadoCliente
	{
		get
		{
			return this.fRelacionadoCliente;
		}
		set
		{
			this.fRelacionadoCliente = value;
		}
	}

	public FrmVendaRapida pbFrmVendaRapida
	{
		get
		{
			return this.fFrmVendaRapida;
		}
		set
		{
			this.fFrmVendaRapida = value;
		}
	}

	public FrmConvenio()
	{
		this.InitializeComponent();
		base.Load += new EventHandler(FrmConvenio_Load);
		base.Activated += new EventHandler(FrmConvenio_Activated);
		base.KeyDown += new KeyEventHandler(FrmConvenio_KeyDown);
		base.KeyPress += new KeyPressEventHandler(FrmConvenio_KeyPress);
		this.cmdOK.Click += new EventHandler(CmdOK_Click);
	}

	private void FrmConvenio_KeyPress(object sender, KeyPressEventArgs e)
	{
		this.fTecla = (Keys)e.KeyChar;
		// Enter acts like Tab here, but TextBoxEx and ucData controls are left to receive the key
		// unchanged.
		if (this.fTecla == Keys.Return && !(this.ActiveControl is TextBoxEx) && !(this.ActiveControl is ucData))
		{
			e.Handled = true;
			SendKeys.Send("{TAB}");
		}
	}

	private void FrmConvenio_KeyDown(object sender, KeyEventArgs e)
	{
		this.fTecla = e.KeyCode;
		if (e.KeyCode == Keys.F4)
		{
			TextBoxEx textBoxEx = this.ActiveControl as TextBoxEx;
			if (textBoxEx != null)
			{
				// F4 opens the general lookup for whichever TextBoxEx has focus; on other controls
				// it does nothing.
				Funcoes.ProcuraCadastroGeral(textBoxEx, "", 0, "");
			}
		}
	}

	private void CmdOK_Click(object sender, EventArgs e)
	{
		// pbFrmVendaRapida must be set before OK is pressed, or this line throws
		// NullReferenceException.
		this.fFrmVendaRapida.pbConvenio = Funcoes.CInt(this.txtConvenio.Text);
		Close();
	}

	private void FrmConvenio_Activated(object sender, EventArgs e)
	{
		// Activated fires every time the form regains focus, so this flag limits the query and
		// lookup to the first activation. Later activations, such as returning from a lookup
		// window, therefore keep the user's entry.
		if (this.fAtivo)
		{
			return;
		}
		// For example, pbCtrlMov 1234 produces "... WHERE Controle = 1234".
		ExtensionMethods.MyExtensions.OpenService(this.fTbl, "SELECT Convenio FROM Movimento WHERE Controle = " + this.fCtrlMov.ToString(), "Movimento", "GERAL");
		if (!this.fTbl.EOF)
		{
			this.txtConvenio.Text = this.fTbl.Field<string>("Convenio");
		}
		else
		{
			// When no movement row is found, the caller's pbConvenio is shown, e.g. "0".
			this.txtConvenio.Text = this.fConvenio.ToString();
		}
		this.txtConvenio.ProcuraCadastro();
		this.fAtivo = true;
	}

	private void FrmConvenio_Load(object sender, EventArgs e)
	{
		this.fAtivo = false;
		this.txtConvenio.ListaPesquisa = "Convenio";
		// The Sql template, txtNome link and Service must be set here, because Activated's
		// ProcuraCadastro relies on them.
		this.txtConvenio.Sql = "SELECT Codigo, Nome FROM Convenio WHERE Codigo = '?'";
		this.txtConvenio.txtNome = this.txtNomeConvenio;
		this.txtConvenio.Base = "GERAL";
		this.txtConvenio.Service = Funcoes.glServico;
		this.cmdListaConvenio.Click += delegate
		{
			Funcoes.ProcuraCadastroGeral(this.txtConvenio, "", 0, "");
		};
		if (this.fRelacionadoCliente)
		{
			// This only shows the warning; the code field itself is not locked here.
			this.lblMsg.Visible = true;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmConvenio));
		this.txtNomeConvenio = new TextBoxEx();
		this.txtConvenio = new TextBoxEx();
		this.label24 = new Label();
		this.lblMsg = new Label();
		this.cmdOK = new MyCommandButtonNET();
		this.cmdListaConvenio = new MyCommandButtonNET();
		this.SuspendLayout();
		this.txtNomeConvenio.Aver = "";
		this.txtNomeConvenio.BackColor = SystemColors.Window;
		this.txtNomeConvenio.BackColorFocus = Color.FromArgb(255, 255, 192);
		this.txtNomeConvenio.BackColorNormal = SystemColors.Window;
		this.txtNomeConvenio.BackColorObrigatorio = Color.MistyRose;
		this.txtNomeConvenio.Base = null;
		this.txtNomeConvenio.CampoTela = "1";
		this.txtNomeConvenio.CasasDecimais = 0;
		this.txtNomeConvenio.DBCampo = "";
		this.txtNomeConvenio.Enabled = false;
		this.txtNomeConvenio.Existe = true;
		this.txtNomeConvenio.ListaPesquisa = "";
		this.txtNomeConvenio.Location = new Point(194, 38);
		this.txtNomeConvenio.Mascara = "";
		this.txtNomeConvenio.MaxLength = 100;
		this.txtNomeConvenio.MinLength = 0;
		this.txtNomeConvenio.Name = "txtNomeConvenio";
		this.txtNomeConvenio.Obrigatorio = false;
		this.txtNomeConvenio.PermiteNegativo = false;
		this.txtNomeConvenio.Service = null;
		this.txtNomeConvenio.SimularEnter = true;
		this.txtNomeConvenio.Size = new Size(391, 23);
		this.txtNomeConvenio.Sql = "Select * from T Where Codigo = ?";
		this.txtNomeConvenio.SQLite = false;
		this.txtNomeConvenio.Tabela = null;
		this.txtNomeConvenio.TabIndex = 139;
		this.txtNomeConvenio.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
		this.txtNomeConvenio.txtNome = null;
		this.txtNomeConvenio.ValorPadrao = "";
		this.txtNomeConvenio.Value = "";
		this.txtConvenio.Aver = "CONVÊNIO";
		this.txtConvenio.BackColor = SystemColors.Window;
		this.txtConvenio.BackColorFocus = Color.FromArgb(255, 255, 192);
		this.txtConvenio.BackColorNormal = SystemColors.Window;
		this.txtConvenio.BackColorObrigatorio = Color.MistyRose;
		this.txtConvenio.Base = null;
		this.txtConvenio.CampoTela = "1";
		this.txtConvenio.CasasDecimais = 0;
		this.txtConvenio.DBCampo = "";
		this.txtConvenio.Existe = true;
		this.txtConvenio.ListaPesquisa = "";
		this.txtConvenio.Location = new Point(87, 38);
		this.txtConvenio.Mascara = "";
		this.txtConvenio.MaxLength = 5;
		this.txtConvenio.MinLength = 0;
		this.txtConvenio.Name = "txtConvenio";
		this.txtConvenio.Obrigatorio = false;
		this.txtConvenio.PermiteNegativo = false;
		this.txtConvenio.Service = null;
		this.txtConvenio.SimularEnter = true;
		this.txtConvenio.Size = new Size(66, 23);
		this.txtConvenio.Sql = "Select * from T Where Codigo = ?";
		this.txtConvenio.SQLite = false;
		this.txtConvenio.Tabela = null;
		this.txtConvenio.TabIndex = 0;
		this.txtConvenio.Text = "0";
		this.txtConvenio.TextAlign = HorizontalAlignment.Right;
		this.txtConvenio.TipoCampo = TextBoxEx.TipoCampoConstants.Inteiro;
		this.txtConvenio.txtNome = null;
		this.txtConvenio.ValorPadrao = "0";
		this.txtConvenio.Value = "0";
		this.label24.AutoSize = true;
		this.label24.Location = new Point(20, 41);
		this.label24.Name = "label24";
		this.label24.Size = new Size(61, 15);
		this.label24.TabIndex = 136;
		this.label24.Text = "Convênio:";
		this.label24.TextAlign = ContentAlignment.MiddleRight;
		this.lblMsg.ForeColor = Color.FromArgb(192, 0, 0);
		this.lblMsg.Location = new Point(90, 68);
		this.lblMsg.Name = "lblMsg";
		this.lblMsg.Size = new Size(314, 39);
		this.lblMsg.TabIndex = 140;
		this.lblMsg.Text = "Não é permito alterar o convenio quando o cliente possuir um convenio informado no seu cadastro";
		this.lblMsg.TextAlign = ContentAlignment.MiddleCenter;
		this.lblMsg.Visible = false;
		this.cmdOK.Appearance = MyCommandButtonNET.ecAppearance.ecGradient;
		this.cmdOK.BackColor = Color.FromArgb(15, 86, 130);
		this.cmdOK.BackColorDisabled = Color.FromArgb(15, 86, 130);
		this.cmdOK.BackColorDown = Color.FromArgb(207, 221, 230);
		this.cmdOK.BackColorFocus = Color.FromArgb(15, 86, 130);
		this.cmdOK.BackColorOver = Color.FromArgb(207, 221, 230);
		this.cmdOK.BackgroundImageLayout = ImageLayout.None;
		this.cmdOK.BorderColor = Color.Gray;
		this.cmdOK.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecMouseOver;
		this.cmdOK.Depth = 2;
		this.cmdOK.DepthEvent = MyCommandButtonNET.ecEvents.ecAlways;
		this.cmdOK.DropDownPicture = null;
		this.cmdOK.DropDownWidth = 18;
		this.cmdOK.FlatAppearance.BorderColor = Color.Black;
		this.cmdOK.FlatAppearance.BorderSize = 4;
		this.cmdOK.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.cmdOK.ForeColor = Color.White;
		this.cmdOK.ForeColorDisabled = SystemColors.GrayText;
		this.cmdOK.ForeColorDown = Color.FromArgb(15, 86, 130);
		this.cmdOK.ForeColorFocus = Color.White;
		this.cmdOK.ForeColorOver = Color.FromArgb(15, 86, 130);
		this.cmdOK.GradientMode = LinearGradientMode.ForwardDiagonal;
		this.cmdOK.Image = (Image)resources.GetObject("cmdOK.Image");
		this.cmdOK.ImageAlign = ContentAlignment.MiddleLeft;
		this.cmdOK.ImageDisabled = (Image)resources.GetObject("cmdOK.ImageDisabled");
		this.cmdOK.ImageDown = null;
		this.cmdOK.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
		this.cmdOK.ImageFocus = (Image)resources.GetObject("cmdOK.ImageFocus");
		this.cmdOK.ImageOffset = new Point(10, 0);
		this.cmdOK.ImageOver = (Image)resources.GetObject("cmdOK.ImageOver");
		this.cmdOK.Location = new Point(471, 70);
		this.cmdOK.Name = "cmdOK";
		this.cmdOK.Size = new Size(114, 37);
		this.cmdOK.TabIndex = 1;
		this.cmdOK.Text = "F3 - OK";
		this.cmdOK.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
		this.cmdOK.TextEffectSize = 1f;
		this.cmdOK.TextFadeCycle = -1;
		this.cmdOK.TextFadeSpeed = 10;
		this.cmdOK.TextOffset = new Point(5, 0);
		this.cmdOK.UseVisualStyleBackColor = false;
		this.cmdListaConvenio.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
		this.cmdListaConvenio.BackColor = Color.White;
		this.cmdListaConvenio.BackColorDisabled = Color.White;
		this.cmdListaConvenio.BackColorDown = Color.FromArgb(15, 86, 130);
		this.cmdListaConvenio.BackColorFocus = Color.White;
		this.cmdListaConvenio.BackColorOver = Color.FromArgb(15, 86, 130);
		this.cmdListaConvenio.BackgroundImageLayout = ImageLayout.None;
		this.cmdListaConvenio.BorderColor = Color.FromArgb(206, 206, 195);
		this.cmdListaConvenio.Depth = 2;
		this.cmdListaConvenio.DepthEvent = MyCommandButtonNET.ecEvents.ecAlways;
		this.cmdListaConvenio.DropDownPicture = null;
		this.cmdListaConvenio.DropDownWidth = 18;
		this.cmdListaConvenio.ForeColor = SystemColors.ControlText;
		this.cmdListaConvenio.ForeColorDisabled = SystemColors.GrayText;
		this.cmdListaConvenio.ForeColorDown = SystemColors.ControlText;
		this.cmdListaConvenio.ForeColorFocus = SystemColors.ControlText;
		this.cmdListaConvenio.ForeColorOver = SystemColors.HotTrack;
		this.cmdListaConvenio.GradientMode = LinearGradientMode.ForwardDiagonal;
		this.cmdListaConvenio.Image = (Image)resources.GetObject("cmdListaConvenio.Image");
		this.cmdListaConvenio.ImageDisabled = (Image)resources.GetObject("cmdListaConvenio.ImageDisabled");
		this.cmdListaConvenio.ImageDown = null;
		this.cmdListaConvenio.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
		this.cmdListaConvenio.ImageFocus = (Image)resources.GetObject("cmdListaConvenio.ImageFocus");
		this.cmdListaConvenio.ImageOffset = new Point(0, 0);
		this.cmdListaConvenio.ImageOver = (Image)resources.GetObject("cmdListaConvenio.ImageOver");
		this.cmdListaConvenio.Location = new Point(159, 35);
		this.cmdListaConvenio.Name = "cmdListaConvenio";
		this.cmdListaConvenio.ShowFocus = false;
		this.cmdListaConvenio.Size = new Size(29, 27);
		this.cmdListaConvenio.TabIndex = 10081;
		this.cmdListaConvenio.TabStop = false;
		this.cmdListaConvenio.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
		this.cmdListaConvenio.TextEffectSize = 1f;
		this.cmdListaConvenio.TextFadeCycle = -1;
		this.cmdListaConvenio.TextFadeSpeed = 10;
		this.cmdListaConvenio.TextOffset = new Point(0, 0);
		this.cmdListaConvenio.UseVisualStyleBackColor = false;
		this.AutoScaleDimensions = new SizeF(7f, 15f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(620, 147);
		this.Controls.Add(this.cmdListaConvenio);
		this.Controls.Add(this.cmdOK);
		this.Controls.Add(this.lblMsg);
		this.Controls.Add(this.txtNomeConvenio);
		this.Controls.Add(this.txtConvenio);
		this.Controls.Add(this.label24);
		this.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		this.KeyPreview = true;
		this.Name = "FrmConvenio";
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "Identificação do Convênio";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
