using System;

namespace br.ixvanor.produto.core.dominio.Core.ObjetosValor
{
    /// <summary>
    /// Identificador único de uma entidade, independente do Id do banco.
    /// </summary>
    public class Identificador
    {
        #region Propriedades

        public virtual Guid Valor { get; protected set; }

        #endregion

        #region Métodos

        public static Identificador Novo()
        {
            return new Identificador { Valor = Guid.NewGuid() };
        }

        #endregion
    }
}
