// Stand-in for the maker's outside library TextBox.Net: TextBoxEx, a TextBox with a field type
// (text / number), decimal places, an input mask ("__/__/____": '_' takes one digit), a default
// value, focus / required colours, Enter as Tab, and a code lookup (Sql template with '?', run
// through the data service on Base, filling Tabela, the linked name box txtNome and Existe).
// Written from the callers only.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CentralDranolixCS.net;

namespace TextBox.Net
{
    public class TextBoxEx : System.Windows.Forms.TextBox
    {
        /// <summary>The callers spell the same kinds in many ways; Texto is 0 and Numero is 1
        /// (frmTelaCampo offers "0-Texto;1-Número"). Hora and tcDATE work through their mask.</summary>
        public enum TipoCampoConstants
        {
            Texto = 0, Numero = 1, Inteiro = 2, Hora = 3, tcDATE = 4,
            ecTexto = Texto, TEXTO = Texto, tpTexto = Texto, T = Texto, tpCampoTexto = Texto, TIPO_CAMPO_TEXTO = Texto,
            AnyText = Texto, String = Texto, Alfanumerico = Texto, WindowsTexto = Texto, tpGenerico = Texto,
            cDefault = Texto, PADRAO = Texto, campo8 = Texto,
            Numerico = Numero, Numérico = Numero, ecNumero = Numero, N = Numero, NUMERO = Numero, tpDecimal = Numero,
            txtValor = Numero, cNumerico = Numero, tpCampoNumero = Numero, campo3 = Numero,
            NUMERO_INTEIRO = Inteiro, ecNumericInteger = Inteiro, Integer = Inteiro, TIPO_CAMPO_INTEIRO = Inteiro
        }

        private static readonly CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
        private string fMascara = "";
        private bool fObrigatorio;

        public string Aver { get; set; } = "";
        public string CampoTela { get; set; } = "";
        public string DBCampo { get; set; } = "";
        public string ListaPesquisa { get; set; } = "";
        public bool SQLite { get; set; }
        public Color BackColorFocus { get; set; } = Color.FromArgb(255, 255, 192);
        public Color BackColorNormal { get; set; } = SystemColors.Window;
        public Color BackColorObrigatorio { get; set; } = Color.MistyRose;
        public TipoCampoConstants TipoCampo { get; set; }
        public int CasasDecimais { get; set; }
        public int MinLength { get; set; }
        public bool PermiteNegativo { get; set; }
        public bool SimularEnter { get; set; } = true;
        public string ValorPadrao { get; set; } = "";
        public object Value { get { return Text; } set { Text = Convert.ToString(value); } }

        // Lookup
        public string Sql { get; set; } = "";
        public string Base { get; set; }
        /// <summary>The data service client (PedidoLojas.Net ServicoClient), called through dynamic.</summary>
        public object Service { get; set; }
        /// <summary>The row found for the code; read after a code was typed anew, it is looked up again for it (with
        /// no code it stays on the last row read).</summary>
        public Recordset Tabela
        {
            get
            {
                if (fTextoTabela != Text && !SemCodigo && Service != null && !string.IsNullOrEmpty(Sql)) LerTabela();
                return fTabela;
            }
            set { fTabela = value; fTextoTabela = Text; }
        }
        private Recordset fTabela;
        private string fTextoTabela;
        public Control txtNome { get; set; }
        public bool Existe { get; set; }

        public bool Obrigatorio
        {
            get { return fObrigatorio; }
            set { fObrigatorio = value; if (value && !Focused) AtualizaCor(); }
        }

        /// <summary>With '_' places, the text follows the mask: the typed digits are kept, in order.</summary>
        public string Mascara
        {
            get { return fMascara; }
            set { fMascara = value ?? ""; if (ComMascara) Text = AplicaMascara(Text); }
        }

        private bool ComMascara => fMascara.Contains('_');
        private bool Numerico => TipoCampo == TipoCampoConstants.Numero || TipoCampo == TipoCampoConstants.Inteiro;
        private bool SemCodigo => Text == "" || Text == "0" || Text == fMascara;
        private string Nome => Aver != "" ? Aver : (Name.StartsWith("txt") ? Name.Substring(3).ToUpper() : Name);

