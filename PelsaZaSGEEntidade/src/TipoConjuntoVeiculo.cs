/*
 * Maps a row of TiposConjuntoVeiculo to an object with a code, a description and a two-stage
 * weighing flag, all stored through the base class by field name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de conjunto de veículo; PesagemDuasEtapas exige a segunda tara (tabela tiposconjuntoveiculo).</summary>
	public class TipoConjuntoVeiculo : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string PesagemDuasEtapas_Name = "PesagemDuasEtapas";

		/// <summary>
		/// One definition for every instance, with no Key call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposConjuntoVeiculo");

		public TipoConjuntoVeiculo(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the shared definition whatever thread is passed.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Read with GetBool and written through the same SetSProperty as the text fields.
		/// </summary>
		public bool PesagemDuasEtapas { get { return GetBool(PesagemDuasEtapas_Name); } set { SetSProperty(PesagemDuasEtapas_Name, value); } }
	}
}
