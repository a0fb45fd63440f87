/*
 * Maps one stored record of transferred ICMS credit to typed properties. Each property reads and
 * writes the stored field whose key is its matching *_Name constant. Scalar values go through
 * SetSProperty, and references to other stored objects go through SetObject. One static definition
 * names the stored entity. DetalhamentosCreditosTransferidos.FilterByPeriodoFiscal uses this
 * file's PeriodoFiscal constant to select the records of one period.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>DAPI linha 21: crédito de ICMS transferido (tabela detalhamentoscreditostransferidos).</summary>
	public class DetalhamentoCreditosTransferidos : BrabevexPersistentObject
	{
		/// <summary>
		/// These constants are the field keys used by the getters, the setters and the collection
		/// filters. Changing a value changes which stored field all of them address.
		/// </summary>
		public const string PeriodoFiscal_Name = "PeriodoFiscal";
		public const string ProdutorRural_Name = "ProdutorRural";
		public const string UF_Name = "UF";
		public const string InscricaoEstadual_Name = "InscricaoEstadual";
		public const string NotaFiscal_Name = "NotaFiscal";
		public const string Serie_Name = "Serie";
		public const string DataEmissao_Name = "DataEmissao";
		public const string DataVisto_Name = "DataVisto";
		public const string MotivoTransferencia_Name = "MotivoTransferencia";
		public const string Valor_Name = "Valor";

		/// <summary>
		/// Created once for the type and returned by both MetaDef and Def, so every instance and
		/// the metadata lookup share the same definition object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DetalhamentosCreditosTransferidos");

		public DetalhamentoCreditosTransferidos(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is not used; the same static definition comes back whatever context
		/// is passed.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoFiscal PeriodoFiscal { get { return GetObject<PeriodoFiscal>(PeriodoFiscal_Name); } set { SetObject(PeriodoFiscal_Name, value); } }
		public bool ProdutorRural { get { return GetBool(ProdutorRural_Name); } set { SetSProperty(ProdutorRural_Name, value); } }
		/// <summary>
		/// UF and MotivoTransferencia are references, read with GetObject&lt;T&gt; and written with
		/// SetObject, unlike the scalar fields around them.
		/// </summary>
		public Estado UF { get { return GetObject<Estado>(UF_Name); } set { SetObject(UF_Name, value); } }
		public string InscricaoEstadual { get { return GetString(InscricaoEstadual_Name); } set { SetSProperty(InscricaoEstadual_Name, value); } }
		/// <summary>
		/// NotaFiscal is an int read through GetInt, while Serie stays a string, so a series
		/// containing letters is kept as text.
		/// </summary>
		public int NotaFiscal { get { return GetInt(NotaFiscal_Name); } set { SetSProperty(NotaFiscal_Name, value); } }
		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public DateTime DataVisto { get { return GetDate(DataVisto_Name); } set { SetSProperty(DataVisto_Name, value); } }
		public MotivoTransferencia MotivoTransferencia { get { return GetObject<MotivoTransferencia>(MotivoTransferencia_Name); } set { SetObject(MotivoTransferencia_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
