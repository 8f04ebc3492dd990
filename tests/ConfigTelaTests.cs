/*
 * Drives the settings screen and the screen designer through their forms, the way a user would,
 * and checks both the controls and the database rows they write. Each test logs in first, then
 * opens forms and sends them key presses (F3, F5, F6, Escape) or button clicks. The helpers Tela
 * and CamposSalvos read the saved rows directly, so the database can be compared with what Grade
 * reads from the form's grid. The tests share the globals in Funcoes and a stored default entry,
 * which is put back in a finally block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net;
using PedidoLojas.Net.Telas;
using TextBox.Net;
using Xunit;
using static PedidoLojas.Net.Tests.Teste;

namespace PedidoLojas.Net.Tests
{
    /// <summary>The settings screen (tile "Configurações") and the screen designer (tile "Telas": frmTela, frmTelaCampo).</summary>
    public class ConfigTelaTests
    {
        /// <summary>
        /// Name of the stored default that chk1 on the settings screen writes, as the text "True"
        /// or "False".
        /// </summary>
        private const string Chave = "PedidoLojasIniciarVendaCorpoPedido";

        /// <summary>
        /// Calls the form's OnKeyDown directly with the key, so the form's key handlers run without
        /// a real key press.
        /// </summary>
        private static void Tecla(Form byForm, Keys byTecla) => Chamar(byForm, "OnKeyDown", new KeyEventArgs(byTecla));

        private static void Entrar()
        {
            // Asserts that the login showed no message box, since Responder returned an empty list
            // of texts.
            Assert.Empty(Dialogos.Responder(() => FrmLogin.Entrar("1", "1234")));
            // Clears any delegate left by an earlier test; saving a screen calls this delegate,
            // and the field test counts those calls.
            Funcoes.glDelegateFuncao = null;
        }

        [Fact]
        public void IniciarVendasPeloCorpoDoPedidoGravaLeEVendaRapidaSegue()
        {
            Entrar();
            // Kept so the finally block can restore the setting, because the loop below overwrites
            // it with both values.
            string antes = Funcoes.BuscaEntradaPadrao(Chave);
            try
            {
                // One round with the box checked and one unchecked, so each round saves a value
                // that differs from the one before it.
                foreach (bool marcar in new[] { true, false })
                {
                    FrmConfig config = new FrmConfig();
                    config.Show();
                    Campo<CheckBox>(config, "chk1").Checked = marcar;
                    Campo<Namtuk.MyCommandButtonNET>(config, "cmdSalvar").PerformClick();
                    // Saving the settings also disposes the form.
                    Assert.True(config.IsDisposed);
                    Assert.Equal(marcar ? "True" : "False", Funcoes.BuscaEntradaPadrao(Chave));

                    // Read back by the screen, and by the quick sale once the settings are loaded again.
                    config = new FrmConfig();
                    config.Show();
                    Assert.Equal(marcar, Campo<CheckBox>(config, "chk1").Checked);
                    config.Close();
                    // The quick sale reads the loaded settings, so they are loaded again before it
                    // opens; otherwise it would see the earlier value.
                    Funcoes.BuscarConfiguracoesPedidoLojas();
                    FrmVendaRapida venda = new FrmVendaRapida();
                    Dialogos.Responder(() => { venda.Show(); Chamar(venda, "OnActivated", EventArgs.Empty); });
                    // Checked makes the quick sale start on tabPage2, and unchecked on tabPage1.
                    Assert.Equal(marcar ? "tabPage2" : "tabPage1", Campo<TabControl>(venda, "tabControl1").SelectedTab.Name);
                    Dialogos.Responder(() => venda.Close());
                }
            }
            finally
            {
                // Restores the value read before the test, whatever the loop left behind.
                Funcoes.GravaEntradaPadrao(Chave, antes);
            }
        }

        /// <summary>The saved screen named byNome: its Guid and description ("" when there is none).</summary>
        private static (string guid, string descricao) Tela(string byNome)
        {
            Recordset rs = new Recordset();
            rs.OpenService("SELECT Guid, Descricao FROM Tela WHERE Nome = '" + byNome + "'", "Tela");
            // No row gives ("", ""), so callers treat an empty Guid as "not saved".
            return rs.EOF ? ("", "") : (rs.Field<Guid>("Guid").ToString(), rs.Field<string>("Descricao"));
        }

        [Fact]
        public void TelaNovaGravaAlteraDesfazEExclui()
        {
            Entrar();
            // Eight hex digits from a new Guid, for example "TELA3f9a1c2b", keep each run's screen
            // name apart from rows saved by earlier runs.
            string nome = "TELA" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // New (as the tile opens it): the name is required; saving closes the form.
            frmTela tela = new frmTela { pbGuid = "" };
            tela.Show();
            // An empty pbGuid opens the form for a new screen; F3 without a name gives exactly one
            // message and saves nothing.
            Assert.Equal(new[] { "NOME é obrigatório !" }, Dialogos.Responder(() => Tecla(tela, Keys.F3)));
            Campo<TextBoxEx>(tela, "txtNome").Text = nome;
            Campo<TextBoxEx>(tela, "txtDescricao").Text = "Cadastro de teste";
            Assert.Empty(Dialogos.Responder(() => Tecla(tela, Keys.F3)));
            Assert.True(tela.IsDisposed);
            // Looked up by name, because the new screen's Guid is only known once it has been
            // saved.
            string guid = Tela(nome).guid;
            Assert.NotEqual("", guid);

            // Edit, undo (the tile "Telas" opens the screen picked in its list): the saved description comes back.
            if (!(Funcoes.glPrincipal is FrmPrincipal menu) || menu.IsDisposed) Funcoes.glPrincipal = new FrmPrincipal();
            // The menu opens the screen that matches this text, here the search list of saved
            // screens.
            Funcoes.glPrincipal_STRING = "Telas";
            Dialogos.Responder<FrmPesquisa>(() => ((FrmPrincipal)Funcoes.glPrincipal).AbrirTela(), lista =>
            {
                DataGridView grade = lista.Controls.Find("dgvLista", true).OfType<DataGridView>().First();
                // Picks the row whose first cell holds the Guid just saved; Retornar then opens
                // that screen.
                grade.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == guid).Selected = true;
                lista.Retornar();
            });
            // The form that was just opened is the last frmTela among the open forms.
            tela = Application.OpenForms.OfType<frmTela>().Last();
            Assert.Equal(nome, Campo<TextBoxEx>(tela, "txtNome").Text);
            // A screen that was loaded stays read-only until F5 turns on editing.
            Assert.False(Campo<TextBoxEx>(tela, "txtDescricao").Enabled);
            Tecla(tela, Keys.F5);
            Assert.True(Campo<TextBoxEx>(tela, "txtDescricao").Enabled);
            Campo<TextBoxEx>(tela, "txtDescricao").Text = "Desfeita";
            // Escape drops the typed text, loads the saved description again and locks the box
            // once more.
            Tecla(tela, Keys.Escape);
            Assert.Equal("Cadastro de teste", Campo<TextBoxEx>(tela, "txtDescricao").Text);
            Assert.False(Campo<TextBoxEx>(tela, "txtDescricao").Enabled);

            // Edit, save.
            Tecla(tela, Keys.F5);
            Campo<TextBoxEx>(tela, "txtDescricao").Text = "Cadastro alterado";
            Assert.Empty(Dialogos.Responder(() => Tecla(tela, Keys.F3)));
            // The same Guid with the new description shows that saving an edited screen updates
            // its row and does not insert a new one.
            Assert.Equal((guid, "Cadastro alterado"), Tela(nome));

            // Delete: No keeps it, Yes removes it.
            tela = new frmTela { pbGuid = guid };
            tela.Show();
            Assert.Equal("Cadastro alterado", Campo<TextBoxEx>(tela, "txtDescricao").Text);
            // Answering No keeps the row; the form stays open for the second attempt.
            Assert.Equal(new[] { "Confirma exclusão?" }, Dialogos.Responder(() => Tecla(tela, Keys.F6), DialogResult.No));
            Assert.Equal(guid, Tela(nome).guid);
            // Answering Yes deletes the row and closes the form, and Tela then returns "".
            Assert.Equal(new[] { "Confirma exclusão?" }, Dialogos.Responder(() => Tecla(tela, Keys.F6), DialogResult.Yes));
            Assert.True(tela.IsDisposed);
            Assert.Equal("", Tela(nome).guid);
        }

        /// <summary>The fields of the screen byGuid as saved, in order: "Ordem|Nome|Componente|AoLadoDoAnterior".</summary>
        private static string[] CamposSalvos(string byGuid)
        {
            Recordset rs = new Recordset();
            // Sorted by Ordem, so the array follows the field order and can be compared position
            // by position.
            rs.OpenService("SELECT Ordem, Nome, ComponenteCodigo, AoLadoDoAnterior FROM TelaCampo WHERE TelaGuid = '" + byGuid + "' ORDER BY Ordem", "TelaCampo");
            var linhas = new System.Collections.Generic.List<string>();
            for (; !rs.EOF; rs.MoveNext())
                linhas.Add(rs.Field<int>("Ordem") + "|" + rs.Field<string>("Nome") + "|" + rs.Field<int>("ComponenteCodigo") + "|" + rs.Field<int>("AoLadoDoAnterior"));
            return linhas.ToArray();
        }

        /// <summary>The field grid of frmTela as shown: "Ordem|Campo|Componente|Posicao".</summary>
        private static string[] Grade(frmTela byTela) =>
            Campo<PedidoLojas.Net.UserControls.UcGrid>(byTela, "ucGridLista").GetDataGridView().Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["Ordem"].Value + "|" + r.Cells["Campo"].Value + "|" + r.Cells["Componente"].Value + "|" + r.Cells["Posicao"].Value).ToArray();

        private static void Selecionar(frmTela byTela, int byLinha)
        {
            DataGridView grade = Campo<PedidoLojas.Net.UserControls.UcGrid>(byTela, "ucGridLista").GetDataGridView();
            // The move, delete and double-click handlers act on the current row, which this line
            // sets.
            grade.CurrentCell = grade.Rows[byLinha].Cells["Campo"];
        }

        /// <summary>Opens the field form with the button byBotao of the screen and fills and saves it (F3). byPropriedades: the
        /// property inputs expected in panel1, "name=value" for one to fill.</summary>
        private static void GravarCampo(frmTela byTela, string byBotao, string byNome, int byComponente, int byPosicao, params string[] byPropriedades)
        {
            Campo<Button>(byTela, byBotao).PerformClick();
            // Single also asserts that exactly one field form is open, which is why every test
            // closes the ones it opens.
            frmTelaCampo campo = Application.OpenForms.OfType<frmTelaCampo>().Single();
            Campo<TextBoxEx>(campo, "txtNome").Text = byNome;
            Campo<ComboBox>(campo, "cmbComponente").SelectedValue = byComponente;
            // Index 0 is shown as "Abaixo do Anterior" and index 1 as "Ao Lado do Anterior".
            Campo<ComboBox>(campo, "cmbAoLadoDoAnterior").SelectedIndex = byPosicao;
            // The inputs in panel1, labels left out, must match the expected names in order; each
            // entry's name is the text before '='.
            Assert.Equal(byPropriedades.Select(p => p.Split('=')[0]), Campo<Panel>(campo, "panel1").Controls.Cast<Control>().Where(c => !(c is Label)).Select(c => c.Name).ToArray());
            // Only entries that contain '=' are filled. For example,
            // "cmbPropriedadeTipoCampo=1-Número" sets that input's text to "1-Número".
            foreach (string p in byPropriedades.Where(p => p.Contains("=")))
                Campo<Panel>(campo, "panel1").Controls[p.Split('=')[0]].Text = p.Split('=')[1];
            Assert.Empty(Dialogos.Responder(() => Tecla(campo, Keys.F3)));
            Assert.True(campo.IsDisposed);
        }

        [Fact]
        public void CamposDaTelaIncluiAlteraMoveExcluiERenumera()
        {
            Entrar();
            Funcoes.glPrincipal = new FrmPrincipal();
            // The screen row is written straight through its data class; once saved, its fGuid is
            // the key of the form opened below.
            var nova = new PedidoLojas.Net.ado.Tela { fGuid = "", fNome = "TELA" + Guid.NewGuid().ToString("N").Substring(0, 8), fDescricao = "Campos" };
            Assert.True(nova.Gravar());
            int atualizadas = 0;
            // Counts the calls to the delegate; saving the screen should call it exactly once.
            Funcoes.glDelegateFuncao = () => atualizadas++;
            frmTela tela = new frmTela { pbGuid = nova.fGuid };
            tela.Show();
            Assert.Empty(Grade(tela));

            // Three fields; the inputs of the properties follow the component chosen, and the values filled are saved with the field.
            GravarCampo(tela, "cmdNovo", "Codigo", 1, 0, "txtPropriedadeHeight", "txtPropriedadeListaPesquisa", "txtPropriedadeMascara", "txtPropriedadeMaxLength",
                "txtPropriedadeName", "txtPropriedadeSql", "txtPropriedadeTabIndex", "txtPropriedadeText=Código", "cmbPropriedadeTipoCampo=1-Número", "txtPropriedadeWidth");
            // Component 2 with position 1 places the field beside the one before it, and its Name
            // property is filled with "chkAtivo".
            GravarCampo(tela, "cmdNovo", "Ativo", 2, 1, "txtPropriedadeName=chkAtivo", "txtPropriedadeTabIndex", "txtPropriedadeText", "txtPropriedadeWidth");
            GravarCampo(tela, "cmdNovo", "Tipo", 3, 0, "txtPropriedadeName", "txtPropriedadeTabIndex", "txtPropriedadeText", "txtPropriedadeWidth");
            Assert.Equal(new[] { "1|Codigo|TextBoxEx|Abaixo do Anterior", "2|Ativo|CheckBox|Ao Lado do Anterior", "3|Tipo|ComboBox|Abaixo do Anterior" }, Grade(tela));

            // Edit the second (double-click): its values are loaded, each saved property value (Name) in its own input; the
            // new name is saved.
            Selecionar(tela, 1);
            // Calls the double-click handler directly, on column 1 of the row just made current.
            Chamar(tela, "Grid_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 1));
            frmTelaCampo alterar = Application.OpenForms.OfType<frmTelaCampo>().Single();
            Assert.Equal("Ativo", Campo<TextBoxEx>(alterar, "txtNome").Text);
            Assert.Equal(2, Campo<ComboBox>(alterar, "cmbComponente").SelectedValue);
            Assert.Equal(1, Campo<ComboBox>(alterar, "cmbAoLadoDoAnterior").SelectedIndex);
            // Only Name was filled when the field was saved, so every other property input comes
            // back empty.
            Assert.Equal(new[] { "txtPropriedadeName=chkAtivo", "txtPropriedadeTabIndex=", "txtPropriedadeText=", "txtPropriedadeWidth=" },
                Campo<Panel>(alterar, "panel1").Controls.Cast<Control>().Where(c => !(c is Label)).Select(c => c.Name + "=" + c.Text));
            Campo<TextBoxEx>(alterar, "txtNome").Text = "Inativo";
            Assert.Empty(Dialogos.Responder(() => Tecla(alterar, Keys.F3)));

            // Move the third up, then the first down.
            Selecionar(tela, 2);
            Campo<Button>(tela, "cmdUp").PerformClick();
            Selecionar(tela, 0);
            Campo<Button>(tela, "cmdDown").PerformClick();
            // Starting from Codigo, Inativo, Tipo, moving Tipo up gives Codigo, Tipo, Inativo;
            // moving Codigo down then gives Tipo, Codigo, Inativo, each numbered by its new place.
            Assert.Equal(new[] { "1|Tipo|ComboBox|Abaixo do Anterior", "2|Codigo|TextBoxEx|Abaixo do Anterior", "3|Inativo|CheckBox|Ao Lado do Anterior" }, Grade(tela));

            // Delete the first: the others are numbered again from 1.
            Selecionar(tela, 0);
            Assert.Equal(new[] { "Confirma exclusão?" }, Dialogos.Responder(() => Campo<Button>(tela, "cmdExcluir").PerformClick(), DialogResult.Yes));
            // Deleting Tipo from row 0 leaves Codigo at 1 and Inativo at 2, so no gap is left in
            // the order.
            Assert.Equal(new[] { "1|Codigo|TextBoxEx|Abaixo do Anterior", "2|Inativo|CheckBox|Ao Lado do Anterior" }, Grade(tela));

            // Saving the screen refreshes its opener (the delegate set before it was opened), not its own grid.
            Assert.Empty(Dialogos.Responder(() => Tecla(tela, Keys.F3)));
            Assert.True(tela.IsDisposed);
            Assert.Equal(1, atualizadas);

            // All reload as saved.
            Assert.Equal(new[] { "1|Codigo|1|0", "2|Inativo|2|1" }, CamposSalvos(nova.fGuid));
            tela = new frmTela { pbGuid = nova.fGuid };
            tela.Show();
            Assert.Equal(new[] { "1|Codigo|TextBoxEx|Abaixo do Anterior", "2|Inativo|CheckBox|Ao Lado do Anterior" }, Grade(tela));
            Selecionar(tela, 0);
            Chamar(tela, "Grid_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
            frmTelaCampo codigo = Application.OpenForms.OfType<frmTelaCampo>().Single();
            // Reopening the field shows that the property values filled when it was first saved
            // were kept.
            Assert.Equal(("Código", "1-Número"), (Campo<Panel>(codigo, "panel1").Controls["txtPropriedadeText"].Text, Campo<Panel>(codigo, "panel1").Controls["cmbPropriedadeTipoCampo"].Text));
            codigo.Close();
            // Closing both forms leaves none open, so the Single lookups in the other tests do not
            // find forms from this one.
            tela.Close();
        }
    }
}
