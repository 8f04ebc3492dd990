/*
 * Builds, fills and colours the statement grid of FrmExtratoCliente. MontarGrid defines fGrid's
 * fixed column set. AtualizaGrid loads the ExtratoCC rows tagged with this form's fRandom value
 * into ucGrid1, writes a balance and ValeTroco credit summary into txtInfoCliente, and checks the
 * row count against scanned barcodes. PintarGrid colours each row from its hidden Cor value and
 * its two payment checkboxes, and finds two columns by position, so it depends on the column order
 * MontarGrid sets. Query text passes through the shared Funcoes.glSql1 and glSql2 fields, which
 * each step clears before building its own query.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Namtuk.MyCommandButtonNET;
using ExtensionMethods;
using System.Runtime.CompilerServices;


namespace PedidoLojas.Net.Telas
{
	public partial class FrmExtratoCliente : Form
	{
        /// <summary>
        /// Rebuilds fGrid's columns from scratch. Columns.Clear runs first, so a second call
        /// replaces the columns rather than adding duplicates. With AutoGenerateColumns off, only
        /// the columns added here appear, each bound through DataPropertyName to a field selected
        /// in AtualizaGrid. The order of the Add calls fixes the column indexes PintarGrid uses:
        /// DiasAtraso is index 13 and JuroAtraso is 15, and adding or moving a column ahead of them
        /// shifts both.
        /// </summary>
        private void MontarGrid()
        {
            ucGrid1.SetOcultarNavegacao();
            // With adding rows turned off, RowCount counts only data rows, with no blank new-row
            // placeholder; both the barcode count check in AtualizaGrid and the row loop in
            // PintarGrid depend on that.
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AutoGenerateColumns = false;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            fGrid.BorderStyle = BorderStyle.None;
            fGrid.Columns.Clear();
            fGrid.ColumnHeadersDefaultCellStyle.BackColor = Color.Gray;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.Dock = DockStyle.Fill;
            // EditOnEnter applies to the two checkbox columns below, which are the only visible
            // columns not marked ReadOnly, so the user can tick them as soon as the cell is
            // entered.
            fGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            fGrid.ForeColor = Color.Black;
            fGrid.MultiSelect = true;
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular);
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.RowHeadersVisible = false;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Controle is hidden, but PintarGrid reads it: a row whose Controle is empty or not
            // numeric gets no colouring at all.
            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].Visible = false;

            fGrid.Columns.Add("NomeForcli", "Nome Cliente/Fornecedor");
            fGrid.Columns["NomeForcli"].ReadOnly = true;
            fGrid.Columns["NomeForcli"].DataPropertyName = "NomeForcli";
            fGrid.Columns["NomeForcli"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NomeForcli"].Visible = false;

            fGrid.Columns.Add("Forcli", "Forcli");
            fGrid.Columns["Forcli"].ReadOnly = true;
            fGrid.Columns["Forcli"].DataPropertyName = "Forcli";
            fGrid.Columns["Forcli"].Visible = false;

            // The payment checkboxes are inserted at ColumnCount, which appends them, and are
            // sized through the last index because they are added as objects rather than by name.
            // PintarGrid gives a row blue text when either box is ticked.
            var column1 = new DataGridViewCheckBoxColumn();
            column1.Name = "PgtoComJuro";
            column1.DataPropertyName = "PgtoComJuro";
            column1.HeaderText = "PG c/Juro";
            fGrid.Columns.Insert(fGrid.ColumnCount, column1);
            fGrid.Columns[fGrid.ColumnCount - 1].Width = 66;

            var column2 = new DataGridViewCheckBoxColumn();
            column2.Name = "PgtoSemJuro";
            column2.DataPropertyName = "PgtoSemJuro";
            column2.HeaderText = "PG s/Juro";
            fGrid.Columns.Insert(fGrid.ColumnCount, column2);
            fGrid.Columns[fGrid.ColumnCount - 1].Width = 63;

            fGrid.Columns.Add("Data", "Data");
            fGrid.Columns["Data"].ReadOnly = true;
            fGrid.Columns["Data"].DataPropertyName = "Data";
            fGrid.Columns["Data"].Width = 66;

            fGrid.Columns.Add("Filial", "FL");
            fGrid.Columns["Filial"].ReadOnly = true;
            fGrid.Columns["Filial"].DataPropertyName = "Filial";
            fGrid.Columns["Filial"].Width = 23;

            fGrid.Columns.Add("Titulo", "Título");
            fGrid.Columns["Titulo"].ReadOnly = true;
            fGrid.Columns["Titulo"].DataPropertyName = "Titulo";
            fGrid.Columns["Titulo"].Width = 53;

            fGrid.Columns.Add("Parcela", "Parcela");
            fGrid.Columns["Parcela"].DataPropertyName = "Parcela";
            fGrid.Columns["Parcela"].Visible = false;
            fGrid.Columns["Parcela"].Width = 40;

            fGrid.Columns.Add("Parc", "Parc");
            fGrid.Columns["Parc"].ReadOnly = true;
            fGrid.Columns["Parc"].DataPropertyName = "Parc";
            fGrid.Columns["Parc"].Width = 40;

            fGrid.Columns.Add("Serie", "Serie");
            fGrid.Columns["Serie"].ReadOnly = true;
            fGrid.Columns["Serie"].DataPropertyName = "Serie";
            fGrid.Columns["Serie"].Width = 40;

            fGrid.Columns.Add("NomeTipo", "Tipo");
            fGrid.Columns["NomeTipo"].ReadOnly = true;
            fGrid.Columns["NomeTipo"].DataPropertyName = "NomeTipo";
            fGrid.Columns["NomeTipo"].Width = 116;

            fGrid.Columns.Add("DataVcto", "Data Vcto");
            fGrid.Columns["DataVcto"].ReadOnly = true;
            fGrid.Columns["DataVcto"].DataPropertyName = "DataVcto";
            fGrid.Columns["DataVcto"].Width = 66;

            fGrid.Columns.Add("DiasAtraso", "Atraso");
            fGrid.Columns["DiasAtraso"].ReadOnly = true;
            fGrid.Columns["DiasAtraso"].DataPropertyName = "DiasAtraso";
            fGrid.Columns["DiasAtraso"].Width = 46;

            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = true;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].Width = 73;
            // This format applies only to numeric cell values, and the group and decimal
            // separators come from the current culture, so 1234.5 shows as 1,234.50 under en-US.
            fGrid.Columns["Valor"].DefaultCellStyle.Format = "###,###,##0.00";
            fGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("JuroAtraso", "Juro Atraso");
            fGrid.Columns["JuroAtraso"].ReadOnly = true;
            fGrid.Columns["JuroAtraso"].DataPropertyName = "JuroAtraso";
            fGrid.Columns["JuroAtraso"].Width = 60;
            fGrid.Columns["JuroAtraso"].DefaultCellStyle.Format = "###,###,##0.00";
            fGrid.Columns["JuroAtraso"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("SaldoParcela", "A Pagar");
            fGrid.Columns["SaldoParcela"].ReadOnly = true;
            fGrid.Columns["SaldoParcela"].DataPropertyName = "SaldoParcela";
            fGrid.Columns["SaldoParcela"].Width = 73;
            fGrid.Columns["SaldoParcela"].DefaultCellStyle.Format = "###,###,##0.00";
            fGrid.Columns["SaldoParcela"].DefaultCellStyle.Font = new Font(fGrid.Font.Name, fGrid.Font.Size, FontStyle.Bold);
            fGrid.Columns["SaldoParcela"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("DataPgto", "Data Pgto");
            fGrid.Columns["DataPgto"].ReadOnly = true;
            fGrid.Columns["DataPgto"].DataPropertyName = "DataPgto";
            fGrid.Columns["DataPgto"].Width = 66;

            fGrid.Columns.Add("TipoPgto", "Tipo Baixa");
            fGrid.Columns["TipoPgto"].ReadOnly = true;
            fGrid.Columns["TipoPgto"].DataPropertyName = "TipoPgto";
            fGrid.Columns["TipoPgto"].Width = 93;

            fGrid.Columns.Add("ValorPago", "Valor Pago");
            fGrid.Columns["ValorPago"].ReadOnly = true;
            fGrid.Columns["ValorPago"].DataPropertyName = "ValorPago";
            fGrid.Columns["ValorPago"].Width = 73;
            fGrid.Columns["ValorPago"].DefaultCellStyle.Format = "###,###,##0.00";
            fGrid.Columns["ValorPago"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("Saldo", "Saldo");
            fGrid.Columns["Saldo"].ReadOnly = true;
            fGrid.Columns["Saldo"].DataPropertyName = "Saldo";
            fGrid.Columns["Saldo"].Visible = false;

            fGrid.Columns.Add("NomeProduto", "Produtos");
            fGrid.Columns["NomeProduto"].ReadOnly = true;
            fGrid.Columns["NomeProduto"].DataPropertyName = "NomeProduto";
            fGrid.Columns["NomeProduto"].Width = 333;

            fGrid.Columns.Add("Juro", "Juro Pago");
            fGrid.Columns["Juro"].ReadOnly = true;
            fGrid.Columns["Juro"].DataPropertyName = "Juro";
            fGrid.Columns["Juro"].Width = 60;
            fGrid.Columns["Juro"].DefaultCellStyle.Format = "###,###,##0.00";
            fGrid.Columns["Juro"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("Desconto", "Desconto");
            fGrid.Columns["Desconto"].ReadOnly = true;
            fGrid.Columns["Desconto"].DataPropertyName = "Desconto";
            fGrid.Columns["Desconto"].Width = 60;
            fGrid.Columns["Desconto"].DefaultCellStyle.Format = "###,###,##0.00";
            fGrid.Columns["Desconto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // AtualizaGrid's query turns Protestado into the text 'Em Protesto' or an empty
            // string, so this column shows that text.
            fGrid.Columns.Add("Protestado", "Em Protesto");
            fGrid.Columns["Protestado"].ReadOnly = true;
            fGrid.Columns["Protestado"].DataPropertyName = "Protestado";
            fGrid.Columns["Protestado"].Width = 73;
            fGrid.Columns["Protestado"].DefaultCellStyle.Format = "###,###,##0.00";
            fGrid.Columns["Protestado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid.Columns.Add("Comentario", "Observacao");
            fGrid.Columns["Comentario"].ReadOnly = true;
            fGrid.Columns["Comentario"].DataPropertyName = "Comentario";
            fGrid.Columns["Comentario"].Width = 333;

            fGrid.Columns.Add("NomePortador", "Portador");
            fGrid.Columns["NomePortador"].ReadOnly = true;
            fGrid.Columns["NomePortador"].DataPropertyName = "NomePortador";
            fGrid.Columns["NomePortador"].Width = 100;

            fGrid.Columns.Add("NomeSituacao", "Situação");
            fGrid.Columns["NomeSituacao"].ReadOnly = true;
            fGrid.Columns["NomeSituacao"].DataPropertyName = "NomeSituacao";
            fGrid.Columns["NomeSituacao"].Width = 86;

            fGrid.Columns.Add("FormaPgtoNome", "Forma Pgto");
            fGrid.Columns["FormaPgtoNome"].ReadOnly = true;
            fGrid.Columns["FormaPgtoNome"].DataPropertyName = "FormaPgtoNome";
            fGrid.Columns["FormaPgtoNome"].Width = 166;

            fGrid.Columns.Add("NomeVendedor", "Vendedor");
            fGrid.Columns["NomeVendedor"].ReadOnly = true;
            fGrid.Columns["NomeVendedor"].DataPropertyName = "NomeVendedor";
            fGrid.Columns["NomeVendedor"].Width = 100;

            fGrid.Columns.Add("SaldoFinal", "Saldo Final");
            fGrid.Columns["SaldoFinal"].ReadOnly = true;
            fGrid.Columns["SaldoFinal"].DataPropertyName = "SaldoFinal";
            fGrid.Columns["SaldoFinal"].Visible = false;

            fGrid.Columns.Add("FilialOrigem", "FL Origem");
            fGrid.Columns["FilialOrigem"].ReadOnly = true;
            fGrid.Columns["FilialOrigem"].DataPropertyName = "FilialOrigem";
            fGrid.Columns["FilialOrigem"].Width = 66;

            fGrid.Columns.Add("ControleTituloParcelas", "ControleTituloParcelas");
            fGrid.Columns["ControleTituloParcelas"].ReadOnly = true;
            fGrid.Columns["ControleTituloParcelas"].DataPropertyName = "ControleTituloParcelas";
            fGrid.Columns["ControleTituloParcelas"].Visible = false;

            fGrid.Columns.Add("Apagar", "Apagar");
            fGrid.Columns["Apagar"].ReadOnly = true;
            fGrid.Columns["Apagar"].DataPropertyName = "Apagar";
            fGrid.Columns["Apagar"].Visible = false;

            // Hidden Cor holds the row colour PintarGrid reads, either a number or an HTML colour
            // string. As the last column it falls outside PintarGrid's column loop.
            fGrid.Columns.Add("Cor", "Cor");
            fGrid.Columns["Cor"].ReadOnly = true;
            fGrid.Columns["Cor"].DataPropertyName = "Cor";
            fGrid.Columns["Cor"].Visible = false;
        }

        /// <summary>
        /// Reloads the statement and refreshes the summary text. It reads txtForcli, pbForcliBarra,
        /// pbOutrosFiltros, chkSomenteAberto, cmbRecPag and pbConsultaBarra, and writes
        /// txtValeCredito and txtInfoCliente. Filters are joined straight into the SQL text, so
        /// pbOutrosFiltros must be either empty or a fragment beginning with something such as AND
        /// that fits after the WHERE clause.
        /// </summary>
        private void AtualizaGrid()
        {
            var querySaldo = default(decimal);
            // A typed customer code takes priority. When the text parses to 0, pbForcliBarra is
            // used instead, but only if it is positive.
            long wForcli = Funcoes.CLng(txtForcli.Text);
            if (wForcli == 0 && pbForcliBarra > 0)
                wForcli = pbForcliBarra;
            // With no customer, the ValeTroco query is skipped and txtValeCredito keeps whatever
            // value it already held.
            if (wForcli > 0)
            {
                Funcoes.glSql1 = "";
                Funcoes.glSql1 = Funcoes.glSql1 + " SELECT SUM(Valor) AS TotalVale FROM ValeTroco WHERE FilialRetorno = 0 AND Forcli = " + wForcli;
                // When the config flag is "1" and glOperCodigo is nonzero, the credit is further
                // limited to vouchers whose Filial matches the Codigo field of glTblEmp.
                if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && Funcoes.glOperCodigo != 0)
                    Funcoes.glSql1 = Funcoes.glSql1 + " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");
                fTbl.OpenService(Funcoes.glSql1, "ValeTroco", "GERAL");
                // The credit is shown with two decimals. The summary below parses this text back
                // with CDec, so the text box also carries the credit value between the two steps.
                txtValeCredito.Text = fTbl.Field<decimal>("TotalVale").ToString("0.00");
            }
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT Controle, NomeForcli, Forcli, PgtoComJuro, PgtoSemJuro, Data , Filial, Titulo, Parcela, Parc, Serie, NomeTipo, Datavcto, Valor, DataPgto, TipoPgto, ValorPago, Saldo,";
            Funcoes.glSql1 += " SaldoParcela, JuroAtraso, Juro, Desconto, CASE WHEN Protestado = 1 THEN 'Em Protesto' ELSE '' END AS Protestado, Comentario, NomePortador,";
            Funcoes.glSql1 += " NomeSituacao, NomeVendedor, FormaPgtoNome, SaldoFinal, DiasAtraso, Cor, NomeProduto, ControleTituloParcelas, FilialOrigem, APagar, AutoNumero";
            Funcoes.glSql1 += " FROM ExtratoCC";
            // Only rows whose IDTerminal equals fRandom are listed.
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE IDTerminal = " + fRandom;
            if (pbOutrosFiltros != "")
                Funcoes.glSql1 += pbOutrosFiltros;

            Funcoes.glSql2 = "";
            // The open-only view drops rows with a zero SaldoParcela and orders by customer, then
            // due date. The full view is chronological, and within the same date, title and
            // installment it puts rows whose NomeTipo starts with 'Entrada' first ('A' sorts
            // before 'Z'), then orders by Tipo and Controle.
            if (chkSomenteAberto.Checked)
            {
                Funcoes.glSql1 += " AND SaldoParcela <> 0";
                Funcoes.glSql2 += " ORDER BY Forcli, DataVcto, Data, Titulo, Parcela, Controle";
            }
            else
                Funcoes.glSql2 += " ORDER BY Data, Titulo, Parcela, CASE WHEN NomeTipo LIKE 'Entrada%' THEN 'A' ELSE 'Z' END, Tipo, Controle";

            ucGrid1.SetUsarAguarde();
            // glSql1 carries the SELECT and WHERE, and glSql2 carries only the ORDER BY; they are
            // passed as separate arguments.
            ucGrid1.SetAtualizarGrid(Funcoes.glSql1, "ExtratoCC", "CRP0001", 999999999L, Funcoes.glSql2);

            querySaldo = 0m;
            Funcoes.glSql1 = "";
            // The balance sums SaldoParcela over the same IDTerminal rows and pbOutrosFiltros, but
            // without the open-only condition. That condition only removes rows whose SaldoParcela
            // is zero, so the total comes out the same either way. ISNULL counts null balances as
            // 0.
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT SUM(ISNULL(SaldoParcela, 0)) AS Saldo FROM ExtratoCC WHERE IDterminal = " + fRandom;
            if (pbOutrosFiltros != "")
                Funcoes.glSql1 += pbOutrosFiltros;
            fTbl.OpenService(Funcoes.glSql1, "ExtratoCC", "CRP0001");
            // If the query returns no row, the balance stays 0.
            if (!fTbl.EOF) querySaldo = fTbl.Field<decimal>("Saldo");

            string vMensagem = "Valor Saldo: " + querySaldo.ToString("##,###,##0.00");
            // The credit lines are added only when the credit is positive and the first cmbRecPag
            // entry is selected. Example: a balance of 1500.00 and a credit of 200.00 produce
            // three lines ending with Saldo Final 1300.00, while a credit of 0 leaves only the
            // Valor Saldo line.
            if ((Funcoes.CDec(txtValeCredito.Text) > 0m) && (cmbRecPag.SelectedIndex == 0))
            {
                vMensagem = vMensagem + Environment.NewLine + "  Valor Vale: " + Funcoes.CDec(txtValeCredito.Text).ToString("##,###,##0.00");
                vMensagem = vMensagem + Environment.NewLine + " Saldo Final: " + (querySaldo - Funcoes.CDec(txtValeCredito.Text)).ToString("##,###,##0.00");
            }
            txtInfoCliente.Text = vMensagem;

            if (pbConsultaBarra != "")
            {
                // Scanned barcodes arrive comma-separated, so "A,B,C" gives three entries to
                // compare with the grid's row count. An empty piece after a trailing comma, as in
                // "A,B,", also counts as an entry.
                string[] wRetirar = pbConsultaBarra.Split(new char[] { Convert.ToChar(",") });
                // An empty pbConsultaBarra skips the check entirely.
                if (wRetirar.Length != fGrid.RowCount)
                {
                    // The warning is shown again until OK is pressed. Cancel, which is the default
                    // button, only brings it back, so the user has to acknowledge the mismatch.
                    while (MessageBox.Show("Quantidade de barras bipadas difere da quantidade de barras encontradas !", "Atenção", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Handles RowPrePaint but ignores e, and recolours every row on each call by writing Style
        /// colours into each cell. Because colLen stops one short of the last index, the hidden Cor
        /// column is never painted.
        /// </summary>
        private void PintarGrid(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            int colLen = fGrid.ColumnCount - 1;
            for (int row = 0; row < fGrid.RowCount; row++)
            {
                DataGridViewCell cellCodigo = fGrid.Rows[row].Cells["Controle"];
                DataGridViewCell cellCor = fGrid.Rows[row].Cells["Cor"];
                if ((Funcoes.IsNumeric(cellCodigo.Value.ToString())) && (cellCodigo.Value.ToString() != ""))
                {
                    for (int col = 0; col < colLen; col++)
                    {
                        DataGridViewCell cellPintar = fGrid.Rows[row].Cells[col];
                        // Indexes 13 and 15 are DiasAtraso and JuroAtraso in MontarGrid's order.
                        // These cells always get a turquoise background with white text, whatever
                        // the Cor value.
                        if ((col != 15) && (col != 13))
                        {
                            string w = cellCor.Value.ToString();
                            var wCor = default(Color);
                            bool wPintar = false;
                            // A numeric Cor is converted by ConverterCorDecimal unless it equals 0
                            // or -2147483643, and either of those leaves the cell without a Cor
                            // colour. Any text that is not numeric is read as an HTML colour, such
                            // as "#FF0000" or a colour name.
                            if (Funcoes.IsNumeric(w))
                            {
                                if ((Funcoes.CLng(w) != 0) && (Funcoes.CLng(w) != -2147483643))
                                {
                                    wCor = Funcoes.ConverterCorDecimal(w);
                                    wPintar = true;
                                }
                            }
                            else
                            {
                                wCor = ColorTranslator.FromHtml(w);
                                wPintar = true;
                            }
                            if (wPintar)
                            {
                                cellPintar.Style.BackColor = wCor;
                                cellPintar.Style.ForeColor = Color.White;
                            }
                            else
                            {
                                // Without a Cor colour, the text is silver if a payment box is
                                // ticked and black otherwise. A row with zero SaldoParcela gets a
                                // white background, and a nonzero balance keeps whatever
                                // background the cell already had.
                                if (Convert.ToBoolean(fGrid.Rows[row].Cells["PgtoComJuro"].Value) || Convert.ToBoolean(fGrid.Rows[row].Cells["PgtoSemJuro"].Value))
                                    cellPintar.Style.ForeColor = Color.Silver;
                                else
                                    cellPintar.Style.ForeColor = Color.Black;
                                if (Funcoes.CDec(fGrid.Rows[row].Cells["SaldoParcela"].Value.ToString()) == 0m)
                                    cellPintar.Style.BackColor = Color.White;
                            }
                            // This check runs after both branches, so any row with either box
                            // ticked ends up with blue text, replacing the white or silver set
                            // above.
                            if (Convert.ToBoolean(fGrid.Rows[row].Cells["PgtoComJuro"].Value) || Convert.ToBoolean(fGrid.Rows[row].Cells["PgtoSemJuro"].Value))
                                cellPintar.Style.ForeColor = Color.Blue;
                        }
                        else
                        {
                            cellPintar.Style.BackColor = Color.Turquoise;
                            cellPintar.Style.ForeColor = Color.White;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On explicit disposal, disposes the designer components container when one exists, then
        /// lets Form release everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
