/*
 * Link content: a ConteudoBase of type LINK plus a list of URLs, each tied to a language and a
 * new-tab flag. The public constructor creates the list and adds the first URL through
 * AdicionarUrl. A Link built that way therefore always starts with exactly one entry.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.Excecoes;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System;
using System.Collections.Generic;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class Link
        : ConteudoBase, ILink
    {
        #region Campos

        private ICollection<ILinkUrl> _urls;

        #endregion

        #region Propriedades

        public virtual IEnumerable<ILinkUrl> Urls { 
            get { return _urls; }
            // Public setter with a cast, so any replacement for Urls must implement ICollection.
            set { _urls = (ICollection<ILinkUrl>)value; }
        }

        #endregion

        #region Construtores

        protected Link()
            : base() { }
        public Link(string titulo, string descricao, string url, IIdioma idioma, GrupoConteudo grupo, IEnumerable<ICategoriaUnica> categoriasUnicas, List<IGap> gaps, IUsuario criador, PublicacaoStatus status, Visibilidade visibilidade, DateTime dataDePublicacao, int custo, int ganho, bool abrirEmNovaGuia = true)
            : base(titulo, descricao, idioma, grupo, categoriasUnicas, gaps, criador, status, visibilidade, dataDePublicacao, TipoConteudo.LINK)
        {
            _urls = new List<ILinkUrl>();
            this.AdicionarUrl(url, idioma, abrirEmNovaGuia);
        }

        #endregion

        #region Métodos

        public virtual ILinkUrl AdicionarUrl(string url, IIdioma idioma, bool abrirEmNovaGuia = true)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentNullException("url");

            if (idioma == null)
                throw new ArgumentNullException("idioma");

            if (idioma.Id <= 0)
                throw new IdiomaInvalidoException();

            // Each call appends: a second URL for the same language adds another entry instead of
            // replacing the first, so one language can end up with several URLs.
            var linkUrl = new LinkUrl(url, idioma, abrirEmNovaGuia);

            _urls.Add(linkUrl);

            // Returns the new entry so callers can keep a reference to it.
            return linkUrl;
        }

        #endregion
    }
}
