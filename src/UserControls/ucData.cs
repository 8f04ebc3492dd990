/*
 * A fixed 96x20 date field that lays a masked text box over a date picker and keeps the two in
 * step. Leaving the text box parses its dd/MM/yyyy text into the picker, and choosing a date in
 * the picker writes it back as text. Callers set the mode with SetaDadosLoad, then read or write
 * the date through GetData, GetDataFormatado and SetData.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Application = System.Windows.Forms.Application;
using static PedidoLojas.Net.Funcoes;



namespace PedidoLojas.Net.UserControls
{
	public class ucData: UserControl
	{
		
		#region Controles {
		private System.Windows.Forms.DateTimePicker dpDataPedido;
		private TextBox.Net.TextBoxEx txtDataPedido;
		#endregion {


		private Keys fTecla = Keys.None;
		private string fTipo = "";

		private bool fUsarDataAtual = false;
		
		/// <summary>
		/// Stays false until the first ValueChanged, so the picker's start-up value never reaches
		/// the text box.
		/// </summary>
		private bool fAtivo = false;

		private System.ComponentModel.IContainer components = null;


		public ucData()
		{
			InitializeComponent();
			//
			// Instancia os manipuladores de eventos do controle calendario (datatimepicker)
			//

			dpDataPedido.Leave += DpDataPedido_Leave;
			dpDataPedido.ValueChanged += DpDataPedido_ValueChanged;
			dpDataPedido.Enter += DpDataPedido_Enter;
			
			// The ValueChanged this raises finds fAtivo false, so the text keeps its empty mask
			// and does not show today.
			dpDataPedido.Value = DateTime.Now.Date;
			dpDataPedido.CloseUp += DpDataPedido_CloseUp;

			
			//
			//  Instancia os manipuladores de eventos do campo texto (TextboxEX)
			//

			txtDataPedido.GotFocus += TxtDataPedido_GotFocus;
			txtDataPedido.LostFocus += TxtDataPedido_LostFocus;
		}

		private void DpDataPedido_CloseUp(object sender, EventArgs e)
		{
			if (txtDataPedido.Enabled) txtDataPedido.Focus();
			
		}

		private void DpDataPedido_Enter(object sender, EventArgs e)
		{
			// The picker is only synced when the text holds more than the bare mask and parses as
			// a date.
			if (!txtDataPedido.Text.Equals(txtDataPedido.Mascara))
			{
				if (IsDate(txtDataPedido.Text))
				{
					dpDataPedido.Value = CDate(txtDataPedido.Text);
					
				}
			}
		}

		private void DpDataPedido_ValueChanged(object sender, EventArgs e)
		{
			if (fAtivo)

			{
				var Dat = dpDataPedido.Value;
				if (!(fTecla == Keys.Return)) txtDataPedido.Text = Dat.ToString("dd/MM/yyyy");

				fTecla = Keys.None;
			}

			fAtivo = true;
		}


		private void DpDataPedido_Leave(object sender, EventArgs e)
		{
			var Dat = dpDataPedido.Value;
			// Leaving the picker fills the text only while it is still the empty mask, so a typed
			// date is kept.
			if (!(fTecla == Keys.Return) && txtDataPedido.Text.Equals(txtDataPedido.Mascara)) txtDataPedido.Text = Dat.ToString("dd/MM/yyyy");

			fTecla = Keys.None;
		}

		private void TxtDataPedido_LostFocus(object sender, EventArgs e)
		{
			
			ValidaData();
		}

		private void ValidaData()
		{
			
			if (!IsDate(txtDataPedido.Text)) return;
			string S = txtDataPedido.Text.Substring(0, 10);
			// For example, "25/12/2024" gives year 2024, month 12, day 25.
			var DataPedido = new DateTime(VbRight_INT(S, 4), vbMid_INT(S, 4, 2), vbLeft_INT(S, 2));

			dpDataPedido.Value = DataPedido;
			
		}

		private void TxtDataPedido_GotFocus(object sender, EventArgs e)
		{
			
			// Today's date is filled in only for type "N", when the flag is set and the field is
			// still empty.
			if (fTipo.Equals("N"))
			{
				if (txtDataPedido.Text.Equals(txtDataPedido.Mascara))
					if (fUsarDataAtual)
						txtDataPedido.Text = DateTime.Now.ToString("dd/MM/yyyy");
			
			}
			
			SelecionaDiaTxtData(txtDataPedido);
			
		}

		public void SetSelecionaTexto()
		{
			if (txtDataPedido.Enabled)
			{
				txtDataPedido.Focus();
				SelecionaDiaTxtData(txtDataPedido);
			}
		}
		
		public void SetaDadosLoad(string byTipo, bool byAtribuirDataAtualNoGotFocus)
		{
			fTipo = byTipo;
			fUsarDataAtual = byAtribuirDataAtualNoGotFocus;
		}

		public string GetData()
		{
			return txtDataPedido.Text;
		}


		public string GetDataFormatado()
		{
			// An invalid date gives an empty string rather than an exception.
			if (!IsDate(txtDataPedido.Text)) return "";
			string S = txtDataPedido.Text;
			var DataPedido = new DateTime(VbRight_INT(S, 4), vbMid_INT(S, 4, 2), vbLeft_INT(S, 2));

			return DataPedido.ToString("yyyy-MM-dd");
		}

		public void SetData(string byData)
		{
			txtDataPedido.Text = byData;
			// If the text is not a valid date, the picker keeps its previous value.
			ValidaData();
			
		}

		public TextBox.Net.TextBoxEx GetTXT()
		{
			return txtDataPedido;
		}

	    #region  Códido que o Windows Form Designer criou 

	    protected override void Dispose(bool disposing)
	    {
	        if (disposing && (components != null))
	        {
	            components.Dispose();
	        }

	        base.Dispose(disposing);
	    }

		/// <summary>
		/// The text box is added first, so it sits on top of the picker and covers all but its
		/// right 30 pixels. The picker has no tab stop.
		/// </summary>
		private void InitializeComponent()
		{
			dpDataPedido = new System.Windows.Forms.DateTimePicker();
			txtDataPedido = new TextBox.Net.TextBoxEx();
			SuspendLayout();
			// 
			// dpDataPedido
			// 
			dpDataPedido.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			dpDataPedido.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			dpDataPedido.Location = new System.Drawing.Point(0, 0);
			dpDataPedido.Margin = new System.Windows.Forms.Padding(0);
			dpDataPedido.Name = "dpDataPedido";
			dpDataPedido.Size = new System.Drawing.Size(96, 20);
			dpDataPedido.TabIndex = 1;
			dpDataPedido.TabStop = false;
			dpDataPedido.Value = new System.DateTime(1901, 1, 1, 0, 0, 0, 0);
			// 
			// txtDataPedido
			// 
			txtDataPedido.Aver = "";
			txtDataPedido.BackColor = System.Drawing.Color.MistyRose;
			txtDataPedido.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
			txtDataPedido.BackColorNormal = System.Drawing.SystemColors.Window;
			txtDataPedido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			txtDataPedido.Base = null;
			txtDataPedido.CampoTela = "1";
			txtDataPedido.CasasDecimais = 0;
			txtDataPedido.DBCampo = "";
			txtDataPedido.Existe = false;
			txtDataPedido.ListaPesquisa = "";
			txtDataPedido.Location = new System.Drawing.Point(0, 0);
			txtDataPedido.Margin = new System.Windows.Forms.Padding(0);
			txtDataPedido.Mascara = "__/__/____";
			txtDataPedido.MaxLength = 10;
			txtDataPedido.MinLength = 0;
			txtDataPedido.Name = "txtDataPedido";
			txtDataPedido.Obrigatorio = true;
			txtDataPedido.PermiteNegativo = false;
			txtDataPedido.Service = null;
			txtDataPedido.SimularEnter = true;
			txtDataPedido.Size = new System.Drawing.Size(66, 20);
			txtDataPedido.Sql = "Select * from T Where Codigo = ?";
			txtDataPedido.SQLite = false;
			txtDataPedido.Tabela = null;
			txtDataPedido.TabIndex = 0;
			txtDataPedido.Text = "__/__/____";
			txtDataPedido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcDATE;
			txtDataPedido.txtNome = null;
			txtDataPedido.ValorPadrao = "0";
			txtDataPedido.Value = "__/__/____";
			// 
			// ucData
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoSize = true;
			Controls.Add(txtDataPedido);
			Controls.Add(dpDataPedido);
			Margin = new System.Windows.Forms.Padding(0);
			MaximumSize = new System.Drawing.Size(96, 20);
			MinimumSize = new System.Drawing.Size(96, 20);
			Name = "ucData";
			Size = new System.Drawing.Size(96, 20);
			ResumeLayout(false);
			PerformLayout();
		}
		
		#endregion



	}
}
