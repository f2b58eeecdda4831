/*
 * Declares the single operation that configures a content item's tags from a list of TagDTO
 * values.
 */
using System.Collections.Generic;
using br.ixvanor.produto.core.dominio.Core.DTO;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoConteudoTag
    {
        void ConfigurarTags(IConteudoBase conteudoBase, List<TagDTO> tagsDtos);
    }
}
