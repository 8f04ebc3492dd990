/*
 * Edits one screen field: its name, its component, whether it sits beside or below the previous
 * field, and one value per component property, shown as inputs built at run time inside panel1. On
 * load, the status comes from pbGuid, the component list is bound, the record is loaded, the
 * property inputs are rebuilt and the controls are enabled. Changing the component rebuilds the
 * property inputs from the database. Gravacao saves the field, then rewrites its property rows by
 * finding each input in panel1 again by its generated name.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using System.Data.Common;
using System.ServiceModel;
using Microsoft.VisualBasic;
using System.Data;

namespace PedidoLojas.Net.Telas
{
    public partial class frmTelaCampo : Form
    {

        /// <summary>
        /// Read once in _Load: an empty string gives status "N", and any other value, null
        /// included, gives "A".
        /// </summary>
        public string pbGuid;
        public string pbTelaGuid;
        /// <summary>
        /// Filled by MostraDados and reused by Gravacao, so a save writes into the same loaded
        /// object, and its fGuid keys the property rows.
        /// </summary>
        ado.TelaCampo fTelaCampo = new ado.TelaCampo();
        /// <summary>
        /// Only BloqueiaLiberaCampos reads this, and both "N" and "A" enable the inputs.
        /// </summary>
        string fStatus = "";
        public frmTelaCampo()
        {
            InitializeComponent();
            // KeyPreview is set in the designer, so these keys reach the form even when a child
            // control has focus.
            KeyDown += _KeyDown;
            Load += _Load;

        }

        void _KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Return)
            {
                // Enter is left to TextBoxEx inputs and grids; on any other control it becomes TAB
                // to move focus.
                if (ActiveControl is TextBox.Net.TextBoxEx || ActiveControl is DataGridView)
                {
                }
                else
                    SendKeys.Send("{TAB}");
            }

            if (e.KeyCode == Keys.F3)
            {
                Gravacao();
            }
            if (e.KeyCode == Keys.F4)
            {
                // F4 opens the general search only when the focused control is a TextBoxEx;
                // otherwise it does nothing.
                TextBox.Net.TextBoxEx fTextBox = ActiveControl as TextBox.Net.TextBoxEx;
                if (fTextBox != null)
                {
                    Funcoes.ProcuraCadastroGeral(fTextBox, "", 1, "");
                }
            }
        }

        void _Load(System.Object sender, System.EventArgs e)
        {

            if (pbGuid == "")
                fStatus = "N";
            else
                fStatus = "A";

            // The combo must be bound before MostraDados sets SelectedValue, or that value would
            // not match any item.
            CarregaComponentes();
            MostraDados();
            BloqueiaLiberaCampos();
        }

        void MostraDados()
        {
            fTelaCampo.Carregar(pbGuid);

            txtNome.Text = fTelaCampo.fNome;
            cmbComponente.SelectedValue = fTelaCampo.fComponenteCodigo;
            // Items are "Abaixo do Anterior" at index 0 and "Ao Lado do Anterior" at index 1, so
            // true maps to 1; Gravacao reverses this mapping.
            if (fTelaCampo.fAoLadoDoAnterior)
                cmbAoLadoDoAnterior.SelectedIndex = 1;
            else
                cmbAoLadoDoAnterior.SelectedIndex = 0;

            AdicionarPropriedades();
        }

        void AdicionarPropriedades()
        {
            Campo fTextBoxEx;
            // fLeft and fTop are passed by ref, so each Add call moves the position on for the
            // next input; fTabIndex numbers the inputs 0, 1, 2 in query order.
            int fLeft = 0;
            int fTop = 10;
            int fTabIndex = 0;
            int fLabel_width = 100; 


            // Binding the combo and setting its SelectedValue can each raise SelectedIndexChanged,
            // so this may run several times during load; clearing first leaves a single set of
            // inputs.
            panel1.Controls.Clear();
            
            Recordset fRegistro = new Recordset();
            // The LEFT JOIN lists every property of the selected component, with a null Valor
            // where this field has none saved; quotes in pbGuid are doubled, and ordering by Nome
            // gives alphabetical tab order.
            fRegistro.OpenService(" SELECT TelaComponentePropriedade.Codigo, TelaComponentePropriedade.Nome, TelaCampoPropriedade.Valor " +
                " FROM TelaComponentePropriedade " +
                " LEFT JOIN TelaCampoPropriedade " +
                "    ON TelaComponentePropriedade.Codigo = TelaCampoPropriedade.Codigo " +
                "    AND TelaCampoPropriedade.TelaCampoGuid = '" + (pbGuid ?? "").Replace("'", "''") +
                "' WHERE TelaComponentePropriedade.ComponenteCodigo = " + cmbComponente.SelectedValue +
                " ORDER BY TelaComponentePropriedade.Nome", "TelaComponente", "GERAL");

            while (!(fRegistro.EOF))
            {
                // Property names are split three ways: text inputs, numeric inputs and a combo for
                // TipoCampo; any other name gets no input, so Gravacao writes no row for it.
                if (fRegistro.Field<string>("Nome").Equals("Name") ||
                    fRegistro.Field<string>("Nome").Equals("Text") ||
                    fRegistro.Field<string>("Nome").Equals("Mascara") ||
                    fRegistro.Field<string>("Nome").Equals("ListaPesquisa") ||
                    fRegistro.Field<string>("Nome").Equals("Sql"))
                {
                    fTextBoxEx = new Campo();
                    fTextBoxEx.Label_Text = fRegistro.Field<string>("Nome");
                    fTextBoxEx.Label_Width = fLabel_width;
                    // The "txtPropriedade"/"cmbPropriedade" prefix plus the property name is the
                    // key that Gravacao uses to find this input again.
                    fTextBoxEx.Name = "txtPropriedade" + fRegistro.Field<string>("Nome");
                    fTextBoxEx.TabIndex = fTabIndex++;
                    fTextBoxEx.Text = fRegistro.Field<string>("Valor");
                    fTextBoxEx.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
                    fTextBoxEx.Width = 280;
                    fTextBoxEx.TextBoxExAdd(panel1, ref fLeft, ref fTop, true);
                }
                if (fRegistro.Field<string>("Nome").Equals("Width") ||
                    fRegistro.Field<string>("Nome").Equals("Height") ||
                    fRegistro.Field<string>("Nome").Equals("MaxLength") ||
                    fRegistro.Field<string>("Nome").Equals("TabIndex"))
                {
                    fTextBoxEx = new Campo();
                    fTextBoxEx.Label_Text = fRegistro.Field<string>("Nome");
                    fTextBoxEx.Label_Width = fLabel_width;
                    fTextBoxEx.Name = "txtPropriedade" + fRegistro.Field<string>("Nome");
                    fTextBoxEx.TabIndex = fTabIndex++;
                    fTextBoxEx.Text = fRegistro.Field<string>("Valor");
                    fTextBoxEx.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
                    fTextBoxEx.Width = 280;
                    fTextBoxEx.TextBoxExAdd(panel1, ref fLeft, ref fTop, true);
                }
                if (fRegistro.Field<string>("Nome").Equals("TipoCampo"))
                {
                    fTextBoxEx = new Campo();
                    fTextBoxEx.Label_Text = fRegistro.Field<string>("Nome");
                    fTextBoxEx.Label_Width = fLabel_width;
                    fTextBoxEx.Name = "cmbPropriedade" + fRegistro.Field<string>("Nome");
                    fTextBoxEx.TabIndex = fTabIndex++;
                    fTextBoxEx.Text = fRegistro.Field<string>("Valor");
                    fTextBoxEx.Width = 280;
                    fTextBoxEx.Combo_Lista = "0-Texto;1-Número";
                    fTextBoxEx.Tag = "1";
                    fTextBoxEx.ComboBoxAdd(panel1, ref fLeft, ref fTop, true);
                }
                fRegistro.MoveNext();
            }
        }

        void Gravacao()
        {
            // Verifica checks txtNome, which the designer marks Obrigatorio, and stops the save if
            // it fails.
            if (!txtNome.Verifica())
                return;


            fTelaCampo.fTelaGuid = pbTelaGuid;
            fTelaCampo.fNome = txtNome.Text;
            if (cmbComponente.SelectedValue == null)
            {
                MessageBox.Show("Selecione um componente.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbComponente.Focus();
                return;
            }
            // SelectedValue is the Codigo column of the DataTable bound in CarregaComponentes.
            fTelaCampo.fComponenteCodigo = int.Parse(cmbComponente.SelectedValue.ToString());
            if (cmbAoLadoDoAnterior.SelectedIndex == 1)
                fTelaCampo.fAoLadoDoAnterior = true;
            else
                fTelaCampo.fAoLadoDoAnterior = false;

            if (fTelaCampo.Gravar())
            {
                // The property inputs of panel1 are saved again from scratch: the field's rows are
                // deleted and one row is written per input, under the Codigo of its property.
                if (!Funcoes.ExecuteService("DELETE FROM TelaCampoPropriedade WHERE TelaCampoGuid = '" + fTelaCampo.fGuid.Replace("'", "''") + "'", "GERAL", Guid.NewGuid()))
                    return;
                Recordset fRegistro = new Recordset();
                // Walking the component's properties, not panel1, pairs each input with its
                // Codigo. For example, with properties Width and another name not in the lists
                // above, only Width gets a row.
                fRegistro.OpenService("SELECT Codigo, Nome FROM TelaComponentePropriedade WHERE ComponenteCodigo = " + fTelaCampo.fComponenteCodigo, "TelaComponente", "GERAL");
                while (!(fRegistro.EOF))
                {
                    // The text-input name is tried first, then the combo name, so this one lookup
                    // covers both kinds of input.
                    Control fPropriedade = panel1.Controls["txtPropriedade" + fRegistro.Field<string>("Nome")] ?? panel1.Controls["cmbPropriedade" + fRegistro.Field<string>("Nome")];
                    if (fPropriedade != null)
                    {
                        Recordset fCampo = new Recordset();
                        fCampo.Add("TelaCampoGuid", fTelaCampo.fGuid, false);
                        fCampo.Add("Codigo", fRegistro.Field<int>("Codigo"));
                        fCampo.Add("Valor", fPropriedade.Text, false);
                        // A failed insert returns before the callback and Close, and the form
                        // stays open.
                        if (!Funcoes.ExecuteService("INSERT INTO TelaCampoPropriedade " + fCampo.Insert(false), "GERAL", Guid.NewGuid()))
                            return;
                    }
                    fRegistro.MoveNext();
                }
                // Runs the shared delegate kept in Funcoes before the form closes.
                Funcoes.ExecutaFuncaoDelegada(Funcoes.glDelegateFuncao);
                Close();
            }
        }

        void BloqueiaLiberaCampos()
        {
            bool fEnabled = false;
            if (fStatus.Equals("N") || fStatus.Equals("A"))
                fEnabled = true;

            foreach (Control fControl in Controls)
            {
                if (!fControl.Name.Equals("ucMenu") & !fControl.Name.Equals("ucGridLista"))
                {
                    // Names shorter than 8 characters can't be passed to Substring(0, 8), so they
                    // are checked first. For example, "label1" (6) and "txtNome" (7) are both set
                    // here.
                    if (fControl.Name.Length < 8)
                        fControl.Enabled = fEnabled;
                    else if (!fControl.Name.Substring(0, 8).Equals("textNome"))
                        fControl.Enabled = fEnabled;
                }

            }
            cmdGravar.Enabled = fEnabled;
            // Fechar stays enabled whatever the status.
            cmdFechar.Enabled = true;
        }

        void CarregaComponentes()
        {
            Recordset fRegistro = new Recordset();
            cmbComponente.Items.Clear();
            // ValueMember and DisplayMember are set before DataSource, so the combo shows Nome and
            // returns Codigo. With no rows nothing is bound and SelectedValue stays null, which
            // Gravacao rejects.
            cmbComponente.ValueMember = "Codigo";
            cmbComponente.DisplayMember = "Nome";
            fRegistro.OpenService("SELECT Codigo, Nome FROM TelaComponente ORDER BY Nome", "TelaComponente", "GERAL");
            if (!(fRegistro.EOF))
                cmbComponente.DataSource = fRegistro.DataTable;
        }

        private void cmdGravar_Click(System.Object sender, System.EventArgs e)
        {
            Gravacao();
        }

        private void cmbComponente_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            AdicionarPropriedades();
        }

        private void cmdFechar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
