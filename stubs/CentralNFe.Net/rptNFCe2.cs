// Stand-in for the outside NFC-e print/PDF library CentralNFe.Net: rptNFCe2, the report that lays out
// the terminal's texts (receipts, supply/withdrawal slips) for the non-fiscal printer. It works on
// what it is given: the text, with a header (title, branch) and a footer (operator, terminal, date
// and time), a signature line for a supply/withdrawal and the bar code's digits, written to a PDF
// file (GerarPDFTexto) or printed on the default printer (ProcessarTexto). Written from the
// callers (NFCe.cs) only.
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

        /// <summary>Lays the text out on pages larguraPapel wide and alturaPapel high (hundredths of an
        /// inch) and prints them on the default printer.</summary>
        public void ProcessarTexto(int larguraPapel, long filial, string texto, string titulo, bool suprimentoSangria,
            int operadorCodigo, string operadorNome, int terminal, int alturaPapel, string barra, bool imprimirCabecalhoRodape)
        {
            List<string> linhas = Linhas(filial, texto, titulo, suprimentoSangria, operadorCodigo, operadorNome, terminal, barra, imprimirCabecalhoRodape);
            int proxima = 0;
            PrintDocument documento = new PrintDocument { DocumentName = titulo != "" ? titulo : "Comprovante" };
            documento.PrintPage += (s, e) =>
            {
                // Courier New, shrunk so the longest line fits the paper's width.
                float tamanho = 9f;
                using (Font medida = new Font("Courier New", tamanho))
                {
                    float largura = e.Graphics.MeasureString(new string('M', linhas.Max(l => l.Length)), medida).Width;
                    if (largura > larguraPapel - 20) tamanho = tamanho * (larguraPapel - 20) / largura;
                }
                using (Font fonte = new Font("Courier New", tamanho))
                {
                    float y = 10, altura = fonte.GetHeight(e.Graphics);
                    for (; proxima < linhas.Count && (y + altura <= alturaPapel || y == 10); proxima++, y += altura)
                        e.Graphics.DrawString(linhas[proxima], fonte, Brushes.Black, 10, y);
                }
                e.HasMorePages = proxima < linhas.Count;
            };
            documento.Print();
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
                linhas.Add("Terminal: " + terminal + "  " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.GetCultureInfo("pt-BR")));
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
