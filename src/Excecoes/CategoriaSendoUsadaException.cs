/*
 * ApplicationException whose Message always returns fixed Portuguese text saying the category is
 * used by some content and cannot be deleted.
 */
using System;

namespace br.ixvanor.produto.cms.dominio.Excecoes
{
    public class CategoriaSendoUsadaException : ApplicationException
    {
        private readonly string _mensagem = "A categoria não pode ser excluída pois está em uso em algum conteúdo!";
        public override string Message
        {
            get { return _mensagem; }
        }
    }
}
