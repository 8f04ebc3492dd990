/*
 * Contract for screens that handle insert, save, change and delete actions.
 */
namespace PedidoLojas.Net.Interfaces
{
    public interface IOperacoes
    {
        void Incluir();
        void Salvar();
        void Alterar();
        void Excluir();
    }
}
