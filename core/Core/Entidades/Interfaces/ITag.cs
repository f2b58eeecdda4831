/*
 * Exposes only a read-only Texto string; the Tag class implements it.
 */
namespace br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces
{
    public interface ITag
    {
        string Texto { get; }
    }
}
