/*
 * Read-only Id plus a Hierarquia string; the PublicoAlvo class implements it.
 */
namespace br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces
{
    public interface IPublicoAlvo
    {
        int Id { get; }
        string Hierarquia { get; }
    }
}
