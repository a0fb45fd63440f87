/*
 * Maps one stored record that links a DadoAtacadista to a TipoCDComplementar and a decimal
 * Percentual. Each property reads and writes through the inherited Get/Set helpers, using the
 * matching _Name constant as the field key. The static def is shared by every instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Crédito/débito percentual do preço de um dado atacadista (tabela itenscdatacadistas).</summary>
	public class ItensCDAtacadista : BrabevexPersistentObject
	{
		/// <summary>
		/// These strings are the only link between the properties and the stored fields.
		/// ItensCDAtacadistas passes DadoAtacadista_Name to FilterBy, so renaming one means
		/// changing both.
		/// </summary>
		public const string DadoAtacadista_Name = "DadoAtacadista";
		public const string CreditoDebito_Name = "CreditoDebito";
		public const string Percentual_Name = "Percentual";

		/// <summary>
		/// Built once per type, so MetaDef and Def hand every caller this same instance.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensCDAtacadistas");

		public ItensCDAtacadista(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is ignored, and the shared def is returned whatever context is
		/// passed.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DadoAtacadista DadoAtacadista { get { return GetObject<DadoAtacadista>(DadoAtacadista_Name); } set { SetObject(DadoAtacadista_Name, value); } }
		public TipoCDComplementar CreditoDebito { get { return GetObject<TipoCDComplementar>(CreditoDebito_Name); } set { SetObject(CreditoDebito_Name, value); } }
		public decimal Percentual { get { return GetDecimal(Percentual_Name); } set { SetSProperty(Percentual_Name, value); } }
	}
}
