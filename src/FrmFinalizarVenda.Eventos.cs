/*
 * Finalizes a sale on the form. It takes the payment condition, optional discount or surcharge,
 * freight and other values, and keeps the total, change and amount-owed fields in step. fTblMov
 * holds the current sale record and is reloaded from its own Source after database changes. fTbl
 * is reused as a scratch recordset by several handlers, so its contents only hold until the next
 * query. Linked percent and value fields write into each other under the fMudancaAutomatica flag,
 * which stops the handlers from triggering one another. Load sets up the two lookups and builds
 * the payment grid, and AjustarJuro, GerarValePresente and LiberarDesconto act on the sale record.
 */
#region using

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Telas;
using PedidoLojas.Net.UserControls;
using Funcoes = PedidoLojas.Net.Funcoes;

#endregion

namespace PedidoLojas.Net
{
    public partial class FrmFinalizarVenda : Form
    {
        /// <returns>Numero do vale</returns>
        public double GerarValePresente(double byValor, double byControle)
        {
            // Looks for any voucher already tied to this control number. If one exists, the
            // ValeTroco rows with GeradoPor 4 for that control are deleted, so calling this again
            // replaces the earlier voucher instead of adding a second one.
            fTbl.OpenService($"SELECT NumVale FROM ValeTroco WHERE ControleNotaEmissao = {byControle}", "ValeTroco", "GERAL");
            if (!fTbl.EOF)
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ValeTroco', '"
                                       + $" WHERE GeradoPor = 4 AND ControleNotaEmissao = {byControle}', 1"
                    , "GERAL", Guid.NewGuid());

            // The number range comes from joining the Filial value as text with six digits. For
            // example, Filial 12 gives 12000001 through 12999999, which keeps each Filial's
            // vouchers in their own block.
            Int64 lnNumeroValePadrao = Convert.ToInt64(fTblMov.Field<int>("Filial") + "000001");
            Int64 lnNumeroValeLimite = Convert.ToInt64(fTblMov.Field<int>("Filial") + "999999");
            
            // ISNULL turns an empty range into 0, which the next lines treat as "no voucher yet".
            fTbl.OpenService("SELECT ISNULL(MAX(NumVale), 0) NumVale FROM ValeTroco"
                             + $" WHERE NumVale BETWEEN {lnNumeroValePadrao} AND {lnNumeroValeLimite}"
                , "ValeTroco", "GERAL");
            Int64 lnVale = fTbl.Field<Int64>("NumVale");
            // The first voucher of a Filial gets the range start. Otherwise the highest number is
            // incremented, so a maximum of 12000041 yields 12000042.
            if (lnVale == 0)
                lnVale = Convert.ToInt64(fTblMov.Field<int>("Filial") + "000001");
            else
                lnVale++;
            
            // Holds the column/value pairs that Insert(false) turns into the INSERT text.
            Recordset tblVale = new Recordset();
            tblVale.Clear();
            tblVale.Add("Data", DateTime.Now);
            tblVale.Add("ECF", 0);
            tblVale.Add("Terminal", 1);
            tblVale.Add("Filial", fTblMov.Field<int>("Filial"));
            tblVale.Add("Valor", byValor);
            tblVale.Add("Forcli", 0);
            tblVale.Add("ControleNotaEmissao", byControle);
            tblVale.Add("OperadorEmissao", Funcoes.glOperCodigo);
            tblVale.Add("GeradoPor", 4);
            Funcoes.glCommander.AtribuirDataOperador(tblVale);
            
            // NumVale is added after AtribuirDataOperador, as the last field before the insert is
            // built.
            tblVale.Add("NumVale", lnVale);
            Funcoes.ExecuteServiceID("INSERT INTO ValeTroco " + tblVale.Insert(false)
                , "GERAL"
                , Guid.NewGuid());
            
            // Returns the new voucher number, so the caller can print or reference it.
            return lnVale;
        }

