/*
 * Declares the data-access contract for ConteudoAlunoHistorico records, with the same per-user
 * detail, status, search and expression-filter methods as the ConteudoAluno repository. Some
 * lookups here return ConteudoAluno rows rather than history rows, including a paged one that
 * reports its total through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.DTO;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Core.Repositorios;

namespace br.ixvanor.produto.cms.dominio.Repositorios
{
    public interface IRepositorioConteudoAlunoHistorico : IRepositorioBase<ConteudoAlunoHistorico>
    {
        List<ConteudoDetalheDTO> ObterDetalheConteudosPaginadoPorIdUsuario(int idUsuario, int idIdioma, PaginacaoDTO paginacao, bool statusFlag);
        List<ConteudoStatusDTO> ObterStatusConteudosPorIdUsuario(int idUsuario, bool statusFlag);
        IPagina<ConteudoAlunoHistorico> ObterGeral(string termo, List<int> idsUsuarios, int? idConteudo, string status, int paginaAtual, int registrosPorPagina);
        IEnumerable<ConteudoAlunoHistorico> ObterConteudosOnde(Expression<Func<ConteudoAlunoHistorico, bool>> expressao);
        IEnumerable<ConteudoAluno> ObterPeloUsuarioIdDapper(int IdUsuario, int IdConteudo);
        /// <summary>
        /// Paged query by user and content; quantidadeTotalRegistros receives the total count
        /// across all pages, while the return value holds only the requested page.
        /// </summary>
        IEnumerable<ConteudoAluno> ObterConteudoPaginadoPorUsuarioIdEConteudoId(int idUsuario, int IdConteudo, int paginaAtual, int registrosPorPagina, out int quantidadeTotalRegistros);
        IQueryable<ConteudoAlunoHistorico> ObterConteudoAlunoHistoricoDosLiderados(IQueryable<int> idsUsuarios, int idConteudo);
        /// <summary>
        /// Returns the title as a plain string for one content id in one language id.
        /// </summary>
        string ObterTituloConteudoBaseGlobalizado(int idConteudo, int idIdioma);
    }
}
