/*
 * Records the payment of one installment of a title as new TituloParcelas rows, and handles the
 * form's confirm button and lookup fields. SalvarLancamento reads the installment and its title
 * and checks that the title number matches the caller's. It works out portador, situação, comment,
 * card operator, integration centre, competence date and accounts from the stored rows, form
 * controls and global configuration. It then inserts the payment row and, depending on the amounts
 * and options, interest, discount and loss rows, and links the new row's Controle to TEF
 * transactions, a temporary table and billing titles. The method reads and updates form fields
 * such as fSQL, fTbl, fTextoTitulos, fPrimeiroControle, fCliente and fNumVale, so successive calls
 * accumulate into them. The LostFocus handlers check the chosen type against associations and
 * operator permissions, and copy default accounts from the history entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CentralDranolixCS.net;
using TextBox.Net;
using PedidoLojas.Net.UserControls;
using ExtensionMethods;
using System.Runtime.CompilerServices;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidar : Form
    {
        #region Métodos
        /// <summary>
        /// Liquidates one installment, identified by its Controle, and returns true once every row
        /// is written. It returns false after a warning, before any insert, if the installment is
        /// missing, belongs to another title number, or already has a loss entry.
        /// byControleTEFTransacao is a comma-separated list of TEF transaction controls, and
        /// byProtocoloBanco is stored as-is on the payment row.
        /// </summary>
        private bool SalvarLancamento(double byControle, decimal byValor, decimal byDesconto, decimal byJuro, decimal bySaldoParcela, double byTitulo, string byProtocoloBanco = "", string byControleTEFTransacao = "")
        {
            // In a renegotiation, interest and discount are folded into the principal and then
            // zeroed, so the later byJuro > 0 and byDesconto > 0 blocks add no rows. Example:
            // valor 100, juro 10, desconto 5 gives 100 - 10 + 5 = 95, with no separate interest or
            // discount entries.
            if (fRenegociacao)
            {
                byValor = byValor - byJuro + byDesconto;
                byJuro = 0;
                byDesconto = 0;
            }

            Recordset tblTitParc = new Recordset();
            // Reads the installment row from the CRP0001 database. An empty result stops the
            // method before anything is written.
            tblTitParc.OpenService("SELECT * FROM TituloParcelas WHERE Controle = " + byControle.ToString(), "TituloParcelas", "CRP0001");
            if (tblTitParc.EOF)
            {
                MessageBox.Show("Parcela não encontrada, Processo Cancelado !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            Recordset tblTit = new Recordset();
            // Joins the title with its Forcli in the GERAL database to get Codigo, Titulo, Filial
            // and Serie. Filial is used later for FilialOrigem, Serie for the renegotiation
            // interest type, and Codigo for account lookups.
            tblTit.OpenService("SELECT Forcli.Codigo, Titulo.Titulo, Titulo.Filial, Titulo.Serie FROM Titulo INNER JOIN GERAL.dbo.Forcli AS Forcli ON Titulo.Forcli = Forcli.Codigo WHERE Titulo.Controle = " + tblTitParc.Field<string>("ControleTitulo"), "#temp", "CRP0001");
            // Guards against liquidating an installment whose title number differs from the one
            // the caller expects. Nothing has been written yet when this returns false.
            if (tblTit.Field<double>("Titulo") != byTitulo)
            {
                MessageBox.Show("Problemas ao tentar liquidar titulo n." + byTitulo.ToString() + ". Titulo não liquidado !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Set only while still zero, so across several calls the field keeps the title control
            // of the first installment processed.
            if (fPrimeiroControle == 0)
                fPrimeiroControle = tblTitParc.Field<double>("ControleTitulo");

            // Appends "Titulo/Parcela, " for each call, for example "1234/2, ", so the accumulated
            // text always ends with a separator.
            fTextoTitulos = fTextoTitulos + tblTit.Field<string>("Titulo") + "/" + tblTitParc.Field<string>("Parcela") + ", ";

            // Overwritten on every call, so after several installments it holds the client of the
            // last one processed.
            fCliente = tblTit.Field<long>("Codigo");
            int byParcela = tblTitParc.Field<int>("Parcela");
            double byControleTitulo = tblTitParc.Field<double>("ControleTitulo");
            DateTime byDataVcto = tblTitParc.Field<DateTime>("DataVcto");
            int bySituacao = tblTitParc.Field<int>("Situacao");
            int byCodPortador = 0;
            // With the setting "0", the installment's own portador is kept. Otherwise it starts at
            // 0. Either way, a positive txtPortador value replaces it further down.
            if (Funcoes.glGERALConfig.NaoGravarPortadorDuplicataNoPagamento == "0")
                byCodPortador = tblTitParc.Field<int>("Portador");
            else
                byCodPortador = 0;
            // Joins the stored comment with the typed one. Trim removes the joining space when
            // either part is empty.
            string byComentario = (tblTitParc.Field<string>("Comentario") + " " + txtComentario.Text).Trim();

            int byCartaoOperadora = 0;
            // With a card operator chosen on the form, the operator's name is appended to the
            // comment after " - ". The code is stored only if the Cartao row exists. Without a
            // choice, the operator is taken from a Grupo 1 row of the same title and installment
            // that already carries one.
            if (pbCartaoOperadora > 0)
            {
                fTbl.OpenService("SELECT * FROM Cartao WHERE Codigo = " + pbCartaoOperadora.ToString(), "Cartao", "GERAL");
                if (!fTbl.EOF)
                {
                    if (byComentario != "")
                        byComentario = byComentario + " - " + fTbl.Field<string>("Nome");
                    else
                        byComentario = fTbl.Field<string>("Nome");

                    byCartaoOperadora = pbCartaoOperadora;
                }
            }
            else
            {
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT CodigoOperadoraCartao FROM TituloParcelas";
                Funcoes.glSql1 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                Funcoes.glSql1 += " WHERE TipoContas.Grupo = 1 AND TituloParcelas.CodigoOperadoraCartao > 0 AND Parcela = " + byParcela.ToString() + " AND ControleTitulo = " + byControleTitulo.ToString();
                fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");

                if (!fTbl.EOF)
                    byCartaoOperadora = fTbl.Field<int>("CodigoOperadoraCartao");
            }

            int byCentroIntegracao = 0;
            // The integration centre is one above the highest CentroIntegracao among Grupo 2 rows
            // of this installment on the payment date. The DESC order makes the first row the
            // maximum. Example: existing 0 and 1 give 2. With no such rows it stays 0.
            fTbl.OpenService("SELECT CentroIntegracao, Controle FROM TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo WHERE TipoContas.Grupo = 2 AND Data = " + Funcoes.DataPesquisa(ucDataPgto.GetData()) + " AND ControleTitulo = " + byControleTitulo.ToString() + " AND Parcela = " + byParcela.ToString() + " ORDER BY CentroIntegracao DESC", "#temp", "CRP0001");
            if (!fTbl.EOF)
                byCentroIntegracao = fTbl.Field<int>("CentroIntegracao") + 1;

            // Positive values typed on the form take precedence over the values read from the
            // installment.
            if (Funcoes.CInt(txtPortador.Text) > 0)
                byCodPortador = Funcoes.CInt(txtPortador.Text);

            if (Funcoes.CInt(txtSituacao.Text) > 0)
                bySituacao = Funcoes.CInt(txtSituacao.Text);

            string byDataCompetencia = "";
            // Competence date comes from the Grupo 1 row of the installment, using DataCompetencia
            // when it is not null and Data otherwise. With no row the string stays empty and is
            // passed to CDate as such.
            fTbl.OpenService("SELECT Data, DataCompetencia FROM TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo WHERE ControleTitulo = " + byControleTitulo.ToString() + " AND Parcela = " + byParcela.ToString() + " AND TipoContas.Grupo = 1", "#temp", "CRP0001");
            if (!fTbl.EOF)
            {
                if (!Funcoes.IsNull(fTbl["DataCompetencia"]))
                    byDataCompetencia = fTbl.Field<string>("DataCompetencia");
                else
                    byDataCompetencia = fTbl.Field<string>("Data");
            }

            // The loss check runs as one T-SQL batch. Variables default to 0 and 1900-01-01, and a
            // SELECT that assigns from no rows leaves them unchanged. The final SELECT therefore
            // always returns one row, where a nonzero Titulo means an entry of type txtTipo
            // already exists. Titulo2 is checked only when a second type is set.
            if (chkPerda.Checked)
            {
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " DECLARE @Titulo INT, @DataParc DATETIME, @Titulo2 INT, @DataParc2 DATETIME";
                Funcoes.glSql1 += " SET @Titulo = 0 SET @DataParc = '1900-01-01'";
                Funcoes.glSql1 += " SET @Titulo2 = 0 SET @DataParc2 = '1900-01-01'";
                Funcoes.glSql1 += " SELECT @Titulo = Titulo, @DataParc = Data";
                Funcoes.glSql1 += " FROM Titulo";
                Funcoes.glSql1 += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                Funcoes.glSql1 += " WHERE ControleTitulo = " + byControleTitulo.ToString() + " AND Parcela = " + byParcela.ToString() + " AND Tipo = " + Funcoes.CInt(txtTipo.Text).ToString();
                Funcoes.glSql1 += " SELECT @Titulo2 = Titulo, @DataParc2 = Data";
                Funcoes.glSql1 += " FROM Titulo";
                Funcoes.glSql1 += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                Funcoes.glSql1 += " WHERE ControleTitulo = " + byControleTitulo.ToString() + " AND Parcela = " + byParcela.ToString() + " AND Tipo = " + Funcoes.CInt(txtTipo2.Text).ToString();
                Funcoes.glSql1 += " SELECT @Titulo AS Titulo, @DataParc AS DataParc, @Titulo2 AS Titulo2, @DataParc2 AS DataParc2";
                fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");
                if (!fTbl.EOF)
                {
                    if (fTbl.Field<int>("Titulo") != 0)
                    {
                        MessageBox.Show("Lançamento de Perda já efetuado para o titulo " + fTbl.Field<string>("Titulo") + " no dia " + fTbl.Field<DateTime>("DataParc").ToString("dd/MM/yyyy"), "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (Funcoes.CInt(txtTipo2.Text) > 0)
                    {
                        if (fTbl.Field<int>("Titulo2") != 0)
                        {
                            MessageBox.Show("DUPLICATA PERDA já existe para o titulo " + fTbl.Field<string>("Titulo2") + " no dia " + fTbl.Field<DateTime>("DataParc2").ToString("dd/MM/yyyy"), "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }

            // fSQL is a shared column builder. It is cleared before each row so columns from a
            // previous insert do not leak into the next.
            fSQL.Clear();
            fSQL.Add("ControleTitulo", byControleTitulo);
            fSQL.Add("Parcela", byParcela);
            fSQL.Add("Tipo", Funcoes.CInt(txtTipo.Text));
            fSQL.Add("ProtocoloBanco", byProtocoloBanco, false);

            fSQL.Add("Situacao", bySituacao);
            fSQL.Add("Portador", byCodPortador);
            fSQL.Add("Comentario", byComentario, false);
            fSQL.Add("Valor", byValor);
            fSQL.Add("Data", Funcoes.CDate(ucDataPgto.GetData()));
            fSQL.Add("DataVcto", byDataVcto);
            fSQL.Add("DataContabil", Funcoes.CDate(ucDataPgto.GetData()));
            fSQL.Add("DataCompetencia", Funcoes.CDate(byDataCompetencia));
            fSQL.Add("CodHistoricoCTB", Funcoes.CInt(txtHistorico.Text));
            fSQL.Add("Debito", Funcoes.CInt(txtContaD.Text));
            fSQL.Add("Credito", Funcoes.CInt(txtContaC.Text));

            // FilialOrigem rule, repeated for every inserted row. Setting "1" takes the combo's
            // branch. Otherwise the default branch is used, or the title's branch when
            // chkFilialOrigem is checked.
            if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                fSQL.Add("FilialOrigem", Funcoes.CInt(cmbFilial.Text));
            else
            {
                if (!chkFilialOrigem.Checked)
                    fSQL.Add("FilialOrigem", fFilialPadrao);
                else
                    fSQL.Add("FilialOrigem", tblTit.Field<int>("Filial"));
            }
            fSQL.Add("ECF", Funcoes.glTermECF);
            fSQL.Add("Terminal", Funcoes.glTerminalCodigo);

            bool byUsaContaForcli = false;
            // Default accounts are derived only when the accounting group is visible and the user
            // left the account field at its default value. For pbRecPag 0, Credito is added again
            // after the form value, from the largest Debito of the installment's Grupo 1 rows or
            // else from BuscarContaForcli(1, ...). Otherwise Debito is added from the largest
            // Credito or from BuscarContaForcli with 5, then 4.
            if (gbContabilidade.Visible)
            {
                if (!tblTit.EOF)
                {
                    if (pbRecPag == 0)
                    {
                        if (txtContaC.Text == txtContaC.ValorPadrao)
                        {
                            fTbl.OpenService("SELECT ISNULL(MAX(Debito), 0) AS Debito FROM TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo WHERE ControleTitulo = " + byControleTitulo.ToString() + " AND Parcela = " + byParcela.ToString() + " AND TipoContas.Grupo = 1", "#temp", "CRP0001");
                            if (fTbl.Field<int>("Debito") > 0)
                                fSQL.Add("Credito", fTbl.Field<int>("Debito"));
                            else
                                fSQL.Add("Credito", Funcoes.BuscarContaForcli(1, tblTit.Field<int>("Codigo"), 0));
                        }
                    }
                    else
                    {
                        if (txtContaD.Text == txtContaD.ValorPadrao)
                        {
                            fTbl.OpenService("SELECT ISNULL(MAX(Credito), 0) AS Credito FROM TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo WHERE ControleTitulo = " + byControleTitulo.ToString() + " AND Parcela = " + byParcela.ToString() + " AND TipoContas.Grupo = 1", "#temp", "CRP0001");
                            if (fTbl.Field<int>("Credito") > 0)
                                fSQL.Add("Debito", fTbl.Field<int>("Credito"));
                            else
                            {
                                // byUsaContaForcli records that lookup 5 returned a nonzero
                                // account. The interest and discount rows read it later to take
                                // Credito from txtContaC.
                                long byContaDebito = Funcoes.BuscarContaForcli(5, tblTit.Field<int>("Codigo"), 0);
                                if (byContaDebito > 0)
                                    byUsaContaForcli = true;
                                if (byContaDebito == 0)
                                    byContaDebito = Funcoes.BuscarContaForcli(4, tblTit.Field<int>("Codigo"), 0);
                                fSQL.Add("Debito", byContaDebito);
                            }
                        }
                    }
                }
            }

            // The Pix key is read from fixed positions of the combo text, characters 200 to 210,
            // trimmed. The entries "Não Usar" and empty add no column.
            if (cmbPix.Text != "Não Usar" && cmbPix.Text != "")
                fSQL.Add("Pix", cmbPix.Text.Substring(200, 11).Trim(), false);

            fSQL.Add("CentroIntegracao", byCentroIntegracao);

            // fNumVale is stored as the origin control and reset to 0 right after the insert, so
            // later installments in the same session do not repeat it.
            fSQL.Add("ControleOrigemParcela", fNumVale);

            fSQL.Add("CodigoOperadoraCartao", byCartaoOperadora);

            // Controle is added as the text "@Controle", and the quoted form is replaced by the
            // bare name so the statement refers to a server-side variable. The id returned by
            // ExecuteServiceID links the temporary table, TEF and billing records below to this
            // payment row.
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            fSQL.Add("Controle", "@Controle", false);
            decimal byControleInserido = (decimal)Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert(true).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());
            fNumVale = 0;

            // When a temporary table name is set, the new row's Controle is recorded there in the
            // TEMPORARIO database.
            if (fTempCtrlsTitulosPagos != "")
            {
                fSQL.Clear();
                fSQL.Add("ControlePgto", byControleInserido);
                Funcoes.ExecuteServiceID("INSERT INTO " + fTempCtrlsTitulosPagos + fSQL.Insert(false), "TEMPORARIO", Guid.NewGuid());
            }

            if (byControleTEFTransacao != "")
            {
                // Writes one link row in GERAL per comma-separated item, each item inserted
                // unchanged. Example: "15,16" gives two TEFTransacaoTituloParcelas rows, both
                // pointing at byControleInserido.
                string[] byVetControleTEFTransacao = byControleTEFTransacao.Split(',');
                for (int indTransacoes = 0; indTransacoes < byVetControleTEFTransacao.Length; indTransacoes++)
                {
                    fSQL.Clear();
                    fSQL.Add("TEFTransacaoControle", byVetControleTEFTransacao[indTransacoes], false);
                    fSQL.Add("TituloParcelasControle", byControleInserido);
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    Funcoes.ExecuteService("INSERT INTO TEFTransacaoTituloParcelas " + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                }
            }

            // Writes interest as its own row with type 65. For series "REN" the type is added
            // again from the first active TipoContasGeral whose name matches 'JURO%RENEGOCIA%',
            // when one exists.
            if (byJuro > 0)
            {
                fSQL.Clear();
                fSQL.Add("ControleTitulo", byControleTitulo);
                fSQL.Add("Parcela", byParcela);
                fSQL.Add("Tipo", 65);
                if (tblTit.Field<string>("Serie") == "REN")
                {
                    fTbl.OpenService("SELECT Codigo, Nome FROM TipoContasGeral WHERE Inativo = 0 AND TipoAcao = 1 AND Nome LIKE 'JURO%RENEGOCIA%'", "TipoContasGeral", "GERAL");
                    if (!fTbl.EOF)
                        fSQL.Add("Tipo", fTbl.Field<int>("Codigo"));
                }
                fSQL.Add("Situacao", bySituacao);
                fSQL.Add("Portador", byCodPortador);
                fSQL.Add("Comentario", byComentario, false);
                fSQL.Add("Valor", byJuro);
                fSQL.Add("Data", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataVcto", byDataVcto);
                fSQL.Add("DataContabil", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataCompetencia", Funcoes.CDate(byDataCompetencia));

                if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                    fSQL.Add("FilialOrigem", Funcoes.CInt(cmbFilial.Text));
                else
                {
                    if (!chkFilialOrigem.Checked)
                        fSQL.Add("FilialOrigem", fFilialPadrao);
                    else
                        fSQL.Add("FilialOrigem", tblTit.Field<int>("Filial"));
                }
                fSQL.Add("ECF", Funcoes.glTermECF);
                fSQL.Add("Terminal", Funcoes.glTerminalCodigo);

                // Accounts for the interest row. For fRecPag 0, Debito is added from txtContaD and
                // Credito from the company's ContaJuroR. Debito is then added again from txtContaC
                // when LiquidacaoJuroDescontoCTB is "0" (txtContaD otherwise), and as 0 when
                // LiquidacaochkZeraContaJuroRec is not "0". The else branch mirrors this on
                // Credito with ContaJuroP, adding txtContaC again when byUsaContaForcli is set.
                if (fRecPag == 0)
                {
                    fSQL.Add("Debito", Funcoes.CInt(txtContaD.Text));
                    fSQL.Add("Credito", fTblEmpCRP.Field<int>("ContaJuroR"));
                    if (Funcoes.glGERALConfig.LiquidacaoJuroDescontoCTB == "0")
                        fSQL.Add("Debito", Funcoes.CInt(txtContaC.Text));
                    else
                        fSQL.Add("Debito", Funcoes.CInt(txtContaD.Text));
                    if (Funcoes.glGERALConfig.LiquidacaochkZeraContaJuroRec != "0")
                        fSQL.Add("Debito", 0);
                }
                else
                {
                    fSQL.Add("Debito", fTblEmpCRP.Field<int>("ContaJuroP"));
                    fSQL.Add("Credito", Funcoes.CInt(txtContaD.Text));
                    if (Funcoes.glGERALConfig.LiquidacaoJuroDescontoCTB == "0")
                        fSQL.Add("Credito", Funcoes.CInt(txtContaD.Text));
                    else
                        fSQL.Add("Credito", Funcoes.CInt(txtContaC.Text));
                    if (byUsaContaForcli)
                        fSQL.Add("Credito", Funcoes.CInt(txtContaC.Text));
                    if (Funcoes.glGERALConfig.LiquidacaochkZeraContaJuroRec != "0")
                        fSQL.Add("Credito", 0);
                }

                fSQL.Add("CentroIntegracao", byCentroIntegracao);
                fSQL.Add("CodigoOperadoraCartao", byCartaoOperadora);
                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                fSQL.Add("Controle", "@Controle", false);
                Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert(true).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());
            }

            // Writes the discount as its own row with type txtTipo2, or 60 when that field's text
            // is exactly "0".
            if (byDesconto > 0)
            {
                fSQL.Clear();
                fSQL.Add("ControleTitulo", byControleTitulo);
                fSQL.Add("Parcela", byParcela);
                fSQL.Add("Tipo", Funcoes.CInt(txtTipo2.Text));
                if (txtTipo2.Text == "0")
                    fSQL.Add("Tipo", 60);
                fSQL.Add("Situacao", bySituacao);
                fSQL.Add("Portador", byCodPortador);
                fSQL.Add("Comentario", byComentario, false);
                fSQL.Add("Valor", byDesconto);
                fSQL.Add("Data", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataVcto", byDataVcto);
                fSQL.Add("DataContabil", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataCompetencia", Funcoes.CDate(byDataCompetencia));

                if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                    fSQL.Add("FilialOrigem", Funcoes.CInt(cmbFilial.Text));
                else
                {
                    if (!chkFilialOrigem.Checked)
                        fSQL.Add("FilialOrigem", fFilialPadrao);
                    else
                        fSQL.Add("FilialOrigem", tblTit.Field<int>("Filial"));
                }
                fSQL.Add("ECF", Funcoes.glTermECF);
                fSQL.Add("Terminal", Funcoes.glTerminalCodigo);

                // Debito and Credito are set only when an active Integracao row exists for
                // txtTipo2 with DiretoDoContas = 0. They follow the same sequence as the interest
                // row, including ContaJuroR and ContaJuroP. Without such a row the discount entry
                // has no accounts.
                fTbl.OpenService("SELECT Codigo FROM Integracao WHERE Inativo = 0 AND DiretoDoContas = 0 AND TipoTitulo = " + Funcoes.CInt(txtTipo2.Text).ToString(), "Integracao", "GERAL");
                if (!fTbl.EOF)
                {
                    if (fRecPag == 0)
                    {
                        fSQL.Add("Debito", Funcoes.CInt(txtContaD.Text));
                        fSQL.Add("Credito", fTblEmpCRP.Field<int>("ContaJuroR"));
                        if (Funcoes.glGERALConfig.LiquidacaoJuroDescontoCTB == "0")
                            fSQL.Add("Debito", Funcoes.CInt(txtContaC.Text));
                        else
                            fSQL.Add("Debito", Funcoes.CInt(txtContaD.Text));
                        if (Funcoes.glGERALConfig.LiquidacaochkZeraContaJuroRec != "0")
                            fSQL.Add("Debito", 0);
                    }
                    else
                    {
                        fSQL.Add("Debito", fTblEmpCRP.Field<int>("ContaJuroP"));
                        fSQL.Add("Credito", Funcoes.CInt(txtContaD.Text));
                        if (Funcoes.glGERALConfig.LiquidacaoJuroDescontoCTB == "0")
                            fSQL.Add("Credito", Funcoes.CInt(txtContaD.Text));
                        else
                            fSQL.Add("Credito", Funcoes.CInt(txtContaC.Text));
                        if (byUsaContaForcli)
                            fSQL.Add("Credito", Funcoes.CInt(txtContaC.Text));
                        if (Funcoes.glGERALConfig.LiquidacaochkZeraContaJuroRec != "0")
                            fSQL.Add("Credito", 0);
                    }
                }

                fSQL.Add("CentroIntegracao", byCentroIntegracao);
                fSQL.Add("CodigoOperadoraCartao", byCartaoOperadora);
                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                fSQL.Add("Controle", "@Controle", false);
                Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert(true).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());
            }

            // With loss checked and a second type set, a row of that type is added for the full
            // byValor, with no Debito or Credito columns. The duplicate check near the top stops
            // this path when such a row already exists.
            if (chkPerda.Checked && Funcoes.CInt(txtTipo2.Text) > 0)
            {
                fSQL.Clear();
                fSQL.Add("ControleTitulo", byControleTitulo);
                fSQL.Add("Parcela", byParcela);
                fSQL.Add("Tipo", Funcoes.CInt(txtTipo2.Text));
                fSQL.Add("Situacao", bySituacao);
                fSQL.Add("Portador", byCodPortador);
                fSQL.Add("Comentario", byComentario, false);
                fSQL.Add("Valor", byValor);
                fSQL.Add("Data", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataVcto", byDataVcto);
                fSQL.Add("DataContabil", Funcoes.CDate(ucDataPgto.GetData()));
                fSQL.Add("DataCompetencia", Funcoes.CDate(byDataCompetencia));
                if (Funcoes.glGERALConfig.ExtratoClienteSolicitarFilialOrigem == "1")
                    fSQL.Add("FilialOrigem", Funcoes.CInt(cmbFilial.Text));
                else
                {
                    if (!chkFilialOrigem.Checked)
                        fSQL.Add("FilialOrigem", fFilialPadrao);
                    else
                        fSQL.Add("FilialOrigem", tblTit.Field<int>("Filial"));
                }
                fSQL.Add("ECF", Funcoes.glTermECF);
                fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
                fSQL.Add("CentroIntegracao", byCentroIntegracao);
                fSQL.Add("CodigoOperadoraCartao", byCartaoOperadora);
                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                fSQL.Add("Controle", "@Controle", false);
                Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + fSQL.Insert(true).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());
            }

            fSQL.Clear();
            fSQL.Add("DataVcto", byDataVcto);
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            // Aligns every row of this installment whose DataVcto differs to the installment's own
            // due date, so all its entries share one due date.
            Funcoes.ExecuteService("UPDATE TituloParcelas " + fSQL.Update(false) + " WHERE ControleTitulo = " + byControleTitulo.ToString() + " AND Parcela = " + byParcela.ToString() + " AND DataVcto <> " + Funcoes.DataPesquisa(byDataVcto), "CRP0001", Guid.NewGuid());

            // With TarifaCartaoDataVcto "1", the card-fee row of this installment (a type listed
            // in CondicoesPgto.TipoContasTarifaCartao) gets the payment date as Data. Only the
            // first row found is updated.
            if (Funcoes.glPedidoLojasConfig.TarifaCartaoDataVcto == "1")
            {
                fTbl.OpenService("SELECT Controle FROM TituloParcelas WHERE ControleTitulo = " + byControleTitulo.ToString() + " AND Parcela = " + byParcela.ToString() + " AND Tipo IN (SELECT TipoContasTarifaCartao FROM GERAL..CondicoesPgto)", "TituloParcelas", "CRP0001");
                if (!fTbl.EOF)
                {
                    fSQL.Clear();
                    fSQL.Add("Data", Funcoes.CDate(ucDataPgto.GetData()));
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    Funcoes.ExecuteService("UPDATE TituloParcelas " + fSQL.Update(false) + " WHERE Controle = " + fTbl.Field<string>("Controle"), "CRP0001", Guid.NewGuid());
                }
            }

            // Types with a linked payment form create billing titles through
            // GravaTituloClienteFaturamento, tied to the payment row by byControleInserido.
            if (txtTipo.Tabela.Field<short>("FormaPgtoVinculada") > 0)
            {
                if (fCartaoOperadora > 0)
                {
                    fTbl.OpenService(string.Format("SELECT Forcli, TipoContas, TipoTarifa, Taxa FROM Cartao WHERE Codigo = {0} AND ForCli > 0 AND TipoContas > 0", fCartaoOperadora), "Cartao", "GERAL");
                    if (!fTbl.EOF)
                    {
                        decimal bySplit = 0;
                        decimal bySomaParc = 0;
                        // Splits byValor into fNumParcCartao parts rounded to two decimals, with
                        // the last part taking the remainder so the parts sum to byValor. Example:
                        // 100 over 3 gives 33.33, 33.33 and 33.34. Each part is due on the
                        // matching fVetDataCartao entry.
                        bySplit = Funcoes.CDec((byValor / fNumParcCartao).ToString("N2"));
                        for (int i = 0; i < fNumParcCartao; i++)
                        {
                            DateTime byDataVctoCli = Funcoes.CDate(fVetDataCartao[i]);
                            if (i == fNumParcCartao - 1)
                                bySplit = byValor - bySomaParc;

                            // Commas in the rate and amount become dots so they read as numeric
                            // literals in the SQL text, and slashes are removed from the date
                            // text.
                            Funcoes.ExecuteService(string.Format("EXEC GravaTituloClienteFaturamento 'CRP0001', {0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, 0, 1, '{9}', {10}", Funcoes.glOperCodigo, Funcoes.glTerminalCodigo, byControleInserido, fTbl.Field<string>("Forcli"), fTbl.Field<string>("TipoContas"), Funcoes.CInt(txtTipo.Text), fTbl.Field<string>("TipoTarifa"), fTbl.Field<string>("Taxa").Replace(",", "."), bySplit.ToString().Replace(",", "."), byDataVctoCli.ToString().Replace("/", ""), pbCartaoOperadora), "GERAL", Guid.NewGuid());

                            bySomaParc = bySomaParc + bySplit;
                        }
                    }
                }
                else
                {
                    // Without a card operator, a single call is made with the full byValor. It
                    // uses the CondicoesPgto linked to the type, and only when that condition
                    // names a billing client and type.
                    fTbl.OpenService("SELECT CondicoesPgto.* FROM CondicoesPgto INNER JOIN TipoContasGeral ON CondicoesPgto.Codigo = TipoContasGeral.FormaPgtoVinculada WHERE TipoContasGeral.Codigo = " + Funcoes.CInt(txtTipo.Text).ToString() + " AND CondicoesPgto.ClienteParaFaturamento > 0 AND CondicoesPgto.TipoContasClienteParaFaturamento > 0", "CondicoesPgto", "GERAL");
                    if (!fTbl.EOF)
                    {
                        Funcoes.ExecuteService("EXEC GravaTituloClienteFaturamento 'CRP0001'," + Funcoes.glOperCodigo.ToString() + "," + Funcoes.glTerminalCodigo.ToString() + "," + byControleInserido.ToString() + "," + fTbl.Field<string>("ClienteParaFaturamento") + "," + fTbl.Field<string>("TipoContasClienteParaFaturamento") + "," + Funcoes.CInt(txtTipo.Text).ToString() + "," + fTbl.Field<string>("TipoContasTarifaCartao") + "," + fTbl.Field<string>("PercTarifaCartao").Replace(",", ".") + "," + byValor.ToString().Replace(",", ".") + ", 0, 0, '', " + pbCartaoOperadora.ToString(), "GERAL", Guid.NewGuid());
                    }
                }
            }

            return true;
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Confirming delegates the whole save to Salvar.
        /// </summary>
        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// Fills the debit and credit accounts from the chosen history entry only when it defines
        /// them (value &gt; 0). ProcuraCadastro refreshes each account's lookup after its text
        /// changes.
        /// </summary>
        private void TxtHistorico_LostFocus(object sender, EventArgs e)
        {
            if (txtHistorico.Existe)
            {
                if (txtHistorico.Tabela.Field<int>("ContaDebito") > 0)
                {
                    txtContaD.Text = txtHistorico.Tabela.Field<string>("ContaDebito");
                    txtContaD.ProcuraCadastro();
                }

                if (txtHistorico.Tabela.Field<int>("ContaCredito") > 0)
                {
                    txtContaC.Text = txtHistorico.Tabela.Field<string>("ContaCredito");
                    txtContaC.ProcuraCadastro();
                }
            }
        }

        /// <summary>
        /// Validates the type of entry when leaving the field. A type outside Grupo 2 needs
        /// confirmation: answering No returns focus to the field and stops the remaining checks,
        /// and Yes moves on to the date if it is enabled.
        /// </summary>
        private void TxtTipo_LostFocus(object sender, EventArgs e)
        {
            txtTipo.ProcuraCadastro();
            if (txtTipo.Existe)
            {
                if (txtTipo.Tabela.Field<byte>("Grupo") != 2)
                {
                    if (MessageBox.Show("Tipo de CONTA não pertence aos PAGAMENTOS !" + Environment.NewLine + "Continuar assim mesmo ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        txtTipo.Focus();
                        return;
                    }

                    if (ucDataPgto.Enabled)
                        ucDataPgto.Focus();
                }
            }

            // The association rule applies only when this type appears in TipoContasAssociacao at
            // all. It must then be associated with the duplicate's type, otherwise the field is
            // reset to its default and the checks stop.
            if (fTipoDuplicada > 0)
            {
                fTbl.OpenService("SELECT TipoPgto FROM TipoContasAssociacao WHERE TipoPgto = " + Funcoes.CInt(txtTipo.Text).ToString(), "TipoContasAssociacao", "GERAL");
                if (!fTbl.EOF)
                {
                    fTbl.OpenService("SELECT TipoDupl FROM TipoContasAssociacao WHERE TipoDupl = " + fTipoDuplicada.ToString() + " AND TipoPgto = " + Funcoes.CInt(txtTipo.Text).ToString(), "TipoContasAssociacao", "GERAL");
                    if (fTbl.EOF)
                    {
                        MessageBox.Show("Tipo Baixa não pode ser usado para esta duplicata. Confira as associações da Duplicata", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTipo.SetaPadrao();
                        return;
                    }
                }
            }

            // The same pattern applies to operator permissions. An operator with no
            // OperadorTipoContas rows may use any type, while one with rows may use only the types
            // listed.
            fTbl.OpenService("SELECT CodOperador FROM OperadorTipoContas WHERE CodOperador = " + Funcoes.glOperCodigo.ToString(), "OperadorTipoContas", "GERAL");
            if (!fTbl.EOF)
            {
                fTbl.OpenService("SELECT CodOperador FROM OperadorTipoContas WHERE CodOperador = " + Funcoes.glOperCodigo.ToString() + " AND TipoContas = " + Funcoes.CInt(txtTipo.Text).ToString(), "OperadorTipoContas", "GERAL");
                if (fTbl.EOF)
                {
                    MessageBox.Show("Operador não tem permissão para usar este TIPO DE BAIXA !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTipo.SetaPadrao();
                    return;
                }
            }

            // Reached only when every check above passed.
            VerificarPIX();
        }
        #endregion
    }
}
