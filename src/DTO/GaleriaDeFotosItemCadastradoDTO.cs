/*
 * Identifies a stored gallery photo by its id and URL.
 */
namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class GaleriaDeFotosItemCadastradoDTO
    {
        public int Id { get; set; }
        public string Url { get; set; }
    }
}
