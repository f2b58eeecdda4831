/*
 * Named entity implementing IGap. The constructor sets only Nome, so a new Gap has Id 0 until it
 * is assigned.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.core.dominio.Core.Entidades
{
    public class Gap : EntidadeBase, IGap
    {
        #region Propriedades

        public virtual string Nome { get; set; }

        #endregion

        #region Construtores

        public Gap(string nome)
        {
            this.Nome = nome;
        }

        #endregion
    }
}
