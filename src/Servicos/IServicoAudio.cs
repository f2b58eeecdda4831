/*
 * Declares the service contract for audio content: registration returning an int, editing from an
 * AudioDto and a cost and gain DTO, deletion by id, and lookup returning the IAudio interface.
 */
using br.ixvanor.produto.cms.dominio.DTO;
using br.ixvanor.produto.core.dominio.Core.DTO;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoAudio
    {
        int Cadastrar(AudioDto dto, ValorMoedaCustoGanhoDTO dtoCustosGanhos);
        void Editar(AudioDto dto, ValorMoedaCustoGanhoDTO dtoCustosGanhos);
        void Excluir(int id);
        IAudio ObterPorId(int id);
    }
}
