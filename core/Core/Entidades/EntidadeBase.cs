namespace br.ixvanor.produto.core.dominio.Core.Entidades
{
    /// <summary>
    /// Base de todas as entidades; Id igual ou menor que zero indica entidade ainda não salva.
    /// </summary>
    public class EntidadeBase
    {
        #region Propriedades

        public virtual int Id { get; set; }

        #endregion
    }
}
