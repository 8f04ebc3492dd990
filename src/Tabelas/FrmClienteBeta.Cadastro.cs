using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Properties;
using PedidoLojas.Net.UserControls;
using System;
using System.Drawing;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.Tabelas
{
    /// <summary>
    /// The person form ("Pessoa", a customer or supplier in Forcli): the controls InitializeComponent
    /// builds, the form's state, and its actions (new, edit, save, undo, delete, contacts).
    /// </summary>
    public partial class FrmClienteBeta : Form
    {
        private Label lblCodigo, label1, lblDataAltLimiteCredito, lblRevisao, lblCEPInvalido, label23, label22, label21, label20, label18,
            label19, label17, label16, label15, label14, label13, label12, label11, label10, label9, label8, label7, label6, label5,
            label4, label3, label2, label38, label37, label36, label35, label34, label33, label32, label31, label30, label29, label28,
            label27, label26, label25, label24, label55, label54, label53, lblDataNasc, label51, label50, label49, label48, label47,
            label46, label45, label44, label42, label43, label41, label40, label39;
        private TextBoxEx txtCodigo, txtNome, txtDataCadastro, txtDataRevCadastro, txtLimiteCredito, txtContato, txtNomePais, txtPais,
            txtUF, txtNomeCidade, txtCidade, txtComplemento, txtBairro, txtEnderecoNum, txtEndereco, txtCEP, txtINCRA, txtInscMunicipal,
            txtRazaoSocial, txtRG, txtInscEstadual, txtDocumento, txtObservacoesNF, txtNomeTextoNF, txtTextoNF, txtNomeRedespacho,
            txtRedespacho, txtNomeCobranca, txtCobranca, txtNomeEntrega, txtEntrega, txtNomeGrupo, txtGrupo, txtNomeVendedor, txtVendedor,
            txtNomeRota, txtRota, txtNomeBanco, txtBanco, txtNomeTransportadora, txtTransportadora, txtNomeSituacao, txtSituacao,
            txtNomeCondicaoPgto, txtCondicaoPgto, txtNomeFilial, txtFilial, txtNomeNatureza, txtNatureza, txtNomeConvenio, txtConvenio,
            txtReferBancaria, txtReferComerciais, txtReferPessoais, txtDataNasc, txtConjugeDataNasc, txtConjugeFone, txtConjugeProfissao,
            txtConjugeRG, txtConjugeCPF, txtConjugeNome, txtNomeConjuge, txtConjuge, txtMae, txtPai, txtNaturalidade, txtNascionalidade;
        private TabControl tabControl1;
        private TabPage tabPage1, tabPage2, tabPage3;
        private UcGrid ucGridCont;
        private Namtuk.MyCommandButtonNET cmdAtualizaDataCadastro, cmdDuvidaClassificacaoICMS, cmdContatos, cmdListaPais, cmdListaCidade,
            cmdListaCEP, cmdListaTextoNF, cmdListaRedespacho, cmdListaCobranca, cmdListaEntrega, cmdListaGrupo, cmdListaVendedor,
            cmdListaRota, cmdListaBanco, cmdListaTransportadora, cmdListaSituacao, cmdListaCondicaoPgto, cmdListaFilial, cmdListaNatureza,
            cmdListaConvenio, cmdListaRefComerciais, cmdListaConjuge, cmdSalvar, cmdStyle;
        private CheckBox chkClienteInativo, chkNaoProtestar;
        private ComboBox cmbBloquearVenda, cmbClassICMS, cmbTipoDoc, cmbEstadoCivil, cmbSexo;
        private CheckedListBox listTipo;
        private GroupBox framDados, framCPF, groupBox1;
        // The person's phones summary (Forcli.Fone) and the button that opens its phones (frmClienteFone), which
        // rewrites it: no piece of the designer places them, so the constructor does.
        private Label lblFone;
        private TextBoxEx txtFone;
        private Namtuk.MyCommandButtonNET cmdFones;

        /// <summary>Code of the record shown; 0 = a new one (set by FrmListaCliente).</summary>
        public int pbCodigo;
        /// <summary>"N" new, "A" editing, "" viewing (FrmListaCliente opens with "N" or "A").</summary>
        public string pbTipo = "";

        private readonly Cliente fCliente = new Cliente();
        private Keys fTecla;
        // TipoForcli code of each item of listTipo, by position, and the largest enabled code.
        private readonly string[] fTipoForcliVetor = new string[99];
        private int fTipoForcliMAX;
        private int fPrimeiroTipo;
        private int fUFRegiao;

        public FrmClienteBeta()
        {
            InitializeComponent();
            KeyDown += FrmClienteBeta_KeyDown;
            cmdSalvar.Click += CmdGravar_Click;
            cmdContatos.Click += CmdContatos_Click;
            cmdAtualizaDataCadastro.Click += (s, e) => txtDataRevCadastro.Text = DateTime.Today.ToString("dd/MM/yyyy");
            cmbTipoDoc.SelectedIndexChanged += CmbTipoDoc_SelectedIndexChanged;
            // A row below "Data Cadastro", laid out from the (already scaled) controls around it.
            int dy = txtDataCadastro.Top - txtDataRevCadastro.Top;
            txtFone = new TextBoxEx { Font = txtContato.Font, Location = new Point(txtDataCadastro.Left, txtDataCadastro.Top + dy), Size = new Size(txtContato.Width - txtDataCadastro.Width - 26, txtContato.Height), ReadOnly = true, TabStop = false };
            lblFone = new Label { AutoSize = true, Font = label22.Font, Text = "Fone:" };
            lblFone.Location = new Point(label22.Right - lblFone.PreferredWidth, label22.Top + dy);
            cmdFones = new Namtuk.MyCommandButtonNET { Font = label22.Font, Location = new Point(txtFone.Right + 6, txtFone.Top - 1), Size = new Size(txtDataCadastro.Width + 20, txtFone.Height + 2), Text = "Telefones", BackColor = cmdAtualizaDataCadastro.BackColor, ForeColor = Color.White };
            tabPage1.Controls.AddRange(new Control[] { lblFone, txtFone, cmdFones });
            cmdFones.Click += CmdFones_Click;

            // The code is given by ClienteGravacao; names beside the codes are filled by the lookups.
            txtCodigo.Enabled = false;
            txtCodigo.TabStop = false;
            Pesquisa(txtCidade, txtNomeCidade, cmdListaCidade, "CIDADE", "SELECT Codigo, Nome FROM Cidade WHERE Codigo = ?");
            Pesquisa(txtPais, txtNomePais, cmdListaPais, "PAIS", "SELECT Codigo, Nome FROM LivPaises WHERE Codigo = ?");
            Pesquisa(txtConvenio, txtNomeConvenio, cmdListaConvenio, "Convenio", "SELECT Codigo, Nome FROM Convenio WHERE Codigo = ?");
            Pesquisa(txtNatureza, txtNomeNatureza, cmdListaNatureza, "NATUREZA", "SELECT Codigo, Nome FROM OperacoesFiscais WHERE Codigo = '?'");
            Pesquisa(txtFilial, txtNomeFilial, cmdListaFilial, "FILIAL", "SELECT Codigo, Nome FROM CRP0001..Filial WHERE Codigo = ?");
            Pesquisa(txtCondicaoPgto, txtNomeCondicaoPgto, cmdListaCondicaoPgto, "CONDICAOPGTO", "SELECT Codigo, Nome FROM CondicoesPgto WHERE Codigo = ?");
            Pesquisa(txtSituacao, txtNomeSituacao, cmdListaSituacao, "SITUACAO", "SELECT Codigo, Nome FROM Situacao WHERE Codigo = ?");
            Pesquisa(txtTransportadora, txtNomeTransportadora, cmdListaTransportadora, "TRANSPORTADORA", "SELECT Codigo, Nome FROM Transportadora WHERE Codigo = ?");
            Pesquisa(txtBanco, txtNomeBanco, cmdListaBanco, "BANCO", "SELECT Codigo, Nome FROM Banco WHERE Codigo = '?'");
            Pesquisa(txtRota, txtNomeRota, cmdListaRota, "ROTA", "SELECT Codigo, Nome FROM Rota WHERE Codigo = ?");
            Pesquisa(txtVendedor, txtNomeVendedor, cmdListaVendedor, "VENDEDOR", "SELECT Codigo, Nome FROM Vendedor WHERE Codigo = ?");
            Pesquisa(txtGrupo, txtNomeGrupo, cmdListaGrupo, "GRUPOFORCLI", "SELECT Codigo, Nome FROM GrupoForcli WHERE Codigo = ?");
            Pesquisa(txtEntrega, txtNomeEntrega, cmdListaEntrega, "ENDERECOALTERNATIVO", "SELECT Codigo, Nome FROM Endereco WHERE Codigo = ?");
            Pesquisa(txtCobranca, txtNomeCobranca, cmdListaCobranca, "ENDERECOALTERNATIVO", "SELECT Codigo, Nome FROM Endereco WHERE Codigo = ?");
            Pesquisa(txtRedespacho, txtNomeRedespacho, cmdListaRedespacho, "ENDERECOALTERNATIVO", "SELECT Codigo, Nome FROM Endereco WHERE Codigo = ?");
            Pesquisa(txtTextoNF, txtNomeTextoNF, cmdListaTextoNF, "TEXTOS", "SELECT Codigo, Nome FROM Textos WHERE Codigo = ?");
            Pesquisa(txtConjuge, txtNomeConjuge, cmdListaConjuge, "FORCLI", "SELECT Codigo, Nome FROM Forcli WHERE Codigo = ?");

            ucGridCont.SetOcultarNavegacao();
            DataGridView dgv = ucGridCont.GetDataGridView();
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.RowHeadersVisible = false;
        }

        /// <summary>
        /// Links a code box to its name box, to its list (F4 or the button beside it) and to the
        /// query that brings the name when a typed code is left (first column code, second name).
        /// </summary>
        private void Pesquisa(TextBoxEx byCodigo, TextBoxEx byNome, Namtuk.MyCommandButtonNET byBotao, string byLista, string bySql)
        {
            byCodigo.ListaPesquisa = byLista;
            byCodigo.Sql = bySql;
            byCodigo.Base = "GERAL";
            byCodigo.Service = Funcoes.glServico;
            byCodigo.txtNome = byNome;
            byNome.TabStop = false;
            byCodigo.TextChanged += (s, e) => byCodigo.Existe = false;
            byCodigo.Leave += (s, e) => byCodigo.ProcuraCadastroLocal("GERAL");
            byBotao.Click += (s, e) => Funcoes.ProcuraCadastroGeral(byCodigo);
        }

        private void FrmClienteBeta_Load(object sender, EventArgs e)
        {
            Mostrar(pbTipo);
        }

        /// <summary>
        /// Fills the screen with record pbCodigo (a blank one, dated today, when 0) and sets the
        /// mode byTipo. The type list and the dates are reset first, because MostrarDados only
        /// checks types and skips empty dates.
        /// </summary>
        private void Mostrar(string byTipo)
        {
            CarregaListTipo();
            txtDataRevCadastro.SetaPadrao();
            txtDataCadastro.SetaPadrao();
            txtDataNasc.SetaPadrao();
            MostrarDados();
            txtFone.Text = fCliente.Fone;
            if (pbCodigo == 0)
                txtDataCadastro.Text = DateTime.Today.ToString("dd/MM/yyyy");
            DateTime dRevisao = Funcoes.CDate(txtDataRevCadastro.Text);
            lblRevisao.Text = dRevisao.Year > 1 ? "Há " + DateTime.Today.Subtract(dRevisao).Days + " dias" : "";
            SetarTipo(byTipo);
        }

        /// <summary>Sets the mode: "N" new, "A" editing, "" viewing; the banner shows it and only "N"/"A" free the fields.</summary>
        private void SetarTipo(string byTipo)
        {
            pbTipo = byTipo;
            if (byTipo == "")
                Funcoes.BloqueiaCamposControl(Controls);
            else
                Funcoes.LiberaCamposControl(Controls);
            listTipo.Enabled = byTipo != "";
            cmdStyle.Enabled = false;
            cmdStyle.Text = byTipo == "N" ? "INCLUSÃO" : byTipo == "A" ? "ALTERAÇÃO" : "CONSULTA";
            cmdStyle.ForeColor = byTipo == "N" ? Color.FromArgb(228, 205, 39) : byTipo == "A" ? Color.Aqua : Color.White;
            cmdStyle.ForeColorDisabled = cmdStyle.ForeColor;
            cmdStyle.Image = byTipo == "N" ? Resources.plus_16_yellow : byTipo == "A" ? Resources.edit_16_aqua : null;
        }

        private void ControleTotal(string byAcao)
        {
            switch (byAcao)
            {
                case "NOVO":
                    pbCodigo = 0;
                    Mostrar("N");
                    tabControl1.SelectedTab = tabPage1;
                    txtNome.Focus();
                    break;

                case "ALTERAR":
                    if (pbCodigo == 0)
                        break;
                    SetarTipo("A");
                    txtNome.Focus();
                    break;

                case "SALVAR":
                    if (pbTipo != "")
                        ClienteGravacao(true);
                    break;

                case "DESFAZER":
                    // A new person has nothing saved to go back to.
                    if (pbCodigo == 0)
                        Close();
                    else
                        Mostrar("");
                    break;

                case "EXCLUIR":
                    if (pbCodigo == 0)
                        break;
                    if (MessageBox.Show("Confirma Exclusão do Cliente ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        break;
                    if (!fCliente.Excluir())
                        break;
                    Funcoes.ExecutaFuncaoDelegada(Funcoes.glDelegateFuncao);
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Checks the name and the CPF/CNPJ, copies the screen into fCliente and saves it through
        /// Cliente.Gravar; a new person takes the next free code. The opener's list is refreshed;
        /// byFechar true then closes the form, false keeps it open for editing.
        /// </summary>
        private bool ClienteGravacao(bool byFechar)
        {
            if (txtNome.Text.Trim() == "")
            {
                MessageBox.Show("Informe o Nome !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabPage1;
                txtNome.Focus();
                return false;
            }
            fPrimeiroTipo = 0;
            ClienteAtualizarCampos();
            fCliente.CidadeNome = txtNomeCidade.Text;
            // Types 1-CNPJ and 2-CPF: VerificaCGC_CPF gives 1 for a valid CNPJ and 2 for a valid CPF.
            if (fCliente.TipoDocumento <= 2 && Funcoes.SoNumeros(fCliente.Documento) != "" && Funcoes.VerificaCGC_CPF(fCliente.Documento) != fCliente.TipoDocumento)
            {
                MessageBox.Show((fCliente.TipoDocumento == 1 ? "CNPJ" : "CPF") + " inválido !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabPage1;
                txtDocumento.Focus();
                return false;
            }
            if (pbTipo == "N")
            {
                Recordset tbl = new Recordset();
                tbl.OpenService("SELECT ISNULL(MAX(Codigo), 0) + 1 AS Codigo FROM Forcli", "Forcli", "GERAL");
                if (tbl.EOF)
                    return false;
                fCliente.Codigo = tbl.Field<int>("Codigo");
            }
            fCliente.pbStatus = pbTipo;
            if (!fCliente.Gravar())
                return false;
            pbCodigo = fCliente.Codigo;
            txtCodigo.Text = pbCodigo.ToString();
            Funcoes.ExecutaFuncaoDelegada(Funcoes.glDelegateFuncao);
            if (byFechar)
                Close();
            else
                SetarTipo("A");
            return true;
        }

        /// <summary>The person's contacts (Contato rows of this Forcli code).</summary>
        private void GridAtualizarContato()
        {
            ucGridCont.SetAtualizarGrid("SELECT Contato, DDD, Fone, Email FROM Contato WHERE OrigemTabela = 'Forcli' AND OrigemCodigo = " + pbCodigo, "Contato", "GERAL", Funcoes.glRegsPorPaginaGrid, " ORDER BY DataAlt");
        }

        /// <summary>
        /// Opens the contacts of this person (a new one is saved first); with no contact yet it
        /// goes straight to adding one. The contacts screen rewrites Forcli.Contato and Fone, so
        /// they are read back and the next save keeps them.
        /// </summary>
        private void CmdContatos_Click(object sender, EventArgs e)
        {
            if (pbCodigo == 0 && !ClienteGravacao(false))
                return;
            new FrmClienteContato
            {
                pbTabelaOrigem = "Forcli",
                pbCodigo = pbCodigo,
                pbTipo = ucGridCont.GetRowCount() == 0 ? "N" : "",
                pbCodigoPais = Funcoes.CInt(txtPais.Text),
                pbOrigemTxtContato = txtContato.Text
            }.ShowDialog();
            fCliente.Carregar(pbCodigo);
            txtContato.Text = fCliente.Contato;
            txtFone.Text = fCliente.Fone;
            GridAtualizarContato();
        }

        /// <summary>
        /// Opens the person's phones (a new person is saved first). That screen writes the Fone summary into
        /// txtFone as it saves a phone; on return it is rebuilt once more (a deleted phone too) and kept for the
        /// next save.
        /// </summary>
        private void CmdFones_Click(object sender, EventArgs e)
        {
            if (pbCodigo == 0 && !ClienteGravacao(false))
                return;
            new frmClienteFone
            {
                pbCodigo = pbCodigo,
                pbTabelaOrigem = "Forcli",
                pbCNPJ = cmbTipoDoc.SelectedIndex == 0,
                pbCampoOrigem = txtFone
            }.ShowDialog();
            fCliente.GravarFone();
            txtFone.Text = fCliente.Fone;
        }

        /// <summary>The document mask follows the type: 1-CNPJ, 2-CPF, none for 3-CEI and 4-DI; the digits typed stay.</summary>
        private void CmbTipoDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTipoDoc.SelectedIndex < 0)
                return;
            string[] aMascara = { "__.___.___/____-__", "___.___.___-__", "", "" };
            txtDocumento.Text = Funcoes.SoNumeros(txtDocumento.Text);
            txtDocumento.Mascara = aMascara[cmbTipoDoc.SelectedIndex];
        }
    }
}
