// Part of the data service stand-in (stands in for the maker's web service that ran T-SQL on SQL Server):
// runs one T-SQL batch statement by statement on one MariaDB connection. The batch's variables, IF/ELSE, WHILE,
// cursors, @@ROWCOUNT/@@FETCH_STATUS and EXEC ... OUTPUT are driven here; each statement goes to MariaDB
// through Traducao.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using MySqlConnector;

namespace Servico
{
    public class Variavel
    {
        public string Tipo;      // texto, int, long, decimal, double, data
        public int Tamanho;      // texto: length kept (T-SQL truncates on assignment); decimal: scale
        public object Valor;
    }

    public class Executor
    {
        class Cursor { public List<Token> Consulta; public DataTable Linhas; public int Posicao; }
        class Retorno : Exception { }
        class Quebra : Exception { }

        public class Falha : Exception { public Falha(string m) : base(m) { } }

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        readonly MySqlConnection con;
        public MySqlConnection Conexao => con;
        public string Banco;
        readonly Dictionary<string, Variavel> vars = new Dictionary<string, Variavel>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Cursor> cursores = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);
        long linhas;
        int fetch = -1;
        HashSet<string> tabelas, rotinas;
        public DataTable Resultado;

        public Executor(MySqlConnection con, string banco)
        {
            this.con = con;
            Banco = banco;
        }

        public void Executar(string sql)
        {
            Bloco b;
            try { b = Lexico.Comandos(sql); }
            catch (Exception e) { throw new Falha("Lote não entendido: " + e.Message + "\nLote: " + sql); }
            try { Rodar(b); }
            catch (Retorno) { }
        }

        public void Declarar(string nome, string tipo, object valor)
        {
            vars[nome] = new Variavel { Tipo = tipo, Tamanho = tipo == "texto" ? int.MaxValue : 0 };
            Atribuir(nome, valor);
        }

        public object Valor(string nome) => vars[nome].Valor;

        void Rodar(Comando c)
        {
            if (c is Bloco b) { foreach (var x in b.Itens) Rodar(x); }
            else if (c is Se se)
            {
                if (Condicao(se.Condicao)) Rodar(se.Entao);
                else if (se.Senao != null) Rodar(se.Senao);
            }
            else if (c is Enquanto w)
            {
                try { while (Condicao(w.Condicao)) Rodar(w.Corpo); }
                catch (Quebra) { }
            }
            else Simples((Simples)c);
        }

        bool Condicao(List<Token> cond)
        {
            var t = new List<Token> { new Token(TipoToken.Palavra, "SELECT"), new Token(TipoToken.Palavra, "CASE"), new Token(TipoToken.Palavra, "WHEN") };
            t.AddRange(cond);
            t.AddRange(Lexico.Tokens("THEN 1 ELSE 0 END"));
            var r = Consulta(t);
            return Convert.ToInt32(r.Rows[0][0]) == 1;
        }

        void Simples(Simples s)
        {
            try
            {
                var t = s.Tokens;
                switch (s.Tipo)
                {
                    case "DECLARE": Declare(t); break;
                    case "SET": Set(t); break;
                    case "SELECT": Select(t); break;
                    case "EXEC": case "EXECUTE": Exec(t); break;
                    case "OPEN":
                        {
                            var c = cursores[t[1].Texto];
                            c.Linhas = Consulta(c.Consulta);
                            c.Posicao = 0;
                            break;
                        }
                    case "FETCH": Fetch(t); break;
                    case "CLOSE": cursores[t[1].Texto].Linhas = null; break;
                    case "DEALLOCATE": cursores.Remove(t[1].Texto); break;
                    // PRINT sends nothing to the client here, while SQL Server returns its text as
                    // a message. CONTINUE does nothing here either, so the rest of a WHILE body
                    // still runs, whereas in SQL Server it jumps straight back to the loop's
                    // condition.
                    case "PRINT": case "CONTINUE": break;
                    case "RETURN": throw new Retorno();
                    case "BREAK": throw new Quebra();
                    case "CREATE": case "DROP": case "ALTER": case "TRUNCATE":
                        linhas = NaoConsulta(t);
                        tabelas = null;
                        break;
                    case "INSERT": case "UPDATE": case "DELETE":
                        linhas = NaoConsulta(t);
                        break;
                    // Statements that are not listed here, such as BEGIN TRAN, raise Falha, where
                    // SQL Server would run them.
                    default: throw new Exception("Comando não tratado.");
                }
            }
            catch (Retorno) { throw; }
            catch (Quebra) { throw; }
            catch (Falha) { throw; }
            catch (Exception e)
            {
                throw new Falha("Erro no comando: " + s + "\n" + e.Message);
            }
        }

