/*
 * Builds an A4 PDF report from rows fetched through Recordset.OpenService, grouping consecutive
 * rows by the Lancamento field with per-group subtotals and a final balance. Construir runs the
 * query, sets up the document over a temporary file and calls MontarPagina to lay out the rows. It
 * then copies the temp PDF through PdfStamper to the final path. Layout is absolute: the cursor fY
 * starts near the top edge and moves down after each header or row. Rows are buffered as cells by
 * LinhaNew/LinhaCelula and written as one-row tables by LinhaImprimir. CriarProximaPagina starts
 * new pages with the emission stamp and column header.
 */
using System;
using System.Collections.Generic;
using CentralDranolixCS.net;
using ExtensionMethods;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    /// <summary>
    /// Keeps the layout state of one document at a time; every drawing method uses fPDFWriter,
    /// which is only created inside Construir.
    /// </summary>
    class Pagina
    {
        /// <summary>
        /// Replaced in Construir by an A4 document with zero margins, so the margins below are
        /// applied by hand through absolute coordinates.
        /// </summary>
        private Document fPagina = new Document();
        /// <summary>
        /// Output folder set by Iniciar; it is also returned by Construir.
        /// </summary>
        private string fRepositorio = "";
        /// <summary>
        /// Stream of the temporary ".tmp" PDF; Construir closes any stream left from a previous
        /// call before creating a new one.
        /// </summary>
        private FileStream fs;
        private PdfWriter fPDFWriter;

        /// <summary>
        /// A4 size in millimetres, converted to points in Construir (210 mm ≈ 595.3 pt, 297 mm ≈
        /// 841.9 pt).
        /// </summary>
        private static readonly float fFolhaLargura_MM = 210;
        private static readonly float fFolhaAltura_MM = 297;
        /// <summary>
        /// Passed as "0" into the folder path built by Iniciar.
        /// </summary>
        private readonly int fFilial = 0;

        private string fArquivo;

        /// <summary>
        /// Vertical cursor in points measured up from the bottom edge, as PDF coordinates are;
        /// drawing methods lower it as content is added.
        /// </summary>
        private float fY;
        private float fX;
        private float fFolhaLarguraP;
        private float fFolhaAlturaP;
        /// <summary>
        /// Row step used by LinhaImprimir and the page-break test in MontarPagina; the three
        /// heights are only set in Construir.
        /// </summary>
        private float fCampoAltura7;
        private float fCampoAltura8;
        private float fCampoAltura10;

        private readonly string fTipografia;
        private readonly int fOperador;
        private readonly string fSQL;
        private readonly string fTitulo;
        private readonly string fCab1;
        private readonly string fCab2;
        private readonly string fCab3;

        private float fMargemLateralMM;
        private float fMargemLateralP;
        private float fMargemTopMM;
        private float fMargemTopP;
        private float fMargemRightMM;
        private float fMargemRightP;
        /// <summary>
        /// Cells and their column widths for the row being built; LinhaNew empties them and
        /// LinhaImprimir writes them out.
        /// </summary>
        private List<PdfPCell> fPDFPCells;
        private float[] fColumns;

        /// <summary>
        /// Values equal iText's Element.ALIGN_LEFT, ALIGN_CENTER and ALIGN_RIGHT, so they are cast
        /// straight into alignment properties.
        /// </summary>
        public enum EAlinhamento
        {
            Esquerda = 0,
            Centro = 1,
            Direita = 2,
        }
        /// <summary>
        /// Values match iText Font style bits, so flags can be combined (Negrito | Sublinhado = 5)
        /// and cast directly to a font style in Paragrafo.
        /// </summary>
        public enum EEstilo
        {
            Normal = 0,
            Negrito = 1,
            Italico = 2,
            Negrito_Italico = 3,
            Sublinhado = 4,
            Riscado = 8
        }
        /// <summary>
        /// Cast directly to the PdfPCell.Border bitmask in CriarCelula; the code here only ever
        /// passes SemBorda.
        /// </summary>
        public enum EBorda
        {
            SemBorda = 0,
            Esquerda = 1,
            Embaixo = 2,
            Direita = 3,
            Topo = 4,
        }

        /// <summary>
        /// Title and the three subheader lines are printed by Cabecalho; a subheader equal to "" is
        /// skipped.
        /// </summary>
        public Pagina(string bySQL, string byTitulo, string byCab1, string byCab2, string byCab3, int byOperador)
        {
            fSQL = bySQL;
            fTitulo = byTitulo;
            fCab1 = byCab1;
            fCab2 = byCab2;
            fCab3 = byCab3;
            fOperador = byOperador;
            fTipografia = FontFactory.HELVETICA;
        }

        /// <summary>
        /// Returns (full PDF path, folder, file name without extension, page count as text); when
        /// the query yields no rows only a message is shown, and the path, name and count come back
        /// as "".
        /// </summary>
        public Tuple<string, string, string, string> Construir(string bySql, string byTabela, string byBase = "GERAL")
        {
            Recordset tbl = new Recordset();
            string _arquivo = "";
            string _nomearquivo = "";
            string _datas = "";

            tbl.OpenService(bySql, byTabela, byBase);

            if (!tbl.EOF)
            {
                // Must run before the path is built because it fills fRepositorio.
                Iniciar("PastaCaixaConferencia", 0);
                // Name is unique only to the second; FileMode.Create below overwrites a file
                // produced in the same second.
                _nomearquivo = "BoletimCaixaConferencia_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                _arquivo = fRepositorio + _nomearquivo + ".pdf";
                
                fFolhaAlturaP = Utilities.MillimetersToPoints(fFolhaAltura_MM);
                fFolhaLarguraP = Utilities.MillimetersToPoints(fFolhaLargura_MM);
                fArquivo = _arquivo;
                if (fs != null) fs.Close();
                fs = new FileStream(fArquivo + ".tmp", FileMode.Create);
                fPagina = new Document(new Rectangle(fFolhaLarguraP, fFolhaAlturaP), 0, 0, 0, 0);
                fPDFWriter = PdfWriter.GetInstance(fPagina, fs);
                fPagina.Open();

                // Provisional; MontarPagina moves the cursor to the top margin before drawing.
                fY = fFolhaAlturaP;
                fX = fMargemLateralP;
                fCampoAltura7 = Utilities.MillimetersToPoints(5); //  5 mm
                fCampoAltura8 = Utilities.MillimetersToPoints(6); //  6 mm
                fCampoAltura10 = Utilities.MillimetersToPoints(8); //  8 mm

                _datas = MontarPagina(tbl);

                // The document is closed before its stream so iText can finish writing the file.
                fPagina.Close();
                fs.Close();

                // A stamper with no changes rewrites the temporary PDF into the final file, which
                // is then the only copy left once the .tmp is deleted.
                PdfReader pdfReader = new PdfReader(fArquivo + ".tmp");
                FileStream pdfOut = new FileStream(fArquivo, FileMode.Create, FileAccess.Write, FileShare.None);
                PdfStamper pdfStamper = new PdfStamper(pdfReader, pdfOut);
                pdfStamper.Close();
                pdfOut.Close();
                pdfReader.Close();

                if (File.Exists(fArquivo + ".tmp")) File.Delete(fArquivo + ".tmp");
            }
            else
            {
                MessageBox.Show("Nenhum registro!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            return new Tuple<string, string, string, string>(_arquivo, fRepositorio, _nomearquivo, _datas);
        }

        private void Iniciar(string byPastaTipoRelatorio, int byMargemRight = 0)
        {
            fMargemLateralMM = 13f;
            fMargemLateralP = Utilities.MillimetersToPoints(fMargemLateralMM); // 13.000 mm
            // PDF y grows upward, so a top margin of 284 mm from the bottom leaves 13 mm above it
            // on a 297 mm page.
            fMargemTopMM = 284f;
            fMargemTopP = Utilities.MillimetersToPoints(fMargemTopMM); // 284.000 mm
            fMargemRightMM = byMargemRight;
            fMargemRightP = Utilities.MillimetersToPoints(fMargemRightMM); //  0.000 mm
            // Folder built from a fixed prefix, the report-type folder and the branch number.
            fRepositorio = Funcoes.MontaCaminhoArquivo("TempPagina", byPastaTipoRelatorio, fFilial.ToString());
        }

        /// <summary>
        /// Walks the recordset once, printing a group title and column header whenever Lancamento
        /// changes, a line per row, a subtotal line when each group closes and the final balance
        /// after the last row; returns the number of pages drawn.
        /// </summary>
        public string MontarPagina(Recordset byTbl)
        {
            string _lanctoant = "";
            float _GeradoEm = 0f;
            int _qtde = 0;
            decimal _subtotalent = 0;
            decimal _subtotalsaid = 0;
            decimal _subtotaloutr = 0;
            decimal _saldofinal = 0;

            fX = fMargemLateralP;
            fY = fMargemTopP;

            int _pagina = 1;
            // The stamp is drawn at the current fY without moving it; Cabecalho then steps down
            // from the same point.
            EmitidoEm(_pagina);
            Cabecalho();
            LinhaEmbranco();
            Linha();

            // From here _pagina holds the number of the next page to be started, not the current
            // one.
            _pagina++;

            int _ter = 0;
            int _ter2 = 0;

            while (!byTbl.EOF)
            {
                // Reset to false on every row, so the space check below runs for each detail line.
                bool PularPagina = false;

                _ter++;
                _ter2++;

                int _estilo;

                // Rows whose Lancamento is "" never start a group and are counted into the group
                // still open.
                if (_lanctoant != byTbl.Field<string>("Lancamento") && byTbl.Field<string>("Lancamento") != "")
                {
                    // The very first group has nothing to close, so no subtotal is printed for it.
                    if (_lanctoant != "")
                    {
                        _estilo = 1;
                        LinhaNew();
                        // Subtotal widths 85+30+25+25+25 = 190 match the detail columns, so
                        // "SubTotal" ends where Cliente ends (10+20+20+65 = 115) and the sums fall
                        // under Entrada, Saída and Outros.
                        LinhaCelula("Qtde: " + _qtde.ToString(), 85, 2, _estilo);
                        LinhaCelula("SubTotal", 30, 2, _estilo);
                        LinhaCelula(_subtotalent.ToString("#,###,###,##0.00##"), 25, 2, _estilo);
                        LinhaCelula(_subtotalsaid.ToString("#,###,###,##0.00##"), 25, 2, _estilo);
                        LinhaCelula(_subtotaloutr.ToString("#,###,###,##0.00##"), 25, 2, _estilo);
                        LinhaImprimir();

                        Linha();
                    }

                    // Adds the closing group's entries minus exits; on the first group the sums
                    // are still 0. Example: entries 100 and exits 30 add 70; Outros never enter
                    // the balance.
                    _saldofinal += (_subtotalent - _subtotalsaid);

                    _lanctoant = byTbl.Field<string>("Lancamento");
                    
                    _estilo = 1;
                    LinhaNew();
                    LinhaCelula(_lanctoant, 50, 0, _estilo);
                    LinhaImprimir();


                    _qtde = 0;
                    _subtotalent = 0;
                    _subtotalsaid = 0;
                    _subtotaloutr = 0;

                    // Header labels depend on the Origem of the group's first row.
                    CabecalhoDetails(byTbl.Field<int>("Origem"));
                }

                _qtde++;

                if (!PularPagina)
                {
                    // fFolhaAlturaP minus 276 mm is 21 mm above the bottom, so a new page starts
                    // once the next 5 mm row would reach that band.
                    if (fY - fCampoAltura7 <= (fFolhaAlturaP - Utilities.MillimetersToPoints(276)))
                        PularPagina = true;

                    CriarProximaPagina(ref PularPagina, ref _pagina);
                }

                int _imp = 0;
                // Rows with ESO = -1 are printed in bold and followed by a rule line.
                if (byTbl.Field<int>("ESO") == -1) _imp = 1;

                LinhaNew();
                // Widths are millimetres used as proportions: they add up to 190 but are scaled
                // onto the 184 mm table width set in CriarGrade.
                LinhaCelula(byTbl.Field<string>("Terminal"), 10, 0, _imp);
                LinhaCelula(byTbl.Field<string>("ID1"), 20, 0, _imp);
                LinhaCelula(byTbl.Field<string>("ID2"), 20, 0, _imp);
                LinhaCelula(byTbl.Field<string>("Cliente"), 65, 0, _imp);
                LinhaCelula(byTbl.Field<decimal>("Entrada").ToString("#,###,###,##0.00##"), 25, 2, _imp);
                LinhaCelula(byTbl.Field<decimal>("Saida").ToString("#,###,###,##0.00##"), 25, 2, _imp);
                LinhaCelula(byTbl.Field<decimal>("Outros").ToString("#,###,###,##0.00##"), 25, 2, _imp);
                LinhaImprimir();
                if (byTbl.Field<int>("ESO") == -1) Linha();

                // Totals are accumulated after the row is printed, so the group break above always
                // sees the sums of the previous group only.
                _subtotalent += byTbl.Field<decimal>("Entrada");
                _subtotalsaid += byTbl.Field<decimal>("Saida");
                _subtotaloutr += byTbl.Field<decimal>("Outros");

                byTbl.MoveNext();

                // Checked right after MoveNext so the last group's subtotal and the final balance
                // follow the last row.
                if (byTbl.EOF)
                {
                    _estilo = 1;
                    LinhaNew();
                    LinhaCelula("Qtde: " + _qtde.ToString(), 85, 2, _estilo);
                    LinhaCelula("SubTotal", 30, 2, _estilo);
                    LinhaCelula(_subtotalent.ToString("#,###,###,##0.00##"), 25, 2, _estilo);
                    LinhaCelula(_subtotalsaid.ToString("#,###,###,##0.00##"), 25, 2, _estilo);
                    LinhaCelula(_subtotaloutr.ToString("#,###,###,##0.00##"), 25, 2, _estilo);
                    LinhaImprimir();

                    Linha();

                    _saldofinal += (_subtotalent - _subtotalsaid);
                    _estilo = 1;
                    LinhaNew();
                    // 115 spans the first four columns, putting the balance under the Entrada
                    // column; the empty 50-width cell fills the rest.
                    LinhaCelula("SALDO FINAL:", 115, 2, _estilo);
                    LinhaCelula(_saldofinal.ToString("#,###,###,##0.00##"), 25, 2, _estilo);
                    LinhaCelula("", 50, 2, _estilo);
                    LinhaImprimir();
                }
            }

            // Example: with no page break _pagina ends at 2 and "1" is returned; one break gives 3
            // and "2".
            if (byTbl.RecordCount > 0)
                return (_pagina - 1).ToString();
            else
                return "";
        }

        #region Linhas
        /// <summary>
        /// Starts a new empty row buffer; must precede LinhaCelula calls.
        /// </summary>
        private void LinhaNew()
        {
            fPDFPCells = new List<PdfPCell>();
            fColumns = new float[0];
        }

        /// <summary>
        /// A single bottom-bordered empty cell; one column always takes the full table width, so
        /// this draws a rule across the page.
        /// </summary>
        private void Linha()
        {
            LinhaNew();
            PdfPCell cell = CriarLinha();
            fPDFPCells.Add(cell);
            Array.Resize(ref fColumns, fColumns.Length + 1);
            fColumns[fColumns.Length - 1] = Utilities.MillimetersToPoints(1);
            LinhaImprimir();
        }

        /// <summary>
        /// byTamanho is in millimetres but only its share of the row's total counts; byEstilo goes
        /// to the font style (1 = bold) and byAlinhamento to the cell (2 = right).
        /// </summary>
        private void LinhaCelula(string byTexto, float byTamanho, int byAlinhamento = 0, int byEstilo = 0)
        {
            PdfPCell cell = CriarCelula(byTexto, byEstilo, byAlinhamento, EBorda.SemBorda, 0, 0);
            fPDFPCells.Add(cell);
            Array.Resize(ref fColumns, fColumns.Length + 1);
            fColumns[fColumns.Length - 1] = Utilities.MillimetersToPoints(byTamanho);
        }
        
        /// <summary>
        /// Draws a full-width row holding a single space to leave a gap.
        /// </summary>
        private void LinhaEmbranco()
        {
            LinhaNew();
            PdfPCell cell = CriarCelula(" ", 0, 0, EBorda.SemBorda, 0, 0);
            fPDFPCells.Add(cell);
            Array.Resize(ref fColumns, fColumns.Length + 1);
            fColumns[fColumns.Length - 1] = Utilities.MillimetersToPoints(1);
            LinhaImprimir();
        }

        /// <summary>
        /// Writes the buffered row and lowers fY by whole 5 mm steps: a table up to 5 mm tall moves
        /// fY by 5 mm, a taller one by 4 mm per step. Example: a 12 mm table gives 3 steps, so fY
        /// drops 12 mm.
        /// </summary>
        private void LinhaImprimir()
        {
            float _height = CriarGrade(fX, fY, fPDFPCells, fColumns);
            int _division = (int)(Math.Ceiling(_height / fCampoAltura7));
            fY = _division == 1 ? fY - (fCampoAltura7 * _division) : fY - ((fCampoAltura7 - (Utilities.MillimetersToPoints(5) - Utilities.MillimetersToPoints(4))) * _division);
        }
        #endregion

        /// <summary>
        /// Starts a new page when fY is within 8 mm of the bottom edge or the caller flagged it,
        /// then redraws the stamp and column header and advances the page counter.
        /// </summary>
        private void CriarProximaPagina(ref bool byPularPagina, ref int byPagina)
        {
            if ((fY - fCampoAltura10 <= 0) | byPularPagina)
            {
                fPagina.NewPage();
                // Restarts 16 mm below the top edge (281 mm from the bottom).
                fY = fFolhaAlturaP - Utilities.MillimetersToPoints(16);
                EmitidoEm(byPagina);
                // Called without an origin, so the repeated header uses the origin-0 labels unless
                // the config override below applies.
                CabecalhoDetails();
                byPagina += 1;
            }
        }

        /// <summary>
        /// Origin values other than 0, 1, 2, 3 and 9 leave both variable column labels empty.
        /// </summary>
        private void CabecalhoDetails(int byOrigem = 0)
        {
            string _caixa = "";
            string _pedido = "";

            switch (byOrigem)
            {
                case 0:
                    _caixa = "Pedido";
                    _pedido = "Nota";
                    break;
                case 1:
                    _caixa = "Titulo";
                    _pedido = "Tipo";
                    break;
                case 2:
                    _caixa = "Caixa";
                    _pedido = "NumVale";
                    break;
                case 3:
                    _caixa = "Pedido";
                    _pedido = "Nota";
                    break;
                case 9:
                    _caixa = "";
                    _pedido = "Tipo";
                    break;
            }

            // When this setting is "1" the labels are always Titulo/Hora, whatever the origin.
            if (Funcoes.glGERALConfig.BoletimCaixaMostrarDataAlt == "1")
            {
                _caixa = "Titulo";
                _pedido = "Hora";
            }

            LinhaNew();
            LinhaCelula("Ter", 10, 0, 1);
            LinhaCelula(_caixa, 20, 0, 1);
            LinhaCelula(_pedido, 20, 0, 1);
            LinhaCelula("Cliente", 65, 0, 1);
            LinhaCelula("R$ Entrada", 25, 2, 1);
            LinhaCelula("R$ Saída", 25, 2, 1);
            LinhaCelula("R$ Outros", 25, 2, 1);
            LinhaImprimir();
        }

        #region Cells & Grids
        /// <summary>
        /// 9 pt Helvetica cell; padding is changed only when a positive value is given, otherwise
        /// iText's default padding stays.
        /// </summary>
        public PdfPCell CriarCelula(string byText, int byStyle = 0, int byAlinhamento = (int)EAlinhamento.Centro, EBorda byBorda = EBorda.SemBorda, float byPaddingLeft = 0, float byPaddingRight = 0)
        {
            PdfPCell _Cell = new PdfPCell(new Phrase(byText, new Font(Font.HELVETICA, 9, byStyle, BaseColor.Black)))
            {
                HorizontalAlignment = byAlinhamento,
                Border = (int)byBorda
            };
            if (byPaddingLeft > 0) _Cell.PaddingLeft = byPaddingLeft;
            if (byPaddingRight > 0) _Cell.PaddingRight = byPaddingRight;
            return _Cell;
        }

        /// <summary>
        /// Border value 4 is iText's left-side flag.
        /// </summary>
        public PdfPCell CriarBordaEsquerda()
        {
            PdfPCell _Cell = new PdfPCell(new Phrase("", new Font(Font.HELVETICA, 9, 0, BaseColor.Black)))
            {
                Border = 4,
            };
            return _Cell;
        }

        /// <summary>
        /// Border value 2 is iText's bottom-side flag, which draws the rule used by Linha.
        /// </summary>
        public PdfPCell CriarLinha()
        {
            PdfPCell _Cell = new PdfPCell(new Phrase("", new Font(Font.HELVETICA, 9, 0, BaseColor.Black)))
            {
                Border = 2,
                BorderColor = BaseColor.Black
            };
            return _Cell;
        }

        /// <summary>
        /// Builds a one-row table as wide as the page minus both side margins and byMargemRight,
        /// draws it with its top-left corner at (x, y) and returns its height.
        /// </summary>
        public float CriarGrade(float x, float y, List<PdfPCell> pdfPCells, float[] byColumnsWidth, float byMargemRight = 0)
        {
            PdfContentByte _content = fPDFWriter.DirectContent;

            PdfPTable _table = new PdfPTable(byColumnsWidth.Length)
            {
                TotalWidth = fFolhaLarguraP - (fMargemLateralP * 2) - byMargemRight,
                LockedWidth = true,
                HorizontalAlignment = Element.ALIGN_LEFT
            };

            // SetWidths reads these as relative widths, so only their proportions matter.
            float[] _widths = new float[byColumnsWidth.Length];
            for (int c = 0; c < byColumnsWidth.Length; c++)
            {
                _widths[c] = byColumnsWidth[c];
            }
            _table.SetWidths(_widths);

            foreach (PdfPCell rCells in pdfPCells)
            {
                _table.AddCell(rCells);
            }

            // Rows 0 to -1 means all rows, written straight onto the page content instead of
            // flowing through the document.
            _table.WriteSelectedRows(0, -1, x, y, _content);

            return _table.TotalHeight;
        }

        /// <summary>
        /// Draws a filled band by stroking a line as thick as byHeight; y is raised by half the
        /// height because a stroke is centred on its path, so the band covers y to y + byHeight.
        /// </summary>
        public void PaginaRetanguloFundo(float x, float y, float byWidht, float byHeight, BaseColor byColor)
        {
            PdfContentByte _content = fPDFWriter.DirectContent;
            //--
            y += byHeight / 2;
            _content.SetLineWidth(byHeight);
            _content.SetGrayStroke(0.0f);
            _content.MoveTo(x, y);
            _content.LineTo(x + byWidht, y);
            // Overrides the gray stroke set just above, so the band takes byColor.
            _content.SetColorStroke(byColor);
            _content.Stroke();
        }

        /// <summary>
        /// Outlines a rectangle with a 1 pt black line; (x, y) is the lower-left corner.
        /// </summary>
        public void PaginaRetangulo(float x, float y, float w, float h)
        {
            PdfContentByte _content = fPDFWriter.DirectContent;
            //--
            _content.SetLineWidth(1);
            _content.SetGrayStroke(0.0f);
            _content.Rectangle(x, y, w, h);
            _content.Stroke();
        }
        #endregion

        #region Paragraphs
        /// <summary>
        /// Moves fY down 6 mm first, then writes 12 pt text in the band between the new fY and the
        /// old one.
        /// </summary>
        public void Titulo(string byTexto, EAlinhamento byAlinhamento, EEstilo byEstilo)
        {
            float _campoaltura = fCampoAltura8; // 6 mm
            fY -= _campoaltura;
            //--
            float _width = fFolhaLarguraP - (fMargemLateralP * 2);
            float _height = _campoaltura;
            float _x = fX;
            Paragrafo(_x, fY, _width, _height, 0, fTipografia, 12f, byAlinhamento, byEstilo, byTexto, byEspacoEntreLinhas: 1f);
        }

        /// <summary>
        /// The title is always printed; each non-empty subheader takes another 6 mm band below it.
        /// </summary>
        public void Cabecalho()
        {
            Titulo(fTitulo, EAlinhamento.Esquerda, EEstilo.Negrito);

            if (fCab1 != "")
            {
                fY -= fCampoAltura8;
                Paragrafo(fX, fY, fFolhaLarguraP - (fMargemLateralP * 2), fCampoAltura8, 0, fTipografia, 10f, EAlinhamento.Esquerda, EEstilo.Normal, fCab1, 10);
            }                

            if (fCab2 != "")
            {
                fY -= fCampoAltura8;
                Paragrafo(fX, fY, fFolhaLarguraP - (fMargemLateralP * 2), fCampoAltura8, 0, fTipografia, 10f, EAlinhamento.Esquerda, EEstilo.Normal, fCab2, 2);
            }

            if (fCab3 != "")
            {
                fY -= fCampoAltura8;
                Paragrafo(fX, fY, fFolhaLarguraP - (fMargemLateralP * 2), fCampoAltura8, 0, fTipografia, 10f, EAlinhamento.Esquerda, EEstilo.Normal, fCab3, 2);
            }
        }

        /// <summary>
        /// Writes the right-aligned issue stamp at the current fY without moving it. Example: page
        /// 1 shows "Página: 001", since the format pads to at least three digits.
        /// </summary>
        private void EmitidoEm(int byPagina)
        {
            string _impresso = "Emitido em " + DateTime.Now.ToString("dd/MM/yyyy") + " as " + DateTime.Now.ToString("HH:mm") + " - Página: " + byPagina.ToString("##000");
            float _width = Utilities.MillimetersToPoints(60);
            // The 60 mm box ends at the right margin: 210 - 13 - 60 = 137 mm from the left edge.
            float _x = fFolhaLarguraP - fMargemLateralP - _width;
            //--
            Paragrafo(_x, fY, _width, fCampoAltura8, 0, fTipografia, 8f, EAlinhamento.Direita, EEstilo.Normal, _impresso, 0);
        }

        /// <summary>
        /// Draws one paragraph inside the box from (x, y) to (x + w, y + h); the line spacing is a
        /// multiple of the font size, since the fixed leading is 0.
        /// </summary>
        public void Paragrafo(float x, float y, float w, float h, float byIndentar, string byFonte, float byTamanho, EAlinhamento byAlinhamento, EEstilo byEstilo, string byTexto, float byEspacoEntreLinhas = 0.8f, bool byMultiline = false)
        {
            PdfContentByte _content = fPDFWriter.DirectContent;

            ColumnText _colum = new ColumnText(_content);
            _colum.SetSimpleColumn(x, y, x + w, y + h);
            _colum.Alignment = (int)byAlinhamento;
            _colum.Indent = byIndentar;
            _colum.RunDirection = PdfWriter.RUN_DIRECTION_NO_BIDI;

            // byFonte is a font family name; the callers here pass fTipografia, which is
            // Helvetica.
            Font _font = FontFactory.GetFont(byFonte, byTamanho, (int)byEstilo);
            Paragraph paragraph = new Paragraph(byTexto, _font)
            {
                Alignment = (int)byAlinhamento,
                Leading = 0F,
                MultipliedLeading = byEspacoEntreLinhas,
                SpacingAfter = 0f,
                SpacingBefore = 0f
            };
            // AddElement lays the paragraph out as an element (composite mode); AddText adds it as
            // plain text in the column (text mode).
            if (byMultiline)
                _colum.AddElement(paragraph);
            else
                _colum.AddText(paragraph);
            // Renders what fits in the box; text that does not fit is not drawn.
            _colum.Go();
        }
        #endregion
    }
}
