/*
 * Holds one language's title, teaser (Chamada) and description for a content item, built on
 * TraducaoBase, which receives the language. The constructors assign text directly without
 * validation. The three Alterar methods each reject null, empty or whitespace input with
 * ArgumentNullException before overwriting, so a rejected call leaves the current value unchanged.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using System;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class ConteudoBaseTraducao
        : TraducaoBase, IConteudoBaseTraducao
    {
        #region Propriedades

        /// <summary>
        /// Titulo do conteudo
        /// </summary>
        public virtual string Titulo { get; set; }

        /// <summary>
        /// Chamada do conteudo
        /// </summary>
        public virtual string Chamada { get; set; }

        /// <summary>
        /// Descricao do conteudo
        /// </summary>
        public virtual string Descricao { get; set; }

        #endregion

        #region Construtores

        /// <summary>
        /// Sets no text and can only be reached from derived types.
        /// </summary>
        protected ConteudoBaseTraducao()
            : base() { }
        /// <summary>
        /// Leaves Chamada null; it can be set later through AlterarChamada.
        /// </summary>
        public ConteudoBaseTraducao(string titulo, string descricao, IIdioma idioma)
            : base(idioma)
        {
            this.Titulo = titulo;
            this.Descricao = descricao;
        }
        public ConteudoBaseTraducao(string titulo, string descricao, string chamada, IIdioma idioma)
            : base(idioma)
        {
            this.Titulo = titulo;
            this.Descricao = descricao;
            this.Chamada = chamada;
        }

        #endregion

        #region Métodos

        public virtual void AlterarTitulo(string titulo)
        {
            // A whitespace-only title such as "  " is rejected too, not just null or empty.
            if (string.IsNullOrWhiteSpace(titulo))
                throw new ArgumentNullException("titulo");

            this.Titulo = titulo;
        }

        public virtual void AlterarDescricao(string descricao)
        {
            if (string.IsNullOrWhiteSpace(descricao))
                throw new ArgumentNullException("descricao");

            this.Descricao = descricao;
        }

        public virtual void AlterarChamada(string chamada)
        {
            if (string.IsNullOrWhiteSpace(chamada))
                throw new ArgumentNullException("chamada");

            this.Chamada = chamada;
        }

        #endregion
    }
}
