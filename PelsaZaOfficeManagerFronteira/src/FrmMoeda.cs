/*
 * Declares the currency and index register on FrmCadastroCarvao. It has two required text fields,
 * three one-letter code fields whose labels list the accepted letters, and a Moeda Estrangeira
 * boolean. Concluir then links the form to SelMoeda, form 595 and the Moeda entity, with Nome as
 * the field handed over.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Cadastro das moedas e índices (frm:595; os campos Moeda e Índice de contas, materiais, contratos e aplicações o abrem).</summary>
	public class FrmMoeda : FrmCadastroCarvao
	{
		public FrmMoeda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Moeda / Índice")
		{
			Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText nome = Campo<BrabevexText>("Nome", "Nome", true, "BrabevexString", "v,60");
			Campo<BrabevexText>("TipoMoeda", "Tipo (F = Fundo, M = Moeda, I = Índice)", false, "BrabevexAlpha", "v,1");
			Campo<BrabevexText>("TipoValor", "Tipo de Valor (C = Cotação)", false, "BrabevexAlpha", "v,1");
			Campo<BrabevexText>("DiarioMensal", "Periodicidade (D = Diária, M = Mensal)", false, "BrabevexAlpha", "v,1");
			Campo<BrabevexBoolean>("Estrangeira", "Moeda Estrangeira", false, null, null);
			Concluir("PelsaZa.OfficeManager.Fronteira", "SelMoeda", "595", "Moeda / Índice", "PelsaZa.OfficeManager.Entidade.Moeda", nome);
		}
	}
}
