/*
 * Writes the instalment plan chosen on the form to the database, along one of three paths picked
 * by fDestinoGravacao: a Titulo header with TituloParcelas rows (1), NotaSaidaParcela rows (2), or
 * both (4). It then refreshes the Movimento totals and the MovimentoCondicaoPgto interest, and may
 * pass the title to GravaTituloClienteFaturamento. Instalment values come from fGrid1 when
 * tabPage1 is selected, and from fGrid2 and txtNParcelas when tabPage2 is selected. Most rows are
 * built in the shared fSQL builder, which is cleared before each statement, passed to
 * AtribuirDataOperador and turned into INSERT or UPDATE text. Form fields such as fCtrlMov,
 * fCtrlTitulo, fTipoEntrada and fTipoJuro carry state between the steps and on to SepararEntrada.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;

namespace PedidoLojas.Net
{
    public partial class FrmParcelamento : Form
    {
		/// <summary>
		/// Expects the form to be filled before the call: fCtrlMov, fDestinoGravacao, fData and the
		/// grids set, and txtValorVenda, txtPortador and txtNParcelas holding numbers, because the
		/// Convert calls throw on text that is not numeric. It returns without writing anything
		/// when fDestinoGravacao is 0, or when the movement or contract row it needs is missing.
		/// </summary>
		private void GravarParcelas()
		{
			// tbl holds the Movimento row for the whole method, or the joined contract row when
			// fExtensaoGarantia is set. fTbl is reopened for each side lookup, so each lookup's
			// fields are read before fTbl is opened again.
			Recordset tbl = new Recordset();
			decimal ValorEntrada = 0;
			decimal ValorAcrescimoPedido = 0;
			decimal ValorJurosPedido = 0;
			decimal ValorJurosFinanceiro = 0;
			string NomeBandeira = "";
			int Debito = 0;
			int Credito = 0;
			decimal ValorVenda = 0;
			int Prazo = 0;
			// ctrltitForJa keeps the key returned for the parcel just inserted, which the Cartao
			// call passes on. Zerou turns true once that call has run, and it then skips the
			// generic GravaTituloClienteFaturamento pass near the end.
			decimal ctrltitForJa = 0;
			bool Zerou = false;

			if (fDestinoGravacao == 0) return;

			long CodigoFormaPgto;
			// A forma pgto code that isn't numeric leaves CodigoFormaPgto at 0, and 0 is then used
			// as is in the MovimentoCondicaoPgto filters further down.
			long.TryParse(txtFormaPgto.Text, out CodigoFormaPgto);

			// The field fValorVenda and the local copy both take the typed sale value. On tabPage2
			// the local copy is read again from the same box below.
			fValorVenda = ValorVenda = Convert.ToDecimal(txtValorVenda.Text);

			// On tabPage1 the entry and the financial interest come from fEntrada and
			// txtJuroFinanceiro. On tabPage2 they start at zero here and are read from that tab's
			// own boxes further down.
			if (tabControl1.SelectedTab == tabPage1) {
				ValorEntrada = fEntrada;
				ValorJurosFinanceiro = Convert.ToDecimal(txtJuroFinanceiro.Text);
			}
			else {
				ValorEntrada = 0;
				ValorJurosFinanceiro = 0;
			}

			// The movement is read once. Its stored ValorAcrescimo and ValorJuroFinanceiro are
			// kept so that the Movimento update near the end adds the new interest to them instead
			// of replacing them.
			tbl.OpenService("SELECT ValorAcrescimo, ValorJuroFinanceiro, ValorProdutos, Terminal, Duplicata, ValorFrete, StatusPedido, TipoOperacaoCod, Nota, Pedido, Representante, ClienteParaFaturamento, Forcli, ComissaoRepres, Origem, Nivel, TipoES, Filial FROM Movimento WHERE Controle = " + fCtrlMov, "Movimento", "GERAL");
			if (!tbl.EOF)
			{
				ValorAcrescimoPedido = tbl.Field<decimal>("ValorAcrescimo");
				ValorJurosPedido = tbl.Field<decimal>("ValorJuroFinanceiro");
			}
			else
			{
				ValorAcrescimoPedido = 0;
				ValorJurosPedido = 0;
			}

			NomeBandeira = "";
			Debito = 0;
			Credito = 0;

			// Nome, Debito and Credito are looked up only when a Cartao code is chosen. Otherwise
			// they stay empty or zero, and each parcel row then leaves those columns out, because
			// they are added only when set.
			if (fCodigoCartao > 0) {
				fTbl.OpenService("SELECT Nome, Debito, Credito FROM Cartao WHERE Codigo = " + fCodigoCartao, "Movimento", "GERAL");
				if (!fTbl.EOF) {
					NomeBandeira = fTbl.Field<string>("Nome");
					Debito = fTbl.Field<int>("Debito");
					Credito = fTbl.Field<int>("Credito");
				}
			}

			// tabPage2 takes the entry from txtEntrada1, then reads the sale value and the
			// interest from this tab's boxes.
			if (tabControl1.SelectedTab == tabPage2) {
				ValorEntrada = Convert.ToDecimal(txtEntrada1.Text);

				// An entry dated after fDataDaNota is not kept as an entry. Its value drops to
				// zero and the parcel count goes up by one, e.g. 3 becomes 4, so it is counted
				// among the instalments. txtNParcelas is then disabled.
				if (Funcoes.IsDate(ucDataEntrada.GetData()) & Convert.ToDecimal(txtEntrada1.Text) > 0)
				{
					if (Convert.ToDateTime(ucDataEntrada.GetData()) > fDataDaNota) {
						ValorEntrada = 0;
						txtNParcelas.Enabled = false;
						txtNParcelas.Text = (Convert.ToInt32(txtNParcelas.Text) + 1).ToString();
					}
				}
				ValorVenda = Convert.ToDecimal(txtValorVenda.Text);
				ValorJurosFinanceiro = Convert.ToDecimal(txtJuroFinanceiro1.Text);
			}

			// Controle becomes the number stored in Titulo.Titulo. It is normally the movement's
			// Duplicata, or the contract's Pedido when fExtensaoGarantia is set.
			decimal Controle = 0;

			if (!fExtensaoGarantia)
			{
				if (fDestinoGravacao == 1 || fDestinoGravacao == 2 || fDestinoGravacao == 4)
				{
					// Paths 1, 2 and 4 need the movement row here. When it is missing, the method
					// stops before any delete or insert.
					if (tbl.EOF) {
						MessageBox.Show("Movimento não pode ser encontrado. Contas a receber não foi gravado !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

					Controle = tbl.Field<decimal>("Duplicata");
				}
			}
			else {
				// With fExtensaoGarantia, fCtrlMov names a MovimentoItem, and the parent movement
				// is found through it. The query takes the item's Vendedor as Representante and a
				// fixed 0 as ComissaoRepres, so the title code below can read the same column
				// names it reads from the Movimento query.
				Funcoes.glSql1 = "";
				Funcoes.glSql1 += " SELECT 0 AS ComissaoRepres, Movimento.Pedido, Movimento.Forcli, Movimento.ClienteParaFaturamento, Movimento.Filial, MovimentoItemAux.Vendedor AS Representante, Movimento.TipoOperacaoCod, Movimento.StatusPedido, Movimento.Duplicata";
				Funcoes.glSql1 += " FROM Movimento";
				Funcoes.glSql1 += " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
				Funcoes.glSql1 += " INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
				Funcoes.glSql1 += " WHERE MovimentoItem.Controle = " + fCtrlMov;

				fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
				if (fTbl.EOF) {
					MessageBox.Show("Contrato não encontrado. Contas a receber não foi gravado !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				Controle = fTbl.Field<decimal>("Pedido");
				// fCtrlMov is cleared, so the later statements in this call that filter or stamp
				// by fCtrlMov use 0. tbl is then reopened from fTbl.Source, so the contract row
				// stays readable after fTbl is reused.
				fCtrlMov = 0;

				tbl.OpenService(fTbl.Source, "#temp", "GERAL");
			}

			// CriarTitulo starts true. It turns false when either the order status or the
			// operation type has NaoCriarTitulo = 1. It gates the Titulo writes of paths 1 and 4,
			// but not the NotaSaidaParcela rows.
			bool CriarTitulo = true;
			int PortadorExtenso = 0;
			int SituaoPortador = 0;

			if (tbl.Source != "")
			{
				if (!tbl.EOF)
				{
					if (tbl.Field<int>("StatusPedido") != 0)
					{
						// The status lookup runs only for a nonzero StatusPedido, so a movement
						// without a status keeps CriarTitulo true.
						fTbl.OpenService("SELECT NaoCriarTitulo FROM StatusPedido WHERE Codigo = " + tbl.Field<int>("StatusPedido"), "#temp", "GERAL");
						if (!fTbl.EOF)
						{
							if (fTbl.Field<int>("NaoCriarTitulo") == 1)
							{
								CriarTitulo = false;
							}
						}
					}

					if (tbl.Field<int>("TipoOperacaoCod") != 0)
					{
						fTbl.OpenService("SELECT NaoCriarTitulo FROM TipoOperacao WHERE Codigo = " + tbl.Field<int>("TipoOperacaoCod"), "#temp", "GERAL");
						if (!fTbl.EOF)
						{
							if (fTbl.Field<int>("NaoCriarTitulo") == 1)
							{
								CriarTitulo = false;
							}
						}
					}

					// With Nota = 0, both PortadorExtenso and SituaoPortador start from the
					// configured PortadorPadraoPedidos. Otherwise both start at 0.
					if (tbl.Field<int>("Nota") == 0)
					{
						PortadorExtenso = Convert.ToInt32(Funcoes.glGERALConfig.PortadorPadraoPedidos);
						SituaoPortador = Convert.ToInt32(Funcoes.glGERALConfig.PortadorPadraoPedidos);
					}
				}
			}

			// A positive portador typed on the form overrides the default. Only PortadorExtenso
			// changes; SituaoPortador keeps its start value.
			if (Convert.ToInt32(txtPortador.Text) > 0) PortadorExtenso = Convert.ToInt32(txtPortador.Text);

			int TmpParcelas ;

			// TmpParcelas is the count stored in Titulo.Parcelas, and fValorSeguro is multiplied
			// by it. On tabPage2 it includes the extra instalment added above for a late entry.
			if (tabControl1.SelectedTab == tabPage1)
			{
				TmpParcelas = txtFormaPgto.Tabela.Field<int>("Parcelas");
			}
			else
			{
				TmpParcelas = Convert.ToInt32(txtNParcelas.Text);
			}

			// Receivables go to Forcli unless the movement names a ClienteParaFaturamento, e.g.
			// Forcli 100 and ClienteParaFaturamento 200 give 200. A missing value is read as "0"
			// and keeps Forcli.
			long EmissorCNPJ = tbl.Field<long>("Forcli");
            if (Funcoes.ValNull<int>(tbl.Field<string>("ClienteParaFaturamento"), "0") != 0)
                EmissorCNPJ = tbl.Field<long>("ClienteParaFaturamento");

            bool Gravar1Parcela = false;

			// Gravar1Parcela comes from the payment form. In path 4 it stores the title as a
			// single parcel of ValorProdutos minus the entry. On tabPage1 that parcel replaces the
			// grid rows.
			if (txtFormaPgto.Existe)
			{
				if (txtFormaPgto.Tabela.Field<byte>("Gravar1Parcela") == 1) Gravar1Parcela = true;
			}

			// Fallback title number, used when neither Duplicata nor the contract gave one.
			if (Controle == 0)
			{
				if (!tbl.EOF) Controle = tbl.Field<long>("Pedido");
			}

			// When the company name contains a fixed text, compared without regard to case, a log
			// row with the operator and the destination is inserted before anything else is
			// written.
			if (Strings.InStr(Funcoes.glTblEmp.Field<string>("Nome"), "MIROTRO", CompareMethod.Text) > 0)
			{
				fSQL.Clear();
				fSQL.Add("Data", DateTime.Now);
				fSQL.Add("ControleMovto", fCtrlMov);
				fSQL.Add("Obs", "Oper. " + Funcoes.glOperCodigo + ", DestinoGravacao= " + fDestinoGravacao, false);
				Funcoes.glCommander.AtribuirDataOperador(fSQL);

				Funcoes.ExecuteService("INSERT INTO LogCompumate " + fSQL.Insert(), "GERAL");
			}
			// Path 1. Unless several payment forms share the movement, earlier titles for the same
			// note, RecPag and issuer are handed to Exclusao before the new header is inserted.
			if (fDestinoGravacao == 1 && CriarTitulo)
			{
				if (!Funcoes.glMultiplasFormasPgto)
					Funcoes.ExecuteService("EXEC Exclusao 'CRP0001', 'Titulo', ' WHERE ControleNota = " + fCtrlMov + " AND RecPag = " + fRecPag + " AND Forcli = " + EmissorCNPJ + "', 1", "CRP0001");


				fSQL.Clear();
				fSQL.Add("ControleNota", fCtrlMov);
				fSQL.Add("RecPag", fRecPag);
				fSQL.Add("Serie", fSerie, false);
				fSQL.Add("Titulo", Controle);
				// Header total is the sale value plus the interest plus fValorSeguro times the
				// parcel count, e.g. 1000 + 30 + 5 × 4 = 1050. The entry is not subtracted.
				fSQL.Add("ValorTitulo", ValorVenda + ValorJurosFinanceiro + fValorSeguro * TmpParcelas);
				fSQL.Add("Filial", tbl.Field<int>("Filial"));

				if (!fExtensaoGarantia) {
					// Nivel is copied from the movement, or set to 1 for fExtensaoGarantia.
					fSQL.Add("Nivel", tbl.Field<string>("Nivel"), false);
				}
				else {
					fSQL.Add("Nivel", 1);
				}

				fSQL.Add("Forcli", EmissorCNPJ);
				fSQL.Add("Parcelas", TmpParcelas);
				fSQL.Add("Vendedor", tbl.Field<long>("Representante"));
				fSQL.Add("Comissao", tbl.Field<decimal>("ComissaoRepres"));
				// Insert() writes this text value as '@Controle'. The Replace strips the quotes so
				// the SQL uses the @Controle variable. ExecuteServiceID's result becomes
				// fCtrlTitulo, which each TituloParcelas row of path 1 references.
				fSQL.Add("Controle", "@Controle", false);
				Funcoes.glCommander.AtribuirDataOperador(fSQL);

				fCtrlTitulo = (decimal)Funcoes.ExecuteServiceID("INSERT INTO Titulo " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");


				//Grava a parcela de entrada em TituloParcelas

				if (ValorEntrada > 0)
				{
					// The entry is written as parcel 1, due on fData.
					fSQL.Clear();
					fSQL.Add("ControleTitulo", fCtrlTitulo);
					fSQL.Add("Parcela", 1);
					fSQL.Add("Portador", PortadorExtenso);
					fSQL.Add("Situacao", SituaoPortador);
					fSQL.Add("Tipo", 1);

					// fTipoEntrada defaults to 1. It is replaced by the form's TipoContasEntrada,
					// then by txtPgtoEntrada's TipoContas when that entry payment form has a
					// positive TipoContasEntrada. SepararEntrada receives the final value at the
					// end.
					fTipoEntrada = 1;

					//Grava o tipo de contas de entrada a partir da variável
					if (!fExtensaoGarantia) {
						if (txtFormaPgto.Tabela.Field<int>("TipoContasEntrada") > 0) {
							fSQL.Add("Tipo", txtFormaPgto.Tabela.Field<int>("TipoContasEntrada"));
							fTipoEntrada = txtFormaPgto.Tabela.Field<int>("TipoContasEntrada");
						}

						if (txtPgtoEntrada.Existe) {
							if (txtPgtoEntrada.Tabela.Field<int>("TipoContasEntrada") > 0) {
								fSQL.Add("Tipo", txtPgtoEntrada.Tabela.Field<short>("TipoContas"));
								fTipoEntrada = txtPgtoEntrada.Tabela.Field<short>("TipoContas");
							}
						}
					}

					fSQL.Add("Valor", ValorEntrada);
					fSQL.Add("DataVcto", fData);
					fSQL.Add("Data", fData);
					fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
					fSQL.Add("Controle", "@Controle", false);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);
					Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001"); 
				}

				//Grava o juro financeiro em TituloParcelas
				if (ValorJurosFinanceiro > 0)
				{
					// The interest row also goes to parcel 1, with the same portador and situation
					// as the entry.
					fSQL.Clear();
					fSQL.Add("ControleTitulo", fCtrlTitulo);
					fSQL.Add("Parcela", 1);
					fSQL.Add("Portador", PortadorExtenso);
					fSQL.Add("Situacao", SituaoPortador);
					//Grava o tipo de contas de juro financeiro a partir da variavel

					fTipoJuro = 2;

					if (!fExtensaoGarantia) {
						if (txtFormaPgto.Tabela.Field<int>("TipocontasJuroFin") > 0) fTipoJuro = txtFormaPgto.Tabela.Field<int>("TipocontasJuroFin");
					}

					fSQL.Add("Tipo", fTipoJuro);
					fSQL.Add("DataVcto", fData);
					fSQL.Add("Data", fData);
					fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
					fSQL.Add("ECF", fCaixa);
					fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);

					// If parcel 1 already has rows of the interest type, the interest is added to
					// their sum with an UPDATE (existing 20 + interest 30 = 50). Otherwise a new
					// row is inserted. The null check covers SUM over no rows, which returns one
					// NULL row rather than none.
					fTbl.OpenService("SELECT SUM(Valor) AS Valor FROM TituloParcelas WHERE Parcela = 1 AND ControleTitulo = " + fCtrlTitulo + " AND Tipo = " + fTipoJuro, "TituloParcelas", "CRP0001");

					if (!fTbl.EOF && !Funcoes.IsNull(fTbl["Valor"]))
					{
						fSQL.Add("Valor", ValorJurosFinanceiro + fTbl.Field<decimal>("Valor"));

						Funcoes.ExecuteServiceID("UPDATE TituloParcelas " + fSQL.Update() + " WHERE Parcela = 1 AND ControleTitulo = " + fCtrlTitulo + " AND Tipo = " + fTipoJuro, "CRP0001");
					}
					else
					{
						fSQL.Add("Controle", "@Controle", false);
						fSQL.Add("Valor", ValorJurosFinanceiro);
						Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");
					}
				}

				// The fValorSeguro row holds the per-parcel amount times TmpParcelas, the same
				// amount ValorTitulo included. Its type is 27.
				if (fValorSeguro > 0)
				{
					fSQL.Clear();
					fSQL.Add("ControleTitulo", fCtrlTitulo);
					fSQL.Add("Parcela", 1);
					fSQL.Add("Portador", PortadorExtenso);
					fSQL.Add("Situacao", SituaoPortador);
					fSQL.Add("Tipo", 27);
					fSQL.Add("DataVcto", fData);
					fSQL.Add("Data", fData);
					fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
					fSQL.Add("ECF", fCaixa);
					fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);

					fSQL.Add("Controle", "@Controle", false);
					fSQL.Add("Valor", fValorSeguro * TmpParcelas);
					Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");
				}

				// fValorGarantia is stored once as it is, with type 19, also as parcel 1.
				if (fValorGarantia > 0)
				{
					fSQL.Clear();
					fSQL.Add("ControleTitulo", fCtrlTitulo);
					fSQL.Add("Parcela", 1);
					fSQL.Add("Portador", PortadorExtenso);
					fSQL.Add("Situacao", SituaoPortador);
					fSQL.Add("Tipo", 19);
					fSQL.Add("DataVcto", fData);
					fSQL.Add("Data", fData);
					fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
					fSQL.Add("ECF", fCaixa);
					fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);
					fSQL.Add("Controle", "@Controle", false);
					fSQL.Add("Valor", fValorGarantia);

					Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");
				}

				// tabPage1 writes one TituloParcelas row per grid row and skips the row whose
				// Prazo cell reads "Entrada", since the entry has its own row above.
				if (tabControl1.SelectedTab == tabPage1)
				{
					for (int I = 0; I < fGrid1.RowCount; I++)
					{
						if (fGrid1.Rows[I].Cells["Prazo"].Value.ToString() != "Entrada")
						{
							fSQL.Clear();
							fSQL.Add("ControleTitulo", fCtrlTitulo);
							// Parcela, Valor and DataVcto are passed as the cell text, not
							// converted here.
							fSQL.Add("Parcela", fGrid1.Rows[I].Cells["Parcela"].Value.ToString(), false);
							fSQL.Add("Portador", PortadorExtenso);
							fSQL.Add("Situacao", SituaoPortador);

							// Instalment type is the form's TipoContas when it is positive, else
							// 10. With fExtensaoGarantia it is 10.
							if (!fExtensaoGarantia) {
								if (txtFormaPgto.Tabela.Field<short>("TipoContas") > 0)
									fSQL.Add("Tipo", txtFormaPgto.Tabela.Field<short>("TipoContas"));
								else
									fSQL.Add("Tipo", 10);
							}
							else {
								fSQL.Add("Tipo", 10);
							}

							fSQL.Add("Valor", fGrid1.Rows[I].Cells["Valor"].Value.ToString(), false);
							fSQL.Add("DataVcto", fGrid1.Rows[I].Cells["DataVcto"].Value.ToString(), false);
							fSQL.Add("Data", fData);
							fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
							fSQL.Add("ECF", fCaixa);
							fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
							// Cartao data is copied onto a parcel only when present, so parcels of
							// other sales leave those columns out.
							if (NomeBandeira != "") fSQL.Add("Comentario", NomeBandeira, false);
							if (fCodigoCartao > 0) fSQL.Add("CodigoOperadoraCartao", fCodigoCartao);
							if (Debito > 0) fSQL.Add("Debito", Debito);
							if (Credito > 0) fSQL.Add("Credito", Credito);
							Funcoes.glCommander.AtribuirDataOperador(fSQL);

							fSQL.Add("Controle", "@Controle", false);

							Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");
						}
					}
				}

				if (tabControl1.SelectedTab == tabPage2)
				{
					// tabPage2 loops txtNParcelas times, not over the grid size, so fGrid2 needs
					// at least that many rows. Parcel numbers run from 1 to n by the loop index,
					// and no row is skipped.
					for (int I = 0; I < Convert.ToInt32(txtNParcelas.Text); I++)
					{
						fSQL.Clear();
						fSQL.Add("ControleTitulo", fCtrlTitulo);
						fSQL.Add("Parcela", I + 1);
						fSQL.Add("Portador", PortadorExtenso);
						fSQL.Add("Situacao", SituaoPortador);

						if (!fExtensaoGarantia) {
							if (txtFormaPgto.Tabela.Field<short>("TipoContas") > 0)
								fSQL.Add("Tipo", txtFormaPgto.Tabela.Field<short>("TipoContas"));
							else
								fSQL.Add("Tipo", 10);
						}
						else {
							fSQL.Add("Tipo", 10);
						}
                        
						fSQL.Add("Valor", fGrid2.Rows[I].Cells["Valor"].Value.ToString(), false);
						fSQL.Add("DataVcto", fGrid2.Rows[I].Cells["DataVcto"].Value.ToString(), false);
						fSQL.Add("Data", fData);
						fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
						fSQL.Add("ECF", fCaixa);
						fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
						if (NomeBandeira != "") fSQL.Add("Comentario", NomeBandeira, false);
						if (fCodigoCartao > 0) fSQL.Add("CodigoOperadoraCartao", fCodigoCartao);
						if (Debito > 0) fSQL.Add("Debito", Debito);
						if (Credito > 0) fSQL.Add("Credito", Credito);
						Funcoes.glCommander.AtribuirDataOperador(fSQL);

						fSQL.Add("Controle", "@Controle", false);

						Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");
					}
				}
			} // fDestinoGravacao == 1

			// Path 2 writes NotaSaidaParcela rows keyed by fCtrlMov and creates no Titulo.
			if (fDestinoGravacao == 2)
			{
				if (tabControl1.SelectedTab == tabPage1)
				{
					// Prazo is reused here as an offset, so new parcel numbers continue after the
					// highest stored one. E.g. with parcels 1 and 2 already stored, grid parcel 1
					// is saved as 3.
					fTbl.OpenService("SELECT ISNULL(MAX(Parcela), 0) AS Parcela FROM NotaSaidaParcela WHERE Controle = " + fCtrlMov, "NotaSaidaParcela", "GERAL");

					Prazo = fTbl.Field<int>("Parcela");

					for (int I = 0; I < fGrid1.RowCount; I++)
					{
						if (fGrid1.Rows[I].Cells["Parcela"].Value.ToString() != "Entrada")
						{
							fSQL.Clear();
							fSQL.Add("Controle", fCtrlMov);
							fSQL.Add("Portador", PortadorExtenso);
							fSQL.Add("TipoContas", txtFormaPgto.Tabela.Field<short>("TipoContas"));
							fSQL.Add("Parcela", Convert.ToInt32(fGrid1.Rows[I].Cells["Parcela"].Value) + Prazo);
							// ValorBaseVenda stores the full sale value on each row.
							fSQL.Add("ValorBaseVenda", ValorVenda);
							fSQL.Add("DataVcto", Convert.ToDateTime(fGrid1.Rows[I].Cells["DataVcto"].Value.ToString()));
							fSQL.Add("Data", fData);
							fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
							fSQL.Add("ECF", fCaixa);
							fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
							Funcoes.glCommander.AtribuirDataOperador(fSQL);

							fSQL.Add("Valor", Convert.ToDecimal(fGrid1.Rows[I].Cells["Valor"].Value.ToString()));
							fSQL.Add("Prazo", fGrid1.Rows[I].Cells["Prazo"].Value.ToString(), false);
							fSQL.Add("CodigoCartao", fCodigoCartao);

							Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
						}
					}
				}

				if (tabControl1.SelectedTab == tabPage2)
				{
					fTbl.OpenService("SELECT ISNULL(MAX(Parcela), 0) AS Parcela FROM NotaSaidaParcela WHERE Controle = " + fCtrlMov, "NotaSaidaParcela", "GERAL");

					Prazo = fTbl.Field<int>("Parcela");

					// tabPage2 numbers rows by position plus the offset, I + 1 + Prazo, not by the
					// Parcela cell.
					for (int I = 0; I < fGrid2.RowCount; I++)
					{
						if (fGrid2.Rows[I].Cells["Parcela"].Value.ToString() != "Entrada")
						{
							fSQL.Clear();
							fSQL.Add("Controle", fCtrlMov);
							fSQL.Add("Portador", PortadorExtenso);
							fSQL.Add("ValorBaseVenda", ValorVenda);
							fSQL.Add("Data", fData);
							fSQL.Add("Prazo", Convert.ToInt32(fGrid2.Rows[I].Cells["Prazo"].Value.ToString()));
							fSQL.Add("DataVcto", Convert.ToDateTime(fGrid2.Rows[I].Cells["DataVcto"].Value));
							fSQL.Add("Valor", Convert.ToDecimal(fGrid2.Rows[I].Cells["Valor"].Value.ToString()));
							fSQL.Add("Parcela", I + 1 + Prazo);
							fSQL.Add("CodigoCartao", fCodigoCartao);

							// TipoContas falls back to the form's TipoContas only when
							// BuscarTipoSituacaoPortador returns false for row I.
							if (!BuscarTipoSituacaoPortador(I, "TipoContas")) fSQL.Add("TipoContas", txtFormaPgto.Tabela.Field<short>("TipoContas"));
							Funcoes.glCommander.AtribuirDataOperador(fSQL);

							Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
						}
					}
				}
				// This entry row is written when fEntrada is positive, and it stores ValorEntrada.
				// On tabPage2 ValorEntrada came from txtEntrada1 and may have been zeroed for a
				// late date.
				if (fEntrada > 0)
				{
					fSQL.Clear();
					fSQL.Add("Controle", fCtrlMov);
					fSQL.Add("Portador", PortadorExtenso);
					fSQL.Add("TipoContas", 1);
					fTipoEntrada = 1;
					if (txtFormaPgto.Tabela.Field<int>("TipoContasEntrada") > 0)
					{
						fSQL.Add("TipoContas", txtFormaPgto.Tabela.Field<int>("TipoContasEntrada"));
						fTipoEntrada = txtFormaPgto.Tabela.Field<int>("TipoContasEntrada");
					}
					if (txtPgtoEntrada.Existe)
					{
						if (txtPgtoEntrada.Tabela.Field<short>("TipoContas") > 0)
						{
							fSQL.Add("TipoContas", txtPgtoEntrada.Tabela.Field<short>("TipoContas"));
							fTipoEntrada = txtPgtoEntrada.Tabela.Field<short>("TipoContas");
						}
					}
					fSQL.Add("Parcela", 1);
					fSQL.Add("ValorBaseVenda", ValorVenda);
					fSQL.Add("Data", fData);
					fSQL.Add("Prazo", 0);
					fSQL.Add("DataVcto", fData);
					fSQL.Add("Valor", ValorEntrada);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);

					Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
				}
				// Same merge rule as for titles: the interest is added to an existing parcel 1 row
				// of that TipoContas, or else inserted with Prazo 0, due on fData.
				if (ValorJurosFinanceiro > 0)
				{
					fSQL.Clear();
					fSQL.Add("Controle", fCtrlMov);
					fSQL.Add("Portador", PortadorExtenso);
					//*******************Grava tipo de contas para juro financeiro ***************************

					fTipoJuro = 2;
					if (txtFormaPgto.Tabela.Field<int>("TipoContasJuroFin") > 0) fTipoJuro = txtFormaPgto.Tabela.Field<int>("TipoContasJuroFin");

					fSQL.Add("TipoContas", fTipoJuro);

					fTbl.OpenService("SELECT Valor FROM NotaSaidaParcela WHERE Controle = " + fCtrlMov + " AND Parcela = 1 AND TipoContas = " + fTipoJuro, "NotaSaidaParcela", "GERAL");
					if (!fTbl.EOF)
					{
						fSQL.Add("Valor", fTbl.Field<decimal>("Valor") + ValorJurosFinanceiro);

						Funcoes.ExecuteServiceID("UPDATE NotaSaidaParcela " + fSQL.Update() + " WHERE Controle = " + fCtrlMov + " AND Parcela = 1 AND TipoContas = " + fTipoJuro, "GERAL");
					}
					else
					{
						fSQL.Add("Parcela", 1);
						fSQL.Add("ValorBaseVenda", ValorVenda);
						fSQL.Add("Data", fData);
						fSQL.Add("Prazo", 0);
						fSQL.Add("DataVcto", fData);
						fSQL.Add("Valor", ValorJurosFinanceiro);
						Funcoes.glCommander.AtribuirDataOperador(fSQL);

						Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
					}
				}

				// The fValorSeguro and fValorGarantia rows use types 27 and 19, parcel 1 and Prazo
				// 0, as in the title path.
				if (fValorSeguro > 0)
				{
					fSQL.Clear();
					fSQL.Add("Controle", fCtrlMov);
					fSQL.Add("Portador", PortadorExtenso);
					fSQL.Add("TipoContas", 27);
					fSQL.Add("Parcela", 1);
					fSQL.Add("ValorBaseVenda", ValorVenda);
					fSQL.Add("Data", fData);
					fSQL.Add("Prazo", 0);
					fSQL.Add("DataVcto", fData);
					fSQL.Add("Valor", fValorSeguro * TmpParcelas);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);

					Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
				}

				if (fValorGarantia > 0)
				{
					fSQL.Clear();
					fSQL.Add("Controle", fCtrlMov);
					fSQL.Add("Portador", PortadorExtenso);
					fSQL.Add("TipoContas", 19);
					fSQL.Add("Parcela", 1);
					fSQL.Add("ValorBaseVenda", fValorGarantia);
					fSQL.Add("Data", fData);
					fSQL.Add("Prazo", 0);
					fSQL.Add("DataVcto", fData);
					fSQL.Add("Valor", fValorGarantia);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);

					Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
				}
			}

			// Path 4 rebuilds both tables. Rows with Impressao other than 9 are handed to Exclusao
			// first, so the MAX(Parcela) read below is taken after that call.
			if (fDestinoGravacao == 4)
			{
				if (!Funcoes.glMultiplasFormasPgto && !fExtensaoGarantia && fCtrlMov > 0) Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'NotaSaidaParcela', ' WHERE Impressao <> 9 AND Controle = " + fCtrlMov + "', 1", "GERAL");

				// Same log as above, but this name match is case-sensitive. It records which tab
				// was used and how many rows or parcels it had.
				if (Strings.InStr(Funcoes.glTblEmp.Field<string>("Nome"), "MIROTRO", CompareMethod.Binary) > 0)
				{
					fSQL.Clear();
					fSQL.Add("Data", fData);
					fSQL.Add("ControleMovto", fCtrlMov);
					if (tabControl1.SelectedTab == tabPage1)
						fSQL.Add("Obs", "Tab 0, GridCount = " + fGrid1.RowCount, false);
					else
						fSQL.Add("Obs", "Tab 1, txtNParcelas = " + txtNParcelas.Text, false);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);
					Funcoes.ExecuteServiceID("INSERT INTO LogCompumate " + fSQL.Insert(), "GERAL");
				}

				if (tabControl1.SelectedTab == tabPage1)
				{
					fTbl.OpenService("SELECT ISNULL(MAX(Parcela), 0) AS Parcela FROM NotaSaidaParcela WHERE Controle = " + fCtrlMov, "NotaSaidaParcela", "GERAL");

					// ISNULL makes MAX return 0 when no rows remain, so numbering then starts at
					// 1.
					if (!fTbl.EOF) Prazo = fTbl.Field<int>("Parcela");

					for (int I = 0; I < fGrid1.RowCount; I++)
					{
						if (fGrid1.Rows[I].Cells["Parcela"].Value.ToString() != "Entrada")
						{
							fSQL.Clear();
							fSQL.Add("Portador", PortadorExtenso);
							fSQL.Add("TipoContas", txtFormaPgto.Tabela.Field<short>("TipoContas"));
							fSQL.Add("Parcela", Convert.ToInt32(fGrid1.Rows[I].Cells["Parcela"].Value) + Prazo);
							fSQL.Add("Controle", fCtrlMov);
							fSQL.Add("ValorBaseVenda", ValorVenda);
							fSQL.Add("Data", fData);
							fSQL.Add("Prazo", Convert.ToInt32(fGrid1.Rows[I].Cells["Prazo"].Value));
							fSQL.Add("DataVcto", Convert.ToDateTime(fGrid1.Rows[I].Cells["DataVcto"].Value));
                            fSQL.Add("Valor", Convert.ToDecimal(fGrid1.Rows[I].Cells["Valor"].Value));
							fSQL.Add("CodigoCartao", fCodigoCartao);
							Funcoes.glCommander.AtribuirDataOperador(fSQL);
							Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
						}
					}
				}

				// As in path 1, this tabPage2 loop runs txtNParcelas times over fGrid2 and writes
				// each index with no Entrada check.
				if (tabControl1.SelectedTab == tabPage2)
				{
					fTbl.OpenService("SELECT ISNULL(MAX(Parcela), 0) AS Parcela FROM NotaSaidaParcela WHERE Controle = " + fCtrlMov, "NotaSaidaParcela", "GERAL");

					if (!fTbl.EOF) Prazo = fTbl.Field<int>("Parcela");

					for (int I = 0; I < Convert.ToInt32(txtNParcelas.Text); I++)
					{
						fSQL.Clear();
						fSQL.Add("Controle", fCtrlMov);
						fSQL.Add("Portador", PortadorExtenso);
						fSQL.Add("ValorBaseVenda", ValorVenda);
						fSQL.Add("Data", fData);
						fSQL.Add("Prazo", Convert.ToInt32(fGrid2.Rows[I].Cells["Prazo"].Value));
						fSQL.Add("DataVcto", Convert.ToDateTime(fGrid2.Rows[I].Cells["DataVcto"].Value));
						fSQL.Add("Valor", Convert.ToDecimal(fGrid2.Rows[I].Cells["Valor"].Value));
						fSQL.Add("Parcela", I + 1 + Prazo);
						fSQL.Add("CodigoCartao", fCodigoCartao);
						if (!BuscarTipoSituacaoPortador(I, "TipoContas")) fSQL.Add("TipoContas", txtFormaPgto.Tabela.Field<short>("TipoContas"));
						Funcoes.glCommander.AtribuirDataOperador(fSQL);

						Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
					}
				}

				if (ValorEntrada > 0)
				{
					fSQL.Clear();
					fSQL.Add("Controle", fCtrlMov);
					fSQL.Add("Portador", PortadorExtenso);

					// The entry's TipoContas falls back to the chain of 1, TipoContasEntrada and
					// txtPgtoEntrada only when BuscarTipoSituacaoPortador(0, ...) returns false.
					// fTipoEntrada changes only on that fallback.
					if (!BuscarTipoSituacaoPortador(0, "TipoContas"))
					{
						fSQL.Add("TipoContas", 1);
						fTipoEntrada = 1;
						if (txtFormaPgto.Tabela.Field<int>("TipoContasEntrada") > 0)
						{
							fSQL.Add("TipoContas", txtFormaPgto.Tabela.Field<int>("TipoContasEntrada"));
							fTipoEntrada = txtFormaPgto.Tabela.Field<int>("TipoContasEntrada");
						}
						if (txtPgtoEntrada.Existe)
						{
							if (txtPgtoEntrada.Tabela.Field<short>("TipoContas") > 0)
							{
								fSQL.Add("TipoContas", txtPgtoEntrada.Tabela.Field<short>("TipoContas"));
								fTipoEntrada = txtPgtoEntrada.Tabela.Field<short>("TipoContas");
							}
						}
					}

					fSQL.Add("Parcela", 1);
					fSQL.Add("ValorBaseVenda", ValorVenda);
					fSQL.Add("Data", fData);
					fSQL.Add("Prazo", 0);
					fSQL.Add("DataVcto", fData);
					fSQL.Add("Valor", ValorEntrada);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);

					Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
				}

				// Interest merges into an existing parcel 1 row of type fTipoJuro, as in path 2.
				if (ValorJurosFinanceiro > 0)
				{
					fSQL.Clear();
					fSQL.Add("Controle", fCtrlMov);
					fSQL.Add("Portador", PortadorExtenso);

					BuscarTipoSituacaoPortador(0, "TipoContas");

					//************Grava o tipo de contasde juro financeiro a partir da variavel*****************
					fTipoJuro = 2;
					if (txtFormaPgto.Tabela.Field<int>("TipoContasJuroFin") > 0) fTipoJuro = txtFormaPgto.Tabela.Field<int>("TipoContasJuroFin");

					fSQL.Add("TipoContas", fTipoJuro);

					fTbl.OpenService("SELECT Valor FROM NotaSaidaParcela WHERE Controle = " + fCtrlMov + " AND Parcela = 1 AND TipoContas = " + fTipoJuro, "NotaSaidaParcela", "GERAL");
					if (!fTbl.EOF)
					{
						fSQL.Add("Valor", fTbl.Field<decimal>("Valor") + ValorJurosFinanceiro);

						Funcoes.ExecuteServiceID("UPDATE NotaSaidaParcela " + fSQL.Update() + " WHERE Controle = " + fCtrlMov + " AND Parcela = 1 AND TipoContas = " + fTipoJuro, "GERAL");
					}
					else
					{
						fSQL.Add("Parcela", 1);
						fSQL.Add("ValorBaseVenda", ValorVenda);
						fSQL.Add("Data", fData);
						fSQL.Add("Prazo", 0);
						fSQL.Add("DataVcto", fData);
						fSQL.Add("Valor", ValorJurosFinanceiro);
						Funcoes.glCommander.AtribuirDataOperador(fSQL);

						Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
					}
				}

				if (fValorSeguro > 0)
				{
					fSQL.Clear();
					fSQL.Add("Controle", fCtrlMov);
					fSQL.Add("Portador", PortadorExtenso);
					fSQL.Add("TipoContas", 27);
					fSQL.Add("Parcela", 1);
					fSQL.Add("ValorBaseVenda", ValorVenda);
					fSQL.Add("Data", fData);
					fSQL.Add("Prazo", 0);
					fSQL.Add("DataVcto", fData);
					fSQL.Add("Valor", fValorSeguro * TmpParcelas);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);

					Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
				}

				if (fValorGarantia > 0)
				{
					fSQL.Clear();
					fSQL.Add("Controle", fCtrlMov);
					fSQL.Add("Portador", PortadorExtenso);
					fSQL.Add("TipoContas", 19);
					fSQL.Add("Parcela", 1);
					fSQL.Add("ValorBaseVenda", ValorVenda);
					fSQL.Add("Data", fData);
					fSQL.Add("Prazo", 0);
					fSQL.Add("DataVcto", fData);
					fSQL.Add("Valor", fValorGarantia);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);

					Funcoes.ExecuteServiceID("INSERT INTO NotaSaidaParcela " + fSQL.Insert(), "GERAL");
				}

				// Before the new title is written, titles with this ControleNota go to Exclusao,
				// unless several payment forms or fExtensaoGarantia apply.
				if (!Funcoes.glMultiplasFormasPgto && !fExtensaoGarantia && fCtrlMov > 0) Funcoes.ExecuteService("EXEC Exclusao 'CRP0001', 'Titulo', ' WHERE ControleNota > 0 AND ControleNota = " + fCtrlMov + "', 1", "CRP0001");

				if (CriarTitulo)
				{
					// A title is created only when CriarTitulo holds and Origem is not 5.
					if (tbl.Field<int>("Origem") != 5)
					{
						fSQL.Clear();
						fSQL.Add("ControleNota", fCtrlMov);

						// Nivel 2, or TipoES 0 unless Nivel is 23, gives RecPag 1, an empty series
						// and, when Nota is positive, Nota as the title number. Nivel 2 with
						// TipoES 1 takes this branch; Nivel 23 with TipoES 0 does not.
						if ((tbl.Field<int>("Nivel") == 2 || tbl.Field<int>("TipoES") == 0) && tbl.Field<int>("Nivel") != 23)
						{
							fSQL.Add("RecPag", 1);
							fSQL.Add("Serie", "", false);
							if (tbl.Field<long>("Nota") > 0) Controle = tbl.Field<long>("Nota");
						}
						else
						{
							fSQL.Add("RecPag", fRecPag);
							fSQL.Add("Serie", fSerie, false);
						}

						fSQL.Add("Filial", tbl.Field<long>("Filial"));
						fSQL.Add("Titulo", Controle);
						fSQL.Add("Forcli", EmissorCNPJ);
						fSQL.Add("Parcelas", TmpParcelas);
						fSQL.Add("ValorTitulo", ValorVenda + ValorJurosFinanceiro + fValorSeguro * TmpParcelas);

						// Gravar1Parcela overrides the count and the total. E.g. ValorProdutos
						// 1200 with entry 200 gives one parcel and a ValorTitulo of 1000, without
						// interest or fValorSeguro.
						if (Gravar1Parcela)
						{
							fSQL.Add("Parcelas", 1);
							fSQL.Add("ValorTitulo", tbl.Field<decimal>("ValorProdutos") - ValorEntrada);
						}

						fSQL.Add("Vendedor", tbl.Field<long>("Representante"));
						fSQL.Add("Comissao", tbl.Field<decimal>("ComissaoRepres"));
						fSQL.Add("Nivel", tbl.Field<string>("Nivel"), false);
						Funcoes.glCommander.AtribuirDataOperador(fSQL);
						fSQL.Add("Controle", "@Controle", false);

						// fCtrlTitulo now points at this new title, and the parcel rows below and
						// the generic pass at the end use it.
						fCtrlTitulo = (decimal)Funcoes.ExecuteServiceID("INSERT INTO Titulo " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");

						//Grava a parcela de entrada em TituloParcelas
						if (ValorEntrada > 0)
						{
							fSQL.Clear();
							fSQL.Add("ControleTitulo", fCtrlTitulo);
							fSQL.Add("Parcela", 1);
							fSQL.Add("Portador", PortadorExtenso);
							fSQL.Add("Situacao", SituaoPortador);

							// Entry type follows the same chain as in NotaSaidaParcela, used only
							// when BuscarTipoSituacaoPortador returns false.
							if (!BuscarTipoSituacaoPortador(0, "Tipo"))
							{
								fSQL.Add("Tipo", 1);
								fTipoEntrada = 1;
								if (txtFormaPgto.Tabela.Field<int>("TipoContasEntrada") > 0)
								{
									fSQL.Add("Tipo", txtFormaPgto.Tabela.Field<int>("TipoContasEntrada"));
									fTipoEntrada = txtFormaPgto.Tabela.Field<int>("TipoContasEntrada");
								}
								if (txtPgtoEntrada.Existe)
								{
									if (txtPgtoEntrada.Tabela.Field<int>("TipoContasEntrada") > 0)
									{
										fSQL.Add("Tipo", txtPgtoEntrada.Tabela.Field<short>("TipoContas"));
										fTipoEntrada = txtPgtoEntrada.Tabela.Field<short>("TipoContas");
									}
								}
							}

							fSQL.Add("Valor", ValorEntrada);
							fSQL.Add("DataVcto", fData);
							fSQL.Add("Data", fData);
							fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
							fSQL.Add("ECF", Funcoes.glTermECF);
							fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
							fSQL.Add("Controle", "@Controle", false);
							Funcoes.glCommander.AtribuirDataOperador(fSQL);

							Funcoes.ExecuteService("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");
						}

						//Grava o juro financeiro em TituloParcelas
						if (ValorJurosFinanceiro > 0)
						{
							// Interest is inserted directly here with type fTipoJuro, with no
							// merge into an existing row.
							fSQL.Clear();
							fSQL.Add("ControleTitulo", fCtrlTitulo);
							fSQL.Add("Parcela", 1);
							fSQL.Add("Portador", PortadorExtenso);
							fSQL.Add("Situacao", SituaoPortador);

							BuscarTipoSituacaoPortador(0, "Tipo");

							fTipoJuro = 2;
							if (txtFormaPgto.Tabela.Field<int>("TipoContasJuroFin") > 0) fTipoJuro = txtFormaPgto.Tabela.Field<int>("TipoContasJuroFin");

							fSQL.Add("Tipo", fTipoJuro);
							fSQL.Add("Valor", ValorJurosFinanceiro);
							fSQL.Add("DataVcto", fData);
							fSQL.Add("Data", fData);
							fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
							fSQL.Add("ECF", Funcoes.glTermECF);
							fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
							fSQL.Add("Controle", "@Controle", false);
							Funcoes.glCommander.AtribuirDataOperador(fSQL);

							Funcoes.ExecuteService("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");
						}

						if (fValorSeguro > 0)
						{
							fSQL.Clear();
							fSQL.Add("ControleTitulo", fCtrlTitulo);
							fSQL.Add("Parcela", 1);
							fSQL.Add("Portador", PortadorExtenso);
							fSQL.Add("Situacao", SituaoPortador);
							fSQL.Add("Tipo", 27);
							fSQL.Add("Valor", fValorSeguro * TmpParcelas);
							fSQL.Add("DataVcto", fData);
							fSQL.Add("Data", fData);
							fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
							fSQL.Add("ECF", fCaixa);
							fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
							Funcoes.glCommander.AtribuirDataOperador(fSQL);
							fSQL.Add("Controle", "@Controle", false);

							Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");
						}

						if (fValorGarantia > 0)
						{
							fSQL.Clear();
							fSQL.Add("ControleTitulo", fCtrlTitulo);
							fSQL.Add("Parcela", 1);
							fSQL.Add("Portador", PortadorExtenso);
							fSQL.Add("Situacao", SituaoPortador);
							fSQL.Add("Tipo", 19);
							fSQL.Add("Valor", fValorGarantia);
							fSQL.Add("DataVcto", fData);
							fSQL.Add("Data", fData);
							fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
							fSQL.Add("ECF", fCaixa);
							fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
							Funcoes.glCommander.AtribuirDataOperador(fSQL);
							fSQL.Add("Controle", "@Controle", false);

							Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");
						}

						if (tabControl1.SelectedTab == tabPage1)
						{
							// Single-parcel case: one row for ValorProdutos minus the entry, with
							// the form's TipoContas or else 10.
							if (Gravar1Parcela)
							{
								fSQL.Clear();
								fSQL.Add("ControleTitulo", fCtrlTitulo);
								fSQL.Add("Parcela", 1);
								fSQL.Add("Portador", PortadorExtenso);
								fSQL.Add("Situacao", SituaoPortador);

								if (txtFormaPgto.Tabela.Field<short>("TipoContas") > 0)
									fSQL.Add("Tipo", txtFormaPgto.Tabela.Field<short>("TipoContas"));
								else
									fSQL.Add("Tipo", 10);

								fSQL.Add("Valor", tbl.Field<decimal>("ValorProdutos") - ValorEntrada);
								// That single parcel falls due two days after fData.
								fSQL.Add("DataVcto", fData.AddDays(2));
								fSQL.Add("Data", fData);
								fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
								fSQL.Add("ECF", fCaixa);
								fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
								if (NomeBandeira != "") fSQL.Add("Comentario", NomeBandeira, false);
								if (fCodigoCartao > 0) fSQL.Add("CodigoOperadoraCartao", fCodigoCartao);
								if (Debito > 0) fSQL.Add("Debito", Debito);
								if (Credito > 0) fSQL.Add("Credito", Credito);
								Funcoes.glCommander.AtribuirDataOperador(fSQL);

								fSQL.Add("Controle", "@Controle", false);

								ctrltitForJa = (decimal)Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");

								Zerou = false;
								// For IndiceFormaPgto 8, the parcel is also sent to
								// GravaTituloClienteFaturamento, with the MovimentoCondicaoPgto
								// and Cartao row stored for this movement, form and card code. The
								// amount is written with a dot and two decimals, e.g. 1000 as
								// 1000.00, so it reads the same in SQL under any culture.
								if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)
								{
									fTbl.OpenService("SELECT CodigoCartao, Forcli, TipoContas, TipoTarifa, Taxa, Debito, Credito FROM MovimentoCondicaoPgto LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo WHERE ISNULL(CodigoCartao, 0) > 0 AND ISNULL(Forcli, 0) > 0 AND ISNULL(TipoContas, 0) > 0 AND ItemControle = " + fCtrlMov + " AND MovimentoCondicaoPgto.CondicaoPgto = " + CodigoFormaPgto + " AND CodigoCartao = " + fCodigoCartao, "MovimentoCondicaoPgto", "GERAL");
									if (!fTbl.EOF)
									{
										Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'CRP0001', " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", " + ctrltitForJa + ", " + fTbl.Field<long>("Forcli") + ", " + fTbl.Field<short>("TipoContas") + ", " + txtFormaPgto.Tabela.Field<short>("TipoContas") + ", " + fTbl.Field<long>("TipoTarifa") + ", " + fTbl.Field<long>("Taxa") + ", " + (tbl.Field<decimal>("ValorProdutos") - ValorEntrada).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ", 0, 0, '', " + fTbl.Field<long>("CodigoCartao") + ", " + fTbl.Field<long>("Debito") + ", " + fTbl.Field<long>("Credito"), "GERAL");
										// Zerou = true skips the generic
										// GravaTituloClienteFaturamento pass near the end for this
										// save.
										Zerou = true;
									}
								}
							}
							else
							{
								// Without Gravar1Parcela, each grid row except Entrada becomes a
								// parcel, numbered by its Parcela cell.
								for (int I = 0; I < fGrid1.RowCount; I++)
								{
									if (fGrid1.Rows[I].Cells["Parcela"].Value.ToString() != "Entrada")
									{
										fSQL.Clear();
										fSQL.Add("ControleTitulo", fCtrlTitulo);
										fSQL.Add("Parcela", Convert.ToInt32(fGrid1.Rows[I].Cells["Parcela"].Value));
										fSQL.Add("Portador", PortadorExtenso);
										fSQL.Add("Situacao", SituaoPortador);

										if (txtFormaPgto.Tabela.Field<short>("TipoContas") > 0)
											fSQL.Add("Tipo", txtFormaPgto.Tabela.Field<short>("TipoContas"));
										else
											fSQL.Add("Tipo", 10);

										fSQL.Add("Valor", Convert.ToDecimal(fGrid1.Rows[I].Cells["Valor"].Value));
										fSQL.Add("DataVcto", Convert.ToDateTime(fGrid1.Rows[I].Cells["DataVcto"].Value.ToString()));
										fSQL.Add("Data", fData);
										fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
										fSQL.Add("ECF", Funcoes.glTermECF);
										fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
										if (NomeBandeira != "") fSQL.Add("Comentario", NomeBandeira, false);
										if (fCodigoCartao > 0) fSQL.Add("CodigoOperadoraCartao", fCodigoCartao);
										if (Debito > 0) fSQL.Add("Debito", Debito);
										if (Credito > 0) fSQL.Add("Credito", Credito);
										Funcoes.glCommander.AtribuirDataOperador(fSQL);

										fSQL.Add("Controle", "@Controle", false);

										ctrltitForJa = (decimal)Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");

										// Zerou is cleared before each row's check, so the value
										// left after the loop comes from the last non-Entrada row.
										Zerou = false;
										if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)
										{
											fTbl.OpenService("SELECT CodigoCartao, Forcli, TipoContas, TipoTarifa, Taxa, Debito, Credito FROM MovimentoCondicaoPgto LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo WHERE ISNULL(CodigoCartao, 0) > 0 AND ISNULL(Forcli, 0) > 0 AND ISNULL(TipoContas, 0) > 0 AND ItemControle = " + fCtrlMov + " AND MovimentoCondicaoPgto.CondicaoPgto = " + CodigoFormaPgto + " AND CodigoCartao = " + fCodigoCartao, "MovimentoCondicaoPgto", "GERAL");
											if (!fTbl.EOF)
											{
												decimal ValorParcela = Convert.ToDecimal(fGrid1.Rows[I].Cells["Valor"].Value);
												Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'CRP0001', " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", " + ctrltitForJa + ", " + fTbl.Field<long>("Forcli") + ", " + fTbl.Field<short>("TipoContas") + ", " + txtFormaPgto.Tabela.Field<short>("TipoContas") + ", " + fTbl.Field<long>("TipoTarifa") + ", " + fTbl.Field<long>("Taxa") + ", " + ValorParcela.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, 0, '', " + fTbl.Field<long>("CodigoCartao") + ", " + fTbl.Field<long>("Debito") + ", " + fTbl.Field<long>("Credito"), "GERAL");
												Zerou = true;
											}
										}
									}
								}
							}
						}

						if (tabControl1.SelectedTab == tabPage2)
						{
							// tabPage2 titles again take txtNParcelas rows from fGrid2, numbered
							// from 1.
							for (int I = 0; I < Convert.ToInt32(txtNParcelas.Text); I++)
							{
								fSQL.Clear();
								fSQL.Add("ControleTitulo", fCtrlTitulo);
								fSQL.Add("Parcela", I + 1);
								fSQL.Add("Portador", PortadorExtenso);
								fSQL.Add("Situacao", SituaoPortador);

								if (txtFormaPgto.Tabela.Field<short>("TipoContas") > 0)
									fSQL.Add("Tipo", txtFormaPgto.Tabela.Field<short>("TipoContas"));
								else
									fSQL.Add("Tipo", 10);

								fSQL.Add("Valor", Convert.ToDecimal(fGrid2.Rows[I].Cells["Valor"].Value));
								fSQL.Add("DataVcto", Convert.ToDateTime(fGrid2.Rows[I].Cells["DataVcto"].Value.ToString()));
								fSQL.Add("Data", Convert.ToDateTime(fData));
								fSQL.Add("FilialOrigem", Funcoes.glTblEmp.Field<int>("Codigo"));
								fSQL.Add("ECF", Funcoes.glTermECF);
								fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
								if (NomeBandeira != "") fSQL.Add("Comentario", NomeBandeira, false);
								if (fCodigoCartao > 0) fSQL.Add("CodigoOperadoraCartao", fCodigoCartao);
								if (Debito > 0) fSQL.Add("Debito", Debito);
								if (Credito > 0) fSQL.Add("Credito", Credito);
								Funcoes.glCommander.AtribuirDataOperador(fSQL);

								fSQL.Add("Controle", "@Controle", false);

								ctrltitForJa = (decimal)Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "CRP0001");

								// Unlike the tabPage1 loop, Zerou is not cleared per row here, so
								// one row that finds the stored Cartao condition is enough to skip
								// the generic pass.
								if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)
								{
									fTbl.OpenService("SELECT CodigoCartao, Forcli, TipoContas, TipoTarifa, Taxa, Debito, Credito FROM MovimentoCondicaoPgto LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo WHERE ISNULL(CodigoCartao, 0) > 0 AND ISNULL(Forcli, 0) > 0 AND ISNULL(TipoContas, 0) > 0 AND ItemControle = " + fCtrlMov + " AND MovimentoCondicaoPgto.CondicaoPgto = " + CodigoFormaPgto + " AND CodigoCartao = " + fCodigoCartao, "MovimentoCondicaoPgto", "GERAL");
									if (!fTbl.EOF)
									{
										decimal ValorParcela = Convert.ToDecimal(fGrid2.Rows[I].Cells["Valor"].Value);
										Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'CRP0001', " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", " + ctrltitForJa + ", " + fTbl.Field<long>("Forcli") + ", " + fTbl.Field<short>("TipoContas") + ", " + txtFormaPgto.Tabela.Field<short>("TipoContas") + ", " + fTbl.Field<long>("TipoTarifa") + ", " + fTbl.Field<long>("Taxa") + ", " + ValorParcela.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, 0, '', " + fTbl.Field<long>("CodigoCartao") + ", " + fTbl.Field<long>("Debito") + ", " + fTbl.Field<long>("Credito"), "GERAL");
										Zerou = true;
									}
								}
							}
						}
					}
				}
			}

			// Movement totals are refreshed for paths 1, 2 and 4 unless fParcelamentoDiferenteNota
			// is nonzero.
			if (fDestinoGravacao == 1 || fDestinoGravacao == 2 || fDestinoGravacao == 4)
			{
				if (fParcelamentoDiferenteNota == 0)
				{
					fSQL.Clear();
					// NaoImpJuroFinECF = 1 zeroes the interest for the rest of the method, which
					// also skips RatearAcrescimo and the MovimentoCondicaoPgto adjustment below.
					if (txtFormaPgto.Tabela.Field<byte>("NaoImpJuroFinECF") == 1) ValorJurosFinanceiro = 0;

					if (tbl.Field<int>("Nivel") == 3) // Se for pedido
					{
						if (Convert.ToDecimal(txtValorAParcelar.Text) > 0 & ValorJurosFinanceiro > 0)
							fSQL.Add("ValorNota", Convert.ToDecimal(txtValorVenda.Text) + ValorJurosFinanceiro);

                        // Both columns add this plan's interest to the values read at the start,
                        // e.g. a stored acrescimo of 10 plus interest of 30 gives 40.
                        fSQL.Add("ValorAcrescimo", ValorJurosFinanceiro + ValorAcrescimoPedido);
						fSQL.Add("ValorJuroFinanceiro", ValorJurosFinanceiro + ValorJurosPedido);
					}
					else
					{
						fSQL.Add("ValorAcrescimo", ValorJurosFinanceiro + ValorAcrescimoPedido);
						fSQL.Add("ValorJuroFinanceiro", ValorJurosFinanceiro + ValorJurosPedido);
					}

					// The parcel count, the payment form code and the portador text are written
					// back to the movement, and TipoCondPgto is set to 1.
					fSQL.Add("Parcelas", TmpParcelas);
					fSQL.Add("FormaPgto", txtFormaPgto.Text, false);
					fSQL.Add("IndicePgto", txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto"));
					fSQL.Add("TipoCondPgto", 1);
					fSQL.Add("ValorTotalSeguro", fTotalSeguro);
					fSQL.Add("Banco", txtPortador.Text, false);
					Funcoes.glCommander.AtribuirDataOperador(fSQL);
					Funcoes.ExecuteService("UPDATE Movimento " + fSQL.Update() + " WHERE Controle = " + fCtrlMov, "GERAL");

					// ValorNota is recomputed from its component columns after ValorAcrescimo was
					// updated, so the new interest reaches the note total.
					Funcoes.ExecuteService("UPDATE Movimento SET ValorNota = ValorFrete + ValorSeguro + ValorOutros + ValorProdutos + ValorServicos - ValorDesconto + ValorAcrescimo + ValorICMSSubst + ValorIPI + ValorDiferencialAliqST + TotalvFCPST WHERE Controle = " + fCtrlMov, "GERAL");
					fTbl.OpenService("SELECT ValorServicos, UsarNFSe FROM Movimento INNER JOIN CRP0001..Filial AS Filial ON Movimento.Filial = Filial.Codigo WHERE Movimento.Controle = " + fCtrlMov, "Movimento", "GERAL");
					if (!fTbl.EOF)
					{
						// When the movement has services and its Filial has UsarNFSe = 1, ValorIR
						// is then taken off the total.
						if (fTbl.Field<decimal>("ValorServicos") > 0 & fTbl.Field<decimal>("UsarNFSe") == 1)
						Funcoes.ExecuteService("UPDATE Movimento SET ValorNota = ValorNota - ValorIR WHERE Controle = " + fCtrlMov, "GERAL");
					}
					// Reparte o juro da condição de pagto nos itens
					if (ValorJurosFinanceiro > 0 & !fExtensaoGarantia)
					{
						Funcoes.ExecuteService("EXEC RatearAcrescimo " + fCtrlMov, "GERAL");
					}
				}
			}

			// Rateia
			if (ValorJurosFinanceiro > 0)
			{
				// With more than one payment form, the movement's stored acrescimo is left out.
				// E.g. Valor 500, ValorAcrescimo 10, interest 30 and stored acrescimo 10 give
				// Valor 520 and ValorAcrescimo 40. With several forms ValorAcrescimo becomes 30.
				decimal ValAcrescimoPed = ValorAcrescimoPedido;
				if (fContadorMultiplasFormas > 1) ValAcrescimoPed = 0;
				// With no fCtrlMovCondPgto, the rows of this movement and payment condition are
				// updated. Otherwise only the single row with that Controle is updated.
				if (fCtrlMovCondPgto == 0)
					Funcoes.ExecuteService("UPDATE MovimentoCondicaoPgto SET Valor = (Valor - ValorAcrescimo) + " + ValorJurosFinanceiro.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", ValorAcrescimo = " + (ValorJurosFinanceiro + ValAcrescimoPed).ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE ItemControle = " + fCtrlMov + " AND CondicaoPgto = " + CodigoFormaPgto, "GERAL");
				else
					Funcoes.ExecuteService("UPDATE MovimentoCondicaoPgto SET Valor = (Valor - ValorAcrescimo) + " + ValorJurosFinanceiro.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", ValorAcrescimo = " + (ValorJurosFinanceiro + ValAcrescimoPed).ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE Controle = " + fCtrlMovCondPgto, "GERAL");
			}
			
			// Runs when no Cartao-specific call took place and a title key exists.
			if (!Zerou)
			{
				if (fCtrlTitulo > 0)
				{
					// Each payment condition row of the movement is passed to
					// GravaTituloClienteFaturamento with its billing client, types, tariff and
					// value. The do/while body runs at least once, which the EOF check before it
					// allows.
					fTbl.OpenService("SELECT ClienteParaFaturamento, TipoContasClienteParaFaturamento, TipoContas, TipoContasTarifaCartao, PercTarifaCartao, Valor FROM MovimentoCondicaoPgto INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo WHERE MovimentoCondicaoPgto.ItemControle = " + fCtrlMov, "MovimentoCondicaoPgto", "GERAL");
					if (!fTbl.EOF)
					{
						do
						{
							Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'CRP0001', " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", " + fCtrlTitulo + ", " + fTbl.Field<long>("ClienteParaFaturamento") + ", " + fTbl.Field<long>("TipoContasClienteParaFaturamento") + ", " + fTbl.Field<short>("TipoContas") + ", " + fTbl.Field<long>("TipoContasTarifaCartao") + ", " + fTbl.Field<decimal>("PercTarifaCartao").ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + fTbl.Field<decimal>("Valor").ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, 0, '', 0, 0, 0", "GERAL");
							fTbl.MoveNext();
						}
						while (!(fTbl.EOF));
					}
					else
					{
						// With no condition rows, the payment form's own billing client settings
						// are used, with the movement's current ValorNota as the amount.
						if (fDestinoGravacao == 1 || fDestinoGravacao == 2 || fDestinoGravacao == 4)
						{
							if (txtFormaPgto.Tabela.Field<int>("ClienteParaFaturamento") > 0 && txtFormaPgto.Tabela.Field<int>("TipoContasClienteParaFaturamento") > 0)
							{
								fTbl.OpenService("SELECT ValorNota FROM Movimento WHERE Controle = " + fCtrlMov, "Movimento", "GERAL");
								if (!fTbl.EOF)
								{
									Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'CRP0001', " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", " + fCtrlTitulo + ", " + txtFormaPgto.Tabela.Field<int>("ClienteParaFaturamento") + ", " + txtFormaPgto.Tabela.Field<int>("TipoContasClienteParaFaturamento") + ", " + txtFormaPgto.Tabela.Field<short>("TipoContas") + ", " + txtFormaPgto.Tabela.Field<int>("TipoContasTarifaCartao") + ", " + txtFormaPgto.Tabela.Field<decimal>("PercTarifaCartao").ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + fTbl.Field<decimal>("ValorNota").ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, 0, '', 0, 0, 0", "GERAL");
								}
							}
						}
					}

				}
			}

			// The entry is split off by SepararEntrada using the type last stored in fTipoEntrada.
			if (ValorEntrada > 0 && fTipoEntrada > 0)
				SepararEntrada(ValorEntrada, fTipoEntrada);

			// The Cartao code is cleared, so the next save starts without one unless it is chosen
			// again.
			fCodigoCartao = 0;
		}
    }
}
