/*
 * These xUnit tests drive the customer screens through their real WinForms controls and then check
 * the rows written to the database. Private controls and handlers are reached by reflection,
 * through Campo and Chamar. Message boxes are answered by Dialogos.Responder, which hands back
 * their texts so each test can assert on them. Nested modal windows are driven by Telas. It uses a
 * WinForms timer that waits for each expected form to come to the top and then posts a scripted
 * step to that form. Each test first calls Entrar to log in and make sure a main window exists,
 * and it tags its records with a random suffix so runs do not collide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Tabelas;
using PedidoLojas.Net.Telas;
using Xunit;
using static PedidoLojas.Net.Tests.Teste;

namespace PedidoLojas.Net.Tests
{
    /// <summary>Customers: the list, the person form, its contacts and its phones.</summary>
    public class ClientesTests
    {
        /// <summary>
        /// Binding flags that also find private and protected instance members, so handlers and
        /// overrides that are not public can be called.
        /// </summary>
        const BindingFlags Todos = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks the method up on byTipo rather than on the runtime type, so an override or a
        /// private handler declared there is the one invoked. A misspelled name makes GetMethod
        /// return null, and the test then fails with a NullReferenceException.
        /// </summary>
        static void Chamar(object byObjeto, Type byTipo, string byMetodo, params object[] byArgs) => byTipo.GetMethod(byMetodo, Todos).Invoke(byObjeto, byArgs);

        // What the window system does when a window comes to the front (Xvfb has no window manager to do it).
        static void Ativar(Form byForm) => Chamar(byForm, typeof(Form), "OnActivated", EventArgs.Empty);

        /// <summary>
        /// Raises Leave as if the focus had moved off the field; the lookup fields fill their name
        /// boxes from this event, which the Cadastro test checks.
        /// </summary>
        static void Sair(Control byCampo) => Chamar(byCampo, typeof(Control), "OnLeave", EventArgs.Empty);

        /// <summary>
        /// Polls the condition about every 20 ms for up to 10 seconds, pumping the message loop so
        /// queued UI work can run. On timeout it simply returns, and the assertion that follows is
        /// what fails.
        /// </summary>
        static void Esperar(Func<bool> byCondicao)
        {
            DateTime fim = DateTime.Now.AddSeconds(10);
            while (!byCondicao() && DateTime.Now < fim) { Application.DoEvents(); Thread.Sleep(20); }
        }

        static void Entrar()
        {
            // An empty list means the login raised no message box.
            Assert.Empty(Dialogos.Responder(() => FrmLogin.Entrar("1", "1234")));
            // Replaces the main window when there is none or it was disposed by an earlier test,
            // so AbrirTela and the FrmPrincipal check in Telas have a live form.
            if (!(Funcoes.glPrincipal is FrmPrincipal menu) || menu.IsDisposed) Funcoes.glPrincipal = new FrmPrincipal();
            Funcoes.glPrincipal.Show();
        }

        /// <summary>
        /// Runs byAcao answering its message boxes with Yes; each step runs once on its form when that form has come up
        /// on top (the modal windows the code opens one inside another), in order. Gives back the message texts.
        /// </summary>
        static List<string> Telas(Action byAcao, params (Type Tipo, Action<Form> Passo)[] byPassos)
        {
            // Index of the next step; it only moves forward, so each step runs at most once.
            int proximo = 0;
            // Deadline shared by all steps: after 60 seconds every tick closes the top window
            // other than the main one, unwinding the modal chain.
            DateTime limite = DateTime.Now.AddSeconds(60);
            // A WinForms timer ticks on the UI thread, including while a modal loop opened by
            // byAcao is running, which is what lets the steps reach nested windows.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms keeps the order in which forms opened, so the last visible one is the
                // newest; message-box windows are skipped because Dialogos.Responder answers
                // those.
                Form topo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name != "MessageBoxForm");
                // A step that never comes closes the windows left open, so the test fails instead of hanging.
                if (DateTime.Now > limite && topo != null && !(topo is FrmPrincipal)) { topo.Close(); return; }
                // Once every step has run, ticks do nothing except the timeout close above.
                if (proximo >= byPassos.Length) return;
                // The type must match exactly, so a step typed as Form only matches a plain Form
                // built in code, such as the input box of "Corrigir". Any other form on top just
                // waits for a later tick.
                if (topo == null || topo.GetType() != byPassos[proximo].Tipo) return;
                // Posted, so that a step which opens a modal window does not hold up this timer.
                Action<Form> passo = byPassos[proximo++].Passo;
                // proximo was advanced before posting, so a later tick that still sees this form
                // on top does not run the same step again.
                topo.BeginInvoke(passo, topo);
            };
            timer.Start();
            // Message boxes are answered Yes. The finally block asserts that every step ran, so a
            // window that never appeared fails the test even when the action returned normally.
            try { return Dialogos.Responder(byAcao, DialogResult.Yes); }
            finally { timer.Stop(); timer.Dispose(); Assert.Equal(byPassos.Length, proximo); }
        }

        /// <summary>A new person through the form as FrmListaCliente's "Novo" opens it, saved; gives the code.</summary>
        static int NovaPessoa(string byNome, string byCpf = "111.444.777-35")
        {
            // Code 0 with type "N" is the new-record mode; the list's "Incluir" button opens it
            // the same way, as the first test checks.
            FrmClienteBeta frm = new FrmClienteBeta { pbCodigo = 0, pbTipo = "N" };
            frm.Show();
            Campo<TextBox.Net.TextBoxEx>(frm, "txtNome").Text = byNome;
            // Index 1 is the CPF entry; the reloaded form shows it as "2-CPF", and index 0 rejects
            // an 11-digit number as a CNPJ.
            Campo<ComboBox>(frm, "cmbTipoDoc").SelectedIndex = 1;
            Campo<TextBox.Net.TextBoxEx>(frm, "txtDocumento").Text = byCpf;
            Campo<CheckedListBox>(frm, "listTipo").SetItemChecked(0, true);
            // The save must raise no message, so the default document has to pass the form's CPF
            // check; the form then closes itself.
            Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(frm, "cmdSalvar").PerformClick()));
            Assert.True(frm.IsDisposed);
            // The saved code is read from the closed form's field, which reflection still reaches
            // after disposal.
            return Campo<int>(frm, "pbCodigo");
        }

        [Fact]
        public void ListaBuscaAoDigitarSemAcentoPaginaEAbreOCadastro()
        {
            Entrar();
            // Random six-character tag keeps this run's two people apart from others with similar
            // names.
            string tag = "T" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            int cod1 = NovaPessoa(tag + " ÁLVARO UM"), cod2 = NovaPessoa(tag + " ALVARO DOIS");
            long porPagina = Funcoes.glRegsPorPaginaGrid;
            // One row per page, so the two matches land on separate pages and the Next button can
            // be checked; the old value is restored in finally.
            Funcoes.glRegsPorPaginaGrid = 1;
            try
            {
                Funcoes.glPrincipal_STRING = "Clientes";
                ((FrmPrincipal)Funcoes.glPrincipal).AbrirTela();
                FrmListaCliente lista = Application.OpenForms.OfType<FrmListaCliente>().Last();
                Ativar(lista);
                DataGridView grid = Campo<UserControls.UcGrid>(lista, "ucGridLista").GetDataGridView();

                // Lower case with no accent must still match both "ÁLVARO UM" and "ALVARO DOIS".
                lista.Controls["txtFiltro0"].Text = tag.ToLower() + " alvaro";
                // The grid does not fill on the same line as the text change, so this polls until
                // it shows one row carrying the tag.
                Esperar(() => grid.RowCount == 1 && grid.Rows[0].Cells[1].Value.ToString().StartsWith(tag));
                // The first page holds the second person created (cod2), and the Next click below
                // moves to the other one.
                Assert.Equal(cod2.ToString(), grid.Rows[0].Cells[0].Value.ToString());
                // The grid's private Next handler is called directly, as a click on it would.
                Chamar(Campo<UserControls.UcGrid>(lista, "ucGridLista"), typeof(UserControls.UcGrid), "CmdNext_Click", null, EventArgs.Empty);
                Assert.Equal(tag + " ÁLVARO UM", grid.Rows[0].Cells[1].Value);

                // "Alterar" opens the selected row in edit mode: its title carries the code, and
                // pbTipo is "A".
                Campo<Namtuk.MyCommandButtonNET>(lista, "cmdAlterar").PerformClick();
                FrmClienteBeta alterar = Application.OpenForms.OfType<FrmClienteBeta>().Last();
                Assert.Equal("Cliente: " + cod1, alterar.Text);
                Assert.Equal(tag + " ÁLVARO UM", Campo<TextBox.Net.TextBoxEx>(alterar, "txtNome").Text);
                Assert.Equal("A", alterar.pbTipo);
                alterar.Close();

                // "Incluir" opens a blank form with code 0 and the new-record title.
                Campo<Namtuk.MyCommandButtonNET>(lista, "cmdIncluir").PerformClick();
                FrmClienteBeta novo = Application.OpenForms.OfType<FrmClienteBeta>().Last();
                Assert.Equal("Cadastrar Cliente", novo.Text);
                Assert.Equal(0, novo.pbCodigo);
                novo.Close();
                lista.Close();
            }
            finally { Funcoes.glRegsPorPaginaGrid = porPagina; }
        }

        [Fact]
        public void CadastroGravaCarregaComOsNomesDasPesquisasEAltera()
        {
            Entrar();
            string nome = "PESSOA " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            FrmClienteBeta frm = new FrmClienteBeta { pbCodigo = 0, pbTipo = "N" };
            frm.Show();
            Campo<TextBox.Net.TextBoxEx>(frm, "txtNome").Text = nome;
            Campo<ComboBox>(frm, "cmbTipoDoc").SelectedIndex = 1;
            Campo<TextBox.Net.TextBoxEx>(frm, "txtDocumento").Text = "529.982.247-25";
            Campo<CheckedListBox>(frm, "listTipo").SetItemChecked(1, true);
            // Each tuple is a code box, its name box, the code typed and the name the lookup must
            // fill in; for example city 4314902 must show "PORTO ALEGRE".
            foreach (var (codigo, nomeCampo, valor, esperado) in new[] {
                ("txtCidade", "txtNomeCidade", "4314902", "PORTO ALEGRE"), ("txtVendedor", "txtNomeVendedor", "1", "VENDEDOR PADRÃO"),
                ("txtCondicaoPgto", "txtNomeCondicaoPgto", "1", "DINHEIRO") })
            {
                TextBox.Net.TextBoxEx caixa = Campo<TextBox.Net.TextBoxEx>(frm, codigo);
                caixa.Text = valor;
                // The lookup runs on Leave, so the name box stays empty until this call.
                Sair(caixa);
                Assert.Equal(esperado, Campo<TextBox.Net.TextBoxEx>(frm, nomeCampo).Text);
            }
            Campo<TextBox.Net.TextBoxEx>(frm, "txtDataNasc").Text = "20/05/1990";
            bool atualizou = false;
            // The save must call this global callback; the flag proves it ran before the form
            // closed.
            Funcoes.glDelegateFuncao = () => atualizou = true;
            Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(frm, "cmdSalvar").PerformClick()));
            Assert.True(atualizou && frm.IsDisposed);

            // Found by the unique name, because the new code is only known from the table.
            Recordset tbl = Ler("SELECT Codigo, Documento, CodigoCidade, Vendedor, Natureza, DataNasc, DataRevisaoCadastro FROM Forcli WHERE Nome = '" + nome + "'");
            Assert.Equal(1, tbl.RecordCount);
            int cod = tbl.Field<int>("Codigo");
            Assert.Equal("529.982.247-25", tbl.Field<string>("Documento"));
            Assert.Equal(4314902, tbl.Field<int>("CodigoCidade"));
            Assert.Equal(new DateTime(1990, 5, 20), tbl.Field<DateTime>("DataNasc"));
            // Checking listTipo item 1 is stored as one ForcliTipo row with type "1".
            Assert.Equal("1", Ler("SELECT TipoForcli FROM ForcliTipo WHERE Forcli = " + cod).Field<string>("TipoForcli"));

            // Loaded again (no fiscal operation, no revision date): the typed values and the lookup names come back.
            frm = new FrmClienteBeta { pbCodigo = cod, pbTipo = "A" };
            frm.Show();
            Assert.Equal(nome, Campo<TextBox.Net.TextBoxEx>(frm, "txtNome").Text);
            Assert.Equal("2-CPF", Campo<ComboBox>(frm, "cmbTipoDoc").Text);
            Assert.Equal("PORTO ALEGRE", Campo<TextBox.Net.TextBoxEx>(frm, "txtNomeCidade").Text);
            Assert.Equal("VENDEDOR PADRÃO", Campo<TextBox.Net.TextBoxEx>(frm, "txtNomeVendedor").Text);
            Assert.Equal("DINHEIRO", Campo<TextBox.Net.TextBoxEx>(frm, "txtNomeCondicaoPgto").Text);
            Assert.Equal("20/05/1990", Campo<TextBox.Net.TextBoxEx>(frm, "txtDataNasc").Text);
            Assert.Equal("__/__/____", Campo<TextBox.Net.TextBoxEx>(frm, "txtDataRevCadastro").Text);
            // Only item 1 comes back checked, matching the single ForcliTipo row.
            Assert.Equal(new[] { 1 }, Campo<CheckedListBox>(frm, "listTipo").CheckedIndices.Cast<int>());

            Campo<TextBox.Net.TextBoxEx>(frm, "txtNome").Text = nome + " ALTERADA";
            Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(frm, "cmdSalvar").PerformClick()));
            Assert.Equal(nome + " ALTERADA", Ler("SELECT Nome FROM Forcli WHERE Codigo = " + cod).Field<string>("Nome"));
            // Exactly one row starts with the old name, so the second save updated the record
            // instead of adding a new one.
            Assert.Equal(1, Ler("SELECT Codigo FROM Forcli WHERE Nome LIKE '" + nome + "%'").RecordCount);
        }

        [Fact]
        public void CadastroRecusaNomeVazioECpfOuCnpjInvalidos()
        {
            Entrar();
            string nome = "INVALIDO " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            FrmClienteBeta frm = new FrmClienteBeta { pbCodigo = 0, pbTipo = "N" };
            frm.Show();
            Namtuk.MyCommandButtonNET salvar = Campo<Namtuk.MyCommandButtonNET>(frm, "cmdSalvar");
            // With an empty form the name check comes first and is the only message.
            Assert.Equal(new[] { "Informe o Nome !" }, Dialogos.Responder(() => salvar.PerformClick()));
            Campo<TextBox.Net.TextBoxEx>(frm, "txtNome").Text = nome;
            Campo<ComboBox>(frm, "cmbTipoDoc").SelectedIndex = 1;
            Campo<TextBox.Net.TextBoxEx>(frm, "txtDocumento").Text = "12345678900";
            Assert.Equal(new[] { "CPF inválido !" }, Dialogos.Responder(() => salvar.PerformClick()));
            // Switching to index 0 makes the same document field a CNPJ; a valid-looking 11-digit
            // CPF then fails the CNPJ check.
            Campo<ComboBox>(frm, "cmbTipoDoc").SelectedIndex = 0;
            Campo<TextBox.Net.TextBoxEx>(frm, "txtDocumento").Text = "52998224725";
            Assert.Equal(new[] { "CNPJ inválido !" }, Dialogos.Responder(() => salvar.PerformClick()));
            // A refused save keeps the form open and writes no row with this name.
            Assert.False(frm.IsDisposed);
            Assert.True(Ler("SELECT Codigo FROM Forcli WHERE Nome = '" + nome + "'").EOF);
            frm.Close();
        }

        [Fact]
        public void ContatoIncluidoComTiposEntraNaGradeEExcluidoSai()
        {
            Entrar();
            string nome = "CONTATOS " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            int cod = NovaPessoa(nome);
            FrmClienteBeta frm = new FrmClienteBeta { pbCodigo = cod, pbTipo = "A" };
            frm.Show();
            Namtuk.MyCommandButtonNET contatos = Campo<Namtuk.MyCommandButtonNET>(frm, "cmdContatos");
            // Filled inside the last step and checked after Telas returns, so the grid is read
            // while the contacts window is still open.
            object[] linha = null;
            // With no contact yet the contacts screen goes straight to adding one.
            Telas(() => contatos.PerformClick(),
                (typeof(FrmClienteContato), f => Ativar(f)),
                (typeof(FrmContato), f =>
                {
                    Campo<TextBox.Net.TextBoxEx>(f, "txtContato").Text = "CARLOS";
                    Campo<TextBox.Net.TextBoxEx>(f, "txtDDD").Text = "51";
                    Campo<TextBox.Net.TextBoxEx>(f, "txtFone").Text = "999887766";
                    Campo<TextBox.Net.TextBoxEx>(f, "txtEmail").Text = "carlos@exemplo.com";
                    CheckedListBox tipos = Campo<CheckedListBox>(f, "listTipo");
                    tipos.SetItemChecked(tipos.Items.IndexOf("Comercial"), true);
                    tipos.SetItemChecked(tipos.Items.IndexOf("WhatsApp"), true);
                    Campo<Button>(f, "cmdSalvar").PerformClick();
                }),
                (typeof(FrmClienteContato), f =>
                {
                    DataGridViewRow r = Campo<DataGridView>(f, "fGrid").Rows[0];
                    // The row count goes last, so the assertion also proves there is exactly one
                    // row.
                    linha = new[] { r.Cells["Contato"].Value, r.Cells["Fone"].Value, r.Cells["WhatsApp"].Value, r.Cells["Comercial"].Value, r.Cells["Financeiro"].Value, Campo<DataGridView>(f, "fGrid").RowCount };
                    f.Close();
                }));
            Assert.Equal(new object[] { "CARLOS", "99988-7766", true, true, false, 1 }, linha);
            Recordset tbl = Ler("SELECT Controle, DDD, Email FROM Contato WHERE OrigemTabela = 'Forcli' AND OrigemCodigo = " + cod);
            Assert.Equal(1, tbl.RecordCount);
            Assert.Equal("51", tbl.Field<string>("DDD"));
            // Both checked types (Comercial and WhatsApp) are stored as separate ContatoTipo rows,
            // ordered here by type code.
            Recordset tipos = Ler("SELECT Tipo FROM ContatoTipo WHERE ContatoControle = " + tbl.Field<string>("Controle") + " ORDER BY Tipo");
            Assert.Equal(new[] { "1", "6" }, tipos.DataTable.Rows.Cast<System.Data.DataRow>().Select(r => r["Tipo"].ToString()));
            tbl = Ler("SELECT Fone, Contato FROM Forcli WHERE Codigo = " + cod);
            Assert.Equal("(51) 99988-7766", tbl.Field<string>("Fone"));
            Assert.Equal("CARLOS", tbl.Field<string>("Contato"));
            Assert.Equal("CARLOS", Campo<TextBox.Net.TextBoxEx>(frm, "txtContato").Text);
            Assert.Equal(1, Campo<UserControls.UcGrid>(frm, "ucGridCont").GetRowCount());

            // The red X of the row deletes the contact, its phones and the summary.
            List<string> textos = Telas(() => contatos.PerformClick(),
                (typeof(FrmClienteContato), f =>
                {
                    Ativar(f);
                    // Column 1 of row 0 is the delete cell. Its confirmation message is answered
                    // Yes by Telas, so the delete goes through.
                    Chamar(f, typeof(FrmClienteContato), "FGrid_CellClick", null, new DataGridViewCellEventArgs(1, 0));
                    f.Close();
                }));
            Assert.Contains("Confirma Exclusão do Contato: CARLOS ?", textos);
            Assert.True(Ler("SELECT Controle FROM Contato WHERE OrigemTabela = 'Forcli' AND OrigemCodigo = " + cod).EOF);
            Assert.True(Ler("SELECT Controle FROM Telefone WHERE TabelaOrigem = 'Forcli' AND Codigo = " + cod).EOF);
            Assert.Equal("", Ler("SELECT Fone FROM Forcli WHERE Codigo = " + cod).Field<string>("Fone"));

            // With an e-mail required (CampoControle) and no contact left, closing says so and the screen stays open.
            Funcoes.ExecuteService("INSERT INTO CampoControle (Campo, CondicaoCampo, Formulario) VALUES ('Email', '', 'FORCLI')", "GERAL");
            // Set inside the step and read after Telas returns, to prove the first close was
            // refused.
            bool aberta = false;
            try
            {
                textos = Telas(() => contatos.PerformClick(),
                    (typeof(FrmClienteContato), f => Ativar(f)),
                    (typeof(FrmContato), f => f.Close()),
                    (typeof(FrmClienteContato), f =>
                    {
                        f.Close();
                        // Read right after the first close: the required-e-mail rule shows its
                        // message and keeps the window visible.
                        aberta = f.Visible;
                        Funcoes.ExecuteService("DELETE FROM CampoControle WHERE Formulario = 'FORCLI'", "GERAL");
                        // The rule was removed on the line above, so this second close succeeds
                        // and lets Telas finish its steps.
                        f.Close();
                    }));
            }
            finally { Funcoes.ExecuteService("DELETE FROM CampoControle WHERE Formulario = 'FORCLI'", "GERAL"); }
            // The required-e-mail warning is the only message raised in this pass.
            Assert.Equal(new[] { "Campo Email é OBRIGATÓRIO!" }, textos);
            Assert.True(aberta);
            frm.Close();
        }

        [Fact]
        public void CorrigirRefazOsContatosEOsTelefonesPeloTextoDigitado()
        {
            Entrar();
            int cod = NovaPessoa("CORRIGIR " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper());
            FrmClienteBeta frm = new FrmClienteBeta { pbCodigo = cod, pbTipo = "A" };
            frm.Show();
            // A seller with the same code has a contact and a phone of its own, which the client's "Corrigir" leaves alone.
            Funcoes.ExecuteService("INSERT INTO Contato (OrigemTabela, OrigemCodigo, Contato, Fone) VALUES ('Vendedor', '" + cod + "', 'VENDEDOR', '3333-0000')", "GERAL");
            // The seller's contact and phone share the person's code, so the assertions at the end
            // show that "Corrigir" only touches rows whose origin is Forcli.
            Funcoes.ExecuteService("INSERT INTO Telefone (TabelaOrigem, Codigo, Contato, Fone) VALUES ('Vendedor', " + cod + ", 'VENDEDOR', '3333-0000')", "GERAL");
            // A country other than the company's takes a phone of any length; a long one shows "Corrigir".
            Campo<TextBox.Net.TextBoxEx>(frm, "txtPais").Text = "249";
            // Two-element rows of area code and number, read from the contacts grid after the
            // correction.
            List<string[]> linhas = null;
            Telas(() => Campo<Namtuk.MyCommandButtonNET>(frm, "cmdContatos").PerformClick(),
                (typeof(FrmClienteContato), f => Ativar(f)),
                (typeof(FrmContato), f =>
                {
                    Campo<TextBox.Net.TextBoxEx>(f, "txtContato").Text = "EXTERIOR";
                    Campo<TextBox.Net.TextBoxEx>(f, "txtDDD").Text = "49";
                    Campo<TextBox.Net.TextBoxEx>(f, "txtFone").Text = "4930123456789";
                    Campo<Namtuk.MyCommandButtonNET>(f, "cmdSalvar").PerformClick();
                }),
                (typeof(FrmClienteContato), f => Campo<Namtuk.MyCommandButtonNET>(f, "cmdCorrigir").PerformClick()),
                (typeof(Form), f =>
                {
                    // Single() also asserts that the input box has exactly one text box, and
                    // exactly one OK button below.
                    f.Controls.OfType<System.Windows.Forms.TextBox>().Single().Text = "51 3333-4444, 51 99988-7766";
                    f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }),
                (typeof(FrmClienteContato), f =>
                {
                    linhas = Campo<DataGridView>(f, "fGrid").Rows.Cast<DataGridViewRow>().Select(r => new[] { r.Cells["DDD"].Value.ToString(), r.Cells["Fone"].Value.ToString() }).ToList();
                    f.Close();
                }));
            Assert.Equal(new[] { new[] { "51", "3333-4444" }, new[] { "51", "99988-7766" } }, linhas);
            Recordset tbl = Ler("SELECT DDD, Fone FROM Telefone WHERE TabelaOrigem = 'Forcli' AND Codigo = " + cod + " ORDER BY Controle");
            Assert.Equal(new[] { "3333-4444", "99988-7766" }, tbl.DataTable.Rows.Cast<System.Data.DataRow>().Select(r => r["Fone"].ToString()));
            // The person's phone field takes the text exactly as typed in the input box.
            Assert.Equal("51 3333-4444, 51 99988-7766", Campo<TextBox.Net.TextBoxEx>(frm, "txtFone").Text);
            // One contact and one phone of origin Vendedor remain, as inserted.
            Assert.Equal(new[] { 1, 1 }, new[] { Ler("SELECT Fone FROM Contato WHERE OrigemTabela = 'Vendedor' AND OrigemCodigo = " + cod).RecordCount, Ler("SELECT Fone FROM Telefone WHERE TabelaOrigem = 'Vendedor' AND Codigo = " + cod).RecordCount });
            frm.Close();
        }

        [Fact]
        public void RegravarDuplicadosDeixaOsTelefonesDeOutraOrigem()
        {
            Entrar();
            int cod = NovaPessoa("DUPLICADOS " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper());
            // The client's phone twice; a seller with the same code has a phone and a typed contact of its own.
            foreach (string origem in new[] { "Forcli", "Forcli", "Vendedor" })
                Funcoes.ExecuteServiceID("INSERT INTO Telefone (Controle, TabelaOrigem, Codigo, DDD, Fone) VALUES (@Controle, '" + origem + "', " + cod + ", '51', '" + (origem == "Forcli" ? "3333-4444" : "3333-0000") + "')", "GERAL");
            // ExecuteServiceID fills @Controle and returns that key, used here to link the contact
            // type row.
            long contato = Funcoes.ExecuteServiceID("INSERT INTO Contato (Controle, OrigemTabela, OrigemCodigo, Contato, DDD, Fone) VALUES (@Controle, 'Vendedor', '" + cod + "', 'VENDEDOR', '51', '3333-0000')", "GERAL");
            Funcoes.ExecuteServiceID("INSERT INTO ContatoTipo (Controle, ContatoControle, Tipo) VALUES (@Controle, " + contato + ", '1')", "GERAL");
            FrmClienteBeta frm = new FrmClienteBeta { pbCodigo = cod, pbTipo = "A" };
            frm.Show();
            Telas(() => Campo<Namtuk.MyCommandButtonNET>(frm, "cmdContatos").PerformClick(),
                (typeof(FrmClienteContato), f => Ativar(f)),
                (typeof(FrmContato), f => f.Close()),
                (typeof(FrmClienteContato), f => { Chamar(f, typeof(FrmClienteContato), "CmdRegravarDuplicados_Click", null, EventArgs.Empty); f.Close(); }));
            Recordset tbl = Ler("SELECT TabelaOrigem, Fone FROM Telefone WHERE Codigo = " + cod);
            // After regravar, the only row left with this code is the seller's phone; both client
            // copies are gone.
            Assert.Equal(new[] { "Vendedor/3333-0000" }, tbl.DataTable.Rows.Cast<System.Data.DataRow>().Select(r => r["TabelaOrigem"] + "/" + r["Fone"]));
            frm.Close();
        }

        [Fact]
        public void TelefonesIncluidosAlteradosEExcluidosRefazemOFoneDaPessoa()
        {
            Entrar();
            string nome = "FONES " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            FrmClienteBeta frm = new FrmClienteBeta { pbCodigo = 0, pbTipo = "N" };
            frm.Show();
            Campo<TextBox.Net.TextBoxEx>(frm, "txtNome").Text = nome;
            // No document is set, and the phones screen still saves the new person first.
            Campo<TextBox.Net.TextBoxEx>(frm, "txtDocumento").Text = "";
            Action<Form> incluir = f => Campo<Namtuk.MyCommandButtonNET>(f, "cmdIncluir").PerformClick();
            Func<string, string, string, Action<Form>> digitar = (ddd, fone, contato) => f =>
            {
                Campo<TextBox.Net.TextBoxEx>(f, "txtDDD").Text = ddd;
                Campo<TextBox.Net.TextBoxEx>(f, "txtFone").Text = fone;
                Campo<TextBox.Net.TextBoxEx>(f, "txtContato").Text = contato;
                Campo<Namtuk.MyCommandButtonNET>(f, "cmdSalvar").PerformClick();
            };
            // Builds a step that selects the grid row whose Contato matches and then clicks the
            // named button on that row.
            Func<string, string, Action<Form>> naLinha = (contato, botao) => f =>
            {
                DataGridView g = Campo<DataGridView>(f, "fGrid");
                // Setting CurrentCell moves the selection; column 1 is used so a visible data cell
                // is picked.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Contato"].Value.ToString() == contato).Cells[1];
                Campo<Namtuk.MyCommandButtonNET>(f, botao).PerformClick();
            };
            string fonesNaTela = null;
            // A new person is saved first; the phones screen then adds two, edits one, deletes the other.
            Telas(() => Campo<Namtuk.MyCommandButtonNET>(frm, "cmdFones").PerformClick(),
                (typeof(frmClienteFone), incluir),
                (typeof(FrmClienteFoneCadastro), digitar("51", "33221100", "RECEPCAO")),
                (typeof(frmClienteFone), incluir),
                (typeof(FrmClienteFoneCadastro), digitar("51", "987654321", "LOJA")),
                (typeof(frmClienteFone), f => { fonesNaTela = Campo<TextBox.Net.TextBoxEx>(frm, "txtFone").Text; naLinha("RECEPCAO", "cmdAlterar")(f); }),
                (typeof(FrmClienteFoneCadastro), f => { Campo<TextBox.Net.TextBoxEx>(f, "txtContato").Text = "RECEPÇÃO 2"; Campo<Namtuk.MyCommandButtonNET>(f, "cmdSalvar").PerformClick(); }),
                (typeof(frmClienteFone), f => { naLinha("LOJA", "cmdExcluir")(f); f.Close(); }));
            // The person was saved by opening the phones screen, so the form now carries a real
            // code.
            int cod = frm.pbCodigo;
            Assert.NotEqual(0, cod);
            // Captured after both inserts: the summary lists each phone as "(DDD) number",
            // separated by a comma.
            Assert.Equal("(51) 33221100, (51) 987654321", fonesNaTela);
            Recordset tbl = Ler("SELECT Tipo, DDD, Fone, Contato FROM Telefone WHERE TabelaOrigem = 'Forcli' AND Codigo = " + cod);
            Assert.Equal(1, tbl.RecordCount);
            Assert.Equal("RECEPÇÃO 2", tbl.Field<string>("Contato"));
            Assert.Equal("(51) 33221100", Ler("SELECT Fone FROM Forcli WHERE Codigo = " + cod).Field<string>("Fone"));
            Assert.Equal("(51) 33221100", Campo<TextBox.Net.TextBoxEx>(frm, "txtFone").Text);

            // The next save of the person keeps the rebuilt summary.
            Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(frm, "cmdSalvar").PerformClick()));
            Assert.Equal("(51) 33221100", Ler("SELECT Fone FROM Forcli WHERE Codigo = " + cod).Field<string>("Fone"));

            // The area code takes three digits for a person of another country, and the default for a Brazilian one opened next.
            Campo<TextBox.Net.TextBoxEx>(frm, "txtPais").Text = "249";
            Assert.Empty(Dialogos.Responder(() => Campo<Namtuk.MyCommandButtonNET>(frm, "cmdSalvar").PerformClick()));
            FrmClienteBeta brasil = new FrmClienteBeta { pbCodigo = NovaPessoa(nome + " BR"), pbTipo = "A" };
            brasil.Show();
            var ddd = new List<(int, string)>();
            foreach (FrmClienteBeta pessoa in new[] { frm, brasil })
                Telas(() => Campo<Namtuk.MyCommandButtonNET>(pessoa, "cmdFones").PerformClick(),
                    (typeof(frmClienteFone), incluir),
                    (typeof(FrmClienteFoneCadastro), f => { TextBox.Net.TextBoxEx t = Campo<TextBox.Net.TextBoxEx>(f, "txtDDD"); ddd.Add((t.MaxLength, t.Mascara)); f.Close(); }),
                    (typeof(frmClienteFone), f => f.Close()));
            // With country 249 the area code box allows three digits and mask "000"; the Brazilian
            // person opened next gets two and "00".
            Assert.Equal(new[] { (3, "000"), (2, "00") }, ddd);
            brasil.Close();
            frm.Close();
        }
    }
}