        // ---- variables

        void Declare(List<Token> t)
        {
            if (t.Count > 2 && t[1].Tipo == TipoToken.Palavra)
            {
                int para = t.FindIndex(x => x.E("FOR"));
                if (!t.Take(para).Any(x => x.E("CURSOR"))) throw new Exception("DECLARE não entendido.");
                cursores[t[1].Texto] = new Cursor { Consulta = t.Skip(para + 1).ToList() };
                return;
            }
            foreach (var p in Lexico.Partes(t, 1, t.Count))
            {
                int k = 1;
                if (p[k].E("AS")) k++;
                string tipo = p[k].Upper;
                int tam = -1, escala = 0;
                int igual = p.FindIndex(x => x.S("="));
                var args = p.Skip(k + 1).Take((igual < 0 ? p.Count : igual) - k - 1).Where(x => x.Tipo != TipoToken.Simbolo).ToList();
                if (args.Count > 0) tam = args[0].E("MAX") ? int.MaxValue : int.Parse(args[0].Texto);
                if (args.Count > 1) escala = int.Parse(args[1].Texto);
                var v = new Variavel();
                switch (tipo)
                {
                    case "VARCHAR": case "NVARCHAR": case "CHAR": case "NCHAR": v.Tipo = "texto"; v.Tamanho = tam < 0 ? 1 : tam; break;
                    case "TEXT": case "NTEXT": case "SYSNAME": v.Tipo = "texto"; v.Tamanho = int.MaxValue; break;
                    case "UNIQUEIDENTIFIER": v.Tipo = "texto"; v.Tamanho = 36; break;
                    // BIT keeps any whole number here, so assigning 5 leaves 5, while SQL Server
                    // turns every nonzero value into 1. There is no range check for SMALLINT or
                    // TINYINT either, so 300 is kept, where SQL Server raises an overflow error.
                    case "INT": case "INTEGER": case "SMALLINT": case "TINYINT": case "BIT": v.Tipo = "int"; break;
                    case "BIGINT": v.Tipo = "long"; break;
                    case "MONEY": case "SMALLMONEY": v.Tipo = "decimal"; v.Tamanho = 4; break;
                    case "DECIMAL": case "NUMERIC": v.Tipo = "decimal"; v.Tamanho = escala; break;
                    case "FLOAT": case "REAL": v.Tipo = "double"; break;
                    // A DATE variable keeps the time of day here, whereas in SQL Server a DATE
                    // drops it.
                    case "DATETIME": case "DATE": case "SMALLDATETIME": case "DATETIME2": v.Tipo = "data"; break;
                    default: throw new Exception("Tipo de variável não tratado: " + tipo);
                }
                vars[p[0].Texto] = v;
                if (igual >= 0) Atribuir(p[0].Texto, Avaliar(p.Skip(igual + 1).ToList()));
            }
        }

        void Set(List<Token> t)
        {
            // SET options such as NOCOUNT are ignored and leave @@ROWCOUNT as it was. In SQL
            // Server they take effect and reset @@ROWCOUNT to 0.
            if (t[1].Tipo != TipoToken.Variavel) return;   // SET NOCOUNT ON and the like
            var expr = t.Skip(3).ToList();
            if (t[2].S("+=") || t[2].S("-="))
            {
                var e = new List<Token> { t[1], new Token(TipoToken.Simbolo, t[2].Texto.Substring(0, 1)), new Token(TipoToken.Simbolo, "(") };
                e.AddRange(expr);
                e.Add(new Token(TipoToken.Simbolo, ")"));
                expr = e;
            }
            else if (!t[2].S("=")) throw new Exception("SET não entendido.");
            Atribuir(t[1].Texto, Avaliar(expr));
            linhas = 1;
        }

