-- The quick sale (FrmVendaRapida): the routines it calls and the first-run rows a sale needs that no
-- screen of this program creates. CREATE OR REPLACE: a routine another screen also calls may come in another file too.
DELIMITER //

-- The prices of a product in a price list, one row per unit: SELECT ListaOrigem, Preco FROM dbo.TabelaListaPreco(lista,
-- 'yyyy/MM/dd', produto, 0) WHERE UN = 'UN' (FrmPedidoLojasItem). A table-valued function: the data service calls this
-- procedure, which fills the temporary table of the same name, and the statement reads the table. ListaOrigem is
-- 'Promocao' for a promotional list (ListaPreco.TabelaPromocional = 1), else 'Lista'. The date and the last argument
-- are taken and not used.
CREATE OR REPLACE PROCEDURE GERAL.TabelaListaPreco(IN byLista INT, IN byData VARCHAR(20), IN byProduto INT, IN byArg4 INT)
BEGIN
    CREATE OR REPLACE TEMPORARY TABLE GERAL.TabelaListaPreco AS
        SELECT IF(ListaPreco.TabelaPromocional = 1, 'Promocao', 'Lista') AS ListaOrigem, ListaPrecoItem.Preco, ListaPrecoItem.UN
        FROM GERAL.ListaPrecoItem LEFT JOIN GERAL.ListaPreco ON ListaPreco.Codigo = ListaPrecoItem.ListaPreco
        WHERE ListaPrecoItem.ListaPreco = byLista AND ListaPrecoItem.Produto = byProduto;
END //

-- Reprices the items of an order for a price list: EXEC AjustarPrecoDosItens controle, filial, lista, ignorarPromocao
-- (FrmVendaRapida Ctrl+1..0 and after finishing a sale, Funcoes.AlterarPrecosConformeLista). Each item's unit price
-- becomes its unit's price in the list, else the branch's sale price times the units in that unit (as
-- BuscaValorUnitario), else stays; a percentage discount is taken again on the new value; the item totals and the
-- order's product and note totals are summed again. Controle 0 (no order on the screen) changes nothing. The
-- promotion flag is taken and not used.
CREATE OR REPLACE PROCEDURE GERAL.AjustarPrecoDosItens(IN byCtrlMov DOUBLE, IN byFilial INT, IN byLista INT,
    IN byIgnorarPromocao INT)
BEGIN
    IF byCtrlMov > 0 THEN
        UPDATE GERAL.MovimentoItem AS Item
        SET Item.ValorUnitario = IFNULL(
                (SELECT Preco FROM GERAL.ListaPrecoItem
                 WHERE ListaPreco = byLista AND Produto = Item.Produto AND UN = Item.UN LIMIT 1),
                IFNULL((SELECT ProdutoFilial.PrecoVenda * IFNULL(NULLIF(ProdutoUnidade.Quantidade, 0), 1)
                        FROM GERAL.ProdutoFilial
                        LEFT JOIN GERAL.ProdutoUnidade ON ProdutoUnidade.Produto = ProdutoFilial.Produto AND ProdutoUnidade.UN = Item.UN
                        WHERE ProdutoFilial.Produto = Item.Produto AND ProdutoFilial.Filial = byFilial LIMIT 1), Item.ValorUnitario))
        WHERE Item.ItemControle = byCtrlMov;
        UPDATE GERAL.MovimentoItem SET ValorDesconto = ROUND(Quantidade * ValorUnitario * PercDesconto / 100, 2)
        WHERE ItemControle = byCtrlMov AND PercDesconto > 0;
        UPDATE GERAL.MovimentoItem SET TotalItem = ROUND(Quantidade * ValorUnitario - ValorDesconto, 2)
        WHERE ItemControle = byCtrlMov;
        UPDATE GERAL.Movimento
        SET ValorProdutos = (SELECT IFNULL(SUM(TotalItem), 0) FROM GERAL.MovimentoItem WHERE ItemControle = byCtrlMov),
            ValorNota = (SELECT IFNULL(SUM(TotalItem), 0) FROM GERAL.MovimentoItem WHERE ItemControle = byCtrlMov)
        WHERE Controle = byCtrlMov;
    END IF;
