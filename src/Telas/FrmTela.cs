/*
 * Edits one screen record (name and description, through ado.Tela) and lists its field records
 * from TelaCampo in the grid, with buttons to add, alter, delete and reorder them. Menu buttons,
 * item buttons, function keys and grid double clicks all funnel into ControleTotal with an action
 * word, and fStatus ("" viewing, "N" new, "A" altering) decides what BloqueiaLiberaCampos enables.
 * On load, MontaGrid defines the columns once, then MostraDados loads fTela from pbGuid and
 * refreshes the grid through AtualizarGrid. Field edits open frmTelaCampo through the main form
 * and rely on the shared Funcoes.glDelegateFuncao to refresh this grid afterwards, while saving or
 * deleting the screen hands that delegate back to the opener and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class frmTela : Form
    {
        public frmTela()
        {
            // Must run before the handlers below, since every control they attach to is created
            // here.
            InitializeComponent();

            KeyDown += _KeyDown;
            Load += _Load;

            // The menu's five buttons act on the screen record itself; the three item buttons
            // below act on its field rows and use the ITEM action words.
            ucMenu.cmdNovo.Click += (s, ev) => { ControleTotal("NOVO"); };
            ucMenu.cmdSalvar.Click += (s, ev) => { ControleTotal("SALVAR"); };
            ucMenu.cmdAlterar.Click += (s, ev) => { ControleTotal("ALTERAR"); };
            ucMenu.cmdExcluir.Click += (s, ev) => { ControleTotal("EXCLUIR"); };
            ucMenu.cmdDesfazer.Click += (s, ev) => { ControleTotal("DESFAZER"); };

            cmdNovo.Click += (s, ev) => { ControleTotal("ITEMNOVO"); };
            cmdAlterar.Click += (s, ev) => { ControleTotal("ITEMALTERAR"); };
            cmdExcluir.Click += (s, ev) => { ControleTotal("ITEMEXCLUIR"); };

            // A double click on a row behaves like the item Alterar button.
            ucGridLista.GetDataGridView().CellDoubleClick += Grid_CellDoubleClick;
        }

        /// <summary>
        /// Guid of the screen record to edit, set by the opener before the form loads; "" opens an
        /// empty record in new mode, and NOVO resets it to "".
        /// </summary>
        public string pbGuid;

        /// <summary>
        /// Holds the loaded screen record; its fGuid, not pbGuid, decides whether the grid is
        /// filled and whether the item buttons can be enabled.
        /// </summary>
        readonly ado.Tela fTela = new ado.Tela();
        /// <summary>
        /// The opener's refresh, as Funcoes.glDelegateFuncao held it when this form was created. The
        /// field buttons point the shared delegate at this form's grid, so save and delete put this
        /// one back before running it.
        /// </summary>
        private readonly Action fDelegateAbertura = Funcoes.glDelegateFuncao;
        /// <summary>
        /// "" while only viewing, "N" for a new record and "A" while altering; ControleTotal sets
        /// it and BloqueiaLiberaCampos reads it.
        /// </summary>
        private string fStatus = "";

        private void _KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys arrive here before the focused control.
            // Escape closes only when nothing is being edited; otherwise it undoes, which itself
            // closes a new record and reloads an altered one.
            if (e.KeyCode == Keys.Escape)
                if (fStatus.Equals(""))
                    Close();
                else
                    ControleTotal("DESFAZER");
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is turned into TAB for every control except TextBoxEx boxes, for which no
                // TAB is sent here.
                if (ActiveControl is TextBox.Net.TextBoxEx)
                {
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }

            if (e.KeyCode == Keys.F4)
            {
                // The pattern variable txtNome is whichever TextBoxEx has focus, not the field of
                // the same name, so F4 searches from any such box.
                if (ActiveControl is TextBox.Net.TextBoxEx txtNome)
                {
                    Funcoes.ProcuraCadastroGeral(txtNome);
                }
            }

            if (e.KeyCode == Keys.F2)
                ControleTotal("NOVO");
            if (e.KeyCode == Keys.F3)
                ControleTotal("SALVAR");
            if (e.KeyCode == Keys.F5)
                ControleTotal("ALTERAR");
            if (e.KeyCode == Keys.F6)
                ControleTotal("EXCLUIR");
        }

        private void _Load(object sender, EventArgs e)
        {
            // Only an exact "" starts new mode; a null pbGuid leaves fStatus at "".
            if (pbGuid == "")
                fStatus = "N";

            // MostraDados already ends in AtualizarGrid, which calls BloqueiaLiberaCampos, so the
            // call below runs the enable pass a second time with the same state.
            MontaGrid();
            MostraDados();
            BloqueiaLiberaCampos();
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ControleTotal("ITEMALTERAR");
        }

        private void MostraDados()
        {
            // Reloads from the store, so anything typed and not saved is replaced; DESFAZER relies
            // on this.
            fTela.Carregar(pbGuid);
            txtNome.Text = fTela.fNome;
            txtDescricao.Text = fTela.fDescricao;

            AtualizarGrid();
        }

        private void Gravacao()
        {
            // Each box is checked in turn and the first that fails stops the save with nothing
            // written to fTela.
            if (!txtNome.Verifica())
                return;
            if (!txtDescricao.Verifica())
                return;

            fTela.fNome = txtNome.Text;
            fTela.fDescricao = txtDescricao.Text;

            // On failure the form stays open with fStatus unchanged, so the user can correct and
            // save again.
            if (fTela.Gravar())
            {
                Funcoes.glDelegateFuncao = fDelegateAbertura;
                Funcoes.ExecutaFuncaoDelegada(Funcoes.glDelegateFuncao);
                Close();
            }
        }

        private void BloqueiaLiberaCampos()
        {
            // True only in new or alter mode; every control outside the menu and the grid takes
            // this value.
            var fStatus2 = false;

            if (fStatus.Equals("N") || fStatus.Equals("A"))
                fStatus2 = true;

            // Tells the menu whether a record Guid is present, alongside the status, so it can
            // choose its own buttons.
            var RegistroGuid = true;

            if (pbGuid == "")
                RegistroGuid = false;

            ucMenu.BloqueiaCampos(fStatus, RegistroGuid);

            foreach (Control ctl in Controls)
            {
                // The menu and the grid are skipped so they stay usable in every mode.
                if (!ctl.Name.Equals("ucMenu") & !ctl.Name.Equals("ucGridLista"))
                {
                    // Names shorter than 8 characters cannot be sliced by Substring(0, 8), so they
                    // are handled first; longer names starting with "textNome" keep their current
                    // state.
                    if (ctl.Name.Length < 8)
                        ctl.Enabled = fStatus2;
                    else if (!ctl.Name.Substring(0, 8).Equals("textNome"))
                        ctl.Enabled = fStatus2;
                }
            }

            // This pass only turns item buttons on, after the loop set them to fStatus2. Example:
            // viewing a saved screen with 3 fields gives fStatus2 false, then enables Novo,
            // Alterar, Excluir, Up and Down; with 0 fields only Novo is enabled.
            if (!fStatus.Equals("N") & !fTela.fGuid.Equals(""))
            {
                cmdNovo.Enabled = true;
                if (ucGridLista.dgvLista.RowCount > 0)
                {
                    cmdAlterar.Enabled = true;
                    cmdExcluir.Enabled = true;

                    cmdDown.Enabled = true;
                    cmdUp.Enabled = true;
                }
            }
        }

        private void ControleTotal(string byAcao)
        {
            // The cast runs for every action, so the main form must be a FrmPrincipal even for
            // actions that never open a form.
            var principal = (FrmPrincipal)Funcoes.glPrincipal;

            var objTelaCampo = new ado.TelaCampo();

            // Upper-casing and trimming make the action word case-insensitive; a word with no
            // matching case does nothing.
            switch (byAcao.ToUpper().Trim())
            {
                case "NOVO":
                    fStatus = "N";
                    // Clearing pbGuid before MostraDados makes Carregar load an empty record, so
                    // the boxes and grid are emptied.
                    pbGuid = "";

                    MostraDados();
                    BloqueiaLiberaCampos();

                    txtNome.Focus();
                    break;

                case "ALTERAR":
                    fStatus = "A";

                    // Only the status changes here; the loaded values stay in the boxes for
                    // editing.
                    BloqueiaLiberaCampos();

                    txtNome.Focus();
                    break;

                case "SALVAR":
                    Gravacao();
                    break;

                case "DESFAZER":
                    // A new record has nothing to fall back to, so undo closes the form instead of
                    // reloading.
                    if (fStatus.Equals("N"))
                        Close();
                    else
                    {
                        fStatus = "";
                        MostraDados();
                        BloqueiaLiberaCampos();
                    }

                    break;

                case "EXCLUIR":
                    if (MessageBox.Show("Confirma exclusão?", "Atenção", System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                        return;

                    // A failed delete returns with the form still open and the shared delegate
                    // left as it was.
                    if (!fTela.Excluir())
                        return;

                    // The opener's refresh is put back in the shared delegate and runs before
                    // Close.
                    Funcoes.glDelegateFuncao = fDelegateAbertura;
                    Funcoes.ExecutaFuncaoDelegada(Funcoes.glDelegateFuncao);
                    Close();

                    break;

                case "ITEMNOVO":
                    // Points the shared delegate at this grid, so whatever runs
                    // Funcoes.glDelegateFuncao after the field form saves refreshes this list; save
                    // and delete of this form put the opener's back (fDelegateAbertura).
                    Funcoes.glDelegateFuncao = AtualizarGrid;
                    principal.AbrirAjustarFormulario(
                        new frmTelaCampo { pbGuid = "", pbTelaGuid = this.pbGuid },
                        "Cadastrar Campo na Tela " + txtNome.Text, 0, "");
                    break;

                case "ITEMALTERAR":
                    // CurrentCell is null when nothing is selected, so it is tested before
                    // RowIndex is read.
                    if (ucGridLista.dgvLista.CurrentCell == null || ucGridLista.dgvLista.CurrentCell.RowIndex == -1)
                    {
                        MessageBox.Show("Selecione um registro para alterar.", "Atenção", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        break;
                    }

                    Funcoes.glDelegateFuncao = AtualizarGrid;
                    // Cells[0] is the hidden Guid column that MontaGrid adds first; for a current
                    // row at index 2 the field form receives the Guid in Rows[2].Cells[0].
                    principal.AbrirAjustarFormulario(
                        new frmTelaCampo { pbGuid = ucGridLista.dgvLista.Rows[ucGridLista.dgvLista.CurrentCell.RowIndex].Cells[0].Value.ToString(), pbTelaGuid = this.pbGuid },
                        "Alterar Campo na Tela " + txtNome.Text, 0, "");
                    break;

                case "ITEMEXCLUIR":
                    if (ucGridLista.dgvLista.CurrentCell == null || ucGridLista.dgvLista.CurrentCell.RowIndex == -1)
                    {
                        MessageBox.Show("Selecione um registro para excluir.", "Atenção", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        break;
                    }

                    if (MessageBox.Show("Confirma exclusão?", "Atenção", System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                        return;

                    // The field record is loaded by its Guid from the hidden first column so that
                    // Excluir acts on that record; a failed delete returns without refreshing.
                    objTelaCampo.Carregar(ucGridLista.dgvLista.Rows[ucGridLista.dgvLista.CurrentCell.RowIndex].Cells[0].Value.ToString());

                    if (!objTelaCampo.Excluir())
                        return;

                    AtualizarGrid();
                    break;

                case "ORDEMANTERIOR":
                    if (ucGridLista.dgvLista.CurrentCell == null || ucGridLista.dgvLista.CurrentCell.RowIndex == -1)
                    {
                        MessageBox.Show("Selecione um registro para alterar a ordem.", "Atenção", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        break;
                    }

                    objTelaCampo.Carregar(ucGridLista.dgvLista.Rows[ucGridLista.dgvLista.CurrentCell.RowIndex].Cells[0].Value.ToString());

                    // false is sent for the Up button and true for Down; the grid is reloaded
                    // afterwards, and its ORDER BY Ordem shows the new position.
                    objTelaCampo.AlteraOrdem(false);
                    AtualizarGrid();
                    break;

                case "ORDEMPROXIMA":
                    if (ucGridLista.dgvLista.CurrentCell == null || ucGridLista.dgvLista.CurrentCell.RowIndex == -1)
                    {
                        MessageBox.Show("Selecione um registro para alterar a ordem.", "Atenção", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        break;
                    }

                    objTelaCampo.Carregar(ucGridLista.dgvLista.Rows[ucGridLista.dgvLista.CurrentCell.RowIndex].Cells[0].Value.ToString());

                    objTelaCampo.AlteraOrdem(true);
                    AtualizarGrid();
                    break;
            }
        }

        private void MontaGrid()
        {
            // Clearing first keeps the column set from doubling if this method runs again.
            ucGridLista.GetDataGridView().Columns.Clear();

            ucGridLista.GetDataGridView().RowsDefaultCellStyle.BackColor = Color.White;
            ucGridLista.GetDataGridView().AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            ucGridLista.GetDataGridView().ForeColor = Color.Black;

            // With automatic columns off, only the five columns below appear, and each is filled
            // from the query column named in its DataPropertyName.
            ucGridLista.GetDataGridView().AutoGenerateColumns = false;
            ucGridLista.GetDataGridView().AllowUserToAddRows = false;
            ucGridLista.GetDataGridView().AllowUserToDeleteRows = false;
            ucGridLista.GetDataGridView().AllowUserToResizeRows = false;
            ucGridLista.GetDataGridView().AllowUserToResizeColumns = true;

            ucGridLista.GetDataGridView().RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ucGridLista.GetDataGridView().ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ucGridLista.GetDataGridView().AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            ucGridLista.GetDataGridView().TopLeftHeaderCell.Style.ForeColor = Color.Blue;

            ucGridLista.GetDataGridView().SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ucGridLista.GetDataGridView().RowHeadersVisible = false;

            ucGridLista.GetDataGridView().MultiSelect = false;

            ucGridLista.GetDataGridView().Columns.Add("Guid", "Guid");
            ucGridLista.GetDataGridView().Columns["Guid"].ReadOnly = true;
            ucGridLista.GetDataGridView().Columns["Guid"].DataPropertyName = "Guid";
            ucGridLista.GetDataGridView().Columns["Guid"].Width = 1000;
            ucGridLista.GetDataGridView().Columns["Guid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Hidden, yet it must stay at index 0 because the item actions read row Guids from
            // Cells[0].
            ucGridLista.GetDataGridView().Columns["Guid"].Visible = false;

            ucGridLista.GetDataGridView().Columns.Add("Ordem", "Ordem");
            ucGridLista.GetDataGridView().Columns["Ordem"].ReadOnly = true;
            ucGridLista.GetDataGridView().Columns["Ordem"].DataPropertyName = "Ordem";
            ucGridLista.GetDataGridView().Columns["Ordem"].Width = 1000;
            ucGridLista.GetDataGridView().Columns["Ordem"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            ucGridLista.GetDataGridView().Columns.Add("Campo", "Campo");
            ucGridLista.GetDataGridView().Columns["Campo"].ReadOnly = true;
            // The column is named Campo but binds to the query's Nome column.
            ucGridLista.GetDataGridView().Columns["Campo"].DataPropertyName = "Nome";
            ucGridLista.GetDataGridView().Columns["Campo"].Width = 1000;
            ucGridLista.GetDataGridView().Columns["Campo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGridLista.GetDataGridView().Columns.Add("Componente", "Componente");
            ucGridLista.GetDataGridView().Columns["Componente"].ReadOnly = true;
            ucGridLista.GetDataGridView().Columns["Componente"].DataPropertyName = "Componente";
            ucGridLista.GetDataGridView().Columns["Componente"].Width = 1000;
            ucGridLista.GetDataGridView().Columns["Componente"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ucGridLista.GetDataGridView().Columns.Add("Posicao", "Posição");
            ucGridLista.GetDataGridView().Columns["Posicao"].ReadOnly = true;
            ucGridLista.GetDataGridView().Columns["Posicao"].DataPropertyName = "Posicao";
            ucGridLista.GetDataGridView().Columns["Posicao"].Width = 1000;
            ucGridLista.GetDataGridView().Columns["Posicao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        private void AtualizarGrid()
        {
            // Called before the query is set, on every refresh, including when the grid is
            // cleared.
            ucGridLista.SetUsarAguarde();

            // A screen without a Guid has no field rows to list, so the grid is unbound rather
            // than queried.
            if (fTela.fGuid.Equals(""))
                ucGridLista.dgvLista.DataSource = null;
            else
            {
                // Single quotes in the Guid are doubled inside the SQL literal, so O'x becomes
                // 'O''x'. Rows with AoLadoDoAnterior 1 show 'Ao Lado do Anterior' and every other
                // value shows 'Abaixo do Anterior'.
                var SQL = "SELECT TelaCampo.Guid, TelaCampo.Ordem, TelaCampo.Nome, " +
                    "CASE TelaCampo.AoLadoDoAnterior WHEN 1 THEN 'Ao Lado do Anterior' ELSE 'Abaixo do Anterior' END AS Posicao, " +
                    "TelaComponente.Nome AS Componente FROM TelaCampo INNER JOIN TelaComponente ON TelaComponente.Codigo = TelaCampo.ComponenteCodigo " +
                    "WHERE TelaCampo.TelaGuid = '" + fTela.fGuid.Replace("'", "''") + "' ORDER BY TelaCampo.Ordem";

                // The row count per page comes from Funcoes.glRegsPorPaginaGrid.
                ucGridLista.SetAtualizarGrid(SQL, "TelaCampo", "GERAL", Funcoes.glRegsPorPaginaGrid);
            }

            // Runs after every refresh because the item buttons depend on the grid's new row
            // count.
            BloqueiaLiberaCampos();
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            ControleTotal("ORDEMANTERIOR");
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            ControleTotal("ORDEMPROXIMA");
        }
    }
}
