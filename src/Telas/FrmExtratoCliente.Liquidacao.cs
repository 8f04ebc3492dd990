/*
 * Settles customer statement items from the statement form in three ways: it writes off a bank
 * slip, it opens the multi-item liquidation dialog, and it pays marked instalments with a credit
 * voucher. GravarPgtoBoleto reads one MovtoBanco slip and updates it with the payment, then
 * inserts payment, interest, discount and fee rows into TituloParcelas for each title linked to
 * the slip. LiquidacaoMultipla checks the operator's permission, the total and the mix of grid
 * marks, in that order, before it opens FrmLiquidacao and then refreshes through Consultar. The
 * grid checkboxes PgtoComJuro and PgtoSemJuro decide which rows count as selected in every routine
 * here. The form-level recordset fTbl is overwritten both by the slip write-off and by the voucher
 * allocation. The shared Funcoes.glSql1 and glSql3 strings are reused as query and message
 * buffers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.VisualBasic;
using TextBox.Net;
using CentralDranolixCS.net;
using ExtensionMethods;
namespace PedidoLojas.Net.Telas
{
	#region  Classe FrmExtratoCliente 
	public partial class FrmExtratoCliente : System.Windows.Forms.Form
	{

		/// <summary>
		/// Settles slip byCodigoBoleto for byValorPago and returns true once instalment rows have
		/// been written. Empty byMensagem means a manual settlement, and a non-empty one is the
		/// text from a bank return. Non-zero byTipo, byTipoJuros and byTipoDesconto replace the
		/// default account types 55, 65 and 60. A byTipo above zero also suppresses the portador
		/// fee row. A zero byValorTarifa takes the portador's ValorPorTitulo, and a byPortador
		/// above zero replaces each instalment's own portador.
		/// </summary>
		private bool GravarPgtoBoleto(long byCodigoBoleto, decimal byValorPago, string byDataPgto, string byMensagem, int byTipo = 0, decimal byValorTarifa = 0m, int byTipoJuros = 0, int byTipoDesconto = 0, decimal byTaxaDesconto = 0m, string byDataContabil = "", int byPortador = 0)
		{
			// xTbl is reused in turn for the portador lookup, both TipoContas existence checks and
			// the slip's linked-title list, so each OpenService replaces the previous result.
			var xTbl = new Recordset();
			// xSql first holds the slip's linked instalments for the rebate sum and later each
			// instalment being written off.
			var xSql = new Recordset();

			// Loads the slip and its customer name into the form field fTbl, which every later
			// step in this method reads. Any other routine that reuses fTbl between these steps
			// would change the figures used.
			fTbl.OpenService($"SELECT MovtoBanco.Codigo, MovtoBanco.DataVcto, MovtoBanco.ForCli, MovtoBanco.Mensagem, MovtoBanco.DebitoEmConta, MovtoBanco.Situacao, MovtoBanco.Banco, MovtoBanco.Valor, MovtoBanco.ValorAbatimento, MovtoBanco.Acrescimo, Forcli.Nome FROM MovtoBanco INNER JOIN Forcli ON MovtoBanco.Forcli = Forcli.Codigo WHERE MovtoBanco.Codigo = {byCodigoBoleto}", "#temp", "GERAL");
			if (fTbl.EOF)
			{
				MessageBox.Show("Problema ao tentar localizar o Boleto", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}

			decimal xValorPago = byValorPago;
			decimal xAcrecimosPago;
			decimal xPercJuros;

			xAcrecimosPago = 0;
			xPercJuros = 0;
			// Anything paid above the net value (Valor minus ValorAbatimento) counts as extra
			// charges on top of the slip's own Acrescimo. For example, with Valor 110, Acrescimo
			// 10, no rebate and 115 paid, xAcrecimosPago = 10 + 5 = 15 and xPercJuros = 15 / 100 =
			// 0.15.
			if (xValorPago > fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento") || fTbl.Field<decimal>("Acrescimo") > 0)
			{
				if (fTbl.Field<decimal>("Valor") > 0)
				{
					xAcrecimosPago = fTbl.Field<decimal>("Acrescimo") + (xValorPago - (fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento")));

					// Rounding through a "0.000000" string keeps the rate at six decimals before
					// it is later multiplied into each instalment.
					xPercJuros = Funcoes.CDec(((xAcrecimosPago) / (fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento") - fTbl.Field<decimal>("Acrescimo"))).ToString("0.000000"));
				}
			}

			string xMensagem, xMensagemMSG;
			int xTipoContaJuros, xTipoContaTarifa;
			string xDocumento;

			// In this mode an underpayment is handled in one of two ways. If it falls below the
			// net principal, it only triggers a warning and no discount rate is set. If it lands
			// between principal and Valor minus Acrescimo, it is turned into a discount rate in
			// xPercJuros.
			if (Funcoes.glGERALConfig.NaoConsiderarComoDescontoLiquidacaoBoletoParcial == "1")
			{
				if (xValorPago < fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("Acrescimo") - fTbl.Field<decimal>("ValorAbatimento"))
				{
					if (Funcoes.glGERALConfig.RetornoBoletoNaoDarMensagemLiquidacaoMenor == "0")
					{
						// glSql3 is a shared global string used here only as the text of the
						// warning box.
						Funcoes.glSql3 = "";
						Funcoes.glSql3 = Funcoes.glSql3 + " Valor Liquidado menor que o Valor do Boleto." + Environment.NewLine;
						Funcoes.glSql3 = Funcoes.glSql3 + " Boleto: " + fTbl.Field<int>("Codigo").ToString();
						Funcoes.glSql3 = Funcoes.glSql3 + " DataVcto: " + fTbl.Field<string>("DataVcto");
						Funcoes.glSql3 = Funcoes.glSql3 + " Valor Boleto R$ " + fTbl.Field<decimal>("Valor").ToString("#,##0.00") + Environment.NewLine;
						Funcoes.glSql3 = Funcoes.glSql3 + fTbl.Field<string>("ForCli") + " - " + fTbl.Field<string>("Nome") + Environment.NewLine;
						Funcoes.glSql3 = Funcoes.glSql3 + " Valor Pago: " + xValorPago.ToString();
						MessageBox.Show(Funcoes.glSql3, "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				else
				{
					decimal xTotalAbatimentos = 0;
					// This is reached only when the payment covers principal but not the rebate.
					// For example, with Valor 100, ValorAbatimento 10 and 90 paid, the first
					// discount is 10 and the rate is 0.10.
					if (xValorPago < fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("Acrescimo"))
					{
						decimal xDesconto = fTbl.Field<decimal>("Valor") - xValorPago;
						xPercJuros = Funcoes.CDec((xDesconto / fTbl.Field<decimal>("Valor")).ToString("0.000000"));
						Recordset xTblParcela = new Recordset();
						// The rebate already recorded on the linked titles (entries whose
						// TipoContas group is 2 or 20) is summed. Only when that sum equals the
						// slip's ValorAbatimento are the discount and rate recomputed net of it.
						// In the 90-paid example this gives 100 - 10 - 90 = 0, so no discount is
						// booked twice.
						if (fTbl.Field<decimal>("ValorAbatimento") > 0)
						{
							xSql.OpenService("SELECT TituloParcelas.ControleTitulo, TituloParcelas.Parcela FROM GERAL..MovtoBancoTitulos INNER JOIN TituloParcelas ON MovtoBancoTitulos.ControleParcela = TituloParcelas.Controle WHERE Codigo = " + fTbl.Field<string>("Codigo"), "#temp", "CRP0001");
							if (!xSql.EOF)
							{
								xTotalAbatimentos = 0;
								while (!xSql.EOF)
								{
									Funcoes.glSql1 = "";
									Funcoes.glSql1 += " SELECT SUM(ISNULL(Valor, 0)) AS Valor";
									Funcoes.glSql1 += " FROM TituloParcelas";
									Funcoes.glSql1 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
									Funcoes.glSql1 += " WHERE (TipoContas.Grupo = 2 OR TipoContas.Grupo = 20)";
									Funcoes.glSql1 = Funcoes.glSql1 + " AND TituloParcelas.ControleTitulo = " + xSql.Field<string>("ControleTitulo") + " AND TituloParcelas.Parcela = " + xSql.Field<string>("Parcela");
									xTblParcela.OpenService(Funcoes.glSql1, "TituloParcelas", "CRP0001");
									if (!xTblParcela.EOF)
										xTotalAbatimentos += xTblParcela.Field<decimal>("Valor");
									xSql.MoveNext();
								}
								if (xTotalAbatimentos == fTbl.Field<decimal>("ValorAbatimento"))
								{
									xDesconto = fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento") - xValorPago;
									xPercJuros = Funcoes.CDec((xDesconto / (fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento"))).ToString("0.000000"));
								}
							}
						}
						else
						{
							xSql.OpenService("SELECT TituloParcelas.ControleTitulo, TituloParcelas.Parcela FROM GERAL..MovtoBancoTitulos INNER JOIN TituloParcelas ON MovtoBancoTitulos.ControleParcela = TituloParcelas.Controle WHERE Codigo = " + fTbl.Field<string>("Codigo"), "#temp", "CRP0001");
							if (!xSql.EOF)
							{
								xTotalAbatimentos = 0;
								while (!xSql.EOF)
								{
									Funcoes.glSql1 = "";
									Funcoes.glSql1 += " SELECT SUM(ISNULL(Valor, 0)) AS Valor";
									Funcoes.glSql1 += " FROM TituloParcelas";
									Funcoes.glSql1 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
									Funcoes.glSql1 += " WHERE (TipoContas.Grupo = 2 OR TipoContas.Grupo = 20)";
									Funcoes.glSql1 = Funcoes.glSql1 + " AND TituloParcelas.ControleTitulo = " + xSql.Field<string>("ControleTitulo") + " AND TituloParcelas.Parcela = " + xSql.Field<string>("Parcela");
									xTblParcela.OpenService(Funcoes.glSql1, "TituloParcelas", "CRP0001");
									if (!xTblParcela.EOF)
										xTotalAbatimentos += xTblParcela.Field<decimal>("Valor");
									xSql.MoveNext();
								}
								if (xTotalAbatimentos == fTbl.Field<decimal>("ValorAbatimento"))
								{
									xDesconto = fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento") - xValorPago;
									xPercJuros = Funcoes.CDec((xDesconto / (fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento"))).ToString("0.000000"));
								}
							}
						}

						// The warning is shown only for a positive discount. A recomputed value of
						// zero or below is silent, and it is later clamped to zero per instalment.
						if (xDesconto > 0 && Funcoes.glGERALConfig.RetornoBoletoNaoDarMensagemLiquidacaoMenor == "0")
						{
							Funcoes.glSql3 = "";
							Funcoes.glSql3 = Funcoes.glSql3 + " Valor Liquidado menor que o Valor do Boleto." + Environment.NewLine;
							Funcoes.glSql3 = Funcoes.glSql3 + " Será lançado Desconto de R$ " + xDesconto.ToString("#,##0.00");
							Funcoes.glSql3 = Funcoes.glSql3 + " Boleto: " + fTbl.Field<int>("Codigo").ToString();
							Funcoes.glSql3 = Funcoes.glSql3 + " Data Vcto: " + fTbl.Field<string>("DataVcto");
							Funcoes.glSql3 = Funcoes.glSql3 + " Valor Boleto R$ " + fTbl.Field<decimal>("Valor").ToString("#,##0.00") + Environment.NewLine;
							Funcoes.glSql3 = Funcoes.glSql3 + fTbl.Field<string>("ForCli") + " - " + fTbl.Field<string>("Nome") + Environment.NewLine;
							Funcoes.glSql3 = Funcoes.glSql3 + " Valor Pago: " + xValorPago.ToString();
							MessageBox.Show(Funcoes.glSql3, "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
				}
			}

			xMensagem = "";
			// The new slip message keeps the stored Mensagem and appends either a
			// manual-settlement notice with value, date and operator, or the return text,
			// separated by a blank line.
			xMensagemMSG = fTbl.Field<string>("Mensagem");
			if (xMensagemMSG != "")
				xMensagemMSG = xMensagemMSG + Environment.NewLine + Environment.NewLine;

			if (byMensagem == "")
			{
				xMensagemMSG = xMensagemMSG + "TITULO LIQUIDADO SEM ARQUIVO DE RETORNO" + Environment.NewLine;
				xMensagemMSG = xMensagemMSG + "VALOR PAGO PELO SACADO: " + xValorPago.ToString("###,###,##0.00") + Environment.NewLine;
				xMensagemMSG = xMensagemMSG + "DATA PGTO: " + byDataPgto + " OPERADOR: " + Funcoes.glOperCodigo + " - " + Funcoes.glOperNome;
				// xMensagem becomes the Comentario of every inserted instalment row. The slip code
				// is zero-padded to seven digits, so 42 prints as 0000042.
				if (fTbl.Field<int>("DebitoEmConta") == 1)
					xMensagem = "LIQUIDACAO POR DÉBITO EM CONTA " + byCodigoBoleto.ToString("0000000");
				else
					xMensagem = "LIQUIDACAO POR BLOQUETO " + byCodigoBoleto.ToString("0000000");
			}
			else
			{
				xMensagemMSG = xMensagemMSG + byMensagem;
				if (fTbl.Field<int>("DebitoEmConta") == 1)
					xMensagem = "LIQUIDACAO POR RETORNO DE DÉBITO EM CONTA " + byCodigoBoleto.ToString("0000000");
				else
					xMensagem = "LIQUIDACAO POR RETORNO DE BLOQUETO " + byCodigoBoleto.ToString("0000000");
			}

			// xRc holds the slip update first and is cleared and refilled later by GravarParcela
			// for each inserted row.
			Recordset xRc = new Recordset();
			xRc.Clear();
			xRc.Add("ValorPago", xValorPago);
			xRc.Add("AcrecimosPago", xAcrecimosPago);
			xRc.Add("DataPgto", Funcoes.CDate(byDataPgto));
			xRc.Add("Mensagem", xMensagemMSG, false);

			// Situacao is set to 3 only when the config allows manual settlement, when a return
			// message came in, or when the slip is still at 0. Otherwise the column is left out of
			// the UPDATE and keeps its value.
			if (Funcoes.glGERALConfig.LiquidarBoletoInformadoSemRetorno == "1" || byMensagem != "" || fTbl.Field<int>("Situacao") == 0)
				xRc.Add("Situacao", 3);

			Funcoes.glCommander.AtribuirDataOperador(xRc);

			// The slip is updated before its titles are read, so a slip with no linked titles
			// returns false with this update already applied.
			Funcoes.ExecuteService("UPDATE MovtoBanco " + xRc.Update(false) + " WHERE Codigo = " + fTbl.Field<string>("Codigo"), "GERAL", System.Guid.NewGuid());

			xTipoContaJuros = 0;
			xTipoContaTarifa = 0;
			// With an explicit byTipo the fee account stays 0, so no fee row is written.
			if (byTipo > 0)
				xTipoContaTarifa = 0;
			else
			{
				// The fee account and default fee come from the slip's portador (Banco). A type is
				// kept only if it is positive, and the following queries reset it to 0 when no
				// TipoContas row with that code exists.
				xTbl.OpenService("SELECT TipoContasPgto, TipoContasTarifa, ValorPorTitulo FROM Portador WHERE Codigo = " + fTbl.Field<string>("Banco"), "Portador", "GERAL");
				if (!xTbl.EOF)
				{
					if (xTbl.Field<int>("TipoContasPgto") > 0)
						xTipoContaJuros = xTbl.Field<int>("TipoContasPgto");
					if (xTbl.Field<int>("TipoContasTarifa") > 0)
						xTipoContaTarifa = xTbl.Field<int>("TipoContasTarifa");

					if (byValorTarifa == 0)
						byValorTarifa = xTbl.Field<decimal>("ValorPorTitulo");

					xTbl.OpenService("SELECT Codigo FROM TipoContas WHERE Codigo = " + xTipoContaJuros, "TipoContas", "CRP0001");
					if (xTbl.EOF) // tipocontas nao existe, entao nao contabiliza os juros
						xTipoContaJuros = 0;

					xTbl.OpenService("SELECT Codigo FROM TipoContas WHERE Codigo = " + xTipoContaTarifa, "TipoContas", "CRP0001");
					if (xTbl.EOF) // tipocontas nao existe, entao nao contabiliza a tarifa
						xTipoContaTarifa = 0;
				}
			}

			xDocumento = "";
			if (fTbl.Field<int>("DebitoEmConta") == 1)
				xDocumento = "PGTO DEBITO " + byCodigoBoleto;
			else
				xDocumento = "PGTO BOLETO " + byCodigoBoleto;

			// Each linked title is written off separately. The fee row is inside this loop, so a
			// slip with two titles records the fee twice.
			xTbl.OpenService("SELECT ControleParcela, Parcela, Titulo FROM MovtoBancoTitulos WHERE Codigo = " + byCodigoBoleto, "MovtoBancoTitulos", "GERAL");
			if (!xTbl.EOF)
			{
				// Each title of the slip is written off as the statement settles an instalment (payment, its late
				// interest apart), in the share of the slip's titles (xTitulos) its open value is; its rebate is a discount.
				decimal xPrincipal = fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("Acrescimo") - fTbl.Field<decimal>("ValorAbatimento");
				decimal xTitulos = fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("Acrescimo");
				while (!xTbl.EOF)
				{
					// The instalment's original ControleTitulo, Parcela, DataVcto, Portador and
					// Situacao are copied into every row inserted for it.
					xSql.OpenService("SELECT ControleTitulo, Parcela, DataVcto, Portador, Situacao FROM TituloParcelas WHERE Controle = " + xTbl.Field<string>("ControleParcela"), "TituloParcelas", "CRP0001");
					decimal xAberto = Funcoes.ValorTituloEmAberto(xSql.Field<decimal>("ControleTitulo"), xSql.Field<int>("Parcela"));
					// An overpayment splits its extra over the titles. For example, with Valor
					// 110, Acrescimo 10, 115 paid and titles open for 60 and 40, the 60 title gets
					// xPago 60 and xJuro round(60 * 15 / 100) = 9, and the 40 title gets 40 and 6.
					// An underpayment below principal scales xPago by paid over principal instead,
					// so 80 paid on a principal of 100 gives 48 for the 60 title.
					decimal xPago = Math.Round(xAberto * xPrincipal / xTitulos, 2), xJuro = 0, xDescontoParcela = 0;
					if (xValorPago < xPrincipal)
						xPago = Math.Round(xAberto * xValorPago / xPrincipal, 2);
					else if (xAcrecimosPago > 0)
						xJuro = Math.Round(xAberto * xAcrecimosPago / xTitulos, 2);
					// With the partial-settlement flag and a payment below xTitulos, two cases
					// follow. A payment that also falls below principal gets no discount row, so
					// the unpaid part stays open. Otherwise the rate from above gives the
					// discount: rate 0.10 on an open 60 books 6 as discount and 54 as paid.
					// Without the flag, whatever xPago leaves of the open value becomes the
					// discount: 60 - 48 = 12 in the 80-paid example.
					if (Funcoes.glGERALConfig.NaoConsiderarComoDescontoLiquidacaoBoletoParcial == "1" && xValorPago < xTitulos)
					{
						// A partial payment is no discount (the rest stays open); only the discount announced above is.
						if (xValorPago >= xPrincipal)
						{
							xDescontoParcela = Math.Max(Math.Round(xAberto * xPercJuros, 2), 0);
							xPago = xAberto - xDescontoParcela;
							xJuro = 0;
						}
					}
					else
						xDescontoParcela = xAberto - xPago;

					// Inserts one TituloParcelas movement for the current instalment and reads
					// xSql, xRc, xMensagem and the method's parameters from the enclosing scope.
					// It must run while xSql still points at this instalment.
					void GravarParcela(int byTipoConta, decimal byValor)
					{
						// Clearing drops the slip fields or the previous row's fields that are
						// still held in the shared xRc.
						xRc.Clear();
						xRc.Add("ControleTitulo", xSql.Field<string>("ControleTitulo"), true);
						xRc.Add("Parcela", xSql.Field<int>("Parcela"));
						xRc.Add("Tipo", byTipoConta);
						xRc.Add("Valor", byValor);
						xRc.Add("DataVcto", xSql.Field<DateTime>("DataVcto"));
						xRc.Add("Data", Funcoes.CDate(byDataPgto));
						if (byDataContabil != "") xRc.Add("DataContabil", Funcoes.CDate(byDataContabil));
						// An explicit byPortador overrides the portador stored on the instalment
						// for every row written.
						xRc.Add("Portador", byPortador > 0 ? byPortador : xSql.Field<int>("Portador"));
						xRc.Add("Situacao", xSql.Field<int>("Situacao"));
						xRc.Add("FilialOrigem", fFilialPadrao);
						xRc.Add("Comentario", xMensagem, false);
						xRc.Add("ECF", Funcoes.glTermECF);
						xRc.Add("Terminal", Funcoes.glTerminalCodigo);
						Funcoes.glCommander.AtribuirDataOperador(xRc);
						xRc.Add("Controle", "@Controle", true);
						Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + xRc.Insert(true), "CRP0001", Guid.NewGuid());
					}
					// The payment row carries xPago plus xJuro. The interest and discount rows
					// follow only for positive amounts, and the fee row only when both an existing
					// fee account and a fee value are present.
					GravarParcela(byTipo > 0 ? byTipo : 55, xPago + xJuro);
					if (xJuro > 0) GravarParcela(byTipoJuros > 0 ? byTipoJuros : 65, xJuro);
					if (xDescontoParcela > 0) GravarParcela(byTipoDesconto > 0 ? byTipoDesconto : 60, xDescontoParcela);
					if (xTipoContaTarifa > 0 && byValorTarifa > 0) GravarParcela(xTipoContaTarifa, byValorTarifa);

					xTbl.MoveNext();
				}
				// A true result means the loop wrote rows for at least one linked title.
				return true;
			}

			return false;
		}

		//Liquida titulos e boletos
		private void LiquidacaoMultipla()
		{
			// The grid is refreshed before its marks and the label total are read for the checks
			// below.
			fGrid.Update();

			// VerificaPermissao returns true when the Bloquear_Liquidacao restriction applies to
			// the operator, which is why a true result rejects the operation.
			if (VerificaPermissao(FrmExtratoCliente.fPermissaoUsuario.Bloquear_Liquidacao, "ExtratoCliente", Funcoes.glOperCodigo))
			{
				MessageBox.Show("Operador não tem permissão para Liquidação", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Only digits from the total label are compared, so an all-zero total stops here. A
			// label with no digits at all skips this check.
			if (Funcoes.SoNumeros(lblTotalLiquidar.Text, "", false) != "")
			{
				if (Funcoes.CDec(Funcoes.SoNumeros(lblTotalLiquidar.Text, "", false)) == 0)
				{
					MessageBox.Show("Nenhum Valor para ser Liquidado.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}

			// A mix of slips and titles has already been reported by VerificarTituloEBoletos,
			// which makes returning here enough.
			if (VerificarTituloEBoletos() == "ERRO")
				return;

			bool xLaser;

			// The comprovante flag is the inverse of the checkbox: a checked box sends false to
			// pbImpComprovante.
			if (chkComprovante.Checked)
				xLaser = false;
			else
				xLaser = true;

			FrmLiquidacao xFrmLiq = new FrmLiquidacao(this);
			xFrmLiq.pbRandom = fRandom;
			xFrmLiq.pbImpComprovante = xLaser;
			xFrmLiq.pbViasComprovante = Funcoes.CInt(txtVias.Text);
			xFrmLiq.pbContabil = fContabilidade;
			xFrmLiq.pbCRPEmpresaCTB = fCRPEmpresaCTB;
			xFrmLiq.pbForcliNome = txtNomeForcli.Text;
			xFrmLiq.ShowDialog();

			// The statement is re-queried after the modal dialog closes, so the grid reflects
			// whatever the dialog settled.
			Consultar();
		}

		/// <summary>
		/// Counts rows marked with or without interest, treating DBNull as unmarked, and splits
		/// them by whether NomeProduto is "BOLETO". It returns "ERRO" after a warning when both
		/// kinds are marked, "TITULOS" or "BOLETOS" for one kind, and an empty string when nothing
		/// is marked.
		/// </summary>
		private string VerificarTituloEBoletos()
		{
			int xBoleto;
			int xTitulo;

			DataGridViewCell xRaTipoExtrato;

			xBoleto = 0;
			xTitulo = 0;

			for (int x = 0; x < fGrid.RowCount; x++)
			{
				xRaTipoExtrato = fGrid.Rows[x].Cells["NomeProduto"];

				if ((fGrid.Rows[x].Cells["PgtoComJuro"].Value != DBNull.Value && Convert.ToBoolean(fGrid.Rows[x].Cells["PgtoComJuro"].Value)) || (fGrid.Rows[x].Cells["PgtoSemJuro"].Value != DBNull.Value && Convert.ToBoolean(fGrid.Rows[x].Cells["PgtoSemJuro"].Value)))
				{
					if (xRaTipoExtrato.Value.ToString() == "BOLETO")
						xBoleto += 1;
					else
						xTitulo += 1;
				}
			}

			if (xBoleto > 0 && xTitulo > 0)
			{
				MessageBox.Show("Titulos e Boletos não podem se LIQUIDADOS no mesmo instante. Faça somente um deles.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return "ERRO";
			}
			else if (xTitulo > 0)
				return "TITULOS";
			else if (xBoleto > 0)
				return "BOLETOS";
			else
				return "";
		}

		//Grava as parcelas (titulos) a serem liquidadas
		private void AtualizarMarcacoes()
		{
			// Appends one ExtratoCC UPDATE per grid row to the shared glSql1 and sends them in a
			// single ExecuteService call. Each update zeroes APagar and stores the row's mark as
			// 255 or 0. Rows are matched by ControleTituloParcelas unless that cell is "0", in
			// which case Controle is used.
			int xMarcados = 0;

			for (int x = 0; x < fGrid.RowCount; x++)
			{
				DataGridViewCell xraControle = fGrid.Rows[x].Cells["Controle"];
				DataGridViewCell xraControleTituloParcelas = fGrid.Rows[x].Cells["ControleTituloParcelas"];

				if (fGrid.Rows[x].Cells["PgtoComJuro"].Value != DBNull.Value && Convert.ToBoolean(fGrid.Rows[x].Cells["PgtoComJuro"].Value))
				{
					if (xraControleTituloParcelas.Value.ToString() != "0")
						Funcoes.glSql1 = Funcoes.glSql1 + "UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 255, PgtoSemJuro = 0 WHERE ControleTituloParcelas = " + xraControleTituloParcelas.Value.ToString();
					else
						Funcoes.glSql1 = Funcoes.glSql1 + "UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 255, PgtoSemJuro = 0 WHERE Controle = " + xraControle.Value.ToString();
					xMarcados += 1;
				}
				else
				{
					if (Convert.ToBoolean(fGrid.Rows[x].Cells["PgtoSemJuro"].Value))
					{
						// When fNaoPermitirLiquidacaoSemJuros is set, a row marked without
						// interest gets no statement at all, so its stored marks are left as they
						// were.
						if (!fNaoPermitirLiquidacaoSemJuros)
						{
							if (xraControleTituloParcelas.Value.ToString() != "0")
								Funcoes.glSql1 = Funcoes.glSql1 + "UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 255 WHERE ControleTituloParcelas = " + xraControleTituloParcelas.Value.ToString();
							else
								Funcoes.glSql1 = Funcoes.glSql1 + "UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 255 WHERE Controle = " + xraControle.Value.ToString();
							xMarcados += 1;
						}
					}
					else
					{
						if (xraControleTituloParcelas.Value.ToString() != "0")
							Funcoes.glSql1 = Funcoes.glSql1 + "UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 0 WHERE ControleTituloParcelas = " + xraControleTituloParcelas.Value.ToString();
						else
							Funcoes.glSql1 = Funcoes.glSql1 + "UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 0 WHERE Controle = " + xraControle.Value.ToString();
					}
				}
			}
			Funcoes.ExecuteService(Funcoes.glSql1, "CRP0001", System.Guid.NewGuid());
		}

		private static bool VerificaPermissao(FrmExtratoCliente.fPermissaoUsuario byPermissao, string byTela, int byOperador)
		{
			// The enum is passed to the shared permission check as its integer value.
			return Funcoes.VerificaPermissaoPublic((int)byPermissao, byTela, byOperador);
		}

		private void CmdValeCredito_Click(System.Object sender, System.EventArgs e)
		{


			if (VerificaPermissao(FrmExtratoCliente.fPermissaoUsuario.Bloquear_Liquidacao, "ExtratoCliente", Funcoes.glOperCodigo))
			{
				MessageBox.Show("Operador não tem permissão para Liquidação !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// The customer comes from the text box and falls back to pbForcliBarra when the box
			// gives 0. Without either, the voucher cannot be used.
			long xForcli;
			xForcli = Funcoes.CLng(txtForcli.Text);
			if (xForcli == 0 && pbForcliBarra > 0)
				xForcli = pbForcliBarra;

			if (xForcli == 0)
			{
				MessageBox.Show("Liquidação não permitida sem Cliente/Fornecedor Informado !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			else if (Funcoes.glGERALConfig.TipoBaixaValeCredito == "0")
			{
				MessageBox.Show("Tipo Baixa Vale Crédito deve ser configurado !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			else if (Funcoes.glOperPermissao.Substring(13, 1) == "0")
			{
				MessageBox.Show("Operador não tem acesso a essa opção! Liberado somente para CAIXA/CREDIARISTA.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			else if (Funcoes.CLng(lblTotalLiquidar.Text) == 0)
			{
				MessageBox.Show("Nenhum Valor para ser Liquidado.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// An existing voucher is only reported and no new one is requested. Execution still
			// falls through to the allocation below with that voucher's value.
			if (pbValeCredito > 0)
			{
				MessageBox.Show("Pedido já tem Vale Crédito informado", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				FrmValeCredito xFrmValCreOper;

				// A temporary table with NumVale and Valor columns is created and its id kept in
				// pbTempVale before the voucher dialog opens.
				pbTempVale = Funcoes.SelectTempID("(NumVale FLOAT, Valor MONEY)", false);

				// pbValeCredito is zeroed first, so after the dialog, which holds this form as
				// pbFrmExtratoCliente, only a value set while it ran leads to allocation.
				pbValeCredito = 0;
				xFrmValCreOper = new FrmValeCredito();
				xFrmValCreOper.pbCtrlMov = 0;
				xFrmValCreOper.pbForcli = xForcli;
				xFrmValCreOper.pbValorOperacao = Funcoes.CDec(lblTotalLiquidar.Text);
				xFrmValCreOper.pbNomeTela = "ExtratoCliente";
				xFrmValCreOper.pbFrmExtratoCliente = this;
				xFrmValCreOper.ShowDialog();
			}
			
			if (pbValeCredito > 0)
			{
				decimal xValor;
				decimal xJuros;

				xJuros = 0;
				xValor = 0;

				// The voucher value is spread over marked rows in grid order by writing their
				// APagar. For example, with a voucher of 100 and rows worth 60 and 50, the first
				// gets 60. The second would bring the total to 110, so it gets 100 - 60 = 40 and
				// the loop stops.
				for (int x = 0; x < fGrid.RowCount; x++)
				{
					if (Convert.ToBoolean(fGrid.Rows[x].Cells["PgtoComJuro"].Value) || Convert.ToBoolean(fGrid.Rows[x].Cells["PgtoSemJuro"].Value))
					{
						DataGridViewCell xr = fGrid.Rows[x].Cells["ControleTituloParcelas"];
						// The row is read from ExtratoCC for this terminal (fRandom), which
						// overwrites the form's fTbl.
						fTbl.OpenService("SELECT * FROM ExtratoCC WHERE ControleTituloParcelas = " + xr.Value.ToString() + " AND IDTerminal = " + fRandom, "ExtratoCC", "CRP0001");
						if (fTbl.EOF)
						{
							MessageBox.Show("ERRO ao encontrar parcela " + fTbl.Field<string>("Titulo") + "/" + fTbl.Field<string>("Parcela") + " no valor de R$ " + Funcoes.Format(fTbl.Field<decimal>("SaldoParcela"), "#,###,##0.00") + " a ser liquidada, Verifique!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						else
						{
							// With interest the full SaldoParcela is due. Without it, JuroAtraso
							// is taken off the balance.
							if (Convert.ToBoolean(fGrid.Rows[x].Cells["PgtoComJuro"].Value))
								xJuros = fTbl.Field<decimal>("SaldoParcela");
							else
								xJuros = fTbl.Field<decimal>("SaldoParcela") - fTbl.Field<decimal>("JuroAtraso");

							xValor = xValor + xJuros;

							if (xValor <= pbValeCredito)
							{
								fSQL.Clear();
								fSQL.Add("APagar", xJuros);
								Funcoes.ExecuteService("UPDATE ExtratoCC " + fSQL.Update(false) + " WHERE AutoNumero = " + fTbl.Field<decimal>("AutoNumero").ToString(), "CRP0001", System.Guid.NewGuid());

								// Stops as soon as the voucher is used exactly, leaving later
								// marked rows untouched.
								if (xValor == pbValeCredito)
								{
									break;
								}
							}
							else
							{
								// The last row's amount is backed out of the total, so that row
								// receives only what remains of the voucher.
								xValor -= xJuros;

								fSQL.Clear();
								fSQL.Add("APagar", pbValeCredito - xValor);
								Funcoes.ExecuteService("UPDATE ExtratoCC " + fSQL.Update(false) + " WHERE AutoNumero = " + fTbl.Field<decimal>("AutoNumero").ToString(), "CRP0001", System.Guid.NewGuid());
								break;
							}
						}
					}
				}

				// Settlement runs once allocation ends, whether or not the voucher was used up.
				LiquidarVale();
			}
		}
	} //Fim da classe FrmExtratoCliente
	#endregion
}