END //

-- EXEC StatusPedidoValidacao ctrl, status, '', @Retorno OUTPUT (FrmStatusPedido when a status is picked, FrmImpCupom
-- before the coupon): whether the order may take the status. '' allows it; otherwise the text says why: the order is
-- not registered, or the status is not one of the registered statuses offered to orders (Perfil 0). A status of 0
-- (no status of the type asked for) is not checked. The third argument is taken and not used.
CREATE OR REPLACE PROCEDURE GERAL.StatusPedidoValidacao(IN byCtrl DOUBLE, IN byStatus INT, IN byTexto VARCHAR(500),
    OUT byRetorno VARCHAR(500))
BEGIN
    SET byRetorno = '';
    IF NOT EXISTS (SELECT 1 FROM GERAL.Movimento WHERE Controle = byCtrl) THEN
        SET byRetorno = CONCAT('Pedido (controle ', byCtrl, ') não encontrado.');
    ELSEIF byStatus > 0 AND NOT EXISTS (SELECT 1 FROM GERAL.StatusPedido WHERE CAST(Codigo AS SIGNED) = byStatus AND Perfil = 0) THEN
        SET byRetorno = CONCAT('Status ', byStatus, ' não cadastrado.');
    END IF;
END //

-- SELECT CodigoStatusPermitido FROM dbo.StatusPedidoValidacaoTable(perfil, ctrl) (FrmStatusPedido, box "Mostrar"):
-- the status codes of that profile the order may take, the ones StatusPedidoValidacao allows. A table-valued
-- function: the data service calls this procedure, which fills the temporary table of the same name.
CREATE OR REPLACE PROCEDURE GERAL.StatusPedidoValidacaoTable(IN byPerfil INT, IN byCtrl DOUBLE)
BEGIN
    CREATE OR REPLACE TEMPORARY TABLE GERAL.StatusPedidoValidacaoTable AS
        SELECT CAST(StatusPedido.Codigo AS SIGNED) AS CodigoStatusPermitido FROM GERAL.StatusPedido
        WHERE StatusPedido.Perfil = byPerfil AND EXISTS (SELECT 1 FROM GERAL.Movimento WHERE Controle = byCtrl);
END //

-- EXEC VerificaStatusPedidoAutomatico ctrl, status, 'PedidoLojas', '', operador (FrmVendaRapida after a status change
-- was recorded): moves the order on to a further status where a rule of the data says so. No table here holds
-- such a rule, so the order keeps the status just recorded.
CREATE OR REPLACE PROCEDURE GERAL.VerificaStatusPedidoAutomatico(IN byCtrl DOUBLE, IN byStatus INT, IN bySistema VARCHAR(50),
    IN byTexto VARCHAR(500), IN byOperador INT)
BEGIN
END //

DELIMITER ;

-- A second price list, so the quick sale offers its price-list keys (Ctrl+1..0 need more than one list that is
-- not promotional): the wholesale prices of products 1-4.
INSERT INTO GERAL.ListaPreco (Codigo, Nome, TabelaPromocional) VALUES (2, 'TABELA ATACADO', 0);
INSERT INTO GERAL.ListaPrecoItem (ListaPreco, Produto, UN, Preco) VALUES (2, 1, 'UN', 44.90);
INSERT INTO GERAL.ListaPrecoItem (ListaPreco, Produto, UN, Preco) VALUES (2, 2, 'UN', 116.90);
INSERT INTO GERAL.ListaPrecoItem (ListaPreco, Produto, UN, Preco) VALUES (2, 3, 'UN', 179.90);
INSERT INTO GERAL.ListaPrecoItem (ListaPreco, Produto, UN, Preco) VALUES (2, 4, 'UN', 8.90);
INSERT INTO GERAL.ListaPrecoItem (ListaPreco, Produto, UN, Preco) VALUES (2, 4, 'CX', 89.00);


