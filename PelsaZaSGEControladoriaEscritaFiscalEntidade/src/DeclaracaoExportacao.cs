/*
 * Records one export declaration within a PeriodoFiscal. It holds the document type, number, date
 * and nature; a RegistroExportacao number and date; a ConhecimentoEmbarque number and date;
 * DataAverbacao; a transport type; and PaisDestino. Each property is a thin wrapper over the base
 * object's typed getter and setter, keyed by its name constant. Documents are tied to a
 * declaration through separate DeclaracaoExportacaoDF rows, not through fields here, and
 * DeclaracoesExportacao filters declarations by the PeriodoFiscal constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Declaração de exportação de um período fiscal (registros 1100 / Sintegra 85; tabela declaracoesexportacao).</summary>
	public class DeclaracaoExportacao : BrabevexPersistentObject
	{
		public const string PeriodoFiscal_Name = "PeriodoFiscal";
		public const string TipoDocumento_Name = "TipoDocumento";
		/// <summary>
		/// Numero and the other document numbers here are strings, so they can hold leading zeros
		/// and non-digit characters, unlike the int NotaFiscal fields of the Detalhamento classes.
		/// </summary>
		public const string Numero_Name = "Numero";
		public const string Data_Name = "Data";
		public const string Natureza_Name = "Natureza";
		/// <summary>
		/// The number and date of the same registration are two separate fields, and
		/// ConhecimentoEmbarque follows the same pattern, so setting one leaves the other
		/// unchanged.
		/// </summary>
		public const string RegistroExportacaoNumero_Name = "RegistroExportacaoNumero";
		public const string RegistroExportacaoData_Name = "RegistroExportacaoData";
		public const string ConhecimentoEmbarqueNumero_Name = "ConhecimentoEmbarqueNumero";
		public const string ConhecimentoEmbarqueData_Name = "ConhecimentoEmbarqueData";
		public const string DataAverbacao_Name = "DataAverbacao";
		public const string TipoConhecimentoTransporte_Name = "TipoConhecimentoTransporte";
		public const string PaisDestino_Name = "PaisDestino";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DeclaracoesExportacao");

		public DeclaracaoExportacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoFiscal PeriodoFiscal { get { return GetObject<PeriodoFiscal>(PeriodoFiscal_Name); } set { SetObject(PeriodoFiscal_Name, value); } }
		public string TipoDocumento { get { return GetString(TipoDocumento_Name); } set { SetSProperty(TipoDocumento_Name, value); } }
		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// DateTime is a non-nullable value type, so this property cannot return null; what an
		/// unset column reads as is decided by GetDate.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public string Natureza { get { return GetString(Natureza_Name); } set { SetSProperty(Natureza_Name, value); } }
		public string RegistroExportacaoNumero { get { return GetString(RegistroExportacaoNumero_Name); } set { SetSProperty(RegistroExportacaoNumero_Name, value); } }
		public DateTime RegistroExportacaoData { get { return GetDate(RegistroExportacaoData_Name); } set { SetSProperty(RegistroExportacaoData_Name, value); } }
		public string ConhecimentoEmbarqueNumero { get { return GetString(ConhecimentoEmbarqueNumero_Name); } set { SetSProperty(ConhecimentoEmbarqueNumero_Name, value); } }
		public DateTime ConhecimentoEmbarqueData { get { return GetDate(ConhecimentoEmbarqueData_Name); } set { SetSProperty(ConhecimentoEmbarqueData_Name, value); } }
		public DateTime DataAverbacao { get { return GetDate(DataAverbacao_Name); } set { SetSProperty(DataAverbacao_Name, value); } }
		public string TipoConhecimentoTransporte { get { return GetString(TipoConhecimentoTransporte_Name); } set { SetSProperty(TipoConhecimentoTransporte_Name, value); } }
		/// <summary>
		/// Pais comes from PelsaZa.OfficeManager.Entidade and is stored as an object reference
		/// through SetObject.
		/// </summary>
		public Pais PaisDestino { get { return GetObject<Pais>(PaisDestino_Name); } set { SetObject(PaisDestino_Name, value); } }
	}
}
