-- Receivables: customer statement and settlement (FrmExtratoCliente, FrmLiquidacao, FrmLiquidacaoItem,
-- FrmLiquidar). First-run rows and the procedures these screens call.

-- The payment type the statement's "Liquidar" writes by default (55), beside the cash payment 50 of 04-dados.
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas)
    SELECT 55, 'PAGAMENTO', 2, -1, 0, '', '' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CRP0001.TipoContas WHERE Codigo = 55);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada)
    SELECT 55, 'PAGAMENTO', 2, -1, 0, 0, 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM GERAL.TipoContasGeral WHERE Codigo = 55);

-- The types FrmLiquidar's renegotiation suggests by name (its "Informativo": a write-off like the payment 55, a term
-- instalment like 10, a financing interest like 2).
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas)
    SELECT 56, 'BAIXA PARA RENEGOCIACAO', 2, -1, 0, '', '' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CRP0001.TipoContas WHERE Codigo = 56);
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas)
    SELECT 14, 'A PRAZO RENEGOCIACAO', 1, 1, 0, '', '' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CRP0001.TipoContas WHERE Codigo = 14);
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas)
    SELECT 3, 'JURO FINANCEIRO RENEGOCIACAO', 3, 1, 0, '', '' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CRP0001.TipoContas WHERE Codigo = 3);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada)
    SELECT 56, 'BAIXA PARA RENEGOCIACAO', 2, -1, 0, 0, 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM GERAL.TipoContasGeral WHERE Codigo = 56);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada)
    SELECT 14, 'A PRAZO RENEGOCIACAO', 1, 1, 0, 1, 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM GERAL.TipoContasGeral WHERE Codigo = 14);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada)
    SELECT 3, 'JURO FINANCEIRO RENEGOCIACAO', 3, 1, 0, 0, 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM GERAL.TipoContasGeral WHERE Codigo = 3);

-- Settling with credit vouchers: the write-off type the statement writes (TipoBaixaValeCredito); customer 90 with
-- a voucher of 150,00 still open (FilialRetorno 0) and title 5008 (below), kept apart from customer 1 so that the
-- sale screens see no voucher there; customer 91 with a voucher of 80,00 and title 5010 (below): a voucher line of
-- the multi-payment settlement.
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas)
    SELECT 57, 'BAIXA POR VALE CREDITO', 2, -1, 0, '', '' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CRP0001.TipoContas WHERE Codigo = 57);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada)
    SELECT 57, 'BAIXA POR VALE CREDITO', 2, -1, 0, 0, 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM GERAL.TipoContasGeral WHERE Codigo = 57);
UPDATE GERAL.ConfigRelatorio SET Dado = '57' WHERE Chave = 'TipoBaixaValeCredito';
INSERT INTO GERAL.ValeTroco (NumVale, Data, Filial, Forcli, Valor, GeradoPor, FilialRetorno, ValorUtilizado, ControleNotaEmissao, OperadorEmissao, OperadorAlt, DataAlt) VALUES
    (1000901, '2025-01-05', 1, '90', 150, '0', '0', '0', 0, 1, 1, '2025-01-05'),
    (1000902, '2025-01-05', 1, '91', 80, '0', '0', '0', 0, 1, 1, '2025-01-05');
INSERT INTO GERAL.Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Endereco, NumeroEndereco, Bairro, Cidade, CodigoCidade, UF, CodPais,
    Natureza, CondicaoPgto, Vendedor, Filial, SituacaoCC, LimiteCredito, DataCadastro, Inativo, BloquearVenda) VALUES
    (90, 'JOAO DO EXTRATO', 'JOAO DO EXTRATO', 0, 2, '111.444.777-35', 'RUA DA PRAIA', '50', 'CENTRO HISTÓRICO', 'PORTO ALEGRE', 4314902, 'RS', 1058,
    '5102', 1, 1, 1, 1, 1000, '2024-01-02', 0, 0),
    (91, 'ANA DA LIQUIDACAO', 'ANA DA LIQUIDACAO', 0, 2, '123.456.789-09', 'RUA DA PRAIA', '60', 'CENTRO HISTÓRICO', 'PORTO ALEGRE', 4314902, 'RS', 1058,
    '5102', 1, 1, 1, 1, 1000, '2024-01-02', 0, 0);
