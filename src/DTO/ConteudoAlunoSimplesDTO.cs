/*
 * Holds the same progress fields as ConteudoAlunoDTO without the user and logged-in-user members.
 * It has no constructor, so every member starts at its type default: nullable dates and strings
 * are null, numbers are zero and DataInscricao is DateTime.MinValue.
 */
using System;

namespace br.ixvanor.produto.cms.dominio.DTO
{
    public class ConteudoAlunoSimplesDTO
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
        /// <summary>
        /// Not nullable, unlike the other dates.
        /// </summary>
        public DateTime DataInscricao { get; set; }
        public DateTime? DataConclusaoPendencias { get; set; }
        public string MotivoReprovacao { get; set; }
        public DateTime? DataExpiracaoCertificado { get; set; }
        public DateTime? DataLiberacaoRenovacaoCertificado { get; set; }
        public string Versao { get; set; }
    }
}
