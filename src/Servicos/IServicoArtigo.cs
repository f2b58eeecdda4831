/*
 * Declares the service contract for articles: lookup by id, insertion returning an int, and
 * alteration. Both writes take the article DTO, an IUsuario, the logged-in user's id and a cost
 * and gain value DTO.
 */
using br.ixvanor.produto.cms.dominio.DTO;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.DTO;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoArtigo
    {
        Artigo ObterPorId(int id);
        int Inserir(ArtigoDTO dto, IUsuario usuario, int idUsuarioLogado, ValorMoedaCustoGanhoDTO dtoCustosGanhos);
        void Alterar(ArtigoDTO dto, IUsuario usuario, int idUsuarioLogado, ValorMoedaCustoGanhoDTO dtoCustosGanhos);
    }
}
