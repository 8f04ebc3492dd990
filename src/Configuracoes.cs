/*
 * Plain data holders with no parsing, conversion or validation: every value stays the raw text of
 * its row. Consumers compare the strings directly, as AdicionarFormaPgto does with
 * NaoAlteraFormaPgto == "1" or NAORecalcularFormaPgtoPadrao == "0". A code such as
 * CondPgtoValeCredito is matched against the typed text of txtFormaPgto, so "7" and "07" do not
 * match.
 */
namespace PedidoLojas.Net
{
    // The settings objects hung off Funcoes (glGERALConfig, glPedidoLojasConfig, ...). Each public
    // field holds the Dado of one GERAL..ConfigRelatorio row, whose Chave is the object's prefix
    // plus the field name (Funcoes.BuscarConfiguracoes*). A missing key leaves the default below:
    // "0" for the switches and codes, "" for free text and lists, where the callers treat "" as
    // "not set".

    /// <summary>Prefix "": the key is the field name, e.g. "ExtratoClienteVerProduto".</summary>
    public class ConfigGERAL
    {
        /// <summary>
        /// With the empty prefix, a name that already carries another prefix keeps it as part of
        /// the key. DevolucaoPedidoTipoVendaCondicional is the key
        /// "DevolucaoPedidoTipoVendaCondicional", the same key ConfigDevolucao.TipoVendaCondicional
        /// gets, so both fields hold one row's Dado. CondPgtoFreteAVista left at "0" makes
        /// AdicionarFrete warn instead of inserting a freight row. NAORecalcularFormaPgtoPadrao at
        /// "0" lets AdicionarFormaPgto record the unpaid remainder under the sale's default
        /// condition. PermitirInformarValeCreditoPorValor at "0" blocks typing the
        /// CondPgtoValeCredito code by hand.
        /// </summary>
        public string BoletimCaixaImpressaoComprovante = "0", BoletimCaixaMostrarDataAlt = "0", CamposObrigatorioIgnorarOperadores_Cliente = "",
            ClientechkAtualizarRevisaoCadastro = "0", ClienteObrigaEmailCliente = "0", CodTipoESCupomFiscal = "0", CodTipoESCupomFiscalAlt = "0",
            CondPgtoFreteAVista = "0", CondPgtoValeCredito = "0", DescontoItemUtilizarDescAcre = "0", DevolucaoPedidoTipoVendaCondicional = "0",
            DevolucaoPedidotxtStatusConferir = "0", EmpresaControlePorSerieProduto = "0", EmpresaIncluirProdutoSemLote = "0",
            EmpresaObrigatorioInformarLote = "0", ExtratoClientechkJuntarComprovanteNaoFiscalConformeDataPgto = "0", ExtratoClienteCmbJurosMulta = "0",
            ExtratoClientePadraoTrocoJuro = "0", ExtratoClientePermiteAcrescimoDesconto = "0", ExtratoClienteSolicitarFilialOrigem = "0",
            ExtratoClienteSugerirFilialLiquidacao = "0", ExtratoClienteTarifaCartaoLiquidacao = "0", ExtratoClienteVerProduto = "0",
            FiliaisLimiteCredito = "", FinalizarVendaNAOSugerirValeCreditoDisponivel = "0", FinalizarVendaNAOSugerirValeCreditoOrigemGeraNotaCupom = "0",
            FrenteMercadoDiasFechamentoFatura = "0", GravarDataHoraEntregaNaOBS = "0", ImpCupomTodosECFs = "0", LiquidacaoCHKCmbJurosMulta = "0",
            LiquidacaochkNaoSugerirIntegracao = "0", LiquidacaochkNaoSugerirPgto = "0", LiquidacaochkZeraContaJuroRec = "0", LiquidacaoCmbJurosMulta = "0",
            LiquidacaoJuroDescontoCTB = "0", LiquidarBoletoInformadoSemRetorno = "0", NaoConsiderarComoDescontoLiquidacaoBoletoParcial = "0",
            NaoGravarPortadorDuplicataNoPagamento = "0", NAORecalcularFormaPgtoPadrao = "0", NotaSaidaIgnorarComplItemNaNota = "0",
            NotaSaidaNovoStatusComDados = "0", NotaSaidaPermitirDescontoNovoComDados = "0", PermitirInformarValeCreditoPorValor = "0",
            PermitirRenogiciacaoNotasPedidos = "0", PortadorPadraoPedidos = "0", ProducaoStatustxtStatusLiberadoFat = "0", ProdutoTamCor = "0",
            ReconhecimentoDividaMulta = "", RetornoBoletoNaoDarMensagemLiquidacaoMenor = "0", SituacaoPadraoPedidos = "0",
            StatusPedidoSomenteStatusPossiveis = "0", TerminalPDVImprimirCupomOperacoesTEF = "0", TerminalPDVImprimirNFCeOutrasFiliais = "0",
            TerminalPDVProdutoPgtoTitulo = "0", TerminalPDVProdutoRecargaCelular = "0", TerminalPDVQuestionarImprimirViaClienteTEF = "0",
            TerminalPDVTEFNaoImprimirCupomAoSelecionarNao = "0", TerminalPDVUnicoComprovanteParcelasLiquidadas = "0", TerminalPerguntarSeUsaComPIX = "0",
            TipoBaixaValeCredito = "0", TipoJuroAberto = "0", TipoPgtoDinheiro = "0", TitulochkFilialOrigemTitulo = "0",
            TituloPortadorObrigatorioNoPgto = "0", ValeCreditoBloquearValeOutraFilial = "0";
    }

