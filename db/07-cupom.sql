-- Fiscal coupon (NFC-e) of a finished sale: the procedures FrmVendaRapida.ImprimirCupom, FrmImpCupom and the sale
-- screens call, the stand-in of the fiscal service that authorises the queued NFC-e, and the first-run rows.
DELIMITER //

-- EXEC BuscaCodigoStatusTipo tipo, @byStatus OUTPUT, operador, perfil, ctrlMov: the order status of that type
-- (StatusPedido.Tipo: 1 open, 2 invoiced/coupon issued, 3 cancelled) and profile; among them the first the operator
-- is given in OperadorStatusPedido, else the first by Ordem. 0 when there is none.
CREATE PROCEDURE GERAL.BuscaCodigoStatusTipo(IN byTipo INT, OUT byStatus INT, IN byOperador INT, IN byPerfil INT,
    IN byCtrlMov DOUBLE)
BEGIN
    SET byStatus = (SELECT CAST(StatusPedido.Codigo AS SIGNED) FROM GERAL.StatusPedido
                    WHERE StatusPedido.Tipo = byTipo AND StatusPedido.Perfil = IFNULL(byPerfil, 0)
                    ORDER BY EXISTS (SELECT 1 FROM GERAL.OperadorStatusPedido
                                     WHERE OperadorStatusPedido.Operador = byOperador AND OperadorStatusPedido.Tipo = byTipo
                                       AND OperadorStatusPedido.StatusCodigo = CAST(StatusPedido.Codigo AS SIGNED)) DESC,
                             StatusPedido.Ordem, StatusPedido.Codigo LIMIT 1);
    SET byStatus = IFNULL(byStatus, 0);
END //

-- EXEC GravaHistoricoPedido operador, terminal, ctrl, status, automatico, 'obs': the order takes the status and the
-- change is kept in StatusPedidoHistorico. A status of 0 or less records nothing.
CREATE PROCEDURE GERAL.GravaHistoricoPedido(IN byOperador INT, IN byTerminal INT, IN byCtrl DOUBLE, IN byStatus INT,
    IN byAutomatico INT, IN byObs TEXT)
BEGIN
    IF byStatus > 0 THEN
        UPDATE GERAL.Movimento SET StatusPedido = byStatus, OperadorAlt = byOperador, DataAlt = NOW(), DataTransmissao = NOW()
        WHERE Controle = byCtrl;
        INSERT INTO GERAL.StatusPedidoHistorico (ItemControle, StatusPedido, Automatico, Obs, OperadorAlt, Dataalt)
        VALUES (byCtrl, byStatus, IFNULL(byAutomatico, 0), IFNULL(byObs, ''), byOperador, NOW());
    END IF;
END //

-- EXEC CalculaImposto ctrl: the ICMS of each item (its product's rate, Aliquota of the company's region; base = item
-- total less its share of the discount plus its share of the surcharge) and the order's totals of base and tax.
CREATE PROCEDURE GERAL.CalculaImposto(IN byCtrl DOUBLE)
BEGIN
    DECLARE vRegiao INT;
    SET vRegiao = IFNULL((SELECT UFRegiao.Regiao FROM GERAL.Movimento
                          INNER JOIN GERAL.Empresa ON Empresa.Codigo = Movimento.Filial
                          INNER JOIN GERAL.UFRegiao ON UFRegiao.Estado = Empresa.UF
                          WHERE Movimento.Controle = byCtrl LIMIT 1), 1);
    UPDATE GERAL.MovimentoItem
    LEFT JOIN GERAL.Produto ON Produto.Codigo = MovimentoItem.Produto
    LEFT JOIN GERAL.Aliquota ON Aliquota.Codigo = Produto.Aliq AND Aliquota.Regiao = vRegiao
    SET MovimentoItem.CodAliq = IFNULL(Aliquota.Codigo, MovimentoItem.CodAliq),
        MovimentoItem.BaseICM = IF(IFNULL(Aliquota.Tributario, 'T') = 'T',
            MovimentoItem.TotalItem - MovimentoItem.ValorDescontoRateio + MovimentoItem.ValorAcrescimoRateio, 0),
        MovimentoItem.AliqICM = IF(IFNULL(Aliquota.Tributario, 'T') = 'T', IFNULL(Aliquota.AliqVenda, 0), 0),
        MovimentoItem.ValorICM = IF(IFNULL(Aliquota.Tributario, 'T') = 'T',
            ROUND((MovimentoItem.TotalItem - MovimentoItem.ValorDescontoRateio + MovimentoItem.ValorAcrescimoRateio)
                  * IFNULL(Aliquota.AliqVenda, 0) / 100, 2), 0)
    WHERE MovimentoItem.ItemControle = byCtrl;
    UPDATE GERAL.Movimento
    SET ValorICMS = IFNULL((SELECT SUM(ValorICM) FROM GERAL.MovimentoItem WHERE ItemControle = byCtrl), 0)
    WHERE Controle = byCtrl;
