-- First-run rows: what the start and a login need (stubs/servicos.sh loads this once, on a new data folder).

-- Operator 1, password 1234 (FrmSenha compares it as plain text); Permitir = one '0'/'1' flag per permission.
INSERT INTO GERAL.Operador (Codigo, Nome, Senha, Inativo, Permitir, Super, Gerente, Filial, DescontoMaximo, NParcelasMaxReneg, EstoqueFilialVer, BoletimCaixaTipo, NaoPermitirLiquidacaoSemJuros)
    VALUES (1, 'ADMINISTRADOR', '1234', 0, '1111111111', 1, 1, 1, 100, '12', 0, 0, 0);
-- Operator 2, password 2222: a cashier who may only change prices, so supervisor-only operations ask for operator 1.
INSERT INTO GERAL.Operador (Codigo, Nome, Senha, Inativo, Permitir, Super, Gerente, Filial, DescontoMaximo, NParcelasMaxReneg, EstoqueFilialVer, BoletimCaixaTipo, NaoPermitirLiquidacaoSemJuros)
    VALUES (2, 'CAIXA', '2222', 0, '0100000000000000000000000000000000000000', 0, 0, 1, 5, '0', 0, 0, 0);
INSERT INTO GERAL.OperadorFilial (CodOperador, Filial) VALUES (2, 1);
-- Authorisation 1 (a remote request FrmSenha can send through FrmSenhaAutorizadores): operator 1 may grant it.
INSERT INTO GERAL.OperadorAutorizacao (Operador, CodigoAutorizacao, NomeAutorizacao, Valor, Inativo) VALUES (1, 1, 'LIBERAR VENDA', 1, 0);
-- Authorisation 22 (FrmLiquidacao: a settlement discount above the operator's limit; FrmLoteSerieSaida: an item
-- without its lot): operator 1 may grant it, on the spot or remotely (README).
INSERT INTO GERAL.OperadorAutorizacao (Operador, CodigoAutorizacao, NomeAutorizacao, Valor, Inativo) VALUES (1, 22, 'LIBERAR DESCONTO / ITEM SEM LOTE', 1, 0);
INSERT INTO GERAL.OperadorFilial (CodOperador, Filial) VALUES (1, 1);

-- The company and its branch 1.
INSERT INTO CRP0001.Filial (Codigo, Nome, RazaoSocial, Apelido, Documento, Endereco, Bairro, Cidade, UF, Fone, Inativo, EmpresaCTB, Enquadramento, DataInicialCC, PedidoVenda)
    VALUES (1, 'LOJA MODELO', 'LOJA MODELO COMERCIO LTDA', 'MATRIZ', '11222333000181', 'RUA DAS FLORES, 100', 'CENTRO', 'PORTO ALEGRE', 'RS', '5133334444', 0, 1, 1, '2000-01-01', 0);
INSERT INTO GERAL.Empresa (Codigo, Nome, RazaoSocial, Cidade, UF, CodPais, CasasDecimais, TaxaJuroMensal, MultaPorAtraso, TipoEmpresaConfiguracao, FilialDeposito, CodTipoESPedidoVenda, HabilitarTriggerFinanceiroCTB, DranolixSituacao, DranolixMensagem)
    VALUES (1, 'LOJA MODELO', 'LOJA MODELO COMERCIO LTDA', 'PORTO ALEGRE', 'RS', 1058, 2, 0, 0, 0, 1, 0, 0, 0, '');
INSERT INTO GERAL.CRPEmpresa (Codigo, EmpresaCTB, ContaCliente, ContaJuroP, ContaJuroR) VALUES (1, 1, '', 0, 0);
INSERT INTO GERAL.UFRegiao (Estado, Regiao, Nome) VALUES ('RS', 1, 'RIO GRANDE DO SUL');

-- Terminal 1 of branch 1 (no TEF, NFC-e normal emission).
INSERT INTO GERAL.PDVTerminal (Codigo, Nome, Filial, Agrupador, Agrupado, Protocolo, NFCeNota, TEFDedicado, ECF, Inativo, TipoImpressaoNFCe, DigitosProdutoBalanca)
    VALUES (1, 'TERMINAL 1', 1, 0, 0, 0, 0, 0, 1, 0, 0, 0);
INSERT INTO GERAL.PDVTerminalFilial (Terminal, Filial, NFCeNota, NFCeTipoEmissao, NFCeContingenciaData, NFCeContingenciaDataSaida, NFCeContingenciaJustificativa, Alterado)
    VALUES (1, 1, 0, 1, '', '', 'SEM COMUNICACAO COM A SEFAZ', 0);
INSERT INTO GERAL.PDVTerminalTEF (Terminal, Filial, TEFDedicado, TEFSicredi, TEFDiscado, TEFBanrisul, TEFDedicadoIP, TEFDedicadoPorta, TEFDedicadoCodigoEmpresa, TEFDedicadoIdentificacaoTerminal, TEFCNPJAutomacao, TEFAdmUsuario, TEFAdmSenha)
    VALUES (1, 1, 0, 0, 0, 0, '', 0, '', '', '', '', '');

