/*
 * Contract for a category translation: read its IIdioma, and change its name or description in
 * place.
 */
namespace br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces
{
    public interface ICategoriaTraducaoBase
    {
        IIdioma Idioma { get; }
        void AlterarNome(string nome);
        void AlterarDescricao(string descricao);
    }
}
