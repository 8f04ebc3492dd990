-- Cash bulletin (FrmBoletimCaixa, FrmBoletimCaixaNovo) and the screen designer (frmTela, frmTelaCampo):
-- their first-run rows and routines.

-- ---- Cash bulletin

-- The bulletin's lines (Tipo NORMAL, the one kind the combo offers). ES 0 = entry, 1 = exit, 2 = other (summary).
-- ComandoSQL is a SELECT SUM(...) whose WHERE the bulletin extends with the day, branch, ECF and terminal:
-- "FROM MOVIMENTO " marks a sale line (finished sales, Nivel 7, by the payment kind of MovimentoCondicaoPgto:
-- CondicoesPgto.IndiceFormaPgto 1 cash, 8 card, 2 instalments; the cash kept is Valor less the change given),
-- "FROM CRP0001.DBO.TITULO" a receivable line (instalments paid that day, TituloParcelas.Tipo 50 = cash payment).
-- Lines without ComandoSQL are the ones typed in by hand (FrmBoletimCaixaNovo looks up only those).
INSERT INTO GERAL.BoletimCaixaCad (Codigo, Descricao, ES, Tipo, Inativo, Debito, Credito, Valor, ComandoSQL) VALUES
    (1, 'VENDAS EM DINHEIRO', 0, 'NORMAL', 0, 0, 0, 0,
     'SELECT SUM(MovimentoCondicaoPgto.Valor - MovimentoCondicaoPgto.Troco) FROM MOVIMENTO INNER JOIN MovimentoCondicaoPgto ON MovimentoCondicaoPgto.ItemControle = Movimento.Controle INNER JOIN CondicoesPgto ON CondicoesPgto.Codigo = MovimentoCondicaoPgto.CondicaoPgto WHERE Movimento.Nivel = 7 AND Movimento.PedidoFinalizado = 1 AND CondicoesPgto.IndiceFormaPgto = 1'),
    (2, 'RECEBIMENTOS EM DINHEIRO', 0, 'NORMAL', 0, 0, 0, 0,
     'SELECT SUM(TituloParcelas.Valor) FROM CRP0001.DBO.TITULO AS Titulo INNER JOIN CRP0001.DBO.TituloParcelas AS TituloParcelas ON TituloParcelas.ControleTitulo = Titulo.Controle WHERE Titulo.RecPag = 0 AND TituloParcelas.Tipo = 50'),
    (3, 'VENDAS EM CARTÃO', 2, 'NORMAL', 0, 0, 0, 0,
     'SELECT SUM(MovimentoCondicaoPgto.Valor) FROM MOVIMENTO INNER JOIN MovimentoCondicaoPgto ON MovimentoCondicaoPgto.ItemControle = Movimento.Controle INNER JOIN CondicoesPgto ON CondicoesPgto.Codigo = MovimentoCondicaoPgto.CondicaoPgto WHERE Movimento.Nivel = 7 AND Movimento.PedidoFinalizado = 1 AND CondicoesPgto.IndiceFormaPgto = 8'),
    (4, 'VENDAS A PRAZO', 2, 'NORMAL', 0, 0, 0, 0,
     'SELECT SUM(MovimentoCondicaoPgto.Valor) FROM MOVIMENTO INNER JOIN MovimentoCondicaoPgto ON MovimentoCondicaoPgto.ItemControle = Movimento.Controle INNER JOIN CondicoesPgto ON CondicoesPgto.Codigo = MovimentoCondicaoPgto.CondicaoPgto WHERE Movimento.Nivel = 7 AND Movimento.PedidoFinalizado = 1 AND CondicoesPgto.IndiceFormaPgto = 2'),
    (10, 'SUPRIMENTO DE CAIXA', 0, 'NORMAL', 0, 0, 0, 0, ''),
    (11, 'SANGRIA DE CAIXA', 1, 'NORMAL', 0, 0, 0, 0, ''),
    (12, 'DESPESAS DIVERSAS', 1, 'NORMAL', 0, 0, 0, 0, '');

