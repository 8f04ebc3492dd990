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
        public static List<string> Responder(Action byAcao, DialogResult byResposta = DialogResult.OK)
        {
            List<string> textos = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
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
