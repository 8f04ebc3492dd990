/*
 * Runs the keyboard shortcuts and the include, alter and delete flow of a quick-sale screen.
 * Function keys switch tabs, look up orders and trigger the enabled sale buttons, and Ctrl plus a
 * digit switches the price list and reprices the open order through a stored procedure. Delete and
 * alter read the current order row from fTblMov and pass a chain of guards (a non-empty lblTexto,
 * an issued fiscal note, the finalized flag, payments and an operator permission character) before
 * changing anything. Include and alter put the screen in edit mode through pbTipo,
 * AtualizaCmdStyle and LiberarCampos, and a successful delete returns it to query mode. The fTbl
 * recordset is shared by almost every method here, so each OpenService call replaces the previous
 * result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using Namtuk;
using PedidoLojas.Net.UserControls;
using ExtensionMethods;
using Microsoft.VisualBasic;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form
    {
        /// <summary>
        /// Stores the pressed key in fTecla before anything else, because TxtPedido_LostFocus reads
        /// it later to tell an Enter press apart from any other way of leaving the order box.
        /// </summary>
        private void FrmVendaRapida_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;

            // Up arrow moves focus backwards with Shift+Tab, but only on tabPage2 and only when
            // the active control is not a TextBoxEx or ucData, which keep the key for themselves.
            if (fTecla == Keys.Up)
            {
                if (!(this.ActiveControl is TextBox.Net.TextBoxEx || this.ActiveControl is ucData))
                {
                    if (tabControl1.SelectedTab == tabPage2)
                    {
                        SendKeys.Send("+{TAB}");
                    }
                }
            }

            if (e.KeyCode == Keys.F4)
            {
                // F4 acts only when a TextBoxEx has focus: the order box gets its own search, and
                // any other TextBoxEx goes to the general register lookup.
                TextBox.Net.TextBoxEx w = this.ActiveControl as TextBox.Net.TextBoxEx;
                if (w != null)
                {
                    if (w.Name == txtPedido.Name)
                    {
                        if (Funcoes.Pesquisar.MontaListaSQL(txtPedido.ListaPesquisa, "", txtPedido.Base))
                        {
                            txtPedido.Text = Funcoes.Pesquisar.pbCodigo;
                            double controle;
                            // The search returns the Movimento control key, not the order number.
                            // When it parses and matches a row, the key goes to pbCtrlMovimento
                            // and the box shows that row's Pedido. For example, a pick of 1532
                            // loads the row with Controle 1532 and displays its order number.
                            if (double.TryParse(txtPedido.Text, out controle))
                            {
                                fTbl.OpenService("SELECT Pedido FROM Movimento WHERE Controle = " + controle, "Movimento", "GERAL");
                                if (!fTbl.EOF)
                                {
                                    pbCtrlMovimento = controle;
                                    txtPedido.Text = fTbl.Field<string>("Pedido");
                                    LostFocusPedido();
                                }
                            }
                        }
                        // Runs whether the search was cancelled, found nothing, or loaded an
                        // order, so the box text is always left selected for retyping.
                        txtPedido.SelecionaTexto();
                    }
                    else Funcoes.ProcuraCadastroGeral(w, "", 1, "");
                }
            }

            if (e.KeyCode == Keys.F1)
            {
                // F1 is ignored while cmdStyle is painted YellowGreen. Otherwise it flips between
                // the list tab and the header tab, refreshes the tab titles and hands focus to the
                // previous tab's entry control.
                if (cmdStyle.BackColor != Color.YellowGreen)
                {
                    if (tabControl1.SelectedTab == tabPage1)
                    {
                        tabControl1.SelectedTab = tabPage2;
                        txtFilial.Focus();
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage1;
                        ucGridLista.setGridFocus();
                    }
                    TrocarTituloTab();
                    // This Focus call comes after the tab-specific ones, so txtPedido is the
                    // control that holds focus once F1 finishes.
                    txtPedido.Focus();
                }
            }

            Control c = this.ActiveControl;
            if (c != null)
            {
                // F2, F3, F5 and F6 do nothing while the product list grid has focus. Each one
                // fires only when its button is enabled, so the keyboard follows the same state
                // rules as the buttons.
                if (c.Name != ucGridLista.Name)
                {
                    if (e.KeyCode == Keys.F2 && cmdVendaIncluir.Enabled) VendaIncluir();
                    if (e.KeyCode == Keys.F3 && cmdVendaSalvar.Enabled) FinalizarClick();
                    if (e.KeyCode == Keys.F5 && cmdVendaAlterar.Enabled) VendaAlterar();
                    if (e.KeyCode == Keys.F6 && cmdVendaExcluir.Enabled) VendaExcluir();
                }
            }
            if (e.Control)
            {
                if (fUsaListaPreco)
                {
                    // Ctrl+4 leaves early, so list 4 cannot be picked from the keyboard. Ctrl+0
                    // maps to list 10, and any other Ctrl key leaves fListaPreco equal to
                    // fListaPrecoAnt, so the block below is skipped.
                    if (e.KeyCode == Keys.D4) return;

                    // Keeps the current list so it can be restored if the requested code has no
                    // ListaPreco row.
                    fListaPrecoAnt = fListaPreco;
                    if (e.KeyCode == Keys.D1) fListaPreco = 1;
                    if (e.KeyCode == Keys.D2) fListaPreco = 2;
                    if (e.KeyCode == Keys.D3) fListaPreco = 3;
                    if (e.KeyCode == Keys.D5) fListaPreco = 5;
                    if (e.KeyCode == Keys.D6) fListaPreco = 6;
                    if (e.KeyCode == Keys.D7) fListaPreco = 7;
                    if (e.KeyCode == Keys.D8) fListaPreco = 8;
                    if (e.KeyCode == Keys.D9) fListaPreco = 9;
                    if (e.KeyCode == Keys.D0) fListaPreco = 10;
                    if (fListaPreco != fListaPrecoAnt)
                    {
                        this.AtualizarStatus(lblStatus, "Aguarde... alterando para Lista Preço " + fListaPreco);
                        fTbl.OpenService("SELECT * FROM ListaPreco WHERE Codigo = " + fListaPreco, "ListaPreco", "GERAL");
                        // A list code with no ListaPreco row is rolled back silently, and only the
                        // status panel is hidden.
                        if (fTbl.EOF)
                        {
                            fListaPreco = fListaPrecoAnt;
                        }
                        else
                        {
                            Funcoes.CursorMousePensando();
                            // fAtivo is held false while the product list SQL is rebuilt and the
                            // grid is reloaded with the new list, then set true again.
                            fAtivo = false;
                            MontaListaSQL("VendaRapida", "");
                            AtualizarGrid(fSelect);
                            fAtivo = true;
                            // The procedure receives the control key, default branch, new list and
                            // promotion flag in that order. For example, Ctrl+2 on order 1532 at
                            // branch 1 with promotions ignored sends "EXEC AjustarPrecoDosItens
                            // 1532, 1, 2, 1". It is also called when no order is open, with a key
                            // of 0.
                            Funcoes.ExecuteService("EXEC AjustarPrecoDosItens " + pbCtrlMovimento + ", " + fFilialPadrao + ", " + fListaPreco + ", " + fIgnorarPromocao, "GERAL", Guid.NewGuid());
                            // The open order's repriced items and totals are shown again.
                            if (pbCtrlMovimento > 0) TotaisNotaCarregar();
                            AtualizarGridItens();
                            lblPrecoUsado.Text = "Lista Preço " + fListaPreco;
                            lblPrecoUsado.Refresh();
                            Funcoes.CursorMouseDefault();
                        }
                        // The status panel shown by AtualizarStatus is hidden on both the success
                        // path and the rollback path.
                        pnlStatus.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Only leaving the box with Enter reloads the order. Tabbing or clicking away keeps the
        /// current order, and the control key, message label and operator release flag are cleared
        /// first so values from the previous order are not kept.
        /// </summary>
        private void TxtPedido_LostFocus(object sender, EventArgs e)
        {
            if (fTecla == Keys.Return)
            {
                pbCtrlMovimento = 0f;
                lblTexto.Text = "";
                fLiberadoPeloOperador = false;
                LostFocusPedido();
            }
        }

        /// <summary>
        /// Shared by the Enter path, which clears pbCtrlMovimento first, and the F4 path, which
        /// sets it from the search result, and focus is returned to the order box in both cases.
        /// </summary>
        private void LostFocusPedido()
        {
            AtualizarDadosPedido();
            txtPedido.Focus();
        }

        private void CmdVendaExcluir_Click(object sender, EventArgs e)
        {
            VendaExcluir();
        }

        /// <summary>
        /// Returns true only when the order was deleted. Each guard shows its own message and
        /// returns false, and with no order loaded (pbCtrlMovimento 0) it returns false without any
        /// message.
        /// </summary>
        private bool VendaExcluir()
        {
            if (pbCtrlMovimento == 0)
                return false;

            AtualizarLblTexto();
            if (lblTexto.Text != "")
            {
                MessageBox.Show("Exclusão não permitida! " + lblTexto.Text, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtFiltro.Focus();
                return false;
            }

            // Reopens fTblMov with its own Source so the checks below use the row as stored now,
            // such as a finalized flag set at another station, rather than the copy loaded
            // earlier.
            fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");

            // An order with a fiscal note is blocked. Species "65" is blocked only when a
            // MovimentoNFE row exists for it, which points to NFC-e cancellation, and any other
            // species points to coupon cancellation. A species "65" note without that row falls
            // through to the checks below.
            if (fTblMov.Field<int>("Nota") > 0)
            {
                if (fTblMov.Field<string>("Especie") == "65")
                {
                    fTbl.OpenService("SELECT Controle FROM MovimentoNFE WHERE Controle = " + fTblMov.Field<string>("Controle"), "MovimentoNFE", "GERAL");
                    if (!fTbl.EOF)
                    {
                        MessageBox.Show("Use o CANCELAMENTO DA MANUTENÇÃO DE NFC-E!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Use o CANCELAMENTO DE CUPOM FISCAL !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            if (fTblMov.Field<int>("PedidoFinalizado") > 0)
            {
                MessageBox.Show("Exclusão não permitida! Pedido finalizado por outro operador !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (Funcoes.JaTemPagamento(pbCtrlMovimento, ""))
            {
                MessageBox.Show("Exclusão não permitida! Titulo já tem pagamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Character 14 of glOperPermissao is the delete right, and "1" skips the password
            // dialog. The string must hold at least 15 characters or Substring throws. The dialog
            // gets this form as pbFrmVendaRapida, and its answer is read from pbRespSenha after it
            // closes.
            if (Funcoes.glOperPermissao.Substring(14, 1) != "1")
            {
                FrmSenha r2 = new FrmSenha
                {
                    pbProduto = 0L,
                    pbTitulo = "Permissão para Exclusão",
                    pbOperacao = "EXCLUIR PEDIDO VENDA",
                    pbCtrlMov = fTblMov.Field<double>("Controle"),
                    pbFormOrigemDescricao = "VendaRapida",
                    pbFrmVendaRapida = this
                };
                r2.ShowDialog();
                if (!pbRespSenha)
                {
                    MessageBox.Show("Operador não tem acesso a esta função !", "Lojatec", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtFiltro.Focus();
                    return false;
                }
            }

            if (MessageBox.Show("Deseja excluir a venda selecionada ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return false;

            // Vouchers that this sale spent are released before the sale itself is removed.
            if (fTblMov.Field<double>("ValorVale") > 0)
            {
                ExcluirValeCredito(pbCtrlMovimento);
            }

            ValeTrocoRestaurar();

            // Items are removed before the order header, then the level 7 receivable titles in
            // CRP0001 and the level 1 checks tied to the same control key are removed. No step
            // checks the result of an earlier one.
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItem', 'WHERE ItemControle = " + pbCtrlMovimento + "', 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Movimento', 'WHERE Controle = " + pbCtrlMovimento + "', 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'CRP0001', 'Titulo', 'WHERE Nivel = 7 AND ControleNota = " + pbCtrlMovimento + "', 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Cheques', 'WHERE Nivel = 1 AND ControleExterno = " + pbCtrlMovimento + "', 1", "GERAL", Guid.NewGuid());
            // After deletion the screen returns to query mode, the item grid is reloaded and the
            // header fields are cleared.
            AtivarModoConsulta();
            AtualizarGridItens();
            LimparCampos();

            return true;
        }
        /// <summary>
        /// Looks for a voucher that this order took as payment under the configured voucher payment
        /// condition, joined on ValeTroco.ControleNotaRetorno. Only the first row found has its
        /// return fields cleared. In both branches the vouchers issued by this order
        /// (ControleNotaEmissao) are deleted.
        /// </summary>
        private void ValeTrocoRestaurar()
        {
            CentralDranolixCS.net.Recordset fTblUPD = new CentralDranolixCS.net.Recordset();
            // glSql3 is a shared global, so it is emptied before the query is built up in it piece
            // by piece.
            Funcoes.glSql3 = "";
            Funcoes.glSql3 = Funcoes.glSql3 + " SELECT MovCond.ItemControle, ValeTroco.NumVale";
            Funcoes.glSql3 = Funcoes.glSql3 + " FROM MovimentoCondicaoPgto AS MovCond";
            Funcoes.glSql3 = Funcoes.glSql3 + " INNER JOIN ValeTroco ON MovCond.ItemControle = ValeTroco.ControleNotaRetorno";
            Funcoes.glSql3 = Funcoes.glSql3 + " WHERE MovCond.ItemControle = " + pbCtrlMovimento + " AND MovCond.CondicaoPgto = " + Funcoes.glGERALConfig.CondPgtoValeCredito;
            fTbl.OpenService(Funcoes.glSql3, "MovimentoCondicaoPgto", "GERAL");
            if (!fTbl.EOF)
            {
                // The six return fields are reset together so the voucher shows no redemption
                // date, cash register, branch, operator, order or used amount.
                fTblUPD.Clear();
                fTblUPD.Add("DataRetorno", "null", true);
                fTblUPD.Add("CaixaRetorno", 0);
                fTblUPD.Add("FilialRetorno", 0);
                fTblUPD.Add("OperadorRetorno", 0);
                fTblUPD.Add("ControleNotaRetorno", 0);
                fTblUPD.Add("ValorUtilizado", 0);

                Funcoes.glCommander.AtribuirDataOperador(fTblUPD);
                // The SET clause comes from fTblUPD.Update(false) after AtribuirDataOperador has
                // worked on the same field list, so that call must come before the text is built.
                Funcoes.ExecuteService(
                    "UPDATE ValeTroco " + fTblUPD.Update(false) + " WHERE NumVale = " + fTbl.Field<string>("NumVale"), "GERAL", Guid.NewGuid());
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ValeTroco', 'WHERE ControleNotaEmissao = " + pbCtrlMovimento + "', 1", "GERAL", Guid.NewGuid());
            }
            else Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ValeTroco', 'WHERE ControleNotaEmissao = " + pbCtrlMovimento + "', 1", "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Walks every voucher whose ControleNotaRetorno is the given order, in NumVale order, and
        /// clears each one's return fields. The writes go through ExecuteService rather than fTbl,
        /// so the open result set being iterated is not replaced inside the loop.
        /// </summary>
        private void ExcluirValeCredito(double byCtrlMov = 0)
        {
            CentralDranolixCS.net.Recordset fTblUPD = new CentralDranolixCS.net.Recordset();

            fTbl.OpenService("SELECT NumVale FROM ValeTroco WHERE ControleNotaRetorno = " + byCtrlMov + " ORDER BY NumVale", "ValeTroco", "GERAL");
            if (!fTbl.EOF)
            {
                fTbl.MoveFirst();
                do
                {
                    fTblUPD.Clear();
                    fTblUPD.Add("DataRetorno", "null", true);
                    fTblUPD.Add("CaixaRetorno", 0);
                    fTblUPD.Add("FilialRetorno", 0);
                    fTblUPD.Add("OperadorRetorno", 0);
                    fTblUPD.Add("ControleNotaRetorno", 0);
                    fTblUPD.Add("ValorUtilizado", 0);

                    Funcoes.glCommander.AtribuirDataOperador(fTblUPD);
                    Funcoes.ExecuteService(
                        "UPDATE ValeTroco " + fTblUPD.Update(false) + " WHERE NumVale = " + fTbl.Field<string>("NumVale"), "GERAL", Guid.NewGuid());
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ValeTroco', 'WHERE ControleNotaEmissao = " + byCtrlMov + "', 1", "GERAL", Guid.NewGuid());

                    fTbl.MoveNext();
                } while (!fTbl.EOF);
            }
        }

        private void CmdVendaAlterar_Click(object sender, EventArgs e)
        {
            VendaAlterar();
        }

        /// <summary>
        /// Needs a loaded order row (fTblMov has a Source and is not at EOF). Unlike delete, the
        /// row is not reread from the database before the guards run.
        /// </summary>
        private bool VendaAlterar()
        {
            if (fTblMov.Source == "") return false;

            if (fTblMov.EOF)
                return false;

            AtualizarLblTexto();
            if (lblTexto.Text != "")
            {
                MessageBox.Show("Alteração não permitida! " + lblTexto.Text, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtFiltro.Focus();
                return false;
            }

            // Any issued note blocks alteration, whatever its species, unlike delete, which treats
            // species "65" separately.
            if (fTblMov.Field<int>("Nota") > 0)
            {
                MessageBox.Show("Alteração não permitida após emissão da Nota Fiscal !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtFiltro.Focus();
                return false;
            }

            // A password is asked when the order is finalized, or when its operation type is 3,
            // the config blocks changes to such orders and the operator code is not 0. Character
            // 13 of glOperPermissao grants the right directly.
            if (fTblMov.Field<int>("PedidoFinalizado") == 1 || (fTblMov.Field<int>("TipoOperacaoCod") == 3 &&
                Funcoes.glVendaRapidaConfig.BloquearAlteracaoCondicional == "1" && Funcoes.glOperCodigo != 0))
            {
                if (Funcoes.glOperPermissao.Substring(13, 1) != "1")
                {
                    FrmSenha r = new FrmSenha
                    {
                        pbProduto = 0L,
                        pbTitulo = "Permissão para Alterar",
                        pbOperacao = "PEDIDO FINALIZADO",
                        pbCtrlMov = fTblMov.Field<double>("Controle"),
                        pbFormOrigemDescricao = "VendaRapida",
                        pbFrmVendaRapida = this
                    };
                    r.ShowDialog();
                    if (!pbRespSenha)
                    {
                        MessageBox.Show("Operador não tem acesso a esta função !", "Lojatec", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        txtFiltro.Focus();
                        return false;
                    }
                }
            }

            // pbTipo "A" marks alteration mode, and AtualizaCmdStyle paints the mode button with
            // the alter button's color.
            pbTipo = "A";
            AtualizaCmdStyle(pbTipo);
            fVendaAlterada = false;

            txtPedido.Enabled = false;
            cmdListaPedido.Enabled = false;
            // The order box is disabled during editing, and its lookup SQL is limited to level 7
            // orders of the default branch, with ? standing for the typed order number.
            txtPedido.Sql = "SELECT Pedido, Nota, Forcli FROM Movimento WHERE Nivel = 7 AND Filial = " + fFilialPadrao + " AND Pedido = ?";

            cmdVendaIncluir.Enabled = false;
            cmdVendaAlterar.Enabled = false;
            // In edit mode only save stays enabled among the sale buttons. PDF is enabled and the
            // finalize button is shown.
            cmdVendaSalvar.Enabled = true;
            cmdVendaExcluir.Enabled = false;
            cmdPDF.Enabled = true;
            cmdFinalizar.Visible = true;
            LiberarCampos();

            // On the header tab focus goes to txtFilial, or to the operation type when the branch
            // is locked. On the list tab focus goes to the grid.
            if (tabControl1.SelectedTab == tabPage2)
            {
                if (txtFilial.Enabled)
                    txtFilial.Focus();
                else
                    cmbTipoOperacao.Focus();
            }
            else fGridLista.Focus();

            return true;
        }

        /// <summary>
        /// Maps pbTipo to the mode button: "" is query, "N" is a new sale and "A" is an alteration.
        /// Any other value keeps the current text and color, but the disabled color is still copied
        /// so the button looks the same when it is disabled.
        /// </summary>
        private void AtualizaCmdStyle(string byTipo)
        {
            switch (byTipo)
            {
                case "":
                    cmdStyle.Text = "CONSULTA";
                    cmdStyle.BackColor = Color.FromArgb(15, 86, 130);
                    break;
                case "N":
                    cmdStyle.Text = "VENDA";
                    cmdStyle.BackColor = cmdVendaIncluir.BackColor;
                    break;
                case "A":
                    cmdStyle.Text = "VENDA";
                    cmdStyle.BackColor = cmdVendaAlterar.BackColor;
                    break;
            }
            cmdStyle.BackColorDisabled = cmdStyle.BackColor;
        }

        /// <summary>
        /// Recurses only into child containers that are not MyCommandButtonNET. Buttons excluded by
        /// name keep their colors. The same color goes to the normal, disabled, pressed, focused
        /// and hover states, so the button does not change look on interaction.
        /// </summary>
        private void TrocarCoresDosBotoes(Control parent, Color color)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is MyCommandButtonNET)
                {
                    if (c.Name != "cmdVendaIncluir" && c.Name != "cmdVendaGravar" && c.Name != "cmdVendaAlterar" && c.Name != "cmdVendaExcluir" && c.Name != "cmdPDF" && c.Name != "cmdVoltar" && c.Name != "cmdCupom")
                    {
                        MyCommandButtonNET b = (MyCommandButtonNET)c;
                        b.BackColor = color;
                        b.BackColorDisabled = b.BackColor;
                        b.BackColorDown = b.BackColor;
                        b.BackColorFocus = b.BackColor;
                        b.BackColorOver = b.BackColor;
                    }
                }
                else if (c.HasChildren)
                {
                    TrocarCoresDosBotoes(c, color);
                }
            }
        }

        /// <summary>
        /// Enables the 13 header controls for editing. BloquearCampos disables exactly the same
        /// set, so a control added to one method must be added to the other.
        /// </summary>
        private void LiberarCampos()
        {
            txtFilial.Enabled = true;
            cmdListaFilial.Enabled = true;
            txtCliente.Enabled = true;
            cmdListaCliente.Enabled = true;
            txtFormaPgto.Enabled = true;
            cmdListaFormaPgto.Enabled = true;
            txtListaPreco.Enabled = true;
            cmdListaListaPreco.Enabled = true;
            txtVendedor.Enabled = true;
            cmdListaVendedor.Enabled = true;
            cmbTipoOperacao.Enabled = true;
            ucDataPedido.Enabled = true;
            cmdFormaPgtoMais.Enabled = true;
        }

        private void BloquearCampos()
        {
            txtFilial.Enabled = false;
            cmdListaFilial.Enabled = false;
            txtCliente.Enabled = false;
            cmdListaCliente.Enabled = false;
            txtFormaPgto.Enabled = false;
            cmdListaFormaPgto.Enabled = false;
            txtListaPreco.Enabled = false;
            cmdListaListaPreco.Enabled = false;
            txtVendedor.Enabled = false;
            cmdListaVendedor.Enabled = false;
            cmbTipoOperacao.Enabled = false;
            ucDataPedido.Enabled = false;
            cmdFormaPgtoMais.Enabled = false;
        }

        private void CmdVendaIncluir_Click(object sender, EventArgs e)
        {
            VendaIncluir();
        }

        /// <summary>
        /// Public and always returns true. Unlike VendaIncluir's counterpart for alteration, it
        /// clears the fields, resets the operator release flag and keeps PDF disabled. The starting
        /// tab depends on IniciarVendaCorpoPedido being exactly "True".
        /// </summary>
        public bool VendaIncluir()
        {
            pbTipo = "N";
            AtualizaCmdStyle(pbTipo);
            fVendaAlterada = false;
            fLiberadoPeloOperador = false;

            txtPedido.Enabled = false;
            cmdListaPedido.Enabled = false;
            txtPedido.Sql = "SELECT Pedido, Nota, Forcli FROM Movimento WHERE Nivel = 7 AND Filial = " + fFilialPadrao + " AND Pedido = ?";
            LimparCampos();
            cmdVendaIncluir.Enabled = false;
            cmdVendaAlterar.Enabled = false;
            cmdVendaSalvar.Enabled = true;
            cmdVendaExcluir.Enabled = false;
            cmdPDF.Enabled = false;
            LiberarCampos();
            MostraStatus();
            if (Funcoes.glPedidoLojasConfig.IniciarVendaCorpoPedido != "True")
            {
                tabControl1.SelectedTab = tabPage1;
                ucGridLista.setGridFocus();
            }
            else
            {
                tabControl1.SelectedTab = tabPage2;
                if (txtFilial.Enabled)
                    txtFilial.Focus();
                else
                    cmbTipoOperacao.Focus();
            }


            return true;
        }

        private bool CarregarVariaveisTela()
        {
            // An empty or "0" suggested payment condition is replaced with "1" in the global
            // config itself, before it is placed in the query below.
            if (Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto == "" || Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto == "0")
                Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto = "1";

            string sql = "";

            // The batch runs as one round trip that returns a single row. The ISNULL defaults are
            // 1 for Empresa and OperadorFilial and 0 for every other column, so missing rows give
            // these values instead of nulls.
            sql += "DECLARE @ListaPrecoRegZero INTEGER;";
            sql += "DECLARE @PermitePrecoPromo INTEGER;";
            sql += "DECLARE @Empresa INTEGER;";
            sql += "DECLARE @OperadorFilial INTEGER;";
            sql += "DECLARE @ListaPrecoUtilizada INTEGER;";
            sql += "DECLARE @FormaPgtoVincCond INTEGER;";
            sql += "DECLARE @CodTipoESPedidoVenda INTEGER;";

            sql += "SELECT @ListaPrecoRegZero = COUNT(*) FROM ListaPreco WHERE TabelaPromocional = 0;";
            sql += "SELECT @PermitePrecoPromo = PermitirPrecoPromocional FROM CondicoesPgto WHERE Codigo = " + Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto + ";";
            sql += "SELECT @Empresa = Codigo, @CodTipoESPedidoVenda = CodTipoESPedidoVenda FROM Empresa;";
            sql += "SELECT @OperadorFilial = Filial FROM Operador WHERE Codigo = " + Funcoes.glOperCodigo + ";";
            sql += "SELECT @ListaPrecoUtilizada = Codigo FROM ListaPreco WHERE Codigo = " + Funcoes.glVendaRapidaConfig.UtilizarListaPreco + ";";
            sql += "SELECT @FormaPgtoVincCond = FormaPgto FROM TipoOperacao WHERE FormaPgto > 0 AND Codigo = 3;";

            sql += "SELECT ISNULL(@ListaPrecoRegZero, 0) AS ListaPrecoRegZero, ISNULL(@PermitePrecoPromo, 0) AS PermitirPrecoPromocional, ISNULL(@Empresa, 1) AS Empresa, ISNULL(@OperadorFilial, 1) AS OperadorFilial, ISNULL(@ListaPrecoUtilizada, 0) AS ListaPrecoUtilizada, ISNULL(@FormaPgtoVincCond, 0) AS FormaPgtoVincCond, ISNULL(@CodTipoESPedidoVenda, 0) AS CodTipoESPedidoVenda;";


            fTbl.OpenService(sql, "#Temp", "GERAL");

            if (!fTbl.EOF)
            {
                // Price-list switching is enabled only when more than one non-promotional list
                // exists and either NAOUsarListaPreco is "0" or MostrarPorUnidadesNaLista is "1".
                if (fTbl.Field<int>("ListaPrecoRegZero") > 1 && 
                    (Funcoes.glVendaRapidaConfig.NAOUsarListaPreco == "0" || Funcoes.glVendaRapidaConfig.MostrarPorUnidadesNaLista == "1"))
                {
                    fUsaListaPreco = true;
                    fListaPreco = fTbl.Field<byte>("ListaPrecoUtilizada");
                    // fListaPrecoUtilizadaConfig keeps the value before the fallback to 1. For
                    // example, a configured list 7 with no ListaPreco row reads as 0, so
                    // fListaPrecoUtilizadaConfig becomes 0 and fListaPreco becomes 1.
                    fListaPrecoUtilizadaConfig = fListaPreco;
                    if (fListaPreco == 0) fListaPreco = 1;
                    lblPrecoUsado.Text = "Lista Preço " + fListaPreco;
                }
                else
                {
                    fUsaListaPreco = false;
                    // Without list switching the config value is converted directly, and
                    // Convert.ToByte throws on text that is not numeric or is above 255. A value
                    // of 0 then falls back to 1 on the next line.
                    fListaPreco = Convert.ToByte(Funcoes.glVendaRapidaConfig.UtilizarListaPreco);
                }
                if(fListaPreco == 0) fListaPreco = 1;
                // Promotions are ignored (flag 1) when the suggested condition does not permit
                // promotional prices or does not exist, because ISNULL turns a missing row into 0.
                if (fTbl.Field<int>("PermitirPrecoPromocional") == 0) fIgnorarPromocao = 1;
                else fIgnorarPromocao = 0;

                // With SugerirFilial "1" the branch is 1. With "2" it is the operator's branch,
                // which ISNULL makes 1 when the operator is missing and which is kept only when it
                // is nonzero. Any other setting leaves branch 1.
                fFilialPadrao = 1;
                if (Funcoes.glPedidoLojasConfig.SugerirFilial == "1")
                    fFilialPadrao = Convert.ToInt32(Funcoes.glPedidoLojasConfig.SugerirFilial);
                if (Funcoes.glPedidoLojasConfig.SugerirFilial == "2")
                {
                    if (fTbl.Field<int>("OperadorFilial") != 0)
                        fFilialPadrao = fTbl.Field<int>("OperadorFilial");
                }
                fFormaPgtoVincCond = fTbl.Field<int>("FormaPgtoVincCond");
                fCodTipoESPedidoVenda = fTbl.Field<int>("CodTipoESPedidoVenda");
            }

            // The product list SQL is built even when the configuration query returned no row, in
            // which case the fields above keep their previous values.
            MontaListaSQL("VendaRapida", "");

            return true;
        }

        /// <summary>
        /// InputBox returns an empty string on cancel, which hides the label. The grid is refreshed
        /// in both cases so the exclusion text is applied or removed.
        /// </summary>
        private void CmdIgnorarPesquisa_Click(object sender, EventArgs e)
        {
            lblIgnorarPesquisa.Text = "";
            lblIgnorarPesquisa.Text = Interaction.InputBox("Ignorar os produtos que possuem o texto:", "Ignorar", "");
            if (lblIgnorarPesquisa.Text == "")
                lblIgnorarPesquisa.Visible = false;
            else
                lblIgnorarPesquisa.Visible = true;
            AtualizarGrid(fSelect);
        }

        /// <summary>
        /// Turns a product list column expression into its caption. The composite name-and-utility
        /// expression and any unknown expression both show "Nome".
        /// </summary>
        private string GetTextoPesquisa(string byColuna)
        {
            string Value;
            switch (byColuna)
            {
                case "Produto.[CODIGO]":
                    Value = "Código";
                    break;
                case "Produto.[REFERENCIA]":
                    Value = "Referencia";
                    break;
                case "Produto.[NOME]":
                    Value = "Nome";
                    break;
                case "Produto.Nome2":
                    Value = "Código Original";
                    break;
                case "(Produto.Nome + ' # ' + Utilidade)":
                    Value = "Nome";
                    break;
                case "Produto.[EXPRECOVENDA]":
                    Value = "R$ Venda";
                    break;
                case "Produto.[EXPROMOCAO]":
                    Value = "R$ Promo";
                    break;
                case "Produto.[QUANTIDADETOTAL]":
                    Value = "Qtde";
                    break;
                case "Produto.[UNIDADE]":
                    Value = "UN";
                    break;
                case "ProdutoFilial.[LOCAL]":
                    Value = "Localização";
                    break;
                case "TipoProduto.[Nome]":
                    Value = "Marca";
                    break;
                case "Produto.EXDataAlteracao":
                    Value = "Alteração";
                    break;
                default:
                    Value = "Nome";
                    break;
            }
            return Value;
        }
    }
}
