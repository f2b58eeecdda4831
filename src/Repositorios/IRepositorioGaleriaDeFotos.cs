/*
 * Declares the repository for photo galleries, adding an edit-oriented lookup by id and two paged
 * searches to the generic base repository.
 */
using System.Collections.Generic;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Core.Repositorios;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;

namespace br.ixvanor.produto.cms.dominio.Repositorios
{
    public interface IRepositorioGaleriaDeFotos : IRepositorioBase<GaleriaDeFotos>
    {
        IGaleriaDeFotos ObterParaEdicaoPeloId(int id);
        /// <summary>
        /// This overload filters by user id and defaults to page 1 with 20 records per page. The
        /// next one takes target-audience strings instead of a user id and needs both paging values
        /// passed in.
        /// </summary>
        IPagina<GaleriaDeFotos> ObterGeral(int idUsuario, string palavraChave, List<int> tags, List<int> categorias, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual = 1, int registrosPorPagina = 20);
        IPagina<GaleriaDeFotos> ObterGeral(string palavraChave, List<int> tags, List<int> categorias, List<string> publicosAlvo, IEnumerable<GrupoConteudo> gruposConteudo, int paginaAtual, int registrosPorPagina);
    }
}
