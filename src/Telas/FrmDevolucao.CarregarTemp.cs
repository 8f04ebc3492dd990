/*
 * Loads the items of one sales movement from the database picked in cmbBase into a temporary table
 * so they can be chosen for a return. CarregarTemp builds one query in the shared Funcoes.glSql1,
 * opens it in fTbl, and for each item row fills fSQL with the item's fields, unit value and
 * quantity. For each item a second query sums what linked movements have already returned, and
 * rows fully returned are skipped unless chkMostrarJaDevolvidos is checked. For operation type 1
 * outside CUPOMSMART, ICMS values can be taken again from the fiscal book before the row is
 * inserted into fTemp.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using static PedidoLojas.Net.Funcoes;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmDevolucao
    {
        /// <summary>
        /// Reads every item of the movement whose ItemControle equals byCtrl and writes one row
        /// into fTemp per item that passes the returned-quantity check; it inserts nothing if the
        /// query returns no rows.
        /// </summary>
        private void CarregarTemp(double byCtrl)
        {
            // Reused for every helper query below, so each OpenService call replaces the row read
            // by the one before it.
            var tblTemp = new Recordset();
            // Quantity already returned for the current item, reset to 0 for every row before the
            // sum query.
            long VendasAux = 0L;
            bool vVai = false;

            // glSql1 is a shared static string, so it must be reset before the new query is
            // appended to it.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT Movimento.Controle AS ControleMovimento, MovimentoItem.Controle AS ControleItem, Movimento.Filial, Movimento.Data, Movimento.Nota, Movimento.Forcli, Forcli.Nome AS ForcliNome, Movimento.Representante,";
            Funcoes.glSql1 += " MovimentoItem.UN, MovimentoItem.Controle, MovimentoItem.Produto, MovimentoItem.Descricao, MovimentoItem.NaturezaItem, MovimentoItem.QuantidadeCaixa, MovimentoItem.TotalItem, MovimentoItem.ValorUnitarioAux, Produto.Unidade, Produto.QtdEstocagemAtacado,";
            Funcoes.glSql1 += " MovimentoItem.Quantidade, MovimentoItem.ValorDescontoRateio, MovimentoItem.ValorAcrescimoRateio, ValorCustoMedio, ValorCustoRepos, ValorCustoCompra, ValorCustoCompraInfo, MovimentoItem.PrecoVenda, MovimentoItem.AliqICM, MovimentoItem.AliqICMRed,";
            Funcoes.glSql1 += " ValorUnitario, MovimentoItem.BaseICM, MovimentoItem.ValorICM, Produto.Referencia, Movimento.ValorProdutos,";
            Funcoes.glSql1 += " MovimentoItem.ValorOutrosItem,";
            // For CUPOMSMART the fiscal columns are replaced by zero literals under the same
            // aliases, so the reading loop can ask for the same column names whatever base is
            // chosen.
            if (cmbBase.Text != "CUPOMSMART")
            {
                Funcoes.glSql1 += " MovimentoItem.ValorFreteItem, MovimentoItem.ValorSeguroItem,";
                Funcoes.glSql1 += " Movimento.Pedido, Movimento.TipoCondPgto, MovimentoItemAux.pST, MovimentoItemAux.vBCSTRet, MovimentoItemAux.vICMSSTRet, MovimentoItemAux.pICMSST, Movimento.Transportadora, Movimento.Parcelas, MovimentoItem.AliqIPI, MovimentoItem.IPIUnidade,";
                Funcoes.glSql1 += " MovimentoItem.ValorICMSSubst, MovimentoItem.BaseICMSSubst, MovimentoItem.valorIPI, MovimentoItem.BaseIPI, MovimentoItem.PercMVA, MovimentoItem.PercICMSST, MovimentoItem.NumeroSerie, MovimentoItem.ValorDesconto, movimentoItem.PercICMDiferido, MovimentoItem.ValorICMDiferido,";
                Funcoes.glSql1 += " MovimentoItemAux.DIFALBaseCalcUFDestino, MovimentoItemAux.DIFALAliqICMSUFDestino, MovimentoItemAux.DIFALAliqICMSInterestadual, MovimentoItemAux.DIFALValorICMSUFDestino, MovimentoItemAux.DifalValorPobreza, MovimentoItemAux.DifalPercPobreza, movimento.ValorDesconto as ValorDescontoMovimento, MovimentoItem.valorIPIRateio,";
                Funcoes.glSql1 += " MovimentoItemAux.vBCFCP, MovimentoItemAux.pFCP, MovimentoItemAux.vFCP";
            }
            else
            {
                Funcoes.glSql1 += " 0 AS Pedido, 0 AS TipoCondPgto, 0 AS pST, 0 AS vBCSTRet, 0 AS vICMSSTRet, 0 AS pICMSST, 0 AS Transportadora, 0 AS Parcelas, 0 AS AliqIPI, 0 AS IPIUnidade, 0 AS ValorICMSSubst, 0 AS BaseICMSSubst,";
                Funcoes.glSql1 += " 0 AS valorIPI, 0 AS BaseIPI, 0 AS PercMVA, 0 AS PercICMSST, 0 AS NumeroSerie, 0 AS ValorDesconto, 0 as PercICMDiferido, 0 as ValorICMDiferido, 0 as DIFALBaseCalcUFDestino, 0 as DIFALAliqICMSUFDestino,";
                Funcoes.glSql1 += " 0 as DIFALAliqICMSInterestadual, 0 as DIFALValorICMSUFDestino, 0 as DifalValorPobreza, 0 as DifalPercPobreza, 0 AS valorIPIRateio, 0 as vBCFCP, 0 as pFCP, 0 as vFCP";
            }
            // Movimento and MovimentoItem are read from the database named in cmbBase.Text using
            // the "base..table" prefix, while Produto and Forcli below are left unqualified.
            Funcoes.glSql1 = Funcoes.glSql1 + " FROM " + cmbBase.Text + "..Movimento AS Movimento";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN " + cmbBase.Text + "..MovimentoItem AS MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
            Funcoes.glSql1 += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
            Funcoes.glSql1 += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            if (cmbBase.Text != "CUPOMSMART")
            {
                // Only the MovimentoItemAux row with Tipo 0 is joined, and the LEFT JOIN keeps
                // items that have no such row.
                Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN " + cmbBase.Text + "..MovimentoItemAux AS MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem and MovimentoItemAux.Tipo = 0";
                // For the other bases byCtrl is compared as a number; for CUPOMSMART it is
                // compared as quoted text.
                Funcoes.glSql1 = Funcoes.glSql1 + " WHERE ItemControle = " + byCtrl.ToString();
            }
            else
                Funcoes.glSql1 = Funcoes.glSql1 + " WHERE ItemControle = '" + byCtrl.ToString() + "'";

            long produtoFiltro;
            // The product filter is added only when the box is not "0" or empty and its trimmed
            // text parses as a long; the parsed value is used, so " 12 " filters by 12.
            if (txtProduto.Text != "0" & txtProduto.Text != "" && long.TryParse(txtProduto.Text.Trim(), out produtoFiltro))
                Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItem.Produto = " + produtoFiltro.ToString();
            // Each row of this result yields at most one insert into fTemp.
            fTbl.OpenService(Funcoes.glSql1, "Movimento", cmbBase.Text);
            while (!fTbl.EOF)
            {
                // fSQL is cleared per row so fields added for the previous item do not reach this
                // item's insert.
                fSQL.Clear();
                // Agrupa gets the trimmed supplier or customer name, while Nome below keeps it
                // untrimmed.
                fSQL.Add("Agrupa", fTbl.Field<string>("ForcliNome").Trim(), false);
                // When Controle is numeric, both Controle and ControleMovimento go into numeric
                // fields; otherwise both go into the Guid text fields, and that choice rests only
                // on Controle.
                if (Funcoes.IsNumeric(fTbl.Field<string>("Controle")))
                {
                    fSQL.Add("Controle", fTbl.Field<double>("Controle"));
                    fSQL.Add("ControleMovimento", fTbl.Field<double>("ControleMovimento"));
                }
                else
                {
                    fSQL.Add("CtrlGuid", fTbl.Field<string>("Controle"), false);
                    fSQL.Add("CtrlMovimentoGuid", fTbl.Field<string>("ControleMovimento"), false);
                }
                if (Funcoes.IsNumeric(fTbl.Field<string>("ControleItem")))
                    fSQL.Add("ControleItem", fTbl.Field<double>("ControleItem"));
                else
                    fSQL.Add("ControleItemGuid", fTbl.Field<string>("ControleItem"), false);
                fSQL.Add("Filial", fTbl.Field<int>("Filial"));
                fSQL.Add("CFOP", fTbl.Field<string>("NaturezaItem"), false);
                fSQL.Add("Codigo", fTbl.Field<long>("Produto"));
                fSQL.Add("Nome", fTbl.Field<string>("ForcliNome"), false);
                // The trimmed description is cut to at most 500 characters; Math.Min stops
                // Substring from failing on shorter text.
                fSQL.Add("Descricao", fTbl.Field<string>("Descricao").Trim().Substring(0, Math.Min(fTbl.Field<string>("Descricao").Trim().Length, 500)), false);
                fSQL.Add("UN", fTbl.Field<string>("UN"), false);
                fSQL.Add("tmpAliqIPI", fTbl.Field<string>("AliqIPI"), false);
                fSQL.Add("Nota", fTbl.Field<int>("Nota"));
                fSQL.Add("Pedido", fTbl.Field<int>("Pedido"));
                fSQL.Add("Data", fTbl.Field<DateTime>("Data"));
                fSQL.Add("Forcli", fTbl.Field<int>("Forcli"));
                fSQL.Add("Vendedor", fTbl.Field<int>("Representante"));
                fSQL.Add("ValorCustoMedio", fTbl.Field<decimal>("ValorCustoMedio"));
                fSQL.Add("ValorCustoRepos", fTbl.Field<decimal>("ValorCustoRepos"));
                fSQL.Add("ValorCustoCompra", fTbl.Field<decimal>("ValorCustoCompra"));
                fSQL.Add("ValorCustoCompraInfo", fTbl.Field<decimal>("ValorCustoCompraInfo"));
                fSQL.Add("PrecoVenda", fTbl.Field<decimal>("PrecoVenda"));
                fSQL.Add("AliqICM", fTbl.Field<decimal>("AliqICM"));
                fSQL.Add("AliqICMRed", fTbl.Field<decimal>("AliqICMRed"));
                fSQL.Add("ValorICMSSubst", fTbl.Field<decimal>("ValorICMSSubst"));
                fSQL.Add("BaseICMSSubst", fTbl.Field<decimal>("BaseICMSSubst"));
                fSQL.Add("ValorICMS", fTbl.Field<decimal>("ValorICM"));
                fSQL.Add("BaseICMS", fTbl.Field<decimal>("BaseICM"));
                fSQL.Add("ValorIPI", fTbl.Field<decimal>("ValorIPI"));
                fSQL.Add("BaseIPI", fTbl.Field<decimal>("BaseIPI"));
                fSQL.Add("ValorIPIRateio", fTbl.Field<decimal>("ValorIPIRateio"));
                fSQL.Add("BaseSTRet", fTbl.Field<decimal>("vBCSTRet"));
                fSQL.Add("PercentualSTRet", fTbl.Field<decimal>("pST"));
                fSQL.Add("ValorSTRet", fTbl.Field<decimal>("vICMSSTRet"));
                // QtdVenda always starts at 0 here.
                fSQL.Add("QtdVenda", 0);
                // The ST percentage comes from PercICMSST when it is positive; otherwise pICMSST
                // is added as text.
                if (fTbl.Field<decimal>("PercICMSST") > 0)
                    fSQL.Add("PercentualST", fTbl.Field<double>("PercICMSST"));
                else
                    fSQL.Add("PercentualST", fTbl.Field<string>("pICMSST"), false);
                fSQL.Add("MVA", fTbl.Field<decimal>("PercMVA"));
                // The item discount is copied only when this setting is "1" and operation type
                // index 1 is selected.
                if (glDevolucaoConfig.chkGerarDevolucaoSobreItensComDesconto == "1")
                {
                    if (cmbTipoOperacao.SelectedIndex == 1)
                        fSQL.Add("ValorDesconto", fTbl.Field<decimal>("ValorDesconto"));
                }
                // w holds the sold quantity that is compared with the returned quantity to decide
                // whether the row is kept.
                int w = 0;
                // Box quantities are used only when QuantidadeCaixa is positive and the product
                // unit is not M3 or M2. Example: TotalItem 100, ValorDescontoRateio 10,
                // QuantidadeCaixa 3 gives Valor (100 - 10) / 3 = 30 without the setting; with it,
                // it gives (100 + ValorDesconto) / 3.
                if (fTbl.Field<int>("QuantidadeCaixa") > 0 && (fTbl.Field<string>("Unidade").ToUpper() != "M3" && fTbl.Field<string>("Unidade").ToUpper() != "M2"))
                {
                    fSQL.Add("Qtde", fTbl.Field<int>("QuantidadeCaixa"));
                    if (glDevolucaoConfig.GerarDevolucaoSobreItensSemDesconto == "1")
                        fSQL.Add("Valor", (fTbl.Field<decimal>("TotalItem") + fTbl.Field<decimal>("ValorDesconto")) / fTbl.Field<decimal>("QuantidadeCaixa"));
                    else
                        fSQL.Add("Valor", (fTbl.Field<decimal>("TotalItem") - fTbl.Field<decimal>("ValorDescontoRateio")) / fTbl.Field<decimal>("QuantidadeCaixa"));
                    w = fTbl.Field<int>("QuantidadeCaixa");
                    // QtdEstocagem falls back to 1 when the product has no positive wholesale
                    // storage quantity.
                    if (fTbl.Field<int>("QtdEstocagemAtacado") > 0)
                        fSQL.Add("QtdEstocagem", fTbl.Field<int>("QtdEstocagemAtacado"));
                    else
                        fSQL.Add("QtdEstocagem", 1);
                }
                else
                {
                    // M2/M3 products, or items with no box quantity, end up here. Qtde still
                    // prefers QuantidadeCaixa when it is positive, but w always uses Quantidade.
                    if (fTbl.Field<int>("QuantidadeCaixa") > 0)
                        fSQL.Add("Qtde", fTbl.Field<int>("QuantidadeCaixa"));
                    else
                        fSQL.Add("Qtde", fTbl.Field<int>("Quantidade"));
                    // When Quantidade is 0, no Valor is added, and this also avoids the divisions
                    // below.
                    if (fTbl.Field<int>("Quantidade") > 0)
                    {
                        if (glDevolucaoConfig.GerarDevolucaoSobreItensSemDesconto == "1")
                        {
                            fSQL.Add("Valor", (fTbl.Field<decimal>("TotalItem") + fTbl.Field<decimal>("ValorDesconto")) / fTbl.Field<decimal>("Quantidade"));
                        }
                        else
                        {
                            // Without the setting, the discounted total is divided by
                            // QuantidadeCaixa when it is positive and by Quantidade otherwise.
                            // Example: TotalItem 50, rateio 0, Quantidade 5 with no boxes gives
                            // 10.
                            if (fTbl.Field<int>("QuantidadeCaixa") > 0)
                                fSQL.Add("Valor", (fTbl.Field<decimal>("TotalItem") - fTbl.Field<decimal>("ValorDescontoRateio")) / fTbl.Field<decimal>("QuantidadeCaixa"));
                            else
                                fSQL.Add("Valor", (fTbl.Field<decimal>("TotalItem") - fTbl.Field<decimal>("ValorDescontoRateio")) / fTbl.Field<decimal>("Quantidade"));
                        }
                    }
                    // In this branch the storage factor is always 1.
                    fSQL.Add("QtdEstocagem", 1);
                    w = fTbl.Field<int>("Quantidade");
                }
                // Freight and insurance are read only outside CUPOMSMART, since that base's query
                // does not select those columns.
                if (cmbBase.Text != "CUPOMSMART")
                {
                    fSQL.Add("Frete", fTbl.Field<decimal>("ValorFreteItem"));
                    fSQL.Add("Seguro", fTbl.Field<decimal>("ValorSeguroItem"));
                }
                fSQL.Add("Outros", fTbl.Field<decimal>("ValorOutrosItem"));
                fSQL.Add("Acrescimo", fTbl.Field<decimal>("ValorAcrescimoRateio"));
                fSQL.Add("ValorUnitarioBruto", fTbl.Field<decimal>("ValorUnitario"));
                fSQL.Add("tmpIPIUnidade", fTbl.Field<decimal>("IPIUnidade"));
                // Any positive installment count forces TipoCondPgto to 1; otherwise the
                // movement's own value is kept.
                if (fTbl.Field<int>("Parcelas") > 0)
                    fSQL.Add("TipoCondPgto", 1);
                else
                    fSQL.Add("TipoCondPgto", fTbl.Field<int>("tipoCondPgto"));
                // Spaces are removed because fNaturezas is pasted into an IN list below; for
                // example, "1, 2" becomes "1,2".
                fNaturezas = fNaturezas.Replace(" ", "");
                Funcoes.glSql1 = "";
                // The sum counts box quantity when it is positive and unit quantity otherwise, and
                // ISNULL turns "no rows" into 0.
                Funcoes.glSql1 += " SELECT ISNULL(SUM(CASE WHEN QuantidadeCaixa > 0 THEN QuantidadeCaixa ELSE Quantidade END), 0) AS Qtde";
                Funcoes.glSql1 += " FROM MovimentoItem";
                // Only movements with Origem 9 count, and only those linked to this item through
                // MovimentoItemVinculo.
                Funcoes.glSql1 += " INNER JOIN Movimento ON Movimento.Controle = MovimentoItem.ItemControle AND Movimento.Origem = 9";
                Funcoes.glSql1 += " INNER JOIN StatusPedido on Movimento.StatusPedido = StatusPedido.Codigo";
                Funcoes.glSql1 += " LEFT JOIN MovimentoItemVinculo ON MovimentoItem.Controle = MovimentoItemVinculo.ControleDoItem";
                Funcoes.glSql1 = Funcoes.glSql1 + " WHERE MovimentoItem.Produto = " + fTbl.Field<string>("Produto");
                // The link is matched on the numeric origin control or on the Guid column,
                // following how ControleItem is stored.
                if (Funcoes.IsNumeric(fTbl.Field<string>("ControleItem")))
                    Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItemVinculo.ControleDoItemOrigem = " + fTbl.Field<string>("ControleItem");
                else
                    Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItemVinculo.ControleDoItemOrigemGuid = '" + fTbl.Field<string>("ControleItem") + "'";
                // An empty fNaturezas adds no filter, so every nature counts.
                if (fNaturezas != "") Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.Natureza IN (" + fNaturezas + ")";
                // Movements whose StatusPedido has Tipo 4 are left out of the returned total.
                Funcoes.glSql1 += " AND StatusPedido.Tipo <> 4";
                VendasAux = 0L;
                // Runs on the GERAL connection with unqualified tables. QtdeDevolvida is added
                // only when the sum is positive.
                tblTemp.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                if (!tblTemp.EOF)
                {
                    if (tblTemp.Field<long>("Qtde") > 0L)
                    {
                        fSQL.Add("QtdeDevolvida", tblTemp.Field<long>("Qtde"));
                        VendasAux = tblTemp.Field<long>("Qtde");
                    }
                }

                // Unless the user asks to see returned items, a row is kept only while the
                // returned amount is below the sold amount. Example: w 5 with 3 returned is kept,
                // while 5 returned is skipped.
                vVai = true;
                if (!chkMostrarJaDevolvidos.Checked)
                {
                    if (!(VendasAux < w))
                        vVai = false;
                }
                if (vVai)
                {
                    // These fields are added only for rows that will be inserted.
                    fSQL.Add("Referencia", fTbl.Field<string>("Referencia"), false);
                    fSQL.Add("Transportadora", fTbl.Field<int>("Transportadora"));
                    fSQL.Add("NumeroSerie", fTbl.Field<string>("NumeroSerie"), false);
                    fSQL.Add("ValorProdutos", fTbl.Field<decimal>("ValorProdutos"));
                    fSQL.Add("PercICMDiferido", fTbl.Field<decimal>("PercICMDiferido"));
                    fSQL.Add("ValorICMDiferido", fTbl.Field<decimal>("ValorICMDiferido"));
                    fSQL.Add("BaseICMSDIFAL", fTbl.Field<decimal>("DIFALBaseCalcUFDestino"));
                    fSQL.Add("ValorICMSDIFAL", fTbl.Field<decimal>("DifalValorICMSUFDestino"));
                    fSQL.Add("AliqUFDestinoDIFAL", fTbl.Field<decimal>("DIFALAliqICMSUFDestino"));
                    fSQL.Add("AliqInterestadualDIFAL", fTbl.Field<decimal>("DIFALAliqICMSInterestadual"));
                    fSQL.Add("DifalValorPobreza", fTbl.Field<decimal>("DifalValorPobreza"));
                    fSQL.Add("DifalPercPobreza", fTbl.Field<decimal>("DifalPercPobreza"));
                    fSQL.Add("vBCFCP", fTbl.Field<decimal>("vBCFCP"));
                    fSQL.Add("pFCP", fTbl.Field<decimal>("pFCP"));
                    fSQL.Add("vFCP", fTbl.Field<decimal>("vFCP"));

                    // The ICMS fields added above from the movement are added again from the
                    // fiscal book only for operation type 1 outside CUPOMSMART.
                    if (cmbBase.Text != "CUPOMSMART" && cmbTipoOperacao.SelectedIndex == 1)
                    {
                        //Não utilizar o banco CRP0001 pois é um devolução por fora do Sistema, logo no LF utiliza o 
                        //Banco de dados do representante, por isso a alteração de CRP0001 para Geral
                        tblTemp.OpenService("SELECT Enquadramento FROM CRP0001..Filial WHERE Codigo = " + fTbl.Field<int>("Filial").ToString(), "#temp", "GERAL");
                        // Only branches whose Enquadramento is not 1 go on to look up the fiscal
                        // book.
                        if (tblTemp.Field<int>("Enquadramento") != 1)
                        {
                            // LIVEmpresa maps the branch to the code that names its fiscal book
                            // database.
                            tblTemp.OpenService("SELECT Codigo FROM LIVEmpresa WHERE Filial = " + fTbl.Field<string>("Filial"), "LIVEmpresa", "GERAL");
                            if (!tblTemp.EOF)
                            {
                                // The query text is built before OpenService runs, so Codigo is
                                // still read from the LIVEmpresa row. It is padded to four digits,
                                // so code 7 gives database LIV0007.
                                tblTemp.OpenService("SELECT vBC, pICMS, vICMS, CST, pDif, vICMSDif FROM LIV" + tblTemp.Field<int>("Codigo").ToString("0000") + "..MovimentoLivroProdutoXML AS MovimentoLivroProdutoXML WHERE ControleDoItemGeral = " + fTbl.Field<string>("ControleItem"), "MovimentoLivroProdutoXML", "LIV" + tblTemp.Field<int>("Codigo").ToString("0000"));
                                if (!tblTemp.EOF)
                                {
                                    // Formatting with "0.00" and parsing back rounds to two
                                    // decimals; for example, 12.3456 becomes 12.35.
                                    decimal valorICMS = Funcoes.CDec(tblTemp.Field<decimal>("vICMS").ToString("0.00"));
                                    fSQL.Add("BaseICMS", Funcoes.CDec(tblTemp.Field<decimal>("vBC").ToString("0.00")));
                                    fSQL.Add("ValorICMS", valorICMS);
                                    fSQL.Add("AliqICM", tblTemp.Field<decimal>("pICMS"));
                                    fSQL.Add("PercICMDiferido", tblTemp.Field<decimal>("pDif"));
                                    // A positive deferred ICMS value from the book is used
                                    // directly; otherwise one is derived from base, rate and the
                                    // charged ICMS.
                                    if (tblTemp.Field<decimal>("vICMSDif") > 0)
                                    {
                                        fSQL.Add("ValorICMdiferido", Funcoes.CDec(tblTemp.Field<decimal>("vICMSDif").ToString("0.00")));
                                    }
                                    else
                                    {
                                        // Example: vBC 1000 at pICMS 18 gives valorICM 180; with
                                        // vICMS 120, difICM is 60, and 60 * 100 / 180 gives
                                        // 33.3333. When difICM or valorICM is 0, difICM itself is
                                        // added, which also avoids dividing by zero.
                                        decimal vBC = Funcoes.CDec(tblTemp.Field<decimal>("vBC").ToString("0.00"));
                                        decimal valorICM = Funcoes.CDec(((vBC * tblTemp.Field<decimal>("pICMS")) / 100).ToString("0.00"));
                                        decimal difICM = Funcoes.CDec((valorICM - valorICMS).ToString("0.00"));
                                        //LivroFiscal
                                        if (difICM == 0 || valorICM == 0)
                                            fSQL.Add("ValorICMDiferido", difICM);
                                        else
                                            fSQL.Add("ValorICMDiferido", Funcoes.CDec(((difICM * 100) / valorICM).ToString("0.0000")));
                                    }
                                }
                            }
                        }
                    }
                    // fTemp names the target table, and fSQL.Insert(false) supplies the rest of
                    // the statement built from the fields added for this row. Each call runs on
                    // TEMPORARIO with a new Guid.
                    Funcoes.ExecuteService("INSERT INTO " + fTemp + fSQL.Insert(false), "TEMPORARIO", Guid.NewGuid());
                }
                // The move is made whether or not the row was inserted, so skipped items still
                // advance the loop.
                fTbl.MoveNext();
            }
            // After all rows, any QtdeDev of 0 in the temporary table becomes NULL.
            Funcoes.ExecuteService("UPDATE " + fTemp + " SET QtdeDev = NULL WHERE QtdeDev = 0", "TEMPORARIO", Guid.NewGuid());
        }
    }
}
