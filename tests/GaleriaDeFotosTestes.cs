/*
 * Exercises adding and removing photos on a GaleriaDeFotos. Each photo item is tied to its gallery
 * when it is constructed, and removal goes by the item's Id.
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
    public class GaleriaDeFotosTestes
    {
        private static GaleriaDeFotos NovaGaleria()
        {
            return new GaleriaDeFotos("Título", "Descrição", Fabrica.Idioma(1), default(GrupoConteudo), Fabrica.Categorias(),
                new List<IGap>(), Fabrica.Autor(), default(PublicacaoStatus), Visibilidade.Publico, DateTime.Today);
        }

        [Fact]
        public void FotosDeGaleriaSalvaEntramESaemPeloId()
        {
            var galeria = NovaGaleria();
            // The gallery needs an Id before items are built for it, because an item made for a
            // gallery without one throws, as the second test shows.
            galeria.Id = 9;
            var primeira = new GaleriaDeFotosItem("a.jpg", galeria) { Id = 1 };
            var segunda = new GaleriaDeFotosItem("b.jpg", galeria) { Id = 2 };

            galeria.AdicionarFoto(primeira);
            galeria.AdicionarFoto(segunda);
            // Removing id 1 drops only the first item, which leaves segunda as the single photo.
            galeria.RemoverFoto(1);

            Assert.Same(segunda, galeria.Fotos.Single());
            Assert.Same(galeria, segunda.GaleriaDeFotos);
            Assert.Equal("b.jpg", segunda.Nome);
        }

        [Fact]
        public void FotoDeGaleriaNaoSalvaERecusada()
        {
            // A fresh gallery has no Id assigned, so the item constructor rejects it with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => new GaleriaDeFotosItem("a.jpg", NovaGaleria()));
        }
    }
}
