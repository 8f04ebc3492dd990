using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PedidoLojas.Net;
using PedidoLojas.Net.Telas;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>The main menu: a tile's click opens its screen and gives back the callback a child screen had set.</summary>
    public class MenuTests
    {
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
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            ((Button)tile).PerformClick();

            Form aberta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FrmConfig);
            Assert.NotNull(aberta);
            Assert.Equal("Configurações", aberta.Text);
            Assert.Same(atualizarLista, Funcoes.glDelegateFuncao);
            Assert.False(atualizou);
            aberta.Close();
            menu.Close();
        }

        [Fact]
        public void F4NaCaixaAbreAListaEDevolveOCodigoComONome()
        {
            Assert.Empty(Dialogos.Responder(() => FrmLogin.Entrar("1", "1234")));
            System.Windows.Forms.TextBox nome = new System.Windows.Forms.TextBox();
            TextBox.Net.TextBoxEx caixa = new TextBox.Net.TextBoxEx
            {
                ListaPesquisa = "FORCLI", Base = "GERAL", Sql = "SELECT Codigo, Nome FROM Forcli WHERE Codigo = ?", txtNome = nome, Service = Funcoes.glServico
            };

            Dialogos.Responder<FrmPesquisa>(() => Funcoes.ProcuraCadastroGeral(caixa), lista =>
            {
                DataGridView grade = lista.Controls.Find("dgvLista", true).OfType<DataGridView>().First();
                grade.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "1").Selected = true;
                lista.Retornar();
            });

            Assert.Equal("1", caixa.Text);
            Assert.Equal("MARIA DA SILVA", nome.Text);
        }
    }
}
