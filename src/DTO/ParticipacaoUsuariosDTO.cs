using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using System.Collections.Generic;

namespace br.ixvanor.produto.cms.dominio.DTO
{
    /// <summary>
    /// Batch of participation results for several users on one assessment or event content.
    /// </summary>
    public class ParticipacaoUsuariosDTO
    {
        #region Propriedades

        /// <summary>
        /// Identificador do conteudo base
        /// Do tipo plataforma de requisito, 'Avaliacao' ou 'Evento'
        /// </summary>
        public int IdConteudo { get; set; }
        /// <summary>
        /// Nota da participação do(s) usuario(s) em reiacao a conteudo 'Avaliacao'
        /// </summary>
        public string Nota { get; set; }
        /// <summary>
        /// Tipo conteudo que esta sendo revisado pelo(s) usuario(s)
        /// </summary>
        public TipoConteudoParticipacao TipoConteudo { get; set; }
        /// <summary>
        /// Force update caso usuario não passe na avaliacao, no caso alterando o status para 'completado'
        /// </summary>
        public bool ForcarConclusaoAvaliacao { get; set; }
        /// <summary>
        /// Usuarios
        /// </summary>
        public List<UsuarioParticipacaoDTO> Usuarios { get; set; }
        /// <summary>
        /// Data de realização da participação
        /// </summary>
        public string DataRealizacao { get; set; }

        #endregion

        #region Construtores

        public ParticipacaoUsuariosDTO()
        {
            // Starts as an empty list so users can be added straight away.
            this.Usuarios = new List<UsuarioParticipacaoDTO>();
        }

        #endregion
    }
}
