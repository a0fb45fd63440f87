using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmAgendamentoVisita: the funnel with the interested person's data it holds, its appointments (AgendamentosFunil) and
	/// its notes (the Relato tab, as on the other funnel screens); ObterResponsavel3246 = the code of the session's responsible ("" when none),
	/// ObterEnderecoCep3302 = the address of a postal code (058's ControleEnderecoCep).
	/// </summary>
	public class FrmAgendamentoVisitaSv : BrabevexDataEntrySv
	{
		public FrmAgendamentoVisitaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento")
		{
			AddChildCollection("AgendamentosFunil", typeof(AgendamentoVendaAtendimento), AgendamentoVendaAtendimento.FunilVenda_Name);
		}

		/// <summary>A funnel made here is numbered in the current company, as the funnel screens require (FunilVendaFormularioSv.NumerarNovo).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, Brabevex.Collections.BrabevexHashTable processedNodes,
			out Brabevex.Event.TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			FunilVendaFormularioSv.NumerarNovo(brabevexPb, rootNode);
			int gravados = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			FrmAssinaturaFormularioSv.IncluirRelato(brabevexPb, rootNode, rootPK, rootEventType);
			return gravados;
		}

		/// <summary>A new funnel's required Número, Data and Hora de Registro, which 087 gives no box to type (FunilVendaFormularioSv.Padroes);
		/// the Relato tab's columns.</summary>
		protected override void AddTableColumns(DataTable table, Brabevex.Collections.BrabevexHashTable types, Brabevex.Collections.BrabevexHashTable links)
		{
			base.AddTableColumns(table, types, links);
			FunilVendaFormularioSv.Padroes(brabevexPb, table);
			FunilVendaFormularioSv.ColunasRelato(table);
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, Brabevex.Collections.BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			FunilVendaFormularioSv.Relatos(brabevexPb, objTree.Tables[brabevexTableName]);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "ObterResponsavel3246":
					Responsavel responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
					return BrabevexRemoteMethod.MountReturnedSet(responsavel == null ? "" : responsavel.Codigo, brabevexThread);
				case "ObterEnderecoCep3302":
					return BrabevexRemoteMethod.MountReturnedSet(new PelsaZa.OfficeManager.ControleSv.ControleEnderecoCep(brabevexPb).obterInformacoesEndereco(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["cep"])), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}
	}
}
