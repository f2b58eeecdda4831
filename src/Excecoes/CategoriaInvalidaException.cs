using System;

namespace br.ixvanor.produto.cms.dominio.Excecoes
{
    /// <summary>
    /// Excessão para Categoria inválida
    /// </summary>
    public class CategoriaInvalidaException : ApplicationException
    {
    }
}
