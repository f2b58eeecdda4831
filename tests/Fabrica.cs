/*
 * Builds the core entities the tests share, and a valid Artigo made from them. Every call returns
 * new instances, so a test can change what it gets without affecting any other test.
 */
using System;
using System.Collections.Generic;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    /// <summary>
    /// Monta as entidades do core e um artigo válido para os testes.
    /// </summary>
    internal static class Fabrica
    {
        public static Idioma Idioma(int id)
        {
            return new Idioma { Id = id };
        }

        public static Usuario Autor()
        {
            return new Usuario { Id = 7, Nome = "Ana" };
        }

        public static List<ICategoriaUnica> Categorias()
        {
            return new List<ICategoriaUnica> { new CategoriaUnica { Id = 3 } };
        }

        /// <summary>
        /// Each id becomes a Gap named "gap " plus the id, so Gaps(4, 5) gives gaps named "gap 4"
        /// and "gap 5". With no ids the list is empty, which is what Artigo passes below.
        /// </summary>
        public static List<IGap> Gaps(params int[] ids)
        {
            var gaps = new List<IGap>();
            foreach (var id in ids)
                gaps.Add(new Gap("gap " + id) { Id = id });
            return gaps;
        }

        /// <summary>
        /// The publish date is today plus diasAtePublicar, so a value of 1 yields an article dated
        /// tomorrow, which the visibility tests use for content not yet published.
        /// </summary>
        public static Artigo Artigo(Visibilidade visibilidade = Visibilidade.Publico, int diasAtePublicar = 0)
        {
            return new Artigo("Título", "Chamada", "Descrição", Idioma(1), default(GrupoConteudo), Categorias(),
                Gaps(), Autor(), default(PublicacaoStatus), visibilidade, DateTime.Today.AddDays(diasAtePublicar), 0, 0);
        }
    }
}
