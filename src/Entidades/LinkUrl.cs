/*
 * One language's URL for a Link, with a flag for opening it in a new tab.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class LinkUrl
        : TraducaoBase, ILinkUrl
    {
        #region Propriedades

        public virtual string Url { get; set; }

        public virtual bool AbrirEmNovaGuia { get; set; }

        #endregion

        #region Construtores

        protected LinkUrl()
            : base() { }
        /// <summary>
        /// Does no check on the url here; Link.AdicionarUrl rejects blank URLs and language ids of
        /// 0 or below before calling this.
        /// </summary>
        public LinkUrl(string url, IIdioma idioma, bool abrirEmNovaGuia) 
            : base(idioma)
        {
            this.Url = url;
            this.AbrirEmNovaGuia = abrirEmNovaGuia;
        }

        #endregion
    }
}
