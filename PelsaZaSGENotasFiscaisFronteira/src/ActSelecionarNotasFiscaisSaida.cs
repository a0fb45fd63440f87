using System;
using System.Data;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Seleção das notas fiscais de saída que a nota referencia (the "new" of 136/139's referenced-invoices grid opens it with the invoice
	/// as container), mirror of ActSelecionarNotasFiscaisEntrada: lists the outgoing invoices with an access key, not cancelled, of the
	/// invoice's client when it has one (operação RecuperarNotasFiscaisSaida), and "Selecionar" leaves their access keys (a serialised
	/// BrabevexHashTable) in the opener's ActivationInfo.CustomValue["ActSelecionarNotasFiscaisSaida_Retorno"].
	/// </summary>
	public class ActSelecionarNotasFiscaisSaida : ActSelecaoLista
	{
		public const string RETORNO = "ActSelecionarNotasFiscaisSaida_Retorno";

		public ActSelecionarNotasFiscaisSaida(BrabevexThreadContext thread) : base(thread, "5932", "Notas Fiscais de Saída", "dgNotasFiscaisSaida",
			new string[] { "Número", "Série", "Emissão", "Cliente", "Valor Total", "Chave de Acesso" }, new int[] { 3 }, "RecuperarNotasFiscaisSaida",
			"Marque as notas fiscais.") { }

		protected override string Retorno
		{
			get { return RETORNO; }
		}

		protected override BrabevexHashTable Parametros()
		{
			BrabevexHashTable pars = new BrabevexHashTable();
			pars["Cliente"] = CampoChamador("ClienteNota");
			return pars;
		}

		protected override void Devolver(DataTable marcados)
		{
			BrabevexHashTable chaves = new BrabevexHashTable();
			foreach (DataRow linha in marcados.Rows)
				if (!chaves.ContainsKey(Convert.ToString(linha["ChaveAcesso"])))
					chaves.Add(Convert.ToString(linha["ChaveAcesso"]));
			if (Chamador != null)
				Chamador.ActivationInfo.CustomValue[RETORNO] = UtilidadesGn.Serializar(chaves);
		}
	}
}
