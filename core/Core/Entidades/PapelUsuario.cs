using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.core.dominio.Core.Entidades
{
    /// <summary>
    /// Papel que um usuário exerce, como o de colunista.
    /// </summary>
    public class PapelUsuario : EntidadeBase
    {
        #region Propriedades

        public virtual IUsuario Usuario { get; protected set; }

        #endregion

        #region Construtores

        public PapelUsuario() { }

        public PapelUsuario(IUsuario usuario)
        {
            this.Usuario = usuario;
        }

        #endregion
    }
}
