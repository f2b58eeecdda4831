/*
 * Exposes only a read-only Id; the Gap class implements it.
 */
namespace br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces
{
    public interface IGap
    {
        int Id { get; }
    }
}
