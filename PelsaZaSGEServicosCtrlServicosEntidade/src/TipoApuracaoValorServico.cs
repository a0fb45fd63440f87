/*
 * Gives typed access to a way of working out service values. It holds a code, a description and
 * three flags. TiposApuracoesValoresServicos selects on the CobrarDocCP and CobrarTaxaCP flags by
 * their name constants. All instances share one static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Forma de apuração do valor dos serviços de um ajuste: cobra documentos e/ou taxa de contas a pagar (tabela tiposapuracoesvaloresservicos).</summary>
	public class TipoApuracaoValorServico : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string CobrarDocCP_Name = "CobrarDocCP";
		public const string CobrarTaxaCP_Name = "CobrarTaxaCP";
		public const string CobrarOSs_Name = "CobrarOSs";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposApuracoesValoresServicos");

		public TipoApuracaoValorServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Each flag reads through GetBool and is stored under its own key, so any combination of
		/// the three can be set.
		/// </summary>
		public bool CobrarDocCP { get { return GetBool(CobrarDocCP_Name); } set { SetSProperty(CobrarDocCP_Name, value); } }
		public bool CobrarTaxaCP { get { return GetBool(CobrarTaxaCP_Name); } set { SetSProperty(CobrarTaxaCP_Name, value); } }
		/// <summary>
		/// CobrarOSs has no matching select in TiposApuracoesValoresServicos; only the other two
		/// flags do.
		/// </summary>
		public bool CobrarOSs { get { return GetBool(CobrarOSs_Name); } set { SetSProperty(CobrarOSs_Name, value); } }
		/// <summary>
		/// AutoID forwards to the base AutoId under this spelling.
		/// </summary>
		public int AutoID { get { return AutoId; } set { AutoId = value; } }
	}
}
