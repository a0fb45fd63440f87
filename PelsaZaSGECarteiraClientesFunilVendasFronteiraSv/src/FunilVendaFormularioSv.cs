using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// The funnel as its data entry screens edit it (generic form): with its schedules (grids on "AgendamentosFunil", each
	/// showing one kind) and its co-applicants ("ProponentesFunil") as child collections.
	/// </summary>
	public class FunilVendaFormularioSv : BrabevexDataEntrySv
	{
		public FunilVendaFormularioSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento")
		{
			AddChildCollection("AgendamentosFunil", typeof(AgendamentoVendaAtendimento), AgendamentoVendaAtendimento.FunilVenda_Name);
			AddChildCollection("ProponentesFunil", typeof(ProponenteFunilVenda), ProponenteFunilVenda.FunilVendaProponente_Name);
		}

		/// <summary>
		/// The screens' Numero, EmpresaFunil, DataRegistro and HoraRegistro are required with no field to type them: a new funnel gets the next number,
		/// the current company and the date and time it is made (as 167 gives them).
		/// </summary>
		protected override void AddTableColumns(DataTable table, BrabevexHashTable types, BrabevexHashTable links)
		{
			base.AddTableColumns(table, types, links);
			Padroes(brabevexPb, table);
			ColunasRelato(table);
		}

		/// <summary>The sale's (the funnel's proposal's) contract number and date in place of the funnel's own, which only 116 types (as
		/// FrmAssinaturaFormularioSv shows them); a funnel with no proposal keeps its own.</summary>
		protected void ContratoDaVenda(DataTable tabela)
		{
			foreach (DataRow linha in tabela.Rows)
				foreach (DataRow venda in brabevexPb.ExecuteQuery("select pv.contratonumero, pv.contratodata from funisvendasempreendimentos f join propostasvendasunidades pv " +
					"on pv.autoid = f.proposta where f.autoid = @p0", linha[BrabevexPersistentObject.AutoId_Name]).Rows)
				{
					linha[FunilVendaEmpreendimento.ContratoNumero_Name] = venda["contratonumero"];
					linha[FunilVendaEmpreendimento.ContratoData_Name] = venda["contratodata"];
				}
			tabela.AcceptChanges();
		}

		/// <summary>A new funnel's next number, current company, date and time (087 requires them too).</summary>
		internal static void Padroes(BrabevexPersistenceBroker pb, DataTable table)
		{
			table.Columns[FunilVendaEmpreendimento.Numero_Name].ExtendedProperties["DValue"] = ProximoNumero(pb);
			table.Columns[FunilVendaEmpreendimento.EmpresaFunil_Name].ExtendedProperties["DValue"] = pb.Thread.Session.CustomValue["EmpresaCorrente"];
			table.Columns[FunilVendaEmpreendimento.DataRegistro_Name].ExtendedProperties["DValue"] = DateTime.Today;
			table.Columns[FunilVendaEmpreendimento.HoraRegistro_Name].ExtendedProperties["DValue"] = DateTime.Now.ToShortTimeString();
		}

		/// <summary>The Relato tab's columns: the funnel's notes (SumarioRelato) and the box of a new one (InsercaoRelato, registered on save).</summary>
		internal static void ColunasRelato(DataTable tabela)
		{
			foreach (string coluna in new string[] { "SumarioRelato", "InsercaoRelato" })
				if (!tabela.Columns.Contains(coluna))
					tabela.Columns.Add(coluna, typeof(string));
		}

		/// <summary>A new funnel whose number another funnel took since the screen opened gets the next one (NumerarNovo).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			NumerarNovo(brabevexPb, rootNode);
			int gravados = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			FrmAssinaturaFormularioSv.IncluirRelato(brabevexPb, rootNode, rootPK, rootEventType);
			return gravados;
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			Relatos(brabevexPb, objTree.Tables[brabevexTableName]);
		}

		internal static void Relatos(BrabevexPersistenceBroker pb, DataTable tabela)
		{
			ColunasRelato(tabela);
			foreach (DataRow linha in tabela.Rows)
				linha["SumarioRelato"] = FrmAssinaturaFormularioSv.SumarioRelato(pb, linha[FunilVendaEmpreendimento.AutoId_Name]);
			tabela.AcceptChanges();
		}

		/// <summary>A funnel being inserted (tree row rootNode) without a number, or with one another funnel took, gets the next; without a company, the current one.</summary>
		internal static void NumerarNovo(BrabevexPersistenceBroker pb, DataRow rootNode)
		{
			if (!rootNode.Table.Columns.Contains("BrabevexObj_Ev") || Convert.ToInt32(rootNode["BrabevexObj_Ev"]) != (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT)
				return;
			if (rootNode[FunilVendaEmpreendimento.Numero_Name] == DBNull.Value || pb.ExecuteQuery("select 1 from funisvendasempreendimentos where numero = @p0",
				rootNode[FunilVendaEmpreendimento.Numero_Name]).Rows.Count > 0)
				rootNode[FunilVendaEmpreendimento.Numero_Name] = ProximoNumero(pb);
			if (rootNode.Table.Columns.Contains(FunilVendaEmpreendimento.EmpresaFunil_Name) && rootNode[FunilVendaEmpreendimento.EmpresaFunil_Name] == DBNull.Value)
			{
				DataTable empresa = pb.ExecuteQuery("select autoid from empresas where codigo = @p0", Convert.ToString(pb.Thread.Session.CustomValue["EmpresaCorrente"]));
				if (empresa.Rows.Count > 0)
					rootNode[FunilVendaEmpreendimento.EmpresaFunil_Name] = empresa.Rows[0][0];
			}
		}

		private static int ProximoNumero(BrabevexPersistenceBroker pb)
		{
			return Convert.ToInt32(pb.ExecuteQuery("select coalesce(max(numero), 0) + 1 from funisvendasempreendimentos").Rows[0][0]);
		}
	}
}
