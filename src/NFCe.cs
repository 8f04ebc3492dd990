/*
 * Prints NFC-e documents on the terminal's non-fiscal printer. ImprimirCupomNovo first moves a
 * sale whose ECFStatus is 3 or 13 to 2 (offline) or 12. It then loads the sale's header, items,
 * payments and texts through OpenService and hands them to rptNFCe2. ImprimirTextoNovo lays out a
 * free text either as a PDF file or on a PrintDocument. Each method shows a preview or prints
 * directly, and each returns false with a message when the printer cannot be assigned.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Diagnostics;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    class NFCe
    {
        /// <summary>
        /// Holds the document built by the last print call; it is a field so the preview's
        /// Configurar button can reprint it through MConfigurar_Click.
        /// </summary>
        PrintDocument fDocumento;
        public bool ImprimirCupomNovo(double byControle, bool byVisualizar, string byCaminhoNomeArquivo = "")
        {
            PrintPreviewDialog mVisualizacao = new PrintPreviewDialog();
            CentralDranolixCS.net.Recordset Tbl = new CentralDranolixCS.net.Recordset();

            CentralDranolixCS.net.Recordset TblPesquisa = new CentralDranolixCS.net.Recordset();

            // The status change happens before anything is read or printed, so it stays in place
            // even if the method later returns false.
            TblPesquisa.OpenService("SELECT ECFStatus FROM Movimento WHERE Controle = " + byControle.ToString() + " AND ECFStatus IN (3,13)", "Movimento", "CUPOM");
            if (!TblPesquisa.EOF)
            {
                Tbl.Clear();
                if (Funcoes.glTipoConexao == Funcoes.EnumTipoConexao.ConexaoOFFline)
                    Tbl.Add("ECFStatus", 2);
                else
                    Tbl.Add("ECFStatus", 12);
                // Tbl is cleared and refilled with only ECFStatus, then passed to
                // AtribuirDataOperador before Update(false) builds the text placed between the
                // table name and WHERE.
                Funcoes.glCommander.AtribuirDataOperador(Tbl);
                Funcoes.ExecuteService("UPDATE Movimento " + Tbl.Update(false) + " WHERE Controle = " + byControle.ToString(), "GERAL", Guid.NewGuid());
            }
            fDocumento = new PrintDocument();
            // The NFC-e's rows go to the NFC-e library, which lays the DANFE out on the document.
            Tbl.OpenService("SELECT Movimento.*, MovimentoNFE.NotaNFE, MovimentoNFE.SerieNFE, MovimentoNFE.Chave, MovimentoNFE.Status, MovimentoNFE.StatusCancelar, MovimentoNFE.TpEmis,"
                + " MovimentoNFE.DataProtocolo, MovimentoNFE.MotivoCancelar, Filial.RazaoSocial, Filial.Documento AS CNPJ, Filial.Endereco, Filial.Bairro, Filial.Cidade, Filial.UF,"
                + " ISNULL(Forcli.Nome, '') AS NomeCliente FROM Movimento INNER JOIN MovimentoNFE ON MovimentoNFE.Controle = Movimento.Controle"
                + " LEFT JOIN CRP0001..Filial AS Filial ON Filial.Codigo = Movimento.Filial LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli WHERE Movimento.Controle = " + byControle.ToString(), "Movimento", "GERAL");
            // Because of the inner join with MovimentoNFE, a sale without an NFC-e row returns
            // nothing here and nothing is printed.
            if (Tbl.EOF) return false;
            // TblPesquisa is reused for the item rows, in item order, leaving out items whose
            // NaoSomaNF is set.
            TblPesquisa.OpenService("SELECT Item, Produto, Descricao, Quantidade, UN, ValorUnitario, TotalItem FROM MovimentoItem WHERE ItemControle = " + byControle.ToString() + " AND ISNULL(NaoSomaNF, 0) = 0 ORDER BY Item", "MovimentoItem", "GERAL");
            CentralDranolixCS.net.Recordset TblPgto = new CentralDranolixCS.net.Recordset();
            TblPgto.OpenService("SELECT CondicoesPgto.Nome, MovimentoCondicaoPgto.Valor, MovimentoCondicaoPgto.Troco FROM MovimentoCondicaoPgto LEFT JOIN CondicoesPgto ON CondicoesPgto.Codigo = MovimentoCondicaoPgto.CondicaoPgto WHERE MovimentoCondicaoPgto.ItemControle = " + byControle.ToString() + " ORDER BY MovimentoCondicaoPgto.Controle", "MovimentoCondicaoPgto", "GERAL");
            // The coupon's texts (FrmImpCupomDados: "Texto a ser impresso no Cupom") are printed with it.
            CentralDranolixCS.net.Recordset TblTexto = new CentralDranolixCS.net.Recordset();
            TblTexto.OpenService("SELECT Texto FROM MovimentoTexto WHERE ItemControle = " + byControle.ToString() + " AND (Ordem = 100 OR OrigemDoTexto = 'Cupom Fiscal') ORDER BY Ordem, Controle", "MovimentoTexto", "GERAL");
            new CentralNFe.Net.rptNFCe2(new CentralDranolix.Net.Commander(), new CentralDranolix.Net.Connection(), "GERAL").ProcessarNFCe(fDocumento, Tbl.DataTable, TblPesquisa.DataTable, TblPgto.DataTable, TblTexto.DataTable);
            try
            {
                // Any exception while assigning the configured printer ends the method with false
                // after a message.
                fDocumento.PrinterSettings.PrinterName = Funcoes.glTermImpressoraNaoFiscal;
            }
            catch (Exception)
            {
                MessageBox.Show("Não foi possível carregar impressora Não Fiscal. Reconfigure no painel de controle do windows e depois carregue novamente no sistema.", "Atenção", MessageBoxButtons.OK);
                return false;
            }                                    
            
            try
            {
                fDocumento.DocumentName = "NFC-e";
                // Debugger.IsLogging is true when an attached debugger has logging on; in that
                // case the preview is forced instead of a direct print.
                if (System.Diagnostics.Debugger.IsLogging())
                    byVisualizar = true;
                if (byVisualizar)
                {                                    
                    mVisualizacao.Document = fDocumento;
                    // A zoom of 1.0 shows the page at actual size.
                    mVisualizacao.PrintPreviewControl.Zoom = 1.0;
                    mVisualizacao.ShowDialog();
                }
                else
                    fDocumento.Print();
            }
            catch (Exception)
            {
                MessageBox.Show("Erro ao imprimir DANFE da NFC-e.", "Atenção", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }


        public bool ImprimirTextoNovo(long byFilial, string byTexto, bool byVisualizar, string byTitulo = "", bool bySuprimentoSangria = false, string byBarra = "", double byControleMovimento = 0, string byConteudoTipo = "", string byCaminhoNomeArquivo = "", bool byImprimirCabecalhoRodape = true)
        {
            PrintPreviewDialog mVisualizacao = new PrintPreviewDialog();
            CentralDranolixCS.net.Recordset Tbl = new CentralDranolixCS.net.Recordset();
            CentralDranolixCS.net.Recordset TblPesquisa = new CentralDranolixCS.net.Recordset();
            CentralNFe.Net.rptNFCe2 clsRelatorio = new CentralNFe.Net.rptNFCe2(new CentralDranolix.Net.Commander(), new CentralDranolix.Net.Connection(), "GERAL");
            // A non-empty file path takes the PDF route: rptNFCe2 writes the text to that file and
            // its result is returned, with no printer or preview involved.
            if (byCaminhoNomeArquivo != "")
                return clsRelatorio.GerarPDFTexto(byCaminhoNomeArquivo, byFilial, byTexto, byTitulo, bySuprimentoSangria, Funcoes.glOperCodigo, Funcoes.glOperNome, Funcoes.glTerminalCodigo, byImprimirCabecalhoRodape);
            else
            {
                fDocumento = new PrintDocument();
                try
                {
                    fDocumento.PrinterSettings.PrinterName = Funcoes.glTermImpressoraNaoFiscal;
                }
                catch (Exception)
                {
                    MessageBox.Show("Não foi possível carregar impressora Não Fiscal. Reconfigure no painel de controle do windows e depois carregue novamente no sistema.", "Atenção", MessageBoxButtons.OK);
                    return false;
                }

                // The layout gets the default paper width and the height less 50. Both are in
                // hundredths of an inch, so a page 1100 high leaves 1050 for the text.
                clsRelatorio.ProcessarTexto(fDocumento.DefaultPageSettings.PaperSize.Width, byFilial, byTexto, byTitulo, bySuprimentoSangria, Funcoes.glOperCodigo, Funcoes.glOperNome, Funcoes.glTerminalCodigo, (fDocumento.DefaultPageSettings.PaperSize.Height - 50), byBarra, byImprimirCabecalhoRodape);
                clsRelatorio.ImprimirEm(fDocumento);
                fDocumento.DocumentName = "Comprovante NFC-e";
                if (System.Diagnostics.Debugger.IsLogging())
                    byVisualizar = true;
                if (byVisualizar)
                {
                    // Adds an extra Configurar button to each ToolStrip among the preview dialog's
                    // controls, letting the user pick a printer and print from the preview.
                    ToolStripButton mImpConfig = new ToolStripButton();
                    mImpConfig.Image = Properties.Resources.settings_512_blu;
                    mImpConfig.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    mImpConfig.ImageAlign = ContentAlignment.MiddleLeft;
                    mImpConfig.Name = "Configurar";
                    mImpConfig.ToolTipText = "Configurar";

                    mImpConfig.Click += MConfigurar_Click; ;
                    foreach (Control mControle in mVisualizacao.Controls)
                        if (mControle is ToolStrip)
                            ((ToolStrip)mControle).Items.Add(mImpConfig);
                    mVisualizacao.Document = fDocumento;
                    mVisualizacao.PrintPreviewControl.Zoom = 1.0;
                    mVisualizacao.Name = "ComprovanteNFCe";
                    mVisualizacao.ShowDialog();
                }
                else
                    fDocumento.Print();
                // Print and preview errors are not caught here, so they reach the caller instead
                // of returning false.
                return true;
            }
        }

        private void MConfigurar_Click(object sender, EventArgs e)
        {
            // Opens a PrintDialog for the document in fDocumento; on OK it copies the chosen
            // settings to that document and prints it at once.
            AdvancePrintDialog oClsImpressao = new AdvancePrintDialog();
            oClsImpressao.pbDocumento = fDocumento;
            oClsImpressao.ShoDialog();
        }
    }
}
