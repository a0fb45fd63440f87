using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.DefinicoesGn;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmTicketPortariaEntrada (a charcoal truck enters at the gate): the generic form over Ticket with its badges ("Crachas");
	/// a new ticket takes the company's next number; the supplier's and vehicle's ban check and the origin suggested by the supplier's rural registrations.
	/// </summary>
	public class FrmTicketPortariaEntradaSv : BrabevexDataEntrySv
	{
		public const string HASH_BANIMENTO = "PelsaZa.SGE.Siderurgia.Carvao.HashVeiculoBanido";
		public const string HASH_FORNECEDOR = "PelsaZa.SGE.Siderurgia.Carvao.HashFornecedor";

		public FrmTicketPortariaEntradaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName)
		{
			AddChildCollection("Crachas", typeof(CrachaTicket), CrachaTicket.TicketCarvao_Name);
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			NumerarNovo(rootNode);
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		/// <summary>A new ticket saved without a number gets the next one of its company (the gate's entry, the scale's voucher and 161's ticket).</summary>
		public void NumerarNovo(DataRow rootNode)
		{
			if (Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT && rootNode.Table.Columns.Contains(Ticket.Numero_Name)
				&& (rootNode[Ticket.Numero_Name] == DBNull.Value || Convert.ToInt32(rootNode[Ticket.Numero_Name]) <= 0))
				rootNode[Ticket.Numero_Name] = ProximoNumero(rootNode.Table.Columns.Contains(Ticket.EmpresaTicket_Name) ? rootNode[Ticket.EmpresaTicket_Name] : null);
		}

		/// <summary>The number of a new ticket: one more than the highest of its company (of all tickets when no company is given).</summary>
		public int ProximoNumero(object idEmpresa)
		{
			int empresa;
			int.TryParse(Convert.ToString(idEmpresa), out empresa);
			DataTable max = empresa > 0
				? brabevexPb.ExecuteQuery("select coalesce(max(numero), 0) from tickets where empresaticket = @p0", empresa)
				: brabevexPb.ExecuteQuery("select coalesce(max(numero), 0) from tickets");
			return Convert.ToInt32(max.Rows[0][0]) + 1;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "ObterInfoFornecedor2149":
					return BrabevexRemoteMethod.MountReturnedSet(ObterInfoFornecedor(Convert.ToInt32(pars["idCredor"])), brabevexThread);
				case "ObterInfoVeiculo2148":
					return BrabevexRemoteMethod.MountReturnedSet(ObterInfoVeiculo(Convert.ToInt32(pars["idVeiculo"])), brabevexThread);
				case "SugerirEnderecoOrigem2301":
					return BrabevexRemoteMethod.MountReturnedSet(UtilidadesGn.DataSetParaXML(SugerirEnderecoOrigem(Convert.ToInt32(pars["idCredor"]))), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>The supplier's name and, when it is banned, why (BrabevexHashTable text; the reason is "" when it is not banned).</summary>
		public string ObterInfoFornecedor(int idCredor)
		{
			BrabevexHashTable info = new BrabevexHashTable();
			Credor credor = new Credor(brabevexPb);
			credor.AutoId = idCredor;
			bool existe = idCredor > 0 && credor.Exists();
			info[HASH_BANIMENTO] = existe && credor.Banido ? MotivoBanimento(credor.MotivoBanimento) : "";
			info[HASH_FORNECEDOR] = existe && credor.PessoaCredor != null ? credor.PessoaCredor.Nome : "";
			return info.ToString();
		}

		/// <summary>Why the vehicle is banned ("" when it is not).</summary>
		public string ObterInfoVeiculo(int idVeiculo)
		{
			Veiculo veiculo = new Veiculo(brabevexPb);
			veiculo.AutoId = idVeiculo;
			return idVeiculo > 0 && veiculo.Exists() && veiculo.Banido ? MotivoBanimento(veiculo.MotivoBanimento) : "";
		}

		private static string MotivoBanimento(string motivo)
		{
			return String.IsNullOrEmpty(motivo) ? "(não informado)" : motivo;
		}

		/// <summary>
		/// One row per rural registration of the supplier: its number, origin address (key and text) and the address's municipality; distance and
		/// route are those of the supplier's latest ticket from that registration and address (none when there is no such ticket).
		/// </summary>
		public InscricaoProdutorRuralDataSet SugerirEnderecoOrigem(int idCredor)
		{
			InscricaoProdutorRuralDataSet ds = new InscricaoProdutorRuralDataSet();
			if (idCredor <= 0)
				return ds;
			InscricoesRurais inscricoes = new InscricoesRurais(brabevexPb);
			inscricoes.FilterByFornecedorCarvao(idCredor);
			inscricoes.SortByNumeroInscricao();
			inscricoes.LoadSet();
			foreach (InscricaoRural inscricao in inscricoes)
			{
				DataRow row = ds.InscricaoProdutorRural.NewRow();
				row["Inscricao"] = inscricao.NumeroInscricao;
				Endereco endereco = inscricao.EnderecoOrigem;
				if (endereco != null)
				{
					row["EnderecoOrigem"] = endereco.EKey;
					row["DescricaoEndereco"] = endereco.ToString();
					if (endereco.Cidade != null)
						row["MunicipioDesmate"] = endereco.Cidade.EKey;
					DataTable ultimo = brabevexPb.ExecuteQuery("select distanciaconsumidoraestimada, roteirotransporte from tickets where fornecedorcarvao = @p0"
						+ " and enderecoorigem = @p1 and inscricaoprodutorrural = @p2 order by dataentrada desc nulls last, autoid desc limit 1",
						idCredor, endereco.AutoId, inscricao.NumeroInscricao);
					if (ultimo.Rows.Count > 0)
					{
						row["DistanciaConsumidoraEstimada"] = ultimo.Rows[0][0];
						row["RoteiroTransporte"] = ultimo.Rows[0][1];
					}
				}
				ds.InscricaoProdutorRural.Rows.Add(row);
			}
			return ds;
		}
	}
}
