/*
 * Shows the status change history of one order item, each row tinted with the color of its status.
 * The caller sets pbCtrlMovHist before showing the form. The first activation builds the columns,
 * loads the rows and hooks a row painter; later activations do nothing. The color travels in a
 * hidden Cor column that the painter reads for each row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CentralDranolixCS.net;
using DataTable = System.Data.DataTable;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmStatusHistorico : Form
    {
        /// <summary>
        /// Concatenated into the WHERE clause on StatusPedidoHistorico.ItemControle using the
        /// double's default text form. If the caller does not set it, 0 is used.
        /// </summary>
        public double pbCtrlMovHist = 0;
        
        private readonly DataGridView fGrid;
        
        /// <summary>
        /// Keeps the grid from being rebuilt and reloaded on every activation, and is cleared in
        /// Load.
        /// </summary>
        private bool fAtivo = false;

        public FrmStatusHistorico()
        {
            InitializeComponent();
            Activated += FrmStatusHistorico_Activated;
            Load += FrmStatusHistorico_Load;

            // ucGrid1 exists only after InitializeComponent, so this must come after it.
            fGrid = ucGrid1.GetDataGridView();
        }

        private void FrmStatusHistorico_Load(object sender, EventArgs e)
        {
            fAtivo = false;
        }

        /// <summary>
        /// Columns are built before the load so the bound columns exist when the data arrives.
        /// </summary>
        private void FrmStatusHistorico_Activated(object sender, EventArgs e)
        {
            if (fAtivo) return;
            MontarGrid();
            AtualizaGrid();
            fAtivo = true;
        }

        /// <summary>
        /// The LEFT JOINs keep history rows whose status or operator is missing, leaving their name
        /// and color null. Automatico becomes 'SIM' for 1 and empty otherwise. Rows are ordered by
        /// change date, then by status Ordem, with a page size of glRegsPorPaginaGrid.
        /// </summary>
        private void AtualizaGrid()
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT StatusPedido.cor, StatusPedido.Nome, StatusPedidoHistorico.Dataalt, StatusPedidoHistorico.OperadorAlt, StatusPedidoHistorico.StatusPedido, Operador.Nome as OperadorNome,";
            Funcoes.glSql1 += " (CASE StatusPedidoHistorico.Automatico WHEN 1 THEN 'SIM' ELSE '' END) AS Automatico, StatusPedidoHistorico.Obs, StatusPedidoHistorico.ItemControle";
            Funcoes.glSql1 += " FROM StatusPedidoHistorico";
            Funcoes.glSql1 += " LEFT JOIN StatusPedido ON StatusPedidoHistorico.StatusPedido = StatusPedido.Codigo";
            Funcoes.glSql1 += " LEFT JOIN Operador ON StatusPedidoHistorico.OperadorAlt = Operador.Codigo";
            Funcoes.glSql1 += " WHERE StatusPedidoHistorico.ItemControle = " + pbCtrlMovHist;
            Funcoes.glSql1 += " ORDER BY StatusPedidoHistorico.DataAlt, StatusPedido.Ordem";

            ucGrid1.SetAtualizarGrid(Funcoes.glSql1, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid, "");
            // AtualizaGrid runs once per form instance because fAtivo stays true after the first
            // activation, so this handler is attached only once.
            fGrid.RowPrePaint += FGrid_RowPrePaint;
        }

        /// <summary>
        /// Sets each row's background before it is drawn, using the Cor value converted by
        /// Funcoes.ConverterCorDecimal.
        /// </summary>
        private void FGrid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (fGrid.Rows[e.RowIndex].IsNewRow) return;
            // A null Cor, as from a status missing in the join, keeps the default background.
            var vCor = Convert.ToString(fGrid.Rows[e.RowIndex].Cells["Cor"].Value);
            if (string.IsNullOrEmpty(vCor)) return;
            fGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Funcoes.ConverterCorDecimal(vCor);
        }

        private void MontarGrid()
        {
            // Navigation is hidden because the whole history is shown in one grid.
            ucGrid1.SetOcultarNavegacao();

            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", (float) 8, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.Dock = DockStyle.Fill;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            // Kept hidden but present so FGrid_RowPrePaint can read the color by the name Cor.
            fGrid.Columns.Add("Cor", "Cor");
            fGrid.Columns["Cor"].DataPropertyName = "Cor";
            fGrid.Columns["Cor"].Visible = false;

            fGrid.Columns.Add("StatusPedido", "Código");
            fGrid.Columns["StatusPedido"].ReadOnly = true;
            fGrid.Columns["StatusPedido"].DataPropertyName = "StatusPedido";
            fGrid.Columns["StatusPedido"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["StatusPedido"].Width = 56;

            fGrid.Columns.Add("Nome", "Nome");
            fGrid.Columns["Nome"].ReadOnly = true;
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Nome"].Width = 166;

            fGrid.Columns.Add("DataAlt", "Data");
            fGrid.Columns["DataAlt"].ReadOnly = true;
            fGrid.Columns["DataAlt"].DataPropertyName = "DataAlt";
            fGrid.Columns["DataAlt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DataAlt"].Width = 113;

            fGrid.Columns.Add("OperadorAlt", "Operador");
            fGrid.Columns["OperadorAlt"].ReadOnly = true;
            fGrid.Columns["OperadorAlt"].DataPropertyName = "OperadorAlt";
            fGrid.Columns["OperadorAlt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["OperadorAlt"].Width = 66;

            fGrid.Columns.Add("OperadorNome", "Nome Operador");
            fGrid.Columns["OperadorNome"].ReadOnly = true;
            fGrid.Columns["OperadorNome"].DataPropertyName = "OperadorNome";
            fGrid.Columns["OperadorNome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["OperadorNome"].Width = 133;

            fGrid.Columns.Add("Automatico", "Automático");
            fGrid.Columns["Automatico"].ReadOnly = true;
            fGrid.Columns["Automatico"].DataPropertyName = "Automatico";
            fGrid.Columns["Automatico"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fGrid.Columns["Automatico"].Width = 80;

            fGrid.Columns.Add("Obs", "Obs");
            fGrid.Columns["Obs"].ReadOnly = true;
            fGrid.Columns["Obs"].DataPropertyName = "Obs";
            fGrid.Columns["Obs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Obs"].Width = 200;
        }
    }
}
