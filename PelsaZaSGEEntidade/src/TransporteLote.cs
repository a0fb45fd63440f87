/*
 * Maps a record of the TransportesLote definition to typed properties: a reference to the
 * LoteProducao it belongs to, a date, a port and a decimal quantity. Object references go through
 * GetObject and SetObject and scalar values through SetSProperty, each keyed by the _Name
 * constants, with one static def shared by all instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Embarque de uma quantidade do lote num porto (grade "Embarques" de FrmLoteProducao; tabela transporteslote).</summary>
	public class TransporteLote : BrabevexPersistentObject
	{
		public const string LoteTransportado_Name = "LoteTransportado";
		public const string DataTransporte_Name = "DataTransporte";
		public const string PortoTransporte_Name = "PortoTransporte";
		public const string QuantidadeTransportada_Name = "QuantidadeTransportada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TransportesLote");

		public TransporteLote(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The owning lot is held as an object reference, not a code, and is written with
		/// SetObject.
		/// </summary>
		public LoteProducao LoteTransportado { get { return GetObject<LoteProducao>(LoteTransportado_Name); } set { SetObject(LoteTransportado_Name, value); } }
		public DateTime DataTransporte { get { return GetDate(DataTransporte_Name); } set { SetSProperty(DataTransporte_Name, value); } }
		/// <summary>
		/// The port is typed as the Municipio entity from the OfficeManager namespace, named in
		/// full here.
		/// </summary>
		public PelsaZa.OfficeManager.Entidade.Municipio PortoTransporte { get { return GetObject<PelsaZa.OfficeManager.Entidade.Municipio>(PortoTransporte_Name); } set { SetObject(PortoTransporte_Name, value); } }
		/// <summary>
		/// The quantity is a plain decimal; this class does not check it against the lot's own
		/// totals.
		/// </summary>
		public decimal QuantidadeTransportada { get { return GetDecimal(QuantidadeTransportada_Name); } set { SetSProperty(QuantidadeTransportada_Name, value); } }
	}
}
