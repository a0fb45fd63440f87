/*
 * Maps a sales-form record for a development's units to typed properties. Each getter and setter
 * goes through the base object using its _Name constant, and one static definition is shared by
 * all instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Formulário de venda de unidades de um empreendimento (tabela formulariosvendasunidades).</summary>
	public class FormularioVendaUnidade : BrabevexPersistentObject
	{
		public const string Empreendimento_Name = "Empreendimento";
		public const string Numero_Name = "Numero";
		public const string Corretor_Name = "Corretor";
		public const string DataEntrega_Name = "DataEntrega";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FormulariosVendasUnidades");

		public FormularioVendaUnidade(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empreendimento Empreendimento { get { return GetObject<Empreendimento>(Empreendimento_Name); } set { SetObject(Empreendimento_Name, value); } }
		/// <summary>
		/// Numero is an int, unlike the short counters in sibling records, so it is not capped at
		/// 32767.
		/// </summary>
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// Corretor holds an AgenteComercial reference and is read and written through GetObject
		/// and SetObject like Empreendimento.
		/// </summary>
		public AgenteComercial Corretor { get { return GetObject<AgenteComercial>(Corretor_Name); } set { SetObject(Corretor_Name, value); } }
		public DateTime DataEntrega { get { return GetDate(DataEntrega_Name); } set { SetSProperty(DataEntrega_Name, value); } }
	}
}
