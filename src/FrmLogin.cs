/*
 * Signs an operator in and starts the session. Clicking Entrar runs the static Entrar. It checks
 * the typed code and password against the Operador row through the service. It then copies the
 * operator, terminal, TEF and company rows and the settings into static Funcoes fields, in that
 * order. Only when Entrar returns true does the form hide itself and open FrmPrincipal, which is
 * kept in Funcoes.glPrincipal. Entrar writes the globals as it goes, so a refusal at the terminal
 * or company step leaves the operator fields already set from this attempt.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Telas;

namespace PedidoLojas.Net
{
    /// <summary>
    /// The program's first window: checks the operator against Operador, fills the session
    /// globals of Funcoes and opens the main menu; the program ends when the menu closes.
    /// </summary>
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();
            // Enter in either text box also triggers cmdEntrar, since it is the form's
            // AcceptButton; Sair closes this form without checking anything.
            cmdEntrar.Click += CmdEntrar_Click;
            cmdSair.Click += (s, e) => Close();
        }

        private void CmdEntrar_Click(object sender, EventArgs e)
        {
            // On refusal only the password box is cleared and focused, so the operator code stays
            // for the next try; Entrar has already shown the reason.
            if (!Entrar(txtOperador.Text, txtSenha.Text))
            {
                txtSenha.Text = "";
                txtSenha.Focus();
                return;
            }
            // The login form is hidden rather than closed, and the menu's FormClosed handler
            // closes it; the menu is stored in Funcoes.glPrincipal before it is shown.
            Hide();
            FrmPrincipal menu = new FrmPrincipal();
            Funcoes.glPrincipal = menu;
            menu.FormClosed += (s, e2) => Close();
            menu.Show();
        }

        /// <summary>
        /// Checks the operator and password (compared here, as FrmSenha does) and fills the
        /// operator, terminal and company globals and the settings; a refusal gives its message
        /// and false.
        /// </summary>
        public static bool Entrar(string byOperador, string bySenha)
        {
            // The client is created on the first login only and reused afterwards; the string
            // names the endpoint configuration read from the application config.
            if (Funcoes.glServico == null) Funcoes.glServico = new CompumateServico.ServicoClient("BasicHttpBinding_IServico");
            Funcoes.glTipoConexao = Funcoes.EnumTipoConexao.ConexaoOnline;

            // The code is trimmed and must parse as an int, so " 12 " gives 12 while an empty box
            // or "A1" shows the prompt; only the parsed number goes into the query text.
            if (!int.TryParse(byOperador.Trim(), out int codigo))
            {
                MessageBox.Show("Informe o código do operador.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            Recordset tbl = new Recordset();
            tbl.OpenService("SELECT Codigo, Nome, Senha, Inativo, Permitir, Super, Filial, CC, DescontoMaximo, NaoPermitirLiquidacaoSemJuros, " +
                "NParcelasMaxReneg, RenegValorBaixo, TipoForcliPermitido FROM Operador WHERE Codigo = " + codigo, "Operador", "GERAL");
            // No row for the code and a row with Inativo 1 both get the same message.
            if (tbl.EOF || tbl.Field<int>("Inativo") == 1)
            {
                MessageBox.Show("Operador não cadastrado ou inativo.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Ordinal string comparison with the stored Senha, so case and trailing spaces count.
            if (tbl.Field<string>("Senha") != bySenha)
            {
                MessageBox.Show("Senha inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            Funcoes.glOperCodigo = codigo;
            Funcoes.glOperNome = tbl.Field<string>("Nome");
            // Padding makes the permission string at least 100 characters with '0' at the end; a
            // stored "11" becomes "11" followed by 98 zeros, and longer values are kept whole.
            Funcoes.glOperPermissao = tbl.Field<string>("Permitir").PadRight(100, '0');
            Funcoes.glOperSuperUsuario = tbl.Field<int>("Super");
            Funcoes.glOperFilial = tbl.Field<int>("Filial");
            Funcoes.glOperCC = tbl.Field<string>("CC");
            Funcoes.glOperDescMaxLiquidacao = tbl.Field<decimal>("DescontoMaximo");
            Funcoes.glOperNaoPermitirLiquidacaoSemJuros = tbl.Field<int>("NaoPermitirLiquidacaoSemJuros");
            Funcoes.glOperRenegMaxParc = tbl.Field<int>("NParcelasMaxReneg");
            Funcoes.glOperRenegValorBaixo = tbl.Field<int>("RenegValorBaixo");
            Funcoes.glOperTipoForcliPermitido = tbl.Field<string>("TipoForcliPermitido");
            Funcoes.Usr = codigo.ToString();
            Funcoes.Pwd = bySenha;
            // glCommander carries the operator code; the write routines pass their column lists to
            // its AtribuirDataOperador.
            Funcoes.glCommander = new CentralDranolix.Net.Commander { Operador = codigo };

            // The terminal comes from this machine's setting; its branch is the company whose row
            // the screens read through glTblEmp.
            Funcoes.glTerminalCodigo = Funcoes.CInt(ConfigurationManager.AppSettings["Terminal"]);
            // The same tbl is reopened for each table, so the operator values are copied out
            // before this line; a terminal code with no PDVTerminal row refuses the login.
            tbl.OpenService("SELECT * FROM PDVTerminal WHERE Codigo = " + Funcoes.glTerminalCodigo, "PDVTerminal", "GERAL");
            if (tbl.EOF)
            {
                MessageBox.Show("Terminal " + Funcoes.glTerminalCodigo + " não cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            Funcoes.glTermFilial = tbl.Field<int>("Filial");
            Funcoes.glTermECF = tbl.Field<int>("ECF");
            Funcoes.glTermInativo = tbl.Field<int>("Inativo");
            Funcoes.glTermProtocolo = tbl.Field<int>("Protocolo");
            Funcoes.glTermDigitosProdutoBalanca = tbl.Field<int>("DigitosProdutoBalanca");
            Funcoes.glTermImpressoraNaoFiscal = tbl.Field<string>("ImpressoraNaoFiscal");
            Funcoes.glTermImpressoraComprovantePgto = tbl.Field<string>("ImpressoraComprovantePgto");
            Funcoes.glTermTipoImpressaoNFCe = tbl.Field<int>("TipoImpressaoNFCe");
            Funcoes.glNFCeTipoImpressao = Funcoes.glTermTipoImpressaoNFCe;

            tbl.OpenService("SELECT * FROM PDVTerminalTEF WHERE Terminal = " + Funcoes.glTerminalCodigo + " AND Filial = " + Funcoes.glTermFilial, "PDVTerminalTEF", "GERAL");
            // The TEF row is optional: without one the TEF globals keep their earlier values and
            // the login goes on.
            if (!tbl.EOF)
            {
                Funcoes.glTermTEFDedicado = tbl.Field<int>("TEFDedicado");
                Funcoes.glTermTEFDedicadoIP = tbl.Field<string>("TEFDedicadoIP");
                Funcoes.glTermTEFDedicadoPorta = tbl.Field<int>("TEFDedicadoPorta");
                Funcoes.glTermTEFDedicadoCodigoEmpresa = tbl.Field<string>("TEFDedicadoCodigoEmpresa");
                Funcoes.glTermTEFDedicadoIdentificacaoTerminal = tbl.Field<string>("TEFDedicadoIdentificacaoTerminal");
                Funcoes.glTermTEFDiscado = tbl.Field<int>("TEFDiscado");
                Funcoes.glTermTEFSicredi = tbl.Field<int>("TEFSicredi");
                Funcoes.glTermTEFBanrisul = tbl.Field<int>("TEFBanrisul");
                Funcoes.glTermTEFCNPJAutomacao = tbl.Field<string>("TEFCNPJAutomacao");
                Funcoes.glTermTEFAdmUsuario = tbl.Field<string>("TEFAdmUsuario");
                Funcoes.glTermTEFAdmSenha = tbl.Field<string>("TEFAdmSenha");
            }

            // glTblEmp keeps the company row open for the session; later code such as
            // GravarParcelas reads its Codigo and Nome.
            Funcoes.glTblEmp.OpenService("SELECT * FROM Empresa WHERE Codigo = " + Funcoes.glTermFilial, "Empresa", "GERAL");
            if (Funcoes.glTblEmp.EOF)
            {
                MessageBox.Show("Empresa " + Funcoes.glTermFilial + " não cadastrada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Settings are loaded only after every row above was found.
            Funcoes.BuscarConfiguracoesGERAL();
            Funcoes.BuscarConfiguracoesPedidoLojas();
            Funcoes.BuscarConfiguracoesDEVOLUCAO();
            return true;
        }
    }
}
