// Part of the data service stand-in (stands in for the maker's web service that ran T-SQL on SQL Server):
// rewrites one T-SQL statement into MariaDB's SQL, only as far as the program's SQL needs
// (names, ISNULL/GETDATE/LEN/CHARINDEX/CHAR/CONVERT/CAST/DATEADD/ISNUMERIC, string '+', TOP, FROM*, COLLATE,
// GERAL..Split, UPDATE ... FROM, T-SQL column types in CREATE TABLE, unqualified names missing in the default database,
// and the batch's variables, which the executor keeps, written in as typed literals).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Servico
{
    public static class Traducao
    {
        static readonly HashSet<string> Chaves = new HashSet<string> {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "CROSS", "FULL",
            "GROUP", "ORDER", "BY", "HAVING", "AS", "IN", "IS", "NULL", "LIKE", "BETWEEN", "CASE", "WHEN", "THEN", "ELSE",
            "END", "SET", "VALUES", "INTO", "INSERT", "UPDATE", "DELETE", "DISTINCT", "TOP", "UNION", "ALL", "EXISTS",
            "ASC", "DESC", "RETURN", "PRINT", "LIMIT", "WITH", "USING", "DEFAULT", "CREATE", "TABLE", "DROP", "EXEC", "IF",
            "WHILE", "BEGIN", "DECLARE", "PRIMARY", "KEY", "INTERVAL", "COLUMNS", "PATH", "OUTPUT", "TRUNCATE", "ALTER" };

        static readonly HashSet<string> FuncoesTexto = new HashSet<string> {
            "CHAR", "CONCAT", "SUBSTRING", "LEFT", "RIGHT", "LTRIM", "RTRIM", "TRIM", "UPPER", "LOWER", "REPLACE",
            "DATE_FORMAT", "SPACE", "REPEAT", "CONCAT_WS", "LPAD", "RPAD", "REVERSE", "UUID" };

        public static string Traduzir(IList<Token> original, Executor ex)
        {
            var t = new List<Token>(original);
            Nomes(t);
            Limpezas(t);
            DatasDmy(t, ex);
            Split(t);
            ConvertCast(t);
            Funcoes(t, ex);
            int fim = t.Count;
            Concatenacao(t, 0, ref fim, ex);
            Top(t);
            if (t.Count > 0 && t[0].E("UPDATE")) UpdateFrom(t);
            if (t.Count > 1 && t[0].E("DELETE")) DeleteSemFrom(t);
            if (t.Count > 0 && (t[0].E("CREATE") || t[0].E("ALTER"))) Ddl(t);
            Tabelas(t, ex);
            Variaveis(t, ex);
            string antes = FuncoesTabela(t, ex);
            return antes + Lexico.Juntar(t);
        }

        public static bool Chave(Token x) => x.Tipo == TipoToken.Palavra && Chaves.Contains(x.Upper);

        static List<Token> Tk(string sql) => Lexico.Tokens(sql);

        static string J(IEnumerable<Token> t) => Lexico.Juntar(t.ToList());

        static void Troca(List<Token> t, int ini, int fimExclusivo, List<Token> novos, bool espaco)
        {
            t.RemoveRange(ini, fimExclusivo - ini);
            if (novos.Count > 0) novos[0].Espaco = espaco;
            t.InsertRange(ini, novos);
        }

        // X..T and X.dbo.T become X.T; dbo.T becomes T.
        static void Nomes(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Tipo != TipoToken.Palavra) continue;
                if (i + 3 < t.Count && t[i + 1].S(".") && t[i + 2].S(".") && t[i + 3].Tipo == TipoToken.Palavra)
                    t.RemoveAt(i + 2);
                else if (i + 4 < t.Count && t[i + 1].S(".") && t[i + 2].E("dbo") && t[i + 3].S("."))
                    t.RemoveRange(i + 2, 2);
                else if (t[i].E("dbo") && i + 2 < t.Count && t[i + 1].S(".") && (i == 0 || !t[i - 1].S(".")))
                {
                    bool esp = t[i].Espaco;
                    t.RemoveRange(i, 2);
                    t[i] = new Token(t[i].Tipo, t[i].Texto, esp);
                }
            }
        }

        // COLLATE x is dropped (the server's collation already ignores case and accents); FROM* is the paging marker.
        static void Limpezas(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].E("COLLATE") && i + 1 < t.Count) { t.RemoveRange(i, 2); i--; }
                else if (t[i].E("FROM") && i + 1 < t.Count && t[i + 1].S("*")) t.RemoveAt(i + 1);
            }
        }

        // A text 'dd/MM/yyyy[ HH:mm[:ss]]' is a date the way SQL Server reads it under the program's Portuguese
        // (dmy) date format; MariaDB is given it as 'yyyy-MM-dd[ HH:mm:ss]'. Written into a text column it stays text.
        static readonly System.Text.RegularExpressions.Regex Dmy = new System.Text.RegularExpressions.Regex(
            @"^'(\d{1,2})/(\d{1,2})/(\d{4})(?: (\d{1,2}):(\d{2})(?::(\d{2}))?)?'$");

        static void DatasDmy(List<Token> t, Executor ex)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Tipo != TipoToken.Texto) continue;
                var m = Dmy.Match(t[i].Texto);
                if (!m.Success || ColunaTexto(t, i, ex)) continue;
                string data = m.Groups[3].Value + "-" + m.Groups[2].Value.PadLeft(2, '0') + "-" + m.Groups[1].Value.PadLeft(2, '0');
                if (m.Groups[4].Success)
                    data += " " + m.Groups[4].Value.PadLeft(2, '0') + ":" + m.Groups[5].Value + ":" + (m.Groups[6].Success ? m.Groups[6].Value : "00");
                t[i] = new Token(TipoToken.Texto, "'" + data + "'", t[i].Espaco);
            }
        }

        // Whether the literal at i is the value an UPDATE's SET or an INSERT's VALUES gives a text column.
        static bool ColunaTexto(List<Token> t, int i, Executor ex)
        {
            int k = t.Count > 2 && t[0].E("UPDATE") ? 1 : t.Count > 2 && t[0].E("INSERT") ? (t[1].E("INTO") ? 2 : 1) : -1;
            if (k < 0) return false;
            var nome = new List<string>();
            for (; k < t.Count && (t[k].Tipo == TipoToken.Palavra && !Chave(t[k]) || t[k].S(".")); k++)
                if (t[k].Tipo == TipoToken.Palavra) nome.Add(t[k].Texto.Trim('`', '[', ']'));
            if (nome.Count == 0) return false;
            string coluna = null;
            if (t[0].E("UPDATE"))
            {
                if (i >= 3 && t[i - 1].S("=") && t[i - 2].Tipo == TipoToken.Palavra && (t[i - 3].E("SET") || t[i - 3].S(",")))
                    coluna = t[i - 2].Texto.Trim('`', '[', ']');
            }
            else if (k < t.Count && t[k].S("("))
            {
                int f = Lexico.Fecha(t, k);
                int v = t.FindIndex(f, x => x.E("VALUES"));
                if (v < 0 || v + 1 >= t.Count || !t[v + 1].S("(") || i < v || i > Lexico.Fecha(t, v + 1)) return false;
                var colunas = Lexico.Partes(t, k + 1, f);
                var valores = Lexico.Partes(t, v + 2, Lexico.Fecha(t, v + 1));
                int n = valores.FindIndex(x => x.Count == 1 && ReferenceEquals(x[0], t[i]));
                if (n >= 0 && n < colunas.Count && colunas[n].Count == 1) coluna = colunas[n][0].Texto.Trim('`', '[', ']');
            }
            if (coluna == null) return false;
            string banco = nome.Count > 1 ? nome[0] : ex.Banco, tabela = nome[nome.Count - 1];
            return ex.ColunaTexto(banco, tabela, coluna) || (nome.Count == 1 && ex.ColunaTexto("geral", tabela, coluna));
        }

        // GERAL..Split('a,b', ',') (a table-valued function) becomes a JSON_TABLE with the column Items (also Itens).
        static void Split(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].E("Split") || i + 1 >= t.Count || !t[i + 1].S("(")) continue;
                int ini = i;
                if (i >= 2 && t[i - 1].S(".") && t[i - 2].Tipo == TipoToken.Palavra) ini = i - 2;
                if (ini == 0 || !(t[ini - 1].E("FROM") || t[ini - 1].E("JOIN") || t[ini - 1].S(","))) continue;
                int f = Lexico.Fecha(t, i + 1);
                var args = Lexico.Partes(t, i + 2, f);
                string sep = args.Count > 1 ? J(args[1]) : "','";
                string sql = "JSON_TABLE(CONCAT('[\"', REPLACE(" + J(args[0]) + ", " + sep + ", '\",\"'), '\"]'), '$[*]' COLUMNS (Items VARCHAR(4000) PATH '$', Itens VARCHAR(4000) PATH '$'))";
                bool alias = f + 1 < t.Count && (t[f + 1].E("AS") || (t[f + 1].Tipo == TipoToken.Palavra && !Chave(t[f + 1])));
                if (!alias) sql += " AS Split";
                var novos = Tk(sql);
                Troca(t, ini, f + 1, novos, t[ini].Espaco);
                i = ini + novos.Count - 1;
            }
        }

        // A T-SQL type (tokens) as a MariaDB CAST type.
        static string TipoCast(List<Token> tipo)
        {
            string nome = tipo[0].Upper;
            string args = tipo.Count > 1 ? J(tipo.Skip(1)) : "";
            bool max = args.ToUpperInvariant().Contains("MAX");
            switch (nome)
            {
                // SIGNED is a 64-bit integer here. A value past the range of INT, SMALLINT or
                // TINYINT converts without error, where SQL Server's CAST to that type fails with
                // an arithmetic overflow.
                case "INT": case "INTEGER": case "SMALLINT": case "TINYINT": case "BIGINT": case "SIGNED": return "SIGNED";
                // SQL Server's CAST to BIT turns any non-zero number into 1, while UNSIGNED keeps
                // the number: CAST(5 AS BIT) gives 1 there and 5 here.
                case "BIT": case "UNSIGNED": return "UNSIGNED";
                case "MONEY": case "SMALLMONEY": return "DECIMAL(19,4)";
                case "DECIMAL": case "NUMERIC": return "DECIMAL" + (args == "" ? "(18,0)" : args);
                case "FLOAT": case "REAL": case "DOUBLE": return "DOUBLE";
                case "DATETIME": case "SMALLDATETIME": case "DATETIME2": return "DATETIME";
                case "DATE": return "DATE";
                case "TIME": return "TIME";
                case "UNIQUEIDENTIFIER": return "CHAR(36)";
                case "VARCHAR": case "NVARCHAR": case "CHAR": case "NCHAR": case "TEXT": case "NTEXT":
                    // With no length given, SQL Server's CAST and CONVERT to VARCHAR or CHAR keep
                    // at most 30 characters. CAST AS CHAR here keeps the whole value, so a
                    // 40-character text that SQL Server cuts to 30 comes back whole.
                    return args == "" || max ? "CHAR" : "CHAR" + args;
            }
            throw new Exception("Tipo não traduzido em CAST/CONVERT: " + J(tipo));
        }

        static bool TipoTexto(List<Token> tipo) => TipoCast(tipo).StartsWith("CHAR");

        /// <summary>
        /// Style 121 ends in %f, which is six digits of microseconds, where SQL Server's style 121
        /// shows three digits of milliseconds. A style missing from this table is dropped and the
        /// value is cast as it is: 106 formats as dd mon yyyy on SQL Server but not here.
        /// </summary>
        static readonly Dictionary<string, string> Estilos = new Dictionary<string, string> {
            { "101", "%m/%d/%Y" }, { "102", "%Y.%m.%d" }, { "103", "%d/%m/%Y" }, { "104", "%d.%m.%Y" }, { "105", "%d-%m-%Y" },
            { "108", "%H:%i:%s" }, { "111", "%Y/%m/%d" }, { "112", "%Y%m%d" }, { "120", "%Y-%m-%d %H:%i:%s" },
            { "20", "%Y-%m-%d %H:%i:%s" }, { "121", "%Y-%m-%d %H:%i:%s.%f" }, { "23", "%Y-%m-%d" }, { "3", "%d/%m/%y" } };

        static void ConvertCast(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Tipo != TipoToken.Palavra || i + 1 >= t.Count || !t[i + 1].S("(")) continue;
                if (t[i].E("CONVERT"))
                {
                    int f = Lexico.Fecha(t, i + 1);
                    var p = Lexico.Partes(t, i + 2, f);
                    if (p.Count < 2) continue;
                    string expr = J(p[1]);
                    string estilo = p.Count > 2 ? J(p[2]).Trim() : null;
                    string sql;
                    string tipo = TipoCast(p[0]);
                    if (estilo != null && tipo.StartsWith("CHAR") && Estilos.ContainsKey(estilo))
                    {
                        // The style formats a date; any other value converts as it is (as on SQL Server).
                        sql = "CASE WHEN CAST(" + expr + " AS CHAR) REGEXP '^[0-9]{4}-[0-9]{2}-[0-9]{2}' THEN DATE_FORMAT(" + expr + ", '" + Estilos[estilo] + "') ELSE CAST(" + expr + " AS CHAR) END";
                        if (tipo != "CHAR") sql = "CAST(" + sql + " AS " + tipo + ")";
                    }
                    else if (estilo != null && (tipo == "DATETIME" || tipo == "DATE") && Estilos.ContainsKey(estilo))
                        sql = "STR_TO_DATE(" + expr + ", '" + Estilos[estilo] + "')";
                    else
                        sql = "CAST(" + expr + " AS " + tipo + ")";
                    var novos = Tk(sql);
                    Troca(t, i, f + 1, novos, t[i].Espaco);
                }
                else if (t[i].E("CAST"))
                {
                    int f = Lexico.Fecha(t, i + 1);
                    int prof = 0, asIdx = -1;
                    for (int j = i + 1; j < f; j++)
                    {
                        if (t[j].S("(")) prof++;
                        else if (t[j].S(")")) prof--;
                        else if (prof == 1 && t[j].E("AS")) asIdx = j;
                    }
                    if (asIdx < 0) continue;
                    var novos = Tk(TipoCast(t.GetRange(asIdx + 1, f - asIdx - 1)));
                    Troca(t, asIdx + 1, f, novos, true);
                }
            }
        }

        static void Funcoes(List<Token> t, Executor ex)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Tipo != TipoToken.Palavra || i + 1 >= t.Count || !t[i + 1].S("(")) continue;
                string n = t[i].Upper;
                bool esp = t[i].Espaco;
                switch (n)
                {
                    case "ISNULL":
                        {
                            t[i] = new Token(TipoToken.Palavra, "IFNULL", esp);
                            // T-SQL gives the second argument the first one's type: ISNULL(numeric column, '') is 0, not ''.
                            int f = Lexico.Fecha(t, i + 1);
                            var p = Lexico.Partes(t, i + 2, f);
                            // Only a numeric first argument gets its type carried over. SQL Server
                            // also cuts a text replacement to the length of a text first argument,
                            // so ISNULL(a VARCHAR(2) column, 'abc') gives 'ab' there and 'abc'
                            // here.
                            string tipo = p.Count == 2 && p[1].Count == 1 && p[1][0].Tipo == TipoToken.Texto ? TipoColuna(t, p[0], ex) : null;
                            if (tipo != null) Troca(t, f - 1, f, Tk("CAST(" + p[1][0].Texto + " AS " + tipo + ")"), p[1][0].Espaco);
                            break;
                        }
                    case "GETDATE": t[i] = new Token(TipoToken.Palavra, "NOW", esp); break;
                    case "CHARINDEX": t[i] = new Token(TipoToken.Palavra, "LOCATE", esp); break;
                    case "NEWID": t[i] = new Token(TipoToken.Palavra, "UUID", esp); break;
                    case "REPLICATE": t[i] = new Token(TipoToken.Palavra, "REPEAT", esp); break;
                    case "LEN":
                    case "ISNUMERIC":
                    case "DATEADD":
                    case "DATEDIFF":
                    case "CHAR":
                        {
                            if (n == "CHAR" && i > 0 && t[i - 1].E("AS")) break;
                            int f = Lexico.Fecha(t, i + 1);
                            var p = Lexico.Partes(t, i + 2, f);
                            string sql;
                            // The ISNUMERIC pattern below rejects exponent and currency forms:
                            // '1e5' and '$1' give 1 on SQL Server and 0 here. TIMESTAMPDIFF counts
                            // whole units elapsed, while SQL Server's DATEDIFF counts boundaries
                            // crossed: from 2020-12-31 to 2021-01-01, DATEDIFF(year, ...) gives 1
                            // there and 0 here.
                            if (n == "LEN") sql = "CHAR_LENGTH(RTRIM(" + J(p[0]) + "))";
                            else if (n == "CHAR") { if (p[0].Any(x => x.E("USING"))) break; sql = "CHAR(" + J(p[0]) + " USING utf8mb4)"; }
                            else if (n == "ISNUMERIC") sql = "IFNULL(CONCAT(" + J(p[0]) + ", '') REGEXP '^[[:space:]]*[-+]?([0-9]+[.]?[0-9]*|[.][0-9]+)[[:space:]]*$', 0)";
                            else sql = (n == "DATEADD" ? "DATE_ADD(" + J(p[2]) + ", INTERVAL (" + J(p[1]) + ") " + Parte(p[0])
                                                       : "TIMESTAMPDIFF(" + Parte(p[0]) + ", " + J(p[1]) + ", " + J(p[2])) + ")";
                            var novos = Tk(sql);
                            Troca(t, i, f + 1, novos, esp);
                            break;
                        }
                }
            }
        }

        // The numeric CAST type of column a (C, or X.C with X a table or alias after FROM/JOIN in t), else null.
        static string TipoColuna(List<Token> t, List<Token> a, Executor ex)
        {
            string qual = a.Count == 3 && a[1].S(".") ? a[0].Texto.Trim('`') : null;
            if ((a.Count != 1 && qual == null) || a[a.Count - 1].Tipo != TipoToken.Palavra) return null;
            string coluna = a[a.Count - 1].Texto.Trim('`');
            for (int j = 0; j + 1 < t.Count; j++)
            {
                if (!(t[j].E("FROM") || t[j].E("JOIN")) || t[j + 1].Tipo != TipoToken.Palavra || Chave(t[j + 1])) continue;
                int k = j + 1;
                string banco = ex.Banco, tabela = t[k].Texto.Trim('`');
                if (k + 2 < t.Count && t[k + 1].S(".") && t[k + 2].Tipo == TipoToken.Palavra) { banco = tabela; k += 2; tabela = t[k].Texto.Trim('`'); }
                string alias = tabela;
                if (k + 2 < t.Count && t[k + 1].E("AS")) alias = t[k + 2].Texto.Trim('`');
                else if (k + 1 < t.Count && t[k + 1].Tipo == TipoToken.Palavra && !Chave(t[k + 1])) alias = t[k + 1].Texto.Trim('`');
                if (qual != null && !string.Equals(alias, qual, StringComparison.OrdinalIgnoreCase)) continue;
                string tipo = ex.TipoNumerico(banco, tabela, coluna) ?? ex.TipoNumerico("geral", tabela, coluna);
                if (tipo != null || qual != null) return tipo;
            }
            return null;
        }

        static string Parte(List<Token> p)
        {
            switch (J(p).Trim().ToUpperInvariant())
            {
                // Date parts that SQL Server also accepts, such as QUARTER, WEEKDAY and
                // MILLISECOND, are not listed here and throw below.
                case "DAY": case "DD": case "D": case "DAYOFYEAR": case "DY": case "Y": return "DAY";
                case "MONTH": case "MM": case "M": return "MONTH";
                case "YEAR": case "YY": case "YYYY": return "YEAR";
                case "HOUR": case "HH": return "HOUR";
                case "MINUTE": case "MI": case "N": return "MINUTE";
                case "SECOND": case "SS": case "S": return "SECOND";
                case "WEEK": case "WK": case "WW": return "WEEK";
            }
            throw new Exception("Parte de data não traduzida: " + J(p));
        }

        static bool FimOperando(Token x) =>
            x.Tipo == TipoToken.Numero || x.Tipo == TipoToken.Texto || x.Tipo == TipoToken.Variavel || x.S(")") || x.E("END")
            || (x.Tipo == TipoToken.Palavra && !Chave(x));

        // Index just past the primary expression that starts at j, or -1.
        static int Primario(List<Token> t, int j, int fim)
        {
            if (j >= fim) return -1;
            var x = t[j];
            if (x.Tipo == TipoToken.Texto || x.Tipo == TipoToken.Numero || x.Tipo == TipoToken.Variavel) return j + 1;
            if (x.S("(")) return Lexico.Fecha(t, j) + 1;
            if (x.S("-") && j + 1 < fim && (t[j + 1].Tipo == TipoToken.Numero || t[j + 1].Tipo == TipoToken.Variavel)) return j + 2;
            if (x.E("CASE")) return FimCase(t, j) + 1;
            if (x.Tipo != TipoToken.Palavra || Chave(x)) return -1;
            int k = j + 1;
            while (k + 1 < fim && t[k].S(".") && t[k + 1].Tipo == TipoToken.Palavra) k += 2;
            if (k < fim && t[k].S("(")) return Lexico.Fecha(t, k) + 1;
            return k;
        }

        static int FimCase(List<Token> t, int j)
        {
            int casos = 0;
            for (int k = j; k < t.Count; k++)
            {
                if (t[k].E("CASE")) casos++;
                else if (t[k].E("END")) { casos--; if (casos == 0) return k; }
            }
            throw new Exception("CASE sem END.");
        }

        static bool Textual(List<Token> t, int ini, int fim, Executor ex)
        {
            var x = t[ini];
            if (x.Tipo == TipoToken.Texto) return true;
            if (x.Tipo == TipoToken.Variavel) return ex.VariavelTexto(x.Texto);
            if (x.S("(")) { int pe = Primario(t, ini + 1, fim - 1); return pe > 0 && Textual(t, ini + 1, pe, ex); }
            if (x.E("CASE"))
            {
                for (int k = ini + 1; k < fim - 1; k++)
                    if ((t[k].E("THEN") || t[k].E("ELSE")) && Primario(t, k + 1, fim) > 0 && Textual(t, k + 1, Primario(t, k + 1, fim), ex)) return true;
                return false;
            }
            if (x.Tipo != TipoToken.Palavra || ini + 1 >= fim || !t[fim - 1].S(")")) return false;
            int abre = ini + 1;
            while (abre < fim && !t[abre].S("(")) abre++;
            if (abre >= fim) return false;
            string n = t[abre - 1].Upper;
            if (FuncoesTexto.Contains(n)) return true;
            if (n == "CAST")
            {
                for (int k = fim - 2; k > abre; k--) if (t[k].E("AS")) return t[k + 1].E("CHAR");
                return false;
            }
            if (n == "IFNULL" || n == "COALESCE" || n == "NULLIF" || n == "MAX" || n == "MIN")
            {
                foreach (var p in Lexico.Partes(t, abre + 1, fim - 1))
                {
                    if (p.Count == 0) continue;
                    var lp = new List<Token>(p);
                    int pe = Primario(lp, 0, lp.Count);
                    if (pe == lp.Count && Textual(lp, 0, pe, ex)) return true;
                }
            }
            return false;
        }

        // a + b + ... where some member is a string becomes CONCAT(a, b, ...); a unary '+' is dropped.
        static void Concatenacao(List<Token> t, int ini, ref int fim, Executor ex)
        {
            for (int j = ini; j < fim; j++)
            {
                if (t[j].S("("))
                {
                    int f = Lexico.Fecha(t, j), f2 = f;
                    Concatenacao(t, j + 1, ref f2, ex);
                    fim += f2 - f;
                    j = f2;
                }
                else if (t[j].E("CASE"))
                {
                    int f = FimCase(t, j), f2 = f;
                    Concatenacao(t, j + 1, ref f2, ex);
                    fim += f2 - f;
                    j = f2;
                }
            }
            int i = ini;
            while (i < fim)
            {
                if (t[i].S("+") && (i == ini || !FimOperando(t[i - 1])))
                {
                    if (i + 1 < t.Count) t[i + 1] = new Token(t[i + 1].Tipo, t[i + 1].Texto, true);
                    t.RemoveAt(i); fim--; continue;
                }
                int p0 = Primario(t, i, fim);
                if (p0 < 0) { i++; continue; }
                var membros = new List<int[]> { new[] { i, p0 } };
                int k = p0;
                while (k < fim && t[k].S("+"))
                {
                    int pe = Primario(t, k + 1, fim);
                    if (pe < 0) break;
                    membros.Add(new[] { k + 1, pe });
                    k = pe;
                }
                // SQL Server's '+' with a numeric member converts a text member to the number, so
                // 1 + '2' gives 3 there. Here any member that reads as text turns the whole chain
                // into CONCAT, giving '12'.
                if (membros.Count >= 2 && membros.Any(m => Textual(t, m[0], m[1], ex)))
                {
                    var novos = new List<Token> { new Token(TipoToken.Palavra, "CONCAT"), new Token(TipoToken.Simbolo, "(", false) };
                    for (int m = 0; m < membros.Count; m++)
                    {
                        if (m > 0) novos.Add(new Token(TipoToken.Simbolo, ",", false));
                        var parte = t.GetRange(membros[m][0], membros[m][1] - membros[m][0]).Select(x => new Token(x.Tipo, x.Texto, x.Espaco)).ToList();
                        parte[0].Espaco = m > 0;
                        novos.AddRange(parte);
                    }
                    novos.Add(new Token(TipoToken.Simbolo, ")", false));
                    Troca(t, i, k, novos, t[i].Espaco);
                    fim += novos.Count - (k - i);
                    i += novos.Count;
                }
                else i = membros.Count >= 2 ? k : p0;
            }
        }

        // SELECT [DISTINCT] TOP n ... becomes SELECT [DISTINCT] ... LIMIT n (at the end of that SELECT).
        static void Top(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].E("SELECT")) continue;
                int k = i + 1;
                if (k < t.Count && (t[k].E("DISTINCT") || t[k].E("ALL"))) k++;
                if (k >= t.Count || !t[k].E("TOP")) continue;
                List<Token> n;
                int depois;
                if (t[k + 1].S("(")) { int f = Lexico.Fecha(t, k + 1); n = t.GetRange(k + 2, f - k - 2); depois = f + 1; }
                else { n = new List<Token> { t[k + 1] }; depois = k + 2; }
                // SQL Server runs TOP n PERCENT, but here it throws instead of being translated.
                if (depois < t.Count && t[depois].E("PERCENT")) throw new Exception("TOP ... PERCENT não traduzido.");
                t.RemoveRange(k, depois - k);
                int prof = 0, fim = t.Count;
                for (int j = k; j < t.Count; j++)
                {
                    if (t[j].S("(")) prof++;
                    else if (t[j].S(")")) { if (prof == 0) { fim = j; break; } prof--; }
                    else if (prof == 0 && t[j].S(";")) { fim = j; break; }
                }
                var lim = new List<Token> { new Token(TipoToken.Palavra, "LIMIT") };
                lim.AddRange(n.Select(x => new Token(x.Tipo, x.Texto, true)));
                t.InsertRange(fim, lim);
            }
        }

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

        // UPDATE a SET ... FROM x AS a JOIN ... WHERE ...  becomes  UPDATE x AS a JOIN ... SET a.c = ... WHERE ...
        static void UpdateFrom(List<Token> t)
        {
            int set = Acha(t, 1, "SET");
            if (set < 0) return;
            int from = Acha(t, set + 1, "FROM");
            if (from < 0) return;
            int where = Acha(t, from + 1, "WHERE");
            if (where < 0) where = t.Count;
            var alvo = t.GetRange(1, set - 1);
            string nomeAlvo = alvo[alvo.Count - 1].Texto;
            var origem = t.GetRange(from + 1, where - from - 1);
            var novos = new List<Token> { t[0] };
            if (!origem.Any(x => x.Tipo == TipoToken.Palavra && string.Equals(x.Texto, nomeAlvo, StringComparison.OrdinalIgnoreCase)))
            {
                novos.AddRange(alvo);
                novos.Add(new Token(TipoToken.Simbolo, ",", false));
            }
            novos.AddRange(origem);
            novos.Add(t[set]);
            var partes = Lexico.Partes(t, set + 1, from);
            for (int p = 0; p < partes.Count; p++)
            {
                var parte = partes[p];
                if (p > 0) novos.Add(new Token(TipoToken.Simbolo, ",", false));
                if (parte.Count > 1 && parte[0].Tipo == TipoToken.Palavra && parte[1].S("="))
                {
                    novos.Add(new Token(TipoToken.Palavra, nomeAlvo, true));
                    novos.Add(new Token(TipoToken.Simbolo, ".", false));
                    novos.Add(new Token(parte[0].Tipo, parte[0].Texto, false));
                    novos.AddRange(parte.Skip(1));
                }
                else novos.AddRange(parte);
            }
            novos.AddRange(t.Skip(where));
            t.Clear();
            t.AddRange(novos);
        }

        static void DeleteSemFrom(List<Token> t)
        {
            if (t[1].E("FROM") || Acha(t, 1, "FROM") >= 0) return;
            t.Insert(1, new Token(TipoToken.Palavra, "FROM"));
        }

        // T-SQL column types in CREATE/ALTER TABLE.
        static void Ddl(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Tipo != TipoToken.Palavra) continue;
                string n = t[i].Upper;
                bool esp = t[i].Espaco;
                string novo = null;
                int fim = i + 1;
                switch (n)
                {
                    case "MONEY": case "SMALLMONEY": novo = "DECIMAL(19,4)"; break;
                    case "NVARCHAR": case "VARCHAR": case "NCHAR":
                        if (fim + 2 < t.Count && t[fim].S("(") && t[fim + 1].E("MAX")) { novo = "LONGTEXT"; fim += 3; }
                        else if (n != "VARCHAR") novo = n == "NCHAR" ? "CHAR" : "VARCHAR";
                        break;
                    case "NTEXT": novo = "LONGTEXT"; break;
                    // A SQL Server BIT column stores any non-zero value as 1, while TINYINT keeps
                    // 5 as 5.
                    case "BIT": novo = "TINYINT"; break;
                    case "UNIQUEIDENTIFIER": novo = "CHAR(36)"; break;
                    // SQL Server's REAL, and FLOAT(n) with n up to 24, are 4-byte floats. Here
                    // every one of them becomes an 8-byte DOUBLE.
                    case "FLOAT": case "REAL":
                        novo = "DOUBLE";
                        if (fim < t.Count && t[fim].S("(")) fim = Lexico.Fecha(t, fim) + 1;
                        break;
                    case "DATETIME2": case "SMALLDATETIME": novo = "DATETIME"; break;
                    case "IMAGE": novo = "LONGBLOB"; break;
                    // The seed and increment are dropped. IDENTITY(100, 5) starts at 100 and steps
                    // by 5 on SQL Server, while AUTO_INCREMENT starts at 1 and steps by the
                    // server's increment, which is 1 by default.
                    case "IDENTITY":
                        {
                            if (fim < t.Count && t[fim].S("(")) fim = Lexico.Fecha(t, fim) + 1;
                            int prof = 0; bool chave = false;
                            for (int j = fim; j < t.Count; j++)
                            {
                                if (t[j].S("(")) prof++;
                                else if (t[j].S(")")) { if (prof == 0) break; prof--; }
                                else if (prof == 0 && t[j].S(",")) break;
                                else if (t[j].E("PRIMARY") || t[j].E("UNIQUE")) chave = true;
                            }
                            novo = chave ? "AUTO_INCREMENT" : "AUTO_INCREMENT UNIQUE";
                            break;
                        }
                }
                if (novo == null) continue;
                var novos = Tk(novo);
                Troca(t, i, fim, novos, esp);
                i += novos.Count - 1;
            }
        }

        // An unqualified table name that the call's database lacks is taken from GERAL.
        static void Tabelas(List<Token> t, Executor ex)
        {
            if (ex.Banco == "geral") return;
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (!(t[i].E("FROM") || t[i].E("JOIN") || t[i].E("UPDATE") || t[i].E("INTO") || t[i].E("TABLE") || t[i].E("DELETE"))) continue;
                var x = t[i + 1];
                if (x.Tipo != TipoToken.Palavra || Chave(x)) continue;
                if (i + 2 < t.Count && (t[i + 2].S(".") || t[i + 2].S("("))) continue;
                string nome = x.Texto.Trim('`');
                if (!ex.TabelaExiste(ex.Banco, nome) && ex.TabelaExiste("geral", nome))
                {
                    t[i + 1] = new Token(x.Tipo, x.Texto, false);
                    t.InsertRange(i + 1, new[] { new Token(TipoToken.Palavra, "GERAL"), new Token(TipoToken.Simbolo, ".", false) });
                }
            }
        }

        // A table-valued function read in FROM / JOIN (dbo.TabelaListaPreco(1, '2024/01/02', 5, 0)) is a MariaDB procedure of
        // the same name that fills a temporary table of that name: it is called first, in the same command, and the
        // statement reads the table.
        static string FuncoesTabela(List<Token> t, Executor ex)
        {
            string antes = "";
            for (int i = 1; i + 1 < t.Count; i++)
            {
                if (t[i].Tipo != TipoToken.Palavra || Chave(t[i]) || !t[i + 1].S("(")) continue;
                int ini = i;
                string banco = ex.Banco;
                if (i >= 2 && t[i - 1].S(".") && t[i - 2].Tipo == TipoToken.Palavra) { ini = i - 2; banco = t[i - 2].Texto.Trim('`').ToLowerInvariant(); }
                if (ini == 0 || !(t[ini - 1].E("FROM") || t[ini - 1].E("JOIN"))) continue;
                string nome = t[i].Texto.Trim('`');
                if (!ex.RotinaExiste(banco, nome))
                {
                    if (!ex.RotinaExiste("geral", nome)) continue;
                    banco = "geral";
                }
                int f = Lexico.Fecha(t, i + 1);
                antes += "CALL " + banco + ".`" + nome + "`(" + J(t.GetRange(i + 2, f - i - 2)) + "); ";
                var novos = Tk(banco + ".`" + nome + "`");
                Troca(t, ini, f + 1, novos, t[ini].Espaco);
                i = ini + novos.Count - 1;
            }
            return antes;
        }

        static void Variaveis(List<Token> t, Executor ex)
        {
            for (int i = 0; i < t.Count; i++)
                if (t[i].Tipo == TipoToken.Variavel)
                    t[i] = new Token(TipoToken.Palavra, ex.Literal(t[i].Texto), t[i].Espaco);
        }
    }
}