        object Avaliar(List<Token> expr)
        {
            var t = new List<Token> { new Token(TipoToken.Palavra, "SELECT") };
            t.AddRange(expr);
            var r = Consulta(t);
            return r.Rows.Count == 0 ? null : r.Rows[0][0];
        }

        public bool VariavelTexto(string nome) => vars.TryGetValue(nome, out var v) && v.Tipo == "texto";

        void Atribuir(string nome, object valor)
        {
            if (!vars.TryGetValue(nome, out var v)) throw new Exception("A variável " + nome + " não foi declarada.");
            if (valor is DBNull) valor = null;
            if (valor == null) { v.Valor = null; return; }
            switch (v.Tipo)
            {
                case "texto":
                    string s = valor is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss", Inv)
                             : valor is byte[] b ? System.Text.Encoding.UTF8.GetString(b)
                             : Convert.ToString(valor, Inv);
                    v.Valor = s.Length > v.Tamanho ? s.Substring(0, v.Tamanho) : s;
                    break;
                case "int": v.Valor = (int)Numero(valor); break;
                case "long": v.Valor = (long)Numero(valor); break;
                case "decimal": v.Valor = Math.Round(Decimal(valor), v.Tamanho, MidpointRounding.AwayFromZero); break;
                case "double": v.Valor = (double)Decimal(valor); if (valor is double dd) v.Valor = dd; break;
                case "data":
                    v.Valor = valor is DateTime dt ? dt : DateTime.Parse(Convert.ToString(valor, Inv), Inv);
                    break;
            }
        }

        static decimal Decimal(object valor)
        {
            if (valor is string s) { s = s.Trim(); return s == "" ? 0 : decimal.Parse(s, NumberStyles.Float, Inv); }
            if (valor is bool b) return b ? 1 : 0;
            if (valor is double d) return (decimal)d;
            return Convert.ToDecimal(valor, Inv);
        }

        static decimal Numero(object valor) => Math.Truncate(Decimal(valor));

        // A variable's value as a typed MariaDB literal.
        public string Literal(string nome)
        {
            switch (nome.ToUpperInvariant())
            {
                case "@@ROWCOUNT": return linhas.ToString(Inv);
                case "@@FETCH_STATUS": return fetch.ToString(Inv);
                // @@ERROR and @@TRANCOUNT are always 0 here. SQL Server gives the last statement's
                // error number and the number of open transactions.
                case "@@ERROR": case "@@TRANCOUNT": return "0";
            }
            if (!vars.TryGetValue(nome, out var v)) throw new Exception("A variável " + nome + " não foi declarada.");
            string tipoSql = v.Tipo == "texto" ? "CHAR" : v.Tipo == "int" || v.Tipo == "long" ? "SIGNED" : v.Tipo == "decimal" ? "DECIMAL(38," + v.Tamanho + ")"
                           : v.Tipo == "double" ? "DOUBLE" : "DATETIME(3)";
            if (v.Valor == null) return "CAST(NULL AS " + tipoSql + ")";
            switch (v.Tipo)
            {
                case "texto": return "'" + ((string)v.Valor).Replace("'", "''") + "'";
                case "int": case "long": return Convert.ToString(v.Valor, Inv);
                case "decimal": return "CAST(" + ((decimal)v.Valor).ToString(Inv) + " AS " + tipoSql + ")";
                case "double":
                    string r = ((double)v.Valor).ToString("R", Inv);
                    return r.Contains("E") ? r : r + "E0";
                default: return "CAST('" + ((DateTime)v.Valor).ToString("yyyy-MM-dd HH:mm:ss.fff", Inv) + "' AS DATETIME(3))";
            }
        }

        // ---- SELECT

        static int Acha(List<Token> t, int ini, string palavra)
        {
            int prof = 0;
            for (int j = ini; j < t.Count; j++)
            {
                if (t[j].S("(")) prof++;
                else if (t[j].S(")")) prof--;
                else if (prof == 0 && t[j].E(palavra)) return j;
            }
            return -1;
        }

