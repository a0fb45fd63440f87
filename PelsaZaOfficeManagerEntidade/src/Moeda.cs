/*
 * Maps one row of the "Moedas" persistence definition to typed properties: five text fields and
 * the boolean Estrangeira. Each is read and written through the base class by its _Name constant.
 * MetaDef ignores its thread argument and, like Def, returns the one static definition, so all
 * instances share it.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Moeda (tabela moedas); TipoValor C = valor da cotação, DiarioMensal D = diária.</summary>
	public class Moeda : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Nome_Name = "Nome";
		public const string TipoValor_Name = "TipoValor";
		public const string DiarioMensal_Name = "DiarioMensal";
		public const string Estrangeira_Name = "Estrangeira";
		public const string TipoMoeda_Name = "TipoMoeda";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Moedas");

		public Moeda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		public string TipoValor { get { return GetString(TipoValor_Name); } set { SetSProperty(TipoValor_Name, value); } }
		public string DiarioMensal { get { return GetString(DiarioMensal_Name); } set { SetSProperty(DiarioMensal_Name, value); } }
		/// <summary>
		/// Read through GetBool but written through the same SetSProperty as the text fields.
		/// Moedas.SelectEstrangeira works on this field.
		/// </summary>
		public bool Estrangeira { get { return GetBool(Estrangeira_Name); } set { SetSProperty(Estrangeira_Name, value); } }
		public string TipoMoeda { get { return GetString(TipoMoeda_Name); } set { SetSProperty(TipoMoeda_Name, value); } }
	}
}
