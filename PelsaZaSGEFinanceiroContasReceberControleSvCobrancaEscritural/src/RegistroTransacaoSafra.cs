/*
 * Exposes the fields of one transaction line, each read at a fixed position. Every getter calls
 * the base class's Ler, LerDecimal or LerDateTime with a start position and, for text and amounts,
 * a length. Nothing is cached, so each access re-reads the line's content.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural {
		public class RegistroTransacaoSafra : Registro, RegistroTransacao {
				public RegistroTransacaoSafra(string conteudo, int numeroLinha) : base(conteudo, numeroLinha, TipoRegistro.TRANSACAO) { }

				/// <summary>
				/// True when the two characters at position 102 read as anything other than an
				/// empty string.
				/// </summary>
				public Boolean CobrancaRegistrada { get { return Ler(102, 2) != string.Empty; } }

				/// <summary>
				/// Returns the same value as DataCredito, so both come from position 296.
				/// </summary>
				public DateTime DataLiquidacao { get { return DataCredito; } }

				public ComposicaoNumeroDocumentoRetorno NumeroControleParticipante {
						get {
								// The 25 characters from position 37 are split into parts by
								// ComposicaoNumeroDocumentoRetorno.
								string numeroControle = Ler(37, 25);
								return new ComposicaoNumeroDocumentoRetorno(numeroControle);
						}
				}

				public string NumeroTituloBanco { get { return Ler(62, 9); } }
				public string Ocorrencia { get { return Ler(108, 2); } }
				public DateTime DataOcorrencia { get { return LerDateTime(110); } }
				public DateTime DataVencimento { get { return LerDateTime(146); } }
				public decimal ValorDocumento { get { return LerDecimal(152, 13); } }
				public string Especie { get { return Ler(174, 1); } }
				public decimal Abatimento { get { return LerDecimal(227, 13); } }
				public decimal Desconto { get { return LerDecimal(240, 13); } }
				public decimal ValorPago { get { return LerDecimal(253, 13); } }
				public decimal JurosMora { get { return LerDecimal(266, 13); } }
				public decimal OutrosCreditos { get { return LerDecimal(279, 13); } }
				public DateTime DataCredito { get { return LerDateTime(296, false); } }
		}
}
