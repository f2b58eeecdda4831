/*
 * Declares the data-access contract for ConteudoBase content on top of the generic base
 * repository, adding keyword searches, paging and visibility queries. Results come back in several
 * shapes: entities, IQueryable sequences that callers can compose further, paged IPagina wrappers,
 * DTO lists and bare id lists. Methods that page their rows report the total through an out
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Core.Repositorios;
using br.ixvanor.produto.core.dominio.Produtos.CMS.DTO;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;

namespace br.ixvanor.produto.cms.dominio.Repositorios
{
    public interface IRepositorioConteudo : IRepositorioBase<ConteudoBase>
    {
        IEnumerable<ConteudoBase> ObterConteudosOnde(Expression<Func<ConteudoBase, bool>> expressao);
        /// <summary>
        /// This ObterGeral overload takes a user id and defaults to page 1 with 20 records per
        /// page. The next one takes target-audience strings instead of a user id and has no
        /// defaults, so its callers must pass both paging values.
        /// </summary>
        IPagina<IConteudoBase> ObterGeral(int idUsuario, string palavraChave, List<int> tags, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual = 1, int registrosPorPagina = 20);
        IPagina<IConteudoBase> ObterGeral(string palavraChave, List<int> tags, List<string> publicosAlvo, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual, int registrosPorPagina);
        IQueryable<IConteudoBase> ObterTodosPorVisibilidade(int idUsuario);
        void AtualizarVisibilidadeNoConteudo(int idUsuarioLogado, int idConteudo);
        int ObterVinculosExclusao(int idConteudo);
        ConteudoBase ObterConteudoPorIdentificadorIntegracao(string identificadorIntegracao);
        List<ConteudoBase> ObterTodosRestritoPorVisibilidade(int idUsuarioLogado);
        List<int> ObterIdTodosRestritoPorVisibilidade(int idUsuarioLogado);
        /// <summary>
        /// The total count arrives through the out parameter, separate from the page of rows
        /// returned.
        /// </summary>
        List<dominio.DTO.SubtrilhaConteudoDTO> ObterVinculosEmSubtrilha(int idConteudo, br.ixvanor.produto.core.dominio.Core.DTO.PaginacaoDTO paginacao, out int totalRegistros);
        List<ConteudoIndexDTO> ObterComPaginacaoDapper(int idIdioma, FiltrosListagemConteudoDTO filtros, out int quantidadeTotalRegistros);
        /// <summary>
        /// Takes a list of content ids, so the categories of a whole set of content come back from
        /// one call.
        /// </summary>
        List<CategoriaUnicaDto> ObterTodasCategoriasUnicasDoConteudoDapper(int idIdioma, List<int> idsConteudos);
    }
}
