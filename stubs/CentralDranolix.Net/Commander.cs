// Stand-in for the maker's outside library CentralDranolix.Net: Commander (the logged-in operator,
// the audit columns every write carries, a text log) and Connection (only handed on to the NFC-e
// report). Written from the callers only.
using System;
using System.IO;

namespace CentralDranolix.Net
{
    public class Commander
    {
        /// <summary>Code of the logged-in operator.</summary>
        public int Operador { get; set; }

        /// <summary>Adds the audit columns OperadorAlt, DataAlt and DataTransmissao to the builder.</summary>
        public void AtribuirDataOperador(CentralDranolixCS.net.Recordset rs)
        {
            DateTime agora = DateTime.Now;
            rs.Add("OperadorAlt", Operador);
            rs.Add("DataAlt", agora);
            rs.Add("DataTransmissao", agora);
        }

        /// <summary>Appends a timestamped line to Log.txt beside the program. Every caller passes
        /// true for the flag and none shows what false would do, so it is accepted and ignored.</summary>
        public void GravarLog(string texto, bool flag)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + texto + Environment.NewLine);
        }
    }

    public class Connection
    {
    }
}
