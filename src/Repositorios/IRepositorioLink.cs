/*
 * Declares the repository for Link content, adding two paged searches by keyword, tag ids,
 * category ids and content groups.
 */
using System.Collections.Generic;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Core.Repositorios;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;

namespace br.ixvanor.produto.cms.dominio.Repositorios
{
    public interface IRepositorioLink : IRepositorioBase<Link>
    {
        /// <summary>
        /// This overload takes target-audience strings and requires both paging values. The one
        /// below takes a user id instead and defaults to page 1 with 20 records.
        /// </summary>
        IPagina<Link> ObterGeral(string palavraChave, List<int> tags, List<int> categorias, List<string> publicosAlvo, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual, int registrosPorPagina);
        IPagina<Link> ObterGeral(int idUsuario, string palavraChave, List<int> tags, List<int> categorias, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual = 1, int registrosPorPagina = 20);
    }
}
