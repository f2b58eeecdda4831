/*
 * Holds one audio track, built with a language and a quality level. The language property comes
 * from the translation base class. The quality and the owning audio can be set only from inside
 * the class hierarchy.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class AudioAnexado : TraducaoBase, IAudioAnexado
    {
        protected AudioAnexado() { }

        public AudioAnexado(IIdioma idioma, TipoQualidadeAudio tipoQualidade) 
        {
            Idioma = idioma;
            TipoQualidade = tipoQualidade;
        }

        public virtual IAudio Audio { get; protected set; }

        public virtual TipoQualidadeAudio TipoQualidade { get; protected set; }
    }
}
