/*
 * Derived translation types pass an IIdioma through the second constructor. The setter is
 * protected, so code outside the hierarchy cannot reassign the language afterwards.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.core.dominio.Core.Entidades
{
    /// <summary>
    /// Base das traduções: guarda o idioma do texto.
    /// </summary>
    public class TraducaoBase : EntidadeBase
    {
        #region Propriedades

        public virtual IIdioma Idioma { get; protected set; }

        #endregion

        #region Construtores

        /// <summary>
        /// Leaves Idioma null; CategoriaTraducaoBase's protected constructor chains to it.
        /// </summary>
        public TraducaoBase() { }

        public TraducaoBase(IIdioma idioma)
        {
            this.Idioma = idioma;
        }

        #endregion
    }
}
