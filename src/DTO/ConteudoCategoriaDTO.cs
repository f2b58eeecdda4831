/*
 * Pairs a category id with its name, as gallery registration uses it.
 */
namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class ConteudoCategoriaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
