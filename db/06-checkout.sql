-- The checkout (FrmFinalizarVenda, FrmParcelamento and their dialogs) and what finishing a quick sale runs after it
-- (FrmVendaRapida.FinalizarClick). Routines the quick sale also calls are created only when no earlier file made
-- them (IF NOT EXISTS).
DELIMITER //

-- Discount / surcharge rules by customer, seller, product, product group and payment condition (0 = any); the most
-- specific matching rule gives the percentages dbo.DescontoAcrescimoItem returns.
CREATE TABLE GERAL.DescontoAcrescimo (
    `Controle` BIGINT AUTO_INCREMENT PRIMARY KEY,
    `Forcli` INT DEFAULT 0,
    `Vendedor` INT DEFAULT 0,
    `Produto` INT DEFAULT 0,
    `Grupo` INT DEFAULT 0,
    `CondicaoPgto` INT DEFAULT 0,
    `Desconto` DECIMAL(18,4) DEFAULT 0,
    `Acrescimo` DECIMAL(18,4) DEFAULT 0
) //

-- SELECT * FROM dbo.DescontoAcrescimoItem(forcli, vendedor, produto, grupo, formaPgto, '') (a table-valued function in
-- T-SQL; the data service calls this procedure, which fills the temporary table of the same name): one row, Desconto
-- and Acrescimo in percent (0 when no rule).
CREATE PROCEDURE GERAL.DescontoAcrescimoItem(IN byForcli BIGINT, IN byVendedor BIGINT, IN byProduto INT, IN byGrupo INT,
    IN byFormaPgto BIGINT, IN byTexto VARCHAR(100))
BEGIN
    CREATE OR REPLACE TEMPORARY TABLE GERAL.DescontoAcrescimoItem AS
    SELECT CAST(IFNULL(MAX(r.Desconto), 0) AS DOUBLE) AS Desconto, CAST(IFNULL(MAX(r.Acrescimo), 0) AS DOUBLE) AS Acrescimo
    FROM (SELECT Desconto, Acrescimo FROM GERAL.DescontoAcrescimo
          WHERE Forcli IN (0, byForcli) AND Vendedor IN (0, byVendedor) AND Produto IN (0, byProduto)
            AND Grupo IN (0, byGrupo) AND CondicaoPgto IN (0, byFormaPgto)
          ORDER BY (Forcli <> 0) + (Vendedor <> 0) + (Produto <> 0) + (Grupo <> 0) + (CondicaoPgto <> 0) DESC, Controle
          LIMIT 1) AS r;
END //

-- EXEC GravaTituloClienteFaturamento 'base', operador, terminal, parcela, forcli, tipoContas, tipoContasOrigem,
-- tipoTarifa, taxa, valor, 0, 0, '', codigoCartao, debito, credito: the amount of a sale's instalment (parcela =
-- CRP0001..TituloParcelas.Controle) that a card operator or a billing customer (forcli) pays is its receivable: a title
-- of that customer for the same sale (ControleNota, series, branch) with one instalment of tipoContas due with the
-- original one, and, with a fee (tipoTarifa and taxa % > 0), a fee row of tipoTarifa on it.
CREATE PROCEDURE GERAL.GravaTituloClienteFaturamento(IN byBase VARCHAR(50), IN byOperador INT, IN byTerminal INT,
    IN byParcela DOUBLE, IN byForcli BIGINT, IN byTipoContas INT, IN byTipoContasOrigem INT, IN byTipoTarifa BIGINT,
    IN byTaxa DECIMAL(18,4), IN byValor DECIMAL(18,4), IN byArg11 INT, IN byArg12 INT, IN byArg13 VARCHAR(100),
    IN byCodigoCartao INT, IN byDebito INT, IN byCredito INT)
