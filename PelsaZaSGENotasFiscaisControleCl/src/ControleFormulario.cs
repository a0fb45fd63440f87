using System;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.NotasFiscais.ControleCl
{
	/// <summary>Leitura, numa tela de notas, dos campos da tela que a abriu.</summary>
	public static class ControleFormulario
	{
		/// <summary>
		/// O valor do campo da tela: a chave do objeto (propriedade "AutoId") ou o seu código externo ("EK");
		/// valorPadrao quando não há tela, o campo não existe ou está vazio.
		/// </summary>
		public static object ObterValorCustomizado(IBrabevexFormComponent form, string campo, string propriedade, object valorPadrao)
		{
			BrabevexEditableComponent componente = form == null ? null : form.Compons[campo] as BrabevexEditableComponent;
			if (componente == null)
				return valorPadrao;
			object valor = propriedade == "EK" ? componente.EKValue : componente.PKValue;
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? valorPadrao : valor;
		}
	}
}
