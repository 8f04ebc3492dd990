/*
 * Lists orders that are finalized and have no Nota yet, and starts fiscal printing for the order
 * picked in the grid. On first activation the form fills the branch, restores the saved status
 * choice, builds the grid columns and runs AtualizaGrid, which turns the date, order list, client,
 * status and terminal options into one query. Double-click or Enter on a row calls DuploClickGrid:
 * an order whose operation type has NaoImprimeCupom = 1 goes to ImprimirValeTroco, and any other
 * order goes to pbVendaRapida.ImprimirCupom. ImprimeCupomNovo runs a chain of pre-print checks on
 * one order and leaves totals, numbering and flags in Funcoes statics. Most SQL is built in the
 * shared Funcoes.glSql1 string and read through the single fTbl recordset, so each result must be
 * read before the next query reuses them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Namtuk;
using PedidoLojas.Net.UserControls;
using TextBox.Net;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;
using CentralDranolixCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// Much of the state this form works with lives in Funcoes statics (glSql1, glTroco, glAPrazo,
    /// glPago, glCupom, glMovCtrl and others) that it both reads and overwrites. Whatever one order
    /// leaves in them is what the next caller sees, unless a step clears them first.
    /// </summary>
    public class FrmImpCupom : Form
    {
        /// <summary>
        /// Only ImprimeCupomNovo reads this flag, right after the FrmSenha dialog it opened closes.
        /// That dialog is given this instance through pbFrmImpCupom, and a false value here cancels
        /// the print.
        /// </summary>
        public bool pbRespSenha;
        /// <summary>
        /// Scratch recordset reused by nearly every query and by the field lists built for INSERT
        /// and UPDATE text. Any value needed later must be copied out before the next OpenService
        /// or Clear.
        /// </summary>
        private Recordset fTbl = new();
        /// <summary>
        /// Header row of the order being checked, loaded by ImprimeCupomNovo. VerificaAprazo reads
        /// it too, so VerificaAprazo only gives meaningful results after ImprimeCupomNovo has
        /// loaded this recordset.
        /// </summary>
        private Recordset fTblMovto = new();
        /// <summary>
        /// Items of the order being checked, ordered by Item and then Controle. If it is empty,
        /// ImprimeCupomNovo stops with "Itens não encontrados".
        /// </summary>
        private Recordset fTblMovtoItem = new();
        /// <summary>
        /// Copied from Funcoes.glTermECF in Load. AtualizaGrid filters on it only while chkTodos is
        /// unchecked and only when it is above 0.
        /// </summary>
        private int fECF = 0;
        /// <summary>
        /// Copied from Funcoes.glTerminalCodigo in Load. Like fECF, it filters the list only when
        /// chkTodos is unchecked and the value is above 0.
        /// </summary>
        private int fTerminal = 0;
        /// <summary>
        /// Stays false until the first Activated pass finishes. The combo and checkbox handlers
        /// check it, so loading the status list and restoring the saved choice do not write the
        /// setting back or clear and refresh the grid.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Set to 1 while DuploClickGrid prints and reset to 0 afterwards. While it is 1, further
        /// double-clicks, Enter on the grid and F9 are ignored.
        /// </summary>
        private int fBloqueado = 0;
        /// <summary>
        /// Region of the company's UF, set from the validation batch in ImprimeCupomNovo. It is
        /// spliced into the Aliquota joins so item rates come from that region. If the batch
        /// returns no row, the value from an earlier order (or 0) stays.
        /// </summary>
        private int fRegiao = 0;
        /// <summary>
        /// Holds the last key seen. KeyPress stores the character cast to Keys and KeyDown stores
        /// the key code, so its meaning depends on which handler ran last.
        /// </summary>
        private Keys fTecla = Keys.None;
        /// <summary>
        /// Captured once, when the form is constructed. It is the default and the base date for the
        /// "show from" field, so a form left open past midnight keeps the earlier date.
        /// </summary>
        private readonly DateTime fHoje;
        /// <summary>
        /// The DataGridView inside ucGrid1. Every cell read, paint hook and focus change in this
        /// form goes through it.
        /// </summary>
        private readonly DataGridView fGrid;

        /// <summary>
        /// Controle of an order the caller wants highlighted. AtualizaGrid always admits this order
        /// next to the normal level filter and tries to focus its row. ImprimirValeTroco resets
        /// glTroco when a different order is printed.
        /// </summary>
        public double pbCtrlMov = 0;
        /// <summary>
        /// Must be assigned by the caller before a row is printed through the normal cupom path,
        /// because DuploClickGrid dereferences it with the null-forgiving operator.
        /// </summary>
        public FrmVendaRapida? pbVendaRapida;

        // Registry keys for saving last selection in ComboBox
        private const string RegistryKeyPath = @"PedidoLojas.net\ImpCupom";
        /// <summary>
        /// The value saved under this key is the status name (cmbStatus.Text), not its code.
        /// </summary>
        private const string ComboBoxRegistryKey = "UltimaOpcaoCmbStatus";

        private IContainer? components = null;
        internal TextBoxEx txtNomeFilial;
        internal TextBoxEx txtFilial;
        internal Label label16;
        internal MyCommandButtonNET cmdListaFilial;
        private ucData ucData;
        internal TextBoxEx txtNomeCliente;
        internal TextBoxEx txtCliente;
        internal Label label3;
        internal MyCommandButtonNET cmdListaCliente;
        internal Label label2;
        internal TextBoxEx txtPedido;
        internal Label label1;
        internal Label label4;
        internal Label label5;
        private ComboBox cmbStatus;
        private CheckBox chkTodos;
        private CheckBox chkAtualizarAuto;
        internal MyCommandButtonNET cmdNovaPesquisa;
        private UcGrid ucGrid1;
        private Label label6;
        private Label lblStatus;
        internal MyCommandButtonNET cmdTroco;
        internal TextBoxEx txtTroco;
        internal Label lblCaptionTroco;

        /// <summary>
        /// Wires every handler except Load, which InitializeComponent attaches. fGrid can only be
        /// taken after InitializeComponent has created ucGrid1, so the grid hookups must stay below
        /// that call.
        /// </summary>
        public FrmImpCupom()
        {
            InitializeComponent();

            // tela
            Activated += FrmImpCupom_Activated;
            KeyDown += new KeyEventHandler(FrmImpCupom_KeyDown);
            KeyPress += new KeyPressEventHandler(FrmImpCupom_KeyPress);
            // botao
            cmdNovaPesquisa.Click += CmdNovaPesquisa_Click;
            cmdTroco.Click += CmdTroco_Click;
            // checkbox
            chkAtualizarAuto.Click += ChkAtualizarAuto_Click;
            chkTodos.Click += ChkTodos_Click;
            // grid
            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
            fGrid.CellPainting += FGrid_CellPainting;
            fGrid.CellContentClick += FGrid_CellContentClick;
            fGrid.KeyDown += FGrid_KeyDown;
            // txt
            ucData.LostFocus += UcData_LostFocus;
            txtPedido.TextChanged += TxtPedido_TextChanged;
            txtPedido.KeyPress += TxtPedido_KeyPress;
            txtPedido.LostFocus += TxtPedido_LostFocus;
            cmbStatus.SelectedIndexChanged += CmbStatus_SelectedIndexChanged;

            // mostrar a partir de
            fHoje = DateTime.Now;
        }

        // Save the selected value when the user changes it
        private void CmbStatus_SelectedIndexChanged(object? sender, EventArgs e)
        {
            // CarregaStatus in Load and the saved-choice restore in Activated both change the
            // selection while fAtivo is false. Without this guard, the restored value would be
            // written straight back and the freshly loaded grid would be cleared.
            if (fAtivo)
            {

                // Save the selected value to the Registry
                Funcoes.SalvarUltimaSelecaoComboBox(RegistryKeyPath, ComboBoxRegistryKey, cmbStatus.Text);

                // Clear the grid when the selection changes
                fGrid.DataSource = null;

            }
        }

        /// <summary>
        /// KeyPreview is true, so this sees every key before the focused control. Enter becomes Tab
        /// everywhere except in a TextBoxEx or the date control, where the key is left to the
        /// control itself.
        /// </summary>
        private void FrmImpCupom_KeyPress(object? sender, KeyPressEventArgs e)
        {
            // The character code is cast straight to Keys. Enter arrives as '\r', code 13, which
            // equals Keys.Return, so the comparison below matches it.
            fTecla = (Keys)Convert.ToInt32(e.KeyChar);
            if (fTecla == Keys.Return)
            {
                if (ActiveControl is TextBoxEx || ActiveControl is ucData)
                {

                }
                else
                {
                    e.Handled = true;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Enter on the grid does the same as a double-click on the current row. The key is then
        /// marked handled.
        /// </summary>
        private void FGrid_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DuploClickGrid();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reacts only to the button column and to data rows (RowIndex of 0 or more). The Controle
        /// value is read from the current cell's row, not from e.RowIndex. FrmFormaPgto opens
        /// modally for that order.
        /// </summary>
        private void FGrid_CellContentClick(object? sender, DataGridViewCellEventArgs e)
        {
            DataGridView byGrid = (DataGridView)sender;
            if (byGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                if (fGrid.RowCount == 0) return;
                var ctrlMov = Convert.ToDouble(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Controle"].Value);
                FrmFormaPgto frm = new()
                {
                    pbCtrlMov = ctrlMov
                };
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Column 7 is the unnamed button column that MontaGrid inserts at that index, so this hook
        /// and CellContentClick both depend on that position. Header cells (RowIndex below 0) keep
        /// their default painting.
        /// </summary>
        private void FGrid_CellPainting(object? sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == 7)
            {
                // Paints the complete default cell (background, border and the empty button)
                // first, so the icon is drawn on top of it and not under it.
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);

                var imgW = Properties.Resources.plus_16_blu.Width;
                var imgH = Properties.Resources.plus_16_blu.Height;

                // Centres the image using integer division. If the image is 16 wide in the
                // 25-pixel column, x = Left + (25 - 16) / 2 = Left + 4.
                var x = e.CellBounds.Left + (e.CellBounds.Width - imgW) / 2;
                var y = e.CellBounds.Top + (e.CellBounds.Height - imgH) / 2;

                e.Graphics!.DrawImage(Properties.Resources.plus_16_blu, new Rectangle(x, y, imgW, imgH));

                // Marks the cell as painted, so the grid does not repaint the default button over
                // the icon.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leaving the order-list box refreshes only when something was typed. An empty box leaves
        /// the grid as TextChanged cleared it.
        /// </summary>
        private void TxtPedido_LostFocus(object? sender, EventArgs e)
        {
            if (txtPedido.Text != "") NovaPesquisa();
        }

        private void TxtPedido_KeyPress(object? sender, KeyPressEventArgs e) { }

        private void CmdNovaPesquisa_Click(object? sender, EventArgs e)
        {
            NovaPesquisa();
        }

        /// <summary>
        /// "__/__/____" is the empty mask of the date control. In that case today's date is filled
        /// in. A date that is still invalid after this aborts without refreshing.
        /// </summary>
        private void NovaPesquisa()
        {
            if (ucData.GetData() == "__/__/____") ucData.SetData(fHoje.ToString("dd/MM/yyyy"));
            if (!Funcoes.IsDate(ucData.GetData())) return;
            AtualizaGrid();
        }

        private void FGrid_CellDoubleClick(object? sender, DataGridViewCellEventArgs e)
        {
            DuploClickGrid();
        }

        /// <summary>
        /// Prints the current row and then refreshes the list. The fBloqueado flag and the visible
        /// status bar (lblStatus over label6) surround the whole print. Both are reset only after
        /// the print branch returns.
        /// </summary>
        private void DuploClickGrid()
        {
            if (fBloqueado == 1) return;
            if (fGrid.RowCount == 0) return;
            fBloqueado = 1;
            lblStatus.Visible = true;
            label6.Visible = true;
            // Controle and Forcli come from hidden grid columns that MontaGrid creates. The Forcli
            // value is passed unchanged to ImprimirCupom.
            var ctrlMov = Convert.ToDouble(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Controle"].Value);
            int forcli = Convert.ToInt32(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Forcli"].Value);

            // Saves the cell position before AtualizaGrid reloads the rows, so the same spot can
            // be focused again afterwards.
            var row = fGrid.CurrentCell.RowIndex;
            var column = fGrid.CurrentCell.ColumnIndex;
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT Controle FROM Movimento";
            Funcoes.glSql1 += " INNER JOIN TipoOperacao ON Movimento.TipoOperacaoCod = TipoOperacao.Codigo";
            // Returns a row only when this order's operation type has NaoImprimeCupom = 1. That
            // choice picks the vale-troco path instead of the fiscal cupom.
            Funcoes.glSql1 += " WHERE Movimento.Controle = " + ctrlMov.ToString() + " AND TipoOperacao.NaoImprimeCupom = 1";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (!fTbl.EOF)
                ImprimirValeTroco();
            else
            {
                AtualizarStatusECF(lblStatus, "Iniciando Impressão Cupom Fiscal ...");
                // Status text is set before the call, so the bar shows progress while
                // ImprimirCupom runs. That method also receives lblStatus for its own updates.
                pbVendaRapida!.ImprimirCupom(ctrlMov, forcli, lblStatus);
            }

            // Clears the bar text before hiding it, so the next print does not briefly show the
            // previous message.
            AtualizarStatusECF(lblStatus, "");
            fBloqueado = 0;
            lblStatus.Visible = false;
            label6.Visible = false;
            AtualizaGrid();
            // RowCount can shrink after the refresh (the printed order leaves the list). If row is
            // now past the end, focus goes to the last row, and nowhere when the list is empty.
            if (row < fGrid.RowCount)
                ucGrid1.SetCellFocus(row, column);
            else if (fGrid.RowCount > 0)
                ucGrid1.SetCellFocus(fGrid.RowCount - 1, column);
        }

        /// <summary>
        /// Saves one printed copy of a document. It returns without writing anything when either
        /// the note control or the Base64 content is empty.
        /// </summary>
        private void GravarImpressao(string byCtrlNota, string byConteudoBase64, string byConteudoTipo)
        {
            if (byConteudoBase64 == "" || byCtrlNota == "") return;
            // ISNULL(MAX, 0) makes the first copy of a note get Sequencia 1. If copies 1 and 2
            // already exist, MAX is 2 and the new row gets 3. Quotes in byCtrlNota are doubled for
            // the SQL literal.
            fTbl.OpenService("SELECT ISNULL(MAX(Sequencia), 0) AS Sequencia FROM Impressao WHERE ControleNota = '" + byCtrlNota?.Replace("'", "''") + "'", "Impressao", "GERAL");
            Recordset fTblCopia = new();
            fTblCopia.Clear();
            // Every stored copy gets a fresh GUID as its own Controle. ControleNota ties the copy
            // to its note.
            fTblCopia.Add("Controle", Guid.NewGuid().ToString(), false);
            fTblCopia.Add("ControleNota", byCtrlNota, false);
            fTblCopia.Add("Sequencia", fTbl.Field<int>("Sequencia") + 1);
            fTblCopia.Add("ConteudoTipo", byConteudoTipo, false);
            fTblCopia.Add("Conteudo", byConteudoBase64, false);
            Funcoes.glCommander!.AtribuirDataOperador(fTblCopia);
            Funcoes.ExecuteService("INSERT INTO Impressao " + fTblCopia.Insert(false), "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Runs the pre-print checks for order byCtrl in a fixed sequence and fixes up item data
        /// along the way. Every failure shows a message and returns false, often after earlier
        /// steps have already written to the database. A true result leaves glPago, glDesconto,
        /// glAcrescimo, glCupom, glMovCtrl, glPedido and related statics set for the print.
        /// </summary>
        private bool ImprimeCupomNovo(Label byStatus, double byCtrl)
        {
            AtualizarStatusECF(byStatus, "Buscando Tipo OS ...");
            // Only for terminal protocol 4, items of this order with NaturezaItem '5401' are
            // rewritten to '5405' before anything else is checked.
            if (Funcoes.glTermProtocolo == 4)
            {
                Funcoes.ExecuteService("UPDATE MovimentoItem SET NaturezaItem = '5405' WHERE NaturezaItem = '5401' AND ItemControle = " + byCtrl.ToString(), "GERAL", Guid.NewGuid());
            }

            // A company situation value of 3 blocks printing entirely and shows the message stored
            // on the company row.
            if (Funcoes.glTblEmp.Field<int>("DranolixSituacao") == 3)
            {
                _ = MessageBox.Show(Funcoes.glTblEmp.Field<string>("DranolixMensagem"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Runs before fRegiao is loaded, so VerificaTipoNota joins UFRegiao itself and does
            // not depend on the region field.
            if (VerificaTipoNota(byCtrl) == false)
                return false;

            AtualizarStatusECF(byStatus, "Buscando UF Região ...");
            // One batch runs every validation and returns a single row of Msg and UFRegiao. Each
            // failing check overwrites @Msg, so only the last failure in batch order is shown. For
            // example, if a service item is blocked and the UF is also missing, the user sees the
            // UF message.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @BloquearVendaServico VARCHAR(1)";
            Funcoes.glSql1 += " DECLARE @CtrlMovItem DECIMAL";
            Funcoes.glSql1 += " DECLARE @Msg VARCHAR(MAX)";
            Funcoes.glSql1 += " DECLARE @TipoCupomFiscalCancelado VARCHAR(6)";
            Funcoes.glSql1 += " DECLARE @IndiceNFe INT";
            Funcoes.glSql1 += " DECLARE @CondPgtoNome VARCHAR(100)";
            Funcoes.glSql1 += " DECLARE @UFRegiao INT";
            Funcoes.glSql1 += " DECLARE @Filial INT";
            Funcoes.glSql1 += " DECLARE @MovCtrl DECIMAL";
            Funcoes.glSql1 += " SET @BloquearVendaServico = '0'";
            Funcoes.glSql1 += " SET @Msg = ''";
            Funcoes.glSql1 += " SET @TipoCupomFiscalCancelado = '0'";
            Funcoes.glSql1 += " SET @UFRegiao = 0";
            Funcoes.glSql1 += " SET @Filial = 0";
            Funcoes.glSql1 += " SET @MovCtrl = 0";
            Funcoes.glSql1 += " SELECT @BloquearVendaServico = ISNULL(Dado, '0') FROM ConfigRelatorio WHERE Chave = 'TerminalPDVBloquearVendaServico'";
            Funcoes.glSql1 += " SELECT @TipoCupomFiscalCancelado = ISNULL(Dado, '0') FROM ConfigRelatorio WHERE Chave = 'TipoCupomFiscalCancelado'";
            // When the service-block setting is '1', any item of Tipo 65 on the order sets the
            // service message.
            Funcoes.glSql1 += " IF @BloquearVendaServico = '1' BEGIN";
            Funcoes.glSql1 += "     SELECT TOP 1 @CtrlMovItem = Controle FROM MovimentoItem WHERE ItemControle = " + byCtrl.ToString() + " AND Tipo = 65";
            Funcoes.glSql1 += "    IF @@ROWCOUNT > 0 BEGIN";
            Funcoes.glSql1 += "        SET @Msg = 'Não é permitido imprimir cupom com serviço !'";
            Funcoes.glSql1 += "     END";
            Funcoes.glSql1 += " END";
            // A missing or '0' cancellation-type setting always sets its message. No cupom prints
            // until that setting is configured.
            Funcoes.glSql1 += " IF @TipoCupomFiscalCancelado = '0' BEGIN";
            Funcoes.glSql1 += "     SET @Msg = 'Tipo Cancelamento não configurado!' + CHAR(13) + 'Entre em contato com o suporte da Dranolix.'";
            Funcoes.glSql1 += " END";
            // Walks every payment condition attached to the order. Any condition whose IndiceNFe
            // is 0 or less sets the message, and the last such one names itself in it.
            Funcoes.glSql1 += " DECLARE crsCondPgto CURSOR FOR";
            Funcoes.glSql1 += " SELECT CondicoesPgto.IndiceNFe, CondicoesPgto.Nome";
            Funcoes.glSql1 += " FROM MovimentoCondicaoPgto";
            Funcoes.glSql1 += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            Funcoes.glSql1 += " WHERE MovimentoCondicaoPgto.ItemControle = " + byCtrl.ToString();
            Funcoes.glSql1 += " OPEN crsCondPgto";
            Funcoes.glSql1 += " FETCH NEXT FROM crsCondPgto INTO @IndiceNFe, @CondPgtoNome";
            Funcoes.glSql1 += " WHILE @@FETCH_STATUS = 0 BEGIN";
            Funcoes.glSql1 += "     IF @IndiceNFe <= 0 BEGIN";
            Funcoes.glSql1 += "         SET @Msg = 'Condição de pagamento [' + @CondPgtoNome + '] não configurada !' + CHAR(13) + 'Entre em contato com o suporte da Dranolix.'";
            Funcoes.glSql1 += "     END";
            Funcoes.glSql1 += "     FETCH NEXT FROM crsCondPgto INTO @IndiceNFe, @CondPgtoNome";
            Funcoes.glSql1 += " END";
            Funcoes.glSql1 += " CLOSE crsCondPgto";
            Funcoes.glSql1 += " DEALLOCATE crsCondPgto";
            // Looks up the region from the company UF. With no matching row, @UFRegiao keeps its
            // initial 0 and the UF message is set.
            Funcoes.glSql1 += " SELECT @UFRegiao = Regiao FROM UFRegiao where Estado = '" + Funcoes.glTblEmp.Field<string>("UF") + "'";
            Funcoes.glSql1 += " IF @@ROWCOUNT = 0 BEGIN";
            Funcoes.glSql1 += "     SET @Msg = 'UF da Empresa não Cadastrado! Verifique.'";
            Funcoes.glSql1 += " END";
            // The company Codigo is spliced in without quotes, so it must be numeric for the batch
            // to run.
            Funcoes.glSql1 += " SELECT @Filial = Codigo FROM CRP0001..Filial WHERE Codigo = " + Funcoes.glTblEmp.Field<string>("Codigo");
            Funcoes.glSql1 += " IF @@ROWCOUNT = 0 BEGIN";
            Funcoes.glSql1 += "     SET @Msg = 'Filial " + Funcoes.glTblEmp.Field<string>("Codigo") + " não encontrada.'";
            Funcoes.glSql1 += " END";
            Funcoes.glSql1 += " SELECT @MovCtrl = Controle FROM Movimento WHERE Controle = " + byCtrl.ToString();
            Funcoes.glSql1 += " IF @@ROWCOUNT = 0 BEGIN";
            Funcoes.glSql1 += "     SET @Msg = 'Movimento não encontrado !'";
            Funcoes.glSql1 += " END";
            Funcoes.glSql1 += " SELECT @Msg AS Msg, @UFRegiao AS UFRegiao";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            // A row is expected because the batch always ends with a SELECT. If none comes back,
            // fRegiao keeps its previous value.
            if (!fTbl.EOF)
            {
                if (fTbl.Field<string>("Msg") != "")
                {
                    MessageBox.Show(fTbl.Field<string>("Msg"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                fRegiao = fTbl.Field<int>("UFRegiao");
            }

            Funcoes.glSql1 = "";
            // Loads the order header. LEFT JOINs with ISNULL(..., 0) turn a missing client, seller
            // or payment condition into code 0, and the checks below test for that. Agora is the
            // server clock, read for glData later.
            Funcoes.glSql1 += " SELECT Movimento.Controle, Movimento.Pedido, ISNULL(Movimento.DocumentoECF, '') AS DocumentoECF, Movimento.Filial, Movimento.PedidoFinalizado, Movimento.Forcli, Movimento.Origem,";
            Funcoes.glSql1 += " ISNULL(Forcli.TipoDocumento, 0) AS TipoDocumento, ISNULL(Forcli.ClassificacaoICMS, 0) AS ClassificacaoICMS, ISNULL(Forcli.Codigo, 0) AS ForcliCodigo, Movimento.ValorProdutos, Movimento.ValorServicos,";
            Funcoes.glSql1 += " Movimento.Representante, ISNULL(Vendedor.Codigo, 0) AS VendedorCodigo, Movimento.FormaPgto, ISNULL(CondicoesPgto.Codigo, 0) AS CondicoesPgtoCodigo, Movimento.Nivel, ISNULL(CondicoesPgto.NaoImpJuroFinECF, 0) AS NaoImpJuroFinECF,";
            Funcoes.glSql1 += " CondicoesPgto.IndiceFormaPgto, CondicoesPgto.Parcelas, CondicoesPgto.TipoContas, CondicoesPgto.ClienteNaoObrigatorio, Movimento.ValorNota, Movimento.ValorTotalSeguro, Movimento.ValorOutros,";
            // ClienteObrigatorio is the largest flag over all products on the order, so a single
            // controlled product makes the client requirement apply.
            Funcoes.glSql1 += " ISNULL(Forcli.Documento, '') AS Documento, ISNULL((SELECT MAX(Produto.ClienteObrigatorio) FROM MovimentoItem INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo WHERE MovimentoItem.ItemControle = Movimento.Controle), 0) AS ClienteObrigatorio,";
            Funcoes.glSql1 += " Movimento.ValorFrete, Movimento.TipoFretePgto, Movimento.TotalGarantia, Movimento.ValorDesconto, Movimento.ValorAcrescimo,";
            Funcoes.glSql1 += " ISNULL(NotaSaidaParcela.Valor, 0) AS NotaSaidaParcelaValor, GETDATE() AS Agora";
            Funcoes.glSql1 += " FROM Movimento";
            Funcoes.glSql1 += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            Funcoes.glSql1 += " LEFT JOIN Vendedor ON Movimento.Representante = Vendedor.Codigo";
            Funcoes.glSql1 += " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
            Funcoes.glSql1 += " LEFT JOIN NotaSaidaParcela ON Movimento.Controle = NotaSaidaParcela.Controle AND NotaSaidaParcela.TipoContas = 1";
            Funcoes.glSql1 += " WHERE Movimento.Controle = " + byCtrl.ToString();
            fTblMovto.OpenService(Funcoes.glSql1, "#temp", "GERAL");

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT Item.Controle, Item.ItemControle, Item.Produto, Item.Descricao, Produto.ClienteObrigatorio, Item.CodAliq, Produto.Aliq, Aliquota.SituacaoTributaria, Aliquota.Tributario, Item.Quantidade, Item.TotalItem,";
            // Items carrying an Aliquota with Tributario = 'S' take its ISS rate. All others take
            // AliqVenda. The Aliquota join is limited to fRegiao, so an item without a rate for
            // that region gets nulls.
            Funcoes.glSql1 += " ISNULL(Produto.Codigo, 0) AS ProdutoCodigo, (CASE WHEN Aliquota.Tributario = 'S' THEN Aliquota.ISS ELSE Aliquota.AliqVenda END) AS Aliquota, Item.Item, Item.Tipo";
            Funcoes.glSql1 += " FROM MovimentoItem AS Item";
            Funcoes.glSql1 += " LEFT JOIN Produto ON Item.Produto = Produto.Codigo";
            Funcoes.glSql1 += " LEFT JOIN Aliquota ON Produto.Aliq = Aliquota.Codigo AND Aliquota.Regiao = " + fRegiao;
            Funcoes.glSql1 += " WHERE Item.ItemControle = " + byCtrl.ToString();
            Funcoes.glSql1 += " ORDER BY Item.Item, Item.Controle";
            fTblMovtoItem.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (fTblMovtoItem.EOF)
            {
                _ = MessageBox.Show("Itens não encontrados !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            AtualizarStatusECF(byStatus, "Lendo Forcli ...");
            // The order names a client code (Forcli above 0) but the LEFT JOIN found no client
            // record.
            if (fTblMovto.Field<int>("Forcli") > 0 && fTblMovto.Field<int>("ForcliCodigo") == 0)
            {
                _ = MessageBox.Show("Cliente Inexistente no Cadastro !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // SoNumeros keeps only the digits of the client document. A document without digits
            // counts as missing when a controlled product requires a client.
            var docNumeros = Funcoes.SoNumeros(fTblMovto.Field<string>("Documento")!, "", false);
            if ((fTblMovto.Field<int>("Forcli") == 0 || docNumeros == "") && fTblMovto.Field<int>("ClienteObrigatorio") > 0)
            {
                if (fTblMovto.Field<int>("Forcli") == 0)
                    _ = MessageBox.Show("Obrigatório informar cliente para movimentar produtos controlados !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                    _ = MessageBox.Show("Obrigatório informar cliente com CNPJ/CPF para movimentar produtos controlados !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Same pattern as the client check: a seller code on the order that has no seller
            // record.
            if (fTblMovto.Field<int>("Representante") > 0 && fTblMovto.Field<int>("VendedorCodigo") == 0)
            {
                _ = MessageBox.Show("Vendedor Inexistente no Cadastro !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // A payment condition code of 0 means the LEFT JOIN found none. Nothing later can work
            // without one.
            if (fTblMovto.Field<int>("CondicoesPgtoCodigo") == 0)
            {
                _ = MessageBox.Show("Forma Pgto Inexistente no Cadastro !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Payment indexes 2 and 8 zero the shared change amount before glPago adds it further
            // down.
            if (fTblMovto.Field<int>("IndiceFormaPgto") == 2 || fTblMovto.Field<int>("IndiceFormaPgto") == 8)
            {
                Funcoes.glTroco = 0;
            }

            // Index 4 skips this test. For the other indexes, the sum of items not flagged
            // NaoSomaNF must equal products plus services exactly. Items of 10.00 and 5.50 (15.50)
            // pass against products 15.00 plus services 0.50.
            if (fTblMovto.Field<int>("IndiceFormaPgto") != 4)
            {
                AtualizarStatusECF(byStatus, "Validando total do pedido...");
                fTbl.OpenService("SELECT ISNULL(SUM(TotalItem), 0) AS Total FROM MovimentoItem WHERE ItemControle = " + byCtrl.ToString() + " AND ISNULL(NaoSomaNF, 0) = 0", "MovimentoItem", "GERAL");
                if (!fTbl.EOF)
                {
                    if (fTbl.Field<decimal>("Total") != fTblMovto.Field<decimal>("ValorProdutos") + fTblMovto.Field<decimal>("ValorServicos"))
                    {
                        _ = MessageBox.Show("Total do Pedido não confere com os itens inclusos. ALTERE e SALVE o pedido e depois tente novamente", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }

            // Any of payment indexes 2, 4, 5 or 8 with installments and a nonzero account type
            // marks the sale as on credit. glAPrazo is shared state, so it is cleared first and a
            // true value from an earlier order does not carry over.
            Funcoes.glAPrazo = false;
            if (fTblMovto.Field<int>("Parcelas") > 0 && (fTblMovto.Field<int>("IndiceFormaPgto") == 2 || fTblMovto.Field<int>("IndiceFormaPgto") == 4 || fTblMovto.Field<int>("IndiceFormaPgto") == 5 || fTblMovto.Field<int>("IndiceFormaPgto") == 8))
            {
                if (fTblMovto.Field<int>("TipoContas") > 0) Funcoes.glAPrazo = true;
            }

            // When the payment condition does not waive the client, a credit sale without a client
            // is refused.
            if (fTblMovto.Field<int>("ClienteNaoObrigatorio") == 0)
            {
                if (Funcoes.glAPrazo && fTblMovto.Field<int>("Forcli") == 0)
                {
                    _ = MessageBox.Show("Obrigatório informar CLIENTE para VENDA A PRAZO", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            if (Funcoes.glAPrazo)
            {
                AtualizarStatusECF(byStatus, "Validando Parcelamento ...");
                // VerificaAprazo compares the installments against the note value in fTblMovto,
                // which was loaded above.
                if (VerificaAprazo() == false) return false;
            }

            AtualizarStatusECF(byStatus, "Verificando se pedido já tem pagamento...");
            // An existing payment does not block printing. The user is told the receivable title
            // will not change, and answering No cancels.
            if (Funcoes.JaTemPagamento(byCtrl, ""))
            {
                if (MessageBox.Show("Já existe pagamento para este pedido, o titulo no contas a receber NÃO SERÁ ALTERADO !" + Environment.NewLine + " Continuar ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return false;
            }

            AtualizarStatusECF(byStatus, "Regravando NCM ...");
            // Runs before the natureza and tax recalculation below, so those steps see the NCM
            // copied from the products.
            RegravaNCM(byCtrl);

            AtualizarStatusECF(byStatus, "Buscando Tipo Cupom...");
            // TipoES is passed to the stock check. A configured code of 0 falls back to 60, and
            // any alternative code above 0 (reset to 0 in Load) replaces both.
            int TipoES = Convert.ToInt32(Funcoes.glGERALConfig.CodTipoESCupomFiscal);
            if (TipoES == 0) TipoES = 60;
            if (Funcoes.glCodCupomAlternativo > 0) TipoES = Funcoes.glCodCupomAlternativo;

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Msg VARCHAR(100) SET @Msg = ''";
            // BuscaCodigoStatusTipo overwrites glSql1 and fTbl while this line is being evaluated.
            // C# reads glSql1's old value before evaluating the right side of +=, so the DECLARE
            // from the line before is kept.
            Funcoes.glSql1 += " EXEC StatusPedidoValidacao " + byCtrl.ToString() + ", " + BuscaCodigoStatusTipo(2, 0, byCtrl) + ", '', @Msg OUTPUT";
            Funcoes.glSql1 += " SELECT @Msg AS Msg";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (!fTbl.EOF)
            {
                if (fTbl.Field<string>("Msg") != "")
                {
                    _ = MessageBox.Show(fTbl.Field<string>("Msg"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // With the setting "1", MovimentoAux gets a row for this order, inserted if missing or
            // updated if present. fTbl is cleared and reused here only to build the field lists
            // for the INSERT and UPDATE text.
            if (Funcoes.glGERALConfig.NotaSaidaIgnorarComplItemNaNota == "1")
            {
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT Controle FROM MovimentoAux WHERE Controle = " + byCtrl.ToString();
                Funcoes.glSql1 += " IF @@ROWCOUNT = 0 BEGIN";
                fTbl.Clear();
                fTbl.Add("Controle", fTblMovto.Field<double>("Controle"));
                fTbl.Add("IgnorarComplItemNaNota", Funcoes.glGERALConfig.NotaSaidaIgnorarComplItemNaNota, false);
                Funcoes.glCommander!.AtribuirDataOperador(fTbl);
                Funcoes.glSql1 += "     INSERT INTO MovimentoAux " + fTbl.Insert(false);
                Funcoes.glSql1 += " END ELSE BEGIN";
                fTbl.Clear();
                fTbl.Add("IgnorarComplItemNaNota", Funcoes.glGERALConfig.NotaSaidaIgnorarComplItemNaNota, false);
                Funcoes.glCommander!.AtribuirDataOperador(fTbl);
                Funcoes.glSql1 += "     UPDATE MovimentoAux " + fTbl.Update(false) + " WHERE Controle = " + fTblMovto.Field<string>("Controle");
                Funcoes.glSql1 += " END";
                Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());
            }

            // Maps the negative-stock setting to the procedure flags. "0" gives compare 1 and view
            // 0. "1" gives compare 0 and view 0. Any other value gives compare 0 and view 1.
            int bCompararComEstoque = 1;
            int bComVisualizacao = 0;
            if (Funcoes.glPedidoLojasConfig.NaoDeixarEmitirCupomEstoqueNegativo != "0")
            {
                bCompararComEstoque = 0;
                if (Funcoes.glPedidoLojasConfig.NaoDeixarEmitirCupomEstoqueNegativo == "1") bComVisualizacao = 0;
                else bComVisualizacao = 1;
            }

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @TemEstoque INT";
            Funcoes.glSql1 += " DECLARE @QtdeEstoqueItem INT";
            Funcoes.glSql1 += " DECLARE @ItensEstoqueNegativo VARCHAR(4000)";
            Funcoes.glSql1 += " SET @TemEstoque = 0";
            Funcoes.glSql1 += " SET @QtdeEstoqueItem = 0";
            Funcoes.glSql1 += " SET @ItensEstoqueNegativo = ''";
            Funcoes.glSql1 += " EXEC TemEstoque " + byCtrl.ToString() + ", " + TipoES.ToString() + ", " + bCompararComEstoque.ToString() + ", " + bComVisualizacao.ToString() + ", @TemEstoque OUTPUT, @QtdeEstoqueItem OUTPUT, @ItensEstoqueNegativo OUTPUT";
            Funcoes.glSql1 += " SELECT @TemEstoque AS TemEstoque, @QtdeEstoqueItem AS QtdeEstoqueItem, @ItensEstoqueNegativo AS ItensEstoqueNegativo";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (!fTbl.EOF)
            {
                // TemEstoque 0 reports negative stock. An operator whose permission string has '1'
                // at index 12 may confirm and continue. Anyone else sees the cancellation message
                // and gets the password dialog, and printing continues only if pbRespSenha comes
                // back true.
                if (fTbl.Field<int>("TemEstoque") == 0)
                {
                    if (Funcoes.glOperPermissao.Substring(12, 1) == "1")
                    {
                        if (MessageBox.Show("Produtos com Estoque NEGATIVO... Quantidade Atual: " + fTbl.Field<string>("QtdeEstoqueItem") + Environment.NewLine + fTbl.Field<string>("ItensEstoqueNegativo") + ". Liberar Venda ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return false;
                    }
                    else
                    {
                        _ = MessageBox.Show("Produtos com Estoque NEGATIVO ... Quantidade Atual: " + fTbl.Field<string>("QtdeEstoqueItem") + Environment.NewLine + fTbl.Field<string>("ItensEstoqueNegativo") + ". Operação Cancelada!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        FrmSenha frm = new()
                        {
                            pbProduto = 0,
                            pbTitulo = "Permissão Liberar Estoque NEGATIVO",
                            pbOperacao = "ESTOQUE NEGATIVO",
                            pbCtrlMov = byCtrl,
                            pbFormOrigemDescricao = "ImpCupom",
                            pbFrmImpCupom = this
                        };
                        frm.ShowDialog();
                        if (pbRespSenha == false)
                            return false;
                    }
                }
            }

            // Stored in the shared static before the branch and finalization checks, so it is set
            // even when one of them then refuses.
            Funcoes.glDocumentoECF = fTblMovto.Field<string>("DocumentoECF")!;
            // Unless printing for other branches is allowed, the order's branch must equal the
            // branch of this terminal.
            if (Funcoes.glGERALConfig.TerminalPDVImprimirNFCeOutrasFiliais == "0")
            {
                if (fTblMovto.Field<int>("Filial") != Funcoes.glTermFilial)
                {
                    _ = MessageBox.Show("A Filial do Pedido não é a mesma do ECF conectado neste computador." + Environment.NewLine + "Verifique as CONFIGURAÇÕES DO CAIXA.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // The grid query already filters on PedidoFinalizado, but this checks the fresh header
            // row again.
            if (fTblMovto.Field<int>("PedidoFinalizado") == 0)
            {
                _ = MessageBox.Show("Este pedido ainda não foi FINALIZADO !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Mensagem VARCHAR(4000)";
            Funcoes.glSql1 += " DECLARE @SetaNaturezaItem VARCHAR(50)";
            Funcoes.glSql1 += " DECLARE @Tributario VARCHAR(10)";
            Funcoes.glSql1 += " DECLARE @Categoria VARCHAR(10)";
            Funcoes.glSql1 += " DECLARE @NCM VARCHAR(10)";
            Funcoes.glSql1 += " DECLARE @ValorUnitario INT";
            Funcoes.glSql1 += " DECLARE @ValorIPI INT";
            Funcoes.glSql1 += " DECLARE @Forcli INT";
            Funcoes.glSql1 += " DECLARE @Produto INT";
            Funcoes.glSql1 += " DECLARE @Controle FLOAT";
            // @Mensagem starts as the order number, not empty. An item gets a new NaturezaItem
            // only after SetaNaturezaItem has set the message to ''.
            Funcoes.glSql1 += " SET @Mensagem = '" + byCtrl.ToString() + "'";
            Funcoes.glSql1 += " DECLARE crsItem CURSOR FOR";
            Funcoes.glSql1 += " SELECT Aliquota.Tributario, Produto.Categoria, Produto.NCM, MovimentoItem.ValorUnitario,";
            Funcoes.glSql1 += " MovimentoItem.ValorIpi, Movimento.ForCli, Produto.Codigo, MovimentoItem.Controle";
            Funcoes.glSql1 += " FROM MovimentoItem";
            Funcoes.glSql1 += " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle";
            Funcoes.glSql1 += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
            Funcoes.glSql1 += " INNER JOIN Aliquota ON MovimentoItem.CodAliq = Aliquota.Codigo AND Regiao = " + fRegiao;
            // Only items whose NaturezaItem starts with '6' are recomputed, each one from '5102'.
            // CalculaImposto then recalculates the order's taxes.
            Funcoes.glSql1 += " WHERE ItemControle = " + byCtrl.ToString() + " AND SUBSTRING(NaturezaItem,1,1) = '6'";
            Funcoes.glSql1 += " ORDER BY Aliquota.ClassificacaoAliquota DESC";
            Funcoes.glSql1 += " OPEN crsItem";
            Funcoes.glSql1 += " FETCH NEXT FROM crsItem INTO @Tributario, @Categoria, @NCM, @ValorUnitario, @ValorIPI, @Forcli, @Produto, @Controle";
            Funcoes.glSql1 += " WHILE(@@FETCH_STATUS = 0) BEGIN";
            Funcoes.glSql1 += "    EXEC SetaNaturezaItem '5102', @Tributario, @Categoria, @NCM, @ValorUnitario, 0, @ValorIPI, @Forcli, @Produto, @Mensagem OUTPUT, @SetaNaturezaItem OUTPUT";
            Funcoes.glSql1 += "    IF @Mensagem = '' BEGIN";
            Funcoes.glSql1 += "        UPDATE MovimentoItem SET NaturezaItem = @SetaNaturezaItem WHERE Controle = @Controle";
            Funcoes.glSql1 += "     END";
            Funcoes.glSql1 += "     FETCH NEXT FROM crsItem INTO @Tributario, @Categoria, @NCM, @ValorUnitario, @ValorIPI, @Forcli, @Produto, @Controle";
            Funcoes.glSql1 += " END";
            Funcoes.glSql1 += " CLOSE crsItem";
            Funcoes.glSql1 += " DEALLOCATE crsItem";
            Funcoes.glSql1 += " EXEC CalculaImposto " + byCtrl.ToString();
            Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());

            // The agronomic-recipe check runs unless the order has a client with TipoDocumento 1
            // whose ClassificacaoICMS is not 1. An order without a client is always checked.
            bool bReceitaAgro = true;
            if (fTblMovto.Field<int>("Forcli") > 0)
            {
                if (fTblMovto.Field<int>("TipoDocumento") == 1 && !(fTblMovto.Field<int>("ClassificacaoICMS") == 1))
                {
                    bReceitaAgro = false;
                }
            }

            if (bReceitaAgro)
            {
                AtualizarStatusECF(byStatus, "RECEITA AGRONÔNICA...");
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT Produto.Codigo, MovimentoItem.Descricao";
                Funcoes.glSql1 += " FROM MovimentoItem";
                Funcoes.glSql1 += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
                Funcoes.glSql1 += " INNER JOIN ProdutoAux ON Produto.Codigo = ProdutoAux.Produto";
                Funcoes.glSql1 += " WHERE ReceitaAgronomica = 1 AND ItemControle = " + byCtrl.ToString();
                // A flagged product blocks printing until its item appears as ControleOrigem in
                // AgroMovimentoItem. Only the first such item is named in the message.
                Funcoes.glSql1 += " AND MovimentoItem.Controle NOT IN (SELECT ControleOrigem FROM DIVERSOS..AgroMovimentoItem)";
                fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                if (!fTbl.EOF)
                {
                    _ = MessageBox.Show("Produto [" + fTbl.Field<string>("Codigo") + "-" + fTbl.Field<string>("Descricao") + "] sem RECEITA AGRONÔMICA", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            AtualizarStatusECF(byStatus, "Verificando numeração dos itens do movimento ...");
            VerificaNumeracaoItens(byCtrl);

            AtualizarStatusECF(byStatus, "Verificando aliquota cadastrada 'CONSUMIDOR FINAL' ...");
            // If any Aliquota has a nonzero ClassificacaoAliquota, the order's Especie becomes
            // 'ECF' and its taxes are recalculated once more.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Cod INT SET @Cod = 0";
            Funcoes.glSql1 += " SELECT Codigo FROM Aliquota WHERE ClassificacaoAliquota <> 0";
            Funcoes.glSql1 += " IF @@ROWCOUNT > 0 BEGIN";
            Funcoes.glSql1 += "     UPDATE Movimento SET Especie = 'ECF' WHERE Controle = " + byCtrl.ToString();
            Funcoes.glSql1 += "     EXEC CalculaImposto " + byCtrl.ToString();
            Funcoes.glSql1 += " END";
            Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());

            AtualizarStatusECF(byStatus, "Status ECF ...");
            // AtualizarNumeroCupom leaves glCupom at 0 when no protocol-4 terminal row matches.
            // Operator code 0 is then asked whether to continue. Any other operator continues
            // without a prompt. Both ways on, glCupom is forced to 1.
            AtualizarNumeroCupom(fTblMovto.Field<int>("Filial"));
            if (Funcoes.glCupom == 0)
            {
                _ = MessageBox.Show("Não foi possivel verificar o status do cupom. Feche a janela e tente novamente !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (Funcoes.glOperCodigo == 0)
                {
                    if (MessageBox.Show("Continuar assim mesmo ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) Funcoes.glCupom = 1; else return false;
                }
                else Funcoes.glCupom = 1;
            }

            AtualizarStatusECF(byStatus, "Frete ...");
            // The paid amount starts from the note value, with freight removed unless the setting
            // prints freight. For example, note 100, freight 10, warranty 5 and setting "0" give
            // glPago = 85. Setting "1" gives 95, and the freight goes into glAcrescimo below.
            if (Funcoes.glPedidoLojasConfig.ImprimirFreteNOCUPOM == "0")
                Funcoes.glPago = fTblMovto.Field<decimal>("ValorNota") - fTblMovto.Field<decimal>("ValorFrete");
            else
                Funcoes.glPago = fTblMovto.Field<decimal>("ValorNota");

            Funcoes.glPago -= fTblMovto.Field<decimal>("TotalGarantia");

            AtualizarStatusECF(byStatus, "Totais ...");
            Funcoes.glDesconto = fTblMovto.Field<decimal>("ValorDesconto");
            Funcoes.glAcrescimo = fTblMovto.Field<decimal>("ValorAcrescimo");
            Funcoes.glValorEntrada = fTblMovto.Field<decimal>("NotaSaidaParcelaValor");
            // When the condition does not print financial interest, the surcharge is removed from
            // glPago and zeroed. Continuing the example with a surcharge of 3: glPago 85 becomes
            // 82 and glAcrescimo becomes 0.
            if (fTblMovto.Field<int>("NaoImpJuroFinECF") == 1)
            {
                Funcoes.glPago -= Funcoes.glAcrescimo;
                Funcoes.glAcrescimo = 0;
            }

            if (Funcoes.glPedidoLojasConfig.ImprimirFreteNOCUPOM == "1") Funcoes.glAcrescimo += fTblMovto.Field<decimal>("ValorFrete");
            // The change given is added back into the paid amount. In the example, a change of 18
            // turns 82 into 100.
            Funcoes.glPago += Convert.ToDecimal(Funcoes.glTroco);
            Funcoes.glImpCartao = 0;
            AtualizarStatusECF(byStatus, "Iniciando Cupom ...");
            // Formatting the server time as a date string and parsing it back drops the time of
            // day.
            Funcoes.glData = Convert.ToDateTime(fTblMovto.Field<DateTime>("Agora").ToString("dd/MM/yyyy"));

            // Order identity and counter are set for the print that follows. glContador starts at
            // 0 for each order.
            Funcoes.glMovCtrl = fTblMovto.Field<double>("Controle");
            Funcoes.glPedido = fTblMovto.Field<int>("Pedido");
            Funcoes.glContador = 0;
            fTblMovtoItem.MoveFirst();
            if (!fTblMovtoItem.EOF)
            {
                do
                {
                    if (fTblMovtoItem.Field<decimal>("TotalItem") > 0)
                    {
                    }
                    fTblMovtoItem.MoveNext();
                } while (!(fTblMovtoItem.EOF));
            }

            // True only after every check above has passed and the shared totals are filled.
            return true;
        }

        /// <summary>
        /// Reserves the next NFC-e number for this terminal and branch, writes it to both terminal
        /// tables, and returns it in glCupom. Only terminals with protocol 4 are matched; with none,
        /// glCupom stays 0 and neither table is written.
        /// </summary>
        private void AtualizarNumeroCupom(int byFilial)
        {
            Funcoes.glCupom = 0;
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @NFCNota INT SET @NFCNota = 0";
            // The read of the next number and the writes happen in one batch. A terminal at
            // NFCeNota 120 stores 121 in both tables and returns 121.
            Funcoes.glSql1 += " SELECT @NFCNota = NFCeNota + 1 FROM PDVTerminal WHERE Protocolo = 4 AND Filial = " + byFilial.ToString() + " AND Codigo = " + Funcoes.glTerminalCodigo.ToString();
            Funcoes.glSql1 += " UPDATE PDVTerminal SET NFCeNota = @NFCNota WHERE Protocolo = 4 AND Filial = " + byFilial.ToString() + " AND Codigo = " + Funcoes.glTerminalCodigo.ToString();
            Funcoes.glSql1 += " UPDATE PDVTerminalFilial SET NFCeNota = @NFCNota WHERE @NFCNota > 0 AND Filial = " + byFilial.ToString() + " AND Terminal = " + Funcoes.glTerminalCodigo.ToString();
            Funcoes.glSql1 += " SELECT @NFCNota AS Cupom";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (!fTbl.EOF)
            {
                Funcoes.glCupom = fTbl.Field<int>("Cupom");
            }
        }

        /// <summary>
        /// Renumbers items that have a nonzero total as 1, 2, 3… in their current order, then the
        /// zero-total items after them, so printed item numbers have no gaps.
        /// </summary>
        private void VerificaNumeracaoItens(double byCtrlMov)
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Item INTEGER";
            Funcoes.glSql1 += " DECLARE @CtrlItem FLOAT";
            Funcoes.glSql1 += " DECLARE @ItemMovItem INTEGER";
            Funcoes.glSql1 += " SET @Item = 1";
            Funcoes.glSql1 += " DECLARE crsItem CURSOR FOR";
            // First pass: every nonzero-total item is numbered from 1, even when its number
            // already matches.
            Funcoes.glSql1 += " SELECT Controle, Item FROM MovimentoItem WHERE TotalItem > 0 AND ItemControle = " + byCtrlMov.ToString() + " ORDER BY Item";
            Funcoes.glSql1 += " OPEN crsItem";
            Funcoes.glSql1 += " FETCH NEXT FROM crsItem INTO @CtrlItem, @ItemMovItem";
            Funcoes.glSql1 += " WHILE (@@FETCH_STATUS = 0) BEGIN";
            Funcoes.glSql1 += "     UPDATE MovimentoItem SET Item = @Item WHERE Controle = @CtrlItem";
            Funcoes.glSql1 += "     SET @Item = @Item + 1";
            Funcoes.glSql1 += "     FETCH NEXT FROM crsItem INTO @CtrlItem, @ItemMovItem";
            Funcoes.glSql1 += " END";
            Funcoes.glSql1 += " CLOSE crsItem";
            Funcoes.glSql1 += " DEALLOCATE crsItem";
            Funcoes.glSql1 += " DECLARE crsItem CURSOR FOR";
            // Second pass: the zero-total items continue the count, and only rows whose number
            // differs are written. For items numbered 2 and 5 with a total and item 3 without one,
            // this gives 1 and 2, then 3, which is left as it is.
            Funcoes.glSql1 += " SELECT Controle, Item FROM MovimentoItem WHERE TotalItem = 0 AND ItemControle = " + byCtrlMov.ToString() + " ORDER BY Item";
            Funcoes.glSql1 += " OPEN crsItem";
            Funcoes.glSql1 += " FETCH NEXT FROM crsItem INTO @CtrlItem, @ItemMovItem";
            Funcoes.glSql1 += " WHILE (@@FETCH_STATUS = 0) BEGIN";
            Funcoes.glSql1 += "    IF @ItemMovItem<> @Item BEGIN";
            Funcoes.glSql1 += "       UPDATE MovimentoItem SET Item = @Item WHERE Controle = @CtrlItem";
            Funcoes.glSql1 += "     END";
            Funcoes.glSql1 += "     SET @Item = @Item + 1";
            Funcoes.glSql1 += "     FETCH NEXT FROM crsItem INTO @CtrlItem, @ItemMovItem";
            Funcoes.glSql1 += " END";
            Funcoes.glSql1 += " CLOSE crsItem";
            Funcoes.glSql1 += " DEALLOCATE crsItem";
            Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Copies the product NCM into each item of the order whose NCM is empty, if the product
        /// has one. Items that already have an NCM keep theirs.
        /// </summary>
        private void RegravaNCM(double byCtrlMov)
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Controle INT";
            Funcoes.glSql1 += " DECLARE @NCM VARCHAR(50)";
            Funcoes.glSql1 += " DECLARE crsItem CURSOR FOR";
            Funcoes.glSql1 += " SELECT MovimentoItem.Controle, Produto.NCM";
            Funcoes.glSql1 += " FROM MovimentoItem";
            Funcoes.glSql1 += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
            Funcoes.glSql1 += " WHERE MovimentoItem.ItemControle = " + byCtrlMov.ToString();
            Funcoes.glSql1 += " AND MovimentoItem.NCM = '' AND Produto.NCM <> ''";
            Funcoes.glSql1 += " OPEN crsItem";
            Funcoes.glSql1 += " FETCH NEXT FROM crsItem INTO @Controle, @NCM";
            Funcoes.glSql1 += " WHILE @@FETCH_STATUS = 0 BEGIN";
            Funcoes.glSql1 += "     UPDATE MovimentoItem SET NCM = @NCM WHERE Controle = @Controle";
            Funcoes.glSql1 += "     FETCH NEXT FROM crsItem INTO @Controle, @NCM";
            Funcoes.glSql1 += " END";
            Funcoes.glSql1 += " CLOSE crsItem";
            Funcoes.glSql1 += " DEALLOCATE crsItem";
            Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Returns false with no message when the order's branch cannot be found. Only branches
        /// with UsarNFSe = 1 go on to the service test.
        /// </summary>
        private bool VerificaTipoNota(double byCtrl)
        {
            fTbl.OpenService("SELECT UsarNFSe FROM CRP0001.dbo.Filial AS Filial INNER JOIN Movimento ON Movimento.Filial = Filial.Codigo WHERE Movimento.Controle = " + byCtrl.ToString(), "#temp", "GERAL");
            if (fTbl.EOF) return false;

            if (fTbl.Field<int>("UsarNFSe") == 1)
            {
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT COUNT(0) AS Regs FROM Movimento";
                Funcoes.glSql1 += " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
                Funcoes.glSql1 += " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
                Funcoes.glSql1 += " INNER JOIN Aliquota ON Produto.Aliq = Aliquota.Codigo";
                // Counts the order's items whose product rate is marked Tributario 'S' in the
                // region of the company UF. A count above zero refuses the cupom.
                Funcoes.glSql1 += " INNER JOIN UFRegiao ON Aliquota.Regiao = UFRegiao.Regiao AND UFRegiao.Estado = '" + Funcoes.glTblEmp.Field<string>("UF") + "'";
                Funcoes.glSql1 += " WHERE Tributario = 'S' AND Movimento.Controle = " + byCtrl.ToString();
                fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                if (!fTbl.EOF)
                {
                    if (fTbl.Field<int>("Regs") > 0)
                    {
                        _ = MessageBox.Show("Não é permitido imprimir cupom com serviço.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Compares the order's installments with the note value held in fTblMovto. The sum adds
        /// installments whose account type has SomaDuplicata = 1, plus those with TipoContas 1
        /// whose type has SomaDuplicata = 0.
        /// </summary>
        private bool VerificaAprazo()
        {
            Recordset tbl2 = new();
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Valor DECIMAL(14,2);";
            Funcoes.glSql1 += " DECLARE @ValorTipoUm DECIMAL(14,2);";
            Funcoes.glSql1 += " SET @Valor = 0;";
            Funcoes.glSql1 += " SET @ValorTipoUm = 0;";
            Funcoes.glSql1 += " SELECT @Valor = ISNULL(SUM(Valor), 0) FROM NotaSaidaParcela";
            Funcoes.glSql1 += " INNER JOIN TipoContasGeral ON NotaSaidaParcela.TipoContas = TipoContasGeral.Codigo";
            Funcoes.glSql1 += " WHERE SomaDuplicata = 1 AND Controle = " + fTblMovto.Field<string>("Controle") + ";";
            Funcoes.glSql1 += " SELECT @ValorTipoUm = ISNULL(SUM(Valor), 0) FROM NotaSaidaParcela";
            Funcoes.glSql1 += " INNER JOIN TipoContasGeral ON NotaSaidaParcela.TipoContas = TipoContasGeral.Codigo";
            Funcoes.glSql1 += " WHERE SomaDuplicata = 0 AND TipoContas = 1 AND Controle = " + fTblMovto.Field<string>("Controle") + ";";
            Funcoes.glSql1 += " SET @Valor = @Valor + @ValorTipoUm;";
            Funcoes.glSql1 += " SELECT @Valor AS Valor;";
            tbl2.OpenService(Funcoes.glSql1, "#temp", "GERAL");

            // Orders with Origem 4 skip the comparison and are accepted.
            if (fTblMovto.Field<int>("Origem") != 4)
            {
                if (fTblMovto.Field<int>("TipoFretePgto") == 0)
                {
                    // With TipoFretePgto 0, insurance is added to the note value and a mismatch
                    // only asks. For example, note 100 plus insurance 5 against installments of
                    // 100 shows 105 vs 100, and answering Yes continues.
                    if (fTblMovto.Field<decimal>("ValorNota") + fTblMovto.Field<decimal>("ValorTotalSeguro") != tbl2.Field<decimal>("Valor"))
                    {
                        if (MessageBox.Show("Valor da Nota não é igual ao valor do parcelamento!" + Environment.NewLine + "Valor Nota: " + (fTblMovto.Field<decimal>("ValorNota") + fTblMovto.Field<decimal>("ValorTotalSeguro")).ToString("#,##0.00") + Environment.NewLine + "Valor Parcelamento: " + tbl2.Field<decimal>("Valor").ToString("#,##0.00"), "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return false;
                    }
                }
                else
                {
                    // For any other freight type, the note value alone must equal the
                    // installments, and a mismatch refuses with no option to continue.
                    if (fTblMovto.Field<decimal>("ValorNota") != tbl2.Field<decimal>("Valor"))
                    {
                        _ = MessageBox.Show("Valor da Nota não é igual ao valor do parcelamento !" + Environment.NewLine + "Valor Nota: " + fTblMovto.Field<decimal>("ValorNota").ToString("#,##0.00") + Environment.NewLine + "Valor Parcelamento: " + tbl2.Field<decimal>("Valor").ToString("#,##0.00"), "VERIFIQUE", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }

            return true;
        }

        private void ImprimirValeTroco()
        {
            // Works on the current grid row, which is the row DuploClickGrid just used.
            var ctrlMov = Convert.ToDouble(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Controle"].Value);
            Recordset tbl2 = new();
            // The change amount in the shared static is kept only when printing the order this
            // form was opened for. Any other order starts from 0.
            if (pbCtrlMov != ctrlMov) Funcoes.glTroco = 0f;
            if (Funcoes.glPedidoLojasConfig.SolicitarValorRecebidoCupom == "1")
            {
                AtualizarStatusECF(lblStatus, "Solicitando Valor Recebido...");
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT CondicoesPgto.IndiceFormaPgto, Observacao1, PlacaTransp, Nota, Convenio, ValorNota, Impresso, Movimento.Parcelas, Movimento.Controle, DataPedido, Origem,";
                Funcoes.glSql1 += " ISNULL((SELECT Valor FROM MovimentoCondicaoPgto WHERE CondicaoPgto = " + Funcoes.glGERALConfig.CondPgtoValeCredito + " AND ItemControle = Movimento.Controle), 0) AS ValorValeCredito,";
                Funcoes.glSql1 += " ISNULL(MovCond.Controle, 0) AS MovCondCtrl, ISNULL(MovCond.Valor, 0) AS MovCondValor, ISNULL(MovCond.Troco, 0) AS MovCondTroco";
                Funcoes.glSql1 += " FROM Movimento";
                Funcoes.glSql1 += " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
                Funcoes.glSql1 += " LEFT JOIN MovimentoCondicaoPgto AS MovCond ON MovCond.ItemControle = Movimento.Controle AND MovCond.IndiceFormaPgto = 1";
                Funcoes.glSql1 += " WHERE Movimento.Controle  = " + ctrlMov.ToString();
                fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                if (!fTbl.EOF)
                {
                    // The change dialog opens only when the order box is filled and the payment
                    // index is 1. It is shown the grid's ValorNota (note plus agreement minus
                    // return) less any credit-voucher amount.
                    if (txtPedido.Text.Trim() != "" && fTbl.Field<int>("IndiceFormaPgto") == 1)
                    {
                        FrmTroco frm = new();
                        frm.txtApagar!.Text = (Convert.ToDecimal(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["ValorNota"].Value) - fTbl.Field<decimal>("ValorValeCredito")).ToString("0.00");
                        _ = frm.ShowDialog();
                        if (fTbl.Field<double>("MovCondValor") > 0)
                        {
                            tbl2.Clear();
                            tbl2.Add("Troco", Funcoes.glTroco);
                            // Replaces the old change amount with the new one on the cash
                            // condition row. With Valor 50, old change 0 and new change 20, the
                            // result is 70. A later pass with change 15 gives 70 + 15 - 20 = 65
                            // and Troco 15.
                            tbl2.Add("Valor", fTbl.Field<double>("MovCondValor") + Funcoes.glTroco - fTbl.Field<double>("MovCondTroco"));
                            Funcoes.glCommander!.AtribuirDataOperador(tbl2);
                            Funcoes.ExecuteService("UPDATE GERAL..MovimentoCondicaoPgto " + tbl2.Update(false) + " WHERE Controle = " + fTbl.Field<string>("MovCondCtrl"), "GERAL", Guid.NewGuid());
                        }
                    }
                }
            }

            AtualizarStatusECF(lblStatus, "Gravando histórico do pedido ...");
            // Records the history entry with the status code returned for type 2, before the
            // terminal is stamped on the related rows.
            GravaHistoricoPedido(ctrlMov, BuscaCodigoStatusTipo(2), false, "");
            tbl2.Clear();
            // The same one-field SET clause stamps this terminal on the order's vouchers, on the
            // order itself and on every installment of the order's titles.
            tbl2.Add("Terminal", Funcoes.glTerminalCodigo);
            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 + " UPDATE ValeTroco " + tbl2.Update(false) + " WHERE ControleNotaEmissao = " + ctrlMov + ";";
            Funcoes.glSql1 = Funcoes.glSql1 + " UPDATE Movimento " + tbl2.Update(false) + " WHERE Controle = " + ctrlMov + ";";
            Funcoes.glSql1 = Funcoes.glSql1 + " UPDATE TituloParcelas " + tbl2.Update(false) + " WHERE Controle IN (";
            Funcoes.glSql1 += "     SELECT TituloParcelas.Controle";
            Funcoes.glSql1 += "     FROM Titulo";
            Funcoes.glSql1 += "     INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
            Funcoes.glSql1 += "     WHERE Titulo.ControleNota = " + ctrlMov + "";
            Funcoes.glSql1 += " );";
            Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Fetches a status code through the BuscaCodigoStatusTipo procedure, passing the operator,
        /// profile and order. Returns 0 when no row comes back. It overwrites glSql1 and fTbl, so
        /// callers must not rely on either afterwards.
        /// </summary>
        private int BuscaCodigoStatusTipo(int byTipo, byte byPerfil = 0, double byCtrlMov = 0.0)
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @byStatus INT";
            Funcoes.glSql1 += " SET @byStatus = 0";
            Funcoes.glSql1 += " EXEC BuscaCodigoStatusTipo " + byTipo.ToString() + ", @byStatus OUTPUT," + Funcoes.glOperCodigo.ToString() + ", " + byPerfil.ToString() + ", " + byCtrlMov.ToString();
            Funcoes.glSql1 += " SELECT @byStatus AS Status";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (!fTbl.EOF)
                return fTbl.Field<int>("Status")!;
            else return 0;
        }

        /// <summary>
        /// The lookup only finds a row when the order's current status equals byStatusAGravar. For
        /// a status with Perfil 0 and NaoCriarTitulo 1, the order's titles are deleted unless a
        /// payment already exists. The history row is always written, with byAutomatico sent as 0
        /// or 1 and quotes in byObs doubled.
        /// </summary>
        private void GravaHistoricoPedido(double byCtrl, int byStatusAGravar, bool byAutomatico = false, string byObs = "", double byCtrlVinculo = 0)
        {
            Recordset tbl2 = new();
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT StatusPedido.Perfil, StatusPedido.NaoCriarTitulo, Movimento.Controle, Movimento.Nivel";
            Funcoes.glSql1 += " FROM StatusPedido";
            Funcoes.glSql1 += " INNER JOIN Movimento ON StatusPedido.Codigo = Movimento.StatusPedido";
            Funcoes.glSql1 += " WHERE StatusPedido.Codigo = " + byStatusAGravar.ToString() + " AND Movimento.Controle = " + byCtrl.ToString();
            tbl2.OpenService(Funcoes.glSql1, "StatusPedido", "GERAL");
            if (!tbl2.EOF)
            {
                if (tbl2.Field<int>("Perfil") == 0 && tbl2.Field<int>("NaoCriarTitulo") == 1)
                {
                    if (!Funcoes.JaTemPagamento(tbl2.Field<double>("Controle"), ""))
                        Funcoes.ExecuteService("EXEC Exclusao 'CRP0001', 'Titulo', 'WHERE ControleNota > 0 AND ControleNota =  " + tbl2.Field<string>("Controle") + "', 1", "GERAL", Guid.NewGuid());
                }
            }

            int bAutomatico;
            if (byAutomatico) bAutomatico = 1;
            else bAutomatico = 0;
            Funcoes.ExecuteService("EXEC GravaHistoricoPedido " + Funcoes.glOperCodigo.ToString() + ", " + Funcoes.glTerminalCodigo.ToString() + ", " + byCtrl.ToString() + ", " + byStatusAGravar.ToString() + ", " + bAutomatico.ToString() + ", '" + byObs?.Replace("'", "''") + "' ", "GERAL", Guid.NewGuid());
        }

        private void AtualizarStatusECF(Label byCampo, string byMensagem)
        {
            byCampo.Text = byMensagem;
        }

        /// <summary>
        /// F4 in a TextBoxEx opens the lookup for that box. The Up arrow moves to the previous
        /// field except in text and date controls. Both work even during a print, while F9 refresh
        /// is skipped when fBloqueado is 1.
        /// </summary>
        private void FrmImpCupom_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                if (ActiveControl is TextBoxEx)
                {
                    TextBoxEx lastFocusedTextBox = (TextBoxEx)ActiveControl;
                    Funcoes.ProcuraCadastroGeral(lastFocusedTextBox);
                }
            }
            fTecla = e.KeyCode;
            if (fTecla == Keys.Up)
            {
                if (ActiveControl is TextBoxEx || ActiveControl is ucData) { }
                else
                {
                    e.Handled = true;
                    System.Windows.Forms.SendKeys.Send("+{TAB}");
                }
            }

            if (fBloqueado == 1) return;
            if (e.KeyCode == Keys.F9) AtualizaGrid();
        }

        /// <summary>
        /// Ignored until the first activation has finished. Otherwise it refreshes and saves the
        /// choice as "True" or "False".
        /// </summary>
        private void ChkTodos_Click(object? sender, EventArgs e)
        {
            if (!fAtivo) return;
            AtualizaGrid();
            Funcoes.GravaEntradaPadrao("PedidoLojasTodosECFs", chkTodos.Checked.ToString());
        }

        /// <summary>
        /// Only stores the choice. Load sets this box from glPedidoLojasConfig.AtualizarLista.
        /// </summary>
        private void ChkAtualizarAuto_Click(object? sender, EventArgs e)
        {
            Funcoes.GravaEntradaPadrao("PedidoLojasAtualizaLista", chkAtualizarAuto.Checked.ToString());
        }

        private void CmdTroco_Click(object? sender, EventArgs e)
        {
            TelaTroco();
        }

        /// <summary>
        /// Opens the change dialog with the amount in txtTroco, then returns focus to the grid.
        /// </summary>
        private void TelaTroco()
        {
            FrmTroco frm = new();
            frm.txtApagar!.Text = txtTroco.Text;
            _ = frm.ShowDialog();
            _ = fGrid.Focus();
        }

        /// <summary>
        /// Runs its body only once, because fAtivo becomes true at the end. Load has already filled
        /// the status list by now, which is why the saved choice can be restored here.
        /// </summary>
        private void FrmImpCupom_Activated(object? sender, EventArgs e)
        {
            if (fAtivo) return;

            // Setting "0" uses the configured print branch and "1" uses this terminal's branch. A
            // resulting "0" (including the designer default) becomes branch 1.
            if (Funcoes.glPedidoLojasConfig.OutraFilialImpCupom == "0") txtFilial.Text = Funcoes.glPedidoLojasConfig.ImpressaoCupomFilial;
            if (Funcoes.glPedidoLojasConfig.OutraFilialImpCupom == "1") txtFilial.Text = Funcoes.glTermFilial.ToString();
            if (txtFilial.Text == "0") txtFilial.Text = "1";
            txtFilial.ProcuraCadastro();

            // Load the last selected values from the Registry back into the ComboBox cmbStatus.
            Funcoes.CarregarUltimaSelecaoComboBox(cmbStatus, RegistryKeyPath, ComboBoxRegistryKey);

            // Columns must exist before the first query, because AutoGenerateColumns is off and
            // rows bind only by DataPropertyName.
            MontaGrid();
            AtualizaGrid();
            fAtivo = true;
            _ = fGrid.Focus();
        }

        /// <summary>
        /// Any edit to the order list empties the grid, so no rows from a previous list can be
        /// printed until the list is refreshed.
        /// </summary>
        private void TxtPedido_TextChanged(object? sender, EventArgs e)
        {
            fGrid.DataSource = null;
        }

        private void UcData_LostFocus(object? sender, EventArgs e)
        {
            // An empty or invalid date is ignored. A valid date refreshes the list and is saved
            // for Load to restore next time.
            if (ucData.GetData() == "__/__/____") return;
            if (!Funcoes.IsDate(ucData.GetData())) return;
            AtualizaGrid();
            Interaction.SaveSetting("PedidoLojas", "txtData", "txtData", ucData.GetData());
        }

        /// <summary>
        /// Defines the grid's columns by hand. The hidden Cor, Controle and Forcli columns are read
        /// by RowPrePaint and DuploClickGrid.
        /// </summary>
        private void MontaGrid()
        {
            ucGrid1.SetOcultarNavegacao();
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 8, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            fGrid.Columns.Add("Cor", "Cor");
            fGrid.Columns["Cor"].ReadOnly = true;
            fGrid.Columns["Cor"].DataPropertyName = "Cor";
            fGrid.Columns["Cor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Cor"].Visible = false;

            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Controle"].Visible = false;

            fGrid.Columns.Add("Pedido", "Pedido");
            fGrid.Columns["Pedido"].ReadOnly = true;
            fGrid.Columns["Pedido"].DataPropertyName = "Pedido";
            fGrid.Columns["Pedido"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Pedido"].Width = 60;

            fGrid.Columns.Add("Data", "Data");
            fGrid.Columns["Data"].ReadOnly = true;
            fGrid.Columns["Data"].DataPropertyName = "Data";
            fGrid.Columns["Data"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Data"].Width = 70;

            fGrid.Columns.Add("ValorNota", "Valor Nota");
            fGrid.Columns["ValorNota"].ReadOnly = true;
            fGrid.Columns["ValorNota"].DataPropertyName = "ValorNota";
            fGrid.Columns["ValorNota"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["ValorNota"].Width = 70;

            fGrid.Columns.Add("Forcli", "Forcli");
            fGrid.Columns["Forcli"].ReadOnly = true;
            fGrid.Columns["Forcli"].DataPropertyName = "Forcli";
            fGrid.Columns["Forcli"].Visible = false;

            fGrid.Columns.Add("NomeCliente", "Cliente");
            fGrid.Columns["NomeCliente"].ReadOnly = true;
            fGrid.Columns["NomeCliente"].DataPropertyName = "NomeCliente";
            fGrid.Columns["NomeCliente"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NomeCliente"].Width = 200;

            fGrid.Columns.Add("NomeVendedor", "Vendedor");
            fGrid.Columns["NomeVendedor"].ReadOnly = true;
            fGrid.Columns["NomeVendedor"].DataPropertyName = "NomeVendedor";
            fGrid.Columns["NomeVendedor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NomeVendedor"].Width = 100;

            DataGridViewButtonColumn byColuna = new()
            {
                Name = "",
                Text = "",
                UseColumnTextForButtonValue = true
            };
            // After seven columns (Cor through NomeCliente), index 7 puts the button between
            // Cliente and Vendedor and moves NomeVendedor to 8. Its empty Name means it can only
            // be reached by index.
            fGrid.Columns.Insert(7, byColuna);
            fGrid.Columns[7].Width = 25;

            fGrid.Columns.Add("NomeFormaPgto", "Forma Pgto");
            fGrid.Columns["NomeFormaPgto"].ReadOnly = true;
            fGrid.Columns["NomeFormaPgto"].DataPropertyName = "NomeFormaPgto";
            fGrid.Columns["NomeFormaPgto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NomeFormaPgto"].Width = 100;

            fGrid.Columns.Add("NomeStatus", "Status");
            fGrid.Columns["NomeStatus"].ReadOnly = true;
            fGrid.Columns["NomeStatus"].DataPropertyName = "NomeStatus";
            fGrid.Columns["NomeStatus"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NomeStatus"].Width = 100;

            fGrid.Columns.Add("ECF", "ECF");
            fGrid.Columns["ECF"].ReadOnly = true;
            fGrid.Columns["ECF"].DataPropertyName = "ECF";
            fGrid.Columns["ECF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["ECF"].Width = 27;

            fGrid.Columns.Add("ValorICMS", "R$ ICMS");
            fGrid.Columns["ValorICMS"].ReadOnly = true;
            fGrid.Columns["ValorICMS"].DataPropertyName = "ValorICMS";
            fGrid.Columns["ValorICMS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["ValorICMS"].Width = 67;
        }

        /// <summary>
        /// Builds the list query from the form's filters and loads it into ucGrid1, paged by
        /// glRegsPorPaginaGrid. The filters are the date, branch, order numbers, client, status,
        /// terminal and operator.
        /// </summary>
        private void AtualizaGrid()
        {
            string sCondPedido = "";
            string[] pedidos = new string[999];
            string sSql;
            string sFilial = Funcoes.SoNumeros(txtFilial.Text, "", false);

            int info;
            if (txtPedido.Text.Trim() != "")
            {
                // A trailing comma is dropped and each piece is reduced to its digits.
                // "151,164,166," becomes the IN list 151,164,166.
                if (txtPedido.Text.Substring(txtPedido.Text.Length - 1) == ",") txtPedido.Text = txtPedido.Text.Substring(0, txtPedido.Text.Length - 1);
                pedidos = Strings.Split(txtPedido.Text, ",", -1);
                for (info = 0; info < pedidos.Length; ++info)
                    sCondPedido = sCondPedido + Funcoes.SoNumeros(pedidos[info], "", false) + ",";
                if (sCondPedido != "") sCondPedido = sCondPedido.Substring(0, sCondPedido.Length - 1);
            }

            sSql = "";
            sSql += " SELECT Movimento.Controle, Movimento.Pedido, PedidoPocketPC.Pedido AS PedidoPDA, Movimento.Forcli, Forcli.Nome AS NomeCliente, Movimento.Data, (ValorNota + ValorConvenio - ValorDevolucao) AS ValorNota,";
            sSql += " CASE WHEN IndiceFormaPgto = 8 THEN CONVERT(VARCHAR(3), (SELECT MAX(Parcela) FROM NotaSaidaParcela WHERE Controle = Movimento.Controle)) + 'X - ' + CondicoesPgto.Nome ELSE CondicoesPgto.Nome END AS NomeFormaPgto,";
            sSql += " Vendedor.Nome AS NomeVendedor, Movimento.ECF, StatusPedido.Nome AS NomeStatus, StatusPedido.Cor, Movimento.ValorICMS";
            sSql += " FROM Movimento";
            sSql += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            sSql += " LEFT JOIN PedidoPocketPC ON Movimento.Controle = PedidoPocketPC.Controle";
            sSql += " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
            sSql += " LEFT JOIN Vendedor ON Movimento.Representante = Vendedor.Codigo";
            sSql += " LEFT JOIN StatusPedido ON Movimento.StatusPedido = StatusPedido.Codigo";
            // The pbCtrlMov order is admitted whatever its level and number. It still has to pass
            // every AND filter that follows. Setting "0" accepts level 7 only, any other value
            // accepts levels 3 and 7.
            if (Funcoes.glPedidoLojasConfig.RelacionarPedidosNotaSaida == "0") sSql = sSql + " WHERE (Movimento.Controle = " + pbCtrlMov.ToString() + " OR (Movimento.Nivel = 7 AND Movimento.Pedido > 0))"; else sSql = sSql + " WHERE (Movimento.Controle = " + pbCtrlMov.ToString() + " OR (Movimento.Nivel IN (3,7) AND Movimento.Pedido > 0))";
            sSql = sSql + " AND Movimento.Nota = 0 AND Movimento.Data >= " + Funcoes.DataPesquisa(ucData.GetData());
            sSql = sSql + " AND (Movimento.Filial = " + sFilial + " OR Movimento.FilialInclusao = " + sFilial + ")";
            sSql += " AND Movimento.Especie <> 'COND' AND Movimento.Especie <> 'EF' AND Movimento.Especie <> 'VPR' AND (ValorProdutos > 0 OR ValorNota > 0)";
            sSql += " AND Movimento.PedidoFinalizado <> 0";
            sSql += " AND Movimento.Origem <> 5 AND Movimento.TipoOperacaoCod <> 4";
            // A branch above 0 narrows the Filial-or-FilialInclusao test above to Filial alone.
            if (Convert.ToInt32(txtFilial.Text) > 0) sSql = sSql + " AND Movimento.Filial = " + sFilial;
            if (sCondPedido != "") sSql = sSql + " AND Movimento.Pedido IN (" + sCondPedido + ")";
            if (Funcoes.glPedidoLojasConfig.NaoMostrarPedidoImpressoNoImpCupom == "1") sSql += " AND Movimento.Impresso <> 9";
            // A client of "0" or empty means no client filter.
            if (txtCliente.Text != "0" && txtCliente.Text != "") sSql = sSql + " AND Movimento.Forcli = " + Funcoes.SoNumeros(txtCliente.Text, "", false);
            if (cmbStatus.Items.Count > 0)
            {
                // A selected status code of "0" means no status filter.
                if (Convert.ToString(cmbStatus.SelectedValue) != "0")
                    sSql = sSql + " AND Movimento.StatusPedido = " + cmbStatus.SelectedValue;
            }

            // Unless "other terminals" is checked, the list is limited to this terminal's ECF and
            // terminal code, each only when it is above 0.
            if (!chkTodos.Checked)
            {
                if (!(fECF <= 0)) sSql = sSql + " AND Movimento.ECF = " + fECF.ToString();

                if (!(fTerminal <= 0)) sSql = sSql + " AND Movimento.Terminal = " + fTerminal.ToString();
            }

            // With the own-orders setting "1", a nonzero operator whose permission string has '0'
            // at index 13 sees only orders they created.
            if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1" && Funcoes.glOperCodigo != 0 && Funcoes.glOperPermissao.Substring(13, 1) == "0") sSql = sSql + " AND Movimento.Operador = " + Funcoes.glOperCodigo.ToString();
            sSql += " ORDER BY Movimento.Data DESC, Movimento.Pedido DESC";
            ucGrid1.SetAtualizarGrid(sSql, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid);
            fGrid.RowPrePaint += FGrid_RowPrePaint;

            // Each refresh resets the change caption and hides the change button.
            lblCaptionTroco.Text = "R$ Últ. Troco:";
            cmdTroco.Visible = false;
            if (fGrid.RowCount > 0)
            {
                for (info = 1; info <= fGrid.RowCount - 1; info++)
                {
                    // Focus goes to column 2, Pedido, the first visible column, since columns 0
                    // and 1 are hidden.
                    if (Convert.ToDouble(fGrid.Rows[info].Cells["Controle"].Value) == pbCtrlMov)
                        ucGrid1.SetCellFocus(info, 2);
                }
            }

            _ = ucGrid1.Focus();
        }

        private void FGrid_RowPrePaint(object? sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (fGrid.Rows[e.RowIndex].IsNewRow) return;
            // Each row's background comes from its status colour. A row with no colour value, as
            // from a status missing in the join, keeps the default background.
            string clr = Convert.ToString(fGrid.Rows[e.RowIndex].Cells["Cor"].Value);
            if (string.IsNullOrEmpty(clr)) return;
            fGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Funcoes.ConverterCorDecimal(clr);
        }

        /// <summary>
        /// Runs before the first Activated. It sets the filter defaults, configures the branch and
        /// client lookups and loads the status list.
        /// </summary>
        private void FrmImpCupom_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            fBloqueado = 0;
            if (Funcoes.glGERALConfig.ImpCupomTodosECFs == "0") chkTodos.Checked = false;
            else chkTodos.Checked = true;

            // Clears any alternative cupom type left in the shared static, so ImprimeCupomNovo
            // uses the configured type unless something sets it again.
            Funcoes.glCodCupomAlternativo = 0;

            txtFilial.ListaPesquisa = "FILIAL";
            txtFilial.Sql = "SELECT Codigo, Nome FROM CRP0001..Filial WHERE Codigo = ?";
            txtFilial.txtNome = txtNomeFilial;
            txtFilial.Base = "CRP0001";
            txtFilial.Service = Funcoes.glServico;
            // Any edit marks the branch as not yet found. Leaving the box looks it up again in
            // CRP0001.
            txtFilial.TextChanged += new EventHandler((s, ev) =>
            {
                txtFilial.Existe = false;
            });
            txtFilial.Leave += new EventHandler((s, ev) =>
            {
                ; txtFilial.ProcuraCadastroLocal("CRP0001");
            });
            cmdListaFilial.Click += new EventHandler((s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtFilial);
            });

            txtCliente.ListaPesquisa = "FORCLI";
            txtCliente.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes FROM Forcli WHERE Codigo = ?";
            txtCliente.txtNome = txtNomeCliente;
            txtCliente.Base = "GERAL";
            txtCliente.Service = Funcoes.glServico;
            // Same pattern for the client, looked up in GERAL.
            txtCliente.TextChanged += new EventHandler((s, ev) =>
            {
                txtCliente.Existe = false;
            });
            txtCliente.Leave += new EventHandler((s, ev) =>
            {
                ; txtCliente.ProcuraCadastroLocal("GERAL");
            });
            cmdListaCliente.Click += new EventHandler((s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtCliente);
            });

            // Starts from the date saved by UcData_LostFocus, or today. A nonzero days-back
            // setting replaces it: with "3", the list starts three days before fHoje.
            ucData.SetData(Interaction.GetSetting("PedidoLojas", "txtData", "txtData", fHoje.ToString("dd/MM/yyyy")));

            string sDado;
            sDado = Funcoes.glPedidoLojasConfig.ImpCupomMostrarPedidoDiasAtras;
            if (sDado != "0" && sDado != "")
                ucData.SetData(fHoje.AddDays(Convert.ToInt32(sDado) * -1).ToString("dd/MM/yyyy"));
            // The setting is stored as "0" or "1" and becomes the checkbox state through
            // Convert.ToInt32.
            chkAtualizarAuto.Checked = Convert.ToBoolean(Convert.ToInt32(Funcoes.glPedidoLojasConfig.AtualizarLista));
            fECF = Funcoes.glTermECF;
            fTerminal = Funcoes.glTerminalCodigo;

            CarregaStatus();
        }

        /// <summary>
        /// Binds the status combo to the Perfil 0 statuses, ordered by Ordem and then Nome. Codigo
        /// is the value read by AtualizaGrid, and Nome is the text saved in the settings.
        /// </summary>
        private void CarregaStatus()
        {
            cmbStatus.Items.Clear();

            Recordset tbl = new();

            string sSql = @" SELECT ISNULL(StatusPedido.Codigo,0) AS Codigo, 
                                    ISNULL(StatusPedido.Nome,'NÃO INFORMADO') AS Nome 
                             FROM StatusPedido 
                             WHERE StatusPedido.Perfil = 0 
                             ORDER BY StatusPedido.Ordem, StatusPedido.Nome";

            // Buscar dados
            tbl.OpenService(sSql, "StatusPedido", "GERAL");
            // Binding the data source changes the selection while fAtivo is still false, so
            // CmbStatus_SelectedIndexChanged ignores it.
            cmbStatus.DataSource = tbl.DataTable;
            cmbStatus.DisplayMember = "Nome";
            cmbStatus.ValueMember = "Codigo";

        }

        /// <summary>
        /// Disposes the components container when there is one, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and attaches Load. The other handlers are wired in the
        /// constructor. KeyPreview is set true here, which is what lets the form-level KeyDown and
        /// KeyPress see keys before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new(typeof(FrmImpCupom));
            txtNomeFilial = new TextBoxEx();
            txtFilial = new TextBoxEx();
            label16 = new Label();
            cmdListaFilial = new MyCommandButtonNET();
            txtNomeCliente = new TextBoxEx();
            txtCliente = new TextBoxEx();
            label3 = new Label();
            cmdListaCliente = new MyCommandButtonNET();
            label2 = new Label();
            txtPedido = new TextBoxEx();
            label1 = new Label();
            label4 = new Label();
            label5 = new Label();
            cmbStatus = new ComboBox();
            chkTodos = new CheckBox();
            chkAtualizarAuto = new CheckBox();
            cmdNovaPesquisa = new MyCommandButtonNET();
            label6 = new Label();
            lblStatus = new Label();
            cmdTroco = new MyCommandButtonNET();
            txtTroco = new TextBoxEx();
            lblCaptionTroco = new Label();
            ucGrid1 = new UcGrid();
            ucData = new ucData();
            SuspendLayout();
            // 
            // txtNomeFilial
            // 
            txtNomeFilial.Aver = "";
            txtNomeFilial.BackColor = SystemColors.Window;
            txtNomeFilial.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeFilial.BackColorNormal = SystemColors.Window;
            txtNomeFilial.BackColorObrigatorio = Color.MistyRose;
            txtNomeFilial.Base = null;
            txtNomeFilial.CampoTela = "1";
            txtNomeFilial.CasasDecimais = 0;
            txtNomeFilial.DBCampo = "";
            txtNomeFilial.Enabled = false;
            txtNomeFilial.Existe = false;
            txtNomeFilial.ListaPesquisa = "";
            txtNomeFilial.Location = new Point(261, 42);
            txtNomeFilial.Mascara = "";
            txtNomeFilial.MinLength = 0;
            txtNomeFilial.Name = "txtNomeFilial";
            txtNomeFilial.Obrigatorio = false;
            txtNomeFilial.PermiteNegativo = false;
            txtNomeFilial.Service = null;
            txtNomeFilial.SimularEnter = true;
            txtNomeFilial.Size = new Size(368, 22);
            txtNomeFilial.Sql = "Select * from T Where Codigo = ?";
            txtNomeFilial.SQLite = false;
            txtNomeFilial.Tabela = null;
            txtNomeFilial.TabIndex = 10072;
            txtNomeFilial.TabStop = false;
            txtNomeFilial.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            txtNomeFilial.txtNome = null;
            txtNomeFilial.ValorPadrao = "";
            txtNomeFilial.Value = "";
            // 
            // txtFilial
            // 
            txtFilial.Aver = "FILIAL";
            txtFilial.BackColor = SystemColors.Window;
            txtFilial.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtFilial.BackColorNormal = SystemColors.Window;
            txtFilial.BackColorObrigatorio = Color.MistyRose;
            txtFilial.Base = null;
            txtFilial.CampoTela = "1";
            txtFilial.CasasDecimais = 0;
            txtFilial.DBCampo = "";
            txtFilial.Existe = true;
            txtFilial.ListaPesquisa = "";
            txtFilial.Location = new Point(124, 42);
            txtFilial.Mascara = "";
            txtFilial.MinLength = 0;
            txtFilial.Name = "txtFilial";
            txtFilial.Obrigatorio = false;
            txtFilial.PermiteNegativo = false;
            txtFilial.Service = null;
            txtFilial.SimularEnter = true;
            txtFilial.Size = new Size(96, 22);
            txtFilial.Sql = "Select * from T Where Codigo = ?";
            txtFilial.SQLite = false;
            txtFilial.Tabela = null;
            txtFilial.TabIndex = 1;
            txtFilial.Text = "0";
            txtFilial.TextAlign = HorizontalAlignment.Right;
            txtFilial.TipoCampo = TextBoxEx.TipoCampoConstants.Numero;
            txtFilial.txtNome = null;
            txtFilial.ValorPadrao = "0";
            txtFilial.Value = "0";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(88, 45);
            label16.Name = "label16";
            label16.Size = new Size(34, 13);
            label16.TabIndex = 10070;
            label16.Text = "Filial:";
            // 
            // cmdListaFilial
            // 
            cmdListaFilial.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdListaFilial.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaFilial.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaFilial.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaFilial.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaFilial.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaFilial.BackgroundImageLayout = ImageLayout.None;
            cmdListaFilial.BorderColor = Color.Gray;
            cmdListaFilial.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecNormal;
            cmdListaFilial.Depth = 2;
            cmdListaFilial.DepthEvent = MyCommandButtonNET.ecEvents.ecNormal | MyCommandButtonNET.ecEvents.ecOver;
            cmdListaFilial.DropDownPicture = null;
            cmdListaFilial.DropDownWidth = 18;
            cmdListaFilial.ForeColor = SystemColors.ControlText;
            cmdListaFilial.ForeColorDisabled = Color.Silver;
            cmdListaFilial.ForeColorDown = SystemColors.ControlText;
            cmdListaFilial.ForeColorFocus = SystemColors.ControlText;
            cmdListaFilial.ForeColorOver = SystemColors.HotTrack;
            cmdListaFilial.GradientMode = LinearGradientMode.ForwardDiagonal;
            cmdListaFilial.Image = (Image)resources.GetObject("cmdListaFilial.Image");
            cmdListaFilial.ImageDisabled = (Image)resources.GetObject("cmdListaFilial.ImageDisabled");
            cmdListaFilial.ImageDown = null;
            cmdListaFilial.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
            cmdListaFilial.ImageFocus = (Image)resources.GetObject("cmdListaFilial.ImageFocus");
            cmdListaFilial.ImageOffset = new Point(0, 0);
            cmdListaFilial.ImageOver = (Image)resources.GetObject("cmdListaFilial.ImageOver");
            cmdListaFilial.Location = new Point(226, 38);
            cmdListaFilial.Name = "cmdListaFilial";
            cmdListaFilial.Size = new Size(29, 26);
            cmdListaFilial.TabIndex = 10069;
            cmdListaFilial.TabStop = false;
            cmdListaFilial.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
            cmdListaFilial.TextEffectSize = 1F;
            cmdListaFilial.TextFadeCycle = -1;
            cmdListaFilial.TextFadeSpeed = 10;
            cmdListaFilial.TextOffset = new Point(0, 0);
            cmdListaFilial.UseVisualStyleBackColor = false;
            // 
            // txtNomeCliente
            // 
            txtNomeCliente.Aver = "";
            txtNomeCliente.BackColor = SystemColors.Window;
            txtNomeCliente.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeCliente.BackColorNormal = SystemColors.Window;
            txtNomeCliente.BackColorObrigatorio = Color.MistyRose;
            txtNomeCliente.Base = null;
            txtNomeCliente.CampoTela = "1";
            txtNomeCliente.CasasDecimais = 0;
            txtNomeCliente.DBCampo = "";
            txtNomeCliente.Enabled = false;
            txtNomeCliente.Existe = false;
            txtNomeCliente.ListaPesquisa = "";
            txtNomeCliente.Location = new Point(261, 72);
            txtNomeCliente.Mascara = "";
            txtNomeCliente.MinLength = 0;
            txtNomeCliente.Name = "txtNomeCliente";
            txtNomeCliente.Obrigatorio = false;
            txtNomeCliente.PermiteNegativo = false;
            txtNomeCliente.Service = null;
            txtNomeCliente.SimularEnter = true;
            txtNomeCliente.Size = new Size(368, 22);
            txtNomeCliente.Sql = "Select * from T Where Codigo = ?";
            txtNomeCliente.SQLite = false;
            txtNomeCliente.Tabela = null;
            txtNomeCliente.TabIndex = 10067;
            txtNomeCliente.TabStop = false;
            txtNomeCliente.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            txtNomeCliente.txtNome = null;
            txtNomeCliente.ValorPadrao = "";
            txtNomeCliente.Value = "";
            // 
            // txtCliente
            // 
            txtCliente.Aver = "CLIENTE";
            txtCliente.BackColor = SystemColors.Window;
            txtCliente.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCliente.BackColorNormal = SystemColors.Window;
            txtCliente.BackColorObrigatorio = Color.MistyRose;
            txtCliente.Base = null;
            txtCliente.CampoTela = "1";
            txtCliente.CasasDecimais = 0;
            txtCliente.DBCampo = "";
            txtCliente.Existe = true;
            txtCliente.ListaPesquisa = "";
            txtCliente.Location = new Point(124, 72);
            txtCliente.Mascara = "";
            txtCliente.MinLength = 0;
            txtCliente.Name = "txtCliente";
            txtCliente.Obrigatorio = false;
            txtCliente.PermiteNegativo = false;
            txtCliente.Service = null;
            txtCliente.SimularEnter = true;
            txtCliente.Size = new Size(96, 22);
            txtCliente.Sql = "Select * from T Where Codigo = ?";
            txtCliente.SQLite = false;
            txtCliente.Tabela = null;
            txtCliente.TabIndex = 2;
            txtCliente.Text = "0";
            txtCliente.TextAlign = HorizontalAlignment.Right;
            txtCliente.TipoCampo = TextBoxEx.TipoCampoConstants.Numero;
            txtCliente.txtNome = null;
            txtCliente.ValorPadrao = "0";
            txtCliente.Value = "0";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(76, 75);
            label3.Name = "label3";
            label3.Size = new Size(46, 13);
            label3.TabIndex = 10066;
            label3.Text = "Cliente:";
            // 
            // cmdListaCliente
            // 
            cmdListaCliente.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdListaCliente.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaCliente.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaCliente.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaCliente.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaCliente.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaCliente.BackgroundImageLayout = ImageLayout.None;
            cmdListaCliente.BorderColor = Color.Gray;
            cmdListaCliente.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecNormal;
            cmdListaCliente.Depth = 2;
            cmdListaCliente.DepthEvent = MyCommandButtonNET.ecEvents.ecNormal | MyCommandButtonNET.ecEvents.ecOver;
            cmdListaCliente.DropDownPicture = null;
            cmdListaCliente.DropDownWidth = 18;
            cmdListaCliente.ForeColor = SystemColors.ControlText;
            cmdListaCliente.ForeColorDisabled = Color.Silver;
            cmdListaCliente.ForeColorDown = SystemColors.ControlText;
            cmdListaCliente.ForeColorFocus = SystemColors.ControlText;
            cmdListaCliente.ForeColorOver = Color.Black;
            cmdListaCliente.GradientMode = LinearGradientMode.ForwardDiagonal;
            cmdListaCliente.Image = (Image)resources.GetObject("cmdListaCliente.Image");
            cmdListaCliente.ImageDisabled = (Image)resources.GetObject("cmdListaCliente.ImageDisabled");
            cmdListaCliente.ImageDown = null;
            cmdListaCliente.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
            cmdListaCliente.ImageFocus = (Image)resources.GetObject("cmdListaCliente.ImageFocus");
            cmdListaCliente.ImageOffset = new Point(0, 0);
            cmdListaCliente.ImageOver = (Image)resources.GetObject("cmdListaCliente.ImageOver");
            cmdListaCliente.Location = new Point(226, 68);
            cmdListaCliente.Name = "cmdListaCliente";
            cmdListaCliente.Size = new Size(29, 26);
            cmdListaCliente.TabIndex = 10065;
            cmdListaCliente.TabStop = false;
            cmdListaCliente.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
            cmdListaCliente.TextEffectSize = 1F;
            cmdListaCliente.TextFadeCycle = -1;
            cmdListaCliente.TextFadeSpeed = 10;
            cmdListaCliente.TextOffset = new Point(0, 0);
            cmdListaCliente.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 17);
            label2.Name = "label2";
            label2.Size = new Size(106, 13);
            label2.TabIndex = 10064;
            label2.Text = "Mostrar a partir de:";
            // 
            // txtPedido
            // 
            txtPedido.Aver = "";
            txtPedido.BackColor = SystemColors.Window;
            txtPedido.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtPedido.BackColorNormal = SystemColors.Window;
            txtPedido.BackColorObrigatorio = Color.MistyRose;
            txtPedido.Base = null;
            txtPedido.CampoTela = "1";
            txtPedido.CasasDecimais = 0;
            txtPedido.DBCampo = "";
            txtPedido.Existe = false;
            txtPedido.ListaPesquisa = "";
            txtPedido.Location = new Point(124, 104);
            txtPedido.Mascara = "";
            txtPedido.MinLength = 0;
            txtPedido.Name = "txtPedido";
            txtPedido.Obrigatorio = false;
            txtPedido.PermiteNegativo = false;
            txtPedido.Service = null;
            txtPedido.SimularEnter = true;
            txtPedido.Size = new Size(217, 22);
            txtPedido.Sql = "Select * from T Where Codigo = ?";
            txtPedido.SQLite = false;
            txtPedido.Tabela = null;
            txtPedido.TabIndex = 3;
            txtPedido.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            txtPedido.txtNome = null;
            txtPedido.ValorPadrao = "";
            txtPedido.Value = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 109);
            label1.Name = "label1";
            label1.Size = new Size(110, 13);
            label1.TabIndex = 10075;
            label1.Text = "Relação de Pedidos:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = Color.Gray;
            label4.Location = new Point(347, 109);
            label4.Name = "label4";
            label4.Size = new Size(188, 13);
            label4.TabIndex = 10076;
            label4.Text = "Separar por virgula. Ex: 151,164,166";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(258, 16);
            label5.Name = "label5";
            label5.Size = new Size(42, 13);
            label5.TabIndex = 10077;
            label5.Text = "Status:";
            // 
            // cmbStatus
            // 
            cmbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbStatus.FormattingEnabled = true;
            cmbStatus.Location = new Point(304, 13);
            cmbStatus.Name = "cmbStatus";
            cmbStatus.Size = new Size(325, 21);
            cmbStatus.TabIndex = 5;
            // 
            // chkTodos
            // 
            chkTodos.AutoSize = true;
            chkTodos.Location = new Point(635, 45);
            chkTodos.Name = "chkTodos";
            chkTodos.Size = new Size(214, 17);
            chkTodos.TabIndex = 10079;
            chkTodos.Text = "Mostrar pedidos de outros terminais";
            chkTodos.UseVisualStyleBackColor = true;
            // 
            // chkAtualizarAuto
            // 
            chkAtualizarAuto.AutoSize = true;
            chkAtualizarAuto.Location = new Point(635, 68);
            chkAtualizarAuto.Name = "chkAtualizarAuto";
            chkAtualizarAuto.Size = new Size(188, 17);
            chkAtualizarAuto.TabIndex = 10080;
            chkAtualizarAuto.Text = "Atualizar lista Automaticamente";
            chkAtualizarAuto.UseVisualStyleBackColor = true;
            // 
            // cmdNovaPesquisa
            // 
            cmdNovaPesquisa.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdNovaPesquisa.BackColor = Color.FromArgb(15, 86, 130);
            cmdNovaPesquisa.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdNovaPesquisa.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdNovaPesquisa.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdNovaPesquisa.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdNovaPesquisa.BackgroundImageLayout = ImageLayout.None;
            cmdNovaPesquisa.BorderColor = Color.Gray;
            cmdNovaPesquisa.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecNormal;
            cmdNovaPesquisa.Depth = 2;
            cmdNovaPesquisa.DepthEvent = MyCommandButtonNET.ecEvents.ecNormal | MyCommandButtonNET.ecEvents.ecOver;
            cmdNovaPesquisa.DropDownPicture = null;
            cmdNovaPesquisa.DropDownWidth = 18;
            cmdNovaPesquisa.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdNovaPesquisa.ForeColor = Color.White;
            cmdNovaPesquisa.ForeColorDisabled = Color.Gray;
            cmdNovaPesquisa.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdNovaPesquisa.ForeColorFocus = Color.White;
            cmdNovaPesquisa.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdNovaPesquisa.GradientMode = LinearGradientMode.ForwardDiagonal;
            cmdNovaPesquisa.Image = null;
            cmdNovaPesquisa.ImageDisabled = null;
            cmdNovaPesquisa.ImageDown = null;
            cmdNovaPesquisa.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
            cmdNovaPesquisa.ImageFocus = null;
            cmdNovaPesquisa.ImageOffset = new Point(0, 0);
            cmdNovaPesquisa.ImageOver = null;
            cmdNovaPesquisa.Location = new Point(541, 100);
            cmdNovaPesquisa.Name = "cmdNovaPesquisa";
            cmdNovaPesquisa.Size = new Size(151, 31);
            cmdNovaPesquisa.TabIndex = 4;
            cmdNovaPesquisa.Text = "F9 - Atualizar Lista";
            cmdNovaPesquisa.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
            cmdNovaPesquisa.TextEffectSize = 1F;
            cmdNovaPesquisa.TextFadeCycle = -1;
            cmdNovaPesquisa.TextFadeSpeed = 10;
            cmdNovaPesquisa.TextOffset = new Point(0, 0);
            cmdNovaPesquisa.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label6.BackColor = Color.FromArgb(15, 86, 130);
            label6.Location = new Point(-6, 408);
            label6.Name = "label6";
            label6.Size = new Size(869, 33);
            label6.TabIndex = 10085;
            label6.Visible = false;
            // 
            // lblStatus
            // 
            lblStatus.BackColor = Color.FromArgb(15, 86, 130);
            lblStatus.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblStatus.ForeColor = Color.White;
            lblStatus.Location = new Point(6, 417);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(641, 22);
            lblStatus.TabIndex = 10086;
            lblStatus.Text = "Status ...";
            lblStatus.Visible = false;
            // 
            // cmdTroco
            // 
            cmdTroco.Appearance = MyCommandButtonNET.ecAppearance.ecFlat;
            cmdTroco.BackColor = Color.White;
            cmdTroco.BackColorDisabled = Color.White;
            cmdTroco.BackColorDown = Color.White;
            cmdTroco.BackColorFocus = Color.White;
            cmdTroco.BackColorOver = Color.FromArgb(15, 86, 130);
            cmdTroco.BackgroundImageLayout = ImageLayout.None;
            cmdTroco.BorderColor = Color.White;
            cmdTroco.BorderDrawEvent = MyCommandButtonNET.ecEvents.ecOver | MyCommandButtonNET.ecEvents.ecDown;
            cmdTroco.Depth = 2;
            cmdTroco.DepthEvent = MyCommandButtonNET.ecEvents.ecNormal | MyCommandButtonNET.ecEvents.ecOver;
            cmdTroco.DropDownPicture = null;
            cmdTroco.DropDownWidth = 18;
            cmdTroco.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdTroco.ForeColor = Color.FromArgb(15, 86, 130);
            cmdTroco.ForeColorDisabled = Color.Gray;
            cmdTroco.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdTroco.ForeColorFocus = Color.FromArgb(15, 86, 130);
            cmdTroco.ForeColorOver = Color.White;
            cmdTroco.GradientMode = LinearGradientMode.ForwardDiagonal;
            cmdTroco.Image = null;
            cmdTroco.ImageDisabled = null;
            cmdTroco.ImageDown = null;
            cmdTroco.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNone;
            cmdTroco.ImageFocus = null;
            cmdTroco.ImageOffset = new Point(0, 0);
            cmdTroco.ImageOver = null;
            cmdTroco.Location = new Point(815, 414);
            cmdTroco.Name = "cmdTroco";
            cmdTroco.Size = new Size(29, 21);
            cmdTroco.TabIndex = 10087;
            cmdTroco.TabStop = false;
            cmdTroco.Text = "R$";
            cmdTroco.TextEffect = MyCommandButtonNET.ecTextEffect.ecNone;
            cmdTroco.TextEffectSize = 1F;
            cmdTroco.TextFadeCycle = -1;
            cmdTroco.TextFadeSpeed = 10;
            cmdTroco.TextOffset = new Point(0, 0);
            cmdTroco.UseVisualStyleBackColor = false;
            // 
            // txtTroco
            // 
            txtTroco.Aver = "FILIAL";
            txtTroco.BackColor = Color.Gold;
            txtTroco.BackColorFocus = Color.Gold;
            txtTroco.BackColorNormal = Color.Gold;
            txtTroco.BackColorObrigatorio = Color.MistyRose;
            txtTroco.Base = null;
            txtTroco.BorderStyle = BorderStyle.FixedSingle;
            txtTroco.CampoTela = "1";
            txtTroco.CasasDecimais = 2;
            txtTroco.DBCampo = "";
            txtTroco.Existe = true;
            txtTroco.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtTroco.ListaPesquisa = "";
            txtTroco.Location = new Point(713, 412);
            txtTroco.Mascara = "";
            txtTroco.MinLength = 0;
            txtTroco.Name = "txtTroco";
            txtTroco.Obrigatorio = false;
            txtTroco.PermiteNegativo = false;
            txtTroco.Service = null;
            txtTroco.SimularEnter = true;
            txtTroco.Size = new Size(96, 25);
            txtTroco.Sql = "Select * from T Where Codigo = ?";
            txtTroco.SQLite = false;
            txtTroco.Tabela = null;
            txtTroco.TabIndex = 10088;
            txtTroco.Text = "0,00";
            txtTroco.TextAlign = HorizontalAlignment.Right;
            txtTroco.TipoCampo = TextBoxEx.TipoCampoConstants.Numero;
            txtTroco.txtNome = null;
            txtTroco.ValorPadrao = "0,00";
            txtTroco.Value = "0,00";
            // 
            // lblCaptionTroco
            // 
            lblCaptionTroco.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblCaptionTroco.AutoSize = true;
            lblCaptionTroco.BackColor = SystemColors.Control;
            lblCaptionTroco.ForeColor = Color.Black;
            lblCaptionTroco.Location = new Point(621, 418);
            lblCaptionTroco.Name = "lblCaptionTroco";
            lblCaptionTroco.Size = new Size(54, 13);
            lblCaptionTroco.TabIndex = 10089;
            lblCaptionTroco.Text = "R$ Troco:";
            lblCaptionTroco.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucGrid1
            // 
            ucGrid1.Location = new Point(9, 134);
            ucGrid1.Margin = new Padding(0);
            ucGrid1.Name = "ucGrid1";
            ucGrid1.Size = new Size(838, 262);
            ucGrid1.TabIndex = 10084;
            // 
            // ucData
            // 
            ucData.AutoSize = true;
            ucData.Location = new Point(124, 12);
            ucData.Margin = new Padding(0);
            ucData.MaximumSize = new Size(131, 27);
            ucData.MinimumSize = new Size(131, 27);
            ucData.Name = "ucData";
            ucData.Size = new Size(131, 27);
            ucData.TabIndex = 0;
            // 
            // FrmImpCupom
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(856, 450);
            Controls.Add(txtTroco);
            Controls.Add(lblCaptionTroco);
            Controls.Add(cmdTroco);
            Controls.Add(lblStatus);
            Controls.Add(label6);
            Controls.Add(ucGrid1);
            Controls.Add(cmdNovaPesquisa);
            Controls.Add(chkAtualizarAuto);
            Controls.Add(chkTodos);
            Controls.Add(cmbStatus);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label1);
            Controls.Add(txtPedido);
            Controls.Add(txtNomeFilial);
            Controls.Add(txtFilial);
            Controls.Add(label16);
            Controls.Add(cmdListaFilial);
            Controls.Add(ucData);
            Controls.Add(txtNomeCliente);
            Controls.Add(txtCliente);
            Controls.Add(label3);
            Controls.Add(cmdListaCliente);
            Controls.Add(label2);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmImpCupom";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Imprimir Cupom Fiscal";
            Load += new EventHandler(FrmImpCupom_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
