/*
 * Sets up the return form when it opens and on its first activation. Load sizes the tab control,
 * filter grid and style button to the window, loads the general and return settings, then wires up
 * the Forcli, salesperson and product lookup boxes. The first Activated event, guarded by fAtivo,
 * applies the saved operation type and period, creates a temporary table from the column list
 * built in Funcoes.glSql1, and then builds the filter grid. Picking an entry in cmbComp fills the
 * start and end date controls and saves the choice as the default period.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using Namtuk;
using PedidoLojas.Net.UserControls;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
	public partial class FrmDevolucao : Form
	{
		/// <summary>
		/// Maps the combo index to a date range: 0 is the whole current year, 1 to 12 is that month
		/// of the current year, 13 is the last 30 days, and any other index, including -1, is the
		/// last 60 days. For example, index 3 gives 01/03/yyyy to DiasDoMes(3, year)/03/yyyy.
		/// </summary>
		private void CmbComp_Click(object sender, EventArgs e)
		{
			checked
			{
				if (cmbComp.SelectedIndex == 0)
				{
					ucDataInicial.SetData("01/01/" + DateTime.Now.ToString("yyyy"));
					ucDataFinal.SetData("31/12/" + DateTime.Now.ToString("yyyy"));
				}
				else if (cmbComp.SelectedIndex >= 1 && cmbComp.SelectedIndex <= 12)
				{
					ucDataInicial.SetData("01/" + cmbComp.SelectedIndex.ToString("00") + "/" + DateTime.Now.ToString("yyyy"));
					ucDataFinal.SetData(Funcoes.DiasDoMes(cmbComp.SelectedIndex, Funcoes.CInt(DateTime.Now.ToString("yyyy"))).ToString() + "/" + cmbComp.SelectedIndex.ToString("00") + "/" + DateTime.Now.ToString("yyyy"));
				}
				else if (cmbComp.SelectedIndex == 13)
				{
					// These two branches pass DateTime.ToString() in the current culture, while
					// the other branches build a fixed dd/MM/yyyy text.
					ucDataInicial.SetData(DateTime.Now.AddDays(-30.0).ToString());
					ucDataFinal.SetData(DateTime.Now.ToString());
				}
				else
				{
					ucDataInicial.SetData(DateTime.Now.AddDays(-60.0).ToString());
					ucDataFinal.SetData(DateTime.Now.ToString());
				}
				// A month choice is saved as "0", so the next opening defaults to the whole year
				// rather than to a fixed month. Every other index is saved as it stands.
				if (cmbComp.SelectedIndex < 1 || cmbComp.SelectedIndex > 12)
				{
					Funcoes.GravaEntradaPadrao("DevolucaoPedidoPeriodo", cmbComp.SelectedIndex.ToString());
				}
				else
				{
					Funcoes.GravaEntradaPadrao("DevolucaoPedidoPeriodo", "0");
				}
			}
		}

		private void FrmDevolucao_Activated(object sender, EventArgs e)
		{
			checked
			{
				// Activated fires each time the form regains focus, and this flag limits the setup
				// to the first time. It is set only after every step succeeds, so an exception
				// leaves it false and the next activation tries again.
				if (!fAtivo)
				{
					// A positive TipoPadrao takes precedence over Tipo.
					if (Funcoes.CInt(Funcoes.glDevolucaoConfig.TipoPadrao) > 0)
					{
						cmbTipoOperacao.SelectedIndex = Funcoes.CInt(Funcoes.glDevolucaoConfig.TipoPadrao);
					}
					else
					{
						cmbTipoOperacao.SelectedIndex = Funcoes.CInt(Funcoes.glDevolucaoConfig.Tipo);
					}
					cmbTipoOperacao.Tag = cmbTipoOperacao.SelectedItem;
					fPerfilCondicional = "Antigo";
					cmbComp.SelectedIndex = Funcoes.CInt(Funcoes.glDevolucaoConfig.Periodo);
					// glSql1 is a shared global, so it is cleared before the column list is
					// appended.
					Funcoes.glSql1 = "";
					Funcoes.glSql1 += " AutoNumero Int Identity Primary Key, Agrupa nvarchar(1000) default(''), Controle NVARCHAR(36), ControleMovimento NVARCHAR(36), Filial INT, CFOP nVarChar(10) Default(''), Nome nvarchar(500), Codigo float, Descricao nVarChar(500), UN nVarChar(20), Qtde Money, Valor decimal(24,10), QtdeDevolvida money default(0), QtdeDev Money Default(0),";
					Funcoes.glSql1 += " QtdVenda money default(0), QtdDiferenca money default(0), Nota Int Default(0), Pedido Int Default(0), Data datetime, Vendedor Int, Forcli Int, tipoCondPgto int default(0), qtdEstocagem money default(0), tmpaliqipi money, tmpipiunidade money, PrecoVenda Money, ValorCustoMedio Money, ValorCustoCompra Money, ValorCustoRepos Money,";
					Funcoes.glSql1 += " ValorCustoCompraInfo Money, AliqICM Money, AliqICMRed Money, BaseIcmsSubst Money, ValorIcmsSubst Money, ValorUnitarioBruto money, ValorIPI money, BaseIPI money, BaseICMS Money, ValorICMS Money, DataVenDev  dateTime, BaseSTRet Money, ValorSTRet Money, PercentualSTRet Money, PercentualST Money, MVA Money, Referencia NVARCHAR(200),";
					Funcoes.glSql1 += " Transportadora INT,  NumeroSerie nvarchar(50), CtrlGuid uniqueidentifier, CtrlMovimentoGuid uniqueidentifier, ValorTotal money, Frete MONEY DEFAULT(0), Seguro MONEY DEFAULT(0), Outros MONEY DEFAULT(0), Acrescimo MONEY DEFAULT(0), ValorProdutos MONEY DEFAULT(0), ControleItem NVARCHAR(36), ControleItemGuid uniqueidentifier,";
					Funcoes.glSql1 += " PercICMDiferido money, ValorICMDiferido money, BaseICMSDIFAL money, ValorICMSDIFAL money, AliqUFDestinoDIFAL money, AliqInterestadualDIFAL money, DifalValorPobreza money, DifalPercPobreza money, valorDescontoMovimento money, ValorDesconto money, ValorIPIRateio money, vBCFCP money, pFCP money, vFCP money, Desconto money default(0), ValorFrete money default(0), ValorSeguro money default(0), ValorOutros money default(0), ValorAcrescimo money default(0)";
					// The column list is wrapped in parentheses for SelectTempID, and the result
					// is kept in fTemp. The table is created before GridFiltroMontar runs.
					fTemp = Funcoes.SelectTempID("(" + Funcoes.glSql1 + ")", true);
					GridFiltroMontar();
					fAtivo = true;
				}
			}
		}

        private void FrmDevolucao_Load(object sender, EventArgs e)
        {
            fAtivo = false;

            // Each size leaves a 46-pixel margin. For example, a form height of 700 with the tab
            // control's top at 20 gives a tab control height of 634.
            tabControl1.Height = this.Height - tabControl1.Top - 46;
            tabControl1.Width = this.Width - tabControl1.Left - 46;

            ucGridFiltro.Height = tabControl1.Height - ucGridFiltro.Top - 46;
            ucGridFiltro.Width = tabControl1.Width - ucGridFiltro.Left - 46;

            // Stretches the button so its right edge lines up with the grid's right edge.
            cmdStyle.Width = ucGridFiltro.Width - cmdStyle.Left + tabControl1.Left;

            // The settings are loaded here, before Activated reads glDevolucaoConfig.
            Funcoes.BuscarConfiguracoesGERAL();
            Funcoes.BuscarConfiguracoesDEVOLUCAO();

            CarregarListas();
        }

        /// <summary>
        /// Each lookup box gets a list name, a query keyed on the code through ?, its paired name
        /// box, the "GERAL" base and the service. Editing the text clears Existe so the code is
        /// checked again on Leave, and the button opens the general search. Because this runs from
        /// Load, the handlers are attached once per form.
        /// </summary>
        private void CarregarListas()
        {
            //Forcli
            txtForcli.ListaPesquisa = "FORCLI";
            txtForcli.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes FROM Forcli WHERE Codigo = ?";
            txtForcli.txtNome = this.txtNomeForcli;
            txtForcli.Base = "GERAL";
            txtForcli.Service = Funcoes.glServico;
            txtForcli.TextChanged += (s, ev) =>
            {
                txtForcli.Existe = false;
            };
            txtForcli.Leave += (s, ev) =>
            {
                txtForcli.ProcuraCadastroLocal("geral", true);
            };
            cmdListaForcli.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtForcli, "", 1, "");
            };

            //Vendedor
            txtVendedor.ListaPesquisa = "VENDEDOR";
            txtVendedor.Sql = "SELECT Codigo, Nome, ISNULL(PercComissao, 0) AS PercComissao FROM Vendedor WHERE Codigo = ?";
            txtVendedor.txtNome = this.txtNomeVendedor;
            txtVendedor.Base = "GERAL";
            txtVendedor.Service = Funcoes.glServico;
            txtVendedor.TextChanged += (s, ev) =>
            {
                txtVendedor.Existe = false;
            };
            txtVendedor.Leave += (s, ev) =>
            {
                txtVendedor.ProcuraCadastroLocal("geral", true);
            };
            cmdListaVendedor.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtVendedor, "", 1, "");
            };

            //Produto
            txtProduto.Sql = "SELECT Codigo, Nome FROM Produto WHERE Codigo = ?";
            txtProduto.txtNome = this.txtNomeProduto;
            txtProduto.Base = "GERAL";
            txtProduto.Service = Funcoes.glServico;
            txtProduto.TextChanged += (s, ev) =>
            {
                txtProduto.Existe = false;
            };
            txtProduto.Leave += (s, ev) =>
            {
                txtProduto.ProcuraCadastroLocal("geral", true);
            };
            cmdListaProduto.Click += (s, ev) =>
            {
                // Uses the PRODUTOSPRECO list when a row for it exists in ListaPesquisa, and
                // otherwise falls back to PRODUTOS.
                fTbl.OpenService("SELECT Codigo FROM ListaPesquisa WHERE NomeLista = 'PRODUTOSPRECO'", "ListaPesquisa", "GERAL");
                if (!fTbl.EOF)
                {
                    txtProduto.ListaPesquisa = "PRODUTOSPRECO";
                }
                else
                {
                    txtProduto.ListaPesquisa = "PRODUTOS";
                }
                Funcoes.ProcuraCadastroGeral(txtProduto, "", 1, "");
                // A chosen value may carry text after a hyphen, so only the digits before the
                // first hyphen are kept. For example, "123-ABC" gives InStr = 4 (1-based), Left
                // takes 3 characters, and the result is "123".
                if (txtProduto.Text != "0" && txtProduto.Text != "")
                {
                    int i = Strings.InStr(1, txtProduto.Text, "-");
                    if (i > 0)
                    {
                        txtProduto.Text = Funcoes.SoNumeros(Strings.Left(txtProduto.Text, i - 1), "", false);
                    }
                }
            };
        }

        /// <summary>
        /// Releases the designer components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
