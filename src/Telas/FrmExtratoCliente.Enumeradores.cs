using System.Windows.Forms;
using PedidoLojas.Net.UserControls;
using static Namtuk.MyCommandButtonNET;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmExtratoCliente : Form
    {

        #region Enumeradores

        /// <summary>
        /// Permission option numbers for this statement screen. The explicit values start at 1, so
        /// keep existing numbers when adding options.
        /// </summary>
        private enum fPermissaoUsuario
        {
            /// <summary>
            /// Bloqueia Botão Liquidação
            /// </summary>
            Bloquear_Liquidacao = 1,
            /// <summary>
            /// Bloqueia Botões de Liquidação Avançada
            /// </summary>
            Bloquear_Liquidacao_Avancada = 2,
            /// <summary>
            /// Bloqueia a Consulta de Fornecedores
            /// </summary>
            Bloquear_Consulta_Fornecedores = 3,
            /// <summary>
            /// Permite Liquidar Clientes sem filial conectada
            /// </summary>
            Permitir_Liquidar_Sem_Acesso_Filial = 4,
            /// <summary>
            /// Bloqueia a Consulta de Outros Títulos
            /// </summary>
            Bloquear_Consulta_Outros = 5
        }
        #endregion
    }
}
