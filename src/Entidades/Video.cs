/*
 * Video content: a ConteudoBase of type VIDEO plus an embed string. The constructor forwards
 * chamada into the base's description position. The embed text is stored exactly as given.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using System;
using System.Collections.Generic;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class Video
        : ConteudoBase, IVideo
    {
        #region Propriedades

        public virtual string Embed { get; protected set; }

        #endregion

        #region Construtores

        protected Video()
            : base() { }
        public Video(string titulo, string chamada, string embed, IIdioma idioma, GrupoConteudo grupo, IEnumerable<ICategoriaUnica> categoriasUnicas, List<IGap> gaps, IUsuario criador, PublicacaoStatus status, Visibilidade visibilidade, DateTime dataDePublicacao, int custo, int ganho)
            : base(titulo, chamada, idioma, grupo, categoriasUnicas, gaps, criador, status, visibilidade, dataDePublicacao, TipoConteudo.VIDEO)
        {
            this.Embed = embed;
        }

        #endregion

        /// <summary>
        /// Overwrites without any check, so null or empty embed text is accepted, unlike the text
        /// setters in ConteudoBaseTraducao.
        /// </summary>
        public virtual void AlterarEmbed(string embed)
        {
            this.Embed = embed;
        }
    }
}
