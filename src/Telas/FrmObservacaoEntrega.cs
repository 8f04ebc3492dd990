using System;
using System.Windows.Forms;
using System.Drawing;
using TextBox.Net;
using System.Data;
using CentralDranolixCS.net;
using Microsoft.VisualBasic;
using ExtensionMethods;


namespace PedidoLojas.Net.Telas
{
    public partial class FrmObservacaoEntrega : Form
    {
        /// <summary>
        /// Controle of the order being edited. The caller must set it before the form is activated,
        /// because Activated queries it and every update uses it in its WHERE clause.
        /// </summary>
        public double pbCtrlMov = 0;
        /// <summary>
        /// Reset to false before the password dialog opens, and read again after ShowDialog
        /// returns. The dialog gets this form through pbFrmObsEntrega, so only a value set during
        /// the dialog unlocks editing.
        /// </summary>
        public bool pbRespSenha;
        /// <summary>
        /// When nonzero, the address lookup is filtered with "Forcli = &lt;value&gt;". Zero means
        /// no filter.
        /// </summary>
        public int pbForcli = 0;

        /// <summary>
        /// Inner DataGridView of ucGrid1. Code reaches its columns both by name and by index (0
        /// Hoje, 1 Limpar, 2 DataEntrega, 3 Observacao), so those positions from MontarGrid must
        /// not change.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// Order header loaded in Activated. SalvarDados and Comandos read its Data field, so both
        /// rely on Activated having loaded it first.
        /// </summary>
        private readonly Recordset fTblMov = new Recordset();
        /// <summary>
        /// Shared recordset used by Activated, AtualizaGrid and Comandos. AtualizaGrid loops over
        /// it, so nothing inside that loop may reopen it.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();

        /// <summary>
        /// Full name of this form's temporary table ("TEMPORARIO..&lt;id&gt;"), set in Load. Grid
        /// rows are read from it, and grid edits update it by Controle.
        /// </summary>
        private string fTemp = "";
        /// <summary>
        /// Stays false until the first activation finishes. It stops Activated from running again
        /// on later activations. It also makes MontaTextoEntrega ignore the change events fired
        /// while the fields are filled in code.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Controle of the existing 'OBS ENTREGA' MovimentoTexto row. Zero makes SalvarObservacao
        /// insert a new row instead of updating.
        /// </summary>
        private double fCtrlTexto = 0;
        /// <summary>
        /// Controle of the TipoObs = 4 text whose content was merged into txtObservacao. When
        /// greater than zero, that row is deleted on save.
        /// </summary>
        private double fCtrlTextoAnt = 0;

        /// <summary>
        /// Set by Comandos. When true, BloqueiaData leaves the dates of already delivered items
        /// editable.
        /// </summary>
        private bool fOperadorTemPermissao = false;
        /// <summary>
        /// Operator written as OperadorAlt on ExpedicaoPedido and looked up for the Super flag. It
        /// starts as the logged-in operator and becomes the releasing operator after a password
        /// release.
        /// </summary>
        private int fOperadorGravacao = 0;
        private Keys fTecla = Keys.None;

        /// <summary>
        /// The designer only wires Load, so every other handler is attached here. fGrid must be
        /// taken from ucGrid1 before its events can be subscribed.
        /// </summary>
        public FrmObservacaoEntrega()
        {
            InitializeComponent();

            this.Activated += FrmObservacaoEntrega_Activated;
            this.KeyDown += FrmObservacaoEntrega_KeyDown;
            this.KeyPress += FrmObservacaoEntrega_KeyPress;

            fGrid = ucGrid1.GetDataGridView();

            fGrid.CellClick += FGrid_CellClick;
            fGrid.CellPainting += FGrid_CellPainting;

            ucDataEntrega.LostFocus += UcDataEntrega_LostFocus;
            txtHora.LostFocus += TxtHora_LostFocus;
            cmbRetiradoEntregue.SelectedIndexChanged += CmbRetiradoEntregue_SelectedIndexChanged;
            cmbTurno.SelectedIndexChanged += CmbTurno_SelectedIndexChanged;
            txtTransportadora.LostFocus += TxtTransportadora_LostFocus;
            cmdLiberarSenha.Click += CmdLiberarSenha_Click;
            cmdTodos.Click += CmdTodos_Click;
            cmdNenhum.Click += CmdNenhum_Click;
            chkEstrutura.Click += ChkEstrutura_Click;
            cmdInfo.Click += CmdInfo_Click;
            cmdFechar.Click += CmdFechar_Click;
            cmdConfirma.Click += CmdConfirma_Click;
        }

