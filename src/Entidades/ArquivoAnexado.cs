/*
 * Holds one attachment of a file content item and records only its language. The parameterless
 * constructor is protected, so outside code must supply a language.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class ArquivoAnexado : EntidadeBase, IArquivoAnexado
    {
        public virtual IIdioma Idioma { get; set; }

        protected ArquivoAnexado() { }

        public ArquivoAnexado(IIdioma idioma)
        {
            Idioma = idioma;
        }
    }
}
