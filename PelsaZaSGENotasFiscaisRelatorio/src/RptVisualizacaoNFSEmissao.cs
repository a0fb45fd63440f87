using System;
using System.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.NotasFiscais.Relatorio
{
	/// <summary>
	/// Preview of an output invoice (frm:1678), opened by the save of 136/139, which leaves the invoice's tables in the session's
	/// "FrmNotaFiscalSaida*XMLDataSet" and its kind in "PreVisualizacao*TipoNotaFiscal"; shown at once, computed by RptVisualizacaoNFSEmissaoSv.
	/// </summary>
	public class RptVisualizacaoNFSEmissao : RptBancos
	{
		public const string DADOS = "FrmNotaFiscalSaida*XMLDataSet";
		public const string TIPO = "PreVisualizacao*TipoNotaFiscal";
		private BrabevexText componTipoNotaFiscal;

		public RptVisualizacaoNFSEmissao(BrabevexThreadContext thread) : base(thread, "1678", "Visualização da Nota Fiscal") { }

		protected override void Campos()
		{
			componTipoNotaFiscal = TelaBancos.Campo<BrabevexText>(componBrabevexFrm, cpoBrabevexRoot, "TipoNotaFiscal", "Tipo da Nota Fiscal", false, "BrabevexString", "v,20", 20);
		}

		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			Hashtable sessao = Thread.Session.CustomValue;
			if (sessao == null || !sessao.ContainsKey(DADOS))
				return;
			componTipoNotaFiscal.Validate(Convert.ToString(sessao[TIPO]));
			componBrabevexFrm.Visualize_Click(this, null);
		}
	}
}