        /// <summary>
        /// Draws the icon of the two button columns built in MontarGrid (0 Hoje, 1 Limpar). Row
        /// index -1 is the header and is left alone.
        /// </summary>
        private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // The button background is painted first and the icon on top. Handled = true stops
                // the default painting from covering the icon again.
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                // Centres the 16x16 icon with integer division. For a cell 53 wide at X = 10: 53/2
                // = 26, 16/2 = 8, so the icon is drawn at 26 - 8 + 10 = 28.
                e.Graphics.DrawImage(Properties.Resources.ok_16_blu, Convert.ToInt32((e.CellBounds.Width / 2) - (Properties.Resources.ok_16_blu.Width / 2)) + e.CellBounds.X, Convert.ToInt32((e.CellBounds.Height / 2) - (Properties.Resources.ok_16_blu.Height / 2)) + e.CellBounds.Y, 16, 16);
                e.Handled = true;
            }

            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(Properties.Resources.cancel_16_red, Convert.ToInt32((e.CellBounds.Width / 2) - (Properties.Resources.cancel_16_red.Width / 2)) + e.CellBounds.X, Convert.ToInt32((e.CellBounds.Height / 2) - (Properties.Resources.cancel_16_red.Height / 2)) + e.CellBounds.Y, 16, 16);
                e.Handled = true;
            }
        }

        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            // Same path as F3 in FrmObservacaoEntrega_KeyDown.
            SalvarDados();
        }

        /// <summary>
        /// Validates everything first and returns at the first failure, with nothing written. Then
        /// it saves the observation, updates Movimento, syncs each grid row, and closes the form.
        /// </summary>
        private void SalvarDados()
        {
            Recordset tblSql = new Recordset();

            // The mask placeholder "__:__" and an empty text both count as no hour, so the turn
            // check is skipped.
            if (txtHora.Text != "__:__" && txtHora.Text != "")
            {
                // Indices follow cmbTurno's items: 0 blank, 1 MANHÃ, 2 TARDE, 3 NOITE. The first
                // two characters of the hour are read as the hour number.
                switch (cmbTurno.SelectedIndex)
                {
                    // Morning needs an hour below 12. For example, "11:59" passes and "12:00" is
                    // rejected.
                    case 1:
                        if (Convert.ToInt32(txtHora.Text.Substring(0,2)) < 12)
                        {
                        }
                        else
                        {
                            MessageBox.Show("Horário informado não confere com o turno selecionado", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtHora.Focus();
                            return;
                        }
                        break;
                    // Afternoon needs an hour of 12 or more. The check has no upper limit, so
                    // "22:00" also passes.
                    case 2:
                        if (Convert.ToInt32(txtHora.Text.Substring(0, 2)) < 12)
                        {
                            MessageBox.Show("Horário informado não confere com o turno selecionado", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtHora.Focus();
                            return;
                        }
                        else
                        {
                        }
                        break;
                    // Night needs an hour above 18. "18:30" is rejected (18 is not above 18) and
                    // "19:00" passes.
                    case 3:
                        if (Convert.ToInt32(txtHora.Text.Substring(0, 2)) > 18)
                        {
                        }
                        else
                        {
                            MessageBox.Show("Horário informado não confere com o turno selecionado", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtHora.Focus();
                            return;
                        }
                        break;
                }
            }
            
            // Only for ENTREGAR: a filled but invalid date ends the save silently, with no
            // message.
            if (cmbRetiradoEntregue.Text == "ENTREGAR")
            {
                if (ucDataEntrega.GetData() != "__/__/____")
                {
                    if (!Funcoes.IsDate(ucDataEntrega.GetData())) return;
                }
            }
            // The order date is formatted as dd/MM/yyyy, so its time is dropped. A delivery on the
            // same day as an order placed at 14:00 is therefore accepted.
            if (ucDataEntrega.GetData() != "__/__/____")
            {
                if (Funcoes.CDate(ucDataEntrega.GetData()) < Funcoes.CDate(fTblMov.Field<DateTime>("Data").ToString("dd/MM/yyyy")))
                {
                    MessageBox.Show("Data Entrega: '" + ucDataEntrega.GetData() + "', não pode ser menor que a Data do Pedido: '" + fTblMov.Field<DateTime>("Data").ToString("dd/MM/yyyy") + "' !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ucDataEntrega.Focus();
                    return;
                }
            }
            
            // A cell blocks the save only when it is not a date, is not the blank mask "  /  /
            // ", and contains at least one digit. Empty cells pass. "31/02/2024" fails.
            for (int scanHeader = 0; scanHeader < fGrid.RowCount; scanHeader++)
            {
                DataGridViewCell currentCellValue = fGrid.Rows[scanHeader].Cells["DataEntrega"];

                if (!Funcoes.IsDate(currentCellValue.Value.ToString()) && currentCellValue.Value.ToString() != "  /  /    " && Funcoes.SoNumeros(currentCellValue.Value.ToString(), "", false) != "")
                {
                    MessageBox.Show("Data Inválida !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // The observation is written before Movimento. Once this point is reached there is no
            // later validation left, so no other step can stop the save.
            SalvarObservacao();

            // Collects column/value pairs. Its Update/Insert text is placed between the table name
            // and the WHERE clause or the end of the statement.
            Recordset tblMov = new Recordset();

            tblMov.Clear();
            // Without a valid date, DataEntrega is not added, so the value already stored in
            // Movimento stays as it is.
            if (Funcoes.IsDate(ucDataEntrega.GetData()))
            {
                // "15/03/2024" with hour "14:30" is converted from "15/03/2024 14:30". Without an
                // hour the time is midnight.
                if (txtHora.Text == "__:__")
                    tblMov.Add("DataEntrega", Convert.ToDateTime(ucDataEntrega.GetData()));
                else
                    tblMov.Add("DataEntrega", Convert.ToDateTime(ucDataEntrega.GetData() + " " + txtHora.Text));
            }
            // Stores the combo index (0 ENTREGAR, 1 RETIRAR, 2 Outras). Activated puts it back
            // into SelectedIndex.
            tblMov.Add("Embarque", cmbRetiradoEntregue.SelectedIndex);
            // Both Movimento observation columns are emptied. Activated merges their old content
            // into txtObservacao, and that text is now saved through SalvarObservacao.
            tblMov.Add("Observacao1", "", false);
            tblMov.Add("Observacao2", "", false);
            tblMov.Add("EndEntrega", txtEntrega.Text, false);
            // Carrier and plate are written only while the group box is visible, the same
            // condition Activated uses when loading them.
            if (gbTransportadora.Visible)
            {
                tblMov.Add("Transportadora", txtTransportadora.Text, false);
                tblMov.Add("PlacaTransp", txtPlaca.Text, false);
            }
            Funcoes.glCommander.AtribuirDataOperador(tblMov);
            Funcoes.ExecuteService("UPDATE Movimento " + tblMov.Update(false) + " WHERE Controle = " + pbCtrlMov.ToString(), "GERAL", Guid.NewGuid());
            
            // Each grid row is synced to ExpedicaoPedido by its hidden Controle, then to
            // MovimentoItemAux.
            if (fGrid.RowCount > 0)
            {
                bool GravaInformacao;

                for (int scanHeader = 0; scanHeader < fGrid.RowCount; scanHeader++)
                {
                    GravaInformacao = false;

                    DataGridViewCell currentCellValue = fGrid.Rows[scanHeader].Cells["Controle"];
                    DataGridViewCell currentCellValueData = fGrid.Rows[scanHeader].Cells["DataEntrega"];
                    // A row without a valid date loses its expedition record through the Exclusao
                    // procedure, whatever record it had.
                    if (!Funcoes.IsDate(currentCellValueData.Value.ToString()))
                        Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ExpedicaoPedido', 'WHERE ControleDoItem = " + currentCellValue.Value?.ToString() + "', 1", "GERAL", Guid.NewGuid());
                    else
                    {
                        // With a date: no record means insert. A record with a different date/time
                        // means delete and reinsert. An equal one means no change.
                        tblSql.OpenService("SELECT DataHoraExpedicao FROM ExpedicaoPedido WHERE ControleDoItem = " + currentCellValue.Value?.ToString(), "ExpedicaoPedido", "GERAL");
                        if(tblSql.EOF)
                            GravaInformacao = true;
                        else
                        {
                            // The grid keeps only dd/MM/yyyy, so the converted value always has a
                            // midnight time. A stored 15/03/2024 10:00 compared with "15/03/2024"
                            // counts as different and is rewritten at 00:00.
                            if (tblSql.Field<DateTime>("DataHoraExpedicao") != Convert.ToDateTime(currentCellValueData.Value.ToString()))
                            {
                                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ExpedicaoPedido', 'WHERE ControleDoItem = " + currentCellValue.Value?.ToString() + "', 1", "GERAL", Guid.NewGuid());
                                GravaInformacao = true;
                            }
                        }
                        if(GravaInformacao)
                        {
                            tblMov.Clear();
                            tblMov.Add("ControleDoItem", currentCellValue.Value.ToString(), false);
                            tblMov.Add("Produto", fGrid.Rows[scanHeader].Cells["Produto"].Value.ToString(), false);
                            tblMov.Add("Qtd", fGrid.Rows[scanHeader].Cells["Quantidade"].Value.ToString(), false);
                            // The expedition branch is the current company's Codigo.
                            tblMov.Add("FilialExpedicao", Funcoes.glTblEmp.Field<int>("Codigo"));
                            tblMov.Add("DataHoraExpedicao", Convert.ToDateTime(fGrid.Rows[scanHeader].Cells["DataEntrega"].Value.ToString()));
                            tblMov.Add("OperadorAlt", fOperadorGravacao);
                            tblMov.Add("DataAlt", System.DateTime.Now);
                            tblMov.Add("DataTransmissao", System.DateTime.Now);
                            // Insert quotes the value as '@Controle'. The Replace removes the
                            // quotes, so ExecuteServiceID receives the bare token @Controle
                            // instead of a string literal.
                            tblMov.Add("Controle", "@Controle", false);
                            Funcoes.ExecuteServiceID("INSERT INTO ExpedicaoPedido " + tblMov.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        }
                    }

                    // Every row, dated or not, then gets its MovimentoItemAux row: inserted when
                    // none exists for the item, otherwise updated by ControleDoItem.
                    tblMov.Clear();
                    tblMov.Add("ControleDoItem", currentCellValue.Value.ToString(), false);
                    Funcoes.glCommander.AtribuirDataOperador(tblMov);
                    tblSql.OpenService("SELECT Controle FROM MovimentoItemAux WHERE ControleDoItem = " + currentCellValue.Value.ToString(), "MovimentoItemAux", "GERAL");
                    if (tblSql.EOF)
                    {
                        tblMov.Add("Controle", "@Controle", false);
                        Funcoes.ExecuteServiceID("INSERT INTO MovimentoItemAux " + tblMov.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                    }
                    else
                        Funcoes.ExecuteService("UPDATE MovimentoItemAux " + tblMov.Update(false) + " WHERE ControleDoItem = " + currentCellValue.Value.ToString(), "GERAL", Guid.NewGuid());
                }
            }
            Close();
        }

        /// <summary>
        /// Builds the 'OBS ENTREGA' text from lblTextoMontado and txtObservacao, depending on two
        /// settings. It then inserts or updates that row and removes the merged TipoObs = 4 row.
        /// </summary>
        private void SalvarObservacao()
        {
            Recordset tblMov = new Recordset();

            tblMov.Clear();
            // With GravarDataHoraEntregaNaOBS = "0", the text uses a space or nothing as
            // separator. Otherwise it is label + "#" + observation, for example "ENTREGAR em
            // 15/03/2024#Portão azul". Activated splits the text back at that first '#'.
            if (Funcoes.glGERALConfig.GravarDataHoraEntregaNaOBS == "0")
            {
                if (Funcoes.glPedidoLojasConfig.chkCriaObsSemInformarDataHora == "1")
                {
                    if (lblTextoMontado.Text == "")
                    {
                        // Fallback label when none was built, for example "RETIRAR NO TURNO DA
                        // TARDE", or just "RETIRAR" without a turn.
                        if (cmbTurno.Text != "")
                            lblTextoMontado.Text = cmbRetiradoEntregue.Text + " NO TURNO DA " + cmbTurno.Text;
                        else
                            lblTextoMontado.Text = cmbRetiradoEntregue.Text;
                    }
                    tblMov.Add("Texto", lblTextoMontado.Text + " " + txtObservacao.Text, false);
                }
                else
                    tblMov.Add("Texto", txtObservacao.Text, false);
            }
            else
                tblMov.Add("Texto", lblTextoMontado.Text + "#" + txtObservacao.Text, false);
            // The TipoOBS value depends only on chkNaoImprimirOBSEntregaNota: "0" gives 2,
            // anything else gives 0.
            if (Funcoes.glNotaSaidaConfig.chkNaoImprimirOBSEntregaNota == "0")
                tblMov.Add("TipoOBS", 2);
            else
                tblMov.Add("TipoOBS", 0);
            Funcoes.glCommander.AtribuirDataOperador(tblMov);
            // A new row gets the fixed origin 'OBS ENTREGA'. That is the exact origin Activated
            // searches for on the next opening.
            if (fCtrlTexto == 0)
            {
                tblMov.Add("ItemControle", pbCtrlMov);
                tblMov.Add("OrigemDoTexto", "OBS ENTREGA", false);
                tblMov.Add("Informado", 1);
                tblMov.Add("CodTexto", 0);
                tblMov.Add("Controle", "@Controle", false);
                Funcoes.ExecuteServiceID("INSERT INTO GERAL.dbo.MovimentoTexto " + tblMov.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
            }
            else
                Funcoes.ExecuteService("UPDATE MovimentoTexto " + tblMov.Update(false) + " WHERE Controle = " + fCtrlTexto.ToString(), "GERAL", Guid.NewGuid());

            // The TipoObs = 4 text now lives inside the saved observation. Deleting its row keeps
            // it from being appended a second time on the next opening.
            if (fCtrlTextoAnt > 0)
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoTexto', 'WHERE Controle = " + fCtrlTextoAnt.ToString() + "', 1", "GERAL", Guid.NewGuid());
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CmdInfo_Click(object sender, EventArgs e)
        {
            // "0" is txtEntrega's default value, meaning no address. Any other text reads the
            // address fields from txtEntrega.Tabela.
            if (txtEntrega.Text == "0") return;
            // Builds the message in the shared glSql2 string, one line each for name, address,
            // CEP/district, city and phone.
            Funcoes.glSql2 = "";
            Funcoes.glSql2 = Funcoes.glSql2 + " Nome: " + txtNomeEntrega.Text + Environment.NewLine;
            Funcoes.glSql2 = Funcoes.glSql2 + " Endereço: " + txtEntrega.Tabela.Field<string>("Endereco") + ", " + txtEntrega.Tabela.Field<string>("NumeroEndereco") + Environment.NewLine;
            Funcoes.glSql2 = Funcoes.glSql2 + " CEP: " + txtEntrega.Tabela.Field<string>("CEP") + ", Bairro: " + txtEntrega.Tabela.Field<string>("Bairro") + ", " + txtEntrega.Tabela.Field<string>("EnderecoComplemento") + Environment.NewLine;
            Funcoes.glSql2 = Funcoes.glSql2 + " Cidade: " + txtEntrega.Tabela.Field<string>("Cidade") + ", " + txtEntrega.Tabela.Field<string>("UF") + Environment.NewLine;
            Funcoes.glSql2 = Funcoes.glSql2 + " Fone: " + txtEntrega.Tabela.Field<string>("Fone") + Environment.NewLine;
            MessageBox.Show(Funcoes.glSql2, "Dados Endereço", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ChkEstrutura_Click(object sender, EventArgs e)
        {
            // Rebuilds the temporary table and the grid, adding or removing the structure rows.
            AtualizaGrid();
        }

        /// <summary>
        /// Clears the dates of rows that are not locked. Locked rows keep theirs.
        /// </summary>
        private void CmdNenhum_Click(object sender, EventArgs e)
        {
            Recordset tblSql;
            // Shows the warning only once, as soon as any locked row is found, then stops looking.
            for (int scanHeader = 0; scanHeader < fGrid.RowCount; scanHeader++)
            {
                DataGridViewCell currentCellValue = fGrid.Rows[scanHeader].Cells["DataEntrega"];
                if (currentCellValue.ReadOnly)
                {
                    MessageBox.Show("Somente serão alterados os itens que ainda NÃO FORAM ENTREGUES", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                }
            }
            tblSql = new Recordset();
            for (int scanHeader = 0; scanHeader < fGrid.RowCount; scanHeader++)
            {
                DataGridViewCell CVCtrlItem = fGrid.Rows[scanHeader].Cells["Controle"];
                DataGridViewCell currentCellValue = fGrid.Rows[scanHeader].Cells["DataEntrega"];
                if (!currentCellValue.ReadOnly)
                {
                    // Only rows holding a valid date are touched. The cell is emptied and the
                    // temporary table row gets "null" in DataEntrega.
                    if (Funcoes.IsDate(currentCellValue.Value.ToString()))
                    {
                        currentCellValue.Value = "";
                            tblSql.Clear();
                            tblSql.Add("DataEntrega", "null", false);
                            Funcoes.ExecuteService("UPDATE " + fTemp + tblSql.Update(false) + " WHERE Controle = " + CVCtrlItem.Value?.ToString(), "GERAL", Guid.NewGuid());
                    }
                }
            }
            // Re-applies the locks, in case the grid's cell state changed.
            BloqueiaData();
        }

        /// <summary>
        /// Sets today's date (dd/MM/yyyy) on every row without a valid date. Locked rows always
        /// have a date from ExpedicaoPedido, so the IsDate check skips them.
        /// </summary>
        private void CmdTodos_Click(object sender, EventArgs e)
        {
            Recordset tblSql = new Recordset();
            for (int scanHeader = 0; scanHeader < fGrid.RowCount; scanHeader++)
            {
                DataGridViewCell CVCtrlItem = fGrid.Rows[scanHeader].Cells["Controle"];
                DataGridViewCell currentCellValue = fGrid.Rows[scanHeader].Cells["DataEntrega"];
                if (!Funcoes.IsDate(currentCellValue.Value.ToString()))
                {
                    currentCellValue.Value = DateTime.Now.ToString("dd/MM/yyyy");
                    tblSql.Clear();
                    tblSql.Add("DataEntrega", DateTime.Now.ToString("dd/MM/yyyy"), false);
                    Funcoes.ExecuteService("UPDATE " + fTemp + tblSql.Update(false) + " WHERE Controle = " + CVCtrlItem.Value?.ToString(), "GERAL", Guid.NewGuid());
                }
            }
            BloqueiaData();
        }

        private void CmdLiberarSenha_Click(object sender, EventArgs e)
        {
            // Cleared first, so a stale true from an earlier release cannot unlock editing.
            pbRespSenha = false;
            FrmSenha frmSenha = new FrmSenha
            {
                pbTitulo = "Permissão para Alterar Datas de Entrega",
                pbOperacao = "SUPER USUARIO",
                pbFormOrigemDescricao = "ObservacaoEntrega",
                pbFrmObsEntrega = this,
                pbCtrlMov = pbCtrlMov
            };
            frmSenha.ShowDialog();
            if (pbRespSenha)
            {
                // From here on, saved expedition records carry the releasing operator, and
                // Comandos checks that operator's Super flag.
                fOperadorGravacao = Funcoes.glOperadorQueLiberou;
                Comandos();
                if (fOperadorTemPermissao)
                {
                    // Unlocks column 2 (DataEntrega) on every row, undoing what BloqueiaData set.
                    for (int scanHeader = 0; scanHeader < fGrid.RowCount; scanHeader++)
                        fGrid.Rows[scanHeader].Cells[2].ReadOnly = false;
                }
            }
        }

        private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or on the row-header area have negative indices and are
            // ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (fGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                MessageBox.Show("Operador não tem permissão para alterar datas de entrega !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Hoje fills today's date only when the row has no valid date yet, so an existing
                // date is never overwritten.
                if (e.ColumnIndex == 0 && !Funcoes.IsDate(fGrid.Rows[e.RowIndex].Cells[2].Value.ToString()))
                {
                    fGrid.Rows[e.RowIndex].Cells[2].Value = DateTime.Now.ToString("dd/MM/yyyy");
                    Recordset tblSql = new Recordset();
                    tblSql.Clear();
                    tblSql.Add("DataEntrega", DateTime.Now.ToString("dd/MM/yyyy"), false);
                    Funcoes.ExecuteService("UPDATE " + fTemp + tblSql.Update(false) + " WHERE Controle = " + fGrid.Rows[e.RowIndex].Cells["Controle"].Value.ToString(), "GERAL", Guid.NewGuid());
                }
                // Limpar writes the blank mask "  /  /    " to the cell and to the temporary
                // table. SalvarDados treats that mask as no date and deletes the expedition
                // record.
                if (e.ColumnIndex == 1)
                {
                    fGrid.Rows[e.RowIndex].Cells[2].Value = "  /  /    ";
                    Recordset tblSql = new Recordset();
                    tblSql.Clear();
                    tblSql.Add("DataEntrega", "  /  /    ", false);
                    Funcoes.ExecuteService("UPDATE " + fTemp + tblSql.Update(false) + " WHERE Controle = " + fGrid.Rows[e.RowIndex].Cells["Controle"].Value.ToString(), "GERAL", Guid.NewGuid());
                }
            }
        }

        private void TxtTransportadora_LostFocus(object sender, EventArgs e)
        {
            // When txtTransportadora.Existe is true and the carrier has a plate, the plate is
            // copied only into an empty txtPlaca, so a plate typed by the user is kept.
            if (txtTransportadora.Existe)
            {
                if (txtTransportadora.Tabela.Field<string>("Placa") != "")
                {
                    if (txtPlaca.Text == "") txtPlaca.Text = txtTransportadora.Tabela.Field<string>("Placa");
                }
            }
        }

        private void TxtHora_LostFocus(object sender, EventArgs e)
        {
            // Hour, date, turn and delivery type all rebuild the summary label through
            // MontaTextoEntrega.
            MontaTextoEntrega();
        }

        private void UcDataEntrega_LostFocus(object sender, EventArgs e)
        {
            MontaTextoEntrega();
        }

        private void CmbTurno_SelectedIndexChanged(object sender, EventArgs e)
        {
            MontaTextoEntrega();
        }

        private void CmbRetiradoEntregue_SelectedIndexChanged(object sender, EventArgs e)
        {
            MontaTextoEntrega();
        }

        /// <summary>
        /// Builds lblTextoMontado from the delivery type, the turn, the date and the hour. It does
        /// nothing until Activated has finished.
        /// </summary>
        private void MontaTextoEntrega()
        {
            if (!fAtivo) return;
            string txtDataHoraEntrega = "";

            // Date fragment: with a date and an hour, " em 15/03/2024 as 14:30". With only a date,
            // " em 15/03/2024". With no date, it stays empty even when an hour is set.
            if (ucDataEntrega.GetData() != "__/__/____" && txtHora.Text != "__:__")
                txtDataHoraEntrega = " em " + ucDataEntrega.GetData() + " as " + txtHora.Text;
            else
            {
                if (ucDataEntrega.GetData() != "__/__/____")
                    txtDataHoraEntrega = " em " + ucDataEntrega.GetData();
            }

            // Without an hour, an explicit turn always produces text, for example "ENTREGAR NO
            // TURNO DA MANHÃ  em 15/03/2024" (two spaces). Without a turn, text is produced only
            // when there is a date.
            if (txtHora.Text == "" || txtHora.Text == "__:__")
            {
                if (cmbTurno.Text != "")
                    lblTextoMontado.Text = cmbRetiradoEntregue.Text + " NO TURNO DA " + cmbTurno.Text + " " + txtDataHoraEntrega;
                else
                {
                    if (txtDataHoraEntrega != "")
                        lblTextoMontado.Text = cmbRetiradoEntregue.Text + txtDataHoraEntrega;
                    else
                        lblTextoMontado.Text = "";
                }
            }
            else
            {
                string newText = "";
                switch (cmbTurno.SelectedIndex)
                {
                    // With a blank turn, the turn is taken from the hour and the later tests
                    // override the earlier ones. 09 gives MANHÃ, 14 gives TARDE, 19 gives NOITE
                    // (19 passes both ≥12 and ≥18). "RETIRAR", 19:10 and 15/03/2024 give "RETIRAR
                    // NO TURNO DA NOITE  em 15/03/2024 as 19:10".
                    case 0:
                        if (txtHora.Text != "__:__" && txtHora.Text != "")
                        {
                            if (Convert.ToInt32(txtHora.Text.Substring(0, 2)) < 12)
                                newText = "NO TURNO DA MANHÃ";
                            if (Convert.ToInt32(txtHora.Text.Substring(0, 2)) >= 12)
                                newText = "NO TURNO DA TARDE";
                            if (Convert.ToInt32(txtHora.Text.Substring(0, 2)) >= 18)
                                newText = "NO TURNO DA NOITE";

                            lblTextoMontado.Text = cmbRetiradoEntregue.Text + " " + newText + " " + txtDataHoraEntrega;
                        }
                        else
                            lblTextoMontado.Text = "";
                        break;
                    // An explicit turn prints that turn whatever the hour, for example "ENTREGAR
                    // NO TURNO DA MANHÃ, em 15/03/2024 as 09:00". SalvarDados checks the hour
                    // against the turn.
                    case 1:
                        if (Convert.ToInt32(txtHora.Text.Substring(0, 2)) < 12)
                            newText = "NO TURNO DA MANHÃ";
                        lblTextoMontado.Text = cmbRetiradoEntregue.Text + " NO TURNO DA MANHÃ," + txtDataHoraEntrega;
                        break;
                    case 2:
                        if (Convert.ToInt32(txtHora.Text.Substring(0, 2)) >= 12)
                            newText = "NO TURNO DA TARDE";
                        lblTextoMontado.Text = cmbRetiradoEntregue.Text + " NO TURNO DA TARDE," + txtDataHoraEntrega;
                        break;
                    case 3:
                        if (Convert.ToInt32(txtHora.Text.Substring(0, 2)) > 18)
                            newText = "NO TURNO DA NOITE";
                        lblTextoMontado.Text = cmbRetiradoEntregue.Text + " NO TURNO DA NOITE," + txtDataHoraEntrega;
                        break;
                }
            }

            // "Outras" (index 2) always ends with an empty label, whatever was built above.
            if (cmbRetiradoEntregue.SelectedIndex == 2)
                lblTextoMontado.Text = "";
        }

        private void FrmObservacaoEntrega_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so the form sees keys first. Enter gives KeyChar 13, which is
            // Keys.Return when cast.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                // TextBoxEx and ucData receive Enter untouched. In every other control Enter is
                // swallowed and sent as Tab.
                if (this.ActiveControl as TextBoxEx != null || this.ActiveControl as PedidoLojas.Net.UserControls.ucData != null)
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
        /// Rebuilds the columns from scratch. The first four positions (Hoje, Limpar, DataEntrega,
        /// Observacao) are used by index in the paint, click, lock and release code.
        /// </summary>
        private void MontarGrid()
        {
            ucGrid1.SetOcultarNavegacao();

            fGrid.Columns.Clear();

            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9.75F);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;

            // With AutoGenerateColumns off, only the columns added below appear. Each one takes
            // its value through DataPropertyName from the temporary table's column of the same
            // name.
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false; // eliminar linhas
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true; // mudar tammanho das colunas
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; // ajuste de tamanho do text ao window
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect; // seleção da linha
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130); // cor de seleção de linha no grid
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            // Button columns with no text. Their icons are drawn in FGrid_CellPainting, and their
            // clicks are handled in FGrid_CellClick by column index.
            DataGridViewButtonColumn buttonColumn = new DataGridViewButtonColumn
            {
                Name = "Hoje",
                Text = "",
                UseColumnTextForButtonValue = true
            };
            fGrid.Columns.Insert(0, buttonColumn);
            fGrid.Columns[0].Width = 53;

            DataGridViewButtonColumn buttonColumn2 = new DataGridViewButtonColumn
            {
                Name = "Limpar",
                Text = "",
                UseColumnTextForButtonValue = true
            };
            fGrid.Columns.Insert(1, buttonColumn2);
            fGrid.Columns[1].Width = 53;

            fGrid.Columns.Add(new DataGridViewMaskedTextBoxColumn
            {
                Name = "DataEntrega",
                HeaderText = "Entregue em"
            });
            // The only column set editable here. BloqueiaData locks it per row for delivered
            // items.
            fGrid.Columns["DataEntrega"].ReadOnly = false;
            fGrid.Columns["DataEntrega"].DataPropertyName = "DataEntrega";
            fGrid.Columns["DataEntrega"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DataEntrega"].Width = 80;

            fGrid.Columns.Add("Observacao", "Observação");
            fGrid.Columns["Observacao"].ReadOnly = true;
            fGrid.Columns["Observacao"].DataPropertyName = "Observacao";
            fGrid.Columns["Observacao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Observacao"].Width = 133;

            // Hidden but required: every update to the temporary table, to ExpedicaoPedido and to
            // MovimentoItemAux finds its row by this value.
            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Controle"].Visible = false;

            fGrid.Columns.Add("Complemento", "Informações");
            fGrid.Columns["Complemento"].ReadOnly = true;
            fGrid.Columns["Complemento"].DataPropertyName = "Complemento";
            fGrid.Columns["Complemento"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Complemento"].Width = 133;

            fGrid.Columns.Add("FilialRetira", "Filial Retira");
            fGrid.Columns["FilialRetira"].ReadOnly = true;
            fGrid.Columns["FilialRetira"].DataPropertyName = "FilialRetira";
            fGrid.Columns["FilialRetira"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["FilialRetira"].Width = 80;

            fGrid.Columns.Add("Produto", "Produto");
            fGrid.Columns["Produto"].ReadOnly = true;
            fGrid.Columns["Produto"].DataPropertyName = "Produto";
            fGrid.Columns["Produto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Produto"].Width = 60;

            fGrid.Columns.Add("Quantidade", "Qtde");
            fGrid.Columns["Quantidade"].ReadOnly = true;
            fGrid.Columns["Quantidade"].DataPropertyName = "Quantidade";
            fGrid.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Quantidade"].Width = 60;

            fGrid.Columns.Add("Descricao", "Descrição");
            fGrid.Columns["Descricao"].ReadOnly = true;
            fGrid.Columns["Descricao"].DataPropertyName = "Descricao";
            fGrid.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Descricao"].Width = 273;

            fGrid.Columns.Add("OperadorAlt", "Operador Inf.");
            fGrid.Columns["OperadorAlt"].ReadOnly = true;
            fGrid.Columns["OperadorAlt"].DataPropertyName = "OperadorAlt";
            fGrid.Columns["OperadorAlt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["OperadorAlt"].Width = 80;

            fGrid.Columns.Add("DataAlt", "Data Inf.");
            fGrid.Columns["DataAlt"].ReadOnly = true;
            fGrid.Columns["DataAlt"].DataPropertyName = "DataAlt";
            fGrid.Columns["DataAlt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DataAlt"].Width = 106;

        }

        private void FrmObservacaoEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
            // F4 in a TextBoxEx opens the general lookup for that box, with no extra filter.
            if (e.KeyCode == Keys.F4)
            {
                if (ActiveControl is TextBoxEx txt)
                {
                    Funcoes.ProcuraCadastroGeral(txt, "", 1, "");
                }
            }

            // Up works as Shift+Tab, except inside TextBoxEx and ucData, the same exclusion Enter
            // uses in KeyPress.
            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl as TextBoxEx != null || this.ActiveControl as PedidoLojas.Net.UserControls.ucData != null)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }
            // Esc closes without saving. F3 saves as the Confirm button does.
            if (fTecla == Keys.Escape)
            {
                Close();
            }
            if (fTecla == Keys.F3)
                SalvarDados();
        }

        private void FrmObservacaoEntrega_Activated(object sender, EventArgs e)
        {
            // Runs once per form. Later activations, for example returning from the lookup or
            // password dialogs, keep the edits already made.
            if (fAtivo) return;
            fOperadorGravacao = Funcoes.glOperCodigo;
            fTblMov.OpenService("SELECT Data, Observacao1, Observacao2, Embarque, DataEntrega, EndEntrega, Transportadora, PlacaTransp FROM Movimento WHERE Controle = " + pbCtrlMov.ToString(), "Movimento", "GERAL");
            // An unknown Controle closes the form before anything is filled in.
            if (fTblMov.EOF)
            {
                Close();
                return;
            }

            string mWHERE = "";
            // Captured by the lookup lambda below, so the Forcli filter is the one in force at the
            // first activation.
            if (pbForcli != 0) mWHERE = " Forcli = " + pbForcli.ToString();

            txtEntrega.ListaPesquisa = "ENDERECOALTERNATIVO";
            txtEntrega.Sql = "SELECT Codigo, Nome, Endereco, NumeroEndereco, CEP, Bairro, EnderecoComplemento, Cidade, UF, Fone FROM Endereco WHERE Codigo = ?";
            txtEntrega.txtNome = txtNomeEntrega;
            txtEntrega.Base = "GERAL";
            txtEntrega.Service = Funcoes.glServico;
            cmdListaEntrega.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtEntrega, "", 0, mWHERE);
            };

            txtTransportadora.ListaPesquisa = "TRANSPORTADORA";
            txtTransportadora.Sql = "SELECT Codigo, Nome, Placa FROM Transportadora WHERE Codigo = ?";
            txtTransportadora.txtNome = txtNomeTransportadora;
            txtTransportadora.Base = "GERAL";
            txtTransportadora.Service = Funcoes.glServico;
            cmdListaTransportadora.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtTransportadora, "", 0, "");
            };

            // DataEntrega is tested through its string form. "01/01/1900 00:00:00" is treated as
            // no date.
            if (Funcoes.IsDate(fTblMov.Field<string>("DataEntrega")) && fTblMov.Field<string>("DataEntrega") != "01/01/1900 00:00:00")
            {
                ucDataEntrega.SetData(fTblMov.Field<DateTime>("DataEntrega").ToString("dd/MM/yyyy"));
                // The hour is shown only when it is not midnight, so a delivery stored at exactly
                // 00:00 opens without an hour.
                if (fTblMov.Field<DateTime>("DataEntrega").ToString("HH:mm") != "00:00")
                    txtHora.Text = fTblMov.Field<DateTime>("DataEntrega").ToString("HH:mm");
            }
            ucDataEntrega.Tag = ucDataEntrega.GetData();
            txtHora.Tag = txtHora.Text;

            // Setting these fires the change events. fAtivo is still false, so the label is not
            // rebuilt from fields only half filled.
            cmbRetiradoEntregue.SelectedIndex = fTblMov.Field<int>("Embarque");
            // Observacao1 and Observacao2 are trimmed and joined on separate lines, with no blank
            // line when the first is empty.
            txtObservacao.Text = fTblMov.Field<string>("Observacao1").Trim();
            if (fTblMov.Field<string>("Observacao2").Trim() != "")
            {
                if(txtObservacao.Text != "") txtObservacao.Text += Environment.NewLine;
                txtObservacao.Text += fTblMov.Field<string>("Observacao2").Trim();
            }

            if (gbTransportadora.Visible)
            {
                txtTransportadora.Text = fTblMov.Field<int>("Transportadora").ToString();
                txtTransportadora.ProcuraCadastro();
                txtPlaca.Text = fTblMov.Field<string>("PlacaTransp");
            }
            fCtrlTextoAnt = 0;
            // A TipoObs = 4 text is appended to the observation, and its Controle is kept so the
            // save can delete that row.
            fTbl.OpenService("SELECT Texto, Controle FROM MovimentoTexto WHERE TipoObs = 4 AND ItemControle = " + pbCtrlMov.ToString(), "MovimentoTexto", "GERAL");
            if (!fTbl.EOF)
            {
                if (txtObservacao.Text != "") txtObservacao.Text += Environment.NewLine;
                txtObservacao.Text += fTbl.Field<string>("Texto").Trim();
                fCtrlTextoAnt = fTbl.Field<double>("Controle");
            }

            int ii = 0;
            string txt = "";
            // InStr is 1-based. For "ABC#xyz", ii = 4: the label gets Substring(0, 3) = "ABC" and
            // the observation gets Substring(4, min(3, 500)) = "xyz". The observation loaded
            // earlier is replaced.
            fTbl.OpenService("SELECT Texto, Controle FROM MovimentoTexto WHERE OrigemDoTexto = 'OBS ENTREGA' AND ItemControle = " + pbCtrlMov.ToString(), "MovimentoTexto", "GERAL");
            if (!fTbl.EOF)
            {
                txt = fTbl.Field<string>("Texto").Trim();

                if (txt != "")
                {
                    ii = Strings.InStr(txt, "#");
                    if (ii > 0)
                    {
                        lblTextoMontado.Text = txt.Substring(0, ii - 1);
                        if (txt.Length > 1 && txt.Length > ii) txtObservacao.Text = txt.Substring(ii, Math.Min(txt.Length - ii, 500));
                    }
                    else
                        txtObservacao.Text = txt;
                }
                // The turn is inferred from keywords, and the later matches win: a text holding
                // both "MANHÃ" and "NOITE" selects index 3. An empty text leaves index 0.
                cmbTurno.SelectedIndex = 0;
                if (Strings.InStr(txt, "MANHÃ") > 0)
                    cmbTurno.SelectedIndex = 1;
                if (Strings.InStr(txt, "TARDE") > 0)
                    cmbTurno.SelectedIndex = 2;
                if (Strings.InStr(txt, "NOITE") > 0)
                    cmbTurno.SelectedIndex = 3;
                // Nonzero from here, so SalvarObservacao updates this row instead of inserting a
                // new one.
                fCtrlTexto = fTbl.Field<double>("Controle");
            }

            // The address code is loaded and looked up, which fills txtNomeEntrega through the
            // txtNome link set above. It also loads the Tabela that CmdInfo_Click reads.
            txtEntrega.Text = fTblMov.Field<string>("EndEntrega");
            txtEntrega.ProcuraCadastro();

            // The columns must exist before AtualizaGrid fills them. fOperadorTemPermissao is
            // still false while AtualizaGrid runs, so its BloqueiaData locks the delivered rows.
            // Comandos runs only afterwards and does not unlock them.
            MontarGrid();
            AtualizaGrid();
            Comandos();

            // Set last, so MontaTextoEntrega and the once-only guard react only after everything
            // is loaded.
            fAtivo = true;
        }

        /// <summary>
        /// Refills the temporary table from the order's items, one row per item, then points
        /// ucGrid1 at it and re-applies the locks.
        /// </summary>
        private void AtualizaGrid()
        {
            Recordset tblSql = new Recordset();
            Recordset tblDtExpedicao = new Recordset();
            Recordset tblEstrutura = new Recordset();

            // The table is emptied first, so toggling chkEstrutura never duplicates rows.
            Funcoes.ExecuteService("DELETE FROM " + fTemp, "GERAL", Guid.NewGuid());
            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT MovimentoItem.Controle, MovimentoItem.ItemControle, MovimentoItem.Item, Produto, Descricao, MovimentoItem.Quantidade, FilialRetira, ISNULL(MovimentoItemAux.Observacao, '') AS ObsAux";
            Funcoes.glSql1 = Funcoes.glSql1 + " FROM Movimento";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
            Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE MovimentoItem.ItemControle = " + pbCtrlMov.ToString();
            // Outside the deposit branch, and for operators other than code 0, only items retired
            // at this branch or at branch 0 are listed. For company code 5 this adds "AND
            // (FilialRetira = 0 OR FilialRetira = 5)".
            if (Funcoes.glTblEmp.Field<int>("Codigo") == Funcoes.glTblEmp.Field<int>("FilialDeposito") || Funcoes.glOperCodigo == 0)
            {
            }
            else
                Funcoes.glSql1 = Funcoes.glSql1 + " AND (FilialRetira = 0 OR FilialRetira = " + Funcoes.glTblEmp.Field<int>("Codigo").ToString() + ")";
            // ISNULL keeps the items that have no MovimentoItemAux row. Items whose aux Tipo is
            // nonzero are left out.
            Funcoes.glSql1 = Funcoes.glSql1 + " AND ISNULL(MovimentoItemAux.Tipo, 0) = 0";
            fTbl.OpenService(Funcoes.glSql1, "Movimento", "GERAL");
            while (!fTbl.EOF)
            {
                tblSql.Clear();
                tblSql.Add("Controle", fTbl.Field<double>("Controle"));
                tblSql.Add("ItemControle", fTbl.Field<double>("ItemControle"));
                tblSql.Add("Item", fTbl.Field<int>("Item"));
                tblSql.Add("Produto", fTbl.Field<int>("Produto"));
                tblSql.Add("Descricao", fTbl.Field<string>("Descricao"), false);
                tblSql.Add("Quantidade", fTbl.Field<decimal>("Quantidade"));
                tblSql.Add("FilialRetira", fTbl.Field<decimal>("FilialRetira"));
                tblDtExpedicao.OpenService("SELECT DataHoraExpedicao, OperadorAlt, DataAlt FROM ExpedicaoPedido WHERE ControleDoItem = " + fTbl.Field<string>("Controle"), "ExpedicaoPedido", "GERAL");
                // An item that already has an expedition record gets its date as dd/MM/yyyy plus
                // the marker "Já foi entregue". BloqueiaData looks for that exact text in column
                // 3.
                if (!tblDtExpedicao.EOF)
                {
                    tblSql.Add("DataEntrega", Funcoes.Format(tblDtExpedicao.Field<DateTime>("DataHoraExpedicao"), "dd/MM/yyyy"), false);
                    tblSql.Add("Observacao", "Já foi entregue", false);
                    tblSql.Add("OperadorAlt", tblDtExpedicao.Field<int>("OperadorAlt"));
                    tblSql.Add("DataAlt", tblDtExpedicao.Field<DateTime>("DataAlt"));
                }
                tblSql.Add("Complemento", fTbl.Field<string>("ObsAux"), false);
                Funcoes.ExecuteService("INSERT INTO " + fTemp + tblSql.Insert(false), "GERAL", Guid.NewGuid());

                // Structure rows come from 'SE' series orders whose ControleOrigem is this order.
                // Their description is prefixed with "-----".
                if (chkEstrutura.Checked)
                {
                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 = Funcoes.glSql1 + " SELECT MovimentoItem.Controle, MovimentoItem.ItemControle, MovimentoItem.Item, Produto, Descricao, MovimentoItem.Quantidade, FilialRetira, ISNULL(MovimentoItemAux.Observacao, '') AS ObsAux";
                    Funcoes.glSql1 = Funcoes.glSql1 + " FROM Movimento";
                    Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
                    Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
                    Funcoes.glSql1 = Funcoes.glSql1 + " WHERE Serie = 'SE' AND Movimento.ControleOrigem = " + pbCtrlMov.ToString();
                    tblEstrutura.OpenService(Funcoes.glSql1, "Movimento", "GERAL");
                    while (!tblEstrutura.EOF)
                    {
                        tblSql.Clear();
                        tblSql.Add("Controle", tblEstrutura.Field<double>("Controle"));
                        tblSql.Add("ItemControle", tblEstrutura.Field<double>("ItemControle"));
                        tblSql.Add("Item", tblEstrutura.Field<int>("Item"));
                        tblSql.Add("Produto", tblEstrutura.Field<int>("Produto"));
                        tblSql.Add("Descricao", "-----" + tblEstrutura.Field<string>("Descricao"), false);
                        tblSql.Add("Quantidade", tblEstrutura.Field<decimal>("Quantidade"));
                        tblSql.Add("FilialRetira", tblEstrutura.Field<decimal>("FilialRetira"));
                        tblDtExpedicao.OpenService("SELECT DataHoraExpedicao, OperadorAlt, DataAlt FROM ExpedicaoPedido WHERE ControleDoItem = " + tblEstrutura.Field<string>("Controle"), "ExpedicaoPedido", "GERAL");
                        if (!tblDtExpedicao.EOF)
                        {
                            tblSql.Add("DataEntrega", Funcoes.Format(tblDtExpedicao.Field<DateTime>("DataHoraExpedicao"), "dd/MM/yyyy"), false);
                            tblSql.Add("Observacao", "Já foi entregue", false);
                            tblSql.Add("OperadorAlt", tblDtExpedicao.Field<int>("OperadorAlt"));
                            tblSql.Add("DataAlt", tblDtExpedicao.Field<DateTime>("DataAlt"));
                        }
                        tblSql.Add("Complemento", fTbl.Field<string>("ObsAux"), false);
                        Funcoes.ExecuteService("INSERT INTO " + fTemp + tblSql.Insert(false), "GERAL", Guid.NewGuid());
                        tblEstrutura.MoveNext();
                    }
                }
                fTbl.MoveNext();
            }
            // The grid reads the temporary table ordered by Controle, paged by
            // glRegsPorPaginaGrid.
            ucGrid1.SetAtualizarGrid("SELECT * FROM " + fTemp + " ORDER BY Controle", "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid, "");
            BloqueiaData();
        }

        /// <summary>
        /// Only locks cells, never unlocks them; unlocking is done in CmdLiberarSenha_Click. It
        /// does nothing when the operator already has permission.
        /// </summary>
        private void BloqueiaData()
        {
            if (fOperadorTemPermissao) return;
            for (int scanHeader = 0; scanHeader < fGrid.RowCount; scanHeader++)
            {
                DataGridViewCell currentCellValue = fGrid.Rows[scanHeader].Cells[3];
                // Column 3 is Observacao. Its "Já foi entregue" marker exists only for items with
                // an expedition record.
                if (currentCellValue.Value.ToString() == "Já foi entregue")
                {
                    fGrid.Rows[scanHeader].Cells[2].ReadOnly = true;
                    // The locked date cell gets a white background.
                    fGrid.Rows[scanHeader].Cells[2].Style.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Decides whether delivery dates may be changed, then shows the blocked banner and the
        /// release button accordingly.
        /// </summary>
        private void Comandos()
        {
            fOperadorTemPermissao = true;
            // With DataEntregaDiaSeguinte = "1", any order dated before this moment, including one
            // placed earlier today, starts out blocked.
            if (Funcoes.glVendaRapidaConfig.DataEntregaDiaSeguinte == "1")
            {
                if (fTblMov.Field<DateTime>("Data") < DateTime.Now) fOperadorTemPermissao = false;
            }
            fTbl.OpenService("SELECT Super, Permitir FROM Operador WHERE Codigo = " + fOperadorGravacao.ToString(), "Operador", "GERAL");
            if (!fTbl.EOF)
            {
                // A Super operator (fOperadorGravacao) overrides that block, and so does logged-in
                // operator code 0 on the next line.
                if (fTbl.Field<int>("Super") == 1) fOperadorTemPermissao = true;
            }
            if (Funcoes.glOperCodigo == 0) fOperadorTemPermissao = true;

            if (fOperadorTemPermissao)
            {
                lblBloqueado.Visible = false;
            }
            else
            {
                // The release button is only ever made visible here, so it stays visible after a
                // later successful release.
                lblBloqueado.Visible = true;
                cmdLiberarSenha.Visible = true;
            }
            ucDataEntrega.Focus();
        }

        private void FrmObservacaoEntrega_Load(object sender, EventArgs e)
        {
            // Load runs before the first Activated, so fTemp is ready when AtualizaGrid first uses
            // it.
            fAtivo = false;
            // The DataEntrega column is nvarchar(10), which holds both "dd/MM/yyyy" and the blank
            // mask "  /  /    ", each 10 characters long.
            fTemp = Funcoes.SelectTempID("(AutoNumero int identity primary key, ItemControle float, item int, Controle float , produto float, descricao nvarchar(1000), quantidade money, DataEntrega nvarchar(10), Observacao nvarchar(1000), operadoralt int, dataalt datetime, FilialRetira int, Complemento NVARCHAR(1000) Default(''))", true);
            // The database prefix lets every query in this form reach the table by this single
            // name.
            fTemp = "TEMPORARIO.." + fTemp;
        }
    }
}
