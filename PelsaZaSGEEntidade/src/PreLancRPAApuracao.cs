/*
 * Maps a pre-posting of results for a RpaLancada: result centre, apuração account, amount and a
 * company filter string, with no history or project field. Its definition ties FiltroEmpresa to
 * Empresa.Codigo_Name through Reference. PreLancsRPAApuracao filters only by the RPA document.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pré-lançamento de apuração de resultados de um RPA (tabela prelancsrpaapuracao).</summary>
	public class PreLancRPAApuracao : BrabevexPersistentObject
	{
		public const string DocumentoApuracao_Name = "DocumentoApuracao";
		public const string CentroApuracao_Name = "CentroApuracao";
		public const string ContaApuracao_Name = "ContaApuracao";
		public const string Valor_Name = "Valor";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";

		/// <summary>
		/// Reference links the string FiltroEmpresa field to the company code key, so the property
		/// stays a string while the definition records what it points at.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PreLancsRPAApuracao").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public PreLancRPAApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public RpaLancada DocumentoApuracao { get { return GetObject<RpaLancada>(DocumentoApuracao_Name); } set { SetObject(DocumentoApuracao_Name, value); } }
		public CentroResultado CentroApuracao { get { return GetObject<CentroResultado>(CentroApuracao_Name); } set { SetObject(CentroApuracao_Name, value); } }
		public ContaDeApuracao ContaApuracao { get { return GetObject<ContaDeApuracao>(ContaApuracao_Name); } set { SetObject(ContaApuracao_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
	}
}
