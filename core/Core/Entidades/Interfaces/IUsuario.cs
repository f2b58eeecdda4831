/*
 * Read-only user view: Id, Nome and the PapelUsuario roles the user holds. The Usuario class
 * implements it.
 */
using System.Collections.Generic;
using br.ixvanor.produto.core.dominio.Core.Entidades;

namespace br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces
{
    public interface IUsuario
    {
        int Id { get; }
        string Nome { get; }
        IEnumerable<PapelUsuario> PapeisUsuario { get; }
    }
}
