/*
 * Checks Funcoes' helpers on Brazilian-format text: numbers, dates, SQL date literals, CPF/CNPJ
 * check digits and amounts written in words.
 */
using System;
using PedidoLojas.Net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>The rules of Funcoes that the screens' typed values and SQL rest on.</summary>
    public class FuncoesTests
    {
        [Fact]
        public void ConversoesLeemTextoBrasileiro()
        {
            // The dot groups thousands and the comma marks decimals; text that is not a number
            // gives 0 rather than throwing.
            Assert.Equal(1234.56m, Funcoes.CDec("1.234,56"));
            Assert.Equal(0m, Funcoes.CDec("abc"));
            Assert.Equal(1, Funcoes.CInt(true.ToString()));
            Assert.Equal(new DateTime(2024, 5, 31), Funcoes.CDate("31/05/2024"));
            // The shape is right but February 31 does not exist, so IsDate must reject it.
            Assert.False(Funcoes.IsDate("31/02/2024"));
            Assert.True(Funcoes.IsNumeric("-1,5"));
            Assert.Equal("123", Funcoes.SoNumeros("1.2-3"));
        }

        [Fact]
        public void DataPesquisaDaUmLiteralSqlCompleto()
        {
            Assert.Equal("'2024-05-31'", Funcoes.DataPesquisa("31/05/2024"));
            Assert.Equal("'2024-05-31'", Funcoes.DataPesquisa(new DateTime(2024, 5, 31, 10, 30, 0)));
            // Both overloads give the quoted year-month-day literal without the time; an empty
            // string gives the bare NULL keyword.
            Assert.Equal("NULL", Funcoes.DataPesquisa(""));
        }

        [Fact]
        public void VerificaCGC_CPFConfereOsDigitos()
        {
            // 2 marks a CPF whose digits check, 1 a CNPJ, and 0 either kind with a wrong last
            // check digit.
            Assert.Equal(2, Funcoes.VerificaCGC_CPF("529.982.247-25"));
            Assert.Equal(0, Funcoes.VerificaCGC_CPF("529.982.247-24"));
            Assert.Equal(1, Funcoes.VerificaCGC_CPF("11.222.333/0001-81"));
            Assert.Equal(0, Funcoes.VerificaCGC_CPF("11.222.333/0001-80"));
        }

        [Fact]
        public void ExtensoEscreveValoresEmReais()
        {
            Assert.Equal("cento e vinte e três reais e quarenta e cinco centavos", Funcoes.ConversorExtenso.Extenso(123.45m, 0));
            Assert.Equal("um milhão de reais", Funcoes.ConversorExtenso.Extenso(1000000m, 0));
            Assert.Equal("dois mil e quinhentos reais", Funcoes.ConversorExtenso.Extenso(2500m, 0));
        }
    }
}
