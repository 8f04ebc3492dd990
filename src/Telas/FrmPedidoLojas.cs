/*
 * Runs an order entry screen. On load it reads one Movimento row by pbControle into the header
 * boxes, lists that order's MovimentoItem rows in the grid and shows its totals; leaving the order
 * number box reloads by number instead. Callers set pbTipo, pbControle and pbEmpresa before
 * showing the form. An empty pbTipo locks the header, any other value frees it, and "N" skips
 * showing any record. Gravacao validates the header, then either inserts a new Movimento and keeps
 * its new Controle in pbControle, or updates the existing row. Items are added or altered through
 * modal FrmPedidoLojasItem forms or deleted directly, and each of these is followed by a grid and
 * totals refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CentralDranolixCS.net;
using PedidoLojas.Net.Properties;
using TextBox.Net;
using static ExtensionMethods.MyExtensions;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmPedidoLojas : Form
    {
        #region INICIAL E DECLARACOES
        #region NÃO TOCAR QUE FUNCIONA
        /// <summary>
        /// Grid inside ucGridLista, fetched once in the constructor. Every selection check and cell
        /// read on this screen goes through it, so it must be set before any grid event is wired.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// Header record shared by Load, the txtCodigo lookup and MostrarDados. Each OpenService
        /// replaces its contents, and MostrarDados shows whatever row was loaded last.
        /// </summary>
        private readonly Recordset TblCadastro = new Recordset();

        #region FUNÇÕES QUE ACIONAM OUTRAS TELAS

        /// <summary>
        /// Mode set by the caller. "" locks the header for viewing, "N" is a new order (nothing is
        /// shown and Gravacao inserts), "A" alters an existing one (Gravacao updates). Gravacao and
        /// CmdAlterarPedido_Click switch it to "A".
        /// </summary>
        public string pbTipo = "";
        /// <summary>
        /// Movimento.Controle of the current order; 0 means none yet. The item query and the totals
        /// use it as ItemControle, and Gravacao fills it from the inserted row on a new order.
        /// </summary>
        public long pbControle = 0;
        /// <summary>
        /// Formatted with four digits into the database name that holds the branch counter; for
        /// example, 1 gives "CRP0001".
        /// </summary>
        public int pbEmpresa = 1;

        #endregion FUNÇÕES QUE ACIONAM OUTRAS TELAS
        #endregion NÃO TOCAR QUE FUNCIONA

        #region INICIALIZAÇÃO
        /// <summary>
        /// Wires the form, button and grid events once; the lookup boxes get their own handlers
        /// later, in CarregaListas during Load.
        /// </summary>
        public FrmPedidoLojas()
        {
            InitializeComponent();

            KeyDown += FrmPedidoLojas_KeyDown;
            FormClosed += FrmPedidoLojas_FormClosed;
            cmbTipoOperacao.KeyDown += CmbTipoOperacao_KeyDown;
            txtListaPreco.LostFocus += TxtListaPreco_LostFocus;

            cmdItemNovo.Click += CmdNovo_Click;
            cmdGravar.Click += CmdGravar_Click;
            cmdItemAlterar.Click += CmdAlterar_Click;
            cmdItemExcluir.Click += CmdExcluir_Click;
            cmdVoltar.Click += CmdVoltar_Click;
            cmdCupom.Click += CmdCupom_Click;
            cmdCupom.ClickDropDown += CmdCupom_ClickDropDown;
            cmdAlterarPedido.Click += CmdAlterarPedido_Click;

            // Cache do objeto do grid (usado paa todos os métodos)
            fGrid = ucGridLista.GetDataGridView();
            fGrid.CellClick += FGrid_CellClick;
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
        }

        /// <summary>
        /// Leaving the price list box, the last header field, asks for confirmation, saves the
        /// header and, only if the save succeeds, opens the new item form. A "No" answer or a
        /// failed validation leaves the form as it is.
        /// </summary>
        private void TxtListaPreco_LostFocus(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirma Dados ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            if (!Gravacao()) return;
            NovoItem();
        }

        private void CmdVoltar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Order matters here. The txtCodigo handler is attached first; lookups and combo items are
        /// filled before MostrarDados selects the operation type by name; and the lock or unlock
        /// runs before the record is shown.
        /// </summary>
        private void FrmPedidoLojas_Load(object sender, EventArgs e)
        {
            ucGridLista.SetOcultarNavegacao();

            ucDataPedido.SetaDadosLoad(pbTipo, true);

            // Leaving the order number box looks the number up among Nivel 7 rows. Unlike Load's
            // query, this one also returns Controle, which the check below needs.
            txtCodigo.LostFocus += (s, ev) =>
            {
                var consulta = "SELECT Movimento.Controle, Movimento.Filial, Movimento.Pedido, Movimento.Representante AS Vendedor, ISNULL(Vendedor.Nome, '') AS VendedorNome, " +
    "Movimento.Forcli AS Cliente, ISNULL(Forcli.Nome, '') AS ClienteNome, Movimento.FormaPgto, Isnull(CondicoesPgto.NOME, '') as FormaPgtoNome, " +
    "Movimento.ListadePreco as ListaPreco, Isnull(ListaPreco.Nome, '') as ListaPrecoNome, Movimento.DataPedido, Movimento.Natureza, " +
    "OperacoesFiscais.Nome AS NaturezaNome, TipoOperacao.Nome AS TipoOperacaoNome";

                consulta = consulta + " FROM Movimento";
                consulta = consulta + " LEFT JOIN Vendedor ON Vendedor.Codigo = Movimento.Representante";
                consulta = consulta + " LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli";
                consulta = consulta + " LEFT JOIN CondicoesPgto ON CondicoesPgto.Codigo = Movimento.FormaPgto";
                consulta = consulta + " LEFT JOIN ListaPreco ON Listapreco.Codigo = Movimento.ListadePreco";
                consulta = consulta + " LEFT JOIN OperacoesFiscais ON OperacoesFiscais.Codigo = Movimento.Natureza";
                consulta = consulta + " LEFT JOIN TipoOperacao ON Movimento.TipoOperacaoCod = TipoOperacao.Codigo";

                // Text that does not parse leaves pedido at 0, so the search is for order 0.
                long.TryParse(txtCodigo.Text, out long pedido);
                consulta = consulta + $" WHERE Movimento.Nivel = 7 AND Movimento.Pedido = {pedido}";

                TblCadastro.OpenService(consulta, "Movimento", "GERAL");
                // The order found becomes the one the grid lists and GRAVAR updates; a new order loads nothing.
                if (!TblCadastro.EOF && !pbTipo.Equals("N")) pbControle = TblCadastro.Field<long>("Controle");

                MostrarDados();
            };

            CarregaListas();
            CarregaComboTipoOperacao();

            if (pbTipo == "")
            {
                BloqueiaCampos();
            }
            else
            {
                LiberaCampos();
            }

            // The badge follows pbControle at load time only. Gravacao does not change it, so
            // after the Lista Preço save it still reads INCLUSÃO.
            if (pbControle == 0)
            {
                cmdStyle.Text = "INCLUSÃO";
                cmdStyle.ForeColor = Color.FromArgb(228, 205, 39);
                cmdStyle.Image = Properties.Resources.plus_16_yellow;
            }
            else
            {
                cmdStyle.Text = "ALTERAÇÃO";
                cmdStyle.ForeColor = Color.Aqua;
                cmdStyle.Image = Properties.Resources.edit_16_aqua;
            }

            var sql = "SELECT Movimento.Filial, Movimento.Pedido, Representante as Vendedor, Isnull(Vendedor.Nome, '') as VendedorNome, Movimento.Forcli as Cliente, Isnull(Forcli.Nome, '') as ClienteNome, Movimento.FormaPgto, Isnull(CondicoesPgto.NOME, '') as FormaPgtoNome, Movimento.ListadePreco as ListaPreco, Isnull(ListaPreco.Nome, '') as ListaPrecoNome, Movimento.DataPedido, Movimento.Natureza, OperacoesFiscais.Nome AS NaturezaNome, TipoOperacao.Nome AS TipoOperacaoNome";
            sql = sql + " FROM Movimento";
            sql = sql + " LEFT JOIN Vendedor ON Vendedor.Codigo = Movimento.Representante";
            sql = sql + " LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli";
            sql = sql + " LEFT JOIN CondicoesPgto ON CondicoesPgto.Codigo = Movimento.FormaPgto";
            sql = sql + " LEFT JOIN ListaPreco ON Listapreco.Codigo = Movimento.ListadePreco";
            sql = sql + " LEFT JOIN OperacoesFiscais ON OperacoesFiscais.Codigo = Movimento.Natureza";
            sql = sql + " LEFT JOIN TipoOperacao ON Movimento.TipoOperacaoCod = TipoOperacao.Codigo";

            // With pbControle 0 no row matches, and MostrarDados then leaves the header boxes at
            // their designer defaults.
            sql = sql + $" WHERE Movimento.Controle = {pbControle}";

            TblCadastro.OpenService(sql, "Movimento", "GERAL");

            MostrarDados();
        }

        private void CmdAlterarPedido_Click(object sender, EventArgs e)
        {
            // The header is freed as for an order opened to alter, and GRAVAR saves it.
            pbTipo = "A";
            Funcoes.LiberaCamposControl(Controls);
            cmdGravar.Enabled = true;
            cmdCupom.Enabled = false;
            cmdAlterarPedido.Enabled = false;
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AlterarItem();
        }

        /// <summary>
        /// A click with a current row turns on ALTERAR ITEM and EXCLUIR ITEM. An empty grid or no
        /// current cell only shows a warning and leaves the buttons as they were.
        /// </summary>
        private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (fGrid.RowCount > 0)
            {
                if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Selecione um item da lista.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else AtivaDesativaCampos(true);
            }
            else
            {
                MessageBox.Show("Nenhum registro para editar.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Lists the items of pbControle ordered by Item, then refreshes the totals. Passing false
        /// only reads the stored totals without rewriting them. The Controle column is the item's
        /// own key, which the delete and alter handlers read.
        /// </summary>
        public void AtualizarGrid(bool byGravarTotais = true)
        {
            var consultaItem = "SELECT MovimentoItem.Controle, Produto, Descricao, Referencia, UN, Quantidade, ValorUnitario, PercDesconto, ValorDesconto, TotalItem, FilialRetira, Encomendar";
            consultaItem = consultaItem + " FROM MovimentoItem";
            consultaItem = consultaItem + " INNER JOIN Produto ON Produto.Codigo = MovimentoItem.Produto";

            consultaItem = consultaItem + " LEFT JOIN Forcli ON Forcli.Codigo = Produto.Fornecedor";

            consultaItem = consultaItem + $" WHERE ItemControle = {pbControle}";

            ucGridLista.SetUsarAguarde();
            ucGridLista.SetAtualizarGrid(consultaItem, "MovimentoItem", "GERAL", 0x3B9AC9FF, " ORDER BY Item");
            AtualizarTotais(byGravarTotais);
        }

        /// <summary>
        /// The order's totals from its items, kept as the quick sale keeps them: written on the order
        /// (ValorProdutos, ValorNota, which the order list shows) when its items change, and shown in the header's total boxes.
        /// </summary>
        private void AtualizarTotais(bool byGravar)
        {
            // The sum runs as a subquery inside the UPDATE, and ISNULL makes an order with no
            // items get 0 instead of NULL. Both columns get the same value; for example, items of
            // 10,00 and 5,50 give 15,50 in ValorProdutos and in ValorNota.
            string soma = "(SELECT ISNULL(SUM(TotalItem), 0) FROM MovimentoItem WHERE ItemControle = " + pbControle + ")";
            if (byGravar) Funcoes.ExecuteService("UPDATE Movimento SET ValorProdutos = " + soma + ", ValorNota = " + soma + " WHERE Controle = " + pbControle, "GERAL", Guid.NewGuid());

            Recordset Tabela = new Recordset();
            Tabela.OpenService("SELECT ValorProdutos, ValorDevolucao, ValorDesconto, ValorNota, ValorICMS FROM Movimento WHERE Controle = " + pbControle, "Movimento", "GERAL");
            // If the order row is not found (for example, pbControle 0), the total boxes keep
            // their previous values.
            if (Tabela.EOF) return;
            txTotalProduto.Text = Tabela.Field<decimal>("ValorProdutos").ToString(true, 2);
            txtValorDevolucao.Text = Tabela.Field<decimal>("ValorDevolucao").ToString(true, 2);
            txtValorDesconto.Text = Tabela.Field<decimal>("ValorDesconto").ToString(true, 2);
            txtValorNota.Text = Tabela.Field<decimal>("ValorNota").ToString(true, 2);
            txtTotalICMS.Text = Tabela.Field<decimal>("ValorICMS").ToString(true, 2);
        }

        /// <summary>
        /// Called without an argument, it disables both item buttons.
        /// </summary>
        private void AtivaDesativaCampos(bool byAtivar = false)
        {
            cmdItemAlterar.Enabled = byAtivar;
            cmdItemExcluir.Enabled = byAtivar;
        }

        private void CmdExcluir_Click(object sender, EventArgs e)
        {
            if (fGrid.RowCount > 0)
            {
                if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Selecione um registro para excluir.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The item key comes from the Controle cell. Column index 2 is read as the
                    // description for the confirmation text, so it depends on the item query's
                    // column order (Controle, Produto, Descricao).
                    string controleItem = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Controle"].Value.ToString();
                    var produto = "Produto: " + fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Produto"].Value.ToString();
                    var descricao = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells[2].Value.ToString();

                    // Both questions must be answered Yes before the DELETE runs. Afterwards the
                    // grid refresh also rewrites the order's stored totals.
                    if (MessageBox.Show($"Confirma exclusão ({produto} - {descricao}) ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    if (MessageBox.Show("PROGRAMADOR: VERIFIQUE se a exclusão é permitida!", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                    string consultaDel = "DELETE FROM MovimentoItem WHERE Controle = " + controleItem;

                    Funcoes.ExecuteService(consultaDel, "GERAL", Guid.NewGuid());

                    AtualizarGrid();
                }
            }
            else
            {
                MessageBox.Show("Nenhum registro para excluir.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void CmdAlterar_Click(object sender, EventArgs e)
        {
            AlterarItem();
        }

        /// <summary>
        /// Opens the item form in alter mode for the current row's item Controle. The grid
        /// refreshes after the form closes, whether or not anything changed. The method returns
        /// silently when no cell is current.
        /// </summary>
        private void AlterarItem()
        {
            if (fGrid.CurrentCell == null) return;

            long Controle = Convert.ToInt64(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Controle"].Value);

            FrmPedidoLojasItem novoItem = new FrmPedidoLojasItem
            {
                pbControle = Controle,
                pbTipo = "A",
                pbControleMov = (long)pbControle,
                
            };

            // The form is modal, so the grid refresh below waits until it closes. A modal form is not
            // disposed by its closing (under Mono an undisposed one is finalized against its owner and fails).
            novoItem.ShowDialog();
            novoItem.Dispose();

            AtualizarGrid();
        }

        private void CmdNovo_Click(object sender, EventArgs e)
        {
            NovoItem();
        }

        /// <summary>
        /// Unlike AlterarItem, the refresh is handed to the item form as DelegateComando, so the
        /// grid updates only when that form calls it; nothing is refreshed here after it closes.
        /// pbControleMov takes the current pbControle, which stays 0 until Gravacao inserts the
        /// order; the Lista Preço path runs Gravacao before calling this.
        /// </summary>
        private void NovoItem()
        {
            FrmPedidoLojasItem novoItem = new FrmPedidoLojasItem()
            {
                pbTipo = "N",
                pbControleMov = pbControle,
                DelegateComando = () => AtualizarGrid()
            };

            novoItem.ShowDialog();
            novoItem.Dispose();
        }

        /// <summary>
        /// Enter in the operation combo moves to the date control and selects its day. This happens
        /// only when the date is enabled; BloqueiaCampos disables it in the locked view.
        /// </summary>
        private void CmbTipoOperacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ucDataPedido.Enabled)
                {
                    ucDataPedido.Focus();
                    Funcoes.SelecionaDiaTxtData(ucDataPedido.GetTXT());
                }
            }
        }

        private void LiberaCampos()
        {
            Funcoes.LiberaCamposControl(Controls);
        }

        /// <summary>
        /// Locks everything, then reopens only what viewing needs: the order number lookup, VOLTAR,
        /// the tabs and the three item buttons. The date stays disabled.
        /// </summary>
        private void BloqueiaCampos()
        {
            Funcoes.BloqueiaCamposControl(Controls);
            txtCodigo.Enabled = true;
            ucDataPedido.Enabled = false;
            cmdVoltar.Enabled = true;
            tabControl1.Enabled = true;
            cmdItemAlterar.Enabled = true;
            cmdItemExcluir.Enabled = true;
            cmdItemNovo.Enabled = true;
        }

        /// <summary>
        /// Returns at once for a new order, so neither the header nor the grid is filled. Otherwise
        /// it copies the last loaded row into the boxes. The operation type is matched by name with
        /// FindString, which selects the first item starting with that text, or -1 (no selection)
        /// when nothing matches.
        /// </summary>
        private void MostrarDados()
        {
            if (pbTipo.Equals("N")) return;

            if (!TblCadastro.EOF)
            {
                txtFilial.Text = TblCadastro.Field<string>("Filial");
                txtCodigo.Text = TblCadastro.Field<string>("Pedido");
                cmbTipoOperacao.SelectedIndex = cmbTipoOperacao.FindString(TblCadastro.Field<string>("TipoOperacaoNome"));
                // The date control receives DataPedido as a day/month/year string.
                ucDataPedido.SetData(((DateTime)TblCadastro.Field<DateTime>("DataPedido")).ToString("dd/MM/yyyy"));
                txtCliente.Text = TblCadastro.Field<string>("Cliente");
                txtNomeCliente.Text = TblCadastro.Field<string>("ClienteNome");
                txtNatureza.Text = TblCadastro.Field<string>("Natureza");
                txtNomeNatureza.Text = TblCadastro.Field<string>("NaturezaNome");
                txtVendedor.Text = TblCadastro.Field<string>("Vendedor");
                txtNomeVendedor.Text = TblCadastro.Field<string>("VendedorNome");
                txtFormaPgto.Text = TblCadastro.Field<string>("FormaPgto");
                txtNomeFormaPgto.Text = TblCadastro.Field<string>("FormaPgtoNome");
                txtListaPreco.Text = TblCadastro.Field<string>("ListaPreco");
                txtNomeListaPreco.Text = TblCadastro.Field<string>("ListaPrecoNome");
            }

            // Loading the order only reads its totals.
            AtualizarGrid(false);
        }

        /// <summary>
        /// The combo holds only names, sorted by name. Gravacao turns the chosen name back into its
        /// Codigo with a subquery on TipoOperacao.Nome.
        /// </summary>
        private void CarregaComboTipoOperacao()
        {
            Recordset Tabela = new Recordset();
            Tabela.OpenService("SELECT Codigo, Nome FROM TipoOperacao ORDER BY Nome", "TipoOperacao", "GERAL");

            while (!Tabela.EOF)
            {
                cmbTipoOperacao.Items.Add(Tabela.Field<string>("Nome"));
                Tabela.MoveNext();
            }
        }

        /// <summary>
        /// After a successful save, runs the delegate shared in Funcoes.glDelegateFuncao, then
        /// closes. A "No" answer or a failed validation keeps the form open.
        /// </summary>
        private void CmdGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirma dados?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            if (!Gravacao()) return;
            Funcoes.ExecutaFuncaoDelegada(Funcoes.glDelegateFuncao);
            Close();
        }

        private void CmdCupom_Click(object sender, EventArgs e)
        {
            MessageBox.Show("BUTTON CLICK");
        }

        /// <summary>
        /// Clears the shared delegate so it is not run again once this form is gone.
        /// </summary>
        private void FrmPedidoLojas_FormClosed(object sender, FormClosedEventArgs e)
        {
            Funcoes.glDelegateFuncao = null;
        }

        /// <summary>
        /// With KeyPreview on, F4 anywhere opens the search list for the focused lookup box, and
        /// Escape closes the form without saving.
        /// </summary>
        private void FrmPedidoLojas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                if (ActiveControl is TextBoxEx oCtrl)
                    Funcoes.ProcuraCadastroGeral(oCtrl);
            }

            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Each lookup pair is set up the same way. The code box gets a search list name, a query
        /// with one parameter for the code, the box that shows the name, the database and the
        /// service. Typing clears Existe, leaving the box runs the local lookup, and the list
        /// button opens the general search.
        /// </summary>
        private void CarregaListas()
        {
            #region CLIENTE
            txtCliente.ListaPesquisa = "FORCLI";
            txtCliente.Sql = "SELECT Codigo, Nome FROM FORCLI WHERE Codigo = ?";
            txtCliente.txtNome = txtNomeCliente;
            txtCliente.Base = "GERAL";
            txtCliente.Service = Funcoes.glServico;
            txtCliente.TextChanged += (s, ev) =>
            {
                txtCliente.Existe = false;
            };
            txtCliente.Leave += (s, ev) =>
            {
                txtCliente.ProcuraCadastroLocal("geral");
            };

            cmdListaCliente.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtCliente);
            };
            #endregion CLIENTE

            #region NATUREZA
            txtNatureza.ListaPesquisa = "NATUREZA";
            // Unlike the other lookups, this query quotes the placeholder, so the nature code is
            // compared as text.
            txtNatureza.Sql = "SELECT Codigo, Nome FROM OperacoesFiscais WHERE Codigo = '?'";
            txtNatureza.txtNome = txtNomeNatureza;
            txtNatureza.Base = "GERAL";
            txtNatureza.Service = Funcoes.glServico;
            txtNatureza.TextChanged += (s, ev) =>
            {
                txtNatureza.Existe = false;
            };
            txtNatureza.Leave += (s, ev) =>
            {
                txtNatureza.ProcuraCadastroLocal("geral");
            };

            cmdListaNatureza.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtNatureza);
            };
            #endregion NATUREZA

            #region VENDEDOR
            txtVendedor.ListaPesquisa = "VENDEDOR";
            txtVendedor.Sql = "SELECT Codigo, Nome FROM Vendedor WHERE Codigo = ?";
            txtVendedor.txtNome = txtNomeVendedor;
            txtVendedor.Base = "GERAL";
            txtVendedor.Service = Funcoes.glServico;
            txtVendedor.TextChanged += (s, ev) =>
            {
                txtVendedor.Existe = false;
            };
            txtVendedor.Leave += (s, ev) =>
            {
                txtVendedor.ProcuraCadastroLocal("geral");
            };

            cmdListaVendedor.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtVendedor);
            };
            #endregion VENDEDOR

            #region FORMA PGTO
            txtFormaPgto.ListaPesquisa = "CONDICAOPGTO";
            txtFormaPgto.Sql = "SELECT Codigo, Nome FROM CondicoesPgto WHERE Codigo = ?";
            txtFormaPgto.txtNome = txtNomeFormaPgto;
            txtFormaPgto.Base = "GERAL";
            txtFormaPgto.Service = Funcoes.glServico;
            txtFormaPgto.TextChanged += (s, ev) =>
            {
                txtFormaPgto.Existe = false;
            };
            txtFormaPgto.Leave += (s, ev) =>
            {
                txtFormaPgto.ProcuraCadastroLocal("geral");
            };

            cmdListaFormaPgto.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtFormaPgto);
            };
            #endregion FORMA PGTO

            #region LISTA DE PREÇO
            txtListaPreco.ListaPesquisa = "ListaPrecoCad";
            txtListaPreco.Sql = "SELECT Codigo, Nome FROM ListaPreco WHERE Codigo = ?";
            txtListaPreco.txtNome = txtNomeListaPreco;
            txtListaPreco.Base = "GERAL";
            txtListaPreco.Service = Funcoes.glServico;
            txtListaPreco.TextChanged += (s, ev) =>
            {
                txtListaPreco.Existe = false;
            };
            txtListaPreco.Leave += (s, ev) =>
            {
                txtListaPreco.ProcuraCadastroLocal("geral");
            };

            cmdListaListaPreco.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtListaPreco);
            };
            #endregion LISTA DE PREÇO
        }

        /// <summary>
        /// Builds a new menu on every click of the drop-down part and opens it just below the
        /// button, at its left edge.
        /// </summary>
        private void CmdCupom_ClickDropDown(object sender, EventArgs e)
        {
            var oMenu = new ToolStripDropDownMenu();

            var oItem = new ToolStripMenuItem("&Teste 1", Properties.Resources.small_car)
            {
                BackColor = Color.White,
                Padding = new Padding(10, 0, 10, 0),
                Name = "Teste1"
            };
            oItem.Font = new Font(oItem.Font.FontFamily.Name, 9F, FontStyle.Bold);
            oMenu.Items.Add(oItem);

            oItem = new ToolStripMenuItem("&Teste 2", Properties.Resources.attach)
            {
                TextImageRelation = TextImageRelation.ImageBeforeText,
                BackColor = Color.White,
                Padding = new Padding(10, 0, 10, 0),
                Name = "Teste2"
            };
            oMenu.Items.Add(oItem);

            oMenu.Show(cmdCupom, 0, cmdCupom.Height);
        }
        #endregion NÃO TOCAR QUE FUNCIONA
        #endregion INICIAL E DECLARACOES

        #region ROTINAS
        /// <summary>
        /// Checks the fields in screen order and stops at the first failure. Only the combo's
        /// message is raised here; the boxes' Verifica calls decide their own.
        /// </summary>
        private bool Verifica_Campos()
        {
            if (!txtFilial.Verifica()) return false;
            if (cmbTipoOperacao.SelectedIndex < 0) { MessageBox.Show("TIPO OPERAÇÃO Obrigatório!", "Sistema Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return false; }
            if (!txtCliente.Verifica()) return false;
            if (!txtNatureza.Verifica()) return false;
            if (!txtVendedor.Verifica()) return false;
            if (!txtFormaPgto.Verifica()) return false;
            if (!txtListaPreco.Verifica()) return false;

            return true;
        }

        public bool ExisteRegistro()
        {
            if (pbTipo == "A") return true;
            Recordset Tabela = new Recordset();
            string consulta = "select Geral.dbo.Movimento. ";

            Tabela.OpenService(consulta, "Movimento", "GERAL");
            if (!Tabela.EOF)
            {
                MessageBox.Show("Já existe Pedido com mesmo blablabla.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds one column list that serves both the insert and the update. TipoOperacaoCod is
        /// passed with the flag true as a subquery that maps the chosen name to its code, with
        /// single quotes in the name doubled. AtribuirDataOperador is applied to the list before
        /// either branch.
        /// </summary>
        private bool Gravacao()
        {
            if (!Verifica_Campos()) return false;
            Recordset TabelaAux = new Recordset();
            int statusNotaReal;
            Recordset NomeTabela = new Recordset()
            {
                { "Filial", txtFilial.Text, false},
                { "Forcli", txtCliente.Text, false },
                { "Natureza", txtNatureza.Text, false },
                { "Representante", txtVendedor.Text, false },
                { "FormaPgto", txtFormaPgto.Text , false},
                { "ListadePreco", txtListaPreco.Text, false },
                { "DataPedido", ucDataPedido.GetDataFormatado(), false },
                { "TipoOperacaoCod", "(SELECT Codigo FROM TipoOperacao WHERE Nome = '" + cmbTipoOperacao.Text.Replace("'", "''") + "')", true },
                { "Data", DateTime.Now }
            };
            Funcoes.glCommander.AtribuirDataOperador(NomeTabela);

            if (pbTipo == "N")
            {
                // A new order's number is the branch's PedidoVenda counter plus one, or 1 when the
                // branch row is missing. For example, a counter of 41 gives order 42, which is
                // shown in txtCodigo, inserted, and then written back as the new counter.
                long.TryParse(txtFilial.Text, out long filial);
                TabelaAux.OpenService("Select PedidoVenda AS Codigo from Filial WHERE Codigo = " + filial, "Filial", $"CRP{pbEmpresa:0000}");
                if (TabelaAux.EOF)
                {
                    statusNotaReal = 1;
                }
                else
                {
                    statusNotaReal = TabelaAux.Field<int>("Codigo") + 1;
                }
                txtCodigo.Text = statusNotaReal.ToString();
                NomeTabela.Add("Controle", "@Controle", false);
                NomeTabela.Add("Nivel", "7", false);
                NomeTabela.Add("Pedido", statusNotaReal);

                // The generated insert text quotes @Controle like a value; the Replace removes
                // those quotes so @Controle goes through bare. The value ExecuteServiceID returns
                // becomes pbControle, which item entry and the totals use from then on.
                string sqlInsert = "INSERT INTO GERAL..Movimento " + NomeTabela.Insert(false).Replace("'@Controle'", "@Controle");
                pbControle = Funcoes.ExecuteServiceID(sqlInsert, "GERAL", Guid.NewGuid());
                Funcoes.ExecuteService("UPDATE Filial SET PedidoVenda = " + statusNotaReal + " WHERE Codigo = " + filial, $"CRP{pbEmpresa:0000}", Guid.NewGuid());
                // Saved once: from here on the order is altered, not inserted again.
                pbTipo = "A";
            }
            else
            {
                // Altering updates the row selected by pbControle. If the service call fails, the
                // method returns false and the caller neither closes the form nor opens an item
                // form.
                if (!Funcoes.ExecuteService("UPDATE Movimento " + NomeTabela.Update(false) + " where Controle = " + pbControle.ToString(), "GERAL", Guid.NewGuid())) return false;
            }
            return true;
        }

        #endregion ROTINAS

        #region OUTRAS FUNÇÕES
        private void FrmPedidoLojas_Activated(object sender, EventArgs e)
        {
            if (!fAtivo)
            {
                fAtivo = true;
            }
        }

        private bool fAtivo = false;
        #endregion OUTRAS FUNÇÕES
    }
}
