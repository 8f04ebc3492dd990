/*
 * Handles the quick-sale form's events: fiscal receipt printing, keyboard and tab navigation,
 * deleting an order item and finishing the order. Several handlers share the field fTecla.
 * GotFocus handlers reset it to Keys.None, the form's KeyPress records the last key, and the
 * LostFocus and KeyDown handlers act only when that key was Enter. Finishing runs SalvarVenda,
 * then FinalizarFormasPgtos, then rewrites each item's nature, runs the apportioning, tax and cost
 * procedures and marks the order finished. Deleting an item sets fRefazer, which blocks receipt
 * printing until FinalizarClick clears it.
 */
using PedidoLojas.Net.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Windows.Forms;
using CentralDranolixCS.net;
using static PedidoLojas.Net.Funcoes;
using static ExtensionMethods.MyExtensions;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form
    {
        /// <summary>
        /// Printing is refused while the save button is enabled, because that means the order is
        /// being edited. When pbTipo is "N" or "A" a warning is shown, but the method returns only
        /// if txtVendedor is enabled; otherwise it goes on to TelaImpCupom.
        /// </summary>
        private void CmdCupom_Click(object sender, EventArgs e)
        {
            if (cmdVendaSalvar.Enabled)
            {
                MessageBox.Show("Você está no modo ALTERAÇÃO. SALVE as informações antes de imprimir o cupom !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (pbTipo == "N" || pbTipo == "A")
            {
                MessageBox.Show("É necessário concluir o pedido atual !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (txtVendedor.Enabled)
                {
                    txtVendedor.Focus();
                    return;
                }
            }

            TelaImpCupom();

        }

        /// <summary>
        /// The checks run in this order: a pending payment redo (fRefazer), then operation key "3"
        /// (conditional) and key "2" (quote), neither of which ever prints. With an order number
        /// typed, meaning txtPedido differs from its ValorPadrao, it prints directly for the
        /// movement and customer. Otherwise it opens FrmImpCupom as a dialog, handing it the
        /// movement control and this form.
        /// </summary>
        private void TelaImpCupom()
        {
            if (fRefazer)
            {
                MessageBox.Show("Você " + fRefazerTexto + " no pedido que podem influenciar no parcelamento. É necessario refazer o parcelamento !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (((KeyValuePair<string, string>)cmbTipoOperacao.SelectedItem).Key == "3")
            {
                MessageBox.Show("Venda CONDICIONAL não permite impressão de Cupom Fiscal", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (((KeyValuePair<string, string>)cmbTipoOperacao.SelectedItem).Key == "2")
            {
                MessageBox.Show("ORÇAMENTO não permite impressão de Cupom Fiscal", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (txtPedido.Text != txtPedido.ValorPadrao)
                {
                    ImprimirCupom(pbCtrlMovimento, CInt(txtCliente.Text), lblStatus);
                    // LostFocusPedido is rerun only when glImprimirCupom is set after
                    // ImprimirCupom returns.
                    if (glImprimirCupom)
                    {
                        pnlStatus.Visible = false;
                        LostFocusPedido();
                    }
                }
                else
                {
                    var FrmImpCupom = new FrmImpCupom();
                    FrmImpCupom.pbCtrlMov = pbCtrlMovimento;
                    FrmImpCupom.pbVendaRapida = this;
                    FrmImpCupom.ShowDialog();
                }

                // The status panel is hidden on both paths, including after the FrmImpCupom dialog
                // closes.
                pnlStatus.Visible = false;
            }
        }

        private void FrmVendaRapida_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as char 13, which equals Keys.Return, so the cast lets the checks
            // below compare against Keys values.
            fTecla = (Keys)e.KeyChar;

            if (fTecla == Keys.Return)
            {
                // Enter is not marked handled inside a TextBoxEx or ucData, so those controls
                // still receive it.
                if (ActiveControl is TextBoxEx || ActiveControl is UserControls.ucData)
                {
                    return;
                }

                // Elsewhere Enter is swallowed, and on the order-data tab it becomes a Tab so
                // focus moves to the next field.
                e.Handled = true;

                if (tabControl1.SelectedTab == tabPage2)
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void TxtFiltro_GotFocus(object sender, EventArgs e)
        {
            // Focus is passed straight to the product list grid, so the filter box never keeps it.
            fGridLista.Focus();
        }

        private void TabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            TrocarTituloTab();
        }

        private void TrocarTituloTab()
        {
            // The "F1 - " prefix always goes on the tab that is not selected.
            if (tabControl1.SelectedTab == tabPage2)
            {
                tabPage2.Text = "Dados do Pedido";
                tabPage1.Text = "F1 - Produtos";
            }
            else
            {
                tabPage2.Text = "F1 - Dados do Pedido";
                tabPage1.Text = "Produtos";
            }
        }

        private void CmdFormaPgtoMais_Click(object sender, EventArgs e)
        {
            // A zero control value means there is no movement to attach payments to.
            if (pbCtrlMovimento == 0.0)
            {
                return;
            }

            FinalizarFormasPgtos();
        }

        /// <summary>The order's cheques (FrmChequeDigitacao at the order's level); the tab's list is read again after.</summary>
        private void CmdCheque_Click(object sender, EventArgs e)
        {
            // Zero control value: no order, so no cheque dialog.
            if (pbCtrlMovimento == 0.0) return;

            FrmChequeDigitacao frm = new FrmChequeDigitacao { pbNivel = 1, pbControle = pbCtrlMovimento };
            frm.ShowDialog();
            AtualizarGridPgto();
        }

        private void FGridLista_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
            {
                return;
            }

            // The clicked column index picks the item at the same position in cmbPesquisarPor, and
            // that text is looked up in fArrayFiltroDescricao, so combo items must follow grid
            // column order. A match sets the filter column, the order clause (column plus a
            // trailing space) and the combo text. No match leaves all three unchanged.
            int pos = Array.IndexOf(fArrayFiltroDescricao, cmbPesquisarPor.Items[e.ColumnIndex].ToString());
            if (pos < 0)
            {
                return;
            }

            fColunaFiltro = fArrayFiltro[pos];
            fOrder = fColunaFiltro + " ";
            cmbPesquisarPor.Text = fArrayFiltroDescricao[pos];
        }

        private void FrmVendaRapida_Activated1(object sender, EventArgs e)
        {
            // Activated fires each time the form regains focus. fAtivo limits this setup to the
            // first time, and FinalizarClick also lowers it briefly while reloading the grid.
            if (fAtivo)
            {
                return;
            }

            // Sizes follow the form. For example, a 1000-pixel form gives a 967-pixel tab control,
            // and the list is 23 pixels narrower than its page.
            tabControl1.Width = Width - 33;
            ucGridLista.Width = tabPage1.Width - 23;

            if (glPedidoLojasConfig.ExigirFinalizarPedidoVenda == "1")
            {
                // The caption changes only when finishing is required and cashier finishing is on,
                // and the operator has "1" at index 12 of glOperPermissao or has code 0.
                if ((glOperPermissao.Substring(12, 1) == "1" || glOperCodigo == 0) && glPedidoLojasConfig.FinalizacaoPeloCaixa == "1")
                {
                    cmdFinalizar.Text = "Dados OK - F3";
                }
            }

            MontarGridLista();
            AtivarModoConsulta();

            // IniciarVendaCorpoPedido is compared with the exact string "True"; any other value
            // starts on the product grid.
            if (glPedidoLojasConfig.IniciarVendaCorpoPedido != "True")
                fGridLista.Focus();
            else
                tabControl1.SelectedTab = tabPage2;
            
            fAtivo = true;
        }
        private void TxtListaPreco_GotFocus(object sender, EventArgs e)
        {
            // Resetting on entry means the LostFocus check below sees Enter only if Enter was the
            // last key pressed since this field got focus.
            fTecla = Keys.None;
        }
        private void CmbTipoOperacao_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void TxtListaPreco_LostFocus(object sender, EventArgs e)
        {
            // Leaving the price-list field without Enter does nothing. With Enter, answering No
            // returns to txtFilial on the order tab, and Yes runs FinalizarClick.
            if (!(fTecla == Keys.Return))
            {
                return;
            }

            if (MessageBox.Show("Confirma Dados ?", "Vendora", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                tabControl1.SelectedTab = tabPage2;
                txtFilial.Focus();
            }
            else
            {
                FinalizarClick();
            }
        }
        
        private void CmbTipoOperacao_KeyDown(object sender, KeyEventArgs e)
        {
            // Reads fTecla from the form's KeyPress rather than e.KeyCode. Focus moves to the
            // order date when it is editable, otherwise to the customer.
            if (!(fTecla == Keys.Return))
            {
                return;
            }

            if (ucDataPedido.Enabled)
            {
                ucDataPedido.Focus();
            }
            else
            {
                txtCliente.Focus();
            }
        }

        private void FGridItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is the delete column that FGridItem_CellPainting draws with the red cancel
            // icon, and header clicks (row -1) are ignored.
            if (e.ColumnIndex == 2 && !(e.RowIndex < 0))
            {
                ExcluirItem(e.RowIndex);
            }
        }

        private void ExcluirItem(int byLinha)
        {
            string vsCtrl, vsItem, vsProd;

            if (fGridLista.RowCount < 0)
            {
                return;
            }

            // cmdStyle's caption holds the form mode, and no item can be deleted in CONSULTA.
            if (cmdStyle.Text == "CONSULTA")
            {
                MessageBox.Show("Exclusão de item não pode ser feita em modo Consulta", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("Confirma Exclusão do Item ?", "Vendora", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // && binds tighter than ||, so this reads: order already finished, or (operation 3
            // with BloquearAlteracaoCondicional "1" and operator code not 0). Operators with "1"
            // at index 13 skip the password. Everyone else goes through FrmSenha, and pbRespSenha
            // is checked afterwards.
            if (fTblMov.Field<int>("PedidoFinalizado") == 1 || fTblMov.Field<int>("TipoOperacaoCod") == 3 && glVendaRapidaConfig.BloquearAlteracaoCondicional == "1" && glOperCodigo != 0)
            {
                if (glOperPermissao.Substring(13, 1) != "1")
                {
                    var FrmSenha = new FrmSenha();
                    FrmSenha.pbProduto = 0;
                    FrmSenha.pbTitulo = "Permissão para Alterar";
                    FrmSenha.pbOperacao = "PEDIDO FINALIZADO";
                    FrmSenha.pbCtrlMov = pbCtrlMovimento;
                    FrmSenha.pbFormOrigemDescricao = "VendaRapida";
                    FrmSenha.pbFrmVendaRapida = this;
                    FrmSenha.ShowDialog();
                    if (!pbRespSenha)
                    {
                        MessageBox.Show("Operador não tem acesso a esta função !", "Vendora", MessageBoxButtons.OK);
                        txtPedido.Focus();
                        return;
                    }

                }
            }

            // "1" at index 37 asks for a second password unless the operator code is 0.
            // glSenhaRespInt is preset to 2. If it is still 2 after the dialog, the request is
            // refused with a message; 0 returns silently; any other value continues.
            if (glOperPermissao.Substring(37, 1) == "1" && glOperCodigo != 0)
            {
                glSenhaRespInt = 2;
                var FrmSenha = new FrmSenha();
                FrmSenha.pbProduto = 0;
                FrmSenha.pbTitulo = "Permissão para Excluir Item";
                FrmSenha.pbOperacao = "EXCLUIR ITEM VENDA";
                FrmSenha.pbCtrlMov = pbCtrlMovimento;
                FrmSenha.pbFormOrigemDescricao = "VendaRapida";
                FrmSenha.pbFrmVendaRapida = this;
                FrmSenha.ShowDialog();
                if (glSenhaRespInt == 2)
                {
                    MessageBox.Show("Operador não tem acesso a esta função !", "Vendora", MessageBoxButtons.OK);
                    txtPedido.Focus();
                    return;
                }

                if (glSenhaRespInt == 0)
                {
                    return;
                }
            }

            // Controle, Item and Produto are read as text from the clicked row and placed into the
            // WHERE clauses below.
            vsCtrl = fGridItem.Rows[byLinha].Cells["Controle"].Value.ToString();
            vsItem = fGridItem.Rows[byLinha].Cells["Item"].Value.ToString();
            vsProd = fGridItem.Rows[byLinha].Cells["Produto"].Value.ToString();


            // Deletion goes through the Exclusao procedure. First the item matching order, item
            // number and product is removed, then fuel rows when TipoEmpresaConfiguracao is 13,
            // then every MovimentoItem, MovimentoItemAux and MovimentoItemTexto row keyed by the
            // item's control.
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItem', ' WHERE ControlePedido = " + vsCtrl + " AND Item = " + vsItem + " AND Produto = " + vsProd +"', 1", "GERAL", Guid.NewGuid());
            if (glTblEmp.Field<int>("TipoEmpresaConfiguracao") == 13)
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCombustivel', ' WHERE ControleOrigem > 0 AND ControleOrigem = " + vsCtrl + "', 1", "GERAL", Guid.NewGuid());

            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItem', ' WHERE Controle = " + vsCtrl + "', 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItemAux', ' WHERE ControleDoItem = " + vsCtrl + "', 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItemTexto', ' WHERE ControleDoItem = " + vsCtrl + "', 1", "GERAL", Guid.NewGuid());

            // ValeTrocoRestaurar runs before the whole order's payment conditions (ItemControle =
            // pbCtrlMovimento) are deleted, because the split no longer matches the new total.
            ValeTrocoRestaurar();

            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + Convert.ToString(pbCtrlMovimento) + "', 1", "GERAL", Guid.NewGuid());

            // The new sum is written to Movimento first, then reloaded, then the item grid
            // refreshed, so the screen shows the total just stored.
            AtualizarTotaisNota();
            TotaisNotaCarregar();
            AtualizarGridItens();

            cmdFinalizar.Visible = true;
            cmdFinalizar.Enabled = true;

            // fRefazerTexto fills the printing warning ("Você Excluiu Item no pedido..."), and the
            // extra-payment button stays off until the order is finished again.
            fRefazer = true;
            fRefazerTexto = "Excluiu Item";
            cmdFormaPgtoMais.Enabled = false;
        }

        private void AtualizarTotaisNota() {
            // Sums TotalItem over the order's items and writes that sum as both ValorProdutos and
            // ValorNota of the Movimento row.
            fTbl.OpenService("SELECT ISNULL(SUM(TotalItem), 0) AS TotalItem, ISNULL(SUM(ValorGarantia), 0) AS ValorGarantia FROM MovimentoItem WHERE ItemControle = " + Convert.ToString(pbCtrlMovimento), "MovimentoItem", "GERAL");

            if (fTbl.EOF)
            {
                return;
            }

            decimal var_aux;
            var_aux = default;

            // A sum of zero or less leaves var_aux at 0, so items totalling -5 store 0 in both
            // fields.
            if (fTbl.Field<decimal>("TotalItem") > 0M) var_aux = fTbl.Field<decimal>("TotalItem");
            Recordset tfTotalPedido = new Recordset();

            tfTotalPedido.Clear();
            tfTotalPedido.Add("ValorProdutos", var_aux);
            tfTotalPedido.Add("ValorNota", var_aux);
            // Like every update in this file, the recordset passes through
            // glCommander.AtribuirDataOperador before Update(false) builds the SET text.
            glCommander.AtribuirDataOperador(tfTotalPedido);

            Funcoes.ExecuteService("UPDATE Movimento " + tfTotalPedido.Update(false) + " WHERE Controle = " + Convert.ToString(pbCtrlMovimento), "GERAL", Guid.NewGuid());

        }

        private void TxtPedido_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void FGridItem_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 2 && !(e.RowIndex < 0))
            {
                // The cell is painted normally first, then the 16x16 icon is centred. Height is
                // divided by 2.25 rather than 2, which lifts the icon slightly. Example: a cell
                // 100 wide and 22 high gives x = 50 - 8 = 42 and y = 9.78 - 8 = 1.78, rounded to
                // 2, both plus the cell origin.
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(Resources.cancel_16_red, Convert.ToInt32((double)(e.CellBounds.Width / 2) - (double)(Resources.cancel_16_red.Width / 2)) + e.CellBounds.X, Convert.ToInt32(e.CellBounds.Height / 2.25 - (double)(Resources.cancel_16_red.Height / 2)) + e.CellBounds.Y, 16, 16);
                // Handled stops the default painting from drawing over the icon.
                e.Handled = true;
            }
        }

        private void FinalizarClick()
        {
            // With an order in progress and the products tab shown, this call only moves to the
            // order-data tab and its first editable field. Finishing happens on a later call made
            // from that tab.
            if (pbTipo != "" && tabControl1.SelectedTab == tabPage1)
            {
                tabControl1.SelectedTab = tabPage2;
                tabPage2.Text = "Dados do Pedido";
                tabPage1.Text = "F1 - Produtos";
                if (txtFilial.Enabled)
                    txtFilial.Focus();
                else
                    cmbTipoOperacao.Focus();
                return;
            }

            // SalvarVenda must succeed first. An order with no items is then sent back to the
            // product list instead of being finished.
            if (!SalvarVenda())
            {
                return;
            }

            if (fGridItem.RowCount == 0)
            {
                tabControl1.SelectedTab = tabPage1;
                tabPage2.Text = "F1 - Dados do Pedido";
                tabPage1.Text = "Produtos";
                ucGridLista.setGridFocus();
                return;
            }

            if (!FinalizarFormasPgtos())
            {
                return;
            }

            // Region defaults to 1. A registered customer's state picks it from UFRegiao, with
            // single quotes doubled for the SQL literal.
            int viRegiao = 1;

            //Aqui verifica caso o cliente seja cadastrado
            if (txtCliente.Existe)
            {
                fTbl.OpenService("SELECT Regiao FROM UFRegiao WHERE Estado = '" + (txtCliente.Tabela.Field<string>("UF") ?? "").Replace("'", "''") + "'", "UFRegiao", "GERAL");
                if (!fTbl.EOF)
                    viRegiao = fTbl.Field<int>("Regiao");
            }

            // Items are joined to their product and to the tax rate for that region. Each row gets
            // NaturezaItem from SetarNaturezaItem and is written back by the item's Controle.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT Aliquota.Tributario, Produto.Categoria, Produto.NCM, MovimentoItem.ValorUnitario, Produto.PrecoPauta, Produto.IPI, MovimentoItem.Controle";
            Funcoes.glSql1 += " FROM MovimentoItem";
            Funcoes.glSql1 += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
            Funcoes.glSql1 += " INNER JOIN Aliquota ON Aliquota.Codigo = Produto.Aliq AND Regiao = " + viRegiao;
            Funcoes.glSql1 += " WHERE ItemControle = " + pbCtrlMovimento;

            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");

            Recordset tfNot = new Recordset();

            if (!fTbl.EOF)
            {
                fTbl.MoveFirst();
                do
                {
                    tfNot.Clear();
                    tfNot.Add("NaturezaItem",
                              SetarNaturezaItem(
                                      "5102",
                                      fTbl.Field<string>("Tributario"),
                                      fTbl.Field<string>("Categoria"),
                                      fTbl.Field<string>("NCM"),
                                      fTbl.Field<double>("ValorUnitario"),
                                      fTbl.Field<double>("PrecoPauta"),
                                      fTbl.Field<double>("IPI"),
                                      Convert.ToInt32(txtCliente.Text),
                                      0,
                                      0), false);

                    glCommander.AtribuirDataOperador(tfNot);
                    Funcoes.ExecuteService("UPDATE MovimentoItem " + tfNot.Update(false) + " WHERE Controle = " + Convert.ToString(fTbl.Field<double>("Controle")), "GERAL", Guid.NewGuid());
                    fTbl.MoveNext();
                } while (!fTbl.EOF);
            }

            //  Efetuar o rateio do Acrescimo e Desconto
            Funcoes.glSql1 = "";
            // The four procedures go in one batch, in this order: surcharge and discount
            // apportioning, tax calculation, then cost.
            Funcoes.glSql1 = Funcoes.glSql1 + " EXEC RatearAcrescimo " + pbCtrlMovimento;
            Funcoes.glSql1 = Funcoes.glSql1 + " EXEC RatearDesconto " + pbCtrlMovimento;
            //  Recalcular o ICMS Subst Tributario
            Funcoes.glSql1 = Funcoes.glSql1 + " EXEC CalculaImposto " + pbCtrlMovimento;
            //  Atualizar o custo da nota
            Funcoes.glSql1 = Funcoes.glSql1 + " EXEC VendaXCustoGravacao " + pbCtrlMovimento;

            Funcoes.ExecuteServiceID(Funcoes.glSql1, "GERAL", Guid.NewGuid());

            //  Verificar a permissao de desconto de acordo com a condicao de pagto
            if (!VerificaLimiteDescontoCondicaoPgto(
                Convert.ToInt32(txtFormaPgto.Text),
                    pbCtrlMovimento,
                    Convert.ToByte(glVendaRapidaConfig.SolicitarSenhaParaLiberarVenda)))
            {
                return;
            }

            // CalcVolume receives the stored VolumeQtd, and its result replaces that value on
            // Movimento.
            double vfVolume = CalcVolume(pbCtrlMovimento, fTblMov.Field<double>("VolumeQtd"));
            Funcoes.ExecuteService("UPDATE Movimento SET VolumeQtd = " + vfVolume + " WHERE Controle = " + pbCtrlMovimento, "GERAL", Guid.NewGuid());

            // fTblMov is reopened from its own Source so the reads below see the values just
            // written.
            fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");

            // AlterarMovimentoItemTipoES gets both the stored TipoOperacaoCod and the type
            // currently chosen in the combo.
            Funcoes.ExecuteService("EXEC AlterarMovimentoItemTipoES " + fTblMov.Field<string>("Controle") + ", " + fTblMov.Field<string>("TipoOperacaoCod") + ", " + ((KeyValuePair<string, string>)cmbTipoOperacao.SelectedItem).Key, "GERAL", Guid.NewGuid());

            // Unless NaoGravarPedidoFinalizado is set, the order is marked finished with 1. Quotes
            // (key 2) stay at 0, so ExcluirItem does not ask for the finished-order password for
            // them.
            if (glVendaRapidaConfig.NaoGravarPedidoFinalizado == "0")
            {
                tfNot.Clear();
                if (((KeyValuePair<string, string>)cmbTipoOperacao.SelectedItem).Key == "2")
                    tfNot.Add("PedidoFinalizado", 0);
                else
                    tfNot.Add("PedidoFinalizado", 1);
                glCommander.AtribuirDataOperador(tfNot);
                Funcoes.ExecuteService("UPDATE Movimento " + tfNot.Update(false) + " WHERE Controle = " + pbCtrlMovimento, "GERAL", Guid.NewGuid());
            }

            // Clearing fRefazer allows receipt printing again.
            fVendaAlterada = false;
            fRefazer = false;
            fRefazerTexto = "";

            if (txtPedido.Text != txtPedido.ValorPadrao)
            {
                ImprimirVenda();
            }

            // The order's control value is stored as the UltimoPedidoLojas entry.
            GravaEntradaPadrao("UltimoPedidoLojas", pbCtrlMovimento.ToString());

            //Testar a lista de preco ANTES de finalizar o pedido para que ela possa compena a lista em branco
            if (fListaPreco != Convert.ToInt32(glVendaRapidaConfig.UtilizarListaPreco))
            {
                // If the list in use differs from the configured one, the configured list becomes
                // current, with 0 mapped to 1. For example, config 0 and current 3 give 1. When
                // fListaPrecoUtilizadaConfig is 0, the previous list is put back. Otherwise fAtivo
                // is lowered during the grid reload, item prices are adjusted with
                // AjustarPrecoDosItens, and the label is updated.
                byte vfListaAux;
                vfListaAux = fListaPreco;
                fListaPreco = Convert.ToByte(glVendaRapidaConfig.UtilizarListaPreco);
                if (fListaPreco == 0)
                    fListaPreco = 1;
                if (fListaPrecoUtilizadaConfig == 0)
                {
                    fListaPreco = vfListaAux;
                }
                else
                {
                    fAtivo = false;
                    MontaListaSQL("VendaRapida", "");
                    AtualizarGrid(fSelect);
                    fAtivo = true;
                    Funcoes.ExecuteService("EXEC AjustarPrecoDosItens " + pbCtrlMovimento + ", " + fFilialPadrao + ", " + fListaPreco + ", " + fIgnorarPromocao, "GERAL", Guid.NewGuid());
                    lblPrecoUsado.Text = "Lista Preço " + fListaPreco;
                    lblPrecoUsado.Refresh();
                }

            }

            // Emptying pbTipo means the next call no longer takes the tab-switch branch at the
            // top. The form then returns to query mode with the order data reloaded.
            fLiberadoPeloOperador = false;
            pbTipo = "";
            AtivarModoConsulta();
            AtualizarDadosPedido();
        }


    }
}
