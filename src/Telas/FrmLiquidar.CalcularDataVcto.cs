/*
 * Builds a debt acknowledgement text from the selected client's record and the form's amounts,
 * instalments and first due date, then prints it justified to 40 columns on the non-fiscal
 * printer. ReconhecimentoDivida gathers the data and composes the body and closing, and hands them
 * to ImprimeReconhecimentoDividaNaoFiscalGrafico for layout and printing. CalcularDataVcto works
 * alone: it adds a term in days to a date and, when configured, keeps instalments on a fixed day
 * of the month.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidar
    {
        //Método que gera o termo de reconhecimento de divida
        void ReconhecimentoDivida()
        {
            // With no client selected, nothing is composed or printed.
            if (fCliente == 0) return;

            //Vejo se tem alguma multa no reconhecimento que a empresa fez pra imprimir no PAPINHA
            string valorMulta = "";
            // With no configured fine percentage, the user is prompted with a default of "0" and
            // the answer is passed to GravaEntradaPadrao; otherwise the configured value is used
            // without prompting.
            if (Funcoes.glGERALConfig.ReconhecimentoDividaMulta == "")
            {
                valorMulta = "0";
                valorMulta = Interaction.InputBox("% de multa de clausula penal de sob o Valor Total da divida", "Percentual de Multa", valorMulta, -1, -1);
                Funcoes.GravaEntradaPadrao("ReconhecimentoDividaMulta", valorMulta);
            }
            else
                valorMulta = Funcoes.glGERALConfig.ReconhecimentoDividaMulta;

            //Pego os dados do cliente
            Recordset rst = new Recordset();
            rst.OpenService("SELECT * FROM Forcli WHERE Codigo = " + fCliente, "Forcli", "GERAL");

            //Monta o texto do termo de reconhecimento de divida
            string byTexto = "";
            // The ten leading spaces indent the first line of the paragraph.
            byTexto = byTexto + new string(' ', 10) + "Eu, " + rst.Field<string>("RazaoSocial") + ", brasileiro(a), portador(a) do CPF nº " + rst.Field<string>("Documento") + ", residente e domiciliado(a) no endereço " + rst.Field<string>("Endereco") + ", nº " + rst.Field<string>("NumeroEndereco") + ", no bairro " + rst.Field<string>("Bairro") + ", na cidade de " + rst.Field<string>("Cidade");
            // The debt amount is the total minus the down payment. fTextoTitulos ("12/1, 13/2, ")
            // loses its trailing ", ", so it needs at least two characters or it throws.
            byTexto = byTexto + ", declaro estar de acordo com a divida que tenho no valor total de R$ " + (Funcoes.CDec(txtValor.Text) - Funcoes.CDec(txtValorEntrada.Text)).ToString("#,###,##0.00") + " (" + Funcoes.ConversorExtenso.Extenso(Funcoes.CDec(txtValor.Text) - Funcoes.CDec(txtValorEntrada.Text), 0) + "), referente aos carnês " + fTextoTitulos.Substring(0, fTextoTitulos.Length - 2) + ".";

            // The day is the first two characters of GetData() ("dd/MM/yyyy").
            byTexto = byTexto + " Valor este a ser pago em " + txtParcelas.Text + " parcelas, no valor de R$ " + (fValorParcela + fDif).ToString("#,###,##0.00") + " cada uma, estas serão pagas com o primeiro vencimento no dia " + ucDataVcto.GetData().Substring(0, 2) + " de " + Funcoes.CDate(ucDataVcto.GetData()).ToString("MMMM") + " de " + Funcoes.CDate(ucDataVcto.GetData()).ToString("yyyy") + ", e subseqüentes pagamentos mensais até a quitação total da divida.";
            // This sentence is always added, whatever the fine or the amounts.
            byTexto = byTexto + " Caso tenha valores em cartório, a quitação só se dará após o recebimento dos valores referente ao total dos débitos junto ao mesmo.";

            //Verifico se o valor está preenchido
            if (Funcoes.IsNumeric(valorMulta))
            {
                // The fine clause is added only when the value is numeric and above zero, so the
                // default "0" leaves it out, while "2" adds a 2 % clause.
                if (Funcoes.CDec(valorMulta) > 0)
                    byTexto = byTexto + " Em caso de inadimplência vencerão as demais em uma única parcela, com multa de clausula penal de " + valorMulta + " % sob o valor da divida.";
            }

            byTexto = byTexto + " O pagamento deve ser efetuado na " + Funcoes.glTblEmp.Field<string>("RazaoSocial") + ".";

            //Monta o final do termo de reconhecimento de divida
            string byFim = "";
            byFim += " Por ser verdade,\nFirmamos o presente termo. \n \n \n ";
            // The place and date line uses the store's city and state with today's day, month name
            // and year, so the month name follows the current culture.
            byFim = byFim + " " + Funcoes.glTblEmp.Field<string>("Cidade") + " - " + Funcoes.glTblEmp.Field<string>("UF") + ", " + DateTime.Now.ToString("dd") + " de " + DateTime.Now.ToString("MMMM") + " de " + DateTime.Now.ToString("yyyy") + ".";
            byFim = byFim + " \n \n \n " + Funcoes.glTblEmp.Field<string>("RazaoSocial") + ".";

            // The signature line uses the client's Nome field, while the body uses RazaoSocial.
            // Only one copy is requested.
            ImprimeReconhecimentoDividaNaoFiscalGrafico(rst.Field<string>("Nome"), byTexto, byFim, 1);
        }
        
        //Método que imprime o termo de reconhecimento de divida
        void ImprimeReconhecimentoDividaNaoFiscalGrafico(string byAssinatura, string byTexto, string byFim, byte byVias)
        {
            // The terminal setting "Não Imprimir" turns printing off entirely.
            if (Funcoes.glTermImpressoraNaoFiscal == "Não Imprimir") return;
            string[] Texto;
            string Impressao = "";

            // Each copy is laid out and sent as its own print job.
            for (int i = 1; i <= byVias; i++)
            {
                //Formato o texto
                Texto = Strings.Split(Funcoes.Justifica(byTexto, 40, 0, 0), System.Environment.NewLine);
                // The justified lines are rejoined with a newline before each one, so the block
                // opens with a line break.
                byTexto = "";
                for (int j = 0; j < Texto.Length; j++)
                    byTexto = byTexto + System.Environment.NewLine + Texto[j];

                //Formato o texto final
                Texto = Strings.Split(Funcoes.Justifica(byFim, 40, 0, 0), System.Environment.NewLine);
                byFim = "";
                for (int k = 0; k < Texto.Length; k++)
                    byFim = byFim + System.Environment.NewLine + Texto[k];

                //Monto a impressão da via
                Impressao = "";
                // The title and the dash rule use the same 40-column width as the justified text.
                Impressao = Impressao + Funcoes.Centralizar("TERMO DE RECONHECIMENTO DE DIVIDA", 40, false) + System.Environment.NewLine;
                Impressao = Impressao + new string('-', 40) + System.Environment.NewLine + System.Environment.NewLine;
                Impressao = Impressao + byTexto + System.Environment.NewLine + System.Environment.NewLine;
                Impressao = Impressao + byFim + System.Environment.NewLine + System.Environment.NewLine;
                // A 36-dash signature line is centred within the 40 columns, with the signer's
                // name centred below it.
                Impressao = Impressao + System.Environment.NewLine + System.Environment.NewLine + Funcoes.Centralizar(new string('-', 36), 40, false) + System.Environment.NewLine;
                Impressao += Funcoes.Centralizar(byAssinatura, 40, false);

                Funcoes.ImprimirTextoBinario(Impressao, "", "", "", true, true, "", false);
            }
        }
        
        /// <summary>
        /// Returns byData plus byPrazo days. When ManterDiaParcelamento is "1" and the term is 29
        /// to 31 days, it instead returns the following month of byData, on the day of
        /// byPrimeiroDia.
        /// </summary>
        public DateTime CalcularDataVcto(DateTime byData, int byPrazo, DateTime byPrimeiroDia)
        {
            DateTime xData = byData.AddDays(byPrazo);

            if (Funcoes.glPedidoLojasConfig.ManterDiaParcelamento == "1")
            {
                // Only terms of 29 to 31 days count as monthly. A term of 28 or 60 days keeps the
                // plain sum.
                if (31 >= byPrazo && byPrazo >= 29)
                {
                    int dia = byPrimeiroDia.Day;
                    int mes = byData.Month;
                    int ano = byData.Year;
                    mes += 1;

                    // A December byData rolls over to January of the next year.
                    if (mes > 12)
                    {
                        mes = 1;
                        ano += 1;
                    }

                    string data = string.Format("{0}/{1}/{2}", dia, mes, ano);
                    DateTime resultado;
                    // TryParse reads the day/month/year string under the current culture.
                    if (DateTime.TryParse(data, out resultado))
                    {
                        xData = resultado;
                    }
                    else
                    {
                        // This branch is reached when the parse fails, for example when the kept
                        // day does not exist in the target month. A day of 31 with April as the
                        // target gives April 30, and in February of a leap year it gives the 29th.
                        int lastday = DateTime.DaysInMonth(ano, mes);
                        xData = new DateTime(ano, mes, lastday);
                    }
                }
            }
            return xData;
        }
    }
}
