using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;

namespace PelsaZa.SGE.Financeiro.ContasReceber.RelatorioSv
{
	/// <summary>
	/// Server side shared by the "Recebimentos por ..." reports: the documents received in the period (048
	/// ControleRelatorio.RelatorioDocumentosRecebidos) for each item of the screen's selection grid (all when it is empty),
	/// narrowed by the client, nature, receiving/commercial agent, result centre and document type typed; with "Exclui" (215's
	/// ATipoIncluir), those of every item but the chosen ones. Table "Result".
	/// </summary>
	public abstract class RptRecebimentosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		protected RptRecebimentosSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>Layout name of the report.</summary>
		protected abstract string Layout { get; }

		/// <summary>Column of the selection grid's rows that holds the chosen item.</summary>
		protected abstract string CampoGrade { get; }

		/// <summary>Main filter field that holds the same kind of item when typed alone.</summary>
		protected abstract string CampoFiltro { get; }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = Layout;
			List<int> itens = new List<int>();
			foreach (DataRow row in filterSet.Tables["BrabevexRow"].Rows)
				if (BrabevexFilter.GetRowGroupName(filterSet, row) != "BrabevexMain")
				{
					int id = Id(BrabevexFilter.GetFieldsValues(filterSet, row)[CampoGrade]);
					if (id > 0 && !itens.Contains(id))
						itens.Add(id);
				}
			if (itens.Count == 0 && Id(pars[CampoFiltro]) > 0)
				itens.Add(Id(pars[CampoFiltro]));
			DataSet resultado = Gerar(Data(pars["DataInicial"]), Data(pars["DataFinal"]), itens, pars);
			if (Convert.ToString(pars["ATipoIncluir"]) != "E" || itens.Count == 0)
				return resultado;
			// "Exclui": every receipt of the period but those of the items chosen
			DataSet todos = Gerar(Data(pars["DataInicial"]), Data(pars["DataFinal"]), new List<int>(), pars);
			foreach (DataRow linha in todos.Tables[0].Select())
				foreach (DataRow excluida in resultado.Tables[0].Rows)
					if (Array.TrueForAll(new string[] { "AutoId", "IdDocBaixa", "DTRecebimento", "CentroResultado" }, c => Equals(linha[c], excluida[c])))
					{
						linha.Delete();
						break;
					}
			todos.AcceptChanges();
			return todos;
		}

		public DataSet Gerar(DateTime dataInicial, DateTime dataFinal, List<int> itens, IDictionary pars)
		{
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue)
				throw new ArgumentException("Informe o período.");
			if (dataFinal < dataInicial)
				throw new ArgumentException("Data final anterior à data inicial.");
			if (new ControleEmpresa(brabevexPb).EmpresaCorrente == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			string consolidacao = Convert.ToString(pars["Consolidacao"]);
			string tipoDocumento = "";
			if (Id(pars["TipoDocumento"]) > 0)
			{
				TipoDocumento tipo = new TipoDocumento(brabevexPb);
				tipo.Load(Id(pars["TipoDocumento"]));
				tipoDocumento = tipo.Codigo;
			}
			ControleRelatorio controle = new ControleRelatorio(brabevexPb);
			DataTable resultado = null;
			foreach (int item in itens.Count == 0 ? new List<int> { 0 } : itens)
			{
				Hashtable ids = new Hashtable();
				foreach (string campo in new string[] { "Cliente", "Natureza", "AgenteRecebedor", "AgenteComercial", "CentroResultado" })
					ids[campo] = campo == CampoFiltro ? item : Id(pars[campo]);
				DataTable parte = controle.RelatorioDocumentosRecebidos((int)ids["Cliente"], (int)ids["AgenteRecebedor"], (int)ids["Natureza"],
					dataInicial, dataFinal.Date.AddDays(1).AddTicks(-1), consolidacao.Length == 0 ? "C" : consolidacao, (int)ids["CentroResultado"],
					(int)ids["AgenteComercial"]).Tables["Result"];
				if (resultado == null)
					resultado = parte.Clone();
				foreach (DataRow linha in parte.Rows)
					if (tipoDocumento.Length == 0 || tipoDocumento.Equals(Convert.ToString(linha["TipoDoc"])))
						resultado.ImportRow(linha);
			}
			DataSet retorno = new DataSet();
			retorno.Tables.Add(resultado);
			return retorno;
		}

		protected static int Id(object valor)
		{
			int id;
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}

		private static DateTime Data(object valor)
		{
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
