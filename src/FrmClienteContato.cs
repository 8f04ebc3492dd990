/*
 * Manages the contacts of one record, named by pbTabelaOrigem and pbCodigo, in an editable grid
 * and writes them back to the Contato, ContatoTipo, Telefone and Email tables. It also refreshes
 * the summary phone and email columns of the owning table. GridMontar builds the columns once at
 * load, and GridAtualizar fills one row per Contato row with its current values, hidden copies of
 * the loaded values, and a hidden-text/checkbox pair for each contact type. Starting an edit flags
 * the row Alterado and gives the Save button its BackColorOver color, which the form treats as its
 * unsaved-changes marker. Gravacao deletes the old data of every flagged row, inserts the edited
 * data, then calls GravarFone and GravarEmails to rebuild the summary fields; closing checks
 * mandatory fields, offers to save, and may write the joined contact names to Forcli.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using PedidoLojas.Net;
using PedidoLojas.Net.Telas;
using ExtensionMethods;
using CentralDranolixCS.net;
using System.Runtime.InteropServices;
using iTextSharp.text.pdf;
using System.Linq;
using System.Data.SqlClient;

namespace PedidoLojas.Net
{
    public partial class FrmClienteContato : System.Windows.Forms.Form
    {
        /// <summary>
        /// Name of the owning table; it is written into every query and also chooses behaviour,
        /// such as the Forcli-only closing steps and which tables GravarFone updates.
        /// </summary>
        public string pbTabelaOrigem = "";
        public int pbCodigo = 0;
        /// <summary>
        /// When "N", the first activation opens the new-contact dialog right after filling the
        /// grid.
        /// </summary>
        public string pbTipo = "";
        /// <summary>
        /// Country code of the record; when positive and different from the company's CodPais,
        /// ValidarCampos skips the phone-length check. It is also passed on to FrmContato.
        /// </summary>
        public int pbCodigoPais = 0;
        /// <summary>
        /// Contact text the caller already holds for the record; on closing it is compared with the
        /// names loaded at start to decide whether Forcli.Contato is overwritten silently or only
        /// after asking.
        /// </summary>
        public string pbOrigemTxtContato = "";

        /// <summary>
        /// Active contact types other than WhatsApp and Celular, opened in Load. Gravacao walks it
        /// for every row and looks grid cells up by each type's Nome, so it must list the same
        /// types that GridMontar turned into columns.
        /// </summary>
        private Recordset fTblTipos = new Recordset();
        /// <summary>
        /// Column/value builder shared by every insert and update in this form; each use starts
        /// with Clear, otherwise columns from the previous statement would be carried into the next
        /// one.
        /// </summary>
        private Recordset fSQL = new Recordset();
        /// <summary>
        /// Name of the temporary table created in Load, prefixed with the TEMPORARIO database.
        /// </summary>
        private string fTemp = "";
        private bool fAtivo = false;
        /// <summary>
        /// Contact type codes in grid column order. GridMontar replaces this array with the split
        /// of fTipoCont, and GridAtualizar runs one query per entry, so the replacement must happen
        /// before the first refresh.
        /// </summary>
        private string[] fArrTipo = new string[99];
        /// <summary>
        /// Comma-terminated list of type codes built while adding columns; it starts with 6 and 7
        /// for the WhatsApp and SMS columns.
        /// </summary>
        private string fTipoCont = "";
        /// <summary>
        /// Set to 0 by the Save button so that Gravacao closes the form afterwards. Saves started
        /// from closing, adding or deleting set it to 1 so the form stays open.
        /// </summary>
        private int fTipoGrav = 0;
        /// <summary>
        /// Must also be true for Gravacao to close the form; it is set on first activation and
        /// cleared only while CmdRegravar runs.
        /// </summary>
        private bool fFlagUnload = false;
        /// <summary>
        /// Names of the contacts currently in the grid, each followed by a comma; rebuilt on every
        /// refresh.
        /// </summary>
        private string fContatoConcatenado = "";
        /// <summary>
        /// Names as first loaded, filled only while fFlag is 1. Unlike fContatoConcatenado, it also
        /// gets an entry for contacts with an empty name.
        /// </summary>
        private string fContatoConcatenadoAnt = "";
        /// <summary>
        /// 1 from Load until the end of the first GridAtualizar, then 2 from then on.
        /// </summary>
        private int fFlag = 0;
        /// <summary>
        /// Wires the form, button and grid events; fGrid is taken from the ucGrid control, so every
        /// grid method here works on that control's DataGridView.
        /// </summary>
        public FrmClienteContato()
        {
            InitializeComponent();
            Activated += new System.EventHandler(FrmClienteContato_Activated);
            FormClosing += new FormClosingEventHandler(FrmClienteContato_FormClosing);
            cmdIncluir.Click += new System.EventHandler(CmdIncluir_Click);
            cmdSalvar.Click += new System.EventHandler(CmdSalvar_Click);
            cmdRegravar.Click += new System.EventHandler(CmdRegravar_Click);
            cmdRegravarDuplicados.Click += new System.EventHandler(CmdRegravarDuplicados_Click);
            cmdCorrigir.Click += new System.EventHandler(CmdCorrigir_Click);

            fGrid = ucGrid.GetDataGridView();
            fGrid.CellPainting += new DataGridViewCellPaintingEventHandler(FGrid_CellPainting);
            fGrid.CellClick += new DataGridViewCellEventHandler(FGrid_CellClick);
            fGrid.CellBeginEdit += new DataGridViewCellCancelEventHandler(FGrid_CellBeginEdit);
        }
 
        /// <summary>
        /// Lets the user retype the Forcli phone field as a comma-separated list. It then removes
        /// this code's Forcli Telefone and Contato rows and has ClienteCriaContato recreate them
        /// before refreshing. It always works on Forcli, whatever pbTabelaOrigem is, and the button
        /// is shown only when GridAtualizar finds a Fone of 12 or more characters.
        /// </summary>
        private void CmdCorrigir_Click(object sender, EventArgs e)
        {
            Recordset tbl = new Recordset();
            tbl.OpenService("SELECT Fone FROM Forcli WHERE Codigo = " + pbCodigo, "Forcli", "GERAL");
            string sTexto = Microsoft.VisualBasic.Interaction.InputBox("Informe os Telefones SEPARADOS POR VÍRGULA e corrija outros problemas se houver !", "Telefone", "", 200, 100);
            // Cancelling the InputBox returns an empty string, so nothing is changed.
            if (sTexto != "")
            {
                Funcoes.ExecuteService("UPDATE Forcli SET Data = GETDATE(), DataTransmissao = GETDATE(), Fone = '" + sTexto.Replace("'", "''") + "' WHERE Codigo = " + pbCodigo, "GERAL", Guid.NewGuid());
                // Exclusao receives the WHERE clause as a quoted argument, so the literal Forcli
                // inside it is written with doubled quotes.
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Codigo = " + pbCodigo + " AND TabelaOrigem = ''Forcli''', 1", "GERAL", Guid.NewGuid());
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Contato', ' WHERE OrigemCodigo = " + pbCodigo + " AND OrigemTabela = ''Forcli''', 1", "GERAL", Guid.NewGuid());
                // Runs after both deletions, so the procedure starts from the corrected Fone with
                // no old Telefone or Contato rows left for this code.
                Funcoes.ExecuteService("EXEC ClienteCriaContato " + pbCodigo + ", 'Forcli', 1", "GERAL", Guid.NewGuid());
                GridAtualizar();
            }
        }

        /// <summary>
        /// Repairs Forcli phone lists that hold repeated rows. It groups Telefone by Codigo, Tipo,
        /// Fone and Contato, and for each group seen more than once it deletes all Telefone rows of
        /// that Codigo. It then rebuilds them from Contato joined to its types and refreshes the
        /// summary phone fields. The button is shown only when the activation check finds no
        /// Operador row with Super = 0 for the current operator.
        /// </summary>
        private void CmdRegravarDuplicados_Click(object sender, EventArgs e)
        {
            Recordset tbl = new Recordset();
            Recordset tblTel = new Recordset();
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT Codigo, Tipo, Fone, MAX(DDD) AS DDD, Contato, COUNT(0) AS Contador";
            Funcoes.glSql1 += " FROM Telefone";
            Funcoes.glSql1 += " WHERE TabelaOrigem = 'Forcli'";
            Funcoes.glSql1 += " GROUP BY Codigo, Tipo, Fone, Contato";
            Funcoes.glSql1 += " HAVING COUNT(0) > 1";
            tbl.OpenService(Funcoes.glSql1, "Telefone", "GERAL");
            if (tbl.EOF == false)
            {
                // A code with several duplicate groups is rebuilt once per group; each pass
                // deletes before it inserts, so the end result matches a single pass.
                while (!(tbl.EOF == true))
                {
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Codigo = " + tbl.Field<string>("Codigo") + " AND TabelaOrigem = ''Forcli''', 1", "GERAL", Guid.NewGuid());
                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 += " SELECT OrigemCodigo, Contato, DDI, DDD, Fone, Tipo, ContatoTipoCad.Nome";
                    Funcoes.glSql1 += " FROM Contato";
                    Funcoes.glSql1 += " INNER JOIN ContatoTipo ON Contato.Controle = ContatoTipo.ContatoControle";
                    Funcoes.glSql1 += " INNER JOIN ContatoTipoCad ON ContatoTipo.Tipo = ContatoTipoCad.Codigo";
                    // The inner joins give no Telefone row to a contact without any type, and one
                    // row per type name to a contact with several types; contacts with an empty
                    // Fone are skipped.
                    Funcoes.glSql1 += " WHERE Fone <> '' AND OrigemTabela = 'Forcli' AND OrigemCodigo = " + tbl.Field<string>("Codigo");
                    tblTel.OpenService(Funcoes.glSql1, "Telefone", "GERAL");
                    while (!(tblTel.EOF == true))
                    {
                        fSQL.Clear();
                        fSQL.Add("Controle", "@Controle", false);
                        fSQL.Add("Tipo", tblTel.Field<string>("Nome"));
                        fSQL.Add("DDD", tblTel.Field<string>("DDD"));
                        fSQL.Add("Fone", tblTel.Field<string>("Fone"));
                        fSQL.Add("Contato", tblTel.Field<string>("Contato"));
                        fSQL.Add("Codigo", tbl.Field<string>("Codigo"));
                        fSQL.Add("TabelaOrigem", "Forcli");
                        Funcoes.glCommander.AtribuirDataOperador(fSQL);
                        // The Replace turns the quoted '@Controle' in the generated INSERT into
                        // the bare @Controle marker, so it is not stored as literal text.
                        Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        tblTel.MoveNext();
                    }
                    // Rebuilds the summary Fone and Fax fields for this code from the Telefone
                    // rows just written.
                    GravarFone(tbl.Field<long>("Codigo"));
                    tbl.MoveNext();
                }
            }
            MessageBox.Show("Regravado !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Rewrites every contact of this record from the grid. All rows are flagged Alterado and
        /// their Contato rows deleted, then all Telefone rows of the record and all Email rows with
        /// this Forcli code are removed, and Gravacao inserts everything again.
        /// </summary>
        private void CmdRegravar_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < fGrid.RowCount; i++) {
                fGrid.Rows[i].Cells["Alterado"].Value = "1";
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Contato', ' WHERE Controle = " + fGrid.Rows[i].Cells["Controle"].Value + "', 1", "GERAL", Guid.NewGuid());
            }
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Codigo = " + pbCodigo + " AND TabelaOrigem = ''" + pbTabelaOrigem + "''', 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Email', ' WHERE Forcli = " + pbCodigo + "', 1", "GERAL", Guid.NewGuid());
            // Clearing fFlagUnload stops Gravacao from closing the form; it is restored afterwards
            // so the Save button closes as usual.
            fFlagUnload = false;
            Gravacao();
            fFlagUnload = true;

            MessageBox.Show("Regravado !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// With fTipoGrav at 0, Gravacao closes the form once the save is done; a validation
        /// failure leaves the form open and writes nothing.
        /// </summary>
        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            fTipoGrav = 0;
            if (ValidarCampos() == false) return;

            Gravacao();
        }

        /// <summary>
        /// Runs in three stages: mandatory-field checks that can cancel the close, an offer to save
        /// pending grid edits, and, for Forcli, writing the joined contact names to Forcli.Contato.
        /// Operators listed in the CamposObrigatorioIgnorarOperadores_Cliente setting skip the
        /// first stage.
        /// </summary>
        private void FrmClienteContato_FormClosing(object sender, FormClosingEventArgs e)
        {
            string sOperIgnora = Funcoes.glGERALConfig.CamposObrigatorioIgnorarOperadores_Cliente;
            Recordset tbl = new Recordset();
            // The setting is a comma-separated list of operator codes, split in SQL. For example,
            // with "3,8" and operator 8, one row comes back and the checks are skipped.
            tbl.OpenService("SELECT Items FROM GERAL..Split('" + sOperIgnora + "',',') WHERE Items = " + Funcoes.glOperCodigo, "#temp", "GERAL");
            if (tbl.EOF == true)
            {
                if (VerificarCamposObrigatorios() == false) { e.Cancel = true; return; }
                if (pbTabelaOrigem == "Forcli")
                {
                    tbl.OpenService("SELECT Tipo FROM Forcli WHERE Codigo = " + pbCodigo, "Forcli", "GERAL");
                    if (tbl.EOF == false)
                    {
                        // Both halves test the same setting, so this holds when the setting is "1"
                        // and the Forcli Tipo is 1 or 2. The email warning does not cancel the
                        // close.
                        if (Funcoes.glGERALConfig.ClienteObrigaEmailCliente == "1" && tbl.Field<Int32>("Tipo") == 1 || (Funcoes.glGERALConfig.ClienteObrigaEmailCliente == "1" && tbl.Field<Int32>("Tipo") == 2))
                        {
                            tbl.OpenService("SELECT * FROM Contato WHERE Email <> '' AND OrigemCodigo = " + pbCodigo, "Contato", "GERAL");
                            if (tbl.EOF == true) MessageBox.Show("Obrigatório informar E-mail", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }

            // A Save button in BackColorOver color marks unsaved grid edits; FGrid_CellBeginEdit
            // sets it and Gravacao resets it.
            if (cmdSalvar.BackColor == cmdSalvar.BackColorOver)
            {
                if (MessageBox.Show("Contato foi Alterado, Deseja Salvar ?", "Vendora", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // fTipoGrav 1 keeps Gravacao from calling Close again while this close is in
                    // progress; a failed validation cancels the close so the user can correct the
                    // row.
                    fTipoGrav = 1;
                    if (ValidarCampos() == false) { e.Cancel = true; return; }
                    Gravacao();
                }
            }

            // Drops the trailing comma of each name list, so "Ana,Bruno," becomes "Ana,Bruno"; a
            // list of two characters or fewer, such as "A,", keeps it.
            if (fContatoConcatenadoAnt.Length > 2) fContatoConcatenadoAnt = fContatoConcatenadoAnt.Substring(0, fContatoConcatenadoAnt.Length - 1);
            if (fContatoConcatenado.Length > 2) fContatoConcatenado = fContatoConcatenado.Substring(0, fContatoConcatenado.Length - 1);
            if (pbTabelaOrigem == "Forcli") {
                // When the names loaded at start match pbOrigemTxtContato, the current names are
                // written without asking, cut to 50 characters; otherwise the user is asked first.
                // In the first case the write happens even if the names did not change.
                if (fContatoConcatenadoAnt == pbOrigemTxtContato)
                    Funcoes.ExecuteService("UPDATE Forcli SET DataAlt = GETDATE(), DataTransmissao = GETDATE(), Contato = '" + fContatoConcatenado.Substring(0, Math.Min(fContatoConcatenado.Length, 50)).Replace("'", "''") + "' WHERE Codigo = " + pbCodigo, "GERAL", Guid.NewGuid());
                else
                    if (MessageBox.Show("Contato foi Alterado, Deseja Salvar ?", "Vendora", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Funcoes.ExecuteService("UPDATE Forcli SET DataAlt = GETDATE(), DataTransmissao = GETDATE(), Contato = '" + fContatoConcatenado.Substring(0, Math.Min(fContatoConcatenado.Length, 50)).Replace("'", "''") + "' WHERE Codigo = " + pbCodigo, "GERAL", Guid.NewGuid());
            }
        }

        /// <summary>
        /// Returns false after a warning when a Fone or Email rule in CampoControle for this form
        /// is not met by any saved contact. It returns true for exempt operators or when there is
        /// no rule. Rules are checked against the Contato table, not the grid, so unsaved edits are
        /// not counted.
        /// </summary>
        private bool VerificarCamposObrigatorios()
        {
            string sOperIgnora = Funcoes.glGERALConfig.CamposObrigatorioIgnorarOperadores_Cliente;
            Recordset tbl = new Recordset();
            tbl.OpenService("SELECT Items FROM GERAL..Split('" + sOperIgnora + "',',') WHERE Items = " + Funcoes.glOperCodigo, "#temp", "GERAL");
            if (tbl.EOF == false) { return true; }
            var sql = new Recordset();
            // Rules are looked up by the upper-cased owning table name, e.g. "FORCLI".
            sql.OpenService("SELECT * FROM CampoControle WHERE Formulario = '" + pbTabelaOrigem.ToUpper() + "' AND (Campo = 'Fone' OR Campo = 'Email')", "CampoControle", "GERAL");
            if (sql.EOF == false)
            {
                do
                {
                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 += " SELECT * FROM Contato";
                    Funcoes.glSql1 += " LEFT JOIN ContatoTipo ON ContatoTipo.ContatoControle = Contato.Controle";
                    Funcoes.glSql1 += " LEFT JOIN ContatoTipoCad ON ContatoTipoCad.Codigo = ContatoTipo.Tipo";
                    // The rule's Campo value is used directly as the column name, which the query
                    // above limits to Fone or Email; contacts are matched by OrigemCodigo.
                    Funcoes.glSql1 += " WHERE " + sql.Field<string>("Campo") + " <> '' AND OrigemCodigo = " + pbCodigo;
                    if (sql.Field<string>("CondicaoCampo") != "")
                    {
                        // CondicaoCampo is a comma list of type names: some contact with the
                        // column filled must carry one of them. For example, "WhatsApp,Celular" on
                        // Fone passes only if a contact with a phone is tagged with either type.
                        Funcoes.glSql1 += " AND ContatoTipoCad.Nome IN (SELECT Items FROM GERAL..Split('" + sql.Field<string>("CondicaoCampo") + "',','))";
                    }
                    tbl.OpenService(Funcoes.glSql1, "Contato", "GERAL");
                    if (tbl.EOF == true)
                    {
                        if (sql.Field<string>("CondicaoCampo") != "") MessageBox.Show("Campo " + sql.Field<string>("Campo") + " é OBRIGATÓRIO! Necessário informar um dos Tipo(s): " + sql.Field<string>("CondicaoCampo"), "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else MessageBox.Show("Campo " + sql.Field<string>("Campo") + " é OBRIGATÓRIO!", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The first unmet rule ends the check, so later rules are not reported.
                        return false;
                    }
                    sql.MoveNext();
                } while (sql.EOF == false);
            }
            return true;
        }

        /// <summary>
        /// Any edit that starts, even one the user abandons, flags the row for rewrite and turns on
        /// the unsaved-changes marker.
        /// </summary>
        private void FGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            fGrid.Rows[e.RowIndex].Cells["Alterado"].Value = "1";
            cmdSalvar.BackColor = cmdSalvar.BackColorOver;
        }

        private void CmdIncluir_Click(object sender, EventArgs e)
        {
            Incluir();
        }

        /// <summary>
        /// Offers to save pending edits first, because the grid is rebuilt from the database after
        /// the dialog and unsaved edits would be lost. FrmContato receives the owner and country,
        /// and the grid is refreshed when it closes whether or not anything was added.
        /// </summary>
        private void Incluir()
        {
            if (cmdSalvar.BackColor == cmdSalvar.BackColorOver)
            {
                if (MessageBox.Show("Contato foi Alterado, Deseja Salvar ?", "Vendora", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    fTipoGrav = 1;
                    // A validation failure aborts before the dialog opens.
                    if (ValidarCampos() == false) return;
                    Gravacao();
                }
            }
            FrmContato frm = new FrmContato() { pbCodigo = pbCodigo, pbTabelaOrigem = pbTabelaOrigem, pbCodigoPais = pbCodigoPais };
            frm.ShowDialog();
            GridAtualizar();
        }

        /// <summary>
        /// Checks the grid rows in order and stops at the first problem with a warning and false. A
        /// typed birth date must be valid and not in the future. DDD and Fone must be filled
        /// together or not at all, the DDD may have at most 3 characters, and each row needs an
        /// email or a phone. A number already used by another contact of the same record only
        /// produces a notice.
        /// </summary>
        private bool ValidarCampos()
        {
            int bzErro = 0;
            Recordset tbl = new Recordset();
            for (int i = 0; i < fGrid.RowCount; i++) {
                fTblTipos.MoveFirst();
                bzErro = 0;
                if (fGrid.Rows[i].Cells["DataNasc"].Value.ToString() != "") {
                    // Masked-edit placeholders for an empty date count as no date.
                    if (fGrid.Rows[i].Cells["DataNasc"].Value.ToString() != "__/__/____" && fGrid.Rows[i].Cells["DataNasc"].Value.ToString() != "  /  /    ")
                    {
                        if (Funcoes.IsDate(fGrid.Rows[i].Cells["DataNasc"].Value.ToString()) == false)
                        {
                             MessageBox.Show("Data de Nascimento Inválida !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        // Only dates after the current moment are rejected, so today's date
                        // passes.
                        if (Convert.ToDateTime(fGrid.Rows[i].Cells["DataNasc"].Value.ToString()) > DateTime.Now)
                        {
                            MessageBox.Show("Data de Nascimento não pode ser maior que hoje !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
                // Ticking WhatsApp or SMS with both DDD and Fone empty is rejected; a row with
                // only one of them filled is caught by the next check.
                if (fGrid.Rows[i].Cells["WhatsApp"].Value.ToString() == "True" || fGrid.Rows[i].Cells["Celular"].Value.ToString() == "True")
                {
                    if (fGrid.Rows[i].Cells["DDD"].Value.ToString() == "" && fGrid.Rows[i].Cells["Fone"].Value.ToString() == "") bzErro = 2;
                }
                if (bzErro == 2)
                {
                    MessageBox.Show("Contato é um Telefone, necessário informar DDD e Numero no contato: " + fGrid.Rows[i].Cells["Contato"].Value.ToString(), "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                bzErro = 0;
                // bzErro 1 records that the row has a usable phone; it is reset just above so the
                // WhatsApp check cannot affect this one.
                if (fGrid.Rows[i].Cells["DDD"].Value.ToString() != "" || fGrid.Rows[i].Cells["Fone"].Value.ToString() != "")
                {
                    if (fGrid.Rows[i].Cells["DDD"].Value.ToString() != "" && fGrid.Rows[i].Cells["Fone"].Value.ToString() != ""){
                        bzErro = 1;
                    }
                    else { MessageBox.Show("Campos DDD ou Fone não informados para o contato: " + fGrid.Rows[i].Cells["Contato"].Value.ToString(), "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning); return false; }
                }
                if (fGrid.Rows[i].Cells["DDD"].Value.ToString().Length > 3) 
                {
                    MessageBox.Show("Campos DDD inválido para o contato: " + fGrid.Rows[i].Cells["Contato"].Value.ToString(), "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // An email alone also satisfies the row; with neither a phone nor an email the row
                // is rejected.
                if (fGrid.Rows[i].Cells["Email"].Value.ToString() != "" && bzErro == 0) bzErro = 1;
                if (bzErro == 0) { MessageBox.Show("Email ou DDD e Fone não informados para o contato: " + fGrid.Rows[i].Cells["Contato"].Value.ToString(), "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning); return false; }
                // The length and duplicate checks run only when pbCodigoPais is 0 or less or
                // equals the company's CodPais; records from other countries skip them.
                if (pbCodigoPais != Funcoes.glTblEmp.Field<int>("CodPais") && pbCodigoPais > 0) { }
                else {
                    if (fGrid.Rows[i].Cells["DDD"].Value.ToString() != "" || fGrid.Rows[i].Cells["Fone"].Value.ToString() != "")
                    {
                        if (pbCodigoPais != Funcoes.glTblEmp.Field<int>("CodPais") && pbCodigoPais > 0) { }
                        else {
                            // The length of the SoNumeros result for Fone must be 8, 9 or 11, so a
                            // 10-character result fails.
                            if (Funcoes.SoNumeros(fGrid.Rows[i].Cells["Fone"].Value.ToString(), "", false).Length != 8 && Funcoes.SoNumeros(fGrid.Rows[i].Cells["Fone"].Value.ToString(), "", false).Length != 9 && Funcoes.SoNumeros(fGrid.Rows[i].Cells["Fone"].Value.ToString(), "", false).Length != 11) { MessageBox.Show("Número do telefone deve conter 8, 9 ou 11 números !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning); return false; }
                        }
                        // New rows have no Controle, so the duplicate lookup runs only for saved
                        // contacts; it excludes the row's own Controle and does not block saving.
                        if (fGrid.Rows[i].Cells["Controle"].Value.ToString() != "")
                        {
                        tbl.OpenService("SELECT OrigemCodigo FROM Contato WHERE OrigemCodigo = " + pbCodigo + " AND OrigemTabela = '" + pbTabelaOrigem + "' AND DDD = '" + fGrid.Rows[i].Cells["DDD"].Value.ToString().Replace("'", "''") + "' AND Fone = '" + fGrid.Rows[i].Cells["Fone"].Value.ToString().Replace("'", "''") + "' AND Controle <> " + fGrid.Rows[i].Cells["Controle"].Value, "Contato", "GERAL");
                        if (tbl.EOF == false) { MessageBox.Show("Número do telefone já cadastrado para o cliente " + tbl.Field<string>("OrigemCodigo") + " !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information); }  }
                    }
                }
                // VerificarEmail decides what, if anything, is shown; a false result just ends
                // validation.
                if (fGrid.Rows[i].Cells["Email"].Value.ToString() != "") { if (Funcoes.VerificarEmail(fGrid.Rows[i].Cells["Email"].Value.ToString()) == false) return false; }
            }
            return true;
        }

        /// <summary>
        /// Column 1 is the delete-button column; header clicks give RowIndex -1 and are ignored.
        /// </summary>
        private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (e.RowIndex < 0) return;
                ExcluirItem(e.RowIndex);
            }
        }


        /// <summary>
        /// Deletes one saved contact after confirmation, then removes its phone or email rows and
        /// rewrites every remaining contact so the types and summary fields are rebuilt. Rows
        /// without a Controle are left untouched.
        /// </summary>
        private void ExcluirItem(int byLinha)
        {
            if (fGrid.RowCount < 0) return;
            string sCodigo = fGrid.Rows[byLinha].Cells["Controle"].Value.ToString();
            if (sCodigo == "") return;
            if (MessageBox.Show("Confirma Exclusão do Contato: " + fGrid.Rows[byLinha].Cells["Contato"].Value + " ?", "Vendora", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Contato', ' WHERE Controle = " + sCodigo + "', 1", "GERAL", Guid.NewGuid());
            if (fGrid.Rows[byLinha].Cells["Fone"].Value.ToString() != "") {
                // The Exclusao argument is itself a quoted string, so quotes in values are
                // quadrupled. A value a'b becomes a''''b here, a''b once the argument is read, and
                // a'b in the final WHERE clause; the phone is matched trimmed and the name by its
                // loaded copy.
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Codigo = " + pbCodigo + " AND TabelaOrigem = ''" + pbTabelaOrigem + "'' AND RTRIM(LTRIM(Fone)) = ''" + fGrid.Rows[byLinha].Cells["Fone"].Value.ToString().Replace("'", "''''") + "'' AND Contato = ''" + fGrid.Rows[byLinha].Cells["ContatoAnt"].Value.ToString().Replace("'", "''''") + "''', 1", "GERAL", Guid.NewGuid());
            } else {
                // With no phone, the contact's Email rows are removed instead. The Tipo filter is
                // built from the names of the columns from index 5 up to the one before Alterado
                // whose value is not "-1".
                string sQuery = "";
                for (int i = 5; i < fGrid.ColumnCount - 1; i++) {
                    if (fGrid.Rows[byLinha].Cells[i].Value.ToString() != "-1") { 
                        sQuery += fGrid.Columns[i].Name + ",";
                    }
                }
                // Removes the trailing comma from the column-name list.
                if (sQuery.Length > 2) sQuery = sQuery.Substring(0, sQuery.Length - 1); 
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Email', ' WHERE Forcli = " + pbCodigo + " AND Email = ''" + fGrid.Rows[byLinha].Cells["EmailAnt"].Value.ToString().Replace("'", "''''") + "'' AND (Tipo IN (SELECT Items FROM GERAL..Split(''" + sQuery.Replace("'", "''''") + "'')) OR Tipo = ''" + sQuery.Replace("'", "''''") + "'')', 1", "GERAL", Guid.NewGuid());
            }
            // fTipoGrav 1 keeps the form open. GridAtualizar(1) flags every reloaded row Alterado,
            // so Gravacao rewrites all remaining contacts from their saved values.
            fTipoGrav = 1;
            GravarFone();
            GravarEmails();
            GridAtualizar(1);
            Gravacao();
        }

        /// <summary>
        /// Writes every row flagged Alterado back in two passes. The first deletes each flagged
        /// row's Contato by Controle and its old Telefone and Email rows by the hidden loaded
        /// values. The second inserts fresh Contato, ContatoTipo, Telefone and Email data from the
        /// visible cells. Keeping all deletes ahead of all inserts stops a later row's delete from
        /// removing data an earlier row just inserted with matching values.
        /// </summary>
        private void Gravacao(){
            int bzAchouTipo = 0;
            for (int x = 0; x <= fGrid.RowCount - 1; x++){
                bzAchouTipo = 0;
                if (fGrid.Rows[x].Cells["Alterado"].Value.ToString() == "1") { 
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Contato', ' WHERE Controle = " + fGrid.Rows[x].Cells["Controle"].Value.ToString() + "', 1", "GERAL", Guid.NewGuid());
                    // Telefone rows are matched on the loaded DDD, Fone and contact name, so a row
                    // whose name, DDD or number was edited still removes its old entry.
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Codigo = " + pbCodigo + " AND TabelaOrigem = ''" + pbTabelaOrigem + "'' AND DDD = ''" + fGrid.Rows[x].Cells["DDDAnt"].Value.ToString().Replace("'", "''''") + "'' AND Fone = ''" + fGrid.Rows[x].Cells["FoneAnt"].Value.ToString().Replace("'", "''''") + "'' AND Contato = ''" + fGrid.Rows[x].Cells["ContatoAnt"].Value.ToString().Replace("'", "''''") + "''', 1", "GERAL", Guid.NewGuid());
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Email', ' WHERE Forcli = " + pbCodigo + " AND Email = ''" + fGrid.Rows[x].Cells["EmailAnt"].Value.ToString().Replace("'", "''''") + "''', 1", "GERAL", Guid.NewGuid());
                }
            }
            for (int x = 0; x <= fGrid.RowCount - 1; x++)
            {
                string sNumeroFormatado = "";
                double bzControle = 0;
                bzAchouTipo = 0;
                if (fGrid.Rows[x].Cells["Alterado"].Value.ToString() == "1") {
                    string sDDD = fGrid.Rows[x].Cells["DDD"].Value.ToString();
                    // FormataTelefone can change sDDD through its ref parameter, so the DDD is
                    // read from the grid again straight after.
                    string sFone = Funcoes.FormataTelefone(Funcoes.SoNumeros(fGrid.Rows[x].Cells["Fone"].Value.ToString(), "", false), ref sDDD, ref sNumeroFormatado);
                    sDDD = fGrid.Rows[x].Cells["DDD"].Value.ToString();
                    // A result of 8 or more characters loses its first five characters; a shorter
                    // one is kept as returned.
                    if (sFone.Length < 8) { } else sFone = sFone.Substring(5);
                    // A DDD of "00" is stored as empty.
                    if (sDDD == "00") sDDD = "";
                    fSQL.Clear();
                    fSQL.Add("Controle", "@Controle", false);
                    fSQL.Add("OrigemTabela", pbTabelaOrigem);
                    fSQL.Add("OrigemCodigo", pbCodigo);
                    // The name is cut to 50 characters for Contato, but the Telefone inserts below
                    // get the full name.
                    fSQL.Add("Contato", fGrid.Rows[x].Cells["Contato"].Value.ToString().Substring(0, Math.Min(fGrid.Rows[x].Cells["Contato"].Value.ToString().Length, 50)));
                    fSQL.Add("DDI", fGrid.Rows[x].Cells["DDI"].Value.ToString());
                    fSQL.Add("DDD", sDDD);
                    fSQL.Add("Fone", sFone);
                    fSQL.Add("Email", fGrid.Rows[x].Cells["Email"].Value.ToString());
                    fSQL.Add("DataNasc", Funcoes.CDate(fGrid.Rows[x].Cells["DataNasc"].Value.ToString()));
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    // The returned value becomes ContatoControle for every type link of this
                    // contact.
                    bzControle = Funcoes.ExecuteServiceID("INSERT INTO Contato " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                    // WhatsApp and SMS use the fixed type codes 6 and 7 and are stored in Telefone
                    // as WHATSAPP and CELULAR; each also counts as a found type.
                    if (fGrid.Rows[x].Cells["WhatsApp"].Value.ToString() == "True")
                    {
                        fSQL.Clear();
                        fSQL.Add("Controle", "@Controle", false);
                        fSQL.Add("ContatoControle", bzControle);
                        fSQL.Add("Tipo", 6);
                        Funcoes.glCommander.AtribuirDataOperador(fSQL);
                        Funcoes.ExecuteServiceID("INSERT INTO ContatoTipo " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        fSQL.Clear();
                        fSQL.Add("Controle", "@Controle", false);
                        fSQL.Add("Tipo", "WHATSAPP");
                        fSQL.Add("DDD", fGrid.Rows[x].Cells["DDD"].Value.ToString());
                        fSQL.Add("Fone", sFone);
                        fSQL.Add("Contato", fGrid.Rows[x].Cells["Contato"].Value.ToString());
                        fSQL.Add("Codigo", pbCodigo);
                        fSQL.Add("TabelaOrigem", pbTabelaOrigem);
                        Funcoes.glCommander.AtribuirDataOperador(fSQL);
                        Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        bzAchouTipo = 1;
                    }
                    if (fGrid.Rows[x].Cells["Celular"].Value.ToString() == "True")
                    {
                        fSQL.Clear();
                        fSQL.Add("Controle", "@Controle", false);
                        fSQL.Add("ContatoControle", bzControle);
                        fSQL.Add("Tipo", 7);
                        Funcoes.glCommander.AtribuirDataOperador(fSQL);
                        Funcoes.ExecuteServiceID("INSERT INTO ContatoTipo " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        fSQL.Clear();
                        fSQL.Add("Controle", "@Controle", false);
                        fSQL.Add("Tipo", "CELULAR");
                        fSQL.Add("DDD", fGrid.Rows[x].Cells["DDD"].Value.ToString());
                        fSQL.Add("Fone", sFone);
                        fSQL.Add("Contato", fGrid.Rows[x].Cells["Contato"].Value.ToString());
                        fSQL.Add("Codigo", pbCodigo);
                        fSQL.Add("TabelaOrigem", pbTabelaOrigem);
                        Funcoes.glCommander.AtribuirDataOperador(fSQL);
                        Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        bzAchouTipo = 1;
                    }
                    // For each other type whose checkbox, found by the type's Nome, is ticked,
                    // this adds a ContatoTipo link. It passes the email to ConverterEmail under
                    // that name, and adds a Telefone row under that name when DDD and Fone are
                    // present.
                    fTblTipos.MoveFirst();
                    while (!(fTblTipos.EOF == true))
                    {
                        if (fGrid.Rows[x].Cells[fTblTipos.Field<string>("Nome")].Value.ToString() == "True") {
                            bzAchouTipo = 1;
                            fSQL.Clear();
                            fSQL.Add("Controle", "@Controle", false);
                            fSQL.Add("ContatoControle", bzControle);
                            fSQL.Add("Tipo", fTblTipos.Field<string>("Codigo"));
                            Funcoes.glCommander.AtribuirDataOperador(fSQL);
                            Funcoes.ExecuteServiceID("INSERT INTO ContatoTipo " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                            if (fTblTipos.Field<string>("Nome").ToUpper() != "WHATSAPP" && fTblTipos.Field<string>("Nome").ToUpper() != "CELULAR" && fGrid.Rows[x].Cells["Email"].Value.ToString() != "")
                            {
                                Funcoes.ConverterEmail(pbCodigo, fTblTipos.Field<string>("Nome"), fGrid.Rows[x].Cells["Email"].Value.ToString());
                            }
                            if (fGrid.Rows[x].Cells["DDD"].Value.ToString() != "" && fGrid.Rows[x].Cells["Fone"].Value.ToString() != "")
                            {
                                fSQL.Clear();
                                fSQL.Add("Controle", "@Controle", false);
                                fSQL.Add("Tipo", fTblTipos.Field<string>("Nome"));
                                fSQL.Add("DDD", fGrid.Rows[x].Cells["DDD"].Value.ToString());
                                fSQL.Add("Fone", sFone);
                                fSQL.Add("Contato", fGrid.Rows[x].Cells["Contato"].Value.ToString());
                                fSQL.Add("Codigo", pbCodigo);
                                fSQL.Add("TabelaOrigem", pbTabelaOrigem);
                                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                            }
                        }
                        fTblTipos.MoveNext();
                    }
                    // With no type ticked, the phone is stored with an empty Tipo and the email
                    // with an empty type, so untyped contacts still reach the summary fields.
                    if (bzAchouTipo == 0)
                    {
                        if (fGrid.Rows[x].Cells["DDD"].Value.ToString() != "" && fGrid.Rows[x].Cells["Fone"].Value.ToString() != "") {
                            fSQL.Clear();
                            fSQL.Add("Controle", "@Controle", false);
                            fSQL.Add("Tipo", "");
                            fSQL.Add("DDD", fGrid.Rows[x].Cells["DDD"].Value.ToString());
                            fSQL.Add("Fone", sFone);
                            fSQL.Add("Contato", fGrid.Rows[x].Cells["Contato"].Value.ToString());
                            fSQL.Add("Codigo", pbCodigo);
                            fSQL.Add("TabelaOrigem", pbTabelaOrigem);
                            Funcoes.glCommander.AtribuirDataOperador(fSQL);
                            Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        }
                        if (fGrid.Rows[x].Cells["Email"].Value.ToString() != "") Funcoes.ConverterEmail(pbCodigo, "", fGrid.Rows[x].Cells["Email"].Value.ToString());
                    }
                }
            }
            // The summary fields are rebuilt from the tables just written, so these calls must
            // come after the inserts.
            GravarFone();
            GravarEmails();
            // DataRevisaoCadastro is stamped only for origin "Cliente" and when the setting
            // converts to a positive number.
            if (pbTabelaOrigem == "Cliente")
            {
                if (Funcoes.CInt(Funcoes.glGERALConfig.ClientechkAtualizarRevisaoCadastro) > 0)
                {
                    fSQL.Clear();
                    fSQL.Add("DataRevisaoCadastro", DateTime.Now);
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    Funcoes.ExecuteService("UPDATE Forcli " + fSQL.Update() + " WHERE Codigo = " + pbCodigo, "GERAL", Guid.NewGuid());
                }
            }
            // Resets the unsaved-changes marker before the refresh, so a later close does not ask
            // again.
            cmdSalvar.BackColor = cmdSalvar.BackColorDisabled;
            GridAtualizar();
            //Fechar form
            if (fTipoGrav != 1 && fFlagUnload == true) this.Close();
        }

        /// <summary>
        /// Rebuilds Forcli's Email, EmailNFE and EmailCTE from the Email table for byCodigo, or for
        /// pbCodigo when byCodigo is 0 or less. Addresses typed "Outros" or with no type go to
        /// Email, "NF-e" to EmailNFE and "CT-e" to EmailCTE, and other types are ignored. Each list
        /// is joined with ", " and cut to 150 characters; with no Email rows, all three columns are
        /// set empty.
        /// </summary>
        private void GravarEmails(long byCodigo = 0)
        {
            Recordset tbl = new Recordset();
            string sEmail = "";
            string sEmailNfe = "";
            string sEmailCte = "";
            long lCodigo = 0;
            if (byCodigo > 0) lCodigo = byCodigo; else lCodigo = pbCodigo;
            tbl.OpenService("SELECT * FROM Email WHERE Forcli = " + lCodigo + " ORDER BY Tipo, Email", "Email", "GERAL");
            if (tbl.EOF == false)
            {
                do
                {
                    if (tbl.Field<string>("Tipo") == "Outros" || tbl.Field<string>("Tipo") == "")
                    {
                        if (sEmail != "" && (sEmail + tbl.Field<string>("Email")).Length <= 150) sEmail += ", ";
                        if ((sEmail + tbl.Field<string>("Email")).Length <= 150) sEmail += tbl.Field<string>("Email");
                    }
                    if (tbl.Field<string>("Tipo") == "NF-e")
                    {
                        // The NF-e and CT-e lists grow without that limit and are only cut to 150
                        // on write, which can split an address.
                        if (sEmailNfe != "" && (sEmailNfe + tbl.Field<string>("Email")).Length <= 150) sEmailNfe += ", ";
                        sEmailNfe += tbl.Field<string>("Email");
                    }
                    if (tbl.Field<string>("Tipo") == "CT-e")
                    {
                        if (sEmailCte != "" && (sEmailCte + tbl.Field<string>("Email")).Length <= 150) sEmailCte += ", ";
                        sEmailCte += tbl.Field<string>("Email");
                    }
                    tbl.MoveNext();
                } while (tbl.EOF == false);
            }
            fSQL.Clear();
            fSQL.Add("Email", sEmail.Substring(0, Math.Min(sEmail.Length, 150)));
            fSQL.Add("EmailNFE", sEmailNfe.Substring(0, Math.Min(sEmailNfe.Length, 150)));
            fSQL.Add("EmailCTE", sEmailCte.Substring(0, Math.Min(sEmailCte.Length, 150)));
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            Funcoes.ExecuteService("UPDATE Forcli " + fSQL.Update() + " WHERE Codigo = " + lCodigo, "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Writes the joined list of all Telefone rows into the owner's Fone column and the
        /// FAX-typed list into Fax, each cut to 100 characters. Only the listed owner tables are
        /// updated, and FOLHA..Candidato gets no Fax.
        /// </summary>
        private void GravarFone(long byCodigo = 0)
        {
            string sFone = "";
            long lCodigo = 0;
            if (byCodigo > 0) lCodigo = byCodigo; else lCodigo = pbCodigo;
            sFone = "";
            if (pbTabelaOrigem == "Forcli" || pbTabelaOrigem == "Medico" || pbTabelaOrigem == "Transportadora" || pbTabelaOrigem == "Vendedor" || pbTabelaOrigem == "FOLHA..Candidato")
            {
                sFone = BuscarFones("", lCodigo);
                fSQL.Clear();
                fSQL.Add("Fone", sFone.Substring(0, Math.Min(sFone.Length, 100)));
                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                Funcoes.ExecuteService("UPDATE " + pbTabelaOrigem + fSQL.Update() + " WHERE Codigo = " + lCodigo, "GERAL", Guid.NewGuid());
                sFone = "";
                if (pbTabelaOrigem != "FOLHA..Candidato")
                {
                    sFone = BuscarFones("FAX", lCodigo);
                    fSQL.Clear();
                    fSQL.Add("Fax", sFone.Substring(0, Math.Min(sFone.Length, 100)));
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    Funcoes.ExecuteService("UPDATE " + pbTabelaOrigem + fSQL.Update() + " WHERE Codigo = " + lCodigo, "GERAL", Guid.NewGuid());
                }
            }
        }

        /// <summary>
        /// Returns the record's phones as "(DDD) Fone" joined by ", ", e.g. "(11) 33334444, (21)
        /// 999990000", or "" when there are none. byTipo limits the result to one Telefone Tipo.
        /// DISTINCT also covers Contato and the date, so a number saved under two names appears
        /// twice; rows are sorted on the dd/mm/yyyy text.
        /// </summary>
        private string BuscarFones(string byTipo = "", long byCodigo = 0)
        {
            Recordset tbl = new Recordset();
            string sFone = "";
            long lCodigo = 0;
            if (byCodigo > 0) lCodigo = byCodigo; else lCodigo = pbCodigo;
            sFone = "";
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT DISTINCT Contato, DDD, Fone, CONVERT(VARCHAR(10), DataAlt, 103) AS Data";
            Funcoes.glSql1 += " FROM Telefone";
            Funcoes.glSql1 += " WHERE TabelaOrigem = '" + pbTabelaOrigem + "' AND Codigo = " + lCodigo;
            if (byTipo != "") Funcoes.glSql1 += " AND Tipo = '" + byTipo + "'";
            Funcoes.glSql1 += " ORDER BY Data";
            tbl.OpenService(Funcoes.glSql1, "Telefone", "GERAL");
            if (tbl.EOF == false)
            {
                do
                {
                    if (sFone != "") sFone += ", ";
                    sFone += "(" + tbl.Field<string>("DDD") + ") " + tbl.Field<string>("Fone");
                    tbl.MoveNext();
                } while (tbl.EOF == false);
            }
            return sFone;
        }

        /// <summary>
        /// Paints the normal cell, then draws the red cancel image at 14x16, centred across the
        /// cell and placed slightly above its middle (height divided by 2.25). Setting Handled
        /// stops the default painting from drawing over it.
        /// </summary>
        private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(Properties.Resources.cancel_16_red, Convert.ToInt32((e.CellBounds.Width / 2) - (Properties.Resources.cancel_16_red.Width / 2)) + e.CellBounds.X, Convert.ToInt32((e.CellBounds.Height / 2.25) - (Properties.Resources.cancel_16_red.Height / 2)) + e.CellBounds.Y, 14, 16);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs its body only on the first activation, because Activated fires again each time the
        /// form regains focus. It enables closing after Save and fills the grid while fFlag is
        /// still 1, so the original names are captured. It opens the new-contact dialog when pbTipo
        /// is "N" and shows the duplicate-repair button when no Operador row with Super = 0 matches
        /// the current operator.
        /// </summary>
        private void FrmClienteContato_Activated(object sender, EventArgs e)
        {
            if (fAtivo == true) return;
            fFlagUnload = true;

            GridAtualizar();
            if (pbTipo == "N") Incluir();

            var tbl = new Recordset();

            tbl.OpenService("SELECT Codigo FROM Operador WHERE Super = 0 AND Codigo = " + Funcoes.glOperCodigo, "Operador", "GERAL");
            if (tbl.EOF == true) cmdRegravarDuplicados.Visible = true;
            fAtivo = true;
        }

        /// <summary>
        /// Reloads the grid from Contato in DataAlt order, rebuilding fContatoConcatenado and, on
        /// the first run, fContatoConcatenadoAnt. byOrigemExcluir other than 0 flags every row
        /// Alterado, so the Gravacao that follows rewrites them all.
        /// </summary>
        private void GridAtualizar( int byOrigemExcluir = 0)
        {
            Recordset tbl = new Recordset();
            Funcoes.CursorMousePensando();
            fGrid.Rows.Clear();
            fContatoConcatenado = "";
            cmdCorrigir.Visible = false;
            object[] aRow = new object[99];
            int x = 0;

            Recordset tblContatoTipo = new Recordset();
            tbl.OpenService("SELECT Controle, ISNULL(Contato, '') AS Contato, DDI, DDD, Fone, Email, DataNasc FROM Contato WHERE OrigemTabela = '" + pbTabelaOrigem + "' AND OrigemCodigo = " + pbCodigo + " ORDER BY DataAlt", "Contato", "GERAL");
            while (!(tbl.EOF))
            {
                // The buffer is reused for each row, so it is cleared to keep the previous row's
                // values out of unused slots.
                Array.Clear(aRow, 0, aRow.Length);
                x = 0;
                // Slot order must match GridMontar: Controle, delete button, name and its copy,
                // birth date, then DDI, DDD, Fone and Email, each followed by its loaded copy.
                aRow[0] = tbl.Field<string>("Controle");
                aRow[1] = "";
                aRow[2] = tbl.Field<string>("Contato"); 
                aRow[3] = tbl.Field<string>("Contato"); 
                // Shown as dd/MM/yyyy, the same format the DataNasc column uses.
                aRow[4] = tbl.Field<DateTime>("DataNasc").ToString("dd/MM/yyyy");
                aRow[5] = tbl.Field<string>("DDI"); 
                aRow[6] = tbl.Field<string>("DDI");
                aRow[7] = tbl.Field<string>("DDD"); 
                aRow[8] = tbl.Field<string>("DDD"); 
                aRow[9] = tbl.Field<string>("Fone"); 
                aRow[10] = tbl.Field<string>("Fone");
                aRow[11] = tbl.Field<string>("Email"); 
                aRow[12] = tbl.Field<string>("Email"); 
                x = 13;
                // Empty names are left out of the current list but not out of the original one on
                // the next line.
                if (tbl.Field<string>("Contato") != "") fContatoConcatenado += tbl.Field<string>("Contato") + ",";
                if (fFlag == 1) fContatoConcatenadoAnt += tbl.Field<string>("Contato") + ",";
                // One query per type: the hidden column gets "True"/"False" text and the checkbox
                // a bool, whose ToString is "True" or "False" as Gravacao and ValidarCampos
                // expect. For example, fArrTipo {6,7,3} fills slots 13 to 18 and Alterado goes to
                // slot 19.
                for (int j = 0; j < fArrTipo.Length; j++)
                {
                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 += " SELECT ContatoTipoCad.Nome FROM ContatoTipo";
                    Funcoes.glSql1 += " INNER JOIN ContatoTipoCad ON ContatoTipoCad.Codigo = ContatoTipo.Tipo";
                    Funcoes.glSql1 += " WHERE ContatoTipoCad.Inativo = 0 AND ContatoControle = " + tbl.Field<string>("Controle") + " AND ContatoTipoCad.Codigo = " + fArrTipo[j];
                    tblContatoTipo.OpenService(Funcoes.glSql1, "ContatoTipoCad", "GERAL");
                    if (tblContatoTipo.EOF == false) { aRow[x] = "True"; aRow[x + 1] = true; }
                    else { aRow[x] = "False"; aRow[x + 1] = false; }
                    x += 2;
                }
                if (byOrigemExcluir == 0) aRow[x] = "0"; else aRow[x] = "1";
                fGrid.Rows.Add(aRow);
                // A Fone of 12 or more characters reveals the Corrigir button.
                if (tbl.Field<string>("Fone").Length >= 12) cmdCorrigir.Visible = true;
                tbl.MoveNext();
            }
            
            // From here on, refreshes stop adding to fContatoConcatenadoAnt.
            fFlag = 2;
            Funcoes.CursorMouseDefault();
        }

        /// <summary>
        /// Builds the grid columns once. Each editable field is followed by a hidden copy that
        /// keeps the loaded value for Gravacao's deletes, and column 1 is a delete button. WhatsApp
        /// (6), SMS (7) and each other active type get a hidden TipoN text column followed by a
        /// checkbox, and the hidden Alterado flag comes last. Type codes are collected in fTipoCont
        /// in the same order and split into fArrTipo, which GridAtualizar uses to fill rows.
        /// </summary>
        private void GridMontar()
        {
            ucGrid.SetOcultarNavegacao();
            fGrid.AutoGenerateColumns = false;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.Columns.Clear();
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.ForeColor = Color.Black;
            fGrid.MultiSelect = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowHeadersVisible = false;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.Dock = DockStyle.Fill;

            fGrid.Columns.Add("Controle", "");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Controle"].Visible = false;

            DataGridViewButtonColumn s = new DataGridViewButtonColumn();
            s.Name = "";
            s.Text = "";
            s.UseColumnTextForButtonValue = true; // use this to make every cell in the column to have this text
            // Inserted at index 1 because CellClick, CellPainting and the row arrays all treat
            // column 1 as the delete button.
            fGrid.Columns.Insert(1, s);
            fGrid.Columns[1].Width = 30;

            fGrid.Columns.Add("Contato", "Contato");
            fGrid.Columns["Contato"].ReadOnly = false;
            fGrid.Columns["Contato"].DataPropertyName = "Contato";
            fGrid.Columns["Contato"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            // 2000 / 15 gives 133 pixels.
            fGrid.Columns["Contato"].Width = Convert.ToInt32(2000) / 15;

            fGrid.Columns.Add("ContatoAnt", "ContatoAnt");
            fGrid.Columns["ContatoAnt"].ReadOnly = true;
            fGrid.Columns["ContatoAnt"].DataPropertyName = "ContatoAnt";
            fGrid.Columns["ContatoAnt"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["ContatoAnt"].Visible = false;

            fGrid.Columns.Add("DataNasc", "Data Nasc.");
            fGrid.Columns["DataNasc"].ReadOnly = false;
            fGrid.Columns["DataNasc"].DataPropertyName = "DataNasc";
            fGrid.Columns["DataNasc"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DataNasc"].DefaultCellStyle.Format = "dd/MM/yyyy";
            fGrid.Columns["DataNasc"].Width = 80;

            fGrid.Columns.Add("DDI", "DDI");
            fGrid.Columns["DDI"].ReadOnly = false;
            fGrid.Columns["DDI"].DataPropertyName = "DDI";
            fGrid.Columns["DDI"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DDI"].Width = 40;

            fGrid.Columns.Add("DDIAnt", "DDIAnt");
            fGrid.Columns["DDIAnt"].ReadOnly = true;
            fGrid.Columns["DDIAnt"].DataPropertyName = "DDIAnt";
            fGrid.Columns["DDIAnt"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DDIAnt"].Visible = false;

            fGrid.Columns.Add("DDD", "DDD");
            fGrid.Columns["DDD"].ReadOnly = false;
            fGrid.Columns["DDD"].DataPropertyName = "DDD";
            fGrid.Columns["DDD"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DDD"].Width = 40;
            
            fGrid.Columns.Add("DDDAnt", "DDDAnt");
            fGrid.Columns["DDDAnt"].ReadOnly = true;
            fGrid.Columns["DDDAnt"].DataPropertyName = "DDDAnt";
            fGrid.Columns["DDDAnt"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DDDAnt"].Visible = false;

            fGrid.Columns.Add("Fone", "Fone");
            fGrid.Columns["Fone"].ReadOnly = false;
            fGrid.Columns["Fone"].DataPropertyName = "Fone";
            fGrid.Columns["Fone"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Fone"].Width = 100;

            fGrid.Columns.Add("FoneAnt", "FoneAnt");
            fGrid.Columns["FoneAnt"].ReadOnly = true;
            fGrid.Columns["FoneAnt"].DataPropertyName = "FoneAnt";
            fGrid.Columns["FoneAnt"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["FoneAnt"].Visible = false;

            fGrid.Columns.Add("Email", "Email");
            fGrid.Columns["Email"].ReadOnly = false;
            fGrid.Columns["Email"].DataPropertyName = "Email";
            fGrid.Columns["Email"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Email"].Width = 146;

            fGrid.Columns.Add("EmailAnt", "EmailAnt");
            fGrid.Columns["EmailAnt"].ReadOnly = true;
            fGrid.Columns["EmailAnt"].DataPropertyName = "EmailAnt";
            fGrid.Columns["EmailAnt"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["EmailAnt"].Visible = false;

            fGrid.Columns.Add("Tipo6", "Tipo6");
            fGrid.Columns["Tipo6"].ReadOnly = true;
            fGrid.Columns["Tipo6"].DataPropertyName = "Tipo6";
            fGrid.Columns["Tipo6"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Tipo6"].Visible = false;
            fTipoCont = "6,";

            DataGridViewCheckBoxColumn l = new DataGridViewCheckBoxColumn(); // Create new CheckBox column
            l.Name = "WhatsApp"; // Set name
            l.HeaderText = "WhatsApp";
            fGrid.Columns.Insert(fGrid.ColumnCount, l);
            fGrid.Columns[fGrid.ColumnCount - 1].Width = 66;

            fGrid.Columns.Add("Tipo7", "Tipo7");
            fGrid.Columns["Tipo7"].ReadOnly = true;
            fGrid.Columns["Tipo7"].DataPropertyName = "Tipo7";
            fGrid.Columns["Tipo7"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Tipo7"].Visible = false;
            fTipoCont += "7,";

            DataGridViewCheckBoxColumn ll = new DataGridViewCheckBoxColumn(); // Create new CheckBox column
            ll.Name = "Celular"; // Set name
            ll.HeaderText = "SMS";
            fGrid.Columns.Insert(fGrid.ColumnCount, ll);
            fGrid.Columns[fGrid.ColumnCount - 1].Width = 40;

            Recordset tbl = new Recordset();
            // Same query as the one Load uses for fTblTipos, so the checkbox names here match the
            // Nome lookups Gravacao makes.
            tbl.OpenService("SELECT Codigo, Nome FROM ContatoTipoCad WHERE Inativo <> 1 AND Nome <> 'WhatsApp' AND Nome <> 'Celular'", "ContatoTipoCad", "GERAL");
            while (!(tbl.EOF == true))
            {
                fTipoCont += tbl.Field<string>("Codigo") + ",";
                string sColuna = "Tipo" + tbl.Field<string>("Codigo");
                string sColunaNome = tbl.Field<string>("Nome");
                fGrid.Columns.Add(sColuna, sColuna);
                fGrid.Columns[sColuna].ReadOnly = true;
                fGrid.Columns[sColuna].DataPropertyName = sColuna;
                fGrid.Columns[sColuna].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                fGrid.Columns[sColuna].Visible = false;
                DataGridViewCheckBoxColumn l2 = new DataGridViewCheckBoxColumn(); // Create new CheckBox column
                // Checkbox columns are named by the type's Nome, with Celular renamed SMS.
                if (sColunaNome == "Celular") l2.Name = "SMS"; else l2.Name = sColunaNome; // Set name
                l2.HeaderText = sColunaNome;
                fGrid.Columns.Insert(fGrid.ColumnCount, l2);
                fGrid.Columns[fGrid.ColumnCount - 1].Width = 66;
                tbl.MoveNext();
            }
            // Drops the trailing comma before splitting, so "6,7,3," becomes {"6","7","3"}.
            fArrTipo = fTipoCont.Substring(0, fTipoCont.Length-1).Split(',');

            // Alterado must stay the last column, since ExcluirItem's column loop stops one column
            // before the end.
            fGrid.Columns.Add("Alterado", "Alterado");
            fGrid.Columns["Alterado"].ReadOnly = true;
            fGrid.Columns["Alterado"].DataPropertyName = "Alterado";
            fGrid.Columns["Alterado"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Alterado"].Visible = false;
        }

        /// <summary>
        /// Builds the grid, sets fFlag to 1 so the first refresh captures the original contact
        /// names, and loads the contact types into fTblTipos for Gravacao. It then creates a
        /// temporary table whose columns mirror the grid, with a TipoN/name pair for each extra
        /// type.
        /// </summary>
        private void FrmClienteContato_Load(object sender, EventArgs e)
        {
            string sComplemento = "";
            GridMontar(); fFlag = 1;
            fContatoConcatenadoAnt = "";
            this.Width = this.Width;
            fAtivo = false;
            fTblTipos.OpenService("SELECT Codigo, Nome FROM ContatoTipoCad WHERE Inativo <> 1 AND Nome <> 'WhatsApp' AND Nome <> 'Celular'", "ContatoTipoCad", "GERAL");
            while (!(fTblTipos.EOF == true))
            {
                string sColuna = "Tipo" + fTblTipos.Field<string>("Codigo");
                string sColunaNome = fTblTipos.Field<string>("Nome");
                // Type names are bracketed because they become column names; a type "NF-e" with
                // code 3 adds ", Tipo3 VARCHAR(10), [NF-e] VARCHAR(100)".
                sComplemento += ", " + sColuna + " VARCHAR(10), [" + sColunaNome + "] VARCHAR(100)";
                fTblTipos.MoveNext();
            }
            fTemp = Funcoes.SelectTempID("(Auto INT IDENTITY, Controle FLOAT, Codigo INT, DataNasc DATE, Contato VARCHAR(100), ContatoAnt VARCHAR(100), DDI VARCHAR(10), DDIAnt VARCHAR(10), DDD VARCHAR(10), DDDAnt VARCHAR(10), Fone VARCHAR(50), FoneAnt VARCHAR(50), Email VARCHAR(100), EmailAnt VARCHAR(100), Alterado VARCHAR(5), Tipo6 VARCHAR(10), [WhatsApp] VARCHAR(100), Tipo7 VARCHAR(10), [Celular] VARCHAR(100)" + sComplemento +  ")", true);
            // The returned name is qualified with the TEMPORARIO database before being stored.
            fTemp = "TEMPORARIO.." + fTemp;
        }
    }
}