-- SQL Server's per-database object list, which the bulletin asks whether BoletimCaixaCalculo exists
-- (SELECT * FROM dbo.sysObjects WHERE Name = ...): GERAL's tables and views (xtype U / V) and routines (P / FN).
CREATE VIEW GERAL.sysobjects AS
    SELECT TABLE_NAME AS name, IF(TABLE_TYPE = 'VIEW', 'V', 'U') AS xtype FROM information_schema.TABLES WHERE TABLE_SCHEMA = 'geral'
    UNION ALL
    SELECT ROUTINE_NAME, IF(ROUTINE_TYPE = 'PROCEDURE', 'P', 'FN') FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = 'geral';

DELIMITER //

-- Hands the bulletin of the days byDataInicial..byDataFinal to accounting: EXEC IntegracaoCTBBoletimCaixa 'yyyy-MM-dd',
-- 'yyyy-MM-dd' (FrmBoletimCaixa, after generating a past day when the 'Integrar Boletim Caixa' job is active). Each
-- line of those days not yet integrated, with a value (typed or generated; not the computed ones, Informado 2),
-- becomes an accounting movement (CTB0001..MovimentoCTB, origin BoletimCaixa) and gets its number in NIntegracao;
-- the screen then shows the day as integrated and no longer lets it be generated or changed.
CREATE PROCEDURE GERAL.IntegracaoCTBBoletimCaixa(IN byDataInicial DATETIME, IN byDataFinal DATETIME)
BEGIN
    DECLARE vFim INT DEFAULT 0;
    DECLARE vOrigem DOUBLE;
    DECLARE vControle DOUBLE;
    DECLARE cLinhas CURSOR FOR
        SELECT Controle FROM GERAL.BoletimCaixa
        WHERE Data >= DATE(byDataInicial) AND Data < DATE(byDataFinal) + INTERVAL 1 DAY
          AND NIntegracao = 0 AND Valor <> 0 AND Informado IN (0, 1);
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET vFim = 1;
    OPEN cLinhas;
    linhas: LOOP
        FETCH cLinhas INTO vOrigem;
        IF vFim = 1 THEN LEAVE linhas; END IF;
        CALL GERAL.RetornaId(vControle);
        INSERT INTO CTB0001.MovimentoCTB (Controle, ControleOrigem, TabelaOrigem) VALUES (vControle, vOrigem, 'BoletimCaixa');
        UPDATE GERAL.BoletimCaixa SET NIntegracao = vControle WHERE Controle = vOrigem;
    END LOOP;
    CLOSE cLinhas;
END //

DELIMITER ;

-- ---- Screen designer (frmTelaCampo)

-- The components a screen's field can be (the kinds Campo lays out: TextBoxExAdd, CheckBoxAdd, ComboBoxAdd; a new
-- field starts on component 1) and the properties each one offers; frmTelaCampo builds one input per property it
-- knows by name: Name, Text, Mascara, ListaPesquisa, Sql (text), Width, Height, MaxLength, TabIndex (numbers),
-- TipoCampo (a list).
INSERT INTO GERAL.TelaComponente (Codigo, Nome) VALUES (1, 'TextBoxEx'), (2, 'CheckBox'), (3, 'ComboBox');
INSERT INTO GERAL.TelaComponentePropriedade (Codigo, ComponenteCodigo, Nome) VALUES
    (1, 1, 'Name'), (2, 1, 'Text'), (3, 1, 'Mascara'), (4, 1, 'ListaPesquisa'), (5, 1, 'Sql'),
    (6, 1, 'Width'), (7, 1, 'Height'), (8, 1, 'MaxLength'), (9, 1, 'TabIndex'), (10, 1, 'TipoCampo'),
    (11, 2, 'Name'), (12, 2, 'Text'), (13, 2, 'Width'), (14, 2, 'TabIndex'),
    (15, 3, 'Name'), (16, 3, 'Text'), (17, 3, 'Width'), (18, 3, 'TabIndex');
