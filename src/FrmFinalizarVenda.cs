/*
 * Windows Forms dialog that closes a sale for the movement whose key is pbCtrlMov. It shows the
 * totals, the discount or surcharge, freight and a grid of payment forms. Removing a payment or
 * picking a customer writes to the database through Funcoes.ExecuteService, then reloads fTblMov
 * and the grid. Last-key tracking in fTecla lets LostFocus handlers choose the next control. The
 * flags fAtivo, fAddAutomatico and fCarregandoValores stop programmatic text changes from clearing
 * payments, and pbFinalizaPendente stops the form closing while payment rows remain after a
 * removal.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralDranolixCS.net;
using PedidoLojas.Net.Telas;
using ExtensionMethods;
using PedidoLojas.Net.Properties;
using PedidoLojas.Net.UserControls;
using System.Data.SqlClient;
using System.ServiceModel;

namespace PedidoLojas.Net
{
    public partial class FrmFinalizarVenda : Form
    {
        /// <summary>
        /// Subscribes every handler. fGrid has to come from ucGrid1 before its grid events are
        /// hooked, because the grid handlers and the payment methods all work on fGrid.
        /// </summary>
        public FrmFinalizarVenda()
        {
            InitializeComponent();

            Activated           += FrmFinalizarVenda_Activated;

            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellPainting  += FGrid_CellPainting;
            fGrid.CellClick     += FGrid_CellClick;

            this.KeyDown        += FrmFinalizarVenda_KeyDown;
            this.KeyPress       += FrmFinalizarVenda_KeyPress;

            this.FormClosing    += FrmFinalizarVenda_FormClosing;

            cmbAcreDesc.Click   += CmbAcreDesc_Click;
            cmbAcreDesc.DropDownClosed += CmbAcreDesc_DropDownClosed;

            txtPercDesconto.TextChanged     += TxtPercDesconto_TextChanged;
            txtPercDesconto.GotFocus        += TxtPercDesconto_GotFocus;
            txtPercDesconto.LostFocus       += TxtPercDesconto_LostFocus;

            txtDescAcre.TextChanged         += TxtDescAcre_TextChanged;
            txtDescAcre.GotFocus            += TxtDescAcre_GotFocus;
            txtDescAcre.LostFocus           += TxtDescAcre_LostFocus;

            txtPercFrete.LostFocus          += TxtPercFrete_LostFocus;

            txtFrete.TextChanged            += TxtFrete_TextChanged;
            txtValorOutros.GotFocus         += TxtValorOutros_GotFocus;
            txtValorOutros.TextChanged      += TxtValorOutros_TextChanged;
            txtValorOutros.LostFocus        += TxtValorOutros_LostFocus;
            txtValorOutros.KeyDown          += TxtValorOutros_KeyDown;

            txtJurosFinanceiro.TextChanged  += TxtJurosFinanceiro_TextChanged;
            txtTotalVenda.TextChanged       += TxtTotalVenda_TextChanged;

            txtFormaPgto.TextChanged        += TxtFormaPgto_TextChanged;
            txtFormaPgto.GotFocus           += TxtFormaPgto_GotFocus;
            txtFormaPgto.LostFocus          += TxtFormaPgto_LostFocus;

            txtTotalForma.TextChanged       += TxtTotalForma_TextChanged;

            txtValor.GotFocus               += TxtValor_GotFocus;
            txtValor.KeyDown                += TxtValor_KeyDown;
            txtValor.LostFocus              += TxtValor_LostFocus;

            txtCNPJ.GotFocus                += TxtCNPJ_GotFocus;
            txtCNPJ.LostFocus               += TxtCNPJ_LostFocus;

            cmdAjustaJuro.Click             += CmdAjustaJuro_Click;
            cmdFinalizar.Click              += CmdFinalizar_Click;
            cmdAdd.Click                    += CmdAdd_Click;
            cmdListaCliente.Click           += CmdListaCliente_Click;
            cmdValeCredito.Click            += CmdValeCredito_Click;
            cmdFechar.Click                 += CmdFechar_Click;

            // Captured once, so the outdated-record check in CmdListaCliente_Click compares
            // against the moment the form was built, not the moment of the click.
            fHoje = DateTime.Now;
        }

        public bool pbFinalizadoAutomatico = false;

        /// <summary>
        /// fTbl holds the customer lookup, fTbl2 the agreement and voucher lookups, fTblActive is
        /// read for TotalItens, and fTblMov is the movement row, reopened from its own Source after
        /// each write.
        /// </summary>
        Recordset fTbl = new Recordset();
        Recordset fTbl2 = new Recordset();
        Recordset fTblActive = new Recordset();
        Recordset fTblMov = new Recordset();

        DataGridView fGrid;

        /// <summary>
        /// Gates TxtTotalVenda_TextChanged: only while this is true does a change of the sale total
        /// clear the payment grid.
        /// </summary>
        bool fAtivo = false;
        /// <summary>
        /// Written by the KeyDown and KeyPress handlers and read by the LostFocus handlers, so
        /// focus only jumps ahead when the field was left with Enter.
        /// </summary>
        Keys fTecla = Keys.None;

        bool fRefazer = false;

        int fCodigoCartaoOperadora = 0;

        public FrmVendaRapida pbFrmVendaRapida;

        public double pbCtrlMov;
        public double pbValorPerc;

        public bool pbVendaAutorizada;
        public decimal pbValeCredito;

        public string pbTipo;

        bool fValeCreditoExiste = false;

        public int  pbCartaoOperadora;
        public long pbForcli;

        public int pbDescontoLiberado;

        double fValorDescontoProdutos = 0;

        /// <summary>
        /// Set for the duration of ExcluirFormaPgto. While it is true, TxtTotalVenda_TextChanged
        /// skips its database deletes and F3 does not finalise.
        /// </summary>
        bool   fCarregandoValores = false;

        int    fDesc0Acre1;

        double fValorPercDescAnt = 0;
        bool   fJaLancouFrete = false;

        public int pbVendedor;
        public int pbVendNumMaxParc;
        public bool pbGravarTitulo;

        bool fAddAutomatico = false;

        /// <summary>
        /// Once true, FrmFinalizarVenda_FormClosing refuses to close while any payment row is in
        /// the grid.
        /// </summary>
        public bool pbFinalizaPendente;

        public bool pbRespSenha;
        public bool pbParcelou;

        bool fValorInteiro = false;

        public bool pbPedidoSendoFinalizado;

        public string pbNumValeGerado;

        DateTime fHoje;

        int fContadorMultiplasFormas = 0;

        bool fMudancaAutomatica = false;

        private Label lblBaseDesconto;
        private Label lblTotalProdServ;
        internal TextBox.Net.TextBoxEx txtTotalProdServ;
        internal TextBox.Net.TextBoxEx txtTotalVenda;
        internal TextBox.Net.TextBoxEx txtJurosFinanceiro;
        internal TextBox.Net.TextBoxEx txtValorOutros;
        internal TextBox.Net.TextBoxEx txtFrete;
        internal TextBox.Net.TextBoxEx txtDescAcre;
        private ComboBox cmbAcreDesc;
        internal TextBox.Net.TextBoxEx txtPercDesconto;
        internal TextBox.Net.TextBoxEx txtPercFrete;
        private ComboBox cmbTipoFrete;
        private Label label3;
        private Label lblJurosFinan;
        private Label lblValorOutros;
        private GroupBox grBox1;
        internal TextBox.Net.TextBoxEx txtNomeFormaPgto;
        internal TextBox.Net.TextBoxEx txtFormaPgto;
        internal Label label6;
        internal Namtuk.MyCommandButtonNET cmdListaFormaPgto;
        private Label label7;
        internal TextBox.Net.TextBoxEx txtValor;
        private Label lblTemDescItem;
        private PictureBox imgTemDescItem;
        private UcGrid ucGrid1;
        private Label lblTexto;
        internal Namtuk.MyCommandButtonNET cmdValeCredito;
        internal Namtuk.MyCommandButtonNET cmdListaCliente;
        private Label lblForcli;
        private Label label11;
        internal TextBox.Net.TextBoxEx txtTotalForma;
        private Label lblTroco;
        internal TextBox.Net.TextBoxEx txtTroco;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        internal Namtuk.MyCommandButtonNET cmdFinalizar;
        private Label lblValorDesconto;
        private Label lblFreteValor;
        private Label lblPercDescAcreConfig;
        private GroupBox grBox2;
        internal Namtuk.MyCommandButtonNET cmdAjustaJuro;
        private Label label2;
        private Label label1;
        internal Namtuk.MyCommandButtonNET cmdAdd;
        private Label lblCNPJ;
        internal TextBox.Net.TextBoxEx txtCNPJ;
        private Label lblValeCredito;
        private Label linhaBaseDescDif;
        internal TextBox.Net.TextBoxEx txtForcli;

        private IContainer components = null;

        /// <summary>
        /// With a pending finalisation, closing is cancelled if payment rows exist. If the grid is
        /// empty, the voucher credit is reset to 0 and the close goes ahead.
        /// </summary>
        private void FrmFinalizarVenda_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pbFinalizaPendente)
            {
                if (fGrid.RowCount > 0)
                {
                    MessageBox.Show("Modificação necessitam Finalização !" + Environment.NewLine +
                                    "ou para ajustar Pedido remova as Formas Pgtos", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    e.Cancel = true;
                }
                else
                    pbValeCredito = 0;
            }
        }

        private void FrmFinalizarVenda_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Casting the char works for Enter because carriage return is 13, the value of
            // Keys.Return.
            fTecla = (Keys)e.KeyChar;

            if (fTecla == Keys.Return)
            {
                // Enter is turned into Tab only outside TextBoxEx and ucData controls. Those
                // controls keep the Enter key, so handlers such as TxtValor_KeyDown can record it.
                if (this.ActiveControl is TextBox.Net.TextBoxEx || this.ActiveControl is ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// A new sale total makes the existing payments invalid. The grid is cleared, the forms
        /// total is reset and the new total is proposed in txtValor.
        /// </summary>
        private void TxtTotalVenda_TextChanged(object sender, EventArgs e)
        {
            if (fAtivo)
            {
                if (!fAddAutomatico)
                {
                    // The database part is skipped while values are loading, but the grid is still
                    // cleared below. The delete filters on ItemControle, so it removes every
                    // payment record of the movement, and it runs once per grid row.
                    if (!fCarregandoValores)
                    {
                        if (fGrid.RowCount > 0)
                        {
                            for (int q = 0; q < fGrid.RowCount; q++)
                            {
                                // A voucher-credit row also releases the voucher tied to the
                                // movement before the records go.
                                if (fGrid.Rows[q].Cells["CondicaoPgto"].Value.ToString() == Funcoes.glGERALConfig.CondPgtoValeCredito)
                                    Funcoes.ValeCreditoExcluir(pbCtrlMov.ToString());

                                Funcoes.ExecuteService($"EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = {pbCtrlMov.ToString()}', 1", "GERAL", Guid.NewGuid());
                            }
                        }
                    }

                    ucGrid1.SetNull();
                    txtTotalForma.SetaPadrao();
                    txtValor.Text = txtTotalVenda.Text;
                }
            }
        }

        /// <summary>
        /// Index 0 is the discount mode, since ExcluirFormaPgto writes ValorDesconto for it and
        /// ValorAcrescimo for index 1. In discount mode the fields are cleared and locked when the
        /// config blocks discount at finalisation. They are also locked, and lblBaseDesconto shown,
        /// when TotalItens is "0". Any other index unlocks both fields. Totals are recalculated in
        /// every case.
        /// </summary>
        private void CmbAcreDesc_DropDownClosed(object sender, EventArgs e)
        {
            if (cmbAcreDesc.SelectedIndex == 0)
            {
                if (Funcoes.glPedidoLojasConfig.BloqueiaDescontoFinalizar == "1")
                {
                    txtPercDesconto.SetaPadrao();
                    txtDescAcre.SetaPadrao();

                    txtPercDesconto.Enabled = false;
                    txtDescAcre.Enabled = false;
                }

                if (fTblActive.Field<string>("TotalItens") == "0")
                {
                    txtPercDesconto.Enabled = false;
                    txtDescAcre.Enabled = false;

                    lblBaseDesconto.Visible = true;
                }
            }
            else
            {
                txtPercDesconto.Enabled = true;
                txtDescAcre.Enabled = true;
            }

            AtualizarTotaisVenda();
        }

        private void TxtValor_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
        }

        /// <summary>
        /// Leaving the value field with Enter moves focus to the add button, but only if that
        /// button is enabled.
        /// </summary>
        private void TxtValor_LostFocus(object sender, EventArgs e)
        {
            if (fTecla == Keys.Return)
                if (cmdAdd.Enabled)
                    cmdAdd.Focus();
        }

        /// <summary>
        /// If the payment forms cover the sale total plus interest, the surplus is shown as change.
        /// For example, forms 100, sale 90 and interest 5 give 100-90-5 = 5, shown as "5,00" with
        /// "Troco". Otherwise the shortfall shown is the absolute difference between forms and
        /// sale: forms 80 and sale 90 give 10,00 with "Falta".
        /// </summary>
        private void TxtTotalForma_TextChanged(object sender, EventArgs e)
        {
            if (Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtJurosFinanceiro.Text) >= 0)
            {
                txtTroco.Text = (Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtJurosFinanceiro.Text)).ToString("#,##0.00");
                lblTroco.Text = "Troco R$:";
            }
            else
            {
                txtTroco.Text = Math.Abs(Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text)).ToString("#,##0.00");
                lblTroco.Text = "Falta R$:";
            }
        }

        /// <summary>
        /// Column 1 holds the cancel icon drawn by FGrid_CellPainting. A click there removes that
        /// row, and header clicks (RowIndex -1) are ignored.
        /// </summary>
        private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                ExcluirFormaPgto(e.RowIndex);
            }
        }

        private void ExcluirFormaPgto(int byLinha)
        {
            if (fGrid.RowCount < 0) return;
            // Rows whose Valor is not numeric are left untouched.
            if (!Funcoes.IsNumeric(fGrid.Rows[byLinha].Cells["Valor"].Value.ToString())) return;

            if (fGrid.Rows[byLinha].Cells["CondicaoPgto"].Value.ToString() == Funcoes.glGERALConfig.CondPgtoValeCredito)
                Funcoes.ValeCreditoExcluir(pbCtrlMov.ToString());

            // Deletes only this payment record, selected by its own Controle value.
            Funcoes.ExecuteService($"EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE Controle = {fGrid.Rows[byLinha].Cells["Controle"].Value.ToString()}', 1", "GERAL", Guid.NewGuid());

            fCarregandoValores = true;

            Recordset RecMov = new Recordset();

            // When the discount or surcharge is applied on the total (config "1") and is positive,
            // the removed row's share is taken out first. For example, 15,00 minus a row
            // ValorDesconto of 5 and ValorAcrescimo of 0 gives 10,00. That amount is then written
            // to Movimento in the field matching the combo mode, and the other fields are zeroed.
            if (Convert.ToDouble(txtDescAcre.Text) > 0 && Funcoes.glPedidoLojasConfig.DescontoItemUtilizarDescAcre_Item0_Total1 == "1")
            {
                txtDescAcre.Text = (Convert.ToDouble(txtDescAcre.Text) - Convert.ToDouble(fGrid.Rows[byLinha].Cells["ValorDesconto"].Value.ToString())).ToString("#,##0.00");
                txtDescAcre.Text = (Convert.ToDouble(txtDescAcre.Text) - Convert.ToDouble(fGrid.Rows[byLinha].Cells["ValorAcrescimo"].Value.ToString())).ToString("#,##0.00");

                RecMov.Clear();

                if (cmbAcreDesc.SelectedIndex == 0)
                {
                    RecMov.Add("ValorDesconto", Funcoes.CDec(txtDescAcre.Text));
                    RecMov.Add("PercAcrescimo", 0);
                    RecMov.Add("ValorAcrescimo", 0);
                }

                if (cmbAcreDesc.SelectedIndex == 1)
                {
                    RecMov.Add("PercDesconto", 0);
                    RecMov.Add("ValorDesconto", 0);
                    RecMov.Add("ValorAcrescimo", Funcoes.CDec(txtDescAcre.Text));
                }

                Funcoes.glCommander.AtribuirDataOperador(RecMov);

                Funcoes.ExecuteService($"UPDATE Movimento { RecMov.Update(false) } WHERE Controle = { pbCtrlMov.ToString() }", "GERAL", Guid.NewGuid());
            }

            // Interest is reset because it depended on the payments that were just changed.
            txtJurosFinanceiro.SetaPadrao();

            AtualizarGrid();

            // If rows still remain under config "1", both the surcharge and the discount on the
            // movement are zeroed, and fValorInteiro is set.
            if (fGrid.RowCount > 0 && Funcoes.glPedidoLojasConfig.DescontoItemUtilizarDescAcre_Item0_Total1 == "1")
            {
                fValorInteiro = true;

                RecMov.Clear();

                RecMov.Add("ValorAcrescimo", 0);
                RecMov.Add("ValorDesconto", 0);

                Funcoes.glCommander.AtribuirDataOperador(RecMov);

                Funcoes.ExecuteService($"UPDATE Movimento { RecMov.Update(false) } WHERE Controle = { pbCtrlMov.ToString() }", "GERAL", Guid.NewGuid());
            }

            // Reloads the movement row with its own query so the updates above show in fTblMov.
            fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");

            fRefazer = true;

            pbFinalizaPendente = true;

            fCarregandoValores = false;

            // When the last row is gone and no form is typed, the movement's stored payment form
            // is restored and looked up. The full total is proposed and focus goes to the form
            // field.
            if (txtFormaPgto.Text == "0" && fGrid.RowCount == 0)
            {
                txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
                txtFormaPgto.ProcuraCadastro();

                txtValor.Text = txtTotalVenda.Text;
                txtFormaPgto.Focus();
            }
        }

        /// <summary>
        /// The cell is painted normally first, then the 26x26 icon is centred over it. For example,
        /// a width of 80 gives 80/2 - 26/2 = 27 pixels from the cell's X. Handled stops the default
        /// painting from covering the icon.
        /// </summary>
        private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);

                e.Graphics.DrawImage(Resources.cancel_26_red,
                                     Convert.ToInt32(e.CellBounds.Width / 2 - Resources.cancel_26_red.Width / 2) + e.CellBounds.X,
                                     Convert.ToInt32(e.CellBounds.Height / 2 - Resources.cancel_26_red.Height / 2) + e.CellBounds.Y, 26, 26);

                e.Handled = true;
            }
        }

        private void TxtValorOutros_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
        }

        /// <summary>
        /// Resetting here means leaving with Tab or the mouse does not trigger the Enter jump in
        /// TxtValorOutros_LostFocus.
        /// </summary>
        private void TxtValorOutros_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void TxtValorOutros_LostFocus(object sender, EventArgs e)
        {
            if (fTecla == Keys.Return)
                if (txtFormaPgto.Enabled)
                    txtFormaPgto.Focus();
        }

        private void FrmFinalizarVenda_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;

            TextBox.Net.TextBoxEx objTxt;

            // F4 opens the generic registry lookup for whichever TextBoxEx has focus.
            if (e.KeyCode == Keys.F4)
            {
                objTxt = this.ActiveControl as TextBox.Net.TextBoxEx;

                if (objTxt != null)
                    Funcoes.ProcuraCadastroGeral(objTxt, "", 1, "");
            }

            // F3 finalises only when the button is enabled and no load is running.
            if (fTecla == Keys.F3 && cmdFinalizar.Enabled && !fCarregandoValores)
                Finalizar();

            // Up arrow outside TextBoxEx and ucData moves focus backward by sending Shift+Tab.
            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBox.Net.TextBoxEx || this.ActiveControl is ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }
        }

        /// <summary>
        /// Tells the parent sale form that finalisation did not happen. pbFrmVendaRapida must be
        /// set before this. Close still passes through the FormClosing guard.
        /// </summary>
        private void CmdFechar_Click(object sender, EventArgs e)
        {
            pbFrmVendaRapida.pbFinalizou = false;
            Close();
        }

        private void CmdValeCredito_Click(object sender, EventArgs e)
        {
            UsarValeCredito("S");
        }

        private void CmdListaCliente_Click(object sender, EventArgs e)
        {
            // If the lookup leaves the field at its default value, the current customer is kept.
            Funcoes.ProcuraCadastroGeral(txtForcli, "FORCLI", 1, "");

            if (txtForcli.Text == txtForcli.ValorPadrao) return;

            // The previous customer is cleared before validation, so any early return below leaves
            // no customer selected.
            lblForcli.Text = "";
            pbForcli = 0;

            if (!long.TryParse(txtForcli.Text, out long lCodigoForcli)) return;

            fTbl.OpenService("SELECT Codigo, Nome, Observacoes, BloquearVenda, Inativo, CondicaoPgto, DataRevisaoCadastro, Convenio FROM Forcli WHERE Codigo = " + lCodigoForcli.ToString(), "Forcli", "GERAL");

            if (!fTbl.EOF)
            {
                // A customer with an agreement that has a positive percentage switches the combo
                // to discount mode and fills in that percentage.
                if (fTbl.Field<int>("Convenio") > 0)
                {
                    fTbl2.OpenService("SELECT PercDesconto FROM GERAL..Convenio WHERE Codigo = " + fTbl.Field<int>("Convenio").ToString(), "Convenio", "GERAL");

                    if (!fTbl2.EOF)
                    {
                        if (fTbl2.Field<int>("PercDesconto") > 0)
                        {
                            cmbAcreDesc.SelectedIndex = 0;
                            txtPercDesconto.Text = fTbl2.Field<string>("PercDesconto");
                        }
                    }
                }

                // Becomes 1 when a blocked or inactive customer may still buy, but only after the
                // password dialog below.
                int lBloquear = 0;

                // Block type 1 asks the user: No aborts, Yes needs a password. Type 2 only
                // informs, then aborts when SolicitarSenhaParaLiberarVenda is "0" and otherwise
                // needs a password.
                if (fTbl.Field<int>("BloquearVenda") == 1)
                {
                    if (MessageBox.Show("Cliente " + fTbl.Field<string>("Codigo") + "-" + fTbl.Field<string>("Nome") + " está BLOQUEADO. Liberar Venda ? " + Environment.NewLine +
                                    "OBS: " + fTbl.Field<string>("Observacoes"), "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        cmdListaCliente.Focus();
                        return;
                    }
                    else
                        lBloquear = 1;
                }
                else
                {
                    if (fTbl.Field<int>("BloquearVenda") == 2)
                    {
                        MessageBox.Show("Cliente BLOQUEADO. Verifique !", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        if (Funcoes.glPedidoLojasConfig.SolicitarSenhaParaLiberarVenda == "0")
                        {
                            cmdListaCliente.Focus();
                            return;
                        }
                        else
                            lBloquear = 1;
                    }
                }

                // An inactive customer always needs the password.
                if (fTbl.Field<int>("Inativo") != 0)
                {
                    MessageBox.Show("Cliente INATIVO !", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    lBloquear = 1;
                }

                DateTime dtAtualizacaoCadastro;

                // A missing revision date becomes 01/01/1900, so any positive day limit marks the
                // record as outdated.
                if (Funcoes.IsDate(fTbl.Field<string>("DataRevisaoCadastro")))
                    dtAtualizacaoCadastro = fTbl.Field<DateTime>("DataRevisaoCadastro");
                else
                    dtAtualizacaoCadastro = Convert.ToDateTime("01/01/1900");

                // Every payment row is checked for an outdated customer record.
                for (int i = 0; i < fGrid.RowCount; i++)
                {
                    int parcelas = Convert.ToInt32(fGrid.Rows[i].Cells["Parcelas"].Value.ToString());
                    int IndiceFormaPgto = Convert.ToInt32(fGrid.Rows[i].Cells["IndiceFormaPgto"].Value.ToString());

                    // Only rows with installments and form index 2, 4, 5 or 8 are checked, and 8
                    // is skipped inside. For example, with a limit of 180 days and a revision 200
                    // days before fHoje, the revision plus 180 is still before fHoje. The warning
                    // is shown and the customer stays unselected.
                    if (parcelas > 0 && (IndiceFormaPgto == 2 || IndiceFormaPgto == 4 || IndiceFormaPgto == 5 || IndiceFormaPgto == 8))
                    {
                        double dtDias = Convert.ToDouble(Funcoes.glPedidoLojasConfig.BloquearVendaClienteDesatualizado);

                        if (dtDias > 0)
                        {
                            if (IndiceFormaPgto != 8)
                            {
                                if (dtAtualizacaoCadastro.AddDays(dtDias) < fHoje)
                                {
                                    MessageBox.Show("Cadastro do cliente desatualizado. Última Atualização " + dtAtualizacaoCadastro.ToString("dd/MM/yyyy"), "Lojix",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                    return;
                                }
                            }
                        }
                    }
                }

                if (lBloquear == 1)
                {
                    // After the modal closes, the answer is read from pbRespSenha. If it is false,
                    // the customer stays unselected.
                    FrmSenha frm = new FrmSenha()
                    {
                        pbTitulo = "Senha para Autorização de Venda",
                        pbOperacao = "Limite de Credito",
                        pbFormOrigemDescricao = "FinalizarVenda",
                        pbFrmFinalizarVenda = this,
                        pbCtrlMov = pbCtrlMov
                    };

                    frm.ShowDialog();

                    if (!pbRespSenha)
                    {
                        cmdListaCliente.Focus();
                        return;
                    }
                }

                lblForcli.Text = fTbl.Field<string>("Nome");
                pbForcli = Convert.ToInt64(fTbl.Field<long>("Codigo"));
                lblForcli.Visible = true;

                // Accepting the customer's linked condition runs one batch. It deletes all payment
                // records of the movement, sets Movimento.FormaPgto, and appends fTblMov's own
                // query so the reload already reflects the update. The default payment for the
                // full total is then recorded and the grid refreshed.
                if (fTbl.Field<int>("CondicaoPgto") > 0)
                {
                    if (MessageBox.Show("O cliente possui uma Forma de Pgto vinculada, deseja atribui-lá ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 += " EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + pbCtrlMov.ToString() + "', 1";
                        Funcoes.glSql1 += " UPDATE Movimento SET FormaPgto = " + fTbl.Field<string>("CondicaoPgto") + " WHERE Controle = " + pbCtrlMov.ToString();
                        Funcoes.glSql1 += " " + fTblMov.Source;

                        fTblMov.OpenService(Funcoes.glSql1, "#temp", "GERAL");

                        GravarFormaPadrao(Convert.ToDouble(txtTotalVenda.Text));

                        AtualizarGrid();
                        fRefazer = true;

                        txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
                        txtFormaPgto.ProcuraCadastro();

                        txtValor.Text = txtTotalVenda.Text;
                    }
                }

                // Only when the movement carries no voucher value, the code looks for unreturned
                // vouchers of this customer (FilialRetorno = 0). A positive status config excludes
                // vouchers whose issuing order has that status. Config "1" with a non-zero
                // operator limits the search to the current branch. Any match starts the fading on
                // the voucher button.
                if (fTblMov.Field<double>("ValorVale") == 0)
                {
                    if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                    {
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 += " SELECT ValeTroco.Forcli FROM ValeTroco";
                        Funcoes.glSql1 += " LEFT JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
                        Funcoes.glSql1 += " WHERE FilialRetorno = 0 AND ValeTroco.Forcli = " + fTbl.Field<string>("Codigo") + " AND ISNULL(Movimento.StatusPedido, 0) <> " + Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir;

                        if(Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && Funcoes.glOperCodigo != 0)
                            Funcoes.glSql1 += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");

                        fTbl2.OpenService(Funcoes.glSql1, "ValeTroco", "GERAL");
                    }
                    else
                    {
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 += " SELECT Forcli FROM ValeTroco";
                        Funcoes.glSql1 += " WHERE FilialRetorno = 0 AND ValeTroco.Forcli = " + fTbl.Field<string>("Codigo");
                        if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && Funcoes.glOperCodigo != 0)
                        {
                            Funcoes.glSql1 += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");
                        }
                        fTbl2.OpenService(Funcoes.glSql1, "ValeTroco", "GERAL");
                    }

                    if (!fTbl2.EOF)
                    {
                        cmdValeCredito.TextFading_Start();
                    }
                }

                CalcularValeAberto(fTbl.Field<int>("Codigo"));
            }

            // Focus ends on the payment form field whenever that field is enabled, including after
            // a failed lookup.
            if (txtFormaPgto.Enabled) txtFormaPgto.Focus();
        }

        private void CmdAdd_Click(object sender, EventArgs e)
        {
            AdicionarFormaPgto();
        }
    }
}
