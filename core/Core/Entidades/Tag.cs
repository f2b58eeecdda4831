/*
 * Entity whose settable Texto satisfies ITag; its Id comes from EntidadeBase.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.core.dominio.Core.Entidades
{
    public class Tag : EntidadeBase, ITag
    {
        #region Propriedades

        public virtual string Texto { get; set; }

        #endregion
    }
}
