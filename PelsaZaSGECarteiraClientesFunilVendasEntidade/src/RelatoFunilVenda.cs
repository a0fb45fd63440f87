/*
 * Persistent row for a free-text report attached to a funnel. It references the
 * FunilVendaEmpreendimento and the Responsavel who wrote it, and it holds the date, the time and
 * the text. The date is a DateTime read via GetDate, while the time and the content are plain
 * strings. The definition makes no Key call.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Relato registrado num funil (tabela relatosfunisvendas).</summary>
	public class RelatoFunilVenda : BrabevexPersistentObject
	{
		public const string FunilRelato_Name = "FunilRelato";
		public const string RelatorResponsavel_Name = "RelatorResponsavel";
		public const string DataRelato_Name = "DataRelato";
		public const string HoraRelato_Name = "HoraRelato";
		public const string ConteudoRelato_Name = "ConteudoRelato";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RelatosFunisVendas");

		public RelatoFunilVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public FunilVendaEmpreendimento FunilRelato { get { return GetObject<FunilVendaEmpreendimento>(FunilRelato_Name); } set { SetObject(FunilRelato_Name, value); } }
		/// <summary>
		/// Responsavel is the type from PelsaZa.SGE.Entidade, the same one that
		/// RegistroFaseFunilVenda uses.
		/// </summary>
		public Responsavel RelatorResponsavel { get { return GetObject<Responsavel>(RelatorResponsavel_Name); } set { SetObject(RelatorResponsavel_Name, value); } }
		public DateTime DataRelato { get { return GetDate(DataRelato_Name); } set { SetSProperty(DataRelato_Name, value); } }
		/// <summary>
		/// The time is stored as text beside DataRelato, split the same way as in
		/// RegistroFaseFunilVenda.
		/// </summary>
		public string HoraRelato { get { return GetString(HoraRelato_Name); } set { SetSProperty(HoraRelato_Name, value); } }
		public string ConteudoRelato { get { return GetString(ConteudoRelato_Name); } set { SetSProperty(ConteudoRelato_Name, value); } }
	}
}
