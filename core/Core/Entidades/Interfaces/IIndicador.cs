/*
 * Exposes only a read-only Id; the Indicador class implements it.
 */
namespace br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces
{
    public interface IIndicador
    {
        int Id { get; }
    }
}
