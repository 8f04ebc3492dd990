/*
 * Runs card (TEF) payments for a sales movement through a TEF.TEF object. It loads the terminal
 * and branch TEF settings, collects a movement's pending card payment conditions, runs the
 * operation, stores the returned transaction data in TEFTransacao, prints receipts and, when
 * configured, generates a coupon for each transaction. TEFNovoCarrega must run first, because it
 * creates GlTEFNovo, which every other public flow uses. After each TEF interaction,
 * GravaTransacao runs before Imprimir, because Imprimir finds the stored TEFTransacao rows by NSU.
 * The fTemSmartPOS flag, set while loading, decides whether title payments can fall back to a
 * Smart POS dialog.
 */
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    using ExtensionMethods;

    /// <summary>
    /// Wraps one TEF.TEF instance plus its configuration. Most SQL here is built in the shared
    /// Funcoes.glSql1 and run through Recordset.OpenService or Funcoes.ExecuteService against the
    /// named databases.
    /// </summary>
    internal class TEFNovo
    {
        /// <summary>
        /// Stays null until TEFNovoCarrega runs. Each later call to TEFNovoCarrega replaces it with
        /// a newly configured object.
        /// </summary>
        public TEF.TEF GlTEFNovo { get; set; }

        public string pbBuffer { get; set; } = "";

        public long pbContinua { get; set; } = 0;

        /// <summary>
        /// Only TEFNovoCarrega sets this, and it only ever sets it to true, so once true it stays
        /// true for this instance.
        /// </summary>
        private bool fTemSmartPOS { get; set; } = false;

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal; for example,
        /// O'Brien becomes O''Brien. A null value becomes the empty string.
        /// </summary>
        private static string SqlTexto(string byValor)
        {
            return (byValor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Starts from the terminal's global TEF settings. When byFilial names a different positive
        /// branch, it replaces them with that terminal+branch row from PDVTerminalTEF, if one
        /// exists. If byFilial is 0, negative or the terminal's own branch, the global settings
        /// stay unchanged.
        /// </summary>
        public void TEFNovoCarrega(int byFilial)
        {
            CentralDranolixCS.net.Recordset tRs = new CentralDranolixCS.net.Recordset();
            CentralDranolixCS.net.Recordset tRsDedicado = new CentralDranolixCS.net.Recordset();

            // Copia do padrão
            int mTefDedicado = Funcoes.glTermTEFDedicado;
            int mTEFDiscado = Funcoes.glTermTEFDiscado;
            int mTEFBanrisul = Funcoes.glTermTEFBanrisul;
            int mTEFSicredi = Funcoes.glTermTEFSicredi;
            string mTEFDedicadoIP = Funcoes.glTermTEFDedicadoIP;
            int mTEFDedicadoPorta = Funcoes.glTermTEFDedicadoPorta;
            string mTEFDedicadoCodigoEmpresa = Funcoes.glTermTEFDedicadoCodigoEmpresa;
            string mTEFDedicadoIdentificacaoTerminal = Funcoes.glTermTEFDedicadoIdentificacaoTerminal;
            string mTEFCNPJAutomacao = Funcoes.glTermTEFCNPJAutomacao;
            string mTEFAdmUsuario = Funcoes.glTermTEFAdmUsuario;
            string mTEFAdmSenha = Funcoes.glTermTEFAdmSenha;

            tRs.OpenService("SELECT Codigo, Documento, RazaoSocial FROM Filial WHERE Codigo = " + Funcoes.glTermFilial.ToString(), "Filial", "CRP0001");
            if (byFilial == 0)
            {
                // Lists the columns of PDVTerminalTEF from the SQL Server catalog. A non-empty
                // result means the table exists in the GERAL database before it is queried.
                tRsDedicado.OpenService("SELECT b.Name AS 'Coluna' FROM sys.tables A JOIN sys.columns B ON A.object_id = B.object_id WHERE A.Name = 'PDVTerminalTEF'", "sys.tables", "GERAL");
                if (!tRsDedicado.EOF)
                {
                    Funcoes.glSql1 = "";
                    Funcoes.glSql1 += " SELECT Filial.Codigo, Filial.Nome";
                    Funcoes.glSql1 += " FROM PDVTerminalTEF";
                    Funcoes.glSql1 += " INNER JOIN CRP0001..Filial AS Filial ON Filial.Codigo = PDVTerminalTEF.Filial";
                    Funcoes.glSql1 += " WHERE PDVTerminalTEF.Terminal = " + Funcoes.glTerminalCodigo.ToString();
                    tRsDedicado.OpenService(Funcoes.glSql1, "PDVTerminalTEF", "GERAL");
                    if (!tRsDedicado.EOF)
                    {
                        if (tRsDedicado.RecordCount > 1)
                        {
                        }
                    }
                }
            }

            // Worked case: the terminal belongs to branch 1. For byFilial = 3 the branch-3
            // settings are used. For byFilial = 1 or 0 the terminal defaults copied above remain.
            if (byFilial != Funcoes.glTermFilial && byFilial > 0)
            {
                // Reloads tRs for the target branch, so the branch code, document and company name
                // passed to CarregaConfiguracao match the branch being charged.
                tRs.OpenService("SELECT Codigo, Documento, RazaoSocial FROM Filial WHERE Codigo = " + byFilial.ToString(), "Filial", "CRP0001");

                Funcoes.glSql1 = "";
                Funcoes.glSql1 += " SELECT TEFDedicado, TEFDiscado, TEFBanrisul, TEFSicredi, TEFDedicadoIP, TEFDedicadoPorta, TEFDedicadoCodigoEmpresa, TEFDedicadoIdentificacaoTerminal,";
                Funcoes.glSql1 += " TEFCNPJAutomacao, TEFAdmUsuario, TEFAdmSenha";
                Funcoes.glSql1 += " FROM PDVTerminalTEF";
                Funcoes.glSql1 += " WHERE Terminal = " + Funcoes.glTerminalCodigo.ToString() + " AND Filial = " + byFilial.ToString();
                tRsDedicado.OpenService(Funcoes.glSql1, "PDVTerminalTEF", "GERAL");
                // With no row for this terminal and branch, every m* variable keeps its copied
                // default.
                if (!tRsDedicado.EOF)
                {
                    mTefDedicado = tRsDedicado.Field<int>("TEFDedicado");
                    mTEFDiscado = tRsDedicado.Field<int>("TEFDiscado");
                    mTEFBanrisul = tRsDedicado.Field<int>("TEFBanrisul");
                    mTEFSicredi = tRsDedicado.Field<int>("TEFSicredi");
                    mTEFDedicadoIP = tRsDedicado.Field<string>("TEFDedicadoIP");
                    mTEFDedicadoPorta = tRsDedicado.Field<int>("TEFDedicadoPorta");
                    mTEFDedicadoCodigoEmpresa = tRsDedicado.Field<string>("TEFDedicadoCodigoEmpresa");
                    mTEFDedicadoIdentificacaoTerminal = tRsDedicado.Field<string>("TEFDedicadoIdentificacaoTerminal");
                    // Reduces the automation CNPJ to its digits, the same treatment Documento gets
                    // when it is passed below.
                    mTEFCNPJAutomacao = Funcoes.SoNumeros(tRsDedicado.Field<string>("TEFCNPJAutomacao"), "", false);
                    mTEFAdmUsuario = tRsDedicado.Field<string>("TEFAdmUsuario");
                    mTEFAdmSenha = tRsDedicado.Field<string>("TEFAdmSenha");
                }
            }

            // The query has no terminal filter. The flag becomes true if any terminal has
            // TEFDedicado 4 or 5, not only this one.
            tRsDedicado.OpenService("SELECT Codigo FROM PDVTerminal WHERE TEFDedicado IN (4,5)", "PDVTerminal", "GERAL");
            if (!tRsDedicado.EOF) fTemSmartPOS = true;

            // A fresh TEF object each time, so settings from a previous load never carry over.
            GlTEFNovo = new TEF.TEF();
            GlTEFNovo.CarregaConfiguracao(mTefDedicado, mTEFDiscado, mTEFBanrisul, mTEFSicredi, 0, Funcoes.CInt(Funcoes.glGERALConfig.TerminalPerguntarSeUsaComPIX), Funcoes.CInt(Funcoes.glGERALConfig.TerminalPDVTEFNaoImprimirCupomAoSelecionarNao), mTEFDedicadoIP, mTEFDedicadoPorta, mTEFDedicadoCodigoEmpresa, mTEFDedicadoIdentificacaoTerminal, Funcoes.glOperCodigo, Funcoes.glOperNome,
                                          tRs.Field<int>("Codigo"), byFilial, 0, mTEFCNPJAutomacao, Funcoes.SoNumeros(tRs.Field<string>("Documento"), "", false), tRs.Field<string>("RazaoSocial"), mTEFAdmUsuario, mTEFAdmSenha, fTemSmartPOS);
            // The log entry is written only after configuration finishes.
            Funcoes.glCommander.GravarLog("TEFNovoCarrega 2 " + DateTime.Now.ToString(), true);
        }

        /// <summary>
        /// This query does not filter out conditions that already have a TEF transaction. It only
        /// tells whether the movement has card conditions (IndiceFormaPgto 8 or 10) and which
        /// branch the movement belongs to. It returns true when there are none. Otherwise a
        /// separate instance is loaded for that branch, and ConcluirOperacao runs only when the
        /// operation reports success.
        /// </summary>
        public bool TEFNovoEfetuarOperacaoNovo(double byControle)
        {
            CentralDranolixCS.net.Recordset tRs = new CentralDranolixCS.net.Recordset();

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT MovimentoCondicaoPgto.Controle, MovimentoCondicaoPgto.Valor, CondicoesPgto.Codigo, CondicoesPgto.Nome, CondicoesPgto.TipoCartao, CondicoesPgto.IndiceFormaPgto,";
            Funcoes.glSql1 += " CondicoesPgto.Parcelas, Movimento.Nota, TEFTransacao.Controle, Movimento.Filial";
            Funcoes.glSql1 += " FROM MovimentoCondicaoPgto";
            Funcoes.glSql1 += " INNER JOIN CondicoesPgto AS CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            Funcoes.glSql1 += " INNER JOIN Movimento ON Movimento.Controle = MovimentoCondicaoPgto.ItemControle";
            Funcoes.glSql1 += " LEFT JOIN TEFTransacao ON MovimentoCondicaoPgto.Controle = TEFTransacao.ControleOrigem AND ISNULL(TEFTransacao.NSUCancelamento,0) = 0 AND ISNULL(TEFTransacao.NSUAutorizadorCancelamento,'') = '' AND ISNULL(TEFTransacao.NumeroControleCancelamento,'') = ''";
            Funcoes.glSql1 += " WHERE MovimentoCondicaoPgto.ItemControle = '" + byControle.ToString() + "'";
            Funcoes.glSql1 += " AND (CondicoesPgto.IndiceFormaPgto = 8 OR CondicoesPgto.IndiceFormaPgto = 10)";
            tRs.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (tRs.EOF) return true;

            // Using a separate instance keeps this instance's GlTEFNovo and fTemSmartPOS
            // untouched.
            TEFNovo tTEFNovo = new TEFNovo();
            
            tTEFNovo.TEFNovoCarrega(tRs.Field<int>("Filial"));
            if (tTEFNovo.TEFNovoEfetuarOperacao(byControle.ToString()))
            {
                tTEFNovo.TEFNovoConcluirOperacao();
                return true;
            }
            else return false;
        }

        /// <summary>
        /// GlTEFNovo must already be loaded. It sends every card condition of the movement that has
        /// no active TEF transaction to the TEF object in one call. It returns true straight away
        /// when nothing is pending.
        /// </summary>
        public bool TEFNovoEfetuarOperacao(string byControle)
        {
            // The 999 slots are discarded on the first Array.Resize. For example, with two rows
            // the array is resized to length 1 and then 2, so it ends exactly as long as the row
            // count.
            TEF.TEFCondicaoPgto[] mTefFormasPgto = new TEF.TEFCondicaoPgto[999];
            int mTefFormasPgtoIndice = 0;
            TEF.TEFCondicaoPgto MTefFormasPgto;
            CentralDranolixCS.net.Recordset tRs = new CentralDranolixCS.net.Recordset();
            DialogResult tResultadoOperacao;
            bool mRetorno = false;

            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT MovimentoCondicaoPgto.Controle, MovimentoCondicaoPgto.Valor, CondicoesPgto.Codigo, CondicoesPgto.Nome, CondicoesPgto.TipoCartao, CondicoesPgto.IndiceFormaPgto,";
            Funcoes.glSql1 += " CondicoesPgto.Parcelas, Movimento.Nota";
            Funcoes.glSql1 += " FROM MovimentoCondicaoPgto";
            Funcoes.glSql1 += " INNER JOIN CondicoesPgto AS CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            Funcoes.glSql1 += " INNER JOIN Movimento ON Movimento.Controle = MovimentoCondicaoPgto.ItemControle";
            // The join matches only transactions whose three cancellation fields are all empty or
            // zero. Together with the IS NULL test below, a condition whose only transaction was
            // cancelled counts as pending again.
            Funcoes.glSql1 += " LEFT JOIN TEFTransacao ON MovimentoCondicaoPgto.Controle = TEFTransacao.ControleOrigem AND ISNULL(TEFTransacao.NSUCancelamento,0) = 0 AND ISNULL(TEFTransacao.NSUAutorizadorCancelamento,'') = '' AND ISNULL(TEFTransacao.NumeroControleCancelamento,'') = ''";
            Funcoes.glSql1 += " WHERE MovimentoCondicaoPgto.ItemControle = '" + SqlTexto(byControle) + "'";
            Funcoes.glSql1 += " AND (CondicoesPgto.IndiceFormaPgto = 8 OR CondicoesPgto.IndiceFormaPgto = 10)";
            Funcoes.glSql1 += " AND TEFTransacao.Controle IS NULL";
            tRs.OpenService(Funcoes.glSql1, "#temp", "GERAL");
            if (tRs.EOF) return true;

            while (!tRs.EOF)
            {
                MTefFormasPgto = new TEF.TEFCondicaoPgto();
                MTefFormasPgto.Controle = tRs.Field<string>("Controle");
                MTefFormasPgto.Codigo = tRs.Field<int>("Codigo");
                MTefFormasPgto.Nome = tRs.Field<string>("Nome");
                MTefFormasPgto.TipoCartao = tRs.Field<int>("TipoCartao");
                // Formats the value with two decimals before converting it; for example, 12.3
                // becomes "12.30" and then 12.30.
                MTefFormasPgto.Valor = Funcoes.CDec(tRs.Field<decimal>("Valor").ToString("0.00"));
                MTefFormasPgto.QuantidadeParcelas = tRs.Field<int>("Parcelas");
                MTefFormasPgto.IndiceFormaPgto = tRs.Field<int>("IndiceFormaPgto");

                mTefFormasPgtoIndice += 1;
                Array.Resize(ref mTefFormasPgto, mTefFormasPgtoIndice);
                mTefFormasPgto[mTefFormasPgtoIndice - 1] = MTefFormasPgto;

                tRs.MoveNext();
            }
            // Rewinds to the first row to read Nota. All rows come from the same movement, so any
            // row gives the same note.
            tRs.MoveFirst();

            tResultadoOperacao = GlTEFNovo.EfetuaOperacao(mTefFormasPgto, tRs.Field<string>("Nota"));
            // Runs whatever the dialog result is, so any transaction data the TEF object returns
            // after a decline or cancel is stored too.
            GravaTransacao();

            // OK and Ignore map to true. Cancel, Abort and any other DialogResult leave false.
            mRetorno = false;
            if (tResultadoOperacao == DialogResult.OK)
                mRetorno = true;
            else { 
                if (tResultadoOperacao == DialogResult.Cancel)
                    mRetorno = false;
                else { 
                    if (tResultadoOperacao == DialogResult.Abort)
                        mRetorno = false;
                    else
                        if (tResultadoOperacao == DialogResult.Ignore)
                            mRetorno = true;
                };
            };
            return mRetorno;
        }

        /// <summary>
        /// Call this only after a successful TEFNovoEfetuarOperacao. Printing comes after
        /// ConcluirOperacao, so the receipts reflect the concluded state.
        /// </summary>
        public void TEFNovoConcluirOperacao()
        {
            GlTEFNovo.ConcluirOperacao();
            Imprimir();
        }

        /// <summary>
        /// Prints the receipts of the transactions returned by DadosTransacaoRetorna(true), then
        /// looks up each one's stored row to generate its coupon. GravaTransacao uses the false
        /// variant of the same call.
        /// </summary>
        private void Imprimir()
        {
            TEF.TEFDadosTransacao[] mTefDadosTransacao = new TEF.TEFDadosTransacao[999];
            bool mBold = false;

            mTefDadosTransacao = GlTEFNovo.DadosTransacaoRetorna(true);

            if (mTefDadosTransacao != null)
            {
                bool tPrimeiraVia = true;
                // Asks only when the setting is exactly "1". Answering No skips pbPrimeiraVia for
                // every transaction in this batch.
                if (Funcoes.glGERALConfig.TerminalPDVQuestionarImprimirViaClienteTEF == "1")
                {
                    if (MessageBox.Show("Imprimir Via do Cliente ?", "Nortevia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) tPrimeiraVia = false;
                }

                for (int L = 0; L < mTefDadosTransacao.Length; L++)
                {
                    for (int K = 1; K < 2; K++)
                    {
                        string mTextoImpressao;
                        if (K == 1)
                        {
                            if (tPrimeiraVia) mTextoImpressao = mTefDadosTransacao[L].pbPrimeiraVia;
                            else mTextoImpressao = "";
                        }
                        else
                        {
                            mTextoImpressao = mTefDadosTransacao[L].pbSegundaVia;
                        }

                        // Line breaks are removed only for the emptiness test. A receipt made only
                        // of newlines is skipped, while a non-empty one is printed from the
                        // original text, with its breaks kept.
                        mTextoImpressao = mTextoImpressao.Replace(Environment.NewLine, "");
                        if (mTextoImpressao != "")
                        {
                            Funcoes.ImprimirTextoBinario(K == 1 ? mTefDadosTransacao[L].pbPrimeiraVia : mTefDadosTransacao[L].pbSegundaVia, "", "", "Comprovante TEF", mBold, true, "", false);
                        }
                    }

                    CentralDranolixCS.net.Recordset mRs = new CentralDranolixCS.net.Recordset();
                    // NSU goes into the SQL unquoted. If several rows share the NSU, the newest by
                    // DataHoraTransacao is used.
                    mRs.OpenService("SELECT TOP 1 Controle FROM TEFTransacao WHERE NSU = " + mTefDadosTransacao[L].pbNSU.ToString() + " ORDER BY DataHoraTransacao DESC", "TEFTransacao", "GERAL");
                    if (!mRs.EOF)
                    {
                        // The coupon's return value is ignored here; any problems are reported
                        // inside GerarCupomTEFTransacao through message boxes.
                        GerarCupomTEFTransacao(mRs.Field<double>("Controle"));
                    }
                }
            }
        }

        /// <summary>
        /// It returns the text the GerarCupomTEFTransacao stored procedure sends back. It returns
        /// "" when the transaction row is missing, when both product settings are "0", when the
        /// procedure returns empty, or on any exception. An error text from the procedure is also
        /// returned, at the final return, after being shown.
        /// </summary>
        private string GerarCupomTEFTransacao(double byControleTEF)
        {
            CentralDranolixCS.net.Recordset tRs = new CentralDranolixCS.net.Recordset();
            CentralDranolixCS.net.Recordset tRsTEF = new CentralDranolixCS.net.Recordset();

            try
            {
                string tSql1 = "";
                tSql1 += " SELECT TEFTransacao.Controle, TEFTransacao.CNPJCredenciadoraNFCe, TEFTransacao.BandeiraNFCe, TEFTransacao.NumeroAutorizacaoNFCe, TEFAutorizadoraCNPJ.CNPJ,";
                tSql1 += " TEFTransacao.ControleOrigem, TEFTransacao.NomeModalidade, TEFTransacao.NomeInstituicao, TEFTransacao.PrimeiraVia";
                tSql1 += " FROM TEFTransacao";
                tSql1 += " LEFT JOIN TEFAutorizadoraCNPJ ON TEFTransacao.CodigoAutorizadora = TEFAutorizadoraCNPJ.CodigoAutorizadora";
                tSql1 += " WHERE TEFTransacao.Controle = " + byControleTEF.ToString();
                tRsTEF.OpenService(tSql1, "TEFTransacao", "GERAL");
                // tRsTEF serves only as an existence check for the transaction before the
                // procedure runs.
                if (tRsTEF.EOF) return "";

                if (Funcoes.glGERALConfig.TerminalPDVProdutoPgtoTitulo != "0" || Funcoes.glGERALConfig.TerminalPDVProdutoRecargaCelular != "0")
                {
                    tSql1 = "";
                    // The procedure reports through an OUTPUT parameter, and ISNULL turns a null
                    // result into "". This lets the empty check below cover both cases.
                    tSql1 += " DECLARE @mRetorno VARCHAR(100)";
                    tSql1 += " EXEC GerarCupomTEFTransacao " + byControleTEF.ToString() + ", @mRetorno OUTPUT";
                    tSql1 += " SELECT ISNULL(@mRetorno, '') Retorno";
                    tRs.OpenService(tSql1, "#temp", "GERAL");

                    if (!tRs.EOF)
                    {
                        if (tRs.Field<string>("Retorno") == "") return "";
                        // The match is case-insensitive, so "ERRO:" also counts. Only the exact
                        // text "ERRO: TEF NORMAL" is accepted without a message; any other error
                        // text is shown to the user.
                        if (tRs.Field<string>("Retorno").IndexOf("Erro:", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            if (tRs.Field<string>("Retorno") != "ERRO: TEF NORMAL")
                            {
                                MessageBox.Show("Erro gerando cupom da operação TEF." + Environment.NewLine + tRs.Field<string>("Retorno"), "Atenção", MessageBoxButtons.OK);
                            }
                        }
                        else
                        {
                            NFCe tNFCe = new NFCe();
                            CentralDranolixCS.net.Recordset mRsStatusNFCe = new CentralDranolixCS.net.Recordset();
                            Telas.FrmStatusNFCe tFrmStatusNFCe = new Telas.FrmStatusNFCe();

                            // On success, the returned text is used as the MovimentoNFE Controle,
                            // as a string here and as a double further down.
                            mRsStatusNFCe.OpenService("SELECT Status, Chave, tpEmis, Versao FROM MovimentoNFE WHERE Controle = " + tRs.Field<string>("Retorno"), "MovimentoNFE", "GERAL");
                            if (!mRsStatusNFCe.EOF)
                            {
                                // Statuses 3 and 4 print the coupon only when
                                // TerminalPDVImprimirCupomOperacoesTEF is "1". Statuses 0–2 and
                                // 5–7 open the status form. Status 8 is first reset to 0 and then
                                // opens the form. Any other status does nothing.
                                switch (mRsStatusNFCe.Field<int>("Status"))
                                {
                                    case 3:
                                    case 4:
                                        switch (Funcoes.glGERALConfig.TerminalPDVImprimirCupomOperacoesTEF)
                                        {
                                            case "0":
                                                break;
                                            case "1":
                                                tNFCe.ImprimirCupomNovo(tRs.Field<double>("Retorno"), false);
                                                break;
                                        }
                                        break;
                                    case 0:
                                    case 1:
                                    case 2:
                                    case 5:
                                    case 6:
                                    case 7:
                                        tFrmStatusNFCe.pbControle = tRs.Field<double>("Retorno");
                                        tFrmStatusNFCe.pbOperacaoTEF = true;
                                        tFrmStatusNFCe.pbFecharAutomaticamente = true;
                                        tFrmStatusNFCe.ShowDialog();
                                        break;
                                    case 8:
                                        CentralDranolixCS.net.Recordset tRsUpdate = new CentralDranolixCS.net.Recordset();

                                        // Builds a one-field update, with the date and operator
                                        // data attached by AtribuirDataOperador, before
                                        // Update(false) renders the SET text.
                                        tRsUpdate.Clear();
                                        tRsUpdate.Add("Status", 0);
                                        Funcoes.glCommander.AtribuirDataOperador(tRsUpdate);
                                        Funcoes.ExecuteService("UPDATE MovimentoNFE " + tRsUpdate.Update(false) + " WHERE Controle = " + tRs.Field<string>("Retorno"), "GERAL", Guid.NewGuid());

                                        tFrmStatusNFCe.pbControle = tRs.Field<double>("Retorno");
                                        tFrmStatusNFCe.pbOperacaoTEF = true;
                                        tFrmStatusNFCe.pbFecharAutomaticamente = true;
                                        tFrmStatusNFCe.ShowDialog();
                                        break;
                                }
                            }
                            else
                            {
                                // With no MovimentoNFE row, the form opens without pbOperacaoTEF
                                // being set.
                                tFrmStatusNFCe.pbControle = tRs.Field<double>("Retorno");
                                tFrmStatusNFCe.pbFecharAutomaticamente = true;
                                tFrmStatusNFCe.ShowDialog();
                            }
                        }

                        return tRs.Field<string>("Retorno");
                    }
                    else return "";
                } else
                    return "";
            }
            catch (Exception tError)
            {
                // Any exception in the steps above ends here, with a message and an empty result.
                MessageBox.Show("Erro: processo para gerar cupom gerou uma exceção." + Environment.NewLine + tError.Message, "Erro:", MessageBoxButtons.OK);
                return "";
            }
        }

        /// <summary>
        /// Returns false when no Smart POS exists. If the user declines the POS, it returns true,
        /// treating the payment as settled. If the user accepts, the result is whether the Smart
        /// POS form closes with OK.
        /// </summary>
        private bool TEFEnviaSmartPOSTitulo(string byTituloTipoNome, decimal byTituloValor)
        {
            if (!fTemSmartPOS) return false;
            else
            {
                if (MessageBox.Show("Deseja realizar a transação do cartão na POS ?", "Mensagem", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Telas.FrmTEFSmartPOS tFrmSmartPOS = new Telas.FrmTEFSmartPOS("Aguardando realizar a transação na Smart POS...", "Mensagem", "0", byTituloTipoNome, byTituloValor);
                    if (tFrmSmartPOS.ShowDialog() == DialogResult.OK) return true; else return false;
                }
                else return true;
            }
        }

        /// <summary>
        /// Takes each transaction returned by the TEF object that has a non-empty pbControleOrigem
        /// and writes it to TEFTransacao, using the SQL that RetornaInsertUpdate builds.
        /// Cancellation entries are first linked to the transaction they cancel.
        /// </summary>
        private void GravaTransacao(long byProdutoGeraCupom = 0)
        {
            Funcoes.glCommander.GravarLog("TEFNovoGravaTransacao " + DateTime.Now.ToString(), true);
            TEF.TEFDadosTransacao[] mTefDadosTransacao = new TEF.TEFDadosTransacao[999];
            string tSql = "";
            CentralDranolixCS.net.Recordset tRs = new CentralDranolixCS.net.Recordset();
            string tControleCancelamento = "";

            mTefDadosTransacao = GlTEFNovo.DadosTransacaoRetorna(false);

            if (mTefDadosTransacao != null)
            {
                for (int L = 0; L < mTefDadosTransacao.Length; L++)
                {
                    if (mTefDadosTransacao[L].pbControleOrigem != "")
                    {
                        // Reset for each entry, so one transaction's cancellation link never
                        // carries over to the next.
                        tControleCancelamento = "";
                        if (mTefDadosTransacao[L].pbNSUAutorizadorCancelamento != "" || mTefDadosTransacao[L].pbNumeroControleCancelamento != "")
                        {
                            // Finds the cancelled transaction by NumeroControle when that is
                            // present, and otherwise by NSUAutorizador.
                            if (mTefDadosTransacao[L].pbNumeroControleCancelamento != "")
                                tRs.OpenService("SELECT Controle FROM TEFTransacao WHERE ISNULL(NumeroControle,'') = '" + SqlTexto(mTefDadosTransacao[L].pbNumeroControleCancelamento) + "'", "TEFTransacao", "GERAL");
                            else
                                tRs.OpenService("SELECT Controle FROM TEFTransacao WHERE NSUAutorizador = '" + SqlTexto(mTefDadosTransacao[L].pbNSUAutorizadorCancelamento) + "'", "TEFTransacao", "GERAL");
                            if (!tRs.EOF)
                            {
                                tControleCancelamento = tRs.Field<string>("Controle");
                                // An entry without its own Controle takes the Controle of the
                                // transaction it cancels.
                                if (mTefDadosTransacao[L].pbControle == "") mTefDadosTransacao[L].pbControle = tRs.Field<string>("Controle");
                            }
                        }
                        tSql = mTefDadosTransacao[L].RetornaInsertUpdate(tControleCancelamento, false);
                        if (tSql != "")
                        {
                            // When the statement contains the @Controle placeholder, a new ID is
                            // taken from RetornaID and replaces every occurrence. For example,
                            // "VALUES (@Controle, ...)" becomes "VALUES (1234, ...)" when the
                            // procedure returns 1234.
                            if (tSql.IndexOf("@Controle") > 0)
                            {
                                tRs.OpenService("DECLARE @Controle FLOAT EXEC RetornaID @Controle OUTPUT SELECT @Controle as Controle", "#temp", "GERAL");
                                tSql = tSql.Replace("@Controle", tRs.Field<string>("Controle"));
                                if (mTefDadosTransacao[L].pbControle == "") mTefDadosTransacao[L].pbControle = tRs.Field<string>("Controle");
                            }
                            if (tSql != "")
                            {
                                // Logs the statement before running it, so failed statements can
                                // still be found in the log.
                                Funcoes.glCommander.GravarLog(tSql, true);
                                Funcoes.ExecuteService(tSql, "GERAL", Guid.NewGuid());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the terminal has no dedicated TEF. Otherwise it cancels each active
        /// TEF transaction on the movement whose condition has IndiceFormaPgto 8, after one
        /// confirmation, storing and printing after each cancel.
        /// </summary>
        public void TEFNovoCancelar(string byControle)
        {
            Funcoes.glCommander.GravarLog("TEFNovoCancelar " + DateTime.Now.ToString(), true);
            CentralDranolixCS.net.Recordset tRs = new CentralDranolixCS.net.Recordset();
            string tSQL1 = "";

            if (Funcoes.glTermTEFDedicado == 0) return;

            tSQL1 = "";
            tSQL1 += " SELECT Movimento.Nota, TEFTransacao.NomeModalidade, TEFTransacao.Valor, TEFTransacao.NumeroControle, Movimento.Data, Movimento.Filial";
            tSQL1 += " FROM TEFTransacao";
            tSQL1 += " INNER JOIN MovimentoCondicaoPgto ON TEFTransacao.ControleOrigem = MovimentoCondicaoPgto.Controle";
            tSQL1 += " INNER JOIN Movimento ON MovimentoCondicaoPgto.ItemControle = Movimento.Controle";
            tSQL1 += " INNER JOIN CondicoesPgto AS CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            tSQL1 += " WHERE Movimento.Controle = '" + SqlTexto(byControle) + "'";
            // Excludes transactions that already carry any cancellation reference, so a movement
            // cannot be cancelled twice.
            tSQL1 += " AND ISNULL(TEFTransacao.NSUCancelamento,0) = 0 AND ISNULL(TEFTransacao.NSUAutorizadorCancelamento,'') = '' AND ISNULL(TEFTransacao.NumeroControleCancelamento,'') = ''";
            tSQL1 += " AND CondicoesPgto.IndiceFormaPgto = 8";
            tRs.OpenService(tSQL1, "TEFTransacao", "GERAL");
            if (!tRs.EOF)
            {
                if (MessageBox.Show("Confirma o cancelamento do TEF ?", "Nortevia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                // The configuration comes from the first row's branch, and the same configuration
                // serves every row in the loop.
                TEFNovoCarrega(tRs.Field<int>("Filial"));
                
                while (!tRs.EOF)
                {
                    // The first failed cancel stops the loop. Its result is neither stored nor
                    // printed, and any later rows stay active.
                    if (!GlTEFNovo.Cancelar(Funcoes.CDec(tRs.Field<decimal>("Valor").ToString("0.00")), tRs.Field<string>("NomeModalidade"), tRs.Field<string>("NumeroControle"), tRs.Field<string>("Data"))) return;
                    GravaTransacao();
                    Imprimir();
                    tRs.MoveNext();
                }
            }
        }

        /// <summary>
        /// The outcomes: with dedicated TEF, the PagamentoTitulo result is stored and printed, and
        /// a failure falls back to the Smart POS when one exists. Without dedicated TEF, a Smart
        /// POS is always offered. Without any Smart POS, the method always returns true.
        /// </summary>
        private bool TEFNovoPagamentoTitulo(decimal byValor, string byTipoNome)
        {
            bool mRetorno = false;

            if (Funcoes.glTermTEFDedicado > 0) {
                // GravaTransacao and Imprimir run even when PagamentoTitulo returns false.
                mRetorno = GlTEFNovo.PagamentoTitulo(byValor, byTipoNome);
                GravaTransacao();
                Imprimir();
            } else { 
                if (fTemSmartPOS) mRetorno = false;
                else mRetorno = true;
            };

            if (!mRetorno) 
            {
                if (fTemSmartPOS) mRetorno = TEFEnviaSmartPOSTitulo(byTipoNome, byValor);
                else mRetorno = true;
            };

            return mRetorno;
        }

        /// <summary>
        /// Logs the call, then passes the messages and the field length limits straight to the TEF
        /// object and returns what the pinpad reports.
        /// </summary>
        private string TEFNovoObtemDadoPinpad(string byMsg_32, string byMsgConfirmacao_16, int byTamanhoMinimoCampo, int byTamanhoMaximoCampo)
        {
            Funcoes.glCommander.GravarLog("TEFNovoObtemDadoPinpad " + DateTime.Now.ToString(), true);
            return GlTEFNovo.ObtemDadoPinpad(byMsg_32, byMsgConfirmacao_16, byTamanhoMinimoCampo, byTamanhoMaximoCampo);
        }

        /// <summary>
        /// Opens the TEF menu, stores and prints any transactions it produced, then saves any
        /// changed connection settings.
        /// </summary>
        private void TEFNovoMenu()
        {
            GlTEFNovo.Menu();
            GravaTransacao();
            Imprimir();
            // Writes the new IP, company code and terminal identification to this terminal's
            // PDVTerminal row. It then clears the flag, so the next menu call does not write them
            // again.
            if (GlTEFNovo.AlterouConfiguracoes)
            {
                CentralDranolixCS.net.Recordset tRs = new CentralDranolixCS.net.Recordset();
                string tSQL1 = "";

                tRs.Clear();
                tRs.Add("TEFDedicadoIP", GlTEFNovo.IP, false);
                tRs.Add("TEFDedicadoCodigoEmpresa", GlTEFNovo.CodigoEmpresa, false);
                tRs.Add("TEFDedicadoIdentificacaoTerminal", GlTEFNovo.IdentificacaoTerminal, false);
                tSQL1 = "UPDATE PDVTerminal " + tRs.Update(false) + " WHERE Codigo = " + Funcoes.glTerminalCodigo.ToString();
                Funcoes.ExecuteService(tSQL1, "GERAL", Guid.NewGuid());
                GlTEFNovo.AlterouConfiguracoes = false;
            }
        }
    }
}
