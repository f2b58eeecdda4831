/*
 * Lightweight carrier of a content's id, type, visibility and the ids it is restricted to, with no
 * behaviour of its own.
 */
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System.Collections.Generic;

namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class ConteudoBaseSimplificadoDTO
    {
        #region Propriedades

        public int IdConteudo { get; set; }
        public TipoConteudo TipoConteudo { get; set; }
        public Visibilidade Visibilidade { get; set; }
        public IEnumerable<int> RestritoPara { get; set; }

        #endregion

        #region Construtores

        public ConteudoBaseSimplificadoDTO()
        {
            // Starts as an empty list, so RestritoPara can be enumerated right after construction
            // without a null check.
            this.RestritoPara = new List<int>();
        }

        #endregion
    }
}
