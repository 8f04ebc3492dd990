// Stand-in for the maker's outside library CentralDranolixCS.net (also imported by the program as
// CentralCompumateCS.net / CentralCompumate.Net / CompumateNET): the class Recordset, a cursor over
// a DataTable, the column builder that writes the text of INSERT / UPDATE, and the encoding of the
// data service's result (DataTable XML with schema, GZip, Base64). Written from the callers only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace CentralDranolixCS.net
{
    public class Recordset : IEnumerable
    {
        private DataTable fTabela;
        private int fPosicao;
        private bool fFimForcado;
        // Column builder: name and the SQL text of its value, in the order added.
        private readonly List<KeyValuePair<string, string>> fColunas = new List<KeyValuePair<string, string>>();

        #region Cursor
        /// <summary>Setting it puts the cursor on the first row.</summary>
        public DataTable DataTable
        {
            get { return fTabela; }
            set { fTabela = value; MoveFirst(); }
        }

        public string Source { get; set; } = "";

        public int RecordCount => fTabela == null ? 0 : fTabela.Rows.Count;

        /// <summary>Index (from 0) of the current row.</summary>
        public int AbsolutePosition => fPosicao;

        /// <summary>True when there is no current row; set to true after a failed read.</summary>
        public bool EOF
        {
            get { return fFimForcado || fPosicao >= RecordCount; }
            set { fFimForcado = value; }
        }

        /// <summary>True when there is no row at all (or the read failed).</summary>
        public bool BOF => fFimForcado || RecordCount == 0;

        public void MoveFirst()
        {
            fPosicao = 0;
            fFimForcado = false;
        }

        public void MoveNext()
        {
            if (fPosicao < RecordCount) fPosicao++;
        }

        /// <summary>Raw value of the column in the current row (DBNull when null).</summary>
        public object this[string coluna] => fTabela.Rows[fPosicao][coluna];

        public int FieldsCount => fTabela == null ? 0 : fTabela.Columns.Count;

        public string FieldsName(int indice) => fTabela.Columns[indice].ColumnName;

        /// <summary>Name of the column's .NET type: "String", "Int32", "Double", "DateTime" ...</summary>
        public string FieldsType(string coluna) => fTabela.Columns[coluna].DataType.Name;
        #endregion

        #region Column builder
        public void Clear() => fColunas.Clear();

        /// <summary>The value is written by its type: numbers bare (invariant), text and dates quoted, bool 1/0, null NULL.</summary>
        public void Add(string coluna, object valor) => Guarda(coluna, Literal(valor));

        /// <summary>sqlPuro false: the value goes quoted as a string literal; true: as it is, an SQL expression.</summary>
        public void Add(string coluna, object valor, bool sqlPuro)
        {
            if (valor == null || valor is DBNull) Guarda(coluna, "NULL");
            else if (sqlPuro) Guarda(coluna, Convert.ToString(valor, CultureInfo.InvariantCulture));
            else Guarda(coluna, Aspas(Texto(valor)));
        }

        /// <summary>"(c1, c2) VALUES (v1, v2)". The flag changes nothing (no caller shows a difference).</summary>
        public string Insert(bool flag = false)
        {
            return "(" + string.Join(", ", fColunas.Select(c => c.Key)) + ") VALUES (" + string.Join(", ", fColunas.Select(c => c.Value)) + ")";
        }

        /// <summary>" SET c1 = v1, c2 = v2", with the leading space that callers writing "UPDATE " + table + Update()
        /// rely on. The flag changes nothing (no caller shows a difference).</summary>
        public string Update(bool flag = false)
        {
            return " SET " + string.Join(", ", fColunas.Select(c => c.Key + " = " + c.Value));
        }

        public IEnumerator GetEnumerator() => fColunas.GetEnumerator();

        // A column added twice keeps its place and takes the new value.
        private void Guarda(string coluna, string sql)
        {
            int i = fColunas.FindIndex(c => string.Equals(c.Key, coluna, StringComparison.OrdinalIgnoreCase));
            if (i >= 0) fColunas[i] = new KeyValuePair<string, string>(coluna, sql);
            else fColunas.Add(new KeyValuePair<string, string>(coluna, sql));
        }

        private static string Literal(object valor)
        {
            if (valor == null || valor is DBNull) return "NULL";
            switch (Type.GetTypeCode(valor.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal: case TypeCode.Boolean:
                    return Texto(valor);
                default:
                    return Aspas(Texto(valor));
            }
        }

        private static string Texto(object valor)
        {
            if (valor is bool) return (bool)valor ? "1" : "0";
            if (valor is DateTime) return ((DateTime)valor).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return Convert.ToString(valor, CultureInfo.InvariantCulture);
        }

        private static string Aspas(string texto) => "'" + texto.Replace("'", "''") + "'";
        #endregion

        #region Service encoding
        /// <summary>The service's bytes (GZip of the DataTable's XML with schema) as text.</summary>
        public string GetString(byte[] bytes) => Convert.ToBase64String(bytes);

        /// <summary>Loads DataTable from GetString's text, keeping the schema's column types.</summary>
        public void SetXMLDecompress(string texto)
        {
            MemoryStream xml = new MemoryStream();
            using (GZipStream gz = new GZipStream(new MemoryStream(Convert.FromBase64String(texto)), CompressionMode.Decompress))
                gz.CopyTo(xml);
            xml.Position = 0;
            DataTable tabela = new DataTable();
            tabela.ReadXml(xml);
            DataTable = tabela;
        }
        #endregion
    }
}
