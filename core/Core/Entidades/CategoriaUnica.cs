/*
 * Entity with only the inherited Id, implementing the member-free ICategoriaUnica interface.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.core.dominio.Core.Entidades
{
    public class CategoriaUnica : EntidadeBase, ICategoriaUnica
    {
    }
}
