/*
 * Stores one cargo insurance line that belongs to a CT-e. The owning document is an object
 * reference, and the responsible party, the insurer and the policy are plain strings, all read and
 * written through the base class under the name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Seguro da carga de um CT-e (grade "Seguros da Carga", frm:4064); salvo com a nota (tabela seguroscargacte).</summary>
	public class SeguroCargaCTe : BrabevexPersistentObject
	{
		public const string CTe_Name = "CTe";
		public const string Responsavel_Name = "Responsavel";
		public const string Seguradora_Name = "Seguradora";
		public const string Apolice_Name = "Apolice";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SegurosCargaCTe");

		public SeguroCargaCTe(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Typed as NotaFiscalSaida, so any outbound invoice object can be assigned. Nothing in
		/// this class checks that the assigned note is a CT-e.
		/// </summary>
		public NotaFiscalSaida CTe { get { return GetObject<NotaFiscalSaida>(CTe_Name); } set { SetObject(CTe_Name, value); } }
		/// <summary>
		/// These three values are free strings with no length or format check here.
		/// </summary>
		public string Responsavel { get { return GetString(Responsavel_Name); } set { SetSProperty(Responsavel_Name, value); } }
		public string Seguradora { get { return GetString(Seguradora_Name); } set { SetSProperty(Seguradora_Name, value); } }
		public string Apolice { get { return GetString(Apolice_Name); } set { SetSProperty(Apolice_Name, value); } }
	}
}
