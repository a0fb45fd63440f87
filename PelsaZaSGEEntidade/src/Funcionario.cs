/*
 * Maps an employee record to typed properties. The definition names the company and code fields as
 * its key, and the login is kept as a plain string.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Funcionário de uma empresa; Usuario é o login com que ele entra no sistema (tabela funcionarios).</summary>
	public class Funcionario : BrabevexPersistentObject
	{
		public const string EmpresaFuncionario_Name = "EmpresaFuncionario";
		public const string Codigo_Name = "Codigo";
		public const string Nome_Name = "Nome";
		public const string Usuario_Name = "Usuario";

		/// <summary>
		/// Key receives EmpresaFuncionario and Codigo, in that order. Changing either constant's
		/// string changes the fields the definition names as its key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Funcionarios").Key(EmpresaFuncionario_Name, Codigo_Name);

		public Funcionario(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaFuncionario { get { return GetObject<Empresa>(EmpresaFuncionario_Name); } set { SetObject(EmpresaFuncionario_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		/// <summary>
		/// Usuario is a string, not an object reference. Funcionarios.FilterByUsuario filters on
		/// this same field name.
		/// </summary>
		public string Usuario { get { return GetString(Usuario_Name); } set { SetSProperty(Usuario_Name, value); } }
	}
}
