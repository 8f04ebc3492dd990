/*
 * Drives a customer/supplier registration form. It handles the keyboard commands, fills the list
 * of enabled party types, and moves one record between the controls and the fCliente object.
 * KeyDown turns keys into ControleTotal actions, and Escape either closes the form or undoes.
 * CarregaListTipo fills listTipo and the parallel array fTipoForcliVetor. ClienteAtualizarCampos
 * and MostrarDados both read that array by list position to convert between checked items and type
 * codes, so the list has to be loaded before either runs. MostrarDados loads the record for
 * pbCodigo into the controls, and ClienteAtualizarCampos copies the controls back into fCliente.
 */
using PedidoLojas.Net.UserControls;
using System;
using System.Data;
using System.Windows.Forms;
using ExtensionMethods;

namespace PedidoLojas.Net.Tabelas
{
    public partial class FrmClienteBeta : Form
    {
        /// <summary>
        /// Every check below is its own if, not an else-if, so one key press can match more than
        /// one branch, for example Escape followed by the fTecla update.
        /// </summary>
        private void FrmClienteBeta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // An empty pbTipo means no operation is pending, so Escape closes the form.
                // Otherwise Escape runs "DESFAZER" through ControleTotal.
                if (pbTipo.Equals(""))
                {
                    Close();
                }
                else
                {
                    ControleTotal("DESFAZER");
                }
            }
            // The key is stored in the fTecla field before the Up test, which reads it from there.
            fTecla = e.KeyCode;
            // Up behaves like Shift+Tab and moves focus back one control. TextBoxEx and ucData
            // controls are left out, so they still get Up normally. Handled = true stops the
            // default arrow processing.
            if (fTecla == Keys.Up && !(ActiveControl is TextBox.Net.TextBoxEx || ActiveControl is PedidoLojas.Net.UserControls.ucData))
            {
                e.Handled = true;
                SendKeys.Send("+{TAB}");
            }
            if (e.KeyCode == Keys.F4)
            {
                // F4 starts the general lookup only when focus is on a TextBoxEx. On any other
                // control the cast gives null and F4 does nothing here.
                var _tbe = ActiveControl as TextBox.Net.TextBoxEx;
                if (_tbe != null)
                    Funcoes.ProcuraCadastroGeral(_tbe, "", 0, "");
            }
            // F2, F3, F5 and F6 map to the actions "NOVO", "SALVAR", "ALTERAR" and "EXCLUIR".
            if (e.KeyCode == Keys.F2)
            {
                ControleTotal("NOVO");
            }
            if (e.KeyCode == Keys.F3)
            {
                ControleTotal("SALVAR");
            }
            if (e.KeyCode == Keys.F5)
            {
                ControleTotal("ALTERAR");
            }
            if (e.KeyCode == Keys.F6)
                ControleTotal("EXCLUIR");
        }

        private void CarregaListTipo()
        {
            // Each enabled TipoForcli row, in Codigo order, adds its Nome to listTipo and stores
            // its Codigo in fTipoForcliVetor.
            CentralDranolixCS.net.Recordset _tabela = new CentralDranolixCS.net.Recordset();
            // The list is cleared first so that calling this again doesn't add the items twice.
            listTipo.Items.Clear();
            ExtensionMethods.MyExtensions.OpenService(_tabela, "SELECT Codigo, Nome FROM TipoForcli WHERE Habilitado = 1 ORDER BY Codigo", "TipoForcli", "GERAL");
            if (!_tabela.EOF)
            {
                while (!_tabela.EOF)
                {
                    listTipo.Items.Add(_tabela.Field<string>("Nome"));
                    // The array slot comes from AbsolutePosition, but other methods read the array
                    // by listTipo index. Those two positions must line up for the codes to match
                    // the checked items.
                    fTipoForcliVetor[_tabela.AbsolutePosition] = _tabela.Field<string>("Codigo");
                    // Overwritten on every row, so it ends with the code of the last row read,
                    // which is the last one in the ORDER BY Codigo.
                    fTipoForcliMAX = _tabela.Field<int>("Codigo");
                    _tabela.MoveNext();
                }
            }
        }

        private void ClienteAtualizarCampos()
        {
            // Copies every control into fCliente so the record can be saved. The Convert.ToInt32
            // and Convert.ToDecimal fields throw FormatException on empty or non-numeric text, so
            // those boxes must hold numbers first.
            fCliente.Codigo = Funcoes.CInt(txtCodigo.Text);
            fCliente.Nome = txtNome.Text;
            // The document type is the number before the first "-" of the selected item; for
            // example "2-..." gives 2. With no selection or no dash this throws, because
            // SelectedItem is null or Substring gets a length of -1.
            fCliente.TipoDocumento = Convert.ToByte(cmbTipoDoc.SelectedItem.ToString().Substring(0, cmbTipoDoc.SelectedItem.ToString().IndexOf("-")));
            fCliente.Documento = txtDocumento.Text;
            fCliente.RG = txtRG.Text;
            fCliente.IE = txtInscEstadual.Text;
            fCliente.IM = txtInscMunicipal.Text;
            fCliente.INCRA = txtINCRA.Text;
            fCliente.ClassificacaoICMS = cmbClassICMS.SelectedIndex;
            fCliente.RazaoSocial = txtRazaoSocial.Text;
            fCliente.CEP = txtCEP.Text;
            fCliente.Endereco = txtEndereco.Text;
            fCliente.NumeroEndereco = txtEnderecoNum.Text;
            fCliente.Bairro = txtBairro.Text;
            fCliente.EnderecoComplemento = txtComplemento.Text;
            fCliente.Cidade = Convert.ToInt32(txtCidade.Text);
            fCliente.UF = txtUF.Text;
            fCliente.Pais = Convert.ToInt32(txtPais.Text);
            fCliente.Contato = txtContato.Text;
            fCliente.LimiteCredito = Convert.ToDecimal(txtLimiteCredito.Text);
            fCliente.BloquearVenda = cmbBloquearVenda.SelectedIndex;
            fCliente.DataRevisaoCad = txtDataRevCadastro.Text;
            fCliente.DataCadastro = txtDataCadastro.Text;
            // Convert.ToInt32 on the check state stores true as 1 and false as 0.
            fCliente.NaoProtestar = Convert.ToInt32(chkNaoProtestar.Checked);
            fCliente.Inativo = Convert.ToInt32(chkClienteInativo.Checked);
            // Positions 0 to 5 of listTipo are read as fixed flags. So the query order must put
            // those types in those positions, and the list needs at least six items or
            // GetItemChecked throws.
            fCliente.TipoCliente = listTipo.GetItemChecked(0);
            fCliente.TipoFornecedor = listTipo.GetItemChecked(1);
            fCliente.TipoDespesa = listTipo.GetItemChecked(2);
            fCliente.TipoSeguradora = listTipo.GetItemChecked(3);
            fCliente.TipoOutros = listTipo.GetItemChecked(4);
            fCliente.TipoAssistencia = listTipo.GetItemChecked(5);
            // Builds a comma-separated list of the codes of the checked items. For example,
            // checked items holding "1" and "3" give "1,3," and the trailing comma is then cut off
            // to leave "1,3".
            fCliente.RelacaoTipoForcli = "";
            for (int i = 0; i < listTipo.Items.Count; i++)
            {
                if (listTipo.GetItemChecked(i))
                {
                    // fPrimeiroTipo is set only while it is zero, so it takes the code of the
                    // first checked item. It is a field and is not reset here, so a value left by
                    // an earlier call is kept.
                    if (fPrimeiroTipo == 0)
                        fPrimeiroTipo = Funcoes.CInt(fTipoForcliVetor[i]);
                    fCliente.RelacaoTipoForcli += fTipoForcliVetor[i] + ",";
                }
            }
            // With nothing checked the string stays "", and the trim is skipped so Substring isn't
            // called with a length of -1.
            if (fCliente.RelacaoTipoForcli != "")
                fCliente.RelacaoTipoForcli = fCliente.RelacaoTipoForcli.Substring(0, fCliente.RelacaoTipoForcli.Length - 1);
            fCliente.TipoForcli = fPrimeiroTipo;
            fCliente.Convenio = Convert.ToInt32(txtConvenio.Text);
            fCliente.Natureza = txtNatureza.Text;
            fCliente.Filial = Convert.ToInt32(txtFilial.Text);
            fCliente.CondicaoPgto = Convert.ToInt32(txtCondicaoPgto.Text);
            fCliente.SituacaoCC = Convert.ToInt32(txtSituacao.Text);
            fCliente.Transportadora = Convert.ToInt32(txtTransportadora.Text);
            fCliente.Banco = Convert.ToInt32(txtBanco.Text);
            fCliente.Rota = Convert.ToInt32(txtRota.Text);
            fCliente.Vendedor = Convert.ToInt32(txtVendedor.Text);
            fCliente.Grupo = Convert.ToInt32(txtGrupo.Text);
            fCliente.EnderecoEnt = Convert.ToInt32(txtEntrega.Text);
            fCliente.EnderecoCob = Convert.ToInt32(txtCobranca.Text);
            fCliente.EnderecoRed = Convert.ToInt32(txtRedespacho.Text);
            fCliente.TextoNF = Convert.ToInt32(txtTextoNF.Text);
            fCliente.ObservacoesNF = txtObservacoesNF.Text;
            fCliente.Nascionalidade = txtNascionalidade.Text;
            fCliente.Naturalidade = txtNaturalidade.Text;
            fCliente.Pai = txtPai.Text;
            fCliente.Mae = txtMae.Text;
            fCliente.Sexo = cmbSexo.Text;
            fCliente.EstadoCivil = cmbEstadoCivil.SelectedIndex;
            fCliente.Conjuge = Convert.ToInt32(txtConjuge.Text);
            fCliente.ConjNome = txtConjugeNome.Text;
            fCliente.ConjCPF = txtConjugeCPF.Text;
            fCliente.ConjRG = txtConjugeRG.Text;
            fCliente.ConjProfissao = txtConjugeProfissao.Text;
            fCliente.ConjFone = txtConjugeFone.Text;
            fCliente.ConjDataNasc = txtConjugeDataNasc.Text;
            fCliente.DataNasc = txtDataNasc.Text;
            fCliente.ReferPessoais = txtReferPessoais.Text;
            fCliente.ReferComerciais = txtReferComerciais.Text;
            fCliente.ReferBancarias = txtReferBancaria.Text;
            // TipoEmpresaConfiguracao comes from the shared company record in Funcoes.glTblEmp,
            // not from any control on this form.
            fCliente.TipoEmpresaConfiguracao = Funcoes.glTblEmp.Field<int>("TipoEmpresaConfiguracao");
        }

        private void CmdGravar_Click(object sender, EventArgs e)
        {
            // The save itself is handed to ClienteGravacao, called with true.
            bool flag = ClienteGravacao(true);
        }

        private void MostrarDados()
        {
            // Loads the record for pbCodigo into fCliente, then fills every control from it. This
            // is the reverse of ClienteAtualizarCampos.
            fCliente.Carregar(pbCodigo);
            txtCodigo.Text = pbCodigo.ToString();
            txtNome.Text = fCliente.Nome;
            txtRazaoSocial.Text = fCliente.RazaoSocial;
            // The combo item is found by the prefix "n-", the same format that
            // ClienteAtualizarCampos parses. If no item matches, FindString returns -1 and the
            // selection is cleared.
            cmbTipoDoc.SelectedIndex = cmbTipoDoc.FindString(fCliente.TipoDocumento.ToString() + "-");
            // Type 1 gets a 14-digit grouped mask and type 2 an 11-digit one. Types 3 and 4 have
            // no mask. The mask is set before the document text is assigned.
            if (fCliente.TipoDocumento == 1)
            {
                txtDocumento.Mascara = "__.___.___/____-__";
            }
            if (fCliente.TipoDocumento == 2)
            {
                txtDocumento.Mascara = "___.___.___-__";
            }
            if (fCliente.TipoDocumento == 3)
            {
                txtDocumento.Mascara = "";
            }
            if (fCliente.TipoDocumento == 4)
            {
                txtDocumento.Mascara = "";
            }
            txtDocumento.Text = fCliente.Documento;
            txtRG.Text = fCliente.RG;
            txtInscEstadual.Text = fCliente.IE;
            txtInscMunicipal.Text = fCliente.IM;
            txtINCRA.Text = fCliente.INCRA;
            cmbClassICMS.SelectedIndex = fCliente.ClassificacaoICMS;
            txtCEP.Text = fCliente.CEP;
            txtEndereco.Text = fCliente.Endereco;
            txtEnderecoNum.Text = fCliente.NumeroEndereco;
            txtBairro.Text = fCliente.Bairro;
            txtComplemento.Text = fCliente.EnderecoComplemento;
            txtCidade.Text = fCliente.Cidade.ToString();
            txtNomeCidade.Text = fCliente.CidadeNome;
            txtPais.Text = fCliente.Pais.ToString();
            txtNomePais.Text = fCliente.PaisNome;
            txtUF.Text = fCliente.UF;
            fUFRegiao = fCliente.UFRegiao;
            txtContato.Text = fCliente.Contato;
            // "N2" shows the limit with two decimals and digit grouping in the current culture.
            txtLimiteCredito.Text = fCliente.LimiteCredito.ToString("N2");
            // Shows when the limit was changed and how many whole days ago. For example, a change
            // ten and a half days ago shows 10, because Days drops the partial day.
            if (fCliente.DataLimiteCredito != null)
            {
                lblDataAltLimiteCredito.Text = string.Format("Alterado em {0}. Há {1} dias",
                fCliente.DataLimiteCredito?.ToString("dd/MM/yyyy"), DateTime.Now.Subtract((DateTime)fCliente.DataLimiteCredito).Days);
            }
            else
                lblDataAltLimiteCredito.Text = "";
            cmbBloquearVenda.SelectedIndex = fCliente.BloquearVenda;
            // Empty date strings are skipped, and the box then keeps whatever text it already had.
            if (fCliente.DataRevisaoCad != "")
            {
                txtDataRevCadastro.Text = Convert.ToDateTime(fCliente.DataRevisaoCad).ToString("dd/MM/yyyy");
            }
            if (fCliente.DataCadastro != "")
            {
                txtDataCadastro.Text = Convert.ToDateTime(fCliente.DataCadastro).ToString("dd/MM/yyyy");
            }
            chkNaoProtestar.Checked = fCliente.NaoProtestar != 0;
            if (fCliente.Inativo == 0)
            {
                chkClienteInativo.Checked = false;
            }
            else
            {
                chkClienteInativo.Checked = true;
            }
            // Each code in the stored comma list checks every list item whose array code equals
            // it. For example, "1,3" checks the items holding "1" and "3". Items are only set to
            // checked, never cleared here, so checks from before stay.
            string _relacaoTipoForcli = fCliente.RelacaoTipoForcli;
            if (_relacaoTipoForcli != null)
            {
                foreach (var _relacao in _relacaoTipoForcli.Split(new string[]
                {
                    ","
                }, StringSplitOptions.None))
                {
                    for (int i = 0; i < listTipo.Items.Count; i++)
                    {
                        if (_relacao != null)
                        {
                            if (fTipoForcliVetor[i] == _relacao)
                                listTipo.SetItemChecked(i, true);
                        }
                    }
                }
            }
            txtConvenio.Text = fCliente.Convenio.ToString();
            txtNomeConvenio.Text = fCliente.ConvenioNome;
            txtNatureza.Text = fCliente.Natureza;
            txtNomeNatureza.Text = fCliente.NaturezaNome;
            txtFilial.Text = fCliente.Filial.ToString();
            txtNomeFilial.Text = fCliente.FilialNome;
            txtCondicaoPgto.Text = fCliente.CondicaoPgto.ToString();
            txtNomeCondicaoPgto.Text = fCliente.CondicaoPgtoNome;
            txtSituacao.Text = fCliente.SituacaoCC.ToString();
            txtNomeSituacao.Text = fCliente.SituacaoCCNome;
            txtTransportadora.Text = fCliente.Transportadora.ToString();
            txtNomeTransportadora.Text = fCliente.TransportadoraNome;
            txtBanco.Text = fCliente.Banco.ToString();
            txtNomeBanco.Text = fCliente.BancoNome;
            txtRota.Text = fCliente.Rota.ToString();
            txtNomeRota.Text = fCliente.RotaNome;
            txtVendedor.Text = fCliente.Vendedor.ToString();
            txtNomeVendedor.Text = fCliente.VendedorNome;
            txtGrupo.Text = fCliente.Grupo.ToString();
            txtNomeGrupo.Text = fCliente.GrupoNome;
            txtEntrega.Text = fCliente.EnderecoEnt.ToString();
            txtNomeEntrega.Text = fCliente.EnderecoEntNome;
            txtCobranca.Text = fCliente.EnderecoCob.ToString();
            txtNomeCobranca.Text = fCliente.EnderecoCobNome;
            txtRedespacho.Text = fCliente.EnderecoRed.ToString();
            txtNomeRedespacho.Text = fCliente.EnderecoRedNome;
            txtTextoNF.Text = fCliente.TextoNF.ToString();
            txtNomeTextoNF.Text = fCliente.TextoNFNome;
            txtObservacoesNF.Text = fCliente.ObservacoesNF;
            txtNascionalidade.Text = fCliente.Nascionalidade;
            txtNaturalidade.Text = fCliente.Naturalidade;
            cmbSexo.Text = fCliente.Sexo;
            txtPai.Text = fCliente.Pai;
            txtMae.Text = fCliente.Mae;
            cmbEstadoCivil.SelectedIndex = fCliente.EstadoCivil;
            txtConjuge.Text = fCliente.Conjuge.ToString();
            txtNomeConjuge.Text = fCliente.ConjugeNome;
            txtConjugeNome.Text = fCliente.ConjNome;
            txtConjugeCPF.Text = fCliente.ConjCPF;
            txtConjugeRG.Text = fCliente.ConjRG;
            txtConjugeProfissao.Text = fCliente.ConjProfissao;
            txtConjugeFone.Text = fCliente.ConjFone;
            txtConjugeDataNasc.Text = fCliente.ConjDataNasc;
            if (fCliente.DataNasc != "")
            {
                txtDataNasc.Text = Convert.ToDateTime(fCliente.DataNasc).ToString("dd/MM/yyyy");
            }
            txtReferPessoais.Text = fCliente.ReferPessoais;
            txtReferComerciais.Text = fCliente.ReferComerciais;
            txtReferBancaria.Text = fCliente.ReferBancarias;
            // The contact grid is refreshed after the fields are filled.
            GridAtualizarContato();
        }

    }
}
