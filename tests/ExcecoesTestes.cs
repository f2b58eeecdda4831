/*
 * Checks how the category exceptions identify themselves. Members of the
 * ConteudoCategoriaException family carry a Nome string, and the other two carry a fixed Message.
 */
using br.ixvanor.produto.cms.dominio.Excecoes;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    public class ExcecoesTestes
    {
        [Fact]
        public void ExcecoesDeCategoriaSeIdentificamPeloNome()
        {
            Assert.Equal("conteudoCategoriaException", new ConteudoCategoriaException().Nome);
            // IsAssignableFrom shows that the same-name exception derives from
            // ConteudoCategoriaException and still has a Nome of its own.
            var capturada = Assert.IsAssignableFrom<ConteudoCategoriaException>(new ConteudoCategoriaDeMesmoNomeException());
            Assert.Equal("categoriaConteudoComMesmoNomeJaExiste", capturada.Nome);
        }

        [Fact]
        public void ExcecoesDeCategoriaTemMensagemFixa()
        {
            Assert.Equal("Esta categoria já existe.", new CategoriaJaExisteException().Message);
            Assert.Equal("A categoria não pode ser excluída pois está em uso em algum conteúdo!", new CategoriaSendoUsadaException().Message);
        }
    }
}
