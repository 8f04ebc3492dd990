/*
 * Drives the liquidation screen for the titles held in the temporary table named by fTemp, where
 * only rows with APagar > 0 count as selected. Load sets defaults and keeps the company row in
 * fTblEmpCRP. The first Activated then configures branch, payment type, accounting accounts and
 * PIX choices, and the renegotiation tab and the loss checkbox adjust the same type fields later.
 * Every query goes through the shared cursor fTbl, and most are built in the global buffer
 * Funcoes.glSql1. Each OpenService replaces the previous result, so values must be read before the
 * next query runs, and later steps depend on txtTipo and the account boxes being filled by earlier
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidar : Form
    {
        /// <summary>
        /// Runs before a tab switch, and setting e.Cancel keeps the current tab. Only the
        /// renegotiation tab is handled, and the checks run on every attempt to enter it.
        /// </summary>
        private void TabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage == tabControl1.TabPages["tabPageReneg"])
            {
                // In accounting mode, titles linked to an issued note (Nota > 0) are counted apart
                // from all open rows. RegPedidos counts every open row, so it is never below
                // RegNotas. For example, 3 open rows with 1 of them linked gives RegNotas 1 and
                // RegPedidos 3, which the check below treats as mixed.
                if (fContabil)
                {
                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 += " DECLARE @RegNotas INT, @RegPedidos INT";
                    Funcoes.glSql1 += " SET @RegNotas = 0 SET @RegPedidos = 0";
                    Funcoes.glSql1 += " SELECT @RegNotas = ISNULL(COUNT(0), 0) FROM " + fTemp + " AS temp INNER JOIN CRP0001..Titulo AS Titulo ON Temp.ControleTitulo = Titulo.Controle INNER JOIN GERAL..Movimento AS MOvimento ON Titulo.ControleNota = Movimento.Controle WHERE APagar > 0 AND Titulo.ControleNota > 0 AND Movimento.Nota > 0";
                    Funcoes.glSql1 += " SELECT @RegPedidos = ISNULL(COUNT(0), 0) FROM " + fTemp + " AS Temp WHERE APagar > 0";
                    Funcoes.glSql1 += " SELECT @RegNotas AS RegNotas, @RegPedidos AS RegPedidos";
                    fTbl.OpenService(Funcoes.glSql1, "#temp", "TEMPORARIO");
                    // With no result row the two counters keep whatever values they held before.
                    if (!fTbl.EOF)
                    {
                        fNumRegNotas = fTbl.Field<int>("RegNotas");
                        fNumRegPedidos = fTbl.Field<int>("RegPedidos");
                    }
                    // Only the setting "0" blocks mixing, and the tab is refused before any field
                    // is changed. Any other value lets the renegotiation go ahead.
                    if (Funcoes.glGERALConfig.PermitirRenogiciacaoNotasPedidos == "0")
                    {
                        if (fNumRegNotas > 0 && fNumRegPedidos > 0)
                        {
                            MessageBox.Show("Não é permitido fazer renegociação de titulos que estão vinculados a Nota e Pedidos. Necessário fazer separadamente, uma renegociação só para pedidos e outra só para notas.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // The second type field is shown and relabelled for the duplicate type, whatever
                // it showed before.
                lblTipo2.Text = "Tipo Duplicata:";
                lblTipo2.Visible = true;
                txtTipo2.Visible = true;
                cmdListaTipo2.Visible = true;
                txtNomeTipo2.Visible = true;

                // Three TipoContas codes are found by name pattern. Each variable stays 0 when
                // nothing matches, and when several rows match, the variable keeps the code from
                // one of them.
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " DECLARE @TipoBaixa INT, @TipoPrazo INT, @TipoJuro INT";
                Funcoes.glSql1 += " SET @TipoBaixa = 0 SET @TipoPrazo = 0 SET @TipoJuro = 0";
                Funcoes.glSql1 += " SELECT @TipoBaixa = Codigo FROM TipoContas WHERE Nome LIKE '%BAIXA%RENEGOCIACAO%'";
                Funcoes.glSql1 += " SELECT @TipoPrazo = Codigo FROM TipoContas WHERE Nome LIKE '%PRAZO%RENEGOCIACAO%'";
                Funcoes.glSql1 += " SELECT @TipoJuro = Codigo FROM TipoContas WHERE Nome LIKE '%JURO%RENEGOCIACAO%'";
                Funcoes.glSql1 += " SELECT @TipoBaixa AS Baixa, @TipoPrazo AS Prazo, @TipoJuro AS Juro";
                fTbl.OpenService(Funcoes.glSql1, "TipoContas", "CRP0001");
                if (!fTbl.EOF)
                {
                    // Each code is written into its box and looked up through ProcuraCadastro
                    // before the next box is handled.
                    txtTipo.Text = fTbl.Field<string>("Baixa");
                    txtTipo.ProcuraCadastro();
                    txtTipo2.Text = fTbl.Field<string>("Prazo");
                    txtTipo2.ProcuraCadastro();
                    txtTipo3.Text = fTbl.Field<string>("Juro");
                    // When no interest type matched, the query returns 0 and the box falls back to
                    // code "2".
                    if (txtTipo3.Text == "0") txtTipo3.Text = "2";
                    txtTipo3.ProcuraCadastro();
                }
                txtValorEntrada.Visible = true;
                lblValorEntrada.Visible = true;
                // N2 formats the selection total with two decimals under the current culture. For
                // example, 1234.5 shows as 1,234.50 under en-US.
                txtValor.Text = fValorSelecao.ToString("N2");
                txtParcelas.Focus();
            }
        }

        /// <summary>
        /// Click is raised by the user's click, and Checked has already changed when it runs.
        /// Setting Checked = false in code does not raise Click again, so the rejections below do
        /// not loop.
        /// </summary>
        private void ChkPerda_Click(object sender, EventArgs e)
        {
            if (chkPerda.Checked)
            {
                lblTipo2.Text = "Tipo Duplicata:";
                lblTipo2.Visible = true;
                txtTipo2.Visible = true;
                cmdListaTipo2.Visible = true;
                txtNomeTipo2.Visible = true;

                // This is only advice: the box stays checked even when accounting mode is off.
                if (!fContabil) MessageBox.Show("Se for para fins contabeis marque a opção CONTABILIDADE e depois LISTE novamente os titulos !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The discount rule is tested before the interest rule, so when both apply only
                // the discount message appears before the box is unchecked.
                if (fValorDesconto > 0)
                {
                    MessageBox.Show("Desconto não pode ser informado para LIQUIDAÇÃO POR PERDA !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    chkPerda.Checked = false;
                    return;
                }
                if (fComJuro == 1)
                {
                    MessageBox.Show("Juro não deve ser informado para LIQUIDAÇÃO POR PERDA !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    chkPerda.Checked = false;
                    return;
                }
            }
            else
            {
                // Unchecking restores the discount layout used on activation. Code "60" is filled
                // in only while the box still holds its default, so a type the user chose is kept.
                if (fValorDesconto > 0)
                {
                    lblTipo2.Text = "Tipo Desconto:";
                    lblTipo2.Visible = true;
                    txtTipo2.Visible = true;
                    cmdListaTipo2.Visible = true;
                    txtNomeTipo2.Visible = true;
                    if (txtTipo2.Text == txtTipo2.ValorPadrao)
                    {
                        txtTipo2.Text = "60";
                        txtTipo2.ProcuraCadastro();
                    }
                }
                else
                {
                    // With no discount the second type field has no use, so all four of its
                    // controls are hidden.
                    lblTipo2.Visible = false;
                    txtTipo2.Visible = false;
                    cmdListaTipo2.Visible = false;
                    txtNomeTipo2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Activated fires every time the form regains focus, and the fAtivo flag limits the work
        /// to the first time. The guard matters because the handlers below are attached with +=,
        /// and a second pass would attach them again. The flag is set only partway down, so a
        /// failure before that point lets the next activation repeat the first part.
        /// </summary>
        private void FrmLiquidar_Activated(object sender, EventArgs e)
        {
            if (fAtivo) return;
            txtValor.SetaPadrao();

            // With no client or supplier in fForcli, the renegotiation tab is removed altogether,
            // so TabControl1_Selecting never sees it.
            if (fForcli == 0)
            {
                TabPage p = tabControl1.TabPages["tabPageReneg"];
                tabControl1.TabPages.Remove(p);
            }

            // Reads the character at index 35 of the operator permission string, and "1" locks the
            // payment date. A string shorter than 36 characters makes Substring throw.
            if (Funcoes.glOperPermissao.Substring(35, 1) == "1")
                ucDataPgto.Enabled = false;
            else
                ucDataPgto.Enabled = true;


            if (fContabil)
            {
                gbContabilidade.Visible = true;

                // Only the first distinct branch among open rows is used to find the accounting
                // company. If nothing is found, fCodigoCTB keeps its previous value.
                fTbl.OpenService("SELECT DISTINCT Filial FROM " + fTemp + " WHERE APagar > 0", fTemp, "TEMPORARIO");
                if (!fTbl.EOF)
                {
                    fTbl.OpenService("SELECT EmpresaCTB FROM Filial WHERE Codigo = " + fTbl.Field<string>("Filial"), "Filial", "CRP0001");
                    if (!fTbl.EOF) fCodigoCTB = fTbl.Field<int>("EmpresaCTB");
                }

                txtContaD.ListaPesquisa = "PLANOCONTAS";
                txtContaD.Sql = "SELECT * FROM PlanoContas WHERE SA = 0 AND Reduzido = ?";
                txtContaD.txtNome = txtNomeContaD;
                // The accounting database name is "CTB" plus the company code padded to four
                // digits. For example, code 7 gives CTB0007.
                txtContaD.Base = "CTB" + fCodigoCTB.ToString("0000");
                txtContaD.Service = Funcoes.glServico;
                // Any edit clears Existe so an earlier lookup result is not trusted. Leaving the
                // box searches again in the company database, and the lambdas read fCodigoCTB when
                // they run, not when they are attached.
                txtContaD.TextChanged += (s, ev) => { txtContaD.Existe = false; };
                txtContaD.Leave += (s, ev) => { txtContaD.ProcuraCadastroLocal("CTB" + fCodigoCTB.ToString("0000")); };
                cmdListaDebito.Click += (s, ev) => { Funcoes.ProcuraCadastroGeral(txtContaD); };

                txtContaC.ListaPesquisa = "PLANOCONTAS";
                txtContaC.Sql = "SELECT * FROM PlanoContas WHERE SA = 0 AND Reduzido = ?";
                txtContaC.txtNome = txtNomeContaC;
                txtContaC.Base = "CTB" + fCodigoCTB.ToString("0000");
                txtContaC.Service = Funcoes.glServico;
                txtContaC.TextChanged += (s, ev) => { txtContaC.Existe = false; };
                txtContaC.Leave += (s, ev) => { txtContaC.ProcuraCadastroLocal("CTB" + fCodigoCTB.ToString("0000")); };
                cmdListaCredito.Click += (s, ev) => { Funcoes.ProcuraCadastroGeral(txtContaC); };

                // Yellow marks the side the suggestion fills from the parcels: debit when fRecPag
                // is 0, credit otherwise.
                if (fRecPag == 0)
                {
                    txtContaD.BackColor = Color.Yellow;
                    txtContaC.BackColor = Color.White;
                }
                else
                {
                    txtContaD.BackColor = Color.White;
                    txtContaC.BackColor = Color.Yellow;
                }
            }

            // Repeats the layout of the loss checkbox's unchecked branch so the form opens in the
            // same state that unchecking would give.
            if (fValorDesconto > 0)
            {
                lblTipo2.Text = "Tipo Desconto:";
                lblTipo2.Visible = true;
                txtTipo2.Visible = true;
                cmdListaTipo2.Visible = true;
                txtNomeTipo2.Visible = true;
                if (txtTipo2.Text == txtTipo2.ValorPadrao)
                {
                    txtTipo2.Text = "60";
                    txtTipo2.ProcuraCadastro();
                }
            }
            else
            {
                lblTipo2.Visible = false;
                txtTipo2.Visible = false;
                cmdListaTipo2.Visible = false;
                txtNomeTipo2.Visible = false;
            }
            fAtivo = true;

            // ISNULL makes an empty selection show 0.00 instead of leaving the box unchanged.
            fTbl.OpenService("SELECT ISNULL(SUM(APagar), 0) AS APagar FROM " + fTemp + " WHERE APagar > 0", fTemp, "TEMPORARIO");
            if (!fTbl.EOF) txtValorSelecionado.Text = fTbl.Field<decimal>("APagar").ToString("N2");

            {
                // Chooses the default branch. When ExtratoClienteSugerirFilialLiquidacao is "0",
                // OutraFilial decides: "1" picks the terminal branch, "2" the operator branch,
                // anything else the company code. Otherwise "2" picks the terminal branch, "3" the
                // operator branch, anything else the company code. A terminal branch of 0 warns
                // and falls back to the company code.
                fFilialPadrao = 0;
                if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "0")
                {
                    if (Funcoes.glPedidoLojasConfig.OutraFilial == "1")
                    {
                        fFilialPadrao = Funcoes.glTermFilial;
                        if (fFilialPadrao == 0)
                        {
                            MessageBox.Show("Filial não configurada. Informe o programador !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                        }
                    }
                    else
                    {
                        if (Funcoes.glPedidoLojasConfig.OutraFilial == "2")
                            fFilialPadrao = Funcoes.glOperFilial;
                        else
                            fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                    }
                }
                else
                {
                    if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "2")
                    {
                        fFilialPadrao = Funcoes.glTermFilial;
                        if (fFilialPadrao == 0)
                        {
                            MessageBox.Show("Filial não configurada. Informe o programador!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                        }
                    }
                    else
                    {
                        if (Funcoes.glGERALConfig.ExtratoClienteSugerirFilialLiquidacao == "3")
                            fFilialPadrao = Funcoes.glOperFilial;
                        else
                            fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
                    }
                }

                // The branch list starts with "0", then adds active branch codes in order, and
                // tries to select the default branch by its text. The checkbox hidden here can be
                // shown again by the operator and configuration checks below.
                if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                {
                    lblFilialOrigem.Visible = true;
                    cmbFilial.Visible = true;
                    chkFilialOrigem.Visible = false;
                    cmbFilial.Items.Clear();
                    cmbFilial.Items.Add("0");
                    fTbl.OpenService("SELECT Codigo FROM Filial WHERE Inativo = 0 ORDER BY Codigo", "Filial", "CRP0001");
                    while (!fTbl.EOF)
                    {
                        cmbFilial.Items.Add(fTbl.Field<string>("Codigo"));
                        fTbl.MoveNext();
                    }
                    cmbFilial.SelectedItem = fFilialPadrao.ToString();
                }

                // When the operator has allowed payment types, the lowest code replaces the type
                // set in Load. Otherwise that type is kept.
                fTbl.OpenService("SELECT TipoContas FROM OperadorTipoContas WHERE CodOperador = " + Funcoes.glOperCodigo.ToString() + " ORDER BY TipoContas", "OperadorTipoContas", "GERAL");
                if (!fTbl.EOF) txtTipo.Text = fTbl.Field<string>("TipoContas");

                // Super users and operator code 0 see the origin-branch checkbox. The
                // configuration test after it can show the checkbox to everyone and pre-check it
                // when fRecPag is 1.
                if (Funcoes.glOperSuperUsuario == 1 || Funcoes.glOperCodigo == 0)
                    chkFilialOrigem.Visible = true;
                else
                    chkFilialOrigem.Visible = false;

                if (Funcoes.glGERALConfig.TitulochkFilialOrigemTitulo == "1")
                {
                    chkFilialOrigem.Visible = true;
                    if (fRecPag == 1) chkFilialOrigem.Checked = true;
                }
            }

            // The order matters. VerTipo may override the type from the duplicate association,
            // SugerirContaDC fills the accounts, and the "1" setting then resets the type to its
            // default. VerificarPIX reads txtTipo, so it must run last.
            txtTipo.ProcuraCadastro();
            txtTipo2.ProcuraCadastro();
            VerTipo();

            if (fContabil) SugerirContaDC();
            if (Funcoes.glGERALConfig.LiquidacaochkNaoSugerirPgto == "1")
            {
                this.txtTipo.SetaPadrao();
                this.txtTipo.ProcuraCadastro();
                this.txtTipo.Focus();

            }

            VerificarPIX();
            ucDataPgto.Focus();
        }

        /// <summary>
        /// Acts only when every open row belongs to one client or supplier. With several of them,
        /// or none, the PIX combo is left as it was.
        /// </summary>
        private void VerificarPIX()
        {
            fTbl.OpenService("SELECT DISTINCT Forcli AS Forcli FROM " + fTemp + " WHERE APagar > 0", fTemp, "TEMPORARIO");
            if (fTbl.RecordCount == 1)
            {
                long forcli = Funcoes.CLng(fTbl.Field<string>("Forcli"));
                // The payment type's group decides the layout: group 2 lists the bank accounts of
                // that client or supplier, and any other group hides the combo.
                fTbl.OpenService("SELECT Grupo FROM TipoContas WHERE Codigo = " + Funcoes.CLng(txtTipo.Text).ToString(), "TipoContas", "CRP0001");
                if (!fTbl.EOF)
                {
                    cmbPix.Items.Clear();
                    // Index 0 is always the option not to use an account, and it is selected at
                    // the end in every branch that rebuilds the list.
                    cmbPix.Items.Add("Não Usar");
                    if (fTbl.Field<int>("Grupo") == 2)
                    {
                        fTbl.OpenService("SELECT BancoConta.Controle, ChavePix, Agencia, Conta, Nome FROM BancoConta LEFT JOIN Banco ON Banco.Codigo = BancoConta.Banco WHERE Tabela = 'FORCLI' AND Chave = " + forcli.ToString(), "BancoConta", "GERAL");
                        // If group 2 has no bank accounts, the combo holds only the first option
                        // and its visibility stays as it was.
                        if (!fTbl.EOF)
                        {
                            while (!fTbl.EOF)
                            {
                                // A row with a PIX key shows the key, and other rows show bank
                                // name, agency and account. Each text is built through CFixo with
                                // width 200 and includes the BancoConta Controle.
                                if (fTbl.Field<string>("ChavePIX") != "")
                                    cmbPix.Items.Add(Funcoes.CFixo("PIX: " + fTbl.Field<string>("ChavePIX") + "" + fTbl.Field<string>("Controle"), 200, 0));
                                else
                                    cmbPix.Items.Add(Funcoes.CFixo(fTbl.Field<string>("Nome") + ": " + fTbl.Field<string>("Agencia") + " - " + fTbl.Field<string>("Conta"), 200, 0) + fTbl.Field<string>("Controle"));

                                fTbl.MoveNext();
                            }
                            cmbPix.Visible = true;
                            lblPix.Visible = true;
                        }
                    }
                    else
                    {
                        cmbPix.Visible = false;
                        lblPix.Visible = false;
                    }
                    cmbPix.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Called only in accounting mode, after Activated has set fCodigoCTB and the boxes. It
        /// reads the debit column when fRecPag is 0 and the credit column otherwise, from open
        /// parcels whose type is in group 1. A suggestion is made only when all such parcels share
        /// exactly one value.
        /// </summary>
        private void SugerirContaDC()
        {
            Funcoes.glSql1 = "";
            if (fRecPag == 0)
                Funcoes.glSql1 += " SELECT ISNULL(TituloParcelas.Debito, 0) AS Debito";
            else
                Funcoes.glSql1 += " SELECT ISNULL(TituloParcelas.Credito, 0) AS Credito";
            Funcoes.glSql1 += " FROM TituloParcelas";
            Funcoes.glSql1 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
            Funcoes.glSql1 += " INNER JOIN " + fTemp + " AS Temp ON TituloParcelas.ControleTitulo = Temp.ControleTitulo AND TituloParcelas.Parcela = Temp.Parcela";
            Funcoes.glSql1 += " WHERE TipoContas.Grupo = 1";
            Funcoes.glSql1 += " AND Temp.APagar > 0";
            if (fRecPag == 0)
                Funcoes.glSql1 += " GROUP BY TituloParcelas.Debito";
            else
                Funcoes.glSql1 += " GROUP BY TituloParcelas.Credito";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");
            if (fTbl.EOF) return;
            if (fTbl.RecordCount != 1) return;

            // When fRecPag is 0, the credit box is filled through a fallback chain: the parcel
            // value, then an integration item, then the client's account from BuscaContaForcli
            // with mode 1, then ContaCliente from the company row loaded in Load. For example, a
            // parcel value of 0, no integration match and a function result of 0 end with
            // ContaCliente.
            if (fRecPag == 0)
            {
                txtContaC.Text = fTbl.Field<string>("Debito");
                if (Funcoes.CInt(txtContaC.Text) == 0)
                {
                    // The integration lookup needs a single Tipo and Portador pair among the
                    // parcels. ORDER BY Portador DESC prefers an item tied to that portador over a
                    // generic one with Portador 0.
                    if (Funcoes.glGERALConfig.LiquidacaochkNaoSugerirIntegracao == "0")
                    {
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 += " SELECT ISNULL(TituloParcelas.Tipo,0) AS Tipo, ISNULL(TituloParcelas.Portador,0) AS Portador";
                        Funcoes.glSql1 += " FROM TituloParcelas";
                        Funcoes.glSql1 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                        Funcoes.glSql1 += " INNER JOIN " + fTemp + " AS Temp ON TituloParcelas.ControleTitulo = Temp.ControleTitulo AND TituloParcelas.Parcela = Temp.Parcela";
                        Funcoes.glSql1 += " WHERE TipoContas.Grupo = 1";
                        Funcoes.glSql1 += " AND Temp.APagar > 0";
                        Funcoes.glSql1 += " GROUP BY ISNULL(TituloParcelas.Tipo, 0), ISNULL(TituloParcelas.Portador, 0)";
                        fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");
                        if (!fTbl.EOF)
                        {
                            if (fTbl.RecordCount == 1)
                            {
                                Funcoes.glSql1 = "";
                                Funcoes.glSql1 += " SELECT IntegracaoItem.Conta";
                                Funcoes.glSql1 += " FROM GERAL..Integracao AS Integracao";
                                Funcoes.glSql1 += " INNER JOIN GERAL..IntegracaoItem AS IntegracaoItem ON Integracao.Controle = IntegracaoItem.ControleIntegracao";
                                Funcoes.glSql1 += " INNER JOIN PlanoContas ON IntegracaoItem.Conta = PlanoContas.Reduzido";
                                Funcoes.glSql1 += " WHERE Integracao.Inativo = 0 AND PlanoContas.SA = 0 AND Base = 2";
                                Funcoes.glSql1 += " AND TipoTitulo = " + fTbl.Field<string>("Tipo");
                                Funcoes.glSql1 += " AND (Portador = 0 OR Portador = " + fTbl.Field<string>("Portador") + ")";
                                Funcoes.glSql1 += " AND SqlWhere = ''";
                                Funcoes.glSql1 += " ORDER BY Portador DESC";
                                fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");
                                if (!fTbl.EOF) txtContaC.Text = fTbl.Field<string>("Conta");
                            }
                        }
                    }
                }
                if (Funcoes.CLng(txtContaC.Text) == 0 && fForcli > 0)
                {
                    fTbl.OpenService("SELECT dbo.BuscaContaForcli(1, " + fForcli.ToString() + ", 0) AS Conta", "#temp", "GERAL");
                    if (!fTbl.EOF) txtContaC.Text = fTbl.Field<string>("Conta");
                }
                if (Funcoes.CLng(txtContaC.Text) == 0)
                {
                    txtContaC.Text = fTblEmpCRP.Field<string>("ContaCliente");
                }
                // An existing debit account whose plan row has SA = 1 is cleared, matching the SA
                // = 0 filter used for manual entry.
                if (Funcoes.CLng(txtContaD.Text) > 0)
                {
                    txtContaD.ProcuraCadastro();
                    if (txtContaD.Existe)
                    {
                        if (txtContaD.Tabela.Field<int>("SA") == 1) txtContaD.SetaPadrao();
                    }
                }
            }
            else
            {
                // In the other case the debit box takes the parcel credit value. If that is 0 it
                // tries BuscaContaForcli with mode 5, which sets fDespesa when found, and then
                // mode 4.
                txtContaD.Text = fTbl.Field<string>("Credito");
                if (Funcoes.CLng(txtContaD.Text) == 0 && fForcli > 0)
                {
                    fTbl.OpenService("SELECT dbo.BuscaContaForcli(5, " + fForcli.ToString() + ", 0) AS Conta", "#temp", "GERAL");
                    if (!fTbl.EOF) txtContaD.Text = fTbl.Field<string>("Conta");
                    if (Funcoes.CLng(txtContaD.Text) > 0) fDespesa = true;
                }
                if (Funcoes.CLng(txtContaD.Text) == 0 && fForcli > 0)
                {
                    fTbl.OpenService("SELECT dbo.BuscaContaForcli(4, " + fForcli.ToString() + ", 0) AS Conta", "#temp", "GERAL");
                    if (!fTbl.EOF) txtContaD.Text = fTbl.Field<string>("Conta");
                }
                // Titles linked to notes can override the debit account with the movement item's
                // credit account. This happens only when a single credit and level combination
                // exists and the level is 2.
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT MovimentoItem.Credito, Titulo.Nivel";
                Funcoes.glSql1 += " FROM GERAL..Movimento";
                Funcoes.glSql1 += " INNER JOIN GERAL..MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
                Funcoes.glSql1 += " INNER JOIN Titulo ON Movimento.Controle = Titulo.ControleNota";
                Funcoes.glSql1 += " INNER JOIN TituloParcelas ON TituloParcelas.ControleTitulo = Titulo.Controle";
                Funcoes.glSql1 += " INNER JOIN GERAL.." + fTemp + " AS Temp ON TituloParcelas.ControleTitulo = Temp.ControleTitulo AND TituloParcelas.Parcela = Temp.Parcela";
                Funcoes.glSql1 += " WHERE Temp.APagar > 0";
                Funcoes.glSql1 += " GROUP BY MovimentoItem.Credito, Titulo.Nivel";
                fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");
                if (!fTbl.EOF)
                {
                    if (fTbl.RecordCount == 1)
                    {
                        if (fTbl.Field<int>("Nivel") == 2)
                            txtContaD.Text = fTbl.Field<string>("Credito");
                    }
                }
                // If the debit box is still at its default, the integration counterpart account
                // for that single Tipo and Portador pair is tried, following the same rules as the
                // credit side.
                if (txtContaD.Text == txtContaD.ValorPadrao)
                {
                    if (Funcoes.glGERALConfig.LiquidacaochkNaoSugerirIntegracao == "0")
                    {
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 += " SELECT ISNULL(TituloParcelas.Tipo,0) AS Tipo, ISNULL(TituloParcelas.Portador,0) AS Portador";
                        Funcoes.glSql1 += " FROM TituloParcelas";
                        Funcoes.glSql1 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                        Funcoes.glSql1 += " INNER JOIN GERAL.." + fTemp + " AS Temp ON TituloParcelas.ControleTitulo = Temp.ControleTitulo AND TituloParcelas.Parcela = Temp.Parcela";
                        Funcoes.glSql1 += " WHERE TipoContas.Grupo = 1";
                        Funcoes.glSql1 += " AND Temp.APagar > 0";
                        Funcoes.glSql1 += " GROUP BY ISNULL(TituloParcelas.Tipo, 0), ISNULL(TituloParcelas.Portador, 0)";
                        fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");
                        if (!fTbl.EOF)
                        {
                            if (fTbl.RecordCount == 1)
                            {
                                Funcoes.glSql1 = "";
                                Funcoes.glSql1 += " SELECT IntegracaoItem.ContaContraPartida";
                                Funcoes.glSql1 += " FROM GERAL..Integracao AS Integracao";
                                Funcoes.glSql1 += " INNER JOIN GERAL..IntegracaoItem AS IntegracaoItem ON Integracao.Controle = IntegracaoItem.ControleIntegracao";
                                Funcoes.glSql1 += " INNER JOIN PlanoContas ON IntegracaoItem.ContaContraPartida = PlanoContas.Reduzido";
                                Funcoes.glSql1 += " WHERE Integracao.Inativo = 0 AND PlanoContas.SA = 0 AND Base = 3";
                                Funcoes.glSql1 += " AND TipoTitulo = " + fTbl.Field<string>("Tipo");
                                Funcoes.glSql1 += " AND (Portador = 0 OR Portador = " + fTbl.Field<string>("Portador") + ")";
                                Funcoes.glSql1 += " AND SqlWhere = ''";
                                Funcoes.glSql1 += " ORDER BY Portador DESC";
                                fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");
                                if (!fTbl.EOF) txtContaD.Text = fTbl.Field<string>("ContaContraPartida");
                            }
                        }
                    }
                }
                if (txtContaC.Text == txtContaC.ValorPadrao)
                {
                    txtContaC.ProcuraCadastro();
                    if (txtContaC.Existe)
                    {
                        if (txtContaC.Tabela.Field<int>("SA") == 1) txtContaC.SetaPadrao();
                    }
                }
            }
            // Both accounts are looked up at the end so names and Existe match the final suggested
            // values.
            txtContaD.ProcuraCadastro();
            txtContaC.ProcuraCadastro();
        }

        /// <summary>
        /// Finds the duplicate type of the open rows and, from it, the highest associated payment
        /// type whose name does not contain DEVOL. With several distinct types, the variable keeps
        /// one of them. A result of 0 leaves txtTipo unchanged, but fTipoDuplicada is always
        /// replaced when a row returns.
        /// </summary>
        private void VerTipo()
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @TipoDuplicata INTEGER, @TipoAssociacao INTEGER, @MaxTipo INTEGER";
            Funcoes.glSql1 += " SET @TipoDuplicata = 0 SET @MaxTipo = 0 SET @TipoAssociacao = 0";
            Funcoes.glSql1 += " SELECT DISTINCT @TipoDuplicata = Tipo FROM " + fTemp + " WHERE APagar > 0";
            Funcoes.glSql1 += " IF @TipoDuplicata > 0 BEGIN";
            Funcoes.glSql1 += "     SELECT @TipoAssociacao = ISNULL(MAX(TipoPgto), 0) FROM TipoContasAssociacao INNER JOIN TipoContasGeral ON TipoContasAssociacao.TipoPgto = TipoContasGeral.Codigo WHERE TipoDupl = @TipoDuplicata AND TipoContasGeral.Nome NOT LIKE '%DEVOL%'";
            Funcoes.glSql1 += " END";
            Funcoes.glSql1 += " SELECT @TipoDuplicata AS Tipo, @TipoAssociacao AS TipoAssociacao";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (!fTbl.EOF)
            {
                fTipoDuplicada = fTbl.Field<int>("Tipo");
                if (fTbl.Field<int>("TipoAssociacao") > 0)
                {
                    txtTipo.Text = fTbl.Field<string>("TipoAssociacao");
                    txtTipo.ProcuraCadastro();
                }
            }
        }

        /// <summary>
        /// Runs once before the first Activated. It presets the type from fTipo when that is
        /// non-zero and sets the payment date to today.
        /// </summary>
        private void FrmLiquidar_Load(object sender, EventArgs e)
        {
            CarregandoTxtCodigo();

            if (fTipo != 0) txtTipo.Text = fTipo.ToString();
            ucDataPgto.SetData(DateTime.Now.ToString("dd/MM/yyyy"));
            gbContabilidade.Visible = false;
            // History entry is disabled when no CTBHistorico row has a debit or credit account.
            fTbl.OpenService("SELECT COUNT(0) AS Reg FROM CTBHistorico WHERE ContaDebito > 0 OR ContaCredito > 0", "CTBHistorico", "GERAL");
            if (!fTbl.EOF)
            {
                if (fTbl.Field<int>("Reg") == 0)
                {
                    txtHistorico.Enabled = false;
                    cmdListaHistorico.Enabled = false;
                }
            }

            // Company 1's row stays open in fTblEmpCRP for the whole form, because SugerirContaDC
            // reads ContaCliente from it later instead of querying again.
            fTblEmpCRP.OpenService("SELECT ContaCliente, ContaJuroR, ContaJuroP, EmpresaCTB FROM CRPEmpresa WHERE Codigo = 1", "CRPEmpresa", "GERAL");

            // The tooltip stays up for 5 seconds, appears after 250 ms, and ShowAlways lets it
            // appear even while the form is not active.
            fDicaComponente.AutoPopDelay = 5000;
            fDicaComponente.InitialDelay = 250;
            fDicaComponente.ReshowDelay = 250;
            fDicaComponente.ShowAlways = true;
            fDicaComponente.SetToolTip(txtTitulo, "Deixe vazio para sugerir");
        }

    }
}
