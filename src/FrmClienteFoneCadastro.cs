/*
 * Drives a dialog for adding or editing one phone number of a record identified by pbCodigo and
 * pbTabelaOrigem. On load it fills the type list and the fields, then loads the shared Cliente to
 * choose the DDD format by country. On save it validates the digits and checks for duplicates in
 * Telefone. It then inserts when pbControle is 0 and otherwise updates, runs DelegateComando, and
 * writes the client's main phone back into pbCampoOrigem. One Recordset, mTbl, is reused for every
 * query, so each OpenService replaces the previous result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CentralDranolixCS.net;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using ExtensionMethods;
using PedidoLojas.Net.Tabelas;
using TextBox.Net;

namespace PedidoLojas.Net;

public partial class FrmClienteFoneCadastro
{
    public FrmClienteFoneCadastro() : base()
    {
        // Esta chamada é necessária pelo Concepção de Formulário Windows.
        InitializeComponent();

        Activated += FrmClienteFoneCadastro_Activated;
        KeyDown += FrmClienteFoneCadastro_KeyDown;
        KeyPress += FrmClienteFoneCadastro_KeyPress;
        cmdSalvar.Click += CmdGravar_Click;
        cmdCancelar.Click += CmdCancelar_Click;
    }

    /// <summary>
    /// Key of the Telefone row being edited. 0 means a new row, and MostrarDados only reads a row
    /// when it is greater than 0.
    /// </summary>
    public double pbControle = 0;
    public long pbCodigo = 0;
    public bool pbCNPJCad = false;
    public string pbTabelaOrigem;
    public TextBoxEx pbCampoOrigem;

    /// <summary>
    /// Static, so every instance of this form loads and writes the same Cliente object.
    /// </summary>
    private static readonly Cliente cliente = new();

    private readonly Recordset mTbl = new();
    private readonly Recordset mSQL = new();
    private Keys fTecla = Keys.None;
    private readonly Cliente tabCliente = cliente;

    private void FrmClienteFoneCadastro_KeyPress(object sender, KeyPressEventArgs e)
    {
        fTecla = (Keys)e.KeyChar;
        if (fTecla == Keys.Return)
        {
            // Enter is left to TextBoxEx and ucData. Any other control gets Enter turned into Tab,
            // moving to the next field.
            if (ActiveControl is TextBoxEx || ActiveControl is UserControls.ucData)
            {
            }
            else
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }
    }

    private void FrmClienteFoneCadastro_KeyDown(object sender, KeyEventArgs e)
    {
        fTecla = e.KeyCode;
        if (fTecla == Keys.Up)
        {
            if (ActiveControl is TextBoxEx || ActiveControl is UserControls.ucData)
            {
            }
            else
            {
                e.Handled = true;
                // Shift+Tab moves focus back one control, mirroring the Enter handling.
                SendKeys.Send("+{TAB}");
            }
        }
    }

    private void FrmClienteFoneCadastro_Load(object sender, EventArgs e)
    {
        // The type list is filled before MostrarDados so cmbTipo can show the saved type or the
        // default.
        CarregarTipoFone();
        MostrarDados();

        tabCliente.Carregar(Conversions.ToInteger(pbCodigo));

        // Avaliar com a definição do pais
        if (tabCliente.Pais > 0 && tabCliente.Pais != Funcoes.glTblEmp.Field<int>("CodPais"))
        {
            txtDDD.MaxLength = 3;
            txtDDD.Mascara = "000";
        }
    }

    private void FrmClienteFoneCadastro_Activated(object sender, EventArgs e)
    {
        txtDDD.Focus();
    }

    public delegate void Comando();
    public Comando DelegateComando;

    private void CmdGravar_Click(object sender, EventArgs e)
    {
        // Verifica a digitação do texto
        if (txtFone.Verifica() == false)
            return;

        // Verifica se o telefone está no padrão correto
        if (tabCliente.Pais == Funcoes.glTblEmp.Field<int>("CodPais") | tabCliente.Pais <= 0)
        {
            // O telefone deve ter 8, 9 ou 11 dígitos numéricos
            if (Funcoes.SoNumeros(txtFone.Text, "", false).Length != 8 && Funcoes.SoNumeros(txtFone.Text, "", false).Length != 9 && Funcoes.SoNumeros(txtFone.Text, "", false).Length != 11)
            {
                _ = MessageBox.Show("Número do telefone deve conter 8, 9 ou 11 números!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                txtFone.Focus();
                return;
            }
        }

        // Single quotes are doubled because these values are concatenated into SQL string
        // literals.
        string origem = pbTabelaOrigem?.Replace("'", "''");
        string ddd = txtDDD.Text.Trim().Replace("'", "''");
        string fone = txtFone.Text.Trim().Replace("'", "''");

        // Verifica se o registro já existe para o mesmo
        // cliente e empresa: DDD e FONE
        mTbl.OpenService("SELECT Codigo FROM Telefone WHERE Codigo = " + pbCodigo + " AND TabelaOrigem = '" + origem + "' AND DDD = '" + ddd + "' AND Fone = '" + fone + "' AND Controle <> " + pbControle, "Telefone", "GERAL");
        if (!mTbl.EOF)
        {
            _ = MessageBox.Show("Número do telefone já cadastrado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            txtFone.Focus();
        }
        else // Verifica se o número já existe para outro
        {
            // cliente
            mTbl.OpenService("SELECT Codigo FROM Telefone WHERE TabelaOrigem = '" + origem + "' AND DDD = '" + ddd + "' AND Fone = '" + fone + "' AND Controle <> " + pbControle, "Telefone", "GERAL");
            if (!mTbl.EOF)
            {
                _ = MessageBox.Show("Número do telefone já cadastrado para o cliente " + mTbl.Field<string>("Codigo") + "!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }

            // Grava registro Arquivo.
            mSQL.Clear();
            mSQL.Add("Tipo", cmbTipo.Text, false);
            mSQL.Add("DDD", txtDDD.Text, false);
            mSQL.Add("Fone", txtFone.Text, false);
            mSQL.Add("Contato", txtContato.Text, false);
            // Adds date and operator columns to mSQL, shared by both the insert and the update.
            Funcoes.glCommander.AtribuirDataOperador(mSQL);

            if (pbControle == 0d)
            {
                // Insert quotes every value. The Replace below strips the quotes around
                // "@Controle" so it reaches the statement as a bare token rather than text.
                mSQL.Add("Controle", "@Controle", false);
                mSQL.Add("TabelaOrigem", pbTabelaOrigem, false);
                mSQL.Add("Codigo", pbCodigo);
                _ = Funcoes.ExecuteServiceID("INSERT INTO Telefone " + mSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
            }
            else
            {
                _ = Funcoes.ExecuteServiceID("UPDATE Telefone " + mSQL.Update(false) + " WHERE Controle = " + pbControle, "GERAL", Guid.NewGuid());
            }

            // Runs the caller's command after the write and before the client's main phone is
            // re-read.
            DelegateComando();

            // Carrega o fone principal no campo fone tela do cadastro de
            // clientes
            tabCliente.GravarFone();
            // Copies the main phone computed by GravarFone into the caller's field, so it shows
            // the new value without reloading.
            pbCampoOrigem.Text = tabCliente.Fone;

            Close();
        }
    }

    private void CmdCancelar_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void MostrarDados()
    {
        LimparCampos();
        if (pbControle > 0)
        {
            mTbl.OpenService("SELECT * FROM Telefone WHERE Controle = " + pbControle, "Telefone", "GERAL");
            if (!mTbl.EOF)
            {
                cmbTipo.Text = mTbl.Field<string>("Tipo");
                txtDDD.Text = mTbl.Field<string>("DDD");
                txtFone.Text = mTbl.Field<string>("Fone");
                txtContato.Text = mTbl.Field<string>("Contato");
            }
        }
    }

    private void LimparCampos()
    {
        // Default type depends on pbCNPJCad: COMERCIAL when set, CELULAR otherwise. A loaded row
        // overrides it.
        cmbTipo.Text = pbCNPJCad ? "COMERCIAL" : "CELULAR";
        txtDDD.SetaPadrao();
        txtFone.SetaPadrao();
        txtContato.SetaPadrao();
    }

    private void CarregarTipoFone()
    {
        cmbTipo.Items.Clear();
        // Only TipoEmailFone rows with EmailFone = 1 are offered, sorted by name.
        mTbl.OpenService("SELECT Nome FROM TipoEmailFone WHERE EmailFone = 1 ORDER BY Nome", "TipoEmailFone", "GERAL");
        while (!mTbl.EOF)
        {
            _ = cmbTipo.Items.Add(mTbl.Field<string>("Nome"));
            mTbl.MoveNext();
        }
    }
}
