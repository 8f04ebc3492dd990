// Stand-in for the outside card-terminal library TEF (the TEF client that drives the PIN pad and
// talks to the card networks). It connects to nothing: each charge it is given is approved at once
// with a transaction built from that charge (NSU, authoriser NSU, control number and authorisation
// code generated here, modality from the card type, the customer's and the shop's receipt texts),
// the PIN pad's keyboard is a small input dialog and the administrative menu a small settings
// dialog. TEFDadosTransacao gives the SQL that records a transaction in TEFTransacao (GERAL).
// Written from the callers (TEFNovo) only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CentralDranolixCS.net;

namespace TEF
{
    public class TEF
    {
        private static readonly CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
        private static readonly Random fSorteio = new Random();
        // NSUs and control numbers grow from the start time, so they do not repeat across runs.
        private static long fUltimoNumero = long.Parse(DateTime.Now.ToString("yyMMddHHmmss"));

        private List<TEFDadosTransacao> fTransacoes = new List<TEFDadosTransacao>();

        // The settings given by CarregaConfiguracao.
        private int fTEFDedicado, fTEFDiscado, fTEFBanrisul, fTEFSicredi, fTEFOutro, fPerguntarSeUsaComPIX, fNaoImprimirCupomAoSelecionarNao, fPorta;
        private int fOperadorCodigo, fFilialCodigo, fFilialSolicitada, fNumeroLoja;
        private string fOperadorNome = "", fCNPJAutomacao = "", fFilialCNPJ = "", fFilialRazaoSocial = "", fAdmUsuario = "", fAdmSenha = "";
        private bool fTemSmartPOS;

        /// <summary>Set by Menu when IP, company code or terminal identification were changed there.</summary>
        public bool AlterouConfiguracoes { get; set; }
        public string IP { get; private set; } = "";
        public string CodigoEmpresa { get; private set; } = "";
        public string IdentificacaoTerminal { get; private set; } = "";

        /// <summary>
        /// Keeps the terminal's TEF settings. tefOutro and numeroLoja are passed as 0 by the program.
        /// filialCodigo, filialCNPJ and filialRazaoSocial are the branch whose data go on the receipts;
        /// filialSolicitada is the branch the caller asked for (0 = the terminal's own).
        /// </summary>
        public void CarregaConfiguracao(int tefDedicado, int tefDiscado, int tefBanrisul, int tefSicredi, int tefOutro, int perguntarSeUsaComPIX,
            int naoImprimirCupomAoSelecionarNao, string ip, int porta, string codigoEmpresa, string identificacaoTerminal, int operadorCodigo,
            string operadorNome, int filialCodigo, int filialSolicitada, int numeroLoja, string cnpjAutomacao, string filialCNPJ,
            string filialRazaoSocial, string admUsuario, string admSenha, bool temSmartPOS)
        {
            fTEFDedicado = tefDedicado; fTEFDiscado = tefDiscado; fTEFBanrisul = tefBanrisul; fTEFSicredi = tefSicredi; fTEFOutro = tefOutro;
            fPerguntarSeUsaComPIX = perguntarSeUsaComPIX; fNaoImprimirCupomAoSelecionarNao = naoImprimirCupomAoSelecionarNao;
            IP = ip ?? ""; fPorta = porta; CodigoEmpresa = codigoEmpresa ?? ""; IdentificacaoTerminal = identificacaoTerminal ?? "";
            fOperadorCodigo = operadorCodigo; fOperadorNome = operadorNome ?? "";
            fFilialCodigo = filialCodigo; fFilialSolicitada = filialSolicitada; fNumeroLoja = numeroLoja;
            fCNPJAutomacao = cnpjAutomacao ?? ""; fFilialCNPJ = filialCNPJ ?? ""; fFilialRazaoSocial = filialRazaoSocial ?? "";
            fAdmUsuario = admUsuario ?? ""; fAdmSenha = admSenha ?? ""; fTemSmartPOS = temSmartPOS;
        }

