/*
 * Asks for an operator code and password to approve a restricted action. It checks the operator
 * against the Operador table and its permission flags, then reports the result through global
 * values in Funcoes and through the pbRespSenha flag of whichever caller form
 * pbFormOrigemDescricao names. When pbCodigoAutorizacao is set, the form also waits for a remote
 * answer. It lists this operator's requests in OperadorAutorizacaoMov for pbChave, and a
 * two-second timer polls for an answer and closes the form once one is approved. Callers must set
 * the pb properties before the form loads, because Load, the first Activated event and the timer
 * all read them, and every check that passes is written to a log table by GravaLog.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmSenha : Form
    {
        /// <summary>
        /// Shared result set for most queries in this form; every OpenService call replaces its
        /// rows, so a field must be read before the next query runs on it.
        /// </summary>
        readonly Recordset fTbl = new Recordset();
        /// <summary>
        /// Holds only the title lookup for the authorisation code, done on the first activation.
        /// </summary>
        readonly Recordset fTblAutor = new Recordset();

        /// <summary>
        /// The DataGridView inside ucGrid1, fetched once in the constructor; MontarGrid defines its
        /// columns and AtualizaGrid fills it.
        /// </summary>
        private DataGridView fGrid;
        object fFormOrigem;
        /// <summary>
        /// Chooses which caller reference below receives pbRespSenha; only the form named by this
        /// text needs to be set, the others may stay null.
        /// </summary>
        string fFormOrigemDescricao;

        /// <summary>
        /// Caller references set through the pb properties; each is touched only when
        /// fFormOrigemDescricao holds its matching text.
        /// </summary>
        FrmVendaRapida fFrmVendaRapida;
        frmVendaRapidaItem fFrmVendaRapidaItem;
        FrmFinalizarVenda fFrmFinalizarVenda;
        FrmParcelamento fFrmParcelamento;
        FrmImpCupom fFrmImpCupom;
        FrmObservacaoEntrega fFrmObsEntrega;
        FrmLoteSerieSaida fFrmLoteSerieSaida;
        FrmExtratoCliente fFrmExtratoCliente;
        public FrmLiquidacao fFrmLiquidacao;


        /// <summary>
        /// Copied into lblTitulo on Load, so it must be set before the form is shown.
        /// </summary>
        string fTitulo = "";
        /// <summary>
        /// Selects which permission check Verifica applies when no authorisation code is set; a
        /// value that matches no branch passes after the password check alone.
        /// </summary>
        string fOperacao = "";
        /// <summary>
        /// Movement identifiers copied into every log row by GravaLog.
        /// </summary>
        double fCtrlMov = 0;
        double fCtrlMovItem = 0;
        double fItem = 0;
        long fProduto = 0;

        /// <summary>
        /// Plain pass-through properties; the caller fills them between construction and showing
        /// the form.
        /// </summary>
        public string pbTitulo { get { return fTitulo; } set { fTitulo = value; } }
        public string pbOperacao { get { return fOperacao; } set { fOperacao = value; } }
        public double pbCtrlMov { get { return fCtrlMov; } set { fCtrlMov = value; } }
        public double pbCtrlMovItem { get { return fCtrlMovItem; } set { fCtrlMovItem = value; } }
        public double pbItem { get { return fItem; } set { fItem = value; } }
        public long pbProduto { get { return fProduto; } set { fProduto = value; } }
        public object pbFormOrigem { get { return fFormOrigem; } set { fFormOrigem = value; } }
        public string pbFormOrigemDescricao { get { return fFormOrigemDescricao; } set { fFormOrigemDescricao = value; } }


        /// <summary>
        /// Holds a numeric code, an authorisation name, or a text starting with "Desconto Maior
        /// Que" followed by a value; empty means plain password mode with no request tracking.
        /// </summary>
        string fCodigoAutorizacao = "";
        /// <summary>
        /// Matched with LIKE in every query, so a % or _ inside it acts as a wildcard.
        /// </summary>
        string fChave = "";
        int fCodOper = 0;
        /// <summary>
        /// Keeps the request lookup, grid setup and first poll to the first activation; Load resets
        /// it to false.
        /// </summary>
        bool fAtivo = false;
        public string pbCodigoAutorizacao { get { return fCodigoAutorizacao; } set { fCodigoAutorizacao = value; } }
        public string pbChave { get { return fChave; } set { fChave = value; } }
        public int pbCodOper { get { return fCodOper; } set { fCodOper = value; } }

        /// <summary>
        /// Each of these is read only for the caller text that matches it in fFormOrigemDescricao.
        /// </summary>
        public FrmVendaRapida pbFrmVendaRapida { get { return fFrmVendaRapida; } set { fFrmVendaRapida = value; } }
        public frmVendaRapidaItem pbFrmVendaRapidaItem { get { return fFrmVendaRapidaItem; } set { fFrmVendaRapidaItem = value; } }
        public FrmFinalizarVenda pbFrmFinalizarVenda { get { return fFrmFinalizarVenda; } set { fFrmFinalizarVenda = value; } }
        public FrmParcelamento pbFrmParcelamento { get { return fFrmParcelamento; } set { fFrmParcelamento = value; } }
        public FrmImpCupom pbFrmImpCupom { get { return fFrmImpCupom; } set { fFrmImpCupom = value; } }
        public FrmObservacaoEntrega pbFrmObsEntrega { get { return fFrmObsEntrega; } set { fFrmObsEntrega = value; } }
        public FrmLoteSerieSaida pbFrmLoteSerieSaida { get { return fFrmLoteSerieSaida; } set { fFrmLoteSerieSaida = value; } }
        public FrmExtratoCliente pbFrmExtratoCliente { get { return fFrmExtratoCliente; } set { fFrmExtratoCliente = value; } }
        public FrmLiquidacao pbFrmLiquidacao { get { return fFrmLiquidacao; } set { fFrmLiquidacao = value; } }

        public FrmSenha()
        {
            InitializeComponent();

            // The handlers are attached to the grid taken from the user control, so MontarGrid can
            // later rebuild the columns without losing them.
            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
            this.Activated += FrmSenha_Activated;
            FormClosing += FrmSenha_FormClosing;
            txtOperador.LostFocus += TxtOperador_LostFocus;
            txtOperador.TextChanged += TxtOperador_TextChanged;
            cmdAutorizar.Click += CmdAutorizar_Click;
            cmdLiberar.Click += CmdLiberar_Click;
            cmdFechar.Click += CmdFechar_Click;

            // A new Timer is assigned here, and only this instance gets the Tick handler; Load
            // starts it only when an authorisation code is present.
            timer1 = new Timer();
            timer1.Interval = (2000);
            timer1.Tick += Timer1_Tick;

            // The caller's answer starts as "refused" once the caller is known (its properties
            // are set after the constructor), so an earlier authorisation is not taken again.
            this.Load += (s, ev) =>
            {
            if (fFormOrigemDescricao == "VendaRapida") fFrmVendaRapida.pbRespSenha = false;
            if (fFormOrigemDescricao == "VendaRapidaItem") fFrmVendaRapidaItem.pbRespSenha = false;
            if (fFormOrigemDescricao == "FinalizarVenda") fFrmFinalizarVenda.pbRespSenha = false;
            if (fFormOrigemDescricao == "Parcelamento") fFrmParcelamento.pbRespSenha = false;
            if (fFormOrigemDescricao == "ImpCupom") fFrmImpCupom.pbRespSenha = false;
            if (fFormOrigemDescricao == "ObservacaoEntrega") fFrmObsEntrega.pbRespSenha = false;
            };
        }

        /// <summary>
        /// Each tick, every 2000 ms, re-queries the request state, which may close the form.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            VerificaAutorizacao();
        }

        private void CmdAutorizar_Click(object sender, EventArgs e)
        {
            // Polling is paused while the modal list of authorisers is open so that a tick cannot
            // close this form underneath it, and it resumes when that dialog returns.
            timer1.Stop();
            var frmAutorizador = new FrmSenhaAutorizadores
            {
                pbAutorizacaoCodigo = fCodigoAutorizacao,
                pbChave = fChave
            };
            // ShowDialog blocks until the authoriser form closes, so the restart below runs only
            // afterwards.
            frmAutorizador.ShowDialog();
            timer1.Start();
        }

        /// <summary>
        /// On any close without an "OK" answer in request mode, a refused row for this request
        /// turns the global answer into "NEGADO"; without one, glAutorizado keeps its value.
        /// </summary>
        private void FrmSenha_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Se não está preenchido OK, mudar para negado //
            if (Funcoes.glAutorizado != "OK" && fCodigoAutorizacao != "")
            {
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT Controle FROM OperadorAutorizacaoMov";
                Funcoes.glSql1 += " INNER JOIN Operador ON OperadorAutorizacaoMov.OperadorSolicitado = Operador.Codigo";
                // Math.Min keeps Substring from throwing on codes shorter than 18 characters; for
                // example "12" is compared as "12" itself and takes the else branch. Discount
                // codes are not numeric, so their query filters only by key, requester and
                // refusal.
                if (fCodigoAutorizacao.Substring(0, Math.Min(fCodigoAutorizacao.Length, 18)) == "Desconto Maior Que")
                    Funcoes.glSql1 += " WHERE ChaveAutorizacao LIKE '" + fChave + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo.ToString() + " AND Resposta = -1";
                else
                    Funcoes.glSql1 += " WHERE CodigoAutorizacao = " + fCodigoAutorizacao + " AND ChaveAutorizacao LIKE '" + fChave + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo.ToString() + " AND Resposta = -1";
                // Only refused rows (Resposta -1) are looked for; the joined Operador table is not
                // read.
                fTbl.OpenService(Funcoes.glSql1, "OperadorAutorizacaoMov", "GERAL");
                if (!fTbl.EOF)
                {
                    Funcoes.glAutorizado = "NEGADO";
                }
            }

            // Stopping the timer here ends polling on every close path, including Fechar and a
            // successful poll.
            timer1.Stop();

        }

        /// <summary>
        /// Lets the operator edit the note on a listed request, then refreshes the request state.
        /// </summary>
        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string fValor = "";
            // Row index -1 is the header row; returning avoids indexing Rows with -1.
            if (e.RowIndex < 0) return;
            // Looks the cell up by the column name set in MontarGrid.
            DataGridViewCell xCol = fGrid.Rows[e.RowIndex].Cells["Obs"];

            if(xCol.Value.ToString() != "")
                fValor = xCol.Value.ToString();

            string fMsg = Microsoft.VisualBasic.Interaction.InputBox("Observação para Solicitado", "Observação:", fValor, 200, 100);
            // InputBox returns an empty string when cancelled; if the note already had text, an
            // empty answer is taken as a cancel and nothing is written, while with no earlier note
            // an empty update still runs.
            if (fMsg == "" && fValor != "") return;

            // Controle is the hidden key column from MontarGrid, so the update touches only that
            // one row.
            DataGridViewCell xColControle = fGrid.Rows[e.RowIndex].Cells["Controle"];
            var tblUpd = new Recordset();
            tblUpd.Clear();
            tblUpd.Add("Obs", fMsg);
            // AtribuirDataOperador is handed the column set before Update() builds the SET text
            // from it.
            Funcoes.glCommander.AtribuirDataOperador(tblUpd);
            Funcoes.ExecuteService("UPDATE OperadorAutorizacaoMov " + tblUpd.Update() + " WHERE Controle = " + xColControle.Value.ToString(), "GERAL", Guid.NewGuid());

            // Polling right away shows the new note in the grid and picks up any answer that has
            // arrived.
            VerificaAutorizacao();
        }

        /// <summary>
        /// Runs the request-mode setup on the first activation only: sets the caption from
        /// OperadorAutorizacao, builds and fills the grid, and shows the button for asking other
        /// operators.
        /// </summary>
        private void FrmSenha_Activated(object sender, EventArgs e)
        {
            // Activated fires again whenever the form regains focus, for example after a message
            // box or the authoriser dialog; the flag keeps the setup from repeating.
            if (fAtivo) return;

            if(this.fCodigoAutorizacao != "")
            {
                // Numeric codes are looked up by CodigoAutorizacao and others by NomeAutorizacao,
                // the same split Verifica uses for the same value.
                if (Funcoes.IsNumeric(fCodigoAutorizacao))
                    fTblAutor.OpenService("SELECT TOP 1 CodigoAutorizacao, NomeAutorizacao FROM OperadorAutorizacao WHERE CodigoAutorizacao = " + fCodigoAutorizacao, "OperadorAutorizacao", "GERAL"); 
                else
                    fTblAutor.OpenService("SELECT TOP 1 CodigoAutorizacao, NomeAutorizacao FROM OperadorAutorizacao WHERE NomeAutorizacao = '" + fCodigoAutorizacao + "'", "OperadorAutorizacao", "GERAL");

                // With a row found the caption reads like "Senha para: (12) name"; with none, the
                // raw code stands between the parentheses.
                if (!fTblAutor.EOF)
                    this.Text = "Senha para: (" + fTblAutor.Field<string>("CodigoAutorizacao") + ") " + fTblAutor.Field<string>("NomeAutorizacao");
                else
                    this.Text = "Senha para: (" + fCodigoAutorizacao + ")";

                // The columns must exist before VerificaAutorizacao fills the grid through
                // AtualizaGrid.
                MontarGrid();
                VerificaAutorizacao();

                // The request button is shown only in request mode.
                cmdAutorizar.Visible = true;
            }

            // Set even without a code, so later activations skip the check above.
            fAtivo = true;
        }

        /// <summary>
        /// Checks the request state for this code, key and current operator. An approved, unused
        /// answer ends the wait and closes the form; a refusal with a reason is shown once;
        /// otherwise the grid is refreshed.
        /// </summary>
        private void VerificaAutorizacao()
        {
            string fGuardaCodigoAutorizacao = "";
            // "Desconto Maior Que" codes are not numeric, so the code is swapped for "0" for the
            // numeric comparisons below and restored at the end of both branches.
            if (fCodigoAutorizacao.Substring(0, Math.Min(fCodigoAutorizacao.Length, 18)) == "Desconto Maior Que")
            {
                fGuardaCodigoAutorizacao = fCodigoAutorizacao;
                fCodigoAutorizacao = "0";
            }

            var tblUpd = new Recordset();

            // Looks for an approval (Resposta 1) that has not been consumed yet (RespostaUsada
            // null).
            fTbl.OpenService("SELECT Controle FROM OperadorAutorizacaoMov WHERE CodigoAutorizacao = " + fCodigoAutorizacao + " AND ChaveAutorizacao LIKE '" + fChave + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo.ToString() + " AND Resposta = 1 AND RespostaUsada IS NULL", "OperadorAutorizacaoMov", "GERAL");

            if (!fTbl.EOF)
            {
                tblUpd.Clear();
                // The update targets rows still at Resposta 0 for the same code, key and
                // requester, setting them to 2 with today's date and a note naming the code typed
                // in txtOperador, so the other pending requests are closed once an approval is
                // used.
                tblUpd.Add("Resposta", 2);
                // The date is formatted without a time, so RespostaUsada holds only the day.
                tblUpd.Add("RespostaUsada", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
                tblUpd.Add("Obs", "Autorizado por outro usuario " + txtOperador.Text);
                Funcoes.ExecuteService("UPDATE OperadorAutorizacaoMov " + tblUpd.Update() + " WHERE CodigoAutorizacao = " + fCodigoAutorizacao + " AND ChaveAutorizacao LIKE '" + fChave + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo.ToString() + " AND Resposta = 0 AND RespostaUsada IS NULL", "GERAL", Guid.NewGuid());

                // Only the LoteSerieSaida caller receives "OK" here; other callers read
                // Funcoes.glAutorizado.
                if (fFormOrigemDescricao == "LoteSerieSaida") fFrmLoteSerieSaida.pbAutorizado = "OK";

                Funcoes.glAutorizado = "OK";
                // The original code is restored before Close, so anything that reads it
                // afterwards, such as FormClosing, sees the full text and its prefix check still
                // works.
                if (fGuardaCodigoAutorizacao != "")
                    fCodigoAutorizacao = fGuardaCodigoAutorizacao;
                this.Close();
            }
            else
            {
                // Without an approval, looks for a refusal that carries a reason and has not been
                // shown yet.
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT Controle, MotivoNaoAutorizacao, Operador.Nome";
                Funcoes.glSql1 += " FROM OperadorAutorizacaoMov";
                Funcoes.glSql1 += " INNER JOIN Operador ON OperadorAutorizacaoMov.OperadorSolicitado = Operador.Codigo";
                Funcoes.glSql1 += " WHERE CodigoAutorizacao = " + fCodigoAutorizacao + " AND ChaveAutorizacao LIKE '" + fChave + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo.ToString() + " AND Resposta = -1 AND MotivoNaoAutorizacao <> '' AND RespostaUsada IS NULL";
                fTbl.OpenService(Funcoes.glSql1, "OperadorAutorizacaoMov", "GERAL");
                if (!fTbl.EOF)
                {
                    tblUpd.Clear();
                    // RespostaUsada is stamped before the message, so the next tick's query no
                    // longer finds this row and the warning appears once instead of every two
                    // seconds.
                    tblUpd.Add("RespostaUsada", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")));
                    // Controle is read with Field<string> and placed in the WHERE text as it is.
                    Funcoes.ExecuteService("UPDATE OperadorAutorizacaoMov " + tblUpd.Update() + " WHERE Controle = " + fTbl.Field<string>("Controle"), "GERAL", Guid.NewGuid());
                    MessageBox.Show(fTbl.Field<string>("Nome") + " não autorizou sua solicitação." + System.Environment.NewLine +
                                    "Motivo: " + fTbl.Field<string>("MotivoNaoAutorizacao"), "Solicitação Não Autorizada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Runs while a discount code is still swapped for "0", so the grid reads the same
                // rows as the queries above.
                AtualizaGrid();
                if (fGuardaCodigoAutorizacao != "")
                    fCodigoAutorizacao = fGuardaCodigoAutorizacao;
            }
        }

        /// <summary>
        /// Lists the waiting (0) and refused (-1) requests for this code, key and requester;
        /// approved rows are left out. The CASE turns the number into the Situacao text, and
        /// ordering by Resposta puts refused rows (-1) before waiting ones (0).
        /// </summary>
        private void AtualizaGrid()
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT OperadorAutorizacaoMov.Controle, OperadorAutorizacaoMov.Resposta AS CodResposta, CASE OperadorAutorizacaoMov.Resposta WHEN 0 THEN 'Aguardando' WHEN -1 THEN 'Não Autorizado' WHEN 1 THEN 'Autorizado' END AS Situacao, Operador.Nome, OperadorAutorizacaoMov.Obs";
            Funcoes.glSql1 += " FROM OperadorAutorizacaoMov";
            Funcoes.glSql1 += " INNER JOIN Operador ON OperadorAutorizacaoMov.OperadorSolicitado = Operador.Codigo";
            Funcoes.glSql1 += " WHERE CodigoAutorizacao = " + fCodigoAutorizacao + " AND ChaveAutorizacao LIKE '" + fChave + "' AND OperadorSolicitante = " + Funcoes.glOperCodigo.ToString() + " AND (Resposta = 0 OR Resposta = -1)";

            ucGrid1.SetUsarAguarde();
            // The ORDER BY text is passed to the grid separately from the query.
            ucGrid1.SetAtualizarGrid(Funcoes.glSql1, "OperadorAutorizacaoMov", "GERAL", 999999999L, " ORDER BY Resposta");
        }

        /// <summary>
        /// Rebuilds the grid columns. AutoGenerateColumns is off, so only these five columns
        /// appear, and each one binds by DataPropertyName to an alias in AtualizaGrid's query.
        /// </summary>
        private void MontarGrid()
        {
            // Clearing first keeps repeated calls from adding the columns twice.
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            fGrid.RowsDefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Gainsboro;
            fGrid.ForeColor = System.Drawing.Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = true;
            fGrid.AllowUserToResizeColumns = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Dock Fill makes the grid take the whole area of the user control.
            fGrid.Dock = DockStyle.Fill;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid.TopLeftHeaderCell.Style.ForeColor = System.Drawing.Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            // Controle is hidden but is read by FGrid_CellDoubleClick to find the row to update,
            // so renaming it breaks that lookup.
            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].Visible = false;

            // CodResposta holds the raw Resposta number and stays hidden; Situacao shows its text.
            fGrid.Columns.Add("CodResposta", "CodResposta");
            fGrid.Columns["CodResposta"].ReadOnly = true;
            fGrid.Columns["CodResposta"].DataPropertyName = "CodResposta";
            fGrid.Columns["CodResposta"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["CodResposta"].Visible = false;

            fGrid.Columns.Add("Situacao", "Situacao");
            fGrid.Columns["Situacao"].ReadOnly = true;
            fGrid.Columns["Situacao"].DataPropertyName = "Situacao";
            fGrid.Columns["Situacao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Situacao"].Width = 86;

            fGrid.Columns.Add("Nome", "Operador");
            fGrid.Columns["Nome"].ReadOnly = true;
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Nome"].Width = 133;

            // The double-click handler also reads this column by the name "Obs".
            fGrid.Columns.Add("Obs", "Obs");
            fGrid.Columns["Obs"].ReadOnly = true;
            fGrid.Columns["Obs"].DataPropertyName = "Obs";
            fGrid.Columns["Obs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Obs"].Width = 66;
        }

        /// <summary>
        /// Closing through Fechar reports 0 in glSenhaRespInt, unlike 1 for a pass and 2 for a
        /// failed check in CmdLiberar.
        /// </summary>
        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Funcoes.glSenhaRespInt = 0;
            base.Close();
        }

        private void TxtOperador_TextChanged(object sender, EventArgs e)
        {
            // Hides the name whenever the code changes, so a name from an earlier code is not left
            // showing.
            txtNomeOperador.Visible = false;
        }

        private void TxtOperador_LostFocus(object sender, EventArgs e)
        {
            // ValorPadrao of txtNomeOperador is empty in the designer, so the name shows whenever
            // the box holds text after the code field loses focus.
            if (txtNomeOperador.Text != txtNomeOperador.ValorPadrao)
                txtNomeOperador.Visible = true;
            else
                txtNomeOperador.Visible = false;

        }

        /// <summary>
        /// Validates the typed operator and password through Verifica. On success it records the
        /// approver, writes a local approval row in request mode, sets the caller flag and the
        /// globals, and closes; on failure it resets the fields for another try.
        /// </summary>
        private void CmdLiberar_Click(object sender, EventArgs e)
        {
            Funcoes.glOperadorValidado = Verifica();
            if (Funcoes.glOperadorValidado)
            {
                // glCodigoOperadorValidado receives the logged-in operator (glOperCodigo), not the
                // code typed here; the typed code goes to glSenhaOperLiberou below.
                Funcoes.glCodigoOperadorValidado = Funcoes.glOperCodigo;

                if (fCodigoAutorizacao != "")
                {
                    // In request mode the approval is also stored as a movement row with Resposta
                    // 1 and the typed operator as OperadorSolicitado, in the same table that
                    // remote answers use.
                    Funcoes.glAutorizado = "OK";

                    var tblIns = new Recordset();
                    tblIns.Clear();
                    tblIns.Add("DataSolicitacao", Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy HH:mm")));
                    tblIns.Add("OperadorSolicitante", Funcoes.glOperCodigo);
                    tblIns.Add("OperadorSolicitado", txtOperador.Text);
                    tblIns.Add("ChaveAutorizacao", fChave);
                    tblIns.Add("infoAdicional", "");
                    tblIns.Add("Resposta", 1);
                    tblIns.Add("Obs", "Autorizado no local pelo usuario " + txtOperador.Text);
                    // CodigoAutorizacao is written only for numeric codes, so names and "Desconto
                    // Maior Que" texts leave it out.
                    if (Funcoes.IsNumeric(fCodigoAutorizacao))
                        tblIns.Add("CodigoAutorizacao", fCodigoAutorizacao);
                    tblIns.Add("Controle", "@Controle");
                    Funcoes.glCommander.AtribuirDataOperador(tblIns);
                    // Replace turns the quoted '@Controle' in the insert text into a bare
                    // @Controle token for ExecuteServiceID.
                    Funcoes.ExecuteServiceID("INSERT INTO OperadorAutorizacaoMov " + tblIns.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                    this.Close();
                }
                // Exactly one flag is set, chosen by pbFormOrigemDescricao; the matching pb form
                // property must be set, or the line throws a NullReferenceException.
                if (fFormOrigemDescricao == "VendaRapida") fFrmVendaRapida.pbRespSenha = true;
                if (fFormOrigemDescricao == "VendaRapidaItem") fFrmVendaRapidaItem.pbRespSenha = true;
                if (fFormOrigemDescricao == "FinalizarVenda") fFrmFinalizarVenda.pbRespSenha = true;
                if (fFormOrigemDescricao == "Parcelamento") fFrmParcelamento.pbRespSenha = true;
                if (fFormOrigemDescricao == "ImpCupom") fFrmImpCupom.pbRespSenha = true;
                if (fFormOrigemDescricao == "ObservacaoEntrega") fFrmObsEntrega.pbRespSenha = true;
                // CInt converts the typed code; glSenhaRespInt 1 marks a pass.
                Funcoes.glSenhaOperLiberou = Funcoes.CInt(txtOperador.Text);
                Funcoes.glSenhaRespInt = 1;
                base.Close();
            }
            else
            {
                // Puts the code box back to "0", clears the password and returns focus to the code
                // for a new try.
                Funcoes.glSenhaRespInt = 2;
                txtOperador.Text = "0";
                txtSenha.Text = "";
                txtOperador.Focus();
            }
        }

        /// <summary>
        /// Returns true when the typed operator exists, is active, has a matching password and
        /// holds the permission for the request or the operation. Every failing branch shows a
        /// message, apart from the empty-code and LIBERAR STATUS PEDIDO cases, and returns false.
        /// Passing checks call GravaLog, and the final success sets glOperadorQueLiberou.
        /// </summary>
        private bool Verifica()
        {
            string xPermitir;
            byte bSuper;
            byte bGerente;
            byte bNaoPermitirLiquidacaoSemJuros;

            // An empty code fails with no message.
            if (txtOperador.Text == "")
                return false;

            long xCodigoOperador;
            // TryParse leaves 0 for non-numeric text, so the query below then looks up code 0.
            long.TryParse(txtOperador.Text, out xCodigoOperador);

            // Code "0" is not looked up in Operador; it gets fixed values for the flags that later
            // checks read.
            if (txtOperador.Text == "0")
            {
                if (("") != txtSenha.ToString().ToUpper())
                {
                    MessageBox.Show("Senha Inválida !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSenha.SetaPadrao();
                    txtSenha.Focus();
                    return false;
                }

                xPermitir = "1";
                bSuper = 1;
                bGerente = 1;
                bNaoPermitirLiquidacaoSemJuros = 2;
            }
            else
            {
                // Only active operators (Inativo = 0) are found, so an inactive operator fails as
                // nonexistent.
                fTbl.OpenService("SELECT Senha, Nome, Permitir, Super, Gerente, NaoPermitirLiquidacaoSemJuros FROM Operador WHERE Inativo = 0 AND Codigo = " + xCodigoOperador.ToString(), "Operador", "GERAL");
                if (fTbl.EOF)
                {
                    MessageBox.Show("Operador Inexistente !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                else
                {
                    // Passwords are compared as exact text, so case matters.
                    if (fTbl.Field<string>("Senha") != txtSenha.Text)
                    {
                        MessageBox.Show("Senha Inválida para operador " + fTbl.Field<string>("Nome"), "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtSenha.SetaPadrao();
                        txtSenha.Focus();
                        return false;
                    }
                    // Permitir is read as a string whose characters are tested by position below;
                    // Super, Gerente and NaoPermitirLiquidacaoSemJuros are byte columns.
                    xPermitir = fTbl.Field<string>("Permitir");
                    bSuper = fTbl.Field<byte>("Super");
                    bGerente = fTbl.Field<byte>("Gerente");
                    bNaoPermitirLiquidacaoSemJuros = fTbl.Field<byte>("NaoPermitirLiquidacaoSemJuros");
                }
            }

            // In request mode the permission comes from the authorisation itself and the method
            // returns inside this block; the operation checks below run only when
            // pbCodigoAutorizacao is empty.
            if (fCodigoAutorizacao != "")
            {
                // For discount-limit codes the value from position 20 on is compared with
                // DescontoMaximo, where 0 means no limit. For a 22-character code, Substring(20,
                // Math.Min(2, 10)) takes the last two characters; if they read 15 and
                // DescontoMaximo is 10, no row comes back and the check fails.
                if (fCodigoAutorizacao.Substring(0, Math.Min(fCodigoAutorizacao.Length, 18)) == "Desconto Maior Que")
                {
                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 += " SELECT 1 AS Valor, 'Autorizações' AS NomeAutorizacao";
                    Funcoes.glSql1 += " FROM Operador";
                    // SQL SUBSTRING counts from 1, so this reads the third character of Permitir;
                    // the query returns Valor 1 so that the shared check below can accept it.
                    Funcoes.glSql1 += " WHERE Codigo = " + xCodigoOperador.ToString() + " AND SUBSTRING(Operador.Permitir, 3, 1) = '1' AND (DescontoMaximo = 0 OR DescontoMaximo >= " + fCodigoAutorizacao.Substring(20, Math.Min(fCodigoAutorizacao.Length - 20, 10)) + ")";
                    fTbl.OpenService(Funcoes.glSql1, "Operador", "GERAL");
                }
                else
                {
                    // Other codes look up the operator's row in OperadorAutorizacao by numeric
                    // code or by name.
                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 += " SELECT * FROM OperadorAutorizacao";
                    Funcoes.glSql1 += " WHERE Operador = " + xCodigoOperador.ToString();
                    if (Funcoes.IsNumeric(fCodigoAutorizacao))
                        Funcoes.glSql1 += " AND CodigoAutorizacao = " + fCodigoAutorizacao;
                    else
                        Funcoes.glSql1 += " AND NomeAutorizacao = '" + fCodigoAutorizacao + "'";
                    fTbl.OpenService(Funcoes.glSql1, "OperadorAutorizacao", "GERAL");
                }
                // A row with Valor 0 means the authorisation is recorded but denied; no row at all
                // gives the generic message.
                if (!fTbl.EOF)
                {
                    if (fTbl.Field<Decimal>("Valor") == 0)
                    {
                        MessageBox.Show("Operador não tem permissão para [" + fTbl.Field<string>("NomeAutorizacao") + "]", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // Here the log note is the authorisation name, not pbOperacao.
                    GravaLog(fTbl.Field<string>("NomeAutorizacao"));
                }
                else
                {
                    MessageBox.Show("Operador não tem permissão !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }    

            // Each operation below tests one zero-based character of Permitir, or the Super and
            // Gerente flags; a failing check resets the code field and puts the focus back on it.
            if (fOperacao == "PREÇO")
            {
                if (xPermitir.Substring(1, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para ALTERAR PREÇOS !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "SEM CODIGO")
            {
                if (xPermitir.Substring(2, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para VENDER PRODUTO SEM CODIGO !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "DESCONTO")
            {
                if (xPermitir.Substring(3, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para dar DESCONTO !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "LIMITEDESCONTO")
            {
                if (xPermitir.Substring(3, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para VENDER ACIMA DO LIMITE DE DESCONTO !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "LIMITEDESCONTO")
            {
                if (xPermitir.Substring(3, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para VENDER ACIMA DO LIMITE DE DESCONTO !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            // EXCLUIR, ALTERAR CONDICIONAL, LISTA PRODUTOS and CANCELAR PGTO CARTÃO accept
            // supervisors or managers; SUPER USUARIO accepts supervisors only.
            if (fOperacao == "EXCLUIR")
            {
                if (bSuper == 1 || bGerente == 1)
                    GravaLog(fOperacao);
                else
                {
                    MessageBox.Show("Operador não tem permissão para EXCLUIR !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
            }

            if (fOperacao == "SUPER USUARIO")
            {
                if (bSuper == 1)
                    GravaLog(fOperacao);
                else
                {
                    MessageBox.Show("Operador não tem permissão para essa tarefa !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
            }

            if (fOperacao == "ALTERAR CONDICIONAL")
            {
                if (bSuper == 1 || bGerente == 1)
                    GravaLog(fOperacao);
                else
                {
                    MessageBox.Show("Operador não tem permissão para ALTERAR CONDICIONAL !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
            }

            if (fOperacao == "LEITURA X")
            {
                if (xPermitir.Substring(4, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para emitir LEITURA X !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "REDUCAO Z")
            {
                if (xPermitir.Substring(5, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para emitir REDUÇÃO Z !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "CANCELAR CUPOM")
            {
                if (xPermitir.Substring(6, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para CANCELAMENTO DE ITEM/CUPOM !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "Limite de Credito")
            {
                if (xPermitir.Substring(10, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para LIBERAR CRÉDITO !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "ALTERAÇÃO APÓS EMISSÃO")
            {
                if (xPermitir.Substring(11, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para ALTERAR APÓS EMISSÃO !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "ESTOQUE NEGATIVO")
            {
                if (xPermitir.Substring(12, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não pode movimentar quando estoque é insuficiente !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "PEDIDO FINALIZADO")
            {
                if (xPermitir.Substring(14, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem acesso a esta função !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            // GAVETA passes with a log row when the flag at position 7 is "1"; otherwise it fails
            // when the typed code differs from the logged-in operator or the flag is "0", and any
            // other case passes without a log row.
            if (fOperacao == "GAVETA")
            {
                if (xPermitir.Substring(7, 1) == "1" || txtOperador.Text == "0")
                {
                    GravaLog(fOperacao);
                }
                else
                {
                    if (Funcoes.glOperCodigo.ToString() != txtOperador.Text)
                    {
                        // Nome still comes from the operator query's row, because no other query
                        // has run on fTbl since then.
                        MessageBox.Show("GAVETA não pode ser aberta pelo operador = " + fTbl.Field<string>("Nome"), "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtOperador.SetaPadrao();
                        txtOperador.Focus();
                        return false;
                    }
                    if (xPermitir.Substring(7, 1) == "0")
                    {
                        MessageBox.Show("GAVETA não está liberada para este Usuário !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtOperador.SetaPadrao();
                        txtOperador.Focus();
                        return false;
                    }
                }
            }

            if (fOperacao == "PEDIDO VENDA")
            {
                if (xPermitir.Substring(8, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para acessar PEDIDOS", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "EXCLUIR PEDIDO VENDA")
            {
                if (xPermitir.Substring(15, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem acesso a esta função !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "NOTA DE SAIDA ALTERAR PRECO")
            {
                if (xPermitir.Substring(21, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem acesso a esta função !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "NOTA DE SAIDA DESCONTO NOTA")
            {
                if (xPermitir.Substring(22, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem acesso a esta função !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "NOTA DE SAIDA DESCONTO ITEM")
            {
                if (xPermitir.Substring(23, 1) != "1" && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem acesso a esta função !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            if (fOperacao == "LISTA PRODUTOS")
            {
                if (bSuper == 1 || bGerente == 1)
                    GravaLog(fOperacao);
                else
                {
                    MessageBox.Show("Operador não tem permissão para abrir LISTA DE PRODUTOS !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
            }

            if (fOperacao == "CANCELAR PGTO CARTÃO")
            {
                if (bSuper == 1 || bGerente == 1)
                    GravaLog(fOperacao);
                else
                {
                    MessageBox.Show("Operador não tem permissão para CANCELAR PGTO CARTÃO !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
            }

            if (fOperacao == "LIBERAR STATUS PEDIDO")
            {
                // OperadorStatusPermissaoTipo decides this case; on false the method returns
                // without a message of its own.
                if (Funcoes.OperadorStatusPermissaoTipo(Convert.ToInt32(txtOperador.Text), 0, true))
                    GravaLog(fOperacao);
                else
                    return false;
            }

            if (fOperacao == "LIQUIDAR SEM JUROS")
            {
                // Here 2 in NaoPermitirLiquidacaoSemJuros is the value that allows the action,
                // which is why code 0 was given 2 above.
                if (bNaoPermitirLiquidacaoSemJuros != 2 && txtOperador.Text != "0")
                {
                    MessageBox.Show("Operador não tem permissão para LIBERAR LIQUIDAÇÃO SEM JUROS !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOperador.SetaPadrao();
                    txtOperador.Focus();
                    return false;
                }
                GravaLog(fOperacao);
            }

            // Reached only when no branch failed, including when fOperacao matches none of them;
            // the typed code is kept as the operator who approved.
            Funcoes.glOperadorQueLiberou = Convert.ToInt32(txtOperador.Text);
            return true;
        }

        /// <summary>
        /// Inserts one row per approved check. The row holds the company code from glTblEmp, the
        /// typed operator, the current time in Data, DataAlt and DataTransmissao, the note, and the
        /// movement identifiers set by the caller.
        /// </summary>
        private void GravaLog(string byObs)
        {
            var fTblTrabalho = new Recordset();
            fTblTrabalho.Clear();
            fTblTrabalho.Add("Filial", Funcoes.glTblEmp.Field<int>("Codigo"));
            fTblTrabalho.Add("Data", DateTime.Now);
            fTblTrabalho.Add("Obs", byObs);
            fTblTrabalho.Add("OperadorAlt", txtOperador.Text);
            fTblTrabalho.Add("DataAlt", DateTime.Now);
            fTblTrabalho.Add("DataTransmissao", DateTime.Now);
            fTblTrabalho.Add("ControleMovto", fCtrlMov);
            fTblTrabalho.Add("ControleDoItem", fCtrlMovItem);
            fTblTrabalho.Add("Item", fItem);
            fTblTrabalho.Add("Produto", fProduto);
            // The table name carries the GERAL database prefix, so the row goes there whatever the
            // connection's default database is.
            Funcoes.ExecuteServiceID("INSERT INTO GERAL..LogCompumate " + fTblTrabalho.Insert(), "GERAL", Guid.NewGuid());

        }

        /// <summary>
        /// Points the operator field at the Operador table for lookups, sets the title and height,
        /// and starts polling in request mode. It runs before the constructor's Load lambda, which
        /// is attached later.
        /// </summary>
        private void FrmSenha_Load(object sender, EventArgs e)
        {
            // These settings replace the designer's placeholder query, so lookups go to the
            // Operador table in GERAL.
            txtOperador.ListaPesquisa = "Operador";
            txtOperador.Sql = "SELECT Codigo, Nome, Senha FROM Operador WHERE Codigo = ?";
            txtOperador.txtNome = txtNomeOperador;
            txtOperador.Base = "GERAL";
            txtOperador.Service = Funcoes.glServico;

            // Any edit marks the code as not yet found; the Leave handler then runs the lookup
            // again.
            txtOperador.TextChanged += delegate (object s, EventArgs ev)
            {
                txtOperador.Existe = false;
            };

            txtOperador.Leave += delegate (object s, EventArgs ev)
            {
                txtOperador.ProcuraCadastroLocal("geral", true);
            };

            // Cleared so that a value from an earlier window is not taken as this approval.
            Funcoes.glOperadorQueLiberou = 0;

            lblTitulo.Text = fTitulo;

            // For example, 3 rows give 226 + 60 + 10 = 296 pixels, while an empty grid keeps 226.
            if (fGrid.RowCount > 0)
                this.Height = 226 + (fGrid.RowCount * 20) + 10;
            else
                this.Height = 226;

            if (fCodigoAutorizacao != "")
            {
                // Only request mode polls.
                timer1.Start();
            }
            // Cleared so that the first Activated event after loading runs the setup.
            fAtivo = false;
        }
    }
}
