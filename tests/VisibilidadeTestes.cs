/*
 * Checks when an article is visible to a set of audiences. Public content shows from its publish
 * date onward, while restricted content shows only to audiences under one it is restricted to,
 * matched through the dotted Hierarquia path. Restrictions can be added one at a time, cleared, or
 * set in bulk, and the bulk setter only takes effect once the article is restricted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    public class VisibilidadeTestes
    {
        /// <summary>
        /// Wraps a single audience with the given Id and dotted hierarchy path, such as "1.2.5".
        /// </summary>
        private static IPublicoAlvo[] Publico(int id, string hierarquia)
        {
            return new IPublicoAlvo[] { new PublicoAlvo { Id = id, Hierarquia = hierarquia } };
        }

        [Fact]
        public void ConteudoPublicoSoApareceDesdeADataENaoPassaPelaRestricaoForcada()
        {
            Assert.True(Fabrica.Artigo().JaEstaVisivelPara(Publico(3, "3")));
            // Dated one day ahead, the public article is not yet visible.
            Assert.False(Fabrica.Artigo(Visibilidade.Publico, 1).JaEstaVisivelPara(Publico(3, "3")));
            // Passing true as the second argument makes the check fail even for public content
            // that is already dated.
            Assert.False(Fabrica.Artigo().JaEstaVisivelPara(Publico(3, "3"), true));
        }

        [Fact]
        public void ConteudoRestritoApareceParaOsSubpublicosDoPublicoAlvo()
        {
            var artigo = Fabrica.Artigo(Visibilidade.Restrito);
            artigo.AdicionarRestricaoParaPublicoAlvo(Publico(2, "1.2")[0]);

            // Path "1.2.5" lies under the restricted "1.2", so it matches, while "3" and "11.2"
            // fall outside it.
            Assert.True(artigo.JaEstaVisivelPara(Publico(5, "1.2.5")));
            Assert.False(artigo.JaEstaVisivelPara(Publico(3, "3")));
            Assert.False(artigo.JaEstaVisivelPara(Publico(11, "11.2")));
            // An audience with Id 0 is rejected with a plain Exception.
            Assert.Throws<Exception>(() => artigo.AdicionarRestricaoParaPublicoAlvo(Publico(0, "4")[0]));

            artigo.RemoverTodasRestricoesDePublicoAlvo();
            // With every restriction removed, the restricted article is no longer visible even to
            // the audience that matched before.
            Assert.False(artigo.JaEstaVisivelPara(Publico(5, "1.2.5")));
        }

        [Fact]
        public void ConfigurarPublicosAlvoSoValeParaConteudoRestrito()
        {
            var artigo = Fabrica.Artigo();
            var publicos = new List<IPublicoAlvo> { Publico(2, "1.2")[0] };

            // While the article is public the call is ignored, and RestritoPara stays empty.
            artigo.ConfigurarPublicosAlvoRestritos(publicos);
            Assert.Empty(artigo.RestritoPara);

            artigo.AlterarVisibilidade(Visibilidade.Restrito);
            artigo.ConfigurarPublicosAlvoRestritos(publicos);
            // Assert.Same shows that the audience objects from the given list are kept, not copies
            // of them.
            Assert.Same(publicos[0], artigo.RestritoPara.Single());
        }
    }
}