-- Settings (Chave/Dado): the keys the program's SQL reads and those of its config objects, with their defaults.
-- A config object's property P is the key P (glGERALConfig), PedidoLojasP, VendaRapidaP, DevolucaoPedidoP or NotaSaidaP.
-- TipoCupomFiscalCancelado must not be '0' (FrmImpCupom refuses to print then).
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaBloquearAlteracoesEmDiasAnteriores', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaBuscarCaixaConformeTerminalECF', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaBuscarPorFilialTitulo', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaCaixaUnificadoTodasFiliais', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaCondPgtoDinheiroPDV', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaECF0', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaECFObrigatorio', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaImprimirRazaoSocial', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaInserirCodigoConferencia', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaMostrarDataAlt', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaNaoIncluirECFZero', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaPermitirFilialZero', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaSepararLancamentosParcela', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixachkConferirMovtoTitulo', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixachkImprimirComprovante', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimDataGerar', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ConfigSerieSaida_InicioCodBarras1', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ConfigSerieSaida_InicioCodBarras2', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ConfigSerieSaida_TamanhoCodBarras1', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ConfigSerieSaida_TamanhoCodBarras2', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidotxtStatusConferir', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('EmpresaControlePorSerieProduto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('EmpresaDataEntradaLotes', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('NotaSaidaInformacoesLote', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('NotaSaidaLoteSerieSoNumeros', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('NotaSaida_StatusIgnoraLote', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasOutraFilial', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ProdutoLotesEstoqueTerceiros', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ProdutoPercRestoLote', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ProdutoSubtrairLoteNFNaoEmitida', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TerminalPDVBloquearVendaServico', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TipoCupomFiscalCancelado', '1');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaAgrupaNotaForcli', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidachkAjusteTerceirosNumeroSerie', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('frmProdutoSerieSaidachkIncluirDireto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('BoletimCaixaImpressaoComprovante', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('CamposObrigatorioIgnorarOperadores_Cliente', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ClienteObrigaEmailCliente', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ClientechkAtualizarRevisaoCadastro', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('CodTipoESCupomFiscal', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('CodTipoESCupomFiscalAlt', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('CondPgtoFreteAVista', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('CondPgtoValeCredito', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DescontoItemUtilizarDescAcre', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoTipoVendaCondicional', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('EmpresaIncluirProdutoSemLote', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('EmpresaObrigatorioInformarLote', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ExtratoClienteCmbJurosMulta', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ExtratoClientePadraoTrocoJuro', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ExtratoClientePermiteAcrescimoDesconto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ExtratoClienteSolicitarFilialOrigem', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ExtratoClienteSugerirFilialLiquidacao', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ExtratoClienteTarifaCartaoLiquidacao', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ExtratoClienteVerProduto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ExtratoClientechkJuntarComprovanteNaoFiscalConformeDataPgto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('FiliaisLimiteCredito', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('FinalizarVendaNAOSugerirValeCreditoDisponivel', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('FinalizarVendaNAOSugerirValeCreditoOrigemGeraNotaCupom', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('FrenteMercadoDiasFechamentoFatura', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('GravarDataHoraEntregaNaOBS', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ImpCupomTodosECFs', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('LiquidacaoCHKCmbJurosMulta', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('LiquidacaoCmbJurosMulta', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('LiquidacaoJuroDescontoCTB', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('LiquidacaochkNaoSugerirIntegracao', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('LiquidacaochkNaoSugerirPgto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('LiquidacaochkZeraContaJuroRec', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('LiquidarBoletoInformadoSemRetorno', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('NAORecalcularFormaPgtoPadrao', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('NaoConsiderarComoDescontoLiquidacaoBoletoParcial', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('NaoGravarPortadorDuplicataNoPagamento', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('NotaSaidaIgnorarComplItemNaNota', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('NotaSaidaNovoStatusComDados', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('NotaSaidaPermitirDescontoNovoComDados', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PermitirInformarValeCreditoPorValor', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PermitirRenogiciacaoNotasPedidos', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PortadorPadraoPedidos', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ProducaoStatustxtStatusLiberadoFat', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ProdutoTamCor', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ReconhecimentoDividaMulta', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('RetornoBoletoNaoDarMensagemLiquidacaoMenor', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('SituacaoPadraoPedidos', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('StatusPedidoSomenteStatusPossiveis', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TerminalPDVImprimirCupomOperacoesTEF', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TerminalPDVImprimirNFCeOutrasFiliais', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TerminalPDVProdutoPgtoTitulo', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TerminalPDVProdutoRecargaCelular', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TerminalPDVQuestionarImprimirViaClienteTEF', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TerminalPDVTEFNaoImprimirCupomAoSelecionarNao', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TerminalPDVUnicoComprovanteParcelasLiquidadas', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TerminalPerguntarSeUsaComPIX', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TipoBaixaValeCredito', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TipoJuroAberto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TipoPgtoDinheiro', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TituloPortadorObrigatorioNoPgto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('TitulochkFilialOrigemTitulo', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('ValeCreditoBloquearValeOutraFilial', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasAlteraStatusPedidoFinalizado', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasAtualizarLista', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasBloquearFreteMaisFormas', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasBloquearVendaClienteDesatualizado', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasBloqueiaDescontoFinalizar', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasChequesCliente', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasChequesFocoValor', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasConcatenarUnidades', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasCustoProdutoTelaItens', 'Não Mostrar');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasDescontoItemUtilizarDescAcre_Item0_Total1', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasDiretoNosProdutos', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasExigirFinalizarPedidoVenda', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasFilialDeposito', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasFinalizacaoPeloCaixa', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasGravaNoTituloSomentePedidoFinalizado', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasGravaPedidoContasReceber', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasGravaTituloPedidoLojas', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasGravarEANItem', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasGruposExigemNFe', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasImpCupomMostrarPedidoDiasAtras', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasImpressaoCupomFilial', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasImprimirFreteNOCUPOM', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasIniciarVendaCorpoPedido', 'False');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasItensValorAdicional', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasManterDiaParcelamento', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasNaoAlteraFormaPgto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasNaoDeixarEmitirCupomEstoqueNegativo', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasNaoMostrarPedidoImpressoNoImpCupom', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasOperadorAcessaSomenteSeusPedidos', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasOutraFilialImpCupom', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasParcelamentoFixoLiberado', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasPesquisarBarraMovimentoItem', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasRelacionarPedidosNotaSaida', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasSolicitarSenhaParaLiberarVenda', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasSolicitarTipoSituacaoPortador', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasSolicitarValorRecebidoCupom', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasSomarCentavosCasaDecimal', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasSugerirFilial', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasTarifaCartaoDataVcto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasValorConformeTipoEstoqueTipoOperacao', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojasValoresOutros', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('PedidoLojaschkCriaObsSemInformarDataHora', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaAssinaturaFiador', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaBloquearAlteracaoCondicional', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaBloquearEntradaParcelamento', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaDataEntregaDiaSeguinte', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaDiretoNosProdutos', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaImpressaoVendaRapida', 'GRAFICO');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaImprimirDataUltimaParcelaNotaPromissoria', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaMostrarPorUnidadesNaLista', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaNAOUsarListaPreco', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaNaoGravarPedidoFinalizado', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaPreencherNotaPromissoria', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaSolicitarSenhaParaLiberarVenda', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaSomarCentavosCasaDecimal', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaSugerirCondicaoPgto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('VendaRapidaUtilizarListaPreco', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoColunaReferenciaProduto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoGerarDevolucaoSobreItensSemDesconto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoIncluirAutomatico', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoNaoInserirProdutosRepetidos', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoPadraoVendaDevolucao', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoPeriodo', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoSomenteOperadorCaixaFazDevolucao', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoTipo', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoTipoCondicional', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoTipoPadrao', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidoTipoRetornoCondicional', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidochkGerarDevolucaoSobreItensComDesconto', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('DevolucaoPedidotxtCFOPCondPadrao', '');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('NotaSaidaGRAVAPEDCONTASRECEBER', '0');
INSERT INTO GERAL.ConfigRelatorio (Chave, Dado) VALUES ('NotaSaidachkNaoImprimirOBSEntregaNota', '0');

-- The search lists (FrmPesquisa / FrmListaCliente build the grid SQL from these rows: From/FromSQL, Where, Order,
-- PesquisarPor; one ListaPesquisaItem per column: Campo, Descricao, Tamanho in twips (0 = hidden), Numero 1 = number, Decimais).
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (1, 'FORCLI', 'Clientes / Fornecedores', 'GERAL', 'Forcli', 'Forcli', '', '', '', '', 'Forcli.Nome', 'Forcli.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (1, 1, 1, 1, 'Forcli.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (1, 2, 2, 0, 'Forcli.Nome', 'Nome', 3000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (1, 3, 3, 0, 'Forcli.RazaoSocial', 'Razão Social', 3000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (1, 4, 4, 0, 'Forcli.Documento', 'CPF/CNPJ', 1800, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (1, 5, 5, 0, 'Forcli.Cidade', 'Cidade', 1800, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (1, 6, 6, 0, 'Forcli.UF', 'UF', 500, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (2, 'PRODUTOS', 'Produtos', 'GERAL', 'Produto', 'Produto', '', 'Produto.Inativo = 0', '', '', 'Produto.Nome', 'Produto.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (2, 7, 1, 1, 'Produto.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (2, 8, 2, 0, 'Produto.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (2, 9, 3, 0, 'Produto.Referencia', 'Referência', 1500, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (2, 10, 4, 0, 'Produto.Unidade', 'UN', 600, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (3, 'PRODUTOSPRECO', 'Produtos com preço', 'GERAL', 'Produto', 'Produto LEFT JOIN ProdutoFilial ON ProdutoFilial.Produto = Produto.Codigo AND ProdutoFilial.Filial = 1', '', 'Produto.Inativo = 0', '', '', 'Produto.Nome', 'Produto.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (3, 11, 1, 1, 'Produto.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (3, 12, 2, 0, 'Produto.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (3, 13, 3, 0, 'Produto.Unidade', 'UN', 600, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (3, 14, 4, 1, 'ProdutoFilial.PrecoVenda', 'Preço', 1200, 2);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (4, 'CONDICAOPGTO', 'Condições de pagamento', 'GERAL', 'CondicoesPgto', 'CondicoesPgto', '', '', '', '', 'CondicoesPgto.Nome', 'CondicoesPgto.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (4, 15, 1, 1, 'CondicoesPgto.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (4, 16, 2, 0, 'CondicoesPgto.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (5, 'VENDEDOR', 'Vendedores', 'GERAL', 'Vendedor', 'Vendedor', '', '', '', '', 'Vendedor.Nome', 'Vendedor.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (5, 17, 1, 1, 'Vendedor.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (5, 18, 2, 0, 'Vendedor.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (6, 'NATUREZA', 'Naturezas de operação', 'GERAL', 'OperacoesFiscais', 'OperacoesFiscais', '', '', '', '', 'OperacoesFiscais.Codigo', 'OperacoesFiscais.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (6, 19, 1, 0, 'OperacoesFiscais.Codigo', 'CFOP', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (6, 20, 2, 0, 'OperacoesFiscais.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (7, 'ListaPrecoCad', 'Listas de preço', 'GERAL', 'ListaPreco', 'ListaPreco', '', '', '', '', 'ListaPreco.Nome', 'ListaPreco.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (7, 21, 1, 1, 'ListaPreco.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (7, 22, 2, 0, 'ListaPreco.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (8, 'TIPO', 'Tipos de conta', 'CRP0000', 'TipoContas', 'TipoContas', '', '', '', '', 'TipoContas.Nome', 'TipoContas.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (8, 23, 1, 1, 'TipoContas.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (8, 24, 2, 0, 'TipoContas.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (9, 'SITUACAO', 'Situações', 'GERAL', 'Situacao', 'Situacao', '', '', '', '', 'Situacao.Nome', 'Situacao.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (9, 25, 1, 1, 'Situacao.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (9, 26, 2, 0, 'Situacao.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (10, 'PORTADOR', 'Portadores', 'GERAL', 'Portador', 'Portador', '', '', '', '', 'Portador.Nome', 'Portador.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (10, 27, 1, 1, 'Portador.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (10, 28, 2, 0, 'Portador.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (11, 'PLANOCONTAS', 'Plano de contas', 'CRP0000', 'PlanoContas', 'PlanoContas', '', '', '', '', 'PlanoContas.Reduzido', 'PlanoContas.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (11, 29, 1, 1, 'PlanoContas.Reduzido', 'Reduzido', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (11, 30, 2, 0, 'PlanoContas.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (12, 'HistoricoCTB', 'Históricos contábeis', 'GERAL', 'CTBHistorico', 'CTBHistorico', '', '', '', '', 'CTBHistorico.Nome', 'CTBHistorico.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (12, 31, 1, 1, 'CTBHistorico.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (12, 32, 2, 0, 'CTBHistorico.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (13, 'FILIAL', 'Filiais', 'CRP0000', 'Filial', 'Filial', '', '', '', '', 'Filial.Codigo', 'Filial.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (13, 33, 1, 1, 'Filial.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (13, 34, 2, 0, 'Filial.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (14, 'TRANSPORTADORA', 'Transportadoras', 'GERAL', 'Transportadora', 'Transportadora', '', '', '', '', 'Transportadora.Nome', 'Transportadora.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (14, 35, 1, 1, 'Transportadora.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (14, 36, 2, 0, 'Transportadora.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (15, 'ENDERECOALTERNATIVO', 'Endereços alternativos', 'GERAL', 'Endereco', 'Endereco', '', '', '', '', 'Endereco.Nome', 'Endereco.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (15, 37, 1, 1, 'Endereco.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (15, 38, 2, 0, 'Endereco.Nome', 'Nome', 3000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (15, 39, 3, 0, 'Endereco.Endereco', 'Endereço', 3000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (15, 40, 4, 0, 'Endereco.Cidade', 'Cidade', 1800, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (16, 'Operador', 'Operadores', 'GERAL', 'Operador', 'Operador', '', 'Operador.Inativo = 0', '', '', 'Operador.Nome', 'Operador.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (16, 41, 1, 1, 'Operador.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (16, 42, 2, 0, 'Operador.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (17, 'Convenio', 'Convênios', 'GERAL', 'Convenio', 'Convenio', '', '', '', '', 'Convenio.Nome', 'Convenio.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (17, 43, 1, 1, 'Convenio.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (17, 44, 2, 0, 'Convenio.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (18, 'GrupoProduto', 'Grupos de produto', 'GERAL', 'GrupoProduto', 'GrupoProduto', '', '', '', '', 'GrupoProduto.Nome', 'GrupoProduto.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (18, 45, 1, 1, 'GrupoProduto.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (18, 46, 2, 0, 'GrupoProduto.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (19, 'BoletimCaixaCad', 'Lançamentos do boletim de caixa', 'GERAL', 'BoletimCaixaCad', 'BoletimCaixaCad', '', 'BoletimCaixaCad.Inativo = 0', '', '', 'BoletimCaixaCad.Descricao', 'BoletimCaixaCad.Descricao', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (19, 47, 1, 1, 'BoletimCaixaCad.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (19, 48, 2, 0, 'BoletimCaixaCad.Descricao', 'Descrição', 4000, 0);

-- =====================================================================================================================
-- Shared reference rows: what a sale / order is made with end to end (products, prices, payment conditions, fiscal
-- operation 5102, stock types, statuses, receivable types, card operator, customer 1) and the search lists the
-- sale, order and customer screens open. Codes the program's code tests for:
--   CondicoesPgto.IndiceFormaPgto: 0 inactive, 1 cash (change), 2 instalment plan, 8 card (TEF, FrmCartaoOperadora);
--     with Parcelas > 0, index 2/4/5/8 is split by FrmParcelamento. IndiceNFe = the NFC-e payment code (must be > 0).
--     TipoCartao (TEF) 1 debit, 2 credit; TipoCartaoDebCre 0 = any card operator.
--   TipoES.Tipo 1 sale, 3 return; Acao -1 takes from stock, 1 puts in, 0 none.
--   TipoOperacao 1 sale, 2 quote, 3 conditional. StatusPedido.Tipo 1 new order, 2 invoiced, 3 no receivables.
--   Receivable types (CRP0001..TipoContas = GERAL..TipoContasGeral): Grupo 1 debt, 2 payment; TipoAcao +1 / -1;
--     1 down payment, 2 financing interest, 10 instalment, 60 discount, 65 late interest (the code's defaults).
-- =====================================================================================================================

-- Tax rate of region 1 (UFRegiao RS), internal ICMS.
INSERT INTO GERAL.Aliquota (Codigo, Regiao, ClassificacaoAliquota, Tributario, AliqVenda, ISS, SituacaoTributaria) VALUES (1, 1, 0, 'T', 17, 0, 0);

-- Stock types (the company's sale type is 1: Empresa.CodTipoESPedidoVenda).
INSERT INTO GERAL.TipoES (Codigo, Nome, Tipo, Acao, Terceiros) VALUES (1, 'VENDA', 1, -1, 0);
INSERT INTO GERAL.TipoES (Codigo, Nome, Tipo, Acao, Terceiros) VALUES (2, 'ORÇAMENTO', 0, 0, 0);
INSERT INTO GERAL.TipoES (Codigo, Nome, Tipo, Acao, Terceiros) VALUES (3, 'VENDA CONDICIONAL', 0, -1, 0);
INSERT INTO GERAL.TipoES (Codigo, Nome, Tipo, Acao, Terceiros) VALUES (4, 'DEVOLUÇÃO DE VENDA', 3, 1, 0);
INSERT INTO GERAL.TipoES (Codigo, Nome, Tipo, Acao, Terceiros) VALUES (5, 'RETORNO DE CONDICIONAL', 3, 1, 0);
INSERT INTO GERAL.TipoES (Codigo, Nome, Tipo, Acao, Terceiros) VALUES (10, 'COMPRA', 2, 1, 0);
UPDATE GERAL.Empresa SET CodTipoESPedidoVenda = 1 WHERE Codigo = 1;

-- Operations of the sale screens (quote and conditional print no coupon and make no receivables).
INSERT INTO GERAL.TipoOperacao (Codigo, Nome, TipoEs, FormaPgto, FormaPgtoBloquear, GerarValeValorVenda, NaoCriarTitulo, NaoImprimeCupom) VALUES (1, 'VENDA', 1, '0', '0', '0', 0, 0);
INSERT INTO GERAL.TipoOperacao (Codigo, Nome, TipoEs, FormaPgto, FormaPgtoBloquear, GerarValeValorVenda, NaoCriarTitulo, NaoImprimeCupom) VALUES (2, 'ORÇAMENTO', 2, '0', '0', '0', 1, 1);
INSERT INTO GERAL.TipoOperacao (Codigo, Nome, TipoEs, FormaPgto, FormaPgtoBloquear, GerarValeValorVenda, NaoCriarTitulo, NaoImprimeCupom) VALUES (3, 'CONDICIONAL', 3, '0', '0', '0', 1, 1);

-- Fiscal operations: the sale (TipoOperacao 0 = plain sale; NaturezaDestino = the CFOP of its return) and the return.
INSERT INTO GERAL.OperacoesFiscais (Codigo, Nome, CodTipoES, CodTipoESPedido, Inativo, NaturezaDestino, TipoOperacao) VALUES ('5102', 'VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS', 1, 1, 0, '1202', 0);
INSERT INTO GERAL.OperacoesFiscais (Codigo, Nome, CodTipoES, CodTipoESPedido, Inativo, NaturezaDestino, TipoOperacao) VALUES ('1202', 'DEVOLUÇÃO DE VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS', 4, 4, 0, '', 3);

-- Order statuses (Perfil 0 = offered in FrmStatusPedido; Cor = OLE colour).
INSERT INTO GERAL.StatusPedido (Codigo, Nome, Cor, Ordem, Perfil, Tipo, TipoEstoque, NaoCriarTitulo) VALUES ('1', 'EM ABERTO', '8454143', 1, 0, 1, 0, 0);
INSERT INTO GERAL.StatusPedido (Codigo, Nome, Cor, Ordem, Perfil, Tipo, TipoEstoque, NaoCriarTitulo) VALUES ('2', 'FATURADO', '8454016', 2, 0, 2, 0, 0);
INSERT INTO GERAL.StatusPedido (Codigo, Nome, Cor, Ordem, Perfil, Tipo, TipoEstoque, NaoCriarTitulo) VALUES ('3', 'CANCELADO', '8421631', 3, 0, 3, 0, 1);

-- Seller, bearer, situation, price list.
INSERT INTO GERAL.Vendedor (Codigo, Nome, PercComissao) VALUES (1, 'VENDEDOR PADRÃO', 0);
INSERT INTO GERAL.Portador (Codigo, Nome, Inativo, TipoContasPgto, TipoContasTarifa, ValorPorTitulo) VALUES (1, 'CARTEIRA', 0, 50, 0, 0);
INSERT INTO GERAL.Situacao (Codigo, Nome) VALUES (1, 'NORMAL');
INSERT INTO GERAL.ListaPreco (Codigo, Nome, TabelaPromocional) VALUES (1, 'TABELA PADRÃO', 0);

-- Receivable types, the same rows in CRP0001 (titles) and GERAL (order instalments, settlement).
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas) VALUES (1, 'ENTRADA', 1, 1, 0, '', '');
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas) VALUES (2, 'JURO FINANCEIRO', 3, 1, 0, '', '');
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas) VALUES (10, 'DUPLICATA', 1, 1, 0, '', '');
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas) VALUES (11, 'CARTÃO DE DÉBITO', 1, 1, 0, '', '');
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas) VALUES (12, 'CARTÃO DE CRÉDITO', 1, 1, 0, '', '');
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas) VALUES (50, 'PAGAMENTO EM DINHEIRO', 2, -1, 0, '', '');
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas) VALUES (60, 'DESCONTO', 4, -1, 0, '', '');
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas) VALUES (65, 'JURO', 3, 1, 0, '', '');
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada) VALUES (1, 'ENTRADA', 1, 1, 0, 0, 0);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada) VALUES (2, 'JURO FINANCEIRO', 3, 1, 0, 0, 0);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada) VALUES (10, 'DUPLICATA', 1, 1, 0, 1, 0);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada) VALUES (11, 'CARTÃO DE DÉBITO', 1, 1, 0, 1, 0);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada) VALUES (12, 'CARTÃO DE CRÉDITO', 1, 1, 0, 1, 0);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada) VALUES (50, 'PAGAMENTO EM DINHEIRO', 2, -1, 0, 0, 1);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada) VALUES (60, 'DESCONTO', 4, -1, 0, 0, 0);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada) VALUES (65, 'JURO', 3, 1, 0, 0, 0);

-- Payment conditions. Dias1.. = days to each instalment; Indice 0 = no financing interest; the card ones of one
-- instalment are split without asking (ParcelamentoAutomatico). 6 is the credit voucher (CondPgtoValeCredito).
INSERT INTO GERAL.CondicoesPgto (Codigo, Nome, IndiceFormaPgto, IndiceNFe, Parcelas, Dias1, Dias2, Dias3, TipoContas, TipoContasEntrada, TipoContasJuroFin, TipoCartao, TipoCartaoDebCre, ClienteNaoObrigatorio, PermitirPrecoPromocional, ParcelamentoAutomatico, Indice, Entrada)
    VALUES (1, 'DINHEIRO', 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 1, 0, 0, 0);
INSERT INTO GERAL.CondicoesPgto (Codigo, Nome, IndiceFormaPgto, IndiceNFe, Parcelas, Dias1, Dias2, Dias3, TipoContas, TipoContasEntrada, TipoContasJuroFin, TipoCartao, TipoCartaoDebCre, ClienteNaoObrigatorio, PermitirPrecoPromocional, ParcelamentoAutomatico, Indice, Entrada)
    VALUES (2, 'CARTÃO DE DÉBITO', 8, 4, 1, 1, 0, 0, 11, 0, 0, 1, 0, 1, 1, 1, 0, 0);
INSERT INTO GERAL.CondicoesPgto (Codigo, Nome, IndiceFormaPgto, IndiceNFe, Parcelas, Dias1, Dias2, Dias3, TipoContas, TipoContasEntrada, TipoContasJuroFin, TipoCartao, TipoCartaoDebCre, ClienteNaoObrigatorio, PermitirPrecoPromocional, ParcelamentoAutomatico, Indice, Entrada)
    VALUES (3, 'CARTÃO DE CRÉDITO', 8, 3, 1, 30, 0, 0, 12, 0, 0, 2, 0, 1, 1, 1, 0, 0);
INSERT INTO GERAL.CondicoesPgto (Codigo, Nome, IndiceFormaPgto, IndiceNFe, Parcelas, Dias1, Dias2, Dias3, TipoContas, TipoContasEntrada, TipoContasJuroFin, TipoCartao, TipoCartaoDebCre, ClienteNaoObrigatorio, PermitirPrecoPromocional, ParcelamentoAutomatico, Indice, Entrada)
    VALUES (4, 'CARTÃO DE CRÉDITO 3X', 8, 3, 3, 30, 60, 90, 12, 0, 0, 2, 0, 1, 1, 0, 0, 0);
INSERT INTO GERAL.CondicoesPgto (Codigo, Nome, IndiceFormaPgto, IndiceNFe, Parcelas, Dias1, Dias2, Dias3, TipoContas, TipoContasEntrada, TipoContasJuroFin, TipoCartao, TipoCartaoDebCre, ClienteNaoObrigatorio, PermitirPrecoPromocional, ParcelamentoAutomatico, Indice, Entrada)
    VALUES (5, 'CREDIÁRIO 30/60/90', 2, 5, 3, 30, 60, 90, 10, 1, 2, 0, 0, 0, 1, 0, 0, 0);
INSERT INTO GERAL.CondicoesPgto (Codigo, Nome, IndiceFormaPgto, IndiceNFe, Parcelas, Dias1, Dias2, Dias3, TipoContas, TipoContasEntrada, TipoContasJuroFin, TipoCartao, TipoCartaoDebCre, ClienteNaoObrigatorio, PermitirPrecoPromocional, ParcelamentoAutomatico, Indice, Entrada)
    VALUES (6, 'VALE CRÉDITO', 3, 5, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0);

-- The card operator (TipoDC 0; Forcli 0 = no title against the operator; its receivables use type 12).
INSERT INTO GERAL.Cartao (Codigo, Nome, TipoDC, Inativo, DiasVctoCartao, VctoAntecipado, Taxa, TipoTarifa, TipoContas, Forcli, Debito, Credito)
    VALUES (1, 'OPERADORA DE CARTÕES', 0, 0, 0, 0, 0, 0, 12, 0, 0, 0);

-- Settings that point at the rows above.
UPDATE GERAL.ConfigRelatorio SET Dado = '6' WHERE Chave = 'CondPgtoValeCredito';
UPDATE GERAL.ConfigRelatorio SET Dado = '1' WHERE Chave = 'PortadorPadraoPedidos';
UPDATE GERAL.ConfigRelatorio SET Dado = '1' WHERE Chave = 'SituacaoPadraoPedidos';
UPDATE GERAL.ConfigRelatorio SET Dado = '50' WHERE Chave = 'TipoPgtoDinheiro';
-- The screens read operator permissions up to position 38 (glOperPermissao.Substring(37, 1)).
UPDATE GERAL.Operador SET Permitir = REPEAT('1', 40) WHERE Codigo = 1;

-- Products: 4 of them, unit UN (product 4 also sold by the box of 12), stock and price in branch 1, an EAN-13 each;
-- product 3's name may be changed on the order's item (AlterarNome).
INSERT INTO GERAL.Produto (Codigo, Nome, Referencia, Unidade, Aliq, NCM, Inativo, Grupo, QuantidadeTotal, ControleEstoque, ControlarNumSerie, BalancaTipo, Categoria, TributacaoICMS)
    VALUES (1, 'CAMISETA BÁSICA', 'CAM-001', 'UN', 1, '61091000', 0, 0, 100, 1, 0, 0, '', '');
INSERT INTO GERAL.Produto (Codigo, Nome, Referencia, Unidade, Aliq, NCM, Inativo, Grupo, QuantidadeTotal, ControleEstoque, ControlarNumSerie, BalancaTipo, Categoria, TributacaoICMS)
    VALUES (2, 'CALÇA JEANS', 'CAL-002', 'UN', 1, '62034200', 0, 0, 50, 1, 0, 0, '', '');
INSERT INTO GERAL.Produto (Codigo, Nome, Referencia, Unidade, Aliq, NCM, Inativo, Grupo, QuantidadeTotal, ControleEstoque, ControlarNumSerie, BalancaTipo, Categoria, TributacaoICMS)
    VALUES (3, 'TÊNIS ESPORTIVO', 'TEN-003', 'UN', 1, '64041100', 0, 0, 30, 1, 0, 0, '', '');
UPDATE GERAL.Produto SET AlterarNome = 1 WHERE Codigo = 3;
INSERT INTO GERAL.Produto (Codigo, Nome, Referencia, Unidade, Aliq, NCM, Inativo, Grupo, QuantidadeTotal, ControleEstoque, ControlarNumSerie, BalancaTipo, Categoria, TributacaoICMS)
    VALUES (4, 'MEIA ESPORTIVA', 'MEI-004', 'UN', 1, '61159500', 0, 0, 240, 1, 0, 0, '', '');
INSERT INTO GERAL.ProdutoFilial (Produto, Filial, PrecoVenda, QuantidadeAtual, EstoqueMinimo, CustoCompra, CustoCompraInformado, CustoMedio, CustoReposicao) VALUES (1, '1', 49.90, 100, 0, 20, 20, 20, 20);
INSERT INTO GERAL.ProdutoFilial (Produto, Filial, PrecoVenda, QuantidadeAtual, EstoqueMinimo, CustoCompra, CustoCompraInformado, CustoMedio, CustoReposicao) VALUES (2, '1', 129.90, 50, 0, 60, 60, 60, 60);
INSERT INTO GERAL.ProdutoFilial (Produto, Filial, PrecoVenda, QuantidadeAtual, EstoqueMinimo, CustoCompra, CustoCompraInformado, CustoMedio, CustoReposicao) VALUES (3, '1', 199.90, 30, 0, 90, 90, 90, 90);
INSERT INTO GERAL.ProdutoFilial (Produto, Filial, PrecoVenda, QuantidadeAtual, EstoqueMinimo, CustoCompra, CustoCompraInformado, CustoMedio, CustoReposicao) VALUES (4, '1', 9.90, 240, 0, 4, 4, 4, 4);
INSERT INTO GERAL.ProdutoUnidade (Produto, UN, Quantidade, SugerirNaVenda) VALUES (1, 'UN', 1, 1);
INSERT INTO GERAL.ProdutoUnidade (Produto, UN, Quantidade, SugerirNaVenda) VALUES (2, 'UN', 1, 1);
INSERT INTO GERAL.ProdutoUnidade (Produto, UN, Quantidade, SugerirNaVenda) VALUES (3, 'UN', 1, 1);
INSERT INTO GERAL.ProdutoUnidade (Produto, UN, Quantidade, SugerirNaVenda) VALUES (4, 'UN', 1, 1);
INSERT INTO GERAL.ProdutoUnidade (Produto, UN, Quantidade, SugerirNaVenda) VALUES (4, 'CX', 12, 0);
INSERT INTO GERAL.ProdutoBarra (Barra, BarraTexto, Produto, Quantidade, UnidadeBarra) VALUES ('7899999000015', '7899999000015', '1', 1, 'UN');
INSERT INTO GERAL.ProdutoBarra (Barra, BarraTexto, Produto, Quantidade, UnidadeBarra) VALUES ('7899999000022', '7899999000022', '2', 1, 'UN');
INSERT INTO GERAL.ProdutoBarra (Barra, BarraTexto, Produto, Quantidade, UnidadeBarra) VALUES ('7899999000039', '7899999000039', '3', 1, 'UN');
INSERT INTO GERAL.ProdutoBarra (Barra, BarraTexto, Produto, Quantidade, UnidadeBarra) VALUES ('7899999000046', '7899999000046', '4', 1, 'UN');
INSERT INTO GERAL.ProdutoBarra (Barra, BarraTexto, Produto, Quantidade, UnidadeBarra) VALUES ('7899999000121', '7899999000121', '4', 12, 'CX');
-- Price list 1 (product 4 by the unit has no row: its price is the branch's).
INSERT INTO GERAL.ListaPrecoItem (ListaPreco, Produto, UN, Preco) VALUES (1, 1, 'UN', 49.90);
INSERT INTO GERAL.ListaPrecoItem (ListaPreco, Produto, UN, Preco) VALUES (1, 2, 'UN', 129.90);
INSERT INTO GERAL.ListaPrecoItem (ListaPreco, Produto, UN, Preco) VALUES (1, 3, 'UN', 199.90);
INSERT INTO GERAL.ListaPrecoItem (ListaPreco, Produto, UN, Preco) VALUES (1, 4, 'CX', 99.00);

-- Customer side: partner types (Cliente.cs: 0 customer .. 5 technical assistance), contact kinds (FrmClienteContato
-- writes 6 WhatsApp and 7 Celular itself), phone kinds, place, and customer 1.
INSERT INTO GERAL.TipoForcli (Codigo, Nome, Habilitado) VALUES (0, 'Cliente', 1);
INSERT INTO GERAL.TipoForcli (Codigo, Nome, Habilitado) VALUES (1, 'Fornecedor', 1);
INSERT INTO GERAL.TipoForcli (Codigo, Nome, Habilitado) VALUES (2, 'Despesa', 1);
INSERT INTO GERAL.TipoForcli (Codigo, Nome, Habilitado) VALUES (3, 'Seguradora', 1);
INSERT INTO GERAL.TipoForcli (Codigo, Nome, Habilitado) VALUES (4, 'Outros', 1);
INSERT INTO GERAL.TipoForcli (Codigo, Nome, Habilitado) VALUES (5, 'Assistência Técnica', 1);
INSERT INTO GERAL.ContatoTipoCad (Codigo, Nome, Inativo) VALUES ('1', 'Comercial', 0);
INSERT INTO GERAL.ContatoTipoCad (Codigo, Nome, Inativo) VALUES ('2', 'Financeiro', 0);
INSERT INTO GERAL.ContatoTipoCad (Codigo, Nome, Inativo) VALUES ('6', 'WhatsApp', 0);
INSERT INTO GERAL.ContatoTipoCad (Codigo, Nome, Inativo) VALUES ('7', 'Celular', 0);
INSERT INTO GERAL.TipoEmailFone (EmailFone, Nome) VALUES ('1', 'COMERCIAL');
INSERT INTO GERAL.TipoEmailFone (EmailFone, Nome) VALUES ('1', 'RESIDENCIAL');
INSERT INTO GERAL.TipoEmailFone (EmailFone, Nome) VALUES ('1', 'CELULAR');
INSERT INTO GERAL.Cidade (Codigo, Nome) VALUES (4314902, 'PORTO ALEGRE');
INSERT INTO GERAL.LivPaises (Codigo, Nome) VALUES (1058, 'BRASIL');
INSERT INTO GERAL.Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, RG, ClassificacaoICMS, CEP, Endereco, NumeroEndereco, Bairro, Cidade, CodigoCidade, UF, CodPais,
    Fone, Email, Natureza, CondicaoPgto, Vendedor, Filial, SituacaoCC, LimiteCredito, Sexo, EstadoCivil, DataNasc, DataCadastro, DataRevisaoCadastro, Inativo, BloquearVenda)
    VALUES (1, 'MARIA DA SILVA', 'MARIA DA SILVA', 0, 2, '529.982.247-25', '1234567890', 1, '90010-000', 'RUA DOS ANDRADAS', '1000', 'CENTRO HISTÓRICO', 'PORTO ALEGRE', 4314902, 'RS', 1058,
    '5133334444', 'maria@example.com', '5102', 1, 1, 1, 1, 1000, 'F', 0, '1985-05-20', '2024-01-02', '2024-01-02', 0, 0);
INSERT INTO GERAL.ForcliTipo (Controle, Forcli, TipoForcli) VALUES (1, 1, 0);

-- Search lists the screens open that were missing. VendaRapida is the quick sale's product list (FrmVendaRapida
-- MontaListaSQL: captions are the column names, "Código" the product code, "UN" the unit; *1 = price list, *2 = branch).
-- MOVIMENTO gives Movimento.Controle as its first column (the order box of the quick sale, FrmDevolucao).
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (20, 'VendaRapida', 'Produtos', 'GERAL', 'Produto', 'Produto INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = Produto.Codigo AND ProdutoFilial.Filial = *2 LEFT JOIN ListaPrecoItem ON ListaPrecoItem.Produto = Produto.Codigo AND ListaPrecoItem.ListaPreco = *1 AND ListaPrecoItem.UN = Produto.Unidade', '', 'Produto.Inativo = 0', '', '', 'Produto.Nome', 'Produto.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (20, 49, 1, 1, 'Produto.Codigo', 'Código', 900, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (20, 50, 2, 0, 'Produto.Nome', 'Nome', 4500, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (20, 51, 3, 0, 'Produto.Referencia', 'Referência', 1500, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (20, 52, 4, 0, 'Produto.Unidade', 'UN', 600, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (20, 53, 5, 1, 'ISNULL(ListaPrecoItem.Preco, ProdutoFilial.PrecoVenda)', 'Preço', 1200, 2);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (20, 54, 6, 1, 'ProdutoFilial.QuantidadeAtual', 'Estoque', 1000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (21, 'MOVIMENTO', 'Pedidos / Notas', 'GERAL', 'Movimento', 'Movimento LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli', '', '', '', '', 'Movimento.Controle DESC', 'Movimento.Pedido', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (21, 55, 1, 1, 'Movimento.Controle', 'Controle', 0, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (21, 56, 2, 1, 'Movimento.Filial', 'Filial', 600, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (21, 57, 3, 1, 'Movimento.Pedido', 'Pedido', 900, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (21, 58, 4, 1, 'Movimento.Nota', 'Nota', 900, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (21, 59, 5, 0, 'Movimento.Data', 'Data', 1200, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (21, 60, 6, 0, 'Forcli.Nome', 'Cliente', 3500, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (21, 61, 7, 1, 'Movimento.ValorNota', 'Valor', 1200, 2);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (22, 'CIDADE', 'Cidades', 'GERAL', 'Cidade', 'Cidade', '', '', '', '', 'Cidade.Nome', 'Cidade.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (22, 62, 1, 1, 'Cidade.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (22, 63, 2, 0, 'Cidade.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (23, 'PAIS', 'Países', 'GERAL', 'LivPaises', 'LivPaises', '', '', '', '', 'LivPaises.Nome', 'LivPaises.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (23, 64, 1, 1, 'LivPaises.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (23, 65, 2, 0, 'LivPaises.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (24, 'BANCO', 'Bancos', 'GERAL', 'Banco', 'Banco', '', '', '', '', 'Banco.Nome', 'Banco.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (24, 66, 1, 1, 'Banco.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (24, 67, 2, 0, 'Banco.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (25, 'ROTA', 'Rotas', 'GERAL', 'Rota', 'Rota', '', '', '', '', 'Rota.Nome', 'Rota.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (25, 68, 1, 1, 'Rota.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (25, 69, 2, 0, 'Rota.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (26, 'GRUPOFORCLI', 'Grupos de clientes', 'GERAL', 'GrupoForcli', 'GrupoForcli', '', '', '', '', 'GrupoForcli.Nome', 'GrupoForcli.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (26, 70, 1, 1, 'GrupoForcli.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (26, 71, 2, 0, 'GrupoForcli.Nome', 'Nome', 4000, 0);
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (27, 'TEXTOS', 'Textos da nota', 'GERAL', 'Textos', 'Textos', '', '', '', '', 'Textos.Nome', 'Textos.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (27, 72, 1, 1, 'Textos.Codigo', 'Código', 1000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (27, 73, 2, 0, 'Textos.Nome', 'Nome', 4000, 0);
-- The saved screens of the screen designer, picked from the menu tile "Telas" (none picked: a new screen).
INSERT INTO GERAL.ListaPesquisa (Codigo, NomeLista, Titulo, Base, Tabela, `From`, FromSQL, `Where`, whereParam, `Group`, `Order`, PesquisarPor, nDigitosPesquisa) VALUES (28, 'TELA', 'Telas', 'GERAL', 'Tela', 'Tela', '', '', '', '', 'Tela.Nome', 'Tela.Nome', 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (28, 74, 1, 0, 'Tela.Guid', 'Guid', 0, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (28, 75, 2, 0, 'Tela.Nome', 'Nome', 2000, 0);
INSERT INTO GERAL.ListaPesquisaItem (CodigoLista, Controle, Ordem, Numero, Campo, Descricao, Tamanho, Decimais) VALUES (28, 76, 3, 0, 'Tela.Descricao', 'Descrição', 3000, 0);
