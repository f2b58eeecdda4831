/*
 * Origin of a content item, stored as one translated name per language. The public constructor
 * seeds the first translation through AdicionarOuAlterarTraducao. That method renames an existing
 * translation with the same language id or appends a new ConteudoOrigemTraducao. Name validation
 * happens inside ConteudoOrigemTraducao, so a blank name throws ArgumentNullException from there.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.Excecoes;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class ConteudoOrigem
        : EntidadeBase, IConteudoOrigem
    {
        #region Campos

        private ICollection<IConteudoOrigemTraducao> _traducoes;

        #endregion

        #region Propriedades

        public virtual IEnumerable<IConteudoOrigemTraducao> Traducoes
        {
            get { return _traducoes; }
            // The cast means any assigned sequence must implement ICollection.
            protected set { _traducoes = (ICollection<IConteudoOrigemTraducao>)value; }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Protected, so outside code must supply a name and a language; it still creates the list,
        /// so later additions work.
        /// </summary>
        protected ConteudoOrigem()
        {
            _traducoes = new List<IConteudoOrigemTraducao>();
        }

        public ConteudoOrigem(string nome, IIdioma idioma)
            : this()
        {
            this.AdicionarOuAlterarTraducao(nome, idioma);
        }

        #endregion

        #region Métodos

        public virtual void AdicionarOuAlterarTraducao(string nome, IIdioma idioma)
        {
            if (idioma == null)
                throw new ArgumentNullException("idioma");

            // Unlike ConteudoCategoria, this method does not reject a language id of 0 or below.
            var traducao = _traducoes.FirstOrDefault(x => x.Idioma.Id == idioma.Id);
            if (traducao == null)
            {
                traducao = new ConteudoOrigemTraducao(nome, idioma);
                _traducoes.Add(traducao);
            }
            else
                traducao.AlterarNome(nome);
        }

        #endregion
    }
}
