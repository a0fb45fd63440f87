/*
 * Holds how a complementary credit/debit type is posted in an accounting company. It keeps one
 * standardized history and complement pair, plus a second pair (HiscoricoCr, ComplementoCR). Each
 * value is read and written through the base accessors under its *_Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Contabilização de um tipo de crédito/débito complementar numa empresa contábil: históricos de contas a pagar e a receber (tabela contastiposcdempresas).</summary>
	public class ContaTipoCDEmpresa : BrabevexPersistentObject
	{
		public const string EmpresaClassificante_Name = "EmpresaClassificante";
		public const string Historico_Name = "Historico";
		public const string Complemento_Name = "Complemento";
		/// <summary>
		/// This string is the name the HiscoricoCr property reads and writes, so it must match the
		/// stored field name exactly.
		/// </summary>
		public const string HiscoricoCr_Name = "HiscoricoCr";
		public const string ComplementoCR_Name = "ComplementoCR";

		/// <summary>
		/// Shared static definition returned by MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasTiposCDEmpresas");

		public ContaTipoCDEmpresa(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public EmpresaContabil EmpresaClassificante { get { return GetObject<EmpresaContabil>(EmpresaClassificante_Name); } set { SetObject(EmpresaClassificante_Name, value); } }
		public HistoricoPadronizado Historico { get { return GetObject<HistoricoPadronizado>(Historico_Name); } set { SetObject(Historico_Name, value); } }
		public string Complemento { get { return GetString(Complemento_Name); } set { SetSProperty(Complemento_Name, value); } }
		/// <summary>
		/// HiscoricoCr and Historico are both HistoricoPadronizado references but are stored
		/// separately, and each has its own complement string.
		/// </summary>
		public HistoricoPadronizado HiscoricoCr { get { return GetObject<HistoricoPadronizado>(HiscoricoCr_Name); } set { SetObject(HiscoricoCr_Name, value); } }
		public string ComplementoCR { get { return GetString(ComplementoCR_Name); } set { SetSProperty(ComplementoCR_Name, value); } }
	}
}
