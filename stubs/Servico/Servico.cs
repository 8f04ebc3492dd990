// Stand-in for the maker's data web service (the server side of DranolixServico.IServico): hosts the program's own
// contract with ServiceHost + BasicHttpBinding and runs what the client sends on MariaDB (Executor, Traducao, Lexico).
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using MySqlConnector;
using PedidoLojas.Net.CompumateServico;
using PedidoLojas.Net.DranolixServico;

namespace Servico
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class Servico : IServico
    {
        static string conexao;

        // One connection per call; the call's database is the default database (an unknown name falls back to GERAL).
        static T Com<T>(string byDataBase, Func<Executor, T> f)
        {
            try
            {
                using (var con = new MySqlConnection(conexao))
                {
                    con.Open();
                    using (var cmd = new MySqlCommand("SET SESSION sql_mode = 'NO_ENGINE_SUBSTITUTION,NO_BACKSLASH_ESCAPES'", con))
                        cmd.ExecuteNonQuery();
                    string banco = (byDataBase ?? "").Trim().ToLowerInvariant();
                    using (var cmd = new MySqlCommand("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @b", con))
                    {
                        cmd.Parameters.AddWithValue("@b", banco);
                        if (banco == "" || Convert.ToInt64(cmd.ExecuteScalar()) == 0) banco = "geral";
                    }
                    con.ChangeDatabase(banco);
                    return f(new Executor(con, banco));
                }
            }
            catch (FaultException) { throw; }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                throw new FaultException(e.Message);
            }
        }

        // The result travels as the DataTable's XML with its schema, UTF-8, gzip-compressed.
        static byte[] Codificar(DataTable dt, string byTable)
        {
            dt.TableName = string.IsNullOrEmpty(byTable) ? "Table" : byTable;
            using (var ms = new MemoryStream())
            {
                using (var gz = new GZipStream(ms, CompressionMode.Compress, true))
                    dt.WriteXml(gz, XmlWriteMode.WriteSchema);
                return ms.ToArray();
            }
        }

        public byte[] OpenClient(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            return Com(byDataBase, ex =>
            {
                ex.Executar(bySql);
                return Codificar(ex.Resultado ?? new DataTable(), byTable);
            });
        }

        public Task<byte[]> OpenClientAsync(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            return Task.FromResult(OpenClient(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut));
        }

        // Pages the batch's final result: page byPage (from 1) of byRows rows, with the total row count.
        public OpenClientPageResponse OpenClientPage(OpenClientPageRequest request)
        {
            return Com(request.byDataBase, ex =>
            {
                ex.Executar(request.bySql);
                var tudo = ex.Resultado ?? new DataTable();
                var pagina = tudo.Clone();
                long ini = request.byRows > 0 ? (Math.Max(request.byPage, 1) - 1) * request.byRows : 0;
                long fim = request.byRows > 0 ? Math.Min(ini + request.byRows, tudo.Rows.Count) : tudo.Rows.Count;
                for (long i = ini; i < fim; i++) pagina.ImportRow(tudo.Rows[(int)i]);
                return new OpenClientPageResponse(Codificar(pagina, request.byTable), tudo.Rows.Count);
            });
        }

        public Task<OpenClientPageResponse> OpenClientPageAsync(OpenClientPageRequest request)
        {
            return Task.FromResult(OpenClientPage(request));
        }

        public void ExecuteClient(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            Com(byDataBase, ex =>
            {
                // A batch that uses @Controle without declaring it (an INSERT built for a new key, e.g. FrmParcelamento.GravarParcelas.cs)
                // gets a new key, as ExecuteClientID does.
                if (Regex.IsMatch(bySql ?? "", "@Controle\\b", RegexOptions.IgnoreCase) && !Regex.IsMatch(bySql, "DECLARE\\s+@Controle\\b", RegexOptions.IgnoreCase))
                    ex.Declarar("@Controle", "double", NovoId(ex));
                ex.Executar(bySql);
                return 0;
            });
        }

        static double NovoId(Executor ex)
        {
            using (var cmd = new MySqlCommand("CALL GERAL.RetornaId(@_id); SELECT @_id;", ex.Conexao))
                return Convert.ToDouble(cmd.ExecuteScalar());
        }

        public Task ExecuteClientAsync(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            ExecuteClient(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut);
            return Task.FromResult(0);
        }

        // The batch gets a new @Controle from the global key sequence (GERAL.RetornaId), which is returned.
        public long ExecuteClientID(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            return Com(byDataBase, ex =>
            {
                double id = NovoId(ex);
                ex.Declarar("@Controle", "double", id);
                ex.Executar(bySql);
                return (long)id;
            });
        }

        public Task<long> ExecuteClientIDAsync(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            return Task.FromResult(ExecuteClientID(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut));
        }

        // Not called by the program.
        public byte[] OpenServer(string userName, string password, string bySql, string byTabela) { throw new NotSupportedException(); }
        public Task<byte[]> OpenServerAsync(string userName, string password, string bySql, string byTabela) { throw new NotSupportedException(); }
        public void PutServer(string userName, string password, Guid byGuid, int byKey, byte[] byRetorno, long byRowCount) { throw new NotSupportedException(); }
        public Task PutServerAsync(string userName, string password, Guid byGuid, int byKey, byte[] byRetorno, long byRowCount) { throw new NotSupportedException(); }
        public void ExecuteServer(string userName, string password, string byComando) { throw new NotSupportedException(); }
        public Task ExecuteServerAsync(string userName, string password, string byComando) { throw new NotSupportedException(); }
        public void PutFile(string userName, string password, int byKey, string byName, string byPath, string byDateTime, byte[] byFile) { throw new NotSupportedException(); }
        public Task PutFileAsync(string userName, string password, int byKey, string byName, string byPath, string byDateTime, byte[] byFile) { throw new NotSupportedException(); }

        static void Main(string[] args)
        {
            string endereco = Environment.GetEnvironmentVariable("PEDIDOLOJAS_SERVICO") ?? ConfigurationManager.AppSettings["Endereco"];
            var cs = new MySqlConnectionStringBuilder(ConfigurationManager.AppSettings["Conexao"]);
            string porta = Environment.GetEnvironmentVariable("PEDIDOLOJAS_PORTA");
            if (!string.IsNullOrEmpty(porta)) cs.Port = uint.Parse(porta);
            conexao = cs.ConnectionString;
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, MaxBufferPoolSize = int.MaxValue };
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            binding.SendTimeout = binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            var host = new ServiceHost(typeof(Servico));
            host.AddServiceEndpoint(typeof(IServico), binding, endereco);
            host.Open();
            ServidorRelatorio.Iniciar(conexao);
            Console.WriteLine("Serviço em " + endereco);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
