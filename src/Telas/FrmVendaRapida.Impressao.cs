/*
 * Builds printable and PDF output for a quick-sale movement identified by its Controle value, and
 * records the salespeople tied to a movement. PDFPedido calls GravarDocServer to replace the
 * DocServer request row, then polls the joined movement and request status for about ten seconds
 * before reading the stored PDF text and opening it from a fixed local path.
 * ImprimePontosFidelizacao and MontaTextoNotaPromissoria return fixed-width receipt text assembled
 * with Funcoes helpers, and GravaVendedor deletes, updates or inserts MovimentoVendedor rows.
 * Several methods share the form's fSelect, fTbl and fTbl2 fields, so each call replaces whatever
 * query and row those held before.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CentralDranolixCS.net;
using Microsoft.VisualBasic;
using static Namtuk.MyCommandButtonNET;
using PedidoLojas.Net;
using static ExtensionMethods.MyExtensions;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form
    {
        /// <summary>
        /// Queues a PDF request for movement byControle. The DELETE and the INSERT travel in one
        /// command string, so a previous request for the same ControleOrigem is removed before the
        /// new one, with Status 0, is added.
        /// </summary>
        private void GravarDocServer(double byControle, bool byImagem)
        {
            Recordset mTabela = new Recordset();

            mTabela.Clear();
            mTabela.Add("Report", "PedidoRepresentanteWEB", false);
            mTabela.Add("RepositorioPDF", 1);
            mTabela.Add("ControleOrigem", byControle);
            mTabela.Add("TipoMensagem", 0);
            mTabela.Add("EnviarEmail", 0);
            mTabela.Add("Status", 0);
            mTabela.Add("Imagem", byImagem);
            mTabela.Add("Controle", "@Controle", true);
            // Called after every column is added and before Insert builds the statement, so
            // anything it places in mTabela becomes part of the INSERT.
            Funcoes.glCommander.AtribuirDataOperador(mTabela);

            // The key is concatenated into the SQL text; a whole-number double such as 1234.0 is
            // written as 1234.
            Funcoes.ExecuteServiceID("DELETE FROM DocServer WHERE ControleOrigem = " + byControle.ToString() + "; " + "INSERT INTO DocServer " + mTabela.Insert(false), "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Writes a new request, then repeats the status query up to 10 times with a one-second
        /// pause, stopping early once Status is 1, 2 or 3. The outcome is judged from the last row
        /// read: no row, Status 2, any status other than 1 or 3, or success, which writes the file
        /// and opens it.
        /// </summary>
        private async Task PDFPedido(bool byComImagem)
        {
            // Declared outside the Task.Run lambda, so the background loop and the checks after
            // the await read the same recordset.
            Recordset mTabela = new Recordset();

            // EOF on fTblMov means no movement row is current, so the method returns before any
            // request is written.
            if (fTblMov.EOF)
            {
                MessageBox.Show("Selecione um registro.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The wait runs on a pool thread so the Sleep calls don't block the form; after the
            // await, execution resumes on the captured context, where the MessageBox calls run.
            await Task.Run(() =>
            {
                // The request is rewritten on every call, which is why the warnings below say the
                // PDF was requested again.
                GravarDocServer(fTblMov.Field<double>("Controle"), byComImagem);
                for (int i = 0; i < 10; i++)
                {
                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 += " SELECT CASE WHEN Movimento.DataPedido IS NULL THEN Movimento.Data ELSE Movimento.DataPedido END AS Data, Filial.Documento, Movimento.Pedido, DocServer.Status";
                    Funcoes.glSql1 += " FROM Movimento";
                    Funcoes.glSql1 += " INNER JOIN CRP0001.dbo.Filial AS Filial ON Filial.Codigo = Movimento.Filial";
                    // Inner join with DocServer: until the request row is visible, the query
                    // returns nothing and mTabela stays at EOF.
                    Funcoes.glSql1 += " INNER JOIN DocServer ON DocServer.ControleOrigem = Movimento.Controle";
                    Funcoes.glSql1 += " WHERE Movimento.Controle = " + fTblMov.Field<double>("Controle").ToString();
                    mTabela.OpenService(Funcoes.glSql1, BancoRemoto: "GERAL");
                    // This return leaves only the lambda and ends the loop; the method goes on
                    // after the await with mTabela still on the matching row.
                    if (!mTabela.EOF)
                        if (mTabela.Field<int>("Status") == 3 || mTabela.Field<int>("Status") == 1 || mTabela.Field<int>("Status") == 2)
                            return;
                    // At most 10 passes of one second each, so the wait is about ten seconds plus
                    // query time; if no accepted status appears, mTabela keeps the last result
                    // read.
                    System.Threading.Thread.Sleep(1000);
                }
            });

            // Reached when even the last poll found no joined row.
            if (mTabela.EOF)
            {
                MessageBox.Show("PDF do Pedido não localizado. PDF Solicitado Novamente. Tente Visualizar em Breve.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                if (mTabela.Field<int>("Status") == 2)
                {
                    MessageBox.Show("PDF gerado com Erro. PDF Solicitado Novamente. Tente Visualizar em Breve.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // Any other status, such as the 0 written by GravarDocServer, means the loop
                    // ran out before the request completed.
                    if (mTabela.Field<int>("Status") != 3 && mTabela.Field<int>("Status") != 1)
                    {
                        MessageBox.Show("PDF ainda não Gerado. Aguarde um Instante!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        // Reads the stored file from the PDF table through the shared fTbl; when
                        // no row matches, nothing is shown and no message appears.
                        fTbl.OpenService("SELECT Arquivo FROM PDF WHERE Tipo = 'PEDIDO' AND ControleOrigem = " + fTblMov.Field<double>("Controle").ToString(), "PDF", "DOCE");
                        if (!fTbl.EOF)
                        {
                            string mLocalArquivo = "C:/Compumate/PedidoRepresentanteWEB.pdf";
                            // The Arquivo column arrives as a string. Code page 1252 is
                            // single-byte, so each character becomes one byte of the rebuilt file;
                            // another encoding would change the bytes of any character above 127.
                            byte[] mByte = Encoding.GetEncoding(1252).GetBytes(fTbl.Field<string>("Arquivo"));
                            // The same fixed path is overwritten on every call, and WriteAllBytes
                            // throws if the folder doesn't exist.
                            File.WriteAllBytes(mLocalArquivo, mByte);
                            System.Diagnostics.Process.Start(mLocalArquivo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the loyalty-points block for byControle, or an empty string when the movement
        /// has no FidelizacaoConfig row with ImprimeComprovante = 1. Lines are sized for 40
        /// columns. A byAvancarLinhas above 0 adds that many line breaks and an extra dash rule
        /// first. Uses the shared fSelect and fTbl, replacing what they held.
        /// </summary>
        private string ImprimePontosFidelizacao(double byControle, int byAvancarLinhas = 0)
        {
            int iTam = 40;
            string sTxt = "";

            fSelect = "";
            fSelect += " SELECT FidelizacaoConfig.Pontos, Movimento.Filial, Movimento.Forcli, Forcli.Nome, ISNULL(ForcliFilial.SaldoPontosFidelizacao, 0) AS Saldo";
            fSelect += " FROM DIVERSOS..FidelizacaoConfig AS FidelizacaoConfig";
            fSelect += " INNER JOIN Movimento ON FidelizacaoConfig.ControleOrigem = Movimento.Controle";
            fSelect += " INNER JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            // LEFT JOIN plus ISNULL: a client without a ForcliFilial row for this branch still
            // prints, with a balance of 0.
            fSelect += " LEFT JOIN ForcliFilial ON Movimento.Forcli = ForcliFilial.Forcli AND Movimento.Filial = ForcliFilial.Filial";
            fSelect += " WHERE FidelizacaoConfig.ImprimeComprovante = 1 AND FidelizacaoConfig.ControleOrigem = " + byControle.ToString();
            fTbl.OpenService(fSelect, BancoRemoto: "GERAL");
            if (!fTbl.EOF)
            {
                if (byAvancarLinhas > 0)
                {
                    for (int q = 0; q < byAvancarLinhas; q++)
                        sTxt += System.Environment.NewLine;
                    sTxt += Funcoes.Centralizar("----------------------------------------", iTam);
                }
                sTxt += Funcoes.Centralizar("FINDELIZAÇÃO", iTam) + Environment.NewLine;
                sTxt += Funcoes.Centralizar("----------------------------------------", iTam) + Environment.NewLine;
                sTxt += Funcoes.QuebraLinha("Cliente: " + fTbl.Field<string>("Forcli") + " - " + fTbl.Field<string>("Nome"), iTam) + Environment.NewLine;
                // Both figures use two decimals, so 12.5 prints as 12.50, with the decimal
                // separator of the current culture.
                sTxt += "Pontos Gerados na Compra: " + fTbl.Field<decimal>("Pontos").ToString("0.00") + " Pontos" + Environment.NewLine;
                sTxt += "Saldo Pontos............: " + fTbl.Field<decimal>("Saldo").ToString("0.00") + " Pontos" + Environment.NewLine;
            }

            return sTxt;
        }

        /// <summary>
        /// Builds the promissory-note text for byControle, wrapped to byTamanhoLinha columns, or
        /// returns an empty string when neither movement query finds a row. fTbl keeps the movement
        /// row throughout, while fTbl2 is reused in turn for the installments, the authorized
        /// person and the guarantor.
        /// </summary>
        private string MontaTextoNotaPromissoria(string byNomeProjeto, int byTamanhoLinha, double byControle)
        {
            string s = "";
            string sTxt = "";
            // Stays the due date if the installment loop below never picks a row.
            DateTime mDataEntrada = DateTime.Now;

            fSelect = "";
            fSelect += " SELECT Movimento.*, CondicoesPgto.Nome AS FormaPgtoNome, CondicoesPgto.TipoContasJuroFin, CondicoesPgto.TipoContasEntrada, MovimentoCondicaoPgto.Valor AS ValorPgto,";
            fSelect += " Filial.Nome AS FilialNome, Filial.RazaoSocial AS FilialRazaoSocial, Filial.Endereco AS FilialEndereco, Filial.Bairro AS FilialBairro, Filial.Cidade AS FilialCidade, Filial.UF AS FilialUF, Filial.Fone AS FilialFone, Filial.Documento AS FilialDocumento,";
            fSelect += " Forcli.Nome AS ForcliNome, Forcli.RazaoSocial AS ForcliRazaoSocial, Forcli.Endereco AS ForcliEndereco, Forcli.NumeroEndereco AS ForcliNumeroEndereco, Forcli.Bairro AS ForcliBairro, Forcli.Cidade AS ForcliCidade, Forcli.CEP AS ForcliCEP, Forcli.UF AS ForcliUF, Forcli.TipoDocumento AS ForcliTipoDocumento, Forcli.Documento AS ForcliDocumento";
            fSelect += " FROM Movimento";
            // The join keeps only payment rows whose condition has IndiceFormaPgto = 2, and
            // ValorPgto is that row's amount. With several matching rows, only the current first
            // row is used.
            fSelect += " INNER JOIN MovimentoCondicaoPgto ON Movimento.Controle = MovimentoCondicaoPgto.ItemControle";
            fSelect += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo AND CondicoesPgto.IndiceFormaPgto = 2";
            fSelect += " INNER JOIN CRP0001..Filial AS Filial ON Movimento.Filial = Filial.Codigo";
            fSelect += " INNER JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            fSelect += " WHERE Movimento.Controle = " + byControle.ToString();
            fTbl.OpenService(fSelect, BancoRemoto: "GERAL");
            if (fTbl.EOF)
            {
                // Fallback when no such payment row exists: the condition comes from
                // Movimento.FormaPgto, and ValorPgto is the whole ValorNota.
                fSelect = "";
                fSelect += " SELECT Movimento.*, CondicoesPgto.Nome AS FormaPgtoNome, CondicoesPgto.TipoContasJuroFin, CondicoesPgto.TipoContasEntrada, Movimento.ValorNota AS ValorPgto,";
                fSelect += " Filial.Nome AS FilialNome, Filial.RazaoSocial AS FilialRazaoSocial, Filial.Endereco AS FilialEndereco, Filial.Bairro AS FilialBairro, Filial.Cidade AS FilialCidade, Filial.UF AS FilialUF, Filial.Fone AS FilialFone, Filial.Documento AS FilialDocumento,";
                fSelect += " Forcli.Nome AS ForcliNome, Forcli.RazaoSocial AS ForcliRazaoSocial, Forcli.Endereco AS ForcliEndereco, Forcli.NumeroEndereco AS ForcliNumeroEndereco, Forcli.Bairro AS ForcliBairro, Forcli.Cidade AS ForcliCidade, Forcli.CEP AS ForcliCEP, Forcli.UF AS ForcliUF, Forcli.TipoDocumento AS ForcliTipoDocumento, Forcli.Documento AS ForcliDocumento";
                fSelect += " FROM Movimento";
                fSelect += " INNER JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
                fSelect += " INNER JOIN CRP0001..Filial AS Filial ON Movimento.Filial = Filial.Codigo";
                fSelect += " INNER JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
                fSelect += " WHERE Movimento.Controle = " + byControle.ToString();
                fTbl.OpenService(fSelect, BancoRemoto: "GERAL");
                if (fTbl.EOF)
                    return "";
            }

            // Pega a Data Primeira Parcela do Titulo
            fSelect = "";
            // Installments of the linked title, excluding Tipo 2 and limited to account types in
            // Grupo 1, ordered by installment number and then due date, so the first and last rows
            // follow installment order.
            fSelect += " SELECT Parcela.DataVcto FROM MovimentoCondicaoPgto";
            fSelect += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo AND CondicoesPgto.IndiceFormaPgto = 2";
            fSelect += " INNER JOIN Movimento ON MovimentoCondicaoPgto.ItemControle = Movimento.Controle";
            fSelect += " INNER JOIN CRP0001..Titulo AS Titulo ON MovimentoCondicaoPgto.ItemControle = Titulo.ControleNota";
            fSelect += " INNER JOIN CRP0001..TituloParcelas AS Parcela ON Titulo.Controle = Parcela.ControleTitulo AND Parcela.Tipo <> 2";
            fSelect += " INNER JOIN CRP0001..TipoContas AS Tipo ON Parcela.Tipo = Tipo.Codigo AND Tipo.Grupo = 1";
            // Filters on the Controle read from fTbl, which equals byControle because both
            // movement queries select on it.
            fSelect += " WHERE MovimentoCondicaoPgto.ItemControle = " + fTbl.Field<double>("Controle").ToString();
            fSelect += " ORDER BY Parcela.Parcela, Parcela.Datavcto";
            fTbl2.OpenService(fSelect, BancoRemoto: "GERAL");
            if (fTbl2.EOF)
            {
                // Fallback to the invoice installments, leaving out TipoContas 2 and the
                // condition's TipoContasJuroFin type.
                fSelect = "";
                fSelect += " SELECT DataVcto FROM NotaSaidaParcela";
                fSelect += " WHERE TipoContas <> 2 AND TipoContas <> " + fTbl.Field<int>("TipoContasJuroFin").ToString() + " AND Controle = " + fTbl.Field<double>("Controle").ToString();
                fSelect += " ORDER BY Parcela, Prazo, Datavcto, NotaSaidaParcela.Controle";
                fTbl2.OpenService(fSelect, BancoRemoto: "GERAL");
            }
            // Without any installment, the due date is one month after the movement's Data.
            // AddMonths clamps the day, so a day 31 becomes the last day of a 30-day month.
            if (!fTbl2.EOF)
            {
                // AbsolutePosition is compared with RecordCount or with 1, so the loop takes the
                // last or the first installment depending on
                // ImprimirDataUltimaParcelaNotaPromissoria. With 3 rows and setting "1", rows 1
                // and 2 are skipped and row 3's DataVcto is used.
                do
                {
                    if (Funcoes.glVendaRapidaConfig.ImprimirDataUltimaParcelaNotaPromissoria == "1")
                    {
                        if (fTbl2.AbsolutePosition == fTbl2.RecordCount)
                        {
                            mDataEntrada = fTbl2.Field<DateTime>("DataVcto");
                            break;
                        }
                    }
                    else
                    {
                        if (fTbl2.AbsolutePosition == 1)
                        {
                            mDataEntrada = fTbl2.Field<DateTime>("DataVcto");
                            break;
                        }
                    }
                    fTbl2.MoveNext();
                } while (!fTbl2.EOF);
            }
            else mDataEntrada = fTbl.Field<DateTime>("Data").AddMonths(1);

            // A positive Nota with a positive ECF prints as a coupon with its ECF number. With ECF
            // 0, the same ECF field is printed as the series. Without a Nota, only the order
            // number is printed.
            if (fTbl.Field<int>("Nota") > 0)
            {
                if (fTbl.Field<int>("ECF") > 0) sTxt += "Cupom: " + fTbl.Field<string>("Nota") + "  ECF: " + fTbl.Field<int>("ECF").ToString() + "  Pedido: " + fTbl.Field<int>("Pedido").ToString() + Environment.NewLine;
                else sTxt += "Nota: " + fTbl.Field<string>("Nota") + "  Série: " + fTbl.Field<int>("ECF").ToString() + "  Pedido: " + fTbl.Field<int>("Pedido").ToString() + Environment.NewLine;
            }
            else sTxt += "Pedido: " + fTbl.Field<string>("Pedido") + Environment.NewLine;
            // PadRight on an empty string gives a dash rule exactly byTamanhoLinha characters
            // long.
            sTxt += "".PadRight(byTamanhoLinha, '-') + Environment.NewLine;
            sTxt += Funcoes.Centralizar("N O T A   P R O M I S S O R I A", byTamanhoLinha) + Environment.NewLine;
            sTxt += "".PadRight(byTamanhoLinha, '-') + Environment.NewLine;
            // The MMMM format spells out the month name in the current culture.
            sTxt += Funcoes.QuebraLinha("Vencimento em " + mDataEntrada.ToString("dd MMMM yyyy"), byTamanhoLinha) + Environment.NewLine;
            // Setting "1" fills the note with the movement's data; any other value prints the
            // blank form in the else branch.
            if (Funcoes.glVendaRapidaConfig.PreencherNotaPromissoria == "1")
            {
                sTxt += Funcoes.CFixo("Valor R$ " + fTbl.Field<double>("ValorPgto").ToString(Funcoes.glMascaraTotal), byTamanhoLinha, 0) + Environment.NewLine;
                sTxt += Environment.NewLine;
                s = "";
                s = s + " No dia " + mDataEntrada.ToString("dd MMMM yyyy") + " pagarei por esta Nota";
                s = s + " Promissoria a " + fTbl.Field<string>("FilialRazaoSocial");
                s = s + " ou a sua ordem nesta cidade " + fTbl.Field<string>("FilialCidade");
                s = s + " a quantia de " + fTbl.Field<string>("ValorPgto");
                s = s + " em  moeda corrente do pais e por qualquer  atraso  que  ocorrer";
                // Rate and penalty come from the company row in glTblEmp. The penalty clause is
                // added only when MultaPorAtraso is above 0, and it is formatted with two
                // decimals, so 2 prints as 2.00%.
                s = s + " pagarei mais o juro de " + Funcoes.glTblEmp.Field<string>("TaxaJuroMensal") + " % ao mês";
                if (Funcoes.glTblEmp.Field<double>("MultaPorAtraso") > 0) s = s + " e clausula penal de " + Funcoes.glTblEmp.Field<double>("MultaPorAtraso").ToString("0.00") + "%";
                s = s + ".";
                sTxt += Funcoes.QuebraLinha(s, byTamanhoLinha) + Environment.NewLine;
                s = "Apos o vencimento, sujeito a registro no SCPC-SERASA.";
                sTxt += Funcoes.QuebraLinha(s, byTamanhoLinha) + Environment.NewLine;
                sTxt += Environment.NewLine;
                // The place-and-date line uses fHoje, while the due date above uses mDataEntrada.
                sTxt += Funcoes.CFixo(fTbl.Field<string>("FilialCidade") + ", " + fHoje.ToString("dd MMMM yyyy"), byTamanhoLinha, 0) + Environment.NewLine;
                sTxt += Environment.NewLine + Environment.NewLine;
                sTxt += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                sTxt += Funcoes.Centralizar("Assinatura", byTamanhoLinha) + Environment.NewLine;
                // When the movement names an authorized person, that person's data is printed; if
                // the lookup finds nothing, the client's own data is used instead. With Autorizado
                // 0 neither block is printed, leaving only the city line below.
                if (fTbl.Field<int>("Autorizado") > 0)
                {
                    fTbl2.OpenService("SELECT Nome, Documento, Endereco, Bairro FROM ForcliAutorizados WHERE Forcli = " + fTbl.Field<string>("Forcli") + " AND Codigo = " + fTbl.Field<string>("Autorizado"), "ForcliAutorizado", "GERAL");
                    if (!fTbl2.EOF)
                    {
                        sTxt += Funcoes.Centralizar(fTbl2.Field<string>("Nome"), byTamanhoLinha) + Environment.NewLine;
                        sTxt += Funcoes.Centralizar("CPF: " + fTbl2.Field<string>("Documento"), byTamanhoLinha) + Environment.NewLine;
                        s = "Endereço: " + fTbl2.Field<string>("Endereco") + ", " + fTbl2.Field<string>("Bairro");
                        // An address that fits on one line is centred; a longer one goes through
                        // QuebraLinha instead.
                        if (s.Length <= byTamanhoLinha) sTxt += Funcoes.Centralizar(s, byTamanhoLinha) + Environment.NewLine;
                        else sTxt += Funcoes.QuebraLinha(s, byTamanhoLinha) + Environment.NewLine;
                    }
                    else
                    {
                        if (fTbl.Field<int>("Forcli") > 0)
                        {
                            // TipoDocumento 2 prints the name with a CPF label; any other value
                            // prints the company name with a CNPJ label.
                            if (fTbl.Field<int>("ForcliTipoDocumento") == 2)
                            {
                                sTxt += Funcoes.Centralizar(fTbl.Field<string>("ForcliNome"), byTamanhoLinha) + Environment.NewLine;
                                sTxt += Funcoes.Centralizar("CPF: " + fTbl.Field<string>("ForcliDocumento"), byTamanhoLinha) + Environment.NewLine;
                            }
                            else
                            {
                                sTxt += Funcoes.Centralizar(fTbl.Field<string>("ForcliRazaoSocial"), byTamanhoLinha) + Environment.NewLine;
                                sTxt += Funcoes.Centralizar("CNPJ: " + fTbl.Field<string>("ForcliDocumento"), byTamanhoLinha) + Environment.NewLine;
                            }
                            s = "Endereço: " + fTbl.Field<string>("ForcliEndereco") + ", " + fTbl.Field<string>("ForcliNumeroEndereco") + " - " + fTbl.Field<string>("ForcliBairro");
                            if (s.Length <= byTamanhoLinha) sTxt += Funcoes.Centralizar(s, byTamanhoLinha) + Environment.NewLine;
                            else sTxt += Funcoes.QuebraLinha(s, byTamanhoLinha) + Environment.NewLine;
                        }
                    }
                }
                // Printed whenever the movement has a client, regardless of which signer branch
                // ran.
                if (fTbl.Field<int>("Forcli") > 0) sTxt += Funcoes.Centralizar("Cidade: " + fTbl.Field<string>("ForcliCidade") + " - " + fTbl.Field<string>("ForcliUF"), byTamanhoLinha) + Environment.NewLine;

                // Setting "2" adds a guarantor block only when ForcliAux links the client to a
                // Fiador; with no link, nothing is added.
                if (Funcoes.glVendaRapidaConfig.AssinaturaFiador == "2")
                {
                    fTbl2.OpenService("SELECT Forcli.Nome, Forcli.Documento, Forcli.RazaoSocial, Forcli.Endereco, Forcli.NumeroEndereco, Forcli.Bairro, Forcli.Cidade, Forcli.UF, Forcli.TipoDocumento FROM Forcli INNER JOIN ForcliAux ON Forcli.Codigo = ForcliAux.Fiador AND ForcliAux.Forcli = " + fTbl.Field<string>("Forcli"), "#temp", "GERAL");
                    if (!fTbl2.EOF)
                    {
                        sTxt += Environment.NewLine + Environment.NewLine;
                        sTxt += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                        sTxt += Funcoes.Centralizar("Fiador", byTamanhoLinha) + Environment.NewLine;
                        if (fTbl2.Field<int>("TipoDocumento") == 2)
                        {
                            sTxt += Funcoes.Centralizar(fTbl2.Field<string>("Nome"), byTamanhoLinha) + Environment.NewLine;
                            sTxt += Funcoes.Centralizar("CPF: " + fTbl2.Field<string>("Documento"), byTamanhoLinha) + Environment.NewLine;
                        }
                        else
                        {
                            sTxt += Funcoes.Centralizar(fTbl2.Field<string>("RazaoSocial"), byTamanhoLinha) + Environment.NewLine;
                            sTxt += Funcoes.Centralizar("CNPJ: " + fTbl2.Field<string>("Documento"), byTamanhoLinha) + Environment.NewLine;
                        }
                        s = "Endereço: " + fTbl2.Field<string>("Endereco") + ", " + fTbl2.Field<string>("NumeroEndereco") + " - " + fTbl2.Field<string>("Bairro");
                        if (s.Length <= byTamanhoLinha) sTxt += Funcoes.Centralizar(s, byTamanhoLinha) + Environment.NewLine;
                        else sTxt += Funcoes.QuebraLinha(s, byTamanhoLinha) + Environment.NewLine;
                        sTxt += Funcoes.Centralizar("Cidade: " + fTbl2.Field<string>("Cidade") + " - " + fTbl2.Field<string>("UF"), byTamanhoLinha) + Environment.NewLine;
                    }
                }
            }
            else
            {
                sTxt += Environment.NewLine;
                sTxt += Funcoes.CFixo("Valor R$_________________", byTamanhoLinha, 0) + Environment.NewLine;
                sTxt += Environment.NewLine + Environment.NewLine;
                s = "";
                // Each fixed segment is 40 characters long and is followed by byTamanhoLinha + 1
                // spaces, more than one full line, before the whole string is passed to
                // QuebraLinha.
                s += "No dia ____ de _______________ de 20____";
                s += Strings.Space(byTamanhoLinha + 1);
                s += "pagarei por esta Nota Promissoria a     ";
                s += Strings.Space(byTamanhoLinha + 1);
                s += "________________________________________";
                s += Strings.Space(byTamanhoLinha + 1);
                s += "ou a sua ordem nesta cidade ____________";
                s += Strings.Space(byTamanhoLinha + 1);
                s += "a quantia de ___________________________";
                s += Strings.Space(byTamanhoLinha + 1);
                s += "________________________________________";
                s += Strings.Space(byTamanhoLinha + 1);
                s += "em moeda corrente do pais e por qualquer";
                s += Strings.Space(byTamanhoLinha + 1);
                s += "atraso  que  ocorrer pagarei mais o juro";
                s += Strings.Space(byTamanhoLinha + 1);
                s += "de ________ % ao ano.";
                sTxt += Funcoes.QuebraLinha(s, byTamanhoLinha) + Environment.NewLine;
                sTxt += Environment.NewLine;
                // This place-and-date line is added as is, neither centred nor wrapped.
                sTxt += "______________, __ de __________ de 20__" + Environment.NewLine;
                sTxt += Environment.NewLine + Environment.NewLine;
                sTxt += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                sTxt += Funcoes.Centralizar("Assinatura", byTamanhoLinha) + Environment.NewLine;
                sTxt += Environment.NewLine;
                sTxt += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                sTxt += Funcoes.Centralizar("CPF", byTamanhoLinha) + Environment.NewLine;
                sTxt += Environment.NewLine;
                sTxt += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                sTxt += Funcoes.Centralizar("Endereço", byTamanhoLinha) + Environment.NewLine;
                sTxt += Environment.NewLine;
                sTxt += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                sTxt += Funcoes.Centralizar("Cidade", byTamanhoLinha) + Environment.NewLine;

                // Blank version of the guarantor block. It still needs a linked guarantor, whose
                // TipoDocumento only chooses between the CPF and CNPJ labels.
                if (Funcoes.glVendaRapidaConfig.AssinaturaFiador == "2")
                {
                    fTbl2.OpenService("SELECT Forcli.Nome, Forcli.Documento, Forcli.RazaoSocial, Forcli.Endereco, Forcli.NumeroEndereco, Forcli.Bairro, Forcli.Cidade, Forcli.UF, Forcli.TipoDocumento FROM Forcli INNER JOIN ForcliAux ON Forcli.Codigo = ForcliAux.Fiador AND ForcliAux.Forcli = " + fTbl.Field<string>("Forcli"), "#temp", "GERAL");
                    if (!fTbl2.EOF)
                    {
                        sTxt += Environment.NewLine;
                        sTxt += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                        sTxt += Funcoes.Centralizar("Fiador", byTamanhoLinha) + Environment.NewLine;
                        sTxt += Environment.NewLine;
                        if (fTbl2.Field<int>("TipoDocumento") == 2)
                        {
                            sTxt += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                            sTxt += Funcoes.Centralizar("Fiador CPF", byTamanhoLinha) + Environment.NewLine;
                        }
                        else
                        {
                            sTxt += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                            sTxt += Funcoes.Centralizar("Fiador CNPJ", byTamanhoLinha) + Environment.NewLine;
                        }
                        sTxt += Environment.NewLine;
                        sTxt += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                        sTxt += Funcoes.Centralizar("Fiador Endereço", byTamanhoLinha) + Environment.NewLine;
                        sTxt += Environment.NewLine;
                        sTxt += Funcoes.Centralizar("__________________________", byTamanhoLinha) + Environment.NewLine;
                        sTxt += Funcoes.Centralizar("Fiador Cidade", byTamanhoLinha) + Environment.NewLine;
                    }
                }
            }

            return sTxt;
        }

        /// <summary>
        /// Returns a commission percentage while maintaining MovimentoVendedor for movement byCtrl.
        /// Vendor 0 removes the rows with the given Principal flag. A positive vendor with
        /// Principal 0 removes just that vendor's row. Otherwise, a SQL batch reads the commission
        /// and any existing principal row, and the row is then updated or inserted.
        /// </summary>
        private double GravaVendedor(double byCtrl, int byVendedor, decimal byComissao, int byPrincipal, string byDataInstalacao = "")
        {
            if (byVendedor == 0)
            {
                Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoVendedor', 'WHERE ItemControle = " + byCtrl.ToString() + " AND Principal = " + byPrincipal.ToString() + "', 1", "GERAL", Guid.NewGuid());
                return 0;
            }
            else
            {
                if (byVendedor > 0 && byPrincipal == 0)
                {
                    // With Principal 0, a positive vendor is only removed and 0 is returned;
                    // inserting happens only on the paths below.
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoVendedor', 'WHERE ItemControle = " + byCtrl.ToString() + " AND Principal = " + byPrincipal.ToString() + " AND Vendedor = " + byVendedor.ToString() + "', 1", "GERAL", Guid.NewGuid());
                    return 0;
                }
                else
                {
                    string s = "";

                    s += " DECLARE @byVendedor INT";
                    s += " DECLARE @Representante INT";
                    s += " DECLARE @Comissao FLOAT";
                    s += " DECLARE @byPrincipal INT";
                    s += " DECLARE @CtrlPrincipal FLOAT";
                    s += " SET @byVendedor = " + byVendedor.ToString();
                    s += " SET @Representante = 0";
                    s += " SET @Comissao = 0";
                    s += " SET @byPrincipal = " + byPrincipal.ToString();
                    s += " SET @CtrlPrincipal = 0";
                    // @Representante stays 0 when the movement isn't found, so any vendor code
                    // other than 0 then gets the Vendedor lookup.
                    s += " SELECT @Representante = Representante FROM Movimento WHERE Controle = " + byCtrl.ToString();
                    // No commission is looked up when the salesperson is the movement's own
                    // representative, so the result is 0 for them.
                    s += " IF @byVendedor<> @Representante BEGIN";
                    s += "     SELECT @Comissao = PercComissao FROM Vendedor WHERE Codigo = " + byVendedor.ToString();
                    s += " END";
                    // @CtrlPrincipal stays 0 when no principal row exists yet, and that 0 selects
                    // INSERT over UPDATE below.
                    s += " IF @byPrincipal = 1 BEGIN";
                    s += "     SELECT @CtrlPrincipal = Controle FROM MovimentoVendedor WHERE Principal = 1 AND ItemControle = " + byCtrl.ToString();
                    s += " END";
                    s += " SELECT @Comissao AS Comissao, @CtrlPrincipal AS CtrlPrincipal";
                    fTbl.OpenService(s, BancoRemoto: "GERAL");

                    if (!fTbl.EOF)
                    {
                        Recordset mTabela = new Recordset();

                        mTabela.Clear();
                        mTabela.Add("ItemControle", byCtrl);
                        mTabela.Add("Vendedor", byVendedor);
                        // The row stores the caller's byComissao, not the percentage read by the
                        // batch; only the return value carries the looked-up one.
                        mTabela.Add("Comissao", byComissao);
                        mTabela.Add("Principal", byPrincipal);
                        // DataAlt is set only for a non-empty string that Funcoes.IsDate accepts;
                        // anything else is left out without notice.
                        if (byDataInstalacao != "")
                        {
                            if (Funcoes.IsDate(byDataInstalacao))
                            {
                                mTabela.Add("DataAlt", byDataInstalacao, false);
                            }
                        }
                        Funcoes.glCommander.AtribuirDataOperador(mTabela);
                        if (byPrincipal == 1)
                        {
                            // Updates the existing principal row in place, keyed by the Controle
                            // the batch found, so a second principal call doesn't add another
                            // Principal = 1 row.
                            if (fTbl.Field<double>("CtrlPrincipal") > 0)
                                Funcoes.ExecuteServiceID("UPDATE MovimentoVendedor " + mTabela.Update(false) + " WHERE Principal = 1 AND Controle = " + fTbl.Field<double>("CtrlPrincipal").ToString(), "GERAL", Guid.NewGuid());
                            else
                            {
                                mTabela.Add("Controle", "@Controle", false);
                                // The Replace turns the quoted text '@Controle' in the generated
                                // INSERT into the bare @Controle SQL variable.
                                Funcoes.ExecuteServiceID("INSERT INTO MovimentoVendedor " + mTabela.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                            }
                        }
                        else
                        {
                            // Reached when byPrincipal is not 1, which here means a negative
                            // vendor code or a Principal value other than 0 and 1; each such call
                            // inserts a new row.
                            mTabela.Add("Controle", "@Controle", false);
                            Funcoes.ExecuteServiceID("INSERT INTO MovimentoVendedor " + mTabela.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                        }
                        // Returns the looked-up commission. The final return 0 is reached only
                        // when the lookup comes back empty.
                        return fTbl.Field<double>("Comissao");
                    }
                }
            }
            return 0;
        }
    }
}
