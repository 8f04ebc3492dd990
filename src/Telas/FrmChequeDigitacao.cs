/*
 * Form for entering the cheques that pay one order (Nivel 1, read from Movimento) or one
 * installment (any other Nivel, read from TituloParcelas), keyed by pbControle; the caller sets
 * pbNivel and pbOpcaoCheque as well before the form loads. Load reads the amount to cover, the
 * entry date and the issuer, and the first Activated loads the cheques already stored for that key
 * into the grid. A CMC7 line typed into the Banco box by a cheque reader is split, compared with a
 * line rebuilt with its check digits, and tested for duplicates before it fills the cheque fields.
 * Confirm (button or F3) adds the cheque in the fields as an unsaved row, Verificar checks the
 * issuer name, duplicates and the total, and GravarCheques inserts the unsaved rows into Cheques.
 * Issuers come from Forcli or ChequesCliente by the ChequesCliente setting, and the recordsets
 * fTbl, fTblCliente and fSQL are shared by all handlers, so each query replaces what the previous
 * one left.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// Holds the state of one entry session: the key and level set by the caller, the amount and
    /// date read on Load, the branch chosen on Load and the recordsets reused by every query.
    /// </summary>
    public class FrmChequeDigitacao : System.Windows.Forms.Form
    {
        /// <summary>
        /// The DataGridView inside ucGrid, taken once in the constructor; MontarGrid defines its
        /// columns, and Verificar, GravarCheques and the Delete handler read its rows.
        /// </summary>
        private readonly DataGridView fGrid;

        /// <summary>
        /// Chooses the source on Load: 1 reads the order from Movimento, any other value the
        /// installment from TituloParcelas, and 0 becomes 2 on Load. It is also written as Nivel on
        /// each inserted cheque.
        /// </summary>
        private int fNivel = 0;

        /// <summary>
        /// Key of the order or installment: stored as ControleExterno on new cheques, used to load
        /// the existing ones, and matched as ControleNota when cheques are linked.
        /// </summary>
        private double fControle = 0;

        /// <summary>
        /// When 1, Load shows the link button; any other value hides it.
        /// </summary>
        private int fOpcaoCheque = 0;

        private bool fNovoCliente = false;

        private int fEmitenteCliente = 0;
        /// <summary>
        /// Written as Data on every inserted cheque; Load sets it to now, then to the date of the
        /// order or installment when that row is found.
        /// </summary>
        private DateTime fDataLcto;

        /// <summary>
        /// These are read by Load, so the caller must set them before showing the form.
        /// </summary>
        public int pbNivel { get => fNivel; set => fNivel = value; }
        public double pbControle { get => fControle; set => fControle = value; }
        public int pbOpcaoCheque { get => fOpcaoCheque; set => fOpcaoCheque = value; }
        public bool pbNovoCliente { get => fNovoCliente; set => fNovoCliente = value; }
        public int pbEmitenteCliente { get => fEmitenteCliente; set => fEmitenteCliente = value; }

        /// <summary>
        /// Shared by Load, CMC7 validation, Verificar, linking and BuscarVinculo; each OpenService
        /// replaces its rows, so no result survives from one call to the next.
        /// </summary>
        private Recordset fTbl = new Recordset();
        /// <summary>
        /// Issuer record last read; TxtCliente_LostFocus reads its Situacao after ProcurarDocumento
        /// refills it.
        /// </summary>
        private Recordset fTblCliente = new Recordset();
        /// <summary>
        /// Column and value builder for the INSERT statements, cleared before each row.
        /// </summary>
        private Recordset fSQL = new Recordset();
        /// <summary>
        /// Set after the first Activated so the grid load and issuer lookup run once, not each time
        /// the form regains focus.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Branch written on each cheque, chosen on Load from the OutraFilial setting.
        /// </summary>
        private int fFilialPadrao = 0;
        /// <summary>
        /// Amount the cheques must add up to: the order's ValorNota or the installment's Valor. It
        /// stays 0 when Load finds no row.
        /// </summary>
        private decimal fTotal = 0;
        /// <summary>
        /// Read only in TxtCliente_LostFocus; while false, an empty CPF box gets the generic
        /// document there.
        /// </summary>
        private bool fEmitenteNaoObrigatorio = false;
        /// <summary>
        /// Last key seen by the form's KeyDown and KeyPress handlers.
        /// </summary>
        private Keys fTecla = Keys.None;
        private System.Windows.Forms.Label lbl;
        internal TextBox.Net.TextBoxEx txtCliente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTipoDoc;
        internal TextBox.Net.TextBoxEx txtNomeCliente;
        internal Namtuk.MyCommandButtonNET cmdDadosCliente;
        private System.Windows.Forms.Label lblBloqueado;
        private System.Windows.Forms.GroupBox gbLeitura;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTipoCheque;
        internal TextBox.Net.TextBoxEx txtC3;
        internal TextBox.Net.TextBoxEx txtC2;
        internal TextBox.Net.TextBoxEx txtComp;
        internal TextBox.Net.TextBoxEx txtCheque;
        internal TextBox.Net.TextBoxEx txtConta;
        internal TextBox.Net.TextBoxEx txtC1;
        internal TextBox.Net.TextBoxEx txtAgencia;
        internal TextBox.Net.TextBoxEx txtBanco;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Shows the CMC7 line last read; LimparCh resets it, and TxtCliente_LostFocus treats a
        /// non-empty value as a cheque having been read.
        /// </summary>
        internal TextBox.Net.TextBoxEx txtConsultaCMC7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        internal TextBox.Net.TextBoxEx txtSerie;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        internal TextBox.Net.TextBoxEx txtValor;
        internal TextBox.Net.TextBoxEx txtDataVcto;
        private System.Windows.Forms.Label label22;
        private UserControls.UcGrid ucGrid;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        internal TextBox.Net.TextBoxEx txtValorTotal;
        internal Namtuk.MyCommandButtonNET cmdVincular;
        internal Namtuk.MyCommandButtonNET cmdConfirma;
        internal Namtuk.MyCommandButtonNET cmdSair;
        /// <summary>
        /// Hidden box filled by the cheque search in CmdVincular_Click; its value is inserted as
        /// ControleCheque for each link.
        /// </summary>
        internal TextBox.Net.TextBoxEx txtCtrlCheque;
        internal Namtuk.MyCommandButtonNET cmdListaCliente;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, since it creates ucGrid and the boxes wired here and
        /// fGrid is taken from ucGrid. The Delete key is caught on the inner grid, not on ucGrid.
        /// </summary>
        public FrmChequeDigitacao()
        {
            this.InitializeComponent();
            this.Load += this.FrmChequeDigitacao_Load;
            this.Activated += this.FrmChequeDigitacao_Activated;
            this.KeyDown += this.FrmChequeDigitacao_KeyDown;
            this.KeyPress += this.FrmChequeDigitacao_KeyPress;
            this.fGrid = this.ucGrid.GetDataGridView();
            this.fGrid.KeyDown += this.FGrid_KeyDown;
            this.txtCliente.GotFocus += this.TxtCliente_GotFocus;
            this.txtCliente.LostFocus += this.TxtCliente_LostFocus;
            this.txtBanco.TextChanged += this.TxtBanco_TextChanged;
            this.cmdVincular.Click += this.CmdVincular_Click;
            this.cmdConfirma.Click += this.CmdConfirma_Click;
            this.cmdSair.Click += this.CmdSair_Click;
        }

        /// <summary>
        /// A cheque still in the fields is added first, so it counts in the total and in the
        /// duplicate check; nothing is saved unless Verificar passes or the operator accepts its
        /// warnings, and the form closes only after saving.
        /// </summary>
        private void CmdConfirma_Click(object sender, System.EventArgs e)
        {
            // False only for an invalid due date, with focus already moved to that box.
            if (!this.IncluirCheque())
                return;
            if (this.Verificar())
            {
                this.GravarCheques();
                this.Close();
            }
        }

        /// <summary>
        /// The cheque in the fields (a number and a value) joins the list as a row not saved yet
        /// (Controle 0), which Verificar checks with the others; the fields are cleared and the
        /// value offered next is what the cheques still lack. False when its due date is invalid.
        /// </summary>
        private bool IncluirCheque()
        {
            // A zero cheque number or zero value means no cheque is being entered: nothing is
            // added and true lets Confirm go on with the rows already listed.
            if (Funcoes.CLng(this.txtCheque.Text) == 0 || Funcoes.CDec(this.txtValor.Text) == 0)
                return true;
            if (!Funcoes.IsDate(this.txtDataVcto.Text))
            {
                MessageBox.Show("Data Vcto inválida !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtDataVcto.Focus();
                return false;
            }

            // The row goes into the table behind ucGrid; GravarCheques finds it later through
            // fGrid's rows, so this must be the table the grid shows.
            DataTable byTabela = this.ucGrid.getTabela().DataTable;
            DataRow byLinha = byTabela.NewRow();
            byLinha["Controle"] = 0;
            byLinha["Parcela"] = "Cheque";
            byLinha["Banco"] = Funcoes.CLng(this.txtBanco.Text);
            byLinha["Agencia"] = Funcoes.CLng(this.txtAgencia.Text);
            byLinha["Cheque"] = Funcoes.CLng(this.txtCheque.Text);
            byLinha["Conta"] = Funcoes.CLng(this.txtConta.Text);
            byLinha["DataVcto"] = Funcoes.CDate(this.txtDataVcto.Text);
            byLinha["Valor"] = Funcoes.CDec(this.txtValor.Text);
            byLinha["Serie"] = this.txtSerie.Text;
            byLinha["cmc7"] = this.txtConsultaCMC7.Text.Trim();
            // Only the first character of the selected type is stored, e.g. 8 for the second item.
            byLinha["TipoCheque"] = Funcoes.CInt(this.cmbTipoCheque.Text.Substring(0, 1));
            byLinha["Emitente"] = this.txtCliente.Text;
            byLinha["NomeEmitente"] = this.txtNomeCliente.Text;
            byTabela.Rows.Add(byLinha);

            // The total covers every row, saved or not. Example: an amount of 300,00 with rows of
            // 100,00 and 150,00 gives 250,00, and 50,00 is offered for the next cheque; a total
            // above the amount offers 0,00.
            decimal byTotal = 0;
            foreach (DataRow byRow in byTabela.Rows)
                byTotal += Funcoes.CDec(byRow["Valor"]);
            this.txtValorTotal.Text = byTotal.ToString("N2");
            this.txtValor.Text = (fTotal > byTotal ? fTotal - byTotal : 0).ToString("N2");
            // Clears only the fields read from a CMC7 line, so issuer, series, value and due date
            // carry over to the next cheque.
            this.LimparCh();
            return true;
        }

        /// <summary>
        /// Writes the list's rows not saved yet (Controle 0) as Cheques of this order (Nivel 1) or
        /// installment (ControleExterno), with the branch and date of the entry.
        /// </summary>
        private void GravarCheques()
        {
            // Rows with a nonzero Controle already exist in Cheques and are not inserted again.
            foreach (DataGridViewRow byRow in this.fGrid.Rows)
            {
                if (Convert.ToDouble(byRow.Cells["Controle"].Value) != 0)
                    continue;
                fSQL.Clear();
                fSQL.Add("ControleExterno", fControle);
                fSQL.Add("Nivel", fNivel);
                fSQL.Add("Filial", fFilialPadrao);
                fSQL.Add("Data", fDataLcto);
                // These grid columns share their names with Cheques columns; the issuer shown as
                // Emitente is written to Documento, which AtualizarGrid reads back as Emitente.
                foreach (string byCampo in new[] { "Banco", "Agencia", "Cheque", "Conta", "DataVcto", "Valor", "Serie", "cmc7", "TipoCheque", "NomeEmitente" })
                    fSQL.Add(byCampo, byRow.Cells[byCampo].Value);
                fSQL.Add("Documento", byRow.Cells["Emitente"].Value);
                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                fSQL.Add("Controle", "@Controle", true);
                // Each row is sent as its own statement with a new Guid.
                Funcoes.ExecuteServiceID("INSERT INTO Cheques " + fSQL.Insert(false), "GERAL", System.Guid.NewGuid());
            }
        }

        /// <summary>
        /// True when the cheques may be saved. A blank issuer name stops at once with no override;
        /// duplicates and a total different from fTotal are each reported, then one Yes/No question
        /// lets the operator save anyway.
        /// </summary>
        private bool Verificar()
        {
            bool c;
            decimal byValorDecTotal;
            decimal byValorDecControle;
            c = true;
            if (string.IsNullOrWhiteSpace(this.txtNomeCliente.Text))
            {
                MessageBox.Show("Informe o nome do cliente", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtNomeCliente.Focus();
                return false;
            }

            if (this.fGrid.Rows.Count > 0)
            {
                using (System.Data.DataTable byDados = new System.Data.DataTable())
                {
                    foreach (DataGridViewRow byRow in fGrid.Rows)
                    {
                        // Only unsaved rows (Controle 0) are looked up. Cells are read by position
                        // in MontarGrid's order: 2 Banco, 3 Agencia, 4 Cheque, 7 Conta.
                        if (byRow.Cells[0].Value != null && Convert.ToInt32(byRow.Cells[0].Value) == 0) // Encontrou uma linha vazia
                        {
                            string bySentenca;
                            bySentenca = string.Format("SELECT * FROM Cheques WHERE Banco = {0} AND Agencia = {1} AND Cheque = {2} AND Conta = {3}", byRow.Cells[2].Value, byRow.Cells[3].Value, byRow.Cells[4].Value, byRow.Cells[7].Value);
                            fTbl.OpenService(bySentenca, "Cheques", "GERAL");
                            if (!fTbl.EOF)
                            {
                                MessageBox.Show(string.Format("Cheque n.º {0} já existe", byRow.Cells[4].Value), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                c = false;
                            }
                        }
                    }
                }
            }

            // txtValorTotal holds the N2 text written by IncluirCheque or AtualizarGrid, parsed in
            // the current culture, and fTotal goes through the same culture. If either parse fails
            // the total is not checked. Example: 250,00 against 300 is reported as different.
            if (decimal.TryParse(txtValorTotal.Text, out byValorDecTotal) && decimal.TryParse(fTotal.ToString(), out byValorDecControle))
            {
                if (byValorDecTotal != byValorDecControle)
                {
                    MessageBox.Show("Valor dos Cheques diferente do Valor da Parcela", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    c = false;
                }
            }

            if (!c)
            {
                DialogResult byRes;
                // Button2 makes No the default, so Enter does not save.
                byRes = MessageBox.Show("Gravar Assim Mesmo ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (byRes == DialogResult.Yes)
                    c = true;
                else
                    this.txtNomeCliente.Focus();
            }

            return c;
        }

        /// <summary>
        /// A reader types the CMC7 line into this box character by character; it is handled once it
        /// reaches 30 characters and only the first 30 are used. They are rebuilt as a space,
        /// '&lt;', 8 characters, '&lt;', 10, '&gt;', 12 and ':', 35 characters in all, so text
        /// characters 0 to 7 land at positions 2 to 9.
        /// </summary>
        private void TxtBanco_TextChanged(object sender, System.EventArgs e)
        {
            string byAquivoCMC7;
            byAquivoCMC7 = "";
            if (this.txtBanco.Text.Length >= 30)
            {
                byAquivoCMC7 = " ";
                byAquivoCMC7 += "<";
                byAquivoCMC7 += this.txtBanco.Text.Substring(0, 8);
                byAquivoCMC7 += "<";
                byAquivoCMC7 += this.txtBanco.Text.Substring(8, 10);
                byAquivoCMC7 += ">";
                byAquivoCMC7 += this.txtBanco.Text.Substring(18, 12);
                byAquivoCMC7 += ":";
                // After a rejected line the read fields are reset to their defaults. After a line
                // that validates, C1 to C3 are computed from the fields it filled.
                if (!this.ValidarCmc7(byAquivoCMC7))
                    this.LimparCh();
                else
                    this.c123();
            }
        }

        /// <summary>
        /// Checks a 35-character line and fills the cheque fields from it. Positions: 1 '&lt;', 2-4
        /// bank, 5-8 branch, 9 a check digit, 10 '&lt;', 11-13 Comp, 14-19 cheque number, 20 type,
        /// 21 '&gt;', 22 a check digit, 23-32 account, 33 a check digit, 34 ':'. It returns false,
        /// with a message and focus on Banco, for a '?', non-numeric fields, wrong separators,
        /// check digits unlike RetornarCMC7's, or a cheque already stored.
        /// </summary>
        private bool ValidarCmc7(string bySerial)
        {
            string byAquivoCMC7Truncado;
            string byTipificacao;
            string byResgate;
            int byTempI;
            long byTempL;
            // The part compared against the recomputed line skips the leading space, so both sides
            // are 34 characters long. The line read is shown in the CMC7 box.
            byAquivoCMC7Truncado = bySerial.Substring(1, 34);
            txtConsultaCMC7.Text = " " + byAquivoCMC7Truncado;
            if (byAquivoCMC7Truncado.Contains("?"))
            {
                MessageBox.Show("Problema na leitura do cheque. Caracter inválido. Passe novamente.");
                if (this.txtBanco.Enabled)
                    this.txtBanco.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(bySerial))
            {
                // Bank, branch and cheque number must parse as int; the 10-digit account is parsed
                // as long because 10 digits can exceed the int range.
                if (!(int.TryParse(bySerial.Substring(2, 3), out byTempI) && int.TryParse(bySerial.Substring(5, 4), out byTempI)
                            && int.TryParse(bySerial.Substring(14, 6), out byTempI)) || !long.TryParse(bySerial.Substring(23, 10), out byTempL))
                {
                    MessageBox.Show("Problema na leitura do cheque. Passe novamente.");
                    if (this.txtBanco.Enabled)
                        this.txtBanco.Focus();
                    return false;
                }

                if (!(bySerial[1] == '<' && bySerial[10] == '<' && bySerial[21] == '>') || !(bySerial[34] == ':'))
                {
                    MessageBox.Show("Problema na leitura do cheque. Passe novamente.");
                    if (this.txtBanco.Enabled)
                        this.txtBanco.Focus();
                    return false;
                }

                // Setting Banco raises TextChanged again, but the 3-character value is below the
                // 30-character threshold, so the handler does nothing the second time.
                this.txtBanco.Text = bySerial.Substring(2, 3);
                this.txtAgencia.Text = bySerial.Substring(5, 4);
                this.txtConta.Text = bySerial.Substring(23, 10);
                this.txtCheque.Text = bySerial.Substring(14, 6);
                this.txtComp.Text = bySerial.Substring(11, 3);
                byTipificacao = bySerial.Substring(20, 1);
                // The type digit picks the item starting with it (5, 8 or 9). Any other digit
                // leaves the selection as it was, so the rebuilt line carries a different type
                // digit and fails the comparison below.
                switch (byTipificacao ?? "")
                {
                    case "5":
                        {
                            this.cmbTipoCheque.SelectedIndex = 0;
                            break;
                        }

                    case "8":
                        {
                            this.cmbTipoCheque.SelectedIndex = 1;
                            break;
                        }

                    case "9":
                        {
                            this.cmbTipoCheque.SelectedIndex = 2;
                            break;
                        }
                }

                // The line is rebuilt from the values just written to the boxes and the selected
                // type; both must match from '<' to ':', which tests all three check digits at
                // once.
                byResgate = this.RetornarCMC7(Funcoes.CLng(this.txtBanco.Text), Funcoes.CLng(this.txtAgencia.Text), Funcoes.CDbl(this.txtConta.Text), Funcoes.CLng(this.txtCheque.Text), Funcoes.CLng(this.txtComp.Text), Funcoes.CLng(this.cmbTipoCheque.Text.Substring(0, 1)));
                if (byAquivoCMC7Truncado != byResgate.Substring(1, 34))
                {
                    MessageBox.Show("Problema na leitura do cheque. Dígitos verificadores não conferem.");
                    if (this.txtBanco.Enabled)
                        this.txtBanco.Focus();
                    return false;
                }

                // Parsing drops leading zeros, so branch 0123 is queried as 123.
                long byBancoNum = long.Parse(bySerial.Substring(2, 3));
                long byAgenciaNum = long.Parse(bySerial.Substring(5, 4));
                long byContaNum = long.Parse(bySerial.Substring(23, 10));
                long byChequeNum = long.Parse(bySerial.Substring(14, 6));
                // A cheque with the same bank, branch, account and number in Cheques rejects the
                // line.
                fTbl.OpenService("SELECT 1 FROM Cheques WHERE Banco = " + byBancoNum.ToString() + " AND Agencia = " + byAgenciaNum.ToString() + " AND Conta = " + byContaNum.ToString() + " AND Cheque = " + byChequeNum.ToString(), "Cheques", "GERAL");
                string bySentenca;
                if (!fTbl.EOF)
                {
                    MessageBox.Show("Cheque já cadastrado");
                    if (this.txtBanco.Enabled)
                        this.txtBanco.Focus();
                    return false;
                }

                // Any earlier cheque from the same account, whatever its number, supplies the
                // issuer's document; with several, the first row returned is used.
                fTbl.OpenService("SELECT Documento FROM Cheques WHERE Banco = " + byBancoNum.ToString() + " AND Agencia = " + byAgenciaNum.ToString() + " AND Conta = " + byContaNum.ToString(), "Cheques", "GERAL");
                string byDocumento;
                if (!fTbl.EOF)
                {
                    byDocumento = fTbl.Field<string>("Documento");
                    // An 18-character document is taken as a formatted CNPJ, the length of the
                    // CNPJ mask; anything else, empty included, selects CPF.
                    if (!string.IsNullOrEmpty(byDocumento) && byDocumento.Length == 18)
                        this.cmbTipoDoc.SelectedIndex = 0;
                    else
                        this.cmbTipoDoc.SelectedIndex = 1;

                    this.txtCliente.Text = byDocumento;

                    // As in ProcurarDocumento, "0" reads issuers from Forcli and any other value
                    // from ChequesCliente.
                    if (Funcoes.glPedidoLojasConfig.ChequesCliente == "0")
                        bySentenca = "SELECT TOP 1 * FROM Forcli WHERE Documento = '" + this.txtCliente.Text.Replace("'", "''") + "'";
                    else
                        bySentenca = "SELECT TOP 1 * FROM ChequesCliente WHERE Documento = '" + this.txtCliente.Text.Replace("'", "''") + "'";

                    fTblCliente.OpenService(bySentenca, "Cheques", "GERAL");
                    if (!fTblCliente.EOF)
                    {
                        // Situacao 1 marks a blocked issuer. Only the red banner is shown, and
                        // hidden again for any other issuer; entry is not stopped.
                        this.lblBloqueado.Visible = Convert.ToInt32(fTblCliente.Field<int>("Situacao")) == 1;

                        this.txtNomeCliente.Text = fTblCliente.Field<string>("Nome");
                    }

                    // Focus goes to the value box when ChequesFocoValor is "1", otherwise to the
                    // issuer box, whether or not an earlier issuer was found.
                    if (Funcoes.glPedidoLojasConfig.ChequesFocoValor == "1")
                        this.txtValor.Focus();
                    else
                        this.txtCliente.Focus();
                }
                else
                {
                    if (Funcoes.glPedidoLojasConfig.ChequesFocoValor == "1")
                        this.txtValor.Focus();
                    else
                        this.txtCliente.Focus();
                }
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the 35-character CMC7 line with its three check digits from CalcularDigito. A
        /// draft with '0' in each check position fixes the offsets: digit 1 from Comp, cheque
        /// number and type (draft 10-19), digit 2 from bank and branch (1-7), digit 3 from the
        /// account (22-31). They are placed crosswise: digit 1 after the branch, digit 2 after
        /// '&gt;', digit 3 after the account. Values are zero-padded to 3, 4, 10, 6 and 3 digits; a
        /// longer value shifts every later position.
        /// </summary>
        private string RetornarCMC7(long byBanco, long byAgencia, double byConta, long byNrCheque, long byCamaraCompesacao, long byTipificacao)
        {
            string byCampo1;
            string byCampo2;
            string byCampo3;
            string byIdentBanco;
            string byIdentAgencia;
            string byIdentConta;
            string byIdentCheque;
            string byIdentCamara;
            string byIdentTipoCheque;
            string byLinhaCmc7;
            byIdentBanco = byBanco.ToString("D3");
            byIdentAgencia = byAgencia.ToString("D4");
            byIdentConta = byConta.ToString("0000000000");
            byIdentCheque = byNrCheque.ToString("D6");
            byIdentCamara = byCamaraCompesacao.ToString("D3");
            byIdentTipoCheque = byTipificacao.ToString();
            byLinhaCmc7 = "<" + byIdentBanco + byIdentAgencia + "0<" + byIdentCamara + byIdentCheque + byIdentTipoCheque + ">0" + byIdentConta + "0:";
            byCampo1 = this.CalcularDigito(byLinhaCmc7.Substring(10, 3) + byLinhaCmc7.Substring(13, 6) + byLinhaCmc7.Substring(19, 1));
            byCampo2 = this.CalcularDigito(byLinhaCmc7.Substring(1, 7));
            byCampo3 = this.CalcularDigito(byLinhaCmc7.Substring(22, 10));
            return " <" + byIdentBanco + byIdentAgencia + byCampo1 + "<" + byIdentCamara + byIdentCheque + byIdentTipoCheque + ">" + byCampo2 + byIdentConta + byCampo3 + ":";
        }

        /// <summary>
        /// Modulo-10 digit: weights 1, 2, 1, 2 from the leftmost character, a product over 9
        /// replaced by the sum of its digits, and non-digits skipped while still taking a weight.
        /// The result is 10 minus the last digit of the total, with 10 written as 0. Example
        /// "1234": 1 + 4 + 3 + 8 = 16, so 10 - 6 = 4; a 7 at weight 2 gives 14, counted as 5.
        /// </summary>
        private string CalcularDigito(string vCampo)
        {
            int byDigito;
            int byI;
            int byPeso;
            int byD;
            int byTotal;
            byTotal = 0;
            var loopTo = vCampo.Length - 1;
            for (byI = 0; byI <= loopTo; byI++)
            {
                byPeso = byI % 2 == 0 ? 1 : 2;
                if (char.IsDigit(vCampo[byI]))
                {
                    byDigito = (vCampo[byI] - '0') * byPeso;
                    byD = byDigito > 9 ? byDigito / 10 + byDigito % 10 : byDigito;
                    byTotal += byD;
                }
            }

            byDigito = 10 - byTotal % 10;
            return byDigito == 10 ? "0" : byDigito.ToString();
        }

        /// <summary>
        /// Resets the fields filled from a CMC7 line to their defaults and the type to the first
        /// item.
        /// </summary>
        private void LimparCh()
        {
            this.txtBanco.SetaPadrao();
            this.txtAgencia.SetaPadrao();
            this.txtConta.SetaPadrao();
            this.txtCheque.SetaPadrao();
            this.txtComp.SetaPadrao();
            this.cmbTipoCheque.SelectedIndex = 0;
            this.txtConsultaCMC7.SetaPadrao();
            this.txtC1.SetaPadrao();
            this.txtC2.SetaPadrao();
            this.txtC3.SetaPadrao();
        }

        /// <summary>
        /// Fills the C boxes with modulo-11 digits: C1 from Comp, bank and branch, C2 from the
        /// account, C3 from the cheque number, each zero-padded first, e.g. Comp 18, bank 1 and
        /// branch 123 give "0180010123".
        /// </summary>
        private void c123()
        {
            this.txtC1.Text = this.CalcularC123(this.txtComp.Text.PadLeft(3, '0') + this.txtBanco.Text.PadLeft(3, '0') + this.txtAgencia.Text.PadLeft(4, '0'));
            this.txtC2.Text = this.CalcularC123(this.txtConta.Text.PadLeft(10, '0'));
            this.txtC3.Text = this.CalcularC123(this.txtCheque.Text.PadLeft(6, '0'));
        }

        /// <summary>
        /// Modulo-11 digit: from the rightmost digit, weights 2 to 9 repeating; a remainder of 0 or
        /// 1 gives 0, otherwise 11 minus the remainder. Example "123": 3x2 + 2x3 + 1x4 = 16, 16 mod
        /// 11 = 5, digit 6.
        /// </summary>
        private string CalcularC123(string byNumeroAlfa)
        {
            string functionReturnValue;
            int byTotal;
            int byPeso;
            string byNumeroStr;
            int byI;
            int byResto;
            int byDigito;
            byTotal = 0;
            byPeso = 2;
            byNumeroStr = Funcoes.SoNumeros(byNumeroAlfa, "");
            for (byI = byNumeroStr.Length - 1; byI >= 0; byI--)
            {
                byTotal += (byNumeroStr[byI] - '0') * byPeso;
                byPeso += 1;
                if (byPeso == 10)
                    byPeso = 2;
            }

            byResto = byTotal % 11;
            switch (byResto)
            {
                case 0:
                case 1:
                    {
                        byDigito = 0;
                        break;
                    }

                default:
                    {
                        byDigito = 11 - byResto;
                        break;
                    }
            }

            functionReturnValue = byDigito.ToString();
            return functionReturnValue;
        }

        /// <summary>
        /// After confirmation, deletes the Cheques row with the selected Controle through the
        /// Exclusao procedure, then reloads the grid from the database.
        /// </summary>
        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            double byControle;
            if (e.KeyCode == Keys.Delete && this.fGrid.CurrentRow != null)
            {
                if (MessageBox.Show("Deseja excluir o Cheque selecionado ?", "Compumate", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Controle comes from the hidden column; an unsaved row holds 0 here.
                    byControle = Funcoes.CDbl(this.fGrid.CurrentRow.Cells["Controle"].Value.ToString());
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Cheques', ' WHERE Controle = " + byControle.ToString() + "', 1", "GERAL", System.Guid.NewGuid());
                    this.AtualizarGrid();
                }
            }
        }

        /// <summary>
        /// With KeyPreview on, Enter on any control other than a TextBoxEx or ucData is swallowed
        /// and sent as Tab to move on; those two types handle Enter themselves. The cast works
        /// because Enter's character code 13 equals Keys.Return.
        /// </summary>
        private void FrmChequeDigitacao_KeyPress(object sender, KeyPressEventArgs e)
        {
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                if (ActiveControl is TextBox.Net.TextBoxEx || ActiveControl is UserControls.ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// F3 confirms as the button does; F4 opens the general search for the TextBoxEx that has
        /// focus, if any.
        /// </summary>
        private void FrmChequeDigitacao_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
            if (e.KeyCode == Keys.F3)
            {
                this.CmdConfirma_Click(sender, e);
            }

            if (e.KeyCode == Keys.F4)
            {
                var byCtrl = this.ActiveControl as TextBox.Net.TextBoxEx;
                if (byCtrl != null)
                {
                    Funcoes.ProcuraCadastroGeral(byCtrl, "", 0, "");
                }
            }
        }

        private void CmdSair_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A yellow button means a link exists, as set by AtualizarGrid or BuscarVinculo; the
        /// operator may remove all links of this order's titles first or stop. The cheque number
        /// asked for is searched in Cheques into txtCtrlCheque, and a pick is linked to each
        /// qualifying installment.
        /// </summary>
        private void CmdVincular_Click(object sender, System.EventArgs e)
        {
            string byChequeInformado;
            if (cmdVincular.BackColor == System.Drawing.Color.Yellow)
            {
                if (MessageBox.Show("Já existe Cheque Vinculado! Deseja Remover e Vincular Novamente ?", "Compumate", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // Deletes every ChequesVinculo row whose installment belongs to a title with
                // ControleNota equal to fControle, then refreshes the button colour.
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " DELETE FROM GERAL..ChequesVinculo";
                Funcoes.glSql1 += " WHERE Controle IN (SELECT ChequesVinculo.Controle FROM Titulo INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                Funcoes.glSql1 += " INNER JOIN GERAL..ChequesVinculo ON ChequesVinculo.ControleVinculo = TituloParcelas.Controle";
                Funcoes.glSql1 += " INNER JOIN GERAL..Cheques ON ChequesVinculo.ControleCheque = Cheques.Controle";
                Funcoes.glSql1 += " WHERE Titulo.ControleNota = " + fControle.ToString() + ")";
                Funcoes.ExecuteService(Funcoes.glSql1, "CRP0001", System.Guid.NewGuid());
                this.BuscarVinculo();
            }

            // InputBox returns an empty string on Cancel, which ends here with the same message as
            // a blank entry.
            byChequeInformado = Interaction.InputBox("Informe o Número do Cheque !", "Cheque");
            if (byChequeInformado.Trim() == "")
            {
                MessageBox.Show("Necessário Informar Número do Cheque !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.txtCtrlCheque.SetaPadrao();
            Funcoes.ProcuraCadastroGeral(txtCtrlCheque, "Cheques", 1, "Cheque = '" + byChequeInformado.Replace("'", "''") + "'");
            // The box still at its default means nothing was picked in the search, so no link is
            // written.
            if (txtCtrlCheque.Text != txtCtrlCheque.ValorPadrao)
            {
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT TituloParcelas.Controle FROM Titulo INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                Funcoes.glSql1 += " INNER JOIN TipoContas ON TipoContas.Codigo = TituloParcelas.Tipo";
                // Installments of this order's titles whose TipoContas is outside group 2 and
                // codes 60 and 65 qualify; each gets one ChequesVinculo row pointing to the same
                // cheque.
                Funcoes.glSql1 += " WHERE TipoContas.Grupo <> 2 AND TipoContas.Codigo NOT IN (60,65) AND ControleNota = " + fControle.ToString();
                fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");
                while (!fTbl.EOF)
                {
                    fSQL.Clear();
                    fSQL.Add("ControleCheque", this.txtCtrlCheque.Text, false);
                    fSQL.Add("TabelaVinculo", "TituloParcelas", false);
                    fSQL.Add("ControleVinculo", fTbl.Field<double>("Controle"));
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    Funcoes.ExecuteService("INSERT INTO ChequesVinculo " + fSQL.Insert(false), "GERAL", System.Guid.NewGuid());
                    fTbl.MoveNext();
                }

                this.BuscarVinculo();
            }
        }

        /// <summary>
        /// The batch ends with one SELECT of the variable, so a row comes back with 0 when no link
        /// exists: 0 restores the normal colour, anything else turns the button yellow with the
        /// cheque number as tooltip.
        /// </summary>
        private void BuscarVinculo()
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @ChequeVinculo AS INT SET @ChequeVinculo = 0";
            Funcoes.glSql1 += " SELECT TOP 1 @ChequeVinculo = Cheques.Cheque";
            Funcoes.glSql1 += " FROM CRP0001..Titulo AS Titulo";
            Funcoes.glSql1 += " INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
            Funcoes.glSql1 += " INNER JOIN ChequesVinculo ON ChequesVinculo.ControleVinculo = TituloParcelas.Controle";
            Funcoes.glSql1 += " INNER JOIN Cheques ON ChequesVinculo.ControleCheque = Cheques.Controle";
            Funcoes.glSql1 += string.Format(@" WHERE titulo.ControleNota = {0}", fControle);
            Funcoes.glSql1 += " SELECT @ChequeVinculo AS ChequeVinculo";

            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (!fTbl.EOF)
            {
                if (fTbl.Field<int>("ChequeVinculo") == 0)
                {
                    cmdVincular.BackColor = cmdVincular.BackColorDisabled;
                    cmdVincular.BackColorFocus = cmdVincular.BackColorDisabled;
                    cmdVincular.ToolTipText = "";
                }
                else
                {
                    cmdVincular.BackColor = System.Drawing.Color.Yellow;
                    cmdVincular.BackColorFocus = System.Drawing.Color.Yellow;
                    cmdVincular.ToolTipText = "Vinculado ao Cheque: " + fTbl.Field<string>("ChequeVinculo");
                }
            }
        }

        /// <summary>
        /// When a CMC7 line has been read or issuers come from Forcli, and fEmitenteNaoObrigatorio
        /// is false, an empty CPF mask becomes the generic document 111.111.111-11, which
        /// ProcurarDocumento accepts without a lookup.
        /// </summary>
        private void TxtCliente_LostFocus(object sender, System.EventArgs e)
        {
            if (txtConsultaCMC7.Text != "" || Funcoes.glPedidoLojasConfig.ChequesCliente == "0")
            {
                if (!fEmitenteNaoObrigatorio)
                {
                    if (txtCliente.Text == "___.___.___-__")
                        txtCliente.Text = "111.111.111-11";
                }
            }

            // With CNPJ selected, a document for which VerificaCGC_CPF returns 0 stops here before
            // any lookup.
            if (cmbTipoDoc.SelectedIndex == 0)     // CNPJ
            {
                if (Funcoes.VerificaCGC_CPF(txtCliente.Text) == 0)
                    return;
            }

            // A box still showing only its mask has nothing to look up.
            if (txtCliente.Text == txtCliente.Mascara)
                return;
            if (!this.ProcurarDocumento())
                return;

            // The banner is left alone for the generic document, since fTblCliente was not
            // refilled for it.
            if (txtCliente.Text != "111.111.111-11")
            {
                lblBloqueado.Visible = Convert.ToInt32(fTblCliente.Field<int>("Situacao")) == 1;
            }
        }

        /// <summary>
        /// Keeps the mask in step with the type: "1-CNPJ" takes the 18-character CNPJ mask, "2-CPF"
        /// the 14-character CPF mask. A text of "0", left by the list button in Forcli mode, also
        /// gets the mask of the selected type.
        /// </summary>
        private void TxtCliente_GotFocus(object sender, System.EventArgs e)
        {
            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "1")   // CNPJ
            {
                if (txtCliente.Mascara == "___.___.___-__")
                    txtCliente.Mascara = "__.___.___/____-__";

                if (txtCliente.Text == "0")
                    txtCliente.Mascara = "__.___.___/____-__";
            }

            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "2") // CPF
            {
                if (txtCliente.Mascara == "__.___.___/____-__")
                    txtCliente.Mascara = "___.___.___-__";

                if (txtCliente.Text == "0")
                    txtCliente.Mascara = "___.___.___-__";
            }
        }

        /// <summary>
        /// Activated fires each time the form regains focus; fAtivo limits this to the first, after
        /// Load. The issuer is looked up only when Load left the name empty.
        /// </summary>
        private void FrmChequeDigitacao_Activated(object sender, System.EventArgs e)
        {
            if (fAtivo)
                return;
            this.AtualizarGrid();
            this.cmbTipoDoc.Focus();
            if (this.txtNomeCliente.Text == this.txtNomeCliente.ValorPadrao)
                this.ProcurarDocumento();
            fAtivo = true;
        }

        /// <summary>
        /// False when the box has no digits or no record matches, in which case the name is reset
        /// and focus returns to the box; true for a match and for the generic document, which is
        /// not looked up.
        /// </summary>
        private bool ProcurarDocumento()
        {
            // The issuer found is kept in fTblCliente, whose Situacao TxtCliente_LostFocus reads.
            Recordset tbl = fTblCliente;

            if (Funcoes.SoNumeros(this.txtCliente.Text.Trim()) == "")
                return false;
            else if (txtCliente.Text != "111.111.111-11")
            {
                // The document is matched as typed, mask characters included.
                if (Funcoes.glPedidoLojasConfig.ChequesCliente == "0")
                    tbl.OpenService("SELECT Nome, Situacao FROM Forcli WHERE Documento = '" + txtCliente.Text.Replace("'", "''") + "'", "Forcli", "GERAL");
                else
                    tbl.OpenService("SELECT Nome, Situacao FROM ChequesCliente WHERE Documento = '" + txtCliente.Text.Replace("'", "''") + "'", "Forcli", "GERAL");

                if (tbl.EOF)
                {
                    MessageBox.Show("Registro Inexistente !", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtNomeCliente.SetaPadrao();
                    this.txtCliente.Focus();
                    return false;
                }
                else
                {
                    this.txtNomeCliente.Text = tbl.Field<string>("Nome");
                    return true;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// One batch returns the first cheque linked to this order's installments, the sum of Valor
        /// over the cheques with ControleExterno = fControle, then those cheques by Controle with
        /// both values repeated on each row; the first row feeds the total box and the link button.
        /// </summary>
        private void AtualizarGrid()
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @ValorTotal AS DECIMAL(14,2) SET @ValorTotal = 0";
            Funcoes.glSql1 += " DECLARE @ChequeVinculo AS INT SET @ChequeVinculo = 0";
            Funcoes.glSql1 += " SELECT TOP 1 @ChequeVinculo = Cheques.Cheque";
            Funcoes.glSql1 += " FROM CRP0001..Titulo AS Titulo";
            Funcoes.glSql1 += " INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
            Funcoes.glSql1 += " INNER JOIN ChequesVinculo ON ChequesVinculo.ControleVinculo = TituloParcelas.Controle";
            Funcoes.glSql1 += " INNER JOIN Cheques ON ChequesVinculo.ControleCheque = Cheques.Controle";
            Funcoes.glSql1 += string.Format(@" WHERE titulo.ControleNota = {0}", fControle);

            Funcoes.glSql1 += string.Format(@" SELECT @ValorTotal = SUM(ISNULL(Valor, 0)) FROM Cheques WHERE ControleExterno = {0}", fControle);

            // The aliases must match MontarGrid's DataPropertyName values; Documento comes back as
            // Emitente.
            Funcoes.glSql1 += string.Format(@" SELECT Controle, 'Cheque' AS Parcela, Banco, Agencia, Cheque, DataVcto, Valor, Conta, Serie, cmc7, TipoCheque, Documento AS Emitente, NomeEmitente, @ValorTotal AS ValorTotal, @ChequeVinculo AS ChequeVinculo FROM Cheques WHERE ControleExterno = {0} ORDER BY Controle", fControle);

            ucGrid.SetUsarAguarde();
            ucGrid.SetAtualizarGrid(Funcoes.glSql1, "Cheques", "GERAL", 1000, "");
            // With no cheque there is no row to read the total and the linked cheque from.
            if (ucGrid.getTabela().EOF)
            {
                txtValorTotal.Text = "0,00";
                return;
            }
            txtValorTotal.Text = ucGrid.getTabela().Field<decimal>("ValorTotal").ToString("N2");

            if (ucGrid.getTabela().Field<int>("ChequeVinculo") == 0)
            {
                cmdVincular.BackColor = cmdVincular.BackColorDisabled;
                cmdVincular.BackColorFocus = cmdVincular.BackColorDisabled;
                cmdVincular.ToolTipText = "";
            }
            else
            {
                cmdVincular.BackColor = System.Drawing.Color.Yellow;
                cmdVincular.BackColorFocus = System.Drawing.Color.Yellow;
                cmdVincular.ToolTipText = "Vinculado ao Cheque: " + ucGrid.getTabela().Field<string>("ChequeVinculo");
            }
        }

        /// <summary>
        /// Fixed, read-only columns bound by DataPropertyName. Controle is hidden (a width of 0 is
        /// below the column's minimum) while still being readable by the Delete key handler.
        /// Verificar reads cells by position, so column order matters.
        /// </summary>
        private void MontarGrid()
        {
            ucGrid.SetOcultarNavegacao();
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Gainsboro;
            fGrid.ForeColor = System.Drawing.Color.Black;
            // Without generated columns only those added below appear, each bound by
            // DataPropertyName.
            fGrid.AutoGenerateColumns = false;
            // No blank new row, so Rows.Count in Verificar counts only cheques.
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.TopLeftHeaderCell.Style.ForeColor = System.Drawing.Color.Blue;
            // Full-row single selection matches the Delete handler, which acts on the current row.
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            fGrid.Dock = DockStyle.Fill;

            // Column order sets the indexes Verificar uses: Controle 0, Parcela 1, Banco 2,
            // Agencia 3, Cheque 4, DataVcto 5, Valor 6, Conta 7.
            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Controle"].Visible = false;

            fGrid.Columns.Add("Parcela", "Parcela");
            fGrid.Columns["Parcela"].ReadOnly = true;
            fGrid.Columns["Parcela"].DataPropertyName = "Parcela";
            fGrid.Columns["Parcela"].Width = 66;

            fGrid.Columns.Add("Banco", "Banco");
            fGrid.Columns["Banco"].ReadOnly = true;
            fGrid.Columns["Banco"].DataPropertyName = "Banco";
            fGrid.Columns["Banco"].Width = 46;
            fGrid.Columns["Banco"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("Agencia", "Agencia");
            fGrid.Columns["Agencia"].ReadOnly = true;
            fGrid.Columns["Agencia"].DataPropertyName = "Agencia";
            fGrid.Columns["Agencia"].Width = 53;
            fGrid.Columns["Agencia"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Cheque", "Cheque");
            fGrid.Columns["Cheque"].ReadOnly = true;
            fGrid.Columns["Cheque"].DataPropertyName = "Cheque";
            fGrid.Columns["Cheque"].Width = 53;
            fGrid.Columns["Cheque"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("DataVcto", "Data Vcto");
            fGrid.Columns["DataVcto"].ReadOnly = true;
            fGrid.Columns["DataVcto"].DataPropertyName = "DataVcto";
            fGrid.Columns["DataVcto"].Width = 66;
            fGrid.Columns["DataVcto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = true;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].Width = 73;
            fGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Conta", "Conta");
            fGrid.Columns["Conta"].ReadOnly = true;
            fGrid.Columns["Conta"].DataPropertyName = "Conta";
            fGrid.Columns["Conta"].Width = 100;
            fGrid.Columns["Conta"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("Serie", "Serie");
            fGrid.Columns["Serie"].ReadOnly = true;
            fGrid.Columns["Serie"].DataPropertyName = "Serie";
            fGrid.Columns["Serie"].Width = 73;
            fGrid.Columns["Serie"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("cmc7", "cmc7");
            fGrid.Columns["cmc7"].ReadOnly = true;
            fGrid.Columns["cmc7"].DataPropertyName = "cmc7";
            fGrid.Columns["cmc7"].Width = 73;
            fGrid.Columns["cmc7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("TipoCheque", "Tipo Cheque");
            fGrid.Columns["TipoCheque"].ReadOnly = true;
            fGrid.Columns["TipoCheque"].DataPropertyName = "TipoCheque";
            fGrid.Columns["TipoCheque"].Width = 73;
            fGrid.Columns["TipoCheque"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("Emitente", "Emitente");
            fGrid.Columns["Emitente"].ReadOnly = true;
            fGrid.Columns["Emitente"].DataPropertyName = "Emitente";
            fGrid.Columns["Emitente"].Width = 73;
            fGrid.Columns["Emitente"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("NomeEmitente", "Nome Emitente");
            fGrid.Columns["NomeEmitente"].ReadOnly = true;
            fGrid.Columns["NomeEmitente"].DataPropertyName = "NomeEmitente";
            fGrid.Columns["NomeEmitente"].Width = 73;
            fGrid.Columns["NomeEmitente"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Runs before the first Activated and needs pbNivel, pbControle and pbOpcaoCheque already
        /// set. It builds the grid, sets up the issuer box and list button, picks the branch, and
        /// reads the amount, date, issuer and header for the order or installment.
        /// </summary>
        private void FrmChequeDigitacao_Load(object sender, System.EventArgs e)
        {
            fAtivo = false;
            // The due date defaults to today; the installment branch replaces it with the
            // installment's DataVcto.
            this.txtDataVcto.Text = DateTime.Now.ToString("dd/MM/yyyy");
            this.fDataLcto = DateTime.Now;
            this.cmbTipoCheque.SelectedIndex = 0;
            this.cmbTipoDoc.SelectedIndex = 1;     // CPF
            this.MontarGrid();

            this.txtCliente.ListaPesquisa = "FORCLI";
            // The issuer is looked up by its document, where ProcurarDocumento looks for it.
            this.txtCliente.Sql = "SELECT Documento, Nome FROM " + (Funcoes.glPedidoLojasConfig.ChequesCliente == "0" ? "Forcli" : "ChequesCliente") + " WHERE Documento = '?'";
            this.txtCliente.txtNome = this.txtNomeCliente;
            this.txtCliente.Base = "GERAL";
            this.txtCliente.Service = Funcoes.glServico;
            this.txtCliente.TextChanged += delegate (object s, EventArgs ev)
            {
                this.txtCliente.Existe = false;
            };
            this.txtCliente.Leave += delegate (object s, EventArgs ev)
            {
                this.txtCliente.ProcuraCadastroLocal("geral", true);
            };
            // In Forcli mode the mask is cleared and "0" written so the search can put a code in
            // the box, then the record is read by code; in ChequesCliente mode the search result
            // is read as a document. The stored document then selects CNPJ (14 digits) or CPF and
            // is written back with the name.
            this.cmdListaCliente.Click += delegate (object s, EventArgs ev)
            {
                if (Funcoes.glPedidoLojasConfig.ChequesCliente == "0")
                {
                    this.txtCliente.Mascara = "";
                    this.txtCliente.Text = "0";
                    string byCodigo;
                    // Limits the search to Forcli codes whose ForcliTipo type is in this list,
                    // replaced by glOperTipoForcliPermitido when that is not empty.
                    byCodigo = " Codigo IN (SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (1,2,3))";
                    if (Funcoes.glOperTipoForcliPermitido != "")
                        byCodigo = " Codigo IN (SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" + Funcoes.glOperTipoForcliPermitido + "))";
                    Funcoes.ProcuraCadastroGeral(txtCliente, "FORCLI", 1, byCodigo);
                    long byCodigoCliente;
                    // A text that does not parse leaves the code at 0.
                    long.TryParse(txtCliente.Text, out byCodigoCliente);
                    fTblCliente.OpenService("SELECT * FROM Forcli WHERE Codigo = " + byCodigoCliente.ToString(), "Forcli", "GERAL");
                }
                else
                {
                    Funcoes.ProcuraCadastroGeral(txtCliente, "CHEQUESCLIENTE", 1, "");
                    fTblCliente.OpenService("SELECT * FROM ChequesCliente WHERE Documento = '" + txtCliente.Text.Replace("'", "''") + "'", "Forcli", "GERAL");
                }

                // With no record the box returns to an empty CPF mask and the name is reset.
                if (!fTblCliente.EOF)
                {
                    if (Funcoes.SoNumeros(fTblCliente.Field<string>("Documento")) == "")
                    {
                        MessageBox.Show("Cliente / Fornecedor sem Documento Informado", "Compumate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txtNomeCliente.SetaPadrao();
                        this.txtCliente.Focus();
                        return;
                    }

                    if (Funcoes.SoNumeros(fTblCliente.Field<string>("Documento")).Length == 14)
                    {
                        cmbTipoDoc.SelectedIndex = 0;     // CNPJ
                        txtCliente.Mascara = "__.___.___/____-__";
                    }
                    else
                    {
                        cmbTipoDoc.SelectedIndex = 1;     // CPF
                        txtCliente.Mascara = "___.___.___-__";
                    }

                    this.txtCliente.Text = fTblCliente.Field<string>("Documento");
                    this.txtNomeCliente.Text = fTblCliente.Field<string>("Nome");
                }
                else
                {
                    cmbTipoDoc.SelectedIndex = 1;     // CPF
                    txtCliente.Mascara = "___.___.___-__";
                    this.txtCliente.Text = "___.___.___-__";
                    this.txtNomeCliente.SetaPadrao();
                    this.txtCliente.Focus();
                    return;
                }

                // Repeats the lookup by document, refilling fTblCliente with Nome and Situacao
                // from the configured table.
                this.ProcurarDocumento();
                this.txtCliente.Focus();
            };
            // OutraFilial "1" uses the terminal's branch, or the company code when that is 0; "2"
            // uses the operator's branch when above 0 and otherwise leaves 0; any other value uses
            // the company code.
            this.fFilialPadrao = 0;
            if (Funcoes.glPedidoLojasConfig.OutraFilial == "1")
            {
                this.fFilialPadrao = Funcoes.glTermFilial;
                if (this.fFilialPadrao == 0)
                    this.fFilialPadrao = Convert.ToInt32(Funcoes.glTblEmp.Field<int>("Codigo"));
            }
            else if (Funcoes.glPedidoLojasConfig.OutraFilial == "2")
            {
                fTbl.OpenService("SELECT Filial FROM Operador WHERE Codigo = " + Funcoes.glOperCodigo + " AND Filial > 0", "Operador", "GERAL");
                if (!fTbl.EOF)
                    this.fFilialPadrao = Convert.ToInt32(fTbl.Field<int>("Filial"));
            }
            else
                this.fFilialPadrao = Convert.ToInt32(Funcoes.glTblEmp.Field<int>("Codigo"));

            // A caller that did not set the level gets 2, the installment branch.
            if (this.fNivel == 0)
                this.fNivel = 2;    // CRP0001

            Recordset tempTblView;
            // Order branch: name, document type, value, date and header come from the Movimento
            // row with Controle = fControle; TipoDocumento 1 selects CNPJ, 2 CPF, and any other
            // value leaves the selection as it was.
            if (this.fNivel == 1)
            {
                tempTblView = new Recordset();
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT Pedido, Nota, Movimento.Data, ValorNota, Forcli, ISNULL(Forcli.Nome, '') AS Nome, TipoDocumento, Documento";
                Funcoes.glSql1 += " FROM Movimento";
                Funcoes.glSql1 += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
                Funcoes.glSql1 += " WHERE Movimento.Controle = " + fControle.ToString();
                tempTblView.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                if (!tempTblView.EOF)
                {
                    this.txtNomeCliente.Text = tempTblView.Field<string>("Nome");
                    if (this.txtNomeCliente.Text != "")
                    {
                        if (tempTblView.Field<int>("TipoDocumento") == 1)
                        {
                            cmbTipoDoc.SelectedIndex = 0;     // CNPJ
                            txtCliente.Mascara = "__.___.___/____-__";
                        }

                        if (tempTblView.Field<int>("TipoDocumento") == 2)
                        {
                            cmbTipoDoc.SelectedIndex = 1;     // CPF
                            txtCliente.Mascara = "___.___.___-__";
                        }

                        this.txtCliente.Text = tempTblView.Field<string>("Documento");
                    }

                    // The full order value is offered as the first cheque's value and kept in
                    // fTotal for Verificar and the remainder after each cheque.
                    this.txtValor.Text = tempTblView.Field<decimal>("ValorNota").ToString("N2");
                    fTotal = tempTblView.Field<decimal>("ValorNota");
                    fDataLcto = tempTblView.Field<DateTime>("Data");
                    this.lbl.Text = "Pedido: " + tempTblView.Field<string>("Pedido") + "     Nota: " + tempTblView.Field<string>("Nota") + "     Cliente: " + tempTblView.Field<string>("Forcli") + " - " + this.txtNomeCliente.Text;
                    lbl.Refresh();
                }
            }
            else
            {
                // Installment branch: the row comes from TituloParcelas with Controle = fControle,
                // joined to its title, client and any cheque already stored for it; with several
                // stored cheques the first row returned is read.
                tempTblView = new Recordset();
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT Titulo.Titulo, TituloParcelas.Parcela, TituloParcelas.Data, TituloParcelas.DataVcto, TituloParcelas.Valor, Titulo.Forcli, Forcli.Nome, Forcli.TipoDocumento, Forcli.Documento, ISNULL(Cheques.Documento, '') AS DocumentoCheques";
                Funcoes.glSql1 += " FROM TituloParcelas";
                Funcoes.glSql1 += " INNER JOIN Titulo ON TituloParcelas.ControleTitulo = Titulo.Controle";
                Funcoes.glSql1 += " LEFT JOIN GERAL..Forcli AS FORCLI ON Titulo.Forcli = Forcli.Codigo";
                Funcoes.glSql1 += " LEFT JOIN GERAL..Cheques AS CHEQUES on CHEQUES.ControleExterno = TituloParcelas.Controle";
                Funcoes.glSql1 += " WHERE TituloParcelas.Controle = " + fControle.ToString();
                tempTblView.OpenService(Funcoes.glSql1, "#temp", "CRP0001");
                if (!tempTblView.EOF)
                {
                    this.txtNomeCliente.Text = tempTblView.Field<string>("Nome");
                    if (this.txtNomeCliente.Text != "")
                    {
                        // In the installment branch the document type comes from a check already
                        // stored for this installment. 14 digits count as a CNPJ, formatted or not.
                        // With no stored check the value is an empty string and CPF is chosen.
                        if (Funcoes.SoNumeros(tempTblView.Field<string>("DocumentoCheques")).Length == 14)
                        {
                            cmbTipoDoc.SelectedIndex = 0;     // CNPJ
                            txtCliente.Mascara = "__.___.___/____-__";
                        }
                        else
                        {
                            cmbTipoDoc.SelectedIndex = 1;     // CPF
                            txtCliente.Mascara = "___.___.___-__";
                        }

                        this.txtCliente.Text = tempTblView.Field<string>("Documento");
                    }

                    // The installment's value and due date fill the boxes, and its Data becomes
                    // fDataLcto.
                    this.txtValor.Text = tempTblView.Field<decimal>("Valor").ToString("N2");
                    fTotal = tempTblView.Field<decimal>("Valor");
                    this.txtDataVcto.Text = tempTblView.Field<DateTime>("DataVcto").ToString("dd/MM/yyyy");
                    fDataLcto = tempTblView.Field<DateTime>("Data");
                    lbl.Text = "Titulo: " + tempTblView.Field<string>("Titulo") + "/" + tempTblView.Field<string>("Parcela") + "     Cliente: " + tempTblView.Field<string>("Forcli") + " - " + this.txtNomeCliente.Text;
                    lbl.Refresh();
                }
            }

            // The link button is shown only for option 1; AtualizarGrid sets its colour later.
            if (this.pbOpcaoCheque == 1)
                this.cmdVincular.Visible = true;
            else
                this.cmdVincular.Visible = false;
        }

        /// <summary>
        /// Releases the designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. KeyPreview on the form lets the F3, F4 and Enter handlers see keys
        /// before the focused control; txtCtrlCheque is hidden and serves only as the target of the
        /// cheque search; txtCliente starts with the CNPJ mask, which Load and TxtCliente_GotFocus
        /// adjust.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChequeDigitacao));
            lbl = new System.Windows.Forms.Label();
            txtCliente = new TextBox.Net.TextBoxEx();
            label2 = new System.Windows.Forms.Label();
            cmbTipoDoc = new System.Windows.Forms.ComboBox();
            txtNomeCliente = new TextBox.Net.TextBoxEx();
            cmdDadosCliente = new Namtuk.MyCommandButtonNET();
            lblBloqueado = new System.Windows.Forms.Label();
            gbLeitura = new System.Windows.Forms.GroupBox();
            label12 = new System.Windows.Forms.Label();
            txtConsultaCMC7 = new TextBox.Net.TextBoxEx();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtC3 = new TextBox.Net.TextBoxEx();
            txtC2 = new TextBox.Net.TextBoxEx();
            txtComp = new TextBox.Net.TextBoxEx();
            txtCheque = new TextBox.Net.TextBoxEx();
            txtConta = new TextBox.Net.TextBoxEx();
            txtC1 = new TextBox.Net.TextBoxEx();
            txtAgencia = new TextBox.Net.TextBoxEx();
            txtBanco = new TextBox.Net.TextBoxEx();
            label1 = new System.Windows.Forms.Label();
            cmbTipoCheque = new System.Windows.Forms.ComboBox();
            txtSerie = new TextBox.Net.TextBoxEx();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            txtValor = new TextBox.Net.TextBoxEx();
            txtDataVcto = new TextBox.Net.TextBoxEx();
            label22 = new System.Windows.Forms.Label();
            ucGrid = new UserControls.UcGrid();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            txtValorTotal = new TextBox.Net.TextBoxEx();
            cmdVincular = new Namtuk.MyCommandButtonNET();
            cmdConfirma = new Namtuk.MyCommandButtonNET();
            cmdSair = new Namtuk.MyCommandButtonNET();
            txtCtrlCheque = new TextBox.Net.TextBoxEx();
            cmdListaCliente = new Namtuk.MyCommandButtonNET();
            gbLeitura.SuspendLayout();
            SuspendLayout();
            // 
            // lbl
            // 
            lbl.BackColor = System.Drawing.Color.LimeGreen;
            lbl.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbl.ForeColor = System.Drawing.Color.White;
            lbl.Location = new System.Drawing.Point(12, 9);
            lbl.Name = "lbl";
            lbl.Size = new System.Drawing.Size(628, 29);
            lbl.TabIndex = 0;
            lbl.Text = "Dados Pedido";
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCliente
            // 
            txtCliente.Aver = "DOCUMENTO";
            txtCliente.BackColor = System.Drawing.SystemColors.Window;
            txtCliente.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtCliente.BackColorNormal = System.Drawing.SystemColors.Window;
            txtCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtCliente.Base = null;
            txtCliente.CampoTela = "1";
            txtCliente.CasasDecimais = (byte)0;
            txtCliente.DBCampo = "";
            txtCliente.Existe = true;
            txtCliente.ListaPesquisa = "";
            txtCliente.Location = new System.Drawing.Point(185, 55);
            txtCliente.Mascara = "__.___.___/____-__";
            txtCliente.MaxLength = 18;
            txtCliente.MinLength = 0;
            txtCliente.Name = "txtCliente";
            txtCliente.Obrigatorio = false;
            txtCliente.PermiteNegativo = false;
            txtCliente.Service = null;
            txtCliente.SimularEnter = true;
            txtCliente.Size = new System.Drawing.Size(106, 23);
            txtCliente.Sql = "Select * from T Where Codigo = ?";
            txtCliente.SQLite = false;
            txtCliente.Tabela = null;
            txtCliente.TabIndex = 95;
            txtCliente.Text = "__.___.___/____-__";
            txtCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCliente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.T;
            txtCliente.txtNome = null;
            txtCliente.ValorPadrao = "";
            txtCliente.Value = "__.___.___/____-__";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 58);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(80, 15);
            label2.TabIndex = 96;
            label2.Text = "F7 - Emitente:";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTipoDoc
            // 
            cmbTipoDoc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            cmbTipoDoc.BackColor = System.Drawing.Color.MistyRose;
            cmbTipoDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTipoDoc.Font = new System.Drawing.Font("Segoe UI", 9F);
            cmbTipoDoc.FormattingEnabled = true;
            cmbTipoDoc.Items.AddRange(new object[] { "1-CNPJ", "2-CPF" });
            cmbTipoDoc.Location = new System.Drawing.Point(98, 55);
            cmbTipoDoc.MaxLength = 6;
            cmbTipoDoc.Name = "cmbTipoDoc";
            cmbTipoDoc.Size = new System.Drawing.Size(81, 23);
            cmbTipoDoc.TabIndex = 94;
            // 
            // txtNomeCliente
            // 
            txtNomeCliente.Aver = "";
            txtNomeCliente.BackColor = System.Drawing.SystemColors.Window;
            txtNomeCliente.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtNomeCliente.BackColorNormal = System.Drawing.SystemColors.Window;
            txtNomeCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtNomeCliente.Base = null;
            txtNomeCliente.CampoTela = "1";
            txtNomeCliente.CasasDecimais = (byte)0;
            txtNomeCliente.DBCampo = "";
            txtNomeCliente.Enabled = false;
            txtNomeCliente.Existe = true;
            txtNomeCliente.ListaPesquisa = "";
            txtNomeCliente.Location = new System.Drawing.Point(332, 55);
            txtNomeCliente.Mascara = "";
            txtNomeCliente.MaxLength = 100;
            txtNomeCliente.MinLength = 0;
            txtNomeCliente.Name = "txtNomeCliente";
            txtNomeCliente.Obrigatorio = false;
            txtNomeCliente.PermiteNegativo = false;
            txtNomeCliente.Service = null;
            txtNomeCliente.SimularEnter = true;
            txtNomeCliente.Size = new System.Drawing.Size(273, 23);
            txtNomeCliente.Sql = "Select * from T Where Codigo = ?";
            txtNomeCliente.SQLite = false;
            txtNomeCliente.Tabela = null;
            txtNomeCliente.TabIndex = 127;
            txtNomeCliente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.T;
            txtNomeCliente.txtNome = null;
            txtNomeCliente.ValorPadrao = "";
            txtNomeCliente.Value = "";
            // 
            // cmdDadosCliente
            // 
            cmdDadosCliente.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecStandard;
            cmdDadosCliente.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdDadosCliente.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdDadosCliente.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdDadosCliente.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdDadosCliente.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdDadosCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdDadosCliente.BorderColor = System.Drawing.Color.Gray;
            cmdDadosCliente.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            cmdDadosCliente.Depth = (short)2;
            cmdDadosCliente.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAll;
            cmdDadosCliente.DropDownPicture = null;
            cmdDadosCliente.DropDownWidth = (short)18;
            cmdDadosCliente.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            cmdDadosCliente.ForeColor = System.Drawing.Color.White;
            cmdDadosCliente.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdDadosCliente.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdDadosCliente.ForeColorFocus = System.Drawing.Color.White;
            cmdDadosCliente.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdDadosCliente.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdDadosCliente.Image = null;
            cmdDadosCliente.ImageDisabled = null;
            cmdDadosCliente.ImageDown = null;
            cmdDadosCliente.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNone;
            cmdDadosCliente.ImageFocus = null;
            cmdDadosCliente.ImageOffset = new System.Drawing.Point(0, 0);
            cmdDadosCliente.ImageOver = null;
            cmdDadosCliente.Location = new System.Drawing.Point(611, 52);
            cmdDadosCliente.Name = "cmdDadosCliente";
            cmdDadosCliente.Size = new System.Drawing.Size(29, 26);
            cmdDadosCliente.TabIndex = 10058;
            cmdDadosCliente.TabStop = false;
            cmdDadosCliente.Text = "?";
            cmdDadosCliente.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNone;
            cmdDadosCliente.TextEffectSize = 1;
            cmdDadosCliente.TextFadeCycle = (short)-1;
            cmdDadosCliente.TextFadeSpeed = (short)10;
            cmdDadosCliente.TextOffset = new System.Drawing.Point(0, -1);
            cmdDadosCliente.UseVisualStyleBackColor = false;
            // 
            // lblBloqueado
            // 
            lblBloqueado.BackColor = System.Drawing.Color.Tomato;
            lblBloqueado.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblBloqueado.ForeColor = System.Drawing.Color.White;
            lblBloqueado.Location = new System.Drawing.Point(12, 81);
            lblBloqueado.Name = "lblBloqueado";
            lblBloqueado.Size = new System.Drawing.Size(628, 19);
            lblBloqueado.TabIndex = 10059;
            lblBloqueado.Text = "Cliente Bloqueado";
            lblBloqueado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBloqueado.Visible = false;
            // 
            // gbLeitura
            // 
            gbLeitura.Controls.Add(label12);
            gbLeitura.Controls.Add(txtConsultaCMC7);
            gbLeitura.Controls.Add(label11);
            gbLeitura.Controls.Add(label10);
            gbLeitura.Controls.Add(label9);
            gbLeitura.Controls.Add(label8);
            gbLeitura.Controls.Add(label7);
            gbLeitura.Controls.Add(label6);
            gbLeitura.Controls.Add(label5);
            gbLeitura.Controls.Add(label4);
            gbLeitura.Controls.Add(label3);
            gbLeitura.Controls.Add(txtC3);
            gbLeitura.Controls.Add(txtC2);
            gbLeitura.Controls.Add(txtComp);
            gbLeitura.Controls.Add(txtCheque);
            gbLeitura.Controls.Add(txtConta);
            gbLeitura.Controls.Add(txtC1);
            gbLeitura.Controls.Add(txtAgencia);
            gbLeitura.Controls.Add(txtBanco);
            gbLeitura.Controls.Add(label1);
            gbLeitura.Controls.Add(cmbTipoCheque);
            gbLeitura.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gbLeitura.Location = new System.Drawing.Point(12, 103);
            gbLeitura.Name = "gbLeitura";
            gbLeitura.Size = new System.Drawing.Size(628, 124);
            gbLeitura.TabIndex = 10060;
            gbLeitura.TabStop = false;
            gbLeitura.Text = "Leitura";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label12.Location = new System.Drawing.Point(170, 94);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(43, 15);
            label12.TabIndex = 142;
            label12.Text = "CMC7:";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConsultaCMC7
            // 
            txtConsultaCMC7.Aver = "";
            txtConsultaCMC7.BackColor = System.Drawing.SystemColors.Window;
            txtConsultaCMC7.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtConsultaCMC7.BackColorNormal = System.Drawing.SystemColors.Window;
            txtConsultaCMC7.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtConsultaCMC7.Base = null;
            txtConsultaCMC7.CampoTela = "1";
            txtConsultaCMC7.CasasDecimais = (byte)0;
            txtConsultaCMC7.DBCampo = "";
            txtConsultaCMC7.Enabled = false;
            txtConsultaCMC7.Existe = true;
            txtConsultaCMC7.ListaPesquisa = "";
            txtConsultaCMC7.Location = new System.Drawing.Point(219, 91);
            txtConsultaCMC7.Mascara = "";
            txtConsultaCMC7.MaxLength = 100;
            txtConsultaCMC7.MinLength = 0;
            txtConsultaCMC7.Name = "txtConsultaCMC7";
            txtConsultaCMC7.Obrigatorio = false;
            txtConsultaCMC7.PermiteNegativo = false;
            txtConsultaCMC7.Service = null;
            txtConsultaCMC7.SimularEnter = true;
            txtConsultaCMC7.Size = new System.Drawing.Size(331, 23);
            txtConsultaCMC7.Sql = "Select * from T Where Codigo = ?";
            txtConsultaCMC7.SQLite = false;
            txtConsultaCMC7.Tabela = null;
            txtConsultaCMC7.TabIndex = 141;
            txtConsultaCMC7.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.T;
            txtConsultaCMC7.txtNome = null;
            txtConsultaCMC7.ValorPadrao = "";
            txtConsultaCMC7.Value = "";
            // 
            // label11
            // 
            label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label11.Location = new System.Drawing.Point(64, 35);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(149, 54);
            label11.TabIndex = 140;
            label11.Text = "Posicione o cursor dentro do campo \"Banco\" e passe o  cheque na leitora:";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.Location = new System.Drawing.Point(510, 44);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(40, 15);
            label10.TabIndex = 139;
            label10.Text = "Comp";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label9.Location = new System.Drawing.Point(486, 44);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(21, 15);
            label9.TabIndex = 138;
            label9.Text = "C3";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(435, 44);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(48, 15);
            label8.TabIndex = 137;
            label8.Text = "Cheque";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.Location = new System.Drawing.Point(412, 44);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(21, 15);
            label7.TabIndex = 136;
            label7.Text = "C2";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.Location = new System.Drawing.Point(369, 44);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(39, 15);
            label6.TabIndex = 135;
            label6.Text = "Conta";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(314, 44);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(21, 15);
            label5.TabIndex = 134;
            label5.Text = "C1";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(262, 44);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(50, 15);
            label4.TabIndex = 133;
            label4.Text = "Agência";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(216, 44);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(40, 15);
            label3.TabIndex = 132;
            label3.Text = "Banco";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtC3
            // 
            txtC3.Aver = "";
            txtC3.BackColor = System.Drawing.SystemColors.Window;
            txtC3.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtC3.BackColorNormal = System.Drawing.SystemColors.Window;
            txtC3.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtC3.Base = null;
            txtC3.CampoTela = "1";
            txtC3.CasasDecimais = (byte)0;
            txtC3.DBCampo = "";
            txtC3.Existe = true;
            txtC3.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtC3.ListaPesquisa = "";
            txtC3.Location = new System.Drawing.Point(489, 62);
            txtC3.Mascara = "";
            txtC3.MaxLength = 34;
            txtC3.MinLength = 0;
            txtC3.Name = "txtC3";
            txtC3.Obrigatorio = false;
            txtC3.PermiteNegativo = false;
            txtC3.Service = null;
            txtC3.SimularEnter = true;
            txtC3.Size = new System.Drawing.Size(16, 23);
            txtC3.Sql = "Select * from T Where Codigo = ?";
            txtC3.SQLite = false;
            txtC3.Tabela = null;
            txtC3.TabIndex = 131;
            txtC3.Text = "0";
            txtC3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtC3.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtC3.txtNome = null;
            txtC3.ValorPadrao = "0";
            txtC3.Value = "0";
            // 
            // txtC2
            // 
            txtC2.Aver = "";
            txtC2.BackColor = System.Drawing.SystemColors.Window;
            txtC2.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtC2.BackColorNormal = System.Drawing.SystemColors.Window;
            txtC2.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtC2.Base = null;
            txtC2.CampoTela = "1";
            txtC2.CasasDecimais = (byte)0;
            txtC2.DBCampo = "";
            txtC2.Existe = true;
            txtC2.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtC2.ListaPesquisa = "";
            txtC2.Location = new System.Drawing.Point(414, 62);
            txtC2.Mascara = "";
            txtC2.MaxLength = 34;
            txtC2.MinLength = 0;
            txtC2.Name = "txtC2";
            txtC2.Obrigatorio = false;
            txtC2.PermiteNegativo = false;
            txtC2.Service = null;
            txtC2.SimularEnter = true;
            txtC2.Size = new System.Drawing.Size(16, 23);
            txtC2.Sql = "Select * from T Where Codigo = ?";
            txtC2.SQLite = false;
            txtC2.Tabela = null;
            txtC2.TabIndex = 130;
            txtC2.Text = "0";
            txtC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtC2.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtC2.txtNome = null;
            txtC2.ValorPadrao = "0";
            txtC2.Value = "0";
            // 
            // txtComp
            // 
            txtComp.Aver = "";
            txtComp.BackColor = System.Drawing.SystemColors.Window;
            txtComp.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtComp.BackColorNormal = System.Drawing.SystemColors.Window;
            txtComp.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtComp.Base = null;
            txtComp.CampoTela = "1";
            txtComp.CasasDecimais = (byte)0;
            txtComp.DBCampo = "";
            txtComp.Existe = true;
            txtComp.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtComp.ListaPesquisa = "";
            txtComp.Location = new System.Drawing.Point(511, 62);
            txtComp.Mascara = "";
            txtComp.MaxLength = 11;
            txtComp.MinLength = 0;
            txtComp.Name = "txtComp";
            txtComp.Obrigatorio = false;
            txtComp.PermiteNegativo = false;
            txtComp.Service = null;
            txtComp.SimularEnter = true;
            txtComp.Size = new System.Drawing.Size(39, 23);
            txtComp.Sql = "Select * from T Where Codigo = ?";
            txtComp.SQLite = false;
            txtComp.Tabela = null;
            txtComp.TabIndex = 129;
            txtComp.Text = "0";
            txtComp.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtComp.txtNome = null;
            txtComp.ValorPadrao = "0";
            txtComp.Value = "0";
            // 
            // txtCheque
            // 
            txtCheque.Aver = "";
            txtCheque.BackColor = System.Drawing.SystemColors.Window;
            txtCheque.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtCheque.BackColorNormal = System.Drawing.SystemColors.Window;
            txtCheque.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtCheque.Base = null;
            txtCheque.CampoTela = "1";
            txtCheque.CasasDecimais = (byte)0;
            txtCheque.DBCampo = "";
            txtCheque.Existe = true;
            txtCheque.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtCheque.ListaPesquisa = "";
            txtCheque.Location = new System.Drawing.Point(436, 62);
            txtCheque.Mascara = "";
            txtCheque.MaxLength = 11;
            txtCheque.MinLength = 0;
            txtCheque.Name = "txtCheque";
            txtCheque.Obrigatorio = false;
            txtCheque.PermiteNegativo = false;
            txtCheque.Service = null;
            txtCheque.SimularEnter = true;
            txtCheque.Size = new System.Drawing.Size(47, 23);
            txtCheque.Sql = "Select * from T Where Codigo = ?";
            txtCheque.SQLite = false;
            txtCheque.Tabela = null;
            txtCheque.TabIndex = 128;
            txtCheque.Text = "0";
            txtCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCheque.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtCheque.txtNome = null;
            txtCheque.ValorPadrao = "0";
            txtCheque.Value = "0";
            // 
            // txtConta
            // 
            txtConta.Aver = "";
            txtConta.BackColor = System.Drawing.SystemColors.Window;
            txtConta.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtConta.BackColorNormal = System.Drawing.SystemColors.Window;
            txtConta.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtConta.Base = null;
            txtConta.CampoTela = "1";
            txtConta.CasasDecimais = (byte)0;
            txtConta.DBCampo = "";
            txtConta.Existe = true;
            txtConta.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtConta.ListaPesquisa = "";
            txtConta.Location = new System.Drawing.Point(338, 62);
            txtConta.Mascara = "";
            txtConta.MaxLength = 11;
            txtConta.MinLength = 0;
            txtConta.Name = "txtConta";
            txtConta.Obrigatorio = false;
            txtConta.PermiteNegativo = false;
            txtConta.Service = null;
            txtConta.SimularEnter = true;
            txtConta.Size = new System.Drawing.Size(70, 23);
            txtConta.Sql = "Select * from T Where Codigo = ?";
            txtConta.SQLite = false;
            txtConta.Tabela = null;
            txtConta.TabIndex = 127;
            txtConta.Text = "0";
            txtConta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtConta.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtConta.txtNome = null;
            txtConta.ValorPadrao = "0";
            txtConta.Value = "0";
            // 
            // txtC1
            // 
            txtC1.Aver = "";
            txtC1.BackColor = System.Drawing.SystemColors.Window;
            txtC1.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtC1.BackColorNormal = System.Drawing.SystemColors.Window;
            txtC1.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtC1.Base = null;
            txtC1.CampoTela = "1";
            txtC1.CasasDecimais = (byte)0;
            txtC1.DBCampo = "";
            txtC1.Existe = true;
            txtC1.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtC1.ListaPesquisa = "";
            txtC1.Location = new System.Drawing.Point(316, 62);
            txtC1.Mascara = "";
            txtC1.MaxLength = 34;
            txtC1.MinLength = 0;
            txtC1.Name = "txtC1";
            txtC1.Obrigatorio = false;
            txtC1.PermiteNegativo = false;
            txtC1.Service = null;
            txtC1.SimularEnter = true;
            txtC1.Size = new System.Drawing.Size(16, 23);
            txtC1.Sql = "Select * from T Where Codigo = ?";
            txtC1.SQLite = false;
            txtC1.Tabela = null;
            txtC1.TabIndex = 126;
            txtC1.Text = "0";
            txtC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtC1.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtC1.txtNome = null;
            txtC1.ValorPadrao = "0";
            txtC1.Value = "0";
            // 
            // txtAgencia
            // 
            txtAgencia.Aver = "";
            txtAgencia.BackColor = System.Drawing.SystemColors.Window;
            txtAgencia.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtAgencia.BackColorNormal = System.Drawing.SystemColors.Window;
            txtAgencia.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtAgencia.Base = null;
            txtAgencia.CampoTela = "1";
            txtAgencia.CasasDecimais = (byte)0;
            txtAgencia.DBCampo = "";
            txtAgencia.Existe = true;
            txtAgencia.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtAgencia.ListaPesquisa = "";
            txtAgencia.Location = new System.Drawing.Point(262, 62);
            txtAgencia.Mascara = "";
            txtAgencia.MaxLength = 11;
            txtAgencia.MinLength = 0;
            txtAgencia.Name = "txtAgencia";
            txtAgencia.Obrigatorio = false;
            txtAgencia.PermiteNegativo = false;
            txtAgencia.Service = null;
            txtAgencia.SimularEnter = true;
            txtAgencia.Size = new System.Drawing.Size(48, 23);
            txtAgencia.Sql = "Select * from T Where Codigo = ?";
            txtAgencia.SQLite = false;
            txtAgencia.Tabela = null;
            txtAgencia.TabIndex = 125;
            txtAgencia.Text = "0";
            txtAgencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtAgencia.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtAgencia.txtNome = null;
            txtAgencia.ValorPadrao = "0";
            txtAgencia.Value = "0";
            // 
            // txtBanco
            // 
            txtBanco.Aver = "";
            txtBanco.BackColor = System.Drawing.SystemColors.Window;
            txtBanco.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtBanco.BackColorNormal = System.Drawing.SystemColors.Window;
            txtBanco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtBanco.Base = null;
            txtBanco.CampoTela = "1";
            txtBanco.CasasDecimais = (byte)0;
            txtBanco.DBCampo = "";
            txtBanco.Existe = true;
            txtBanco.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtBanco.ListaPesquisa = "";
            txtBanco.Location = new System.Drawing.Point(219, 62);
            txtBanco.Mascara = "";
            txtBanco.MaxLength = 34;
            txtBanco.MinLength = 0;
            txtBanco.Name = "txtBanco";
            txtBanco.Obrigatorio = false;
            txtBanco.PermiteNegativo = false;
            txtBanco.Service = null;
            txtBanco.SimularEnter = true;
            txtBanco.Size = new System.Drawing.Size(37, 23);
            txtBanco.Sql = "Select * from T Where Codigo = ?";
            txtBanco.SQLite = false;
            txtBanco.Tabela = null;
            txtBanco.TabIndex = 124;
            txtBanco.Text = "0";
            txtBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtBanco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtBanco.txtNome = null;
            txtBanco.ValorPadrao = "0";
            txtBanco.Value = "0";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(119, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(94, 15);
            label1.TabIndex = 98;
            label1.Text = "Tipo de Cheque:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTipoCheque
            // 
            cmbTipoCheque.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            cmbTipoCheque.BackColor = System.Drawing.Color.MistyRose;
            cmbTipoCheque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTipoCheque.Font = new System.Drawing.Font("Segoe UI", 9F);
            cmbTipoCheque.FormattingEnabled = true;
            cmbTipoCheque.Items.AddRange(new object[] { "5-Normal/Padrão", "8-Tributário", "9-Administrativo" });
            cmbTipoCheque.Location = new System.Drawing.Point(219, 16);
            cmbTipoCheque.MaxLength = 6;
            cmbTipoCheque.Name = "cmbTipoCheque";
            cmbTipoCheque.Size = new System.Drawing.Size(81, 23);
            cmbTipoCheque.TabIndex = 97;
            // 
            // txtSerie
            // 
            txtSerie.Aver = "";
            txtSerie.BackColor = System.Drawing.SystemColors.Window;
            txtSerie.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtSerie.BackColorNormal = System.Drawing.SystemColors.Window;
            txtSerie.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtSerie.Base = null;
            txtSerie.CampoTela = "1";
            txtSerie.CasasDecimais = (byte)0;
            txtSerie.DBCampo = "";
            txtSerie.Existe = true;
            txtSerie.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtSerie.ListaPesquisa = "";
            txtSerie.Location = new System.Drawing.Point(231, 233);
            txtSerie.Mascara = "";
            txtSerie.MaxLength = 11;
            txtSerie.MinLength = 0;
            txtSerie.Name = "txtSerie";
            txtSerie.Obrigatorio = false;
            txtSerie.PermiteNegativo = false;
            txtSerie.Service = null;
            txtSerie.SimularEnter = true;
            txtSerie.Size = new System.Drawing.Size(49, 23);
            txtSerie.Sql = "Select * from T Where Codigo = ?";
            txtSerie.SQLite = false;
            txtSerie.Tabela = null;
            txtSerie.TabIndex = 10061;
            txtSerie.Text = "0";
            txtSerie.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtSerie.txtNome = null;
            txtSerie.ValorPadrao = "0";
            txtSerie.Value = "0";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label13.Location = new System.Drawing.Point(190, 236);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(35, 15);
            label13.TabIndex = 10062;
            label13.Text = "Serie:";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.Location = new System.Drawing.Point(444, 236);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(23, 15);
            label14.TabIndex = 10064;
            label14.Text = "R$:";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValor
            // 
            txtValor.Aver = "";
            txtValor.BackColor = System.Drawing.SystemColors.Window;
            txtValor.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtValor.BackColorNormal = System.Drawing.SystemColors.Window;
            txtValor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtValor.Base = null;
            txtValor.CampoTela = "1";
            txtValor.CasasDecimais = (byte)2;
            txtValor.DBCampo = "";
            txtValor.Existe = true;
            txtValor.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtValor.ListaPesquisa = "";
            txtValor.Location = new System.Drawing.Point(473, 233);
            txtValor.Mascara = "";
            txtValor.MaxLength = 11;
            txtValor.MinLength = 0;
            txtValor.Name = "txtValor";
            txtValor.Obrigatorio = false;
            txtValor.PermiteNegativo = false;
            txtValor.Service = null;
            txtValor.SimularEnter = true;
            txtValor.Size = new System.Drawing.Size(89, 23);
            txtValor.Sql = "Select * from T Where Codigo = ?";
            txtValor.SQLite = false;
            txtValor.Tabela = null;
            txtValor.TabIndex = 10063;
            txtValor.Text = "0,00";
            txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtValor.txtNome = null;
            txtValor.ValorPadrao = "0,00";
            txtValor.Value = "0,00";
            // 
            // txtDataVcto
            // 
            txtDataVcto.Aver = "DATA CADASTRO";
            txtDataVcto.BackColor = System.Drawing.SystemColors.Window;
            txtDataVcto.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtDataVcto.BackColorNormal = System.Drawing.SystemColors.Window;
            txtDataVcto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtDataVcto.Base = null;
            txtDataVcto.CampoTela = "1";
            txtDataVcto.CasasDecimais = (byte)0;
            txtDataVcto.DBCampo = "";
            txtDataVcto.Existe = true;
            txtDataVcto.ListaPesquisa = "";
            txtDataVcto.Location = new System.Drawing.Point(350, 233);
            txtDataVcto.Mascara = "__/__/____";
            txtDataVcto.MaxLength = 10;
            txtDataVcto.MinLength = 0;
            txtDataVcto.Name = "txtDataVcto";
            txtDataVcto.Obrigatorio = false;
            txtDataVcto.PermiteNegativo = false;
            txtDataVcto.Service = null;
            txtDataVcto.SimularEnter = true;
            txtDataVcto.Size = new System.Drawing.Size(66, 23);
            txtDataVcto.Sql = "Select * from T Where Codigo = ?";
            txtDataVcto.SQLite = false;
            txtDataVcto.Tabela = null;
            txtDataVcto.TabIndex = 10066;
            txtDataVcto.Text = "__/__/____";
            txtDataVcto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDataVcto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtDataVcto.txtNome = null;
            txtDataVcto.ValorPadrao = "0";
            txtDataVcto.Value = "__/__/____";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(286, 236);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(60, 15);
            label22.TabIndex = 10065;
            label22.Text = "Data Vcto:";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucGrid
            // 
            ucGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ucGrid.Location = new System.Drawing.Point(12, 263);
            ucGrid.Margin = new System.Windows.Forms.Padding(0);
            ucGrid.Name = "ucGrid";
            ucGrid.Size = new System.Drawing.Size(628, 151);
            ucGrid.TabIndex = 10067;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.ForeColor = System.Drawing.Color.Gray;
            label15.Location = new System.Drawing.Point(12, 415);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(299, 15);
            label15.TabIndex = 10068;
            label15.Text = "Para excluir, selecione o cheque e pressione a tecla DEL.";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label16.Location = new System.Drawing.Point(424, 423);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(104, 15);
            label16.TabIndex = 10070;
            label16.Text = "Total de Cheques:";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorTotal
            // 
            txtValorTotal.Aver = "";
            txtValorTotal.BackColor = System.Drawing.Color.Gold;
            txtValorTotal.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtValorTotal.BackColorNormal = System.Drawing.Color.Gold;
            txtValorTotal.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtValorTotal.Base = null;
            txtValorTotal.CampoTela = "1";
            txtValorTotal.CasasDecimais = (byte)2;
            txtValorTotal.DBCampo = "";
            txtValorTotal.Existe = true;
            txtValorTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtValorTotal.ListaPesquisa = "";
            txtValorTotal.Location = new System.Drawing.Point(531, 420);
            txtValorTotal.Mascara = "";
            txtValorTotal.MaxLength = 11;
            txtValorTotal.MinLength = 0;
            txtValorTotal.Name = "txtValorTotal";
            txtValorTotal.Obrigatorio = false;
            txtValorTotal.PermiteNegativo = false;
            txtValorTotal.ReadOnly = true;
            txtValorTotal.Service = null;
            txtValorTotal.SimularEnter = true;
            txtValorTotal.Size = new System.Drawing.Size(109, 23);
            txtValorTotal.Sql = "Select * from T Where Codigo = ?";
            txtValorTotal.SQLite = false;
            txtValorTotal.Tabela = null;
            txtValorTotal.TabIndex = 10069;
            txtValorTotal.Text = "0,00";
            txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorTotal.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtValorTotal.txtNome = null;
            txtValorTotal.ValorPadrao = "0,00";
            txtValorTotal.Value = "0,00";
            // 
            // cmdVincular
            // 
            cmdVincular.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecStandard;
            cmdVincular.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdVincular.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdVincular.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdVincular.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdVincular.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdVincular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdVincular.BorderColor = System.Drawing.Color.Gray;
            cmdVincular.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            cmdVincular.Depth = (short)2;
            cmdVincular.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAll;
            cmdVincular.DropDownPicture = null;
            cmdVincular.DropDownWidth = (short)18;
            cmdVincular.ForeColor = System.Drawing.Color.White;
            cmdVincular.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdVincular.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdVincular.ForeColorFocus = System.Drawing.Color.White;
            cmdVincular.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdVincular.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdVincular.Image = null;
            cmdVincular.ImageDisabled = null;
            cmdVincular.ImageDown = null;
            cmdVincular.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNone;
            cmdVincular.ImageFocus = null;
            cmdVincular.ImageOffset = new System.Drawing.Point(0, 0);
            cmdVincular.ImageOver = null;
            cmdVincular.Location = new System.Drawing.Point(12, 480);
            cmdVincular.Name = "cmdVincular";
            cmdVincular.Size = new System.Drawing.Size(181, 25);
            cmdVincular.TabIndex = 10071;
            cmdVincular.TabStop = false;
            cmdVincular.Text = "Vincular a Cheque Existente";
            cmdVincular.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNone;
            cmdVincular.TextEffectSize = 1;
            cmdVincular.TextFadeCycle = (short)-1;
            cmdVincular.TextFadeSpeed = (short)10;
            cmdVincular.TextOffset = new System.Drawing.Point(0, 0);
            cmdVincular.UseVisualStyleBackColor = false;
            // 
            // cmdConfirma
            // 
            cmdConfirma.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecStandard;
            cmdConfirma.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConfirma.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConfirma.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConfirma.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConfirma.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConfirma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdConfirma.BorderColor = System.Drawing.Color.Gray;
            cmdConfirma.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            cmdConfirma.Depth = (short)2;
            cmdConfirma.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAll;
            cmdConfirma.DropDownPicture = null;
            cmdConfirma.DropDownWidth = (short)18;
            cmdConfirma.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdConfirma.FlatAppearance.BorderSize = 4;
            cmdConfirma.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            cmdConfirma.ForeColor = System.Drawing.Color.White;
            cmdConfirma.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdConfirma.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConfirma.ForeColorFocus = System.Drawing.Color.White;
            cmdConfirma.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConfirma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConfirma.Image = (System.Drawing.Image)resources.GetObject("cmdConfirma.Image");
            cmdConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdConfirma.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdConfirma.ImageDisabled");
            cmdConfirma.ImageDown = null;
            cmdConfirma.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNone;
            cmdConfirma.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdConfirma.ImageFocus");
            cmdConfirma.ImageOffset = new System.Drawing.Point(10, 0);
            cmdConfirma.ImageOver = (System.Drawing.Image)resources.GetObject("cmdConfirma.ImageOver");
            cmdConfirma.Location = new System.Drawing.Point(378, 473);
            cmdConfirma.Name = "cmdConfirma";
            cmdConfirma.Size = new System.Drawing.Size(147, 37);
            cmdConfirma.TabIndex = 10072;
            cmdConfirma.Text = "F3 - Confirma";
            cmdConfirma.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNone;
            cmdConfirma.TextEffectSize = 1;
            cmdConfirma.TextFadeCycle = (short)-1;
            cmdConfirma.TextFadeSpeed = (short)10;
            cmdConfirma.TextOffset = new System.Drawing.Point(5, 0);
            cmdConfirma.UseVisualStyleBackColor = false;
            // 
            // cmdSair
            // 
            cmdSair.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecStandard;
            cmdSair.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSair.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSair.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdSair.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSair.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdSair.BorderColor = System.Drawing.Color.Gray;
            cmdSair.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            cmdSair.Depth = (short)2;
            cmdSair.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAll;
            cmdSair.DropDownPicture = null;
            cmdSair.DropDownWidth = (short)18;
            cmdSair.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdSair.FlatAppearance.BorderSize = 4;
            cmdSair.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            cmdSair.ForeColor = System.Drawing.Color.White;
            cmdSair.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdSair.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSair.ForeColorFocus = System.Drawing.Color.White;
            cmdSair.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSair.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdSair.Image = null;
            cmdSair.ImageDisabled = null;
            cmdSair.ImageDown = null;
            cmdSair.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNone;
            cmdSair.ImageFocus = null;
            cmdSair.ImageOffset = new System.Drawing.Point(0, 0);
            cmdSair.ImageOver = null;
            cmdSair.Location = new System.Drawing.Point(531, 473);
            cmdSair.Name = "cmdSair";
            cmdSair.Size = new System.Drawing.Size(109, 37);
            cmdSair.TabIndex = 10073;
            cmdSair.Text = "ESC - Sair";
            cmdSair.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNone;
            cmdSair.TextEffectSize = 1;
            cmdSair.TextFadeCycle = (short)-1;
            cmdSair.TextFadeSpeed = (short)10;
            cmdSair.TextOffset = new System.Drawing.Point(0, 0);
            cmdSair.UseVisualStyleBackColor = false;
            // 
            // txtCtrlCheque
            // 
            txtCtrlCheque.Aver = "";
            txtCtrlCheque.BackColor = System.Drawing.SystemColors.Window;
            txtCtrlCheque.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtCtrlCheque.BackColorNormal = System.Drawing.SystemColors.Window;
            txtCtrlCheque.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtCtrlCheque.Base = null;
            txtCtrlCheque.CampoTela = "1";
            txtCtrlCheque.CasasDecimais = (byte)0;
            txtCtrlCheque.DBCampo = "";
            txtCtrlCheque.Existe = true;
            txtCtrlCheque.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtCtrlCheque.ListaPesquisa = "";
            txtCtrlCheque.Location = new System.Drawing.Point(199, 482);
            txtCtrlCheque.Mascara = "";
            txtCtrlCheque.MaxLength = 11;
            txtCtrlCheque.MinLength = 0;
            txtCtrlCheque.Name = "txtCtrlCheque";
            txtCtrlCheque.Obrigatorio = false;
            txtCtrlCheque.PermiteNegativo = false;
            txtCtrlCheque.Service = null;
            txtCtrlCheque.SimularEnter = true;
            txtCtrlCheque.Size = new System.Drawing.Size(48, 23);
            txtCtrlCheque.Sql = "Select * from T Where Codigo = ?";
            txtCtrlCheque.SQLite = false;
            txtCtrlCheque.Tabela = null;
            txtCtrlCheque.TabIndex = 10074;
            txtCtrlCheque.Text = "0";
            txtCtrlCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCtrlCheque.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.N;
            txtCtrlCheque.txtNome = null;
            txtCtrlCheque.ValorPadrao = "0";
            txtCtrlCheque.Value = "0";
            txtCtrlCheque.Visible = false;
            // 
            // cmdListaCliente
            // 
            cmdListaCliente.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecImage;
            cmdListaCliente.BackColor = System.Drawing.Color.White;
            cmdListaCliente.BackColorDisabled = System.Drawing.Color.White;
            cmdListaCliente.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdListaCliente.BackColorFocus = System.Drawing.Color.White;
            cmdListaCliente.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdListaCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdListaCliente.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
            cmdListaCliente.Depth = (short)2;
            cmdListaCliente.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAll;
            cmdListaCliente.DropDownPicture = null;
            cmdListaCliente.DropDownWidth = (short)18;
            cmdListaCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdListaCliente.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdListaCliente.ForeColorDown = System.Drawing.SystemColors.ControlText;
            cmdListaCliente.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            cmdListaCliente.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            cmdListaCliente.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaCliente.Image = (System.Drawing.Image)resources.GetObject("cmdListaCliente.Image");
            cmdListaCliente.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdListaCliente.ImageDisabled");
            cmdListaCliente.ImageDown = null;
            cmdListaCliente.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNone;
            cmdListaCliente.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdListaCliente.ImageFocus");
            cmdListaCliente.ImageOffset = new System.Drawing.Point(0, 0);
            cmdListaCliente.ImageOver = (System.Drawing.Image)resources.GetObject("cmdListaCliente.ImageOver");
            cmdListaCliente.Location = new System.Drawing.Point(297, 52);
            cmdListaCliente.Name = "cmdListaCliente";
            cmdListaCliente.ShowFocus = false;
            cmdListaCliente.Size = new System.Drawing.Size(29, 27);
            cmdListaCliente.TabIndex = 10075;
            cmdListaCliente.TabStop = false;
            cmdListaCliente.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNone;
            cmdListaCliente.TextEffectSize = 1;
            cmdListaCliente.TextFadeCycle = (short)-1;
            cmdListaCliente.TextFadeSpeed = (short)10;
            cmdListaCliente.TextOffset = new System.Drawing.Point(0, 0);
            cmdListaCliente.UseVisualStyleBackColor = false;
            // 
            // FrmChequeDigitacao
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(653, 522);
            Controls.Add(cmdListaCliente);
            Controls.Add(txtCtrlCheque);
            Controls.Add(cmdSair);
            Controls.Add(cmdConfirma);
            Controls.Add(cmdVincular);
            Controls.Add(label16);
            Controls.Add(txtValorTotal);
            Controls.Add(label15);
            Controls.Add(ucGrid);
            Controls.Add(txtDataVcto);
            Controls.Add(label22);
            Controls.Add(label14);
            Controls.Add(txtValor);
            Controls.Add(label13);
            Controls.Add(txtSerie);
            Controls.Add(gbLeitura);
            Controls.Add(lblBloqueado);
            Controls.Add(cmdDadosCliente);
            Controls.Add(txtNomeCliente);
            Controls.Add(txtCliente);
            Controls.Add(label2);
            Controls.Add(cmbTipoDoc);
            Controls.Add(lbl);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "FrmChequeDigitacao";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Digitação de Cheques";
            gbLeitura.ResumeLayout(false);
            gbLeitura.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
