/*
 * Declares the data-access contract for ConteudoAluno records, which pair a user id with a content
 * id, on top of the generic base repository. It offers per-user detail and status lists that take
 * a flag, paged searches by term, user ids, content and status, and a query over the records of a
 * given set of users for one content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using br.ixvanor.produto.cms.dominio.DTO;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core;
using br.ixvanor.produto.core.dominio.Core.DTO;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Core.Repositorios;

namespace br.ixvanor.produto.cms.dominio.Repositorios
{
    public interface IRepositorioConteudoAluno : IRepositorioBase<ConteudoAluno>
    {
        List<ConteudoDetalheDTO> ObterDetalheConteudosPaginadoPorIdUsuario(int idUsuario, int idIdioma, PaginacaoDTO paginacao, bool statusFlag);
        List<ConteudoStatusDTO> ObterStatusConteudosPorIdUsuario(int idUsuario, bool statusFlag);        
        /// <summary>
        /// idConteudo is nullable here, while ObterListaGeralPaginada takes a plain int, so only
        /// this search accepts null for the content id.
        /// </summary>
        IPagina<ConteudoAluno> ObterGeral(string termo, List<int> idsUsuarios, int? idConteudo, string status, int paginaAtual, int registrosPorPagina);
        IEnumerable<ConteudoAluno> ObterConteudosOnde(Expression<Func<ConteudoAluno, bool>> expressao);
        ConteudoAluno ObtePeloUsuarioId(int IdUsuario, int IdConteudo);
        /// <summary>
        /// Takes the user ids as an IQueryable and returns an IQueryable, so both stay deferred and
        /// can be composed further before they are enumerated.
        /// </summary>
        IQueryable<ConteudoAluno> ObterConteudoAlunoDosLiderados(IQueryable<int> idsUsuarios, int idConteudo);
        IPagina<ConteudoAlunoGridDTO> ObterListaGeralPaginada(string termo, List<int> idsUsuarios, int idConteudo, string status, int paginaAtual, int registrosPorPagina);
        bool ExisteConteudoAluno(int IdUsuario, int IdConteudo);
    }
}
