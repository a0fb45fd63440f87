/*
 * Maps one stored price-band record to typed properties. Each property reads and writes through
 * the base object's accessors, using the matching _Name constant as the field key. A single static
 * definition describes the record for every instance.
 */
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Faixa de preço das unidades de empreendimento de uma empresa (tabela faixasprecounidadeempreendimento).</summary>
	public class FaixaPrecoUnidadeEmpreendimento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string EmpresaPrecificadora_Name = "EmpresaPrecificadora";
		public const string PrecoReferencia_Name = "PrecoReferencia";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FaixasPrecoUnidadeEmpreendimento");

		public FaixaPrecoUnidadeEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// EmpresaPrecificadora goes through GetObject&lt;Empresa&gt; and SetObject, so callers
		/// pass and receive Empresa instances rather than codes.
		/// </summary>
		public Empresa EmpresaPrecificadora { get { return GetObject<Empresa>(EmpresaPrecificadora_Name); } set { SetObject(EmpresaPrecificadora_Name, value); } }
		/// <summary>
		/// PrecoReferencia is a decimal, so money values keep exact base-ten digits.
		/// </summary>
		public decimal PrecoReferencia { get { return GetDecimal(PrecoReferencia_Name); } set { SetSProperty(PrecoReferencia_Name, value); } }
	}
}
