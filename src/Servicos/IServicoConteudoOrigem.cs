/*
 * Declares the service for content origins: listing them, altering a set of them and fetching
 * those that match a list of ids.
 */
using System.Collections.Generic;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoConteudoOrigem
    {
        IEnumerable<IConteudoOrigem> ObterOrigens();
        void alterarOrigens(IEnumerable<IConteudoOrigem> origens);
        IEnumerable<IConteudoOrigem> buscarPorId(List<int> origens);
    }
}
