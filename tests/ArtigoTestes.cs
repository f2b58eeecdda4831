using System;
using System.Collections.Generic;
using System.Linq;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    /// <summary>
    /// Checks that the Artigo constructor turns title, chamada and description into one translation
    /// in the given language. It also checks that the author instance is kept, Tipo is Artigo and a
    /// non-empty Identificador is generated, and that a whitespace-only title is rejected.
    /// </summary>
    public class ArtigoTestes
    {
        [Fact]
        public void ArtigoGuardaTraducaoAutorTipoEIdentificador()
        {
            var idioma = Fabrica.Idioma(1);
            var autor = Fabrica.Autor();

            var artigo = new Artigo("Título", "Chamada", "Descrição", idioma, default(GrupoConteudo),
                Fabrica.Categorias(), new List<IGap>(), autor,
                default(PublicacaoStatus), Visibilidade.Publico, DateTime.Today, 0, 0);

            // Single also asserts that exactly one translation exists right after construction.
            var traducao = (ConteudoBaseTraducao)artigo.Traducoes.Single();
            Assert.Equal(1, traducao.Idioma.Id);
            Assert.Equal("Título", traducao.Titulo);
            Assert.Equal("Chamada", traducao.Chamada);
            Assert.Equal("Descrição", traducao.Descricao);
            Assert.Equal(TipoConteudo.Artigo, artigo.Tipo);
            Assert.Same(autor, artigo.Criador);
            // A non-empty Guid shows an identifier was generated rather than left at its default.
            Assert.NotEqual(Guid.Empty, artigo.Identificador.Valor);

            // A title of only whitespace counts as missing and surfaces as ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new Artigo(" ", "Chamada", "Descrição", idioma, default(GrupoConteudo),
                Fabrica.Categorias(), new List<IGap>(), autor,
                default(PublicacaoStatus), Visibilidade.Publico, DateTime.Today, 0, 0));
        }
    }
}
