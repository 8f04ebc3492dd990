/*
 * Lets an operator pick a client's open credit vouchers (ValeTroco rows) to pay part of an
 * operation, then marks them as returned and issues a new voucher for any leftover. On first
 * activation a session temp table is created and filled with the client's oldest open vouchers
 * until they cover pbValorOperacao. The right grid shows that table and the left grid shows the
 * client's remaining open vouchers. Adding and removing rows only touches the temp table, and
 * every change runs AtualizarGrid, which recomputes the used and leftover amounts and refreshes
 * the left grid. Confirmar writes the database changes and hands results back to the calling form
 * through its public fields, which the caller sets before the form loads.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using TextBox.Net;
using PedidoLojas.Net.Telas;

namespace PedidoLojas.Net
{
    public partial class FrmValeCredito : Form
    {
        /// <summary>
        /// Takes the inner DataGridView of each UcGrid once, so the column setup and the click and
        /// paint handlers work on fGrid and fGrid2 directly.
        /// </summary>
        public FrmValeCredito()
        {
            InitializeComponent();
            Activated += FrmValeCredito_Activated;
            KeyDown += FrmValeCredito_KeyDown;
            KeyPress += FrmValeCredito_KeyPress;
            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellPainting += FGrid_CellPainting;
            fGrid.CellClick += FGrid_CellClick;
            fGrid2 = ucGrid2.GetDataGridView();
            fGrid2.CellPainting += FGrid2_CellPainting;
            fGrid2.CellClick += FGrid2_CellClick;
            fGrid2.CellDoubleClick += FGrid2_CellDoubleClick;
            cmdConfirma.Click += CmdConfirma_Click;
            cmdFechar.Click += CmdFechar_Click;
            cmdIncluir.Click += CmdIncluir_Click;
            txtNumVale.LostFocus += TxtNumVale_LostFocus;
            // The GotFocus handlers reset fTecla so that the matching LostFocus can tell whether
            // focus left because Enter was pressed.
            txtNumVale.GotFocus += TxtNumVale_GotFocus;
            txtValor.LostFocus += TxtValor_LostFocus;
            txtValor.GotFocus += TxtValor_GotFocus;
            txtValorUtilizado.LostFocus += TxtValorUtilizado_LostFocus;
            // fHoje is fixed here, so every date written in this session (temp rows, returns, new
            // vouchers) uses the moment the form was built.
            fHoje = DateTime.Now;
        }

        /// <summary>
        /// Movement control of the calling operation. It is written as ControleNotaRetorno on each
        /// used voucher and reused as the control of a leftover voucher; when it is 0, Salvar also
        /// writes each used amount to the parent's temp table.
        /// </summary>
        public double pbCtrlMov = 0;
        /// <summary>
        /// Client code. Load looks up its name, and InserirVales and AtualizarGrid2 list only this
        /// client's vouchers; with 0, nothing is preloaded.
        /// </summary>
        public long pbForcli = 0;
        /// <summary>
        /// Amount to be covered. It caps the used amount in AtualizarGrid and stops the preload in
        /// InserirVales.
        /// </summary>
        public decimal pbValorOperacao = 0;
        /// <summary>
        /// Compared with "FinalizarVenda" and "ExtratoCliente" to pick which parent form receives
        /// pbValeCredito and pbNumValeGerado; any other value sends neither of those forms
        /// anything.
        /// </summary>
        public string pbNomeTela;
        /// <summary>
        /// Parent forms that receive the results. Only the one matching pbNomeTela, or a non-null
        /// pbFrmLiquidacaoItem, is dereferenced.
        /// </summary>
        public FrmFinalizarVenda pbFrmFinalizarVenda;
        public PedidoLojas.Net.Telas.FrmExtratoCliente pbFrmExtratoCliente;
        public PedidoLojas.Net.Telas.FrmLiquidacaoItem pbFrmLiquidacaoItem;

        /// <summary>
        /// Right grid: the vouchers chosen in the temp table; column 0 is the remove button.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// Left grid: the client's other open vouchers; column 4 is the add button.
        /// </summary>
        private readonly DataGridView fGrid2;
        /// <summary>
        /// Shared recordset reopened by most methods. Each OpenService replaces what it holds, so a
        /// loop over fTbl must not call anything that reopens it.
        /// </summary>
        private Recordset fTbl = new Recordset();
        /// <summary>
        /// Column and value list used to build INSERT and UPDATE statements; it is cleared before
        /// each use.
        /// </summary>
        private Recordset fSQL = new Recordset();
        private int fFilialPadrao = 0;
        /// <summary>
        /// Guards the one-time setup in Activated; Load resets it to false.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Name of the session temp table returned by SelectTempID; it holds the chosen vouchers.
        /// </summary>
        private string fTemp;
        private decimal fTotalVale = 0;
        /// <summary>
        /// Last key seen by KeyDown or KeyPress; the focus handlers read it so they act only on
        /// Enter.
        /// </summary>
        private Keys fTecla;
        private DateTime fHoje;
        /// <summary>
        /// Emission control of the voucher picked from the left grid. It is stored in the temp
        /// row's CtrlMov and reset by LimparCampos, so a number typed by hand goes in with 0.
        /// </summary>
        private double fCtrlMovEmissao = 0;

        /// <summary>
        /// Turns Enter into Tab on any control other than TextBoxEx or ucData, so buttons and grids
        /// advance focus; those two control types get the key untouched.
        /// </summary>
        private void FrmValeCredito_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter's character code 13 equals Keys.Enter, which is why the cast from KeyChar
            // works for this comparison.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Enter)
            {
                if (ActiveControl is TextBoxEx || ActiveControl is UserControls.ucData)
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
        /// Fires when focus leaves the read-only used-amount box and copies its shown value into
        /// pbValorOperacao. From then on the cap is the smaller of the original amount and the
        /// selected total; for example, 100 owed with 60 selected leaves 60.
        /// </summary>
        private void TxtValorUtilizado_LostFocus(object sender, EventArgs e)
        {
            pbValorOperacao = Convert.ToDecimal(txtValorUtilizado.Text);
            AtualizarGrid();
        }

        private void TxtNumVale_GotFocus(object sender, EventArgs e) 
        {
            fTecla = Keys.None;
        }

        /// <summary>
        /// Validates a typed voucher number as soon as focus leaves the box and, if it passes,
        /// fills txtValor with its value. Any failure shows a warning, refocuses the box and
        /// returns before the Enter handling at the end.
        /// </summary>
        private void TxtNumVale_LostFocus(object sender, EventArgs e)
        {
            if (txtNumVale.Text != txtNumVale.ValorPadrao)
            {
                double vNumVale;
                // An unparsable entry leaves vNumVale at 0, so the query then looks up voucher 0.
                double.TryParse(txtNumVale.Text, out vNumVale);
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " DECLARE @StatusConferir VARCHAR(5)";
                Funcoes.glSql1 += " DECLARE @NumVale INT";
                Funcoes.glSql1 += " DECLARE @ValeNaoPermitido INT";
                Funcoes.glSql1 += " DECLARE @Valor MONEY";
                Funcoes.glSql1 += " DECLARE @DataRetorno DATETIME";
                Funcoes.glSql1 += " DECLARE @Filial INT";
                // Formatted with no decimals and the invariant culture so the SQL literal is a
                // plain integer.
                Funcoes.glSql1 += " SET @NumVale = " + vNumVale.ToString("0", CultureInfo.InvariantCulture);
                Funcoes.glSql1 += " SELECT @StatusConferir = Dado FROM ConfigRelatorio WHERE Chave = 'DevolucaoPedidotxtStatusConferir'";
                Funcoes.glSql1 += " IF @StatusConferir = '' BEGIN";
                Funcoes.glSql1 += "     SET @StatusConferir = '0'";
                Funcoes.glSql1 += " END";
                Funcoes.glSql1 += " SET @ValeNaoPermitido = 0";
                Funcoes.glSql1 += " IF CONVERT(INT, @ValeNaoPermitido) > 0 BEGIN";
                Funcoes.glSql1 += "     SELECT @ValeNaoPermitido = ValeTroco.NumVale";
                Funcoes.glSql1 += "     FROM ValeTroco";
                Funcoes.glSql1 += "     INNER JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
                Funcoes.glSql1 += "     WHERE NumVale = @NumVale And Movimento.StatusPedido = @StatusConferir";
                Funcoes.glSql1 += " END";
                // @@ROWCOUNT is read straight after this SELECT. With no matching voucher,
                // @NumVale becomes 0, which the code below treats as not found.
                Funcoes.glSql1 += " SELECT @Valor = Valor, @DataRetorno = DataRetorno, @Filial = Filial FROM ValeTroco WHERE NumVale = @NumVale";
                Funcoes.glSql1 += " IF @@ROWCOUNT = 0 BEGIN";
                Funcoes.glSql1 += "     SET @NumVale = 0";
                Funcoes.glSql1 += " END";
                // This final SELECT has no FROM, so it returns one row in every case; a missing
                // voucher shows up as NumVale 0, not as EOF.
                Funcoes.glSql1 += " SELECT @ValeNaoPermitido AS ValeNaoPermitido, @NumVale AS NumVale, @Valor AS Valor, @DataRetorno AS DataRetorno, @Filial AS Filial";
                fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                if (!fTbl.EOF)
                {
                    if (fTbl.Field<int>("NumVale") == 0)
                    {
                        MessageBox.Show("Número do Vale não existe !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtNumVale.Focus();
                        return;
                    }
                    if (fTbl.Field<int>("ValeNaoPermitido") > 0)
                    {
                        MessageBox.Show("O pedido que originou o vale crédito está com um status que não permite sua utilização. Verifique!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtNumVale.Focus();
                        return;
                    }
                    // A DataRetorno whose year is 1 (DateTime.MinValue) counts as not yet
                    // returned; any other date means the voucher was already used.
                    if (Funcoes.IsDate(fTbl.Field<string>("DataRetorno")))
                    {
                        if (fTbl.Field<DateTime>("DataRetorno").Year != 1)
                        {
                            MessageBox.Show("Vale já retornou dia " + fTbl.Field<string>("DataRetorno"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtNumVale.Focus();
                            return;
                        }
                    }
                    // Blocked only when the setting is "1" and the voucher's branch differs from
                    // the current company code in glTblEmp.
                    if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && fTbl.Field<int>("Filial") != Funcoes.glTblEmp.Field<int>("Codigo"))
                    {
                        MessageBox.Show("Vale pertence a outra filial !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtNumVale.Focus();
                        return;
                    }
                    txtValor.Text = fTbl.Field<decimal>("Valor").ToString("#,##0.00");
                }
            }
            // Reached after a valid lookup or when the box still holds its default. With Enter and
            // the value box disabled, focus jumps to the add button, since the value cannot be
            // edited.
            if (fTecla == Keys.Enter)
            {
                if (!txtValor.Enabled) cmdIncluir.Focus();
            }
        }

        private void TxtValor_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        /// <summary>
        /// Adds the voucher only when focus left the value box by Enter; tabbing or clicking away
        /// does not add it.
        /// </summary>
        private void TxtValor_LostFocus(object sender, EventArgs e)
        {
            if (fTecla != Keys.Enter) return;
            Incluir();
        }

        /// <summary>
        /// Column 4 of the left grid is the button column inserted by MontarGrid2. A click copies
        /// that row's value, number and emission control into the fields and adds the voucher at
        /// once through Incluir, so the usual checks still run.
        /// </summary>
        private void FGrid2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                if (e.RowIndex >= 0)
                {
                    txtValor.Text = fGrid2.Rows[e.RowIndex].Cells["Valor"].Value.ToString();
                    txtNumVale.Text = fGrid2.Rows[e.RowIndex].Cells["NumVale"].Value.ToString();
                    fCtrlMovEmissao = Convert.ToDouble(fGrid2.Rows[e.RowIndex].Cells["CtrlMov"].Value.ToString());
                    Incluir();
                }
            }
        }

        /// <summary>
        /// Paints the default cell, then draws a 16x16 plus icon over the add button; setting
        /// Handled stops the grid from painting over it.
        /// </summary>
        private void FGrid2_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                if (e.RowIndex >= 0)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    // Centres the icon, less 1 px: with the 30 px column width and a 16 px icon, x
                    // = 15 - 8 + X - 1, so the icon starts 6 px in.
                    e.Graphics.DrawImage(Properties.Resources.plus_16_blu,
                        (Convert.ToInt32(e.CellBounds.Width / 2 - Properties.Resources.plus_16_blu.Width / 2)) + e.CellBounds.X - 1,
                        (Convert.ToInt32(e.CellBounds.Height / 2 - Properties.Resources.plus_16_blu.Height / 2)) + e.CellBounds.Y - 1, 16, 16);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Double-clicking any cell of a data row adds that voucher the same way as the button.
        /// Header double-clicks (row -1) and an empty grid are ignored.
        /// </summary>
        private void FGrid2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (fGrid2.RowCount == 0 || e.RowIndex < 0) return;
            txtValor.Text = fGrid2.Rows[e.RowIndex].Cells["Valor"].Value.ToString();
            txtNumVale.Text = fGrid2.Rows[e.RowIndex].Cells["NumVale"].Value.ToString();
            fCtrlMovEmissao = Convert.ToDouble(fGrid2.Rows[e.RowIndex].Cells["CtrlMov"].Value.ToString());
            Incluir();
        }

        /// <summary>
        /// Column 0 of the right grid is the remove button built in MontarGrid.
        /// </summary>
        private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (e.RowIndex >= 0)
                {
                    ExcluirItem(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes the voucher from the temp table only, by its number, so every temp row with that
        /// number goes; nothing in ValeTroco changes. The refresh lists it in the left grid again
        /// if it is an open ValeTroco voucher.
        /// </summary>
        private void ExcluirItem(int byItem)
        {
            Funcoes.ExecuteService("DELETE FROM " + fTemp + " WHERE NumVale = " + fGrid.Rows[byItem].Cells["NumVale"].Value.ToString(), "GERAL", Guid.NewGuid());
            AtualizarGrid();
        }

        /// <summary>
        /// Column 0 gets a red cancel icon placed half the icon's own width from the cell's left
        /// edge; with a 16 px icon it starts 8 px in.
        /// </summary>
        private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (e.RowIndex >= 0)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    e.Graphics.DrawImage(Properties.Resources.cancel_16_red,
                        (Convert.ToInt32(Properties.Resources.cancel_16_red.Width / 2)) + e.CellBounds.X,
                        (Convert.ToInt32(e.CellBounds.Height / 2 - Properties.Resources.cancel_16_red.Height / 2)) + e.CellBounds.Y, 16, 16);
                    e.Handled = true;
                }
            }
            // Column 4 (Picture) gets a link icon only when the row's CtrlMov cell is not empty.
            if (e.ColumnIndex == 4)
            {
                if (e.RowIndex >= 0)
                {
                    if (fGrid.Rows[e.RowIndex].Cells["CtrlMov"].Value.ToString() != string.Empty)
                    {
                        e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                        // Dividing the height by 2.25 instead of 2 and taking off 4 px places the
                        // icon above the vertical centre.
                        e.Graphics.DrawImage(Properties.Resources.link_16_blu,
                            (Convert.ToInt32(e.CellBounds.Width / 2 - Properties.Resources.link_16_blu.Width / 2)) + e.CellBounds.X - 3,
                            (Convert.ToInt32(e.CellBounds.Height / 2.25 - Properties.Resources.link_16_blu.Height / 2)) + e.CellBounds.Y - 4, 16, 16);
                        e.Handled = true;
                    }
                }
            }
        }

        private void CmdIncluir_Click(object sender, EventArgs e)
        {
            Incluir();
        }

        /// <summary>
        /// Adds the voucher described by txtNumVale and txtValor to the temp table after a series
        /// of checks; every rejection returns without touching the table. A zero value exits
        /// silently.
        /// </summary>
        private void Incluir()
        {
            if (Convert.ToDouble(txtValor.Text) == 0) return;
            // Refuses further vouchers once the used amount already exceeds pbValorOperacao.
            if (Convert.ToDouble(txtValorUtilizado.Text) > 0)
            {
                if (Convert.ToDecimal(txtValorUtilizado.Text) > pbValorOperacao)
                {
                    MessageBox.Show("Valor Vale Crédito utilizado já é maior que o valor do pedido", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // A voucher entered by value keeps today's date; a numbered voucher takes its own Data
            // below.
            DateTime vData = fHoje;
            // Number 0 means a voucher entered by value only. It is allowed when
            // PermitirInformarValeCreditoPorValor is not "0" and the operator confirms, and it
            // skips every database check.
            if (Convert.ToDouble(txtNumVale.Text) == 0)
            {
                if (Funcoes.glGERALConfig.PermitirInformarValeCreditoPorValor == "0")
                {
                    MessageBox.Show("Número do Vale não informado!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (MessageBox.Show("Número do Vale não informado. Confirma Vale Crédito avulso de R$ " + txtValor.Text + " ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    txtNumVale.Focus();
                    return;
                }
            }
            else
            {
                string vNumVale = Convert.ToDouble(txtNumVale.Text).ToString("0", CultureInfo.InvariantCulture);
                // When the status setting is positive, a voucher whose originating order has that
                // status is refused.
                if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                {
                    fTbl.OpenService("SELECT ValeTroco.NumVale FROM ValeTroco Inner Join Movimento on ValeTroco.ControleNotaEmissao = Movimento.Controle WHERE NumVale = " + vNumVale + " And Movimento.StatusPedido = " + Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir, "ValeTroco", "GERAL");
                    if (!fTbl.EOF)
                    {
                        MessageBox.Show("O pedido que originou o vale crédito está com um status que não permite sua utilização. Verifique!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // Repeats the returned-voucher check because grid clicks reach Incluir without the
                // lookup done on leaving the number box; a voucher that does not exist is refused
                // too.
                fTbl.OpenService("SELECT DataRetorno, Data FROM ValeTroco WHERE NumVale = " + vNumVale, "ValeTroco", "GERAL");
                if (!fTbl.EOF)
                {
                    if (Funcoes.IsDate(fTbl.Field<DateTime>("DataRetorno").ToString()))
                    {
                        if (fTbl.Field<DateTime>("DataRetorno").Year != 1)
                        {
                            MessageBox.Show("Vale já retornou dia " + fTbl.Field<DateTime>("DataRetorno").ToString("dd/MM/yyyy"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            LimparCampos();
                            txtNumVale.Focus();
                            return;
                        }
                    }
                    vData = fTbl.Field<DateTime>("Data");
                }
                else
                {
                    MessageBox.Show("Número do Vale não existe!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LimparCampos();
                    txtNumVale.Focus();
                    return;
                }
                // Keeps the same voucher number from appearing twice in the temp table.
                fTbl.OpenService("SELECT NumVale FROM " + fTemp + " WHERE NumVale = " + vNumVale, "ValeTroco", "GERAL");
                if (!fTbl.EOF)
                {
                    MessageBox.Show("Vale já adicionado !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LimparCampos();
                    txtNumVale.Focus();
                    return;
                }
            }
            // Inserts the number and value as shown in the text boxes, then resets the fields and
            // refreshes both grids.
            InserirGridTemp(Convert.ToDouble(txtNumVale.Text), vData, Convert.ToDouble(txtValor.Text), fCtrlMovEmissao);
            LimparCampos();
            AtualizarGrid();
            txtNumVale.Focus();
        }

        /// <summary>
        /// Writes one row into the session temp table, using the column names created in Activated.
        /// </summary>
        private void InserirGridTemp(double byNumVale, DateTime byData, double byValor, double byCtrlEmissao)
        {
            fSQL.Clear();
            fSQL.Add("NumVale", byNumVale);
            fSQL.Add("Data", byData);
            fSQL.Add("Valor", byValor);
            fSQL.Add("CtrlMov", byCtrlEmissao);
            Funcoes.ExecuteService("INSERT INTO " + fTemp + fSQL.Insert(false), "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Resets both boxes through SetaPadrao and forgets the emission control picked from the
        /// grid.
        /// </summary>
        private void LimparCampos()
        {
            txtValor.SetaPadrao();
            txtNumVale.SetaPadrao();
            fCtrlMovEmissao = 0;
        }

        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            Confirmar();
        }

        /// <summary>
        /// With nothing used, it warns and closes. Otherwise Salvar marks the vouchers, a leftover
        /// above zero becomes a new voucher, and the parent receives either the new voucher number
        /// or the list of used numbers before the form closes.
        /// </summary>
        private void Confirmar()
        {
            double vCtrlValeGerado = 0;
            if (Convert.ToDouble(txtValorUtilizado.Text) > 0)
            {
                if (Salvar())
                {
                    if (Convert.ToDecimal(txtValorSobra.Text) > 0)
                    {
                        // The new voucher's control is pbCtrlMov when one is set; otherwise it is
                        // the entry after the last comma of the list Salvar built, for example the
                        // 22 in "15, 22".
                        if (pbCtrlMov > 0)
                            vCtrlValeGerado = GravarVale(Convert.ToDouble(txtValorSobra.Text), pbForcli, pbCtrlMov);
                        else
                        {
                            string[] vValesUtilizados = Funcoes.glNumValesUtilizados.Split(',');
                            vCtrlValeGerado = GravarVale(Convert.ToDouble(txtValorSobra.Text), pbForcli, Funcoes.CDbl(vValesUtilizados[vValesUtilizados.Length - 1]));
                        }
                        MessageBox.Show("Vale Crédito gerado no valor de R$ " + Convert.ToDouble(txtValorSobra.Text).ToString("#,##0.00"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    if (pbNomeTela == "ExtratoCliente")
                    {
                        // The list is empty only when Salvar used no voucher; the generated
                        // voucher number (0 if none was made) is passed instead.
                        if (Funcoes.glNumValesUtilizados == "")
                            pbFrmExtratoCliente.pbNumValeGerado = vCtrlValeGerado.ToString();
                        else
                            pbFrmExtratoCliente.pbNumValeGerado = Funcoes.glNumValesUtilizados;
                    }
                    if (pbNomeTela == "FinalizarVenda")
                    {
                        if (Funcoes.glNumValesUtilizados == "")
                            pbFrmFinalizarVenda.pbNumValeGerado = vCtrlValeGerado.ToString();
                        else
                            pbFrmFinalizarVenda.pbNumValeGerado = Funcoes.glNumValesUtilizados;
                    }
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Nenhum Vale Crédito foi adicionado.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        /// <summary>
        /// Numbers new vouchers inside a per-branch block made of the branch code followed by six
        /// digits. For branch 3 the range is 3000001 to 3999999: with a current maximum of 3000041
        /// the new voucher is 3000042, and with none it is 3000001.
        /// </summary>
        private double GravarVale(double byValor, long byForcli, double byCtrl)
        {
            long vStart = Convert.ToInt64(fFilialPadrao.ToString() + "000001");
            long vEnd = Convert.ToInt64(fFilialPadrao.ToString() + "999999");
            double vNumVale = 0;
            // ISNULL turns an empty range into 0, which selects the first number of the block
            // below.
            fTbl.OpenService("SELECT ISNULL(MAX(NumVale), 0) AS MaxNumVale FROM ValeTroco WHERE NumVale BETWEEN " + vStart + " AND " + vEnd, "ValeTroco", "GERAL");
            if (!fTbl.EOF) vNumVale = fTbl.Field<long>("MaxNumVale");
            if (vNumVale == 0)
                vNumVale = Convert.ToInt64(fFilialPadrao.ToString() + "000001");
            else
                vNumVale += 1;
            fSQL.Clear();
            fSQL.Add("Data", fHoje);
            fSQL.Add("Filial", fFilialPadrao);
            fSQL.Add("Valor", byValor);
            fSQL.Add("Forcli", byForcli);
            fSQL.Add("ControleNotaEmissao", byCtrl);
            fSQL.Add("OperadorEmissao", Funcoes.glOperCodigo);
            fSQL.Add("GeradoPor", 2); // 0 = Mercadoria, 1 = Dinheiro, 2 = Vale, 3 = Outros, 4 = Vale Presente, 5 = Cartão, 6 = PIX, 7 = Cheque
            fSQL.Add("NumVale", vNumVale);
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            Funcoes.ExecuteService("INSERT INTO ValeTroco " + fSQL.Insert(false), "GERAL", Guid.NewGuid());
            // Returns the new number, which Confirmar passes to the parent when no voucher list
            // exists.
            return vNumVale;
        }

        /// <summary>
        /// Walks the chosen vouchers from smallest to largest value, keeping a running total vVal,
        /// and marks each one needed to reach the used amount as returned. Example: with 100 used
        /// and vouchers 30, 50, 60 and 70, AtualizarGrid set the leftover to 210 - 100 = 110. The
        /// 30 and 50 are used whole; the 60 has 80 before it, so only 100 - 80 = 20 of it is used.
        /// The 70 is skipped, leaving 110 - 70 = 40, the unused part of the 60.
        /// </summary>
        private bool Salvar()
        {
            decimal vVal = 0;
            // Cleared first so the list holds only this run's vouchers; Confirmar reads it
            // afterwards.
            Funcoes.glNumValesUtilizados = "";
            // Ordering by Valor uses the smaller vouchers whole first, so at most the last used
            // voucher is only partly consumed.
            fTbl.OpenService("SELECT NumVale, Valor FROM " + fTemp + " ORDER BY Valor", fTemp, "GERAL");
            if (!fTbl.EOF)
            {
                fTbl.MoveFirst();
                do
                {
                    vVal += fTbl.Field<decimal>("Valor");
                    // A voucher that the ones before it already cover is not used: it stays open
                    // and leaves the leftover.
                    if (vVal - fTbl.Field<decimal>("Valor") >= Funcoes.CDec(txtValorUtilizado.Text))
                    {
                        txtValorSobra.Text = (Funcoes.CDec(txtValorSobra.Text) - fTbl.Field<decimal>("Valor")).ToString("#,##0.00");
                        fTbl.MoveNext();
                        continue;
                    }

                    // somente para o extrato (e a liquidação, pela tabela do item)
                    if (pbCtrlMov == 0)
                    {
                        fSQL.Clear();
                        fSQL.Add("NumVale", fTbl.Field<int>("NumVale"));
                        // The voucher that pushes the running total past the used amount records
                        // only the part still needed; the earlier ones record their full value.
                        if (vVal > Funcoes.CDec(txtValorUtilizado.Text))
                            fSQL.Add("Valor", Funcoes.CDec(txtValorUtilizado.Text) - (vVal - fTbl.Field<decimal>("Valor")));
                        else
                            fSQL.Add("Valor", fTbl.Field<decimal>("Valor"));
                        // The target temp table belongs to the settlement when pbFrmLiquidacaoItem
                        // is set, and to the client statement form otherwise.
                        Funcoes.ExecuteService("INSERT INTO " + (pbFrmLiquidacaoItem != null ? pbFrmLiquidacaoItem.fFrmLiquidacao.pbTempVale : pbFrmExtratoCliente.pbTempVale) + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                    }
                    fSQL.Clear();
                    // Formatting as dd/MM/yyyy and parsing back drops the time of day; the parse
                    // depends on the current culture reading the day first.
                    fSQL.Add("DataRetorno", Convert.ToDateTime(fHoje.ToString("dd/MM/yyyy")));
                    fSQL.Add("TerminalRetorno", Funcoes.glTerminalCodigo);
                    fSQL.Add("CaixaRetorno", Funcoes.glTermECF);
                    fSQL.Add("FilialRetorno", fFilialPadrao);
                    fSQL.Add("OperadorRetorno", Funcoes.glOperCodigo);
                    fSQL.Add("ControleNotaRetorno", pbCtrlMov);
                    // Same partial-amount rule as the statement row above.
                    if (vVal > Convert.ToDecimal(txtValorUtilizado.Text))
                        fSQL.Add("ValorUtilizado", Convert.ToDecimal(txtValorUtilizado.Text) - (vVal - fTbl.Field<decimal>("Valor")));
                    else
                        fSQL.Add("ValorUtilizado", fTbl.Field<decimal>("Valor"));
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    // The statement is built in fSQL, so fTbl keeps its current row for MoveNext.
                    Funcoes.ExecuteService("UPDATE ValeTroco " + fSQL.Update(false) + " WHERE NumVale = " + fTbl.Field<string>("NumVale"), "GERAL", Guid.NewGuid());
                    // Numbers are joined with ", "; Confirmar splits on the comma to find the last
                    // one.
                    if (Funcoes.glNumValesUtilizados == "")
                        Funcoes.glNumValesUtilizados = fTbl.Field<string>("NumVale");
                    else
                        Funcoes.glNumValesUtilizados = Funcoes.glNumValesUtilizados + ", " + fTbl.Field<string>("NumVale");
                    fTbl.MoveNext();
                }
                while (!fTbl.EOF);
            }
            // Hands the amount used back to whichever parent screen is named in pbNomeTela, or to the settlement whose item opened it.
            if (pbNomeTela == "FinalizarVenda")
                pbFrmFinalizarVenda.pbValeCredito = Convert.ToDecimal(txtValorUtilizado.Text);
            if (pbNomeTela == "ExtratoCliente")
                pbFrmExtratoCliente.pbValeCredito = Convert.ToDecimal(txtValorUtilizado.Text);
            if (pbFrmLiquidacaoItem != null)
                pbFrmLiquidacaoItem.fFrmLiquidacao.pbValeCredito = Convert.ToDecimal(txtValorUtilizado.Text);
            return true;
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stores every key in fTecla before handling shortcuts. F4 opens the lookup for the active
        /// TextBoxEx, Up moves focus back one control outside text and date boxes, F3 confirms and
        /// Escape closes.
        /// </summary>
        private void FrmValeCredito_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
            if (e.KeyCode == Keys.F4)
            {
                TextBoxEx txt = ActiveControl as TextBoxEx;
                if (txt != null)
                    Funcoes.ProcuraCadastroGeral(txt, "", 1, "");
            }
            if (fTecla == Keys.Up)
            {
                if (ActiveControl is TextBoxEx || ActiveControl is UserControls.ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }
            if (e.KeyCode == Keys.F3) Confirmar();
            if (fTecla == Keys.Escape) Close();
        }

        /// <summary>
        /// Activated fires each time the window regains focus. The fAtivo guard keeps the temp
        /// table from being recreated and the vouchers from being preloaded again.
        /// </summary>
        private void FrmValeCredito_Activated(object sender, EventArgs e)
        {
            if (fAtivo) return;
            // Creates the temp table with the columns that InserirGridTemp and InserirVales write.
            fTemp = Funcoes.SelectTempID("(Data DATETIME, NumVale FLOAT, CtrlMov FLOAT, Valor MONEY)", false);
            fAtivo = true;
            // The value box becomes editable only when entering a voucher by value is allowed.
            if (Funcoes.glGERALConfig.PermitirInformarValeCreditoPorValor == "1") txtValor.Enabled = true;
            // Runs before the preload and the grid refresh.
            GravarValorUtilizadoAntigos();
            InserirVales();
            AtualizarGrid();
        }

        /// <summary>
        /// Runs before the first Activated, so the branch code and grid columns are ready when the
        /// temp table is first filled.
        /// </summary>
        private void FrmValeCredito_Load(object sender, EventArgs e)
        {
            ucGrid1.SetOcultarNavegacao();
            ucGrid2.SetOcultarNavegacao();
            fTbl.OpenService("SELECT Nome FROM Forcli WHERE Codigo = " + pbForcli, "Forcli", "GERAL");
            // When no client matches, the label shows a fixed placeholder text.
            if (!fTbl.EOF) lblForcli.Text = fTbl.Field<string>("Nome");
            else lblForcli.Text = "SEM CLIENTE INFORMADO";
            fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
            fAtivo = false;
            MontarGrid();
            MontarGrid2();
        }

        /// <summary>
        /// Recomputes the amounts from the right grid's rows. The used amount is the smaller of
        /// pbValorOperacao and the selected total, and the leftover is what the selection exceeds
        /// it by. For 100 owed with 60 + 50 selected, used is 100 and the leftover is 10; with only
        /// 60 selected, used is 60 and the leftover returns to its default.
        /// </summary>
        private void AtualizarGrid()
        {
            ucGrid1.SetUsarAguarde();
            ucGrid1.SetAtualizarGrid("SELECT * FROM " + fTemp, fTemp, "GERAL", 999999999, " ORDER BY NumVale");
            decimal vValorTotal = 0;
            for (int i = 0; i < fGrid.RowCount; i++)
            {
                vValorTotal += Convert.ToDecimal(fGrid.Rows[i].Cells["Valor"].Value.ToString());
            }
            if (pbValorOperacao > vValorTotal)
            {
                txtValorUtilizado.Text = vValorTotal.ToString("#,##0.00");
                txtValorSobra.SetaPadrao();
            }
            else
            {
                txtValorUtilizado.Text = pbValorOperacao.ToString("#,##0.00");
                txtValorSobra.Text = (vValorTotal - pbValorOperacao).ToString("#,##0.00");
            }
            // The left grid is refreshed last because it excludes the numbers now shown in the
            // right grid.
            AtualizarGrid2();
        }

        /// <summary>
        /// Defines the right grid's columns by hand, bound through DataPropertyName to the temp
        /// table: 0 remove button, 1 NumVale, 2 Data, 3 hidden CtrlMov, 4 Picture for the link
        /// icon, 5 Valor. The click and paint handlers rely on these indexes.
        /// </summary>
        private void MontarGrid()
        {
            //Montar o grid
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = true;
            fGrid.AllowUserToResizeColumns = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.Dock = DockStyle.Fill;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            DataGridViewButtonColumn vCol = new DataGridViewButtonColumn();
            vCol.Name = "";
            vCol.Text = "";
            vCol.UseColumnTextForButtonValue = true;
            fGrid.Columns.Insert(0, vCol);
            fGrid.Columns[0].Width = 30;
            fGrid.Columns.Add("NumVale", "Nº Vale");
            fGrid.Columns["NumVale"].ReadOnly = true;
            fGrid.Columns["NumVale"].DataPropertyName = "NumVale";
            fGrid.Columns["NumVale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NumVale"].Width = 100;
            fGrid.Columns.Add("Data", "Data");
            fGrid.Columns["Data"].ReadOnly = true;
            fGrid.Columns["Data"].DataPropertyName = "Data";
            fGrid.Columns["Data"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Data"].DefaultCellStyle.Format = "dd/MM/yyyy";
            fGrid.Columns["Data"].Width = 66;
            fGrid.Columns.Add("CtrlMov", "CtrlMov");
            fGrid.Columns["CtrlMov"].ReadOnly = true;
            fGrid.Columns["CtrlMov"].DataPropertyName = "CtrlMov";
            fGrid.Columns["CtrlMov"].Visible = false;
            fGrid.Columns.Add("Picture", "");
            fGrid.Columns["Picture"].ReadOnly = true;
            fGrid.Columns["Picture"].DataPropertyName = "Picture";
            fGrid.Columns["Picture"].Width = 25;
            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = true;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].Width = 66;
            fGrid.Columns["Valor"].DefaultCellStyle.Format = "#,###,##0.00";
            fGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;            
        }

        /// <summary>
        /// Lists the client's vouchers not yet returned (FilialRetorno = 0) that are not already in
        /// the right grid, with the same branch and order-status filters as the preload, and totals
        /// them into txtTotalCredito.
        /// </summary>
        private void AtualizarGrid2()
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT ValeTroco.NumVale, ValeTroco.Data, ValeTroco.Valor, ValeTroco.ControleNotaEmissao AS CtrlMov,";
            Funcoes.glSql1 += " CASE GeradoPor WHEN 0 THEN 'Mercadoria' WHEN 1 THEN 'Dinheiro' WHEN 2 THEN 'Vale' WHEN 3 THEN 'Outros' WHEN 4 THEN 'Vale Presente' WHEN 5 THEN 'Cartão' WHEN 6 THEN 'PIX' WHEN 7 THEN 'Cheque' END AS ValeGeradoPor";
            Funcoes.glSql1 += " FROM ValeTroco";
            if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                Funcoes.glSql1 += " LEFT JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
            Funcoes.glSql1 += " WHERE ValeTroco.FilialRetorno = 0";
            Funcoes.glSql1 += " AND ValeTroco.Forcli = " + pbForcli;
            string vNumVales = "";
            // Builds " 15, 22," from the right grid and drops the final comma, giving NOT IN ( 15,
            // 22); with no selected rows the filter is left out.
            for (int i = 0; i < fGrid.RowCount; i++)
                vNumVales += " " + fGrid.Rows[i].Cells["NumVale"].Value.ToString() + ",";
            if (vNumVales != "")
            {
                vNumVales = vNumVales.Substring(0, vNumVales.Length - 1);
                Funcoes.glSql1 += " AND ValeTroco.NumVale NOT IN (" + vNumVales + ")";
            }
            // Here the branch filter applies only when an operator code is set; the lookup on
            // leaving the number box checks the branch without that condition.
            if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && Funcoes.glOperCodigo != 0)
                Funcoes.glSql1 += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");
            // ISNULL lets vouchers with no matching Movimento row pass the LEFT JOIN.
            if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                Funcoes.glSql1 += " AND ISNULL(Movimento.StatusPedido, 0) != " + Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir;
            ucGrid2.SetUsarAguarde();
            ucGrid2.SetAtualizarGrid(Funcoes.glSql1, fTemp, "GERAL", 999999999, " ORDER BY ValeTroco.NumVale");
            double vValorTotal = 0;
            for (int i = 0; i < fGrid2.RowCount; i++)
            {
                vValorTotal += Convert.ToDouble(fGrid2.Rows[i].Cells["Valor"].Value.ToString());
            }
            // The total counts only the vouchers still listed in the left grid, not those already
            // selected.
            txtTotalCredito.Text = vValorTotal.ToString("#,##0.00");
        }

        /// <summary>
        /// Adds NumVale, ValeGeradoPor, hidden CtrlMov, Data and Valor, then inserts the button
        /// column at index 4, which pushes Valor to 5. Index 4 is the column the left grid's click
        /// and paint handlers test.
        /// </summary>
        private void MontarGrid2()
        {
            //Montar o grid
            fGrid2.Columns.Clear();
            fGrid2.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid2.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGrid2.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid2.ForeColor = Color.Black;
            fGrid2.AutoGenerateColumns = false;
            fGrid2.AllowUserToAddRows = false;
            fGrid2.AllowUserToDeleteRows = false;
            fGrid2.AllowUserToResizeRows = true;
            fGrid2.AllowUserToResizeColumns = false;
            fGrid2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid2.Dock = DockStyle.Fill;
            fGrid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid2.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid2.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid2.RowHeadersVisible = false;
            fGrid2.MultiSelect = false;

            fGrid2.Columns.Add("NumVale", "Nº Vale");
            fGrid2.Columns["NumVale"].ReadOnly = true;
            fGrid2.Columns["NumVale"].DataPropertyName = "NumVale";
            fGrid2.Columns["NumVale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid2.Columns["NumVale"].Width = 60;
            fGrid2.Columns.Add("ValeGeradoPor", "Vale Gerado Por");
            fGrid2.Columns["ValeGeradoPor"].ReadOnly = true;
            fGrid2.Columns["ValeGeradoPor"].DataPropertyName = "ValeGeradoPor";
            fGrid2.Columns["ValeGeradoPor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid2.Columns["ValeGeradoPor"].Width = 100;
            fGrid2.Columns.Add("CtrlMov", "CtrlMov");
            fGrid2.Columns["CtrlMov"].ReadOnly = true;
            fGrid2.Columns["CtrlMov"].DataPropertyName = "CtrlMov";
            fGrid2.Columns["CtrlMov"].Visible = false;
            fGrid2.Columns.Add("Data", "Data");
            fGrid2.Columns["Data"].ReadOnly = true;
            fGrid2.Columns["Data"].DataPropertyName = "Data";
            fGrid2.Columns["Data"].Width = 66;
            fGrid2.Columns["Data"].DefaultCellStyle.Format = "dd/MM/yyyy";
            fGrid2.Columns.Add("Valor", "Valor");
            fGrid2.Columns["Valor"].ReadOnly = true;
            fGrid2.Columns["Valor"].DataPropertyName = "Valor";
            fGrid2.Columns["Valor"].Width = 66;
            fGrid2.Columns["Valor"].DefaultCellStyle.Format = "#,###,##0.00";
            fGrid2.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewButtonColumn vCol = new DataGridViewButtonColumn();
            vCol.Name = "";
            vCol.Text = "";
            vCol.UseColumnTextForButtonValue = true;
            fGrid2.Columns.Insert(4, vCol);
            fGrid2.Columns[4].Width = 30;
        }

        /// <summary>
        /// Preloads the client's oldest open vouchers (by Data) into the temp table until their sum
        /// reaches pbValorOperacao. The check runs before each insert and only once something has
        /// been added, so the first row found goes in whatever the amount. Example: owing 100 with
        /// 60, 50 and 30 gives 60 (total 60), then 50 (total 110), then 110 &gt;= 100 stops.
        /// </summary>
        private void InserirVales()
        {
            // Without a client, nothing is preloaded.
            if (pbForcli == 0) return;
            fTotalVale = 0;
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT NumVale, Valor, ValeTroco.Data, ValeTroco.ControleNotaEmissao AS CtrlMov";
            Funcoes.glSql1 += " FROM ValeTroco";
            if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                Funcoes.glSql1 += " LEFT JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
            Funcoes.glSql1 += " WHERE FilialRetorno = 0 AND ValeTroco.forcli = " + pbForcli;
            if (Convert.ToInt32(Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial) == 1 && Funcoes.glOperCodigo != 0)
                Funcoes.glSql1 += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");
            if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                Funcoes.glSql1 += " AND ISNULL(Movimento.StatusPedido, 0) != " + Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir;
            Funcoes.glSql1 += " ORDER BY ValeTroco.Data";
            fTbl.OpenService(Funcoes.glSql1, "ValeTroco", "GERAL");
            if (!fTbl.EOF)
            {
                do
                {
                    if (fTotalVale > 0)
                    {
                        if (fTotalVale >= pbValorOperacao)
                        {
                            break;
                        }
                    }
                    // Builds the INSERT with fTbl's own Clear, Add and Insert, reading the current
                    // row's fields as the values.
                    fTbl.Clear();
                    fTbl.Add("NumVale", fTbl.Field<double>("NumVale"));
                    fTbl.Add("Valor", fTbl.Field<decimal>("Valor"));
                    fTbl.Add("Data", fTbl.Field<DateTime>("Data"));
                    fTbl.Add("CtrlMov", fTbl.Field<double>("CtrlMov"));
                    Funcoes.ExecuteService("INSERT INTO " + fTemp + fTbl.Insert(false), "GERAL", Guid.NewGuid());
                    fTotalVale += fTbl.Field<decimal>("Valor");
                    fTbl.MoveNext();
                }
                while (!fTbl.EOF);
            }
        }

        /// <summary>
        /// For every voucher already returned (FilialRetorno &gt; 0) whose ValorUtilizado is still
        /// 0, across all clients, sets ValorUtilizado to the voucher's full Valor, so those rows
        /// record the whole value as used.
        /// </summary>
        private void GravarValorUtilizadoAntigos()
        {
            fTbl.OpenService("SELECT NumVale, Valor FROM ValeTroco WHERE FilialRetorno > 0 AND ValorUtilizado = 0 ORDER BY NumVale", "ValeTroco", "GERAL");
            if (!fTbl.EOF)
            {
                fTbl.MoveFirst();
                do
                {
                    fTbl.Clear();
                    fTbl.Add("ValorUtilizado", fTbl.Field<decimal>("Valor"));
                    Funcoes.ExecuteService("UPDATE ValeTroco " + fTbl.Update(false) + " WHERE NumVale = " + fTbl.Field<string>("NumVale"), "GERAL", Guid.NewGuid());
                    fTbl.MoveNext();
                }
                while (!fTbl.EOF);
            }
        }
    }
}
