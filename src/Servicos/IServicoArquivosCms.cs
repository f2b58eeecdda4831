/*
 * Declares the service that reads and stores the media attached to content items: images keyed by
 * an optional suffix, files keyed by a sigla, and audio keyed by a sigla plus a quality setting.
 * Most operations come in pairs that take either an IConteudoBase object or a bare content id.
 */
using System.Web;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoArquivosCms
    {
        string ObterUrlDaImagemDoConteudo(IConteudoBase conteudo, string sulfixo = null);
        /// <summary>
        /// The two image overloads have different default suffixes, null for the object form and
        /// "listagem" for the id form, so calls that omit the suffix pass different values.
        /// </summary>
        string ObterUrlDaImagemDoConteudo(int idConteudo, string sulfixo = "listagem");

        string ObterUrlDoArquivoDoConteudo(int idConteudo, string sigla);
        string ObterExtensaoDoArquivoDoConteudo(int idConteudo, string sigla);

        void SalvarImagemDoConteudo(IConteudoBase conteudo, string url, string sulfixo = null);
        void SalvarImagemDoConteudo(int idConteudo, string urlImagem, string sulfixo = null);
        /// <summary>
        /// The file arrives as bytes already in memory, together with its extension; salvarViaAPI
        /// defaults to false.
        /// </summary>
        void SalvarArquivoDoConteudo(IConteudoBase conteudo, byte[] arquivoBytes, string extensao, string sigla, bool salvarViaAPI = false);

        /// <summary>
        /// Audio arrives as an HttpPostedFileBase from a web request. Saving and deleting take a
        /// bool qualidadeAlta, while ObterUrlDoAudio takes a TipoQualidadeAudio value instead.
        /// </summary>
        void SalvarAudioDoConteudo(IConteudoBase conteudo, HttpPostedFileBase arquivo, string sigla, bool qualidadeAlta);
        void ExcluirAudioDoConteudo(IConteudoBase conteudo, string sigla, bool qualidadeAlta);
        string ObterUrlDoAudio(int idConteudo, string sigla, TipoQualidadeAudio tipoQualidade);
    }
}
