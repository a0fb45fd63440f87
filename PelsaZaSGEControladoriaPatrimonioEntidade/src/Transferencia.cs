/*
 * Persistent transfer of one asset, on a date, to a destination conta patrimonial, centro de
 * resultado and setor. Each row holds only the destination, so an asset's history is its list of
 * transfers. TransferenciasBem can filter that list by asset and sort it by date.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Transferência de um bem para uma conta, centro de resultado e setor (tabela transferenciasbem).</summary>
	public class Transferencia : BrabevexPersistentObject
	{
		public const string BemTransferencia_Name = "BemTransferencia";
		public const string Data_Name = "Data";
		public const string ContaPatrimonialDest_Name = "ContaPatrimonialDest";
		public const string CentroResultadoTransferencia_Name = "CentroResultadoTransferencia";
		public const string SetorTransferencia_Name = "SetorTransferencia";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TransferenciasBem");

		public Transferencia(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public BemPatrimonial BemTransferencia { get { return GetObject<BemPatrimonial>(BemTransferencia_Name); } set { SetObject(BemTransferencia_Name, value); } }
		/// <summary>
		/// The transfer date as a DateTime; TransferenciasBem.SortByData orders by it.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		/// <summary>
		/// Destination account, of the same ContaPatrimonio type that Calculo.ContaBem uses.
		/// </summary>
		public ContaPatrimonio ContaPatrimonialDest { get { return GetObject<ContaPatrimonio>(ContaPatrimonialDest_Name); } set { SetObject(ContaPatrimonialDest_Name, value); } }
		/// <summary>
		/// CentroResultado, the same type as Calculo.CentroBem.
		/// </summary>
		public CentroResultado CentroResultadoTransferencia { get { return GetObject<CentroResultado>(CentroResultadoTransferencia_Name); } set { SetObject(CentroResultadoTransferencia_Name, value); } }
		public Setor SetorTransferencia { get { return GetObject<Setor>(SetorTransferencia_Name); } set { SetObject(SetorTransferencia_Name, value); } }
	}
}
