/*
 * Callback signature for errors that carries a numeric id and a description.
 */
namespace NorreZo
{
    public delegate void Erro_EventHandler(int id, string descricao);
}
