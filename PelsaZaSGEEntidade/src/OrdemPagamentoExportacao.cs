/*
 * Persistent entity for the OrdensPagamentoExportacao definition. It records a code, a date, the
 * client and bank of the order, and two amounts. The amounts are independent stored decimals, and
 * no logic here ties one to the other.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ordem de pagamento do exterior de um cliente de exportação, recebida por um banco (tabela ordenspagamentoexportacao);
	/// ValorVinculado = parte já vinculada a contratos de câmbio.</summary>
	public class OrdemPagamentoExportacao : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Data_Name = "Data";
		public const string ClienteOrdem_Name = "ClienteOrdem";
		public const string BancoOrdem_Name = "BancoOrdem";
		public const string Valor_Name = "Valor";
		public const string ValorVinculado_Name = "ValorVinculado";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OrdensPagamentoExportacao");

		public OrdemPagamentoExportacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Codigo is text, unlike the integer Codigo of OrdemCompra.
		/// </summary>
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public Cliente ClienteOrdem { get { return GetObject<Cliente>(ClienteOrdem_Name); } set { SetObject(ClienteOrdem_Name, value); } }
		public Banco BancoOrdem { get { return GetObject<Banco>(BancoOrdem_Name); } set { SetObject(BancoOrdem_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		/// <summary>
		/// Nothing here keeps ValorVinculado at or below Valor, and the unlinked remainder is not
		/// stored. For example, Valor 1000 with ValorVinculado 400 leaves 600 still unlinked.
		/// </summary>
		public decimal ValorVinculado { get { return GetDecimal(ValorVinculado_Name); } set { SetSProperty(ValorVinculado_Name, value); } }
	}
}
