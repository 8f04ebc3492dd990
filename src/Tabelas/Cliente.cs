/*
 * Loads one row of the Forcli table into properties, saves it back, deletes it, and rebuilds its
 * phone text. Carregar runs one SELECT with LEFT JOINs for the lookup names and a second query on
 * ForcliTipo that fills the type flags and RelacaoTipoForcli. Gravar writes the properties with an
 * INSERT when pbStatus is "N" and an UPDATE otherwise, then deletes and re-creates the ForcliTipo
 * rows from RelacaoTipoForcli. The Guid field is passed with the Forcli insert, update and delete,
 * while the type and phone statements each get a fresh Guid. GravarFone reads the Telefone rows
 * through BuscarFones and writes the joined text to the Fone and FAX columns.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using PedidoLojas.Net;
using System;

namespace PedidoLojas.Net.Tabelas
{
    /// <summary>
    /// Most properties map one-to-one to Forcli columns. The *Nome properties are lookup names that
    /// Carregar fills from joins, and Gravar does not write them back. CidadeNome is the exception:
    /// Gravar writes it to the Cidade column, and ConjNome goes to the Conjuge column.
    /// </summary>
    internal class Cliente
    {
        private readonly Recordset fTbl = new Recordset();
        /// <summary>
        /// Used only by GravarFone, which clears it before each of its two UPDATE statements so the
        /// second one carries only the FAX column.
        /// </summary>
        private readonly Recordset mSQL = new Recordset();
        public int TipoEmpresaConfiguracao { get; set; }
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string RazaoSocial { get; set; }
        public byte TipoDocumento { get; set; }
        public string Documento { get; set; }
        public string RG { get; set; }
        public string IE { get; set; }
        public string IM { get; set; }
        public string INCRA { get; set; }
        public int ClassificacaoICMS { get; set; }
        /// <summary>
        /// Carregar sets these six flags from ForcliTipo, but Gravar never reads them. It saves the
        /// types from RelacaoTipoForcli, so a caller that changes a flag must also change that list
        /// for the change to be stored.
        /// </summary>
        public bool TipoCliente { get; set; }
        public bool TipoFornecedor { get; set; }
        public bool TipoDespesa { get; set; }
        public bool TipoSeguradora { get; set; }
        public bool TipoOutros { get; set; }
        public bool TipoAssistencia { get; set; }
        public string CEP { get; set; }
        public string Endereco { get; set; }
        public string NumeroEndereco { get; set; }
        public string Bairro { get; set; }
        public string EnderecoComplemento { get; set; }
        public int Cidade { get; set; }
        public string CidadeNome { get; set; }
        public string UF { get; set; }
        public int UFRegiao { get; set; }
        public int Pais { get; set; }
        public string PaisNome { get; set; }
        public string Fone { get; set; }
        public string Contato { get; set; }
        public decimal LimiteCredito { get; set; }
        public int BloquearVenda { get; set; }
        /// <summary>
        /// DataRevisaoCad, DataCadastro, ConjDataNasc and DataNasc hold dates as text, and Gravar
        /// converts each one back through Funcoes.DataPesquisa.
        /// </summary>
        public string DataRevisaoCad { get; set; }
        public string DataCadastro { get; set; }
        public int NaoProtestar { get; set; }
        public int Inativo { get; set; }
        public int Convenio { get; set; }
        public string ConvenioNome { get; set; }
        public string Natureza { get; set; }
        public string NaturezaNome { get; set; }
        public int NaturezaInativo { get; set; }
        public int Filial { get; set; }
        public string FilialNome { get; set; }
        public int CondicaoPgto { get; set; }
        public string CondicaoPgtoNome { get; set; }
        public int SituacaoCC { get; set; }
        public string SituacaoCCNome { get; set; }
        public int Transportadora { get; set; }
        public string TransportadoraNome { get; set; }
        public int Banco { get; set; }
        public string BancoNome { get; set; }
        public int Rota { get; set; }
        public string RotaNome { get; set; }
        public int Vendedor { get; set; }
        public string VendedorNome { get; set; }
        public int Grupo { get; set; }
        public string GrupoNome { get; set; }
        public int EnderecoEnt { get; set; }
        public string EnderecoEntNome { get; set; }
        public int EnderecoCob { get; set; }
        public string EnderecoCobNome { get; set; }
        public int EnderecoRed { get; set; }
        public string EnderecoRedNome { get; set; }
        public int TextoNF { get; set; }
        public string TextoNFNome { get; set; }
        public string ObservacoesNF { get; set; }
        public string Nascionalidade { get; set; }
        public string Naturalidade { get; set; }
        public string Sexo { get; set; }
        public string Pai { get; set; }
        public string Mae { get; set; }
        public int EstadoCivil { get; set; }
        public int Conjuge { get; set; }
        public string ConjugeNome { get; set; }
        public string ConjNome { get; set; }
        public string ConjCPF { get; set; }
        public string ConjRG { get; set; }
        public string ConjProfissao { get; set; }
        public string ConjFone { get; set; }
        public string ConjDataNasc { get; set; }
        public string DataNasc { get; set; }
        public string ReferPessoais { get; set; }
        public string ReferComerciais { get; set; }
        public string ReferBancarias { get; set; }
        /// <summary>
        /// Comma-separated ForcliTipo codes in ascending order, such as "0,3" for a customer who is
        /// also an insurer. Gravar splits this list to rebuild the ForcliTipo rows.
        /// </summary>
        public string RelacaoTipoForcli { get; set; }
        /// <summary>
        /// Comes from the single Forcli.Tipo column. It is separate from the ForcliTipo list behind
        /// RelacaoTipoForcli and the Tipo* flags.
        /// </summary>
        public int TipoForcli { get; set; }
        /// <summary>
        /// Unlike the other dates, this one is a nullable DateTime and is null when the column is
        /// NULL. Gravar does not write it.
        /// </summary>
        public DateTime? DataLimiteCredito { get; set; }
        /// <summary>
        /// Set by the caller before Gravar runs: "N" makes Gravar insert a new row and treats a
        /// blank revision date specially; any other value makes it update the row whose key is
        /// Codigo.
        /// </summary>
        public string pbStatus = "";
        /// <summary>
        /// Created once per instance and passed with the Forcli insert, update and delete. The
        /// ForcliTipo and Telefone statements use Guid.NewGuid() instead.
        /// </summary>
        private Guid Guid = Guid.NewGuid();

        /// <summary>
        /// Fills every property from the Forcli row whose Codigo equals byCodigo. LEFT JOINs keep
        /// the row even when a lookup table has no match, and ISNULL turns each missing name into
        /// "". When no row exists, the else branch resets the properties to empty defaults instead
        /// of throwing.
        /// </summary>
        public void Carregar(int byCodigo)
        {
            Recordset tblForcli = new Recordset();
            Recordset tblTipo = new Recordset();
            string sSQL = " SELECT Forcli.Codigo, Forcli.Nome, Forcli.RazaoSocial, Forcli.TipoDocumento, Forcli.Documento, Forcli.RG, Forcli.IE,";
            sSQL += " Forcli.IM, Forcli.INCRA, Forcli.ClassificacaoICMS, Forcli.CEP, Forcli.Endereco, Forcli.NumeroEndereco, Forcli.Bairro, Forcli.EnderecoComplemento,";
            sSQL += " Forcli.CodigoCidade, Forcli.CodPais, Forcli.UF, Forcli.Fone, Forcli.Contato, Forcli.LimiteCredito, Forcli.BloquearVenda, Forcli.DataRevisaoCadastro,";
            sSQL += " Forcli.DataCadastro, Forcli.NaoProtestar, Forcli.Inativo, Forcli.Convenio, Forcli.Natureza, Forcli.Filial, Forcli.Tipo,";
            sSQL += " Forcli.CondicaoPgto, Forcli.SituacaoCC, Forcli.Transportadora, Forcli.Banco, Forcli.Rota, Forcli.Vendedor, Forcli.Grupo,";
            sSQL += " Forcli.EnderecoEnt, Forcli.EnderecoCob, Forcli.EnderecoRed, Forcli.TextoNF, Forcli.ObservacoesNF, Forcli.Nacionalidade,";
            sSQL += " Forcli.Naturalidade, Forcli.Sexo, Forcli.Pai, Forcli.Mae, Forcli.EstadoCivil, Forcli.ConjugeCodigo, Forcli.Conjuge, Forcli.ConjugeCPF,";
            sSQL += " Forcli.ConjugeRG, Forcli.ConjugeProfissao, Forcli.ConjugeFone, Forcli.ConjugeDataNasc, Forcli.DataNasc, Forcli.RefPessoais,";
            // ISNULL gives -1 when the state has no UFRegiao row; the check after the read turns
            // that into 0.
            sSQL += " Forcli.RefComerciais, Forcli.RefBancarias, ISNULL(UF.Regiao, '-1') AS UFRegiao, Forcli.DataAltLimiteCredito,";
            sSQL += " ISNULL(Cidade.Nome, '') AS CidadeNome,";
            sSQL += " ISNULL(LivPaises.Nome, '') AS LivPaisesNome,";
            sSQL += " ISNULL(Convenio.Nome, '') AS ConvenioNome,";
            sSQL += " ISNULL(OperacoesFiscais.Nome, '') AS OperacoesFiscaisNome,";
            sSQL += " ISNULL(OperacoesFiscais.Inativo, '') AS OperacoesFiscaisInativo,";
            sSQL += " ISNULL(Filial.Nome, '') AS FilialNome,";
            sSQL += " ISNULL(CondicoesPgto.Nome, '') AS CondicoesPgtoNome,";
            sSQL += " ISNULL(Situacao.Nome, '') AS SituacaoNome,";
            sSQL += " ISNULL(Transportadora.Nome, '') AS TransportadoraNome,";
            sSQL += " ISNULL(Banco.Nome, '') AS BancoNome,";
            sSQL += " ISNULL(Rota.Nome, '') AS RotaNome,";
            sSQL += " ISNULL(Vendedor.Nome, '') AS VendedorNome,";
            sSQL += " ISNULL(Grupo.Nome, '') AS GrupoNome,";
            sSQL += " ISNULL(Entrega.Nome, '') AS EntregaNome,";
            sSQL += " ISNULL(Cobranca.Nome, '') AS CobrancaNome,";
            sSQL += " ISNULL(Redespacho.Nome, '') AS RedespachoNome,";
            sSQL += " ISNULL(Textos.Nome, '') AS TextosNome,";
            sSQL += " ISNULL(Conjuge.Nome, '') AS ConjugeNome";
            sSQL += " FROM Forcli";
            sSQL += " LEFT JOIN CEP ON Forcli.CEP = CEP.Codigo";
            sSQL += " LEFT JOIN Cidade ON Forcli.CodigoCidade = Cidade.Codigo";
            sSQL += " LEFT JOIN LivPaises ON Forcli.CodPais = LivPaises.Codigo";
            sSQL += " LEFT JOIN Convenio ON Forcli.Convenio = Convenio.Codigo";
            sSQL += " LEFT JOIN OperacoesFiscais ON Forcli.Natureza = OperacoesFiscais.Codigo";
            // Filial is the only table read with a database-qualified name (CRP0001..Filial).
            // Every other table is unqualified and resolves in the database the query runs
            // against.
            sSQL += " LEFT JOIN CRP0001..Filial AS Filial ON Forcli.Filial = Filial.Codigo";
            sSQL += " LEFT JOIN CondicoesPgto ON Forcli.CondicaoPgto = CondicoesPgto.Codigo";
            sSQL += " LEFT JOIN Situacao ON Forcli.SituacaoCC = Situacao.Codigo";
            sSQL += " LEFT JOIN Transportadora ON Forcli.Transportadora = Transportadora.Codigo";
            // Forcli.Banco is converted to VARCHAR(MAX) before the comparison, so the match
            // against Banco.Codigo is made as text.
            sSQL += " LEFT JOIN Banco ON CONVERT(VARCHAR(MAX), Forcli.Banco) = Banco.Codigo";
            sSQL += " LEFT JOIN Rota ON Forcli.Rota = Rota.Codigo";
            sSQL += " LEFT JOIN Vendedor ON Forcli.Vendedor = Vendedor.Codigo";
            sSQL += " LEFT JOIN GrupoForcli AS Grupo ON Forcli.Grupo = Grupo.Codigo";
            sSQL += " LEFT JOIN Endereco AS Entrega ON Forcli.EnderecoENT = Entrega.Codigo";
            sSQL += " LEFT JOIN Endereco AS Cobranca ON Forcli.EnderecoCOB = Cobranca.Codigo";
            sSQL += " LEFT JOIN Endereco AS Redespacho ON Forcli.EnderecoRED = Redespacho.Codigo";
            sSQL += " LEFT JOIN Textos ON Forcli.TextoNF = Textos.Codigo";
            sSQL += " LEFT JOIN Forcli AS Conjuge ON Forcli.Conjuge = Conjuge.Codigo";
            // The region is matched by the state abbreviation in Forcli.UF, not by a numeric code.
            sSQL += " LEFT JOIN UFRegiao AS UF ON Forcli.UF = UF.Estado";

            // byCodigo is an int, so the text it adds to the WHERE clause is only a signed number.
            sSQL += " WHERE Forcli.Codigo = " + byCodigo.ToString();
            tblForcli.OpenService(sSQL, "Forcli", "GERAL");
            // EOF straight after the open means no Forcli row has this code, and the else branch
            // then resets everything.
            if (!tblForcli.EOF)
            {
                Codigo = tblForcli.Field<int>("Codigo");
                Nome = tblForcli.Field<string>("Nome");
                RazaoSocial = tblForcli.Field<string>("RazaoSocial");
                TipoDocumento = tblForcli.Field<byte>("TipoDocumento");
                Documento = tblForcli.Field<string>("Documento");
                RG = tblForcli.Field<string>("RG");
                IE = tblForcli.Field<string>("IE");
                IM = tblForcli.Field<string>("IM");
                INCRA = tblForcli.Field<string>("INCRA");
                ClassificacaoICMS = tblForcli.Field<int>("ClassificacaoICMS");
                CEP = tblForcli.Field<string>("CEP");
                Endereco = tblForcli.Field<string>("Endereco");
                NumeroEndereco = tblForcli.Field<string>("NumeroEndereco");
                Bairro = tblForcli.Field<string>("Bairro");
                EnderecoComplemento = tblForcli.Field<string>("EnderecoComplemento");
                Cidade = tblForcli.Field<int>("CodigoCidade");
                CidadeNome = tblForcli.Field<string>("CidadeNome");
                UF = tblForcli.Field<string>("UF");
                // Any region of 0 or less becomes 0. For example, a state with no UFRegiao row
                // reads -1 from the ISNULL default and is stored as 0.
                if (tblForcli.Field<int>("UFRegiao") > 0)
                    UFRegiao = tblForcli.Field<int>("UFRegiao");
                else
                    UFRegiao = 0;
                Pais = tblForcli.Field<int>("CodPais");
                PaisNome = tblForcli.Field<string>("LivPaisesNome");
                Fone = tblForcli.Field<string>("Fone");
                Contato = tblForcli.Field<string>("Contato");
                LimiteCredito = tblForcli.Field<decimal>("LimiteCredito");
                BloquearVenda = tblForcli.Field<int>("BloquearVenda");
                // Dates are kept as dd/MM/yyyy strings, such as "05/03/2021", and a NULL one as "".
                // Gravar sends them back through Funcoes.DataPesquisa, so the two formats must stay
                // compatible.
                DataRevisaoCad = Convert.IsDBNull(tblForcli["DataRevisaoCadastro"]) ? "" : tblForcli.Field<DateTime>("DataRevisaoCadastro").ToString("dd/MM/yyyy");
                DataCadastro = Convert.IsDBNull(tblForcli["DataCadastro"]) ? "" : tblForcli.Field<DateTime>("DataCadastro").ToString("dd/MM/yyyy");
                NaoProtestar = tblForcli.Field<int>("NaoProtestar");
                Inativo = tblForcli.Field<int>("Inativo");
                TipoForcli = tblForcli.Field<int>("Tipo");
                // The flags are cleared before the ForcliTipo loop, so after it only the types
                // that have a row are true.
                TipoCliente = false;
                TipoFornecedor = false;
                TipoDespesa = false;
                TipoSeguradora = false;
                TipoOutros = false;
                TipoAssistencia = false;

                // ORDER BY makes RelacaoTipoForcli list the codes in ascending order.
                sSQL = "SELECT TipoForcli FROM ForcliTipo WHERE Forcli = " + byCodigo.ToString() + " ORDER BY TipoForcli";
                tblTipo.OpenService(sSQL, "ForcliTipo", "GERAL");
                RelacaoTipoForcli = "";
                while (!tblTipo.EOF)
                {
                    // Codes 0 to 5 each set one flag. Any other code falls to the default and sets
                    // TipoOutros, just as code 4 does.
                    switch (tblTipo.Field<int>("TipoForcli"))
                    {
                        case 0:
                            TipoCliente = true;
                            break;
                        case 1:
                            TipoFornecedor = true;
                            break;
                        case 2:
                            TipoDespesa = true;
                            break;
                        case 3:
                            TipoSeguradora = true;
                            break;
                        case 4:
                            TipoOutros = true;
                            break;
                        case 5:
                            TipoAssistencia = true;
                            break;
                        default:
                            TipoOutros = true;
                            break;
                    }
                    // Appends each code followed by a comma, building text such as "0,3,".
                    RelacaoTipoForcli += tblTipo.Field<string>("TipoForcli") + ",";
                    tblTipo.MoveNext();
                }
                // Removes the trailing comma, so "0,3," becomes "0,3". With no ForcliTipo rows the
                // list stays "".
                if (RelacaoTipoForcli.Length > 0)
                    RelacaoTipoForcli = RelacaoTipoForcli.Substring(0, RelacaoTipoForcli.Length - 1);

                Convenio = tblForcli.Field<int>("Convenio");
                ConvenioNome = tblForcli.Field<string>("ConvenioNome");
                Natureza = tblForcli.Field<string>("Natureza");
                NaturezaNome = tblForcli.Field<string>("OperacoesFiscaisNome");
                NaturezaInativo = tblForcli.Field<int>("OperacoesFiscaisInativo");
                Filial = tblForcli.Field<int>("Filial");
                FilialNome = tblForcli.Field<string>("FilialNome");
                CondicaoPgto = tblForcli.Field<int>("CondicaoPgto");
                CondicaoPgtoNome = tblForcli.Field<string>("CondicoesPgtoNome");
                SituacaoCC = tblForcli.Field<int>("SituacaoCC");
                SituacaoCCNome = tblForcli.Field<string>("SituacaoNome");
                Transportadora = tblForcli.Field<int>("Transportadora");
                TransportadoraNome = tblForcli.Field<string>("TransportadoraNome");
                Banco = tblForcli.Field<int>("Banco");
                BancoNome = tblForcli.Field<string>("BancoNome");
                Rota = tblForcli.Field<int>("Rota");
                RotaNome = tblForcli.Field<string>("RotaNome");
                Vendedor = tblForcli.Field<int>("Vendedor");
                VendedorNome = tblForcli.Field<string>("VendedorNome");
                Grupo = tblForcli.Field<int>("Grupo");
                GrupoNome = tblForcli.Field<string>("GrupoNome");
                EnderecoEnt = tblForcli.Field<int>("EnderecoEnt");
                EnderecoEntNome = tblForcli.Field<string>("EntregaNome");
                EnderecoCob = tblForcli.Field<int>("EnderecoCob");
                EnderecoCobNome = tblForcli.Field<string>("CobrancaNome");
                EnderecoRed = tblForcli.Field<int>("EnderecoRed");
                EnderecoRedNome = tblForcli.Field<string>("RedespachoNome");
                TextoNF = tblForcli.Field<int>("TextoNF");
                TextoNFNome = tblForcli.Field<string>("TextosNome");
                ObservacoesNF = tblForcli.Field<string>("ObservacoesNF");
                Nascionalidade = tblForcli.Field<string>("Nacionalidade");
                Naturalidade = tblForcli.Field<string>("Naturalidade");
                Sexo = tblForcli.Field<string>("Sexo");
                Pai = tblForcli.Field<string>("Pai");
                Mae = tblForcli.Field<string>("Mae");
                EstadoCivil = tblForcli.Field<int>("EstadoCivil");
                Conjuge = tblForcli.Field<int>("ConjugeCodigo");
                ConjugeNome = tblForcli.Field<string>("ConjugeNome");
                ConjNome = tblForcli.Field<string>("Conjuge");
                ConjCPF = tblForcli.Field<string>("ConjugeCPF");
                ConjRG = tblForcli.Field<string>("ConjugeRG");
                ConjProfissao = tblForcli.Field<string>("ConjugeProfissao");
                ConjFone = tblForcli.Field<string>("ConjugeFone");
                ConjDataNasc = Convert.IsDBNull(tblForcli["ConjugeDataNasc"]) ? "" : tblForcli.Field<DateTime>("ConjugeDataNasc").ToString("dd/MM/yyyy");
                DataNasc = Convert.IsDBNull(tblForcli["DataNasc"]) ? "" : tblForcli.Field<DateTime>("DataNasc").ToString("dd/MM/yyyy");
                ReferPessoais = tblForcli.Field<string>("RefPessoais");
                ReferComerciais = tblForcli.Field<string>("RefComerciais");
                ReferBancarias = tblForcli.Field<string>("RefBancarias");
                // A NULL column gives null; otherwise the stored DateTime is kept whole, including
                // its time part.
                DataLimiteCredito = !Convert.IsDBNull(tblForcli["DataAltLimiteCredito"]) ? (DateTime?)tblForcli.Field<DateTime>("DataAltLimiteCredito") : (DateTime?)null;
            }
            else
            {
                // Codigo becomes 0 and TipoDocumento becomes 1, not 0, so a lookup that finds
                // nothing leaves the instance ready to be filled in as a new record.
                Codigo = 0;
                Nome = "";
                RazaoSocial = "";
                TipoDocumento = 1;
                Documento = "";
                RG = "";
                IE = "";
                IM = "";
                INCRA = "";
                ClassificacaoICMS = 0;
                CEP = "";
                Endereco = "";
                NumeroEndereco = "";
                Bairro = "";
                EnderecoComplemento = "";
                Cidade = 0;
                CidadeNome = "";
                UF = "";
                UFRegiao = 0;
                Pais = 0;
                PaisNome = "";
                Fone = "";
                Contato = "";
                LimiteCredito = 0;
                BloquearVenda = 0;
                DataRevisaoCad = "";
                DataCadastro = "";
                NaoProtestar = 0;
                Inativo = 0;
                TipoCliente = false;
                TipoFornecedor = false;
                TipoDespesa = false;
                TipoSeguradora = false;
                TipoOutros = false;
                TipoAssistencia = false;
                Convenio = 0;
                ConvenioNome = "";
                Natureza = "";
                NaturezaNome = "";
                NaturezaInativo = 0;
                Filial = 0;
                FilialNome = "";
                CondicaoPgto = 0;
                CondicaoPgtoNome = "";
                SituacaoCC = 0;
                SituacaoCCNome = "";
                Transportadora = 0;
                TransportadoraNome = "";
                Banco = 0;
                BancoNome = "";
                Rota = 0;
                RotaNome = "";
                Vendedor = 0;
                VendedorNome = "";
                Grupo = 0;
                GrupoNome = "";
                EnderecoEnt = 0;
                EnderecoEntNome = "";
                EnderecoCob = 0;
                EnderecoCobNome = "";
                EnderecoRed = 0;
                EnderecoRedNome = "";
                TextoNF = 0;
                TextoNFNome = "";
                ObservacoesNF = "";
                Nascionalidade = "";
                Naturalidade = "";
                Sexo = "";
                Pai = "";
                Mae = "";
                EstadoCivil = 0;
                Conjuge = 0;
                ConjugeNome = "";
                ConjNome = "";
                ConjCPF = "";
                ConjRG = "";
                ConjProfissao = "";
                ConjFone = "";
                ConjDataNasc = "";
                DataNasc = "";
                ReferPessoais = "";
                ReferComerciais = "";
                ReferBancarias = "";
                DataLimiteCredito = null;
            }
        }

        /// <summary>
        /// Collects column/value pairs in a Recordset and turns them into an INSERT or UPDATE
        /// through tbl.Insert or tbl.Update. It returns false only when that Forcli statement
        /// fails. The ForcliTipo delete and inserts that follow do not change the result, so it
        /// returns true even if they fail.
        /// </summary>
        public bool Gravar()
        {
            Recordset tblUpdate = new Recordset();
            Recordset tbl = new Recordset();
            tbl.Clear();
            tbl.Add("Nome", Nome, false);
            tbl.Add("TipoDocumento", TipoDocumento);
            tbl.Add("Documento", Documento, false);
            tbl.Add("RG", RG, false);
            tbl.Add("IE", IE, false);
            tbl.Add("IM", IM, false);
            tbl.Add("INCRA", INCRA, false);
            tbl.Add("ClassificacaoICMS", ClassificacaoICMS);
            tbl.Add("RazaoSocial", RazaoSocial, false);
            tbl.Add("CEP", CEP, false);
            tbl.Add("Endereco", Endereco, false);
            tbl.Add("NumeroEndereco", NumeroEndereco, false);
            tbl.Add("Bairro", Bairro, false);
            tbl.Add("EnderecoComplemento", EnderecoComplemento, false);
            tbl.Add("CodigoCidade", Cidade);
            tbl.Add("Cidade", CidadeNome, false);
            tbl.Add("UF", UF, false);
            tbl.Add("CodPais", Pais);
            tbl.Add("Fone", Fone, false);
            tbl.Add("Contato", Contato, false);
            tbl.Add("LimiteCredito", LimiteCredito);
            tbl.Add("BloquearVenda", BloquearVenda);
            tbl.Add("Tipo", TipoForcli);
            
            // new DateTime() is DateTime.MinValue, and its ToString text depends on the current
            // culture. That text is what replaces a blank revision date before it goes through
            // DataPesquisa.
            DateTime dDT = new DateTime();
            if (pbStatus == "N")
            {
                // For a new record, a blank or whitespace-only revision date is replaced by the
                // MinValue text.
                if (DataRevisaoCad.Trim() == "")
                    DataRevisaoCad = dDT.ToString();
                tbl.Add("DataRevisaoCadastro", Funcoes.DataPesquisa(DataRevisaoCad), true);
            }
            else
            {
                // On an update, only the literal "__/__/____" is replaced. Any other value,
                // including "", goes to DataPesquisa unchanged.
                if (DataRevisaoCad == "__/__/____")
                {
                    DataRevisaoCad = dDT.ToString();
                    tbl.Add("DataRevisaoCadastro", Funcoes.DataPesquisa(DataRevisaoCad), true);
                }
                else {
                    tbl.Add("DataRevisaoCadastro", Funcoes.DataPesquisa(DataRevisaoCad), true);
                }
            }
            // DataCadastro and the two birth dates get no blank handling, so whatever text they
            // hold, "" included, goes straight to DataPesquisa.
            tbl.Add("DataCadastro", Funcoes.DataPesquisa(DataCadastro), true);
            tbl.Add("NaoProtestar", NaoProtestar);
            tbl.Add("Inativo", Inativo);
            tbl.Add("Convenio", Convenio);
            tbl.Add("Natureza", Natureza, false);
            tbl.Add("Filial", Filial);
            tbl.Add("CondicaoPgto", CondicaoPgto);
            tbl.Add("SituacaoCC", SituacaoCC);
            tbl.Add("Transportadora", Transportadora);
            tbl.Add("Banco", Banco);
            tbl.Add("Rota", Rota);
            tbl.Add("Vendedor", Vendedor);
            tbl.Add("Grupo", Grupo);
            tbl.Add("EnderecoEnt", EnderecoEnt);
            tbl.Add("EnderecoCob", EnderecoCob);
            tbl.Add("EnderecoRed", EnderecoRed);
            tbl.Add("TextoNF", TextoNF);
            tbl.Add("ObservacoesNF", ObservacoesNF, false);
            tbl.Add("Nacionalidade", Nascionalidade, false);
            tbl.Add("Naturalidade", Naturalidade, false);
            tbl.Add("Pai", Pai, false);
            tbl.Add("Mae", Mae, false);
            tbl.Add("Sexo", Sexo, false);
            tbl.Add("EstadoCivil", EstadoCivil);
            tbl.Add("ConjugeCodigo", Conjuge);
            tbl.Add("Conjuge", ConjNome, false);
            tbl.Add("ConjugeCPF", ConjCPF, false);
            tbl.Add("ConjugeRG", ConjRG, false);
            tbl.Add("ConjugeProfissao", ConjProfissao, false);
            tbl.Add("ConjugeFone", ConjFone, false);
            tbl.Add("ConjugeDataNasc", Funcoes.DataPesquisa(ConjDataNasc), true);
            tbl.Add("DataNasc", Funcoes.DataPesquisa(DataNasc), true);
            tbl.Add("RefPessoais", ReferPessoais, false);
            tbl.Add("RefComerciais", ReferComerciais, false);
            tbl.Add("RefBancarias", ReferBancarias, false);
            
            // Runs after every data column has been added and before Insert or Update builds the
            // SQL, so anything it puts into tbl becomes part of the statement.
            Funcoes.glCommander.AtribuirDataOperador(tbl);
            
            if (pbStatus == "N")
            {
                // The key column is added only for an insert, so the caller must have set Codigo
                // to the new code. An update uses Codigo only in its WHERE clause.
                tbl.Add("Codigo", Codigo);
                if (!Funcoes.ExecuteService("INSERT INTO GERAL..Forcli " + tbl.Insert(false), "GERAL", Guid)) return false;
            }
            else
            {
                if (!Funcoes.ExecuteService("UPDATE Forcli " + tbl.Update(false) + " WHERE Codigo = " + Codigo, "GERAL", Guid)) return false;
            }

            // Removes every existing type row before re-inserting from RelacaoTipoForcli, for both
            // new and updated records. The result of this delete is not checked.
            Funcoes.ExecuteService("DELETE FROM ForcliTipo WHERE Forcli = " + Codigo, "GERAL", Guid.NewGuid());
            string sTipo = RelacaoTipoForcli;
            // Splitting "0,3" gives ["0","3"] and two rows, with TipoForcli 0 and 3. Splitting ""
            // gives [""], and that single entry still inserts one row that has no TipoForcli
            // column.
            string[] aSTipo = sTipo.Split(',');
            for (int i = 0; i < aSTipo.Length; i++)
            {
                if (aSTipo[i] != null)
                {
                    tbl.Clear();
                    // The value is added as text, so Insert quotes it as '@Controle'. The Replace
                    // below removes those quotes so the statement carries the bare token
                    // @Controle.
                    tbl.Add("Controle", "@Controle", false);
                    tbl.Add("Forcli", Codigo);
                    if (aSTipo[i] != "")
                        tbl.Add("TipoForcli", Convert.ToInt32(aSTipo[i]));
                    Funcoes.glCommander.AtribuirDataOperador(tbl);
                    Funcoes.ExecuteServiceID("INSERT INTO GERAL..ForcliTipo " + tbl.Insert(false).Replace("'@Controle'","@Controle"), "GERAL", Guid.NewGuid());
                }
            }
            return true;
        }

        /// <summary>
        /// Deletes only the Forcli row whose key is Codigo and returns whether ExecuteService
        /// succeeded. It issues no statement for ForcliTipo or Telefone rows.
        /// </summary>
        public bool Excluir()
        {
            if (!Funcoes.ExecuteService("DELETE GERAL..Forcli WHERE Codigo = " + Codigo, "GERAL", Guid)) return false;
            return true;
        }

        /// <summary>
        /// Writes two summaries of the Telefone rows: every phone type to the Fone column, then FAX
        /// rows only to the FAX column. Each is cut to 100 characters. Only the Fone property is
        /// updated to match, and the results of both UPDATE statements are ignored.
        /// </summary>
        public void GravarFone()
        {
            // With no type filter, this summary also includes the FAX rows.
            string sTexto = BuscarFones();
            if (sTexto.Length > 100)
                sTexto = sTexto.Substring(0, 100);

            mSQL.Clear();
            mSQL.Add("Fone", sTexto, false);
            Funcoes.glCommander.AtribuirDataOperador(mSQL);
            Funcoes.ExecuteServiceID("UPDATE Forcli " + mSQL.Update(false) + " WHERE Codigo = " + Codigo.ToString(), "GERAL", Guid.NewGuid());
            Fone = sTexto;

            sTexto = BuscarFones("FAX");
            if (sTexto.Length > 100) 
                sTexto = sTexto.Substring(0, 100);

            mSQL.Clear();
            mSQL.Add("FAX", sTexto, false);
            Funcoes.glCommander.AtribuirDataOperador(mSQL);
            Funcoes.ExecuteServiceID("UPDATE Forcli " + mSQL.Update(false) + " WHERE Codigo = " + Codigo.ToString(), "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Builds "(DDD) number" for each Telefone row of this Forcli record, ordered by Controle
        /// and joined with ", ". For example, two rows give "(11) 1234-5678, (21) 8765-4321". With
        /// no rows it returns "". A non-empty byTipo limits the result to that Tipo.
        /// </summary>
        private string BuscarFones(string byTipo = "")
        {
            Recordset tbl = new Recordset();
            string sFone = "";

            // The query is built in the shared static Funcoes.glSql1, so it is cleared first to
            // drop any text left by an earlier query.
            Funcoes.glSql1 = "";
            Funcoes.glSql1 += " SELECT * FROM Telefone";
            Funcoes.glSql1 += " WHERE TabelaOrigem = 'Forcli' AND Codigo = " + Codigo.ToString();
            if (byTipo != "")
            {
                // byTipo is inserted between single quotes as it is, so it must hold a plain type
                // value such as "FAX".
                Funcoes.glSql1 += " AND Tipo = '" + byTipo + "'";
            }
            Funcoes.glSql1 += " ORDER BY Controle";
            tbl.OpenService(Funcoes.glSql1, "Telefone", "GERAL");

            while (!tbl.EOF)
            {
                if (sFone != "")
                    sFone += ", ";
                sFone += "(" + tbl.Field<string>("DDD") + ") " + tbl.Field<string>("Fone");
                tbl.MoveNext();
            }

            return sFone;
        }
    }
}
