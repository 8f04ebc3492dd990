/*
 * A product picker that lists the other products matching one base product by reference, price
 * group or similar field, with stock per branch, and returns the chosen code to the calling sale
 * item form. The first activation loads the base product, builds the grid columns and the
 * per-branch SQL fragments, then runs the listing. Each listing fills a fresh temporary table with
 * per-branch stock sums and pages the grid from it. Double-click or Enter on a row writes the
 * product code back to pbFrmItem and closes the form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.UserControls;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// The caller must set pbProduto and pbFrmItem before the form is first activated, because the
    /// Activated handler and row selection read them.
    /// </summary>
    public class FrmProdutoSemelhante : Form
    {
        // Metodo responsavel por criar a tela
        public FrmProdutoSemelhante()
        {
            InitializeComponent();

            this.Load += FrmProdutoSemelhante_Load;
            this.Activated += FrmProdutoSemelhante_Activated;

            // This must follow InitializeComponent, since ucGrid1 does not exist until then.
            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellDoubleClick += fGrid_CellDoubleClick;
            fGrid.KeyDown += fGrid_KeyDown;
            optReferencia.Click += optReferencia_Click;
            optGrupoPreco.Click += optGrupoPreco_Click;
            optSimilar.Click += optSimilar_Click;
        }
        // Eventos
        private void fGrid_KeyDown(Object sender, KeyEventArgs e)
        {
            // Enter picks the current row the same way a double-click does.
            if (e.KeyCode == Keys.Enter)
            {
                carregarProduto();
            }
        }

        private void fGrid_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
        {
            carregarProduto();
        }

        // Metodos
        private void carregarProduto()
        {
            // Without rows there is no current row to read, so nothing is returned and the form
            // stays open.
            if (fGrid.RowCount > 0)
            {
                DataGridViewCell lGridCell = fGrid.Rows[fGrid.CurrentRow.Index].Cells["Codigo"];
                // The Codigo cell value is turned into text, then parsed as an int before it is
                // written back to the calling form.
                pbFrmItem.pbProdutoSemelhante = Convert.ToInt32(lGridCell.Value.ToString());
                this.Close();
            }
        }

        // Eventos dos Radio Button 
        private void optSimilar_Click(System.Object sender, System.EventArgs e)
        {
            atualizaGrid();
        }

        private void optGrupoPreco_Click(System.Object sender, System.EventArgs e)
        {
            atualizaGrid(); 
        }

        private void optReferencia_Click(System.Object sender, System.EventArgs e)
        {
            atualizaGrid();
        }

        /// <summary>
        /// Activated fires every time the form regains focus, so fAtivo makes the base product load
        /// and the grid build happen once.
        /// </summary>
        private void FrmProdutoSemelhante_Activated(System.Object sender, System.EventArgs e)
        {
            int lCodigo;

            if (fAtivo)
                return;

            // If pbProduto is not numeric, TryParse leaves lCodigo at 0, so the lookup searches
            // for code 0.
            int.TryParse(pbProduto, out lCodigo);

            fTblProdBase.OpenService(
                "SELECT Codigo, Nome, Referencia, GrupoPreco, Semelhante " +
                "FROM Produto " +
                "WHERE Codigo = " + lCodigo, "Produto", "GERAL");

            // No matching product means there is nothing to compare against, so the form warns and
            // closes.
            if (fTblProdBase.EOF)
            {
                MessageBox.Show($"Produto {pbProduto} não encontrado", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else
            {
                // Set before MontarGrid and atualizaGrid so that atualizaGrid's guard lets the
                // first listing run and later activations return early.
                fAtivo = true;

                MontarGrid();
                atualizaGrid();
            }
        }

        /// <summary>
        /// Rebuilds the whole result set on each call, using the criterion of the checked radio
        /// button. It depends on fCamposFilial and fCamposSumFilial already being filled by
        /// MontarGrid.
        /// </summary>
        private void atualizaGrid()
        {
            if (!fAtivo)
                return;

            // A new temporary table is requested on every refresh. Its columns are the fixed ones
            // plus one MONEY column per branch.
            fTemp = Funcoes.SelectTempID("(CODIGO INT, NOME NVARCHAR(200), Grupo varchar(100), Fabricante varchar(100), COR NVARCHAR (100), " +
                                         "TAMANHO NVARCHAR(50), QUANTIDADETOTAL MONEY " + fCamposFilial + ")", true);

            // The name is qualified with the TEMPORARIO database so both later statements reach
            // the table.
            fTemp = "TEMPORARIO.." + fTemp;

            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 +
                             " INSERT INTO " + fTemp +
                             " (Codigo, Nome, Grupo, Fabricante,  Tamanho, Cor " + fCamposFilial.Replace("MONEY","") + ", QuantidadeTotal)";
            Funcoes.glSql1 = Funcoes.glSql1 +
                             " SELECT Produto.Codigo, Produto.Nome, GrupoProduto.Nome, Forcli.Nome, "
                             + "Produto.Medida AS Tamanho, CorAcabamento.Nome AS Cor, " + fCamposSumFilial + " SUM(QuantidadeAtual)" ;
            Funcoes.glSql1 = Funcoes.glSql1 +
                             " FROM Produto" +
                             " INNER JOIN ProdutoFilial ON Produto.Codigo = ProdutoFilial.Produto" +
                             " INNER JOIN CRP0001..Filial AS FL ON ProdutoFilial.Filial = FL.Codigo" +
                             " LEFT JOIN CorAcabamento ON Produto.Cor = CorAcabamento.Codigo" +
                             " LEFT JOIN GrupoProduto ON Produto.Grupo = GrupoProduto.Codigo" +
                              " LEFT JOIN Forcli ON Produto.Fornecedor = Forcli.Codigo" +
                             " WHERE Produto.Inativo = 0";

            // The radio buttons share one container, so only one is checked and only one filter is
            // added. If the base product has no value for that criterion, the method warns and
            // returns before running any query, leaving the grid as it was.
            if (optReferencia.Checked)
            {
                if (fTblProdBase.Field<String>("Referencia") == "")
                {
                    MessageBox.Show("Referência não informada no Produto", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                Funcoes.glSql1 = Funcoes.glSql1 +
                                 " AND Produto.Referencia = '" + (fTblProdBase.Field<String>("Referencia") ?? "").Replace("'", "''") + "'" ;
            }

            if (optGrupoPreco.Checked)
            {
                if (fTblProdBase.Field<Int32>("GrupoPreco") == 0)
                {
                    MessageBox.Show("Grupo Preço não informado no Produto", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                Funcoes.glSql1 = Funcoes.glSql1 +
                                 " AND Produto.GrupoPreco = " + fTblProdBase.Field<String>("GrupoPreco") + "" ;
            }

            if (optSimilar.Checked)
            {
                if (fTblProdBase.Field<String>("Semelhante") == "")
                {
                    MessageBox.Show("Campo Similar/Semelhante não informado no Produto", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                Funcoes.glSql1 = Funcoes.glSql1 +
                                 " AND Produto.Semelhante = '" + (fTblProdBase.Field<String>("Semelhante") ?? "").Replace("'", "''") + "'" ;
            }

            // Grouping per product collapses its ProdutoFilial rows into one line carrying the
            // per-branch and total quantities.
            Funcoes.glSql1 += " GROUP BY Produto.Codigo, Produto.Nome, GrupoProduto.Nome, Forcli.Nome, Produto.Medida, CorAcabamento.Nome";
            Funcoes.glSql1 += " ORDER BY Produto.Nome";

            Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());

            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 +
                             " SELECT Codigo, Tamanho, Grupo, Fabricante, Cor, Nome, " + 
                             "(QuantidadeTotal) AS QuantidadeTotal " + fCamposFilial.Replace("MONEY","") ;

            Funcoes.glSql1 = Funcoes.glSql1 +
                             " FROM " + fTemp;
            Funcoes.glSql1 += " ORDER BY Nome";

            // The grid reads from the temporary table just filled, paged by the global
            // rows-per-page setting.
            ucGrid1.SetAtualizarGrid(Funcoes.glSql1, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid, "");
            ucGrid1.setGridFocus();

        }

        /// <summary>
        /// Builds the fixed columns and one column per branch. It also accumulates the SQL
        /// fragments atualizaGrid needs, so it must run once, before any listing.
        /// </summary>
        private void MontarGrid()
        {
            String lCampo;

            ucGrid1.SetOcultarNavegacao();

            // Columns are cleared and AutoGenerateColumns is off, so only columns added here show,
            // matched to query fields by DataPropertyName.
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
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

            fGrid.Columns.Add("Codigo", "Código");
            fGrid.Columns["Codigo"].ReadOnly = true;
            fGrid.Columns["Codigo"].DataPropertyName = "Codigo";
            fGrid.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Codigo"].Width = 56;
            // The four identifying columns are frozen so they stay visible while scrolling across
            // many branch columns.
            fGrid.Columns["Codigo"].Frozen = true;
            fGrid.Columns.Add("Nome", "Descrição");
            fGrid.Columns["Nome"].ReadOnly = true;
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Nome"].Width = 266;
            fGrid.Columns["Nome"].Frozen = true;
            fGrid.Columns.Add("Grupo", "Grupo");
            fGrid.Columns["Grupo"].ReadOnly = true;
            fGrid.Columns["Grupo"].DataPropertyName = "Grupo";
            fGrid.Columns["Grupo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Grupo"].Width = 133;
            fGrid.Columns["Grupo"].Frozen = true;
            fGrid.Columns.Add("Fabricante", "Fabricante");
            fGrid.Columns["Fabricante"].ReadOnly = true;
            fGrid.Columns["Fabricante"].DataPropertyName = "Fabricante";
            fGrid.Columns["Fabricante"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Fabricante"].Width = 133;
            fGrid.Columns["Fabricante"].Frozen = true;
            // Size and colour columns appear only when ProdutoTamCor is neither empty nor "0". The
            // query still returns them, but they are not shown.
            if (Funcoes.glGERALConfig.ProdutoTamCor != "" && Funcoes.glGERALConfig.ProdutoTamCor != "0")
            {
                fGrid.Columns.Add("Tamanho", "Tamanho");
                fGrid.Columns["Tamanho"].ReadOnly = true;
                fGrid.Columns["Tamanho"].DataPropertyName = "Tamanho";
                fGrid.Columns["Tamanho"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                fGrid.Columns["Tamanho"].Width = 73;
                fGrid.Columns.Add("Cor", "Cor");
                fGrid.Columns["Cor"].ReadOnly = true;
                fGrid.Columns["Cor"].DataPropertyName = "Cor";
                fGrid.Columns["Cor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                fGrid.Columns["Cor"].Width = 66;
            }

            lCampo = "";
            fTbl.OpenService("SELECT Codigo FROM Filial ORDER BY Codigo","Filial","CRP0001");
            while(!fTbl.EOF)
            {
                // Branch code 3 gives column and SQL alias "FILIAL3" with header "03".
                lCampo = "FILIAL" + fTbl.Field<String>("Codigo");
                fGrid.Columns.Add(lCampo, fTbl.Field<Int32>("Codigo").ToString("00"));
                fGrid.Columns[lCampo].ReadOnly = true;
                fGrid.Columns[lCampo].DataPropertyName = lCampo;
                fGrid.Columns[lCampo].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                fGrid.Columns[lCampo].Width = 53;

                fCamposFilial = fCamposFilial + ", " + lCampo + " MONEY";
                // The CASE has no ELSE, so rows from other branches add NULL, and SUM only counts
                // quantities from this branch.
                fCamposSumFilial = fCamposSumFilial + " SUM(CASE WHEN ProdutoFilial.Filial = " + fTbl.Field<String>("Codigo") + " THEN QuantidadeAtual END) AS " + lCampo + ", ";
                fTbl.MoveNext();
            }

            // With one branch, " SUM(...) AS FILIAL1, " becomes "SUM(...) AS FILIAL1,". The
            // leading space and the trailing space are dropped, and the comma is kept for the
            // total sum that follows.
            fCamposSumFilial = fCamposSumFilial.Substring(1, fCamposSumFilial.Length - 2);

            fGrid.Columns.Add("QuantidadeTotal", "Total");
            fGrid.Columns["QuantidadeTotal"].ReadOnly = true;
            fGrid.Columns["QuantidadeTotal"].DataPropertyName = "QuantidadeTotal";
            fGrid.Columns["QuantidadeTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["QuantidadeTotal"].Width = 53;
        }

        private void FrmProdutoSemelhante_Load(System.Object sender, System.EventArgs e)
        {
            // Clears the flag before the first Activated event so that the initial load runs.
            fAtivo = false;
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmProdutoSemelhante));
            optReferencia = new RadioButton();
            optGrupoPreco = new RadioButton();
            optSimilar = new RadioButton();
            ucGrid1 = new UcGrid();
            SuspendLayout();
            // 
            // optReferencia
            // 
            optReferencia.AutoSize = true;
            optReferencia.Checked = true;
            optReferencia.Location = new Point(12, 12);
            optReferencia.Name = "optReferencia";
            optReferencia.Size = new Size(80, 19);
            optReferencia.TabIndex = 0;
            optReferencia.TabStop = true;
            optReferencia.Text = "Referência";
            optReferencia.UseVisualStyleBackColor = true;
            // 
            // optGrupoPreco
            // 
            optGrupoPreco.AutoSize = true;
            optGrupoPreco.Location = new Point(139, 12);
            optGrupoPreco.Name = "optGrupoPreco";
            optGrupoPreco.Size = new Size(91, 19);
            optGrupoPreco.TabIndex = 1;
            optGrupoPreco.Text = "Grupo Preço";
            optGrupoPreco.UseVisualStyleBackColor = true;
            // 
            // optSimilar
            // 
            optSimilar.AutoSize = true;
            optSimilar.Location = new Point(272, 12);
            optSimilar.Name = "optSimilar";
            optSimilar.Size = new Size(61, 19);
            optSimilar.TabIndex = 2;
            optSimilar.Text = "Similar";
            optSimilar.UseVisualStyleBackColor = true;
            // 
            // ucGrid1
            // 
            ucGrid1.Location = new Point(9, 34);
            ucGrid1.Margin = new Padding(0);
            ucGrid1.Name = "ucGrid1";
            ucGrid1.Size = new Size(917, 349);
            ucGrid1.TabIndex = 10086;
            // 
            // FrmProdutoSemelhante
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(935, 392);
            Controls.Add(ucGrid1);
            Controls.Add(optSimilar);
            Controls.Add(optGrupoPreco);
            Controls.Add(optReferencia);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmProdutoSemelhante";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Lista de Produtos Semelhantes";
            ResumeLayout(false);
            PerformLayout();
        }

        //
        // Objetos criados pelo Form
        //
        private readonly DataGridView fGrid;

        //
        // Dados inicias para exibir o Grid
        //
        public string pbProduto = "";
        /// <summary>
        /// Reused to step through the branch list in MontarGrid.
        /// </summary>
        private CentralDranolixCS.net.Recordset fTbl = new CentralDranolixCS.net.Recordset();
        /// <summary>
        /// Holds the base product row; atualizaGrid reads its Referencia, GrupoPreco and Semelhante
        /// fields to filter the listing.
        /// </summary>
        private CentralDranolixCS.net.Recordset fTblProdBase = new CentralDranolixCS.net.Recordset();
        private bool fAtivo = false;
        /// <summary>
        /// Per-branch column definitions such as ", FILIAL1 MONEY", used for the temporary table
        /// and, with "MONEY" removed, as column lists.
        /// </summary>
        private String fCamposFilial = "";
        /// <summary>
        /// Per-branch SUM expressions used in the INSERT ... SELECT.
        /// </summary>
        private String fCamposSumFilial = "";
        /// <summary>
        /// Qualified name of the temporary table from the latest refresh.
        /// </summary>
        private String fTemp = "";
        private global::System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Receives the chosen code in pbProdutoSemelhante when a row is picked.
        /// </summary>
        public frmVendaRapidaItem pbFrmItem;
        private RadioButton optReferencia;
        private RadioButton optGrupoPreco;
        private RadioButton optSimilar;
        private UcGrid ucGrid1;
    }
}
