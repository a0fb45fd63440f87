using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota fiscal de saída (tabela notasfiscaissaida).</summary>
	public class NotaFiscalSaida : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string DataEmissao_Name = "DataEmissao";
		public const string ValorTotalNota_Name = "ValorTotalNota";
		public const string AgenteComercialNota_Name = "AgenteComercialNota";
		public const string TipoOperacaoNota_Name = "TipoOperacaoNota";
		public const string ClienteNota_Name = "ClienteNota";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NotasFiscaisSaida");

		public NotaFiscalSaida(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public decimal ValorTotalNota { get { return GetDecimal(ValorTotalNota_Name); } set { SetSProperty(ValorTotalNota_Name, value); } }
		public AgenteComercial AgenteComercialNota { get { return GetObject<AgenteComercial>(AgenteComercialNota_Name); } set { SetObject(AgenteComercialNota_Name, value); } }
		public TipoOperacaoNF TipoOperacaoNota { get { return GetObject<TipoOperacaoNF>(TipoOperacaoNota_Name); } set { SetObject(TipoOperacaoNota_Name, value); } }
		public Cliente ClienteNota { get { return GetObject<Cliente>(ClienteNota_Name); } set { SetObject(ClienteNota_Name, value); } }
	}
}
