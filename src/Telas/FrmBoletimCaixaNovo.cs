/*
 * Records one new cash-bulletin entry entered by the user and saves it as a single row in
 * GERAL..BoletimCaixa. On Load the form restores the saved "print receipt" choice and sets up
 * txtCodigo to look up its register row, whose ES, Debito and Credito fields then preset and may
 * lock the type combo. Saving checks the fields, builds the row from the inputs plus the public
 * pb* fields, which the caller sets before the click, then may print a 64-column receipt and
 * closes the form.
 */
using PedidoLojas.Net.UserControls;
using System;
using System.Data;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    using ExtensionMethods;

    public partial class FrmBoletimCaixaNovo : Form
    {
        /// <summary>
        /// Written to the Data column and printed as "Data Lcto" on the receipt.
        /// </summary>
        public DateTime pbData;
        public int pbFilial = 0;
        public int pbECF = 0;
        /// <summary>
        /// Picks the ECF/Terminal columns at save time: 0 stores ECF=pbECF and Terminal=0; 2 stores
        /// ECF=0 and Terminal=Funcoes.glTerminalCodigo; any other value stores ECF=0 and
        /// Terminal=pbECF.
        /// </summary>
        public int pbECFTerminal = 0;
        public string pbTipo = "";

        /// <summary>
        /// Set once in the constructor, so the receipt shows when the form was created, not when it
        /// prints.
        /// </summary>
        private readonly DateTime fHoje;
        private System.Drawing.Color fCheckBoxCorPadrao;

        /// <summary>
        /// Last key seen by the form's KeyDown/KeyPress handlers; with KeyPreview on they run
        /// before the focused control's own handlers, which is what CmbTipo_KeyDown relies on.
        /// </summary>
        private Keys fTecla;
        bool fEnterPressionado;
        /// <summary>
        /// Holds the single-row result of the preference query run in Load.
        /// </summary>
        private CentralDranolixCS.net.Recordset fTblDados = new CentralDranolixCS.net.Recordset();
        public FrmBoletimCaixaNovo()
        {
            InitializeComponent();

            fEnterPressionado = false;

            this.KeyDown += FrmBoletimCaixaNovo_KeyDown;
            this.KeyPress += FrmBoletimCaixaNovo_KeyPress;

            txtCodigo.LostFocus += TxtCodigo_LostFocus;
            txtDescricao.GotFocus += TxtDescricao_GotFocus;

            chkImprimirComprovante.Click += ChkImprimirComprovante_Click;
            cmdSalvar.Click += CmdGravar_Click;

            fHoje = DateTime.Now;    // Data do sistema!
        }

        private void FrmBoletimCaixaNovo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar '\r' is 13, the same value as Keys.Return, so Enter is detected by this
            // cast.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                // In TextBoxEx and ucData controls, Enter is left to the control itself;
                // everywhere else it is turned into Tab.
                if (this.ActiveControl is TextBox.Net.TextBoxEx || this.ActiveControl is ucData) { }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void FrmBoletimCaixaNovo_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;

            if (e.KeyCode == Keys.F4)
            {
                // F4 opens the general lookup only for txtCodigo, with the same ComandoSQL filter
                // used by the lookup button and the field's own Sql.
                if (this.ActiveControl is TextBox.Net.TextBoxEx c)
                    if (c.Name == "txtCodigo")
                        Funcoes.ProcuraCadastroGeral(c, "", 1, " CONVERT(VARCHAR, ComandoSQL) = '' ");
            }

            // Up arrow moves focus backwards with Shift+Tab, again except in TextBoxEx and ucData
            // controls.
            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBox.Net.TextBoxEx || this.ActiveControl is ucData) { }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }

            // Escape closes the form without saving.
            if (fTecla == Keys.Escape)
                Close();

        }

        private void CmbTipo_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        private void CmbTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (fTecla == Keys.Return)
                txtValor.Focus();
        }

        private void CmdGravar_Click(object sender, EventArgs e)
        {

            // Checks run in order: zero code, inactive register row, zero value. The first one
            // that fails shows a message, focuses that field and saves nothing.
            if ( Funcoes.CLng(txtCodigo.Text) == 0)
            {
                MessageBox.Show("Necessário Informar o Código !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtCodigo.Focus();
            }
            else if (txtCodigo.Tabela.Field<byte>("Inativo") == 1)
            {
                MessageBox.Show("Tipo Inativo !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtCodigo.Focus();
            } else if (Convert.ToDouble(txtValor.Text) == 0)
            {
                MessageBox.Show("Valor deve ser informado !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtValor.Focus();
            }
            else
            {
                // One column/value pair is added per column of the new BoletimCaixa row.
                CentralDranolixCS.net.Recordset lRegistro = new CentralDranolixCS.net.Recordset();
                lRegistro.Clear();
                lRegistro.Add("Data", pbData);
                lRegistro.Add("Filial", pbFilial);

                if (pbECFTerminal == 0)
                {
                    lRegistro.Add("ECF", pbECF);
                    lRegistro.Add("Terminal", 0);
                }
                else
                {
                    if (pbECFTerminal == 2)
                    {
                        lRegistro.Add("ECF", 0);
                        lRegistro.Add("Terminal", Funcoes.glTerminalCodigo);
                    }
                    else
                    {
                        lRegistro.Add("ECF", 0);
                        lRegistro.Add("Terminal", pbECF);
                    }
                }

                lRegistro.Add("Codigo", txtCodigo.Text, false);
                lRegistro.Add("Descricao", txtDescricao.Text, false);
                lRegistro.Add("Valor", Convert.ToDouble(txtValor.Text));
                // Stores the combo index, which matches the numeric prefixes 0-Entrada, 1-Saida,
                // 2-Outros.
                lRegistro.Add("ES", cmbTipo.SelectedIndex);
                lRegistro.Add("Tipo", pbTipo, false);
                lRegistro.Add("Informado", 1);
                Funcoes.glCommander.AtribuirDataOperador(lRegistro);
                lRegistro.Add("Controle", "@Controle", false);

                // Insert(false) quotes the text value '@Controle'. The Replace removes those
                // quotes, so the SQL gets the variable name instead of a string literal. Each save
                // passes a new Guid.
                Funcoes.ExecuteServiceID("INSERT INTO GERAL..BoletimCaixa " + lRegistro.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

                // The receipt prints only when the box is ticked and the global
                // BoletimCaixaImpressaoComprovante setting is "0".
                if (chkImprimirComprovante.Checked)
                {
                    if (Funcoes.glGERALConfig.BoletimCaixaImpressaoComprovante == "0")
                    {
                        ImprimirComprovante();
                    }
                }

                // The form closes after the insert, whether or not a receipt was printed.
                Close();
            }
        }

        private void ImprimirComprovante()
        {
            // Every padded and centred line of the receipt is built to this width.
            int mColunas = 64;
            int mTamDescricao = txtDescricao.Text.Trim().Length;
            string mComprovante = "";

            mComprovante = "";
            mComprovante += Funcoes.Centralizar("C O M P R O V A N T E", mColunas, false) + Environment.NewLine;
            mComprovante += Funcoes.Centralizar(Funcoes.glTblEmp.Field<string>("Codigo") + " - " + Funcoes.glTblEmp.Field<string>("Nome") + " - " + Funcoes.glTblEmp.Field<string>("Cidade"), mColunas, false) + Environment.NewLine;
            // The date and time are fixed to 28 characters first; then the whole "Emitido em" line
            // is fixed to the full width.
            mComprovante += Funcoes.CFixo("Emitido em " + Funcoes.CFixo(fHoje.ToString("dd/MM/yyyy") + " as " + fHoje.ToString("HH:mm"), 28, 1), mColunas, 1) + Environment.NewLine;
            mComprovante += new string('-', mColunas) + Environment.NewLine;
            mComprovante += new string(' ', mColunas) + Environment.NewLine;

            // A description over 29 characters goes on its own line under the label. A shorter one
            // fits inline: the 19-character label plus 29 padded characters make a 48-character
            // line. For example, 40 characters gives the label line, then the text padded to 64.
            if (mTamDescricao > 29)
            {
                mComprovante += "Valor referente a:" + Environment.NewLine;
                mComprovante += Funcoes.CFixo(txtDescricao.Text.Substring(0, Math.Min(mTamDescricao, mColunas)), mColunas, 0) + Environment.NewLine;
            }
            else
            {
                mComprovante += "Valor referente a: " + Funcoes.CFixo(txtDescricao.Text.Substring(0, Math.Min(mTamDescricao, 29)), 29, 0) + Environment.NewLine;
            }

            // Continuation lines start at index mColunas. They take up to mColunas characters,
            // clamped to the text's remaining length.
            if (mTamDescricao > mColunas) mComprovante += Funcoes.CFixo(txtDescricao.Text.Substring(mColunas, Math.Min(mTamDescricao - mColunas, mColunas)), mColunas, 1) + Environment.NewLine;
            if (mTamDescricao > mColunas * 2) mComprovante += Funcoes.CFixo(txtDescricao.Text.Substring(mColunas * 2, Math.Min(mTamDescricao - mColunas * 2, mColunas)), mColunas, 1) + Environment.NewLine;

            mComprovante += new string(' ', mColunas) + Environment.NewLine;
            mComprovante += "V A L O R -->> R$ " + txtValor.Text + Environment.NewLine;
            mComprovante += new string(' ', mColunas) + Environment.NewLine;
            mComprovante += "Data Lcto: " + pbData.ToString("dd/MM/yyyy") + Environment.NewLine;
            // These blank lines leave room to sign above the 32-dash line that is centred next.
            for (int x = 0; x < 4; x++)
                mComprovante += new string(' ', mColunas) + Environment.NewLine;
            mComprovante += Funcoes.Centralizar(new string('-', mColunas / 2), mColunas, false) + Environment.NewLine;
            mComprovante += Funcoes.Centralizar("Assinatura", mColunas, false) + Environment.NewLine;
            for (int x = 0; x < 4; x++)
                mComprovante += new string(' ', mColunas) + Environment.NewLine;

            Funcoes.ImprimirTextoBinario(mComprovante, "", "", "", false, true, "", false);
        }

        private void ChkImprimirComprovante_Click(object sender, EventArgs e)
        {
            // Saves the choice under the same key that Load reads, as "1" or "0".
            if (chkImprimirComprovante.Checked)
                Funcoes.GravaEntradaPadrao("BoletimCaixachkImprimirComprovante", "1");
            else
                Funcoes.GravaEntradaPadrao("BoletimCaixachkImprimirComprovante", "0");
        }

        private void TxtDescricao_GotFocus(object sender, EventArgs e)
        {
            txtDescricao.SelecionaTexto();
        }

        private void TxtCodigo_LostFocus(object sender, EventArgs e)
        {
            // Existe is true only after a lookup finds a row; the TextChanged handler clears it,
            // so an edited code never uses a stale row.
            if (txtCodigo.Existe)
            {
                // ES is used directly as the combo index.
                cmbTipo.SelectedIndex = txtCodigo.Tabela.Field<byte>("ES");
                // When the register row has a positive Debito or Credito, the type is locked to
                // the row's ES.
                if (txtCodigo.Tabela.Field<int>("Debito") > 0 || txtCodigo.Tabela.Field<int>("Credito") > 0)
                    cmbTipo.Enabled = false;
                else
                    cmbTipo.Enabled = true;
            }
        }

        private void FrmBoletimCaixaNovo_Load(object sender, EventArgs e)
        {
            // glSql1 is a shared global buffer, so it is cleared before the batch is built.
            Funcoes.glSql1 = "";

            // The variable starts as '' and the final SELECT always returns one row. If the key is
            // missing, the value is '' and the box stays unchecked.
            Funcoes.glSql1 += " DECLARE @BoletimCaixachkImprimirComprovante VARCHAR(1) = ''";
            Funcoes.glSql1 += " SELECT @BoletimCaixachkImprimirComprovante = Dado FROM ConfigRelatorio WHERE Chave = 'BoletimCaixachkImprimirComprovante'";
            Funcoes.glSql1 += " SELECT @BoletimCaixachkImprimirComprovante AS BoletimCaixachkImprimirComprovante";

            fTblDados.OpenService(Funcoes.glSql1, "#temp", "GERAL");

            txtCodigo.ListaPesquisa = "BoletimCaixaCad";
            // The ? is filled with the typed code; txtNome makes the lookup fill txtDescricao.
            txtCodigo.Sql = "SELECT Codigo, Descricao, ES, Debito, Credito, Inativo FROM BoletimCaixaCad WHERE CONVERT(VARCHAR, ComandoSQL) = '' AND Codigo = ?";
            txtCodigo.txtNome = txtDescricao;
            txtCodigo.Base = "GERAL";
            txtCodigo.Service = Funcoes.glServico;
            txtCodigo.TextChanged += (s, ev) => {
                txtCodigo.Existe = false;
            };
            // The lookup runs on Leave. With keyboard navigation, WinForms raises Leave before
            // LostFocus, so TxtCodigo_LostFocus reads the row just fetched.
            txtCodigo.Leave += (s, ev) => {
                txtCodigo.ProcuraCadastroLocal("GERAL", true);
            };
            cmdListaCadastro.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtCodigo, "", 1, " CONVERT(VARCHAR, ComandoSQL) = '' ");
            };

            // Entrada is the default type; the saved print preference is then applied.
            cmbTipo.SelectedIndex = 0;
            if (fTblDados.Field<string>("BoletimCaixachkImprimirComprovante") == "1")
                chkImprimirComprovante.Checked = true;
        }
    }
}