END //

-- EXEC SetaNaturezaItem 'natureza', 'tributario', 'categoria', 'ncm', valorUnit, precoPauta, ipi, forcli, produto,
-- @Mensagem OUTPUT, @Natureza OUTPUT: the nature (CFOP) of an item sold from the base nature given. A product under
-- tax substitution (Aliquota.Tributario 'F') leaves with 5405 (6404 out of the state), any other with the base. The
-- message comes in with the order's key and goes out empty, or telling why no nature could be set.
CREATE PROCEDURE GERAL.SetaNaturezaItem(IN byNatureza VARCHAR(10), IN byTributario VARCHAR(10), IN byCategoria VARCHAR(10),
    IN byNCM VARCHAR(20), IN byValorUnitario DECIMAL(18,4), IN byPrecoPauta DECIMAL(18,4), IN byIPI DECIMAL(18,4),
    IN byForcli INT, IN byProduto INT, INOUT byMensagem VARCHAR(4000), OUT bySetaNaturezaItem VARCHAR(50))
BEGIN
    SET bySetaNaturezaItem = '';
    IF IFNULL(byNatureza, '') NOT REGEXP '^[1-7][0-9]{3}$' THEN
        SET byMensagem = CONCAT('Natureza de operação [', IFNULL(byNatureza, ''), '] inválida para o produto ', byProduto, ' !');
    ELSE
        SET byMensagem = '';
        IF byTributario = 'F' THEN
            SET bySetaNaturezaItem = IF(LEFT(byNatureza, 1) = '6', '6404', '5405');
        ELSE
            SET bySetaNaturezaItem = byNatureza;
        END IF;
    END IF;
END //

-- EXEC TemEstoque ctrl, tipoES, comparar, visualizar, @TemEstoque OUTPUT, @QtdeEstoqueItem OUTPUT, @Itens OUTPUT:
-- whether the branch of the order has stock (ProdutoFilial.QuantidadeAtual) for every item of a product that controls
-- stock. With comparar 0 nothing is compared (1). Otherwise 0 with the stock of the first short item and the list
-- "produto - descrição" of the short ones. The movement type and the preview flag are taken and not used.
CREATE PROCEDURE GERAL.TemEstoque(IN byCtrl DOUBLE, IN byTipoES INT, IN byComparar INT, IN byVisualizar INT,
    OUT byTemEstoque INT, OUT byQtdeEstoqueItem INT, OUT byItens VARCHAR(4000))
BEGIN
    SET byTemEstoque = 1, byQtdeEstoqueItem = 0, byItens = '';
    IF byComparar = 1 THEN
        SELECT COUNT(*), IFNULL(MIN(Estoque), 0),
               IFNULL(GROUP_CONCAT(CONCAT(Produto, ' - ', Descricao) ORDER BY Produto SEPARATOR ', '), '')
        INTO @_faltam, byQtdeEstoqueItem, byItens
        FROM (SELECT MovimentoItem.Produto, MIN(MovimentoItem.Descricao) AS Descricao,
                     IFNULL(MAX(ProdutoFilial.QuantidadeAtual), 0) AS Estoque, SUM(MovimentoItem.Quantidade) AS Quantidade
              FROM GERAL.MovimentoItem
              INNER JOIN GERAL.Movimento ON Movimento.Controle = MovimentoItem.ItemControle
              INNER JOIN GERAL.Produto ON Produto.Codigo = MovimentoItem.Produto AND Produto.ControleEstoque = 1
              LEFT JOIN GERAL.ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = Movimento.Filial
              WHERE MovimentoItem.ItemControle = byCtrl
              GROUP BY MovimentoItem.Produto) AS Itens
        WHERE Quantidade > Estoque;
        IF @_faltam > 0 THEN SET byTemEstoque = 0; END IF;
    END IF;
