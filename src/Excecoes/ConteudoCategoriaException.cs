/*
 * Concrete category exception whose Nome returns a fixed key, which subclasses override.
 */
namespace br.ixvanor.produto.cms.dominio.Excecoes
{
    public class ConteudoCategoriaException : AplicacaoExceptionBase
    {
        public override string Nome
        {
            get { return "conteudoCategoriaException"; }
        }
    }
}
