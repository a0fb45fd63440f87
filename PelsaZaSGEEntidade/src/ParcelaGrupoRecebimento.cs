/*
 * Links one numbered instalment of a receipt group to the receivable document that carries it, and
 * stores the planned date and the money amounts. Reference properties go through
 * GetObject/SetObject, and scalar ones go through typed getters and SetSProperty. All are keyed by
 * the name constants, which ParcelasGruposRecebimentos also uses to filter, sort and select.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Parcela de um grupo de recebimentos e o documento a receber que a representa.</summary>
	public class ParcelaGrupoRecebimento : BrabevexPersistentObject
	{
		public const string GrupoRecebimentoOrigem_Name = "GrupoRecebimentoOrigem";
		public const string DocumentoReceberCorrespondente_Name = "DocumentoReceberCorrespondente";
		public const string NumeroParcelaGrupo_Name = "NumeroParcelaGrupo";
		public const string DataPrevista_Name = "DataPrevista";
		public const string ValorPrincipal_Name = "ValorPrincipal";
		public const string ValorSeguro_Name = "ValorSeguro";
		public const string ValorTaxaBoletoPraticada_Name = "ValorTaxaBoletoPraticada";
		public const string AntecipadaOuRenegociadoAtraso_Name = "AntecipadaOuRenegociadoAtraso";
		public const string ValorParcela_Name = "ValorParcela";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParcelasGruposRecebimentos");

		public ParcelaGrupoRecebimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public GrupoRecebimento GrupoRecebimentoOrigem { get { return GetObject<GrupoRecebimento>(GrupoRecebimentoOrigem_Name); } set { SetObject(GrupoRecebimentoOrigem_Name, value); } }
		public DocumentosReceber DocumentoReceberCorrespondente { get { return GetObject<DocumentosReceber>(DocumentoReceberCorrespondente_Name); } set { SetObject(DocumentoReceberCorrespondente_Name, value); } }
		/// <summary>
		/// Sequence of the instalment within its group; ParcelasGruposRecebimentos can filter, sort
		/// and select on it.
		/// </summary>
		public int NumeroParcelaGrupo { get { return GetInt(NumeroParcelaGrupo_Name); } set { SetSProperty(NumeroParcelaGrupo_Name, value); } }
		public DateTime DataPrevista { get { return GetDate(DataPrevista_Name); } set { SetSProperty(DataPrevista_Name, value); } }
		/// <summary>
		/// Nothing here derives ValorParcela from ValorPrincipal, ValorSeguro or
		/// ValorTaxaBoletoPraticada; each amount is read and written independently.
		/// </summary>
		public decimal ValorPrincipal { get { return GetDecimal(ValorPrincipal_Name); } set { SetSProperty(ValorPrincipal_Name, value); } }
		public decimal ValorSeguro { get { return GetDecimal(ValorSeguro_Name); } set { SetSProperty(ValorSeguro_Name, value); } }
		public decimal ValorTaxaBoletoPraticada { get { return GetDecimal(ValorTaxaBoletoPraticada_Name); } set { SetSProperty(ValorTaxaBoletoPraticada_Name, value); } }
		/// <summary>
		/// A single stored flag read with GetBool; the code does not distinguish the two cases its
		/// name joins.
		/// </summary>
		public bool AntecipadaOuRenegociadoAtraso { get { return GetBool(AntecipadaOuRenegociadoAtraso_Name); } set { SetSProperty(AntecipadaOuRenegociadoAtraso_Name, value); } }
		/// <summary>Valor da parcela (principal, juros e correção).</summary>
		public decimal ValorParcela { get { return GetDecimal(ValorParcela_Name); } set { SetSProperty(ValorParcela_Name, value); } }
	}
}
