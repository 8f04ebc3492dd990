-- Orders (frmListaPedido, FrmPedidoLojas, FrmPedidoLojasItem): the routines their SQL needs (MariaDB's own SQL).
DELIMITER //

-- The price list's prices of a product, a table-valued function on SQL Server:
--   SELECT ListaOrigem, Preco FROM dbo.TabelaListaPreco(lista, 'yyyy/MM/dd', produto, 0) WHERE UN = 'UN'
-- MariaDB has none, so the data service calls this procedure first and reads the temporary table of the same name
-- that it fills: one row per unit of the product in the list (GERAL.ListaPrecoItem), ListaOrigem 'Promocao' when the
-- list is a promotional one (ListaPreco.TabelaPromocional = 1), else 'Lista'. The date and the last argument are
-- taken and not used (the list items carry no validity).
CREATE PROCEDURE GERAL.TabelaListaPreco(IN byLista INT, IN byData VARCHAR(20), IN byProduto INT, IN byArg4 INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS GERAL.TabelaListaPreco;
    CREATE TEMPORARY TABLE GERAL.TabelaListaPreco AS
        SELECT ListaPrecoItem.ListaPreco, ListaPrecoItem.Produto, ListaPrecoItem.UN, ListaPrecoItem.Preco,
               IF(ListaPreco.TabelaPromocional = 1, 'Promocao', 'Lista') AS ListaOrigem
        FROM GERAL.ListaPrecoItem
        INNER JOIN GERAL.ListaPreco ON ListaPreco.Codigo = ListaPrecoItem.ListaPreco
        WHERE ListaPrecoItem.ListaPreco = byLista AND ListaPrecoItem.Produto = byProduto;
END //

DELIMITER ;

-- The cost the order item form shows is the ProdutoFilial column this setting names (CustoCompra,
-- CustoCompraInformado, CustoReposicao, CustoMedio) or 'Não Mostrar' / '' (FrmPedidoLojasItem); '0' names no column.
UPDATE GERAL.ConfigRelatorio SET Dado = 'CustoReposicao' WHERE Chave = 'PedidoLojasCustoProdutoTelaItens';
