/*
 * Persistent mapping that ties an external code string to a PlanoContasApuracao and carries a bool
 * flag named Orcado. ItemMapeamentoExternoContasApuracao rows point back to it through their
 * Mapeamento reference, and each row gives a ContaDeApuracao with a percentage. The plan and code
 * name constants are the keys used by the MapamentosExternosContasApuracao filters.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Código externo de um plano de apuração (tabela mapamentosexternoscontasapuracao).</summary>
	public class MapeamentoExternoContasApuracao : BrabevexPersistentObject
	{
		public const string PlanoContas_Name = "PlanoContas";
		public const string CodigoExterno_Name = "CodigoExterno";
		public const string Orcado_Name = "Orcado";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MapamentosExternosContasApuracao");

		public MapeamentoExternoContasApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context is ignored; the call returns the shared static definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PlanoContasApuracao PlanoContas { get { return GetObject<PlanoContasApuracao>(PlanoContas_Name); } set { SetObject(PlanoContas_Name, value); } }
		public string CodigoExterno { get { return GetString(CodigoExterno_Name); } set { SetSProperty(CodigoExterno_Name, value); } }
		public bool Orcado { get { return GetBool(Orcado_Name); } set { SetSProperty(Orcado_Name, value); } }
	}
}
