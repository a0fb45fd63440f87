/*
 * Maps one row of the "ParametrosInternos" persistence definition to three text properties: a
 * parameter name, a company filter and a value. They go through the base class's GetString and
 * SetSProperty. ParametrosInternos offers a filter on each of the three, and MetaDef and Def share
 * one static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Parâmetro interno do sistema por empresa (tabela parametrosinternos).</summary>
	public class ParametroInterno : BrabevexPersistentObject
	{
		public const string NomeParametro_Name = "NomeParametro";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string Valor_Name = "Valor";
		/// <summary>
		/// Fixed strings with an NFE_ prefix. Unlike the _Name constants, no property of this class
		/// passes them to the base getters or setters.
		/// </summary>
		public const string NFE_ENDERECO_EMAIL = "NFeEnderecoEmail";
		public const string NFE_SENHA_EMAIL = "NFeSenhaEmail";
		public const string NFE_SMTP = "NFeSMTP";
		public const string NFE_URL_BACKUP = "NFeURLBackup";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParametrosInternos");

		public ParametroInterno(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string NomeParametro { get { return GetString(NomeParametro_Name); } set { SetSProperty(NomeParametro_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public string Valor { get { return GetString(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
