/*
 * Holds the fiscal-writing settings of one Empresa: profile and activity codes, separate ImpostoEF
 * references for ICMS and IPI, an output path, a default NFS species, a Sintegra code-type setting
 * and a flag about imported billing notes. Each property reads or writes the base object's field
 * through its name constant, using the typed getter that matches its C# type.
 * ConfiguracoesEscritaFiscal finds rows by the Empresa constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Configuração da escrita fiscal de uma empresa.</summary>
	public class ConfiguracaoEscritaFiscal : BrabevexPersistentObject
	{
		public const string Empresa_Name = "Empresa";
		/// <summary>
		/// The profile and activity codes are strings, so the letters and digits in their comments
		/// are compared as text, for example "0" rather than 0.
		/// </summary>
		public const string Perfil_Name = "Perfil";
		public const string IndicadorTipoAtividade_Name = "IndicadorTipoAtividade";
		public const string ICMS_Name = "ICMS";
		public const string IPI_Name = "IPI";
		public const string CaminhoGeracaoArq_Name = "CaminhoGeracaoArq";
		public const string EspeciePadraoNFS_Name = "EspeciePadraoNFS";
		public const string TipoCodArqMagSintegra_Name = "TipoCodArqMagSintegra";
		public const string AlterarNFFaturamentoImportada_Name = "AlterarNFFaturamentoImportada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesEscritaFiscal");

		public ConfiguracaoEscritaFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa Empresa { get { return GetObject<Empresa>(Empresa_Name); } set { SetObject(Empresa_Name, value); } }
		/// <summary>SPED Fiscal profile (IND_PERFIL: A, B or C).</summary>
		public string Perfil { get { return GetString(Perfil_Name); } set { SetSProperty(Perfil_Name, value); } }
		/// <summary>SPED Fiscal activity (IND_ATIV: 0 industrial, 1 other).</summary>
		public string IndicadorTipoAtividade { get { return GetString(IndicadorTipoAtividade_Name); } set { SetSProperty(IndicadorTipoAtividade_Name, value); } }
		/// <summary>
		/// ICMS and IPI share the ImpostoEF type but are two separate references, so setting one
		/// leaves the other unchanged.
		/// </summary>
		public ImpostoEF ICMS { get { return GetObject<ImpostoEF>(ICMS_Name); } set { SetObject(ICMS_Name, value); } }
		public ImpostoEF IPI { get { return GetObject<ImpostoEF>(IPI_Name); } set { SetObject(IPI_Name, value); } }
		public string CaminhoGeracaoArq { get { return GetString(CaminhoGeracaoArq_Name); } set { SetSProperty(CaminhoGeracaoArq_Name, value); } }
		public string EspeciePadraoNFS { get { return GetString(EspeciePadraoNFS_Name); } set { SetSProperty(EspeciePadraoNFS_Name, value); } }
		public string TipoCodArqMagSintegra { get { return GetString(TipoCodArqMagSintegra_Name); } set { SetSProperty(TipoCodArqMagSintegra_Name, value); } }
		/// <summary>
		/// Written through SetSProperty as a bool and read back with GetBool.
		/// </summary>
		public bool AlterarNFFaturamentoImportada { get { return GetBool(AlterarNFFaturamentoImportada_Name); } set { SetSProperty(AlterarNFFaturamentoImportada_Name, value); } }
	}
}