        /// <summary>Charges every payment form of the document: each one gets an approved transaction,
        /// waiting for ConcluirOperacao.</summary>
        public DialogResult EfetuaOperacao(TEFCondicaoPgto[] formas, string documento)
        {
            fTransacoes = new List<TEFDadosTransacao>();
            foreach (TEFCondicaoPgto forma in formas)
            {
                // TipoCartao 1 is debit, 2 credit, 3 voucher; any other is credit.
                string modalidade = forma.TipoCartao == 1 ? "DEBITO" : forma.TipoCartao == 3 ? "VOUCHER" : "CREDITO";
                if (modalidade == "CREDITO") modalidade += forma.QuantidadeParcelas > 1 ? " PARCELADO" : " A VISTA";
                TEFDadosTransacao t = NovaTransacao(forma.Controle, forma.Valor, modalidade, forma.Nome);
                Comprovantes(t, "VENDA " + modalidade,
                    (forma.QuantidadeParcelas > 1 ? "PARCELAS: " + forma.QuantidadeParcelas + Environment.NewLine : "") + "DOCUMENTO: " + documento);
            }
            return DialogResult.OK;
        }

        /// <summary>Confirms the transactions of the last operation.</summary>
        public void ConcluirOperacao()
        {
            foreach (TEFDadosTransacao t in fTransacoes) t.pbConfirmada = true;
        }

        /// <summary>The transactions of the last operation: all of them to be recorded (false), or only the
        /// confirmed ones, whose receipts are printed (true).</summary>
        public TEFDadosTransacao[] DadosTransacaoRetorna(bool apenasConfirmadas)
        {
            return fTransacoes.Where(t => t.pbConfirmada || !apenasConfirmadas).ToArray();
        }

        /// <summary>Cancels the transaction with that control number (made on data); the cancellation is
        /// final at once.</summary>
        public bool Cancelar(decimal valor, string modalidade, string numeroControle, string data)
        {
            fTransacoes = new List<TEFDadosTransacao>();
            // The terminal does not know the payment line ("0"): the cancellation's row takes it from the
            // cancelled transaction's row (RetornaInsertUpdate).
            TEFDadosTransacao t = NovaTransacao("0", valor, modalidade, "");
            t.pbNumeroControleCancelamento = numeroControle ?? "";
            t.pbConfirmada = true;
            DateTime dataOriginal;
            Comprovantes(t, "CANCELAMENTO " + modalidade, "TRANSACAO CANCELADA: " + numeroControle + Environment.NewLine
                + "DATA ORIGINAL: " + (DateTime.TryParse(data, ptBR, DateTimeStyles.None, out dataOriginal) ? dataOriginal.ToString("dd/MM/yyyy", ptBR) : data));
            return true;
        }

        /// <summary>Pays a bill of the kind tipoNome; no payment line is its origin ("0").</summary>
        public bool PagamentoTitulo(decimal valor, string tipoNome)
        {
            fTransacoes = new List<TEFDadosTransacao>();
            TEFDadosTransacao t = NovaTransacao("0", valor, "PAGAMENTO DE TITULO", tipoNome);
            t.pbConfirmada = true;
            Comprovantes(t, "PAGAMENTO DE TITULO", "");
            return true;
        }

        /// <summary>Asks the value as the PIN pad would: mensagem above the field, confirmacao on the
        /// button, between tamanhoMinimo and tamanhoMaximo characters. "" when cancelled.</summary>
        public string ObtemDadoPinpad(string mensagem, string confirmacao, int tamanhoMinimo, int tamanhoMaximo)
        {
            string[] valores = Perguntar("PIN pad", confirmacao, new[] { mensagem }, new[] { "" }, tamanhoMinimo, tamanhoMaximo);
            return valores == null ? "" : valores[0];
        }

        /// <summary>The administrative menu: IP, company code and terminal identification can be changed.</summary>
        public void Menu()
        {
            fTransacoes = new List<TEFDadosTransacao>();
            string[] valores = Perguntar("TEF - Administração", "Gravar", new[] { "IP do servidor TEF", "Código da empresa", "Identificação do terminal" },
                new[] { IP, CodigoEmpresa, IdentificacaoTerminal }, 0, 0);
            if (valores == null || (valores[0] == IP && valores[1] == CodigoEmpresa && valores[2] == IdentificacaoTerminal)) return;
            IP = valores[0];
            CodigoEmpresa = valores[1];
            IdentificacaoTerminal = valores[2];
            AlterouConfiguracoes = true;
        }

