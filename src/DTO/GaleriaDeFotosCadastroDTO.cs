/*
 * Carries the data entered when a photo gallery is registered, along with the id of the logged-in
 * user. Categories come as id-and-name pairs and tags as TagDTO items. Costs and gains come as
 * lists of MoedaValorDTO rather than single integers. The constructor creates eight of the lists
 * empty, while Origens, the three JSON strings and CargaHoraria start as null.
 */
using br.ixvanor.produto.core.dominio.Core.DTO;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System;
using System.Collections.Generic;

namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class GaleriaDeFotosCadastroDTO
    {
        public int IdUsuarioLogado { get; set; }
        public int Id { get; set; }
        public string Titulo { get; set; }
        public string Descricao { get; set; }
        public int IdIdioma { get; set; }
        public string ImagemListagem { get; set; }
        public string ImagemDestaque { get; set; }
        public GrupoConteudo GrupoDeConteudo { get; set; }
        public bool PermitirCompartilharNoFacebook { get; set; }
        public bool RegistrarPresenca { get; set; }
        public bool DisponibilizarNoPDI{ get; set; }
        public PublicacaoStatus Status { get; set; }
        public Visibilidade Visibilidade { get; set; }
        public DateTime DataDePublicacao { get; set; }
        public List<ConteudoCategoriaDTO> Categorias { get; set; }
        public List<int> IdsCategoriasUnicas { get; set; }
        public List<int> Gaps { get; set; }
        public List<TagDTO> Tags { get; set; }
        public List<int> IdsDosIndicadores { get; set; }
        public List<MoedaValorDTO> Custos { get; set; }
        public List<MoedaValorDTO> Ganhos { get; set; }
        public List<int> IdsDosPublicosAlvosRestritos { get; set; }
        /// <summary>
        /// Not created by the constructor, unlike the other lists, so it is null until assigned.
        /// </summary>
        public List<int> Origens { get; set; }
        /// <summary>
        /// These strings sit beside Origens, Gaps and IdsCategoriasUnicas. Nothing in this class
        /// parses them into those lists or keeps the two forms in step.
        /// </summary>
        public string IdsOrigemJSON { get; set; }
        public string IdsGapsJSON { get; set; }
        public string IdsCategoriasUnicasJSON { get; set; }
        public string CargaHoraria { get; set; }

        public GaleriaDeFotosCadastroDTO()
        {
            this.Categorias = new List<ConteudoCategoriaDTO>();
            this.IdsCategoriasUnicas = new List<int>();
            this.Gaps = new List<int>();
            this.Tags = new List<TagDTO>();
            this.IdsDosIndicadores = new List<int>();
            this.Custos = new List<MoedaValorDTO>();
            this.Ganhos = new List<MoedaValorDTO>();
            this.IdsDosPublicosAlvosRestritos = new List<int>();
        }
    }
}
