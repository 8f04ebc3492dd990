/*
 * Logs in through FrmLogin.Entrar and checks that a correct password fills the global operator,
 * terminal, branch and company state, while each refusal returns false with exactly one message.
 */
using ExtensionMethods;
using PedidoLojas.Net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>FrmLogin's rules, against the data service stand-in and its first-run rows (operator 1, password 1234).</summary>
    public class LoginTests
    {
        [Fact]
        public void SenhaCertaPreencheOperadorTerminalEmpresa()
        {
            // Responder returns the messages shown while the action ran, so an empty list means
            // the login raised no dialog.
            Assert.Empty(Dialogos.Responder(() => Assert.True(FrmLogin.Entrar("1", "1234"))));
            Assert.Equal(1, Funcoes.glOperCodigo);
            Assert.Equal(1, Funcoes.glCommander.Operador);
            Assert.Equal(1, Funcoes.glTerminalCodigo);
            Assert.Equal(1, Funcoes.glTermFilial);
            Assert.Equal(1, Funcoes.glTblEmp.Field<int>("Codigo"));
        }

        [Fact]
        public void RecusaSenhaErradaOperadorDesconhecidoEVazio()
        {
            Assert.Equal(new[] { "Senha inválida." }, Dialogos.Responder(() => Assert.False(FrmLogin.Entrar("1", "999"))));
            Assert.Equal(new[] { "Operador não cadastrado ou inativo." }, Dialogos.Responder(() => Assert.False(FrmLogin.Entrar("42", "1234"))));
            Assert.Equal(new[] { "Informe o código do operador." }, Dialogos.Responder(() => Assert.False(FrmLogin.Entrar("", "1234"))));
        }
    }
}
