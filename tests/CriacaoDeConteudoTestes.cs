/*
 * Builds every content type from the same fixtures and uses one helper to check that each
 * constructor stores type, translation, categories, gaps, author, status, visibility and
 * publication date. A second test checks three constructor rejections: no categories, an author
 * with Id 0 and a null author.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.cms.dominio.Excecoes;
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.Excecoes;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    public class CriacaoDeConteudoTestes
    {
        /// <summary>
        /// The fixtures are readonly fields, built again for each test because xUnit creates a new
        /// class instance per Fact.
        /// </summary>
        private readonly Idioma _idioma = Fabrica.Idioma(1);
        private readonly Usuario _autor = Fabrica.Autor();
        private readonly List<ICategoriaUnica> _categorias = Fabrica.Categorias();
        private readonly List<IGap> _gaps = Fabrica.Gaps(4);
        /// <summary>
        /// PublicacaoStatus declares no members, so a raw cast supplies a non-default value that
        /// proves Status is stored.
        /// </summary>
        private readonly PublicacaoStatus _status = (PublicacaoStatus)2;
        private readonly DateTime _data = new DateTime(2030, 5, 1);

        /// <summary>
        /// Checks the fields all content types share; Assert.Same on language and author requires
        /// the exact instances passed in.
        /// </summary>
        private void AssertComum(ConteudoBase conteudo, TipoConteudo tipo, string descricao)
        {
            var traducao = (ConteudoBaseTraducao)conteudo.Traducoes.Single();
            Assert.Equal(tipo, conteudo.Tipo);
            Assert.Equal("Título", traducao.Titulo);
            Assert.Equal(descricao, traducao.Descricao);
            Assert.Same(_idioma, traducao.Idioma);
            // Assert.Equal compares the lists element by element, so categories must be stored in
            // the order given.
            Assert.Equal(_categorias, conteudo.CategoriasUnicas);
            // _gaps came from Fabrica.Gaps(4), so exactly one gap with Id 4 is expected.
            Assert.Equal(4, conteudo.Gaps.Single().Id);
            Assert.Same(_autor, conteudo.Criador);
            Assert.Equal(_status, conteudo.Status);
            Assert.Equal(Visibilidade.Restrito, conteudo.Visibilidade);
            Assert.Equal(_data, conteudo.DataPublicacao);
        }

        [Fact]
        public void CadaTipoDeConteudoGuardaOQueRecebeNoConstrutor()
        {
            var arquivo = new Arquivo("Título", "Descrição", _idioma, default(GrupoConteudo), _categorias, _gaps, _autor, _status, Visibilidade.Restrito, _data, 0, 0);
            AssertComum(arquivo, TipoConteudo.Arquivo, "Descrição");

            var audio = new Audio("Título", "Descrição", _idioma, default(GrupoConteudo), _categorias, _gaps, _autor, _status, Visibilidade.Restrito, _data, 0, 0);
            AssertComum(audio, TipoConteudo.Audio, "Descrição");

            var video = new Video("Título", "Chamada", "<iframe/>", _idioma, default(GrupoConteudo), _categorias, _gaps, _autor, _status, Visibilidade.Restrito, _data, 0, 0);
            // For Video, the second argument lands in Descricao and the third is stored as Embed.
            AssertComum(video, TipoConteudo.VIDEO, "Chamada");
            Assert.Equal("<iframe/>", video.Embed);

            var link = new Link("Título", "Descrição", "https://a.example", _idioma, default(GrupoConteudo), _categorias, _gaps, _autor, _status, Visibilidade.Restrito, _data, 0, 0);
            AssertComum(link, TipoConteudo.LINK, "Descrição");
            var url = (LinkUrl)link.Urls.Single();
            Assert.Equal("https://a.example", url.Url);
            // AbrirEmNovaGuia is true for the URL given to the constructor.
            Assert.True(url.AbrirEmNovaGuia);

            // GaleriaDeFotos takes no trailing pair of ints and starts with an empty Fotos
            // collection.
            var galeria = new GaleriaDeFotos("Título", "Descrição", _idioma, default(GrupoConteudo), _categorias, _gaps, _autor, _status, Visibilidade.Restrito, _data);
            AssertComum(galeria, TipoConteudo.GALERIA_DE_FOTOS, "Descrição");
            Assert.Empty(galeria.Fotos);
        }

        [Fact]
        public void ConteudoSemCategoriaOuComAutorInvalidoNaoECriado()
        {
            Assert.Throws<CategoriaInvalidaException>(() => new Audio("Título", "Descrição", _idioma, default(GrupoConteudo),
                new List<ICategoriaUnica>(), _gaps, _autor, _status, Visibilidade.Publico, _data, 0, 0));
            // new Usuario() has Id 0, which throws UsuarioInvalidoException, while a null author
            // throws ArgumentNullException instead.
            Assert.Throws<UsuarioInvalidoException>(() => new Audio("Título", "Descrição", _idioma, default(GrupoConteudo),
                _categorias, _gaps, new Usuario(), _status, Visibilidade.Publico, _data, 0, 0));
            Assert.Throws<ArgumentNullException>(() => new Audio("Título", "Descrição", _idioma, default(GrupoConteudo),
                _categorias, _gaps, null, _status, Visibilidade.Publico, _data, 0, 0));
        }
    }
}
