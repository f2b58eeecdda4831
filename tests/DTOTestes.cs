/*
 * Checks the defaults that two DTO types set when they are constructed. The four-argument
 * ConteudoAlunoDTO constructor yields a finished record, and a new ArquivoDTO starts with empty
 * collections, empty strings and today's date.
 */
using System;
using br.ixvanor.produto.cms.dominio.DTO;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    public class DTOTestes
    {
        [Fact]
        public void ConteudoAlunoDTOCriaRegistroConcluido()
        {
            // The four arguments map in order to IdUsuarioLogado, IdUsuario, IdConteudo and
            // Origem, as the assertions below show.
            var dto = new ConteudoAlunoDTO(1, 2, 3, "WEB");

            Assert.Equal(new[] { 1, 2, 3 }, new[] { dto.IdUsuarioLogado, dto.IdUsuario, dto.IdConteudo });
            Assert.Equal("WEB", dto.Origem);
            // Percentage 100, status "Concluido", round 1 and one access are fixed by this
            // constructor, not passed in.
            Assert.Equal(100, dto.PorcentagemDeConclusao);
            Assert.Equal("Concluido", dto.Status);
            Assert.Equal(1, dto.Rodada);
            Assert.Equal(1, dto.QuantidadeDeAcessos);
            Assert.Equal("", dto.Versao);
        }

        [Fact]
        public void ArquivoDTOComecaVazioEDatadoDeHoje()
        {
            var dto = new ArquivoDTO();

            Assert.Empty(dto.Categorias);
            Assert.Empty(dto.CategoriasUnicasAPI);
            Assert.Empty(dto.Gaps);
            Assert.Empty(dto.TagsExistentes);
            Assert.Empty(dto.NovasTags);
            Assert.Empty(dto.IdsPublicoAlvo);
            Assert.Empty(dto.Indicadores);
            Assert.Empty(dto.IdsColunistas);
            Assert.Empty(dto.Origens);
            Assert.Equal(string.Empty, dto.ImagemDestaque);
            Assert.Equal(string.Empty, dto.ImagemListagem);
            Assert.Equal(string.Empty, dto.CargaHoraria);
            // DataPublicacao defaults to today's date with no time part, since it is compared with
            // DateTime.Today rather than DateTime.Now.
            Assert.Equal(DateTime.Today, dto.DataPublicacao);
            Assert.False(dto.EnviadoPelaAPI);
        }
    }
}
