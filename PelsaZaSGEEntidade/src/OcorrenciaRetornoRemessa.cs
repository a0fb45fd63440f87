/*
 * Persistent entity that maps one row of the OcorrenciasRetornoRemessa definition to typed
 * properties. Each property reads or writes a named field through the base class accessors, and
 * Banco is a linked object rather than a scalar. The static def is built once for the type and is
 * returned both by MetaDef and by the Def override.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ocorrência de retorno de remessa de um banco; Baixa = liquida o pagamento, Sucesso = sem erro (tabela ocorrenciasretornoremessa).</summary>
	public class OcorrenciaRetornoRemessa : BrabevexPersistentObject
	{
		/// <summary>
		/// Field names passed to the base accessors below and to the FilterBy helpers in
		/// OcorrenciasRetornoRemessa; a property reads whichever field its constant names.
		/// </summary>
		public const string Banco_Name = "Banco";
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Sucesso_Name = "Sucesso";
		public const string Baixa_Name = "Baixa";

		/// <summary>
		/// One definition shared by every instance; MetaDef ignores its thread argument and returns
		/// this same object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OcorrenciasRetornoRemessa");

		public OcorrenciaRetornoRemessa(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Banco goes through GetObject and SetObject, so it holds a Banco reference rather than a
		/// code.
		/// </summary>
		public Banco Banco { get { return GetObject<Banco>(Banco_Name); } set { SetObject(Banco_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public bool Sucesso { get { return GetBool(Sucesso_Name); } set { SetSProperty(Sucesso_Name, value); } }
		public bool Baixa { get { return GetBool(Baixa_Name); } set { SetSProperty(Baixa_Name, value); } }
	}
}
