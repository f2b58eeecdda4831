/*
 * Marker exception that adds no members to ApplicationException.
 */
using System;

namespace br.ixvanor.produto.cms.dominio.Excecoes
{
    public class ArquivoInvalidoException : ApplicationException
    {
    }
}