        void Select(List<Token> t)
        {
            int k = 1;
            if (k < t.Count && (t[k].E("DISTINCT") || t[k].E("ALL"))) k++;
            if (k < t.Count && t[k].E("TOP")) k += t[k + 1].S("(") ? Lexico.Fecha(t, k + 1) - k + 1 : 2;
            int from = Acha(t, k, "FROM");
            int into = Acha(t, k, "INTO");
            if (into >= 0 && (from < 0 || into < from))
            {
                // SELECT ... INTO tabela FROM ...
                var c = Lexico.Tokens("CREATE TABLE");
                c.AddRange(t.GetRange(into + 1, (from < 0 ? t.Count : from) - into - 1));
                c.Add(new Token(TipoToken.Palavra, "AS"));
                c.AddRange(t.Take(into));
                if (from >= 0) c.AddRange(t.Skip(from));
                linhas = NaoConsulta(c);
                tabelas = null;
                return;
            }
            if (k + 1 < t.Count && t[k].Tipo == TipoToken.Variavel && t[k + 1].S("="))
            {
                int fim = from < 0 ? t.Count : from;
                var itens = Lexico.Partes(t, k, fim);
                var q = t.Take(k).ToList();
                for (int i = 0; i < itens.Count; i++)
                {
                    if (itens[i].Count < 3 || itens[i][0].Tipo != TipoToken.Variavel || !itens[i][1].S("=")) throw new Exception("SELECT com atribuição não entendido.");
                    if (i > 0) q.Add(new Token(TipoToken.Simbolo, ",", false));
                    q.AddRange(itens[i].Skip(2));
                }
                q.AddRange(t.Skip(fim));
                var r = Consulta(q);
                linhas = r.Rows.Count;
                if (r.Rows.Count > 0)
                {
                    var ultima = r.Rows[r.Rows.Count - 1];
                    for (int i = 0; i < itens.Count; i++) Atribuir(itens[i][0].Texto, ultima[i]);
                }
                return;
            }
            Resultado = Consulta(t);
            linhas = Resultado.Rows.Count;
        }

        // ---- cursors

        void Fetch(List<Token> t)
        {
            // Every FETCH moves to the next row here, whatever direction it names (PRIOR, FIRST,
            // ABSOLUTE). Fetching from a closed cursor only sets @@FETCH_STATUS to -1, where SQL
            // Server raises an error.
            int into = t.FindIndex(x => x.E("INTO"));
            string nome = t[into - 1].Texto;
            var c = cursores[nome];
            var alvos = t.Skip(into + 1).Where(x => x.Tipo == TipoToken.Variavel).ToList();
            if (c.Linhas != null && c.Posicao < c.Linhas.Rows.Count)
            {
                var linha = c.Linhas.Rows[c.Posicao++];
                for (int i = 0; i < alvos.Count; i++) Atribuir(alvos[i].Texto, linha[i]);
                fetch = 0;
            }
            else fetch = -1;
        }

        // ---- EXEC p a, b, @x OUTPUT  ->  CALL p(a, b, @x)

