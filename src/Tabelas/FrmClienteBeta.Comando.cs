/*
 * Declares a parameterless delegate type nested in the FrmClienteBeta form.
 */
using CentralDranolixCS.net;
using System.Windows.Forms;
using PedidoLojas.Net.ado;

namespace PedidoLojas.Net.Tabelas
{
    public partial class FrmClienteBeta : Form
    {
        public delegate void Comando();
    }
}
