using System;

namespace br.ixvanor.produto.cms.dominio.Excecoes
{
    /// <summary>
    /// Excessão para artigo que está vinculado com material de apoio
    /// </summary>
    public class ConteudoTemVinculoComMaterialDeApoioException : Exception
    {
    } 
}
