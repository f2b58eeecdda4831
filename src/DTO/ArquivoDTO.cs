/*
 * Carries a file-type content item between layers. It holds descriptive text, publication
 * settings, classification ids, new and existing tags, and the uploaded file as raw bytes with its
 * name, content type and extension. The constructor gives most collections an empty value and
 * fixes several defaults, so most members of a fresh instance can be enumerated without null
 * checks.
 */
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class ArquivoDTO
    {
        public int Id { get; set; }

        public String Titulo { get; set; }

        public String Descricao { get; set; }

        public GrupoConteudo Grupo { get; set; }

        public PublicacaoStatus Status { get; set; }

        public Visibilidade Visibilidade { get; set; }

        public string IdentificadorIntegracao { get; set; }

        public String Versao { get; set; }

        public string NovaVersao { get; set; }

        public String CargaHoraria { get; set; }

        public string ImagemListagem { get; set; }

        public string ImagemDestaque { get; set; }

        public int IdIdioma { get; set; }

        public List<int> Categorias { get; set; }

        public List<string> CategoriasUnicasAPI { get; set; }

        /// <summary>
        /// Unlike Categorias, this list is not created by the constructor and stays null until
        /// assigned.
        /// </summary>
        public List<int> CategoriasUnicas { get; set; }

        public List<int> Gaps { get; set; }

        public int IdUsuarioCriador { get; set; }

        public IEnumerable<int> TagsExistentes { get; set; }

        public IEnumerable<string> NovasTags { get; set; }

        public string NomeDoArquivo { get; set; }

        public string ContentType { get; set; }

        public string Extensao { get; set; }

        /// <summary>
        /// Raw content of the file. Its name, content type and extension live in the three
        /// properties above and are not derived from these bytes here.
        /// </summary>
        public byte[] ArquivoBytes { get; set; }

        public DateTime DataPublicacao { get; set; }

        public int Custo { get; set; }

        public int Ganho { get; set; }

        public int[] IdsPublicoAlvo { get; set; }

        public List<int> Indicadores { get; set; }

        public int[] IdsColunistas { get; set; }

        public bool PublicarFacebook { get; set; }

        public bool DisponibilizarNoPDI { get; set; }

        public bool AtualizarStatusAIniciarTodosUsuarios { get; set; }

        public bool AtualizarStatusAIniciarSomenteNovos { get; set; }
        
        public List<int> Origens { get; set; }

        public bool RegistrarPresenca { get; set; }

        public bool EnviadoPelaAPI { get; set; }

        public ArquivoDTO()
        {
            this.Categorias = new List<int>();

            this.CategoriasUnicasAPI = new List<string>();

            this.Gaps = new List<int>();

            this.TagsExistentes = new List<int>();

            this.NovasTags = new List<string>();
            
            // Uses the local date with the time cut to midnight, so an instance built at 15:42
            // gets today's date at 00:00.
            this.DataPublicacao = DateTime.Now.Date;

            // Empty arrays rather than null, so code iterating the ids sees zero items.
            this.IdsPublicoAlvo = new int[0];

            this.Indicadores = new List<int>();
            
            this.IdsColunistas = new int[0];

            this.PublicarFacebook = false;

            this.DisponibilizarNoPDI = false;
            
            this.Origens = new List<int>();

            // The image paths and CargaHoraria start as empty strings, not null.
            this.ImagemDestaque = string.Empty;

            this.ImagemListagem = string.Empty;

            this.CargaHoraria = string.Empty;

            this.Custo = 0;

            this.Ganho = 0;

            this.EnviadoPelaAPI = false;
        }
    }
}
