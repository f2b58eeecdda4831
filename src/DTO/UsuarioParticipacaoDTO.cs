namespace br.ixvanor.produto.cms.dominio.DTO
{
    /// <summary>
    /// One user's grade within a ParticipacaoUsuariosDTO batch.
    /// </summary>
    public class UsuarioParticipacaoDTO
    {
        #region Propriedades

        /// <summary>
        /// Nota da participação do usuario
        /// </summary>
        public string Nota {get;set;}
        /// <summary>
        /// Identificador de Usuario
        /// </summary>
        public int IdUsuario { get; set; }

        #endregion
    }
}