        private TEFDadosTransacao NovaTransacao(string controleOrigem, decimal valor, string modalidade, string instituicao)
        {
            TEFDadosTransacao t = new TEFDadosTransacao
            {
                pbControleOrigem = controleOrigem ?? "",
                pbValor = valor,
                pbNomeModalidade = modalidade ?? "",
                pbNomeInstituicao = instituicao ?? "",
                pbDataHora = DateTime.Now,
                pbNSU = (++fUltimoNumero).ToString(),
                pbNumeroControle = (++fUltimoNumero).ToString(),
                pbNSUAutorizador = fSorteio.Next(100000000, 999999999).ToString(),
                pbAutorizacao = fSorteio.Next(100000, 999999).ToString()
            };
            fTransacoes.Add(t);
            return t;
        }

        // The customer's copy (first) and the shop's copy (second) of the receipt.
        private void Comprovantes(TEFDadosTransacao t, string operacao, string detalhe)
        {
            StringBuilder s = new StringBuilder();
            s.AppendLine(fFilialRazaoSocial);
            s.AppendLine("CNPJ: " + fFilialCNPJ);
            s.AppendLine(operacao);
            if (t.pbNomeInstituicao != "") s.AppendLine(t.pbNomeInstituicao);
            s.AppendLine("VALOR: R$ " + t.pbValor.ToString("#,##0.00", ptBR));
            if (detalhe != "") s.AppendLine(detalhe);
            s.AppendLine("NSU: " + t.pbNSU + " AUT: " + t.pbAutorizacao);
            s.AppendLine(t.pbDataHora.ToString("dd/MM/yyyy HH:mm:ss", ptBR) + " TERM: " + IdentificacaoTerminal);
            t.pbPrimeiraVia = s + "VIA DO CLIENTE";
            t.pbSegundaVia = s + "VIA DO ESTABELECIMENTO";
        }

