-- Returns (FrmDevolucao): first-run rows the return screen needs.

-- The fiscal coupon bases keep their own copy of the product, customer and CFOP tables (the return screen joins them
-- unqualified on the chosen base): the first-run ones.
INSERT INTO CUPOM.Produto SELECT * FROM GERAL.Produto;
INSERT INTO CUPOM.Forcli SELECT * FROM GERAL.Forcli;
INSERT INTO CUPOM.OperacoesFiscais SELECT * FROM GERAL.OperacoesFiscais;
INSERT INTO CUPOMSMART.Produto SELECT * FROM GERAL.Produto;
INSERT INTO CUPOMSMART.Forcli SELECT * FROM GERAL.Forcli;
INSERT INTO CUPOMSMART.OperacoesFiscais SELECT * FROM GERAL.OperacoesFiscais;
