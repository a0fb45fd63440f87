/*
 * Sums the SaldoAdiantamento of commitments for one creditor. The TiposDocumentos, Credores and
 * Documentos collections are not loaded. They are chained as filters: advance document types, the
 * given AutoId, the session's current company and non-cancelled documents. Compromissos then loads
 * one aggregate row.
 */
namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
	using System;

	using System.Data.Common;

	using Brabevex.Server;
	using Brabevex.Server.Persistence;
	using Brabevex.Server.Persistence.Sql;
	using Brabevex.Server.Control;

	using Brabevex.Context;


	using PelsaZa.SGE.Entidade;

	public class ControleAdiantamento : BrabevexControlSv
	{
		private const string PACOTE_MENSAGENS_ERRO = "ControleContasPagar";

		public ControleAdiantamento( BrabevexPersistenceBroker brabevexPbk ) : base( brabevexPbk )
		{
		}

		public decimal CalcularSaldoAdiantamentoCredor(int idCredor) 
		{
			TiposDocumentos colecaoTiposDocumentos = new TiposDocumentos(brabevexPb);
			colecaoTiposDocumentos.FilterByAdiantamentoTipoDocumento(true);

			Credores colecaoCredor = new Credores(brabevexPb);
			colecaoCredor.FilterByAutoId(idCredor);

			Documentos colecaoDocumentos = new Documentos(brabevexPb);
			colecaoDocumentos.FilterByTipoDocDocumento(colecaoTiposDocumentos);
			// The company filter value comes from the session's CustomValue "EmpresaCorrente", so
			// the session must be a BrabevexSessionContext holding that key.
			colecaoDocumentos.FilterByFiltroEmpresa(((BrabevexSessionContext) this.Thread.Session).CustomValue["EmpresaCorrente"]);
			colecaoDocumentos.FilterByCredorDocumento(colecaoCredor);
			colecaoDocumentos.FilterByCancelado(false);

			Compromissos compromissos = new Compromissos(brabevexPb);
			compromissos.FilterByDocumentoCompromisso(colecaoDocumentos);
			// The SUM is aliased "saldo", and that alias is the property name read back after
			// LoadSet.
			compromissos.BrabevexSelect(Compromisso.SaldoAdiantamento_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, "saldo");

			compromissos.LoadSet();
			// Stays 0 when the load returns no row.
			decimal saldo = new decimal(0);
			if(compromissos.HasObjects)
			{
				saldo = Convert.ToDecimal(compromissos.CurrentObject.GetSProperty("saldo"));
			}

			return saldo;
		}
	}
}