-- A blocked cheque issuer (Situacao 1), for the cheque screen's red banner (FrmChequeDigitacao).
INSERT INTO GERAL.Forcli (Codigo, Nome, RazaoSocial, TipoDocumento, Documento, Situacao) VALUES (92, 'PEDRO BLOQUEADO', 'PEDRO BLOQUEADO', 2, '390.533.447-05', 1);
-- The sale (order 9009, customer 1, on credit; an exit of operation 1, CFOP 5102, as the quick sale writes it) that
-- title 9009 comes from: the statement's "Ir Venda" opens it.
INSERT INTO GERAL.Movimento (Controle, Filial, Nivel, Pedido, Nota, Forcli, TipoES, TipoOperacaoCod, Data, DataPedido, Natureza, StatusPedido,
    Representante, FormaPgto, ListadePreco, ValorNota)
    VALUES (900900, 1, 7, 9009, 0, 1, 1, 1, '2025-01-10', '2025-01-10', '5102', 0, 1, 5, 1, 100);

-- A card payment type for the multi-payment settlement: linked to the credit-card condition 3, so that the payment
-- line asks for the card operator (FrmCartaoOperadora).
INSERT INTO CRP0001.TipoContas (Codigo, Nome, Grupo, TipoAcao, Inativo, ImprimirNaNota, TituloParcelas)
    SELECT 58, 'PAGAMENTO COM CARTAO', 2, -1, 0, '', '' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CRP0001.TipoContas WHERE Codigo = 58);
INSERT INTO GERAL.TipoContasGeral (Codigo, Nome, Grupo, TipoAcao, Inativo, SomaDuplicata, FormaPgtoVinculada)
    SELECT 58, 'PAGAMENTO COM CARTAO', 2, -1, 0, 0, 3 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM GERAL.TipoContasGeral WHERE Codigo = 58);

-- The chart of accounts of the accounting company 1 (CRPEmpresa.EmpresaCTB), which the settlement screens join.
CREATE TABLE IF NOT EXISTS CTB0001.`PlanoContas` (
    `Reduzido` INT DEFAULT 0,
    `Nome` VARCHAR(255) DEFAULT '',
    `SA` INT DEFAULT 0
);

