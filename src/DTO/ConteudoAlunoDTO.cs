/*
 * Carries one user's progress record for a content item, plus the logged-in user who acts on it.
 * The parameterless constructor leaves every member at its default, while the four-argument one
 * builds a record that is already finished.
 */
using br.ixvanor.produto.core.dominio.Core.DTO;
using System;

namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class ConteudoAlunoDTO
    {
        public int Id { get; set; }
        public double TempoDecorridoMinutos { get; set; }
        public int PorcentagemDeConclusao { get; set; }
        public DateTime? DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public DateTime? DataUltimoAcesso { get; set; }
        public int QuantidadeDeAcessos { get; set; }
        public string Status { get; set; }
        public string Origem { get; set; }
        public int IdConteudo { get; set; }
        public DateTime? DataPrazoConclusao { get; set; }
        public int Rodada { get; set; }
        public DateTime DataInscricao { get; set; }
        public DateTime? DataConclusaoPendencias { get; set; }
        public string MotivoReprovacao { get; set; }
        public DateTime? DataExpiracaoCertificado { get; set; }
        public DateTime? DataLiberacaoRenovacaoCertificado { get; set; }
        public int IdUsuario { get; set; }
        public string UsuarioNome { get; set; }
        public int IdUsuarioLogado { get; set; }
        /// <summary>
        /// Neither constructor sets this, so it stays null until a caller fills it.
        /// </summary>
        public UsuarioDTO UsuarioLogado { get; set; }
        public string Versao { get; set; }
        
        public ConteudoAlunoDTO() { }

        /// <summary>
        /// Example: new ConteudoAlunoDTO(5, 7, 12, origem) yields 100 percent, status "Concluido",
        /// one access, one minute and round 1. Each date reads DateTime.Now on its own, so the
        /// dates are local time, not UTC, and can differ by a few ticks.
        /// </summary>
        public ConteudoAlunoDTO(int idUsuarioLogado, int idUsuario, int idConteudo, string origem)
        {
            IdUsuarioLogado = idUsuarioLogado;
            IdUsuario = idUsuario;
            IdConteudo = idConteudo;
            Origem = origem;
            // Empty string, not null, like MotivoReprovacao.
            Versao = "";

            TempoDecorridoMinutos = 1;
            PorcentagemDeConclusao = 100;
            DataInicio = DateTime.Now;
            DataFim = DateTime.Now;
            DataUltimoAcesso = DateTime.Now;
            QuantidadeDeAcessos = 1;
            Status = "Concluido";
            DataPrazoConclusao = DateTime.Now;
            Rodada = 1;
            DataInscricao = DateTime.Now;
            DataConclusaoPendencias = DateTime.Now;
            MotivoReprovacao = "";
            DataExpiracaoCertificado = DateTime.Now;
            DataLiberacaoRenovacaoCertificado = DateTime.Now;
        }
    }
}
