/*
 * Shows one page of a query's rows at a time in a grid. SetAtualizarGrid must run first with a
 * non-null query: it stores the query, table, base and page size, loads page fPagina through
 * Recordset.OpenServicePAGE, works out the page count and updates the page labels. The
 * first/previous/next/last buttons, Enter in the page box and arrow or page keys at a page edge
 * change fPagina and call it again with the stored values. When SetMostrarImagem has been called,
 * selecting a row reads its "Código" cell and shows that product's first thumbnail in a picture
 * box that can be dragged.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using Namtuk;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TextBox.Net;
using static ExtensionMethods.MyExtensions;

namespace PedidoLojas.Net.UserControls
{
    public partial class UcGrid : UserControl
    {
        /// <summary>
        /// One recordset, reopened on each load; the grid is bound to its DataTable's DefaultView.
        /// </summary>
        private Recordset fTblLista = new Recordset();

        /// <summary>
        /// Saved by SetAtualizarGrid so the navigation handlers can reload with the same query,
        /// table and base.
        /// </summary>
        private string fSql;
        private string fTabela;
        private string fBase;
        /// <summary>
        /// True while the page box has focus; TxtPagina_Validated uses it to select the page text
        /// again.
        /// </summary>
        private bool fFocoPagina = false;

        /// <summary>
        /// Both flags start off and are only switched on, by SetUsarAguarde and SetMostrarImagem.
        /// </summary>
        private bool fUsarAguarde = false;
        private bool fMostrarImagem = false;

        /// <summary>
        /// fQtdeRegs is the total row count that OpenServicePAGE fills by ref. fPagina is 1-based,
        /// and MostrarTodos sets it to 0. fItensPorPagina is replaced on every SetAtualizarGrid
        /// call.
        /// </summary>
        private long fQtdeRegs = 0;
        private long fQtdePaginas = 0;
        private long fPagina = 1;
        private long fItensPorPagina = Funcoes.glRegsPorPaginaGrid;

        PictureBox fPictureBox;

        public UcGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Drag state: whether the button is held, and the press point in picture-box coordinates.
        /// </summary>
        bool isMouseDown = false;

        int currentX;
        int currentY;

        /// <summary>
        /// The mouse position is relative to the picture box, which moves with it, so the offset
        /// from the press point is added on each move. A press at (10,10) followed by the mouse at
        /// (15,12) moves the box 5 right and 2 down, keeping the grabbed point under the cursor.
        /// </summary>
        private void UcPictureBoxProduto_MouseMove(object sender, MouseEventArgs e)
        {

            if (isMouseDown)
            {
                ucPictureBoxProduto.Top += e.Y - this.currentY;
                ucPictureBoxProduto.Left += e.X - this.currentX;
            }
        }

        private void UcPictureBoxProduto_MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDown = false;
        }

        private void UcPictureBoxProduto_MouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDown = true;

            this.currentX = e.X;
            this.currentY = e.Y;
        }

        /// <summary>
        /// Clears and hides the picture first, so it stays hidden when the product has no file or
        /// the load throws.
        /// </summary>
        private void MostraImagemProduto(int byCodigoProduto)
        {
            ucPictureBoxProduto.SetImage(null);
            ucPictureBoxProduto.Visible = false;

            Recordset tblImagem = new Recordset();

            // Takes the lowest-Controle file of tipo 0 for the product and loads its "tn_" file
            // name from glURLImagens.
            String pSql = "Select top 1 * from ProdutoArquivo where tipo = 0 and produto = " + byCodigoProduto + " order by Controle ";

            tblImagem.OpenService(pSql, "ProdutoArquivo", "GERAL");

            if (!tblImagem.EOF)
            {
                try
                {
                    ucPictureBoxProduto.SetLoad(Funcoes.glURLImagens + "tn_" + tblImagem.Field<string>("Arquivo"));
                    ucPictureBoxProduto.Visible = true;
                }
                catch
                {
                    ucPictureBoxProduto.Visible = false;
                }

            }
            else
            {
                ucPictureBoxProduto.Visible = false;
            }

        }

        /// <summary>
        /// Down on the last row of a full page, or PageDown on any row, loads the next page. Up on
        /// the first row, or PageUp, loads the previous one. Nothing happens on the last or first
        /// page, or when the grid is empty. With 20 per page, Down on row index 19 opens the next
        /// page at row 0 in the same column.
        /// </summary>
        private void DgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                if (Funcoes.CInt(TxtPagina.Text) != fQtdePaginas && dgvLista.RowCount > 0)
                {
                    if (dgvLista.CurrentCell.RowIndex + 1 == this.fItensPorPagina || e.KeyCode == Keys.Next)
                    {
                        var myColumn = dgvLista.CurrentCell.ColumnIndex;

                        CmdNext_Click(null, null);

                        dgvLista.Focus();

                        // Focus returns to the grid before the cell is set, and e.Handled stops
                        // the grid from moving the selection a second time.
                        dgvLista.CurrentCell = dgvLista.Rows[0].Cells[myColumn];

                        e.Handled = true;
                    }
                }
            }

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Prior)
            {
                if (Funcoes.CInt(TxtPagina.Text) != 1 && dgvLista.RowCount > 0)
                {
                    if (dgvLista.CurrentCell.RowIndex + 1 == 1 || e.KeyCode == Keys.Prior)
                    {
                        var myColumn = dgvLista.CurrentCell.ColumnIndex;

                        CmdPrevious_Click(null, null);

                        dgvLista.Focus();

                        // Selects the last row of the reloaded previous page, in the column that
                        // was current.
                        dgvLista.CurrentCell = dgvLista.Rows[fTblLista.RecordCount - 1].Cells[myColumn];

                        e.Handled = true;
                    }
                }
            }
        }

        public DataGridView GetDataGridView()
        {
            return dgvLista;
        }

        /// <summary>The Recordset of the page on show (the grid's rows), positioned on its first row.</summary>
        public Recordset getTabela()
        {
            return fTblLista;
        }

        public ucPictureBox GetPictureBox()
        {
            return ucPictureBoxProduto;
        }

        public int GetRowCount()
        {
            return dgvLista.RowCount;
        }

        public void SetMostrarImagem()
        {
            fMostrarImagem = true;
        }

        public void SetUsarAguarde()
        {
            fUsarAguarde = true;
        }

        /// <summary>
        /// Adds one empty row directly to the grid's rows.
        /// </summary>
        public void SetLinhaEmBranco()
        {
            dgvLista.Rows.Add();
        }

        public void SetNull()
        {
            dgvLista.DataSource = null;
        }

        /// <summary>
        /// Indices outside the grid's rows or cells throw.
        /// </summary>
        public void SetCellFocus(int byRow, int byColumn)
        {
            dgvLista.CurrentCell = dgvLista.Rows[byRow].Cells[byColumn];
        }

        public void SetOcultarImagem()
        {
            ucPictureBoxProduto.SetImage(null);
            ucPictureBoxProduto.Visible = false;
        }

        public void SetOcultarNavegacao()
        {
            pPage.Visible = false;
        }

        /// <summary>
        /// Stores the arguments before the null check, so navigation reuses them. It does not reset
        /// fPagina, so it loads whatever page is current (set by SetPagina). byOrderBy is appended
        /// for this call only; the navigation handlers pass none, so the pages they load use fSql
        /// without it.
        /// </summary>
        public void SetAtualizarGrid(string bySql, string byTabela, string byBase, long byItensPorPagina, string byOrderBy = "")
        {
            fSql = bySql;
            fTabela = byTabela;
            fBase = byBase;
            fItensPorPagina = byItensPorPagina;

            if (fSql == null) return;

            if (fUsarAguarde)
            {
                // Centres the wait button over the grid. With the grid at 0,0 sized 462x381 and
                // the button 204x117, x = 231-102 = 129 and y = 190-58 = 132. Update and Refresh
                // paint it before the blocking load.
                cmdAguarde.Location = new Point((dgvLista.Left + dgvLista.Width) / 2 - cmdAguarde.Width / 2, (dgvLista.Top + dgvLista.Height) / 2 - cmdAguarde.Height / 2);
                cmdAguarde.Visible = true;
                cmdAguarde.Update();
                cmdAguarde.Refresh();
            }

            fTblLista.OpenServicePAGE(fSql + byOrderBy, fTabela, fBase, fPagina, fItensPorPagina, ref fQtdeRegs);
            // Ceiling division. 45 rows at 20 per page give 2+1 = 3 pages, 40 rows give 2, and 0
            // rows give 0.
            fQtdePaginas = fQtdeRegs % fItensPorPagina == 0 ? fQtdeRegs / fItensPorPagina : (fQtdeRegs / fItensPorPagina) + 1;

            dgvLista.DataSource = fTblLista.DataTable.DefaultView;

            TxtPagina.Text = fPagina.ToString();
            // A count of 0 pages still shows "de 1".
            txtMaxPagina.Text = "de " + (fQtdePaginas == 0 ? "1" : fQtdePaginas.ToString());
            // Uses the loaded recordset's RecordCount, not the total in fQtdeRegs.
            txtQtdeRegs.Text = fTblLista.RecordCount.ToString() + " Registros";

            foreach (DataGridViewColumn column in dgvLista.Columns)
            {
                column.Resizable = DataGridViewTriState.True;
                // A bound column takes its field's type, as on .NET (Mono leaves ValueType null).
                if (column.IsDataBound && column.ValueType == null && fTblLista.DataTable.Columns.Contains(column.DataPropertyName))
                    column.ValueType = fTblLista.DataTable.Columns[column.DataPropertyName].DataType;
            }

            if (fUsarAguarde)
            {
                cmdAguarde.Visible = false;
                cmdAguarde.Update();
                cmdAguarde.Refresh();
            }
        }

        public void SetOcultarAguarde()
        {
            cmdAguarde.Visible = false;
        }

        public void SetImagemPosicao(int byTop, int byLeft)
        {
            ucPictureBoxProduto.Location = new Point(byLeft, byTop);
        }

        /// <summary>
        /// Only stores the page; it takes effect on the next SetAtualizarGrid call.
        /// </summary>
        public void SetPagina(int byPagina)
        {
            fPagina = byPagina;
        }

        /// <summary>
        /// Runs only when the page box is enabled; selecting its text lets a typed number replace
        /// it.
        /// </summary>
        private void SelecionaTextoPagina()
        {
            if (TxtPagina.Enabled)
            {
                fFocoPagina = true;
                TxtPagina.Focus();
                TxtPagina.SelecionaTexto();
            }
        }

        private void TxtPagina_GotFocus(object sender, EventArgs e)
        {
            fFocoPagina = true;
        }

        private void TxtPagina_LostFocus(object sender, EventArgs e)
        {
            fFocoPagina = false;
        }

        /// <summary>
        /// Each navigation handler reloads first, so CarregarImagem reads the new current row. With
        /// no rows fQtdePaginas is 0, so this sets page 0.
        /// </summary>
        private void CmdLast_Click(object sender, EventArgs e)
        {
            fPagina = fQtdePaginas;

            SetAtualizarGrid(fSql, fTabela, fBase, fItensPorPagina);

            SelecionaTextoPagina();

            CarregarImagem();
        }

        private void CmdNext_Click(object sender, EventArgs e)
        {
            // With no rows the page stays as it is; otherwise it is capped at the page count, so
            // page 3 of 3 stays 3.
            if (fQtdeRegs > 0)
                fPagina = fPagina < fQtdePaginas ? fPagina + 1 : fQtdePaginas;

            SetAtualizarGrid(fSql, fTabela, fBase, fItensPorPagina);

            SelecionaTextoPagina();

            CarregarImagem();
        }

        private void CmdPrevious_Click(object sender, EventArgs e)
        {
            // Never goes below page 1.
            fPagina = fPagina > 1 ? fPagina - 1 : 1;

            SetAtualizarGrid(fSql, fTabela, fBase, fItensPorPagina);

            SelecionaTextoPagina();

            CarregarImagem();
        }

        private void CmdFirst_Click(object sender, EventArgs e)
        {
            fPagina = 1;

            SetAtualizarGrid(fSql, fTabela, fBase, fItensPorPagina);

            SelecionaTextoPagina();

            CarregarImagem();
        }

        private void TxtPagina_MouseClick(object sender, MouseEventArgs e)
        {
            TxtPagina.Select();
            SelecionaTextoPagina();
        }

        /// <summary>
        /// Enter (char 13) applies the typed page. A value above the count is capped (with 3 pages,
        /// 7 becomes 3), and 0 becomes 1. Unlike the buttons, this does not reload the image.
        /// </summary>
        private void TxtPagina_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (Funcoes.CInt(TxtPagina.Text) > fQtdePaginas)
                    TxtPagina.Text = fQtdePaginas.ToString();

                fPagina = Funcoes.CInt(TxtPagina.Text);

                if (fPagina == 0)
                {
                    fPagina = 1;
                    TxtPagina.Text = "1";
                }

                SetAtualizarGrid(fSql, fTabela, fBase, fItensPorPagina);
            }
        }

        public void setGridFocus()
        {
            this.Focus();
            dgvLista.Focus();
        }

        /// <summary>
        /// Handlers are attached here, not in the designer file. The designer's AllCells auto-size
        /// is turned off and column and header resizing are enabled, so columns keep the widths the
        /// user gives them.
        /// </summary>
        private void UcGrid_Load(object sender, EventArgs e)
        {
            CmdLast.Click += CmdLast_Click;
            CmdNext.Click += CmdNext_Click;
            CmdPrevious.Click += CmdPrevious_Click;
            CmdFirst.Click += CmdFirst_Click;

            TxtPagina.LostFocus += TxtPagina_LostFocus;
            TxtPagina.GotFocus += TxtPagina_GotFocus;
            TxtPagina.MouseClick += TxtPagina_MouseClick;
            TxtPagina.KeyPress += TxtPagina_KeyPress;
            TxtPagina.Validated += TxtPagina_Validated;

            dgvLista.KeyDown += DgvLista_KeyDown;
            dgvLista.KeyUp += DgvLista_KeyUp;
            dgvLista.CellClick += DgvLista_CellClick;


            // Drag events go to the inner PictureBox that ucPictureBox exposes.
            fPictureBox = ucPictureBoxProduto.GetPictureBox();

            fPictureBox.MouseDown += UcPictureBoxProduto_MouseDown;
            fPictureBox.MouseUp += UcPictureBoxProduto_MouseUp;
            fPictureBox.MouseMove += UcPictureBoxProduto_MouseMove;

            dgvLista.ColumnHeadersDefaultCellStyle.SelectionBackColor =
                            System.Drawing.ColorTranslator.FromHtml("#f9b2b2");

            dgvLista.AllowUserToResizeColumns = true;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
        }

        /// <summary>
        /// Loads an image only when the grid has more than one row and a current cell with a valid
        /// row index.
        /// </summary>
        private void DgvLista_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if(dgvLista.RowCount > 1)
            {
                if (dgvLista.CurrentCell == null || dgvLista.CurrentCell.RowIndex == -1)
                {
                    return;
                }
                CarregarImagem();
            }
        }

        /// <summary>
        /// On KeyUp, after any page change made in KeyDown, the image follows the newly current
        /// row.
        /// </summary>
        private void DgvLista_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Up || e.KeyCode == Keys.Prior || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                CarregarImagem();
            }
        }

        /// <summary>
        /// Does nothing unless SetMostrarImagem was called. It stores the row's "Código" value in
        /// Funcoes.glProdutoImagem, then shows that product's image. Any exception, such as a
        /// missing column or a null cell, is swallowed and the picture is left as it was.
        /// </summary>
        public void CarregarImagem()
        {
            if (!fMostrarImagem) return;

            try
            {
                if (dgvLista.CurrentCell == null) return;

                Funcoes.glProdutoImagem = Funcoes.CInt(dgvLista.Rows[dgvLista.CurrentCell.RowIndex].Cells["Código"].Value.ToString());

                MostraImagemProduto(Funcoes.glProdutoImagem);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects the page text again after validation if the page box was flagged as focused.
        /// </summary>
        private void TxtPagina_Validated(object sender, EventArgs e)
        {
            if (fFocoPagina)
                SelecionaTextoPagina();
        }

        private void CmdMostrarTodos_Click(object sender, EventArgs e)
        {
            MostrarTodos();
        }

        private void MostrarTodos()
        {
            // Page 0 is set before the reload. A page count of 1, a page box of 1 and the page
            // label's default text are set after it, so the reload does not overwrite them.
            TxtPagina.Text = "0";
            // CInt of "0" sets fPagina to 0 for the reload.
            fPagina = Funcoes.CInt(TxtPagina.Text);

            SetAtualizarGrid(fSql, fTabela, fBase, fItensPorPagina);

            fQtdePaginas = 1;
            TxtPagina.Text = "1";

            // ValorPadrao is "de 1", as set in the designer.
            txtMaxPagina.Text = txtMaxPagina.ValorPadrao;

            SelecionaTextoPagina();
        }
    }
}