END //

-- EXEC ImprimirCupomVerificar empresa, terminal, operador, ctrl, @Msg OUTPUT: whether the order may get its NFC-e on
-- this terminal. @Msg '' = yes; otherwise the reason, shown to the user.
CREATE PROCEDURE GERAL.ImprimirCupomVerificar(IN byEmpresa INT, IN byTerminal INT, IN byOperador INT, IN byCtrl DOUBLE,
    OUT byMsg TEXT)
proc: BEGIN
    DECLARE vFilial, vNota, vFinalizado, vInativo, vTerminalFilial, vTemEstoque, vQtde INT;
    DECLARE vTotalItens, vProdutos DECIMAL(18,4);
    DECLARE vCondicao, vItens VARCHAR(4000);
    SET byMsg = '';
    SELECT Filial, Nota, PedidoFinalizado, ValorProdutos + ValorServicos INTO vFilial, vNota, vFinalizado, vProdutos
    FROM GERAL.Movimento WHERE Controle = byCtrl LIMIT 1;
    IF vFilial IS NULL THEN SET byMsg = 'Movimento não encontrado !'; LEAVE proc; END IF;
    IF vNota > 0 THEN SET byMsg = CONCAT('Pedido já tem documento fiscal emitido (nota ', vNota, ') !'); LEAVE proc; END IF;
    IF vFinalizado = 0 THEN SET byMsg = 'Este pedido ainda não foi FINALIZADO !'; LEAVE proc; END IF;
    SELECT Inativo, Filial INTO vInativo, vTerminalFilial FROM GERAL.PDVTerminal WHERE Codigo = byTerminal LIMIT 1;
    IF vInativo IS NULL OR vInativo = 1 THEN SET byMsg = CONCAT('Terminal ', byTerminal, ' não cadastrado ou inativo !'); LEAVE proc; END IF;
    IF vFilial <> vTerminalFilial AND IFNULL((SELECT Dado FROM GERAL.ConfigRelatorio WHERE Chave = 'TerminalPDVImprimirNFCeOutrasFiliais'), '0') = '0' THEN
        SET byMsg = CONCAT('A Filial do Pedido não é a mesma do terminal ', byTerminal, '. Verifique as CONFIGURAÇÕES DO CAIXA.');
        LEAVE proc;
    END IF;
    SELECT SUM(TotalItem) INTO vTotalItens FROM GERAL.MovimentoItem WHERE ItemControle = byCtrl AND IFNULL(NaoSomaNF, 0) = 0;
    IF vTotalItens IS NULL THEN SET byMsg = 'Itens não encontrados !'; LEAVE proc; END IF;
    IF ROUND(vTotalItens, 2) <> ROUND(vProdutos, 2) THEN
        SET byMsg = 'Total do Pedido não confere com os itens inclusos. ALTERE e SALVE o pedido e depois tente novamente';
        LEAVE proc;
    END IF;
    IF NOT EXISTS (SELECT 1 FROM GERAL.MovimentoCondicaoPgto WHERE ItemControle = byCtrl) THEN
        SET byMsg = 'Pedido sem forma de pagamento ! FINALIZE o pedido novamente.';
        LEAVE proc;
    END IF;
    SELECT MIN(CondicoesPgto.Nome) INTO vCondicao FROM GERAL.MovimentoCondicaoPgto
    INNER JOIN GERAL.CondicoesPgto ON CondicoesPgto.Codigo = MovimentoCondicaoPgto.CondicaoPgto
    WHERE MovimentoCondicaoPgto.ItemControle = byCtrl AND CondicoesPgto.IndiceNFe <= 0;
    IF vCondicao IS NOT NULL THEN
        SET byMsg = CONCAT('Condição de pagamento [', vCondicao, '] não configurada !');
        LEAVE proc;
    END IF;
    IF IFNULL((SELECT Dado FROM GERAL.ConfigRelatorio WHERE Chave = 'PedidoLojasNaoDeixarEmitirCupomEstoqueNegativo'), '0') = '1' THEN
        CALL GERAL.TemEstoque(byCtrl, 0, 1, 0, vTemEstoque, vQtde, vItens);
        IF vTemEstoque = 0 THEN
            SET byMsg = CONCAT('Produtos com Estoque NEGATIVO ... Quantidade Atual: ', vQtde, CHAR(13 USING utf8mb4), vItens, '. Operação Cancelada!');
        END IF;
    END IF;
