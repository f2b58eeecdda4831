/*
 * Plain link entity pairing a content id with a gap id, with public setters and no validation of
 * either value.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class ConteudoGap
        : EntidadeBase, IConteudoGap
    {
        #region Propriedades

        public virtual int IdConteudo { get; set; }
        public virtual int IdGap { get; set; }

        #endregion
    }
}
