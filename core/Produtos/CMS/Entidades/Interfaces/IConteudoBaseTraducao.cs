/*
 * Contract for a content translation: read its IIdioma, and change its Titulo, Descricao or
 * Chamada in place, letting callers edit one language.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces
{
    public interface IConteudoBaseTraducao
    {
        IIdioma Idioma { get; }
        void AlterarTitulo(string titulo);
        void AlterarDescricao(string descricao);
        void AlterarChamada(string chamada);
    }
}
