/*
 * Item maintenance window for one order line: the operator enters a product by code, scale
 * barcode, serial barcode or search list, and the form loads its units, price, stock and picture,
 * then works out the line total from quantity, unit price and a percent or value discount. The
 * caller sets the public pb fields and DelegateComando before showing it. The first Activated
 * event loads the order header into fTblMovDados, and almost every handler afterwards reads that
 * header. Key handlers record the last key in fTecla, and focus handlers use it to decide whether
 * Enter should look up a product or confirm the item. Gravacao checks the fields and then either
 * inserts a new line and clears the form for the next one, or updates the edited line and closes.
 */
using System;
using Namtuk;
using CentralDranolixCS.net;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using TextBox.Net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
	public partial class FrmPedidoLojasItem : Form
	{

		/// <summary>
		/// The handlers are attached after InitializeComponent because the controls only exist once
		/// it has run. The designer itself wires only Load.
		/// </summary>
		public FrmPedidoLojasItem()
		{
			InitializeComponent();

			//Add any constructor code after InitializeComponent call
			this.Activated += FrmPedidoLojasItem_Activated;
			// The designer sets KeyPreview, so this form-level KeyDown runs before the focused
			// control's own KeyDown. It records fTecla, and the control handlers that follow read
			// the key just pressed.
			this.KeyDown += FrmPedidoLojasItem_KeyDown;
			// The product field's LostFocus does the real lookup. GotFocus and KeyPress prepare
			// fTecla for it, and TextChanged clears what belonged to the previous product.
			txtProduto.GotFocus += TxtProduto_GotFocus;
			txtProduto.KeyPress += TxtProduto_KeyPress;
			txtProduto.KeyUp += TxtProduto_KeyUp;
			txtProduto.LostFocus += TxtProduto_LostFocus;
			txtProduto.TextChanged += TxtProduto_TextChanged;

			// Quantity changes recalculate the total and the unit quantity. Leaving the field also
			// runs the minimum-stock warning.
			txtQuantidadeCaixa.GotFocus += TxtQuantidadeCaixa_GotFocus;
			txtQuantidadeCaixa.KeyUp += TxtQuantidadeCaixa_KeyUp;
			txtQuantidadeCaixa.TextChanged += TxtQuantidadeCaixa_TextChanged;
			txtQuantidadeCaixa.LostFocus += TxtQuantidadeCaixa_LostFocus;

			// The unit price keeps its value on entry (Tag) so that KeyDown can tell when the
			// operator has changed it and clear the discounts.
			txtValorUnitario.GotFocus += TxtValorUnitario_GotFocus;
			txtValorUnitario.KeyUp += TxtValorUnitario_KeyUp;
			txtValorUnitario.KeyDown += TxtValorUnitario_KeyDown;
			txtValorUnitario.LostFocus += TxtValorUnitario_LostFocus;
			txtValorUnitario.TextChanged += TxtValorUnitario_TextChanged;

			// Percent and value discount are exclusive. Leaving either one zeroes the other before
			// the total is recalculated.
			txtPercDesconto.GotFocus += TxtPercDesconto_GotFocus;
			txtPercDesconto.LostFocus += TxtPercDesconto_LostFocus;
			txtPercDesconto.TextChanged += TxtPercDesconto_TextChanged;

			txtValorDesconto.GotFocus += TxtValorDesconto_GotFocus;
			txtValorDesconto.KeyDown += TxtValorDesconto_KeyDown;
			txtValorDesconto.KeyPress += TxtValorDesconto_KeyPress;
			txtValorDesconto.LostFocus += TxtValorDesconto_LostFocus;

			// Leaving the total with Enter is one of the two places that ask to confirm and save
			// the item.
			txtTotalItem.LostFocus += TxtTotalItem_LostFocus;

			cmdGravar.Click += CmdGravar_Click;
			cmdFechar.Click += CmdFechar_Click;

			// Focus on the unit combo marks a change as the operator's, so only that kind of
			// change reprices the item.
			cmbUnidade.GotFocus += CmbUnidade_GotFocus;
			cmbUnidade.LostFocus += CmbUnidade_LostFocus;
			cmbUnidade.SelectedIndexChanged += CmbUnidade_SelectedIndexChanged;
		}

		public object frmOrigem;

		/// <summary>
		/// Scratch recordset shared by most queries in the form. Each OpenService replaces its
		/// rows, so any value needed from it must be read before the next query on fTbl runs.
		/// </summary>
		private readonly Recordset fTbl = new Recordset();
        /// <summary>
        /// Second scratch recordset, used where fTbl still has to hold the product row while the
        /// description concatenation runs.
        /// </summary>
        private readonly Recordset fTbl2 = new Recordset(); 
		/// <summary>
		/// Header row of the order (pbControleMov), loaded once on first activation. Price,
		/// promotion, stock-type and branch logic all read it, so it must be filled before any
		/// product is entered.
		/// </summary>
		private readonly Recordset fTblMovDados = new Recordset(); 
		/// <summary>
		/// Stored row of the item being edited. In edit mode its Produto is compared with the new
		/// code to decide whether units reload and the name is concatenated.
		/// </summary>
		private readonly Recordset fTblMovItem = new Recordset(); 
		private readonly Recordset fTblFormaPgto = new Recordset(); 
		/// <summary>
		/// Current product's register row, filled by CarregaDadosProduto or by the product lookup.
		/// </summary>
		private readonly Recordset fTblProduto = new Recordset(); 
		/// <summary>
		/// The product's row at the order's branch. It supplies stock, the PrecoVenda fallback
		/// price and the cost shown on screen.
		/// </summary>
		private readonly Recordset fTblProdutoFilial = new Recordset(); 
		/// <summary>
		/// Latest movement found for a serial barcode, used to refuse a code that was already sold.
		/// </summary>
		private readonly Recordset fTblUltVenda = new Recordset(); 
		
		/// <summary>
		/// Last key seen. Form KeyDown stores the KeyCode and the product KeyPress stores the
		/// character cast to Keys. Several GotFocus handlers reset it to None, so a Return left
		/// over from another field does not trigger a lookup or confirmation.
		/// </summary>
		private Keys fTecla = Keys.None; 

		private string mSql = ""; 
		/// <summary>
		/// "N" for a new item and "A" for editing. Any other value is shown as a consultation.
		/// </summary>
		public string pbTipo = ""; 
		/// <summary>
		/// Controle of the item row, read when the form shows or updates an existing item.
		/// </summary>
		public long pbControle = 0; 
		/// <summary>
		/// Controle of the order. It selects the header row and becomes ItemControle of inserted
		/// items.
		/// </summary>
		public long pbControleMov = 0; 
		/// <summary>Price list handed by the caller (the quick sale's current list); 0 prices from the order's own list.</summary>
		protected int pbListaDePreco = 0;
		/// <summary>
		/// When above 0, this product is loaded into a new item as soon as the form first
		/// activates; an edited item shows its stored product.
		/// </summary>
		public int pbProduto = 0; 

		/// <summary>
		/// Guards the one-time setup in Activated, which otherwise would run each time the window
		/// regains focus.
		/// </summary>
		private bool fAtivo = false; 
		/// <summary>
		/// First table price found since the product code last changed. TextChanged sets it back to
		/// 0, and it is only assigned while it is 0.
		/// </summary>
		private decimal fPrecoTabela = 0; 
		/// <summary>
		/// Latest price from BuscaValorUnitario, or the fallback price when the procedure returns
		/// 0.
		/// </summary>
		private decimal fValorTabela = 0; 
		// The list button's search over reference and alternative codes, tied by the last ambiguous code.
		private EventHandler fProcuraReferencia;
		/// <summary>
		/// 1 when the price came from a promotional list, which shows "Em Promoção".
		/// </summary>
		private int fListaPromocional = 0; 
		/// <summary>
		/// Price list actually used: pbListaDePreco when above 0, otherwise the order's own list.
		/// </summary>
		private int fListaDePreco; 
		/// <summary>
		/// Order header values cached on activation and passed to BuscaValorUnitario.
		/// </summary>
		private DateTime fDataPedido; 
		private int fForcli; 
		private int fForcliCidade;
		private string fForcliUF;
		private int fVendedor; 
		private int fFilial; 
		private int fFormaPgto; 
		/// <summary>
		/// Stock type sent to BuscaValorUnitario. It stays 0 unless the
		/// ValorConformeTipoEstoqueTipoOperacao setting is on.
		/// </summary>
		private int fTipoEst_TipoOperacao; 
		/// <summary>
		/// 1 when the description should get the unit text from ConcatenaTextoDescricaoProduto:
		/// always for a new item, and for an edit only when the product changed.
		/// </summary>
		private byte fFazerConcatenacao = 0; 
		/// <summary>
		/// 1 only while the unit combo has focus, so the selection changes that CarregaUnidade
		/// makes in code (it also resets this to 0) skip repricing.
		/// </summary>
		private byte fAlterouUnidade = 0; 
		/// <summary>
		/// Operator setting for the stock grid. 0 shows this branch, the other branches and a total
		/// row; 2 shows the branch rows only; any other value leaves the grid empty.
		/// </summary>
		private int fEstoqueFilialVer = 0; 
		/// <summary>
		/// Unit code taken from the combo text without its " - c/Q" pack suffix. This is what gets
		/// saved as UN.
		/// </summary>
		private string fUnidadeCadastro; 
		/// <summary>
		/// Unit chosen in the search list, taken from the "code-unit" text the list returns. It
		/// takes precedence over SugerirNaVenda when the units load.
		/// </summary>
		private string fUnidadeSelecionadaF4 = ""; 
		/// <summary>
		/// While false, the product lookup checks whether the product may only be sold by barcode.
		/// </summary>
		private bool fEntrouSacoloEconomica = false; 
		/// <summary>
		/// "S" after a scale barcode, so the weighed total and unit price are not reset to
		/// defaults.
		/// </summary>
		private string fBalanca = ""; 
		/// <summary>
		/// Promotional price matched for this product. It is searched for only while 0, and
		/// Limpa_CamposItem clears it.
		/// </summary>
		private decimal fPromocao = 0; 
		/// <summary>
		/// 1 when the order's payment condition has PermitirPrecoPromocional = 0, which skips the
		/// promotion checks.
		/// </summary>
		private byte fIgnorarPromocao = 0; 
		/// <summary>
		/// EAN returned by ProcuraProduto. It is saved as BarraItem when the GravarEANItem setting
		/// is "1".
		/// </summary>
		private string fCodigoEAN = ""; 
		/// <summary>
		/// One '0' per company decimal place, used to build the cost format. With 2 places it is
		/// "00", giving "#,##0.00".
		/// </summary>
		private string sZeros;
		/// <summary>
		/// Stock type used by the minimum-stock check, recomputed each time the quantity field
		/// loses focus.
		/// </summary>
		private int fTipoEst = 0;

		public delegate void Comando();
		/// <summary>
		/// Called after each successful insert. The caller must assign it before a new item is
		/// saved, because invoking a null delegate throws.
		/// </summary>
		public Comando DelegateComando;

		/// <summary>
		/// Doubles single quotes so text can sit inside a SQL string literal; null becomes an empty
		/// string. For example, O'Neil becomes O''Neil.
		/// </summary>
		private static string TextoSql(string valor)
		{
			return (valor ?? "").Replace("'", "''");
		}

		/// <summary>
		/// Converts with Funcoes.CDec and prints with the invariant culture, so the SQL always gets
		/// '.' as the decimal separator. A quantity of 1.5 is written 1.5, never 1,5.
		/// </summary>
		private static string NumeroSql(string valor)
		{
			return Funcoes.CDec(valor).ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Load runs before the first Activated, so cmbRetira already has items when Activated
		/// selects the pickup branch.
		/// </summary>
		private void FrmPedidoLojasItem_Load(System.Object sender, EventArgs e)
		{
			CarregaCMBRetira();
		}

		/// <summary>
		/// Runs on every change of the code, including changes made in code when a barcode is
		/// replaced by the product code. It drops the previous product's table price, search-list
		/// unit, warnings and reference.
		/// </summary>
		private void TxtProduto_TextChanged(System.Object sender, EventArgs e)
		{
			fPrecoTabela = 0;
			fUnidadeSelecionadaF4 = "";

			lblUnidadeNaoConfigurada.Visible = false;
			lblEstoqueMinimo.Visible = false;

			lblReferencia.Visible = false;
			// The unit price goes back to its default whenever pbTipo is set; the percent discount
			// does so only for a new item.
			if (pbTipo != "") txtValorUnitario.SetaPadrao();
			if (pbTipo == "N") txtPercDesconto.SetaPadrao();
		}

		/// <summary>
		/// Enter on any control other than a TextBoxEx or a command button (combos, check boxes) is
		/// turned into Tab. The base call still runs, so the key is processed normally as well.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Return)
			{
				if (ActiveControl is TextBoxEx || ActiveControl is MyCommandButtonNET)
				{
					//Não faz nada
				}
				else
				{
					SendKeys.Send("{TAB}");
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Clearing fTecla on entry means only a key pressed inside this field can make it confirm
		/// the item.
		/// </summary>
		private void TxtValorDesconto_GotFocus(System.Object sender, EventArgs e)
		{
			fTecla = Keys.None;
		}

		private void TxtPercDesconto_GotFocus(System.Object sender, EventArgs e)
		{
			fTecla = Keys.None;
		}

		private void TxtQuantidadeCaixa_GotFocus(System.Object sender, EventArgs e)
		{
			fTecla = Keys.None;
		}

		/// <summary>
		/// F16 sends focus back to the quantity. Only Enter with a non-zero total goes on to save.
		/// Answering No returns to the product code. Answering Yes calls Gravacao, which asks its
		/// own confirmation question as well.
		/// </summary>
		private void TxtTotalItem_LostFocus(System.Object sender, EventArgs e)
		{
			if (fTecla == Keys.F16)
			{
				if (txtQuantidadeCaixa.Enabled) txtQuantidadeCaixa.Focus();
			}
			if (fTecla != Keys.Return) return;

			// Convert.ToDecimal reads the text in the current culture. A total of 0 means there is
			// nothing to save.
			if (Convert.ToDecimal(txtTotalItem.Text) == 0) return;
			if (MessageBox.Show("Confirma Dados do Item ?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				if (txtProduto.Enabled) txtProduto.Focus();
			}
			else Gravacao();
		}

		/// <summary>
		/// Any key other than one following Enter clears the percent. CalculaTotalItem uses the
		/// percent first when it is above 0, so it must be cleared for the typed value to count.
		/// </summary>
		private void TxtValorDesconto_KeyPress(System.Object sender, KeyPressEventArgs e)
		{
			if (fTecla != Keys.Return)
			{
				txtPercDesconto.SetaPadrao();
			}
		}

		/// <summary>
		/// Thanks to KeyPreview the form's KeyDown has already set fTecla to this key, so the
		/// Return test refers to the key being pressed now. Nothing happens while the commission
		/// field is visible.
		/// </summary>
		private void TxtValorDesconto_KeyDown(System.Object sender, KeyEventArgs e)
		{
			if (txtComissaoItem.Visible) return;
			if (fTecla != Keys.Return) return;

			// When the total is editable, focus moves to it and its LostFocus handles
			// confirmation. Otherwise the total is recalculated and confirmed here.
			if (!txtTotalItem.ReadOnly)
			{
				txtTotalItem.Focus();
				return;
			}
			CalculaTotalItem();
			if (MessageBox.Show("Confirma Dados do Item ?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				if (txtProduto.Enabled) txtProduto.Focus();
			}
			else Gravacao();
		}

		/// <summary>
		/// A percent of exactly "0" gives the value field back its own enabled state (the same as
		/// the percent field's) and zeroes it, but only while the operator is typing in the percent
		/// field. Any other text disables the value field so that only one kind of discount
		/// applies.
		/// </summary>
		private void TxtPercDesconto_TextChanged(System.Object sender, EventArgs e)
		{
			if (txtPercDesconto.Text == "0")
			{
				if (ActiveControl.Name == "txtPercDesconto")
				{
					txtValorDesconto.Text = "0";
				}
				txtValorDesconto.Enabled = txtPercDesconto.Enabled;
			}
			else
			{
				txtValorDesconto.Enabled = false;
			}

			CalculaTotalItem();
		}

		/// <summary>
		/// Text that is not numeric makes the total editable and resets it, without recalculating.
		/// A price of "0" also makes the total editable; the total is reset as well unless this is
		/// a scale sale, where the barcode supplied it.
		/// </summary>
		private void TxtValorUnitario_TextChanged(System.Object sender, EventArgs e)
		{
			if (!Funcoes.IsNumeric(txtValorUnitario.Text))
			{
				txtTotalItem.ReadOnly = false;
				txtTotalItem.SetaPadrao();
				return;
			}
			if (txtValorUnitario.Enabled)
			{
				if (txtValorUnitario.Text == "0")
				{
					txtTotalItem.ReadOnly = false;
					if (fBalanca == "") txtTotalItem.SetaPadrao();
				}
				CalculaTotalItem();
			}

			// The discount fields are made editable with a white background after any numeric
			// price, and the percent is zeroed when its field is disabled.
			if (!txtPercDesconto.Enabled)
			{
				txtPercDesconto.Text = "0";
			}
			txtPercDesconto.ReadOnly = false;
			txtPercDesconto.BackColor = Color.White;
			txtValorDesconto.ReadOnly = false;
			txtValorDesconto.BackColor = Color.White;
		}

		/// <summary>
		/// After recalculating, the stock type is chosen: the company default CodTipoESPedidoVenda,
		/// replaced by the fiscal nature's CodTipoEs when TipoOperacaoCod is 1, or otherwise by the
		/// operation type's TipoES, in each case only when that value is above 0.
		/// </summary>
		private void TxtQuantidadeCaixa_LostFocus(System.Object sender, EventArgs e)
		{
			if (txtQuantidadeCaixa.Enabled)
			{
				CalculaTotalItem();
			}
			fTipoEst = 0;
			fTipoEst = Funcoes.glTblEmp.Field<int>("CodTipoESPedidoVenda");
			if (fTblMovDados.Field<int>("TipoOperacaoCod") == 1)
			{
				if (fTblMovDados.Field<int>("CodTipoEs") > 0)
				{
					fTipoEst = fTblMovDados.Field<int>("CodTipoEs");
				}
			}
			else
			{
				if (fTblMovDados.Field<int>("TipoOperTipoES") > 0)
				{
					fTipoEst = fTblMovDados.Field<int>("TipoOperTipoES");
				}
			}

			//Faz verificação de estoque minimo do produto, com a meta de avisar ao operador
			if (fTipoEst > 0)
			{
				// The warning is considered only for a stock type with Acao = -1 and a
				// product-branch row whose EstoqueMinimo is above 0.
				fTbl.OpenService($"SELECT Codigo FROM TipoES WHERE Acao = -1 AND Codigo = {fTipoEst}", "TipoES", "GERAL");
				if (!fTbl.EOF)
				{
					if (!fTblProdutoFilial.EOF)
					{
						if (fTblProdutoFilial.Field<int>("EstoqueMinimo") > 0)
						{
							// The unit quantity is used, not the box quantity. For example, with
							// 10 in stock, 4 units ordered and a minimum of 8, 10 - 4 = 6 is below
							// 8 and the warning shows.
							if ((fTblProdutoFilial.Field<decimal>("QuantidadeAtual") - Convert.ToDecimal(txtQuantidadeUn.Text)) < fTblProdutoFilial.Field<decimal>("EstoqueMinimo"))
							{
								lblEstoqueMinimo.Visible = true;
							}
							else
							{
								lblEstoqueMinimo.Visible = false;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// For a new or edited item, a quantity of "0" disables price and discounts and zeroes both
		/// discounts. Any other quantity enables the price again.
		/// </summary>
		private void TxtQuantidadeCaixa_TextChanged(System.Object sender, EventArgs e)
		{
			if (pbTipo.Equals("N") || pbTipo.Equals("A"))
			{
				if (txtQuantidadeCaixa.Text == "0")
				{
					txtValorUnitario.Enabled = false;
					txtPercDesconto.Enabled = false;
					txtValorDesconto.Enabled = false;
					txtPercDesconto.Text = "0";
					txtValorDesconto.Text = "0";
				}
				else
				{
					// Price back; the discounts as far as the operator's right allows.
					txtValorUnitario.Enabled = true;
					VerificaSeOperadorPermiteAlterarPreco();
				}
			}

			if (!txtPercDesconto.Enabled)
			{
				txtPercDesconto.Text = "0";
			}

			// For a new item, every quantity change puts the unit price back to its default, and
			// the total too unless this is a scale sale.
			if (pbTipo.Equals("N"))
			{
				txtValorUnitario.SetaPadrao();
				if (fBalanca == "") txtTotalItem.SetaPadrao();
			}
			if (pbTipo.Equals("A"))
			{
				// When editing, the price is reset only when both quantities are zero.
				if (Funcoes.CDec(txtQuantidadeCaixa.Text) == 0 && Convert.ToDecimal(txtQuantidadeUn.Text) == (decimal)0)
				{
					txtValorUnitario.SetaPadrao();
				}
			}

			//Caso esteja vazio vai para 0, devido a permissão de ter somente 1 zero
			if (txtQuantidadeCaixa.Text == "") txtQuantidadeCaixa.Text = "0";

			//Calcula a Qtde em Unidades
			txtQuantidadeUn.Text = Funcoes.CalcularQtdeConformeUnidade(Funcoes.SoNumeros(txtProduto.Text), fUnidadeCadastro, Convert.ToDouble(txtQuantidadeCaixa.Text)).ToString();
		}

		/// <summary>
		/// Despite the name, only the discount fields depend on this: they are enabled when the
		/// first character of glOperPermissao is "1" (for example "10...") and disabled in every
		/// other case.
		/// </summary>
		private void VerificaSeOperadorPermiteAlterarPreco()
		{
			txtPercDesconto.Enabled = false;
			txtValorDesconto.Enabled = false;
			if (Strings.Mid(Funcoes.glOperPermissao, 1, 1).Equals("1"))
			{
				txtPercDesconto.Enabled = true;
				txtValorDesconto.Enabled = true;
			}
		}

		/// <summary>
		/// Runs on every key release. An empty field becomes "0,00" so the calculation has a number
		/// to work with.
		/// </summary>
		private void TxtQuantidadeCaixa_KeyUp(System.Object sender, KeyEventArgs e)
		{
			if (txtQuantidadeCaixa.Text.Equals("")) txtQuantidadeCaixa.Text = "0,00";
			CalculaTotalItem();
		}

		private void TxtValorUnitario_LostFocus(System.Object sender, EventArgs e)
		{
			//Regra: Se o Valor Unitario == 0 Então Percentual de desconto Será 0
			if (txtValorUnitario.Text == "0")
			{
				txtPercDesconto.Text = "0";
			}
		}

		/// <summary>
		/// KeyDown fires before the key's character reaches Text. So the first key after entering
		/// the field still sees the value saved in Tag and clears nothing; from the next key on, a
		/// changed price clears both discounts.
		/// </summary>
		private void TxtValorUnitario_KeyDown(System.Object sender, KeyEventArgs e)
		{
			if (txtValorUnitario.Tag.ToString() != txtValorUnitario.Text)
			{
				txtPercDesconto.Text = "0";
				txtValorDesconto.Text = "0";
			}
		}

		/// <summary>
		/// A product code of "0" means no product, so there is nothing to price. The promotion
		/// label reflects the last price lookup.
		/// </summary>
		private void TxtValorUnitario_GotFocus(System.Object sender, EventArgs e)
		{
			fTecla = Keys.None;
			txtValorUnitario.Tag = txtValorUnitario.Text; //Grava o valor atual para verificar se mudou e usar no txtValorUnitario_KeyDown

			if (txtProduto.Text.Equals("0")) return;

			fIgnorarPromocao = 0;
			if (fTblMovDados.Field<int>("PermitirPrecoPromocional") == 0)
			{
				fIgnorarPromocao = 1;
			}

			if (fListaPromocional == 1)
			{
				lblObs.Text = "Em Promoção";
				lblObs.Visible = true;
				lblObs.BackColor = Color.Red;
				lblObs.ForeColor = Color.White;
			}
			else
			{
				lblObs.Visible = false;
			}

			// A price lookup happens only when the field holds 0. A price already typed or loaded
			// is kept.
			if (Convert.ToDecimal(txtValorUnitario.Text) != 0)
				return;

			// A valid quote price for this client comes first. The price procedure is called only
			// if no quote price filled the field.
			PrecoOrcamentoCliente(fUnidadeCadastro);

			if (Funcoes.CDec(txtValorUnitario.Text) == 0)
			{
				mSql = "";
				mSql += " DECLARE @ValorUnit MONEY;";
				mSql += " DECLARE @ListaPromocional MONEY;";
				// With a client on the order, its code, city and state go to BuscaValorUnitario.
				// Without one, those arguments are 0 or empty. The quantity goes through NumeroSql
				// for a '.' decimal separator.
				if (fTblMovDados.Field<int>("Forcli") != 0)
				{
					mSql += $" EXEC BuscaValorUnitario {Funcoes.SoNumeros(txtProduto.Text)}, {fListaDePreco}, '{TextoSql(fUnidadeCadastro)}', '{Funcoes.Format(fDataPedido, "yyyy/MM/dd")}', {fTipoEst_TipoOperacao}, {fForcli}, {fVendedor}, 0, {fFilial}, {fFormaPgto}, {fForcliCidade}, '', '{TextoSql(fForcliUF)}', 0, 0, {NumeroSql(txtQuantidadeCaixa.Text)}, 0, 0, 0, @ValorUnit output;";
				}
				else
				{
					mSql += $" EXEC BuscaValorUnitario {Funcoes.SoNumeros(txtProduto.Text)}, {fListaDePreco}, '{TextoSql(fUnidadeCadastro)}', '{Funcoes.Format(fDataPedido, "yyyy/MM/dd")}', {fTipoEst_TipoOperacao}, 0, {fVendedor}, 0, {fFilial}, {fFormaPgto}, 0, '', '', 0, 0, {NumeroSql(txtQuantidadeCaixa.Text)}, 0, 0, 0, @ValorUnit output;";
				}

				mSql += " SELECT ISNULL(@ValorUnit, 0) AS ValorUnitario, ISNULL(@ListaPromocional, 0) AS ListaPromocional;";

				fTbl.OpenService(mSql, "Produto", "GERAL");
				if (!fTbl.EOF)
				{
					fValorTabela = fTbl.Field<decimal>("ValorUnitario");
					fListaPromocional = fTbl.Field<int>("ListaPromocional");
					txtValorUnitario.Text = fTbl.Field<string>("ValorUnitario");
				}
				// Tag is set to the fetched price, so KeyDown does not count it as an operator
				// change that clears the discounts.
				txtValorUnitario.Tag = txtValorUnitario.Text;
			}
		}

		/// <summary>
		/// Used when the caller preset pbProduto for a new item. Setting the code, then loading the
		/// product (price) and the units, must happen in this order because both read the code from
		/// txtProduto.
		/// </summary>
		private void CarregaDadosItem()
		{
			txtProduto.Text = pbProduto.ToString();

			CarregaDadosProduto();
			CarregaUnidade();

			// Selecting index 0 here replaces the suggested unit that CarregaUnidade had selected.
			cmbUnidade.SelectedIndex = 0;
		}

		/// <summary>
		/// Does nothing for a new item. It fills fTblMovItem with a few columns, and Activated then
		/// reloads it with the full row when editing.
		/// </summary>
		private void MostrarDados()
		{
			if (pbTipo.Equals("N")) return;

			string sql = "SELECT Controle, Produto, Descricao, Quantidade, UN, ValorUnitario, PercDesconto, ValorDesconto, TotalItem";
			sql += " FROM MovimentoItem";
			sql += " WHERE MovimentoItem.Controle = " + pbControle;

			fTblMovItem.OpenService(sql, "MovimentoItem", "GERAL");
			if (!fTblMovItem.EOF)
			{
				txtProduto.Text = fTblMovItem.Field<string>("Produto");
				txtNomeProduto.Text = fTblMovItem.Field<string>("Descricao");
				// CarregaDadosProduto writes table values into the quantity and price fields, so
				// the stored quantity, unit, price, discounts and total are written after it and
				// take precedence.
				CarregaDadosProduto();
				txtQuantidadeCaixa.Text = fTblMovItem.Field<decimal>("Quantidade").ToString();
				CarregaUnidade();
				SelecionaUnidade(fTblMovItem.Field<string>("UN"));
				txtValorUnitario.Text = fTblMovItem.Field<decimal>("ValorUnitario").ToString(true, Funcoes.glTblEmp.Field<byte>("CasasDecimais"));
				txtValorDesconto.Text = fTblMovItem.Field<decimal>("ValorDesconto").ToString(true, Funcoes.glTblEmp.Field<byte>("CasasDecimais"));
				txtPercDesconto.Text = fTblMovItem.Field<decimal>("PercDesconto").ToString(true, Funcoes.glTblEmp.Field<byte>("CasasDecimais"));
				txtTotalItem.Text = fTblMovItem.Field<decimal>("TotalItem").ToString(true, Funcoes.glTblEmp.Field<byte>("CasasDecimais"));
			}
		}

		private void CmbUnidade_GotFocus(object sender, EventArgs e)
		{
			fAlterouUnidade = 1;
		}

		private void CmbUnidade_LostFocus(object sender, EventArgs e)
		{
			fAlterouUnidade = 0;
		}

		/// <summary>
		/// The pack suffix is cut from the unit. For "CX - c/12", InStr finds " - c/" at position
		/// 3, Left keeps "CX " and Trim leaves "CX".
		/// </summary>
		private void CmbUnidade_SelectedIndexChanged(System.Object sender, EventArgs e)
		{
			fUnidadeCadastro = Strings.Trim(cmbUnidade.Text);
			int localInStr = Strings.InStr(Strings.Trim(cmbUnidade.Text), " - c/");
			if (localInStr > 0)
			{
				fUnidadeCadastro = Strings.Trim(Strings.Left(Strings.Trim(cmbUnidade.Text), localInStr));
			}

			//Calcula a Qtde em Unidades
			txtQuantidadeUn.Text = Funcoes.CalcularQtdeConformeUnidade(Funcoes.SoNumeros(txtProduto.Text), fUnidadeCadastro, Convert.ToDouble(txtQuantidadeCaixa.Text)).ToString();

			// Description and price are refreshed only when the operator changed the unit through
			// the combo (fAlterouUnidade = 1).
			if (fAlterouUnidade == 1)
			{
				if (Funcoes.glPedidoLojasConfig.ConcatenarUnidades == "1")
				{
					// The unit text is appended only while the name is read-only, so a name the
					// operator edited is not overwritten.
					if (txtNomeProduto.ReadOnly)
					{

						Funcoes.glSql1 = "";
						Funcoes.glSql1 += " DECLARE @Nome VARCHAR(2000)";
						Funcoes.glSql1 += " SET @Nome = ''";
						Funcoes.glSql1 += $" EXEC ConcatenaTextoDescricaoProduto {Funcoes.SoNumeros(txtProduto.Text)}, '{TextoSql(cmbUnidade.Text)}', @Nome OUTPUT, ''";
						Funcoes.glSql1 += " SELECT @Nome AS Concatena";

						fTbl.OpenService(Funcoes.glSql1, "Produto", "GERAL");
						if (!fTbl.EOF)
						{
							txtNomeProduto.Text = Strings.Trim(fTblProduto.Field<string>("Nome") + " " + fTbl.Field<string>("Concatena"));
						}
					}
				}

				if (fIgnorarPromocao == 0)
				{
					if (fTblMovDados.Field<int>("Forcli") != 0)
					{
						// The client's city and state are read from fTbl while the SQL string is
						// being built, before the next OpenService reuses fTbl for the price.
						fTbl.OpenService("SELECT Nome, CodigoCidade, UF FROM Forcli WHERE Codigo = " + fTblMovDados.Field<int>("Forcli"), "Forcli", "GERAL");

						Funcoes.glSql1 = "";
						Funcoes.glSql1 += " DECLARE @ValorUnit MONEY;";
						Funcoes.glSql1 += " DECLARE @ListaPromocional MONEY;";
						// This call passes the product's registered unit from fTblProduto. The
						// promotion query below filters on the unit just selected.
						Funcoes.glSql1 += $" EXEC BuscaValorUnitario {Funcoes.SoNumeros(txtProduto.Text)}, {fListaDePreco}, '{TextoSql(fTblProduto.Field<string>("Unidade"))}', '{Funcoes.Format(fDataPedido, "yyyy/MM/dd")}', {fTipoEst_TipoOperacao}, {fForcli}, {fVendedor}, 0, {fFilial}, {fFormaPgto}, {fTbl.Field<string>("CodigoCidade")}, '', '{TextoSql(fTbl.Field<string>("UF"))}', 0, 0, {NumeroSql(txtQuantidadeCaixa.Text)}, 0, 0, 0, @ValorUnit output;";
						Funcoes.glSql1 += " SELECT ISNULL(@ValorUnit, 0) AS ValorUnitario, ISNULL(@ListaPromocional, 0) AS ListaPromocional;";

						fTbl.OpenService(Funcoes.glSql1, "Produto", "GERAL");
						if (!fTbl.EOF)
						{
							fValorTabela = fTbl.Field<decimal>("ValorUnitario");
							fListaPromocional = fTbl.Field<int>("ListaPromocional");
						}
					}
					else
					{
						Funcoes.glSql1 = "";
						Funcoes.glSql1 += " DECLARE @ValorUnit MONEY;";
						Funcoes.glSql1 += " DECLARE @ListaPromocional MONEY;";
						Funcoes.glSql1 += $" EXEC BuscaValorUnitario {Funcoes.SoNumeros(txtProduto.Text)}, {fListaDePreco}, '{TextoSql(fTblProduto.Field<string>("Unidade"))}', '{Funcoes.Format(fDataPedido, "yyyy/MM/dd")}', {fTipoEst_TipoOperacao}, 0, {fVendedor}, 0, {fFilial}, {fFormaPgto}, 0, '', '', 0, 0, {NumeroSql(txtQuantidadeCaixa.Text)}, 0, 0, 0, @ValorUnit output;";
						Funcoes.glSql1 += " SELECT ISNULL(@ValorUnit, 0) AS ValorUnitario, ISNULL(@ListaPromocional, 0) AS ListaPromocional;";

						fTbl.OpenService(Funcoes.glSql1, "Produto", "GERAL");
						if (!fTbl.EOF)
						{
							fValorTabela = fTbl.Field<decimal>("ValorUnitario");
							fListaPromocional = fTbl.Field<int>("ListaPromocional");
						}
					}

					//Se nenhuma lista de preço for encontrada, busca da lista de preço geral (ListaDePreco)
					if (fValorTabela == 0)
					{
						// If no price list gave a value, the branch's PrecoVenda is used.
						fValorTabela = fTblProdutoFilial.Field<decimal>("PrecoVenda");
					}

					if (fPrecoTabela == 0)
					{
						fPrecoTabela = fValorTabela;
					}

					// Counts as a promotion only when the list row for this unit comes from
					// "Promocao" and its price equals the table price just found.
					fTbl.OpenService($"SELECT ListaOrigem, Preco FROM dbo.TabelaListaPreco({fListaDePreco}, '{Funcoes.Format(fTblMovDados.Field<System.DateTime>("DataPedido"), "yyyy/MM/dd")}', {Funcoes.SoNumeros(txtProduto.Text)}, 0) WHERE UN = '{TextoSql(fUnidadeCadastro)}'", "ListaPrecoItem", "GERAL");
					if (!fTbl.EOF)
					{
						if (fTbl.Field<string>("ListaOrigem") == "Promocao")
						{
							if (fTbl.Field<decimal>("Preco") == fValorTabela)
							{
								fPromocao = fTbl.Field<decimal>("Preco");
							}
						}
					}
				}
			}


			// Outside a scale sale the unit price goes back to its default. fValorTabela found
			// above is not written into the field here.
			if (fBalanca != "S")
			{
				txtValorUnitario.SetaPadrao();
			}
		}

		private void CmdFechar_Click(System.Object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// fTecla of None means focus left without a key, for example by mouse, so no lookup runs.
		/// F4 means the search list is open.
		/// </summary>
		private void TxtProduto_LostFocus(System.Object sender, EventArgs e)
		{
			if (fTecla == Keys.None) return;

			bool Lista = false;
			if (fTecla == Keys.F4) return;  //Se fTecla está em F4 = Lista Pesquisa

			string vCodigoBarraOLD = txtProduto.Text;
			int Item = 0; 

			txtProduto.Text.Trim();
			if (txtProduto.Text.Length == 0)
			{
				txtProduto.Text = "0";
			}

			// A code of "0" means no product and only locks the name field. A disabled code field
			// skips the lookup entirely.
			if (txtProduto.Text == "0")
			{
				txtNomeProduto.ReadOnly = true;
			}
			else
			{
				if (txtProduto.Enabled == false)
				{
					return;
				}
				string vProduto = txtProduto.Text;
				txtNomeProduto.ReadOnly = true;

				// A scale barcode starts with "2", has 13 characters, and the terminal must have a
				// digit count set. The product code is that many digits starting at position 2.
				// With 4 digits, "2012300019905" gives "0123".
				if ((Funcoes.vbLeft(txtProduto.Text, 1) == "2") && txtProduto.Text.Length == 13 && Funcoes.glTermDigitosProdutoBalanca > 0)
				{
					fBalanca = "S";
					txtProduto.Text = Funcoes.vbMid(txtProduto.Text, 2, Funcoes.glTermDigitosProdutoBalanca);
					// A zero product code falls back to the product named DIVERSOS. If that
					// product is not registered, the sale stops.
					if (Funcoes.CDbl(txtProduto.Text) == 0)
					{
						fTbl.OpenService("SELECT Codigo FROM Produto WHERE Nome = 'DIVERSOS' ORDER BY Codigo", "Produto", "Geral");
						if (!fTbl.EOF)
						{
							txtProduto.Text = fTbl.Field<string>("Codigo");
						}
						else
						{
							MessageBox.Show("Produto DIVERSOS não cadastrado ! Venda Cancelada !", "Vendara", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
					}

					fIgnorarPromocao = 0;
					if (fTblMovDados.Field<int>("PermitirPrecoPromocional") == 0)
					{
						fIgnorarPromocao = 1;
					}

					// Five digits starting at position 8, in cents. In "2012300019905" these are
					// "01990", giving 19.90.
					double Valor = Funcoes.CDbl(Funcoes.vbMid(vCodigoBarraOLD, 8, 5)) / 100;

					// The total must be written before CarregaDadosProduto, which derives the
					// quantity as total divided by table price. For example, 19.90 / 9.95 gives
					// 2.000.
					txtTotalItem.Text = Valor.ToString(); //Apto a utilizar na função CalculaTotalItem                
					CarregaDadosProduto();

					lblObs.Text = "";
					if (fListaPromocional == 1)
					{
						lblObs.Text = "Em Promoção";
						lblObs.Visible = true;
						lblObs.BackColor = Color.Red;
						lblObs.ForeColor = Color.White;
					}

					Funcoes.glSql1 = "";
					Funcoes.glSql1 += " DECLARE @Lista INT";
					Funcoes.glSql1 += " DECLARE @EAN VARCHAR(20)";
					Funcoes.glSql1 += " DECLARE @CodigoProduto INT";
					Funcoes.glSql1 += $" EXEC ProcuraProduto 1, '{TextoSql(txtProduto.Text)}', @CodigoProduto OUTPUT, @Lista OUTPUT, @EAN OUTPUT";
					Funcoes.glSql1 += " SELECT @CodigoProduto AS Produto, @Lista AS Lista, @EAN AS EAN";

					fTbl.OpenService(Funcoes.glSql1, "Produto", "GERAL");
					if (!(fTbl.EOF))
					{
						// Lista 0 means ProcuraProduto found a single product and returned its
						// code and EAN. Otherwise a search over reference and alternative codes is
						// tied to the list button, in place of the one an earlier code tied.
						if (fTbl.Field<int>("Lista") == 0)
						{
							txtProduto.Text = fTbl.Field<string>("Produto");
							fCodigoEAN = fTbl.Field<string>("EAN");
						}
						else
						{
							// The handler reads txtProduto.Text when the button is clicked, not
							// now, so the search uses whatever code is in the field at that
							// moment.
							cmdListaProduto.Click -= fProcuraReferencia;
							fProcuraReferencia = (s, ev) => 
							{
								Funcoes.ProcuraCadastroGeral(txtProduto, $"Referencia LIKE '%{TextoSql(txtProduto.Text)}%' OR Produto.Codigo IN (SELECT Produto FROM CodigoAlternativo WHERE Obs LIKE '%{TextoSql(txtProduto.Text)}%')", 1, "");
							};
							cmdListaProduto.Click += fProcuraReferencia;
							Lista = true;
						}
					}
				}
				else
				{
					// When the PesquisarBarraMovimentoItem setting is "1", a code longer than 7
					// characters is first tried as a serial number. The latest movement with that
					// NumeroSerie being a sale refuses it.
					if ((Funcoes.glPedidoLojasConfig.PesquisarBarraMovimentoItem == "1") && txtProduto.Text.Length > 7)
					{
						Funcoes.glSql1 = "";
						Funcoes.glSql1 += " SELECT MovimentoItem.Controle, TipoES.Tipo";
						Funcoes.glSql1 += " FROM MovimentoItem";
						Funcoes.glSql1 += " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle";
						Funcoes.glSql1 += " INNER JOIN TipoES ON Movimentoitem.Tipo = TipoES.Codigo";
						Funcoes.glSql1 += " WHERE MovimentoItem.NumeroSerie = '" + TextoSql(txtProduto.Text) + "'";
						Funcoes.glSql1 += " ORDER BY Movimento.Data DESC";
						fTblUltVenda.OpenService(Funcoes.glSql1, "MovimentoItem", "GERAL");
						if (!fTblUltVenda.EOF)
						{
							if (fTblUltVenda.Field<int>("Tipo") == 1)
							{
								MessageBox.Show("Código de Barra já foi vendido!", "Vendara", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								txtProduto.Focus();
								return;
							}
						}

						// Finds the laundry entry stock type to join with below. When none exists
						// it is 0.
						fTbl.OpenService($"SELECT Codigo FROM TipoES WHERE Acao = 1 AND Nome LIKE '%LAVANDERIA%'", "TipoES", "GERAL");
						if (!fTbl.EOF)
						{
							Item = fTbl.Field<int>("Codigo");
						}
						else
						{
							Item = 0;
						}

						//Se o último movimento do Código de Barra não for de venda, não permite vender
						Funcoes.glSql1 = "";
						// If the latest movement of this serial, by date and then stock time, is
						// not of Acao 1, the product is refused and the code is reset to 0.
						Funcoes.glSql1 += " SELECT TOP 1 TipoES.Acao, TipoES.Nome FROM MovimentoItem";
						Funcoes.glSql1 += " INNER JOIN Movimento on MovimentoItem.ItemControle = Movimento.Controle";
						Funcoes.glSql1 += " INNER JOIN TipoES on MovimentoItem.Tipo = TipoES.Codigo";
						Funcoes.glSql1 += " WHERE MovimentoItem.NumeroSerie = '" + TextoSql(txtProduto.Text) + "'";
						Funcoes.glSql1 += " ORDER BY Movimento.Data DESC, Movimento.DataHoraEstoque DESC";
						fTbl.OpenService(Funcoes.glSql1, "MovimentoItem", "GERAL");
						if (!fTbl.EOF)
						{
							if (fTbl.Field<int>("Acao") != 1)
							{
								MessageBox.Show($"Produto não disponível para Venda! Última Movimentação: {fTbl.Field<string>("Nome")}. Verifique!", "Vendara", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								txtProduto.Text = "0";
								txtProduto.Focus();
								return;
							}
						}

						// The serial is also treated as the Controle of an item row. When such a
						// row exists, its product code replaces the typed serial.
						Funcoes.glSql1 = "";
						Funcoes.glSql1 += " SELECT MovimentoItem.Controle, MovimentoItem.Produto, MovimentoItem.Descricao, MovimentoItem.PrecoVenda, isnull(Lavanderia.PrecoVenda,0) as NovoPreco, MovimentoItem.ValorCustoCompra, MovimentoItem.ValorCustorepos, MovimentoItem.ValorCustomedio";
						Funcoes.glSql1 += " FROM MovimentoItem";
						Funcoes.glSql1 += $" LEFT JOIN MovimentoItem AS Lavanderia ON MovimentoItem.Controle = Lavanderia.NumeroSerie AND Lavanderia.Tipo = {Item}";
						Funcoes.glSql1 += " WHERE MovimentoItem.Controle = " + Funcoes.SoNumeros(txtProduto.Text);

						fTbl.OpenService(Funcoes.glSql1, "MovimentoItem", "GERAL");
						if (!fTbl.EOF)
						{
							txtProduto.Text = fTbl.Field<string>("Produto");
						}
					}

					// ProcuraProduto resolves codes, barcodes and references. Lista 0 means a
					// single product was found, whose code and EAN replace the typed text.
					Funcoes.glSql1 = "";
					Funcoes.glSql1 += " DECLARE @Lista INT";
					Funcoes.glSql1 += " DECLARE @EAN VARCHAR(20)";
					Funcoes.glSql1 += " DECLARE @CodigoProduto INT";
					Funcoes.glSql1 += $" EXEC ProcuraProduto 1, '{TextoSql(txtProduto.Text)}', @CodigoProduto OUTPUT, @Lista OUTPUT, @EAN OUTPUT";
					Funcoes.glSql1 += " SELECT @CodigoProduto AS Produto, @Lista AS Lista, @EAN AS EAN";

					fTbl.OpenService(Funcoes.glSql1, "Produto", "GERAL");
					if (!(fTbl.EOF))
					{
						if (fTbl.Field<int>("Lista") == 0)
						{
							txtProduto.Text = fTbl.Field<string>("Produto");
							fCodigoEAN = fTbl.Field<string>("EAN");
						}
						else
						{
							cmdListaProduto.Click -= fProcuraReferencia;
							fProcuraReferencia = (s, ev) => 
							{
								Funcoes.ProcuraCadastroGeral(txtProduto, $"Referencia LIKE '%{TextoSql(txtProduto.Text)}%' OR Produto.Codigo IN (SELECT Produto FROM CodigoAlternativo WHERE Obs LIKE '%{TextoSql(txtProduto.Text)}%')", 1, "");
							};
							cmdListaProduto.Click += fProcuraReferencia;
							Lista = true;
						}
					}
				}

				fFazerConcatenacao = 0;
				if (pbTipo == "N")
				{
					fFazerConcatenacao = 1;
				}
				if (pbTipo == "A")
				{
					if (Funcoes.SoNumeros(txtProduto.Text) != fTblMovItem.Field<string>("Produto"))
					{
						fFazerConcatenacao = 1;
					}
				}

				// For an ambiguous code, the product whose code equals the typed digits (if any)
				// only gets its name and inactive check. Units, stock and price are not loaded,
				// and the operator continues through the list button.
				if (Lista)
				{
					Funcoes.glSql1 = "";
					Funcoes.glSql1 += " SELECT PrecoPauta, TributacaoICMS, Inativo, ClienteObrigatorio, Unidade, ExPrecoVenda, Nome, Codigo, Referencia, MesesGarantia, Fornecedor, ValorAdicional,";
					Funcoes.glSql1 += " ControlarNumSerie, Grupo, BalancaTipo, GrupoPreco, ToleranciaInf, ToleranciaSup, IPI, Comissao, QuantidadeTotal, Aliq, ControleEstoque, NaoPermitirDesconto,";
					Funcoes.glSql1 += " NCM, Categoria, FarmaciaPopular, AlterarNome, Inativo";
					Funcoes.glSql1 += " FROM Produto";
					Funcoes.glSql1 += " WHERE Codigo = " + Funcoes.SoNumeros(txtProduto.Text);

					fTbl.OpenService(Funcoes.glSql1, "Produto", "GERAL");
					if (!fTbl.EOF)
					{
						if (fFazerConcatenacao == 1)
						{
							Funcoes.glSql1 = "";
							Funcoes.glSql1 += " DECLARE @Nome VARCHAR(2000)";
							Funcoes.glSql1 += " SET @Nome = ''";
							Funcoes.glSql1 += $" EXEC ConcatenaTextoDescricaoProduto {Funcoes.SoNumeros(txtProduto.Text)}, '{TextoSql(cmbUnidade.Text)}', @Nome OUTPUT, ''";
							Funcoes.glSql1 += " SELECT @Nome AS Concatena";
							// fTbl2 is used so fTbl still holds the product's Nome when the two
							// are joined.
							fTbl2.OpenService(Funcoes.glSql1, "Produto", "GERAL");
							if (!fTbl2.EOF)
							{
								txtNomeProduto.Text = Strings.Trim(fTbl.Field<string>("Nome") + " " + fTbl2.Field<string>("Concatena"));
							}
						}
						else
						{
							txtNomeProduto.Text = fTbl.Field<string>("Nome");
						}

						if (fTbl.Field<int>("Inativo") == 1)
						{
							MessageBox.Show("Produto Inativo !", "Vendara", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							txtNomeProduto.SetaPadrao();
							txtProduto.SetaPadrao();
							txtProduto.Focus();
						}
						return;
					}
				}

				// Non-numeric text at this point matched no product, so the field is reset and
				// refocused.
				if (!Funcoes.IsNumeric(txtProduto.Text))
				{
					MessageBox.Show("Produto Inexistente !", "Vendara", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtNomeProduto.SetaPadrao();
					txtProduto.SetaPadrao();
					txtProduto.Focus();
					return;
				}
				else
				{
					Funcoes.glSql1 = "";
					Funcoes.glSql1 += " SELECT PrecoPauta, TributacaoICMS, Inativo, ClienteObrigatorio, Unidade, ExPrecoVenda, Nome, Codigo, Referencia,";
					Funcoes.glSql1 += " MesesGarantia, Fornecedor, ValorAdicional, ControlarNumSerie, Grupo, BalancaTipo, GrupoPreco, ToleranciaInf,";
					Funcoes.glSql1 += " ToleranciaSup, IPI, Comissao, QuantidadeTotal, Aliq, ControleEstoque, NaoPermitirDesconto, NCM, Categoria, FarmaciaPopular, AlterarNome";
					Funcoes.glSql1 += " FROM Produto WHERE Codigo = " + Funcoes.SoNumeros(txtProduto.Text);

					fTblProduto.OpenService(Funcoes.glSql1, "Produto", "GERAL");
					if (fTblProduto.EOF)
					{
						MessageBox.Show("Produto Inexistente !", "Vendara", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						txtNomeProduto.SetaPadrao();
						txtProduto.SetaPadrao();
						txtProduto.Focus();
					}
					else if (fTblProduto.Field<int>("Inativo") == 1)
					{
						MessageBox.Show("Produto Inativo !", "Vendara", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						txtNomeProduto.SetaPadrao();
						txtProduto.SetaPadrao();
						txtProduto.Focus();
					}
					else
					{
						fAlterouUnidade = 0;
						//Se for Alteração e estiver alterando somente Qtde ou valor, não carrega a Unidade
						//Faz isso para setas as Unidades que existem do Produto
						if (pbTipo == "A")
						{
							if (fTblMovItem.Field<string>("Produto") != fTblProduto.Field<string>("Codigo"))
							{
								CarregaUnidade();
							}
						}
						else
						{
							if (pbTipo == "N")
							{
								CarregaUnidade();
							}
						}

						// The unit text appended is the combo selection that CarregaUnidade has
						// just made.
						if (fFazerConcatenacao == 1)
						{
							Funcoes.glSql1 = "";
							Funcoes.glSql1 += " DECLARE @Nome VARCHAR(2000)";
							Funcoes.glSql1 += " SET @Nome = ''";
							Funcoes.glSql1 += $" EXEC ConcatenaTextoDescricaoProduto {Funcoes.SoNumeros(txtProduto.Text)}, '{TextoSql(cmbUnidade.Text)}', @Nome OUTPUT, ''";
							Funcoes.glSql1 += " SELECT @Nome AS Concatena";
							fTbl.OpenService(Funcoes.glSql1, "Produto", "GERAL");
							if (!fTbl.EOF)
							{
								txtNomeProduto.Text = Strings.Trim(fTblProduto.Field<string>("Nome") + " " + fTbl.Field<string>("Concatena"));
							}
						}
						else
						{
							txtNomeProduto.Text = fTblProduto.Field<string>("Nome");
						}

						// For a product flagged VendaComBarra, the code as originally typed
						// (vProduto, before any replacement) must have more than 6 digits. Typing
						// 1234 is refused, while a 13-digit EAN passes.
						if (!fEntrouSacoloEconomica)
						{
							fTbl.OpenService($"SELECT VendaComBarra FROM ProdutoAux WHERE Produto = {Funcoes.SoNumeros(txtProduto.Text)}", "Produto", "GERAL");
							if (!fTbl.EOF)
							{
								if (fTbl.Field<int>("VendaComBarra") == 1)
								{
									if (!(Strings.Len(Funcoes.SoNumeros(vProduto)) > 6))
									{
										MessageBox.Show("Produto não permite venda sem código de barra !", "Vendara", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										txtProduto.Focus();
										return;
									}
								}
							}
						}

						// The product must exist at the order's branch. This row feeds the stock
						// grid, the fallback price and the cost shown.
						fTblProdutoFilial.OpenService($"SELECT PrecoVenda, QuantidadeAtual, Produto, Filial, CustoCompraInformado, CustoCompra, CustoReposicao, CustoMedio, EstoqueMinimo, DataUltMovto, PrecoVenda FROM ProdutoFilial WHERE Produto = {Funcoes.SoNumeros(txtProduto.Text)} AND Filial = {fTblMovDados.Field<int>("Filial")}", "ProdutoFilial", "GERAL");
						if (fTblProdutoFilial.EOF)
						{
							MessageBox.Show("Produto inexistente na filial", "Vendara", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							txtProduto.Focus();
							return;
						}
						else
						{
							lblQtdUN.Text = $"Qtde {fTblProduto.Field<string>("Unidade")}";

							if (fTblProduto.Field<string>("Referencia") != "")
							{
								lblReferencia.Text = $"Referência: {fTblProduto.Field<string>("Referencia")}";
								lblReferencia.Visible = true;
							}

							if (lblCusto.Visible)
							{
								// The cost column read depends on the CustoProdutoTelaItens
								// setting, the same value Activated used to choose the cost label
								// text.
								txtCusto.Text = fTblProdutoFilial.Field<string>(Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens);
								txtCusto.Text = Funcoes.Format(txtCusto.Text, "#,##0." + sZeros);
							}

							// A barcode registered for a pack of more than one unit selects the
							// matching "UN - c/Q" entry in the unit combo.
							if (Funcoes.IsNumeric(vProduto))
							{
								vProduto = Funcoes.SoNumeros(vProduto);
								fTbl.OpenService($"SELECT ProdutoBarra.Quantidade, ProdutoBarra.UnidadeBarra, ISNULL(ProdutoUnidade.UN, '') AS Unidade FROM ProdutoBarra LEFT JOIN ProdutoUnidade ON ProdutoBarra.Produto = ProdutoUnidade.Produto AND ProdutoBarra.UnidadeBarra = ProdutoUnidade.UN AND ProdutoBarra.Quantidade = ProdutoUnidade.Quantidade WHERE ProdutoBarra.Barra = '{vProduto}' AND ProdutoBarra.Quantidade > 1", "Produto", "GERAL");
								if (!fTbl.EOF)
								{
									cmbUnidade.Text = $"{fTbl.Field<string>("Unidade")} - c/{fTbl.Field<string>("Quantidade")}";
								}
							}

							GridAtualizaEstoque();


							// A product that allows renaming opens the name field only when Enter
							// caused the lookup. Otherwise focus goes to the quantity, or back to
							// the code when the quantity is disabled.
							if (fTblProduto.Field<int>("AlterarNome") == 1 && fTecla == Keys.Return)
							{
								txtNomeProduto.Enabled = true;
								txtNomeProduto.ReadOnly = false;
								txtNomeProduto.Focus();
							}
							else
							{
								if (txtQuantidadeCaixa.Enabled)
								{
									txtQuantidadeCaixa.Focus();
								}
								else
								{
									if (txtProduto.Enabled) txtProduto.Focus();
								}
							}


							// The supplier's name comes from the product's Fornecedor. The field
							// is hidden when no matching row exists.
							fTbl.OpenService($"SELECT Nome, CodigoCidade, UF FROM Forcli WHERE Codigo = {fTblProduto.Field<int>("Fornecedor")}", "Forcli", "GERAL");
							if (!fTbl.EOF)
							{
								txtFornecedor.Text = fTbl.Field<string>("Nome");
								txtFornecedor.Visible = true;
							}
							else
							{
								txtFornecedor.Text = "";
								txtFornecedor.Visible = false;
							}
							fIgnorarPromocao = 0;
							if (fTblMovDados.Field<int>("PermitirPrecoPromocional") == 0)
							{
								fIgnorarPromocao = 1;
							}

							//Buscando Preço conforme Cliente(Destinatario) / Cidade / UF se existir no pedido, além da Unidade selecionada
							if (fTblMovDados.Field<int>("Forcli") != 0)
							{
								// The client's city and state come from Forcli and are read into
								// the SQL string before fTbl is reused for the price.
								fTbl.OpenService($"SELECT Nome, CodigoCidade, UF FROM Forcli WHERE Codigo = {fTblMovDados.Field<int>("Forcli")}", "Forcli", "GERAL");

								Funcoes.glSql1 = "";
								Funcoes.glSql1 += " DECLARE @ValorUnit MONEY;";
								Funcoes.glSql1 += " DECLARE @ListaPromocional MONEY;";
								Funcoes.glSql1 += $" EXEC BuscaValorUnitario {Funcoes.SoNumeros(txtProduto.Text)}, {fListaDePreco}, '{TextoSql(fUnidadeCadastro)}', '{Funcoes.Format(fDataPedido, "yyyy/MM/dd")}', {fTipoEst_TipoOperacao}, {fForcli}, {fVendedor}, 0, {fFilial}, {fFormaPgto}, {fTbl.Field<string>("CodigoCidade")}, '', '{TextoSql(fTbl.Field<string>("UF"))}', 0, 0, {NumeroSql(txtQuantidadeCaixa.Text)}, 0, 0, 0, @ValorUnit output;";
								Funcoes.glSql1 += " SELECT ISNULL(@ValorUnit, 0) AS ValorUnitario, ISNULL(@ListaPromocional, 0) AS ListaPromocional;";

								fTbl.OpenService(Funcoes.glSql1, "Produto", "GERAL");
								if (!fTbl.EOF)
								{
									fValorTabela = fTbl.Field<decimal>("ValorUnitario");
									fListaPromocional = fTbl.Field<int>("ListaPromocional");
								}
							}
							else
							{
								Funcoes.glSql1 = "";
								Funcoes.glSql1 += " DECLARE @ValorUnit MONEY;";
								Funcoes.glSql1 += " DECLARE @ListaPromocional MONEY;";
								Funcoes.glSql1 += $" EXEC BuscaValorUnitario {Funcoes.SoNumeros(txtProduto.Text)}, {fListaDePreco}, '{TextoSql(fUnidadeCadastro)}', '{Funcoes.Format(fDataPedido, "yyyy/MM/dd")}', {fTipoEst_TipoOperacao}, 0, {fVendedor}, 0, {fFilial}, {fFormaPgto}, 0, '', '', 0, 0, {NumeroSql(txtQuantidadeCaixa.Text)}, 0, 0, 0, @ValorUnit output;";
								Funcoes.glSql1 += " SELECT ISNULL(@ValorUnit, 0) AS ValorUnitario, ISNULL(@ListaPromocional, 0) AS ListaPromocional;";

								fTbl.OpenService(Funcoes.glSql1, "Produto", "GERAL");
								if (!fTbl.EOF)
								{
									fValorTabela = fTbl.Field<decimal>("ValorUnitario");
									fListaPromocional = fTbl.Field<int>("ListaPromocional");
								}
							}

							//Se nenhuma lista de preço for encontrada, busca da lista de preço geral (ListaDePreco)
							if (fValorTabela == 0)
							{
								fValorTabela = fTblProdutoFilial.Field<decimal>("PrecoVenda");
							}
							if (fPrecoTabela == 0)
							{
								fPrecoTabela = fValorTabela;
							}

							if (fListaPromocional == 1)
							{
								lblObs.Text = "Em Promoção";
								lblObs.Visible = true;
								lblObs.BackColor = Color.Red;
								lblObs.ForeColor = Color.White;
							}
							else
							{
								lblObs.Visible = false;
							}

							// Promotion is checked only if none is recorded yet and the payment
							// condition allows promotional prices.
							if (fPromocao == 0)
							{
								if (fIgnorarPromocao == 0)
								{
									fTbl.OpenService($"SELECT ListaOrigem, Preco FROM dbo.TabelaListaPreco({fListaDePreco}, '{Convert.ToDateTime(fTblMovDados.Field<DateTime>("DataPedido")).ToString("yyyy-MM-dd")}', {Funcoes.SoNumeros(txtProduto.Text)}, 0) WHERE UN = '{TextoSql(fUnidadeCadastro)}'", "ListaPrecoItem", "GERAL");
									if (!fTbl.EOF)
									{
										if (fTbl.Field<string>("ListaOrigem") == "Promocao")
										{
											if (fTbl.Field<decimal>("Preco") == fValorTabela)
											{
												fPromocao = fTbl.Field<decimal>("Preco");
											}
										}
									}
								}
							}

							// A valid quote price, if any, is written into the price field here,
							// before the table price is considered.
							PrecoOrcamentoCliente(fUnidadeCadastro);

							// When the ItensValorAdicional setting is "1", the product's extra
							// value is added to the table price only if the operator accepts.
							if (Funcoes.glPedidoLojasConfig.ItensValorAdicional == "1")
							{
								if (fTblProduto.Field<decimal>("ValorAdicional") > 0)
								{
									if (MessageBox.Show("Deseja acrescentar o Valor Adicional ?", "Valor Adicional", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										fValorTabela += fTblProduto.Field<decimal>("ValorAdicional");
									}
								}
							}

							// The table price is written only when the field still holds 0, so a
							// quote price or a price already entered is kept.
							if ((Convert.ToDouble(txtValorUnitario.Text) == 0)) txtValorUnitario.Text = fValorTabela.ToString();
						}
					}
				}
			}
		}

		
		/// <summary>
		/// Takes the latest quote for the order's client that is still valid on the order date, for
		/// the same product and unit. Unit price = (TotalItem - discount share + surcharge share) /
		/// QuantidadeCaixa, or Quantidade when QuantidadeCaixa is not above 0. For example, (100 -
		/// 10 + 0) / 3 = 30. With no client on the order, the query looks for client 0.
		/// </summary>
		private void PrecoOrcamentoCliente(string byUnidade)
		{
			Funcoes.glSql1 = "";
			Funcoes.glSql1 += " SELECT TOP 1 (Totalitem - ValorDescontoRateio + ValorAcrescimoRateio) / CASE WHEN QuantidadeCaixa > 0 THEN QuantidadeCaixa ELSE Quantidade END AS ValorUnitario, Movimento.Pedido, Movimento.Data";
			Funcoes.glSql1 += " FROM ForcliOrcamentoPreco";
			Funcoes.glSql1 += " INNER JOIN Movimento ON Movimento.Controle = ForcliOrcamentoPreco.ControlePedido";
			Funcoes.glSql1 += " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
			Funcoes.glSql1 += $" WHERE ForcliOrcamentoPreco.Forcli = {fTblMovDados.Field<int>("Forcli")} AND ForcliOrcamentoPreco.DataValidade >= '{Convert.ToDateTime(fTblMovDados.Field<DateTime>("DataPedido")).ToString("yyyy-MM-dd")}'";
			Funcoes.glSql1 += $" AND MovimentoItem.Produto = {Funcoes.SoNumeros(txtProduto.Text)} AND MovimentoItem.UN = '{TextoSql(byUnidade)}'";
			Funcoes.glSql1 += " ORDER BY Movimento.Data DESC";

			fTbl.OpenService(Funcoes.glSql1, "Produto", "GERAL");
			if (!fTbl.EOF)
			{
				txtValorUnitario.Text = fTbl.Field<string>("ValorUnitario");
				lblObs.Text = "R$ Orçamento";
				lblObs.Visible = true;
				lblObs.ForeColor = Color.Black;
				lblObs.BackColor = Color.DeepSkyBlue;
			}
		}

		/// <summary>
		/// Needs fTblProdutoFilial and fTblProduto loaded and the three columns from
		/// GridMontaEstoque. The first row is the order's branch, then the other branches in code
		/// order, then, for setting 0, a total row. Negative quantities are shown in red.
		/// </summary>
		private void GridAtualizaEstoque()
		{
			gridEstoque.Rows.Clear();

			if (fEstoqueFilialVer == 0 || fEstoqueFilialVer == 2)
			{
				gridEstoque.Rows.Add(
					fTblProdutoFilial.Field<string>("Filial"), 
					$"Qtde Atual FL {fTblProdutoFilial.Field<string>("Filial")}", 
					fTblProdutoFilial.Field<string>("QuantidadeAtual")
				);
				
				if (fTblProdutoFilial.Field<int>("QuantidadeAtual") < 0)
					gridEstoque.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
				else
					gridEstoque.Rows[0].DefaultCellStyle.ForeColor = Color.Black;

				fTbl.OpenService($"SELECT Filial, QuantidadeAtual FROM ProdutoFilial WHERE Produto = {Funcoes.SoNumeros(txtProduto.Text)} AND Filial <> {Funcoes.SoNumeros(fTblProdutoFilial.Field<string>("Filial"))} ORDER BY Filial", "Produto", "GERAL");
				if (!fTbl.EOF)
				{
					do
					{
						gridEstoque.Rows.Add(
							fTbl.Field<string>("Filial"), 
							$"Qtde Atual FL {fTbl.Field<string>("Filial")}", 
							fTbl.Field<string>("QuantidadeAtual")
						);

						if (fTbl.Field<int>("QuantidadeAtual") < 0)
							gridEstoque.Rows[gridEstoque.RowCount - 1].DefaultCellStyle.ForeColor = Color.Red;
						else
							gridEstoque.Rows[gridEstoque.RowCount - 1].DefaultCellStyle.ForeColor = Color.Black;
						fTbl.MoveNext();
					} while (!fTbl.EOF);
				}
			}

			if (fEstoqueFilialVer == 0)
			{
				gridEstoque.Rows.Add(
					0, 
					$"Qtde Total", 
					fTblProduto.Field<string>("QuantidadeTotal")
				);

				if (fTblProduto.Field<int>("QuantidadeTotal") < 0)
					gridEstoque.Rows[gridEstoque.RowCount - 1].DefaultCellStyle.ForeColor = Color.Red;
				else
					gridEstoque.Rows[gridEstoque.RowCount - 1].DefaultCellStyle.ForeColor = Color.Black;
			}
		}

		/// <summary>
		/// Creates the hidden ID, label and value columns. It must run before any three-value row
		/// is added, which is why first activation calls it.
		/// </summary>
		private void GridMontaEstoque()
		{
			gridEstoque.ColumnCount = 3;

			gridEstoque.Columns[0].Name = "ID";
			gridEstoque.Columns[0].Visible = false;

			gridEstoque.Columns[1].Name = "Item";
			gridEstoque.Columns[1].Width = 125;

			gridEstoque.Columns[2].Name = "Dados";
			gridEstoque.Columns[2].Width = 100;
		}

		/// <summary>
		/// An item must equal the given text exactly. Units with a pack suffix appear as "UN -
		/// c/Q", so a bare code matches only single-unit entries. With no match the selection is
		/// left as it was.
		/// </summary>
		private void SelecionaUnidade(string byUN)
		{
			for (int i = 0; i < cmbUnidade.Items.Count; i++)
			{
				if (cmbUnidade.Items[i].Equals(byUN))
				{
					cmbUnidade.SelectedIndex = i;
					return;
				}
			}
		}
		
		/// <summary>
		/// Units are listed by pack size, as "UN" for a quantity of 1 and "UN - c/Q" otherwise. For
		/// example, rows UN (1) and CX (12, SugerirNaVenda) give "UN" and "CX - c/12", and index 1
		/// is selected.
		/// </summary>
		private void CarregaUnidade()
		{
			int SugerirNaVendaIndex = 0; 
			Recordset mTbl = new Recordset();
			
			// Clearing the items drops the selection, so the selection made at the end always
			// raises SelectedIndexChanged. The flag is 0 by then, so that event does not reprice.
			fAlterouUnidade = 0;
			cmbUnidade.Items.Clear();
			string sql = "SELECT UN, Quantidade, SugerirNaVenda FROM ProdutoUnidade WHERE Produto = " + Funcoes.SoNumeros(txtProduto.Text) + " ORDER BY Quantidade";
			
			mTbl.OpenService(sql, "Produto", "GERAL");
			if (!mTbl.EOF)
			{
				while (!mTbl.EOF)
				{
					if (mTbl.Field<int>("Quantidade") == 1)
						cmbUnidade.Items.Add(mTbl.Field<string>("UN"));
					else
						cmbUnidade.Items.Add($"{mTbl.Field<string>("UN")} - c/{mTbl.Field<int>("Quantidade")}");

					// Without a search-list unit, the last row marked SugerirNaVenda wins. A unit
					// picked in the search list takes precedence over it.
					if (mTbl.Field<int>("SugerirNaVenda") != 0 && fUnidadeSelecionadaF4 == "")
					{
						SugerirNaVendaIndex = cmbUnidade.Items.Count - 1;
					}

					if (fUnidadeSelecionadaF4 == mTbl.Field<string>("UN"))
						SugerirNaVendaIndex = cmbUnidade.Items.Count - 1;
					
					mTbl.MoveNext();
				}
			}
			else
			{
				// With no unit rows, the operator is warned and the product's registered unit is
				// the only choice, provided a product row is loaded.
				MessageBox.Show("Ops! Configurações da Unidade deste Produto não encontrada, verifique cadastro !", "Vendara", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				
				if (!fTblProduto.EOF)
				{
					cmbUnidade.Items.Add(fTblProduto.Field<string>("Unidade"));
				}
			}

			if (cmbUnidade.Items.Count >= 0)
			{
				cmbUnidade.SelectedIndex = SugerirNaVendaIndex; 
			}
		}

		/// <summary>
		/// Each time the code field is entered, the key is cleared and the barcode-only check is
		/// armed again.
		/// </summary>
		private void TxtProduto_GotFocus(System.Object sender, EventArgs e)
		{
			fTecla = Keys.None;
			fEntrouSacoloEconomica = false;
		}
		
		/// <summary>
		/// On Enter, focus moves to the quantity with its text selected. Leaving the field this way
		/// runs the lookup in LostFocus with fTecla still Return.
		/// </summary>
		private void TxtProduto_KeyUp(System.Object sender, KeyEventArgs e)
		{
			if (fTecla == Keys.Return)
			{
				if (txtQuantidadeCaixa.Enabled)
				{
					txtQuantidadeCaixa.Focus();
					txtQuantidadeCaixa.SelecionaTexto();
				}
			}
		}

		/// <summary>
		/// Leaving the value discount zeroes the percent, so CalculaTotalItem derives the percent
		/// from the value. For example, 20 off a gross 200 gives 10%.
		/// </summary>
		private void TxtValorDesconto_LostFocus(System.Object sender, EventArgs e)
		{
			txtPercDesconto.Text = "0,00";
			if (txtValorDesconto.Text.Equals("")) txtValorDesconto.Text = "0,00";
			CalculaTotalItem();
		}

		/// <summary>
		/// Leaving the percent zeroes the value, so CalculaTotalItem derives the value from the
		/// percent.
		/// </summary>
		private void TxtPercDesconto_LostFocus(System.Object sender, EventArgs e)
		{
			txtValorDesconto.Text = "0,00";
			if (txtPercDesconto.Text.Equals("")) txtPercDesconto.Text = "0,00";
			CalculaTotalItem();
		}

		private void TxtValorUnitario_KeyUp(System.Object sender, KeyEventArgs e)
		{
			if (txtValorUnitario.Text.Equals("")) txtValorUnitario.Text = "0,00";
			CalculaTotalItem();
		}

		private void SetaTitulo()
		{
			if (pbTipo == "N")
				this.Text = "Novo Item";
			else if (pbTipo == "A")
				this.Text = "Alterar Item";
			else
				this.Text = "Consulta Item";
		}

		/// <summary>
		/// Checks run in screen order and stop at the first failure. Only the unit combo is checked
		/// here rather than in TextBoxEx.Verifica, by requiring a selection.
		/// </summary>
		private bool Verifica_Campos()
		{
			if (!txtProduto.Verifica()) return false;
			else if (!txtQuantidadeCaixa.Verifica()) return false;
			else if (cmbUnidade.SelectedIndex < 0)
			{
				MessageBox.Show("UNIDADE Obrigatório!", "Sistema Vendara", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				cmbUnidade.Focus();
				return false;
			}
			else if (!txtValorUnitario.Verifica()) return false; 

			return true;
		}

		private void CmdGravar_Click(System.Object sender, EventArgs e)
		{
			Gravacao();
		}

		/// <summary>
		/// Nothing is written unless the fields pass and the operator confirms. Saved values come
		/// from the screen, except UN, which is fUnidadeCadastro without the pack suffix, and
		/// FilialRetira, which is fixed at 1.
		/// </summary>
		private void Gravacao()
		{
			Recordset mTbl = new Recordset();
			int mMaiorItem = 0;

			if(!Verifica_Campos())return;
			if( MessageBox.Show("Confirma dados?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question )==DialogResult.No) return;

			Recordset rsMovimentoItem = new Recordset();
			rsMovimentoItem.Clear();
			rsMovimentoItem.Add("Produto", txtProduto.Text, false);
			rsMovimentoItem.Add("Descricao", txtNomeProduto.Text, false);
			rsMovimentoItem.Add("FilialRetira", 1);
			rsMovimentoItem.Add("UN", fUnidadeCadastro, false);
			rsMovimentoItem.Add("Quantidade", Funcoes.CDec(txtQuantidadeCaixa.Text));
			rsMovimentoItem.Add("ValorUnitario", Funcoes.CDec(txtValorUnitario.Text));
			rsMovimentoItem.Add("ValorDesconto", Funcoes.CDec(txtValorDesconto.Text));
			rsMovimentoItem.Add("PercDesconto", Funcoes.CDec(txtPercDesconto.Text));
			rsMovimentoItem.Add("TotalItem", Funcoes.CDec(txtTotalItem.Text));

			if (Funcoes.glPedidoLojasConfig.GravarEANItem == "1")
			{
				rsMovimentoItem.Add("BarraItem", fCodigoEAN, false);
			}

			// MOVIMENTO ITEM
			Funcoes.glCommander.AtribuirDataOperador(rsMovimentoItem);
			// Only a new item inserts. Every other pbTipo, consultation included, updates the row
			// pbControle.
			if (pbTipo == "N")
			{
				// Items are numbered per order (ItemControle). ISNULL turns an empty order into 0, so the
				// first item gets 1.
				mTbl.OpenService("Select Isnull(max(item), 0) as Item from movimentoitem where ItemControle = " + pbControleMov, "MovimentoItem", "Geral");
				if (mTbl.EOF)
				{
					mMaiorItem = 1;
				}
				else
				{
					// For example, an order whose highest item is 3 gets item 4.
					mMaiorItem = mTbl.Field<int>("Item") + 1;
				}

				rsMovimentoItem.Add("Item", mMaiorItem);
				rsMovimentoItem.Add("ItemControle", pbControleMov);
				rsMovimentoItem.Add("Controle", "@Controle", false);
			
				// The new Controle comes from RetornaId in the same batch as the insert. Replace
				// turns the quoted text '@Controle' in the generated statement into that variable.
				string vArray = "DECLARE @Controle float; ";
				vArray += "EXEC GERAL..RetornaId @Controle OUTPUT; ";
				vArray += "INSERT INTO GERAL.dbo.MovimentoItem " + rsMovimentoItem.Insert(false).Replace("'@Controle'", "@Controle");

				// If the insert fails, the fields are kept so the operator can try again.
				if (!Funcoes.ExecuteService(vArray, "GERAL", Guid.NewGuid())) return;

				// After an insert the form stays open and cleared for the next item, and
				// DelegateComando lets the caller refresh.
				Limpa_CamposItem();
                txtProduto.Focus();
				DelegateComando();
            }
			else
			{
				// An edit is saved in place, the global delegate function runs, and the window
				// closes.
				if (!Funcoes.ExecuteService("UPDATE MovimentoItem " + rsMovimentoItem.Update(false) + " WHERE Controle = " + pbControle, "GERAL", Guid.NewGuid())) return;

				Funcoes.ExecutaFuncaoDelegada(Funcoes.glDelegateFuncao);
				Close();
			}
		}

		/// <summary>
		/// Runs its body once. The order of steps matters: lookups are configured, the header is
		/// read, cached fields come from it, then the stored item or preset product is loaded, and
		/// the grid columns are built last.
		/// </summary>
		private void FrmPedidoLojasItem_Activated(object sender, EventArgs e)
		{
			if (!fAtivo)
			{
				CarregaListaPesquisa();
				Funcoes.glSql1 = "";
				// The inner joins on payment condition, operation type and fiscal nature mean an
				// order missing any of them returns no row. The message names the payment
				// condition and the window closes.
				Funcoes.glSql1 += " SELECT Movimento.Controle, Movimento.FormaPgto, Movimento.Natureza, Movimento.Forcli, Movimento.Filial, Movimento.TipoOperacaoCod, Movimento.ListaDePreco, Movimento.DataPedido, Movimento.Representante, Movimento.Nota, Movimento.TipoES, Movimento.Data, Movimento.Pedido, Movimento.StatusPedido,";
				Funcoes.glSql1 += " CondicoesPgto.Codigo AS CondPgtoCodigo, CondicoesPgto.Nome AS CondPgtoNome, CondicoesPgto.LimiteDesconto, CondicoesPgto.PermitirDescontoemPrecoPromocional, CondicoesPgto.NaoPermitirDesconto, CondicoesPgto.PermitirPrecoPromocional, CondicoesPgto.IndiceFormaPgto,";
				Funcoes.glSql1 += " TipoOperacao.TipoES AS TipoOperTipoES,";
				Funcoes.glSql1 += " ISNULL(Forcli.CodigoCidade, 0) AS ForcliCidade, ISNULL(Forcli.UF, '') AS ForcliUF,";
				Funcoes.glSql1 += " OperacoesFiscais.TipoOperacao AS TipoOperacaoCFOP, OperacoesFiscais.CodTipoES";
				Funcoes.glSql1 += " FROM Movimento";
				Funcoes.glSql1 += " INNER JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
				Funcoes.glSql1 += " INNER JOIN TipoOperacao ON Movimento.TipoOperacaoCod = TipoOperacao.Codigo";
				Funcoes.glSql1 += " INNER JOIN OperacoesFiscais ON Movimento.Natureza = OperacoesFiscais.Codigo";
				Funcoes.glSql1 += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
				Funcoes.glSql1 += " WHERE Controle = " + pbControleMov;

				fTblMovDados.OpenService(Funcoes.glSql1, "Movimento", "GERAL");
				if (fTblMovDados.EOF)
				{
					MessageBox.Show("Ops! Informe a Forma de Pgto!", "Vendara", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					Close();
					return;
				}

				fListaDePreco = pbListaDePreco > 0 ? pbListaDePreco : fTblMovDados.Field<int>("ListaDePreco");
				fDataPedido = fTblMovDados.Field<DateTime>("DataPedido");
				fVendedor = fTblMovDados.Field<int>("Representante");
				fFilial = fTblMovDados.Field<int>("Filial");
				fFormaPgto = fTblMovDados.Field<int>("FormaPgto");
				fForcli = fTblMovDados.Field<int>("Forcli");
				fForcliCidade = fTblMovDados.Field<int>("ForcliCidade");
				fForcliUF = fTblMovDados.Field<string>("ForcliUF");

				// The decimal places come from the company row. Every money field takes the same
				// number of places.
				sZeros = new string('0', Funcoes.glTblEmp.Field<int>("CasasDecimais"));

				txtValorUnitario.CasasDecimais = Funcoes.glTblEmp.Field<byte>("CasasDecimais");
				txtPercDesconto.CasasDecimais = Funcoes.glTblEmp.Field<byte>("CasasDecimais");
				txtValorDesconto.CasasDecimais = Funcoes.glTblEmp.Field<byte>("CasasDecimais");
				txtComissaoItem.CasasDecimais = Funcoes.glTblEmp.Field<byte>("CasasDecimais");
				txtTotalItem.CasasDecimais = Funcoes.glTblEmp.Field<byte>("CasasDecimais");

				fTipoEst_TipoOperacao = 0;
				// The stock type goes to the price procedure only when the
				// ValorConformeTipoEstoqueTipoOperacao setting is on.
				if (Funcoes.glPedidoLojasConfig.ValorConformeTipoEstoqueTipoOperacao)
					fTipoEst_TipoOperacao = fTblMovDados.Field<int>("TipoOperTipoES");

				SetaComboRetira(fTblMovDados.Field<int>("Filial"));
				SetaTitulo();
				Funcoes.PintaStatus(lblStatus, pbTipo);

				VerificaSeOperadorPermiteAlterarPreco();
				MostrarDados();

				// A preset product loads only for a new item, after the header values it needs for
				// pricing are cached.
				if (pbProduto > 0 && pbTipo == "N") CarregaDadosItem();

				//Se for Alteração, busca o Item
				if (pbTipo == "A")
				{
					Funcoes.glSql1 = "";
					Funcoes.glSql1 += " SELECT Item.Controle, Item.Produto, Item.Descricao, Item.UN, Item.Quantidade, Item.CodAliq, Item.NumeroSerie, Item.Loteamento, Item.OperadorAlt, Item.DataAlt, Item.QuantidadeCaixa, Item.Quantidade, Item.ValorUnitario,";
					Funcoes.glSql1 += " Item.ValorUnitarioAux, Item.ValorUnitarioInformado, Item.ComissaoItem, Item.PercDesconto, Item.ValorDesconto, Item.TotalItem, Item.Encomendar, Item.Item, Item.PrecoVenda, Item.FilialRetira, Item.ValorISSQN, Item.AliqISSQN,";
					Funcoes.glSql1 += " Aux.DataGarantia, Aux.NomeClassificacao, Aux.Controle AS CtrlAux";
					Funcoes.glSql1 += " FROM MovimentoItem AS Item";
					Funcoes.glSql1 += " LEFT JOIN MovimentoItemAux AS Aux ON Item.Controle = Aux.ControledoItem";
					Funcoes.glSql1 += " WHERE Item.Controle = " + pbControle;
					fTblMovItem.OpenService(Funcoes.glSql1, "MovimentoItem", "GERAL");
				}

				lblCusto.Visible = false;
				txtCusto.Visible = false;
				// An empty setting or "Não Mostrar" hides the cost. The known column names pick
				// the label text.
				if (Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens != "Não Mostrar" && Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens != "")
				{
					lblCusto.Visible = true;
					txtCusto.Visible = true;

					if (Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens == "CustoCompra") lblCusto.Text = "Custo Compra:";
					if (Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens == "CustoCompraInformado") lblCusto.Text = "Custo Informado:";
					if (Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens == "CustoReposicao") lblCusto.Text = "Custo Reposição:";
					if (Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens == "CustoMedio") lblCusto.Text = "Custo Médio:";
				}

				fEstoqueFilialVer = 0;
				// Without an operator row, the setting stays 0 and the full stock grid is shown.
				fTbl.OpenService($"SELECT EstoqueFilialVer, Permitir FROM Operador WHERE Codigo = {Funcoes.glCommander.Operador}", "Operador", "GERAL");
				if (!fTbl.EOF)
				{
					fEstoqueFilialVer = fTbl.Field<int>("EstoqueFilialVer");
				}

				fAtivo = true;

				GridMontaEstoque();
			}
		}

		/// <summary>
		/// The character is cast to Keys, so Enter ('\r', 13) reads as Keys.Return. Typing 'j' with
		/// "Gravar Itens Direto" checked and text present copies that text into the quantity,
		/// resets the code, and swallows the 'j' by setting KeyChar to 0.
		/// </summary>
		private void TxtProduto_KeyPress(object sender, KeyPressEventArgs e)
		{
			fTecla = (Keys)e.KeyChar;
			if (e.KeyChar == 'j' && chkGravarDireto.Checked && !txtProduto.Text.Equals(""))
			{
				txtQuantidadeCaixa.Text = Funcoes.vbLeft(txtProduto.Text, txtProduto.ToString().Length);
				txtProduto.SetaPadrao();
				txtProduto.Focus();
				e.KeyChar = (char)0;
			}
		}

		/// <summary>
		/// Loads the product, then its price with the product's registered unit and all client
		/// arguments. The fallback price is the register's ExPrecoVenda.
		/// </summary>
		private void CarregaDadosProduto()
		{
			mSql = "";
			mSql += " SELECT PrecoPauta, TributacaoICMS, Inativo, ClienteObrigatorio, Unidade, ExPrecoVenda, Nome, Codigo, Referencia, MesesGarantia, Fornecedor, ValorAdicional, ControlarNumSerie, Grupo, BalancaTipo, GrupoPreco, ToleranciaInf, ToleranciaSup, IPI, Comissao, QuantidadeTotal, Aliq, ControleEstoque, NaoPermitirDesconto, NCM, Categoria, FarmaciaPopular, AlterarNome";
			mSql += " FROM Produto";
			mSql += " WHERE Codigo = " + Funcoes.SoNumeros(txtProduto.Text);

			fTblProduto.OpenService(mSql, "Produto", "GERAL");
			if (!fTblProduto.EOF)
			{

				mSql = "";
				mSql += " DECLARE @ValorUnit MONEY;";
				mSql += " DECLARE @ListaPromocional MONEY;";
				mSql += $" EXEC BuscaValorUnitario {Funcoes.SoNumeros(txtProduto.Text)}, {fListaDePreco}, '{TextoSql(fTblProduto.Field<string>("Unidade"))}', '{Funcoes.Format(fDataPedido, "yyyy/MM/dd")}', {fTipoEst_TipoOperacao}, {fForcli}, {fVendedor}, 0, {fFilial}, {fFormaPgto}, {fForcliCidade}, '', '{TextoSql(fForcliUF)}', 0, 0, {NumeroSql(txtQuantidadeCaixa.Text)}, 0, 0, 0, @ValorUnit output;";
				mSql += " SELECT ISNULL(@ValorUnit, 0) AS ValorUnitario, ISNULL(@ListaPromocional, 0) AS ListaPromocional;";

				fTbl.OpenService(mSql, "Produto", "GERAL");

				if (!fTbl.EOF)
				{
					fValorTabela = fTbl.Field<decimal>("ValorUnitario");
					fListaPromocional = fTbl.Field<int>("ListaPromocional");
				}

				//Se nenhuma lista de preço for encontrada, busca do Cadastro de Produto
				if (fValorTabela == 0)
				{
					fValorTabela = fTblProduto.Field<decimal>("ExPrecoVenda");
				}

				// With a price above 0, the quantity becomes total divided by price with 3
				// decimals, which serves scale barcodes. For example, 19.90 / 9.95 gives 2.000.
				// The price field then gets the table price.
				if (fValorTabela > 0)
				{
					txtQuantidadeCaixa.Text = Funcoes.Format(Funcoes.CDec(txtTotalItem.Text) / fValorTabela, "0.000");
					txtValorUnitario.Text = fValorTabela.ToString();
				}

				CalculaTotalItem();

				int pbCodigoProduto = Funcoes.CampoValor_INT(fTblProduto, "Codigo");
				MostraImagemProduto(pbCodigoProduto);
			}
		}
		/// <summary>
		/// Gross = quantity × unit price. A percent above 0 takes precedence. Otherwise a value
		/// discount gives the percent, but only when the gross is above 0. For example, 3 × 10.00 =
		/// 30.00 with 10% gives a discount of 3.00 and a total of 27.00.
		/// </summary>
		private void CalculaTotalItem()
		{
			decimal Total = Funcoes.CDec(txtQuantidadeCaixa.Text) * Funcoes.CDec(txtValorUnitario.Text);
			if (Funcoes.CDec(txtPercDesconto.Text) > 0)
			{
				decimal Desconto = Total * (Funcoes.CDec(txtPercDesconto.Text) / 100);

				txtValorDesconto.Text = Desconto.ToString(true, 2);
				txtTotalItem.Text = (Total - Desconto).ToString(true, Funcoes.glTblEmp.Field<byte>("CasasDecimais"));
			}
			else
			{
				if (Funcoes.CDec(txtValorDesconto.Text) > 0 && Total > 0)
				{
					decimal VlDesconto = Funcoes.CDec(txtValorDesconto.Text);
					decimal PercDesc = (Funcoes.CDec(txtValorDesconto.Text) / Total) * 100;

					// Writing the percent raises its TextChanged, which runs this method again
					// through the percent branch and rewrites the value discount and the total.
					txtPercDesconto.Text = PercDesc.ToString(true, Funcoes.glTblEmp.Field<byte>("CasasDecimais"));
					txtTotalItem.Text = (Total - VlDesconto).ToString(true, Funcoes.glTblEmp.Field<byte>("CasasDecimais"));
				}
				else
				{
					txtTotalItem.Text = Total.ToString(true, Funcoes.glTblEmp.Field<byte>("CasasDecimais"));
				}
			}
		}

		/// <summary>
		/// Shows the lowest-Controle file of tipo 0 for the product, loaded as its "tn_" file from
		/// glURLImagens. Any load failure is ignored and leaves the picture empty.
		/// </summary>
		private void MostraImagemProduto(int byCodigoProduto)
		{
			picProduto.Image = null;

			Recordset mTbl = new Recordset();
			string sql = "Select top 1 * from ProdutoArquivo where tipo = 0 and produto = " + byCodigoProduto + " order by Controle ";

			mTbl.OpenService(sql, "ProdutoArquivo", "GERAL");
			if (!mTbl.EOF)
			{
				try
				{
					picProduto.Load(Funcoes.glURLImagens + "tn_" + mTbl.Field<string>("Arquivo"));
				}
				catch { }
			}
		}

		/// <summary>
		/// F4 opens the search for the focused TextBoxEx, and Escape closes the form. fTecla is set
		/// last, so the product LostFocus later sees F4 and skips its own lookup.
		/// </summary>
		private void FrmPedidoLojasItem_KeyDown(System.Object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4)
			{
				if (ActiveControl is TextBoxEx fActiveControl)
				{
					Funcoes.ProcuraCadastroGeral(fActiveControl, "", 1, "");
				}
			}
			if (e.KeyCode == Keys.Escape)
				Close();

			fTecla = e.KeyCode;
		}

		/// <summary>
		/// Called once from the guarded first activation, since each call adds more handlers to the
		/// same controls. It sets the product field's lookup SQL, name target and service.
		/// </summary>
		private void CarregaListaPesquisa()
		{
			txtProduto.Sql = "SELECT Codigo, Nome FROM Produto WHERE Codigo = ?";
			txtProduto.txtNome = txtNomeProduto;
			txtProduto.Base = "GERAL";
			txtProduto.Service = Funcoes.glServico;

			txtProduto.TextChanged += (s, ev) => 
			{
				txtProduto.Existe = false;
			};

			txtProduto.Leave += (s, ev) =>
			{
				txtProduto.ProcuraCadastroLocal("geral", true);
			};

			// The list button uses the PRODUTOSPRECO list when it exists, otherwise PRODUTOS.
			cmdListaProduto.Click += (s, ev) => 
			{
				fUnidadeSelecionadaF4 = "";
                fTbl.OpenService("SELECT Codigo FROM ListaPesquisa WHERE NomeLista = 'PRODUTOSPRECO'", "ListaPesquisa", "GERAL");
                if (!fTbl.EOF)
                {
					txtProduto.ListaPesquisa = "PRODUTOSPRECO";
				} else {
					txtProduto.ListaPesquisa = "PRODUTOS";
				}
				Funcoes.ProcuraCadastroGeral(txtProduto, "", 1, "");
				if (txtProduto.Text != "0")
				{
					if (txtProduto.Text != "")
					{
						// A result such as "123-CX" is split: InStr finds "-" at 4, so the unit is
						// "CX" and the code is "123".
						int InStrPos = Strings.InStr(1, txtProduto.Text, "-");
						if (InStrPos > 0)
						{
							fUnidadeSelecionadaF4 = Strings.Mid(txtProduto.Text, InStrPos + 1);
							txtProduto.Text = Funcoes.SoNumeros(Strings.Left(txtProduto.Text, InStrPos - 1));
						}
					}
				}
			};
		}

		/// <summary>
		/// Resets the line after an insert so the next item starts blank, and reselects the pickup
		/// branch for the order's branch.
		/// </summary>
		private void Limpa_CamposItem()
		{
			txtProduto.SetaPadrao();
			txtNomeProduto.SetaPadrao();
			txtQuantidadeUn.SetaPadrao();
			txtQuantidadeCaixa.SetaPadrao();
			cmbUnidade.Items.Clear();
			txtTotalItem.SetaPadrao();
			txtValorUnitario.SetaPadrao();
			txtValorDesconto.SetaPadrao();
			chkEncomendar.Checked = false;
			fPromocao = 0;
			lblObs.Visible = false;
			txtComissaoItem.SetaPadrao();
			picProduto.Image = null;
			SetaComboRetira(fTblMovDados.Field<int>("Filial"));
			txtCusto.Text = "0,00";
		}

		/// <summary>
		/// Branches come from the CRP0001 base. With the FilialDeposito setting at "1", the
		/// ordering puts the company's deposit branch last (its CASE value is 1, the rest 0). Items
		/// read "05 - Apelido", or just "05" when there is no nickname.
		/// </summary>
		private void CarregaCMBRetira()
		{
			cmbRetira.Items.Clear();
			if (Funcoes.glPedidoLojasConfig.FilialDeposito == "1")
				fTbl.OpenService($"SELECT Codigo, Apelido FROM Filial ORDER BY CASE WHEN Codigo = {Funcoes.glTblEmp.Field<string>("FilialDeposito")} THEN 1 ELSE 0 END", "Filial", "CRP0001");
			else
				fTbl.OpenService($"SELECT Codigo, Apelido FROM Filial ORDER BY Codigo", "Filial", "CRP0001");
			while (!fTbl.EOF)
			{
				if (!fTbl.Field<string>("Apelido").Equals(""))
				{
					cmbRetira.Items.Add(Funcoes.Format(fTbl.Field<string>("Codigo"), "00") + " - " + fTbl.Field<string>("Apelido"));
				}
				else
				{
					cmbRetira.Items.Add(Funcoes.Format(fTbl.Field<string>("Codigo"), "00"));
				}
				fTbl.MoveNext();
			}
		}

		/// <summary>
		/// For branch 1 the loop selects each item in turn and leaves the last one selected. For
		/// any other branch the selection is not changed.
		/// </summary>
		private void SetaComboRetira(int byFilial)
		{
			for (int item = 0; item < cmbRetira.Items.Count; item++)
			{
				if (byFilial == 1)
				{
					cmbRetira.SelectedIndex = item;
				}
			}
		}
	}
}
