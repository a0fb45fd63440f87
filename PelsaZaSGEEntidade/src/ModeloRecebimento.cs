/*
 * Maps a receipt model: a code, a description, the amortization system as text, an active flag and
 * an administrative discount percentage. Each field is read and written through the base class by
 * its name constant. The Grupos property runs a new query for the model's default groups each time
 * it is read.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Modelo de recebimento: grupos padrão e sistema de amortização (tabela modelosrecebimentos).</summary>
	public class ModeloRecebimento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string SistemaAmortizacao_Name = "SistemaAmortizacao";
		public const string Ativo_Name = "Ativo";
		public const string PercentualDescontoAdm_Name = "PercentualDescontoAdm";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ModelosRecebimentos");

		public ModeloRecebimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string SistemaAmortizacao { get { return GetString(SistemaAmortizacao_Name); } set { SetSProperty(SistemaAmortizacao_Name, value); } }
		public bool Ativo { get { return GetBool(Ativo_Name); } set { SetSProperty(Ativo_Name, value); } }
		/// <summary>Grupos padrão do modelo, carregados por Sequencial.</summary>
		public GruposRecebimentosPadroes Grupos
		{
			// Nothing is cached here, so two reads give two separate collections and two loads.
			get
			{
				GruposRecebimentosPadroes grupos = new GruposRecebimentosPadroes(BrabevexPb);
				// The filter and sort are set before LoadSet, so they are in place when the set is
				// loaded and the result holds only this model's groups in Sequencial order.
				grupos.FilterByModelo(this);
				grupos.SortBySequencial();
				grupos.LoadSet();
				return grupos;
			}
		}
		public decimal PercentualDescontoAdm { get { return GetDecimal(PercentualDescontoAdm_Name); } set { SetSProperty(PercentualDescontoAdm_Name, value); } }
	}
}
