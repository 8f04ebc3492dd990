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
            Assert.True(FrmLogin.Entrar("1", "1234"));
            Assert.Equal(1, Funcoes.glOperCodigo);
            Assert.Equal(1, Funcoes.glCommander.Operador);
            Assert.Equal(1, Funcoes.glTerminalCodigo);
            Assert.Equal(1, Funcoes.glTermFilial);
            Assert.Equal(1, Funcoes.glTblEmp.Field<int>("Codigo"));
        }
    }
}
