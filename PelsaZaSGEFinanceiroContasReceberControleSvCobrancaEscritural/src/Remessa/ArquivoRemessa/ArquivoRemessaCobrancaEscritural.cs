/*
 * Builds in memory the records of one remittance file: a header, then for each document a
 * mandatory detail followed by its optional fine and e-mail records, then a trailer. MontarAquivo
 * numbers every record with a running sequence starting at 1, in the same order EscritorRemessa
 * later writes them, so the numbers printed in the file run without gaps. Each mandatory detail is
 * the key of Detalhes and maps to a tuple holding its optional records, with null for any that was
 * not built. Header and Trailler stay null until MontarAquivo has run, so it must be called before
 * the file is written.
 */
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa
{
	public class ArquivoRemessaCobrancaEscritural
	{
		private HeaderRemessaCobrancaEscritural _header;
		/// <summary>
		/// Keyed by the mandatory detail object; the value never is null, but its two fields may
		/// be.
		/// </summary>
		private Dictionary<DetalheRemessaCobrancaEscritural, TuplaOpcionaisDetalhesArquivoRemessaCobranca> _detalhes;
		private TraillerRemessaCobrancaEscritural _trailler;

		public HeaderRemessaCobrancaEscritural Header
		{
			get { return this._header; }
		}

		public Dictionary<DetalheRemessaCobrancaEscritural, TuplaOpcionaisDetalhesArquivoRemessaCobranca> Detalhes
		{
			get { return this._detalhes; }
		}

		public TraillerRemessaCobrancaEscritural Trailler
		{
			get { return this._trailler; }
		}

		/// <summary>
		/// Starts empty: no header or trailer yet and no details.
		/// </summary>
		public ArquivoRemessaCobrancaEscritural()
		{
			this._header = null;
			this._detalhes = new Dictionary<DetalheRemessaCobrancaEscritural, TuplaOpcionaisDetalhesArquivoRemessaCobranca>();
			this._trailler = null;
		}

		public void MontarAquivo(
			ContaCaixa contaAgente,
			Empresa empresaBordero,
			Carteira carteiraFornecida,
			List<TuplaDetalheArquivoRemessaCobranca> listaDocumentos,
			UtilitariosContasReceber utilContasReceber,
			bool gerarDetalheOpcionalEnvioEmail)
		{
			// The counter is incremented after each record built, e.g. two documents with a fine
			// percentage above zero and no e-mail give header 1, detail 2, fine 3, detail 4, fine
			// 5, trailer 6.
			int sequencialRegistro = 1;
			MontarHeader(contaAgente, empresaBordero, carteiraFornecida, sequencialRegistro);
			sequencialRegistro++;

			foreach (TuplaDetalheArquivoRemessaCobranca tuplaDetalheArquivo in listaDocumentos)
			{
				DetalheRemessaCobrancaEscritural detalheObrigatorio = MontarDetalhe(empresaBordero, carteiraFornecida, tuplaDetalheArquivo.Instrucao, utilContasReceber, sequencialRegistro, tuplaDetalheArquivo);
				sequencialRegistro++;

				DetalheOpcionalMultaRemessaCobrancaEscritural detalheOpcionalMulta = null;
				// The fine decision is made once for the whole file from utilContasReceber, so
				// either every document gets a fine record or none does.
				if (utilContasReceber.PercentualMultaAtraso > 0) // Para ser gerado o Detalhe Opcional é necessário que haja um percentual de multa a aplicar.
				{
					detalheOpcionalMulta = MontarDetalheOpcionalMulta(utilContasReceber, sequencialRegistro, tuplaDetalheArquivo.Documento);
					sequencialRegistro++;
				}

				DetalheOpcionalEnvioEmailCobrancaEscritural detalheOpcionalEnvioEmail = null;
				// The flag also covers every document; the e-mail record reads the client's
				// address when written, so each client needs a non-null e-mail then.
				if (gerarDetalheOpcionalEnvioEmail == true) // Quando gerarDetalheOpcionalEnvioEmail = true é necessário que o sacado possua email cadastrado.
				{
					detalheOpcionalEnvioEmail = MontarDetalheOpcionalEnvioEmail(sequencialRegistro, tuplaDetalheArquivo.Documento);
					sequencialRegistro++;
				}

				TuplaOpcionaisDetalhesArquivoRemessaCobranca tuplaOpcionaisDetalhes = new TuplaOpcionaisDetalhesArquivoRemessaCobranca();
				tuplaOpcionaisDetalhes.detalheMulta = detalheOpcionalMulta;
				tuplaOpcionaisDetalhes.detalheEnvioEmail = detalheOpcionalEnvioEmail;

				// The optional records were numbered right after this detail, and EscreverDetalhes
				// writes them right after it too.
				this._detalhes.Add(detalheObrigatorio, tuplaOpcionaisDetalhes);
			}

			// The trailer takes the next number, which equals the total record count, 6 in the
			// example above.
			MontarTrailler(sequencialRegistro);
		}

		private void MontarHeader(ContaCaixa contaAgente, Empresa empresaBordero, Carteira carteiraFornecida, int sequencialRegistro)
		{
			this._header = new HeaderRemessaCobrancaEscritural(sequencialRegistro);
			this._header.AlimentarHeader(contaAgente, empresaBordero, carteiraFornecida);
		}

		private DetalheRemessaCobrancaEscritural MontarDetalhe(Empresa empresaBordero, Carteira carteiraFornecida, InstrucaoBancaria instrucao,
			UtilitariosContasReceber utilContasReceber, int sequencialRegistro, TuplaDetalheArquivoRemessaCobranca tuplaDados)
		{
			DocumentosReceber documento = tuplaDados.Documento;
			int numeroNota = tuplaDados.NumeroNotaSaida;
			string comando = tuplaDados.Comando;
			string nomeEmpreendimentoImobiliario = tuplaDados.NomeEmpreendimentoImobiliario;
			string codigoQuadraImobiliaria = tuplaDados.CodigoQuadraImobiliaria;
			string codigoUnidadeImobiliaria = tuplaDados.CodigoUnidadeImobiliaria;
			int numeroParcela = tuplaDados.NumeroParcela;
			int quantidadeParcelas = tuplaDados.QuantidadeParcelas;

			decimal percentualJuros = utilContasReceber.PercentualJurosAtraso;
			// Interest is charged only when interest is not generated separately and the client is
			// flagged to pay it; the percentage is passed either way.
			bool cobrarJuros = (utilContasReceber.GerarJMIndependente == false && documento.ClienteDocumento.CobrarJuros == true);

			DetalheRemessaCobrancaEscritural detalheRemessa = new DetalheRemessaCobrancaEscritural(sequencialRegistro);
			detalheRemessa.AlimentarRemessaCobrancaEscritural(documento.FiltroBordero, empresaBordero, documento, carteiraFornecida, comando, false, instrucao,
				cobrarJuros, percentualJuros, numeroNota, nomeEmpreendimentoImobiliario,
				codigoQuadraImobiliaria, codigoUnidadeImobiliaria, quantidadeParcelas, numeroParcela);
			return detalheRemessa;
		}

		private DetalheOpcionalMultaRemessaCobrancaEscritural MontarDetalheOpcionalMulta(UtilitariosContasReceber utilContasReceber,
			int sequencialRegistro, DocumentosReceber documento)
		{
			DetalheOpcionalMultaRemessaCobrancaEscritural detalheOpcionalMulta = new DetalheOpcionalMultaRemessaCobrancaEscritural(sequencialRegistro);
			detalheOpcionalMulta.AlimentarDetalheOpcionalMulta(documento, utilContasReceber.PercentualMultaAtraso);
			return detalheOpcionalMulta;
		}

		private DetalheOpcionalEnvioEmailCobrancaEscritural MontarDetalheOpcionalEnvioEmail(int sequencialRegistro, DocumentosReceber documento)
		{
			DetalheOpcionalEnvioEmailCobrancaEscritural detalheOpcionalEnvioEmail = new DetalheOpcionalEnvioEmailCobrancaEscritural(sequencialRegistro);
			detalheOpcionalEnvioEmail.AlimentarDetalheOpcionalEnvioEmail(documento);
			return detalheOpcionalEnvioEmail;
		}

		private void MontarTrailler(int sequencialRegistro)
		{
			// The trailer carries nothing but its sequence number.
			this._trailler = new TraillerRemessaCobrancaEscritural(sequencialRegistro);
		}
	}

	/// <summary>
	/// Transporta dados para um registro de detalhe da remessa.
	/// </summary>
	public class TuplaDetalheArquivoRemessaCobranca
	{
		/// <summary>
		/// Input for one document's mandatory detail: the document itself, the bank command and
		/// instruction, the invoice number, real estate identifiers and the instalment position.
		/// </summary>
		public DocumentosReceber Documento;
		public int NumeroNotaSaida;
		public string Comando;
		public InstrucaoBancaria Instrucao;
		public string NomeEmpreendimentoImobiliario;
		public string CodigoQuadraImobiliaria;
		public string CodigoUnidadeImobiliaria;
		public int QuantidadeParcelas;
		public int NumeroParcela;
	}

	/// <summary>
	/// Conterá as tuplas com os possíveis detalhes que serão emitidos para um título obrigatório do arquivo de remessa.
	/// Trata-se de Detalhes Obrigatórios e/ou Detalhes Opcionais.
	/// </summary>
	public class TuplaOpcionaisDetalhesArquivoRemessaCobranca
	{
		/// <summary>
		/// Each field is null when that optional record was not generated, and the writer skips
		/// nulls.
		/// </summary>
		public DetalheOpcionalMultaRemessaCobrancaEscritural detalheMulta;
		public DetalheOpcionalEnvioEmailCobrancaEscritural detalheEnvioEmail;
	}

}
