using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmTicketAntecipacao (a charcoal ticket typed in advance with its supplier's invoice): the generic form over Ticket,
	/// whose "NFF" columns are the fields of the ticket's NotaFiscalFornecedor (read with the ticket, saved with it, dropped when all are
	/// cleared); the supplier's ban check, the origin suggested by its rural registrations and the guide in transit looked up by a number typed (044's ControleGuiaAmbiental, as FrmTicketSv).
	/// </summary>
	public class FrmTicketAntecipacaoSv : BrabevexDataEntrySv
	{
		/// <summary>Tree column (NFF + name) and NotaFiscalFornecedor property of each field of the supplier's invoice.</summary>
		private static readonly string[][] NFF = {
			new[] { "Numero", NotaFiscalFornecedor.NumeroNF_Name }, new[] { "Serie", NotaFiscalFornecedor.Serie_Name },
			new[] { "DataEmissao", NotaFiscalFornecedor.DataEmissao_Name }, new[] { "Fornecedor", NotaFiscalFornecedor.Fornecedor_Name },
			new[] { "Volume", NotaFiscalFornecedor.Volume_Name }, new[] { "PrecoUnitario", NotaFiscalFornecedor.PrecoUnitario_Name },
			new[] { "Frete", NotaFiscalFornecedor.Frete_Name }, new[] { "BaseCalculoICMS", NotaFiscalFornecedor.BaseCalculoICMS_Name },
			new[] { "AliquotaICMS", NotaFiscalFornecedor.AliquotaICMS_Name }, new[] { "ValorICMS", NotaFiscalFornecedor.ValorICMS_Name },
			new[] { "ValorTotal", NotaFiscalFornecedor.ValorTotal_Name }, new[] { "PesoBruto", NotaFiscalFornecedor.PesoBruto_Name },
			new[] { "Tara", NotaFiscalFornecedor.Tara_Name }, new[] { "PesoLiquido", NotaFiscalFornecedor.PesoLiquido_Name },
			new[] { "ChaveAcessoNFe", NotaFiscalFornecedor.ChaveAcessoNFe_Name } };

		public FrmTicketAntecipacaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName) { }

		private static Type TipoNFF(string propriedade)
		{
			return propriedade == NotaFiscalFornecedor.Serie_Name || propriedade == NotaFiscalFornecedor.ChaveAcessoNFe_Name ? typeof(string)
				: propriedade == NotaFiscalFornecedor.DataEmissao_Name ? typeof(DateTime) : propriedade == NotaFiscalFornecedor.Fornecedor_Name ? typeof(int) : typeof(decimal);
		}

		public override void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			base.MountObjectTree(objTree, types, forms, links, ref customPar);
			AdicionarColunasNFF(objTree.Tables[brabevexTableName], "NFF");
		}

		/// <summary>Adds the columns of a supplier's invoice (prefix NFF, or NFF2 for FrmTicket's second one) to the ticket's tree table.</summary>
		public static void AdicionarColunasNFF(DataTable table, string prefixo)
		{
			foreach (string[] campo in NFF)
				if (!table.Columns.Contains(prefixo + campo[0]))
					table.Columns.Add(prefixo + campo[0], TipoNFF(campo[1]));
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			DataTable table = objTree.Tables[brabevexTableName];
			DataTable credores = objTree.Tables["Type_" + typeof(Credor).FullName];
			foreach (DataRow row in table.Rows)
			{
				Ticket ticket = new Ticket(brabevexPb);
				ticket.Load(row[Ticket.AutoId_Name]);
				NotaFiscalFornecedor nff = ticket.NFFornecedor;
				foreach (string[] campo in NFF)
				{
					object valor = nff == null ? null : campo[1] == NotaFiscalFornecedor.Fornecedor_Name ? nff.Fornecedor : nff.GetSProperty(campo[1]);
					SetRowField(row, "NFF" + campo[0], nff, valor, 0, credores);
				}
			}
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			if (rootPK != null && rootEventType != TELOSOBJECT_EVENT_TYPE.TELOSDELETE && rootNode.Table.Columns.Contains("NFFNumero"))
				SalvarNotaFornecedor(Convert.ToInt32(rootPK), rootNode);
			return result;
		}

		/// <summary>Saves the ticket's supplier invoice from the NFF columns (a new one when it has none); all of them empty drop it.</summary>
		public void SalvarNotaFornecedor(int idTicket, DataRow row)
		{
			SalvarNotaFornecedor(brabevexPb, idTicket, row, false);
		}

		/// <summary>As above, for the ticket's first invoice (columns NFF) or its second one (segunda: columns NFF2, Ticket.NFFornecedor2).</summary>
		public static void SalvarNotaFornecedor(BrabevexPersistenceBroker pb, int idTicket, DataRow row, bool segunda)
		{
			string prefixo = segunda ? "NFF2" : "NFF";
			bool vazia = true;
			foreach (string[] campo in NFF)
				vazia &= row[prefixo + campo[0]] == DBNull.Value || Convert.ToString(row[prefixo + campo[0]]).Length == 0;
			Ticket ticket = new Ticket(pb);
			ticket.Load(idTicket);
			NotaFiscalFornecedor nff = segunda ? ticket.NFFornecedor2 : ticket.NFFornecedor;
			if (vazia)
			{
				if (nff != null)
				{
					ticket.Edit();
					if (segunda)
						ticket.NFFornecedor2 = null;
					else
						ticket.NFFornecedor = null;
					ticket.Update();
					nff.Delete();
				}
				return;
			}
			bool nova = nff == null;
			if (nova)
			{
				nff = new NotaFiscalFornecedor(pb);
				nff.CreateNew();
			}
			else
				nff.Edit();
			foreach (string[] campo in NFF)
			{
				object valor = row[prefixo + campo[0]];
				valor = valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? null : valor;
				if (campo[1] == NotaFiscalFornecedor.Fornecedor_Name)
					nff.Fornecedor = valor == null ? null : new Credor(pb) { AutoId = Convert.ToInt32(valor) };
				else
					nff.SetSProperty(campo[1], valor == null ? null : Convert.ChangeType(valor, TipoNFF(campo[1])));
			}
			nff.Update(true);
			if (nova)
			{
				ticket.Edit();
				if (segunda)
					ticket.NFFornecedor2 = nff;
				else
					ticket.NFFornecedor = nff;
				ticket.Update();
			}
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "ObterInfoFornecedor966":
					return BrabevexRemoteMethod.MountReturnedSet(new FrmTicketPortariaEntradaSv(brabevexPb).ObterInfoFornecedor(Convert.ToInt32(pars["idFornecedor"])), brabevexThread);
				case "SugerirEnderecoOrigem1713":
					return BrabevexRemoteMethod.MountReturnedSet(UtilidadesGn.DataSetParaXML(
						new FrmTicketPortariaEntradaSv(brabevexPb).SugerirEnderecoOrigem(Convert.ToInt32(pars["idCredor"]))), brabevexThread);
				case "TentarAdivinharGuia1715":
					GuiaAmbiental guia = new PelsaZa.SGE.Siderurgia.Carvao.ControleSv.ControleGuiaAmbiental(brabevexPb).AdivinharGuiaAmbientalEmTransito(Convert.ToString(pars["numeroGuia"]));
					return BrabevexRemoteMethod.MountReturnedSet(guia == null ? "" : guia.EKey, brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}
	}
}
