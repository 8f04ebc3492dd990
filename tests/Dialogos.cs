using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;

// The program keeps its session in static globals (Funcoes), so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// Answers the message boxes that the program's code shows while a test runs it, and keeps
    /// their texts so the test can check the message.
    /// </summary>
    static class Dialogos
    {
        public static List<string> Responder(Action byAcao, DialogResult byResposta = DialogResult.OK) => Responder<Form>(byAcao, null, byResposta);

        /// <summary>Also runs byNaJanela once on the first window of type T that byAcao opens (a modal dialog, say).</summary>
        public static List<string> Responder<T>(Action byAcao, Action<T> byNaJanela, DialogResult byResposta = DialogResult.OK) where T : Form
        {
            List<string> textos = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T janela = byNaJanela == null ? null : Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (janela != null)
                {
                    Action<T> naJanela = byNaJanela;
                    byNaJanela = null;
                    // Run from the message loop, not inside this tick, so the message boxes it shows are answered too.
                    janela.BeginInvoke((Action)(() => naJanela(janela)));
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo campo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    textos.Add(campo?.GetValue(f) as string ?? f.Text);
                    f.DialogResult = byResposta;
                    f.Close();
                }
            };
            timer.Start();
            try { byAcao(); }
            finally { timer.Stop(); timer.Dispose(); }
            return textos;
        }
    }
    /// <summary>The program's private members and its data, as the tests reach them (imported with using static).</summary>
    static class Teste
    {
        const BindingFlags Todos = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        /// <summary>A field of the object, declared by its class or a base class.</summary>
        public static T Campo<T>(object byObjeto, string byNome)
        {
            for (Type t = byObjeto.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(byNome, Todos);
                if (f != null) return (T)f.GetValue(byObjeto);
            }
            throw new MissingFieldException(byNome);
        }

        /// <summary>A method of the object (its class or a base class) taking as many arguments as byArgs; the method's own
        /// exception comes through unwrapped.</summary>
        public static object Chamar(object byObjeto, string byMetodo, params object[] byArgs)
        {
            for (Type t = byObjeto.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(Todos).FirstOrDefault(x => x.Name == byMetodo && x.GetParameters().Length == byArgs.Length);
                if (m == null) continue;
                try { return m.Invoke(byObjeto, byArgs); }
                catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
            }
            throw new MissingMethodException(byMetodo);
        }

        /// <summary>A key pressed on the control (its key-down message, as the form's message loop hands it over).</summary>
        public static void Tecla(Control byControle, Keys byTecla)
        {
            Message m = Message.Create(byControle.Handle, 0x100, (IntPtr)byTecla, IntPtr.Zero);
            Chamar(byControle, "ProcessKeyMessage", m);
        }

        /// <summary>The rows of a query, through the program's own data service client.</summary>
        public static Recordset Ler(string bySql, string byBase = "GERAL")
        {
            Recordset rs = new Recordset();
            rs.OpenService(bySql, "#temp", byBase);
            return rs;
        }

        /// <summary>The rows of a query, each its columns joined by ':' (numbers with two decimals).</summary>
        public static string[] Linhas(Recordset byTabela, params string[] byColunas)
        {
            List<string> r = new List<string>();
            for (; !byTabela.EOF; byTabela.MoveNext())
                r.Add(string.Join(":", byColunas.Select(c => byTabela.DataTable.Columns[c].DataType == typeof(decimal) || byTabela.DataTable.Columns[c].DataType == typeof(double)
                    ? byTabela.Field<decimal>(c).ToString("0.00") : byTabela.Field<string>(c))));
            return r.ToArray();
        }
    }
}
