/*
 * Groups a gallery's id, title, image and description with its stored photos, each given as id and
 * URL.
 */
using System.Collections.Generic;

namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class GaleriaDeFotosUploadDTO
    {
        public int IdGaleria { get; set; }
        public string Titulo { get; set; }
        public string Imagem { get; set; }
        public string Descricao { get; set; }
        public IEnumerable<GaleriaDeFotosItemCadastradoDTO> Fotos { get; set; }
    }
}
