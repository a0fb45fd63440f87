using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Enumeracoes;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmRetornoAnalise (return of the credit analysis): the funnel with its schedules and co-applicants;
	/// ObterResponsavel3262 = the code of the session's responsible, ObterEnderecoCep3306 = the address of a postal code,
	/// MotivoDesistenciaObrigatorio3261 = a refused credit (result Reprovada, by code or name) requires the withdrawal reason,
	/// ValidarResultadoAnaliseCredito3384 = a saved funnel is returned only after its credit analysis has a result (c-FunilVendasSv 9);
	/// a funnel saved with a conditioned result (Condicionada) and no withdrawal reason gets the session's "RetornoAnaliseNegado" + its id, on which the screen warns.
	/// </summary>
	public class FrmRetornoAnaliseSv : FunilVendaFormularioSv
	{
		public FrmRetornoAnaliseSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			bool negado = Convert.ToString(rootNode[FunilVendaEmpreendimento.ResultadoAnalise_Name]) == ResultadoAnaliseCredito.Condicionada
				&& rootNode[FunilVendaEmpreendimento.MotivoDesistencia_Name] == DBNull.Value;
			int gravados = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			if (negado && rootPK != null && rootEventType != TELOSOBJECT_EVENT_TYPE.DELETE)
				brabevexThread.Session.CustomValue["RetornoAnaliseNegado" + rootPK] = true;
			return gravados;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "ObterResponsavel3262":
					Responsavel responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
					return BrabevexRemoteMethod.MountReturnedSet(responsavel == null ? "" : responsavel.Codigo, brabevexThread);
				case "ObterEnderecoCep3306":
					return BrabevexRemoteMethod.MountReturnedSet(new PelsaZa.OfficeManager.ControleSv.ControleEnderecoCep(brabevexPb).obterInformacoesEndereco(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["cep"])), brabevexThread);
				case "MotivoDesistenciaObrigatorio3261":
					string resultado = Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["resultadoAnalise"]).Trim();
					return BrabevexRemoteMethod.MountReturnedSet(resultado == ResultadoAnaliseCredito.Reprovada || resultado == "Reprovada", brabevexThread);
				case "ValidarResultadoAnaliseCredito3384":
					int id = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idFunil"]);
					FunilVendaEmpreendimento funil = new FunilVendaEmpreendimento(brabevexPb);
					if (id > 0 && funil.Exists(id, false) && funil.ResultadoAnalise.Length == 0)
					{
						brabevexThread.Exception.Raise("c-FunilVendasSv", 9);
						throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
					}
					return BrabevexRemoteMethod.MountReturnedSet(true, brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}
	}
}
