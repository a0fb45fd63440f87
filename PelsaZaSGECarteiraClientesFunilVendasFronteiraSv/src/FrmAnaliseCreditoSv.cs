using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmAnaliseCredito (credit analysis): the funnel with its schedules and co-applicants; ObterResponsavel3312 = the code
	/// of the session's responsible, ObterEnderecoCep3305 = the address of a postal code, UsuarioEhCorrespondente3250 = whether that
	/// responsible is the credit correspondent of some funnel (a correspondent edits only the analysis fields);
	/// the co-applicant chosen by Inverter Proponente (ControleInverterProponente) changes places with the funnel's interview form on save.
	/// </summary>
	public class FrmAnaliseCreditoSv : FunilVendaFormularioSv
	{
		private const string INVERTER_PROPONENTE = "ControleInverterProponente";

		public FrmAnaliseCreditoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		protected override void AddTableColumns(DataTable table, BrabevexHashTable types, BrabevexHashTable links)
		{
			base.AddTableColumns(table, types, links);
			if (!table.Columns.Contains(INVERTER_PROPONENTE))
				table.Columns.Add(INVERTER_PROPONENTE, typeof(string));
		}

		/// <summary>
		/// Saves the funnel, then inverts the co-applicant (its AutoId) the screen put in ControleInverterProponente (053's InversorProponente),
		/// which swaps it with the funnel's interview form (ProspeccaoFunil): a funnel without one is saved as it is.
		/// </summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			string proponente = rootNode.Table.Columns.Contains(INVERTER_PROPONENTE) ? Convert.ToString(rootNode[INVERTER_PROPONENTE]) : "";
			int gravados = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			if (proponente.Length > 0 && rootPK != null && rootEventType != TELOSOBJECT_EVENT_TYPE.DELETE)
			{
				FunilVendaEmpreendimento funil = new FunilVendaEmpreendimento(brabevexPb);
				funil.Load(Convert.ToInt32(rootPK));
				if (funil.ProspeccaoFunil != null)
				{
					ProponenteFunilVenda antigo = new ProponenteFunilVenda(brabevexPb);
					antigo.Load(Convert.ToInt32(proponente));
					new InversorProponente(brabevexPb).InverterProponente(funil, antigo);
				}
			}
			return gravados;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			Responsavel responsavel;
			switch (methodName)
			{
				case "ObterResponsavel3312":
					responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
					return BrabevexRemoteMethod.MountReturnedSet(responsavel == null ? "" : responsavel.Codigo, brabevexThread);
				case "ObterEnderecoCep3305":
					return BrabevexRemoteMethod.MountReturnedSet(new PelsaZa.OfficeManager.ControleSv.ControleEnderecoCep(brabevexPb).obterInformacoesEndereco(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["cep"])), brabevexThread);
				case "UsuarioEhCorrespondente3250":
					responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
					bool correspondente = responsavel != null && brabevexPb.ExecuteQuery("select 1 from funisvendasempreendimentos where correspondente = @p0 limit 1",
						responsavel.AutoId).Rows.Count > 0;
					return BrabevexRemoteMethod.MountReturnedSet(correspondente, brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}
	}
}
