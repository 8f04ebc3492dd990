/*
 * Checks, prices and records the installment plan of a sale held by this form. VerificarInformacao
 * validates whichever tab is selected, then the customer's credit limit and a possible duplicate
 * down payment, and returns false at the first failed rule after showing a warning; some rules can
 * instead be passed by a password dialog whose result is read from fRespSenha once the dialog
 * closes. BuscarSaldo supplies the open balance for the credit check. CalcularJuro rebuilds the
 * amount to finance from the interest settings, and SepararEntrada splits a down payment off an
 * automatic payment row. These methods share the recordset fTbl, the builder fSQL and the global
 * Funcoes.glSql1, so each call replaces what the previous one left there.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using static Namtuk.MyCommandButtonNET;
using PedidoLojas.Net.Telas;
using PedidoLojas.Net.UserControls;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
namespace PedidoLojas.Net
{
	public partial class FrmParcelamento : Form
	{
		/// <summary>
		/// Moves byValorEntrada out of the automatic payment row of this movement into a new row of
		/// its own, and keeps the total unchanged. For example, with a row of 1000 and an entry of
		/// 200, the row becomes 800 and a new row of 200 is added. A code in txtFormaPgto that does
		/// not parse becomes 0. Nothing is written when no automatic row or no entry condition is
		/// found.
		/// </summary>
		private void SepararEntrada(decimal byValorEntrada, int byTipoEntrada)
		{
			long vCondicaoPgto;
			long.TryParse(txtFormaPgto.Text, out vCondicaoPgto);
			// fTbl must hold the matching row here, because its Controle value chooses the row
			// that the UPDATE reduces.
			fTbl.OpenService("SELECT * FROM MovimentoCondicaoPgto WHERE ItemControle = " + fCtrlMov.ToString() + " AND ObsLivre = 'Entrada Automatica' AND CondicaoPgto = " + vCondicaoPgto.ToString(), "MovimentoCondicaoPgto", "GERAL");
			if (!fTbl.EOF) {

				Recordset vCondEntrada = new Recordset();
				// The entry condition is looked up first by account type and then by name. LIKE
				// with no wildcard matches only the whole name, and UPPER makes the match ignore
				// case.
				vCondEntrada.OpenService("SELECT Codigo FROM CondicoesPgto WHERE TipoContas = " + byTipoEntrada.ToString(), "CondicoesPgto", "GERAL");

				//Procura de forma alternativa
				if (vCondEntrada.EOF)
					vCondEntrada.OpenService("SELECT Codigo FROM CondicoesPgto WHERE UPPER(Nome) LIKE 'ENTRADA'", "CondicoesPgto", "GERAL");

				// The invariant culture keeps the decimal point as '.' inside the SQL text. The
				// UPDATE and the INSERT go to the server together in one ExecuteService call.
				if (!vCondEntrada.EOF) {
					//Atualiza o valor de entrada
					Funcoes.glSql1 = "UPDATE MovimentoCondicaoPgto SET Valor = Valor - " + byValorEntrada.ToString(CultureInfo.InvariantCulture) + ", ObsLivre = 'Valor Ajustado - Entrada', dataalt=getdate(), datatransmissao=getdate() where Controle = " + fTbl.Field<decimal>("Controle").ToString();

					//Cria uma nova linha com o valor da entrada
					fSQL.Clear();
					// fSQL was cleared just above, so the INSERT carries only these columns plus
					// those added by AtribuirDataOperador.
					fSQL.Add("ItemControle", fCtrlMov);
					fSQL.Add("CondicaoPgto", vCondEntrada.Field<int>("Codigo"));
					fSQL.Add("Valor", byValorEntrada);
					fSQL.Add("ObsLivre", "Entrada Automatica", false);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);
					Funcoes.glSql1 = Funcoes.glSql1 + " INSERT INTO MovimentoCondicaoPgto " + fSQL.Insert(false);
					Funcoes.ExecuteService(Funcoes.glSql1, "MovimentoCondicaoPgto", Guid.NewGuid());
				}
			}
		}

		/// <summary>
		/// Reads column byIndex of fConfigParcela, where row 0 is an account type, row 1 a
		/// situation, row 2 a bearer and row 3 a comment, and adds each non-empty value above zero
		/// to fSQL under its column. fSQL is not cleared here, so the caller must have started the
		/// statement. A non-empty value that is not an integer makes Convert.ToInt32 throw. The
		/// method returns true only when the type from row 0 was added.
		/// </summary>
		private bool BuscarTipoSituacaoPortador(long byIndex, string byFieldTipo)
		{
			bool vRetorno = false;
			if (fConfigParcela[0, byIndex] != "") {
				//Lista de tipo de Contas no portador
				if (Convert.ToInt32(fConfigParcela[0, byIndex]) > 0) {
					fSQL.Add(byFieldTipo, fConfigParcela[0, byIndex], false);
					vRetorno = true;
				}
			}
			if (fConfigParcela[1, byIndex] != "") {
				//Situação Padrão para Portador
				if (Convert.ToInt32(fConfigParcela[1, byIndex]) > 0)
					fSQL.Add("Situacao", fConfigParcela[1, byIndex], false);
			}
			if (fConfigParcela[2, byIndex] != "") {
				//PORTADOR
				if (Convert.ToInt32(fConfigParcela[2, byIndex]) > 0)
					fSQL.Add("Portador", fConfigParcela[2, byIndex], false);
			}

			if (fConfigParcela[3, byIndex] != "") {
				//COMENTARIO
				if (Convert.ToInt32(fConfigParcela[3, byIndex]) > 0)
					fSQL.Add("Comentario", fConfigParcela[3, byIndex], false);
			}

			return vRetorno;

		}

		/// <summary>
		/// Runs the checks of the selected tab, then the credit limit and the down payment
		/// conflict. vValorEntrada stays 0 unless the selected tab supplies an entry, and the
		/// conflict check at the end reads it.
		/// </summary>
		private bool VerificarInformacao()
		{
			decimal vValorEntrada = 0;
			//Valor Parcelado Igual a 0
			decimal vValorParc = 0;

			// This check runs before either tab is looked at, so a negative financial interest
			// blocks both modes.
			if (Convert.ToDecimal(txtJuroFinanceiro.Text) < 0) {
				MessageBox.Show("Juro financeiro inválido !", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			if (tabControl1.SelectedTab == tabPage1) {
				// Entrada == 2 with a non-zero EntradaPerc sets a minimum down payment. For
				// example, a sale of 1000 at 10% needs an entry of at least 100.
				if (txtFormaPgto.Tabela.Field<decimal>("EntradaPerc") != 0 && txtFormaPgto.Tabela.Field<byte>("Entrada") == 2) {
					if (Convert.ToDecimal(txtEntrada.Text) < Convert.ToDecimal(txtValorVenda.Text) * (Convert.ToDecimal(txtFormaPgto.Tabela.Field<decimal>("EntradaPerc")) / 100)) {
						MessageBox.Show("R$ Entrada não pode ser menor que " + txtFormaPgto.Tabela.Field<string>("EntradaPerc") + "% do R$ Venda !", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txtEntrada.Focus();
						return false;
					}
				}

				// TipoValorMinimo 0 applies ValorMinParcelamento to the whole sale. Type 1 applies
				// it to each installment inside the loop below. Falling short asks for a password
				// instead of failing outright.
				if (txtFormaPgto.Tabela.Field<int>("ValorMinParcelamento") > 0 && txtFormaPgto.Tabela.Field<int>("TipoValorMinimo") == 0) {
					if (txtFormaPgto.Tabela.Field<int>("ValorMinParcelamento") > decimal.Parse(txtValorVenda.Text)) {
						MessageBox.Show("Valor Mínimo para Parcelamento = [" + txtFormaPgto.Tabela.Field<string>("ValorMinParcelamento") + "].", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);

						FrmSenha vFrmSenha = new FrmSenha() {
							pbTitulo = "Senha para Autorização de Venda",
							pbOperacao = "Limite de Credito",
							pbFormOrigemDescricao = "Parcelamento",
							pbFrmParcelamento = this,
							pbCtrlMov = fCtrlMov
						};
						vFrmSenha.ShowDialog();

						if (!fRespSenha) {
							txtFormaPgto.Focus();
							return false;
						}
					}
				}

				//PORTADOR
				if (txtPortador.Existe) {
					if (txtPortador.Tabela.Field<int>("Inativo") == 1) {
						MessageBox.Show("Portador Inativo", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txtPortador.Focus();
						return false;
					}
				}
				//Forma de PGTO
				if (!txtFormaPgto.Verifica())
					return false;

				if (fGrid1.RowCount == 0)
					return false;

				// Only a first row whose Prazo reads "Entrada" counts as the down payment. Its
				// value is compared with txtEntrada only when txtEntrada is above zero.
				if (fGrid1.Rows[0].Cells["Prazo"].Value.ToString() == "Entrada") {
					//Verifica Valor Total
					vValorEntrada = Convert.ToDecimal(fGrid1.Rows[0].Cells["Valor"].Value);
					if (Funcoes.IsNumeric(fGrid1.Rows[0].Cells["Valor"].Value.ToString())) {
						if (Convert.ToDecimal(txtEntrada.Text) > 0) {
							if (Convert.ToDecimal(fGrid1.Rows[0].Cells["Valor"].Value) != Convert.ToDecimal(txtEntrada.Text)) {
								MessageBox.Show("Valor da entrada incorreto", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return false;
							}
						}
					}
				}

				// Checks each row in order and stops at the first bad value, bad date, early due
				// date or installment below the minimum. Along the way it sums the values for the
				// total check that follows.
				for (int i = 0; i < fGrid1.RowCount; i++) {
					if (!Funcoes.IsNumeric(fGrid1.Rows[i].Cells["Valor"].Value.ToString())) {
						MessageBox.Show("Valor Incorreto na parcela " + fGrid1.Rows[i].Cells["Parcela"].Value.ToString(), "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
					vValorParc = vValorParc + Convert.ToDecimal(fGrid1.Rows[i].Cells["Valor"].Value);

					if (!Funcoes.IsDate(fGrid1.Rows[i].Cells["DataVcto"].Value.ToString())) {
						MessageBox.Show("Data Incorreta na parcela " + fGrid1.Rows[i].Cells["Parcela"].Value.ToString(), "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

					//Datas com Vencimento Menor que Data Atual
					if (Convert.ToDateTime(fGrid1.Rows[i].Cells["DataVcto"].Value.ToString()) < fDataDaNota) {
						// A due date before the invoice date passes only when fDataMenorConfirmada
						// is non-zero.
						if (fDataMenorConfirmada == 0) {
							MessageBox.Show("Data informada menor que a data da Nota", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
					}

					//Nao pode setar um valor menor que o estabelecido de faixa de parcelamento
					if (txtFormaPgto.Tabela.Field<decimal>("ValorMinParcelamento") > 0 && txtFormaPgto.Tabela.Field<int>("TipoValorMinimo") == 1) {
						if (txtFormaPgto.Tabela.Field<decimal>("ValorMinParcelamento") > Convert.ToDecimal(fGrid1.Rows[i].Cells["Valor"].Value)) {
							MessageBox.Show("Valor Mínimo por Parcela = [" + txtFormaPgto.Tabela.Field<string>("ValorMinParcelamento") + "].", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);

							FrmSenha vFrmSenha = new FrmSenha() {
								pbTitulo = "Senha para Autorização de Venda",
								pbOperacao = "Limite de Credito",
								pbFormOrigemDescricao = "Parcelamento",
								pbFrmParcelamento = this,
								pbCtrlMov = fCtrlMov
							};
							vFrmSenha.ShowDialog();

							if (!fRespSenha) {
								txtFormaPgto.Focus();
								return false;
							}
						}
					}
				}

				// The installments must cover the sale plus financial interest, and a larger sum
				// is accepted. For example, a sale of 1000 with 50 of interest rejects a sum of
				// 1049.99.
				if (vValorParc < Convert.ToDecimal(txtValorVenda.Text) + Convert.ToDecimal(txtJuroFinanceiro.Text)) {
					MessageBox.Show("Valor do Parcelamento não confere", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				// This limit is compared with the Parcelas setting of the payment form, not with
				// the number of grid rows, and it offers no password.
				if (fVendNumMaxParc > 0) {
					int vMax = txtFormaPgto.Tabela.Field<int>("Parcelas");
					if (vMax > fVendNumMaxParc) {
						MessageBox.Show("Nº Máximo permitido de Parcelas é " + fVendNumMaxParc.ToString() + " !", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				}
			}

			// In this mode the down payment comes from txtEntrada1 and the count from
			// txtNParcelas, not from the grid rows.
			if (tabControl1.SelectedTab == tabPage2) {
				vValorEntrada = Convert.ToDecimal(txtEntrada1.Text);

				if (txtFormaPgto.Tabela.Field<decimal>("EntradaPerc") != 0 && txtFormaPgto.Tabela.Field<byte>("Entrada") == 2) {
					if (Convert.ToDecimal(txtEntrada1.Text) < Convert.ToDecimal(txtValorVenda.Text) * Convert.ToDecimal(txtFormaPgto.Tabela.Field<decimal>("EntradaPerc") / 100)) {
						MessageBox.Show("R$ Entrada não pode ser menor que " + txtFormaPgto.Tabela.Field<string>("EntradaPerc") + "% do R$ Venda !", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txtEntrada1.Focus();
						return false;
					}
				}

				//Programação
				if (txtFormaPgto.Tabela.Field<decimal>("ValorMinParcelamento") > 0 && txtFormaPgto.Tabela.Field<int>("TipoValorMinimo") == 0) {
					if (txtFormaPgto.Tabela.Field<decimal>("ValorMinParcelamento") > decimal.Parse(txtValorVenda.Text)) {
						MessageBox.Show("Valor Mínimo para Parcelamento = [" + txtFormaPgto.Tabela.Field<string>("ValorMinParcelamento") + "].", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);

						FrmSenha vFrmSenha = new FrmSenha() {
							pbTitulo = "Senha para Autorização de Venda",
							pbOperacao = "Limite de Credito",
							pbFormOrigemDescricao = "Parcelamento",
							pbFrmParcelamento = this,
							pbCtrlMov = fCtrlMov
						};
						vFrmSenha.ShowDialog();

						if (!fRespSenha) {
							txtFormaPgto.Focus();
							return false;
						}
					}
				}

				//PORTADOR
				if (txtPortador.Existe) {
					if (txtPortador.Tabela.Field<int>("Inativo") == 1) {
						MessageBox.Show("Portador Inativo", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txtPortador.Focus();
						return false;
					}
				}

				if (!txtFormaPgto.Verifica())
					return false;

				if (Convert.ToDecimal(txtJuroFinanceiro1.Text) < 0) {
					MessageBox.Show("Valor a parcelar inválido !", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				if (Convert.ToDecimal(txtValorAParcelar.Text) == 0) {
					MessageBox.Show("Valor a Parcelar não pode ser 0", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtValorAParcelar.Focus();
					return false;
				}

				// When the entry date differs from the invoice date, the expected count is one
				// less than fNParcelas.
				if (Convert.ToDateTime(ucDataEntrada.GetData()) == fDataDaNota) {
					if (Convert.ToInt32(txtNParcelas.Text) != fNParcelas) {
						MessageBox.Show("Informe as Parcelas.", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txtFormaPgto.Focus();
						return false;
					}
				} else {
					if (Convert.ToInt32(txtNParcelas.Text) != fNParcelas - 1) {
						MessageBox.Show("Informe as Parcelas.", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txtFormaPgto.Focus();
						return false;
					}
				}

				// Rows whose DataVcto is not a valid date are skipped entirely. The minimum check
				// covers only rows whose value is above zero.
				for (int i = 0; i < fGrid2.RowCount; i++) {
					if (Funcoes.IsDate(fGrid2.Rows[i].Cells["DataVcto"].Value.ToString())) {
						if (Convert.ToDateTime(fGrid2.Rows[i].Cells["DataVcto"].Value.ToString()) < fDataDaNota) {
							if (fDataMenorConfirmada == 0) {
								MessageBox.Show("Data da parcela menor que data da Nota.", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								fGrid2.Focus();
								return false;
							}
						}

						//Nao pode setar um valor menor que o estabelecido de faixa de parcelamento
						if (Convert.ToDecimal(fGrid2.Rows[i].Cells["Valor"].Value.ToString()) > 0) {
							if (txtFormaPgto.Tabela.Field<decimal>("ValorMinParcelamento") > 0 && txtFormaPgto.Tabela.Field<int>("TipoValorMinimo") == 1) {
								if (txtFormaPgto.Tabela.Field<decimal>("ValorMinParcelamento") > Convert.ToDecimal(fGrid2.Rows[i].Cells["Valor"].Value.ToString())) {
									MessageBox.Show("Valor Mínimo para Parcelamento = [" + txtFormaPgto.Tabela.Field<string>("ValorMinParcelamento") + "].", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);

									FrmSenha vFrmSenha = new FrmSenha() {
										pbTitulo = "Senha para Autorização de Venda",
										pbOperacao = "Limite de Credito",
										pbFormOrigemDescricao = "Parcelamento",
										pbFrmParcelamento = this,
										pbCtrlMov = fCtrlMov
									};
									vFrmSenha.ShowDialog();

									if (!fRespSenha) {
										txtFormaPgto.Focus();
										return false;
									}
								}
							}
						}
					}
				}
				if (txtMeses.Visible) {
					// The Prazo in days on the last row is turned into months of 30 days.
					decimal vMeses = Convert.ToDecimal(fGrid2.Rows[fGrid2.RowCount - 1].Cells["Prazo"].Value) / 30;
					// The remainder is the leftover days beyond whole months. Up to 5 days drops
					// the remainder, and less than one month counts as 1. A larger remainder
					// rounds up in the next step. For example, 92 days gives 3 months and 100 days
					// gives 4.
					decimal vMesResto = ((vMeses) - Math.Truncate(vMeses)) * 30;
					if (vMesResto <= 5) {
						if (Math.Truncate(vMeses) > 0)
							vMeses = Math.Truncate(vMeses);
						else
							vMeses = 1;
					}

					if (vMeses > Math.Truncate(vMeses))
						vMeses = Math.Truncate(vMeses) + 1; else vMeses = Math.Truncate(vMeses);

					if (Convert.ToInt32(txtMeses.Text) != vMeses) {
						MessageBox.Show("Número de Meses não confere com os prazos informados !", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				}

				if (fVendNumMaxParc > 0) {
					if (Convert.ToInt32(txtNParcelas.Text) > fVendNumMaxParc) {
						MessageBox.Show("Nº Máximo permitido de Parcelas é " + fVendNumMaxParc.ToString() + " !", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);

						// Going over the bearer's maximum count can be released by a password for
						// the SUPER USUARIO operation.
						FrmSenha vFrmSenha = new FrmSenha() {
							pbTitulo = "Senha para Liberação de Parcelas",
							pbFormOrigemDescricao = "Parcelamento",
							pbFrmParcelamento = this,
							pbOperacao = "SUPER USUARIO"
						};
						vFrmSenha.ShowDialog();

						if (!fRespSenha)
							return false;
					}
				}
			}

			//Verifica limite de credito do cliente
			if (txtFormaPgto.Existe) {
				// The limit applies only when IndiceFormaPgto is 2 or 5, a limit is set and the
				// sale was not already authorized. The query further limits it to movements whose
				// fiscal operation has TipoOperacao 0.
				if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 2 || txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 5) {
					if (fLimiteCredito > 0 && !fVendaAutorizada) {
						fTbl.OpenService("SELECT OperacoesFiscais.TipoOperacao FROM Movimento INNER JOIN OperacoesFiscais ON Movimento.Natureza = OperacoesFiscais.Codigo WHERE TipoOperacao = 0 AND Controle = " + fCtrlMov.ToString(), "#temp", "GERAL");
						if (!fTbl.EOF) {
							// txtValorAParcelar is read whichever tab is selected. BuscarSaldo
							// reopens fTbl, which is safe only because the EOF test above already
							// used the operation query.
							if (BuscarSaldo(fForCli, 0, true) + Convert.ToDecimal(txtValorAParcelar.Text) > fLimiteCredito) {
								MessageBox.Show("LIMITE DE CREDITO EXCEDIDO." + Environment.NewLine + "Limite = " + fLimiteCredito.ToString("###,##0.00") + " - Saldo = " + (BuscarSaldo(fForCli, 0, true) + Convert.ToDecimal(txtValorAParcelar.Text)).ToString("###,##0.00"),
									"Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								// Without this setting the warning is shown and validation goes on
								// as if the limit were met.
								if (Funcoes.glPedidoLojasConfig.SolicitarSenhaParaLiberarVenda == "1") {
									FrmSenha vFrmSenha = new FrmSenha() {
										pbTitulo = "Senha para Autorização de Venda",
										pbFormOrigemDescricao = "Parcelamento",
										pbFrmParcelamento = this,
										pbOperacao = "Limite de Credito"
									};
									vFrmSenha.ShowDialog();

									if (!fRespSenha) {
										txtValorAParcelar.Focus();
										return false;
									}
								}
							}
						}
					}
				}
			}

			//Verifica se a forma de pagamento escolhida e com entrada esta de acordo visto que é possivel ter 2 opção de forma de pagamento
			if (fJaTemValorEntrada) {
				// When fJaTemValorEntrada is set, any down payment found by the tab checks
				// conflicts with it.
				if (vValorEntrada > 0) {
					MessageBox.Show("Forma de Pgto COM ENTRADA (IGUAL) está em conflito." + Environment.NewLine + "Remova Forma Pgto referente ao valor de ENTRADA ou troque a Forma Pgto", "Sistema Exemplo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			return true;
		}
		/// <summary>
		/// Sums the customer's open installments with RecPag = 0, each value multiplied by the
		/// TipoAcao of its account type. For example, 500 with action 1 and 200 with action -1
		/// gives 300. A zero or negative result returns 0. The branch filter applies only to calls
		/// made for the credit limit, and byCtrl above 0 leaves out the titles of that note. The
		/// query replaces Funcoes.glSql1 and the content of fTbl.
		/// </summary>
		private decimal BuscarSaldo(long byForcli, decimal byCtrl = 0, bool byFuncaoLimiteCredito = false)
		{
			string vFilial = "";
			if (byFuncaoLimiteCredito)
				vFilial = Funcoes.glGERALConfig.FiliaisLimiteCredito;

			Funcoes.glSql1 = "";
			Funcoes.glSql1 += " SELECT ISNULL(SUM(Valor * TipoContas.TipoAcao), 0) AS Saldo";
			Funcoes.glSql1 += " FROM Titulo INNER JOIN (TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo) ON Titulo.Controle = TituloParcelas.ControleTitulo";
			Funcoes.glSql1 += " WHERE Titulo.Forcli = " + byForcli.ToString() + " AND Titulo.RecPag = 0";
			if (vFilial != "")
				Funcoes.glSql1 += " AND Titulo.Filial IN (" + vFilial + ")";

			if (byCtrl > 0)
				Funcoes.glSql1 += " AND Titulo.ControleNota <> " + byCtrl.ToString();

			fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");
			if (!fTbl.EOF) {
				if (fTbl.Field<decimal>("Saldo") > 0.00m)
					return fTbl.Field<decimal>("Saldo");
				return 0.00m;
			}
			return 0.00m;
		}

		/// <summary>
		/// Rebuilds txtValorAParcelar from the sale, the entry and the interest, then redraws the
		/// fixed grid. With no interest, the value from CalcularValorAParcelar is kept, and the
		/// per-installment fee is still added.
		/// </summary>
		private void CalcularJuro()
		{
			// With an empty or zero count no amount is recalculated and the field keeps its current
			// value.
			if (txtNParcelas.Text == "" || Convert.ToDecimal(txtNParcelas.Text) == 0)
				return;

			decimal vJuro = Convert.ToDecimal(txtJuro.Text);
			int vNParcelas = Convert.ToInt32(txtNParcelas.Text);
			decimal vValorVenda = Convert.ToDecimal(txtValorVenda.Text);
			decimal vEntrada = Convert.ToDecimal(txtEntrada1.Text);
			int vMeses = Convert.ToInt32(txtMeses.Text);

			// CalcularValorAParcelar runs before the interest step; the value it writes is read
			// into vValorAParcelar and used only when no interest applies.
			CalcularValorAParcelar();
			decimal vValorAParcelar = Convert.ToDecimal(txtValorAParcelar.Text);

			decimal vPorParcela = 0;

			if (txtFormaPgto.Existe)
				vPorParcela = txtFormaPgto.Tabela.Field<decimal>("JuroPrecoVenda");

			if (vJuro > 0) {
				if (vPorParcela > 0) {
					// Price-table formula: the installment is PV·i/(1−(1+i)^−n), and the total is
					// that installment times n. For example, 1000 at 2% over 3 installments gives
					// 346.75 each, for a total of 1040.26. The power is computed in double and
					// then converted back to decimal.
					decimal vActive = 1 - (decimal)Math.Pow(1 + (double)vJuro / 100, -vNParcelas);
					vValorAParcelar = (vValorVenda - vEntrada) / ((vActive) / (vJuro / 100));
					vValorAParcelar = vValorAParcelar * vNParcelas;
				} else {
					// Simple interest on the amount after the entry, multiplied by the installment
					// count, the months, the days of the last grid row or once per sale, as
					// lblTipoJuro says. For example, 800 at 2% per month over 3 months gives 848.
					// A label matching none of these keeps the earlier value.
					if (lblTipoJuro.Text == "por Parcela") vValorAParcelar = vValorVenda - vEntrada + vJuro * vNParcelas * (vValorVenda - vEntrada) / 100;
					if (lblTipoJuro.Text == "ao Mês") vValorAParcelar = vValorVenda - vEntrada + vJuro * vMeses * (vValorVenda - vEntrada) / 100;

					if (lblTipoJuro.Text == "ao Dia") {
						long vDias = Convert.ToInt64(fGrid2.Rows[fGrid2.RowCount - 1].Cells["Prazo"].Value);
						vValorAParcelar = vValorVenda - vEntrada + vJuro * vDias * (vValorVenda - vEntrada) / 100;
					}
					if (lblTipoJuro.Text == "por Venda") vValorAParcelar = vValorVenda - vEntrada + vJuro * (vValorVenda - vEntrada) / 100;
				}
			}
			//Soma valor adicional por parcela
			if (vNParcelas > 0) {
				// A fixed fee per installment is added after any interest. For example, a fee of 5
				// over 4 installments adds 20.
				if (txtFormaPgto.Tabela.Field<decimal>("ValorAdicionalParcela") > 0) {
					vValorAParcelar += Convert.ToDecimal(txtFormaPgto.Tabela.Field<decimal>("ValorAdicionalParcela")) * (decimal)vNParcelas;
				}
			}

			// CarregarGridFixo runs after the text box is updated, so it sees the new amount.
			txtValorAParcelar.Text = vValorAParcelar.ToString("0.00");

			CarregarGridFixo();
		}
	}
}
