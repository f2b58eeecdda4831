using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    /// <summary>
    /// Link row pairing one base content with one unique category by id only; both ids are set only
    /// through the protected setters.
    /// </summary>
    public class ConteudoBaseCategoriaUnica 
        : EntidadeBase, IConteudoBaseCategoriaUnica
    {
        #region Propriedades

        /// <summary>
        /// Identificador do conteudo base
        /// </summary>
        public virtual int IdConteudoBase { get; protected set; }
        /// <summary>
        /// Identificador da categoria unica do conteudo base
        /// </summary>
        public virtual int IdCategoriaUnica { get; protected set; }

        #endregion
    }
}