BEGIN
    DECLARE vTitulo DOUBLE;
    DECLARE vParcela DOUBLE;
    IF byForcli > 0 AND byTipoContas > 0 AND byValor > 0 THEN
        CALL GERAL.RetornaId(vTitulo);
        INSERT INTO CRP0001.Titulo (Controle, ControleNota, RecPag, Serie, Filial, Titulo, Forcli, Vendedor, ValorTitulo, Parcelas, Nivel, OperadorAlt, DataAlt, DataTransmissao)
            SELECT vTitulo, t.ControleNota, 0, t.Serie, t.Filial, t.Titulo, byForcli, t.Vendedor, byValor, 1, t.Nivel, byOperador, NOW(), NOW()
            FROM CRP0001.TituloParcelas AS p INNER JOIN CRP0001.Titulo AS t ON p.ControleTitulo = t.Controle
            WHERE p.Controle = byParcela LIMIT 1;
        IF ROW_COUNT() = 0 THEN
            INSERT INTO CRP0001.Titulo (Controle, ControleNota, RecPag, Serie, Filial, Titulo, Forcli, ValorTitulo, Parcelas, Nivel, OperadorAlt, DataAlt, DataTransmissao)
                VALUES (vTitulo, 0, 0, 'P', 0, 0, byForcli, byValor, 1, 7, byOperador, NOW(), NOW());
        END IF;
        CALL GERAL.RetornaId(vParcela);
        INSERT INTO CRP0001.TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Terminal, Situacao, Portador,
                CodigoOperadoraCartao, Debito, Credito, ControleOrigemParcela, OperadorAlt, DataAlt, DataTransmissao)
            SELECT vParcela, vTitulo, 1, byTipoContas, byValor, IFNULL(p.Data, NOW()), IFNULL(p.DataVcto, NOW()), IFNULL(p.FilialOrigem, ''), byTerminal,
                   IFNULL(p.Situacao, 0), IFNULL(p.Portador, 0), byCodigoCartao, byDebito, byCredito, byParcela, byOperador, NOW(), NOW()
            FROM (SELECT 1 AS Um) AS u LEFT JOIN CRP0001.TituloParcelas AS p ON p.Controle = byParcela LIMIT 1;
        IF byTipoTarifa > 0 AND byTaxa > 0 THEN
            CALL GERAL.RetornaId(vParcela);
            INSERT INTO CRP0001.TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Terminal, CodigoOperadoraCartao,
                    ControleOrigemParcela, OperadorAlt, DataAlt, DataTransmissao)
                SELECT vParcela, vTitulo, 1, byTipoTarifa, ROUND(byValor * byTaxa / 100, 2), Data, DataVcto, FilialOrigem, byTerminal, byCodigoCartao,
                       byParcela, byOperador, NOW(), NOW()
                FROM CRP0001.TituloParcelas WHERE Controle = (SELECT MAX(Controle) FROM CRP0001.TituloParcelas WHERE ControleTitulo = vTitulo);
        END IF;
    END IF;
END //

-- EXEC RatearAcrescimo / RatearDesconto movimento: the sale's surcharge and discount (Movimento.ValorAcrescimo,
-- ValorDesconto) spread over its items by their totals (MovimentoItem.ValorAcrescimoRateio, ValorDescontoRateio); the
-- cents left by rounding go to the largest item. Either name spreads both, from the sale's values as they stand.
CREATE PROCEDURE IF NOT EXISTS GERAL.RatearAcrescimo(IN byControle DOUBLE)
BEGIN
    DECLARE vAcrescimo DECIMAL(18,4);
    DECLARE vDesconto DECIMAL(18,4);
    DECLARE vBase DECIMAL(18,4);
    SELECT IFNULL(MAX(ValorAcrescimo), 0), IFNULL(MAX(ValorDesconto), 0) INTO vAcrescimo, vDesconto FROM GERAL.Movimento WHERE Controle = byControle;
    SET vBase = IFNULL((SELECT SUM(TotalItem) FROM GERAL.MovimentoItem WHERE ItemControle = byControle), 0);
    UPDATE GERAL.MovimentoItem SET ValorAcrescimoRateio = IF(vBase = 0, 0, ROUND(vAcrescimo * TotalItem / vBase, 2)),
        ValorDescontoRateio = IF(vBase = 0, 0, ROUND(vDesconto * TotalItem / vBase, 2)) WHERE ItemControle = byControle;
    UPDATE GERAL.MovimentoItem SET
        ValorAcrescimoRateio = ValorAcrescimoRateio + vAcrescimo - (SELECT s FROM (SELECT IFNULL(SUM(ValorAcrescimoRateio), 0) AS s FROM GERAL.MovimentoItem WHERE ItemControle = byControle) AS x),
        ValorDescontoRateio = ValorDescontoRateio + vDesconto - (SELECT s FROM (SELECT IFNULL(SUM(ValorDescontoRateio), 0) AS s FROM GERAL.MovimentoItem WHERE ItemControle = byControle) AS y)
    WHERE ItemControle = byControle AND vBase <> 0 ORDER BY TotalItem DESC, Controle LIMIT 1;
END //
CREATE PROCEDURE IF NOT EXISTS GERAL.RatearDesconto(IN byControle DOUBLE) CALL GERAL.RatearAcrescimo(byControle) //

