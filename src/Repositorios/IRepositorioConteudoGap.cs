/*
 * Declares the repository for ConteudoGap records, with lookups by gap and language id that return
 * either content ids or IConteudoBase objects, plus a separate Salvar call.
 */
using System.Collections.Generic;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.Repositorios;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Repositorios
{
    public interface IRepositorioConteudoGap : IRepositorioBase<ConteudoGap>
    {
        List<int> ObterConteudoPorGap(int idGap, int idIdioma);
        IEnumerable<IConteudoBase> ObterConteudosPorGap(int idGap, int idIdioma);
        void Salvar();
    }
}
