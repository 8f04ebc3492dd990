/*
 * Searches sales movements that match the form's filters, copies their items into the temporary
 * table named by fTemp, and lets the user mark how many units of each item to return or sell.
 * PesquisarClick first validates the order list and the CFOP list. It then either hands off to
 * RetornarCondicional or builds a query in the shared Funcoes.glSql1 and runs it against the
 * database chosen in cmbBase. Each matched Controle goes through CarregarTemp. The marking buttons
 * rewrite QtdeDev in the temp table and then refresh the grid and the totals, always in that
 * order. The fTbl recordset is shared and reopened by several of these steps, so any earlier
 * result in it is replaced.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using PedidoLojas.Net.UserControls;
using CentralDranolixCS.net;
using TextBox.Net;
using ExtensionMethods;


namespace PedidoLojas.Net.Telas
{
	public partial class FrmDevolucao : Form
	{
		/// <summary>
		/// With the "Novo" profile, only rows with a positive QtdDiferenca get a quantity.
		/// Otherwise every row gets its remaining quantity.
		/// </summary>
		private void CmdMarcar_Click(object sender, EventArgs e)
		{
			if (this.fPerfilCondicional == "Novo")
			{
				// Zeroing first keeps rows whose QtdDiferenca is zero or negative from holding an
				// earlier mark, since the next update skips them.
				Funcoes.ExecuteService("UPDATE " + this.fTemp + " SET QtdeDev = 0", "TEMPORARIO", Guid.NewGuid());
				Funcoes.ExecuteService("UPDATE " + this.fTemp + " SET QtdeDev = QtdDiferenca WHERE QtdDiferenca > 0", "TEMPORARIO", Guid.NewGuid());
			}
			else
			{
				// Remaining quantity: Qtde 5 with QtdeDevolvida 2 gives QtdeDev 3. No row is
				// filtered out, so a fully returned row gets 0.
				Funcoes.ExecuteService("UPDATE " + this.fTemp + " SET QtdeDev = Qtde - QtdeDevolvida", "TEMPORARIO", Guid.NewGuid());
			}
			this.AtualizaGridFiltros();
			this.CalcTotaisGridFiltro();
		}

		/// <summary>
		/// Sums value and quantity over the marked temp rows. For example, Valor 10.50 × QtdeDev 2
		/// plus Valor 4 × QtdeDev 1 shows 25.00 and 3. The labels change only when the value total
		/// is above zero, so after everything is unmarked they keep their previous text.
		/// </summary>
		private void CalcTotaisGridFiltro()
		{
			decimal num = 0m;
			decimal num2 = 0m;
			// Reuses fTbl, which replaces whatever query it held before.
			this.fTbl.OpenService("SELECT * FROM " + this.fTemp + " WHERE QtdeDev > 0", this.fTemp, "TEMPORARIO");
			while (!this.fTbl.EOF)
			{
				num += this.fTbl.Field<decimal>("Valor") * this.fTbl.Field<decimal>("QtdeDev");
				num2 += this.fTbl.Field<decimal>("QtdeDev");
				this.fTbl.MoveNext();
			}
			if (num > 0m)
			{
				this.cmdValorDevolucaoTotal.Text = num.ToString("#,##0.00");
				this.cmdQtdeDevolucaoTotal.Text = num2.ToString();
			}
		}

		private void CmdDesmarca_Click(object sender, EventArgs e)
		{
			Funcoes.ExecuteService("UPDATE " + this.fTemp + " SET QtdeDev = 0", "TEMPORARIO", Guid.NewGuid());
			this.AtualizaGridFiltros();
			this.CalcTotaisGridFiltro();
		}

		/// <summary>
		/// CUPOMSMART has no order number, so the order inputs are disabled and the sale key is
		/// typed as text; it is compared as text in PesquisarClick. The grid is cleared so rows
		/// loaded from the other base are not shown.
		/// </summary>
		private void CmbBase_Click(object sender, EventArgs e)
		{
			if (this.cmbBase.Text == "CUPOMSMART")
			{
				this.txtPedido.Enabled = false;
				this.cmdListaPedido.Enabled = false;
				this.txtChaveVenda.TipoCampo = TextBoxEx.TipoCampoConstants.String;
			}
			else
			{
				this.txtPedido.Enabled = true;
				this.cmdListaPedido.Enabled = true;
				this.txtChaveVenda.TipoCampo = TextBoxEx.TipoCampoConstants.Numerico;
			}
			this.fGridFiltro.DataSource = null;
		}

		private void OptCondVenda_Click(object sender, EventArgs e)
		{
			this.cmdMarcar.Text = "VENDER";
			this.fGridFiltro.Columns["QtdeDev"].HeaderText = "Qtde Venda";
			this.lblVendaDevValor.Text = "R$ Venda:";
			this.lblVendaDevQtde.Text = "Qtde Venda:";
		}

		private void OptCondDevolucao_Click(object sender, EventArgs e)
		{
			this.cmdMarcar.Text = "DEVOLVER";
			// Config type "2" labels the column as a return to stock ("Retorno"); any other type
			// labels it "Devolução".
			if (Funcoes.glDevolucaoConfig.Tipo != "2")
			{
				this.fGridFiltro.Columns["QtdeDev"].HeaderText = "Qtde Devolução";
			}
			else
			{
				this.fGridFiltro.Columns["QtdeDev"].HeaderText = "Qtde Retorno";
			}
			this.lblVendaDevValor.Text = "R$ Devolução:";
			this.lblVendaDevQtde.Text = "Qtde Devolução:";
		}

		private void CmdPesquisar_Click(object sender, EventArgs e)
		{
			PesquisarClick();
		}

		/// <summary>
		/// Returns the invariant-culture text of a number, or null when the text is null or does
		/// not parse. Whitespace, a sign and a decimal point are allowed, but thousands separators
		/// are not. So " -12.50 " gives "-12.50", while "1,5" gives null. Callers substitute
		/// "NULL", and comparing a column with NULL matches no rows.
		/// </summary>
		private static string NumeroSql(string texto)
		{
			decimal valor;
			NumberStyles estilo = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;
			if (texto == null || !decimal.TryParse(texto.Trim(), estilo, CultureInfo.InvariantCulture, out valor))
			{
				return null;
			}
			return valor.ToString(CultureInfo.InvariantCulture);
		}

		private void PesquisarClick()
		{
			if (this.txtPedido.Text != "")
			{
				try
				{
					// Each comma-separated order must parse. An empty entry, as in "10," or
					// "10,,20", becomes null and triggers the FormatException shown below.
					string[] pedidos = this.txtPedido.Text.Split(',');
					for (int i = 0; i < pedidos.Length; i++)
					{
						pedidos[i] = NumeroSql(pedidos[i]);
						if (pedidos[i] == null)
						{
							throw new FormatException("Lista de pedidos inválida.");
						}
					}
					// Test query: "10, 20" is normalised to "SELECT 1 AS X WHERE 1 IN (10,20)", so
					// the list is also checked by the GERAL service before the real search.
					fTbl.OpenService("SELECT 1 AS X WHERE 1 IN (" + string.Join(",", pedidos) + ")", "#temp", "GERAL");
                }
				catch (Exception er)
				{
					MessageBox.Show("Erro nas informações de pedidos!" + Environment.NewLine + er.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					if (this.txtPedido.Enabled)
					{
						this.txtPedido.Focus();
					}
					return;
				}
				// Stores the raw split text, not the normalised numbers.
				this.fVetorPedidos = this.txtPedido.Text.Split(',');

			}
			// The confirmation appears only when every filter is empty; here "0" in the customer
			// and sale-key fields counts as empty. Answering No focuses an input and ends without
			// searching.
			if (this.txtNota.Text == "" && this.txtPedido.Text == "" && this.txtForcli.Text == "0" && this.txtProduto.Text == "" && this.txtChaveVenda.Text == "0" && MessageBox.Show("Nenhum filtro informado, esse processo pode ser lento! Deseja continuar ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				if (this.txtPedido.Enabled && this.txtPedido.Visible)
				{
					this.txtPedido.Focus();
				}
				else
				{
					this.txtNota.Focus();
				}
			}

			else
			{

				if (this.ucDataInicial.GetData() == "__/__/____")
				{
					this.ucDataInicial.SetData("__/__/____");
				}
				if (this.ucDataFinal.GetData() == "__/__/____")
				{
					this.ucDataFinal.SetData("__/__/____");
				}
				if (this.txtNatureza.Text != "")
				{
					// Builds a quoted list: "5102,1202" becomes "'5102','1202'". Embedded quotes
					// are doubled so they stay inside the literal.
					this.fNaturezas = "'" + this.txtNatureza.Text.Replace("'", "''").Replace(",", "','") + "'";
					try
					{
						fTbl.OpenService("SELECT 1 AS X WHERE '1' IN (" + this.fNaturezas + ")", "#temp", "GERAL");
                    }
					catch (Exception ex)
					{
						MessageBox.Show("Erro na relação de CFOPs !" + Environment.NewLine + ex.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						if (this.txtNatureza.Enabled)
						{
							this.txtNatureza.Focus();
						}
						return;
					}
					// Compares codes as strings: codes below '5' count as entries and codes from
					// '5' upward as exits. A list that lacks either kind only produces a warning,
					// and the search still continues.
					this.fTbl.OpenService("SELECT COUNT(CASE WHEN Codigo < '5' THEN 1 END) AS Entradas, COUNT(CASE WHEN Codigo >= '5' THEN 1 END) AS Saidas FROM OperacoesFiscais WHERE Codigo IN (" + this.fNaturezas + ")", "OperacoesFiscais", this.cmbBase.Text);
					if (!this.fTbl.EOF && ((this.fTbl.Field<double>("Entradas") == 0.0) || (this.fTbl.Field<double>("Saidas") == 0.0)))
					{
						MessageBox.Show("As CFOPs informadas deveriam contemplar CFOPs de entradas e saidas. Verifique!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				// Option 3 with the "Novo" profile skips this query and goes to
				// RetornarCondicional instead.
				if (this.cmbTipoOperacao.SelectedIndex == 3 && this.fPerfilCondicional == "Novo")
				{
					this.RetornarCondicional();
				}
				else
				{
					Recordset recordset = new Recordset();
					Funcoes.glSql1 = "";
					// DISTINCT is needed because the join with MovimentoItem returns one row per
					// item, and the search wants one row per movement.
					Funcoes.glSql1 += " SELECT DISTINCT Movimento.Controle, Movimento.Data, Movimento.Nota,";
					if (this.cmbBase.Text != "CUPOMSMART")
					{
						Funcoes.glSql1 += " Movimento.Pedido, Movimento.Nivel,";
					}
					else
					{
						// Zero placeholders keep the same column set when the base has no order or
						// level data.
						Funcoes.glSql1 += " 0 AS Pedido, 0 AS Nivel,";
					}
					Funcoes.glSql1 += " Movimento.Forcli, Forcli.Nome, Movimento.ValorNota, Movimento.Representante";
					Funcoes.glSql1 += " FROM Movimento";
					Funcoes.glSql1 += " LEFT JOIN GERAL..Forcli AS Forcli ON Movimento.Forcli = Forcli.Codigo";
					Funcoes.glSql1 += " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
					Funcoes.glSql1 += " INNER JOIN GERAL..OperacoesFiscais AS OperacoesFiscais ON Movimento.Natureza = OperacoesFiscais.Codigo";
					Funcoes.glSql1 = Funcoes.glSql1 + " WHERE Movimento.Data BETWEEN " + Funcoes.DataPesquisa(this.ucDataInicial.GetData()) + " AND " + Funcoes.DataPesquisa(this.ucDataFinal.GetData());
					if (this.txtPedido.Text != "" && this.txtPedido.Text != "0" && this.cmbBase.Text != "CUPOMSMART")
					{
						// The server-side Split plus ISNUMERIC drops non-numeric entries, so a
						// mixed list filters only on its numeric parts.
						Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.Pedido IN (SELECT Items FROM GERAL..Split('" + this.txtPedido.Text.Replace("'", "''") + "', ',') WHERE ISNUMERIC(Items) = 1)";
					}
					if (this.txtChaveVenda.Text.Trim() != "0" && this.txtChaveVenda.Text.Trim() != "")
					{
						if (this.cmbBase.Text == "CUPOMSMART")
						{
							Funcoes.glSql1 = Funcoes.glSql1 + " AND CONVERT(VARCHAR(50), Movimento.Controle) = '" + this.txtChaveVenda.Text.Replace("'", "''") + "'";
						}
						else
						{
							// Outside CUPOMSMART the key must be numeric; text that does not parse
							// yields "= NULL", which matches nothing.
							Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.Controle = " + (NumeroSql(this.txtChaveVenda.Text) ?? "NULL");
						}
					}
					if (this.txtNota.Text != "")
					{
						Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.Nota IN (SELECT Items FROM GERAL..Split('" + this.txtNota.Text.Replace("'", "''") + "', ',') WHERE ISNUMERIC(Items) = 1)";
					}
					if (this.txtECF.Text != "0" && this.cmbBase.Text != "CUPOMSMART")
					{
						Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.ECF = " + (NumeroSql(this.txtECF.Text) ?? "NULL");
					}
					if (this.txtSerie.Text.Trim() != "")
					{
						Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.Serie = '" + this.txtSerie.Text.Replace("'", "''") + "'";
					}
					if (this.txtFilial.Text != "0")
					{
						Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.Filial = '" + this.txtFilial.Text.Replace("'", "''") + "'";
					}
					// The customer filter is always applied. Outside CUPOMSMART it also matches
					// the billing customer.
					string forcli = NumeroSql(this.txtForcli.Text) ?? "NULL";
					if (this.cmbBase.Text == "CUPOMSMART")
					{
						Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.Forcli = " + forcli;
					}
					else
					{
						Funcoes.glSql1 = Funcoes.glSql1 + " AND (Movimento.Forcli = " + forcli + " OR Movimento.ClienteParaFaturamento = " + forcli + ")";
					}
					if (this.txtVendedor.Text != "0")
					{
						Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.Representante = '" + this.txtVendedor.Text.Replace("'", "''") + "'";
					}
					if (this.txtProduto.Text != "0" && this.txtProduto.Text != "")
					{
						Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItem.Produto = '" + this.txtProduto.Text.Replace("'", "''") + "'";
					}
					if (this.fEncontrouMov > 0.0)
					{
						Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItem.Controle = " + this.fEncontrouMov.ToString();
					}
					Funcoes.glSql1 += " AND MovimentoItem.ECFStatusItem = 0";
					if (this.cmbBase.Text != "CUPOMSMART")
					{
						Funcoes.glSql1 += " AND Movimento.TipoOperacaoCod <> 2";
					}
					// Option 0 keeps exits: CFOPs starting with 5 or higher that are not type 2.
					// Option 1 keeps level 2 or entry CFOPs. Option 3 keeps operation code 3.
					// Option 2 adds no type filter.
					if (this.cmbTipoOperacao.SelectedIndex == 0)
					{
						if (this.cmbBase.Text != "CUPOMSMART")
						{
							Funcoes.glSql1 += " AND Movimento.Nivel <> 2 AND Movimento.TipoOperacaoCod <> 3";
						}
						Funcoes.glSql1 += " AND LEFT(OperacoesFiscais.Codigo, 1) >= 5 AND OperacoesFiscais.TipoOperacao <> 2";
					}
					if (this.cmbTipoOperacao.SelectedIndex == 1)
					{
						Funcoes.glSql1 += " AND (Movimento.Nivel = 2 OR LEFT(OperacoesFiscais.Codigo, 1) < 5)";
						Funcoes.glSql1 += " AND OperacoesFiscais.TipoOperacao <> 3";
					}
					if (fNaturezas != "")
					{
						Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.Natureza IN (" + this.fNaturezas + ")";
					}
					if (this.cmbTipoOperacao.SelectedIndex == 3)
					{
						Funcoes.glSql1 += " AND Movimento.TipoOperacaoCod = 3";
					}
					try
					{
						// The query runs against the database named in cmbBase. If it fails, the
						// message is shown and the search stops without touching the temp table.
						recordset.OpenService(Funcoes.glSql1, "#temp", this.cmbBase.Text);
					}
					catch (Exception exc)
					{
						MessageBox.Show(exc.Message, "Vendix - Erro na Consulta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.txtFilial.Focus();
						return;
					}
					// With no results, the include and export actions are disabled and the grid is
					// emptied.
					if (recordset.EOF)
					{
						MessageBox.Show("Nenhum registro encontrado !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.txtFilial.Focus();
						this.cmdProdutoIncluir.Enabled = false;
						this.cmdExportarExcel.Enabled = false;
						this.fGridFiltro.DataSource = null;
					}
					else
					{
						bool flag = false;
						// A comma counts only after the first character, so a single number is
						// searched when there is no such comma.
						if (this.txtPedido.Text.IndexOf(",") > 0)
						{
							flag = true;
						}
						if (this.txtNota.Text.IndexOf(",") > 0)
						{
							flag = true;
						}
						if (!flag && this.cmbBase.Text != "CUPOMSMART" && (this.txtPedido.Text != "" || this.txtNota.Text != ""))
						{
							// A single order or note number that matches several movements asks
							// the user to pick one. An empty pbCodigo means no selection was made,
							// and the search ends.
							if (recordset.RecordCount > 1)
							{
								MessageBox.Show("Existem " + recordset.RecordCount + " registros com o mesmo numero. Selecione na lista o item desejado !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								if (this.txtPedido.Text != "0")
								{
									string filial = NumeroSql(this.txtFilial.Text) ?? "NULL";
									// A filial of 0 matches any filial. SoNumeros reduces the
									// order text to digits for the list's filter.
									Funcoes.Pesquisar.MontaListaSQL("MOVIMENTO", " (Movimento.Filial =  " + filial + " OR " + filial + " = 0) AND Pedido = " + Funcoes.SoNumeros(this.txtPedido.Text, "", false), this.cmbBase.Text);
									string codigo = Funcoes.Pesquisar.pbCodigo;
									if (codigo == "")
									{
										return;
									}
									// Replaces the result with the chosen movement only, so just
									// that one is loaded below.
									recordset.OpenService("SELECT Controle, Data, Pedido, Forcli, Nivel, ValorNota, ISNULL(Forcli.Nome,'') AS Nome FROM Movimento LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo WHERE Movimento.Controle = " + codigo, "Movimento", this.cmbBase.Text);
									if (recordset.EOF)
									{
										MessageBox.Show("Pedido Inexistente !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										this.txtPedido.Focus();
										return;
									}
								}
							}
						}
						recordset.MoveFirst();
						while (!recordset.EOF)
						{
							// This condition is false only when both note and order are "0".
							// Numeric controls are linked through ControleOrigem; any other
							// control is linked through MovimentoVinculo by its GUID.
							if (this.cmbTipoOperacao.SelectedIndex == 0 && (!(this.txtNota.Text == "0") || !(this.txtPedido.Text == "0")))
							{
								if (Funcoes.IsNumeric(recordset.Field<string>("Controle")))
								{
									fTbl.OpenService("SELECT Observacao1, ValorNota FROM Movimento WHERE ControleOrigem = " + recordset.Field<string>("Controle") + " AND Origem = " + recordset.Field<string>("Nivel"), "Movimento", this.cmbBase.Text);
								}
								else
								{
									fTbl.OpenService("SELECT Observacao1, ValorNota FROM MovimentoVinculo INNER JOIN Movimento ON MovimentoVinculo.ControleMovimento = Movimento.Controle WHERE MovimentoVinculo.ControleOrigemGuid = '" + recordset.Field<string>("Controle") + "' AND Movimento.Origem = " + recordset.Field<string>("Nivel"), "Movimento", this.cmbBase.Text);
								}
								if (!this.fTbl.EOF && (this.fTbl.Field<string>("Observacao1") ?? "").StartsWith("Devol"))
								{
									MessageBox.Show("Já existe devolução deste pedido !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									// Going on is asked only when the existing return is worth
									// less than the movement. Otherwise the warning is shown and
									// the loop continues.
									if (this.fTbl.Field<double>("ValorNota") < recordset.Field<double>("ValorNota") && MessageBox.Show("Continuar assim mesmo ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
									{
										return;
									}
								}
							}
							recordset.MoveNext();
						}
						// The first record supplies the form date and order number; CUPOMSMART
						// rows give order 0.
						recordset.MoveFirst();
						this.ucData.SetData(recordset.Field<string>("Data"));
						this.fNumPedido = recordset.Field<long>("Pedido");
						// Unless the box is checked, earlier results are deleted, so a new search
						// adds to the list only on request.
						if (!this.chkNaoLimparListaAoPesquisar.Checked)
						{
							Funcoes.ExecuteService("DELETE FROM " + this.fTemp, "TEMPORARIO", Guid.NewGuid());
						}
						this.barPesquisa.Value = 0;
						this.barPesquisa.Minimum = 0;
						// One progress step per record: with RecordCount 4 the bar goes from 0 to
						// 4.
						this.barPesquisa.Maximum = recordset.RecordCount;
						this.barPesquisa.Visible = true;
						while (!recordset.EOF)
						{
							this.barPesquisa.Value++;
							CarregarTemp(recordset.Field<double>("Controle"));
							recordset.MoveNext();
						}
						// Totals are computed after every load, and rows with a null or zero Valor
						// keep their ValorTotal.
						Funcoes.ExecuteService("UPDATE " + this.fTemp + " SET ValorTotal = Valor * Qtde WHERE ISNULL(Valor, 0) <> 0", "TEMPORARIO", Guid.NewGuid());
						this.AtualizaGridFiltros();
						this.barPesquisa.Visible = false;
					}
				}
			}
		}
	}
}
