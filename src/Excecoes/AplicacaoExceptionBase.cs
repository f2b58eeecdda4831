/*
 * Abstract base for application exceptions, each of which must supply a fixed Nome key. The
 * inner-exception constructor passes an empty message to Exception.
 */
using System;

namespace br.ixvanor.produto.cms.dominio.Excecoes
{
    public abstract class AplicacaoExceptionBase : Exception
    {
        public abstract string Nome { get; }

        protected AplicacaoExceptionBase()
        {
        }

        protected AplicacaoExceptionBase(Exception innerException)
            : base(string.Empty, innerException)
        {
        }
    }
}
