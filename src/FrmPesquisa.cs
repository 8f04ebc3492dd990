/*
 * Shows a modal lookup dialog. MontaListaSQL reads a list definition (ListaPesquisa joined with
 * its items) into parallel per-column arrays and SQL fragments, CarregaGrid builds the grid
 * columns and the combo of searchable columns, and then the form is shown modally. Keys typed on
 * the grid build filter text in Text1, MONTA_TEXTO turns it into a LIKE condition on the column
 * picked in Combo1, and Timer1 runs ExecutarFiltro one second after the last key. Enter or
 * double-click copies the selected row's first cell into pbCodigo and closes. Array slot, grid
 * column index and combo index must stay aligned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace PedidoLojas.Net
{
	public partial class FrmPesquisa : System.Windows.Forms.Form
	{

        /// <summary>
        /// Set by Retornar to the first cell of the chosen row, and reset to "" by CarregaGrid, so
        /// an empty value after ShowDialog means nothing was chosen.
        /// </summary>
        public string pbCodigo;
        public string pbColunaAdicional;
        /// <summary>
        /// When above zero, Retornar also copies the cell at this column index into
        /// pbColunaAdicional.
        /// </summary>
        public int pbIndexColunaAdicional;
        public int pbCodigoLista;
		private string fDatabase = "";

		/// <summary>
		/// "1" makes MONTA_TEXTO wrap the typed text in wildcards; MontaListaSQL always sets it to
		/// "1".
		/// </summary>
		private string fLike;
		private string fCaption;
        private string fPesquisarPor;
		private string fSelect;
		private string fSql2;
		private string fSql3;

		/// <summary>
		/// Minimum length of non-empty filter text before ExecutarFiltro queries; read from the
		/// list's nDigitosPesquisa.
		/// </summary>
		private byte fnDigitosPesquisa;
		private string fCondicao;

		/// <summary>
		/// The column arrays have 21 slots, but only indexes 0 to 19 are read by the select and
		/// grid loops.
		/// </summary>
		private string[] fColHeadDecimal = new string[21];

		private string[] fColHead = new string[21];
		private string[] fColField = new string[21];

		private string[] fNameField = new string[21];
		private string[] fColLargura = new string[21];

		private string[,] fSelecao = new string[401, 3];
		private bool fLoaded = false;
		private DataGridView fGrid = default(DataGridView);

		// ===================================================================

		public FrmPesquisa()
		{

			// Insira uma declaração de construtor:
			InitializeComponent();

			// OK and Sair are wired here rather than in the designer file, so each click reaches
			// Retornar or Fechar once.
			cmdOK.Click += new System.EventHandler(this.CmdOK_Click);
			cmdSair.Click += new System.EventHandler(this.CmdSair_Click);
		}

		private void CmdSair_Click(object sender, System.EventArgs e)
		{
			Fechar();
		}

		private void CmdOK_Click(object sender, System.EventArgs e)
		{
			Retornar();
		}
		public bool MontaListaSQL(string byNomeLista, string byWhere = "", string byBase = "")
		{


			short h;

			Recordset r01 = new Recordset();
			fSelect = "";
			fSql2 = "";
            fSql3 = "";
			this.Text1.Text = "";
            fPesquisarPor = "";
			fLike = "1";
			// The list name has its apostrophes doubled before it is placed in the quoted SQL
			// literal; items come back sorted by ordem, then controle.
			r01.OpenService(Funcoes.glSql3 = "select * from ListaPesquisa inner join ListaPesquisaItem on ListaPesquisa.codigo = ListaPesquisaitem.codigolista where " + "nomelista = '" + Strings.Replace(byNomeLista, "'", "''") + "' order by ListaPesquisaItem.ordem,ListaPesquisaItem.controle ", "ListaPesquisa", "GERAL");
			if (r01.EOF)
			{
				Interaction.MsgBox(byNomeLista + " inexistente no Cadastro de Listas", MsgBoxStyle.Critical);
				fSelect = "";
				return false;
			}
			// Header fields are read from the current (first) row before the loop below walks
			// through every item row.
			pbCodigoLista = r01.Field<int>("Codigo");
			fnDigitosPesquisa = r01.Field<byte>("nDigitosPesquisa");

			fDatabase = r01.Field<string>("Base");

			if (fDatabase == "CRP0000")
				fDatabase = "CRP0001";

			// A non-empty byBase argument overrides the database stored in the list.
			if (!byBase.Equals(""))
				fDatabase = byBase;

			Array.Clear(fColHead, 0, fColHead.Length);
			Array.Clear(fColField, 0, fColField.Length);
			Array.Clear(fNameField, 0, fNameField.Length);
			Array.Clear(fColLargura, 0, fColLargura.Length);
			byte d;

			string p;

			// FromSQL takes precedence over From when it is non-empty.
			if (r01.Field<string>("FromSQL") != "")
				p = r01.Field<string>("FromSQL");
			else
				p = r01.Field<string>("From");

			string q = r01.Field<string>("Where");
			string s;
            string w = r01.Field<string>("whereParam");
            s = r01.Field<string>("Group");
			string x = r01.Field<string>("Order");
            fPesquisarPor =  Strings.Trim(r01.Field<string>("pesquisarpor"));

            fCaption = r01.Field<string>("TITULO");
            d = 0;
			while (!r01.EOF)
			{
				// For the item whose numero is 1, the Decimais value is prefixed to the header;
				// CarregaGrid later reads a leading digit as the number of decimals and strips it.
				if (r01.Field<int>("numero") == 1)
				{
					fColHead[d] = r01.Field<string>("Decimais") + Strings.Trim(r01.Field<string>("Descricao"));
				}
				else
				{
					fColHead[d] = Strings.Trim(r01.Field<string>("Descricao"));
				}
				// Alias is "wsCampo" + index + "1", e.g. slot 0 gives wsCampo01 and slot 3 gives
				// wsCampo31; CarregaGrid binds columns to these aliases.
				fColField[d] = "wsCampo" + d.ToString() + 1.ToString();
				fColLargura[d] = r01.Field<string>("Tamanho");
				// A field name starting with a digit has that digit dropped, e.g. "1preco" becomes
				// "preco".
				if (Funcoes.IsNumeric(Strings.Left(r01.Field<string>("Campo"), 1)))
				{
					fNameField[d] = Strings.Mid(Strings.Trim(r01.Field<string>("Campo")), 2, 250);
					d = Convert.ToByte(d + 1);
				}
				else
				{
					fNameField[d] = Strings.Trim(r01.Field<string>("Campo"));
					d = Convert.ToByte(d + 1);
				}
				r01.MoveNext();

			}

			fSelect = "Select ";
			for (h = 0; h <= 19; h++)
			{
				if (!Strings.Trim(fNameField[h]).Equals(""))
				{
					// The length check against "Select " (7 characters) keeps a comma from being
					// written before the first field.
					if (h > 0 & Strings.Len(fSelect) > 7)
						fSelect = fSelect + ",";
					fSelect = fSelect + Strings.Trim(fNameField[h]) + " as " + Strings.Trim(fColField[h]);
				}
			}

			if (!(Strings.Trim(p)).Equals(""))
				fSelect = fSelect + " FROM* " + p + " ";
			if (!(Strings.Trim(q)).Equals(""))
				fSql2 = q + " AND ";
			if (!(Strings.Trim(byWhere)).Equals(""))
				fSql2 = fSql2 + " " + byWhere + " AND ";
			if (!(Strings.Trim(w)).Equals(""))
				fSql2 = fSql2 + " " + w + " AND ";
			// Every piece ends in " AND "; cutting four characters drops "AND " and leaves a
			// space, e.g. "ativo=1 AND " becomes " WHERE ativo=1 ".
			if (!fSql2.Equals(""))
				fSql2 = " WHERE " + Strings.Left(fSql2, Strings.Len(fSql2) - 4);
			if (!(Strings.Trim(s)).Equals(""))
				fSql3 = " GROUP BY " + s;
			if (!(Strings.Trim(x)).Equals(""))
				fSql3 = fSql3 + " ORDER BY " + x;

			// CarregaGrid must run before ShowDialog, because it resets pbCodigo and loads the
			// unfiltered rows the user picks from.
			CarregaGrid();
			ShowDialog();
            if (this.pbCodigo == "")
				return false;
			return true;
		}
		/// <summary>
		/// Replaces each "*"+byP with byParametro, matching case-insensitively and removing two
		/// characters, so byP is taken as one character. Example: "codigo = *1" with byP 1 and "45"
		/// finds position 10 and gives "codigo = 45"; the next search from 10 finds nothing.
		/// </summary>
		public string SetarWhereParam(string byWhere, string byParametro, object byP)
		{
			int c;
			string d = byWhere;
			c = 1;
			while (!c.Equals(0))
			{
				c = Strings.InStr(c, d, "*" + byP, CompareMethod.Text);
				if (c > 0)
					d = Strings.Mid(d, 1, c - 1) + byParametro + Strings.Mid(d, c + 2, Strings.Len(d));
			}
			return d;
		}
		public bool ExecutaComando()
		{
			// EXECUTAR FILTRO
			if (!ExecutarFiltro())
				return false;
			return true;
		}

		private void FrmPesquisa_Activated(object sender, System.EventArgs e)
		{
			// The grid gets focus on every activation, so typing goes to FGrid_KeyPress and builds
			// the filter.
			if (!fLoaded)
			{
				fLoaded = true;
			}
			this.fGrid.Focus();
		}


		private void FrmPesquisa_KeyDown(Object eventSender, KeyEventArgs eventArgs)
		{
			short c;
			short h;
			short k;

			c = 0;
            h = 0;

			if (eventArgs.KeyValue == 27)
			{
				Fechar();
			}
			else
			{
				// Key values 112 to 120 are F1 to F9 and map to h = 1 to 9.
				if (eventArgs.KeyValue == 112)
					h = 1;
				if (eventArgs.KeyValue == 113)
					h = 2;
				if (eventArgs.KeyValue == 114)
					h = 3;
				if (eventArgs.KeyValue == 115)
					h = 4;
				if (eventArgs.KeyValue == 116)
					h = 5;
				if (eventArgs.KeyValue == 117)
					h = 6;
				if (eventArgs.KeyValue == 118)
					h = 7;
				if (eventArgs.KeyValue == 119)
					h = 8;
				if (eventArgs.KeyValue == 120)
					h = 9;
				if (h > 0)
				{
					// F-key h picks the h-th column with a positive width among the first ten.
					// Example: widths "0","1500","1200" make F1 select index 1 and F2 select index
					// 2.
					for (k = 0; k <= 9; k++)
					{
						if (Convert.ToInt16(fColLargura[k]) > 0)
						{
							c = Convert.ToInt16(c + 1);
							if (h == c)
							{
								Combo1.SelectedIndex = k;
								break;
							}
						}
					}
				}
            }
        }

        /// <summary>
        /// Rebuilds the grid columns and the combo from the arrays filled by MontaListaSQL, loads
        /// the unfiltered query, and sizes the form from the summed column widths.
        /// </summary>
        public void CarregaGrid()
        {
            short c;
            int h;
            string k = "###,###,##0.";
            h = 0;
            this.Combo1.Items.Clear();
            this.Text = fCaption;
            fGrid = ucGridLista.GetDataGridView();
            fGrid.Columns.Clear();

            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.TopLeftHeaderCell.Style.ForeColor = System.Drawing.Color.Blue;
            fGrid.SelectionMode     = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect       = false;
            fGrid.Dock              = DockStyle.Fill;


            // fColHeadDecimal is refilled below with the decimal digit stripped from each numeric
            // header.
            Array.Clear(fColHeadDecimal, 0, fColHeadDecimal.Length);
            for (c = 0; c <= 19; c++)
            {
                if (fColHead[c] != null)
                {
                    fGrid.Columns.Add(fColField[c], Strings.Mid(fColHead[c], 2, Strings.Len(fColHead[c])));
                    // Indexing by c assumes the headers were filled without gaps from slot 0,
                    // which is how MontaListaSQL's loop stores them.
                    var Column1 = fGrid.Columns[c];
                    Column1.ReadOnly = true;
                    Column1.DataPropertyName = fColField[c];
                    if (Convert.ToInt16(fColLargura[c]) > 0)
                    {
                        // Tamanho is divided by 15, e.g. 1500 gives a width of 100; zero hides the
                        // column but keeps its slot.
                        Column1.Width = Convert.ToInt16(fColLargura[c]) / 15;
                    }
                    else
                    {
                        Column1.Visible = false;
                    }
                    if (Funcoes.IsNumeric(Strings.Left(fColHead[c], 1)))
                    {
                        Column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        if (Convert.ToDouble(Strings.Left(fColHead[c], 1)) > 0.0)
                            Column1.DefaultCellStyle.Format = k + Strings.StrDup((int)Convert.ToInt16(Strings.Left(fColHead[c], 1)), "0");
                        fColHeadDecimal[c] = Strings.Left(fColHead[c], 1);
                        fColHead[c] = Strings.Mid(fColHead[c], 2, Strings.Len(fColHead[c]));
                    }
                    Column1.HeaderText = fColHead[c];



                    Combo1.Items.Add(fColHead[c]);
                    h += Convert.ToInt16(fColLargura[c]);
                    string auxPesquisarPor = "";
                    // A leading "1" in pesquisarpor is skipped before it is matched against field
                    // names, to choose the starting search column.
                    if (Strings.Left(fPesquisarPor, 1).Equals("1"))
                        auxPesquisarPor = Strings.Mid(fPesquisarPor, 2);
                    else
                        auxPesquisarPor = fPesquisarPor;

                    if (fNameField[c] == auxPesquisarPor)
                        Combo1.SelectedIndex = c;
                }
            }
            if (Combo1.SelectedIndex == -1)
                Combo1.SelectedIndex = 0;


            pbCodigo = "";


            AtualizaGrid(fSelect + fSql2 + fSql3);
            if (Strings.Trim(fPesquisarPor) == "")
            {
                if (fNameField[1] != "")
                    Combo1.Text = fColHead[1];
                else
                    Combo1.Text = fColHead[0];
            }

            // The summed width is clamped to at least 6795; above 11100 the form is 766 wide,
            // otherwise (h + 450) / 15, e.g. 6795 gives 483 and 9000 gives 630.
            if (h < 6795)
                h = 6795;
            if (h > 11100)
                this.Width = 766;
            else
                this.Width = (h + 450) / 15;
        }
        public void AtualizaGrid(string bySQL)
		{
			// Tratamento de Erro - Devido versão do SQL Server Desatualizada

			try
			{
				// Any exception from the grid load stops Timer1, so a pending filter is not
				// retried, and is reported in a message box.
				ucGridLista.SetAtualizarGrid(bySQL, "Pesquisa", fDatabase, Funcoes.glRegsPorPaginaGrid);
			}
			catch (Exception e)
			{
				Timer1.Enabled = false;
				Interaction.MsgBox(e.Message.ToString(), MsgBoxStyle.Critical, "Atenção: Tente fechar e abrir novamente a lista.");
			}
		}
		/// <summary>
		/// Applies one typed character code to Text1 and rebuilds fCondicao for the column selected
		/// in Combo1; the query runs later from Timer1.
		/// </summary>
		private void MONTA_TEXTO(int wsCodChar)
		{

			// Code 39 (apostrophe) is ignored, and 8 (backspace) removes the last character.
			if ((wsCodChar == 39))
				return;

			if (wsCodChar == 8)
			{
				if (Strings.Len(Text1.Text) > 0)
					Text1.Text = Strings.Left(Text1.Text, Strings.Len(Text1.Text) - 1);
			}
			else
				Text1.Text += Strings.Chr(wsCodChar);
			// Text that starts with "%" builds no condition until it also ends with "%" and is
			// longer than one character.
			if (Strings.Left(Text1.Text, 1) == "%")
			{
				if (!Strings.Right(Text1.Text, 1).Equals("%") | Strings.Len(Text1.Text) == 1)
					return;
			}

			string wsTextoPD;

			if (fLike == "1")
			{
				wsTextoPD = Strings.Replace(Text1.Text, "%", "%", 1, -1, CompareMethod.Binary);
				// Spaces become wildcards and a leading "%" is added, e.g. "joao silva" becomes
				// "%joao%silva", giving like '%joao%silva%'.
				wsTextoPD = "%" + Strings.Replace(wsTextoPD, " ", "%", 1, -1, CompareMethod.Binary);
			}
			else
				wsTextoPD = Text1.Text;

			if (Strings.Len(wsTextoPD) > 0)
			{
				string valType;
				// The column's value type picks how the field is compared; unbound columns fall to
				// the default branch.
				if (!fGrid.Columns[Combo1.SelectedIndex].IsDataBound)
				{
					valType = "";
				}
				else
				{
					valType = fGrid.Columns[Combo1.SelectedIndex].ValueType.Name;
				}


				// The condition starts with " and " when fSql2 already holds a WHERE clause,
				// otherwise with " where ".
				if (Strings.Len(Strings.Trim(fSql2)) > 0)
				{
					switch (valType)
					{
						case "String":
							this.fCondicao = " and " + fNameField[Combo1.SelectedIndex] + " like '" + wsTextoPD + "%'";
							// The accent- and case-insensitive collation is put in front of "like"
							// so the comparison ignores accents and case.
							this.fCondicao = Strings.Replace(this.fCondicao, "like", "collate Latin1_General_CI_AI like", 1, -1, CompareMethod.Binary);
							break;

						case "DateTime":
							// Style 103 renders the date as dd/mm/yyyy, so typed dates match in
							// that order.
							fCondicao = " and convert(nvarchar(10)," + fNameField[Combo1.SelectedIndex] + ",103) like '" + wsTextoPD + "%'";
							break;

						case "Decimal":
							// Thousands dots are removed and the decimal comma becomes a point,
							// e.g. "1.234,5" becomes "1234.5", to match the money-to-text cast.
							wsTextoPD = Strings.Replace(wsTextoPD, ".", "", 1, -1, CompareMethod.Binary);
							wsTextoPD = Strings.Replace(wsTextoPD, ",", ".", 1, -1, CompareMethod.Binary);
							fCondicao = " and cast(CAST(" + fNameField[Combo1.SelectedIndex] + " AS money) as nvarchar(50)) like '" + wsTextoPD + "%'";
							break;

						default:
							fCondicao = " and convert(nvarchar(100)," + fNameField[Combo1.SelectedIndex] + ") like '" + wsTextoPD + "%'";
							this.fCondicao = Strings.Replace(this.fCondicao, "like", "collate Latin1_General_CI_AI like", 1, -1, CompareMethod.Binary);
							break;
					}
				}
				else
				{
					switch (valType)
					{
						case "String":
							fCondicao = " where " + fNameField[Combo1.SelectedIndex] + " like '" + wsTextoPD + "%'";
							this.fCondicao = Strings.Replace(this.fCondicao, "like", "collate Latin1_General_CI_AI like", 1, -1, CompareMethod.Binary);
							break;

						case "DateTime":
							fCondicao = " where convert(nvarchar(10)," + fNameField[Combo1.SelectedIndex] + ",103) like '" + wsTextoPD + "%'";
							break;

						case "Decimal":
							//.Valor Monetario
							wsTextoPD = Strings.Replace(wsTextoPD, ".", "", 1, -1, CompareMethod.Binary);
							wsTextoPD = Strings.Replace(wsTextoPD, ",", ".", 1, -1, CompareMethod.Binary);
							fCondicao = " where cast(CAST(" + fNameField[Combo1.SelectedIndex] + " AS money) as nvarchar(50)) like '" + wsTextoPD + "%'";
							break;

						default:
							fCondicao = " where convert(nvarchar(100)," + fNameField[Combo1.SelectedIndex] + ") like '" + wsTextoPD + "%'";
							this.fCondicao = Strings.Replace(this.fCondicao, "like", "collate Latin1_General_CI_AI like", 1, -1, CompareMethod.Binary);
							break;
					}
				}
			}
			else
				fCondicao = "";

			if (Text1.Text == "%")
				return;
			// Disabling and re-enabling restarts the one-second interval, so the filter runs only
			// after a pause in typing.
			Timer1.Enabled = false;
			Timer1.Enabled = true;

		}

		public bool ExecutarFiltro()
		{
			// Non-empty text shorter than fnDigitosPesquisa skips the query; e.g. with 3, "ab"
			// returns false, while empty text reloads the unfiltered list.
			if (Strings.Len(Text1.Text) > 0 & Strings.Len(Text1.Text) < fnDigitosPesquisa)
				return false;

            // The grid goes back to page 1 before the query, which is built as select, where,
            // typed condition, then group/order.
            ucGridLista.SetPagina(1);
            AtualizaGrid(fSelect + fSql2 + fCondicao + fSql3);
            Cursor.Current = Cursors.Default;
			return true;
		}

		private void Timer1_Tick(Object eventSender, EventArgs eventArgs)
		{
			// ELIMINANDO A DIGITAÇÃO EXAGERADA NO FILTRO.
			ExecutarFiltro();
            // Disabled after one run, so each pause in typing triggers one query.
            Timer1.Enabled = false;
        }

		private void FGrid_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// Clicking a header selects that column in the combo; it matches because combo items
			// use the same header text.
			Combo1.Text = fColHead[e.ColumnIndex];
		}
		private void FGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//RETORNA NUMERO DA COLUNA PRE-SELECIONADA PARA RETORNO.
			if (e.KeyValue == 13)
			{
				// ENTER
				Retornar();
				e.Handled = true;
			}
			else if (e.KeyValue == 37 | e.KeyValue == 39)
			{
				// SETA A ESQUERDA << E DIREITA >> 
				e.Handled = true;
			}
		}

		/// <summary>
		/// Turns grid keystrokes into filter text: Esc closes, Enter is left to FGrid_KeyDown, and
		/// "*" (42) is turned into "%" (37).
		/// </summary>
		private void FGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			//******* (MONTA_TEXTO) '(FILTRA O TEXTO DIGITADO)
			int wsTecla = Strings.Asc(e.KeyChar);

			// BLOQUEIA QUALQUER ESTAS TECLAS
			if (wsTecla == 16)
				return;
			if (wsTecla == 27)
			{
				// SAIR COM ESC
				Fechar();
			}
			else
			{
				if (wsTecla == 13)
					return;
				if (wsTecla == 42)
					wsTecla = 37;
				MONTA_TEXTO(wsTecla);
			}
		}

		private void MnuSair_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			Fechar();
		}

		private void FGrid_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
				Retornar();
		}

        /// <summary>
        /// A selection is returned only when rows exist and the selected row's first cell is
        /// non-empty; otherwise the form stays open.
        /// </summary>
        public void Retornar()
        {
            if (this.fGrid.RowCount > 0)
            {
                if (!this.fGrid.SelectedRows[0].Cells[0].Value.ToString().Equals(""))
                {
                    this.pbCodigo = this.fGrid.SelectedRows[0].Cells[0].Value.ToString();
                    if (pbIndexColunaAdicional > 0)
                        this.pbColunaAdicional = this.fGrid.SelectedRows[0].Cells[pbIndexColunaAdicional].Value.ToString();
                    Fechar();
                }
            }


        }

        /// <summary>
        /// Closing ends ShowDialog in MontaListaSQL, which then checks pbCodigo.
        /// </summary>
        public void Fechar()
        {
            this.Close();
        }

        private void Combo1_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            fGrid.Focus();
        }

        private void MnuMostrarTodos_Click(object sender, EventArgs e)
        {
            // The "show all" menu item only reports that it is disabled.
            DialogResult mens = MessageBox.Show("Desativado!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        
        /// <summary>
        /// Clears the typed text and condition and reruns the query with only the list's own WHERE,
        /// GROUP BY and ORDER BY.
        /// </summary>
        private void MostrarTodosOsRegistros()
        {
            fCondicao = "";
            Text1.Text = "";
            ExecutarFiltro();
        }

        private void FrmPesquisa_Load(object sender, EventArgs e)
        {
            fLoaded = false;
            fGrid = ucGridLista.GetDataGridView();
            // Each handler is removed before it is added, so a repeated Load leaves exactly one
            // subscription per grid event.
            fGrid.ColumnHeaderMouseClick -= FGrid_ColumnHeaderMouseClick;
            fGrid.ColumnHeaderMouseClick += FGrid_ColumnHeaderMouseClick;
            fGrid.KeyDown      -= FGrid_KeyDown;
            fGrid.KeyDown      += FGrid_KeyDown;
            fGrid.KeyPress     -= FGrid_KeyPress;
            fGrid.KeyPress     += FGrid_KeyPress;
            fGrid.MouseDoubleClick -= FGrid_MouseDoubleClick;
            fGrid.MouseDoubleClick += FGrid_MouseDoubleClick;
        }
    }
}
