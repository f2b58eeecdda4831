/*
 * Builds fixtures with Ids above zero first, because the content constructors receive them and
 * validate them. It then changes the Artigo before reading it back. Every print goes through
 * public getters, using OfType to reach the concrete translation and URL types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;

namespace br.ixvanor.produto.cms.dominio.Exemplo
{
    /// <summary>
    /// Cria um artigo em dois idiomas, restrito a um público-alvo, e um link, e mostra o que ficou neles.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // Nonzero Ids matter: tests reject an Idioma with Id 0 (IdiomaInvalidoException) and
            // an author with Id 0 (UsuarioInvalidoException).
            var portugues = new Idioma { Id = 1 };
            var ingles = new Idioma { Id = 2 };
            var autor = new Usuario { Id = 10, Nome = "Maria Souza" };
            // At least one category is required; tests show that an empty list makes the
            // constructor throw CategoriaInvalidaException.
            var categorias = new List<ICategoriaUnica> { new CategoriaUnica { Id = 1 } };
            var gaps = new List<IGap> { new Gap("Comunicação") { Id = 1 } };

            // The first three strings are title, chamada and description, in that order, as the
            // Artigo tests assert.
            var artigo = new Artigo("Boas práticas de feedback", "Como dar feedback", "Um guia curto sobre feedback.",
                portugues, default(GrupoConteudo), categorias, gaps, autor, default(PublicacaoStatus),
                Visibilidade.Restrito, DateTime.Today, 0, 0);
            artigo.AdicionarOuAlterarTraducao("Feedback best practices", "A short guide to feedback.", "How to give feedback", ingles);
            artigo.AdicionarRestricaoParaPublicoAlvo(new PublicoAlvo { Id = 2, Hierarquia = "1.2" });

            // OfType narrows to ConteudoBaseTraducao, which exposes Titulo and Chamada;
            // IConteudoBaseTraducao offers only mutators.
            foreach (var traducao in artigo.Traducoes.OfType<ConteudoBaseTraducao>())
                Console.WriteLine("Idioma {0}: {1} - {2}", traducao.Idioma.Id, traducao.Titulo, traducao.Chamada);
            Console.WriteLine("Tipo: {0}", artigo.Tipo);
            // The first probe's Hierarquia extends the restricted 1.2, and the second, 3, shares
            // no prefix with it. Both results come from JaEstaVisivelPara and are only printed.
            Console.WriteLine("Visível para o público 1.2.5: {0}",
                artigo.JaEstaVisivelPara(new[] { new PublicoAlvo { Id = 5, Hierarquia = "1.2.5" } }));
            Console.WriteLine("Visível para o público 3: {0}",
                artigo.JaEstaVisivelPara(new[] { new PublicoAlvo { Id = 3, Hierarquia = "3" } }));

            // Link takes a single URL here; tests show it becomes one LinkUrl with AbrirEmNovaGuia
            // set to true.
            var link = new Link("Portal de RH", "Página do RH.", "https://rh.example.com", portugues, default(GrupoConteudo),
                categorias, gaps, autor, default(PublicacaoStatus), Visibilidade.Publico, DateTime.Today, 0, 0);
            foreach (var url in link.Urls.OfType<LinkUrl>())
                Console.WriteLine("Link (idioma {0}): {1}", url.Idioma.Id, url.Url);
        }
    }
}
