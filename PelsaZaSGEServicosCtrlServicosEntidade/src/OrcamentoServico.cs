/*
 * Holds a service budget header under the definition "OrcamentosServicos": a Cliente reference and
 * a DateTime date. ImpostoOrcamento points to it through its Orcamento field, and the tax rows are
 * reached by filtering ImpostosOrcamento on that field, not through any property here.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Orçamento de serviços de um cliente (tabela orcamentosservicos).</summary>
	public class OrcamentoServico : BrabevexPersistentObject
	{
		public const string Cliente_Name = "Cliente";
		public const string Data_Name = "Data";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OrcamentosServicos");

		public OrcamentoServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Cliente Cliente { get { return GetObject<Cliente>(Cliente_Name); } set { SetObject(Cliente_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
	}
}
