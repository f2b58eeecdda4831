using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;

namespace br.ixvanor.produto.core.dominio.Core.Entidades
{
    /// <summary>
    /// Nome e descrição de uma categoria num idioma. Quem chama valida o nome antes.
    /// </summary>
    public class CategoriaTraducaoBase : TraducaoBase, ICategoriaTraducaoBase
    {
        #region Propriedades

        public virtual string Nome { get; protected set; }

        public virtual string Descricao { get; protected set; }

        public virtual TipoCategoriaBase Tipo { get; protected set; }

        #endregion

        #region Construtores

        protected CategoriaTraducaoBase()
            : base() { }

        public CategoriaTraducaoBase(string nome, string descricao, IIdioma idioma, TipoCategoriaBase tipo)
            : base(idioma)
        {
            this.Nome = nome;
            this.Descricao = descricao;
            this.Tipo = tipo;
        }

        #endregion

        #region Métodos

        public virtual void AlterarNome(string nome)
        {
            this.Nome = nome;
        }

        /// <summary>
        /// Aceita null, o que limpa a descrição.
        /// </summary>
        public virtual void AlterarDescricao(string descricao)
        {
            this.Descricao = descricao;
        }

        #endregion
    }
}
