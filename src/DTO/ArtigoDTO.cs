/*
 * Carries an article's editable data: title, lead text, description, images, classification,
 * publication settings and tags. Categories and gaps appear twice, once as int arrays and once as
 * lists. The constructor fills only the lists and the two tag collections, so the arrays,
 * IdsPublicoAlvo, IdsColunistas, Indicadores and Origens start as null.
 */
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System;
using System.Collections.Generic;

namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class ArtigoDTO
    {
        public int Id { get; set; }

        public string Titulo { get; set; }
        
        public string Chamada { get; set; }

        public string Descricao { get; set; }

        public int IdIdioma { get; set; }
        
        public string ImagemDestaque { get; set; }

        public string ImagemListagem { get; set; }

        public GrupoConteudo Grupo { get; set; }

        /// <summary>
        /// Separate from Categorias below, and nothing in this class copies one into the other.
        /// </summary>
        public int[] IdsCategoria { get; set; }

        public List<int> Categorias { get; set; }
        
        public List<int> CategoriasUnicas { get; set; }

        /// <summary>
        /// Same pairing as IdsCategoria: this array and the Gaps list are independent, and only the
        /// list is created by the constructor.
        /// </summary>
        public int[] IdsGaps { get; set; }

        public List<int> Gaps { get; set; }

        public PublicacaoStatus Status { get; set; }

        public Visibilidade Visibilidade { get; set; }

        public DateTime DataPublicacao { get; set; }

        public int Custo { get; set; }

        public int Ganho { get; set; }

        public int[] IdsPublicoAlvo { get; set; }

        public int[] IdsColunistas { get; set; }

        public List<int> Indicadores { get; set; }

        public List<int> TagsExistentes { get; set; }

        public IEnumerable<string> NovasTags { get; set; }

        public bool PublicarFacebook { get; set; }

        public bool DisponibilizarNoPDI { get; set; }
        
        public List<int> Origens { get; set; }

        public bool RegistrarPresenca { get; set; }

        public string CargaHoraria { get; set; }

        public ArtigoDTO()
        {
            this.TagsExistentes = new List<int>();

            this.NovasTags = new List<string>();

            Categorias = new List<int>();
            
            CategoriasUnicas = new List<int>();

            Gaps = new List<int>();
        }
    }
}
