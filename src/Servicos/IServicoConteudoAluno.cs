/*
 * Declares the service contract over ConteudoAluno records and returns them to callers as DTOs
 * rather than entities. It registers records for several users at once or from a DTO, and reads
 * them by id, by user and content, or by an expression. It also updates quantity and completion
 * and offers paged searches for the logged-in user or for a leader.
 */
using System;
using System.Collections.Generic;
using br.ixvanor.produto.cms.dominio.DTO;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoConteudoAluno
    {
        void CadastrarConteudoAluno(List<int> idsUsuarios, int idConteudo, int idUsuarioLogado);
        void CadastrarConteudoAluno(ConteudoAlunoDTO dto, int idUsuarioLogado);
        ConteudoAlunoDTO ObterPorId(int id);
        IEnumerable<ConteudoAlunoDTO> ObterTodos();
        IEnumerable<ConteudoAlunoDTO> ObterTodosRestrito(int idLider, int idConteudo);        
        /// <summary>
        /// Takes a leader id where ObterGeral takes the logged-in user id; both accept null for the
        /// content id.
        /// </summary>
        IPagina<ConteudoAlunoDTO> ObterGeralGestor(string termo, int idLider, int? idConteudo, string status, int paginaAtual, int registrosPorPagina);
        /// <summary>
        /// The filter is an expression over the ConteudoAluno entity, while the results come back
        /// as DTOs.
        /// </summary>
        IEnumerable<ConteudoAlunoDTO> ObterConteudosOnde(System.Linq.Expressions.Expression<Func<ConteudoAluno, bool>> expressao);
        ConteudoAlunoSimplesDTO ObtePeloUsuarioId(int IdUsuario, int IdConteudo);
        void AlterarQuantidade(ConteudoAlunoSimplesDTO conteudoAluno);
        void AlterarConclusaoConteudo(ConteudoAlunoSimplesDTO conteudoAlunoDto);
        IPagina<ConteudoAlunoDTO> ObterGeral(string termo, int idUsuarioLogado, int? idConteudo, string status, int paginaAtual, int registrosPorPagina);
        IPagina<ConteudoAlunoGridDTO> ObterListaGeralPaginada(string termo, int idUsuarioLogado, int idConteudo, string status, int paginaAtual, int registrosPorPagina);
    }
}
