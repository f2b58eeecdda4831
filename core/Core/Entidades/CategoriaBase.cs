/*
 * Gives derived category entities a protected translation collection. The constructor allocates
 * it, so subclasses can add to it on a fresh instance without checking for null.
 */
using System.Collections.Generic;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.core.dominio.Core.Entidades
{
    /// <summary>
    /// Base das categorias; as traduções começam vazias.
    /// </summary>
    public class CategoriaBase : EntidadeBase
    {
        #region Campos

        /// <summary>
        /// Typed by interface, so any ICategoriaTraducaoBase implementation can be stored.
        /// </summary>
        protected ICollection<ICategoriaTraducaoBase> _traducoes;

        #endregion

        #region Construtores

        public CategoriaBase()
        {
            this._traducoes = new List<ICategoriaTraducaoBase>();
        }

        #endregion
    }
}
