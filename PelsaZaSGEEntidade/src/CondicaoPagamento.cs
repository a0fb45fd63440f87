/*
 * Payment condition entity. Its instalment list loads lazily from ParcelasCondicaoPagamento and is
 * cached on the instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Condição de pagamento; Fora = D dezena, M mês, Q quinzena, S semana (tabela condicoespagamento).</summary>
	public class CondicaoPagamento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Fora_Name = "Fora";
		public const string Descricao_Name = "Descricao";
		public const string Acrescimo_Name = "Acrescimo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CondicoesPagamento");

		public CondicaoPagamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Fora { get { return GetString(Fora_Name); } set { SetSProperty(Fora_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// On the first read, builds a collection filtered by this condition and ordered by
		/// NumeroDias, then loads it with LoadSet and keeps it in listaParcelas. Later reads return
		/// that same cached collection without querying again, so parcels saved after the first
		/// read are not seen through this instance. The broker used is the one this object was
		/// created with.
		/// </summary>
		public ParcelasCondicaoPagamento ListaPacelas
		{
			get
			{
				if (listaParcelas == null)
				{
					listaParcelas = new ParcelasCondicaoPagamento(brabevexPb);
					listaParcelas.FilterByCondicaoParcela(this);
					listaParcelas.SortByNumeroDias();
					listaParcelas.LoadSet();
				}
				return listaParcelas;
			}
		}
		/// <summary>
		/// Null until ListaPacelas is first read. Nothing else in the class assigns it.
		/// </summary>
		private ParcelasCondicaoPagamento listaParcelas;
		public decimal Acrescimo { get { return GetDecimal(Acrescimo_Name); } set { SetSProperty(Acrescimo_Name, value); } }
	}
}
