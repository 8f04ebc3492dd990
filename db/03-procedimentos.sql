-- Routines the program calls (MariaDB's own SQL). Procedures that only one job calls come with that job.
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

DELIMITER ;
