/*
 * Shows a polling status window for one NFC-e movement row, picked by pbControle, and decides when
 * the window may close. Load starts timer1 (500 ms in the designer), and each Tick re-reads
 * MovimentoNFE joined with Movimento and maps the Status and StatusCancelar codes to text and
 * colours. fFechar is the shared gate: FormClosing cancels every close attempt until a final
 * status or the fTempo countdown sets it. In auto-close mode an authorized note also picks a print
 * mode and may build a PDF before setting DialogResult to OK.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmStatusNFCe : Form
    {
        Recordset fTbl = new Recordset();
        /// <summary>
        /// Controle key of the movement; it is concatenated into the SELECT and UPDATE and passed
        /// to MontarPDF, so the caller must set it before the form loads.
        /// </summary>
        public double pbControle = 0;
        /// <summary>
        /// When true, the print mode on authorization comes from the TEF cupom setting instead of
        /// the terminal's NFC-e print type.
        /// </summary>
        public bool pbOperacaoTEF = false;
        /// <summary>
        /// Enables the countdown, printing on authorization and the Status write-back for issue
        /// type 9; read by Load and on every tick.
        /// </summary>
        public bool pbFecharAutomaticamente = false;
        /// <summary>
        /// Seconds left before closing is released; Load sets 15 in auto-close mode and each tick
        /// subtracts 0.5, so it reaches 0 after 30 ticks, about 15 seconds.
        /// </summary>
        double fTempo = 0;
        /// <summary>
        /// Close gate checked by FormClosing; only Load sets it back to false.
        /// </summary>
        bool fFechar = false;

        public FrmStatusNFCe()
        {
            
            InitializeComponent();

            // KeyPreview is on in the designer, so this handler also sees keys typed while a text
            // box has focus.
            this.KeyDown += new KeyEventHandler(FrmStatusNFCe_KeyDown);
            this.FormClosing += FrmStatusNFCe_FormClosing;

            // The timer is enabled only in Load, so no polling happens before the form is shown.
            timer1.Tick += Timer1_Tick;
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            AtualizaStatus();
        }

        /// <summary>
        /// Runs once per tick. The status checks are separate ifs, not an else chain, so several
        /// can fire on one pass and later ones can overwrite fFechar, fTempo, the timer or
        /// DialogResult set by earlier ones.
        /// </summary>
        private void AtualizaStatus()
        {
            Recordset vTblNFCe = new Recordset();
            Recordset vTblCancelar = new Recordset();

            FrmNFCeImpressaoModo vFrmNFCeImpressaoModo = new FrmNFCeImpressaoModo(); 

            // Counts down only in auto-close mode; otherwise fTempo stays 0 and closing depends
            // solely on the status codes.
            if (pbFecharAutomaticamente)
            {
                if (fTempo > 0)
                    fTempo -= 0.5;

                if (fTempo <= 0)
                    fFechar = true;
            }

            // Math.Truncate drops the half second, so with fTempo at 14.5 the label reads 14s; at
            // 0 the text is emptied, though the label stays visible.
            if (fTempo > 0)
                lblFechamento.Text = "Liberando fechamento em " + (Math.Truncate(fTempo)).ToString() + "s";
            else
                lblFechamento.Text = "";

            lblFechamento.Visible = true;

            //Busca os dados da MovimentoNFE do Controle selecionado
            vTblNFCe.OpenService("SELECT FilialNFE, SerieNFE, NotaNFE, Chave, Status, StatusCancelar, MensagemErro, ValorNota, Versao, TpEmis " +
                                 "FROM MovimentoNFE " +
                                 "INNER JOIN Movimento ON MovimentoNFE.Controle = Movimento.Controle " +
                                 "WHERE MovimentoNFE.Controle = " + pbControle,
                                 "#temp", "GERAL");

            //Se encontrar o controle
            if (!vTblNFCe.EOF)
            {
                NFCe nfce = new NFCe();


                // The text boxes are refreshed on every tick, overwriting anything typed in them.
                this.txtFilial.Text = vTblNFCe.Field<string>("FilialNFE");
                this.txtSerie.Text = vTblNFCe.Field<string>("SerieNFE");
                this.txtNota.Text = vTblNFCe.Field<string>("NotaNFE");
                this.txtChave.Text = vTblNFCe.Field<string>("Chave");
                this.txtMensagem.Text = vTblNFCe.Field<string>("MensagemErro");

                if (vTblNFCe.Field<int>("Status") == 0)
                {
                    txtStatus.Text = "Gerado ...";
                    txtStatus.ForeColor = System.Drawing.Color.Black;
                }

                if (vTblNFCe.Field<int>("Status") == 1)
                {
                    txtStatus.Text = "Aguardando Retorno ...";
                    txtStatus.ForeColor = System.Drawing.Color.Black;
                }

                if (vTblNFCe.Field<int>("Status") == 2)
                {
                    // Status 2 with a cancellation in progress keeps the gate closed; either way
                    // fTempo is zeroed so the countdown text disappears.
                    if (vTblNFCe.Field<int>("StatusCancelar") == 0) //se não tiver cancelando, fecha a tela quando apanhar o erro
                        fFechar = true;

                    fTempo = 0;
                    txtStatus.Text = "Erro ...";
                    txtStatus.ForeColor = System.Drawing.Color.Red;
                }

                if (vTblNFCe.Field<int>("Status") == 3 &&
                    vTblNFCe.Field<int>("StatusCancelar") == 0) //se não tiver cancelando
                {
                    fFechar = true;
                    fTempo = 0;
                    
                    txtStatus.Text = "Autorizado o uso da NF-e.";
                    txtStatus.ForeColor = System.Drawing.Color.Green;

                    // Polling stops so authorization is handled once; in auto-close mode the
                    // DialogResult below closes the modal form, which FormClosing allows because
                    // fFechar is already true.
                    timer1.Enabled = false;

                    

                    if (pbFecharAutomaticamente)
                    {
                        #region Impressão

                        if (pbOperacaoTEF)
                        {
                            // Only a setting of 1 selects type 0; any other value gives type 1.
                            var vCFGIMprimirTEFCupom = Funcoes.CInt(Funcoes.glGERALConfig.TerminalPDVImprimirCupomOperacoesTEF);

                            if (vCFGIMprimirTEFCupom == 1)
                                Funcoes.glNFCeTipoImpressao = 0; // termico matricial padrão Windows
                            else
                                Funcoes.glNFCeTipoImpressao = 1; // termico matricial 
                        }
                        else
                        {
                            if (Funcoes.glTermTipoImpressaoNFCe == 3) //perguntar como imprimir
                            {
                                // Type 1 is set before the mode dialog is shown, so it remains if
                                // that dialog leaves the global untouched.
                                Funcoes.glNFCeTipoImpressao = 1;
                                vFrmNFCeImpressaoModo.ShowDialog();
                            }
                            else
                                Funcoes.glNFCeTipoImpressao = Funcoes.glTermTipoImpressaoNFCe;
                        }


                        // Types 0 and 2 build the PDF, type 2 passing true; type 1 and any other
                        // value build nothing here.
                        switch (Funcoes.glNFCeTipoImpressao)
                        {
                            case 0:
                                Funcoes.MontarPDF(pbControle); //monta o PDF para impressão via GhostScript
                                //não precisa clicar em Imprimir 
                                break;
                            case 1:
                                //termica efetua impressao no botão imprimir
                                break;
                            case 2:
                                Funcoes.MontarPDF(pbControle, true); //monta o PDF para reset final
                                // precisa clicar em Imprimir 
                                break;
                        }

                        DialogResult = DialogResult.OK;
                        #endregion
                    }

                }

                if (vTblNFCe.Field<int>("Status") == 4)
                {
                    if (vTblNFCe.Field<int>("StatusCancelar") == 0) //se não tiver cancelando, fecha a tela
                        fFechar = true;

                    fTempo = 0;
                    txtStatus.Text = "Já Impresso ...";
                    txtStatus.ForeColor = System.Drawing.Color.Blue;
                }

                if (vTblNFCe.Field<int>("Status") == 5) 
                {
                    txtStatus.Text = "Retorno Pendente ...";
                    txtStatus.ForeColor = System.Drawing.Color.Blue;
                }

                // StatusCancelar is shown independently of Status; a value outside 0 to 5 leaves
                // the previous text in place.
                if (vTblNFCe.Field<int>("StatusCancelar") == 0)
                {
                    txtStatusCancelar.Text = "";
                    txtStatusCancelar.ForeColor = System.Drawing.Color.Black;
                }

                if (vTblNFCe.Field<int>("StatusCancelar") == 1)
                {
                    txtStatusCancelar.Text = "Aguardando retorno ...";
                    txtStatusCancelar.ForeColor = System.Drawing.Color.Black;
                }

                if (vTblNFCe.Field<int>("StatusCancelar") == 2)
                {
                    fTempo = 0;
                    fFechar = true;
                    txtStatusCancelar.Text = "Erro ...";
                    txtStatusCancelar.ForeColor = System.Drawing.Color.Red;
                }

                if (vTblNFCe.Field<int>("StatusCancelar") == 3)
                {
                    fTempo = 0;
                    fFechar = true;
                    txtStatusCancelar.Text = "Autorizado pelo Fisco";
                    txtStatusCancelar.ForeColor = System.Drawing.Color.Green;
                }

                // A finished cancellation stops polling and closes the form with OK, even when
                // auto-close is off.
                if (vTblNFCe.Field<int>("StatusCancelar") == 4)
                {
                    fTempo = 0;
                    fFechar = true;
                    txtStatusCancelar.Text = "Cancelado ...";
                    txtStatusCancelar.ForeColor = System.Drawing.Color.Blue;
                    timer1.Enabled = false;

                    DialogResult = DialogResult.OK;
                }

                if (vTblNFCe.Field<int>("StatusCancelar") == 5)
                {
                    txtStatusCancelar.Text = "Retorno Pendente ...";
                    txtStatusCancelar.ForeColor = System.Drawing.Color.Chocolate;
                }

                // Applies only when a key exists and the issue type is 9. It stops polling and, in
                // auto-close mode, may build the PDF and writes Status 0 with date/operator back to
                // the row; in either mode it then releases closing. No DialogResult is set here.
                if (vTblNFCe.Field<string>("Chave") != "" && vTblNFCe.Field<int>("TpEmis") == 9)
                {
                    timer1.Enabled = false;

                    if (pbFecharAutomaticamente)
                    {
                        if (!(pbOperacaoTEF) || Funcoes.glGERALConfig.TerminalPDVImprimirCupomOperacoesTEF == "1")
                            //gera relatório somente a serem impresso via termica, 
                            //se não é opção de impresso compartida
                        {
                            Funcoes.MontarPDF(pbControle);
                        }
                    
                        // vTblCancelar serves only as a field list: cleared, given Status 0 plus
                        // date and operator, and its Update(false) text is placed between the
                        // table name and the WHERE clause.
                        vTblCancelar.Clear();
                        vTblCancelar.Add("Status", 0);
                        Funcoes.glCommander.AtribuirDataOperador(vTblCancelar);
                        Funcoes.ExecuteService("UPDATE MovimentoNFE " + vTblCancelar.Update(false) + " WHERE Controle = " + pbControle, "GERAL", Guid.NewGuid());
                    }
                    fFechar = true;
                }
            }
            
        }

        /// <summary>
        /// Every close path, including Escape and the window's close button, lands here; it is
        /// refused until fFechar is true, and an accepted close stops the timer and disposes the
        /// form.
        /// </summary>
        private void FrmStatusNFCe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!fFechar) e.Cancel = true;
            else
            {
                timer1.Enabled = false;
                this.Dispose();
            }
        }

        private void FrmStatusNFCe_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessaEvento(e.KeyCode);
        }

        /// <summary>
        /// Without auto-close fTempo stays 0 and fFechar keeps its value, so only a final status
        /// can release closing.
        /// </summary>
        private void FrmStatusNFCe_Load(object sender, EventArgs e)
        {
            if (pbFecharAutomaticamente)
            {
                fTempo = 15;
                fFechar = false;
            }
            
            timer1.Enabled = true;
        }

        private void ProcessaEvento(Keys KeyCode)
        {
            // The check reads the status box text, so it passes only while the last tick showed
            // Status 2.
            if (KeyCode == Keys.F2)
            {
                if (txtStatus.Text == "Erro ...")
                {
                    FrmNFCeContingencia frmContingencia = new FrmNFCeContingencia();
                    frmContingencia.ShowDialog();
                }
                else
                    MessageBox.Show("Somente é possível entrar em contingência se o status estiver como erro !",
                                    "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            

            // Escape only requests a close; FormClosing still cancels it while fFechar is false.
            if (KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;

            //FrmNFCeContingencia é utilizado apenas para informar as configurações do CSC, a principio a tag contingência
            //referencia ao atalho para cadastrar o CSC
            if (KeyCode == Keys.T)
            {
                // Unlike F2, this opens the dialog with no status check.
                FrmNFCeContingencia frmContingencia = new FrmNFCeContingencia();
                frmContingencia.ShowDialog();
            }
        }
    }
}
