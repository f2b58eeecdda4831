/*
 * Tests ConteudoCategoria translations and its parent link. Each language keeps one translation,
 * and later calls for that language overwrite it in place. Blank names and an Idioma with Id 0 are
 * refused without changing the list. The parent can be swapped or removed but not set to null.
 */
using System;
using System.Linq;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.Excecoes;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    public class ConteudoCategoriaTestes
    {
        [Fact]
        public void TraducoesPorIdiomaSubstituemNomeEDescricao()
        {
            var categoria = new ConteudoCategoria("Gestão", "Sobre gestão", Fabrica.Idioma(1));
            categoria.AdicionarAlterarTraducao("Management", "About management", Fabrica.Idioma(2));
            // Idioma 1 already exists, so this call overwrites the first entry instead of adding a
            // third.
            categoria.AdicionarAlterarTraducao("Gestão de pessoas", "Sobre pessoas", Fabrica.Idioma(1));

            // Keeping this reference lets the test check later that AdicionarTraducao mutates this
            // same object.
            var portugues = (ConteudoCategoriaTraducao)categoria.Traducoes.First();
            Assert.Equal(2, categoria.Traducoes.Count());
            Assert.Equal("Gestão de pessoas", portugues.Nome);
            Assert.Equal("Sobre pessoas", portugues.Descricao);
            Assert.Equal(TipoCategoriaBase.CONTEUDO, portugues.Tipo);

            // The name-only overload also overwrites in place, and it sets the description to null
            // instead of keeping the old one.
            categoria.AdicionarTraducao("Gestão", Fabrica.Idioma(1));
            Assert.Equal("Gestão", portugues.Nome);
            Assert.Null(portugues.Descricao);
            Assert.Equal(2, categoria.Traducoes.Count());
        }

        [Fact]
        public void AlterarTraducaoTrocaNomeEDescricaoDoIdioma()
        {
            var categoria = new ConteudoCategoria("Gestão", "Sobre gestão", Fabrica.Idioma(1));

            categoria.AlterarTraducao("Liderança", "Sobre liderança", Fabrica.Idioma(1));

            var traducao = (ConteudoCategoriaTraducao)categoria.Traducoes.Single();
            Assert.Equal("Liderança", traducao.Nome);
            Assert.Equal("Sobre liderança", traducao.Descricao);
        }

        [Fact]
        public void RecusaNomeEmBrancoEIdiomaNaoSalvo()
        {
            var categoria = new ConteudoCategoria();

            // A whitespace-only name counts as missing and is reported as ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => categoria.AdicionarAlterarTraducao(" ", "Descrição", Fabrica.Idioma(1)));
            // Idioma(0) is rejected with IdiomaInvalidoException; Empty then confirms that neither
            // failed call left a partial translation.
            Assert.Throws<IdiomaInvalidoException>(() => categoria.AdicionarTraducao("Nome", Fabrica.Idioma(0)));
            Assert.Empty(categoria.Traducoes);
        }

        [Fact]
        public void CategoriaPaiETrocadaERemovidaMasNuncaPorNull()
        {
            var categoria = new ConteudoCategoria("Filha", Fabrica.Idioma(1));
            var pai = new ConteudoCategoria("Pai", Fabrica.Idioma(1));
            var outroPai = new ConteudoCategoria("Outro pai", Fabrica.Idioma(1));

            categoria.AdicionarOuAlterarCategoriaPai(pai);
            categoria.AdicionarOuAlterarCategoriaPai(outroPai);
            Assert.Same(outroPai, categoria.CategoriaPai);
            // Null is refused even while a parent is set; RemoverCategoriaPai is the way to clear
            // it.
            Assert.Throws<ArgumentNullException>(() => categoria.AdicionarOuAlterarCategoriaPai(null));

            categoria.RemoverCategoriaPai();
            Assert.Null(categoria.CategoriaPai);
        }
    }
}
