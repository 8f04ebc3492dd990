/*
 * Finishes the quick sale's payment step. It opens the finishing dialog, then writes receivable
 * titles, title instalments and invoice instalments for the movement's payment lines. It posts
 * card or billing-client charges through a stored procedure, totals the title and renumbers the
 * instalments. The helpers compute volume, check item discounts against the payment condition's
 * limit, and check stock balance when the movement type is changed to an outgoing one. All methods
 * share the form's recordsets fTbl, fTbl2 and fTblMov and the global Funcoes.glSql1 buffer, so
 * each query overwrites the last one and none of them may run while another method is still
 * stepping through fTbl.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using Namtuk;
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics.Eventing.Reader;
using System.Globalization;
using System.IO.Ports;
using System.ServiceModel.Configuration;
using System.Windows.Forms;
using CommandButtonEx = Namtuk.MyCommandButtonNET;
using TextBoxEx = TextBox.Net.TextBoxEx;

namespace PedidoLojas.Net.Telas
{
	public partial class FrmVendaRapida : Form
	{
		/// <summary>
		/// Returns false only when the finishing dialog closes without finishing. If the movement
		/// already has a payment, everything except the grid refresh is skipped and the method
		/// returns true.
		/// </summary>
		bool FinalizarFormasPgtos()
		{
			Recordset rstNsp = new Recordset();

			if (!(Funcoes.JaTemPagamento(pbCtrlMovimento, "")))
			{
				// The Tag holds the payment form last saved. When the text on screen differs from
				// it, the movement's payment-condition rows are deleted so the dialog starts from
				// an empty set, and the Tag is synced so this happens once per change.
				if (cmdFinalizar.Visible && txtFormaPgto.Tag.ToString() != "" && txtFormaPgto.Tag.ToString() != txtFormaPgto.Text)
				{
					Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + pbCtrlMovimento.ToString() + "', 1", "GERAL", Guid.NewGuid());
					txtFormaPgto.Tag = txtFormaPgto.Text;
				}

				bool gravaPedPgto = true;
				// The title is held back when titles are recorded only for finished orders and
				// finishing happens at the cashier or the quick-sale config forbids recording the
				// finished order. The result goes to the dialog as pbGravarTitulo.
				if (Funcoes.glPedidoLojasConfig.GravaNoTituloSomentePedidoFinalizado == "1" && (Funcoes.glPedidoLojasConfig.FinalizacaoPeloCaixa == "1" || Funcoes.glVendaRapidaConfig.NaoGravarPedidoFinalizado == "1"))
					gravaPedPgto = false;

				// The flag is read right after ShowDialog. Clearing it first keeps a true left
				// over from an earlier run from counting as a finish now.
				pbFinalizou = false;

				FrmFinalizarVenda frmFinalizarVenda = new FrmFinalizarVenda()
				{
					pbCtrlMov = pbCtrlMovimento,
					pbVendaAutorizada = fVendaAutorizada,
					pbGravarTitulo = gravaPedPgto,
					pbForcli = Convert.ToInt64(txtCliente.Text),
					pbFrmVendaRapida = this
				};
				frmFinalizarVenda.ShowDialog();

				if (!(pbFinalizou)) return false;

				// Reloads the movement from its own Source query, so totals, dates and FormaPgto
				// reflect what the dialog saved.
				fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");
				// A sale with zero total writes no title or instalment and goes straight to
				// renumbering.
				if (fTblMov.Field<double>("ValorTotal") > 0)
				{
					Recordset rstTit = new Recordset();
					Funcoes.glSql1 = "";
					Funcoes.glSql1 += " SELECT Titulo.Controle AS ControleTitulo, Titulo.Filial, TituloParcelas.Data, TituloParcelas.DataVcto";
					Funcoes.glSql1 += " FROM Titulo";
					Funcoes.glSql1 += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
					Funcoes.glSql1 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
					Funcoes.glSql1 += " WHERE Titulo.ControleNota = " + pbCtrlMovimento.ToString() + " AND Titulo.Forcli = " + Convert.ToInt64(txtCliente.Text).ToString();
					Funcoes.glSql1 += " ORDER BY TipoContas.TipoAcao DESC, Parcela";
					// The first row, ordered by TipoAcao descending and then Parcela, supplies the
					// Filial, Data and DataVcto that new instalments copy when a title already
					// exists.
					rstTit.OpenService(Funcoes.glSql1, "#temp", "CRP0001");

					// fCtrlTitulo is 0 when the movement has no title yet.
					fCtrlTitulo = rstTit.EOF ? 0d : rstTit.Field<double>("ControleTitulo");

					Funcoes.glSql1 = "";
					Funcoes.glSql1 += " SELECT CondicoesPgto.Parcelas, CondicoesPgto.IndiceFormaPgto, CondicoesPgto.TipoContas, MovimentoCondicaoPgto.CodigoCartao, MovimentoCondicaoPgto.Valor, MovimentoCondicaoPgto.Troco,";
					Funcoes.glSql1 += " Cartao.ForCli as ForCliCartao, Cartao.TipoContas as TipoContasCartao, Cartao.TipoTarifa as TipoTarifaCartao, Cartao.Taxa as TaxaCartao, Cartao.Debito, Cartao.Credito, CondicoesPgto.ClienteParaFaturamento, CondicoesPgto.TipoContasClienteParaFaturamento, CondicoesPgto.TipoContasTarifaCartao, CondicoesPgto.PercTarifaCartao";
					Funcoes.glSql1 += " FROM MovimentoCondicaoPgto";
					Funcoes.glSql1 += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
					Funcoes.glSql1 += " LEFT JOIN Cartao on MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo";
					Funcoes.glSql1 += " WHERE MovimentoCondicaoPgto.ItemControle = " + pbCtrlMovimento.ToString();
					Funcoes.glSql1 += " AND CondicoesPgto.TipoContas > 0 AND CondicoesPgto.TipoContas NOT IN (";
					Funcoes.glSql1 += "    SELECT Parcela.Tipo FROM CRP0001..Titulo AS Titulo";
					Funcoes.glSql1 += "    INNER JOIN CRP0001..TituloParcelas AS Parcela ON Titulo.Controle = Parcela.ControleTitulo";
					Funcoes.glSql1 += "    WHERE Titulo.ControleNota = " + pbCtrlMovimento.ToString() + " AND Titulo.Forcli = " + Convert.ToInt64(txtCliente.Text).ToString() + ")";
					Funcoes.glSql1 += " AND CondicoesPgto.Parcelas = 0";
					// Picks single-payment lines (Parcelas = 0) with an account type whose type
					// has no instalment in this movement's title yet. Running the method again
					// therefore adds no duplicate instalments for types already written.
					fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");

					if (!(fTbl.EOF))
					{
						do
						{
							// The title instalment written for this line, which the billing calls below link to.
							double ctrlParcela = 0d;
							// The title is written only when receivables recording is on and the
							// movement's Origem is not 5. In addition, either titles are not
							// limited to finished orders, or that limit is on with finishing
							// outside the cashier and NaoGravarPedidoFinalizado explicitly "0".
							if (Funcoes.glPedidoLojasConfig.GravaPedidoContasReceber == "1" && fTblMov.Field<int>("Origem") != 5 && ((Funcoes.glPedidoLojasConfig.GravaNoTituloSomentePedidoFinalizado == "1" && Funcoes.glPedidoLojasConfig.FinalizacaoPeloCaixa == "0" && Funcoes.glVendaRapidaConfig.NaoGravarPedidoFinalizado == "0") || Funcoes.glPedidoLojasConfig.GravaNoTituloSomentePedidoFinalizado == "0"))
							{
								// The query already restricts lines to Parcelas = 0, so here the
								// condition holds whenever GravaTituloPedidoLojas is "1".
								if (Funcoes.glPedidoLojasConfig.GravaTituloPedidoLojas == "1" && (fTbl.Field<int>("Parcelas") == 0 && (!(fTbl.Field<int>("IndiceFormaPgto") == 2 && fTbl.Field<int>("Parcelas") == 4 && fTbl.Field<int>("Parcelas") == 5) || fTbl.Field<int>("Parcelas") != 8)))
								{
									// No title yet: a header with one instalment and series "P" is
									// inserted. '@Controle' is unquoted so the server fills the
									// key, and ExecuteServiceID returns it. Example: ValorTotal
									// 150 minus ValorDevolucao 20 gives ValorTitulo 130, which the
									// sum update below later replaces.
									if (rstTit.EOF)
									{
										rstNsp.Clear();
										rstNsp.Add("ControleNota", pbCtrlMovimento);
										rstNsp.Add("RecPag", 0);
										rstNsp.Add("Serie", "P", false);
										rstNsp.Add("Filial", fTblMov.Field<int>("Filial"));
										rstNsp.Add("Titulo", fTblMov.Field<int>("Pedido"));
										rstNsp.Add("Forcli", fTblMov.Field<int>("Forcli"));
										rstNsp.Add("Vendedor", fTblMov.Field<int>("Vendedor"));
										rstNsp.Add("ValorTitulo", fTblMov.Field<double>("ValorTotal") - fTblMov.Field<double>("ValorDevolucao"));
										rstNsp.Add("Parcelas", 1);
										rstNsp.Add("Nivel", "7", false);
										Funcoes.glCommander.AtribuirDataOperador(rstNsp);
										rstNsp.Add("Controle", "@Controle", false);
										fCtrlTitulo = Funcoes.ExecuteServiceID("INSERT INTO CRP0001..Titulo " + rstNsp.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
									}
									else
									{
										fCtrlTitulo = rstTit.Field<double>("ControleTitulo");
									}

									// The instalment value is the amount paid minus change.
									// Example: 100 paid in cash with 20 change gives an instalment
									// of 80. When the result is zero or negative, nothing is
									// written and ctrlParcela stays 0.
									if (fTbl.Field<double>("Valor") - fTbl.Field<double>("Troco") > 0d)
									{
										rstNsp.Clear();
										rstNsp.Add("ControleTitulo", fCtrlTitulo);
										rstNsp.Add("Parcela", 1);
										rstNsp.Add("Tipo", fTbl.Field<int>("TipoContas"));
										rstNsp.Add("Valor", fTbl.Field<double>("Valor") - fTbl.Field<double>("Troco"));
										rstNsp.Add("Terminal", Funcoes.glTerminalCodigo);
										rstNsp.Add("Situacao", Funcoes.glGERALConfig.SituacaoPadraoPedidos, false);
										// A new title takes the movement's Data as both the date
										// and the due date. An existing title lends the filial and
										// dates of its first row instead.
										if (rstTit.EOF)
										{
											rstNsp.Add("FilialOrigem", fTblMov.Field<double>("Filial"));
											rstNsp.Add("Data", Convert.ToDateTime(fTblMov.Field<string>("Data")));
											rstNsp.Add("DataVcto", Convert.ToDateTime(fTblMov.Field<string>("Data")));
										}
										else
										{
											rstNsp.Add("FilialOrigem", rstTit.Field<double>("Filial"));
											rstNsp.Add("Data", Convert.ToDateTime(rstTit.Field<string>("Data")));
											rstNsp.Add("DataVcto", Convert.ToDateTime(rstTit.Field<string>("DataVcto")));
										}
										Funcoes.glCommander.AtribuirDataOperador(rstNsp);
										rstNsp.Add("Controle", "@Controle", false);
										// The new instalment's key is kept so the billing
										// procedure below can link its charges to it.
										ctrlParcela = Funcoes.ExecuteServiceID("INSERT INTO CRP0001..TituloParcelas " + rstNsp.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
									}
								}
							}

							// The invoice instalment is written whenever the net value is
							// positive, whatever the title settings, always as instalment 1 with
							// Prazo 0.
							if (fTbl.Field<double>("Valor") - fTbl.Field<double>("Troco") > 0d)
							{
								// An existing instalment 1 of the same account type on this
								// movement blocks a second insert, so two lines of one type give a
								// single invoice row.
								fTbl2.OpenService("SELECT * FROM NotaSaidaParcela WHERE Parcela = 1 AND TipoContas = " + fTbl.Field<int>("TipoContas").ToString() + " AND Controle = " + pbCtrlMovimento.ToString(), "NotaSaidaParcela", "GERAL");

								if (fTbl2.EOF)
								{
									rstNsp.Clear();
									rstNsp.Add("Controle", pbCtrlMovimento);
									rstNsp.Add("Portador", Funcoes.glGERALConfig.PortadorPadraoPedidos, false);
									rstNsp.Add("ValorBaseVenda", fTblMov.Field<double>("ValorTotal"));
									rstNsp.Add("Prazo", 0);
									rstNsp.Add("Valor", fTbl.Field<double>("Valor") - fTbl.Field<double>("Troco"));
									rstNsp.Add("Parcela", 1);
									rstNsp.Add("TipoContas", fTbl.Field<int>("TipoContas"));
									if (rstTit.EOF)
									{
										rstNsp.Add("Data", Convert.ToDateTime(fTblMov.Field<string>("Data")));
										rstNsp.Add("DataVcto", Convert.ToDateTime(fTblMov.Field<string>("Data")));
									}
									else
									{
										rstNsp.Add("Data", Convert.ToDateTime(rstTit.Field<string>("Data")));
										rstNsp.Add("DataVcto", Convert.ToDateTime(rstTit.Field<string>("DataVcto")));
									}
									Funcoes.glCommander.AtribuirDataOperador(rstNsp);

									Funcoes.ExecuteServiceID("INSERT INTO GERAL..NotaSaidaParcela " + rstNsp.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
								}
							}

							// TRATAR CARTÃO
							if (fTbl.Field<int>("CodigoCartao") > 0)
							{
								// Tratrar a tarifa somente se estiver vinculado em algum cliente
								if (fTbl.Field<int>("ForCliCartao") > 0 && fTbl.Field<int>("TipoContasCartao") > 0)
								{
									// For a card linked to a client and an account type, the
									// procedure receives the card's client, its account type, its
									// tariff type and rate, and the ValorNota formatted in the
									// invariant culture. ctrlParcela is 0 if no title instalment
									// was written in this pass.
									Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'GERAL', " + Funcoes.glOperCodigo.ToString() + ", "
														+ Funcoes.glTerminalCodigo.ToString() + ", " + ctrlParcela.ToString() + ", " + fTbl.Field<long>("ForCliCartao").ToString()
														+ ", " + fTbl.Field<int>("TipoContasCartao").ToString() + ", " + fTbl.Field<int>("TipoContas").ToString()
														+ ", " + fTbl.Field<int>("TipoTarifaCartao").ToString() + ", " + fTbl.Field<double>("TaxaCartao").ToString()
														+ ", " + fTblMov.Field<double>("ValorNota").ToString(CultureInfo.InvariantCulture) + ", 0, 0, ''"
														+ ", " + fTbl.Field<int>("CodigoCartao").ToString() + ", " + fTbl.Field<int>("Debito").ToString()
														+ ", " + fTbl.Field<int>("Credito").ToString(), "GERAL", Guid.NewGuid());
								}
							}
							else
							{
								// For a line without a card, the same procedure is fed the
								// condition's billing client, its account types and
								// PercTarifaCartao in place of the card data.
								if (fTbl.Field<int>("ClienteParaFaturamento") > 0 && fTbl.Field<int>("TipoContasClienteParaFaturamento") > 0)
								{
									Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'GERAL', " + Funcoes.glOperCodigo.ToString() + ", "
														+ Funcoes.glTerminalCodigo.ToString() + ", " + ctrlParcela.ToString() + ", " + fTbl.Field<long>("ClienteParaFaturamento").ToString()
														+ ", " + fTbl.Field<int>("TipoContasClienteParaFaturamento").ToString() + ", " + fTbl.Field<int>("TipoContas").ToString()
														+ ", " + fTbl.Field<int>("TipoContasTarifaCartao").ToString() + ", " + fTbl.Field<double>("PercTarifaCartao").ToString(CultureInfo.InvariantCulture)
														+ ", " + fTblMov.Field<double>("ValorNota").ToString(CultureInfo.InvariantCulture) + ", 0, 0, ''"
														+ ", " + fTbl.Field<int>("CodigoCartao").ToString() + ", " + fTbl.Field<int>("Debito").ToString()
														+ ", " + fTbl.Field<int>("Credito").ToString(), "GERAL", Guid.NewGuid());
								}
							}

							Funcoes.glSql1 = "";
							Funcoes.glSql1 += " SELECT Titulo.Controle AS ControleTitulo, Titulo.Filial, TituloParcelas.*";
							Funcoes.glSql1 += " FROM Titulo";
							Funcoes.glSql1 += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
							Funcoes.glSql1 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
							Funcoes.glSql1 += " WHERE Titulo.ControleNota = " + pbCtrlMovimento.ToString() + " AND Titulo.Forcli = " + Convert.ToInt64(txtCliente.Text).ToString();
							Funcoes.glSql1 += " ORDER BY TipoContas.TipoAcao DESC, Parcela";
							// Re-reading the title after each line matters. Once the first line
							// creates the header, rstTit is no longer EOF, so later lines add
							// instalments to that title instead of inserting another header.
							rstTit.OpenService(Funcoes.glSql1, "#temp", "CRP0001");

							fTbl.MoveNext();
						}
						while (!(fTbl.EOF));
					}

					// Aqui popula o Valor total do Título para aparecer no Contas a Receber
					fTbl.OpenService("SELECT ISNULL(SUM(Valor), 0) AS Valor FROM TituloParcelas INNER JOIN GERAL..TipoContasGERAL AS Tipo ON TituloParcelas.Tipo = Tipo.Codigo WHERE Tipo.SomaDuplicata = 1 AND TituloParcelas.ControleTitulo = " + fCtrlTitulo.ToString(), "#temp", "CRP0001");

					// ISNULL makes the sum query always return a row. ValorTitulo becomes the
					// total of instalments whose type has SomaDuplicata = 1. Example: instalments
					// of 80 (duplicata) and 50 (not duplicata) give 80.
					if (!(fTbl.EOF))
					{
						rstNsp.Clear();
						rstNsp.Add("ValorTitulo", fTbl.Field<double>("Valor"));
						Funcoes.glCommander.AtribuirDataOperador(rstNsp);

						Funcoes.ExecuteService("UPDATE Titulo " + rstNsp.Update(false) + " WHERE Controle = " + fCtrlTitulo.ToString(), "CRP0001", Guid.NewGuid());
					}

					// The title's Parcelas count is set to the highest invoice instalment number
					// of the movement, or 0 when it has none.
					fTbl.OpenService("SELECT ISNULL(MAX(Parcela), 0) AS Parcelas FROM NotaSaidaParcela WHERE Controle = " + pbCtrlMovimento.ToString(), "#temp", "GERAL");

					if (!(fTbl.EOF))
					{
						rstNsp.Clear();
						rstNsp.Add("Parcelas", fTbl.Field<int>("Parcelas"));
						Funcoes.glCommander.AtribuirDataOperador(rstNsp);

						Funcoes.ExecuteService("UPDATE Titulo " + rstNsp.Update(false) + " WHERE Controle = " + fCtrlTitulo.ToString(), "CRP0001", Guid.NewGuid());
					}
				}

				// Runs for zero-total sales too, so invoice instalments are always renumbered
				// after finishing.
				ReorganizaParcelas(pbCtrlMovimento);

				txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
				// The Tag is synced with the saved payment form so the change test at the top does
				// not fire on the next call.
				txtFormaPgto.Tag = txtFormaPgto.Text;
				txtFormaPgto.ProcuraCadastro();
			}

			// Runs on both paths, after a new finish and when a payment already existed.
			AtualizarGridPgto();
			return true;
		}

		private void CmdFinalizar_Click(System.Object sender, System.EventArgs e)
		{
			FinalizarClick();
		}

		/// <summary>
		/// Builds one batch that declares an output variable, calls CalculaVolume and selects the
		/// variable. The default value uses the invariant culture so the decimal separator is ".".
		/// Returns 0 when no row comes back.
		/// </summary>
		double CalcVolume(double byCtrlMov, double byValorPadraoNaTela = 0d)
		{
			Funcoes.glSql1 = "";
			Funcoes.glSql1 += " DECLARE @Retorno FLOAT";
			Funcoes.glSql1 += " EXEC CalculaVolume " + byCtrlMov.ToString() + ", " + byValorPadraoNaTela.ToString(CultureInfo.InvariantCulture) + ", @Retorno OUTPUT";
			Funcoes.glSql1 += " SELECT @Retorno AS Retorno";
			fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");

			if ((!(fTbl.EOF))) return fTbl.Field<double>("Retorno");
			return 0d;
		}

		/// <summary>
		/// Returns true without checking when there is no condition (0), when the condition is not
		/// found, when its limit is 0, or when the movement has no items of TipoES.Tipo 1.
		/// </summary>
		bool VerificaLimiteDescontoCondicaoPgto(int byCondPgto, double byCtrlMovto, byte bySolicitarSenha)
		{
			if (byCondPgto == 0) return true;

			fTbl.OpenService("SELECT LimiteDesconto FROM CondicoesPgto WHERE Codigo = " + byCondPgto.ToString(), "CondicoesPgto", "GERAL");
			if (fTbl.EOF) return true;

			// The limit is read as an integer, so it is a whole percentage.
			double lLimiteDescontoPedido = fTbl.Field<int>("LimiteDesconto");
			if (lLimiteDescontoPedido == 0d) return true;

			Funcoes.glSql1 = "";
			Funcoes.glSql1 += " SELECT Controle, TotalItem, ValorDescontoRateio, QuantidadeCaixa, Quantidade, PrecoVenda, Descricao";
			Funcoes.glSql1 += " FROM MovimentoItem";
			Funcoes.glSql1 += " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
			Funcoes.glSql1 += " WHERE TipoES.Tipo = 1 AND ItemControle = " + byCtrlMovto.ToString();
			fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
			if (fTbl.EOF) return true;

			double lPrecoVendaCalculo;
			double lValorDesconto = 0d;
			string lDescricao = "";
			bool lFlagErroLimiteDesconto = false;
			do
			{
				// Gives the effective unit price minus the list price, dividing by boxes when
				// QuantidadeCaixa is positive and by units otherwise. Example: TotalItem 90, no
				// rateio, Quantidade 10 and PrecoVenda 10 give 9 − 10 = −1.
				if (fTbl.Field<double>("QuantidadeCaixa") > 0d) lPrecoVendaCalculo = ((fTbl.Field<double>("TotalItem") - fTbl.Field<double>("ValorDescontoRateio")) / fTbl.Field<double>("QuantidadeCaixa")) - fTbl.Field<double>("PrecoVenda");
				else
					lPrecoVendaCalculo = ((fTbl.Field<double>("TotalItem") - fTbl.Field<double>("ValorDescontoRateio")) / fTbl.Field<double>("Quantidade")) - fTbl.Field<double>("PrecoVenda");

				if (lPrecoVendaCalculo < 0d)
				{
					// Turns the unit difference into a percentage of the list price, so −1 on 10
					// becomes −10%.
					lValorDesconto = lPrecoVendaCalculo * 100d / fTbl.Field<double>("PrecoVenda");
					// Allows 0.05 points of slack. With a limit of 10, a discount of 10.04% passes
					// and 10.06% fails.
					if (Math.Abs(lValorDesconto) > lLimiteDescontoPedido + 0.05)
					{
						lDescricao = lDescricao + Environment.NewLine + Strings.Format(Math.Abs(lValorDesconto), "#,##0.00") + "% - " + fTbl.Field<string>("Descricao");
						lFlagErroLimiteDesconto = true;
					}
				}

				fTbl.MoveNext();
			}
			while (!(fTbl.EOF));

			if (lFlagErroLimiteDesconto)
			{
				MessageBox.Show("Desconto acima do limite de " + lLimiteDescontoPedido.ToString() + "% permitido para a Condição de Pgto !", "Vendamax", MessageBoxButtons.OK);
				// Only when a password is requested does the outcome depend on the password
				// dialog, through pbRespSenha. Otherwise the message is a warning and the method
				// still returns true.
				if (bySolicitarSenha == 1)
				{
					FrmSenha frmSenha = new FrmSenha()
					{
						pbProduto = 0L,
						pbTitulo = "Permissão para Vender acima do Limite de Desconto",
						pbOperacao = "LIMITEDESCONTO",
						pbCtrlMov = pbCtrlMovimento,
						pbFormOrigemDescricao = "VendaRapida",
						pbFrmVendaRapida = this
					};
					frmSenha.ShowDialog();

					return pbRespSenha;
				}
			}
			return true;
		}

		/// <summary>
		/// Renumbers the movement's invoice instalments 1..n. Interest and down-payment types are
		/// excluded, rows are shifted up by 100 and then numbered in a fixed order. Matching title
		/// instalments are renumbered too in one case.
		/// </summary>
		void ReorganizaParcelas(double byCtrl)
		{
			string vFiltroExtra = "";
			int vParcela = 0;
			bool vFlagParcelasDuplicatas = false;

			Funcoes.glSql1 = "";
			Funcoes.glSql1 += " SELECT CondicoesPgto.TipoContasJuroFin, CondicoesPgto.TipoContasEntrada";
			Funcoes.glSql1 += " FROM Movimento";
			Funcoes.glSql1 += " INNER JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
			Funcoes.glSql1 += " WHERE Movimento.Controle = " + byCtrl.ToString();
			fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
			if (!(fTbl.EOF))
			{
				int lTipoContas_JurosFin = fTbl.Field<int>("TipoContasJuroFin");
				int lTipoContas_Entrada = fTbl.Field<int>("TipoContasEntrada");
				// Leaves out the interest and down-payment account types of the movement's own
				// payment condition from both the shift and the renumbering.
				vFiltroExtra = " AND TipoContas.Codigo <> " + lTipoContas_JurosFin.ToString() + " AND TipoContas.Codigo <> " + lTipoContas_Entrada.ToString();
			}

			// Verificando se existe título duplicata com mais de uma parcela para ordenar da 1 até n...
			Funcoes.glSql1 = "";
			Funcoes.glSql1 += " SELECT TipoContas FROM NotaSaidaParcela";
			Funcoes.glSql1 += " INNER JOIN CRP0001..TipoContas AS TipoContas ON NotaSaidaParcela.TipoContas = TipoContas.Codigo";
			Funcoes.glSql1 += " WHERE Controle = " + byCtrl.ToString() + " AND TipoContas.Grupo = 1";
			Funcoes.glSql1 += " GROUP BY TipoContas";
			fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
			if (!(fTbl.EOF))
			{
				// Title instalments are renumbered only when there is more than one
				// duplicata-group type and no type/prazo pair repeats, which is what sets the
				// flag.
				if (fTbl.RecordCount > 1)
				{
					Funcoes.glSql1 = "";
					Funcoes.glSql1 += " SELECT TipoContas, Prazo FROM NotaSaidaParcela";
					Funcoes.glSql1 += " INNER JOIN CRP0001..TipoContas AS TipoContas ON NotaSaidaParcela.TipoContas = TipoContas.Codigo";
					Funcoes.glSql1 += " WHERE Controle = " + byCtrl.ToString() + " AND TipoContas.Grupo = 1";
					Funcoes.glSql1 += " GROUP BY TipoContas, Prazo";
					Funcoes.glSql1 += " HAVING COUNT(0) > 1";
					fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
					if (fTbl.EOF) vFlagParcelasDuplicatas = true;
				}
			}

			// Aumentando o valor das parcelas para depois reordenar da 1 até n
			Funcoes.ExecuteService("UPDATE NotaSaidaParcela SET Parcela = Parcela + 100 "
									+ "FROM NotaSaidaParcela INNER JOIN CRP0001..TipoContas AS TipoContas ON NotaSaidaParcela.TipoContas = TipoContas.Codigo "
									+ "WHERE Controle = " + byCtrl.ToString() + " AND TipoContas NOT IN (SELECT TipoContasJuroFin FROM CondicoesPgto) AND (TipoContas.ImprimirNaNota >= 1 OR TipoContas.Grupo = 1) " + vFiltroExtra, "GERAL", Guid.NewGuid());

			// This reuses the filter of the +100 update so it rereads exactly the shifted rows.
			// Because they now sit above 100, setting one to a low number cannot clash with a row
			// not yet renumbered.
			Funcoes.glSql1 = "";
			Funcoes.glSql1 += " SELECT NotaSaidaParcela.*, CASE WHEN TipoContas.Grupo = 1 THEN 'Grupo Duplicata' ELSE '' END AS OrdemGrupo";
			Funcoes.glSql1 += " FROM NotaSaidaParcela";
			Funcoes.glSql1 += " INNER JOIN CRP0001..TipoContas AS TipoContas ON NotaSaidaParcela.TipoContas = TipoContas.Codigo WHERE Controle = " + byCtrl.ToString()
								+ " AND TipoContas NOT IN (SELECT TipoContasJuroFin FROM CondicoesPgto) AND (TipoContas.ImprimirNaNota >= 1 OR TipoContas.Grupo = 1) " + vFiltroExtra;
			// Rows printed on the note come first, since ImprimirNaNota 0 maps to 0 and sorts last
			// under DESC. Then come due date, prazo, old number and group.
			Funcoes.glSql1 += " ORDER BY CASE WHEN ImprimirNaNota = 0 THEN 0 ELSE 1 END DESC, DataVcto, Prazo, Parcela, OrdemGrupo";
			fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");

			if (!(fTbl.EOF))
			{
				do
				{
					vParcela++;

					// Each row is matched by its shifted number and type. Example: rows at 101 and
					// 102 become 1 and 2.
					Funcoes.ExecuteService("UPDATE NotaSaidaParcela SET Parcela = " + vParcela.ToString() + " WHERE Controle = " + byCtrl.ToString() + " AND Parcela = " + fTbl.Field<int>("Parcela").ToString() + " AND TipoContas = " + fTbl.Field<short>("TipoContas").ToString(), "GERAL", Guid.NewGuid());

					// With the flag set, title instalments of this movement with the same due date
					// and type get the same new number in CRP0001.
					if (vFlagParcelasDuplicatas) Funcoes.ExecuteService("UPDATE TituloParcelas SET Parcela = " + vParcela.ToString() + " FROM Titulo INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo WHERE Titulo.ControleNota = " + byCtrl.ToString() + " AND DataVcto = " + Funcoes.DataPesquisa(fTbl.Field<string>("DataVcto")) + " AND Tipo = " + fTbl.Field<string>("TipoContas"), "CRP0001", Guid.NewGuid());

					fTbl.MoveNext();
				}
				while (!(fTbl.EOF));
			}
		}

		/// <summary>
		/// Checks only movement types with Acao = −1 and returns true for any other type or for a
		/// movement with no items.
		/// </summary>
		bool Verificar_SaldoTipoAlterado(double byCtrl, long byTipoES)
		{
			fTbl.OpenService("SELECT Codigo FROM TipoES WHERE Acao = -1 AND Codigo = " + byTipoES.ToString(), "TipoES", "GERAL");
			if (fTbl.EOF) return true;

			Funcoes.glSql1 = "";
			Funcoes.glSql1 += " SELECT Produto, Quantidade, Produto.Nome as NomeProduto, Tipo";
			Funcoes.glSql1 += " FROM MovimentoItem";
			Funcoes.glSql1 += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
			Funcoes.glSql1 += " WHERE MovimentoItem.ItemControle = " + byCtrl.ToString();
			fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
			if (fTbl.EOF) return true;

			if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidoTipoVendaCondicional) > 0)
			{
				// Only the first item's type is compared with the conditional-sale return type. A
				// match skips the whole check.
				if (fTbl.Field<int>("Tipo") == Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidoTipoVendaCondicional)) return true;
			}

			Recordset rstTipoAux = new Recordset();
			do
			{
				rstTipoAux.OpenService("SELECT Codigo FROM TipoES WHERE Acao != -1 AND Codigo = " + fTbl.Field<string>("Tipo"), "TipoES", "GERAL");
				// The first item whose type is not found with an Acao other than −1 ends the check
				// with true, and later items are not checked.
				if (rstTipoAux.EOF) return true;

				Funcoes.glSql1 = "";
				Funcoes.glSql1 += " DECLARE @Msg VARCHAR(MAX)";
				Funcoes.glSql1 += " DECLARE @Retorno INT";
				Funcoes.glSql1 += " SET @Msg = ''";
				Funcoes.glSql1 += " SET @Retorno = 0";
				// Asks VerificaSaldoItem whether the company holds enough of the product for this
				// type. The quantity is passed in the invariant culture, and the procedure returns
				// a message and a flag.
				Funcoes.glSql1 += " EXEC VerificaSaldoItem " + Funcoes.glTblEmp.Field<string>("Codigo") + ", " + fTbl.Field<string>("Produto") + ", " + fTbl.Field<string>("Quantidade").ToString(CultureInfo.InvariantCulture) + ", " + byTipoES.ToString() + ", " + byTipoES.ToString() + ", 0, '', " + Funcoes.glOperCodigo.ToString() + ", 0, @Msg OUTPUT, @Retorno OUTPUT";
				Funcoes.glSql1 += " SELECT @Msg AS Msg, @Retorno AS Retorno";
				rstTipoAux.OpenService(Funcoes.glSql1, "#temp", "GERAL");
				if (!(rstTipoAux.EOF))
				{
					// A flag of 0 shows the procedure's message and fails at once. rstTipoAux is
					// queried again on the next item, so reusing it here does no harm.
					if (rstTipoAux.Field<int>("Retorno") == 0)
					{
						MessageBox.Show(rstTipoAux.Field<string>("Msg"), "Vendamax", MessageBoxButtons.OK);
						return false;
					}
				}

				fTbl.MoveNext();
			}
			while (!(fTbl.EOF));

			return true;
		}
	}
}
