/*
 * Maps a row of TiposAvariaVeiculoConcessionaria to an avaria type with a code, a description and
 * a reference to the part it applies to.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Tipo de avaria possível numa parte do veículo (tabela tiposavariaveiculoconcessionaria).</summary>
	public class TipoAvariaVeiculoConcessionaria : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string ParteVeiculo_Name = "ParteVeiculo";

		/// <summary>
		/// Keyed on Codigo alone, so a code is unique across all parts, not per part.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposAvariaVeiculoConcessionaria").Key(Codigo_Name);

		public TipoAvariaVeiculoConcessionaria(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Reference to the ParteVeiculoConcessionaria this type belongs to, read and written
		/// through GetObject/SetObject.
		/// </summary>
		public ParteVeiculoConcessionaria ParteVeiculo { get { return GetObject<ParteVeiculoConcessionaria>(ParteVeiculo_Name); } set { SetObject(ParteVeiculo_Name, value); } }
	}
}
