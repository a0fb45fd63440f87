/*
 * Maps one PlanilhasProjetos row to a description and the result centre it corresponds to; both go
 * through the persistence base under their _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CustoOrcamento.Entidade
{
	/// <summary>Planilha de orçamento de um projeto (tabela planilhasprojetos).</summary>
	public class PlanilhaProjeto : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";
		public const string CentroResultadoCorrespondente_Name = "CentroResultadoCorrespondente";

		/// <summary>
		/// Shared by all instances; it declares no key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PlanilhasProjetos");

		public PlanilhaProjeto(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Holds a reference to a CentroResultado, stored with SetObject and loaded with GetObject
		/// rather than kept as a plain value.
		/// </summary>
		public CentroResultado CentroResultadoCorrespondente { get { return GetObject<CentroResultado>(CentroResultadoCorrespondente_Name); } set { SetObject(CentroResultadoCorrespondente_Name, value); } }
	}
}
