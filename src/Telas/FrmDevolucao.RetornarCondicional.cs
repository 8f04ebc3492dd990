/*
 * Searches sale items from a chosen database for a date range and optional client, seller, order,
 * product and branch filters, and loads them into the temporary table named by fTemp. For each
 * item the search works out a unit value and looks up how much was already returned and sold
 * through linked movements, storing the remaining difference. The form-level recordset fTbl, the
 * row builder fSQL and the shared SQL buffers Funcoes.glSql1 and glSql2 are reused from one step
 * to the next. RetornarCondicional then calls AtualizaGridFiltros, which first rebuilds the grid
 * columns in GridFiltroMontar and then binds a query over fTemp. Two TextChanged handlers keep the
 * note and order fields from being used together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.UserControls;
using TextBox.Net;
using static Namtuk.MyCommandButtonNET;
using System.ServiceModel;


namespace PedidoLojas.Net.Telas
{
    public partial class FrmDevolucao : Form
    {
        /// <summary>
        /// Runs the whole search: it optionally empties fTemp, builds the main query, checks the
        /// order count for multi-order input, inserts one fTemp row per item found and refreshes
        /// the grid. It returns early without querying items when the order count check fails.
        /// </summary>
        private void RetornarCondicional()
        {
            Recordset tbl = new Recordset();
            // Only AtualizaGridFiltros binds the grid again, so the grid stays empty when the
            // search finds no rows or stops at the order check.
            fGridFiltro.DataSource = null;
            // With the box unchecked, fTemp is emptied so it holds only this search's rows. With
            // it checked, new rows are added to those already there.
            if (!chkNaoLimparListaAoPesquisar.Checked)
            {
                Funcoes.ExecuteService($@"DELETE FROM {fTemp}", "TEMPORARIO", Guid.NewGuid());
            }

            // glSql1 is a shared buffer. The order check below reuses this same text, and
            // AtualizaGridFiltros overwrites it afterwards.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT Movimento.Controle AS ControleMovimento, Movimento.Filial, Movimento.Pedido, Movimento.Data, Movimento.Nota, Movimento.Forcli, Forcli.Nome AS ForcliNome, Movimento.Representante, Movimento.TipoCondPgto,";
            Funcoes.glSql1 += " Movimento.Parcelas, MovimentoItem.UN, MovimentoItem.Controle, MovimentoItem.Produto, MovimentoItem.Descricao, MovimentoItem.NaturezaItem, MovimentoItem.QuantidadeCaixa, MovimentoItem.TotalItem, Produto.Unidade, Produto.QtdEstocagemAtacado,";
            Funcoes.glSql1 += " MovimentoItem.Quantidade, MovimentoItem.AliqIPI, MovimentoItem.IPIUnidade, MovimentoItem.ValorDescontoRateio, ValorCustoMedio, ValorCustoRepos, ValorCustoCompra, ValorCustoCompraInfo, MovimentoItem.PrecoVenda, MovimentoItem.AliqICM, MovimentoItem.AliqICMRed,";
            Funcoes.glSql1 += " MovimentoItem.ValorICMSSubst, MovimentoItem.BaseICMSSubst, valorunitario, MovimentoItem.valorIPI, MovimentoItem.BaseIPI, MovimentoItem.baseICM, MovimentoItem.ValorICM, MovimentoItem.ValorDesconto, MovimentoItem.NumeroSerie";
            // Movimento and MovimentoItem are read from the database named in cmbBase. Produto and
            // Forcli are unqualified, so they resolve in whatever database the query runs against.
            Funcoes.glSql1 += $@" FROM {cmbBase.Text}..Movimento AS Movimento";
            Funcoes.glSql1 += $@" INNER JOIN {cmbBase.Text}..MovimentoItem AS MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
            Funcoes.glSql1 += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
            // A LEFT JOIN keeps items whose Forcli code has no row in Forcli.
            Funcoes.glSql1 += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            // BETWEEN includes both ends of the range. The dates are formatted by
            // Funcoes.DataPesquisa.
            Funcoes.glSql1 += $@" WHERE Movimento.Data BETWEEN {Funcoes.DataPesquisa(ucDataInicial.GetData())} AND {Funcoes.DataPesquisa(ucDataFinal.GetData())}";
            // In each filter field, a value of "0" turns that filter off.
            if (txtForcli.Text != "0")
                Funcoes.glSql1 += $@" AND Movimento.Forcli = {Funcoes.CInt(txtForcli.Text)}";
            if (txtVendedor.Text != "0")
                Funcoes.glSql1 += $@" AND Movimento.Representante = {Funcoes.CInt(txtVendedor.Text)}";
            // The field may hold several orders separated by commas. The text is passed with ','
            // to GERAL..Split and only items ISNUMERIC accepts are kept, so "10,20,x" filters on
            // 10 and 20. Single quotes are doubled so the text stays inside its string literal.
            if (txtPedido.Text != "0")
                Funcoes.glSql1 += $@" AND Movimento.Pedido IN (SELECT Items FROM GERAL..Split('{txtPedido.Text.Replace("'", "''")}', ',') WHERE ISNUMERIC(Items) = 1)";
            // Product text that is not a valid long becomes 0 in the filter.
            if (txtProduto.Text != "0")
                Funcoes.glSql1 += $@" AND MovimentoItem.Produto = {(long.TryParse(txtProduto.Text, out long produto) ? produto : 0)}";
            if (txtFilial.Text != "0")
                Funcoes.glSql1 += $@" AND MovimentoItem.Filial = {Funcoes.CInt(txtFilial.Text)}";
            if (txtPedido.Text != "")
            {
                // The order count check runs only when fVetorPedidos has more than one entry.
                if (fVetorPedidos.Length > 1)
                {
                    // Everything from " FROM " onward is copied so the count query uses exactly
                    // the same joins and filters as the main query. The index > 0 guard skips the
                    // check if that text is not found.
                    int index = Funcoes.glSql1.IndexOf(" FROM ");
                    if (index > 0)
                    {
                        Recordset tblPedido = new Recordset();
                        Funcoes.glSql2 = "SELECT DISTINCT Pedido " + Funcoes.glSql1.Substring(index);
                        tblPedido.OpenService(Funcoes.glSql2, "#temp", "GERAL");
                        // The number of distinct orders found must equal fVetorPedidos.Length + 1;
                        // for example, a length of 2 requires 3 orders. On a mismatch the user is
                        // warned and the method stops before any row is loaded.
                        if (tblPedido.RecordCount != (fVetorPedidos.Length + 1))
                        {
                            MessageBox.Show("O numero de pedidos informados é diferente do numero de pedidos encontrados !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtPedido.Focus();
                            return;

                        }
                    }
                }
            }

            // fTbl is the form-level recordset. AtualizaGridFiltros later reuses it for the total,
            // which replaces these rows.
            fTbl.OpenService(Funcoes.glSql1, "#TEMP", "GERAL");
            if (!fTbl.EOF)
            {
                // Starts as each item's own movement date and is overwritten by the latest return
                // or sale date found for the item.
                string ultimaDataNF = "";


                barPesquisa.Minimum = 0;
                // The bar's maximum is the row count, and it advances by one per row.
                barPesquisa.Maximum = fTbl.RecordCount;
                barPesquisa.Value = 0;
                barPesquisa.Visible = true;
                cmdPesquisar.Enabled = false;

                while (!fTbl.EOF)
                {
                    barPesquisa.Value += 1;
                    ultimaDataNF = fTbl.Field<DateTime>("Data").ToString("dd/MM/yyyy");

                    // fSQL collects column/value pairs for a single row. It is cleared for each
                    // item and turned into the INSERT column and value lists by
                    // fSQL.Insert(false).
                    fSQL.Clear();
                    fSQL.Add("Agrupa", fTbl.Field<string>("ForcliNome").Trim(), false);
                    fSQL.Add("Controle", fTbl.Field<double>("Controle"));
                    fSQL.Add("ControleMovimento", fTbl.Field<double>("ControleMovimento"));
                    fSQL.Add("Filial", fTbl.Field<int>("Filial"));
                    fSQL.Add("CFOP", fTbl.Field<string>("NaturezaItem"), false);
                    fSQL.Add("Codigo", fTbl.Field<string>("Produto"), false);
                    fSQL.Add("Nome", fTbl.Field<string>("ForcliNome"), false);
                    string descricao = fTbl.Field<string>("Descricao").Trim();
                    // The description is trimmed and then cut to 50 characters, so a 60-character
                    // text keeps its first 50.
                    fSQL.Add("Descricao", descricao.Length > 50 ? descricao.Substring(0, 50) : descricao, false);
                    fSQL.Add("UN", fTbl.Field<string>("UN"), false);

                    fSQL.Add("tmpAliqIPI", fTbl.Field<int>("AliqIPI"));
                    fSQL.Add("Nota", fTbl.Field<int>("Nota"));
                    fSQL.Add("Pedido", fTbl.Field<int>("Pedido"));
                    fSQL.Add("Data", fTbl.Field<DateTime>("Data"));
                    fSQL.Add("Forcli", fTbl.Field<int>("Forcli"));
                    fSQL.Add("Vendedor", fTbl.Field<int>("Representante"));
                    fSQL.Add("TipoCondPgto", fTbl.Field<int>("TipoCondPgto"));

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


                    // Both quantities stay 0 when the linked-movement query returns no row.
                    decimal QtdeDev = 0;
                    decimal QtdeVen = 0;

                    decimal Qtde;
                    decimal QtdeCaixa;
                    // When the item was sold by the box, the quantity and unit value are per box.
                    // With TotalItem 90, a discount of 10 and 4 boxes, Valor is (90+10)/4 = 25.
                    // Config "1" adds back ValorDesconto; any other value adds back
                    // ValorDescontoRateio.
                    if (fTbl.Field<decimal>("QuantidadeCaixa") > 0)
                    {
                        Qtde = fTbl.Field<decimal>("QuantidadeCaixa");
                        if (Funcoes.glDevolucaoConfig.GerarDevolucaoSobreItensSemDesconto == "1")
                            fSQL.Add("Valor", ((fTbl.Field<decimal>("TotalItem") + fTbl.Field<decimal>("ValorDesconto")) / fTbl.Field<decimal>("QuantidadeCaixa")));
                        else
                            fSQL.Add("Valor", ((fTbl.Field<decimal>("TotalItem") + fTbl.Field<decimal>("ValorDescontoRateio"))) / fTbl.Field<decimal>("QuantidadeCaixa"));
                        QtdeCaixa = fTbl.Field<decimal>("QuantidadeCaixa");

                        // The product's QtdEstocagemAtacado is used when it is positive; otherwise
                        // 1 is used.
                        if (fTbl.Field<decimal>("QtdEstocagemAtacado") > 0)
                            fSQL.Add("QtdEstocagem", fTbl.Field<decimal>("QtdEstocagemAtacado"));
                        else
                            fSQL.Add("QtdEstocagem", 1);
                    }
                    else
                    {
                        Qtde = fTbl.Field<decimal>("Quantidade");
                        // Valor is added only for a positive Quantidade, which avoids dividing by
                        // zero. A row without Valor is later skipped by the ValorTotal update.
                        if (fTbl.Field<decimal>("Quantidade") > 0)
                        {
                            if (Funcoes.glDevolucaoConfig.GerarDevolucaoSobreItensSemDesconto == "1")
                                fSQL.Add("Valor", (fTbl.Field<decimal>("TotalItem") + fTbl.Field<decimal>("ValorDesconto")) / fTbl.Field<decimal>("Quantidade"));
                            else
                                fSQL.Add("Valor", (fTbl.Field<decimal>("TotalItem") + fTbl.Field<decimal>("ValorDescontoRateio")) / fTbl.Field<decimal>("Quantidade"));
                            QtdeCaixa = fTbl.Field<decimal>("QuantidadeCaixa");

                            if (fTbl.Field<decimal>("QtdEstocagemAtacado") > 0)
                                fSQL.Add("QtdEstocagem", fTbl.Field<decimal>("QtdEstocagemAtacado"));
                            else
                                fSQL.Add("QtdEstocagem", 1);
                        }

                        fSQL.Add("QtdEstocagem", 1);
                        QtdeCaixa = fTbl.Field<decimal>("QuantidadeCaixa");
                    }
                    // Qtde is in boxes or in units, depending on which branch ran above.
                    fSQL.Add("Qtde", Qtde);
                    fSQL.Add("ValorUnitarioBruto", fTbl.Field<decimal>("ValorUnitario"));
                    fSQL.Add("NumeroSerie", fTbl.Field<string>("NumeroSerie"), false);
                    decimal IPIUnidade = fTbl.Field<decimal>("IPIUnidade");
                    fSQL.Add("tmpIPIUnidade", IPIUnidade);
                    if (fTbl.Field<int>("Parcelas") > 0)
                        fSQL.Add("TipoCondPgto", 1);

                    // The batch declares its own variables, sums the linked returns and the linked
                    // sales for this item in two SELECTs, and returns both in a single row.
                    Funcoes.glSql2 = "";
                    Funcoes.glSql2 += " DECLARE @QtdeDev INTEGER, @DataDev DATETIME";
                    Funcoes.glSql2 += " SET @QtdeDev = 0, @DataDev = NULL";

                    Funcoes.glSql2 += " DECLARE @QtdeVen INTEGER, @DataVen DATETIME";
                    Funcoes.glSql2 += " SET @QtdeVen = 0, @DataVen = NULL";

                    Funcoes.glSql2 += " ";
                    // Each linked row counts QtdVinculo when it is positive, else QuantidadeCaixa
                    // when positive, else Quantidade. For example, QtdVinculo 0 and
                    // QuantidadeCaixa 2 count as 2. ISNULL gives 0 when nothing is linked.
                    Funcoes.glSql2 += " SELECT @QtdeDev = ISNULL(SUM(CASE WHEN QtdVinculo > 0 THEN QtdVinculo ELSE CASE WHEN QuantidadeCaixa > 0 THEN QuantidadeCaixa ELSE Quantidade END END), 0), @DataDev = MAX(Movimento.Data)";
                    Funcoes.glSql2 += " FROM MovimentoItem";
                    Funcoes.glSql2 += " INNER JOIN MovimentoItemVinculo ON MovimentoItem.Controle = MovimentoItemVinculo.ControleDoItem";
                    Funcoes.glSql2 += " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle AND Movimento.Origem = 9";
                    // Returns are linked rows of Origem 9 movements whose item type is the
                    // configured TipoRetornoCondicional or any TipoES code with Tipo 3.
                    Funcoes.glSql2 += $@" WHERE MovimentoItemVinculo.ControleDoItemOrigem = {fTbl.Field<string>("Controle")} AND (MovimentoItem.Tipo = {Funcoes.glDevolucaoConfig.TipoRetornoCondicional} OR MovimentoItem.Tipo IN (SELECT Codigo FROM TipoES WHERE Tipo = 3))";
                    Funcoes.glSql2 += " ";
                    Funcoes.glSql2 += " SELECT @QtdeVen = ISNULL(SUM(CASE WHEN QtdVinculo > 0 THEN QtdVinculo ELSE CASE WHEN QuantidadeCaixa > 0 THEN QuantidadeCaixa ELSE Quantidade END END), 0), @DataVen = MAX(Movimento.Data)";
                    Funcoes.glSql2 += " FROM MovimentoItem";
                    Funcoes.glSql2 += " INNER JOIN MovimentoItemVinculo ON MovimentoItem.Controle = MovimentoItemVinculo.ControleDoItem";
                    Funcoes.glSql2 += " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
                    // Sales are linked rows in movements of Origem 9 or whose Observacao1 starts
                    // with 'Venda Ref. Condicional:', with item type equal to
                    // TipoRetornoCondicional.
                    Funcoes.glSql2 += " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle AND (Movimento.Origem = 9 OR Observacao1 LIKE 'Venda Ref. Condicional:%')";
                    Funcoes.glSql2 += $@" WHERE MovimentoItemVinculo.ControleDoItemOrigem = {fTbl.Field<string>("Controle")} AND MovimentoItem.Tipo = {Funcoes.glDevolucaoConfig.TipoRetornoCondicional}";
                    Funcoes.glSql2 += " ";
                    // When no linked movement exists, the date is 2100-12-01. The checks after the
                    // query treat that date as no date.
                    Funcoes.glSql2 += " SELECT @QtdeDev AS QtdeDev, @QtdeVen AS QtdeVen, ISNULL(@DataDev, '2100-12-01') AS DataDev, ISNULL(@DataVen, '2100-12-01') AS DataVen";
                    tbl.OpenService(Funcoes.glSql2, "#temp", "GERAL");
                    if (!tbl.EOF)
                    {
                        QtdeDev = tbl.Field<decimal>("QtdeDev");
                        // The sale date is checked after the return date, so when both exist the
                        // sale date is what ends up in DataVenDev.
                        if (tbl.Field<string>("DataDev") != "01/12/2100")
                            ultimaDataNF = tbl.Field<string>("DataDev");
                        QtdeVen = tbl.Field<decimal>("QtdeVen");
                        if (tbl.Field<string>("DataVen") != "01/12/2100")
                            ultimaDataNF = tbl.Field<string>("DataVen");
                    }
                    fSQL.Add("QtdeDevolvida", QtdeDev);
                    fSQL.Add("QtdVenda", QtdeVen);
                    fSQL.Add("DataVenDev", Funcoes.CDate(ultimaDataNF));
                    // The remaining quantity is the amount sold minus the amount returned minus
                    // the amount sold again. With Qtde 10, QtdeDev 3 and QtdeVen 2, QtdDiferenca
                    // is 5.
                    Qtde = (Qtde - QtdeDev) - QtdeVen;
                    fSQL.Add("QtdDiferenca", Qtde);

                    // One INSERT into fTemp is sent per item, inside the loop.
                    Funcoes.ExecuteService($@"INSERT INTO {fTemp}{fSQL.Insert(false)}", "TEMPORARIO", Guid.NewGuid());
                    fTbl.MoveNext();
                }
                // Zero values in the QtdeDev column become NULL, so the yellow input column shows
                // blank cells instead of 0.
                Funcoes.ExecuteService($@"UPDATE {fTemp} SET QtdeDev = NULL WHERE QtdeDev = 0", "TEMPORARIO", Guid.NewGuid());

                // ValorTotal is filled only for rows with a non-zero Valor. With Valor 25 and Qtde
                // 4 it is 100.
                Funcoes.ExecuteService($@"UPDATE {fTemp} SET ValorTotal = Valor * Qtde WHERE ISNULL(Valor, 0) <> 0", "TEMPORARIO",Guid.NewGuid());
                barPesquisa.Visible = false;
                AtualizaGridFiltros();
            }
            else
            {
                // When the search finds nothing, the grid stays unbound, the progress bar is not
                // shown and the include button is disabled.
                cmdProdutoIncluir.Enabled = false;
            }
        }
        /// <summary>
        /// GridFiltroMontar runs first because it unbinds the grid and recreates its columns. Only
        /// after that are the query and the total built for the current profile and bound.
        /// </summary>
        private void AtualizaGridFiltros()
        {
            GridFiltroMontar();
            Funcoes.glSql1 = "";
            // The "Novo" profile shows the QtdDiferenca stored by the search, which also subtracts
            // sales. Any other profile first recomputes it as Qtde - QtdeDevolvida for every fTemp
            // row. For Qtde 10, 3 returned and 2 sold, that gives 5 versus 7.
            if (fPerfilCondicional == "Novo")
            {
                Funcoes.glSql1 += " SELECT Agrupa, Controle, CtrlGuid, ControleMovimento, CtrlMovimentoGuid, Filial, Pedido, Nome, Data, CFOP, Codigo, Descricao, UN, Qtde, Valor, ValorTotal, QtdeDevolvida, QtdeDev, QtdVenda, QtdDiferenca as Diferenca, Nota, Vendedor, Forcli, qtdEstocagem,DataVenDev, Referencia";
                Funcoes.glSql1 += $@" FROM {fTemp}";
                // Unless the box is checked, rows with nothing left (QtdDiferenca of 0 or less)
                // are hidden.
                if (!chkMostrarJaDevolvidos.Checked)
                    Funcoes.glSql1 += " WHERE QtdDiferenca > 0";
                Funcoes.glSql1 += " ORDER BY Data, Nota, Pedido, Descricao, UN";

                // This total counts only rows with a positive difference, whether or not the box
                // is checked. For rows (Valor 25, diff 2) and (Valor 10, diff 0) it shows 50.00.
                // An empty table shows 0.00.
                fTbl.OpenService($@"SELECT ISNULL(SUM(Valor * QtdDiferenca), 0) AS Total FROM {fTemp} WHERE QtdDiferenca > 0", fTemp, "TEMPORARIO");
                cmdValorTotalGeral.Text = fTbl.Field<decimal>("Total").ToString("#,##0.00");
            }
            else
            {
                Funcoes.ExecuteService($@"UPDATE {fTemp} SET QtdDiferenca = Qtde - QtdeDevolvida", "TEMPORARIO", Guid.NewGuid());
                Funcoes.glSql1 += " SELECT Agrupa, Controle, CtrlGuid, ControleMovimento, CtrlMovimentoGuid, Filial, Pedido, Nome, Data, CFOP, Codigo, Descricao, UN, Qtde, Valor, ValorTotal, QtdeDevolvida, QtdeDev, QtdVenda, (QtdDiferenca) as Diferenca, Nota, Vendedor, Forcli, qtdEstocagem, Referencia";
                Funcoes.glSql1 += $@" FROM {fTemp}";
                if (!chkMostrarJaDevolvidos.Checked)
                    Funcoes.glSql1 += " WHERE QtdDiferenca > 0";
                Funcoes.glSql1 += " ORDER BY Data, Nota, Pedido, Descricao, UN";

                // This total sums over every row, so a row with a negative difference lowers it;
                // for example, Valor 10 with -1 subtracts 10.
                fTbl.OpenService($@"SELECT ISNULL(SUM(Valor * (Qtde - QtdeDevolvida)), 0) AS Total FROM {fTemp}", fTemp, "TEMPORARIO");
                cmdValorTotalGeral.Text = fTbl.Field<decimal>("Total").ToString("#,##0.00");
            }

            
            Recordset tbl = new Recordset();
            // A fresh Recordset is bound. Since columns are matched by DataPropertyName, selected
            // fields without a grid column, such as Agrupa, are not displayed.
            tbl.OpenService(Funcoes.glSql1, fTemp, "TEMPORARIO");
            fGridFiltro.DataSource = tbl.DataTable.DefaultView;

            // The Referencia column is shown only when the config value is "1".
            if (Funcoes.glDevolucaoConfig.ColunaReferenciaProduto == "1")
                fGridFiltro.Columns["Referencia"].Visible = true;
            else
                fGridFiltro.Columns["Referencia"].Visible = false;

            cmdProdutoIncluir.Enabled = true;
            cmdExportarExcel.Enabled = true;

            ucGridFiltro.Focus();
        }
        /// <summary>
        /// Defines the grid layout from scratch on each call. Columns are added in display order,
        /// and the Igual button column ends up just before QtdeDev.
        /// </summary>
        private void GridFiltroMontar()
        {
            // With auto-generation off, only the columns defined below are displayed, however many
            // fields the bound query returns.
            fGridFiltro.AutoGenerateColumns = false;
            fGridFiltro.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            fGridFiltro.AllowUserToAddRows = false;
            fGridFiltro.AllowUserToDeleteRows = false;
            fGridFiltro.AllowUserToResizeRows = false;
            fGridFiltro.AllowUserToResizeColumns = true;
            fGridFiltro.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            // Unbound first: rebuilding the columns of a bound grid moves its current cell over
            // rows and columns that are going away (Mono throws there).
            fGridFiltro.DataSource = null;
            fGridFiltro.Columns.Clear();
            fGridFiltro.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGridFiltro.ForeColor = Color.Black;
            fGridFiltro.MultiSelect = false;
            fGridFiltro.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGridFiltro.RowsDefaultCellStyle.BackColor = Color.White;
            fGridFiltro.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGridFiltro.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGridFiltro.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGridFiltro.Dock = DockStyle.Fill;

            fGridFiltro.Columns.Add("Controle", "Controle");
            fGridFiltro.Columns["Controle"].DataPropertyName = "Controle";
            fGridFiltro.Columns["Controle"].Visible = false;

            fGridFiltro.Columns.Add("CtrlGuid", "CtrlGuid");
            fGridFiltro.Columns["CtrlGuid"].DataPropertyName = "CtrlGuid";
            fGridFiltro.Columns["CtrlGuid"].Visible = false;

            fGridFiltro.Columns.Add("Filial", "FL");
            fGridFiltro.Columns["Filial"].DataPropertyName = "Filial";
            fGridFiltro.Columns["Filial"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Integer division makes the Filial width 500 / 15 = 33.
            fGridFiltro.Columns["Filial"].Width = Convert.ToInt32(500) / 15;
            fGridFiltro.Columns["Filial"].ReadOnly = true;

            fGridFiltro.Columns.Add("Pedido", "Pedido");
            fGridFiltro.Columns["Pedido"].DataPropertyName = "Pedido";
            fGridFiltro.Columns["Pedido"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fGridFiltro.Columns["Pedido"].Width = 60;
            fGridFiltro.Columns["Pedido"].ReadOnly = true;

            fGridFiltro.Columns.Add("Nota", "Nota");
            fGridFiltro.Columns["Nota"].DataPropertyName = "Nota";
            fGridFiltro.Columns["Nota"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fGridFiltro.Columns["Nota"].Width = 40;
            fGridFiltro.Columns["Nota"].ReadOnly = true;

            fGridFiltro.Columns.Add("Data", "Data");
            fGridFiltro.Columns["Data"].DataPropertyName = "Data";
            fGridFiltro.Columns["Data"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fGridFiltro.Columns["Data"].Width = 66;
            fGridFiltro.Columns["Data"].ReadOnly = true;

            fGridFiltro.Columns.Add("Nome", "Cliente/Forn.");
            fGridFiltro.Columns["Nome"].DataPropertyName = "Nome";
            fGridFiltro.Columns["Nome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fGridFiltro.Columns["Nome"].Width = 166;
            fGridFiltro.Columns["Nome"].ReadOnly = true;

            fGridFiltro.Columns.Add("CFOP", "CFOP");
            fGridFiltro.Columns["CFOP"].DataPropertyName = "CFOP";
            fGridFiltro.Columns["CFOP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fGridFiltro.Columns["CFOP"].Width = 53;
            fGridFiltro.Columns["CFOP"].ReadOnly = true;

            fGridFiltro.Columns.Add("DataVenDev", "Data Venda/Dev");
            fGridFiltro.Columns["DataVenDev"].DataPropertyName = "DataVenDev";
            fGridFiltro.Columns["DataVenDev"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fGridFiltro.Columns["DataVenDev"].Width = 100;
            fGridFiltro.Columns["DataVenDev"].ReadOnly = true;
            
            fGridFiltro.Columns.Add("Codigo", "Código");
            fGridFiltro.Columns["Codigo"].DataPropertyName = "Codigo";
            fGridFiltro.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridFiltro.Columns["Codigo"].Width = 46;
            fGridFiltro.Columns["Codigo"].ReadOnly = true;

            fGridFiltro.Columns.Add("Referencia", "Referência");
            fGridFiltro.Columns["Referencia"].DataPropertyName = "Referencia";
            fGridFiltro.Columns["Referencia"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridFiltro.Columns["Referencia"].Width = 46;
            fGridFiltro.Columns["Referencia"].ReadOnly = true;
            
            fGridFiltro.Columns.Add("Descricao", "Descrição");
            fGridFiltro.Columns["Descricao"].DataPropertyName = "Descricao";
            fGridFiltro.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGridFiltro.Columns["Descricao"].ReadOnly = true;
            // The description column is 153 wide when both the note and order fields hold text,
            // and 233 otherwise.
            if (txtNota.Text != "" && txtPedido.Text != "")
                fGridFiltro.Columns["Descricao"].Width = 153;
            else
                fGridFiltro.Columns["Descricao"].Width = 233;

            fGridFiltro.Columns.Add("UN", "UN");
            fGridFiltro.Columns["UN"].DataPropertyName = "UN";
            fGridFiltro.Columns["UN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fGridFiltro.Columns["UN"].Width = 33;
            fGridFiltro.Columns["UN"].ReadOnly = true;

            fGridFiltro.Columns.Add("Valor", "Vl. Unit.");
            fGridFiltro.Columns["Valor"].DataPropertyName = "Valor";
            fGridFiltro.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridFiltro.Columns["Valor"].Width = 73;
            fGridFiltro.Columns["Valor"].ReadOnly = true;

            fGridFiltro.Columns.Add("Qtde", "Qtde");
            fGridFiltro.Columns["Qtde"].DataPropertyName = "Qtde";
            fGridFiltro.Columns["Qtde"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridFiltro.Columns["Qtde"].Width = 36;
            fGridFiltro.Columns["Qtde"].ReadOnly = true;

            fGridFiltro.Columns.Add("ValorTotal", "Vl. Total");
            fGridFiltro.Columns["ValorTotal"].DataPropertyName = "ValorTotal";
            fGridFiltro.Columns["ValorTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridFiltro.Columns["ValorTotal"].Width = 73;
            fGridFiltro.Columns["ValorTotal"].ReadOnly = true;

            // Config Tipo below 2 labels the column "Já Devolvida". Tipo 2 or higher labels it "Já
            // Retornada".
            if (Funcoes.CInt(Funcoes.glDevolucaoConfig.Tipo) < 2)
                fGridFiltro.Columns.Add("QtdeDevolvida", "Qtde Já Devolvida");
            else
                fGridFiltro.Columns.Add("QtdeDevolvida", "Qtde Já Retornada");
            fGridFiltro.Columns["QtdeDevolvida"].DataPropertyName = "QtdeDevolvida";
            fGridFiltro.Columns["QtdeDevolvida"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridFiltro.Columns["QtdeDevolvida"].Width = 113;
            fGridFiltro.Columns["QtdeDevolvida"].ReadOnly = true;

            fGridFiltro.Columns.Add("QtdVenda", "Qtd Venda");
            fGridFiltro.Columns["QtdVenda"].DataPropertyName = "QtdVenda";
            fGridFiltro.Columns["QtdVenda"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // QtdVenda is visible only in the "Novo" profile.
            if (fPerfilCondicional == "Novo")
            {
                fGridFiltro.Columns["QtdVenda"].Width = 100;
                fGridFiltro.Columns["QtdVenda"].ReadOnly = true;
            }
            else
                fGridFiltro.Columns["QtdVenda"].Visible = false;

            fGridFiltro.Columns.Add("Diferenca", "Dif.");
            fGridFiltro.Columns["Diferenca"].DataPropertyName = "Diferenca";
            fGridFiltro.Columns["Diferenca"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridFiltro.Columns["Diferenca"].Width = 53;
            fGridFiltro.Columns["Diferenca"].ReadOnly = true;

            // Botao Igual
            DataGridViewButtonColumn pDataGridViewButtonColumn = new DataGridViewButtonColumn
            {
                Name = "Igual",
                Text = "",
                UseColumnTextForButtonValue = false
            };
            // Inserting at ColumnCount appends the button column after Diferenca. Because
            // UseColumnTextForButtonValue is false, each button's caption comes from its cell
            // value rather than from Text.
            fGridFiltro.Columns.Insert(fGridFiltro.ColumnCount, pDataGridViewButtonColumn);
            fGridFiltro.Columns[fGridFiltro.ColumnCount - 1].Width = 26;

            // The header follows optCondDevolucao and Tipo: Tipo 2 gives "Qtde Retorno", and any
            // other Tipo gives "Qtde Devolução". Unlike the visible data columns above, this one
            // is not made read-only, and its yellow background marks it as the input column.
            if (optCondDevolucao.Checked)
            {
                if (Funcoes.CInt(Funcoes.glDevolucaoConfig.Tipo) == 2)
                    fGridFiltro.Columns.Add("QtdeDev", "Qtde Retorno");
                else
                    fGridFiltro.Columns.Add("QtdeDev", "Qtde Devolução");
            }
            else
            {
                fGridFiltro.Columns.Add("QtdeDev", "Qtde Venda");
            }
            fGridFiltro.Columns["QtdeDev"].DataPropertyName = "QtdeDev";
            fGridFiltro.Columns["QtdeDev"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGridFiltro.Columns["QtdeDev"].Width = 100;
            fGridFiltro.Columns["QtdeDev"].DefaultCellStyle.BackColor = Color.Yellow;
        }
        /// <summary>
        /// A filled note field disables the order field and its list button; clearing the note
        /// enables them again. Together with TxtPedido_TextChanged, this keeps only one of the two
        /// fields in use at a time.
        /// </summary>
        private void TxtNota_TextChanged(object sender, EventArgs e)
        {
            if (txtNota.Text != "")
            {
                txtPedido.Enabled = false;
                cmdListaPedido.Enabled = false;
            }
            else
            {
                txtPedido.Enabled = true;
                cmdListaPedido.Enabled = true;
            }
        }
        /// <summary>
        /// This mirrors the note handler: a filled order field locks the note field and its list
        /// button.
        /// </summary>
        private void TxtPedido_TextChanged(object sender, EventArgs e)
        {
            if (txtPedido.Text != "")
            {
                txtNota.Enabled = false;
                cmdListaNota.Enabled = false;
            }
            else
            {
                txtNota.Enabled = true;
                cmdListaNota.Enabled = true;
            }
        }
    }
}
