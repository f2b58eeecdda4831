/*
 * Declares the single operation that builds an ImagemIlustrativa from an image file path string.
 */
using br.ixvanor.produto.cms.dominio.Entidades;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoImagemIlustrativa
    {
        ImagemIlustrativa ObterImagemAPartirDoCaminhoDoArquivo(string imagem);
    }
}
