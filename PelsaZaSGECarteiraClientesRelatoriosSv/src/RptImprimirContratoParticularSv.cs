/*
 * Prints a private contract for a proposal with a chosen model. Process loads and checks both,
 * then asks ControleEmissaoContratoParticular for the data set, the report parameters and the
 * layout name. It appends the parameters as a one-row table.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.ControleSv.ControleEmissaoContratoParticular;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;

namespace PelsaZa.SGE.CarteiraClientes.RelatoriosSv
{
	/// <summary>
	/// Server side of RptImprimirContratoParticular: the tables of the model chosen (043's ControleEmissaoContratoParticular, which records the
	/// model on the proposal), on the model's layout; the model's report parameters in table "Parametros" (one row).
	/// </summary>
	public class RptImprimirContratoParticularSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public RptImprimirContratoParticularSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			BrabevexHashTable valores = BrabevexFilter.GetFieldsValues(filterSet);
			int id = ParametroSv.Id(valores["Proposta"]);
			PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
			if (id <= 0 || !proposta.Exists(id))
				ParametroSv.Falhar(Thread, "Informe a proposta.");
			proposta.Load(id);
			ModeloContratoVendaImobiliaria modelo = new ModeloContratoVendaImobiliaria(brabevexPb);
			int idModelo = ParametroSv.Id(valores["ModeloContrato"]);
			if (idModelo <= 0 || !modelo.Exists(idModelo))
				ParametroSv.Falhar(Thread, "Informe o modelo de contrato.");
			modelo.Load(idModelo);
			BrabevexHashTable parametros = new BrabevexHashTable();
			string documento = "";
			DataSet set;
			try {
				// The call fills parametros and documento. documento becomes the layout, so which
				// report file is used depends on the model code rather than on a constant.
				set = ControleEmissaoContratoParticular.ObterDadosContratoParticular(brabevexPb, proposta, ParametroSv.Texto(valores["TextoEditavelSinal"]), parametros, ref documento, modelo.Codigo);
			} catch (Exception ex) {
				// An error already recorded on the thread is rethrown as is; otherwise its message
				// is first passed to Falhar.
				if (Thread.Exception.Number != 0)
					throw;
				ParametroSv.Falhar(Thread, ex.Message);
				throw;
			}
			layoutName = documento;
			DataTable tabela = set.Tables.Add("Parametros");
			DataRow linha = tabela.NewRow();
			// Each parameter becomes one column, typed by its value's runtime type (string when
			// null), and its value goes into the single row, with null stored as DBNull.
			foreach (DictionaryEntry parametro in parametros) {
				tabela.Columns.Add(Convert.ToString(parametro.Key), parametro.Value == null ? typeof(string) : parametro.Value.GetType());
				linha[Convert.ToString(parametro.Key)] = parametro.Value ?? DBNull.Value;
			}
			tabela.Rows.Add(linha);
			return set;
		}
	}
}