        public bool LiberarDesconto()
        {
            // A pbDescontoLiberado value of 2 skips the password prompt entirely.
            if (pbDescontoLiberado == 2)
            {
                return true;
            }

            else
            {
                // The password form gets this form through pbFrmFinalizarVenda and the sale
                // through pbCtrlMov. pbRespSenha is read only after the modal dialog closes.
                FrmSenha frmSenha = new FrmSenha
                {
                    pbProduto = 0,
                    pbTitulo = "Permissão para Desconto",
                    pbOperacao = "DESCONTO",
                    pbFormOrigemDescricao = "FinalizarVenda",
                    pbFrmFinalizarVenda = this,
                    pbCtrlMov = pbCtrlMov
                };

                frmSenha.ShowDialog();

                // A refused or cancelled password warns the user and returns false. An accepted
                // one falls through to true.
                if (!pbRespSenha)
                {
                    MessageBox.Show("Desconto Cancelado !", "Orbisoft", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        #region rotinas

        private void CmdAjustaJuro_Click(object sender, EventArgs e)
        {
            AjustarJuro();
        }

        /// <summary>
        /// Removes the financial interest from the sale and returns the form to payment entry. All
        /// payment lines and linked cheques are deleted, so payments must be entered again.
        /// </summary>
        private void AjustarJuro()
        {
            Recordset tblUpdate = new Recordset();
            tblUpdate.Clear();
            // ValorJuroFinanceiro is always zeroed. The surcharge and the note value are reduced
            // only when the surcharge is at least the interest. For example, surcharge 15.00,
            // interest 10.00 and note 210.00 become 5.00 and 200.00. With a smaller surcharge,
            // only the interest field changes.
            tblUpdate.Add("ValorJuroFinanceiro", 0);
            if (fTblMov.Field<double>("ValorAcrescimo") >= fTblMov.Field<double>("ValorJuroFinanceiro"))
            {
                tblUpdate.Add("ValorAcrescimo",
                              Math.Round(fTblMov.Field<double>("ValorAcrescimo") - fTblMov.Field<double>("ValorJuroFinanceiro"), 2));
                tblUpdate.Add("ValorNota",
                              Math.Round(fTblMov.Field<double>("ValorNota") - fTblMov.Field<double>("ValorJuroFinanceiro"), 2));
            }
            Funcoes.ExecuteService("UPDATE GERAL..Movimento " + tblUpdate.Update(false) + " WHERE Controle = " + pbCtrlMov
                , "GERAL"
                , Guid.NewGuid());

            // Cheques linked through the sale's titles are removed first, then every
            // MovimentoCondicaoPgto row of the sale.
            ExcluirChequeVinculo(pbCtrlMov);
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', '"
                                   + $" WHERE ItemControle = {pbCtrlMov}', 1", "GERAL", Guid.NewGuid());
            
            txtJurosFinanceiro.SetaPadrao();
            // Reloads the sale from its own query, so that AtualizarTotaisVenda reads the values
            // just written.
            fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");
            AtualizarTotaisVenda();

            // Pre-fills the payment value with the recalculated total.
            txtValor.Text = txtTotalVenda.Text;

            AtualizarGrid();

            // Shows the payment entry panel again and re-enables adding, finishing and voucher
            // credit. Column 1 is the grid's button column created in MontarGrid.
            grBox1.Visible = true;
            grBox2.Visible = false;
            cmdAdd.Enabled = true;
            cmdFinalizar.Enabled = true;
            cmdValeCredito.Enabled = true;

            fGrid.Columns[1].Visible = true;

            pbFinalizaPendente = true;

            txtFormaPgto.Focus();
        }

        /// <summary>
        /// Ao Utilizar o Cheque+ as parcelas tem vinculo com o ChequesVinculado
        /// </summary>
        /// <param name="byCtrlMov">Nota de venda (Movimento.Controle)</param>
        private void ExcluirChequeVinculo(double byCtrlMov)
        {
            // Finds the cheques tied to the sale by joining Titulo (by ControleNota) to
            // TituloParcelas and then to Cheques through ControleExterno. All of them are deleted
            // in one call.
            Recordset tbl = new Recordset();
            string lcIn = "";
            string lcSql = "";
            lcSql += " SELECT Cheques.Controle";
            lcSql += " FROM CRP0001..Titulo";
            lcSql += " INNER JOIN CRP0001..TituloParcelas ON titulo.Controle = TituloParcelas.ControleTitulo";
            lcSql += " INNER JOIN GERAL..Cheques ON Cheques.ControleExterno = TituloParcelas.Controle";
            lcSql += $" WHERE Titulo.ControleNota = {byCtrlMov}";
            tbl.OpenService(lcSql, "#temp", "GERAL");
            // With no linked cheques, the method returns before building an empty IN list.
            if (tbl.EOF)
                return;
            while (!tbl.EOF)
            {
                // Each id is prefixed with a comma, and the leading one is cut afterwards. For
                // example, ",5,9" becomes "5,9".
                lcIn += "," + tbl.Field<string>("Controle");
                tbl.MoveNext();
            }
            lcIn = lcIn.Substring(1);
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Cheques', 'WHERE Controle IN (" + lcIn + ")', 1"
                , "GERAL"
                , Guid.NewGuid());
        }

        #region textbox

        private void TxtCNPJ_LostFocus(object sender, EventArgs e)
        {
            // Hands the typed document text to Funcoes.VerificaCGC_CPF when the field is left.
            Funcoes.VerificaCGC_CPF(txtCNPJ.Text);
        }

        private void TxtCNPJ_GotFocus(object sender, EventArgs e)
        {
            // The mask is switched only when payments are already listed in the grid.
            if (fGrid.RowCount == 0)
                return;

            VerificarDocumento(txtCNPJ, txtCNPJ.Text);
        }

        /// <summary>
        /// Forces the field to the 14-digit CNPJ mask. The text captured before the mask change is
        /// put back only when SoNumeros finds digits in it, so an empty field stays at the blank
        /// mask.
        /// </summary>
        private void VerificarDocumento(TextBox.Net.TextBoxEx byObj, string byTexto)
        {
            if (byObj.Mascara != "__.___.___/____-__")
            {
                byObj.Mascara = "__.___.___/____-__";
                if (Funcoes.SoNumeros(byTexto, "", false) != "")
                    byObj.Text = byTexto;
            }
        }

        private void TxtValor_GotFocus(object sender, EventArgs e)
        {
            // Clears the last key on entry. Handlers that act only after Return then ignore focus
            // changes made with the mouse or Tab.
            fTecla = Keys.None;
            Intermediador_AtivaDesativa();
        }

        private void TxtFormaPgto_LostFocus(object sender, EventArgs e)
        {
            // Acts only when Return is the key recorded while the field had focus. fTecla is reset
            // to Keys.None whenever the field gains focus.
            if (fTecla != Keys.Return)
                return;

            if (txtFormaPgto.Existe)
            {
                if (Funcoes.CInt(txtFormaPgto.Text) > 0)
                {
                    // An IndiceFormaPgto of 0 while fAtivo is set is treated as an inactive
                    // condition. The code is reset to "0", looked up again and the field
                    // refocused.
                    if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 0
                        && fAtivo)
                    {
                        MessageBox.Show("Condição de Pgto está INATIVA, Verifique !", "Orbisoft",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtFormaPgto.Text = "0";
                        txtFormaPgto.ProcuraCadastro();
                        txtFormaPgto.Focus();
                    }
                }
            }

            // When payments fall short, txtTroco holds the amount owed, and that amount becomes
            // the next payment value. For example, a total of 100.00 with 80.00 paid puts 20.00 in
            // txtValor.
            if (Convert.ToDouble(txtTroco.Text) > 0 && Convert.ToDouble(txtTotalVenda.Text) > Convert.ToDouble(txtTotalForma.Text))
                txtValor.Text = txtTroco.Text;
            
            // The configured-percent hint is hidden first and shown again below only if it still
            // applies.
            lblPercDescAcreConfig.Visible = false;
            if (Funcoes.glPedidoLojasConfig.DescontoItemUtilizarDescAcre_Item0_Total1 == "1" 
                && !lblBaseDesconto.Visible)
            {
                // Without a client set on the form, the sale's own Forcli is used for the discount
                // lookup.
                if (pbForcli == 0)
                    pbForcli = fTblMov.Field<long>("Forcli");
                        // Asks DescontoAcrescimoItem for the configured rates for this client,
                        // representative and payment code.
                        fTbl.OpenService("SELECT * FROM dbo.DescontoAcrescimoItem("
                                         + $"{pbForcli}, {fTblMov.Field<string>("Representante")}, 0, 0, {Funcoes.CInt(txtFormaPgto.Text)}, '')"
                            , "#temp", "GERAL");
                if (!fTbl.EOF)
                {
                    if (fTbl.Field<double>("Desconto") > 0 || fTbl.Field<double>("Acrescimo") > 0)
                    {
                        string lcDesc = "";
                        double lnValorPerc = 0;

                        // Discount takes priority, and the surcharge is shown only when the
                        // discount rate is 0. For example, Desconto 0 and Acrescimo 3.5 produce a
                        // label with 3.50 and "Acréscimo".
                        lcDesc = "Desconto";
                        lnValorPerc = fTbl.Field<double>("Desconto");
                        if (lnValorPerc == 0)
                        {
                            lcDesc = "Acréscimo";
                            lnValorPerc = fTbl.Field<double>("Acrescimo");
                        }

                        // When a discount or surcharge value is already on the order, the hint
                        // states that the configured rate was not applied. It names the current
                        // combo choice with "%:" removed.
                        if (Convert.ToDouble(txtDescAcre.Text) > 0)
                        {
                            lblPercDescAcreConfig.Text = "% " + lnValorPerc.ToString("#,##0.00") + " " + lcDesc + " não aplicado, já há " + cmbAcreDesc.Text.Replace("%:", "").Trim() + " no pedido";
                            lblPercDescAcreConfig.Visible = true;
                        }
                        else
                        {
                            lblPercDescAcreConfig.Text = "% " + lnValorPerc.ToString("#,##0.00") + " " + lcDesc;
                            lblPercDescAcreConfig.Visible = true;
                        }
                    }
                }
            }

            Intermediador_AtivaDesativa();
        }

        /// <summary>
        /// Shows the CNPJ field and enlarges the group box only for a sale with Intermediador 1
        /// paid with IndiceFormaPgto 8. Otherwise the field is hidden and the box returns to 100.
        /// Nothing changes while the payment code has not been found.
        /// </summary>
        private void Intermediador_AtivaDesativa()
        {
            if (txtFormaPgto.Existe)
            {
                if (fTblMov.Field<int>("Intermediador") == 1 && txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)
                {
                    txtCNPJ.Visible = true;
                    grBox1.Height = 135;
                }
                else
                {
                    txtCNPJ.Visible = false;
                    grBox1.Height = 100;
                }
            }
        }

        private void TxtFormaPgto_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
            // On the first payment, a field still at its default value is pre-filled with the
            // sale's own FormaPgto.
            if (fGrid.RowCount == 0
                && txtFormaPgto.Text == txtFormaPgto.ValorPadrao)
                txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
        }

        private void TxtFormaPgto_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the code hides the hint, since it described the previous condition.
            lblPercDescAcreConfig.Visible = false;
        }

