/*
 * Lists the payment conditions recorded for one movement control number in a read-only grid hosted
 * by the UcGrid user control. The constructor builds the controls, then takes the inner
 * DataGridView from UcGrid. Load hides the control's navigation. Every activation rebuilds the
 * columns and re-runs the query. Callers must set pbCtrlMov before the form is activated, because
 * the query filters on it.
 */
using PedidoLojas.Net.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public class FrmFormaPgto : Form
    {
        private readonly DataGridView fGrid;

        /// <summary>
        /// Movement control number placed straight into the WHERE clause through ToString; a value
        /// of 1234 gives "ItemControle = 1234".
        /// </summary>
        public double pbCtrlMov;

        private UcGrid ucGrid;
        private IContainer components = null;

        public FrmFormaPgto()
        {
            InitializeComponent();
            Activated += FrmFormaPgto_Activated;
            KeyDown += FrmFormaPgto_KeyDown;
            // Must follow InitializeComponent, since ucGrid is only created there.
            fGrid = ucGrid.GetDataGridView();
        }

        /// <summary>
        /// Reaches the form even when the grid has focus, because KeyPreview is set to true in
        /// InitializeComponent.
        /// </summary>
        private void FrmFormaPgto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        /// <summary>
        /// Runs each time the form regains focus, so the grid is rebuilt and requeried every time
        /// rather than once.
        /// </summary>
        private void FrmFormaPgto_Activated(object sender, EventArgs e)
        {
            MontarGrid();
            AtualizaGrid();
        }
        private void FrmFormaPgto_Load(object sender, EventArgs e)
        {
            ucGrid.SetOcultarNavegacao();
        }

        void MontarGrid()
        {

            //Organismo do Grid
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            // With auto-generation off, only the columns defined below appear, bound by
            // DataPropertyName to the query's column aliases.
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

            fGrid.Columns.Add("CondicaoPgto", "Código");
            fGrid.Columns["CondicaoPgto"].ReadOnly = true;
            fGrid.Columns["CondicaoPgto"].DataPropertyName = "CondicaoPgto";
            fGrid.Columns["CondicaoPgto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["CondicaoPgto"].Width = 60;

            fGrid.Columns.Add("NomeCond", "Forma Pgto");
            fGrid.Columns["NomeCond"].ReadOnly = true;
            fGrid.Columns["NomeCond"].DataPropertyName = "NomeCond";
            fGrid.Columns["NomeCond"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NomeCond"].Width = 230;

            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = true;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].Width = 100;
            // Shows 1234.5 as 1,234.50, using the current culture's separators.
            fGrid.Columns["Valor"].DefaultCellStyle.Format = "#,##0.00";

            fGrid.Columns.Add("Parcelas", "Parcelas");
            fGrid.Columns["Parcelas"].ReadOnly = true;
            fGrid.Columns["Parcelas"].DataPropertyName = "Parcelas";
            // Parcelas is loaded with the data but kept hidden from the user.
            fGrid.Columns["Parcelas"].Visible = false;

        }
        void AtualizaGrid()
        {
            Funcoes.glSql1 = "";
            // When IndiceFormaPgto is 8, NomeCond is prefixed with the highest Parcela in
            // NotaSaidaParcela for the movement, so a maximum of 3 gives "3X - " plus the
            // condition name. The LEFT JOIN with isnull leaves the card name empty when no card is
            // linked.
            Funcoes.glSql1 += " SELECT MovimentoCondicaoPgto.CondicaoPgto, case when CondicoesPgto.IndiceFormaPgto = 8 then convert(nvarchar (3), (Select Max(Parcela) from NotaSaidaParcela where Controle = MovimentoCondicaoPgto.ItemCOntrole)) + 'X - ' + CondicoesPgto.nome + ' ' + isnull(Cartao.Nome, '') else CondicoesPgto.nome + ' ' + isnull(Cartao.Nome, '') end as NomeCond, MovimentoCondicaoPgto.Valor, CondicoesPgto.Parcelas";
            Funcoes.glSql1 += " FROM MovimentoCondicaoPgto";
            Funcoes.glSql1 += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            Funcoes.glSql1 += " LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo";
            Funcoes.glSql1 += " WHERE MovimentoCondicaoPgto.ItemControle = " + pbCtrlMov.ToString();

            ucGrid.SetUsarAguarde();
            // The ORDER BY clause is passed as its own argument rather than appended to glSql1.
            ucGrid.SetAtualizarGrid(Funcoes.glSql1, "MovimentoCondicaoPgto", "GERAL", 999999999, " ORDER BY CondicoesPgto.Nome");
        }

        /// <summary>
        /// Disposes the designer components container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmFormaPgto));
            ucGrid = new UcGrid();
            SuspendLayout();

            ucGrid.Location = new Point(10, 10);
            ucGrid.Margin = new Padding(0);
            ucGrid.Name = "ucGrid";
            ucGrid.Size = new Size(400, 230);
            ucGrid.TabIndex = 10048;

            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(422, 252);
            Controls.Add(ucGrid);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "FrmFormaPgto";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Formas de Pagamento";
            Load += FrmFormaPgto_Load;
            ResumeLayout(false);
        }
    }
}
