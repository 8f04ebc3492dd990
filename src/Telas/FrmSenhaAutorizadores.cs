/*
 * Lets the logged-in operator pick which active operators to ask for an authorization and records
 * one pending request row per chosen operator. The caller sets pbAutorizacaoCodigo and pbChave
 * before showing the form. Load builds the grid columns, the first Activated fills the grid, and
 * the send button reads the checked rows back. pbAutorizacaoCodigo is read in one of three ways,
 * both when filling and when sending: a numeric authorization code, a text starting with "Desconto
 * Maior Que" that carries a discount value, or an authorization name. Queries are built in the
 * shared Funcoes.glSql1 string.
 */
using ExtensionMethods;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CentralDranolixCS.net;
using DataTable = System.Data.DataTable;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmSenhaAutorizadores : Form
    {
        /// <summary>
        /// Must be set before the first activation, because Length and Substring are called on it
        /// when it is not numeric. In the discount form the value is read from index 20 on. For
        /// example, "Desconto Maior Que: 15" has length 22, so Substring(20, Min(2, 10)) gives
        /// "15", which is compared with DescontoMaximo.
        /// </summary>
        public string pbAutorizacaoCodigo;

        /// <summary>
        /// Matched with LIKE against ChaveAutorizacao when looking for a pending request, with null
        /// treated as empty text there, and stored as-is in each new request row.
        /// </summary>
        public string pbChave;

        /// <summary>
        /// Shared by the permission lookup and the pending-request lookup, so each OpenService
        /// replaces the previous result.
        /// </summary>
        private Recordset fTbl = new Recordset();

        /// <summary>
        /// The DataGridView inside ucGrid1. It is taken once here, and MontarGrid, Activated and
        /// the send handler all work on it.
        /// </summary>
        private readonly DataGridView fGrid;

        /// <summary>
        /// Makes Activated fill the grid only once. It is cleared in Load and set only after rows
        /// were found.
        /// </summary>
        private bool fAtivo = false;

        /// <summary>
        /// fGrid must be assigned here, before Load runs MontarGrid on it.
        /// </summary>
        public FrmSenhaAutorizadores()
        {
            InitializeComponent();
            ucGrid1.SetOcultarNavegacao();
            fGrid = ucGrid1.GetDataGridView();

            Load += FrmSenhaAutorizadores_Load;
            Activated += FrmSenhaAutorizadores_Activated;
            cmdEnviar.Click += CmdEnviar_Click;
        }

        /// <summary>
        /// For each checked operator that has the permission and no unanswered request with the
        /// same authorization, key, requester and target, one OperadorAutorizacaoMov row is
        /// inserted. vTotal counts the inserts and decides whether the form closes.
        /// </summary>
        private void CmdEnviar_Click(object sender, EventArgs e)
        {
            Recordset rsCursor = new Recordset();
            Recordset rsIns = new Recordset();
            int vTotal = 0;

            int vAutorizacao = 0;
            int vSelecao = 0;

            for (int intCt = 0; intCt < fGrid.RowCount; intCt++)
            {
                DataGridViewCell dt = fGrid.Rows[intCt].Cells["Codigo"];
                DataGridViewCell dtSel = fGrid.Rows[intCt].Cells["Sel"];

                // The checkbox cell is null until touched, and its value is compared through its
                // text "True".
                if (dtSel.Value != null)
                    if (dtSel.Value.ToString() == "True")
                    {
                        // The bound Codigo cell holds the target operator's code. It narrows each
                        // query below to that one operator.
                        vSelecao = Funcoes.CInt(dt.Value.ToString());

                        // These are the same three filters Activated uses, but narrowed to one
                        // operator and returning its CodigoAutorizacao. The discount branch
                        // queries Operador directly and returns 0 as the code.
                        if (Funcoes.IsNumeric(pbAutorizacaoCodigo))
                            Funcoes.glSql1 = "SELECT Operador, CodigoAutorizacao " + "FROM OperadorAutorizacao " +
                                             "WHERE Valor <> 0 " + "AND CodigoAutorizacao = " + pbAutorizacaoCodigo +
                                             " " + "AND Operador = " + vSelecao;
                        else if (pbAutorizacaoCodigo.Substring(0, Math.Min(pbAutorizacaoCodigo.Length, 18)) == "Desconto Maior Que")
                            Funcoes.glSql1 = "SELECT Codigo AS Operador, 0 AS CodigoAutorizacao " +
                                             "FROM Operador " + "WHERE Inativo = 0 AND " +
                                             "SUBSTRING(Operador.Permitir, 3, 1) = '1' AND " +
                                             "(DescontoMaximo = 0 OR DescontoMaximo >= " +
                                             pbAutorizacaoCodigo.Substring(20, Math.Min(pbAutorizacaoCodigo.Length - 20, 10)) + ") AND " + "Codigo = " +
                                             vSelecao;
                        else
                            Funcoes.glSql1 = "SELECT Operador, CodigoAutorizacao " + "FROM OperadorAutorizacao "
                                             + "WHERE Valor <> 0 AND NomeAutorizacao = '" +
                                             pbAutorizacaoCodigo.Replace("'", "''") + "' " + "AND Operador = " + vSelecao;
                        fTbl.OpenService(Funcoes.glSql1, "OperadorAutorizacao", "GERAL");
                        if (fTbl.EOF)
                        {
                            DataGridViewCell dtNome = fGrid.Rows[intCt].Cells["Nome"];
                            MessageBox.Show("Operador " + dtNome.Value.ToString() +
                                            " não tem permissão de Autorização !", "Northwind",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // This code is reused both in the duplicate check and in the inserted row.
                        vAutorizacao = fTbl.Field<int>("CodigoAutorizacao");

                        // Only when no request with Resposta = 0 matches is a new one written, so
                        // pressing send twice does not create a second pending request.
                        fTbl.OpenService("SELECT Controle " + "FROM OperadorAutorizacaoMov " +
                                         "WHERE CodigoAutorizacao = " + vAutorizacao + " " +
                                         "AND ChaveAutorizacao LIKE '" + (pbChave ?? "").Replace("'", "''") + "' " + "AND OperadorSolicitante = " +
                                         Funcoes.glOperCodigo + " " + "AND OperadorSolicitado = " + vSelecao +
                                         " AND Resposta = 0", "OperadorAutorizacaoMov", "GERAL");

                        if (fTbl.EOF)
                        {
                            // The requester's own Operador row must exist. If it does not, this
                            // operator is skipped and vTotal is not incremented.
                            rsCursor.OpenService("SELECT Nome FROM Operador WHERE Codigo = " +
                                                 Funcoes.glOperCodigo, "Operador", "GERAL");
                            if (!rsCursor.EOF)
                            {
                                vTotal++;
                                rsIns.Clear();
                                // The time is formatted to minutes before CDate parses it back, so
                                // seconds are dropped from DataSolicitacao.
                                rsIns.Add("DataSolicitacao", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy HH:mm")));
                                rsIns.Add("OperadorSolicitante", Funcoes.glOperCodigo);
                                rsIns.Add("OperadorSolicitado", vSelecao);
                                rsIns.Add("ChaveAutorizacao", pbChave, false);
                                rsIns.Add("infoAdicional", "", false);
                                rsIns.Add("Resposta", 0);
                                rsIns.Add("Obs", txtObs.Text, false);
                                rsIns.Add("CodigoAutorizacao", vAutorizacao);
                                // The Replace below strips the quotes that Insert puts around this
                                // value. That leaves a bare @Controle in the SQL text instead of a
                                // string literal.
                                rsIns.Add("Controle", "@Controle", false);

                                Funcoes.glCommander.AtribuirDataOperador(rsIns);

                                Funcoes.ExecuteServiceID(
                                    "INSERT INTO OperadorAutorizacaoMov " + rsIns.Insert(false)
                                        .Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                            }
                        }
                    }
            }

            // When nothing was inserted the form stays open so the selection can be changed;
            // otherwise it closes.
            if (vTotal == 0)
                MessageBox.Show("Nenhuma Solicitação Enviada !", "Northwind", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            else
                Close();
        }

        /// <summary>
        /// Builds the columns before any Activated fill, and re-arms the fill for the first
        /// activation.
        /// </summary>
        private void FrmSenhaAutorizadores_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            MontarGrid();
        }

        /// <summary>
        /// Builds the WHERE filter for the selector type and loads Codigo and Nome of active
        /// operators, sorted by Nome. With zero rows it warns and closes. With exactly one row that
        /// operator is pre-checked.
        /// </summary>
        private void FrmSenhaAutorizadores_Activated(object sender, EventArgs e)
        {
            if (fAtivo) return;

            string vSql1 = "";
            txtObs.Text = "";

            if (Funcoes.IsNumeric(pbAutorizacaoCodigo))
                vSql1 = " Operador.Codigo IN (SELECT Operador FROM OperadorAutorizacao WHERE Valor <> 0 AND CodigoAutorizacao = " +
                        pbAutorizacaoCodigo + " )";
            else
            {
                // Math.Min keeps Substring from throwing on texts shorter than 18 characters, and
                // the value after them on texts shorter than 30.
                if (pbAutorizacaoCodigo.Substring(0, Math.Min(pbAutorizacaoCodigo.Length, 18)) == "Desconto Maior Que")
                    vSql1 =
                        " SUBSTRING(Operador.Permitir, 3, 1) = '1' AND (DescontoMaximo = 0 OR DescontoMaximo >= " +
                        pbAutorizacaoCodigo.Substring(20, Math.Min(pbAutorizacaoCodigo.Length - 20, 10)) + ")";
                else
                    vSql1 =
                        " Operador.Codigo IN (SELECT Operador FROM OperadorAutorizacao WHERE Valor <> 0 AND " +
                        "NomeAutorizacao = '" + pbAutorizacaoCodigo.Replace("'", "''") + "')";
            }

            Funcoes.glSql1 = "SELECT Codigo, Nome FROM* Operador " + "WHERE Inativo = 0 AND " + vSql1;
            ucGrid1.SetUsarAguarde();
            // The grid's Codigo and Nome columns pick these fields up through DataPropertyName,
            // and the ORDER BY clause is passed separately.
            ucGrid1.SetAtualizarGrid(Funcoes.glSql1, "OperadorAutorizacaoMov", "GERAL", 999999999, " ORDER BY " + "Nome");
            if (fGrid.RowCount == 0)
            {
                MessageBox.Show("Nenhum operador possui Autorização para este item !", "Autorização",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                // A single candidate is checked automatically so the request can be sent without
                // touching the grid.
                if (fGrid.RowCount == 1)
                    fGrid.Rows[0].Cells["Sel"].Value = true;
                fAtivo = true;
            }
        }

        /// <summary>
        /// Defines the only columns the grid shows, since AutoGenerateColumns is off: an unbound
        /// Sel checkbox, then Codigo and Nome bound to the query. CmdEnviar_Click reads cells by
        /// these exact names.
        /// </summary>
        private void MontarGrid()
        {
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", (float) 9, FontStyle.Regular);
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


            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            col.Name = "Sel";
            col.HeaderText = "Seleção";
            // After Clear the column count is 0, so Sel is inserted at position 0, which is why
            // Columns[0] is sized next.
            fGrid.Columns.Insert(fGrid.ColumnCount, col);

            fGrid.Columns[0].Width = 56;

            fGrid.Columns.Add("Codigo", "Codigo");
            fGrid.Columns["Codigo"].ReadOnly = true;
            fGrid.Columns["Codigo"].DataPropertyName = "Codigo";
            fGrid.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Codigo"].Width = 53;

            fGrid.Columns.Add("Nome", "Operador");
            fGrid.Columns["Nome"].ReadOnly = true;
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Nome"].Width = 333;
        }
    }
}
