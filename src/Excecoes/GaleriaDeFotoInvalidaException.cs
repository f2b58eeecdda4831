using System;

namespace br.ixvanor.produto.cms.dominio.Excecoes
{
    /// <summary>
    /// Exceção para galeria de foto inválida
    /// </summary>
    public class GaleriaDeFotoInvalidaException : ApplicationException
    {
    }
}
