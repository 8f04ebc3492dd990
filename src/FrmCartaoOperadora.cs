/*
 * A Windows Forms dialog lets the user pick a card from the Cartao table and, optionally, work out
 * the due dates of its installments. Before showing it, the caller sets the condition name, the
 * debit/credit type, the payment date, the payment mode and one or more of the owning form
 * references. Load copies the type into fTipo and sizes the window, and the first Activated builds
 * both grids and fills the card list. Keys typed on the card grid are echoed into the filter box,
 * whose TextChanged reruns the query. Selecionar writes the chosen card back into each owner form
 * that is not null, and then closes.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Telas;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    public class FrmCartaoOperadora : Form
    {
        /// <summary>
        /// Reused by every CalculaVctos call, which reopens it with a new query each time.
        /// </summary>
        private Recordset fTbl = new Recordset();
        private string fNomeCondicao;
        /// <summary>
        /// 0 lists every active card. Any other value filters on TipoDC = value - 1, so 1 gives
        /// TipoDC 0 and 2 gives TipoDC 1. Load copies it into fTipo, so it must be set before the
        /// form loads.
        /// </summary>
        private int fTipoDebCre = 0;
        private int fTipo = 0;
        private FrmFinalizarVenda fFrmFinalizarVenda;
        private Telas.FrmLiquidacaoItem fFrmLiquidacaoItem;
        public string pbNomeCondicao { get => fNomeCondicao; set => fNomeCondicao = value; }
        public int pbTipoDebCre { get => fTipoDebCre; set => fTipoDebCre = value; }
        public FrmFinalizarVenda pbFrmFinalizarVenda { get => fFrmFinalizarVenda; set => fFrmFinalizarVenda = value; }
        public FrmLiquidacaoItem pbFrmLiquidacaoItem { get => fFrmLiquidacaoItem; set => fFrmLiquidacaoItem = value; }
        public FrmLiquidar pbFrmLiquidar { get => fFrmLiquidar; set => fFrmLiquidar = value; }
        public DateTime pbDataPgto { get => fDataPgto; set => fDataPgto = value; }
        /// <summary>
        /// Read only in Load: 0 gives the narrow 500-pixel window, and any other value gives the
        /// 700-pixel one.
        /// </summary>
        public int pbPagto { get => fPagto; set => fPagto = value; }

        private readonly DataGridView fGrid;
        private readonly DataGridView fGrid2;
        public FrmCartaoOperadora()
        {
            // Must run first, because it creates ucGrid1, ucGrid2, txtFiltro and txtNumParc, which
            // the lines below subscribe to.
            InitializeComponent();

            Activated += FrmCartaoOperadora_Activated;

            txtFiltro.KeyDown += TxtFiltro_KeyDown;
            txtFiltro.TextChanged += TxtFiltro_TextChanged;
            txtFiltro.GotFocus += TxtFiltro_GotFocus;

            fGrid = ucGrid1.GetDataGridView();
            fGrid.KeyPress += FGrid_KeyPress;
            fGrid.KeyDown += FGrid_KeyDown;

            fGrid2 = ucGrid2.GetDataGridView();

            txtNumParc.GotFocus += TxtNumParc_GotFocus;
            txtNumParc.KeyDown += TxtNumParc_KeyDown;
            txtNumParc.LostFocus += TxtNumParc_LostFocus;
            cmdSalvar.Click += CmdSalvar_Click;
        }



        /// <summary>
        /// Clearing the last key here means LostFocus skips the recalculation only when Enter was
        /// pressed during this focus session.
        /// </summary>
        private void TxtNumParc_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void TxtNumParc_LostFocus(object sender, EventArgs e)
        {
            // KeyDown has already recalculated for Enter. Skipping here keeps the calculation and
            // its message from running twice.
            if (fTecla == Keys.Enter)
                return;

            NumeroParcelas();
        }

        private void TxtNumParc_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
            if (e.KeyCode == Keys.Enter)
            {
                NumeroParcelas();
            }
        }

        private void NumeroParcelas()
        {
            // "3" calls CalculaVctos(3). "0", "-2" or "abc" only show the message and leave the
            // due-date grid as it was.
            if (int.TryParse(txtNumParc.Text, out int intNum) && intNum > 0)
            {
                CalculaVctos(intNum);
            }
            else
            {
                MessageBox.Show("Digite um número válido de parcelas.");
            }
        }

        private void CalculaVctos(int byTotalParc)
        {
            // If the caller never set pbDataPgto, this is default(DateTime), and every due date is
            // counted from it.
            DateTime varDataPgto = pbDataPgto;
            int varDiasVctoCartao = 30;


            // Only the first record returned for the current row's Codigo is read; if no card
            // matches, the loop below never runs and the installment grid keeps its previous rows.
            // A filter that leaves no card leaves no current row: nothing to calculate.
            if (fGrid.CurrentRow == null) return;
            // Only the current card row's Codigo is used, converted to an int before it is joined
            // into the query.
            fTbl.OpenService("SELECT DiasVctoCartao, VctoAntecipado FROM Cartao WHERE Codigo = " + Convert.ToInt32(fGrid.CurrentRow.Cells["Codigo"].Value), "Cartao", "GERAL");
            if (!fTbl.EOF)
            {
                varDiasVctoCartao = fTbl.Field<int>("DiasVctoCartao");

                // VctoAntecipado 0 - Padrao, 1 - Antecipado 
                fGrid2.Rows.Clear();
                // With 3 installments and DiasVctoCartao 30, VctoAntecipado 0 gives dates at +30,
                // +60 and +90 days. Any other VctoAntecipado value puts all three at +30. A
                // DiasVctoCartao of 0 or less puts every row on the payment date.
                for (int x = 1; x <= byTotalParc; x++)
                {
                    DateTime varDataVcto;
                    if (varDiasVctoCartao > 0)
                    {
                        if (fTbl.Field<int>("VctoAntecipado") == 0)
                            varDataVcto = varDataPgto.AddDays(varDiasVctoCartao * x);
                        else
                            varDataVcto = varDataPgto.AddDays(varDiasVctoCartao);
                    }
                    else
                        varDataVcto = varDataPgto;

                    // Values are added by position, so the column order set in MontarGrid2 (Parc,
                    // then DataVcto) must hold. The date is stored as text, and Selecionar copies
                    // that text as it is.
                    fGrid2.Rows.Add(x, varDataVcto.ToString("dd/MM/yyyy"));
                }
            }
        }

        private void TxtFiltro_GotFocus(object sender, EventArgs e)
        {
            // Focus goes straight back to the grid, so the filter text is changed through
            // FGrid_KeyPress rather than by typing in the box itself.
            ucGrid1.Focus();
        }

        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Selecionar();
        }

        private void FGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is cast to Keys: char 8 matches Back, 13 matches Enter and 27 matches
            // Escape. Every edit to txtFiltro.Text fires TextChanged, which requeries the grid.
            switch ((Keys)e.KeyChar)
            {
                case Keys.Back:
                    if (!txtFiltro.Text.Equals(""))
                        txtFiltro.Text = Funcoes.vbLeft(txtFiltro.Text, txtFiltro.Text.Length - 1);
                    break;

                case Keys.Enter:
                    break;

                // The first Escape clears the filter, and a second Escape, on an empty filter,
                // closes the dialog.
                case Keys.Escape:
                    if (!txtFiltro.Text.Equals(""))
                        txtFiltro.Text = "";
                    else
                        Close();
                    break;

                default:
                    txtFiltro.Text = txtFiltro.Text + e.KeyChar;
                    break;
            }
        }

        private void TxtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            // fTecla is the same field the txtNumParc handlers read.
            fTecla = e.KeyCode;
            if (fTecla == Keys.Enter)
                Selecionar();
        }

        private void TxtFiltro_TextChanged(object sender, EventArgs e)
        {
            AtualizaGrid();
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void Selecionar()
        {
            // With no card listed, nothing is written back and the dialog stays open.
            if (fGrid.RowCount == 0)
                return;

            if (fFrmFinalizarVenda != null)
                fFrmFinalizarVenda.pbCartaoOperadora = Convert.ToInt32(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Codigo"].Value);
            // The current row's name and code go to this owner form, so both columns must still be
            // named Nome and Codigo.
            if (fFrmLiquidacaoItem != null)
            {
                fFrmLiquidacaoItem.pbNomeCondicao = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Nome"].Value.ToString();
                fFrmLiquidacaoItem.pbCartaoOperadora = Convert.ToInt32(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Codigo"].Value);
            }
            if (fFrmLiquidar != null)
            {
                fFrmLiquidar.pbCartaoOperadora = Convert.ToInt32(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Codigo"].Value);
                fFrmLiquidar.pbNumParcCartao = Funcoes.CInt(txtNumParc.Text);
                fVetDataCartao = fFrmLiquidar.pbVetDataCartao;
                // Fits the array to the typed installment count: it pads with nulls when growing,
                // cuts off when shrinking, and creates a new array when the owner's array is null.
                Array.Resize(ref fVetDataCartao, Funcoes.CInt(txtNumParc.Text));
                // Covers a count that was typed but never confirmed with Enter or focus loss. For
                // example, 1 row on screen with "3" typed rebuilds 3 rows, so the loop has a row
                // for each index. Surplus rows are simply not copied.
                if (fGrid2.RowCount < fVetDataCartao.Length)
                    CalculaVctos(fVetDataCartao.Length);
                for (int xx = 0; xx < fVetDataCartao.Length; xx++)
                {
                    fVetDataCartao[xx] = fGrid2.Rows[xx].Cells["DataVcto"].Value.ToString();
                }
                // Assigned back because Array.Resize may have replaced the array the owner form
                // held.
                fFrmLiquidar.pbVetDataCartao = fVetDataCartao;
            }

            Close();
        }

        private void FrmCartaoOperadora_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the dialog regains focus. The flag limits the grid setup
            // and the first query to the first activation after Load.
            if (fAtivo) return;
            MontarGrid();
            AtualizaGrid();
            MontarGrid2();
            lblCartao.Text = fNomeCondicao;
            fGrid.Focus();
            fAtivo = true;
        }

        private void AtualizaGrid()
        {
            string varFiltro = "";
            if (txtFiltro.Text != "")
            {
                // Wrapping the text in % makes the match "contains", so "visa" becomes '%visa%'.
                // Quotes are removed because the text is placed inside a quoted literal.
                varFiltro = "%" + txtFiltro.Text + "%";
                varFiltro = varFiltro.Replace("'", "");
            }

            string varSql;
            // fTipo 0 skips the TipoDC condition. Otherwise the condition uses fTipo - 1, as
            // described for fTipoDebCre.
            if (fTipo == 0)
            {
                if (varFiltro == "")
                    varSql = "SELECT Codigo, Nome FROM Cartao WHERE ISNULL(Inativo, 0) = 0";
                else
                    varSql = "SELECT Codigo, Nome FROM Cartao WHERE ISNULL(Inativo, 0) = 0 AND Nome LIKE '" + varFiltro + "'";
            }
            else
            {
                if (varFiltro == "")
                    varSql = "SELECT Codigo, Nome FROM Cartao WHERE ISNULL(Inativo, 0) = 0 AND TipoDC = " + (fTipo - 1);
                else
                    varSql = "SELECT Codigo, Nome FROM Cartao WHERE ISNULL(Inativo, 0) = 0 AND TipoDC = " + (fTipo - 1) + " AND Nome LIKE '" + varFiltro + "'";
            }

            ucGrid1.SetUsarAguarde();
            // The query and its ORDER BY clause go to the grid control separately, and the rows
            // come back sorted by Codigo.
            ucGrid1.SetAtualizarGrid(varSql, "Cartao", "GERAL", 999999999, " ORDER BY Codigo");
        }

        private Keys fTecla;
        private System.Windows.Forms.Label lblCartao;
        private bool fAtivo = false;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFiltro;
        private UserControls.UcGrid ucGrid1;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
        internal TextBox.Net.TextBoxEx txtNumParc;
        private UserControls.UcGrid ucGrid2;

        private void FrmCartaoOperadora_Load(object sender, EventArgs e)
        {
            ucGrid1.SetOcultarNavegacao();
            // From here on, the value fixed by the caller is the one AtualizaGrid uses.
            fTipo = fTipoDebCre;
            // Resetting the flag here makes the next Activated build the grids and fill the list.
            fAtivo = false;
            if (fPagto == 0)
            {
                Width = 500;
            }
            else
            {
                // The wider layout also stretches the title label and the save button to match.
                Width = 700;
                lblCartao.Width = 655;
                cmdSalvar.Width = 655;
            }
        }

        private void MontarGrid()
        {
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", (float)15.75, FontStyle.Regular);
            // Rows tall enough for that font (the grid's own template suits its smaller one).
            fGrid.RowTemplate.Height = 34;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = true;
            fGrid.AllowUserToResizeColumns = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            fGrid.Columns.Add("Codigo", "Código");
            fGrid.Columns["Codigo"].ReadOnly = true;
            fGrid.Columns["Codigo"].DataPropertyName = "Codigo";
            fGrid.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Hidden from view, but Selecionar and CalculaVctos read this column by name to get
            // the card code.
            fGrid.Columns["Codigo"].Visible = false;

            fGrid.Columns.Add("Nome", "Nome");
            fGrid.Columns["Nome"].ReadOnly = true;
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Nome"].Width = 400;
        }

        /// <summary>
        /// Same style as MontarGrid, but for the two-column due-date grid that CalculaVctos fills.
        /// </summary>
        private void MontarGrid2()
        {
            ucGrid2.SetOcultarNavegacao();
            fGrid2.Columns.Clear();
            fGrid2.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid2.RowsDefaultCellStyle.Font = new Font("Segoe UI", (float)15.75, FontStyle.Regular);
            fGrid2.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid2.ForeColor = Color.Black;
            fGrid2.AutoGenerateColumns = false;
            fGrid2.AllowUserToAddRows = false;
            fGrid2.AllowUserToDeleteRows = false;
            fGrid2.AllowUserToResizeRows = true;
            fGrid2.AllowUserToResizeColumns = false;
            fGrid2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid2.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid2.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid2.RowHeadersVisible = false;
            fGrid2.MultiSelect = false;
            fGrid2.Dock = DockStyle.Fill;

            fGrid2.Columns.Add("Parc", "Parc");
            fGrid2.Columns["Parc"].ReadOnly = true;
            fGrid2.Columns["Parc"].DataPropertyName = "Parc";
            fGrid2.Columns["Parc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid2.Columns["Parc"].Width = 46;

            // Selecionar reads due dates through this exact column name.
            fGrid2.Columns.Add("DataVcto", "DataVcto");
            fGrid2.Columns["DataVcto"].ReadOnly = true;
            fGrid2.Columns["DataVcto"].DataPropertyName = "DataVcto";
            fGrid2.Columns["DataVcto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid2.Columns["DataVcto"].Width = 133;
        }

        private FrmLiquidar fFrmLiquidar;
        private DateTime fDataPgto;
        private int fPagto;
        private string[] fVetDataCartao;

        private IContainer components = null;

        /// <summary>
        /// Releases the designer's component container, if one was created, before the form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. The title text is replaced by the condition name on the first
        /// activation, the installment box starts at "1", and Load resizes the width afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmCartaoOperadora));
            lblCartao = new Label();
            txtFiltro = new System.Windows.Forms.TextBox();
            cmdSalvar = new Namtuk.MyCommandButtonNET();
            ucGrid1 = new UserControls.UcGrid();
            label3 = new Label();
            txtNumParc = new TextBox.Net.TextBoxEx();
            ucGrid2 = new UserControls.UcGrid();
            SuspendLayout();
            // 
            // lblCartao
            // 
            lblCartao.BackColor = Color.DeepSkyBlue;
            lblCartao.Font = new Font("Segoe UI", (float)11.25, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCartao.ForeColor = Color.White;
            lblCartao.Location = new Point(12, 9);
            lblCartao.Name = "lblCartao";
            lblCartao.Size = new Size(655, 31);
            lblCartao.TabIndex = 0;
            lblCartao.Text = "00 - CARTÃO DE CRÉDITO";
            lblCartao.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtFiltro
            // 
            txtFiltro.ForeColor = Color.Black;
            txtFiltro.Location = new Point(12, 43);
            txtFiltro.Name = "txtFiltro";
            txtFiltro.Size = new Size(460, 23);
            txtFiltro.TabIndex = 175;
            // 
            // cmdSalvar
            // 
            cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec2003;
            cmdSalvar.BackColor = Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdSalvar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdSalvar.BackgroundImageLayout = ImageLayout.None;
            cmdSalvar.BorderColor = Color.Gray;
            cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            cmdSalvar.Depth = 2;
            cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Default;
            cmdSalvar.DropDownPicture = null;
            cmdSalvar.DropDownWidth = 18;
            cmdSalvar.FlatAppearance.BorderColor = Color.Black;
            cmdSalvar.FlatAppearance.BorderSize = 4;
            cmdSalvar.Font = new Font("Segoe UI", (float)11.25, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdSalvar.ForeColor = Color.White;
            cmdSalvar.ForeColorDisabled = Color.Silver;
            cmdSalvar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdSalvar.ForeColorFocus = Color.White;
            cmdSalvar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdSalvar.GradientMode = LinearGradientMode.ForwardDiagonal;
            cmdSalvar.Image = (Image)resources.GetObject("cmdSalvar.Image");
            cmdSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            cmdSalvar.ImageDisabled = (Image)resources.GetObject("cmdSalvar.ImageDisabled");
            cmdSalvar.ImageDown = null;
            cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            cmdSalvar.ImageFocus = (Image)resources.GetObject("cmdSalvar.ImageFocus");
            cmdSalvar.ImageOffset = new Point(10, 0);
            cmdSalvar.ImageOver = (Image)resources.GetObject("cmdSalvar.ImageOver");
            cmdSalvar.Location = new Point(12, 470);
            cmdSalvar.Name = "cmdSalvar";
            cmdSalvar.Size = new Size(655, 37);
            cmdSalvar.TabIndex = 181;
            cmdSalvar.Text = "Salvar";
            cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            cmdSalvar.TextEffectSize = 1F;
            cmdSalvar.TextFadeCycle = -1;
            cmdSalvar.TextFadeSpeed = 10;
            cmdSalvar.TextOffset = new Point(5, 0);
            cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // ucGrid1
            // 
            ucGrid1.AutoSize = true;
            ucGrid1.Location = new Point(12, 69);
            ucGrid1.Margin = new Padding(0);
            ucGrid1.Name = "ucGrid1";
            ucGrid1.Size = new Size(460, 393);
            ucGrid1.TabIndex = 180;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(508, 46);
            label3.Name = "label3";
            label3.Size = new Size(116, 15);
            label3.TabIndex = 10127;
            label3.Text = "Número de Parcelas:";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtNumParc
            // 
            txtNumParc.Aver = "CLIENTE";
            txtNumParc.BackColor = SystemColors.Window;
            txtNumParc.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNumParc.BackColorNormal = SystemColors.Window;
            txtNumParc.BackColorObrigatorio = SystemColors.Window;
            txtNumParc.Base = null;
            txtNumParc.CampoTela = "1";
            txtNumParc.CasasDecimais = 0;
            txtNumParc.DBCampo = "";
            txtNumParc.Existe = true;
            txtNumParc.ListaPesquisa = "";
            txtNumParc.Location = new Point(630, 43);
            txtNumParc.Mascara = "";
            txtNumParc.MinLength = 0;
            txtNumParc.Name = "txtNumParc";
            txtNumParc.Obrigatorio = true;
            txtNumParc.PermiteNegativo = false;
            txtNumParc.Service = null;
            txtNumParc.SimularEnter = true;
            txtNumParc.Size = new Size(38, 23);
            txtNumParc.Sql = "Select * from T Where Codigo = ?";
            txtNumParc.SQLite = false;
            txtNumParc.Tabela = null;
            txtNumParc.TabIndex = 10126;
            txtNumParc.Text = "1";
            txtNumParc.TextAlign = HorizontalAlignment.Right;
            txtNumParc.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.PADRAO;
            txtNumParc.txtNome = null;
            txtNumParc.ValorPadrao = "1";
            txtNumParc.Value = "1";
            // 
            // ucGrid2
            // 
            ucGrid2.AutoSize = true;
            ucGrid2.Location = new Point(488, 69);
            ucGrid2.Margin = new Padding(0);
            ucGrid2.Name = "ucGrid2";
            ucGrid2.Size = new Size(180, 393);
            ucGrid2.TabIndex = 10128;
            // 
            // FrmCartaoOperadora
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(684, 517);
            Controls.Add(ucGrid2);
            Controls.Add(label3);
            Controls.Add(txtNumParc);
            Controls.Add(cmdSalvar);
            Controls.Add(ucGrid1);
            Controls.Add(txtFiltro);
            Controls.Add(lblCartao);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCartaoOperadora";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cartão Operadora";
            Load += FrmCartaoOperadora_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
