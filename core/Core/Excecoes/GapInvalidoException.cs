/*
 * ApplicationException subtype with no members of its own; tests expect it when an unsaved Gap is
 * added.
 */
using System;

namespace br.ixvanor.produto.core.dominio.Core.Excecoes
{
    public class GapInvalidoException : ApplicationException
    {
    }
}
