/*
 * Models an audio content item with two separate lists of language tracks, one for high quality
 * and one for low quality, plus a download flag for each quality. Both constructors start the two
 * lists empty. The full constructor also passes the shared content data to the base class with the
 * audio content type. Each add method checks the language and appends a track tagged with its
 * quality, and each remove method looks only in its own list.
 */
using System;
using System.Collections.Generic;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Core.Excecoes;
using br.ixvanor.produto.core.dominio.Core.ObjetosValor;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class Audio : ConteudoBase, IAudio
    {
        private ICollection<IAudioAnexado> _qualidadeAlta;
        private ICollection<IAudioAnexado> _qualidadeBaixa;

        /// <summary>
        /// Both setters cast the assigned sequence to ICollection, so a sequence that is not a
        /// collection throws InvalidCastException.
        /// </summary>
        public virtual IEnumerable<IAudioAnexado> QualidadeAlta { get { return _qualidadeAlta; } set { _qualidadeAlta = (ICollection<IAudioAnexado>)value; } }
        public virtual IEnumerable<IAudioAnexado> QualidadeBaixa { get { return _qualidadeBaixa; } set { _qualidadeBaixa = (ICollection<IAudioAnexado>)value; } }

        /// <summary>
        /// The flags start as false and change only through the Alterar methods or a subclass.
        /// </summary>
        public virtual bool DownloadQualidadeAlta { get; protected set; }
        public virtual bool DownloadQualidadeBaixa { get; protected set; }

        public Audio()
        {
            _qualidadeAlta = new List<IAudioAnexado>();
            _qualidadeBaixa = new List<IAudioAnexado>();
        }

        public Audio(string titulo, string descricao, IIdioma idioma, GrupoConteudo grupo, IEnumerable<ICategoriaUnica> categoriasUnicas, List<IGap> gaps, IUsuario criador, PublicacaoStatus status, Visibilidade visibilidade, DateTime dataDePublicacao, int custo, int ganho) 
            : base(titulo, descricao, idioma, grupo, categoriasUnicas, gaps, criador, status, visibilidade, dataDePublicacao, TipoConteudo.Audio)
        {
            _qualidadeAlta = new List<IAudioAnexado>();
            _qualidadeBaixa = new List<IAudioAnexado>();
        }

        public virtual void AdicionarQualidadeAlta(IIdioma idioma)
        {
            if (idioma == null)
                throw new ArgumentNullException("idioma");

            // A language whose Id is 0 or negative is rejected before a track is created.
            if (idioma.Id <= 0)
                throw new IdiomaInvalidoException();

            _qualidadeAlta.Add(new AudioAnexado(idioma, TipoQualidadeAudio.Alta));
        }

        public virtual void RemoverQualidadeAlta(IAudioAnexado arquivo)
        {
            // Only the high-quality list is searched, so passing a low-quality track changes
            // nothing.
            if (_qualidadeAlta.Contains(arquivo))
                _qualidadeAlta.Remove(arquivo);
        }

        public virtual void AdicionarQualidadeBaixa(IIdioma idioma)
        {
            if (idioma == null)
                throw new ArgumentNullException("idioma");

            if (idioma.Id <= 0)
                throw new IdiomaInvalidoException();

            _qualidadeBaixa.Add(new AudioAnexado(idioma, TipoQualidadeAudio.Baixa));
        }

        public virtual void RemoverQualidadeBaixa(IAudioAnexado arquivo)
        {
            if (_qualidadeBaixa.Contains(arquivo))
                _qualidadeBaixa.Remove(arquivo);
        }

        public virtual void AlterarDownloadQualidadeAlta(bool podeBaixar)
        {
            DownloadQualidadeAlta = podeBaixar;
        }

        public virtual void AlterarDownloadQualidadeBaixa(bool podeBaixar)
        {
            DownloadQualidadeBaixa = podeBaixar;
        }
    }
}
