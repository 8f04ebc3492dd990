/*
 * Builds return documents (devoluções) from a temporary table of sold items. The user filters
 * sales, marks the quantities to return in a grid, and the form writes a return movement with its
 * items, links, totals, payment row and, in some cases, a credit voucher. The checks and the
 * document are built from the temporary table named by fTemp, not from the grid, so a grid edit
 * counts only once it is written to that table, as the "Igual" click does. CmdGerar_Click
 * validates the marked lines and prorates charges into that table, then calls CriarMovimento,
 * which reads the table back, inserts the rows and searches again. The operation type combo sets
 * the labels, the visible fields and the conditional profile that the validations read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CentralDranolixCS.net;
using PedidoLojas.Net.Telas;
using Microsoft.VisualBasic;
using System.Linq;
using Rectangle = System.Drawing.Rectangle;
using Brushes = System.Drawing.Brushes;
using Image = System.Drawing.Image;
using System.Net.Mail;
using ExtensionMethods;
using System.Linq.Expressions;

namespace PedidoLojas.Net.Telas;

/// <summary>
///     Descrição resumida de FrmDevolucao.
/// </summary>
public partial class FrmDevolucao : Form
{
    public string[] fVetorPedidos = new string[999];


    /// <summary>
    /// Scratch recordset reopened by almost every query in the form, so any cursor position on it
    /// is lost at the next OpenService. Loops that must survive inner queries walk their own
    /// Recordset (fTblItem, fTblAux) instead.
    /// </summary>
    private readonly Recordset fTbl = new Recordset();
    /// <summary>
    /// Column/value builder: each use starts with Clear, then Add calls, then Update(false) or
    /// Insert(false) renders the SET or column/VALUES part that is appended to the statement text.
    /// </summary>
    private readonly Recordset fSQL = new Recordset();

    //declaração de variáveis e recordsets
    private readonly DataGridView fGridFiltro;

    //define se a tela está carregada
    private bool fAtivo = false;

    /// <summary>
    /// Conditional profile: "Antigo" or "Novo" while operation type 3 is selected, empty otherwise.
    /// CmbTipoOperacao_SelectedIndexChanged sets it and CmdGerar_Click reads it.
    /// </summary>
    private string fPerfilCondicional = "Antigo";

    /// <summary>
    /// Name of the temporary table that every query here runs against. It is concatenated straight
    /// into the SQL and handed to FrmDevolucaoProd, so it must hold a table name before any search,
    /// inclusion or Gerar.
    /// </summary>
    private string fTemp = "";
    private double fEncontrouMov = 0;

    /// <summary>
    /// Order number written to the return header's Pedido field and to its Observacao1 text.
    /// </summary>
    private long fNumPedido = 0;

    private string fNaturezas = "";

    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    internal System.Windows.Forms.Label label7;
    internal TextBox.Net.TextBoxEx txtNomeProduto;
    internal TextBox.Net.TextBoxEx txtProduto;
    internal Namtuk.MyCommandButtonNET cmdListaProduto;
    private UserControls.ucData ucDataFinal ;
    internal System.Windows.Forms.Label label6;
    private UserControls.ucData ucDataInicial;
    internal System.Windows.Forms.Label label5;
    private System.Windows.Forms.ComboBox cmbComp;
    internal Namtuk.MyCommandButtonNET cmdListaNota;
    internal Namtuk.MyCommandButtonNET cmdListaPedido;
    internal TextBox.Net.TextBoxEx txtNota;
    internal System.Windows.Forms.Label label2;
    internal System.Windows.Forms.Label label4;
    internal TextBox.Net.TextBoxEx txtPedido;
    internal System.Windows.Forms.Label lblPedido;
    internal System.Windows.Forms.Label label1;
    internal TextBox.Net.TextBoxEx txtNomeVendedor;
    internal TextBox.Net.TextBoxEx txtVendedor;
    internal System.Windows.Forms.Label Label12;
    internal Namtuk.MyCommandButtonNET cmdListaVendedor;
    internal TextBox.Net.TextBoxEx txtNomeForcli;
    internal TextBox.Net.TextBoxEx txtForcli;
    internal System.Windows.Forms.Label lblForcli;
    internal Namtuk.MyCommandButtonNET cmdListaForcli;
    internal TextBox.Net.TextBoxEx txtFilial;
    internal System.Windows.Forms.Label label16;
    internal System.Windows.Forms.Label label14;
    private System.Windows.Forms.ComboBox cmbTipoOperacao;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.CheckBox chkCupom;
    internal TextBox.Net.TextBoxEx txtNatureza;
    internal System.Windows.Forms.Label label8;
    private System.Windows.Forms.CheckBox chkMostrarJaDevolvidos;
    private System.Windows.Forms.CheckBox chkNaoLimparListaAoPesquisar;
    private System.Windows.Forms.CheckBox chkAtivarAgrupamentoPedidoNota;
    internal TextBox.Net.TextBoxEx txtChaveVenda;
    internal System.Windows.Forms.Label label9;
    internal Namtuk.MyCommandButtonNET cmdGerar;
    internal Namtuk.MyCommandButtonNET cmdExportarExcel;
    internal Namtuk.MyCommandButtonNET cmdStyle;
    internal Namtuk.MyCommandButtonNET cmdPesquisar;
    internal Namtuk.MyCommandButtonNET cmdProdutoIncluir;
    internal Namtuk.MyCommandButtonNET cmdMarcar;
    internal Namtuk.MyCommandButtonNET cmdLocalizar;
    internal Namtuk.MyCommandButtonNET cmdDesmarca;
    private UserControls.UcGrid ucGridFiltro;
    private System.Windows.Forms.RadioButton optCondVenda;
    private System.Windows.Forms.RadioButton optCondDevolucao;
    private System.Windows.Forms.Panel pnDevVenda;
    private System.Windows.Forms.ComboBox cmbBase;
    internal System.Windows.Forms.Label label15;
    internal TextBox.Net.TextBoxEx txtECF;
    internal System.Windows.Forms.Label label11;
    internal TextBox.Net.TextBoxEx txtSerie;
    internal System.Windows.Forms.Label label10;
    private System.Windows.Forms.ProgressBar barPesquisa;
    internal Namtuk.MyCommandButtonNET cmdQtdeDevolucaoTotal;
    internal Namtuk.MyCommandButtonNET cmdValorDevolucaoTotal;
    internal Namtuk.MyCommandButtonNET cmdValorTotalGeral;
    private System.Windows.Forms.Label lblVendaDevQtde;
    private System.Windows.Forms.Label lblVendaDevValor;
    private System.Windows.Forms.Label label3;
    private UserControls.ucData ucData;
    internal TextBox.Net.TextBoxEx textBoxEx2;
    internal System.Windows.Forms.Label label17;
    internal TextBox.Net.TextBoxEx textBoxEx1;
    internal System.Windows.Forms.Label label13;
    private UserControls.ucData ucData1;
    internal System.Windows.Forms.Label label18;
    internal TextBox.Net.TextBoxEx textBoxEx3;
    internal TextBox.Net.TextBoxEx textBoxEx4;
    internal TextBox.Net.TextBoxEx textBoxEx5;
    internal System.Windows.Forms.Label label19;
    internal Namtuk.MyCommandButtonNET myCommandButtonNET1;
    internal TextBox.Net.TextBoxEx textBoxEx6;
    internal System.Windows.Forms.Label label20;
    internal Namtuk.MyCommandButtonNET myCommandButtonNET2;
    internal TextBox.Net.TextBoxEx textBoxEx9;
    internal TextBox.Net.TextBoxEx textBoxEx10;
    internal System.Windows.Forms.Label label22;
    internal Namtuk.MyCommandButtonNET myCommandButtonNET4;
    internal TextBox.Net.TextBoxEx textBoxEx7;
    internal TextBox.Net.TextBoxEx textBoxEx8;
    internal System.Windows.Forms.Label label21;
    internal Namtuk.MyCommandButtonNET myCommandButtonNET3;
    private System.Windows.Forms.TabControl tabControl2;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.TabPage tabPage4;
    internal Namtuk.MyCommandButtonNET myCommandButtonNET5;
    private UserControls.UcGrid ucGrid1;
    internal Namtuk.MyCommandButtonNET myCommandButtonNET7;
    internal Namtuk.MyCommandButtonNET myCommandButtonNET6;
    internal Namtuk.MyCommandButtonNET myCommandButtonNET8;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The grid is taken from ucGridFiltro and stored in fGridFiltro before its CellPainting and
    /// CellClick handlers are attached, because both handlers look up columns through that field.
    /// </summary>
    public FrmDevolucao()
    {
        //
        // Necessário para suporte do Windows Form Designer
        //
        InitializeComponent();
        Load += FrmDevolucao_Load;
        Activated += FrmDevolucao_Activated;

        ucGridFiltro.SetOcultarNavegacao();

        ucGridFiltro.GetDataGridView().ScrollBars = ScrollBars.Both;
        fGridFiltro = ucGridFiltro.GetDataGridView();
        fGridFiltro.CellPainting += FGridFiltro_CellPainting;
        fGridFiltro.CellClick += FGridFiltro_CellClick;

        cmbTipoOperacao.SelectedIndexChanged += CmbTipoOperacao_SelectedIndexChanged;
        cmbComp.SelectedIndexChanged += CmbComp_Click;

        txtPedido.TextChanged += TxtPedido_TextChanged;

        txtNota.TextChanged += TxtNota_TextChanged;

        optCondDevolucao.Click += OptCondDevolucao_Click;
        optCondVenda.Click += OptCondVenda_Click;
        cmbBase.SelectedIndexChanged += CmbBase_Click;

        cmdMarcar.Click += CmdMarcar_Click;
        cmdDesmarca.Click += CmdDesmarca_Click;
        cmdLocalizar.Click += CmdLocalizar_Click;
        cmdProdutoIncluir.Click += CmdProdutoIncluir_Click;
        cmdGerar.Click += CmdGerar_Click;
        cmdPesquisar.Click += CmdPesquisar_Click;
    }

    /// <summary>
    /// The checks run in a fixed order, and each failure returns before anything is written: empty
    /// grid, the cashier-only rule, returned above sold, returned above what remains, nothing
    /// marked, and for sale returns the single-order and single-seller rule. Only after all of them
    /// are the charges prorated into the table and CriarMovimento called.
    /// </summary>
    private void CmdGerar_Click(object sender, EventArgs e)
    {
        if (fGridFiltro.RowCount == 0) return;

        // The cashier-only rule applies only to type 3 returns with the return option checked. It
        // reads the 14th character of the operator's permission string, which must be "1" to pass.
        if (Funcoes.glDevolucaoConfig.SomenteOperadorCaixaFazDevolucao == "1" && optCondDevolucao.Checked && cmbTipoOperacao.SelectedIndex == 3 && Funcoes.glOperPermissao.Substring(13, 1) != "1")
        {
            MessageBox.Show("Configurado para somente o operador CAIXA conseguir fazer devolução !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // A single line whose QtdeDev exceeds Qtde blocks the whole generation, for example 3
        // returned against 2 sold.
        fTbl.OpenService("SELECT ISNULL(COUNT(0), 0) AS Reg FROM " + fTemp + " WHERE QtdeDev > Qtde", fTemp, "TEMPORARIO");
        if (!fTbl.EOF)
            if (fTbl.Field<int>("Reg") > 0)
            {
                MessageBox.Show("Quantidade de devolução não pode ser maior que a vendida !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ucGridFiltro.Focus();
                return;
            }

        // The condition QtdDiferenca > 0 limits this check to lines with a remaining quantity
        // recorded, so a line with QtdDiferenca 0 is not blocked here. Both profiles run the same
        // statement.
        if (fPerfilCondicional == "Novo") fTbl.OpenService("SELECT COUNT(0) AS Reg FROM " + fTemp + " WHERE QtdeDev > QtdDiferenca AND QtdDiferenca > 0", fTemp, "TEMPORARIO");
        else fTbl.OpenService("SELECT COUNT(0) AS Reg FROM " + fTemp + " WHERE QtdeDev > QtdDiferenca AND QtdDiferenca > 0", fTemp, "TEMPORARIO");
        if (!fTbl.EOF)
            if (fTbl.Field<int>("Reg") > 0)
            {
                MessageBox.Show("Quantidade de devolução não pode ser maior que a JÁ DEVOLVIDA !", "Atenção", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                ucGridFiltro.Focus();
                return;
            }

        // Kept separate from fTbl so the item loop below keeps its position while fTbl is reopened
        // for the duplicate check and the charge sums.
        var fTblItem = new Recordset();
        fTblItem.OpenService("SELECT * FROM " + fTemp + " WHERE QtdeDev > 0", fTemp, "TEMPORARIO");
        if (fTblItem.EOF)
        {
            MessageBox.Show("Qtde Devolução não informada !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // Only sale returns (index 0) check whether the marked lines point to a sale whose
        // Observacao1 starts with "Venda Ref. Condicional:".
        if (cmbTipoOperacao.SelectedIndex == 0 /*Devolução Venda*/)
        {
            fTbl.OpenService("SELECT Controle FROM " + fTemp + " WHERE QtdeDev > 0 AND ControleMovimento IN (SELECT Controle FROM Movimento WHERE Observacao1 LIKE 'Venda Ref. Condicional:%')", fTemp,
                "TEMPORARIO");
            if (!fTbl.EOF)
            {
                // One batch counts the distinct origin sales and the distinct sellers over the
                // marked lines and returns both in a single row. More than one of either stops the
                // return, and the order count is tested first.
                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " DECLARE @NumPedidos INT = 0";
                Funcoes.glSql1 += " DECLARE @NumVendedores INT = 0";
                Funcoes.glSql1 += " ";
                Funcoes.glSql1 += " SELECT @NumPedidos = COUNT(DISTINCT ControleMovimento) FROM " + fTemp + " WHERE QtdeDev > 0;";
                Funcoes.glSql1 += " SELECT @NumVendedores = COUNT(DISTINCT MovimentoVendedor.vendedor) FROM " + fTemp +
                                  " INNER JOIN MovimentoVendedor ON Temp.ControleMovimento = MovimentoVendedor.ItemControle WHERE QtdeDev > 0;";
                Funcoes.glSql1 += " ";
                Funcoes.glSql1 += " SELECT @NumPedidos AS NumPedidos, @NumVendedores AS NumVendedores";
                fTbl.OpenService(Funcoes.glSql1, fTemp, "TEMPORARIO");
                var nNumeroPedidos = fTbl.Field<int>("NumPedidos");
                var nNumeroVendedores = fTbl.Field<int>("NumVendedores");
                if (nNumeroPedidos > 1 || nNumeroVendedores > 1)
                {
                    if (nNumeroPedidos > 1)
                    {
                        MessageBox.Show("Não é permitido Devolução de Venda Condicional referente a mais de 1 venda.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    if (nNumeroVendedores > 1)
                    {
                        MessageBox.Show("Não é permitido Devolução de Venda Condicional referente a vários vendedores.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }
        }

        while (!fTblItem.EOF)
        {
            // valida se o produto é igual ao inserido a lista no sistema
            if (Funcoes.glDevolucaoConfig.NaoInserirProdutosRepetidos == "1")
            {
                // When the no-repeat setting is on, the current item is checked for other rows in
                // the temp table with the same Pedido, Codigo and Valor.
                fTbl.OpenService("SELECT COUNT(0) AS Reg FROM " + fTemp + " WHERE Pedido = " + fTblItem.Field<int>("Pedido") + " AND Codigo = " + fTblItem.Field<int>("Codigo") +
                                 " AND Valor = " + fTblItem.Field<decimal>("Valor").ToString().Replace(",", "."), fTemp, "TEMPORARIO");
                if (!fTbl.EOF)
                    if (fTbl.Field<int>("Reg") > 1)
                    {
                        MessageBox.Show("Produto já foi adicionado para devolver !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        PesquisarClick();
                        ucGridFiltro.Focus();
                        return;
                    }
            }

            // Quantity being returned on this line; it drives the proration of every charge below.
            var fQtdeDev = fTblItem.Field<decimal>("QtdeDev");
            var vFrete = 0m;
            var vSeguro = 0m;
            var vOutros = 0m;
            var vAcrescimo = 0m;
            var vDesconto = 0m;

            // Sums what earlier returns already took of each charge, by reading the MovimentoItem
            // rows linked to this sold line through MovimentoItemVinculo. When Controle is not
            // numeric, 0 is used in its place.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 =
                " SELECT SUM(ValorAcrescimoRateio) AS ValorAcrescimoRateio, SUM(ValorFreteItem) AS ValorFreteRateio, SUM(ValorSeguroItem) AS ValorSeguroRateio, SUM(ValorOutrosItem) AS ValorOutrosRateio, SUM(ValorDescontoRateio) as ValorDescontoRateio";
            Funcoes.glSql1 += " FROM MovimentoItem";
            Funcoes.glSql1 += " WHERE Controle IN (SELECT ControleDoItem FROM MovimentoItemVinculo WHERE ControleDoItemOrigem = " + (Funcoes.IsNumeric(fTblItem.Field<string>("Controle")) ? fTblItem.Field<string>("Controle") : "0") + ")";
            fTbl.OpenService(Funcoes.glSql1, "MovimentoItem", "GERAL");
            if (!fTbl.EOF)
            {
                // The original quantity and charges of the sold line, as they are stored in the
                // temporary row.
                var glQtdeOriginal = fTblItem.Field<decimal>("Qtde");
                var glFreteOriginal = fTblItem.Field<decimal>("Frete");
                var glSeguroOriginal = fTblItem.Field<decimal>("Seguro");
                var glOutrosOriginal = fTblItem.Field<decimal>("Outros");
                var glAcrescimoOriginal = fTblItem.Field<decimal>("Acrescimo");
                var glDescontoOriginal = fTblItem.Field<decimal>("Desconto");

                // Each charge is prorated by quantity, rounded to two places through the "0.00"
                // text, then capped at what remains after earlier returns. Example: Frete 10.00,
                // Qtde 4, QtdeDev 1 gives 2.50; if 8.00 was already returned, the cap lowers it to
                // 10.00 - 8.00 = 2.00.
                vFrete = Funcoes.CDec((glFreteOriginal / glQtdeOriginal * fQtdeDev).ToString("0.00"));
                if (vFrete > glFreteOriginal - fTbl.Field<decimal>("ValorFreteRateio")) vFrete = glFreteOriginal - fTbl.Field<decimal>("ValorFreteRateio");

                vSeguro = Funcoes.CDec((glSeguroOriginal / glQtdeOriginal * fQtdeDev).ToString("0.00"));
                if (vSeguro > glSeguroOriginal - fTbl.Field<decimal>("ValorSeguroRateio")) vSeguro = glSeguroOriginal - fTbl.Field<decimal>("ValorSeguroRateio");

                vOutros = Funcoes.CDec((glOutrosOriginal / glQtdeOriginal * fQtdeDev).ToString("0.00"));
                if (vOutros > glOutrosOriginal - fTbl.Field<decimal>("ValorOutrosRateio")) vOutros = glOutrosOriginal - fTbl.Field<decimal>("ValorOutrosRateio");

                vAcrescimo = Funcoes.CDec((glAcrescimoOriginal / glQtdeOriginal * fQtdeDev).ToString("0.00"));
                if (vAcrescimo > glAcrescimoOriginal - fTbl.Field<decimal>("ValorAcrescimoRateio")) vAcrescimo = glAcrescimoOriginal - fTbl.Field<decimal>("ValorAcrescimoRateio");

                vDesconto = Funcoes.CDec((glDescontoOriginal / glQtdeOriginal * fQtdeDev).ToString("0.00"));
                if (vDesconto > glDescontoOriginal - fTbl.Field<decimal>("ValorDescontoRateio")) vDesconto = glDescontoOriginal - fTbl.Field<decimal>("ValorDescontoRateio");
            }

            // The five values go back to this line's temporary row, where CriarMovimento reads
            // them as ValorDesconto, ValorFrete, ValorSeguro, ValorOutros and ValorAcrescimo. They
            // stay 0 when the sums query returns no row.
            fSQL.Clear();
            fSQL.Add("ValorDesconto", vDesconto);
            fSQL.Add("ValorFrete", vFrete);
            fSQL.Add("ValorSeguro", vSeguro);
            fSQL.Add("ValorOutros", vOutros);
            fSQL.Add("ValorAcrescimo", vAcrescimo);
            // A row is keyed by its Controle when that is numeric and non-zero, otherwise by
            // CtrlGuid, with single quotes doubled for the SQL literal.
            if (Funcoes.IsNumeric(fTblItem.Field<string>("Controle")) && fTblItem.Field<double>("Controle") != 0)
                Funcoes.ExecuteService("UPDATE " + fTemp + fSQL.Update(false) + " WHERE Controle = " + fTblItem.Field<string>("Controle"), "TEMPORARIO", Guid.NewGuid());
            else
                Funcoes.ExecuteService("UPDATE " + fTemp + fSQL.Update(false) + " WHERE CtrlGuid = '" + fTblItem.Field<string>("CtrlGuid").Replace("'", "''") + "'", "TEMPORARIO", Guid.NewGuid());

            fTblItem.MoveNext();
        }

        // Runs only after every marked line was updated, so the document reads the final charge
        // values.
        CriarMovimento();
    }

    /// <summary>
    /// Chooses the branch and the CFOP, inserts the Movimento header and one MovimentoItem plus one
    /// MovimentoItemVinculo per marked line, then updates the header totals and adds the payment
    /// row. When bVale holds, it also adds a ValeTroco. Every early return comes before the header
    /// insert or is caused by a failed header insert, so no rows are left half written.
    /// </summary>
    private void CriarMovimento()
    {
        var fTblAux = new Recordset();
        // The first row of the whole table only supplies the Filial fallback below. The table is
        // reopened further down, filtered to the marked lines.
        fTbl.OpenService("SELECT * FROM " + fTemp, fTemp, "TEMPORARIO");

        fSQL.Clear();
        fSQL.Add("Origem", 9);

        // Precedence: the operator's branch (only when OutraFilial is "2"), then txtFilial, then
        // the first row's Filial, then the company code. A positive txtFilial then overrides
        // everything. Example: operator branch 3 and txtFilial 5 give 5; operator branch 3 and
        // empty txtFilial give 3.
        var nFilial = 0;
        if (Funcoes.glPedidoLojasConfig.OutraFilial == "2")
        {
            fTblAux.OpenService("SELECT Filial FROM Operador WHERE Codigo = " + Funcoes.glOperCodigo + " AND Filial > 0", "Operador", "GERAL");
            if (!fTblAux.EOF) nFilial = fTblAux.Field<int>("Filial");
        }

        if (nFilial == 0) nFilial = Funcoes.CInt(txtFilial.Text);
        if (nFilial == 0) nFilial = fTbl.Field<int>("Filial");
        if (nFilial == 0) nFilial = Funcoes.glTblEmp.Field<int>("Codigo");
        if (Funcoes.CInt(txtFilial.Text) > 0) nFilial = Funcoes.CInt(txtFilial.Text);

        fSQL.Add("Filial", nFilial);

        var fCFOPMovimento = "";
        // The CFOP is only resolved with the return option checked. Otherwise Natureza stays
        // empty, nTipoItem becomes 0 and TipoES becomes 1.
        if (optCondDevolucao.Checked)
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT TEMP.CFOP, OperacoesFiscais.NaturezaDestino, ControleMovimento, COUNT(*)";
            Funcoes.glSql1 += " FROM TEMPORARIO.." + fTemp + " AS TEMP";
            Funcoes.glSql1 += " INNER JOIN OperacoesFiscais ON TEMP.CFOP = OperacoesFiscais.Codigo";
            Funcoes.glSql1 += " GROUP BY TEMP.CFOP, OperacoesFiscais.NaturezaDestino, ControleMovimento";
            Funcoes.glSql1 += " ORDER BY TEMP.CFOP DESC";
            // The groups come ordered by CFOP descending, so the first group whose NaturezaDestino
            // is neither "0" nor empty supplies the CFOP.
            fTblAux.OpenService(Funcoes.glSql1, fTemp, "GERAL");
            if (!fTblAux.EOF)
            {
                var fCFOP = Funcoes.glDevolucaoConfig.txtCFOPCondPadrao;
                // A CFOP is searched for in the CFOP/ControleMovimento groups, one group as well;
                // the configured default CFOP is used instead when it is not empty.
                if (fTblAux.RecordCount > 0)
                {
                    while (!fTblAux.EOF)
                    {
                        if (fTblAux.Field<string>("NaturezaDestino") != "0" && fTblAux.Field<string>("NaturezaDestino") != "")
                        {
                            fCFOPMovimento = fTblAux.Field<string>("NaturezaDestino");
                            break;
                        }

                        fTblAux.MoveNext();
                    }

                    if (fCFOP == "")
                    {
                        // With no configured default and nothing found in the groups, the defaults
                        // are tried in order: first the one keyed by "NaturezaDevolucaoPedido"
                        // plus the operation type text, then the plain key. The result only
                        // pre-fills an input box the user must confirm.
                        if (fCFOPMovimento == "")
                        {
                            fCFOPMovimento = Funcoes.BuscaEntradaPadrao("NaturezaDevolucaoPedido " + cmbTipoOperacao.Text);
                            if (fCFOPMovimento == "") fCFOPMovimento = Funcoes.BuscaEntradaPadrao("NaturezaDevolucaoPedido");
                            fCFOPMovimento = Interaction.InputBox("CFOP Devolução:", "Defina a CFOP do movimento", fCFOPMovimento);
                        }

                        // An empty input box answer, including cancel, quietly stops the
                        // generation before anything is written.
                        if (fCFOPMovimento == "") return;

                        fTblAux.OpenService("SELECT * FROM OperacoesFiscais WHERE Codigo = '" + fCFOPMovimento.Replace("'", "''") + "'", "OperacoesFiscais", "GERAL");
                        if (fTblAux.EOF)
                        {
                            MessageBox.Show("CFOP Inexistente !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // Rejects a CFOP whose second character is above 5, except 5000 and 6000.
                        // Example: "5202" passes on its '2', while a code whose second character
                        // is '9' is refused.
                        if (Funcoes.CInt(fCFOPMovimento.Substring(1, 1)) > 5 && fCFOPMovimento != "5000" && fCFOPMovimento != "6000")
                        {
                            MessageBox.Show("CFOP informada não é uma CFOP de Devolução / Entrada !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    else
                        fCFOPMovimento = fCFOP;
                }
                else if (fCFOP != "")
                    fCFOPMovimento = fCFOP;
            }
        }

        fSQL.Add("Natureza", fCFOPMovimento, false);

        // The second character picks the stock direction: "1202" has '2' < 5, so TipoES is 0. An
        // empty or one-character CFOP falls to 1.
        if (fCFOPMovimento.Length > 1 && Funcoes.CInt(fCFOPMovimento.Substring(1, 1)) < 5) fSQL.Add("TipoES", 0);
        else fSQL.Add("TipoES", 1);

        // The header takes customer, seller and payment type from the first marked line, and the
        // order number and date of the sale found (fNumPedido, ucData).
        fTbl.OpenService("SELECT * FROM " + fTemp + " WHERE QtdeDev > 0 ORDER BY Data, Nota, Pedido, Descricao, UN", fTemp, "TEMPORARIO");
        // A non-numeric ControleMovimento means the sold movement is known only by
        // CtrlMovimentoGuid. The GUID is then quoted for the WHERE clause and later stored in
        // MovimentoVinculo, because the numeric ControleOrigem cannot hold it.
        var bGuid = !Funcoes.IsNumeric(fTbl.Field<string>("ControleMovimento"));
        var sCtrlOrigem = bGuid ? "'" + fTbl.Field<string>("CtrlMovimentoGuid").Replace("'", "''") + "'" : fTbl.Field<string>("ControleMovimento");
        // The sale is read from the base chosen in cmbBase. When no row is found, FormaPgto is 0
        // and the status stays at the configured value, which may also be 0.
        fTblAux.OpenService("SELECT FormaPgto, StatusPedido FROM Movimento WHERE Controle = " + sCtrlOrigem, "Movimento", cmbBase.Text);
        var nFormaPgto = fTblAux.EOF ? 0 : fTblAux.Field<long>("FormaPgto");
        // With a status to check configured, the return waits in it (its vouchers stay blocked);
        // otherwise it keeps the sale's status.
        var nStatus = Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir);
        if (nStatus == 0 && !fTblAux.EOF) nStatus = fTblAux.Field<int>("StatusPedido");
        // A returned sale that was paid at once (TipoCondPgto 0) is refunded as a credit voucher,
        // which is then the return's payment condition; otherwise the sale's condition is kept.
        var bVale = cmbTipoOperacao.SelectedIndex == 0 && fTbl.Field<int>("TipoCondPgto") == 0 && Funcoes.CInt(Funcoes.glGERALConfig.CondPgtoValeCredito) > 0;
        // Example: a sale return (index 0) of a sale with TipoCondPgto 0 and CondPgtoValeCredito
        // "12" gets FormaPgto 12, and a voucher is issued further down.
        if (bVale) nFormaPgto = Funcoes.CLng(Funcoes.glGERALConfig.CondPgtoValeCredito);

        // The customer, seller, carrier and TipoCondPgto come from the first marked line in the
        // ORDER BY sequence.
        var nForcli = fTbl.Field<int>("Forcli");
        fSQL.Add("Forcli", nForcli);
        fSQL.Add("Representante", fTbl.Field<int>("Vendedor"));
        fSQL.Add("Transportadora", fTbl.Field<int>("Transportadora"));
        fSQL.Add("Pedido", fNumPedido);
        fSQL.Add("Data", DateTime.Today);
        fSQL.Add("DataPedido", Funcoes.CDate(ucData.GetData()));
        fSQL.Add("FormaPgto", nFormaPgto);
        fSQL.Add("TipoCondPgto", fTbl.Field<int>("TipoCondPgto"));
        fSQL.Add("StatusPedido", nStatus);
        fSQL.Add("PedidoFinalizado", 1);
        fSQL.Add("Observacao1", "Devolução Ref. Pedido: " + fNumPedido, false);
        if (!bGuid) fSQL.Add("ControleOrigem", fTbl.Field<double>("ControleMovimento"));
        fSQL.Add("Operador", Funcoes.glOperCodigo);
        fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
        fSQL.Add("FilialInclusao", Funcoes.glTblEmp.Field<int>("Codigo"));
        Funcoes.glCommander.AtribuirDataOperador(fSQL);
        // "@Controle" goes in as text; the Replace turns the quoted '@Controle' into a bare
        // @Controle, so the statement uses the server-side value. ExecuteServiceID returns the new
        // control number.
        fSQL.Add("Controle", "@Controle", false);
        var nCtrlMov = Funcoes.ExecuteServiceID("INSERT INTO Movimento " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
        // A zero control number stops here, before any item, link or payment row refers to it.
        if (nCtrlMov == 0) return;
        if (bGuid) Funcoes.ExecuteService("INSERT INTO MovimentoVinculo (ControleMovimento, ControleOrigemGuid) VALUES (" + nCtrlMov + ", " + sCtrlOrigem + ")", "GERAL", Guid.NewGuid());

        // Items take the stock type of the return's CFOP.
        fTblAux.OpenService("SELECT CodTipoESPedido FROM OperacoesFiscais WHERE Codigo = '" + fCFOPMovimento.Replace("'", "''") + "'", "OperacoesFiscais", "GERAL");
        // The item type is 0 when the CFOP is not in OperacoesFiscais, as with an empty Natureza.
        var nTipoItem = fTblAux.EOF ? 0 : fTblAux.Field<int>("CodTipoESPedido");

        // One item per marked line: the quantity to return at the line's unit value, its share of
        // the charges (CmdGerar_Click) and of the taxes; the link to the sold line is what
        // CarregarTemp sums as the quantity already returned.
        decimal vProdutos = 0, vDesconto = 0, vFrete = 0, vSeguro = 0, vOutros = 0, vAcrescimo = 0;
        var nItem = 0;
        while (!fTbl.EOF)
        {
            var nQtdeDev = fTbl.Field<decimal>("QtdeDev");
            // The share of the sold line being returned, used to scale the taxes. Example: QtdeDev
            // 2 of Qtde 5 gives 0.4, so a BaseICMS of 100.00 becomes 40.00. Qtde 0 gives a share
            // of 0.
            var nParte = fTbl.Field<decimal>("Qtde") > 0 ? nQtdeDev / fTbl.Field<decimal>("Qtde") : 0;
            // A packing factor of 0 or less counts as 1. Example: qtdEstocagem 12 and QtdeDev 2
            // boxes store Quantidade 24 and a ValorUnitario of Valor / 12.
            var nQtdEstocagem = fTbl.Field<decimal>("qtdEstocagem") > 0 ? fTbl.Field<decimal>("qtdEstocagem") : 1;
            // The line total at the box price, rounded to cents: Valor 19.90 × 3 = 59.70. The
            // header's ValorProdutos is the sum of these totals.
            var nTotalItem = Math.Round(fTbl.Field<decimal>("Valor") * nQtdeDev, 2);
            fSQL.Clear();
            fSQL.Add("ItemControle", nCtrlMov);
            fSQL.Add("Item", ++nItem);
            fSQL.Add("Produto", fTbl.Field<long>("Codigo"));
            fSQL.Add("Descricao", fTbl.Field<string>("Descricao"), false);
            fSQL.Add("UN", fTbl.Field<string>("UN"), false);
            fSQL.Add("QuantidadeCaixa", nQtdeDev);
            fSQL.Add("Quantidade", nQtdeDev * nQtdEstocagem);
            fSQL.Add("ValorUnitarioAux", fTbl.Field<decimal>("Valor"));
            fSQL.Add("ValorUnitario", fTbl.Field<decimal>("Valor") / nQtdEstocagem);
            fSQL.Add("TotalItem", nTotalItem);
            fSQL.Add("PrecoVenda", fTbl.Field<decimal>("PrecoVenda"));
            fSQL.Add("NaturezaItem", fCFOPMovimento, false);
            fSQL.Add("Tipo", nTipoItem);
            fSQL.Add("Filial", nFilial);
            fSQL.Add("ECFStatusItem", 0);
            fSQL.Add("NumeroSerie", fTbl.Field<string>("NumeroSerie"), false);
            fSQL.Add("ValorCustoMedio", fTbl.Field<decimal>("ValorCustoMedio"));
            fSQL.Add("ValorCustoRepos", fTbl.Field<decimal>("ValorCustoRepos"));
            fSQL.Add("ValorCustoCompra", fTbl.Field<decimal>("ValorCustoCompra"));
            fSQL.Add("ValorCustoCompraInfo", fTbl.Field<decimal>("ValorCustoCompraInfo"));
            fSQL.Add("AliqICM", fTbl.Field<decimal>("AliqICM"));
            fSQL.Add("AliqICMRed", fTbl.Field<decimal>("AliqICMRed"));
            fSQL.Add("BaseICM", Math.Round(fTbl.Field<decimal>("BaseICMS") * nParte, 2));
            fSQL.Add("ValorICM", Math.Round(fTbl.Field<decimal>("ValorICMS") * nParte, 2));
            fSQL.Add("BaseICMSSubst", Math.Round(fTbl.Field<decimal>("BaseIcmsSubst") * nParte, 2));
            fSQL.Add("ValorICMSSubst", Math.Round(fTbl.Field<decimal>("ValorIcmsSubst") * nParte, 2));
            fSQL.Add("AliqIPI", fTbl.Field<int>("tmpAliqIPI"));
            fSQL.Add("IPIUnidade", fTbl.Field<decimal>("tmpIPIUnidade"));
            fSQL.Add("BaseIPI", Math.Round(fTbl.Field<decimal>("BaseIPI") * nParte, 2));
            fSQL.Add("ValorIpi", Math.Round(fTbl.Field<decimal>("ValorIPI") * nParte, 2));
            // The charges are copied unchanged from the temporary row, where CmdGerar_Click stored
            // the prorated and capped values.
            fSQL.Add("ValorDescontoRateio", fTbl.Field<decimal>("ValorDesconto"));
            fSQL.Add("ValorFreteItem", fTbl.Field<decimal>("ValorFrete"));
            fSQL.Add("ValorSeguroItem", fTbl.Field<decimal>("ValorSeguro"));
            fSQL.Add("ValorOutrosItem", fTbl.Field<decimal>("ValorOutros"));
            fSQL.Add("ValorAcrescimoRateio", fTbl.Field<decimal>("ValorAcrescimo"));
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            fSQL.Add("Controle", "@Controle", false);
            var nCtrlItem = Funcoes.ExecuteServiceID("INSERT INTO MovimentoItem " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

            fSQL.Clear();
            fSQL.Add("ControleDoItem", nCtrlItem);
            // The link points at the numeric ControleItem when there is one, otherwise at
            // ControleItemGuid. QtdVinculo records the returned quantity.
            if (Funcoes.IsNumeric(fTbl.Field<string>("ControleItem"))) fSQL.Add("ControleDoItemOrigem", fTbl.Field<double>("ControleItem"));
            else fSQL.Add("ControleDoItemOrigemGuid", fTbl.Field<string>("ControleItemGuid"), false);
            fSQL.Add("QtdVinculo", nQtdeDev);
            Funcoes.ExecuteService("INSERT INTO MovimentoItemVinculo " + fSQL.Insert(false), "GERAL", Guid.NewGuid());

            // Running totals for the header. They are only complete after the loop, which is why
            // the header is updated afterwards instead of being written with its totals.
            vProdutos += nTotalItem;
            vDesconto += fTbl.Field<decimal>("ValorDesconto");
            vFrete += fTbl.Field<decimal>("ValorFrete");
            vSeguro += fTbl.Field<decimal>("ValorSeguro");
            vOutros += fTbl.Field<decimal>("ValorOutros");
            vAcrescimo += fTbl.Field<decimal>("ValorAcrescimo");
            fTbl.MoveNext();
        }

        // Example: products 100.00, discount 5.00, freight 10.00, insurance 0, others 2.00,
        // surcharge 1.00 give 100 - 5 + 10 + 0 + 2 + 1 = 108.00.
        var vNota = vProdutos - vDesconto + vFrete + vSeguro + vOutros + vAcrescimo;
        fSQL.Clear();
        fSQL.Add("ValorProdutos", vProdutos);
        fSQL.Add("ValorDesconto", vDesconto);
        fSQL.Add("ValorFrete", vFrete);
        fSQL.Add("ValorSeguro", vSeguro);
        fSQL.Add("ValorOutros", vOutros);
        fSQL.Add("ValorAcrescimo", vAcrescimo);
        fSQL.Add("ValorNota", vNota);
        Funcoes.ExecuteService("UPDATE Movimento" + fSQL.Update(false) + " WHERE Controle = " + nCtrlMov, "GERAL", Guid.NewGuid());

        // The financial part: the whole return under its payment condition.
        fSQL.Clear();
        fSQL.Add("ItemControle", nCtrlMov);
        // The payment condition is stored as text. The single row carries the full ValorNota.
        fSQL.Add("CondicaoPgto", nFormaPgto.ToString(), false);
        fSQL.Add("Valor", vNota);
        Funcoes.glCommander.AtribuirDataOperador(fSQL);
        fSQL.Add("Controle", "@Controle", false);
        Funcoes.ExecuteServiceID("INSERT INTO MovimentoCondicaoPgto " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

        var sMensagem = "Devolução gerada no valor de R$ " + vNota.ToString("#,##0.00") + " !";
        if (bVale)
        {
            // Numbered as FrmValeCredito numbers its vouchers: the branch code followed by six
            // digits, one above the highest of that range.
            var nInicio = Convert.ToInt64(nFilial + "000001");
            // Example: branch 3 searches NumVale between 3000001 and 3999999. If the highest is
            // 3000007, the new voucher is 3000008; with none found, it is 3000001.
            fTblAux.OpenService("SELECT ISNULL(MAX(NumVale), 0) AS MaxNumVale FROM ValeTroco WHERE NumVale BETWEEN " + nInicio + " AND " + Convert.ToInt64(nFilial + "999999"), "ValeTroco", "GERAL");
            var nNumVale = fTblAux.EOF || fTblAux.Field<long>("MaxNumVale") == 0 ? nInicio : fTblAux.Field<long>("MaxNumVale") + 1;
            fSQL.Clear();
            fSQL.Add("Data", DateTime.Today);
            fSQL.Add("Filial", nFilial);
            fSQL.Add("Valor", vNota);
            fSQL.Add("Forcli", nForcli);
            fSQL.Add("ControleNotaEmissao", nCtrlMov);
            fSQL.Add("OperadorEmissao", Funcoes.glOperCodigo);
            fSQL.Add("Terminal", Funcoes.glTerminalCodigo);
            fSQL.Add("GeradoPor", 0); // 0 = Mercadoria
            fSQL.Add("NumVale", nNumVale);
            Funcoes.glCommander.AtribuirDataOperador(fSQL);
            Funcoes.ExecuteService("INSERT INTO ValeTroco " + fSQL.Insert(false), "GERAL", Guid.NewGuid());
            // The voucher number and value are added to the same confirmation message as the
            // return.
            sMensagem += Environment.NewLine + "Vale Crédito nº " + nNumVale + " gerado no valor de R$ " + vNota.ToString("#,##0.00");
        }

        MessageBox.Show(sMensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        // The list is searched again, so it shows the quantities now returned.
        PesquisarClick();
    }

    /// <summary>
    /// Opens the product-inclusion dialog modally on the same temporary table, then refreshes the
    /// grid filters so lines it added are shown.
    /// </summary>
    private void CmdProdutoIncluir_Click(object sender, EventArgs e)
    {
        var frmDev = new FrmDevolucaoProd();
        frmDev.pbTemp = fTemp;
        frmDev.ShowDialog();

        AtualizaGridFiltros();
    }

    /// <summary>
    /// Looks up a typed code or barcode and selects the matching grid row. It does nothing on an
    /// empty grid or an empty answer.
    /// </summary>
    private void CmdLocalizar_Click(object sender, EventArgs e)
    {
        if (fGridFiltro.RowCount == 0) return;

        var fProduto = Interaction.InputBox("Codigo do Produto: ", "Localizar Produto", "", 200, 100);
        if (fProduto == "") return;
        // The answer is cut to at most 15 characters.
        fProduto = fProduto.Substring(0, Math.Min(fProduto.Trim().Length, 15));

        if (Funcoes.IsNumeric(fProduto))
        {
            // A numeric entry is first tried as a numeric barcode, then as the text barcode, using
            // only its digits. Either match replaces the entry with the product code.
            fTbl.OpenService("SELECT Produto FROM ProdutoBarra WHERE Barra = " + Funcoes.SoNumeros(fProduto, "", false), "ProdutoBarra", "GERAL");
            if (!fTbl.EOF) fProduto = fTbl.Field<string>("Produto");
        }

        fTbl.OpenService("SELECT Produto FROM ProdutoBarra WHERE BarraTexto = '" + Funcoes.SoNumeros(fProduto, "", false) + "'", "ProdutoBarra", "GERAL");
        if (!fTbl.EOF) fProduto = fTbl.Field<string>("Produto");

        var nLocal = -1;
        // Only a numeric code is searched. Anything else ends without a message.
        if (Funcoes.IsNumeric(fProduto))
        {
            for (var i = 0; i < fGridFiltro.RowCount; i++)
                if (fGridFiltro.Rows[i].Cells["Codigo"].Value.ToString() == fProduto)
                {
                    nLocal = i;
                    break;
                }

            if (nLocal >= 0)
            {
                // Selects the row and scrolls it to the top of the visible area.
                fGridFiltro.Rows[nLocal].Selected = true;
                fGridFiltro.FirstDisplayedScrollingRowIndex = nLocal;
                ucGridFiltro.Focus();
            }
            else
            {
                MessageBox.Show("Produto Inexistente na Lista !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }

    /// <summary>
    /// A click on the "Igual" column fills the row's return quantity with everything still
    /// returnable, writes it to the temporary table and recomputes the totals. Header clicks
    /// (RowIndex -1) are ignored.
    /// </summary>
    private void FGridFiltro_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex == fGridFiltro.Columns["Igual"].Index && e.RowIndex >= 0)
        {
            // Remaining = Qtde - QtdeDevolvida - QtdVenda. Example: 5 sold, 2 already returned and
            // 1 sold again gives 2.
            fGridFiltro.Rows[e.RowIndex].Cells["QtdeDev"].Value =
                Funcoes.CDec(fGridFiltro.Rows[e.RowIndex].Cells["Qtde"].Value.ToString()) - Funcoes.CDec(fGridFiltro.Rows[e.RowIndex].Cells["QtdeDevolvida"].Value.ToString()) -
                Funcoes.CDec(fGridFiltro.Rows[e.RowIndex].Cells["QtdVenda"].Value.ToString());

            var fQtde = Funcoes.CDec(fGridFiltro.Rows[e.RowIndex].Cells["QtdeDev"].Value.ToString());
            // The decimal comma is swapped for a dot for SQL. The row is matched by Controle when
            // that cell is numeric, otherwise by CtrlGuid.
            if (Funcoes.IsNumeric(fGridFiltro.Rows[e.RowIndex].Cells["Controle"].Value.ToString()))
                Funcoes.ExecuteService("UPDATE " + fTemp + " SET QtdeDev = " + fQtde.ToString().Replace(",", ".") + " WHERE Controle = '" +
                                       fGridFiltro.Rows[e.RowIndex].Cells["Controle"].Value.ToString().Replace("'", "''") + "'", "TEMPORARIO", Guid.NewGuid());
            else
                Funcoes.ExecuteService("UPDATE " + fTemp + " SET QtdeDev = " + fQtde.ToString().Replace(",", ".") + " WHERE CtrlGuid = '" +
                                       fGridFiltro.Rows[e.RowIndex].Cells["CtrlGuid"].Value.ToString().Replace("'", "''") + "'", "TEMPORARIO", Guid.NewGuid());

            // The totals are recomputed after the table update, so they match what CmdGerar_Click
            // will read.
            CalcTotaisGridFiltro();
        }
    }

    /// <summary>
    /// Draws the default cell, then centres the 16×16 "equal" image in "Igual" cells. Handled stops
    /// the grid from painting over it.
    /// </summary>
    private void FGridFiltro_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (e.ColumnIndex == fGridFiltro.Columns["Igual"].Index && e.RowIndex >= 0)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            // The offsets use integer division. Example: a cell 60 wide gives 60/2 - 16/2 = 22
            // pixels from its left edge.
            e.Graphics.DrawImage(Properties.Resources.equal_sign_16_blu, Convert.ToInt32(e.CellBounds.Width / 2 - Properties.Resources.equal_sign_16_blu.Width / 2) + e.CellBounds.X,
                Convert.ToInt32(e.CellBounds.Height / 2 - Properties.Resources.equal_sign_16_blu.Height / 2) + e.CellBounds.Y, 16, 16);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Resets the return option and the Gerar button, clears the grid when the type really changed,
    /// then sets each type's labels and fields and the conditional profile.
    /// </summary>
    private void CmbTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
    {
        
        optCondDevolucao.Checked = true;
        optCondDevolucao.Visible = false;
        cmdGerar.Enabled = true;

        // Tag holds the previous index. A different index clears the grid's DataSource, so results
        // from the old type are not shown under the new one.
        if (cmbTipoOperacao.Tag != "")
            if (cmbTipoOperacao.SelectedIndex.ToString() != cmbTipoOperacao.Tag)
                
                fGridFiltro.DataSource = null;

        cmbTipoOperacao.Tag = cmbTipoOperacao.SelectedIndex;

        // Index 0 is a sale return, 1 a supplier return, 2 a coupon return and 3 a conditional
        // return. Each case sets its labels and shows or resets the order, serial and ECF fields.
        switch (cmbTipoOperacao.SelectedIndex)
        {
            case 0: // normal                
                lblForcli.Text = "Cliente:";
                lblPedido.Visible = true;
                txtPedido.Visible = true;
                cmdListaPedido.Visible = true;
                pnDevVenda.Visible = true;
                cmbBase.SelectedIndex = 0;

                // Column headers are renamed only once fAtivo is set.
                if (fAtivo)
                {
                    fGridFiltro.Columns["QtdeDevolvida"].HeaderText = "Qtde Já Devolvida";
                    fGridFiltro.Columns["QtdeDev"].HeaderText = "Qtde Devolução";
                }

                optCondDevolucao.Visible = false;
                optCondVenda.Visible = false;

                break;
            case 1: // fornecedor          
                lblForcli.Text = "Fornec.:";
                lblPedido.Visible = false;
                txtPedido.Visible = false;
                txtPedido.SetaPadrao();
                cmdListaPedido.Visible = false;
                pnDevVenda.Visible = false;
                txtSerie.SetaPadrao();
                txtECF.SetaPadrao();
                cmbBase.SelectedIndex = 0;

                if (fAtivo)
                {
                    fGridFiltro.Columns["QtdeDevolvida"].HeaderText = "Qtde Já Devolvida";
                    fGridFiltro.Columns["QtdeDev"].HeaderText = "Qtde Devolução";
                }

                optCondDevolucao.Visible = false;
                optCondVenda.Visible = false;

                break;
            case 2: // cupom              

                lblForcli.Text = "Fornec.:";
                lblPedido.Visible = false;
                txtPedido.Visible = false;
                txtPedido.SetaPadrao();
                cmdListaPedido.Visible = false;
                pnDevVenda.Visible = false;
                txtSerie.SetaPadrao();
                txtECF.SetaPadrao();
                cmbBase.SelectedIndex = 0;

                if (fAtivo)
                {
                    // Coupon returns label the quantities as "Retorno" instead of "Devolução".
                    fGridFiltro.Columns["QtdeDevolvida"].HeaderText = "Qtde Já Retornada";
                    fGridFiltro.Columns["QtdeDev"].HeaderText = "Qtde Retorno";
                }

                optCondDevolucao.Visible = false;
                optCondVenda.Visible = false;

                break;
            case 3: // Condicional               
                {
                    lblForcli.Text = "Cliente:";
                    lblPedido.Visible = true;
                    txtPedido.Visible = true;
                    txtPedido.SetaPadrao();
                    cmdListaPedido.Visible = true;
                    pnDevVenda.Visible = true;
                    txtSerie.SetaPadrao();
                    txtECF.SetaPadrao();
                    cmbBase.SelectedIndex = 0;
                    // Conditional returns start with Gerar disabled.
                    cmdGerar.Enabled = false;

                    if (fAtivo)
                    {
                        fGridFiltro.Columns["QtdeDevolvida"].HeaderText = "Qtde Já Devolvida";
                        fGridFiltro.Columns["QtdeDev"].HeaderText = "Qtde Devolução";
                    }

                    optCondDevolucao.Visible = true;
                    optCondVenda.Visible = true;
                }
                break;
        } //fim case

        // Every type other than 3 leaves the profile empty.
        fPerfilCondicional = "";

        if (cmbTipoOperacao.SelectedIndex == 3)
        {
            fPerfilCondicional = "Antigo";
            //PERFIL PARA TODAS AS EMPRESAS
            if (Funcoes.CInt(Funcoes.glDevolucaoConfig.TipoCondicional) > 0 && Funcoes.CInt(Funcoes.glDevolucaoConfig.TipoRetornoCondicional) > 0 &&
                Funcoes.CInt(Funcoes.glDevolucaoConfig.TipoVendaCondicional) > 0)
            {
                fPerfilCondicional = "Novo";

                // The value and quantity labels follow the option that is currently checked.
                if (optCondDevolucao.Checked)
                {
                    lblVendaDevValor.Text = "R$ Devolução:";
                    lblVendaDevQtde.Text = "Qtde Devolução:";
                }
                else
                {
                    lblVendaDevValor.Text = "R$ Venda:";
                    lblVendaDevQtde.Text = "Qtde Venda:";
                }

                if (Funcoes.glDevolucaoConfig.PadraoVendaDevolucao == "0") optCondDevolucao.Checked = true;
                else optCondVenda.Checked = false;
            }
        }
    }
}
