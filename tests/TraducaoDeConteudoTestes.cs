/*
 * Checks that an article keeps one translation per language. AdicionarOuAlterarTraducao adds an
 * entry for a new language and updates the existing entry in place for a known one. Invalid input,
 * meaning a blank title or a language with Id 0, throws and leaves the translation list as it was.
 */
using System;
using System.Linq;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.Excecoes;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    public class TraducaoDeConteudoTestes
    {
        [Fact]
        public void MantemUmaTraducaoPorIdiomaEAtualizaNoLugar()
        {
            var artigo = Fabrica.Artigo();
            // A new article already holds one translation, built from its constructor's title,
            // teaser and description in language 1.
            var original = (ConteudoBaseTraducao)artigo.Traducoes.Single();

            artigo.AdicionarOuAlterarTraducao("Title", "Description", "Teaser", Fabrica.Idioma(2));
            // The three-argument overload leaves the teaser untouched, so language 1 keeps
            // "Chamada".
            artigo.AdicionarOuAlterarTraducao("Novo título", "Nova descrição", Fabrica.Idioma(1));
            // This second call for language 2 updates the entry added two lines above instead of
            // adding a third.
            artigo.AdicionarOuAlterarTraducao("Title 2", "Description 2", "Teaser 2", Fabrica.Idioma(2));

            Assert.Equal(2, artigo.Traducoes.Count());
            // The same object is still first, which shows the update changes the existing
            // translation rather than replacing it.
            Assert.Same(original, artigo.Traducoes.First());
            Assert.Equal("Novo título", original.Titulo);
            Assert.Equal("Nova descrição", original.Descricao);
            Assert.Equal("Chamada", original.Chamada);
            var ingles = (ConteudoBaseTraducao)artigo.Traducoes.Single(x => x.Idioma.Id == 2);
            Assert.Equal(new[] { "Title 2", "Description 2", "Teaser 2" }, new[] { ingles.Titulo, ingles.Descricao, ingles.Chamada });
        }

        [Fact]
        public void AtualizaTraducaoSemChamadaMantendoAChamadaAtual()
        {
            var artigo = Fabrica.Artigo();
            var original = (ConteudoBaseTraducao)artigo.Traducoes.Single();

            // Passing null as the teaser also keeps the current one.
            artigo.AdicionarOuAlterarTraducao("Novo título", "Nova descrição", null, Fabrica.Idioma(1));

            Assert.Equal("Novo título", original.Titulo);
            Assert.Equal("Chamada", original.Chamada);
        }

        [Fact]
        public void RecusaTituloEmBrancoEIdiomaNaoSalvo()
        {
            var artigo = Fabrica.Artigo();

            // A title of a single space counts as blank and throws ArgumentNullException, and so
            // does the empty title on the next line.
            Assert.Throws<ArgumentNullException>(() => artigo.AdicionarOuAlterarTraducao(" ", "Descrição", Fabrica.Idioma(2)));
            Assert.Throws<ArgumentNullException>(() => artigo.AdicionarOuAlterarTraducao("", "Descrição", "Chamada", Fabrica.Idioma(2)));
            // A language with Id 0 is treated as unsaved and raises IdiomaInvalidoException with
            // either overload.
            Assert.Throws<IdiomaInvalidoException>(() => artigo.AdicionarOuAlterarTraducao("Título", "Descrição", Fabrica.Idioma(0)));
            Assert.Throws<IdiomaInvalidoException>(() => artigo.AdicionarOuAlterarTraducao("Título", "Descrição", "Chamada", Fabrica.Idioma(0)));
            // Only the original translation remains after the four rejected calls.
            Assert.Single(artigo.Traducoes);
        }
    }
}
