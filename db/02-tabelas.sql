-- Tables and columns that the program's SQL names (types from how the code reads them); generated from the survey of src.
-- Numbers default to 0 and texts to '' (as the program reads them without NULL checks); dates may be NULL.
-- Every table the program INSERTs into or UPDATEs has OperadorAlt, DataAlt, DataTransmissao (AtribuirDataOperador).

CREATE TABLE GERAL.`AgendaEXEs` (
    `Caminho` VARCHAR(255) DEFAULT '',
    `Controle` DOUBLE DEFAULT 0,
    `Inativo` INT DEFAULT 0
);
CREATE TABLE GERAL.`Aliquota` (
    `AliqVenda` DECIMAL(18,4) DEFAULT 0,
    `ClassificacaoAliquota` INT DEFAULT 0,
    `Codigo` INT DEFAULT 0,
    `ISS` DECIMAL(18,4) DEFAULT 0,
    `Regiao` INT DEFAULT 0,
    `SituacaoTributaria` INT DEFAULT 0,
    `Tributario` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`Banco` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`BancoConta` (
    `Banco` INT DEFAULT 0,
    `Controle` DOUBLE DEFAULT 0,
    `Tabela` VARCHAR(30) DEFAULT '',
    `Chave` DOUBLE DEFAULT 0,
    `Agencia` VARCHAR(30) DEFAULT '',
    `Conta` VARCHAR(30) DEFAULT '',
    `ChavePix` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`BoletimCaixa` (
    `Codigo` VARCHAR(255) DEFAULT '',
    `Controle` DOUBLE DEFAULT 0,
    `Data` DATETIME,
    `Descricao` VARCHAR(255) DEFAULT '',
    `ECF` DECIMAL(18,4) DEFAULT 0,
    `ES` INT DEFAULT 0,
    `Filial` VARCHAR(255) DEFAULT '',
    `Informado` INT DEFAULT 0,
    `NIntegracao` INT DEFAULT 0,
    `Terminal` INT DEFAULT 0,
    `Tipo` VARCHAR(10) DEFAULT '',
    `Valor` DOUBLE DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`BoletimCaixaCad` (
    `Codigo` INT DEFAULT 0,
    `ComandoSQL` TEXT DEFAULT '',
    `Credito` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `Debito` INT DEFAULT 0,
    `Descricao` VARCHAR(255) DEFAULT '',
    `ES` INT DEFAULT 0,
    `Inativo` TINYINT UNSIGNED DEFAULT 0,
    `Tipo` VARCHAR(10) DEFAULT '',
    `Valor` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`BoletimCaixaCalculo` (
    `Acao` INT DEFAULT 0,
    `CodOrigem` DOUBLE DEFAULT 0,
    `CodVinculo` DOUBLE DEFAULT 0
);
CREATE TABLE GERAL.`CampoControle` (
    `Campo` TEXT DEFAULT '',
    `CondicaoCampo` TEXT DEFAULT '',
    `Formulario` VARCHAR(100) DEFAULT ''
);
CREATE TABLE GERAL.`Cartao` (
    `Codigo` INT DEFAULT 0,
    `Credito` INT DEFAULT 0,
    `Debito` INT DEFAULT 0,
    `DiasVctoCartao` INT DEFAULT 0,
    `Forcli` BIGINT DEFAULT 0,
    `Inativo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `Taxa` BIGINT DEFAULT 0,
    `TipoContas` SMALLINT DEFAULT 0,
    `TipoDC` INT DEFAULT 0,
    `TipoTarifa` BIGINT DEFAULT 0,
    `VctoAntecipado` INT DEFAULT 0
);
CREATE TABLE GERAL.`CEP` (
    `Codigo` INT DEFAULT 0
);
CREATE TABLE GERAL.`Cheques` (
    `Agencia` VARCHAR(255) DEFAULT '',
    `Banco` INT DEFAULT 0,
    `Cheque` VARCHAR(255) DEFAULT '',
    `ChequeVinculo` INT DEFAULT 0,
    `cmc7` VARCHAR(255) DEFAULT '',
    `Conta` VARCHAR(255) DEFAULT '',
    `Controle` DOUBLE DEFAULT 0,
    `ControleExterno` DOUBLE DEFAULT 0,
    `DataVcto` DATETIME,
    `Documento` VARCHAR(255) DEFAULT '',
    `NomeEmitente` VARCHAR(255) DEFAULT '',
    `Serie` VARCHAR(255) DEFAULT '',
    `TipoCheque` INT DEFAULT 0,
    `Valor` DECIMAL(18,4) DEFAULT 0,
    `Nivel` INT DEFAULT 0,
    `Filial` INT DEFAULT 0,
    `Data` DATETIME,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`ChequesCliente` (
    `Documento` VARCHAR(255) DEFAULT '',
    `Nome` VARCHAR(255) DEFAULT '',
    `Situacao` INT DEFAULT 0
);
CREATE TABLE GERAL.`ChequesVinculo` (
    `Controle` DOUBLE DEFAULT 0,
    `ControleCheque` DOUBLE DEFAULT 0,
    `ControleVinculo` DOUBLE DEFAULT 0,
    `TabelaVinculo` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`Cidade` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`CondicoesPgto` (
    `BloquearCampos` TINYINT UNSIGNED DEFAULT 0,
    `ClienteNaoObrigatorio` INT DEFAULT 0,
    `ClienteParaFaturamento` INT DEFAULT 0,
    `Codigo` INT DEFAULT 0,
    `ColocarImpostos` TINYINT UNSIGNED DEFAULT 0,
    `Dias1` SMALLINT DEFAULT 0,
    `Dias10` SMALLINT DEFAULT 0,
    `Dias2` INT DEFAULT 0,
    `Dias3` INT DEFAULT 0,
    `Dias4` INT DEFAULT 0,
    `Dias5` INT DEFAULT 0,
    `Dias6` INT DEFAULT 0,
    `Dias7` INT DEFAULT 0,
    `Dias8` INT DEFAULT 0,
    `Dias9` SMALLINT DEFAULT 0,
    `Entrada` TINYINT UNSIGNED DEFAULT 0,
    `EntradaPerc` DECIMAL(18,4) DEFAULT 0,
    `Gravar1Parcela` TINYINT UNSIGNED DEFAULT 0,
    `Indice` DECIMAL(18,4) DEFAULT 0,
    `IndiceFormaPgto` TINYINT UNSIGNED DEFAULT 0,
    `IndiceNFe` DECIMAL(18,4) DEFAULT 0,
    `JuroPrecoVenda` DECIMAL(18,4) DEFAULT 0,
    `LimiteDesconto` INT DEFAULT 0,
    `NaoAlterarJuroFin` INT DEFAULT 0,
    `NaoImpJuroFinECF` TINYINT UNSIGNED DEFAULT 0,
    `NaoPermitirDesconto` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `Parcelas` TINYINT UNSIGNED DEFAULT 0,
    `PercDias1` DECIMAL(18,4) DEFAULT 0,
    `PercDias10` DECIMAL(18,4) DEFAULT 0,
    `PercDias2` DECIMAL(18,4) DEFAULT 0,
    `PercDias3` DECIMAL(18,4) DEFAULT 0,
    `PercDias4` DECIMAL(18,4) DEFAULT 0,
    `PercDias5` DECIMAL(18,4) DEFAULT 0,
    `PercDias6` DECIMAL(18,4) DEFAULT 0,
    `PercDias7` DECIMAL(18,4) DEFAULT 0,
    `PercDias8` DECIMAL(18,4) DEFAULT 0,
    `PercDias9` DECIMAL(18,4) DEFAULT 0,
    `PercTarifaCartao` DECIMAL(18,4) DEFAULT 0,
    `PermitirDescontoemPrecoPromocional` VARCHAR(255) DEFAULT '',
    `PermitirPrecoPromocional` INT DEFAULT 0,
    `TabelaFinancBancoGE` SMALLINT DEFAULT 0,
    `TipoCartao` INT DEFAULT 0,
    `TipoCartaoDebCre` INT DEFAULT 0,
    `TipoContas` SMALLINT DEFAULT 0,
    `TipoContasClienteParaFaturamento` INT DEFAULT 0,
    `TipoContasEntrada` INT DEFAULT 0,
    `TipoContasJuroFin` INT DEFAULT 0,
    `TipoContasTarifaCartao` BIGINT DEFAULT 0,
    `TipoFixoLiberado` TINYINT UNSIGNED DEFAULT 0,
    `TipoJuroFinanceiro` TINYINT UNSIGNED DEFAULT 0,
    `TipoValorMinimo` INT DEFAULT 0,
    `ValorAdicionalParcela` DECIMAL(18,4) DEFAULT 0,
    `ValorMinParcelamento` DECIMAL(18,4) DEFAULT 0,
    `ValorTacBancoGE` DECIMAL(18,4) DEFAULT 0,
    `ParcelamentoAutomatico` INT DEFAULT 0
);
CREATE TABLE GERAL.`ConfigRelatorio` (
    `Chave` VARCHAR(100) DEFAULT '',
    `Dado` TEXT DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`Contato` (
    `Contato` VARCHAR(255) DEFAULT '',
    `Controle` DOUBLE DEFAULT 0,
    `DataAlt` DATETIME,
    `DataNasc` DATETIME,
    `DDD` VARCHAR(255) DEFAULT '',
    `DDI` VARCHAR(255) DEFAULT '',
    `Email` VARCHAR(255) DEFAULT '',
    `Fone` VARCHAR(255) DEFAULT '',
    `OrigemCodigo` VARCHAR(255) DEFAULT '',
    `OrigemTabela` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`ContatoTipo` (
    `ContatoControle` DOUBLE DEFAULT 0,
    `Controle` DOUBLE DEFAULT 0,
    `Tipo` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`ContatoTipoCad` (
    `Codigo` VARCHAR(255) DEFAULT '',
    `Inativo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`Convenio` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `PercDesconto` INT DEFAULT 0
);
CREATE TABLE GERAL.`CorAcabamento` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`CRPEmpresa` (
    `Codigo` INT DEFAULT 0,
    `ContaCliente` VARCHAR(30) DEFAULT '',
    `ContaJuroP` INT DEFAULT 0,
    `ContaJuroR` INT DEFAULT 0,
    `EmpresaCTB` INT DEFAULT 0
);
CREATE TABLE GERAL.`CTBEmpresa` (
    `Codigo` INT DEFAULT 0
);
CREATE TABLE GERAL.`CTBHistorico` (
    `Codigo` INT DEFAULT 0,
    `ContaCredito` VARCHAR(30) DEFAULT '',
    `ContaDebito` VARCHAR(30) DEFAULT '',
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`DocServer` (
    `Controle` DOUBLE DEFAULT 0,
    `ControleOrigem` DOUBLE DEFAULT 0,
    `EnviarEmail` VARCHAR(255) DEFAULT '',
    `Imagem` LONGBLOB,
    `Report` VARCHAR(255) DEFAULT '',
    `RepositorioPDF` VARCHAR(255) DEFAULT '',
    `Status` INT DEFAULT 0,
    `TipoMensagem` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`Email` (
    `Email` VARCHAR(255) DEFAULT '',
    `Forcli` INT DEFAULT 0,
    `Tipo` VARCHAR(50) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`Empresa` (
    `Codigo` INT DEFAULT 0,
    `CodTipoESPedidoVenda` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `RazaoSocial` VARCHAR(255) DEFAULT '',
    `Cidade` VARCHAR(255) DEFAULT '',
    `UF` VARCHAR(2) DEFAULT '',
    `CodPais` INT DEFAULT 0,
    `CasasDecimais` TINYINT UNSIGNED DEFAULT 0,
    `TaxaJuroMensal` DECIMAL(18,4) DEFAULT 0,
    `MultaPorAtraso` DOUBLE DEFAULT 0,
    `TipoEmpresaConfiguracao` INT DEFAULT 0,
    `FilialDeposito` INT DEFAULT 0,
    `HabilitarTriggerFinanceiroCTB` INT DEFAULT 0,
    `DranolixSituacao` INT DEFAULT 0,
    `DranolixMensagem` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`Endereco` (
    `Bairro` VARCHAR(255) DEFAULT '',
    `CEP` VARCHAR(255) DEFAULT '',
    `Cidade` VARCHAR(255) DEFAULT '',
    `Codigo` INT DEFAULT 0,
    `Endereco` VARCHAR(255) DEFAULT '',
    `EnderecoComplemento` VARCHAR(255) DEFAULT '',
    `Fone` VARCHAR(255) DEFAULT '',
    `Nome` VARCHAR(255) DEFAULT '',
    `NumeroEndereco` VARCHAR(255) DEFAULT '',
    `UF` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`ExpedicaoPedido` (
    `Controle` DOUBLE DEFAULT 0,
    `ControleDoItem` DOUBLE DEFAULT 0,
    `DataAlt` DATETIME,
    `DataHoraExpedicao` DATETIME,
    `DataTransmissao` DATETIME,
    `FilialExpedicao` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `Produto` VARCHAR(255) DEFAULT '',
    `Qtd` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`Forcli` (
    `Bairro` VARCHAR(255) DEFAULT '',
    `Banco` INT DEFAULT 0,
    `BloquearVenda` INT DEFAULT 0,
    `CEP` VARCHAR(255) DEFAULT '',
    `Cidade` VARCHAR(255) DEFAULT '',
    `ClassificacaoICMS` INT DEFAULT 0,
    `Codigo` INT DEFAULT 0,
    `CodigoCidade` INT DEFAULT 0,
    `CodPais` INT DEFAULT 0,
    `CondicaoPgto` INT DEFAULT 0,
    `Conjuge` VARCHAR(255) DEFAULT '',
    `ConjugeCodigo` INT DEFAULT 0,
    `ConjugeCPF` VARCHAR(255) DEFAULT '',
    `ConjugeDataNasc` DATETIME,
    `ConjugeFone` VARCHAR(255) DEFAULT '',
    `ConjugeProfissao` VARCHAR(255) DEFAULT '',
    `ConjugeRG` VARCHAR(255) DEFAULT '',
    `Contato` VARCHAR(255) DEFAULT '',
    `Convenio` INT DEFAULT 0,
    `Data` DATETIME,
    `DataAlt` DATETIME,
    `DataAltLimiteCredito` DATETIME,
    `DataCadastro` DATETIME,
    `DataNasc` DATETIME,
    `DataRevisaoCadastro` DATETIME,
    `DataTransmissao` DATETIME,
    `DiaDoVcto` INT DEFAULT 0,
    `Documento` VARCHAR(30) DEFAULT '',
    `Email` VARCHAR(255) DEFAULT '',
    `EmailCTE` VARCHAR(255) DEFAULT '',
    `EmailNFE` VARCHAR(255) DEFAULT '',
    `Endereco` VARCHAR(255) DEFAULT '',
    `EnderecoCob` INT DEFAULT 0,
    `EnderecoComplemento` VARCHAR(255) DEFAULT '',
    `EnderecoEnt` INT DEFAULT 0,
    `EnderecoRed` INT DEFAULT 0,
    `EstadoCivil` INT DEFAULT 0,
    `FAX` VARCHAR(255) DEFAULT '',
    `Filial` INT DEFAULT 0,
    `Fone` VARCHAR(255) DEFAULT '',
    `FretePerc` DOUBLE DEFAULT 0,
    `FreteValorFixo` DECIMAL(18,4) DEFAULT 0,
    `Grupo` INT DEFAULT 0,
    `IE` VARCHAR(255) DEFAULT '',
    `IM` VARCHAR(255) DEFAULT '',
    `Inativo` INT DEFAULT 0,
    `INCRA` VARCHAR(255) DEFAULT '',
    `LimiteCredito` DECIMAL(18,4) DEFAULT 0,
    `Mae` VARCHAR(255) DEFAULT '',
    `Nacionalidade` VARCHAR(255) DEFAULT '',
    `NaoProtestar` INT DEFAULT 0,
    `Naturalidade` VARCHAR(255) DEFAULT '',
    `Natureza` VARCHAR(10) DEFAULT '',
    `Nome` VARCHAR(255) DEFAULT '',
    `NumeroEndereco` VARCHAR(255) DEFAULT '',
    `Observacoes` TEXT DEFAULT '',
    `ObservacoesNF` TEXT DEFAULT '',
    `Pai` VARCHAR(255) DEFAULT '',
    `ProdutorRural` INT DEFAULT 0,
    `RazaoSocial` VARCHAR(255) DEFAULT '',
    `RefBancarias` TEXT DEFAULT '',
    `RefComerciais` TEXT DEFAULT '',
    `RefPessoais` TEXT DEFAULT '',
    `RendaLiquida` DECIMAL(18,4) DEFAULT 0,
    `RG` VARCHAR(255) DEFAULT '',
    `Rota` INT DEFAULT 0,
    `Sexo` VARCHAR(255) DEFAULT '',
    `Situacao` INT DEFAULT 0,
    `SituacaoCC` INT DEFAULT 0,
    `TextoNF` INT DEFAULT 0,
    `Tipo` INT DEFAULT 0,
    `TipoDocumento` INT DEFAULT 0,
    `Transportadora` INT DEFAULT 0,
    `UF` VARCHAR(2) DEFAULT '',
    `Vendedor` INT DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0
);
CREATE TABLE GERAL.`ForcliAutorizados` (
    `Bairro` VARCHAR(255) DEFAULT '',
    `Codigo` INT DEFAULT 0,
    `Documento` VARCHAR(255) DEFAULT '',
    `Endereco` VARCHAR(255) DEFAULT '',
    `Forcli` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`ForcliAux` (
    `Fiador` INT DEFAULT 0,
    `Forcli` INT DEFAULT 0
);
CREATE TABLE GERAL.`ForcliCondicaoPgto` (
    `CondicaoPgto` INT DEFAULT 0,
    `Forcli` INT DEFAULT 0
);
CREATE TABLE GERAL.`ForcliFilial` (
    `Filial` INT DEFAULT 0,
    `Forcli` INT DEFAULT 0,
    `SaldoPontosFidelizacao` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`ForcliOrcamentoPreco` (
    `ControlePedido` DOUBLE DEFAULT 0,
    `DataValidade` DATETIME,
    `Forcli` INT DEFAULT 0
);
CREATE TABLE GERAL.`ForcliTipo` (
    `Controle` DOUBLE DEFAULT 0,
    `Forcli` INT DEFAULT 0,
    `TipoForcli` INT DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`GrupoForcli` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`GrupoProduto` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`Impressao` (
    `Conteudo` TEXT DEFAULT '',
    `ConteudoTipo` TEXT DEFAULT '',
    `Controle` DOUBLE DEFAULT 0,
    `ControleNota` DOUBLE DEFAULT 0,
    `Sequencia` INT DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`Integracao` (
    `Codigo` INT DEFAULT 0,
    `Controle` DOUBLE DEFAULT 0,
    `DiretoDoContas` INT DEFAULT 0,
    `Inativo` INT DEFAULT 0,
    `TipoTitulo` INT DEFAULT 0,
    `Base` INT DEFAULT 0,
    `Portador` INT DEFAULT 0,
    `SqlWhere` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`IntegracaoItem` (
    `Conta` VARCHAR(30) DEFAULT '',
    `ContaContraPartida` VARCHAR(30) DEFAULT '',
    `ControleIntegracao` DOUBLE DEFAULT 0
);
CREATE TABLE GERAL.`JurosMulta` (
    `Controle` DOUBLE DEFAULT 0,
    `PercJuros` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`ListaPesquisa` (
    `Base` VARCHAR(50) DEFAULT '',
    `Codigo` INT DEFAULT 0,
    `NomeLista` VARCHAR(100) DEFAULT '',
    `PesquisarPor` VARCHAR(255) DEFAULT '',
    `Tabela` VARCHAR(100) DEFAULT '',
    `Titulo` VARCHAR(200) DEFAULT '',
    `From` TEXT DEFAULT '',
    `FromSQL` TEXT DEFAULT '',
    `Where` TEXT DEFAULT '',
    `whereParam` TEXT DEFAULT '',
    `Group` TEXT DEFAULT '',
    `Order` TEXT DEFAULT '',
    `nDigitosPesquisa` TINYINT UNSIGNED DEFAULT 0
);
CREATE TABLE GERAL.`ListaPesquisaItem` (
    `Campo` TEXT DEFAULT '',
    `codigolista` INT DEFAULT 0,
    `controle` DOUBLE DEFAULT 0,
    `Decimais` INT DEFAULT 0,
    `Descricao` VARCHAR(255) DEFAULT '',
    `Numero` INT DEFAULT 0,
    `ordem` INT DEFAULT 0,
    `Tamanho` INT DEFAULT 0
);
CREATE TABLE GERAL.`ListaPreco` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `TabelaPromocional` INT DEFAULT 0
);
-- The price rows of a price list, per product and unit (read by BuscaValorUnitario and the quick sale's list).
CREATE TABLE GERAL.`ListaPrecoItem` (
    `ListaPreco` INT DEFAULT 0,
    `Produto` INT DEFAULT 0,
    `UN` VARCHAR(10) DEFAULT '',
    `Preco` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`LIVEmpresa` (
    `Codigo` INT DEFAULT 0,
    `Filial` INT DEFAULT 0
);
CREATE TABLE GERAL.`LivPaises` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`LogCompumate` (
    `ControleDoItem` DOUBLE DEFAULT 0,
    `ControleMovto` VARCHAR(255) DEFAULT '',
    `Cupom` INT DEFAULT 0,
    `Data` DATETIME,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME,
    `ECF` INT DEFAULT 0,
    `Filial` VARCHAR(255) DEFAULT '',
    `Item` INT DEFAULT 0,
    `Obs` TEXT DEFAULT '',
    `OperadorAlt` VARCHAR(255) DEFAULT '',
    `Produto` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`Movimento` (
    `Controle` DOUBLE DEFAULT 0,
    `Autorizado` INT DEFAULT 0,
    `Banco` VARCHAR(255) DEFAULT '',
    `ClienteParaFaturamento` INT DEFAULT 0,
    `ComissaoRepres` DECIMAL(18,4) DEFAULT 0,
    `Comprovantes` VARCHAR(255) DEFAULT '',
    `ControleOrigem` DOUBLE DEFAULT 0,
    `Convenio` INT DEFAULT 0,
    `Data` DATETIME,
    `DataBase` DATETIME,
    `DataEntrega` DATETIME,
    `DataHoraEmissao` DATETIME,
    `DataHoraEstoque` DATETIME,
    `DataImportadoFabrica` DATETIME,
    `DataPedido` DATETIME,
    `DataSaida` DATETIME,
    `DocumentoECF` VARCHAR(30) DEFAULT '',
    `Duplicata` DECIMAL(18,4) DEFAULT 0,
    `ECF` INT DEFAULT 0,
    `ECFCOO` VARCHAR(255) DEFAULT '',
    `ECFStatus` VARCHAR(255) DEFAULT '',
    `Embarque` INT DEFAULT 0,
    `EndEntrega` VARCHAR(255) DEFAULT '',
    `Especie` VARCHAR(255) DEFAULT '',
    `Filial` INT DEFAULT 0,
    `FilialInclusao` VARCHAR(255) DEFAULT '',
    `Forcli` INT DEFAULT 0,
    `FormaPgto` INT DEFAULT 0,
    `Hora` DATETIME,
    `HoraSaida` DATETIME,
    `ID` VARCHAR(255) DEFAULT '',
    `Impresso` VARCHAR(255) DEFAULT '',
    `IndicePgto` VARCHAR(255) DEFAULT '',
    `Intermediador` INT DEFAULT 0,
    `LiberadoEst` VARCHAR(255) DEFAULT '',
    `ListadePreco` INT DEFAULT 0,
    `MovCondCtrl` VARCHAR(255) DEFAULT '',
    `MovCondTroco` DOUBLE DEFAULT 0,
    `MovCondValor` DOUBLE DEFAULT 0,
    `Natureza` VARCHAR(10) DEFAULT '',
    `NIntegracao` VARCHAR(255) DEFAULT '',
    `Nivel` INT DEFAULT 0,
    `Nota` INT DEFAULT 0,
    `Observacao1` TEXT DEFAULT '',
    `Observacao2` TEXT DEFAULT '',
    `Operador` INT DEFAULT 0,
    `Origem` INT DEFAULT 0,
    `Parcelas` INT DEFAULT 0,
    `Pedido` INT DEFAULT 0,
    `PedidoFinalizado` INT DEFAULT 0,
    `PercAcrescimo` VARCHAR(255) DEFAULT '',
    `PercDesconto` VARCHAR(255) DEFAULT '',
    `PercFrete` VARCHAR(255) DEFAULT '',
    `PlacaTransp` VARCHAR(255) DEFAULT '',
    `Representante` INT DEFAULT 0,
    `Romaneio` INT DEFAULT 0,
    `StatusPedido` INT DEFAULT 0,
    `Terminal` INT DEFAULT 0,
    `TipoCondPgto` INT DEFAULT 0,
    `TipoES` INT DEFAULT 0,
    `TipoFretePgto` INT DEFAULT 0,
    `TipoOperacaoCod` INT DEFAULT 0,
    `TotalGarantia` DECIMAL(18,4) DEFAULT 0,
    `TotalvFCPST` DECIMAL(18,4) DEFAULT 0,
    `Transportadora` INT DEFAULT 0,
    `ValorAcrescimo` DOUBLE DEFAULT 0,
    `ValorConvenio` DOUBLE DEFAULT 0,
    `ValorDesconto` DOUBLE DEFAULT 0,
    `ValorDevolucao` DECIMAL(18,4) DEFAULT 0,
    `ValorDiferencialAliqST` DECIMAL(18,4) DEFAULT 0,
    `ValorFrete` DOUBLE DEFAULT 0,
    `ValorICMS` DECIMAL(18,4) DEFAULT 0,
    `ValorICMSSubst` DECIMAL(18,4) DEFAULT 0,
    `ValorIPI` DECIMAL(18,4) DEFAULT 0,
    `ValorIR` DECIMAL(18,4) DEFAULT 0,
    `ValorJuroFinanceiro` DOUBLE DEFAULT 0,
    `ValorNota` DECIMAL(18,4) DEFAULT 0,
    `ValorOutros` DOUBLE DEFAULT 0,
    `ValorPago` DECIMAL(18,4) DEFAULT 0,
    `ValorProdutos` DOUBLE DEFAULT 0,
    `ValorSeguro` DECIMAL(18,4) DEFAULT 0,
    `ValorServicos` DOUBLE DEFAULT 0,
    `ValorTotalSeguro` DECIMAL(18,4) DEFAULT 0,
    `ValorVale` DOUBLE DEFAULT 0,
    `VolumeQtd` DECIMAL(18,4) DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`MovimentoAux` (
    `Controle` DOUBLE DEFAULT 0,
    `IgnorarComplItemNaNota` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`MovimentoCondicaoPgto` (
    `CNPJInstituicaoPagamento` VARCHAR(255) DEFAULT '',
    `CodigoCartao` INT DEFAULT 0,
    `CondicaoPgto` VARCHAR(255) DEFAULT '',
    `Controle` DOUBLE DEFAULT 0,
    `DataAlt` DATETIME,
    `DataPgto` DATETIME,
    `DataTransmissao` DATETIME,
    `IndiceFormaPgto` TINYINT UNSIGNED DEFAULT 0,
    `ItemControle` DOUBLE DEFAULT 0,
    `ObsLivre` TEXT DEFAULT '',
    `PortadorPgto` VARCHAR(255) DEFAULT '',
    `Troco` DOUBLE DEFAULT 0,
    `UsarNFSe` DECIMAL(18,4) DEFAULT 0,
    `Valor` DOUBLE DEFAULT 0,
    `ValorAcrescimo` DECIMAL(18,4) DEFAULT 0,
    `ValorDesconto` DECIMAL(18,4) DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0
);
CREATE TABLE GERAL.`MovimentoItem` (
    `Controle` DOUBLE DEFAULT 0,
    `AliqISSQN` DECIMAL(18,4) DEFAULT 0,
    `BarraItem` VARCHAR(255) DEFAULT '',
    `CodAliq` INT DEFAULT 0,
    `ComissaoItem` DECIMAL(18,4) DEFAULT 0,
    `ControleOrigemItem` DOUBLE DEFAULT 0,
    `Credito` VARCHAR(255) DEFAULT '',
    `DataAlt` DATETIME,
    `Descricao` VARCHAR(255) DEFAULT '',
    `ECFStatusItem` VARCHAR(255) DEFAULT '',
    `Encomendar` INT DEFAULT 0,
    `FilialRetira` DECIMAL(18,4) DEFAULT 0,
    `Id` VARCHAR(255) DEFAULT '',
    `Item` INT DEFAULT 0,
    `ItemControle` DOUBLE DEFAULT 0,
    `Loteamento` INT DEFAULT 0,
    `NaoPermitirDesconto` INT DEFAULT 0,
    `NaoSomaNF` INT DEFAULT 0,
    `NaturezaItem` VARCHAR(10) DEFAULT '',
    `NCM` VARCHAR(255) DEFAULT '',
    `NIntegracao` VARCHAR(255) DEFAULT '',
    `NumeroSerie` VARCHAR(100) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `PercDesconto` DECIMAL(18,4) DEFAULT 0,
    `PrecoVenda` DOUBLE DEFAULT 0,
    `Produto` INT DEFAULT 0,
    `Quantidade` DECIMAL(18,4) DEFAULT 0,
    `QuantidadeCaixa` DECIMAL(18,4) DEFAULT 0,
    `Tipo` INT DEFAULT 0,
    `TipoAnt` VARCHAR(255) DEFAULT '',
    `TotalItem` DECIMAL(18,4) DEFAULT 0,
    `UN` VARCHAR(10) DEFAULT '',
    `ValorCustoCompra` DECIMAL(18,4) DEFAULT 0,
    `ValorCustoCompraInfo` DECIMAL(18,4) DEFAULT 0,
    `ValorCustomedio` DECIMAL(18,4) DEFAULT 0,
    `ValorCustorepos` DECIMAL(18,4) DEFAULT 0,
    `ValorDesconto` DOUBLE DEFAULT 0,
    `ValorGarantia` DECIMAL(18,4) DEFAULT 0,
    `ValorIpi` DECIMAL(18,4) DEFAULT 0,
    `ValorISSQN` DECIMAL(18,4) DEFAULT 0,
    `ValorUnitario` DECIMAL(18,4) DEFAULT 0,
    `ValorUnitarioAux` DECIMAL(18,4) DEFAULT 0,
    `ValorUnitarioInformado` VARCHAR(255) DEFAULT '',
    `ControlePedido` DOUBLE DEFAULT 0,
    `DataTransmissao` DATETIME,
    `AliqICM` DECIMAL(18,4) DEFAULT 0,
    `AliqICMRed` DECIMAL(18,4) DEFAULT 0,
    `AliqIPI` INT DEFAULT 0,
    `BaseICM` DECIMAL(18,4) DEFAULT 0,
    `BaseICMSSubst` DECIMAL(18,4) DEFAULT 0,
    `BaseIPI` DECIMAL(18,4) DEFAULT 0,
    `Filial` INT DEFAULT 0,
    `IPIUnidade` DECIMAL(18,4) DEFAULT 0,
    `PercICMDiferido` DECIMAL(18,4) DEFAULT 0,
    `PercICMSST` DECIMAL(18,4) DEFAULT 0,
    `PercMVA` DECIMAL(18,4) DEFAULT 0,
    `ValorAcrescimoRateio` DECIMAL(18,4) DEFAULT 0,
    `ValorDescontoRateio` DECIMAL(18,4) DEFAULT 0,
    `ValorFreteItem` DECIMAL(18,4) DEFAULT 0,
    `ValorICM` DECIMAL(18,4) DEFAULT 0,
    `ValorICMDiferido` DECIMAL(18,4) DEFAULT 0,
    `ValorICMSSubst` DECIMAL(18,4) DEFAULT 0,
    `valorIPIRateio` DECIMAL(18,4) DEFAULT 0,
    `ValorOutrosItem` DECIMAL(18,4) DEFAULT 0,
    `ValorSeguroItem` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`MovimentoItemAux` (
    `Controle` DOUBLE DEFAULT 0,
    `ControleDoItem` DOUBLE DEFAULT 0,
    `DataAlt` DATETIME,
    `DataGarantia` DATETIME,
    `dtRecebimento` DATETIME,
    `dtSolicitacao` DATETIME,
    `FichaProducao` VARCHAR(255) DEFAULT '',
    `ID` VARCHAR(255) DEFAULT '',
    `LoteDataFabricacao` DATETIME,
    `LoteDataValidade` DATETIME,
    `LoteNota` VARCHAR(255) DEFAULT '',
    `LoteNumero` VARCHAR(100) DEFAULT '',
    `LoteQtdeFabricado` VARCHAR(255) DEFAULT '',
    `NomeClassificacao` VARCHAR(255) DEFAULT '',
    `Observacao` TEXT DEFAULT '',
    `OrdemLote` VARCHAR(255) DEFAULT '',
    `Quantidade` VARCHAR(255) DEFAULT '',
    `Tipo` VARCHAR(255) DEFAULT '',
    `Vendedor` INT DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataTransmissao` DATETIME,
    `DIFALAliqICMSInterestadual` DECIMAL(18,4) DEFAULT 0,
    `DIFALAliqICMSUFDestino` DECIMAL(18,4) DEFAULT 0,
    `DIFALBaseCalcUFDestino` DECIMAL(18,4) DEFAULT 0,
    `DifalPercPobreza` DECIMAL(18,4) DEFAULT 0,
    `DIFALValorICMSUFDestino` DECIMAL(18,4) DEFAULT 0,
    `DifalValorPobreza` DECIMAL(18,4) DEFAULT 0,
    `pFCP` DECIMAL(18,4) DEFAULT 0,
    `pICMSST` VARCHAR(255) DEFAULT '',
    `pST` DECIMAL(18,4) DEFAULT 0,
    `vBCFCP` DECIMAL(18,4) DEFAULT 0,
    `vBCSTRet` DECIMAL(18,4) DEFAULT 0,
    `vFCP` DECIMAL(18,4) DEFAULT 0,
    `vICMSSTRet` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`MovimentoItemCCusto` (
    `Controle` DOUBLE DEFAULT 0,
    `ControleDoItem` DOUBLE DEFAULT 0,
    `ID` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`MovimentoItemTexto` (
    `ControleDoItem` DOUBLE DEFAULT 0,
    `ID` VARCHAR(255) DEFAULT '',
    `Texto` TEXT DEFAULT '',
    `TipoTexto` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`MovimentoItemVinculo` (
    `ControleDoItem` DOUBLE DEFAULT 0,
    `ControleDoItemOrigem` DOUBLE DEFAULT 0,
    `ControleDoItemOrigemGuid` CHAR(36) DEFAULT '',
    `QtdVinculo` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`MovimentoNFE` (
    `Chave` VARCHAR(60) DEFAULT '',
    `Controle` DOUBLE DEFAULT 0,
    `DataHoraCancelar` DATETIME,
    `DataProtocolo` DATETIME,
    `FilialNFE` VARCHAR(255) DEFAULT '',
    `MensagemErro` TEXT DEFAULT '',
    `ModeloNFe` VARCHAR(255) DEFAULT '',
    `MotivoCancelar` VARCHAR(255) DEFAULT '',
    `NotaNFE` INT DEFAULT 0,
    `SerieNFE` VARCHAR(5) DEFAULT '',
    `Status` INT DEFAULT 0,
    `StatusCancelar` INT DEFAULT 0,
    `TpEmis` INT DEFAULT 0,
    `Versao` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`MovimentoNFRef` (
    `Controle` DOUBLE DEFAULT 0,
    `ID` VARCHAR(255) DEFAULT '',
    `ItemControle` DOUBLE DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`MovimentoOS` (
    `ID` VARCHAR(255) DEFAULT '',
    `MovimentoControle` DOUBLE DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`MovimentoTexto` (
    `Controle` DOUBLE DEFAULT 0,
    `CodTexto` VARCHAR(255) DEFAULT '',
    `ID` VARCHAR(255) DEFAULT '',
    `Informado` VARCHAR(255) DEFAULT '',
    `ItemControle` DOUBLE DEFAULT 0,
    `Ordem` VARCHAR(255) DEFAULT '',
    `OrigemDoTexto` VARCHAR(255) DEFAULT '',
    `Texto` TEXT DEFAULT '',
    `TipoOBS` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`MovimentoVendedor` (
    `Controle` DOUBLE DEFAULT 0,
    `BaseProporcional` VARCHAR(255) DEFAULT '',
    `Comissao` DECIMAL(18,4) DEFAULT 0,
    `DataAlt` DATETIME,
    `ID` VARCHAR(255) DEFAULT '',
    `ItemControle` DOUBLE DEFAULT 0,
    `Principal` VARCHAR(255) DEFAULT '',
    `Vendedor` INT DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataTransmissao` DATETIME
);
-- The bank slips: one table for GERAL and CRP0001 (the CRP0001 queries find it through the fallback to GERAL).
CREATE TABLE GERAL.`MovtoBanco` (
    `AcrecimosPago` DECIMAL(18,4) DEFAULT 0,
    `Acrescimo` DECIMAL(18,4) DEFAULT 0,
    `Banco` INT DEFAULT 0,
    `Codigo` INT DEFAULT 0,
    `DataPgto` DATETIME,
    `DataVcto` DATETIME,
    `DebitoEmConta` INT DEFAULT 0,
    `Filial` INT DEFAULT 0,
    `ForCli` INT DEFAULT 0,
    `Mensagem` TEXT DEFAULT '',
    `Parcela` INT DEFAULT 0,
    `Situacao` INT DEFAULT 0,
    `TipoSituacao` INT DEFAULT 0,
    `Titulo` INT DEFAULT 0,
    `Valor` DECIMAL(18,4) DEFAULT 0,
    `ValorAbatimento` DECIMAL(18,4) DEFAULT 0,
    `ValorPago` DECIMAL(18,4) DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`MovtoBancoOcorrencia` (
    `Auto` INT DEFAULT 0,
    `Controle` DOUBLE DEFAULT 0,
    `DataOcor` DATETIME,
    `Movimento` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`MovtoBancoTitulos` (
    `Codigo` INT DEFAULT 0,
    `ControleParcela` DOUBLE DEFAULT 0,
    `Parcela` INT DEFAULT 0,
    `Titulo` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`NotaSaidaParcela` (
    `Controle` DOUBLE DEFAULT 0,
    `CodigoCartao` INT DEFAULT 0,
    `ControleOrigemMC` DOUBLE DEFAULT 0,
    `Data` DATETIME,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME,
    `DataVcto` DATETIME,
    `ECF` INT DEFAULT 0,
    `FilialOrigem` VARCHAR(255) DEFAULT '',
    `ID` VARCHAR(255) DEFAULT '',
    `Parcela` INT DEFAULT 0,
    `Portador` VARCHAR(255) DEFAULT '',
    `Prazo` VARCHAR(255) DEFAULT '',
    `Terminal` INT DEFAULT 0,
    `TipoContas` INT DEFAULT 0,
    `Valor` DECIMAL(18,4) DEFAULT 0,
    `ValorBaseVenda` VARCHAR(255) DEFAULT '',
    `ValorDescontoRateio` DOUBLE DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `Impressao` INT DEFAULT 0
);
CREATE TABLE GERAL.`OperacoesFiscais` (
    `Codigo` VARCHAR(10) DEFAULT '',
    `CodTipoES` INT DEFAULT 0,
    `CodTipoESPedido` INT DEFAULT 0,
    `Inativo` INT DEFAULT 0,
    `NaturezaDestino` VARCHAR(10) DEFAULT '',
    `Nome` VARCHAR(255) DEFAULT '',
    `TipoOperacao` INT DEFAULT 0
);
CREATE TABLE GERAL.`Operador` (
    `BoletimCaixaTipo` INT DEFAULT 0,
    `Codigo` INT DEFAULT 0,
    `DescontoMaximo` DECIMAL(18,4) DEFAULT 0,
    `EstoqueFilialVer` INT DEFAULT 0,
    `Filial` INT DEFAULT 0,
    `Gerente` TINYINT UNSIGNED DEFAULT 0,
    `Inativo` INT DEFAULT 0,
    `NaoPermitirLiquidacaoSemJuros` TINYINT UNSIGNED DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `NParcelasMaxReneg` INT DEFAULT 0,
    `Permitir` VARCHAR(100) DEFAULT '',
    `Senha` VARCHAR(50) DEFAULT '',
    `Super` INT DEFAULT 0,
    `CC` VARCHAR(10) DEFAULT '',
    `RenegValorBaixo` INT DEFAULT 0,
    `TipoForcliPermitido` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`OperadorTela` (
    `Operador` INT DEFAULT 0,
    `Tela` VARCHAR(50) DEFAULT '',
    `TipoAcesso` VARCHAR(20) DEFAULT '',
    `Permissoes` VARCHAR(50) DEFAULT ''
);
CREATE TABLE GERAL.`OperadorStatusPedido` (
    `Operador` INT DEFAULT 0,
    `StatusCodigo` INT DEFAULT 0,
    `Tipo` INT DEFAULT 0
);
CREATE TABLE GERAL.`FilialDataBase` (
    `Filial` INT DEFAULT 0,
    `Tipo` INT DEFAULT 0,
    `Data` DATETIME
);
CREATE TABLE GERAL.`OperadorAutorizacao` (
    `Codigo` INT DEFAULT 0,
    `CodigoAutorizacao` INT DEFAULT 0,
    `Inativo` INT DEFAULT 0,
    `MotivoNaoAutorizacao` TEXT DEFAULT '',
    `Nome` VARCHAR(255) DEFAULT '',
    `NomeAutorizacao` VARCHAR(255) DEFAULT '',
    `Operador` INT DEFAULT 0,
    `Valor` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`OperadorAutorizacaoMov` (
    `ChaveAutorizacao` VARCHAR(255) DEFAULT '',
    `CodigoAutorizacao` INT DEFAULT 0,
    `Controle` DOUBLE DEFAULT 0,
    `DataSolicitacao` DATETIME,
    `infoAdicional` TEXT DEFAULT '',
    `MotivoNaoAutorizacao` TEXT DEFAULT '',
    `Obs` TEXT DEFAULT '',
    `OperadorSolicitado` INT DEFAULT 0,
    `OperadorSolicitante` INT DEFAULT 0,
    `Resposta` INT DEFAULT 0,
    `RespostaUsada` DATETIME,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`OperadorFilial` (
    `CodOperador` INT DEFAULT 0,
    `Filial` INT DEFAULT 0
);
CREATE TABLE GERAL.`OperadorTipoContas` (
    `Agencia` VARCHAR(255) DEFAULT '',
    `ChavePIX` VARCHAR(255) DEFAULT '',
    `CodOperador` INT DEFAULT 0,
    `TipoContas` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`PDVTerminal` (
    `Agrupado` INT DEFAULT 0,
    `Agrupador` INT DEFAULT 0,
    `Codigo` INT DEFAULT 0,
    `Filial` INT DEFAULT 0,
    `NFCeNota` INT DEFAULT 0,
    `Protocolo` INT DEFAULT 0,
    `TEFDedicado` INT DEFAULT 0,
    `TEFDedicadoCodigoEmpresa` VARCHAR(255) DEFAULT '',
    `TEFDedicadoIdentificacaoTerminal` VARCHAR(255) DEFAULT '',
    `TEFDedicadoIP` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME,
    `Nome` VARCHAR(100) DEFAULT '',
    `ECF` INT DEFAULT 0,
    `Inativo` INT DEFAULT 0,
    `ImpressoraNaoFiscal` VARCHAR(255) DEFAULT '',
    `ImpressoraComprovantePgto` VARCHAR(255) DEFAULT '',
    `TipoImpressaoNFCe` INT DEFAULT 0,
    `DigitosProdutoBalanca` INT DEFAULT 0
);
CREATE TABLE GERAL.`PDVTerminalFilial` (
    `Alterado` VARCHAR(255) DEFAULT '',
    `Filial` INT DEFAULT 0,
    `NFCeContingenciaData` VARCHAR(30) DEFAULT '',
    `NFCeContingenciaDataSaida` VARCHAR(30) DEFAULT '',
    `NFCeContingenciaJustificativa` VARCHAR(255) DEFAULT '',
    `NFCeNota` INT DEFAULT 0,
    `NFCeTipoEmissao` INT DEFAULT 0,
    `Terminal` INT DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`PDVTerminalTEF` (
    `Filial` INT DEFAULT 0,
    `TEFAdmSenha` VARCHAR(255) DEFAULT '',
    `TEFAdmUsuario` VARCHAR(255) DEFAULT '',
    `TEFBanrisul` INT DEFAULT 0,
    `TEFCNPJAutomacao` VARCHAR(255) DEFAULT '',
    `TEFDedicado` INT DEFAULT 0,
    `TEFDedicadoCodigoEmpresa` VARCHAR(255) DEFAULT '',
    `TEFDedicadoIdentificacaoTerminal` VARCHAR(255) DEFAULT '',
    `TEFDedicadoIP` VARCHAR(255) DEFAULT '',
    `TEFDedicadoPorta` INT DEFAULT 0,
    `TEFDiscado` INT DEFAULT 0,
    `TEFSicredi` INT DEFAULT 0,
    `Terminal` INT DEFAULT 0
);
CREATE TABLE GERAL.`PedidoPocketPC` (
    `Controle` DOUBLE DEFAULT 0,
    `Pedido` INT DEFAULT 0
);
CREATE TABLE GERAL.`PlanoContas` (
    `Reduzido` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `SA` INT DEFAULT 0
);
CREATE TABLE GERAL.`Portador` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `Inativo` INT DEFAULT 0,
    `TipoContasPgto` INT DEFAULT 0,
    `TipoContasTarifa` INT DEFAULT 0,
    `ValorPorTitulo` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`Producao` (
    `Folha` INT DEFAULT 0,
    `LiberadoFaturamento` INT DEFAULT 0
);
CREATE TABLE GERAL.`Produto` (
    `Aliq` DECIMAL(18,4) DEFAULT 0,
    `AlterarNome` INT DEFAULT 0,
    `BalancaTipo` INT DEFAULT 0,
    `Categoria` VARCHAR(255) DEFAULT '',
    `ClienteObrigatorio` INT DEFAULT 0,
    `Codigo` INT DEFAULT 0,
    `Comissao` DECIMAL(18,4) DEFAULT 0,
    `ControlarNumSerie` INT DEFAULT 0,
    `ControleEstoque` INT DEFAULT 0,
    `Cor` INT DEFAULT 0,
    `ExPrecoVenda` DECIMAL(18,4) DEFAULT 0,
    `FarmaciaPopular` INT DEFAULT 0,
    `Fornecedor` INT DEFAULT 0,
    `Grupo` INT DEFAULT 0,
    `GrupoPreco` INT DEFAULT 0,
    `Inativo` INT DEFAULT 0,
    `IPI` DOUBLE DEFAULT 0,
    `Medida` INT DEFAULT 0,
    `MesesGarantia` INT DEFAULT 0,
    `NaoPermitirDesconto` INT DEFAULT 0,
    `NCM` VARCHAR(255) DEFAULT '',
    `Nome` VARCHAR(255) DEFAULT '',
    `PrecoPauta` DOUBLE DEFAULT 0,
    `QtdEstocagemAtacado` DECIMAL(18,4) DEFAULT 0,
    `QuantidadeTotal` INT DEFAULT 0,
    `Referencia` VARCHAR(255) DEFAULT '',
    `Semelhante` VARCHAR(255) DEFAULT '',
    `ToleranciaInf` DECIMAL(18,4) DEFAULT 0,
    `ToleranciaSup` DECIMAL(18,4) DEFAULT 0,
    `TributacaoICMS` VARCHAR(255) DEFAULT '',
    `Unidade` VARCHAR(10) DEFAULT '',
    `ValorAdicional` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`ProdutoArquivo` (
    `Controle` DOUBLE DEFAULT 0,
    `produto` INT DEFAULT 0,
    `tipo` INT DEFAULT 0
);
CREATE TABLE GERAL.`ProdutoAux` (
    `Produto` INT DEFAULT 0,
    `VendaComBarra` INT DEFAULT 0,
    `ReceitaAgronomica` INT DEFAULT 0
);
CREATE TABLE GERAL.`ProdutoBarra` (
    `Barra` VARCHAR(50) DEFAULT '',
    `BarraTexto` VARCHAR(255) DEFAULT '',
    `Produto` VARCHAR(255) DEFAULT '',
    `Quantidade` INT DEFAULT 0,
    `UnidadeBarra` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`ProdutoFilial` (
    `CustoCompra` DECIMAL(18,4) DEFAULT 0,
    `CustoCompraInformado` DECIMAL(18,4) DEFAULT 0,
    `CustoMedio` DECIMAL(18,4) DEFAULT 0,
    `CustoReposicao` DECIMAL(18,4) DEFAULT 0,
    `DataUltMovto` DATETIME,
    `EstoqueMinimo` INT DEFAULT 0,
    `Filial` VARCHAR(255) DEFAULT '',
    `PrecoVenda` DECIMAL(18,4) DEFAULT 0,
    `Produto` INT DEFAULT 0,
    `QuantidadeAtual` INT DEFAULT 0
);
CREATE TABLE GERAL.`ProdutoUnidade` (
    `Produto` INT DEFAULT 0,
    `Quantidade` INT DEFAULT 0,
    `SugerirNaVenda` INT DEFAULT 0,
    `UN` VARCHAR(10) DEFAULT ''
);
CREATE TABLE GERAL.`Rota` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`SeguroGE` (
    `ValorSeguro` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`Situacao` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`StatusPedido` (
    `Codigo` VARCHAR(255) DEFAULT '',
    `Cor` VARCHAR(30) DEFAULT '',
    `NaoCriarTitulo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `Ordem` INT DEFAULT 0,
    `Perfil` INT DEFAULT 0,
    `Tipo` INT DEFAULT 0,
    `TipoEstoque` INT DEFAULT 0
);
CREATE TABLE GERAL.`StatusPedidoHistorico` (
    `Automatico` INT DEFAULT 0,
    `Dataalt` DATETIME,
    `ItemControle` DOUBLE DEFAULT 0,
    `Obs` TEXT DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `StatusPedido` INT DEFAULT 0
);
CREATE TABLE GERAL.`TEFAutorizadoraCNPJ` (
    `CNPJ` VARCHAR(255) DEFAULT '',
    `CodigoAutorizadora` INT DEFAULT 0
);
CREATE TABLE GERAL.`TEFTransacao` (
    `BandeiraNFCe` VARCHAR(255) DEFAULT '',
    `CNPJCredenciadoraNFCe` VARCHAR(255) DEFAULT '',
    `CodigoAutorizadora` INT DEFAULT 0,
    `Controle` DOUBLE DEFAULT 0,
    `ControleOrigem` DOUBLE DEFAULT 0,
    `DataHoraTransacao` DATETIME,
    `NomeInstituicao` VARCHAR(255) DEFAULT '',
    `NomeModalidade` VARCHAR(255) DEFAULT '',
    `NSU` VARCHAR(50) DEFAULT '',
    `NSUAutorizador` VARCHAR(255) DEFAULT '',
    `NSUAutorizadorCancelamento` VARCHAR(255) DEFAULT '',
    `NSUCancelamento` VARCHAR(255) DEFAULT '',
    `NumeroAutorizacaoNFCe` VARCHAR(50) DEFAULT '',
    `NumeroControle` VARCHAR(50) DEFAULT '',
    `NumeroControleCancelamento` VARCHAR(50) DEFAULT '',
    `PrimeiraVia` TEXT DEFAULT '',
    `Valor` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`TEFTransacaoTituloParcelas` (
    `TEFTransacaoControle` DOUBLE DEFAULT 0,
    `TituloParcelasControle` DOUBLE DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`Tela` (
    `Descricao` VARCHAR(255) DEFAULT '',
    `Guid` CHAR(36) DEFAULT '',
    `Nome` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`TelaCampo` (
    `AoLadoDoAnterior` INT DEFAULT 0,
    `ComponenteCodigo` INT DEFAULT 0,
    `Guid` CHAR(36) DEFAULT '',
    `Nome` VARCHAR(255) DEFAULT '',
    `Ordem` INT DEFAULT 0,
    `TABELA` VARCHAR(255) DEFAULT '',
    `TelaGuid` CHAR(36) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`TelaCampoPropriedade` (
    `Codigo` INT DEFAULT 0,
    `TelaCampoGuid` CHAR(36) DEFAULT '',
    `Valor` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`TelaComponente` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`TelaComponentePropriedade` (
    `Codigo` INT DEFAULT 0,
    `ComponenteCodigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`Telefone` (
    `Codigo` BIGINT DEFAULT 0,
    `Contato` VARCHAR(255) DEFAULT '',
    `Controle` DOUBLE DEFAULT 0,
    `DataAlt` DATETIME,
    `DDD` VARCHAR(255) DEFAULT '',
    `Fone` VARCHAR(255) DEFAULT '',
    `TabelaOrigem` VARCHAR(255) DEFAULT '',
    `Tipo` VARCHAR(50) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`Textos` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`TipoContasAssociacao` (
    `TipoDupl` INT DEFAULT 0,
    `TipoPgto` INT DEFAULT 0
);
CREATE TABLE GERAL.`TipoContasGeral` (
    `Codigo` TINYINT UNSIGNED DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `FormaPgtoVinculada` SMALLINT DEFAULT 0,
    `Grupo` TINYINT UNSIGNED DEFAULT 0,
    `Inativo` TINYINT UNSIGNED DEFAULT 0,
    `SomaDuplicata` INT DEFAULT 0,
    `TipoAcao` INT DEFAULT 0
);
CREATE TABLE GERAL.`TipoEmailFone` (
    `EmailFone` VARCHAR(10) DEFAULT '',
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`TipoES` (
    `Acao` INT DEFAULT 0,
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `Terceiros` INT DEFAULT 0,
    `Tipo` INT DEFAULT 0
);
CREATE TABLE GERAL.`TipoForcli` (
    `Codigo` INT DEFAULT 0,
    `Habilitado` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`TipoOperacao` (
    `Codigo` INT DEFAULT 0,
    `FormaPgto` VARCHAR(255) DEFAULT '',
    `FormaPgtoBloquear` VARCHAR(255) DEFAULT '',
    `GerarValeValorVenda` VARCHAR(255) DEFAULT '',
    `NaoCriarTitulo` INT DEFAULT 0,
    `NaoImprimeCupom` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `TipoEs` INT DEFAULT 0
);
CREATE TABLE GERAL.`Titulo` (
    `Controle` DOUBLE DEFAULT 0,
    `ControleNota` DOUBLE DEFAULT 0
);
CREATE TABLE GERAL.`TituloParcelas` (
    `Controle` DOUBLE DEFAULT 0,
    `ControleTitulo` DOUBLE DEFAULT 0,
    `Data` DATETIME,
    `DataVcto` DATETIME,
    `Parcela` VARCHAR(255) DEFAULT '',
    `Portador` INT DEFAULT 0,
    `Prazo` VARCHAR(255) DEFAULT '',
    `Terminal` INT DEFAULT 0,
    `TipoContas` VARCHAR(255) DEFAULT '',
    `Valor` DECIMAL(18,4) DEFAULT 0,
    `ValorBaseVenda` DECIMAL(18,4) DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`Transportadora` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `Placa` VARCHAR(255) DEFAULT ''
);
CREATE TABLE GERAL.`UFRegiao` (
    `Estado` VARCHAR(2) DEFAULT '',
    `Regiao` INT DEFAULT 0,
    `Nome` VARCHAR(100) DEFAULT ''
);
CREATE TABLE GERAL.`ValeTroco` (
    `CaixaRetorno` VARCHAR(255) DEFAULT '',
    `ControleNotaEmissao` DOUBLE DEFAULT 0,
    `ControleNotaRetorno` DOUBLE DEFAULT 0,
    `Data` DATETIME,
    `DataRetorno` DATETIME,
    `ECF` VARCHAR(255) DEFAULT '',
    `Filial` INT DEFAULT 0,
    `FilialRetorno` VARCHAR(255) DEFAULT '',
    `Forcli` VARCHAR(255) DEFAULT '',
    `GeradoPor` VARCHAR(255) DEFAULT '',
    `NumVale` INT DEFAULT 0,
    `OperadorEmissao` INT DEFAULT 0,
    `OperadorRetorno` VARCHAR(255) DEFAULT '',
    `Terminal` VARCHAR(255) DEFAULT '',
    `TerminalRetorno` VARCHAR(255) DEFAULT '',
    `Valor` DECIMAL(18,4) DEFAULT 0,
    `ValorUtilizado` DECIMAL(18,4) DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE GERAL.`Vendedor` (
    `Codigo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `PercComissao` DECIMAL(18,4) DEFAULT 0
);
CREATE TABLE GERAL.`VendedorCondicoesPgto` (
    `CondicaoPgto` VARCHAR(255) DEFAULT '',
    `Vendedor` INT DEFAULT 0
);
CREATE TABLE GERAL.`MovimentoVinculo` (
    `ControleMovimento` DOUBLE DEFAULT 0,
    `ControleOrigemGuid` CHAR(36) DEFAULT ''
);

CREATE TABLE CRP0001.`ComprovanteTemp` (
    `DataTransacao` DATETIME,
    `IDTerminal` VARCHAR(255) DEFAULT '',
    `Texto` TEXT DEFAULT ''
);
CREATE TABLE CRP0001.`ExtratoCC` (
    `APagar` DECIMAL(18,4) DEFAULT 0,
    `AutoNumero` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `Comentario` TEXT DEFAULT '',
    `Controle` DOUBLE DEFAULT 0,
    `ControleTituloParcelas` DOUBLE DEFAULT 0,
    `Cor` VARCHAR(30) DEFAULT '',
    `Data` DATETIME,
    `DataPgto` DATETIME,
    `DataVcto` DATETIME,
    `Desconto` DECIMAL(18,4) DEFAULT 0,
    `DiasAtraso` INT DEFAULT 0,
    `Filial` INT DEFAULT 0,
    `FilialOrigem` INT DEFAULT 0,
    `Forcli` INT DEFAULT 0,
    `FormaPgtoNome` VARCHAR(255) DEFAULT '',
    `IDTerminal` VARCHAR(255) DEFAULT '',
    `Juro` DECIMAL(18,4) DEFAULT 0,
    `JuroAtraso` DECIMAL(18,4) DEFAULT 0,
    `NomeForcli` VARCHAR(255) DEFAULT '',
    `NomePortador` VARCHAR(255) DEFAULT '',
    `NomeProduto` VARCHAR(255) DEFAULT '',
    `NomeSituacao` VARCHAR(255) DEFAULT '',
    `NomeTipo` VARCHAR(255) DEFAULT '',
    `NomeVendedor` VARCHAR(255) DEFAULT '',
    `Parc` VARCHAR(255) DEFAULT '',
    `Parcela` VARCHAR(255) DEFAULT '',
    `PgtoComJuro` TINYINT(1) UNSIGNED DEFAULT 0,
    `PgtoSemJuro` TINYINT(1) UNSIGNED DEFAULT 0,
    `Protestado` VARCHAR(255) DEFAULT '',
    `Saldo` DECIMAL(18,4) DEFAULT 0,
    `SaldoFinal` DECIMAL(18,4) DEFAULT 0,
    `SaldoParcela` DECIMAL(18,4) DEFAULT 0,
    `Serie` VARCHAR(255) DEFAULT '',
    `Tipo` INT DEFAULT 0,
    `TipoPgto` INT DEFAULT 0,
    `Titulo` VARCHAR(255) DEFAULT '',
    `Valor` DECIMAL(18,4) DEFAULT 0,
    `ValorPago` DECIMAL(18,4) DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE CRP0001.`Filial` (
    `Apelido` VARCHAR(255) DEFAULT '',
    `Bairro` VARCHAR(255) DEFAULT '',
    `Cidade` VARCHAR(255) DEFAULT '',
    `Codigo` INT DEFAULT 0,
    `DataInicialCC` DATETIME,
    `Documento` VARCHAR(255) DEFAULT '',
    `EmpresaCTB` INT DEFAULT 0,
    `Endereco` VARCHAR(255) DEFAULT '',
    `Enquadramento` INT DEFAULT 0,
    `Fone` VARCHAR(255) DEFAULT '',
    `Inativo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `RazaoSocial` VARCHAR(255) DEFAULT '',
    `UF` VARCHAR(255) DEFAULT '',
    `PedidoVenda` INT DEFAULT 0,
    `UsarNFSe` INT DEFAULT 0
);
CREATE TABLE CRP0001.`LiquidacaoTemp` (
    `AutoNumero` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `CodigoCartao` INT DEFAULT 0,
    `Comentario` TEXT DEFAULT '',
    `Credito` VARCHAR(255) DEFAULT '',
    `DataPgto` DATETIME,
    `DatasVctoCartao` VARCHAR(4000) DEFAULT '',
    `Debito` VARCHAR(255) DEFAULT '',
    `DiasPrazo` VARCHAR(255) DEFAULT '',
    `IDTerminal` VARCHAR(255) DEFAULT '',
    `NumParcCartao` VARCHAR(255) DEFAULT '',
    `NumVale` INT DEFAULT 0,
    `Portador` VARCHAR(255) DEFAULT '',
    `Situacao` VARCHAR(255) DEFAULT '',
    `Tipo` INT DEFAULT 0,
    `Valor` DECIMAL(18,4) DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE CRP0001.`PlanoContas` (
    `Reduzido` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `SA` INT DEFAULT 0
);
CREATE TABLE CRP0001.`TipoContas` (
    `Codigo` INT DEFAULT 0,
    `Grupo` INT DEFAULT 0,
    `ImprimirNaNota` VARCHAR(255) DEFAULT '',
    `Inativo` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `TipoAcao` INT DEFAULT 0,
    `TituloParcelas` VARCHAR(255) DEFAULT ''
);
CREATE TABLE CRP0001.`Titulo` (
    `Comissao` VARCHAR(255) DEFAULT '',
    `Controle` DOUBLE DEFAULT 0,
    `ControleNota` DOUBLE DEFAULT 0,
    `Filial` INT DEFAULT 0,
    `Forcli` INT DEFAULT 0,
    `Nivel` INT DEFAULT 0,
    `Parcelas` VARCHAR(255) DEFAULT '',
    `RecPag` VARCHAR(255) DEFAULT '',
    `Serie` VARCHAR(10) DEFAULT '',
    `Titulo` INT DEFAULT 0,
    `ValorTitulo` DECIMAL(18,4) DEFAULT 0,
    `Vendedor` VARCHAR(255) DEFAULT '',
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);
CREATE TABLE CRP0001.`TituloParcelas` (
    `Bordero` INT DEFAULT 0,
    `CentroIntegracao` INT DEFAULT 0,
    `CodHistoricoCTB` VARCHAR(255) DEFAULT '',
    `CodigoOperadoraCartao` INT DEFAULT 0,
    `Comentario` TEXT DEFAULT '',
    `Controle` DOUBLE DEFAULT 0,
    `ControleOrigemParcela` DOUBLE DEFAULT 0,
    `ControleTitulo` DOUBLE DEFAULT 0,
    `Credito` INT DEFAULT 0,
    `Data` DATETIME,
    `DataCompetencia` DATETIME,
    `DataContabil` DATETIME,
    `DataVcto` DATETIME,
    `Debito` INT DEFAULT 0,
    `ECF` INT DEFAULT 0,
    `FilialOrigem` VARCHAR(255) DEFAULT '',
    `NIntegracao` INT DEFAULT 0,
    `Parcela` INT DEFAULT 0,
    `Pix` TEXT DEFAULT '',
    `Portador` INT DEFAULT 0,
    `ProtocoloBanco` VARCHAR(100) DEFAULT '',
    `Situacao` INT DEFAULT 0,
    `Terminal` INT DEFAULT 0,
    `Tipo` INT DEFAULT 0,
    `Valor` DECIMAL(18,4) DEFAULT 0,
    `OperadorAlt` INT DEFAULT 0,
    `DataAlt` DATETIME,
    `DataTransmissao` DATETIME
);

CREATE TABLE CTB0001.`MovimentoCTB` (
    `Controle` DOUBLE DEFAULT 0,
    `ControleOrigem` DOUBLE DEFAULT 0,
    `TabelaOrigem` VARCHAR(255) DEFAULT ''
);

CREATE TABLE DIVERSOS.`AgroMovimentoItem` (
    `ControleOrigem` DOUBLE DEFAULT 0
);
CREATE TABLE DIVERSOS.`FidelizacaoConfig` (
    `ControleOrigem` DOUBLE DEFAULT 0,
    `ImprimeComprovante` VARCHAR(255) DEFAULT '',
    `Pontos` DECIMAL(18,4) DEFAULT 0
);

CREATE TABLE DOCE.`PDF` (
    `Arquivo` LONGTEXT,
    `ControleOrigem` DOUBLE DEFAULT 0,
    `Tipo` VARCHAR(50) DEFAULT ''
);

CREATE TABLE LMC0001.`LMCMovimento` (
    `Data` DATETIME,
    `Tipo` INT DEFAULT 0,
    `TotalItem` DECIMAL(18,4) DEFAULT 0
);

CREATE TABLE LIV0001.`MovimentoLivroProdutoXML` (
    `ControleDoItemGeral` DOUBLE DEFAULT 0,
    `CST` VARCHAR(255) DEFAULT '',
    `pDif` DECIMAL(18,4) DEFAULT 0,
    `pICMS` DECIMAL(18,4) DEFAULT 0,
    `vBC` DECIMAL(18,4) DEFAULT 0,
    `vICMS` DECIMAL(18,4) DEFAULT 0,
    `vICMSDif` DECIMAL(18,4) DEFAULT 0
);

-- CUPOM and CUPOMSMART hold the same sale tables as GERAL (FrmDevolucao picks the base by name).
CREATE TABLE CUPOM.Movimento LIKE GERAL.Movimento;
CREATE TABLE CUPOM.MovimentoItem LIKE GERAL.MovimentoItem;
CREATE TABLE CUPOM.MovimentoItemAux LIKE GERAL.MovimentoItemAux;
CREATE TABLE CUPOM.MovimentoVinculo LIKE GERAL.MovimentoVinculo;
CREATE TABLE CUPOM.Forcli LIKE GERAL.Forcli;
CREATE TABLE CUPOM.Produto LIKE GERAL.Produto;
CREATE TABLE CUPOM.OperacoesFiscais LIKE GERAL.OperacoesFiscais;
CREATE TABLE CUPOMSMART.Movimento LIKE GERAL.Movimento;
CREATE TABLE CUPOMSMART.MovimentoItem LIKE GERAL.MovimentoItem;
CREATE TABLE CUPOMSMART.MovimentoItemAux LIKE GERAL.MovimentoItemAux;
CREATE TABLE CUPOMSMART.MovimentoVinculo LIKE GERAL.MovimentoVinculo;
CREATE TABLE CUPOMSMART.Forcli LIKE GERAL.Forcli;
CREATE TABLE CUPOMSMART.Produto LIKE GERAL.Produto;
CREATE TABLE CUPOMSMART.OperacoesFiscais LIKE GERAL.OperacoesFiscais;
