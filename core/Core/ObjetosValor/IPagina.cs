/*
 * Generic interface over T that declares no members.
 */
namespace br.ixvanor.produto.core.dominio.Core.ObjetosValor
{
    public interface IPagina<T>
    {
    }
}
