/*
 * Persistent entity for a group of units inside a project, bound to one static definition built
 * from "GruposUnidadesEmpreendimento". Two properties link to other entities and two hold text,
 * each read and written through the base class by its _Name key. The GruposUnidadesEmpreendimento
 * collection filters and selects on these same keys.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Quadra/bloco de unidades de um empreendimento (tabela gruposunidadesempreendimento).</summary>
	public class GrupoUnidadesEmpreendimento : BrabevexPersistentObject
	{
		/// <summary>
		/// These constants are the only link between the properties and the collection's FilterBy
		/// and Select calls, so both must use the same string.
		/// </summary>
		public const string Empreendimento_Name = "Empreendimento";
		public const string EtapaLancamento_Name = "EtapaLancamento";
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("GruposUnidadesEmpreendimento");

		public GrupoUnidadesEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread and returns the shared static definition, the same one Def exposes.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empreendimento Empreendimento { get { return GetObject<Empreendimento>(Empreendimento_Name); } set { SetObject(Empreendimento_Name, value); } }
		/// <summary>
		/// Holds a separate link from Empreendimento, so the group can be filtered by either one
		/// independently.
		/// </summary>
		public EtapaLancamentoEmpreendimento EtapaLancamento { get { return GetObject<EtapaLancamentoEmpreendimento>(EtapaLancamento_Name); } set { SetObject(EtapaLancamento_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
