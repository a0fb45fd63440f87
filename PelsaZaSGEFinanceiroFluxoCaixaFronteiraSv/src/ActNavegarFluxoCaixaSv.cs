using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Financeiro.FluxoCaixa.RelatorioSv;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.FronteiraSv
{
	/// <summary>
	/// Server side of ActNavegarFluxoCaixa: the flow that RptGerarFluxoCaixa computed, from the filters its server left as the statement key
	/// (op RecuperarFluxo, parameter "chave"): table "Fluxo" (a line per day and group) and "Documentos" (the documents of each line),
	/// both with Data, Grupo, Documento, Entradas, Saidas and Saldo; as XML.
	/// </summary>
	public class ActNavegarFluxoCaixaSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActNavegarFluxoCaixaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "RecuperarFluxo")
				return base.ProcessOperation(methodName, parameters);
			string chave = Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["chave"]);
			return BrabevexRemoteMethod.MountReturnedSet(UtilidadesGn.DataSetParaXML(Navegar(UtilidadesGn.XMLParaDataSet(chave))), brabevexThread);
		}

		/// <summary>The navigation tables of the report's filters.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return Navegar(filterSet);
		}

		public DataSet Navegar(DataSet filtros)
		{
			RptGerarFluxoCaixaSv relatorio = new RptGerarFluxoCaixaSv(brabevexPb);
			DataSet navegacao = new DataSet("NavegarFluxoCaixa");
			navegacao.Tables.Add(Tabela(relatorio.Fluxo(filtros, false), "Fluxo"));
			navegacao.Tables.Add(Tabela(relatorio.Fluxo(filtros, true), "Documentos"));
			return navegacao;
		}

		private static DataTable Tabela(DataSet fluxo, string nome)
		{
			DataTable tabela = fluxo.Tables["Result"];
			fluxo.Tables.Remove(tabela);
			tabela.TableName = nome;
			return tabela;
		}
	}
}
