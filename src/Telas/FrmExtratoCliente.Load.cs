/*
 * Runs the customer statement form's setup and its "up to value" settlement. Load picks the
 * receive/pay mode, default branch, interest-combo defaults and a per-session fRandom number. That
 * number tags the ExtratoCC working rows that the "up to value" handler reads and updates.
 * Activation wires the branch and client lookup fields and builds the grid, guarded by fAtivo so
 * this happens once. CmdAteValor_Click spreads a typed amount over open installments by due date,
 * writes the amounts and interest flags to ExtratoCC in one batch, refreshes totals and then
 * offers liquidation. The barcode toggle switches the filter area between barcode search and
 * branch/client/date filters.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using PedidoLojas.Net.Properties;
using PedidoLojas.Net.UserControls;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmExtratoCliente : Form
    {
        /// <summary>
        /// With LiquidacaoCHKCmbJurosMulta set to "1" no prompts are shown: every row is marked and
        /// LiquidacaoMultipla takes over; otherwise the user chooses a mode first.
        /// </summary>
        private void CmdAteValor_Click(object sender, EventArgs e)
        {
            if (Funcoes.glGERALConfig.LiquidacaoCHKCmbJurosMulta == "1")
            {
                MarcarTodos();
                LiquidacaoMultipla();
            }
            else
            {
                if (fGrid.RowCount == 0) return;

                string vModo = Interaction.InputBox("Informe qual modo de 'ATÉ O VALOR' deseja usar ?" + Environment.NewLine +
                                                      "1 - Modo Padrão" + Environment.NewLine + "2 - Modo Avançado", "Modo Até Valor", "1");
                // Only "2" takes the advanced path; any other value Funcoes.IsNumeric accepts
                // (other than "0") runs the standard mode below, so "1" and "7" behave alike.
                if (!Funcoes.IsNumeric(vModo) || vModo == "0") return;
                if (vModo == "2")
                {
                    MarcarTodos();
                    LiquidacaoMultipla();
                    return;
                }
                string valor;
                valor = Interaction.InputBox("Valor Total a ser Baixado:" + Environment.NewLine + "A ordem da baixa será sempre pela DATA DE VENCIMENTO!", "Baixa Até Valor ");
                if (!Funcoes.IsNumeric(valor) || valor == "0") return;
                Recordset xTbl = new Recordset();
                // Interest counts when the company has a monthly rate above zero, or when any
                // JurosMulta row has PercJuros above zero.
                fComJuro = false;
                if (Funcoes.glTblEmp.Field<int>("TaxaJuroMensal") > 0)
                    fComJuro = true;
                else
                {
                    xTbl.OpenService($"SELECT Controle FROM JurosMulta WHERE PercJuros > 0", "JurosMulta", "GERAL");
                    if (!xTbl.EOF) fComJuro = true;
                }
                if (fComJuro)
                {
                    // The user may drop interest only when the operator is not restricted
                    // (glOperNaoPermitirLiquidacaoSemJuros); the question is marshalled through
                    // Invoke onto the form's thread.
                    if (!fNaoPermitirLiquidacaoSemJuros)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            DialogResult rx = MessageBox.Show("Considerar o Juro por Atraso ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (rx == DialogResult.No) fComJuro = false;
                        });
                    }
                }
                // Clears amounts and both payment flags on every working row of this session
                // first, so only the rows chosen in the loop below carry a value.
                Funcoes.ExecuteService("UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 0 WHERE IDTerminal = " + fRandom, "CRP0001", Guid.NewGuid());
                decimal vVal = 0, vTot = 0, vDif = 0;
                int x = 0;
                Funcoes.glSql2 = "";
                // Ordering by DataVcto and then AutoNumero makes the amount cover the oldest due
                // dates first, with a fixed order for ties.
                xTbl.OpenService($"SELECT * FROM ExtratoCC WHERE SaldoParcela > 0 AND IDTerminal = " + fRandom + " ORDER BY DataVcto, AutoNumero", "ExtratoCC", "CRP0001");
                while (!xTbl.EOF)
                {
                    x += 1;
                    // With interest the whole SaldoParcela is payable; without it, JuroAtraso is
                    // subtracted from that balance.
                    if (fComJuro)
                        vVal = xTbl.Field<decimal>("SaldoParcela");
                    else
                        vVal = xTbl.Field<decimal>("SaldoParcela") - xTbl.Field<decimal>("JuroAtraso");
                    vTot += vVal;
                    if (vTot <= Funcoes.CDec(valor))
                    {
                        // Amounts are written with two decimals and any comma turned into a dot,
                        // so the SQL literal parses whatever the culture's separator; the
                        // statements are appended to the shared glSql2 and sent later as one
                        // batch.
                        if (fComJuro)
                            Funcoes.glSql2 += "UPDATE ExtratoCC SET APagar = " + vVal.ToString("0.00").Replace(',', '.') + ", PgtoComJuro = 1, PgtoSemJuro = 0 WHERE AutoNumero = " + xTbl.Field<decimal>("AutoNumero").ToString() + ";";
                        else
                            Funcoes.glSql2 += "UPDATE ExtratoCC SET APagar = " + vVal.ToString("0.00").Replace(',', '.') + ", PgtoComJuro = 0, PgtoSemJuro = 1 WHERE AutoNumero = " + xTbl.Field<decimal>("AutoNumero").ToString() + ";";
                        // An exact match stops the loop so no later installment gets a zero entry.
                        if (vTot == Funcoes.CDec(valor))
                            break;
                    }
                    else
                    {
                        // The installment that crosses the amount gets only what is left. Example:
                        // amount 250 and balances 100, 100, 100: the first two total 200 and are
                        // paid in full; the third brings vTot to 300, so vDif = 250 - 300 + 100 =
                        // 50 and the loop ends.
                        vDif = Funcoes.CDec(valor) - vTot;
                        vDif = vDif + vVal;
                        if (fComJuro)
                            Funcoes.glSql2 += "UPDATE ExtratoCC SET APagar = " + vDif.ToString("0.00").Replace(',', '.') + ", PgtoComJuro = 1, PgtoSemJuro = 0 WHERE AutoNumero = " + xTbl.Field<decimal>("AutoNumero").ToString() + ";";
                        else
                            Funcoes.glSql2 += "UPDATE ExtratoCC SET APagar = " + vDif.ToString("0.00").Replace(',', '.') + ", PgtoComJuro = 0, PgtoSemJuro = 1 WHERE AutoNumero = " + xTbl.Field<decimal>("AutoNumero").ToString() + ";";
                        break;
                    }
                    // If the open balances add up to less than the amount, every row is paid in
                    // full and the loop ends at EOF; x counts each row visited, the partial one
                    // included.
                    xTbl.MoveNext();
                }
                // Only when at least one row got an amount is the batch run, followed by
                // CalculaTotais(0) and AtualizaGrid to show the new selection.
                if (Funcoes.glSql2 != "")
                {
                    Funcoes.ExecuteService(Funcoes.glSql2, "CRP0001", Guid.NewGuid());
                    CalculaTotais(0);
                    AtualizaGrid();
                }
                string vRet;
                // An "ERRO" result stops here, before confirmation; the amounts already written to
                // ExtratoCC stay in place.
                vRet = VerificarTituloEBoletos();
                if (vRet == "ERRO") return;
                // The label shows the amount typed in, not the sum actually marked, which is
                // smaller when the open balances don't reach it.
                lblTotalLiquidar.Text = Funcoes.CDec(valor).ToString("#,###,##0.00");
                lblSel.Text = "Sel. " + x.ToString() + " registros.";
                DialogResult xResp = DialogResult.None;
                xResp = MessageBox.Show("Confirma Liquidação ?", "Sistema Comercial", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (xResp == DialogResult.Yes)
                {
                    // fPgtoAteValor is set before either liquidation routine runs.
                    fPgtoAteValor = 1;
                    // When the selector is visible, the exact text "Bloquetos" picks
                    // LiquidarBloquetos; when it is hidden, the text is compared with "BOLETOS"
                    // instead. Both are case-sensitive equality checks, and any other text runs
                    // Liquidar.
                    if (cmbTituloBloqueto.Visible)
                    {
                        if (cmbTituloBloqueto.Text == "Bloquetos")
                            LiquidarBloquetos();
                        else
                            Liquidar();
                    }
                    else
                    {
                        if (cmbTituloBloqueto.Text == "BOLETOS")
                            LiquidarBloquetos();
                        else
                            Liquidar();
                    }
                    lblTotalLiquidar.Text = "0,00";
                    lblSel.Text = "";
                }
                // The query is rerun whether or not the user confirmed, so the grid reflects the
                // database again.
                Consultar();
            }
        }

        /// <summary>
        /// Checking the box refilters the loaded rows at once. Unchecking empties the grid and
        /// flashes the Consultar button in red, prompting a new query to bring back the settled
        /// items.
        /// </summary>
        private void ChkSomenteAberto_Click(object sender, EventArgs e)
        {
            if (fGrid.Rows.Count > 0)
            {
                if (chkSomenteAberto.Checked)
                    AtualizaGrid();
                else
                {
                    fGrid.DataSource = null;
                    cmdConsultar.ForeColor = Color.Red;
                    cmdConsultar.TextFading_Start();
                }
            }
        }

        /// <summary>
        /// The preference is saved on every click. Checking it with rows loaded clears the grid and
        /// fades the Consultar button until the user queries again.
        /// </summary>
        private void ChkComProduto_Click(object sender, EventArgs e)
        {
            if (chkComProduto.Checked) Funcoes.GravaEntradaPadrao("ExtratoClienteVerProduto", "1");
            if (!chkComProduto.Checked) Funcoes.GravaEntradaPadrao("ExtratoClienteVerProduto", "0");
            if (fGrid.RowCount > 0)
            {
                if (chkComProduto.Checked)
                {
                    fGrid.Rows.Clear();
                    cmdConsultar.TextFading_Start();
                    cmdConsultar.TextFadeSpeed = 1000;
                }
            }
        }

        /// <summary>
        /// Clears the barcode query text and the client tied to it, leaving the field ready for a
        /// new scan.
        /// </summary>
        private void CmdBarraLimpar_Click(object sender, EventArgs e)
        {
            pbConsultaBarra = "";
            pbForcliBarra = 0;
            txtBarra.Focus();
        }

        private void CmdOutrosFiltros_Click(object sender, EventArgs e)
        {
            FrmOutrosFiltros frmOutrosFiltros;
            frmOutrosFiltros = new FrmOutrosFiltros();
            // The dialog gets a reference to this form so it can work on it.
            frmOutrosFiltros.pbFrmExtrato = this;
            frmOutrosFiltros.ShowDialog();
        }

        private void CmdBarraFechar_Click(object sender, EventArgs e)
        {
            AtivaDesativaBarra();
        }

        private void CmdBarra_Click(object sender, EventArgs e)
        {
            AtivaDesativaBarra();
        }

        /// <summary>
        /// txtBarra.Visible decides the direction. Entering barcode mode sets branch and client to
        /// 0, runs their lookups, sets the dates to 01/01/1900–31/12/2100 and locks them, so only
        /// the barcode limits the search. Leaving barcode mode unlocks the fields but does not
        /// restore the earlier values.
        /// </summary>
        private void AtivaDesativaBarra()
        {
            if (!txtBarra.Visible)
            {
                cmdBarra.Visible = false;
                txtBarra.Visible = true;
                cmdBarraLimpar.Visible = true;
                cmdBarraFechar.Visible = true;
                lblFilial.Text = "Barra:";
                txtFilial.Visible = false;
                cmdListaFilial.Visible = false;
                txtNomeFilial.Visible = false;
                lblForcli.Visible = false;
                txtForcli.Visible = false;
                cmdListaForcli.Visible = false;
                txtNomeForcli.Visible = false;
                cmdOutrosFiltros.Enabled = false;
                txtFilial.Text = "0";
                txtFilial.ProcuraCadastro();
                txtForcli.Text = "0";
                txtForcli.ProcuraCadastro();
                ucDataI.SetData("01/01/1900");
                ucDataF.SetData("31/12/2100");
                ucDataI.Enabled = false;
                ucDataF.Enabled = false;
                txtBarra.Focus();
            }
            else
            {
                cmdBarra.Visible = true;
                txtBarra.Visible = false;
                cmdBarraLimpar.Visible = false;
                cmdBarraFechar.Visible = false;
                lblFilial.Text = "Filial:";
                txtFilial.Visible = true;
                cmdListaFilial.Visible = true;
                txtNomeFilial.Visible = true;
                lblForcli.Visible = true;
                txtForcli.Visible = true;
                cmdListaForcli.Visible = true;
                txtNomeForcli.Visible = true;
                cmdOutrosFiltros.Enabled = true;
                ucDataI.Enabled = true;
                ucDataF.Enabled = true;
                txtForcli.Focus();
            }
        }

        private void FrmExtratoCliente_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus; without this guard the lambdas
            // below would be attached again on each activation and would run several times.
            if (fAtivo) return;
            chkComProduto.Checked = true;
            fNaoPermitirLiquidacaoSemJuros = false;
            if (Funcoes.glOperNaoPermitirLiquidacaoSemJuros == 1) fNaoPermitirLiquidacaoSemJuros = true;
            if (Funcoes.glTermImpressoraNaoFiscal != "1") chkComprovante.Checked = true;
            //Filial
            txtFilial.ListaPesquisa = "FILIAL";
            // The "?" placeholder takes the typed code for the lookup query against the CRP0001
            // base.
            txtFilial.Sql = "SELECT Codigo, Nome FROM CRP0001..Filial WHERE Codigo = ?";
            txtFilial.txtNome = txtNomeFilial;
            txtFilial.Base = "CRP0001";
            txtFilial.Service = Funcoes.glServico;
            // Any edit marks the code as not yet found; leaving the field runs the local lookup
            // that sets it again.
            txtFilial.TextChanged += (s, ev) =>
            {
                txtFilial.Existe = false;
            };
            txtFilial.Leave += (s, ev) =>
            {
                txtFilial.ProcuraCadastroLocal("CRP0001", true);
            };
            cmdListaFilial.Click += (s, ev) =>
            { 
                Funcoes.ProcuraCadastroGeral(txtFilial, "", 1, "");
            };
            //Cliente
            txtForcli.ListaPesquisa = "FORCLI";
            txtForcli.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, ISNULL(DataCadastro, '') AS DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes FROM Forcli WHERE Codigo = ?";
            txtForcli.txtNome = txtNomeForcli;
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
            // The grid is built before fAtivo is set, so it is built only on the first activation.
            MontarGrid();
            fAtivo = true;
        }

        private void FrmExtratoCliente_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            Random rx = new Random();
            // Combines the terminal code with a random number below 100000; the result tags this
            // session's rows in ExtratoCC.
            fRandom = Funcoes.glTerminalCodigo + rx.Next(100000);
            cmbRecPag.SelectedIndex = 0;
            string xOperCC = OperadorContaCorrente();
            // Operators with no account type choose freely; "R" locks the combo on receivables
            // (index 0) and "P" on payables (index 1). "B" also locks it, but the form is closed
            // further down.
            if (xOperCC == "")
                cmbRecPag.Enabled = true;
            else
            {
                cmbRecPag.Enabled = false;
                if (xOperCC == "R") cmbRecPag.SelectedIndex = 0;
                if (xOperCC == "P") cmbRecPag.SelectedIndex = 1;
            }
            // A single batch counts MovtoBanco and reads ContaJuroR and EmpresaCTB from CRPEmpresa
            // code 1, returning them in one row together with the server date.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @MovtoBanco INT";
            Funcoes.glSql1 += " DECLARE @ContaJuroR INT";
            Funcoes.glSql1 += " DECLARE @EmpresaCTB INT";
            Funcoes.glSql1 += " SELECT @MovtoBanco = ISNULL(COUNT(*), 0) FROM MovtoBanco;";
            Funcoes.glSql1 += " SELECT @ContaJuroR = ContaJuroR, @EmpresaCTB = EmpresaCTB FROM CRPEmpresa WHERE Codigo = 1;";
            Funcoes.glSql1 += " SELECT GETDATE() AS Hoje, @MovtoBanco AS MovtoBanco, @ContaJuroR AS ContaJuroR, @EmpresaCTB AS EmpresaCTB;";
            fTbl.OpenService(Funcoes.glSql1, "#TEMP", "GERAL");
            if (!fTbl.EOF)
            {
                // Formatting the server date as dd/MM/yyyy and parsing it back drops the time
                // part.
                fDataPgto = Convert.ToDateTime(fTbl.Field<DateTime>("Hoje").ToString("dd/MM/yyyy"));
                // With no bank movements the title/bloqueto selector is hidden; CmdAteValor_Click
                // tests that visibility to pick the liquidation routine.
                if (fTbl.Field<int>("MovtoBanco") == 0)
                {
                    cmbTituloBloqueto.Visible = false;
                    lblTituloBloqueto.Visible = false;
                }
                else
                    cmbTituloBloqueto.SelectedIndex = 0;
                fContaJuroR = fTbl.Field<int>("ContaJuroR");
                if (fTbl.Field<int>("EmpresaCTB") > 0)
                    fContabilidade = true;
                else
                    fContabilidade = false;
                fCRPEmpresaCTB = fTbl.Field<int>("EmpresaCTB");
            }
            fFilialPadrao = 0;
            // OutraFilial "1" uses the terminal's branch and falls back to the company code with a
            // warning when it is 0. "2" uses the operator's branch when it is non-zero. Every
            // other case uses the company code.
            if (Funcoes.glPedidoLojasConfig.OutraFilial == "1")
            {
                fFilialPadrao = Funcoes.glTermFilial;
                if (fFilialPadrao == 0)
                {
                    MessageBox.Show("Filial não configurada. Informe o programador !", "Sistema Comercial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                }
            }
            else
            {
                if (Funcoes.glPedidoLojasConfig.OutraFilial == "2" && Funcoes.glOperFilial != 0)
                    fFilialPadrao = Funcoes.glOperFilial;
                else
                    fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
            }
            if (Funcoes.glGERALConfig.ExtratoClienteVerProduto == "1") chkComProduto.Checked = true;
            // The interest combo index comes from the liquidation setting when its flag is not
            // "0", otherwise from the statement setting, and otherwise defaults to 0.
            if (Funcoes.glGERALConfig.LiquidacaoCHKCmbJurosMulta != "0")
                cmbJurosMulta.SelectedIndex = Funcoes.CInt(Funcoes.glGERALConfig.LiquidacaoCmbJurosMulta);
            else
            {
                if (Funcoes.glGERALConfig.ExtratoClienteCmbJurosMulta != "0")
                    cmbJurosMulta.SelectedIndex = Funcoes.CInt(Funcoes.glGERALConfig.ExtratoClienteCmbJurosMulta);
                else
                    cmbJurosMulta.SelectedIndex = 0;
            }
            // Operators of type "B" see a message and the form is closed; there is no return, so
            // the tooltip setup below still runs.
            if (OperadorContaCorrente() == "B")
            {
                MessageBox.Show("Operador não tem permissão para acessar Extrato Cliente", "Sistema Comercial", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            // Delays are in milliseconds: tips stay visible for 5 s and appear after 0.25 s.
            fDicaComponente.AutoPopDelay = 5000;
            fDicaComponente.InitialDelay = 250;
            fDicaComponente.ReshowDelay = 250;
            // Force the ToolTip text to be displayed whether or not the form is active.
            fDicaComponente.ShowAlways = true;
            fDicaComponente.SetToolTip(cmdBarra, "Consultar por Código de Barra");
            fDicaComponente.SetToolTip(cmdBarraFechar, "Fechar Consulta por Barra");
            fDicaComponente.SetToolTip(cmdBarraLimpar, "Limpar Consulta por Barra");
            fDicaComponente.SetToolTip(cmdOutrosFiltros, "Outros Filtros");
            fDicaComponente.SetToolTip(cmdConsultar, "Consultar Dados Títulos");
            fDicaComponente.SetToolTip(cmdTodos, "Marcar Todos");
            fDicaComponente.SetToolTip(cmdNenhum, "Desmarcar Todos");
            fDicaComponente.SetToolTip(cmdAteValor, "Marcar Até Valor aqui Informado");
            fDicaComponente.SetToolTip(cmdRatearJuro, "Retear Juro entre as Parcelas marcadas PG c/Juro");
            fDicaComponente.SetToolTip(cmdMovimento, "Abrir Tela da Venda");
            fDicaComponente.SetToolTip(cmdValeCredito, "Liquidar com Vale Crédito");
            fDicaComponente.SetToolTip(cmdLiquidar, "Liquidar Marcados");
            fDicaComponente.SetToolTip(cmdGraficoTotal, "Gráfico sobre toda a movimentação");
            fDicaComponente.SetToolTip(cmdGraficoPeriodo, "Gráfico sobre a movimentação do período");
            fDicaComponente.SetToolTip(txtVal0, "Somatorio dos Tipos configurados como VENDA/COMPRA");
            fDicaComponente.SetToolTip(txtVal2, "Somatorio dos Tipos do GRUPO 1 (Duplicata/A prazo)");
        }

        /// <summary>
        /// Maps glOperCC "1", "2" and "3" to "R", "P" and "B"; any other value gives an empty
        /// string, which means no restriction.
        /// </summary>
        private string OperadorContaCorrente()
        {
            string xOperCC = "";
            if (Funcoes.glOperCC == "1")
                xOperCC = "R";
            if (Funcoes.glOperCC == "2")
                xOperCC = "P";
            if (Funcoes.glOperCC == "3")
                xOperCC = "B";
            return xOperCC;
        }
    }
}
