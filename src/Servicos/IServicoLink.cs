/*
 * Declares the service contract for links: lookup by id, creation returning an int, and
 * alteration. Both writes take a LinkDTO, the logged-in user id and a cost and gain value DTO.
 */
using br.ixvanor.produto.cms.dominio.DTO;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.DTO;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoLink
    {
        Link ObterPorId(int id);
        int CadastrarLink(LinkDTO dto, int idUsuarioLogado, ValorMoedaCustoGanhoDTO dtoCustosGanhos);
        void AlterarLink(LinkDTO dto, int idUsuarioLogado, ValorMoedaCustoGanhoDTO dtoCustosGanhos);
    }
}
