/*
 * Exposes a translation's IIdioma and lets callers rename it in place.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces
{
    public interface IConteudoOrigemTraducao
    {
        IIdioma Idioma { get; }
        void AlterarNome(string nome);
    }
}
