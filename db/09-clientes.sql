-- Customers: routines of the customer screens (FrmListaCliente, FrmClienteBeta, contacts and phones).
DELIMITER //

-- EXEC ClienteCriaContato codigo, 'Forcli', operador: FrmClienteContato's "Corrigir" has just written the phones the
-- user typed into Forcli.Fone (separated by ',' or ';') and deleted the record's Telefone and Contato rows; this makes
-- them again from that text: per phone one Contato row (named as Forcli.Contato) and one Telefone row (no type).
-- 10 or 11 digits give the DDD (the first two); the number is written 9999-9999 / 99999-9999, as
-- Funcoes.FormataTelefone writes it.
CREATE PROCEDURE GERAL.ClienteCriaContato(IN byCodigo INT, IN byTabela VARCHAR(100), IN byOperador INT)
BEGIN
    DECLARE vTexto TEXT;
    DECLARE vContato VARCHAR(255);
    DECLARE vPeca TEXT;
    DECLARE vDigitos VARCHAR(255);
    DECLARE vDDD VARCHAR(10);
    DECLARE vNumero VARCHAR(255);
    DECLARE vControle DOUBLE;
    DECLARE i INT DEFAULT 1;
    SELECT REPLACE(IFNULL(Fone, ''), ';', ','), IFNULL(Contato, '') INTO vTexto, vContato FROM GERAL.Forcli WHERE Codigo = byCodigo LIMIT 1;
    WHILE i <= CHAR_LENGTH(vTexto) - CHAR_LENGTH(REPLACE(vTexto, ',', '')) + 1 DO
        SET vPeca = SUBSTRING_INDEX(SUBSTRING_INDEX(vTexto, ',', i), ',', -1);
        SET vDigitos = REGEXP_REPLACE(vPeca, '[^0-9]', '');
        IF vDigitos <> '' THEN
            SET vDDD = IF(CHAR_LENGTH(vDigitos) IN (10, 11), LEFT(vDigitos, 2), '');
            SET vDigitos = SUBSTRING(vDigitos, CHAR_LENGTH(vDDD) + 1);
            SET vNumero = IF(CHAR_LENGTH(vDigitos) > 4, CONCAT(LEFT(vDigitos, CHAR_LENGTH(vDigitos) - 4), '-', RIGHT(vDigitos, 4)), vDigitos);
            CALL GERAL.RetornaId(vControle);
            INSERT INTO GERAL.Contato (Controle, OrigemTabela, OrigemCodigo, Contato, DDI, DDD, Fone, Email, OperadorAlt, DataAlt, DataTransmissao)
                VALUES (vControle, byTabela, byCodigo, vContato, '', vDDD, vNumero, '', byOperador, NOW(), NOW());
            CALL GERAL.RetornaId(vControle);
            INSERT INTO GERAL.Telefone (Controle, Tipo, DDD, Fone, Contato, Codigo, TabelaOrigem, OperadorAlt, DataAlt, DataTransmissao)
                VALUES (vControle, '', vDDD, vNumero, vContato, byCodigo, byTabela, byOperador, NOW(), NOW());
        END IF;
        SET i = i + 1;
    END WHILE;
END //

DELIMITER ;