-- EXEC VendaXCustoGravacao movimento: each item's costs (purchase, average, replacement) from its product in the sale's
-- branch, for its quantity.
CREATE PROCEDURE IF NOT EXISTS GERAL.VendaXCustoGravacao(IN byControle DOUBLE)
BEGIN
    UPDATE GERAL.MovimentoItem AS i
        INNER JOIN GERAL.Movimento AS m ON i.ItemControle = m.Controle
        INNER JOIN GERAL.ProdutoFilial AS f ON f.Produto = i.Produto AND f.Filial = m.Filial
    SET i.ValorCustoCompra = ROUND(f.CustoCompra * i.Quantidade, 2),
        i.ValorCustomedio = ROUND(f.CustoMedio * i.Quantidade, 2),
        i.ValorCustorepos = ROUND(f.CustoReposicao * i.Quantidade, 2)
    WHERE i.ItemControle = byControle;
END //

-- EXEC CalculaVolume movimento, volumes, @Retorno OUTPUT: the volumes typed on the screen, or else the sum of the items'
-- quantities.
CREATE PROCEDURE IF NOT EXISTS GERAL.CalculaVolume(IN byControle DOUBLE, IN byValorPadrao DOUBLE, OUT byRetorno DOUBLE)
BEGIN
    IF IFNULL(byValorPadrao, 0) > 0 THEN
        SET byRetorno = byValorPadrao;
    ELSE
        SET byRetorno = IFNULL((SELECT SUM(Quantidade) FROM GERAL.MovimentoItem WHERE ItemControle = byControle), 0);
    END IF;
END //

-- EXEC AlterarMovimentoItemTipoES movimento, operacaoAnterior, operacaoNova: the sale and its items take the stock type
-- (TipoOperacao.TipoEs) of the operation chosen.
CREATE PROCEDURE IF NOT EXISTS GERAL.AlterarMovimentoItemTipoES(IN byControle DOUBLE, IN byOperacaoAnterior INT, IN byOperacao INT)
BEGIN
    DECLARE vTipoES INT;
    SET vTipoES = (SELECT TipoEs FROM GERAL.TipoOperacao WHERE Codigo = byOperacao);
    IF IFNULL(vTipoES, 0) > 0 THEN
        UPDATE GERAL.Movimento SET TipoES = vTipoES, TipoOperacaoCod = byOperacao WHERE Controle = byControle;
        UPDATE GERAL.MovimentoItem SET Tipo = vTipoES WHERE ItemControle = byControle;
    END IF;
END //

DELIMITER ;

-- The card conditions split without asking (ParcelamentoAutomatico) are planned on FrmParcelamento's second tab,
-- where its automatic split runs (TipoFixoLiberado 2).
UPDATE GERAL.CondicoesPgto SET TipoFixoLiberado = 2 WHERE ParcelamentoAutomatico = 1 AND IndiceFormaPgto = 8;

-- Two instalment plans with interest for the checkout: 61 a fixed plan (first tab) with a 20% down payment and 5%
-- interest on the rest in 2 instalments (30/60 days); 62 a free plan (second tab) of up to 4 monthly instalments at 2%
-- a month, its interest editable (NaoAlterarJuroFin 2).
INSERT INTO GERAL.CondicoesPgto (Codigo, Nome, IndiceFormaPgto, IndiceNFe, Parcelas, Dias1, Dias2, Dias3, TipoContas, TipoContasEntrada, TipoContasJuroFin,
    TipoCartao, TipoCartaoDebCre, ClienteNaoObrigatorio, PermitirPrecoPromocional, ParcelamentoAutomatico, Indice, Entrada, EntradaPerc, TipoFixoLiberado,
    TipoJuroFinanceiro, NaoAlterarJuroFin)
    VALUES (61, 'CREDIÁRIO ENTRADA + 2X (5%)', 2, 5, 2, 30, 60, 0, 10, 1, 2, 0, 0, 0, 1, 0, 5, 2, 20, 0, 0, 0),
           (62, 'CREDIÁRIO LIVRE (2% A.M.)', 2, 5, 4, 30, 0, 0, 10, 1, 2, 0, 0, 0, 1, 0, 2, 0, 0, 2, 1, 2);

-- Operator 3, password 3333: a seller who may give discounts (first permission) up to 5% (DescontoMaximo); a larger
-- one at the checkout asks a supervisor (FrmSenha).
INSERT INTO GERAL.Operador (Codigo, Nome, Senha, Inativo, Permitir, Super, Gerente, Filial, DescontoMaximo, NParcelasMaxReneg, EstoqueFilialVer, BoletimCaixaTipo, NaoPermitirLiquidacaoSemJuros)
    VALUES (3, 'VENDEDOR', '3333', 0, '1000000000000000000000000000000000000000', 0, 0, 1, 5, '0', 0, 0, 0);
INSERT INTO GERAL.OperadorFilial (CodOperador, Filial) VALUES (3, 1);
