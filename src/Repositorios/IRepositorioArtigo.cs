/*
 * Adds to the base repository for Artigo two paged searches by keyword, tags, categories and
 * content groups.
 */
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Core.Repositorios;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System.Collections.Generic;

namespace br.ixvanor.produto.cms.dominio.Repositorios
{
    public interface IRepositorioArtigo : IRepositorioBase<Artigo>
    {      
        /// <summary>
        /// Omitted paging arguments give page 1 with 20 records. The other overload takes audience
        /// strings and needs both paging values passed.
        /// </summary>
        IPagina<Artigo> ObterGeral(int idUsuario, string palavraChave, List<int> tags, List<int> categorias, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual = 1, int registrosPorPagina = 20);

        IPagina<Artigo> ObterGeral(string palavraChave, List<int> tags, List<int> categorias, List<string> publicosAlvo, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual, int registrosPorPagina);
    }
}
