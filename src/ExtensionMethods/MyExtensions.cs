/*
 * Extension methods that fill a CentralDranolixCS Recordset from the remote service in
 * PedidoLojas.Net.Funcoes, read typed values from its current row, look up a code typed in a
 * TextBoxEx, and give plain TextBoxes a grey placeholder. ProcuraCadastroLocal uses
 * MontaSqlPesquisa to put the typed code into the box's query, OpenService to run it, and Field to
 * copy the first two columns back. Both loaders report failure with a message box and set EOF to
 * true instead of throwing, so callers test EOF after each load.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;


namespace ExtensionMethods
{
    public static class MyExtensions
    {
        /// <summary>
        /// Sends the query with the shared user and password and a new Guid each call, then
        /// replaces the recordset's table with what the service returned and stores the query in
        /// Source. Any exception is swallowed after a message and leaves EOF true, and the cursor
        /// returns to default on both paths.
        /// </summary>
        public static void OpenService(this CentralDranolixCS.net.Recordset tbl, string source, string table = "", string BancoRemoto = "GERAL")
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                byte[] tmp = PedidoLojas.Net.Funcoes.glServico.OpenClient(PedidoLojas.Net.Funcoes.Usr, PedidoLojas.Net.Funcoes.Pwd, 0, Guid.NewGuid(), source, table, BancoRemoto, 0);
                tbl.DataTable = new DataTable();
                tbl.SetXMLDecompress(tbl.GetString(tmp));
                tbl.Source = source;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("OpenService falhou: " + ex.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbl.EOF = true;
            }
        }

        /// <summary>
        /// Paged form of OpenService: page and qtde go to the service, which writes the total row
        /// count into count. rowCount is assigned only after the call returns, so on failure the
        /// caller's value stays as it was.
        /// </summary>
        public static void OpenServicePAGE(this CentralDranolixCS.net.Recordset tbl, string source, string table, string database, long page, long qtde, ref long rowCount)
        {
            long count = 0;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                byte[] tmp = PedidoLojas.Net.Funcoes.glServico.OpenClientPage(PedidoLojas.Net.Funcoes.Usr, PedidoLojas.Net.Funcoes.Pwd, 0, Guid.NewGuid(), source, table, database, 0, page, qtde, ref count);
                rowCount = count;
                tbl.DataTable = new DataTable();
                tbl.SetXMLDecompress(tbl.GetString(tmp));
                tbl.Source = source;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("OpenService falhou: " + ex.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbl.EOF = true;
            }
        }

        public static void ProcuraCadastroLocal(this TextBox.Net.TextBoxEx sender, string database, bool ignorar_inexistente = false)
        {
            CentralDranolixCS.net.Recordset rs = new CentralDranolixCS.net.Recordset();
            // A blank box, a zero or the untouched mask means there is no code, so the box is
            // marked not existing and the name is cleared without any query.
            if ((((sender as TextBox.Net.TextBoxEx).Text == "0") | ((sender as TextBox.Net.TextBoxEx).Text == "") | ((sender as TextBox.Net.TextBoxEx).Text == ((sender as TextBox.Net.TextBoxEx).Mascara))))
            {
                (sender as TextBox.Net.TextBoxEx).Existe = false;
                (sender as TextBox.Net.TextBoxEx).txtNome.Text = "";
            }
            else if ((((sender as TextBox.Net.TextBoxEx).Text != "0") | ((sender as TextBox.Net.TextBoxEx).Text == "") && (sender as TextBox.Net.TextBoxEx).Existe == false))
            {
                // This branch runs only while Existe is false, because && binds looser than |, so
                // a code already marked as existing is not looked up again. A null sql, from a
                // missing query or a value MontaSqlPesquisa rejects, skips the service and goes to
                // the not-found branch with an unopened recordset stored in Tabela.
                string sql = MontaSqlPesquisa((sender as TextBox.Net.TextBoxEx).Sql, (sender as TextBox.Net.TextBoxEx).Text);
                if (sql != null)
                    rs.OpenService(sql, "pesquisa", database);
                (sender as TextBox.Net.TextBoxEx).Tabela = rs;
                // On a hit, column 0 replaces the typed text, so the box shows the code as the
                // query returned it, and column 1 fills the name field.
                if (sql != null && !rs.EOF)
                {
                    (sender as TextBox.Net.TextBoxEx).Text = rs.Field<string>(0);
                    (sender as TextBox.Net.TextBoxEx).txtNome.Text = rs.Field<string>(1);
                    (sender as TextBox.Net.TextBoxEx).Existe = true;                    
                }
                else
                {
                    // With ignorar_inexistente, an unknown code still counts as existing and is kept, so the
                    // form can go on (its own lookup, e.g. a barcode); the not-found text is shown either way.
                    if (ignorar_inexistente)
                        (sender as TextBox.Net.TextBoxEx).Existe = true;
                    else
                    {
                        (sender as TextBox.Net.TextBoxEx).Existe = false;
                        (sender as TextBox.Net.TextBoxEx).SetaPadrao();
                    }
                    (sender as TextBox.Net.TextBoxEx).txtNome.Text = "R E G I S T R O   I N E X I S T E N T E !";
                    (sender as TextBox.Net.TextBoxEx).Focus();
                    (sender as TextBox.Net.TextBoxEx).SelecionaTexto();
                }
            }
        }

        /// <summary>
        /// Replaces every ? in sql with valor. Quotes are tracked by flipping at each apostrophe,
        /// so a doubled '' flips twice and stays inside text. Inside quotes, valor goes in with its
        /// apostrophes doubled. Outside quotes, only a plain decimal such as 12 or -3.5 is
        /// accepted, and anything else, such as 12a, makes the whole result null. Example: Nome =
        /// '?' with O'Neil gives 'O''Neil'.
        /// </summary>
        private static string MontaSqlPesquisa(string sql, string valor)
        {
            if (sql == null)
                return null;
            valor = valor ?? "";
            StringBuilder sb = new StringBuilder();
            bool emTexto = false;
            foreach (char c in sql)
            {
                if (c == '\'')
                    emTexto = !emTexto;
                if (c != '?')
                    sb.Append(c);
                else if (emTexto)
                    sb.Append(valor.Replace("'", "''"));
                else if (Regex.IsMatch(valor, @"^[+-]?[0-9]+(\.[0-9]+)?$"))
                    sb.Append(valor);
                else
                    return null;
            }
            return sb.ToString();
        }

        public static T Field<T>(this CentralDranolixCS.net.Recordset tbl, string Column)
        {
            // Reads the named column of the row at AbsolutePosition. A DBNull gives an empty
            // string when T is string and default(T) otherwise. Any other value goes through
            // Convert.ChangeType, which throws when it cannot convert, for example non-numeric
            // text to int.
            if (DBNull.Value.Equals(tbl.DataTable.Rows[tbl.AbsolutePosition][Column]))
                if (Type.GetTypeCode(typeof(T)) == TypeCode.String)
                    return (T)Convert.ChangeType("", typeof(T));
                else
                    return default(T);
            else
                return (T)Convert.ChangeType(tbl.DataTable.Rows[tbl.AbsolutePosition][Column], typeof(T));      
            
        }

        public static T Field<T>(this CentralDranolixCS.net.Recordset tbl, int Column)
        {
            // Same read by column index, except that DBNull always gives default(T), so a null
            // string column returns null here and not the empty string of the named overload.
            if (DBNull.Value.Equals(tbl.DataTable.Rows[tbl.AbsolutePosition][Column]))
                return default(T);
            else
                return (T)Convert.ChangeType(tbl.DataTable.Rows[tbl.AbsolutePosition][Column], typeof(T));
            
        }

        /// <summary>
        /// Each call subscribes three more handlers, so the hint logic and the global callback run
        /// once for every call made on the same box. The text is not set to the hint here; it only
        /// turns silver if it already equals the hint.
        /// </summary>
        public static void Hint(this System.Windows.Forms.TextBox byTextBox, string byHint)
        {
            try
            {
                if (byTextBox.Text.Equals(byHint))
                    byTextBox.ForeColor = Color.Silver;
                // Entering clears the hint and turns the text black; leaving an empty box puts the
                // hint back in silver.
                byTextBox.Enter += (sender2, e2) =>
                {
                    if (byTextBox.Text.Equals(byHint))
                    {
                        byTextBox.Text = "";
                        byTextBox.ForeColor = Color.Black;
                    }
                };
                byTextBox.Leave += (sender2, e2) =>
                {
                    if (byTextBox.Text.Equals(""))
                    {
                        byTextBox.Text = byHint;
                        byTextBox.ForeColor = Color.Silver;
                    }
                };
                // Calls glDelegateFuncao on every text change, including the changes the Enter and
                // Leave handlers make.
                byTextBox.TextChanged += (sender2, e2) =>
                {
                    if (PedidoLojas.Net.Funcoes.glDelegateFuncao != null)
                        PedidoLojas.Net.Funcoes.glDelegateFuncao();
                };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