END //

-- EXEC ImprimirCupomGerar empresa, terminal, operador, ctrl, 0: issues the order's NFC-e on the terminal. The items
-- take the nature of a sale inside the state (SetaNaturezaItem from 5102) and their tax (CalculaImposto); the terminal's
-- next NFC-e number for the branch (PDVTerminalFilial.NFCeNota, kept in PDVTerminal too), series = the terminal's ECF,
-- the issue type of the branch on the terminal (1 normal, 9 offline contingency) and the access key go into
-- MovimentoNFE with Status 0 (queued for the fiscal service, AutorizarNFCe below); the order gets the number (Nota),
-- the terminal and the status of type 2 with its history. An order that already has its MovimentoNFE is left as it
-- is. The last argument is taken and not used.
CREATE PROCEDURE GERAL.ImprimirCupomGerar(IN byEmpresa INT, IN byTerminal INT, IN byOperador INT, IN byCtrl DOUBLE,
    IN byOpcao INT)
proc: BEGIN
    DECLARE vFilial, vECF, vTpEmis, vNota, vStatus, vSoma, vPeso, i INT;
    DECLARE vUF VARCHAR(2);
    DECLARE vCNPJ VARCHAR(20);
    DECLARE vChave VARCHAR(60);
    DECLARE vFim INT DEFAULT 0;
    DECLARE vItem DOUBLE;
    DECLARE vTributario, vCategoria VARCHAR(10);
    DECLARE vNCM VARCHAR(20);
    DECLARE vValor, vIPI DECIMAL(18,4);
    DECLARE vForcli, vProduto INT;
    DECLARE vMensagem VARCHAR(4000);
    DECLARE vNatureza VARCHAR(50);
    DECLARE crsItem CURSOR FOR
        SELECT MovimentoItem.Controle, IFNULL(Aliquota.Tributario, 'T'), Produto.Categoria, Produto.NCM,
               MovimentoItem.ValorUnitario, MovimentoItem.ValorIpi, Movimento.Forcli, Produto.Codigo
        FROM GERAL.MovimentoItem
        INNER JOIN GERAL.Movimento ON MovimentoItem.ItemControle = Movimento.Controle
        INNER JOIN GERAL.Produto ON MovimentoItem.Produto = Produto.Codigo
        LEFT JOIN GERAL.Aliquota ON Produto.Aliq = Aliquota.Codigo
        WHERE MovimentoItem.ItemControle = byCtrl AND (LEFT(MovimentoItem.NaturezaItem, 1) IN ('6', '') );
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET vFim = 1;

    IF EXISTS (SELECT 1 FROM GERAL.MovimentoNFE WHERE Controle = byCtrl) THEN LEAVE proc; END IF;
    SELECT Filial INTO vFilial FROM GERAL.Movimento WHERE Controle = byCtrl;
    IF vFilial IS NULL THEN LEAVE proc; END IF;

    OPEN crsItem;
    itens: LOOP
        FETCH crsItem INTO vItem, vTributario, vCategoria, vNCM, vValor, vIPI, vForcli, vProduto;
        IF vFim = 1 THEN LEAVE itens; END IF;
        SET vMensagem = CAST(byCtrl AS CHAR);
        CALL GERAL.SetaNaturezaItem('5102', vTributario, vCategoria, vNCM, vValor, 0, vIPI, vForcli, vProduto, vMensagem, vNatureza);
        IF vMensagem = '' THEN UPDATE GERAL.MovimentoItem SET NaturezaItem = vNatureza WHERE Controle = vItem; END IF;
    END LOOP;
    CLOSE crsItem;
    CALL GERAL.CalculaImposto(byCtrl);

    SELECT ECF INTO vECF FROM GERAL.PDVTerminal WHERE Codigo = byTerminal;
    IF NOT EXISTS (SELECT 1 FROM GERAL.PDVTerminalFilial WHERE Terminal = byTerminal AND Filial = vFilial) THEN
        INSERT INTO GERAL.PDVTerminalFilial (Terminal, Filial, NFCeNota, NFCeTipoEmissao, NFCeContingenciaData, NFCeContingenciaDataSaida,
            NFCeContingenciaJustificativa, Alterado, OperadorAlt, DataAlt, DataTransmissao)
        VALUES (byTerminal, vFilial, 0, 1, '', '', '', 0, byOperador, NOW(), NOW());
    END IF;
    SELECT NFCeNota + 1, IF(NFCeTipoEmissao = 9, 9, 1) INTO vNota, vTpEmis
    FROM GERAL.PDVTerminalFilial WHERE Terminal = byTerminal AND Filial = vFilial LIMIT 1;
    UPDATE GERAL.PDVTerminalFilial SET NFCeNota = vNota WHERE Terminal = byTerminal AND Filial = vFilial;
    UPDATE GERAL.PDVTerminal SET NFCeNota = vNota WHERE Codigo = byTerminal AND Filial = vFilial;

    -- The access key: UF code, year and month, the branch's CNPJ, model 65, series, number, issue type, a code of 8
    -- digits (from the order's key) and the check digit (modulus 11, weights 2 to 9 from the right).
    SELECT UF, LPAD(RIGHT(REGEXP_REPLACE(Documento, '[^0-9]', ''), 14), 14, '0') INTO vUF, vCNPJ
    FROM CRP0001.Filial WHERE Codigo = vFilial;
    SET vChave = CONCAT(LPAD(ELT(GREATEST(FIELD(IFNULL(vUF, 'RS'), 'RO','AC','AM','RR','PA','AP','TO','MA','PI','CE','RN','PB','PE','AL','SE','BA',
                     'MG','ES','RJ','SP','PR','SC','RS','MS','MT','GO','DF'), 23),
                     '11','12','13','14','15','16','17','21','22','23','24','25','26','27','28','29','31','32','33','35','41','42','43',
                     '50','51','52','53'), 2, '0'),
                 DATE_FORMAT(NOW(), '%y%m'), IFNULL(vCNPJ, REPEAT('0', 14)), '65', LPAD(IFNULL(vECF, 1), 3, '0'), LPAD(vNota, 9, '0'),
                 vTpEmis, LPAD(CAST(byCtrl AS UNSIGNED) MOD 100000000, 8, '0'));
    SET vSoma = 0, vPeso = 2, i = 43;
    WHILE i >= 1 DO
        SET vSoma = vSoma + CAST(SUBSTRING(vChave, i, 1) AS UNSIGNED) * vPeso;
        SET vPeso = IF(vPeso = 9, 2, vPeso + 1), i = i - 1;
    END WHILE;
    SET vChave = CONCAT(vChave, IF(vSoma MOD 11 < 2, 0, 11 - vSoma MOD 11));

    INSERT INTO GERAL.MovimentoNFE (Controle, FilialNFE, SerieNFE, NotaNFE, ModeloNFe, Chave, Status, StatusCancelar, TpEmis, Versao,
        MotivoCancelar, OperadorAlt, DataAlt, DataTransmissao)
    VALUES (byCtrl, vFilial, IFNULL(vECF, 1), vNota, '65', vChave, 0, 0, vTpEmis, '4.00', '', byOperador, NOW(), NOW());
    UPDATE GERAL.Movimento SET Nota = vNota, ECF = IFNULL(vECF, ECF), Terminal = byTerminal, Especie = '65', DataHoraEmissao = NOW(),
        OperadorAlt = byOperador, DataAlt = NOW(), DataTransmissao = NOW()
    WHERE Controle = byCtrl;
    CALL GERAL.BuscaCodigoStatusTipo(2, vStatus, byOperador, 0, byCtrl);
    CALL GERAL.GravaHistoricoPedido(byOperador, byTerminal, byCtrl, vStatus, 1, CONCAT('NFC-e ', vNota, ' série ', IFNULL(vECF, 1)));
END //

-- Stand-in for the fiscal service (the program that sends the queued NFC-e to the tax authority and writes back its
-- answer in MovimentoNFE, as FrmStatusNFCe follows it). Run each second by the event below: a queued NFC-e (Status 0)
-- is sent (1), and on the next round authorised (3) with the protocol's date; one issued in offline contingency
-- waits while its branch is still in contingency on its terminal. A requested cancellation (StatusCancelar 1) is
-- authorised (3) the same way.
CREATE PROCEDURE GERAL.AutorizarNFCe()
BEGIN
    UPDATE GERAL.MovimentoNFE SET Status = 3, DataProtocolo = NOW(), MensagemErro = 'Autorizado o uso da NF-e', DataAlt = NOW()
    WHERE Status = 1 AND ModeloNFe = '65';
    UPDATE GERAL.MovimentoNFE
    INNER JOIN GERAL.Movimento ON Movimento.Controle = MovimentoNFE.Controle
    LEFT JOIN GERAL.PDVTerminalFilial ON PDVTerminalFilial.Terminal = Movimento.Terminal AND PDVTerminalFilial.Filial = Movimento.Filial
    SET MovimentoNFE.Status = 1, MovimentoNFE.DataAlt = NOW()
    WHERE MovimentoNFE.Status = 0 AND MovimentoNFE.ModeloNFe = '65' AND IFNULL(PDVTerminalFilial.NFCeTipoEmissao, 1) <> 9;
    UPDATE GERAL.MovimentoNFE SET StatusCancelar = 3, MensagemErro = 'Cancelamento de NF-e homologado', DataAlt = NOW()
    WHERE StatusCancelar = 1 AND Status IN (3, 4);
END //

-- A payment line carries its condition's IndiceFormaPgto (1 cash), on which the coupon list finds the cash line whose
-- change it writes (FrmImpCupom.ImprimirValeTroco); the checkout writes the line without it.
CREATE TRIGGER GERAL.MovimentoCondicaoPgtoIndice BEFORE INSERT ON GERAL.MovimentoCondicaoPgto FOR EACH ROW
    SET NEW.IndiceFormaPgto = IFNULL((SELECT IndiceFormaPgto FROM GERAL.CondicoesPgto WHERE Codigo = NEW.CondicaoPgto), 0) //

DELIMITER ;

CREATE EVENT GERAL.ServicoNFCe ON SCHEDULE EVERY 1 SECOND DO CALL GERAL.AutorizarNFCe();
SET GLOBAL event_scheduler = ON;

-- The operators may give an order the statuses of type 2 (coupon issued), as ImprimirCupom checks.
INSERT INTO GERAL.OperadorStatusPedido (Operador, StatusCodigo, Tipo) VALUES (1, 2, 2);
INSERT INTO GERAL.OperadorStatusPedido (Operador, StatusCodigo, Tipo) VALUES (2, 2, 2);
-- Terminal 1 has a card terminal of its own (TEF dedicado), asks how to print each NFC-e (FrmNFCeImpressaoModo) and
-- prints it on the printer "PDF" (stubs/impressora.sh: CUPS turns the print into a PDF file).
UPDATE GERAL.PDVTerminalTEF SET TEFDedicado = 1 WHERE Terminal = 1 AND Filial = 1;
UPDATE GERAL.PDVTerminal SET TipoImpressaoNFCe = 3, ImpressoraNaoFiscal = 'PDF' WHERE Codigo = 1;
