/*
 * Shows a grid of order statuses and passes the code the user picks to
 * pbFrmVendaRapida.pbStatusPedido. The first Activated event sets the checkbox from the general
 * config, builds the grid columns, loads the rows and preselects the row whose code equals
 * pbStatusOrigem. Enter, a double-click or OK all run SelecionaOpcao. It checks the choice with a
 * stored procedure and, for one configured status, against the linked production record, then
 * writes the code and closes the form. Callers set pbFrmVendaRapida and pbCtrlMov before showing
 * the form.
 */
using ExtensionMethods;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CentralDranolixCS.net;
using PedidoLojas.Net.UserControls;

namespace PedidoLojas.Net.Telas
{
    public class FrmStatusPedido : Form
    {
        /// <summary>
        /// Receives the chosen code. It is used without a null check, so it must be set before any
        /// selection can pass validation.
        /// </summary>
        public FrmVendaRapida pbFrmVendaRapida;

        /// <summary>
        /// Inner DataGridView of ucGrid1, fetched once in the constructor. Every handler and query
        /// result goes through it.
        /// </summary>
        private readonly DataGridView fGrid;

        private UcGrid ucGrid1;
        internal Namtuk.MyCommandButtonNET cmdHistorico;
        internal Namtuk.MyCommandButtonNET cmdOK;
        private CheckBox chkMostrar;

        /// <summary>
        /// Movement key concatenated into the validation query, the production lookup and the
        /// status filter.
        /// </summary>
        public double pbCtrlMov = 0;
        /// <summary>
        /// Code of the row to preselect after each load. When no loaded row has this code, nothing
        /// is preselected.
        /// </summary>
        public int pbStatusOrigem = 0;
        /// <summary>
        /// Stays false until the first Activated completes. This stops later activations from
        /// rebuilding the grid, and clicks before that point from saving the preference.
        /// </summary>
        private bool fAtivo = false;

        private System.ComponentModel.IContainer components = null;

        public FrmStatusPedido()
        {
            InitializeComponent();

            this.Activated += FrmStatusPedido_Activated;
            this.Load += FrmStatusPedido_Load;
            this.chkMostrar.Click += ChkMostrar_Click;
            this.cmdHistorico.Click += CmdHistorico_Click;
            this.cmdOK.Click += CmdOK_Click;

            // The grid handlers are attached to the inner grid, not to the user control.
            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
            fGrid.KeyDown += FGrid_KeyDown;
        }