        private void TxtJurosFinanceiro_TextChanged(object sender, EventArgs e)
        {
            AtualizarTotaisVenda();
        }

        private void TxtValorOutros_TextChanged(object sender, EventArgs e)
        {
            AtualizarTotaisVenda();
        }

        private void TxtFrete_TextChanged(object sender, EventArgs e)
        {
            // A freight value typed by hand clears the percentage, so the typed value governs. The
            // flag stops the percentage field's handlers from reacting to that reset.
            if (!fMudancaAutomatica && txtFrete.Focused)
            {
                fMudancaAutomatica = true;

                txtPercFrete.SetaPadrao();

                fMudancaAutomatica = false;
            }

            AtualizarTotaisVenda();
        }
        
        private void TxtPercFrete_LostFocus(object sender, EventArgs e)
        {
            // Derives freight from the percentage over products and services, adjusted by the
            // discount or surcharge value. For example, 200.00 with 20.00 discount at 5% gives
            // 9.00. The flag keeps TxtFrete_TextChanged from clearing the percentage again.
            if (Convert.ToDouble(txtPercFrete.Text) != 0 && !fMudancaAutomatica)
            {
                fMudancaAutomatica = true;

                if (cmbAcreDesc.SelectedIndex == 0)
                    txtFrete.Text = ((Convert.ToDouble(txtTotalProdServ.Text) - Convert.ToDouble(txtDescAcre.Text)) * (Convert.ToDouble(txtPercFrete.Text) / 100)).ToString("#,##0.00");
                else
                    txtFrete.Text = ((Convert.ToDouble(txtTotalProdServ.Text) + Convert.ToDouble(txtDescAcre.Text)) * (Convert.ToDouble(txtPercFrete.Text) / 100)).ToString("#,##0.00");

                fMudancaAutomatica = false;
            }
        }

