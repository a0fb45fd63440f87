/*
 * Records one lubrication entry in a control entry. It links to the entry and to the lubricant
 * used, and stores the quantity as a decimal. All three values go through the base class under the
 * name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lubrificação lançada num apontamento de controle (tabela servicoslubrificacaoapontados; grade "Lubrificacoes" de 092).</summary>
	public class ServicoLubrificacaoApontado : BrabevexPersistentObject
	{
		public const string Apontamento_Name = "Apontamento";
		public const string LubrificanteUtilizado_Name = "LubrificanteUtilizado";
		public const string Quantidade_Name = "Quantidade";

		/// <summary>
		/// Shared by every instance. No key is declared, so nothing here stops two lines from
		/// naming the same lubricant in one entry.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ServicosLubrificacaoApontados");

		public ServicoLubrificacaoApontado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ApontamentoDeControle Apontamento { get { return GetObject<ApontamentoDeControle>(Apontamento_Name); } set { SetObject(Apontamento_Name, value); } }
		public Lubrificante LubrificanteUtilizado { get { return GetObject<Lubrificante>(LubrificanteUtilizado_Name); } set { SetObject(LubrificanteUtilizado_Name, value); } }
		/// <summary>
		/// Stored exactly as set, with no unit kept alongside it and no sign or range check in this
		/// class.
		/// </summary>
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
	}
}
