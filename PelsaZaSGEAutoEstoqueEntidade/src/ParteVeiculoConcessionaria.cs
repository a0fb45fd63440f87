/*
 * Maps a row of PartesVeiculoConcessionaria to a part with a code, a description and a boolean,
 * each a plain field read and written by name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Parte do veículo verificada no check-in; VerificacaoPadrao: entra na lista de verificações de todo check-in (tabela partesveiculoconcessionaria).</summary>
	public class ParteVeiculoConcessionaria : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string VerificacaoPadrao_Name = "VerificacaoPadrao";

		/// <summary>
		/// Keyed on the Codigo string, so each part is identified by its code alone.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PartesVeiculoConcessionaria").Key(Codigo_Name);

		public ParteVeiculoConcessionaria(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Stored as a plain boolean; no logic in this class acts on it.
		/// </summary>
		public bool VerificacaoPadrao { get { return GetBool(VerificacaoPadrao_Name); } set { SetSProperty(VerificacaoPadrao_Name, value); } }
	}
}
