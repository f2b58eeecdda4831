/*
 * Carries an audio item's form data, including two uploaded files of different quality as
 * HttpPostedFileBase objects from System.Web. Each file has a flag allowing download and a flag
 * marking it for removal. Only Gaps is created by the constructor, so every other list, tag
 * collection and array starts as null and must be assigned before it is enumerated.
 */
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System;
using System.Collections.Generic;
using System.Web;

namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class AudioDto
    {
        public int Id { get; set; }

        public string Titulo { get; set; }

        public string Descricao { get; set; }

        public string ImagemDestaque { get; set; }

        public string ImagemListagem { get; set; }

        public int IdIdioma { get; set; }

        public GrupoConteudo Grupo { get; set; }

        public List<int> Categorias { get; set; }
        
        public List<int> CategoriasUnicas { get; set; }

        public List<int> Gaps { get; set; }

        public int IdUsuarioCriador { get; set; }

        public IEnumerable<int> TagsExistentes { get; set; }

        public IEnumerable<string> NovasTags { get; set; }

        public PublicacaoStatus Status { get; set; }

        public Visibilidade Visibilidade { get; set; }

        public DateTime DataPublicacao { get; set; }

        public int Custo { get; set; }

        public int Ganho { get; set; }

        public int[] IdsPublicoAlvo { get; set; }

        public List<int> Indicadores { get; set; }

        public bool PublicarFacebook { get; set; }

        public bool DisponibilizarNoPDI { get; set; }

        public bool RegistrarPresenca { get; set; }

        /// <summary>
        /// Each quality has its own file, download flag and removal flag, and nothing here ties one
        /// quality's settings to the other's.
        /// </summary>
        public HttpPostedFileBase QualidadeAlta { get; set; }

        public bool PodeBaixarQualidadeAlta { get; set; }

        public HttpPostedFileBase QualidadeBaixa { get; set; }

        public bool PodeBaixarQualidadeBaixa { get; set; }

        /// <summary>
        /// Both removal flags default to false, since the constructor leaves them unset.
        /// </summary>
        public bool ExcluindoArquivoQualidadeAlta { get; set; }

        public bool ExcluindoArquivoQualidadeBaixa { get; set; }
        
        public List<int> Origens { get; set; }

        public string CargaHoraria { get; set; }

        public AudioDto()
        {
            Gaps = new List<int>();
        }
    }
}
