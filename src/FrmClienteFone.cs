/*
 * Keeps the phone rows of the Telefone table that belong to one record, keyed by pbCodigo and
 * pbTabelaOrigem, in a grid with include, alter and delete buttons. The caller sets the pb fields
 * before showing the form, and Load reads them to decide whether to offer a conversion of the text
 * in pbCampoOrigem. That happens when the text is non-empty and no Telefone rows exist yet. The
 * buttons stay disabled until CONVERTER turns the text into rows and writes tabCliente.Fone back
 * into pbCampoOrigem. Include and alter open FrmClienteFoneCadastro, while delete runs here and
 * reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Namtuk;
using CentralDranolixCS.net;
using TextBox.Net;
using PedidoLojas.Net.Tabelas;
using PedidoLojas.Net.UserControls;

using static ExtensionMethods.MyExtensions;
using PedidoLojas.Net.Properties;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    public partial class frmClienteFone : Form
    {
        /// <summary>
        /// This field is static, so every instance's tabCliente points at this one Cliente object,
        /// and Carregar in any form's Load replaces what another open instance had loaded.
        /// </summary>
        static Cliente cliente = new Cliente();
        public long pbCodigo;
        public string pbTabelaOrigem;
        public Boolean pbCNPJ;
        public int pbPaisEmpresa;
        public TextBoxEx pbCampoOrigem;
        /// <summary>
        /// Reused for every insert in ConverterTelefone, so it is cleared before each phone;
        /// otherwise fields from the previous phone would stay in the next statement.
        /// </summary>
        private readonly Recordset mSQL = new Recordset();
        private readonly global::PedidoLojas.Net.Tabelas.Cliente tabCliente = cliente;
        /// <summary>
        /// Set by MontaGrid from the user control and null until Load runs; the delete and alter
        /// handlers read the current row from it.
        /// </summary>
        private DataGridView fGrid;

        public frmClienteFone()
        {
            InitializeComponent();

            cmdIncluir.Click += CmdIncluir_Click;
            cmdAlterar.Click += CmdAlterar_Click;
            cmdExcluir.Click += CmdExcluir_Click;
            cmdConverter.Click += CmdConverter_Click;
        }

        private void FrmClienteFone_Load(object sender, System.EventArgs e)
        {
            // Reading Converter runs a query and may move the group box, so it is read once here
            // and the check below uses Visible instead.
            groupBox1.Visible = Converter;

            // Convert.ToInt32 throws OverflowException if pbCodigo is outside the int range,
            // before any grid is built.
            tabCliente.Carregar(Convert.ToInt32(pbCodigo));

            if (groupBox1.Visible)
            {
                cmdIncluir.Enabled = false;
                cmdAlterar.Enabled = false;
                cmdExcluir.Enabled = false;
                // Fills the conversion box with the text from pbCampoOrigem. The caller must set
                // pbCampoOrigem before the form loads, because Converter reads it too.
                txtNumeros.Text = pbCampoOrigem.Text;
            }

            // The columns must exist before AtualizarGrid loads rows, because AutoGenerateColumns
            // is off and rows bind only by DataPropertyName.
            MontaGrid();
            AtualizarGrid();

        }

        /// <summary>
        /// Returns true only when pbCampoOrigem has text and the Telefone table holds no row for
        /// this TabelaOrigem and Codigo. In that case it also moves groupBox1 to 12,12, over the
        /// grid.
        /// </summary>
        private bool Converter
        {
            get
            {
                Recordset fSrv = new Recordset();
                bool fConverter = false;

                if (pbCampoOrigem.Text != "")
                {
                    // Single quotes in pbTabelaOrigem are doubled and null becomes an empty
                    // string, so O'X becomes 'O''X' in the SQL text; pbCodigo is a long and needs
                    // no quoting.
                    fSrv.OpenService("SELECT Codigo FROM Telefone WHERE TabelaOrigem = '" + (pbTabelaOrigem ?? "").Replace("'", "''") + "' AND Codigo = " + pbCodigo.ToString(), "Telefone", "GERAL");

                    if (fSrv.EOF)
                    {
                        groupBox1.Left = 12;
                        groupBox1.Top = 12;
                        fConverter = true;
                    }
                }
                return fConverter;
            }
        }

        private void CmdConverter_Click(object sender, EventArgs e)
        {
            if (!ConverterTelefone(txtNumeros.Text, true)) return;

            AtualizarGrid();
            groupBox1.Visible = false;
            cmdIncluir.Enabled = true;
            cmdAlterar.Enabled = true;
            cmdExcluir.Enabled = true;

            if (cmdIncluir.Enabled) cmdIncluir.Focus();
        }

        /// <summary>
        /// When byTipo is given it overrides the COMERCIAL or RESIDENCIAL choice made from pbCNPJ.
        /// Commas become semicolons before the split, so "1133334444, 33335555;" gives three parts,
        /// and the empty last part is skipped by both loops.
        /// </summary>
        private Boolean ConverterTelefone(String byNumeros, Boolean byExibirMensagem, String byTipo = "")
        {
            String vDDD, mNumeros;
            String fFone = "";
            String fNumero = "";
            String[] fLisNumeros;

            //Alterando caracteres conforme solicitação: "," alterado para ";".
            mNumeros = byNumeros.Replace(",", ";");

            //Verifica a lista após a alteração.
            fLisNumeros = mNumeros.Split(new string[] { ";" }, StringSplitOptions.None);
            for (int i = 0; i < fLisNumeros.Length; i++)
            {
                if (fLisNumeros[i] != "")
                {

                    // When byExibirMensagem is set, shows a warning for each non-empty part whose
                    // Funcoes.SoNumeros result is shorter than 8 or longer than 11 characters.
                    if (Funcoes.SoNumeros(fLisNumeros[i]).Length < 8 || Funcoes.SoNumeros(fLisNumeros[i]).Length > 11)
                    {
                        if (byExibirMensagem)
                        {
                            MessageBox.Show("Telefone [" + fLisNumeros[i] + "] inválido!\nApague ou corrija o número.", "Atenção", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            
                        }
                    }
                }
            }

            //Converte os telefones para o NOVO MODELO.
            for (int i = 0; i < fLisNumeros.Length; i++)
            {
                if (fLisNumeros[i] != "")
                {
                    // FormataTelefone fills fNumero and fFone by ref; fNumero goes into the DDD
                    // column and fFone into Fone.
                    vDDD = Funcoes.SoNumeros(fLisNumeros[i]);
                    vDDD = Funcoes.FormataTelefone(vDDD, ref fNumero, ref fFone);

                    mSQL.Clear();
                    // Insert writes this value as '@Controle', and the Replace in the execute call
                    // strips the quotes, so the statement carries the bare @Controle name instead
                    // of a text literal.
                    mSQL.Add("Controle", "@Controle", false);
                    if(byTipo != "")
                    {
                        mSQL.Add("Tipo", byTipo, false);
                    }
                    else
                    {
                        if (pbCNPJ == true)
                        {
                            mSQL.Add("Tipo", "COMERCIAL", false);
                        }
                        else
                        {
                            mSQL.Add("Tipo", "RESIDENCIAL", false);
                        }
                    }

                    mSQL.Add("DDD", fNumero, false);
                    mSQL.Add("Fone", fFone, false);
                    mSQL.Add("Codigo", pbCodigo);
                    mSQL.Add("TabelaOrigem", pbTabelaOrigem, false);
                    Funcoes.glCommander.AtribuirDataOperador(mSQL);

                    Funcoes.ExecuteServiceID("INSERT INTO Telefone " + mSQL.Insert(false).Replace("'@Controle'", "@Controle"),
                                      "GERAL", Guid.NewGuid());
                }

            }

            // Runs once, after all inserts. pbCampoOrigem then receives tabCliente.Fone, so the
            // caller's field shows whatever value tabCliente holds after GravarFone.
            tabCliente.GravarFone();

            pbCampoOrigem.Text = tabCliente.Fone;

            return true;
        }

        private void CmdExcluir_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no rows, which is the case this check catches.
            if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
            {
                MessageBox.Show("Nenhum Registro Encontrado", "Atenção", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // The default button is No (Button2), so pressing Enter cancels the deletion.
            if (MessageBox.Show("Deseja Excluir o Registro ?", "Excluir Telefone", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; }

            // Column 0 is the hidden Controle column that MontaGrid adds first; this handler and
            // CmdAlterar_Click both depend on it staying at that position.
            var fControle = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells[0].Value.ToString();

            double fValorControle;
            // The value is parsed with the current culture and written with the invariant culture,
            // so any decimal separator in the SQL is a dot. A value that does not parse ends the
            // handler without a message.
            if (!double.TryParse(fControle, out fValorControle)) return;

            Funcoes.ExecuteService("DELETE FROM Telefone WHERE Controle = " + fValorControle.ToString(System.Globalization.CultureInfo.InvariantCulture), "GERAL", Guid.NewGuid());

            AtualizarGrid();
        }

        private void CmdAlterar_Click(object sender, EventArgs e)
        {
            if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
            {
                MessageBox.Show("Selecione um registro para alterar.", "Atenção", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            var fControle = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells[0].Value.ToString();

            // A non-zero pbControle names the existing row. AtualizarGrid is handed over as
            // DelegateComando, because this handler does not reload the grid itself after
            // ShowDialog returns.
            var fFrmClienteTelefoneCadastro = new FrmClienteFoneCadastro
            {
                pbControle = Convert.ToDouble(fControle),
                pbCodigo = pbCodigo,
                pbCNPJCad = pbCNPJ,
                pbTabelaOrigem = pbTabelaOrigem,
                pbCampoOrigem = pbCampoOrigem,
                DelegateComando = AtualizarGrid
            };
            fFrmClienteTelefoneCadastro.ShowDialog();

        }

        private void CmdIncluir_Click(object sender, System.EventArgs e)
        {

            // pbControle 0 marks a new record.
            var fFrmClienteTelefoneCadastro = new FrmClienteFoneCadastro
            {
                pbControle = 0,
                pbCodigo = pbCodigo,
                pbCNPJCad = pbCNPJ,
                pbTabelaOrigem = pbTabelaOrigem,
                pbCampoOrigem = pbCampoOrigem,
                DelegateComando = AtualizarGrid
            };

            fFrmClienteTelefoneCadastro.ShowDialog();
        }

        private void MontaGrid()
        {
            var i = 0;
            // The DataGridView belongs to the user control. Its columns are cleared first, so
            // calling this again does not add them twice.
            fGrid = ucGridLista.GetDataGridView();
            fGrid.Columns.Clear();

            #region "Configurações da Grid"
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
            fGrid.GridColor = Color.FromArgb(245, 245, 245);
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.DefaultCellStyle.Font = new Font("Segoe UI", 8);
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;

            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);

            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            #endregion
            #region "Colunas"

            // i holds the index of the column just added. The names Controle, Tipo, DDD, Fone and
            // Contato must match the column names in the SELECT in AtualizarGrid.
            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns[i].Visible = false;
            fGrid.Columns[i].DataPropertyName = "Controle";
            ++i;

            fGrid.Columns.Add("Tipo", "Tipo");
            fGrid.Columns[i].ReadOnly = true;
            fGrid.Columns[i].Width = 100;
            fGrid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns[i].DataPropertyName = "Tipo";
            ++i;

            fGrid.Columns.Add("DDD", "DDD");
            fGrid.Columns[i].ReadOnly = true;
            fGrid.Columns[i].Width = 50;
            fGrid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns[i].DataPropertyName = "DDD";
            ++i;

            fGrid.Columns.Add("Fone", "Fone");
            fGrid.Columns[i].ReadOnly = true;
            fGrid.Columns[i].Width = 100;
            fGrid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns[i].DataPropertyName = "Fone";
            ++i;

            fGrid.Columns.Add("Contato", "Contato");
            fGrid.Columns[i].ReadOnly = true;
            fGrid.Columns[i].Width = 200;
            fGrid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns[i].DataPropertyName = "Contato";

            #endregion
        }

        private void AtualizarGrid()
        {
            ucGridLista.SetUsarAguarde();
            // Loads only this record's rows, sorted by Tipo, then DDD, then Fone; quotes in
            // pbTabelaOrigem are doubled the same way as in Converter.
            ucGridLista.SetAtualizarGrid("SELECT Controle, Tipo, DDD, Fone, Contato FROM Telefone WHERE TabelaOrigem = '" + (pbTabelaOrigem ?? "").Replace("'", "''") + "' AND Codigo = " + pbCodigo.ToString() +
                                    " ORDER BY Tipo, DDD, Fone", "Telefone", "GERAL",
                                    50);
        }
    }
}
