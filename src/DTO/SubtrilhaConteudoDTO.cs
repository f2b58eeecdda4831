/*
 * Flat row pairing a content item with its sub-trail and parent trail, carrying names, statuses
 * and content type as strings.
 */
namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class SubtrilhaConteudoDTO
    {
        #region Propriedades

        public int IdTrilha { get; set; }
        public string Trilha { get; set; }
        public string StatusTrilha { get; set; }
        public int IdSubTrilha { get; set; }
        public string SubTrilha { get; set; }
        public string StatusSubtrilha { get; set; }
        public int IdConteudo { get; set; }
        public string TipoConteudo { get; set; }
        public int TotalRegistros { get; set; }

        #endregion

        #region Construtores

        /// <summary>
        /// Leaves every field at its default: zero for the ids and the total, null for the strings.
        /// </summary>
        public SubtrilhaConteudoDTO() { }

        #endregion
    }
}
