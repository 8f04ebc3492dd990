using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using TextBox.Net;

namespace PedidoLojas.Net
{
    /// <summary>
    /// The program's shared module: the session globals FrmLogin fills, the calls to the data
    /// service, conversions in the Brazilian style the screens type and show ("1.234,56",
    /// "31/05/2024"), text helpers for the receipts, the default-entry store (ConfigRelatorio) and
    /// the operator checks.
    /// </summary>
    public static class Funcoes
    {
        public enum EnumTipoConexao { ConexaoOnline, ConexaoOFFline }

        private static readonly CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");

        #region Globais
        // Service and session (filled by FrmLogin)
        public static CompumateServico.ServicoClient glServico;
        public static string Usr = "", Pwd = "";
        public static EnumTipoConexao glTipoConexao = EnumTipoConexao.ConexaoOnline;
        public static CentralDranolix.Net.Commander glCommander = new CentralDranolix.Net.Commander();
        public static Recordset glTblEmp = new Recordset();
        public static string glURLImagens = "";
        public static long glRegsPorPaginaGrid = 100;
        public static string glSql1 = "", glSql2 = "", glSql3 = "";

        // Operator
        public static int glOperCodigo, glOperFilial, glOperSuperUsuario, glOperNaoPermitirLiquidacaoSemJuros, glOperRenegMaxParc, glOperRenegValorBaixo;
        public static string glOperNome = "", glOperCC = "", glOperTipoForcliPermitido = "";
        /// <summary>Operador.Permitir: one '0'/'1' flag per position.</summary>
        public static string glOperPermissao = new string('0', 100);
        public static decimal glOperDescMaxLiquidacao;
        /// <summary>Flags of the screen named in SetarTipoAcesso; '1' blocks: 0 include, 1 alter, 2 delete, 3 update.</summary>
        public static string glTipoAcesso = new string('0', 10);

        // Terminal
        public static int glTerminalCodigo, glTermFilial, glTermECF, glTermInativo, glTermProtocolo, glTermDigitosProdutoBalanca, glTermTipoImpressaoNFCe;
        public static string glTermImpressoraNaoFiscal = "", glTermImpressoraComprovantePgto = "";
        public static int glTermTEFDedicado, glTermTEFDiscado, glTermTEFBanrisul, glTermTEFSicredi, glTermTEFDedicadoPorta;
        public static string glTermTEFDedicadoIP = "", glTermTEFDedicadoCodigoEmpresa = "", glTermTEFDedicadoIdentificacaoTerminal = "",
            glTermTEFCNPJAutomacao = "", glTermTEFAdmUsuario = "", glTermTEFAdmSenha = "";
        public static int glNFCeTipoImpressao;
        public static string glMascaraTotal = "#,##0.00";

        // Settings (BuscarConfiguracoes*)
        public static ConfigGERAL glGERALConfig = new ConfigGERAL();
        public static ConfigPedidoLojas glPedidoLojasConfig = new ConfigPedidoLojas();
        public static ConfigVendaRapida glVendaRapidaConfig = new ConfigVendaRapida();
        public static ConfigDevolucao glDevolucaoConfig = new ConfigDevolucao();
        public static ConfigNotaSaida glNotaSaidaConfig = new ConfigNotaSaida();

        // Screens: the main menu, the tile clicked, the callback a child runs to refresh its opener
        public static Form glPrincipal;
        public static string glPrincipal_STRING = "";
        public static Action glDelegateFuncao;

        // Values handed between the sale, coupon and password screens
        public static int glCupom, glContador, glPedido, glImpCartao, glCodCupomAlternativo, glViasComprovantePresente, glProdutoImagem;
        public static decimal glPago, glDesconto, glAcrescimo, glValorEntrada;
        public static double glTroco, glMovCtrl;
        public static DateTime glData;
        public static string glDocumentoECF = "", glMensagemTela = "", glNumValesUtilizados = "", glAutorizado = "";
        public static bool glAPrazo, glEntrada, glImprimirCupom, glMultiplasFormasPgto, glOperadorValidado;
        public static int glCodigoOperadorValidado, glOperadorQueLiberou, glSenhaOperLiberou, glSenhaRespInt;

        private static FrmPesquisa fPesquisar;
        /// <summary>The search window, made on first use and again after it was disposed.</summary>
        public static FrmPesquisa Pesquisar
        {
            get
            {
                if (fPesquisar == null || fPesquisar.IsDisposed) fPesquisar = new FrmPesquisa();
                return fPesquisar;
            }
        }
        #endregion

        #region Serviço
        /// <summary>Runs sql on the database; on a failure the user gets the error and false comes back.</summary>
        public static bool ExecuteService(string bySql, string byBase) => ExecuteService(bySql, byBase, Guid.NewGuid());

