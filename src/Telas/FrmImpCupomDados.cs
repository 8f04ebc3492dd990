/*
 * Collects the extra data for printing a fiscal coupon of one movement and writes it back before
 * printing. The caller sets pbCtrlMov and pbForcli before the form is shown. Load wires the
 * carrier lookup. The first Activated then runs MostraDados, which reads the movement, the
 * customer and the stock-movement types and fills the controls. cmdImprimir_Click validates the
 * input, updates Movimento, replaces the coupon message in MovimentoTexto and saves two checkbox
 * states. It then sets globals in Funcoes, including glImprimirCupom, and closes. One Recordset
 * field, fTbl, is reused for every query and for building the update and insert column lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using CentralDranolixCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using Namtuk;
using PedidoLojas.Net.UserControls;
using TextBox.Net;
using static ExtensionMethods.MyExtensions;

namespace PedidoLojas.Net.Telas
{
    public class FrmImpCupomDados : Form
    {
        /// <summary>
        /// Wires every handler except Load, which InitializeComponent attaches itself; Load
        /// therefore runs before the first Activated that loads the data.
        /// </summary>
        public FrmImpCupomDados()
        {
            InitializeComponent();
            this.Activated += frmImpCupomDados_Activated;
            this.KeyDown += frmImpCupomDados_KeyDown;
            this.KeyPress += frmImpCupomDados_KeyPress;
            cmbTipoDocumento.GotFocus += cmbTipoDocumento_GotFocus;
            cmbTipoDocumento.KeyDown += cmbTipoDocumento_KeyDown;
            this.txtDocumento.GotFocus += txtDocumento_GotFocus;
            this.txtDocumento.KeyDown += txtDocumento_KeyDown;
            this.txtDocumento.KeyPress += txtDocumento_KeyPress;
            this.txtTransportadora.LostFocus += txtTransportadora_LostFocus;
            cmbTipoAlternativo.Click += cmbTipoAlternativo_Click;
            cmbTipoAlternativo.SelectedIndexChanged += cmbTipoAlternativo_SelectedIndexChanged;
            chkEntrega.Click += chkEntrega_Click;
            cmdImprimir.Click += cmdImprimir_Click;
            cmdFechar.Click += cmdFechar_Click;
        }

        /// <summary>
        /// Clears the last-key record whenever the type combo is entered, so a key left over from
        /// another field is not seen as the current one.
        /// </summary>
        private void cmbTipoDocumento_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        /// <summary>
        /// KeyPreview is on, so the form's KeyDown runs first and stores this key in fTecla. Enter
        /// jumps to the document box, or to the message box when the document box is disabled.
        /// </summary>
        private void cmbTipoDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            if (fTecla != Keys.Return)
                return;

            if (txtDocumento.Enabled)
                txtDocumento.Focus();
            else
                txtMensagem.Focus();
        }

        /// <summary>
        /// Setting DataSource and SelectedIndex in MostraDados fires this while fAtivo is still
        /// false, so the global changes only on the user's own choice. Each item is a KeyValuePair
        /// bound from the dictionary in MostraDados, and its Key is a TipoES code held as a string.
        /// </summary>
        private void cmbTipoAlternativo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fAtivo)
            {
                KeyValuePair<string,string> Item = (KeyValuePair<string,string>)cmbTipoAlternativo.SelectedItem;
                Funcoes.glCodCupomAlternativo = Funcoes.CInt(Item.Key);
            }
        }

        /// <summary>
        /// Reused for the customer check, the TipoES list and the column lists of the UPDATE and
        /// INSERT; each use clears or reopens it, so nothing carries over between steps.
        /// </summary>
        private Recordset fTbl = new Recordset();
        /// <summary>
        /// Becomes true only after MostraDados succeeds; it stops later activations from reloading
        /// and gates the alternative-type handler.
        /// </summary>
        private Boolean fAtivo = false;
        private Keys fTecla = Keys.None;
        /// <summary>
        /// True when the customer query in MostraDados finds no row, which includes pbForcli being
        /// 0 or any required address field being null or empty.
        /// </summary>
        private Boolean fForcliIncompleto = false;
        /// <summary>
        /// Controle of the Movimento row. Every query and update here is built from its ToString,
        /// so it must be set before the form is first activated.
        /// </summary>
        public double pbCtrlMov = 0.00;
        /// <summary>
        /// Customer code; 0 means no customer, which blocks a non-presencial sale in
        /// cmdImprimir_Click.
        /// </summary>
        public int pbForcli = 0;

        /// <summary>
        /// Enter arrives as '\r' (13), which casts to Keys.Return. Outside TextBoxEx and ucData
        /// controls it is swallowed and replaced by a Tab, so Enter moves to the next field; those
        /// two control types get Enter unchanged.
        /// </summary>
        void frmImpCupomDados_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                if ((ActiveControl is TextBoxEx) || (ActiveControl is ucData))
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// F4 on a TextBoxEx opens the general lookup for that box, and Esc closes without
        /// printing. Up arrow sends Shift+Tab to step back one field, except in TextBoxEx and
        /// ucData controls.
        /// </summary>
        void frmImpCupomDados_KeyDown(System.Object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
            if (e.KeyCode == Keys.F4)
            {
                TextBoxEx tT = ActiveControl as TextBoxEx;
                if (tT != null)
                    Funcoes.ProcuraCadastroGeral(tT, "", 1, "");
            }
            if (e.KeyCode == Keys.Escape)
                this.Close();

            if (fTecla == Keys.Up)
            {
                if ((ActiveControl is TextBoxEx) || (ActiveControl is ucData))
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }
        }

        private void cmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every validation failure returns before anything is written, so the form stays open and
        /// nothing reaches the database. For a non-presencial sale the carrier check comes first: a
        /// code of "0" puts focus on the carrier, otherwise on the plate. The customer is checked
        /// only once both are filled.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            int iTipoDocumento;

            if (chkVendaNaoPresencial.Checked)
            {
                if (txtPlacaTransportadora.Text == "" || txtTransportadora.Text == "0")
                {
                    MessageBox.Show("Quando selecionado a opção de Venda não presencial é obrigatório a informação da transportadora !", "Lumina Sistemas", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    if (txtTransportadora.Text == "0")
                    {
                        txtTransportadora.Focus();
                        return;
                    }
                    else if (txtPlacaTransportadora.Text == "")
                    {
                        txtPlacaTransportadora.Focus();
                        return;
                    }
                }
                else if (pbForcli != 0)
                {
                    if (fForcliIncompleto == true)
                    {
                        MessageBox.Show("Os dados Endereço, Bairro, Cep, UF, precisam ser informados corretamente no cadastro do cliente !", "Lumina Sistemas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtTransportadora.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Quando selecionado a opção de Venda não presencial é obrigatório informar o Cliente !", "Lumina Sistemas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Reads the number before the dash in the combo text, e.g. "2-CPF" gives 2.
            // VerificaCGC_CPF returning 0 is treated as invalid for both types.
            iTipoDocumento = Convert.ToByte(cmbTipoDocumento.SelectedItem.ToString().Substring(0, cmbTipoDocumento.SelectedItem.ToString().IndexOf("-")));
            if (iTipoDocumento == 1)
            {
                if (Funcoes.VerificaCGC_CPF(txtDocumento.Text) == 0)
                {
                    MessageBox.Show("CNPJ Inválido !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    txtDocumento.Focus();
                    return;
                }

            }

            if (iTipoDocumento == 2)
            {
                if (Funcoes.VerificaCGC_CPF(txtDocumento.Text) == 0)
                {
                    MessageBox.Show("CPF Inválido !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    txtDocumento.Focus();
                    return;
                }
            }

            Funcoes.CursorMousePensando();

            // The document is written only when the print box is checked and the box holds more
            // than its empty mask; otherwise DocumentoECF is blanked.
            fTbl.Clear();

            if (chkImprimirCPFNota.Checked && txtDocumento.Text != txtDocumento.Mascara)
                fTbl.Add("DocumentoECF", txtDocumento.Text, false);
            else
                fTbl.Add("DocumentoECF", "", false);
            fTbl.Add("Transportadora", txtTransportadora.Text, false);
            fTbl.Add("PlacaTransp", txtPlacaTransportadora.Text, false);
            Funcoes.glCommander.AtribuirDataOperador(fTbl);
            Funcoes.ExecuteService("UPDATE Movimento " + fTbl.Update(false) + " WHERE Controle = " + pbCtrlMov.ToString(), "GERAL", Guid.NewGuid());
            // Removes the earlier message at Ordem 100 and any rows whose origin is 'Cupom
            // Fiscal'. Printing again therefore leaves at most the one row inserted below. The
            // doubled quotes escape the quote inside the quoted Exclusao argument.
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoTexto', 'WHERE ItemControle = " + pbCtrlMov.ToString() + " AND Ordem = 100', 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoTexto', 'WHERE ItemControle = " + pbCtrlMov.ToString() + " AND OrigemDoTexto = ''Cupom Fiscal''', 1", "GERAL", Guid.NewGuid());
            Funcoes.glMensagemTela = txtMensagem.Text.Trim();
            // The blank test uses the trimmed text but the untrimmed text is stored; the row
            // reuses Ordem 100, the slot cleared above.
            if (!(Funcoes.glMensagemTela == ""))
            {
                fTbl.Clear();
                fTbl.Add("ItemControle", pbCtrlMov);
                fTbl.Add("Ordem", 100);
                fTbl.Add("TipoOBS", 2);
                fTbl.Add("Informado", 1);
                fTbl.Add("Texto", txtMensagem.Text, false);
                Funcoes.glCommander.AtribuirDataOperador(fTbl);
                Funcoes.ExecuteService("INSERT INTO MovimentoTexto " + fTbl.Insert(false), "GERAL", Guid.NewGuid());
            }

            // Stored through the Visual Basic settings API and read back with a default of "false"
            // by MostraDados on the next opening.
            Interaction.SaveSetting("PedidoLojasNET", "FrmImpCupomDados", "chkEntrega.Checked", chkEntrega.Checked.ToString());
            Interaction.SaveSetting("PedidoLojasNET", "FrmImpCupomDados", "chkImprimirCPFNota.Checked", chkImprimirCPFNota.Checked.ToString());

            // Convert.ToInt32 throws on text that is not a whole number; the box starts at "0".
            Funcoes.glViasComprovantePresente = Convert.ToInt32(txtViasComprovantePresente.Text);

            // Only this path sets glImprimirCupom; Fechar and Esc close without touching it.
            Funcoes.glImprimirCupom = true;
            this.Close();
            Funcoes.CursorMouseDefault();
        }

        /// <summary>
        /// Keeps glEntrada in step with the box, as MostraDados does after restoring the saved
        /// state.
        /// </summary>
        private void chkEntrega_Click(object sender, EventArgs e)
        {
            if (chkEntrega.Checked)
                Funcoes.glEntrada = true;
            else
                Funcoes.glEntrada = false;
        }

        private void cmbTipoAlternativo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// WinForms raises Leave before LostFocus, and the Leave handler from Load has already run
        /// the local lookup, so Existe and Tabela match the current code. The carrier's plate fills
        /// the plate box only when that box is blank, so a typed plate is kept.
        /// </summary>
        private void txtTransportadora_LostFocus(object sender, EventArgs e)
        {
            if (txtTransportadora.Existe)
            {
                if (txtTransportadora.Tabela.Field<string>("Placa") != "")
                {
                    if (txtPlacaTransportadora.Text == "")
                        txtPlacaTransportadora.Text = txtTransportadora.Tabela.Field<string>("Placa");
                }
            }
        }

        /// <summary>
        /// A read-only box drops every key. Enter with something typed over the empty mask ticks
        /// the print-on-note box.
        /// </summary>
        void txtDocumento_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtDocumento.ReadOnly)
            {
                e.KeyChar = (char)((int)Keys.None);
                e.Handled = true;
            }
            else if (e.KeyChar == '\r' && txtDocumento.Text != txtDocumento.Mascara)
                chkImprimirCPFNota.Checked = true;
        }

        private void txtDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtDocumento.ReadOnly == true)
            {
                e.Handled = true;
            }
        }

        private void txtDocumento_GotFocus(object sender, EventArgs e)
        {
            GotFocusTxtDocumento();
        }

        /// <summary>
        /// Picks the mask from the combo's first character: "1" gives the 18-character CNPJ mask,
        /// "2" the 14-character CPF mask. It swaps only when the other type's mask is set or the
        /// text is "0". MostraDados calls it before writing the loaded document, so that text lands
        /// under the matching mask.
        /// </summary>
        private void GotFocusTxtDocumento()
        {
            if (cmbTipoDocumento.Text.Substring(0, 1) == "1")
            {
                if (txtDocumento.Mascara == "___.___.___-__")
                    txtDocumento.Mascara = "__.___.___/____-__";

                if (txtDocumento.Text == "0")
                    txtDocumento.Mascara = "__.___.___/____-__";
            }

            if (cmbTipoDocumento.Text.Substring(0, 1) == "2")
            {
                if (txtDocumento.Mascara == "__.___.___/____-__")
                    txtDocumento.Mascara = "___.___.___-__";

                if (txtDocumento.Text == "0")
                    txtDocumento.Mascara = "___.___.___-__";
            }
        }

        /// <summary>
        /// Activated fires each time the form regains focus; fAtivo limits loading to once. If
        /// MostraDados fails, the form is already closing and fAtivo stays false.
        /// </summary>
        private void frmImpCupomDados_Activated(object sender, EventArgs e)
        {
            if (fAtivo == true)
                return;

            if (MostraDados() == false)
                return;

            cmdImprimir.Focus();

            fAtivo = true;
        }

        /// <summary>
        /// The TipoES join does not relate to the movement. It only makes TipoESCodigo nonzero when
        /// either configured coupon code exists in TipoES, and ISNULL gives 0 when neither does.
        /// </summary>
        private bool MostraDados()
        {
            Recordset tblMovimento = new Recordset();

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT Movimento.Pedido, Forcli.TipoDocumento, Forcli.Documento, Movimento.ValorFrete, Movimento.Transportadora, Movimento.PlacaTransp, ISNULL(TipoES.Codigo, 0) AS TipoESCodigo";
            Funcoes.glSql1 += " FROM Movimento";
            Funcoes.glSql1 += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            Funcoes.glSql1 += " LEFT JOIN TipoES ON TipoES.Codigo IN (" + Funcoes.glGERALConfig.CodTipoESCupomFiscalAlt + ", " + Funcoes.glGERALConfig.CodTipoESCupomFiscal + ")";
            Funcoes.glSql1 += " WHERE Controle = " + pbCtrlMov.ToString();
            tblMovimento.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (tblMovimento.EOF == true)
            {
                MessageBox.Show("Movimento Não Encontrado !", "Lumina Sistemas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return false;
            }

            // A row comes back only when Cidade, Endereco, Bairro, CEP and UF are all non-null and
            // non-empty; no row marks the customer incomplete.
            fTbl.OpenService("SELECT Endereco, Bairro, CEP, UF FROM Forcli WHERE Codigo = " + pbForcli.ToString() + " AND Cidade IS NOT NULL AND Cidade <> '' AND Endereco IS NOT NULL AND Endereco <> '' AND Bairro IS NOT NULL AND Bairro <> '' AND CEP IS NOT NULL AND CEP <> '' AND UF IS NOT NULL AND UF <> ''", "Forcli", "GERAL");
            if (fTbl.EOF)
                fForcliIncompleto = true;
            else
                fForcliIncompleto = false;

            this.Text = "Imprimir Cupom Fiscal do Pedido " + tblMovimento.Field<string>("Pedido");
            // Types 1 and 2 map to combo indexes 0 ("1-CNPJ") and 1 ("2-CPF"). Without a usable
            // document the combo falls back to CPF and the box is reset to its default before the
            // mask is set.
            if ((tblMovimento.Field<int>("TipoDocumento") == 1 || tblMovimento.Field<int>("TipoDocumento") == 2) && (Funcoes.SoNumeros(tblMovimento.Field<string>("Documento")) != ""))
            {
                cmbTipoDocumento.SelectedIndex = tblMovimento.Field<int>("TipoDocumento") - 1;
                GotFocusTxtDocumento();
                txtDocumento.Text = tblMovimento.Field<string>("Documento");
            }
            else
            {
                cmbTipoDocumento.SelectedIndex = 1;
                txtDocumento.SetaPadrao();
                GotFocusTxtDocumento();
            }

            txtTransportadora.Text = tblMovimento.Field<string>("Transportadora");
            // Looks up the loaded carrier code so its name and Tabela are filled before the user
            // leaves the field.
            txtTransportadora.ProcuraCadastro();
            txtPlacaTransportadora.Text = tblMovimento.Field<string>("PlacaTransp");


            // The list shows only when an alternative code is configured. It holds at most the
            // first two TipoES rows in code order, and the first row is selected.
            if (Convert.ToInt32(Funcoes.glGERALConfig.CodTipoESCupomFiscalAlt) > 0)
            {
                lblTipoAlternativo.Visible = true;
                cmbTipoAlternativo.Visible = true;

                if (tblMovimento.Field<int>("TipoESCodigo") > 0)
                {
                    fTbl.OpenService("SELECT Codigo, Nome FROM TipoES WHERE Codigo IN (" + Funcoes.glGERALConfig.CodTipoESCupomFiscalAlt + ", " + Funcoes.glGERALConfig.CodTipoESCupomFiscal + ") ORDER BY Codigo", "TipoES", "GERAL");
                    if (!fTbl.EOF)
                    {
                        Dictionary<String, String> dict = new Dictionary<String, String>();

                        dict.Add(fTbl.Field<string>("Codigo"), fTbl.Field<string>("Nome"));

                        fTbl.MoveNext();

                        if (!fTbl.EOF)
                            dict.Add(fTbl.Field<string>("Codigo"), fTbl.Field<string>("Nome"));

                        cmbTipoAlternativo.Items.Clear();
                        cmbTipoAlternativo.DataSource = new BindingSource(dict, null);
                        cmbTipoAlternativo.DisplayMember = "Value";
                        cmbTipoAlternativo.ValueMember = "Key";
                        cmbTipoAlternativo.SelectedIndex = 0;
                    }
                }
            }

            chkEntrega.Checked = Convert.ToBoolean(Interaction.GetSetting("PedidoLojasNET", "FrmImpCupomDados", "chkEntrega.Checked", "false"));
            chkImprimirCPFNota.Checked = Convert.ToBoolean(Interaction.GetSetting("PedidoLojasNET", "FrmImpCupomDados", "chkImprimirCPFNota.Checked", "false"));

            if (chkEntrega.Checked)
                Funcoes.glEntrada = true;
            else
                Funcoes.glEntrada = false;

            ReposicionaCampos();

            return true;
        }

        /// <summary>
        /// When the carrier box is hidden, the lower controls move up and the form shrinks by the
        /// measured gap. With the designer tops, cmbTipoAlternativo at 166 and txtTransportadora at
        /// 114 give a first gap of 52. The second block measures from positions the first block has
        /// already moved.
        /// </summary>
        private void ReposicionaCampos()
        {
            Int32 iDiferenca = 0;

            if (txtTransportadora.Visible == false)
            {
                iDiferenca = cmbTipoAlternativo.Top - txtTransportadora.Top;

                lblTipoAlternativo.Top -= iDiferenca;
                cmbTipoAlternativo.Top -= iDiferenca;

                lblViasComprovantePresente.Top -= iDiferenca;
                txtViasComprovantePresente.Top -= iDiferenca;

                chkEntrega.Top -= iDiferenca;
                cmdImprimir.Top -= iDiferenca;

                Height -= iDiferenca;
            }

            if (txtTransportadora.Visible == false)
            {
                iDiferenca = txtViasComprovantePresente.Top - cmbTipoAlternativo.Top;

                lblViasComprovantePresente.Top -= iDiferenca;
                txtViasComprovantePresente.Top -= iDiferenca;

                chkEntrega.Top -= iDiferenca;
                cmdImprimir.Top -= iDiferenca;

                Height -= iDiferenca;
            }
        }

        /// <summary>
        /// Sets up the carrier lookup. Any edit clears Existe until the Leave lookup runs again,
        /// and the list button opens the general search for the same box.
        /// </summary>
        private void FrmImpCupomDados_Load(object sender, System.EventArgs e)
        {
            txtTransportadora.ListaPesquisa = "TRANSPORTADORA";
            txtTransportadora.Sql = "SELECT Codigo, Nome, Placa FROM Transportadora WHERE Codigo = ?";
            txtTransportadora.txtNome = (Control)txtNomeTransportadora;
            txtTransportadora.Base = "GERAL";
            txtTransportadora.Service = Funcoes.glServico;

            txtTransportadora.TextChanged += ((s, ev) =>
            {
                txtTransportadora.Existe = false;
            });

            txtTransportadora.Leave += ((s, ev) =>
            {
                txtTransportadora.ProcuraCadastroLocal("geral", true);
            });

            cmdListaTransportadora.Click += ((s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtTransportadora);
            });

            // The type starts as the individual one, the default MostraDados also falls back on, so
            // the document box has a mask if the Enter that opened the form reaches it before the
            // data loads on Activated.
            cmbTipoDocumento.SelectedIndex = 1;
            // Ensures the first Activated after Load runs MostraDados.
            fAtivo = false;
        }

        internal MyCommandButtonNET cmdImprimir;
        private CheckBox chkImprimirCPFNota;
        private ComboBox cmbTipoDocumento;
        internal Label label5;
        internal TextBoxEx txtNomeTransportadora;
        internal TextBoxEx txtTransportadora;
        internal Label lblTransportadora;
        internal MyCommandButtonNET cmdListaTransportadora;
        internal TextBoxEx txtDocumento;
        internal TextBoxEx txtMensagem;
        internal TextBoxEx txtPlacaTransportadora;
        internal TextBoxEx txtViasComprovantePresente;
        internal Label lblViasComprovantePresente;
        private ComboBox cmbTipoAlternativo;
        internal Label lblTipoAlternativo;
        private CheckBox chkEntrega;
        internal MyCommandButtonNET cmdFechar;
        internal Label label3;
        private CheckBox chkVendaNaoPresencial;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set here, which lets the form's key handlers see every key before the
        /// focused control; the Load handler is attached here too.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmImpCupomDados));
            this.cmdImprimir = new MyCommandButtonNET();
            this.chkImprimirCPFNota = new CheckBox();
            this.cmbTipoDocumento = new ComboBox();
            this.label5 = new Label();
            this.txtNomeTransportadora = new TextBoxEx();
            this.txtTransportadora = new TextBoxEx();
            this.lblTransportadora = new Label();
            this.cmdListaTransportadora = new MyCommandButtonNET();
            this.txtDocumento = new TextBoxEx();
            this.txtMensagem = new TextBoxEx();
            this.txtPlacaTransportadora = new TextBoxEx();
            this.txtViasComprovantePresente = new TextBoxEx();
            this.lblViasComprovantePresente = new Label();
            this.cmbTipoAlternativo = new ComboBox();
            this.lblTipoAlternativo = new Label();
            this.chkEntrega = new CheckBox();
            this.cmdFechar = new MyCommandButtonNET();
            this.label3 = new Label();
            this.chkVendaNaoPresencial = new CheckBox();
            this.SuspendLayout();
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Appearance = MyCommandButtonNET.ecAppearance.Custom;
            this.cmdImprimir.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdImprimir.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdImprimir.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdImprimir.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdImprimir.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdImprimir.BackgroundImageLayout = ImageLayout.None;
            this.cmdImprimir.BorderColor = Color.Gray;
            this.cmdImprimir.BorderDrawEvent = MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdImprimir.Depth = 2;
            this.cmdImprimir.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdImprimir.DropDownPicture = null;
            this.cmdImprimir.DropDownWidth = 18;
            this.cmdImprimir.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdImprimir.ForeColor = Color.White;
            this.cmdImprimir.ForeColorDisabled = Color.Gray;
            this.cmdImprimir.ForeColorDown = Color.FromArgb(15, 86, 130);
            this.cmdImprimir.ForeColorFocus = Color.White;
            this.cmdImprimir.ForeColorOver = Color.FromArgb(15, 86, 130);
            this.cmdImprimir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdImprimir.Image = null;
            this.cmdImprimir.ImageDisabled = null;
            this.cmdImprimir.ImageDown = null;
            this.cmdImprimir.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdImprimir.ImageFocus = null;
            this.cmdImprimir.ImageOffset = new Point(0, 0);
            this.cmdImprimir.ImageOver = null;
            this.cmdImprimir.Location = new Point(414, 226);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new Size(106, 31);
            this.cmdImprimir.TabIndex = 8;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdImprimir.TextEffectSize = 1F;
            this.cmdImprimir.TextFadeCycle = -1;
            this.cmdImprimir.TextFadeSpeed = 10;
            this.cmdImprimir.TextOffset = new Point(0, 0);
            this.cmdImprimir.UseVisualStyleBackColor = false;
            // 
            // chkImprimirCPFNota
            // 
            this.chkImprimirCPFNota.AutoSize = true;
            this.chkImprimirCPFNota.Checked = true;
            this.chkImprimirCPFNota.CheckState = CheckState.Checked;
            this.chkImprimirCPFNota.Location = new Point(318, 32);
            this.chkImprimirCPFNota.Name = "chkImprimirCPFNota";
            this.chkImprimirCPFNota.Size = new Size(161, 17);
            this.chkImprimirCPFNota.TabIndex = 10089;
            this.chkImprimirCPFNota.Text = "Imprimir CPF/CNPJ na nota";
            this.chkImprimirCPFNota.UseVisualStyleBackColor = true;
            // 
            // cmbTipoDocumento
            // 
            this.cmbTipoDocumento.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoDocumento.FormattingEnabled = true;
            this.cmbTipoDocumento.Items.AddRange(new object[] {
            "1-CNPJ",
            "2-CPF"});
            this.cmbTipoDocumento.Location = new Point(128, 29);
            this.cmbTipoDocumento.Name = "cmbTipoDocumento";
            this.cmbTipoDocumento.Size = new Size(67, 21);
            this.cmbTipoDocumento.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(159, 143);
            this.label5.Name = "label5";
            this.label5.Size = new Size(36, 13);
            this.label5.TabIndex = 10087;
            this.label5.Text = "Placa:";
            // 
            // txtNomeTransportadora
            // 
            this.txtNomeTransportadora.Aver = "";
            this.txtNomeTransportadora.BackColor = SystemColors.Window;
            this.txtNomeTransportadora.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtNomeTransportadora.BackColorNormal = SystemColors.Window;
            this.txtNomeTransportadora.BackColorObrigatorio = Color.MistyRose;
            this.txtNomeTransportadora.Base = null;
            this.txtNomeTransportadora.CampoTela = "1";
            this.txtNomeTransportadora.CasasDecimais = 0;
            this.txtNomeTransportadora.DBCampo = "";
            this.txtNomeTransportadora.Enabled = false;
            this.txtNomeTransportadora.Existe = false;
            this.txtNomeTransportadora.ListaPesquisa = "";
            this.txtNomeTransportadora.Location = new Point(324, 114);
            this.txtNomeTransportadora.Mascara = "";
            this.txtNomeTransportadora.MinLength = 0;
            this.txtNomeTransportadora.Name = "txtNomeTransportadora";
            this.txtNomeTransportadora.Obrigatorio = false;
            this.txtNomeTransportadora.PermiteNegativo = false;
            this.txtNomeTransportadora.Service = null;
            this.txtNomeTransportadora.SimularEnter = true;
            this.txtNomeTransportadora.Size = new Size(276, 22);
            this.txtNomeTransportadora.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTransportadora.SQLite = false;
            this.txtNomeTransportadora.Tabela = null;
            this.txtNomeTransportadora.TabIndex = 10086;
            this.txtNomeTransportadora.TabStop = false;
            this.txtNomeTransportadora.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeTransportadora.txtNome = null;
            this.txtNomeTransportadora.ValorPadrao = "";
            this.txtNomeTransportadora.Value = "";
            // 
            // txtTransportadora
            // 
            this.txtTransportadora.Aver = "TRANSPORTADORA";
            this.txtTransportadora.BackColor = SystemColors.Window;
            this.txtTransportadora.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtTransportadora.BackColorNormal = SystemColors.Window;
            this.txtTransportadora.BackColorObrigatorio = Color.MistyRose;
            this.txtTransportadora.Base = null;
            this.txtTransportadora.CampoTela = "1";
            this.txtTransportadora.CasasDecimais = 0;
            this.txtTransportadora.DBCampo = "";
            this.txtTransportadora.Existe = true;
            this.txtTransportadora.ListaPesquisa = "";
            this.txtTransportadora.Location = new Point(201, 114);
            this.txtTransportadora.Mascara = "";
            this.txtTransportadora.MinLength = 0;
            this.txtTransportadora.Name = "txtTransportadora";
            this.txtTransportadora.Obrigatorio = false;
            this.txtTransportadora.PermiteNegativo = false;
            this.txtTransportadora.Service = null;
            this.txtTransportadora.SimularEnter = true;
            this.txtTransportadora.Size = new Size(82, 22);
            this.txtTransportadora.Sql = "Select * from T Where Codigo = ?";
            this.txtTransportadora.SQLite = false;
            this.txtTransportadora.Tabela = null;
            this.txtTransportadora.TabIndex = 3;
            this.txtTransportadora.Text = "0";
            this.txtTransportadora.TextAlign = HorizontalAlignment.Right;
            this.txtTransportadora.TipoCampo = TextBoxEx.TipoCampoConstants.Numero;
            this.txtTransportadora.txtNome = null;
            this.txtTransportadora.ValorPadrao = "0";
            this.txtTransportadora.Value = "0";
            // 
            // lblTransportadora
            // 
            this.lblTransportadora.AutoSize = true;
            this.lblTransportadora.Location = new Point(106, 117);
            this.lblTransportadora.Name = "lblTransportadora";
            this.lblTransportadora.Size = new Size(89, 13);
            this.lblTransportadora.TabIndex = 10085;
            this.lblTransportadora.Text = "Transportadora:";
            // 
            // cmdListaTransportadora
            // 
            this.cmdListaTransportadora.Appearance = MyCommandButtonNET.ecAppearance.Custom;
            this.cmdListaTransportadora.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdListaTransportadora.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdListaTransportadora.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdListaTransportadora.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdListaTransportadora.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdListaTransportadora.BackgroundImageLayout = ImageLayout.None;
            this.cmdListaTransportadora.BorderColor = Color.Gray;
            this.cmdListaTransportadora.BorderDrawEvent = MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdListaTransportadora.Depth = 2;
            this.cmdListaTransportadora.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdListaTransportadora.DropDownPicture = null;
            this.cmdListaTransportadora.DropDownWidth = 18;
            this.cmdListaTransportadora.ForeColor = SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorDisabled = Color.Silver;
            this.cmdListaTransportadora.ForeColorDown = SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorFocus = SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorOver = SystemColors.HotTrack;
            this.cmdListaTransportadora.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaTransportadora.Image = ((Image)(resources.GetObject("cmdListaTransportadora.Image")));
            this.cmdListaTransportadora.ImageDisabled = ((Image)(resources.GetObject("cmdListaTransportadora.ImageDisabled")));
            this.cmdListaTransportadora.ImageDown = null;
            this.cmdListaTransportadora.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaTransportadora.ImageFocus = null;
            this.cmdListaTransportadora.ImageOffset = new Point(0, 0);
            this.cmdListaTransportadora.ImageOver = null;
            this.cmdListaTransportadora.Location = new Point(289, 111);
            this.cmdListaTransportadora.Name = "cmdListaTransportadora";
            this.cmdListaTransportadora.Size = new Size(29, 26);
            this.cmdListaTransportadora.TabIndex = 10084;
            this.cmdListaTransportadora.TabStop = false;
            this.cmdListaTransportadora.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaTransportadora.TextEffectSize = 1F;
            this.cmdListaTransportadora.TextFadeCycle = -1;
            this.cmdListaTransportadora.TextFadeSpeed = 10;
            this.cmdListaTransportadora.TextOffset = new Point(0, 0);
            this.cmdListaTransportadora.UseVisualStyleBackColor = false;
            // 
            // txtDocumento
            // 
            this.txtDocumento.Aver = "";
            this.txtDocumento.BackColor = SystemColors.Window;
            this.txtDocumento.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtDocumento.BackColorNormal = SystemColors.Window;
            this.txtDocumento.BackColorObrigatorio = Color.MistyRose;
            this.txtDocumento.Base = null;
            this.txtDocumento.CampoTela = "1";
            this.txtDocumento.CasasDecimais = 0;
            this.txtDocumento.DBCampo = "";
            this.txtDocumento.Existe = false;
            this.txtDocumento.ListaPesquisa = "";
            this.txtDocumento.Location = new Point(201, 29);
            this.txtDocumento.Mascara = "__.___.___/____-__";
            this.txtDocumento.MaxLength = 18;
            this.txtDocumento.MinLength = 0;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Obrigatorio = false;
            this.txtDocumento.PermiteNegativo = false;
            this.txtDocumento.Service = null;
            this.txtDocumento.SimularEnter = true;
            this.txtDocumento.Size = new Size(111, 22);
            this.txtDocumento.Sql = "Select * from T Where Codigo = ?";
            this.txtDocumento.SQLite = false;
            this.txtDocumento.Tabela = null;
            this.txtDocumento.TabIndex = 1;
            this.txtDocumento.Text = "__.___.___/____-__";
            this.txtDocumento.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtDocumento.txtNome = null;
            this.txtDocumento.ValorPadrao = "";
            this.txtDocumento.Value = "__.___.___/____-__";
            // 
            // txtMensagem
            // 
            this.txtMensagem.Aver = "";
            this.txtMensagem.BackColor = SystemColors.Window;
            this.txtMensagem.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtMensagem.BackColorNormal = SystemColors.Window;
            this.txtMensagem.BackColorObrigatorio = Color.MistyRose;
            this.txtMensagem.Base = null;
            this.txtMensagem.CampoTela = "1";
            this.txtMensagem.CasasDecimais = 0;
            this.txtMensagem.DBCampo = "";
            this.txtMensagem.Existe = false;
            this.txtMensagem.ListaPesquisa = "";
            this.txtMensagem.Location = new Point(201, 55);
            this.txtMensagem.Mascara = "";
            this.txtMensagem.MinLength = 0;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.Obrigatorio = false;
            this.txtMensagem.PermiteNegativo = false;
            this.txtMensagem.Service = null;
            this.txtMensagem.SimularEnter = true;
            this.txtMensagem.Size = new Size(399, 22);
            this.txtMensagem.Sql = "Select * from T Where Codigo = ?";
            this.txtMensagem.SQLite = false;
            this.txtMensagem.Tabela = null;
            this.txtMensagem.TabIndex = 2;
            this.txtMensagem.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtMensagem.txtNome = null;
            this.txtMensagem.ValorPadrao = "";
            this.txtMensagem.Value = "";
            // 
            // txtPlacaTransportadora
            // 
            this.txtPlacaTransportadora.Aver = "";
            this.txtPlacaTransportadora.BackColor = SystemColors.Window;
            this.txtPlacaTransportadora.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtPlacaTransportadora.BackColorNormal = SystemColors.Window;
            this.txtPlacaTransportadora.BackColorObrigatorio = Color.MistyRose;
            this.txtPlacaTransportadora.Base = null;
            this.txtPlacaTransportadora.CampoTela = "1";
            this.txtPlacaTransportadora.CasasDecimais = 0;
            this.txtPlacaTransportadora.DBCampo = "";
            this.txtPlacaTransportadora.Existe = false;
            this.txtPlacaTransportadora.ListaPesquisa = "";
            this.txtPlacaTransportadora.Location = new Point(201, 140);
            this.txtPlacaTransportadora.Mascara = "";
            this.txtPlacaTransportadora.MinLength = 0;
            this.txtPlacaTransportadora.Name = "txtPlacaTransportadora";
            this.txtPlacaTransportadora.Obrigatorio = false;
            this.txtPlacaTransportadora.PermiteNegativo = false;
            this.txtPlacaTransportadora.Service = null;
            this.txtPlacaTransportadora.SimularEnter = true;
            this.txtPlacaTransportadora.Size = new Size(82, 22);
            this.txtPlacaTransportadora.Sql = "Select * from T Where Codigo = ?";
            this.txtPlacaTransportadora.SQLite = false;
            this.txtPlacaTransportadora.Tabela = null;
            this.txtPlacaTransportadora.TabIndex = 4;
            this.txtPlacaTransportadora.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtPlacaTransportadora.txtNome = null;
            this.txtPlacaTransportadora.ValorPadrao = "";
            this.txtPlacaTransportadora.Value = "";
            // 
            // txtViasComprovantePresente
            // 
            this.txtViasComprovantePresente.Aver = "";
            this.txtViasComprovantePresente.BackColor = SystemColors.Window;
            this.txtViasComprovantePresente.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtViasComprovantePresente.BackColorNormal = SystemColors.Window;
            this.txtViasComprovantePresente.BackColorObrigatorio = Color.MistyRose;
            this.txtViasComprovantePresente.Base = null;
            this.txtViasComprovantePresente.CampoTela = "1";
            this.txtViasComprovantePresente.CasasDecimais = 0;
            this.txtViasComprovantePresente.DBCampo = "";
            this.txtViasComprovantePresente.Existe = false;
            this.txtViasComprovantePresente.ListaPesquisa = "";
            this.txtViasComprovantePresente.Location = new Point(510, 140);
            this.txtViasComprovantePresente.Mascara = "";
            this.txtViasComprovantePresente.MinLength = 0;
            this.txtViasComprovantePresente.Name = "txtViasComprovantePresente";
            this.txtViasComprovantePresente.Obrigatorio = false;
            this.txtViasComprovantePresente.PermiteNegativo = false;
            this.txtViasComprovantePresente.Service = null;
            this.txtViasComprovantePresente.SimularEnter = true;
            this.txtViasComprovantePresente.Size = new Size(90, 22);
            this.txtViasComprovantePresente.Sql = "Select * from T Where Codigo = ?";
            this.txtViasComprovantePresente.SQLite = false;
            this.txtViasComprovantePresente.Tabela = null;
            this.txtViasComprovantePresente.TabIndex = 5;
            this.txtViasComprovantePresente.Text = "0";
            this.txtViasComprovantePresente.TextAlign = HorizontalAlignment.Right;
            this.txtViasComprovantePresente.TipoCampo = TextBoxEx.TipoCampoConstants.Numero;
            this.txtViasComprovantePresente.txtNome = null;
            this.txtViasComprovantePresente.ValorPadrao = "0";
            this.txtViasComprovantePresente.Value = "0";
            // 
            // lblViasComprovantePresente
            // 
            this.lblViasComprovantePresente.AutoSize = true;
            this.lblViasComprovantePresente.Location = new Point(341, 143);
            this.lblViasComprovantePresente.Name = "lblViasComprovantePresente";
            this.lblViasComprovantePresente.Size = new Size(163, 13);
            this.lblViasComprovantePresente.TabIndex = 10094;
            this.lblViasComprovantePresente.Text = "Nº vias comprovante presente:";
            // 
            // cmbTipoAlternativo
            // 
            this.cmbTipoAlternativo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoAlternativo.FormattingEnabled = true;
            this.cmbTipoAlternativo.Location = new Point(201, 166);
            this.cmbTipoAlternativo.Name = "cmbTipoAlternativo";
            this.cmbTipoAlternativo.Size = new Size(184, 21);
            this.cmbTipoAlternativo.TabIndex = 6;
            this.cmbTipoAlternativo.Visible = false;
            // 
            // lblTipoAlternativo
            // 
            this.lblTipoAlternativo.AutoSize = true;
            this.lblTipoAlternativo.Location = new Point(39, 169);
            this.lblTipoAlternativo.Name = "lblTipoAlternativo";
            this.lblTipoAlternativo.Size = new Size(156, 13);
            this.lblTipoAlternativo.TabIndex = 10097;
            this.lblTipoAlternativo.Text = "Tipo Movimentação Estoque:";
            this.lblTipoAlternativo.Visible = false;
            // 
            // chkEntrega
            // 
            this.chkEntrega.AutoSize = true;
            this.chkEntrega.Location = new Point(201, 193);
            this.chkEntrega.Name = "chkEntrega";
            this.chkEntrega.Size = new Size(199, 17);
            this.chkEntrega.TabIndex = 7;
            this.chkEntrega.Text = "Imprimir Comprovante de Entrega";
            this.chkEntrega.UseVisualStyleBackColor = true;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = MyCommandButtonNET.ecAppearance.Custom;
            this.cmdFechar.BackColor = Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorDisabled = Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorDown = Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorFocus = Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorOver = Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackgroundImageLayout = ImageLayout.None;
            this.cmdFechar.BorderColor = Color.Gray;
            this.cmdFechar.BorderDrawEvent = MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdFechar.Depth = 2;
            this.cmdFechar.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = 18;
            this.cmdFechar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = Color.White;
            this.cmdFechar.ForeColorDisabled = Color.White;
            this.cmdFechar.ForeColorDown = Color.White;
            this.cmdFechar.ForeColorFocus = Color.White;
            this.cmdFechar.ForeColorOver = Color.White;
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = null;
            this.cmdFechar.ImageDisabled = null;
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new Point(0, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new Point(526, 226);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new Size(74, 31);
            this.cmdFechar.TabIndex = 10099;
            this.cmdFechar.TabStop = false;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdFechar.TextEffectSize = 1F;
            this.cmdFechar.TextFadeCycle = -1;
            this.cmdFechar.TextFadeSpeed = 10;
            this.cmdFechar.TextOffset = new Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(25, 58);
            this.label3.Name = "label3";
            this.label3.Size = new Size(170, 13);
            this.label3.TabIndex = 10100;
            this.label3.Text = "Texto a ser impresso no Cupom:";
            // 
            // chkVendaNaoPresencial
            // 
            this.chkVendaNaoPresencial.AutoSize = true;
            this.chkVendaNaoPresencial.Location = new Point(201, 83);
            this.chkVendaNaoPresencial.Name = "chkVendaNaoPresencial";
            this.chkVendaNaoPresencial.Size = new Size(136, 17);
            this.chkVendaNaoPresencial.TabIndex = 10101;
            this.chkVendaNaoPresencial.Text = "Venda Não Presencial";
            this.chkVendaNaoPresencial.UseVisualStyleBackColor = true;
            // 
            // FrmImpCupomDados
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(624, 269);
            this.Controls.Add(this.chkVendaNaoPresencial);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.chkEntrega);
            this.Controls.Add(this.lblTipoAlternativo);
            this.Controls.Add(this.cmbTipoAlternativo);
            this.Controls.Add(this.txtViasComprovantePresente);
            this.Controls.Add(this.lblViasComprovantePresente);
            this.Controls.Add(this.txtPlacaTransportadora);
            this.Controls.Add(this.txtMensagem);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.chkImprimirCPFNota);
            this.Controls.Add(this.cmbTipoDocumento);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNomeTransportadora);
            this.Controls.Add(this.txtTransportadora);
            this.Controls.Add(this.lblTransportadora);
            this.Controls.Add(this.cmdListaTransportadora);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImpCupomDados";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Dados do Cupom";
            this.Load += new EventHandler(this.FrmImpCupomDados_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
