using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    /// <summary>
    /// Join entity between a content and one of its categories; holds object references, and
    /// neither side can be reassigned from outside.
    /// </summary>
    public class ConteudoBaseCategorias
        : EntidadeBase, IConteudoBaseCategorias
    {
        #region Propriedades

        /// <summary>
        /// Conteudo a qual a categoria esta relacionada
        /// </summary>
        public virtual IConteudoBase Conteudo { get; protected set; }
        /// <summary>
        /// Categoria do conteudo
        /// </summary>
        public virtual IConteudoCategoria Categoria { get; protected set; }

        #endregion
    }
}
