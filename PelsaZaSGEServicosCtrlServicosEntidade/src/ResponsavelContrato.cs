/*
 * Assigns a Responsavel to a Contrato together with a Funcao, under the definition
 * "ResponsaveisContrato". All three properties are references read and written through GetObject
 * and SetObject by their field-name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Responsável por um contrato, com o seu cargo (tabela responsaveiscontrato).</summary>
	public class ResponsavelContrato : BrabevexPersistentObject
	{
		public const string Contrato_Name = "Contrato";
		public const string Responsavel_Name = "Responsavel";
		public const string Cargo_Name = "Cargo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ResponsaveisContrato");

		public ResponsavelContrato(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Contrato Contrato { get { return GetObject<Contrato>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		public Responsavel Responsavel { get { return GetObject<Responsavel>(Responsavel_Name); } set { SetObject(Responsavel_Name, value); } }
		/// <summary>
		/// The field is named Cargo but holds a Funcao, so code reading it by name must use
		/// "Cargo".
		/// </summary>
		public Funcao Cargo { get { return GetObject<Funcao>(Cargo_Name); } set { SetObject(Cargo_Name, value); } }
	}
}
