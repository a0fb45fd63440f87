using System;
using System.Collections;
using System.Data;
using System.IO;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa;

namespace PelsaZa.SGE.Financeiro.ContasReceber.FronteiraSv
{
	/// <summary>
	/// Server side of ParBorderoRemessa: the remittance batch's receiving agent, date and portfolio the screen fills in
	/// when a batch is chosen, as "agent key*dd/MM/yyyy*portfolio key", and the batch's remittance file.
	/// </summary>
	public class ParBorderoRemessaSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ParBorderoRemessaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(BorderoRemessa).FullName) { }

		/// <summary>
		/// The screen's objects are the parameters typed on it (boundary's parameter tree). Its run writes the remittance file of the batch
		/// chosen, with the occurrence chosen (OcorrenciaGeracao), through 045's ControleRemessaCobrancaEscritural, as 048's ArquivoBanco
		/// writes one: &lt;company&gt;_&lt;batch number&gt;.rem in the remittance folder of the bank of the batch's portfolio (Banco.CaminhoRemessa).
		/// </summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			BorderosRemessas borderos = new BorderosRemessas(brabevexPb);
			borderos.FilterByAutoId(Convert.ToInt32(pars["Bordero"]));
			borderos.LoadSet();
			BorderoRemessa bordero = borderos.CurrentObject;
			string pasta = bordero.CarteiraBordero.BancoCarteira.CaminhoRemessa;
			if (pasta.Length == 0)
				throw new Exception("O diretório de criação do arquivo de remessa não foi informado!");
			if (!Directory.Exists(pasta))
			{
				brabevexThread.Exception.Raise("c-ContasReceberSv", 6, "Caminho de geração do arquivo: " + pasta);
				throw new Exception(brabevexThread.Exception.FullDescription);
			}
			DataTable comandos = new DataTable("Comandos");
			comandos.PrimaryKey = new DataColumn[] { comandos.Columns.Add("EKey", typeof(string)) };
			comandos.Columns.Add("Ocorencia", typeof(string));
			comandos.Rows.Add(bordero.EKey, Convert.ToString(pars["OcorrenciaGeracao"]));
			string nome = bordero.FiltroEmpresa + "_" + bordero.NumeroBordero;
			File.WriteAllText(Path.Combine(pasta, nome + ".rem"),
				new ControleRemessaCobrancaEscritural(brabevexPb).ObterArquivoRemessa(borderos, DateTime.Today, comandos, nome));
			return new DataSet("Resultado");
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName == "RecuperarAgenteRecebedor2521")
			{
				DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
				return BrabevexRemoteMethod.MountReturnedSet(RecuperarAgenteRecebedor(Convert.ToInt32(pars["idBordero"])), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		public string RecuperarAgenteRecebedor(int idBordero)
		{
			BorderoRemessa bordero = new BorderoRemessa(brabevexPb);
			bordero.Load(idBordero);
			return Chave(bordero.AgenteRecebedor) + "*" + (bordero.DataBordero == DateTime.MinValue ? "" : bordero.DataBordero.ToString("dd/MM/yyyy")) +
				"*" + Chave(bordero.CarteiraBordero);
		}

		private string Chave(BrabevexPersistentObject objeto)
		{
			return objeto == null ? "" : TypedEKey(objeto);
		}
	}
}
