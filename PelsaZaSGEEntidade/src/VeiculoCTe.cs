/*
 * Link record pairing a Veiculo with a CT-e, with both ends held as object references. The CT-e
 * end is typed NotaFiscalSaida.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Veículo que presta o transporte de um CT-e (grade "Veículos", frm:4062); salvo com a nota (tabela veiculoscte).</summary>
	public class VeiculoCTe : BrabevexPersistentObject
	{
		/// <summary>
		/// These are the only two keys this record stores, so each link row is defined by this pair
		/// alone.
		/// </summary>
		public const string CTe_Name = "CTe";
		public const string VeiculoAssociado_Name = "VeiculoAssociado";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("VeiculosCTe");

		public VeiculoCTe(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalSaida CTe { get { return GetObject<NotaFiscalSaida>(CTe_Name); } set { SetObject(CTe_Name, value); } }
		public Veiculo VeiculoAssociado { get { return GetObject<Veiculo>(VeiculoAssociado_Name); } set { SetObject(VeiculoAssociado_Name, value); } }
	}
}
