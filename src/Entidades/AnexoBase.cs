/*
 * The public constructor assigns each argument straight to a property with a protected setter, so
 * after construction only derived types can change them. The protected parameterless constructor
 * leaves every property null.
 */
using br.ixvanor.produto.core.dominio.Core.Entidades;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    /// <summary>
    /// Base dos arquivos anexados: nome, tipo de conteúdo, extensão e bytes do arquivo.
    /// </summary>
    public class AnexoBase : EntidadeBase
    {
        #region Propriedades

        public virtual string Nome { get; protected set; }

        public virtual string ContentType { get; protected set; }

        public virtual string Extensao { get; protected set; }

        /// <summary>
        /// Holds the array reference that was passed in; the constructor does not duplicate the
        /// array.
        /// </summary>
        public virtual byte[] Bytes { get; protected set; }

        #endregion

        #region Construtores

        protected AnexoBase() { }

        public AnexoBase(string nome, string contentType, string extensao, byte[] bytes)
        {
            this.Nome = nome;
            this.ContentType = contentType;
            this.Extensao = extensao;
            this.Bytes = bytes;
        }

        #endregion
    }
}
