/*
 * Persistent lookup row with a single text description, defined as MoradiasAtuaisVendas and keyed
 * by AutoId_Name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Moradia atual do interessado (tabela moradiasatuaisvendas).</summary>
	public class MoradiaAtualVenda : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MoradiasAtuaisVendas").Key(AutoId_Name);

		public MoradiaAtualVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The getter and the setter both go through Descricao_Name, so the stored name lives in
		/// that one constant.
		/// </summary>
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
