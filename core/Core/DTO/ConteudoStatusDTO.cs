/*
 * Declares a public class with no members, so instances carry no data.
 */
namespace br.ixvanor.produto.core.dominio.Core.DTO
{
    public class ConteudoStatusDTO
    {
    }
}
