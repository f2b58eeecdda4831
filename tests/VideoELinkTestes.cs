/*
 * Checks two content types. A Video replaces its embed markup through AlterarEmbed. A Link starts
 * with the URL passed to its constructor and gains further LinkUrl entries for other languages
 * through AdicionarUrl, which refuses blank addresses.
 */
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
    public class VideoELinkTestes
    {
        [Fact]
        public void VideoTrocaOEmbed()
        {
            var video = new Video("Título", "Chamada", "<iframe a/>", Fabrica.Idioma(1), default(GrupoConteudo), Fabrica.Categorias(),
                new List<IGap>(), Fabrica.Autor(), default(PublicacaoStatus), Visibilidade.Publico, DateTime.Today, 0, 0);

            video.AlterarEmbed("<iframe b/>");

            Assert.Equal("<iframe b/>", video.Embed);
        }

        [Fact]
        public void LinkAdicionaUrlPorIdiomaERecusaUrlEmBranco()
        {
            var link = new Link("Título", "Descrição", "https://a.example", Fabrica.Idioma(1), default(GrupoConteudo), Fabrica.Categorias(),
                new List<IGap>(), Fabrica.Autor(), default(PublicacaoStatus), Visibilidade.Publico, DateTime.Today, 0, 0, false);

            // AdicionarUrl returns the new entry, carrying the given language and the new-tab flag
            // set to true.
            var nova = (LinkUrl)link.AdicionarUrl("https://b.example", Fabrica.Idioma(2), true);

            Assert.Equal(2, link.Urls.Count());
            // The URL from the constructor keeps AbrirEmNovaGuia false, while the added one is
            // true.
            Assert.False(((LinkUrl)link.Urls.First()).AbrirEmNovaGuia);
            Assert.Equal("https://b.example", nova.Url);
            Assert.Equal(2, nova.Idioma.Id);
            Assert.True(nova.AbrirEmNovaGuia);
            // With the two-argument overload, a whitespace-only URL throws ArgumentNullException,
            // and the count check after it shows nothing was added.
            Assert.Throws<ArgumentNullException>(() => link.AdicionarUrl(" ", Fabrica.Idioma(2)));
            Assert.Equal(2, link.Urls.Count());
        }
    }
}
