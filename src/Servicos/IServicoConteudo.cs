/*
 * Declares the general content service shared by all content types. It covers lookups and
 * translations, visibility per logged-in user, gaps, tags, columnists and related content,
 * per-user acquisition and access records, and prize searches. Queries come back either as
 * deferred IQueryable results or as IEnumerable results.
 */
using System.Collections.Generic;
using System.Linq;
using br.ixvanor.produto.core.dominio.Core.DTO;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Servicos
{
    public interface IServicoConteudo
    {
        IConteudoBase ObterPorId(int id);
        IEnumerable<IConteudoBaseTraducao> ObterTraducoes(int idConteudo, int idIdioma);
        /// <summary>
        /// ObterTodosLazy returns an IQueryable that callers may compose further, while ObterTodos
        /// returns an IEnumerable.
        /// </summary>
        IQueryable<IConteudoBase> ObterTodosLazy();
        IEnumerable<IConteudoBase> ObterTodos();
        IQueryable<IConteudoBase> ObterTodosPorVisibilidade(int idUsuarioLogado);
        void AtualizarVisibilidadeNoConteudo(int idUsuarioLogado, int idConteudo);
        IEnumerable<ICategoriaUnica> ObterCategoriasUnicas();
        void AdicionarGap(IPossuoGaps entidadeComGaps, int idGap, string nome);
        void AlterarGaps(IPossuoGaps entidadeComGaps, IEnumerable<KeyValuePair<int, string>> gapsAlterados);
        IEnumerable<ITag> ObterTags();
        IEnumerable<IColunista> ObterColunistas();
        IEnumerable<IConteudoBase> ObterConteudosRelacionados(IColunista colunista, IUsuario usuario);
        /// <summary>
        /// Takes the ids of content already filtered. ObterQtdConteudosBibliotecaRelacionados takes
        /// the same list with a bare user id and returns only a count.
        /// </summary>
        IEnumerable<IConteudoBase> ObterConteudosBibliotecaRelacionados(IColunista colunista, IUsuario usuario, IEnumerable<int> idsDosConteudosFiltrados);
        IEnumerable<IConteudoBase> ObterConteudosRelacionados(int idColunista, IUsuario usuario);
        IEnumerable<IConteudoBase> ObterConteudosBiblioteca();

        /// <summary>
        /// Each acquisition check has two forms, one taking ids and one taking IConteudoBase and
        /// IUsuario objects.
        /// </summary>
        bool UsuarioJaAdquiriuOConteudo(int idConteudo, int idUsuario);
        bool UsuarioJaAdquiriuOConteudo(IConteudoBase conteudo, IUsuario usuario);

        void AdquirirConteudo(int idConteudo, int idUsuario);
        void AcessarConteudo(int idConteudo, int idUsuario);
        /// <summary>
        /// Takes many user ids for one content, plus the logged-in user's id and a realization date
        /// passed as a string rather than a DateTime.
        /// </summary>
        void AcessarConteudoCadastrandoConteudoAluno(List<int> idsUsuarios, int idConteudo, int idUsuarioLogado, string dataRealizacao);

        /// <summary>
        /// Returns the matching content and reports the total through totalRegistros.
        /// </summary>
        IEnumerable<IConteudoBase> BuscarConteudoPremio(FiltrosPremiacoesDTO filtros, out int totalRegistros);
        bool UsuarioPodeCadastrarConteudoDoCMSPublico(int idUsuario);
        int ObterQtdConteudosBibliotecaRelacionados(IColunista colunista, int idUsuario, IEnumerable<int> idsDosConteudosFiltrados);
        bool UsuarioJaAcessouConteudo(int idConteudo, int idUsuario);
        /// <summary>
        /// Sets visibility from a single Visibilidade value, while IServicoConteudoVisibilidade
        /// adjusts it from a list of restricted target-audience ids.
        /// </summary>
        void AlterarVisibilidade(int id, Visibilidade visibilidade, int idUsuarioLogado);
        List<dominio.DTO.SubtrilhaConteudoDTO> ObterVinculosEmSubtrilha(int idConteudo, br.ixvanor.produto.core.dominio.Core.DTO.PaginacaoDTO paginacao, out int totalRegistros);
    }
}
