/*
 * Declares the service contract for file content. Creation returns an int and editing returns
 * nothing, and both take the logged-in user id and a cost and gain value DTO. Lookups work by
 * numeric id or by an integration identifier string.
 */
using br.ixvanor.produto.cms.dominio.DTO;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.DTO;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoArquivo
    {
        int CadastrarArquivo(ArquivoDTO dto, int idUsuarioLogado, ValorMoedaCustoGanhoDTO dtoCustosGanhos);
        void AlterarArquivo(ArquivoDTO dto, int idUsuarioLogado, ValorMoedaCustoGanhoDTO dtoCustosGanhos);
        Arquivo ObterPorId(int id);
        Arquivo ObterPorIdentificadorIntegracao(string identificadorIntegracao);
    }
}
