using System;

namespace br.ixvanor.produto.cms.dominio.Excecoes
{
    /// <summary>
    /// Excessão para conteúdo que possui vínculo com conteúdo aluno
    /// </summary>
    public class ConteudoTemVinculoComConteudoAluno : Exception
    {
    }
}
