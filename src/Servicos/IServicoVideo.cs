/*
 * Declares the service contract for videos: lookup by id, insertion returning an int, and
 * alteration. Both writes take a VideoDTO, an IUsuario, the logged-in user's id and a cost and
 * gain value DTO.
 */
using br.ixvanor.produto.cms.dominio.DTO;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.DTO;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoVideo
    {
        Video ObterPorId(int id);
        int Inserir(VideoDTO dto, IUsuario usuario, int idUsuarioLogado, ValorMoedaCustoGanhoDTO dtoCustosGanhos);
        void Alterar(VideoDTO dto, IUsuario usuario, int idUsuarioLogado, ValorMoedaCustoGanhoDTO dtoCustosGanhos);
    }
}
