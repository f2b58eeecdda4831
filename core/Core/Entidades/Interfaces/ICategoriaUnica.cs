/*
 * Member-free interface implemented by CategoriaUnica and used as the element type of category
 * lists.
 */
namespace br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces
{
    public interface ICategoriaUnica
    {
    }
}
