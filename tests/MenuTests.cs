/*
 * Drives the main menu and the lookup list as a user would. A tile is found by its text in the
 * control tree, pressed and clicked, and the test checks the screen it opened and the shared
 * callback in Funcoes.glDelegateFuncao. The lookup tests open FrmPesquisa from a code box through
 * Funcoes.ProcuraCadastroGeral and act inside its modal loop, either choosing a row or using the
 * grid's keys. Each test logs in as operator 1 first, since the screens read the global state the
 * login fills.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PedidoLojas.Net;
using PedidoLojas.Net.Telas;
using Xunit;
using static PedidoLojas.Net.Tests.Teste;

namespace PedidoLojas.Net.Tests
{
    /// <summary>The main menu: a tile's click opens its screen and gives back the callback a child screen had set.</summary>
    public class MenuTests
    {
        /// <summary>
        /// Depth-first: returns the control itself when it is a command button with that text,
        /// otherwise the first match among its children, or null when the subtree has none.
        /// </summary>
        private static Control Procurar(Control byPai, string byTexto) =>
            byPai.Text == byTexto && byPai is Namtuk.MyCommandButtonNET ? byPai : byPai.Controls.Cast<Control>().Select(c => Procurar(c, byTexto)).FirstOrDefault(c => c != null);

        [Fact]
        public void TileAbreATelaEDevolveOCallbackDaTelaFilha()
        {
            Assert.Empty(Dialogos.Responder(() => FrmLogin.Entrar("1", "1234")));
            FrmPrincipal menu = new FrmPrincipal();
            Funcoes.glPrincipal = menu;
            menu.Show();
            bool atualizou = false;
            Action atualizarLista = () => atualizou = true;
            Funcoes.glDelegateFuncao = atualizarLista;

            Control tile = Procurar(menu, "Configurações");
            // OnMouseDown is protected, so it is reached through reflection; it is raised before
            // PerformClick, in the order a real mouse press and click come.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            ((Button)tile).PerformClick();

            Form aberta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FrmConfig);
            Assert.NotNull(aberta);
            Assert.Equal("Configurações", aberta.Text);
            // The same delegate instance, not yet run: opening the tile's screen leaves the
            // callback set before it in place without calling it.
            Assert.Same(atualizarLista, Funcoes.glDelegateFuncao);
            Assert.False(atualizou);
            aberta.Close();
            menu.Close();
        }

        /// <summary>The customer code box (list FORCLI) with its name box, after the login.</summary>
        private static TextBox.Net.TextBoxEx CaixaCliente(System.Windows.Forms.TextBox byNome)
        {
            Assert.Empty(Dialogos.Responder(() => FrmLogin.Entrar("1", "1234")));
            return new TextBox.Net.TextBoxEx
            {
                ListaPesquisa = "FORCLI", Base = "GERAL", Sql = "SELECT Codigo, Nome FROM Forcli WHERE Codigo = ?", txtNome = byNome, Service = Funcoes.glServico
            };
        }

        [Fact]
        public void F4NaCaixaAbreAListaEDevolveOCodigoComONome()
        {
            System.Windows.Forms.TextBox nome = new System.Windows.Forms.TextBox();
            TextBox.Net.TextBoxEx caixa = CaixaCliente(nome);

            // Responder<FrmPesquisa> runs the lookup and hands the open list to the lambda;
            // selecting the row with code 1 and calling Retornar fills the code box and, through
            // txtNome, the name box.
            Dialogos.Responder<FrmPesquisa>(() => Funcoes.ProcuraCadastroGeral(caixa), lista =>
            {
                DataGridView grade = lista.Controls.Find("dgvLista", true).OfType<DataGridView>().First();
                grade.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "1").Selected = true;
                lista.Retornar();
            });

            Assert.Equal("1", caixa.Text);
            Assert.Equal("MARIA DA SILVA", nome.Text);
        }

        [Fact]
        public void TeclasDaListaNaGradeEscolhemAColunaEFecham()
        {
            TextBox.Net.TextBoxEx caixa = CaixaCliente(new System.Windows.Forms.TextBox());
            int coluna = -1;
            bool aberta = true;
            // F1 on the grid searches by the list's first column (the list opens on the second); Esc closes the list with nothing chosen.
            Dialogos.Responder<FrmPesquisa>(() => Funcoes.ProcuraCadastroGeral(caixa), lista =>
            {
                DataGridView grade = lista.Controls.Find("dgvLista", true).OfType<DataGridView>().First();
                grade.Focus();
                Tecla(grade, Keys.F1);
                coluna = lista.Combo1.SelectedIndex;
                Tecla(grade, Keys.Escape);
                aberta = lista.Visible;
                if (aberta) lista.Close();
            });
            // Index 0 is the first column in Combo1, so F1 moved the search off the second column
            // the list starts on.
            Assert.Equal(0, coluna);
            Assert.False(aberta);
            // Esc chose nothing, so the code box stays empty.
            Assert.Equal("", caixa.Text);
        }
    }
}
