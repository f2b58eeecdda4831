/*
 * Translation of a content category's name and description that passes TipoCategoriaBase.CONTEUDO
 * to CategoriaTraducaoBase along with the given values.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class ConteudoCategoriaTraducao
        : CategoriaTraducaoBase, IConteudoCategoriaTraducao
    {
        #region Construtores

        protected ConteudoCategoriaTraducao()
            : base() { }
        /// <summary>
        /// ConteudoCategoria creates these through AdicionarAlterarTraducao, where the description
        /// can be null.
        /// </summary>
        public ConteudoCategoriaTraducao(string nome, string descricao, IIdioma idioma)
            : base(nome, descricao, idioma, TipoCategoriaBase.CONTEUDO) { }

        #endregion
    }
}