        void Exec(List<Token> t)
        {
            int k = 1;
            var nome = new List<string>();
            while (k < t.Count && (t[k].Tipo == TipoToken.Palavra || t[k].S(".")))
            {
                if (t[k].Tipo == TipoToken.Palavra) nome.Add(t[k].Texto.Trim('`'));
                if (k + 1 < t.Count && t[k].Tipo == TipoToken.Palavra && !t[k + 1].S(".")) { k++; break; }
                k++;
            }
            nome.RemoveAll(x => x.Equals("dbo", StringComparison.OrdinalIgnoreCase));
            if (nome.Count == 0) throw new Exception("EXEC não entendido.");
            string proc = nome[nome.Count - 1];
            string banco = nome.Count > 1 ? nome[0].ToLowerInvariant() : Banco;
            if (!RotinaExiste(banco, proc) && RotinaExiste("geral", proc)) banco = "geral";
            var args = k < t.Count ? Lexico.Partes(t, k, t.Count) : new List<List<Token>>();
            var modos = Parametros(banco, proc);
            if (modos.Count > 0 && args.Count > modos.Count) throw new Exception("Argumentos demais para " + proc + ".");
            int n = Math.Max(modos.Count, args.Count);
            var chamada = new List<string>();
            var antes = new List<MySqlParameter>();
            var saidas = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < n; i++)
            {
                string modo = i < modos.Count ? modos[i] : "IN";
                bool saida = modo != "IN";
                string uv = "@_s" + i;
                if (i >= args.Count)
                {
                    // An argument that is left out is passed as NULL here. SQL Server would use
                    // the parameter's default or, if it has none, raise an error.
                    chamada.Add(saida ? uv : "NULL");
                    continue;
                }
                var a = args[i];
                bool output = a.Count > 1 && (a[a.Count - 1].E("OUTPUT") || a[a.Count - 1].E("OUT"));
                if (output) a = a.Take(a.Count - 1).ToList();
                if (a.Count == 1 && a[0].Tipo == TipoToken.Variavel && !a[0].Texto.StartsWith("@@") && (saida || output))
                {
                    antes.Add(new MySqlParameter("@_p" + i, vars.TryGetValue(a[0].Texto, out var v) ? v.Valor : throw new Exception("A variável " + a[0].Texto + " não foi declarada.")));
                    chamada.Add(uv);
                    if (output && saida) saidas.Add(new KeyValuePair<string, string>(uv, a[0].Texto));
                    continue;
                }
                string valor;
                if (a.Count == 1 && a[0].Tipo == TipoToken.Palavra && !a[0].E("NULL") && !a[0].E("DEFAULT"))
                    valor = "'" + a[0].Texto.Trim('`').Replace("'", "''") + "'";
                else if (proc.Equals("Exclusao", StringComparison.OrdinalIgnoreCase) && i == 2 && a.Count == 1 && a[0].Tipo == TipoToken.Texto)
                {
                    string where = a[0].Texto.Substring(1, a[0].Texto.Length - 2).Replace("''", "'");
                    valor = "'" + Traducao.Traduzir(Lexico.Tokens(where), this).Replace("'", "''") + "'";
                }
                else valor = Traducao.Traduzir(a, this);
                if (saida)
                {
                    antes.Add(new MySqlParameter("@_p" + i, Avaliar(Lexico.Tokens(valor))));
                    chamada.Add(uv);
                }
                else chamada.Add(valor);
            }
            foreach (var p in antes)
                using (var cmd = new MySqlCommand("SET @_s" + p.ParameterName.Substring(3) + " = " + p.ParameterName, con))
                {
                    cmd.Parameters.Add(p);
                    cmd.ExecuteNonQuery();
                }
            string sql = "CALL " + banco + ".`" + proc + "`(" + string.Join(", ", chamada) + ")";
            var r = Rodar(sql, out _);
            if (r != null) { Resultado = r; linhas = r.Rows.Count; }
            if (saidas.Count > 0)
            {
                var valores = Rodar("SELECT " + string.Join(", ", saidas.Select(x => x.Key)), out _);
                for (int i = 0; i < saidas.Count; i++) Atribuir(saidas[i].Value, valores.Rows[0][i]);
            }
        }

        // ---- catalog (the stand-in's own SQL)

        public bool TabelaExiste(string banco, string tabela)
        {
            if (tabelas == null)
            {
                tabelas = new HashSet<string>();
                using (var cmd = new MySqlCommand("SELECT TABLE_SCHEMA, TABLE_NAME FROM information_schema.TABLES", con))
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) tabelas.Add((r.GetString(0) + "." + r.GetString(1)).ToLowerInvariant());
            }
            return tabelas.Contains((banco + "." + tabela).ToLowerInvariant());
        }

        // The CAST type of a numeric column (SIGNED, DECIMAL(p,s), DOUBLE); null for other types or no such column.
        public string TipoNumerico(string banco, string tabela, string coluna)
        {
            using (var cmd = new MySqlCommand("SELECT DATA_TYPE, NUMERIC_PRECISION, NUMERIC_SCALE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = @b AND TABLE_NAME = @t AND COLUMN_NAME = @c", con))
            {
                cmd.Parameters.AddWithValue("@b", banco.ToLowerInvariant());
                cmd.Parameters.AddWithValue("@t", tabela.ToLowerInvariant());
                cmd.Parameters.AddWithValue("@c", coluna);
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read()) return null;
                    string tipo = r.GetString(0).ToLowerInvariant();
                    if (tipo.EndsWith("int")) return "SIGNED";
                    if (tipo == "decimal") return "DECIMAL(" + r.GetValue(1) + "," + r.GetValue(2) + ")";
                    return tipo == "double" || tipo == "float" ? "DOUBLE" : null;
                }
            }
        }

        // Whether the column is of a text type (CHAR, VARCHAR, TEXT ...).
        public bool ColunaTexto(string banco, string tabela, string coluna)
        {
            using (var cmd = new MySqlCommand("SELECT DATA_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = @b AND TABLE_NAME = @t AND COLUMN_NAME = @c", con))
            {
                cmd.Parameters.AddWithValue("@b", banco.ToLowerInvariant());
                cmd.Parameters.AddWithValue("@t", tabela.ToLowerInvariant());
                cmd.Parameters.AddWithValue("@c", coluna);
                string tipo = cmd.ExecuteScalar() as string;
                return tipo != null && (tipo.ToLowerInvariant().Contains("char") || tipo.ToLowerInvariant().Contains("text"));
            }
        }

        public bool RotinaExiste(string banco, string nome)
        {
            if (rotinas == null)
            {
                rotinas = new HashSet<string>();
                using (var cmd = new MySqlCommand("SELECT ROUTINE_SCHEMA, ROUTINE_NAME FROM information_schema.ROUTINES", con))
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) rotinas.Add((r.GetString(0) + "." + r.GetString(1)).ToLowerInvariant());
            }
            return rotinas.Contains((banco + "." + nome).ToLowerInvariant());
        }

        List<string> Parametros(string banco, string proc)
        {
            var modos = new List<string>();
            using (var cmd = new MySqlCommand("SELECT PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = @b AND SPECIFIC_NAME = @p AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION", con))
            {
                cmd.Parameters.AddWithValue("@b", banco);
                cmd.Parameters.AddWithValue("@p", proc);
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) modos.Add(r.GetString(0).ToUpperInvariant());
            }
            return modos;
        }

        // ---- running on MariaDB

        DataTable Consulta(List<Token> t)
        {
            string sql = Traducao.Traduzir(t, this);
            return Rodar(sql, out _) ?? new DataTable();
        }

        long NaoConsulta(List<Token> t)
        {
            string sql = Traducao.Traduzir(t, this);
            Rodar(sql, out long afetadas);
            return afetadas;
        }

        DataTable Rodar(string sql, out long afetadas)
        {
            try
            {
                using (var cmd = new MySqlCommand(sql, con))
                {
                    cmd.CommandTimeout = 300;
                    using (var r = cmd.ExecuteReader())
                    {
                        DataTable dt = null;
                        do
                        {
                            if (r.FieldCount > 0) dt = Ler(r);
                        } while (r.NextResult());
                        afetadas = r.RecordsAffected;
                        return dt;
                    }
                }
            }
            catch (MySqlException e)
            {
                throw new Exception("MariaDB: " + e.Message + "\nTraduzido: " + sql);
            }
        }

        static DataTable Ler(MySqlDataReader r)
        {
            var dt = new DataTable();
            int semNome = 0;
            // T-SQL's bit is declared TINYINT(1) UNSIGNED (the 255 the program writes there fits) and comes back as bool.
            var esquema = r.GetColumnSchema();
            var bits = new bool[r.FieldCount];
            for (int i = 0; i < r.FieldCount; i++)
            {
                string nome = r.GetName(i);
                if (nome == "" || nome.Contains("(") || nome.StartsWith("@") || nome.StartsWith("'")) nome = "Column" + (++semNome);
                string unico = nome;
                for (int n = 1; dt.Columns.Contains(unico); n++) unico = nome + n;
                bits[i] = esquema[i].DataTypeName == "TINYINT" && esquema[i].ColumnSize == 1;
                dt.Columns.Add(unico, bits[i] ? typeof(bool) : r.GetFieldType(i));
            }
            var valores = new object[r.FieldCount];
            while (r.Read())
            {
                r.GetValues(valores);
                for (int i = 0; i < valores.Length; i++)
                    if (bits[i] && !(valores[i] is DBNull)) valores[i] = Convert.ToInt32(valores[i]) != 0;
                dt.Rows.Add(valores);
            }
            return dt;
        }
    }
}
