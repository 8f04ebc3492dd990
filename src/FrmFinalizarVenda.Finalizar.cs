using System;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    public partial class FrmFinalizarVenda
    {
        /// <summary>
        /// F3 / Finalizar. The payment forms must cover the total (change only from cash) and an
        /// instalment form needs a customer; a discount above the operator's limit asks FrmSenha.
        /// The screen's values go to the sale (Movimento), the change to the cash row, and each
        /// instalment form (index 2, 4, 5 or 8 with Parcelas) is split in FrmParcelamento. Only when
        /// every split was saved is the quick sale told the sale is finished (pbFinalizou).
        /// </summary>
        private void Finalizar()
        {
            if (fGrid.RowCount == 0)
            {
                MessageBox.Show("Informe a Forma de Pgto !", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (txtFormaPgto.Enabled) txtFormaPgto.Focus();
                return;
            }

            double lFalta = Math.Round(Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtTotalForma.Text), 2);
            if (lFalta > 0)
            {
                MessageBox.Show("Formas de Pgto não cobrem o Total da Venda. Falta R$ " + lFalta.ToString("#,##0.00") + " !", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtValor.Text = lFalta.ToString("#,##0.00");
                if (txtFormaPgto.Enabled) txtFormaPgto.Focus();
                return;
            }

            double lTroco = Math.Round(-lFalta - Convert.ToDouble(txtJurosFinanceiro.Text), 2);
            int lLinhaDinheiro = -1;

            for (int i = 0; i < fGrid.RowCount; i++)
            {
                DataGridViewRow lLinha = fGrid.Rows[i];
                if (lLinhaDinheiro < 0 && Convert.ToInt32(lLinha.Cells["IndiceFormaPgto"].Value) == 1) lLinhaDinheiro = i;

                // Same rule as the coupon: a sale on instalments needs a customer unless the
                // condition says it does not.
                if (FormaParcelada(lLinha) && Convert.ToInt32(lLinha.Cells["ClienteNaoObrigatorio"].Value) == 0 && pbForcli == 0)
                {
                    MessageBox.Show("Obrigatório informar CLIENTE para VENDA A PRAZO", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (cmdListaCliente.Visible) cmdListaCliente.Focus();
                    return;
                }
            }

            if (lTroco > 0 && lLinhaDinheiro < 0)
            {
                MessageBox.Show("Troco somente com pagamento em Dinheiro ! Formas de Pgto passam o Total em R$ " + lTroco.ToString("#,##0.00"), "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The operator's maximum discount (0 = no limit) is a percentage of the discount base.
            if (cmbAcreDesc.SelectedIndex == 0 && fTblActive.Field<double>("OperDescontoMaximo") > 0 && fTblActive.Field<double>("TotalItens") > 0)
            {
                if (Convert.ToDouble(txtDescAcre.Text) * 100 / fTblActive.Field<double>("TotalItens") > fTblActive.Field<double>("OperDescontoMaximo"))
                {
                    if (!LiberarDesconto()) return;
                    pbDescontoLiberado = 2;
                }
            }

            Recordset tbl = new Recordset();
            if (cmbAcreDesc.SelectedIndex == 0)
            {
                tbl.Add("PercDesconto", Funcoes.CDec(txtPercDesconto.Text));
                tbl.Add("ValorDesconto", Funcoes.CDec(txtDescAcre.Text));
                tbl.Add("PercAcrescimo", 0);
                tbl.Add("ValorAcrescimo", 0);
            }
            else
            {
                tbl.Add("PercDesconto", 0);
                tbl.Add("ValorDesconto", 0);
                tbl.Add("PercAcrescimo", Funcoes.CDec(txtPercDesconto.Text));
                tbl.Add("ValorAcrescimo", Funcoes.CDec(txtDescAcre.Text));
            }
            tbl.Add("PercFrete", Funcoes.CDec(txtPercFrete.Text));
            tbl.Add("ValorFrete", Funcoes.CDec(txtFrete.Text));
            tbl.Add("TipoFretePgto", cmbTipoFrete.SelectedIndex);
            tbl.Add("ValorOutros", Funcoes.CDec(txtValorOutros.Text));
            // A customer chosen here (cash sale) becomes the sale's customer.
            if (pbForcli > 0) tbl.Add("Forcli", pbForcli);
            Funcoes.glCommander.AtribuirDataOperador(tbl);

            // ValorNota is rebuilt from the parts as FrmParcelamento does after splitting.
            Funcoes.ExecuteService("UPDATE Movimento " + tbl.Update(false) + " WHERE Controle = " + pbCtrlMov.ToString()
                                   + " UPDATE Movimento SET ValorNota = ValorFrete + ValorSeguro + ValorOutros + ValorProdutos + ValorServicos - ValorDesconto + ValorAcrescimo + ValorICMSSubst + ValorIPI + ValorDiferencialAliqST + TotalvFCPST WHERE Controle = " + pbCtrlMov.ToString()
                , "GERAL", Guid.NewGuid());

            // The change given back is kept on the first cash row only; the receivables take
            // Valor - Troco.
            tbl.Clear();
            tbl.Add("Troco", 0);
            Funcoes.ExecuteService("UPDATE MovimentoCondicaoPgto " + tbl.Update(false) + " WHERE ItemControle = " + pbCtrlMov.ToString(), "GERAL", Guid.NewGuid());
            if (lTroco > 0)
            {
                tbl.Clear();
                tbl.Add("Troco", lTroco);
                Funcoes.ExecuteService("UPDATE MovimentoCondicaoPgto " + tbl.Update(false) + " WHERE Controle = " + fGrid.Rows[lLinhaDinheiro].Cells["Controle"].Value.ToString(), "GERAL", Guid.NewGuid());
            }

            // The first split clears the sale's earlier titles and instalments; the next ones add
            // to them (glMultiplasFormasPgto) without adding the sale's surcharge again.
            fContadorMultiplasFormas = 0;
            for (int i = 0; i < fGrid.RowCount; i++)
            {
                DataGridViewRow lLinha = fGrid.Rows[i];
                if (!FormaParcelada(lLinha)) continue;

                fContadorMultiplasFormas++;
                Funcoes.glMultiplasFormasPgto = fContadorMultiplasFormas > 1;
                pbParcelou = false;

                FrmParcelamento frm = new FrmParcelamento
                {
                    pbCtrlMov = pbCtrlMov,
                    pbCtrlMovCondPgto = Convert.ToDouble(lLinha.Cells["Controle"].Value),
                    pbFormaPgto = Convert.ToInt32(lLinha.Cells["CondicaoPgto"].Value),
                    pbValorVenda = Convert.ToDecimal(lLinha.Cells["Valor"].Value),
                    pbCodigoCartao = Convert.ToInt32(lLinha.Cells["CodigoCartao"].Value),
                    pbParcelamentoAutomatico = Convert.ToInt32(lLinha.Cells["ParcelamentoAutomatico"].Value),
                    pbForcli = (int)(pbForcli > 0 ? pbForcli : fTblMov.Field<long>("Forcli")),
                    pbLimiteCredito = fTblMov.Field<decimal>("LimiteCredito"),
                    pbRendaLiquidaForcli = fTblMov.Field<decimal>("RendaLiquida"),
                    pbPortador = Funcoes.CDec(Funcoes.glGERALConfig.PortadorPadraoPedidos),
                    pbDestinoGravacao = pbGravarTitulo ? 4 : 2,
                    pbSerie = "P",
                    pbData = Funcoes.IsDate(fTblMov.Field<string>("DataPedido")) ? fTblMov.Field<DateTime>("DataPedido") : DateTime.Now,
                    pbDataBase = Funcoes.IsDate(fTblMov.Field<string>("DataBase")) ? fTblMov.Field<DateTime>("DataBase") : new DateTime(),
                    pbVendaAutorizada = pbVendaAutorizada,
                    pbVendNumMaxParc = pbVendNumMaxParc,
                    pbContadorMultiplasFormas = fContadorMultiplasFormas,
                    pbTitulo = lLinha.Cells["NomeCond"].Value.ToString(),
                    pbAlturaTela = 590,
                    pbFrmFinalizarVenda = this
                };
                frm.ShowDialog();

                if (!pbParcelou)
                {
                    Funcoes.glMultiplasFormasPgto = false;
                    AtualizarGrid();
                    return;
                }
            }
            Funcoes.glMultiplasFormasPgto = false;

            pbFinalizaPendente = false;
            pbFrmVendaRapida.pbFinalizou = true;
            Close();
        }

        /// <summary>A row the sale pays in instalments: Parcelas above 0 and form index 2, 4, 5 or 8.</summary>
        private bool FormaParcelada(DataGridViewRow byLinha)
        {
            int lIndice = Convert.ToInt32(byLinha.Cells["IndiceFormaPgto"].Value);
            return Convert.ToInt32(byLinha.Cells["Parcelas"].Value) > 0 && (lIndice == 2 || lIndice == 4 || lIndice == 5 || lIndice == 8);
        }

        /// <summary>
        /// Lists the sale's payment rows with the condition data the hidden columns carry (and the
        /// card NSU, if any); their sum goes to txtTotalForma, which recomputes change / owed.
        /// </summary>
        private void AtualizarGrid()
        {
            string sql = "";
            sql += " SELECT MovCond.Controle, MovCond.CondicaoPgto, CondicoesPgto.Nome AS NomeCond,";
            sql += " ISNULL((SELECT MAX(NSU) FROM TEFTransacao WHERE TEFTransacao.ControleOrigem = MovCond.Controle), '') AS NSU,";
            sql += " MovCond.Valor, MovCond.ValorDesconto, MovCond.ValorAcrescimo, CondicoesPgto.IndiceFormaPgto, CondicoesPgto.Parcelas,";
            sql += " CondicoesPgto.TipoContas, CondicoesPgto.TipoContasEntrada, CondicoesPgto.TipoContasJuroFin, CondicoesPgto.NaoPermitirDesconto,";
            sql += " CondicoesPgto.ClienteParaFaturamento, CondicoesPgto.Indice, CondicoesPgto.ValorAdicionalParcela, MovCond.CodigoCartao,";
            sql += " CondicoesPgto.ParcelamentoAutomatico, CondicoesPgto.ClienteNaoObrigatorio";
            sql += " FROM MovimentoCondicaoPgto AS MovCond";
            sql += " INNER JOIN CondicoesPgto ON MovCond.CondicaoPgto = CondicoesPgto.Codigo";
            sql += " WHERE MovCond.ItemControle = " + pbCtrlMov.ToString();
            ucGrid1.SetAtualizarGrid(sql, "MovimentoCondicaoPgto", "GERAL", 999999999, " ORDER BY MovCond.Controle");

            double lTotal = 0;
            for (int i = 0; i < fGrid.RowCount; i++)
                lTotal += Convert.ToDouble(fGrid.Rows[i].Cells["Valor"].Value);
            txtTotalForma.Text = lTotal.ToString("#,##0.00");
        }

        /// <summary>
        /// Records the sale's own payment condition (Movimento.FormaPgto) for byValor, keeping the
        /// card operator its earlier row had (fCodigoCartaoOperadora). A sale without a condition
        /// or a value of 0 records nothing.
        /// </summary>
        private void GravarFormaPadrao(double byValor)
        {
            if (fTblMov.Field<long>("FormaPgto") == 0 || Math.Round(byValor, 2) <= 0) return;

            Recordset tbl = new Recordset();
            tbl.Add("ItemControle", pbCtrlMov);
            tbl.Add("CondicaoPgto", fTblMov.Field<string>("FormaPgto"), false);
            tbl.Add("Valor", Math.Round(byValor, 2));
            tbl.Add("CodigoCartao", fCodigoCartaoOperadora);
            Funcoes.glCommander.AtribuirDataOperador(tbl);
            tbl.Add("Controle", "@Controle", true);
            Funcoes.ExecuteServiceID("INSERT INTO GERAL..MovimentoCondicaoPgto " + tbl.Insert(false), "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// The customer's credit vouchers (FrmValeCredito) pay what the other forms leave of the
        /// total: the amount used becomes the sale's ValorVale and a row of the voucher condition,
        /// added like a typed form; the default form keeps the rest. byBotao "S" is the button;
        /// "" is the suggestion on load, which asks first.
        /// </summary>
        private void UsarValeCredito(string byBotao)
        {
            long lForcli = pbForcli > 0 ? pbForcli : fTblMov.Field<long>("Forcli");
            if (lForcli == 0)
            {
                MessageBox.Show("Informe o Cliente para utilizar Vale Crédito !", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            double lOutras = 0;
            for (int i = 0; i < fGrid.RowCount; i++)
            {
                string lCondicao = fGrid.Rows[i].Cells["CondicaoPgto"].Value.ToString();
                if (lCondicao == Funcoes.glGERALConfig.CondPgtoValeCredito)
                {
                    MessageBox.Show("Vale Crédito já utilizado nesta venda. Para escolher outro remova-o das Formas de Pgto !", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (lCondicao != fTblMov.Field<string>("FormaPgto")) lOutras += Convert.ToDouble(fGrid.Rows[i].Cells["Valor"].Value);
            }

            if (byBotao != "S" && MessageBox.Show("Cliente possui Vale Crédito disponível. Deseja utilizar ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            pbValeCredito = 0;
            FrmValeCredito frm = new FrmValeCredito
            {
                pbCtrlMov = pbCtrlMov,
                pbForcli = lForcli,
                pbValorOperacao = Convert.ToDecimal(Convert.ToDouble(txtTotalVenda.Text) - lOutras),
                pbNomeTela = "FinalizarVenda",
                pbFrmFinalizarVenda = this
            };
            frm.ShowDialog();

            if (pbValeCredito <= 0) return;

            Recordset tbl = new Recordset();
            tbl.Add("ValorVale", pbValeCredito);
            Funcoes.glCommander.AtribuirDataOperador(tbl);
            Funcoes.ExecuteService("UPDATE Movimento " + tbl.Update(false) + " WHERE Controle = " + pbCtrlMov.ToString(), "GERAL", Guid.NewGuid());
            fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");

            // The sale's own condition keeps what the vouchers and the other forms leave (adding
            // the voucher row leaves it alone once the sale has redeemed vouchers).
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + pbCtrlMov.ToString() + " AND CondicaoPgto = " + fTblMov.Field<string>("FormaPgto") + "', 1", "GERAL", Guid.NewGuid());
            GravarFormaPadrao(Convert.ToDouble(txtTotalVenda.Text) - lOutras - (double)pbValeCredito);

            // The voucher condition may only be added from here (fValeCreditoExiste).
            fValeCreditoExiste = true;
            txtFormaPgto.Text = Funcoes.glGERALConfig.CondPgtoValeCredito;
            txtFormaPgto.ProcuraCadastro();
            txtValor.Text = pbValeCredito.ToString("#,##0.00");
            AdicionarFormaPgto();
        }

        /// <summary>
        /// Shows the customer's open credit (vouchers not returned yet, FilialRetorno 0) beside the
        /// voucher button, with the same return-status and branch filters as the load; hidden
        /// when there is none.
        /// </summary>
        private void CalcularValeAberto(int byForcli)
        {
            Recordset tbl = new Recordset();
            string sql = " SELECT ISNULL(SUM(ValeTroco.Valor), 0) AS Valor FROM ValeTroco";
            if (Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                sql += " LEFT JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
            sql += " WHERE ValeTroco.FilialRetorno = 0 AND ValeTroco.Forcli = " + byForcli.ToString();
            if (Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                sql += " AND ISNULL(Movimento.StatusPedido, 0) <> " + Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir).ToString();
            if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && Funcoes.glOperCodigo != 0)
                sql += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");
            tbl.OpenService(sql, "ValeTroco", "GERAL");

            double lValor = tbl.EOF ? 0 : tbl.Field<double>("Valor");
            lblValeCredito.Text = "Vale Crédito em aberto R$: " + lValor.ToString("#,##0.00");
            lblValeCredito.Visible = lValor > 0;
        }

        /// <summary>Products plus services, the base the freight percentage applies to.</summary>
        private void AtualizarTotalProdServ()
        {
            txtTotalProdServ.Text = (fTblMov.Field<double>("ValorProdutos") + fTblMov.Field<double>("ValorServicos")).ToString("#,##0.00");
        }

        /// <summary>The first position of the operator's permissions allows changing prices and discounts (as in FrmPedidoLojasItem).</summary>
        private bool VerificarSeOperadorPermiteAlterarPreco()
        {
            return Funcoes.glOperPermissao.Substring(0, 1) == "1";
        }
    }
}
