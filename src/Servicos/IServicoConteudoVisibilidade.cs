/*
 * Declares the single operation that adjusts a content item's visibility from a list of restricted
 * target-audience ids.
 */
using System.Collections.Generic;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoConteudoVisibilidade
    {
        void AjustarVisibilidade(IConteudoBase conteudoBase, List<int> idsDosPublicosAlvoRestritos);
    }
}
