/*
 * Exposes only a read-only Id; Idioma implements it and translations store it.
 */
namespace br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces
{
    public interface IIdioma
    {
        int Id { get; }
    }
}
