using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Producao.FronteiraSv
{
	/// <summary>Server side of FrmPesagemCorrida: the vehicle typed brings its usual driver and its tare; the weighing's analyses (ListaAnalise, with their elements);
	/// a new weighing is numbered in its corrida.</summary>
	public class FrmPesagemCorridaSv : BrabevexDataEntrySv
	{
		public FrmPesagemCorridaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.PesagemCorrida")
		{
			AddChildCollection("ListaAnalise", typeof(PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.AnaliseQuimica),
				PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.AnaliseQuimica.PesagemAnalise_Name);
			AddChildCollection("ListaAnalise", "Elementos", typeof(PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.ElementoAnalisadoGusa),
				PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.ElementoAnalisadoGusa.AnaliseElemento_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			object valor;
			switch (methodName)
			{
				case "RecuperarMotorista880": valor = RecuperarMotorista(Convert.ToInt32(pars["pVeiculo"])); break;
				case "RecuperarTaraVeiculo881": valor = RecuperarTaraVeiculo(Convert.ToInt32(pars["idVeiculo"])); break;
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			NumerarNova(brabevexPb, rootNode);
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		/// <summary>A weighing being inserted without a number ("Número (Auto)", disabled on 145 and 146) gets the next of its corrida: a
		/// weighing is named by its corrida and its number (the key of the weighing fields of 008, 146 and 211).</summary>
		internal static void NumerarNova(BrabevexPersistenceBroker pb, DataRow rootNode)
		{
			if (Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT && (rootNode[PesagemCorrida.NumeroPesagem_Name] == DBNull.Value
				|| Convert.ToInt32(rootNode[PesagemCorrida.NumeroPesagem_Name]) <= 0))
				rootNode[PesagemCorrida.NumeroPesagem_Name] = Convert.ToInt32(pb.ExecuteQuery("select coalesce(max(numeropesagem), 0) + 1 from pesagenscorrida where corridapesagem = @p0",
					rootNode[PesagemCorrida.CorridaPesagem_Name]).Rows[0][0]);
		}

		/// <summary>The vehicle's usual driver (its AutoId, the driver's code in the field); 0 when none.</summary>
		public int RecuperarMotorista(int idVeiculo)
		{
			Veiculo veiculo = Veiculo(idVeiculo);
			return veiculo == null || veiculo.MotoristaPadrao == null ? 0 : veiculo.MotoristaPadrao.AutoId;
		}

		/// <summary>The vehicle's tare; 0 when none.</summary>
		public int RecuperarTaraVeiculo(int idVeiculo)
		{
			Veiculo veiculo = Veiculo(idVeiculo);
			return veiculo == null ? 0 : veiculo.Tara;
		}

		private Veiculo Veiculo(int id)
		{
			if (id <= 0)
				return null;
			Veiculo veiculo = new Veiculo(brabevexPb);
			veiculo.AutoId = id;
			return veiculo.Exists() ? veiculo : null;
		}
	}
}
