-- Routines the program calls (MariaDB's own SQL). Procedures that only one screen calls are in that screen's file.
DELIMITER //

-- The one global key sequence: every new Controle (any database) comes from here, as a FLOAT.
CREATE TABLE GERAL.ControleSequencia (Id BIGINT AUTO_INCREMENT PRIMARY KEY) AUTO_INCREMENT = 1000 //

CREATE PROCEDURE GERAL.RetornaId(OUT Controle DOUBLE)
BEGIN
    INSERT INTO GERAL.ControleSequencia () VALUES ();
    SET Controle = LAST_INSERT_ID();
    DELETE FROM GERAL.ControleSequencia WHERE Id < LAST_INSERT_ID();
END //

-- The generic delete: EXEC Exclusao 'GERAL', 'Telefone', ' WHERE Codigo = 5', operador
-- (the data service has already put the WHERE text into MariaDB's SQL).
CREATE PROCEDURE GERAL.Exclusao(IN Banco VARCHAR(50), IN Tabela VARCHAR(100), IN Condicao TEXT, IN Operador INT)
BEGIN
    SET @_exclusao = CONCAT('DELETE FROM ', Banco, '.', Tabela, ' ', IFNULL(Condicao, ''));
    PREPARE comando FROM @_exclusao;
    EXECUTE comando;
    DEALLOCATE PREPARE comando;
END //

-- ---- Product lookups of the order item and the quick sale (FrmPedidoLojasItem, FrmVendaRapida, FrmDevolucaoProd)

-- The unit price of a product: EXEC BuscaValorUnitario produto, lista, 'UN', 'yyyy/MM/dd', tipoES, forcli, vendedor, 0,
-- filial, formaPgto, cidade, '', 'UF', 0, 0, qtde, 0, 0, 0, @ValorUnit OUTPUT. The price of the product's unit in
-- the price list, else the branch's sale price (ProdutoFilial) times the units in that unit; NULL when neither exists.
-- The other arguments (date, customer, seller, payment, place, quantity) are taken and not used.
CREATE PROCEDURE GERAL.BuscaValorUnitario(IN byProduto INT, IN byLista INT, IN byUN VARCHAR(20), IN byData VARCHAR(20),
    IN byTipoES INT, IN byForcli INT, IN byVendedor INT, IN byArg8 INT, IN byFilial INT, IN byFormaPgto INT,
    IN byCidade INT, IN byArg12 VARCHAR(50), IN byUF VARCHAR(2), IN byArg14 INT, IN byArg15 INT,
    IN byQuantidade DECIMAL(18,4), IN byArg17 INT, IN byArg18 INT, IN byArg19 INT, OUT byValorUnit DECIMAL(18,4))
BEGIN
    SET byValorUnit = (SELECT Preco FROM GERAL.ListaPrecoItem
                       WHERE ListaPreco = byLista AND Produto = byProduto AND UN = byUN LIMIT 1);
    IF byValorUnit IS NULL THEN
        SET byValorUnit = (SELECT ProdutoFilial.PrecoVenda * IFNULL(NULLIF(ProdutoUnidade.Quantidade, 0), 1)
                           FROM GERAL.ProdutoFilial
                           LEFT JOIN GERAL.ProdutoUnidade ON ProdutoUnidade.Produto = ProdutoFilial.Produto AND ProdutoUnidade.UN = byUN
                           WHERE ProdutoFilial.Produto = byProduto AND ProdutoFilial.Filial = byFilial LIMIT 1);
    END IF;
END //

-- Finds the product the typed text names: EXEC ProcuraProduto 1, 'texto', @CodigoProduto OUTPUT, @Lista OUTPUT, @EAN OUTPUT.
-- Tried in turn: a product code (digits, leading zeros allowed), a barcode (ProdutoBarra.Barra), a scale label
-- (13 digits starting with 2; the product code follows the 2 with the digit count set on the terminals).
-- Found: Lista 0, the code, and the barcode read (or the product's first barcode, '' when it has none).
-- Not found: Lista 1 (the caller then searches the list), code 0, EAN ''. The first argument is not used.
CREATE PROCEDURE GERAL.ProcuraProduto(IN byTipo INT, IN byTexto VARCHAR(100), OUT byCodigoProduto INT, OUT byLista INT,
    OUT byEAN VARCHAR(20))
BEGIN
    DECLARE vTexto VARCHAR(100) DEFAULT TRIM(IFNULL(byTexto, ''));
    DECLARE vDigitos INT;
    SET byCodigoProduto = NULL, byEAN = NULL;
    IF vTexto REGEXP '^[0-9]{1,9}$' THEN
        SET byCodigoProduto = (SELECT Codigo FROM GERAL.Produto WHERE Codigo = CAST(vTexto AS UNSIGNED) LIMIT 1);
    END IF;
    IF byCodigoProduto IS NULL AND vTexto <> '' THEN
        SET byCodigoProduto = (SELECT Produto FROM GERAL.ProdutoBarra WHERE Barra = vTexto LIMIT 1);
        IF byCodigoProduto IS NOT NULL THEN SET byEAN = vTexto; END IF;
    END IF;
    IF byCodigoProduto IS NULL AND vTexto REGEXP '^2[0-9]{12}$' THEN
        SET vDigitos = (SELECT MAX(DigitosProdutoBalanca) FROM GERAL.PDVTerminal WHERE Inativo = 0);
        IF vDigitos > 0 THEN
            SET byCodigoProduto = (SELECT Codigo FROM GERAL.Produto
                                   WHERE Codigo = CAST(SUBSTRING(vTexto, 2, vDigitos) AS UNSIGNED) LIMIT 1);
        END IF;
    END IF;
    IF byCodigoProduto IS NULL THEN
        SET byCodigoProduto = 0, byLista = 1, byEAN = '';
    ELSE
        SET byLista = 0;
        IF byEAN IS NULL THEN
            SET byEAN = IFNULL((SELECT Barra FROM GERAL.ProdutoBarra WHERE Produto = byCodigoProduto ORDER BY Quantidade, Barra LIMIT 1), '');
        END IF;
    END IF;
END //

-- The text the item description gets after the product's name for the unit chosen, and the product's reference:
-- EXEC ConcatenaTextoDescricaoProduto produto, 'UN', @Nome OUTPUT, @RefAD OUTPUT. The unit may come as the combo's
-- "CX - c/12". A pack unit (more than 1 in ProdutoUnidade) gives "CX C/12"; a single unit gives ''.
CREATE PROCEDURE GERAL.ConcatenaTextoDescricaoProduto(IN byProduto INT, IN byUN VARCHAR(60), OUT byNome VARCHAR(2000),
    OUT byReferencia VARCHAR(2000))
BEGIN
    DECLARE vUN VARCHAR(60) DEFAULT TRIM(SUBSTRING_INDEX(IFNULL(byUN, ''), ' - ', 1));
    DECLARE vQuantidade INT;
    SET vQuantidade = (SELECT Quantidade FROM GERAL.ProdutoUnidade WHERE Produto = byProduto AND UN = vUN LIMIT 1);
    SET byNome = IF(vQuantidade > 1, CONCAT(vUN, ' C/', vQuantidade), '');
    SET byReferencia = IFNULL((SELECT Referencia FROM GERAL.Produto WHERE Codigo = byProduto LIMIT 1), '');
END //

DELIMITER ;
