/*
 * Checks that each Ativar/Desativar pair on an article flips its matching query. The test first
 * turns every option on, then turns every one off on the same instance.
 */
using Xunit;

namespace br.ixvanor.produto.cms.dominio.Testes
{
    public class OpcoesDoConteudoTestes
    {
        [Fact]
        public void AtivarEDesativarMudamAsRespostasPode()
        {
            var artigo = Fabrica.Artigo();
            // An article newly built by Fabrica starts with Facebook publishing off.
            Assert.False(artigo.PodePublicarFacebook());

            artigo.AtivarPublicacaoFacebook();
            artigo.AtivarDisponibilizarNoPDI();
            artigo.AtivarAtualizarStatusAIniciarTodosUsuarios();
            artigo.AtivarAtualizarStatusAIniciarSomenteNovos();
            artigo.AtivarRegistrarPresenca();
            // The workload is stored as the given text and read back unchanged by
            // ObterCargaHoraria.
            artigo.AlterarCargaHoraria("02:30");
            Assert.True(artigo.PodePublicarFacebook());
            Assert.True(artigo.PodeDisponibilizarNoPDI());
            Assert.True(artigo.PodeAtualizarStatusAIniciarTodosUsuarios());
            Assert.True(artigo.PodeAtualizarStatusAIniciarSomenteNovos());
            // Presence registration is read through the RegistrarPresenca property rather than
            // through a Pode method.
            Assert.True(artigo.RegistrarPresenca);
            Assert.Equal("02:30", artigo.ObterCargaHoraria());

            // Reusing the same instance shows that each flag can go back to false after being set.
            artigo.DesativarPublicacaoFacebook();
            artigo.DesativarDisponibilizarNoPDI();
            artigo.DesativarAtualizarStatusAIniciarTodosUsuarios();
            artigo.DesativarAtualizarStatusAIniciarSomenteNovos();
            artigo.DesativarRegistrarPresenca();
            Assert.False(artigo.PodePublicarFacebook());
            Assert.False(artigo.PodeDisponibilizarNoPDI());
            Assert.False(artigo.PodeAtualizarStatusAIniciarTodosUsuarios());
            Assert.False(artigo.PodeAtualizarStatusAIniciarSomenteNovos());
            Assert.False(artigo.RegistrarPresenca);
        }
    }
}
