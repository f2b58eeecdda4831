/*
 * One language's name for a content origin, built on TraducaoBase, which takes the language. The
 * constructor with arguments and AlterarNome share the same whitespace check, so an instance
 * created that way always has a non-blank name.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using System;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class ConteudoOrigemTraducao
        : TraducaoBase, IConteudoOrigemTraducao
    {
        #region Propriedades

        /// <summary>
        /// Nome da origem.
        /// Ex.: YOUTUBE, SHARE, WEB
        /// </summary>
        public virtual string Nome { get; protected set; }

        #endregion

        #region Construtores

        /// <summary>
        /// This public constructor skips validation and leaves Nome null.
        /// </summary>
        public ConteudoOrigemTraducao()
            : base() { }
        public ConteudoOrigemTraducao(string nome, IIdioma idioma)
            : base(idioma)
        {
            this.AlterarNome(nome);
        }

        #endregion

        #region Métodos

        public virtual void AlterarNome(string nome)
        {
            if (string.IsNullOrWhiteSpace(nome))
                throw new ArgumentNullException("nome");

            this.Nome = nome;
        }

        #endregion
    }
}