        private void TxtDescAcre_LostFocus(object sender, EventArgs e)
        {
            // A discount larger than the item base is rejected with a warning. The message drops
            // the last two characters of the combo text and shows the base value.
            if (Convert.ToDouble(txtDescAcre.Text) > 0)
            {
                if (Convert.ToDouble(txtDescAcre.Text) > fTblActive.Field<double>("TotalItens") && cmbAcreDesc.SelectedIndex == 0)
                {
                    MessageBox.Show("Valor " + cmbAcreDesc.Text.Substring(0, cmbAcreDesc.Text.Length - 2) + " é maior que a Base (R$ " + fTblActive.Field<double>("TotalItens").ToString("#,##0.00") + "), corrija o valor!", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (cmbAcreDesc.SelectedIndex == 0)
                    {
                        // Also names the first item flagged NaoPermitirDesconto, because such
                        // items can make the base smaller than the sale total.
                        fTbl.OpenService("SELECT Descricao FROM MovimentoItem WHERE NaoPermitirDesconto = 1 AND ItemControle = " + pbCtrlMov
                            , "MovimentoItem", "GERAL");
                        if (!fTbl.EOF)
                        {
                            MessageBox.Show("Produto " + fTbl.Field<string>("Descricao") + " está marcado no cad. Produto para não permitir desconto !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }

        private void TxtDescAcre_GotFocus(object sender, EventArgs e)
        {
            // Records the percentage on entry so later handlers can compare against it.
            fValorPercDescAnt = Convert.ToDouble(txtPercDesconto.Text);
        }

        private void TxtDescAcre_TextChanged(object sender, EventArgs e)
        {
            // A value typed by hand clears the percentage, and the flag stops the percentage
            // handler from writing back.
            if (!fMudancaAutomatica && txtDescAcre.Focused)
            {
                fMudancaAutomatica = true;

                txtPercDesconto.SetaPadrao();
                
                fMudancaAutomatica = false;
            }

            AtualizarTotaisVenda();

            // The hint line appears when a nonzero value is shown and the discount base
            // (TotalItens) differs from the products and services total. It hides again when the
            // value is exactly "0".
            if (txtDescAcre.Text != "0")
            {
                if (fTblActive.Field<double>("TotalItens") != Convert.ToDouble(txtTotalProdServ.Text) && txtDescAcre.Visible)
                    linhaBaseDescDif.Visible = true;
            }

            else
                linhaBaseDescDif.Visible = false;
        }

        private void TxtPercDesconto_LostFocus(object sender, EventArgs e)
        {
            if (fValorPercDescAnt.ToString("#,##0.00") == txtPercDesconto.Text)
                return;
        }

        private void TxtPercDesconto_GotFocus(object sender, EventArgs e)
        {
            // Clears the last key and keeps the percentage from before editing in
            // fValorPercDescAnt.
            fTecla = Keys.None;
            fValorPercDescAnt = Convert.ToDouble(txtPercDesconto.Text);
        }

        private void TxtPercDesconto_TextChanged(object sender, EventArgs e)
        {
            // Values above 100% are rejected and reset to 0.
            if (Convert.ToDouble(txtPercDesconto.Text) > 100)
            {
                MessageBox.Show("Percentual não pode ser maior que 100% !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPercDesconto.Text = "0";
                txtPercDesconto.Focus();
            }

            else if (Convert.ToDouble(txtPercDesconto.Text) > 0 && !fMudancaAutomatica && txtPercDesconto.Focused)
            {
                fMudancaAutomatica = true;

                // Converts the typed percentage into a value over the item base. For example,
                // TotalItens 150.00 at 10% writes 15.00. The flag and the Focused check keep
                // TxtDescAcre_TextChanged from clearing the percentage.
                txtDescAcre.Text = ((fTblActive.Field<double>("TotalItens")) * Convert.ToDouble(txtPercDesconto.Text) / 100)
                    .ToString("#,##0.00");

                fMudancaAutomatica = false;
            }
        }

        #endregion

        #region combo

        private void CmbAcreDesc_Click(object sender, EventArgs e)
        {
            // Index 0 is the option that AtualizarTotaisVenda subtracts. It is disabled when the
            // BloqueiaDescontoFinalizar setting is "1", and also when the sale has a zero item
            // base, in which case lblBaseDesconto is shown.
            if (cmbAcreDesc.SelectedIndex == 0)
            {
                if (Funcoes.glPedidoLojasConfig.BloqueiaDescontoFinalizar == "1")
                {
                    txtPercDesconto.SetaPadrao();
                    txtDescAcre.SetaPadrao();

                    txtPercDesconto.Enabled = false;
                    txtDescAcre.Enabled = false;
                }

                if (fTblMov.Source != "")
                {
                    if (fTblActive.Field<int>("TotalItens") == 0)
                    {
                        txtPercDesconto.Enabled = false;
                        txtDescAcre.Enabled = false;
                        lblBaseDesconto.Visible = true;
                    }
                }
            }
            else
            {
                // The other option keeps both fields editable.
                txtPercDesconto.Enabled = true;
                txtDescAcre.Enabled = true;
            }
            AtualizarTotaisVenda();
        }

        #endregion

        private void AtualizarTotaisVenda()
        {
            // The total is products plus services, minus the value for index 0 or plus it
            // otherwise, then plus freight and other values. For example, 100.00 + 0 − 10.00 +
            // 5.00 + 0 = 95.00.
            if (cmbAcreDesc.SelectedIndex == 0)
            {
                txtTotalVenda.Text = (fTblMov.Field<double>("ValorProdutos")
                            + fTblMov.Field<double>("ValorServicos")
                            - Convert.ToDouble(txtDescAcre.Text)
                            + Convert.ToDouble(txtFrete.Text)
                            + Convert.ToDouble(txtValorOutros.Text)).ToString("#,##0.00");
            }
            else
                txtTotalVenda.Text = (fTblMov.Field<double>("ValorProdutos")
                    + fTblMov.Field<double>("ValorServicos")
                    + Convert.ToDouble(txtDescAcre.Text)
                    + Convert.ToDouble(txtFrete.Text)
                    + Convert.ToDouble(txtValorOutros.Text)).ToString("#,##0.00");

            // Change is recalculated only when fValorInteiro is set or no payment is listed yet.
            if (fValorInteiro
                || fGrid.RowCount == 0)
            {
                // Interest is counted against payments together with the total. For example,
                // 100.00 paid against a 95.00 total with no interest shows change of 5.00.
                if (Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtJurosFinanceiro.Text) >= 0)
                {
                    txtTroco.Text = (Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtJurosFinanceiro.Text)).ToString("#,##0.00");
                    lblTroco.Text = "Troco R$:";
                }
                else
                {
                    // When payments fall short, the amount owed is the gap between payments and
                    // the sale total plus interest. For example, 80.00 against 100.00 shows 20.00.
                    txtTroco.Text = Math.Abs((Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtJurosFinanceiro.Text))).ToString("#,##0.00");
                    lblTroco.Text = "Falta R$:";
                }
            }
        }
        #endregion

        #region eventos

        private void FrmFinalizarVenda_Load(object sender, EventArgs e)
        {
            // Configuration is reloaded before the lookups are set up, so later handlers read
            // current settings such as BloqueiaDescontoFinalizar.
            Funcoes.BuscarConfiguracoesGERAL();
            Funcoes.BuscarConfiguracoesPedidoLojas();

            #region searchs

            txtFormaPgto.ListaPesquisa = "CONDICAOPGTO";
            txtFormaPgto.Sql = "SELECT Codigo, Nome, IndiceFormaPgto, PermitirPrecoPromocional, ClienteNaoObrigatorio, Parcelas, TipoCartaoDebCre FROM CondicoesPgto WHERE Codigo = ?";
            txtFormaPgto.txtNome = txtNomeFormaPgto;
            txtFormaPgto.Base = "GERAL";
            txtFormaPgto.Service = Funcoes.glServico;
            // Any edit marks the code as not found until leaving the field runs the local lookup
            // again. TxtFormaPgto_LostFocus and Intermediador_AtivaDesativa check Existe before
            // reading the looked-up row.
            txtFormaPgto.TextChanged += (s, ev) =>
            {
                txtFormaPgto.Existe = false;
            };
            txtFormaPgto.Leave += (s, ev) => {
                txtFormaPgto.ProcuraCadastroLocal("geral", true);
            };
            cmdListaFormaPgto.Click += (s, ev) => {
                Funcoes.ProcuraCadastroGeral(txtFormaPgto, "", 1, "");
            };

            // The client lookup follows the same pattern and fills lblForcli with the name.
            txtForcli.ListaPesquisa = "FORCLI";
            txtForcli.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt FROM Forcli WHERE Codigo = ?";
            txtForcli.txtNome = lblForcli;
            txtForcli.Base = "GERAL";
            txtForcli.Service = Funcoes.glServico;
            txtForcli.TextChanged += (s, ev) =>
            {
                txtForcli.Existe = false;
            };
            txtForcli.Leave += (s, ev) => {
                txtForcli.ProcuraCadastroLocal("geral", true);
            };
            #endregion

            // Starts with the compact layout used when the CNPJ field is hidden (100 versus 135).
            grBox1.Height = 100;
            fCodigoCartaoOperadora = 0;

            MontarGrid();
        }
        #endregion

        #region Grid
        /// <summary>
        /// Builds every payment grid column by hand, with AutoGenerateColumns off, and binds each
        /// one by DataPropertyName. The hidden columns carry each payment line's extra data.
        /// </summary>
        private void MontarGrid()
        {
            ucGrid1.SetOcultarNavegacao();

            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 13.75f, FontStyle.Regular);
            // Rows tall enough for that font (the grid's own template suits its smaller one).
            fGrid.RowTemplate.Height = 30;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;

            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            // The hidden Controle column keeps each payment line's key.
            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Controle"].Visible = false;

            // The unnamed button column is inserted at position 1, and AjustarJuro addresses it by
            // that index, so its position must stay fixed.
            DataGridViewButtonColumn btn = new DataGridViewButtonColumn()
            {
                Name = "",
                Text = "",
                UseColumnTextForButtonValue = true
            };
            fGrid.Columns.Insert(1, btn);
            fGrid.Columns[1].Width = 40;

            fGrid.Columns.Add("CondicaoPgto", "Código");
            fGrid.Columns["CondicaoPgto"].ReadOnly = true;
            fGrid.Columns["CondicaoPgto"].DataPropertyName = "CondicaoPgto";
            fGrid.Columns["CondicaoPgto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["CondicaoPgto"].Width = 100;

            fGrid.Columns.Add("NomeCond", "Forma Pgto");
            fGrid.Columns["NomeCond"].ReadOnly = true;
            fGrid.Columns["NomeCond"].DataPropertyName = "NomeCond";
            fGrid.Columns["NomeCond"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NomeCond"].Width = 410;

            fGrid.Columns.Add("NSU", "NSU");
            fGrid.Columns["NSU"].ReadOnly = true;
            fGrid.Columns["NSU"].DataPropertyName = "NSU";
            fGrid.Columns["NSU"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NSU"].Width = 150;

            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = true;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Valor"].Width = 160;
            // The value format follows the company's decimal places setting. For example, "2"
            // gives "N2".
            fGrid.Columns["Valor"].DefaultCellStyle.Format = "N" + Funcoes.glTblEmp.Field<string>("CasasDecimais");

            // The columns from here on stay hidden and only hold values of each payment line for
            // use in code.
            fGrid.Columns.Add("ValorDesconto", "ValorDesconto");
            fGrid.Columns["ValorDesconto"].DataPropertyName = "ValorDesconto";
            fGrid.Columns["ValorDesconto"].Visible = false;

            fGrid.Columns.Add("ValorAcrescimo", "ValorAcrescimo");
            fGrid.Columns["ValorAcrescimo"].DataPropertyName = "ValorAcrescimo";
            fGrid.Columns["ValorAcrescimo"].Visible = false;

            fGrid.Columns.Add("IndiceFormaPgto", "IndiceFormaPgto");
            fGrid.Columns["IndiceFormaPgto"].DataPropertyName = "IndiceFormaPgto";
            fGrid.Columns["IndiceFormaPgto"].Visible = false;

            fGrid.Columns.Add("Parcelas", "Parcelas");
            fGrid.Columns["Parcelas"].DataPropertyName = "Parcelas";
            fGrid.Columns["Parcelas"].Visible = false;

            fGrid.Columns.Add("TipoContas", "TipoContas");
            fGrid.Columns["TipoContas"].DataPropertyName = "TipoContas";
            fGrid.Columns["TipoContas"].Visible = false;

            fGrid.Columns.Add("TipoContasEntrada", "TipoContasEntrada");
            fGrid.Columns["TipoContasEntrada"].DataPropertyName = "TipoContasEntrada";
            fGrid.Columns["TipoContasEntrada"].Visible = false;

            fGrid.Columns.Add("TipoContasJuroFin", "TipoContasJuroFin");
            fGrid.Columns["TipoContasJuroFin"].DataPropertyName = "TipoContasJuroFin";
            fGrid.Columns["TipoContasJuroFin"].Visible = false;

            fGrid.Columns.Add("NaoPermitirDesconto", "NaoPermitirDesconto");
            fGrid.Columns["NaoPermitirDesconto"].DataPropertyName = "NaoPermitirDesconto";
            fGrid.Columns["NaoPermitirDesconto"].Visible = false;

            fGrid.Columns.Add("ClienteParaFaturamento", "ClienteParaFaturamento");
            fGrid.Columns["ClienteParaFaturamento"].DataPropertyName = "ClienteParaFaturamento";
            fGrid.Columns["ClienteParaFaturamento"].Visible = false;

            fGrid.Columns.Add("Indice", "Indice");
            fGrid.Columns["Indice"].DataPropertyName = "Indice";
            fGrid.Columns["Indice"].Visible = false;

            fGrid.Columns.Add("ValorAdicionalParcela", "ValorAdicionalParcela");
            fGrid.Columns["ValorAdicionalParcela"].DataPropertyName = "ValorAdicionalParcela";
            fGrid.Columns["ValorAdicionalParcela"].Visible = false;

            fGrid.Columns.Add("CodigoCartao", "CodigoCartao");
            fGrid.Columns["CodigoCartao"].DataPropertyName = "CodigoCartao";
            fGrid.Columns["CodigoCartao"].Visible = false;

            fGrid.Columns.Add("ParcelamentoAutomatico", "ParcelamentoAutomatico");
            fGrid.Columns["ParcelamentoAutomatico"].DataPropertyName = "ParcelamentoAutomatico";
            fGrid.Columns["ParcelamentoAutomatico"].Visible = false;

            fGrid.Columns.Add("ClienteNaoObrigatorio", "ClienteNaoObrigatorio");
            fGrid.Columns["ClienteNaoObrigatorio"].DataPropertyName = "ClienteNaoObrigatorio";
            fGrid.Columns["ClienteNaoObrigatorio"].Visible = false;
        }
        #endregion
    }
}
