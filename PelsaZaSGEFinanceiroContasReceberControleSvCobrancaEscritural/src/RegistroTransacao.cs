/*
 * Contract for one transaction record of a bank return file, with every field exposed already
 * parsed; RegistroTransacaoItau fulfils it by reading fixed columns of its line on each property
 * access.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural {
		public interface RegistroTransacao {
				bool CobrancaRegistrada { get; }
				DateTime DataLiquidacao { get; }
				ComposicaoNumeroDocumentoRetorno NumeroControleParticipante { get; }
				string NumeroTituloBanco { get; }
				string Ocorrencia { get; }
				DateTime DataOcorrencia { get; }
				DateTime DataVencimento { get; }
				decimal ValorDocumento { get; }
				string Especie { get; }
				decimal Abatimento { get; }
				decimal Desconto { get; }
				decimal ValorPago { get; }
				decimal JurosMora { get; }
				decimal OutrosCreditos { get; }
				DateTime DataCredito { get; }
		}
}
