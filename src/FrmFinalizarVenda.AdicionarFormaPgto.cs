/*
 * Adds the payment condition in txtFormaPgto, for the amount in txtValor, to sale pbCtrlMov as a
 * MovimentoCondicaoPgto row. AdicionarFormaPgto first checks activity, seller permission,
 * vale-credit rules, the sale total and the customer's allowed conditions. It then replaces any
 * row of the same condition, optionally applies a discount or surcharge, and inserts the row. If
 * the condition is not the sale's FormaPgto, the default's row may be dropped and the remainder
 * moved back to it. AdicionarFrete places the freight, and fTbl is reused for every query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TextBox.Net;
using CentralDranolixCS.net;
using ExtensionMethods;
using System.Linq;

namespace PedidoLojas.Net
{
	public partial class FrmFinalizarVenda : Form
	{
		
		private void AdicionarFormaPgto()
		{
			string Condicoes;
			
			// Reset on each call, so the freight check at the end re-scans the grid instead of
			// trusting an earlier call.
			fJaLancouFrete = false;
			
			Condicoes = "";
			fTbl.OpenService("SELECT CondicaoPgto FROM ForcliCondicaoPgto WHERE Forcli = " + fTblMov.Field<string>("Forcli"), "ForcliCondicaoPgto", "GERAL");
			if (! fTbl.EOF) {
				do {
					if (Condicoes == "") { Condicoes = fTbl.Field<string>("CondicaoPgto"); } else { Condicoes = Condicoes + "," + fTbl.Field<string>("CondicaoPgto"); }
					fTbl.MoveNext();
				} while (! fTbl.EOF);
			}
			
			if (! txtFormaPgto.Verifica()) { return ; }
			if (txtFormaPgto.Text != "0") {
				// IndiceFormaPgto 0 is taken as inactive while fAtivo is set, and the user is sent
				// back to pick another condition.
				if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 0 && fAtivo) {
					MessageBox.Show("Condição de Pgto está INATIVA, Verifique!", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtFormaPgto.ProcuraCadastro();
					txtFormaPgto.Focus();
					return ;

				}
			}

			// The seller's permission list applies only if the seller has at least one
			// VendedorCondicoesPgto row; a seller with none may use any condition.
			fTbl.OpenService("SELECT Vendedor FROM VendedorCondicoesPgto WHERE Vendedor = " + fTblMov.Field<string>("Representante"), "VendedorCondicoesPgto", "GERAL");
			if (! fTbl.EOF) {
				fTbl.OpenService("SELECT Vendedor FROM VendedorCondicoesPgto WHERE Vendedor = " + fTblMov.Field<string>("Representante") + " AND CondicaoPgto = " + Convert.ToInt64(txtFormaPgto.Text).ToString(), "VendedorCondicoesPgto", "GERAL");
				if (fTbl.EOF) {
					MessageBox.Show("Vendedor não tem permissão para usar esta Forma Pgto !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtFormaPgto.Focus();
					return ;
				}
			}
			
			// fValeCreditoExiste lets the vale-credit condition through once: it is cleared on
			// both paths, so the next call blocks manual entry again.
			if (Funcoes.glGERALConfig.PermitirInformarValeCreditoPorValor == "0" && fValeCreditoExiste == false) {
				if (txtFormaPgto.Text == Funcoes.glGERALConfig.CondPgtoValeCredito) {
					MessageBox.Show("Vale Crédito não pode ser informado manualmente !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtFormaPgto.Focus();
					fValeCreditoExiste = false;
					return;
				}
			}
			fValeCreditoExiste = false;
			
			if (Convert.ToDouble(txtTotalVenda.Text) != 0) { if (! txtValor.Verifica()) { return ; } }
			if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 2 || txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8) {
				if (Convert.ToDouble(txtValor.Text) > Convert.ToDouble(txtTotalVenda.Text)) {
					MessageBox.Show("Valor de Pgto não pode ser maior que Total da Venda !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtValor.Focus();
					return;
				}
			}
			
			string sCondPgtoConfig;
			bool bAchou;
			sCondPgtoConfig = "";
			bAchou = false;
			
			if (Funcoes.glPedidoLojasConfig.NaoAlteraFormaPgto == "1") {
				// sCondPgtoConfig gathers codes behind a leading comma that Substring(1) drops:
				// customer conditions 3 and 5 with 7 typed show "3,5". A customer with no rows
				// leaves it empty, so any condition passes.
				fTbl.OpenService("SELECT ISNULL(CondicaoPgto, 0) AS CondicaoPgto FROM ForcliCondicaoPgto WHERE Forcli = " + fTblMov.Field<string>("Forcli"), "ForcliCondicaoPgto", "GERAL");
				while (! fTbl.EOF) {
					sCondPgtoConfig += "," + fTbl.Field<string>("CondicaoPgto");
					if (Convert.ToInt64(txtFormaPgto.Text) == fTbl.Field<int>("CondicaoPgto")) {
						bAchou = true;
						break;
					}
					fTbl.MoveNext();
				}
				if (bAchou == false && sCondPgtoConfig != "") {
					MessageBox.Show("Permitido apenas Condições de Pgto informadas no Cliente: " + sCondPgtoConfig.Substring(1), "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtFormaPgto.Focus();
					return ;
				}
			}
			if (fGrid.RowCount == 1) {
				if (Funcoes.glPedidoLojasConfig.DiretoNosProdutos == "1") {
					// The negated test is true for IndiceFormaPgto 2, 4, 5 or 8, which pick
					// freight type 1; all others pick type 0. This is only done when the grid
					// holds exactly one row.
					if (!(txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 2 && txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 4 && txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 5) || txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8) { cmbTipoFrete.SelectedIndex = 1; } else { cmbTipoFrete.SelectedIndex = 0; }
				}
			}
			
			Recordset tbl = new Recordset();
			
			fGrid.Focus();
			
            // Raised for the automatic changes below and lowered again at the end of the method.
            fAddAutomatico = true;

            // fValorInteiro marks a single payment that covers the whole total; it later decides
            // whether the discount changes txtValor.
            if (Convert.ToDouble(txtValor.Text) == Convert.ToDouble(txtTotalVenda.Text)) { fValorInteiro = true; } else { fValorInteiro = false; }
			
			if (fGrid.RowCount > 0) {
				// Same 2/4/5/8 test as above, limited to conditions with installments; the freight
				// is placed before this payment is inserted.
				if (txtFormaPgto.Tabela.Field<byte>("Parcelas") > 0 && (!(txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 2 && txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 4 && txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 5) || txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)) { AdicionarFrete(); }
			}
			
			// pbCartaoOperadora is reset first and later stored as CodigoCartao. For index 8 with
			// a card on the active row, FrmCartaoOperadora is shown with a reference to this form.
			pbCartaoOperadora = 0;
			if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8) {
				if (fTblActive.Field<string>("Cartao") != "NÃO") {
					FrmCartaoOperadora frm = new FrmCartaoOperadora {
						pbNomeCondicao = txtFormaPgto.Text + " - " + txtNomeFormaPgto.Text,
						pbTipoDebCre = txtFormaPgto.Tabela.Field<byte>("TipoCartaoDebCre"),
						pbFrmFinalizarVenda = this
					};
					frm.ShowDialog();
				}
			}
			
			//Se for Bônus então o usuário pode escolher entre pagar as diversas formas de pagamento com Bônus ou outro cartão
			if (fTblActive.Field<string>("Cartao") != "NÃO" || ! (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)) {
				// Removing an existing row of the same condition makes a second add replace it
				// instead of duplicating it.
				Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + pbCtrlMov.ToString() + " AND CondicaoPgto = " + Convert.ToInt64(txtFormaPgto.Text).ToString() + "', 1", "GERAL", Guid.NewGuid());
			}
			
			double descAcre;
			descAcre = 0;
			fDesc0Acre1 = -1;
			if (Funcoes.glPedidoLojasConfig.DescontoItemUtilizarDescAcre_Item0_Total1 == "1" && !lblBaseDesconto.Visible) {
				if (pbForcli == 0) { pbForcli = fTblMov.Field<long>("Forcli"); }
				// The rule comes from dbo.DescontoAcrescimoItem for customer, seller and
				// condition; a row with neither percentage above zero changes nothing.
				fTbl.OpenService("SELECT * FROM dbo.DescontoAcrescimoItem(" + pbForcli + ", " + fTblMov.Field<string>("Representante") + ", 0, 0, " + Convert.ToInt64(txtFormaPgto.Text).ToString() + ", '')", "#temp", "GERAL");
				if (! fTbl.EOF) {
					if (fTbl.Field<double>("Desconto") > 0 || fTbl.Field<double>("Acrescimo") > 0) {
						string Desc0Acre1Nome;
						double DescAcrePerc;
						
						Desc0Acre1Nome = "Desconto";
						DescAcrePerc = fTbl.Field<double>("Desconto");
						
						if (DescAcrePerc == 0) { Desc0Acre1Nome = "Acréscimo"; DescAcrePerc = fTbl.Field<double>("Acrescimo"); }
						
						// Rounded to cents through formatted text: 150.00 at 5% gives 7.50, and
						// 99.99 at 2.5% gives 2.49975, kept as 2.50.
						descAcre = Convert.ToDouble((Convert.ToDouble(txtValor.Text) * (DescAcrePerc / 100)).ToString("#,##0.00"));
						// txtValor absorbs the adjustment only if this payment pays the whole
						// total or closes it, that is, the running total plus this amount equals
						// the sale total.
						if ((fValorInteiro || Convert.ToDouble(txtTotalForma.Text) + Convert.ToDouble(txtValor.Text) == Convert.ToDouble(txtTotalVenda.Text))) {
							if (Desc0Acre1Nome == "Desconto") { txtValor.Text = (Convert.ToDouble(txtValor.Text) - descAcre).ToString(); }
							if (Desc0Acre1Nome == "Acréscimo") { txtValor.Text = (Convert.ToDouble(txtValor.Text) + descAcre).ToString(); }
						}
						double DescAcreValorDescAcre;
						DescAcreValorDescAcre = 0;
						
						// Signed running total with discounts negative: an existing discount of 10
						// plus a new discount of 5 gives -15, so cmbAcreDesc goes to discount and
						// txtDescAcre to 15.
						if (Desc0Acre1Nome == "Desconto") { DescAcreValorDescAcre = Convert.ToDouble(txtDescAcre.Text) * - 1; }
						if (Desc0Acre1Nome == "Acréscimo") { DescAcreValorDescAcre = Convert.ToDouble(txtDescAcre.Text); }
						if (Desc0Acre1Nome == "Desconto") { DescAcreValorDescAcre = DescAcreValorDescAcre - descAcre; }
						if (Desc0Acre1Nome == "Acréscimo") { DescAcreValorDescAcre = DescAcreValorDescAcre + descAcre; }
						
						// A zero result falls into the discount branch.
						if (DescAcreValorDescAcre <= 0) { cmbAcreDesc.SelectedIndex = 0; }
						if (DescAcreValorDescAcre > 0) { cmbAcreDesc.SelectedIndex = 1; }
						
						txtPercDesconto.SetaPadrao();
						
						if (txtDescAcre.Text != Math.Abs(DescAcreValorDescAcre).ToString()) txtDescAcre.Text = Math.Abs(DescAcreValorDescAcre).ToString();
						
						tbl.Clear();
						if (cmbAcreDesc.SelectedIndex == 0) {
							tbl.Add("ValorDesconto", Funcoes.CDec(txtDescAcre.Text));
							tbl.Add("ValorAcrescimo", 0);
						} else {
							tbl.Add("ValorDesconto", 0);
							tbl.Add("ValorAcrescimo", Funcoes.CDec(txtDescAcre.Text));
						}
						
						Funcoes.glCommander.AtribuirDataOperador(tbl);
						
						// The sale row keeps only one of discount or surcharge, with the other set
						// to 0.
						Funcoes.ExecuteServiceID("UPDATE GERAL..Movimento " + tbl.Update(false) + " WHERE Controle = " + pbCtrlMov.ToString(), "GERAL", Guid.NewGuid());
					}
				}
			}
            tbl.Clear();
			tbl.Add("ItemControle", pbCtrlMov);
			tbl.Add("CondicaoPgto", Convert.ToInt64(txtFormaPgto.Text).ToString(), false);
			tbl.Add("Valor", Convert.ToDouble(txtValor.Text));
			tbl.Add("CodigoCartao", pbCartaoOperadora);
			// descAcre is 0 when no rule applied; the column follows cmbAcreDesc, not the rule's
			// own kind.
			if (cmbAcreDesc.SelectedIndex == 0) { tbl.Add("ValorDesconto", descAcre); } else { tbl.Add("ValorAcrescimo", descAcre); }
			// A CNPJ field still showing only its mask is left out.
			if (txtCNPJ.Text != txtCNPJ.Mascara) tbl.Add("CNPJInstituicaoPagamento", txtCNPJ.Text, false);
			
			Funcoes.glCommander.AtribuirDataOperador(tbl);
			
			// Controle is added after AtribuirDataOperador and unquoted by Replace, so the insert
			// uses the server variable.
			tbl.Add("Controle", "@Controle", false);
			Funcoes.ExecuteServiceID("INSERT INTO GERAL..MovimentoCondicaoPgto " + tbl.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
			
			lblPercDescAcreConfig.Visible = false;
			
			if (! (Convert.ToInt64(txtFormaPgto.Text) == fTblMov.Field<long>("FormaPgto"))) {
				bool Executa;
				Executa = true;
				fCodigoCartaoOperadora = 0;
				
				// One batch, built in the shared glSql1, reads the default condition's card code,
				// any recorded CNPJ, the number of card rows and a ValeTroco number for the sale.
				Funcoes.glSql1 = "";
				Funcoes.glSql1 += " DECLARE @Ctrl FLOAT";
				Funcoes.glSql1 += " DECLARE @CondPgto INT";
				Funcoes.glSql1 += " DECLARE @Cartao INT";
				Funcoes.glSql1 += " DECLARE @CNPJ VARCHAR(50)";
				Funcoes.glSql1 += " DECLARE @RegCartao INT";
				Funcoes.glSql1 += " DECLARE @NumVale INT";
				Funcoes.glSql1 += " SET @Ctrl = " + pbCtrlMov.ToString();
				Funcoes.glSql1 += " SET @CondPgto = " + fTblMov.Field<string>("FormaPgto");
				Funcoes.glSql1 += " SET @Cartao = 0";
				Funcoes.glSql1 += " SET @CNPJ = ''";
				Funcoes.glSql1 += " SET @RegCartao = 0";
				Funcoes.glSql1 += " SET @NumVale = 0";
				Funcoes.glSql1 += " Select @Cartao = ISNULL(CodigoCartao, 0) from MovimentoCondicaoPgto WHERE ItemControle = @Ctrl AND CondicaoPgto = @CondPgto";
				Funcoes.glSql1 += " SELECT @CNPJ = CNPJInstituicaoPagamento FROM MovimentoCondicaoPgto WHERE CNPJInstituicaoPagamento<> '' AND ItemControle = @Ctrl";
				Funcoes.glSql1 += " SELECT @RegCartao = COUNT(0) FROM MovimentoCondicaoPgto WHERE ISNULL(CodigoCartao, 0) > 0 AND ItemControle = @Ctrl";
				Funcoes.glSql1 += " SELECT @NumVale = NumVale FROM ValeTroco WHERE ControleNotaRetorno = @Ctrl";
				Funcoes.glSql1 += " SELECT @Cartao AS CodigoCartao, @CNPJ AS CNPJ, @RegCartao AS RegCartao, @NumVale AS NumVale ";
				fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
				if (! fTbl.EOF) {
					// The default's row is kept when a CNPJ is recorded, when card rows exist and
					// the default row itself carries a card, or when a ValeTroco refers to this
					// sale.
					if (fTbl.Field<int>("CodigoCartao") != 0) fCodigoCartaoOperadora = fTbl.Field<int>("CodigoCartao");
					if (fTbl.Field<string>("CNPJ") != "") Executa = false;
					if (fTbl.Field<int>("RegCartao") > 0 && fCodigoCartaoOperadora != 0) Executa = false;
					if (fTbl.Field<int>("NumVale") != 0) Executa = false;
				}
				
				if (Executa){
                    

                    if (fTblMov.Field<string>("FormaPgto") == Funcoes.glGERALConfig.CondPgtoValeCredito) {
                        Funcoes.ValeCreditoExcluir(pbCtrlMov.ToString());
                    }
                    
                    //Mesmo se for vale crédito vai excluir também. Se não for consegue excluir pois sistema nunca trata o Vale Crédito quando é emitido o recebível
					Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + pbCtrlMov.ToString() + " AND CondicaoPgto = " + fTblMov.Field<string>("FormaPgto") + "', 1", "GERAL", Guid.NewGuid());
					
					fTbl.OpenService("SELECT SUM(Valor) AS Valor FROM MovimentoCondicaoPgto WHERE ItemControle = " + pbCtrlMov.ToString(), "MovimentoCondicaoPgto", "GERAL");
					if (! fTbl.EOF) {
						// Example: a total of 200 with rows summing 150 leaves 50. With the switch
						// at "0", GravarFormaPadrao records the 50 under the default; otherwise
						// the field is refilled with the default and 50 for the user to add.
						if (Funcoes.glGERALConfig.NAORecalcularFormaPgtoPadrao == "0") {
							if (Convert.ToDouble(txtTotalVenda.Text) > fTbl.Field<double>("Valor")) {
								GravarFormaPadrao(Convert.ToDouble(txtTotalVenda.Text) - fTbl.Field<double>("Valor"));
							}
							txtFormaPgto.SetaPadrao();
							txtFormaPgto.ProcuraCadastro();
						} else {
							txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
							txtFormaPgto.ProcuraCadastro();
							txtValor.Text = (Convert.ToDouble(txtTotalVenda.Text) - fTbl.Field<double>("Valor")).ToString();
						}
					}
				}
			}
			
			txtValor.SetaPadrao();
			
			txtCNPJ.SetaPadrao();
			txtJurosFinanceiro.SetaPadrao();
			
			AtualizarGrid();
			AtualizarTotaisVenda();
			
			if (txtFormaPgto.Tabela.Field<byte>("Parcelas") > 0 && (!(txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 2 && txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 4 && txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") != 5) || txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)) {
				
				//Previne de duplicar o frete ao Adicionar em várias formas de pgto.
				if (fGrid.RowCount > 0 && fJaLancouFrete == false) {
					for (int iCont = 0; iCont < fGrid.RowCount; iCont++) {
						if (fGrid.Rows[iCont].Cells["CondicaoPgto"].Value.ToString() == Funcoes.glGERALConfig.CondPgtoFreteAVista) {
							fJaLancouFrete = true;
							break;
						}
					}
					// If no freight-condition row exists yet, freight type 0 with a non-zero
					// freight sets the default condition's row to the freight amount before
					// AdicionarFrete runs.
					if (!fJaLancouFrete && cmbTipoFrete.SelectedIndex == 0 && Convert.ToDouble(txtFrete.Text) != 0) {
						tbl.Clear();
						tbl.Add("Valor", Convert.ToDouble(txtFrete.Text));
						Funcoes.ExecuteServiceID("UPDATE GERAL..MovimentoCondicaoPgto " + tbl.Update(false) + " WHERE ItemControle = " + pbCtrlMov.ToString() + " AND CondicaoPgto = " + fTblMov.Field<string>("FormaPgto"), "GERAL", Guid.NewGuid());
					}
					
					AdicionarFrete();
					AtualizarGrid();
				}
			}
			
			// fRefazer and pbFinalizaPendente stay set for the rest of the form, while
			// fAddAutomatico ends the automatic phase started above.
			fRefazer = true;
			fAddAutomatico = false;
			pbFinalizaPendente = true;
			grBox1.Height = 100;
			txtCNPJ.Visible = false;
			lblCNPJ.Visible = false;
			txtFormaPgto.Focus();
		}
		
		/// <summary>
		/// Acts only when the grid already shows a row of CondPgtoFreteAVista, the freight type is
		/// 0 and the freight is non-zero. That row is deleted and reinserted with txtFrete, and the
		/// freight is taken off txtValor: 300 with freight 20 becomes "280.00". When the configured
		/// code is "0", grid rows with condition "0" get a warning instead.
		/// </summary>
		private void AdicionarFrete()
		{
			
			for (int i = 0; i < fGrid.RowCount; i++) {
				if (fGrid.Rows[i].Cells["CondicaoPgto"].Value.ToString() == Funcoes.glGERALConfig.CondPgtoFreteAVista) {
					if (cmbTipoFrete.SelectedIndex == 0 && Convert.ToDouble(txtFrete.Text) != 0) {
						if (Funcoes.glGERALConfig.CondPgtoFreteAVista != "0") {
							Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + pbCtrlMov.ToString() + " AND CondicaoPgto = " + Funcoes.glGERALConfig.CondPgtoFreteAVista + "', 1", "GERAL", Guid.NewGuid());
							Recordset tbl = new Recordset();
							tbl.Clear();
							tbl.Add("ItemControle", pbCtrlMov);
							tbl.Add("CondicaoPgto", Funcoes.glGERALConfig.CondPgtoFreteAVista, false);
							tbl.Add("Valor", Convert.ToDouble(txtFrete.Text));
							
							Funcoes.glCommander.AtribuirDataOperador(tbl);
							
							tbl.Add("Controle", "@Controle", false);
							Funcoes.ExecuteServiceID("INSERT INTO GERAL..MovimentoCondicaoPgto " + tbl.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
							fJaLancouFrete = true;
							
							txtValor.Text = (Convert.ToDouble(txtValor.Text) - Convert.ToDouble(txtFrete.Text)).ToString("#,##0.00");
						} else { MessageBox.Show("Atenção, o valor Frete à Vista deve ser informado com outra Forma de Pgto !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
					}
				}
			}
		}
		
		/// <summary>
		/// Delegates to Finalizar; no checks happen here.
		/// </summary>
		private void CmdFinalizar_Click(System.Object sender, System.EventArgs e)
		{
			Finalizar();
		}
	}
}
