using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Cliente: uma pessoa numa empresa (tabela clientes).</summary>
	public class Cliente : BrabevexPersistentObject
	{
		public const string PessoaCliente_Name = "PessoaCliente";
		public const string EmpresaCliente_Name = "EmpresaCliente";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Clientes").Reference(EmpresaCliente_Name, Empresa.Codigo_Name);

		public Cliente(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Pessoa PessoaCliente { get { return GetObject<Pessoa>(PessoaCliente_Name); } set { SetObject(PessoaCliente_Name, value); } }
		public Empresa EmpresaCliente { get { return GetObject<Empresa>(EmpresaCliente_Name); } set { SetObject(EmpresaCliente_Name, value); } }
	}
}
