/*
 * Tests drive FrmSenha through its real controls. Each test logs operator 2 in first, fills text
 * boxes by control name and clicks buttons. It then checks the dialog messages that
 * Dialogos.Responder collects and the globals left in Funcoes. The remote test finds its request
 * row by a unique key and writes the answer with a direct UPDATE. It then calls the form's private
 * check method.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net;
using PedidoLojas.Net.Telas;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>FrmSenha: a supervisor's password grants an operation by his rights; a remote request and its answer.</summary>
    public class SenhaTests
    {
        /// <summary>
        /// Find with searchAll true also looks inside nested containers; First throws when no
        /// control has that name, so a renamed control fails the test at once.
        /// </summary>
        private static T Campo<T>(Form byForm, string byNome) where T : Control => (T)byForm.Controls.Find(byNome, true).First();

        private static void Clicar(Form byForm, string byBotao) => Campo<Button>(byForm, byBotao).PerformClick();

        /// <summary>
        /// GetMethod returns null when no private instance method has that name, so Invoke then
        /// throws; exceptions raised inside the method arrive wrapped in TargetInvocationException.
        /// </summary>
        private static void Privado(object byObjeto, string byMetodo, params object[] byArgumentos) =>
            byObjeto.GetType().GetMethod(byMetodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(byObjeto, byArgumentos);

        [Fact]
        public void SenhaDoSupervisorLiberaConformeSeusDireitos()
        {
            Dialogos.Responder(() => FrmLogin.Entrar("2", "2222"));
            FrmSenha senha = new FrmSenha { pbOperacao = "EXCLUIR" };
            senha.Show();
            Campo<Control>(senha, "txtOperador").Text = "2";
            Campo<Control>(senha, "txtSenha").Text = "2222";
            // Operator 2's correct password is refused for EXCLUIR, yet glSenhaRespInt still holds
            // 2 afterwards.
            Assert.Equal(new[] { "Operador não tem permissão para EXCLUIR !" }, Dialogos.Responder(() => Clicar(senha, "cmdLiberar")));
            Assert.Equal(2, Funcoes.glSenhaRespInt);

            // The same form is reused; operator 1 passes with no dialog and is recorded as both
            // responder and releaser.
            Campo<Control>(senha, "txtOperador").Text = "1";
            Campo<Control>(senha, "txtSenha").Text = "1234";
            Assert.Empty(Dialogos.Responder(() => Clicar(senha, "cmdLiberar")));
            Assert.Equal(1, Funcoes.glSenhaRespInt);
            Assert.Equal(1, Funcoes.glSenhaOperLiberou);
        }

        [Fact]
        public void PedidoRemotoEGravadoESuaRespostaLibera()
        {
            Dialogos.Responder(() => FrmLogin.Entrar("2", "2222"));
            // Format "N" gives 32 hex digits without dashes, so each run's row is unique and the
            // key adds no quote to the SQL literal.
            string chave = "TESTE" + Guid.NewGuid().ToString("N");
            // Cleared so that "OK" at the end can only come from this run.
            Funcoes.glAutorizado = "";
            FrmSenha senha = new FrmSenha { pbCodigoAutorizacao = "1", pbChave = chave };
            senha.Show();
            // Without a window manager (Xvfb) no window is ever activated, so the handler is run as Windows would.
            Privado(senha, "FrmSenha_Activated", senha, EventArgs.Empty);

            // The callback acts on the FrmSenhaAutorizadores dialog opened by the click.
            Dialogos.Responder<FrmSenhaAutorizadores>(() => Clicar(senha, "cmdAutorizar"), autorizadores =>
            {
                Privado(autorizadores, "FrmSenhaAutorizadores_Activated", autorizadores, EventArgs.Empty);
                Clicar(autorizadores, "cmdEnviar");
            });

            Recordset pedido = new Recordset();
            pedido.OpenService("SELECT Controle, OperadorSolicitado, Resposta FROM OperadorAutorizacaoMov WHERE ChaveAutorizacao = '" + chave + "'", "#temp", "GERAL");
            Assert.Equal(1, pedido.RecordCount);
            Assert.Equal(1, pedido.Field<int>("OperadorSolicitado"));
            // Resposta is still 0 until the UPDATE below sets it to 1.
            Assert.Equal(0, pedido.Field<int>("Resposta"));

            // Operator 1 answers the request from his own station.
            Assert.True(Funcoes.ExecuteService("UPDATE OperadorAutorizacaoMov SET Resposta = 1 WHERE Controle = " + pedido.Field<string>("Controle"), "GERAL"));
            // Runs the form's check directly so the stored answer is read at once.
            Privado(senha, "VerificaAutorizacao");

            Assert.Equal("OK", Funcoes.glAutorizado);
            Assert.False(senha.Visible);
        }
    }
}
