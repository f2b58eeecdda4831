/*
 * Carries a link content item: the target address, whether it opens in a new tab, images with
 * their layout sizes, classification, publication settings and tags. Only Gaps is created by the
 * constructor, so the other lists, tag collections and arrays start as null.
 */
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System;
using System.Collections.Generic;

namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class LinkDTO
    {
        public int Id { get; set; }

        public string Titulo { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// Defaults to false when not assigned.
        /// </summary>
        public bool AbrirEmNovaGuia { get; set; }

        public string Link { get; set; }
        
        public string ImagemDestaque { get; set; }

        public string ImagemListagem { get; set; }

        public int IdIdioma { get; set; }

        public GrupoConteudo Grupo { get; set; }

        public List<int> Categorias { get; set; }
        
        public List<int> CategoriasUnicas { get; set; }

        public List<int> Gaps { get; set; }

        public int IdUsuarioCriador { get; set; }

        /// <summary>
        /// Held apart from Status below, and nothing in this class derives one from the other.
        /// </summary>
        public int IdStatus { get; set; }
        
        public PublicacaoStatus Status { get; set; }

        public Visibilidade Visibilidade { get; set; }

        public DateTime DataPublicacao { get; set; }

        public int Custo { get; set; }

        public int Ganho { get; set; }

        public IEnumerable<int> TagsExistentes { get; set; }

        public IEnumerable<string> NovasTags { get; set; }

        public List<int> Indicadores { get; set; }

        public int[] IdsPublicoAlvo { get; set; }

        public int[] IdsColunistas { get; set; }

        public bool PublicarFacebook { get; set; }

        public bool RegistrarPresenca { get; set; }

        public bool DisponibilizarNoPDI { get; set; }

        /// <summary>
        /// The four layout sizes are plain integers that default to 0 when not assigned.
        /// </summary>
        public int LayoutImagemConteudoHeight { get; set; }

        public int LayoutImagemConteudoWidth { get; set; }
             
        public int LayoutImagemDestaqueHeight { get; set; }

        public int LayoutImagemDestaqueWidth { get; set; }
        
        public List<int> Origens { get; set; }

        public string CargaHoraria { get; set; }

        public LinkDTO()
        {
            Gaps = new List<int>();
        }
    }
}
