// Part of the data service stand-in (stands in for the maker's web service that ran T-SQL on SQL Server):
// splits a T-SQL batch into tokens and the tokens into statements (IF / ELSE / BEGIN ... END / WHILE and simple ones),
// the way the program's batches are written (often with no ';' between statements).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Servico
{
    public enum TipoToken { Palavra, Numero, Texto, Simbolo, Variavel }

    public class Token
    {
        public TipoToken Tipo;
        public string Texto;
        public bool Espaco = true;   // whitespace (or a comment) stood before it

        public Token(TipoToken tipo, string texto, bool espaco = true) { Tipo = tipo; Texto = texto; Espaco = espaco; }

        public string Upper => Texto.ToUpperInvariant();
        public bool E(string palavra) => Tipo == TipoToken.Palavra && string.Equals(Texto, palavra, StringComparison.OrdinalIgnoreCase);
        public bool S(string simbolo) => Tipo == TipoToken.Simbolo && Texto == simbolo;
        public override string ToString() => Texto;
    }

    public abstract class Comando { }

    public class Simples : Comando
    {
        public List<Token> Tokens;
        public string Tipo => Tokens[0].Upper;
        public override string ToString() => Lexico.Juntar(Tokens);
    }

    public class Bloco : Comando { public List<Comando> Itens = new List<Comando>(); }

    public class Se : Comando { public List<Token> Condicao; public Comando Entao, Senao; }

    public class Enquanto : Comando { public List<Token> Condicao; public Comando Corpo; }

    public static class Lexico
    {
        static readonly HashSet<string> Inicios = new HashSet<string> {
            "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "IF", "ELSE", "WHILE", "BEGIN", "END",
            "EXEC", "EXECUTE", "OPEN", "FETCH", "CLOSE", "DEALLOCATE", "PRINT", "RETURN", "CREATE", "DROP",
            "TRUNCATE", "ALTER", "BREAK", "CONTINUE" };

        public static List<Token> Tokens(string sql)
        {
            var lista = new List<Token>();
            int i = 0, n = sql.Length;
            bool espaco = true;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { espaco = true; i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    espaco = true; continue;
                }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int f = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = f < 0 ? n : f + 2;
                    espaco = true; continue;
                }
                int ini = i;
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder("'");
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'') { sb.Append("''"); i += 2; continue; }
                            break;
                        }
                        sb.Append(sql[i]); i++;
                    }
                    if (i >= n) throw new Exception("Texto sem fim no comando: " + sql.Substring(ini));
                    i++;
                    sb.Append('\'');
                    lista.Add(new Token(TipoToken.Texto, sb.ToString(), espaco));
                }
                else if (c == '[')
                {
                    // The first ] ends a bracketed name here, while SQL Server reads ]] inside
                    // brackets as a single ].
                    int f = sql.IndexOf(']', i);
                    if (f < 0) throw new Exception("Nome sem ] no comando: " + sql.Substring(ini));
                    lista.Add(new Token(TipoToken.Palavra, "`" + sql.Substring(i + 1, f - i - 1) + "`", espaco));
                    i = f + 1;
                }
                else if (c == '"')
                {
                    // Double-quoted text is always a name here, as in SQL Server with
                    // QUOTED_IDENTIFIER ON. With that option OFF, SQL Server reads it as a string.
                    int f = sql.IndexOf('"', i + 1);
                    if (f < 0) throw new Exception("Nome sem \" no comando: " + sql.Substring(ini));
                    lista.Add(new Token(TipoToken.Palavra, "`" + sql.Substring(i + 1, f - i - 1) + "`", espaco));
                    i = f + 1;
                }
                else if (c == '@')
                {
                    i++;
                    if (i < n && sql[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                    lista.Add(new Token(TipoToken.Variavel, sql.Substring(ini, i - ini), espaco));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || ((sql[i + 1] == '-' || sql[i + 1] == '+') && i + 2 < n && char.IsDigit(sql[i + 2]))))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    lista.Add(new Token(TipoToken.Numero, sql.Substring(ini, i - ini), espaco));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                    lista.Add(new Token(TipoToken.Palavra, sql.Substring(ini, i - ini), espaco));
                }
                else
                {
                    string s = c.ToString();
                    if (i + 1 < n)
                    {
                        string d = sql.Substring(i, 2);
                        // Only += and -= are compound operators here. SQL Server also has *=, /=,
                        // %=, &=, |= and ^=; these split into two symbols here, so a SET that uses
                        // them fails.
                        if (d == "<>" || d == "<=" || d == ">=" || d == "!=" || d == "!<" || d == "!>" || d == "+=" || d == "-=") s = d;
                    }
                    i += s.Length;
                    lista.Add(new Token(TipoToken.Simbolo, s, espaco));
                }
                espaco = false;
            }
            return lista;
        }

        public static string Juntar(IList<Token> tokens)
        {
            var sb = new StringBuilder();
            Token ant = null;
            foreach (var t in tokens)
            {
                if (ant != null && (t.Espaco || (Colante(ant) && Colante(t)))) sb.Append(' ');
                sb.Append(t.Texto);
                ant = t;
            }
            return sb.ToString();
        }

        static bool Colante(Token t) => t.Tipo != TipoToken.Simbolo;

        public static bool Inicio(Token t) => t.Tipo == TipoToken.Palavra && Inicios.Contains(t.Upper);

        public static Bloco Comandos(string sql)
        {
            var tokens = Tokens(sql);
            int i = 0;
            var bloco = new Bloco();
            while (true)
            {
                while (i < tokens.Count && tokens[i].S(";")) i++;
                if (i >= tokens.Count) break;
                bloco.Itens.Add(Ler(tokens, ref i));
            }
            return bloco;
        }

        static Comando Ler(List<Token> t, ref int i)
        {
            while (i < t.Count && t[i].S(";")) i++;
            if (i >= t.Count) throw new Exception("Comando esperado no fim do lote.");
            var p = t[i];
            if (p.E("BEGIN") && !(i + 1 < t.Count && (t[i + 1].E("TRAN") || t[i + 1].E("TRANSACTION"))))
            {
                i++;
                var b = new Bloco();
                while (true)
                {
                    while (i < t.Count && t[i].S(";")) i++;
                    if (i >= t.Count) throw new Exception("BEGIN sem END.");
                    if (t[i].E("END")) { i++; break; }
                    b.Itens.Add(Ler(t, ref i));
                }
                return b;
            }
            if (p.E("IF"))
            {
                i++;
                var se = new Se { Condicao = Condicao(t, ref i) };
                se.Entao = Ler(t, ref i);
                int j = i;
                while (j < t.Count && t[j].S(";")) j++;
                if (j < t.Count && t[j].E("ELSE")) { i = j + 1; se.Senao = Ler(t, ref i); }
                return se;
            }
            if (p.E("WHILE"))
            {
                i++;
                var w = new Enquanto { Condicao = Condicao(t, ref i) };
                w.Corpo = Ler(t, ref i);
                return w;
            }
            if (p.E("ELSE") || p.E("END")) throw new Exception(p.Texto + " fora de lugar perto de: " + Juntar(t.Skip(i).Take(20).ToList()));
            return Simples(t, ref i);
        }

        // The condition of IF/WHILE runs up to the first statement keyword outside parentheses.
        static List<Token> Condicao(List<Token> t, ref int i)
        {
            var c = new List<Token>();
            int prof = 0;
            while (i < t.Count)
            {
                var x = t[i];
                if (x.S("(")) prof++;
                else if (x.S(")")) prof--;
                else if (prof == 0 && Inicio(x)) break;
                c.Add(x);
                i++;
            }
            return c;
        }

        static Simples Simples(List<Token> t, ref int i)
        {
            int ini = i;
            string tipo = t[i].Upper;
            i++;
            int prof = 0, casos = 0;
            bool viuSet = false, viuSelect = false, cursor = false;
            while (i < t.Count)
            {
                var x = t[i];
                if (x.S("(")) prof++;
                else if (x.S(")")) prof--;
                else if (prof == 0)
                {
                    if (x.S(";")) break;
                    if (x.E("CASE")) casos++;
                    else if (x.E("END")) { if (casos > 0) casos--; else break; }
                    else if (x.E("ELSE")) { if (casos == 0) break; }
                    else if (x.E("CURSOR")) cursor = true;
                    else if (Inicio(x))
                    {
                        string k = x.Upper;
                        bool segue = false;
                        if (k == "SET" && tipo == "UPDATE" && !viuSet) { viuSet = true; segue = true; }
                        else if (k == "SELECT" && (tipo == "INSERT" || (tipo == "DECLARE" && cursor)) && !viuSelect) { viuSelect = true; segue = true; }
                        else if (k == "SELECT" && (t[i - 1].E("UNION") || t[i - 1].E("ALL"))) segue = true;
                        else if (k == "SET" && tipo == "UPDATE" && i > 0 && t[i - 1].E("ON")) segue = true;
                        if (!segue) break;
                    }
                    else if (x.E("VALUES") && tipo == "INSERT") viuSelect = true;
                }
                i++;
            }
            var s = new Simples { Tokens = t.GetRange(ini, i - ini) };
            if (i < t.Count && t[i].S(";")) i++;
            return s;
        }

        // Index of the ')' that closes the '(' at index abre.
        public static int Fecha(IList<Token> t, int abre)
        {
            int prof = 0;
            for (int j = abre; j < t.Count; j++)
            {
                if (t[j].S("(")) prof++;
                else if (t[j].S(")")) { prof--; if (prof == 0) return j; }
            }
            throw new Exception("Parêntese sem fechamento perto de: " + Juntar(t.Skip(abre).Take(20).ToList()));
        }

        // Splits t[ini..fim) at commas outside parentheses.
        public static List<List<Token>> Partes(IList<Token> t, int ini, int fim)
        {
            var r = new List<List<Token>>();
            var atual = new List<Token>();
            int prof = 0, casos = 0;
            for (int j = ini; j < fim; j++)
            {
                var x = t[j];
                if (x.S("(")) prof++;
                else if (x.S(")")) prof--;
                else if (x.E("CASE")) casos++;
                else if (x.E("END") && casos > 0) casos--;
                if (prof == 0 && casos == 0 && x.S(",")) { r.Add(atual); atual = new List<Token>(); continue; }
                atual.Add(x);
            }
            r.Add(atual);
            return r;
        }
    }
}
