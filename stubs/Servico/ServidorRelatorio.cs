// Stand-in for the maker's report server behind GERAL.DocServer: each second it takes the requests with Status 0
// (FrmVendaRapida.GravarDocServer, report PedidoRepresentanteWEB), lays out that order's PDF with iTextSharp (branch,
// order number and date, customer, seller, items with quantity / unit price / total, discount, freight, total) and
// stores it where FrmVendaRapida.PDFPedido reads it: DOCE.PDF, Tipo 'PEDIDO', ControleOrigem = the order, Arquivo =
// the file's bytes as code page 1252 text. The request then gets Status 1, or 2 when the PDF could not be made.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MySqlConnector;

namespace Servico
{
    static class ServidorRelatorio
    {
        static Timer timer;
        static int rodando;

        public static void Iniciar(string byConexao)
        {
            timer = new Timer(_ =>
            {
                if (Interlocked.Exchange(ref rodando, 1) == 1) return;
                try { Atender(byConexao); }
                catch (Exception e) { Console.Error.WriteLine("Servidor de relatórios: " + e.Message); }
                finally { rodando = 0; }
            }, null, 1000, 1000);
        }

        static void Atender(string byConexao)
        {
            using (var con = new MySqlConnection(byConexao))
            {
                con.Open();
                DataTable pedidos = Tabela(con, "SELECT Controle, ControleOrigem FROM GERAL.DocServer WHERE Status = 0", 0);
                foreach (DataRow r in pedidos.Rows)
                {
                    double ctrl = Convert.ToDouble(r["ControleOrigem"]);
                    int status = 1;
                    try
                    {
                        // The PDF text travels in the service's XML: only bytes that stay the same there (no control
                        // characters but LF and tab, hence plain page contents and no embedded font).
                        byte[] pdf = Pedido(con, ctrl);
                        foreach (byte b in pdf)
                            if (b < 0x20 && b != 0x0A && b != 0x09) throw new Exception("byte de controle no PDF");
                        Executar(con, "DELETE FROM DOCE.PDF WHERE Tipo = 'PEDIDO' AND ControleOrigem = @c; "
                            + "INSERT INTO DOCE.PDF (Tipo, ControleOrigem, Arquivo) VALUES ('PEDIDO', @c, @a)", ctrl, Encoding.GetEncoding(1252).GetString(pdf));
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("PDF do pedido " + ctrl + ": " + e.Message);
                        status = 2;
                    }
                    using (var cmd = new MySqlCommand("UPDATE GERAL.DocServer SET Status = @s WHERE Status = 0 AND ControleOrigem = @c", con))
                    {
                        cmd.Parameters.AddWithValue("@s", status);
                        cmd.Parameters.AddWithValue("@c", ctrl);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        static DataTable Tabela(MySqlConnection con, string sql, double ctrl)
        {
            using (var cmd = new MySqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@c", ctrl);
                var dt = new DataTable();
                using (var rd = cmd.ExecuteReader()) dt.Load(rd);
                return dt;
            }
        }

        static void Executar(MySqlConnection con, string sql, double ctrl, string arquivo)
        {
            using (var cmd = new MySqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@c", ctrl);
                cmd.Parameters.AddWithValue("@a", arquivo);
                cmd.ExecuteNonQuery();
            }
        }

        // The order's PDF: header, one line per item, totals.
        static byte[] Pedido(MySqlConnection con, double ctrl)
        {
            DataTable mov = Tabela(con, "SELECT Movimento.Filial, IFNULL(Filial.Nome, '') AS FilialNome, IFNULL(Filial.Documento, '') AS FilialDocumento,"
                + " Movimento.Pedido, IFNULL(Movimento.DataPedido, Movimento.Data) AS Data, Movimento.Forcli, IFNULL(Forcli.Nome, '') AS ForcliNome,"
                + " Movimento.Representante, IFNULL(Vendedor.Nome, '') AS VendedorNome, Movimento.ValorProdutos, Movimento.ValorDesconto,"
                + " Movimento.ValorFrete, Movimento.ValorNota"
                + " FROM GERAL.Movimento LEFT JOIN CRP0001.Filial ON Filial.Codigo = Movimento.Filial"
                + " LEFT JOIN GERAL.Forcli ON Forcli.Codigo = Movimento.Forcli LEFT JOIN GERAL.Vendedor ON Vendedor.Codigo = Movimento.Representante"
                + " WHERE Movimento.Controle = @c", ctrl);
            if (mov.Rows.Count == 0) throw new Exception("pedido não encontrado");
            DataRow m = mov.Rows[0];
            DataTable itens = Tabela(con, "SELECT Item, Produto, Descricao, UN, Quantidade, ValorUnitario, TotalItem FROM GERAL.MovimentoItem"
                + " WHERE ItemControle = @c ORDER BY Item", ctrl);

            CultureInfo br = new CultureInfo("pt-BR");
            string Valor(object v) => Convert.ToDecimal(v is DBNull ? 0 : v).ToString("#,##0.00", br);
            Font titulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14);
            Font negrito = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 9);
            Font texto = FontFactory.GetFont(FontFactory.HELVETICA, 9);

            using (var ms = new MemoryStream())
            {
                var doc = new Document(PageSize.A4, 36, 36, 36, 36);
                PdfWriter.GetInstance(doc, ms);
                doc.Open();
                doc.Add(new Paragraph("Filial " + m["Filial"] + " - " + m["FilialNome"] + "   CNPJ " + m["FilialDocumento"], negrito));
                doc.Add(new Paragraph("PEDIDO Nº " + m["Pedido"] + "   Data " + (m["Data"] is DBNull ? "" : Convert.ToDateTime(m["Data"]).ToString("dd/MM/yyyy")), titulo));
                doc.Add(new Paragraph("Cliente: " + m["Forcli"] + " - " + m["ForcliNome"], texto));
                doc.Add(new Paragraph("Vendedor: " + m["Representante"] + " - " + m["VendedorNome"], texto));
                doc.Add(new Paragraph(" ", texto));

                var tabela = new PdfPTable(new float[] { 6, 10, 40, 6, 12, 13, 13 }) { WidthPercentage = 100 };
                foreach (string c in new[] { "Item", "Produto", "Descrição", "UN", "Quantidade", "R$ Unitário", "R$ Total" })
                    tabela.AddCell(new PdfPCell(new Phrase(c, negrito)));
                foreach (DataRow i in itens.Rows)
                {
                    tabela.AddCell(new Phrase(i["Item"].ToString(), texto));
                    tabela.AddCell(new Phrase(i["Produto"].ToString(), texto));
                    tabela.AddCell(new Phrase(i["Descricao"].ToString(), texto));
                    tabela.AddCell(new Phrase(i["UN"].ToString(), texto));
                    foreach (string c in new[] { "Quantidade", "ValorUnitario", "TotalItem" })
                        tabela.AddCell(new PdfPCell(new Phrase(Valor(i[c]), texto)) { HorizontalAlignment = Element.ALIGN_RIGHT });
                }
                doc.Add(tabela);

                doc.Add(new Paragraph(" ", texto));
                foreach (var (nome, campo) in new[] { ("Total Produtos", "ValorProdutos"), ("Desconto", "ValorDesconto"), ("Frete", "ValorFrete"), ("Total do Pedido", "ValorNota") })
                    doc.Add(new Paragraph(nome + ": R$ " + Valor(m[campo]), campo == "ValorNota" ? negrito : texto) { Alignment = Element.ALIGN_RIGHT });
                doc.Close();
                return SemCompressao(ms.ToArray());
            }
        }

        // The same PDF with its page contents stored plain (this iTextSharp always deflates them).
        static byte[] SemCompressao(byte[] byPdf)
        {
            var reader = new PdfReader(byPdf);
            for (int p = 1; p <= reader.NumberOfPages; p++)
                ((PrStream)PdfReader.GetPdfObject(reader.GetPageN(p).Get(PdfName.Contents))).SetData(reader.GetPageContent(p), false);
            using (var ms = new MemoryStream())
            {
                new PdfStamper(reader, ms).Close();
                return ms.ToArray();
            }
        }
    }
}
