/*
 * Carries a photo gallery as loaded for editing. Besides the editable title and description, it
 * holds the text in two languages, the default one and the current one, each with its language id.
 * It also lists the language ids that already have a translation. Classification and restriction
 * data arrive as id lists only. The constructor creates all nine lists empty and leaves
 * OrigensGaleria null.
 */
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.DTO;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System;
using System.Collections.Generic;


namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class GaleriaDeFotosEdicaoDTO
    {
        public int Id { get; set; }
        public string Titulo { get; set; }
        public string Descricao { get; set; }
        public int IdIdioma { get; set; }
        public string ImagemListagem { get; set; }
        public string ImagemDestaque { get; set; }
        public GrupoConteudo GrupoDeConteudo { get; set; }
        public bool PermitirCompartilharNoFacebook { get; set; }
        /// <summary>
        /// Named differently from RegistrarPresenca in GaleriaDeFotosCadastroDTO, so copying
        /// between the two cannot rely on matching property names.
        /// </summary>
        public bool PermitirRegistrarParticipacao { get; set; }
        public bool DisponibilizarNoPDI { get; set; }
        public PublicacaoStatus Status { get; set; }
        public Visibilidade Visibilidade { get; set; }
        public DateTime DataDePublicacao { get; set; }
        public List<int> IdsDasCategorias { get; set; }
        public List<int> IdsDasCategoriasUnicas { get; set; }
        public List<int> IdsGaps { get; set; }
        public List<TagDTO> Tags { get; set; }
        public List<int> IdsDosIndicadores { get; set; }
        public List<MoedaValorDTO> Custos { get; set; }
        public List<MoedaValorDTO> Ganhos { get; set; }
        public List<int> IdsDosPublicosAlvosRestritos { get; set; }
        public List<int> IdsDosIdiomasDasTraducoesExistentes { get; set; }
        /// <summary>
        /// The default-language and current-language texts are separate from Titulo and Descricao,
        /// and nothing here copies between them.
        /// </summary>
        public string TituloNoIdiomaPadrao { get; set; }      
        public string DescricaoNoIdiomaPadrao { get; set; }  
        public int IdDoIdiomaPadrao { get; set; }
        public string TituloNoIdiomaCorrente { get; set; }      
        public string DescricaoNoIdiomaCorrente { get; set; }  
        public int IdDoIdiomaCorrente { get; set; }
        /// <summary>
        /// Origins come as IConteudoOrigem objects rather than ids, and stay null until assigned.
        /// </summary>
        public IEnumerable<IConteudoOrigem> OrigensGaleria { get; set; }
        public string CargaHoraria { get; set; }

        public GaleriaDeFotosEdicaoDTO()
        {
            this.IdsDasCategorias = new List<int>(); 
            this.IdsDasCategoriasUnicas = new List<int>();
            this.IdsGaps = new List<int>();
            this.Tags = new List<TagDTO>();
            this.IdsDosIndicadores = new List<int>();
            this.Custos = new List<MoedaValorDTO>();
            this.Ganhos = new List<MoedaValorDTO>();
            this.IdsDosPublicosAlvosRestritos = new List<int>();
            this.IdsDosIdiomasDasTraducoesExistentes = new List<int>();
        }
    }
}
