using System;
using System.ServiceModel;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net;
using Xunit;
using static PedidoLojas.Net.Tests.Teste;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The T-SQL the program sends, run by the data service stand-in on MariaDB, read back through
    /// the program's own client, Recordset extension and Funcoes wrappers.
    /// </summary>
    public class ServicoTests
    {
        public ServicoTests()
        {
            if (Funcoes.glServico == null) Funcoes.glServico = new CompumateServico.ServicoClient("BasicHttpBinding_IServico");
        }

        [Fact]
        public void VariaveisIfCursorERetornaId()
        {
            // DECLARE / SELECT @v = ... returns only the final SELECT; no row keeps the value.
            Recordset rs = Ler("DECLARE @Nome VARCHAR(100) DECLARE @X VARCHAR(10) = 'antes' SELECT @Nome = Nome FROM Operador WHERE Codigo = 1 " +
                "SELECT @X = Nome FROM Operador WHERE Codigo = -1 SELECT @Nome AS Nome, @X AS X");
            Assert.Equal("ADMINISTRADOR", rs.Field<string>("Nome"));
            Assert.Equal("antes", rs.Field<string>("X"));

            rs = Ler("SELECT Codigo FROM Operador WHERE Codigo = 99 IF @@ROWCOUNT = 0 BEGIN SELECT 'nao achou' AS R END ELSE BEGIN SELECT 'achou' AS R END");
            Assert.Equal("nao achou", rs.Field<string>("R"));

            rs = Ler("DECLARE @Msg VARCHAR(MAX) = '' DECLARE @Chave VARCHAR(100) DECLARE c CURSOR LOCAL FOR SELECT Chave FROM ConfigRelatorio WHERE Chave LIKE 'BoletimCaixaECF%' ORDER BY Chave " +
                "OPEN c FETCH NEXT FROM c INTO @Chave WHILE(@@FETCH_STATUS = 0) BEGIN SET @Msg = @Msg + @Chave + ';' FETCH NEXT FROM c INTO @Chave END CLOSE c DEALLOCATE c SELECT @Msg AS Msg");
            Assert.Equal("BoletimCaixaECF0;BoletimCaixaECFObrigatorio;", rs.Field<string>("Msg"));

            double primeiro = Ler("DECLARE @Controle FLOAT EXEC GERAL..RetornaId @Controle OUTPUT SELECT @Controle AS Controle").Field<double>("Controle");
            double segundo = Ler("DECLARE @Controle FLOAT EXEC RetornaId @Controle OUTPUT SELECT @Controle AS Controle", "CRP0001").Field<double>("Controle");
            Assert.True(segundo > primeiro);
        }

        [Fact]
        public void ExecuteServiceIDGravaComONovoControle()
        {
            Recordset rs = new Recordset();
            rs.Add("Controle", "@Controle", false);
            rs.Add("Tipo", "CELULAR", false);
            rs.Add("Fone", "999990000", false);
            rs.Add("Codigo", 777);
            rs.Add("TabelaOrigem", "Forcli", false);
            long controle = Funcoes.ExecuteServiceID("INSERT INTO Telefone " + rs.Insert().Replace("'@Controle'", "@Controle"), "GERAL");

            Assert.True(controle > 0);
            Assert.Equal("999990000", Ler("SELECT Fone FROM Telefone WHERE Controle = " + controle).Field<string>("Fone"));
            Assert.True(Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Controle = " + controle + "', 1", "GERAL"));
            Assert.True(Ler("SELECT Fone FROM Telefone WHERE Controle = " + controle).EOF);
        }

        [Fact]
        public void PaginaComTotalDeLinhas()
        {
            Recordset rs = new Recordset();
            long total = 0;
            rs.OpenServicePAGE("SELECT Codigo, NomeLista FROM* ListaPesquisa WHERE Codigo > 0 ORDER BY Codigo", "#temp", "GERAL", 2, 5, ref total);
            long todas = Ler("SELECT COUNT(*) AS N FROM ListaPesquisa WHERE Codigo > 0").Field<long>("N");

            Assert.Equal(todas, total);
            Assert.Equal(5, rs.RecordCount);
            Assert.Equal(Ler("SELECT Codigo FROM ListaPesquisa WHERE Codigo > 0 ORDER BY Codigo LIMIT 5, 1").Field<int>("Codigo"), rs.Field<int>("Codigo"));
        }

        [Fact]
        public void ErroVoltaComOComando()
        {
            var erro = Assert.ThrowsAny<FaultException>(() =>
                Funcoes.glServico.ExecuteClient("", "", 0, Guid.NewGuid(), "UPDATE Operador SET Nome = Nome WHERE Codigo = 1 SELECT Nada FROM TabelaQueNaoExiste", "", "GERAL", 0));
            Assert.Contains("TabelaQueNaoExiste", erro.Message);
        }
    }
}