        public static bool ExecuteService(string bySql, string byBase, Guid byGuid)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                glServico.ExecuteClient(Usr, Pwd, 0, byGuid, bySql, "", byBase, 0);
                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("ExecuteService falhou: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>Runs sql with a new @Controle from the service and returns that key (0 on a failure).</summary>
        public static long ExecuteServiceID(string bySql, string byBase) => ExecuteServiceID(bySql, byBase, Guid.NewGuid());

        public static long ExecuteServiceID(string bySql, string byBase, Guid byGuid)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                long controle = glServico.ExecuteClientID(Usr, Pwd, 0, byGuid, bySql, "", byBase, 0);
                Cursor.Current = Cursors.Default;
                return controle;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("ExecuteServiceID falhou: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
        }

        /// <summary>
        /// Creates a work table in TEMPORARIO with the column list byCampos ("(Col TIPO, ...)") and a
        /// new name. bySomenteNome true returns the bare name (the caller adds "TEMPORARIO.." or runs
        /// on TEMPORARIO); false returns "TEMPORARIO..name", usable from any database.
        /// </summary>
        public static string SelectTempID(string byCampos, bool bySomenteNome)
        {
            string nome = "TMP" + Guid.NewGuid().ToString("N");
            ExecuteService("CREATE TABLE " + nome + " " + byCampos, "TEMPORARIO");
            return bySomenteNome ? nome : "TEMPORARIO.." + nome;
        }

        // A string as an SQL literal, quotes doubled.
        private static string Aspas(string byTexto) => "'" + (byTexto ?? "").Replace("'", "''") + "'";

        // A number as an SQL literal.
        private static string Num(double byValor) => byValor.ToString("0.##########", CultureInfo.InvariantCulture);

        private static Recordset Abrir(string bySql, string byBase)
        {
            Recordset rs = new Recordset();
            rs.OpenService(bySql, "#temp", byBase);
            return rs;
        }
        #endregion

        #region Conversões
        // Every conversion reads the value's text the pt-BR way, so "1.234,56", "R$ 5,00", a
        // decimal's own ToString and a bool's "True" all work; text that is no number gives 0.
        private static string Texto(object byValor) => Convert.ToString(byValor, ptBR)?.Trim() ?? "";

        public static decimal CDec(object byValor)
        {
            string s = Texto(byValor);
            if (s.Equals("True", StringComparison.OrdinalIgnoreCase)) return 1;
            decimal.TryParse(s, NumberStyles.Any, ptBR, out decimal v);
            return v;
        }

        public static int CInt(object byValor) => (int)Math.Round(CDec(byValor));

        public static long CLng(object byValor) => (long)Math.Round(CDec(byValor));

        public static double CDbl(object byValor) => (double)CDec(byValor);

        public static string CStr(object byValor) => Convert.ToString(byValor) ?? "";

        /// <summary>"31/05/2024", "31/05/2024 10:30", "2024-05-31", "10:30"; null, empty or no date gives DateTime.MinValue.</summary>
        public static DateTime CDate(object byValor)
        {
            if (byValor is DateTime d) return d;
            DateTime.TryParse(Texto(byValor), ptBR, DateTimeStyles.None, out DateTime v);
            return v;
        }

        public static bool IsDate(object byValor) => DateTime.TryParse(Texto(byValor), ptBR, DateTimeStyles.None, out _);

        public static bool IsNumeric(object byValor) => decimal.TryParse(Texto(byValor), NumberStyles.Any, ptBR, out _);

        /// <summary>As VB's IsNull: true only for null or DBNull (a DateTime read from a null column is a value, not null).</summary>
        public static bool IsNull(object byValor) => byValor == null || byValor is DBNull;

        /// <summary>byValor converted to T; empty or not convertible gives byPadrao converted.</summary>
        public static T ValNull<T>(string byValor, string byPadrao)
        {
            try
            {
                if (!string.IsNullOrEmpty(byValor)) return (T)Convert.ChangeType(byValor, typeof(T), ptBR);
            }
            catch (Exception) { }
            return (T)Convert.ChangeType(byPadrao, typeof(T), ptBR);
        }

        /// <summary>
        /// As VB's Format: numbers and dates, also given as text, with a .NET pattern ("0.00",
        /// "#,##0.00", "yyyy/MM/dd", "00"), written in the current culture like the callers' own
        /// ToString and Convert calls.
        /// </summary>
        public static string Format(object byValor, string byFormato)
        {
            if (byValor is string s)
            {
                if (IsNumeric(s)) return CDec(s).ToString(byFormato);
                if (IsDate(s)) return CDate(s).ToString(byFormato);
                return s;
            }
            if (byValor is IFormattable f) return f.ToString(byFormato, null);
            return Convert.ToString(byValor);
        }

        /// <summary>The date as a complete SQL literal, '2024-05-31'; NULL when there is no date.</summary>
        public static string DataPesquisa(object byData)
        {
            DateTime d = CDate(byData);
            return d == DateTime.MinValue ? "NULL" : "'" + d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
        }

        public static int DiasDoMes(int byMes, int byAno) => DateTime.DaysInMonth(byAno, byMes);

        public static string vbLeft(string byTexto, int byTamanho) => Strings.Left(byTexto ?? "", Math.Max(byTamanho, 0));

        public static string vbMid(string byTexto, int byInicio, int byTamanho) => Strings.Mid(byTexto ?? "", byInicio, Math.Max(byTamanho, 0));

        public static int vbLeft_INT(string byTexto, int byTamanho) => CInt(vbLeft(byTexto, byTamanho));

        public static int vbMid_INT(string byTexto, int byInicio, int byTamanho) => CInt(vbMid(byTexto, byInicio, byTamanho));

        public static int VbRight_INT(string byTexto, int byTamanho) => CInt(Strings.Right(byTexto ?? "", Math.Max(byTamanho, 0)));

        /// <summary>Only the digits of byTexto (and ',' with byVirgula); byVazio when none is left.</summary>
        public static string SoNumeros(string byTexto, string byVazio = "", bool byVirgula = false)
        {
            string s = new string((byTexto ?? "").Where(c => char.IsDigit(c) || (byVirgula && c == ',')).ToArray());
            return s == "" ? byVazio : s;
        }

        /// <summary>The int value of a column of the current row; 0 when there is no row.</summary>
        public static int CampoValor_INT(Recordset byTabela, string byCampo) => byTabela.EOF ? 0 : CInt(byTabela.Field<string>(byCampo));

        /// <summary>A colour kept as a number, as VB's RGB (red + green * 256 + blue * 65536) or a system colour (&amp;H80000005).</summary>
        public static Color ConverterCorDecimal(string byCor) => ColorTranslator.FromOle(unchecked((int)CLng(byCor)));
        #endregion

        #region Textos
        /// <summary>byTexto centred in byTamanho columns; byCompletar also fills the right side.</summary>
        public static string Centralizar(string byTexto, int byTamanho, bool byCompletar = true)
        {
            string s = (byTexto ?? "").Trim();
            if (s.Length > byTamanho) s = s.Substring(0, byTamanho);
            s = new string(' ', (byTamanho - s.Length) / 2) + s;
            return byCompletar ? s.PadRight(byTamanho) : s;
        }

        /// <summary>byTexto cut or filled to exactly byTamanho columns: byAlinhamento 0 left, otherwise right.</summary>
        public static string CFixo(string byTexto, int byTamanho, int byAlinhamento)
        {
            string s = byTexto ?? "";
            if (s.Length > byTamanho) s = s.Substring(0, byTamanho);
            return byAlinhamento == 0 ? s.PadRight(byTamanho) : s.PadLeft(byTamanho);
        }

        /// <summary>Breaks byTexto into lines of at most byTamanho columns at the spaces (longer words are cut).</summary>
        public static string QuebraLinha(string byTexto, int byTamanho) => string.Join(Environment.NewLine, Linhas(byTexto, byTamanho));

        private static List<string> Linhas(string byTexto, int byTamanho)
        {
            List<string> linhas = new List<string>();
            string atual = "";
            foreach (string palavra in (byTexto ?? "").Split(' '))
            {
                string junto = atual == "" ? palavra : atual + " " + palavra;
                if (junto.Length <= byTamanho)
                {
                    atual = junto;
                    continue;
                }
                if (atual.Trim() != "") linhas.Add(atual.TrimEnd());
                atual = palavra;
                while (atual.Length > byTamanho)
                {
                    linhas.Add(atual.Substring(0, byTamanho));
                    atual = atual.Substring(byTamanho);
                }
            }
            if (atual.Trim() != "" || linhas.Count == 0) linhas.Add(atual.TrimEnd());
            return linhas;
        }

        /// <summary>
        /// Justifies byTexto in lines of byLargura columns, both edges straight except each
        /// paragraph's last line. Each "\n" starts a paragraph; byMargem spaces go before every
        /// line and byRecuo more (besides the paragraph's own leading spaces) before its first line.
        /// </summary>
        public static string Justifica(string byTexto, int byLargura, int byMargem, int byRecuo)
        {
            List<string> saida = new List<string>();
            foreach (string paragrafo in (byTexto ?? "").Replace("\r", "").Split('\n'))
            {
                // The indent is written as no-break spaces so it stays glued to the first word.
                int recuo = byRecuo + paragrafo.Length - paragrafo.TrimStart(' ').Length;
                List<string> linhas = Linhas(new string('\u00A0', recuo) + paragrafo.Trim(), byLargura - byMargem);
                for (int i = 0; i < linhas.Count; i++)
                {
                    string linha = linhas[i];
                    string[] palavras = linha.Split(' ');
                    if (i < linhas.Count - 1 && palavras.Length > 1)
                    {
                        int falta = byLargura - byMargem - linha.Length;
                        for (int p = 0; falta > 0; p = (p + 1) % (palavras.Length - 1), falta--) palavras[p] += " ";
                        linha = string.Join(" ", palavras);
                    }
                    saida.Add(new string(' ', byMargem) + linha.Replace('\u00A0', ' '));
                }
            }
            return string.Join(Environment.NewLine, saida);
        }

        /// <summary>
        /// Splits a phone number's digits into DDD (the first two of 10 or 11 digits; none for 8 or 9)
        /// and the number written "9999-9999"; returns "(DD) 9999-9999", or "" without digits.
        /// </summary>
        public static string FormataTelefone(string byTelefone, ref string byDDD, ref string byNumero)
        {
            string d = SoNumeros(byTelefone);
            byDDD = d.Length == 10 || d.Length == 11 ? d.Substring(0, 2) : "";
            d = d.Substring(byDDD.Length);
            byNumero = d.Length > 4 ? d.Substring(0, d.Length - 4) + "-" + d.Substring(d.Length - 4) : d;
            return d == "" ? "" : "(" + byDDD.PadLeft(2, '0') + ") " + byNumero;
        }

        /// <summary>Checks the digits of a CPF (11) or CNPJ (14): 2 for a valid CPF, 1 for a valid CNPJ, 0 otherwise.</summary>
        public static int VerificaCGC_CPF(string byDocumento)
        {
            string d = SoNumeros(byDocumento);
            if (d.Length == 11 && DigitosConferem(d, 11)) return 2;
            if (d.Length == 14 && DigitosConferem(d, 9)) return 1;
            return 0;
        }

        // Recomputes the two check digits (modulus 11, weights from 2 up to byPesoMaximo, from the
        // right) and compares them with the last two.
        private static bool DigitosConferem(string byNumero, int byPesoMaximo)
        {
            string s = byNumero.Substring(0, byNumero.Length - 2);
            for (int k = 0; k < 2; k++)
            {
                int soma = 0, peso = 2;
                for (int i = s.Length - 1; i >= 0; i--)
                {
                    soma += (s[i] - '0') * peso;
                    peso = peso == byPesoMaximo ? 2 : peso + 1;
                }
                int resto = soma % 11;
                s += resto < 2 ? "0" : (11 - resto).ToString();
            }
            return s == byNumero;
        }

        /// <summary>Each address of byEmail (separated by ';' or ',') must look like name@domain.ext; the first bad one is shown and false comes back.</summary>
        public static bool VerificarEmail(string byEmail)
        {
            foreach (string email in (byEmail ?? "").Split(';', ','))
            {
                if (email.Trim() == "" || Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$")) continue;
                MessageBox.Show("E-mail inválido: " + email.Trim(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>Numbers written in Portuguese words.</summary>
        public static class ConversorExtenso
        {
            private static readonly string[] Unidades = { "zero", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove", "dez",
                "onze", "doze", "treze", "quatorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" };
            private static readonly string[] Dezenas = { "", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa" };
            private static readonly string[] Centenas = { "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos",
                "setecentos", "oitocentos", "novecentos" };
            private static readonly string[] Singular = { "", "mil", "milhão", "bilhão", "trilhão" };
            private static readonly string[] Plural = { "", "mil", "milhões", "bilhões", "trilhões" };

            /// <summary>
            /// byTipo 0: an amount of money, "cento e vinte e três reais e quarenta e cinco
            /// centavos"; any other: the whole number alone, "cento e vinte e três".
            /// </summary>
            public static string Extenso(decimal byValor, int byTipo)
            {
                byValor = Math.Round(Math.Abs(byValor), 2);
                long inteiro = (long)Math.Truncate(byValor);
                int centavos = (int)((byValor - inteiro) * 100);
                if (byTipo != 0) return Numero(inteiro);
                string s = "";
                if (inteiro > 0)
                    s = Numero(inteiro) + (inteiro == 1 ? " real" : inteiro % 1000000 == 0 ? " de reais" : " reais");
                if (centavos > 0)
                    s += (s == "" ? "" : " e ") + Numero(centavos) + (centavos == 1 ? " centavo" : " centavos");
                return s == "" ? "zero reais" : s;
            }

            private static string Numero(long byNumero)
            {
                if (byNumero == 0) return "zero";
                List<int> grupos = new List<int>();
                for (long n = byNumero; n > 0; n /= 1000) grupos.Add((int)(n % 1000));
                int ultimo = grupos.FindIndex(g => g > 0);
                string s = "";
                for (int i = grupos.Count - 1; i >= 0; i--)
                {
                    int g = grupos[i];
                    if (g == 0) continue;
                    string parte = i == 1 && g == 1 ? "mil" : Centena(g) + (i == 0 ? "" : " " + (g == 1 ? Singular[i] : Plural[i]));
                    if (s != "") s += i == ultimo && (g < 100 || g % 100 == 0) ? " e " : " ";
                    s += parte;
                }
                return s;
            }

            private static string Centena(int byNumero)
            {
                if (byNumero == 100) return "cem";
                List<string> partes = new List<string>();
                if (byNumero >= 100) partes.Add(Centenas[byNumero / 100]);
                int resto = byNumero % 100;
                if (resto >= 20) partes.Add(Dezenas[resto / 10] + (resto % 10 > 0 ? " e " + Unidades[resto % 10] : ""));
                else if (resto > 0) partes.Add(Unidades[resto]);
                return string.Join(" e ", partes);
            }
        }
        #endregion

        #region Entradas padrão e configurações
        /// <summary>The Dado stored under byChave in GERAL..ConfigRelatorio; "" when there is none.</summary>
        public static string BuscaEntradaPadrao(string byChave)
        {
            Recordset rs = Abrir("SELECT Dado FROM ConfigRelatorio WHERE Chave = " + Aspas(byChave), "GERAL");
            return rs.EOF ? "" : rs.Field<string>("Dado");
        }

        /// <summary>Stores byDado under byChave (the old row goes) and updates the settings field that reads that key.</summary>
        public static void GravaEntradaPadrao(string byChave, string byDado)
        {
            Recordset rs = new Recordset();
            rs.Add("Chave", byChave);
            rs.Add("Dado", byDado ?? "");
            glCommander.AtribuirDataOperador(rs);
            ExecuteService("DELETE FROM ConfigRelatorio WHERE Chave = " + Aspas(byChave) + "; INSERT INTO ConfigRelatorio " + rs.Insert() + ";", "GERAL");
            foreach (object config in new object[] { glGERALConfig, glPedidoLojasConfig, glVendaRapidaConfig, glDevolucaoConfig, glNotaSaidaConfig })
                foreach (FieldInfo campo in config.GetType().GetFields())
                    if (Chave(config, campo.Name).Equals(byChave, StringComparison.OrdinalIgnoreCase))
                        Atribuir(config, campo, byDado ?? "");
        }

        public static void BuscarConfiguracoesGERAL() => glGERALConfig = Carregar(new ConfigGERAL());

        public static void BuscarConfiguracoesDEVOLUCAO() => glDevolucaoConfig = Carregar(new ConfigDevolucao());

        /// <summary>The order, quick-sale and invoice settings, read by the sale screens together.</summary>
        public static void BuscarConfiguracoesPedidoLojas()
        {
            glPedidoLojasConfig = Carregar(new ConfigPedidoLojas());
            glVendaRapidaConfig = Carregar(new ConfigVendaRapida());
            glNotaSaidaConfig = Carregar(new ConfigNotaSaida());
        }

        // Fills every field of byConfig from its key, in one query.
        private static T Carregar<T>(T byConfig)
        {
            FieldInfo[] campos = byConfig.GetType().GetFields();
            Recordset rs = Abrir("SELECT Chave, Dado FROM ConfigRelatorio WHERE Chave IN (" + string.Join(", ", campos.Select(c => Aspas(Chave(byConfig, c.Name)))) + ")", "GERAL");
            for (; !rs.EOF; rs.MoveNext())
                foreach (FieldInfo campo in campos)
                    if (Chave(byConfig, campo.Name).Equals(rs.Field<string>("Chave"), StringComparison.OrdinalIgnoreCase))
                        Atribuir(byConfig, campo, rs.Field<string>("Dado"));
            return byConfig;
        }

        // The ConfigRelatorio key of a settings field: the object's prefix plus the field name.
        // StatusPedidoSomenteStatusPossiveis is kept per operator (FrmStatusPedido writes it so).
        private static string Chave(object byConfig, string byCampo)
        {
            string prefixo = byConfig is ConfigPedidoLojas ? "PedidoLojas" : byConfig is ConfigVendaRapida ? "VendaRapida"
                : byConfig is ConfigDevolucao ? "DevolucaoPedido" : byConfig is ConfigNotaSaida ? "NotaSaida" : "";
            if (byCampo == "StatusPedidoSomenteStatusPossiveis") return byCampo + glOperCodigo;
            return byCampo.StartsWith(prefixo) ? byCampo : prefixo + byCampo;
        }

        private static void Atribuir(object byConfig, FieldInfo byCampo, string byDado)
        {
            if (byCampo.FieldType == typeof(bool))
                byCampo.SetValue(byConfig, byDado == "1" || byDado.Equals("True", StringComparison.OrdinalIgnoreCase));
            else
                byCampo.SetValue(byConfig, byDado);
        }

        /// <summary>Selects the value saved for the combo (registry, per user), when the list has it.</summary>
        public static void CarregarUltimaSelecaoComboBox(ComboBox byCombo, string bySecao, string byChave)
        {
            int i = byCombo.FindStringExact(RegistryHelper.GetSetting(bySecao, byChave, "") ?? "");
            if (i >= 0) byCombo.SelectedIndex = i;
        }

        public static void SalvarUltimaSelecaoComboBox(string bySecao, string byChave, string byValor) => RegistryHelper.SaveSetting(bySecao, byChave, byValor);

        /// <summary>
        /// The folder for files of kind byTipo: the folder stored under the key byChavePasta, or
        /// the temp folder's PedidoLojas\byTipo, with a subfolder per branch; made when missing,
        /// returned with the separator at the end.
        /// </summary>
        public static string MontaCaminhoArquivo(string byTipo, string byChavePasta, string byFilial)
        {
            string pasta = BuscaEntradaPadrao(byChavePasta);
            if (pasta == "") pasta = Path.Combine(Path.GetTempPath(), "PedidoLojas", byTipo);
            pasta = Path.Combine(pasta, byFilial);
            Directory.CreateDirectory(pasta);
            return pasta + Path.DirectorySeparatorChar;
        }
        #endregion

        #region Permissões e consultas
        /// <summary>
        /// Loads glTipoAcesso with the operator's flags for the screen byTela from
        /// GERAL..OperadorTela(Operador, Tela, TipoAcesso); no row means nothing blocked.
        /// </summary>
        public static void SetarTipoAcesso(string byTela)
        {
            Recordset rs = Abrir("SELECT TipoAcesso FROM OperadorTela WHERE Operador = " + glOperCodigo + " AND Tela = " + Aspas(byTela), "GERAL");
            glTipoAcesso = (rs.EOF ? "" : rs.Field<string>("TipoAcesso")).PadRight(10, '0');
        }

        /// <summary>Whether option byOpcao (1 = first character of OperadorTela.Permissoes) is granted ('1') to the operator on byTela.</summary>
        public static bool VerificaPermissaoPublic(int byOpcao, string byTela, int byOperador)
        {
            Recordset rs = Abrir("SELECT Permissoes FROM OperadorTela WHERE Operador = " + byOperador + " AND Tela = " + Aspas(byTela), "GERAL");
            string permissoes = rs.EOF ? "" : rs.Field<string>("Permissoes");
            return byOpcao >= 1 && permissoes.Length >= byOpcao && permissoes[byOpcao - 1] == '1';
        }

        /// <summary>An operator with no OperadorFilial rows may use every branch; otherwise only the branches listed.</summary>
        public static bool OperadorPermissaoFilial(int byOperador, int byFilial)
        {
            Recordset rs = Abrir("SELECT Filial FROM OperadorFilial WHERE CodOperador = " + byOperador, "GERAL");
            if (rs.EOF) return true;
            for (; !rs.EOF; rs.MoveNext())
                if (rs.Field<int>("Filial") == byFilial) return true;
            return false;
        }

        /// <summary>Whether the operator has statuses of type byTipo in OperadorStatusPedido (operator 0 always); byMensagem tells the user when not.</summary>
        public static bool OperadorStatusPermissaoTipo(int byOperador, int byTipo, bool byMensagem)
        {
            if (byOperador == 0) return true;
            if (!Abrir("SELECT StatusCodigo FROM OperadorStatusPedido WHERE Operador = " + byOperador + " AND Tipo = " + byTipo, "GERAL").EOF) return true;
            if (byMensagem)
                MessageBox.Show("Operador " + byOperador + " não tem permissão de status do pedido (tipo " + byTipo + ") !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// False when byData falls on or before the date up to which the branch is closed for
        /// byTipo (1 orders, 2 receivables) in GERAL..FilialDataBase(Filial, Tipo, Data);
        /// byMensagem 1 tells the user.
        /// </summary>
        public static bool VerificaDataBase(int byFilial, int byTipo, string byData, int byMensagem)
        {
            if (!IsDate(byData)) return true;
            Recordset rs = Abrir("SELECT MAX(Data) AS Data FROM FilialDataBase WHERE Filial = " + byFilial + " AND Tipo = " + byTipo, "GERAL");
            DateTime limite = rs.EOF ? DateTime.MinValue : rs.Field<DateTime>("Data");
            if (limite == DateTime.MinValue || CDate(byData).Date > limite.Date) return true;
            if (byMensagem == 1)
                MessageBox.Show("Data Expirada para Alterações ! A filial " + byFilial + " está fechada até " + limite.ToString("dd/MM/yyyy") + ".", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>Whether the movement's receivable title (of level byNivel, when given) has a payment row (TipoContas.Grupo 2 or 20).</summary>
        public static bool JaTemPagamento(double byCtrlMov, string byNivel)
        {
            if (byCtrlMov <= 0) return false;
            string sql = "SELECT TituloParcelas.Controle FROM Titulo INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo"
                + " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo"
                + " WHERE Titulo.ControleNota = " + Num(byCtrlMov) + " AND TipoContas.Grupo IN (2, 20)";
            if (SoNumeros(byNivel) != "") sql += " AND Titulo.Nivel = " + CInt(byNivel);
            return !Abrir(sql, "CRP0001").EOF;
        }

        /// <summary>What is still open on an installment: its rows summed by TipoContas.TipoAcao (the title minus its payments).</summary>
        public static decimal ValorTituloEmAberto(decimal byControleTitulo, int byParcela)
        {
            Recordset rs = Abrir("SELECT ISNULL(SUM(TituloParcelas.Valor * TipoContas.TipoAcao), 0) AS Saldo FROM TituloParcelas"
                + " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo"
                + " WHERE TituloParcelas.ControleTitulo = " + Num((double)byControleTitulo) + " AND TituloParcelas.Parcela = " + byParcela, "CRP0001");
            return rs.EOF ? 0 : rs.Field<decimal>("Saldo");
        }

        /// <summary>The accounting account of the customer/supplier for kind byTipo (dbo.BuscaContaForcli); 0 when none.</summary>
        public static long BuscarContaForcli(int byTipo, long byForcli, int byOpcao)
        {
            Recordset rs = Abrir("SELECT dbo.BuscaContaForcli(" + byTipo + ", " + byForcli + ", " + byOpcao + ") AS Conta", "GERAL");
            return rs.EOF ? 0 : rs.Field<long>("Conta");
        }

        /// <summary>The status code the procedure BuscaCodigoStatusTipo picks for the type, this operator and the order; 0 when none.</summary>
        public static int BuscaCodigoStatusTipo(int byTipo, int byPerfil, double byCtrlMov)
        {
            Recordset rs = Abrir("DECLARE @byStatus INT SET @byStatus = 0 EXEC BuscaCodigoStatusTipo " + byTipo + ", @byStatus OUTPUT, " + glOperCodigo
                + ", " + byPerfil + ", " + Num(byCtrlMov) + " SELECT @byStatus AS Status", "GERAL");
            return rs.EOF ? 0 : rs.Field<int>("Status");
        }

        /// <summary>
        /// Takes the branch's next order number: one above both its counter
        /// (CRP0001..Filial.PedidoVenda) and the highest order of that level in Movimento, and
        /// stores it as the new counter.
        /// </summary>
        public static int RetornarNovoNumeroPedido(int byFilial, int byNivel)
        {
            Recordset rs = Abrir("DECLARE @Pedido INT"
                + " SELECT @Pedido = ISNULL(MAX(Pedido), 0) FROM GERAL..Movimento WHERE Filial = " + byFilial + " AND Nivel = " + byNivel
                + " SELECT @Pedido = PedidoVenda FROM Filial WHERE Codigo = " + byFilial + " AND PedidoVenda > @Pedido"
                + " SET @Pedido = @Pedido + 1"
                + " UPDATE Filial SET PedidoVenda = @Pedido WHERE Codigo = " + byFilial
                + " SELECT @Pedido AS Pedido", "CRP0001");
            return rs.EOF ? 1 : rs.Field<int>("Pedido");
        }

        /// <summary>byQtde of the unit byUnidade in base units (ProdutoUnidade.Quantidade); unchanged for an unknown unit.</summary>
        public static double CalcularQtdeConformeUnidade(string byProduto, string byUnidade, double byQtde)
        {
            if (SoNumeros(byProduto) == "") return byQtde;
            Recordset rs = Abrir("SELECT Quantidade FROM ProdutoUnidade WHERE Produto = " + CLng(byProduto) + " AND UN = " + Aspas(byUnidade), "GERAL");
            double fator = rs.EOF ? 0 : rs.Field<double>("Quantidade");
            return fator > 0 ? byQtde * fator : byQtde;
        }

        /// <summary>
        /// The discount (byDesc0Acre1 0) or surcharge (1) percentage that dbo.DescontoAcrescimoItem
        /// gives the customer, salesman and payment condition. byItem has no counterpart in the
        /// function and is not used.
        /// </summary>
        public static double DescontoAcrescimoItem(int byDesc0Acre1, long byForcli, long byRepresentante, int byParam1, int byParam2, long byFormaPgto, int byItem, string byTexto)
        {
            Recordset rs = Abrir("SELECT * FROM dbo.DescontoAcrescimoItem(" + byForcli + ", " + byRepresentante + ", " + byParam1 + ", " + byParam2 + ", "
                + byFormaPgto + ", " + Aspas(byTexto) + ")", "GERAL");
            if (rs.EOF) return 0;
            return rs.Field<double>(byDesc0Acre1 == 0 ? "Desconto" : "Acrescimo");
        }

        /// <summary>Reprices the items of the movement with its own price list and branch (procedure AjustarPrecoDosItens).</summary>
        public static void AlterarPrecosConformeLista(double byCtrlMov)
        {
            Recordset rs = Abrir("SELECT Filial, ListadePreco FROM Movimento WHERE Controle = " + Num(byCtrlMov), "GERAL");
            if (rs.EOF) return;
            int lista = rs.Field<int>("ListadePreco");
            ExecuteService("EXEC AjustarPrecoDosItens " + Num(byCtrlMov) + ", " + rs.Field<int>("Filial") + ", " + (lista == 0 ? 1 : lista) + ", 0", "GERAL");
        }

        /// <summary>
        /// Releases the credit vouchers redeemed by the movement (they can be used again) and
        /// removes the vouchers the movement issued.
        /// </summary>
        public static void ValeCreditoExcluir(string byCtrlMov)
        {
            double ctrl = CDbl(byCtrlMov);
            if (ctrl <= 0) return;
            Recordset rs = new Recordset();
            rs.Add("DataRetorno", null);
            rs.Add("CaixaRetorno", 0);
            rs.Add("FilialRetorno", 0);
            rs.Add("OperadorRetorno", 0);
            rs.Add("ControleNotaRetorno", 0);
            rs.Add("ValorUtilizado", 0);
            glCommander.AtribuirDataOperador(rs);
            ExecuteService("UPDATE ValeTroco " + rs.Update() + " WHERE ControleNotaRetorno = " + Num(ctrl), "GERAL");
            ExecuteService("EXEC Exclusao 'GERAL', 'ValeTroco', 'WHERE ControleNotaEmissao = " + Num(ctrl) + "', " + glCommander.Operador, "GERAL");
        }

        /// <summary>Stores each address of byEmail (separated by ';' or ',') as an Email row of the customer with kind byTipo.</summary>
        public static void ConverterEmail(long byForcli, string byTipo, string byEmail)
        {
            foreach (string email in (byEmail ?? "").Split(';', ',').Select(e => e.Trim()).Where(e => e != ""))
            {
                Recordset rs = new Recordset();
                rs.Add("Forcli", byForcli);
                rs.Add("Tipo", byTipo ?? "");
                rs.Add("Email", email);
                glCommander.AtribuirDataOperador(rs);
                ExecuteService("DELETE FROM Email WHERE Forcli = " + byForcli + " AND Tipo = " + Aspas(byTipo) + " AND Email = " + Aspas(email)
                    + "; INSERT INTO Email " + rs.Insert() + ";", "GERAL");
            }
        }
        #endregion

        #region Tela
        public static void CursorMouseDefault() => Cursor.Current = Cursors.Default;

        public static void CursorMousePensando() => Cursor.Current = Cursors.WaitCursor;

        public static void CursorMouseMover() => Cursor.Current = Cursors.Hand;

        public static void ExecutaFuncaoDelegada(Action byFuncao) => byFuncao?.Invoke();

        /// <summary>Puts the cursor on the day of a "dd/MM/yyyy" box.</summary>
        public static void SelecionaDiaTxtData(TextBoxEx byCaixa)
        {
            byCaixa.SelectionStart = 0;
            byCaixa.SelectionLength = Math.Min(2, byCaixa.Text.Length);
        }

        /// <summary>The mode badge of a form: "N" new, "A" alteration, "" browse; other values leave it.</summary>
        public static void PintaStatus(Label byLabel, string byStatus)
        {
            switch (byStatus)
            {
                case "N": byLabel.Text = "NOVO"; byLabel.BackColor = Color.FromArgb(242, 202, 0); byLabel.ForeColor = Color.Black; break;
                case "A": byLabel.Text = "ALTERAÇÃO"; byLabel.BackColor = Color.FromArgb(220, 2, 13); byLabel.ForeColor = Color.White; break;
                case "": byLabel.Text = "CONSULTA"; byLabel.BackColor = Color.FromArgb(0, 168, 242); byLabel.ForeColor = Color.White; break;
            }
        }

        /// <summary>Disables the input controls (boxes, lists, buttons), also inside panels, group boxes and tabs.</summary>
        public static void BloqueiaCamposControl(Control.ControlCollection byControles) => HabilitaCampos(byControles, false);

        /// <summary>Enables them again; text boxes out of the tab order (the name shown beside a code) stay read-only.</summary>
        public static void LiberaCamposControl(Control.ControlCollection byControles) => HabilitaCampos(byControles, true);

        private static void HabilitaCampos(Control.ControlCollection byControles, bool byHabilitar)
        {
            foreach (Control c in byControles)
            {
                if (c is Panel || c is GroupBox || c is TabControl || c is SplitContainer)
                    HabilitaCampos(c.Controls, byHabilitar);
                else if ((c is TextBoxBase && (c.TabStop || !byHabilitar)) || c is ComboBox || c is ButtonBase || c is DateTimePicker)
                    c.Enabled = byHabilitar;
            }
        }

        /// <summary>
        /// The lookup list of a code box (F4 or its button): the list byLista, or the box's
        /// ListaPesquisa, filtered by byWhere; the chosen code goes into the box and, when it is a
        /// number, its name is looked up at once. byFoco 1 puts the focus back on the box.
        /// </summary>
        public static void ProcuraCadastroGeral(TextBoxEx byCaixa, string byLista = "", int byFoco = 1, string byWhere = "")
        {
            if (!Pesquisar.MontaListaSQL(byLista != "" ? byLista : byCaixa.ListaPesquisa, byWhere ?? "", byCaixa.Base ?? "")) return;
            if (string.IsNullOrEmpty(Pesquisar.pbCodigo)) return;
            byCaixa.Text = Pesquisar.pbCodigo;
            byCaixa.Existe = false;
            if (!string.IsNullOrEmpty(byCaixa.Sql) && IsNumeric(byCaixa.Text))
                byCaixa.ProcuraCadastroLocal(string.IsNullOrEmpty(byCaixa.Base) ? "GERAL" : byCaixa.Base);
            if (byFoco == 1) byCaixa.Focus();
        }
        #endregion

        #region Impressão
        /// <summary>
        /// Prints text line by line in a fixed-width font on byImpressora ("" = the terminal's
        /// non-fiscal printer, itself "" = the default printer; "Não Imprimir" prints nothing).
        /// byFonte "" = Courier New, shrunk so the longest line fits the paper; byTitulo names the
        /// job; byNegrito prints bold; byCortarPapel feeds blank lines at the end for the cutter;
        /// byArquivo, when given, saves the text there instead; byVisualizar shows a preview.
        /// </summary>
        public static void ImprimirTextoBinario(string byTexto, string byImpressora, string byFonte, string byTitulo, bool byNegrito, bool byCortarPapel, string byArquivo, bool byVisualizar)
        {
            string impressora = byImpressora != "" ? byImpressora : glTermImpressoraNaoFiscal;
            if (impressora == "Não Imprimir") return;
            string[] linhas = ((byTexto ?? "").Replace("\r", "") + (byCortarPapel ? new string('\n', 6) : "")).Split('\n');
            if (!string.IsNullOrEmpty(byArquivo))
            {
                File.WriteAllLines(byArquivo, linhas);
                return;
            }
            int proxima = 0;
            PrintDocument documento = new PrintDocument { DocumentName = byTitulo != "" ? byTitulo : "PedidoLojas" };
            if (impressora != "") documento.PrinterSettings.PrinterName = impressora;
            documento.DefaultPageSettings.Margins = new Margins(10, 10, 10, 10);
            documento.BeginPrint += (s, e) => proxima = 0;
            documento.PrintPage += (s, e) =>
            {
                string nomeFonte = byFonte != "" ? byFonte : "Courier New";
                FontStyle estilo = byNegrito ? FontStyle.Bold : FontStyle.Regular;
                float tamanho = 9f;
                using (Font medida = new Font(nomeFonte, tamanho, estilo))
                {
                    float largura = e.Graphics.MeasureString(new string('M', Math.Max(1, linhas.Max(l => l.Length))), medida).Width;
                    if (largura > e.MarginBounds.Width) tamanho = tamanho * e.MarginBounds.Width / largura;
                }
                using (Font fonte = new Font(nomeFonte, tamanho, estilo))
                {
                    float y = e.MarginBounds.Top, altura = fonte.GetHeight(e.Graphics);
                    for (; proxima < linhas.Length && y + altura <= e.MarginBounds.Bottom; proxima++, y += altura)
                        e.Graphics.DrawString(linhas[proxima], fonte, Brushes.Black, e.MarginBounds.Left, y);
                }
                e.HasMorePages = proxima < linhas.Length;
            };
            try
            {
                if (byVisualizar)
                    using (PrintPreviewDialog visualizacao = new PrintPreviewDialog { Document = documento })
                        visualizacao.ShowDialog();
                else
                    documento.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impressão falhou: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>The non-fiscal receipt of a payment (one installment, or several listed in byTitulos).</summary>
        public static void ImprimirComprovantePgtoNaoFiscal(int byFilial, decimal byValor, double byTitulo, int byParcela, long byForcli, string byNome,
            string byDataPgto, string byDataVcto, decimal byJuro, decimal byDesconto, string byTitulos, string byObs)
        {
            StringBuilder s = CabecalhoComprovante();
            s.AppendLine(QuebraLinha("Cliente: " + byForcli + " - " + byNome, 40));
            s.AppendLine("Filial: " + byFilial);
            if (byTitulo > 0) s.AppendLine("Titulo: " + Num(byTitulo) + "/" + byParcela);
            if (!string.IsNullOrEmpty(byTitulos)) s.AppendLine(QuebraLinha("Titulos: " + byTitulos.Trim(), 40));
            if (!string.IsNullOrEmpty(byDataVcto)) s.AppendLine("Vencimento: " + byDataVcto);
            s.AppendLine("Pagamento: " + byDataPgto);
            LinhasValores(s, byValor, byJuro, byDesconto);
            if (!string.IsNullOrEmpty(byObs)) s.AppendLine(QuebraLinha(byObs, 40));
            ImprimirTextoBinario(s.ToString(), "", "", "Comprovante de Pagamento", false, true, "", false);
        }

        /// <summary>
        /// The receipt of a settlement: the installment (or all of them when byTitulo is 0), the
        /// customer's open balance (bySaldo -1 = read it now from the receivables) and the credit
        /// left under byLimiteCredito; byAvancarLinhas blank lines are fed after byRodape.
        /// </summary>
        public static void ImprimirComprovantePgtoParcela(long byForcli, string byNome, decimal byLimiteCredito, decimal byTitulo, int byParcela, int byFilial,
            string byVencimento, string byDataPgto, decimal byValor, string byObs, decimal byJuro, decimal byDesconto, decimal bySaldo, int byAvancarLinhas, string byRodape)
        {
            if (bySaldo < 0)
            {
                Recordset rs = Abrir("SELECT ISNULL(SUM(Valor * TipoContas.TipoAcao), 0) AS Saldo FROM Titulo INNER JOIN (TituloParcelas INNER JOIN TipoContas"
                    + " ON TituloParcelas.Tipo = TipoContas.Codigo) ON Titulo.Controle = TituloParcelas.ControleTitulo WHERE Titulo.Forcli = " + byForcli + " AND Titulo.RecPag = 0", "CRP0001");
                bySaldo = rs.EOF ? 0 : Math.Max(0, rs.Field<decimal>("Saldo"));
            }
            StringBuilder s = CabecalhoComprovante();
            s.AppendLine(QuebraLinha("Cliente: " + byForcli + " - " + byNome, 40));
            if (byTitulo > 0) s.AppendLine("Titulo: " + Num((double)byTitulo) + "/" + byParcela + "  Filial: " + byFilial);
            if (!string.IsNullOrEmpty(byVencimento)) s.AppendLine("Vencimento: " + byVencimento);
            s.AppendLine("Pagamento: " + (string.IsNullOrEmpty(byDataPgto) ? DateTime.Now.ToString("dd/MM/yyyy") : byDataPgto));
            LinhasValores(s, byValor, byJuro, byDesconto);
            s.AppendLine(new string('-', 40));
            s.AppendLine("Saldo devedor".PadRight(20, '.') + bySaldo.ToString("#,##0.00", ptBR).PadLeft(20));
            if (byLimiteCredito > 0) s.AppendLine("Limite disponivel".PadRight(20, '.') + (byLimiteCredito - bySaldo).ToString("#,##0.00", ptBR).PadLeft(20));
            if (!string.IsNullOrEmpty(byObs)) s.AppendLine(QuebraLinha(byObs, 40));
            if (!string.IsNullOrEmpty(byRodape)) s.AppendLine(QuebraLinha(byRodape, 40));
            s.Append(new string('\n', Math.Max(0, byAvancarLinhas)));
            ImprimirTextoBinario(s.ToString(), "", "", "Comprovante de Pagamento", false, true, "", false);
        }

        private static StringBuilder CabecalhoComprovante()
        {
            StringBuilder s = new StringBuilder();
            if (glTblEmp.DataTable != null && !glTblEmp.EOF) s.AppendLine(Centralizar(glTblEmp.Field<string>("Nome"), 40, false));
            s.AppendLine(Centralizar("COMPROVANTE DE PAGAMENTO", 40, false));
            s.AppendLine(Centralizar("Nao e documento fiscal", 40, false));
            s.AppendLine(new string('-', 40));
            return s;
        }

        private static void LinhasValores(StringBuilder s, decimal byValor, decimal byJuro, decimal byDesconto)
        {
            if (byJuro > 0) s.AppendLine("Juros".PadRight(20, '.') + byJuro.ToString("#,##0.00", ptBR).PadLeft(20));
            if (byDesconto > 0) s.AppendLine("Desconto".PadRight(20, '.') + byDesconto.ToString("#,##0.00", ptBR).PadLeft(20));
            s.AppendLine("Valor pago".PadRight(20, '.') + byValor.ToString("#,##0.00", ptBR).PadLeft(20));
        }

        /// <summary>The NFC-e of the movement: printed, or shown in a preview with byVisualizar.</summary>
        public static void MontarPDF(double byControle, bool byVisualizar = false) => new NFCe().ImprimirCupomNovo(byControle, byVisualizar);

        #endregion
    }
    /// <summary>The conversions of Funcoes called on text, as in txtValor.Text.CDec().</summary>
    public static class TextoExtensions
    {
        public static int CInt(this string byTexto) => Funcoes.CInt(byTexto);
        public static decimal CDec(this string byTexto) => Funcoes.CDec(byTexto);
        public static long CLng(this string byTexto) => Funcoes.CLng(byTexto);
        public static DateTime CDate(this string byTexto) => Funcoes.CDate(byTexto);
    }
}
