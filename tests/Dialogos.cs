using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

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
}
