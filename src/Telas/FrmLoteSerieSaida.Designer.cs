using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CentralDranolixCS.net;
using PedidoLojas.Net;
using System.Drawing;
using System.ComponentModel;
using PedidoLojas.Net.UserControls;
using TextBox.Net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public class FrmLoteSerieSaida : System.Windows.Forms.Form
    {
        #region " Private Variables "

        public frmVendaRapidaItem pbFrmItem;
        Recordset fTblDados = new Recordset();
        Recordset fTbl = new Recordset();
        Recordset fTbl2 = new Recordset();
        Recordset fSQL = new Recordset();
        Recordset fSQL2 = new Recordset();
        string fTemp = "";
        string fTempGrid2 = "";
        Int32 fFilial = 0;
        string fLoteSerie = "";
        string fObsLote = "";
        Boolean fSerieModificada = false;
        string fParteSerie = "";
        private readonly DataGridView fGrid;
        private readonly DataGridView fGrid2;
        private readonly DataGridView fGrid3;
        Keys fTecla = Keys.None;
        public double pbCtrlMov = 0, pbCtrlMovItem = 0;
        public Int32 pbProduto = 0;
        public double pbQuantidade = 0;
        public double pbTotalItem = 0;
        public double pbValorUnitario = 0;
        public Int32 pbItem = 0;
        public string pbAutorizado = "";

        #endregion

        Boolean fAlterou = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl lblNota;
        private System.Windows.Forms.TabPage tabPage1;
        private PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        internal Namtuk.MyCommandButtonNET cmdIncluir;
        private PedidoLojas.Net.UserControls.ucData ucDataValidade;
        internal System.Windows.Forms.Label label1;
        internal TextBox.Net.TextBoxEx txtSerie;
        internal System.Windows.Forms.Label lblSerie;
        internal TextBox.Net.TextBoxEx txtQuantidade;
        internal System.Windows.Forms.Label lblEntrada;
        private System.Windows.Forms.TabPage tabPage2;
        internal TextBox.Net.TextBoxEx txtNota;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkIncluirDireto;
        private System.Windows.Forms.CheckBox chkAgrupado;
        private PedidoLojas.Net.UserControls.UcGrid ucGrid2;
        internal TextBox.Net.TextBoxEx txtQtdTotal;
        internal System.Windows.Forms.Label label4;
        internal TextBox.Net.TextBoxEx txtQtdOriginal;
        internal System.Windows.Forms.Label label5;
        internal TextBox.Net.TextBoxEx txtQtdeFabricada;
        internal System.Windows.Forms.Label label7;
        private PedidoLojas.Net.UserControls.UcGrid ucGrid3;
        private PedidoLojas.Net.UserControls.ucData ucDataFabricacao;
        internal System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        internal TextBox.Net.TextBoxEx txtTamanho2;
        internal System.Windows.Forms.Label label10;
        internal TextBox.Net.TextBoxEx txtTamanho1;
        internal System.Windows.Forms.Label label11;
        internal TextBox.Net.TextBoxEx txtInicio2;
        internal System.Windows.Forms.Label label9;
        internal TextBox.Net.TextBoxEx txtInicio1;
        internal System.Windows.Forms.Label label2;
        internal Namtuk.MyCommandButtonNET cmdGravar;
        private System.Windows.Forms.Label lblMesmoDia0;
        internal Namtuk.MyCommandButtonNET cmdConfirma;
        internal Namtuk.MyCommandButtonNET cmdCancelar;

        public FrmLoteSerieSaida()
        {
            InitializeComponent();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLoteSerieSaida_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmLoteSerieSaida_KeyPress);
            FormClosing += new FormClosingEventHandler(this.FrmLoteSerieSaida_FormClosing);
            ucGrid1.SetOcultarNavegacao();
            ucGrid2.SetOcultarNavegacao();
            ucGrid3.SetOcultarNavegacao();
            fGrid = ucGrid1.GetDataGridView();
            fGrid2 = ucGrid2.GetDataGridView();
            fGrid3 = ucGrid3.GetDataGridView();
            fGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.FGrid_CellPainting);
            fGrid.CellClick += new DataGridViewCellEventHandler(this.FGrid_CellClick);
            fGrid2.CellPainting += new DataGridViewCellPaintingEventHandler(this.FGrid2_CellPainting);
            fGrid2.CellClick += new DataGridViewCellEventHandler(this.FGrid2_CellClick);
            txtSerie.TextChanged += new EventHandler(this.TxtSerie_TextChanged);
            txtSerie.LostFocus += new EventHandler(this.TxtSerie_LostFocus);
            cmdIncluir.Click += new EventHandler(this.CmdIncluir_Click);
            cmdConfirma.Click += new EventHandler(this.CmdConfirma_Click);
            cmdCancelar.Click += new EventHandler(this.CmdCancelar_Click);
            chkAgrupado.Click += new EventHandler(this.ChkAgrupado_Click);
            chkIncluirDireto.Click += new EventHandler(this.ChkIncluirDireto_Click);
            cmdGravar.Click += new EventHandler(this.CmdGravar_Click);
        }

        private static string TrataAspas(string valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        private void FrmLoteSerieSaida_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (Funcoes.glGERALConfig.EmpresaControlePorSerieProduto == "1")
            {
                if (!pbFrmItem.pbSerieLancou)
                {
                    this.AtualizaGrid2();
                    if (fGrid2.RowCount > 0)
                    {
                        if (fAlterou)
                        {
                            MessageBox.Show("Confirme a Série selecionada !", "Vendix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return;
                    }
                }
            }
            if (Funcoes.glGERALConfig.EmpresaObrigatorioInformarLote == "1" || Funcoes.glGERALConfig.EmpresaIncluirProdutoSemLote == "1")
            {
                if (fGrid.RowCount > 0 && !pbFrmItem.pbSerieLancou)
                {
                    MessageBox.Show("Necessário Clicar em Confirmar !", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    return;
                }
                else
                {
                    if (fGrid2.RowCount > 0 && !pbFrmItem.pbSerieLancou)
                    {
                        if (Funcoes.glGERALConfig.EmpresaIncluirProdutoSemLote == "1")
                        {
                            FrmSenha t = new FrmSenha();
                            t.pbCodigoAutorizacao = "22";
                            t.pbChave = this.pbCtrlMovItem.ToString();
                            t.pbTitulo = "Incluir produto " + this.pbProduto.ToString() + " no pedido sem informar lote !";
                            t.pbOperacao = "AUTORIZACAO";
                            t.pbCtrlMov = this.pbCtrlMov;
                            t.pbFormOrigemDescricao = "LoteSerieSaida";
                            t.pbFrmLoteSerieSaida = this;
                            t.ShowDialog();

                            Funcoes.glSql1 = "";
                            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT Controle, OperadorSolicitado, Resposta";
                            Funcoes.glSql1 = Funcoes.glSql1 + " FROM OperadorAutorizacaoMov";
                            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE CodigoAutorizacao = 22 AND ChaveAutorizacao like '" + this.pbCtrlMovItem.ToString() + "'";
                            Funcoes.glSql1 = Funcoes.glSql1 + " ORDER BY Resposta DESC";
                            fTbl.OpenService(Funcoes.glSql1, "OperadorAutorizacaoMov", "GERAL");
                            if (!fTbl.EOF)
                            {
                                if (fTbl.Field<Int32>("Resposta") == 1)
                                {
                                    this.pbFrmItem.pbSerieAutorizado = true;
                                    e.Cancel = false;
                                    pbCtrlMov = 0;
                                    if (fTblDados.EOF == false && fTemp != "")
                                    {
                                        if (pbFrmItem.pbSerieLancou == false)
                                        {
                                            fTemp = "";
                                        }
                                    }
                                    return;
                                }
                                else if (fTbl.Field<Int32>("Resposta") == 0)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }
                        MessageBox.Show("Necessário Informar Lote !", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                        return;
                    }
                }
            }
            pbCtrlMov = 0;
        }

        private void CmdCancelar_Click(object sender, EventArgs e)
        {
            if (Funcoes.glGERALConfig.EmpresaIncluirProdutoSemLote == "1")
                pbFrmItem.pbSerieLancou = true;
            else
                pbFrmItem.pbSerieLancou = false;
            this.Close();
        }

        private void FrmLoteSerieSaida_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            fTecla = e.KeyChar == (char)Keys.Enter ? Keys.Enter : Keys.None;

            if (fTecla == Keys.F3)
            {
                this.SalvarDados();
            }

            if (fTecla == Keys.Enter)
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is ucData)
                {
                    //Manter valor digitado e nao habilitar botão incluir
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void FrmLoteSerieSaida_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();

            fTecla = e.KeyCode;

            if (fTecla == Keys.F3)
            {
                this.SalvarDados();
            }

            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is ucData)
                {
                    //Manter valor digitado e nao habilitar botão incluir
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }
        }

        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            SalvarDados();
        }

        private void SalvarDados()
        {
            double Controle = 0;
            String DtFab = "";
            String InfComplementar = "";
            String Fornecedor = "";
            String NotaFornec = "";
            String Lote = "";
            String LoteCOMP = "";

            if (fTblDados.Field<Int32>("EmpresaControlePorSerieProduto") == 1)
            {
                if (Funcoes.CInt(txtQtdTotal.Text) > 0)
                {
                    MessageBox.Show("Informe a Série correta !", "Vendix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (Funcoes.CInt(txtQtdTotal.Text) != 0)
            {
                if (MessageBox.Show("Quantidade digitada é diferente do lançamento original. Continuar e descartar os dados digitados ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            //Tratamentos Iniciais    
            //Exclui numeros de serie para terceiros se gerados   
            if (fTblDados.Field<Int32>("VendaRapidachkAjusteTerceirosNumeroSerie") == 1)
            {
                fTbl.OpenService("SELECT Controle FROM MovimentoItemAux WHERE Tipo = 10 AND ControleDoitem = " + fTblDados.Field<string>("ControleItem"), "MovimentoItemAux", "GERAL");
                while (!fTbl.EOF)
                {
                    Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItem', ' WHERE ControleOrigemItem > 0 and ControleOrigemItem = " + fTbl.Field<string>("Controle") + "', 1", "GERAL", Guid.NewGuid());
                    fTbl.MoveNext();
                }
            }

            //Exclui numeros de serie e zera marcas do item caso existam
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItemAux', ' WHERE Tipo = 10 AND ControleDoItem = " + fTblDados.Field<string>("ControleItem") + "', 1", "GERAL", Guid.NewGuid());
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItemTexto', ' WHERE TipoTexto = 8 AND ControleDoItem = " + fTblDados.Field<string>("ControleItem") + "', 1", "GERAL", Guid.NewGuid());


            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT Serie, Quantidade, NotaOrigem, ObsLote, ISNULL(DataFabricacao, '2100-12-01') AS DataFabricacao, ISNULL(DataValidade, '2100-12-01') AS DataValidade,";
            Funcoes.glSql1 = Funcoes.glSql1 + " QtdeFabricada, dtSolicitacao, dtRecebimento, OrdemLote";
            Funcoes.glSql1 = Funcoes.glSql1 + " FROM " + fTemp;
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE ItemControle = " + (pbCtrlMov).ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " ORDER BY Controle";
            fTbl.OpenService(Funcoes.glSql1, fTemp, "GERAL");
            if (!fTbl.EOF)
            {
                do
                {
                    fSQL.Clear();
                    fSQL.Add("ControleDoItem", fTblDados.Field<double>("ControleItem"));
                    fSQL.Add("LoteNumero", fTbl.Field<string>("Serie"), false);
                    fSQL.Add("Quantidade", fTbl.Field<Int32>("Quantidade"));
                    fSQL.Add("LoteNota", fTbl.Field<Int32>("NotaOrigem"));
                    fSQL.Add("Observacao", fTbl.Field<string>("ObsLote"), false);
                    fSQL.Add("LoteQtdeFabricado", fTbl.Field<Int32>("QtdeFabricada"));
                    if (fTbl.Field<System.DateTime>("DataFabricacao") != Funcoes.CDate("2100-12-01")) fSQL.Add("LoteDataFabricacao", fTbl.Field<System.DateTime>("DataFabricacao"));
                    if (fTbl.Field<System.DateTime>("DataValidade") != Funcoes.CDate("2100-12-01")) fSQL.Add("LoteDataValidade", fTbl.Field<System.DateTime>("DataValidade"));
                    fSQL.Add("dtSolicitacao", fTbl.Field<System.DateTime>("dtSolicitacao"));
                    fSQL.Add("dtRecebimento", fTbl.Field<System.DateTime>("dtRecebimento"));
                    fSQL.Add("OrdemLote", fTbl.Field<Int32>("OrdemLote"));
                    fSQL.Add("Tipo", 10);
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    fSQL.Add("Controle", "@Controle", false);
                    Controle = Funcoes.ExecuteServiceID("INSERT INTO MovimentoItemAux " + fSQL.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());


                    //Marcas de Fabricação e Validade do Lote
                    if (fTbl.Field<System.DateTime>("DataFabricacao") != Funcoes.CDate("2100-12-01")) DtFab = " - Fab:" + fTbl.Field<string>("DataFabricacao"); else DtFab = "";
                    if (fTblDados.Field<Int32>("NotaSaidaInformacoesLote") != 1)
                    {
                        if (fTbl.Field<System.DateTime>("DataValidade") != Funcoes.CDate("2100-12-01")) DtFab = " - Val:" + fTbl.Field<string>("DataValidade"); else DtFab = "";
                    }
                    if (fTbl.Field<Int32>("QtdeFabricada") > 0) InfComplementar = " - Qtde Fab. Lote: " + fTbl.Field<string>("QtdeFabricada"); else InfComplementar = "";
                    if (fTbl.Field<string>("ObsLote") != "") Fornecedor = " - " + fTbl.Field<string>("ObsLote"); else Fornecedor = "";
                    Lote = "(" + fTbl.Field<string>("Serie") + Fornecedor + DtFab + NotaFornec + " - Qtde: " + fTbl.Field<string>("Quantidade") + InfComplementar + ") ";

                    LoteCOMP = LoteCOMP + Lote;

                    if (fTblDados.Field<Int32>("VendaRapidachkAjusteTerceirosNumeroSerie") == 1)
                    {
                        //Buscando se possui NFSaida, para então antecipar e fazer o controle de serie do terceiro e trocar a data de entrada
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 = Funcoes.glSql1 + " SELECT Data FROM Movimento";
                        Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN OperacoesFiscais ON Movimento.Natureza = OperacoesFiscais.Codigo";
                        Funcoes.glSql1 = Funcoes.glSql1 + " WHERE OperacoesFiscais.TipoOperacao = 0 AND Movimento.Controle = " + pbCtrlMov.ToString();
                        fTbl2.OpenService(Funcoes.glSql1, "Movimento", "GERAL");
                        if (!fTbl2.EOF)
                        {
                            Funcoes.ExecuteService("EXEC GravaMovtoTerceirosNumeroSerie '" + TrataAspas(fTbl.Field<string>("Serie")) + "'," + fTblDados.Field<string>("Produto") + ",'" + fTbl2.Field<System.DateTime>("Data").ToString("yyyy/MM/dd") + "'," + Controle.ToString(), "GERAL", Guid.NewGuid());
                        }
                    }

                    fTbl.MoveNext();

                } while (!fTbl.EOF);

                if (fTblDados.Field<Int32>("NotaSaidaInformacoesLote") != 2)
                {
                    if (LoteCOMP != "")
                    {
                        if (LoteCOMP.Substring(LoteCOMP.Length - 2, 2) == "; ")
                            LoteCOMP = LoteCOMP + LoteCOMP.Substring(1, LoteCOMP.Length - 2);

                        if (fTblDados.Field<Int32>("ControlarNumSerie") == 1) LoteCOMP = " Series: " + LoteCOMP;
                        if (fTblDados.Field<Int32>("ControlarNumSerie") == 2) LoteCOMP = " Lotes: " + LoteCOMP;

                        string ProdutoNome = fTblDados.Field<string>("ProdutoNome");

                        string Referencia = "";
                        string Nome = "";

                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Nome VARCHAR(2000)";
                        Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @RefAD VARCHAR(2000)";
                        Funcoes.glSql1 = Funcoes.glSql1 + " EXEC ConcatenaTextoDescricaoProduto " + fTblDados.Field<string>("Produto") + ", " + fTblDados.Field<string>("UN") + ", @Nome OUTPUT, @RefAD OUTPUT";
                        Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @Nome AS Nome, @RefAD AS Referencia";
                        fTbl2.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                        if (!fTbl2.EOF)
                        {
                            Nome = fTbl2.Field<string>("Nome");
                            Referencia = fTbl2.Field<string>("Referencia");
                        }

                        if ((ProdutoNome + Nome).Length < 120) { ProdutoNome = ProdutoNome + Nome; } else { LoteCOMP = Nome + " - " + LoteCOMP; }

                        if ((ProdutoNome + LoteCOMP).Length < 120)
                        {
                            fSQL.Clear();
                            fSQL.Add("Descricao", ProdutoNome + LoteCOMP, false);
                            Funcoes.glCommander.AtribuirDataOperador(fSQL);
                            Funcoes.ExecuteService("UPDATE MovimentoItem " + fSQL.Update(false) + " WHERE Controle = " + fTblDados.Field<string>("ControleItem"), "GERAL", Guid.NewGuid());
                        }
                        else
                        {
                            Lote = "";
                            for (int i = 1; i < LoteCOMP.Length; i += 99)
                            {
                                if (i + 99 <= LoteCOMP.Length) Lote = Lote + LoteCOMP.Substring(i, 99) + (";"); else Lote = Lote + LoteCOMP.Substring(i, LoteCOMP.Length - i) + (";");
                            }

                            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoItemTexto', ' WHERE ControleDoItem = " + fTblDados.Field<string>("ControleItem") + "', 1", "GERAL", Guid.NewGuid());

                            //Atualiza Lote/Série
                            fSQL.Clear();
                            fSQL.Add("ControleDoItem", fTblDados.Field<string>("ControleItem"), false);
                            fSQL.Add("Texto", Lote, false);
                            fSQL.Add("TipoTexto", 8);
                            Funcoes.glCommander.AtribuirDataOperador(fSQL);
                            Funcoes.ExecuteService("INSERT INTO MovimentoItemTexto " + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                        }
                    }
                }

            }
            else
            {
                //Atualiza Lote/Série
                fSQL.Clear();
                fSQL.Add("Descricao", fTblDados.Field<string>("ProdutoNome"), false);
                Funcoes.glCommander.AtribuirDataOperador(fSQL);
                Funcoes.ExecuteService("UPDATE MovimentoItem " + fSQL.Update(false) + " WHERE Controle = " + fTblDados.Field<string>("ControleItem"), "GERAL", Guid.NewGuid());
            }
            Funcoes.ExecuteService("DROP TABLE " + fTemp, "GERAL", Guid.NewGuid());
            pbFrmItem.pbSerieLancou = true;
            this.Close();
        }

        private void FGrid2_CellPainting(System.Object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(PedidoLojas.Net.Properties.Resources.plus_16_blu, System.Convert.ToInt32((e.CellBounds.Width / 2) - (PedidoLojas.Net.Properties.Resources.plus_16_blu.Width / 2)) + e.CellBounds.X, System.Convert.ToInt32((e.CellBounds.Height / 2) - (PedidoLojas.Net.Properties.Resources.plus_16_blu.Height / 2)) + e.CellBounds.Y);
                e.Handled = true;
            }
        }

        private void FGrid2_CellClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (fTblDados.Field<string>("Produto") == "" || fTblDados.Field<string>("Produto") == "0")
                {
                    MessageBox.Show("Dados do Produto não Encontrados !", "Vendix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    double SugereQtde = SugereQtdeRestante();
                    if (SugereQtde == 0) return;
                    if (fGrid2.RowCount == 0) return;
                    if (fTblDados.Field<Int32>("EmpresaDataEntradaLotes") == 1) //1 - Não 2 - Sim
                    {
                        if (e.RowIndex != 0)
                        {
                            MessageBox.Show("Necessário informar primeiro Lote do Grid! Verifique!", "Vendix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    txtSerie.Text = fGrid2.Rows[e.RowIndex].Cells["LoteNumero"].Value.ToString();

                    if (lblNota.SelectedTab == tabPage1)
                    {
                        if (fGrid2.Rows[e.RowIndex].Cells["Validade"].Value.ToString() != "") ucDataValidade.SetData(fGrid2.Rows[e.RowIndex].Cells["Validade"].Value.ToString().Substring(0, 10));
                        if (fGrid2.Rows[e.RowIndex].Cells["Fabricacao"].Value.ToString() != "") ucDataFabricacao.SetData(fGrid2.Rows[e.RowIndex].Cells["Fabricacao"].Value.ToString().Substring(0, 10));
                        txtQtdeFabricada.Text = fGrid2.Rows[e.RowIndex].Cells["QtdeFabricado"].Value.ToString();
                        fObsLote = fGrid2.Rows[e.RowIndex].Cells["Observacao"].Value.ToString();
                    }
                    InserirGridTemp(false);
                    LimpaCampos();
                    AtualizaGrid();
                    if (fTblDados.Field<Int32>("ControlarNumSerie") == 1)
                    {
                        CarregaGrid2();
                        txtQuantidade.Text = "1";
                    }
                    else
                    {
                        txtQuantidade.Text = SugereQtdeRestante().ToString("0.00");
                    }

                    if (Funcoes.CDbl(txtQuantidade.Text) < 0) txtQuantidade.SetaPadrao();

                    txtSerie.SetaPadrao();
                    if (txtQuantidade.Enabled) txtQuantidade.Focus(); else txtSerie.Focus();
                }
            }
        }

        private void CmdGravar_Click(object sender, EventArgs e)
        {
            Funcoes.GravaEntradaPadrao("ConfigSerieSaida_InicioCodBarras1", txtInicio1.Text);
            Funcoes.GravaEntradaPadrao("ConfigSerieSaida_InicioCodBarras2", txtInicio2.Text);
            Funcoes.GravaEntradaPadrao("ConfigSerieSaida_TamanhoCodBarras1", txtTamanho1.Text);
            Funcoes.GravaEntradaPadrao("ConfigSerieSaida_TamanhoCodBarras2", txtTamanho2.Text);

            MessageBox.Show("Concluído", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ChkIncluirDireto_Click(object sender, EventArgs e)
        {
            txtSerie.Focus();
            if (chkIncluirDireto.Checked == false) chkIncluirDireto.ForeColor = Color.Black; else chkIncluirDireto.ForeColor = Color.Red;
            Funcoes.GravaEntradaPadrao("VendaRapidachkIncluirDireto", Funcoes.CInt(chkIncluirDireto.Checked.ToString()).ToString());
        }

        private void ChkAgrupado_Click(object sender, EventArgs e)
        {
            if (chkAgrupado.Checked)
            {
                lblNota.Visible = true;
                txtNota.Visible = true;
            }
            Funcoes.GravaEntradaPadrao("VendaRapidaAgrupaNotaForcli", Funcoes.CInt(chkAgrupado.Checked.ToString()).ToString());
            CarregaGrid2();
        }

        private void FGrid_CellPainting(System.Object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(PedidoLojas.Net.Properties.Resources.delete_16_red, System.Convert.ToInt32((e.CellBounds.Width / 2) - (PedidoLojas.Net.Properties.Resources.delete_16_red.Width / 2)) + e.CellBounds.X, System.Convert.ToInt32((e.CellBounds.Height / 2.25) - (PedidoLojas.Net.Properties.Resources.delete_16_red.Height / 2)) + e.CellBounds.Y, 14, 16);
                e.Handled = true;
            }
        }

        private void FGrid_CellClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (fTblDados.Field<Int32>("EmpresaDataEntradaLotes") == 1) //1 - Não 2 - Sim
                {
                    if (MessageBox.Show("Será excluído todos os lotes lançados devido ao controle de Ordem dos Lotes! Deseja Continuar ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        fTbl.OpenService("SELECT Serie, Quantidade FROM " + fTemp, fTemp, "GERAL");
                        do
                        {
                            fTbl2.OpenService("SELECT LoteNumero FROM TEMPORARIO.." + fTempGrid2 + " WHERE LoteNumero = '" + TrataAspas(fTbl.Field<string>("Serie")) + "'", fTempGrid2, "GERAL");
                            if (!fTbl2.EOF)
                                Funcoes.ExecuteService("UPDATE TEMPORARIO.." + fTempGrid2 + " SET Quantidade = Quantidade + " + fTbl.Field<double>("Quantidade").ToString("0.00").Replace(",", ".") + " WHERE LoteNumero = '" + TrataAspas(fTbl.Field<string>("Serie")) + "'", "GERAL", Guid.NewGuid());
                            else
                            {
                                Funcoes.glSql1 = "";
                                Funcoes.glSql1 = Funcoes.glSql1 + " INSERT INTO TEMPORARIO.." + fTempGrid2 + " (Quantidade, LoteNumero, QtdeFabricado, Validade, Fabricacao, OrdemLote, Observacao)";
                                Funcoes.glSql1 = Funcoes.glSql1 + " SELECT Quantidade, Serie, QtdeFabricada, DataValidade, DataFabricacao, OrdemLote, ObsLote";
                                Funcoes.glSql1 = Funcoes.glSql1 + " FROM " + fTemp;
                                Funcoes.glSql1 = Funcoes.glSql1 + " WHERE Serie = '" + TrataAspas(fTbl.Field<string>("Serie")) + "'";
                                Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());
                            }
                            fTbl.MoveNext();
                        } while (!fTbl.EOF);
                        AtualizaGrid2();
                        Funcoes.ExecuteService("DELETE FROM " + fTemp, "GERAL", Guid.NewGuid());
                    }
                    else
                        return;
                }
                else
                {
                    fTbl.OpenService("SELECT LoteNumero FROM TEMPORARIO.." + fTempGrid2 + " WHERE LoteNumero = '" + TrataAspas(fGrid.Rows[e.RowIndex].Cells["Serie"].Value.ToString()) + "'", fTempGrid2, "GERAL");
                    if (!fTbl.EOF)
                    {
                        Funcoes.ExecuteService("UPDATE TEMPORARIO.." + fTempGrid2 + " SET Quantidade = Quantidade + " + fGrid.Rows[e.RowIndex].Cells["Quantidade"].Value.ToString().Replace(",", ".") + " WHERE LoteNumero = '" + TrataAspas(fGrid.Rows[e.RowIndex].Cells["Serie"].Value.ToString()) + "'", "GERAL", Guid.NewGuid());
                    }
                    else
                    {
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 = Funcoes.glSql1 + " INSERT INTO TEMPORARIO.." + fTempGrid2 + " (Quantidade, LoteNumero, QtdeFabricado, Validade, Fabricacao, OrdemLote, Observacao)";
                        Funcoes.glSql1 = Funcoes.glSql1 + " SELECT Quantidade, Serie, QtdeFabricada, DataValidade, DataFabricacao, OrdemLote, ObsLote";
                        Funcoes.glSql1 = Funcoes.glSql1 + " FROM " + fTemp;
                        Funcoes.glSql1 = Funcoes.glSql1 + " WHERE Serie = '" + TrataAspas(fGrid.Rows[e.RowIndex].Cells["Serie"].Value.ToString()) + "'";
                        Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());
                    }
                    AtualizaGrid2();
                    Funcoes.ExecuteService("DELETE FROM " + fTemp + " WHERE Controle = " + fGrid.Rows[e.RowIndex].Cells["Controle"].Value.ToString(), "GERAL", Guid.NewGuid());
                }
                AtualizaGrid();
                if (fGrid.RowCount > 0)
                {
                    fGrid2.Enabled = false;
                    txtQuantidade.Enabled = false;
                    txtSerie.Enabled = false;
                    ucDataValidade.Enabled = false;
                    ucDataFabricacao.Enabled = false;
                    txtNota.Enabled = false;
                    cmdIncluir.Enabled = false;
                    chkIncluirDireto.Enabled = false;
                    chkAgrupado.Enabled = false;
                }
                else
                {
                    fGrid2.Enabled = true;
                    txtQuantidade.Enabled = true;
                    txtSerie.Enabled = true;
                    ucDataValidade.Enabled = true;
                    ucDataFabricacao.Enabled = true;
                    txtNota.Enabled = true;
                    cmdIncluir.Enabled = true;
                    chkIncluirDireto.Enabled = true;
                    chkAgrupado.Enabled = true;
                    txtQuantidade.Text = txtQuantidade.Tag.ToString();
                }
                fAlterou = true;
            }
        }

        private void CmdIncluir_Click(object sender, EventArgs e)
        {
            Incluir();
        }

        private void Incluir()
        {
            if (!VerificaDados()) return;

            if (Funcoes.CInt(txtNota.Text) > 0)
            {
                Recordset tbl1 = new Recordset();
                tbl1.OpenService("SELECT Controle FROM Movimento WHERE Nota = " + Funcoes.CInt(txtNota.Text).ToString() + " AND Forcli = " + fTblDados.Field<Int32>("Forcli").ToString() + " AND TipoES = 0", "Movimento", "GERAL");
                if (tbl1.EOF)
                {
                    if (MessageBox.Show("Não foi encontrado Movimento de Entrada com o Número de Nota e Cliente informados, Deseja continuar mesmo assim ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        return;
                }
            }

            InserirGridTemp(true);
            LimpaCampos();
            AtualizaGrid();
            if (fTblDados.Field<Int32>("ControlarNumSerie") == 1)
                txtQuantidade.Text = "1";
            else
                txtQuantidade.Text = SugereQtdeRestante().ToString();
            if (Funcoes.CInt(txtQuantidade.Text) < 0) txtQuantidade.SetaPadrao();

            txtSerie.SetaPadrao();

            if (txtQuantidade.Enabled && !fSerieModificada) txtQuantidade.Focus(); else txtSerie.Focus();
            fAlterou = true;
        }

        private void LimpaCampos()
        {
            txtQuantidade.SetaPadrao();
            txtSerie.SetaPadrao();
            txtQtdeFabricada.SetaPadrao();
        }

        private void InserirGridTemp(Boolean byInserirSequencia)
        {
            string SeriesNaoEncontradas = "";
            Boolean InserirGrid = true;

            if (Funcoes.CInt(txtQtdOriginal.Text) > 1)
            {
                if (byInserirSequencia == true && chkIncluirDireto.Checked == false)
                {
                    if (fLoteSerie == "Série")
                    {
                        //Inserir automatico as proximas series sequenciais
                        if (!fSerieModificada)
                        {
                            if (MessageBox.Show("Deseja Inserir Automaticamente as Séries Subsequentes ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                string retParteNumerica = "0";
                                string retParteNaoNumerica = "0";
                                RetornaParteNumericaSerie(txtSerie.Text, ref retParteNaoNumerica, ref retParteNumerica);
                                for (int i = 0; i < Funcoes.CInt(txtQtdOriginal.Text); i++)
                                {
                                    if (VerificaSerieExiste_ComSaldo(pbCtrlMov, Funcoes.CStr(retParteNaoNumerica + Microsoft.VisualBasic.Strings.Format(Funcoes.CDbl(retParteNumerica) + i, new string('0', retParteNumerica.Length))), fFilial, pbProduto))
                                    {
                                        fSQL.Clear();
                                        fSQL.Add("Produto", pbProduto);
                                        fSQL.Add("Nome", fTblDados.Field<string>("ProdutoNome"), false);
                                        fSQL.Add("Quantidade", 1);
                                        fSQL.Add("Serie", Funcoes.CStr(retParteNaoNumerica + Microsoft.VisualBasic.Strings.Format(Funcoes.CDbl(retParteNumerica) + i, new string('0', retParteNumerica.Length))), false);
                                        fSQL.Add("ItemControle", pbCtrlMov);
                                        fSQL.Add("NotaOrigem", txtNota.Text, false);
                                        fSQL.Add("DataValidade", Funcoes.CDate(ucDataValidade.GetData()));
                                        fSQL.Add("DataFabricacao", Funcoes.CDate(ucDataFabricacao.GetData()));
                                        fSQL.Add("QtdeFabricada", txtQtdeFabricada.Text, false);
                                        Funcoes.ExecuteService("INSERT INTO " + fTemp + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                                    }
                                    else
                                    {
                                        SeriesNaoEncontradas = SeriesNaoEncontradas + "," + Funcoes.CStr(retParteNaoNumerica + Microsoft.VisualBasic.Strings.Format(Funcoes.CDbl(retParteNumerica) + i, new string('0', retParteNumerica.Length)));
                                    }
                                }
                                if (SeriesNaoEncontradas != "")
                                {
                                    MessageBox.Show("Nem todos os Lotes foram encontrados! Favor Verifique Manualmente!!!" + Environment.NewLine + SeriesNaoEncontradas.Substring(1), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                InserirGrid = false;
                            }
                        }
                    }
                }
            }

            if (InserirGrid)
            {
                fSQL.Clear();
                fSQL.Add("Produto", pbProduto);
                fSQL.Add("Nome", fTblDados.Field<string>("ProdutoNome"), false);
                //Tratamento para Lote em grid2
                double VlInserir = Funcoes.CDbl(txtQuantidade.Text);
                if (fGrid2.RowCount > 0)
                {
                    fSQL.Add("ObsLote", fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["Observacao"].Value.ToString(), false);
                    fSQL.Add("OrdemLote", fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["OrdemLote"].Value.ToString(), false);

                    if (fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["LoteNumero"].Value.ToString() == txtSerie.Text)
                    {
                        if (Funcoes.CDbl(fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["Quantidade"].Value.ToString()) < Funcoes.CDbl(txtQuantidade.Text))
                        {
                            VlInserir = Funcoes.CDbl(fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["Quantidade"].Value.ToString());
                            txtQuantidade.Text = (Funcoes.CDbl(txtQuantidade.Text) - VlInserir).ToString("0.00");
                            Funcoes.ExecuteService("DELETE FROM TEMPORARIO.." + fTempGrid2 + " WHERE AutoNumero = " + fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["AutoNumero"].Value.ToString(), "GERAL", Guid.NewGuid());
                            AtualizaGrid2();
                        }
                        else
                        {
                            double VlAtu = Funcoes.CDbl(fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["Quantidade"].Value.ToString()) - Funcoes.CDbl(txtQuantidade.Text);
                            if (VlAtu == 0)
                            {
                                Funcoes.ExecuteService("DELETE FROM TEMPORARIO.." + fTempGrid2 + " WHERE AutoNumero = " + fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["AutoNumero"].Value.ToString(), "GERAL", Guid.NewGuid());
                            }
                            else
                            {
                                fSQL2.Clear();
                                fSQL2.Add("Quantidade", VlAtu);
                                Funcoes.ExecuteService("UPDATE TEMPORARIO.." + fTempGrid2 + fSQL2.Update(false) + " WHERE AutoNumero = " + fGrid2.Rows[fGrid2.CurrentCell.RowIndex].Cells["AutoNumero"].Value.ToString(), "GERAL", Guid.NewGuid());
                            }
                            AtualizaGrid2();
                        }
                    }
                }

                fSQL.Add("Quantidade", VlInserir);
                fSQL.Add("Serie", txtSerie.Text, false);
                fSQL.Add("ItemControle", pbCtrlMov);
                fSQL.Add("NotaOrigem", txtNota.Text, false);
                if (ucDataValidade.GetData() != "__/__/____" && ucDataValidade.GetData() != "") fSQL.Add("DataValidade", Funcoes.CDate(ucDataValidade.GetData()));
                if (ucDataFabricacao.GetData() != "__/__/____" && ucDataFabricacao.GetData() != "") fSQL.Add("DataFabricacao", Funcoes.CDate(ucDataFabricacao.GetData()));
                fSQL.Add("QtdeFabricada", Funcoes.CDbl(txtQtdeFabricada.Text));

                Funcoes.ExecuteService("INSERT INTO " + fTemp + fSQL.Insert(false), "GERAL", Guid.NewGuid());

                if (Funcoes.CDbl(txtQuantidade.Text) > 1)
                {
                    if (fSerieModificada == true)
                    {
                        //Carregar as demais Series subsequentes
                        Funcoes.glSql1 = "";
                        Funcoes.glSql1 = Funcoes.glSql1 + " SELECT LoteNumero, Observacao";
                        Funcoes.glSql1 = Funcoes.glSql1 + " FROM MovimentoItemAux";
                        Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
                        Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
                        Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = " + fFilial.ToString();
                        Funcoes.glSql1 = Funcoes.glSql1 + " WHERE MovimentoItemAux.LoteNumero <> ''";
                        Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItemAux.LoteNumero LIKE '" + TrataAspas(txtSerie.Text.Substring(0, Funcoes.CInt(txtTamanho1.Text))) + "%'";
                        Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItem.Produto = " + pbProduto.ToString();
                        Funcoes.glSql1 = Funcoes.glSql1 + " AND Observacao = '" + TrataAspas(fObsLote) + "' AND LoteNumero <> '" + TrataAspas(txtSerie.Text) + "'";
                        Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItem.Tipo = 10"; //ENTRADA
                        fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                        while (!fTbl.EOF)
                        {
                            fSQL.Add("Serie", fTbl.Field<string>("LoteNumero"), false);
                            Funcoes.ExecuteService("INSERT INTO " + fTemp + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                            fTbl.MoveNext();
                        }
                    }
                }
            }
        }

        private Boolean VerificaSerieExiste_ComSaldo(double byItemControle_Desconsiderar, string byLoteSerie, Int32 byFilial, double byProduto)
        {
            //Não operar as operações abaixo para o Item do Pedido que esta sendo inserido - Desconsiderar grade e alteração da série/lote que muda para o próximo e da erro ainda mais para validar as de frente.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT SUM(MovimentoItemAux.Quantidade * TipoES.Acao) AS Quantidade, MAX(ProdutoFilial.PrecoVenda) AS Valor,";
            Funcoes.glSql1 = Funcoes.glSql1 + " SUM((MovimentoItemAux.Quantidade * TipoES.Acao) * ProdutoFilial.PrecoVenda) AS Total, MovimentoItemAux.LoteNumero";
            Funcoes.glSql1 = Funcoes.glSql1 + " FROM MovimentoItemAux";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = " + byFilial.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE MovimentoItemAux.LoteNumero <> '' AND MovimentoItemAux.LoteNumero = '" + TrataAspas(byLoteSerie) + "' AND MovimentoItem.Produto = " + byProduto.ToString() + " AND MovimentoItem.Controle";
            Funcoes.glSql1 = Funcoes.glSql1 + " NOT IN (SELECT Controle FROM MovimentoItem WHERE MovimentoItem.ItemControle = " + byItemControle_Desconsiderar.ToString() + " AND MovimentoItem.Produto = " + byProduto.ToString() + ")";
            Funcoes.glSql1 = Funcoes.glSql1 + " GROUP BY MovimentoItemAux.LoteNumero HAVING SUM(MovimentoItemAux.Quantidade * TipoES.Acao) > 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " ORDER BY MovimentoItemAux.LoteNumero";
            fTbl.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (fTbl.EOF)
                return false;
            else
                return true;
        }

        private void RetornaParteNumericaSerie(string bySerie, ref string retParteNaoNumerica, ref string retParteNumerica)
        {
            if (bySerie.Length > 0)
            {
                Int32 TamSerieAtual = bySerie.Length;
                string ParteNumericaAux = "";
                for (Int32 i = TamSerieAtual - 1; i >= 0; i--)
                {
                    if (i > 0)
                    {
                        string SerieTexto = bySerie.Substring(i, 1);
                        if (Funcoes.IsNumeric(SerieTexto))
                            ParteNumericaAux = SerieTexto + ParteNumericaAux;
                        else
                        {
                            break;
                        }
                    }
                }
                if (ParteNumericaAux != "")
                {
                    retParteNaoNumerica = bySerie.Substring(0, bySerie.Length - ParteNumericaAux.Length);
                    retParteNumerica = ParteNumericaAux;
                }
            }
        }

        private Boolean VerificaDados()
        {
            if (txtSerie.Text == "")
            {
                MessageBox.Show("Necessário informar Lote/Série", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtSerie.Focus();
                return false;
            }
            else
            {
                if (fTblDados.Field<Int32>("EmpresaDataEntradaLotes") == 1) //1 - Não 2 - Sim
                {
                    if (fGrid2.RowCount > 0)
                    {
                        if (txtSerie.Text != fGrid2.Rows[0].Cells["LoteNumero"].Value.ToString())
                        {
                            MessageBox.Show("Necessário informar dados do primeiro Lote Grid! Verifique!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            txtSerie.Focus();
                            return false;
                        }
                    }
                }

                if (ucDataFabricacao.GetData() != "__/__/____" && ucDataValidade.GetData() != "__/__/____")
                {
                    if (Funcoes.CDate(ucDataFabricacao.GetData()) > Funcoes.CDate(ucDataValidade.GetData()))
                    {
                        MessageBox.Show("Data de Fabricação não pode ser superior a Data de Validade! Verifique.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        ucDataFabricacao.Focus();
                        return false;
                    }
                }

                //Verificar se a Série informada está correta
                if (fTblDados.Field<Int32>("EmpresaControlePorSerieProduto") == 1)
                {
                    CarregaGrid2();
                    if (fGrid2.RowCount > 0)
                    {
                        for (int i = 0; i < fGrid2.RowCount; i++)
                        {
                            if (txtSerie.Text == fGrid2.Rows[i].Cells["LoteNumero"].Value.ToString()) return true;
                        }
                        MessageBox.Show("Série Inexistente !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtSerie.Focus();
                        return false;
                    }
                }
                return true;
            }
        }

        private void TxtSerie_LostFocus(object sender, EventArgs e)
        {
            Recordset tbl1 = new Recordset();
            if (txtSerie.Text == "") return;

            fObsLote = "";
            fSerieModificada = false;

            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT LoteDataValidade, LoteDataFabricacao, MovimentoItemAux.Observacao, MovimentoItemAux.LoteQtdeFabricado";
            Funcoes.glSql1 = Funcoes.glSql1 + " FROM MovimentoItemAux";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = " + fFilial.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE MovimentoItemAux.LoteNumero <> '' AND MovimentoItemAux.LoteNumero = '" + TrataAspas(txtSerie.Text) + "' AND MovimentoItem.Produto = " + pbProduto.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " AND LoteDataValidade IS NOT NULL";
            tbl1.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (tbl1.EOF)
            {
                if (txtSerie.Text.Length >= Funcoes.CInt(txtInicio1.Text) + Funcoes.CInt(txtTamanho1.Text) && txtSerie.Text.Length >= Funcoes.CInt(txtInicio2.Text) + Funcoes.CInt(txtTamanho2.Text) && Funcoes.CInt(txtInicio1.Text) > 0)
                {
                    fParteSerie = txtSerie.Text.Substring(Funcoes.CInt(txtInicio1.Text), Funcoes.CInt(txtTamanho1.Text));
                    txtSerie.Text = txtSerie.Text.Substring(Funcoes.CInt(txtInicio1.Text), Funcoes.CInt(txtTamanho1.Text)) + txtSerie.Text.Substring(Funcoes.CInt(txtInicio2.Text), Funcoes.CInt(txtTamanho2.Text));
                    fSerieModificada = true;

                    //Tabela
                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 = Funcoes.glSql1 + " SELECT LoteDataValidade, LoteDataFabricacao, MovimentoItemAux.observacao, MovimentoItemAux.LoteQtdeFabricado";
                    Funcoes.glSql1 = Funcoes.glSql1 + " FROM MovimentoItemAux";
                    Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
                    Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
                    Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = " + fFilial.ToString();
                    Funcoes.glSql1 = Funcoes.glSql1 + " WHERE MovimentoItemAux.LoteNumero <> '' AND MovimentoItemAux.LoteNumero = '" + TrataAspas(txtSerie.Text) + "' AND MovimentoItem.Produto = " + pbProduto.ToString();
                    Funcoes.glSql1 = Funcoes.glSql1 + " AND LoteDataValidade IS NOT NULL";
                    tbl1.OpenService(Funcoes.glSql1, "#temp", "GERAL");
                }
            }

            if (!tbl1.EOF)
            {
                ucDataValidade.SetData(tbl1.Field<string>("LoteDataValidade"));
                ucDataFabricacao.SetData(tbl1.Field<string>("LoteDataFabricacao"));
                txtQtdeFabricada.Text = tbl1.Field<string>("LoteQtdeFabricado");
                fObsLote = tbl1.Field<string>("Observacao");
            }

            if (fTblDados.Field<Int32>("ControlarNumSerie") == 1)
            {
                Recordset tblTemp = new Recordset();
                tblTemp.OpenService("SELECT Serie FROM " + fTemp + " WHERE Serie = '" + TrataAspas(txtSerie.Text) + "'", fTemp, "GERAL");
                if (!tblTemp.EOF)
                {
                    MessageBox.Show("Numero de Série já inserido. Verifique!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    txtSerie.Focus();
                    return;
                }
            }

            if ((chkIncluirDireto.Checked == true && fLoteSerie == "Série" && txtSerie.Text != "") || fSerieModificada == true)
            {
                Incluir();
            }

        }

        private void TxtSerie_TextChanged(object sender, EventArgs e)
        {
            ucDataValidade.SetData("__/__/____");
            ucDataFabricacao.SetData("__/__/____");
            txtQtdeFabricada.Text = "0";
        }

        private void FrmLoteSerieSaida_Load(object sender, EventArgs e)
        {
            if (pbCtrlMov == 0)
                return;

            fTemp = "";
            fFilial = 0;
            fAlterou = false;
            fTempGrid2 = Funcoes.SelectTempID("(AutoNumero INT IDENTITY(1,1) PRIMARY KEY, Quantidade MONEY DEFAULT(0), Valor MONEY DEFAULT(0), Total MONEY DEFAULT(0), LoteNumero VARCHAR(100) DEFAULT(''), QtdeFabricado MONEY DEFAULT(0), Validade DATETIME, Fabricacao DATETIME, OrdemLote INT DEFAULT(0), Forcli FLOAT DEFAULT(0), Produto INT DEFAULT(0), LoteNota VARCHAR(100) DEFAULT(''), Observacao VARCHAR(1000) DEFAULT(''), dtSolicitacao DATETIME, dtRecebimento DATETIME, QtdeEntrou MONEY DEFAULT(0), LoteFornec VARCHAR(200), SituacaoLote VARCHAR(500))", true);
            fTemp = Funcoes.SelectTempID("(Controle INT IDENTITY(1,1) PRIMARY KEY, ItemControle FLOAT DEFAULT(0), Produto FLOAT DEFAULT(0), Nome VARCHAR(1000) DEFAULT(''), Serie VARCHAR(1000) DEFAULT(''), ObsLote VARCHAR(500) DEFAULT(''), Quantidade MONEY DEFAULT(0), DataFabricacao DATETIME, DataValidade DATETIME, NotaOrigem FLOAT DEFAULT(0), QtdeFabricada MONEY DEFAULT(0), DtSolicitacao DATETIME, DtRecebimento DATETIME, OrdemLote INT DEFAULT(0))", true);
            fTemp = "TEMPORARIO.." + fTemp;

            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @ControlarNumSerie INT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @ControleItem FLOAT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Produto FLOAT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Nome VARCHAR(500) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Filial INT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @LoteSerieSoNumeros VARCHAR(50) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @SerieSaida_InicioCodBarras1 VARCHAR(5) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @SerieSaida_InicioCodBarras2 VARCHAR(5) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @SerieSaida_TamanhoCodBarras1 VARCHAR(5) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @SerieSaida_TamanhoCodBarras2 VARCHAR(5) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Forcli INT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Pedido INT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @AgrupaNotaForcli VARCHAR(5) = '0'";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @IncluirDireto VARCHAR(5) = '0'";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @DataEntradaLotes VARCHAR(5) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @ProdutoSubtrairLoteNFNaoEmitida VARCHAR(5) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @ProdutoLotesEstoqueTerceiros VARCHAR(5) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @VendaRapidachkAjusteTerceirosNumeroSerie VARCHAR(5) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @NotaSaidaInformacoesLote VARCHAR(5) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @UN VARCHAR(10) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @EmpresaControlePorSerieProduto VARCHAR(5) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @NotaSaida_StatusIgnoraLote VARCHAR(5) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @PercRestoLote VARCHAR(5) = ''";

            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @ControlarNumSerie = ControlarNumSerie, @Produto = Codigo, @Nome = Nome, @UN = Unidade FROM Produto WHERE Codigo = " + pbProduto.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @Filial = Filial, @Forcli = Forcli, @Pedido = Pedido FROM Movimento WHERE Controle = " + pbCtrlMov.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @ControleItem = Controle FROM MovimentoItem WHERE ItemControle = " + pbCtrlMov.ToString() + " AND Item = " + pbItem.ToString() + " AND Produto = " + pbProduto.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @LoteSerieSoNumeros = Dado FROM ConfigRelatorio WHERE Chave = 'NotaSaidaLoteSerieSoNumeros'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @SerieSaida_InicioCodBarras1 = Dado FROM ConfigRelatorio WHERE Chave = 'ConfigSerieSaida_InicioCodBarras1'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @SerieSaida_InicioCodBarras2 = Dado FROM ConfigRelatorio WHERE Chave = 'ConfigSerieSaida_InicioCodBarras2'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @SerieSaida_TamanhoCodBarras1 = Dado FROM ConfigRelatorio WHERE Chave = 'ConfigSerieSaida_TamanhoCodBarras1'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @SerieSaida_TamanhoCodBarras2 = Dado FROM ConfigRelatorio WHERE Chave = 'ConfigSerieSaida_TamanhoCodBarras2'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @AgrupaNotaForcli = Dado FROM ConfigRelatorio WHERE Chave = 'VendaRapidaAgrupaNotaForcli'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @IncluirDireto = Dado FROM ConfigRelatorio WHERE Chave = 'frmProdutoSerieSaidachkIncluirDireto'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @DataEntradaLotes = Dado FROM ConfigRelatorio WHERE Chave = 'EmpresaDataEntradaLotes'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @ProdutoSubtrairLoteNFNaoEmitida = Dado FROM ConfigRelatorio WHERE Chave = 'ProdutoSubtrairLoteNFNaoEmitida'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @ProdutoLotesEstoqueTerceiros = Dado FROM ConfigRelatorio WHERE Chave = 'ProdutoLotesEstoqueTerceiros'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @VendaRapidachkAjusteTerceirosNumeroSerie = Dado FROM ConfigRelatorio WHERE Chave = 'VendaRapidachkAjusteTerceirosNumeroSerie'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @NotaSaidaInformacoesLote = Dado FROM ConfigRelatorio WHERE Chave = 'NotaSaidaInformacoesLote'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @EmpresaControlePorSerieProduto = Dado FROM ConfigRelatorio WHERE Chave = 'EmpresaControlePorSerieProduto'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @NotaSaida_StatusIgnoraLote = Dado FROM ConfigRelatorio WHERE Chave = 'NotaSaida_StatusIgnoraLote'";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @PercRestoLote = Dado FROM ConfigRelatorio WHERE Chave = 'ProdutoPercRestoLote'";
            Funcoes.glSql1 = Funcoes.glSql1 + " IF @PercRestoLote = 0 SET @PercRestoLote = 5";
            Funcoes.glSql1 = Funcoes.glSql1 + " IF @AgrupaNotaForcli = '0' SET @AgrupaNotaForcli = 'false'";
            Funcoes.glSql1 = Funcoes.glSql1 + " IF @AgrupaNotaForcli = '1' SET @AgrupaNotaForcli = 'true'";
            Funcoes.glSql1 = Funcoes.glSql1 + " IF @IncluirDireto = '0' SET @IncluirDireto = 'false'";
            Funcoes.glSql1 = Funcoes.glSql1 + " IF @IncluirDireto = '1' SET @IncluirDireto = 'true'";
            Funcoes.glSql1 = Funcoes.glSql1 + " IF @VendaRapidachkAjusteTerceirosNumeroSerie = '' SET @VendaRapidachkAjusteTerceirosNumeroSerie = '0'";

            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @ControleItem AS ControleItem, @ControlarNumSerie AS ControlarNumSerie, @Produto AS Produto, @Nome AS ProdutoNome, @Filial AS Filial, @LoteSerieSoNumeros AS LoteSerieSoNumeros, @SerieSaida_InicioCodBarras1 AS SerieSaida_InicioCodBarras1, @SerieSaida_InicioCodBarras2 AS SerieSaida_InicioCodBarras2, @SerieSaida_TamanhoCodBarras1 AS SerieSaida_TamanhoCodBarras1, @SerieSaida_TamanhoCodBarras2 AS SerieSaida_TamanhoCodBarras2, @Forcli AS Forcli, @Pedido AS Pedido, @AgrupaNotaForcli AS AgrupaNotaForcli, @IncluirDireto AS IncluirDireto, @DataEntradaLotes AS EmpresaDataEntradaLotes, @ProdutoSubtrairLoteNFNaoEmitida AS ProdutoSubtrairLoteNFNaoEmitida, @ProdutoLotesEstoqueTerceiros AS ProdutoLotesEstoqueTerceiros, @VendaRapidachkAjusteTerceirosNumeroSerie AS VendaRapidachkAjusteTerceirosNumeroSerie, @NotaSaidaInformacoesLote AS NotaSaidaInformacoesLote, @UN AS UN, @EmpresaControlePorSerieProduto AS EmpresaControlePorSerieProduto, @NotaSaida_StatusIgnoraLote AS NotaSaida_StatusIgnoraLote, @PercRestoLote AS PercRestoLote ";
            fTblDados.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (!fTblDados.EOF)
            {
                fFilial = fTblDados.Field<Int32>("Filial");
                fLoteSerie = "Lote";
                if (fTblDados.Field<Int32>("ControlarNumSerie") == 1)
                {
                    fLoteSerie = "Série";
                    lblSerie.Text = fLoteSerie + ":";
                    txtQuantidade.Text = "1";
                    txtQuantidade.Enabled = false;
                    chkIncluirDireto.Visible = true;
                }
                else
                {
                    txtQuantidade.Text = SugereQtdeRestante().ToString();
                }
                lblProduto.Text = fTblDados.Field<string>("Produto") + " - " + fTblDados.Field<string>("ProdutoNome");
                txtSerie.SetaPadrao();
                if (fTblDados.Field<Int32>("LoteSerieSoNumeros") != 0) { txtSerie.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.NUMERO_INTEIRO; txtSerie.ValorPadrao = "0"; }
                //Configurar Tamanho da Série
                txtInicio1.Text = fTblDados.Field<string>("SerieSaida_InicioCodBarras1");
                txtInicio2.Text = fTblDados.Field<string>("SerieSaida_InicioCodBarras2");
                txtTamanho1.Text = fTblDados.Field<string>("SerieSaida_TamanhoCodBarras1");
                txtTamanho2.Text = fTblDados.Field<string>("SerieSaida_TamanhoCodBarras2");

                //Configurar Notas e Fornecedor
                chkAgrupado.Checked = fTblDados.Field<Boolean>("AgrupaNotaForcli");

                chkIncluirDireto.Checked = fTblDados.Field<Boolean>("IncluirDireto");
            }
            MontarGrid();
            MontarGrid2();
            MontarGrid3();
            InsereTemporarios();
            CarregaGrid2();
            if (fTblDados.Field<Int32>("EmpresaDataEntradaLotes") == 1) //1 - Não 2 - Sim
            {
                if (fGrid.RowCount > 0)
                {
                    MessageBox.Show("Para alterar, necessário excluir lançamentos!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    fGrid2.Enabled = false;
                    txtQuantidade.Enabled = false;
                    txtSerie.Enabled = false;
                    ucDataValidade.Enabled = false;
                    ucDataFabricacao.Enabled = false;
                    txtNota.Enabled = false;
                    cmdIncluir.Enabled = false;
                    chkIncluirDireto.Enabled = false;
                    chkAgrupado.Enabled = false;
                }
            }
            txtQuantidade.Tag = txtQuantidade.Text;
        }

        private void InsereTemporarios()
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Produto FLOAT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Descricao VARCHAR(1000) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Qtde FLOAT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @ItemControle FLOAT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @LoteNumero VARCHAR(50) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @LoteNota VARCHAR(50) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @Obs VARCHAR(4000) = ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @LoteQtdeFabricado INT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @dtSolicitacao DATETIME = NULL";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @dtRecebimento DATETIME = NULL";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @OrdemLote INT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @LoteDataValidade DATETIME = NULL";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @LoteDataFabricacao DATETIME = NULL";

            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE crTemp CURSOR FOR";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT MovimentoItem.Produto, MovimentoItem.Descricao, MovimentoItemAux.Quantidade, MovimentoItem.ItemControle, MovimentoItemAux.LoteNumero,";
            Funcoes.glSql1 = Funcoes.glSql1 + " MovimentoItemAux.LoteNota, MovimentoItemAUx.Observacao, MovimentoItemAux.LoteQtdeFabricado, MovimentoItemAux.dtSolicitacao,";
            Funcoes.glSql1 = Funcoes.glSql1 + " MovimentoItemAux.dtRecebimento, ISNULL(MovimentoItemAux.OrdemLote, 0) AS OrdemLote, MovimentoItemAux.LoteDataValidade, MovimentoItemAux.LoteDataFabricacao";
            Funcoes.glSql1 = Funcoes.glSql1 + " FROM MovimentoItemAux";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE MovimentoItem.Controle > 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItemAux.Tipo = 10";
            Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItem.Item = " + pbItem.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItem.Produto = " + pbProduto.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " AND(MovimentoItem.ItemControle = " + pbCtrlMov.ToString() + " OR MovimentoItem.Controle = " + pbCtrlMov.ToString() + ")";
            Funcoes.glSql1 = Funcoes.glSql1 + " OPEN crTemp";
            Funcoes.glSql1 = Funcoes.glSql1 + " FETCH NEXT FROM crTemp INTO @Produto, @Descricao, @Qtde, @ItemControle, @LoteNumero, @LoteNota, @Obs, @LoteQtdeFabricado, @dtSolicitacao, @dtRecebimento, @OrdemLote, @LoteDataValidade, @LoteDataFabricacao";
            Funcoes.glSql1 = Funcoes.glSql1 + " WHILE @@FETCH_STATUS = 0 BEGIN";
            Funcoes.glSql1 = Funcoes.glSql1 + "     INSERT INTO " + fTemp + " (Produto, Nome, Quantidade, ItemControle, Serie, NotaOrigem, ObsLote, QtdeFabricada, dtSolicitacao, dtRecebimento, OrdemLote, DataValidade, DataFabricacao)";
            Funcoes.glSql1 = Funcoes.glSql1 + "         VALUES(" + pbProduto.ToString() + ", @Descricao, @Qtde, " + pbCtrlMov.ToString() + ", @LoteNumero, @LoteNota, @Obs, @LoteQtdeFabricado, @dtSolicitacao, @dtRecebimento, @OrdemLote, @LoteDataValidade, @LoteDataFabricacao)";
            Funcoes.glSql1 = Funcoes.glSql1 + "     FETCH NEXT FROM crTemp INTO @Produto, @Descricao, @Qtde, @ItemControle, @LoteNumero, @LoteNota, @Obs, @LoteQtdeFabricado, @dtSolicitacao, @dtRecebimento, @OrdemLote, @LoteDataValidade, @LoteDataFabricacao";
            Funcoes.glSql1 = Funcoes.glSql1 + " END";
            Funcoes.glSql1 = Funcoes.glSql1 + " CLOSE crTemp";
            Funcoes.glSql1 = Funcoes.glSql1 + " DEALLOCATE crTemp";

            Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());
            AtualizaGrid();
        }

        private void AtualizaGrid()
        {
            ucGrid1.SetUsarAguarde();
            ucGrid1.SetAtualizarGrid("SELECT * FROM " + fTemp, fTemp, "GERAL", 999999999, " ORDER BY Nome");

            txtQtdOriginal.Text = pbQuantidade.ToString();
            txtQtdTotal.Text = SugereQtdeRestante().ToString();
        }

        private void AtualizaGrid2()
        {
            ucGrid2.SetUsarAguarde();
            ucGrid2.SetAtualizarGrid("SELECT * FROM TEMPORARIO.." + fTempGrid2, fTempGrid2, "GERAL", 999999999, " ORDER BY CASE WHEN OrdemLote > 0 THEN OrdemLote ELSE 99999 END, Validade, LoteNumero");
        }

        private void CarregaGrid2()
        {
            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @CtrlItem FLOAT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " DELETE FROM TEMPORARIO.." + fTempGrid2;
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @CtrlItem = Controle FROM MovimentoItem WHERE Item = " + pbItem.ToString() + " AND ItemControle = " + pbCtrlMov.ToString() + " AND Produto = " + pbProduto.ToString();
            if (!chkAgrupado.Checked)
            {
                Funcoes.glSql1 = Funcoes.glSql1 + " INSERT INTO TEMPORARIO.." + fTempGrid2 + " (Quantidade, Total, Valor, LoteNumero, QtdeFabricado, QtdeEntrou, LoteFornec, Validade, Fabricacao, OrdemLote, Observacao)";

                if (fTblDados.Field<Int32>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
                {
                    Funcoes.glSql1 = Funcoes.glSql1 + " SELECT SUM(mItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) AS Quantidade,";
                    Funcoes.glSql1 = Funcoes.glSql1 + " SUM((mItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) * ProdutoFilial.PrecoVenda) AS Total,";
                }
                else
                {
                    Funcoes.glSql1 = Funcoes.glSql1 + " SELECT SUM(mItemAux.Quantidade * TipoES.Acao) AS Quantidade,";
                    Funcoes.glSql1 = Funcoes.glSql1 + " SUM((mItemAux.Quantidade * TipoES.Acao) * ProdutoFilial.PrecoVenda) AS Total,";
                }
                Funcoes.glSql1 = Funcoes.glSql1 + " MAX(ProdutoFilial.PrecoVenda) AS Valor, mItemAux.LoteNumero, MAX(mItemAux.LoteQtdeFabricado) AS QtdeFabricada,";
                Funcoes.glSql1 = Funcoes.glSql1 + " SUM(CASE WHEN mItem.Tipo = 10 THEN mItemAux.Quantidade * TipoES.Acao END) AS QtdeEntrou,";
                Funcoes.glSql1 = Funcoes.glSql1 + " (SELECT TOP 1 Forcli.Nome FROM MovimentoItem";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle";
                Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
                Funcoes.glSql1 = Funcoes.glSql1 + " WHERE MovimentoItem.Produto = " + pbProduto.ToString() + " AND MovimentoItemAux.LoteNumero = mItemAux.LoteNumero AND MovimentoItem.Tipo = 10 ORDER BY Movimento.Data) AS LoteFornec,";
                Funcoes.glSql1 = Funcoes.glSql1 + " MAX(mItemAux.LoteDataValidade) AS Validade, MAX(mItemAux.LoteDataFabricacao) AS DataFabricacao, MAX(mItemAux.OrdemLote) AS OrdemLote, '' AS Observacao";
                Funcoes.glSql1 = Funcoes.glSql1 + " FROM MovimentoItemAux AS mItemAux";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem AS mItem ON mItem.Controle = mItemAux.ControleDoItem";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN Movimento ON mItem.ItemControle = Movimento.Controle";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN TipoES ON mItem.Tipo = TipoES.Codigo";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = mItem.Produto AND ProdutoFilial.Filial = " + fFilial.ToString();
                Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN OperacoesFiscais ON mItem.NaturezaItem = OperacoesFiscais.Codigo";
                Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN TipoES AS TipoNatureza ON OperacoesFiscais.CodTipoES = TipoNatureza.Codigo";
                Funcoes.glSql1 = Funcoes.glSql1 + " WHERE mItemAux.LoteNumero <> '' AND mItem.Produto = " + pbProduto.ToString();
                if (fTblDados.Field<Int32>("ProdutoLotesEstoqueTerceiros") == 0) Funcoes.glSql1 = Funcoes.glSql1 + " AND TipoES.Terceiros = 0";
                if (fTblDados.Field<Int32>("ControlarNumSerie") == 1)
                {
                    Funcoes.glSql1 = Funcoes.glSql1 + " AND mItemAux.LoteNumero NOT IN(SELECT Serie FROM " + fTemp + " WHERE ItemControle = " + pbCtrlMov.ToString() + " AND Produto = " + pbProduto.ToString() + ")";
                }
                if (fTblDados.Field<Int32>("ProdutoSubtrairLoteNFNaoEmitida") == 0)
                {
                    Funcoes.glSql1 = Funcoes.glSql1 + " AND mItem.Controle <> @CtrlItem";
                }
                if (fTblDados.Field<string>("NotaSaida_StatusIgnoraLote") != "")
                {
                    Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.StatusPedido NOT IN (" + fTblDados.Field<string>("NotaSaida_StatusIgnoraLote") + ")";
                }
                Funcoes.glSql1 = Funcoes.glSql1 + " GROUP BY mItemAux.LoteNumero";

                if (fTblDados.Field<Int32>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
                    Funcoes.glSql1 = Funcoes.glSql1 + " HAVING SUM(mItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) > 0";
                else
                    Funcoes.glSql1 = Funcoes.glSql1 + " HAVING SUM(mItemAux.Quantidade * TipoES.Acao) > 0";

                Funcoes.glSql1 = Funcoes.glSql1 + " ORDER BY mItemAux.LoteNumero;";

                Funcoes.glSql1 = Funcoes.glSql1 + " UPDATE Temp SET Validade = ";
                Funcoes.glSql1 = Funcoes.glSql1 + "     (SELECT TOP 1 MovimentoItemAux.LoteDataValidade FROM MovimentoItem";
                Funcoes.glSql1 = Funcoes.glSql1 + "     INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem WHERE MovimentoItem.Produto = " + pbProduto.ToString();
                Funcoes.glSql1 = Funcoes.glSql1 + "     AND MovimentoItemAux.LoteNumero = mItemAux.LoteNumero AND MovimentoItemAux.LoteDataValidade IS NOT NULL ORDER BY MovimentoItemAux.DataAlt DESC)";
                Funcoes.glSql1 = Funcoes.glSql1 + " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItemAux AS mItemAux ON Temp.LoteNumero = mItemAux.LoteNumero";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem AS mItem ON mItem.Controle = mItemAux.ControleDoItem";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN TipoES ON mItem.Tipo = TipoES.Codigo";
                Funcoes.glSql1 = Funcoes.glSql1 + " WHERE mItemAux.LoteNumero <> ''";
                Funcoes.glSql1 = Funcoes.glSql1 + " AND mItem.Produto = " + pbProduto.ToString();
                if (fTblDados.Field<Int32>("ProdutoLotesEstoqueTerceiros") == 0) Funcoes.glSql1 = Funcoes.glSql1 + " AND TipoES.Terceiros = 0";
                Funcoes.glSql1 = Funcoes.glSql1 + " AND Validade IS NOT NULL;";

                Funcoes.glSql1 = Funcoes.glSql1 + " UPDATE Temp SET Fabricacao =";
                Funcoes.glSql1 = Funcoes.glSql1 + "    (SELECT TOP 1 MovimentoItemAux.LoteDataFabricacao FROM MovimentoItem";
                Funcoes.glSql1 = Funcoes.glSql1 + "    INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem WHERE MovimentoItem.Produto = " + pbProduto.ToString();
                Funcoes.glSql1 = Funcoes.glSql1 + "    AND MovimentoItemAux.LoteNumero = mItemAux.LoteNumero AND MovimentoItemAux.LoteDataFabricacao IS NOT NULL ORDER BY MovimentoItemAux.DataAlt DESC)";
                Funcoes.glSql1 = Funcoes.glSql1 + " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItemAux AS mItemAux ON Temp.LoteNumero = mItemAux.LoteNumero";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem AS mItem ON mItem.Controle = mItemAux.ControleDoItem";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN TipoES ON mItem.Tipo = TipoES.Codigo";
                Funcoes.glSql1 = Funcoes.glSql1 + " WHERE mItemAux.LoteNumero <> '' AND mItem.Produto = " + pbProduto.ToString();
                if (fTblDados.Field<Int32>("ProdutoLotesEstoqueTerceiros") == 0) Funcoes.glSql1 = Funcoes.glSql1 + " AND TipoES.Terceiros = 0";
                Funcoes.glSql1 = Funcoes.glSql1 + " AND Fabricacao IS NOT NULL;";

                if (fTblDados.Field<Int32>("EmpresaDataEntradaLotes") == 1) //1 - Não 2 - Sim
                {
                    Funcoes.glSql1 = Funcoes.glSql1 + " UPDATE Temp SET OrdemLote =";
                    Funcoes.glSql1 = Funcoes.glSql1 + "     (SELECT TOP 1 MovimentoItemAux.OrdemLote FROM MovimentoItem";
                    Funcoes.glSql1 = Funcoes.glSql1 + "     INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem WHERE MovimentoItem.Produto = " + pbProduto.ToString();
                    Funcoes.glSql1 = Funcoes.glSql1 + "     AND MovimentoItemAux.LoteNumero = mItemAux.LoteNumero AND MovimentoItemAux.OrdemLote > 0 ORDER BY MovimentoItemAux.OrdemLote DESC)";
                    Funcoes.glSql1 = Funcoes.glSql1 + " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";
                    Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItemAux AS mItemAux ON Temp.LoteNumero = mItemAux.LoteNumero";
                    Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem AS mItem ON mItem.Controle = mItemAux.ControleDoItem";
                    Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN TipoES ON mItem.Tipo = TipoES.Codigo";
                    Funcoes.glSql1 = Funcoes.glSql1 + " WHERE mItemAux.LoteNumero <> '' AND mItem.Produto = " + pbProduto.ToString();
                    if (fTblDados.Field<Int32>("ProdutoLotesEstoqueTerceiros") == 0) Funcoes.glSql1 = Funcoes.glSql1 + " AND TipoES.Terceiros = 0";
                    Funcoes.glSql1 = Funcoes.glSql1 + " AND ISNULL(Temp.OrdemLote, 0) > 0;";
                }

                Funcoes.glSql1 = Funcoes.glSql1 + " UPDATE Temp SET Observacao =";
                Funcoes.glSql1 = Funcoes.glSql1 + "     (SELECT TOP 1 MovimentoItemAux.Observacao FROM MovimentoItem";
                Funcoes.glSql1 = Funcoes.glSql1 + "     INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem WHERE MovimentoItem.Produto = " + pbProduto.ToString();
                Funcoes.glSql1 = Funcoes.glSql1 + "     AND MovimentoItemAux.LoteNumero = mItemAux.LoteNumero AND ISNULL(MovimentoItemAux.Observacao, '') <> '' ORDER BY MovimentoItemAux.DataAlt DESC)";
                Funcoes.glSql1 = Funcoes.glSql1 + " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItemAux AS mItemAux ON Temp.LoteNumero = mItemAux.LoteNumero";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem AS mItem ON mItem.Controle = mItemAux.ControleDoItem";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN TipoES ON mItem.Tipo = TipoES.Codigo";
                Funcoes.glSql1 = Funcoes.glSql1 + " WHERE mItemAux.LoteNumero <> '' AND mItem.Produto = " + pbProduto.ToString();
                if (fTblDados.Field<Int32>("ProdutoLotesEstoqueTerceiros") == 0) Funcoes.glSql1 = Funcoes.glSql1 + " AND TipoES.Terceiros = 0";
                Funcoes.glSql1 = Funcoes.glSql1 + " AND Temp.Observacao IS NOT NULL;";

                Funcoes.glSql1 = Funcoes.glSql1 + " UPDATE Temp SET SituacaoLote = ";
                Funcoes.glSql1 = Funcoes.glSql1 + " CASE WHEN (Quantidade / QtdeEntrou) * 100 = 100 THEN + 'NOVO - '";
                Funcoes.glSql1 = Funcoes.glSql1 + " WHEN (Quantidade / QtdeEntrou) * 100.0000 <= " + fTblDados.Field<string>("PercRestoLote") + " THEN + 'RESTO - '";
                Funcoes.glSql1 = Funcoes.glSql1 + " ELSE 'USADO - ' END +";
                Funcoes.glSql1 = Funcoes.glSql1 + " CONVERT(VARCHAR(10), CAST(Quantidade AS INT)) + '/' + CONVERT(VARCHAR(10), CAST(QtdeEntrou AS INT))";
                Funcoes.glSql1 = Funcoes.glSql1 + " + CASE WHEN ISNULL(LoteFornec,'') <> '' THEN ' - ' + ISNULL(LoteFornec,'') ELSE '' END";
                Funcoes.glSql1 = Funcoes.glSql1 + " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";

                Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());
                AtualizaGrid2();
            }
            else
            {
                Funcoes.glSql1 = Funcoes.glSql1 + " INSERT INTO TEMPORARIO.." + fTempGrid2 + " (Forcli, Produto, LoteNumero, LoteNota, Quantidade, QtdeEntrou)";
                Funcoes.glSql1 = Funcoes.glSql1 + " SELECT Movimento.Forcli, MovimentoItem.Produto, LoteNumero, LoteNota,";
                if (fTblDados.Field<Int32>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
                {
                    Funcoes.glSql1 = Funcoes.glSql1 + " SUM(MovimentoItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoNatureza.Acao END) AS Quantidade,";
                }
                else
                {
                    Funcoes.glSql1 = Funcoes.glSql1 + " SUM(MovimentoItemAux.Quantidade * TipoNatureza.Acao) AS Quantidade,";
                }
                Funcoes.glSql1 = Funcoes.glSql1 + " SUM(CASE WHEN MovimentoItem.Tipo = 10 THEN MovimentoItemAux.Quantidade * TipoNatureza.Acao END) AS QtdeEntrou";
                Funcoes.glSql1 = Funcoes.glSql1 + " FROM Movimento";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
                Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
                Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN OperacoesFiscais ON MovimentoItem.NaturezaItem = OperacoesFiscais.Codigo";
                Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN TipoES AS TipoNatureza ON OperacoesFiscais.CodTipoES = TipoNatureza.Codigo";
                Funcoes.glSql1 = Funcoes.glSql1 + " WHERE LoteNumero <> ''";
                Funcoes.glSql1 = Funcoes.glSql1 + " AND Movimento.Forcli = " + fTblDados.Field<string>("Forcli");
                Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItem.Produto = " + pbProduto.ToString();
                Funcoes.glSql1 = Funcoes.glSql1 + " GROUP BY LoteNumero, LoteNota, Movimento.Forcli, MovimentoItem.Produto";
                if (fTblDados.Field<Int32>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
                    Funcoes.glSql1 = Funcoes.glSql1 + " HAVING SUM(MovimentoItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoNatureza.Acao END) > 0";
                else
                    Funcoes.glSql1 = Funcoes.glSql1 + " HAVING SUM(MovimentoItemAux.Quantidade * TipoNatureza.Acao) > 0";

                Funcoes.glSql1 = Funcoes.glSql1 + " UPDATE Temp SET SituacaoLote = ";
                Funcoes.glSql1 = Funcoes.glSql1 + " CASE WHEN (Quantidade / QtdeEntrou) * 100 = 100 THEN + 'NOVO - '";
                Funcoes.glSql1 = Funcoes.glSql1 + " WHEN (Quantidade / QtdeEntrou) * 100.0000 <= " + fTblDados.Field<string>("PercRestoLote") + " THEN + 'RESTO - '";
                Funcoes.glSql1 = Funcoes.glSql1 + " ELSE 'USADO - ' END +";
                Funcoes.glSql1 = Funcoes.glSql1 + " CONVERT(VARCHAR(10), CAST(Quantidade AS INT)) + '/' + CONVERT(VARCHAR(10), CAST(QtdeEntrou AS INT))";
                Funcoes.glSql1 = Funcoes.glSql1 + " + CASE WHEN ISNULL(LoteFornec,'') <> '' THEN ' - ' + ISNULL(LoteFornec,'') ELSE '' END";
                Funcoes.glSql1 = Funcoes.glSql1 + " FROM TEMPORARIO.." + fTempGrid2 + " AS Temp";

                Funcoes.ExecuteService(Funcoes.glSql1, "GERAL", Guid.NewGuid());
                ucGrid2.SetUsarAguarde();
                ucGrid2.SetAtualizarGrid("SELECT * FROM TEMPORARIO.." + fTempGrid2, fTempGrid2, "TEMPORARIO", 999999999, " ORDER BY OrdemLote, Validade, LoteNumero");
            }

            //Saida
            Funcoes.glSql1 = "";
            Funcoes.glSql1 = Funcoes.glSql1 + " DECLARE @CtrlItem FLOAT = 0";
            Funcoes.glSql1 = Funcoes.glSql1 + " SELECT @CtrlItem = Controle FROM MovimentoItem WHERE Item = " + pbItem.ToString() + " AND ItemControle = " + pbCtrlMov.ToString() + " AND Produto = " + pbProduto.ToString();
            if (fTblDados.Field<Int32>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
            {
                Funcoes.glSql1 = Funcoes.glSql1 + " SELECT SUM(MovimentoItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) AS Quantidade,";
                Funcoes.glSql1 = Funcoes.glSql1 + " SUM((MovimentoItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) * ProdutoFilial.PrecoVenda) AS Total,";
            }
            else
            {
                Funcoes.glSql1 = Funcoes.glSql1 + " SELECT SUM(MovimentoItemAux.Quantidade * TipoES.Acao) AS Quantidade,";
                Funcoes.glSql1 = Funcoes.glSql1 + " SUM(MovimentoItemAux.Quantidade * ProdutoFilial.PrecoVenda) AS Total,";
            }
            Funcoes.glSql1 = Funcoes.glSql1 + " MAX(ProdutoFilial.PrecoVenda) AS Valor, 'TOTAL --> ' AS Serie";
            Funcoes.glSql1 = Funcoes.glSql1 + " FROM MovimentoItemAux";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo";
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = " + fFilial.ToString();
            Funcoes.glSql1 = Funcoes.glSql1 + " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle";
            Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN OperacoesFiscais ON MovimentoItem.NaturezaItem = OperacoesFiscais.Codigo";
            Funcoes.glSql1 = Funcoes.glSql1 + " LEFT JOIN TipoES AS TipoNatureza ON OperacoesFiscais.CodTipoES = TipoNatureza.Codigo";
            Funcoes.glSql1 = Funcoes.glSql1 + " WHERE MovimentoItemAux.LoteNumero <> ''";
            Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItem.Produto = " + pbProduto.ToString();
            if (fTblDados.Field<Int32>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
            {
                Funcoes.glSql1 = Funcoes.glSql1 + " AND TipoES.Terceiros = 0";
            }
            if (fTblDados.Field<Int32>("ProdutoSubtrairLoteNFNaoEmitida") == 1)
                Funcoes.glSql1 = Funcoes.glSql1 + " HAVING SUM(MovimentoItemAux.Quantidade * CASE WHEN TipoNatureza.Codigo IS NOT NULL AND Movimento.Nota = 0 THEN TipoNatureza.Acao ELSE TipoES.Acao END) > 0";
            else
            {
                Funcoes.glSql1 = Funcoes.glSql1 + " AND MovimentoItem.Controle <> @CtrlItem";
                Funcoes.glSql1 = Funcoes.glSql1 + " HAVING SUM(MovimentoItemAux.Quantidade * TipoES.Acao) > 0";
            }

            ucGrid3.SetUsarAguarde();
            ucGrid3.SetAtualizarGrid(Funcoes.glSql1, "MovimentoItemAux", "GERAL", 999999999, " ORDER BY Serie");
        }

        private void MontarGrid()
        {
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = true;
            fGrid.AllowUserToResizeColumns = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.Dock = DockStyle.Fill;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            DataGridViewButtonColumn buttonColumn0 = new DataGridViewButtonColumn();
            buttonColumn0.Name = "";
            buttonColumn0.Text = "";
            buttonColumn0.UseColumnTextForButtonValue = true;
            fGrid.Columns.Insert(0, buttonColumn0);
            fGrid.Columns[0].Width = 30;

            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].Visible = false;

            fGrid.Columns.Add("Produto", "Produto");
            fGrid.Columns["Produto"].ReadOnly = true;
            fGrid.Columns["Produto"].DataPropertyName = "Produto";
            fGrid.Columns["Produto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Produto"].Width = 50;

            fGrid.Columns.Add("Nome", "Nome");
            fGrid.Columns["Nome"].ReadOnly = true;
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            if (lblNota.SelectedTab == tabPage1)
                fGrid.Columns["Nome"].Width = 300;
            else
                fGrid.Columns["Nome"].Width = 400;

            fGrid.Columns.Add("Serie", fLoteSerie);
            fGrid.Columns["Serie"].ReadOnly = true;
            fGrid.Columns["Serie"].DataPropertyName = "Serie";
            fGrid.Columns["Serie"].Width = 100;

            if (lblNota.SelectedTab == tabPage1)
            {
                fGrid.Columns.Add("ObsLote", "Obs Lote");
                fGrid.Columns["ObsLote"].ReadOnly = true;
                fGrid.Columns["ObsLote"].DataPropertyName = "ObsLote";
                fGrid.Columns["ObsLote"].Width = 100;

                fGrid.Columns.Add("NotaOrigem", "Nota Origem");
                fGrid.Columns["NotaOrigem"].ReadOnly = true;
                fGrid.Columns["NotaOrigem"].DataPropertyName = "NotaOrigem";
                fGrid.Columns["NotaOrigem"].Width = 80;

                fGrid.Columns.Add("Quantidade", "Qtde");
                fGrid.Columns["Quantidade"].ReadOnly = true;
                fGrid.Columns["Quantidade"].DataPropertyName = "Quantidade";
                fGrid.Columns["Quantidade"].Width = 80;
                fGrid.Columns["Quantidade"].DefaultCellStyle.Format = "#,###,##0.00";
                fGrid.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                fGrid.Columns.Add("QtdeFabricada", "Qtde Fabricada");
                fGrid.Columns["QtdeFabricada"].ReadOnly = true;
                fGrid.Columns["QtdeFabricada"].DataPropertyName = "QtdeFabricada";
                fGrid.Columns["QtdeFabricada"].Width = 90;
                fGrid.Columns["QtdeFabricada"].DefaultCellStyle.Format = "#,###,##0.00";
                fGrid.Columns["QtdeFabricada"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else
            {
                fGrid.Columns.Add("Quantidade", "Qtde");
                fGrid.Columns["Quantidade"].ReadOnly = true;
                fGrid.Columns["Quantidade"].DataPropertyName = "Quantidade";
                fGrid.Columns["Quantidade"].Width = 100;
                fGrid.Columns["Quantidade"].DefaultCellStyle.Format = "#,###,##0.00";
                fGrid.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                fGrid.Columns.Add("dtSolicitacao", "Data Saída");
                fGrid.Columns["dtSolicitacao"].ReadOnly = true;
                fGrid.Columns["dtSolicitacao"].DataPropertyName = "dtSolicitacao";
                fGrid.Columns["dtSolicitacao"].Width = 100;
                fGrid.Columns["dtSolicitacao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                fGrid.Columns.Add("dtRecebimento", "Data Retorno");
                fGrid.Columns["dtRecebimento"].ReadOnly = true;
                fGrid.Columns["dtRecebimento"].DataPropertyName = "dtRecebimento";
                fGrid.Columns["dtRecebimento"].Width = 100;
                fGrid.Columns["dtRecebimento"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        private void MontarGrid2()
        {
            fGrid2.Columns.Clear();
            fGrid2.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid2.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGrid2.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid2.ForeColor = Color.Black;
            fGrid2.AutoGenerateColumns = false;
            fGrid2.AllowUserToAddRows = false;
            fGrid2.AllowUserToDeleteRows = false;
            fGrid2.AllowUserToResizeRows = true;
            fGrid2.AllowUserToResizeColumns = false;
            fGrid2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid2.Dock = DockStyle.Fill;
            fGrid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid2.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid2.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid2.RowHeadersVisible = false;
            fGrid2.MultiSelect = false;

            if (!chkAgrupado.Checked)
            {
                DataGridViewButtonColumn buttonColumn0 = new DataGridViewButtonColumn();
                buttonColumn0.Name = "";
                buttonColumn0.Text = "";
                buttonColumn0.UseColumnTextForButtonValue = true;
                fGrid2.Columns.Insert(0, buttonColumn0);
                fGrid2.Columns[0].Width = 30;

                fGrid2.Columns.Add("AutoNumero", "");
                fGrid2.Columns["AutoNumero"].ReadOnly = true;
                fGrid2.Columns["AutoNumero"].DataPropertyName = "AutoNumero";
                fGrid2.Columns["AutoNumero"].Visible = false;

                fGrid2.Columns.Add("LoteNumero", fLoteSerie);
                fGrid2.Columns["LoteNumero"].ReadOnly = true;
                fGrid2.Columns["LoteNumero"].DataPropertyName = "LoteNumero";
                fGrid2.Columns["LoteNumero"].Width = 150;

                fGrid2.Columns.Add("Quantidade", "Qtde");
                fGrid2.Columns["Quantidade"].ReadOnly = true;
                fGrid2.Columns["Quantidade"].DataPropertyName = "Quantidade";
                fGrid2.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fGrid2.Columns["Quantidade"].Width = 100;

                if (lblNota.SelectedTab == tabPage1)
                {
                    fGrid2.Columns.Add("Observacao", "Obs Lote");
                    fGrid2.Columns["Observacao"].ReadOnly = true;
                    fGrid2.Columns["Observacao"].DataPropertyName = "Observacao";
                    fGrid2.Columns["Observacao"].Width = 100;

                    fGrid2.Columns.Add("Valor", "Valor");
                    fGrid2.Columns["Valor"].ReadOnly = true;
                    fGrid2.Columns["Valor"].DataPropertyName = "Valor";
                    fGrid2.Columns["Valor"].Width = 100;
                    fGrid2.Columns["Valor"].DefaultCellStyle.Format = "#,###,##0.00";
                    fGrid2.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    fGrid2.Columns.Add("Total", "Total");
                    fGrid2.Columns["Total"].ReadOnly = true;
                    fGrid2.Columns["Total"].DataPropertyName = "Total";
                    fGrid2.Columns["Total"].Width = 100;
                    fGrid2.Columns["Total"].DefaultCellStyle.Format = "#,###,##0.00";
                    fGrid2.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    fGrid2.Columns.Add("Validade", "Validade");
                    fGrid2.Columns["Validade"].ReadOnly = true;
                    fGrid2.Columns["Validade"].DataPropertyName = "Validade";
                    fGrid2.Columns["Validade"].Width = 100;

                    fGrid2.Columns.Add("Fabricacao", "Fabricação");
                    fGrid2.Columns["Fabricacao"].ReadOnly = true;
                    fGrid2.Columns["Fabricacao"].DataPropertyName = "Fabricacao";
                    fGrid2.Columns["Fabricacao"].Width = 90;

                    fGrid2.Columns.Add("QtdeFabricado", "Qtde Fabricada");
                    fGrid2.Columns["QtdeFabricado"].ReadOnly = true;
                    fGrid2.Columns["QtdeFabricado"].DataPropertyName = "QtdeFabricado";
                    fGrid2.Columns["QtdeFabricado"].Width = 100;
                    fGrid2.Columns["QtdeFabricado"].DefaultCellStyle.Format = "#,###,##0.00";
                    fGrid2.Columns["QtdeFabricado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    fGrid2.Columns.Add("dtSolicitacao", "Data Saída");
                    fGrid2.Columns["dtSolicitacao"].ReadOnly = true;
                    fGrid2.Columns["dtSolicitacao"].DataPropertyName = "dtSolicitacao";
                    fGrid2.Columns["dtSolicitacao"].Width = 120;

                    fGrid2.Columns.Add("dtRecebimento", "Data Retorno");
                    fGrid2.Columns["dtRecebimento"].ReadOnly = true;
                    fGrid2.Columns["dtRecebimento"].DataPropertyName = "dtRecebimento";
                    fGrid2.Columns["dtRecebimento"].Width = 120;
                }
            }
            else
            {
                fGrid2.Columns.Add("AutoNumero", "");
                fGrid2.Columns["AutoNumero"].ReadOnly = true;
                fGrid2.Columns["AutoNumero"].DataPropertyName = "AutoNumero";
                fGrid2.Columns["AutoNumero"].Visible = false;

                fGrid2.Columns.Add("LoteNumero", fLoteSerie);
                fGrid2.Columns["LoteNumero"].ReadOnly = true;
                fGrid2.Columns["LoteNumero"].DataPropertyName = "LoteNumero";
                fGrid2.Columns["LoteNumero"].Width = 240;

                fGrid2.Columns.Add("LoteNota", "Lote Nota");
                fGrid2.Columns["LoteNota"].ReadOnly = true;
                fGrid2.Columns["LoteNota"].DataPropertyName = "LoteNota";
                fGrid2.Columns["LoteNota"].Width = 100;

                fGrid2.Columns.Add("Quantidade", "Qtde");
                fGrid2.Columns["Quantidade"].ReadOnly = true;
                fGrid2.Columns["Quantidade"].DataPropertyName = "Quantidade";
                fGrid2.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fGrid2.Columns["Quantidade"].Width = 100;
            }

            fGrid2.Columns.Add("OrdemLote", "");
            fGrid2.Columns["OrdemLote"].ReadOnly = true;
            fGrid2.Columns["OrdemLote"].DataPropertyName = "OrdemLote";
            fGrid2.Columns["OrdemLote"].Visible = false;

        }

        private void MontarGrid3()
        {
            fGrid3.Columns.Clear();
            fGrid3.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid3.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGrid3.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid3.ForeColor = Color.Black;
            fGrid3.AutoGenerateColumns = false;
            fGrid3.AllowUserToAddRows = false;
            fGrid3.AllowUserToDeleteRows = false;
            fGrid3.AllowUserToResizeRows = true;
            fGrid3.AllowUserToResizeColumns = false;
            fGrid3.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid3.Dock = DockStyle.Fill;
            fGrid3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid3.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid3.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid3.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid3.RowHeadersVisible = false;
            fGrid3.MultiSelect = false;

            fGrid3.Columns.Add("Serie", fLoteSerie);
            fGrid3.Columns["Serie"].ReadOnly = true;
            fGrid3.Columns["Serie"].DataPropertyName = "Serie";
            fGrid3.Columns["Serie"].Width = 260;
            fGrid3.Columns["Serie"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid3.Columns.Add("Quantidade", "Qtde");
            fGrid3.Columns["Quantidade"].ReadOnly = true;
            fGrid3.Columns["Quantidade"].DataPropertyName = "Quantidade";
            fGrid3.Columns["Quantidade"].Width = 100;
            fGrid3.Columns["Quantidade"].DefaultCellStyle.Format = "#,###,##0.00";
            fGrid3.Columns["Quantidade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid3.Columns.Add("Valor", "Valor");
            fGrid3.Columns["Valor"].ReadOnly = true;
            fGrid3.Columns["Valor"].DataPropertyName = "Valor";
            fGrid3.Columns["Valor"].Width = 100;
            fGrid3.Columns["Valor"].DefaultCellStyle.Format = "#,###,##0.00";
            fGrid3.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            fGrid3.Columns.Add("Total", "Total");
            fGrid3.Columns["Total"].ReadOnly = true;
            fGrid3.Columns["Total"].DataPropertyName = "Total";
            fGrid3.Columns["Total"].Width = 100;
            fGrid3.Columns["Total"].DefaultCellStyle.Format = "#,###,##0.00";
            fGrid3.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private double SugereQtdeRestante()
        {
            Recordset tbl1 = new Recordset();
            tbl1.OpenService("SELECT SUM(Quantidade) AS Quantidade FROM " + fTemp + " WHERE Produto = " + pbProduto.ToString() + " AND ItemControle = " + pbCtrlMov.ToString(), fTemp, "GERAL");
            if (tbl1.EOF)
                return pbQuantidade;
            else
                return (pbQuantidade - tbl1.Field<double>("Quantidade"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoteSerieSaida));
            this.lblProduto = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblNota = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.ucDataFabricacao = new PedidoLojas.Net.UserControls.ucData();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNota = new TextBox.Net.TextBoxEx();
            this.txtSerie = new TextBox.Net.TextBoxEx();
            this.lblSerie = new System.Windows.Forms.Label();
            this.cmdIncluir = new Namtuk.MyCommandButtonNET();
            this.ucDataValidade = new PedidoLojas.Net.UserControls.ucData();
            this.label1 = new System.Windows.Forms.Label();
            this.txtQuantidade = new TextBox.Net.TextBoxEx();
            this.lblEntrada = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdGravar = new Namtuk.MyCommandButtonNET();
            this.txtTamanho2 = new TextBox.Net.TextBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTamanho1 = new TextBox.Net.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.txtInicio2 = new TextBox.Net.TextBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txtInicio1 = new TextBox.Net.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.chkIncluirDireto = new System.Windows.Forms.CheckBox();
            this.chkAgrupado = new System.Windows.Forms.CheckBox();
            this.ucGrid2 = new PedidoLojas.Net.UserControls.UcGrid();
            this.txtQtdTotal = new TextBox.Net.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQtdOriginal = new TextBox.Net.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQtdeFabricada = new TextBox.Net.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.ucGrid3 = new PedidoLojas.Net.UserControls.UcGrid();
            this.lblMesmoDia0 = new System.Windows.Forms.Label();
            this.cmdConfirma = new Namtuk.MyCommandButtonNET();
            this.cmdCancelar = new Namtuk.MyCommandButtonNET();
            this.lblNota.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProduto
            // 
            this.lblProduto.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblProduto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduto.ForeColor = System.Drawing.Color.White;
            this.lblProduto.Location = new System.Drawing.Point(12, 16);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(908, 16);
            this.lblProduto.TabIndex = 10088;
            this.lblProduto.Text = "Produto ...";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(0, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(935, 27);
            this.label6.TabIndex = 10087;
            // 
            // lblNota
            // 
            this.lblNota.Controls.Add(this.tabPage1);
            this.lblNota.Controls.Add(this.tabPage2);
            this.lblNota.ItemSize = new System.Drawing.Size(296, 18);
            this.lblNota.Location = new System.Drawing.Point(15, 309);
            this.lblNota.Name = "lblNota";
            this.lblNota.SelectedIndex = 0;
            this.lblNota.Size = new System.Drawing.Size(908, 216);
            this.lblNota.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.lblNota.TabIndex = 10089;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.ucGrid1);
            this.tabPage1.Controls.Add(this.ucDataFabricacao);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtNota);
            this.tabPage1.Controls.Add(this.txtSerie);
            this.tabPage1.Controls.Add(this.lblSerie);
            this.tabPage1.Controls.Add(this.cmdIncluir);
            this.tabPage1.Controls.Add(this.ucDataValidade);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtQuantidade);
            this.tabPage1.Controls.Add(this.lblEntrada);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(900, 190);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Lote / Série";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(669, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 10116;
            this.label3.Text = "Nota Origem:";
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(10, 36);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(880, 143);
            this.ucGrid1.TabIndex = 10078;
            // 
            // ucDataFabricacao
            // 
            this.ucDataFabricacao.AutoSize = true;
            this.ucDataFabricacao.Location = new System.Drawing.Point(567, 7);
            this.ucDataFabricacao.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataFabricacao.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucDataFabricacao.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucDataFabricacao.Name = "ucDataFabricacao";
            this.ucDataFabricacao.Size = new System.Drawing.Size(153, 31);
            this.ucDataFabricacao.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(501, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 10119;
            this.label8.Text = "Fabricação:";
            // 
            // txtNota
            // 
            this.txtNota.Aver = "";
            this.txtNota.BackColor = System.Drawing.SystemColors.Window;
            this.txtNota.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNota.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNota.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNota.Base = null;
            this.txtNota.CampoTela = "1";
            this.txtNota.CasasDecimais = ((byte)(0));
            this.txtNota.DBCampo = "";
            this.txtNota.Existe = true;
            this.txtNota.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNota.ListaPesquisa = "";
            this.txtNota.Location = new System.Drawing.Point(744, 7);
            this.txtNota.Mascara = "";
            this.txtNota.MaxLength = 20;
            this.txtNota.MinLength = 0;
            this.txtNota.Name = "txtNota";
            this.txtNota.Obrigatorio = false;
            this.txtNota.PermiteNegativo = false;
            this.txtNota.Service = null;
            this.txtNota.SimularEnter = true;
            this.txtNota.Size = new System.Drawing.Size(58, 23);
            this.txtNota.Sql = "Select * from T Where Codigo = ?";
            this.txtNota.SQLite = false;
            this.txtNota.Tabela = null;
            this.txtNota.TabIndex = 18;
            this.txtNota.Text = "0";
            this.txtNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNota.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.NUMERO_INTEIRO;
            this.txtNota.txtNome = null;
            this.txtNota.ValorPadrao = "0";
            this.txtNota.Value = "0";
            // 
            // txtSerie
            // 
            this.txtSerie.Aver = "";
            this.txtSerie.BackColor = System.Drawing.SystemColors.Window;
            this.txtSerie.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSerie.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtSerie.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtSerie.Base = null;
            this.txtSerie.CampoTela = "1";
            this.txtSerie.CasasDecimais = ((byte)(0));
            this.txtSerie.DBCampo = "";
            this.txtSerie.Existe = true;
            this.txtSerie.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerie.ListaPesquisa = "";
            this.txtSerie.Location = new System.Drawing.Point(252, 7);
            this.txtSerie.Mascara = "";
            this.txtSerie.MaxLength = 50;
            this.txtSerie.MinLength = 0;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Obrigatorio = false;
            this.txtSerie.PermiteNegativo = false;
            this.txtSerie.Service = null;
            this.txtSerie.SimularEnter = true;
            this.txtSerie.Size = new System.Drawing.Size(87, 23);
            this.txtSerie.Sql = "Select * from T Where Codigo = ?";
            this.txtSerie.SQLite = false;
            this.txtSerie.Tabela = null;
            this.txtSerie.TabIndex = 15;
            this.txtSerie.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.TEXTO;
            this.txtSerie.txtNome = null;
            this.txtSerie.ValorPadrao = "";
            this.txtSerie.Value = "";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(215, 11);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 10114;
            this.lblSerie.Text = "Lote:";
            // 
            // cmdIncluir
            // 
            this.cmdIncluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            this.cmdIncluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIncluir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIncluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdIncluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdIncluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdIncluir.Depth = ((short)(2));
            this.cmdIncluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdIncluir.DropDownPicture = null;
            this.cmdIncluir.DropDownWidth = ((short)(18));
            this.cmdIncluir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdIncluir.FlatAppearance.BorderSize = 4;
            this.cmdIncluir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdIncluir.ForeColor = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdIncluir.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdIncluir.Image = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.Image")));
            this.cmdIncluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdIncluir.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageDisabled")));
            this.cmdIncluir.ImageDown = null;
            this.cmdIncluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdIncluir.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageFocus")));
            this.cmdIncluir.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdIncluir.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageOver")));
            this.cmdIncluir.Location = new System.Drawing.Point(810, 4);
            this.cmdIncluir.Name = "cmdIncluir";
            this.cmdIncluir.Size = new System.Drawing.Size(80, 27);
            this.cmdIncluir.TabIndex = 19;
            this.cmdIncluir.Text = "Incluir";
            this.cmdIncluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdIncluir.TextEffectSize = 1F;
            this.cmdIncluir.TextFadeCycle = ((short)(-1));
            this.cmdIncluir.TextFadeSpeed = ((short)(10));
            this.cmdIncluir.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdIncluir.UseVisualStyleBackColor = false;
            // 
            // ucDataValidade
            // 
            this.ucDataValidade.AutoSize = true;
            this.ucDataValidade.Location = new System.Drawing.Point(399, 8);
            this.ucDataValidade.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataValidade.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucDataValidade.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucDataValidade.Name = "ucDataValidade";
            this.ucDataValidade.Size = new System.Drawing.Size(153, 31);
            this.ucDataValidade.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(345, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 10049;
            this.label1.Text = "Validade:";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.Aver = "";
            this.txtQuantidade.BackColor = System.Drawing.SystemColors.Window;
            this.txtQuantidade.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQuantidade.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtQuantidade.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtQuantidade.Base = null;
            this.txtQuantidade.CampoTela = "1";
            this.txtQuantidade.CasasDecimais = ((byte)(0));
            this.txtQuantidade.DBCampo = "";
            this.txtQuantidade.Existe = true;
            this.txtQuantidade.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantidade.ListaPesquisa = "";
            this.txtQuantidade.Location = new System.Drawing.Point(161, 7);
            this.txtQuantidade.Mascara = "";
            this.txtQuantidade.MaxLength = 20;
            this.txtQuantidade.MinLength = 0;
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Obrigatorio = false;
            this.txtQuantidade.PermiteNegativo = false;
            this.txtQuantidade.Service = null;
            this.txtQuantidade.SimularEnter = true;
            this.txtQuantidade.Size = new System.Drawing.Size(44, 23);
            this.txtQuantidade.Sql = "Select * from T Where Codigo = ?";
            this.txtQuantidade.SQLite = false;
            this.txtQuantidade.Tabela = null;
            this.txtQuantidade.TabIndex = 14;
            this.txtQuantidade.Text = "1";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.NUMERO_INTEIRO;
            this.txtQuantidade.txtNome = null;
            this.txtQuantidade.ValorPadrao = "1";
            this.txtQuantidade.Value = "1";
            // 
            // lblEntrada
            // 
            this.lblEntrada.AutoSize = true;
            this.lblEntrada.Location = new System.Drawing.Point(122, 11);
            this.lblEntrada.Name = "lblEntrada";
            this.lblEntrada.Size = new System.Drawing.Size(33, 13);
            this.lblEntrada.TabIndex = 10046;
            this.lblEntrada.Text = "Qtde:";
            this.lblEntrada.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(900, 190);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Configuração";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdGravar);
            this.groupBox1.Controls.Add(this.txtTamanho2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtTamanho1);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtInicio2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtInicio1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 114);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Conf. Inicio/Tamanho Cód de Barras";
            // 
            // cmdGravar
            // 
            this.cmdGravar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            this.cmdGravar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGravar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGravar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGravar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGravar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGravar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdGravar.BorderColor = System.Drawing.Color.Gray;
            this.cmdGravar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdGravar.Depth = ((short)(2));
            this.cmdGravar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdGravar.DropDownPicture = null;
            this.cmdGravar.DropDownWidth = ((short)(18));
            this.cmdGravar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdGravar.FlatAppearance.BorderSize = 4;
            this.cmdGravar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGravar.ForeColor = System.Drawing.Color.White;
            this.cmdGravar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdGravar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGravar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdGravar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGravar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdGravar.Image = null;
            this.cmdGravar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGravar.ImageDisabled = null;
            this.cmdGravar.ImageDown = null;
            this.cmdGravar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdGravar.ImageFocus = null;
            this.cmdGravar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdGravar.ImageOver = null;
            this.cmdGravar.Location = new System.Drawing.Point(145, 77);
            this.cmdGravar.Name = "cmdGravar";
            this.cmdGravar.Size = new System.Drawing.Size(75, 27);
            this.cmdGravar.TabIndex = 35;
            this.cmdGravar.Text = "Gravar";
            this.cmdGravar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdGravar.TextEffectSize = 1F;
            this.cmdGravar.TextFadeCycle = ((short)(-1));
            this.cmdGravar.TextFadeSpeed = ((short)(10));
            this.cmdGravar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdGravar.UseVisualStyleBackColor = false;
            // 
            // txtTamanho2
            // 
            this.txtTamanho2.Aver = "";
            this.txtTamanho2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTamanho2.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTamanho2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTamanho2.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTamanho2.Base = null;
            this.txtTamanho2.CampoTela = "1";
            this.txtTamanho2.CasasDecimais = ((byte)(0));
            this.txtTamanho2.DBCampo = "";
            this.txtTamanho2.Existe = true;
            this.txtTamanho2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTamanho2.ListaPesquisa = "";
            this.txtTamanho2.Location = new System.Drawing.Point(176, 48);
            this.txtTamanho2.Mascara = "";
            this.txtTamanho2.MaxLength = 20;
            this.txtTamanho2.MinLength = 0;
            this.txtTamanho2.Name = "txtTamanho2";
            this.txtTamanho2.Obrigatorio = false;
            this.txtTamanho2.PermiteNegativo = false;
            this.txtTamanho2.Service = null;
            this.txtTamanho2.SimularEnter = true;
            this.txtTamanho2.Size = new System.Drawing.Size(44, 23);
            this.txtTamanho2.Sql = "Select * from T Where Codigo = ?";
            this.txtTamanho2.SQLite = false;
            this.txtTamanho2.Tabela = null;
            this.txtTamanho2.TabIndex = 34;
            this.txtTamanho2.Text = "0";
            this.txtTamanho2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTamanho2.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.NUMERO_INTEIRO;
            this.txtTamanho2.txtNome = null;
            this.txtTamanho2.ValorPadrao = "0";
            this.txtTamanho2.Value = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(115, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 10054;
            this.label10.Text = "Tamanho:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTamanho1
            // 
            this.txtTamanho1.Aver = "";
            this.txtTamanho1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTamanho1.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTamanho1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTamanho1.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTamanho1.Base = null;
            this.txtTamanho1.CampoTela = "1";
            this.txtTamanho1.CasasDecimais = ((byte)(0));
            this.txtTamanho1.DBCampo = "";
            this.txtTamanho1.Existe = true;
            this.txtTamanho1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTamanho1.ListaPesquisa = "";
            this.txtTamanho1.Location = new System.Drawing.Point(176, 19);
            this.txtTamanho1.Mascara = "";
            this.txtTamanho1.MaxLength = 20;
            this.txtTamanho1.MinLength = 0;
            this.txtTamanho1.Name = "txtTamanho1";
            this.txtTamanho1.Obrigatorio = false;
            this.txtTamanho1.PermiteNegativo = false;
            this.txtTamanho1.Service = null;
            this.txtTamanho1.SimularEnter = true;
            this.txtTamanho1.Size = new System.Drawing.Size(44, 23);
            this.txtTamanho1.Sql = "Select * from T Where Codigo = ?";
            this.txtTamanho1.SQLite = false;
            this.txtTamanho1.Tabela = null;
            this.txtTamanho1.TabIndex = 33;
            this.txtTamanho1.Text = "0";
            this.txtTamanho1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTamanho1.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.NUMERO_INTEIRO;
            this.txtTamanho1.txtNome = null;
            this.txtTamanho1.ValorPadrao = "0";
            this.txtTamanho1.Value = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(115, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 10052;
            this.label11.Text = "Tamanho:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtInicio2
            // 
            this.txtInicio2.Aver = "";
            this.txtInicio2.BackColor = System.Drawing.SystemColors.Window;
            this.txtInicio2.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInicio2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtInicio2.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtInicio2.Base = null;
            this.txtInicio2.CampoTela = "1";
            this.txtInicio2.CasasDecimais = ((byte)(0));
            this.txtInicio2.DBCampo = "";
            this.txtInicio2.Existe = true;
            this.txtInicio2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicio2.ListaPesquisa = "";
            this.txtInicio2.Location = new System.Drawing.Point(58, 48);
            this.txtInicio2.Mascara = "";
            this.txtInicio2.MaxLength = 20;
            this.txtInicio2.MinLength = 0;
            this.txtInicio2.Name = "txtInicio2";
            this.txtInicio2.Obrigatorio = false;
            this.txtInicio2.PermiteNegativo = false;
            this.txtInicio2.Service = null;
            this.txtInicio2.SimularEnter = true;
            this.txtInicio2.Size = new System.Drawing.Size(44, 23);
            this.txtInicio2.Sql = "Select * from T Where Codigo = ?";
            this.txtInicio2.SQLite = false;
            this.txtInicio2.Tabela = null;
            this.txtInicio2.TabIndex = 30;
            this.txtInicio2.Text = "0";
            this.txtInicio2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInicio2.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.NUMERO_INTEIRO;
            this.txtInicio2.txtNome = null;
            this.txtInicio2.ValorPadrao = "0";
            this.txtInicio2.Value = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 10050;
            this.label9.Text = "Início:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtInicio1
            // 
            this.txtInicio1.Aver = "";
            this.txtInicio1.BackColor = System.Drawing.SystemColors.Window;
            this.txtInicio1.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInicio1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtInicio1.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtInicio1.Base = null;
            this.txtInicio1.CampoTela = "1";
            this.txtInicio1.CasasDecimais = ((byte)(0));
            this.txtInicio1.DBCampo = "";
            this.txtInicio1.Existe = true;
            this.txtInicio1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInicio1.ListaPesquisa = "";
            this.txtInicio1.Location = new System.Drawing.Point(58, 19);
            this.txtInicio1.Mascara = "";
            this.txtInicio1.MaxLength = 20;
            this.txtInicio1.MinLength = 0;
            this.txtInicio1.Name = "txtInicio1";
            this.txtInicio1.Obrigatorio = false;
            this.txtInicio1.PermiteNegativo = false;
            this.txtInicio1.Service = null;
            this.txtInicio1.SimularEnter = true;
            this.txtInicio1.Size = new System.Drawing.Size(44, 23);
            this.txtInicio1.Sql = "Select * from T Where Codigo = ?";
            this.txtInicio1.SQLite = false;
            this.txtInicio1.Tabela = null;
            this.txtInicio1.TabIndex = 29;
            this.txtInicio1.Text = "0";
            this.txtInicio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInicio1.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.NUMERO_INTEIRO;
            this.txtInicio1.txtNome = null;
            this.txtInicio1.ValorPadrao = "0";
            this.txtInicio1.Value = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 10048;
            this.label2.Text = "Início:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkIncluirDireto
            // 
            this.chkIncluirDireto.AutoSize = true;
            this.chkIncluirDireto.Location = new System.Drawing.Point(187, 267);
            this.chkIncluirDireto.Name = "chkIncluirDireto";
            this.chkIncluirDireto.Size = new System.Drawing.Size(85, 17);
            this.chkIncluirDireto.TabIndex = 10091;
            this.chkIncluirDireto.Text = "Incluir Direto";
            this.chkIncluirDireto.UseVisualStyleBackColor = true;
            // 
            // chkAgrupado
            // 
            this.chkAgrupado.AutoSize = true;
            this.chkAgrupado.Location = new System.Drawing.Point(15, 267);
            this.chkAgrupado.Name = "chkAgrupado";
            this.chkAgrupado.Size = new System.Drawing.Size(166, 17);
            this.chkAgrupado.TabIndex = 10090;
            this.chkAgrupado.Text = "Agrupar por Nota/Fornecedor";
            this.chkAgrupado.UseVisualStyleBackColor = true;
            this.chkAgrupado.Visible = false;
            // 
            // ucGrid2
            // 
            this.ucGrid2.Location = new System.Drawing.Point(15, 45);
            this.ucGrid2.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid2.Name = "ucGrid2";
            this.ucGrid2.Size = new System.Drawing.Size(901, 128);
            this.ucGrid2.TabIndex = 10115;
            // 
            // txtQtdTotal
            // 
            this.txtQtdTotal.Aver = "";
            this.txtQtdTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtdTotal.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtdTotal.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtQtdTotal.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtQtdTotal.Base = null;
            this.txtQtdTotal.CampoTela = "1";
            this.txtQtdTotal.CasasDecimais = ((byte)(2));
            this.txtQtdTotal.DBCampo = "";
            this.txtQtdTotal.Existe = true;
            this.txtQtdTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdTotal.ListaPesquisa = "";
            this.txtQtdTotal.Location = new System.Drawing.Point(843, 267);
            this.txtQtdTotal.Mascara = "";
            this.txtQtdTotal.MaxLength = 20;
            this.txtQtdTotal.MinLength = 0;
            this.txtQtdTotal.Name = "txtQtdTotal";
            this.txtQtdTotal.Obrigatorio = false;
            this.txtQtdTotal.PermiteNegativo = false;
            this.txtQtdTotal.ReadOnly = true;
            this.txtQtdTotal.Service = null;
            this.txtQtdTotal.SimularEnter = true;
            this.txtQtdTotal.Size = new System.Drawing.Size(73, 23);
            this.txtQtdTotal.Sql = "Select * from T Where Codigo = ?";
            this.txtQtdTotal.SQLite = false;
            this.txtQtdTotal.Tabela = null;
            this.txtQtdTotal.TabIndex = 10119;
            this.txtQtdTotal.Text = "0,00";
            this.txtQtdTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdTotal.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.NUMERO_INTEIRO;
            this.txtQtdTotal.txtNome = null;
            this.txtQtdTotal.ValorPadrao = "0,00";
            this.txtQtdTotal.Value = "0,00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(786, 271);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 10118;
            this.label4.Text = "R$ Total:";
            // 
            // txtQtdOriginal
            // 
            this.txtQtdOriginal.Aver = "";
            this.txtQtdOriginal.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtdOriginal.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtdOriginal.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtQtdOriginal.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtQtdOriginal.Base = null;
            this.txtQtdOriginal.CampoTela = "1";
            this.txtQtdOriginal.CasasDecimais = ((byte)(2));
            this.txtQtdOriginal.DBCampo = "";
            this.txtQtdOriginal.Existe = true;
            this.txtQtdOriginal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdOriginal.ListaPesquisa = "";
            this.txtQtdOriginal.Location = new System.Drawing.Point(707, 267);
            this.txtQtdOriginal.Mascara = "";
            this.txtQtdOriginal.MaxLength = 20;
            this.txtQtdOriginal.MinLength = 0;
            this.txtQtdOriginal.Name = "txtQtdOriginal";
            this.txtQtdOriginal.Obrigatorio = false;
            this.txtQtdOriginal.PermiteNegativo = false;
            this.txtQtdOriginal.ReadOnly = true;
            this.txtQtdOriginal.Service = null;
            this.txtQtdOriginal.SimularEnter = true;
            this.txtQtdOriginal.Size = new System.Drawing.Size(73, 23);
            this.txtQtdOriginal.Sql = "Select * from T Where Codigo = ?";
            this.txtQtdOriginal.SQLite = false;
            this.txtQtdOriginal.Tabela = null;
            this.txtQtdOriginal.TabIndex = 10121;
            this.txtQtdOriginal.Text = "0,00";
            this.txtQtdOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdOriginal.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.NUMERO_INTEIRO;
            this.txtQtdOriginal.txtNome = null;
            this.txtQtdOriginal.ValorPadrao = "0,00";
            this.txtQtdOriginal.Value = "0,00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(615, 271);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 10120;
            this.label5.Text = "R$ Lcto Original:";
            // 
            // txtQtdeFabricada
            // 
            this.txtQtdeFabricada.Aver = "";
            this.txtQtdeFabricada.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtdeFabricada.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtdeFabricada.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtQtdeFabricada.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtQtdeFabricada.Base = null;
            this.txtQtdeFabricada.CampoTela = "1";
            this.txtQtdeFabricada.CasasDecimais = ((byte)(0));
            this.txtQtdeFabricada.DBCampo = "";
            this.txtQtdeFabricada.Existe = true;
            this.txtQtdeFabricada.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdeFabricada.ListaPesquisa = "";
            this.txtQtdeFabricada.Location = new System.Drawing.Point(565, 267);
            this.txtQtdeFabricada.Mascara = "";
            this.txtQtdeFabricada.MaxLength = 20;
            this.txtQtdeFabricada.MinLength = 0;
            this.txtQtdeFabricada.Name = "txtQtdeFabricada";
            this.txtQtdeFabricada.Obrigatorio = false;
            this.txtQtdeFabricada.PermiteNegativo = false;
            this.txtQtdeFabricada.ReadOnly = true;
            this.txtQtdeFabricada.Service = null;
            this.txtQtdeFabricada.SimularEnter = true;
            this.txtQtdeFabricada.Size = new System.Drawing.Size(44, 23);
            this.txtQtdeFabricada.Sql = "Select * from T Where Codigo = ?";
            this.txtQtdeFabricada.SQLite = false;
            this.txtQtdeFabricada.Tabela = null;
            this.txtQtdeFabricada.TabIndex = 10123;
            this.txtQtdeFabricada.Text = "0";
            this.txtQtdeFabricada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdeFabricada.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.NUMERO_INTEIRO;
            this.txtQtdeFabricada.txtNome = null;
            this.txtQtdeFabricada.ValorPadrao = "0";
            this.txtQtdeFabricada.Value = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(476, 271);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 10122;
            this.label7.Text = "Qtde Fabricada:";
            // 
            // ucGrid3
            // 
            this.ucGrid3.Location = new System.Drawing.Point(15, 179);
            this.ucGrid3.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid3.Name = "ucGrid3";
            this.ucGrid3.Size = new System.Drawing.Size(901, 85);
            this.ucGrid3.TabIndex = 10124;
            // 
            // lblMesmoDia0
            // 
            this.lblMesmoDia0.AutoSize = true;
            this.lblMesmoDia0.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMesmoDia0.Location = new System.Drawing.Point(645, 293);
            this.lblMesmoDia0.Name = "lblMesmoDia0";
            this.lblMesmoDia0.Size = new System.Drawing.Size(271, 13);
            this.lblMesmoDia0.TabIndex = 10125;
            this.lblMesmoDia0.Text = "O registro original será eliminado e substituído por estes.";
            this.lblMesmoDia0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmdConfirma
            // 
            this.cmdConfirma.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            this.cmdConfirma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfirma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConfirma.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfirma.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdConfirma.Depth = ((short)(2));
            this.cmdConfirma.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdConfirma.DropDownPicture = null;
            this.cmdConfirma.DropDownWidth = ((short)(18));
            this.cmdConfirma.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdConfirma.FlatAppearance.BorderSize = 4;
            this.cmdConfirma.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirma.ForeColor = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdConfirma.ForeColorDown = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorOver = System.Drawing.Color.White;
            this.cmdConfirma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConfirma.Image = null;
            this.cmdConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdConfirma.ImageDisabled = null;
            this.cmdConfirma.ImageDown = null;
            this.cmdConfirma.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdConfirma.ImageFocus = null;
            this.cmdConfirma.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdConfirma.ImageOver = null;
            this.cmdConfirma.Location = new System.Drawing.Point(726, 531);
            this.cmdConfirma.Name = "cmdConfirma";
            this.cmdConfirma.Size = new System.Drawing.Size(111, 27);
            this.cmdConfirma.TabIndex = 10126;
            this.cmdConfirma.Text = "F3 - Salvar";
            this.cmdConfirma.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdConfirma.TextEffectSize = 1F;
            this.cmdConfirma.TextFadeCycle = ((short)(-1));
            this.cmdConfirma.TextFadeSpeed = ((short)(10));
            this.cmdConfirma.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdConfirma.UseVisualStyleBackColor = false;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            this.cmdCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCancelar.BorderColor = System.Drawing.Color.Gray;
            this.cmdCancelar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdCancelar.Depth = ((short)(2));
            this.cmdCancelar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdCancelar.DropDownPicture = null;
            this.cmdCancelar.DropDownWidth = ((short)(18));
            this.cmdCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdCancelar.FlatAppearance.BorderSize = 4;
            this.cmdCancelar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelar.ForeColor = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCancelar.ForeColorDown = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorOver = System.Drawing.Color.White;
            this.cmdCancelar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCancelar.Image = null;
            this.cmdCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancelar.ImageDisabled = null;
            this.cmdCancelar.ImageDown = null;
            this.cmdCancelar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdCancelar.ImageFocus = null;
            this.cmdCancelar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdCancelar.ImageOver = null;
            this.cmdCancelar.Location = new System.Drawing.Point(843, 531);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(73, 27);
            this.cmdCancelar.TabIndex = 10127;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdCancelar.TextEffectSize = 1F;
            this.cmdCancelar.TextFadeCycle = ((short)(-1));
            this.cmdCancelar.TextFadeSpeed = ((short)(10));
            this.cmdCancelar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCancelar.UseVisualStyleBackColor = false;
            // 
            // FrmLoteSerieSaida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 566);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdConfirma);
            this.Controls.Add(this.lblMesmoDia0);
            this.Controls.Add(this.ucGrid3);
            this.Controls.Add(this.txtQtdeFabricada);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtQtdOriginal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtQtdTotal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ucGrid2);
            this.Controls.Add(this.chkIncluirDireto);
            this.Controls.Add(this.chkAgrupado);
            this.Controls.Add(this.lblNota);
            this.Controls.Add(this.lblProduto);
            this.Controls.Add(this.label6);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLoteSerieSaida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Saída Produto Série / Lote";
            this.Load += new System.EventHandler(this.FrmLoteSerieSaida_Load);
            this.lblNota.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
