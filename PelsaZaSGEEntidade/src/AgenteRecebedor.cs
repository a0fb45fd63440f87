/*
 * Maps one row of the AgentesRecebedores table to typed properties, each read and written under
 * its own string constant. The company and cash-account links come back as entity objects. The
 * code, the description and the credit days are plain values.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Agente recebedor de uma empresa e sua conta caixa (tabela agentesrecebedores).</summary>
	public class AgenteRecebedor : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string EmpresaAgRecebedor_Name = "EmpresaAgRecebedor";
		public const string ContaAgente_Name = "ContaAgente";
		public const string DiasCredito_Name = "DiasCredito";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// One def is shared by every instance. Reference pairs the company link with Empresa's
		/// Codigo field name, and Key is given the company field first and the code second.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AgentesRecebedores").Reference(EmpresaAgRecebedor_Name, Empresa.Codigo_Name).Key(EmpresaAgRecebedor_Name, Codigo_Name);

		public AgenteRecebedor(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is never read. This static lookup and the Def override both return
		/// the same static def object.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public Empresa EmpresaAgRecebedor { get { return GetObject<Empresa>(EmpresaAgRecebedor_Name); } set { SetObject(EmpresaAgRecebedor_Name, value); } }
		public ContaCaixa ContaAgente { get { return GetObject<ContaCaixa>(ContaAgente_Name); } set { SetObject(ContaAgente_Name, value); } }
		public int DiasCredito { get { return GetInt(DiasCredito_Name); } set { SetSProperty(DiasCredito_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
