/*
 * Declares the service that assigns indicators to a content item from a list of indicator ids,
 * lists all indicators and looks up an indicator id by its name.
 */
using System.Collections.Generic;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoConteudoIndicador
    {
        void ConfigurarIndicadores(IConteudoBase conteudoBase, List<int> idsDosIndicadores);
        IEnumerable<IIndicador> BuscarTodos();
        int ObterIdIndicadorPorNome(string nome);
    }
}
