/*
 * Models a file content item that holds one attachment per requested language. The public
 * constructor passes the shared content data to the base class with the file content type, starts
 * the attachment list empty and sets the integration identifier and version to empty strings.
 * AdicionarAnexo checks the language, stores a new attachment and returns it. RemoverAnexo removes
 * an attachment only when it is present.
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
    public class Arquivo : ConteudoBase, IArquivo
    {
        private ICollection<IArquivoAnexado> _anexos;
        /// <summary>
        /// The setter casts the assigned sequence to ICollection, so assigning a sequence that is
        /// not a collection throws InvalidCastException.
        /// </summary>
        public virtual IEnumerable<IArquivoAnexado> Anexos { get { return _anexos; } set { _anexos = (ICollection<IArquivoAnexado>)value; } }

        protected Arquivo()
        {
            _anexos = new List<IArquivoAnexado>();
        }

        public Arquivo(string titulo, string descricao, IIdioma idioma, GrupoConteudo grupo, IEnumerable<ICategoriaUnica> categoriasUnicas, List<IGap> gaps, IUsuario criador, PublicacaoStatus status, Visibilidade visibilidade, DateTime dataDePublicacao, int custo, int ganho)
            : base(titulo, descricao, idioma, grupo, categoriasUnicas, gaps, criador, status, visibilidade, dataDePublicacao, TipoConteudo.Arquivo)
        {
            _anexos = new List<IArquivoAnexado>();
            IdentificadorIntegracao = string.Empty;
            Versao = string.Empty;
        }

        public virtual ArquivoAnexado AdicionarAnexo(IIdioma idioma)
        {
            if (idioma == null)
                throw new ArgumentNullException("idioma");

            // A language whose Id is 0 or negative raises IdiomaInvalidoException before anything
            // is added.
            if (idioma.Id <= 0)
                throw new IdiomaInvalidoException();
            
            var retorno = new ArquivoAnexado(idioma);
            
            _anexos.Add(retorno);

            return retorno;
        }

        public virtual void RemoverAnexo(ArquivoAnexado anexo)
        {
            // An attachment that is not in the list is ignored, so removing the same one twice
            // leaves the list unchanged.
            if (_anexos.Contains(anexo))
                _anexos.Remove(anexo);
        }
    }
}
