using System;

namespace br.ixvanor.produto.cms.dominio.Excecoes
{
    /// <summary>
    /// Excessão para Categoria que já existe
    /// </summary>
    public class CategoriaJaExisteException : ApplicationException
    {
        /// <summary>
        /// The message is fixed and ignores any text the caller tries to pass, so every instance
        /// reports the same wording.
        /// </summary>
        private  readonly string _mensagem = "Esta categoria já existe.";
        public override string Message
        {
            get { return _mensagem; }
        }
    }
}
