/*
 * Settles the statement rows the user has checked (PgtoComJuro or PgtoSemJuro) by writing payment
 * entries, then prints non-fiscal receipts. Liquidar passes over the grid twice: the first pass
 * only warns about installments with a linked bank slip, and the second looks up the title and
 * installment, chooses and validates a payment type, and inserts payment, interest and
 * open-interest rows into TituloParcelas. TipoAssociacao lets an association table override the
 * chosen type. LiquidarBloquetos settles slip rows through GravarPgtoBoleto instead and then
 * reloads the grid with Consultar. Every query reuses the shared fTbl, and each OpenService
 * replaces the previous result, so a field must be read before the next query on fTbl runs.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmExtratoCliente
    {
        /// <summary>
        /// Settles one checked row at a time. It stops with an early return when the installment is
        /// missing, already paid elsewhere, or its payment type is absent or inactive. Rows handled
        /// before that return keep their inserted entries, because each INSERT runs at once.
        /// </summary>
        private bool Liquidar()
        {
            // Used only by the first pass to look for linked slips. fTbl still holds each row's
            // title for the warning text.
            var recordset1 = new Recordset();
            int Filial;
            int Forcli;
            string Nome, Titulos;
            DateTime DataVcto;
            decimal apagarTotal, JuroTotal;

            // First pass: warnings only. A linked slip never blocks settlement, so the user is
            // told to write the slip off at the bank separately.
            for(int i = 0; i < fGrid.RowCount; i += 1)
            {
                if(Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value) || Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoSemJuro"].Value))
                {
                    DataGridViewCell Controle = fGrid.Rows[i].Cells["Controle"];
                    DataGridViewCell ControleTituloParcelas = fGrid.Rows[i].Cells["ControleTituloParcelas"];
                    fTbl.OpenService("SELECT *, Titulo.Filial FROM Titulo INNER JOIN GERAL..Forcli AS Forcli ON Titulo.Forcli = Forcli.Codigo WHERE Controle = " + Controle.Value.ToString(), "#temp", "CRP0001");
                    if(fTbl.EOF == false)
                    {
                        // Matches slip movements tied to this installment whose Situacao is
                        // neither 4 nor 7. ControleParcela > 0 keeps movements with no installment
                        // link out of the match.
                        recordset1.OpenService("SELECT * FROM MovtoBancoTitulos INNER JOIN MovtoBanco ON MovtoBanco.Codigo = MovtoBancoTitulos.Codigo WHERE Situacao NOT IN (4,7) AND ControleParcela > 0 AND ControleParcela = " + ControleTituloParcelas.Value.ToString(), "#temp", "GERAL");
                        if(recordset1.EOF == false)
                            MessageBox.Show("Titulo " + fTbl.Field<string>("Titulo") + " tem BOLETO vinculado." + "Titulo pode ser liquidado no sistema mas deve ser BAIXADO no Banco!", "Retaguarda", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }

            // Titulos and the two totals build up across all checked rows. Filial, Forcli, Nome
            // and DataVcto are reset per row, so after the loop they hold the last checked row's
            // values, which feed the combined receipt.
            Filial = 0;
            Forcli = 0;
            Nome = "";
            Titulos = "";
            DataVcto = DateTime.Now;
            apagarTotal = 0;
            JuroTotal = 0;
            for(int i = 0; i < fGrid.RowCount; i += 1)
            {
                if(Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value) || Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoSemJuro"].Value))
                {
                    DataGridViewCell Controle = fGrid.Rows[i].Cells["Controle"];
                    DataGridViewCell ControleTituloParcelas = fGrid.Rows[i].Cells["ControleTituloParcelas"];

                    Filial = 0;
                    Forcli = 0;
                    Nome = "";
                    // MinValue until the installment query fills it. Every path that reaches the
                    // inserts has read DataVcto from the installment.
                    DataVcto = DateTime.MinValue;

                    int Titulo = 0, Portador = 0, SituacaoPagto = 0, Parcela = 0;
                    string Complemento = "";

                    fTbl.OpenService("SELECT *, Titulo.Filial "
                         + "FROM Titulo INNER JOIN GERAL..Forcli AS Forcli ON Titulo.Forcli = Forcli.Codigo WHERE Controle = " + Controle.Value.ToString(), "#temp", "CRP0001");

                    // When no title row is found, Filial, Forcli and Titulo stay 0 and Nome stays
                    // empty. Forcli 0 then skips the accounting block below.
                    if(fTbl.EOF == false)
                    {
                        Filial = fTbl.Field<int>("Filial");
                        Titulo = fTbl.Field<int>("Titulo");

                        Forcli = fTbl.Field<int>("Forcli");
                        Nome = fTbl.Field<string>("Nome");
                        // Each title is appended followed by a space. For titles 101 and 102 this
                        // gives "101 102 ", the list printed on the combined receipt.
                        Titulos = Titulos + fTbl.Field<string>("Titulo") + " ";
                    }

                    fTbl.OpenService("SELECT * FROM TituloParcelas WHERE Controle = " + ControleTituloParcelas.Value.ToString() + " ORDER BY Controle", "#temp", "CRP0001");
                    if(fTbl.EOF == false)
                    {
                        Parcela = fTbl.Field<int>("Parcela");
                        DataVcto = fTbl.Field<DateTime>("DataVcto");

                        // The installment's Portador is carried into the payment only when the
                        // setting is "0". Any other setting value writes Portador 0.
                        if(Funcoes.glGERALConfig.NaoGravarPortadorDuplicataNoPagamento == "0")
                            Portador = fTbl.Field<int>("Portador");
                        else
                            Portador = 0;
                        SituacaoPagto = fTbl.Field<int>("Situacao");
                        Complemento = fTbl.Field<string>("Comentario");

                        // An open value of zero means another terminal already settled this title
                        // and installment. The method returns here before writing anything for
                        // this row.
                        if(Funcoes.ValorTituloEmAberto(Funcoes.CDec(Controle.Value.ToString()), Parcela) == (decimal)0.0)
                        {
                            MessageBox.Show("Titulo " + Titulo.ToString() + "/" + (Parcela).ToString() + " liquidado em outro terminal !", "Retaguarda", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Problema ao tentar localizar parcela !", "Retaguarda", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }

                    decimal PagoComJuroAberto = 0;
                    decimal PagoValor = 0;

                    DataGridViewCell SaldoParcela = fGrid.Rows[i].Cells["SaldoParcela"];
                    DataGridViewCell JuroAtraso = fGrid.Rows[i].Cells["JuroAtraso"];
                    // With interest, the whole SaldoParcela is the payment and JuroAtraso is kept
                    // as the interest amount. Without interest, the interest is subtracted and no
                    // interest row follows. Example: saldo 110 and juro 10 give PagoValor 110 and
                    // interest 10 in the first case, and PagoValor 100 with interest 0 in the
                    // second.
                    if(Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value))
                    {
                        PagoValor = Funcoes.CDec(SaldoParcela.Value.ToString());
                        PagoComJuroAberto = Funcoes.CDec(JuroAtraso.Value.ToString());
                    }
                    else
                    {
                        PagoValor = Funcoes.CDec(SaldoParcela.Value.ToString()) - Funcoes.CDec(JuroAtraso.Value.ToString());
                    }

                    // The type starts at 55 and may drop to 50 for a partial payment below. A
                    // non-zero result from TipoAssociacao then overrides both.
                    int TipoBanco = 55;
                    // In pay-up-to-value mode the amount comes from this terminal's ExtratoCC row
                    // (IDterminal = fRandom). An amount below SaldoParcela (with interest) or
                    // below Valor (without) switches to type 50. Example: SaldoParcela 110 and
                    // APagar 60 give PagoValor 60 and type 50. With no ExtratoCC row, the grid
                    // amounts stay.
                    if(fPgtoAteValor == 1)
                    {
                        fTbl.OpenService("SELECT Valor, APagar, SaldoParcela FROM ExtratoCC WHERE APagar > 0 "
                             + "AND ControleTituloParcelas = " + ControleTituloParcelas.Value.ToString() + " AND IDterminal = " + fRandom.ToString(), "ExtratoCC", "CRP0001");

                        if(fTbl.EOF == false)
                        {
                            PagoValor = fTbl.Field<decimal>("APagar");
                            if(Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value))
                            {
                                PagoComJuroAberto = Funcoes.CDec(JuroAtraso.Value.ToString());
                                if(fTbl.Field<decimal>("SaldoParcela") > PagoValor)
                                    TipoBanco = 50;
                            }
                            else
                            {
                                PagoComJuroAberto = 0;
                                if(fTbl.Field<decimal>("Valor") > PagoValor)
                                    TipoBanco = 50;
                            }
                        }
                    }


                    // TipoAssociacao replaces fTbl and glSql1. This is safe here because fTbl is
                    // re-queried and glSql1 is rebuilt right after.
                    int novoTipo = TipoAssociacao(Funcoes.CDbl(Controle.Value.ToString()), Parcela);
                    if(novoTipo != 0)
                        TipoBanco = novoTipo;

                    int TipoCentroIntegracao = 0;
                    string DataPerido = "";
                    int CodigoOperadoraCartao = 0;

                    // The batch returns one row that validates TipoBanco and gathers integration,
                    // competence-date and card-operator data for this installment. @TipoContas
                    // stays 0 unless TipoContas has a row for the type, and the C# check below
                    // treats 0 as a missing type.
                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 += " DECLARE @TipoWHERE INTEGER";
                    Funcoes.glSql1 += " DECLARE @TipoContas INTEGER";
                    Funcoes.glSql1 += " DECLARE @TipoInativo INTEGER";
                    Funcoes.glSql1 += " DECLARE @CentroIntegracao INTEGER";
                    Funcoes.glSql1 += " DECLARE @DataPgto DATETIME";
                    Funcoes.glSql1 += " DECLARE @CtrlTitulo FLOAT";
                    Funcoes.glSql1 += " DECLARE @Parcela INTEGER";
                    Funcoes.glSql1 += " DECLARE @Data DATETIME";
                    Funcoes.glSql1 += " DECLARE @DataCompetencia DATETIME";
                    Funcoes.glSql1 += " DECLARE @OperadoraCartao INT";

                    Funcoes.glSql1 += " SET @TipoWHERE = " + TipoBanco.ToString();
                    Funcoes.glSql1 += " SET @TipoContas = 0";
                    Funcoes.glSql1 += " SET @TipoInativo = 0";
                    Funcoes.glSql1 += " SET @CentroIntegracao = 0";
                    Funcoes.glSql1 += " SET @OperadoraCartao = 0";
                    Funcoes.glSql1 += " SET @DataPgto = " + Funcoes.DataPesquisa((object)fDataPgto);
                    Funcoes.glSql1 += " SET @CtrlTitulo = " + Controle.Value.ToString();
                    Funcoes.glSql1 += " SET @Parcela = " + Parcela.ToString();

                    Funcoes.glSql1 += " SELECT @TipoInativo = Inativo FROM TipoContas WHERE Codigo = @TipoWHERE";
                    Funcoes.glSql1 += " IF @@ROWCOUNT > 0 BEGIN";
                    Funcoes.glSql1 += "     SET @TipoContas = @TipoWHERE";
                    Funcoes.glSql1 += " END";

                    Funcoes.glSql1 += " SELECT @CentroIntegracao = CentroIntegracao";
                    Funcoes.glSql1 += " FROM TituloParcelas";
                    Funcoes.glSql1 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                    Funcoes.glSql1 += " WHERE TipoContas.Grupo = 2 AND Data = @DataPgto AND ControleTitulo = @CtrlTitulo AND Parcela = @Parcela";
                    Funcoes.glSql1 += " ORDER BY CentroIntegracao DESC";
                    // Reads Data and DataCompetencia from this installment's group 1 entry. Both
                    // stay NULL when the installment has no such entry.
                    Funcoes.glSql1 += " SELECT @Data = [Data], @DataCompetencia = DataCompetencia FROM TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo WHERE ControleTitulo = @CtrlTitulo AND Parcela = @Parcela AND TipoContas.Grupo = 1";
                    Funcoes.glSql1 += " SELECT @OperadoraCartao = ISNULL(CodigoOperadoraCartao, 0) FROM TituloParcelas";
                    Funcoes.glSql1 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                    Funcoes.glSql1 += " WHERE TipoContas.Grupo = 1 AND TituloParcelas.CodigoOperadoraCartao > 0 AND Parcela = @Parcela AND ControleTitulo = @CtrlTitulo";
                    Funcoes.glSql1 += " SELECT @TipoContas AS TipoContas, @TipoInativo AS TipoInativo, @CentroIntegracao AS CentroIntegracao, @Data AS DataParc, @DataCompetencia AS DataCompetencia, @OperadoraCartao AS CodigoOperadoraCartao";

                    fTbl.OpenService(Funcoes.glSql1, "#temp", "CRP0001");

                    if(fTbl.EOF == false)
                    {
                        if(fTbl.Field<int>("TipoContas") == 0)
                        {
                            MessageBox.Show("Tipo " + TipoBanco.ToString() + " Inexistente !", "Retaguarda", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                        if(fTbl.Field<int>("TipoInativo") == 1)
                        {
                            MessageBox.Show("Tipo " + TipoBanco.ToString() + " Inativo !", "Retaguarda", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                        // Only a CentroIntegracao of exactly 1 has an effect and yields 2 (1 + 1).
                        // Any other value leaves TipoCentroIntegracao at 0.
                        if(fTbl.Field<int>("CentroIntegracao") == 1)
                            TipoCentroIntegracao = fTbl.Field<int>("CentroIntegracao") + 1;
                        // DataCompetencia is used when it is set. Otherwise the installment's own
                        // date is used. DataPerido stays "" when the batch returns no row.
                        if(!Funcoes.IsNull(fTbl["DataCompetencia"]))
                            DataPerido = fTbl.Field<DateTime>("DataCompetencia").ToString("dd/MM/yyyy");
                        else
                            DataPerido = fTbl.Field<DateTime>("DataParc").ToString("dd/MM/yyyy");

                        // The operator code is copied only when it equals 1. Any other value,
                        // including larger codes, leaves 0.
                        if(fTbl.Field<int>("CodigoOperadoraCartao") == 1)
                            CodigoOperadoraCartao = fTbl.Field<int>("CodigoOperadoraCartao");
                    }

                    // The cash account comes from the default entry keyed by "CONTACAIXA" plus the
                    // branch text. For example, txtFilial "3" gives the key "CONTACAIXA3".
                    int Debito = Funcoes.CInt(Funcoes.BuscaEntradaPadrao("CONTACAIXA" + txtFilial.Text));
                    var recordset2 = new Recordset();
                    recordset2.Clear();
                    recordset2.Add("ControleTitulo", Controle.Value.ToString(), false);
                    recordset2.Add("Parcela", Parcela);
                    recordset2.Add("Tipo", TipoBanco);
                    recordset2.Add("Valor", PagoValor);
                    recordset2.Add("DataVcto", DataVcto);
                    recordset2.Add("Data", fDataPgto);
                    recordset2.Add("Portador", Portador);
                    recordset2.Add("Situacao", SituacaoPagto);
                    recordset2.Add("FilialOrigem", fFilialPadrao);
                    recordset2.Add("Debito", Debito);
                    recordset2.Add("ECF", Funcoes.glTermECF);
                    recordset2.Add("DataCompetencia", Funcoes.CDate(DataPerido));

                    // With accounting on and a known Forcli, the payment takes the other side of
                    // the installment's group 1 entry. When receiving, that entry's Debito becomes
                    // the payment's Credito. When paying, its Credito becomes the payment's Debito
                    // and replaces the cash account set above. If the entry has no account, the
                    // Forcli account (type 1, then type 4 if that returns 0) is used.
                    if(this.fContabilidade)
                    {
                        if(Forcli > 0)
                        {

                            fTbl.OpenService("SELECT ISNULL(MAX(Debito), 0) AS Debito, ISNULL(MAX(Credito), 0) AS Credito FROM TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo "
                                 + "WHERE ControleTitulo = " + Controle.Value.ToString() + " AND Parcela = " + Parcela.ToString() + " AND TipoContas.Grupo = 1", "#temp", "CRP0001");
                            if(fTbl.EOF == false)
                            {
                                if(cmbRecPag.SelectedIndex == 0)
                                {
                                    if(fTbl.Field<int>("Debito") > 0)
                                        recordset2.Add("Credito", fTbl.Field<int>("Debito"));
                                    else
                                        recordset2.Add("Credito", Funcoes.BuscarContaForcli(1, Forcli, 0));
                                }
                                else
                                {
                                    if(fTbl.Field<int>("Credito") > 0)
                                        recordset2.Add("Debito", fTbl.Field<int>("Credito"));
                                    else
                                    {
                                        long contaForncli = Funcoes.BuscarContaForcli(1, Forcli, 0);
                                        if(contaForncli == 0)
                                            contaForncli = Funcoes.BuscarContaForcli(4, Forcli, 0);
                                        recordset2.Add("Debito", contaForncli);
                                    }
                                }
                            }
                        }
                    }

                    recordset2.Add("CentroIntegracao", TipoCentroIntegracao);
                    recordset2.Add("CodigoOperadoraCartao", CodigoOperadoraCartao);
                    Funcoes.glCommander.AtribuirDataOperador(recordset2);
                    // Replace strips the quotes that Insert puts around '@Controle'. The statement
                    // then carries the bare @Controle token rather than a text value.
                    recordset2.Add("Controle", "@Controle", false);
                    Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + recordset2.Insert(true).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());

                    // Open interest is split off only when TipoJuroAberto is configured above 0
                    // and the interest exceeds the payment. Example: interest 30 and PagoValor 20
                    // give ValorJuroAberto 10. The interest row then takes Valor 20, and a third
                    // row of type TipoJuroAberto takes 10.
                    decimal ValorJuroAberto = 0;
                    if(Funcoes.CInt(Funcoes.glGERALConfig.TipoJuroAberto) > 0)
                    {
                        if(PagoComJuroAberto > PagoValor)
                            ValorJuroAberto = PagoComJuroAberto - PagoValor;
                    }
                    // Writes a second row for the interest, credited to fContaJuroR. The type is
                    // 65 by default, 71 when the payment type is 67, and 68 when it is 62. The
                    // later Add of Tipo replaces the earlier one. Unlike the payment row, this row
                    // sets Terminal and no Debito.
                    if(PagoComJuroAberto > (decimal)0.0)
                    {
                        recordset2.Clear();
                        recordset2.Add("ControleTitulo", Controle.Value.ToString(), false);
                        recordset2.Add("Parcela", Parcela);

                        recordset2.Add("Tipo", 65);
                        if(TipoBanco == 67)
                            recordset2.Add("Tipo", 71);
                        if(TipoBanco == 62)
                            recordset2.Add("Tipo", 68);
                        if(ValorJuroAberto == (decimal)0.0)
                            recordset2.Add("Valor", PagoComJuroAberto);
                        else
                            recordset2.Add("Valor", PagoValor);

                        recordset2.Add("DataVcto", DataVcto);
                        recordset2.Add("Data", fDataPgto);
                        recordset2.Add("Portador", Portador);
                        recordset2.Add("Situacao", SituacaoPagto);
                        recordset2.Add("FilialOrigem", fFilialPadrao);
                        recordset2.Add("Credito", fContaJuroR);
                        recordset2.Add("ECF", Funcoes.glTermECF);
                        recordset2.Add("Terminal", Funcoes.glTerminalCodigo);
                        recordset2.Add("CentroIntegracao", TipoCentroIntegracao);
                        recordset2.Add("DataCompetencia", Funcoes.CDate(DataPerido));
                        recordset2.Add("CodigoOperadoraCartao", CodigoOperadoraCartao);
                        Funcoes.glCommander.AtribuirDataOperador(recordset2);
                        recordset2.Add("Controle", "@Controle", false);
                        Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + recordset2.Insert(true).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());

                        if(ValorJuroAberto > (decimal)0.0)
                        {
                            // Reuses every field of the interest row, including the @Controle
                            // placeholder. It changes only Tipo and Valor and adds a Comentario
                            // that carries the payment date.
                            recordset2.Add("Tipo", Funcoes.glGERALConfig.TipoJuroAberto, false);
                            recordset2.Add("Valor", ValorJuroAberto);
                            recordset2.Add("Comentario", "Juros calculados ate o dia " + fDataPgto.ToString(), false);
                            Funcoes.glCommander.AtribuirDataOperador(recordset2);
                            Funcoes.ExecuteServiceID("INSERT INTO TituloParcelas " + recordset2.Insert(true).Replace("'@Controle'", "@Controle"), "CRP0001", Guid.NewGuid());
                        }
                    }
                    // Sets the installment's DataVcto on every TituloParcelas row of this title
                    // and installment whose due date differs from it.
                    recordset2.Clear();
                    recordset2.Add("DataVcto", DataVcto);
                    Funcoes.glCommander.AtribuirDataOperador(recordset2);
                    Funcoes.ExecuteService("UPDATE TituloParcelas " + recordset2.Update(false)
                         + " WHERE ControleTitulo = " + Controle.Value.ToString() + " AND Parcela = " + Parcela.ToString() + " AND DataVcto <> " + Funcoes.DataPesquisa((object)DataVcto), "CRP0001", Guid.NewGuid());


                    // Totals build up only for receivables. The combined receipt after the loop
                    // reads them.
                    if(cmbRecPag.Text == "Receber")
                    {
                        apagarTotal += PagoValor;
                        JuroTotal += PagoComJuroAberto;

                        if(chkComprovante.Checked == false)
                        {
                            // Sem a opção de juntar o comprovante conforme a data do pagamento, um comprovante por parcela
                            if(Funcoes.glGERALConfig.ExtratoClientechkJuntarComprovanteNaoFiscalConformeDataPgto == "0")
                            {
                                // Prints txtVias copies. A value of 0 or less prints none.
                                for(int j = 1; j <= Funcoes.CInt(txtVias.Text); j += 1)
                                {
                                    Funcoes.ImprimirComprovantePgtoNaoFiscal(Filial, PagoValor, Titulo, Parcela, Forcli, Nome, DateTime.Now.ToString("dd/MM/yyyy"), DataVcto.ToString("dd/MM/yyyy"), PagoComJuroAberto, 0, "", "");
                                }
                            }
                        }
                    }
                }
            }

            // When the join-by-date setting is on, one combined receipt is printed with the totals
            // and the title list instead of the per-row receipts above.
            if(cmbRecPag.Text == "Receber")
            {
                // The combined receipt passes Titulo and Parcela as 0 and lists every title in
                // Titulos. The branch, customer and due date are those of the last checked row.
                if(chkComprovante.Checked == false)
                {
                    if(Funcoes.glGERALConfig.ExtratoClientechkJuntarComprovanteNaoFiscalConformeDataPgto == "1")
                    {
                        for(int j = 1; j <= Funcoes.CInt(txtVias.Text); j += 1)
                            Funcoes.ImprimirComprovantePgtoNaoFiscal(Filial, apagarTotal, 0, 0, Forcli, Nome, DateTime.Now.ToString("dd/MM/yyyy"), DataVcto.ToString("dd/MM/yyyy"), JuroTotal, 0, Titulos, "");
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the payment type that the association table links to the installment's group 1
        /// entry. It gives 55 when an association with TipoPgto 55 has that entry's type as
        /// TipoDupl. Otherwise it gives the entry's own type when that type appears as a TipoPgto.
        /// It gives 0 when neither matches, and the caller then keeps its own choice.
        /// </summary>
        private int TipoAssociacao(double byCtrlTitulo, long byParcela)
        {
            // Consultar tabela de associação de tipos e lancamento
            int result = 0;
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Tipo INTEGER";
            Funcoes.glSql1 += " DECLARE @TipoAss INTEGER";
            Funcoes.glSql1 += " DECLARE @TipoRETURN INTEGER";
            Funcoes.glSql1 += " SET @Tipo = 0";
            Funcoes.glSql1 += " SET @TipoAss = 0";
            Funcoes.glSql1 += " SET @TipoRETURN = 0";
            Funcoes.glSql1 += " SELECT @Tipo = Tipo FROM CRP0001..TituloParcelas AS TituloParcelas";
            Funcoes.glSql1 += " INNER JOIN CRP0001..TipoContas AS TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
            Funcoes.glSql1 += " WHERE TipoContas.Grupo = 1 AND TituloParcelas.ControleTitulo = " + byCtrlTitulo.ToString() + " AND Parcela = " + byParcela.ToString();
            Funcoes.glSql1 += " ORDER BY Data DESC";
            Funcoes.glSql1 += " IF @@ROWCOUNT > 0 BEGIN";
            Funcoes.glSql1 += "     SELECT @TipoAss = TipoPgto FROM TipoContasAssociacao WHERE TipoPgto = 55 AND TipoDupl = @Tipo";
            Funcoes.glSql1 += "     IF @@ROWCOUNT > 0 BEGIN";
            Funcoes.glSql1 += "         SET @TipoRETURN = 55";
            Funcoes.glSql1 += "     END ELSE BEGIN";
            Funcoes.glSql1 += "         SELECT @TipoAss = TipoPgto FROM TipoContasAssociacao WHERE TipoPgto = @Tipo";
            Funcoes.glSql1 += "         IF @@ROWCOUNT > 0 BEGIN";
            Funcoes.glSql1 += "             SET @TipoRETURN = @TipoAss";
            Funcoes.glSql1 += "         END";
            Funcoes.glSql1 += "     END";
            Funcoes.glSql1 += " END";
            Funcoes.glSql1 += " SELECT @TipoRETURN AS Tipo";
            // Runs against GERAL. TituloParcelas and TipoContas are named with their CRP0001
            // prefix, while TipoContasAssociacao is resolved in the connection's own database.
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if(fTbl.EOF == false)
                result = fTbl.Field<int>("Tipo");
            return result;
        }

        /// <summary>
        /// Settles checked slip rows. The Controle column holds the MovtoBanco code. The first
        /// missing slip stops the loop, and the rows before it stay settled.
        /// </summary>
        private void LiquidarBloquetos()
        {
            // Used only to look for an existing write-off request occurrence, so fTbl keeps the
            // slip row.
            var fExtratoCC = new Recordset();

            for(int i = 0; i < fGrid.RowCount; i += 1)
            {
                if(Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value) || Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoSemJuro"].Value))
                {
                    DataGridViewCell CodigoBloqueto = fGrid.Rows[i].Cells["Controle"];
                    fTbl.OpenService("SELECT MovtoBanco.*, Forcli.Nome FROM MovtoBanco INNER JOIN Forcli ON MovtoBanco.Forcli = Forcli.Codigo WHERE MovtoBanco.Codigo = " + CodigoBloqueto.Value.ToString(), "#temp", "CRP0001");

                    if(fTbl.EOF == true)
                    {
                        MessageBox.Show("Problema ao tentar localizar o Bloqueto", "Retaguarda", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // For slips in situation 1 or 2, the user is asked whether to record a "02 -
                    // Pedido de Baixa" occurrence dated today. The question is skipped when one is
                    // already recorded for this slip.
                    if(fTbl.Field<int>("Situacao") == 1 || fTbl.Field<int>("Situacao") == 2)
                    {
                        fExtratoCC.OpenService("SELECT Auto FROM MovtoBancoOcorrencia WHERE Movimento = '02 - Pedido de Baixa' and Controle = " + fTbl.Field<string>("Codigo"), "MovtoBancoOcorrencia", "GERAL");
                        if(fExtratoCC.EOF == true)
                        {
                            if(MessageBox.Show("Titulo(s) liquidado(s) com Boleto Em Processo. Deseja gravar uma ocorrência com Pedido de Baixa ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                            {
                                fSQL.Clear();
                                fSQL.Add("Controle", fTbl.Field<int>("Codigo"));
                                fSQL.Add("DataOcor", DateTime.Now.ToString("dd/MM/yyyy"), false);
                                fSQL.Add("Movimento", "02 - Pedido de Baixa", false);
                                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                                Funcoes.ExecuteService("INSERT INTO MovtoBancoOcorrencia " + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                            }
                        }
                    }


                    int Titulo = fTbl.Field<int>("Titulo");
                    int Forcli = fTbl.Field<int>("Forcli");
                    string Nome = fTbl.Field<string>("Nome");
                    int Filial = fTbl.Field<int>("Filial");
                    int Parcela = fTbl.Field<int>("Parcela");
                    string DataVcto = fTbl.Field<DateTime>("DataVcto").ToString("dd/MM/yyyy");
                    int Banco = fTbl.Field<int>("Banco");
                    int TipoSituacao = fTbl.Field<int>("TipoSituacao");

                    // Same amount rule as Liquidar: the full saldo with interest, or the saldo
                    // minus JuroAtraso without it.
                    decimal PagoValor = 0;
                    if(Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value))
                        PagoValor = Funcoes.CDec(fGrid.Rows[i].Cells["SaldoParcela"].Value.ToString());
                    else
                        PagoValor = Funcoes.CDec(fGrid.Rows[i].Cells["SaldoParcela"].Value.ToString()) - Funcoes.CDec(fGrid.Rows[i].Cells["JuroAtraso"].Value.ToString());

                    // The payment is dated fDataPgto, the date the slip's interest was reckoned to.
                    GravarPgtoBoleto(fTbl.Field<int>("Codigo"), PagoValor, fDataPgto.ToString("dd/MM/yyyy"), "", 0, 0, 0, 0, 0, "", 0);
                    if(cmbRecPag.Text == "Receber")
                    {
                        if(chkComprovante.Checked == false)
                        {
                            // One receipt per copy in txtVias, with interest passed as 0 even for
                            // with-interest rows.
                            for(int j = 1; j <= Funcoes.CInt(txtVias.Text); j += 1)
                                Funcoes.ImprimirComprovantePgtoNaoFiscal(Filial, PagoValor, Titulo, Parcela, Forcli, Nome, DateTime.Now.ToString("dd/MM/yyyy"), Funcoes.CDate(DataVcto).ToString("dd/MM/yyyy"), 0, 0, "", "");
                        }
                        string Complemento = "";
                        Complemento += " Titulo....: " + Titulo.ToString() + "/" + Parcela.ToString() + "    Filial: " + Filial.ToString() + Environment.NewLine;
                        Complemento += " Data Vcto.: " + DataVcto + Environment.NewLine;
                        Complemento += " Data Pgto.: " + fDataPgto.ToString("dd/MM/yyyy") + Environment.NewLine;
                        Complemento += " Valor Pago: " + PagoValor.ToString("#,##0.00") + Environment.NewLine;
                        Complemento += new string('-', 40) + Environment.NewLine;
                    }
                }
            }

            // Reset only after every checked row is handled. An early return on a missing slip
            // skips this and the Consultar reload.
            pbConsultaBarra = "";
            pbForcliBarra = 0;
            Consultar();
        }
    }
}
