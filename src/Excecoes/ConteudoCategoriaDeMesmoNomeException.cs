/*
 * Category exception that overrides Nome with its own fixed key for the same-name case.
 */
namespace br.ixvanor.produto.cms.dominio.Excecoes
{
    public class ConteudoCategoriaDeMesmoNomeException : ConteudoCategoriaException
    {
        public override string Nome
        {
            get { return "categoriaConteudoComMesmoNomeJaExiste"; }
        }
    }
}
