/*
 * Builds an article content item. The public constructor passes the title, teaser, description and
 * the other shared data to the base class with the article content type. It then sets the
 * visibility and publication date on the instance again.
 */
using System;
using System.Collections.Generic;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    /// <summary>
    /// Entidade Artigo responsável pelos artigos na Área de Conteúdo
    /// </summary>
    public class Artigo : ConteudoBase, IArtigo
    {
        protected Artigo() { }
        public Artigo(string titulo, string chamada, string descricao, 
            IIdioma idioma, GrupoConteudo grupo, IEnumerable<ICategoriaUnica> categoriasUnicas, 
            List<IGap> gaps, IUsuario criador, PublicacaoStatus status, 
            Visibilidade visibilidade, DateTime dataPublicacao, 
            int custo, int ganho)
            : base(titulo, descricao, chamada, idioma, grupo, categoriasUnicas, gaps, criador, status, 
            visibilidade, dataPublicacao, TipoConteudo.Artigo)
        {
            // These assignments run after the base constructor has already received the same
            // values, so they are what the article holds once construction ends.
            this.Visibilidade = visibilidade;
            this.DataPublicacao = dataPublicacao;
        }
    }
}
