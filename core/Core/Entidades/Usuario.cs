/*
 * Mutable user entity implementing IUsuario, with a public Nome and a replaceable PapeisUsuario
 * sequence.
 */
using System.Collections.Generic;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.core.dominio.Core.Entidades
{
    public class Usuario : EntidadeBase, IUsuario
    {
        #region Propriedades

        public virtual string Nome { get; set; }

        public virtual IEnumerable<PapelUsuario> PapeisUsuario { get; set; }

        #endregion

        #region Construtores

        public Usuario()
        {
            // Starts empty, so the roles of a fresh Usuario can be enumerated without a null
            // check.
            this.PapeisUsuario = new List<PapelUsuario>();
        }

        #endregion
    }
}
