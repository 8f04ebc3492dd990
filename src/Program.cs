using System;
using System.Threading;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    internal static class Program
    {
        private static Mutex instanciaMutex;

        /// <summary>
        /// Ponto de entrada principal do aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // OpenExisting succeeds only when another running copy already created this named
                // mutex; if none exists, it throws instead of returning null.
                Mutex oMutex = Mutex.OpenExisting("SINGLEINSTANCE_PedidoLojas.Net");
                if (oMutex != null)
                {
                    MessageBox.Show("Aplicativo já está em execução.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                    return;
                }
            }
            catch (WaitHandleCannotBeOpenedException) //Aqui o único que importa é realmente inicializar o Mutex, olhando para o erro não
            {
                // The mutex is held in a static field so it stays referenced, and owned, for the
                // whole run while the login form is open.
                instanciaMutex = new Mutex(true, "SINGLEINSTANCE_PedidoLojas.Net");
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmLogin());
        }

        /// <summary>
        /// Describes one dynamically opened form. Handle holds the window handle of the opened
        /// form.
        /// </summary>
        public class FormularioDinamico
        {
            public string ProjetoNome { get; set; }
            public string Titulo { get; set; }
            public string Base { get; set; }
            public string Tabela { get; set; }
            public string Formulario { get; set; }
            public IntPtr Handle { get; set; }
            public string FormularioNome { get; set; }
            public string FormularioTitulo { get; set; }
        }
    }

    public static class DecimalExtensions
    {
        /// <summary>
        /// With byFormatado false, the value is returned with its default ToString. With true, a
        /// custom pattern with thousands grouping is built. byCasasDecimais fixes the number of
        /// decimal places; with 0, up to 100 decimals are shown and trailing zeros are dropped.
        /// </summary>
        public static string ToString(this decimal byValue, bool byFormatado, byte byCasasDecimais = 0)
        {
            if (byFormatado)
            {
                string sValue = "";
                // The digit count comes from the value rounded to a whole number, so the fractional part
                // does not affect the pattern's width.
                int iDigitos = Math.Round(byValue).ToString("F0").Length;
                int i;
                if (iDigitos > 3)
                {
                    // Calcula o valor de, por exemplo , ### (ou #### etc) que deverá ser
                    // repetido no pattern de acordo com a magnitude do número.
                    i = iDigitos - 3;
                    // One "###," is added per three digits beyond the first three. For 1234567
                    // there are 7 digits, so i is 4. The loop runs for t = 0 and t = 3, which
                    // gives "###,###,##0.".
                    for (int t = 0; t <= i - 1; t += 3)
                    {
                        sValue += "###,";
                    }
                }
                // In the pattern, "," and "." follow the current culture's group and decimal
                // separators. "0" keeps at least one integer digit, so 0.5 formats as "0.5".
                sValue += "##0.";

                if (byCasasDecimais > 0)
                    return byValue.ToString(sValue + new string('0', byCasasDecimais));
                else
                    return byValue.ToString(sValue + new string('#', 100));
            }
            else
            {
                return byValue.ToString();
            }
        }
    }
    public static class DoubleExtensions
    {
        /// <summary>
        /// Same pattern rules as the decimal version, applied to double.
        /// </summary>
        public static string ToString(this double byValue, bool byFormatado, byte byCasasDecimais = 0)
        {
            if (byFormatado)
            {
                string sValue = "";
                int iDigitos = Math.Round(byValue).ToString("F0").Length;
                int i;
                if (iDigitos > 3)
                {
                    // Calcula o valor de, por exemplo , ### (ou #### etc) que deverá ser
                    // repetido no pattern de acordo com a magnitude do número.
                    i = iDigitos - 3;
                    for (int t = 0; t <= i - 1; t += 3)
                    {
                        sValue += "###,";
                    }
                }
                sValue += "##0.";

                if (byCasasDecimais > 0)
                    return byValue.ToString(sValue + new string('0', byCasasDecimais));
                else
                    return byValue.ToString(sValue + new string('#', 100));
            }
            else
            {
                return byValue.ToString();
            }
        }
    }
    public static class FloatExtensions
    {
        /// <summary>
        /// Same pattern rules as the decimal version, applied to float.
        /// </summary>
        public static string ToString(this float byValue, bool byFormatado, byte byCasasDecimais = 0)
        {
            if (byFormatado)
            {
                string sValue = "";
                int iDigitos = Math.Round(byValue).ToString("F0").Length;
                int i;
                if (iDigitos > 3)
                {
                    // Calcula o valor de, por exemplo , ### (ou #### etc) que deverá ser
                    // repetido no pattern de acordo com a magnitude do número.
                    i = iDigitos - 3;
                    for (int t = 0; t <= i - 1; t += 3)
                    {
                        sValue += "###,";
                    }
                }
                sValue += "##0.";

                if (byCasasDecimais > 0)
                    return byValue.ToString(sValue + new string('0', byCasasDecimais));
                else
                    return byValue.ToString(sValue + new string('#', 100));
            }
            else
            {
                return byValue.ToString();
            }
        }
    }
}