    /// <summary>Prefix "PedidoLojas", e.g. "PedidoLojasOutraFilial".</summary>
    public class ConfigPedidoLojas
    {
        /// <summary>
        /// The prefix keeps same-named fields apart: DiretoNosProdutos here reads
        /// "PedidoLojasDiretoNosProdutos", while the one in ConfigVendaRapida reads
        /// "VendaRapidaDiretoNosProdutos". SolicitarSenhaParaLiberarVenda and
        /// SomarCentavosCasaDecimal split the same way. NaoAlteraFormaPgto "1" limits a payment to
        /// the customer's ForcliCondicaoPgto rows. DescontoItemUtilizarDescAcre_Item0_Total1 "1"
        /// makes AdicionarFormaPgto apply the condition's discount or surcharge to the sale total.
        /// IniciarVendaCorpoPedido defaults to the text "False" rather than "0", so a missing key
        /// yields that text.
        /// </summary>
        public string AlteraStatusPedidoFinalizado = "0", AtualizarLista = "0", BloquearFreteMaisFormas = "0", BloquearVendaClienteDesatualizado = "0",
            BloqueiaDescontoFinalizar = "0", ChequesCliente = "0", ChequesFocoValor = "0", chkCriaObsSemInformarDataHora = "0", ConcatenarUnidades = "0",
            CustoProdutoTelaItens = "", DescontoItemUtilizarDescAcre_Item0_Total1 = "0", DiretoNosProdutos = "0", ExigirFinalizarPedidoVenda = "0",
            FilialDeposito = "0", FinalizacaoPeloCaixa = "0", GravaNoTituloSomentePedidoFinalizado = "0", GravaPedidoContasReceber = "0",
            GravarEANItem = "0", GravaTituloPedidoLojas = "0", GruposExigemNFe = "", ImpCupomMostrarPedidoDiasAtras = "0", ImpressaoCupomFilial = "0",
            ImprimirFreteNOCUPOM = "0", IniciarVendaCorpoPedido = "False", ItensValorAdicional = "0", ManterDiaParcelamento = "0", NaoAlteraFormaPgto = "0",
            NaoDeixarEmitirCupomEstoqueNegativo = "0", NaoMostrarPedidoImpressoNoImpCupom = "0", OperadorAcessaSomenteSeusPedidos = "0",
            OutraFilial = "0", OutraFilialImpCupom = "0", ParcelamentoFixoLiberado = "0", PesquisarBarraMovimentoItem = "0",
            RelacionarPedidosNotaSaida = "0", SolicitarSenhaParaLiberarVenda = "0", SolicitarTipoSituacaoPortador = "0",
            SolicitarValorRecebidoCupom = "0", SomarCentavosCasaDecimal = "0", SugerirFilial = "0", TarifaCartaoDataVcto = "0", ValoresOutros = "0";
        /// <summary>"1" or "True" in the table.</summary>
        public bool ValorConformeTipoEstoqueTipoOperacao;
    }

    /// <summary>Prefix "VendaRapida", e.g. "VendaRapidaUtilizarListaPreco".</summary>
    public class ConfigVendaRapida
    {
        /// <summary>
        /// Only ImpressaoVendaRapida is free text defaulting to "". UtilizarListaPreco and
        /// NAOUsarListaPreco are separate keys, each keeping its own "0" default when absent, so
        /// both can read "0" at the same time.
        /// </summary>
        public string AssinaturaFiador = "0", BloquearAlteracaoCondicional = "0", BloquearEntradaParcelamento = "0", DataEntregaDiaSeguinte = "0",
            DiretoNosProdutos = "0", ImpressaoVendaRapida = "", ImprimirDataUltimaParcelaNotaPromissoria = "0", MostrarPorUnidadesNaLista = "0",
            NaoGravarPedidoFinalizado = "0", NAOUsarListaPreco = "0", PreencherNotaPromissoria = "0", SolicitarSenhaParaLiberarVenda = "0",
            SomarCentavosCasaDecimal = "0", SugerirCondicaoPgto = "0", UtilizarListaPreco = "0";
    }

    /// <summary>Prefix "DevolucaoPedido", e.g. "DevolucaoPedidoPeriodo".</summary>
    public class ConfigDevolucao
    {
        /// <summary>
        /// TipoVendaCondicional reads the key "DevolucaoPedidoTipoVendaCondicional", the same row
        /// as ConfigGERAL.DevolucaoPedidoTipoVendaCondicional, so the two always load the same
        /// Dado. txtCFOPCondPadrao is the only free-text field and stays "" when absent.
        /// </summary>
        public string chkGerarDevolucaoSobreItensComDesconto = "0", ColunaReferenciaProduto = "0", GerarDevolucaoSobreItensSemDesconto = "0",
            IncluirAutomatico = "0", NaoInserirProdutosRepetidos = "0", PadraoVendaDevolucao = "0", Periodo = "0",
            SomenteOperadorCaixaFazDevolucao = "0", Tipo = "0", TipoCondicional = "0", TipoPadrao = "0", TipoRetornoCondicional = "0",
            TipoVendaCondicional = "0", txtCFOPCondPadrao = "";
    }

    /// <summary>Prefix "NotaSaida"; a field already named with the prefix is its own key
    /// ("NotaSaidaGRAVAPEDCONTASRECEBER").</summary>
    public class ConfigNotaSaida
    {
        /// <summary>
        /// chkNaoImprimirOBSEntregaNota reads "NotaSaidachkNaoImprimirOBSEntregaNota"; the other
        /// field's key gets no second prefix.
        /// </summary>
        public string chkNaoImprimirOBSEntregaNota = "0", NotaSaidaGRAVAPEDCONTASRECEBER = "0";
    }
}
