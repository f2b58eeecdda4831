/*
 * Illustrative image attachment that holds AnexoBase's name, content type, extension and bytes,
 * plus a reference to the content it illustrates.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class ImagemIlustrativa
        : AnexoBase, IImagemIlustrativa
    {
        #region Propriedades

        /// <summary>
        /// Public setter; neither constructor assigns it, so it stays null until set.
        /// </summary>
        public virtual IConteudoBase Conteudo { get; set; }

        #endregion

        #region Construtores

        protected ImagemIlustrativa()
            : base() { }
        public ImagemIlustrativa(string nome, string contentType, string extensao, byte[] bytes)
            : base(nome, contentType, extensao, bytes) { }

        #endregion
    }
}
