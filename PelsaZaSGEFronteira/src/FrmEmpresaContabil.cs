/*
 * Declares the accounting-firm register screen in a single constructor. Text, number and date
 * fields, plus person and account lookups, are declared in screen order. Concluir then closes the
 * list, receiving the Codigo field kept from the first call.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>
	/// Cadastro das empresas contábeis (o campo Empresa Contábil de FrmEmpresa o abre): o contador, seu CRC e os dados que a escrituração e os
	/// arquivos SPED leem (empresascontabeis).
	/// </summary>
	public class FrmEmpresaContabil : FrmCadastroCarvao
	{
		public FrmEmpresaContabil(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Empresa Contábil")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,20");
			// Contador and ResponsavelContabil pass identical lookup arguments, so both name the
			// same person entity, selector and form 1129.
			Objeto("Contador", "Contador", false, "BrabevexAutoNum", "", "PelsaZa.OfficeManager.Entidade", "Pessoa",
				"PelsaZa.OfficeManager.Fronteira", "SelPessoa", "FrmPessoa", "1129");
			Campo<BrabevexText>("CrcContador", "CRC do Contador", false, "BrabevexWord", "v,15");
			Objeto("ResponsavelContabil", "Responsável", false, "BrabevexAutoNum", "", "PelsaZa.OfficeManager.Entidade", "Pessoa",
				"PelsaZa.OfficeManager.Fronteira", "SelPessoa", "FrmPessoa", "1129");
			Campo<BrabevexNum>("QualificadorAssinanteContador", "Qualificação do Contador", false, "BrabevexInteger", "v,3");
			Campo<BrabevexNum>("QualificadorAssinanteResponsav", "Qualificação do Responsável", false, "BrabevexInteger", "v,3");
			Campo<BrabevexText>("RegistroJuntaComercial", "Registro na Junta Comercial", false, "BrabevexString", "v,120");
			Campo<BrabevexDate>("DataRegJuntaComercial", "Data do Registro", false, "BrabevexDate", "");
			// Both account fields name the same Conta entity, SelConta selector and form 605. They
			// differ only in source name and caption.
			Objeto("ContaEncerramento", "Conta de Encerramento", false, "BrabevexString", "v,60", "PelsaZa.SGE.Entidade", "Conta",
				"PelsaZa.SGE.Fronteira", "SelConta", "FrmConta", "605");
			Objeto("ContaPatrimonioLiquido", "Conta do Patrimônio Líquido", false, "BrabevexString", "v,60", "PelsaZa.SGE.Entidade", "Conta",
				"PelsaZa.SGE.Fronteira", "SelConta", "FrmConta", "605");
			Campo<BrabevexText>("ModulosLancamentoPrimeiraFormula", "Módulos de 1ª fórmula (FS;CR...)", false, "BrabevexString", "v,100");
			// The form number passed here is "0", the same value FrmEmpresa gives for its
			// EmpresaContabil field.
			Concluir("PelsaZa.SGE.Fronteira", "SelEmpresaContabil", "0", "EmpresaContabil", "PelsaZa.SGE.Entidade.EmpresaContabil", codigo);
		}
	}
}
