/*
 * Checks that Audio keeps Alta and Baixa attachments in separate lists, each tagged with its
 * TipoQualidadeAudio and language. It also checks that the two download flags change independently
 * of each other.
 */
using System;
using System.Linq;
using br.ixvanor.produto.cms.dominio.Entidades;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    public class AudioTestes
    {
        [Fact]
        public void QualidadesAltaEBaixaFicamEmListasProprias()
        {
            // Uses the parameterless constructor, so these checks need no title, author or
            // category.
            var audio = new Audio();

            audio.AdicionarQualidadeAlta(Fabrica.Idioma(1));
            audio.AdicionarQualidadeBaixa(Fabrica.Idioma(2));

            var alta = (AudioAnexado)audio.QualidadeAlta.Single();
            var baixa = (AudioAnexado)audio.QualidadeBaixa.Single();
            Assert.Equal(TipoQualidadeAudio.Alta, alta.TipoQualidade);
            Assert.Equal(1, alta.Idioma.Id);
            Assert.Equal(TipoQualidadeAudio.Baixa, baixa.TipoQualidade);
            Assert.Equal(2, baixa.Idioma.Id);

            // Removing an item through the wrong list does nothing: QualidadeAlta still holds its
            // single entry.
            audio.RemoverQualidadeAlta(baixa);
            Assert.Single(audio.QualidadeAlta);
            audio.RemoverQualidadeAlta(alta);
            audio.RemoverQualidadeBaixa(baixa);
            Assert.Empty(audio.QualidadeAlta);
            Assert.Empty(audio.QualidadeBaixa);
            // The Baixa adder also rejects a null language with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => audio.AdicionarQualidadeBaixa(null));
        }

        [Fact]
        public void PermissoesDeDownloadSaoIndependentes()
        {
            var audio = new Audio();

            // Setting Alta leaves Baixa false, which shows the two flags share no state.
            audio.AlterarDownloadQualidadeAlta(true);
            Assert.True(audio.DownloadQualidadeAlta);
            Assert.False(audio.DownloadQualidadeBaixa);

            audio.AlterarDownloadQualidadeBaixa(true);
            audio.AlterarDownloadQualidadeAlta(false);
            Assert.False(audio.DownloadQualidadeAlta);
            Assert.True(audio.DownloadQualidadeBaixa);
        }
    }
}
