namespace br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor
{
    /// <summary>
    /// Enum with no named members; default(GrupoConteudo) yields the value 0.
    /// </summary>
    public enum GrupoConteudo
    {
    }
}
