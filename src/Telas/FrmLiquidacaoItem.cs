/*
 * Dialog that adds or edits one payment line of a settlement held by the parent liquidation form,
 * storing it in LiquidacaoTemp under the terminal id fRandom. The caller sets the public
 * properties and shows the form, and Activated fills the fields once: either as a new line
 * suggested with the remaining balance, or from the saved row named by pbAutoNumero. Salvar checks
 * type, permissions and dates and may open the card or vale dialog. It then inserts or updates the
 * row, adds a Tipo 60 row when a percent discount is given, and asks the parent to refresh its
 * grid. Leaving the type or percent fields recomputes the value, and closing without saving offers
 * to undo the use of vales.
 */
using ExtensionMethods;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public class FrmLiquidacaoItem : Form
    {
        #region Variaveis e propriedades globais

        /// <summary>
        /// Parent form, shared both ways: its total labels, grid and combo are read, and its
        /// pbPortador, pbSituacao, pbDataPgto and vale properties are written back after each save.
        /// </summary>
        internal FrmLiquidacao fFrmLiquidacao;
        /// <summary>
        /// One recordset reused by most queries; each OpenService replaces the previous result, so
        /// a field must be read before the next query runs on it.
        /// </summary>
        CentralDranolixCS.net.Recordset fTbl = new CentralDranolixCS.net.Recordset();
        /// <summary>
        /// Set by a successful Salvar so FormClosing skips the vale-undo prompt.
        /// </summary>
        private bool fGravou = false;
        /// <summary>
        /// Makes Activated fill the fields only on the first activation; later activations, such as
        /// returning from a modal dialog, leave them as they are.
        /// </summary>
        bool fAtivo = false;
        private bool fContabil;
        private int fCRPEmpresaCTB;
        /// <summary>
        /// Key of the LiquidacaoTemp row being edited; zero means a new line. Salvar can switch it
        /// to an existing row of the same type, and resets it to zero after adding a line.
        /// </summary>
        private long fAutoNumero;
        /// <summary>
        /// Type of the row loaded by MostrarDados, zero for a new line; ValeCredito uses it to
        /// refuse changing an edited line to the vale type.
        /// </summary>
        int fTipoAnterior = 0;
        Keys fTecla = Keys.None;
        /// <summary>
        /// Base value for the percent field: JuroDescontoLostFocus applies the percent to it, and
        /// MostrarDados derives the percent back from it.
        /// </summary>
        private decimal fValorOriginal;
        /// <summary>
        /// Terminal id written as IDTerminal on every row this form saves; it groups the lines of
        /// one settlement in LiquidacaoTemp.
        /// </summary>
        private long fRandom;
        private double fCartaoOperadora;
        /// <summary>
        /// True while the shown value includes a card fee gross-up; it stops the fee from being
        /// added twice and lets TxtTipo_LostFocus put the plain balance back.
        /// </summary>
        bool fTarifaCartao = false;
        private string fNomeCondicao;
        /// <summary>
        /// Parcel count used by Salvar to join the first that many entries of fVetorData into
        /// DatasVctoCartao.
        /// </summary>
        private double fNumParcCartao;
        private string[] fVetorData;
        /// <summary>
        /// Percent value captured when the field gets focus, so leaving it unchanged does not
        /// recompute the value.
        /// </summary>
        decimal fJuroDescontoAnt = 0;

        /// <summary>
        /// Properties the caller or the card dialog (which receives this form) can set; fields keep
        /// the values between calls.
        /// </summary>
        public bool pbContabil { get => fContabil; set => fContabil = value; }
        public int pbCRPEmpresaCTB { get => fCRPEmpresaCTB; set => fCRPEmpresaCTB = value; }
        public long pbAutoNumero { get => fAutoNumero; set => fAutoNumero = value; }
        public decimal pbValorOriginal { get => fValorOriginal; set => fValorOriginal = value; }
        public long pbRandom { get => fRandom; set => fRandom = value; }
        public double pbCartaoOperadora { get => fCartaoOperadora; set => fCartaoOperadora = value; }
        public string pbNomeCondicao { get => fNomeCondicao; set => fNomeCondicao = value; }
        public double pbNumParcCartao { get => fNumParcCartao; set => fNumParcCartao = value; }
        public string[] pbVetorData { get => fVetorData; set => fVetorData = value; }

        #endregion

        #region Eventos

        /// <summary>
        /// Runs InitializeComponent before hooking events, because the handlers refer to controls
        /// it creates.
        /// </summary>
        public FrmLiquidacaoItem(FrmLiquidacao byFrmLiquidacaoInstance)
        {
            fFrmLiquidacao = byFrmLiquidacaoInstance;
            this.InitializeComponent();
            this.Load += FrmLiquidacaoItem_Load;
            this.Activated += FrmLiquidacaoItem_Activated;
            this.KeyDown += FrmLiquidacaoItem_KeyDown;
            this.KeyPress += FrmLiquidacaoItem_KeyPress;
            this.FormClosing += FrmLiquidacaoItem_FormClosing;
            txtTipo.KeyDown += TxtTipo_KeyDown;
            txtTipo.LostFocus += TxtTipo_LostFocus;
            txtJuroDesconto.GotFocus += TxtJuroDesconto_GotFocus;
            txtJuroDesconto.LostFocus += TxtJuroDesconto_LostFocus;
            cmbJuroDesconto.LostFocus += CmbJuroDesconto_LostFocus;
            cmdSalvar.Click += CmdSalvar_Click;
            cmdFechar.Click += CmdFechar_Click;
        }

        private void FrmLiquidacaoItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A char cast to Keys keeps its code, so Enter's carriage return (13) equals
            // Keys.Return.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                // TextBoxEx and the date control are left to handle Enter themselves; any other
                // control gets Enter turned into Tab, moving to the next field.
                if (this.ActiveControl is TextBox.Net.TextBoxEx || this.ActiveControl is UserControls.ucData) { }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void Salvar()
        {
            // Each field's own check runs first; the first failure stops the save.
            if (!txtTipo.Verifica()) return;
            if (!txtValor.Verifica()) return;
            // ValorPadrao is "0,00", so a value still at its default is rejected as zero.
            if (txtValor.Text == txtValor.ValorPadrao)
            {
                MessageBox.Show("Valor não pode ser Zero !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValor.Focus();
                return;
            }
            bool EstaEditando = false;
            // Captured before a duplicate-type replacement can set fAutoNumero below, so replacing
            // an existing row still counts as a new line when deciding whether to close.
            if (fAutoNumero == 0) EstaEditando = false; else EstaEditando = true;
            if (txtTipo.Text != txtTipo.ValorPadrao)
            {
                // Same group and code set as the lookup Sql set in Load; a type outside it is
                // refused here as well.
                if (txtTipo.Tabela.Field<byte>("Grupo") != 2 && txtTipo.Tabela.Field<byte>("Grupo") != 20 && txtTipo.Tabela.Field<byte>("Grupo") != 22 && !(txtTipo.Tabela.Field<byte>("Codigo") == 60))
                {
                    MessageBox.Show("Tipo de CONTA não pertence aos PAGAMENTOS !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTipo.Focus();
                    return;
                }
                // Reuses fTbl; a type missing from TipoContas, or with Inativo = 1, stops the
                // save.
                fTbl.OpenService("SELECT Inativo FROM TipoContas WHERE Codigo = " + Funcoes.CInt(txtTipo.Text).ToString(), "TipoContas", "CRP0001");
                if (fTbl.EOF)
                {
                    MessageBox.Show("Tipo " + txtTipo.Text + " inexistente !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTipo.Focus();
                    return;
                }
                if (fTbl.Field<int>("Inativo") == 1)
                {
                    MessageBox.Show("Tipo " + txtTipo.Text + " Inativo !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTipo.Focus();
                    return;
                }
                // A type with a linked payment condition of index 8 needs at least one active
                // card. The check runs only when the Cartao table has rows at all.
                if (txtTipo.Tabela.Field<Int16>("FormaPgtoVinculada") > 0)
                {
                    fTbl.OpenService("SELECT * FROM CondicoesPgto WHERE IndiceFormaPgto = 8 AND Codigo = " + txtTipo.Tabela.Field<Int16>("FormaPgtoVinculada").ToString(), "CondicoesPgto", "GERAL");
                    if (!fTbl.EOF)
                    {
                        CentralDranolixCS.net.Recordset TblChecarCartao = new CentralDranolixCS.net.Recordset();
                        TblChecarCartao.OpenService("SELECT TipoDC FROM Cartao", "Cartao", "GERAL");
                        if (!TblChecarCartao.EOF)
                        {
                            // TipoCartaoDebCre 0 accepts any active card; otherwise it is matched
                            // to TipoDC after subtracting one, so 2 looks for TipoDC = 1.
                            if (fTbl.Field<int>("TipoCartaoDebCre") == 0) TblChecarCartao.OpenService("SELECT TipoDC FROM Cartao WHERE ISNULL(Inativo, 0) = 0", "Cartao", "GERAL");
                            else TblChecarCartao.OpenService("SELECT TipoDC FROM Cartao WHERE ISNULL(Inativo, 0) = 0 AND TipoDC = " + (fTbl.Field<int>("TipoCartaoDebCre") - 1).ToString(), "Cartao", "GERAL");
                            if (TblChecarCartao.EOF)
                            {
                                MessageBox.Show("Tipo de Pgto Cartão sem cadastro de cartões ativo !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtTipo.Focus();
                                return;
                            }
                        }
                    }
                }
                // Vale types run the vale selection here when the parent has no vale value yet; a
                // false result aborts the save.
                if (Funcoes.glGERALConfig.TipoBaixaValeCredito == txtTipo.Text && fFrmLiquidacao.pbValeCredito == 0)
                {
                    if (!ValeCredito()) return;
                }
                // Only types without a linked condition are checked for duplicates. The AutoNumero
                // <> filter excludes the row being edited; answering Yes makes this save overwrite
                // the earlier row instead of adding one.
                if (txtTipo.Tabela.Field<Int16>("FormaPgtoVinculada") == 0)
                {
                    fTbl.OpenService("SELECT AutoNumero FROM LiquidacaoTemp WHERE IDTerminal = " + fRandom.ToString() + " AND Tipo = " + Funcoes.CInt(txtTipo.Text).ToString() + " AND AutoNumero <> " + fAutoNumero.ToString(), "LiquidacaoTemp", "CRP0001");
                    if (!fTbl.EOF)
                    {
                        if (MessageBox.Show("Tipo já informado !" + Environment.NewLine + "Deseja substituir o pagamento informado anteriormente ?", "Atenção",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) fAutoNumero = fTbl.Field<Int64>("AutoNumero");
                        else
                        {
                            txtTipo.Focus();
                            return;
                        }
                    }
                }
            }
            // An operator with no OperadorTipoContas rows may use any type; once there is at least
            // one row, the chosen type must be among them.
            fTbl.OpenService("SELECT * FROM OperadorTipoContas WHERE CodOperador = " + Funcoes.glOperCodigo.ToString(), "OperadorTipoContas", "GERAL");
            if (!fTbl.EOF)
            {
                CentralDranolixCS.net.Recordset TblChecar = new CentralDranolixCS.net.Recordset();
                TblChecar.OpenService("SELECT * FROM OperadorTipoContas WHERE CodOperador = " + Funcoes.glOperCodigo.ToString() + " AND TipoContas = " + Funcoes.CInt(txtTipo.Text).ToString(), "OperadorTipoContas", "GERAL");
                if (TblChecar.EOF)
                {
                    MessageBox.Show("Operador não tem permissão para usar este TIPO DE BAIXA !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTipo.Focus();
                    return;
                }
            }
            string[] Filiais;
            // Each branch in the parent's comma-separated list must pass the date check for the
            // payment date; the first failure stops the save.
            Filiais = fFrmLiquidacao.pbFiliais.Split(',');
            for (int i = 0; i < Filiais.Length; i++)
            {
                if (!Funcoes.VerificaDataBase(Funcoes.CInt(Filiais[i]), 2, ucDataPgto.GetData(), 1))
                {
                    // Focus goes to the date when it is enabled, otherwise to the type; the
                    // discard only absorbs the Focus result.
                    _ = ucDataPgto.Enabled ? ucDataPgto.Focus() : txtTipo.Focus();
                    return;
                }
            }
            string sDatasVctoCartao;
            sDatasVctoCartao = "";
            // Cleared before the card branch, so a non-card line is saved with CodigoCartao 0.
            fCartaoOperadora = 0;
            if (txtTipo.Tabela.Field<Int16>("FormaPgtoVinculada") > 0)
            {
                fTbl.OpenService("SELECT TipoCartaoDebCre FROM CondicoesPgto WHERE IndiceFormaPgto = 8 AND Codigo = " + txtTipo.Tabela.Field<Int16>("FormaPgtoVinculada").ToString(), "CondicoesPgto", "GERAL");
                if (!fTbl.EOF)
                {
                    int TipoCartao;
                    TipoCartao = fTbl.Field<int>("TipoCartaoDebCre");
                    fTbl.OpenService("SELECT * FROM Cartao", "Cartao", "GERAL");
                    if (!fTbl.EOF)
                    {
                        // Modal card dialog; it gets this form, and Salvar reads fNomeCondicao,
                        // fNumParcCartao, fVetorData and fCartaoOperadora after it returns.
                        FrmCartaoOperadora frmCartaoOperadora = new FrmCartaoOperadora()
                        {
                            pbFrmLiquidacaoItem = this,
                            pbTipoDebCre = TipoCartao,
                            pbDataPgto = Funcoes.CDate(ucDataPgto.GetData())
                        };
                        frmCartaoOperadora.ShowDialog();
                        txtComentario.Text = fNomeCondicao;
                        // Builds a comma-joined list of the first fNumParcCartao dates; with 3
                        // parcels and dates d1, d2, d3 the result is "d1,d2,d3". fVetorData must
                        // hold at least that many entries.
                        for (int i = 0; i < fNumParcCartao; i++)
                        {
                            if (sDatasVctoCartao == "") sDatasVctoCartao = fVetorData[i];
                            else sDatasVctoCartao = sDatasVctoCartao + "," + fVetorData[i];
                        }
                        // With the fee option on and no gross-up applied yet, the value is reset
                        // to the remaining balance and raised by the card's Taxa.
                        if (Funcoes.glGERALConfig.ExtratoClienteTarifaCartaoLiquidacao == "1")
                        {
                            if (!fTarifaCartao)
                            {
                                txtValor.Text = (Funcoes.CDbl(fFrmLiquidacao.lblTotalLiquidar.Text) - Funcoes.CDbl(fFrmLiquidacao.lblTotalPago.Text)).ToString("N2");
                                fTbl.OpenService("SELECT Taxa FROM Cartao WHERE Codigo = " + fCartaoOperadora.ToString(), "Cartao", "GERAL");
                                if (!fTbl.EOF)
                                {
                                    if (fTbl.Field<decimal>("Taxa") > 0)
                                    {
                                        // Grosses up so that taking the fee off gives back the
                                        // balance: 100,00 with Taxa 5 becomes 100 / 95 * 100 =
                                        // 105,26.
                                        txtValor.Text = (Funcoes.CDec(txtValor.Text) / (100 - fTbl.Field<decimal>("Taxa")) * 100).ToString("N2");
                                        fFrmLiquidacao.subCmbTrocoJuro.SelectedIndex = 1;
                                        fTarifaCartao = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Column list for the payment row; the text fields are added with false, the flag this
            // file uses for every text column.
            CentralDranolixCS.net.Recordset tbl;
            tbl = new CentralDranolixCS.net.Recordset();
            tbl.Clear();
            tbl.Add("IDTerminal", fRandom);
            tbl.Add("DataPgto", Funcoes.CDate(ucDataPgto.GetData()));
            tbl.Add("Tipo", txtTipo.Text, false);
            tbl.Add("Portador", txtPortador.Text, false);
            tbl.Add("Situacao", txtSituacao.Text, false);
            tbl.Add("Comentario", txtComentario.Text, false);
            tbl.Add("Valor", Funcoes.CDec(txtValor.Text));
            tbl.Add("Debito", Funcoes.CDec(txtContaD.Text));
            tbl.Add("Credito", Funcoes.CDec(txtContaC.Text));
            tbl.Add("CodigoCartao", fCartaoOperadora);
            tbl.Add("DiasPrazo", txtPrazo.Text, false);
            tbl.Add("NumParcCartao", fNumParcCartao);
            tbl.Add("DatasVctoCartao", sDatasVctoCartao, false);
            tbl.Add("NumVale", fFrmLiquidacao.pbNumValeGerado);
            // Zero key inserts a new row; otherwise the row with that key is overwritten.
            if (fAutoNumero == 0) Funcoes.ExecuteService("INSERT INTO LiquidacaoTemp " + tbl.Insert(false), "CRP0001", Guid.NewGuid());
            else Funcoes.ExecuteService("UPDATE LiquidacaoTemp " + tbl.Update(false) + " WHERE AutoNumero = " + fAutoNumero.ToString(), "CRP0001", Guid.NewGuid());
            // Index 0 is Acréscimo; a positive surcharge sets the parent's combo to its second
            // entry.
            if (cmbJuroDesconto.SelectedIndex == 0)
                if (Funcoes.CDec(txtJuroDesconto.Text) > 0) fFrmLiquidacao.subCmbTrocoJuro.SelectedIndex = 1;
            // Index 1 is Desconto; the discount is stored as a separate Tipo 60 row, not
            // subtracted in the payment row.
            if (cmbJuroDesconto.SelectedIndex == 1)
            {
                if (Funcoes.CDec(txtJuroDesconto.Text) > 0)
                {
                    decimal ValorArredondado;
                    decimal ValorResto;
                    decimal Resto;
                    // Rebuilds the gross value from the net one: value 90 with 10% gives 90 / 0.9
                    // = 100, and ValorResto = 100 * 10 / 100 = 10.
                    ValorArredondado = Funcoes.CDec(txtValor.Text) / (1 - (Funcoes.CDec(txtJuroDesconto.Text) / 100));
                    ValorResto = ValorArredondado * Funcoes.CDec(txtJuroDesconto.Text) / 100;
                    Resto = 0;
                    // Resto holds the whole units by which payment plus discount miss the
                    // settlement total. With total 98, 90 + 10 overshoots by 2, so the discount
                    // row stores 10 - 2 = 8. An overshoot of 0,50 truncates to 0 and changes
                    // nothing.
                    if (Funcoes.CDec(txtValor.Text) + ValorResto > Funcoes.CDec(fFrmLiquidacao.lblTotalLiquidar.Text))
                        Resto = Math.Truncate(Funcoes.CDec(txtValor.Text) + ValorResto - Funcoes.CDec(fFrmLiquidacao.lblTotalLiquidar.Text));
                    if (Funcoes.CDec(txtValor.Text) + ValorResto < Funcoes.CDec(fFrmLiquidacao.lblTotalLiquidar.Text))
                        Resto = Math.Truncate(Funcoes.CDec(fFrmLiquidacao.lblTotalLiquidar.Text) - (Funcoes.CDec(txtValor.Text) + ValorResto)) * -1;
                    tbl.Clear();
                    tbl.Add("IDTerminal", fRandom);
                    tbl.Add("DataPgto", Funcoes.CDate(ucDataPgto.GetData()));
                    tbl.Add("Tipo", 60);
                    tbl.Add("Portador", txtPortador.Text, false);
                    tbl.Add("Situacao", txtSituacao.Text, false);
                    tbl.Add("Comentario", txtComentario.Text, false);
                    tbl.Add("Valor", ValorResto - Resto);
                    if (fAutoNumero == 0)
                    {
                        Funcoes.ExecuteService("INSERT INTO LiquidacaoTemp " + tbl.Insert(false), "CRP0001", Guid.NewGuid());
                    }
                    // An edited line rewrites the settlement's discount row, not the payment row just saved.
                    else Funcoes.ExecuteService("UPDATE LiquidacaoTemp " + tbl.Update(false) + " WHERE Tipo = 60 AND IDTerminal = " + fRandom, "CRP0001", Guid.NewGuid());
                }
            }
            // Percent goes back to its default so the next line does not reuse it.
            txtJuroDesconto.SetaPadrao();
            fGravou = true;
            // The first nonzero bearer (and below, situation) is copied to every row of this
            // terminal, but only while the parent has none yet; the parent is then updated.
            if (Funcoes.CInt(txtPortador.Text) > 0 && fFrmLiquidacao.pbPortador == 0)
                Funcoes.ExecuteService("UPDATE LiquidacaoTemp SET Portador = " + Funcoes.CInt(txtPortador.Text).ToString() + " WHERE IDTerminal = " + fRandom, "CRP0001", Guid.NewGuid());
            fFrmLiquidacao.pbPortador = Funcoes.CInt(txtPortador.Text);
            if (Funcoes.CInt(txtSituacao.Text) > 0 && fFrmLiquidacao.pbSituacao == 0)
                Funcoes.ExecuteService("UPDATE LiquidacaoTemp SET Situacao = " + Funcoes.CInt(txtSituacao.Text).ToString() + " WHERE IDTerminal = " + fRandom, "CRP0001", Guid.NewGuid());
            fFrmLiquidacao.pbSituacao = Funcoes.CInt(txtSituacao.Text);
            // Passing the date to the parent lets LimparCampos suggest it for the next line and
            // makes BloquearCampos lock the date field.
            fFrmLiquidacao.pbDataPgto = ucDataPgto.GetData();
            fFrmLiquidacao.AcionarAtualizarGrid();
            // A new line that leaves part of the total unpaid clears the form for another line; an
            // edit, or a fully paid total, closes it.
            if (!EstaEditando && Funcoes.CDec(fFrmLiquidacao.lblTotalPago.Text) < Funcoes.CDec(fFrmLiquidacao.lblTotalLiquidar.Text))
            {
                fAutoNumero = 0;
                LimparCampos();
                txtTipo.Focus();
            }
            else this.Close();
        }

        private void CmbJuroDesconto_LostFocus(object sender, EventArgs e)
        {
            JuroDescontoLostFocus();
        }

        /// <summary>
        /// Shared by both LostFocus handlers. It acts only for group 2 types and only when the
        /// percent changed, and it recomputes the value from pbValorOriginal rather than from the
        /// current value.
        /// </summary>
        private void JuroDescontoLostFocus()
        {
            if (!(txtTipo.Tabela.Field<byte>("Grupo") == 2)) return;
            if (fJuroDescontoAnt == Funcoes.CDec(txtJuroDesconto.Text)) return;
            // Discounts above the operator's limit are refused when an operator is logged in (code
            // > 0); surcharges are not limited here.
            if (cmbJuroDesconto.SelectedIndex == 1 && Funcoes.glOperCodigo > 0)
            {
                if (Funcoes.CDec(txtJuroDesconto.Text) > Funcoes.glOperDescMaxLiquidacao)
                {
                    MessageBox.Show("Valor de desconto excede o limite do operador !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtJuroDesconto.SetaPadrao();
                    txtJuroDesconto.Focus();
                    return;
                }
            }
            // Above 100 is refused. Otherwise, with original 200 and 10, Acréscimo gives 220,00
            // and Desconto gives 180,00.
            if (Funcoes.CDec(txtJuroDesconto.Text) > 100)
            {
                MessageBox.Show("Valor de " + cmbJuroDesconto.Text + " Inválido !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtJuroDesconto.SetaPadrao();
                txtJuroDesconto.Focus();
            }
            else
            {
                if (cmbJuroDesconto.SelectedIndex == 0)
                    txtValor.Text = (pbValorOriginal + (pbValorOriginal * (Funcoes.CDec(txtJuroDesconto.Text) / 100))).ToString("N2");
                else
                    txtValor.Text = (pbValorOriginal - (pbValorOriginal * (Funcoes.CDec(txtJuroDesconto.Text) / 100))).ToString("N2");
            }
        }

        private void TxtJuroDesconto_LostFocus(object sender, EventArgs e)
        {
            JuroDescontoLostFocus();
        }

        private void TxtJuroDesconto_GotFocus(object sender, EventArgs e)
        {
            // Remembered so JuroDescontoLostFocus can tell whether the user changed the percent.
            fJuroDescontoAnt = Funcoes.CDec(txtJuroDesconto.Text);
        }

        private void TxtTipo_LostFocus(object sender, EventArgs e)
        {
            // The prazo field is hidden first and shown again below only for types with a linked
            // condition.
            lblPrazo.Visible = false;
            txtPrazo.Visible = false;
            if (Funcoes.glGERALConfig.ExtratoClienteTarifaCartaoLiquidacao == "1")
            {
                // A fee gross-up from the previous type is undone: the value goes back to the
                // remaining balance and the parent combo to its first entry.
                if (fTarifaCartao)
                {
                    txtValor.Text = (Funcoes.CDbl(fFrmLiquidacao.lblTotalLiquidar.Text) - Funcoes.CDbl(fFrmLiquidacao.lblTotalPago.Text)).ToString("N2");
                    fFrmLiquidacao.subCmbTrocoJuro.SelectedIndex = 0;
                    fTarifaCartao = false;
                }
            }
            if (!(txtTipo.Text == txtTipo.ValorPadrao))
            {
                if (txtTipo.Existe)
                {
                    if (txtTipo.Tabela.Field<Int16>("FormaPgtoVinculada") > 0)
                    {
                        lblPrazo.Visible = true;
                        txtPrazo.Visible = true;
                    }
                    if (Funcoes.glGERALConfig.ExtratoClienteTarifaCartaoLiquidacao == "1")
                    {
                        // Reads PercTarifaCartao of the type's linked condition, using 0 when it
                        // is null; a positive rate grosses up the current value, so 100,00 with
                        // 2,5 becomes 102,56.
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 = Funcoes.glSql1 + " SELECT ISNULL(CondicoesPgto.PercTarifaCartao, 0) AS PercTarifaCartao FROM CondicoesPgto";
                        Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN TipoContasGeral ON CondicoesPgto.Codigo = TipoContasGeral.FormaPgtoVinculada";
                        Funcoes.glSql1 = Funcoes.glSql1 + " WHERE TipoContasGeral.Codigo = " + Funcoes.CInt(txtTipo.Text).ToString();
                        fTbl.OpenService(Funcoes.glSql1, "CondicoesPgto", "GERAL");
                        if (!fTbl.EOF)
                        {
                            if (fTbl.Field<decimal>("PercTarifaCartao") > 0)
                            {
                                txtValor.Text = (Funcoes.CDec(txtValor.Text) / (100 - fTbl.Field<decimal>("PercTarifaCartao")) * 100).ToString("N2");
                                fFrmLiquidacao.subCmbTrocoJuro.SelectedIndex = 1;
                                fTarifaCartao = true;
                            }
                        }
                    }
                }
            }
            // The percent is reset on every exit from the type, because the value was just
            // recomputed.
            txtJuroDesconto.SetaPadrao();
        }

        private void TxtTipo_KeyDown(object sender, KeyEventArgs e)
        {
            // Fires on Return, Tab, Down or Up, so ValeCredito runs as the user leaves the type by
            // keyboard; its result is ignored here.
            if (!(e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab && e.KeyCode != Keys.Down) || e.KeyCode == Keys.Up)
            {
                ValeCredito();
            }
        }

        /// <summary>
        /// Returns false to block the save. For a new line with the vale type it opens the
        /// selection and needs a positive vale total, which it then locks into the value. An edited
        /// line may not change to the vale type when its previous type differs.
        /// </summary>
        private bool ValeCredito()
        {
            // Value is unlocked at the start, so choosing a non-vale type after a vale type makes
            // it editable again.
            txtValor.Enabled = true;
            lblValor.Enabled = true;
            if (Funcoes.glGERALConfig.TipoBaixaValeCredito == txtTipo.Text)
            {
                if (Funcoes.CInt(txtTipo.Text) > 0)
                {
                    if (fAutoNumero == 0)
                    {
                        SelecionarValeCredito();
                        if (fFrmLiquidacao.pbValeCredito > 0)
                        {
                            txtValor.Text = fFrmLiquidacao.pbValeCredito.ToString();
                            txtValor.Enabled = false;
                            lblValor.Enabled = false;
                        }
                        else
                        {
                            MessageBox.Show("Para utilizar esse tipo é necessário informar os vales que foram utilizados !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtTipo.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        if (fTipoAnterior > 0)
                        {
                            if (!(fTipoAnterior == Funcoes.CInt(txtTipo.Text)))
                            {
                                MessageBox.Show("Não é possivel alterar o TIPO para VALE !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtTipo.Focus();
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        private void SelecionarValeCredito()
        {
            // Creates a temporary table of vale number and value for the parent and clears the
            // parent's vale totals before the dialog, so a cancelled selection leaves them at
            // zero.
            fFrmLiquidacao.pbTempVale = "TEMPORARIO.." + Funcoes.SelectTempID("(NumVale FLOAT, Valor MONEY)", true);
            fFrmLiquidacao.pbValeCredito = 0;
            fFrmLiquidacao.pbNumValeGerado = 0;
            FrmValeCredito frmValeCredito = new FrmValeCredito()
            {
                pbCtrlMov = 0,
                pbForcli = Funcoes.CLng(fFrmLiquidacao.fFrmExtratoCliente.txtForcli.Text),
                pbValorOperacao = Funcoes.CDec(txtValor.Text),
                pbFrmLiquidacaoItem = this
            };
            frmValeCredito.ShowDialog();
            // A non-empty list of used vale numbers after the dialog is added to the type name and
            // comment, and focus moves on to the bearer.
            if (Funcoes.glNumValesUtilizados != "")
            {
                txtPortador.Focus();
                txtNomeTipo.Text += " - Nº Vales:(" + Funcoes.glNumValesUtilizados + ")";
                txtComentario.Text = "VALE CREDITO NUM " + Funcoes.glNumValesUtilizados;
            }
        }

        private void FrmLiquidacaoItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only unsaved closes reach the prompt. Yes resets the listed vales in ValeTroco, runs
            // the Exclusao procedure on them and clears the list; No closes leaving them used;
            // Cancel keeps the form open.
            if (fGravou) return;
            {
                if (Funcoes.glNumValesUtilizados != "")
                {
                    DialogResult EscolherOp;
                    EscolherOp = MessageBox.Show("Os vales (" + Funcoes.glNumValesUtilizados + ") foram utilizados, remover utilização ?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (EscolherOp == DialogResult.Yes)
                    {
                        CentralDranolixCS.net.Recordset Tbl;
                        Tbl = new CentralDranolixCS.net.Recordset();
                        Tbl.Clear();
                        Tbl.Add("DataRetorno", (string)null, false);
                        Tbl.Add("TerminalRetorno", 0);
                        Tbl.Add("CaixaRetorno", 0);
                        Tbl.Add("FilialRetorno", 0);
                        Tbl.Add("OperadorRetorno", 0);
                        Tbl.Add("ControleNotaRetorno", 0);
                        Tbl.Add("ValorUtilizado", 0);
                        Funcoes.glCommander.AtribuirDataOperador(Tbl);
                        Funcoes.ExecuteService("UPDATE ValeTroco " + Tbl.Update(false) + " WHERE NumVale IN (" + Funcoes.glNumValesUtilizados + ")", "GERAL", Guid.NewGuid());
                        Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ValeTroco', ' WHERE ControleNotaEmissao IN (" + Funcoes.glNumValesUtilizados + ")', 1", "GERAL", Guid.NewGuid());
                        Funcoes.glNumValesUtilizados = "";
                    }
                    if (EscolherOp == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void FrmLiquidacaoItem_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys first: F3 saves, F4 opens the lookup for the
            // focused TextBoxEx, Escape closes.
            if (e.KeyCode == Keys.F3)
            {
                Salvar();
            }
            else
            {
                if (e.KeyCode == Keys.F4)
                {
                    if (this.ActiveControl is TextBox.Net.TextBoxEx ctrl) Funcoes.ProcuraCadastroGeral(ctrl, "", 1, "");
                }
                if (e.KeyCode == Keys.Escape)
                    this.Close();

                fTecla = e.KeyCode;

                // Up on controls other than TextBoxEx or the date control is sent as Shift+Tab,
                // moving to the previous field.
                if (fTecla == Keys.Up)
                {
                    if (this.ActiveControl is TextBox.Net.TextBoxEx || this.ActiveControl is UserControls.ucData) { }
                    else
                    {
                        e.Handled = true;
                        SendKeys.Send("+{TAB}");
                    }
                }
            }
        }

        private void FrmLiquidacaoItem_Activated(object sender, EventArgs e)
        {
            if (fAtivo) return;
            fAtivo = true;
            // A zero key means a new line built from defaults; otherwise the saved row is loaded.
            if (fAutoNumero == 0) LimparCampos();
            else MostrarDados();
            if (txtValor.Enabled) txtValor.Focus();
            else { if (txtTipo.Enabled) txtTipo.Focus(); }
            // With this option set, the suggested type is cleared to its default so the operator
            // must choose one.
            if (Funcoes.glGERALConfig.LiquidacaochkNaoSugerirPgto == "1")
            {
                txtTipo.SetaPadrao();
                txtTipo.ProcuraCadastro();
                txtTipo.Focus();
            }
            // The character at position 36 of the operator's permission string decides whether the
            // payment date can be edited; this runs after LimparCampos or MostrarDados and
            // overrides their locking of the date.
            if (Funcoes.glOperPermissao.Substring(36, 1) == "1")
            {
                lblDataPgto.Enabled = false;
                ucDataPgto.Enabled = false;
            }
            else
            {
                lblDataPgto.Enabled = true;
                ucDataPgto.Enabled = true;
            }
        }

        private void MostrarDados()
        {
            // A key that no longer matches a row falls back to LimparCampos, so the form opens as
            // a new line.
            fTbl.OpenService("SELECT * FROM LiquidacaoTemp WHERE AutoNumero = " + fAutoNumero.ToString(), "LiquidacaoTemp", "CRP0001");
            if (!fTbl.EOF)
            {
                ucDataPgto.SetData(fTbl.Field<string>("DataPgto"));
                // Kept so ValeCredito can compare later type changes with the saved type.
                fTipoAnterior = fTbl.Field<int>("Tipo");
                txtTipo.Text = fTbl.Field<string>("Tipo");
                txtTipo.ProcuraCadastro();
                txtPortador.Text = fTbl.Field<string>("Portador");
                txtPortador.ProcuraCadastro();
                txtSituacao.Text = fTbl.Field<string>("Situacao");
                txtSituacao.ProcuraCadastro();
                txtComentario.Text = fTbl.Field<string>("Comentario");
                txtValor.Text = fTbl.Field<string>("Valor");
                if (fContabil)
                {
                    txtContaD.Text = fTbl.Field<string>("Debito");
                    txtContaD.ProcuraCadastro();
                    txtContaC.Text = fTbl.Field<string>("Credito");
                    txtContaC.ProcuraCadastro();
                }
                // Turns the saved value back into a percent against the original: original 200 and
                // saved 180 give Desconto 10,00; saved 220 gives Acréscimo 10,00.
                if (fValorOriginal > 0)
                {
                    if (Funcoes.CDec(txtValor.Text) != fValorOriginal)
                    {
                        if (Funcoes.CDec(txtValor.Text) - fValorOriginal < 0)
                        {
                            cmbJuroDesconto.SelectedIndex = 1;
                            txtJuroDesconto.Text = (((fValorOriginal - Funcoes.CDec(txtValor.Text)) / fValorOriginal) * 100).ToString("N2");
                        }
                        else
                        {
                            cmbJuroDesconto.SelectedIndex = 0;
                            txtJuroDesconto.Text = (((Funcoes.CDec(txtValor.Text) - fValorOriginal) / fValorOriginal) * 100).ToString("N2");
                        }
                    }
                }
                BloquearCampos();
            }
            else LimparCampos();
        }

        private void LimparCampos()
        {
            // The parent's date is used once a line has been saved; before that the date starts as
            // today.
            if (fFrmLiquidacao.pbDataPgto != "") ucDataPgto.SetData(fFrmLiquidacao.pbDataPgto);
            else ucDataPgto.SetData(DateTime.Now.ToString("dd/MM/yyyy"));
            fTipoAnterior = 0;
            txtTipo.Text = Funcoes.glGERALConfig.TipoPgtoDinheiro;
            // A configured default of "0" is replaced with type 55.
            if ((txtTipo.Text == "0")) txtTipo.Text = "55";
            txtTipo.ProcuraCadastro();
            txtTipo.Enabled = true;
            lblTipo.Enabled = true;
            txtPortador.Text = fFrmLiquidacao.pbPortador.ToString();
            txtPortador.ProcuraCadastro();
            txtSituacao.Text = fFrmLiquidacao.pbSituacao.ToString();
            txtSituacao.ProcuraCadastro();
            txtComentario.SetaPadrao();
            // Suggested value is the settlement total less what is already paid, so the line
            // covers the rest.
            txtValor.Text = (Funcoes.CDec(fFrmLiquidacao.lblTotalLiquidar.Text) - Funcoes.CDec(fFrmLiquidacao.lblTotalPago.Text)).ToString("N2");
            txtValor.Enabled = true;
            lblValor.Enabled = true;
            if (fContabil)
            {
                txtContaD.SetaPadrao();
                txtContaD.ProcuraCadastro();
                txtContaC.SetaPadrao();
                txtContaC.ProcuraCadastro();
            }
            // Runs before the prazo field is hidden, so the locking rules see the default type
            // just set.
            BloquearCampos();
            lblPrazo.Visible = false;
            txtPrazo.Visible = false;
            txtPrazo.SetaPadrao();
        }

        private void BloquearCampos()
        {
            // Date is locked once the parent holds a date, or when the parent's super-user flag is
            // zero.
            if ((fFrmLiquidacao.pbDataPgto != "") || (fFrmLiquidacao.pbSuperUsuario == 0))
            {
                lblDataPgto.Enabled = false;
                ucDataPgto.Enabled = false;
            }
            // Situation is locked once set for a new line, or for an edit when the parent grid has
            // more than one row.
            if (fFrmLiquidacao.pbSituacao > 0 && fAutoNumero == 0 || fFrmLiquidacao.pbSituacao > 0 && fAutoNumero > 0 && fFrmLiquidacao.pbGrid.RowCount > 1)
            {
                lblSituacao.Enabled = false;
                txtSituacao.Enabled = false;
                cmdListaSituacao.Enabled = false;
                txtNomeSituacao.Enabled = false;
            }
            // Vale lines keep their type and value fixed; any other type re-enables both.
            if (Funcoes.glGERALConfig.TipoBaixaValeCredito == txtTipo.Text)
            {
                lblTipo.Enabled = false;
                txtTipo.Enabled = false;
                lblValor.Enabled = false;
                txtValor.Enabled = false;
            }
            else
            {
                lblTipo.Enabled = true;
                txtTipo.Enabled = true;
                lblValor.Enabled = true;
                txtValor.Enabled = true;
            }
        }

        private void FrmLiquidacaoItem_Load(object sender, EventArgs e)
        {
            #region Inicialização dos campos

            #region Tipo
            txtTipo.ListaPesquisa = "TIPO";
            txtTipo.Sql = "SELECT * FROM TipoContasGeral WHERE (Grupo = 2 OR Grupo = 20 OR Grupo = 22 OR TipoContasGeral.Codigo IN (60)) AND Codigo = ?";
            txtTipo.txtNome = txtNomeTipo;
            txtTipo.Base = "GERAL";
            txtTipo.Service = Funcoes.glServico;
            // Editing the code clears Existe, so leaving the field runs the local lookup again and
            // refreshes the linked name box; the same pattern is repeated for bearer, situation
            // and the two accounts.
            txtTipo.TextChanged += (s, ev) =>
            {
                txtTipo.Existe = false;
            };
            txtTipo.Leave += (s, ev) =>
            {
                txtTipo.ProcuraCadastroLocal("GERAL", true);
            };
            cmdListaTipo.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtTipo, "", 1, "");
            };
            #endregion

            #region Portador
            txtPortador.ListaPesquisa = "PORTADOR";
            txtPortador.Sql = "SELECT * FROM Portador WHERE Codigo = ?";
            txtPortador.txtNome = txtNomePortador;
            txtPortador.Base = "GERAL";
            txtPortador.Service = Funcoes.glServico;
            txtPortador.TextChanged += (s, ev) =>
            {
                txtPortador.Existe = false;
            };
            txtPortador.Leave += (s, ev) =>
            {
                txtPortador.ProcuraCadastroLocal("GERAL", true);
            };
            cmdListaPortador.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtPortador, "", 1, "");
            };
            #endregion

            #region Situação
            txtSituacao.ListaPesquisa = "SITUACAO";
            txtSituacao.Sql = "SELECT * FROM Situacao WHERE Codigo = ?";
            txtSituacao.txtNome = txtNomeSituacao;
            txtSituacao.Base = "GERAL";
            txtSituacao.Service = Funcoes.glServico;
            txtSituacao.TextChanged += (s, ev) =>
            {
                txtSituacao.Existe = false;
            };
            txtSituacao.Leave += (s, ev) =>
            {
                txtSituacao.ProcuraCadastroLocal("GERAL", true);
            };
            cmdListaSituacao.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtSituacao, "", 1, "");
            };
            #endregion
            // Starts on Acréscimo; the percent controls are hidden when the configuration
            // disallows surcharge and discount.
            cmbJuroDesconto.SelectedIndex = 0;
            if (Funcoes.glGERALConfig.ExtratoClientePermiteAcrescimoDesconto == "0")
            {
                cmbJuroDesconto.Visible = false;
                txtJuroDesconto.Visible = false;
                lblPerc.Visible = false;
            }
            OcultarCampos();
            // Reset at load so a new instance always starts as unsaved for FormClosing.
            fGravou = false;
            #endregion
        }

        /// <summary>
        /// Hides bearer and situation rows when their tables are empty. Each hidden row moves the
        /// controls below up by one row spacing and shrinks the form by the same amount. The accounting box is
        /// set up only when fContabil is set.
        /// </summary>
        private void OcultarCampos()
        {
            // Returns the first code found in Portador and in Situacao, or 0 when a table is
            // empty, as a single row.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Portador INT";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Situacao INT";
            Funcoes.glSql1 = Funcoes.glSql1 + " SET @Portador = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " SET @Situacao = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT TOP 1 @Portador = Codigo FROM Portador";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT TOP 1 @Situacao = Codigo FROM Situacao";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @Portador AS Portador, @Situacao AS Situacao";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            // Measured before any control moves; with the starting layout it is 135 - 106 = 29.
            int Deslocamento = txtComentario.Top - txtSituacao.Top;
            if (fTbl.Field<int>("Portador") == 0)
            {
                lblPortador.Visible = false;
                txtPortador.Visible = false;
                cmdListaPortador.Visible = false;
                txtNomePortador.Visible = false;
                lblSituacao.Top -= Deslocamento;
                txtSituacao.Top -= Deslocamento;
                cmdListaSituacao.Top -= Deslocamento;
                txtNomeSituacao.Top -= Deslocamento;
                lblComentario.Top -= Deslocamento;
                txtComentario.Top -= Deslocamento;
                lblValor.Top -= Deslocamento;
                txtValor.Top -= Deslocamento;
                gbContabilidade.Top -= Deslocamento;
                cmdSalvar.Top -= Deslocamento;
                cmdFechar.Top -= Deslocamento;
                this.Height -= Deslocamento;
                cmbJuroDesconto.Top -= Deslocamento;
                txtJuroDesconto.Top -= Deslocamento;
                lblPerc.Top -= Deslocamento;
            }
            // Checked separately, so with both tables empty the lower controls move up twice and
            // the form loses two spacings.
            if (fTbl.Field<int>("Situacao") == 0)
            {
                lblSituacao.Visible = false;
                txtSituacao.Visible = false;
                cmdListaSituacao.Visible = false;
                txtNomeSituacao.Visible = false;
                lblComentario.Top -= Deslocamento;
                txtComentario.Top -= Deslocamento;
                lblValor.Top -= Deslocamento;
                txtValor.Top -= Deslocamento;
                gbContabilidade.Top -= Deslocamento;
                cmdSalvar.Top -= Deslocamento;
                cmdFechar.Top -= Deslocamento;
                this.Height -= Deslocamento;
                cmbJuroDesconto.Top -= Deslocamento;
                txtJuroDesconto.Top -= Deslocamento;
                lblPerc.Top -= Deslocamento;
            }
            // Without accounting, the buttons take the group box's top and the form shrinks by the
            // box height.
            if (!fContabil)
            {
                gbContabilidade.Visible = false;
                cmdStyle.Top = gbContabilidade.Top;
                cmdSalvar.Top = gbContabilidade.Top;
                cmdFechar.Top = gbContabilidade.Top;
                this.Height -= gbContabilidade.Height;
            }
            else
            {
                gbContabilidade.Visible = true;

                #region Debito
                txtContaD.ListaPesquisa = "PLANOCONTAS";
                txtContaD.Sql = "SELECT * FROM PlanoContas WHERE SA = 0 AND Reduzido = ?";
                txtContaD.txtNome = txtNomeContaD;
                // Accounting lookups use a base named from the company number padded to four
                // digits, so 12 gives "CTB0012".
                txtContaD.Base = "CTB" + fCRPEmpresaCTB.ToString("0000");
                txtContaD.Service = Funcoes.glServico;
                txtContaD.TextChanged += (s, ev) =>
                {
                    txtContaD.Existe = false;
                };
                txtContaD.Leave += (s, ev) =>
                {
                    txtContaD.ProcuraCadastroLocal("CTB" + fCRPEmpresaCTB.ToString("0000"), true);
                };
                cmdListaContaD.Click += (s, ev) =>
                {
                    Funcoes.ProcuraCadastroGeral(txtContaD, "", 1, "");
                };
                #endregion

                #region Credito
                txtContaC.ListaPesquisa = "PLANOCONTAS";
                txtContaC.Sql = "SELECT * FROM PlanoContas WHERE SA = 0 AND Reduzido = ?";
                txtContaC.txtNome = txtNomeContaC;
                txtContaC.Base = "CTB" + fCRPEmpresaCTB.ToString("0000");
                txtContaC.Service = Funcoes.glServico;
                txtContaC.TextChanged += (s, ev) =>
                {
                    txtContaC.Existe = false;
                };
                txtContaC.Leave += (s, ev) =>
                {
                    txtContaC.ProcuraCadastroLocal("CTB" + fCRPEmpresaCTB.ToString("0000"), true);
                };
                cmdListaContaC.Click += (s, ev) =>
                {
                    Funcoes.ProcuraCadastroGeral(txtContaC, "", 1, "");
                };
                #endregion
            }
        }

        #endregion

        #region Inicializar Componentes
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container when disposing from code, then lets the form release
        /// its controls.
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
        /// Builds and lays out every control; Load and OcultarCampos later move, hide and configure
        /// some of them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLiquidacaoItem));
            this.lblDataPgto = new System.Windows.Forms.Label();
            this.txtNomeTipo = new TextBox.Net.TextBoxEx();
            this.txtTipo = new TextBox.Net.TextBoxEx();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cmdListaTipo = new Namtuk.MyCommandButtonNET();
            this.txtNomePortador = new TextBox.Net.TextBoxEx();
            this.txtPortador = new TextBox.Net.TextBoxEx();
            this.lblPortador = new System.Windows.Forms.Label();
            this.cmdListaPortador = new Namtuk.MyCommandButtonNET();
            this.txtNomeSituacao = new TextBox.Net.TextBoxEx();
            this.txtSituacao = new TextBox.Net.TextBoxEx();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.cmdListaSituacao = new Namtuk.MyCommandButtonNET();
            this.txtComentario = new TextBox.Net.TextBoxEx();
            this.lblComentario = new System.Windows.Forms.Label();
            this.cmbJuroDesconto = new System.Windows.Forms.ComboBox();
            this.txtJuroDesconto = new TextBox.Net.TextBoxEx();
            this.lblPerc = new System.Windows.Forms.Label();
            this.txtValor = new TextBox.Net.TextBoxEx();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtPrazo = new TextBox.Net.TextBoxEx();
            this.lblPrazo = new System.Windows.Forms.Label();
            this.gbContabilidade = new System.Windows.Forms.GroupBox();
            this.txtNomeContaC = new TextBox.Net.TextBoxEx();
            this.txtContaC = new TextBox.Net.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.cmdListaContaC = new Namtuk.MyCommandButtonNET();
            this.txtNomeContaD = new TextBox.Net.TextBoxEx();
            this.txtContaD = new TextBox.Net.TextBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.cmdListaContaD = new Namtuk.MyCommandButtonNET();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.ucDataPgto = new PedidoLojas.Net.UserControls.ucData();
            this.gbContabilidade.SuspendLayout();
            this.SuspendLayout();
            // lblDataPgto
            this.lblDataPgto.AutoSize = true;
            this.lblDataPgto.Location = new System.Drawing.Point(44, 25);
            this.lblDataPgto.Name = "lblDataPgto";
            this.lblDataPgto.Size = new System.Drawing.Size(62, 15);
            this.lblDataPgto.TabIndex = 10063;
            this.lblDataPgto.Text = "Data Pgto:";
            // txtNomeTipo
            this.txtNomeTipo.Aver = "";
            this.txtNomeTipo.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeTipo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeTipo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeTipo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTipo.Base = null;
            this.txtNomeTipo.CampoTela = "1";
            this.txtNomeTipo.CasasDecimais = ((byte)(0));
            this.txtNomeTipo.DBCampo = "";
            this.txtNomeTipo.Enabled = false;
            this.txtNomeTipo.Existe = false;
            this.txtNomeTipo.ListaPesquisa = "";
            this.txtNomeTipo.Location = new System.Drawing.Point(205, 48);
            this.txtNomeTipo.Mascara = "";
            this.txtNomeTipo.MinLength = 0;
            this.txtNomeTipo.Name = "txtNomeTipo";
            this.txtNomeTipo.Obrigatorio = false;
            this.txtNomeTipo.PermiteNegativo = false;
            this.txtNomeTipo.Service = null;
            this.txtNomeTipo.SimularEnter = true;
            this.txtNomeTipo.Size = new System.Drawing.Size(337, 23);
            this.txtNomeTipo.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTipo.SQLite = false;
            this.txtNomeTipo.Tabela = null;
            this.txtNomeTipo.TabIndex = 10068;
            this.txtNomeTipo.TabStop = false;
            this.txtNomeTipo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeTipo.txtNome = null;
            this.txtNomeTipo.ValorPadrao = "";
            this.txtNomeTipo.Value = "";
            // txtTipo
            this.txtTipo.Aver = "FILIAL";
            this.txtTipo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTipo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTipo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTipo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTipo.Base = null;
            this.txtTipo.CampoTela = "1";
            this.txtTipo.CasasDecimais = ((byte)(0));
            this.txtTipo.DBCampo = "";
            this.txtTipo.Existe = true;
            this.txtTipo.ListaPesquisa = "";
            this.txtTipo.Location = new System.Drawing.Point(112, 48);
            this.txtTipo.Mascara = "";
            this.txtTipo.MinLength = 0;
            this.txtTipo.Name = "txtTipo";
            this.txtTipo.Obrigatorio = false;
            this.txtTipo.PermiteNegativo = false;
            this.txtTipo.Service = null;
            this.txtTipo.SimularEnter = true;
            this.txtTipo.Size = new System.Drawing.Size(52, 23);
            this.txtTipo.Sql = "Select * from T Where Codigo = ?";
            this.txtTipo.SQLite = false;
            this.txtTipo.Tabela = null;
            this.txtTipo.TabIndex = 1;
            this.txtTipo.Text = "0";
            this.txtTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtTipo.txtNome = null;
            this.txtTipo.ValorPadrao = "0";
            this.txtTipo.Value = "0";
            // lblTipo
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(12, 51);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(94, 15);
            this.lblTipo.TabIndex = 10067;
            this.lblTipo.Text = "Tipo Pgto/Baixa:";
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // cmdListaTipo
            this.cmdListaTipo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.aRedondo;
            this.cmdListaTipo.BackColor = System.Drawing.Color.White;
            this.cmdListaTipo.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaTipo.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTipo.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaTipo.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTipo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaTipo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaTipo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOverNormal;
            this.cmdListaTipo.Depth = ((short)(2));
            this.cmdListaTipo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOnly;
            this.cmdListaTipo.DropDownPicture = null;
            this.cmdListaTipo.DropDownWidth = ((short)(18));
            this.cmdListaTipo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaTipo.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaTipo.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaTipo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaTipo.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo.Image")));
            this.cmdListaTipo.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo.ImageDisabled")));
            this.cmdListaTipo.ImageDown = null;
            this.cmdListaTipo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ieNone;
            this.cmdListaTipo.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo.ImageFocus")));
            this.cmdListaTipo.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTipo.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaTipo.ImageOver")));
            this.cmdListaTipo.Location = new System.Drawing.Point(170, 45);
            this.cmdListaTipo.Name = "cmdListaTipo";
            this.cmdListaTipo.ShowFocus = false;
            this.cmdListaTipo.Size = new System.Drawing.Size(29, 27);
            this.cmdListaTipo.TabIndex = 10066;
            this.cmdListaTipo.TabStop = false;
            this.cmdListaTipo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdListaTipo.TextEffectSize = 1F;
            this.cmdListaTipo.TextFadeCycle = ((short)(-1));
            this.cmdListaTipo.TextFadeSpeed = ((short)(10));
            this.cmdListaTipo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTipo.UseVisualStyleBackColor = false;
            // txtNomePortador
            this.txtNomePortador.Aver = "";
            this.txtNomePortador.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePortador.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomePortador.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomePortador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomePortador.Base = null;
            this.txtNomePortador.CampoTela = "1";
            this.txtNomePortador.CasasDecimais = ((byte)(0));
            this.txtNomePortador.DBCampo = "";
            this.txtNomePortador.Enabled = false;
            this.txtNomePortador.Existe = false;
            this.txtNomePortador.ListaPesquisa = "";
            this.txtNomePortador.Location = new System.Drawing.Point(205, 77);
            this.txtNomePortador.Mascara = "";
            this.txtNomePortador.MinLength = 0;
            this.txtNomePortador.Name = "txtNomePortador";
            this.txtNomePortador.Obrigatorio = false;
            this.txtNomePortador.PermiteNegativo = false;
            this.txtNomePortador.Service = null;
            this.txtNomePortador.SimularEnter = true;
            this.txtNomePortador.Size = new System.Drawing.Size(337, 23);
            this.txtNomePortador.Sql = "Select * from T Where Codigo = ?";
            this.txtNomePortador.SQLite = false;
            this.txtNomePortador.Tabela = null;
            this.txtNomePortador.TabIndex = 10072;
            this.txtNomePortador.TabStop = false;
            this.txtNomePortador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomePortador.txtNome = null;
            this.txtNomePortador.ValorPadrao = "";
            this.txtNomePortador.Value = "";
            // txtPortador
            this.txtPortador.Aver = "FILIAL";
            this.txtPortador.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortador.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPortador.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPortador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPortador.Base = null;
            this.txtPortador.CampoTela = "1";
            this.txtPortador.CasasDecimais = ((byte)(0));
            this.txtPortador.DBCampo = "";
            this.txtPortador.Existe = true;
            this.txtPortador.ListaPesquisa = "";
            this.txtPortador.Location = new System.Drawing.Point(112, 77);
            this.txtPortador.Mascara = "";
            this.txtPortador.MinLength = 0;
            this.txtPortador.Name = "txtPortador";
            this.txtPortador.Obrigatorio = false;
            this.txtPortador.PermiteNegativo = false;
            this.txtPortador.Service = null;
            this.txtPortador.SimularEnter = true;
            this.txtPortador.Size = new System.Drawing.Size(52, 23);
            this.txtPortador.Sql = "Select * from T Where Codigo = ?";
            this.txtPortador.SQLite = false;
            this.txtPortador.Tabela = null;
            this.txtPortador.TabIndex = 2;
            this.txtPortador.Text = "0";
            this.txtPortador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtPortador.txtNome = null;
            this.txtPortador.ValorPadrao = "0";
            this.txtPortador.Value = "0";
            // lblPortador
            this.lblPortador.AutoSize = true;
            this.lblPortador.Location = new System.Drawing.Point(50, 80);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(56, 15);
            this.lblPortador.TabIndex = 10071;
            this.lblPortador.Text = "Portador:";
            this.lblPortador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // cmdListaPortador
            this.cmdListaPortador.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.aRedondo;
            this.cmdListaPortador.BackColor = System.Drawing.Color.White;
            this.cmdListaPortador.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaPortador.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPortador.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaPortador.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPortador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaPortador.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaPortador.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOverNormal;
            this.cmdListaPortador.Depth = ((short)(2));
            this.cmdListaPortador.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOnly;
            this.cmdListaPortador.DropDownPicture = null;
            this.cmdListaPortador.DropDownWidth = ((short)(18));
            this.cmdListaPortador.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortador.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaPortador.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortador.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortador.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaPortador.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPortador.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.Image")));
            this.cmdListaPortador.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.ImageDisabled")));
            this.cmdListaPortador.ImageDown = null;
            this.cmdListaPortador.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ieNone;
            this.cmdListaPortador.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.ImageFocus")));
            this.cmdListaPortador.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortador.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.ImageOver")));
            this.cmdListaPortador.Location = new System.Drawing.Point(170, 74);
            this.cmdListaPortador.Name = "cmdListaPortador";
            this.cmdListaPortador.ShowFocus = false;
            this.cmdListaPortador.Size = new System.Drawing.Size(29, 27);
            this.cmdListaPortador.TabIndex = 10070;
            this.cmdListaPortador.TabStop = false;
            this.cmdListaPortador.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdListaPortador.TextEffectSize = 1F;
            this.cmdListaPortador.TextFadeCycle = ((short)(-1));
            this.cmdListaPortador.TextFadeSpeed = ((short)(10));
            this.cmdListaPortador.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortador.UseVisualStyleBackColor = false;
            // txtNomeSituacao
            this.txtNomeSituacao.Aver = "";
            this.txtNomeSituacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeSituacao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeSituacao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeSituacao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeSituacao.Base = null;
            this.txtNomeSituacao.CampoTela = "1";
            this.txtNomeSituacao.CasasDecimais = ((byte)(0));
            this.txtNomeSituacao.DBCampo = "";
            this.txtNomeSituacao.Enabled = false;
            this.txtNomeSituacao.Existe = false;
            this.txtNomeSituacao.ListaPesquisa = "";
            this.txtNomeSituacao.Location = new System.Drawing.Point(205, 106);
            this.txtNomeSituacao.Mascara = "";
            this.txtNomeSituacao.MinLength = 0;
            this.txtNomeSituacao.Name = "txtNomeSituacao";
            this.txtNomeSituacao.Obrigatorio = false;
            this.txtNomeSituacao.PermiteNegativo = false;
            this.txtNomeSituacao.Service = null;
            this.txtNomeSituacao.SimularEnter = true;
            this.txtNomeSituacao.Size = new System.Drawing.Size(337, 23);
            this.txtNomeSituacao.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeSituacao.SQLite = false;
            this.txtNomeSituacao.Tabela = null;
            this.txtNomeSituacao.TabIndex = 10076;
            this.txtNomeSituacao.TabStop = false;
            this.txtNomeSituacao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeSituacao.txtNome = null;
            this.txtNomeSituacao.ValorPadrao = "";
            this.txtNomeSituacao.Value = "";
            // txtSituacao
            this.txtSituacao.Aver = "FILIAL";
            this.txtSituacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtSituacao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSituacao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtSituacao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtSituacao.Base = null;
            this.txtSituacao.CampoTela = "1";
            this.txtSituacao.CasasDecimais = ((byte)(0));
            this.txtSituacao.DBCampo = "";
            this.txtSituacao.Existe = true;
            this.txtSituacao.ListaPesquisa = "";
            this.txtSituacao.Location = new System.Drawing.Point(112, 106);
            this.txtSituacao.Mascara = "";
            this.txtSituacao.MinLength = 0;
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.Obrigatorio = false;
            this.txtSituacao.PermiteNegativo = false;
            this.txtSituacao.Service = null;
            this.txtSituacao.SimularEnter = true;
            this.txtSituacao.Size = new System.Drawing.Size(52, 23);
            this.txtSituacao.Sql = "Select * from T Where Codigo = ?";
            this.txtSituacao.SQLite = false;
            this.txtSituacao.Tabela = null;
            this.txtSituacao.TabIndex = 3;
            this.txtSituacao.Text = "0";
            this.txtSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSituacao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtSituacao.txtNome = null;
            this.txtSituacao.ValorPadrao = "0";
            this.txtSituacao.Value = "0";
            // lblSituacao
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(51, 109);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(55, 15);
            this.lblSituacao.TabIndex = 10075;
            this.lblSituacao.Text = "Situação:";
            this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // cmdListaSituacao
            this.cmdListaSituacao.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.aRedondo;
            this.cmdListaSituacao.BackColor = System.Drawing.Color.White;
            this.cmdListaSituacao.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaSituacao.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaSituacao.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaSituacao.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaSituacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaSituacao.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaSituacao.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOverNormal;
            this.cmdListaSituacao.Depth = ((short)(2));
            this.cmdListaSituacao.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOnly;
            this.cmdListaSituacao.DropDownPicture = null;
            this.cmdListaSituacao.DropDownWidth = ((short)(18));
            this.cmdListaSituacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacao.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaSituacao.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacao.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaSituacao.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaSituacao.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaSituacao.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacao.Image")));
            this.cmdListaSituacao.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacao.ImageDisabled")));
            this.cmdListaSituacao.ImageDown = null;
            this.cmdListaSituacao.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ieNone;
            this.cmdListaSituacao.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacao.ImageFocus")));
            this.cmdListaSituacao.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaSituacao.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaSituacao.ImageOver")));
            this.cmdListaSituacao.Location = new System.Drawing.Point(170, 103);
            this.cmdListaSituacao.Name = "cmdListaSituacao";
            this.cmdListaSituacao.ShowFocus = false;
            this.cmdListaSituacao.Size = new System.Drawing.Size(29, 27);
            this.cmdListaSituacao.TabIndex = 10074;
            this.cmdListaSituacao.TabStop = false;
            this.cmdListaSituacao.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdListaSituacao.TextEffectSize = 1F;
            this.cmdListaSituacao.TextFadeCycle = ((short)(-1));
            this.cmdListaSituacao.TextFadeSpeed = ((short)(10));
            this.cmdListaSituacao.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaSituacao.UseVisualStyleBackColor = false;
            // txtComentario
            this.txtComentario.Aver = "";
            this.txtComentario.BackColor = System.Drawing.SystemColors.Window;
            this.txtComentario.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtComentario.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtComentario.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtComentario.Base = null;
            this.txtComentario.CampoTela = "1";
            this.txtComentario.CasasDecimais = ((byte)(0));
            this.txtComentario.DBCampo = "";
            this.txtComentario.Enabled = false;
            this.txtComentario.Existe = false;
            this.txtComentario.ListaPesquisa = "";
            this.txtComentario.Location = new System.Drawing.Point(112, 135);
            this.txtComentario.Mascara = "";
            this.txtComentario.MinLength = 0;
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Obrigatorio = false;
            this.txtComentario.PermiteNegativo = false;
            this.txtComentario.Service = null;
            this.txtComentario.SimularEnter = true;
            this.txtComentario.Size = new System.Drawing.Size(430, 23);
            this.txtComentario.Sql = "Select * from T Where Codigo = ?";
            this.txtComentario.SQLite = false;
            this.txtComentario.Tabela = null;
            this.txtComentario.TabIndex = 4;
            this.txtComentario.TabStop = false;
            this.txtComentario.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtComentario.txtNome = null;
            this.txtComentario.ValorPadrao = "";
            this.txtComentario.Value = "";
            // lblComentario
            this.lblComentario.AutoSize = true;
            this.lblComentario.Location = new System.Drawing.Point(33, 138);
            this.lblComentario.Name = "lblComentario";
            this.lblComentario.Size = new System.Drawing.Size(73, 15);
            this.lblComentario.TabIndex = 10077;
            this.lblComentario.Text = "Comentário:";
            this.lblComentario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // cmbJuroDesconto
            this.cmbJuroDesconto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbJuroDesconto.BackColor = System.Drawing.Color.MistyRose;
            this.cmbJuroDesconto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJuroDesconto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbJuroDesconto.FormattingEnabled = true;
            this.cmbJuroDesconto.Items.AddRange(new object[] {
            "Acréscimo",
            "Desconto"});
            this.cmbJuroDesconto.Location = new System.Drawing.Point(15, 164);
            this.cmbJuroDesconto.MaxLength = 6;
            this.cmbJuroDesconto.Name = "cmbJuroDesconto";
            this.cmbJuroDesconto.Size = new System.Drawing.Size(91, 23);
            this.cmbJuroDesconto.TabIndex = 5;
            // txtJuroDesconto
            this.txtJuroDesconto.Aver = "FILIAL";
            this.txtJuroDesconto.BackColor = System.Drawing.SystemColors.Window;
            this.txtJuroDesconto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJuroDesconto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtJuroDesconto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtJuroDesconto.Base = null;
            this.txtJuroDesconto.CampoTela = "1";
            this.txtJuroDesconto.CasasDecimais = ((byte)(0));
            this.txtJuroDesconto.DBCampo = "";
            this.txtJuroDesconto.Existe = true;
            this.txtJuroDesconto.ListaPesquisa = "";
            this.txtJuroDesconto.Location = new System.Drawing.Point(112, 164);
            this.txtJuroDesconto.Mascara = "";
            this.txtJuroDesconto.MinLength = 0;
            this.txtJuroDesconto.Name = "txtJuroDesconto";
            this.txtJuroDesconto.Obrigatorio = false;
            this.txtJuroDesconto.PermiteNegativo = false;
            this.txtJuroDesconto.Service = null;
            this.txtJuroDesconto.SimularEnter = true;
            this.txtJuroDesconto.Size = new System.Drawing.Size(52, 23);
            this.txtJuroDesconto.Sql = "Select * from T Where Codigo = ?";
            this.txtJuroDesconto.SQLite = false;
            this.txtJuroDesconto.Tabela = null;
            this.txtJuroDesconto.TabIndex = 6;
            this.txtJuroDesconto.Text = "0";
            this.txtJuroDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJuroDesconto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtJuroDesconto.txtNome = null;
            this.txtJuroDesconto.ValorPadrao = "0";
            this.txtJuroDesconto.Value = "0";
            // lblPerc
            this.lblPerc.AutoSize = true;
            this.lblPerc.Location = new System.Drawing.Point(170, 167);
            this.lblPerc.Name = "lblPerc";
            this.lblPerc.Size = new System.Drawing.Size(17, 15);
            this.lblPerc.TabIndex = 10081;
            this.lblPerc.Text = "%";
            this.lblPerc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtValor
            this.txtValor.Aver = "FILIAL";
            this.txtValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtValor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValor.Base = null;
            this.txtValor.CampoTela = "1";
            this.txtValor.CasasDecimais = ((byte)(2));
            this.txtValor.DBCampo = "";
            this.txtValor.Existe = true;
            this.txtValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ListaPesquisa = "";
            this.txtValor.Location = new System.Drawing.Point(112, 193);
            this.txtValor.Mascara = "";
            this.txtValor.MinLength = 0;
            this.txtValor.Name = "txtValor";
            this.txtValor.Obrigatorio = false;
            this.txtValor.PermiteNegativo = false;
            this.txtValor.Service = null;
            this.txtValor.SimularEnter = true;
            this.txtValor.Size = new System.Drawing.Size(87, 23);
            this.txtValor.Sql = "Select * from T Where Codigo = ?";
            this.txtValor.SQLite = false;
            this.txtValor.Tabela = null;
            this.txtValor.TabIndex = 7;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtValor.txtNome = null;
            this.txtValor.ValorPadrao = "0,00";
            this.txtValor.Value = "0,00";
            // lblValor
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(70, 196);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(36, 15);
            this.lblValor.TabIndex = 10083;
            this.lblValor.Text = "Valor:";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtPrazo
            this.txtPrazo.Aver = "FILIAL";
            this.txtPrazo.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrazo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrazo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPrazo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPrazo.Base = null;
            this.txtPrazo.CampoTela = "1";
            this.txtPrazo.CasasDecimais = ((byte)(0));
            this.txtPrazo.DBCampo = "";
            this.txtPrazo.Existe = true;
            this.txtPrazo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrazo.ListaPesquisa = "";
            this.txtPrazo.Location = new System.Drawing.Point(502, 193);
            this.txtPrazo.Mascara = "";
            this.txtPrazo.MinLength = 0;
            this.txtPrazo.Name = "txtPrazo";
            this.txtPrazo.Obrigatorio = false;
            this.txtPrazo.PermiteNegativo = false;
            this.txtPrazo.Service = null;
            this.txtPrazo.SimularEnter = true;
            this.txtPrazo.Size = new System.Drawing.Size(40, 23);
            this.txtPrazo.Sql = "Select * from T Where Codigo = ?";
            this.txtPrazo.SQLite = false;
            this.txtPrazo.Tabela = null;
            this.txtPrazo.TabIndex = 8;
            this.txtPrazo.Text = "0";
            this.txtPrazo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrazo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtPrazo.txtNome = null;
            this.txtPrazo.ValorPadrao = "0";
            this.txtPrazo.Value = "0";
            this.txtPrazo.Visible = false;
            // lblPrazo
            this.lblPrazo.AutoSize = true;
            this.lblPrazo.Location = new System.Drawing.Point(416, 196);
            this.lblPrazo.Name = "lblPrazo";
            this.lblPrazo.Size = new System.Drawing.Size(80, 15);
            this.lblPrazo.TabIndex = 10085;
            this.lblPrazo.Text = "Dias de Prazo:";
            this.lblPrazo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrazo.Visible = false;
            // gbContabilidade
            this.gbContabilidade.Controls.Add(this.txtNomeContaC);
            this.gbContabilidade.Controls.Add(this.txtContaC);
            this.gbContabilidade.Controls.Add(this.label8);
            this.gbContabilidade.Controls.Add(this.cmdListaContaC);
            this.gbContabilidade.Controls.Add(this.txtNomeContaD);
            this.gbContabilidade.Controls.Add(this.txtContaD);
            this.gbContabilidade.Controls.Add(this.label9);
            this.gbContabilidade.Controls.Add(this.cmdListaContaD);
            this.gbContabilidade.Location = new System.Drawing.Point(18, 221);
            this.gbContabilidade.Name = "gbContabilidade";
            this.gbContabilidade.Size = new System.Drawing.Size(535, 87);
            this.gbContabilidade.TabIndex = 10086;
            this.gbContabilidade.TabStop = false;
            this.gbContabilidade.Text = "Contabilidade:";
            this.gbContabilidade.Visible = false;
            // txtNomeContaC
            this.txtNomeContaC.Aver = "";
            this.txtNomeContaC.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeContaC.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeContaC.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeContaC.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeContaC.Base = null;
            this.txtNomeContaC.CampoTela = "1";
            this.txtNomeContaC.CasasDecimais = ((byte)(0));
            this.txtNomeContaC.DBCampo = "";
            this.txtNomeContaC.Enabled = false;
            this.txtNomeContaC.Existe = false;
            this.txtNomeContaC.ListaPesquisa = "";
            this.txtNomeContaC.Location = new System.Drawing.Point(187, 51);
            this.txtNomeContaC.Mascara = "";
            this.txtNomeContaC.MinLength = 0;
            this.txtNomeContaC.Name = "txtNomeContaC";
            this.txtNomeContaC.Obrigatorio = false;
            this.txtNomeContaC.PermiteNegativo = false;
            this.txtNomeContaC.Service = null;
            this.txtNomeContaC.SimularEnter = true;
            this.txtNomeContaC.Size = new System.Drawing.Size(337, 23);
            this.txtNomeContaC.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeContaC.SQLite = false;
            this.txtNomeContaC.Tabela = null;
            this.txtNomeContaC.TabIndex = 10084;
            this.txtNomeContaC.TabStop = false;
            this.txtNomeContaC.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeContaC.txtNome = null;
            this.txtNomeContaC.ValorPadrao = "";
            this.txtNomeContaC.Value = "";
            // txtContaC
            this.txtContaC.Aver = "FILIAL";
            this.txtContaC.BackColor = System.Drawing.SystemColors.Window;
            this.txtContaC.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContaC.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtContaC.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtContaC.Base = null;
            this.txtContaC.CampoTela = "1";
            this.txtContaC.CasasDecimais = ((byte)(0));
            this.txtContaC.DBCampo = "";
            this.txtContaC.Existe = true;
            this.txtContaC.ListaPesquisa = "";
            this.txtContaC.Location = new System.Drawing.Point(94, 51);
            this.txtContaC.Mascara = "";
            this.txtContaC.MinLength = 0;
            this.txtContaC.Name = "txtContaC";
            this.txtContaC.Obrigatorio = false;
            this.txtContaC.PermiteNegativo = false;
            this.txtContaC.Service = null;
            this.txtContaC.SimularEnter = true;
            this.txtContaC.Size = new System.Drawing.Size(52, 23);
            this.txtContaC.Sql = "Select * from T Where Codigo = ?";
            this.txtContaC.SQLite = false;
            this.txtContaC.Tabela = null;
            this.txtContaC.TabIndex = 10;
            this.txtContaC.Text = "0";
            this.txtContaC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContaC.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtContaC.txtNome = null;
            this.txtContaC.ValorPadrao = "0";
            this.txtContaC.Value = "0";
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 15);
            this.label8.TabIndex = 10083;
            this.label8.Text = "Crédito:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // cmdListaContaC
            this.cmdListaContaC.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.aRedondo;
            this.cmdListaContaC.BackColor = System.Drawing.Color.White;
            this.cmdListaContaC.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaContaC.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaContaC.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaContaC.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaContaC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaContaC.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaContaC.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOverNormal;
            this.cmdListaContaC.Depth = ((short)(2));
            this.cmdListaContaC.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOnly;
            this.cmdListaContaC.DropDownPicture = null;
            this.cmdListaContaC.DropDownWidth = ((short)(18));
            this.cmdListaContaC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaContaC.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaContaC.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaContaC.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaContaC.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaContaC.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaContaC.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaContaC.Image")));
            this.cmdListaContaC.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaContaC.ImageDisabled")));
            this.cmdListaContaC.ImageDown = null;
            this.cmdListaContaC.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ieNone;
            this.cmdListaContaC.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaContaC.ImageFocus")));
            this.cmdListaContaC.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaContaC.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaContaC.ImageOver")));
            this.cmdListaContaC.Location = new System.Drawing.Point(152, 48);
            this.cmdListaContaC.Name = "cmdListaContaC";
            this.cmdListaContaC.ShowFocus = false;
            this.cmdListaContaC.Size = new System.Drawing.Size(29, 27);
            this.cmdListaContaC.TabIndex = 10082;
            this.cmdListaContaC.TabStop = false;
            this.cmdListaContaC.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdListaContaC.TextEffectSize = 1F;
            this.cmdListaContaC.TextFadeCycle = ((short)(-1));
            this.cmdListaContaC.TextFadeSpeed = ((short)(10));
            this.cmdListaContaC.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaContaC.UseVisualStyleBackColor = false;
            // txtNomeContaD
            this.txtNomeContaD.Aver = "";
            this.txtNomeContaD.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeContaD.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeContaD.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeContaD.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeContaD.Base = null;
            this.txtNomeContaD.CampoTela = "1";
            this.txtNomeContaD.CasasDecimais = ((byte)(0));
            this.txtNomeContaD.DBCampo = "";
            this.txtNomeContaD.Enabled = false;
            this.txtNomeContaD.Existe = false;
            this.txtNomeContaD.ListaPesquisa = "";
            this.txtNomeContaD.Location = new System.Drawing.Point(187, 22);
            this.txtNomeContaD.Mascara = "";
            this.txtNomeContaD.MinLength = 0;
            this.txtNomeContaD.Name = "txtNomeContaD";
            this.txtNomeContaD.Obrigatorio = false;
            this.txtNomeContaD.PermiteNegativo = false;
            this.txtNomeContaD.Service = null;
            this.txtNomeContaD.SimularEnter = true;
            this.txtNomeContaD.Size = new System.Drawing.Size(337, 23);
            this.txtNomeContaD.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeContaD.SQLite = false;
            this.txtNomeContaD.Tabela = null;
            this.txtNomeContaD.TabIndex = 10080;
            this.txtNomeContaD.TabStop = false;
            this.txtNomeContaD.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeContaD.txtNome = null;
            this.txtNomeContaD.ValorPadrao = "";
            this.txtNomeContaD.Value = "";
            // txtContaD
            this.txtContaD.Aver = "FILIAL";
            this.txtContaD.BackColor = System.Drawing.SystemColors.Window;
            this.txtContaD.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContaD.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtContaD.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtContaD.Base = null;
            this.txtContaD.CampoTela = "1";
            this.txtContaD.CasasDecimais = ((byte)(0));
            this.txtContaD.DBCampo = "";
            this.txtContaD.Existe = true;
            this.txtContaD.ListaPesquisa = "";
            this.txtContaD.Location = new System.Drawing.Point(94, 22);
            this.txtContaD.Mascara = "";
            this.txtContaD.MinLength = 0;
            this.txtContaD.Name = "txtContaD";
            this.txtContaD.Obrigatorio = false;
            this.txtContaD.PermiteNegativo = false;
            this.txtContaD.Service = null;
            this.txtContaD.SimularEnter = true;
            this.txtContaD.Size = new System.Drawing.Size(52, 23);
            this.txtContaD.Sql = "Select * from T Where Codigo = ?";
            this.txtContaD.SQLite = false;
            this.txtContaD.Tabela = null;
            this.txtContaD.TabIndex = 9;
            this.txtContaD.Text = "0";
            this.txtContaD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContaD.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtContaD.txtNome = null;
            this.txtContaD.ValorPadrao = "0";
            this.txtContaD.Value = "0";
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(43, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 15);
            this.label9.TabIndex = 10079;
            this.label9.Text = "Débito:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // cmdListaContaD
            this.cmdListaContaD.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.aRedondo;
            this.cmdListaContaD.BackColor = System.Drawing.Color.White;
            this.cmdListaContaD.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaContaD.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaContaD.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaContaD.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaContaD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaContaD.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaContaD.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOverNormal;
            this.cmdListaContaD.Depth = ((short)(2));
            this.cmdListaContaD.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOnly;
            this.cmdListaContaD.DropDownPicture = null;
            this.cmdListaContaD.DropDownWidth = ((short)(18));
            this.cmdListaContaD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaContaD.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaContaD.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaContaD.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaContaD.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaContaD.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaContaD.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaContaD.Image")));
            this.cmdListaContaD.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaContaD.ImageDisabled")));
            this.cmdListaContaD.ImageDown = null;
            this.cmdListaContaD.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ieNone;
            this.cmdListaContaD.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaContaD.ImageFocus")));
            this.cmdListaContaD.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaContaD.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaContaD.ImageOver")));
            this.cmdListaContaD.Location = new System.Drawing.Point(152, 19);
            this.cmdListaContaD.Name = "cmdListaContaD";
            this.cmdListaContaD.ShowFocus = false;
            this.cmdListaContaD.Size = new System.Drawing.Size(29, 27);
            this.cmdListaContaD.TabIndex = 10078;
            this.cmdListaContaD.TabStop = false;
            this.cmdListaContaD.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdListaContaD.TextEffectSize = 1F;
            this.cmdListaContaD.TextFadeCycle = ((short)(-1));
            this.cmdListaContaD.TextFadeSpeed = ((short)(10));
            this.cmdListaContaD.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaContaD.UseVisualStyleBackColor = false;
            // cmdFechar
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.aTradicional;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownOnly;
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOnly;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = ((short)(18));
            this.cmdFechar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdFechar.FlatAppearance.BorderSize = 4;
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdFechar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFechar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechar.Image")));
            this.cmdFechar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdFechar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdFechar.ImageDisabled")));
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ieNone;
            this.cmdFechar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdFechar.ImageFocus")));
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdFechar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdFechar.ImageOver")));
            this.cmdFechar.Location = new System.Drawing.Point(495, 326);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(77, 63);
            this.cmdFechar.TabIndex = 12;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdFechar.TextEffectSize = 1F;
            this.cmdFechar.TextFadeCycle = ((short)(-1));
            this.cmdFechar.TextFadeSpeed = ((short)(10));
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // cmdSalvar
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.aTradicional;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownOnly;
            this.cmdSalvar.Depth = ((short)(2));
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOnly;
            this.cmdSalvar.DropDownPicture = null;
            this.cmdSalvar.DropDownWidth = ((short)(18));
            this.cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvar.FlatAppearance.BorderSize = 4;
            this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.Image")));
            this.cmdSalvar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdSalvar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageDisabled")));
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ieNone;
            this.cmdSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageFocus")));
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageOver")));
            this.cmdSalvar.Location = new System.Drawing.Point(418, 326);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(77, 63);
            this.cmdSalvar.TabIndex = 11;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = ((short)(-1));
            this.cmdSalvar.TextFadeSpeed = ((short)(10));
            this.cmdSalvar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // cmdStyle
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.aTradicional;
            this.cmdStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOverNormal;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.evtDownUpOnly;
            this.cmdStyle.DropDownPicture = null;
            this.cmdStyle.DropDownWidth = ((short)(18));
            this.cmdStyle.Enabled = false;
            this.cmdStyle.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdStyle.FlatAppearance.BorderSize = 4;
            this.cmdStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStyle.ForeColor = System.Drawing.Color.White;
            this.cmdStyle.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdStyle.ForeColorDown = System.Drawing.Color.White;
            this.cmdStyle.ForeColorFocus = System.Drawing.Color.White;
            this.cmdStyle.ForeColorOver = System.Drawing.Color.White;
            this.cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdStyle.Image = null;
            this.cmdStyle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdStyle.ImageDisabled = null;
            this.cmdStyle.ImageDown = null;
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ieNone;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new System.Drawing.Point(1, 326);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(419, 63);
            this.cmdStyle.TabIndex = 10139;
            this.cmdStyle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.teNone;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // ucDataPgto
            this.ucDataPgto.AutoSize = true;
            this.ucDataPgto.Location = new System.Drawing.Point(112, 20);
            this.ucDataPgto.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataPgto.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucDataPgto.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucDataPgto.Name = "ucDataPgto";
            this.ucDataPgto.Size = new System.Drawing.Size(153, 31);
            this.ucDataPgto.TabIndex = 0;
            // FrmLiquidacaoItem
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 390);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.cmdStyle);
            this.Controls.Add(this.gbContabilidade);
            this.Controls.Add(this.txtPrazo);
            this.Controls.Add(this.lblPrazo);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblPerc);
            this.Controls.Add(this.txtJuroDesconto);
            this.Controls.Add(this.cmbJuroDesconto);
            this.Controls.Add(this.txtComentario);
            this.Controls.Add(this.lblComentario);
            this.Controls.Add(this.txtNomeSituacao);
            this.Controls.Add(this.txtSituacao);
            this.Controls.Add(this.lblSituacao);
            this.Controls.Add(this.cmdListaSituacao);
            this.Controls.Add(this.txtNomePortador);
            this.Controls.Add(this.txtPortador);
            this.Controls.Add(this.lblPortador);
            this.Controls.Add(this.cmdListaPortador);
            this.Controls.Add(this.txtNomeTipo);
            this.Controls.Add(this.txtTipo);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.cmdListaTipo);
            this.Controls.Add(this.ucDataPgto);
            this.Controls.Add(this.lblDataPgto);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLiquidacaoItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liquidação - Item";
            this.gbContabilidade.ResumeLayout(false);
            this.gbContabilidade.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private UserControls.ucData ucDataPgto;
        internal System.Windows.Forms.Label lblDataPgto;
        internal TextBox.Net.TextBoxEx txtNomeTipo;
        internal TextBox.Net.TextBoxEx txtTipo;
        internal System.Windows.Forms.Label lblTipo;
        internal Namtuk.MyCommandButtonNET cmdListaTipo;
        internal TextBox.Net.TextBoxEx txtNomePortador;
        internal TextBox.Net.TextBoxEx txtPortador;
        internal System.Windows.Forms.Label lblPortador;
        internal Namtuk.MyCommandButtonNET cmdListaPortador;
        internal TextBox.Net.TextBoxEx txtNomeSituacao;
        internal TextBox.Net.TextBoxEx txtSituacao;
        internal System.Windows.Forms.Label lblSituacao;
        internal Namtuk.MyCommandButtonNET cmdListaSituacao;
        internal TextBox.Net.TextBoxEx txtComentario;
        internal System.Windows.Forms.Label lblComentario;
        /// <summary>
        /// Item 0 is Acréscimo and item 1 is Desconto; the code decides by SelectedIndex, so the
        /// order matters.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbJuroDesconto;
        internal TextBox.Net.TextBoxEx txtJuroDesconto;
        internal System.Windows.Forms.Label lblPerc;
        internal TextBox.Net.TextBoxEx txtValor;
        internal System.Windows.Forms.Label lblValor;
        internal TextBox.Net.TextBoxEx txtPrazo;
        internal System.Windows.Forms.Label lblPrazo;
        /// <summary>
        /// Shown and wired up only when pbContabil is set, during Load.
        /// </summary>
        private System.Windows.Forms.GroupBox gbContabilidade;
        internal TextBox.Net.TextBoxEx txtNomeContaC;
        internal TextBox.Net.TextBoxEx txtContaC;
        internal System.Windows.Forms.Label label8;
        internal Namtuk.MyCommandButtonNET cmdListaContaC;
        internal TextBox.Net.TextBoxEx txtNomeContaD;
        internal TextBox.Net.TextBoxEx txtContaD;
        internal System.Windows.Forms.Label label9;
        internal Namtuk.MyCommandButtonNET cmdListaContaD;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
        /// <summary>
        /// Disabled bar next to the Salvar and Fechar buttons; OcultarCampos moves it with them
        /// when the accounting box is hidden.
        /// </summary>
        internal Namtuk.MyCommandButtonNET cmdStyle;
        #endregion
    }
}
