// Stand-in for the outside NFC-e print/PDF library CentralNFe.Net: rptNFCe2, the report that lays out
// the terminal's documents for the non-fiscal printer: the NFC-e itself (DANFE NFC-e: the branch, the
// movement's items, totals and payments, the coupon's texts, the consumer, the number, series, access key and the
// authorisation protocol, from the rows it is given) and the terminal's texts (receipts,
// supply/withdrawal slips, with a header (title, branch) and a footer (operator, terminal, date and
// time), a signature line for a supply/withdrawal and the bar code's digits). A text goes to a PDF file
// (GerarPDFTexto) or, laid out by ProcessarTexto, onto the PrintDocument the caller prints
// (ImprimirEm); the NFC-e onto the PrintDocument (ProcessarNFCe). Written from the callers (NFCe.cs) only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace CentralNFe.Net
{
    public class rptNFCe2
    {
        private const int Colunas = 40;

        /// <summary>The commander, connection and database are where the library reads its own data;
        /// everything these texts need comes in each call.</summary>
        public rptNFCe2(CentralDranolix.Net.Commander commander, CentralDranolix.Net.Connection conexao, string baseDados)
        {
        }

        /// <summary>Writes the laid-out text to the PDF file caminhoNomeArquivo; false when it cannot.</summary>
        public bool GerarPDFTexto(string caminhoNomeArquivo, long filial, string texto, string titulo, bool suprimentoSangria,
            int operadorCodigo, string operadorNome, int terminal, bool imprimirCabecalhoRodape)
        {
            try
            {
                GravarPDF(caminhoNomeArquivo, Linhas(filial, texto, titulo, suprimentoSangria, operadorCodigo, operadorNome, terminal, "", imprimirCabecalhoRodape));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private List<string> fLinhas = new List<string>();
        private int fLargura = 280, fAltura = 1100;

        /// <summary>Lays the text out on pages larguraPapel wide and alturaPapel high (hundredths of an
        /// inch), to be printed by the document given to ImprimirEm.</summary>
        public void ProcessarTexto(int larguraPapel, long filial, string texto, string titulo, bool suprimentoSangria,
            int operadorCodigo, string operadorNome, int terminal, int alturaPapel, string barra, bool imprimirCabecalhoRodape)
        {
            fLinhas = Linhas(filial, texto, titulo, suprimentoSangria, operadorCodigo, operadorNome, terminal, barra, imprimirCabecalhoRodape);
            fLargura = larguraPapel;
            fAltura = alturaPapel;
        }

        /// <summary>The pages laid out last are what documento prints (or previews).</summary>
        public void ImprimirEm(System.Drawing.Printing.PrintDocument documento) => Paginar(documento, fLinhas, fLargura, fAltura);

        /// <summary>
        /// The DANFE NFC-e onto documento: nota is the movement's row (Movimento with its MovimentoNFE, the
        /// branch's Filial columns RazaoSocial, CNPJ, Endereco, Bairro, Cidade, UF and the consumer's NomeCliente),
        /// itens its MovimentoItem rows, pagamentos its payments (Nome, Valor, Troco) and textos the texts printed on it (Texto).
        /// </summary>
        public void ProcessarNFCe(System.Drawing.Printing.PrintDocument documento, System.Data.DataTable nota, System.Data.DataTable itens, System.Data.DataTable pagamentos,
            System.Data.DataTable textos)
        {
            Paginar(documento, LinhasNFCe(nota, itens, pagamentos, textos), 0, 0);
        }

        // Courier New, shrunk so the longest line fits the width (the page's printable width when 0); a page
        // takes the lines that fit the height (the page's when 0).
        private static void Paginar(PrintDocument documento, List<string> linhas, int larguraPapel, int alturaPapel)
        {
            int proxima = 0;
            documento.BeginPrint += (s, e) => proxima = 0;
            documento.PrintPage += (s, e) =>
            {
                float largura = larguraPapel > 0 ? larguraPapel - 20 : e.MarginBounds.Width;
                float altura = alturaPapel > 0 ? alturaPapel : e.MarginBounds.Bottom;
                float x = larguraPapel > 0 ? 10 : e.MarginBounds.Left, topo = larguraPapel > 0 ? 10 : e.MarginBounds.Top;
                float tamanho = 9f;
                using (Font medida = new Font("Courier New", tamanho))
                {
                    float necessaria = e.Graphics.MeasureString(new string('M', Math.Max(1, linhas.Max(l => l.Length))), medida).Width;
                    if (necessaria > largura) tamanho = tamanho * largura / necessaria;
                }
                using (Font fonte = new Font("Courier New", tamanho))
                {
                    float y = topo, passo = fonte.GetHeight(e.Graphics);
                    for (; proxima < linhas.Count && (y + passo <= altura || y == topo); proxima++, y += passo)
                        e.Graphics.DrawString(linhas[proxima], fonte, Brushes.Black, x, y);
                }
                e.HasMorePages = proxima < linhas.Count;
            };
        }

        private static readonly CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");

        private static string Valor(object v) => Convert.ToDecimal(v is DBNull || v == null ? 0 : v).ToString("#,##0.00", ptBR);

        private static string Texto(System.Data.DataRow r, string coluna) =>
            r.Table.Columns.Contains(coluna) && !(r[coluna] is DBNull) ? Convert.ToString(r[coluna], ptBR) : "";

        // Two columns: the label on the left, the value on the right.
        private static string Colunas2(string esquerda, string direita) =>
            esquerda.Length + direita.Length >= Colunas ? esquerda + " " + direita : esquerda + new string(' ', Colunas - esquerda.Length - direita.Length) + direita;

        private static List<string> LinhasNFCe(System.Data.DataTable nota, System.Data.DataTable itens, System.Data.DataTable pagamentos, System.Data.DataTable textos)
        {
            List<string> l = new List<string>();
            System.Data.DataRow n = nota.Rows[0];
            l.Add(Centralizar(Texto(n, "RazaoSocial")));
            string cnpj = new string(Texto(n, "CNPJ").Where(char.IsDigit).ToArray());
            l.Add(Centralizar("CNPJ: " + (cnpj.Length == 14 ? Convert.ToUInt64(cnpj).ToString(@"00\.000\.000\/0000\-00") : cnpj)));
            l.Add(Centralizar(Texto(n, "Endereco") + " " + Texto(n, "Bairro")));
            l.Add(Centralizar(Texto(n, "Cidade") + " - " + Texto(n, "UF")));
            l.Add(new string('-', Colunas));
            l.Add(Centralizar("Documento Auxiliar da Nota Fiscal"));
            l.Add(Centralizar("de Consumidor Eletronica"));
            if (Texto(n, "TpEmis") == "9") l.Add(Centralizar("EMITIDA EM CONTINGENCIA"));
            if (Texto(n, "StatusCancelar") == "3" || Texto(n, "StatusCancelar") == "4") l.Add(Centralizar("*** NFC-e CANCELADA ***"));
            l.Add(new string('-', Colunas));
            l.Add("#  CODIGO DESCRICAO");
            l.Add("   QTDE UN x VL UNIT            VL TOTAL");
            decimal quantidade = 0;
            foreach (System.Data.DataRow i in itens.Rows)
            {
                l.Add((Texto(i, "Item") + "  " + Texto(i, "Produto") + " " + Texto(i, "Descricao")).PadRight(1));
                decimal q = Convert.ToDecimal(i["Quantidade"] is DBNull ? 0 : i["Quantidade"]);
                quantidade += q;
                l.Add(Colunas2("   " + q.ToString("0.###", ptBR) + " " + Texto(i, "UN") + " x " + Valor(i["ValorUnitario"]), Valor(i["TotalItem"])));
            }
            l.Add(new string('-', Colunas));
            l.Add(Colunas2("Qtde. total de itens", itens.Rows.Count.ToString()));
            l.Add(Colunas2("Valor total R$", Valor(n["ValorProdutos"])));
            if (Convert.ToDecimal(n["ValorDesconto"] is DBNull ? 0 : n["ValorDesconto"]) != 0) l.Add(Colunas2("Desconto R$", Valor(n["ValorDesconto"])));
            if (Convert.ToDecimal(n["ValorAcrescimo"] is DBNull ? 0 : n["ValorAcrescimo"]) != 0) l.Add(Colunas2("Acrescimo R$", Valor(n["ValorAcrescimo"])));
            l.Add(Colunas2("Valor a Pagar R$", Valor(n["ValorNota"])));
            l.Add(Colunas2("FORMA PAGAMENTO", "VALOR PAGO R$"));
            decimal troco = 0;
            foreach (System.Data.DataRow p in pagamentos.Rows)
            {
                l.Add(Colunas2(Texto(p, "Nome"), Valor(p["Valor"])));
                troco += Convert.ToDecimal(p["Troco"] is DBNull ? 0 : p["Troco"]);
            }
            if (troco != 0) l.Add(Colunas2("Troco R$", troco.ToString("#,##0.00", ptBR)));
            l.Add(new string('-', Colunas));
            foreach (string linha in textos.Rows.Cast<System.Data.DataRow>().SelectMany(t => Texto(t, "Texto").Replace("\r", "").Split('\n')))
                for (int k = 0; k == 0 || k < linha.Length; k += Colunas) l.Add(linha.Substring(k, Math.Min(Colunas, linha.Length - k)));
            if (textos.Rows.Count > 0) l.Add(new string('-', Colunas));
            l.Add(Centralizar("Consulte pela Chave de Acesso"));
            string chave = Texto(n, "Chave");
            for (int k = 0; k < chave.Length; k += 24)
                l.Add(Centralizar(string.Join(" ", Enumerable.Range(0, (Math.Min(24, chave.Length - k) + 3) / 4).Select(b => chave.Substring(k + b * 4, Math.Min(4, chave.Length - k - b * 4))))));
            l.Add(new string('-', Colunas));
            string documento = Texto(n, "DocumentoECF");
            l.Add(Centralizar(documento != "" ? "CONSUMIDOR CPF/CNPJ: " + documento : "CONSUMIDOR NAO IDENTIFICADO"));
            if (documento != "" && Texto(n, "NomeCliente") != "") l.Add(Centralizar(Texto(n, "NomeCliente")));
            l.Add(new string('-', Colunas));
            DateTime data;
            l.Add(Centralizar("NFC-e n " + Texto(n, "NotaNFE").PadLeft(9, '0') + " Serie " + Texto(n, "SerieNFE").PadLeft(3, '0')));
            l.Add(Centralizar(DateTime.TryParse(Texto(n, "DataHoraEmissao"), ptBR, DateTimeStyles.None, out data) ? data.ToString("dd/MM/yyyy HH:mm:ss", ptBR) : Texto(n, "Data")));
            if (DateTime.TryParse(Texto(n, "DataProtocolo"), ptBR, DateTimeStyles.None, out data))
            {
                l.Add(Centralizar("Data de autorizacao " + data.ToString("dd/MM/yyyy HH:mm:ss", ptBR)));
            }
            if (Texto(n, "StatusCancelar") == "3" || Texto(n, "StatusCancelar") == "4") l.Add(Centralizar("Motivo: " + Texto(n, "MotivoCancelar")));
            l.Add(Centralizar("Pedido " + Texto(n, "Pedido")));
            return l;
        }

        private static List<string> Linhas(long filial, string texto, string titulo, bool suprimentoSangria, int operadorCodigo, string operadorNome,
            int terminal, string barra, bool imprimirCabecalhoRodape)
        {
            List<string> linhas = new List<string>();
            if (imprimirCabecalhoRodape)
            {
                if (!string.IsNullOrEmpty(titulo)) linhas.Add(Centralizar(titulo));
                linhas.Add("Filial: " + filial);
                linhas.Add(new string('-', Colunas));
            }
            linhas.AddRange((texto ?? "").Replace("\r", "").Split('\n'));
            if (suprimentoSangria)
            {
                linhas.AddRange(new[] { "", "", Centralizar(new string('_', 30)), Centralizar("Assinatura do operador") });
            }
            if (!string.IsNullOrEmpty(barra)) linhas.AddRange(new[] { "", Centralizar(barra) });
            if (imprimirCabecalhoRodape)
            {
                linhas.Add(new string('-', Colunas));
                linhas.Add("Operador: " + operadorCodigo + " - " + operadorNome);
                linhas.Add("Terminal: " + terminal + "  " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", ptBR));
            }
            return linhas;
        }

        private static string Centralizar(string texto) => texto.Length >= Colunas ? texto : new string(' ', (Colunas - texto.Length) / 2) + texto;

        // One page as long as the text, 80 mm wide (wider for longer lines), Courier 8 pt.
        private static void GravarPDF(string caminho, List<string> linhas)
        {
            const float margem = 10f, entrelinha = 10f;
            float largura = Math.Max(226f, 2 * margem + 4.8f * linhas.Max(l => l.Length));
            float altura = 2 * margem + entrelinha * linhas.Count;
            StringBuilder conteudo = new StringBuilder();
            conteudo.Append(string.Format(CultureInfo.InvariantCulture, "BT /F1 8 Tf {0} TL {1} {2} Td\n", entrelinha, margem, altura - margem - 8));
            foreach (string linha in linhas)
                conteudo.Append("(" + linha.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*\n");
            conteudo.Append("ET");
            string[] objetos =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>", largura, altura),
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>",
                "<< /Length " + conteudo.Length + " >>\nstream\n" + conteudo + "\nendstream"
            };
            // Latin-1 writes one byte per character, so lengths and offsets are counted in characters.
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> posicoes = new List<int>();
            for (int i = 0; i < objetos.Length; i++)
            {
                posicoes.Add(pdf.Length);
                pdf.Append((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (objetos.Length + 1) + "\n0000000000 65535 f \n");
            foreach (int p in posicoes) pdf.Append(p.ToString("D10") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objetos.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            File.WriteAllText(caminho, pdf.ToString(), Encoding.GetEncoding("ISO-8859-1"));
        }
    }
}
