/*
 * Lists clients in a paged grid whose columns, SQL and search fields come from a ListaPesquisa
 * definition named by pbNomeLista, and lets the user add, edit or delete a client from it. On
 * load, MontarGrid reads the definition once and fills the SELECT/FROM/WHERE/GROUP/ORDER pieces
 * and the filter choices. FiltroAdicionar then places the first filter row, and AtualizarGrid
 * joins the pieces with one LIKE clause per filled filter row and hands the query to the grid
 * control. Filter rows are controls named cmbFiltroN, txtFiltroN and, after the first row,
 * cmdFiltroExcluirN, and later code finds them again by name. Typing in a filter box starts a
 * half-second timer that refreshes the grid after a short pause.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using static PedidoLojas.Net.Funcoes;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// Relies on pbNomeLista being set before the form loads, since MontarGrid reads it during
    /// Load.
    /// </summary>
    public class FrmListaCliente : Form
    {
        /// <summary>
        /// Semicolon-joined field expressions of the captioned columns, in grid column order;
        /// paired index by index with fFiltroNome.
        /// </summary>
        string fFiltroCampo = "";
        /// <summary>
        /// Semicolon-joined column captions; non-empty only once MontarGrid found at least one
        /// captioned column, which FiltroAdicionar uses to decide whether to bind its combo.
        /// </summary>
        string fFiltroNome = "";
        /// <summary>
        /// Filter choice whose field matches the list's PesquisarPor value; stays null when no
        /// field matches.
        /// </summary>
        private TAG_CLASS fFiltroIndexPadrao;
        string fFiltroCampoPadrao = "";
        /// <summary>
        /// SQL pieces built by MontarGrid; AtualizarGrid concatenates them in this order and
        /// inserts the filter clauses after fWhere.
        /// </summary>
        string fSelect = "";
        string fFrom = "";
        string fWhere = "";
        string fGroup = "";
        string fOrder = "";
        /// <summary>
        /// Base value passed to the grid control with each query.
        /// </summary>
        string fBase = "";
        string fTabela = "";

        /// <summary>
        /// Number of filter rows currently shown; the first row (count 0) gets no delete button.
        /// </summary>
        int fCont = 0;
        /// <summary>
        /// Suffix for the next filter row's control names; it only ever grows, so names stay unique
        /// after rows are removed.
        /// </summary>
        int fIndiceFiltro = 0;
        /// <summary>
        /// Vertical offset of the next filter row below cmdStyle; starts at 25 and moves by
        /// fFiltroEspacoCampo for each row added or removed.
        /// </summary>
        int fPosicaoProximoFiltro = 25;
        /// <summary>
        /// Height of one filter row; every layout shift of rows, the search button and the grid
        /// uses this step.
        /// </summary>
        readonly int fFiltroEspacoCampo = 29;
        DataGridView fGrid;
        /// <summary>
        /// Filter choices built once by MontarGrid. Item i matches grid column i, which
        /// AtualizarGrid relies on when it indexes columns by the combo's SelectedIndex.
        /// </summary>
        readonly List<TAG_CLASS> FFiltroComboItens = new List<TAG_CLASS>();
        /// <summary>
        /// Reused by the delete checks for their count queries.
        /// </summary>
        Recordset fTbl = new Recordset();
        internal Namtuk.MyCommandButtonNET cmdPesquisar;
        internal Label label1;
        internal Label label4;
        internal Namtuk.MyCommandButtonNET cmdFiltroAdicionar;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        private UserControls.UcGrid ucGridLista;
        /// <summary>
        /// Set in Activated; text changes before that, such as during Load, do not start the filter
        /// timer.
        /// </summary>
        bool fAtivo = false;
        /// <summary>
        /// Name of the ListaPesquisa definition to show; must be set before Load. ControleTotal
        /// only opens the new-client editor when it is exactly "Forcli".
        /// </summary>
        public string pbNomeLista = "";
        private System.Windows.Forms.Timer tmrFiltro;
        byte fSegundos = 0;
        bool fTimerAtivo = false;
        internal Namtuk.MyCommandButtonNET cmdIncluir;
        internal Namtuk.MyCommandButtonNET cmdExcluir;
        internal Namtuk.MyCommandButtonNET cmdAlterar;
        bool fExecutarUltimaAtualizacao = false;
        private System.ComponentModel.IContainer components = null;

        public FrmListaCliente()
        {
            InitializeComponent();
            Activated += FrmListaCliente_Activated;
            KeyDown += FrmListaCliente_KeyDown;
            cmdIncluir.Click += CmdIncluir_Click;
            cmdAlterar.Click += CmdAlterar_Click;
            cmdExcluir.Click += CmdExcluir_Click;
            cmdFiltroAdicionar.Click += CmdFiltroAdicionar_Click;
            cmdPesquisar.Click += CmdPesquisar_Click;
            tmrFiltro.Tick += TmrFiltro_Tick;
            // Must run here, before Load, because MontarGrid and ControleTotal use fGrid.
            DefinirGrid();
        }

        /// <summary>
        /// Debounce with a 500 ms interval: a keystroke resets fSegundos to 0 and the ticks raise
        /// it to 1 and then 2. The third tick, after about 1.5 s without typing, stops the timer
        /// and reloads from page 1. A later keystroke restarts the count without restarting the
        /// timer.
        /// </summary>
        private void TmrFiltro_Tick(object sender, EventArgs e)
        {
            if (fSegundos > 1)
            {
                TimerFiltroDesativar();
                ucGridLista.SetPagina(1);
                AtualizarGrid();
            }
            else fSegundos++;
        }
        private void FrmListaCliente_Activated(object sender, EventArgs e)
        {
            // Row 0 has no delete button, so txtFiltro0 remains for the life of the form once Load
            // adds it.
            if (this.Controls.ContainsKey("txtFiltro0")) this.Controls["txtFiltro0"].Focus();
            fAtivo = true;
        }
        /// <summary>
        /// Receives keys before the focused control because KeyPreview is set. Enter moves focus
        /// like Tab everywhere except inside a TextBoxEx, which keeps the key.
        /// </summary>
        private void FrmListaCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.Return)
            {
                if (this.ActiveControl is TextBox.Net.TextBoxEx) { }
                else SendKeys.Send("{TAB}");
            }
        }
        private void CmdNovo_Click(object sender, EventArgs e)
        {
            ControleTotal("NOVO");

        }

        /// <summary>
        /// Order matters: access rights are read first, and MontarGrid must fill the filter choices
        /// and SQL pieces before FiltroAdicionar binds the first combo. AtualizarGrid needs both.
        /// </summary>
        private void FrmListaCliente_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            SetarTipoAcesso("Cliente");
            // glTipoAcesso is read by position: a '1' at index 0, 1 or 2 disables New, Edit or
            // Delete, so the string must hold at least three characters.
            if (glTipoAcesso.Substring(0, 1) == "1") cmdIncluir.Enabled = false;
            if (glTipoAcesso.Substring(1, 1) == "1") cmdAlterar.Enabled = false;
            if (glTipoAcesso.Substring(2, 1) == "1") cmdExcluir.Enabled = false;

            MontarGrid();
            FiltroAdicionar();
            AtualizarGrid();
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
        }
        private void CmdExcluir_Click(object sender, EventArgs e)
        {
            ControleTotal("EXCLUIR");
        }
        /// <summary>
        /// Both buttons stay disabled while ControleTotal runs, then each returns to the state it
        /// had, so a button turned off by access rights stays off.
        /// </summary>
        private void CmdAlterar_Click(object sender, EventArgs e)
        {
            bool lIncluirHabilitado = cmdIncluir.Enabled;
            bool lAlterarHabilitado = cmdAlterar.Enabled;
            cmdIncluir.Enabled = false;
            cmdAlterar.Enabled = false;
            ControleTotal("ALTERAR");
            cmdIncluir.Enabled = lIncluirHabilitado;
            cmdAlterar.Enabled = lAlterarHabilitado;

        }
        /// <summary>
        /// Same guard as CmdAlterar_Click, here around opening the new-client editor.
        /// </summary>
        private void CmdIncluir_Click(object sender, EventArgs e)
        {
            bool lIncluirHabilitado = cmdIncluir.Enabled;
            bool lAlterarHabilitado = cmdAlterar.Enabled;
            cmdIncluir.Enabled = false;
            cmdAlterar.Enabled = false;
            ControleTotal("NOVO");
            cmdIncluir.Enabled = lIncluirHabilitado;
            cmdAlterar.Enabled = lAlterarHabilitado;
        }
        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ControleTotal("ALTERAR");
        }

        /// <summary>
        /// Dispatches on the action text, and exactly one branch matches. Edit and delete read the
        /// client code from the first cell of the current row, so the first captioned list column
        /// must be the code.
        /// </summary>
        public void ControleTotal(string byAcao)
        {
            if (byAcao.Equals("NOVO"))
            {
                // Leaves AtualizarGrid in glDelegateFuncao before the editor opens; the edit
                // branch does the same.
                glDelegateFuncao = AtualizarGrid;

                FrmPrincipal frm = (FrmPrincipal)glPrincipal;

                if (pbNomeLista.Equals("Forcli"))
                {
                    PedidoLojas.Net.Tabelas.FrmClienteBeta frm2 = new PedidoLojas.Net.Tabelas.FrmClienteBeta
                    {
                        pbCodigo = 0,
                        pbTipo = "N"
                    };
                    frm.AbrirAjustarFormulario(frm2, "Cadastrar Cliente", 0, "");
                }
            }
            if (byAcao.Equals("ALTERAR"))
            {
                // With no current cell, or a header position, there is nothing to edit, so a
                // message is shown and nothing opens.
                if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Selecione um registro para alterar.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                string lCodigo = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells[0].Value.ToString();
                glDelegateFuncao = AtualizarGrid;

                FrmPrincipal frm = (FrmPrincipal)glPrincipal;

                // Convert.ToInt32 throws if the first cell is not a whole number; for example,
                // code "15" opens the editor titled "Cliente: 15".
                PedidoLojas.Net.Tabelas.FrmClienteBeta frm2 = new PedidoLojas.Net.Tabelas.FrmClienteBeta
                {
                    pbCodigo = Convert.ToInt32(lCodigo),
                    pbTipo = "A"
                };
                frm.AbrirAjustarFormulario(frm2, "Cliente: " + lCodigo, 0, "");
            }
            if (byAcao.Equals("EXCLUIR"))
            {
                if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Selecione um registro para EXCLUIR.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                var lCodigo = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells[0].Value.ToString();

                // Deletion is refused while the client has rows in Movimento or Titulo. Each count
                // query is checked in turn, and the method stops at the first non-zero count.
                fTbl.OpenService("SELECT COUNT(Controle) AS Cont FROM Movimento WHERE Forcli = " + lCodigo, "Movimento", "GERAL");
                if (fTbl.EOF == false)
                {
                    if (fTbl.Field<int>("Cont") > 0)
                    {
                        MessageBox.Show("Cliente/Forn possui movimentação. " + fTbl.Field<string>("Cont") + " registros no Estoque", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                fTbl.OpenService("SELECT COUNT(Controle) AS Cont FROM Titulo WHERE Forcli = " + lCodigo, "Titulo", "CRP0001");
                if (fTbl.EOF == false)
                {
                    if (fTbl.Field<int>("Cont") > 0)
                    {
                        MessageBox.Show("Cliente/Forn possui títulos. " + fTbl.Field<string>("Cont") + " registros no Contas", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                // Confirmation is asked only after both checks pass; answering No leaves the row
                // untouched.
                if (MessageBox.Show("Confirma Exclusão do Cliente ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                // A new Guid is passed with each delete, and the list is then reloaded so the
                // removed row disappears.
                ExecuteService("DELETE FROM Forcli WHERE Codigo = " + lCodigo, "GERAL", Guid.NewGuid());
                AtualizarGrid();
            }
        }
        private void CmdPesquisar_Click(object sender, EventArgs e)
        {
            // Resets to page 1 before reloading, as the timer does, so new results start from the
            // first page.
            ucGridLista.SetPagina(1);
            AtualizarGrid();
        }
        private void CmdFiltroAdicionar_Click(object sender, EventArgs e)
        {
            FiltroAdicionar();
        }
        private void CmdFiltroExcluir_Click(object sender, EventArgs e)
        {
            // The row suffix comes from the button's name; for example, cmdFiltroExcluir3 gives
            // "3".
            var obj = sender as Button;
            FiltroExcluir(obj.Name.Replace("cmdFiltroExcluir", ""));
        }
        /// <summary>
        /// Adds one filter row at fPosicaoProximoFiltro: a combo, a text box and, from the second
        /// row on, a delete button. cmdStyle spans Y 0 to 54, so row 0 sits at 54 + 25 = 79, level
        /// with cmdPesquisar, and the next row sits at 108.
        /// </summary>
        void FiltroAdicionar()
        {
            ComboBox comboBox;
            TextBox.Net.TextBoxEx textBoxEx;
            comboBox = new ComboBox
            {
                Location = new Point(30, (cmdStyle.Location.Y + cmdStyle.Height + fPosicaoProximoFiltro)),
                Width = 166, Name = "cmbFiltro" + fIndiceFiltro.ToString(),
                DropDownStyle = ComboBoxStyle.DropDownList,
                Font = new Font("Segoe UI", 9.0F),
                TabIndex = 0
            };
            if (fFiltroNome != "")
            {
                // Each combo gets its own copy of the list, because combos bound to one list
                // object share a binding position and would change selection together.
                var lLista = new List<TAG_CLASS>(FFiltroComboItens);
                comboBox.DisplayMember = "A";
                comboBox.ValueMember = "B";
                comboBox.DataSource = lLista;
                comboBox.SelectedItem = fFiltroIndexPadrao;
            }
            this.Controls.Add(comboBox);
            ComboBox lCombo = (ComboBox)this.Controls.Find(comboBox.Name, false).FirstOrDefault();
            // Set again once the combo is on the form, where its bound items are available, so the
            // default field ends up selected.
            lCombo.SelectedItem = fFiltroIndexPadrao;

            textBoxEx = new TextBox.Net.TextBoxEx
            {
                Location = new Point(200, (cmdStyle.Location.Y + cmdStyle.Height + fPosicaoProximoFiltro)),
                TextAlign = HorizontalAlignment.Left,
                Size = new Size(257, 20),
                Name = "txtFiltro" + fIndiceFiltro.ToString(),
                Font = new Font("Segoe UI", 9.0F),
                TabIndex = 0
            };
            this.Controls.Add(textBoxEx);
            textBoxEx.TextChanged += ObjText_TextChanged;
            // The first row stays fixed. Later rows push cmdPesquisar and the grid down by one row
            // step and shrink the grid by the same amount, which FiltroExcluir reverses.
            if (fCont != 0)
            {
                // The delete button is placed at the row's position counted from
                // cmdFiltroAdicionar: with fCont = 2 it sits at 79 + 2 × 29 = 137.
                var lBtnExcluir = new Namtuk.MyCommandButtonNET
                {
                    Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbNSA07,
                    BackColor = Color.SteelBlue,
                    BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbNone,
                    Image = Properties.Resources.cancel_16_w,
                    Location = new Point(cmdFiltroAdicionar.Left, (cmdFiltroAdicionar.Top + (fCont * fFiltroEspacoCampo))),
                    Name = "cmdFiltroExcluir" + fIndiceFiltro.ToString(),
                    Size = new Size(20, 20),
                    TabStop = false
                };
                lBtnExcluir.Click += CmdFiltroExcluir_Click;
                this.Controls.Add(lBtnExcluir);
                cmdPesquisar.Top += fFiltroEspacoCampo;
                ucGridLista.Top += fFiltroEspacoCampo;
                ucGridLista.Height -= fFiltroEspacoCampo;
                this.Controls["cmbFiltro" + fIndiceFiltro.ToString()].Focus();
            }
            // fCont and fIndiceFiltro differ once rows are removed: after adding rows 0 to 2 and
            // deleting row 1, fCont is 2 and the next row gets suffix 3.
            fCont += 1;
            fIndiceFiltro += 1;
            fPosicaoProximoFiltro += fFiltroEspacoCampo;
        }
        /// <summary>
        /// Clearing a box does not start a reload; only non-empty text restarts the countdown.
        /// </summary>
        private void ObjText_TextChanged(object sender, EventArgs e)
        {
            if (fAtivo == false) return;
            TextBox.Net.TextBoxEx obj = sender as TextBox.Net.TextBoxEx;
            if (obj.Text.Equals("")) return;
            fSegundos = 0;
            if (fTimerAtivo == false) TimerFiltroAtivar();
        }
        void TimerFiltroAtivar()
        {
            fTimerAtivo = true;
            tmrFiltro.Start();
        }
        void TimerFiltroDesativar()
        {
            TimerFiltroResetar();
        }
        void TimerFiltroResetar()
        {
            fSegundos = 0;
            fTimerAtivo = false;
            tmrFiltro.Stop();
        }
        /// <summary>
        /// Removes the row's three controls, then moves every filter control with a larger suffix
        /// up by one step to keep the rows packed. cmdPesquisar, the grid and the next-row offset
        /// move back by the same step.
        /// </summary>
        void FiltroExcluir(string byCodigoFiltroExcluir)
        {
            Control lObjControl;
            lObjControl = this.Controls["cmdFiltroExcluir" + byCodigoFiltroExcluir];
            this.Controls.Remove(lObjControl);
            lObjControl = this.Controls["cmbFiltro" + byCodigoFiltroExcluir];
            this.Controls.Remove(lObjControl);
            lObjControl = this.Controls["txtFiltro" + byCodigoFiltroExcluir];
            this.Controls.Remove(lObjControl);
            foreach (Control lObjControl2 in this.Controls)
            {
                // Names shorter than the prefix are skipped so Substring does not throw.
                if (lObjControl2.Name.Length >= 9)
                {
                    if (lObjControl2.Name.Substring(0, 9) == "cmbFiltro" ||
                         lObjControl2.Name.Substring(0, 9) == "txtFiltro")
                    {
                        // Suffixes are compared as numbers, so row 10 counts as coming after row
                        // 9.
                        if (int.Parse(lObjControl2.Name.Substring(9, lObjControl2.Name.Length - 9)) >
                             int.Parse(byCodigoFiltroExcluir))
                        {
                            lObjControl2.Top -= fFiltroEspacoCampo;
                        }
                    }
                }
                if (lObjControl2.Name.Length >= 16)
                {
                    if (lObjControl2.Name.Substring(0, 16) == "cmdFiltroExcluir")
                    {
                        if (int.Parse(lObjControl2.Name.Substring(16, lObjControl2.Name.Length - 16)) >
                             int.Parse(byCodigoFiltroExcluir))
                        {
                            lObjControl2.Top -= fFiltroEspacoCampo;
                        }
                    }
                }
            }
            cmdPesquisar.Top -= fFiltroEspacoCampo;
            ucGridLista.Top -= fFiltroEspacoCampo;
            ucGridLista.Height += fFiltroEspacoCampo;
            fPosicaoProximoFiltro -= fFiltroEspacoCampo;
            fCont -= 1;
        }
        void DefinirGrid()
        {
            fGrid = ucGridLista.GetDataGridView();
        }
        /// <summary>
        /// Reads the list definition once per Load. Each item adds its field to the SELECT. Items
        /// with a caption also get an alias colunaN, a grid column bound to that alias and an entry
        /// in the filter lists, while items without a caption are selected but not shown as
        /// columns.
        /// </summary>
        void MontarGrid()
        {
            int lColuna = 0;
            // Base numeric format with the decimals appended; for example, Decimais 2 gives
            // "###,###,##0.00".
            string lColunaFormato = "###,###,##0.";
            string lStr;
            string lCampoDescricao;
            Recordset lTblListaPesquisa = new Recordset();
            fSelect = "";

            lColuna = 0;

            lStr = @"SELECT ListaPesquisaItem.Campo, ListaPesquisaItem.Descricao, ListaPesquisaItem.Tamanho, ListaPesquisaItem.Numero, ListaPesquisaItem.Decimais, ListaPesquisa.PesquisarPor,";
            lStr += " ListaPesquisa.[FROM], ListaPesquisa.[WHERE], ListaPesquisa.[GROUP], ListaPesquisa.[ORDER], ListaPesquisa.Base, ListaPesquisa.Tabela";
            lStr += " FROM ListaPesquisa";
            lStr += " INNER JOIN ListaPesquisaItem ON ListaPesquisa.Codigo = ListaPesquisaitem.CodigoLista";
            // The name is matched case-insensitively, and single quotes in it are doubled.
            lStr += " WHERE UPPER(ListaPesquisa.NomeLista) = '" + pbNomeLista.ToUpper().Replace("'", "''") + "'";
            lStr += " ORDER BY ListaPesquisaItem.Ordem, ListaPesquisaItem.Controle";
            lTblListaPesquisa.OpenService(lStr, "ListaPesquisa", "GERAL");
            while (lTblListaPesquisa.EOF == false)
            {
                if (fSelect.Equals(""))
                {
                    fSelect = "SELECT " + lTblListaPesquisa.Field<string>("Campo").Trim();
                }
                else
                {
                    fSelect += ", " + lTblListaPesquisa.Field<string>("Campo").Trim();
                }
                if (lTblListaPesquisa.Field<string>("Descricao") != "")
                {
                    lColuna++;

                    lCampoDescricao = "coluna" + lColuna.ToString();

                    fSelect += " AS " + lCampoDescricao;

                    fGrid.Columns.Add(lCampoDescricao, lTblListaPesquisa.Field<string>("Descricao"));
                    fGrid.Columns[lCampoDescricao].ReadOnly = true;
                    fGrid.Columns[lCampoDescricao].DataPropertyName = lCampoDescricao;
                    // Tamanho is divided by 15 to get the column width; for example, 1500 gives
                    // 100.
                    fGrid.Columns[lCampoDescricao].Width = lTblListaPesquisa.Field<int>("Tamanho") / 15;

                    fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

                    if (lTblListaPesquisa.Field<int>("Numero") == 1)//campo numero;
                    {
                        fGrid.Columns[lCampoDescricao].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        if (lTblListaPesquisa.Field<int>("Decimais") > 0)
                        {
                            fGrid.Columns[lCampoDescricao].DefaultCellStyle.Format = lColunaFormato + new string('0', lTblListaPesquisa.Field<int>("Decimais"));
                        }
                    }
                    else fGrid.Columns[lCampoDescricao].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    // A separator goes before every entry but the first, so the two strings always
                    // hold the same number of items.
                    if (fFiltroNome != "")
                    {
                        fFiltroNome += ";";
                        fFiltroCampo += ";";
                    }
                    fFiltroNome += lTblListaPesquisa.Field<string>("Descricao").Trim();
                    fFiltroCampo += lTblListaPesquisa.Field<string>("Campo").Trim();
                }
                // List-level values repeat on every joined row, so they are taken from the last
                // one. fWhere starts with 0=0 so that every filter clause can be added with a
                // leading AND.
                if (lTblListaPesquisa.AbsolutePosition == lTblListaPesquisa.RecordCount - 1)
                {
                        fBase = lTblListaPesquisa.Field<string>("Base");
                        fTabela = lTblListaPesquisa.Field<string>("Tabela");
                        fFiltroCampoPadrao = lTblListaPesquisa.Field<string>("PesquisarPor");
                        fFrom = " FROM " + lTblListaPesquisa.Field<string>("FROM");
                        fWhere = " WHERE 0=0";
                        if (lTblListaPesquisa.Field<string>("WHERE").Equals("") == false)
                        {
                            fWhere += " AND " + lTblListaPesquisa.Field<string>("WHERE");
                        }
                        if (lTblListaPesquisa.Field<string>("GROUP").Equals("") == false)
                            fGroup += " GROUP BY " + lTblListaPesquisa.Field<string>("GROUP");
                        if (lTblListaPesquisa.Field<string>("ORDER").Equals("") == false)
                            fOrder += " ORDER BY " + lTblListaPesquisa.Field<string>("ORDER");
                }
                lTblListaPesquisa.MoveNext();
            }
            // With no captioned item both strings are empty, and each split yields one empty
            // entry, which gives a single blank choice.
            string[] lStr2 = fFiltroNome.Split(';');
            string[] lStr3 = fFiltroCampo.Split(';');

            for (int i = 0; i < lStr2.Length; i++)
            {
                var lTag = new TAG_CLASS
                {
                    A = lStr2[i],
                    B = lStr3[i]
                };
                FFiltroComboItens.Add(lTag);
                // The default choice is the item whose field equals PesquisarPor, ignoring case
                // and surrounding spaces; a later match replaces an earlier one.
                if (lStr3[i].Trim().ToUpper().Equals(fFiltroCampoPadrao.Trim().ToUpper())) fFiltroIndexPadrao = lTag;
            }
        }
        /// <summary>
        /// Builds one AND clause per filter row that has text, choosing the match by the type of
        /// the grid column at the combo's SelectedIndex. Strings and dates (as dd/mm/yyyy, SQL
        /// Server style 103) match anywhere in the value. Decimals are compared as money text, with
        /// dots and commas removed from the typed value, and other types match from the start.
        /// Quotes are doubled in every value, and all comparisons use an accent- and
        /// case-insensitive collation.
        /// </summary>
        void AtualizarGrid()
        {
            string lWhereFiltro = "";
            foreach (Control lCtl in this.Controls)
            {
                if (lCtl.Name.Length < 9) continue;
                if (lCtl.Name.Substring(0, 9) == "cmbFiltro")
                {
                    Control lTxt = this.Controls.Find("txtFiltro" + lCtl.Name.Replace("cmbFiltro", ""), false).FirstOrDefault();
                    if (lTxt.Text.Trim().Equals("")) continue;

                    ComboBox lObjCmb = (ComboBox)lCtl;
                    // The column type is known only after the grid has been bound; before that the
                    // type is empty and the prefix match below is used.
                    string lTipoCampoColuna = (fGrid.Columns[lObjCmb.SelectedIndex].IsDataBound == true) ? fGrid.Columns[lObjCmb.SelectedIndex].ValueType.Name : "";

                    if (lTipoCampoColuna.Equals("String"))
                        lWhereFiltro += " AND " + (lObjCmb.SelectedItem as TAG_CLASS).B.ToString() + " collate Latin1_General_CI_AI LIKE '%" + lTxt.Text.Replace("'", "''") + "%'";
                    else if (lTipoCampoColuna.Equals("DateTime"))
                        lWhereFiltro += " AND CONVERT(nvarchar(10)," + (lObjCmb.SelectedItem as TAG_CLASS).B.ToString() + ",103) collate Latin1_General_CI_AI LIKE '%" + lTxt.Text.Replace("'", "''") + "%'";
                    else if (lTipoCampoColuna.Equals("Decimal"))
                        lWhereFiltro += " AND CAST(CAST(" + (lObjCmb.SelectedItem as TAG_CLASS).B.ToString() + " AS money) as nvarchar(50)) collate Latin1_General_CI_AI LIKE '%" + lTxt.Text.Replace(".", "").Replace(",", "").Replace("'", "''") + "%'";
                    else
                        lWhereFiltro += " AND CONVERT(nvarchar(100)," + (lObjCmb.SelectedItem as TAG_CLASS).B.ToString() + ") collate Latin1_General_CI_AI LIKE '" + lTxt.Text.Replace("'", "''") + "%'";
                }
            }
            ucGridLista.SetUsarAguarde();
            // The query parts go in a fixed order: select list, FROM, WHERE 0=0 with the list
            // condition, filters, GROUP BY, ORDER BY.
            ucGridLista.SetAtualizarGrid(fSelect + fFrom + fWhere + lWhereFiltro + fGroup + fOrder, "Forcli", fBase, glRegsPorPaginaGrid, "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four top controls share Y 0, and cmdPesquisar sits at Y 79 to line up with the first
        /// filter row. The grid starts at Y 120 and is anchored on all sides. KeyPreview lets the
        /// form handle Enter and Escape first, and Load is wired here rather than in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListaCliente));
            this.cmdPesquisar = new Namtuk.MyCommandButtonNET();
            this.label1 = new Label();
            this.label4 = new Label();
            this.cmdFiltroAdicionar = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.ucGridLista = new UserControls.UcGrid();
            this.cmdIncluir = new Namtuk.MyCommandButtonNET();
            this.cmdExcluir = new Namtuk.MyCommandButtonNET();
            this.cmdAlterar = new Namtuk.MyCommandButtonNET();
            this.tmrFiltro = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // cmdPesquisar
            // 
            this.cmdPesquisar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbNSA07;
            this.cmdPesquisar.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdPesquisar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdPesquisar.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdPesquisar.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdPesquisar.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdPesquisar.BackgroundImageLayout = ImageLayout.None;
            this.cmdPesquisar.BorderColor = Color.Gray;
            this.cmdPesquisar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbNone;
            this.cmdPesquisar.Depth = 2;
            this.cmdPesquisar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbMouseOverDown;
            this.cmdPesquisar.DropDownPicture = null;
            this.cmdPesquisar.DropDownWidth = 18;
            this.cmdPesquisar.ForeColor = SystemColors.ControlText;
            this.cmdPesquisar.ForeColorDisabled = SystemColors.GrayText;
            this.cmdPesquisar.ForeColorDown = SystemColors.ControlText;
            this.cmdPesquisar.ForeColorFocus = SystemColors.ControlText;
            this.cmdPesquisar.ForeColorOver = SystemColors.HotTrack;
            this.cmdPesquisar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPesquisar.Image = (Image)resources.GetObject("cmdPesquisar.Image");
            this.cmdPesquisar.ImageDisabled = null;
            this.cmdPesquisar.ImageDown = null;
            this.cmdPesquisar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdPesquisar.ImageFocus = (Image)resources.GetObject("cmdPesquisar.ImageFocus");
            this.cmdPesquisar.ImageOffset = new Point(0, 0);
            this.cmdPesquisar.ImageOver = (Image)resources.GetObject("cmdPesquisar.ImageOver");
            this.cmdPesquisar.Location = new Point(467, 79);
            this.cmdPesquisar.Name = "cmdPesquisar";
            this.cmdPesquisar.Size = new Size(23, 23);
            this.cmdPesquisar.TabIndex = 1;
            this.cmdPesquisar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdPesquisar.TextEffectSize = 1F;
            this.cmdPesquisar.TextFadeCycle = -1;
            this.cmdPesquisar.TextFadeSpeed = 10;
            this.cmdPesquisar.TextOffset = new Point(0, 0);
            this.cmdPesquisar.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(201, 60);
            this.label1.Name = "label1";
            this.label1.Size = new Size(98, 15);
            this.label1.TabIndex = 182;
            this.label1.Text = "Valor a pesquisar:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(35, 60);
            this.label4.Name = "label4";
            this.label4.Size = new Size(81, 15);
            this.label4.TabIndex = 181;
            this.label4.Text = "Pesquisar por:";
            // 
            // cmdFiltroAdicionar
            // 
            this.cmdFiltroAdicionar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbNSA07;
            this.cmdFiltroAdicionar.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdFiltroAdicionar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdFiltroAdicionar.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdFiltroAdicionar.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdFiltroAdicionar.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdFiltroAdicionar.BackgroundImageLayout = ImageLayout.None;
            this.cmdFiltroAdicionar.BorderColor = Color.Gray;
            this.cmdFiltroAdicionar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbNone;
            this.cmdFiltroAdicionar.Depth = 2;
            this.cmdFiltroAdicionar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbMouseOverDown;
            this.cmdFiltroAdicionar.DropDownPicture = null;
            this.cmdFiltroAdicionar.DropDownWidth = 18;
            this.cmdFiltroAdicionar.ForeColor = SystemColors.ControlText;
            this.cmdFiltroAdicionar.ForeColorDisabled = SystemColors.GrayText;
            this.cmdFiltroAdicionar.ForeColorDown = SystemColors.ControlText;
            this.cmdFiltroAdicionar.ForeColorFocus = SystemColors.ControlText;
            this.cmdFiltroAdicionar.ForeColorOver = SystemColors.HotTrack;
            this.cmdFiltroAdicionar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFiltroAdicionar.Image = (Image)resources.GetObject("cmdFiltroAdicionar.Image");
            this.cmdFiltroAdicionar.ImageDisabled = null;
            this.cmdFiltroAdicionar.ImageDown = null;
            this.cmdFiltroAdicionar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdFiltroAdicionar.ImageFocus = (Image)resources.GetObject("cmdFiltroAdicionar.ImageFocus");
            this.cmdFiltroAdicionar.ImageOffset = new Point(0, 0);
            this.cmdFiltroAdicionar.ImageOver = (Image)resources.GetObject("cmdFiltroAdicionar.ImageOver");
            this.cmdFiltroAdicionar.Location = new Point(3, 79);
            this.cmdFiltroAdicionar.Name = "cmdFiltroAdicionar";
            this.cmdFiltroAdicionar.Size = new Size(23, 23);
            this.cmdFiltroAdicionar.TabIndex = 190;
            this.cmdFiltroAdicionar.TabStop = false;
            this.cmdFiltroAdicionar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdFiltroAdicionar.TextEffectSize = 1F;
            this.cmdFiltroAdicionar.TextFadeCycle = -1;
            this.cmdFiltroAdicionar.TextFadeSpeed = 10;
            this.cmdFiltroAdicionar.TextOffset = new Point(0, 0);
            this.cmdFiltroAdicionar.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbNSA07;
            this.cmdStyle.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorDown = Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorOver = Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackgroundImageLayout = ImageLayout.None;
            this.cmdStyle.BorderColor = Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbAlways;
            this.cmdStyle.Depth = 2;
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbMouseOverDown;
            this.cmdStyle.DropDownPicture = null;
            this.cmdStyle.DropDownWidth = 18;
            this.cmdStyle.Enabled = false;
            this.cmdStyle.FlatAppearance.BorderColor = Color.Black;
            this.cmdStyle.FlatAppearance.BorderSize = 4;
            this.cmdStyle.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdStyle.ForeColor = Color.White;
            this.cmdStyle.ForeColorDisabled = SystemColors.GrayText;
            this.cmdStyle.ForeColorDown = Color.White;
            this.cmdStyle.ForeColorFocus = Color.White;
            this.cmdStyle.ForeColorOver = Color.White;
            this.cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdStyle.Image = null;
            this.cmdStyle.ImageAlign = ContentAlignment.TopCenter;
            this.cmdStyle.ImageDisabled = null;
            this.cmdStyle.ImageDown = null;
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new Point(239, 0);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new Size(694, 54);
            this.cmdStyle.TabIndex = 194;
            this.cmdStyle.TextAlign = ContentAlignment.BottomCenter;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = -1;
            this.cmdStyle.TextFadeSpeed = 10;
            this.cmdStyle.TextOffset = new Point(0, -1);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // ucGridLista
            // 
            this.ucGridLista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ucGridLista.BorderStyle = BorderStyle.Fixed3D;
            this.ucGridLista.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ucGridLista.Location = new Point(0, 120);
            this.ucGridLista.Margin = new Padding(0);
            this.ucGridLista.Name = "ucGridLista";
            this.ucGridLista.Size = new Size(933, 401);
            this.ucGridLista.TabIndex = 180;
            this.ucGridLista.TabStop = false;
            // 
            // cmdIncluir
            // 
            this.cmdIncluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbNSA07;
            this.cmdIncluir.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdIncluir.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdIncluir.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdIncluir.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdIncluir.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdIncluir.BackgroundImageLayout = ImageLayout.None;
            this.cmdIncluir.BorderColor = Color.Gray;
            this.cmdIncluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbNone;
            this.cmdIncluir.Depth = 2;
            this.cmdIncluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbMouseOverDown;
            this.cmdIncluir.DropDownPicture = null;
            this.cmdIncluir.DropDownWidth = 18;
            this.cmdIncluir.FlatAppearance.BorderColor = Color.Black;
            this.cmdIncluir.FlatAppearance.BorderSize = 4;
            this.cmdIncluir.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdIncluir.ForeColor = Color.White;
            this.cmdIncluir.ForeColorDisabled = Color.Silver;
            this.cmdIncluir.ForeColorDown = Color.FromArgb(15, 86, 130);
            this.cmdIncluir.ForeColorFocus = Color.White;
            this.cmdIncluir.ForeColorOver = Color.FromArgb(15, 86, 130);
            this.cmdIncluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdIncluir.Image = (Image)resources.GetObject("cmdIncluir.Image");
            this.cmdIncluir.ImageAlign = ContentAlignment.TopCenter;
            this.cmdIncluir.ImageDisabled = (Image)resources.GetObject("cmdIncluir.ImageDisabled");
            this.cmdIncluir.ImageDown = null;
            this.cmdIncluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdIncluir.ImageFocus = (Image)resources.GetObject("cmdIncluir.ImageFocus");
            this.cmdIncluir.ImageOffset = new Point(0, 5);
            this.cmdIncluir.ImageOver = (Image)resources.GetObject("cmdIncluir.ImageOver");
            this.cmdIncluir.Location = new Point(0, 0);
            this.cmdIncluir.Name = "cmdIncluir";
            this.cmdIncluir.Size = new Size(80, 54);
            this.cmdIncluir.TabIndex = 10034;
            this.cmdIncluir.Text = "Novo";
            this.cmdIncluir.TextAlign = ContentAlignment.BottomCenter;
            this.cmdIncluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdIncluir.TextEffectSize = 1F;
            this.cmdIncluir.TextFadeCycle = -1;
            this.cmdIncluir.TextFadeSpeed = 10;
            this.cmdIncluir.TextOffset = new Point(0, 0);
            this.cmdIncluir.UseVisualStyleBackColor = false;
            // 
            // cmdExcluir
            // 
            this.cmdExcluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbNSA07;
            this.cmdExcluir.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdExcluir.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdExcluir.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdExcluir.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdExcluir.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdExcluir.BackgroundImageLayout = ImageLayout.None;
            this.cmdExcluir.BorderColor = Color.Gray;
            this.cmdExcluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbNone;
            this.cmdExcluir.Depth = 2;
            this.cmdExcluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbMouseOverDown;
            this.cmdExcluir.DropDownPicture = null;
            this.cmdExcluir.DropDownWidth = 18;
            this.cmdExcluir.FlatAppearance.BorderColor = Color.Black;
            this.cmdExcluir.FlatAppearance.BorderSize = 4;
            this.cmdExcluir.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdExcluir.ForeColor = Color.White;
            this.cmdExcluir.ForeColorDisabled = Color.Silver;
            this.cmdExcluir.ForeColorDown = Color.FromArgb(15, 86, 130);
            this.cmdExcluir.ForeColorFocus = Color.White;
            this.cmdExcluir.ForeColorOver = Color.FromArgb(15, 86, 130);
            this.cmdExcluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdExcluir.Image = (Image)resources.GetObject("cmdExcluir.Image");
            this.cmdExcluir.ImageAlign = ContentAlignment.TopCenter;
            this.cmdExcluir.ImageDisabled = (Image)resources.GetObject("cmdExcluir.ImageDisabled");
            this.cmdExcluir.ImageDown = null;
            this.cmdExcluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdExcluir.ImageFocus = (Image)resources.GetObject("cmdExcluir.ImageFocus");
            this.cmdExcluir.ImageOffset = new Point(0, 5);
            this.cmdExcluir.ImageOver = (Image)resources.GetObject("cmdExcluir.ImageOver");
            this.cmdExcluir.Location = new Point(160, 0);
            this.cmdExcluir.Name = "cmdExcluir";
            this.cmdExcluir.Size = new Size(80, 54);
            this.cmdExcluir.TabIndex = 10032;
            this.cmdExcluir.Text = "Excluir";
            this.cmdExcluir.TextAlign = ContentAlignment.BottomCenter;
            this.cmdExcluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdExcluir.TextEffectSize = 1F;
            this.cmdExcluir.TextFadeCycle = -1;
            this.cmdExcluir.TextFadeSpeed = 10;
            this.cmdExcluir.TextOffset = new Point(0, 0);
            this.cmdExcluir.UseVisualStyleBackColor = false;
            // 
            // cmdAlterar
            // 
            this.cmdAlterar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbNSA07;
            this.cmdAlterar.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdAlterar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdAlterar.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdAlterar.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdAlterar.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdAlterar.BackgroundImageLayout = ImageLayout.None;
            this.cmdAlterar.BorderColor = Color.Gray;
            this.cmdAlterar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbNone;
            this.cmdAlterar.Depth = 2;
            this.cmdAlterar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbMouseOverDown;
            this.cmdAlterar.DropDownPicture = null;
            this.cmdAlterar.DropDownWidth = 18;
            this.cmdAlterar.FlatAppearance.BorderColor = Color.Black;
            this.cmdAlterar.FlatAppearance.BorderSize = 4;
            this.cmdAlterar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdAlterar.ForeColor = Color.White;
            this.cmdAlterar.ForeColorDisabled = Color.Silver;
            this.cmdAlterar.ForeColorDown = Color.FromArgb(15, 86, 130);
            this.cmdAlterar.ForeColorFocus = Color.White;
            this.cmdAlterar.ForeColorOver = Color.FromArgb(15, 86, 130);
            this.cmdAlterar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAlterar.Image = (Image)resources.GetObject("cmdAlterar.Image");
            this.cmdAlterar.ImageAlign = ContentAlignment.TopCenter;
            this.cmdAlterar.ImageDisabled = (Image)resources.GetObject("cmdAlterar.ImageDisabled");
            this.cmdAlterar.ImageDown = null;
            this.cmdAlterar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdAlterar.ImageFocus = (Image)resources.GetObject("cmdAlterar.ImageFocus");
            this.cmdAlterar.ImageOffset = new Point(0, 5);
            this.cmdAlterar.ImageOver = (Image)resources.GetObject("cmdAlterar.ImageOver");
            this.cmdAlterar.Location = new Point(80, 0);
            this.cmdAlterar.Name = "cmdAlterar";
            this.cmdAlterar.Size = new Size(80, 54);
            this.cmdAlterar.TabIndex = 10031;
            this.cmdAlterar.Text = "Alterar";
            this.cmdAlterar.TextAlign = ContentAlignment.BottomCenter;
            this.cmdAlterar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdAlterar.TextEffectSize = 1F;
            this.cmdAlterar.TextFadeCycle = -1;
            this.cmdAlterar.TextFadeSpeed = 10;
            this.cmdAlterar.TextOffset = new Point(0, 0);
            this.cmdAlterar.UseVisualStyleBackColor = false;
            // 
            // tmrFiltro
            // 
            this.tmrFiltro.Interval = 500;
            // 
            // FrmListaCliente
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(933, 519);
            this.Controls.Add(this.cmdIncluir);
            this.Controls.Add(this.cmdExcluir);
            this.Controls.Add(this.cmdAlterar);
            this.Controls.Add(this.cmdFiltroAdicionar);
            this.Controls.Add(this.cmdPesquisar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ucGridLista);
            this.Controls.Add(this.cmdStyle);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "FrmListaCliente";
            this.Text = "Lista Pessoas";
            this.Load += FrmListaCliente_Load;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
