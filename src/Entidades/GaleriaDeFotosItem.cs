/*
 * One photo in a gallery, holding its name, owning gallery and creation time. The public
 * constructor validates the name and the gallery and stamps the current time. All properties have
 * protected setters, so outside code cannot change what the constructor set.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using System;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class GaleriaDeFotosItem
        : EntidadeBase, IGaleriaDeFotosItem
    {
        #region Campos

        private IGaleriaDeFotos _galeriaDeFotos;
        private string _nome;
        private DateTime _data;

        #endregion

        #region Propriedades

        public virtual IGaleriaDeFotos GaleriaDeFotos { 
            get { return _galeriaDeFotos; }
            protected set { _galeriaDeFotos = value; }
        }

        public virtual string Nome {
            get { return _nome; }
            protected set { _nome = value; }
        }

        public virtual DateTime Data {
            get { return _data; }
            protected set { _data = value; }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Sets nothing, so name, gallery and date keep their defaults.
        /// </summary>
        protected GaleriaDeFotosItem() { }
        public GaleriaDeFotosItem(string nome, IGaleriaDeFotos galeriaDeFotos)
        {
            if (string.IsNullOrWhiteSpace(nome))
                throw new ArgumentNullException("nome");

            if (galeriaDeFotos == null)
                throw new ArgumentNullException("galeriaDeFotos");

            // The gallery must already have an Id above zero, so a gallery whose Id is still 0
            // cannot yet own items.
            if (galeriaDeFotos.Id <= 0)
                throw new ArgumentException("galeriaDeFotos.Id");

            this._nome = nome;
            this._galeriaDeFotos = galeriaDeFotos;
            // Local time from DateTime.Now, not UTC.
            this._data = DateTime.Now;
        }

        #endregion
    }
}
