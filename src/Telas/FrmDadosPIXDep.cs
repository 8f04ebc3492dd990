/*
 * Dialog that edits the payment date and bearer (Portador) of one MovimentoCondicaoPgto row,
 * identified by pbCtrl and pbCtrlMov. The caller must set these before showing the form, because
 * the first Activated event reads that row into the date and bearer fields. Load sets up the
 * bearer lookup, and F4 or the list button open it. OK runs Salvar, which validates the input and
 * writes the row. It then copies the date and bearer to the matching TituloParcelas rows and
 * closes.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.UserControls;
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmDadosPIXDep : Form
    {
        /// <summary>
        /// Together with fCtrlMov, this keys the MovimentoCondicaoPgto row. On its own it also keys
        /// the NotaSaidaParcela and TituloParcelas rows.
        /// </summary>
        private double fCtrl = 0;
        private double fCtrlMov = 0;
        private bool fModoConsulta = false;
        /// <summary>
        /// Activated fires every time the form regains focus, so this flag limits loading to the
        /// first time. Load clears it.
        /// </summary>
        private bool fAtivo = false;
        private Recordset fTbl = new Recordset();
        private Keys fTecla = Keys.None;
        public double pbCtrl { get => fCtrl; set => fCtrl = value; }
        public double pbCtrlMov { get => fCtrlMov; set => fCtrlMov = value; }
        public bool pbModoConsulta { get => fModoConsulta; set => fModoConsulta = value; }

        public FrmDadosPIXDep()
        {
            InitializeComponent();
            Load += FrmDadosPIXDep_Load;
            Activated += FrmDadosPIXDep_Activated;
            KeyDown += FrmDadosPIXDep_KeyDown;
            KeyPress += FrmDadosPIXDep_KeyPress;
            cmdOK.Click += CmdOK_Click;
        }

        private void FrmDadosPIXDep_KeyPress(object sender, KeyPressEventArgs e)
        {

            // The cast works because the Enter character (13) has the same value as Keys.Return
            // (13).
            fTecla = (Keys)e.KeyChar;

            if (fTecla == Keys.Return)
            {
                // TextBoxEx and ucData are left to handle Enter themselves, and Enter on any other
                // control becomes a Tab.
                if (ActiveControl is TextBox.Net.TextBoxEx || ActiveControl is ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void FrmDadosPIXDep_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;

            if (e.KeyCode == Keys.F4)
            {
                if (ActiveControl is TextBox.Net.TextBoxEx caixa)
                {
                    // F4 opens the lookup for whichever TextBoxEx has focus.
                    Funcoes.ProcuraCadastroGeral(caixa, "", 1, "");
                }
            }
        }
        private void CmdOK_Click(object sender, EventArgs e)
        {
            Salvar();
        }
        private void Salvar()
        {
            // "__/__/____" is what an empty ucData returns. A bearer other than the default "0",
            // for example "5", with no date stops the save here.
            if (txtPortador.Text != txtPortador.ValorPadrao && ucData.GetData() == "__/__/____")
            {
                MessageBox.Show("Necessário informar a data do pagamento", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ucData.Focus();
                return;
            }
            else if (ucData.GetData() != "__/__/____" && Funcoes.CDate(ucData.GetData()) < Funcoes.CDate(DateTime.Now.ToString("dd/MM/yyyy")))
            {
                // A past date is saved only if the user confirms it; answering No keeps the dialog
                // open.
                if (MessageBox.Show("Data informada menor que o dia Atual. Confirma ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    ucData.Focus();
                    return;
                }
            }
            Recordset TblUp = new Recordset();
            Recordset TblDataVenda = new Recordset();
            TblUp.Clear();
            // An empty date is written as null.
            if (ucData.GetData() == "__/__/____")
                TblUp.Add("DataPgto", (string)null, false);
            else
                TblUp.Add("DataPgto", Funcoes.CDate(ucData.GetData()));
            TblUp.Add("PortadorPgto", txtPortador.Text, false);

            Funcoes.glCommander.AtribuirDataOperador(TblUp);
            // The SET part built by TblUp.Update is applied only to the row matching both keys.
            Funcoes.ExecuteService("UPDATE MovimentoCondicaoPgto " + TblUp.Update(false) + " WHERE Controle = " + fCtrl + " AND ItemControle = " + fCtrlMov, "GERAL", Guid.NewGuid());

            // Clearing TblUp keeps the first update's fields out of the second one.
            TblUp.Clear();

            if (ucData.GetData() == "__/__/____")
            {
                // With no payment date, the parcels take the sale date from NotaSaidaParcela
                // instead. If no row is found, only Portador is changed.
                TblDataVenda.OpenService("SELECT Data FROM NotaSaidaParcela WHERE ControleOrigemMC = " + pbCtrl, "NotaSaidaParcela", "GERAL");
                if (!TblDataVenda.EOF)
                {
                    // Formatting and then parsing the date drops its time part.
                    TblUp.Add("Data", Funcoes.CDate(TblDataVenda.Field<DateTime>("Data").ToString("dd/MM/yyyy")));
                    TblUp.Add("DataContabil", Funcoes.CDate(TblDataVenda.Field<DateTime>("Data").ToString("dd/MM/yyyy")));
                }
            }
            else
            {
                TblUp.Add("Data", Funcoes.CDate(ucData.GetData()));
                TblUp.Add("DataContabil", Funcoes.CDate(ucData.GetData()));
            }
            TblUp.Add("Portador", txtPortador.Text, false);

            Funcoes.glCommander.AtribuirDataOperador(TblUp);
            // Only fCtrl filters this update, so every parcel with that origin gets the same date
            // and bearer.
            Funcoes.ExecuteService("UPDATE CRP0001..TituloParcelas " + TblUp.Update(false) + " WHERE ControleOrigemParcela = " + fCtrl, "GERAL", Guid.NewGuid());

            Close();
        }
        private void FrmDadosPIXDep_Activated(object sender, EventArgs e)
        {
            if (fAtivo) return;

            fTbl.OpenService("SELECT DataPgto, PortadorPgto FROM MovimentoCondicaoPgto WHERE Controle = " + fCtrl + " AND ItemControle = " + fCtrlMov, "MovimentoCondicaoPgto", "GERAL");

            if (!fTbl.EOF)
            {
                if (Funcoes.IsDate(fTbl.Field<DateTime>("DataPgto").ToString("dd/MM/yyyy")))
                {
                    // Year 1 is DateTime.MinValue, which is treated as no stored date, so the
                    // field stays empty.
                    if (fTbl.Field<DateTime>("DataPgto").Year != 1)
                        ucData.SetData(fTbl.Field<DateTime>("DataPgto").ToString("dd/MM/yyyy"));
                }
                txtPortador.Text = fTbl.Field<string>("PortadorPgto");
                // This looks up the bearer so txtNomePortadorParcela shows its name.
                txtPortador.ProcuraCadastro();
            }

            // In query mode the dialog shows the data but cannot save it.
            if (fModoConsulta) cmdOK.Enabled = false;

            fAtivo = true;
        }

        private void FrmDadosPIXDep_Load(object sender, EventArgs e)
        {
            fAtivo = false;

            txtPortador.ListaPesquisa = "PORTADOR";
            txtPortador.Sql = "SELECT Codigo, Nome, Inativo FROM Portador WHERE Codigo = ?";
            txtPortador.txtNome = txtNomePortadorParcela;
            txtPortador.Base = "GERAL";
            txtPortador.Service = Funcoes.glServico;
            // Any edit marks the code as unverified until Leave checks it again.
            txtPortador.TextChanged += (s, ev) =>
            {
                txtPortador.Existe = false;
            };
            txtPortador.Leave += (s, ev) =>
            {
                txtPortador.ProcuraCadastroLocal("geral", true);
            };
            // This button opens the same lookup that F4 does.
            cmdListaPortadorParcela.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtPortador, "", 1, "");
            };
        }

    }
}
