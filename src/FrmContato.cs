/*
 * Collects one contact in a dialog and writes it as several rows. Load fills listTipo from active
 * ContatoTipoCad rows and leaves fTblTipos open. Salvar runs Gravacao, which stops unless
 * ValidarCampos passes, then inserts the Contato row. It then walks listTipo and fTblTipos in step
 * to write the per-type rows, and for Forcli rebuilds the Fone summary with GravarFone. The caller
 * sets pbCodigo, pbTabelaOrigem and pbCodigoPais before showing the form, and only a complete save
 * sets DialogResult.OK.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    /// <summary>
    /// Adds one contact (name, birth date, phone, e-mail and its types) to record pbCodigo of
    /// table pbTabelaOrigem, in the rows FrmClienteContato reads: Contato, ContatoTipo, Telefone
    /// and Email.
    /// </summary>
    public partial class FrmContato : Form
    {
        /// <summary>
        /// Code of the owning record, used as OrigemCodigo, as Telefone.Codigo, as the
        /// ConverterEmail target and as the Forcli row that GravarFone updates.
        /// </summary>
        public int pbCodigo = 0;
        public string pbTabelaOrigem = "";
        /// <summary>
        /// Country of the number; 0, a negative value or the company's own CodPais turns on the
        /// 8/9/11 digit check in ValidarCampos.
        /// </summary>
        public int pbCodigoPais = 0;

        /// <summary>
        /// Item i of listTipo is row i of this recordset; Gravacao relies on that pairing to read
        /// each checked type's Codigo and Nome.
        /// </summary>
        private readonly Recordset fTblTipos = new Recordset();
        /// <summary>
        /// One builder is reused for every statement, so each write starts with Clear.
        /// </summary>
        private readonly Recordset fSQL = new Recordset();

        public FrmContato()
        {
            InitializeComponent();
            Load += FrmContato_Load;
            // KeyPreview, set in the designer, lets Escape reach the form while a text box has
            // focus; closing this way never sets DialogResult.OK.
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            cmdSalvar.Click += (s, e) => Gravacao();
            cmdCancelar.Click += (s, e) => Close();
        }

        /// <summary>One item of listTipo per active ContatoTipoCad row, in the order of fTblTipos.</summary>
        private void FrmContato_Load(object sender, EventArgs e)
        {
            fTblTipos.OpenService("SELECT Codigo, Nome FROM ContatoTipoCad WHERE Inativo <> 1 ORDER BY Codigo", "ContatoTipoCad", "GERAL");
            while (!fTblTipos.EOF)
            {
                listTipo.Items.Add(fTblTipos.Field<string>("Nome"));
                fTblTipos.MoveNext();
            }
        }

        /// <summary>The checks FrmClienteContato applies to each of its rows.</summary>
        private bool ValidarCampos()
        {
            string sFone = Funcoes.SoNumeros(txtFone.Text);
            bool bTelefone = false;
            // Type names are compared upper-cased, so "WhatsApp" or "Celular" in any case marks
            // the contact as a phone that needs both DDD and number.
            foreach (string sTipo in listTipo.CheckedItems)
                if (sTipo.ToUpper() == "WHATSAPP" || sTipo.ToUpper() == "CELULAR") bTelefone = true;

            if (txtContato.Text.Trim() == "") return Aviso("Informe o Contato !", txtContato);
            if (Funcoes.SoNumeros(txtDataNasc.Text) != "")
            {
                if (!Funcoes.IsDate(txtDataNasc.Text)) return Aviso("Data de Nascimento Inválida !", txtDataNasc);
                if (Funcoes.CDate(txtDataNasc.Text) > DateTime.Now) return Aviso("Data de Nascimento não pode ser maior que hoje !", txtDataNasc);
            }
            if (bTelefone && (txtDDD.Text == "" || sFone == "")) return Aviso("Contato é um Telefone, necessário informar DDD e Numero !", txtDDD);
            // DDD and phone must be filled together: DDD "11" with no digits in Fone fails here,
            // and so do digits with an empty DDD.
            if ((txtDDD.Text != "") != (sFone != "")) return Aviso("Campos DDD ou Fone não informados !", txtDDD);
            if (txtDDD.Text.Length > 3) return Aviso("Campo DDD inválido !", txtDDD);
            if (sFone == "" && txtEmail.Text.Trim() == "") return Aviso("Email ou DDD e Fone não informados !", txtFone);
            // The number of digits is only known for the company's own country.
            if (sFone != "" && (pbCodigoPais == Funcoes.glTblEmp.Field<int>("CodPais") || pbCodigoPais <= 0) && sFone.Length != 8 && sFone.Length != 9 && sFone.Length != 11)
                return Aviso("Número do telefone deve conter 8, 9 ou 11 números !", txtFone);
            // No Aviso is raised here; the method only moves focus to the e-mail field and returns
            // false.
            if (txtEmail.Text.Trim() != "" && !Funcoes.VerificarEmail(txtEmail.Text)) { txtEmail.Focus(); return false; }
            return true;
        }

        /// <summary>
        /// Always returns false, so a check can show its warning, focus the field and fail in one
        /// return statement.
        /// </summary>
        private bool Aviso(string byTexto, Control byCampo)
        {
            MessageBox.Show(byTexto, "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            byCampo.Focus();
            return false;
        }

        /// <summary>
        /// Inserts the contact, one ContatoTipo row per checked type, the phone in Telefone (with
        /// the type's name, or no type) and the e-mail in Email (per type other than WhatsApp and
        /// Celular, or with no type); a Forcli record then gets its Fone summary rebuilt.
        /// </summary>
        private void Gravacao()
        {
            if (!ValidarCampos()) return;

            string sDDD = "", sFone = "";
            // Only sFone is kept from FormataTelefone: sDDD is overwritten at once by the DDD
            // field, with "00" stored as empty.
            Funcoes.FormataTelefone(txtFone.Text, ref sDDD, ref sFone);
            sDDD = txtDDD.Text == "00" ? "" : txtDDD.Text;
            string sEmail = txtEmail.Text.Trim();

            fSQL.Clear();
            fSQL.Add("Controle", "@Controle", false);
            fSQL.Add("OrigemTabela", pbTabelaOrigem);
            fSQL.Add("OrigemCodigo", pbCodigo);
            // Cut to 50 characters; Math.Min keeps Substring in range for shorter names.
            fSQL.Add("Contato", txtContato.Text.Trim().Substring(0, Math.Min(txtContato.Text.Trim().Length, 50)));
            fSQL.Add("DDI", txtDDI.Text);
            fSQL.Add("DDD", sDDD);
            fSQL.Add("Fone", sFone);
            fSQL.Add("Email", sEmail);
            fSQL.Add("DataNasc", Funcoes.DataPesquisa(txtDataNasc.Text), true);
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            // The Replace unquotes "@Controle" so the statement uses the server-side variable
            // rather than a literal, and the call returns the new Controle. A result of 0 ends the
            // save with nothing else written and the form still open.
            long lControle = Funcoes.ExecuteServiceID("INSERT INTO Contato " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
            if (lControle == 0) return;

            bool bAchouTipo = false;
            // Load left the recordset at EOF, so it is rewound before its rows are paired with
            // listTipo.
            fTblTipos.MoveFirst();
            // The index and the recordset both advance in the loop header, so continue on an
            // unchecked item keeps them aligned.
            for (int i = 0; i < listTipo.Items.Count; i++, fTblTipos.MoveNext())
            {
                if (!listTipo.GetItemChecked(i)) continue;
                string sNome = fTblTipos.Field<string>("Nome");
                bool bTelefone = sNome.ToUpper() == "WHATSAPP" || sNome.ToUpper() == "CELULAR";
                bAchouTipo = true;
                fSQL.Clear();
                fSQL.Add("Controle", "@Controle", false);
                fSQL.Add("ContatoControle", lControle);
                fSQL.Add("Tipo", fTblTipos.Field<string>("Codigo"));
                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                Funcoes.ExecuteServiceID("INSERT INTO ContatoTipo " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                // Phone types store their name upper-cased and other types as listed; the e-mail
                // is never written under WhatsApp or Celular.
                if (sFone != "") GravarTelefone(bTelefone ? sNome.ToUpper() : sNome, sDDD, sFone);
                if (sEmail != "" && !bTelefone) Funcoes.ConverterEmail(pbCodigo, sNome, sEmail);
            }
            // With no type checked, the phone and e-mail are still written once, with an empty
            // type.
            if (!bAchouTipo)
            {
                if (sFone != "") GravarTelefone("", sDDD, sFone);
                if (sEmail != "") Funcoes.ConverterEmail(pbCodigo, "", sEmail);
            }
            if (pbTabelaOrigem == "Forcli")
                GravarFone();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Forcli.Fone as FrmClienteContato writes it: each number once, "(DDD) Fone" joined by ", ".</summary>
        private void GravarFone()
        {
            string sFone = "";
            Recordset tbl = new Recordset();
            // DISTINCT drops repeats: two rows of (11) 99998888 and one of (21) 33334444 give
            // "(11) 99998888, (21) 33334444", which is then cut to 100 characters.
            tbl.OpenService("SELECT DISTINCT DDD, Fone FROM Telefone WHERE TabelaOrigem = 'Forcli' AND Codigo = " + pbCodigo, "Telefone", "GERAL");
            for (; !tbl.EOF; tbl.MoveNext())
                sFone += (sFone == "" ? "" : ", ") + "(" + tbl.Field<string>("DDD") + ") " + tbl.Field<string>("Fone");
            fSQL.Clear();
            fSQL.Add("Fone", sFone.Substring(0, Math.Min(sFone.Length, 100)));
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            Funcoes.ExecuteService("UPDATE Forcli " + fSQL.Update() + " WHERE Codigo = " + pbCodigo, "GERAL", Guid.NewGuid());
        }

        private void GravarTelefone(string byTipo, string byDDD, string byFone)
        {
            // Reuses fSQL; Gravacao has already sent its ContatoTipo insert before each call, so
            // clearing it here loses nothing.
            fSQL.Clear();
            fSQL.Add("Controle", "@Controle", false);
            fSQL.Add("Tipo", byTipo);
            fSQL.Add("DDD", byDDD);
            fSQL.Add("Fone", byFone);
            fSQL.Add("Contato", txtContato.Text.Trim());
            fSQL.Add("Codigo", pbCodigo);
            fSQL.Add("TabelaOrigem", pbTabelaOrigem);
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            Funcoes.ExecuteServiceID("INSERT INTO Telefone " + fSQL.Insert().Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
        }
    }
}
