using System;
using System.Linq;
using br.ixvanor.produto.cms.dominio.Entidades;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    /// <summary>
    /// Checks that ConteudoOrigem keeps one name per language, overwriting on repeat, and refuses
    /// empty or whitespace names with ArgumentNullException without adding an entry.
    /// </summary>
    public class ConteudoOrigemTestes
    {
        [Fact]
        public void MantemUmNomePorIdiomaERecusaNomeEmBranco()
        {
            var origem = new ConteudoOrigem("YOUTUBE", Fabrica.Idioma(1));
            origem.AdicionarOuAlterarTraducao("YOUTUBE EN", Fabrica.Idioma(2));
            origem.AdicionarOuAlterarTraducao("WEB", Fabrica.Idioma(1));

            // WEB replaced YOUTUBE in place, so language 1 stays first in the list.
            Assert.Equal(new[] { "WEB", "YOUTUBE EN" }, origem.Traducoes.Cast<ConteudoOrigemTraducao>().Select(x => x.Nome));
            Assert.Throws<ArgumentNullException>(() => origem.AdicionarOuAlterarTraducao(" ", Fabrica.Idioma(1)));
            Assert.Throws<ArgumentNullException>(() => origem.AdicionarOuAlterarTraducao("", Fabrica.Idioma(3)));
            Assert.Equal(2, origem.Traducoes.Count());
        }
    }
}