-- Open instalment titles of customer 1 (MARIA DA SILVA), written as FrmParcelamento.GravarParcelas writes a sale on
-- credit: one Titulo (RecPag 0, the sale's number, series, branch, level, customer, instalments, seller) and one
-- TituloParcelas row of type 10 (DUPLICATA) per instalment, carrier 1 and situation 1.
--   5001: 4 x 100,00 (the statement's demonstration title); 5002-5007: one per test of tests/ReceberTests.cs;
--   5008: 2 x 100,00 and 1 x 30,00 of customer 90 (settled with the voucher); 9009: 1 x 100,00 of the sale 900900 (as the quick sale's
--   checkout writes it: series P, the order's number, the sale's level 7); 5010: 1 x 100,00
--   of customer 91 (settled by multi-payment with a voucher line).
INSERT INTO CRP0001.Titulo (Controle, ControleNota, RecPag, Serie, Titulo, ValorTitulo, Filial, Nivel, Forcli, Parcelas, Vendedor, Comissao, OperadorAlt, DataAlt) VALUES
    (900100, 0, '0', 'CR', 5001, '400', 1, 1, 1, '4', '1', '0', 1, '2025-01-10'),
    (900200, 0, '0', 'CR', 5002, '300', 1, 1, 1, '3', '1', '0', 1, '2025-01-10'),
    (900300, 0, '0', 'CR', 5003, '200', 1, 1, 1, '2', '1', '0', 1, '2025-01-10'),
    (900400, 0, '0', 'CR', 5004, '300', 1, 1, 1, '3', '1', '0', 1, '2025-01-10'),
    (900500, 0, '0', 'CR', 5005, '200', 1, 1, 1, '2', '1', '0', 1, '2025-01-10'),
    (900600, 0, '0', 'CR', 5006, '200', 1, 1, 1, '2', '1', '0', 1, '2025-01-10'),
    (900700, 0, '0', 'CR', 5007, '100', 1, 1, 1, '1', '1', '0', 1, '2025-01-10'),
    (900800, 0, '0', 'CR', 5008, '230', 1, 1, 90, '3', '1', '0', 1, '2025-01-10'),
    (900900, 900900, '0', 'P', 9009, '100', 1, 7, 1, '1', '1', '0', 1, '2025-01-10'),
    (901000, 0, '0', 'CR', 5010, '100', 1, 1, 91, '1', '1', '0', 1, '2025-01-10');
INSERT INTO CRP0001.TituloParcelas (Controle, ControleTitulo, Parcela, Portador, Situacao, Tipo, Valor, DataVcto, Data, FilialOrigem, ECF, Terminal, OperadorAlt, DataAlt) VALUES
    (900101, 900100, 1, 1, 1, 10, 100, '2025-02-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900102, 900100, 2, 1, 1, 10, 100, '2025-03-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900103, 900100, 3, 1, 1, 10, 100, '2025-04-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900104, 900100, 4, 1, 1, 10, 100, '2025-05-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900201, 900200, 1, 1, 1, 10, 100, '2025-02-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900202, 900200, 2, 1, 1, 10, 100, '2025-03-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900203, 900200, 3, 1, 1, 10, 100, '2025-04-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900301, 900300, 1, 1, 1, 10, 100, '2025-02-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900302, 900300, 2, 1, 1, 10, 100, '2025-03-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900401, 900400, 1, 1, 1, 10, 100, '2025-02-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900402, 900400, 2, 1, 1, 10, 100, '2025-03-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900403, 900400, 3, 1, 1, 10, 100, '2025-04-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900501, 900500, 1, 1, 1, 10, 100, '2025-02-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900502, 900500, 2, 1, 1, 10, 100, '2025-03-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900601, 900600, 1, 1, 1, 10, 100, '2025-02-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900602, 900600, 2, 1, 1, 10, 100, '2025-03-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900701, 900700, 1, 1, 1, 10, 100, '2025-02-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900801, 900800, 1, 1, 1, 10, 100, '2025-02-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900802, 900800, 2, 1, 1, 10, 100, '2025-03-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900803, 900800, 3, 1, 1, 10, 30, '2025-04-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (900901, 900900, 1, 1, 1, 10, 100, '2025-02-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10'),
    (901001, 901000, 1, 1, 1, 10, 100, '2025-02-10', '2025-01-10', '1', 1, 1, 1, '2025-01-10');

DELIMITER //

-- The accounting account of a customer/supplier: SELECT dbo.BuscaContaForcli(tipo, forcli, 0) AS Conta, tipo 1 the
-- customer's (receivables), 4 the supplier's, 5 its expense account. The schema keeps no account per customer, so
-- the answer is 0 and the callers fall back to the company's accounts (CRPEmpresa).
CREATE FUNCTION IF NOT EXISTS GERAL.BuscaContaForcli(byTipo INT, byForcli INT, byOpcao INT) RETURNS INT
    RETURN 0 //

-- The discount check of the multi-payment settlement (FrmLiquidacao): EXEC VerificaLimiteDescontoLiquidacao operador,
-- IDTerminal, total a liquidar, etapa, @Aprovado OUTPUT, @PercDesconto OUTPUT. The discount is what the payment lines
-- of this screen (LiquidacaoTemp) that are no payment type (group 2, 20, 22) take off the balance (type 60);
-- PercDesconto is its share of the total, negative; Aprovado 1 = it passes the operator's DescontoMaximo and needs
-- authorisation. Step 0 asks, step 1 (after the authorisation) gives the same answer.
CREATE PROCEDURE CRP0001.VerificaLimiteDescontoLiquidacao(IN byOperador INT, IN byIDTerminal VARCHAR(255),
    IN byTotal DECIMAL(18,4), IN byEtapa INT, OUT byAprovado INT, OUT byPercDesconto DECIMAL(18,4))
BEGIN
    DECLARE vDesconto DECIMAL(18,4);
    DECLARE vLimite DECIMAL(18,4);
    SET vDesconto = (SELECT IFNULL(SUM(L.Valor), 0) FROM CRP0001.LiquidacaoTemp AS L
                     INNER JOIN CRP0001.TipoContas AS T ON T.Codigo = L.Tipo
                     WHERE L.IDTerminal = byIDTerminal AND T.Grupo NOT IN (2, 20, 22) AND T.TipoAcao < 0);
    SET vLimite = IFNULL((SELECT DescontoMaximo FROM GERAL.Operador WHERE Codigo = byOperador), 0);
    SET byPercDesconto = IF(byTotal > 0, -ROUND(vDesconto / byTotal * 100, 2), 0);
    SET byAprovado = IF(vDesconto > 0 AND -byPercDesconto > vLimite, 1, 0);
END //

-- The multi-payment settlement (FrmLiquidacao): EXEC Liquidar terminal, filial, IDTerminal, total pago, total a
-- liquidar, troco/juro (0 change, 1 interest), valor do troco, '', ''. The instalments marked on the statement
-- (ExtratoCC of this IDTerminal: PgtoComJuro pays the balance with the late interest, PgtoSemJuro without it), oldest
-- due first, take the payment lines of LiquidacaoTemp in their order: each piece of a line is a TituloParcelas row of
-- the line's type, date, carrier, situation, accounts and card; a paid late interest is a row of type 65. What is
-- paid beyond the total is change (not written) or, with troco/juro 1, one more payment of the last instalment with
-- the same value as interest. Each instalment paid leaves its receipt text in ComprovanteTemp.
CREATE PROCEDURE CRP0001.Liquidar(IN byTerminal INT, IN byFilial INT, IN byIDTerminal VARCHAR(255), IN byTotalPago DECIMAL(18,4),
    IN byTotalLiquidar DECIMAL(18,4), IN byTrocoJuro INT, IN byTroco DECIMAL(18,4), IN byArg8 VARCHAR(255), IN byArg9 VARCHAR(255))
BEGIN
    DECLARE vFim INT DEFAULT 0;
    DECLARE vCtrlTitulo, vCtrlParcela, vControle, vUltTitulo DOUBLE;
    DECLARE vParcela, vPortador, vSituacao, vUltParcela, vUltPortador, vUltSituacao INT;
    DECLARE vDataVcto, vUltDataVcto DATETIME;
    DECLARE vDevido, vJuro, vResto, vPago, vPedaco, vLinhaResto DECIMAL(18,4);
    DECLARE vLinha BIGINT;
    DECLARE vTexto TEXT;
    DECLARE cParcelas CURSOR FOR
        SELECT E.Controle, E.ControleTituloParcelas, P.Parcela, P.DataVcto, P.Portador, P.Situacao,
               CASE WHEN E.PgtoComJuro <> 0 THEN E.SaldoParcela ELSE E.SaldoParcela - E.JuroAtraso END,
               CASE WHEN E.PgtoComJuro <> 0 THEN E.JuroAtraso ELSE 0 END,
               CONCAT(GERAL.CentralizarComprovante(IFNULL((SELECT Nome FROM GERAL.Empresa ORDER BY Codigo LIMIT 1), '')),
                      GERAL.CentralizarComprovante('COMPROVANTE DE PAGAMENTO'), GERAL.CentralizarComprovante('Nao e documento fiscal'),
                      REPEAT('-', 40), '\n', 'Cliente: ', E.Forcli, ' - ', E.NomeForcli, '\n',
                      'Titulo: ', E.Titulo, '/', E.Parcela, '  Filial: ', E.Filial, '\n',
                      'Vencimento: ', DATE_FORMAT(E.DataVcto, '%d/%m/%Y'), '\n')
        FROM CRP0001.ExtratoCC AS E INNER JOIN CRP0001.TituloParcelas AS P ON P.Controle = E.ControleTituloParcelas
        WHERE E.IDTerminal = byIDTerminal AND (E.PgtoComJuro <> 0 OR E.PgtoSemJuro <> 0)
          AND (CASE WHEN E.PgtoComJuro <> 0 THEN E.SaldoParcela ELSE E.SaldoParcela - E.JuroAtraso END) > 0
        ORDER BY E.DataVcto, E.AutoNumero;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET vFim = 1;

    DROP TEMPORARY TABLE IF EXISTS tmpLiquidarLinhas;
    CREATE TEMPORARY TABLE tmpLiquidarLinhas AS
        SELECT AutoNumero, Tipo, Valor AS Resto, DataPgto, CAST(IFNULL(NULLIF(Portador, ''), '0') AS SIGNED) AS Portador, CAST(IFNULL(NULLIF(Situacao, ''), '0') AS SIGNED) AS Situacao,
               Comentario, CAST(IFNULL(NULLIF(Debito, ''), '0') AS DECIMAL(18,0)) AS Debito, CAST(IFNULL(NULLIF(Credito, ''), '0') AS DECIMAL(18,0)) AS Credito, CodigoCartao, NumVale
        FROM CRP0001.LiquidacaoTemp WHERE IDTerminal = byIDTerminal AND Valor > 0;

    OPEN cParcelas;
    parcelas: LOOP
        FETCH cParcelas INTO vCtrlTitulo, vCtrlParcela, vParcela, vDataVcto, vPortador, vSituacao, vDevido, vJuro, vTexto;
        IF vFim = 1 THEN LEAVE parcelas; END IF;
        SET vResto = vDevido, vPago = 0;
        linhas: WHILE vResto > 0 DO
            SET vLinha = NULL;
            SELECT AutoNumero, Resto INTO vLinha, vLinhaResto FROM tmpLiquidarLinhas WHERE Resto > 0 ORDER BY AutoNumero LIMIT 1;
            IF vLinha IS NULL THEN SET vFim = 0; LEAVE linhas; END IF;
            SET vPedaco = LEAST(vResto, vLinhaResto);
            CALL CRP0001.LiquidarLinha(vLinha, vCtrlTitulo, vParcela, vDataVcto, vPortador, vSituacao, vPedaco, byTerminal, byFilial);
            UPDATE tmpLiquidarLinhas SET Resto = Resto - vPedaco WHERE AutoNumero = vLinha;
            SET vResto = vResto - vPedaco, vPago = vPago + vPedaco;
            SET vTexto = CONCAT(vTexto, RPAD(CONCAT((SELECT LEFT(T.Nome, 19) FROM CRP0001.TipoContas AS T INNER JOIN tmpLiquidarLinhas AS L ON L.Tipo = T.Codigo WHERE L.AutoNumero = vLinha), ' '), 20, '.'),
                                LPAD(FORMAT(vPedaco, 2, 'pt_BR'), 20, ' '), '\n');
        END WHILE;
        IF vPago > 0 THEN
            IF vJuro > 0 THEN
                CALL GERAL.RetornaId(vControle);
                INSERT INTO CRP0001.TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, Portador, Situacao, FilialOrigem, Terminal, DataAlt)
                    VALUES (vControle, vCtrlTitulo, vParcela, 65, LEAST(vJuro, vPago), CURDATE(), vDataVcto, vPortador, vSituacao, byFilial, byTerminal, NOW());
                SET vTexto = CONCAT(vTexto, RPAD('Juros', 20, '.'), LPAD(FORMAT(LEAST(vJuro, vPago), 2, 'pt_BR'), 20, ' '), '\n');
            END IF;
            SET vTexto = CONCAT(vTexto, 'Pagamento: ', DATE_FORMAT(CURDATE(), '%d/%m/%Y'), '\n', RPAD('Valor pago', 20, '.'), LPAD(FORMAT(vPago, 2, 'pt_BR'), 20, ' '), '\n');
            INSERT INTO CRP0001.ComprovanteTemp (DataTransacao, IDTerminal, Texto) VALUES (NOW(6), byIDTerminal, vTexto);
            SET vUltTitulo = vCtrlTitulo, vUltParcela = vParcela, vUltDataVcto = vDataVcto, vUltPortador = vPortador, vUltSituacao = vSituacao;
        END IF;
    END LOOP;
    CLOSE cParcelas;

    -- What was paid beyond the total: interest on the last instalment paid, when so chosen.
    IF byTrocoJuro = 1 AND vUltTitulo IS NOT NULL THEN
        SET vFim = 0;
        sobra: LOOP
            SET vLinha = NULL;
            SELECT AutoNumero, Resto INTO vLinha, vLinhaResto FROM tmpLiquidarLinhas WHERE Resto > 0 ORDER BY AutoNumero LIMIT 1;
            IF vLinha IS NULL THEN LEAVE sobra; END IF;
            CALL CRP0001.LiquidarLinha(vLinha, vUltTitulo, vUltParcela, vUltDataVcto, vUltPortador, vUltSituacao, vLinhaResto, byTerminal, byFilial);
            CALL GERAL.RetornaId(vControle);
            INSERT INTO CRP0001.TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, Portador, Situacao, FilialOrigem, Terminal, DataAlt)
                VALUES (vControle, vUltTitulo, vUltParcela, 65, vLinhaResto, CURDATE(), vUltDataVcto, vUltPortador, vUltSituacao, byFilial, byTerminal, NOW());
            UPDATE tmpLiquidarLinhas SET Resto = 0 WHERE AutoNumero = vLinha;
        END LOOP;
    END IF;
    DROP TEMPORARY TABLE IF EXISTS tmpLiquidarLinhas;
END //

-- One piece of a payment line of Liquidar written as a TituloParcelas row of the instalment.
CREATE PROCEDURE CRP0001.LiquidarLinha(IN byLinha BIGINT, IN byCtrlTitulo DOUBLE, IN byParcela INT, IN byDataVcto DATETIME,
    IN byPortador INT, IN bySituacao INT, IN byValor DECIMAL(18,4), IN byTerminal INT, IN byFilial INT)
BEGIN
    DECLARE vControle DOUBLE;
    CALL GERAL.RetornaId(vControle);
    INSERT INTO CRP0001.TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, DataContabil, Portador, Situacao,
            Comentario, Debito, Credito, CodigoOperadoraCartao, ControleOrigemParcela, FilialOrigem, Terminal, DataAlt)
        SELECT vControle, byCtrlTitulo, byParcela, Tipo, byValor, IFNULL(DataPgto, CURDATE()), byDataVcto, IFNULL(DataPgto, CURDATE()),
               IF(Portador > 0, Portador, byPortador), IF(Situacao > 0, Situacao, bySituacao), IFNULL(Comentario, ''), IFNULL(Debito, 0),
               IFNULL(Credito, 0), IFNULL(CodigoCartao, 0), IFNULL(NumVale, 0), byFilial, byTerminal, NOW()
        FROM tmpLiquidarLinhas WHERE AutoNumero = byLinha;
END //

-- A receipt line centred in 40 columns.
CREATE FUNCTION IF NOT EXISTS GERAL.CentralizarComprovante(byTexto VARCHAR(255)) RETURNS VARCHAR(255)
    RETURN CONCAT(REPEAT(' ', GREATEST(0, (40 - CHAR_LENGTH(byTexto)) DIV 2)), LEFT(byTexto, 40), '\n') //

DELIMITER ;

-- A bank slip (MovtoBanco, registered at carrier 1, situation 0) of customer 1 for instalment 1 of title 5006, which
-- the statement in "Bloquetos" mode lists and "Até o Valor" writes off without a return file.
INSERT INTO GERAL.MovtoBanco (Codigo, Forcli, Filial, Titulo, Parcela, DataVcto, Valor, ValorAbatimento, Acrescimo, Situacao, TipoSituacao, Banco, DebitoEmConta, Mensagem, OperadorAlt, DataAlt)
    VALUES (7001, 1, 1, 5006, 1, '2025-02-10', 100, 0, 0, 0, 0, 1, 0, '', 1, '2025-01-10');
INSERT INTO GERAL.MovtoBancoTitulos (Codigo, ControleParcela, Parcela, Titulo) VALUES (7001, 900601, 1, '5006');
