/*
 * Represents a columnist role bound to a user. The columnist's name is read through from that
 * user. The content list is never created here: Conteudos stays null until the protected setter
 * assigns a collection, which the setter casts to ICollection.
 */
using System.Collections.Generic;
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;
using br.ixvanor.produto.core.dominio.Produtos.CMS.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    public class Colunista : PapelUsuario, IColunista
    {
        private ICollection<IConteudoBase> _conteudos;

        public Colunista() { }

        public Colunista(IUsuario usuario) : base(usuario) { }

        public virtual string Nome { get { return Usuario.Nome; } }
        public virtual IEnumerable<IConteudoBase> Conteudos { get { return _conteudos; } protected set { _conteudos = (ICollection<IConteudoBase>)value; } }
    }
}