-- Product 5 shares product 1's reference (CAM-001): the item form's F6 lists it among product 1's similar products
-- (FrmProdutoSemelhante, by reference).
INSERT INTO GERAL.Produto (Codigo, Nome, Referencia, Unidade, Aliq, NCM, Inativo, Grupo, QuantidadeTotal, ControleEstoque, ControlarNumSerie, BalancaTipo, Categoria, TributacaoICMS)
    VALUES (5, 'CAMISETA BÁSICA GG', 'CAM-001', 'UN', 1, '61091000', 0, 0, 20, 1, 0, 0, '', '');
INSERT INTO GERAL.ProdutoFilial (Produto, Filial, PrecoVenda, QuantidadeAtual, EstoqueMinimo, CustoCompra, CustoCompraInformado, CustoMedio, CustoReposicao) VALUES (5, '1', 54.90, 20, 0, 22, 22, 22, 22);
INSERT INTO GERAL.ProdutoUnidade (Produto, UN, Quantidade, SugerirNaVenda) VALUES (5, 'UN', 1, 1);
INSERT INTO GERAL.ProdutoBarra (Barra, BarraTexto, Produto, Quantidade, UnidadeBarra) VALUES ('7899999000053', '7899999000053', '5', 1, 'UN');
INSERT INTO GERAL.ListaPrecoItem (ListaPreco, Produto, UN, Preco) VALUES (1, 5, 'UN', 54.90);

-- Product 6 is sold by serial number (ControlarNumSerie): a new item of it opens FrmLoteSerieSaida. Its 3 serials
-- came in by a purchase (movement 951, level 1, stock type 10 COMPRA): item 952, serials SN-0001..SN-0003
-- (MovimentoItemAux Tipo 10, one unit each). Its status is 2 (invoiced): the first-run NotaSaida_StatusIgnoraLote
-- setting (0) leaves the lots of status-0 movements out.
INSERT INTO GERAL.Produto (Codigo, Nome, Referencia, Unidade, Aliq, NCM, Inativo, Grupo, QuantidadeTotal, ControleEstoque, ControlarNumSerie, BalancaTipo, Categoria, TributacaoICMS)
    VALUES (6, 'CELULAR SMART X', 'CEL-006', 'UN', 1, '85171231', 0, 0, 3, 1, 1, 0, '', '');
INSERT INTO GERAL.ProdutoFilial (Produto, Filial, PrecoVenda, QuantidadeAtual, EstoqueMinimo, CustoCompra, CustoCompraInformado, CustoMedio, CustoReposicao) VALUES (6, '1', 999.00, 3, 0, 600, 600, 600, 600);
INSERT INTO GERAL.ProdutoUnidade (Produto, UN, Quantidade, SugerirNaVenda) VALUES (6, 'UN', 1, 1);
INSERT INTO GERAL.ProdutoBarra (Barra, BarraTexto, Produto, Quantidade, UnidadeBarra) VALUES ('7899999000060', '7899999000060', '6', 1, 'UN');
INSERT INTO GERAL.ListaPrecoItem (ListaPreco, Produto, UN, Preco) VALUES (1, 6, 'UN', 999.00);
INSERT INTO GERAL.Movimento (Controle, Filial, Nivel, Pedido, Nota, Forcli, TipoES, TipoOperacaoCod, Data, DataPedido, Natureza, StatusPedido)
    VALUES (951, 1, 1, 0, 5001, 0, 10, 0, '2024-01-10', '2024-01-10', '', 2);
INSERT INTO GERAL.MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, TotalItem, Tipo)
    VALUES (952, 951, 1, 6, 'CELULAR SMART X', 'UN', 3, 600, 1800, 10);
INSERT INTO GERAL.MovimentoItemAux (Controle, ControleDoItem, Tipo, LoteNumero, Quantidade, DataAlt) VALUES (953, 952, '10', 'SN-0001', '1', '2024-01-10');
INSERT INTO GERAL.MovimentoItemAux (Controle, ControleDoItem, Tipo, LoteNumero, Quantidade, DataAlt) VALUES (954, 952, '10', 'SN-0002', '1', '2024-01-10');
INSERT INTO GERAL.MovimentoItemAux (Controle, ControleDoItem, Tipo, LoteNumero, Quantidade, DataAlt) VALUES (955, 952, '10', 'SN-0003', '1', '2024-01-10');
