-- Returns (FrmDevolucao): first-run settings the return screen needs.

-- The default CFOP of a return is a CFOP or nothing: '0' (no such CFOP) stopped every return; empty lets the screen
-- take the sold CFOP's NaturezaDestino (OperacoesFiscais), as the settings object's own default "" does.
UPDATE GERAL.ConfigRelatorio SET Dado = '' WHERE Chave = 'DevolucaoPedidotxtCFOPCondPadrao';

-- The fiscal coupon bases keep their own copy of the product, customer and CFOP tables (the return screen joins them
-- unqualified on the chosen base): the first-run ones.
INSERT INTO CUPOM.Produto SELECT * FROM GERAL.Produto;
INSERT INTO CUPOM.Forcli SELECT * FROM GERAL.Forcli;
INSERT INTO CUPOM.OperacoesFiscais SELECT * FROM GERAL.OperacoesFiscais;
INSERT INTO CUPOMSMART.Produto SELECT * FROM GERAL.Produto;
INSERT INTO CUPOMSMART.Forcli SELECT * FROM GERAL.Forcli;
INSERT INTO CUPOMSMART.OperacoesFiscais SELECT * FROM GERAL.OperacoesFiscais;
