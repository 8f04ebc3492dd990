using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using TextBoxEx = TextBox.Net.TextBoxEx;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form
    {
        private void FrmVendaRapida_Load(object sender, EventArgs e)
        {
            ConfigurarPesquisa(txtFilial, txtNomeFilial, cmdListaFilial, "FILIAL", "SELECT Codigo, Nome FROM CRP0001..Filial WHERE Codigo = ?", "CRP0001");
            ConfigurarPesquisa(txtCliente, txtNomeCliente, cmdListaCliente, "FORCLI", "SELECT Codigo, Nome, UF FROM Forcli WHERE Codigo = ?");
            ConfigurarPesquisa(txtVendedor, txtNomeVendedor, cmdListaVendedor, "VENDEDOR", "SELECT Codigo, Nome FROM Vendedor WHERE Codigo = ?");
            ConfigurarPesquisa(txtFormaPgto, txtNomeFormaPgto, cmdListaFormaPgto, "CONDICAOPGTO", "SELECT Codigo, Nome FROM CondicoesPgto WHERE Codigo = ?");
            ConfigurarPesquisa(txtListaPreco, txtNomeListaPreco, cmdListaListaPreco, "ListaPrecoCad", "SELECT Codigo, Nome FROM ListaPreco WHERE Codigo = ?");
            // F4 on the order box lists the movements and returns the Controle (FrmVendaRapida_KeyDown);
            // its Sql is set per mode (AtivarModoConsulta, VendaIncluir, VendaAlterar).
            txtPedido.ListaPesquisa = "MOVIMENTO";
            txtPedido.Base = "GERAL";
            txtPedido.Service = Funcoes.glServico;
            txtPedido.txtNome = txtNomePedido;
            // FinalizarFormasPgtos compares the Tag (the payment term last saved) with the box.
            txtFormaPgto.Tag = "";
            // Undo is offered while there is something to save.
            cmdVendaSalvar.EnabledChanged += (s, ev) => cmdDesfazer.Enabled = cmdVendaSalvar.Enabled;

            // The pieces read the operation code from SelectedItem as a KeyValuePair (code, name).
            cmbTipoOperacao.DisplayMember = "Value";
            fTbl.OpenService("SELECT Codigo, Nome FROM TipoOperacao ORDER BY Codigo", "TipoOperacao", "GERAL");
            for (; !fTbl.EOF; fTbl.MoveNext())
                cmbTipoOperacao.Items.Add(new KeyValuePair<string, string>(fTbl.Field<string>("Codigo"), fTbl.Field<string>("Nome")));

            // The lists are typed into or clicked, never edited in place.
            fGridLista.ReadOnly = true;
            fGridItem.ReadOnly = true;
            fGridPgto.ReadOnly = true;
            ucGridProdutos.SetOcultarNavegacao();
            ucGridPgto.SetOcultarNavegacao();
            ucGridCheque.SetOcultarNavegacao();

            CarregarVariaveisTela();
            // An opener may hand over an order to show (the customer statement's "Ir Venda" hands its Controle).
            if (pbCtrlMovExtratoCliente != "") pbCtrlMovimento = Funcoes.CDbl(pbCtrlMovExtratoCliente);
            if (pbCtrlMovimento > 0) AtualizarDadosPedido();
            else LimparCampos();
        }

        /// <summary>
        /// A header code box: its search list (F4 or its button), the query that names the code in
        /// byNome, and the lookup when the box is left.
        /// </summary>
        private void ConfigurarPesquisa(TextBoxEx byCaixa, Control byNome, Control byBotao, string byLista, string bySql, string byBase = "GERAL")
        {
            byCaixa.ListaPesquisa = byLista;
            byCaixa.Sql = bySql;
            byCaixa.txtNome = byNome;
            byCaixa.Base = byBase;
            byCaixa.Service = Funcoes.glServico;
            byCaixa.TextChanged += (s, ev) => byCaixa.Existe = false;
            byCaixa.Leave += (s, ev) => byCaixa.ProcuraCadastroLocal(byBase);
            byBotao.Click += (s, ev) => Funcoes.ProcuraCadastroGeral(byCaixa);
        }

        /// <summary>
        /// Reads the search list byNomeLista (ListaPesquisa / ListaPesquisaItem, as FrmPesquisa does)
        /// into the product list's query fSelect, its filter (fWhere, byWhere added), order and
        /// columns. In the list's texts *1 stands for the price list in use and *2 for the branch.
        /// </summary>
        private void MontaListaSQL(string byNomeLista, string byWhere)
        {
            Recordset r = new Recordset();
            r.OpenService("SELECT * FROM ListaPesquisa INNER JOIN ListaPesquisaItem ON ListaPesquisa.Codigo = ListaPesquisaItem.CodigoLista WHERE NomeLista = '"
                + byNomeLista.Replace("'", "''") + "' ORDER BY ListaPesquisaItem.Ordem, ListaPesquisaItem.Controle", "ListaPesquisa", "GERAL");
            fSelect = "";
            if (r.EOF)
            {
                MessageBox.Show(byNomeLista + " inexistente no Cadastro de Listas", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            fNomeLista = byNomeLista;
            fBASE = r.Field<string>("Base") == "" ? "GERAL" : r.Field<string>("Base");
            fTabela = r.Field<string>("Tabela");
            fCampo = r.Field<string>("PesquisarPor").Trim();
            fWhere = string.Join(" AND ", new[] { r.Field<string>("Where"), byWhere, r.Field<string>("whereParam") }.Where(w => w.Trim() != "").Select(w => "(" + w + ")"));
            if (fOrder.Trim() == "") fOrder = r.Field<string>("Order") != "" ? r.Field<string>("Order") : fCampo;
            string sFrom = r.Field<string>("FromSQL") != "" ? r.Field<string>("FromSQL") : r.Field<string>("From");

            List<string> campos = new List<string>(), descricoes = new List<string>(), colunas = new List<string>();
            for (int d = 0; !r.EOF; d++, r.MoveNext())
            {
                string descricao = r.Field<string>("Descricao").Trim();
                // As in FrmPesquisa, a number column carries its decimal places before its caption.
                fvtColHead[d] = (r.Field<int>("Numero") == 1 ? r.Field<string>("Decimais") : "") + descricao;
                fvtColLargura[d] = r.Field<string>("Tamanho");
                campos.Add(r.Field<string>("Campo").Trim());
                descricoes.Add(descricao);
                // The caption is the column name, so the grid finds its "Código" column.
                colunas.Add(campos[d] + " AS [" + descricao + "]");
            }
            fArrayFiltro = campos.ToArray();
            fArrayFiltroDescricao = descricoes.ToArray();
            fColIndexCodigo = Math.Max(0, descricoes.IndexOf("Código"));
            fColIndexUN = Math.Max(0, descricoes.IndexOf("UN"));

            fSelect = ("SELECT " + string.Join(", ", colunas) + " FROM* " + sFrom).Replace("*1", fListaPreco.ToString()).Replace("*2", fFilialPadrao.ToString());
            fWhere = fWhere.Replace("*1", fListaPreco.ToString()).Replace("*2", fFilialPadrao.ToString());
        }

        /// <summary>
        /// Fills the search-by combo with the list's columns (in grid order, FGridLista_CellClick
        /// relies on it), starts on the list's search column and loads the product list.
        /// </summary>
        private void MontarGridLista()
        {
            cmbPesquisarPor.Items.Clear();
            cmbPesquisarPor.Items.AddRange(fArrayFiltroDescricao);
            fColunaFiltro = fCampo;
            cmbPesquisarPor.Text = GetTextoPesquisa(fColunaFiltro);
            AtualizarGrid(fSelect);
        }

        /// <summary>
        /// Loads the product list from bySelect with the list's filter, the typed text on the
        /// chosen column, the group, "Qtde > 0" and the text to ignore; always from page 1.
        /// </summary>
        private void AtualizarGrid(string bySelect)
        {
            if (bySelect == "") return;

            List<string> filtro = new List<string>();
            if (fWhere != "") filtro.Add(fWhere);
            if (txtFiltro.Text != "" && !string.IsNullOrEmpty(fColunaFiltro))
                filtro.Add(fColunaFiltro + " LIKE '%" + txtFiltro.Text.Replace("'", "''").Replace(" ", "%") + "%'");
            if (Funcoes.CInt(txtGrupo.Text) > 0) filtro.Add("Produto.Grupo = " + Funcoes.CInt(txtGrupo.Text));
            if (chkSomenteComQtde.Checked) filtro.Add("Produto.QuantidadeTotal > 0");
            if (lblIgnorarPesquisa.Visible && lblIgnorarPesquisa.Text != "")
                filtro.Add("Produto.Nome NOT LIKE '%" + lblIgnorarPesquisa.Text.Replace("'", "''") + "%'");

            string sql = bySelect;
            if (filtro.Count > 0) sql += " WHERE " + string.Join(" AND ", filtro);
            // The order goes inside the query, so the grid's own paging keeps it.
            if (fOrder.Trim() != "") sql += " ORDER BY " + fOrder;

            ucGridLista.SetPagina(1);
            ucGridLista.SetAtualizarGrid(sql, fTabela, fBASE, Funcoes.glRegsPorPaginaGrid);

            // Widths come in twips (0 hides the column); a number column is right-aligned with its decimals.
            for (int i = 0; i < fGridLista.Columns.Count && i < fArrayFiltroDescricao.Length; i++)
            {
                DataGridViewColumn c = fGridLista.Columns[i];
                c.Visible = Funcoes.CInt(fvtColLargura[i]) > 0;
                if (c.Visible) c.Width = Funcoes.CInt(fvtColLargura[i]) / 15;
                if (fvtColHead[i] != "" && char.IsDigit(fvtColHead[i][0]))
                {
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (fvtColHead[i][0] != '0') c.DefaultCellStyle.Format = "N" + fvtColHead[i][0];
                }
            }
        }

        private void TxtFiltro_TextChanged(object sender, EventArgs e)
        {
            // Each key restarts the wait, so the list is read once the typing pauses; a barcode
            // reader's burst is not filtered at all.
            TimerFiltro.Enabled = false;
            TimerFiltro.Enabled = !fEntradaDoLeitor;
        }

        private void TimerFiltro_Tick(object sender, EventArgs e)
        {
            TimerFiltro.Enabled = false;
            AtualizarGrid(fSelect);
        }

        private void CmbPesquisarPor_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = cmbPesquisarPor.SelectedIndex;
            if (i < 0 || i >= fArrayFiltro.Length) return;
            fColunaFiltro = fArrayFiltro[i];
            if (txtFiltro.Text != "") AtualizarGrid(fSelect);
            if (fAtivo) fGridLista.Focus();
        }

        private void FGridLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) IncluirProdutoLista(e.RowIndex);
        }

        /// <summary>
        /// Enter or F4 adds a product: the code or barcode typed in the filter when it names one
        /// (procedure ProcuraProduto), otherwise the product of the selected row.
        /// </summary>
        private void FGridLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.F4) return;
            e.Handled = true;

            if (txtFiltro.Text != "" && Funcoes.SoNumeros(txtFiltro.Text) == txtFiltro.Text)
            {
                fTbl.OpenService("DECLARE @Lista INT DECLARE @EAN VARCHAR(20) DECLARE @CodigoProduto INT"
                    + " EXEC ProcuraProduto 1, '" + txtFiltro.Text + "', @CodigoProduto OUTPUT, @Lista OUTPUT, @EAN OUTPUT"
                    + " SELECT @CodigoProduto AS Produto, @Lista AS Lista", "Produto", "GERAL");
                if (!fTbl.EOF && fTbl.Field<int>("Lista") == 0 && fTbl.Field<int>("Produto") > 0)
                {
                    int produto = fTbl.Field<int>("Produto");
                    txtFiltro.Text = "";
                    IncluirProduto(produto, "");
                    return;
                }
            }
            if (fGridLista.CurrentRow != null) IncluirProdutoLista(fGridLista.CurrentRow.Index);
        }

        /// <summary>
        /// Typing in the list builds the filter text (Backspace takes one back, Esc clears it).
        /// Keys closer than 50 ms apart come from a barcode reader.
        /// </summary>
        private void FGridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            fEntradaDoLeitor = (DateTime.Now - fUltTempoTecla).TotalMilliseconds < 50;
            fUltTempoTecla = DateTime.Now;

            if (e.KeyChar == (char)Keys.Escape) txtFiltro.Text = "";
            else if (e.KeyChar == '\b' && txtFiltro.Text != "") txtFiltro.Text = txtFiltro.Text.Substring(0, txtFiltro.Text.Length - 1);
            else if (!char.IsControl(e.KeyChar)) txtFiltro.Text += e.KeyChar;
            e.Handled = true;
        }

        private void IncluirProdutoLista(int byLinha)
        {
            DataGridViewRow linha = fGridLista.Rows[byLinha];
            IncluirProduto(Funcoes.CInt(linha.Cells[fColIndexCodigo].Value), fColIndexUN > 0 ? Convert.ToString(linha.Cells[fColIndexUN].Value) : "");
        }

        /// <summary>
        /// Adds the product to the order through the item form (quantity, unit, price); a new sale
        /// is saved first so the item has its order. The totals are summed again afterwards.
        /// </summary>
        private void IncluirProduto(int byProduto, string byUN)
        {
            if (byProduto == 0) return;
            if (pbTipo == "")
            {
                MessageBox.Show("Inclusão de item não pode ser feita em modo Consulta", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (pbCtrlMovimento == 0 && !SalvarVenda()) return;

            frmVendaRapidaItem item = new frmVendaRapidaItem
            {
                pbMovCtrl = pbCtrlMovimento,
                pbProduto = byProduto,
                pbTipo = "N",
                pbFilialVenda = fFilialPadrao,
                pbVendaRapida = this,
                pbListaPreco = fListaPreco,
                pbUNSelecionada = byUN
            };
            item.DelegateComando = AtualizarGridItens;
            item.ShowDialog();

            AtualizarTotaisNota();
            TotaisNotaCarregar();
            AtualizarGridItens();
            ucGridLista.setGridFocus();
        }

        private void CmdVendaSalvar_Click(object sender, EventArgs e)
        {
            if (!SalvarVenda()) return;
            fLiberadoPeloOperador = false;
            pbTipo = "";
            AtivarModoConsulta();
            AtualizarDadosPedido();
            txtPedido.Focus();
        }

        /// <summary>
        /// Saves the order header (Movimento, level 7). A new sale gets the branch's next order
        /// number, the default status and its main seller; then fTblMov holds the order. False,
        /// with the field in focus, when a header field is missing or wrong.
        /// </summary>
        private bool SalvarVenda()
        {
            foreach (TextBoxEx caixa in new[] { txtFilial, txtCliente, txtVendedor, txtFormaPgto, txtListaPreco })
            {
                if (!caixa.Verifica())
                {
                    tabControl1.SelectedTab = tabPage2;
                    TrocarTituloTab();
                    caixa.Focus();
                    return false;
                }
            }
            if (!Funcoes.IsDate(ucDataPedido.GetData()) || cmbTipoOperacao.SelectedIndex < 0)
            {
                MessageBox.Show("Informe a Data e a Operação do pedido !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabPage2;
                TrocarTituloTab();
                return false;
            }

            string sOperacao = ((KeyValuePair<string, string>)cmbTipoOperacao.SelectedItem).Key;
            // A conditional sale (operation 3) takes the payment term tied to it.
            if (sOperacao == "3" && fFormaPgtoVincCond > 0) txtFormaPgto.Text = fFormaPgtoVincCond.ToString();
            int iFilial = Funcoes.CInt(txtFilial.Text);

            Recordset rs = new Recordset();
            rs.Add("Filial", iFilial);
            rs.Add("Forcli", Funcoes.CInt(txtCliente.Text));
            rs.Add("Representante", Funcoes.CInt(txtVendedor.Text));
            rs.Add("FormaPgto", Funcoes.CInt(txtFormaPgto.Text));
            rs.Add("ListadePreco", Funcoes.CInt(txtListaPreco.Text) > 0 ? Funcoes.CInt(txtListaPreco.Text) : fListaPreco);
            rs.Add("TipoOperacaoCod", Funcoes.CInt(sOperacao));
            rs.Add("DataPedido", Funcoes.CDate(ucDataPedido.GetData()));
            Funcoes.glCommander.AtribuirDataOperador(rs);

            if (pbCtrlMovimento == 0)
            {
                int iPedido = Funcoes.RetornarNovoNumeroPedido(iFilial, 7);
                rs.Add("Nivel", 7);
                rs.Add("Pedido", iPedido);
                rs.Add("Duplicata", iPedido);
                rs.Add("Data", fHoje.Date);
                rs.Add("DataEntrega", Funcoes.CDate(ucDataPedido.GetData()));
                rs.Add("Natureza", "5102", false);
                rs.Add("TipoES", fCodTipoESPedidoVenda);
                rs.Add("FilialInclusao", Funcoes.glTblEmp.Field<int>("Codigo"));
                rs.Add("Operador", Funcoes.glOperCodigo);
                rs.Add("Terminal", Funcoes.glTerminalCodigo);
                rs.Add("ECF", Funcoes.glTermECF);
                rs.Add("PedidoFinalizado", 0);
                rs.Add("StatusPedido", Funcoes.BuscaCodigoStatusTipo(1, 0, 0));
                rs.Add("Controle", "@Controle", false);
                double ctrl = Funcoes.ExecuteServiceID("INSERT INTO Movimento " + rs.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                if (ctrl == 0) return false;
                pbCtrlMovimento = ctrl;
                txtPedido.Text = iPedido.ToString();
            }
            else if (!Funcoes.ExecuteService("UPDATE Movimento " + rs.Update(false) + " WHERE Controle = " + pbCtrlMovimento, "GERAL", Guid.NewGuid()))
                return false;

            GravaVendedor(pbCtrlMovimento, Funcoes.CInt(txtVendedor.Text), 0, 1);
            fTblMov.OpenService(SqlMovimento(pbCtrlMovimento), "Movimento", "GERAL");
            return true;
        }

        /// <summary>The order with the names and codes the screen and the pieces read from fTblMov.</summary>
        private string SqlMovimento(double byCtrl)
        {
            return "SELECT Movimento.*, Movimento.Representante AS Vendedor, Movimento.ValorNota AS ValorTotal, ISNULL(Forcli.Nome, '') AS Nome,"
                + " ISNULL(Vendedor.Nome, '') AS VendedorNome, ISNULL(CondicoesPgto.Nome, '') AS FormaPgtoNome, ISNULL(CondicoesPgto.IndiceFormaPgto, 0) AS IndiceFormaPgto,"
                + " ISNULL(CondicoesPgto.TipoContas, 0) AS CondPgtoTipoContas, ISNULL(ListaPreco.Nome, '') AS ListaPrecoNome, ISNULL(Filial.Nome, '') AS FilialNome,"
                + " ISNULL(StatusPedido.Tipo, 0) AS StatusPedidoTipo"
                + " FROM Movimento"
                + " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo"
                + " LEFT JOIN Vendedor ON Movimento.Representante = Vendedor.Codigo"
                + " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo"
                + " LEFT JOIN ListaPreco ON Movimento.ListadePreco = ListaPreco.Codigo"
                + " LEFT JOIN CRP0001..Filial AS Filial ON Movimento.Filial = Filial.Codigo"
                + " LEFT JOIN StatusPedido ON Movimento.StatusPedido = StatusPedido.Codigo"
                + " WHERE Movimento.Controle = " + byCtrl;
        }

        /// <summary>
        /// Consult mode: header locked, the order box open for typing an order number (level 7 of
        /// the default branch), only "Novo" among the sale buttons; AtualizarDadosPedido then opens
        /// "Alterar"/"Excluir" for the order shown.
        /// </summary>
        private void AtivarModoConsulta()
        {
            pbTipo = "";
            AtualizaCmdStyle(pbTipo);
            BloquearCampos();
            txtPedido.Enabled = true;
            cmdListaPedido.Enabled = true;
            txtPedido.Sql = "SELECT Pedido, Nota, Forcli FROM Movimento WHERE Nivel = 7 AND Filial = " + fFilialPadrao + " AND Pedido = ?";
            cmdVendaIncluir.Enabled = true;
            cmdVendaSalvar.Enabled = false;
            cmdFinalizar.Visible = false;
        }

        /// <summary>
        /// Shows the order pbCtrlMovimento, or the one typed in txtPedido when there is no
        /// Controle: header, totals, items, payments, status and lock. No order clears the screen.
        /// </summary>
        private void AtualizarDadosPedido()
        {
            if (pbCtrlMovimento == 0 && Funcoes.CInt(txtPedido.Text) > 0)
            {
                fTbl.OpenService("SELECT Controle FROM Movimento WHERE Nivel = 7 AND Filial = " + fFilialPadrao + " AND Pedido = " + Funcoes.CInt(txtPedido.Text), "Movimento", "GERAL");
                if (fTbl.EOF) MessageBox.Show("Pedido " + txtPedido.Text + " não encontrado !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else pbCtrlMovimento = fTbl.Field<double>("Controle");
            }
            if (pbCtrlMovimento > 0) fTblMov.OpenService(SqlMovimento(pbCtrlMovimento), "Movimento", "GERAL");
            if (pbCtrlMovimento == 0 || fTblMov.EOF)
            {
                LimparCampos();
                return;
            }

            txtPedido.Text = fTblMov.Field<string>("Pedido");
            txtFilial.Text = fTblMov.Field<string>("Filial");
            txtNomeFilial.Text = fTblMov.Field<string>("FilialNome");
            txtCliente.Text = fTblMov.Field<string>("Forcli");
            txtNomeCliente.Text = fTblMov.Field<string>("Nome");
            txtVendedor.Text = fTblMov.Field<string>("Vendedor");
            txtNomeVendedor.Text = fTblMov.Field<string>("VendedorNome");
            txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
            txtFormaPgto.Tag = txtFormaPgto.Text;
            txtNomeFormaPgto.Text = fTblMov.Field<string>("FormaPgtoNome");
            txtListaPreco.Text = fTblMov.Field<string>("ListadePreco");
            txtNomeListaPreco.Text = fTblMov.Field<string>("ListaPrecoNome");
            DateTime dData = fTblMov.Field<DateTime>("DataPedido");
            if (dData == DateTime.MinValue) dData = fTblMov.Field<DateTime>("Data");
            ucDataPedido.SetData(dData.ToString("dd/MM/yyyy"));
            SelecionarTipoOperacao(fTblMov.Field<string>("TipoOperacaoCod"));

            txtTotalBruto.Text = Funcoes.CDec(fTblMov.Field<string>("ValorProdutos")).ToString("N2");
            txtTotalDesconto.Text = Funcoes.CDec(fTblMov.Field<string>("ValorDesconto")).ToString("N2");
            // The surcharge the checkout and the instalments store already holds the financing interest.
            txtTotalJuroFinanc.Text = Funcoes.CDec(fTblMov.Field<string>("ValorAcrescimo")).ToString("N2");
            txtTotalDevolucao.Text = Funcoes.CDec(fTblMov.Field<string>("ValorDevolucao")).ToString("N2");
            txtTotalPedido.Text = Funcoes.CDec(fTblMov.Field<string>("ValorTotal")).ToString("N2");

            fTbl.OpenService("SELECT Controle FROM MovimentoNFE WHERE Controle = " + pbCtrlMovimento, "MovimentoNFE", "GERAL");
            fTemNFE = !fTbl.EOF;

            AtualizarGridItens();
            AtualizarGridPgto();
            MostraStatus();
            AtualizarLblTexto();

            // A locked order is changed only after "Liberar Pedido Bloqueado".
            cmdVendaAlterar.Enabled = pbTipo == "" && fPedidoBloqueado == 0;
            cmdVendaExcluir.Enabled = cmdVendaAlterar.Enabled;
            cmdPDF.Enabled = true;
        }

        private void SelecionarTipoOperacao(string byCodigo)
        {
            cmbTipoOperacao.SelectedIndex = cmbTipoOperacao.Items.Count > 0 ? 0 : -1;
            for (int i = 0; i < cmbTipoOperacao.Items.Count; i++)
                if (((KeyValuePair<string, string>)cmbTipoOperacao.Items[i]).Key == byCodigo) cmbTipoOperacao.SelectedIndex = i;
        }

        /// <summary>
        /// The order's items; column 2 is the delete icon (FGridItem_CellPainting / _CellClick),
        /// Controle, Item, Produto and UN are read by the item handlers.
        /// </summary>
        private void AtualizarGridItens()
        {
            ucGridProdutos.SetAtualizarGrid("SELECT Controle, Item, '' AS Excluir, Produto, Descricao, UN, Quantidade AS Qtde, ValorUnitario AS [R$ Unitário],"
                + " ValorDesconto AS [R$ Desconto], TotalItem AS [R$ Total] FROM MovimentoItem WHERE ItemControle = " + pbCtrlMovimento + " ORDER BY Item",
                "MovimentoItem", "GERAL", 999999999);
            fGridItem.Columns["Controle"].Visible = false;
            fGridItem.Columns["Excluir"].HeaderText = "";
            fGridItem.Columns["Excluir"].Width = 30;
            foreach (string coluna in new[] { "R$ Unitário", "R$ Desconto", "R$ Total" })
                fGridItem.Columns[coluna].DefaultCellStyle.Format = "N2";
        }

        /// <summary>The order's payment forms and cheques, and the total of its instalments.</summary>
        private void AtualizarGridPgto()
        {
            ucGridPgto.SetAtualizarGrid("SELECT MovimentoCondicaoPgto.CondicaoPgto AS Cond, ISNULL(CondicoesPgto.Nome, '') AS [Forma Pgto], MovimentoCondicaoPgto.Valor, MovimentoCondicaoPgto.Troco"
                + " FROM MovimentoCondicaoPgto LEFT JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo"
                + " WHERE MovimentoCondicaoPgto.ItemControle = " + pbCtrlMovimento + " ORDER BY MovimentoCondicaoPgto.Controle", "MovimentoCondicaoPgto", "GERAL", 999999999);
            ucGridCheque.SetAtualizarGrid("SELECT Banco, Agencia, Conta, Cheque, DataVcto, Valor FROM Cheques WHERE ControleExterno = " + pbCtrlMovimento + " ORDER BY Controle", "Cheques", "GERAL", 999999999);
            txtTotalParc.Text = RetornaTotalParcelamentoPedido(pbCtrlMovimento).ToString("N2");
        }

        /// <summary>
        /// The lock of the order shown (fPedidoBloqueado, its reason in lblTexto): 2 when its fiscal
        /// document was issued, 1 when finalized while finalizing is required; none once a
        /// supervisor released it on this screen.
        /// </summary>
        private void AtualizarLblTexto()
        {
            fPedidoBloqueado = 0;
            if (!fTblMov.EOF && !fLiberadoPeloOperador)
            {
                if (fTblMov.Field<int>("Nota") > 0) fPedidoBloqueado = 2;
                else if (fTblMov.Field<int>("PedidoFinalizado") == 1 && Funcoes.glPedidoLojasConfig.ExigirFinalizarPedidoVenda == "1") fPedidoBloqueado = 1;
            }
            lblTexto.Text = fPedidoBloqueado == 2 ? "Pedido com documento fiscal emitido (" + fTblMov.Field<string>("Nota") + ")."
                : fPedidoBloqueado == 1 ? "Pedido FINALIZADO." : "";
            lblTexto.Visible = lblTexto.Text != "";
        }

        /// <summary>
        /// A blank screen for a new sale: no order, the default branch, payment term and price
        /// list, today's date, the first operation, totals at zero.
        /// </summary>
        private void LimparCampos()
        {
            pbCtrlMovimento = 0;
            fTblMov.OpenService(SqlMovimento(0), "Movimento", "GERAL");
            txtPedido.SetaPadrao();
            txtFilial.Text = fFilialPadrao.ToString();
            txtFilial.ProcuraCadastro();
            txtCliente.SetaPadrao();
            txtNomeCliente.Text = "";
            txtVendedor.SetaPadrao();
            txtNomeVendedor.Text = "";
            txtFormaPgto.Text = Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto;
            txtFormaPgto.Tag = "";
            txtFormaPgto.ProcuraCadastro();
            txtListaPreco.Text = fListaPreco.ToString();
            txtListaPreco.ProcuraCadastro();
            ucDataPedido.SetData(fHoje.ToString("dd/MM/yyyy"));
            SelecionarTipoOperacao("1");
            foreach (TextBoxEx total in new[] { txtTotalBruto, txtTotalDesconto, txtTotalJuroFinanc, txtTotalParc, txtTotalDevolucao, txtTotalPedido })
                total.SetaPadrao();

            fTemNFE = false;
            fRefazer = false;
            fRefazerTexto = "";
            cmdStatusPedido.Visible = false;
            cmdVendaAlterar.Enabled = false;
            cmdVendaExcluir.Enabled = false;
            cmdPDF.Enabled = false;
            AtualizarLblTexto();
            AtualizarGridItens();
            AtualizarGridPgto();
        }

        /// <summary>After a sale is finished: the order printout, when a model Imprimir knows is set.</summary>
        private void ImprimirVenda()
        {
            if (Funcoes.glVendaRapidaConfig.ImpressaoVendaRapida == "GRAFICO" || Funcoes.glVendaRapidaConfig.ImpressaoVendaRapida == "NFC-e")
                Imprimir();
        }

        /// <summary>
        /// The order as a 40-column receipt (the "NFC-e" model): header, items and totals, on the
        /// terminal's receipt printer; byImprimirDireto false shows it first.
        /// </summary>
        private void ImpressaoPedidoNFCe(double byControle, bool byImprimirDireto)
        {
            Recordset mov = new Recordset();
            mov.OpenService(SqlMovimento(byControle), "Movimento", "GERAL");
            if (mov.EOF) return;

            string linha = "".PadRight(40, '-') + Environment.NewLine;
            string s = Funcoes.Centralizar(Funcoes.glTblEmp.Field<string>("Nome"), 40) + Environment.NewLine;
            s += Funcoes.Centralizar("PEDIDO " + mov.Field<string>("Pedido"), 40) + Environment.NewLine;
            s += "Data: " + mov.Field<DateTime>("DataPedido").ToString("dd/MM/yyyy") + Environment.NewLine;
            s += Funcoes.QuebraLinha("Cliente: " + mov.Field<string>("Forcli") + " - " + mov.Field<string>("Nome"), 40) + Environment.NewLine;
            s += Funcoes.QuebraLinha("Vendedor: " + mov.Field<string>("Vendedor") + " - " + mov.Field<string>("VendedorNome"), 40) + Environment.NewLine;
            s += Funcoes.QuebraLinha("Forma Pgto: " + mov.Field<string>("FormaPgto") + " - " + mov.Field<string>("FormaPgtoNome"), 40) + Environment.NewLine;
            s += linha;

            Recordset item = new Recordset();
            item.OpenService("SELECT Produto, Descricao, UN, Quantidade, ValorUnitario, TotalItem FROM MovimentoItem WHERE ItemControle = " + byControle + " ORDER BY Item", "MovimentoItem", "GERAL");
            for (; !item.EOF; item.MoveNext())
            {
                s += Funcoes.QuebraLinha(item.Field<string>("Produto") + " " + item.Field<string>("Descricao"), 40) + Environment.NewLine;
                s += Funcoes.CFixo(item.Field<decimal>("Quantidade").ToString("0.###") + " " + item.Field<string>("UN") + " x " + item.Field<decimal>("ValorUnitario").ToString("N2"), 28, 0)
                    + Funcoes.CFixo(item.Field<decimal>("TotalItem").ToString("N2"), 12, 1) + Environment.NewLine;
            }
            s += linha;
            s += Funcoes.CFixo("Total Produtos", 28, 0) + Funcoes.CFixo(Funcoes.CDec(mov.Field<string>("ValorProdutos")).ToString("N2"), 12, 1) + Environment.NewLine;
            s += Funcoes.CFixo("Desconto", 28, 0) + Funcoes.CFixo(Funcoes.CDec(mov.Field<string>("ValorDesconto")).ToString("N2"), 12, 1) + Environment.NewLine;
            s += Funcoes.CFixo("Total Pedido", 28, 0) + Funcoes.CFixo(Funcoes.CDec(mov.Field<string>("ValorTotal")).ToString("N2"), 12, 1) + Environment.NewLine;

            Funcoes.ImprimirTextoBinario(s, "", "", "Pedido " + mov.Field<string>("Pedido"), false, true, "", !byImprimirDireto);
        }

        /// <summary>
        /// The CFOP of an item from byNatureza and its tax data (procedure SetaNaturezaItem, as
        /// FrmImpCupom calls it); byNatureza when the procedure gives a message or nothing. The
        /// message is shown only with byMostrarMensagem 1. Uses its own recordset: the caller
        /// walks fTbl.
        /// </summary>
        private string SetarNaturezaItem(string byNatureza, string byTributario, string byCategoria, string byNCM, double byValorUnitario, double byPrecoPauta, double byIPI, int byForcli, int byProduto, int byMostrarMensagem)
        {
            Recordset r = new Recordset();
            r.OpenService("DECLARE @Mensagem VARCHAR(4000) DECLARE @SetaNaturezaItem VARCHAR(50)"
                + " SET @Mensagem = '" + pbCtrlMovimento + "'"
                + " EXEC SetaNaturezaItem '" + byNatureza.Replace("'", "''") + "', '" + byTributario.Replace("'", "''") + "', '" + byCategoria.Replace("'", "''") + "', '" + byNCM.Replace("'", "''") + "', "
                + byValorUnitario.ToString(CultureInfo.InvariantCulture) + ", " + byPrecoPauta.ToString(CultureInfo.InvariantCulture) + ", " + byIPI.ToString(CultureInfo.InvariantCulture) + ", "
                + byForcli + ", " + byProduto + ", @Mensagem OUTPUT, @SetaNaturezaItem OUTPUT"
                + " SELECT ISNULL(@Mensagem, '') AS Mensagem, ISNULL(@SetaNaturezaItem, '') AS Natureza", "#temp", "GERAL");
            if (r.EOF) return byNatureza;
            if (r.Field<string>("Mensagem") != "")
            {
                if (byMostrarMensagem == 1) MessageBox.Show(r.Field<string>("Mensagem"), "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return byNatureza;
            }
            return r.Field<string>("Natureza") != "" ? r.Field<string>("Natureza") : byNatureza;
        }
    }
}
