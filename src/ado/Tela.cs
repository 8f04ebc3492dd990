using CentralDranolixCS.net;
using ExtensionMethods;
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net.ado
{
    /// <summary>
    /// Record of a configurable screen, keyed by a Guid string; an empty fGuid means the record is
    /// not yet saved.
    /// </summary>
    class Tela
    {
        public string fGuid { get; set; }
        public string fNome { get; set; }
        public string fDescricao { get; set; }

        /// <summary>
        /// Método para carregar as informações buscando pelo Guid informado
        /// </summary>
        /// <param name="byGuid">Guid da linha que será carregada</param>
        public void Carregar(string byGuid)
        {
            Recordset myRdo = new Recordset();
            // byGuid must not be null. An empty value only clears the fields, so a later Gravar
            // inserts a new row.
            if (byGuid.Equals("")) LimpaCampos();
            else
            {
                // Single quotes are doubled so that the value stays inside the SQL string literal.
                string myComando = "SELECT Nome, Descricao FROM Tela WHERE Guid = '" + byGuid.Replace("'", "''") + "'";
                myRdo.OpenService(myComando, "Tela", "GERAL");
                if (!myRdo.EOF)
                {
                    fGuid = byGuid;
                    fNome = myRdo.Field<string>("Nome");
                    fDescricao = myRdo.Field<string>("Descricao");
                }
                else LimpaCampos();
            }
        }

        /// <summary>
        /// Limpa variáveis públicas para gravação
        /// </summary>
        private void LimpaCampos()
        {
            fGuid = "";
            fNome = "";
            fDescricao = "";
        }

        /// <summary>
        /// Grava os dados na tabela
        /// </summary>
        /// <returns>True: Não teve erro ao gravar, False: Houve algum erro</returns>
        public bool Gravar()
        {
            Recordset myRdo = new Recordset();
            Recordset myCampo = new Recordset();
            // The validation messages are shown to the user here, and nothing is written when
            // validation fails.
            if (!Verifica_Campos()) return false;
            else
            {
                myCampo.Clear();
                myCampo.Add("Nome", fNome, false);
                myCampo.Add("Descricao", fDescricao, false);
                Funcoes.glCommander.AtribuirDataOperador(myCampo);
                // An empty fGuid chooses INSERT. The new key is created on the client.
                if (fGuid == "")
                {
                    Guid myGuid = Guid.NewGuid();
                    myCampo.Add("Guid", myGuid.ToString(), false);
                    string myComando = "INSERT INTO GERAL..Tela " + myCampo.Insert(false);
                    // This Guid is a separate value from the record key created above.
                    if (!Funcoes.ExecuteService(myComando, "GERAL", Guid.NewGuid())) return false;
                    // fGuid is set only after the insert succeeds, so a failed insert leaves the
                    // record unsaved.
                    fGuid = myGuid.ToString();
                }
                else
                {
                    if (!Funcoes.ExecuteService("UPDATE Tela " + myCampo.Update(false) + " WHERE Guid = '" + fGuid.Replace("'", "''") + "'", "GERAL", Guid.NewGuid())) return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Verifica os campos antes da gravação
        /// </summary>
        /// <returns>True: Sem erros, False: Houve algum erro, favor verificar mensagem correspondente</returns>
        private bool Verifica_Campos()
        {
            // fNome and fDescricao must not be null, because Trim would throw. Carregar and
            // LimpaCampos always set them.
            if (fNome.Trim() == "")
            {
                MessageBox.Show("NOME não informado!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return false;
            }
            else if (fDescricao.Trim() == "")
            {
                MessageBox.Show("DESCRIÇÃO não informada!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Exclui o registro carregado
        /// </summary>
        /// <returns>True: Excluiu sem erro, False: Houve algum erro</returns>
        public bool Excluir()
        {
            // Quotes are doubled twice because the value is inside a literal nested in another
            // literal passed to Exclusao. For example, O'X becomes O''''X in this command, and
            // Exclusao then receives O'X.
            if (!Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Tela', 'WHERE Guid = ''" + (fGuid ?? "").Replace("'", "''''") + "'''," + Funcoes.glCommander.Operador.ToString(), "GERAL", Guid.NewGuid())) return false;
            else return true;
        }
    }
}
