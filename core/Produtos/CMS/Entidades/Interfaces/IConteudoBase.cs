/*
 * Declares an interface with no members, so it constrains no implementer.
 */
namespace br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces
{
    public interface IConteudoBase
    {
    }
}
