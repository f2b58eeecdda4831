/*
 * Entity with a publicly settable Hierarquia string; its Id comes from EntidadeBase and satisfies
 * IPublicoAlvo.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.core.dominio.Core.Entidades
{
    public class PublicoAlvo : EntidadeBase, IPublicoAlvo
    {
        #region Propriedades

        public virtual string Hierarquia { get; set; }

        #endregion
    }
}
