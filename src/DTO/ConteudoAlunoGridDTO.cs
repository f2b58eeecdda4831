/*
 * Flat data carrier for one grid row describing a user's activity on a content item: elapsed
 * minutes, completion percentage, access count, status and origin.
 */
namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class ConteudoAlunoGridDTO
    {
        #region Propriedades

        public int Id { get; set; }
        public int IdConteudo { get; set; }
        /// <summary>
        /// Fractional minutes, so this is a double rather than an int.
        /// </summary>
        public double TempoDecorridoMinutos { get; set; }
        public int PorcentagemDeConclusao { get; set; }
        public int QuantidadeDeAcessos { get; set; }
        public string Status { get; set; }
        public string Origem { get; set; }
        public int IdUsuario { get; set; }
        public string UsuarioNome { get; set; }

        #endregion

    }
}
