/*
 * Carries a video item: an embed string, images, classification, publication settings and tags.
 * Categories are held both as an IdsCategoria array and as lists. The constructor creates the
 * lists and the two tag collections empty, while IdsCategoria, IdsPublicoAlvo, IdsColunistas,
 * Indicadores and Origens start as null.
 */
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System;
using System.Collections.Generic;

namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class VideoDTO
    {
        public int Id { get; set; }

        public string Titulo { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// Stored as given; nothing in this class parses or checks it.
        /// </summary>
        public string Embed { get; set; }

        public string ImagemListagem { get; set; }

        public string ImagemDestaque { get; set; }

        public int IdIdioma { get; set; }

        public GrupoConteudo Grupo { get; set; }

        /// <summary>
        /// Independent of Categorias and CategoriasUnicas, and nothing here fills one from the
        /// other.
        /// </summary>
        public int[] IdsCategoria { get; set; }

        public List<int> Categorias { get; set; }
        
        public List<int> CategoriasUnicas { get; set; }

        public List<int> Gaps { get; set; }

        public PublicacaoStatus Status { get; set; }

        public Visibilidade Visibilidade { get; set; }

        public DateTime DataPublicacao { get; set; }

        public int Custo { get; set; }

        public int Ganho { get; set; }

        /// <summary>
        /// Typed as List&lt;int&gt; here, where ArquivoDTO uses IEnumerable&lt;int&gt;, so List
        /// methods are available on it.
        /// </summary>
        public List<int> TagsExistentes { get; set; }

        public IEnumerable<string> NovasTags { get; set; }

        public List<int> Indicadores { get; set; }

        public int[] IdsPublicoAlvo { get; set; }

        public int[] IdsColunistas { get; set; }

        public bool PublicarFacebook { get; set; }

        public bool DisponibilizarNoPDI { get; set; }
        
        public List<int> Origens { get; set; }

        public bool RegistrarPresenca { get; set; }

        public string CargaHoraria { get; set; }

        public VideoDTO()
        {
            this.TagsExistentes = new List<int>();

            this.NovasTags = new List<string>();

            Categorias = new List<int>();
            
            CategoriasUnicas = new List<int>();

            Gaps = new List<int>();
        }
    }
}
