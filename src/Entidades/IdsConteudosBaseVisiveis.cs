using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    /// <summary>
    /// Visibility row: a content id with an optional user id, where null means visible to everyone.
    /// </summary>
    public class IdsConteudosBaseVisiveis
        : EntidadeBase, IIdsConteudosBaseVisiveis
    {
        #region Propriedades

        /// <summary>
        /// Redeclares Id, hiding any Id member of the same name in EntidadeBase.
        /// </summary>
        public virtual int Id { get; protected set; }
        /// <summary>
        /// Identificador do conteudo visivel para o Usuario
        /// </summary>
        public virtual int IdConteudo { get; protected set; }
        /// <summary>
        /// Identificador do Usuario que pode visualizar o conteudo
        /// Caso seja Null quer dizer que todos podem visualizar
        /// </summary>
        public virtual int? IdUsuario { get; protected set; }

        #endregion

        #region Construtores
        
        public IdsConteudosBaseVisiveis() : base() { }

        #endregion

        #region Métodos

        /// <summary>
        /// Equality ignores Id and compares only the content and user pair, so sets and Distinct
        /// treat rows with the same pair as one.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is IdsConteudosBaseVisiveis))
                return false;

            IdsConteudosBaseVisiveis outro = obj as IdsConteudosBaseVisiveis;

            if (this.IdConteudo == outro.IdConteudo && IdUsuario == outro.IdUsuario)
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            // Built on the same two fields as Equals. A null user prints as empty, so content 12
            // with no user hashes as "12". Content 1 with user 23 and content 12 with user 3 both
            // give "123"; they collide but are still unequal.
            return (IdConteudo.ToString() + IdUsuario.ToString()).GetHashCode();
        }

        #endregion
    }
}
