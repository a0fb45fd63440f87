/*
 * Persistent origin record holding a company string, a validity period given by two dates, and the
 * CentroResultado and ContaDeApuracao it starts from. DestinoRateio rows reference it through
 * their Origem property, and each row adds a destination center, a destination account and a
 * share. OrigensRateios filters on the two validity dates.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Origem (conta e centro) de um rateio vigente (tabela origensrateios).</summary>
	public class OrigemRateio : BrabevexPersistentObject
	{
		public const string EmpresaOrigem_Name = "EmpresaOrigem";
		public const string DataInicialVigencia_Name = "DataInicialVigencia";
		public const string DataFinalVigencia_Name = "DataFinalVigencia";
		public const string CentroOrigem_Name = "CentroOrigem";
		public const string ContaOrigem_Name = "ContaOrigem";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OrigensRateios");

		public OrigemRateio(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The company is stored as a string, not as an Empresa reference as in the parameter
		/// entities.
		/// </summary>
		public string EmpresaOrigem { get { return GetString(EmpresaOrigem_Name); } set { SetSProperty(EmpresaOrigem_Name, value); } }
		/// <summary>
		/// Both bounds are filterable through OrigensRateios, under DataInicialVigencia_Name and
		/// DataFinalVigencia_Name.
		/// </summary>
		public DateTime DataInicialVigencia { get { return GetDate(DataInicialVigencia_Name); } set { SetSProperty(DataInicialVigencia_Name, value); } }
		public DateTime DataFinalVigencia { get { return GetDate(DataFinalVigencia_Name); } set { SetSProperty(DataFinalVigencia_Name, value); } }
		public CentroResultado CentroOrigem { get { return GetObject<CentroResultado>(CentroOrigem_Name); } set { SetObject(CentroOrigem_Name, value); } }
		public ContaDeApuracao ContaOrigem { get { return GetObject<ContaDeApuracao>(ContaOrigem_Name); } set { SetObject(ContaOrigem_Name, value); } }
	}
}
