/*
 * Extends the base repository for Arquivo with paged searches, a lookup by integration identifier
 * and report data.
 */
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.DTO;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Core.Repositorios;
using br.ixvanor.produto.core.dominio.DTO;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System.Collections.Generic;

namespace br.ixvanor.produto.cms.dominio.Repositorios
{
    public interface IRepositorioArquivo : IRepositorioBase<Arquivo>
    {
         /// <summary>
         /// Searches on behalf of one user id. Omitted paging arguments default to page 1 with 20
         /// records per page.
         /// </summary>
         IPagina<Arquivo> ObterGeral(int idUsuario, string palavraChave, List<int> tags, List<int> categorias, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual = 1, int registrosPorPagina = 20);

         /// <summary>
         /// This overload filters by target-audience strings and has no defaults, so the page
         /// number and size must always be passed.
         /// </summary>
         IPagina<Arquivo> ObterGeral(string palavraChave, List<int> tags, List<int> categorias, List<string> publicosAlvo, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual, int registrosPorPagina);

         Arquivo ObterPorIdentificadorIntegracao(string identificadorIntegracao);

        List<RelatorioHistoricoCMSDTO> ObterDadosDoRelatorio(FiltrosRelatorioHistoricoCmsDTO filtros);
    }
}
