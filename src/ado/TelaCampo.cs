/*
 * Loads, saves, deletes and reorders one TelaCampo row through the remote service, keeping its
 * columns in the public properties. Carregar fills the properties from the row with the given Guid
 * or resets them; Gravar validates, then inserts or updates and reads back the position the
 * database assigned. Excluir deletes through the Exclusao procedure and then runs RegravaOrdem to
 * close the gap in Ordem, while AlteraOrdem swaps Ordem with a neighbouring row. Excluir,
 * AlteraOrdem and RegravaOrdem all act on fGuid, fTelaGuid and fOrdem, so these must hold the
 * current row first.
 */
using CentralDranolixCS.net;
using ExtensionMethods;
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net.ado
{
    class TelaCampo
    {
        /// <summary>
        /// An empty string marks a row not yet stored, and Gravar inserts instead of updating.
        /// </summary>
        public string fGuid { get; set; }
        /// <summary>
        /// Guid of the parent Tela row, kept as text; it limits every Ordem calculation to the
        /// fields of that parent.
        /// </summary>
        public string fTelaGuid { get; set; }
        public int fComponenteCodigo { get; set; }
        public string fNome { get; set; }
        /// <summary>
        /// Position among the fields sharing fTelaGuid, starting at 1; on insert the database
        /// computes it, on update this value is written.
        /// </summary>
        public int fOrdem { get; set; }
        /// <summary>
        /// Stored in the table as the integer 1 or 0.
        /// </summary>
        public bool fAoLadoDoAnterior { get; set; }

        /// <summary>
        /// Método para carregar as informações buscando pelo Guid informado
        /// </summary>
        /// <param name="byGuid">Guid da linha que será carregada</param>
        public void Carregar(string byGuid)
        {
            Recordset myRdo = new Recordset();
            // byGuid must not be null, since Equals is called on it; an empty value only resets
            // the properties.
            if (byGuid.Equals("")) LimpaCampos();
            else
            {
                // Single quotes are doubled so the Guid stays inside the SQL string literal.
                string myComando = "SELECT TelaGuid, ComponenteCodigo, Nome, Ordem, AoLadoDoAnterior FROM TelaCampo WHERE Guid = '" + byGuid.Replace("'", "''") + "'";
                myRdo.OpenService(myComando, "TelaCampo", "GERAL");
                // When no row matches, the properties are reset so values from an earlier load do
                // not remain.
                if (!myRdo.EOF)
                {
                    fGuid = byGuid;
                    // TelaGuid is read as a Guid and kept as its string form, which later goes
                    // back into SQL text.
                    fTelaGuid = myRdo.Field<Guid>("TelaGuid").ToString();
                    fComponenteCodigo = myRdo.Field<int>("ComponenteCodigo");
                    fNome = myRdo.Field<string>("Nome");
                    fOrdem = myRdo.Field<int>("Ordem");
                    // Only 1 maps to true; any other stored value gives false.
                    if (myRdo.Field<int>("AoLadoDoAnterior") == 1) fAoLadoDoAnterior = true;
                    else fAoLadoDoAnterior = false;
                }
                else LimpaCampos();
            }
        }

        /// <summary>
        /// Limpa variáveis públicas para gravação
        /// </summary>
        private void LimpaCampos()
        {
            // These defaults make the next Gravar insert a new row, with ComponenteCodigo 1.
            fGuid = "";
            fTelaGuid = "";
            fComponenteCodigo = 1;
            fNome = "";
            fOrdem = 0;
            fAoLadoDoAnterior = false;
        }

        /// <summary>
        /// Grava os dados na tabela
        /// </summary>
        /// <returns>True: Não teve erro ao gravar, False: Houve algum erro</returns>
        public bool Gravar()
        {
            Recordset myRdo = new Recordset();
            Recordset myCampo = new Recordset();
            // Validation shows its own message, so the caller only sees false.
            if (!Verifica_Campos()) return false;
            else
            {
                myCampo.Clear();
                myCampo.Add("ComponenteCodigo", fComponenteCodigo);
                myCampo.Add("Nome", fNome, false);
                if (fAoLadoDoAnterior) myCampo.Add("AoLadoDoAnterior", 1);
                else myCampo.Add("AoLadoDoAnterior", 0);
                // Called before the branch, so whatever it adds to myCampo goes into both the
                // INSERT and the UPDATE.
                Funcoes.glCommander.AtribuirDataOperador(myCampo);
                if (fGuid == "")
                {
                    // The new field is placed at the end of its screen: MAX(Ordem)+1, or 1 when
                    // the screen has no fields yet. The position is calculated in the database, so
                    // fOrdem is read back after the insert.
                    myCampo.Add("Ordem", "ISNULL((SELECT MAX(Ordem) FROM TelaCampo WHERE TelaGuid = '" + fTelaGuid.ToString().Replace("'", "''") + "'),0) +1", true);
                    // The Guid is created here so the new row can be found again for the Ordem
                    // read-back.
                    Guid myGuid = Guid.NewGuid();
                    myCampo.Add("Guid", myGuid.ToString(), false);
                    myCampo.Add("TelaGuid", fTelaGuid.ToString(), false);
                    string myComando = "INSERT INTO GERAL..TelaCampo " + myCampo.Insert(false);
                    // The Guid passed to ExecuteService is a separate new value, not the row's
                    // Guid; on failure fGuid stays empty, so a retry inserts again.
                    if (!Funcoes.ExecuteService(myComando, "GERAL", Guid.NewGuid())) return false;
                    fGuid = myGuid.ToString();
                    myRdo.OpenService("SELECT Ordem FROM TelaCampo WHERE Guid = '" + fGuid.Replace("'", "''") + "'", "TelaCampo", "GERAL");
                    // If the read-back finds nothing, fOrdem keeps its previous value.
                    if (!myRdo.EOF) fOrdem = myRdo.Field<int>("Ordem");
                }
                else
                {
                    // TelaGuid is not part of the update, so an existing row never moves to
                    // another parent.
                    myCampo.Add("Ordem", fOrdem);
                    if (!Funcoes.ExecuteService("UPDATE TelaCampo " + myCampo.Update(false) + " WHERE Guid = '" + fGuid.Replace("'", "''") + "'", "GERAL", Guid.NewGuid())) return false;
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
            if (fNome.Trim() == "")
            {
                MessageBox.Show("NOME não informado!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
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
            // The WHERE clause is a literal nested inside the quoted Exclusao argument, so each
            // quote in fGuid is doubled twice: a'b becomes a''''b.
            if (!Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'TelaCampo', 'WHERE Guid = ''" + (fGuid ?? "").Replace("'", "''''") + "'''," + Funcoes.glCommander.Operador.ToString(), "GERAL", Guid.NewGuid())) return false;
            else
            {
                // Runs only after a successful delete, using the fOrdem and fTelaGuid still held
                // from the deleted row.
                RegravaOrdem();
                return true;
            }
        }

        /// <summary>
        /// Altera as ordens dos campos para cima ou para baixo
        /// </summary>
        /// <param name="bySetarProximaOrdem">Posição de origem: TRUE: Sobe | FALSE: Desce</param>
        public void AlteraOrdem(bool bySetarProximaOrdem)
        {
            string myComando = "";
            string myTelaGuid = (fTelaGuid ?? "").Replace("'", "''");
            string myGuidAtual = (fGuid ?? "").Replace("'", "''");
            // True swaps with the field at fOrdem+1, false with the one at fOrdem-1; with fOrdem 3
            // and true, the field at 4 gets 3 and this one gets 4.
            if (bySetarProximaOrdem)
            {
                // @@ROWCOUNT is 0 when no field holds the neighbouring position, as at either end
                // of the list, so nothing is updated.
                myComando = "BEGIN " +
                            "  DECLARE @Guid UNIQUEIDENTIFIER " +
                            "  SELECT @Guid = Guid FROM TelaCampo WHERE TelaGuid = '" + myTelaGuid + "' AND Ordem = " + (fOrdem + 1).ToString() +
                            "  IF @@ROWCOUNT > 0 " +
                            "  BEGIN " +
                            "      UPDATE TelaCampo SET Ordem = " + (fOrdem + 1).ToString() + " WHERE Guid = '" + myGuidAtual + "'" +
                            "      UPDATE TelaCampo SET Ordem = " + fOrdem.ToString() + " WHERE Guid = @Guid " +
                            "  END " +
                            "END";
            }
            else
            {
                myComando = "  BEGIN " +
                            "  DECLARE @Guid UNIQUEIDENTIFIER " +
                            "  SELECT @Guid = Guid FROM TelaCampo WHERE TelaGuid = '" + myTelaGuid + "' AND Ordem = " + (fOrdem - 1).ToString() +
                            "  IF @@ROWCOUNT > 0 " +
                            "  BEGIN " +
                            "      UPDATE TelaCampo SET Ordem = " + (fOrdem - 1).ToString() + " WHERE Guid = '" + myGuidAtual + "'" +
                            "      UPDATE TelaCampo SET Ordem = " + fOrdem.ToString() + " WHERE Guid = @Guid " +
                            "  END " +
                            "END";
            }
            if (!myComando.Equals(""))
            {
                // fOrdem is read back after the swap, so it holds the current position.
                Funcoes.ExecuteService(myComando, "GERAL", Guid.NewGuid());
                Recordset myRdo = new Recordset();
                myRdo.OpenService("SELECT Ordem FROM TelaCampo WHERE Guid = '" + myGuidAtual + "'", "TelaCampo", "GERAL");
                // If the row is not found, fOrdem keeps the value used to build the swap.
                if (!myRdo.EOF) fOrdem = myRdo.Field<int>("Ordem");
            }
        }

        /// <summary>
        /// Regrava a ordem dos campos caso um tenho sido excluído.
        /// </summary>
        public void RegravaOrdem()
        {
            string myComando = "";
            // Walks the fields of the same parent whose Ordem is above fOrdem, in ascending order,
            // and gives them fOrdem, fOrdem+1 and so on: after deleting field 2 of 1..5, fields 3,
            // 4 and 5 become 2, 3 and 4. @Ordem is TINYINT, so positions must stay within 0 to
            // 255.
            myComando = "  BEGIN " +
                        "  DECLARE @Guid UNIQUEIDENTIFIER " +
                        "  DECLARE @Ordem TINYINT " +
                        "  SET @Ordem = "+ fOrdem.ToString() +
                        "  DECLARE TABELA  CURSOR LOCAL FOR " +
                        "      SELECT Guid " +
                        "       FROM TelaCampo " +
                        "      WHERE TelaGuid = '" + (fTelaGuid ?? "").Replace("'", "''") + "' AND Ordem > "+ fOrdem.ToString() +
                        "      ORDER BY Ordem " +
                        "  OPEN TABELA " +
                        "  FETCH NEXT FROM TABELA INTO @Guid " +
                        "  WHILE(@@FETCH_STATUS = 0) " +
                        "  BEGIN " +
                        "      UPDATE TelaCampo SET Ordem = @Ordem WHERE Guid = @Guid " +
                        "      SET @Ordem = @Ordem + 1 " +
                        "      FETCH NEXT FROM TABELA INTO @Guid " +
                        "  END " +
                        "  CLOSE TABELA " +
                        "  DEALLOCATE TABELA " +
                        "END";
            Funcoes.ExecuteService(myComando, "GERAL", Guid.NewGuid());
        }
    }
}
