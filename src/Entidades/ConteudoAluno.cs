using System;
using br.ixvanor.produto.core.dominio.Core.Entidades;
using br.ixvanor.produto.core.dominio.Core.Entidades.Interfaces;

namespace br.ixvanor.produto.cms.dominio.Entidades
{
    /// <summary>
    /// Entidade ConteudoAluno
    /// </summary>
    public class ConteudoAluno : EntidadeBase
    {
        /// <summary>
        /// A learner's progress on one content item; ConteudoAlunoHistorico repeats the same fields
        /// to record its history.
        /// </summary>
        public virtual double TempoDecorridoMinutos { get; set; }
        public virtual int PorcentagemDeConclusao { get; set; }
        public virtual DateTime? DataInicio { get; set; }
        public virtual DateTime? DataFim { get; set; }
        /// <summary>
        /// Nullable dates stay null until the matching event has happened.
        /// </summary>
        public virtual DateTime? DataUltimoAcesso { get; set; }
        public virtual int QuantidadeDeAcessos { get; set; }
        public virtual string Status { get; set; }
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
        /// <summary>
        /// Entidade do usuário logado
        /// </summary>
        public virtual IUsuario UsuarioLogado { get; set; }
    }
}
