namespace br.ixvanor.produto.core.dominio.Produtos.CMS.ObjetosValor
{
    /// <summary>
    /// Content kinds; tests expect each content class to report its matching value through Tipo.
    /// </summary>
    public enum TipoConteudo
    {
        Arquivo,
        Artigo,
        Audio,
        GALERIA_DE_FOTOS,
        LINK,
        VIDEO
    }
}
