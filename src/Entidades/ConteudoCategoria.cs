/*
 * Category for content items that keeps one translation per language and an optional parent,
 * forming a tree through CategoriaPai and CategoriasFilhas. The translation list is the inherited
 * _traducoes. The constructors seed a first translation through AdicionarAlterarTraducao, which
 * updates the entry whose language id matches or else appends a new ConteudoCategoriaTraducao.
 * AlterarTraducao only updates and silently does nothing when that language has no translation.
 * The parent methods set or clear the link on this side only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.Excecoes;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class ConteudoCategoria
        : CategoriaBase, IConteudoCategoria
    {
        #region Campos

        /// <summary>
        /// Backing list for CategoriasFilhas; the property exposes it only as IEnumerable, and no
        /// method in this class adds to it.
        /// </summary>
        private ICollection<IConteudoCategoria> _categoriasFilhas;

        #endregion

        #region Propriedades

        /// <summary>
        /// Traduções da categoria
        /// </summary>
        public virtual IEnumerable<ICategoriaTraducaoBase> Traducoes {
            get { return this._traducoes; }
            // The setter casts, so assigning a sequence that is not an ICollection, such as a LINQ
            // query result, throws InvalidCastException.
            set { this._traducoes = (ICollection<ICategoriaTraducaoBase>)value; }
        }
        /// <summary>
        /// Categoria Pai desta
        /// </summary>
        public virtual IConteudoCategoria CategoriaPai { get; protected set; }
        /// <summary>
        /// Categorias filhas desta
        /// </summary>
        public virtual IEnumerable<IConteudoCategoria> CategoriasFilhas
        {
            get { return this._categoriasFilhas; }
            protected set { this._categoriasFilhas = (ICollection<IConteudoCategoria>)value; }
        }

        #endregion

        #region Construtores

        public ConteudoCategoria()
        {
            // Creates the child list, so CategoriasFilhas is not null right after construction.
            this._categoriasFilhas = new List<IConteudoCategoria>();
        }
        public ConteudoCategoria(string nome, IIdioma idioma)
            : this()
        {
            this.AdicionarTraducao(nome, idioma);
        }
        public ConteudoCategoria(string nome, string descricao, IIdioma idioma)
            : this()
        {
            this.AdicionarAlterarTraducao(nome, descricao, idioma);
        }

        #endregion

        #region Métodos

        public virtual void AdicionarTraducao(string nome, IIdioma idioma)
        {
            // Passes null as the description, so for a language that already has a translation
            // this renames it and hands null to AlterarDescricao.
            this.AdicionarAlterarTraducao(nome, null, idioma);
        }

        /// <summary>
        /// Método recomendado!!! Caso exista alguma tradução do Idioma fornecido, ela será substituída.
        /// </summary>
        public virtual void AdicionarAlterarTraducao(string nome, string descricao, IIdioma idioma)
        {
            if (string.IsNullOrWhiteSpace(nome))
                throw new ArgumentNullException("nome");

            if (idioma == null)
                throw new ArgumentNullException("idioma");

            // A language id of 0 or below is rejected with IdiomaInvalidoException, because the
            // lookup that follows matches on the id.
            if (idioma.Id <= 0)
                throw new IdiomaInvalidoException();

            // Matching is by language id, not by object reference: two IIdioma instances that both
            // have Id 2 reach the same translation, so this path keeps at most one translation per
            // language.
            var traducao = _traducoes.FirstOrDefault(x => x.Idioma.Id == idioma.Id);
            if (traducao != null)
            {
                traducao.AlterarNome(nome);
                traducao.AlterarDescricao(descricao);
            }
            else
            {
                traducao = new ConteudoCategoriaTraducao(nome, descricao, idioma);
                this._traducoes.Add(traducao);
            }
        }

        /// <summary>
        /// Changes name and description of the translation in the given language, if there is one.
        /// </summary>
        public virtual void AlterarTraducao(string nome, string descricao, IIdioma idioma)
        {
            if (string.IsNullOrWhiteSpace(nome))
                throw new ArgumentNullException("nome");

            if (idioma == null)
                throw new ArgumentNullException("idioma");

            if (idioma.Id <= 0)
                throw new IdiomaInvalidoException();

            // If no translation exists for this language, nothing changes and no error is raised;
            // AdicionarAlterarTraducao is the path that creates one.
            var traducao = _traducoes.FirstOrDefault(x => x.Idioma.Id == idioma.Id);
            if (traducao != null)
            {
                traducao.AlterarNome(nome);
                traducao.AlterarDescricao(descricao);
            }
        }

        /// <summary>
        /// Método recomendado!!!
        /// Caso exista alguma Categoria Pai, ela será substituída
        /// </summary>
        public virtual void AdicionarOuAlterarCategoriaPai(IConteudoCategoria categoriaPai)
        {
            if (categoriaPai == null)
                throw new ArgumentNullException("categoriaPai");

            // Only the null check is made, and the parent's CategoriasFilhas is not updated here.
            this.CategoriaPai = categoriaPai;
        }

        public virtual void RemoverCategoriaPai()
        {
            // Clears only this side of the link; the former parent's children are not changed
            // here.
            this.CategoriaPai = null;
        }

        #endregion
    }
}
