/*
 * Answers the renegotiation screen's remote calls and applies its confirmation. ProcessOperation
 * maps each operation name to a helper, and that helper loads the document or the company
 * configuration again on every call. Process reads the filter fields and passes them to
 * Renegociar. Renegociar rejects an empty date or a settled document before it edits, moves both
 * dates, adds the charges and saves, in that order. No state is kept between calls apart from the
 * persistence broker.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>
	/// Server side of ActRenegociacaoVencimento: moves a receivable document's forecast date (DataPrevista, and DataQuitacao, the date 034
	/// names "Data de Quitação, ou Data Prevista" and that 045's remittance writes as its due date) to the new date typed and
	/// adds the late interest and fine the screen computed (unless waived) to its renegotiated amount. The charges come from the current
	/// company's ConfiguracaoCarteiraClientes; operations give the document's values, the charges, its remittance (bordero) link.
	/// </summary>
	public class ActRenegociacaoVencimentoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActRenegociacaoVencimentoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Parameters are read only when a BrabevexPar table with at least one row arrives.
			// Otherwise pars stays null and Id returns 0, so document operations stop in Documento
			// with "Informe o documento.".
			DataRow pars = parameters != null && parameters.Tables.Contains("BrabevexPar") && parameters.Tables["BrabevexPar"].Rows.Count > 0
				? BrabevexRemoteMethod.GetParameters(parameters, brabevexThread) : null;
			object valor;
			switch (methodName)
			{
				case "ValidacaoStatusDocumento2549": valor = ValidacaoStatusDocumento(Id(pars, "idDocumento")); break;
				case "RecuperarValorAtual2554": valor = ValorAtual(Documento(Id(pars, "iddoc"))); break;
				case "RecuperarDataVencimentoAtual2555": valor = Documento(Id(pars, "iddoc")).DataVencimentoDocumento; break;
				case "RecuperarDataPrevistaAtual2556": valor = Documento(Id(pars, "iddoc")).DataPrevista; break;
				// Both percentages are returned as stored, without the ×100 that
				// ParametrosConfiguracao applies for the group screen.
				case "RecuperarPercJurosCarteira2550": valor = Configuracao().PercentualJurosDia; break;
				case "RecuperarPercMultaAtraso2551": valor = Configuracao().PercentualMultaAtraso; break;
				case "RecuperarNumeroDiasRenegociacao2552": valor = NumeroDiasRenegociacao(Convert.ToString(pars["parametro"])); break;
				case "LigadoBordero2589": valor = Documento(Id(pars, "iddoc")).FiltroBordero != null; break;
				case "RecuperarNumeroBordero2591":
					BorderoRemessa bordero = Documento(Id(pars, "iddoc")).FiltroBordero;
					// An unlinked document yields an empty string rather than null.
					valor = bordero == null ? "" : bordero.NumeroBordero;
					break;
				case "RemoveDocumentoBordero2590": valor = RemoverDoBordero(Id(pars, "idDocumento")); break;
				case "VerificaCodigoUsuarioLiberado2587": valor = UsuarioLiberado(Convert.ToString(pars["usuario"])); break;
				// Any name not handled here goes to the generic data-entry operations.
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>The document's current value and dates (VALORATUAL, DATAVENCIMENTO, DATAPREVISTA) as a BrabevexHashTable text; a document that owes
		/// nothing more is refused.</summary>
		public string ValidacaoStatusDocumento(int idDocumento)
		{
			DocumentosReceber documento = Documento(idDocumento);
			// With TotalaReceber 100, renegotiated 5 and received 105, ValorAtual is 0 and the
			// call throws; with 60 received it is 45 and passes.
			if (ValorAtual(documento) <= 0m)
				throw new InvalidOperationException("O documento " + documento.NumeroDocumento + " já está quitado.");
			BrabevexHashTable valores = new BrabevexHashTable();
			valores["VALORATUAL"] = ValorAtual(documento);
			valores["DATAVENCIMENTO"] = documento.DataVencimentoDocumento;
			// A forecast never set (DateTime.MinValue) is reported as the due date.
			valores["DATAPREVISTA"] = documento.DataPrevista > DateTime.MinValue ? documento.DataPrevista : documento.DataVencimentoDocumento;
			return valores.ToString();
		}

		/// <summary>Grace days: J before interest, M before the fine, R within which a renegotiation carries no charges.</summary>
		public short NumeroDiasRenegociacao(string parametro)
		{
			ConfiguracaoCarteiraClientes configuracao = Configuracao();
			// Any other text, including null, selects the no-charge days.
			return parametro == "J" ? configuracao.DiasCarenciaJuros : parametro == "M" ? configuracao.DiasCarenciaMulta : configuracao.DiasRenegociacaoSemEncargos;
		}

		public bool UsuarioLiberado(string usuario)
		{
			// Blank entries are skipped, and the comparison is trimmed and case-insensitive: the
			// list "A01, b02" accepts "B02". A null user compares as "", which never matches
			// because empty entries are skipped.
			foreach (string liberado in Configuracao().UsuariosDispensaEncargos.Split(','))
				if (liberado.Trim().Length > 0 && string.Equals(liberado.Trim(), (usuario ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
					return true;
			return false;
		}

		public bool RemoverDoBordero(int idDocumento)
		{
			DocumentosReceber documento = Documento(idDocumento);
			// A document with no remittance link is left untouched and false is returned.
			if (documento.FiltroBordero == null)
				return false;
			documento.Edit();
			// The status is set back to pending while the record is open for editing, before the
			// link is cleared and both are saved together.
			documento.AlterarStatusParaPendente();
			documento.FiltroBordero = null;
			documento.Update();
			return true;
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// Either flag waives both charges. Marcado treats null, DBNull and "" as unchecked.
			bool dispensa = Marcado(pars["NGerarMultaJuros"]) || Marcado(pars["Parzerarmultajuro"]);
			// A missing Documento becomes 0 and fails in Documento; an empty NovaPrevisao becomes
			// MinValue and fails in Renegociar.
			return Renegociar(Convert.ToInt32(pars["Documento"] ?? 0), Data(pars["NovaPrevisao"]), dispensa ? 0m : Valor(pars["Juros"]), dispensa ? 0m : Valor(pars["Multa"]));
		}

		public DataSet Renegociar(int idDocumento, DateTime novaPrevisao, decimal juros, decimal multa)
		{
			// The date is checked before anything is loaded.
			if (novaPrevisao == DateTime.MinValue)
				throw new ArgumentException("Informe a nova previsão.");
			DocumentosReceber documento = Documento(idDocumento);
			// Its returned text is discarded; the call is made only for the exception it throws on
			// a document already settled.
			ValidacaoStatusDocumento(idDocumento);
			documento.Edit();
			documento.DataPrevista = novaPrevisao;
			documento.DataQuitacao = novaPrevisao;
			// Charges add to earlier renegotiations: an earlier 10 plus juros 2.50 and multa 3
			// gives 15.50.
			documento.TotalaReceberRenegociado = documento.TotalaReceberRenegociado + juros + multa;
			documento.Update();
			DataTable tabela = new DataTable("Resultado");
			tabela.Columns.Add("Documento", typeof(string));
			tabela.Columns.Add("DataPrevista", typeof(DateTime));
			tabela.Columns.Add("ValorAtual", typeof(decimal));
			// ValorAtual is computed after the update, so the returned value already includes the
			// new charges.
			tabela.Rows.Add(documento.NumeroDocumento, novaPrevisao, ValorAtual(documento));
			DataSet retorno = new DataSet("Resultado");
			retorno.Tables.Add(tabela);
			return retorno;
		}

		private static decimal ValorAtual(DocumentosReceber documento)
		{
			// Example: TotalaReceber 200 + renegotiated 15.50 − received 50 = 165.50.
			return documento.TotalaReceber + documento.TotalaReceberRenegociado - documento.TotalPrincipalRecebido;
		}

		private DocumentosReceber Documento(int id)
		{
			// Rejects the 0 that Id returns for an absent parameter before any load is attempted.
			if (id <= 0)
				throw new ArgumentException("Informe o documento.");
			DocumentosReceber documento = new DocumentosReceber(brabevexPb);
			documento.Load(id);
			return documento;
		}

		/// <summary>The current company's portfolio configuration (an empty one, no charges, when it has none).</summary>
		private ConfiguracaoCarteiraClientes Configuracao()
		{
			ConfiguracaoCarteiraClientes configuracao = new ConfiguracaoCarteiraClientes(brabevexPb);
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				return configuracao;
			ConfiguracoesCarteirasClientes lista = new ConfiguracoesCarteirasClientes(brabevexPb);
			lista.FilterByEmpresaConfigurada(empresa);
			lista.LoadSet();
			// Only the first loaded configuration is used.
			foreach (ConfiguracaoCarteiraClientes item in lista)
				return item;
			return configuracao;
		}

		private static int Id(DataRow pars, string nome)
		{
			// A null row, an absent column or DBNull all give 0.
			return pars == null || !pars.Table.Columns.Contains(nome) || pars[nome] == DBNull.Value ? 0 : Convert.ToInt32(pars[nome]);
		}

		private static bool Marcado(object valor)
		{
			// Convert.ToBoolean accepts booleans and the texts "True"/"False" in any case; other
			// text throws FormatException.
			return valor != null && valor != DBNull.Value && Convert.ToString(valor).Length > 0 && Convert.ToBoolean(valor);
		}

		private static decimal Valor(object valor)
		{
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? 0m : Convert.ToDecimal(valor);
		}

		private static DateTime Data(object valor)
		{
			// The time part is dropped, so the document gets a pure date.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
