/*
 * Shows a paged list of Movimento rows with Nivel = 7, joined to Forcli for the customer name and
 * newest first, inside ucGridLista. The grid is first filled on the first Activated event, and
 * again after a search, a cleared filter or a deletion. Each of those reloads goes through
 * AtualizarGrid, which rebuilds the SQL from txtFiltro and cmbFiltro. The view, alter and new
 * buttons open FrmPedidoLojas through the main form. Before opening it, they point
 * glDelegateFuncao at AtualizarGrid. Excluir deletes the selected row by its Controle value after
 * two Yes/No prompts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ExtensionMethods;
using static PedidoLojas.Net.Funcoes;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmListaPedido : Form
    {
        /// <summary>
        /// Inner DataGridView of ucGridLista, fetched once in the constructor; every row read and
        /// cell event in this form goes through it.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// Set on the first Activated so the initial query runs once, not each time the form
        /// regains focus.
        /// </summary>
        private bool fAtivo;
        /// <summary>
        /// Must equal the designer's initial txtFiltro text, because AtualizarGrid treats text
        /// equal to this as no filter.
        /// </summary>
        private static readonly string fHint = "Digite algo + 'ENTER' para pesquisar...";
        /// <summary>
        /// Rebuilt on every AtualizarGrid; an empty string means no extra WHERE condition is added.
        /// </summary>
        private string fFiltroInformado;

        public FrmListaPedido()
        {
            // Must run first: the handlers below and GetDataGridView need the controls it creates.
            InitializeComponent();
            BuscarConfiguracoesPedidoLojas();
            KeyDown += FrmListaPedido_KeyDown;
            cmdLimparPesquisa.Click += CmdLimparPesquisa_Click;
            cmdPesquisar.Click += CmdPesquisar_Click;
            // Shares the handler that the designer also attaches to cmbFiltro.
            cmbIrPara.SelectedIndexChanged += ComboFiltro_SelectedIndexChanged;
            cmdNovo.Click += CmdNovo_Click;
            cmdExcluir.Click += CmdExcluir_Click;
            cmdAlterar.Click += CmdAlterar_Click;
            cmdVisualizar.Click += CmdVisualizar_Click;
            cmdVoltar.Click += CmdVoltar_Click;
            // The assignment inside the argument sets the text to the hint and passes that same
            // string to Hint.
            txtFiltro.Hint(txtFiltro.Text = fHint);
            fGrid = ucGridLista.GetDataGridView();
            fGrid.CellClick += FGrid_CellClick;
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
        }

        /// <summary>
        /// Passed with every query to SetAtualizarGrid; public so the caller can change it before
        /// the form loads.
        /// </summary>
        public string pbTabela = "Movimento";

        public string pbBase = "Geral";

        private void CmdVoltar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmListaPedido_Load(object sender, EventArgs e)
        {
            // Starts with Ir para, Alterar and Excluir disabled; only FGrid_CellClick with a
            // current row enables them, and nothing here disables them again.
            AtivaDesativaCampos();
            CarregarComboIrPara();
            CarregarComboFiltro();
        }

        private void TxtFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Returns to page 1 before reloading, so a narrower result set is not asked for a page
            // past its end.
            if (e.KeyChar == (char)Keys.Enter)
            {
                ucGridLista.SetPagina(1);
                AtualizarGrid();
            }
        }

        private void AtivaDesativaCampos(bool byAtivar = false)
        {
            lblIrPara.Enabled = byAtivar;
            cmbIrPara.Enabled = byAtivar;
            cmdAlterar.Enabled = byAtivar;
            cmdExcluir.Enabled = byAtivar;
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            VisualizarPedido();
        }

        private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (fGrid.RowCount > 0)
            {
                // A null current cell or row index -1 means no data row is selected.
                if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Selecione um item da lista.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    AtivaDesativaCampos(true);
                }
            }
            else
            {
                MessageBox.Show("Nenhum registro para editar.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CarregarComboFiltro()
        {
            cmbFiltro.Items.Add("Data");
            cmbFiltro.Items.Add("Nota");
            cmbFiltro.Items.Add("Pedido");
            cmbFiltro.Items.Add("Nome");
            // Index 3 is "Nome". The order matters: AtualizarGrid maps index 0 to Movimento.Data
            // and uses every other item text as a column name. Setting it raises the shared
            // SelectedIndexChanged handler.
            cmbFiltro.SelectedIndex = 3;
        }

        private void FrmListaPedido_Activated(object sender, EventArgs e)
        {
            // Activated fires on every focus return, so later activations leave the grid as it is.
            if (fAtivo)
            {
                return;
            }

            fAtivo = true;
            AtualizarGrid();
        }

        private void CmdVisualizar_Click(object sender, EventArgs e)
        {
            VisualizarPedido();
        }

        private void VisualizarPedido()
        {
            if (fGrid.RowCount > 0)
            {
                if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Selecione um registro para visualizar.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Points the shared delegate at this list's refresh before the order screen
                    // opens; Alterar and Novo do the same.
                    glDelegateFuncao = AtualizarGrid;
                    string lPedido = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Pedido"].Value.ToString();
                    string lNomeCliente = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Nome"].Value.ToString();
                    // Cells are read by column name, so the SELECT in AtualizarGrid must keep the
                    // Pedido, Nome and Controle names.
                    long lControle = Convert.ToInt64(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Controle"].Value);
                    var lPrincipal = (FrmPrincipal)glPrincipal;
                    // pbTipo "" views, "A" alters and "N" (in CmdNovo_Click, with pbControle 0)
                    // creates; the title reads like "Pedido: 123 - customer name".
                    lPrincipal.AbrirAjustarFormulario(new FrmPedidoLojas { pbTipo = "", pbControle = lControle }, "Pedido: " + lPedido + " - " + lNomeCliente, 0, "");
                }
            }
            else
            {
                MessageBox.Show("Nenhum registro para visualizar.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CmdAlterar_Click(object sender, EventArgs e)
        {
            if (fGrid.RowCount > 0)
            {
                if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Selecione um registro para alterar.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    glDelegateFuncao = AtualizarGrid;
                    string lPedido = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Pedido"].Value.ToString();
                    string lNomeCliente = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Nome"].Value.ToString();
                    long lControle = Convert.ToInt64(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Controle"].Value);
                    var lPrincipal = (FrmPrincipal)glPrincipal;
                    lPrincipal.AbrirAjustarFormulario(new FrmPedidoLojas { pbTipo = "A", pbControle = lControle }, "Pedido: " + lPedido + " - " + lNomeCliente, 0, "");
                }
            }
            else
            {
                MessageBox.Show("Nenhum registro para alterar.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CmdNovo_Click(object sender, EventArgs e)
        {
            glDelegateFuncao = AtualizarGrid;
            var lPrincipal = (FrmPrincipal)glPrincipal;
            lPrincipal.AbrirAjustarFormulario(new FrmPedidoLojas { pbTipo = "N", pbControle = 0 }, "Novo Pedido", 0, "");
        }

        private void CmdExcluir_Click(object sender, EventArgs e)
        {
            if (fGrid.RowCount > 0)
            {
                if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Selecione um registro para excluir.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    string lControle = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Controle"].Value.ToString();
                    string lIdPedido = "Pedido: " + fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Pedido"].Value.ToString();
                    // Index 1 is the second selected column, Movimento.Data, so the confirmation
                    // shows the order's date.
                    string lTelefone = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
                    if (MessageBox.Show("Confirma exclusão (" + lIdPedido + " - " + lTelefone + ") ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    if (MessageBox.Show("PROGRAMADOR: VERIFIQUE se a exclusão é permitida!", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    // A Controle that does not parse returns without deleting or telling the user.
                    // After parsing, only the formatted long goes into the DELETE text.
                    if (!long.TryParse(lControle, out long lIdControle))
                    {
                        return;
                    }

                    string lSql = "DELETE from Movimento where Controle = " + lIdControle;
                    ExecuteService(lSql, "GERAL", Guid.NewGuid());
                    // Reload keeps the current page and filter.
                    AtualizarGrid();
                }
            }
            else
            {
                MessageBox.Show("Nenhum registro para excluir.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void FrmListaPedido_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview = true in the designer lets the form see Escape even while a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void CmdLimparPesquisa_Click(object sender, EventArgs e)
        {
            // Restoring the hint text makes AtualizarGrid build no filter; unlike Pesquisar, the
            // page is not reset to 1.
            txtFiltro.Text = fHint;
            txtFiltro.ForeColor = Color.Silver;
            if (cmdLimparPesquisa.Enabled)
                cmdLimparPesquisa.Focus();
            AtualizarGrid();
        }

        private void CmdPesquisar_Click(object sender, EventArgs e)
        {
            ucGridLista.SetPagina(1);
            AtualizarGrid();
        }

        private void ComboFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIrPara.SelectedIndex >= 0)
            {
                glDelegateFuncao = AtualizarGrid;
            }

            // Clears the Ir para choice after each change. When cmbIrPara raised the event, this
            // raises it once more with index -1, and that pass only sets -1 again.
            cmbIrPara.SelectedIndex = -1;
        }

        private void AtualizarGrid()
        {
            // The filter only applies when the text is neither empty nor the hint placeholder and
            // a field is chosen. Otherwise the list is unfiltered. The chosen field name goes into
            // the SQL as it stands, and single quotes in the typed text are doubled so they stay
            // inside the LIKE literal. Style 103 renders dates as day/month/year, so typing
            // "05/2024" matches any date in that month. Data is Movimento's (Forcli has a Data too).
            if (!txtFiltro.Text.Equals("") && !txtFiltro.Text.Equals(fHint) && cmbFiltro.SelectedIndex >= 0)
                fFiltroInformado = "convert(nvarchar(100)," + (cmbFiltro.SelectedIndex == 0 ? "Movimento.Data" : cmbFiltro.Items[cmbFiltro.SelectedIndex]) + ", 103) like '%" + txtFiltro.Text.Replace("'", "''") + "%'";
            else
                fFiltroInformado = "";
            // These columns become the grid's cell names read by the button handlers.
            glSql1 = "SELECT Controle, Movimento.Data, Nota, Pedido, ISNULL(Forcli.Nome, '') AS Nome, ValorNota ";
            glSql2 = "FROM Movimento ";
            glSql2 += "LEFT JOIN Forcli on Forcli.Codigo = Movimento.Forcli ";
            glSql2 += "WHERE Nivel = 7 ";
            if (!fFiltroInformado.Equals(""))
                glSql2 = glSql2 + "AND " + fFiltroInformado + " ";
            // glSql1–3 are shared fields, overwritten on every call and joined below in order.
            glSql3 = "ORDER BY Movimento.Data DESC ";
            // Called before SetAtualizarGrid each time; glRegsPorPaginaGrid sets the page size.
            ucGridLista.SetUsarAguarde();
            ucGridLista.SetAtualizarGrid(glSql1 + glSql2 + glSql3, pbTabela, pbBase, glRegsPorPaginaGrid, "");
        }

        private void CarregarComboIrPara()
        {
            // Cleared first so a second call does not duplicate the three entries.
            cmbIrPara.Items.Clear();
            lblIrPara.Visible = true;
            cmbIrPara.Visible = true;
            cmbIrPara.Items.Add("GALERA IÊ YEAH!");
            cmbIrPara.Items.Add("CASA DORMIR!");
            cmbIrPara.Items.Add("FrmPedidoLojas");
        }
    }
}
