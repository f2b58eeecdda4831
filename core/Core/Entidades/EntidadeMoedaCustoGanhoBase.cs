namespace br.ixvanor.produto.core.dominio.Core.Entidades
{
    /// <summary>
    /// Base dos conteúdos que têm custo e ganho em moedas.
    /// </summary>
    public class EntidadeMoedaCustoGanhoBase : EntidadeBase
    {
    }
}
