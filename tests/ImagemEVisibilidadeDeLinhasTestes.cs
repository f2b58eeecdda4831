/*
 * Checks that ImagemIlustrativa keeps the values it is built with. Also checks that
 * IdsConteudosBaseVisiveis rows compare equal by content and user rather than by Id; the Linha
 * helper fills those rows through reflection.
 */
using br.ixvanor.produto.cms.dominio.Entidades;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    public class ImagemEVisibilidadeDeLinhasTestes
    {
        [Fact]
        public void ImagemIlustrativaGuardaODoArquivo()
        {
            var bytes = new byte[] { 1, 2, 3 };

            var imagem = new ImagemIlustrativa("capa", "image/png", ".png", bytes);

            Assert.Equal("capa", imagem.Nome);
            Assert.Equal("image/png", imagem.ContentType);
            Assert.Equal(".png", imagem.Extensao);
            // Assert.Same shows that the byte array is stored by reference, not copied.
            Assert.Same(bytes, imagem.Bytes);
        }

        /// <summary>
        /// As linhas chegam preenchidas pela persistência, que usa os setters protegidos.
        /// </summary>
        private static IdsConteudosBaseVisiveis Linha(int id, int idConteudo, int? idUsuario)
        {
            var linha = new IdsConteudosBaseVisiveis();
            var tipo = typeof(IdsConteudosBaseVisiveis);
            tipo.GetProperty("IdConteudo").SetValue(linha, idConteudo);
            tipo.GetProperty("IdUsuario").SetValue(linha, idUsuario);
            // DeclaredOnly restricts the lookup to an Id declared by IdsConteudosBaseVisiveis
            // itself, which leaves any inherited Id out of the match.
            tipo.GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly).SetValue(linha, id);
            return linha;
        }

        [Fact]
        public void LinhasDeVisibilidadeSaoIguaisPeloConteudoEUsuario()
        {
            var linha = Linha(1, 12, 3);
            var mesma = Linha(2, 12, 3);

            // Ids 1 and 2 differ but content 12 and user 3 match, so the two rows are equal and
            // produce the same hash.
            Assert.Equal(linha, mesma);
            Assert.Equal(linha.GetHashCode(), mesma.GetHashCode());
            Assert.NotEqual(linha, Linha(1, 12, 4));
            // A null user differs from user 3, so a missing user counts as a distinct key.
            Assert.NotEqual(linha, Linha(1, 12, null));
        }
    }
}
