/*
 * Validates the form and then settles the open title installments listed in the temporary table
 * named by fTemp, all inside one long Salvar method of FrmLiquidar. The checks run first, in a
 * fixed order: dates, portador, account types, operator permissions per type and per filial,
 * inactive types and renegotiation limits. Any failure shows a warning, usually focuses the field
 * and returns before anything is written. Each row with a positive APagar is then checked again to
 * confirm it is still open, and is written through SalvarLancamento, with optional receipts. When
 * fRenegociacao is set, the same run also creates a REN or REP title, its parcels, a commission
 * movement and card fee entries before closing the form. Fields such as fTbl, fSQL, fValorJuro and
 * fValorSelecao are shared scratch state that each step reuses and overwrites.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static ExtensionMethods.MyExtensions;
using CentralDranolixCS.net;
using PedidoLojas.Net.Telas;
using System.Windows.Forms.DataVisualization.Charting;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidar : Form
    {
        /// <summary>
        /// Confirms the liquidation. On a validation failure it returns after a warning; it reaches
        /// Close at the end only when every check passed and every write was issued.
        /// </summary>
        private void Salvar()
        {
            // fTemp names the temporary table of selected titles; with no name there is nothing to
            // liquidate, so the method exits without a message.
            if (fTemp == "")
            {
                return;
            }

            // Verifica is the payment-type field's own check; when it fails, the method stops here
            // before any other message.
            if (!txtTipo.Verifica())
            {
                return;
            }

            // A blank masked date comes back as the literal mask "__/__/____", which is what both
            // date fields are compared against. Without a payment date nothing below runs, because
            // all the remaining work sits in the else branch.
            if (ucDataPgto.GetData() == "__/__/____")
            {
                MessageBox.Show("Data Pgto é obrigatório !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ucDataPgto.Focus();
            }
            else
            {
                // Renegotiation needs a parcel count, a due date, and a due date on or after the
                // payment date. For example, a due date one day before the payment date is
                // rejected.
                if (fRenegociacao)
                {
                    if (!txtParcelas.Verifica())
                    {
                        return;
                    }

                    if (ucDataVcto.GetData() == "__/__/____")
                    {
                        MessageBox.Show("Data Vcto é obrigatório !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ucDataVcto.Focus();
                        return;
                    }

                    if (ucDataPgto.GetData() == "__/__/____")
                    {
                        MessageBox.Show("Data Pgto é obrigatório !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ucDataPgto.Focus();
                        return;
                    }

                    // Both masked strings are converted with CDate. Equal dates pass, because only
                    // a strictly earlier due date is refused.
                    if (ucDataVcto.GetData().CDate() < ucDataPgto.GetData().CDate())
                    {
                        MessageBox.Show("Data Vcto não pode ser menor que a Data da Baixa !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // A portador code above zero means one was chosen, and its looked-up row in Tabela
                // must not have Inativo set to 1.
                if (txtPortador.Text.CInt() > 0)
                {
                    if (txtPortador.Tabela.Field<byte>("Inativo") == 1)
                    {
                        MessageBox.Show("Portador Inativo !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPortador.Focus();
                        return;
                    }
                }

                // When the general config makes the portador mandatory on payment, the literal "0"
                // in txtPortador counts as none chosen.
                if (Funcoes.glGERALConfig.TituloPortadorObrigatorioNoPgto == "1")
                {
                    if (txtPortador.Text == "0")
                    {
                        MessageBox.Show("Portador Obrigatório !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPortador.Focus();
                        return;
                    }
                }

                // Only account types whose Grupo is 2 are accepted as the payment type here; a
                // code of 0 skips the check.
                if (txtTipo.Text.CInt() > 0)
                {
                    if (txtTipo.Tabela.Field<byte>("Grupo") != 2)
                    {
                        MessageBox.Show("Tipo de CONTA não pertence aos PAGAMENTOS !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTipo.Focus();
                        return;
                    }
                }

                // Discount and interest cannot both be positive. This branch only warns, and
                // because the rest of the save lives in the else part, nothing is written and the
                // form stays open.
                if (fValorJuro > 0 && fValorDesconto > 0)
                {
                    MessageBox.Show("Não é permitido informar DESCONTO E JURO ao mesmo tempo nesta tela de liquidação !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // A loss write-off (chkPerda) and a renegotiation both need a second type in
                    // txtTipo2, where "0" means none chosen.
                    if (chkPerda.Checked || fRenegociacao)
                    {
                        if (txtTipo2.Text == "0")
                        {
                            MessageBox.Show("Informe o TIPO DE DUPLICATA", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    if (fRenegociacao)
                    {
                        if (txtParcelas.Text == "0")
                        {
                            MessageBox.Show("Informe o numero de parcelas", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // A discount is checked against txtTipo2 only while that field is visible. The
                    // field must be filled in and must differ from the payment type in txtTipo.
                    if (fValorDesconto > 0 && txtTipo2.Visible)
                    {
                        if (txtTipo2.Text == "0")
                        {
                            MessageBox.Show("Informe o codigo do TIPO DE DESCONTO que será gravado !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtTipo2.Focus();
                            return;
                        }

                        if (txtTipo.Text == txtTipo2.Text)
                        {
                            MessageBox.Show("Tipo do Desconto não pode ser igual ao tipo do Pgto", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtTipo2.Focus();
                            return;
                        }

                        // A TipoAcao of -1 marks a type set up as a discount. Any other value only
                        // asks for confirmation, and that question is skipped during
                        // renegotiation; answering No returns focus to txtTipo2.
                        if (txtTipo2.Tabela.Field<int>("TipoAcao") != -1 && !fRenegociacao)
                        {
                            if (MessageBox.Show("Este tipo não está configurado como DESCONTO! Continuar mesmo assim ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                txtTipo2.Focus();
                                return;
                            }
                        }
                    }

                    // If the operator has any rows in OperadorTipoContas, those rows act as an
                    // allow-list and the payment type must be among them. An operator with no rows
                    // at all may use any type; for example, an operator listed only with types 3
                    // and 5 cannot settle with type 4.
                    fTbl.OpenService("SELECT * FROM OperadorTipoContas WHERE CodOperador = " + Funcoes.glOperCodigo, "OperadorTipoContas", "GERAL");

                    if (!fTbl.EOF)
                    {
                        fTbl.OpenService("SELECT * FROM OperadorTipoContas WHERE CodOperador = " + Funcoes.glOperCodigo + " AND TipoContas = " + txtTipo.Text.CInt(), "OperadorTipoContas", "GERAL");

                        if (fTbl.EOF)
                        {
                            MessageBox.Show("Operador não tem permissão para usar este TIPO DE BAIXA !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // rsTempTitulos holds only the rows with a positive APagar, in Ordem order. It
                    // is walked more than once below, so each pass starts again with MoveFirst.
                    Recordset rsTempTitulos = new Recordset();

                    rsTempTitulos.OpenService("SELECT * FROM " + fTemp + " WHERE APagar > 0 ORDER BY Ordem", fTemp, "TEMPORARIO");

                    // When no row has a positive APagar, nothing is saved and the form stays open.
                    if (rsTempTitulos.EOF)
                    {
                        MessageBox.Show("Nenhum valor informado na coluna A PAGAR", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Each distinct filial among the rows to pay must pass both the operator's
                        // filial permission and VerificaDataBase for the payment date, and the
                        // first failing filial ends the save. The query only looks at rows with
                        // APagar > 0, so selected titles with nothing to pay do not block.
                        fTbl.OpenService("SELECT DISTINCT Filial FROM " + fTemp + " WHERE APagar > 0", fTemp, "TEMPORARIO");

                        while (!fTbl.EOF)
                        {
                            if (!Funcoes.OperadorPermissaoFilial(Funcoes.glOperCodigo, fTbl.Field<int>("Filial")))
                            {
                                MessageBox.Show("Operador não tem permissão para liquidar titulos da filial " + fTbl.Field<int>("Filial"), "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // On a VerificaDataBase failure no message is shown here, and focus
                            // moves to the payment date only when that control is enabled.
                            if (!Funcoes.VerificaDataBase(fTbl.Field<int>("Filial"), 2, ucDataPgto.GetData(), 1))
                            {
                                if (ucDataPgto.Enabled)
                                {
                                    ucDataPgto.Focus();
                                }

                                return;
                            }

                            fTbl.MoveNext();
                        }

                        // Each of the three type fields is checked for an inactive record; the
                        // check is skipped while a field still holds its ValorPadrao default.
                        if (txtTipo.Text != txtTipo.ValorPadrao)
                        {
                            if (txtTipo.Tabela.Field<byte>("Inativo") == 1)
                            {
                                MessageBox.Show("Tipo " + txtTipo.Text + " Inativo !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtTipo.Focus();
                                return;
                            }
                        }

                        if (txtTipo2.Text != txtTipo2.ValorPadrao)
                        {
                            if (txtTipo2.Tabela.Field<byte>("Inativo") == 1)
                            {
                                MessageBox.Show("Tipo " + txtTipo2.Text + " Inativo !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtTipo2.Focus();
                                return;
                            }
                        }

                        if (txtTipo3.Text != txtTipo3.ValorPadrao)
                        {
                            if (txtTipo3.Tabela.Field<byte>("Inativo") == 1)
                            {
                                MessageBox.Show("Tipo " + txtTipo3.Text + " Inativo !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtTipo3.Focus();
                                return;
                            }
                        }

                        // Renegotiating for less than the open amount (txtValor below
                        // fValorSelecao) is refused only for operators whose glOperRenegValorBaixo
                        // is 1; other operators may lower it.
                        if (fRenegociacao)
                        {
                            if (txtValor.Text.CDec() < fValorSelecao)
                            {
                                if (Funcoes.glOperRenegValorBaixo == 1)
                                {
                                    MessageBox.Show("Operador não tem permissão para renegociar com valor menor do que o valor que está em aberto. Operação cancelada.", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }

                            // A positive glOperRenegMaxParc caps the parcel count, and going over
                            // it asks for another operator's password. For example, with a cap of
                            // 6 and 10 parcels requested, an authorizer whose NParcelasMaxReneg is
                            // 0 lets it pass, while one whose limit is 8 is refused.
                            if (Funcoes.glOperRenegMaxParc > 0 && txtParcelas.Text.CInt() > Funcoes.glOperRenegMaxParc)
                            {
                                MessageBox.Show("Operador não tem permissão para renegociar com essa quantidade de parcelas.", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                // glSenhaRespInt is preset to 2 so that only a 1 written during
                                // the password dialog counts as granted; any other result after
                                // the modal dialog cancels the save.
                                Funcoes.glSenhaRespInt = 2;

                                FrmSenha formSenha = new FrmSenha()
                                {
                                    pbTitulo = "Permissão para Desconto na Liquidação",
                                    pbOperacao = "Permissão para Desconto na Liquidação",
                                    pbFormOrigemDescricao = "Liquidar"
                                };
                                formSenha.ShowDialog();

                                if (Funcoes.glSenhaRespInt == 1)
                                {
                                    // The limit read here belongs to glSenhaOperLiberou, the
                                    // operator who authorized in the password dialog, not to the
                                    // logged-in operator.
                                    fTbl.OpenService("SELECT ISNULL(NParcelasMaxReneg, 0) AS MaxParc FROM Operador WHERE Codigo = " + Funcoes.glSenhaOperLiberou, "Operador", "GERAL");

                                    if (!fTbl.EOF)
                                    {
                                        if (fTbl.Field<int>("MaxParc") > 0 && txtParcelas.Text.CInt() > fTbl.Field<int>("MaxParc"))
                                        {
                                            MessageBox.Show("Operador não tem permissão para renegociar com essa quantidade de parcelas.", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }

                        // fCartaoOperadora is cleared before any card dialog below opens, so a
                        // card code from an earlier attempt is not reused by the Cartao lookups
                        // that read it.
                        fCartaoOperadora = 0;

                        // A new temporary table with a single ControlePgto FLOAT column is created
                        // for this save, and its name is prefixed with TEMPORARIO.. so later
                        // statements address it by a database-qualified name. Its rows are read
                        // again when a renegotiation links the paid parcels to the new title.
                        fTempCtrlsTitulosPagos = Funcoes.SelectTempID("(ControlePgto FLOAT)", true);
                        fTempCtrlsTitulosPagos = "TEMPORARIO.." + fTempCtrlsTitulosPagos;

                        // A payment type with a linked payment form (FormaPgtoVinculada > 0) is
                        // handled as a card payment. The function result decides whether the save
                        // aborts or the card dialog opens.
                        if (txtTipo.Tabela.Field<short>("FormaPgtoVinculada") > 0)
                        {
                            // ISNULL turns a missing function result into -1, which is the value
                            // the next check treats as no active card registered.
                            fTbl.OpenService(String.Format("SELECT ISNULL(dbo.ObterTipoCartaoDebCre({0}), -1) AS TipoCartaoDebCre", txtTipo.Tabela.Field<short>("FormaPgtoVinculada")), "#temp", "GERAL");

                            if (!fTbl.EOF)
                            {
                                if (fTbl.Field<int>("TipoCartaoDebCre") == -1)
                                {
                                    MessageBox.Show("Tipo de Pgto Cartão sem cadastro de Cartões Ativo !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                else
                                {
                                    // The dialog receives this form through pbFrmLiquidar and the
                                    // debit/credit kind returned above. It is shown modally, so
                                    // the save continues only after it closes.
                                    FrmCartaoOperadora frmCartaoOperadora = new FrmCartaoOperadora()
                                    {
                                        pbNomeCondicao = "Tipo: " + txtNomeTipo.Text,
                                        pbTipoDebCre = fTbl.Field<byte>("TipoCartaoDebCre"),
                                        pbDataPgto = ucDataPgto.GetData().CDate(),
                                        pbPagto = 1,
                                        pbFrmLiquidar = this
                                    };
                                    frmCartaoOperadora.ShowDialog();
                                }
                            }
                        }

                        // First pass over the rows: before anything is written, every title must
                        // still have an open value. A parcel settled meanwhile from another
                        // terminal stops the whole save.
                        rsTempTitulos.MoveFirst();

                        while (!rsTempTitulos.EOF)
                        {
                            // Bank slip rows (ControleBoleto > 0) are checked through every parcel
                            // linked to that slip in MovtoBancoTitulos, and the first settled one
                            // stops the save.
                            if (rsTempTitulos.Field<decimal>("ControleBoleto") > 0)
                            {
                                fTbl.OpenService("SELECT TituloParcelas.ControleTitulo, TituloParcelas.Parcela, Titulo FROM GERAL..MovtoBancoTitulos AS MovtoBancoTitulos INNER JOIN TituloParcelas ON TituloParcelas.Controle = MovtoBancoTitulos.ControleParcela WHERE Codigo = " + rsTempTitulos.Field<string>("ControleBoleto"), "#temp", "CRP0001");

                                while (!fTbl.EOF)
                                {
                                    if (Funcoes.ValorTituloEmAberto(fTbl.Field<string>("ControleTitulo").CDec(), fTbl.Field<int>("Parcela")) == 0)
                                    {
                                        MessageBox.Show("Titulo " + fTbl.Field<string>("Titulo") + "/" + fTbl.Field<string>("Parcela") + " liquidado em outro terminal !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }

                                    fTbl.MoveNext();
                                }
                            }
                            else
                            {
                                // Only an open value of exactly 0 counts as settled; any other
                                // amount, even one smaller than APagar, lets the row through.
                                if (Funcoes.ValorTituloEmAberto(rsTempTitulos.Field<string>("ControleTitulo").CDec(), rsTempTitulos.Field<int>("Parcela")) == 0)
                                {
                                    MessageBox.Show("Titulo " + rsTempTitulos.Field<string>("Titulo") + "/" + rsTempTitulos.Field<string>("Parcela") + " liquidado em outro terminal !", "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }

                            rsTempTitulos.MoveNext();
                        }

                        int vQtdeVendedores = 0;
                        Recordset rsInfoCli = new Recordset();

                        // fNumValeJaUtilizado collects, as ", n" pieces, the voucher numbers
                        // already assigned in this save, so the query below can exclude them.
                        fNumValeJaUtilizado = "";

                        // The client's Nome and LimiteCredito are read once here for the
                        // per-parcel receipts, before fTbl is reused inside the loop.
                        rsInfoCli.OpenService("SELECT Nome, LimiteCredito FROM Forcli WHERE Codigo = " + fForcli, "Forcli", "GERAL");

                        // Second pass: only rows without a bank slip are saved; slip rows were
                        // only checked in the first pass.
                        rsTempTitulos.MoveFirst();

                        while (!rsTempTitulos.EOF)
                        {
                            if (rsTempTitulos.Field<decimal>("ControleBoleto") <= 0)
                            {
                                fNumVale = 0;

                                // When vouchers are in use, each row takes one unreturned voucher
                                // from glNumValesUtilizados that this loop has not assigned yet,
                                // ordered by Valor and then by ValorUtilizado descending. The
                                // leading 0 in NOT IN (0...) keeps the list valid when nothing has
                                // been taken yet; after voucher 12 is picked, the clause becomes
                                // NOT IN (0, 12). A row keeps fNumVale 0 when no voucher is left.
                                if (Funcoes.glNumValesUtilizados != "")
                                {
                                    fTbl.OpenService("SELECT * FROM ValeTroco WHERE ControleNotaRetorno = 0 AND NumVale IN (" + Funcoes.glNumValesUtilizados + ") AND NumVale NOT IN (0" + fNumValeJaUtilizado + ") ORDER BY Valor, ValorUtilizado DESC", "ValeTroco", "GERAL");

                                    if (!fTbl.EOF)
                                    {
                                        fNumVale = fTbl.Field<double>("NumVale");

                                        fNumValeJaUtilizado += ", " + fNumVale;
                                    }
                                }

                                // Records the payment of this row with its APagar, Desconto, Juro
                                // and SaldoParcela, plus its title number and bank protocol.
                                // fNumVale holds the value just chosen while the call runs.
                                SalvarLancamento(rsTempTitulos.Field<double>("Controle"), rsTempTitulos.Field<decimal>("APagar"), rsTempTitulos.Field<decimal>("Desconto"), rsTempTitulos.Field<decimal>("Juro"), rsTempTitulos.Field<decimal>("SaldoParcela"), rsTempTitulos.Field<double>("Titulo"), rsTempTitulos.Field<string>("ProtocoloBanco"), "");

                                // A per-parcel receipt is printed only for a client, outside
                                // renegotiation, when fRecPag is 0, the terminal flag
                                // glTermImpressoraComprovantePgto is "1" and receipts are not
                                // joined by payment date. fViasComprovante sets the number of
                                // copies, so 2 prints the same receipt twice.
                                if (fForcli > 0 && !fRenegociacao)
                                {
                                    if (fRecPag == 0)
                                    {
                                        if (Funcoes.glTermImpressoraComprovantePgto == "1")
                                        {
                                            if (Funcoes.glGERALConfig.ExtratoClientechkJuntarComprovanteNaoFiscalConformeDataPgto == "0")
                                            {
                                                for (int vViaComprovanteImp = 1; vViaComprovanteImp <= fViasComprovante; vViaComprovanteImp++)
                                                {
                                                    Funcoes.ImprimirComprovantePgtoParcela(fForcli, rsInfoCli.Field<string>("Nome"), rsInfoCli.Field<decimal>("LimiteCredito"), rsTempTitulos.Field<decimal>("Titulo"), rsTempTitulos.Field<int>("Parcela"), fFilialPadrao, rsTempTitulos.Field<string>("Vcto"), ucDataPgto.GetData(), rsTempTitulos.Field<decimal>("APagar"), "", rsTempTitulos.Field<decimal>("Juro"), 0, -1, 0, "");
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            rsTempTitulos.MoveNext();
                        }

                        // vTituloREN and vSerie are declared outside the renegotiation block
                        // because the closing message shows them.
                        long vTituloREN = 0;
                        string vSerie = "";
                        DateTime vDataVcto;

                        // Without a due date, vDataVcto becomes DateTime.MinValue, and that is the
                        // value the parcel rows would then carry.
                        if (ucDataVcto.GetData() != "__/__/____")
                            vDataVcto = ucDataVcto.GetData().CDate();
                        else
                            vDataVcto = DateTime.MinValue;

                        if (fRenegociacao)
                        {
                            // Transferring the debt takes effect only with the box checked and a
                            // client code above zero; pbForcli and fCliente then point to that
                            // client.
                            if (chkTransferirDivida.Checked && txtForcli.Text.CInt() > 0)
                            {
                                pbForcli = txtForcli.Text.CInt();
                                fCliente = txtForcli.Text.CLng();
                            }

                            // A number typed in txtTitulo is used as it is. If a REN or REP title
                            // already has that number, the operator must confirm first; answering
                            // No cancels the save.
                            if (txtTitulo.Text != txtTitulo.ValorPadrao)
                            {
                                fTbl.OpenService("SELECT Controle FROM Titulo WHERE Titulo = " + txtTitulo.Text.CLng() + " AND (Serie = 'REN' OR Serie = 'REP')", "Titulo", "CRP0001");

                                if (!fTbl.EOF)
                                {
                                    if (MessageBox.Show("Já existe um titulo com o mesmo Número e série, Deseja Continuar ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        vTituloREN = txtTitulo.Text.CLng();
                                    else
                                    {
                                        if (txtTitulo.Enabled)
                                            txtTitulo.Focus();

                                        return;
                                    }
                                }
                                else
                                    vTituloREN = txtTitulo.Text.CLng();
                            }
                            else
                            {
                                // With no typed number, the next number is the highest REN/REP
                                // title number with RecPag 0 plus one. For example, 57 becomes 58,
                                // and the result is 1 when none exist, because of ISNULL.
                                fTbl.OpenService("SELECT ISNULL(MAX(Titulo), 0) AS Titulo FROM Titulo WHERE (Serie = 'REN' OR Serie = 'REP') AND RecPag = 0", "Titulo", "CRP0001");
                                vTituloREN = fTbl.Field<long>("Titulo") + 1;
                            }

                            // Renegotiating above the open amount turns the surplus into interest
                            // before fValorSelecao is replaced. For example, with 100 open and a
                            // txtValor of 120, 20 is added to fValorJuro and the new title is
                            // worth 120; a lower value leaves fValorJuro unchanged.
                            if (txtValor.Text.CDec() > fValorSelecao)
                                fValorJuro += txtValor.Text.CDec() - fValorSelecao;

                            fValorSelecao = txtValor.Text.CDec();

                            // Builds the new title row. ControleNota starts at 0 and is filled in
                            // once the commission movement exists below.
                            fSQL.Clear();
                            fSQL.Add("ControleNota", 0);
                            fSQL.Add("RecPag", fRecPag);
                            fSQL.Add("Filial", fFilialPadrao);
                            fSQL.Add("Titulo", vTituloREN);
                            fSQL.Add("Forcli", fForcli);
                            fSQL.Add("ValorTitulo", fValorSelecao);
                            fSQL.Add("Parcelas", txtParcelas.Text, false);
                            fSQL.Add("Nivel", 0);
                            fSQL.Add("Vendedor", 0);

                            vSerie = "REN";

                            // The series is REP instead of REN when fContabil is set and
                            // fNumRegPedidos is positive.
                            if (fContabil && fNumRegPedidos > 0)
                                vSerie = "REP";

                            fSQL.Add("Serie", vSerie, false);

                            Funcoes.glCommander.AtribuirDataOperador(fSQL);

                            // fSQL.Insert quotes the placeholder as '@Controle'. The Replace
                            // strips those quotes so the statement sees the @Controle variable,
                            // and the value ExecuteServiceID returns is kept as the new title's
                            // Controle for every child row.
                            fSQL.Add("Controle", "@Controle", false);

                            double vControleTitulo = Funcoes.ExecuteServiceID("INSERT INTO Titulo " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "CRP0001", System.Guid.NewGuid());

                            // Every ControlePgto held in the temporary table gets its
                            // ControleOrigemParcela set to the new title, which links the settled
                            // parcels to the renegotiation.
                            if (fTempCtrlsTitulosPagos != "")
                            {
                                fTbl.OpenService("SELECT * FROM " + fTempCtrlsTitulosPagos, fTempCtrlsTitulosPagos, "TEMPORARIO");

                                while (!fTbl.EOF)
                                {
                                    fSQL.Clear();
                                    fSQL.Add("ControleOrigemParcela", vControleTitulo);
                                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                    // Each ControlePgto value is used as the TituloParcelas
                                    // Controle, with the operator and date stamps added by
                                    // AtribuirDataOperador.
                                    Funcoes.ExecuteService("UPDATE TituloParcelas " + fSQL.Update(false) + " WHERE Controle = " + fTbl.Field<string>("ControlePgto"), "CRP0001", System.Guid.NewGuid());

                                    fTbl.MoveNext();
                                }
                            }

                            // The amount to split is the total minus any down payment. It is
                            // divided by the parcel count and rounded through an N2 string, and
                            // the rounding remainder goes into fDif. For example, 100 in 3 parcels
                            // gives 33.33 each, fTotal 99.99 and fDif 0.01; with a down payment of
                            // 10, the 90 left splits evenly into 30.00.
                            if (txtValorEntrada.Text.CDec() != 0)
                            {
                                fValorParcela = ((fValorSelecao - txtValorEntrada.Text.CDec()) / txtParcelas.Text.CDec()).ToString("N2").CDec();

                                fTotal = fValorParcela * txtParcelas.Text.CDec();

                                if (fTotal != (fValorSelecao - txtValorEntrada.Text.CDec()))
                                    fDif = (fValorSelecao - txtValorEntrada.Text.CDec()) - fTotal;
                            }
                            else
                            {
                                fValorParcela = (fValorSelecao / txtParcelas.Text.CDec()).ToString("N2").CDec();

                                fTotal = fValorParcela * txtParcelas.Text.CDec();

                                if (fTotal != fValorSelecao)
                                    fDif = fValorSelecao - fTotal;
                            }

                            // The renegotiation's interest becomes its own parcel-1 row typed with
                            // txtTipo3, but only when both fValorJuro and txtTipo3 are positive.
                            if (fValorJuro > 0 && txtTipo3.Text.CDec() > 0)
                            {
                                fSQL.Clear();
                                fSQL.Add("ControleTitulo", vControleTitulo);
                                fSQL.Add("Parcela", 1);
                                fSQL.Add("Tipo", txtTipo3.Text, false);
                                fSQL.Add("Valor", fValorJuro);
                                fSQL.Add("Data", ucDataPgto.GetData(), false);
                                fSQL.Add("DataVcto", vDataVcto);

                                // FilialOrigem comes from the cmbFilial text when the config asks
                                // for an origin filial, and from fFilialPadrao otherwise; the same
                                // choice is repeated for every parcel row.
                                if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                                    fSQL.Add("FilialOrigem", cmbFilial.Text, false);
                                else
                                    fSQL.Add("FilialOrigem", fFilialPadrao);

                                fSQL.Add("Situacao", txtSituacaoParcela.Text, false);
                                fSQL.Add("Portador", txtPortadorParcela.Text, false);
                                fSQL.Add("Comentario", txtComentarioRen.Text, false);
                                fSQL.Add("ECF", Funcoes.glTermECF);
                                fSQL.Add("Terminal", Funcoes.glTerminalCodigo);

                                Funcoes.glCommander.AtribuirDataOperador(fSQL);

                                fSQL.Add("Controle", "@Controle", false);

                                Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "CRP0001", System.Guid.NewGuid());
                            }

                            // A positive down payment adds one more parcel-1 row, typed with
                            // txtTipoEntrada when set and with type 1 otherwise. So parcel 1 can
                            // end up with several rows: interest, down payment and the first
                            // installment.
                            if (txtValorEntrada.Text.CDec() > 0)
                            {
                                fSQL.Clear();
                                fSQL.Add("ControleTitulo", vControleTitulo);
                                fSQL.Add("Parcela", 1);

                                if (txtTipoEntrada.Text != txtTipoEntrada.ValorPadrao)
                                    fSQL.Add("Tipo", txtTipoEntrada.Text, false);
                                else
                                    fSQL.Add("Tipo", 1);

                                fSQL.Add("Valor", txtValorEntrada.Text.CDec());
                                fSQL.Add("Data", ucDataPgto.GetData(), false);
                                fSQL.Add("DataVcto", vDataVcto);

                                if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                                    fSQL.Add("FilialOrigem", cmbFilial.Text, false);
                                else
                                    fSQL.Add("FilialOrigem", fFilialPadrao);

                                fSQL.Add("Situacao", txtSituacaoParcela.Text, false);
                                fSQL.Add("Portador", txtPortadorParcela.Text, false);
                                fSQL.Add("Comentario", txtComentarioRen.Text, false);
                                fSQL.Add("ECF", Funcoes.glTermECF);
                                fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
                                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                fSQL.Add("Controle", "@Controle", false);

                                Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "CRP0001", System.Guid.NewGuid());
                            }

                            // Writes installments 1 through txtParcelas, all typed with txtTipo2;
                            // only the first one carries the fDif remainder, so the example above
                            // yields 33.34, 33.33, 33.33.
                            for (int vParc = 1; vParc <= txtParcelas.Text.CInt(); vParc++)
                            {
                                fSQL.Clear();
                                fSQL.Add("ControleTitulo", vControleTitulo);
                                fSQL.Add("Parcela", vParc);
                                fSQL.Add("Tipo", txtTipo2.Text, false);

                                if (vParc == 1)
                                    fSQL.Add("Valor", fValorParcela + fDif);
                                else
                                    fSQL.Add("Valor", fValorParcela);

                                fSQL.Add("Data", ucDataPgto.GetData().CDate());
                                fSQL.Add("DataVcto", vDataVcto);

                                if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                                    fSQL.Add("FilialOrigem", cmbFilial.Text, false);
                                else
                                    fSQL.Add("FilialOrigem", fFilialPadrao);

                                fSQL.Add("Situacao", txtSituacaoParcela.Text, false);
                                fSQL.Add("Portador", txtPortadorParcela.Text, false);
                                fSQL.Add("Comentario", txtComentarioRen.Text, false);
                                fSQL.Add("ECF", Funcoes.glTermECF);
                                fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
                                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                fSQL.Add("Controle", "@Controle", false);

                                Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "CRP0001", System.Guid.NewGuid());

                                // Each later installment gets its due date from CalcularDataVcto,
                                // applied to the previous date with 30.
                                vDataVcto = CalcularDataVcto(vDataVcto, 30, vDataVcto);
                            }

                            // Calcular comissão
                            fSQL.Clear();
                            // A Movimento row stamped with today's date, with the time dropped by
                            // the dd/MM/yyyy round trip, and with the new title as ControleOrigem
                            // is created to carry the commission.
                            fSQL.Add("ControleOrigem", vControleTitulo);
                            fSQL.Add("Data", System.DateTime.Now.ToString("dd/MM/yyyy").CDate());
                            fSQL.Add("DataPedido", System.DateTime.Now.ToString("dd/MM/yyyy").CDate());
                            fSQL.Add("Natureza", "5102", false);
                            fSQL.Add("FormaPgto", 1);
                            fSQL.Add("Nivel", 1);
                            fSQL.Add("Forcli", fForcli);
                            fSQL.Add("ValorNota", fValorSelecao);
                            fSQL.Add("Filial", fFilialPadrao);
                            fSQL.Add("Pedido", vTituloREN);
                            fSQL.Add("Observacao1", "Movimento para calcular comissão na RENEGOCIAÇÃO", false);

                            Funcoes.glCommander.AtribuirDataOperador(fSQL);

                            fSQL.Add("Controle", "@Controle", false);

                            double vControleMovimento = Funcoes.ExecuteServiceID("INSERT INTO Movimento " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", System.Guid.NewGuid());

                            // Points the new title's ControleNota at that movement; the seller
                            // queries below join the original titles on the same column.
                            Funcoes.ExecuteService(String.Format("UPDATE Titulo SET ControleNota = {0} WHERE Controle = {1}", vControleMovimento, vControleTitulo), "CRP0001", System.Guid.NewGuid());

                            // The sellers behind the original titles are found through each
                            // title's ControleNota in MovimentoVendedor. When there are none, no
                            // commission rows are written.
                            fTbl.OpenService("SELECT COUNT(DISTINCT MovimentoVendedor.Vendedor) AS QtdeVendedores FROM GERAL..MovimentoVendedor INNER JOIN Titulo ON Titulo.ControleNota = MovimentoVendedor.ItemControle WHERE Titulo.Controle IN (SELECT ControleTitulo FROM " + fTemp + ")", "#temp", "CRP0001");

                            vQtdeVendedores = fTbl.Field<int>("QtdeVendedores");

                            // fTbl keeps this one aggregate row (the total Valor and QtdVendas,
                            // the distinct title count) while the seller loop runs on rsTemp2, so
                            // fTbl must not be reopened inside that loop.
                            fTbl.OpenService("SELECT SUM(Valor) AS Valor, COUNT(DISTINCT ControleTitulo) AS QtdVendas FROM " + fTemp, "#temp", "TEMPORARIO");

                            if (vQtdeVendedores > 0)
                            {
                                Recordset rsTemp2 = new Recordset();

                                // Returns one row per seller, with the summed Valor of that
                                // seller's titles, the highest Comissao rate and the
                                // BaseProporcional.
                                rsTemp2.OpenService("SELECT SUM(Valor) AS Valor, MovimentoVendedor.Vendedor, MAX(MovimentoVendedor.Comissao) AS Comissao, ISNULL(MAX(BaseProporcional), 0) AS BaseProporcional FROM " + fTemp + " AS TEMP INNER JOIN Titulo ON Titulo.Controle = Temp.ControleTitulo INNER JOIN GERAL..Movimento ON Movimento.Controle = Titulo.ControleNota INNER JOIN GERAL..MovimentoVendedor ON MovimentoVendedor.ItemControle = Titulo.ControleNota GROUP BY MovimentoVendedor.Vendedor", "#temp", "CRP0001");

                                while (!rsTemp2.EOF)
                                {
                                    decimal vCalculoComissao = 0;

                                    // With a single original sale the seller's rate is copied as
                                    // it is. Otherwise it is recomputed from value and rate, which
                                    // gives back the same percentage: Valor 500 at 3% is 15, and
                                    // 15 / 500 * 100 is 3.
                                    if (fTbl.Field<int>("QtdVendas") == 1)
                                        vCalculoComissao = rsTemp2.Field<decimal>("Comissao");
                                    else
                                    {
                                        vCalculoComissao = rsTemp2.Field<decimal>("Valor") * (rsTemp2.Field<decimal>("Comissao") / 100);
                                        vCalculoComissao = (vCalculoComissao / rsTemp2.Field<decimal>("Valor")) * 100;
                                    }

                                    fSQL.Clear();
                                    fSQL.Add("ItemControle", vControleMovimento);
                                    fSQL.Add("Vendedor", rsTemp2.Field<int>("Vendedor"));
                                    // The rate is rounded to two decimals through N2, and the
                                    // seller's summed Valor is stored as BaseProporcional.
                                    fSQL.Add("Comissao", vCalculoComissao.ToString("N2").CDec());
                                    fSQL.Add("BaseProporcional", rsTemp2.Field<decimal>("Valor"));
                                    fSQL.Add("Principal", 1);

                                    Funcoes.glCommander.AtribuirDataOperador(fSQL);

                                    fSQL.Add("Controle", "@Controle", false);

                                    Funcoes.ExecuteServiceID("INSERT INTO MovimentoVendedor " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", System.Guid.NewGuid());

                                    rsTemp2.MoveNext();
                                }
                            }

                            //Taxas de operadoras de cartão de débito e crédito
                            if (txtTipo2.Text != txtTipo2.ValorPadrao)
                            {
                                // When txtTipo2 matches a row in Cartao, the card dialog opens and
                                // the following Cartao lookup reads fCartaoOperadora. The fee is
                                // posted only if that card has Forcli and TipoContas above zero.
                                fTbl.OpenService("SELECT Codigo FROM Cartao WHERE TipoContas = " + txtTipo2.Text.CInt(), "Cartao", "GERAL");

                                if (!fTbl.EOF)
                                {
                                    FrmCartaoOperadora frmCartaoOperadora = new FrmCartaoOperadora()
                                    {
                                        pbTipoDebCre = 0,
                                        pbDataPgto = ucDataPgto.GetData().CDate(),
                                        pbPagto = 1,
                                        pbFrmLiquidar = this
                                    };
                                    frmCartaoOperadora.ShowDialog();

                                    // Taxa cartão
                                    fTbl.OpenService("SELECT Forcli, TipoContas, TipoTarifa, Taxa FROM Cartao WHERE Codigo = " + fCartaoOperadora + " AND ForCli > 0 AND TipoContas > 0", "Cartao", "GERAL");

                                    // Decimal commas in Taxa and fValorSelecao are replaced by
                                    // dots so the procedure call reads them as SQL numbers; for
                                    // example, 2,5 becomes 2.5.
                                    if (!fTbl.EOF)
                                        Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'CRP0001'," + Funcoes.glOperCodigo + "," + Funcoes.glTerminalCodigo + "," + vControleTitulo + "," + fTbl.Field<string>("Forcli") + "," + fTbl.Field<string>("TipoContas") + "," + txtTipo2.Text.CInt() + "," + fTbl.Field<string>("TipoTarifa") + "," + fTbl.Field<string>("Taxa").Replace(",", ".") + "," + fValorSelecao.ToString().Replace(",", ".") + ", 0, 0, '', " + pbCartaoOperadora, "GERAL", System.Guid.NewGuid());
                                }
                                else
                                {
                                    // With no card linked directly to the type, the same dialog
                                    // and fee posting happen only when some card exists and a
                                    // CondicoesPgto with IndiceFormaPgto 8 uses txtTipo2.
                                    fTbl.OpenService("SELECT Codigo FROM Cartao", "Cartao", "GERAL");

                                    if (!fTbl.EOF)
                                    {
                                        fTbl.OpenService("SELECT Codigo FROM CondicoesPgto WHERE IndiceFormaPgto = 8 AND TipoContas = " + txtTipo2.Text.CInt(), "Cartao", "GERAL");

                                        if (!fTbl.EOF)
                                        {
                                            FrmCartaoOperadora frmCartaoOperadora = new FrmCartaoOperadora()
                                            {
                                                pbTipoDebCre = 0,
                                                pbDataPgto = ucDataPgto.GetData().CDate(),
                                                pbPagto = 1,
                                                pbFrmLiquidar = this
                                            };
                                            frmCartaoOperadora.ShowDialog();

                                            fTbl.OpenService("SELECT Forcli, TipoContas, TipoTarifa, Taxa FROM Cartao WHERE Codigo = " + fCartaoOperadora + " AND ForCli > 0 AND TipoContas > 0", "Cartao", "GERAL");

                                            if (!fTbl.EOF)
                                                Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'CRP0001'," + Funcoes.glOperCodigo + "," + Funcoes.glTerminalCodigo + "," + vControleTitulo + "," + fTbl.Field<string>("Forcli") + "," + fTbl.Field<string>("TipoContas") + "," + txtTipo2.Text.CInt() + "," + fTbl.Field<string>("TipoTarifa") + "," + fTbl.Field<string>("Taxa").Replace(",", ".") + "," + fValorSelecao.ToString().Replace(",", ".") + ", 0, 0, '', " + pbCartaoOperadora, "GERAL", System.Guid.NewGuid());
                                        }
                                    }
                                }
                            }

                            // The down-payment type goes through the same card fee flow, with
                            // pbPagto 0 and txtTipoEntrada as the type passed to the procedure,
                            // while the amount passed is still fValorSelecao.
                            if (txtTipoEntrada.Text != txtTipoEntrada.ValorPadrao)
                            {
                                fTbl.OpenService("SELECT Codigo FROM Cartao WHERE TipoContas = " + txtTipoEntrada.Text.CInt(), "Cartao", "GERAL");

                                if (!fTbl.EOF)
                                {
                                    FrmCartaoOperadora frmCartaoOperadora = new FrmCartaoOperadora()
                                    {
                                        pbTipoDebCre = 0,
                                        pbDataPgto = ucDataPgto.GetData().CDate(),
                                        pbPagto = 0,
                                        pbFrmLiquidar = this
                                    };
                                    frmCartaoOperadora.ShowDialog();

                                    // Taxa cartão
                                    fTbl.OpenService("SELECT Forcli, TipoContas, TipoTarifa, Taxa FROM Cartao WHERE Codigo = " + fCartaoOperadora + " AND ForCli > 0 AND TipoContas > 0", "Cartao", "GERAL");

                                    if (!fTbl.EOF)
                                        Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'CRP0001'," + Funcoes.glOperCodigo + "," + Funcoes.glTerminalCodigo + "," + vControleTitulo + "," + fTbl.Field<string>("Forcli") + "," + fTbl.Field<string>("TipoContas") + "," + txtTipoEntrada.Text.CInt() + "," + fTbl.Field<string>("TipoTarifa") + "," + fTbl.Field<string>("Taxa").Replace(",", ".") + "," + fValorSelecao.ToString().Replace(",", ".") + ", 0, 0, '', " + pbCartaoOperadora, "GERAL", System.Guid.NewGuid());
                                }
                            }
                        }

                        // When either joining config is "1", a single receipt for the whole list
                        // replaces the per-parcel ones. Its amount is the selected total minus
                        // fValorDesconto, so 300 selected with a 20 discount prints 280, with
                        // interest and discount passed separately.
                        if (fForcli > 0 && !fRenegociacao)
                        {
                            if (Funcoes.glGERALConfig.TerminalPDVUnicoComprovanteParcelasLiquidadas == "1" || Funcoes.glGERALConfig.ExtratoClientechkJuntarComprovanteNaoFiscalConformeDataPgto == "1")
                            {
                                if (fRecPag == 0)
                                {//Imprimir o comprovante de pgto de toda a lista de parcelas
                                    // The client row is read again here because fTbl was reused by
                                    // the earlier steps.
                                    fTbl.OpenService("SELECT Nome, LimiteCredito FROM Forcli WHERE Codigo = " + fForcli, "Forcli", "GERAL");

                                    Funcoes.ImprimirComprovantePgtoParcela(fForcli, fTbl.Field<string>("Nome"), fTbl.Field<decimal>("LimiteCredito"), 0m, 0, 0, "", "", txtValorSelecionado.Text.CDec() - fValorDesconto, "", fValorJuro, fValorDesconto, -1, 0, "");
                                }
                            }
                        }

                        if (fRenegociacao)
                        {
                            if (fRecPag == 0)
                            {
                                // The debt acknowledgement term is offered only when fRecPag is 0,
                                // and only on a Yes answer.
                                if (MessageBox.Show("Deseja imprimir o Termo de Reconhecimento de Divida ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    ReconhecimentoDivida();
                                }
                            }

                            // After a renegotiation, the confirm button is disabled and the
                            // acknowledgement button enabled, so the term can still be printed
                            // later; the message shows the title number and series that were
                            // created.
                            cmdConfirma.Enabled = false;
                            cmdReconhecimentoDivida.Enabled = true;

                            MessageBox.Show(String.Format("Renegociação gerada com sucesso.{0}Titulo: {1}{2}Série: {3}", Environment.NewLine, vTituloREN, Environment.NewLine, vSerie), "Vendamax", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        // pbRetorno is set to true only here, at the end of a completed save;
                        // every validation return above skips it and leaves the form open.
                        fFrmExtrato.pbRetorno = true;

                        Close();
                    }
                }
            }
        }
    }
}
