using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PedidoLojas.Net.Properties;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// The main menu that FrmLogin opens (Funcoes.glPrincipal): one UcModuloComImagem tile per
    /// top-level screen. A tile's click stores its text in glPrincipal_STRING and runs
    /// glDelegateFuncao, which the menu points at AbrirTela just before.
    /// </summary>
    public partial class FrmPrincipal : Form
    {
        private readonly Dictionary<string, Func<Form>> fTelas = new Dictionary<string, Func<Form>>();
        private Action fDelegateAnterior;

        public FrmPrincipal()
        {
            InitializeComponent();
            lblOperador.Text = "Operador: " + Funcoes.glOperCodigo + " - " + Funcoes.glOperNome + "   Terminal: " + Funcoes.glTerminalCodigo;

            AdicionarModulo("Pedido Lojas", Resources.logo);
            AdicionarTela("Venda Rápida", Resources.shoping_cart_26, () => new FrmVendaRapida());
            AdicionarTela("Pedidos", Resources.shoping_cart_26, () => new FrmListaPedido());
            AdicionarTela("Clientes", Resources.Cliente, () => new FrmListaCliente { pbNomeLista = "Forcli" });
            AdicionarTela("Extrato do Cliente", Resources.Cliente, () => new FrmExtratoCliente());
            AdicionarTela("Devolução", Resources.Estoque24, () => new FrmDevolucao());
            AdicionarTela("Boletim de Caixa", Resources.Home, () => new FrmBoletimCaixa());
            AdicionarTela("Configurações", Resources.ConfigUsuario, () => new PedidoLojas.Net.FrmConfig());
            AdicionarTela("Telas", Resources.Produto, () => new frmTela { pbGuid = EscolherTela() });
        }

        private UcModuloComImagem NovoTile(string byTexto, Bitmap byImagem)
        {
            UcModuloComImagem tile = new UcModuloComImagem();
            tile.DefinirComprimento(pnlMenu.ClientSize.Width - 12);
            tile.addTexto(byTexto, 10);
            tile.AddImage(byImagem, 5);
            tile.EsticarImagem();
            tile.SetMouseHoverColor(pnlMenu.BackColor, Color.FromArgb(15, 86, 130));
            pnlMenu.Controls.Add(tile);
            return tile;
        }

        private void AdicionarModulo(string byTexto, Bitmap byImagem)
        {
            UcModuloComImagem tile = NovoTile(byTexto, byImagem);
            tile.SetTag("[MODULO]");
            tile.Negrito();
        }

        /// <summary>A tile that opens the screen byCriar makes.</summary>
        private void AdicionarTela(string byTexto, Bitmap byImagem, Func<Form> byCriar)
        {
            UcModuloComImagem tile = NovoTile(byTexto, byImagem);
            tile.SetTag(byTexto);
            fTelas[byTexto] = byCriar;
            // Before the tile's own Click runs glDelegateFuncao, the menu takes it over; what a
            // child screen had put there is given back once the tile is dispatched.
            tile.AddMenu().MouseDown += (s, e) => AssumirDelegate();
            tile.AddMenu().KeyDown += (s, e) => AssumirDelegate();
        }

        private void AssumirDelegate()
        {
            if (Funcoes.glDelegateFuncao == AbrirTela) return;
            fDelegateAnterior = Funcoes.glDelegateFuncao;
            Funcoes.glDelegateFuncao = AbrirTela;
        }

        /// <summary>The saved screen picked in the search list TELA (its Guid) for frmTela to edit; "" (none picked) is a new one.</summary>
        private static string EscolherTela() => Funcoes.Pesquisar.MontaListaSQL("TELA") ? Funcoes.Pesquisar.pbCodigo ?? "" : "";

        /// <summary>Opens the screen of the tile named in glPrincipal_STRING.</summary>
        public void AbrirTela()
        {
            Funcoes.glDelegateFuncao = fDelegateAnterior;
            if (fTelas.TryGetValue(Funcoes.glPrincipal_STRING, out Func<Form> criar))
                AbrirAjustarFormulario(criar(), Funcoes.glPrincipal_STRING, 0, "");
        }

        /// <summary>Opens a screen as a window of the menu, titled byTitulo.</summary>
        public void AbrirAjustarFormulario(Form byFormulario, string byTitulo, int byOpcao, string byParametro)
        {
            byFormulario.Text = byTitulo;
            byFormulario.StartPosition = FormStartPosition.CenterScreen;
            byFormulario.Show(this);
        }
    }
}
