/*
 * Records product returns against a temporary table of order items. The user types a product code
 * and a quantity, and Gravar spreads that quantity over the rows that still have an outstanding
 * difference, lowest Pedido first. Leaving the product box turns a barcode or alternate code into
 * a product code and shows the product name. If the auto-include box is checked and the user left
 * the box with Enter, the return is saved at once. The key handlers keep the last key in fTecla,
 * which the product box's focus handlers reset and read.
 */
using System;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmDevolucaoProd : Form
    {
        public FrmDevolucaoProd()
        {
            // InitializeComponent must run first so that the controls exist before their events
            // are wired below.
            InitializeComponent();
            Load += FrmDevolucaoProd_Load;
            Activated += FrmDevolucaoProd_Activated;
            KeyDown += FrmDevolucaoProd_KeyDown;
            KeyPress += FrmDevolucaoProd_KeyPress;
            txtProduto.GotFocus += TxtProduto_GotFocus;
            // This Leave handler is subscribed before the one added in Load, so it runs first on
            // each Leave.
            txtProduto.Leave += TxtProduto_LostFocus;
            chkIncluirAuto.Click += ChkIncluirAuto_Click;
            cmdGravar.Click += CmdGravar_Click;
            cmdCancelar.Click += CmdCancelar_Click;
        }

        /// <summary>
        /// Name of the temporary table that Gravar queries and updates. Nothing in this class
        /// assigns it beyond the empty default, so it must be set before saving.
        /// </summary>
        public string pbTemp = "";
        /// <summary>
        /// Shared by every lookup in the form; each caller reads fields right after its own
        /// OpenService call.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        private readonly Recordset fSQL = new Recordset();
        private bool fAtivo = false;
        /// <summary>
        /// Last key seen. KeyPreview lets the form's key handlers see keys pressed in child
        /// controls. Casting KeyChar works for Enter because '\r' is 13, the value of Keys.Return.
        /// </summary>
        private Keys fTecla = Keys.None;

        private void TxtProduto_GotFocus(object sender, EventArgs e)
        {
            // Clearing fTecla here means only a key pressed while in the product box can trigger
            // the automatic save on Leave.
            fTecla = Keys.None;
        }

        private void FrmDevolucaoProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            fTecla = (Keys)e.KeyChar;
        }

        private void ChkIncluirAuto_Click(object sender, EventArgs e)
        {
            // Stores the setting as "1" or "0" each time the box is clicked.
            if (chkIncluirAuto.Checked)
                Funcoes.GravaEntradaPadrao("DevolucaoPedidoIncluirAutomatico", "1");
            else
                Funcoes.GravaEntradaPadrao("DevolucaoPedidoIncluirAutomatico", "0");
        }

        private void CmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CmdGravar_Click(object sender, EventArgs e)
        {
            Gravar();
        }

        private void Gravar()
        {
            // This stops a non-numeric code before it is joined into the SQL text below.
            if (!Funcoes.IsNumeric(txtProduto.Text))
            {
                MessageBox.Show("Produto não pertence a relação !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtProduto.Focus();
                return;
            }

            fTbl.OpenService("SELECT * FROM " + pbTemp + " WHERE Codigo = " + txtProduto.Text, pbTemp, "TEMPORARIO");

            if (fTbl.EOF)
            {
                MessageBox.Show("Produto não pertence a relação !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtProduto.Focus();
            }
            else
            {
                // ISNULL treats rows with no returns yet as zero returned, so Dif is the total
                // still returnable across all of this product's rows.
                fTbl.OpenService("SELECT SUM(QtdDiferenca - ISNULL(QtdeDev, 0)) AS Dif FROM " + pbTemp + " WHERE Codigo = " + txtProduto.Text,
                    pbTemp, "TEMPORARIO");

                if (!fTbl.EOF)
                {
                    // The quantity is rejected if it exceeds the whole remaining total. Because of
                    // this check, the loop below never runs out of rows with quantity left over.
                    if (Funcoes.CDec(txtQtde.Text) > fTbl.Field<decimal>("Dif"))
                    {
                        MessageBox.Show("Quantidade informada é maior que a quantidade da relação !",
                            "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtProduto.Focus();
                        return;
                    }
                }

                fTbl.OpenService("SELECT * FROM " + pbTemp + " WHERE ISNULL(QtdeDev, 0) < QtdDiferenca AND Codigo = " +
                    txtProduto.Text + " ORDER BY Pedido", pbTemp, "TEMPORARIO");

                if (fTbl.EOF)
                {
                    MessageBox.Show("Já foi devolvida a quantidade total deste produto !",
                        "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtProduto.Focus();
                }
                else
                {
                    decimal fQtdDev2 = 0;

                    while (!fTbl.EOF)
                    {
                        // Worked example with QtdeDev 0 on two rows: quantity 5 against rows with
                        // QtdDiferenca 3 and 4. The first row is filled to 3 and 2 is left. The
                        // second row takes the 2 and the quantity drops to 0, which ends the loop.
                        if (Funcoes.CDec(txtQtde.Text) > fTbl.Field<decimal>("QtdDiferenca") - fTbl.Field<decimal>("QtdeDev"))
                        {
                            fQtdDev2 = fTbl.Field<decimal>("QtdDiferenca") - fTbl.Field<decimal>("QtdeDev");
                            txtQtde.Text = (Funcoes.CDec(txtQtde.Text) - fQtdDev2).ToString();
                            // The row's new QtdeDev is its full QtdDiferenca.
                            fQtdDev2 = fTbl.Field<decimal>("QtdeDev") + fQtdDev2;
                        }
                        else
                        {
                            // The row absorbs all of the remaining quantity. The next line takes
                            // the box to zero or below, so the loop breaks.
                            fQtdDev2 = fTbl.Field<decimal>("QtdeDev") + Funcoes.CDec(txtQtde.Text);
                            txtQtde.Text = (Funcoes.CDec(txtQtde.Text) - fQtdDev2).ToString();
                        }

                        fSQL.Clear();
                        fSQL.Add("QtdeDev", fQtdDev2);

                        // The text from fSQL.Update(false) goes between the table name and the
                        // WHERE clause. Controle selects the single row to change.
                        Funcoes.ExecuteService("UPDATE " + pbTemp + fSQL.Update(false) + " WHERE Controle = " + fTbl.Field<string>("Controle"),
                            "TEMPORARIO", Guid.NewGuid());

                        if (Funcoes.CDec(txtQtde.Text) <= 0)
                        {
                            break;
                        }

                        fTbl.MoveNext();
                    }

                    // Setting the code to "0" makes the Leave handler skip its lookups. The form
                    // is then ready for the next product.
                    txtProduto.Text = "0";
                    txtProduto.ProcuraCadastro();
                    txtQtde.Text = "1";
                    txtProduto.Focus();
                }
            }
        }

        private void FrmDevolucaoProd_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;

            if (e.KeyCode == Keys.F4)
            {
                // F4 opens the search for whichever extended text box has focus.
                if (ActiveControl is TextBox.Net.TextBoxEx ax)
                    Funcoes.ProcuraCadastroGeral(ax, "", 1, "");
            }

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void TxtProduto_LostFocus(object sender, EventArgs e)
        {
            if (!Funcoes.IsNumeric(txtProduto.Text))
                return;

            // "0" is the value Gravar leaves after saving, so no lookup is made for it.
            if (txtProduto.Text == "0")
                return;

            // With this setting on, a code longer than 7 characters is first tried as a
            // MovimentoItem Controle and replaced by that item's product.
            if (Funcoes.glPedidoLojasConfig.PesquisarBarraMovimentoItem == "1" && txtProduto.Text.Length > 7)
            {
                fTbl.OpenService("SELECT Controle, Produto, PrecoVenda FROM MovimentoItem WHERE Controle = " +
                    txtProduto.Text, "MovimentoItem", "GERAL");

                if (!fTbl.EOF)
                    txtProduto.Text = fTbl.Field<string>("Produto");
            }

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " DECLARE @Lista INT";
            Funcoes.glSql1 += " DECLARE @EAN VARCHAR(20)";
            Funcoes.glSql1 += " DECLARE @CodigoProduto INT";
            Funcoes.glSql1 += " EXEC ProcuraProduto 1, '" + txtProduto.Text + "', @CodigoProduto OUTPUT, @Lista OUTPUT, @EAN OUTPUT";
            Funcoes.glSql1 += " SELECT @CodigoProduto AS Produto, @Lista AS Lista, @EAN AS EAN";

            fTbl.OpenService(Funcoes.glSql1, "Produto", "GERAL");

            if (!fTbl.EOF)
            {
                // The procedure's product code is used only when Lista comes back 0.
                if (fTbl.Field<int>("Lista") == 0)
                    txtProduto.Text = fTbl.Field<string>("Produto");
            }

            fTbl.OpenService("SELECT Nome FROM Produto WHERE Codigo = " + txtProduto.Text, "Produto", "GERAL");

            if (!fTbl.EOF)
                txtNomeProduto.Text = fTbl.Field<string>("Nome");
            else
                txtProduto.Focus();

            // Saves only when Enter caused the focus to leave and auto-include is checked.
            if (fTecla == Keys.Return && chkIncluirAuto.Checked)
                Gravar();
        }

        private void FrmDevolucaoProd_Activated(object sender, EventArgs e)
        {
            // The checkbox is loaded from the configuration only on the first activation after
            // Load. Later activations leave the user's choice alone.
            if (fAtivo)
                return;

            if (Funcoes.CInt(Funcoes.glDevolucaoConfig.IncluirAutomatico) == 1)
                chkIncluirAuto.Checked = true;
            else
                chkIncluirAuto.Checked = false;

            fAtivo = true;
        }

        private void FrmDevolucaoProd_Load(object sender, EventArgs e)
        {
            fAtivo = false;

            txtProduto.Sql = "SELECT Codigo, Nome FROM Produto WHERE Codigo = ?";
            txtProduto.txtNome = txtNomeProduto;
            txtProduto.Base = "GERAL";
            txtProduto.Service = Funcoes.glServico;

            txtProduto.TextChanged += (s, ev) =>
            {
                // Any edit clears Existe, so the code has to be looked up again.
                txtProduto.Existe = false;
            };

            txtProduto.Leave += (s, ev) => { txtProduto.ProcuraCadastroLocal("geral", true); };

            cmdListaProduto.Click += (s, ev) =>
            {
                // The PRODUTOSPRECO search list is used when it exists; otherwise PRODUTOS is
                // used.
                fTbl.OpenService("SELECT Codigo FROM ListaPesquisa WHERE NomeLista = 'PRODUTOSPRECO'", "ListaPesquisa", "GERAL");

                if (!fTbl.EOF)
                {
                    txtProduto.ListaPesquisa = "PRODUTOSPRECO";
                }
                else
                {
                    txtProduto.ListaPesquisa = "PRODUTOS";
                }

                Funcoes.ProcuraCadastroGeral(txtProduto, "", 1, "");

                if (txtProduto.Text != "0" && txtProduto.Text != "")
                {
                    // For a result such as "123-ABC", InStr returns 4 (1-based). Left then takes
                    // "123", which is passed through Funcoes.SoNumeros.
                    int pos = Strings.InStr(1, txtProduto.Text, "-", CompareMethod.Binary);
                    if (pos > 0)
                    {
                        txtProduto.Text = Funcoes.SoNumeros(Strings.Left(txtProduto.Text, pos - 1), "", false);
                    }
                }
            };
        }
    }
}
