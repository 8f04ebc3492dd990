/*
 * Lets the operator put NFCe issuing for one branch of the current terminal into contingency, or
 * take it out, by reading and writing that terminal's row in PDVTerminalFilial. On Load the combo
 * is filled with the terminal's branches. Each selection change then reloads the entry date, entry
 * hour, exit hour and justification from the matching row, falling back to the server clock when
 * no entry date is stored. Salvar validates the inputs and writes emission type 9, while Sair de
 * Contingência writes type 1 with the date fields reset to masks. Both writes close the form, and
 * closing disposes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CentralDranolixCS.net;
using PedidoLojas.Net;
using PedidoLojas.Net.UserControls;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    using ExtensionMethods;

    public class FrmNFCeContingencia : Form
    {
        internal System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbFilial;
        private ucData ucContingenciaData;
        internal System.Windows.Forms.Label label2;
        internal TextBoxEx txtContingenciaSaidaHora;
        internal System.Windows.Forms.Label label3;
        internal TextBoxEx txtContingenciaJustificativa;
        internal System.Windows.Forms.Label label1;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
        internal Namtuk.MyCommandButtonNET cmdSairContingencia;
        internal TextBoxEx txtContingenciaHora;

        /// <summary>
        /// Last key seen by KeyPress or KeyDown; each handler overwrites it and reads it right
        /// away.
        /// </summary>
        private Keys fTecla = Keys.None;

        private System.ComponentModel.IContainer components = null;

        public FrmNFCeContingencia()
        {
            // Handlers are wired after InitializeComponent because the controls must exist first.
            // SelectedIndexChanged is wired before Load runs, so selecting the terminal's branch
            // in Load also loads that branch's row.
            InitializeComponent();
            FormClosing += new FormClosingEventHandler(FrmNFCeContingencia_FormClosing);
            this.KeyDown += new KeyEventHandler(FrmNFCeContingencia_KeyDown);
            this.KeyPress += new KeyPressEventHandler(FrmNFCeContingencia_KeyPress);
            cmbFilial.SelectedIndexChanged += new System.EventHandler(CmbFilial_SelectedIndexChanged);
            cmdFechar.Click += new System.EventHandler(CmdFechar_Click);
            cmdSalvar.Click += new System.EventHandler(CmdGravar_Click);
            cmdSairContingencia.Click += new System.EventHandler(CmdSairContingencia_Click);
        }

        void FrmNFCeContingencia_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The typed char is cast to Keys, and Enter ('\r', 13) equals Keys.Return. Enter then
            // acts as Tab except inside TextBoxEx or ucData, where the key is left to the control.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return) // Simular Tab   
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is ucData)
                { }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void CmbFilial_SelectedIndexChanged(object sender, EventArgs e)
        {
            Recordset rsPDVTerminalFilial = new Recordset();
            Recordset rs = new Recordset();

            // The branch code is the first six characters of the combo text, which
            // CarregaComboFilial formats as "000000 - Nome"; for example "000012 - Centro" gives
            // 12.
            rsPDVTerminalFilial.OpenService("SELECT NFCeTipoEmissao, NFCeContingenciaData, ISNULL(NFCeContingenciaDataSaida, '') AS NFCeContingenciaDataSaida, NFCeContingenciaJustificativa FROM PDVTerminalFilial WHERE Terminal = " + Funcoes.glTerminalCodigo.ToString() + " AND Filial = " + Funcoes.CInt(cmbFilial.Text.Substring(0, 6)).ToString(), "PDVTerminalFilial", "GERAL");
            if (!rsPDVTerminalFilial.EOF)
            {
                if (Funcoes.IsDate(rsPDVTerminalFilial.Field<string>("NFCeContingenciaData")))
                {
                    ucContingenciaData.SetData(rsPDVTerminalFilial.Field<string>("NFCeContingenciaData"));
                    // TimeOfDay.ToString() yields "hh:mm:ss", so the first five characters keep
                    // hours and minutes; for example "14:05:00" becomes "14:05".
                    txtContingenciaHora.Text = rsPDVTerminalFilial.Field<DateTime>("NFCeContingenciaData").TimeOfDay.ToString().Substring(0, 5);
                    // No exit time stored reads as '' (null) or as the empty mask Gravar writes, so
                    // only a date is read as the exit time.
                    if (Funcoes.IsDate(rsPDVTerminalFilial.Field<string>("NFCeContingenciaDataSaida")))
                        txtContingenciaSaidaHora.Text = rsPDVTerminalFilial.Field<DateTime>("NFCeContingenciaDataSaida").TimeOfDay.ToString().Substring(0, 5);
                    else
                        txtContingenciaSaidaHora.SetaPadrao();
                }
                else
                {
                    // With no valid stored entry date, the fields are reset and then prefilled
                    // with the server's current date and time rather than the local clock.
                    ucContingenciaData.SetData("__/__/____");
                    txtContingenciaHora.SetaPadrao();
                    txtContingenciaSaidaHora.SetaPadrao();
                    rs.OpenService("SELECT GETDATE() AS Data", "#temp", "GERAL");
                    if (!rs.EOF)
                    {
                        if (Funcoes.IsDate(rs.Field<string>("Data")))
                        {
                            ucContingenciaData.SetData(rs.Field<DateTime>("Data").ToString("dd/MM/yyyy"));
                            txtContingenciaHora.Text = rs.Field<DateTime>("Data").ToString("HH:mm");
                        }
                    }
                }
                txtContingenciaJustificativa.Text = rsPDVTerminalFilial.Field<string>("NFCeContingenciaJustificativa");
                // A type of 9 is what Gravar writes on entry and the exit button resets it to 1.
                // Leaving contingency is offered only while the stored type is 9; the
                // justification is typed only while it is not.
                if (rsPDVTerminalFilial.Field<int>("NFCeTipoEmissao") == 9)
                    cmdSairContingencia.Enabled = true;
                else
                    cmdSairContingencia.Enabled = false;
                txtContingenciaJustificativa.Enabled = rsPDVTerminalFilial.Field<int>("NFCeTipoEmissao") != 9;
            }
        }

        /// <summary>
        /// Leaves contingency for the selected branch: type 1, masked date fields and an empty
        /// justification. Alterado = 1 is added only on an offline connection, the same as in
        /// Gravar.
        /// </summary>
        private void CmdSairContingencia_Click(object sender, EventArgs e)
        {
            Recordset rs = new Recordset();

            if (cmbFilial.SelectedIndex < 0)
            {
                MessageBox.Show("Necessário Informar a Filial !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbFilial.Focus();
                return;
            }

            rs.Clear();

            rs.Add("NFCeTipoEmissao", 1);
            // These mask strings are written as the "no date" values, matching what
            // CmbFilial_SelectedIndexChanged treats as not a date.
            rs.Add("NFCeContingenciaData", "__/__/____", false);
            rs.Add("NFCeContingenciaDataSaida", "__/__/_____", false);
            rs.Add("NFCeContingenciaJustificativa", "", false);
            if (Funcoes.glTipoConexao == Funcoes.EnumTipoConexao.ConexaoOFFline)
                rs.Add("Alterado", 1);
            Funcoes.glCommander.AtribuirDataOperador(rs);
            // Grava
            Funcoes.ExecuteService("UPDATE PDVTerminalFilial " + rs.Update(false) + " WHERE Terminal = " + Funcoes.glTerminalCodigo.ToString() + " AND Filial = " + Funcoes.CInt(cmbFilial.Text.Substring(0, 6)).ToString(), "GERAL", Guid.NewGuid());
            Close();
        }

        private void CmdGravar_Click(object sender, EventArgs e)
        {
            Gravar();
        }

        private void Gravar()
        {
            Recordset rs = new Recordset();
            Recordset temp = new Recordset();

            // An unfilled date mask aborts the save silently, with no message shown.
            if (ucContingenciaData.GetData() == "__/__/____")
                return;

            if (cmbFilial.SelectedIndex < 0)
            {
                MessageBox.Show("Necessário Informar a Filial !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbFilial.Focus();
                return;
            }

            // The server date is read so that the entered date is checked against the database
            // clock. The comparison drops the time part, and answering No returns focus to the
            // date.
            temp.OpenService("SELECT GETDATE() AS Data", "#temp", "GERAL");
            if (Funcoes.CDate(ucContingenciaData.GetData()) != Funcoes.CDate(temp.Field<string>("Data")).Date)
            {
                if (MessageBox.Show("DATA de entrada em contingência informada(" + ucContingenciaData.GetData() + ") difere da data do servidor("
                    + Funcoes.CDate(temp.Field<string>("Data")).ToString() + ")!" + Environment.NewLine + "Confirma a data informada(" + ucContingenciaData.GetData() + ") ?", "Vendora",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    ucContingenciaData.Focus();
                    return;
                }
            }

            // If Verifica on the entry hour fails, the save stops before the range checks below.
            if (!txtContingenciaHora.Verifica())
                return;

            // Pega só a hora
            if (Funcoes.CInt(txtContingenciaHora.Text.Substring(0, 2)) > 23)
            {
                // The entry hour is read as "HH:mm": characters 0–1 are the hours and 3–4 the
                // minutes, so "25:10" fails here and "14:75" fails on the minutes check.
                MessageBox.Show("HORA de entrada em contingência inválida !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtContingenciaHora.Focus();
            }
            else if (Funcoes.CInt(txtContingenciaHora.Text.Substring(3, 2)) > 59)
            {
                MessageBox.Show("HORA de entrada em contingência inválida !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtContingenciaHora.Focus();
            }
            else
            {
                // The exit hour is optional. It is validated only when it differs from its "__:__"
                // mask, and each failure returns without saving.
                if (txtContingenciaSaidaHora.Text != txtContingenciaSaidaHora.Mascara)
                {
                    // Pega só a hora
                    if (Funcoes.CInt(txtContingenciaSaidaHora.Text.Substring(0, 2)) > 23)
                    {
                        MessageBox.Show("HORA de saída em contingência inválida !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtContingenciaSaidaHora.Focus();
                        return;
                    }
                    else if (Funcoes.CInt(txtContingenciaSaidaHora.Text.Substring(3, 2)) > 59)
                    {
                        MessageBox.Show("HORA de saída em contingência inválida !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtContingenciaSaidaHora.Focus();
                        return;
                    }
                    else if (Funcoes.CDate(txtContingenciaHora.Text) > Funcoes.CDate(txtContingenciaSaidaHora.Text))
                    {
                        MessageBox.Show("HORA de saída de contingência não pode ser menor que a hora de entrada em contingência !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtContingenciaSaidaHora.Focus();
                        return;
                    }
                }

                // Unlike the hour range checks, Verifica failing here returns directly.
                if (!txtContingenciaJustificativa.Verifica())
                    return;

                // The length is measured after trimming, so padding spaces don't count toward the
                // 15-character minimum. The trimmed text is also what gets stored.
                if (txtContingenciaJustificativa.Text.Trim().Length < 15)
                {
                    MessageBox.Show("JUSTIFICATIVA deve possuir no mínimo 15 caracteres !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtContingenciaJustificativa.Focus();
                }
                else
                {
                    rs.Clear();
                    // Type 9 is the value the selection handler reads as "in contingency", which
                    // enables the exit button on the next load.
                    rs.Add("NFCeTipoEmissao", 9);
                    // Stored as "dd/MM/yyyy HH:mm" by joining the ucData text and the hour field.
                    rs.Add("NFCeContingenciaData", ucContingenciaData.GetData() + " " + txtContingenciaHora.Text, false);
                    rs.Add("NFCeContingenciaJustificativa", txtContingenciaJustificativa.Text.Trim(), false);
                    if (Funcoes.glTipoConexao == Funcoes.EnumTipoConexao.ConexaoOFFline)
                        rs.Add("Alterado", 1);
                    // The exit time reuses the entry date, so an exit is always recorded on the
                    // same day as the entry.
                    if (txtContingenciaSaidaHora.Text != txtContingenciaSaidaHora.Mascara)
                        rs.Add("NFCeContingenciaDataSaida", ucContingenciaData.GetData() + " " + txtContingenciaSaidaHora.Text, false);
                    else
                        rs.Add("NFCeContingenciaDataSaida", "__/__/_____", false);
                    Funcoes.glCommander.AtribuirDataOperador(rs);
                    // Grava
                    Funcoes.ExecuteService("UPDATE PDVTerminalFilial " + rs.Update(false) + " WHERE Terminal = " + Funcoes.glTerminalCodigo.ToString() + " AND Filial = " + Funcoes.CInt(cmbFilial.Text.Substring(0, 6)).ToString(), "GERAL", Guid.NewGuid());
                    Close();
                }
            }
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is true, so the form receives keys before the focused control. Escape closes
        /// the form and F3 does nothing.
        /// </summary>
        private void FrmNFCeContingencia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: // Fechar sair       
                    Close();
                    break;
                case Keys.F3: // Grid F3                    
                    break;
                default:
                    break;
            }
            // Up arrow acts as Shift+Tab, except inside TextBoxEx or ucData, mirroring the Enter
            // handling in KeyPress.
            fTecla = e.KeyCode;
            if (fTecla == Keys.Up) // Simular Shift + Tab   
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is ucData)
                { }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }
        }

        /// <summary>
        /// Every close path (Fechar, Escape, or after a save or exit) disposes the form here, so an
        /// instance can't be shown again.
        /// </summary>
        void FrmNFCeContingencia_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
        }

        private void FrmNFCeContingencia_Load(object sender, EventArgs e)
        {
            // Passes true so only the branches linked to this terminal in PDVTerminalFilial are
            // listed.
            CarregaComboFilial(cmbFilial, true);
        }

        /// <summary>
        /// A byCodigoFilial of 0 means the terminal's own branch (glTermFilial) is the one to
        /// preselect.
        /// </summary>
        private void CarregaComboFilial(ComboBox byCombo, bool bySomenteFilialDoTerminal, int byCodigoFilial = 0)
        {
            if (byCodigoFilial == 0)
                byCodigoFilial = Funcoes.glTermFilial;
            // Carrega a filial e seleciona no combo a filial atual do terminal
            string psSql = "";
            psSql += " SELECT Codigo, Nome";
            // Online connections read branches from the CRP0001 database, while offline ones read
            // the local Filial table.
            if (Funcoes.glTipoConexao == Funcoes.EnumTipoConexao.ConexaoOnline)
                psSql += " FROM CRP0001..Filial AS Filial";
            else
                psSql += " FROM Filial";
            if (bySomenteFilialDoTerminal)
                psSql += " WHERE Codigo IN (SELECT Filial FROM PDVTerminalFilial WHERE Terminal = " + Funcoes.glTerminalCodigo.ToString() + ")";
            psSql += " ORDER BY Codigo";
            Recordset rs = new Recordset();
            rs.OpenService(psSql, "Filial", "GERAL");
            byCombo.Items.Clear();
            do
            {
                // Codes are zero-padded to six digits, which is the width the other methods cut
                // with Substring(0, 6).
                byCombo.Items.Add(rs.Field<int>("Codigo").ToString("000000") + " - " + rs.Field<string>("Nome"));
                // The recordset position is used as the combo index because rows are added in the
                // same order they are read.
                if (rs.Field<int>("Codigo") == byCodigoFilial)
                    byCombo.SelectedIndex = rs.AbsolutePosition;
                rs.MoveNext();
            } while (!rs.EOF);
            // If no row matched the wanted branch, the first listed branch is selected instead.
            if (byCombo.SelectedIndex < 0 && byCombo.Items.Count > 0) // Se não possuir
                byCombo.SelectedIndex = 0; // Selecionará a primeira filial
        }

        /// <summary>
        /// Releases the designer components container before the base Form cleanup.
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
        /// Builds the layout. The justification box starts disabled and outside the tab order; the
        /// selection handler enables it only when the stored type is not 9.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNFCeContingencia));
            this.label14 = new System.Windows.Forms.Label();
            this.cmbFilial = new System.Windows.Forms.ComboBox();
            this.ucContingenciaData = new ucData();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContingenciaSaidaHora = new TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txtContingenciaJustificativa = new TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.cmdSairContingencia = new Namtuk.MyCommandButtonNET();
            this.txtContingenciaHora = new TextBoxEx();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(63, 41);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 15);
            this.label14.TabIndex = 10062;
            this.label14.Text = "Filial:";
            // 
            // cmbFilial
            // 
            this.cmbFilial.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbFilial.BackColor = System.Drawing.Color.MistyRose;
            this.cmbFilial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilial.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFilial.FormattingEnabled = true;
            this.cmbFilial.Location = new System.Drawing.Point(103, 38);
            this.cmbFilial.MaxLength = 6;
            this.cmbFilial.Name = "cmbFilial";
            this.cmbFilial.Size = new System.Drawing.Size(240, 23);
            this.cmbFilial.TabIndex = 0;
            // 
            // ucContingenciaData
            // 
            this.ucContingenciaData.AutoSize = true;
            this.ucContingenciaData.Location = new System.Drawing.Point(103, 68);
            this.ucContingenciaData.Margin = new System.Windows.Forms.Padding(0);
            this.ucContingenciaData.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucContingenciaData.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucContingenciaData.Name = "ucContingenciaData";
            this.ucContingenciaData.Size = new System.Drawing.Size(153, 31);
            this.ucContingenciaData.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 15);
            this.label2.TabIndex = 10064;
            this.label2.Text = "Entrada:";
            // 
            // txtContingenciaSaidaHora
            // 
            this.txtContingenciaSaidaHora.Aver = "HORA SAÍDA CONTINGÊNCIA";
            this.txtContingenciaSaidaHora.BackColor = System.Drawing.Color.MistyRose;
            this.txtContingenciaSaidaHora.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtContingenciaSaidaHora.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtContingenciaSaidaHora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtContingenciaSaidaHora.Base = null;
            this.txtContingenciaSaidaHora.CampoTela = "1";
            this.txtContingenciaSaidaHora.CasasDecimais = 0;
            this.txtContingenciaSaidaHora.DBCampo = "";
            this.txtContingenciaSaidaHora.Existe = false;
            this.txtContingenciaSaidaHora.ListaPesquisa = "";
            this.txtContingenciaSaidaHora.Location = new System.Drawing.Point(306, 68);
            this.txtContingenciaSaidaHora.Mascara = "__:__";
            this.txtContingenciaSaidaHora.MaxLength = 5;
            this.txtContingenciaSaidaHora.MinLength = 0;
            this.txtContingenciaSaidaHora.Name = "txtContingenciaSaidaHora";
            this.txtContingenciaSaidaHora.Obrigatorio = true;
            this.txtContingenciaSaidaHora.PermiteNegativo = false;
            this.txtContingenciaSaidaHora.Service = null;
            this.txtContingenciaSaidaHora.SimularEnter = true;
            this.txtContingenciaSaidaHora.Size = new System.Drawing.Size(37, 23);
            this.txtContingenciaSaidaHora.Sql = "Select * from T Where Codigo = ?";
            this.txtContingenciaSaidaHora.SQLite = false;
            this.txtContingenciaSaidaHora.Tabela = null;
            this.txtContingenciaSaidaHora.TabIndex = 3;
            this.txtContingenciaSaidaHora.Text = "__:__";
            this.txtContingenciaSaidaHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtContingenciaSaidaHora.TipoCampo = TextBoxEx.TipoCampoConstants.Hora;
            this.txtContingenciaSaidaHora.txtNome = null;
            this.txtContingenciaSaidaHora.ValorPadrao = "0";
            this.txtContingenciaSaidaHora.Value = "__:__";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(262, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 15);
            this.label3.TabIndex = 10066;
            this.label3.Text = "Saída:";
            // 
            // txtContingenciaJustificativa
            // 
            this.txtContingenciaJustificativa.Aver = "";
            this.txtContingenciaJustificativa.BackColor = System.Drawing.Color.MistyRose;
            this.txtContingenciaJustificativa.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtContingenciaJustificativa.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtContingenciaJustificativa.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtContingenciaJustificativa.Base = null;
            this.txtContingenciaJustificativa.CampoTela = "1";
            this.txtContingenciaJustificativa.CasasDecimais = 0;
            this.txtContingenciaJustificativa.DBCampo = "";
            this.txtContingenciaJustificativa.Enabled = false;
            this.txtContingenciaJustificativa.Existe = false;
            this.txtContingenciaJustificativa.ListaPesquisa = "";
            this.txtContingenciaJustificativa.Location = new System.Drawing.Point(103, 98);
            this.txtContingenciaJustificativa.Mascara = "";
            this.txtContingenciaJustificativa.MinLength = 0;
            this.txtContingenciaJustificativa.Multiline = true;
            this.txtContingenciaJustificativa.Name = "txtContingenciaJustificativa";
            this.txtContingenciaJustificativa.Obrigatorio = true;
            this.txtContingenciaJustificativa.PermiteNegativo = false;
            this.txtContingenciaJustificativa.Service = null;
            this.txtContingenciaJustificativa.SimularEnter = true;
            this.txtContingenciaJustificativa.Size = new System.Drawing.Size(240, 91);
            this.txtContingenciaJustificativa.Sql = "Select * from T Where Codigo = ?";
            this.txtContingenciaJustificativa.SQLite = false;
            this.txtContingenciaJustificativa.Tabela = null;
            this.txtContingenciaJustificativa.TabIndex = 4;
            this.txtContingenciaJustificativa.TabStop = false;
            this.txtContingenciaJustificativa.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtContingenciaJustificativa.txtNome = null;
            this.txtContingenciaJustificativa.ValorPadrao = "";
            this.txtContingenciaJustificativa.Value = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 15);
            this.label1.TabIndex = 10069;
            this.label1.Text = "Justificativa:";
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecGradient;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdFechar.Depth = 2;
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = 18;
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdFechar.ForeColorDown = System.Drawing.Color.White;
            this.cmdFechar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFechar.ForeColorOver = System.Drawing.Color.White;
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = null;
            this.cmdFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdFechar.ImageDisabled = null;
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new System.Drawing.Point(250, 233);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(93, 43);
            this.cmdFechar.TabIndex = 6;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdFechar.TextEffectSize = 2F;
            this.cmdFechar.TextFadeCycle = -1;
            this.cmdFechar.TextFadeSpeed = 10;
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecGradient;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdSalvar.Depth = 2;
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdSalvar.DropDownPicture = null;
            this.cmdSalvar.DropDownWidth = 18;
            this.cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvar.FlatAppearance.BorderSize = 4;
            this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.Image")));
            this.cmdSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSalvar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageDisabled")));
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdSalvar.ImageFocus = null;
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdSalvar.ImageOver = null;
            this.cmdSalvar.Location = new System.Drawing.Point(103, 233);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(141, 43);
            this.cmdSalvar.TabIndex = 5;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = -1;
            this.cmdSalvar.TextFadeSpeed = 10;
            this.cmdSalvar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // cmdSairContingencia
            // 
            this.cmdSairContingencia.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecGradient;
            this.cmdSairContingencia.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSairContingencia.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSairContingencia.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSairContingencia.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSairContingencia.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSairContingencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSairContingencia.BorderColor = System.Drawing.Color.Gray;
            this.cmdSairContingencia.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdSairContingencia.Depth = 2;
            this.cmdSairContingencia.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdSairContingencia.DropDownPicture = null;
            this.cmdSairContingencia.DropDownWidth = 18;
            this.cmdSairContingencia.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSairContingencia.FlatAppearance.BorderSize = 4;
            this.cmdSairContingencia.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSairContingencia.ForeColor = System.Drawing.Color.White;
            this.cmdSairContingencia.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdSairContingencia.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSairContingencia.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSairContingencia.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSairContingencia.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSairContingencia.Image = null;
            this.cmdSairContingencia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSairContingencia.ImageDisabled = null;
            this.cmdSairContingencia.ImageDown = null;
            this.cmdSairContingencia.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdSairContingencia.ImageFocus = null;
            this.cmdSairContingencia.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdSairContingencia.ImageOver = null;
            this.cmdSairContingencia.Location = new System.Drawing.Point(103, 196);
            this.cmdSairContingencia.Name = "cmdSairContingencia";
            this.cmdSairContingencia.Size = new System.Drawing.Size(240, 30);
            this.cmdSairContingencia.TabIndex = 7;
            this.cmdSairContingencia.Text = "Sair de Contingência";
            this.cmdSairContingencia.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdSairContingencia.TextEffectSize = 1F;
            this.cmdSairContingencia.TextFadeCycle = -1;
            this.cmdSairContingencia.TextFadeSpeed = 10;
            this.cmdSairContingencia.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdSairContingencia.UseVisualStyleBackColor = false;
            // 
            // txtContingenciaHora
            // 
            this.txtContingenciaHora.Aver = "HORA SAÍDA CONTINGÊNCIA";
            this.txtContingenciaHora.BackColor = System.Drawing.Color.MistyRose;
            this.txtContingenciaHora.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtContingenciaHora.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtContingenciaHora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtContingenciaHora.Base = null;
            this.txtContingenciaHora.CampoTela = "1";
            this.txtContingenciaHora.CasasDecimais = 0;
            this.txtContingenciaHora.DBCampo = "";
            this.txtContingenciaHora.Existe = false;
            this.txtContingenciaHora.ListaPesquisa = "";
            this.txtContingenciaHora.Location = new System.Drawing.Point(219, 68);
            this.txtContingenciaHora.Mascara = "__:__";
            this.txtContingenciaHora.MaxLength = 5;
            this.txtContingenciaHora.MinLength = 0;
            this.txtContingenciaHora.Name = "txtContingenciaHora";
            this.txtContingenciaHora.Obrigatorio = true;
            this.txtContingenciaHora.PermiteNegativo = false;
            this.txtContingenciaHora.Service = null;
            this.txtContingenciaHora.SimularEnter = true;
            this.txtContingenciaHora.Size = new System.Drawing.Size(37, 23);
            this.txtContingenciaHora.Sql = "Select * from T Where Codigo = ?";
            this.txtContingenciaHora.SQLite = false;
            this.txtContingenciaHora.Tabela = null;
            this.txtContingenciaHora.TabIndex = 2;
            this.txtContingenciaHora.Text = "__:__";
            this.txtContingenciaHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtContingenciaHora.TipoCampo = TextBoxEx.TipoCampoConstants.Hora;
            this.txtContingenciaHora.txtNome = null;
            this.txtContingenciaHora.ValorPadrao = "0";
            this.txtContingenciaHora.Value = "__:__";
            // 
            // FrmNFCeContingencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 317);
            this.Controls.Add(this.txtContingenciaHora);
            this.Controls.Add(this.cmdSairContingencia);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtContingenciaJustificativa);
            this.Controls.Add(this.txtContingenciaSaidaHora);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ucContingenciaData);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmbFilial);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNFCeContingencia";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contingência";
            this.Load += new System.EventHandler(this.FrmNFCeContingencia_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
