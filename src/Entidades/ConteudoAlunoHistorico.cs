using System;
using br.ixvanor.produto.core.dominio.Core.Entidades;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    /// <summary>
    /// Entidade Histórico do Conteúdo Aluno
    /// </summary>
    public class ConteudoAlunoHistorico : EntidadeBase
    {
        /// <summary>
        /// Id do Conteúdo Aluno
        /// </summary>
        public virtual int IdConteudoAluno { get; set; }
        /// <summary>
        /// Tempo decorrido em minutos
        /// </summary>
        public virtual double TempoDecorridoMinutos { get; set; }
        /// <summary>
        /// Porcentagem de conclusão
        /// </summary>
        public virtual int PorcentagemDeConclusao { get; set; }
        /// <summary>
        /// Data de ínicio
        /// </summary>
        public virtual DateTime? DataInicio { get; set; }
        /// <summary>
        /// Data fim
        /// </summary>
        public virtual DateTime? DataFim { get; set; }
        /// <summary>
        /// Data de último acesso
        /// </summary>
        public virtual DateTime? DataUltimoAcesso { get; set; }
        /// <summary>
        /// Quantidade de acessos
        /// </summary>
        public virtual int QuantidadeDeAcessos { get; set; }
        /// <summary>
        /// Status
        /// </summary>
        public virtual string Status { get; set; }
        /// <summary>
        /// Origem do conteúdo
        /// </summary>
        public virtual string Origem { get; set; }
        /// <summary>
        /// Id do Conteúdo
        /// </summary>
        public virtual int IdConteudo { get; set; }
        /// <summary>
        /// Id do Usuário
        /// </summary>
        public virtual int IdUsuario { get; set; }
        /// <summary>
        /// Id do Usuário Logado
        /// </summary>
        public virtual int IdUsuarioLogado { get; set; }
        /// <summary>
        /// Data Prazo de conclusão
        /// </summary>
        public virtual DateTime? DataPrazoConclusao { get; set; }
        /// <summary>
        /// Rodada
        /// </summary>
        public virtual int Rodada { get; set; }
        /// <summary>
        /// Data de inscrição
        /// </summary>
        public virtual DateTime DataInscricao { get; set; }
        /// <summary>
        /// Data de conclusão de pendências
        /// </summary>
        public virtual DateTime? DataConclusaoPendencias { get; set; }
        /// <summary>
        /// Motivo da reprovação
        /// </summary>
        public virtual string MotivoReprovacao { get; set; }
        /// <summary>
        /// Data de expiração do certificado
        /// </summary>
        public virtual DateTime? DataExpiracaoCertificado { get; set; }
        /// <summary>
        /// Data de liberação para renovação do certificado
        /// </summary>
        public virtual DateTime? DataLiberacaoRenovacaoCertificado { get; set; }
        /// <summary>
        /// Versão do conteúdo
        /// </summary>
        public virtual string Versao { get; set; }
    }
}
