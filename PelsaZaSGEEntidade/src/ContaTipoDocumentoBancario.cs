/*
 * Holds how a bank document type is posted for a company: a company filter string, a standardized
 * history reference and a history complement text. Each is reached through the base accessors
 * keyed by the *_Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Contabilização de um tipo de documento bancário numa empresa: histórico e seus complementos (tabela contastiposdocumentosbancarios).</summary>
	public class ContaTipoDocumentoBancario : BrabevexPersistentObject
	{
		public const string FiltroEmpresaNormal_Name = "FiltroEmpresaNormal";
		public const string Historico_Name = "Historico";
		public const string ComplementoHistorico_Name = "ComplementoHistorico";

		/// <summary>
		/// One static definition shared by all instances. MetaDef ignores the thread passed in.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasTiposDocumentosBancarios");

		public ContaTipoDocumentoBancario(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string FiltroEmpresaNormal { get { return GetString(FiltroEmpresaNormal_Name); } set { SetSProperty(FiltroEmpresaNormal_Name, value); } }
		public HistoricoPadronizado Historico { get { return GetObject<HistoricoPadronizado>(Historico_Name); } set { SetObject(Historico_Name, value); } }
		/// <summary>
		/// ComplementoHistorico is free text stored beside the Historico reference.
		/// </summary>
		public string ComplementoHistorico { get { return GetString(ComplementoHistorico_Name); } set { SetSProperty(ComplementoHistorico_Name, value); } }
	}
}
