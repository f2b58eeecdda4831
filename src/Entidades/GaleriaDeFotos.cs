/*
 * Photo gallery content: a ConteudoBase of type GALERIA_DE_FOTOS plus a list of photo items.
 * Photos are added and removed only through AdicionarFoto and RemoverFoto. Both edit the private
 * list that Fotos exposes as a read-only sequence.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class GaleriaDeFotos
        : ConteudoBase, IGaleriaDeFotos
    {
        #region Campos

        private ICollection<IGaleriaDeFotosItem> _fotos;

        #endregion

        #region Propriedades

        public virtual IEnumerable<IGaleriaDeFotosItem> Fotos {
            get { return _fotos; }
            protected set { _fotos = (ICollection<IGaleriaDeFotosItem>)value; }
        }

        #endregion

        #region Construtores

        protected GaleriaDeFotos()
        {
            _fotos = new List<IGaleriaDeFotosItem>();
        }
        /// <summary>
        /// Starts with no photos; items are attached afterward, because each GaleriaDeFotosItem
        /// requires this gallery to already have an Id above zero.
        /// </summary>
        public GaleriaDeFotos(string titulo, string descricao, IIdioma idioma, GrupoConteudo grupo, IEnumerable<ICategoriaUnica> categoriasUnicas, List<IGap> gaps, IUsuario criador, PublicacaoStatus status, Visibilidade visibilidade, DateTime dataDePublicacao)
            : base(titulo, descricao, idioma, grupo, categoriasUnicas, gaps, criador, status, visibilidade, dataDePublicacao, TipoConteudo.GALERIA_DE_FOTOS)
        {
            _fotos = new List<IGaleriaDeFotosItem>();
        }

        #endregion

        #region Métodos

        public virtual void AdicionarFoto(IGaleriaDeFotosItem foto)
        {
            // There is no null or duplicate check, so the same item can be added twice.
            _fotos.Add(foto);
        }
        public virtual void RemoverFoto(int id)
        {
            // SingleOrDefault throws InvalidOperationException if two items share the id, for
            // example after the same item was added twice; an unknown id is simply ignored.
            var foto = _fotos.SingleOrDefault(x => x.Id == id);
            if (foto != null)
                _fotos.Remove(foto);
        }

        #endregion
    }
}