        // A small dialog with one box per label; null when cancelled. OK needs tamanhoMinimo characters in
        // every box, and tamanhoMaximo (when above 0) limits them.
        private static string[] Perguntar(string titulo, string textoOK, string[] rotulos, string[] valores, int tamanhoMinimo, int tamanhoMaximo)
        {
            using (Form f = new Form())
            {
                f.Text = titulo;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.MaximizeBox = false;
                f.MinimizeBox = false;
                f.ClientSize = new Size(320, 50 * rotulos.Length + 50);
                Button ok = new Button { Text = string.IsNullOrEmpty(textoOK) ? "OK" : textoOK, DialogResult = DialogResult.OK, Location = new Point(150, 50 * rotulos.Length + 12), Width = 80 };
                Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(235, 50 * rotulos.Length + 12), Width = 80 };
                System.Windows.Forms.TextBox[] caixas = new System.Windows.Forms.TextBox[rotulos.Length];
                for (int i = 0; i < rotulos.Length; i++)
                {
                    f.Controls.Add(new Label { Text = rotulos[i], Location = new Point(10, 10 + 50 * i), AutoSize = true });
                    caixas[i] = new System.Windows.Forms.TextBox { Text = valores[i], Location = new Point(10, 28 + 50 * i), Width = 300 };
                    if (tamanhoMaximo > 0) caixas[i].MaxLength = tamanhoMaximo;
                    caixas[i].TextChanged += (s, e) => ok.Enabled = caixas.All(c => c.Text.Length >= tamanhoMinimo);
                    f.Controls.Add(caixas[i]);
                }
                ok.Enabled = caixas.All(c => c.Text.Length >= tamanhoMinimo);
                f.Controls.Add(ok);
                f.Controls.Add(cancelar);
                f.AcceptButton = ok;
                f.CancelButton = cancelar;
                return f.ShowDialog() == DialogResult.OK ? caixas.Select(c => c.Text).ToArray() : null;
            }
        }
    }

    /// <summary>One payment form to be charged.</summary>
    public class TEFCondicaoPgto
    {
        public string Controle = "";
        public int Codigo;
        public string Nome = "";
        public int TipoCartao;
        public decimal Valor;
        public int QuantidadeParcelas;
        public int IndiceFormaPgto;
    }

    /// <summary>One transaction made by the terminal.</summary>
    public class TEFDadosTransacao
    {
        public string pbControle = "", pbControleOrigem = "", pbNSU = "", pbNSUAutorizadorCancelamento = "", pbNumeroControleCancelamento = "",
            pbPrimeiraVia = "", pbSegundaVia = "";
        internal string pbNSUAutorizador = "", pbNumeroControle = "", pbAutorizacao = "", pbNomeModalidade = "", pbNomeInstituicao = "";
        internal decimal pbValor;
        internal DateTime pbDataHora;
        internal bool pbConfirmada;

        /// <summary>
        /// The SQL that records the transaction in TEFTransacao: an INSERT whose Controle is the placeholder
        /// @Controle, or with atualizar the UPDATE of the row already recorded (pbControle). A cancellation
        /// whose cancelled row is known (controleCancelamento) takes that row's payment line and institution
        /// and points at it (its NSU, authoriser NSU and control number), and that row gets the cancellation's numbers,
        /// so neither counts as an active charge of the payment line any more.
        /// </summary>
        public string RetornaInsertUpdate(string controleCancelamento, bool atualizar)
        {
            Recordset rs = new Recordset();
            rs.Add("DataHoraTransacao", pbDataHora.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture), false);
            rs.Add("NomeModalidade", pbNomeModalidade, false);
            rs.Add("NomeInstituicao", pbNomeInstituicao, false);
            rs.Add("NSU", pbNSU, false);
            rs.Add("NSUAutorizador", pbNSUAutorizador, false);
            rs.Add("NumeroControle", pbNumeroControle, false);
            rs.Add("Valor", pbValor);
            rs.Add("PrimeiraVia", pbPrimeiraVia, false);
            rs.Add("NumeroAutorizacaoNFCe", pbAutorizacao, false);
            // The card's brand and the acquirer are not known here: "99" is the NFC-e's "other" brand.
            rs.Add("BandeiraNFCe", "99", false);
            rs.Add("CNPJCredenciadoraNFCe", "", false);
            rs.Add("CodigoAutorizadora", 0);
            if (atualizar) return "UPDATE TEFTransacao " + rs.Update() + " WHERE Controle = " + pbControle;

            rs.Add("Controle", "@Controle", true);
            rs.Add("NumeroControleCancelamento", pbNumeroControleCancelamento, false);
            rs.Add("NSUAutorizadorCancelamento", pbNSUAutorizadorCancelamento, false);
            if (string.IsNullOrEmpty(controleCancelamento))
            {
                rs.Add("ControleOrigem", pbControleOrigem, false);
                return "INSERT INTO TEFTransacao " + rs.Insert();
            }
            List<KeyValuePair<string, string>> colunas = rs.Cast<KeyValuePair<string, string>>().Where(c => c.Key != "NSUAutorizadorCancelamento" && c.Key != "NomeInstituicao").ToList();
            return "INSERT INTO TEFTransacao (" + string.Join(", ", colunas.Select(c => c.Key)) + ", NomeInstituicao, ControleOrigem, NSUCancelamento, NSUAutorizadorCancelamento)"
                + " SELECT " + string.Join(", ", colunas.Select(c => c.Value)) + ", NomeInstituicao, ControleOrigem, NSU, NSUAutorizador FROM TEFTransacao WHERE Controle = " + controleCancelamento
                + " UPDATE TEFTransacao SET NSUCancelamento = '" + pbNSU + "', NSUAutorizadorCancelamento = '" + pbNSUAutorizador
                + "', NumeroControleCancelamento = '" + pbNumeroControle + "' WHERE Controle = " + controleCancelamento;
        }
    }
}
