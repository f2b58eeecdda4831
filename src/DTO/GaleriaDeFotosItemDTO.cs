/*
 * Pairs an uploaded photo's original name with its temporary path.
 */
namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class GaleriaDeFotosItemDTO
    {
        public string NomeOriginal { get; set; }
        public string CaminhoTemporario { get; set; }
    }
}
