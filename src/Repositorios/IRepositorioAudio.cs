/*
 * Adds to the base repository for Audio the same two paged search overloads as the article
 * repository.
 */
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Core.Repositorios;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System.Collections.Generic;

namespace br.ixvanor.produto.cms.dominio.Repositorios
{
    public interface IRepositorioAudio : IRepositorioBase<Audio>
    {
        IPagina<Audio> ObterGeral(int idUsuario, string palavraChave, List<int> tags, List<int> categorias, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual = 1, int registrosPorPagina = 20);

        /// <summary>
        /// Unlike the user-id overload, paging has no defaults here, so page number and size must
        /// always be supplied.
        /// </summary>
        IPagina<Audio> ObterGeral(string palavraChave, List<int> tags, List<int> categorias, List<string> publicosAlvo, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual, int registrosPorPagina);
    }
}