        private void CmdHistorico_Click(object sender, EventArgs e)
        {
            FrmStatusHistorico frmStatusHistorico = new FrmStatusHistorico
            {
                pbCtrlMovHist = pbCtrlMov
            };
            frmStatusHistorico.ShowDialog();
        }

        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelecionaOpcao();
                // Marking the key handled keeps the grid's default Enter behaviour, moving down
                // one row, from changing the selection after the pick.
                e.Handled = true;
            }
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelecionaOpcao();
        }

        private void CmdOK_Click(object sender, EventArgs e)
        {
            SelecionaOpcao();
        }

        private void SelecionaOpcao()
        {
            // Full-row select with MultiSelect off means at most one row is selected, and that
            // row's Codigo is the value picked.
            if (fGrid.SelectedRows.Count == 0) return;

            int xCodigo = Convert.ToInt32(fGrid.SelectedRows[0].Cells["Codigo"].Value.ToString());

            Recordset rgSelect = new Recordset();

            // The procedure writes a message into @Retorno, which the final SELECT returns as a
            // row. An empty message means the status change is accepted.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Retorno VARCHAR(500)";
            Funcoes.glSql1 += " EXEC StatusPedidoValidacao " + pbCtrlMov + ", " + xCodigo + ", '', @Retorno OUTPUT";
            Funcoes.glSql1 += " SELECT @Retorno AS Retorno";

            rgSelect.OpenService(Funcoes.glSql1, "#temp", "GERAL");

            if (!rgSelect.EOF)
            {
                if (rgSelect.Field<string>("Retorno") != "")
                {
                    MessageBox.Show(rgSelect.Field<string>("Retorno"), "Vendalux", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // An empty or "0" setting skips the production check. For example, with the setting
            // "7", the check runs only when the picked code is 7.
            if (Funcoes.glGERALConfig.ProducaoStatustxtStatusLiberadoFat != "" && Funcoes.glGERALConfig.ProducaoStatustxtStatusLiberadoFat != "0")
            {
                if (Convert.ToInt32(Funcoes.glGERALConfig.ProducaoStatustxtStatusLiberadoFat) == xCodigo)
                {
                    bool xPermite = false;

                    rgSelect.OpenService("SELECT ISNULL(Producao.LiberadoFaturamento, 0) AS LiberadoFaturamento, Movimento.Romaneio FROM Movimento LEFT JOIN Producao ON Movimento.Romaneio = Producao.Folha WHERE Movimento.Controle = " + pbCtrlMov, "Movimento", "GERAL");

                    if (!rgSelect.EOF)
                    {
                        // ISNULL turns a missing production row into 0. The pick is allowed when
                        // production is flagged, or when the movement's Romaneio is 0. When no
                        // movement row matches pbCtrlMov, xPermite stays false and the pick is
                        // refused.
                        if (rgSelect.Field<int>("LiberadoFaturamento") != 0 ||
                            rgSelect.Field<int>("Romaneio") == 0) xPermite = true;
                    }

                    if (!xPermite)
                    {
                        MessageBox.Show("CARGA/FOLHA precisa estar na situação LIBERADO FATURAMENTO. Status não permitido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }

            // Reached only when both checks pass. Closing returns control to the caller, which
            // reads pbStatusPedido.
            pbFrmVendaRapida.pbStatusPedido = xCodigo;

            Close();
        }

        private void FrmStatusPedido_Load(object sender, EventArgs e)
        {
            // Resetting here makes the next Activated do the one-time setup.
            fAtivo = false;
        }

        private void ChkMostrar_Click(object sender, EventArgs e)
        {
            if (!fAtivo) return;

            // Stores the preference under a key that ends in the operator code, then reloads the
            // grid so the filter takes effect at once.
            if (chkMostrar.Checked) 
                Funcoes.GravaEntradaPadrao("StatusPedidoSomenteStatusPossiveis" + Funcoes.glOperCodigo.ToString(), "1"); 
            else
                Funcoes.GravaEntradaPadrao("StatusPedidoSomenteStatusPossiveis" + Funcoes.glOperCodigo.ToString(), "0");

            AtualizaGrid();
        }

        private void FrmStatusPedido_Activated(object sender, EventArgs e)
        {
            if (fAtivo) return;

            // The grid must be built before it is loaded, because the columns bind to the query
            // fields by DataPropertyName.
            if (Funcoes.glGERALConfig.StatusPedidoSomenteStatusPossiveis == "1")
                chkMostrar.Checked = true;
            else
                chkMostrar.Checked = false;

            MontarGrid();
            AtualizaGrid();

            fAtivo = true;
        }

        private void AtualizaGrid()
        {
            // With an operator code above 0, only statuses linked to that operator with Tipo 2 are
            // listed. Otherwise every status with Perfil 0 is listed. In both cases the checkbox
            // adds the filter for the codes allowed for pbCtrlMov, and rows are sorted by Ordem.
            if (Funcoes.glOperCodigo > 0)
            {
                Funcoes.glSql1 = ""; ;
                Funcoes.glSql1 += " SELECT StatusPedido.Cor, StatusPedido.Codigo, StatusPedido.Nome";
                Funcoes.glSql1 += " FROM* OperadorStatusPedido";
                Funcoes.glSql1 += " INNER JOIN StatusPedido ON OperadorStatusPedido.StatusCodigo = StatusPedido.Codigo AND StatusPedido.Perfil = 0";
                Funcoes.glSql1 += " INNER JOIN Operador ON Operador.Codigo = OperadorStatusPedido.Operador";
                Funcoes.glSql1 += " WHERE OperadorStatusPedido.Operador = " + Funcoes.glOperCodigo + " AND OperadorStatusPedido.Tipo = 2";
                if (chkMostrar.Checked)
                {
                    Funcoes.glSql1 += " AND StatusPedido.Codigo IN (SELECT CodigoStatusPermitido FROM dbo.StatusPedidoValidacaoTable (0, " + pbCtrlMov + "))";
                }
                Funcoes.glSql1 += " ORDER BY StatusPedido.Ordem";
            }
            else
            {
                Funcoes.glSql1 = ""; ;
                Funcoes.glSql1 += " SELECT StatusPedido.Cor, StatusPedido.Codigo, StatusPedido.Nome";
                Funcoes.glSql1 += " FROM* StatusPedido";
                Funcoes.glSql1 += " WHERE StatusPedido.Perfil = 0";
                if (chkMostrar.Checked)
                {
                    Funcoes.glSql1 += " AND StatusPedido.Codigo IN (SELECT CodigoStatusPermitido FROM dbo.StatusPedidoValidacaoTable (0, " + pbCtrlMov + "))";
                }
                Funcoes.glSql1 += " ORDER BY StatusPedido.Ordem";
            }

            // Passes the query to ucGrid1 with the configured page size; navigation was hidden in
            // MontarGrid.
            ucGrid1.SetAtualizarGrid(Funcoes.glSql1, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid, "");

            fGrid.RowPrePaint += FGrid_RowPrePaint;

            // Preselects the first row whose Codigo parses and equals pbStatusOrigem, then scrolls
            // to it. Cells[1] is Codigo, because the current cell cannot be the hidden Cor column
            // at index 0.
            for (int i = 0; i < fGrid.Rows.Count; i++)
            {
                int xCodigo;
                if (Int32.TryParse(fGrid.Rows[i].Cells["Codigo"].Value.ToString(), out xCodigo))
                {
                    if (xCodigo == this.pbStatusOrigem)
                    {
                        fGrid.ClearSelection();
                        fGrid.Rows[i].Selected = true;
                        fGrid.CurrentCell = fGrid.Rows[i].Cells[1];
                        fGrid.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Colours each row from its hidden Cor value, which replaces the white and alternating
        /// Gainsboro backgrounds set in MontarGrid.
        /// </summary>
        private void FGrid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (fGrid.Rows[e.RowIndex].IsNewRow) return;

            string xCor = fGrid.Rows[e.RowIndex].Cells["Cor"].Value.ToString();

            fGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Funcoes.ConverterCorDecimal(xCor);
        }

        /// <summary>
        /// With AutoGenerateColumns off, only these three columns appear. Cor is hidden but kept so
        /// that FGrid_RowPrePaint can read it.
        /// </summary>
        private void MontarGrid()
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
            fGrid.Dock = DockStyle.Fill;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            fGrid.Columns.Add("Cor", "Cor");
            fGrid.Columns["Cor"].DataPropertyName = "Cor";
            fGrid.Columns["Cor"].Visible = false;

            fGrid.Columns.Add("Codigo", "Código");
            fGrid.Columns["Codigo"].ReadOnly = true;
            fGrid.Columns["Codigo"].DataPropertyName = "Codigo";
            fGrid.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Codigo"].Width = 56;

            fGrid.Columns.Add("Nome", "Nome");
            fGrid.Columns["Nome"].ReadOnly = true;
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Nome"].Width = 233;
        }

        /// <summary>
        /// Disposes designer components, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatusPedido));
            this.cmdHistorico = new Namtuk.MyCommandButtonNET();
            this.cmdOK = new Namtuk.MyCommandButtonNET();
            this.chkMostrar = new System.Windows.Forms.CheckBox();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.SuspendLayout();
            // 
            // cmdHistorico
            // 
            this.cmdHistorico.Appearance = (Namtuk.MyCommandButtonNET.ecAppearance)1;
            this.cmdHistorico.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdHistorico.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdHistorico.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdHistorico.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdHistorico.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdHistorico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdHistorico.BorderColor = System.Drawing.Color.Gray;
            this.cmdHistorico.BorderDrawEvent = (Namtuk.MyCommandButtonNET.ecEvents)1;
            this.cmdHistorico.Depth = 2;
            this.cmdHistorico.DepthEvent = (Namtuk.MyCommandButtonNET.ecEvents)3;
            this.cmdHistorico.DropDownPicture = null;
            this.cmdHistorico.DropDownWidth = 18;
            this.cmdHistorico.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdHistorico.FlatAppearance.BorderSize = 4;
            this.cmdHistorico.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHistorico.ForeColor = System.Drawing.Color.White;
            this.cmdHistorico.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdHistorico.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdHistorico.ForeColorFocus = System.Drawing.Color.White;
            this.cmdHistorico.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdHistorico.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdHistorico.Image = null;
            this.cmdHistorico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdHistorico.ImageDisabled = null;
            this.cmdHistorico.ImageDown = null;
            this.cmdHistorico.ImageEffect = (Namtuk.MyCommandButtonNET.ecImageEffect)0;
            this.cmdHistorico.ImageFocus = null;
            this.cmdHistorico.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdHistorico.ImageOver = null;
            this.cmdHistorico.Location = new System.Drawing.Point(12, 372);
            this.cmdHistorico.Name = "cmdHistorico";
            this.cmdHistorico.Size = new System.Drawing.Size(139, 37);
            this.cmdHistorico.TabIndex = 10087;
            this.cmdHistorico.Text = "Histórico de Status";
            this.cmdHistorico.TextEffect = (Namtuk.MyCommandButtonNET.ecTextEffect)0;
            this.cmdHistorico.TextEffectSize = 1F;
            this.cmdHistorico.TextFadeCycle = -1;
            this.cmdHistorico.TextFadeSpeed = 10;
            this.cmdHistorico.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdHistorico.UseVisualStyleBackColor = false;
            // 
            // cmdOK
            // 
            this.cmdOK.Appearance = (Namtuk.MyCommandButtonNET.ecAppearance)1;
            this.cmdOK.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdOK.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdOK.BorderColor = System.Drawing.Color.Gray;
            this.cmdOK.BorderDrawEvent = (Namtuk.MyCommandButtonNET.ecEvents)1;
            this.cmdOK.Depth = 2;
            this.cmdOK.DepthEvent = (Namtuk.MyCommandButtonNET.ecEvents)3;
            this.cmdOK.DropDownPicture = null;
            this.cmdOK.DropDownWidth = 18;
            this.cmdOK.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdOK.FlatAppearance.BorderSize = 4;
            this.cmdOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.ForeColor = System.Drawing.Color.White;
            this.cmdOK.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdOK.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.ForeColorFocus = System.Drawing.Color.White;
            this.cmdOK.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdOK.Image = null;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.ImageDisabled = null;
            this.cmdOK.ImageDown = null;
            this.cmdOK.ImageEffect = (Namtuk.MyCommandButtonNET.ecImageEffect)0;
            this.cmdOK.ImageFocus = null;
            this.cmdOK.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdOK.ImageOver = null;
            this.cmdOK.Location = new System.Drawing.Point(212, 372);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(120, 37);
            this.cmdOK.TabIndex = 10086;
            this.cmdOK.Text = "OK";
            this.cmdOK.TextEffect = (Namtuk.MyCommandButtonNET.ecTextEffect)0;
            this.cmdOK.TextEffectSize = 1F;
            this.cmdOK.TextFadeCycle = -1;
            this.cmdOK.TextFadeSpeed = 10;
            this.cmdOK.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdOK.UseVisualStyleBackColor = false;
            // 
            // chkMostrar
            // 
            this.chkMostrar.AutoSize = true;
            this.chkMostrar.Location = new System.Drawing.Point(12, 347);
            this.chkMostrar.Name = "chkMostrar";
            this.chkMostrar.Size = new System.Drawing.Size(217, 19);
            this.chkMostrar.TabIndex = 10088;
            this.chkMostrar.Text = "Mostrar Somente os Status Possíveis";
            this.chkMostrar.UseVisualStyleBackColor = true;
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(9, 9);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(323, 331);
            this.ucGrid1.TabIndex = 10085;
            // 
            // FrmStatusPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 418);
            this.Controls.Add(this.chkMostrar);
            this.Controls.Add(this.cmdHistorico);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.ucGrid1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStatusPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alteração de Status do Pedido";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
