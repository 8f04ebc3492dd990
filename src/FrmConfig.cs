/*
 * A configuration window with one setting, kept as the stored default entry
 * "PedidoLojasIniciarVendaCorpoPedido". Loading the form reads that entry into the checkbox.
 * Salvar writes the checked state back and closes the window. Escape closes the window, and F4 on
 * a TextBoxEx opens the general lookup.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ServiceModel;
using TextBox.Net;
using Microsoft.VisualBasic;
using ExtensionMethods;
using Namtuk;

namespace PedidoLojas.Net
{
    public partial class FrmConfig : Form
    {
        /// <summary>
        /// Holds the last key seen by the key handlers.
        /// </summary>
        Keys fTecla = Keys.None;
        /// <summary>
        /// Set to true on the first activation and never cleared afterwards.
        /// </summary>
        bool fAtivo = false;
        /// <summary>
        /// MontarInserir appends SQL statements here, one delete-and-insert pair per call.
        /// </summary>
        string fComando;


        // Nome deste EXE
        private readonly string App_EXEName = "PedidoLojas";

        #region Eventos

        public FrmConfig()
        {
            InitializeComponent();

            // KeyPreview is true in the designer, so these form handlers see keys before the
            // focused control does.
            KeyDown += FrmConfig_KeyDown;
            KeyPress += FrmConfig_KeyPress;
            cmdFechar.Click += CmdFechar_Click;
            cmdSalvar.Click += CmdGravar_Click;
        }

        private void FrmConfig_Load(object sender, EventArgs e)
        {
            //Buscar Configurações
            Busca_Configuracoes();
        }

        private void CmdGravar_Click(object sender, EventArgs e)
        {
            Grava_Configuracoes();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmConfig_KeyPress(object sender, KeyPressEventArgs e)
        {
            fTecla = Keys.KeyCode;
        }

        private void FrmConfig_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                if (ActiveControl is TextBoxEx texto) Funcoes.ProcuraCadastroGeral(texto, "", 1);
            }

            if (e.KeyCode == Keys.Escape) Close();
            fTecla = e.KeyCode;
        }
        #endregion Eventos

        public void Busca_Configuracoes()
        {
            // An empty entry means nothing is stored yet, and the checkbox keeps its designer
            // default, unchecked. A stored "True" or "False" converts back to the bool.
            if (Funcoes.BuscaEntradaPadrao("PedidoLojasIniciarVendaCorpoPedido") != "")
            {
                chk1.Checked = Convert.ToBoolean(Funcoes.BuscaEntradaPadrao("PedidoLojasIniciarVendaCorpoPedido"));
            }
        }

        private void Grava_Configuracoes()
        {
            // bool.ToString writes "True" or "False", which Convert.ToBoolean reads back in
            // Busca_Configuracoes.
            Funcoes.GravaEntradaPadrao("PedidoLojasIniciarVendaCorpoPedido", chk1.Checked.ToString());
            Close();
        }

        private void MontarInserir(string byChave, string byDado)
        {
            CentralDranolixCS.net.Recordset rs = new CentralDranolixCS.net.Recordset();
            rs.Clear();
            rs.Add("Chave", byChave);
            rs.Add("Dado", byDado);

            Funcoes.glCommander.AtribuirDataOperador(rs);

            // Deleting before inserting leaves one row per Chave. Single quotes in the key are
            // doubled, so "a'b" becomes 'a''b' in the statement.
            fComando += "DELETE FROM Geral.dbo.ConfigRelatorio WHERE Chave = '" + (byChave ?? "").Replace("'", "''") + "'; INSERT INTO GERAL.dbo.ConfigRelatorio " + rs.Insert() + ";";
        }

        private void FrmConfig_Activated(object sender, EventArgs e)
        {
            if (!fAtivo)
            {
                fAtivo = true;
            }
        }
    }
}