        private bool Vazio
        {
            get
            {
                if (Text.Trim() == "" || Text == fMascara) return true;
                return Numerico && !ComMascara && decimal.TryParse(Text, NumberStyles.Number, ptBR, out decimal v) && v == 0;
            }
        }

        public void SetaPadrao() => Text = ComMascara ? AplicaMascara(ValorPadrao) : ValorPadrao;

        public void SelecionaTexto() => SelectAll();

        /// <summary>Runs Sql with the typed code through Service on Base: Tabela gets the row, txtNome
        /// the second column, Existe whether it was found. No code ("", "0", the bare mask) clears Existe and
        /// the name but leaves Tabela on the last row read (code reads it after clearing the box).</summary>
        public void ProcuraCadastro()
        {
            if (Service == null || string.IsNullOrEmpty(Sql)) return;
            Existe = false;
            string sql = SemCodigo ? null : MontaSql(Sql, Text);
            if (sql != null || Tabela == null) Tabela = new Recordset();
            if (sql != null)
            {
                try
                {
                    byte[] dados = ((dynamic)Service).OpenClient("", "", 0, Guid.NewGuid(), sql, "pesquisa", Base, 0);
                    Tabela.SetXMLDecompress(Tabela.GetString(dados));
                    Existe = !Tabela.EOF;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ProcuraCadastro falhou: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            if (txtNome != null)
                txtNome.Text = Existe && Tabela.FieldsCount > 1 ? Convert.ToString(Tabela[Tabela.FieldsName(1)]) : "";
        }

        private void LerTabela()
        {
            var tabela = new Recordset();
            string sql = MontaSql(Sql, Text);
            if (sql != null)
            {
                try { tabela.SetXMLDecompress(tabela.GetString(((dynamic)Service).OpenClient("", "", 0, Guid.NewGuid(), sql, "pesquisa", Base, 0))); }
                catch (Exception ex) { MessageBox.Show("ProcuraCadastro falhou: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
            }
            Tabela = tabela;
        }

        /// <summary>False (with a message, focus back here) when the field is required and empty, shorter
        /// than MinLength, a half-filled mask, negative when not allowed, or a code that does not exist.</summary>
        public bool Verifica()
        {
            if (Obrigatorio && Vazio) return Aviso(Nome + " é obrigatório !");
            if (ComMascara && Text != fMascara && Text.Contains('_')) return Aviso(Nome + " incompleto !");
            if (Text.Trim().Length < MinLength) return Aviso(Nome + " deve ter no mínimo " + MinLength + " caracteres !");
            if (Numerico && !PermiteNegativo && decimal.TryParse(Text, NumberStyles.Number, ptBR, out decimal v) && v < 0)
                return Aviso(Nome + " não pode ser negativo !");
            if (Service != null && !string.IsNullOrEmpty(Sql) && !SemCodigo)
            {
                if (!Existe) ProcuraCadastro();
                if (!Existe) return Aviso(Nome + " não cadastrado !");
            }
            return true;
        }

        private bool Aviso(string texto)
        {
            MessageBox.Show(texto, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Focus();
            SelectAll();
            return false;
        }

        // Same rule as MontaSqlPesquisa in the program's MyExtensions: inside quotes the value goes
        // with ' doubled; outside quotes it must be a plain number, or there is no SQL (null).
        private static string MontaSql(string sql, string valor)
        {
            StringBuilder sb = new StringBuilder();
            bool emTexto = false;
            foreach (char c in sql)
            {
                if (c == '\'') emTexto = !emTexto;
                if (c != '?') sb.Append(c);
                else if (emTexto) sb.Append(valor.Replace("'", "''"));
                else if (Regex.IsMatch(valor, @"^[+-]?[0-9]+(\.[0-9]+)?$")) sb.Append(valor);
                else return null;
            }
            return sb.ToString();
        }

        // Text that already fits the mask stays; otherwise its digits fill the '_' places in order.
        private string AplicaMascara(string texto)
        {
            texto = texto ?? "";
            if (texto.Length == fMascara.Length && Enumerable.Range(0, texto.Length).All(i => fMascara[i] == '_' || fMascara[i] == texto[i]))
                return texto;
            char[] r = fMascara.ToCharArray();
            int p = 0;
            foreach (char d in (texto == "0" ? "" : texto).Where(char.IsDigit))
            {
                while (p < r.Length && r[p] != '_') p++;
                if (p == r.Length) break;
                r[p++] = d;
            }
            return new string(r);
        }

        protected override void OnEnter(EventArgs e)
        {
            if (ComMascara && (Text == "" || Text == "0")) Text = fMascara;
            if (!ReadOnly) BackColor = BackColorFocus;
            SelectAll();
            base.OnEnter(e);
        }

        /// <summary>Formats before the Leave handlers run: masks filled in, numbers as pt-BR with
        /// CasasDecimais ("1.234,50"), or digits only when CasasDecimais is 0 (a mask such as "00"
        /// then pads them); an empty or unreadable number takes ValorPadrao.</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (ComMascara)
                Text = AplicaMascara(Text);
            else if (Numerico && CasasDecimais > 0)
            {
                if (decimal.TryParse(Text, NumberStyles.Number, ptBR, out decimal v) && (v >= 0 || PermiteNegativo))
                    Text = v.ToString("N" + CasasDecimais, ptBR);
                else
                    Text = ValorPadrao;
            }
            else if (Numerico)
            {
                string digitos = new string(Text.Where(char.IsDigit).ToArray());
                if (digitos == "") Text = ValorPadrao;
                else
                {
                    if (fMascara != "") digitos = decimal.Parse(digitos).ToString(fMascara, ptBR);
                    Text = (PermiteNegativo && Text.TrimStart().StartsWith("-") ? "-" : "") + digitos;
                }
            }
            AtualizaCor();
            base.OnLeave(e);
        }

        // Colour when not focused: BackColorObrigatorio while required and empty, else BackColorNormal.
        private void AtualizaCor()
        {
            if (!ReadOnly) BackColor = Obrigatorio && Vazio ? BackColorObrigatorio : BackColorNormal;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (Obrigatorio && !Focused) AtualizaCor();
            base.OnTextChanged(e);
        }

        /// <summary>Numbers take only digits (',' when CasasDecimais > 0, '.' becomes ',', '-' when
        /// PermiteNegativo); a mask takes a digit into the next '_' and Backspace gives one back;
        /// Enter goes on to the next control when SimularEnter.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar;
            if (e.Handled) return;
            if (c == '\r')
            {
                if (SimularEnter && !Multiline && Focused)
                {
                    e.Handled = true;
                    Parent?.SelectNextControl(this, true, true, true, true);
                }
            }
            else if (ComMascara)
            {
                e.Handled = true;
                if (c != '\b' && !char.IsDigit(c)) return;
                if (SelectionLength == Text.Length) { Text = fMascara; SelectionStart = 0; }
                else if (Text != AplicaMascara(Text)) { Text = AplicaMascara(Text); SelectionStart = 0; }
                char[] r = Text.ToCharArray();
                int p = SelectionStart;
                if (c == '\b')
                {
                    do p--; while (p >= 0 && fMascara[p] != '_');
                    if (p < 0) return;
                    r[p] = '_';
                }
                else
                {
                    while (p < r.Length && fMascara[p] != '_') p++;
                    if (p == r.Length) return;
                    r[p++] = c;
                }
                Text = new string(r);
                SelectionStart = p;
            }
            else if (Numerico && !char.IsControl(c))
            {
                if (c == '.' && CasasDecimais > 0) { e.Handled = true; SelectedText = ","; }
                else if (!(char.IsDigit(c) || (c == ',' && CasasDecimais > 0) || (c == '-' && PermiteNegativo)))
                    e.Handled = true;
            }
        }
    }
}
