/*
 * Persistent row recording that a funnel passed through a phase. It references the
 * FunilVendaEmpreendimento, the FaseFunilVenda and a Responsavel, and it stamps a date and a time.
 * The date is a DateTime read with GetDate, while the time is kept as a separate string, so the
 * two are read and written independently. The definition makes no Key call.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Passagem de um funil por uma fase (tabela registrosfasesfunisvendas).</summary>
	public class RegistroFaseFunilVenda : BrabevexPersistentObject
	{
		public const string FunilVendaRegistro_Name = "FunilVendaRegistro";
		public const string FaseRegistro_Name = "FaseRegistro";
		public const string ResponsavelRegistro_Name = "ResponsavelRegistro";
		public const string DataRegistro_Name = "DataRegistro";
		public const string HoraRegistro_Name = "HoraRegistro";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RegistrosFasesFunisVendas");

		public RegistroFaseFunilVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public FunilVendaEmpreendimento FunilVendaRegistro { get { return GetObject<FunilVendaEmpreendimento>(FunilVendaRegistro_Name); } set { SetObject(FunilVendaRegistro_Name, value); } }
		public FaseFunilVenda FaseRegistro { get { return GetObject<FaseFunilVenda>(FaseRegistro_Name); } set { SetObject(FaseRegistro_Name, value); } }
		/// <summary>
		/// Responsavel comes from PelsaZa.SGE.Entidade, imported above.
		/// </summary>
		public Responsavel ResponsavelRegistro { get { return GetObject<Responsavel>(ResponsavelRegistro_Name); } set { SetObject(ResponsavelRegistro_Name, value); } }
		public DateTime DataRegistro { get { return GetDate(DataRegistro_Name); } set { SetSProperty(DataRegistro_Name, value); } }
		/// <summary>
		/// A plain string with no format check here, so whatever form writers use is what readers
		/// get back.
		/// </summary>
		public string HoraRegistro { get { return GetString(HoraRegistro_Name); } set { SetSProperty(HoraRegistro_Name, value); } }
	}
}
