/*
 * Persistent lookup row for a withdrawal reason, holding one text description, defined as
 * MotivosDesistenciasVendas and keyed by AutoId_Name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Motivo de desistência de um funil (tabela motivosdesistenciasvendas).</summary>
	public class MotivoDesistenciaVenda : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MotivosDesistenciasVendas").Key(AutoId_Name);

		public MotivoDesistenciaVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// MotivosDesistenciasVendas.SelectDescricao selects by this same property name, so both
		/// depend on Descricao_Name.
		/// </summary>
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
