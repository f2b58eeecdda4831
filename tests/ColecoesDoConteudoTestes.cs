/*
 * Exercises how a content item keeps its related collections. Gaps, origins and indicators are
 * replaced by matching Id. Gaps can be added by name or as a saved instance, without duplicates.
 * Tags are replaced with repeated texts dropped, and colunistas come from users, reusing an
 * existing role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.Excecoes;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    public class ColecoesDoConteudoTestes
    {
        [Fact]
        public void AlterarGapsSincronizaPeloId()
        {
            var artigo = Fabrica.Artigo();
            artigo.AlterarGaps(Fabrica.Gaps(1, 2));

            // Syncing is by Id: 2 is kept, 1 is dropped and 3 is added, which gives {2, 3}.
            artigo.AlterarGaps(Fabrica.Gaps(2, 3));

            // OrderBy keeps the assertion independent of where kept and added gaps end up in the
            // collection.
            Assert.Equal(new[] { 2, 3 }, artigo.Gaps.Select(x => x.Id).OrderBy(x => x));
        }

        [Fact]
        public void AdicionarGapPorNomeCriaOGapEPorObjetoExigeGapSalvoSemRepetir()
        {
            var artigo = Fabrica.Artigo();
            // A string argument creates a Gap from the name, and the stored gap is returned.
            var porNome = (Gap)artigo.AdicionarGap("Liderança");
            var salvo = new Gap("Comunicação") { Id = 5 };

            artigo.AdicionarGap(salvo);
            // Adding the same saved gap twice keeps one copy, as the two-element check proves.
            artigo.AdicionarGap(salvo);

            Assert.Equal("Liderança", porNome.Nome);
            Assert.Equal(new IGap[] { porNome, salvo }, artigo.Gaps);
            // A Gap built only from a name has Id 0, so adding it as an object throws
            // GapInvalidoException.
            Assert.Throws<GapInvalidoException>(() => artigo.AdicionarGap(new Gap("Novo")));
        }

        [Fact]
        public void AlterarOrigensEIndicadoresSincronizamPeloId()
        {
            var artigo = Fabrica.Artigo();
            var youtube = new ConteudoOrigem("YOUTUBE", Fabrica.Idioma(1)) { Id = 1 };
            var web = new ConteudoOrigem("WEB", Fabrica.Idioma(1)) { Id = 2 };
            artigo.AlterarOrigens(new List<IConteudoOrigem> { youtube });
            artigo.AlterarOrigens(new List<IConteudoOrigem> { web });
            // A replacement list that lacks youtube removes it, and an empty list clears every
            // origin.
            Assert.Same(web, artigo.Origens.Single());
            artigo.AlterarOrigens(new List<IConteudoOrigem>());
            Assert.Empty(artigo.Origens);

            var indicadorA = new Indicador { Id = 1 };
            var indicadorB = new Indicador { Id = 2 };
            artigo.AlterarIndicadores(new IIndicador[] { indicadorA, indicadorB });
            artigo.AlterarIndicadores(new IIndicador[] { new Indicador { Id = 2 }, new Indicador { Id = 3 } });
            Assert.Equal(new[] { 2, 3 }, artigo.Indicadores.Select(x => x.Id));
            // The kept entry is the original indicadorB, not the new Id-2 object, so existing
            // entries survive and only unseen Ids are added.
            Assert.Same(indicadorB, artigo.Indicadores.First());
        }

        [Fact]
        public void AlterarTagsSubstituiEDescartaTextosRepetidos()
        {
            var artigo = Fabrica.Artigo();
            artigo.AlterarTags(new[] { new Tag { Texto = "velha" } });

            // The earlier velha is replaced and the duplicate a is dropped, leaving a then b in
            // input order.
            artigo.AlterarTags(new[] { new Tag { Texto = "a" }, new Tag { Texto = "b" }, new Tag { Texto = "a" } });

            Assert.Equal(new[] { "a", "b" }, artigo.Tags.Select(x => x.Texto));
        }

        [Fact]
        public void ColunistaReaproveitaOPapelDoUsuarioOuCriaUmNovo()
        {
            var artigo = Fabrica.Artigo();
            var comPapel = new Usuario { Id = 1, Nome = "Bia" };
            var papel = new Colunista(comPapel);
            comPapel.PapeisUsuario = new List<PapelUsuario> { papel };
            var semPapel = new Usuario { Id = 2, Nome = "Caio" };

            artigo.AdicionarColunista(comPapel);
            // The repeated call is ignored, and semPapel, who has no Colunista role, gets a new
            // one named after the user.
            artigo.AdicionarColunista(comPapel);
            artigo.AdicionarColunista(semPapel);

            Assert.Equal(2, artigo.Colunistas.Count());
            Assert.Same(papel, artigo.Colunistas.First());
            Assert.Equal("Caio", ((Colunista)artigo.Colunistas.Last()).Nome);
            artigo.RemoverTodosColunistas();
            Assert.Empty(artigo.Colunistas);
        }
    }
}
